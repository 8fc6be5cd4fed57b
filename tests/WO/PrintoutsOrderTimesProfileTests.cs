// The W/O printouts print the readings of the times profile the order uses (W/O Options' "Est/Invoice - Show
// A/C Times Profile", WO_Overview.ac_times_profile) that Report Defaults assigns to them; the Discrepancy Action Report
// previewed from the W/O screen.
using System.Windows.Forms;
using EBisLib.Records.WO;
using ReportsTests;
using Xunit;

namespace WOTests
{
	[Collection("Reports")]
	public class PrintoutsOrderTimesProfileTests
	{
		private readonly ReportsDb db;

		public PrintoutsOrderTimesProfileTests(ReportsDb db) { this.db = db; }

		[Fact]
		public void DiscrepancyActionReport_PrintsTheReadingsOfTheProfileChosenInWOOptions()
		{
			db.Exec("INSERT INTO AC_Times_Profiles (profile_name) VALUES ('K76 Profile')");
			// The reading Tach comes from the ac_tach column, and the reports field includes the
			// Discrepancy Action Report, so the reading prints there.
			db.Exec("INSERT INTO AC_Times_Profiles_Items (profile, reading_name, maint_column, reports) VALUES ('K76 Profile', 'Tach', 'ac_tach', 'Maintenance Printout|Discrepancy Action Report')");
			db.Exec("INSERT INTO Aircraft (nnumber, make, model, eng_type) VALUES ('N76TP', 'Piper', 'PA-28', 'Single')");
			RensaTra.Settings s = new RensaTra.Settings();
			s.dbString = db.dbString; s.strUserName = "admin"; s.glb_LocNow = "K76-TIMES";
			Overview ov = new Overview(db.dbString, "admin");
			ov.AddNew("K76-TIMES", "Prop Shop", false, false, "N76TP", "Blue Sky Air", "", "");
			Estimate e = new Estimate(db.dbString, "admin");
			e.AddNewItem(ov.PrimaryKey);
			e.Discrepancy = "Oil leak"; e.Item_Status = "Open";
			e.SaveInfo();
			// Clears any times rows the order already has, so the one inserted with a tach of
			// 1234.5 is the only one.
			db.Exec("DELETE FROM Aircraft_Maint WHERE wo_id = @wo", "@wo", ov.PrimaryKey);
			db.Exec("INSERT INTO Aircraft_Maint (wo_id, is_wo, nnumber, ac_tach) VALUES (@wo, 1, 'N76TP', 1234.5)", "@wo", ov.PrimaryKey);
			// The profile is chosen through W/O Options and the form is then closed; nothing else
			// in the test stores the choice on the order.
			RensaTra.WO.Options options = new RensaTra.WO.Options(s, ov, false);
			options.Show();
			ComboBox profiles = WOScreenFormsTests.Get<ComboBox>(options, "cmbACTimes");
			profiles.SelectedIndex = profiles.FindStringExact("K76 Profile");
			options.Close(); options.Dispose();

			// The W/O screen is opened only after Options has closed, so it reads the order as
			// Options left it.
			RensaTra.WO.MainWO wo = new RensaTra.WO.MainWO(s, ov.PrimaryKey, 0);
			wo.Show();
			try
			{
				WOScreenFormsTests.Get<ComboBox>(wo, "cmbReports").SelectedItem = "Discrepancy Action Report";
				// Previews the chosen report through the screen's Preview button, with Cancel
				// given to the dialog that follows.
				Assert.Empty(WOScreenFormsTests.RunAnswering(() => WOScreenFormsTests.Get<Button>(wo, "cmdPreview").PerformClick(),
					WOScreenFormsTests.Answer(DialogResult.Cancel)));
				// The reading prints as its name and value from the order's times row.
				Assert.Contains("Tach: 1234.5", WOScreenFormsTests.PreviewText(WOScreenFormsTests.LastPreview()));
			}
			finally { WOScreenFormsTests.ClosePreviews(); wo.Close(); wo.Dispose(); }
		}
	}
}
