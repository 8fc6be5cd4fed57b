// Master Parts > List View (003 MasterParts, the shared list window MultiUse/List2) and the parts reports its
// screen prints, against the SQL Server stand-in and a catalog made by UpgradeDB3_2005 (010).
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using StartupTests;
using Xunit;

namespace MasterPartsTests
{
	public partial class MasterPartsTests
	{
		static Func<Form, bool> EnterText(string text)
		{
			return f => { Get<TextBox>(f, "txtInfo").Text = text; Get<Button>(f, "cmdAdd").PerformClick(); return true; };
		}

		// the part numbers the list window shows
		static List<string> ListedParts(RensaTra.MultiUse.List2 list)
		{
			List<string> parts = new List<string>();
			for (int r = list.c1List.Rows.Fixed; r < list.c1List.Rows.Count; r++) parts.Add(list.c1List[r, 1].ToString());
			return parts;
		}

		// List View lists the parts with their stock; Find keeps those whose number or description holds the text,
		// Enter on one shows it on the screen; a find that matches nothing lists nothing, and Show All lists all again.
		[Fact]
		public void MasterParts_ListView_FindsParts_OpensTheOneChosen()
		{
			RensaTra.mdiMain main = new RensaTra.mdiMain();
			try
			{
				EBisLib.Records.DCG parts = new EBisLib.Records.DCG(db.dbString, "MParts", "part_number");
				parts.Load();
				typeof(RensaTra.mdiMain).GetField("myDCG_Parts", ANY).SetValue(main, parts);
				Form mp = OpenFromMenu(main, "c1MasterParts_Click", "myFrm_MParts");
				NewPart(mp, "LV-100", "", 4, "3");
				NewPart(mp, "LV-200", "", 9, "6");
				Get<TextBox>(mp, "txtDescription").Text = "Spark plug";
				((RensaTra.MasterParts.MasterParts)mp).SaveInfo();

				Click(mp, "c1List_Click");
				RensaTra.MultiUse.List2 list = Get<RensaTra.MultiUse.List2>(mp, "myListFrm");
				Assert.Contains("LV-100", ListedParts(list));
				int row = list.c1List.FindRow("LV-100", 1, 1, false);
				Assert.Equal(3.0, Convert.ToDouble(list.c1List[row, list.c1List.Cols["Qty"].Index]));

				RunAnswering(() => list.cmdFind.PerformClick(), EnterText("SPARK"));
				Assert.Equal(new[] { "LV-200" }, ListedParts(list));
				Assert.Equal("&Show All", list.cmdFind.Text);
				Click(mp, "c1MoveFirst_Click");
				list.c1List.Row = list.c1List.RowSel = 1;
				list.GetType().GetMethod("c1List_KeyPress", ANY).Invoke(list, new object[] { null, new KeyPressEventArgs('\r') });
				Assert.Equal("LV-200", Get<TextBox>(mp, "txtPartNumber").Text);

				list.cmdFind.PerformClick();
				RunAnswering(() => list.cmdFind.PerformClick(), EnterText("no such part"));
				Assert.Empty(ListedParts(list));
				list.cmdFind.PerformClick();
				Assert.Contains("LV-100", ListedParts(list));
				list.Close();
			}
			finally
			{
				main.Dispose();
			}
		}
			static Func<Form, bool> ChooseReport(string name)
		{
			return f => { Get<ComboBox>(f, "cmbList").Text = name; Get<Button>(f, "cmdContinue").PerformClick(); return true; };
		}

