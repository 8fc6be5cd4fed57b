/*
 * The options of every location (table Options_All, one row) as the preferences screen edits them.
 */
using System.Data;
using CalvaTia.Data;

namespace LanraRel.Config
{
	public partial class Options_All
	{
		private string cfg_dbString;
		private DataRow cfg_Row;
		private bool cfg_IsNew = false;

		/// <summary>Set by the preferences screen when it changes a column of the row; SaveInfo clears it.</summary>
		public bool IsDirty = false;

		public Options_All(string ConnectionString)
		{
			cfg_dbString = ConnectionString;
		}

		/// <summary>Loads the row (made, with every flag off, when there is none yet).</summary>
		public void LoadInfo()
		{
			DataTable t = AccessSP.Manual_Query_DataSet(cfg_dbString, "SELECT TOP 1 * FROM Options_All", null).Tables[0];
			cfg_IsNew = t.Rows.Count == 0;
			if (cfg_IsNew) t.Rows.Add(ConfigRow.NewRow(t));
			cfg_Row = t.Rows[0];
		}

		public DataTable GetActualDataTable()
		{
			return cfg_Row.Table;
		}

		/// <summary>Writes the changed columns of the row.</summary>
		public void SaveInfo()
		{
			ConfigRow.Save(cfg_dbString, "Options_All", cfg_Row, cfg_IsNew);
			if (cfg_IsNew) LoadInfo();
			cfg_IsNew = false;
			IsDirty = false;
		}

		private bool Cfg_Flag(string Column)
		{
			return ConfigRow.Flag(cfg_Row, Column);
		}

		#region Flags the preferences screen lists
		public bool WO_Invoice_DefaultCurrencyForTax { get { return Cfg_Flag("wo_inv_defaultcurrencyfortax"); } }
		public bool LogBook_FullPage_AlwaysShowHeader { get { return Cfg_Flag("logbook_fullpage_hdralways"); } }
		public bool WO_Signoffs_DoAllForItemAtOnce { get { return Cfg_Flag("wo_signoffs_doall"); } }
		public bool WO_Signoffs_Priority_RemoveOnly { get { return Cfg_Flag("signoffs_priority_removeonly"); } }
		public bool WO_TrackDiscrepCactionChanges { get { return Cfg_Flag("log_wo_txt_chg"); } }
		#endregion
	}
}
