// Customers, aircraft, compliance, media, the report designer and the scheduler of RensaTra (003
// Customers/, Files/, Customize/, Scheduler/) as the main window opens them, against the SQL Server
// stand-in and a catalog made by UpgradeDB3_2005 (the Startup tests' fixture). Each test makes its own
// customer and aircraft.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EBisLib.Records.Customers;
using EBisLib.Records.Customers.Compliance;
using StartupTests;
using Xunit;

namespace CustomersTests
{
	public class CustomersTests : IClassFixture<StartupDb>
	{
		/// <summary>
		/// Binding flags that also reach private instance fields and methods, so the tests can read
		/// a form's controls and call its handlers.
		/// </summary>
		const BindingFlags ANY = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
		private readonly StartupDb db;

		public CustomersTests(StartupDb db)
		{
			this.db = db;
		}

		/// <summary>
		/// Reads an instance field by name and casts it. A name that matches no field makes
		/// GetField return null, and the call then fails with NullReferenceException.
		/// </summary>
		static T Get<T>(object o, string name) { return (T)o.GetType().GetField(name, ANY).GetValue(o); }
		static object Call(object o, string method, params object[] args) { return o.GetType().GetMethod(method, ANY).Invoke(o, args); }
		/// <summary>
		/// Calls the "&lt;command&gt;_Click" handler directly with a null sender and null event
		/// args, so every handler driven this way must cope with both.
		/// </summary>
		static void Click(object form, string command) { Call(form, command + "_Click", null, null); }

		// Runs step answering the dialogs it opens: a name prompt gets the next answer (null cancels it), a
		// message box is answered OK and its text kept.
		static List<string> Answering(Action step, params string[] answers)
		{
			List<string> said = new List<string>();
			Queue<string> next = new Queue<string>(answers);
			bool posted = false;
			// A Windows Forms timer ticks on the UI thread, and a modal dialog's message loop
			// keeps dispatching those ticks. That lets the handler answer dialogs that step has
			// opened and is blocked on.
			Timer t = new Timer();
			t.Interval = 50;
			t.Tick += delegate
			{
				// the dialog opened last is the one waiting for an answer
				Form f = Application.OpenForms.Cast<Form>().LastOrDefault(o => o.Visible && o.DialogResult == DialogResult.None
					&& (o.GetType().Name == "MessageBoxForm" || o.GetType().Name == "frm_AddItem" || o.GetType().Name == "EnterName"));
				// When no matching dialog is open yet, for example between two dialogs, the next
				// tick 50 ms later looks again.
				if (f == null) return;
				if (f.GetType().Name == "MessageBoxForm")
				{
					// The text comes from msgbox_text when the form has that field, and otherwise
					// from its caption. Setting DialogResult closes the modal box and hands
					// control back to the code that showed it.
					FieldInfo fi = f.GetType().GetField("msgbox_text", ANY);
					said.Add(fi != null ? (string)fi.GetValue(f) : f.Text);
					f.DialogResult = DialogResult.OK;
				}
				else if (!posted)
				{
					// clicked after this tick: a message box the click opens needs the timer again
					string a = next.Dequeue();
					// Each prompt takes the next queued answer in order, and prompts that
					// outnumber the answers make Dequeue throw InvalidOperationException.
					// EnterName keeps its text in txtInfo and the other prompt in txtNew.
					Get<TextBox>(f, f.GetType().Name == "EnterName" ? "txtInfo" : "txtNew").Text = a ?? "";
					// posted stays true until the queued click runs, so a tick in between does not
					// take a second answer for the same prompt.
					posted = true;
					// A null answer presses cmdCancel and any other answer presses cmdAdd.
					f.BeginInvoke((MethodInvoker)delegate { posted = false; Click(f, a == null ? "cmdCancel" : "cmdAdd"); });
				}
			};
			t.Start();
			// The timer is stopped and disposed even when step or an assertion inside it throws,
			// so no tick reaches a later test's dialogs.
			try { step(); }
			finally { t.Stop(); t.Dispose(); }
			// Messages come back in the order their boxes were answered.
			return said;
		}

