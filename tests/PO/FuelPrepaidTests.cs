// Fuel put on a line services invoice of an aircraft with pre-paid fuel left draws on it, oldest first: the
// customer's Pre-Paid Fuel tab shows it used and logs each invoice's gallons, the printed invoice gives its pre-paid
// credit, and removing the fuel line gives the gallons back.
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using StartupTests;
using Xunit;

namespace POTests
{
	/// <summary>
	/// Shares the "PO" collection, so these tests never run at the same time as the other PO screen
	/// tests.
	/// </summary>
	[Collection("PO")]
	public class FuelPrepaidTests : IClassFixture<StartupDb>
	{
		const BindingFlags ANY = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
		private readonly StartupDb db;

		public FuelPrepaidTests(StartupDb db)
		{
			this.db = db;
		}

		/// <summary>
		/// GetField returns null for an unknown name, so a misspelt field ends in a
		/// NullReferenceException rather than a clear message.
		/// </summary>
		static T Field<T>(object o, string name) { return (T)o.GetType().GetField(name, ANY).GetValue(o); }
		/// <summary>
		/// Calls a form's event handler directly, with a null sender and EventArgs.Empty, because
		/// the form is never shown.
		/// </summary>
		static void Click(object o, string handler) { o.GetType().GetMethod(handler, ANY).Invoke(o, new object[] { null, EventArgs.Empty }); }

