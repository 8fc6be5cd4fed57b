// The W/O Options' pricing on the invoice the W/O screen prints: labor and parts discounts, dealer
// prices, the special rate, billing at cost with no shipping; and a quote's estimate pricing the parts needed.
// Each order has labor 2 h at 100.00 and a part 2 x 50.00 (cost 30.00); its options are set on the Options screen.
using System;
using System.Windows.Forms;
using EBisLib.Records.WO;
using ReportsTests;
using Xunit;

namespace WOTests
{
	[Collection("Reports")]
	public class BillingDiscountsTests
	{
		private readonly ReportsDb db;

		public BillingDiscountsTests(ReportsDb db) { this.db = db; }

		static T Get<T>(Form f, string name) { return WOScreenFormsTests.Get<T>(f, name); }
		static void Type(Form f, string box, string text) { Get<C1.Win.C1Input.C1NumericEdit>(f, box).Text = text; }

		// The order opened on the W/O screen, its Options set by SetOptions (then closed), and the invoice's preview text.
		string Invoice(string Loc, bool IsQuote, double QtyUsed, Action<Form> SetOptions)
		{
			db.Exec("INSERT INTO MParts (part_number, descrip, general_cost, general_retail, dealer_percent) VALUES (@pn, 'Brake disc', 30, 50, 20)", "@pn", Loc + "-P");
			Overview ov = new Overview(db.dbString, "admin");
			ov.AddNew(Loc, "Prop Shop", false, IsQuote, "N54BD", "Blue Sky Air", "", "");
			Estimate e = new Estimate(db.dbString, "admin");
			e.AddNewItem(ov.PrimaryKey);
			e.Discrepancy = "Brake worn"; e.OwnerAuthorization = "Yes";
			e.SaveInfo();
			Service.AddLabor(db.dbString, "admin", e.PrimaryKey, "admin", 2, 100);
			Parts part = new Parts(db.dbString, "admin");
			part.AddNew(e.PrimaryKey, Loc + "-P", "", 2);
			part.QtyUsed = QtyUsed; part.RetailPrice = 50; part.Cost = 30; part.ShipIn = 12; part.SaveInfo();
			RensaTra.Settings s = new RensaTra.Settings();
			s.dbString = db.dbString; s.strUserName = "admin"; s.glb_LocNow = Loc;
			RensaTra.WO.MainWO wo = new RensaTra.WO.MainWO(s, ov.PrimaryKey, 0);
			wo.Show();
			try
			{
				if (SetOptions != null)
					WOScreenFormsTests.RunAnswering(() => WOScreenFormsTests.Get<Button>(wo, "cmdOptions").PerformClick(), f => { SetOptions(f); f.Close(); return true; });
				WOScreenFormsTests.ClosePreviews();
				Assert.Empty(WOScreenFormsTests.RunAnswering(() => WOScreenFormsTests.Get<Button>(wo, "cmdInvoice").PerformClick(), WOScreenFormsTests.Answer(DialogResult.Cancel)));
				return WOScreenFormsTests.PreviewText(WOScreenFormsTests.LastPreview()).Replace("\n", " ");
			}
			finally { WOScreenFormsTests.ClosePreviews(); wo.Close(); wo.Dispose(); }
		}

		// "Labor % Discount" 10 (typed as a percent) and a flat 5.00 off: labor 200.00 bills 175.00, said on the discount line.
		[Fact]
		public void LaborDiscount_PercentAndFlatAmount_ComeOffTheLabor()
		{
			string text = Invoice("K54-LAB", false, 2, f => { Get<CheckBox>(f, "chkLaborDiscount").Checked = true; Type(f, "c1LaborDiscount", "10"); Type(f, "c1Disc_Labor_Flat", "5"); });
			Assert.Contains("175.00", text);
			Assert.Contains("287.00", text);
			Assert.Contains("These labor prices reflect a discount of 10.00", text);
			Assert.Contains("A labor discount of 5.00 is taken off", text);
		}

		// "Parts % Discount" 10 % over cost: each part 30.00 / 0.9 = 33.33 (the mark-up formula), whatever its own price.
		[Fact]
		public void PartsDiscount_OverCost_PricesEachPartOverItsCost()
		{
			string text = Invoice("K54-PRT", false, 2, f => { Get<CheckBox>(f, "chkUsePartsDiscount").Checked = true; Type(f, "c1PartsDiscount", "10"); Get<CheckBox>(f, "chkDiscountOverCost").Checked = true; });
			Assert.Contains("33.33", text);
			Assert.Contains("278.67", text);
			Assert.Contains("over cost discount", text);
		}

		// Use Dealer Prices: the master part's dealer price (20 % off its retail 50.00) bills 2 x 40.00.
		[Fact]
		public void UseDealerPrices_BillsTheMasterPartsDealerPrice()
		{
			string text = Invoice("K54-DLR", false, 2, f => Get<CheckBox>(f, "chkUseDealerPrices").Checked = true);
			Assert.Contains("80.00", text);
			Assert.Contains("292.00", text);
			Assert.Contains("dealer discount", text);
		}

		// "Use Special Rate / Hr." 120: the 2 hours bill 240.00.
		[Fact]
		public void SpecialRate_BillsTheLaborAtThatRate()
		{
			string text = Invoice("K54-RATE", false, 2, f => { Get<CheckBox>(f, "chkUseSpecialRateHr").Checked = true; Type(f, "c1SpecialRateHr", "120"); });
			Assert.Contains("240.00", text);
			Assert.Contains("352.00", text);
		}

		// Is Internal - Bill at Costs with Do not charge shipping: labor at the technician's cost 40.00 an hour,
		// the parts at their cost, the shipping 12.00 left off: 80.00 + 60.00.
		[Fact]
		public void Internal_BillsAtCost_AndNoShipping()
		{
			db.Exec("UPDATE Users SET cost = 40 WHERE username = 'admin'");
			string text = Invoice("K54-INT", false, 2, f => { Get<CheckBox>(f, "chkInternal").Checked = true; Get<CheckBox>(f, "chkNoChargeShipping").Checked = true; });
			db.Exec("UPDATE Users SET cost = 0 WHERE username = 'admin'");
			Assert.Contains("140.00", text);
			Assert.DoesNotContain("12.00", text);
			Assert.Contains("These prices are billed at cost Shipping is not charged", text);
		}

		// a quote's estimate prices the 2 parts needed while none is used: 100.00, with the labor 300.00.
		[Fact]
		public void QuoteEstimate_PricesThePartsNeeded()
		{
			string text = Invoice("K56-EST", true, 0, null);
			Assert.Contains("ESTIMATE", text);
			Assert.Contains("100.00", text);
			Assert.Contains("312.00", text);
		}

		// a quote's estimate prints on the estimate form, its credit card box naming the shop's cards, and the location's
		// "Customer Estimate - Options: Do not show any hours" leaves out the item's 2 hours; the invoice's own option does so
		// on an order's invoice.
		[Fact]
		public void QuoteEstimate_PrintsOnTheEstimateForm_WithNoHoursWhenTheLocationSaysSo()
		{
			db.Exec("INSERT INTO Options (loc_id, wo_est_nohrs_anywhere, wo_inv_nohrs_anywhere) VALUES ('K64-EST', 1, 0), ('K64-INV', 0, 1)");
			string text = Invoice("K64-EST", true, 0, null);
			Assert.Contains("CREDIT CARD INFORMATION: American Express, Discover, MasterCard, Visa", text);
			Assert.DoesNotContain("hrs", text);
			Assert.DoesNotContain("hrs", Invoice("K64-INV", false, 0, null));
		}
	}
}
