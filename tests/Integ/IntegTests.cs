// The accounting integration (004, RensaTra.Integ): each reader loads the unprocessed changes of its kind
// from Integ_Trans, returns the changed record as the database holds it, and marks the change processed.
using System;
using System.Data;
using RensaTra.Integ;
using RensaTra.Integ.Customers;
using RensaTra.Integ.Deposits;
using RensaTra.Integ.MasterParts;
using RensaTra.Integ.PurchaseOrders;
using RensaTra.Integ.Vendors;
using Xunit;

namespace IntegTests
{
	/// <summary>
	/// The collection gives these tests one shared IntegDb fixture and keeps xUnit from running
	/// them side by side. This matters because every test reads and marks the same Integ_Trans
	/// table.
	/// </summary>
	[Collection("Integ")]
	public class IntegTests
	{
		private readonly IntegDb db;

		public IntegTests(IntegDb db)
		{
			this.db = db;
			// xUnit builds a new instance for each test, so this runs before every test. Some
			// tests, such as the delete test, leave their changes unmarked, and the exact
			// RecordCount checks in other tests would count those changes without this call.
			db.ClearChanges();
		}

		[Fact]
		public void Customers_RenamedCustomerAndItsOtcInfo_AreReadThenMarkedProcessed()
		{
			// Exec returns the new row's id. It is used as the fid of the child rows and as the
			// changed record's key in the log.
			long id = db.Exec("INSERT INTO Customers (name, address, city, terms, inactive) VALUES ('Blue Sky Air', '1 Field Rd', 'Tulsa', 'Net 30', 0)");
			db.Exec("INSERT INTO Customers_OTCInfo (fid, cust_id, account, cc_name, cc_type) VALUES (@fid, 7001, 'A-7', 'J Doe', 'Visa')", "@fid", id);
			db.Exec("INSERT INTO AC_Owner (fid, nnumber) VALUES (@fid, 'N123'), (@fid, 'N456')", "@fid", id);
			// Type 3 is read as an edit. The before value "Sky Air" differs from the after value,
			// and that difference sets ChangedCustomerName and Before_ChangedName.
			db.LogChange("customers", id.ToString(), "Sky Air", "Blue Sky Air", 3);
			// The OTC info change is keyed by cust_id 7001, not by the customer's id. The reader
			// maps it back to the customer through Customers_OTCInfo, as the ID check on the
			// second record shows.
			db.LogChange("customers_otcinfo", "7001", "", "", 1);

			Customers_Get g = new Customers_Get(db.dbString);
			g.LoadChanges();
			Assert.Equal(2, g.RecordCount);
			Customer c = g.GetRecord(true);
			Assert.Equal(TypeOfChange.Edit, c.type_of_change);
			Assert.Equal("Blue Sky Air", c.Name);
			Assert.Equal("Tulsa", c.BillTo_City);
			Assert.True(c.ChangedCustomerName);
			Assert.Equal("Sky Air", c.Before_ChangedName);
			// The two AC_Owner rows come back joined with ", ".
			Assert.Equal("N123, N456", c.ListOfNNumbers);
			Assert.Equal("J Doe", c.OTC_CreditCard_Name);
			g.MarkProcessed();
			g.MoveNext();
			Customer otc = g.GetRecord(false);
			Assert.Equal(TypeOfChange.Edit, otc.type_of_change);
			Assert.Equal(id, otc.ID);
			Assert.Equal("7001", otc.OTC_ID);
			g.MarkProcessed();

			// MarkProcessed was called once for each of the two changes, so the reload finds none
			// left.
			g.LoadChanges();
			Assert.Equal(0, g.RecordCount);
		}

