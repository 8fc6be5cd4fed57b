// Issue 45: a W/O part line keeps the part's bin at the order's location, which the inventory pull ticket prints.
using System;
using System.Windows.Forms;
using EBisLib.Records.WO;
using Xunit;

namespace WOTests
{
	public partial class WOScreenFormsTests
	{
		[Fact]
		public void PullTicketFromInventory_PrintsThePartsBinAtTheOrdersLocation()
		{
			db.Exec("INSERT INTO MParts (part_number, descrip, general_cost, general_retail) VALUES ('K45-PLG', 'Spark plug', 10, 18)");
			db.Exec("INSERT INTO MParts_PerLoc (part_number, loc_id, general_location) VALUES ('K45-PLG', 'K45-OTHER', 'Shelf 9'), ('K45-PLG', 'K45-BIN', 'Bin C-7')");
			db.Exec("INSERT INTO MParts_Stock (part_number, loc_id, qty) VALUES ('K45-PLG', 'K45-BIN', 4)");
			Overview ov;
			RensaTra.WO.MainWO wo = OpenOrder("K45-BIN", "N45KA", out ov);
			try
			{
				Parts part = new Parts(db.dbString, "admin");
				part.AddNew(ItemID(wo), "K45-PLG", "", 2);
				Assert.True(part.DeductFromStock("K45-BIN", 2));
				Assert.Empty(RunAnswering(() => Call(wo, "Print_OtherReport", false, "Pull Ticket (From Inventory - Report)"), Answer(DialogResult.OK)));
				string text = PreviewText(LastPreview());
				Assert.Contains("K45-PLG", text);
				Assert.Contains("Bin C-7", text);
				Assert.DoesNotContain("Shelf 9", text);
			}
			finally { ClosePreviews(); wo.Close(); wo.Dispose(); }
		}
	}
}
