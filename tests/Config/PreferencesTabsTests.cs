// The preferences' other tabs (Preferences_New.Handlers) of RensaTra (003) as the main window opens them, against the
// SQL Server stand-in and a catalog made by UpgradeDB3_2005 (the Startup tests' fixture).
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using StartupTests;
using Xunit;

namespace ConfigTests
{
	/// <summary>
	/// xUnit shares one StartupDb across the tests of this class, so users, options and codes a
	/// test stores stay there for the others.
	/// </summary>
	public class PreferencesTabsTests : IClassFixture<StartupDb>
	{
		const BindingFlags ANY = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
		private readonly StartupDb db;

		public PreferencesTabsTests(StartupDb db)
		{
			this.db = db;
		}

		static T Get<T>(object o, string name) { return (T)o.GetType().GetField(name, ANY).GetValue(o); }

		// Runs step answering the dialogs it opens: a message box is answered OK and its text kept, a
		// name prompt or pick list gets the next of answers.
		static List<string> Answering(Action step, params string[] answers)
		{
			List<string> said = new List<string>();
			Queue<string> next = new Queue<string>(answers);
			// A UI-thread timer keeps ticking while step waits in a modal dialog, so the dialogs
			// get answered. It checks every 50 ms and handles one form per tick.
			Timer t = new Timer();
			t.Interval = 50;
			t.Tick += delegate
			{
				foreach (Form f in Application.OpenForms)
				{
					if (!f.Visible || f.DialogResult != DialogResult.None) continue;
					string type = f.GetType().Name;
					if (type == "MessageBoxForm")
					{
						FieldInfo fi = f.GetType().GetField("msgbox_text", ANY);
						said.Add(fi != null ? (string)fi.GetValue(f) : f.Text);
						f.DialogResult = DialogResult.OK;
						break;
					}
					if (type == "EnterName")
					{
						// Both kinds of prompt take their answers from the same queue, in the
						// order they appear. For example, Answering(add, "admin", "inspector2")
						// gives "admin" to the first prompt shown and "inspector2" to the second.
						Get<TextBox>(f, "txtInfo").Text = next.Dequeue();
						f.GetType().GetMethod("cmdAdd_Click", ANY).Invoke(f, new object[] { null, null });
						break;
					}
					if (type == "EnterName_FromDropDown")
					{
						Get<C1.Win.C1List.C1Combo>(f, "c1Combo").Text = next.Dequeue();
						f.GetType().GetMethod("cmdOK_Click", ANY).Invoke(f, new object[] { null, null });
						break;
					}
				}
			};
			t.Start();
			try { step(); }
			finally { t.Stop(); t.Dispose(); }
			return said;
		}

		/// <summary>
		/// Builds a hidden main window on the fixture's database and calls its login handler with
		/// the user name. The message-check timer is then stopped so it does not fire for the rest
		/// of the test.
		/// </summary>
		RensaTra.mdiMain LogIn(string user)
		{
			RensaTra.mdiMain main = new RensaTra.mdiMain();
			main.mySettings = new RensaTra.Settings();
			main.mySettings.dbString = db.dbString;
			typeof(RensaTra.mdiMain).GetField("DisplayedAppLauncherMessage", ANY).SetValue(main, true);
			MethodInfo logIn = typeof(RensaTra.mdiMain).GetMethod("myFrmLogin_Logging_In", ANY);
			Answering(() => Assert.True((bool)logIn.Invoke(main, new object[] { user })));
			Get<System.Timers.Timer>(main, "timerCheckMsgs").Stop();
			return main;
		}

		/// <summary>
		/// Opens the preferences through the main window's handler. The assert requires them to
		/// open as an MDI child of that window.
		/// </summary>
		static RensaTra.Config.Preferences_New OpenPrefs(RensaTra.mdiMain main)
		{
			main.GetType().GetMethod("c1Prefs_Click", ANY).Invoke(main, new object[] { null, null });
			RensaTra.Config.Preferences_New prefs = Get<RensaTra.Config.Preferences_New>(main, "myFrm_PrefsNew");
			Assert.Same(main, prefs.MdiParent);
			return prefs;
		}

