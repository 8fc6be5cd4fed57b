// The W/O invoice and estimate amounts (EBisLib EstimateInvoice, as the W/O screen's printing calls it): the tax
// at the order's rate (a fraction) with its extra taxes, each billing method's price, an estimate's unauthorized items.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using EBisLib.Records.WO;
using EBisLib.Records.WO.Reports;
using ReportsTests;
using Xunit;

namespace WOTests
{
	/// <summary>
	/// Every class in the "Reports" collection shares the one ReportsDb, and xUnit runs them one
	/// after another, so data inserted here stays visible to the other classes.
	/// </summary>
	[Collection("Reports")]
	public class InvoiceTotalsTests
	{
		private readonly ReportsDb db;

		public InvoiceTotalsTests(ReportsDb db) { this.db = db; }

		/// <summary>
		/// Labor is added only after SaveInfo, against the saved item's key, at 95 an hour, so an
		/// Hourly item with 2 hours carries 190 of labor. Every item also gets a flat rate of 450,
		/// which only the Flat Rate method bills.
		/// </summary>
		private Estimate NewItem(Overview ov, string Auth, string Billing, double Hours)
		{
			Estimate e = new Estimate(db.dbString, "admin");
			e.AddNewItem(ov.PrimaryKey);
			e.Discrepancy = "Item"; e.OwnerAuthorization = Auth; e.Billing_Method = Billing; e.Flat_Rate = 450;
			e.SaveInfo();
			Service.AddLabor(db.dbString, "admin", e.PrimaryKey, "admin", Hours, 95);
			return e;
		}

		/// <summary>
		/// Every order is for the same aircraft and customer; IsQuote true makes it a quote, which
		/// CalculateEstimate prices.
		/// </summary>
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
			// tax_rate is a fraction, so 0.075 is 7.5%; misc_use turns on the 20 misc charge,
			// which tax_misc makes taxable.
			db.Exec("UPDATE WO_Overview SET taxable = 1, tax_parts = 1, tax_misc = 1, tax_rate = 0.075, misc_use = 1, misc = 20 WHERE id = @id", "@id", ov.PrimaryKey);
			db.Exec("INSERT INTO MParts (part_number, descrip, general_cost, general_retail) VALUES ('K21-OIL', 'Oil filter', 8, 14)");
			Estimate hourly = NewItem(ov, "Yes", "Hourly", 2);
			Parts part = new Parts(db.dbString, "admin");
			part.AddNew(hourly.PrimaryKey, "K21-OIL", "", 1);
			part.QtyUsed = 1; part.SaveInfo();
			// The Flat Rate item bills 450, not its 3 × 95 = 285 hours. The No Charge item's 1
			// hour (95) bills nothing.
			NewItem(ov, "Yes", "Flat Rate", 3);
			NewItem(ov, "Yes", "No Charge", 1);
			db.Exec("INSERT INTO WO_ExtraTaxes (fid, name, percentage, tax_labor) VALUES (@id, 'County Tax', 0.01, 1)", "@id", ov.PrimaryKey);
			// 50% of the 14 parts would be 7.00, but max_amount limits this tax to 1.00.
			db.Exec("INSERT INTO WO_ExtraTaxes (fid, name, percentage, max_amount, tax_parts) VALUES (@id, 'Capped', 0.5, 1, 1)", "@id", ov.PrimaryKey);

			DataRow tot = new EstimateInvoice(db.dbString, "admin", 0).CalculateInvoice(ov.PrimaryKey, "Blue Sky Air", "", InvoiceStyle.Customer,
				false, false, true, true, false, false, false, false, false, false, false).Tables["Vert_Totals"].Rows[0];
			// 2 × 95 = 190 hourly, plus 450 flat rate, plus 0 for No Charge, gives 640.
			Assert.Equal(190 + 450, Convert.ToDouble(tot["labor"]));
			// 7.5% of parts 14 and misc 20, 1% of labor 640, the capped tax's 1.00
			Assert.Equal(2.55 + 6.40 + 1.00, Convert.ToDouble(tot["tax"]), 2);
			// 640 labor + 14 parts + 20 misc + 9.95 tax (2.55 + 6.40 + 1.00) = 683.95.
			Assert.Equal(640 + 14 + 20 + 9.95, Convert.ToDouble(tot["amount_due_after_deposit"]), 2);
		}