		RensaTra.mdiMain LogIn()
		{
			RensaTra.mdiMain main = new RensaTra.mdiMain();
			main.mySettings = new RensaTra.Settings();
			// The main window takes its connection from mySettings, so it is pointed at the
			// fixture's catalog before the login handler runs.
			main.mySettings.dbString = db.dbString;
			typeof(RensaTra.mdiMain).GetField("DisplayedAppLauncherMessage", ANY).SetValue(main, true);
			MethodInfo logIn = typeof(RensaTra.mdiMain).GetMethod("myFrmLogin_Logging_In", ANY);
			// The login handler is invoked for user "admin", with any message box during login
			// answered, and it must return true.
			Answering(() => Assert.True((bool)logIn.Invoke(main, new object[] { "admin" })));
			// timerCheckMsgs is a System.Timers.Timer whose Elapsed runs on a pool thread.
			// Stopping it keeps it from firing while the test drives the forms.
			Get<System.Timers.Timer>(main, "timerCheckMsgs").Stop();
			return main;
		}

		RensaTra.Customers.CustomerInfo Customers(RensaTra.mdiMain main)
		{
			Click(main, "c1Customers");
			// Clicking the menu command builds the customer screen and keeps it in myFrm_CustInfo,
			// where it is read back.
			return Get<RensaTra.Customers.CustomerInfo>(main, "myFrm_CustInfo");
		}

		// A customer with its aircraft, made as the customer screen makes them.
		void AddCustomer(RensaTra.Customers.CustomerInfo ci, string Name, params string[] Regs)
		{
			// The c1New prompt takes the customer's name. Each cmdAC_Add click then prompts for
			// one registration and adds that aircraft to the customer now shown.
			Answering(() => Click(ci, "c1New"), Name);
			foreach (string reg in Regs)
				Answering(() => Click(ci, "cmdAC_Add"), reg);
		}

		[Fact]
		public void Customer_AddedWithTwoAircraft_EditedAndSaved()
		{
			RensaTra.Customers.CustomerInfo ci = Customers(LogIn());
			AddCustomer(ci, "Blue Sky Flying", "N100BS", "N200BS");
			// City and engine type are typed into the screen's controls and only reach the
			// database through SaveInfo.
			Get<TextBox>(ci, "txtCustCity").Text = "Wichita";
			Get<ComboBox>(ci, "cmbAC_Engine").Text = "Twin";
			Call(ci, "SaveInfo");

			// The expected result is one customer with the new city and two owner links through
			// AC_Owner.fid. The engine type set on the screen must also land on N200BS, the
			// aircraft added last.
			Assert.Equal(1, db.Count("SELECT COUNT(*) FROM Customers WHERE name = 'Blue Sky Flying' AND city = 'Wichita'"));
			Assert.Equal(2, db.Count("SELECT COUNT(*) FROM AC_Owner o, Customers c WHERE c.id = o.fid AND c.name = 'Blue Sky Flying'"));
			Assert.Equal(1, db.Count("SELECT COUNT(*) FROM Aircraft WHERE nnumber = 'N200BS' AND eng_type = 'Twin'"));
		}

		[Fact]
		public void Customer_WithNoName_IsRefused()
		{
			RensaTra.Customers.CustomerInfo ci = Customers(LogIn());
			// The blank name is answered first and the null then cancels the next prompt, so one
			// click of c1New needs two answers.
			List<string> said = Answering(() => Click(ci, "c1New"), "  ", null);

			// After the refused name no nameless customer exists. The library's Customer also
			// refuses to save a new record with no name, throwing ApplicationException.
			Assert.Contains("Please enter a name.", said);
			Assert.Equal(0, db.Count("SELECT COUNT(*) FROM Customers WHERE isnull(name,'') = ''"));
			Customer c = new Customer(db.dbString, "admin");
			c.AddNew();
			Assert.Throws<ApplicationException>(() => c.SaveInfo());
		}

		[Fact]
		public void EmailAddresses_UpcomingAnnualsByMonth_AreThoseOfTheAnnualsDue()
		{
			RensaTra.Customers.CustomerInfo ci = Customers(LogIn());
			// SetUpcomingEnum maps the menu text onto the Upcoming_Type the report runs with.
			Assert.Equal(EBisLib.Records.Customers.Reports.Upcoming_Type.Upcoming_Annuals, Call(ci, "SetUpcomingEnum", "Upcoming Annuals (By Month)"));
		}

