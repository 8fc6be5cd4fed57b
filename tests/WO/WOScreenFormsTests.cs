// The forms the main W/O screen (003 WO/MainWO*.cs) and its part screen (WO/Parts/EditPart) open: the outside repair
// vendors, tools with their calibration (EditTools), pictures and files (Files_Add, ViewPicture, ViewFileCaption),
// stock deduction of serialized parts and of parts short in stock (Serials, DeductOptions), a requested part ordered on
// a P/O and received, marking items, upcoming maintenance, labor kits with their pricing (LKit_Pricing), the log book
// margins, the technician experience and open items reports, and the outside repairs done as repair orders
// (OSRRO_Validation). The screen is opened for an order as the W/O list opens it; its dialogs are answered by a timer.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EBisLib.Records.WO;
using ReportsTests;
using Xunit;

namespace WOTests
{
	[Collection("Reports")]
	public partial class WOScreenFormsTests
	{
		private readonly ReportsDb db;

		public WOScreenFormsTests(ReportsDb db) { this.db = db; }

		const BindingFlags ANY = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
		internal static T Get<T>(object o, string name) { return (T)o.GetType().GetField(name, ANY).GetValue(o); }
		internal static object Call(object o, string method, params object[] args) { return o.GetType().GetMethod(method, ANY).Invoke(o, args); }
		static void Click(object o, string handler) { Call(o, handler, null, null); }

		// Runs the command while a timer answers the modal dialogs it opens, in order: each answer is given the topmost
		// dialog, from the message loop (so a dialog the answer opens in turn is answered too); the texts of the message
		// boxes met are returned.
		internal static List<string> RunAnswering(Action command, params Func<Form, bool>[] answers)
		{
			List<string> texts = new List<string>();
			int next = 0;
			bool busy = false;
			Timer t = new Timer();
			t.Interval = 50;
			t.Tick += delegate
			{
				if (busy || next >= answers.Length) return;
				List<Form> open = Application.OpenForms.Cast<Form>().ToList();
				open.Reverse();
				foreach (Form f in open)
				{
					if (!f.Visible || !f.Modal || f.DialogResult != DialogResult.None) continue;
					FieldInfo fi = f.GetType().GetField("msgbox_text", ANY);
					if (fi != null) texts.Add((string)fi.GetValue(f));
					Func<Form, bool> answer = answers[next++];
					busy = true;
					f.BeginInvoke((MethodInvoker)delegate { busy = false; answer(f); });
					break;
				}
			};
			t.Start();
			try { command(); }
			finally { t.Stop(); t.Dispose(); }
			return texts;
		}

		internal static Func<Form, bool> Answer(DialogResult r) { return f => { f.DialogResult = r; return true; }; }
		internal static Func<Form, bool> Press(string button) { return f => { Get<Button>(f, button).PerformClick(); return true; }; }
		internal static Func<Form, bool> Choose(string combo, string text, string button)
		{
			return f => { Get<C1.Win.C1List.C1Combo>(f, combo).Text = text; Get<Button>(f, button).PerformClick(); return true; };
		}
		// the open-file dialog: the file typed as its name, then Open
		internal static Func<Form, bool> PickFile(string FullPath)
		{
			return f =>
			{
				object dialog = f.GetType().GetField("owner", ANY).GetValue(f);
				((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", ANY).GetValue(dialog)).Text = FullPath;
				((Button)typeof(FileDialog).GetField("openSaveButton", ANY).GetValue(dialog)).PerformClick();
				return true;
			};
		}
		// the first row of the serial numbers' grid picked
		static Func<Form, bool> PickFirstSerial()
		{
			return f => { Get<C1.Win.C1FlexGrid.C1FlexGrid>(f, "c1List").Select(1, 1); Call(f, "SelectAndClose"); return true; };
		}

		internal static RensaTra.Reports.Preview LastPreview()
		{
			RensaTra.Reports.Preview p = null;
			foreach (Form f in Application.OpenForms) if (f is RensaTra.Reports.Preview) p = (RensaTra.Reports.Preview)f;
			return p;
		}

		internal static void ClosePreviews()
		{
			foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f is RensaTra.Reports.Preview).ToList()) { f.Close(); f.Dispose(); }
		}

		internal static string PreviewText(RensaTra.Reports.Preview preview)
		{
			MemoryStream ms = new MemoryStream();
			new DataDynamics.ActiveReports.Export.Pdf.PdfExport().Export(preview.arViewer.Document, ms);
			System.Text.StringBuilder b = new System.Text.StringBuilder();
			foreach (System.Text.RegularExpressions.Match m in System.Text.RegularExpressions.Regex.Matches(System.Text.Encoding.GetEncoding("iso-8859-1").GetString(ms.ToArray()), @"\(((?:\\.|[^\\)])*)\) Tj"))
				b.AppendLine(System.Text.RegularExpressions.Regex.Replace(m.Groups[1].Value, @"\\(.)", "$1"));
			return b.ToString();
		}

		object Scalar(string sql, params object[] namesAndValues)
		{
			using (System.Data.SqlClient.SqlConnection c = new System.Data.SqlClient.SqlConnection(db.dbString))
			{
				c.Open();
				System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(sql, c);
				for (int i = 0; i + 1 < namesAndValues.Length; i += 2) cmd.Parameters.AddWithValue((string)namesAndValues[i], namesAndValues[i + 1]);
				return cmd.ExecuteScalar();
			}
		}

