// OTC invoice totals: the processed invoices of the location (of one seller when asked), with cost, retail and
// profit, and their sums.
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace ReportsTests
{
	/// <summary>
	/// Seeds processed invoices at location North and prints the OTC Totals report for one seller.
	/// Invoice inserts an invoice header and its totals row, with the parts amount also used as the
	/// total amount. The test then asks for a single seller and checks that the report lists only
	/// that seller's invoices, with their summed retail and profit.
	/// </summary>
	[Collection("Reports")]
	public class TotalsTests
	{
		private readonly ReportsDb db;

		public TotalsTests(ReportsDb db) { this.db = db; }

		private long Invoice(int num, string seller, double cost, double parts)
		{
			long id = db.Exec("INSERT INTO OTC_Overview (num, loc_id, company_name, sold_by, is_invoice, date_proc, cust_id) VALUES (@n, 'North', 'Prop Shop', @s, 1, @d, 0)",
				"@n", num, "@s", seller, "@d", new DateTime(2024, 4, 2));
			db.Exec("INSERT INTO Customers_Totals_OTC (otc_id, num, name, total_cost, total_parts, total_amount) VALUES (@id, @n, 'Walk-in', @c, @p, @p)", "@id", id, "@n", num, "@c", cost, "@p", parts);
			return id;
		}

		[Fact]
		public void OtcTotals_OneSeller_PrintsTheSellersInvoicesAndTheirProfit()
		{
			// The chosen seller has 2001 and 2003: retail 100 + 25 = 125, cost 60 + 15 = 75,
			// profit 50; 2002 belongs to the other seller.
			Invoice(2001, "Ann", 60, 100);
			Invoice(2002, "Bob", 10, 20);
			Invoice(2003, "Ann", 15, 25);
			EBisLib.Records.OTC.OTCTotals_Parameters p = new EBisLib.Records.OTC.OTCTotals_Parameters();
			p.DoAllSellers = false;
			p.IndividualSellerName = "Ann";

			// The page lambda is named p2 because p already names the parameters.
			List<string> all = ReportsDb.Pages(new RendaFen.OTC.OTC_Totals(db.Info("OTC Totals"), p, "North", "Prop Shop", false)).SelectMany(p2 => p2).ToList();
			Assert.Contains("2001", all);
			Assert.Contains("2003", all);
			Assert.DoesNotContain("2002", all);
			Assert.Contains("$125.00", all);
			Assert.Contains("$50.00", all);
		}
	}
}
