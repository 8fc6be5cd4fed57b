// The main W/O screen's printouts list: it offers each printout Print_OtherReport (003 WO/MainWO.OtherReports.cs) prints
// by name, the R/O ones on a repair order only and those of one item for the item shown; an entry chosen and previewed
// prints its report with the order's data. The screen is opened as the W/O list opens it, against a catalog made by 010.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using EBisLib.Records.WO;
using ReportsTests;
using Xunit;

namespace WOTests
{
	[Collection("Reports")]
	public class WOPrintoutsTests
	{
		private readonly ReportsDb db;

		public WOPrintoutsTests(ReportsDb db) { this.db = db; }

		// An order of two items (the second finished), each with the technician's labor and a part, opened on the W/O screen.
		RensaTra.WO.MainWO OpenOrder(string Loc, bool RepairOrder, string Tech)
		{
			Overview ov = new Overview(db.dbString, "admin");
			ov.AddNew(Loc, "Prop Shop", RepairOrder, false, RepairOrder ? "" : "N32PR", "Blue Sky Air", "", "");
			string[][] items = { new[] { "Left brake worn", "Replaced brake pads", "Open" }, new[] { "Nav light out", "Replaced bulb", "Finished" } };
			foreach (string[] i in items)
			{
				Estimate e = new Estimate(db.dbString, "admin");
				e.AddNewItem(ov.PrimaryKey);
				e.Discrepancy = i[0]; e.CorrectiveAction = i[1]; e.Item_Status = i[2]; e.OwnerAuthorization = "Yes";
				e.SaveInfo();
				db.Exec("INSERT INTO WO_Service (fid, tech, rate, time_hours) VALUES (@f, @t, 80, 1.5)", "@f", e.PrimaryKey, "@t", Tech);
				db.Exec("INSERT INTO WO_Parts (fid, part_number, descrip, qty_needed, qty_used, retail_price, retail_price_afterdiscount, cost, added_by_date) VALUES (@f, @pn, @d, 2, 0, 10, 10, 5, @at)",
					"@f", e.PrimaryKey, "@pn", i[2] == "Open" ? "BP-1" : "NL-7", "@d", i[2] == "Open" ? "Brake pad set" : "Nav bulb", "@at", i[2] == "Open" ? DateTime.Today : new DateTime(2020, 3, 1));
			}
			RensaTra.Settings s = new RensaTra.Settings();
			s.dbString = db.dbString;
			s.strUserName = "admin";
			s.glb_LocNow = Loc;
			RensaTra.WO.MainWO wo = new RensaTra.WO.MainWO(s, ov.PrimaryKey, 0);
			wo.Show();
			return wo;
		}

		static List<string> Names(RensaTra.WO.MainWO wo)
		{
			return WOScreenFormsTests.Get<ComboBox>(wo, "cmbReports").Items.Cast<object>().Select(o => o.ToString()).ToList();
		}

		// The printout chosen in the list and previewed (a message box met fails the test with its text); the answers are
		// given the dialogs it opens, in turn.
		static RensaTra.Reports.Preview Preview(RensaTra.WO.MainWO wo, string Name, params Func<Form, bool>[] answers)
		{
			WOScreenFormsTests.ClosePreviews();
			WOScreenFormsTests.Get<ComboBox>(wo, "cmbReports").SelectedItem = Name;
			List<string> said = WOScreenFormsTests.RunAnswering(() => WOScreenFormsTests.Get<Button>(wo, "cmdPreview").PerformClick(),
				answers.Concat(new[] { WOScreenFormsTests.Answer(DialogResult.Cancel) }).ToArray());
			Assert.Empty(said);
			RensaTra.Reports.Preview p = WOScreenFormsTests.LastPreview();
			Assert.True(p != null, Name + " showed no preview");
			return p;
		}

		static string Text(RensaTra.Reports.Preview p) { return WOScreenFormsTests.PreviewText(p).Replace("\n", " "); }

