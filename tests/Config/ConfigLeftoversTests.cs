// The configuration screens that came in last: A/C time profiles and translations from
// the Admin window, the accounting "More..." of the preferences (completed items), as the main
// window opens them, against the SQL Server stand-in and a catalog made by UpgradeDB3_2005.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using StartupTests;
using Xunit;

namespace ConfigTests
{
	/// <summary>
	/// xUnit builds one StartupDb for the whole class and hands it to each test, so rows one test
	/// inserts or a screen writes are still in the database for the other tests of the class.
	/// </summary>
	public class ConfigLeftoversTests : IClassFixture<StartupDb>
	{
		/// <summary>
		/// These flags reach public and private instance members, which lets the tests read the
		/// forms' private controls and call their click handlers by name. Static members are not
		/// matched.
		/// </summary>
		const BindingFlags ANY = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
		private readonly StartupDb db;

		public ConfigLeftoversTests(StartupDb db)
		{
			this.db = db;
		}

		/// <summary>
		/// Looks up an instance field by name and casts its value to T. A misspelled name makes
		/// GetField return null, so the call throws NullReferenceException. A wrong T throws
		/// InvalidCastException.
		/// </summary>
		static T Get<T>(object o, string name) { return (T)o.GetType().GetField(name, ANY).GetValue(o); }

		// what Answering answers a message box with (a question's Yes where a test sets it)
		static DialogResult boxAnswer = DialogResult.OK;

		/// <summary>
		/// Presses a button by calling its private "&lt;command&gt;_Click" handler with a null
		/// sender and null args, so the form need not be shown.
		/// </summary>
		static void Click(object form, string command)
		{
			form.GetType().GetMethod(command + "_Click", ANY).Invoke(form, new object[] { null, null });
		}

		// Runs step answering the dialogs it opens: a message box is answered OK and its text kept, a
		// name prompt gets the next of answers; the screen of type screenType, once shown, gets the
		// given work done on it (and closes after it), its own dialogs answered by the work.
		static List<string> Answering(Action step, string screenType, Action<Form> work, params string[] answers)
		{
			List<string> said = new List<string>();
			// Name prompts take these answers in the order they appear. A prompt that shows up
			// after the queue is empty makes Dequeue throw inside the tick.
			Queue<string> next = new Queue<string>(answers);
			// Keeps work to a single run, even if the screen is still found open on a later tick.
			bool worked = false;
			// A Windows Forms timer ticks on the UI thread. It therefore keeps firing while step
			// waits inside a modal dialog's message loop, and that is how the dialogs step opens
			// get answered, one check every 50 ms.
			Timer t = new Timer();
			t.Interval = 50;
			t.Tick += delegate
			{
				foreach (Form f in Application.OpenForms)
				{
					// A dialog already given a result but not yet closed is skipped, so it is
					// neither answered nor recorded twice.
					if (!f.Visible || f.DialogResult != DialogResult.None) continue;
					string type = f.GetType().Name;
					if (type == "MessageBoxForm")
					{
						FieldInfo fi = f.GetType().GetField("msgbox_text", ANY);
						said.Add(fi != null ? (string)fi.GetValue(f) : f.Text);
						// Giving a modal form a DialogResult ends its ShowDialog and hands control
						// back to the code that opened it. Each tick handles one form and then
						// breaks; the next tick finds the next form.
						f.DialogResult = boxAnswer;
						break;
					}
					if (type == "EnterName")
					{
						Get<TextBox>(f, "txtInfo").Text = next.Dequeue();
						f.GetType().GetMethod("cmdAdd_Click", ANY).Invoke(f, new object[] { null, null });
						break;
					}
					// A caller that passes "" as screenType matches no form type, so with "" and a
					// null work only boxes and name prompts are answered, and work is never
					// called.
					if (type == screenType && !worked)
					{
						worked = true;
						// The timer is stopped before work runs, because work runs inside this
						// tick and opens its own dialogs through nested Answering calls. Left
						// running, this timer would also answer those dialogs and record their
						// texts here.
						t.Stop();
						work(f);
						f.Close();
						break;
					}
				}
			};
			t.Start();
			// The finally stops and disposes the timer even when step throws, so a failed
			// assertion does not leave a timer answering dialogs in the tests that follow.
			try { step(); }
			finally { t.Stop(); t.Dispose(); }
			return said;
		}

