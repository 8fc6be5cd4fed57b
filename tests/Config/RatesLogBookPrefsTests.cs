// The preferences' Billing Info and Log Book tabs (Preferences_New.WOLists.cs: 006's Prefs_SmallList_Num for the W/O and R/O rates,
// Prefs_SmallList2 for the log book statements) as the main window opens them: a W/O rate is offered to a W/O's options
// (an R/O rate is not) and sets its hourly rate; a statement is found by LogBook_Statements; against the SQL Server
// stand-in and a catalog made by UpgradeDB3_2005.
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BriroViaTests;
using StartupTests;
using Xunit;

namespace ConfigTests
{
	public class RatesLogBookPrefsTests : IClassFixture<StartupDb>
	{
		const BindingFlags ANY = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
		private readonly StartupDb db;

		public RatesLogBookPrefsTests(StartupDb db) { this.db = db; }

		static T Get<T>(object o, string name) { return (T)o.GetType().GetField(name, ANY).GetValue(o); }
		// the preferences are a child of the main window, which the test does not show: buttons are pressed through their handlers
		static void Click(object o, string handler) { o.GetType().GetMethod(handler, ANY).Invoke(o, new object[] { null, EventArgs.Empty }); }

		static void AddRate(BriroVia.Preferences.Prefs_SmallList_Num list, string name, double rate)
		{
			Get<TextBox>(list, "txtItem").Text = name;
			Get<C1.Win.C1Input.C1NumericEdit>(list, "c1Num").Value = rate;
			Click(list, "cmdSave_Click");
		}

		[Fact]
		public void RateAndStatementAddedInPreferences_AreStored_TheRateIsOfferedToAWorkOrder_TheStatementFound()
		{
			RensaTra.mdiMain main = new RensaTra.mdiMain();
			main.mySettings = new RensaTra.Settings();
			main.mySettings.dbString = db.dbString;
			typeof(RensaTra.mdiMain).GetField("DisplayedAppLauncherMessage", ANY).SetValue(main, true);
			Ui.Answering(DialogResult.OK, () => Assert.True((bool)typeof(RensaTra.mdiMain).GetMethod("myFrmLogin_Logging_In", ANY).Invoke(main, new object[] { "admin" })));
			Get<System.Timers.Timer>(main, "timerCheckMsgs").Stop();
			main.GetType().GetMethod("c1Prefs_Click", ANY).Invoke(main, new object[] { null, null });
			RensaTra.Config.Preferences_New prefs = Get<RensaTra.Config.Preferences_New>(main, "myFrm_PrefsNew");
			AddRate(Get<BriroVia.Preferences.Prefs_SmallList_Num>(prefs, "prefs_WORates"), "Standard", 95.5);
			AddRate(Get<BriroVia.Preferences.Prefs_SmallList_Num>(prefs, "prefs_RORates"), "Bench", 80);
			BriroVia.Preferences.Prefs_SmallList2 statements = Get<BriroVia.Preferences.Prefs_SmallList2>(prefs, "prefs_LBStatements");
			statements.txtItem.Text = "RTS";
			statements.txtItem2.Text = "Returned to service IAW 14 CFR 43.9";
			Click(statements, "cmdSave_Click");
			prefs.Close();
			string loc = main.mySettings.glb_LocNow;
			Assert.Equal(1, db.Count("SELECT count(*) FROM Options_Rates WHERE name = 'Standard' AND rate = 95.5 AND is_ro = 0 AND loc_id = '" + loc + "'"));
			Assert.Equal(1, db.Count("SELECT count(*) FROM Options_Rates WHERE name = 'Bench' AND rate = 80 AND is_ro = 1 AND loc_id = '" + loc + "'"));

			EBisLib.Records.WO.Overview ov = new EBisLib.Records.WO.Overview(db.dbString, "admin");
			ov.AddNew(loc, main.mySettings.UsingCompany, false, false, "N21RT", "Blue Sky Air", "", "");
			RensaTra.WO.Options options = new RensaTra.WO.Options(main.mySettings, ov, false);
			options.Show();
			ComboBox rates = Get<ComboBox>(options, "cmbACRates");
			Assert.Equal(new[] { "Standard" }, rates.Items.Cast<object>().Select(i => rates.GetItemText(i)).Where(s => s != "").ToArray());
			rates.SelectedIndex = rates.FindStringExact("Standard");
			Assert.Equal(95.5, ov.Rate_Hour);
			options.Close();
			options.Dispose();

			Assert.Equal("Returned to service IAW 14 CFR 43.9", LanraRel.Config.LogBook_Statements.GetActualStatement(db.dbString, loc, "RTS"));
			main.Dispose();
		}
	}
}
