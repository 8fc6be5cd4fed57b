// The pricing history's currency on the master parts screen, dates, limits and months on the
// printouts, a long word broken to fit its box as drawn, and the technicians' log hours; against a catalog made by 010.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;
using static OTCTests.OtcTests;

namespace ReportsTests
{
	[Collection("Reports")]
	public class DatesLimitsTests
	{
		/// <summary>
		/// There is no Static flag here, so Get reads instance fields only.
		/// </summary>
		const BindingFlags ANY = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
		private readonly ReportsDb db;
		public DatesLimitsTests(ReportsDb db) { this.db = db; }

		/// <summary>
		/// Builds a fresh Settings that points at the shared database as user admin at location
		/// Main, for each screen a test opens.
		/// </summary>
		RensaTra.Settings Settings()
		{
			RensaTra.Settings s = new RensaTra.Settings();
			s.dbString = db.dbString; s.strUserName = "admin"; s.glb_LocNow = "Main";
			return s;
		}

		/// <summary>
		/// Reads a field by name from the runtime type, private fields included; a wrong name makes
		/// GetField return null and GetValue throw.
		/// </summary>
		static T Get<T>(object o, string name) { return (T)o.GetType().GetField(name, ANY).GetValue(o); }

		[Fact]
		public void PricingHistory_PricesInThePOsCurrency()
		{
			// The Euro row's LCID is the culture the assertion uses to format the expected Euro
			// price.
			db.Exec("INSERT INTO Currencies (name, lcid) VALUES ('Euro', 1031)");
			db.Exec("INSERT INTO MParts (part_number, descrip, general_cost, general_retail) VALUES ('PH-56', 'Gasket', 10, 20)");
			db.Exec("INSERT INTO Vendors (vendor, phone) VALUES ('Aero Supply', '214-555-0111')");
			db.Exec("INSERT INTO Vendors (vendor, phone) VALUES ('Euro Parts', '49-555-0112')");
			// Two P/Os for the same gasket at 20 each, one in dollars and one in Euros dated a
			// month later.
			foreach (string[] po in new[] { new[] { "PH-1", "Aero Supply", "US Dollar", "2026-01-05" }, new[] { "PH-2", "Euro Parts", "Euro", "2026-02-05" } })
			{
				// Exec takes name/value pairs after the SQL; the dates are parsed invariantly so
				// they do not depend on the machine's culture.
				long id = db.Exec("INSERT INTO PO_Overview (po, vendor, loc_id, status, currency_name, date_ordered) VALUES (@po, @v, 'Main', 'Ordered', @c, @d)", "@po", po[0], "@v", po[1], "@c", po[2], "@d", DateTime.Parse(po[3], CultureInfo.InvariantCulture));
				db.Exec("INSERT INTO PO_Parts (fid, part_number, descrip, qty, price) VALUES (@fid, 'PH-56', 'Gasket', 1, 20)", "@fid", id);
			}
			// The part list is loaded from MParts keyed by part_number, and the screen navigates
			// through it.
			EBisLib.Records.DCG parts = new EBisLib.Records.DCG(db.dbString, "MParts", "part_number");
			parts.Load();
			RensaTra.MasterParts.MasterParts mp = new RensaTra.MasterParts.MasterParts(Settings(), parts);
			mp.Show();
			// The finally block closes and disposes the screen even when an assertion fails.
			try
			{
				mp.ManuallyGotoPart("PH-56");
				TabControl tabs = Get<TabControl>(mp, "tabControl1");
				// The Pricing tab is selected by its page name before the history grid is read.
				tabs.SelectedTab = tabs.TabPages.Cast<TabPage>().First(t => t.Name == "tbPricing");
				C1.Win.C1FlexGrid.C1FlexGrid grid = Get<C1.Win.C1FlexGrid.C1FlexGrid>(mp, "c1PricingHistory");
				// The owner-draw handler is called directly with built args, so its cell text can
				// be read without painting.
				MethodInfo draw = mp.GetType().GetMethod("c1PricingHistory_OwnerDrawCell", ANY);
				List<string> prices = new List<string>();
				// The 1x1 bitmap only supplies the Graphics that the args need.
				using (Graphics g = Graphics.FromImage(new Bitmap(1, 1)))
					for (int r = 1; r < grid.Rows.Count; r++)
					{
						// The args are built through their non-public constructor for column 5
						// with empty text; the handler is expected to fill e.Text with the price.
						var e = (C1.Win.C1FlexGrid.OwnerDrawCellEventArgs)Activator.CreateInstance(typeof(C1.Win.C1FlexGrid.OwnerDrawCellEventArgs), ANY, null,
							new object[] { g, r, 5, Rectangle.Empty, grid.Styles.Normal, "" }, null);
						draw.Invoke(mp, new object[] { grid, e });
						// Column 2 holds the P/O number, which is paired here with the drawn
						// price.
						prices.Add(grid[r, 2] + " " + e.Text);
					}
				// The later Euro P/O is listed first, with its 20 in the Euro culture's currency
				// format, while the dollar one reads "$20.00".
				Assert.Equal(new[] { "PH-2 " + 20.0.ToString("c", new CultureInfo(1031)), "PH-1 $20.00" }, prices);
			}
			finally { mp.Close(); mp.Dispose(); }
		}

