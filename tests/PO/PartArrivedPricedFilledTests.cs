// A part arrived on a parts P/O with no line waiting goes on a new OTC line at the master part's
// retail (a new W/O line: POReceipt_ForTheOpenWO_ListsThePartOnIt); a part added on the W/O (Requested) and ordered on the P/O's New Part is that line filled.
// The waiting W/O and OTC lines take the price chosen at check-in, the W/O line's cost stays the average
// over its used quantity, and a new OTC line is taxable as the customer is (the first test below).
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace POTests
{
	public partial class PurchaseOrderTests
	{
		// a taxed customer's invoice, taxed 10 % on its taxable lines; 3 arrive at the master retail 65.00 with no line waiting;
		// processed: 195.00 + 19.50 tax
		[Fact]
		public void PartsPO_PartArrived_NoLineWaiting_PricedAtTheMasterRetail_TaxedAsTheCustomer()
		{
			db.Exec("INSERT INTO Customers (name, city, inactive, taxable) VALUES ('K87 Wings', 'Salina', 0, 1)");
			db.Exec("INSERT INTO Customers_OTCInfo (fid, cust_id) VALUES (" + db.Count("SELECT id FROM Customers WHERE name = 'K87 Wings'") + ", 8701)");
			db.Exec("INSERT INTO OTC_Overview (num, cust_id, status, loc_id, company_name, is_invoice) VALUES (8701, 8701, 'Open', 'Main', '', 1)");
			long id = db.Count("SELECT id FROM OTC_Overview WHERE num = 8701");
			db.Exec("INSERT INTO OTC_UsageTax (otc_id, parts, tax_percentage) VALUES (" + id + ", 0, 0.1)");
			db.Exec("INSERT INTO MParts (part_number, descrip, general_cost, general_retail) VALUES ('K87-DSC1', 'Brake disc', 40, 65)");
			RensaTra.mdiMain main = Main();
			RensaTra.PO.POMainScreen po = NewPO(main, "K87 Discs", false);
			Driving(() => Click(po, "c1NewPart"), new Queue<string>(new[] { "K87-DSC1", "3", "40", "OTC Invoice: 8701" }), null, null);
			SelectLine(po, 1);
			Driving(() => Click(po, "c1CheckIn"), null, new Queue<DialogResult>(new[] { DialogResult.Yes }), Receive(3));
			Assert.Equal(195, db.Count("SELECT sum(p.qty_ship * p.your_price) FROM OTC_Parts p JOIN OTC_Overview o ON o.id = p.fid WHERE o.num = 8701"));
			po.Close();
			main.GetType().GetMethod("OpenOTCInvoice", ANY).Invoke(main, new object[] { id });
			RensaTra.OTC.OTCMainScreen inv = Field<RensaTra.OTC.OTCMainScreen>(main, "frmOTC_Invoice");
			Field<ComboBox>(inv, "cmbStatus").SelectedItem = "Processed";
			Assert.Equal(1, db.Count("SELECT COUNT(*) FROM Customers_Totals_OTC WHERE otc_id = " + id + " AND total_parts = 195 AND ROUND(total_tax,2) = 19.5 AND ROUND(total_amount,2) = 214.5"));
			inv.Close();
			main.Dispose();
		}

		// the W/O line has 2 used at 10.00; 2 more arrive at 20.00: it costs their average, 15.00
		[Fact]
		public void PartsPO_PartArrivedOnWaitingLines_WOPriceRefused_TakesTheMasterRetail_CostsTheAverage()
		{
			db.Exec("INSERT INTO MParts (part_number, descrip, general_cost, general_retail) VALUES ('K92-PAD2', 'Brake pad', 20, 65)");
			db.Exec("INSERT INTO OTC_Overview (num, cust_id, status, loc_id, company_name, is_invoice) VALUES (9201, 1, 'Open', 'Main', '', 1)");
			db.Exec("INSERT INTO OTC_Parts (fid, part_number, qty_need, qty_ship, your_price) SELECT id, 'K92-PAD2', 2, 0, 25 FROM OTC_Overview WHERE num = 9201");
			RensaTra.mdiMain main = Main();
			EBisLib.Records.WO.Overview ov;
			RensaTra.WO.MainWO wo = OpenWO(main, "K92-PAD1", out ov);
			new EBisLib.Records.WO.Parts(db.dbString, "admin").AddNew(Field<EBisLib.Records.WO.Estimate>(wo, "myEst").PrimaryKey, "K92-PAD1", "", 4);
			db.Exec("UPDATE WO_Parts SET qty_used = 2, cost = 10, retail_price = 25, retail_price_afterdiscount = 25 WHERE part_number = 'K92-PAD1'");
			RensaTra.PO.POMainScreen po = NewPO(main, "K92 Pads", false);
			Driving(() => Click(po, "c1NewPart"), new Queue<string>(new[] { "K92-PAD1", "2", "20", "Work Order: " + ov.WorkOrderNumber, "1" }), null, null);
			Driving(() => Click(po, "c1NewPart"), new Queue<string>(new[] { "K92-PAD2", "2", "20", "OTC Invoice: 9201" }), null, null);
			for (int row = 1; row <= 2; row++)
			{
				SelectLine(po, row);
				Driving(() => Click(po, "c1CheckIn"), null, new Queue<DialogResult>(new[] { DialogResult.No }), Receive(2));
			}
			Assert.Equal(1, db.Count("SELECT count(*) FROM WO_Parts WHERE part_number = 'K92-PAD1' AND qty_used = 4 AND retail_price = 65 AND retail_price_afterdiscount = 65"));
			Assert.Equal(1, db.Count("SELECT count(*) FROM WO_Parts WHERE part_number = 'K92-PAD1' AND cost = 15"));
			Assert.Equal(1, db.Count("SELECT count(*) FROM OTC_Parts WHERE part_number = 'K92-PAD2' AND qty_ship = 2 AND your_price = 65"));
			po.Close();
			wo.Close();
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
