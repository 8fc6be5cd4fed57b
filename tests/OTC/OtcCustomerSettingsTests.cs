// The customer's OTC settings on the counter sales screen, against a catalog made by 010: a new invoice takes the
// customer's "% Off" and its lines are priced by it; a customer on a discount price level gets that level's percentage off;
// processing an invoice over the customer's max outstanding amount is refused, and its deposits start at the customer's
// default payment method.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using StartupTests;
using Xunit;

using static OTCTests.OtcTests; // the counter sales screen's helpers: Field, Call, Click, Answering

namespace OTCTests
{
	public class OtcCustomerSettingsTests : IClassFixture<StartupDb>
	{
		private readonly StartupDb db;

		public OtcCustomerSettingsTests(StartupDb db)
		{
			this.db = db;
		}

		RensaTra.mdiMain Main()
		{
			RensaTra.mdiMain main = new RensaTra.mdiMain();
			main.mySettings = new RensaTra.Settings();
			main.mySettings.dbString = db.dbString;
			main.mySettings.strUserName = "admin";
			main.mySettings.glb_LocNow = "Front";
			main.mySettings.MainCompany = "Prop Shop";
			return main;
		}

		// a new invoice for the customer (its OTC account's settings given as columns and values) holding Qty of a master part
		RensaTra.OTC.OTCMainScreen Invoice(RensaTra.mdiMain main, string Name, int OtcID, string Columns, string Values, string PartNumber, string Qty)
		{
			db.Exec("INSERT INTO Customers (name, city, inactive) VALUES ('" + Name + "', 'Tulsa', 0)");
			db.Exec("INSERT INTO Customers_OTCInfo (fid, cust_id, " + Columns + ") SELECT id, " + OtcID + ", " + Values + " FROM Customers WHERE name = '" + Name + "'");
			Answering(() => Click(main, "c1NewOTCInvoice"), Name);
			RensaTra.OTC.OTCMainScreen inv = Field<RensaTra.OTC.OTCMainScreen>(main, "frmOTC_Invoice");
			Answering(() => Click(inv, "c1New"), PartNumber, Qty);
			return inv;
		}

		static double Subtotal(RensaTra.OTC.OTCMainScreen inv) { return Convert.ToDouble(Field<C1.Win.C1Input.C1NumericEdit>(inv, "c1PartsSubtotal").Value); }

		[Fact]
		public void PercentOff_NewInvoiceTakesIt_AndPricesItsLines()
		{
			db.Exec("INSERT INTO MParts (part_number, descrip, general_cost, general_retail) VALUES ('OTC-1', 'Gasket', 12, 20)");
			RensaTra.mdiMain main = Main();
			RensaTra.OTC.OTCMainScreen inv = Invoice(main, "Ten Off Aviation", 7551, "parts_dis, parts_percent", "1, 0.1", "OTC-1", "2");

			Assert.Equal(36.0, Subtotal(inv));
			Assert.Equal(1, db.Count("SELECT COUNT(*) FROM OTC_Overview WHERE cust_id = 7551 AND discount_parts_use = 1 AND discount_parts = 0.1"));
			inv.Close();
			main.Dispose();
		}

		[Fact]
		public void DiscountPriceLevel_GivesTheLevelsPercentageOff()
		{
			db.Exec("INSERT INTO MParts (part_number, descrip, general_cost, general_retail, supplier, discount_code) VALUES ('OTC-2', 'Spark plug', 25, 40, 'Acme', 'B')");
			db.Exec("INSERT INTO DiscountCodes_Levels (supplier, discount_code, discount_num, level1, level2, level3) VALUES ('Acme', 'B', 0.1, 0.05, 0.25, 0.3)");
			RensaTra.mdiMain main = Main();
			RensaTra.OTC.OTCMainScreen inv = Invoice(main, "Level Two Flyers", 7552, "use_levels, price_level", "1, 'Level 2'", "OTC-2", "1");

			Assert.Equal(30.0, Subtotal(inv));
			inv.Close();
			main.Dispose();
		}

		[Fact]
		public void MaxOutstanding_RefusesProcessing_AndDepositsTakeTheDefaultPaymentMethod()
		{
			db.Exec("INSERT INTO MParts (part_number, descrip, general_cost, general_retail) VALUES ('OTC-3', 'Tire', 10, 20)");
			RensaTra.mdiMain main = Main();
			RensaTra.OTC.OTCMainScreen inv = Invoice(main, "Capped Credit Air", 7553, "use_max_amount, max_amount, def_payment", "1, 50, 'Cash'", "OTC-3", "3");

			List<string> said = Answering(() => Field<ComboBox>(inv, "cmbStatus").SelectedItem = "Processed");
			Assert.Contains(said, s => s.StartsWith("Processing this invoice would bring the outstanding amount of Capped Credit Air to ") && s.Contains("60.00") && s.Contains("50.00"));
			Assert.Equal(1, db.Count("SELECT COUNT(*) FROM OTC_Overview WHERE cust_id = 7553 AND status = 'Open'"));

			string method = null;
			WOTests.WOScreenFormsTests.RunAnswering(() => Call(inv, "ShowDeposits"), f => { method = Field<ComboBox>(f, "cmbPaymentMethod").Text; f.Close(); return true; });
			Assert.Equal("Cash", method);
			inv.Close();
			main.Dispose();
		}

		[Fact]
		public void Deposit_StartsAtTheCustomersCreditCard_AndKeepsIt()
		{
			db.Exec("INSERT INTO MParts (part_number, descrip, general_cost, general_retail) VALUES ('OTC-4', 'Filter', 10, 20)");
			RensaTra.mdiMain main = Main();
			RensaTra.OTC.OTCMainScreen inv = Invoice(main, "Card Holder Aero", 7554, "def_payment, cc_type, cc_name, cc_num, cc_expire, cc_cvc",
				"'Credit Card', 'Visa', 'J Pilot', '4111111111111111', '12/29', '321'", "OTC-4", "1");

			WOTests.WOScreenFormsTests.RunAnswering(() => Call(inv, "ShowDeposits"), f =>
			{
				Field<C1.Win.C1Input.C1NumericEdit>(f, "c1Amount").Value = 15;
				Call(f, "cmdAdd_Click", null, EventArgs.Empty);
				f.Close();
				return true;
			}, m => { m.Close(); return true; }); // the card left out is asked for
			Assert.Equal(1, db.Count("SELECT COUNT(*) FROM Deposits d, OTC_Overview o WHERE d.type = 2 AND d.fid = o.id AND o.cust_id = 7554 AND d.amount = 15 "
				+ "AND d.cc_type = 'Visa' AND d.cc_name = 'J Pilot' AND d.cc_number = '4111111111111111' AND d.cc_expire = '12/29' AND d.cc_cvc = '321'"));
			inv.Close();
			main.Dispose();
		}
	}
}