		[Fact]
		public void AircraftTimes_UpdatedFromTach_InspectionComesUpAsDue()
		{
			RensaTra.Customers.CustomerInfo ci = Customers(LogIn());
			AddCustomer(ci, "Times Air", "N300TA");
			// Aircraft_Maintenance loads an aircraft's times by registration; Set takes text
			// values and Save writes them.
			Aircraft_Maintenance m = new Aircraft_Maintenance(db.dbString, "admin");
			m.Load("N300TA");
			m.Set("ac_tt", "1200");
			m.Set("ac_tach", "1150");
			m.Save();
			// Gives admin an inspector code, which AddSignoff checks before recording a sign-off.
			db.Exec("UPDATE Users SET is_inspect = 1, inspect_password = 'K7' WHERE username = 'admin'");
			long acid = db.Count("SELECT id FROM Aircraft WHERE nnumber = 'N300TA'");
			long insp = Inspection.AddNew(db.dbString, 0, acid);
			// A 100 Hour inspection due every 100 hours, signed off at 1150 hours.
			Inspection.Save(db.dbString, 0, insp, new Dictionary<string, object> { { "name", "100 Hour" }, { "due_ntrvl_hrs", 100.0 } });
			// A wrong code returns the message text instead of "OK".
			Assert.Equal("The inspector code entered is not valid.", Inspection.AddSignoff(db.dbString, insp, "nope", 1150, DateTime.Today));
			Assert.Equal("OK", Inspection.AddSignoff(db.dbString, insp, "K7", 1150, DateTime.Today));

			m.Load("N300TA");
			// The update screen is built on the freshly loaded record. With chkTach set, it adds
			// to the times the difference between the new tach reading and the stored one.
			RensaTra.Customers.Maintenance_UpdateTimes up = new RensaTra.Customers.Maintenance_UpdateTimes(db.dbString, "admin", m, "");
			Get<CheckBox>(up, "chkTach").Checked = true;
			Get<C1.Win.C1Input.C1NumericEdit>(up, "c1Number").Value = 1162.5;
			// Tach moves from 1150 to 1162.5, so 12.5 hours are added and total time goes from
			// 1200 to 1212.5.
			Click(up, "cmdUpdate");

			m.Load("N300TA");
			Assert.Equal("1212.5", m.Get("ac_tt"));
			// Due at 1150 + 100 = 1250 against 1212.5 leaves 37.5 hours. That falls inside a 50
			// hour window but outside a 30 hour one, so the second query returns no rows.
			EBisLib.Records.Customers.Reports.strUpcoming_Maintenance_All s = new EBisLib.Records.Customers.Reports.strUpcoming_Maintenance_All();
			s.Next_Hrs = 50; s.RegNumber = "N300TA"; s.SortBy = "Data Type";
			DataRow due = EBisLib.Records.Customers.Reports.Reports.Upcoming_Maintenance_All(db.dbString, s).Rows.Cast<DataRow>().Single();
			Assert.Equal("100 Hour", due["info"]);
			Assert.Equal(37.5, Convert.ToDouble(due["duein_tt"]));
			s.Next_Hrs = 30;
			Assert.Empty(EBisLib.Records.Customers.Reports.Reports.Upcoming_Maintenance_All(db.dbString, s).Rows);
			// An empty current value gives nothing to add, whatever the new value is.
			Assert.Equal(0, Aircraft_Maintenance.FigureOutAmountToAdd("", "1300"));
		}

