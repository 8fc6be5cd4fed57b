// Totals and printouts that end as the invoice bills: the customer's Billing Summary parts and the profit by department's
// billed hours leave out the items not billed, Line Service Totals costs the part and other lines (Profit % as its printout's footer),
// and the W/O's Parts Percentage prints each line's total cost, each currency's totals under its own lines.
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EBisLib.Records.WO;
using WOTests;
using Xunit;

namespace ReportsTests
{
	/// <summary>
	/// Checks that several totals screens and printouts count only what the invoice bills. The
	/// tests drive the real WinForms screens: Main builds an mdiMain whose Settings run as admin at
	/// a given location. WOScreenFormsTests calls private handlers and reads private fields by
	/// name, and RunAnswering answers the dialogs a step opens. Every test except the last uses its
	/// own location and customer names, so rows other tests leave in the shared catalog stay out of
	/// its totals. Orders come from the record classes or from raw INSERTs; the last test passes a
	/// DataSet built in place straight to the report.
	/// </summary>
	[Collection("Reports")]
	public class TotalsEndRightTests
	{
		const BindingFlags ANY = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
		private readonly ReportsDb db;

		public TotalsEndRightTests(ReportsDb db) { this.db = db; }

		/// <summary>
		/// glb_LocNow is the location the screens opened with these settings run under; the user is
		/// always admin.
		/// </summary>
		RensaTra.Settings Settings(string Loc)
		{
			RensaTra.Settings s = new RensaTra.Settings();
			s.dbString = db.dbString;
			s.strUserName = "admin";
			s.glb_LocNow = Loc;
			return s;
		}

		RensaTra.mdiMain Main(string Loc)
		{
			RensaTra.mdiMain main = new RensaTra.mdiMain();
			main.mySettings = Settings(Loc);
			return main;
		}

		/// <summary>
		/// Invokes the named handler on o with a null sender and null event args.
		/// </summary>
		static void Click(object o, string handler) { WOScreenFormsTests.Call(o, handler, null, null); }

		// An order of the location with an item the owner authorized and one he did not, each with a part used.
		Overview Order(string Loc, string Customer)
		{
			Overview ov = new Overview(db.dbString, "admin");
			ov.AddNew(Loc, "Prop Shop", false, false, "N56BS", Customer, "", "");
			// Item 1 is authorized (Yes) with PUMP-56 at 45, item 2 is not (No) with BRK-1 at 12;
			// each part has one used, so the billed parts come to 45.00.
			foreach (string[] i in new[] { new[] { "Yes", "PUMP-56", "45" }, new[] { "No", "BRK-1", "12" } })
			{
				Estimate e = new Estimate(db.dbString, "admin");
				e.AddNewItem(ov.PrimaryKey);
				e.OwnerAuthorization = i[0]; e.SaveInfo();
				Parts p = new Parts(db.dbString, "admin");
				p.AddNew(e.PrimaryKey, i[1], "Part " + i[1], 1);
				// The price is parsed from the string triple with the current culture; the values
				// are whole numbers.
				p.QtyUsed = 1; p.RetailPrice = double.Parse(i[2]); p.SaveInfo();
			}
			return ov;
		}

		[Fact]
		public void BillingSummary_WithShowParts_ListsThePartsOfTheItemsBilled()
		{
			db.Exec("INSERT INTO Customers (name) VALUES ('K56 Air')");
			Overview ov = Order("K56-BS", "K56 Air");
			// Completing the order today puts it inside the From/To range that is set to today
			// below; its totals are saved after the date.
			ov.Date_Completed = DateTime.Today.ToShortDateString(); ov.SaveInfo();
			ov.SaveTotals(0);
			RensaTra.Customers.CustomerInfo ci = new RensaTra.Customers.CustomerInfo(Settings("K56-BS"));
			ci.GotoCustomer("K56 Air");
			// HandlePrinting opens the Billing Summary form, which is then read back from the
			// private field myFrmBillSum.
			ci.HandlePrinting(true, "Billing Summary");
			RensaTra.Customers.BillingSummary bs = WOScreenFormsTests.Get<RensaTra.Customers.BillingSummary>(ci, "myFrmBillSum");
			WOScreenFormsTests.Get<C1.Win.C1Input.C1DateEdit>(bs, "c1From").Value = DateTime.Today;
			WOScreenFormsTests.Get<C1.Win.C1Input.C1DateEdit>(bs, "c1To").Value = DateTime.Today;
			WOScreenFormsTests.Get<CheckBox>(bs, "chkWO").Checked = true;
			WOScreenFormsTests.Get<CheckBox>(bs, "chkShowParts").Checked = true;
			WOScreenFormsTests.RunAnswering(() => WOScreenFormsTests.Call(bs, "ViewReport"), WOScreenFormsTests.Answer(DialogResult.OK));
			string text = WOScreenFormsTests.PreviewText(WOScreenFormsTests.LastPreview());
			WOScreenFormsTests.ClosePreviews(); bs.Close(); ci.Close(); ci.Dispose();
			Assert.Contains("PUMP-56", text);
			Assert.DoesNotContain("BRK-1", text);
			// The preview text puts the label and the amount on separate lines; 45.00 is PUMP-56
			// alone, without BRK-1's 12.
			Assert.Contains("Total Parts:\n45.00", text);
		}

