// Upcoming Maintenance (All), printed from the customer screen, lists a helicopter's active inspection, airframe and
// engine items due within the hours or days asked, with their due as the helicopter compliance screens count it.
using System;
using System.Collections.Generic;
using StartupTests;
using Xunit;
using static WOTests.WOScreenFormsTests;

namespace CustomersTests
{
	public class UpcomingAllHeliComplianceTests : IClassFixture<StartupDb>
	{
		private readonly StartupDb db;
		public UpcomingAllHeliComplianceTests(StartupDb db) { this.db = db; }

		[Fact]
		public void UpcomingMaintenanceAll_HoursAndDaysAhead_ListTheHelicopterComplianceItemsDue()
		{
			db.Exec("INSERT INTO Aircraft (nnumber, make, model, eng_type) VALUES ('N77UH', 'Bell', '206B', 'Helicopter')");
			db.Exec("INSERT INTO Aircraft_Maint_Helicopter (nnumber, wo_id, actt, actc, eng1_ttsn) VALUES ('N77UH', 0, 500, 40, 500)");
			// This query's result is the new aircraft's id, which keys the compliance rows below
			// through f_id.
			int ac = db.Count("SELECT id FROM Aircraft WHERE nnumber = 'N77UH'");
			db.Exec("INSERT INTO Compliance_Heli_Insp (f_id, name, interval_hrs) VALUES (" + ac + ", '100 hour inspection', 100)");
			// The inspection every 100 hours, last done at 450, falls due at 550. That is 50 hours
			// past the helicopter's 500, inside the 150 asked.
			db.Exec("INSERT INTO Compliance_Heli_Insp_History (f_id, compl_date, compl_tt) SELECT id, '2026-01-10', 450 FROM Compliance_Heli_Insp WHERE f_id = " + ac);
			// The hub's 600-hour limit from an install at 0 leaves 100 hours at 500. Its 20-day
			// calendar limit from an install ten days ago falls due ten days from today, inside
			// the 30 days asked.
			db.Exec("INSERT INTO Compliance_Heli_Airframe (f_id, name, time_limit, time_at_install, actt_at_install, date_install, date_due_use, calendar_limit_months, is_days) " +
				"VALUES (" + ac + ", 'Main rotor hub', 600, 0, 0, '" + DateTime.Today.AddDays(-10).ToString("yyyy-MM-dd") + "', 1, 20, 1)");
			// Engine 1 at 500 hours against a 620 limit leaves 120 hours.
			db.Exec("INSERT INTO Compliance_Heli_Engine (f_id, name, engine_num, time_limit, time_at_install, engtt_at_install) VALUES (" + ac + ", 'Starter generator', 1, 620, 0, 0)");
			// This item is on the same engine and due inside 150 hours (520 - 500 = 20), but it is
			// inactive, so it must not print.
			db.Exec("INSERT INTO Compliance_Heli_Engine (f_id, name, engine_num, time_limit, time_at_install, engtt_at_install, inactive) VALUES (" + ac + ", 'Old starter', 1, 520, 0, 0, 1)");
			RensaTra.Settings settings = new RensaTra.Settings();
			settings.dbString = db.dbString;
			settings.strUserName = "admin";
			RensaTra.Customers.CustomerInfo ci = new RensaTra.Customers.CustomerInfo(settings);
			RunAnswering(() => ci.HandlePrinting(true, "Upcoming Maintenance (All)"), f =>
			{
				// Both windows are set: hours for the time items and days for the hub's calendar
				// limit.
				Get<C1.Win.C1Input.C1NumericEdit>(f, "c1Hrs").Value = 150;
				Get<C1.Win.C1Input.C1NumericEdit>(f, "c1Days").Value = 30;
				Get<C1.Win.C1List.C1Combo>(f, "c1RegNumber").Text = "N77UH";
				Press("cmdContinue")(f);
				return true;
			});
			List<string> text = POTests.POPrintChoicesTests.TakePreview("");
			ci.Close();
			ci.Dispose();
			// Each item is checked by its name and its remaining hours, not by row, so the order
			// the items print in is not tested.
			Assert.Contains("100 hour inspection", text);
			Assert.Contains((50.0).ToString("n"), text);
			Assert.Contains("Main rotor hub", text);
			Assert.Contains((100.0).ToString("n"), text);
			Assert.Contains(DateTime.Today.AddDays(10).ToShortDateString(), text);
			Assert.Contains("Starter generator", text);
			Assert.Contains((120.0).ToString("n"), text);
			Assert.DoesNotContain("Old starter", text);
		}
	}
}
