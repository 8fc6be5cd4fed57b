// The master parts screen's usage, lost sales and stock by location (003 MasterParts, EBisLib's MasterParts records),
// against the SQL Server stand-in and a catalog made by UpgradeDB3_2005 (010).
using System;
using System.Windows.Forms;
using Xunit;

namespace MasterPartsTests
{
	public partial class MasterPartsTests
	{
		// the date range of the parts usage printouts: today
		static Func<Form, bool> Today()
		{
			return f =>
			{
				Get<C1.Win.C1Input.C1DateEdit>(f, "c1From").Value = DateTime.Today;
				Get<C1.Win.C1Input.C1DateEdit>(f, "c1To").Value = DateTime.Today;
				Get<Button>(f, "cmdOK").PerformClick();
				return true;
			};
		}

		// A processed counter sales invoice takes the part from stock and counts it in its usage: the Usage counter
		// shows it and both Parts Usage printouts print it.
		[Fact]
		public void MasterParts_PartsUsage_OfAProcessedInvoice_CountedAndPrinted()
		{
			db.Exec("INSERT INTO Customers (name, city, inactive) VALUES ('Usage Air', 'Tulsa', 0)");
			db.Exec("INSERT INTO Customers_OTCInfo (fid, cust_id) VALUES (" + db.Count("SELECT id FROM Customers WHERE name = 'Usage Air'") + ", 8341)");
			RensaTra.mdiMain main = new RensaTra.mdiMain();
			try
			{
				EBisLib.Records.DCG parts = new EBisLib.Records.DCG(db.dbString, "MParts", "part_number");
				parts.Load();
				typeof(RensaTra.mdiMain).GetField("myDCG_Parts", ANY).SetValue(main, parts);
				Form mp = OpenFromMenu(main, "c1MasterParts_Click", "myFrm_MParts");
				main.mySettings.MainCompany = "Prop Shop";
				NewPart(mp, "PU-1", "", 3, "10");

				OTCTests.OtcTests.Answering(() => Click(main, "c1NewOTCInvoice_Click"), "Usage Air");
				RensaTra.OTC.OTCMainScreen inv = Get<RensaTra.OTC.OTCMainScreen>(main, "frmOTC_Invoice");
				OTCTests.OtcTests.Answering(() => Click(inv, "c1New_Click"), "PU-1", "4");
				Get<ComboBox>(inv, "cmbStatus").SelectedItem = "Processed";
				inv.Close();
				Assert.Equal(6, db.Count("SELECT SUM(qty) FROM MParts_Stock WHERE part_number = 'PU-1' AND loc_id = 'L1'"));

				((RensaTra.MasterParts.MasterParts)mp).ManuallyGotoPart("PU-1");
				Assert.Equal("4.00", Get<TextBox>(mp, "txtUsage").Text);
				foreach (string report in new[] { "Parts Usage (Detailed)", "Parts Usage (Summary)" })
				{
					Assert.Empty(RunAnswering(() => Click(mp, "Preview_Click"), ChooseReport(report), Today()));
					string[] printed = TakePreview();
					Assert.Equal(report, printed[0]);
					Assert.Contains("PU-1", printed[1]);
				}
			}
			finally
			{
				main.Dispose();
			}
		}

