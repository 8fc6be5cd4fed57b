// The Aircraft Record's "Current W/O or W/O Quote Number:" and "Work Order / Quote History:" take the aircraft's
// W/O quotes too, not its work orders alone; printed from the customer screen against a catalog made by 010.
using System.Windows.Forms;
using StartupTests;
using WOTests;
using Xunit;

namespace CustomersTests
{
	/// <summary>
	/// Its tests share one StartupDb fixture, so the rows inserted here stay in the catalog for
	/// later tests of the class. That is why the registration and the customer name are used by
	/// this test alone.
	/// </summary>
	public class AircraftRecordQuotesTests : IClassFixture<StartupDb>
	{
		private readonly StartupDb db;

		public AircraftRecordQuotesTests(StartupDb db)
		{
			this.db = db;
		}

		[Fact]
		public void AircraftRecord_NewerWOQuote_IsTheCurrentNumber_AndInTheHistory()
		{
			db.Exec("INSERT INTO Customers (name, city, inactive) VALUES ('Quote Air', 'Ada', 0)");
			db.Exec("INSERT INTO Aircraft (nnumber, make, model, serial, eng_type) VALUES ('N72QT', 'Cessna', '172N', '17270072', 'Single')");
			db.Exec("INSERT INTO AC_Owner (fid, nnumber) SELECT id, 'N72QT' FROM Customers WHERE name = 'Quote Air'");
			db.Exec("INSERT INTO Aircraft_Maint (nnumber, is_wo, ac_tt) VALUES ('N72QT', 0, 2100)");
			// The same aircraft gets two orders: a closed work order dated first and an open quote
			// (is_quote 1) dated later, so the quote is the newer of the two.
			db.Exec("INSERT INTO WO_Overview (work_order, nnumber, primary_customer, status, loc_id, is_ro, is_quote, date_created) VALUES " +
				"('W-7201', 'N72QT', 'Quote Air', 'Closed', 'Main', 0, 0, '2026-01-05'), ('Q-7202', 'N72QT', 'Quote Air', 'Open', 'Main', 0, 1, '2026-02-10')");

			RensaTra.Settings settings = new RensaTra.Settings();
			settings.dbString = db.dbString;
			settings.strUserName = "admin";
			settings.glb_LocNow = "Main";
			RensaTra.Customers.CustomerInfo ci = new RensaTra.Customers.CustomerInfo(settings);
			try
			{
				ci.GotoRegistrationNumber("N72QT");
				// Previews are closed before printing so LastPreview reads this report's preview.
				// They are closed again in finally so none is left open for the next test.
				WOScreenFormsTests.ClosePreviews();
				ci.HandlePrinting(true, "Aircraft Record");
				string text = WOScreenFormsTests.PreviewText(WOScreenFormsTests.LastPreview());
				// The quote's number followed by a line end is the current-number field. The
				// "number (" forms are history entries, and the history must hold both the quote
				// and the work order.
				Assert.Contains("Q-7202" + System.Environment.NewLine, text);
				Assert.Contains("Q-7202 (", text);
				Assert.Contains("W-7201 (", text);
			}
			finally { WOScreenFormsTests.ClosePreviews(); ci.Close(); ci.Dispose(); }
		}
	}
}