		// Transfer Inventory: stock of the part shown is sent to a second location (qty, reason), taken from the stock
		// rows with their lot and shelf life, and the transfer report prints it (not when its options are closed with the
		// window's close button); more than is in stock is refused.
		[Fact]
		public void MasterParts_TransferInventory_SendsStockToASecondLocation_PrintsIt()
		{
			db.Exec("IF NOT EXISTS (SELECT 1 FROM Company_MLocations WHERE loc_id = 'L2') INSERT INTO Company_MLocations (loc_id, company_name) VALUES ('L2', 'North Hangar')");
			RensaTra.mdiMain main = new RensaTra.mdiMain();
			try
			{
				EBisLib.Records.DCG parts = new EBisLib.Records.DCG(db.dbString, "MParts", "part_number");
				parts.Load();
				typeof(RensaTra.mdiMain).GetField("myDCG_Parts", ANY).SetValue(main, parts);
				Form mp = OpenFromMenu(main, "c1MasterParts_Click", "myFrm_MParts");
				NewPart(mp, "TR-1", "", 7, "5");
				Func<Form, bool> toL2 = f => { Get<C1.Win.C1List.C1Combo>(f, "c1Combo").Text = "L2"; Get<Button>(f, "cmdOK").PerformClick(); return true; };

				List<string> said = RunAnswering(() => Click(mp, "c1Transfer_Click"), ChooseReport("Transfer Stock of This Part"), toL2, EnterText("9"),
					f => { f.DialogResult = DialogResult.OK; return true; });
				Assert.Equal(new[] { "There are only 5.00 in stock here." }, said);
				db.Exec("UPDATE MParts_Stock SET lot = 'LOT-5', shelf_life = '12/2027' WHERE part_number = 'TR-1'");
				RunAnswering(() => Click(mp, "c1Transfer_Click"), ChooseReport("Transfer Stock of This Part"), toL2, EnterText("2"), EnterText("Shelf move"));
				Assert.Equal(3, db.Count("SELECT SUM(qty) FROM MParts_Stock WHERE part_number = 'TR-1' AND loc_id = 'L1'"));
				Assert.Equal(0, db.Count("SELECT COUNT(*) FROM MParts_Stock WHERE part_number = 'TR-1' AND qty < 0"));
				Assert.Equal(2, db.Count("SELECT SUM(qty) FROM MParts_Stock WHERE part_number = 'TR-1' AND loc_id = 'L2' AND lot = 'LOT-5' AND shelf_life = '12/2027'"));
				Assert.Equal("3.00", Get<TextBox>(mp, "txtStock").Text);

				RunAnswering(() => Click(mp, "c1Transfer_Click"), ChooseReport("Transfer Inventory Report"), f => { f.Close(); return true; });
				Assert.Null(TakePreview());
				RunAnswering(() => Click(mp, "c1Transfer_Click"), ChooseReport("Transfer Inventory Report"), f => { Get<Button>(f, "cmdContinue").PerformClick(); return true; });
				string[] report = TakePreview();
				Assert.Equal("Transfer Inventory Report", report[0]);
				Assert.Contains("TR-1", report[1]);
				Assert.Contains("Shelf move", report[1]);
				Assert.Contains("L2", report[1]);
			}
			finally
			{
				main.Dispose();
			}
		}
			// Preview offers the parts reports: the physical inventory lists the stock rows of the location (of the parts
		// the list's find keeps when one is in force), Cost and Retail their value; parts usage over a range with no
		// use prints nothing and says so.
		[Fact]
		public void MasterParts_Preview_PhysicalInventoryAndCostAndRetail_OfTheFoundParts()
		{
			RensaTra.mdiMain main = new RensaTra.mdiMain();
			try
			{
				EBisLib.Records.DCG parts = new EBisLib.Records.DCG(db.dbString, "MParts", "part_number");
				parts.Load();
				typeof(RensaTra.mdiMain).GetField("myDCG_Parts", ANY).SetValue(main, parts);
				Form mp = OpenFromMenu(main, "c1MasterParts_Click", "myFrm_MParts");
				NewPart(mp, "PI-GASKET", "", 2.5, "4");
				NewPart(mp, "PI-HOSE", "", 10, "3");

				RunAnswering(() => Click(mp, "Preview_Click"), ChooseReport("Physical Inventory"));
				string[] inventory = TakePreview();
				Assert.Equal("Physical Inventory", inventory[0]);
				Assert.Contains("PI-GASKET", inventory[1]);
				Assert.Contains("PI-HOSE", inventory[1]);

				Click(mp, "c1List_Click");
				RensaTra.MultiUse.List2 list = Get<RensaTra.MultiUse.List2>(mp, "myListFrm");
				RunAnswering(() => list.cmdFind.PerformClick(), EnterText("PI-HOSE"));
				RunAnswering(() => Click(mp, "Preview_Click"), ChooseReport("Cost and Retail"));
				string[] value = TakePreview();
				Assert.Contains("PI-HOSE", value[1]);
				Assert.DoesNotContain("PI-GASKET", value[1]);
				Assert.Contains((3 * 10.0).ToString("c"), value[1]);

				List<string> said = RunAnswering(() => Click(mp, "Preview_Click"), ChooseReport("Parts Usage (Summary)"), f =>
				{
					Get<C1.Win.C1Input.C1DateEdit>(f, "c1From").Value = new DateTime(2020, 1, 1);
					Get<C1.Win.C1Input.C1DateEdit>(f, "c1To").Value = new DateTime(2020, 1, 31);
					Get<Button>(f, "cmdOK").PerformClick();
					return true;
				}, f => { f.DialogResult = DialogResult.OK; return true; });
				Assert.Equal(new[] { "There is nothing to print for Parts Usage (Summary)." }, said);
				list.Close();
			}
			finally
			{
				main.Dispose();
			}
		}
			// answers Mono's open-file dialog with the file's full path
		static Func<Form, bool> OpenFile(string path)
		{
			return f =>
			{
				List<Control> all = new List<Control>();
				Stack<Control> todo = new Stack<Control>();
				todo.Push(f);
				while (todo.Count > 0) { Control c = todo.Pop(); all.Add(c); foreach (Control k in c.Controls) todo.Push(k); }
				foreach (Control c in all) if (c is ComboBox && ((ComboBox)c).DropDownStyle == ComboBoxStyle.DropDown) c.Text = path;
				foreach (Control c in all) if (c is Button && c.Text.Replace("&", "") == "Open") { ((Button)c).PerformClick(); return true; }
				return false;
			};
		}