		/// <summary>
		/// Builds the main window without showing it, points its settings at the fixture's
		/// database, and calls the login handler directly with the given user name.
		/// </summary>
		RensaTra.mdiMain LogIn(string user)
		{
			RensaTra.mdiMain main = new RensaTra.mdiMain();
			main.mySettings = new RensaTra.Settings();
			main.mySettings.dbString = db.dbString;
			typeof(RensaTra.mdiMain).GetField("DisplayedAppLauncherMessage", ANY).SetValue(main, true);
			MethodInfo logIn = typeof(RensaTra.mdiMain).GetMethod("myFrmLogin_Logging_In", ANY);
			// Login message boxes are answered OK, and the handler's bool result must be true.
			Answering(() => Assert.True((bool)logIn.Invoke(main, new object[] { user })), "", null);
			// This timer fires on a thread-pool thread, apart from the message loop. Stopping it
			// keeps it from acting on the window for the rest of the test.
			Get<System.Timers.Timer>(main, "timerCheckMsgs").Stop();
			return main;
		}

		/// <summary>
		/// Opens the Admin window through its handler and returns the form the main window keeps in
		/// myFrm_Admin.
		/// </summary>
		RensaTra.Admin.AdminMain OpenAdmin(RensaTra.mdiMain main)
		{
			Click(main, "c1ShowAdmin");
			return Get<RensaTra.Admin.AdminMain>(main, "myFrm_Admin");
		}

		[Fact]
		public void TimeProfiles_ANewProfileGetsAReading_ASecondProfileOfTheSameNameIsRefused()
		{
			RensaTra.mdiMain main = LogIn("admin");
			RensaTra.Admin.AdminMain admin = OpenAdmin(main);
			List<string> said = null;
			// Nested calls: each inner Answering has its own timer and answer queue. The outer
			// call only supplies the time-profile screen and closes it once the lambda ends.
			Answering(() => Click(admin, "cmdACTimesProfiles"), "Main", f =>
			{
				Answering(() => Click(f, "c1Profile_New"), "", null, "Piston Single");
				Get<CheckBox>(f, "chkZero").Checked = true;
				Answering(() => Click(f, "c1Indiv_New"), "AddField", a =>
				{
					Get<TextBox>(a, "txtName").Text = "Tach";
					Get<ComboBox>(a, "cmbColumn").SelectedItem = "ac_tach";
					Click(a, "cmdAdd");
				});
				// The grid's indexer takes row, then column. Row 0, column 1 must hold the new
				// reading's name.
				Assert.Equal("Tach", Get<C1.Win.C1FlexGrid.C1FlexGrid>(f, "c1List")[0, 1]);
				// said is set inside the lambda and asserted only after the screen has closed. It
				// holds just the refusal of the repeated name.
				said = Answering(() => Click(f, "c1Profile_New"), "", null, "Piston Single");
			});
			admin.Close();
			main.Dispose();

			Assert.Equal(new[] { "A profile named \"Piston Single\" already exists." }, said);
			// show_zeros = 1 ties the stored profile to chkZero, which was checked before the
			// reading was added. A count of exactly 1 also shows that the refused second name
			// wrote no row.
			Assert.Equal(1, db.Count("SELECT count(*) FROM AC_Times_Profiles WHERE profile_name = 'Piston Single' AND show_zeros = 1"));
			Assert.Equal(1, db.Count("SELECT count(*) FROM AC_Times_Profiles_Items WHERE profile = 'Piston Single' AND reading_name = 'Tach' AND maint_column = 'ac_tach'"));
		}

		[Fact]
		public void Translations_AnEntryAddedForALanguage_TranslatesPrintedText_ADuplicateIsRefused()
		{
			RensaTra.mdiMain main = LogIn("admin");
			RensaTra.Admin.AdminMain admin = OpenAdmin(main);
			List<string> said = null;
			Answering(() => Click(admin, "cmdTranslations"), "Translations", f =>
			{
				Get<ComboBox>(f, "cmbLanguages").SelectedItem = "Spanish";
				Click(f, "cmdNew");
				Get<TextBox>(f, "txtFrom").Text = "Invoice";
				Get<TextBox>(f, "txtTo").Text = "Factura";
				Click(f, "cmdAE_AddClose");
				// The grid is read at row 1, column 2, where the translated text of the new entry
				// must appear.
				Assert.Equal("Factura", Get<C1.Win.C1FlexGrid.C1FlexGrid>(f, "c1List")[1, 2]);
				Click(f, "cmdNew");
				Get<TextBox>(f, "txtFrom").Text = "Invoice";
				Get<TextBox>(f, "txtTo").Text = "Fact.";
				said = Answering(() => Click(f, "cmdAE_AddClose"), "", null);
			});
			admin.Close();
			main.Dispose();

			Assert.Equal(new[] { "\"Invoice\" is already translated for Spanish." }, said);
			// The stored translation of "Invoice" is replaced inside a longer text and the rest is
			// left as it is. "Invoice total" becomes "Factura total", which shows that "Factura"
			// was kept and the refused "Fact." was not.
			Assert.Equal("Factura total", EBisLib.Reports.Translate.ConvertTextToLanguage(db.dbString, "Spanish", "Invoice total"));
		}

