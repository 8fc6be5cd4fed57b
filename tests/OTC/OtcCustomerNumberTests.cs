// An OTC invoice's customer found through its OTC account: OTC_Overview.cust_id is the account's number
// (Customers_OTCInfo.cust_id), not the customer's id.
using System;
using System.Windows.Forms;
using StartupTests;
using Xunit;

using static OTCTests.OtcTests; // the counter sales screen's helpers: Field, Call, Click, Answering

namespace OTCTests
{
	public class OtcCustomerNumberTests : IClassFixture<StartupDb>
	{
		private readonly StartupDb db;

		public OtcCustomerNumberTests(StartupDb db)
		{
			this.db = db;
		}

		// A customer made first without an OTC account, then one whose account number is the first one's id: a deposit
		// on the second's counter sale is paid by the second.
		[Fact]
		public void Deposit_OnACounterSale_IsPaidByTheAccountsCustomer()
		{
			db.Exec("INSERT INTO Customers (name, city, inactive) VALUES ('No Account Air', 'Tulsa', 0)");
			db.Exec("INSERT INTO Customers (name, city, inactive) VALUES ('Account Aero', 'Tulsa', 0)");
			db.Exec("INSERT INTO Customers_OTCInfo (fid, cust_id) SELECT a.id, n.id FROM Customers a, Customers n WHERE a.name = 'Account Aero' AND n.name = 'No Account Air'");
			RensaTra.mdiMain main = new RensaTra.mdiMain();
			main.mySettings = new RensaTra.Settings();
			main.mySettings.dbString = db.dbString;
			main.mySettings.strUserName = "admin";
			main.mySettings.glb_LocNow = "Front";
			main.mySettings.MainCompany = "Prop Shop";
			Answering(() => Click(main, "c1NewOTCInvoice"), "Account Aero");
			RensaTra.OTC.OTCMainScreen inv = Field<RensaTra.OTC.OTCMainScreen>(main, "frmOTC_Invoice");

			WOTests.WOScreenFormsTests.RunAnswering(() => Call(inv, "ShowDeposits"), f =>
			{
				Field<C1.Win.C1Input.C1NumericEdit>(f, "c1Amount").Value = 15;
				Field<ComboBox>(f, "cmbPaymentMethod").SelectedItem = "Cash";
				Call(f, "cmdAdd_Click", null, EventArgs.Empty);
				f.Close();
				return true;
			});
			Assert.Equal(1, db.Count("SELECT COUNT(*) FROM Deposits d, OTC_Overview o WHERE d.type = 2 AND d.fid = o.id AND d.amount = 15 AND d.who_paid = 'Account Aero'"));
			inv.Close();
			main.Dispose();
		}
	}
}