		// The W/O offers the print code's printouts but the R/O ones, an R/O those too; the item printouts are the item's
		// shown, and follow it; Preview with no printout chosen prints nothing.
		[Fact]
		public void PrintoutsList_OffersThePrintCodesPrintouts_ROOnesOnARepairOrder_ItemOnesForTheItemShown()
		{
			RensaTra.WO.MainWO wo = OpenOrder("K-LIST-WO", false, "admin"), ro = OpenOrder("K-LIST-RO", true, "admin");
			try
			{
				List<string> w = Names(wo), r = Names(ro);
				Assert.Equal(75, w.Count);
				Assert.Equal(w.Count, w.Distinct().Count());
				Assert.Empty(new[] { "8130-3", "8130-3 (Custom Headings)", "Form No. 917", "CASA Form 1", "EASA Form 1", "Address Envelope Insert", "Service List (Open Only)",
					"Items By Group (Multiple Groups - Hide Details)", "Time Report (Technician)", "Time Report (Technician, By Date)", "Maintenance Printout #2 (Custom - Blank)",
					"Military Work Request Estimate", "Parts Estimate", "Pull Ticket (From P/O - Report)", "Parts Percentage (Estimate)", "Cost & Availability", "Outstanding Parts on P/Os",
					"Parts List (Item #1)", "All Parts Needed (Item #1)", "Time Report (Item #1, All Tech Logs)", "Technicians on Item #1", "Technicians on Items" }.Except(w));
				Assert.Equal(new[] { "Discrepancy Action Report (R/O Specific)", "Packing Slip", "Tags for R/O Equipment" }, r.Except(w).OrderBy(n => n));
				Assert.Equal(78, r.Count);

				C1.Win.C1FlexGrid.C1FlexGrid items = WOScreenFormsTests.Get<C1.Win.C1FlexGrid.C1FlexGrid>(wo, "c1Items");
				items.Row = 2;
				WOScreenFormsTests.Call(wo, "LoadSelectedItem");
				Assert.Contains("Parts List (Item #2)", Names(wo));
				Assert.DoesNotContain("Parts List (Item #1)", Names(wo));

				WOScreenFormsTests.ClosePreviews();
				WOScreenFormsTests.Get<ComboBox>(wo, "cmbReports").SelectedIndex = -1;
				Assert.Empty(WOScreenFormsTests.RunAnswering(() => WOScreenFormsTests.Get<Button>(wo, "cmdPreview").PerformClick(), WOScreenFormsTests.Answer(DialogResult.Cancel)));
				Assert.Null(WOScreenFormsTests.LastPreview());
			}
			finally { wo.Close(); wo.Dispose(); ro.Close(); ro.Dispose(); }
		}

		// From a W/O: the 8130-3 and the EASA Form 1 a form an item (its discrepancy and corrective action), the open items'
		// service list without the finished item, the technician time report with the technician's items.
		[Fact]
		public void Print_8130_EASAForm1_OpenServiceList_TechnicianTimeReport_FromAWorkOrder()
		{
			db.Exec("INSERT INTO Users (username, initials) VALUES ('kprint', 'KP')");
			RensaTra.WO.MainWO wo = OpenOrder("K-PRINT", false, "kprint");
			try
			{
				foreach (string form in new[] { "8130-3", "EASA Form 1" })
				{
					RensaTra.Reports.Preview p = Preview(wo, form);
					Assert.StartsWith(form + " - W/O: ", p.Text);
					Assert.Equal(2, p.arViewer.Document.Pages.Count);
					string t = Text(p);
					Assert.Contains("Left brake worn", t);
					Assert.Contains("Replaced brake pads", t);
					Assert.Contains("Nav light out", t);
				}

				string open = Text(Preview(wo, "Service List (Open Only)"));
				Assert.Contains("Open Items Only", open);
				Assert.Contains("Left brake worn", open);
				Assert.DoesNotContain("Nav light out", open);

				RensaTra.Reports.Preview tech = Preview(wo, "Time Report (Technician)");
				Assert.StartsWith("Technician Time Report - W/O: ", tech.Text);
				string times = Text(tech);
				Assert.Contains("kprint", times);
				Assert.Contains("Left brake worn", times);
				Assert.Contains("Nav light out", times);
			}
			finally { WOScreenFormsTests.ClosePreviews(); wo.Close(); wo.Dispose(); }
		}

