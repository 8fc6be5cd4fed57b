// Parts sold on line services and returned on a counter sale in the part's usage; a serialized part
// sold on line services takes its pieces, and removing the line puts them back. A part line removed puts its
// quantity back into the shop row at the row's cost.
using System;
using System.Windows.Forms;
using Xunit;

namespace MasterPartsTests
{
	public partial class MasterPartsTests
	{
		RensaTra.Fuel.Fuel_Main LineServicesInvoice(RensaTra.mdiMain main, int num)
		{
			db.Exec("INSERT INTO Fuel_Invoice (num, loc_id, status, date_created) VALUES (" + num + ", 'L1', 'Open', GETDATE())");
			RensaTra.Fuel.Fuel_Main inv = new RensaTra.Fuel.Fuel_Main(main.mySettings);
			inv.LoadInvoice(db.Count("SELECT id FROM Fuel_Invoice WHERE num = " + num));
			return inv;
		}

		// 2 sold on line services, 3 sold on a counter sale and 1 of them returned: the part's usage is 4.
		[Fact]
		public void PartsUsage_CountsLineServicesSales_ReturnsTakenOff()
		{
			db.Exec("INSERT INTO Customers (name, city, inactive) VALUES ('Return Air', 'Tulsa', 0)");
			db.Exec("INSERT INTO Customers_OTCInfo (fid, cust_id) VALUES (" + db.Count("SELECT id FROM Customers WHERE name = 'Return Air'") + ", 8379)");
			RensaTra.mdiMain main = new RensaTra.mdiMain();
			try
			{
				Form mp = OpenMasterParts(main);
				main.mySettings.MainCompany = "Prop Shop";
				NewPart(mp, "LSU-79", "", 3, "10");
				Assert.Equal("Success", LineServicesInvoice(main, 7921).AddItem("LSU-79", 2));

				OTCTests.OtcTests.Answering(() => Click(main, "c1NewOTCInvoice_Click"), "Return Air");
				RensaTra.OTC.OTCMainScreen otc = Get<RensaTra.OTC.OTCMainScreen>(main, "frmOTC_Invoice");
				OTCTests.OtcTests.Answering(() => Click(otc, "c1New_Click"), "LSU-79", "3");
				Get<ComboBox>(otc, "cmbStatus").SelectedItem = "Processed";
				// the return opens in the invoice screen; its line returns 1 at its price
				OTCTests.OtcTests.Answering(() => Click(otc, "c1Returns_Click"));
				Get<C1.Win.C1FlexGrid.C1FlexGrid>(otc, "c1List").Select(1, 1);
				OTCTests.OtcTests.Answering(() => otc.GetType().GetMethod("LoadEditFromList", ANY).Invoke(otc, null), "1", "-14");
				Get<ComboBox>(otc, "cmbStatus").SelectedItem = "Processed";
				otc.Close();
				Assert.Equal(6, db.Count("SELECT SUM(qty) FROM MParts_Stock WHERE part_number = 'LSU-79' AND loc_id = 'L1'"));

				((RensaTra.MasterParts.MasterParts)mp).ManuallyGotoPart("LSU-79");
				Assert.Equal("4.00", Get<TextBox>(mp, "txtUsage").Text);
			}
			finally
			{
				main.Dispose();
			}
		}

		// A serialized part with pieces S1 and S2 sold on line services: the sale takes S1, the one piece left refuses a sale
		// of 2; removing the line puts S1 back in stock and takes it out of the usage.
		[Fact]
		public void LineServices_SerializedPart_TakesItsPieces_RemovingTheLinePutsThemBack()
		{
			RensaTra.mdiMain main = new RensaTra.mdiMain();
			try
			{
				Form mp = OpenMasterParts(main);
				NewPart(mp, "LSS-79", "Serialized", 40, "S1-79", "S2-79");
				RensaTra.Fuel.Fuel_Main inv = LineServicesInvoice(main, 7931);
				Assert.Equal("Success", inv.AddItem("LSS-79", 1));
				Assert.Equal(0, db.Count("SELECT count(*) FROM MParts_Serial WHERE serial = 'S1-79'"));
				Assert.StartsWith("Only 1.00", inv.AddItem("LSS-79", 2));

				Get<C1.Win.C1FlexGrid.C1FlexGrid>(inv, "c1List").Select(1, 1);
				RunAnswering(() => Click(inv, "cmdRemoveLine_Click"), f => { f.DialogResult = DialogResult.Yes; return true; });
				Assert.Equal(2, db.Count("SELECT count(*) FROM MParts_Serial WHERE part_number = 'LSS-79' AND loc_id = 'L1' AND serial IN ('S1-79', 'S2-79')"));
				((RensaTra.MasterParts.MasterParts)mp).ManuallyGotoPart("LSS-79");
				Assert.Equal("0.00", Get<TextBox>(mp, "txtUsage").Text);
				inv.Dispose();
			}
			finally
			{
				main.Dispose();
			}
		}

		// A shop row of 6 at 10.00 of a part at general cost 7.00: a line of 2 leaves 4; Remove Line makes it 6 at 10.00 again.
		[Fact]
		public void LineServices_RemoveLine_ShopRowKeepsItsCost()
		{
			RensaTra.mdiMain main = new RensaTra.mdiMain();
			try
			{
				Form mp = OpenMasterParts(main);
				NewPart(mp, "LSC-93", "", 7);
				db.Exec("INSERT INTO MParts_Stock (part_number, loc_id, cust_id, qty, cost) VALUES ('LSC-93', 'L1', 'Stock', 6, 10)");
				RensaTra.Fuel.Fuel_Main inv = LineServicesInvoice(main, 9321);
				Assert.Equal("Success", inv.AddItem("LSC-93", 2));
				Assert.Equal(4, db.Count("SELECT qty FROM MParts_Stock WHERE part_number = 'LSC-93' AND cost = 10"));
				Get<C1.Win.C1FlexGrid.C1FlexGrid>(inv, "c1List").Select(1, 1);
				RunAnswering(() => Click(inv, "cmdRemoveLine_Click"), f => { f.DialogResult = DialogResult.Yes; return true; });
				Assert.Equal(10, db.Count("SELECT cost FROM MParts_Stock WHERE part_number = 'LSC-93' AND qty = 6"));
				inv.Dispose();
			}
			finally
			{
				main.Dispose();
			}
		}
	}
}
