// The W/O Options' Warranty Info tab (WO_Warranty_ForWO) prices a warranty item on the warranty company's
// invoice (the one the accounting export reads) and on the customer's (the W/O screen's Invoice); the W/O screen's
// Invoice prints the invoice of the customer or warranty company picked, and new items bill the order's default bill-to customer.
using System;
using System.Data;
using System.Windows.Forms;
using EBisLib.Records.WO;
using ReportsTests;
using Xunit;

namespace WOTests
{
	[Collection("Reports")]
	public class WarrantyInvoiceTests
	{
		private readonly ReportsDb db;

		public WarrantyInvoiceTests(ReportsDb db) { this.db = db; }

		RensaTra.Settings Settings(string Loc)
		{
			RensaTra.Settings s = new RensaTra.Settings();
			s.dbString = db.dbString;
			s.strUserName = "admin";
			s.glb_LocNow = Loc;
			return s;
		}

		// The warranty pays labor at its rate 80 (2 h, the technician's rate 100) and parts 20% over cost (2 x 40), taxable at 5% which the customer
		// pays; the customer pays the shipping 10 and that tax.
		[Fact]
		public void WarrantyInfoTab_WarrantyBillsWhatItPaysAtItsPrices_CustomerTheRestAndTheWarrantyTax()
		{
			Overview ov = new Overview(db.dbString, "admin");
			ov.AddNew("K54-WAR", "Prop Shop", false, false, "N54WA", "Blue Sky Air", "", "");
			Estimate e = new Estimate(db.dbString, "admin");
			e.AddNewItem(ov.PrimaryKey);
			e.Discrepancy = "Starter failed"; e.OwnerAuthorization = "Yes"; e.Billing_Method = "Hourly";
			e.SaveInfo();
			// the item is marked for the Warranty Database's company on the W/O screen's item tab
			db.Exec("INSERT INTO WO_Warranty (name, contact) SELECT 'Prop Works', 'Ann' WHERE NOT EXISTS (SELECT id FROM WO_Warranty WHERE name = 'Prop Works')");
			RensaTra.WO.MainWO mark = new RensaTra.WO.MainWO(Settings("K54-WAR"), ov.PrimaryKey, 0);
			mark.Show();
			WOScreenFormsTests.Get<CheckBox>(mark, "chkWarranty").Checked = true;
			WOScreenFormsTests.Get<ComboBox>(mark, "cmbWarranty").Text = "Prop Works";
			mark.Close(); mark.Dispose();
			e.Load(e.PrimaryKey);
			Assert.True(e.Warranty_Use);
			Assert.Equal("Prop Works", e.Warranty);
			Service.AddLabor(db.dbString, "admin", e.PrimaryKey, "admin", 2, 100);
			Parts p = new Parts(db.dbString, "admin");
			p.AddNew(e.PrimaryKey, "K54-STR", "Starter", 2);
			p.QtyUsed = 2; p.Cost = 40; p.RetailPrice = 50; p.ShipIn = 10; p.Taxable = true; p.SaveInfo();

			RensaTra.WO.Options options = new RensaTra.WO.Options(Settings("K54-WAR"), ov, false);
			// an error the screen shows is answered (and fails the test by its amounts)
			WOScreenFormsTests.RunAnswering(() => {
			options.Show();
			Assert.Equal("Prop Works", WOScreenFormsTests.Get<C1.Win.C1FlexGrid.C1FlexGrid>(options, "c1WarrantyList")[0, 0]);
			Assert.Equal("Prop Works", WOScreenFormsTests.Get<TextBox>(options, "txtWarranty_CompName").Text);
			WOScreenFormsTests.Get<CheckBox>(options, "chkWarr_PayShipping").Checked = false;
			WOScreenFormsTests.Get<ComboBox>(options, "cmbWarr_PartPricing").Text = "Part % Over Cost";
			WOScreenFormsTests.Get<C1.Win.C1Input.C1NumericEdit>(options, "c1Warr_PartOverCost").Text = "20";
			WOScreenFormsTests.Get<CheckBox>(options, "chkWarr_UseLaborRate").Checked = true;
			WOScreenFormsTests.Get<C1.Win.C1Input.C1NumericEdit>(options, "c1Warr_LaborRate").Text = "80";
			WOScreenFormsTests.Get<CheckBox>(options, "chkWarr_Taxable").Checked = true;
			WOScreenFormsTests.Get<CheckBox>(options, "chkTax_Cust").Checked = true;
			WOScreenFormsTests.Get<C1.Win.C1Input.C1NumericEdit>(WOScreenFormsTests.Get<BriroVia.MultiUse.Tax>(options, "taxWarr"), "c1Num1").Text = "5";
			options.Close(); options.Dispose();
			}, WOScreenFormsTests.Answer(DialogResult.OK), WOScreenFormsTests.Answer(DialogResult.OK), WOScreenFormsTests.Answer(DialogResult.OK));

			string text = InvoiceText(ov, "K54-WAR");
			// the customer: shipping 10 and 5% of the warranty's 160 + 96
			Assert.Contains("12.80", text);
			Assert.Contains("22.80", text);
			Assert.DoesNotContain("200.00", text);

			ov.Status = "Completed"; ov.SaveInfo();
			RensaTra.Integ.WorkOrders.WorkOrders g = new RensaTra.Integ.WorkOrders.WorkOrders(db.dbString, default(EBisLib.Records.WO.Reports.VersionType), "");
			g.LoadChanges("K54-WAR", "Prop Shop");
			RensaTra.Integ.WorkOrders.WorkOrder r = g.GetRecord();
			DataRow warranty = r.dsWO[1].Tables["Vert_Totals"].Rows[0];
			Assert.Equal("Prop Works", warranty["bill_to"]);
			Assert.Equal(160.0, Convert.ToDouble(warranty["total_labor"]), 6);
			Assert.Equal(96.0, Convert.ToDouble(warranty["total_parts"]), 6);
			Assert.Equal(256.0, Convert.ToDouble(warranty["total_amount"]), 6);
			Assert.Equal(10.0, Convert.ToDouble(r.dsWO[0].Tables["Vert_Totals"].Rows[0]["total_amount"]), 6);
		}