		[Fact]
		public void Customers_DeletedOrMissingRecord_IsADelete()
		{
			// A logged delete (type 2) needs no row. The name comes from the change's before
			// value, and ID stays 0.
			db.LogChange("customers", "999999", "Gone Aviation", "", 2);
			// An edit whose record no longer exists is also read as a delete, but it keeps the
			// logged id 999998.
			db.LogChange("customers", "999998", "Old Name", "New Name", 3);
			Customers_Get g = new Customers_Get(db.dbString);
			g.LoadChanges();
			Customer deleted = g.GetRecord(false);
			Assert.Equal(TypeOfChange.Delete, deleted.type_of_change);
			Assert.Equal("Gone Aviation", deleted.Name);
			Assert.Equal(0, deleted.ID);
			g.MoveNext();
			Customer missing = g.GetRecord(false);
			Assert.Equal(TypeOfChange.Delete, missing.type_of_change);
			Assert.Equal(999998, missing.ID);
		}

		[Fact]
		public void Warranty_ChangedWarrantyVendor_IsRead()
		{
			long id = db.Exec("INSERT INTO WO_Warranty (name, contact, city, phone) VALUES ('Prop Works', 'Ann', 'Wichita', '555-0100')");
			// The before and after names are equal, so the warranty vendor is not reported as
			// renamed.
			db.LogChange("wo_warranty", id.ToString(), "Prop Works", "Prop Works", 3);
			Warranty_Get g = new Warranty_Get(db.dbString);
			g.LoadChanges();
			// A warranty vendor comes back as a Customer: contact fills Name2 and phone fills
			// Phone_Home.
			Customer w = g.GetRecord();
			Assert.Equal("Prop Works", w.Name);
			Assert.Equal("Ann", w.Name2);
			Assert.Equal("555-0100", w.Phone_Home);
			Assert.False(w.ChangedCustomerName);
			g.MarkProcessed();
			g.LoadChanges();
			Assert.Equal(0, g.RecordCount);
		}

		[Fact]
		public void Vendors_AddedVendor_IsRead()
		{
			long id = db.Exec("INSERT INTO Vendors (vendor, contact, city, class, account) VALUES ('Parts Depot', 'Bo', 'Dallas', 'Parts', 'PD-1')");
			// Type 1 is read as an add, and the before value is empty because the vendor is new.
			db.LogChange("vendors", id.ToString(), "", "Parts Depot", 1);
			Vendors_Get g = new Vendors_Get(db.dbString);
			g.LoadChanges();
			Vendor v = g.GetRecord();
			Assert.Equal(TypeOfChange.Add, v.type_of_change);
			Assert.Equal("Parts Depot", v.VendorName);
			Assert.Equal("Parts", v.VendorClass);
			Assert.Equal("PD-1", v.AccountNumber);
			g.MarkProcessed();
			g.LoadChanges();
			Assert.Equal(0, g.RecordCount);
		}

		[Fact]
		public void Deposits_OtcDeposit_NamesTheCustomerAndInvoice_ForItsLocation()
		{
			long cust = db.Exec("INSERT INTO Customers (name, inactive) VALUES ('Jet Set LLC', 0)");
			db.Exec("INSERT INTO Customers_OTCInfo (fid, cust_id) VALUES (@fid, 8100)", "@fid", cust);
			long otc = db.Exec("INSERT INTO OTC_Overview (num, cust_id, status, loc_id, company_name, is_invoice) VALUES (5150, 8100, 'Processed', 'Main', 'Shop', 1)");
			long dep = db.Exec("INSERT INTO Deposits (fid, type, type_payment, amount, who_paid, c_date, check_num) VALUES (@fid, 2, 2, 250.5, 'J. Set', '2024-03-01', '1044')", "@fid", otc);
			// The two extra values give the change's location and company. The second change is at
			// North and names a deposit id with no row, so it must not load for Main, which is why
			// RecordCount is 1.
			db.LogChange("deposits", dep.ToString(), "", "", 1, "Main", "Shop");
			db.LogChange("deposits", "424242", "", "", 1, "North", "Shop");

			RensaTra.Integ.Deposits.Deposits g = new RensaTra.Integ.Deposits.Deposits(db.dbString);
			g.LoadChanges("Main", "Shop");
			Assert.Equal(1, g.RecordCount);
			Deposit d = g.GetRecord();
			// The deposit's type 2 is read as the OTC section, and type_payment 2 as a check.
			Assert.Equal(Deposit_Section.OTC, d.DepositSection);
			Assert.Equal(Deposit_PaymentType.Check, d.PaymentType);
			Assert.Equal(250.5, d.Amount);
			// Number_Extra is "OTC" followed by the OTC order's num, 5150, which is reached
			// through the deposit's fid.
			Assert.Equal("OTC5150", d.Number_Extra);
			// Who_Paid is the customer's name, reached through OTC_Overview cust_id 8100 and
			// Customers_OTCInfo. It is not the 'J. Set' stored on the deposit itself.
			Assert.Equal("Jet Set LLC", d.Who_Paid);
			g.MarkProcessed();
			// Loading with only the location still leaves out the unmarked North change.
			g.LoadChanges("Main");
			Assert.Equal(0, g.RecordCount);
		}

