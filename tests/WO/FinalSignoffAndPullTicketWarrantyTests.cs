// Maintenance Printout #2 sets apart the final sign-off (the last-ranked one that changes the item's status), and
// the W/O inventory pull ticket prints the warranty date of the order's aircraft (its Maintenance screen's).
using System;
using System.Windows.Forms;
using EBisLib.Records.WO;
using Xunit;

namespace WOTests
{
	public partial class WOScreenFormsTests
	{
		[Fact]
		public void MaintenancePrintout2_FinalSignoffIsNotAmongTheOtherSignoffs()
		{
			// 'K71 Final' is the only inserted sign-off that changes the item's status, so it is
			// the one the printout sets apart even though 'K71 Check' ranks later at 9100; the
			// finally block deletes both by the 'K71 %' pattern.
			db.Exec("INSERT INTO Options_Signoffs (name, item_status_change, rnk) VALUES ('K71 Final', 'Finished', 9000), ('K71 Check', '', 9100)");
			Overview ov;
			RensaTra.WO.MainWO wo = OpenOrder("K71-MP2", "N71KA", out ov);
			try
			{
				// The only message expected is the question about unfinished items; answering No
				// prints every item, and the OK answers the next dialog.
				Assert.Equal(new[] { "Print only the items that are not finished?" },
					RunAnswering(() => Call(wo, "Print_OtherReport", false, "Maintenance Printout #2"), Answer(DialogResult.No), Answer(DialogResult.OK)));
				string text = PreviewText(LastPreview());
				Assert.Contains("K71 Check", text);
				Assert.DoesNotContain("K71 Final", text);
			}
			finally { ClosePreviews(); wo.Close(); wo.Dispose(); db.Exec("DELETE FROM Options_Signoffs WHERE name LIKE 'K71 %'"); }
		}

		[Fact]
		public void PullTicketFromInventory_PrintsTheAircraftsWarrantyDate()
		{
			// The row is keyed by the tail number with is_wo 0 and wo_id 0, so the date belongs to
			// the aircraft rather than to an order.
			db.Exec("INSERT INTO Aircraft_Maint (nnumber, is_wo, wo_id, warranty_date) VALUES ('N71KB', 0, 0, '2027-03-15')");
			Overview ov;
			RensaTra.WO.MainWO wo = OpenOrder("K71-PULL", "N71KB", out ov);
			try
			{
				Assert.Empty(RunAnswering(() => Call(wo, "Print_OtherReport", false, "Pull Ticket (From Inventory - Report)"), Answer(DialogResult.OK)));
				// The expected text uses ToShortDateString, so it follows the current culture's
				// short date format (3/15/2027 under en-US).
				Assert.Contains("Warranty Date: " + new DateTime(2027, 3, 15).ToShortDateString(), PreviewText(LastPreview()));
			}
			finally { ClosePreviews(); wo.Close(); wo.Dispose(); }
		}
	}
}
