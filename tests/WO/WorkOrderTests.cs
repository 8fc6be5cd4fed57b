// Work orders and repair orders (003 WO/) through the calls the main W/O screen makes: create an order for a
// customer's aircraft, its items, labor, a part from master parts taken from stock, an outside repair, sign-offs,
// the invoice and a log book entry, a quote turned into an order, the order found again, a repair order.
// The catalog is the reports' one (ReportsDb); each test works at a location of its own.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using EBisLib.Records.WO;
using ReportsTests;
using Xunit;

namespace WOTests
{
	/// <summary>
	/// Drives the work order records (Overview, Estimate, Parts, Service, Signoffs_ForItem,
	/// OutsideRepair, RO_Info, Lists) against the shared reports database without opening any
	/// screen. NewOrder and NewItem build the order and its items, and some tests write catalog
	/// rows such as parts, stock, sign-off kinds and customers straight into tables with SQL. The
	/// asserts then check order numbering, stock deduction, sign-off status, invoice totals and
	/// report text, log book content, quote conversion, lookup by registration and repair order
	/// data. The "Reports" collection gives every test the same ReportsDb fixture.
	/// </summary>
	[Collection("Reports")]
	public class WorkOrderTests
	{
		/// <summary>
		/// The shared fixture supplies the connection string, Exec for direct SQL and Info for
		/// looking up a report layout by name.
		/// </summary>
		private readonly ReportsDb db;

		public WorkOrderTests(ReportsDb db) { this.db = db; }

		/// <summary>
		/// Always uses the shop "Prop Shop" and the customer "Blue Sky Air"; the flags pick the
		/// kind of order, and the tests pass an empty registration for repair orders.
		/// </summary>
		private Overview NewOrder(string Loc, bool IsRepairOrder, bool IsQuote, string Reg)
		{
			Overview ov = new Overview(db.dbString, "admin");
			ov.AddNew(Loc, "Prop Shop", IsRepairOrder, IsQuote, Reg, "Blue Sky Air", "", "");
			return ov;
		}

		/// <summary>
		/// Auth is the owner authorization; the invoice test uses "Yes" against "Open" to show that
		/// only authorized items are charged.
		/// </summary>
		private Estimate NewItem(Overview ov, string Discrep, string CAction, string Auth)
		{
			Estimate e = new Estimate(db.dbString, "admin");
			e.AddNewItem(ov.PrimaryKey);
			e.Discrepancy = Discrep; e.CorrectiveAction = CAction; e.OwnerAuthorization = Auth;
			e.SaveInfo();
			return e;
		}

		[Fact]
		public void CreateWorkOrder_NumbersAtLocation_AndListsOpenOrdersOfAircraft()
		{
			Overview first = NewOrder("K-NUM", false, false, "N11KA");
			Overview second = NewOrder("K-NUM", false, false, "N11KA");

			// The first order at a new location is numbered 1001 and the next one 1002.
			Assert.Equal("1001", first.WorkOrderNumber);
			Assert.Equal("1002", second.WorkOrderNumber);
			string open = Overview.OpenListOfWorkOrders(db.dbString, "N11KA", "", false);
			Assert.Contains("W/O 1001 - " + first.Status, open);
			Assert.Contains("W/O 1002 - " + second.Status, open);
		}

		[Fact]
		public void AddItems_NumbersThemInTurn()
		{
			Overview ov = NewOrder("K-ITEMS", false, false, "N12KA");
			NewItem(ov, "Oil filter due", "Replaced oil filter", "Open");
			NewItem(ov, "Left main tire worn", "", "Open");

			DataTable items = Estimate.ListItems(db.dbString, ov.PrimaryKey);
			Assert.Equal(new[] { "1", "2" }, items.Rows.Cast<DataRow>().Select(r => r["item_num"].ToString()));
			Assert.Equal("Left main tire worn", items.Rows[1]["discrep"].ToString());
		}

		[Fact]
		public void DeductFromStock_TakesOldestStockFirst_AndRefusesWhatStockLacks()
		{
			db.Exec("INSERT INTO MParts (part_number, descrip, general_cost, general_retail) VALUES ('K-FLT-1', 'Fuel filter', 8, 14)");
			// Exec returns the new row's id here, and the stock asserts below look rows up by it;
			// this row is inserted first, so it is the oldest stock.
			long old = db.Exec("INSERT INTO MParts_Stock (part_number, loc_id, qty) VALUES ('K-FLT-1', 'K-STOCK', 1)");
			long newer = db.Exec("INSERT INTO MParts_Stock (part_number, loc_id, qty) VALUES ('K-FLT-1', 'K-STOCK', 3)");
			Overview ov = NewOrder("K-STOCK", false, false, "N13KA");
			Estimate e = NewItem(ov, "Fuel filter due", "", "Yes");

			Parts part = new Parts(db.dbString, "admin");
			part.AddNew(e.PrimaryKey, "K-FLT-1", "", 2);
			Assert.Equal("Fuel filter", part.Description);
			Assert.Equal(14, part.RetailPrice);

			// Taking 2 uses the oldest row's 1 first and then 1 of the newer row's 3, leaving 0
			// and 2.
			Assert.True(part.DeductFromStock("K-STOCK", 2));
			Assert.Equal(0, db.Exec("SELECT qty FROM MParts_Stock WHERE id = @id", "@id", old));
			Assert.Equal(2, db.Exec("SELECT qty FROM MParts_Stock WHERE id = @id", "@id", newer));
			Assert.Equal(2, part.QtyUsed);

			// Only 2 are left, so a request for 5 fails, and both the stock and QtyUsed stay as
			// they were.
			Assert.False(part.DeductFromStock("K-STOCK", 5));
			Assert.Equal(2, Parts.QtyInStock(db.dbString, "K-STOCK", "K-FLT-1"));
			Assert.Equal(2, part.QtyUsed);
		}

