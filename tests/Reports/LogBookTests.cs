// Log book entry (6x4): the entry's header, items, statement and technicians; with page breaks turned on
// for the location, the items print one part a page.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Xunit;

namespace ReportsTests
{
	[Collection("Reports")]
	public class LogBookTests
	{
		private readonly ReportsDb db;

		public LogBookTests(ReportsDb db) { this.db = db; }

		private static DataSet Entry(string Items)
		{
			DataTable t = new DataTable();
			foreach (string c in new string[] { "ACInfo_Left", "ACInfo_Right", "LogBookType", "AllItems", "statement", "ListTechnicians", "Display_Date", "WorkOrder_WordsAndNum", "InfoUnderSignature" })
				t.Columns.Add(c);
			t.Columns.Add("ListTechnicians_Show", typeof(bool));
			t.Columns.Add("NoRepairStationNumber", typeof(bool));
			t.Columns.Add("pg_brk_after", typeof(bool));
			t.Rows.Add("N42AB  Cessna 172N", "TT: 3250.4", "Airframe", Items, "Returned to service.", "J. Smith", "3/5/2024", "W/O: W-42", "A&P 1234567", true, true, false);
			DataSet ds = new DataSet();
			ds.Tables.Add(t);
			return ds;
		}

		[Fact]
		public void SixByFour_PrintsEntry_AndBreaksPagesWhenTheLocationSupportsThem()
		{
			List<List<string>> one = ReportsDb.Pages(new RendaFen.WO.LogBooks.SixByFour(Entry("Changed oil.<br>Replaced filter."), db.Info("Log Book"),
				new EBisLib.Records.WO.Reports.LogBookCustomMargins(), false, "", ""));
			List<string> all = one.SelectMany(p => p).ToList();
			Assert.Contains("N42AB  Cessna 172N", all);
			Assert.Contains("W/O: W-42", all);
			Assert.Contains(all, l => l.Contains("J. Smith"));
			Assert.Single(one);

			db.Exec("INSERT INTO Options (loc_id, wos_lb_pgbrk) VALUES ('Main', 1)");
			try
			{
				List<List<string>> split = ReportsDb.Pages(new RendaFen.WO.LogBooks.SixByFour(Entry("Changed oil.<br>Replaced filter."), db.Info("Log Book"),
					new EBisLib.Records.WO.Reports.LogBookCustomMargins(), false, "", ""));
				Assert.Equal(2, split.Count);
				Assert.Contains("Changed oil.", split[0]);
				Assert.Contains("Replaced filter.", split[1]);
			}
			finally
			{
				db.Exec("DELETE FROM Options WHERE loc_id = 'Main'");
			}
		}
	}
}
