namespace LanraRel.Config
{
	public partial class Options
	{
		public static bool WO__AskForSignOffDate(string ConnectionString, string LocationID) { return Rpt_Bool(ConnectionString, LocationID, "woro_signoffs_enter_date"); }
		public static bool WO__CannotMarkFinished_WithNoPrimarySignoff(string ConnectionString, string LocationID) { return Rpt_Bool(ConnectionString, LocationID, "wo_nofinished_wout_primary"); }
		public static bool WO__ComplianceAddWithNotes(string ConnectionString, string LocationID) { return Rpt_Bool(ConnectionString, LocationID, "wo_addnotes_compliance"); }
		public static bool WO__Signoff_GotoNextItemFinal(string ConnectionString, string LocationID) { return Rpt_Bool(ConnectionString, LocationID, "wo_signoff_goto_next_final"); }
		public static bool WO__SignoffsScreen_ShowTime(string ConnectionString, string LocationID) { return Rpt_Bool(ConnectionString, LocationID, "wo_signoffscreen_showtime"); }
		/// <summary>The log book options beyond the statement: [0] the mechanic's number is labelled as a license rather than as an IA number.</summary>
		public static bool[] LogBook_AdditionalOptions(string ConnectionString, string LocationID) { return new bool[] { Rpt_Bool(ConnectionString, LocationID, "lb_license_label") }; }
		/// <summary>The address envelope insert prints two windows (the shop's address and the customer's).</summary>
		public static bool Envelope__UseTwoWindows(string ConnectionString, string LocationID) { return Rpt_Bool(ConnectionString, LocationID, "envelope_two_windows"); }
		/// <summary>A second company or division prints its own instructions on invoices.</summary>
		public static bool SecondCompanyDivision__UseSeparateInstructions(string ConnectionString, string LocationID) { return Rpt_Bool(ConnectionString, LocationID, "division_separate_instructions"); }
		/// <summary>The maintenance printout asks for the date it shows.</summary>
		public static bool WO__Rpt_MaintPrintout_AskForDate(string ConnectionString, string LocationID) { return Rpt_Bool(ConnectionString, LocationID, "wo_maint_rpt_ask_date"); }
	}
}
