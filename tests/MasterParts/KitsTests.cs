// View > Labor Kits and Parts Kits (003 Kits/, mdiMain.Kits.cs) against the SQL Server stand-in and a catalog made
// by UpgradeDB3_2005 (010): the open screen, the kit screens it opens, the stock check and the parts kit analyzer.
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using StartupTests;
using Xunit;

namespace MasterPartsTests
{
	public partial class MasterPartsTests
	{
		// Runs the command while a timer answers the dialog on top, in order; each answer gets the dialog and queues
		// its click with BeginInvoke. A dialog is answered again only once another was answered after it (it came
		// back on top). Message box texts are kept. After 20 s the dialog on top is closed, so nothing waits on.
		static List<string> AnswerDialogs(Action command, params Action<Form>[] answers)
		{
			List<string> texts = new List<string>();
			Form last = null;
			int next = 0;
			DateTime giveUp = DateTime.Now.AddSeconds(20);
			Timer t = new Timer();
			t.Interval = 50;
			t.Tick += delegate
			{
				Form top = null;
				foreach (Form f in Application.OpenForms)
					if (f.Visible && f.Modal && f.DialogResult == DialogResult.None) top = f;
				if (top == null) return;
				if (DateTime.Now > giveUp) { top.Close(); return; }
				if (top == last || next >= answers.Length) return;
				last = top;
				System.Reflection.FieldInfo fi = top.GetType().GetField("msgbox_text", ANY);
				if (fi != null) texts.Add((string)fi.GetValue(top));
				Action<Form> a = answers[next++];
				top.BeginInvoke((MethodInvoker)delegate { a(top); });
			};
			t.Start();
			try { command(); }
			finally { t.Stop(); t.Dispose(); }
			return texts;
		}

		static void Menu(object o, string handler) { o.GetType().GetMethod(handler, ANY).Invoke(o, new object[] { null, null }); }
		static Action<Form> Press(string button) { return f => Get<Button>(f, button).PerformClick(); }
		static Action<Form> EnterName(string name) { return f => { Get<TextBox>(f, "txtInfo").Text = name; Get<Button>(f, "cmdAdd").PerformClick(); }; }
		static readonly Action<Form> OK = f => f.Close();

		static void AddPart(Form kit, string pn, double qty)
		{
			Get<TextBox>(kit, "txtPartNumber").Text = pn;
			Get<C1NumericEdit>(kit, "c1Qty").Value = qty;
			Get<Button>(kit, "cmdAddPart").PerformClick();
		}

		// View > Parts Kits and Labor Kits: Create makes a parts kit of two master parts and a labor kit of two items,
		// one holding a part and the parts kit; Check Stock lists what stock at L1 cannot cover; a kit name already
		// there is refused and a part number not in master parts is not added.
		[Fact]
		public void Kits_CreatesAPartsKitAndALaborKit_ChecksStock_RefusesNamesAlreadyThere()
		{
			db.Exec("INSERT INTO MParts (part_number, descrip) VALUES ('KT-1', 'Gasket'); INSERT INTO MParts (part_number, descrip) VALUES ('KT-2', 'Seal');" +
				"INSERT INTO MParts_Stock (part_number, qty, loc_id, cust_id) VALUES ('KT-1', 3, 'L1', 'Stock'); INSERT INTO MParts_Stock (part_number, qty, loc_id, cust_id) VALUES ('KT-2', 10, 'L1', 'Stock')");
			RensaTra.mdiMain main = new RensaTra.mdiMain();
			try
			{
				Form pkit = null;
				AnswerDialogs(() => pkit = OpenFromMenu(main, "c1PartsKits_Click", "myPKitEdit"), Press("cmdCreate"), EnterName("PK-Oil"));
				AddPart(pkit, "KT-1", 2);
				AddPart(pkit, "KT-2", 1);
				List<string> said = AnswerDialogs(() => AddPart(pkit, "NOPE", 1), OK);
				Get<TextBox>(pkit, "txtDescription").Text = "Oil change kit";
				pkit.Close();
				Assert.Equal(new[] { "The part number \"NOPE\" is not in the master parts list." }, said);
				Assert.Equal(1, db.Count("SELECT COUNT(*) FROM Kits_Parts_Overview WHERE kit_name = 'PK-Oil' AND descrip = 'Oil change kit' AND owner = 'admin'"));
				Assert.Equal(3, db.Count("SELECT SUM(i.qty) FROM Kits_Parts_Indiv i JOIN Kits_Parts_Overview o ON o.id = i.fid WHERE o.kit_name = 'PK-Oil'"));

				AnswerDialogs(() => Menu(main, "c1LaborKits_Click"), Press("cmdCreate"), EnterName("LK-100hr"));
				Form lkit = Get<Form>(main, "myLKitEdit");
				Get<TextBox>(lkit, "txtDiscrep").Text = "Oil change due";
				Get<TextBox>(lkit, "txtCAction").Text = "Changed oil";
				AddPart(lkit, "KT-1", 2);
				Get<Button>(lkit, "cmdNewItem").PerformClick();
				Get<TextBox>(lkit, "txtDiscrep").Text = "Filter";
				AddPart(lkit, "PK-Oil", 2);
				DataTable notInStock = null;
				AnswerDialogs(() => Get<Button>(lkit, "cmdCheckStock").PerformClick(),
					f => { notInStock = (DataTable)Get<C1FlexGrid>(f, "c1List").DataSource; f.Close(); });
				lkit.Close();
				Assert.Equal(2, db.Count("SELECT COUNT(*) FROM Kits_Labor WHERE kit_name = 'LK-100hr'"));
				Assert.Equal(1, db.Count("SELECT COUNT(*) FROM Kits_Labor WHERE kit_name = 'LK-100hr' AND discrep LIKE 'Oil change due' AND caction LIKE 'Changed oil'"));
				Assert.Equal(1, db.Count("SELECT COUNT(*) FROM Kits_Labor k JOIN Kits_Labor_Parts p ON p.fid = k.id WHERE k.discrep LIKE 'Filter' AND p.part_number = 'PK-Oil' AND p.qty = 2"));
				// stock makes one PK-Oil (3 KT-1 for 2 each): two are short; 3 KT-1 cover the 2 the first item needs
				Assert.Equal(1, notInStock.Rows.Count);
				Assert.Equal("PK-Oil", notInStock.Rows[0]["part_number"]);
				Assert.Equal(1.0, notInStock.Rows[0]["qty_stk"]);
				Assert.True((bool)notInStock.Rows[0]["is_kit"]);

				said = AnswerDialogs(() => Menu(main, "c1PartsKits_Click"), Press("cmdCreate"), EnterName("PK-Oil"), OK, Press("cmdClose"));
				Assert.Equal(new[] { "This kit already exists and cannot be added again." }, said);
				Assert.Equal(1, db.Count("SELECT COUNT(*) FROM Kits_Parts_Overview WHERE kit_name = 'PK-Oil'"));
			}
			finally
			{
				main.Dispose();
			}
		}

