/*
 * The options of every location (table Options_All, one row) as the preferences screen edits them.
 */
using System;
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
	
		#region The fields of every location on the preferences' other tabs
		private string Cfg_Str(string Column)
		{
			return cfg_Row.Table.Columns.Contains(Column) ? cfg_Row[Column].ToString() : "";
		}

		private int Cfg_Int(string Column)
		{
			string s = Cfg_Str(Column);
			return s == "" ? 0 : Convert.ToInt32(s);
		}

		private void Cfg_Set(string Column, object Value)
		{
			cfg_Row[Column] = Value;
			IsDirty = true;
		}

		/// <summary>The accounting integration log is kept (accounting setup is open).</summary>
		public bool LogIntegration { get { return Cfg_Flag("log_integration"); } set { Cfg_Set("log_integration", value); } }
		public string WO_OpenButLocked_Status { get { return Cfg_Str("status_open_butlocked"); } set { Cfg_Set("status_open_butlocked", value); } }
		public string WO_OnlyTrueOpenStatusForNewItems { get { return Cfg_Str("wo_onlyopen_newitems"); } set { Cfg_Set("wo_onlyopen_newitems", value); } }
		public string ThousandSeparator { get { return Cfg_Str("thousand_separator"); } set { Cfg_Set("thousand_separator", value); } }
		public string TaxID_Disclaimer { get { return Cfg_Str("taxid_disclaimer"); } set { Cfg_Set("taxid_disclaimer", value); } }
		/// <summary>The folder where the files and pictures the program attaches are kept (Options_All.Get_PicsLocation reads it).</summary>
		public string Pics_Location { get { return Cfg_Str("pics_location"); } set { Cfg_Set("pics_location", value); } }
		public string ProxyServer { get { return Cfg_Str("proxy_server"); } set { Cfg_Set("proxy_server", value); } }
		public string EPACharge_Rename { get { return Cfg_Str("epa_charge_rename"); } set { Cfg_Set("epa_charge_rename", value); } }
		public int Printer_ErrorHandlingMode { get { return Cfg_Int("printer_errorhandle_mode"); } set { Cfg_Set("printer_errorhandle_mode", value); } }
		public int Cores_DaysAheadDue { get { return Cfg_Int("cores_daysahead"); } set { Cfg_Set("cores_daysahead", value); } }
		public int Backup_Warning_Days { get { return Cfg_Int("backup_check_days"); } set { Cfg_Set("backup_check_days", value); } }
		public string AvConnect_URL { get { return Cfg_Str("avconnect_url"); } set { Cfg_Set("avconnect_url", value); } }
		#endregion
}
}
