// OTC (counter sale) invoice: the invoice saved through its record, printed with its lines and totals.
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace ReportsTests
{
	[Collection("Reports")]
	public class OtcInvoiceTests
	{
		private readonly ReportsDb db;

		public OtcInvoiceTests(ReportsDb db) { this.db = db; }

		[Fact]
		public void OtcInvoice_PrintsItsLinesAndTotals()
		{
			long cust = db.Exec("INSERT INTO Customers (name, address, city, state, zip, inactive) VALUES ('Blue Sky Air', '1 Field Rd', 'Tulsa', 'OK', '74101', 0)");
			// Customers_OTCInfo ties the customer row to cust_id 7001, the CustomerID that the
			// invoice is saved with.
			db.Exec("INSERT INTO Customers_OTCInfo (fid, cust_id) VALUES (@fid, 7001)", "@fid", cust);

			// AddNew starts a new record, and SaveInfo writes it; after that PrimaryKey holds the
			// record's id.
			EBisLib.Records.OTC.OTC_Overview ov = new EBisLib.Records.OTC.OTC_Overview(db.dbString, "admin");
			ov.AddNew();
			ov.OTCNumber = "1001";
			ov.LocationID = "Main";
			ov.CompanyName = "Prop Shop";
			ov.CustomerID = "7001";
			ov.SoldBy = "Ann";
			ov.Terms = "Net 30";
			ov.PONumber = "PO-77";
			ov.IsInvoice = true;
			ov.DateProcessed = new DateTime(2024, 3, 5).ToShortDateString();
			ov.SaveInfo();
			long id = ov.PrimaryKey;
			// The parts and totals rows below are keyed to this id.
			Assert.NotEqual(0, id);

			// Line totals are 2 × 12.50 = 25.00 and 4 × 1.25 = 5.00, which makes 30 in parts.
			db.Exec("INSERT INTO OTC_Parts (fid, part_number, descrip, qty_ship, qty_need, your_price, general_retail, cost_ea) VALUES (@fid, 'CH48110-1', 'Oil filter', 2, 2, 12.5, 14, 8)", "@fid", id);
			db.Exec("INSERT INTO OTC_Parts (fid, part_number, descrip, qty_ship, qty_need, your_price, general_retail, cost_ea) VALUES (@fid, 'MS28775-228', 'O-ring', 4, 4, 1.25, 1.5, 0.4)", "@fid", id);
			// The totals row is written directly: 30 in parts plus 2.10 tax gives 32.10.
			db.Exec("INSERT INTO Customers_Totals_OTC (otc_id, cust_id, num, name, total_parts, total_tax, total_amount, total_balance) VALUES (@id, 7001, 1001, 'Blue Sky Air', 30, 2.1, 32.1, 32.1)", "@id", id);

			RendaFen.OTC.Invoice_OTC rpt = new RendaFen.OTC.Invoice_OTC(db.Info("OTC Invoice"), id, true, false, false, 1033, false);
			List<List<string>> pages = ReportsDb.Pages(rpt);
			List<string> all = pages.SelectMany(p => p).ToList();

			// Both lines must fit on one page.
			Assert.Single(pages);
			Assert.Contains("1001", all);
			Assert.Contains("CH48110-1", all);
			Assert.Contains("O-ring", all);
			Assert.Contains("25.00", all);
			// The total prints as currency, "$32.10".
			Assert.Contains("$32.10", all);
		}
	}
}