		// The invoice as Invoice on the W/O screen previews it, Pick answering whose invoice to print when asked (by default OK:
		// the primary customer's); null when none is previewed.
		internal string InvoiceText(Overview ov, string Loc, Func<Form, bool> Pick = null)
		{
			RensaTra.WO.MainWO wo = new RensaTra.WO.MainWO(Settings(Loc), ov.PrimaryKey, 0);
			wo.Show();
			try
			{
				WOScreenFormsTests.ClosePreviews();
				Assert.Empty(WOScreenFormsTests.RunAnswering(() => WOScreenFormsTests.Call(wo, "PrintInvoice", false), Pick ?? WOScreenFormsTests.Press("cmdOK")));
				RensaTra.Reports.Preview p = WOScreenFormsTests.LastPreview();
				return p == null ? null : WOScreenFormsTests.PreviewText(p);
			}
			finally { WOScreenFormsTests.ClosePreviews(); wo.Close(); wo.Dispose(); }
		}

		// An order billing two customers and a warranty company asks whose invoice to print and prints that one's
		// with its own items (the company's with its address, as its invoice); cancelled, it prints nothing.
		[Fact]
		public void Invoice_OfAnOrderBillingTwoCustomersAndAWarrantyCompany_PrintsTheOnePicked()
		{
			Overview ov = TwoWarrantyItems("K64-WHO", f => { });
			db.Exec("UPDATE WO_Warranty SET address = '64 Hangar Rd' WHERE name = 'Prop Works'");
			foreach (string[] i in new[] { new[] { "Blue Sky Air", "K64 Oil change" }, new[] { "K64 Leasing", "K64 Gear swing" } })
			{
				Estimate e = new Estimate(db.dbString, "admin");
				e.AddNewItem(ov.PrimaryKey);
				e.BillTo = i[0]; e.Discrepancy = i[1]; e.OwnerAuthorization = "Yes"; e.SaveInfo();
				Service.AddLabor(db.dbString, "admin", e.PrimaryKey, "admin", 3, 100);
			}
			string leasing = InvoiceText(ov, "K64-WHO", WOScreenFormsTests.Choose("c1Combo", "K64 Leasing", "cmdOK"));
			Assert.Contains("K64 Gear swing", leasing);
			Assert.DoesNotContain("K64 Oil change", leasing);
			Assert.Contains("300.00", leasing);
			string warranty = InvoiceText(ov, "K64-WHO", WOScreenFormsTests.Choose("c1Combo", "Prop Works", "cmdOK"));
			Assert.Contains("64 Hangar Rd", warranty);
			Assert.DoesNotContain("K64 Gear swing", warranty);
			Assert.Contains("2,000.00", warranty);
			Assert.Null(InvoiceText(ov, "K64-WHO", WOScreenFormsTests.Press("cmdCancel")));
		}