		[Fact]
		public void LongPartNumber_EachPieceIsDrawnInsideItsBox()
		{
			// 22 characters with no spaces; the test requires that it print as more than one
			// piece.
			const string pn = "MS20995C32-LONGWIRE-SP";
			db.Exec("INSERT INTO Vendors (vendor) VALUES ('Wire Works')");
			long po = db.Exec("INSERT INTO PO_Overview (po, vendor, loc_id, company_name, status) VALUES ('P-5608', 'Wire Works', 'Main', 'Prop Shop', 'Ordered')");
			db.Exec("INSERT INTO PO_Parts (fid, part_number, descrip, qty, price, unit_measure) VALUES (@fid, @pn, 'Safety wire', 1, 10, 'EA')", "@fid", po, "@pn", pn);
			EBisLib.Reports.EBisReportInfo info = db.Info("Purchase Order");
			info.MainNumber = "P-5608";
			RendaFen.PO.Parts.PO_Printout rpt = new RendaFen.PO.Parts.PO_Printout(info, po, true, true, true, false, false, 1033, false, false, false);
			rpt.Run();
			MemoryStream ms = new MemoryStream();
			new DataDynamics.ActiveReports.Export.Pdf.PdfExport().Export(rpt.Document, ms);
			// ISO-8859-1 maps each byte to one char, so the PDF text operators "x y Td (text) Tj"
			// can be matched as strings.
			var all = Regex.Matches(Encoding.GetEncoding("iso-8859-1").GetString(ms.ToArray()), @"([\d.]+) ([\d.]+) Td \(([^)]*)\) Tj").Cast<Match>()
				.Select(m => new { X = float.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture) / 72, Top = 11 - float.Parse(m.Groups[2].Value, CultureInfo.InvariantCulture) / 72 - 0.1f, Text = m.Groups[3].Value }).ToList();
			// The first line over five characters that begins the part number sets the pieces'
			// left edge.
			float left = all.First(l => l.Text.Length > 5 && pn.StartsWith(l.Text)).X;
			// Every line at that edge that is a substring of the part number counts as a piece.
			var pieces = all.Where(l => l.X == left && pn.Contains(l.Text)).ToList();
			// Joined in order, the pieces must rebuild the part number, so the break drops and
			// repeats nothing.
			Assert.Equal(pn, string.Concat(pieces.Select(l => l.Text)));
			// The X where the description starts marks the right end of the part number's box.
			float desc = all.First(l => l.Text == "Safety wire").X;
			// drawn as the preview draws it, at zooms about its own: each piece's ink ends inside its box (which ends 0.02 in before the description)
			Assert.True(pieces.Count > 1);
			// Scales in pixels per inch.
			foreach (float sc in new[] { 96f, 120f, 144f })
				using (Bitmap bmp = new Bitmap((int)(8.5f * sc), (int)(11 * sc)))
				{
					// Page 0 is drawn in pixels onto a white, page-sized bitmap.
					using (Graphics g = Graphics.FromImage(bmp)) { g.Clear(Color.White); g.PageUnit = GraphicsUnit.Pixel; rpt.Document.Pages[0].Draw(g, new RectangleF(0, 0, 8.5f * sc / g.DpiX, 11f * sc / g.DpiY)); }
					foreach (var l in pieces)
					{
						// The scanned band starts 0.02 in below each piece's top, at its left
						// edge.
						int y0 = (int)((l.Top + 0.02f) * sc), x0 = (int)(l.X * sc);
						// Scans the columns from the piece's left toward the description and keeps
						// the last one whose 0.09 in band has a pixel with red below 200, or x0
						// when none has; at 96 the band is 8 px tall.
						int ink = Enumerable.Range(x0, (int)((desc - l.X) * sc) - 1).Last(x => x == x0 || Enumerable.Range(y0, (int)(0.09f * sc)).Any(y => bmp.GetPixel(x, y).R < 200));
						// The last ink column may not pass the box's end, (desc - 0.02) × sc
						// pixels.
						Assert.True(ink <= (desc - 0.02f) * sc, "past its box at " + sc + ": " + l.Text);
					}
				}
		}
	