		[Fact]
		public void Parts_StockEdit_GivesQuantityAndValueAtTheLocation()
		{
			db.Exec("INSERT INTO Options (loc_id, parts_indiv_inspect) VALUES ('Main', 1)");
			db.Exec("INSERT INTO MParts (part_number, descrip, class, general_cost, general_retail, supplier, unit_measure) VALUES ('MS20470', 'Rivet', 'Standard', 0.1, 0.25, 'Aero Supply', 'EA')");
			// Two rows belong to the shop's 'Stock' and one to the customer 'Acme'. Only the Stock
			// rows enter the totals checked below.
			db.Exec("INSERT INTO MParts_Stock (part_number, loc_id, cust_id, qty, cost) VALUES ('MS20470', 'Main', 'Stock', 100, 0.1), ('MS20470', 'Main', 'Stock', 50, 0.2), ('MS20470', 'Main', 'Acme', 5, 1)");
			// After the table and id, the values are read here as the part number, quantity before
			// and after (100, 150), cost before and after (0.1 both), type 3, location and
			// company. Equal costs are why ChangedCost is false.
			db.LogChange("mparts_stock", "1", "MS20470", "100", "150", "0.1", "0.1", 3, "Main", "Shop");

			Parts_Get g = new Parts_Get(db.dbString, "Main");
			g.LoadChanges();
			Part p = g.GetRecord();
			Assert.True(p.HasValuableInfo);
			// IsIndividualInspection comes from the Options row for Main.
			Assert.True(p.IsIndividualInspection);
			Assert.Equal(Part_TypeOfChange.StockQuantity, p.Prt_TypeOfChange);
			Assert.Equal("Rivet", p.Description);
			Assert.Equal("Aero Supply", p.Supplier);
			Assert.True(p.ChangedQuantity);
			Assert.Equal(150, p.After_Quantity);
			Assert.False(p.ChangedCost);
			// The totals add only the Stock rows. Quantity is 100 + 50 = 150, leaving out Acme's
			// 5. Cost is 100 × 0.1 + 50 × 0.2 = 10 + 10 = 20, compared to six places.
			Assert.Equal(150, p.TotalQty_ForPart);
			Assert.Equal(20, p.TotalCost_ForPart, 6);
			g.MarkProcessed();
			g.LoadChanges();
			Assert.Equal(0, g.RecordCount);
		}

		[Fact]
		public void Parts_BatchEvent_KeepsItsBatchType()
		{
			// A batch change carries the location in the id position, and it comes back as
			// BatchField1. The enum value cast to int is kept as the change type.
			db.LogChange("mparts", "Main", "", "", (int)Part_TypeOfChange.Batch_StockCleared);

			Parts_Get g = new Parts_Get(db.dbString, "Main");
			g.LoadChanges();
			Part p = g.GetRecord();
			Assert.Equal(Part_TypeOfChange.Batch_StockCleared, p.Prt_TypeOfChange);
			Assert.Equal("Main", p.BatchField1);
		}

