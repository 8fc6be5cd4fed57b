// An order made from the main window's Create commands takes its defaults: a new R/O its customer's R/O
// discounts, a new W/O its aircraft's discounts and specific rate / hr, either its customer's dealer prices, currency and
// shop supplies (none when the customer is not charged them by default), as a new OTC and line services invoice take its
// currency; the customer's notes (an R/O's: its R/O notes) are shown on the create when the customer asks for them.
using System.Reflection;
using System.Windows.Forms;
using EBisLib.Records.WO;
using ReportsTests;
using Xunit;

namespace WOTests
{
	[Collection("Reports")]
	public class NewOrderDefaultsTests
	{
		const BindingFlags ANY = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
		private readonly ReportsDb db;

		public NewOrderDefaultsTests(ReportsDb db) { this.db = db; }

		// Runs the main window's create command, choosing the answer in its drop-down and viewing the notes it offers;
		// returns the notes shown and the order the W/O screen opened.
		static string Create(RensaTra.mdiMain main, string Command, string Answer, out Overview ov)
		{
			string notes = null;
			WOScreenFormsTests.RunAnswering(() => WOScreenFormsTests.Call(main, Command, null, null),
				f => { WOScreenFormsTests.Get<Control>(f, "c1Combo").Text = Answer; WOScreenFormsTests.Call(f, "cmdOK_Click", null, null); return true; },
				WOScreenFormsTests.Answer(DialogResult.Yes),
				f => { notes = ((ObreRa.MultiUse.Notes)f).Notes_Info; f.Close(); return true; });
			ov = WOScreenFormsTests.Get<Overview>(WOScreenFormsTests.Get<RensaTra.WO.MainWO>(main, "myWO_Main"), "myOv");
			return notes;
		}

		[Fact]
		public void NewROAndWO_TakeTheCustomersAndAircraftsDefaults_AndShowTheNotes()
		{
			db.Exec("INSERT INTO Customers (name, notify_notes_ro, ro_notes, ro_dis_labor_use, ro_dis_labor, ro_dis_parts_use, ro_dis_parts, ro_dis_parts_cost, no_shop_supplies) " +
				"VALUES ('K54 Repairs', 1, 'Ship back by freight', 1, 0.1, 1, 0.15, 1, 1)");
			long charter = db.Exec("INSERT INTO Customers (name, notify_notes, notes, use_dealer, curr) VALUES ('K54 Charter', 1, 'Call before any work', 1, 'Euro')");
			db.Exec("INSERT INTO Customers_OTCInfo (fid, cust_id) VALUES (@c, 5401)", "@c", charter);
			long ac = db.Exec("INSERT INTO Aircraft (nnumber, l_dis_use, l_dis, p_dis_use, p_dis, use_spec_rate, spec_rate) VALUES ('N54ND', 1, 0.2, 1, 0.05, 1, 85)");
			db.Exec("INSERT INTO AC_Owner (nnumber, fid) VALUES ('N54ND', @c)", "@c", charter);
			RensaTra.mdiMain main = new RensaTra.mdiMain();
			main.mySettings = new RensaTra.Settings();
			main.mySettings.dbString = db.dbString;
			main.mySettings.strUserName = "admin";
			main.mySettings.glb_LocNow = "K54-ND";
			main.mySettings.UsingCompany = "Prop Shop";
			try
			{
				Overview ov;
				Assert.Equal("Ship back by freight", Create(main, "c1CreateRepairOrder_Click", "K54 Repairs", out ov));
				Assert.True(ov.Labor_Discount_Use && ov.Parts_Discount_Use && ov.Parts_Discount_OverCost);
				Assert.Equal(0.1, ov.Labor_Discount);
				Assert.Equal(0.15, ov.Parts_Discount);
				Assert.False(ov.Supplies_Use);

				Assert.Equal("Call before any work", Create(main, "c1WO_Click", "N54ND", out ov));
				Assert.Equal("K54 Charter", ov.PrimaryCustomer);
				Assert.True(ov.Labor_Discount_Use && ov.Parts_Discount_Use && !ov.Parts_Discount_OverCost && ov.Special_Rate_Use && ov.Use_Dealer_Prices && ov.Supplies_Use);
				Assert.Equal(0.2, ov.Labor_Discount);
				Assert.Equal(0.05, ov.Parts_Discount);
				Assert.Equal(85, ov.Special_Rate);
				Assert.Equal("Euro", ov.Currency_Override);

				// the OTC invoice and the line services invoice the main window's commands start for the customer
				long otc = EBisLib.Records.OTC.OTC_Overview.CreateNew(db.dbString, "admin", "K54-ND", "Prop Shop", "5401", true);
				Assert.Equal(1, db.Exec("SELECT COUNT(*) FROM OTC_Overview WHERE id = @id AND currency_override = 'Euro'", "@id", otc));
				long fuel = EBisLib.Records.Fuel.Invoice.Overview.CreateInvoice(db.dbString, "K54-ND", "Prop Shop", ac, charter);
				Assert.Equal(1, db.Exec("SELECT COUNT(*) FROM Fuel_Invoice WHERE id = @id AND currency_override = 'Euro'", "@id", fuel));
			}
			finally { main.Dispose(); }
		}
	}
}