		[Fact]
		public void Signoff_GivesItemTheStatusTheSignoffSets()
		{
			// The item_status_change column holds the status that this sign-off gives an item,
			// here "Finished".
			db.Exec("INSERT INTO Options_Signoffs (name, item_status_change, rnk) VALUES ('K Inspector', 'Finished', 99)");
			Overview ov = NewOrder("K-SIGN", false, false, "N14KA");
			Estimate e = NewItem(ov, "Annual inspection", "Inspected per checklist", "Yes");

			Signoffs_ForItem.AddSignoff(db.dbString, e.PrimaryKey, "K Inspector", "admin", DateTime.Now);

			// The item is reloaded so its status is read from the database and not from the object
			// that was already in memory.
			e.Load(e.PrimaryKey);
			Assert.Equal("Finished", e.Item_Status);
			DataRow signed = Signoffs_ForItem.ListForItem(db.dbString, e.PrimaryKey).Select("name = 'K Inspector'")[0];
			Assert.Equal("admin", signed["inspect_by"].ToString());
		}

		[Fact]
		public void Invoice_ChargesLaborPartsAndOutsideRepairOfAuthorizedItemsOnly()
		{
			db.Exec("INSERT INTO MParts (part_number, descrip, general_cost, general_retail) VALUES ('K-OIL-1', 'Oil filter', 8, 14)");
			Overview ov = NewOrder("K-INV", false, false, "N15KA");
			Estimate done = NewItem(ov, "Oil filter due", "Replaced oil filter", "Yes");
			Service.AddLabor(db.dbString, "admin", done.PrimaryKey, "admin", 1.5, 95);
			Parts part = new Parts(db.dbString, "admin");
			part.AddNew(done.PrimaryKey, "K-OIL-1", "", 1);
			part.QtyUsed = 1; part.SaveInfo();
			OutsideRepair.AddNew(db.dbString, "admin", done.PrimaryKey, "Prop Shop Inc", "Mount new tire", 60, 180, 200);
			Estimate asked = NewItem(ov, "Paint touch-up", "", "Open");
			Service.AddLabor(db.dbString, "admin", asked.PrimaryKey, "admin", 4, 95);

			EBisLib.Records.WO.Reports.EstimateInvoice inv = new EBisLib.Records.WO.Reports.EstimateInvoice(db.dbString, "admin", 0);
			// The invoice is for "Blue Sky Air" in the customer style; no warranty company is
			// named.
			DataSet ds = inv.CalculateInvoice(ov.PrimaryKey, "Blue Sky Air", "", EBisLib.Records.WO.Reports.InvoiceStyle.Customer,
				false, false, true, true, false, false, false, false, false, false, false);
			DataRow tot = ds.Tables["Vert_Totals"].Rows[0];
			// The Open item's 4 h at 95, which is 380, is left out. The total due is the labor
			// 382.5 plus the one part at 14, which gives 396.5.
			Assert.Equal(142.5 + 240, Convert.ToDouble(tot["labor"]));
			Assert.Equal(14, Convert.ToDouble(tot["parts"]));
			Assert.Equal(396.5, Convert.ToDouble(tot["amount_due_after_deposit"]));

			// The report layout is the one named by the totals row's report_name, so the rendered
			// text should match the calculated totals.
			RendaFen.WO.Invoice rpt = new RendaFen.WO.Invoice(db.Info(tot["report_name"].ToString()), ds, false, 1033, false, false, false, false, false, false, false);
			List<string> all = ReportsDb.Pages(rpt).SelectMany(p => p).ToList();
			Assert.Contains(all, l => l.Contains("396.50"));
			Assert.Contains("K-OIL-1", all);
		}