		// an item added on the W/O screen bills the order's default bill-to customer (W/O Options > Billing)
		[Fact]
		public void AddItem_BillsTheOrdersDefaultBillToCustomer()
		{
			Overview ov = new Overview(db.dbString, "admin");
			ov.AddNew("K64-DEF", "Prop Shop", false, false, "N64DF", "Blue Sky Air", "", "");
			ov.Default_Customer = "K64 Leasing"; ov.SaveInfo();
			RensaTra.WO.MainWO wo = new RensaTra.WO.MainWO(Settings("K64-DEF"), ov.PrimaryKey, 0);
			wo.Show();
			try { WOScreenFormsTests.Get<Button>(wo, "cmdAddItem").PerformClick(); }
			finally { wo.Close(); wo.Dispose(); }
			Assert.Equal("K64 Leasing", Estimate.ListBillToNames(db.dbString, ov.PrimaryKey).Rows[0][0]);
		}

		// An order of two items for Prop Works, 10 hours at 100 each, which its Warranty Info tab pays as Set answers it.
		Overview TwoWarrantyItems(string Loc, Action<Form> Set)
		{
			Overview ov = new Overview(db.dbString, "admin");
			ov.AddNew(Loc, "Prop Shop", false, false, "N59WA", "Blue Sky Air", "", "");
			db.Exec("INSERT INTO WO_Warranty (name, contact) SELECT 'Prop Works', 'Ann' WHERE NOT EXISTS (SELECT id FROM WO_Warranty WHERE name = 'Prop Works')");
			for (int i = 0; i < 2; i++)
			{
				Estimate e = new Estimate(db.dbString, "admin");
				e.AddNewItem(ov.PrimaryKey);
				e.OwnerAuthorization = "Yes"; e.Billing_Method = "Hourly"; e.Warranty_Use = true; e.Warranty = "Prop Works";
				e.SaveInfo();
				Service.AddLabor(db.dbString, "admin", e.PrimaryKey, "admin", 10, 100);
			}
			RensaTra.WO.Options options = new RensaTra.WO.Options(Settings(Loc), ov, false);
			WOScreenFormsTests.RunAnswering(() => { options.Show(); Set(options); options.Close(); options.Dispose(); },
				WOScreenFormsTests.Answer(DialogResult.OK), WOScreenFormsTests.Answer(DialogResult.OK), WOScreenFormsTests.Answer(DialogResult.OK));
			return ov;
		}

		// the tab's Dual Rate, 5% up to 1,000.00 and 8% over it, on the 2,000.00 of labor the warranty pays, the customer paying the tax:
		// 50.00 + 80.00 on the customer's invoice
		[Fact]
		public void WarrantyInfoTab_TaxMethod_TaxesTheInvoiceAtItsBreakOffRates()
		{
			Overview ov = TwoWarrantyItems("K59-WTX", f =>
			{
				WOScreenFormsTests.Get<CheckBox>(f, "chkWarr_Taxable").Checked = true;
				WOScreenFormsTests.Get<CheckBox>(f, "chkTax_Cust").Checked = true;
				BriroVia.MultiUse.Tax tax = WOScreenFormsTests.Get<BriroVia.MultiUse.Tax>(f, "taxWarr");
				WOScreenFormsTests.Get<ComboBox>(tax, "cmbTaxMethod").Text = "Dual Rate";
				WOScreenFormsTests.Get<C1.Win.C1Input.C1NumericEdit>(tax, "c1Breakoff").Text = "1000";
				WOScreenFormsTests.Get<C1.Win.C1Input.C1NumericEdit>(tax, "c1Num2").Text = "5";
				WOScreenFormsTests.Get<C1.Win.C1Input.C1NumericEdit>(tax, "c1Num3").Text = "8";
			});
			string text = InvoiceText(ov, "K59-WTX");
			Assert.Contains("130.00", text);
		}

