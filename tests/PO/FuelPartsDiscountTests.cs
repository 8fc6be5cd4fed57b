// The line services invoice's Billing Info parts discount prices its part lines (percent off retail, or
// over cost), and "Fuel Retail is Pre-Taxed" takes the tax out of the fuel's retail; read on the printed invoice.
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using StartupTests;
using Xunit;

namespace POTests
{
	[Collection("PO")]
	public class FuelPartsDiscountTests : IClassFixture<StartupDb>
	{
		const BindingFlags ANY = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
		private readonly StartupDb db;

		public FuelPartsDiscountTests(StartupDb db)
		{
			this.db = db;
		}

		static T Field<T>(object o, string name) { return (T)o.GetType().GetField(name, ANY).GetValue(o); }

		// Opens Billing Info from the invoice, lets set fill it while it is shown, and closes it (which saves).
		static void BillInfo(RensaTra.Fuel.Fuel_Main inv, Action<Form> set)
		{
			Timer t = new Timer();
			t.Interval = 50;
			t.Tick += delegate
			{
				Form f = Application.OpenForms.Cast<Form>().LastOrDefault(o => o.Visible && o.GetType().Name == "Fuel_BillInfo");
				if (f == null) return;
				t.Stop();
				set(f);
				f.BeginInvoke((MethodInvoker)delegate { f.Close(); });
			};
			t.Start();
			inv.GetType().GetMethod("cmdBillInfo_Click", ANY).Invoke(inv, new object[] { null, EventArgs.Empty });
			t.Dispose();
		}

		// The printed invoice's boxes' texts, one for each name.
		static string[] Printed(RensaTra.mdiMain main, long id, params string[] boxes)
		{
			RendaFen.Fuel.Invoice_Fuel printout = new RendaFen.Fuel.Invoice_Fuel(RensaTra.Reports.SetEBisReportInfo.SetGeneralInfo(main.mySettings, "Line Services Invoice"),
				(int)id, false, main.mySettings.DefaultLCID, "1", false);
			printout.Run();
			return boxes.Select(b => Field<DataDynamics.ActiveReports.TextBox>(printout, b).Text).ToArray();
		}

		[Fact]
		public void FuelInvoice_PartsDiscountPricesThePartLines_PreTaxedFuelRetailHoldsItsTax()
		{
			db.Exec("INSERT INTO Fuel_Items (name, loc_id, type, cost, retail, taxable) VALUES ('Jet55', 'Ramp55', 1, 3, 5.375, 1)");
			db.Exec("INSERT INTO Fuel_Invent (fid, qty, cost, date_added) SELECT id, 200, 3, '2026-01-02' FROM Fuel_Items WHERE name = 'Jet55'");
			db.Exec("INSERT INTO MParts (part_number, descrip, general_cost, general_retail, unit_measure) VALUES ('FLT-55', 'Fuel filter', 30, 50, 'EA')");
			db.Exec("INSERT INTO MParts_Stock (part_number, loc_id, cust_id, qty, cost) VALUES ('FLT-55', 'Ramp55', 'Stock', 5, 30)");
			db.Exec("INSERT INTO Fuel_Invoice (num, loc_id, status, date_created) VALUES (555, 'Ramp55', 'Open', GETDATE())");
			long id = db.Count("SELECT id FROM Fuel_Invoice WHERE num = 555");
			RensaTra.mdiMain main = new RensaTra.mdiMain();
			main.mySettings = new RensaTra.Settings();
			main.mySettings.dbString = db.dbString;
			main.mySettings.strUserName = "admin";
			main.mySettings.glb_LocNow = "Ramp55";
			RensaTra.Fuel.Fuel_Main inv = new RensaTra.Fuel.Fuel_Main(main.mySettings);
			inv.LoadInvoice(id);
			Assert.Equal("Success", inv.AddItem("Jet55", 100));
			Assert.Equal("Success", inv.AddItem("FLT-55", 2));

			// 10 % off the parts' retail; the fuel taxed at 7.5 %, its retail of 5.375 a gallon holding that tax
			BillInfo(inv, f =>
			{
				Field<CheckBox>(f, "chkTaxable").Checked = true;
				Field<C1.Win.C1Input.C1NumericEdit>(Field<Control>(f, "tax1"), "c1Num1").Value = 0.075;
				Field<CheckBox>(f, "chkTax_Fuel").Checked = true;
				Field<CheckBox>(f, "chk_FuelRetail").Checked = true;
				Field<CheckBox>(f, "chkUseParts").Checked = true;
				Field<C1.Win.C1Input.C1NumericEdit>(f, "c1PartsDiscount").Value = 0.1;
			});
			Assert.Equal(1, db.Count("SELECT count(*) FROM Fuel_Invoice WHERE id = " + id + " AND parts_discount_use = 1 AND parts_discount_number = 0.1 AND fuel_retail_ispretax = 1"));
			Assert.Equal(new[] { 500d.ToString("c"), 37.5.ToString("c"), 90d.ToString("c") }, Printed(main, id, "txtTotal_FuelPreTax", "txtTotal_FuelTax", "txtTotal_Parts"));

			// 10 % over the part's cost of 30.00
			BillInfo(inv, f => Field<CheckBox>(f, "chkPartsCost").Checked = true);
			Assert.Equal(new[] { 66d.ToString("c"), 603.5.ToString("c") }, Printed(main, id, "txtTotal_Parts", "txtTotal_Amount"));
			inv.Dispose();
			main.Dispose();
		}
	}
}