		RensaTra.Settings Settings(string Loc)
		{
			RensaTra.Settings s = new RensaTra.Settings();
			s.dbString = db.dbString;
			s.strUserName = "admin";
			s.glb_LocNow = Loc;
			return s;
		}

		// A work order for the aircraft with one item, opened on the W/O screen at the location.
		RensaTra.WO.MainWO OpenOrder(string Loc, string Reg, out Overview ov)
		{
			ov = new Overview(db.dbString, "admin");
			ov.AddNew(Loc, "Prop Shop", false, false, Reg, "Blue Sky Air", "", "");
			Estimate e = new Estimate(db.dbString, "admin");
			e.AddNewItem(ov.PrimaryKey);
			e.Discrepancy = "Annual inspection"; e.OwnerAuthorization = "Yes";
			e.SaveInfo();
			RensaTra.WO.MainWO wo = new RensaTra.WO.MainWO(Settings(Loc), ov.PrimaryKey, 0);
			wo.Show();
			return wo;
		}

		static long ItemID(RensaTra.WO.MainWO wo) { return Get<Estimate>(wo, "myEst").PrimaryKey; }

		// Options > Extra Taxes: the edits of the tax shown are kept when another is added and when another is chosen.
		[Fact]
		public void ExtraTaxes_EditsOfTheTaxShown_KeptWhenAnotherIsAddedOrChosen()
		{
			Overview ov = new Overview(db.dbString, "admin");
			ov.AddNew("K32-XT", "Prop Shop", false, false, "N32XT", "Blue Sky Air", "", "");
			RensaTra.WO.Options_ExtraTaxes x = new RensaTra.WO.Options_ExtraTaxes(Settings("K32-XT"), ov);
			x.Show();
			Func<string, Func<Form, bool>> named = n => f => { Get<TextBox>(f, "txtInfo").Text = n; Click(f, "cmdAdd_Click"); return true; };
			BriroVia.MultiUse.ExtraTaxes ed = Get<BriroVia.MultiUse.ExtraTaxes>(x, "extraTaxes1");
			Assert.Empty(RunAnswering(() => Click(x, "cmdNew_Click"), named("State Tax")));
			Get<C1.Win.C1Input.C1NumericEdit>(ed, "c1Num_Percent").Value = 0.04;
			Assert.Empty(RunAnswering(() => Click(x, "cmdNew_Click"), named("Fuel Tax")));
			Get<CheckBox>(ed, "chkTax_Fuel").Checked = true;
			C1.Win.C1FlexGrid.C1FlexGrid list = Get<C1.Win.C1FlexGrid.C1FlexGrid>(x, "c1List");
			list.Row = list.RowSel = list.FindRow("State Tax", 0, 1, false);
			Call(x, "c1List_Click", null, EventArgs.Empty);

			Assert.Equal(0.04, Convert.ToDouble(Scalar("SELECT percentage FROM WO_ExtraTaxes WHERE fid = @id AND name = 'State Tax'", "@id", ov.PrimaryKey)), 4);
			Assert.True(Convert.ToBoolean(Scalar("SELECT tax_fuel FROM WO_ExtraTaxes WHERE fid = @id AND name = 'Fuel Tax'", "@id", ov.PrimaryKey)));
			Assert.Equal(0.04, Convert.ToDouble(Get<C1.Win.C1Input.C1NumericEdit>(ed, "c1Num_Percent").Value), 4);
			x.Close();
			x.Dispose();
		}

