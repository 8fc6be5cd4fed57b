// Work and repair orders: the R/O packing slip (order, what it repairs, the customer's addresses) and the
// W/O parts pull ticket (parts to pull from stock, by shelf location).
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace ReportsTests
{
	/// <summary>
	/// Builds work and repair orders in the shared reports catalog and checks the text their
	/// printed reports produce. Rows go in either through the record classes (Overview.AddNew, then
	/// RO_Info Load and SaveInfo) or by raw SQL through ReportsDb.Exec, whose INSERTs return the
	/// new id that child rows point at. Each report is built from db.Info for its report name plus
	/// the order's key. ReportsDb.Pages runs it, and the pages are flattened into one list of
	/// printed text runs for the asserts to search. The Reports collection gives every test the
	/// same database, so rows from one test stay there for the others.
	/// </summary>
	[Collection("Reports")]
	public class RepairOrderTests
	{
		/// <summary>
		/// One instance is shared by every class in the Reports collection; xUnit passes it into
		/// each constructor.
		/// </summary>
		private readonly ReportsDb db;

		public RepairOrderTests(ReportsDb db) { this.db = db; }

		[Fact]
		public void PackingSlip_PrintsOrderUnitAndShipToAddress()
		{
			db.Exec("INSERT INTO Customers (name, address, city, state, zip, ship_address, ship_city, ship_state, ship_zip, inactive) VALUES ('Jet Works', '2 Main St', 'Austin', 'TX', '78701', '77 Ramp Rd', 'Waco', 'TX', '76701', 0)");
			EBisLib.Records.WO.Overview ov = new EBisLib.Records.WO.Overview(db.dbString, "admin");
			// After AddNew the order is known by its PrimaryKey, which both the R/O record and the
			// report use; R-88, the last argument, is the value the slip must print.
			ov.AddNew("Main", "Prop Shop", true, false, "", "Jet Works", "", "R-88");

			// what the R/O repairs, saved through its record
			EBisLib.Records.WO.RO_Info ro = new EBisLib.Records.WO.RO_Info(db.dbString, "admin");
			// Load ties the record to the order just added before its fields are set and saved.
			ro.Load(ov.PrimaryKey);
			ro.RepairOrder_Type = "Propeller"; ro.Prop_Make = "Hartzell"; ro.Prop_Hub_Model = "HC-C2YK"; ro.Prop_Hub_SerialNumber = "CH1234";
			// Asks the slip to print both the billing and the shipping address; the ship-to street
			// from the customer row is asserted below.
			ro.Print_Address_ToDisplay = "Show Billing & Shipping";
			ro.SaveInfo();

			RendaFen.WO.ROs_PackingSlip rpt = new RendaFen.WO.ROs_PackingSlip(db.Info("Packing Slip"), ov.PrimaryKey);
			// Contains on the list compares whole text runs, so the order number and the street
			// must each be a run of their own, while the serial is matched inside a longer run.
			List<string> all = ReportsDb.Pages(rpt).SelectMany(p => p).ToList();

			Assert.Contains("R-88", all);
			Assert.Contains("77 Ramp Rd", all);
			Assert.Contains(all, l => l.Contains("CH1234"));
		}

		[Fact]
		public void PullTicket_Stock_ListsOnlyPartsToPullFromStock()
		{
			long wo = db.Exec("INSERT INTO WO_Overview (work_order, nnumber, loc_id, company_name) VALUES ('W-42', 'N42AB', 'Main', 'Prop Shop')");
			long item = db.Exec("INSERT INTO WO_Estimate (fid, item_num, discrep) VALUES (@fid, 3, 'Oil change')", "@fid", wo);
			db.Exec("INSERT INTO WO_Parts (fid, part_number, descrip, part_location, pull_stock_qty) VALUES (@fid, 'CH48110-1', 'Oil filter', 'B-12', 1)", "@fid", item);
			db.Exec("INSERT INTO WO_Parts (fid, part_number, descrip, pull_po_number, pull_po_qty) VALUES (@fid, 'SPARK-1', 'Spark plug', 'P-9', 6)", "@fid", item);

			RendaFen.WO.Parts.PullTicket_WOP rpt = new RendaFen.WO.Parts.PullTicket_WOP(db.Info("Parts Pull Ticket"), RendaFen.WO.Parts.PullTicketType.Stock, wo, false);
			List<string> all = ReportsDb.Pages(rpt).SelectMany(p => p).ToList();

			Assert.Contains("CH48110-1", all);
			Assert.Contains("B-12", all);
			Assert.DoesNotContain("SPARK-1", all);
		}
	}
}
