// Go to > Assign Parts to Technician (003 WO/Parts/PartsToPull_AllWOs): a part issued to a W/O item from stock or
// received from a P/O into it waits there to be pulled, and is gone from the list once given to a technician.
using System;
using System.Reflection;
using System.Windows.Forms;
using EBisLib.Records.WO;
using ReportsTests;
using Xunit;

namespace WOTests
{
	[Collection("Reports")]
	public class PartsToTechnicianTests
	{
		const BindingFlags ANY = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
		private readonly ReportsDb db;

		public PartsToTechnicianTests(ReportsDb db) { this.db = db; }

		[Fact]
		public void PartIssuedFromStock_IsListedToPull_AndAssignedToATechnician()
		{
			db.Exec("INSERT INTO MParts (part_number, descrip, general_cost, general_retail) VALUES ('K21-PLG', 'Spark plug', 10, 18)");
			// 5 on hand lets the deduction of 2 succeed, which makes a stock pull of 2.
			db.Exec("INSERT INTO MParts_Stock (part_number, loc_id, qty) VALUES ('K21-PLG', 'K21-PULL', 5)");
			Overview ov = new Overview(db.dbString, "admin");
			ov.AddNew("K21-PULL", "Prop Shop", false, false, "N22KA", "Blue Sky Air", "", "");
			Estimate e = new Estimate(db.dbString, "admin");
			e.AddNewItem(ov.PrimaryKey);
			Parts part = new Parts(db.dbString, "admin");
			part.AddNew(e.PrimaryKey, "K21-PLG", "", 2);
			Assert.True(part.DeductFromStock("K21-PULL", 2));
			// A P/O receiving line of 1 bound for this W/O's number, item 1.
			long dest = db.Exec("INSERT INTO PO_Parts_Dest (qty, dest, dest_num, dest_item) VALUES (1, 'Work Order', @num, 1)", "@num", ov.WorkOrderNumber);
			EBisLib.Records.PO.Parts.Destinations received = new EBisLib.Records.PO.Parts.Destinations(db.dbString, "admin");
			received.Load(dest);
			EBisLib.Records.PO.Parts.DestinationInfo info = new EBisLib.Records.PO.Parts.DestinationInfo();
			// Clears the info struct in place before the fields that identify the receipt are
			// filled in.
			EBisLib.Records.PO.Parts.ClearDestinationInfo.Clear(ref info);
			info.PartNumber = "K21-PLG"; info.LocationID = "K21-PULL"; info.CompanyName = "Prop Shop"; info.PONumber = "5001";
			// Receives 1 into the order from P/O 5001, which is the second pull the list should
			// show.
			received.AddtoDestination(info, 1);

			RensaTra.Settings settings = new RensaTra.Settings();
			settings.dbString = db.dbString; settings.strUserName = "admin"; settings.glb_LocNow = "K21-PULL";
			RensaTra.WO.Parts.PartsToPull_AllWOs frm = new RensaTra.WO.Parts.PartsToPull_AllWOs(settings);
			try
			{
				frm.Show();
				C1.Win.C1FlexGrid.C1FlexGrid grid = (C1.Win.C1FlexGrid.C1FlexGrid)frm.GetType().GetField("c1Inv", ANY).GetValue(frm);
				// The header plus the stock pull and the P/O pull.
				Assert.Equal(3, grid.Rows.Count);
				Assert.Equal("Stock", grid[1, "pull_type"].ToString());
				Assert.Equal(2.0, Convert.ToDouble(grid[1, "qty"]));
				Assert.Equal("P/O Part", grid[2, "pull_type"].ToString());
				Assert.Equal("5001", grid[2, "pull_from"].ToString());
				// Marks every row and processes it for tech1 by calling the form's methods
				// directly, so no technician prompt is raised.
				frm.GetType().GetMethod("MarkAll", ANY).Invoke(frm, null);
				frm.GetType().GetMethod("ProcessItems", ANY).Invoke(frm, new object[] { "tech1" });
				// Only the header is left once both pulls are given out.
				Assert.Equal(1, grid.Rows.Count);
			}
			finally { frm.Close(); }
			// Both W/O part lines, the stock one and the received one, end with zero pull
			// quantities and tech1 as their receiver.
			Assert.Equal(2, db.Exec("SELECT count(*) FROM WO_Parts WHERE part_number = 'K21-PLG' AND pull_stock_qty = 0 AND pull_po_qty = 0 AND pull_given_to = 'tech1'"));
		}
	}
}