		[Fact]
		public void LineServicesInvoice_FuelDrawsOnThePrepaidFuel_LoggedAndCredited_RemovingTheLineGivesItBack()
		{
			db.Exec("INSERT INTO Fuel_Items (name, loc_id, type, cost, retail, taxable) VALUES ('Jet79', 'Ramp79', 1, 3, 6, 0)");
			// A single lot of 500 gallons. The fuel item is not taxable, so no tax enters the
			// credit or totals below.
			db.Exec("INSERT INTO Fuel_Invent (fid, qty, cost, date_added) SELECT id, 500, 3, '2026-01-02' FROM Fuel_Items WHERE name = 'Jet79'");
			db.Exec("INSERT INTO Customers (name) VALUES ('Prepaid Air')");
			int cust = db.Count("SELECT id FROM Customers WHERE name = 'Prepaid Air'");
			db.Exec("INSERT INTO Aircraft (nnumber) VALUES ('N79PP')");
			// The owner link gives the aircraft its customer, which both invoices carry as
			// fid_customer.
			db.Exec("INSERT INTO AC_Owner (nnumber, fid) VALUES ('N79PP', " + cust + ")");
			int ac = db.Count("SELECT id FROM Aircraft WHERE nnumber = 'N79PP'");
			// 100 pre-paid gallons at 5.00, keyed to the aircraft's id rather than the customer's.
			db.Exec("INSERT INTO Fuel_Prepaid (fid, qty, qty_used, rate, date_paid, username) VALUES (" + ac + ", 100, 0, 5, '2026-03-01', 'admin')");
			db.Exec("INSERT INTO Fuel_Invoice (num, fid_customer, loc_id, status, nnumber, date_created) VALUES (7901, " + cust + ", 'Ramp79', 'Open', 'N79PP', GETDATE())");
			db.Exec("INSERT INTO Fuel_Invoice (num, fid_customer, loc_id, status, nnumber, date_created) VALUES (7902, " + cust + ", 'Ramp79', 'Open', 'N79PP', GETDATE())");
			RensaTra.mdiMain main = new RensaTra.mdiMain();
			main.mySettings = new RensaTra.Settings();
			main.mySettings.dbString = db.dbString;
			main.mySettings.strUserName = "admin";
			main.mySettings.glb_LocNow = "Ramp79";
			RensaTra.Fuel.Fuel_Main inv = new RensaTra.Fuel.Fuel_Main(main.mySettings);
			// Each invoice takes 60 gallons. The first draws 60 of the 100 pre-paid gallons and
			// the second draws the 40 that are left, so inv ends with 7902 loaded.
			foreach (int num in new[] { 7901, 7902 })
			{
				inv.LoadInvoice(db.Count("SELECT id FROM Fuel_Invoice WHERE num = " + num));
				Assert.Equal("Success", inv.AddItem("Jet79", 60));
			}

			// the second invoice took the 40 gallons left: its printed pre-paid credit is 40 x 5.00
			RendaFen.Fuel.Invoice_Fuel printout = new RendaFen.Fuel.Invoice_Fuel(RensaTra.Reports.SetEBisReportInfo.SetGeneralInfo(main.mySettings, "Line Services Invoice"),
				(int)inv.LoadedID, false, main.mySettings.DefaultLCID, "7902", false);
			printout.Run();
			// 40 gallons x 5.00 = 200.00, formatted by the current culture just as the report
			// formats it.
			Assert.Equal(200d.ToString("c"), Field<DataDynamics.ActiveReports.TextBox>(printout, "txtTotal_Credit").Text);

			EBisLib.Records.Customers.Aircraft a = new EBisLib.Records.Customers.Aircraft(db.dbString, "admin");
			a.Load("N79PP");
			// The customer's Pre-Paid Fuel screen is built for the aircraft and its owner; the
			// filter click fills both of its grids.
			RensaTra.Customers.Fuel_Discounts fd = new RensaTra.Customers.Fuel_Discounts(main.mySettings, a, cust);
			Click(fd, "cmdFilter_Click");
			C1.Win.C1FlexGrid.C1FlexGrid list = Field<C1.Win.C1FlexGrid.C1FlexGrid>(fd, "c1List"), log = Field<C1.Win.C1FlexGrid.C1FlexGrid>(fd, "c1Log");
			// Row 1 is the one pre-paid purchase: all 100 gallons are used by the two draws (60 +
			// 40), so 0 are left.
			Assert.Equal(new[] { 100.0, 0.0 }, new[] { Convert.ToDouble(list[1, "Used"]), Convert.ToDouble(list[1, "Left"]) });
			// The header row plus one log row for each invoice that drew on the purchase.
			Assert.Equal(3, log.Rows.Count);
			// The entries are sorted as strings so the assert does not depend on the log's row
			// order: "40 7902" sorts before "60 7901".
			Assert.Equal(new[] { "40 7902", "60 7901" }, new[] { 1, 2 }.Select(r => Convert.ToDouble(log[r, "qty"]) + " " + log[r, "invoice_num"]).OrderBy(s => s));

			// removing the second invoice's fuel line gives its 40 gallons back
			Field<C1.Win.C1FlexGrid.C1FlexGrid>(inv, "c1List").Select(1, 1);
			// The removal asks for confirmation, which is answered Yes.
			WOTests.WOScreenFormsTests.RunAnswering(() => Click(inv, "cmdRemoveLine_Click"), WOTests.WOScreenFormsTests.Answer(DialogResult.Yes));
			Assert.Equal(0, db.Count("SELECT count(*) FROM Fuel_Invoice_Items WHERE fid = " + inv.LoadedID));
			// Stock was 500 - 60 - 60 = 380; the whole 60-gallon line goes back to stock (440),
			// although only 40 of its gallons were pre-paid.
			Assert.Equal(440, db.Count("SELECT sum(qty) FROM Fuel_Invent WHERE fid = (SELECT id FROM Fuel_Items WHERE name = 'Jet79')"));
			// With its fuel line gone, 7902 keeps no pre-paid credit.
			Assert.Equal(0, db.Count("SELECT prepaid_amount FROM Fuel_Invoice WHERE num = 7902"));
			// The refresh refills the same grid objects, so the list and log references taken
			// earlier still show current data.
			fd.RefreshInfoOnScreen();
			// Only the first invoice's 60 gallons stay drawn, which frees 40.
			Assert.Equal(new[] { 60.0, 40.0 }, new[] { Convert.ToDouble(list[1, "Used"]), Convert.ToDouble(list[1, "Left"]) });
			// The header plus the 7901 entry, now that the 7902 draw is gone.
			Assert.Equal(2, log.Rows.Count);
			fd.Dispose();
			inv.Dispose();
			main.Dispose();
		}

