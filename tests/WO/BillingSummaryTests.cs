// Issue 44: completing a W/O on its screen stores its billed totals for its customer (Customers_Totals_WORO), so the
// customer's Billing Summary lists the completed orders of its dates.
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
					db.Exec("UPDATE WO_Overview SET primary_customer = 'K44 Air' WHERE id = @id", "@id", ov.PrimaryKey);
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
	}
}
