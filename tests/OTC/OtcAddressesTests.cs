// Counter sales addresses and customers, from the main window's commands against a catalog made by 010:
// the invoice, its packing slip and the quote print the customer's billing address and the chosen ship-to; a customer
// without an OTC account is told so.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using StartupTests;
using Xunit;
using static OTCTests.OtcTests;

namespace OTCTests
{
	public class OtcAddressesTests : IClassFixture<StartupDb>
	{
		private readonly StartupDb db;

		public OtcAddressesTests(StartupDb db)
		{
			this.db = db;
		}

		/// <summary>
		/// The main window runs at location Ramp as admin on the test database.
		/// </summary>
		RensaTra.mdiMain Main()
		{
			RensaTra.mdiMain main = new RensaTra.mdiMain();
			main.mySettings = new RensaTra.Settings();
			main.mySettings.dbString = db.dbString;
			main.mySettings.strUserName = "admin";
			main.mySettings.glb_LocNow = "Ramp";
			main.mySettings.MainCompany = "Prop Shop";
			return main;
		}

		/// <summary>
		/// Prints the screen, with PackingSlip choosing the slip, and reads the text of the newest
		/// Preview form. It closes that form before returning, so a second call's Last finds only
		/// the preview it opened.
		/// </summary>
		static List<string> Printed(RensaTra.OTC.OTCMainScreen screen, bool PackingSlip)
		{
			Call(screen, "PrintOut", true, PackingSlip);
			Form preview = Application.OpenForms.Cast<Form>().Last(f => f.GetType().Name == "Preview");
			List<string> text = PreviewText(preview);
			preview.Close();
			return text;
		}

		[Fact]
		public void Invoice_PackingSlip_AndQuote_PrintBillingAndChosenShipTo()
		{
			db.Exec("INSERT INTO Customers (name, address, city, state, zip, ship_address, ship_city, ship_state, ship_zip, inactive) "
				+ "VALUES ('Harbor Jet Works', '12 Runway Rd', 'Tulsa', 'OK', '74115', '400 Hangar Ln', 'Wichita', 'KS', '67209', 0)");
			// The account row is made straight from the customer's id by name, without reading the
			// id first.
			db.Exec("INSERT INTO Customers_OTCInfo (fid, cust_id) SELECT id, 7391 FROM Customers WHERE name = 'Harbor Jet Works'");
			RensaTra.mdiMain main = Main();

			Answering(() => Click(main, "c1NewOTCInvoice"), "Harbor Jet Works");
			RensaTra.OTC.OTCMainScreen inv = Field<RensaTra.OTC.OTCMainScreen>(main, "frmOTC_Invoice");
			// Choosing the shipping address puts ship_address on the print beside the billing
			// address.
			Field<ComboBox>(inv, "cmbShipTo").SelectedItem = "Shipping Address";
			List<string> invoice = Printed(inv, false), slip = Printed(inv, true);
			Assert.Contains("12 Runway Rd", invoice);
			Assert.Contains("400 Hangar Ln", invoice);
			Assert.Contains("12 Runway Rd", slip);
			Assert.Contains("400 Hangar Ln", slip);

			Answering(() => Click(main, "c1NewOTCQuote"), "Harbor Jet Works");
			RensaTra.OTC.OTCMainScreen quote = Field<RensaTra.OTC.OTCMainScreen>(main, "frmOTC_Quote");
			// The quote is expected to print the billing address.
			Assert.Contains("12 Runway Rd", Printed(quote, false));
			inv.Close();
			quote.Close();
			main.Dispose();
		}

		[Fact]
		public void Invoice_ForCustomerWithoutAccount_SaysSo()
		{
			// The customer has no Customers_OTCInfo row.
			db.Exec("INSERT INTO Customers (name, city, inactive) VALUES ('Cash Walk In', 'Tulsa', 0)");
			RensaTra.mdiMain main = Main();
			List<string> said = new List<string>();
			Timer t = new Timer();
			t.Interval = 50;
			// The timer drives every dialog the new-invoice command opens. The picker's Tag marks
			// it as answered once. OK is clicked through BeginInvoke so that the click runs after
			// Tick returns, not nested inside it. Message box text is recorded before the box is
			// closed.
			t.Tick += delegate
			{
				// the customer typed once; a list still open after a message is cancelled
				Form f = Application.OpenForms.Cast<Form>().LastOrDefault(o => o.Visible);
				if (f == null) return;
				if (f.GetType().Name == "MessageBoxForm" && f.DialogResult == DialogResult.None)
				{
					said.Add((string)f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(f));
					f.DialogResult = DialogResult.OK;
				}
				else if (f.GetType().Name == "EnterName_FromDropDown" && f.Tag == null)
				{
					f.Tag = "asked";
					Field<Control>(f, "c1Combo").Text = "Cash Walk In";
					f.BeginInvoke((MethodInvoker)delegate { Click(f, "cmdOK"); });
				}
				else if (f.GetType().Name == "EnterName_FromDropDown" && said.Count > 0)
					Click(f, "cmdCancel");
			};
			t.Start();
			// Click returns only after the dialogs are closed, and the finally block stops the
			// timer so it cannot fire into a later test.
			try { Click(main, "c1NewOTCInvoice"); }
			finally { t.Stop(); t.Dispose(); }

			Assert.Equal(new[] { "The customer Cash Walk In has no OTC account." }, said);
			// No invoice screen is assigned when the customer has no account.
			Assert.Null(Field<RensaTra.OTC.OTCMainScreen>(main, "frmOTC_Invoice"));
			main.Dispose();
		}
	}
}
