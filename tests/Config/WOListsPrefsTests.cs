// The preferences' W/O Lists, Time Clock and Departments tabs (Preferences_New.WOLists.cs, 006's SetupStatus, Prefs_Signoff_Setup,
// Prefs_SmallList, Prefs_SmallList2) as the main window opens them, a status set up there completing a W/O on the W/O screen, and the
// W/O & R/O totals listing it, the W/O departments reaching a W/O's options; against the SQL Server stand-in and a catalog made by UpgradeDB3_2005.
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BriroViaTests;
using StartupTests;
using Xunit;

namespace ConfigTests
{
	public class WOListsPrefsTests : IClassFixture<StartupDb>
	{
		const BindingFlags ANY = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
		private readonly StartupDb db;

		public WOListsPrefsTests(StartupDb db) { this.db = db; }

		static T Get<T>(object o, string name) { return (T)o.GetType().GetField(name, ANY).GetValue(o); }
		static void Call(object o, string method) { o.GetType().GetMethod(method, ANY).Invoke(o, new object[0]); }
		// the preferences are a child of the main window, which the test does not show: buttons are pressed through their handlers
		static void Click(object o, string handler) { o.GetType().GetMethod(handler, ANY).Invoke(o, new object[] { null, EventArgs.Empty }); }

		// admin logged in on a main window that is not shown, with the preferences opened from it
		RensaTra.mdiMain LogInToPrefs()
		{
			RensaTra.mdiMain main = new RensaTra.mdiMain();
			main.mySettings = new RensaTra.Settings();
			main.mySettings.dbString = db.dbString;
			typeof(RensaTra.mdiMain).GetField("DisplayedAppLauncherMessage", ANY).SetValue(main, true);
			Ui.Answering(DialogResult.OK, () => Assert.True((bool)typeof(RensaTra.mdiMain).GetMethod("myFrmLogin_Logging_In", ANY).Invoke(main, new object[] { "admin" })));
			Get<System.Timers.Timer>(main, "timerCheckMsgs").Stop();
			main.GetType().GetMethod("c1Prefs_Click", ANY).Invoke(main, new object[] { null, null });
			return main;
		}

		[Fact]
		public void StatusSignoffAndJobCodeSetUpInPreferences_TheStatusCompletesAWorkOrder_WhichTheTotalsList()
		{
			RensaTra.mdiMain main = LogInToPrefs();
			RensaTra.Config.Preferences_New prefs = Get<RensaTra.Config.Preferences_New>(main, "myFrm_PrefsNew");

			BriroVia.WO.SetupStatus statuses = Get<BriroVia.WO.SetupStatus>(prefs, "setupStatus1");
			// New on the status list opens this dialog (modal); here it is shown as the status list makes it
			BriroVia.WO.SetupStatus_AddEdit add = new BriroVia.WO.SetupStatus_AddEdit(db.dbString);
			add.EnterAddMode();
			add.Show();
			Get<TextBox>(add, "txtStatus").Text = "Invoiced";
			Get<ComboBox>(add, "cmbType").SelectedItem = "Completed";
			Click(add, "cmdSave_Click");
			statuses.LoadList();
			// after the statuses a new catalog has (Open, Completed, Void)
			Assert.Equal("Invoiced", Get<C1.Win.C1FlexGrid.C1FlexGrid>(statuses, "c1List")[4, "status"].ToString());
			BriroVia.Preferences.Prefs_Signoff_Setup signoffs = Get<BriroVia.Preferences.Prefs_Signoff_Setup>(prefs, "prefs_Signoffs");
			Ui.Get<TextBox>(signoffs, "txtItem").Text = "Final Inspection";
			Ui.Get<ComboBox>(signoffs, "cmb").SelectedItem = "Finished";
			Click(signoffs, "cmdSave_Click");
			BriroVia.Preferences.Prefs_SmallList2 codes = Get<BriroVia.Preferences.Prefs_SmallList2>(prefs, "prefs_JobCodes");
			codes.txtItem.Text = "ANN";
			codes.txtItem2.Text = "Annual inspections";
			Click(codes, "cmdSave_Click");
			Get<CheckBox>(prefs, "chkTClock_UseJobCodes").Checked = true;
			Get<CheckBox>(prefs, "chkTClock_Logging").Checked = true;
			prefs.Close();

			Assert.Equal(1, db.Count("SELECT count(*) FROM WO_Status WHERE status = 'Invoiced' AND status_type = 'Completed'"));
			Assert.Equal(1, db.Count("SELECT count(*) FROM Options_Signoffs WHERE name = 'Final Inspection' AND item_status_change = 'Finished'"));
			Assert.Equal(1, db.Count("SELECT count(*) FROM TimeClock_JobCodes WHERE job_code = 'ANN' AND descrip = 'Annual inspections'"));
			Assert.Equal(1, db.Count("SELECT count(*) FROM Options WHERE timeclock_usejobcodes = 1"));
			Assert.Equal(1, db.Count("SELECT count(*) FROM Options_All WHERE tclock_logging = 1"));

			EBisLib.Records.WO.Overview ov = new EBisLib.Records.WO.Overview(db.dbString, "admin");
			ov.AddNew(main.mySettings.glb_LocNow, main.mySettings.UsingCompany, false, false, "N23KA", "Blue Sky Air", "", "");
			RensaTra.WO.MainWO wo = new RensaTra.WO.MainWO(main.mySettings, ov.PrimaryKey, 0);
			wo.Show();
			ComboBox status = Get<ComboBox>(wo, "cmbStatus");
			status.SelectedIndex = status.FindStringExact("Invoiced");
			Assert.Empty(Ui.Answering(DialogResult.OK, () => Call(wo, "StatusChanged")));
			wo.Close();
			DataTable totals = EBisLib.Records.WO.Overview.Totals_WOROs(db.dbString, main.mySettings.glb_LocNow, main.mySettings.UsingCompany, true, DateTime.Today, DateTime.Today, 0, 0);
			Assert.Contains(ov.WorkOrderNumber, totals.Select().Select(r => r["number"].ToString()));
			main.Dispose();
		}

