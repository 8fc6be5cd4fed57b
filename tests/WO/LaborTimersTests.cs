// Labor timers on the W/O screen's labor tab (Start Timer, Stop Timer) and what reads the logs they write: Active
// Timers, Technician Logs and their Delete, the time report; and a job code set up in the preferences reaching the
// time clock at once.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BriroViaTests;
using EBisLib.Records.WO;
using StartupTests;
using Xunit;

namespace WOTests
{
	public partial class WOScreenFormsTests
	{
		// the technician code dialog: the code typed, then OK
		static Func<Form, bool> TypeCode(string Code)
		{
			return f => { Get<TextBox>(f, "txtInfo").Text = Code; Get<Button>(f, "cmdAdd").PerformClick(); return true; };
		}

		// Two technicians time work on two items, the first picked, the second by the technician code the location's option
		// asks for (a wrong code refused; refused too on an item not authorized "Yes" while the technician's option says so): Active Timers lists both; stopping logs each (technician, order, item, hours, the
		// technician's user id) and adds the hours to its labor line, and stopping a timer not running is refused. Technician
		// Logs lists the logs, the time report prints their hours, and Technician Logs (Delete) deletes one with its hours.
		[Fact]
		public void LaborTimers_TwoTechniciansOnTwoItems_AreLoggedListedPrintedAndDeleted()
		{
			long ann = db.Exec("INSERT INTO Users (username, timeclock_code, is_tech, loc_id) VALUES ('ktann', '7101', 1, 'K-TIMER')");
			db.Exec("INSERT INTO Users (username, timeclock_code, is_tech, loc_id) VALUES ('ktben', '7102', 1, 'K-TIMER')");
			Overview ov;
			RensaTra.WO.MainWO wo = OpenOrder("K-TIMER", "N33KA", out ov);
			try
			{
				Estimate second = new Estimate(db.dbString, "admin");
				second.AddNewItem(ov.PrimaryKey);
				second.Discrepancy = "Replace brake linings"; second.OwnerAuthorization = "Open"; second.SaveInfo();
				long item1 = ItemID(wo), item2 = second.PrimaryKey;
				Get<TabControl>(wo, "tabControl1").SelectedTab = Get<TabPage>(wo, "tbLabor");
				Button start = Get<Button>(wo, "cmdStartTimer"), stop = Get<Button>(wo, "cmdStopTimer");
				Get<ComboBox>(wo, "cmbTech").Text = "ktann";
				Assert.Empty(RunAnswering(() => start.PerformClick(), Answer(DialogResult.OK)));

				db.Exec("INSERT INTO Options (loc_id, use_tech_codes) VALUES ('K-TIMER', 1)");
				wo.LoadWorkOrder(ov.PrimaryKey, item2);
				Assert.Equal(new[] { "Please enter a valid code and try again." }, RunAnswering(() => start.PerformClick(), TypeCode("9999"), Answer(DialogResult.OK)));
				// ktben may use the timer only on items authorized "Yes"
				db.Exec("UPDATE Users SET wo_login_yes_only = 1 WHERE username = 'ktben'");
				Assert.Equal(new[] { "ktben may only use the timer on items the owner authorized (\"Yes\")." }, RunAnswering(() => start.PerformClick(), TypeCode("7102"), Answer(DialogResult.OK)));
				Get<ComboBox>(wo, "cmbOwnerAuth").Text = "Yes";
				Assert.Empty(RunAnswering(() => start.PerformClick(), TypeCode("7102"), Answer(DialogResult.OK)));
				Assert.Equal("ktben", Get<C1.Win.C1FlexGrid.C1FlexGrid>(wo, "c1Labor")[1, "tech"]);

				RensaTra.WO.ActiveTimers.ActiveTimers timers = new RensaTra.WO.ActiveTimers.ActiveTimers(Settings("K-TIMER"));
				timers.LoadList();
				DataTable running = (DataTable)Get<C1.Win.C1FlexGrid.C1FlexGrid>(timers, "c1List").DataSource;
				Assert.Equal(new[] { "ktann 1", "ktben 2" }, running.Rows.Cast<DataRow>().Select(r => r["tech"] + " " + r["item_num"]));
				timers.Dispose();

				// the technicians worked 2 and 1.5 hours
				db.Exec("UPDATE WO_Service SET time_login = @t WHERE tech = 'ktann'", "@t", DateTime.Now.AddHours(-2));
				db.Exec("UPDATE WO_Service SET time_login = @t WHERE tech = 'ktben'", "@t", DateTime.Now.AddHours(-1.5));
				Assert.Empty(RunAnswering(() => stop.PerformClick(), TypeCode("7102"), Answer(DialogResult.OK)));
				Assert.Equal(new[] { "ktben has no timer running on this item." }, RunAnswering(() => stop.PerformClick(), TypeCode("7102"), Answer(DialogResult.OK)));
				wo.LoadWorkOrder(ov.PrimaryKey, item1);
				Assert.Empty(RunAnswering(() => stop.PerformClick(), TypeCode("7101"), Answer(DialogResult.OK)));

				Assert.Equal(2.0, Convert.ToDouble(Scalar("SELECT total_hours FROM WO_TechLogs WHERE tech_name = 'ktann' AND work_order = @wo AND wo_estimate_id = @i AND item_num = 1 AND fid_user = @u",
					"@wo", ov.WorkOrderNumber, "@i", item1, "@u", ann)), 2);
				Assert.Equal(1.5, Convert.ToDouble(Scalar("SELECT total_hours FROM WO_TechLogs WHERE tech_name = 'ktben' AND wo_overview_id = @o AND item_num = 2", "@o", ov.PrimaryKey)), 2);
				Assert.Equal(2.0, Convert.ToDouble(Scalar("SELECT time_hours FROM WO_Service WHERE tech = 'ktann' AND fid = @i AND time_is_active = 0", "@i", item1)), 2);
				Assert.Equal(1.5, Convert.ToDouble(Scalar("SELECT time_hours FROM WO_Service WHERE tech = 'ktben' AND fid = @i AND time_is_active = 0", "@i", item2)), 2);
				Assert.Empty(Lists.ListActiveTimers(db.dbString, "K-TIMER", false).Rows);

				RensaTra.WO.TechLogs.TechLogs logs = new RensaTra.WO.TechLogs.TechLogs(Settings("K-TIMER"));
				logs.LoadList();
				DataTable logged = (DataTable)Get<C1.Win.C1FlexGrid.C1FlexGrid>(logs, "c1List").DataSource;
				Assert.Equal(new[] { "ktann", "ktben" }, logged.Rows.Cast<DataRow>().Select(r => r["tech_name"].ToString()).Where(t => t.StartsWith("kt")).OrderBy(t => t));
				logs.Dispose();

				Assert.Empty(RunAnswering(() => Call(wo, "Print_OtherReport", false, "Time Report (Item, All Tech Logs)"), Answer(DialogResult.OK)));
				string text = PreviewText(LastPreview());
				Assert.Contains("ktann", text);
				Assert.Contains("\n2.00\nAnnual inspection\n", text);
				Assert.Contains("ktben", text);
				Assert.Contains("\n1.50\nReplace brake linings\n", text);

				RensaTra.Admin.WO_TechLogs_Delete delete = new RensaTra.Admin.WO_TechLogs_Delete(Settings("K-TIMER"));
				delete.Show();
				Get<C1.Win.C1List.C1Combo>(delete, "c1Tech").Text = "ktben";
				Get<C1.Win.C1Input.C1DateEdit>(delete, "c1DateFrom").Value = DateTime.Today.AddDays(-1);
				Get<C1.Win.C1Input.C1DateEdit>(delete, "c1DateTo").Value = DateTime.Today;
				Click(delete, "cmdLoadInfo_Click");
				C1.Win.C1FlexGrid.C1FlexGrid list = Get<C1.Win.C1FlexGrid.C1FlexGrid>(delete, "c1List");
				Assert.Equal(2, list.Rows.Count);
				list.Select(1, 2);
				Assert.Empty(RunAnswering(() => Click(delete, "c1List_DoubleClick"), Press("cmdDelete"), Answer(DialogResult.OK)));
				Assert.Equal(1, list.Rows.Count);
				delete.Close();
				Assert.Null(Scalar("SELECT id FROM WO_TechLogs WHERE tech_name = 'ktben'"));
				Assert.Equal(0.0, Convert.ToDouble(Scalar("SELECT time_hours FROM WO_Service WHERE tech = 'ktben' AND fid = @i", "@i", item2)), 2);
				Assert.NotNull(Scalar("SELECT id FROM WO_TechLogs WHERE tech_name = 'ktann'"));
			}
			finally { wo.Close(); wo.Dispose(); ClosePreviews(); }
		}
	}

