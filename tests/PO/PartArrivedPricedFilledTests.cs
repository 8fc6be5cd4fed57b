// Issue 87 items 1 and 2: a part arrived on a parts P/O with no line waiting goes on a new OTC line at the master part's
// retail (a new W/O line: POReceipt_ForTheOpenWO_ListsThePartOnIt); a part added on the W/O (Requested) and ordered on the P/O's New Part is that line filled.
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace POTests
{
	public partial class PurchaseOrderTests
	{
		[Fact]
		public void PartsPO_PartArrived_NoLineWaiting_PricedAtTheMasterRetail()
		{
			db.Exec("INSERT INTO OTC_Overview (num, cust_id, status, loc_id, company_name, is_invoice) VALUES (8701, 1, 'Open', 'Main', '', 1)");
			db.Exec("INSERT INTO MParts (part_number, descrip, general_cost, general_retail) VALUES ('K87-DSC1', 'Brake disc', 40, 65)");
			RensaTra.mdiMain main = Main();
			RensaTra.PO.POMainScreen po = NewPO(main, "K87 Discs", false);
			Driving(() => Click(po, "c1NewPart"), new Queue<string>(new[] { "K87-DSC1", "3", "40", "OTC Invoice: 8701" }), null, null);
			SelectLine(po, 1);
			Driving(() => Click(po, "c1CheckIn"), null, new Queue<DialogResult>(new[] { DialogResult.Yes }), Receive(3));
			Assert.Equal(195, db.Count("SELECT sum(p.qty_ship * p.your_price) FROM OTC_Parts p JOIN OTC_Overview o ON o.id = p.fid WHERE o.num = 8701"));
			po.Close();
			main.Dispose();
		}

		[Fact]
		public void PartsPO_PartArrivedForARequestedWOPart_FillsThatLine()
		{
			RensaTra.mdiMain main = Main();
			EBisLib.Records.WO.Overview ov;
			RensaTra.WO.MainWO wo = OpenWO(main, "K87-DSC2", out ov);
			new EBisLib.Records.WO.Parts(db.dbString, "admin").AddNew(Field<EBisLib.Records.WO.Estimate>(wo, "myEst").PrimaryKey, "K87-DSC2", "", 4);
			RensaTra.PO.POMainScreen po = NewPO(main, "K87 Rotors", false);
			Driving(() => Click(po, "c1NewPart"), new Queue<string>(new[] { "K87-DSC2", "4", "40", "Work Order: " + ov.WorkOrderNumber, "1" }), null, null);
			SelectLine(po, 1);
			Driving(() => Click(po, "c1CheckIn"), null, null, Receive(4));
			C1.Win.C1FlexGrid.C1FlexGrid parts = Field<C1.Win.C1FlexGrid.C1FlexGrid>(wo, "c1Parts");
			Assert.Equal(2, parts.Rows.Count);
			Assert.Equal("needed 4 used 4 Issued", "needed " + parts[1, "qty_needed"] + " used " + parts[1, "qty_used"] + " " + parts[1, "request_status"]);
			po.Close();
			wo.Close();
			main.Dispose();
		}
	}
}
