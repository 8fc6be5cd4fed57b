// A parts P/O's New Part orders for a W/O item, an OTC invoice or an aircraft's owner stock; a service
// P/O's New Item keeps the labor and parts to bill, which Update Items' outside repair bills; the P/O's Est. Arrival
// Date prints on the service P/O printout and the Outstanding Service report. The P/O screen as PurchaseOrderTests drives it.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using StartupTests;
using Xunit;

namespace POTests
{
	[Collection("PO")]
	public class POItemDestinationsChargesTests : IClassFixture<StartupDb>
	{
		/// <summary>
		/// Static is included because Call passes a null target for PurchaseOrderTests' static
		/// helpers.
		/// </summary>
		const BindingFlags ANY = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
		private readonly StartupDb db;
		public POItemDestinationsChargesTests(StartupDb db) { this.db = db; }

		static object Call(object o, string method, params object[] args) { return typeof(PurchaseOrderTests).GetMethod(method, ANY).Invoke(o, args); }
		/// <summary>
		/// Unlike Call, this looks the handler up on the screen itself, passing null for both
		/// sender and arguments.
		/// </summary>
		static void Click(object o, string handler) { o.GetType().GetMethod(handler + "_Click", ANY).Invoke(o, new object[] { null, null }); }
		/// <summary>
		/// Passes the answers as a queue with null for the helper's two remaining arguments. It
		/// returns what the run reported.
		/// </summary>
		static List<string> Driving(Action step, params string[] answers) { return (List<string>)Call(null, "Driving", step, new Queue<string>(answers), null, null); }

		[Fact]
		public void PartsPO_NewPart_ForAWOItem_AnOTCInvoice_AndOwnerStock_ArrivesInOwnerStock()
		{
			// The 'In Work' status is added only when missing, so these tests can share one
			// database in any order.
			if (db.Count("SELECT count(*) FROM WO_Status WHERE status = 'In Work'") == 0) db.Exec("INSERT INTO WO_Status (status, status_type) VALUES ('In Work', 'Open')");
			db.Exec("INSERT INTO WO_Overview (work_order, loc_id, status, is_ro, is_quote) VALUES ('W-7804', 'Main', 'In Work', 0, 0)");
			db.Exec("INSERT INTO WO_Estimate (fid, item_num) SELECT id, 1 FROM WO_Overview WHERE work_order = 'W-7804'");
			db.Exec("INSERT INTO OTC_Overview (num, cust_id, status, loc_id, company_name, is_invoice) VALUES (7804, 1, 'Open', 'Main', '', 1)");
			db.Exec("INSERT INTO Aircraft (nnumber, make, model) VALUES ('N784AB', 'Cessna', '172')");
			db.Exec("INSERT INTO MParts (part_number, descrip, general_cost) VALUES ('AN6-12A', 'Bolt', 4)");
			PurchaseOrderTests h = new PurchaseOrderTests(db);
			RensaTra.mdiMain main = (RensaTra.mdiMain)Call(h, "Main");
			// individual inspection on at the location (no screen sets it), read as login reads it
			db.Exec("UPDATE Options SET parts_indiv_inspect = 1 WHERE loc_id = 'Main'; IF @@ROWCOUNT = 0 INSERT INTO Options (loc_id, parts_indiv_inspect) VALUES ('Main', 1)");
			// main read its options when it was built, so they are read again for the new setting
			// to count.
			main.GetType().GetMethod("LoadOptionSettings", ANY).Invoke(main, null);
			RensaTra.PO.POMainScreen po = (RensaTra.PO.POMainScreen)Call(h, "NewPO", main, "Dest Supply", false);
			Driving(() => Click(po, "c1NewPart"), "AN6-10A", "2", "1.5", "Work Order: W-7804", "1");
			Driving(() => Click(po, "c1NewPart"), "AN6-11A", "1", "2", "OTC Invoice: 7804");
			Driving(() => Click(po, "c1NewPart"), "AN6-12A", "3", "4", "Stock (Owner): N784AB");

			// A FROM and WHERE prefix ending in AND, shared by the three queries below, with each
			// query adding its own conditions.
			string fid = " FROM PO_Parts_Dest d, PO_Parts p WHERE d.fid = p.id AND p.fid = " + po.LoadedPOID + " AND ";
			Assert.Equal(1, db.Count("SELECT count(*)" + fid + "p.part_number = 'AN6-10A' AND d.dest = 'Work Order' AND d.dest_num = 'W-7804' AND d.dest_item = 1"));
			Assert.Equal(1, db.Count("SELECT count(*)" + fid + "p.part_number = 'AN6-11A' AND d.dest = 'OTC Invoice' AND d.dest_num = '7804'"));
			Assert.Equal(1, db.Count("SELECT count(*)" + fid + "p.part_number = 'AN6-12A' AND d.dest = 'Stock (Owner)' AND d.dest_num = 'N784AB'"));

			// Parts Arrived: the owner's 3 go to stock under the registration
			Call(h, "SelectLine", po, 3);
			// Driving is called with Receive(3.0) as its last argument, so the check-in receives 3
			// of the selected line.
			Call(null, "Driving", (Action)(() => Click(po, "c1CheckIn")), null, null, Call(null, "Receive", 3.0));
			// The owner's stock is kept under the registration as cust_id.
			Assert.Equal(3, db.Count("SELECT sum(qty) FROM MParts_Stock WHERE part_number = 'AN6-12A' AND cust_id = 'N784AB'"));
			po.Close();
			main.Dispose();
		}