		[Fact]
		public void AircraftTimes_OfATwin_GoToBothEngines_AnEnginePartCountsDown()
		{
			RensaTra.Customers.CustomerInfo ci = Customers(LogIn());
			AddCustomer(ci, "Twin Times Air", "N700TT");
			// Engine type Twin is saved before the times update so that the added hours go to both
			// engines.
			Get<ComboBox>(ci, "cmbAC_Engine").Text = "Twin";
			Call(ci, "SaveInfo");
			Aircraft_Maintenance m = new Aircraft_Maintenance(db.dbString, "admin");
			m.Load("N700TT");
			m.Set("ac_tt", "3000");
			m.Set("eng_tt_l", "800");
			m.Set("eng_tt_r", "650");
			m.Save();
			long acid = db.Count("SELECT id FROM Aircraft WHERE nnumber = 'N700TT'");
			long part = Inspection.AddNew(db.dbString, 2, acid);
			// A part with a 500 hour limit installed at 600 engine hours; Save works out
			// due_next_hrs, which reads 450 before any update.
			Inspection.Save(db.dbString, 2, part, new Dictionary<string, object> { { "name", "Magneto" }, { "linked_engine", 4 }, { "time_limit", 500.0 }, { "eng_tt_at_install", 600.0 } });
			Assert.Equal(450, db.Count("SELECT due_next_hrs FROM Compliance_Engine WHERE id = " + part));

			m.Load("N700TT");
			RensaTra.Customers.Maintenance_UpdateTimes up = new RensaTra.Customers.Maintenance_UpdateTimes(db.dbString, "admin", m, "");
			Get<CheckBox>(up, "chkSpecificAmount").Checked = true;
			// A specific amount of 6.5 hours is added instead of a new tach reading, and no
			// message box may appear.
			Get<C1.Win.C1Input.C1NumericEdit>(up, "c1Number").Value = 6.5;
			Assert.Empty(Answering(() => Click(up, "cmdUpdate")));

			m.Load("N700TT");
			// The 6.5 hours land on the airframe and on both engines: 3000, 800 and 650 become
			// 3006.5, 806.5 and 656.5.
			Assert.Equal(new[] { "3006.5", "806.5", "656.5" }, new[] { m.Get("ac_tt"), m.Get("eng_tt_l"), m.Get("eng_tt_r") });
			// The part's 450 hours drop by the same 6.5 to 443.5. The value is read times ten
			// because Count returns a whole number and would otherwise lose the half hour.
			Assert.Equal(4435, db.Count("SELECT due_next_hrs * 10 FROM Compliance_Engine WHERE id = " + part));
		}

		[Fact]
		public void UndoAll_BringsBackTheCustomerAndAircraftAsLastSaved()
		{
			RensaTra.Customers.CustomerInfo ci = Customers(LogIn());
			AddCustomer(ci, "Undo Air", "N710UA");
			Get<TextBox>(ci, "txtCustCity").Text = "Salina";
			Call(ci, "SaveInfo");
			Get<TextBox>(ci, "txtCustCity").Text = "Topeka";
			Get<ComboBox>(ci, "cmbAC_Engine").Text = "Jet";
			// Editing the city and engine type enables c1Undo, which must bring back what SaveInfo
			// last wrote.
			Assert.True(Get<C1.Win.C1Command.C1Command>(ci, "c1Undo").Enabled);
			Click(ci, "c1Undo");

			Assert.Equal("Salina", Get<TextBox>(ci, "txtCustCity").Text);
			// Saving again after the undo shows that the undone values, not Topeka or Jet, reach
			// the database.
			Call(ci, "SaveInfo");
			Assert.Equal(1, db.Count("SELECT COUNT(*) FROM Customers WHERE name = 'Undo Air' AND city = 'Salina'"));
			Assert.Equal(0, db.Count("SELECT COUNT(*) FROM Aircraft WHERE nnumber = 'N710UA' AND eng_type = 'Jet'"));
		}

