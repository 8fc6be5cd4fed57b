// The customer's Billing Summary prints each invoice under its order's currency (its currency override, else the
// default currency) and sums each currency apart.
using System;
using System.Windows.Forms;
using EBisLib.Records.WO;
using ReportsTests;
using WOTests;
using Xunit;

namespace CustomersTests
{
	/// <summary>
	/// Belongs to the Reports collection, whose ReportsDb fixture is shared by the collection's
	/// classes; xUnit does not run tests of one collection in parallel.
	/// </summary>
	[Collection("Reports")]
	public class BillingSummaryCurrencyTests
	{
		private readonly ReportsDb db;
		public BillingSummaryCurrencyTests(ReportsDb db) { this.db = db; }

		[Fact]
		public void BillingSummary_AWOInDollarsAndOneInEuros_TwoCurrencyGroupsEachWithItsSums()
		{
			db.Exec("INSERT INTO Currencies (name, lcid, is_default) VALUES ('Euro', 1031, 0)");
			db.Exec("INSERT INTO Customers (name) VALUES ('K68 Air')");
			// Two orders for the same customer: one with no currency override at 100, and one in
			// Euro at 40.
			foreach (string[] o in new[] { new[] { "", "100" }, new[] { "Euro", "40" } })
			{
				// Each pass builds a full order: an overview, one authorised estimate item and one
				// part used once at the given price.
				Overview ov = new Overview(db.dbString, "admin");
				ov.AddNew("K68-BS", "Prop Shop", false, false, "N68KA", "K68 Air", "", "");
				Estimate e = new Estimate(db.dbString, "admin");
				e.AddNewItem(ov.PrimaryKey);
				e.OwnerAuthorization = "Yes"; e.SaveInfo();
				Parts p = new Parts(db.dbString, "admin");
				p.AddNew(e.PrimaryKey, "K68-PART", "Part", 1);
				p.QtyUsed = 1; p.RetailPrice = double.Parse(o[1]); p.SaveInfo();
				ov.Currency_Override = o[0];
				// Completed today, so the From/To range of today set below takes both orders; the
				// order's totals are saved after it.
				ov.Date_Completed = DateTime.Today.ToShortDateString(); ov.SaveInfo();
				ov.SaveTotals(0);
			}
			RensaTra.Settings s = new RensaTra.Settings();
			s.dbString = db.dbString; s.strUserName = "admin"; s.glb_LocNow = "K68-BS";
			RensaTra.Customers.CustomerInfo ci = new RensaTra.Customers.CustomerInfo(s);
			ci.GotoCustomer("K68 Air");
			ci.HandlePrinting(true, "Billing Summary");
			// HandlePrinting leaves the Billing Summary dialog in the screen's private field. Its
			// date range and W/O box are then set, and the report is run by hand.
			RensaTra.Customers.BillingSummary bs = WOScreenFormsTests.Get<RensaTra.Customers.BillingSummary>(ci, "myFrmBillSum");
			WOScreenFormsTests.Get<C1.Win.C1Input.C1DateEdit>(bs, "c1From").Value = DateTime.Today;
			WOScreenFormsTests.Get<C1.Win.C1Input.C1DateEdit>(bs, "c1To").Value = DateTime.Today;
			WOScreenFormsTests.Get<CheckBox>(bs, "chkWO").Checked = true;
			// The dialog ViewReport opens is answered OK.
			WOScreenFormsTests.RunAnswering(() => WOScreenFormsTests.Call(bs, "ViewReport"), WOScreenFormsTests.Answer(DialogResult.OK));
			string text = WOScreenFormsTests.PreviewText(WOScreenFormsTests.LastPreview());
			WOScreenFormsTests.ClosePreviews(); bs.Close(); ci.Close(); ci.Dispose();
			// the euro invoice under Euro with its own 40.00, then the dollar one under US Dollar (headed once on its page) with its 100.00
			int euro = text.IndexOf("Euro\n"), dollar = text.IndexOf("US Dollar\n");
			Assert.True(euro >= 0 && dollar > euro && text.LastIndexOf("US Dollar\n") == dollar, text);
			// Only the text between the two headings is searched, so the euro sum cannot be
			// matched by the dollar group's lines.
			Assert.Contains("Total Parts:\n40.00", text.Substring(euro, dollar - euro));
			Assert.Contains("Total Parts:\n100.00", text.Substring(dollar));
		}
	}
}
