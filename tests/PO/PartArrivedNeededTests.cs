// A part arrived on a parts P/O for a W/O item or an OTC invoice with no line waiting for it goes on a new
// line that needs what arrived: the W/O's part list shows it needed, and Admin's OTC totals count it on the open invoice.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

using static WOTests.WOScreenFormsTests; // RunAnswering, Answer, PickFile

namespace POTests
{
	public partial class PurchaseOrderTests
	{
		[Fact]
		public void PartsPO_PartArrivedForAWOItem_NoLineWaiting_PartListShowsItNeeded()
		{
			if (db.Count("SELECT count(*) FROM WO_Status WHERE status = 'In Work'") == 0) db.Exec("INSERT INTO WO_Status (status, status_type) VALUES ('In Work', 'Open')");
			db.Exec("INSERT INTO WO_Overview (work_order, loc_id, status, is_ro, is_quote) VALUES ('W-8241', 'Main', 'In Work', 0, 0)");
			db.Exec("INSERT INTO WO_Estimate (fid, item_num) SELECT id, 1 FROM WO_Overview WHERE work_order = 'W-8241'");
			RensaTra.mdiMain main = Main();
			RensaTra.PO.POMainScreen po = NewPO(main, "Need Supply", false);
			Driving(() => Click(po, "c1NewPart"), new Queue<string>(new[] { "K82-BLT", "2", "1.5", "Work Order: W-8241", "1" }), null, null);
			SelectLine(po, 1);
			Driving(() => Click(po, "c1CheckIn"), null, null, Receive(2));
			po.Close();

			RensaTra.WO.MainWO wo = new RensaTra.WO.MainWO(main.mySettings, db.Count("SELECT id FROM WO_Overview WHERE work_order = 'W-8241'"), 0);
			wo.Show();
			C1.Win.C1FlexGrid.C1FlexGrid parts = Field<C1.Win.C1FlexGrid.C1FlexGrid>(wo, "c1Parts");
			Assert.Equal("K82-BLT needed 2 used 2", parts[1, "part_number"] + " needed " + parts[1, "qty_needed"] + " used " + parts[1, "qty_used"]);
			wo.Close();
			main.Dispose();
		}

		[Fact]
		public void PartsPO_PartArrivedForAnOTCInvoice_NoLineWaiting_CountsInTheOpenInvoicesTotals()
		{
			db.Exec("INSERT INTO OTC_Overview (num, cust_id, status, loc_id, company_name, is_invoice) VALUES (8242, 1, 'Open', 'Main', '', 1)");
			RensaTra.mdiMain main = Main();
			RensaTra.PO.POMainScreen po = NewPO(main, "Gasket Supply", false);
			Driving(() => Click(po, "c1NewPart"), new Queue<string>(new[] { "K82-GSK", "3", "4", "OTC Invoice: 8242" }), null, null);
			po.Close();
			// Parts Arrived: the 3 onto the invoice at 9.00 each
			EBisLib.Records.PO.Parts.Destinations dest = new EBisLib.Records.PO.Parts.Destinations(db.dbString, "admin");
			dest.Load(db.Count("SELECT d.id FROM PO_Parts_Dest d, PO_Parts p WHERE d.fid = p.id AND p.part_number = 'K82-GSK'"));
			EBisLib.Records.PO.Parts.DestinationInfo info = new EBisLib.Records.PO.Parts.DestinationInfo();
			EBisLib.Records.PO.Parts.ClearDestinationInfo.Clear(ref info);
			info.PartNumber = "K82-GSK"; info.PartDescription = "Gasket"; info.LocationID = "Main"; info.Cost = 4; info.RetailPrice = 9;
			dest.AddtoDestination(info, 3);

			// Admin > OTC Totals > Export Open: the invoice's parts 27.00
			Click(main, "c1OTCTotals");
			Form totals = Field<Form>(main, "myFrm_OTCTotals");
			string file = Path.Combine(Path.GetTempPath(), "otc82_" + Guid.NewGuid().ToString("N") + ".csv");
			RunAnswering(() => Click(totals, "cmdOpen"), Answer(DialogResult.Yes), PickFile(file), Answer(DialogResult.No));
			string row = File.ReadAllLines(file).First(l => l.StartsWith("\"8242\""));
			File.Delete(file);
			Assert.Contains("\"Open\",\"27\"", row);
			totals.Close();
			main.Dispose();
		}
	}
}