		[Fact]
		public void ServicePO_NewItem_ChargesToBill_UpdateItems_OutsideRepairBillsThem()
		{
			if (db.Count("SELECT count(*) FROM WO_Status WHERE status = 'In Work'") == 0) db.Exec("INSERT INTO WO_Status (status, status_type) VALUES ('In Work', 'Open')");
			db.Exec("INSERT INTO WO_Overview (work_order, loc_id, status, is_ro, is_quote) VALUES ('W-7807', 'Main', 'In Work', 0, 0)");
			db.Exec("INSERT INTO WO_Estimate (fid, item_num) SELECT id, 1 FROM WO_Overview WHERE work_order = 'W-7807'");
			PurchaseOrderTests h = new PurchaseOrderTests(db);
			RensaTra.mdiMain main = (RensaTra.mdiMain)Call(h, "Main");
			RensaTra.PO.POMainScreen po = (RensaTra.PO.POMainScreen)Call(h, "NewPO", main, "Charge Props", true);
			// The costs 150 and 40 and the charges 220 and 60 are those the query below checks on
			// the outside repair.
			Driving(() => Click(po, "c1NewPart"), "HC-7807", "Overhaul hub", "150", "40", "220", "60", "W-7807", "1");
			// Update Items must report exactly this one message.
			Assert.Equal(new[] { "The items were updated." }, Driving(() => Click(po, "c1UpdateItems")));

			Assert.Equal(1, db.Count("SELECT count(*) FROM WO_OutsideRepair r, WO_Estimate e, WO_Overview o WHERE r.fid = e.id AND e.fid = o.id AND o.work_order = 'W-7807' " +
				"AND r.labor_charge = 220 AND r.parts_charge = 60 AND r.labor_cost = 150 AND r.parts_cost = 40"));
			po.Close();
			main.Dispose();
		}

		[Fact]
		public void ServicePO_EstArrivalDate_OnThePrintout_AndOutstandingServiceReport()
		{
			PurchaseOrderTests h = new PurchaseOrderTests(db);
			RensaTra.mdiMain main = (RensaTra.mdiMain)Call(h, "Main");
			RensaTra.PO.POMainScreen po = (RensaTra.PO.POMainScreen)Call(h, "NewPO", main, "Arrive Props", true);
			Driving(() => Click(po, "c1NewPart"), "HC-7808", "Reseal", "80", "0", "80", "0", "Stock");
			// The expected date is in the current culture's short format, as the previews are
			// compared as text.
			string arrive = new DateTime(2026, 4, 17).ToShortDateString();
			((C1.Win.C1Input.C1DateEdit)po.GetType().GetField("c1EstArrival", ANY).GetValue(po)).Value = new DateTime(2026, 4, 17);

			// The preview's text is taken by report name in the next line.
			POPrintChoicesTests.Driving(() => Click(po, "c1Preview"), new Queue<string>(new[] { "Purchase Order" }), 0);
			Assert.Contains(arrive, POPrintChoicesTests.TakePreview("Purchase Order"));
			po.Close();

			RensaTra.Admin.PO_Totals totals = new RensaTra.Admin.PO_Totals(main.mySettings);
			POPrintChoicesTests.Driving(() => Click(totals, "c1Preview"), new Queue<string>(new[] { "Outstanding Service (By Destination)" }), 0);
			Assert.Contains(arrive, POPrintChoicesTests.TakePreview("Outstanding Service (By Destination)"));
			totals.Close();
			totals.Dispose();
			main.Dispose();
		}