		[Fact]
		public void Parts_JustPartsLog_ReadsItsLocationAndMarksUpToTheLastChange()
		{
			db.Exec("INSERT INTO MParts (part_number, descrip, class, online_price, online_price_retail) VALUES ('AN960', 'Washer', 'Standard', 0.05, 0.09)");
			// The same part is logged for Main and for North. Parts_Get was made for Main, so only
			// one change loads.
			db.LogChange("mparts", "", "AN960", "AN960", 3, "Main", "Shop");
			db.LogChange("mparts", "", "AN960", "AN960", 3, "North", "Shop");

			Parts_Get g = new Parts_Get(db.dbString, "Main");
			// This is set before LoadChanges so that the load runs in parts-log mode.
			g.IsJustPartsIntegration = true;
			g.LoadChanges();
			Assert.Equal(1, g.RecordCount);
			Part p = g.GetRecord();
			Assert.Equal(0.05, p.Online_Price);
			g.MarkProcessed();
			// After both marking calls, no change is left unprocessed for the parts log. That
			// includes the North change, which was never loaded, so marking reaches up to the last
			// change.
			g.MarkProcessed_ForPartsLog();
			Assert.Equal(0, Convert.ToInt32(db.Scalar("SELECT count(*) FROM Integ_Trans WHERE processed_parts = 0")));
			// the parts log leaves the accounting changes unprocessed
			Assert.Equal(2, Convert.ToInt32(db.Scalar("SELECT count(*) FROM Integ_Trans WHERE processed = 0")));
		}

		[Fact]
		public void PartsPO_CompletedOrder_GivesOrderAndLines()
		{
			long po = db.Exec("INSERT INTO PO_Overview (po, vendor, status, loc_id, company_name, is_service) VALUES ('P-77', 'Parts Depot', 'Completed', 'Main', 'Shop', 0)");
			// 200 rivets at 0.12 give the extended amount of 24 checked below.
			db.Exec("INSERT INTO PO_Parts (fid, part_number, descrip, qty, price) VALUES (@fid, 'MS20470', 'Rivet', 200, 0.12)", "@fid", po);
			// Two changes for the one order, one logged Completed and one logged Open, load as a
			// single record. After marking, the reload finds neither.
			db.LogChange("po_overview", po.ToString(), "Completed", "parts", 3);
			db.LogChange("po_overview", po.ToString(), "Open", "parts", 3);

			Parts_POs g = new Parts_POs(db.dbString);
			g.LoadChanges();
			Assert.Equal(1, g.RecordCount);
			Part_PO r = g.GetRecord();
			Assert.Equal("P-77", r.dsPO.Tables["PO"].Rows[0]["po"]);
			Assert.Equal(24.0, Convert.ToDouble(r.dsPO.Tables["Parts"].Rows[0]["extended"]), 6);
			g.MarkProcessed();
			g.LoadChanges();
			Assert.Equal(0, g.RecordCount);
		}

		[Fact]
		public void ServicePO_CompletedOrder_GivesItsServiceLines()
		{
			long po = db.Exec("INSERT INTO PO_Overview (po, vendor, status, loc_id, company_name, is_service) VALUES ('S-12', 'Prop Works', 'Completed', 'Main', 'Shop', 1)");
			// Vendor labor 400 plus vendor parts 125 give the service line's total of 525.
			db.Exec("INSERT INTO PO_Service (fid, part_number, old_sn, vendor_labor, vendor_parts) VALUES (@fid, 'HC-C2YK', 'SN1', 400, 125)", "@fid", po);
			db.LogChange("po_overview", po.ToString(), "Completed", "service", 3, "Main", "Shop");

			Service_POs g = new Service_POs(db.dbString);
			g.LoadChanges("Main", "Shop");
			Service_PO r = g.GetRecord();
			Assert.Equal("S-12", r.dsPO.Tables["PO"].Rows[0]["po"]);
			Assert.Equal(525.0, Convert.ToDouble(r.dsPO.Tables["Service"].Rows[0]["total"]), 6);
			g.MarkProcessed();
			g.LoadChanges("Main");
			Assert.Equal(0, g.RecordCount);
		}

