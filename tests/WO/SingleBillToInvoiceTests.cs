// The W/O screen's Invoice of an order whose items all bill one customer who is not the primary customer
// prints that customer's invoice.
using System.Windows.Forms;
using EBisLib.Records.WO;
using ReportsTests;
using Xunit;

namespace WOTests
{
	[Collection("Reports")]
	public class SingleBillToInvoiceTests
	{
		private readonly ReportsDb db;

		public SingleBillToInvoiceTests(ReportsDb db) { this.db = db; }

		// primary customer Blue Sky Air, both items billing K68 Charter (3 h at 100 each): Invoice asks nothing and prints
		// K68 Charter's invoice, to its address, with its 600.00 and the order's 50.00 misc charge
		[Fact]
		public void Invoice_OfAnOrderBillingOneOtherCustomer_IsThatCustomers()
		{
			db.Exec("INSERT INTO Customers (name, address, city, inactive) VALUES ('K68 Charter', '68 Ramp Rd', 'Tulsa', 0)");
			Overview ov = new Overview(db.dbString, "admin");
			ov.AddNew("K68-ONE", "Prop Shop", false, false, "N68BT", "Blue Sky Air", "", "");
			foreach (string d in new[] { "K68 Oil change", "K68 Gear swing" })
			{
				Estimate e = new Estimate(db.dbString, "admin");
				e.AddNewItem(ov.PrimaryKey);
				e.BillTo = "K68 Charter"; e.Discrepancy = d; e.OwnerAuthorization = "Yes"; e.SaveInfo();
				Service.AddLabor(db.dbString, "admin", e.PrimaryKey, "admin", 3, 100);
			}
			// the order's own charge goes on the one invoice there is
			db.Exec("UPDATE WO_Overview SET misc_use = 1, misc = 50 WHERE id = " + ov.PrimaryKey);
			RensaTra.Settings s = new RensaTra.Settings();
			s.dbString = db.dbString; s.strUserName = "admin"; s.glb_LocNow = "K68-ONE";
			RensaTra.WO.MainWO wo = new RensaTra.WO.MainWO(s, ov.PrimaryKey, 0);
			wo.Show();
			string text;
			try
			{
				WOScreenFormsTests.ClosePreviews();
				// a chooser, were one to come, is cancelled (and nothing prints)
				Assert.Empty(WOScreenFormsTests.RunAnswering(() => WOScreenFormsTests.Get<Button>(wo, "cmdInvoice").PerformClick(), WOScreenFormsTests.Press("cmdCancel")));
				text = WOScreenFormsTests.PreviewText(WOScreenFormsTests.LastPreview());
			}
			finally { WOScreenFormsTests.ClosePreviews(); wo.Close(); wo.Dispose(); }
			Assert.Contains("68 Ramp Rd", text);
			Assert.Contains("K68 Charter or Authorized Representative", text);
			Assert.DoesNotContain("Blue Sky Air", text);
			Assert.Contains("K68 Gear swing", text);
			Assert.Contains("650.00", text);
		}
	}
}
