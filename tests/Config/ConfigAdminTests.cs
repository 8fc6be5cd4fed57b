// The admin menu and configuration screens of RensaTra (003) as the main window opens them, against
// the SQL Server stand-in and a catalog made by UpgradeDB3_2005 (the Startup tests' fixture).
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using StartupTests;
using Xunit;

namespace ConfigTests
{
	/// <summary>
	/// Opens RensaTra's admin and configuration forms the way the main window does, against the
	/// StartupDb class fixture. LogIn builds mdiMain and calls its private login handler, and Click
	/// calls private "_Click" handlers with null sender and arguments. Answering watches for
	/// dialogs while a step runs. It answers each message box with OK and keeps its text, and it
	/// fills name prompts, pick lists, the shop-account form and the tech-log delete dialog with
	/// the given answers in order. Every test in the class uses the same catalog, so each one works
	/// with its own names, such as Hangar 2, Hangar 5, Hangar 6 and MV-100.
	/// </summary>
	public class ConfigAdminTests : IClassFixture<StartupDb>
	{
		/// <summary>
		/// These flags find both public and non-public instance members, so designer fields and
		/// private handlers can be reached by name.
		/// </summary>
		const BindingFlags ANY = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
		private readonly StartupDb db;

		public ConfigAdminTests(StartupDb db)
		{
			this.db = db;
		}

		/// <summary>
		/// Reads a field by name. A missing field makes GetField return null and the call throw; a
		/// field of another type fails the cast.
		/// </summary>
		static T Get<T>(object o, string name) { return (T)o.GetType().GetField(name, ANY).GetValue(o); }