		[Fact]
		public void CompletedItems_FromTheAccountingTab_MarkTheDatesOrdersAndAllCustomers_NeedAnItemTypeAndDatesInOrder()
		{
			RensaTra.mdiMain main = LogIn("admin");
			string loc = main.mySettings.glb_LocNow;
			// The location comes from the logged-in settings, so the rows match the screen's
			// location. Q-100 completed on 10 March falls inside the later 1–31 March range;
			// Q-101, completed on 2 April, falls outside it.
			db.Exec("INSERT INTO WO_Overview (work_order, loc_id, company_name, status_type, date_complete) VALUES ('Q-100', '" + loc + "', 'Co', 'Completed', '2024-03-10')");
			db.Exec("INSERT INTO WO_Overview (work_order, loc_id, company_name, status_type, date_complete) VALUES ('Q-101', '" + loc + "', 'Co', 'Completed', '2024-04-02')");
			// Invoice 812 was processed on 31 March, the To date itself.
			db.Exec("INSERT INTO OTC_Overview (num, loc_id, company_name, is_invoice, status, date_proc) VALUES (812, '" + loc + "', 'Co', 1, 'Processed', '2024-03-31')");
			db.Exec("INSERT INTO Customers (name) VALUES ('Skyway Air')");
			Click(main, "c1Prefs");
			RensaTra.Config.Preferences_New prefs = Get<RensaTra.Config.Preferences_New>(main, "myFrm_PrefsNew");
			List<string> said = new List<string>();
			Answering(() => Click(prefs, "cmd_QBMore"), "QB_SetCompletedItems", f =>
			{
				// With all four item boxes cleared, the first Set gets the "at least one item"
				// refusal.
				foreach (string c in new[] { "chk_OTC", "chk_POs", "chk_WOs", "chk_Deposits" }) Get<CheckBox>(f, c).Checked = false;
				said.AddRange(Answering(() => Click(f, "cmd_Set"), "", null));
				Get<CheckBox>(f, "chk_WOs").Checked = true;
				Get<C1.Win.C1Input.C1DateEdit>(f, "c1From").Value = new DateTime(2024, 3, 1);
				// The To date of 1 February comes before the From date of 1 March, which draws the
				// second refusal.
				Get<C1.Win.C1Input.C1DateEdit>(f, "c1To").Value = new DateTime(2024, 2, 1);
				said.AddRange(Answering(() => Click(f, "cmd_Set"), "", null));
				Get<CheckBox>(f, "chk_OTC").Checked = true;
				Get<C1.Win.C1Input.C1DateEdit>(f, "c1To").Value = new DateTime(2024, 3, 31);
				// The questions raised by the last Set and by button1 are answered Yes. Their
				// texts go to lists that are thrown away, so said keeps only the two refusals.
				boxAnswer = DialogResult.Yes;
				try
				{
					Answering(() => Click(f, "cmd_Set"), "", null);
					Answering(() => Click(f, "button1"), "", null);
				}
				finally { boxAnswer = DialogResult.OK; }
			});
			prefs.Close();
			main.Dispose();

			Assert.Equal(new[] { "Please select at least one item to integrate.", "Please enter a \"To\" date that is greater than the \"From\" date." }, said);
			// as 004 reads them: the W/O of the dates and the processed invoice, the customer
			Assert.Equal(1, db.Count("SELECT count(*) FROM Integ_Trans WHERE type = 'wo_overview' AND field2 = 'Completed' AND field3 = 'Q-100' AND processed = 0"));
			// Q-101 is outside the date range, so it gets no row at all.
			Assert.Equal(0, db.Count("SELECT count(*) FROM Integ_Trans WHERE type = 'wo_overview' AND field3 = 'Q-101'"));
			Assert.Equal(1, db.Count("SELECT count(*) FROM Integ_Trans WHERE type = 'otc_overview' AND field2 = 'Processed' AND field3 = '812' AND processed = 0"));
			Assert.Equal(1, db.Count("SELECT count(*) FROM Integ_Trans t, Customers c WHERE t.type = 'customers' AND t.field1 = c.id AND c.name = 'Skyway Air'"));
			Assert.Equal(2, db.Count("SELECT count(*) FROM Item_Delete_Log WHERE username = 'admin'"));
		}
	}
}