		// Labor kit screen, Outside Repair and Limit To: the item gets two outside repairs (previous shows the first again,
		// a part number over 50 characters is refused and put back) and is limited to a make and a class the aircraft
		// hold; a limit removed is gone.
		[Fact]
		public void LaborKit_OutsideRepairsAndLimits_AreKeptForTheItem()
		{
			db.Exec("INSERT INTO Aircraft (nnumber, make, model, lkit_class) VALUES ('N172LK', 'Cessna', '172', 'Piston')");
			RensaTra.mdiMain main = new RensaTra.mdiMain();
			try
			{
				Form lkit = null;
				AnswerDialogs(() => lkit = OpenFromMenu(main, "c1LaborKits_Click", "myLKitEdit"), Press("cmdCreate"), EnterName("LK-Prop"));
				Get<TextBox>(lkit, "txtDiscrep").Text = "Prop overhaul";
				string shownAfterPrevious = null, partNumberAfterTooLong = null;
				List<string> said = AnswerDialogs(() => Get<Button>(lkit, "cmdOSR").PerformClick(), f =>
				{
					Menu(f, "c1New_Click");
					Get<C1.Win.C1List.C1Combo>(f, "c1Vendor").Text = "Prop Shop";
					Get<TextBox>(f, "txtPartNumber").Text = "HC-C2YK";
					Get<C1NumericEdit>(f, "c1Num_LaborCharge").Value = 500.0;
					Get<CheckBox>(f, "chkTaxLabor").Checked = true;
					Get<C1NumericEdit>(f, "c1ShipOut").Value = 25.0;
					Menu(f, "c1New_Click");
					Get<C1.Win.C1List.C1Combo>(f, "c1Vendor").Text = "Governor Co";
					Menu(f, "c1MovePrevious_Click");
					shownAfterPrevious = Get<TextBox>(f, "txtPartNumber").Text;
					Get<TextBox>(f, "txtPartNumber").Text = new string('X', 51);
					partNumberAfterTooLong = Get<TextBox>(f, "txtPartNumber").Text;
				}, OK, OK);
				Assert.Equal("HC-C2YK", shownAfterPrevious);
				Assert.Equal("HC-C2YK", partNumberAfterTooLong);
				Assert.Equal(new[] { "The field 'part_number' cannot be longer than 50 characters." }, said);
				Assert.Equal(1, db.Count("SELECT COUNT(*) FROM Kits_Labor_OSR o JOIN Kits_Labor k ON k.id = o.fid WHERE k.kit_name = 'LK-Prop' AND k.discrep LIKE 'Prop overhaul' " +
					"AND o.vendor = 'Prop Shop' AND o.part_number = 'HC-C2YK' AND o.labor_charge = 500 AND o.tax_labor = 1 AND o.ship_out = 25"));
				Assert.Equal(1, db.Count("SELECT COUNT(*) FROM Kits_Labor_OSR o JOIN Kits_Labor k ON k.id = o.fid WHERE k.kit_name = 'LK-Prop' AND o.vendor = 'Governor Co'"));

				Action<Form> pick(string value) { return f => { Get<C1.Win.C1List.C1Combo>(f, "c1Combo").Text = value; Get<Button>(f, "cmdOK").PerformClick(); }; }
				AnswerDialogs(() => Get<Button>(lkit, "cmdLimitTo").PerformClick(), Press("cmdMakeAdd"), pick("Cessna"), Press("button2"), pick("Piston"),
					Press("cmdModelAdd"), pick("172"), Press("cmdModelRemove"), f => f.DialogResult = DialogResult.Yes, OK);
				lkit.Close();
				Assert.Equal(1, db.Count("SELECT COUNT(*) FROM Kits_Labor_Limit l JOIN Kits_Labor k ON k.id = l.fid WHERE k.kit_name = 'LK-Prop' AND l.limit_type = 0 AND l.limit_value = 'Cessna'"));
				Assert.Equal(1, db.Count("SELECT COUNT(*) FROM Kits_Labor_Limit l JOIN Kits_Labor k ON k.id = l.fid WHERE k.kit_name = 'LK-Prop' AND l.limit_type = 2 AND l.limit_value = 'Piston'"));
				Assert.Equal(2, db.Count("SELECT COUNT(*) FROM Kits_Labor_Limit l JOIN Kits_Labor k ON k.id = l.fid WHERE k.kit_name = 'LK-Prop'"));
			}
			finally
			{
				main.Dispose();
			}
		}