		// The printouts whose data lacked what their reports read: the CASA Form 1 (its tick boxes), the parts invoice of the
		// parts added between two dates, the cost and availability of the parts still needed (the quantity), the military
		// work request estimate (the items' discrepancy and the parts' descriptions).
		[Fact]
		public void Print_CASAForm1_PartsInvoiceByDateAdded_CostAndAvailability_MilitaryEstimate()
		{
			RensaTra.WO.MainWO wo = OpenOrder("K-GAPS", false, "admin");
			try
			{
				Assert.Contains("Nav light out", Text(Preview(wo, "CASA Form 1")));

				string inv = Text(Preview(wo, "Parts Invoice (Part Added Date Range)", f =>
				{
					WOScreenFormsTests.Get<C1.Win.C1Input.C1DateEdit>(f, "c1From").Value = DateTime.Today.AddDays(-7);
					WOScreenFormsTests.Get<C1.Win.C1Input.C1DateEdit>(f, "c1To").Value = DateTime.Today.AddDays(1);
					WOScreenFormsTests.Get<Button>(f, "cmdOK").PerformClick();
					return true;
				}));
				Assert.Contains("BP-1", inv);
				Assert.DoesNotContain("NL-7", inv);

				string cost = Text(Preview(wo, "Cost & Availability"));
				Assert.Contains("BP-1 Brake pad set 1 ", cost);
				Assert.DoesNotContain("wo_qty_need", cost);

				string mil = Text(Preview(wo, "Military Work Request Estimate"));
				Assert.Contains("Left brake worn", mil);
				Assert.Contains("Brake pad set", mil);
				Assert.DoesNotContain("part_description_simple", mil);
			}
			finally { WOScreenFormsTests.ClosePreviews(); wo.Close(); wo.Dispose(); }
		}

