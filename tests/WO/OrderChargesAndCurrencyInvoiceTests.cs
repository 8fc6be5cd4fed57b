// The W/O screen's Invoice of an order billing two customers, neither the primary one, lists the primary customer
// too, whose invoice carries the order's charges; an order's invoice prints in its currency override's culture.
using System.Windows.Forms;
using EBisLib.Records.WO;
using ReportsTests;
using Xunit;

namespace WOTests
{
	[Collection("Reports")]
	public class OrderChargesAndCurrencyInvoiceTests
	{
		private readonly ReportsDb db;

		public OrderChargesAndCurrencyInvoiceTests(ReportsDb db) { this.db = db; }

		// A work order at Loc for primary customer K71 Alpha with an item billing each customer of Items, 1 h at its rate.
		Overview Order(string Loc, params object[] Items)
		{
			Overview ov = new Overview(db.dbString, "admin");
			ov.AddNew(Loc, "Prop Shop", false, false, "N71AB", "K71 Alpha", "", "");
			for (int i = 0; i + 1 < Items.Length; i += 2)
			{
				Estimate e = new Estimate(db.dbString, "admin");
				e.AddNewItem(ov.PrimaryKey);
				e.BillTo = (string)Items[i]; e.Discrepancy = Items[i] + " item"; e.OwnerAuthorization = "Yes"; e.SaveInfo();
				Service.AddLabor(db.dbString, "admin", e.PrimaryKey, "admin", 1, (double)Items[i + 1]);
			}
			return ov;
		}

		// Misc. Charges 45.50, items billing K71 Bravo (425.25) and K71 Charlie (99.99): the chooser's default, the primary
		// customer, is accepted and its invoice bills the 45.50 and neither item
		[Fact]
		public void Invoice_OfAnOrderBillingTwoOtherCustomers_ThePrimaryCustomersCarriesTheCharges()
		{
			Overview ov = Order("K71-CHG", "K71 Bravo", 425.25, "K71 Charlie", 99.99);
			db.Exec("UPDATE WO_Overview SET misc_use = 1, misc = 45.50 WHERE id = " + ov.PrimaryKey);
			RensaTra.Settings s = new RensaTra.Settings();
			s.dbString = db.dbString; s.strUserName = "admin"; s.glb_LocNow = "K71-CHG";
			RensaTra.WO.MainWO wo = new RensaTra.WO.MainWO(s, ov.PrimaryKey, 0);
			wo.Show();
			string text;
			try
			{
				WOScreenFormsTests.ClosePreviews();
				// OK on the default; were it refused, its message is answered and the chooser cancelled
				Assert.Empty(WOScreenFormsTests.RunAnswering(() => WOScreenFormsTests.Call(wo, "PrintInvoice", false),
					WOScreenFormsTests.Press("cmdOK"), WOScreenFormsTests.Answer(DialogResult.OK), WOScreenFormsTests.Press("cmdCancel")));
				text = WOScreenFormsTests.PreviewText(WOScreenFormsTests.LastPreview());
			}
			finally { WOScreenFormsTests.ClosePreviews(); wo.Close(); wo.Dispose(); }
			Assert.Contains("K71 Alpha or Authorized Representative", text);
			Assert.Contains("45.50", text);
			Assert.DoesNotContain("K71 Bravo item", text);
			Assert.DoesNotContain("425.25", text);
		}

		// currency override K71 Euro (culture 1031): the invoice gives 425.25 as 425,25
		[Fact]
		public void Invoice_OfAnOrderWithACurrencyOverride_PrintsInItsCulture()
		{
			db.Exec("INSERT INTO Currencies (name, lcid) VALUES ('K71 Euro', 1031)");
			Overview ov = Order("K71-CUR", "K71 Alpha", 425.25);
			ov.Currency_Override = "K71 Euro"; ov.SaveInfo();
			string text = new WarrantyInvoiceTests(db).InvoiceText(ov, "K71-CUR");
			Assert.Contains("Balance Due (K71 Euro):", text);
			Assert.Contains("425,25", text);
		}

		// Currency override K101 Rupee (culture 1102, its currency decimal separator not its number one): the invoice,
		// and a quote's estimate, print, the customer box's height read in the number format
		[Theory, InlineData(false), InlineData(true)]
		public void Invoice_OfAnOrderInACultureWhoseCurrencySeparatorDiffers_Prints(bool Quote)
		{
			db.Exec("INSERT INTO Currencies (name, lcid) VALUES ('K101 Rupee " + Quote + "', 1102)");
			Overview ov = Order("K101-CUR", "K71 Alpha", 425.25);
			ov.Currency_Override = "K101 Rupee " + Quote; ov.Is_Quote = Quote; ov.SaveInfo();
			Assert.Contains("425`25", new WarrantyInvoiceTests(db).InvoiceText(ov, "K101-CUR"));
		}
	}
}
