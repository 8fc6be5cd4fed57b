// Upcoming Maintenance (All), printed from the customer screen, lists the appliances due by time within the
// hours ahead asked.
using System.Collections.Generic;
using System.Windows.Forms;
using StartupTests;
using Xunit;
using static WOTests.WOScreenFormsTests;

namespace CustomersTests
{
	/// <summary>
	/// One StartupDb, made for the class, is shared by all of its tests.
	/// </summary>
	public class UpcomingAllAppliancesTests : IClassFixture<StartupDb>
	{
		private readonly StartupDb db;
		public UpcomingAllAppliancesTests(StartupDb db) { this.db = db; }

		[Fact]
		public void UpcomingMaintenanceAll_HoursAhead_ListsTheApplianceDueByTimeWithinThem()
		{
			db.Exec("INSERT INTO Aircraft (nnumber, make, model, eng_type) VALUES ('N72UA', 'Cessna', '172', 'Single')");
			db.Exec("INSERT INTO Aircraft_Maint (nnumber, is_wo, ac_tt) VALUES ('N72UA', 0, 1000)");
			// At 1000 hours the ELT battery due at 1020 has 20 hours left, inside the 50 asked, so
			// it prints; the extinguisher due at 1200 has 200 hours left and does not.
			db.Exec("INSERT INTO Aircraft_Appliances (nnumber, name, time_due) VALUES ('N72UA', 'ELT battery', 1020), ('N72UA', 'Fire extinguisher', 1200)");
			RensaTra.Settings settings = new RensaTra.Settings();
			settings.dbString = db.dbString;
			settings.strUserName = "admin";
			RensaTra.Customers.CustomerInfo ci = new RensaTra.Customers.CustomerInfo(settings);
			RunAnswering(() => ci.HandlePrinting(true, "Upcoming Maintenance (All)"), f =>
			{
				Get<C1.Win.C1Input.C1NumericEdit>(f, "c1Hrs").Value = 50;
				Get<C1.Win.C1List.C1Combo>(f, "c1RegNumber").Text = "N72UA";
				Press("cmdContinue")(f);
				return true;
			});
			List<string> text = POTests.POPrintChoicesTests.TakePreview("");
			ci.Close();
			ci.Dispose();
			// Assert.Contains on a list needs an element equal to the string, so each expected
			// value must be a whole preview line.
			Assert.Contains("ELT battery", text);
			// The 20 hours left are formatted with "n" in the current culture, so the expected
			// text follows the culture the test runs in.
			Assert.Contains((20.0).ToString("n"), text);
			Assert.DoesNotContain("Fire extinguisher", text);
		}
	}
}