		[Fact]
		public void OtherTabs_ChangedOptionsAndUserDetails_AreKeptAtTheNextLogin_ABadPrefixIsRefused()
		{
			RensaTra.mdiMain main = LogIn("admin");
			RensaTra.Config.Preferences_New prefs = OpenPrefs(main);
			Get<ListBox>(prefs, "list_Users").SelectedItem = "admin";
			Get<TextBox>(prefs, "txtUser_First").Text = "Ada";
			Get<TextBox>(prefs, "txtRenameTax").Text = "VAT";
			Get<TextBox>(prefs, "txtProxy").Text = "proxy.local:3128";
			Get<TextBox>(prefs, "txtInstruct_POP").Text = "Ship with the 8130.";
			TextBox prefix = Get<TextBox>(prefs, "txtPrefix");
			prefix.Text = "WO";
			// Assigning Text runs the box's change handling inside step, so its refusal box is
			// answered and recorded. The next assert shows that the earlier "WO" was put back.
			Assert.Equal(new[] { "The prefix may only hold up to 10 letters and digits." }, Answering(() => prefix.Text = "W/O"));
			Assert.Equal("WO", prefix.Text);
			prefs.Close();
			// After Close, the main window no longer keeps a reference to the preferences.
			Assert.Null(Get<object>(main, "myFrm_PrefsNew"));
			main.Dispose();

			// No save is pressed anywhere. The values are checked on a fresh main window after a
			// new login.
			main = LogIn("admin");
			prefs = OpenPrefs(main);
			Get<ListBox>(prefs, "list_Users").SelectedItem = "admin";
			Assert.Equal("Ada", Get<TextBox>(prefs, "txtUser_First").Text);
			Assert.Equal("VAT", Get<TextBox>(prefs, "txtRenameTax").Text);
			Assert.Equal("proxy.local:3128", Get<TextBox>(prefs, "txtProxy").Text);
			Assert.Equal("Ship with the 8130.", Get<TextBox>(prefs, "txtInstruct_POP").Text);
			Assert.Equal("WO", Get<TextBox>(prefs, "txtPrefix").Text);
			prefs.Close();
			main.Dispose();
			// Exactly one Options row carries both the renamed tax and the prefix.
			Assert.Equal(1, db.Count("SELECT count(*) FROM Options WHERE rename_tax = 'VAT' AND custom_prefix = 'WO'"));
		}

		// Use gray on printouts, the stock adjustment log and the PDF export's clipboard question follow the user's options at the next login.
		[Fact]
		public void UserOptions_GrayPrintoutsStockLogAndClipboardQuestion_TakeEffectAtTheNextLogin()
		{
			RensaTra.mdiMain main = LogIn("admin");
			// These flags are checked first, so the later asserts show a change and not the
			// default state.
			Assert.False(main.mySettings.UseGrayOnPrintouts || main.mySettings.MParts_IsStockAdjustMode);
			Assert.True(main.mySettings.Export_PutOnClipboard_Ask);
			RensaTra.Config.Preferences_New prefs = OpenPrefs(main);
			Get<ListBox>(prefs, "list_Users").SelectedItem = "admin";
			foreach (string option in new[] { "use_gray_printouts", "log_stock_chgs", "disable_ask_clipboard_export" })
				Get<System.Data.DataTable>(prefs, "dtUserOptions").Select("field_name = '" + option + "'")[0]["val"] = true;
			prefs.Close();
			main.Dispose();

			main = LogIn("admin");
			Assert.True(main.mySettings.UseGrayOnPrintouts);
			Assert.False(main.mySettings.Export_PutOnClipboard_Ask);
			// A stock adjustment screen built from the new login's settings shows whether the
			// stock-change log option took effect.
			RensaTra.MasterParts.StockAdjustment stock = new RensaTra.MasterParts.StockAdjustment(main.mySettings);
			Assert.True(Get<CheckBox>(stock, "chkLogStockAdjustment").Checked);
			stock.Dispose();
			main.Dispose();
		}

