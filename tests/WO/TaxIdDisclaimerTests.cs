// The W/O screen's invoice prints the Preferences' Tax ID disclaimer when its bill-to customer has a Tax ID
// (the customer screen's) and the invoice carries no tax.
using System.Windows.Forms;
using EBisLib.Records.WO;
using ReportsTests;
using Xunit;

namespace WOTests
{
	[Collection("Reports")]
	public class TaxIdDisclaimerTests
	{
		private readonly ReportsDb db;

		public TaxIdDisclaimerTests(ReportsDb db) { this.db = db; }

		// The invoice of an order of Customer (not taxable, with the Tax ID given) with 2 h of labor at 100, as the W/O screen's Invoice previews it.
		string InvoiceText(string Loc, string Customer, string TaxID)
		{
			db.Exec("INSERT INTO Customers (name, tax_id, taxable) VALUES (@n, @t, 0)", "@n", Customer, "@t", TaxID);
			Overview ov = new Overview(db.dbString, "admin");
			ov.AddNew(Loc, "Prop Shop", false, false, "N68TX", Customer, "", "");
			Estimate e = new Estimate(db.dbString, "admin");
			e.AddNewItem(ov.PrimaryKey);
			e.Discrepancy = "Tire worn"; e.OwnerAuthorization = "Yes"; e.SaveInfo();
			Service.AddLabor(db.dbString, "admin", e.PrimaryKey, "admin", 2, 100);
			RensaTra.Settings s = new RensaTra.Settings();
			s.dbString = db.dbString; s.strUserName = "admin"; s.glb_LocNow = Loc;
			RensaTra.WO.MainWO wo = new RensaTra.WO.MainWO(s, ov.PrimaryKey, 0);
			wo.Show();
			try
			{
				WOScreenFormsTests.ClosePreviews();
				Assert.Empty(WOScreenFormsTests.RunAnswering(() => WOScreenFormsTests.Get<Button>(wo, "cmdInvoice").PerformClick(), WOScreenFormsTests.Answer(DialogResult.Cancel)));
				return WOScreenFormsTests.PreviewText(WOScreenFormsTests.LastPreview()).Replace("\n", " ");
			}
			finally { WOScreenFormsTests.ClosePreviews(); wo.Close(); wo.Dispose(); }
		}

		[Fact]
		public void Invoice_BillToWithTaxIdAndNoTax_PrintsTheTaxIdDisclaimer()
		{
			db.Exec("UPDATE Options_All SET taxid_disclaimer = 'K68 Exempt by resale certificate'");
			try
			{
				string text = InvoiceText("K68-TXA", "K68 Exempt Air", "TX-68-1");
				Assert.Contains("200.00", text);
				Assert.Contains("K68 Exempt by resale certificate", text);
				Assert.DoesNotContain("K68 Exempt by resale certificate", InvoiceText("K68-TXB", "K68 Plain Air", ""));
			}
			finally { db.Exec("UPDATE Options_All SET taxid_disclaimer = ''"); }
		}
	}
}
