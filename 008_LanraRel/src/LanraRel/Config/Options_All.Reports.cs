using System;
using System.Data;
using System.Text.RegularExpressions;

namespace LanraRel.Config
{
	/// <summary>
	/// The options shared by every location (table Options_All, one row) and the report renames
	/// (table Report_Renames, one row): what the printed reports read.
	/// </summary>
	public partial class Options_All
	{
		private static DataRow Rpt_Row(string ConnectionString, string Table)
		{
			DataTable t = CalvaTia.Data.AccessSP.Manual_Query_DataSet(ConnectionString, "SELECT TOP 1 * FROM " + Table, null).Tables[0];
			return t.Rows.Count > 0 ? t.Rows[0] : null;
		}

		private static string Rpt_String(string ConnectionString, string Column)
		{
			DataRow r = Rpt_Row(ConnectionString, "Options_All");
			return r == null ? "" : r[Column].ToString();
		}

		private static bool Rpt_Bool(string ConnectionString, string Column)
		{
			DataRow r = Rpt_Row(ConnectionString, "Options_All");
			return r != null && r[Column] != DBNull.Value && Convert.ToBoolean(r[Column]);
		}

		/// <summary>A report's own name (or wording) set in Report_Renames under ReportKey; empty when not renamed.</summary>
		public static string Get_ReportRename(string ConnectionString, string ReportKey)
		{
			if (!Regex.IsMatch(ReportKey ?? "", "^[A-Za-z0-9_]+$"))
				return "";
			DataRow r = Rpt_Row(ConnectionString, "Report_Renames");
			return r == null || !r.Table.Columns.Contains(ReportKey) ? "" : r[ReportKey].ToString();
		}

		public static string Get_Far91411Rename(string ConnectionString) { return Rpt_String(ConnectionString, "far91411_rename"); }
		public static string Get_Far91413Rename(string ConnectionString) { return Rpt_String(ConnectionString, "far91413_rename"); }
		public static string Get_PilotServicesRename(string ConnectionString) { return Rpt_String(ConnectionString, "pilot_services_rename"); }
		public static string Get_EPAChargeRename(string ConnectionString) { return Rpt_String(ConnectionString, "epa_charge_rename"); }
		public static string TaxID__Disclaimer(string ConnectionString) { return Rpt_String(ConnectionString, "taxid_disclaimer"); }
		public static bool UseFourDecimals(string ConnectionString) { return Rpt_Bool(ConnectionString, "use_four_decimals"); }
		public static bool LogBook__FullPage_AlwaysShowHeader(string ConnectionString) { return Rpt_Bool(ConnectionString, "logbook_fullpage_hdralways"); }
		public static bool WO_Maint_Report_CustomBJSSettings(string ConnectionString) { return Rpt_Bool(ConnectionString, "wo_maint_rpt_custom"); }

		/// <summary>How printing errors are handled on label printers (0 = tell the user).</summary>
		public static int Printer_ErrorHandleMode(string ConnectionString)
		{
			string s = Rpt_String(ConnectionString, "printer_errorhandle_mode");
			return s == "" ? 0 : Convert.ToInt32(s);
		}

		/// <summary>[0] report name, [1] date range ("1"/"0"), [2] disclaimer, [3] show parts ("1"/"0") of the customer billing summary.</summary>
		public static string[] CustomerBillingSummary_GetInfo(string ConnectionString)
		{
			DataRow r = Rpt_Row(ConnectionString, "Options_All");
			if (r == null)
				return new string[] { "", "0", "", "0" };
			return new string[] { r["billsum_name"].ToString(), Flag(r["billsum_daterange"]), r["billsum_disclaimer"].ToString(), Flag(r["billsum_showparts"]) };
		}

		private static string Flag(object o)
		{
			return o != DBNull.Value && Convert.ToBoolean(o) ? "1" : "0";
		}

		/// <summary>[0] title of the FAA 8130-3 form, [1] title of the EASA / CASA form 1; empty when not renamed.</summary>
		public static string[] FAA8130_EasaRenames(string ConnectionString)
		{
			return new string[] { Rpt_String(ConnectionString, "faa8130_rename"), Rpt_String(ConnectionString, "easa_rename") };
		}

		/// <summary>[0] print a new unique tracking number (block 3) on every 8130-3 / EASA / CASA form.</summary>
		public static bool[] FAA8130_EasaUseUniqueTrackNumbers(string ConnectionString)
		{
			return new bool[] { Rpt_Bool(ConnectionString, "faa8130_unique_track") };
		}

		/// <summary>[0], [1] the two lines printed in block 2 of the 8130-3 in place of the form's own; empty when not replaced.</summary>
		public static string[] FAA8130_SecondaryReport(string ConnectionString)
		{
			return new string[] { Rpt_String(ConnectionString, "faa8130_block2a"), Rpt_String(ConnectionString, "faa8130_block2b") };
		}
	}
}