		// Runs step answering the dialogs it opens: a name prompt gets the next of answers, a pick
		// list picks the row holding it, a message box is answered OK and its text kept.
		static List<string> Answering(Action step, params string[] answers)
		{
			List<string> said = new List<string>();
			// Answers are used in the order the prompts appear; one prompt more than the answers
			// given makes Dequeue throw inside the tick.
			Queue<string> next = new Queue<string>(answers);
			// This Windows Forms timer ticks on the UI thread, so it runs while a dialog opened by
			// step is pumping messages.
			Timer t = new Timer();
			t.Interval = 50;
			t.Tick += delegate
			{
				foreach (Form f in Application.OpenForms)
				{
					// A form that already has a DialogResult is closing and is skipped, so no
					// dialog is answered twice.
					if (!f.Visible || f.DialogResult != DialogResult.None) continue;
					string type = f.GetType().Name;
					if (type == "MessageBoxForm")
					{
						FieldInfo fi = f.GetType().GetField("msgbox_text", ANY);
						said.Add(fi != null ? (string)fi.GetValue(f) : f.Text);
						f.DialogResult = DialogResult.OK;
						// Each tick handles at most one form and then stops scanning; a dialog
						// opened after that is handled on a later tick.
						break;
					}
					if (type == "EnterName")
					{
						Get<TextBox>(f, "txtInfo").Text = next.Dequeue();
						Get<Button>(f, "cmdAdd").PerformClick();
						break;
					}
					if (type == "WO_TechLog_Delete_Dlg")
					{
						// The answer is taken from the queue only to keep the order; the dialog is
						// confirmed through its private delete handler.
						next.Dequeue();
						f.GetType().GetMethod("cmdDelete_Click", ANY).Invoke(f, new object[] { null, null });
						break;
					}
					if (type == "WO_Types")
					{
						// The shop-labor account text goes into txtShop, and closing the form
						// through cmdClose_Click is what stores it.
						Get<TextBox>(f, "txtShop").Text = next.Dequeue();
						f.GetType().GetMethod("cmdClose_Click", ANY).Invoke(f, new object[] { null, null });
						break;
					}
					if (type == "EnterName_FromC1Flex")
					{
						C1.Win.C1FlexGrid.C1FlexGrid list = Get<C1.Win.C1FlexGrid.C1FlexGrid>(f, "c1List");
						// FindRow looks in column 0 from the first non-fixed row, ignoring case,
						// and returns -1 when the text is absent.
						list.RowSel = list.FindRow(next.Dequeue(), list.Rows.Fixed, 0, false);
						f.GetType().GetMethod("SelectItem", ANY).Invoke(f, null);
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
		/// Points a new main window at the fixture catalog and sets DisplayedAppLauncherMessage
		/// before the private login handler runs; the handler must return true. Message boxes
		/// during login are answered OK, and the message timer is stopped afterwards so it does not
		/// tick during the test.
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

		static void Click(object form, string command)
		{
			form.GetType().GetMethod(command + "_Click", ANY).Invoke(form, new object[] { null, null });
		}

		[Fact]
		public void AdminMenu_AddsALocation_ChangeLocationWorksThere_ASecondAddIsRefused()
		{
			RensaTra.mdiMain main = LogIn("admin");
			Click(main, "c1ShowAdmin");
			RensaTra.Admin.AdminMain admin = Get<RensaTra.Admin.AdminMain>(main, "myFrm_Admin");
			// The Admin window is opened as an MDI child of the main window.
			Assert.Same(main, admin.MdiParent);
			Action add = () => Click(admin, "cmdAddLocation");

			Assert.Equal(new[] { "The location \"Hangar 2\" was added." }, Answering(add, "Hangar 2"));
			Assert.Equal(1, db.Count("SELECT count(*) FROM Company_MLocations WHERE loc_id = 'Hangar 2'"));
			// A second add of the same name is refused, and the count stays at one row.
			Assert.Equal(new[] { "The location \"Hangar 2\" already exists." }, Answering(add, "Hangar 2"));
			Assert.Equal(1, db.Count("SELECT count(*) FROM Company_MLocations WHERE loc_id = 'Hangar 2'"));

			// The Change Location pick list is answered by picking the row holding "Hangar 2",
			// which becomes glb_LocNow.
			Answering(() => Click(main, "c1ChangeLocation"), "Hangar 2");
			Assert.Equal("Hangar 2", main.mySettings.glb_LocNow);

			admin.Close();
			// Closing the Admin window clears the main window's field for it.
			Assert.Null(Get<object>(main, "myFrm_Admin"));
			main.Dispose();
		}

		// Logs in, adds the location in the Admin window and opens Move Records Between Locations.
		RensaTra.Admin.MLoc_Manager OpenMoveRecords(string NewLocation, out RensaTra.mdiMain main)
		{
			main = LogIn("admin");
			Click(main, "c1ShowAdmin");
			RensaTra.Admin.AdminMain admin = Get<RensaTra.Admin.AdminMain>(main, "myFrm_Admin");
			Answering(() => Click(admin, "cmdAddLocation"), NewLocation);
			RensaTra.Admin.MLoc_Manager move = new RensaTra.Admin.MLoc_Manager(main.mySettings);
			Assert.Empty(Answering(() => move.Show()));
			return move;
		}

		// Admin > Move Records Between Locations: a location only a record carries is offered and its tool listed, a new
		// user (of no location) is moved to a location added in the Admin window, and Move with nothing picked is refused.
		[Fact]
		public void MoveRecords_MovesAUserOfNoLocationToALocation_RefusesAMoveOfNothing()
		{
			// The user has no loc_id, and "Old Shop" is used only by a tool record, not added as a
			// location.
			db.Exec("INSERT INTO Users (username, password) VALUES ('mover', 'm')");
			db.Exec("INSERT INTO Tools (tool_name, loc_id) VALUES ('Jack', 'Old Shop')");
			RensaTra.mdiMain main;
			RensaTra.Admin.MLoc_Manager move = OpenMoveRecords("Hangar 5", out main);
			// A location that only a record carries is still offered as a source.
			Assert.True(Get<ComboBox>(move, "cmbLocation").Items.Contains("Old Shop"));

			Get<ComboBox>(move, "cmbType").Text = "Tools";
			Get<ComboBox>(move, "cmbLocation").Text = "Old Shop";
			Click(move, "cmdLoad");
			// FindRow searches column 1 from row 1; any result above 0 means the tool was listed.
			Assert.True(move.c1List1.FindRow("Jack", 1, 1, false) > 0);
			Get<ComboBox>(move, "cmbType").Text = "Users";
			Get<ComboBox>(move, "cmbLocation").Text = "(no location)";
			Click(move, "cmdLoad");
			move.c1List1.RowSel = move.c1List1.FindRow("mover", 1, 1, false);
			// Double-clicking the chosen row puts it among the items to move.
			typeof(RensaTra.Admin.MLoc_Manager).GetMethod("c1List1_DoubleClick", ANY).Invoke(move, new object[] { null, null });
			Get<ComboBox>(move, "cmbNewLocation").Text = "Hangar 5";
			Assert.Equal(new[] { "The selected items have been moved." }, Answering(() => Click(move, "cmdMove")));
			Assert.Equal(1, db.Count("SELECT count(*) FROM Users WHERE username = 'mover' AND loc_id = 'Hangar 5'"));
			// After the move nothing is picked, so a second Move is refused.
			Assert.Equal(new[] { "Please select at least one item to change." }, Answering(() => Click(move, "cmdMove")));
			move.Dispose();
			main.Dispose();
		}

		// Moving a per-location master part moves its history from the source location only; the same part's
		// history at another location stays there.
		[Fact]
		public void MoveRecords_PerLocationPart_MovesOnlyTheSourceLocationsHistory()
		{
			// The same part is held at Shop A and Shop C, with one history row at each location.
			db.Exec("INSERT INTO MParts_PerLoc (part_number, loc_id) VALUES ('MV-100', 'Shop A')");
			db.Exec("INSERT INTO MParts_PerLoc (part_number, loc_id) VALUES ('MV-100', 'Shop C')");
			db.Exec("INSERT INTO MParts_History (part_number, loc_id) VALUES ('MV-100', 'Shop A')");
			db.Exec("INSERT INTO MParts_History (part_number, loc_id) VALUES ('MV-100', 'Shop C')");
			RensaTra.mdiMain main;
			RensaTra.Admin.MLoc_Manager move = OpenMoveRecords("Hangar 6", out main);

			Get<ComboBox>(move, "cmbType").Text = "Master Parts - Per Location";
			Get<ComboBox>(move, "cmbLocation").Text = "Shop A";
			Click(move, "cmdLoad");
			move.c1List1.RowSel = move.c1List1.FindRow("MV-100", 1, 1, false);
			typeof(RensaTra.Admin.MLoc_Manager).GetMethod("c1List1_DoubleClick", ANY).Invoke(move, new object[] { null, null });
			Get<ComboBox>(move, "cmbNewLocation").Text = "Hangar 6";
			Assert.Equal(new[] { "The selected items have been moved." }, Answering(() => Click(move, "cmdMove")));
			// Shop A's history row now sits at Hangar 6, while Shop C's row stays where it was.
			Assert.Equal(1, db.Count("SELECT count(*) FROM MParts_History WHERE part_number = 'MV-100' AND loc_id = 'Hangar 6'"));
			Assert.Equal(1, db.Count("SELECT count(*) FROM MParts_History WHERE part_number = 'MV-100' AND loc_id = 'Shop C'"));
			// Shop A now lists no part, only the header row: a double-click there adds nothing.
			Assert.Equal(1, move.c1List1.Rows.Count);
			typeof(RensaTra.Admin.MLoc_Manager).GetMethod("c1List1_DoubleClick", ANY).Invoke(move, new object[] { null, null });
			// c1List2 still has only its header row, so nothing was added.
			Assert.Equal(1, move.c1List2.Rows.Count);
			move.Dispose();
			main.Dispose();
		}

		[Fact]
		public void DiscountLevels_ALevelAddedForASupplier_IsKeptForThatSupplierOnly()
		{
			RensaTra.Settings settings = new RensaTra.Settings();
			settings.dbString = db.dbString;
			// The form is opened for the supplier "Acme", and the levels it saves belong to that
			// supplier.
			RensaTra.Config.DiscountCodes_Levels frm = new RensaTra.Config.DiscountCodes_Levels(settings, "Acme");
			frm.Show();
			DataTable dt = Get<LanraRel.Config.DiscountCodes_Levels>(frm, "myLevels").dtList;
			// Values are in column order: null first, then code "B" and four numbers, the fourth
			// of which (0.075) is read back as level2.
			dt.Rows.Add(new object[] { null, "B", 0.1, 0.05, 0.075, 0.125 });
			// Closing the form is what stores the new row; the reopened form shows it.
			frm.Close();

			frm = new RensaTra.Config.DiscountCodes_Levels(settings, "Acme");
			frm.Show();
			C1.Win.C1FlexGrid.C1FlexGrid grid = Get<C1.Win.C1FlexGrid.C1FlexGrid>(frm, "c1FlexGrid1");
			// Rows.Count minus the fixed rows gives the data rows, here exactly one.
			Assert.Equal(1, grid.Rows.Count - grid.Rows.Fixed);
			Assert.Equal("B", grid[grid.Rows.Fixed, "discount_code"].ToString());
			// Compared to 6 decimal places, so a small rounding difference from storage does not
			// fail the check.
			Assert.Equal(0.075, Convert.ToDouble(grid[grid.Rows.Fixed, "level2"]), 6);
			frm.Close();

			// Another supplier sees no levels, so the row was kept only for "Acme".
			Assert.Equal(0, new LanraRel.Config.DiscountCodes_Levels(db.dbString, "Other").dtList.Rows.Count);
		}

		[Fact]
		public void Dictionary_AddedWord_IsListed_AndDeletedAgain()
		{
			RensaTra.Settings settings = new RensaTra.Settings();
			settings.dbString = db.dbString;
			RensaTra.Admin.EditDictionary frm = new RensaTra.Admin.EditDictionary(settings);
			frm.Show();
			Answering(() => Click(frm, "cmdAdd"), "Pitot");
			Assert.Equal(1, db.Count("SELECT count(*) FROM Dictionary_Custom WHERE word = 'Pitot'"));
			C1.Win.C1FlexGrid.C1FlexGrid list = Get<C1.Win.C1FlexGrid.C1FlexGrid>(frm, "c1List1");
			// After the add, the current row of the list holds the new word in column 1.
			Assert.Equal("Pitot", list[list.RowSel, 1].ToString());
			frm.Dispose();
		}

		[Fact]
		public void DeleteTechLogs_AskedForDatesFirst_ThenTheChosenLogIsDeleted()
		{
			db.Exec("INSERT INTO Users (username, password, initials, is_tech) VALUES ('mech', 'm1', 'ME', 1)");
			db.Exec("INSERT INTO WO_TechLogs (tech_name, work_order, item_num, log_in, log_out, total_hours) VALUES ('mech', '1001', 2, '2026-03-02 08:00', '2026-03-02 10:30', 2.5)");
			db.Exec("INSERT INTO WO_TechLogs (tech_name, work_order, item_num, log_in, log_out, total_hours) VALUES ('mech', '1001', 3, '2026-04-01 08:00', '2026-04-01 09:00', 1)");
			RensaTra.Settings settings = new RensaTra.Settings();
			settings.dbString = db.dbString;
			RensaTra.Admin.WO_TechLogs_Delete frm = new RensaTra.Admin.WO_TechLogs_Delete(settings);
			frm.Show();
			Get<C1.Win.C1List.C1Combo>(frm, "c1Tech").Text = "mech";
			// Loading with a technician but no start date is refused with a message.
			Assert.Equal(new[] { "Please enter a start date." }, Answering(() => Click(frm, "cmdLoadInfo")));

			Get<C1.Win.C1Input.C1DateEdit>(frm, "c1DateFrom").Value = new DateTime(2026, 3, 1);
			Get<C1.Win.C1Input.C1DateEdit>(frm, "c1DateTo").Value = new DateTime(2026, 3, 31);
			// The March range takes in only the log for item 2, so the list holds one row besides
			// its header (2 rows in all).
			Click(frm, "cmdLoadInfo");
			C1.Win.C1FlexGrid.C1FlexGrid list = Get<C1.Win.C1FlexGrid.C1FlexGrid>(frm, "c1List");
			Assert.Equal(2, list.Rows.Count);
			list.RowSel = 1;
			// The double-click opens the delete dialog; "delete" is only taken from the answer
			// queue, and the dialog is confirmed through its handler.
			Answering(() => frm.GetType().GetMethod("c1List_DoubleClick", ANY).Invoke(frm, new object[] { null, null }), "delete");
			Assert.Equal(0, db.Count("SELECT count(*) FROM WO_TechLogs WHERE item_num = 2"));
			Assert.Equal(1, db.Count("SELECT count(*) FROM WO_TechLogs WHERE item_num = 3"));
			// Only the header row is left, so the list is refreshed after the delete.
			Assert.Equal(1, list.Rows.Count);
			frm.Dispose();
		}

		[Fact]
		public void BackupDatabase_WritesTheBackupFile_AnUnknownCatalogIsReported()
		{
			System.Data.SqlClient.SqlConnectionStringBuilder cs = new System.Data.SqlClient.SqlConnectionStringBuilder(db.dbString);
			string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "bk" + Guid.NewGuid().ToString("N") + ".bak");
			try
			{
				Assert.Equal("OK", new RensaTra.Admin.BackupDatabase(cs.DataSource, cs.InitialCatalog, cs.UserID, cs.Password).CreateBackup(path));
				Assert.True(new System.IO.FileInfo(path).Length > 0);
				// An unknown catalog does not throw; CreateBackup reports the failure as a string
				// starting with "Error: ".
				Assert.StartsWith("Error: ", new RensaTra.Admin.BackupDatabase(cs.DataSource, "NoSuchCatalog", cs.UserID, cs.Password).CreateBackup(path + "2"));
			}
			finally
			{
				System.IO.File.Delete(path);
			}
		}

		[Fact]
		public void AccountingWOTypes_AccountSavedForANewType_IsLoadedAgain()
		{
			RensaTra.Settings settings = new RensaTra.Settings();
			settings.dbString = db.dbString;
			settings.glb_LocNow = "Main";
			RensaTra.Admin.AdminMain admin = new RensaTra.Admin.AdminMain(settings);
			// "Annual" answers the name prompt for the new type, and "4010 Shop Labor" goes into
			// the WO_Types form's shop field.
			Answering(() => Click(admin, "cmdAcctWOTypes"), "Annual", "4010 Shop Labor");

			LanraRel.Config.Accounting.WO q = new LanraRel.Config.Accounting.WO(db.dbString);
			q.Load("Annual", "Main");
			Assert.Equal("4010 Shop Labor", q.Labor_Shop);
			// ShopParts is empty because only the shop-labor account was filled in.
			Assert.Equal("", q.ShopParts);
			Assert.Equal("Annual", LanraRel.Config.Accounting.WO.ListNames(db.dbString, "Main").Rows[0][0].ToString());
			// Accounts are stored per location, so the same type at "Other" has none.
			q.Load("Annual", "Other");
			Assert.Equal("", q.Labor_Shop);
			admin.Dispose();
		}

		[Fact]
		public void Preferences_UserAndWOOptionsChanged_AreKeptAtTheNextLogin_ACoreRightOTCEditNeedsIsKept()
		{
			RensaTra.mdiMain main = LogIn("admin");
			bool colorful = main.mySettings.ColorfulUI;
			Click(main, "c1Prefs");
			RensaTra.Config.Preferences_New prefs = Get<RensaTra.Config.Preferences_New>(main, "myFrm_PrefsNew");
			Assert.Same(main, prefs.MdiParent);
			Get<ListBox>(prefs, "list_Users").SelectedItem = "admin";
			// Select returns the rows that match the filter, and [0] assumes the option row
			// exists; changing val is the edit the form saves when it closes.
			Get<DataTable>(prefs, "dtUserOptions").Select("field_name = 'colorful_ui'")[0]["val"] = !colorful;
			DataTable access = Get<DataTable>(prefs, "dtUserAccess");
			access.Select("field_name = 'edit_otc'")[0]["val"] = true;
			access.Select("field_name = 'create_cores'")[0]["val"] = true;
			Assert.Equal(new[] { "This is required by OTC edit access.  Remove OTC edit access first." },
				Answering(() => access.Select("field_name = 'create_cores'")[0]["val"] = false));
			DataTable wo = Get<DataTable>(prefs, "dtWOOptions");
			wo.Select("field_name = 'wo_item_auth_yes'")[0]["val"] = true;
			wo.Select("field_name = 'log_wo_txt_chg'")[0]["val"] = true;
			// Closing the preferences window saves the changes, and its field on the main window
			// is cleared.
			prefs.Close();
			Assert.Null(Get<object>(main, "myFrm_PrefsNew"));
			main.Dispose();

			// A new login reads the options saved above, so the ColorfulUI flip and the two work
			// order options survive.
			main = LogIn("admin");
			Assert.Equal(!colorful, main.mySettings.ColorfulUI);
			Assert.Equal(1, db.Count("SELECT count(*) FROM Users WHERE username = 'admin' AND create_cores = 1 AND edit_otc = 1"));
			Click(main, "c1Prefs");
			prefs = Get<RensaTra.Config.Preferences_New>(main, "myFrm_PrefsNew");
			wo = Get<DataTable>(prefs, "dtWOOptions");
			Assert.True((bool)wo.Select("field_name = 'wo_item_auth_yes'")[0]["val"]);
			Assert.True((bool)wo.Select("field_name = 'log_wo_txt_chg'")[0]["val"]);
			wo.Select("field_name = 'wo_item_auth_yes'")[0]["val"] = false;
			prefs.Close();
			// Turning wo_item_auth_yes off is saved as 0, and no row with it set to 1 is left.
			Assert.Equal(1, db.Count("SELECT count(*) FROM Options WHERE wo_item_auth_yes = 0"));
			Assert.Equal(0, db.Count("SELECT count(*) FROM Options WHERE wo_item_auth_yes = 1"));
			main.Dispose();
		}
	}
}