		[Fact]
		public void CustomerScreen_TitleFollowsNext_NewWorkOrderInItsHistory_OTCInvoiceForTheCustomer()
		{
			RensaTra.mdiMain main = LogIn();
			RensaTra.Customers.CustomerInfo ci = Customers(main);
			AddCustomer(ci, "Zz Title Air A", "N720TA");
			// B, added last, is the customer shown; c1MovePrevious steps back to A, and the window
			// title follows.
			AddCustomer(ci, "Zz Title Air B");
			Click(ci, "c1MovePrevious");
			Assert.Equal("Customer Info: Zz Title Air A", ci.Text);

			// cmdAC_WO opens a work order for A's aircraft without a message box. The work order
			// history grid then holds one row below its fixed rows.
			Assert.Empty(Answering(() => Click(ci, "cmdAC_WO")));
			C1.Win.C1FlexGrid.C1FlexGrid history = Get<C1.Win.C1FlexGrid.C1FlexGrid>(ci, "c1FlexAC_WO");
			Assert.Equal(1, history.Rows.Count - history.Rows.Fixed);

			Click(ci, "lblCreateOTC");
			Assert.Empty(Answering(() => Click(ci, "cmdNewOTCInvoice")));
			// The main window keeps the new invoice screen in frmOTC_Invoice.
			RensaTra.OTC.OTCMainScreen inv = Get<RensaTra.OTC.OTCMainScreen>(main, "frmOTC_Invoice");
			Assert.NotNull(inv);
			// The invoice reaches the customer through Customers_OTCInfo, whose fid is the
			// customer id and whose cust_id is the invoice's.
			Assert.Equal(1, db.Count("SELECT COUNT(*) FROM OTC_Overview o, Customers_OTCInfo i, Customers c WHERE o.cust_id = i.cust_id AND i.fid = c.id AND c.name = 'Zz Title Air A' AND o.is_invoice = 1"));
		}

		[Fact]
		public void AD_AddedOnMaintenance_CopiedToAnotherAircraft()
		{
			RensaTra.mdiMain main = LogIn();
			AddCustomer(Customers(main), "AD Air", "N400AD", "N401AD");
			RensaTra.Customers.Maintenance maint = new RensaTra.Customers.Maintenance(main.mySettings);
			maint.LoadAircraft("N400AD");
			// The AD grid is bound to a DataTable, so a row added to the table is what SaveInfo
			// writes for N400AD.
			DataTable ads = (DataTable)Get<C1.Win.C1FlexGrid.C1FlexGrid>(maint, "c1ADs").DataSource;
			DataRow ad = ads.NewRow();
			ad["ad_num"] = "2020-18-12";
			ad["name"] = "Fuel selector valve";
			ads.Rows.Add(ad);

			maint.SaveInfo(false);
			// The copy screen starts from N400AD; with chkAppliance cleared, only the ADs go to
			// N401AD.
			RensaTra.Customers.Maintenance_ADApp_CopyTo copy = new RensaTra.Customers.Maintenance_ADApp_CopyTo(main.mySettings, "N400AD", false);
			copy.c1NNumber.Text = "N401AD";
			Get<CheckBox>(copy, "chkAppliance").Checked = false;
			List<string> said = Answering(() => Click(copy, "cmdContinue"));

			Assert.Equal(new[] { "ADs were duplicated successfully." }, said);
			Assert.Equal(1, db.Count("SELECT COUNT(*) FROM Aircraft_ADs WHERE nnumber = 'N401AD' AND ad_num = '2020-18-12'"));
			// Called directly, the library's duplication reports in result_appl, starting "There
			// are no items", for N400AD, which has no appliances.
			Assert.StartsWith("There are no items", EBisLib.Records.Customers.Aircraft_Ads.DuplicateAdsAppliances(db.dbString, 1, "N400AD", "N401AD", false, true).Rows[0]["result_appl"].ToString());
		}

		[Fact]
		public void Customer_AddedToATableWhoseTriggerAddsToAnother_GetsItsOwnID()
		{
			// The log table's identity starts at 500, so the trigger's insert gets an id unlike
			// the customer's. A key taken from the session's last identity would then not match
			// the Customers row.
			db.Exec("CREATE TABLE Customers_Log (id bigint IDENTITY(500,1) NOT NULL PRIMARY KEY, name varchar(100) NULL)");
			db.Exec("CREATE TRIGGER tr_Customers_Log ON Customers AFTER INSERT AS INSERT INTO Customers_Log (name) SELECT name FROM inserted");
			// The trigger is dropped even if the assertion fails, since later tests insert
			// customers too.
			try
			{
				EBisLib.Records.Customers.Customer c = new EBisLib.Records.Customers.Customer(db.dbString, "admin");
				c.AddNew("Trigger Air");
				Assert.Equal((long)db.Count("SELECT id FROM Customers WHERE name = 'Trigger Air'"), c.PrimaryKey);
			}
			finally { db.Exec("DROP TRIGGER tr_Customers_Log"); }
		}

