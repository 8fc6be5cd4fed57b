// The W/O Options' shop supplies as a percentage of labor and its tax settings (method with its break-off, tax
// credit, the Cores and OSR shipping tax items), set on the Options screen the W/O screen opens and read on its invoice.
using System;
using System.Windows.Forms;
using C1.Win.C1Input;
using EBisLib.Records.WO;
using ReportsTests;
using Xunit;

namespace WOTests
{
	[Collection("Reports")]
	public class SuppliesTaxTests
	{
		private readonly ReportsDb db;

		public SuppliesTaxTests(ReportsDb db) { this.db = db; }

		static T Get<T>(object o, string name) { return WOScreenFormsTests.Get<T>(o, name); }

		// A work order with one item of 2 hours at 100, opened on the W/O screen at the location.
		RensaTra.WO.MainWO OpenOrder(string Loc, string Reg, out Estimate e)
		{
			Overview ov = new Overview(db.dbString, "admin");
			ov.AddNew(Loc, "Prop Shop", false, false, Reg, "Blue Sky Air", "", "");
			e = new Estimate(db.dbString, "admin");
			e.AddNewItem(ov.PrimaryKey);
			e.Discrepancy = "Annual inspection"; e.OwnerAuthorization = "Yes";
			e.SaveInfo();
			Service.AddLabor(db.dbString, "admin", e.PrimaryKey, "admin", 2, 100);
			RensaTra.Settings s = new RensaTra.Settings();
			s.dbString = db.dbString; s.strUserName = "admin"; s.glb_LocNow = Loc;
			RensaTra.WO.MainWO wo = new RensaTra.WO.MainWO(s, ov.PrimaryKey, 0);
			wo.Show();
			return wo;
		}

		// W/O Options answered by Set, then closed (which saves them); the invoice's text (the primary customer's when asked whose)
		static string OptionsThenInvoice(RensaTra.WO.MainWO wo, Action<Form> Set)
		{
			WOScreenFormsTests.RunAnswering(() => Get<Button>(wo, "cmdOptions").PerformClick(), f => { Set(f); f.Close(); return true; });
			WOScreenFormsTests.ClosePreviews();
			WOScreenFormsTests.RunAnswering(() => Get<Button>(wo, "cmdInvoice").PerformClick(), WOScreenFormsTests.Press("cmdOK"));
			return WOScreenFormsTests.PreviewText(WOScreenFormsTests.LastPreview());
		}

		// Shop Supplies "% Labor", Use Dual Rate %: labor 200, 10% up to the break-off 150 and 5% over it, 15.00 + 2.50.
		[Fact]
		public void Invoice_ShopSuppliesPercentOfLabor_AtTheBreakOffRates()
		{
			Estimate e;
			RensaTra.WO.MainWO wo = OpenOrder("K54-SUP", "N546S", out e);
			try
			{
				string inv = OptionsThenInvoice(wo, f =>
				{
					Get<CheckBox>(f, "chkShopSupplies").Checked = true;
					Get<ComboBox>(f, "cmbSupplies_Method").Text = "% Labor";
					Get<ComboBox>(f, "cmbShop_PercentMethod").Text = "Use Dual Rate %";
					Get<C1NumericEdit>(f, "c1Supp_Breakoff").Text = "150";
					Get<C1NumericEdit>(f, "c1Supp_Below").Text = "10";
					Get<C1NumericEdit>(f, "c1Supp_Above").Text = "5";
				});
				Assert.Contains("$17.50", inv);
				Assert.Contains("$217.50", inv);
			}
			finally { wo.Close(); wo.Dispose(); }
		}

