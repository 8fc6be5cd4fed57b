// Issue 45: a W/O part line keeps the part's bin at the order's location, which the inventory pull ticket prints; W/O
// Options' "Total Deposit Amount" shows the order's deposits.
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

		[Fact]
		public void Options_TotalDepositAmount_IsTheOrdersDeposits()
		{
			Overview ov = new Overview(db.dbString, "admin");
			ov.AddNew("K45-DEP", "Prop Shop", false, false, "N46KA", "Blue Sky Air", "", "");
			// two deposits on the W/O; a counter sale's of the same id is not the order's
			db.Exec("INSERT INTO Deposits (type, fid, amount) VALUES (1, @id, 100), (1, @id, 50.25), (2, @id, 999)", "@id", ov.PrimaryKey);
			RensaTra.WO.Options options = new RensaTra.WO.Options(Settings("K45-DEP"), ov, false);
			try
			{
				options.Show();
				Assert.Equal(150.25, Convert.ToDouble(Get<C1.Win.C1Input.C1NumericEdit>(options, "c1DepositAmount").Value), 2);
			}
			finally { options.Close(); options.Dispose(); }
		}
	}
}
