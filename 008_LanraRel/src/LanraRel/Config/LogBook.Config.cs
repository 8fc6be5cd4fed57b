/*
 * The log book options of a location (columns of its row in Options) as the preferences screen lists them.
 */
using System.Data;

namespace LanraRel.Config
{
	public partial class LogBook
	{
		/// <summary>
		/// The location's options; every read and write here goes to the first row of its table.
		/// </summary>
		private Options cfg_Options;

		/// <summary>
		/// Builds its own Options. LoadInfo must run before any property, because the properties
		/// read Rows[0], which throws while the table has no row.
		/// </summary>
		public LogBook(string ConnectionString, string LocationID)
		{
			cfg_Options = new Options(ConnectionString, LocationID);
		}

		/// <summary>On the location's options Options (the preferences' own, saved with them).</summary>
		public LogBook(Options Options)
		{
			cfg_Options = Options;
		}

		public void LoadInfo()
		{
			cfg_Options.LoadInfo();
		}

		/// <summary>
		/// Reads the flag from the first Options row through ConfigRow.Flag.
		/// </summary>
		private bool Cfg_Flag(string Column)
		{
			return ConfigRow.Flag(cfg_Options.GetActualDataTable().Rows[0], Column);
		}

		#region Flags the preferences screen lists
		public bool Use_Statement { get { return Cfg_Flag("use_statement"); } }
		public bool FullPage_NoSpacing { get { return Cfg_Flag("fullpage_nospacing"); } }
		public bool Show_Item_Numbers { get { return Cfg_Flag("show_item_number"); } }
		public bool LogBookHelper_UseOnlyCorrectiveAction { get { return Cfg_Flag("lbhelper_only_caction"); } }
		public bool Use_AP_or_IA_OnLabels { get { return Cfg_Flag("use_ap_ia"); } }
		#endregion
	
		#region Label footers (columns of the location's Options row)
		/// <summary>
		/// Changes the row only in memory and marks the options dirty. Nothing reaches the database
		/// until the Options object saves.
		/// </summary>
		private void Cfg_Set(string Column, object Value)
		{
			cfg_Options.GetActualDataTable().Rows[0][Column] = Value;
			cfg_Options.IsDirty = true;
		}

		/// <summary>
		/// A null column reads as "".
		/// </summary>
		public string LogBook_Footer_Default_Company1 { get { return cfg_Options.GetActualDataTable().Rows[0]["lb_footer_main"].ToString(); } set { Cfg_Set("lb_footer_main", value); } }
		public string LogBook_Footer_Default_Company2 { get { return cfg_Options.GetActualDataTable().Rows[0]["lb_footer_other"].ToString(); } set { Cfg_Set("lb_footer_other", value); } }

		#endregion
}
}
