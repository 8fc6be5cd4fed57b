using System;
using System.Data;
using System.Data.SqlClient;

namespace EBisLib.Records.Customers
{
	/// <summary>
	/// Times profiles: which of the times recorded for a work order (Aircraft_Maint) a report prints for an aircraft.
	/// An order names its profile (WO_Overview.ac_times_profile, chosen in W/O Options); the profile's readings (AC_Times_Profiles_Items) say
	/// what each is called, which Aircraft_Maint column holds it and on which reports it prints (names separated by "|").
	/// </summary>
	public partial class Aircraft_Times_Profiles
	{
		public static string GetReadingsForReport(string ConnectionString, string ReportName, long WO_ID)
		{
			return GetReadingsForReport(ConnectionString, ReportName, WO_ID, false);
		}

		/// <summary>"Name: value" of each reading the profile prints on the report (a blank one only when the profile shows blanks, a 0 only when it shows zeros), separated by ", " (or "&lt;br&gt;" for HTML); "" when none.</summary>
		public static string GetReadingsForReport(string ConnectionString, string ReportName, long WO_ID, bool AsHtml)
		{
			return Readings(ConnectionString, "SELECT i.reading_name, i.maint_column, i.reports, p.show_blanks, p.show_zeros FROM AC_Times_Profiles_Items i, WO_Overview o, AC_Times_Profiles p " +
				"WHERE o.id = @wo_id AND i.profile = o.ac_times_profile AND p.profile_name = i.profile ORDER BY i.id;", "", ReportName, WO_ID, AsHtml);
		}

		/// <summary>"Name: value" of every reading of the profile the order's estimate and invoice show (W/O Options; blanks and zeros as the profile says), separated by ", "; "" when none.</summary>
		public static string GetReadingsOfProfile(string ConnectionString, string Profile, long WO_ID)
		{
			return Readings(ConnectionString, "SELECT i.reading_name, i.maint_column, i.reports, p.show_blanks, p.show_zeros FROM AC_Times_Profiles_Items i, AC_Times_Profiles p WHERE i.profile = @profile AND p.profile_name = i.profile ORDER BY i.id;", Profile, null, WO_ID, false);
		}

		private static string Readings(string ConnectionString, string ItemsSql, string Profile, string ReportName, long WO_ID, bool AsHtml)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@wo_id", WO_ID);
			cmd.Parameters.AddWithValue("@profile", Profile);
			DataSet ds = CalvaTia.Data.AccessSP.Manual_Query_DataSet(ConnectionString, ItemsSql +
				"SELECT TOP 1 * FROM Aircraft_Maint WHERE wo_id = @wo_id AND is_wo = 1", cmd);
			if (ds.Tables[1].Rows.Count == 0)
				return "";
			DataRow times = ds.Tables[1].Rows[0];
			string s = "";
			foreach (DataRow r in ds.Tables[0].Rows)
			{
				string col = r["maint_column"].ToString();
				if (ReportName != null && ("|" + r["reports"].ToString() + "|").IndexOf("|" + ReportName + "|") == -1 || !times.Table.Columns.Contains(col))
					continue;
				string value = times[col].ToString();
				double number;
				if (value.Trim() == "" && !Convert.ToBoolean(r["show_blanks"]) || double.TryParse(value, out number) && number == 0 && !Convert.ToBoolean(r["show_zeros"]))
					continue;
				s = CalvaTia.Formatting.Formatting.AddToLine(s, r["reading_name"].ToString() + ": " + value, AsHtml ? "<br>" : ", ");
			}
			return s;
		}
	}
}
