// The readings a times profile prints on the W/O printouts leave out a blank one unless the profile's "Show Data
// That is Blank" is on, and a 0 unless "Show Data That = 0" is; the Discrepancy Action Report previewed from the W/O screen.
using System.Linq;
using EBisLib.Records.WO;
using ReportsTests;
using Xunit;

namespace WOTests
{
	/// <summary>
	/// Tests in the Reports collection never run in parallel with one another.
	/// </summary>
	[Collection("Reports")]
	public class TimesProfileReadingsTests
	{
		private readonly ReportsDb db;

		public TimesProfileReadingsTests(ReportsDb db) { this.db = db; }

		[Fact]
		public void DiscrepancyActionReport_BlankAndZeroReadings_PrintOnlyWhenTheProfileShowsThem()
		{
			db.Exec("INSERT INTO AC_Times_Profiles (profile_name) VALUES ('Blank Zero Profile')");
			// The profile has three readings, each printed on the Discrepancy Action Report, taken
			// from the ac_tt, ac_tach and eng_serial_l columns.
			db.Exec("INSERT INTO AC_Times_Profiles_Items (profile, reading_name, maint_column, reports) VALUES " +
				"('Blank Zero Profile', 'Airframe TT', 'ac_tt', 'Discrepancy Action Report'), ('Blank Zero Profile', 'Tach Reading', 'ac_tach', 'Discrepancy Action Report'), " +
				"('Blank Zero Profile', 'Engine Serial', 'eng_serial_l', 'Discrepancy Action Report')");
			db.Exec("INSERT INTO Aircraft (nnumber, make, model, eng_type, times_profile) VALUES ('N72BZ', 'Piper', 'PA-28', 'Single', 'Blank Zero Profile')");
			Overview ov = new Overview(db.dbString, "admin");
			ov.AddNew("K-PROFILE", "Prop Shop", false, false, "N72BZ", "Blue Sky Air", "", "");
			// The order carries its own profile name as well as the aircraft's.
			db.Exec("UPDATE WO_Overview SET ac_times_profile = 'Blank Zero Profile' WHERE id = @wo", "@wo", ov.PrimaryKey); // the order's profile
			Estimate e = new Estimate(db.dbString, "admin");
			e.AddNewItem(ov.PrimaryKey);
			e.Discrepancy = "Oil leak"; e.CorrectiveAction = "Replaced gasket"; e.Item_Status = "Open";
			e.SaveInfo();
			// Deleting first leaves exactly one maintenance row for the order. Its total time of
			// 3250.5 always prints, the tach of 0 is the zero case and the empty serial is the
			// blank case.
			db.Exec("DELETE FROM Aircraft_Maint WHERE wo_id = @wo", "@wo", ov.PrimaryKey);
			db.Exec("INSERT INTO Aircraft_Maint (wo_id, is_wo, nnumber, ac_tt, ac_tach, eng_serial_l) VALUES (@wo, 1, 'N72BZ', 3250.5, 0, '')", "@wo", ov.PrimaryKey);

			RensaTra.Settings s = new RensaTra.Settings();
			s.dbString = db.dbString;
			s.strUserName = "admin";
			s.glb_LocNow = "K-PROFILE";
			RensaTra.WO.MainWO wo = new RensaTra.WO.MainWO(s, ov.PrimaryKey, 0);
			wo.Show();
			try
			{
				// The first reading comes before the show flags are set. The second comes after
				// they are set, on the same open screen, so the report has to read the profile
				// each time it prints.
				string[] hidden = Readings(wo), shown;
				db.Exec("UPDATE AC_Times_Profiles SET show_blanks = 1, show_zeros = 1 WHERE profile_name = 'Blank Zero Profile'");
				shown = Readings(wo);
				Assert.Equal(new[] { "Airframe TT: 3250.5" }, hidden);
				// A shown zero prints as "0", and a shown blank prints its label with nothing
				// after the colon.
				Assert.Equal(new[] { "Airframe TT: 3250.5", "Tach Reading: 0", "Engine Serial:" }, shown);
			}
			finally { WOScreenFormsTests.ClosePreviews(); wo.Close(); wo.Dispose(); }
		}

		// The readings the previewed Discrepancy Action Report's heading prints.
		static string[] Readings(RensaTra.WO.MainWO wo)
		{
			// Closing earlier previews means LastPreview returns the one this click opens.
			WOScreenFormsTests.ClosePreviews();
			WOScreenFormsTests.Get<System.Windows.Forms.ComboBox>(wo, "cmbReports").SelectedItem = "Discrepancy Action Report";
			// The dialog the preview opens is answered with Cancel, and no message box may appear.
			Assert.Empty(WOScreenFormsTests.RunAnswering(() => WOScreenFormsTests.Get<System.Windows.Forms.Button>(wo, "cmdPreview").PerformClick(),
				WOScreenFormsTests.Answer(System.Windows.Forms.DialogResult.Cancel)));
			string text = WOScreenFormsTests.PreviewText(WOScreenFormsTests.LastPreview());
			// The heading can put several readings on one line separated by commas, so lines are
			// split on both newlines and commas, trimmed, and only the three readings are kept, in
			// the order they print.
			return text.Split('\n').SelectMany(l => l.Split(',')).Select(l => l.Trim()).Where(l => l.StartsWith("Airframe TT:") || l.StartsWith("Tach Reading:") || l.StartsWith("Engine Serial:")).ToArray();
		}
	}
}
