// Assign Parts to Technician (003 WO/Parts/PartsToPull_AllWOs) lists the outside repair of an open W/O once
// its service P/O line is checked in, and gives it to a technician (the P/O screen as PurchaseOrderTests drives it).
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using POTests;
using StartupTests;
using Xunit;

namespace WOTests
{
	/// <summary>
	/// Joins the PO collection and its StartupDb because the P/O screen is driven through
	/// PurchaseOrderTests' private helpers.
	/// </summary>
	[Collection("PO")]
	public class PartsToPullOSRTests : IClassFixture<StartupDb>
	{
		/// <summary>
		/// Static is included so that the static helper Driving can be found as well.
		/// </summary>
		const BindingFlags ANY = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
		private readonly StartupDb db;
		public PartsToPullOSRTests(StartupDb db) { this.db = db; }

		/// <summary>
		/// The method is looked up on PurchaseOrderTests, not on the type of o; o is the instance
		/// to call it on, or null for a static one.
		/// </summary>
		static object Call(object o, string method, params object[] args) { return typeof(PurchaseOrderTests).GetMethod(method, ANY).Invoke(o, args); }
		/// <summary>
		/// Passes null for both the sender and the event arguments, as the handler is called
		/// directly.
		/// </summary>
		static void Click(object o, string handler) { o.GetType().GetMethod(handler + "_Click", ANY).Invoke(o, new object[] { null, null }); }
		/// <summary>
		/// The answers are queued in order, so each is consumed by the next prompt the step raises.
		/// </summary>
		static List<string> Driving(Action step, params string[] answers) { return (List<string>)Call(null, "Driving", step, new Queue<string>(answers), null, null); }

		[Fact]
		public void ServicePOCheckedIn_OutsideRepairListedToPull_AndGivenToATechnician()
		{
			// The technician offered at Save & Close below.
			db.Exec("INSERT INTO Users (username, loc_id, is_tech) VALUES ('K71 Tech', 'Main', 1)");
			EBisLib.Records.WO.Overview ov = new EBisLib.Records.WO.Overview(db.dbString, "admin");
			ov.AddNew("Main", "Prop Shop", false, false, "N71OS", "Blue Sky Air", "", "");
			// The order needs an item for the service P/O lines to be placed on.
			new EBisLib.Records.WO.Estimate(db.dbString, "admin").AddNewItem(ov.PrimaryKey);
			PurchaseOrderTests h = new PurchaseOrderTests(db);
			RensaTra.mdiMain main = (RensaTra.mdiMain)Call(h, "Main");
			RensaTra.PO.POMainScreen po = (RensaTra.PO.POMainScreen)Call(h, "NewPO", main, "K71 Props", true);
			// Each New Part is answered with a part number, a description, four amounts, the W/O
			// number and an item number of 1, which ties the line to the order.
			Driving(() => Click(po, "c1NewPart"), "HC-K71A", "Overhaul hub", "300", "50", "300", "50", ov.WorkOrderNumber, "1");
			Driving(() => Click(po, "c1NewPart"), "HC-K71B", "Reseal", "80", "0", "80", "0", ov.WorkOrderNumber, "1");
			Driving(() => Click(po, "c1UpdateItems"));
			Call(h, "SelectLine", po, 1);
			Driving(() => Click(po, "c1CheckIn"));
			// Reads the P/O's number from its private record, since it is expected as the pull's
			// source.
			string poNumber = ((EBisLib.Records.PO.PO_Overview)po.GetType().GetField("myOv", ANY).GetValue(po)).PurchaseOrderNumber;
			po.Close();

			RensaTra.WO.Parts.PartsToPull_AllWOs frm = new RensaTra.WO.Parts.PartsToPull_AllWOs(main.mySettings);
			try
			{
				frm.Show();
				C1.Win.C1FlexGrid.C1FlexGrid grid = (C1.Win.C1FlexGrid.C1FlexGrid)frm.GetType().GetField("c1Inv", ANY).GetValue(frm);
				// The header plus the one checked-in line.
				Assert.Equal(2, grid.Rows.Count); // only the line checked in
				Assert.Equal("OSR|" + ov.WorkOrderNumber + "|HC-K71A|" + poNumber, string.Join("|", grid[1, "pull_type"], grid[1, "work_order"], grid[1, "part_number"], grid[1, "pull_from"]));
				// Column 12 is the tick column of this screen's grid.
				grid[1, 12] = true;
				// Save & Close asks for a technician, which is answered with K71 Tech.
				Driving(() => Click(frm, "cmdSaveClose"), "K71 Tech");
				Assert.Equal(1, grid.Rows.Count);
			}
			finally { frm.Close(); main.Dispose(); }
			// The outside repair row records the technician and the user who gave it.
			Assert.Equal(1, db.Count("SELECT count(*) FROM WO_OutsideRepair WHERE part_number = 'HC-K71A' AND pull_given_to = 'K71 Tech' AND pull_given_by = 'admin'"));
		}
	}
}
