// Log book entry (6x4): the entry's header, items, statement and technicians; with page breaks turned on
// for the location, the items print one part a page; a category asked for prints above the header.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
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

		// The 5x3 entry on no label sheet and without custom margins fits its 6x4 paper: one page holds it all.
		[Fact]
		public void FiveByThree_DefaultLayout_PrintsTheEntryOnOnePage()
		{
			List<List<string>> pages = ReportsDb.Pages(new RendaFen.WO.LogBooks.FiveByThree(Entry("Changed oil."), db.Info("Log Book"),
				new EBisLib.Records.WO.Reports.LogBookCustomMargins(), false, "", RendaFen.WO.LogBooks.Avery5160Style.None, ""));
			Assert.Single(pages);
			Assert.Contains("Changed oil.", pages[0]);
			Assert.Contains("W/O: W-42", pages[0]);
		}

		// The category at top gets its own line above the header text (the header moves down by the category box's height).
		[Fact]
		public void CategoryAtTop_PrintsAboveTheHeaderText()
		{
			EBisLib.Records.WO.Reports.LogBookCustomMargins m = new EBisLib.Records.WO.Reports.LogBookCustomMargins();
			foreach (DataDynamics.ActiveReports.ActiveReport rpt in new DataDynamics.ActiveReports.ActiveReport[] {
				new RendaFen.WO.LogBooks.FiveByThree(Entry("Changed oil."), db.Info("Log Book"), m, false, "", RendaFen.WO.LogBooks.Avery5160Style.None, "Engine Logbook"),
				new RendaFen.WO.LogBooks.SixByFour(Entry("Changed oil."), db.Info("Log Book"), m, false, "", "Engine Logbook"),
				new RendaFen.WO.LogBooks.SixByFour_Laser(Entry("Changed oil."), db.Info("Log Book"), m, "", "Engine Logbook"),
				new RendaFen.WO.LogBooks.SixByFour_Zebra(Entry("Changed oil."), db.Info("Log Book"), "", "Engine Logbook"),
				new RendaFen.WO.LogBooks.SixByFour_ZebraGK420t(Entry("Changed oil."), db.Info("Log Book"), "", "Engine Logbook") })
			{
				rpt.Run();
				System.IO.MemoryStream ms = new System.IO.MemoryStream();
				new DataDynamics.ActiveReports.Export.Pdf.PdfExport().Export(rpt.Document, ms);
				// each text line's baseline, in points from the page's bottom
				Dictionary<string, float> y = new Dictionary<string, float>();
				foreach (Match t in Regex.Matches(System.Text.Encoding.GetEncoding("iso-8859-1").GetString(ms.ToArray()), @"[\d.]+ ([\d.]+) Td \(([^)]*)\) Tj"))
					if (!y.ContainsKey(t.Groups[2].Value)) y[t.Groups[2].Value] = float.Parse(t.Groups[1].Value, System.Globalization.CultureInfo.InvariantCulture);
				// a whole 8 pt line (or more) above the header's first line
				Assert.True(y["Engine Logbook"] - y["N42AB  Cessna 172N"] >= 9f, rpt.GetType().Name + ": " + y["Engine Logbook"] + " / " + y["N42AB  Cessna 172N"]);
			}
		}
	}
}