		// Tax Dual Rate, 5% up to 100 and 10% over, on labor 200, the outside repair's ship in 20 (Ship In (OSR); the
		// part's own ship in 7 is not taxed) and the cores 50 + 30 less the 30 credited (Cores, Cores (Credit)): 270 taxed,
		// 5.00 + 17.00, less the tax credit 4.00: 18.00.
		[Fact]
		public void Invoice_TaxByDualRate_OnTheCoresAndOSRShipping_LessTheTaxCredit()
		{
			Estimate e;
			RensaTra.WO.MainWO wo = OpenOrder("K54-TAX", "N547T", out e);
			try
			{
				db.Exec("INSERT INTO MParts (part_number, descrip, general_cost, general_retail, core_charge) VALUES ('K54-STR', 'Starter', 300, 400, 50)");
				Parts part = new Parts(db.dbString, "admin");
				part.AddNew(e.PrimaryKey, "K54-STR", "", 1);
				part.QtyUsed = 1; part.ShipIn = 7; part.SaveInfo();
				long osr = OutsideRepair.AddNew(db.dbString, "admin", e.PrimaryKey, "Prop Shop", "Overhaul governor", 150, 0, 100);
				db.Exec("UPDATE WO_OutsideRepair SET ship_in = 20 WHERE id = @id", "@id", osr);
				db.Exec("INSERT INTO Cores (type, fid, qty, part_number, core_charge, credited) VALUES (2, @p, 1, 'K54-STR', 50, 0)", "@p", part.PrimaryKey);
				db.Exec("INSERT INTO Cores (type, fid, qty, part_number, core_charge, credited) VALUES (2, @p, 1, 'K54-STR', 30, 1)", "@p", part.PrimaryKey);
				string inv = OptionsThenInvoice(wo, f =>
				{
					foreach (string c in new[] { "chkTaxable", "chkTax_Labor", "chkTax_ShipInOSR", "chkTax_Cores", "chkTax_CoresCredit", "chkTaxCredit" })
						Get<CheckBox>(f, c).Checked = true;
					Get<C1NumericEdit>(f, "c1TaxCredit").Text = "4";
					BriroVia.MultiUse.Tax tax = Get<BriroVia.MultiUse.Tax>(f, "tax1");
					Get<ComboBox>(tax, "cmbTaxMethod").Text = "Dual Rate";
					Get<C1NumericEdit>(tax, "c1Breakoff").Text = "100";
					Get<C1NumericEdit>(tax, "c1Num2").Text = "5";
					Get<C1NumericEdit>(tax, "c1Num3").Text = "10";
				});
				Assert.Contains("$18.00", inv);
				Assert.Contains("$795.00", inv);
			}
			finally { wo.Close(); wo.Dispose(); }
		}

		// a warranty item whose company pays its shipping: the customer's invoice neither bills nor taxes (Ship In (OSR)) its outside
		// repair's ship in 50; 10% on the labor 200
		[Fact]
		public void Invoice_ShipInOSR_OfAWarrantyItemsPaidShipping_IsNotTaxed()
		{
			Estimate e;
			RensaTra.WO.MainWO wo = OpenOrder("K59-OSW", "N593W", out e);
			try
			{
				Estimate w = new Estimate(db.dbString, "admin");
				w.AddNewItem(e.WO_ID);
				w.OwnerAuthorization = "Yes"; w.Warranty_Use = true; w.Warranty = "Prop Works"; w.SaveInfo();
				long osr = OutsideRepair.AddNew(db.dbString, "admin", w.PrimaryKey, "Prop Shop", "Overhaul governor", 150, 0, 100);
				db.Exec("UPDATE WO_OutsideRepair SET ship_in = 50 WHERE id = @id", "@id", osr);
				string inv = OptionsThenInvoice(wo, f =>
				{
					foreach (string c in new[] { "chkTaxable", "chkTax_Labor", "chkTax_ShipInOSR" })
						Get<CheckBox>(f, c).Checked = true;
					Get<C1NumericEdit>(Get<BriroVia.MultiUse.Tax>(f, "tax1"), "c1Num1").Text = "10";
				});
				Assert.Contains("$20.00", inv);
				Assert.Contains("$220.00", inv);
			}
			finally { wo.Close(); wo.Dispose(); }
		}
	}
}