		[Fact]
		public void WorkOrders_CompletedOrder_GivesOneInvoicePerBillToAndWarranty()
		{
			long wo = db.Exec("INSERT INTO WO_Overview (work_order, primary_customer, status, loc_id, company_name, is_ro) VALUES ('1001', 'Blue Sky Air', 'Completed', 'Main', 'Shop', 0)");
			// Items 1 and 3 bill Blue Sky Air. Item 2 uses the Prop Works warranty, and item 3 is
			// not owner-authorized ('No').
			long item1 = db.Exec("INSERT INTO WO_Estimate (fid, item_num, bill_to, owner_auth, billing_method, depart, warranty_use, warranty) VALUES (@fid, 1, 'Blue Sky Air', 'Yes', 'Hourly', 'Shop', 0, '')", "@fid", wo);
			long item2 = db.Exec("INSERT INTO WO_Estimate (fid, item_num, bill_to, owner_auth, billing_method, depart, warranty_use, warranty) VALUES (@fid, 2, 'Blue Sky Air', 'Yes', 'Hourly', 'Avionics', 1, 'Prop Works')", "@fid", wo);
			long item3 = db.Exec("INSERT INTO WO_Estimate (fid, item_num, bill_to, owner_auth, billing_method, depart, warranty_use, warranty) VALUES (@fid, 3, 'Blue Sky Air', 'No', 'Hourly', 'Shop', 0, '')", "@fid", wo);
			// Two filters at 20 with 10% off come to 36. The ship_in of 5 is added to the invoice
			// total, not to the parts.
			db.Exec("INSERT INTO WO_Parts (fid, part_number, descrip, qty_used, retail_price, discount, discount_use, ship_in) VALUES (@fid, 'CH48110', 'Oil filter', 2, 20, 0.1, 1, 5)", "@fid", item1);
			// Here time_hours 1.5 and time_hours_override 0.5 together make the two billed hours,
			// so 2 × 90 = 180.
			db.Exec("INSERT INTO WO_Service (fid, tech, rate, time_hours, time_hours_override) VALUES (@fid, 'admin', 90, 1.5, 0.5)", "@fid", item1);
			db.Exec("INSERT INTO WO_OutsideRepair (fid, vendor, labor_charge, parts_charge) VALUES (@fid, 'Prop Works', 300, 50)", "@fid", item2);
			db.Exec("INSERT INTO WO_Service (fid, tech, rate, time_hours) VALUES (@fid, 'admin', 90, 4)", "@fid", item3);
			db.LogChange("wo_overview", wo.ToString(), "Completed", "", 3);

			RensaTra.Integ.WorkOrders.WorkOrders g = new RensaTra.Integ.WorkOrders.WorkOrders(db.dbString, default(EBisLib.Records.WO.Reports.VersionType), "");
			g.LoadChanges();
			RensaTra.Integ.WorkOrders.WorkOrder r = g.GetRecord();
			// The work order gives one data set for the customer and a second for the warranty
			// vendor of item 2.
			Assert.Equal(2, r.dsWO.Length);
			DataRow customer = r.dsWO[0].Tables["Vert_Totals"].Rows[0];
			Assert.Equal("Blue Sky Air", customer["bill_to"]);
			// 2 filters at 20 less 10%, 2 hours at 90, shipping 5; the unauthorized item 3 is not charged
			Assert.Equal(36.0, Convert.ToDouble(customer["total_parts"]), 6);
			Assert.Equal(180.0, Convert.ToDouble(customer["total_labor"]), 6);
			// 36 parts + 180 labor + 5 shipping = 221.
			Assert.Equal(221.0, Convert.ToDouble(customer["total_amount"]), 6);
			Assert.Equal(2, r.dsWO[0].Tables["Depart_Totals"].Rows.Count);
			DataRow warranty = r.dsWO[1].Tables["Vert_Totals"].Rows[0];
			Assert.True((bool)warranty["is_warranty"]);
			// The warranty invoice charges item 2's outside repair: labor 300 + parts 50 = 350.
			Assert.Equal(350.0, Convert.ToDouble(warranty["total_amount"]), 6);
			g.MarkProcessed();
			g.LoadChanges();
			Assert.Equal(0, g.RecordCount);
		}