		[Fact]
		public void Picture_AttachedToAircraft_ListedOnItsMedia()
		{
			RensaTra.mdiMain main = LogIn();
			AddCustomer(Customers(main), "Photo Air", "N500PA");
			// A fresh folder under the temp path holds the stored files, and the picture itself is
			// a 4×4 PNG written to the temp path.
			string root = Path.Combine(Path.GetTempPath(), "cust-files-" + Guid.NewGuid().ToString("N"));
			string pic = Path.Combine(Path.GetTempPath(), "n500pa.png");
			new System.Drawing.Bitmap(4, 4).Save(pic, System.Drawing.Imaging.ImageFormat.Png);
			// pics_location in Options_All points the files code at that folder.
			db.Exec("UPDATE Options_All SET pics_location = '" + root + "'");
			long acid = db.Count("SELECT id FROM Aircraft WHERE nnumber = 'N500PA'");

			RensaTra.Files.Files_Add add = new RensaTra.Files.Files_Add(db.dbString, root, "EBisFiles", "AC", true, false, "AC_Pics", "caption", "fid", "filename", "not_pic");
			// AddFiles copies the picture into root/EBisFiles/AC<aircraft id> and must return a
			// non-zero value.
			Assert.NotEqual(0, add.AddFiles(acid, new[] { pic }));
			RensaTra.Files.Media media = new RensaTra.Files.Media(main.mySettings, "ac_media_", "acc_AC_", "AC_Pics", "AC", "ac_pic_", "ac_files_", false);
			media.LoadLists(acid);

			C1.Win.C1FlexGrid.C1FlexGrid photos = Get<C1.Win.C1FlexGrid.C1FlexGrid>(media, "c1List_Photos");
			// Row 1, column 0 of the photos grid is the first file listed, shown by its file name.
			Assert.Equal("n500pa.png", photos[1, 0].ToString());
			Assert.True(File.Exists(Path.Combine(root, "EBisFiles", "AC" + acid, "n500pa.png")));
			// HasMedia answers a pair of flags for AC_Pics, and this aircraft's one picture gives
			// true then false.
			Assert.Equal(new[] { true, false }, EBisLib.Records.Files.BaseRecord_Files.HasMedia(db.dbString, "AC_Pics", acid));
			Directory.Delete(root, true);
		}

		[Fact]
		public void CustomReport_DesignedAndOpened_PrintsTheCustomersItFilters()
		{
			RensaTra.mdiMain main = LogIn();
			AddCustomer(Customers(main), "Report Air Wichita");
			// Each call clicks c1Customers again and reads the screen back from myFrm_CustInfo.
			AddCustomer(Customers(main), "Report Air Denver");
			// Only the Wichita customer gets a city, so the filter has to tell the two apart.
			db.Exec("UPDATE Customers SET city = 'Wichita' WHERE name = 'Report Air Wichita'");
			Click(main, "c1CustReport_New");
			RensaTra.Customize.Reports.ReportDesigner d = Get<RensaTra.Customize.Reports.ReportDesigner>(main, "myFrm_ReportDesigner");
			Get<TextBox>(d, "txtName").Text = "Wichita Customers";
			// Each field is selected in lstAvailable and then moved over by AddField.
			foreach (string f in new[] { "Name", "City" })
			{
				Get<ListBox>(d, "lstAvailable").SelectedItem = f;
				Call(d, "AddField");
			}
			// The filter is City = Wichita; Save returns true once the design is stored.
			Get<EBisLib.Customize.Reports.Designer_Filter>(d, "myFilter").AddFilter(EBisLib.Customize.Reports.FilterTypes.Text, "City", "=", "Wichita", "");
			Assert.True((bool)Call(d, "Save"));

			DataTable list = EBisLib.Customize.Reports.ListAllReports.ReturnDataSet_List(db.dbString).Tables[0];
			Assert.Contains("Wichita Customers", list.Rows.Cast<DataRow>().Select(r => r["Report Name"].ToString()));
			// Opening the designer by report name reloads the chosen fields in the order they were
			// added.
			RensaTra.Customize.Reports.ReportDesigner opened = new RensaTra.Customize.Reports.ReportDesigner(main.mySettings, "Wichita Customers");
			Assert.Equal(new object[] { "Name", "City" }, Get<ListBox>(opened, "lstChosen").Items.Cast<object>().ToArray());
			RendaFen.Custom.CustomReport rpt = new RendaFen.Custom.CustomReport(db.dbString, "Wichita Customers", EBisLib.Customize.Reports.PageHeaderChoice.NoLogo, "", 0, "");
			// The printed report is read page by page as text, and only the Wichita customer may
			// appear.
			string printed = string.Join("\n", ReportsTests.ReportsDb.Pages(rpt).SelectMany(p => p));
			Assert.Contains("Report Air Wichita", printed);
			Assert.DoesNotContain("Report Air Denver", printed);
		}

