namespace LanraRel.Config
{
	public partial class Options_All
	{
		/// <summary>Changes to an item's discrepancy and corrective action are kept (their history can be shown).</summary>
		public static bool WO__TrackDiscrepCactionChanges(string ConnectionString) { return Rpt_Bool(ConnectionString, "log_wo_txt_chg"); }
		/// <summary>The name the maintenance printout prints under ("" for its own).</summary>
		public static string WOMaintenancePrintout_Rename(string ConnectionString) { return Rpt_String(ConnectionString, "wo_maint_rpt_rename"); }
	}
}