		[Fact]
		public void ProfitByDepartment_BilledHours_AreThoseOfTheItemsBilled()
		{
			RensaTra.mdiMain main = Main("K56-PD");
			main.mySettings.UsingCompany = "Dept Co 56";
			long wo = db.Exec("INSERT INTO WO_Overview (work_order, primary_customer, status, loc_id, company_name, is_ro, date_complete) VALUES ('T-561', 'Dept Air', 'Completed', 'K56-PD', 'Dept Co 56', 0, getdate())");
			// Item 1 is authorized with 2.3 hours and item 2 is not, with 1 hour; both are billed
			// hourly at rate 100 in department Avionics56.
			foreach (string[] i in new[] { new[] { "1", "Yes", "2.3" }, new[] { "2", "No", "1" } })
			{
				long item = db.Exec("INSERT INTO WO_Estimate (fid, item_num, bill_to, owner_auth, billing_method, depart, warranty_use, warranty) VALUES (@wo, @n, 'Dept Air', @a, 'Hourly', 'Avionics56', 0, '')",
					"@wo", wo, "@n", int.Parse(i[0]), "@a", i[1]);
				db.Exec("INSERT INTO WO_Service (fid, tech, rate, time_hours) VALUES (@f, 'admin', 100, @h)", "@f", item, "@h", double.Parse(i[2]));
			}
			Click(main, "c1WOROTotals_Click");
			RensaTra.Admin.WO_Totals totals = WOScreenFormsTests.Get<RensaTra.Admin.WO_Totals>(main, "myWO_Totals");
			C1.C1Excel.XLSheet sheet = ConfigTests.TotalsTests.ProfitExcel(totals);
			int row = 0;
			while ((sheet[row, 0].Value ?? "").ToString() != "T-561") row++;
			totals.Close(); main.Dispose();
			// 230.00 of labor billed for its 2.30 hours (Billed Hrs), 3.30 hours worked
			Assert.Equal(230.0, Convert.ToDouble(sheet[row, 2].Value), 2);
			// Column 2 holds 2.3 x 100 = 230 and column 6 holds 2.3, not the 3.3 that the
			// unauthorized hour would add.
			Assert.Equal(2.3, Convert.ToDouble(sheet[row, 6].Value), 4);
		}

