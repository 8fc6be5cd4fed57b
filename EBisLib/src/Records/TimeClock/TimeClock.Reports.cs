/*
 * An employee's time clock time beside the work it logged on orders (WO_TechLogs), day by day, as the time and work
 * comparisons (RendaFen.TimeClock.WorkCompare and TimeComparison) read them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using CalvaTia.Data;

namespace EBisLib.Records.TimeClock
{
	public partial class TimeClock
	{
		/// <summary>
		/// The days DateFrom..DateTo on which EmployeeID was on the clock or logged work. [0] one row a line, by day and time: for_date,
		/// is_header (the day's first row, spanning the day), is_tclock (a time clock entry; else a work log, or with an empty
		/// work_order the day's clock time that no work accounts for), start, end, end_rpt_display, work_order, hrs_worked,
		/// percent_amount (of the day's clock time), start_unit and end_unit (0..100 across the day's span).
		/// [1] one row a day: hrs_tclock, hrs_wo, hrs_nothing, productivity_percent.
		/// </summary>
		public static DataSet WorkComparison(string dbString, long EmployeeID, DateTime DateFrom, DateTime DateTo)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@fid", EmployeeID);
			cmd.Parameters.AddWithValue("@from", DateFrom.Date);
			cmd.Parameters.AddWithValue("@to", DateTo.Date.AddDays(1));
			DataTable spans = AccessSP.Manual_Query_DataSet(dbString,
				"SELECT CAST(1 AS bit) AS is_tclock, logged_in AS start, logged_out AS [end], '' AS work_order FROM TimeClock WHERE fid = @fid AND logged_in >= @from AND logged_in < @to " +
				"UNION ALL SELECT CAST(0 AS bit), log_in, log_out, isnull(work_order,'') FROM WO_TechLogs WHERE fid_user = @fid AND log_in >= @from AND log_in < @to ORDER BY start", cmd).Tables[0];

			DataSet ds = new DataSet();
			DataTable t = ds.Tables.Add("Lines");
			t.Columns.Add("for_date", typeof(string));
			t.Columns.Add("is_header", typeof(bool));
			t.Columns.Add("is_tclock", typeof(bool));
			t.Columns.Add("start", typeof(DateTime));
			t.Columns.Add("end", typeof(DateTime));
			t.Columns.Add("end_rpt_display", typeof(string));
			t.Columns.Add("work_order", typeof(string));
			foreach (string c in new string[] { "hrs_worked", "percent_amount", "start_unit", "end_unit" })
				t.Columns.Add(c, typeof(double));
			DataTable days = ds.Tables.Add("Days");
			foreach (string c in new string[] { "hrs_tclock", "hrs_wo", "hrs_nothing", "productivity_percent" })
				days.Columns.Add(c, typeof(double));

			SortedDictionary<DateTime, List<DataRow>> byDay = new SortedDictionary<DateTime, List<DataRow>>();
			foreach (DataRow r in spans.Rows)
			{
				DateTime day = Convert.ToDateTime(r["start"]).Date;
				if (!byDay.ContainsKey(day)) byDay[day] = new List<DataRow>();
				byDay[day].Add(r);
			}
			foreach (KeyValuePair<DateTime, List<DataRow>> d in byDay)
			{
				DateTime first = DateTime.MaxValue, last = DateTime.MinValue;
				double clock = 0, work = 0;
				foreach (DataRow r in d.Value)
				{
					DateTime s = Convert.ToDateTime(r["start"]), e = End(r);
					if (s < first) first = s;
					if (e > last) last = e;
					if ((bool)r["is_tclock"]) clock += (e - s).TotalHours; else work += (e - s).TotalHours;
				}
				double span = Math.Max((last - first).TotalMinutes, 1);
				string forDate = d.Key.ToShortDateString();
				t.Rows.Add(forDate, true, false, first, last, last.ToLongTimeString(), "", 0, 0, 0, 100);
				foreach (DataRow r in d.Value)
				{
					DateTime s = Convert.ToDateTime(r["start"]), e = End(r);
					t.Rows.Add(forDate, false, r["is_tclock"], s, e, r["end"] == DBNull.Value ? "(on the clock)" : e.ToLongTimeString(), r["work_order"],
						Math.Round((e - s).TotalHours, 2), clock > 0 ? (e - s).TotalHours / clock : 0, (s - first).TotalMinutes * 100 / span, (e - first).TotalMinutes * 100 / span);
				}
				double nothing = Math.Max(clock - work, 0);
				if (Math.Round(nothing, 2) > 0)
					t.Rows.Add(forDate, false, false, first, last, last.ToLongTimeString(), "", Math.Round(nothing, 2), nothing / clock, 0, 100);
				days.Rows.Add(Math.Round(clock, 2), Math.Round(work, 2), Math.Round(nothing, 2), clock > 0 ? work / clock : 0);
			}
			return ds;
		}

		/// <summary>A line's end: an entry still open ends now.</summary>
		private static DateTime End(DataRow r)
		{
			return r["end"] == DBNull.Value ? DateTime.Now : Convert.ToDateTime(r["end"]);
		}
	}
}