		// The Outstanding Service report prints each W/O item's lines under that item's own header, the W/O's registration after it
		[Fact]
		public void ServicePO_TwoItemsOfOneWO_OutstandingServiceReport_EachUnderItsItem()
		{
			if (db.Count("SELECT count(*) FROM WO_Status WHERE status = 'In Work'") == 0) db.Exec("INSERT INTO WO_Status (status, status_type) VALUES ('In Work', 'Open')");
			db.Exec("INSERT INTO WO_Overview (work_order, loc_id, status, is_ro, is_quote, nnumber) VALUES ('W-8402', 'Main', 'In Work', 0, 0, 'N842AB')");
			// Two items, 2 and 3, on one W/O, one line for each below.
			db.Exec("INSERT INTO WO_Estimate (fid, item_num) SELECT id, 2 FROM WO_Overview WHERE work_order = 'W-8402' UNION ALL SELECT id, 3 FROM WO_Overview WHERE work_order = 'W-8402'");
			PurchaseOrderTests h = new PurchaseOrderTests(db);
			RensaTra.mdiMain main = (RensaTra.mdiMain)Call(h, "Main");
			RensaTra.PO.POMainScreen po = (RensaTra.PO.POMainScreen)Call(h, "NewPO", main, "Item Props", true);
			Driving(() => Click(po, "c1NewPart"), "HC-8402", "Overhaul hub", "100", "0", "100", "0", "W-8402", "2");
			Driving(() => Click(po, "c1NewPart"), "HC-8403", "Overhaul blade", "100", "0", "100", "0", "W-8402", "3");
			po.Close();

			RensaTra.Admin.PO_Totals totals = new RensaTra.Admin.PO_Totals(main.mySettings);
			POPrintChoicesTests.Driving(() => Click(totals, "c1Preview"), new Queue<string>(new[] { "Outstanding Service (By Destination)" }), 0);
			List<string> text = POPrintChoicesTests.TakePreview("Outstanding Service (By Destination)");
			// FindAll keeps the preview's order, so each header must come directly before its own
			// line.
			Assert.Equal(new[] { "Work Order: W-8402, Item 2 (N842AB)", "HC-8402", "Work Order: W-8402, Item 3 (N842AB)", "HC-8403" }, text.FindAll(t => t.Contains("W-8402") || t.StartsWith("HC-840")));
			totals.Close();
			totals.Dispose();
			main.Dispose();
		}

		// Outstanding Parts (By Part Number) costs each destination's quantity at its line's price; Qty in Stock counts an owner's stock too
		[Fact]
		public void PartsPO_LineForTwoDestinations_OutstandingParts_CostsEachDestination_CountsOwnerStock()
		{
			if (db.Count("SELECT count(*) FROM WO_Status WHERE status = 'In Work'") == 0) db.Exec("INSERT INTO WO_Status (status, status_type) VALUES ('In Work', 'Open')");
			db.Exec("INSERT INTO WO_Overview (work_order, loc_id, status, is_ro, is_quote) VALUES ('W-8903', 'Main', 'In Work', 0, 0)");
			db.Exec("INSERT INTO WO_Estimate (fid, item_num) SELECT id, 2 FROM WO_Overview WHERE work_order = 'W-8903'");
			db.Exec("INSERT INTO OTC_Overview (num, cust_id, status, loc_id, company_name, is_invoice) VALUES (8903, 1, 'Open', 'Main', '', 1)");
			db.Exec("INSERT INTO MParts (part_number, descrip, general_cost) VALUES ('AN4-8903', 'Bolt', 15)");
			// 7 of the part are in an owner's stock, not 'Stock', and Qty in Stock must still
			// count them.
			db.Exec("INSERT INTO MParts_Stock (part_number, loc_id, cust_id, qty) VALUES ('AN4-8903', 'Main', 'N893AB', 7)");
			PurchaseOrderTests h = new PurchaseOrderTests(db);
			RensaTra.mdiMain main = (RensaTra.mdiMain)Call(h, "Main");
			RensaTra.PO.POMainScreen po = (RensaTra.PO.POMainScreen)Call(h, "NewPO", main, "Line Supply", false);
			// The same part on one line twice, for two destinations.
			Driving(() => Click(po, "c1NewPart"), "AN4-8903", "2", "15", "Work Order: W-8903", "2");
			Driving(() => Click(po, "c1NewPart"), "AN4-8903", "3", "15", "OTC Invoice: 8903");
			((ComboBox)po.GetType().GetField("cmbStatus", ANY).GetValue(po)).SelectedItem = "Ordered";
			po.Close();

			RensaTra.Admin.PO_Totals totals = new RensaTra.Admin.PO_Totals(main.mySettings);
			POPrintChoicesTests.Driving(() => Click(totals, "c1Preview"), new Queue<string>(new[] { "Outstanding Parts (By Part Number)" }), 0);
			List<string> text = POPrintChoicesTests.TakePreview("Outstanding Parts (By Part Number)");
			// Reads the value that follows the first "Qty in Stock" after the part number.
			Assert.Equal("7", text[text.IndexOf("Qty in Stock", text.IndexOf("AN4-8903")) + 1]);
			// 2 × 15 = 30, formatted with "n" as the preview prints it. It sits three entries
			// after the destination.
			Assert.Equal(30.0.ToString("n"), text[text.IndexOf("Work Order: W-8903, Item 2") + 3]);
			// 3 × 15 = 45.
			Assert.Equal(45.0.ToString("n"), text[text.IndexOf("OTC Invoice: 8903") + 3]);
			totals.Close();
			totals.Dispose();
			main.Dispose();
		}

