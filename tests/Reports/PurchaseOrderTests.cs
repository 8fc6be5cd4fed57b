// P/O printout: a parts P/O and its lines with where their quantities go, and the P/O totals.
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace ReportsTests
{
	[Collection("Reports")]
	public class PurchaseOrderTests
	{
		private readonly ReportsDb db;

		public PurchaseOrderTests(ReportsDb db) { this.db = db; }

		[Fact]
		public void PartsPrintout_PrintsVendorLinesDestinationsAndTotal()
		{
			db.Exec("INSERT INTO Vendors (vendor, address, city, state, zip, phone) VALUES ('Aero Supply', '5 Depot St', 'Dallas', 'TX', '75201', '214-555-0111')");
			// The P/O carries 7.5 in shipping.
			long po = db.Exec("INSERT INTO PO_Overview (po, vendor, loc_id, company_name, status, terms, shipping, ship_method) VALUES ('P-501', 'Aero Supply', 'Main', 'Prop Shop', 'Ordered', 'Net 10', 7.5, 'Ground')");
			// 3 filters at 10 each.
			long line = db.Exec("INSERT INTO PO_Parts (fid, part_number, descrip, qty, price, unit_measure) VALUES (@fid, 'CH48110-1', 'Oil filter', 3, 10, 'EA')", "@fid", po);
			// The line's 3 are split by destination: 1 to work order 1234 item 2, and 2 to stock.
			db.Exec("INSERT INTO PO_Parts_Dest (fid, dest, dest_num, dest_item, qty) VALUES (@fid, 'Work Order', '1234', 2, 1)", "@fid", line);
			db.Exec("INSERT INTO PO_Parts_Dest (fid, dest, qty) VALUES (@fid, 'Stock', 2)", "@fid", line);

			EBisLib.Reports.EBisReportInfo info = db.Info("Purchase Order");
			info.MainNumber = "P-501";
			RendaFen.PO.Parts.PO_Printout rpt = new RendaFen.PO.Parts.PO_Printout(info, po, true, true, true, false, false, 1033, false, false, false);
			List<string> all = ReportsDb.Pages(rpt).SelectMany(p => p).ToList();

			Assert.Contains("P-501", all);
			Assert.Contains("Aero Supply", all);
			Assert.Contains("CH48110-1", all);
			// The work order destination prints with its number and item.
			Assert.Contains("Work Order: 1234, Item 2", all);
			Assert.Contains("Stock", all);
			// 3 × 10 = 30, plus 7.50 shipping, gives the $37.50 total.
			Assert.Contains("$37.50", all);
		}

		[Fact]
		public void ServiceReceivingHistory_PrintsTheDescriptionBesideTheNewSerial()
		{
			// The service receiving history reads from a hand-built table: text columns first,
			// then the typed date and cost columns, filled in that order by Rows.Add.
			System.Data.DataTable dt = new System.Data.DataTable();
			foreach (string c in new string[] { "username", "po", "po_vendor", "part_number", "descrip", "full_destination", "new_sn" })
				dt.Columns.Add(c);
			dt.Columns.Add("date_log", typeof(DateTime));
			dt.Columns.Add("date_log_justdate", typeof(DateTime));
			dt.Columns.Add("vendor_parts_and_labor", typeof(double));
			dt.Rows.Add("admin", "S-77", "Prop Overhaul Co", "HC-C2YK", "Propeller overhaul", "Work Order: 1234", "SN-9001", DateTime.Now, DateTime.Today, 450.0);

			string today = DateTime.Today.ToShortDateString();
			// Today is both ends of the range and matches the row's date_log_justdate.
			RendaFen.PO.Service.ReceivingHistory_S rpt = new RendaFen.PO.Service.ReceivingHistory_S(db.Info("Receiving History"), dt, false, today, today, false, false, "", "", "");
			List<string> all = ReportsDb.Pages(rpt).SelectMany(p => p).ToList();

			Assert.Contains("SN-9001", all);
			// Both the new serial and the description must print.
			Assert.Contains("Propeller overhaul", all);
		}
	}
}