		// the warranty company's invoice prints in the tab's Currency (Balance Due in it, amounts in its culture)
		[Fact]
		public void WarrantyInfoTab_Currency_IsTheWarrantyInvoicesCurrency()
		{
			db.Exec("INSERT INTO Currencies (name, lcid) VALUES ('K59 Euro', 1031)");
			Overview ov = TwoWarrantyItems("K59-WCU", f => WOScreenFormsTests.Get<ComboBox>(f, "cmbCurrency").SelectedItem = "K59 Euro");
			DataSet ds = new EBisLib.Records.WO.Reports.EstimateInvoice(db.dbString, "admin", 0).CalculateInvoice(ov.PrimaryKey, "", "Prop Works",
				EBisLib.Records.WO.Reports.InvoiceStyle.Customer, false, false, true, true, false, false, false, false, false, true, false);
			System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
			string text;
			try { text = string.Join("\n", ReportsDb.Pages(new RendaFen.WO.Invoice(db.Info("Invoice"), ds, false, 1033, false, false, false, false, false, false, false))[0]); }
			finally { System.Threading.Thread.CurrentThread.CurrentCulture = culture; }
			Assert.Contains("Balance Due (K59 Euro):", text);
			Assert.Contains("2.000,00", text);
		}

		// Preferences > W/O options: the row of Field set to On by admin at location Loc, the screen then closed (which saves it).
		void SetWOOption(string Loc, string Field, bool On)
		{
			RensaTra.mdiMain main = new RensaTra.mdiMain();
			main.mySettings = Settings(Loc);
			typeof(RensaTra.mdiMain).GetField("DisplayedAppLauncherMessage", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(main, true);
			BriroViaTests.Ui.Answering(DialogResult.OK, () => Assert.True((bool)WOScreenFormsTests.Call(main, "myFrmLogin_Logging_In", "admin")));
			WOScreenFormsTests.Get<System.Timers.Timer>(main, "timerCheckMsgs").Stop();
			main.mySettings.glb_LocNow = Loc;
			WOScreenFormsTests.Call(main, "c1Prefs_Click", null, null);
			RensaTra.Config.Preferences_New prefs = WOScreenFormsTests.Get<RensaTra.Config.Preferences_New>(main, "myFrm_PrefsNew");
			WOScreenFormsTests.Get<DataTable>(prefs, "dtWOOptions").Select("field_name = '" + Field + "'")[0]["val"] = On;
			prefs.Close();
			main.Dispose();
		}

		// "Show tax in default currency on warranty invoices" on: the warranty company's invoice in K64 Euro (0.8 against the base,
		// the default US Dollar 1) marks its tax, 5% of 2,000.00, and gives it in US Dollar too (125.00)
		[Fact]
		public void ShowTaxInDefaultCurrency_WarrantyInvoiceInAnotherCurrency_GivesItsTaxInTheDefaultOne()
		{
			db.Exec("INSERT INTO Currencies (name, lcid, exchange_rate) VALUES ('K64 Euro', 1031, 0.8)");
			db.Exec("UPDATE Currencies SET exchange_rate = 1 WHERE is_default = 1");
			SetWOOption("K64-WDC", "wo_inv_defaultcurrencyfortax", true);
			Overview ov = TwoWarrantyItems("K64-WDC", f =>
			{
				WOScreenFormsTests.Get<ComboBox>(f, "cmbCurrency").SelectedItem = "K64 Euro";
				WOScreenFormsTests.Get<CheckBox>(f, "chkWarr_Taxable").Checked = true;
				WOScreenFormsTests.Get<C1.Win.C1Input.C1NumericEdit>(WOScreenFormsTests.Get<BriroVia.MultiUse.Tax>(f, "taxWarr"), "c1Num1").Text = "5";
			});
			// the company's invoice as the W/O screen's Invoice prints it; 007 writes the number as the invoice's culture does
			Assert.Contains("* = $125,00", InvoiceText(ov, "K64-WDC", WOScreenFormsTests.Choose("c1Combo", "Prop Works", "cmdOK")));
		}

		// "Show total amount above first item" on for the location: the W/O screen's invoice shows the balance due above the items
		[Fact]
		public void ShowTotalAboveFirstItem_TheInvoiceShowsTheBalanceAtTheTop()
		{
			SetWOOption("K64-TOP", "wo_inv_show_total_top", true);
			Overview ov = new Overview(db.dbString, "admin");
			ov.AddNew("K64-TOP", "Prop Shop", false, false, "N64TP", "Blue Sky Air", "", "");
			Estimate e = new Estimate(db.dbString, "admin");
			e.AddNewItem(ov.PrimaryKey);
			e.OwnerAuthorization = "Yes"; e.SaveInfo();
			Assert.Contains("Total Balance Due", InvoiceText(ov, "K64-TOP"));
		}
	}
}
