// The preferences' Departments tab (Preferences_New.WOLists.cs: 006's Prefs_SmallList for the W/O departments,
// Prefs_SmallList2 for the P/O departments with their prefixes) as the main window opens them: the W/O departments
// reach a W/O's options, a P/O department without its prefix is refused, the option that P/O's are by department is kept; against the SQL Server stand-in and a catalog
// made by UpgradeDB3_2005.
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
	public class DepartmentsPrefsTests : IClassFixture<StartupDb>
	{
		const BindingFlags ANY = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
		private readonly StartupDb db;

		public DepartmentsPrefsTests(StartupDb db) { this.db = db; }

		static T Get<T>(object o, string name) { return (T)o.GetType().GetField(name, ANY).GetValue(o); }
		// the preferences are a child of the main window, which the test does not show: buttons are pressed through their handlers
		static void Click(object o, string handler) { o.GetType().GetMethod(handler, ANY).Invoke(o, new object[] { null, EventArgs.Empty }); }

		[Fact]
		public void DepartmentsAddedInPreferences_AreStored_TheWODepartmentsOfferedToAWorkOrdersMiscCharges()
		{
			RensaTra.mdiMain main = new RensaTra.mdiMain();
			main.mySettings = new RensaTra.Settings();
			main.mySettings.dbString = db.dbString;
			typeof(RensaTra.mdiMain).GetField("DisplayedAppLauncherMessage", ANY).SetValue(main, true);
			Ui.Answering(DialogResult.OK, () => Assert.True((bool)typeof(RensaTra.mdiMain).GetMethod("myFrmLogin_Logging_In", ANY).Invoke(main, new object[] { "admin" })));
			Get<System.Timers.Timer>(main, "timerCheckMsgs").Stop();
			main.GetType().GetMethod("c1Prefs_Click", ANY).Invoke(main, new object[] { null, null });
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