		// Pictures and Files: with no files location set, adding is refused; then two pictures and a file are added to the
		// item, the first picture is shown with its caption, Next shows the second, an edited caption is kept, and the
		// file's caption is shown.
		[Fact]
		public void PicturesAndFiles_AddTwoPictures_ViewOneWithItsCaption_AndAFile()
		{
			db.Exec("UPDATE Options_All SET pics_location = ''");
			Overview ov;
			RensaTra.WO.MainWO wo = OpenOrder("K-PICS", "N22KA", out ov);
			string src = Path.Combine(Path.GetTempPath(), "k-pics-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(src);
			try
			{
				foreach (string n in new[] { "left-wing.png", "right-wing.png" })
					using (System.Drawing.Bitmap b = new System.Drawing.Bitmap(8, 8)) b.Save(Path.Combine(src, n), System.Drawing.Imaging.ImageFormat.Png);
				File.WriteAllText(Path.Combine(src, "work-card.txt"), "work card");
				Get<TabControl>(wo, "tabControl1").SelectedTab = Get<TabPage>(wo, "tbMedia");
				Assert.Equal(new[] { "Please set the location of the files and pictures in the preferences first." },
					RunAnswering(() => Get<Button>(wo, "cmdAddPicture").PerformClick(), Answer(DialogResult.OK)));

				db.Exec("UPDATE Options_All SET pics_location = @p", "@p", Path.Combine(src, "store"));
				RunAnswering(() => Get<Button>(wo, "cmdAddPicture").PerformClick(), PickFile(Path.Combine(src, "left-wing.png")));
				RunAnswering(() => Get<Button>(wo, "cmdAddPicture").PerformClick(), PickFile(Path.Combine(src, "right-wing.png")));
				RunAnswering(() => Get<Button>(wo, "cmdAddFile").PerformClick(), PickFile(Path.Combine(src, "work-card.txt")));
				C1.Win.C1FlexGrid.C1FlexGrid pics = Get<C1.Win.C1FlexGrid.C1FlexGrid>(wo, "c1Pics");
				Assert.Equal(3, pics.Rows.Count);
				Assert.Equal(2, Get<C1.Win.C1FlexGrid.C1FlexGrid>(wo, "c1FilesList").Rows.Count);

				Call(wo, "ViewPicture", 1);
				Form viewer = Get<Form>(wo, "myPictViewer");
				Assert.Equal("left-wing", Get<TextBox>(viewer, "txtCaption").Text);
				Click(viewer, "c1GotoNext_Click");
				Assert.Equal("right-wing.png", Get<Label>(viewer, "lblFileName").Text);
				Get<TextBox>(viewer, "txtCaption").Text = "Right wing, corrosion at the root";
				viewer.Close();
				Assert.Equal("Right wing, corrosion at the root", (string)Scalar("SELECT caption FROM WO_Files WHERE fid = @id AND file_name = 'right-wing.png'", "@id", ItemID(wo)));

				Call(wo, "ViewFile", 1);
				Assert.Equal("work-card", Get<TextBox>(Get<Form>(wo, "myFileCaption"), "txtCaption").Text);
			}
			finally { wo.Close(); wo.Dispose(); Directory.Delete(src, true); }
		}

		// Tools: EditTools adds the location's torque wrench to the item and keeps its calibration date as edited; a tool
		// whose calibration is past due is refused.
		[Fact]
		public void Tools_AddsAToolWithItsCalibration_RefusesOneDueForCalibration()
		{
			db.Exec("INSERT INTO Tools (loc_id, tool_name, serial, descrip, certification, calibration_date, calibration_due) VALUES ('K-TOOL', 'Torque wrench', 'TW-1', '3/8 drive', 'Certified', '2026-06-01', '2027-06-01')");
			db.Exec("INSERT INTO Tools (loc_id, tool_name, serial, descrip, certification, calibration_date, calibration_due) VALUES ('K-TOOL', 'Old gauge', 'OG-1', 'Pressure gauge', 'Certified', '2020-01-01', '2021-01-01')");
			Overview ov;
			RensaTra.WO.MainWO wo = OpenOrder("K-TOOL", "N23KA", out ov);
			try
			{
				Get<TabControl>(wo, "tabControl1").SelectedTab = Get<TabPage>(wo, "tbTools");
				Get<Button>(wo, "cmdOpenTools").PerformClick();
				Form tools = Get<Form>(wo, "myFrm_Tools");
				RunAnswering(() => Click(tools, "c1AddTools_Click"), Choose("c1Combo", "Torque wrench", "cmdOK"));
				Assert.Equal(2, Get<C1.Win.C1FlexGrid.C1FlexGrid>(wo, "c1Tools").Rows.Count);
				Assert.Equal("TW-1", Get<TextBox>(tools, "txtSerial").Text);
				Get<C1.Win.C1Input.C1DateEdit>(tools, "c1Cal_date").Value = new DateTime(2026, 12, 1);

				List<string> said = RunAnswering(() => Click(tools, "c1AddTools_Click"), Choose("c1Combo", "Old gauge", "cmdOK"), Answer(DialogResult.OK));
				Assert.Equal(new[] { "The tool selected needs to be calibrated." }, said);
				tools.Close();
				Assert.Equal(new DateTime(2026, 12, 1), Convert.ToDateTime(Scalar("SELECT calibration_date FROM WO_Tools WHERE fid = @id", "@id", ItemID(wo))));
				Assert.Equal(1L, db.Exec("SELECT count(*) FROM WO_Tools WHERE fid = @id", "@id", ItemID(wo)));
			}
			finally { wo.Close(); wo.Dispose(); }
		}

		// Deduct from Stock of a serialized part needing two: a serial number is picked for each piece, both leave the
		// stock and the part is issued with them.
		[Fact]
		public void DeductStock_SerializedPart_PicksASerialForEachPiece()
		{
			db.Exec("INSERT INTO MParts (part_number, descrip, class, general_cost, general_retail) VALUES ('K-MAG-1', 'Magneto', 'Serialized', 300, 500)");
			EBisLib.Records.MasterParts.Stock_SN.AddSerial(db.dbString, "K-SER", "K-MAG-1", "M-100", "New", 300, 500);
			EBisLib.Records.MasterParts.Stock_SN.AddSerial(db.dbString, "K-SER", "K-MAG-1", "M-200", "New", 300, 500);
			Overview ov;
			RensaTra.WO.MainWO wo = OpenOrder("K-SER", "N24KA", out ov);
			try
			{
				long partID = new Parts(db.dbString, "admin").AddNew(ItemID(wo), "K-MAG-1", "", 2);
				Call(wo, "OpenPartScreen", partID, false);
				Form part = Get<Form>(wo, "myFrm_EditPart");
				RunAnswering(() => Click(part, "c1DeductStock_Click"), PickFirstSerial(), PickFirstSerial());

				Parts p = new Parts(db.dbString, "admin");
				p.Load(partID);
				Assert.Equal("M-100, M-200", p.SerialNumber_New);
				Assert.Equal(2, p.QtyUsed);
				Assert.Equal("Issued", p.RequestStatus);
				Assert.Equal(0L, db.Exec("SELECT count(*) FROM MParts_Serial WHERE part_number = 'K-MAG-1'"));
			}
			finally { wo.Close(); wo.Dispose(); }
		}

		// Deduct from Stock with less in stock than needed: DeductOptions' back order takes what is there (counted in the
		// part's usage) and leaves the rest needed; deducting again with none left and processing all uses the rest, and the part is issued.
		[Fact]
		public void DeductStock_ShortStock_BackOrdersTheRest_OrProcessesAll()
		{
			db.Exec("INSERT INTO MParts (part_number, descrip, class, general_cost, general_retail) VALUES ('K-FLT-3', 'Fuel filter', 'Standard', 8, 14)");
			db.Exec("INSERT INTO MParts_Stock (part_number, loc_id, cust_id, qty) VALUES ('K-FLT-3', 'K-SHORT', 'Stock', 1)");
			Overview ov;
			RensaTra.WO.MainWO wo = OpenOrder("K-SHORT", "N25KA", out ov);
			try
			{
				long partID = new Parts(db.dbString, "admin").AddNew(ItemID(wo), "K-FLT-3", "", 3);
				Call(wo, "OpenPartScreen", partID, false);
				Form part = Get<Form>(wo, "myFrm_EditPart");
				Parts p = new Parts(db.dbString, "admin");

				RunAnswering(() => Click(part, "c1DeductStock_Click"), Press("cmdBackOrder"));
				p.Load(partID);
				Assert.Equal(1, p.QtyUsed);
				Assert.Equal("Requested", p.RequestStatus);
				Assert.Equal(0, Parts.QtyInStock(db.dbString, "K-SHORT", "K-FLT-3"));
				Assert.Equal(1L, db.Exec("SELECT count(*) FROM MParts_Usage WHERE part_number = 'K-FLT-3' AND loc_id = 'K-SHORT' AND qty = 1 AND type_info LIKE 'W/O %'"));

				RunAnswering(() => Click(part, "c1DeductStock_Click"), Press("cmdFullQty"));
				p.Load(partID);
				Assert.Equal(3, p.QtyUsed);
				Assert.Equal("Issued", p.RequestStatus);
			}
			finally { wo.Close(); wo.Dispose(); }
		}

		// Requisitions for Parts: a requested part is ordered on the vendor's open P/O for the order's item (a vendor not
		// in the list is refused first); receiving the P/O line issues it to that part.
		[Fact]
		public void RequestedPart_OrderedOnPO_ReceivedAndIssued()
		{
			db.Exec("INSERT INTO Vendors (vendor) VALUES ('K Brake Supply')");
			db.Exec("INSERT INTO MParts (part_number, descrip, class, general_cost, general_retail) VALUES ('K-BRK-1', 'Brake disc', 'Standard', 40, 65)");
			Overview ov;
			RensaTra.WO.MainWO wo = OpenOrder("K-REQ", "N26KA", out ov);
			try
			{
				long partID = new Parts(db.dbString, "admin").AddNew(ItemID(wo), "K-BRK-1", "", 2);
				Call(wo, "OpenPartScreen", partID, false);
				Form part = Get<Form>(wo, "myFrm_EditPart");
				List<string> said = RunAnswering(() => Click(part, "c1UnreqParts_Click"), Choose("c1Vendor", "K Nobody", "cmdContinue"), Answer(DialogResult.OK),
					Choose("c1Vendor", "K Brake Supply", "cmdContinue"), Answer(DialogResult.OK));
				Assert.Equal("Please select a valid vendor.", said[0]);

				Parts p = new Parts(db.dbString, "admin");
				p.Load(partID);
				Assert.Equal("Ordered", p.RequestStatus);
				long destID = db.Exec("SELECT d.id FROM PO_Parts_Dest d JOIN PO_Parts l ON l.id = d.fid JOIN PO_Overview o ON o.id = l.fid " +
					"WHERE o.vendor = 'K Brake Supply' AND o.loc_id = 'K-REQ' AND l.part_number = 'K-BRK-1' AND d.qty = 2 AND d.dest = 'Work Order' AND d.dest_num = @wo AND d.dest_item = 1", "@wo", ov.WorkOrderNumber);
				Assert.NotEqual(0L, destID);

				EBisLib.Records.PO.Parts.Destinations dest = new EBisLib.Records.PO.Parts.Destinations(db.dbString, "admin");
				dest.Load(destID);
				EBisLib.Records.PO.Parts.DestinationInfo info = new EBisLib.Records.PO.Parts.DestinationInfo();
				EBisLib.Records.PO.Parts.ClearDestinationInfo.Clear(ref info);
				info.PartNumber = "K-BRK-1"; info.PartDescription = "Brake disc"; info.LocationID = "K-REQ"; info.CompanyName = "Prop Shop";
				info.PONumber = "K-PO-1"; info.Cost = 41; info.RetailPrice = 65; info.inspectInfo.Vendor = "K Brake Supply";
				dest.AddtoDestination(info, 2);

				p.Load(partID);
				Assert.Equal(2, p.QtyUsed);
				Assert.Equal("Issued", p.RequestStatus);
				Assert.Equal(1L, db.Exec("SELECT count(*) FROM WO_Parts WHERE fid = @id", "@id", ItemID(wo)));
			}
			finally { wo.Close(); wo.Dispose(); }
		}

		// Log Book: after the return to service dialog, the margin setup opens (then the page or label stock, Full Page);
		// the custom margins picked are what the next log book print starts with.
		[Fact]
		public void LogBook_OpensTheMarginSetup_AndKeepsTheMarginsPicked()
		{
			Overview ov;
			RensaTra.WO.MainWO wo = OpenOrder("K-LBM", "N27KA", out ov);
			try
			{
				Estimate e = Get<Estimate>(wo, "myEst");
				Get<TextBox>(wo, "txtCAction").Text = "Replaced oil filter, ops check good";
				RunAnswering(() => Get<Button>(wo, "cmdLogBook").PerformClick(), Press("cmdContinue"),
					f => { Get<CheckBox>(f, "chkLB_CustomMargins").Checked = true; Get<C1.Win.C1Input.C1NumericEdit>(f, "c1LB_Top").Value = 1.5; Get<Button>(f, "cmdClose").PerformClick(); return true; }, Press("cmdContinue"));
				EBisLib.Records.WO.Reports.LogBookCustomMargins m = Get<EBisLib.Records.WO.Reports.LogBookCustomMargins>(wo, "logBookMargins");
				Assert.True(m.CustomMargins_Use);
				Assert.Equal(1.5f, m.CustomMargins_Top);
				Assert.Contains("Replaced oil filter", PreviewText(LastPreview()).Replace("\n", " "));
			}
			finally { wo.Close(); wo.Dispose(); ClosePreviews(); }
		}

		// Mark Items: every item of the order marked "Yes" at once.
		[Fact]
		public void MarkItems_MarksEveryItemYes()
		{
			Overview ov;
			RensaTra.WO.MainWO wo = OpenOrder("K-MARK", "N28KA", out ov);
			try
			{
				Estimate asked = new Estimate(db.dbString, "admin");
				asked.AddNewItem(ov.PrimaryKey);
				asked.Discrepancy = "Paint touch-up"; asked.OwnerAuthorization = "Open";
				asked.SaveInfo();
				List<string> said = RunAnswering(() => Get<Button>(wo, "cmdMarkItems").PerformClick(), Press("cmdMarkAll"), Answer(DialogResult.Yes), Answer(DialogResult.OK),
					f => { f.Close(); return true; });
				Assert.Equal("All items were changed to have owner authorization \"Yes\".", said[1]);
				Assert.Equal(new[] { "Yes", "Yes" }, Estimate.ListItems(db.dbString, ov.PrimaryKey).Rows.Cast<DataRow>().Select(r => r["owner_auth"].ToString()));
			}
			finally { wo.Close(); wo.Dispose(); }
		}

		// Upcoming Maintenance: adding with nothing picked is refused; the aircraft's inspection coming due, picked, becomes
		// an item of the order.
		[Fact]
		public void UpcomingMaintenance_AddsTheInspectionDueAsAnItem()
		{
			long ac = db.Exec("INSERT INTO Aircraft (nnumber, make, model) VALUES ('N29KA', 'Cessna', '172S')");
			db.Exec("INSERT INTO Compliance_Insp (f_id, name, due_next_date, due_next_hrs) VALUES (@ac, '100 Hour', '2027-01-15', 0)", "@ac", ac);
			Overview ov;
			RensaTra.WO.MainWO wo = OpenOrder("K-UPC", "N29KA", out ov);
			try
			{
				List<string> said = RunAnswering(() => Get<Button>(wo, "cmdUpcoming").PerformClick(), Press("button2"), Answer(DialogResult.OK),
					Press("cmdAddAll"), Press("button2"), Answer(DialogResult.Yes), Answer(DialogResult.OK));
				Assert.Equal("Please select at least one item to import and try again.", said[0]);
				DataTable items = Estimate.ListItems(db.dbString, ov.PrimaryKey);
				Assert.Equal(2, items.Rows.Count);
				Assert.StartsWith("Compliance Inspection: 100 Hour", items.Rows[1]["discrep"].ToString());
				Assert.Equal(3, Get<C1.Win.C1FlexGrid.C1FlexGrid>(wo, "c1Items").Rows.Count);
			}
			finally { wo.Close(); wo.Dispose(); }
		}

		// Add Labor Kit: the kit's part and outside repair are put on the item, and the kit's labor price set in
		// LKit_Pricing is kept with the item.
		[Fact]
		public void AddLaborKit_PutsItsPartsOnTheItem_AndOpensItsPricing()
		{
			long kit = db.Exec("INSERT INTO Kits_Labor (kit_name, discrep, caction, category) VALUES ('K 100 Hour', '100 hour inspection', 'Inspected per checklist', '')");
			db.Exec("INSERT INTO Kits_Labor_Parts (fid, part_number, descrip, qty) VALUES (@k, 'K-OIL-9', 'Oil filter', 1)", "@k", kit);
			db.Exec("INSERT INTO Kits_Labor_OSR (fid, vendor, descrip, labor_charge, parts_charge, labor_cost) VALUES (@k, 'K Prop Shop', 'Prop balance', 150, 0, 100)", "@k", kit);
			Overview ov;
			RensaTra.WO.MainWO wo = OpenOrder("K-LKIT", "N30KA", out ov);
			try
			{
				RunAnswering(() => Get<Button>(wo, "cmdAddLaborKit").PerformClick(), Choose("c1List", "K 100 Hour", "cmdOpen"),
					f => { Get<CheckBox>(f, "chkLabor").Checked = true; Get<C1.Win.C1Input.C1NumericEdit>(f, "c1Labor").Value = 450.0; Get<Button>(f, "cmdClose").PerformClick(); return true; });
				Estimate e = new Estimate(db.dbString, "admin");
				e.Load(ItemID(wo));
				Assert.Equal("K 100 Hour", e.Labor_Kit);
				Assert.True(e.LaborKit_LaborPrice_Use);
				Assert.Equal(450, e.LaborKit_LaborPrice);
				Assert.Equal("Inspected per checklist", e.CorrectiveAction);
				Assert.Equal("K-OIL-9", Scalar("SELECT part_number FROM WO_Parts WHERE fid = @id", "@id", e.PrimaryKey));
				Assert.Equal("K Prop Shop", OutsideRepair.ListForItem(db.dbString, e.PrimaryKey).Rows[0]["vendor"]);
			}
			finally { wo.Close(); wo.Dispose(); }
		}

		// Technician Experience: the items of completed orders a technician logged time on, with their corrective actions and
		// aircraft (once, though the registration has two aircraft rows), filtered by the technician picked.
		[Fact]
		public void TechnicianExperience_ListsTheCompletedItemsOfTheTechnicianPicked()
		{
			db.Exec("INSERT INTO WO_Status (status, status_type, status_order) VALUES ('K Done', 'Completed', 90)");
			db.Exec("INSERT INTO Aircraft (nnumber, make, model) VALUES ('N31KA', 'Piper', 'PA-28')");
			db.Exec("INSERT INTO Aircraft (nnumber) VALUES ('N31KA')");
			Overview ov;
			RensaTra.WO.MainWO wo = OpenOrder("K-EXP", "N31KA", out ov);
			try
			{
				Service.AddLabor(db.dbString, "admin", ItemID(wo), "K Tech", 2.5, 90);
				Service.AddLabor(db.dbString, "admin", ItemID(wo), "K Other", 1, 90);
				db.Exec("UPDATE WO_Estimate SET caction = 'Replaced left magneto' WHERE id = @id", "@id", ItemID(wo));
				db.Exec("UPDATE WO_Overview SET status = 'K Done' WHERE id = @id", "@id", ov.PrimaryKey);
				RunAnswering(() => Call(wo, "Print_OtherReport", false, "Technician Experience"), Choose("c1Tech", "K Tech", "cmdContinue"));
				string text = PreviewText(LastPreview()).Replace("\n", " ");
				Assert.Single(System.Text.RegularExpressions.Regex.Matches(text, "Replaced left magneto"));
				Assert.Contains("Piper", text);
				Assert.Contains("K Tech", text);
				Assert.DoesNotContain("K Other", text);
			}
			finally { wo.Close(); wo.Dispose(); ClosePreviews(); }
		}

		// List Items in Open Orders: no status picked is refused; the open items of the location's open orders are printed.
		[Fact]
		public void ListItemsInOpenOrders_PrintsTheOpenItems()
		{
			Overview ov;
			RensaTra.WO.MainWO wo = OpenOrder("K-OPEN", "N32KA", out ov);
			try
			{
				List<string> said = RunAnswering(() => Call(wo, "Print_OtherReport", false, "List Items in Open Orders"), Press("cmdPreview"), Answer(DialogResult.OK),
					f => { ListBox l = Get<ListBox>(f, "list_ItemStatus"); l.SelectedItem = "Open"; Get<Button>(f, "cmdPreview").PerformClick(); f.Close(); return true; });
				Assert.Equal(new[] { "Please select at least one item status." }, said);
				Assert.Contains("Annual inspection", PreviewText(LastPreview()).Replace("\n", " "));
			}
			finally { wo.Close(); wo.Dispose(); ClosePreviews(); }
		}

		// The invoice, with the location's option to check them: an outside repair done as a repair order here that is still
		// open, and one whose completed R/O bills another amount, are listed (OSRRO_Validation) and the invoice waits.
		[Fact]
		public void Invoice_ListsOutsideRepairsWhoseRepairOrderIsOpenOrBillsAnotherAmount()
		{
			db.Exec("INSERT INTO WO_Status (status, status_type, status_order) VALUES ('K Shipped', 'Completed', 91)");
			db.Exec("INSERT INTO Options (loc_id, wo_inv_validate_rototalsasosr) VALUES ('K-OSRRO', 1)");
			Overview open = new Overview(db.dbString, "admin");
			open.AddNew("K-OSRRO", "Prop Shop", true, false, "", "Prop Shop", "", "");
			Overview done = new Overview(db.dbString, "admin");
			done.AddNew("K-OSRRO", "Prop Shop", true, false, "", "Prop Shop", "", "");
			Estimate roItem = new Estimate(db.dbString, "admin");
			roItem.AddNewItem(done.PrimaryKey);
			roItem.OwnerAuthorization = "Yes"; roItem.SaveInfo();
			Service.AddLabor(db.dbString, "admin", roItem.PrimaryKey, "admin", 2, 100);
			db.Exec("UPDATE WO_Overview SET status = 'K Shipped' WHERE id = @id", "@id", done.PrimaryKey);
			ClosePreviews();
			Overview ov;
			RensaTra.WO.MainWO wo = OpenOrder("K-OSRRO", "N33KA", out ov);
			try
			{
				OutsideRepair.AddNew(db.dbString, "admin", ItemID(wo), "Prop Shop", "Overhaul governor", 150, 0, 100, open.WorkOrderNumber);
				OutsideRepair.AddNew(db.dbString, "admin", ItemID(wo), "Prop Shop", "Balance prop", 150, 0, 100, done.WorkOrderNumber);
				List<string> said = RunAnswering(() => Get<Button>(wo, "cmdInvoice").PerformClick(), Answer(DialogResult.No));
				Assert.StartsWith("Some outside repairs of this Work Order were done as repair orders", said[0]);
				Form valid = Get<Form>(wo, "myOSR_Valid");
				DataTable openList = (DataTable)Get<C1.Win.C1FlexGrid.C1FlexGrid>(valid, "c1List1").DataSource;
				DataTable different = (DataTable)Get<C1.Win.C1FlexGrid.C1FlexGrid>(valid, "c1List2").DataSource;
				Assert.Equal(open.WorkOrderNumber, openList.Rows.Cast<DataRow>().Single()["ro_number"]);
				Assert.Equal(200.0, different.Rows.Cast<DataRow>().Single()["ro_total"]);
				Assert.Null(LastPreview());
			}
			finally { wo.Close(); wo.Dispose(); }
		}

		// The outside repair tab lists a vendor added after the order was opened; a repair with no vendor is refused.
		[Fact]
		public void OutsideRepairTab_ListsVendorsAddedSinceTheOrderOpened()
		{
			Overview ov;
			RensaTra.WO.MainWO wo = OpenOrder("K-VEND", "N21KA", out ov);
			try
			{
				db.Exec("INSERT INTO Vendors (vendor) VALUES ('K Late Avionics')");
				Get<TabControl>(wo, "tabControl1").SelectedTab = Get<TabPage>(wo, "tbOSR");
				ComboBox vendors = Get<ComboBox>(wo, "cmbVendor");
				Assert.Contains("K Late Avionics", vendors.Items.Cast<object>().Select(o => o.ToString()));

				List<string> said = RunAnswering(() => Get<Button>(wo, "cmdAddOSR").PerformClick(), Answer(DialogResult.OK));
				Assert.Equal(new[] { "Please select the vendor doing the outside repair." }, said);
			}
			finally { wo.Close(); wo.Dispose(); }
		}

		// A serialized part with three serials in stock shows them as on hand; the one taken from stock waits in
		// Assign Parts to Technician.
		[Fact]
		public void DeductStock_SerializedPart_ShowsSerialsOnHand_AndWaitsToBeGivenToATechnician()
		{
			db.Exec("INSERT INTO MParts (part_number, descrip, class, general_cost, general_retail) VALUES ('K-STR-1', 'Starter', 'Serialized', 400, 650)");
			foreach (string sn in new[] { "S-1", "S-2", "S-3" })
				EBisLib.Records.MasterParts.Stock_SN.AddSerial(db.dbString, "K-SER2", "K-STR-1", sn, "New", 400, 650);
			Overview ov;
			RensaTra.WO.MainWO wo = OpenOrder("K-SER2", "N34KA", out ov);
			try
			{
				long partID = new Parts(db.dbString, "admin").AddNew(ItemID(wo), "K-STR-1", "", 1);
				Call(wo, "OpenPartScreen", partID, false);
				Form part = Get<Form>(wo, "myFrm_EditPart");
				Assert.Equal("3", Get<TextBox>(part, "txtQtyStock").Text);
				RunAnswering(() => Click(part, "c1DeductStock_Click"), PickFirstSerial());

				DataTable toPull = Parts.List_PartsToPull_AllWOs(db.dbString, "K-SER2");
				Assert.Equal("S-1", toPull.Rows.Cast<DataRow>().Single()["serial"]);
				Assert.Equal(1.0, Convert.ToDouble(toPull.Rows[0]["qty"]));
			}
			finally { wo.Close(); wo.Dispose(); }
		}

		// A new catalog has the statuses of each type, so a new W/O is in a status of type Open (the open orders'
		// procedures find it) and the status box shows it; an order whose status is not set up shows its own.
		[Fact]
		public void NewOrder_OnANewCatalog_IsInAnOpenStatus_AndTheStatusBoxShowsTheOrdersOwn()
		{
			Assert.Equal(new[] { "Completed", "Open", "Void" }, EBisLib.Records.WO.Status.ListStatus_ForSetup(db.dbString).Rows.Cast<DataRow>()
				.Select(r => r["status_type"].ToString()).Distinct().OrderBy(t => t).ToArray());
			Overview ov;
			RensaTra.WO.MainWO wo = OpenOrder("K-STAT", "N35KA", out ov);
			try
			{
				Assert.Equal("Open", Scalar("SELECT status_type FROM WO_Status WHERE status = @s", "@s", ov.Status));
				Assert.Equal(ov.Status, Get<ComboBox>(wo, "cmbStatus").Text);
				db.Exec("UPDATE WO_Overview SET status = 'K Hangar Hold' WHERE id = @id", "@id", ov.PrimaryKey);
				wo.LoadWorkOrder(ov.PrimaryKey, 0);
				Assert.Equal("K Hangar Hold", Get<ComboBox>(wo, "cmbStatus").Text);
			}
			finally { wo.Close(); wo.Dispose(); }
		}

		// The picture viewer opened with no bounds kept yet is at least its minimum size (not a bare title bar
		// under Mono), and the caption typed is kept.
		[Fact]
		public void PictureViewer_WithNoBoundsKept_OpensAtItsMinimumSize_AndKeepsTheCaptionTyped()
		{
			Overview ov;
			RensaTra.WO.MainWO wo = OpenOrder("K-PIC2", "N36KA", out ov);
			string src = Path.Combine(Path.GetTempPath(), "k-pic2-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(src);
			try
			{
				AddPictureAndView(wo, src, "tail.png", 8, 8, System.Drawing.Imaging.ImageFormat.Png);
				Form viewer = Get<Form>(wo, "myPictViewer");
				Assert.True(viewer.Width >= viewer.MinimumSize.Width && viewer.Height >= viewer.MinimumSize.Height, viewer.Size.ToString());
				TextBox caption = Get<TextBox>(viewer, "txtCaption");
				caption.Text = "Tail, before paint";
				viewer.Close();
				Assert.Equal("Tail, before paint", (string)Scalar("SELECT caption FROM WO_Files WHERE fid = @id AND file_name = 'tail.png'", "@id", ItemID(wo)));
			}
			finally { wo.Close(); wo.Dispose(); Directory.Delete(src, true); }
		}

		// Keeps the pictures in a store folder under src, adds the new picture src/name on the Media tab and opens it in the viewer.
		void AddPictureAndView(RensaTra.WO.MainWO wo, string src, string name, int width, int height, System.Drawing.Imaging.ImageFormat format)
		{
			db.Exec("UPDATE Options_All SET pics_location = @p", "@p", Path.Combine(src, "store"));
			using (System.Drawing.Bitmap b = new System.Drawing.Bitmap(width, height)) b.Save(Path.Combine(src, name), format);
			Get<TabControl>(wo, "tabControl1").SelectedTab = Get<TabPage>(wo, "tbMedia");
			RunAnswering(() => Get<Button>(wo, "cmdAddPicture").PerformClick(), PickFile(Path.Combine(src, name)));
			Call(wo, "ViewPicture", 1);
		}

		// Rotate on a picture whose file ends in .jpeg writes the turned picture back to its file, saying nothing.
		[Fact]
		public void PictureViewer_Rotate_OfAJpegPicture_WritesItBack()
		{
			Overview ov;
			RensaTra.WO.MainWO wo = OpenOrder("K-ROT", "N37KA", out ov);
			string src = Path.Combine(Path.GetTempPath(), "k-rot-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(src);
			try
			{
				AddPictureAndView(wo, src, "prop.jpeg", 8, 4, System.Drawing.Imaging.ImageFormat.Jpeg);
				Assert.Empty(RunAnswering(() => Get<C1.Win.C1Command.C1Command>(Get<Form>(wo, "myPictViewer"), "c1Rotate").PerformClick(), Answer(DialogResult.OK)));
				using (System.Drawing.Image i = System.Drawing.Image.FromFile(Directory.GetFiles(Path.Combine(src, "store"), "prop.jpeg", SearchOption.AllDirectories).Single()))
					Assert.Equal(new System.Drawing.Size(4, 8), i.Size);
			}
			finally { wo.Close(); wo.Dispose(); Directory.Delete(src, true); }
		}

		// New Tool keeps the dates typed into the tool shown before the next one is added.
		[Fact]
		public void Tools_NewTool_KeepsTheDatesOfTheToolShown()
		{
			db.Exec("INSERT INTO Tools (loc_id, tool_name, serial, descrip, certification, calibration_date, calibration_due) VALUES ('K-TOOL2', 'Multimeter', 'MM-1', 'Fluke', 'Certified', '2026-05-01', '2027-05-01')");
			db.Exec("INSERT INTO Tools (loc_id, tool_name, serial, descrip, certification, calibration_date, calibration_due) VALUES ('K-TOOL2', 'Pitot tester', 'PT-1', 'Pitot static', 'Certified', '2026-04-01', '2027-04-01')");
			Overview ov;
			RensaTra.WO.MainWO wo = OpenOrder("K-TOOL2", "N37KA", out ov);
			try
			{
				Get<TabControl>(wo, "tabControl1").SelectedTab = Get<TabPage>(wo, "tbTools");
				Get<Button>(wo, "cmdOpenTools").PerformClick();
				Form tools = Get<Form>(wo, "myFrm_Tools");
				RunAnswering(() => Click(tools, "c1AddTools_Click"), Choose("c1Combo", "Multimeter", "cmdOK"));
				Get<C1.Win.C1Input.C1DateEdit>(tools, "c1Cal_date").Value = new DateTime(2026, 11, 2);
				Get<C1.Win.C1Input.C1DateEdit>(tools, "c1Due_date").Value = new DateTime(2027, 11, 2);
				RunAnswering(() => Click(tools, "c1AddTools_Click"), Choose("c1Combo", "Pitot tester", "cmdOK"));
				Assert.Equal("PT-1", Get<TextBox>(tools, "txtSerial").Text);
				tools.Close();
				Assert.Equal(new DateTime(2026, 11, 2), Convert.ToDateTime(Scalar("SELECT calibration_date FROM WO_Tools WHERE fid = @id AND serial = 'MM-1'", "@id", ItemID(wo))));
				Assert.Equal(new DateTime(2027, 11, 2), Convert.ToDateTime(Scalar("SELECT calibration_due FROM WO_Tools WHERE fid = @id AND serial = 'MM-1'", "@id", ItemID(wo))));
			}
			finally { wo.Close(); wo.Dispose(); }
		}

		// The order's tax rate box is a percent box ("##.####%"): "7.5" typed is 7.5%, kept as the fraction 0.075.
		[Fact]
		public void Options_TaxRateTyped_IsAPercent()
		{
			Overview ov = new Overview(db.dbString, "admin");
			ov.AddNew("K-RATE", "Prop Shop", false, false, "N38KA", "Blue Sky Air", "", "");
			RensaTra.WO.Options options = new RensaTra.WO.Options(Settings("K-RATE"), ov, false);
			try
			{
				options.Show();
				C1.Win.C1Input.C1NumericEdit rate = Get<C1.Win.C1Input.C1NumericEdit>(Get<BriroVia.MultiUse.Tax>(options, "tax1"), "c1Num1");
				rate.Text = "7.5";
				Assert.Equal(0.075, ov.Tax_Rate, 6);
				rate.Text = "8.25%";
				Assert.Equal(0.0825, ov.Tax_Rate, 6);
			}
			finally { options.Close(); options.Dispose(); }
		}
	}
}