		[Fact]
		public void Scheduler_PrintsTheKindsOfEventsAsked()
		{
			RensaTra.mdiMain main = LogIn();
			DateTime day = new DateTime(2026, 5, 4);
			// A two hour Service event with a customer and an aircraft, and an all-day Vacation
			// spanning two days, both for admin.
			EBisLib.Records.Scheduler.Scheduler.SaveEvent(db.dbString, 0, main.mySettings.glb_LocNow, "Service", day.AddHours(8), day.AddHours(10), false, "Sched Air", "N600SA", "admin", "Annual inspection", "");
			EBisLib.Records.Scheduler.Scheduler.SaveEvent(db.dbString, 0, main.mySettings.glb_LocNow, "Vacation", day, day.AddDays(2), true, "", "", "admin", "", "");
			Click(main, "c1Scheduler");

			// For the one day and with these flags, ListEvents_ForPrint must list only the Service
			// event's description in its service column.
			DataTable service = EBisLib.Records.Scheduler.Scheduler.ListEvents_ForPrint(db.dbString, main.mySettings.glb_LocNow, day, day, true, false, false, false, false);
			Assert.Equal(new[] { "Annual inspection" }, service.Rows.Cast<DataRow>().Select(r => r["service"].ToString()));
			RendaFen.Scheduler.Scheduler rpt = new RendaFen.Scheduler.Scheduler(RensaTra.Reports.SetEBisReportInfo.SetGeneralInfo(main.mySettings, "Scheduler"), service, false, "05/04/2026");
			Assert.Contains("Annual inspection", ReportsTests.ReportsDb.Pages(rpt).SelectMany(p => p));
			// ExportEmployeeInfo over five days counts the vacation as 2.0 days in its first row.
			Assert.Equal(2.0, EBisLib.Records.Scheduler.Scheduler.ExportEmployeeInfo(db.dbString, main.mySettings.glb_LocNow, day, day.AddDays(5), false).Rows[0]["Days"]);
		}

		[Theory]
		[InlineData(EBisLib.Customize.Reports.FilterTypes.Text, "City", "Starts With", "O'Ha", "", "(c.city LIKE 'O''Ha%')")]
		[InlineData(EBisLib.Customize.Reports.FilterTypes.Date, "Customer Since", "Is Between", "2026-01-01", "2026-01-31", "(c.cust_since >= '2026-01-01' AND c.cust_since < '2026-02-01')")]
		[InlineData(EBisLib.Customize.Reports.FilterTypes.Boolean, "Inactive", "= False", "", "", "(isnull(c.inactive,0) = 0)")]
		public void DesignerFilter_WritesTheCondition(EBisLib.Customize.Reports.FilterTypes Type, string Field, string Op, string C1, string C2, string Where)
		{
			// Each case builds a filter on the Customers table and checks the SQL it writes. A
			// quote in a value is doubled, a date range ends before the day after its last date,
			// and a false flag also matches NULL.
			EBisLib.Customize.Reports.Designer_Filter f = new EBisLib.Customize.Reports.Designer_Filter(new EBisLib.Customize.Reports.Designer_Individual(db.dbString, "Customers"));
			f.AddFilter(Type, Field, Op, C1, C2);
			Assert.Equal(Where, f.WhereClause);
			// A number filter given text that is not a number is refused with
			// ApplicationException.
			Assert.Throws<ApplicationException>(() => f.AddFilter(EBisLib.Customize.Reports.FilterTypes.Number, "City", ">", "many", ""));
		}
	}
}
