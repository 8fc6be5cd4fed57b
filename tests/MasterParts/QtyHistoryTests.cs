// Master Parts > History (Qty History) as the master parts screen shows it.
using System;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Xunit;

namespace MasterPartsTests
{
	public partial class MasterPartsTests
	{
		// A part used on a W/O and sold on a later OTC invoice: its History tab lists both lines with their quantity, newest first.
		[Fact]
		public void MasterParts_QtyHistory_ListsWOAndOTCLines_NewestFirst()
		{
			db.Exec("INSERT INTO Customers (name) VALUES ('Qty Hist Air')");
			db.Exec("INSERT INTO WO_Overview (work_order, nnumber, primary_customer, loc_id, date_complete) VALUES ('QH-79', 'N79QH', 'Qty Hist Air', 'L1', '2026-04-05')");
			db.Exec("INSERT INTO WO_Estimate (fid, item_num) SELECT id, 1 FROM WO_Overview WHERE work_order = 'QH-79'");
			db.Exec("INSERT INTO WO_Parts (fid, part_number, qty_used, retail_price_afterdiscount) SELECT e.id, 'QH-1', 2, 10.5 FROM WO_Estimate e JOIN WO_Overview o ON o.id = e.fid WHERE o.work_order = 'QH-79'");
			db.Exec("INSERT INTO OTC_Overview (num, is_invoice, loc_id, cust_id, date_proc) SELECT 7979, 1, 'L1', 0, '2026-04-06'");
			db.Exec("INSERT INTO OTC_Parts (fid, part_number, qty_ship, your_price) SELECT id, 'QH-1', 3, 12 FROM OTC_Overview WHERE num = 7979");
			RensaTra.mdiMain main = new RensaTra.mdiMain();
			try
			{
				Form mp = OpenMasterParts(main);
				NewPart(mp, "QH-1", "", 1);
				Click(mp, "lblQtyHistory_Click");
				C1FlexGrid g = Get<C1FlexGrid>(mp, "c1Flex_History");
				Assert.Equal(3, g.Rows.Count);
				Assert.Equal("OTC 7979 3", g[1, "type"] + " " + g[1, "number"] + " " + g[1, "qty"]);
				Assert.Equal("W/O QH-79 2", g[2, "type"] + " " + g[2, "number"] + " " + g[2, "qty"]);
			}
			finally
			{
				main.Dispose();
			}
		}
	}
}