		static List<string> ListedFiles(C1.Win.C1FlexGrid.C1FlexGrid grid)
		{
			List<string> names = new List<string>();
			for (int r = grid.Rows.Fixed; r < grid.Rows.Count; r++) names.Add(grid[r, grid.Cols["FileName"].Index].ToString());
			return names;
		}

		// Add File and Add Photo copy the file chosen into the part's folder of the files location and keep it with the
		// part (MParts_Pics), and its Photos and Files tabs list them; without a files location set they say so and add nothing.
		[Fact]
		public void MasterParts_AddFileAndPhoto_KeptWithThePart()
		{
			string dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "i23-mp-files-" + Guid.NewGuid().ToString("N"));
			System.IO.Directory.CreateDirectory(dir);
			string doc = System.IO.Path.Combine(dir, "cert.txt"), pic = System.IO.Path.Combine(dir, "tag.png");
			System.IO.File.WriteAllText(doc, "8130-3");
			new System.Drawing.Bitmap(4, 4).Save(pic, System.Drawing.Imaging.ImageFormat.Png);
			RensaTra.mdiMain main = new RensaTra.mdiMain();
			try
			{
				db.Exec("UPDATE Options_All SET pics_location = ''");
				EBisLib.Records.DCG parts = new EBisLib.Records.DCG(db.dbString, "MParts", "part_number");
				parts.Load();
				typeof(RensaTra.mdiMain).GetField("myDCG_Parts", ANY).SetValue(main, parts);
				Form mp = OpenFromMenu(main, "c1MasterParts_Click", "myFrm_MParts");
				NewPart(mp, "AF-1", "", 1);
				Assert.Equal(new[] { "Please set the location of the files and pictures in the preferences first." },
					RunAnswering(() => Click(mp, "c1AddFile_Click"), f => { f.DialogResult = DialogResult.OK; return true; }));
				mp.Close();

				db.Exec("UPDATE Options_All SET pics_location = '" + System.IO.Path.Combine(dir, "store") + "'");
				Click(main, "c1MasterParts_Click");
				mp = Get<Form>(main, "myFrm_MParts");
				((RensaTra.MasterParts.MasterParts)mp).ManuallyGotoPart("AF-1");
				RunAnswering(() => Click(mp, "c1AddFile_Click"), OpenFile(doc));
				RunAnswering(() => Click(mp, "c1AddPhoto_Click"), OpenFile(pic));
				Assert.Equal(1, db.Count("SELECT COUNT(*) FROM MParts_Pics p JOIN MParts m ON m.id = p.fid WHERE m.part_number = 'AF-1' AND p.filename = 'cert.txt' AND p.not_pic = 1"));
				Assert.Equal(1, db.Count("SELECT COUNT(*) FROM MParts_Pics p JOIN MParts m ON m.id = p.fid WHERE m.part_number = 'AF-1' AND p.filename = 'tag.png' AND p.not_pic = 0"));
				Assert.Equal(2, System.IO.Directory.GetFiles(System.IO.Path.Combine(dir, "store"), "*", System.IO.SearchOption.AllDirectories).Length);

				// the part's tabs list what was added, shown anew
				mp.Close();
				Click(main, "c1MasterParts_Click");
				mp = Get<Form>(main, "myFrm_MParts");
				((RensaTra.MasterParts.MasterParts)mp).ManuallyGotoPart("AF-1");
				Get<TabControl>(mp, "tabControl1").SelectedTab = Get<TabPage>(mp, "tbPhotos");
				Assert.Equal(new[] { "tag.png" }, ListedFiles(Get<C1.Win.C1FlexGrid.C1FlexGrid>(mp, "c1List_Photos")));
				Get<TabControl>(mp, "tabControl1").SelectedTab = Get<TabPage>(mp, "tbFiles");
				Assert.Equal(new[] { "cert.txt" }, ListedFiles(Get<C1.Win.C1FlexGrid.C1FlexGrid>(mp, "c1List_Files")));
			}
			finally
			{
				db.Exec("UPDATE Options_All SET pics_location = ''");
				main.Dispose();
			}
		}
			// The master parts screen's other lists: the family list shows the parts of the family code, the list by
		// inspection info the stock rows with their lot; vendor prices are added and deleted for the part shown;
		// Do All sets every part's retail price from its cost and the markup, and No leaves them.
		[Fact]
		public void MasterParts_FamilyInspectionVendorPricesAndMarkupOfEveryPart()
		{
			if (db.Count("SELECT COUNT(*) FROM Vendors WHERE vendor = 'Sky Parts'") == 0) db.Exec("INSERT INTO Vendors (vendor) VALUES ('Sky Parts')");
			RensaTra.mdiMain main = new RensaTra.mdiMain();
			try
			{
				EBisLib.Records.DCG parts = new EBisLib.Records.DCG(db.dbString, "MParts", "part_number");
				parts.Load();
				typeof(RensaTra.mdiMain).GetField("myDCG_Parts", ANY).SetValue(main, parts);
				Form mp = OpenFromMenu(main, "c1MasterParts_Click", "myFrm_MParts");
				NewPart(mp, "FM-A", "", 10, "2");
				Get<TextBox>(mp, "txtFamilyCode").Text = "FAM23";
				NewPart(mp, "FM-B", "", 20, "1");
				Get<TextBox>(mp, "txtFamilyCode").Text = "FAM23";
				((RensaTra.MasterParts.MasterParts)mp).SaveInfo();
				db.Exec("UPDATE MParts_Stock SET lot = 'LOT-77' WHERE part_number = 'FM-B'");
				((RensaTra.MasterParts.MasterParts)mp).ManuallyGotoPart("FM-B");

				Get<Button>(mp, "cmdListFamily").PerformClick();
				RensaTra.MultiUse.List2 family = Get<RensaTra.MultiUse.List2>(mp, "myFrm_Family");
				Assert.Equal(new[] { "FM-A", "FM-B" }, ListedParts(family));
				family.Close();
				Click(mp, "c1ListInspect_Click");
				RensaTra.MultiUse.List2 inspect = Get<RensaTra.MultiUse.List2>(mp, "myListFrm_Inspect");
				int row = inspect.c1List.FindRow("FM-B", 1, 1, false);
				Assert.Equal("LOT-77", inspect.c1List[row, inspect.c1List.Cols["Lot"].Index]);
				inspect.Close();

				Get<TabControl>(mp, "tabControl1").SelectedTab = Get<TabPage>(mp, "tbPricing");
				Get<Button>(mp, "cmdPricingInfo").PerformClick();
				Form prices = Get<Form>(mp, "myVendPricing");
				RunAnswering(() => ((Button)prices.Controls["cmdAdd"]).PerformClick(),
					f => { Get<C1.Win.C1List.C1Combo>(f, "c1Combo").Text = "Sky Parts"; Get<Button>(f, "cmdOK").PerformClick(); return true; }, EnterText("17.5"));
				Assert.Equal(1, db.Count("SELECT COUNT(*) FROM MParts_VendorPricing WHERE part_number = 'FM-B' AND vendor = 'Sky Parts' AND price = 17.5"));
				C1.Win.C1FlexGrid.C1FlexGrid grid = (C1.Win.C1FlexGrid.C1FlexGrid)prices.Controls["c1List"];
				grid.Row = 1;
				RunAnswering(() => ((Button)prices.Controls["cmdDelete"]).PerformClick(), f => { f.DialogResult = DialogResult.Yes; return true; });
				Assert.Equal(0, db.Count("SELECT COUNT(*) FROM MParts_VendorPricing WHERE part_number = 'FM-B'"));
				prices.Close();

				// Do All is open where the location's options allow it (MP_DoAllPricingMarkup)
				mp.Close();
				main.mySettings.MP_DoAllPricingMarkup = true;
				Click(main, "c1MasterParts_Click");
				mp = Get<Form>(main, "myFrm_MParts");
				Get<TabControl>(mp, "tabControl1").SelectedTab = Get<TabPage>(mp, "tbPricing");
				Get<C1.Win.C1Input.C1NumericEdit>(mp, "c1ManualMarkup").Value = 50.0;
				RunAnswering(() => Get<Button>(mp, "cmdManMark_DoAll").PerformClick(), f => { f.DialogResult = DialogResult.No; return true; });
				Assert.Equal(0, db.Count("SELECT COUNT(*) FROM MParts WHERE part_number = 'FM-A' AND general_retail = 15"));
				RunAnswering(() => Get<Button>(mp, "cmdManMark_DoAll").PerformClick(), f => { f.DialogResult = DialogResult.Yes; return true; });
				Assert.Equal(1, db.Count("SELECT COUNT(*) FROM MParts WHERE part_number = 'FM-A' AND general_retail = 15"));
				Assert.Equal(1, db.Count("SELECT COUNT(*) FROM MParts WHERE part_number = 'FM-B' AND general_retail = 30"));
			}
			finally
			{
				main.Dispose();
			}
		}
	}
}
