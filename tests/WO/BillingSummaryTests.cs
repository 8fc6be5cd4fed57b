// Completing a W/O on its screen stores its billed totals for its customer (Customers_Totals_WORO), so the
// customer's Billing Summary lists the completed orders of its dates. Printed from the customer screen, a W/O and
// an R/O of the same number are two orders, each with its hours and, with Show Parts, the parts used on it.
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using EBisLib.Records.WO;
using Xunit;

namespace WOTests
{
	public partial class WOScreenFormsTests
	{
		[Fact]
		public void CompletingTwoOrders_OnTheirScreen_TheCustomersBillingSummaryListsTheirTotals()
		{
			db.Exec("INSERT INTO Customers (name) VALUES ('K44 Air')");
			for (int i = 0; i < 2; i++)
			{
				Overview ov;
				RensaTra.WO.MainWO wo = OpenOrder("K44-BS", "N44KA", out ov);
				try
				{
					db.Exec("UPDATE WO_Overview SET primary_customer = 'K44 Air' WHERE id = @id; UPDATE WO_Estimate SET bill_to = 'K44 Air' WHERE fid = @id", "@id", ov.PrimaryKey);
					wo.LoadWorkOrder(ov.PrimaryKey, 0);
					// the item billed at a flat rate typed on the screen, not saved yet when the order is completed
					Get<ComboBox>(wo, "cmbBillingMethod").Text = "Flat Rate";
					Get<C1.Win.C1Input.C1NumericEdit>(wo, "c1FlatRate").Value = 300d + 100 * i;
					Get<ComboBox>(wo, "cmbStatus").Text = "Completed";
					Call(wo, "StatusChanged");
				}
				finally { wo.Close(); wo.Dispose(); }
			}

			RensaTra.Customers.BillingSummary bs = new RensaTra.Customers.BillingSummary(Settings("K44-BS"), "K44 Air", false);
			DataTable found = null;
			bs.Return_BillSummaryInfo += r => found = r.dt;
			Get<C1.Win.C1Input.C1DateEdit>(bs, "c1From").Value = DateTime.Today;
			Get<C1.Win.C1Input.C1DateEdit>(bs, "c1To").Value = DateTime.Today;
			Get<CheckBox>(bs, "chkWO").Checked = true;
			RunAnswering(() => Call(bs, "ViewReport"), Answer(DialogResult.OK));
			bs.Dispose();
			Assert.NotNull(found);
			DataRow[] mine = found.Rows.Cast<DataRow>().OrderBy(r => Convert.ToDouble(r["labor"])).ToArray();
			Assert.Equal(new[] { 300d, 400d }, mine.Select(r => Convert.ToDouble(r["labor"])).ToArray());
			Assert.Equal(400d, Convert.ToDouble(mine[1]["amount_due_after_deposit"]));
		}

		[Fact]
		public void BillingSummary_FromTheCustomerScreen_PrintsAWOAndAnROOfOneNumberApart_WithHoursAndParts()
		{
			db.Exec("INSERT INTO Customers (name) VALUES ('K48 Air')");
			foreach (bool isRO in new[] { false, true })
			{
				Overview ov = new Overview(db.dbString, "admin");
				ov.AddNew("K48-BS", "Prop Shop", isRO, false, "N48KA", "K48 Air", "", "1001");
				Estimate e = new Estimate(db.dbString, "admin");
				e.AddNewItem(ov.PrimaryKey);
				e.OwnerAuthorization = "Yes"; e.SaveInfo();
				Parts p = new Parts(db.dbString, "admin");
				p.AddNew(e.PrimaryKey, isRO ? "K48-SEAL" : "K48-PUMP", isRO ? "Seal" : "Pump", 2);
				p.QtyUsed = 2; p.RetailPrice = isRO ? 40 : 150; p.SerialNumber_New = isRO ? "" : "SN-48"; p.SaveInfo();
				db.Exec("INSERT INTO WO_TechLogs (wo_overview_id, total_hours) VALUES (@id, " + (isRO ? "1.5" : "2.25") + ")", "@id", ov.PrimaryKey);
				ov.Date_Completed = DateTime.Today.ToShortDateString(); ov.SaveInfo();
				ov.SaveTotals(0);
			}
			RensaTra.Customers.CustomerInfo ci = new RensaTra.Customers.CustomerInfo(Settings("K48-BS"));
			ci.GotoCustomer("K48 Air");
			ci.HandlePrinting(true, "Billing Summary");
			RensaTra.Customers.BillingSummary bs = Get<RensaTra.Customers.BillingSummary>(ci, "myFrmBillSum");
			Get<C1.Win.C1Input.C1DateEdit>(bs, "c1From").Value = DateTime.Today;
			Get<C1.Win.C1Input.C1DateEdit>(bs, "c1To").Value = DateTime.Today;
			foreach (string c in new[] { "chkWO", "chkRO", "chkShowParts", "chkWO_Hrs", "chkRO_Hrs" })
				Get<CheckBox>(bs, c).Checked = true;
			RunAnswering(() => Call(bs, "ViewReport"), Answer(DialogResult.OK));
			string text = PreviewText(LastPreview());
			ClosePreviews(); bs.Close(); ci.Close(); ci.Dispose();
			// each order its own line with its hours, its parts under it, the total of both
			Assert.Contains("WO\n1001\n", text);
			Assert.Contains("RO\n1001\n", text);
			Assert.Contains("2.25", text);
			Assert.Contains("1.50", text);
			Assert.DoesNotContain("(n/a)", text);
			Assert.Contains("K48-PUMP\nPump\nSN-48\n2.00\n150.00\n300.00", text);
			Assert.Contains("K48-SEAL\nSeal", text);
			Assert.Contains("Total Parts:\n380.00", text);
		}
	}
}