		// The W/O invoice's part number longer than its column with no space prints whole (broken inside itself,
		// its box grown to the lines), and at the preview's opening zoom each printed line of the part number and of a long
		// corrective action is drawn as the printout has it: its ink reaches the line's end, none of it moved to the next line.
		[Fact]
		public void Invoice_LongPartNumberPrintsWhole_AndEachLineIsDrawnAsPrintedAtThePreviewZoom()
		{
			const string pn = "K50-77304199220188465503179AXQ";
			db.Exec("INSERT INTO MParts (part_number, descrip, general_cost, general_retail) VALUES (@pn, 'Lining', 40, 60)", "@pn", pn);
			Overview ov = new Overview(db.dbString, "admin");
			ov.AddNew("K50-WRAP", "Prop Shop", false, false, "N50WR", "Blue Sky Air", "", "");
			Estimate e = new Estimate(db.dbString, "admin");
			e.AddNewItem(ov.PrimaryKey);
			e.Discrepancy = "Left brake dragging"; e.OwnerAuthorization = "Yes";
			e.CorrectiveAction = "Removed and inspected the left main gear brake assembly, found the linings worn past limits and a cracked anti-rattle spring; " +
				"replaced the linings, the spring and all remaining hardware per the maintenance manual, bled the brake system, ops checked the brake with a taxi test " +
				"and found no leaks at the caliper fittings, the brake line or the master cylinder remaining after the test; returned the aircraft to service.";
			e.SaveInfo();
			Parts part = new Parts(db.dbString, "admin");
			part.AddNew(e.PrimaryKey, pn, "", 1);
			part.QtyUsed = 1; part.SaveInfo();
			RensaTra.Settings s = new RensaTra.Settings();
			s.dbString = db.dbString; s.strUserName = "admin"; s.glb_LocNow = "K50-WRAP";
			RensaTra.WO.MainWO wo = new RensaTra.WO.MainWO(s, ov.PrimaryKey, 0);
			wo.Show();
			try
			{
				WOScreenFormsTests.ClosePreviews();
				Assert.Empty(WOScreenFormsTests.RunAnswering(() => WOScreenFormsTests.Get<Button>(wo, "cmdInvoice").PerformClick(), WOScreenFormsTests.Answer(DialogResult.Cancel)));
				RensaTra.Reports.Preview p = WOScreenFormsTests.LastPreview();
				// the page as the preview shows it on opening (white on gray): its left and top, sc pixels an inch
				Control view = p.arViewer.Controls.Cast<Control>().First(c => c is ScrollableControl);
				Bitmap bmp = new Bitmap(view.Width, view.Height);
				view.DrawToBitmap(bmp, new Rectangle(0, 0, view.Width, view.Height));
				int mid = bmp.Height / 2, left = Enumerable.Range(0, bmp.Width).First(x => bmp.GetPixel(x, mid).R > 250) - 1;
				int top = Enumerable.Range(0, bmp.Height).First(y => bmp.GetPixel(left + 20, y).R > 250) - 1;
				float sc = (Enumerable.Range(0, bmp.Width).Last(x => bmp.GetPixel(x, mid).R > 250) + 1 - left) / 8.5f;
				System.IO.MemoryStream ms = new System.IO.MemoryStream();
				new DataDynamics.ActiveReports.Export.Pdf.PdfExport().Export(p.arViewer.Document, ms);
				var all = Regex.Matches(System.Text.Encoding.GetEncoding("iso-8859-1").GetString(ms.ToArray()), @"([\d.]+) ([\d.]+) Td \(([^)]*)\) Tj").Cast<Match>()
					.Select(m => new { X = float.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture) / 72, Top = 11 - float.Parse(m.Groups[2].Value, CultureInfo.InvariantCulture) / 72 - 0.1f, Text = m.Groups[3].Value }).ToList();
				var lines = all.Where(l => l.Text.Length > 5 && (pn.Contains(l.Text) || e.CorrectiveAction.Contains(l.Text))).ToList();
				Assert.Equal(pn, string.Concat(lines.Where(l => pn.Contains(l.Text)).Select(l => l.Text)));
				float desc = all.First(l => l.Text == "Lining").X;
				// each printed line's ink reaches its end (as measured, Arial 8 pt) in its own row; the part number's before the description
				using (Graphics g = Graphics.FromImage(new Bitmap(1, 1)))
				using (Font font = new Font("Arial", 8))
					foreach (var l in lines)
					{
						float end = l.X + g.MeasureString(l.Text, font).Width / g.DpiX;
						int y0 = top + (int)((l.Top + 0.03f) * sc);
						Assert.True(!pn.Contains(l.Text) || end < desc, "past its column: " + l.Text);
						Assert.True(Enumerable.Range(left + (int)((end - 0.12f) * sc), (int)(0.18f * sc)).Any(x => Enumerable.Range(y0, (int)(0.06f * sc)).Any(y => bmp.GetPixel(x, y).R < 160)), "not drawn to its end: " + l.Text);
					}
			}
			finally { WOScreenFormsTests.ClosePreviews(); wo.Close(); wo.Dispose(); }
		}