		// The outstanding reports list the lines still to come of every P/O neither Void nor Completed (a new one is Open), a service line under its master part's description
		[Fact]
		public void OpenAndVoidPOs_OutstandingPartsAndService_ListTheOpenOne_UnderTheMasterDescription()
		{
			db.Exec("INSERT INTO MParts (part_number, descrip) VALUES ('HC-9205', 'Propeller hub')");
			PurchaseOrderTests h = new PurchaseOrderTests(db);
			RensaTra.mdiMain main = (RensaTra.mdiMain)Call(h, "Main");
			// Each status gets one parts P/O and one service P/O, each with one line.
			foreach (string status in new[] { "Open", "Void" })
			{
				RensaTra.PO.POMainScreen po = (RensaTra.PO.POMainScreen)Call(h, "NewPO", main, status + " Supply", false);
				Driving(() => Click(po, "c1NewPart"), "AN-9205-" + status, "2", "3", "Stock");
				((ComboBox)po.GetType().GetField("cmbStatus", ANY).GetValue(po)).SelectedItem = status;
				po.Close();
				po = (RensaTra.PO.POMainScreen)Call(h, "NewPO", main, status + " Props", true);
				// Only the open service line uses the part number that has a master description.
				Driving(() => Click(po, "c1NewPart"), status == "Open" ? "HC-9205" : "HC-9206", "Reseal", "80", "0", "80", "0", "Stock");
				((ComboBox)po.GetType().GetField("cmbStatus", ANY).GetValue(po)).SelectedItem = status;
				po.Close();
			}

			RensaTra.Admin.PO_Totals totals = new RensaTra.Admin.PO_Totals(main.mySettings);
			POPrintChoicesTests.Driving(() => Click(totals, "c1Preview"), new Queue<string>(new[] { "Outstanding Parts (By Part Number)" }), 0);
			Assert.Equal(new[] { "AN-9205-Open" }, POPrintChoicesTests.TakePreview("Outstanding Parts (By Part Number)").FindAll(t => t.StartsWith("AN-9205")));
			POPrintChoicesTests.Driving(() => Click(totals, "c1Preview"), new Queue<string>(new[] { "Outstanding Service (By Destination)" }), 0);
			List<string> text = POPrintChoicesTests.TakePreview("Outstanding Service (By Destination)");
			// The open line is listed under its master part's description, not under "Reseal".
			Assert.Equal(new[] { "HC-9205", "Propeller hub" }, text.FindAll(t => t.StartsWith("HC-920") || t == "Propeller hub"));
			totals.Close();
			totals.Dispose();
			main.Dispose();
		}

		// Outstanding Parts' Total Cost is the cost of what is still out: 2 of 4 at 12.34 received leave 24.68
		[Fact]
		public void PartlyReceivedLine_OutstandingPartsByPartNumber_CostsWhatIsStillOut()
		{
			PurchaseOrderTests h = new PurchaseOrderTests(db);
			RensaTra.mdiMain main = (RensaTra.mdiMain)Call(h, "Main");
			RensaTra.PO.POMainScreen po = (RensaTra.PO.POMainScreen)Call(h, "NewPO", main, "Half Supply", false);
			Driving(() => Click(po, "c1NewPart"), "AN-9602", "4", "12.34", "Stock");
			Call(h, "SelectLine", po, 1);
			// 2 of the 4 ordered are received, so 2 remain out.
			Call(null, "Driving", (Action)(() => Click(po, "c1CheckIn")), null, null, Call(null, "Receive", 2.0));
			po.Close();

			RensaTra.Admin.PO_Totals totals = new RensaTra.Admin.PO_Totals(main.mySettings);
			POPrintChoicesTests.Driving(() => Click(totals, "c1Preview"), new Queue<string>(new[] { "Outstanding Parts (By Part Number)" }), 0);
			List<string> text = POPrintChoicesTests.TakePreview("Outstanding Parts (By Part Number)");
			// 2 outstanding × 12.34 = 24.68.
			Assert.Contains("24.68", text);
			// The full 4 × 12.34 = 49.36 must not be printed.
			Assert.DoesNotContain("49.36", text);
			totals.Dispose();
			main.Dispose();
		}
	}
}