		// the compliance printouts from the customer screen: the inspection's next due date prints as a date and its whole
		// count of months whole; the engine item's hours and cycles limits stand apart
		[Fact]
		public void CompliancePrintouts_DateLimitsAndMonths()
		{
			// Seeds an active owner linked to N56DL, whose maintenance row gives 1000 airframe and
			// 600 engine hours.
			db.Exec("INSERT INTO Customers (name, city, inactive) VALUES ('Owner of N56DL', 'Ada', 0)");
			long ac = db.Exec("INSERT INTO Aircraft (nnumber, eng_type) VALUES ('N56DL', 'Single')");
			db.Exec("INSERT INTO AC_Owner (fid, nnumber) SELECT id, 'N56DL' FROM Customers WHERE name = 'Owner of N56DL'");
			db.Exec("INSERT INTO Aircraft_Maint (nnumber, is_wo, ac_tt, eng_tt_l) VALUES ('N56DL', 0, 1000, 600)");
			// A 12-month annual signed off once; the magneto has limits of 500 hours and 1500
			// cycles and was installed at engine time 500.
			long annual = db.Exec("INSERT INTO Compliance_Insp (f_id, name, due_ntrvl_months) VALUES (" + ac + ", 'Annual', 12)");
			db.Exec("INSERT INTO Compliance_Insp_History (f_id, compl_date) VALUES (" + annual + ", '2026-02-15')");
			db.Exec("INSERT INTO Compliance_Engine (f_id, name, linked_engine, time_limit, time_limit_cycles, eng_tt_at_install) VALUES (" + ac + ", 'Magneto', 0, 500, 1500, 500)");
			// The customer screen opens on N56DL, and the finally block closes and disposes it.
			RensaTra.Customers.CustomerInfo ci = new RensaTra.Customers.CustomerInfo(Settings());
			ci.GotoRegistrationNumber("N56DL");
			try
			{
				// The print prompts are answered with Inspections, then Type.
				List<string> insp = Print(ci, "Inspections", "Type");
				// Next due is the sign-off plus 12 months, written in the current culture's short
				// date.
				Assert.Contains(new DateTime(2027, 2, 15).ToString("d"), insp);
				// The month count must print as the whole "12".
				Assert.Contains("12", insp);
				Answering(() => ci.HandlePrinting(true, "Compliance Reports"), "Engine", "Hours Due");
				Form preview = Application.OpenForms.Cast<Form>().Last(f => f.GetType().Name == "Preview");
				MemoryStream ms = new MemoryStream();
				// The viewer's document is exported to PDF so that the positions of its text can
				// be read.
				new DataDynamics.ActiveReports.Export.Pdf.PdfExport().Export(Get<DataDynamics.ActiveReports.Viewer.Viewer>(preview, "arViewer").Document, ms);
				preview.Close(); preview.Dispose();
				// Maps each text to the X, in inches, of its first appearance.
				var at = Regex.Matches(Encoding.GetEncoding("iso-8859-1").GetString(ms.ToArray()), @"([\d.]+) [\d.]+ Td \(([^)]*)\) Tj").Cast<Match>()
					.GroupBy(m => m.Groups[2].Value).ToDictionary(m => m.Key, m => float.Parse(m.First().Groups[1].Value, CultureInfo.InvariantCulture) / 72);
				using (Graphics g = Graphics.FromImage(new Bitmap(1, 1)))
				using (Font f = new Font("Arial", 8.25f))
					Assert.True(at["500.00"] + g.MeasureString("500.00", f).Width / g.DpiX + 0.04f < at["1,500.00"], "hours and cycles run together");
			}
			finally { ci.Close(); ci.Dispose(); }
		}