		// Master Parts > All Parts Needed - W/O, R/O: the parts still needed on authorized items of the location's
		// orders (not quotes, not parts already used, not other locations) with the stock there, shown as a report with the order's number.
		[Fact]
		public void MasterParts_AllPartsNeeded_ListsWhatOpenOrdersStillNeed()
		{
			db.Exec("INSERT INTO MParts_Stock (part_number, qty, loc_id, cust_id) VALUES ('PN-A', 4, 'L1', 'Stock');" +
				"INSERT INTO WO_Overview (loc_id, status, is_quote, work_order) VALUES ('L1', 'PN-Test', 0, 'WO-4711');" +
				"INSERT INTO WO_Estimate (item_num, fid, owner_auth) VALUES (1, (SELECT max(id) FROM WO_Overview), 'Yes');" +
				"INSERT INTO WO_Parts (part_number, descrip, qty_needed, qty_used, fid) VALUES ('PN-A', 'Bolt', 5, 2, (SELECT max(id) FROM WO_Estimate));" +
				"INSERT INTO WO_Parts (part_number, descrip, qty_needed, qty_used, fid) VALUES ('PN-B', 'Nut', 1, 1, (SELECT max(id) FROM WO_Estimate));" +
				"INSERT INTO WO_Overview (loc_id, status, is_quote) VALUES ('L1', 'PN-Test', 1);" +
				"INSERT INTO WO_Estimate (item_num, fid, owner_auth) VALUES (1, (SELECT max(id) FROM WO_Overview), 'Yes');" +
				"INSERT INTO WO_Parts (part_number, descrip, qty_needed, qty_used, fid) VALUES ('PN-C', 'Quoted', 1, 0, (SELECT max(id) FROM WO_Estimate));" +
				"INSERT INTO WO_Status (status, status_type, status_order) VALUES ('PN-Test', 'Open', 99)");
			RensaTra.mdiMain main = new RensaTra.mdiMain();
			try
			{
				EBisLib.Records.DCG parts = new EBisLib.Records.DCG(db.dbString, "MParts", "part_number");
				parts.Load();
				typeof(RensaTra.mdiMain).GetField("myDCG_Parts", ANY).SetValue(main, parts);
				Form mp = OpenFromMenu(main, "c1MasterParts_Click", "myFrm_MParts");
				AnswerDialogs(() => Menu(mp, "c1AllPartsNeeded_Click"), f => { f.Controls.Find("c1Status", true)[0].Text = "PN-Test"; Get<Button>(f, "cmdContinue").PerformClick(); });
				DataTable dt = Get<RensaTra.MasterParts.strAllPartsNeededWORO>(mp, "lastAllPartsNeeded").dt;
				Assert.Equal(1, dt.Rows.Count);
				Assert.Equal("PN-A", dt.Rows[0]["part_number"]);
				Assert.Equal(3.0, Convert.ToDouble(dt.Rows[0]["qty_remain"]));
				Assert.Equal(4.0, Convert.ToDouble(dt.Rows[0]["stock_qty"]));
				Form preview = null;
				foreach (Form f in Application.OpenForms) if (f is RensaTra.Reports.Preview) preview = f;
				Assert.NotNull(preview);
				Assert.Equal("All Parts Needed - W/O, R/O", preview.Text);
				// the order that needs the part is printed by its number
				System.IO.MemoryStream ms = new System.IO.MemoryStream();
				new DataDynamics.ActiveReports.Export.Pdf.PdfExport().Export(((RensaTra.Reports.Preview)preview).arViewer.Document, ms);
				Assert.Contains("(WO-4711) Tj", System.Text.Encoding.GetEncoding("iso-8859-1").GetString(ms.ToArray()));
				preview.Close();
			}
			finally
			{
				main.Dispose();
			}
		}
	}
}