		[Fact]
		public void DepartmentsAddedInPreferences_AreStored_TheWODepartmentsOfferedToAWorkOrdersMiscCharges()
		{
			RensaTra.mdiMain main = LogInToPrefs();
			RensaTra.Config.Preferences_New prefs = Get<RensaTra.Config.Preferences_New>(main, "myFrm_PrefsNew");
			BriroVia.Preferences.Prefs_SmallList wo = Get<BriroVia.Preferences.Prefs_SmallList>(prefs, "prefs_WODepartments");
			foreach (string d in new[] { "Engines", "Avionics" })
			{
				Ui.Get<TextBox>(wo, "txtItem").Text = d;
				Click(wo, "cmdSave_Click");
			}
			BriroVia.Preferences.Prefs_SmallList2 po = Get<BriroVia.Preferences.Prefs_SmallList2>(prefs, "prefs_PODepartments");
			po.txtItem.Text = "Stores";
			Assert.Equal(new[] { "Please enter a valid item and try again." }, Ui.Answering(DialogResult.OK, () => Click(po, "cmdSave_Click")));
			po.txtItem2.Text = "ST";
			Click(po, "cmdSave_Click");
			Get<CheckBox>(prefs, "chkPO_UseDepartment").Checked = true;
			prefs.Close();
			string loc = main.mySettings.glb_LocNow;
			Assert.Equal(1, db.Count("SELECT count(*) FROM Options_PO_Departments WHERE department_name = 'Stores' AND prefix = 'ST' AND loc_id = '" + loc + "'"));
			Assert.Equal(1, db.Count("SELECT count(*) FROM Options WHERE po_usedepartment = 1 AND loc_id = '" + loc + "'"));

			EBisLib.Records.WO.Overview ov = new EBisLib.Records.WO.Overview(db.dbString, "admin");
			ov.AddNew(loc, main.mySettings.UsingCompany, false, false, "N44DP", "Blue Sky Air", "", "");
			RensaTra.WO.Options options = new RensaTra.WO.Options(main.mySettings, ov, false);
			options.Show();
			DataTable departs = (DataTable)Get<C1.Win.C1List.C1Combo>(options, "c1DepartMiscCharges").DataSource;
			Assert.Equal(new[] { "Avionics", "Engines" }, departs.Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray());
			options.Close();
			options.Dispose();
			main.Dispose();
		}
	}
}
