// The W/O invoice and estimate amounts (EBisLib EstimateInvoice, as the W/O screen's printing calls it): the tax
// at the order's rate (a fraction) with its extra taxes, each billing method's price, an estimate's unauthorized items.
using System;
using System.Data;
using EBisLib.Records.WO;
using EBisLib.Records.WO.Reports;
using ReportsTests;
using Xunit;

namespace WOTests
{
	[Collection("Reports")]
	public class InvoiceTotalsTests
	{
		private readonly ReportsDb db;

		public InvoiceTotalsTests(ReportsDb db) { this.db = db; }

		private Estimate NewItem(Overview ov, string Auth, string Billing, double Hours)
		{
			Estimate e = new Estimate(db.dbString, "admin");
			e.AddNewItem(ov.PrimaryKey);
			e.Discrepancy = "Item"; e.OwnerAuthorization = Auth; e.Billing_Method = Billing; e.Flat_Rate = 450;
			e.SaveInfo();
			Service.AddLabor(db.dbString, "admin", e.PrimaryKey, "admin", Hours, 95);
			return e;
		}

		private Overview NewOrder(string Loc, bool IsQuote)
		{
			Overview ov = new Overview(db.dbString, "admin");
			ov.AddNew(Loc, "Prop Shop", false, IsQuote, "N21KA", "Blue Sky Air", "", "");
			return ov;
		}

		[Fact]
		public void Invoice_TaxesAtTheFractionRate_AddsExtraTaxesWithinTheirLimits_AndBillsTheFlatRate()
		{
			Overview ov = NewOrder("K21-TAX", false);
			db.Exec("UPDATE WO_Overview SET taxable = 1, tax_parts = 1, tax_misc = 1, tax_rate = 0.075, misc_use = 1, misc = 20 WHERE id = @id", "@id", ov.PrimaryKey);
			db.Exec("INSERT INTO MParts (part_number, descrip, general_cost, general_retail) VALUES ('K21-OIL', 'Oil filter', 8, 14)");
			Estimate hourly = NewItem(ov, "Yes", "Hourly", 2);
			Parts part = new Parts(db.dbString, "admin");
			part.AddNew(hourly.PrimaryKey, "K21-OIL", "", 1);
			part.QtyUsed = 1; part.SaveInfo();
			NewItem(ov, "Yes", "Flat Rate", 3);
			NewItem(ov, "Yes", "No Charge", 1);
			db.Exec("INSERT INTO WO_ExtraTaxes (fid, name, percentage, tax_labor) VALUES (@id, 'County Tax', 0.01, 1)", "@id", ov.PrimaryKey);
			db.Exec("INSERT INTO WO_ExtraTaxes (fid, name, percentage, max_amount, tax_parts) VALUES (@id, 'Capped', 0.5, 1, 1)", "@id", ov.PrimaryKey);

			DataRow tot = new EstimateInvoice(db.dbString, "admin", 0).CalculateInvoice(ov.PrimaryKey, "Blue Sky Air", "", InvoiceStyle.Customer,
				false, false, true, true, false, false, false, false, false, false, false).Tables["Vert_Totals"].Rows[0];
			Assert.Equal(190 + 450, Convert.ToDouble(tot["labor"]));
			// 7.5% of parts 14 and misc 20, 1% of labor 640, the capped tax's 1.00
			Assert.Equal(2.55 + 6.40 + 1.00, Convert.ToDouble(tot["tax"]), 2);
			Assert.Equal(640 + 14 + 20 + 9.95, Convert.ToDouble(tot["amount_due_after_deposit"]), 2);
		}

		[Fact]
		public void Estimate_PricesItemsTheOwnerHasNotAuthorizedYet_ButNotNoChargeItems()
		{
			Overview quote = NewOrder("K21-EST", true);
			NewItem(quote, "Open", "Hourly", 2);
			NewItem(quote, "Open", "No Charge", 1);

			DataRow tot = new EstimateInvoice(db.dbString, "admin", 0).CalculateEstimate(quote.PrimaryKey, false, InvoiceStyle.Customer, false, true, false).Tables["Vert_Totals"].Rows[0];
			Assert.Equal(190, Convert.ToDouble(tot["labor"]));
			Assert.Equal("WORK ORDER ESTIMATE", tot["number_wording"].ToString());
		}
	}
}
