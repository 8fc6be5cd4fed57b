// A W/O part line keeps the part's bin at the order's location, which the inventory pull ticket prints; W/O
// Options' "Total Deposit Amount" shows the order's deposits. So do the parts of an expanded kit and a superseding part.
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
			// The spark plug gets a bin at two locations; the check below passes only if the
			// ticket prints the bin of the order's location, K45-BIN, and never the K45-OTHER one.
			db.Exec("INSERT INTO MParts (part_number, descrip, general_cost, general_retail) VALUES ('K45-PLG', 'Spark plug', 10, 18)");
			db.Exec("INSERT INTO MParts_PerLoc (part_number, loc_id, general_location) VALUES ('K45-PLG', 'K45-OTHER', 'Shelf 9'), ('K45-PLG', 'K45-BIN', 'Bin C-7')");
			// Puts 4 on hand at the order's location so that the deduction of 2 below can succeed.
			db.Exec("INSERT INTO MParts_Stock (part_number, loc_id, qty) VALUES ('K45-PLG', 'K45-BIN', 4)");
			Overview ov;
			RensaTra.WO.MainWO wo = OpenOrder("K45-BIN", "N45KA", out ov);
			try
			{
				Parts part = new Parts(db.dbString, "admin");
				// Puts a line for 2 plugs on the item the open W/O screen shows.
				part.AddNew(ItemID(wo), "K45-PLG", "", 2);
				Assert.True(part.DeductFromStock("K45-BIN", 2));
				// Previews the inventory pull ticket through the screen's own print path, with OK
				// given to the dialog it raises.
				Assert.Empty(RunAnswering(() => Call(wo, "Print_OtherReport", false, "Pull Ticket (From Inventory - Report)"), Answer(DialogResult.OK)));
				string text = PreviewText(LastPreview());
				Assert.Contains("K45-PLG", text);
				Assert.Contains("Bin C-7", text);
				Assert.DoesNotContain("Shelf 9", text);
			}
			finally { ClosePreviews(); wo.Close(); wo.Dispose(); }
		}

		// The parts Expand Part Kit puts on the item and a line changed by Use Superseding print their own bins.
		[Fact]
		public void PullTicketFromInventory_KitPartsAndSupersedingPartPrintTheirOwnBins()
		{
			// K49-OLD names K49-NEW as its superseding part; the kit parts and K49-NEW name none.
			db.Exec("INSERT INTO MParts (part_number, descrip, general_cost, general_retail, superseded_by) VALUES ('K49-GSK', 'Gasket', 2, 5, ''), ('K49-FLT', 'Filter', 10, 20, ''), " +
				"('K49-OLD', 'Old starter', 100, 150, 'K49-NEW'), ('K49-NEW', 'New starter', 120, 190, '')");
			// The filter repeats the two-location setup with Shelf 7, and K49-OLD gets BIN-D4,
			// which must be absent once its line has been changed to K49-NEW.
			db.Exec("INSERT INTO MParts_PerLoc (part_number, loc_id, general_location) VALUES ('K49-GSK', 'K49-BIN', 'BIN-A1'), ('K49-FLT', 'K49-OTHER', 'Shelf 7'), " +
				"('K49-FLT', 'K49-BIN', 'BIN-B2'), ('K49-OLD', 'K49-BIN', 'BIN-D4'), ('K49-NEW', 'K49-BIN', 'BIN-C3')");
			// K49-OLD gets no stock; only parts that end up on the item are stocked, 9 each, which
			// covers every deduction below.
			db.Exec("INSERT INTO MParts_Stock (part_number, loc_id, qty) VALUES ('K49-GSK', 'K49-BIN', 9), ('K49-FLT', 'K49-BIN', 9), ('K49-NEW', 'K49-BIN', 9)");
			long kit = db.Exec("INSERT INTO Kits_Parts_Overview (kit_name, descrip, kit_price, kit_price_use) VALUES ('PK49 Oil', 'Oil change kit', 0, 0)");
			// The kit holds 2 gaskets and 1 filter; expanding it is what puts these lines on the
			// item.
			db.Exec("INSERT INTO Kits_Parts_Indiv (fid, part_number, qty) VALUES (@k, 'K49-GSK', 2), (@k, 'K49-FLT', 1)", "@k", kit);
			Overview ov;
			RensaTra.WO.MainWO wo = OpenOrder("K49-BIN", "N49KA", out ov);
			try
			{
				// Opens the part screen with id 0 and answers its chooser with the kit.
				RunAnswering(() => Call(wo, "OpenPartScreen", 0L, true), Choose("c1Combo", "PK49 Oil", "cmdOK"));
				RunAnswering(() => Click(Get<Form>(wo, "myFrm_EditPart"), "cmdExpandKit_Click"), Answer(DialogResult.OK));
				Call(wo, "OpenPartScreen", new Parts(db.dbString, "admin").AddNew(ItemID(wo), "K49-OLD", "", 1), false);
				// Swaps the K49-OLD line for K49-NEW, so the ticket expects BIN-C3 and not BIN-D4.
				Click(Get<Form>(wo, "myFrm_EditPart"), "cmdUseSuperseded_Click");
				foreach (System.Data.DataRow r in Parts.ListIDsForItem(db.dbString, ItemID(wo)).Rows)
				{
					Parts p = new Parts(db.dbString, "admin");
					p.Load(Convert.ToInt64(r["id"]));
					// The kit line itself is skipped; each real part is deducted by its own needed
					// quantity (2 gaskets, 1 filter, 1 starter) at K49-BIN.
					if (!p.IsKit) Assert.True(p.DeductFromStock("K49-BIN", p.QtyNeeded));
				}
				Assert.Empty(RunAnswering(() => Call(wo, "Print_OtherReport", false, "Pull Ticket (From Inventory - Report)"), Answer(DialogResult.OK)));
				string text = PreviewText(LastPreview());
				foreach (string bin in new[] { "BIN-A1", "BIN-B2", "BIN-C3" }) Assert.Contains(bin, text);
				Assert.DoesNotContain("BIN-D4", text);
				Assert.DoesNotContain("Shelf 7", text);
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
			// The form is built around the order object, so it reads the deposits of that order's
			// id.
			RensaTra.WO.Options options = new RensaTra.WO.Options(Settings("K45-DEP"), ov, false);
			try
			{
				options.Show();
				// The two type 1 rows give 100 + 50.25 = 150.25; the type 2 row of 999 shares the
				// id but must not count; compared to 2 decimal places.
				Assert.Equal(150.25, Convert.ToDouble(Get<C1.Win.C1Input.C1NumericEdit>(options, "c1DepositAmount").Value), 2);
			}
			finally { options.Close(); options.Dispose(); }
		}
	}
}