		// A serialized part's stock on the printouts is its pieces. One of three serials deducted on a W/O
		// leaves two: the W/O's All Parts Needed (In Stock) lists the two still needed, Parts Usage prints the two in stock.
		[Fact]
		public void MasterParts_SerializedPartsPiecesInStock_OnAllPartsNeededAndPartsUsage()
		{
			RensaTra.mdiMain main = new RensaTra.mdiMain();
			RensaTra.WO.MainWO wo = null;
			try
			{
				EBisLib.Records.DCG parts = new EBisLib.Records.DCG(db.dbString, "MParts", "part_number");
				parts.Load();
				typeof(RensaTra.mdiMain).GetField("myDCG_Parts", ANY).SetValue(main, parts);
				Form mp = OpenFromMenu(main, "c1MasterParts_Click", "myFrm_MParts");
				NewPart(mp, "SU-82", "Serialized", 300, "SU-A", "SU-B", "SU-C");
				EBisLib.Records.WO.Overview ov = new EBisLib.Records.WO.Overview(db.dbString, "admin");
				ov.AddNew("L1", "Prop Shop", false, false, "N82SU", "Blue Sky Air", "", "");
				EBisLib.Records.WO.Estimate e = new EBisLib.Records.WO.Estimate(db.dbString, "admin");
				e.AddNewItem(ov.PrimaryKey);
				e.Discrepancy = "Magneto timing"; e.OwnerAuthorization = "Yes";
				e.SaveInfo();
				long partID = new EBisLib.Records.WO.Parts(db.dbString, "admin").AddNew(e.PrimaryKey, "SU-82", "", 3);
				wo = new RensaTra.WO.MainWO(main.mySettings, ov.PrimaryKey, 0);
				wo.Show();
				WOTests.WOScreenFormsTests.Call(wo, "OpenPartScreen", partID, false);
				RunAnswering(() => Click(Get<Form>(wo, "myFrm_EditPart"), "c1DeductStock_Click"),
					f => { Get<C1.Win.C1FlexGrid.C1FlexGrid>(f, "c1List").Select(1, 1); WOTests.WOScreenFormsTests.Call(f, "SelectAndClose"); return true; }, f => { f.Close(); return true; });
				Assert.Equal(2, db.Count("SELECT COUNT(*) FROM MParts_Serial WHERE part_number = 'SU-82'"));

				Get<ComboBox>(wo, "cmbReports").SelectedItem = "All Parts Needed (In Stock)";
				Assert.Empty(RunAnswering(() => Get<Button>(wo, "cmdPreview").PerformClick(), f => { f.DialogResult = DialogResult.OK; return true; }));
				Assert.Contains("SU-82", TakePreview()[1]);
				Assert.Empty(RunAnswering(() => Click(mp, "Preview_Click"), ChooseReport("Parts Usage (Detailed)"), Today()));
				string[] printed = TakePreview()[1].Split('\n');
				Assert.Equal("2", printed[Array.IndexOf(printed, "Total Qty Stk", Array.IndexOf(printed, "SU-82")) + 1]);
			}
			finally
			{
				if (wo != null) { wo.Close(); wo.Dispose(); }
				main.Dispose();
			}
		}

		// Add beside the Lost Sales counter records a lost sale of the part shown at the location, and the counter shows it.
		[Fact]
		public void MasterParts_LostSaleAdd_CountedForThePart()
		{
			RensaTra.mdiMain main = new RensaTra.mdiMain();
			try
			{
				EBisLib.Records.DCG parts = new EBisLib.Records.DCG(db.dbString, "MParts", "part_number");
				parts.Load();
				typeof(RensaTra.mdiMain).GetField("myDCG_Parts", ANY).SetValue(main, parts);
				Form mp = OpenFromMenu(main, "c1MasterParts_Click", "myFrm_MParts");
				NewPart(mp, "LS-1", "", 2);
				Click(mp, "lblLostSale_Click");
				Click(mp, "lblLostSale_Click");
				Assert.Equal("2", Get<TextBox>(mp, "txtLostSales").Text);
				Assert.Equal(2, db.Count("SELECT COUNT(*) FROM MParts_LostSales WHERE part_number = 'LS-1' AND loc_id = 'L1'"));
			}
			finally
			{
				main.Dispose();
			}
		}

		// Physical Inventory (By Location) prints the location's stock as the plain one does, serialized pieces too, each
		// with its location (the part's general location where the stock row has none) and retail.
		[Fact]
		public void MasterParts_PhysicalInventoryByLocation_PrintsSerializedPiecesWithTheirLocation()
		{
			RensaTra.mdiMain main = new RensaTra.mdiMain();
			try
			{
				EBisLib.Records.DCG parts = new EBisLib.Records.DCG(db.dbString, "MParts", "part_number");
				parts.Load();
				typeof(RensaTra.mdiMain).GetField("myDCG_Parts", ANY).SetValue(main, parts);
				Form mp = OpenFromMenu(main, "c1MasterParts_Click", "myFrm_MParts");
				NewPart(mp, "BL-MAG", "Serialized", 300);
				Get<TextBox>(mp, "txtGeneralLocation").Text = "Bin Q7";
				Get<C1.Win.C1Input.C1NumericEdit>(mp, "c1ManualRetail").Value = 456.0;
				((RensaTra.MasterParts.MasterParts)mp).SaveInfo();
				RunAnswering(() => Click(mp, "c1AddStock_Click"), EnterSerial("SN-BL1"));

				RunAnswering(() => Click(mp, "Preview_Click"), ChooseReport("Physical Inventory (By Location)"));
				string[] printed = TakePreview();
				Assert.Equal("Physical Inventory (By Location)", printed[0]);
				Assert.Contains("BL-MAG", printed[1]);
				Assert.Contains("Bin Q7", printed[1]);
				Assert.Contains(456.0.ToString("n"), printed[1]);
			}
			finally
			{
				main.Dispose();
			}
		}
	}
}