		// W/O Options' "Est/Invoice - Show A/C Times Profile" lists the A/C time profiles; the invoice's info box shows
		// under the registration the readings of the profile picked, from the order's times (Log Book Values), not another profile's.
		[Fact]
		public void Invoice_InfoBoxShowsTheReadingsOfTheTimesProfilePickedOnOptions()
		{
			string cs = db.dbString;
			EBisLib.Records.Customers.Aircraft_Times_Profiles.Profile_Indiv_Add(cs, Convert.ToInt32(EBisLib.Records.Customers.Aircraft_Times_Profiles.Profile_Add(cs, "K59 Piston").Tables["overview"].Rows[0]["id"]), "Tach", "ac_tach");
			EBisLib.Records.Customers.Aircraft_Times_Profiles.Profile_Indiv_Add(cs, Convert.ToInt32(EBisLib.Records.Customers.Aircraft_Times_Profiles.Profile_Add(cs, "K59 Turbine").Tables["overview"].Rows[0]["id"]), "Total Time", "ac_tt");
			Overview ov = new Overview(cs, "admin");
			ov.AddNew("K59-ACT", "Prop Shop", false, false, "N59AT", "Blue Sky Air", "", "");
			Estimate e = new Estimate(cs, "admin");
			e.AddNewItem(ov.PrimaryKey);
			e.Discrepancy = "Oil leak"; e.OwnerAuthorization = "Yes";
			e.SaveInfo();
			Overview.SetLogBookTimes(cs, ov.PrimaryKey, "N59AT", 2100.5, 1234.5, 0, 0);
			RensaTra.Settings s = new RensaTra.Settings();
			s.dbString = cs; s.strUserName = "admin"; s.glb_LocNow = "K59-ACT";
			RensaTra.WO.Options options = new RensaTra.WO.Options(s, ov, false);
			options.Show();
			ComboBox profiles = WOScreenFormsTests.Get<ComboBox>(options, "cmbACTimes");
			Assert.Equal(new[] { "", "K59 Piston", "K59 Turbine" }, profiles.Items.Cast<object>().Select(o => o.ToString()).Where(n => n == "" || n.StartsWith("K59")));
			profiles.SelectedItem = "K59 Turbine";
			options.Close(); options.Dispose();

			RensaTra.WO.MainWO wo = new RensaTra.WO.MainWO(s, ov.PrimaryKey, 0);
			wo.Show();
			string text;
			try
			{
				WOScreenFormsTests.ClosePreviews();
				Assert.Empty(WOScreenFormsTests.RunAnswering(() => WOScreenFormsTests.Get<Button>(wo, "cmdInvoice").PerformClick(), WOScreenFormsTests.Answer(DialogResult.Cancel)));
				text = Text(WOScreenFormsTests.LastPreview());
			}
			finally { WOScreenFormsTests.ClosePreviews(); wo.Close(); wo.Dispose(); }
			Assert.Contains("Reg. No.: N59AT Total Time: 2100.5", text);
			Assert.DoesNotContain("Tach", text);
		}

		// "Envelope header" on and the company's logo a super long one: the logo runs across the invoice's top, the
		// company's name under it at the left edge (not beside a 1.5 in long logo)
		[Fact]
		public void Invoice_EnvelopeHeader_SuperLongLogo_PutsTheCompanyBelowTheLogo()
		{
			db.Exec("INSERT INTO Options (loc_id, wo_inv_envelopeheader) VALUES ('ENV-LOGO', 1)");
			Overview ov = new Overview(db.dbString, "admin");
			ov.AddNew("ENV-LOGO", "Prop Shop", false, false, "N41EL", "Blue Sky Air", "", "");
			Estimate e = new Estimate(db.dbString, "admin");
			e.AddNewItem(ov.PrimaryKey);
			e.Discrepancy = "Oil leak"; e.OwnerAuthorization = "Yes"; e.SaveInfo();
			string pic = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "wide-logo-" + Guid.NewGuid().ToString("N") + ".png");
			using (Bitmap b = new Bitmap(300, 40)) b.Save(pic, System.Drawing.Imaging.ImageFormat.Png);
			EBisLib.Reports.EBisReportInfo info = db.Info("Invoice");
			info.logoPrefs.logoType = LanraRel.Config.Logo_Type.Super_Long_Logo;
			info.logoPrefs.FileName = pic;
			System.Data.DataSet ds = new EBisLib.Records.WO.Reports.EstimateInvoice(db.dbString, "admin", 0).CalculateInvoice(ov.PrimaryKey, "Blue Sky Air", "",
				EBisLib.Records.WO.Reports.InvoiceStyle.Customer, false, false, true, true, false, false, false, false, false, false, false);
			CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
			RendaFen.WO.Invoice rpt = new RendaFen.WO.Invoice(info, ds, false, 1033, false, false, false, false, false, false, false);
			try { rpt.Run(); }
			finally { System.Threading.Thread.CurrentThread.CurrentCulture = culture; System.IO.File.Delete(pic); }
			RendaFen.WO.Invoice_Header header = WOScreenFormsTests.Get<RendaFen.WO.Invoice_Header>(rpt, "invHeader");
			DataDynamics.ActiveReports.Picture logo = WOScreenFormsTests.Get<DataDynamics.ActiveReports.Picture>(header, "logo");
			DataDynamics.ActiveReports.TextBox name = WOScreenFormsTests.Get<DataDynamics.ActiveReports.TextBox>(header, "txtRptHead_CompName");
			Assert.Equal(4.625f, logo.Width);
			Assert.Equal(0f, name.Left);
			Assert.True(name.Top >= logo.Top + logo.Height);
		}
	}
}
