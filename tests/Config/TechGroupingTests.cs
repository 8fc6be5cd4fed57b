// The W/O & R/O totals screen's Technician Grouping printout: each completed order's logged hours by the
// grouping of its technicians, and the summary of each group; against a catalog made by 010.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using StartupTests;
using Xunit;

namespace ConfigTests
{
	/// <summary>
	/// IClassFixture gives the class one shared StartupDb, so the rows this test inserts stay in
	/// that database after it ends.
	/// </summary>
	public class TechGroupingTests : IClassFixture<StartupDb>
	{
		/// <summary>
		/// These flags reach the forms' private fields and handlers as well as their public ones.
		/// </summary>
		const BindingFlags ANY = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
		private readonly StartupDb db;

		public TechGroupingTests(StartupDb db)
		{
			this.db = db;
		}

		/// <summary>
		/// Reads an instance field by name through reflection and casts it to T; a name with no
		/// such field makes GetField return null, and GetValue then throws.
		/// </summary>
		static T Get<T>(object o, string name) { return (T)o.GetType().GetField(name, ANY).GetValue(o); }

		[Fact]
		public void TechnicianGrouping_HoursOfEachOrderByGroup_AndEachGroupsSummary()
		{
			// Two of the three technicians share the Avionics grouping, so their hours on one
			// order fold into a single group line.
			db.Exec("INSERT INTO Users (username, grouping) VALUES ('jkane', 'Avionics'), ('mrios', 'Airframe'), ('tpell', 'Avionics')");
			// Both orders are completed and carry the same location and company as the settings
			// built below.
			foreach (string wo in new[] { "G-700", "G-701" })
				db.Exec("INSERT INTO WO_Overview (work_order, primary_customer, status, loc_id, company_name, is_ro, date_complete, date_created) " +
					"VALUES ('" + wo + "', 'Blue Sky Air', 'Completed', 'Grp', 'Prop Shop', 0, getdate(), getdate())");
			// Count is used here to read the id each query returns, so the tech logs can point at
			// their orders.
			int a = db.Count("SELECT id FROM WO_Overview WHERE work_order = 'G-700'"), b = db.Count("SELECT id FROM WO_Overview WHERE work_order = 'G-701'");
			// Traced: on G-700, Avionics is jkane 1.5 plus tpell 2, giving 3.50, and Airframe is
			// mrios 4.00; on G-701, Avionics is jkane 0.75; over both orders Avionics is 3.50 plus
			// 0.75, giving 4.25.
			db.Exec("INSERT INTO WO_TechLogs (tech_name, work_order, wo_overview_id, total_hours) VALUES ('jkane', 'G-700', " + a + ", 1.5), ('tpell', 'G-700', " + a + ", 2), " +
				"('mrios', 'G-700', " + a + ", 4), ('jkane', 'G-701', " + b + ", 0.75)");

			RensaTra.Settings settings = new RensaTra.Settings();
			settings.dbString = db.dbString;
			settings.strUserName = "admin";
			settings.glb_LocNow = "Grp";
			settings.UsingCompany = "Prop Shop";
			// The totals form is built straight from these settings, without a main window.
			RensaTra.Admin.WO_Totals totals = new RensaTra.Admin.WO_Totals(settings);
			Get<ComboBox>(totals, "cmbPrintout").Text = "Technician Grouping";
			// The form is not shown, so the preview button's handler is invoked directly with a
			// null sender.
			totals.GetType().GetMethod("cmdPreview_Click", ANY).Invoke(totals, new object[] { null, EventArgs.Empty });

			// The newest Preview in Application.OpenForms is the one this click opened.
			Form preview = Application.OpenForms.Cast<Form>().Last(f => f.GetType().Name == "Preview");
			Assert.StartsWith("Work Orders & Repair Orders Technician Grouping: All Dates", preview.Text);
			object viewer = preview.GetType().GetField("arViewer", ANY).GetValue(preview);
			// The viewer's report document is read through its Document property, found by
			// reflection on the viewer's type.
			DataDynamics.ActiveReports.Document.Document doc = (DataDynamics.ActiveReports.Document.Document)viewer.GetType().GetProperty("Document").GetValue(viewer, null);
			MemoryStream ms = new MemoryStream();
			new DataDynamics.ActiveReports.Export.Pdf.PdfExport().Export(doc, ms);
			preview.Close();
			preview.Dispose();
			// ISO-8859-1 maps each byte to one character, so the PDF bytes survive decoding; the
			// pattern captures each literal string drawn by a Tj operator, backslash escapes
			// included, and the strings are joined one per line.
			string text = string.Join("\n", Regex.Matches(Encoding.GetEncoding("iso-8859-1").GetString(ms.ToArray()), @"\(((?:\\.|[^\\)])*)\) Tj").Cast<Match>().Select(m => m.Groups[1].Value));
			Assert.Contains("G-700", text);
			Assert.Contains("G-701", text);
			Assert.Contains("Group Airframe: 4.00", text);
			Assert.Contains("Group Avionics: 3.50", text);
			Assert.Contains("Group Avionics: 0.75", text);
			// the summary adds each group's hours over the orders
			Assert.Contains("Group Avionics: 4.25 hours", text);
			// its last line shows whole on the page as the viewer draws it (at its 64 dots an inch): the footer's text box is as tall as the lines it prints
			Match last = Regex.Match(Encoding.GetEncoding("iso-8859-1").GetString(ms.ToArray()), @"([\d.]+) ([\d.]+) Td \(Group Avionics: 4.25 hours\) Tj");
			// The summary sits on the last page; it is drawn at 64 pixels an inch, so the bitmap
			// is the page's size in inches times 64.
			DataDynamics.ActiveReports.Document.Page page = doc.Pages[doc.Pages.Count - 1];
			System.Drawing.Bitmap bmp = new System.Drawing.Bitmap((int)(page.Width * 64), (int)(page.Height * 64));
			bmp.SetResolution(64, 64);
			using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(bmp)) { g.Clear(System.Drawing.Color.White); page.Draw(g, new System.Drawing.RectangleF(0, 0, page.Width, page.Height)); }
			// Td operands are PDF points, 72 to the inch, measured up from the page's bottom; they
			// are scaled to 64 dpi and flipped against the bitmap's height, so 144 points becomes
			// 128 pixels.
			int x = (int)(double.Parse(last.Groups[1].Value, System.Globalization.CultureInfo.InvariantCulture) / 72 * 64), y = bmp.Height - (int)(double.Parse(last.Groups[2].Value, System.Globalization.CultureInfo.InvariantCulture) / 72 * 64);
			// Passes if any pixel with red below 160 lies within one inch to the right of the
			// line's start, in the two pixel rows just above its baseline.
			Assert.True(Enumerable.Range(x, 64).Any(i => Enumerable.Range(y - 2, 2).Any(j => bmp.GetPixel(i, j).R < 160)), "the summary's last line is cut");
			totals.Close();
			totals.Dispose();
		}
	}
}
