// The Aircraft Record of a new aircraft (fixed-wing and helicopter) whose Maintenance screen was never opened prints
// its body (its current W/O, with the maintenance fields empty) as well as its W/O history; printed from the customer screen.
using StartupTests;
using WOTests;
using Xunit;

namespace CustomersTests
{
	/// <summary>
	/// The class shares one fixture database, so the customer, aircraft and orders here use names
	/// no other test inserts.
	/// </summary>
	public class AircraftRecordNoMaintRowTests : IClassFixture<StartupDb>
	{
		private readonly StartupDb db;
		public AircraftRecordNoMaintRowTests(StartupDb db) { this.db = db; }

		[Fact]
		public void AircraftRecord_MaintenanceNeverOpened_PrintsItsBodyWithTheCurrentWO()
		{
			db.Exec("INSERT INTO Customers (name, city, inactive) VALUES ('New Air', 'Ada', 0)");
			// One aircraft of each kind, so both the fixed-wing and the helicopter record are
			// printed, and neither gets a row in a maintenance table.
			db.Exec("INSERT INTO Aircraft (nnumber, make, model, eng_type) VALUES ('N77RF', 'Cessna', '172N', 'Single'), ('N77RH', 'Bell', '206B', 'Helicopter')");
			db.Exec("INSERT INTO AC_Owner (fid, nnumber) SELECT id, 'N77RF' FROM Customers WHERE name = 'New Air'");
			db.Exec("INSERT INTO AC_Owner (fid, nnumber) SELECT id, 'N77RH' FROM Customers WHERE name = 'New Air'");
			// Each aircraft has one open W/O, which its record is expected to print as the current
			// W/O.
			db.Exec("INSERT INTO WO_Overview (work_order, nnumber, primary_customer, status, loc_id, is_ro, is_quote, date_created) VALUES " +
				"('W-7701', 'N77RF', 'New Air', 'Open', 'Main', 0, 0, '2026-03-05'), ('W-7702', 'N77RH', 'New Air', 'Open', 'Main', 0, 0, '2026-03-06')");
			RensaTra.Settings settings = new RensaTra.Settings();
			settings.dbString = db.dbString;
			settings.strUserName = "admin";
			settings.glb_LocNow = "Main";
			RensaTra.Customers.CustomerInfo ci = new RensaTra.Customers.CustomerInfo(settings);
			try
			{
				foreach (string[] ac in new[] { new[] { "N77RF", "W-7701" }, new[] { "N77RH", "W-7702" } })
				{
					// Each pass moves to the aircraft by its registration; previews are closed
					// first so LastPreview returns the one this print opens.
					ci.GotoRegistrationNumber(ac[0]);
					WOScreenFormsTests.ClosePreviews();
					ci.HandlePrinting(true, "Aircraft Record");
					string text = WOScreenFormsTests.PreviewText(WOScreenFormsTests.LastPreview());
					// The expected text puts the label and the order number on lines of their own.
					Assert.Contains("Current W/O or W/O Quote Number:" + System.Environment.NewLine + ac[1] + System.Environment.NewLine, text);
				}
				// Printing either record added no row to either maintenance table for these
				// aircraft.
				Assert.Equal(0, db.Count("SELECT count(*) FROM Aircraft_Maint WHERE nnumber = 'N77RF'") + db.Count("SELECT count(*) FROM Aircraft_Maint_Helicopter WHERE nnumber = 'N77RH'"));
			}
			finally { WOScreenFormsTests.ClosePreviews(); ci.Close(); ci.Dispose(); }
		}
	}
}