		[Fact]
		public void Estimate_PricesItemsTheOwnerHasNotAuthorizedYet_ButNotNoChargeItems()
		{
			Overview quote = NewOrder("K21-EST", true);
			NewItem(quote, "Open", "Hourly", 2);
			NewItem(quote, "Open", "No Charge", 1);

			DataRow tot = new EstimateInvoice(db.dbString, "admin", 0).CalculateEstimate(quote.PrimaryKey, false, InvoiceStyle.Customer, false, true, false).Tables["Vert_Totals"].Rows[0];
			// Only the Open hourly item's 2 × 95 counts; the Open No Charge item's 95 is left out.
			Assert.Equal(190, Convert.ToDouble(tot["labor"]));
			Assert.Equal("WORK ORDER ESTIMATE", tot["number_wording"].ToString());
		}

		// A part marked not taxable is left out of the tax (7.5% of the taxable part's 28.00 only).
		[Fact]
		public void Invoice_DoesNotTaxAPartMarkedNotTaxable()
		{
			Overview ov = NewOrder("K32-TAX", false);
			db.Exec("UPDATE WO_Overview SET taxable = 1, tax_parts = 1, tax_rate = 0.075 WHERE id = @id", "@id", ov.PrimaryKey);
			db.Exec("INSERT INTO MParts (part_number, descrip, general_cost, general_retail) VALUES ('K32-GSK', 'Gasket', 5, 14)");
			db.Exec("INSERT INTO MParts (part_number, descrip, general_cost, general_retail) VALUES ('K32-EXM', 'Tax exempt kit', 20, 30)");
			Estimate item = NewItem(ov, "Yes", "Hourly", 0);
			Parts taxed = new Parts(db.dbString, "admin");
			taxed.AddNew(item.PrimaryKey, "K32-GSK", "", 2);
			taxed.QtyUsed = 2; taxed.SaveInfo();
			Parts exempt = new Parts(db.dbString, "admin");
			exempt.AddNew(item.PrimaryKey, "K32-EXM", "", 1);
			// Taxable is cleared before SaveInfo, so the saved line carries it.
			exempt.QtyUsed = 1; exempt.Taxable = false; exempt.SaveInfo();

			DataRow tot = new EstimateInvoice(db.dbString, "admin", 0).CalculateInvoice(ov.PrimaryKey, "Blue Sky Air", "", InvoiceStyle.Customer,
				false, false, true, true, false, false, false, false, false, false, false).Tables["Vert_Totals"].Rows[0];
			// The parts total still counts the exempt kit: 2 × 14 + 30 = 58.
			Assert.Equal(58, Convert.ToDouble(tot["parts"]));
			Assert.Equal(2.10, Convert.ToDouble(tot["tax"]), 2);
		}

		// The printout reads the items and their lines by row, so the lines follow the items in the query's order
		// (a labor kit's item after the others): each item's footer shows its own amounts.
		[Fact]
		public void Estimate_LinesFollowTheItemsOrder_SoEachItemShowsItsOwnKitAmounts()
		{
			Overview quote = NewOrder("K32-KIT", true);
			Estimate kit = NewItem(quote, "Open", "Hourly", 1);
			// LaborKit_LaborPrice_Use makes the kit item bill 1200 instead of its 1 hour at 95.
			kit.Labor_Kit = "K32 Annual"; kit.LaborKit_LaborPrice = 1200; kit.LaborKit_LaborPrice_Use = true; kit.SaveInfo();
			NewItem(quote, "Open", "Hourly", 2);

			DataSet ds = new EstimateInvoice(db.dbString, "admin", 0).CalculateEstimate(quote.PrimaryKey, false, InvoiceStyle.Customer, false, true, false);
			DataTable items = ds.Tables["Horiz_Items"], lines = ds.Tables["Horiz_IndivItems"];
			// The kit's item, number 1, comes after item 2 in the items table. The lines table
			// must keep the same order, because the report reads both by row.
			Assert.Equal(new long[] { 2, 1 }, items.Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r["item_num"])).ToArray());
			Assert.Equal(new long[] { 2, 1 }, lines.Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r["item_num"])).ToArray());

			RendaFen.WO.Invoice rpt = new RendaFen.WO.Invoice(db.Info("Estimate"), ds, false, 1033, false, false, false, false, false, false, false);
			List<string> all = ReportsDb.Pages(rpt).SelectMany(p => p).ToList();
			int second = all.FindIndex(l => l.Contains("Item #2")), first = all.FindIndex(l => l.Contains("Item #1"));
			// Item #2's heading must print, and Item #1's must come after it.
			Assert.True(second >= 0 && first > second);
			// Between the two headings, item 2's own 2 × 95 = 190.00 appears.
			Assert.Contains(all.Skip(second).Take(first - second), l => l.Contains("190.00"));
			// The 1,200.00 kit labor price shows only from Item #1's heading on.
			Assert.Contains(all.Skip(first), l => l.Contains("1,200.00"));
		}
	}
}