	public class JobCodesPrefsTests : IClassFixture<StartupDb>
	{
		const BindingFlags ANY = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
		private readonly StartupDb db;

		public JobCodesPrefsTests(StartupDb db) { this.db = db; }

		static void Click(object o, string handler) { o.GetType().GetMethod(handler, ANY).Invoke(o, new object[] { null, EventArgs.Empty }); }

		// A job code added in the preferences, with "use job codes" ticked there, is asked for by the time clock that was open
		// already, once the preferences are saved (closed).
		[Fact]
		public void JobCodeAddedInPreferences_IsPickedAtTheTimeClockRightAway()
		{
			db.Exec("INSERT INTO Users (username, timeclock_code) VALUES ('kjc', '7301')");
			RensaTra.mdiMain main = new RensaTra.mdiMain();
			main.mySettings = new RensaTra.Settings();
			main.mySettings.dbString = db.dbString;
			typeof(RensaTra.mdiMain).GetField("DisplayedAppLauncherMessage", ANY).SetValue(main, true);
			Ui.Answering(DialogResult.OK, () => Assert.True((bool)typeof(RensaTra.mdiMain).GetMethod("myFrmLogin_Logging_In", ANY).Invoke(main, new object[] { "admin" })));
			Ui.Get<System.Timers.Timer>(main, "timerCheckMsgs").Stop();
			try
			{
				main.GetType().GetMethod("c1TimeClock_Click", ANY).Invoke(main, new object[] { null, null });
				RensaTra.TimeClock.TimeClock_Main clock = Ui.Get<RensaTra.TimeClock.TimeClock_Main>(main, "myTimeClock_Main");

				main.GetType().GetMethod("c1Prefs_Click", ANY).Invoke(main, new object[] { null, null });
				RensaTra.Config.Preferences_New prefs = Ui.Get<RensaTra.Config.Preferences_New>(main, "myFrm_PrefsNew");
				BriroVia.Preferences.Prefs_SmallList2 codes = Ui.Get<BriroVia.Preferences.Prefs_SmallList2>(prefs, "prefs_JobCodes");
				codes.txtItem.Text = "ENG";
				codes.txtItem2.Text = "Engine work";
				Click(codes, "cmdSave_Click");
				Ui.Get<CheckBox>(prefs, "chkTClock_UseJobCodes").Checked = true;
				prefs.Close();

				Ui.Get<TextBox>(clock, "txtCode").Text = "7301";
				List<string> offered = new List<string>();
				List<string> said = Ui.Answering(DialogResult.OK, () => clock.GetType().GetMethod("Process", ANY).Invoke(clock, null), f =>
				{
					C1.Win.C1List.C1Combo jobCode = Ui.Get<C1.Win.C1List.C1Combo>(f, "c1JobCode");
					offered.Add(f.GetType().Name);
					jobCode.Text = "ENG";
					Click(f, "cmdProcess_Click");
					if (f.Visible) f.Close();	// a job code not offered: the message said is the failure
				});
				clock.Close();
				Assert.Equal(new[] { "TimeClock_JobCode" }, offered);
				Assert.Equal(new[] { "You are now logged IN, kjc." }, said);
				Assert.Equal(1, db.Count("SELECT count(*) FROM TimeClock t, Users u WHERE t.fid = u.id AND u.username = 'kjc' AND t.job_code = 'ENG'"));
			}
			finally { main.Dispose(); }
		}
	}
}