		[Fact]
		public void LineServiceTotals_CostThePartAndOtherLines_ProfitPercentAsThePrintoutsFooter()
		{
			// Jet56 costs 3 and retails at 5, Tow56 costs 4 and retails at 20, both at location
			// LS56.
			db.Exec("INSERT INTO Fuel_Items (name, loc_id, type, cost, retail, taxable) VALUES ('Jet56', 'LS56', 1, 3, 5, 0), ('Tow56', 'LS56', 0, 4, 20, 0)");
			// Stocks 100 of each of the location's items at that item's own cost.
			db.Exec("INSERT INTO Fuel_Invent (fid, qty, cost, date_added) SELECT id, 100, cost, '2026-01-02' FROM Fuel_Items WHERE loc_id = 'LS56'");
			db.Exec("INSERT INTO MParts (part_number, descrip, general_cost, general_retail) VALUES ('FLT-56', 'Filter', 8, 15)");
			db.Exec("INSERT INTO MParts_Stock (part_number, loc_id, cust_id, qty) VALUES ('FLT-56', 'LS56', 'STOCK', 5)");
			long cust = db.Exec("INSERT INTO Customers (name) VALUES ('LS56 Air')");
			db.Exec("INSERT INTO Aircraft (nnumber) VALUES ('N56LS')");
			// Links the tail number to the customer so the invoice screen can be opened by
			// registration number.
			db.Exec("INSERT INTO AC_Owner (nnumber, fid) VALUES ('N56LS', @c)", "@c", cust);
			RensaTra.mdiMain main = Main("LS56");
			Click(main, "c1LineServicesInvoice_Click");
			Form open = WOScreenFormsTests.Get<Form>(main, "myFuel_Open");
			WOScreenFormsTests.Get<TextBox>(open, "txtRegNum").Text = "N56LS";
			// Opening by registration number creates the invoice screen, which is then read from
			// myFuel_Main.
			WOScreenFormsTests.Call(open, "cmdOpen_Click", null, EventArgs.Empty);
			RensaTra.Fuel.Fuel_Main inv = WOScreenFormsTests.Get<RensaTra.Fuel.Fuel_Main>(main, "myFuel_Main");
			// 50 of fuel at 5.00 (3.00 from stock), 2 filters at 15.00 (8.00 each), a tow at 20.00 (4.00 from stock)
			Assert.Equal("Success", inv.AddItem("Jet56", 50));
			Assert.Equal("Success", inv.AddItem("FLT-56", 2));
			Assert.Equal("Success", inv.AddItem("Tow56", 1));
			// The invoice is processed before the totals for today are loaded.
			EBisLib.Records.Fuel.Invoice.Overview.Process(db.dbString, inv.LoadedID);
			Click(main, "c1LineTotals_Click");
			RensaTra.Fuel.Totals totals = WOScreenFormsTests.Get<RensaTra.Fuel.Totals>(main, "myFuel_Totals");
			totals.LoadTotals(DateTime.Today, DateTime.Today);
			DataRow r = WOScreenFormsTests.Get<DataTable>(totals, "dtTotals").Rows[0];
			// Costs: fuel 50 x 3 = 150, parts 2 x 8 = 16, other 1 x 4 = 4; retail 250 + 30 + 20 =
			// 300, so profit is 300 - 170 = 130.
			Assert.Equal(new[] { 150d, 16d, 4d, 130d }, new[] { "total_fuel_cost", "total_parts_cost", "total_other_cost", "profit" }.Select(c => Math.Round((double)r[c], 2)));
			// The printout is built from the same dtTotals table the screen loaded, so its footer
			// works from the same row.
			RendaFen.Fuel.Totals_Invoice rpt = new RendaFen.Fuel.Totals_Invoice(RensaTra.Reports.SetEBisReportInfo.SetGeneralInfo(main.mySettings, "Line Service Totals"),
				WOScreenFormsTests.Get<DataTable>(totals, "dtTotals"), false);
			rpt.Run();
			// 1 - 170.00 / 300.00, the row's and the footer's
			Assert.Equal(0.4333, (double)r["average_markup"], 4);
			// The footer must show the same ratio formatted with p2 in the current culture.
			Assert.Equal(0.4333.ToString("p2"), WOScreenFormsTests.Get<DataDynamics.ActiveReports.TextBox>(rpt, "txtTotalMarkup").Text);
			totals.Close(); inv.Close(); main.Dispose();
		}

