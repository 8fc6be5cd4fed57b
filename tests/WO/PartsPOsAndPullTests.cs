// The W/O part screen's Outstanding Purchase Orders lists only the part's P/Os still open; W/O > Parts to Pull
// shows its ten columns, Processed last, and Save & Close clears the ticked part's pull.
using System;
using System.Windows.Forms;
using EBisLib.Records.WO;
using Xunit;

namespace WOTests
{
	public partial class WOScreenFormsTests
	{
		[Fact]
		public void PartScreen_OutstandingPOs_ListsOnlyThePartsOpenPOs()
		{
			db.Exec("INSERT INTO MParts (part_number, descrip, general_cost, general_retail) VALUES ('K49-VAC', 'Vacuum pump', 300, 450)");
			// Each pair is a P/O number and its status; only 4901, the Ordered one, should be
			// listed.
			foreach (string[] po in new[] { new[] { "4901", "Ordered" }, new[] { "4902", "Completed" }, new[] { "4903", "Received" } })
			{
				// The returned id becomes the fid of the P/O's part line, so each P/O has one
				// K49-VAC line.
				long id = db.Exec("INSERT INTO PO_Overview (loc_id, status, vendor, po, date_ordered) VALUES ('K49-PO', @s, 'Aero Supply', @po, getdate())", "@s", po[1], "@po", po[0]);
				db.Exec("INSERT INTO PO_Parts (fid, part_number, descrip, qty, price) VALUES (@id, 'K49-VAC', 'Vacuum pump', 1, 300)", "@id", id);
			}
			Overview ov;
			RensaTra.WO.MainWO wo = OpenOrder("K49-PO", "N49PO", out ov);
			try
			{
				long partID = new Parts(db.dbString, "admin").AddNew(ItemID(wo), "K49-VAC", "", 1);
				Call(wo, "OpenPartScreen", partID, false);
				C1.Win.C1FlexGrid.C1FlexGrid pos = Get<C1.Win.C1FlexGrid.C1FlexGrid>(Get<Form>(wo, "myFrm_EditPart"), "c1POsForPart");
				// Row 0 is the grid's header, so 2 rows means exactly one P/O is listed.
				Assert.Equal(2, pos.Rows.Count);
				Assert.Equal("4901", pos[1, 0].ToString());
			}
			finally { wo.Close(); wo.Dispose(); }
		}

		[Fact]
		public void PartsToPull_ShowsItsTenColumns_AndProcessedClearsTheTickedPart()
		{
			db.Exec("INSERT INTO MParts (part_number, descrip, general_cost, general_retail) VALUES ('K49-PLG', 'Spark plug', 10, 18), ('K49-FLT', 'Oil filter', 8, 14)");
			// Each part gets enough stock (4 and 3) for its deduction of 2 to succeed and leave a
			// stock pull of 2.
			db.Exec("INSERT INTO MParts_Stock (part_number, loc_id, qty) VALUES ('K49-PLG', 'K49-PULL', 4), ('K49-FLT', 'K49-PULL', 3)");
			Overview ov;
			RensaTra.WO.MainWO wo = OpenOrder("K49-PULL", "N49PL", out ov);
			try
			{
				foreach (string pn in new[] { "K49-PLG", "K49-FLT" })
				{
					Parts part = new Parts(db.dbString, "admin");
					part.AddNew(ItemID(wo), pn, "", 2);
					Assert.True(part.DeductFromStock("K49-PULL", 2));
				}
				string shown = "";
				// Records the column count, the last column's caption and the data row count,
				// ticks the Processed cell of the first row and saves.
				Func<Form, bool> tickFirst = f =>
				{
					C1.Win.C1FlexGrid.C1FlexGrid g = Get<C1.Win.C1FlexGrid.C1FlexGrid>(f, "c1Inv");
					// The count minus one leaves out the header row: two part lines give 2.
					shown = g.Cols.Count + " " + g.Cols[g.Cols.Count - 1].Caption + " " + (g.Rows.Count - 1);
					// Index 9 is the last of the 10 columns, the Processed one.
					g.SetData(1, 9, true);
					return Press("cmdSaveClose")(f);
				};
				Assert.Empty(RunAnswering(() => Call(wo, "Print_OtherReport", false, "Pull Ticket"), tickFirst));
				Assert.Equal("10 Processed 2", shown);
				// The ticked first row, K49-PLG, has its stock pull cleared and is marked as given
				// to the user who ran the screen.
				Assert.Equal(1L, db.Exec("SELECT count(*) FROM WO_Parts WHERE part_number = 'K49-PLG' AND pull_stock_qty = 0 AND pull_given_to = 'admin'"));
				// The unticked filter line keeps its pull of 2.
				Assert.Equal(1L, db.Exec("SELECT count(*) FROM WO_Parts WHERE part_number = 'K49-FLT' AND pull_stock_qty = 2"));
			}
			finally { wo.Close(); wo.Dispose(); }
		}
	}
}
