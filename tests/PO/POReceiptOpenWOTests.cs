// A part received on a P/O for the W/O open on the main window saves its open part screen first (the edit
// typed there kept) and shows the receipt on it after; the open W/O lists the part received for its item; the part
// screen's Outstanding Purchase Orders for Part lists the P/O its Requisitions put the part on at once.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace POTests
{
	public partial class PurchaseOrderTests
	{
		// A W/O of one item, opened from the main window as Go to > Work Orders opens it; the part is a master part.
		RensaTra.WO.MainWO OpenWO(RensaTra.mdiMain main, string PartNumber, out EBisLib.Records.WO.Overview ov)
		{
			db.Exec("INSERT INTO MParts (part_number, descrip, general_cost, general_retail) VALUES ('" + PartNumber + "', 'Brake disc', 40, 65)");
			ov = new EBisLib.Records.WO.Overview(db.dbString, "admin");
			ov.AddNew("Main", "", false, false, "N83" + PartNumber.Substring(4), "Blue Sky Air", "", "");
			new EBisLib.Records.WO.Estimate(db.dbString, "admin").AddNewItem(ov.PrimaryKey);
			main.GetType().GetMethod("GotoWorkOrder", ANY).Invoke(main, new object[] { ov.PrimaryKey, 0L });
			return Field<RensaTra.WO.MainWO>(main, "myWO_Main");
		}

		// The part screen of the W/O's part needing 2, those 2 ordered from Vendor by its Requisitions.
		Form PartOrdered(RensaTra.mdiMain main, string PartNumber, string Vendor)
		{
			EBisLib.Records.WO.Overview ov;
			RensaTra.WO.MainWO wo = OpenWO(main, PartNumber, out ov);
			db.Exec("INSERT INTO Vendors (vendor) VALUES ('" + Vendor + "')");
			long partID = new EBisLib.Records.WO.Parts(db.dbString, "admin").AddNew(Field<EBisLib.Records.WO.Estimate>(wo, "myEst").PrimaryKey, PartNumber, "", 2);
			wo.GetType().GetMethod("OpenPartScreen", ANY).Invoke(wo, new object[] { partID, false });
			Form part = Field<Form>(wo, "myFrm_EditPart");
			Driving(() => Click(part, "c1UnreqParts"), new Queue<string>(new[] { Vendor }), null, null);
			return part;
		}

		[Fact]
		public void POReceipt_SavesTheOpenPartScreenFirst_AndShowsTheReceiptOnIt()
		{
			RensaTra.mdiMain main = Main();
			Form part = PartOrdered(main, "K83-BRK1", "K83 Brakes");
			Field<C1.Win.C1Input.C1NumericEdit>(part, "c1ShipOut").Value = 5;
			main.OpenPO(db.Count("SELECT id FROM PO_Overview WHERE vendor = 'K83 Brakes'"), false);
			RensaTra.PO.POMainScreen po = Field<RensaTra.PO.POMainScreen>(main, "myFrm_PO_Parts");
			SelectLine(po, 1);
			Driving(() => Click(po, "c1CheckIn"), null, null, Receive(2));
			Assert.Equal(2, Convert.ToDouble(Field<C1.Win.C1Input.C1NumericEdit>(part, "c1QtyUsed").Value));
			Assert.Equal(1, db.Count("SELECT count(*) FROM WO_Parts WHERE part_number = 'K83-BRK1' AND qty_used = 2 AND ship_out = 5 AND request_status = 'Issued'"));
			Assert.Empty(Driving(() => { po.Close(); part.Close(); }, null, null, null));
			Field<Form>(main, "myWO_Main").Close();
			main.Dispose();
		}

		[Fact]
		public void POReceipt_ForTheOpenWO_ListsThePartOnIt()
		{
			RensaTra.mdiMain main = Main();
			EBisLib.Records.WO.Overview ov;
			RensaTra.WO.MainWO wo = OpenWO(main, "K83-BRK2", out ov);
			RensaTra.PO.POMainScreen po = NewPO(main, "K83 Discs", false);
			Driving(() => Click(po, "c1NewPart"), new Queue<string>(new[] { "K83-BRK2", "2", "40", "Work Order: " + ov.WorkOrderNumber, "1" }), null, null);
			SelectLine(po, 1);
			Driving(() => Click(po, "c1CheckIn"), null, null, Receive(2));
			C1.Win.C1FlexGrid.C1FlexGrid parts = Field<C1.Win.C1FlexGrid.C1FlexGrid>(wo, "c1Parts");
			Assert.Equal(2, parts.Rows.Count);
			Assert.Equal("K83-BRK2 at 65 Issued", parts[1, "part_number"] + " at " + parts[1, "price_each"] + " " + parts[1, "request_status"]); // the master retail
			po.Close();
			wo.Close();
			main.Dispose();
		}

		[Fact]
		public void PartScreenRequisitions_ListsTheOutstandingPO()
		{
			RensaTra.mdiMain main = Main();
			Form part = PartOrdered(main, "K83-BRK3", "K83 Rotors");
			C1.Win.C1FlexGrid.C1FlexGrid pos = Field<C1.Win.C1FlexGrid.C1FlexGrid>(part, "c1POsForPart");
			Assert.Equal(2, pos.Rows.Count);
			Assert.Equal("K83 Rotors", pos[1, "vendor"].ToString());
			Driving(() => { part.Close(); Field<Form>(main, "myWO_Main").Close(); }, null, null, null);
			main.Dispose();
		}
	}
}