		[Fact]
		public void OTC_ProcessedReturn_GivesItsLinesAndTotals()
		{
			// otc_return 1 is what the test expects to make IsReturn true.
			long otc = db.Exec("INSERT INTO OTC_Overview (num, cust_id, status, loc_id, company_name, is_invoice, otc_return) VALUES (5200, 8100, 'Processed', 'Main', 'Shop', 1, 1)");
			db.Exec("INSERT INTO OTC_Parts (fid, part_number, descrip, qty_ship, your_price, po_num) VALUES (@fid, 'AN960', 'Washer', 10, 0.09, 'P-77')", "@fid", otc);
			db.Exec("INSERT INTO Customers_Totals_OTC (otc_id, cust_id, num, total_parts, total_amount) VALUES (@fid, 8100, 5200, 0.9, 0.9)", "@fid", otc);
			// The change is logged with no location, yet it is found when loading for Main and
			// Shop, the values on the order row.
			db.LogChange("otc_overview", otc.ToString(), "Processed", "", 3);

			RensaTra.Integ.OTC.OTC_Invoices g = new RensaTra.Integ.OTC.OTC_Invoices(db.dbString, "");
			g.LoadChanges("Main", "Shop");
			RensaTra.Integ.OTC.OTC_Invoice r = g.GetRecord();
			Assert.True(r.IsReturn);
			// 10 washers at 0.09 give 0.9 line retail. Tables[1] holds the totals row taken from
			// Customers_Totals_OTC.
			Assert.Equal(0.9, Convert.ToDouble(r.dsOTC.Tables[0].Rows[0]["total_retail"]), 6);
			Assert.Equal("Washer", r.dsOTC.Tables[0].Rows[0]["descrip_extended"]);
			Assert.Equal(0.9, Convert.ToDouble(r.dsOTC.Tables[1].Rows[0]["total_amount"]), 6);
			g.MarkProcessed();
			g.LoadChanges();
			Assert.Equal(0, g.RecordCount);
		}

		[Fact]
		public void Fuel_Invoice_GivesItsLinesAndTotals()
		{
			long cust = db.Exec("INSERT INTO Customers (name, city, inactive) VALUES ('Ramp Rat Flying', 'Enid', 0)");
			// The tax rate is 0.1 and applies to taxable fuel; 50 is already prepaid.
			long inv = db.Exec("INSERT INTO Fuel_Invoice (num, fid_customer, loc_id, company_name, status, taxable, tax_fuel, tax_rate, tax_wording, prepaid_amount) VALUES (31, @c, 'Main', 'Shop', 'Processed', 1, 1, 0.1, 'Sales Tax', 50)", "@c", cust);
			db.Exec("INSERT INTO Fuel_Invoice_Items (fid, name, type, qty, retail, taxable) VALUES (@f, '100LL', 1, 40, 6, 1), (@f, 'Tie-down', 0, 1, 15, 0)", "@f", inv);
			db.LogChange("fuel", inv.ToString(), "", "", 1, "Main", "Shop");

			RensaTra.Integ.Fuel.Fuel g = new RensaTra.Integ.Fuel.Fuel(db.dbString, "");
			g.LoadChanges("Main", "Shop");
			DataRow v = g.GetRecord().dsInvoice.Tables[1].Rows[0];
			Assert.Equal("Ramp Rat Flying", v["name"]);
			// Fuel is 40 × 6 = 240 plus 10% tax = 264. The untaxed tie-down is 15. The balance is
			// 264 + 15 − 50 prepaid = 229.
			Assert.Equal(264.0, Convert.ToDouble(v["total_fuel"]), 6);
			Assert.Equal(15.0, Convert.ToDouble(v["total_other"]), 6);
			Assert.Equal(229.0, Convert.ToDouble(v["balance_due"]), 6);
			g.MarkProcessed();
			g.LoadChanges("Main");
			Assert.Equal(0, g.RecordCount);
		}
	}
}