		[Fact]
		public void InspectorCode_SetInTheUsersOptions_SignsOffAnInspection_AWrongOrTakenCodeIsRefused()
		{
			// A user already holding the code Z9 makes the first code tried collide, and the
			// refusal names that user.
			db.Exec("INSERT INTO Users (username, is_inspect, inspect_password) VALUES ('insp42', 1, 'Z9')");
			RensaTra.mdiMain main = LogIn("admin");
			RensaTra.Config.Preferences_New prefs = OpenPrefs(main);
			Get<ListBox>(prefs, "list_Users").SelectedItem = "admin";
			// The user is made an inspector before the code is set.
			Get<System.Data.DataTable>(prefs, "dtUserOptions").Select("field_name = 'is_inspect'")[0]["val"] = true;
			Action code = () => prefs.GetType().GetMethod("cmdUsers_InspectCode_Click", ANY).Invoke(prefs, new object[] { null, null });
			Assert.Equal(new[] { "The Inspector Code entered is not unique.  The user with this code is:\r\n\r\ninsp42" }, Answering(code, "Z9"));
			Assert.Equal(new[] { "The Inspector Code has been updated successfully." }, Answering(code, "Q42"));
			prefs.Close();
			main.Dispose();

			db.Exec("INSERT INTO Aircraft (nnumber) VALUES ('N42IC')");
			// Count returns the query's first value, here the new aircraft's id.
			long ac = db.Count("SELECT id FROM Aircraft WHERE nnumber = 'N42IC'");
			long insp = EBisLib.Records.Customers.Compliance.Inspection.AddNew(db.dbString, 0, ac);
			// Q43 was never stored and is refused. Q42, set above for admin, is accepted, and the
			// history row ties the sign-off to admin.
			Assert.Equal("The inspector code entered is not valid.", EBisLib.Records.Customers.Compliance.Inspection.AddSignoff(db.dbString, insp, "Q43", 0, DateTime.Today));
			Assert.Equal("OK", EBisLib.Records.Customers.Compliance.Inspection.AddSignoff(db.dbString, insp, "Q42", 0, DateTime.Today));
			Assert.Equal(1, db.Count("SELECT count(*) FROM Compliance_Insp_History h, Users u WHERE h.f_UserID = u.id AND u.username = 'admin' AND h.f_id = " + insp));
		}

		[Fact]
		public void AddUser_CopiesAnExistingUsersRights_AndTheNewUserLogsIn_AnExistingNameIsRefused()
		{
			RensaTra.mdiMain main = LogIn("admin");
			RensaTra.Config.Preferences_New prefs = OpenPrefs(main);
			Action add = () => prefs.GetType().GetMethod("cmdDuplicateUser_Click", ANY).Invoke(prefs, new object[] { null, null });
			// When both prompts get "admin", the new name already exists and is refused. In the
			// next call the second answer becomes the new user's name.
			Assert.Equal(new[] { "Please enter a username that does not exist in the database." }, Answering(add, "admin", "admin"));
			Assert.Empty(Answering(add, "admin", "inspector2"));
			// The new user ends up selected in the user list.
			Assert.Equal("inspector2", Get<ListBox>(prefs, "list_Users").SelectedItem);
			prefs.Close();
			main.Dispose();

			// admin_menu and create_wo carry over from the copied user.
			Assert.Equal(1, db.Count("SELECT count(*) FROM Users WHERE username = 'inspector2' AND admin_menu = 1 AND create_wo = 1"));
			main = LogIn("inspector2");
			Assert.Equal("inspector2", main.mySettings.strUserName);
			main.Dispose();
		}

