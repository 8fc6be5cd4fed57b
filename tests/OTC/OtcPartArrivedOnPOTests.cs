// A part ordered on a P/O for a counter sale is shipped, on arrival, on the invoice's line that waits for it, and
// processing the invoice leaves the stock as it was.
using StartupTests;
using Xunit;

using static OTCTests.OtcTests; // the counter sales screen's helpers: Field, Click, Answering

namespace OTCTests
{
	public class OtcPartArrivedOnPOTests : IClassFixture<StartupDb>
	{
		private readonly StartupDb db;

		public OtcPartArrivedOnPOTests(StartupDb db) { this.db = db; }

		// 5 in stock; the invoice's taxable line of 3 is edited to ship none (short), its 3 are ordered from P/O Info onto the
		// open parts P/O, arrive, and the invoice is processed: one line, 3 shipped and taxed, the stock still 5
		[Fact]
		public void PartArrivedForAnInvoice_ShipsOnItsLine_AndProcessingLeavesTheStock()
		{
			db.Exec("INSERT INTO Customers (name, city, inactive, taxable) VALUES ('K78 Wings', 'Salina', 0, 1)");
			db.Exec("INSERT INTO Customers_OTCInfo (fid, cust_id) VALUES (" + db.Count("SELECT id FROM Customers WHERE name = 'K78 Wings'") + ", 7805)");
			db.Exec("INSERT INTO MParts (part_number, descrip, general_cost, general_retail) VALUES ('K78-GSK', 'Gasket', 4, 9)");
			db.Exec("INSERT INTO MParts_Stock (part_number, loc_id, cust_id, qty) VALUES ('K78-GSK', 'K78-OTC', 'Stock', 5)");
			RensaTra.mdiMain main = new RensaTra.mdiMain();
			main.mySettings = new RensaTra.Settings();
			main.mySettings.dbString = db.dbString; main.mySettings.strUserName = "admin"; main.mySettings.glb_LocNow = "K78-OTC"; main.mySettings.MainCompany = "Prop Shop";
			Answering(() => Click(main, "c1NewOTCInvoice"), "K78 Wings");
			RensaTra.OTC.OTCMainScreen inv = Field<RensaTra.OTC.OTCMainScreen>(main, "frmOTC_Invoice");
			Answering(() => Click(inv, "c1New"), "K78-GSK", "3");
			long id = inv.LoadedID;
			// short: the line edited to ship none now
			Field<C1.Win.C1FlexGrid.C1FlexGrid>(inv, "c1List").Select(1, 1);
			Answering(() => inv.GetType().GetMethod("LoadEditFromList", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(inv, null), "3", "0", "9");
			Assert.Equal(1, db.Count("SELECT COUNT(*) FROM OTC_Parts WHERE fid = " + id + " AND qty_need = 3 AND qty_ship = 0"));
			db.Exec("INSERT INTO PO_Overview (loc_id, company_name, status, vendor, po, date_ordered) VALUES ('K78-OTC', 'Prop Shop', 'Ordered', 'Aero Supply', '7805', getdate())");
			long po = db.Count("SELECT id FROM PO_Overview WHERE po = '7805'");
			// ordered from P/O Info (Options > Show Outstanding Parts) onto the parts P/O open on the main window
			main.OpenPO(po, false);
			Click(inv, "c1OutstandParts");
			RensaTra.OTC.POInfo info0 = Field<RensaTra.OTC.POInfo>(inv, "myPOInfo");
			info0.LoadList(); // as its Load does (the main window is not shown here)
			Field<C1.Win.C1FlexGrid.C1FlexGrid>(info0, "c1List").Select(1, 1);
			Assert.Empty(Answering(() => Click(info0, "cmdPO_Screen"), "3"));
			info0.Close();
			Assert.Equal(1, db.Count("SELECT COUNT(*) FROM PO_Parts_Dest d, PO_Parts p WHERE d.fid = p.id AND p.fid = " + po + " AND d.dest = 'OTC Invoice' AND d.qty = 3"));

			// Parts Arrived: the 3 into the invoice's destination
			EBisLib.Records.PO.Parts.Destinations dest = new EBisLib.Records.PO.Parts.Destinations(db.dbString, "admin");
			dest.Load(db.Count("SELECT d.id FROM PO_Parts_Dest d, PO_Parts p WHERE d.fid = p.id AND p.fid = " + po));
			EBisLib.Records.PO.Parts.DestinationInfo info = new EBisLib.Records.PO.Parts.DestinationInfo();
			EBisLib.Records.PO.Parts.ClearDestinationInfo.Clear(ref info);
			info.PartNumber = "K78-GSK"; info.PartDescription = "Gasket"; info.LocationID = "K78-OTC"; info.CompanyName = "Prop Shop"; info.PONumber = "7805"; info.Cost = 4; info.RetailPrice = 9;
			dest.AddtoDestination(info, 3);

			inv.LoadInvoice(id);
			Field<System.Windows.Forms.ComboBox>(inv, "cmbStatus").SelectedItem = "Processed";
			Assert.Equal(1, db.Count("SELECT COUNT(*) FROM OTC_Parts WHERE fid = " + id));
			Assert.Equal(1, db.Count("SELECT COUNT(*) FROM OTC_Parts WHERE fid = " + id + " AND qty_ship = 3 AND taxable = 1"));
			Assert.Equal(5, db.Count("SELECT sum(qty) FROM MParts_Stock WHERE part_number = 'K78-GSK'"));
			inv.Close();
			main.Dispose();
		}
	}
}