		[Fact]
		public void WOPartsPercentage_TotalCost_IsTheLinesCost()
		{
			Overview ov = new Overview(db.dbString, "admin");
			ov.AddNew("K56-PP", "Prop Shop", false, false, "N56PP", "Blue Sky Air", "", "");
			Estimate e = new Estimate(db.dbString, "admin");
			e.AddNewItem(ov.PrimaryKey);
			e.OwnerAuthorization = "Yes"; e.SaveInfo();
			// Gasket: 2 used at cost 10 and retail 15, so 20.00 and 30.00; Hose: 4 used at cost 15
			// and retail 20, so 60.00 and 80.00.
			db.Exec("INSERT INTO WO_Parts (fid, part_number, descrip, qty_needed, qty_used, retail_price, retail_price_afterdiscount, cost) VALUES (@f, 'PP-A', 'Gasket', 2, 2, 15, 15, 10), (@f, 'PP-B', 'Hose', 4, 4, 20, 20, 15)",
				"@f", e.PrimaryKey);
			// an item the owner did not authorize: its part is neither printed nor costed
			Estimate no = new Estimate(db.dbString, "admin");
			no.AddNewItem(ov.PrimaryKey);
			no.OwnerAuthorization = "No"; no.SaveInfo();
			db.Exec("INSERT INTO WO_Parts (fid, part_number, descrip, qty_needed, qty_used, retail_price, retail_price_afterdiscount, cost) VALUES (@f, 'PP-C', 'Valve', 1, 1, 40, 40, 30)", "@f", no.PrimaryKey);
			RensaTra.WO.MainWO wo = new RensaTra.WO.MainWO(Settings("K56-PP"), ov.PrimaryKey, 0);
			wo.Show();
			// Closes any preview opened so far, so LastPreview later returns the Parts Percentage
			// one.
			WOScreenFormsTests.ClosePreviews();
			WOScreenFormsTests.Get<ComboBox>(wo, "cmbReports").SelectedItem = "Parts Percentage";
			// The collected list must be empty: the preview runs without any dialog being
			// answered.
			Assert.Empty(WOScreenFormsTests.RunAnswering(() => WOScreenFormsTests.Get<Button>(wo, "cmdPreview").PerformClick(), WOScreenFormsTests.Answer(DialogResult.Cancel)));
			// With newlines turned into spaces, a printed row's cells read as one space-separated
			// string.
			string text = WOScreenFormsTests.PreviewText(WOScreenFormsTests.LastPreview()).Replace("\n", " ");
			WOScreenFormsTests.ClosePreviews(); wo.Close(); wo.Dispose();
			// description, part number, item, qty, Total Cost (qty x unit cost), Total Retail
			Assert.Contains("Gasket PP-A 1 2 20.00 30.00", text);
			Assert.Contains("Hose PP-B 1 4 60.00 80.00", text);
			// Total Cost 80.00 and Total Retail 110.00 of the billed parts, 1 - 80 / 110
			Assert.DoesNotContain("PP-C", text);
			// Profit 110 - 80 = 30; margin 30 / 110 = 27.27%.
			Assert.Contains("Total Cost: 80.00 Total Retail: 110.00 Total Profit: 30.00 Total Margin: 27.27%", text);
		}

		// parts in two currencies: each currency's footer totals its own billed lines, not the invoice's
		[Fact]
		public void WOPartsPercentage_EachCurrencyTotalsItsOwnParts()
		{
			// Builds the lines table and the totals table by hand and passes them to the report,
			// so no order is loaded.
			DataSet ds = new DataSet();
			DataTable lines = ds.Tables.Add("Horiz_IndivItems");
			foreach (string c in new[] { "currency_name", "part_number", "part_description" }) lines.Columns.Add(c);
			foreach (string c in new[] { "item_num", "auto_number" }) lines.Columns.Add(c, typeof(int));
			foreach (string c in new[] { "billed", "part_is_kit" }) lines.Columns.Add(c, typeof(bool));
			foreach (string c in new[] { "part_qty", "part_cost_total", "part_price_subtotal", "part_profit_margin" }) lines.Columns.Add(c, typeof(double));
			// Euro line: qty 1, cost 50, retail 100, margin 0.5; US Dollar line: qty 1, cost 20,
			// retail 30.
			lines.Rows.Add("Euro", "PP-E", "Filter", 1, 1, true, false, 1, 50, 100, 0.5);
			lines.Rows.Add("US Dollar", "PP-U", "Seal", 1, 2, true, false, 1, 20, 30, 1 - 20 / 30.0);
			DataTable tot = ds.Tables.Add("Vert_Totals");
			tot.Columns.Add("parts_justshop_cost", typeof(double));
			tot.Columns.Add("parts_justshop", typeof(double));
			// The invoice-wide totals are 70 and 130 (50 + 20, 100 + 30); each currency's footer
			// must show its own line instead, e.g. 10 / 30 = 33.33% for US Dollar.
			tot.Rows.Add(70, 130);

			string text = string.Join(" ", ReportsDb.Pages(new RendaFen.WO.Parts.PartsPercentage_WOP(db.Info("Parts Percentage"), ds, false, false)).SelectMany(p => p));
			Assert.Contains("Total Cost: 50.00 Total Retail: 100.00 Total Profit: 50.00 Total Margin: 50.00%", text);
			Assert.Contains("Total Cost: 20.00 Total Retail: 30.00 Total Profit: 10.00 Total Margin: 33.33%", text);
		}
	}
}
