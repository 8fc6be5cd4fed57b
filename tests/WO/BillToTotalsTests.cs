// Completing an order whose items bill two customers stores each customer's invoice totals, so each one's
// Billing Summary prints its own amounts (the primary customer's with the order's charges).
using System;
using System.Windows.Forms;
using EBisLib.Records.WO;
using ReportsTests;
using Xunit;

namespace WOTests
{
	/// <summary>
	/// Members of the Reports collection share one ReportsDb, and xUnit runs them one after another
	/// rather than in parallel.
	/// </summary>
	[Collection("Reports")]
	public class BillToTotalsTests
	{
		private readonly ReportsDb db;

		public BillToTotalsTests(ReportsDb db) { this.db = db; }

		/// <summary>
		/// Opens the customer's screen, asks it for the Billing Summary, sets today as both dates
		/// with W/O ticked, answers OK to the report and returns the preview's text, or an empty
		/// string if no preview opened.
		/// </summary>
		string BillingSummaryText(string Customer)
		{
			RensaTra.Settings s = new RensaTra.Settings();
			s.dbString = db.dbString; s.strUserName = "admin"; s.glb_LocNow = "K76-BT";
			RensaTra.Customers.CustomerInfo ci = new RensaTra.Customers.CustomerInfo(s);
			ci.GotoCustomer(Customer);
			ci.HandlePrinting(true, "Billing Summary");
			RensaTra.Customers.BillingSummary bs = WOScreenFormsTests.Get<RensaTra.Customers.BillingSummary>(ci, "myFrmBillSum");
			WOScreenFormsTests.Get<C1.Win.C1Input.C1DateEdit>(bs, "c1From").Value = DateTime.Today;
			WOScreenFormsTests.Get<C1.Win.C1Input.C1DateEdit>(bs, "c1To").Value = DateTime.Today;
			WOScreenFormsTests.Get<CheckBox>(bs, "chkWO").Checked = true;
			// Earlier previews are closed first so that LastPreview returns the one this report
			// opens.
			WOScreenFormsTests.ClosePreviews();
			WOScreenFormsTests.RunAnswering(() => WOScreenFormsTests.Call(bs, "ViewReport"), WOScreenFormsTests.Answer(DialogResult.OK));
			RensaTra.Reports.Preview p = WOScreenFormsTests.LastPreview();
			string text = p == null ? "" : WOScreenFormsTests.PreviewText(p);
			WOScreenFormsTests.ClosePreviews(); bs.Close(); ci.Close(); ci.Dispose();
			return text;
		}

		// primary customer K76 Alpha (3 h at 100) with Misc. Charges 25.00, an item billing K76 Bravo (2 h at 100), completed on
		// the W/O screen: Alpha's summary bills 325.00, Bravo's 200.00
		[Fact]
		public void CompletingAnOrderBillingTwoCustomers_EachCustomersBillingSummaryHasItsOwnInvoice()
		{
			db.Exec("INSERT INTO Customers (name) VALUES ('K76 Alpha')");
			db.Exec("INSERT INTO Customers (name) VALUES ('K76 Bravo')");
			Overview ov = new Overview(db.dbString, "admin");
			ov.AddNew("K76-BT", "Prop Shop", false, false, "N76BT", "K76 Alpha", "", "");
			foreach (string c in new[] { "K76 Alpha", "K76 Bravo" })
			{
				Estimate e = new Estimate(db.dbString, "admin");
				e.AddNewItem(ov.PrimaryKey);
				e.BillTo = c; e.Discrepancy = c + " item"; e.OwnerAuthorization = "Yes"; e.SaveInfo();
				// Alpha's item gets 3 h at 100 (300.00) and Bravo's item gets 2 h at 100 (200.00).
				Service.AddLabor(db.dbString, "admin", e.PrimaryKey, "admin", c == "K76 Alpha" ? 3 : 2, 100);
			}
			// The 25.00 misc charge is switched on directly in the order's row.
			db.Exec("UPDATE WO_Overview SET misc_use = 1, misc = 25 WHERE id = " + ov.PrimaryKey);
			RensaTra.Settings s = new RensaTra.Settings();
			s.dbString = db.dbString; s.strUserName = "admin"; s.glb_LocNow = "K76-BT";
			RensaTra.WO.MainWO wo = new RensaTra.WO.MainWO(s, ov.PrimaryKey, 0);
			wo.Show();
			try
			{
				WOScreenFormsTests.Get<ComboBox>(wo, "cmbStatus").Text = "Completed";
				// StatusChanged is invoked by name after the combo text is set, which runs the
				// screen's completion path.
				WOScreenFormsTests.Call(wo, "StatusChanged");
			}
			finally { wo.Close(); wo.Dispose(); }

			string alpha = BillingSummaryText("K76 Alpha"), bravo = BillingSummaryText("K76 Bravo");
			// For Alpha, 300.00 labor plus 25.00 misc is 325.00; 525.00 would mean Bravo's 200.00
			// had been added too.
			Assert.Contains("325.00", alpha);
			Assert.DoesNotContain("525.00", alpha);
			Assert.Contains("200.00", bravo);
			// The check for "25.00" also fails on any amount ending in it, such as 325.00 or
			// 225.00, so Bravo's text may hold neither the misc charge nor Alpha's total.
			Assert.DoesNotContain("25.00", bravo);
		}
	}
}