		// An open invoice at Ramp<tag> for aircraft N<tag> with Prepaid gallons of pre-paid fuel at 5.00, shown on the line services screen.
		RensaTra.Fuel.Fuel_Main PrepaidInvoice(string tag, int num, int Prepaid)
		{
			// The tag makes the item, location, aircraft and invoice names unique to each test,
			// because every test in the class shares one fixture database.
			db.Exec("INSERT INTO Fuel_Items (name, loc_id, type, cost, retail, taxable) VALUES ('Jet" + tag + "', 'Ramp" + tag + "', 1, 3, 6, 0)");
			db.Exec("INSERT INTO Fuel_Invent (fid, qty, cost, date_added) SELECT id, 500, 3, '2026-01-02' FROM Fuel_Items WHERE name = 'Jet" + tag + "'");
			db.Exec("INSERT INTO Aircraft (nnumber) VALUES ('N" + tag + "')");
			// The pre-paid row takes the aircraft's id through SELECT; no owner is linked, so the
			// invoice has no customer.
			db.Exec("INSERT INTO Fuel_Prepaid (fid, qty, qty_used, rate, date_paid, username) SELECT id, " + Prepaid + ", 0, 5, '2026-03-01', 'admin' FROM Aircraft WHERE nnumber = 'N" + tag + "'");
			db.Exec("INSERT INTO Fuel_Invoice (num, loc_id, status, nnumber, date_created) VALUES (" + num + ", 'Ramp" + tag + "', 'Open', 'N" + tag + "', GETDATE())");
			// These settings belong to no main window, so the invoice screen runs without one.
			RensaTra.Settings s = new RensaTra.Settings();
			s.dbString = db.dbString;
			s.strUserName = "admin";
			s.glb_LocNow = "Ramp" + tag;
			RensaTra.Fuel.Fuel_Main inv = new RensaTra.Fuel.Fuel_Main(s);
			inv.LoadInvoice(db.Count("SELECT id FROM Fuel_Invoice WHERE num = " + num));
			return inv;
		}

		// Billing Info, after a fuel line drew on the pre-paid fuel, saves the Acct Inv # typed.
		[Fact]
		public void LineServicesInvoice_BillingInfoAfterAFuelLineDrewPrepaidFuel_SavesTheAcctInvNumber()
		{
			// 100 pre-paid gallons, of which the 40-gallon line draws 40.
			RensaTra.Fuel.Fuel_Main inv = PrepaidInvoice("83B", 8302, 100);
			Assert.Equal("Success", inv.AddItem("Jet83B", 40));
			string error = "";
			// The form is closed inside the handler so that its save runs now. If Close throws,
			// the message is kept and the form is disposed, so the test reports the failure
			// through the assert instead of leaving a dialog open.
			WOTests.WOScreenFormsTests.RunAnswering(() => Click(inv, "cmdBillInfo_Click"), f =>
			{
				Field<TextBox>(f, "txt_AccountingInvoice").Text = "ACC-77";
				try { f.Close(); } catch (Exception ex) { error = ex.Message; f.Dispose(); }
				return true;
			});
			// An empty string means closing, which saves, threw nothing.
			Assert.Equal("", error);
			Assert.Equal(1, db.Count("SELECT count(*) FROM Fuel_Invoice WHERE num = 8302 AND accounting_invoice_number = 'ACC-77'"));
			inv.Dispose();
		}

		// Removing a fuel line that drew none of the pre-paid fuel leaves the other line's draw and the invoice's credit.
		[Fact]
		public void LineServicesInvoice_RemovingAFuelLineThatDrewNoPrepaidFuel_LeavesThePrepaidCredit()
		{
			// 30 pre-paid gallons. The first line of 40 gallons draws all 30, and the second line
			// of 20 gallons draws none.
			RensaTra.Fuel.Fuel_Main inv = PrepaidInvoice("83C", 8303, 30);
			Assert.Equal("Success", inv.AddItem("Jet83C", 40));
			Assert.Equal("Success", inv.AddItem("Jet83C", 20));
			C1.Win.C1FlexGrid.C1FlexGrid list = Field<C1.Win.C1FlexGrid.C1FlexGrid>(inv, "c1List");
			// The row whose column 3 reads "20" is the second line, the one that drew no pre-paid
			// fuel.
			list.Select(list.FindRow("20", 1, 3, false), 1);
			WOTests.WOScreenFormsTests.RunAnswering(() => Click(inv, "cmdRemoveLine_Click"), WOTests.WOScreenFormsTests.Answer(DialogResult.Yes));
			// One line is left, not counting the header row.
			Assert.Equal(1, list.Rows.Count - 1);
			// the first line still holds the 30 pre-paid gallons: 30 x 5.00 credited
			RendaFen.Fuel.Invoice_Fuel printout = new RendaFen.Fuel.Invoice_Fuel(RensaTra.Reports.SetEBisReportInfo.SetGeneralInfo(Field<RensaTra.Settings>(inv, "mySettings"), "Line Services Invoice"),
				(int)inv.LoadedID, false, Field<RensaTra.Settings>(inv, "mySettings").DefaultLCID, "8303", false);
			printout.Run();
			// 150.00 in the current culture's currency format.
			Assert.Equal(150d.ToString("c"), Field<DataDynamics.ActiveReports.TextBox>(printout, "txtTotal_Credit").Text);
			inv.Dispose();
		}
	}
}
