// The stock printouts: Physical Inventory (both) of stock added by Add Stock, Order for Stock with the part's
// vendor prices (Master Parts' Preview) and the outstanding parts by part number (P/O Totals' Print/Preview list).
using System;
using System.Windows.Forms;
using Xunit;

namespace MasterPartsTests
{
	public partial class MasterPartsTests
	{
		// Add Stock writes no retail on the stock row: both physical inventory sheets and the cost and retail break down print
		// the part's retail and its total.
		[Fact]
		public void MasterParts_PhysicalInventory_OfAddedStock_PrintsThePartsRetail()
		{
			RensaTra.mdiMain main = new RensaTra.mdiMain();
			try
			{
				Form mp = OpenMasterParts(main);
				foreach (object[] p in new object[][] { new object[] { "SR-VALVE", 41.25 }, new object[] { "SR-SEAL", 6.5 } })
				{
					NewPart(mp, (string)p[0], "", 3);
					Get<C1.Win.C1Input.C1NumericEdit>(mp, "c1ManualRetail").Value = (double)p[1];
					RunAnswering(() => Click(mp, "c1AddStock_Click"), AddStock(2));
				}

				RunAnswering(() => Click(mp, "Preview_Click"), ChooseReport("Physical Inventory"));
				string[] sheet = TakePreview();
				Assert.Contains(41.25.ToString("c"), sheet[1]);
				Assert.Contains(6.5.ToString("c"), sheet[1]);
				RunAnswering(() => Click(mp, "Preview_Click"), ChooseReport("Physical Inventory (By Location)"));
				string[] byLocation = TakePreview();
				Assert.Contains((2 * 41.25).ToString("c"), byLocation[1]);
				Assert.Contains((2 * 6.5).ToString("c"), byLocation[1]);
				RunAnswering(() => Click(mp, "Preview_Click"), ChooseReport("Cost and Retail (Break Down)"));
				Assert.Contains((2 * 41.25).ToString("n"), TakePreview()[1]);
			}
			finally
			{
				main.Dispose();
			}
		}

		// the inspection fields of a new part take the stock row Add Stock makes: the P/O typed there is kept
		[Fact]
		public void MasterParts_AddStock_ThenTheInspectionPO_IsKept()
		{
			RensaTra.mdiMain main = new RensaTra.mdiMain();
			try
			{
				Form mp = OpenMasterParts(main);
				NewPart(mp, "SR-GASKET", "", 2);
				RunAnswering(() => Click(mp, "c1AddStock_Click"), AddStock(4));
				Get<TextBox>(Get<Control>(mp, "inspectionInfo1"), "txtInsp_PO").Text = "PO-5521";
				((RensaTra.MasterParts.MasterParts)mp).SaveInfo();
				Assert.Equal(1, db.Count("SELECT COUNT(*) FROM MParts_Stock WHERE part_number = 'SR-GASKET' AND inspect_po = 'PO-5521'"));
			}
			finally
			{
				main.Dispose();
			}
		}

		// the Inspect tab shows the stock row's P/O and lot again when the part is shown again
		[Fact]
		public void MasterParts_PartShownAgain_InspectTabShowsItsPOAndLot()
		{
			RensaTra.mdiMain main = new RensaTra.mdiMain();
			try
			{
				RensaTra.MasterParts.MasterParts mp = (RensaTra.MasterParts.MasterParts)OpenMasterParts(main);
				NewPart(mp, "SR-FILTER", "", 2);
				RunAnswering(() => Click(mp, "c1AddStock_Click"), AddStock(3));
				Control inspect = Get<Control>(mp, "inspectionInfo1");
				Get<TextBox>(inspect, "txtInsp_PO").Text = "PO-77123";
				Get<TextBox>(inspect, "txtLot").Text = "LOT-A19";
				NewPart(mp, "SR-HOSE", "", 1);
				mp.ManuallyGotoPart("SR-FILTER");
				Assert.Equal("PO-77123", Get<TextBox>(inspect, "txtInsp_PO").Text);
				Assert.Equal("LOT-A19", Get<TextBox>(inspect, "txtLot").Text);
			}
			finally
			{
				main.Dispose();
			}
		}