		[Fact]
		public void OptionsSetInPreferences_AreTheOnesTheSignoffScreenRightsLogBookAndLoginRead()
		{
			RensaTra.mdiMain main = LogIn("admin");
			RensaTra.Config.Preferences_New prefs = OpenPrefs(main);
			Get<ListBox>(prefs, "list_Users").SelectedItem = "admin";
			System.Data.DataTable user = Get<System.Data.DataTable>(prefs, "dtUserOptions");
			// These rows are picked by their prop label, not by field name.
			user.Select("prop = 'Inspect Parts (Always)'")[0]["val"] = true;
			user.Select("prop = 'Can Receive R/Os'")[0]["val"] = false;
			System.Data.DataTable wo = Get<System.Data.DataTable>(prefs, "dtWOOptions");
			foreach (string p in new[] { "Sign-offs: Ask for sign-off date", "Sign-offs: Go to next item after completing final sign-off",
				"Sign-offs: Show timestamp next to date", "Show headers on all pages (Full Page printout only)" })
				wo.Select("prop LIKE '" + p + "*'")[0]["val"] = true;
			Get<CheckBox>(prefs, "chkMSFTSMA").Checked = true;
			C1.Win.C1Input.C1NumericEdit days = Get<C1.Win.C1Input.C1NumericEdit>(prefs, "c1BackupDays");
			// The backup days value starts at 7 before the test changes it to 3.
			Assert.Equal(7, Convert.ToInt32(days.Value));
			days.Value = 3;
			prefs.Close();
			main.Dispose();

			main = LogIn("admin");
			Assert.True(main.mySettings.UsingSBA);
			Assert.True(LanraRel.Config.Options_All.LogBook__FullPage_AlwaysShowHeader(db.dbString));
			// the login's backup check (CheckLastBackup) reads these days
			Assert.Equal(1, db.Count("SELECT count(*) FROM Options_All WHERE backup_check_days = 3"));
			EBisLib.Security.Security_Base sec = new EBisLib.Security.Security_Base(db.dbString, "admin", EBisLib.Records.EBis_Sections.Companies);
			sec.Load();
			Assert.True(sec.CanAlwaysInspectParts);
			// With "Can Receive R/Os" cleared, admin is no longer in the R/O receiving list for
			// the location.
			Assert.Equal(0, LanraRel.Config.Users.List_ROReceiving(db.dbString, main.mySettings.glb_LocNow).Select("username = 'admin'").Length);
			EBisLib.Records.WO.Overview ov = new EBisLib.Records.WO.Overview(db.dbString, "admin");
			ov.AddNew(main.mySettings.glb_LocNow, main.mySettings.UsingCompany, false, false, "N60SO", "Blue Sky Air", "", "");
			RensaTra.WO.Items.Signoffs signoffs = new RensaTra.WO.Items.Signoffs(main.mySettings, ov, 0, false);
			signoffs.Show();
			DateTimePicker date = Get<DateTimePicker>(Get<object>(signoffs, "inspection1"), "dtDate");
			Assert.True(date.Visible);
			// A visible picker shows the sign-off date is asked for. A custom format ending in the
			// culture's short time pattern shows the timestamp.
			Assert.EndsWith(System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern, date.CustomFormat);
			Assert.True(Get<bool>(signoffs, "_gotoNextAfterFinal"));
			signoffs.Close();
			main.Dispose();
		}

		// Each grid of the shown screen (the user's picked on the W/O Options tab), its thumb dragged to the bottom, shows its last row whole.
		[Fact]
		public void OptionGrids_ScrolledToTheEnd_ShowTheirLastRow()
		{
			RensaTra.mdiMain main = LogIn("admin");
			// Unhooks mdiMain_Load before Show, so showing the window does not run its load work.
			// CreateDelegate builds a delegate with the same target and method as the subscribed
			// one, and -= needs that to remove it.
			main.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), main, "mdiMain_Load");
			// The window is shown so the grids get real sizes and scroll bars.
			main.Show();
			RensaTra.Config.Preferences_New prefs = OpenPrefs(main);
			Get<TabControl>(prefs, "tabControl1").SelectedTab = Get<TabPage>(prefs, "tbWO_Options");
			Get<ListBox>(prefs, "list_Users").SelectedItem = "admin";
			// The row height is read from a private static field of the grid type.
			int height = (int)typeof(C1.Win.C1TrueDBGrid.C1TrueDBGrid).GetField("RowHeight", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
			foreach (string name in new[] { "c1WO_01", "c1UserAccess", "c1UserOptions" })
			{
				C1.Win.C1TrueDBGrid.C1TrueDBGrid grid = Get<C1.Win.C1TrueDBGrid.C1TrueDBGrid>(prefs, name);
				// The grid's parent is cast to a tab page and selected, so that grid is the one on
				// screen.
				Get<TabControl>(prefs, "tabControl1").SelectedTab = (TabPage)grid.Parent;
				Application.DoEvents();
				VScrollBar bar = Get<VScrollBar>(grid, "vScroll");
				// Maximum - LargeChange + 1 is the highest value a dragged thumb reaches. For
				// example, Maximum 40 and LargeChange 10 give 31.
				bar.Value = bar.Maximum - bar.LargeChange + 1;
				int below = grid.Splits[0].Rows.Count - Get<int>(grid, "top");
				// The rows from the top index to the end must fill at least one row height and fit
				// inside the client height, so the last row is shown whole.
				Assert.InRange(below * height, height, grid.ClientSize.Height);
			}
			prefs.Close();
			main.Dispose();
		}
	}
}