		/// <summary>
		/// Runs one print with the given answers, reads the text of the last Preview form and
		/// closes it, so that the next print's Last lookup finds only its own preview.
		/// </summary>
		static List<string> Print(RensaTra.Customers.CustomerInfo ci, params string[] answers)
		{
			Answering(() => ci.HandlePrinting(true, "Compliance Reports"), answers);
			Form preview = Application.OpenForms.Cast<Form>().Last(f => f.GetType().Name == "Preview");
			List<string> text = PreviewText(preview);
			preview.Close(); preview.Dispose();
			return text;
		}

		// View > Technician Logs lists each log's hours to two decimals
		[Fact]
		public void TechnicianLogs_ListHoursToTwoDecimals()
		{
			DateTime login = DateTime.Today.AddHours(8);
			// The stored 0.0515627777777778 hours must show as "0.05", and the second log's 1.5 as
			// "1.50".
			db.Exec("INSERT INTO WO_TechLogs (tech_name, work_order, item_num, log_in, log_out, total_hours) VALUES ('admin', '5609', 1, @in, @out, 0.0515627777777778)", "@in", login, "@out", login.AddMinutes(3));
			db.Exec("INSERT INTO WO_TechLogs (tech_name, work_order, item_num, log_in, log_out, total_hours) VALUES ('admin', '5609', 2, @in, @out, 1.5)", "@in", login.AddHours(1), "@out", login.AddHours(2.5));
			RensaTra.WO.TechLogs.TechLogs list = new RensaTra.WO.TechLogs.TechLogs(Settings());
			list.Show();
			try
			{
				list.LoadList();
				// c1List is declared on ListScreen, and GetField on the derived type does not find
				// a private base field, so the lookup is made on ListScreen.
				C1.Win.C1FlexGrid.C1FlexGrid grid = (C1.Win.C1FlexGrid.C1FlexGrid)typeof(RensaTra.WO.Load.ListScreen).GetField("c1List", ANY).GetValue(list);
				// FormatCell returns the grid's displayed text for a row and column.
				MethodInfo shown = grid.GetType().GetMethod("FormatCell", ANY);
				int col = grid.Cols["total_hours"].Index;
				// The later log is listed first: "1.50", then "0.05".
				Assert.Equal(new[] { "1.50", "0.05" }, Enumerable.Range(1, grid.Rows.Count - 1).Select(r => (string)shown.Invoke(grid, new object[] { r, col })).ToArray());
			}
			finally { list.Close(); list.Dispose(); }
		}
	}
}