		// Order for Stock prints the cheapest of the part's two vendor prices and its vendor.
		[Fact]
		public void MasterParts_OrderForStock_PrintsTheCheapestVendorPrice()
		{
			foreach (string v in new[] { "Prop Depot", "Cheap Aero" })
				if (db.Count("SELECT COUNT(*) FROM Vendors WHERE vendor = '" + v + "'") == 0) db.Exec("INSERT INTO Vendors (vendor) VALUES ('" + v + "')");
			RensaTra.mdiMain main = new RensaTra.mdiMain();
			try
			{
				Form mp = OpenMasterParts(main);
				NewPart(mp, "OS-GOVERNOR", "", 900, "1");
				Get<C1.Win.C1Input.C1NumericEdit>(mp, "c1MinLevel").Value = 3.0;
				((RensaTra.MasterParts.MasterParts)mp).SaveInfo();
				Get<TabControl>(mp, "tabControl1").SelectedTab = Get<TabPage>(mp, "tbPricing");
				Get<Button>(mp, "cmdPricingInfo").PerformClick();
				Form prices = Get<Form>(mp, "myVendPricing");
				foreach (string[] q in new[] { new[] { "Prop Depot", "845" }, new[] { "Cheap Aero", "812.5" } })
					RunAnswering(() => ((Button)prices.Controls["cmdAdd"]).PerformClick(),
						f => { Get<C1.Win.C1List.C1Combo>(f, "c1Combo").Text = q[0]; Get<Button>(f, "cmdOK").PerformClick(); return true; }, EnterText(q[1]));
				prices.Close();

				RunAnswering(() => Click(mp, "Preview_Click"), ChooseReport("Order for Stock"));
				string[] order = TakePreview();
				Assert.Contains("OS-GOVERNOR", order[1]);
				Assert.Contains("Cheap Aero", order[1]);
				Assert.Contains(812.5.ToString("c"), order[1]);
				Assert.DoesNotContain("Prop Depot", order[1]);
			}
			finally
			{
				main.Dispose();
			}
		}

		// P/O Totals' Print/Preview list offers the outstanding parts by part number: the ordered parts of two P/Os.
		[Fact]
		public void POTotals_OutstandingPartsByPartNumber_OfTwoOrderedPOs()
		{
			foreach (string v in new[] { "Hose Depot", "Seal Supply" })
				if (db.Count("SELECT COUNT(*) FROM Vendors WHERE vendor = '" + v + "'") == 0) db.Exec("INSERT INTO Vendors (vendor) VALUES ('" + v + "')");
			RensaTra.mdiMain main = new RensaTra.mdiMain();
			try
			{
				OpenFromMenu(main, "c1Vendors_Click", "myFrm_Vendors").Close();
				foreach (string[] line in new[] { new[] { "Hose Depot", "OB-HOSE-6", "4" }, new[] { "Seal Supply", "OB-ORING-2", "9" } })
				{
					RunAnswering(() => Click(main, "c1Create_PartsPO_Click"),
						f => { Get<C1.Win.C1List.C1Combo>(f, "c1Vendor").Text = line[0]; Get<Button>(f, "cmdContinue").PerformClick(); return true; });
					Form po = Get<Form>(main, "myFrm_PO_Parts");
					RunAnswering(() => Click(po, "c1NewPart_Click"), EnterText(line[1]), EnterText(line[2]), EnterText("5"),
						f => { Get<C1.Win.C1List.C1Combo>(f, "c1Combo").Text = "Stock"; Get<Button>(f, "cmdOK").PerformClick(); return true; });
					Get<ComboBox>(po, "cmbStatus").SelectedItem = "Ordered";
					po.Close();
				}

				RensaTra.Admin.PO_Totals totals = new RensaTra.Admin.PO_Totals(main.mySettings);
				bool offered = false;
				RunAnswering(() => Click(totals, "c1Preview_Click"), f =>
				{
					offered = Get<ComboBox>(f, "cmbList").Items.Contains("Outstanding Parts (By Part Number)");
					if (!offered) { Get<Button>(f, "cmdCancel").PerformClick(); return true; }
					return ChooseReport("Outstanding Parts (By Part Number)")(f);
				});
				Assert.True(offered);
				string[] outstanding = TakePreview();
				Assert.Equal("Outstanding Parts (By Part Number)", outstanding[0]);
				Assert.Contains("OB-HOSE-6", outstanding[1]);
				Assert.Contains("OB-ORING-2", outstanding[1]);
				Assert.Contains("Seal Supply", outstanding[1]);
				totals.Dispose();
			}
			finally
			{
				main.Dispose();
			}
		}
	}
}