		[Fact]
		public void LogBookEntry_PrintsTheCorrectiveActionsOfTheOrder()
		{
			Overview ov = NewOrder("K-LOG", false, false, "N16KA");
			NewItem(ov, "Oil filter due", "Replaced oil filter, ops check good", "Yes");
			NewItem(ov, "Noted only", "", "Yes");

			DataSet ds = EBisLib.Records.WO.Reports.LogBooks.LogBookEntry(db.dbString, ov.PrimaryKey, "Returned to service.", "A&P 123", "admin", "12/18/2026");
			// Only one item row comes out, so the item with an empty corrective action is not
			// printed in the entry.
			Assert.Single(ds.Tables["Items"].Rows);

			// The registration N16KA appears only on the order, so finding it in the rendered page
			// shows that the aircraft data reaches the report.
			RendaFen.WO.LogBooks.FullPage rpt = new RendaFen.WO.LogBooks.FullPage(ds, db.Info("Log Book Entry"), false, false, new EBisLib.Records.WO.Reports.LogBookCustomMargins(), "");
			List<string> all = ReportsDb.Pages(rpt).SelectMany(p => p).ToList();
			Assert.Contains(all, l => l.Contains("Replaced oil filter, ops check good"));
			Assert.Contains(all, l => l.Contains("N16KA"));
		}

		[Fact]
		public void ConvertQuote_GivesNextOrderNumber_AndKeepsQuoteNumber()
		{
			Overview quote = NewOrder("K-QUOTE", false, true, "N17KA");
			// A quote takes a number from the location's series with a Q in front.
			Assert.Equal("Q1001", quote.WorkOrderNumber);

			// After conversion the order takes the next number, 1002, and keeps the quote's number
			// in Quote_Number, so 1001 is not used again.
			quote.ConvertQuoteToOrder();

			Assert.False(quote.Is_Quote);
			Assert.Equal("1002", quote.WorkOrderNumber);
			Assert.Equal("Q1001", quote.Quote_Number);
		}

		// The W/O and R/O numbers of a location are one series, so a service line or a report header finds its own order by the number.
		[Fact]
		public void NewWO_ThenNewRO_TakeTheNextNumberOfOneSeries()
		{
			Assert.Equal("1001", NewOrder("K-SERIES", false, false, "N96KA").WorkOrderNumber);
			Assert.Equal("1002", NewOrder("K-SERIES", true, false, "").WorkOrderNumber);
		}

		[Fact]
		public void GotoWorkOrders_FindsOpenOrderByRegistration()
		{
			Overview ov = NewOrder("K-LIST", false, false, "N18KA");
			NewOrder("K-LIST", false, false, "N19KA");

			// A search on the nnumber column with the partial text "N18" should match only N18KA
			// and not N19KA at the same location.
			DataTable found = Lists.ListOrders(db.dbString, "K-LIST", false, false, false, true, "nnumber", "N18", "");

			Assert.Single(found.Rows);
			// The row's id is compared with the order's key, so the match is this order and not
			// only a row with a similar number.
			Assert.Equal(ov.PrimaryKey, Convert.ToInt64(found.Rows[0]["id"]));
		}

		[Fact]
		public void CreateRepairOrder_HoldsWhatItRepairs()
		{
			Overview ro = NewOrder("K-RO", true, false, "");
			Assert.True(ro.Is_RepairOrder);

			RO_Info info = new RO_Info(db.dbString, "admin");
			// RO_Info is loaded by the repair order's key, and a second instance reloads it to
			// show that the saved values persist.
			info.Load(ro.PrimaryKey);
			info.Accessory_Unit = "Governor"; info.Accessory_SerialNumber = "SN4471";
			info.SaveInfo();

			RO_Info again = new RO_Info(db.dbString, "admin");
			again.Load(ro.PrimaryKey);
			Assert.Equal("Governor", again.Accessory_Unit);
			Assert.Equal("SN4471", again.Accessory_SerialNumber);
		}

		// A new W/O or R/O item is authorized "Yes" unless its customer always requires owner authorization.
		[Fact]
		public void NewItem_OwnerAuthorizationOpenOnlyForCustomerWhoAlwaysRequiresIt()
		{
			// Both customers are inserted in one statement, one with always_owner_auth set and one
			// without.
			db.Exec("INSERT INTO Customers (name, always_owner_auth) VALUES ('K Ask First', 1), ('K No Ask', 0)");
			Overview asks = new Overview(db.dbString, "admin"), ro = new Overview(db.dbString, "admin");
			asks.AddNew("K-AUTH", "Prop Shop", false, false, "N21KA", "K Ask First", "", "");
			// The second order is a repair order for the customer that does not require
			// authorization, so both kinds of order are covered.
			ro.AddNew("K-AUTH", "Prop Shop", true, false, "", "K No Ask", "", "");

			Estimate e = new Estimate(db.dbString, "admin");
			e.AddNewItem(asks.PrimaryKey);
			Assert.Equal("Open", e.OwnerAuthorization);
			// The same Estimate object is reused, and AddNewItem sets the authorization again from
			// the second order's customer.
			e.AddNewItem(ro.PrimaryKey);
			Assert.Equal("Yes", e.OwnerAuthorization);
		}
	}
}
