// Assign Parts to Technician's "Print for Techs" (003 WO/Parts/PartsToPull_AllWOs) lists the outside repairs
// given to technicians in the range as well as the parts.
using System.Reflection;
using System.Windows.Forms;
using EBisLib.Records.WO;
using ReportsTests;
using Xunit;

namespace WOTests
{
	/// <summary>
	/// Tests in the Reports collection never run in parallel with one another.
	/// </summary>
	[Collection("Reports")]
	public class TechsListOutsideRepairTests
	{
		const BindingFlags ANY = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
		private readonly ReportsDb db;

		public TechsListOutsideRepairTests(ReportsDb db) { this.db = db; }

		[Fact]
		public void PrintForTechs_ListsTheOutsideRepairGiven()
		{
			Overview ov = new Overview(db.dbString, "admin");
			ov.AddNew("K76-TECH", "Prop Shop", false, false, "N76TK", "Blue Sky Air", "", "");
			Estimate e = new Estimate(db.dbString, "admin");
			e.AddNewItem(ov.PrimaryKey);
			// The item holds one stock part and one outside repair; the repair's PO number and old
			// serial match the service P/O line added below.
			db.Exec("INSERT INTO WO_Parts (fid, part_number, descrip, pull_stock_qty) VALUES (@e, 'K76-PLG', 'Spark plug', 1)", "@e", e.PrimaryKey);
			db.Exec("INSERT INTO WO_OutsideRepair (fid, vendor, part_number, descrip, po_num, old_sn) VALUES (@e, 'K76 Props', 'STARTER-1', 'Starter overhaul', 'K76-PO', 'S1')", "@e", e.PrimaryKey);
			long po = db.Exec("INSERT INTO PO_Overview (po, vendor, loc_id, is_service) VALUES ('K76-PO', 'K76 Props', 'K76-TECH', 1)");
			// A processed line on a service P/O ties the repair's part and serial to this order
			// and item.
			db.Exec("INSERT INTO PO_Service (fid, is_proc, work_order, item_num, part_number, old_sn) VALUES (@po, 1, @wo, @item, 'STARTER-1', 'S1')", "@po", po, "@wo", ov.WorkOrderNumber, "@item", e.ItemNumber);

			RensaTra.Settings settings = new RensaTra.Settings();
			settings.dbString = db.dbString; settings.strUserName = "admin"; settings.glb_LocNow = "K76-TECH";
			RensaTra.WO.Parts.PartsToPull_AllWOs frm = new RensaTra.WO.Parts.PartsToPull_AllWOs(settings);
			try
			{
				frm.Show();
				C1.Win.C1FlexGrid.C1FlexGrid grid = (C1.Win.C1FlexGrid.C1FlexGrid)frm.GetType().GetField("c1Inv", ANY).GetValue(frm);
				// Grid row 0 is the header, so the stock part must come first and the outside
				// repair second.
				Assert.Equal("Stock|OSR", grid[1, "pull_type"] + "|" + grid[2, "pull_type"]);
				// Ticks the repair row in column 12 and processes it with "admin", then ticks the
				// part row and processes it with "clerk", so the two items are handled under
				// different user names.
				grid[2, 12] = true;
				frm.GetType().GetMethod("ProcessItems", ANY).Invoke(frm, new object[] { "admin" });
				grid[1, 12] = true;
				frm.GetType().GetMethod("ProcessItems", ANY).Invoke(frm, new object[] { "clerk" });
				// The date range dialog is confirmed with its default dates and any other form
				// gets OK; the empty list means no message box appeared.
				Assert.Empty(WOScreenFormsTests.RunAnswering(() => WOScreenFormsTests.Get<Button>(frm, "cmdPrint").PerformClick(),
					f => { if (f is ObreRa.MultiUse.EnterDateRange) WOScreenFormsTests.Get<Button>(f, "cmdOK").PerformClick(); else f.DialogResult = DialogResult.OK; return true; }));
				string text = WOScreenFormsTests.PreviewText(WOScreenFormsTests.LastPreview());
				Assert.Contains("K76-PLG", text);
				Assert.Contains("STARTER-1", text);
			}
			finally { WOScreenFormsTests.ClosePreviews(); frm.Close(); }
		}
	}
}
