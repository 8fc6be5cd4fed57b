// View > Work Order & Repair Order Totals of RensaTra (003) as the main window opens it, against the SQL
// Server stand-in and a catalog made by UpgradeDB3_2005 (the Startup tests' fixture).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using StartupTests;
using Xunit;

namespace ConfigTests
{
	/// <summary>
	/// All tests in the class share one StartupDb, so the later tests switch to a company of their
	/// own to keep other tests' orders off their printouts.
	/// </summary>
	public class TotalsTests : IClassFixture<StartupDb>
	{
		const BindingFlags ANY = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
		private readonly StartupDb db;

		public TotalsTests(StartupDb db)
		{
			this.db = db;
		}

		/// <summary>
		/// Reads any instance field by name, private ones included, and casts it to T.
		/// </summary>
		static T Get<T>(object o, string name) { return (T)o.GetType().GetField(name, ANY).GetValue(o); }

		/// <summary>
		/// Invokes a form's handler named from the command plus _Click, passing a null sender and
		/// null event arguments.
		/// </summary>
		static void Click(object form, string command)
		{
			form.GetType().GetMethod(command + "_Click", ANY).Invoke(form, new object[] { null, null });
		}

		// Runs step answering each message box it opens with OK; returns their texts.
		static List<string> Answering(Action step)
		{
			// The texts are collected in the order the boxes are answered.
			List<string> said = new List<string>();
			// A Windows Forms timer ticks on the UI thread while a modal box runs its own message
			// loop, so it can answer a box the step is blocked on.
			Timer t = new Timer();
			t.Interval = 50;
			t.Tick += delegate
			{
				// Only a visible box that is not yet answered is taken, one per tick; setting
				// DialogResult on a modal form closes it.
				foreach (Form f in Application.OpenForms)
					if (f.Visible && f.DialogResult == DialogResult.None && f.GetType().Name == "MessageBoxForm")
					{
						// The text comes from the box's msgbox_text field when its type has one,
						// otherwise from the form's caption.
						FieldInfo fi = f.GetType().GetField("msgbox_text", ANY);
						said.Add(fi != null ? (string)fi.GetValue(f) : f.Text);
						f.DialogResult = DialogResult.OK;
						break;
					}
			};
			t.Start();
			// The timer is stopped and disposed even if the step throws, so it cannot answer boxes
			// raised by later steps.
			try { step(); }
			finally { t.Stop(); t.Dispose(); }
			return said;
		}

		// The text on the pages of a report document (the strings of its PDF export).
		static string PageText(DataDynamics.ActiveReports.Document.Document doc)
		{
			// The document is exported to PDF in memory, and the literal strings of its Tj
			// operators are picked out, one per line.
			MemoryStream ms = new MemoryStream();
			new DataDynamics.ActiveReports.Export.Pdf.PdfExport().Export(doc, ms);
			StringBuilder b = new StringBuilder();
			// Decoding with ISO-8859-1 keeps one character per byte, so the pattern sees the raw
			// operators.
			foreach (System.Text.RegularExpressions.Match m in System.Text.RegularExpressions.Regex.Matches(Encoding.GetEncoding("iso-8859-1").GetString(ms.ToArray()), @"\(((?:\\.|[^\\)])*)\) Tj"))
				b.AppendLine(System.Text.RegularExpressions.Regex.Replace(m.Groups[1].Value, @"\\(.)", "$1"));
			return b.ToString();
		}

		static RensaTra.Reports.Preview OpenPreview()
		{
			// Returns the first open Preview, or null when there is none; each test closes a
			// preview after reading it, so the next call finds the new one.
			foreach (Form f in Application.OpenForms)
				if (f is RensaTra.Reports.Preview) return (RensaTra.Reports.Preview)f;
			return null;
		}

		// Profit by Department (Excel) saved to a file named in the save dialog (the question to view it answered No); its sheet.
		internal static C1.C1Excel.XLSheet ProfitExcel(RensaTra.Admin.WO_Totals totals)
		{
			// A fresh GUID in the name keeps each call's file apart from earlier ones in the temp
			// folder.
			string file = Path.Combine(Path.GetTempPath(), "profit_" + Guid.NewGuid().ToString("N") + ".xls");
			Timer t = new Timer();
			t.Interval = 50;
			t.Tick += delegate
			{
				foreach (Form f in Application.OpenForms)
				{
					// Forms that are hidden or already answered are skipped.
					if (!f.Visible || f.DialogResult != DialogResult.None) continue;
					// The question that follows the save is answered No, so only the file is
					// written.
					if (f.GetType().Name == "MessageBoxForm") { f.DialogResult = DialogResult.No; break; }
					// A form whose private owner field holds a FileDialog is taken as the save
					// dialog's window.
					FieldInfo owner = f.GetType().GetField("owner", ANY);
					if (owner == null || !(owner.GetValue(f) is FileDialog)) continue;
					object dialog = owner.GetValue(f);
					((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", ANY).GetValue(dialog)).Text = file;
					// The Save button is clicked through BeginInvoke, so the click runs after this
					// tick handler returns rather than inside it.
					f.BeginInvoke((MethodInvoker)delegate { ((Button)typeof(FileDialog).GetField("openSaveButton", ANY).GetValue(dialog)).PerformClick(); });
					break;
				}
			};
			t.Start();
			try { Click(totals, "cmdProfitExcel"); }
			finally { t.Stop(); t.Dispose(); }
			C1.C1Excel.C1XLBook book = new C1.C1Excel.C1XLBook();
			// The book is loaded before the file is deleted, and its first sheet is returned.
			book.Load(file);
			File.Delete(file);
			return book.Sheets[0];
		}

		RensaTra.mdiMain LogIn(string user)
		{
			// The main window is built but never shown; its settings get the fixture's connection
			// string before logging in.
			RensaTra.mdiMain main = new RensaTra.mdiMain();
			main.mySettings = new RensaTra.Settings();
			main.mySettings.dbString = db.dbString;
			// DisplayedAppLauncherMessage is set to true before the log-in handler is invoked.
			typeof(RensaTra.mdiMain).GetField("DisplayedAppLauncherMessage", ANY).SetValue(main, true);
			MethodInfo logIn = typeof(RensaTra.mdiMain).GetMethod("myFrmLogin_Logging_In", ANY);
			// The log-in for the given user must return true, and any message boxes it opens are
			// answered OK.
			Answering(() => Assert.True((bool)logIn.Invoke(main, new object[] { user })));
			// timerCheckMsgs is a System.Timers.Timer, which fires on a thread-pool thread;
			// stopping it keeps it from firing during the test.
			Get<System.Timers.Timer>(main, "timerCheckMsgs").Stop();
			return main;
		}

		[Fact]
		public void WOTotals_CompletedOrderIsPreviewedWithItsTotals_ARangeEndingBeforeItStartsIsRefused()
		{
			RensaTra.mdiMain main = LogIn("admin");
			// The orders take the location and company that the log-in put into the settings, so
			// they match the totals screen's settings.
			string loc = main.mySettings.glb_LocNow, comp = main.mySettings.UsingCompany;
			// T-500 is completed and has a completion date; T-501 below is open and has none, so
			// it must stay off the printout.
			db.Exec("INSERT INTO WO_Overview (work_order, primary_customer, status, loc_id, company_name, is_ro, date_complete) VALUES ('T-500', 'Blue Sky Air', 'Completed', '" + loc + "', '" + comp + "', 0, getdate())");
			db.Exec("INSERT INTO WO_Overview (work_order, primary_customer, status, loc_id, company_name, is_ro) VALUES ('T-501', 'Open Air', 'Open', '" + loc + "', '" + comp + "', 0)");
			int wo = db.Count("SELECT id FROM WO_Overview WHERE work_order = 'T-500'");
			// One hourly item for T-500; its service line bills 2 hours at 90, which is 180.00,
			// and the tech log adds 2.25 logged hours.
			db.Exec("INSERT INTO WO_Estimate (fid, item_num, bill_to, owner_auth, billing_method, depart, warranty_use, warranty) VALUES (" + wo + ", 1, 'Blue Sky Air', 'Yes', 'Hourly', 'Shop', 0, '')");
			int item = db.Count("SELECT id FROM WO_Estimate WHERE fid = " + wo);
			db.Exec("INSERT INTO WO_Service (fid, tech, rate, time_hours) VALUES (" + item + ", 'admin', 90, 2)");
			db.Exec("INSERT INTO WO_TechLogs (tech_name, work_order, wo_overview_id, total_hours) VALUES ('admin', 'T-500', " + wo + ", 2.25)");

			// The menu handler opens the totals form as an MDI child of main and keeps it in
			// myWO_Totals.
			Click(main, "c1WOROTotals");
			RensaTra.Admin.WO_Totals totals = Get<RensaTra.Admin.WO_Totals>(main, "myWO_Totals");
			Assert.Same(main, totals.MdiParent);

			Get<RadioButton>(totals, "optRange").Checked = true;
			// With the range chosen and the To date set to yesterday, the preview is refused with
			// exactly this message, and no Preview opens.
			Get<DateTimePicker>(totals, "dtTo").Value = DateTime.Today.AddDays(-1);
			Assert.Equal(new[] { "Please enter a 'To' date that is greater than the 'From' date." }, Answering(() => Click(totals, "cmdPreview")));
			Assert.Null(OpenPreview());

			// Choosing all dates lets the same button preview.
			Get<RadioButton>(totals, "optAllDates").Checked = true;
			Click(totals, "cmdPreview");
			RensaTra.Reports.Preview preview = OpenPreview();
			string text = PageText(preview.arViewer.Document);
			preview.Close();
			Assert.Contains("T-500", text);
			Assert.Contains("Blue Sky Air", text);
			Assert.Contains("180.00", text);
			Assert.Contains("2.25", text);
			Assert.DoesNotContain("T-501", text);

			totals.Close();
			// Closing the totals form clears the main window's reference to it.
			Assert.Null(Get<object>(main, "myWO_Totals"));
			main.Dispose();
		}

		[Fact]
		public void PrintAccountList_OnTheAccountingTab_ListsTheAccountsTheLocationsWOTypesUse_NoneIsSaid()
		{
			RensaTra.mdiMain main = LogIn("admin");
			Click(main, "c1Prefs");
			RensaTra.Config.Preferences_New prefs = Get<RensaTra.Config.Preferences_New>(main, "myFrm_PrefsNew");
			// With no accounting W/O types for the location, the print list gives only this
			// message and opens no preview.
			Assert.Equal(new[] { "No accounts are specified in EBis." }, Answering(() => Click(prefs, "cmdAcctPrintList")));
			Assert.Null(OpenPreview());

			// One W/O type for the current location and one for another location; only the first
			// one's accounts may appear in the list.
			db.Exec("INSERT INTO Options_Accounting_WOTypes (loc_id, name, labor_shop, tax_account, fuel) VALUES ('" + main.mySettings.glb_LocNow + "', 'Annual', '4010 Shop Labor', '2200 Sales Tax', '')");
			db.Exec("INSERT INTO Options_Accounting_WOTypes (loc_id, name, labor_shop) VALUES ('Elsewhere', 'Annual', '4999 Not Here')");
			Click(prefs, "cmdAcctPrintList");
			RensaTra.Reports.Preview preview = OpenPreview();
			string text = PageText(preview.arViewer.Document);
			preview.Close();
			prefs.Close();
			main.Dispose();

			Assert.Contains("Data Required in QuickBooks", text);
			Assert.Contains("4010 Shop Labor", text);
			Assert.Contains("2200 Sales Tax", text);
			Assert.Contains("Tax Account", text);
			Assert.Contains("W/O Type: Annual", text);
			Assert.DoesNotContain("4999 Not Here", text);
		}

		// Department and Parts Percentage are printouts of the completed orders; the profit by department goes to an
		// Excel book named in the save dialog (the question to view it answered No).
		[Fact]
		public void WOTotals_DepartmentAndPartsPercentagePrintouts_ProfitByDepartmentToExcel()
		{
			RensaTra.mdiMain main = LogIn("admin");
			// a company of its own, so the other totals test's orders and these stay apart
			main.mySettings.UsingCompany = "Dept Co 45";
			string loc = main.mySettings.glb_LocNow, comp = main.mySettings.UsingCompany;
			// The admin's cost is set to 25 an hour, which the labor cost figures on the profit
			// sheet reflect.
			db.Exec("UPDATE Users SET cost = 25 WHERE username = 'admin'");
			db.Exec("INSERT INTO WO_Overview (work_order, primary_customer, status, loc_id, company_name, is_ro, date_complete, nnumber) VALUES ('T-545', 'Dept Air', 'Completed', '" + loc + "', '" + comp + "', 0, getdate(), 'N545DA')");
			int wo = db.Count("SELECT id FROM WO_Overview WHERE work_order = 'T-545'");
			// Two items in two departments: Avionics45 bills 2 hours at 90, which is 180, plus the
			// antenna at 50, giving 230.00; Engines45 bills 1 hour at 80, giving 80.00.
			db.Exec("INSERT INTO WO_Estimate (fid, item_num, bill_to, owner_auth, billing_method, depart, warranty_use, warranty) VALUES (" + wo + ", 1, 'Dept Air', 'Yes', 'Hourly', 'Avionics45', 0, ''), (" + wo + ", 2, 'Dept Air', 'Yes', 'Hourly', 'Engines45', 0, '')");
			int item1 = db.Count("SELECT id FROM WO_Estimate WHERE fid = " + wo + " AND item_num = 1"), item2 = db.Count("SELECT id FROM WO_Estimate WHERE fid = " + wo + " AND item_num = 2");
			db.Exec("INSERT INTO WO_Service (fid, tech, rate, time_hours) VALUES (" + item1 + ", 'admin', 90, 2), (" + item2 + ", 'admin', 80, 1)");
			// The antenna costs 30 and sells for 50, so its margin over the price is 20 over 50,
			// which is 40.00%.
			db.Exec("INSERT INTO WO_Parts (fid, part_number, descrip, qty_used, cost, retail_price, retail_price_afterdiscount) VALUES (" + item1 + ", 'AV-45', 'Antenna', 1, 30, 50, 50)");
			Click(main, "c1WOROTotals");
			RensaTra.Admin.WO_Totals totals = Get<RensaTra.Admin.WO_Totals>(main, "myWO_Totals");
			ComboBox printout = Get<ComboBox>(totals, "cmbPrintout");

			printout.SelectedItem = "Department";
			Click(totals, "cmdPreview");
			RensaTra.Reports.Preview preview = OpenPreview();
			string text = PageText(preview.arViewer.Document);
			preview.Close();
			// [\s\S]* spans the lines in between, so the departments and their totals must appear
			// in this order.
			Assert.Matches("Avionics45[\\s\\S]*T-545[\\s\\S]*230.00[\\s\\S]*Engines45[\\s\\S]*T-545[\\s\\S]*80.00", text);

			printout.SelectedItem = "Parts Percentage";
			Click(totals, "cmdPreview");
			preview = OpenPreview();
			text = PageText(preview.arViewer.Document);
			preview.Close();
			// The order's line reads its number, customer, registration, margin, price 50.00 and
			// cost 30.00, in that sequence.
			Assert.Matches("T-545\\s+Dept Air\\s+N545DA\\s+40.00%\\s+50.00\\s+30.00\\s", text);

			C1.C1Excel.XLSheet sheet = ProfitExcel(totals);
			List<int> rows = new List<int>();
			List<string> cells = new List<string>();
			for (int r = 0; r < sheet.Rows.Count; r++)
			{
				// Rows whose first cell is the order number are its line under each department;
				// cells keeps every first-column value so the department headings can be found.
				if ((sheet[r, 0].Value ?? "").ToString() == "T-545") rows.Add(r);
				cells.Add((sheet[r, 0].Value ?? "").ToString());
			}
			Assert.Contains("AVIONICS45 DEPARTMENT", cells);
			Assert.Contains("ENGINES45 DEPARTMENT", cells);
			Assert.Equal(2, rows.Count);
			// shop labor billed and its cost at 25 an hour, shop parts billed and their cost
			Assert.Equal(new object[] { 180.0, 50.0, 50.0, 30.0 }, new[] { 2, 3, 13, 14 }.Select(c => sheet[rows[0], c].Value));
			// Under Engines45: 80 billed, and 1 hour at 25 gives a labor cost of 25.
			Assert.Equal(new object[] { 80.0, 25.0 }, new[] { 2, 3 }.Select(c => sheet[rows[1], c].Value));
			totals.Close();
			main.Dispose();
		}

		// The items without a department make one group of the orders, and the company total adds up every order.
		[Fact]
		public void WOTotals_ProfitByDepartment_OrdersWithoutDepartmentMakeOneGroup()
		{
			RensaTra.mdiMain main = LogIn("admin");
			main.mySettings.UsingCompany = "Dept Co 48";
			// Each triple is work order, department and service hours; at 100 an hour, T-481 bills
			// 400 and T-482 bills 250, both without a department, and T-483 bills 100 in
			// Avionics48.
			foreach (string[] o in new[] { new[] { "T-481", "", "4" }, new[] { "T-482", "", "2.5" }, new[] { "T-483", "Avionics48", "1" } })
			{
				db.Exec("INSERT INTO WO_Overview (work_order, primary_customer, status, loc_id, company_name, is_ro, date_complete) VALUES ('" + o[0] + "', 'Dept Air', 'Completed', '" + main.mySettings.glb_LocNow + "', 'Dept Co 48', 0, getdate())");
				int wo = db.Count("SELECT id FROM WO_Overview WHERE work_order = '" + o[0] + "'");
				db.Exec("INSERT INTO WO_Estimate (fid, item_num, bill_to, owner_auth, billing_method, depart, warranty_use, warranty) VALUES (" + wo + ", 1, 'Dept Air', 'Yes', 'Hourly', '" + o[1] + "', 0, '')");
				// Count reads the id of the order's single estimate item, which becomes the
				// service line's fid.
				db.Exec("INSERT INTO WO_Service (fid, tech, rate, time_hours) VALUES (" + db.Count("SELECT id FROM WO_Estimate WHERE fid = " + wo) + ", 'admin', 100, " + o[2] + ")");
			}
			Click(main, "c1WOROTotals");
			RensaTra.Admin.WO_Totals totals = Get<RensaTra.Admin.WO_Totals>(main, "myWO_Totals");
			C1.C1Excel.XLSheet sheet = ProfitExcel(totals);
			List<object> departs = new List<object>(), company = new List<object>();
			for (int r = 0; r < sheet.Rows.Count; r++)
			{
				// A department total has its label in column 1 and its amount in column 2; the
				// company total has its label in column 0.
				if ((sheet[r, 1].Value ?? "").ToString() == "Department Totals") departs.Add(sheet[r, 2].Value);
				if ((sheet[r, 0].Value ?? "").ToString() == "TOTAL COMPANY:") company.Add(sheet[r, 2].Value);
			}
			// The two orders with no department make one group, 400 plus 250 giving 650, then
			// Avionics48 gives 100; the company total adds all three, giving 750.
			Assert.Equal(new object[] { 650.0, 100.0 }, departs);
			Assert.Equal(new object[] { 750.0 }, company);
			totals.Close();
			main.Dispose();
		}

		// Parts Percentage prints each order's margin as a percent, Technician Grouping its hours and money to two decimals.
		[Fact]
		public void WOTotals_PartsPercentageAndTechnicianGrouping_PrintMarginAsPercentHoursAndMoneyToTwoDecimals()
		{
			RensaTra.mdiMain main = LogIn("admin");
			main.mySettings.UsingCompany = "Fmt Co 50";
			// Each row is work order, service hours, part cost, part price and logged hours;
			// T-5001's logged hours carry many decimals, to show the rounding to two places.
			foreach (string[] o in new[] { new[] { "T-5001", "2", "20", "30", "0.387925833333333" }, new[] { "T-5002", "1.5", "30", "50", "1.25" } })
			{
				db.Exec("INSERT INTO WO_Overview (work_order, primary_customer, status, loc_id, company_name, is_ro, date_complete) VALUES ('" + o[0] + "', 'Fmt Air', 'Completed', '" + main.mySettings.glb_LocNow + "', 'Fmt Co 50', 0, getdate())");
				int wo = db.Count("SELECT id FROM WO_Overview WHERE work_order = '" + o[0] + "'");
				db.Exec("INSERT INTO WO_Estimate (fid, item_num, bill_to, owner_auth, billing_method, depart, warranty_use, warranty) VALUES (" + wo + ", 1, 'Fmt Air', 'Yes', 'Hourly', '', 0, '')");
				int item = db.Count("SELECT id FROM WO_Estimate WHERE fid = " + wo);
				db.Exec("INSERT INTO WO_Service (fid, tech, rate, time_hours) VALUES (" + item + ", 'admin', 90, " + o[1] + ")");
				db.Exec("INSERT INTO WO_Parts (fid, part_number, descrip, qty_used, cost, retail_price, retail_price_afterdiscount) VALUES (" + item + ", 'FM-50', 'Filter', 1, " + o[2] + ", " + o[3] + ", " + o[3] + ")");
				db.Exec("INSERT INTO WO_TechLogs (tech_name, work_order, wo_overview_id, total_hours) VALUES ('admin', '" + o[0] + "', " + wo + ", " + o[4] + ")");
			}
			Click(main, "c1WOROTotals");
			RensaTra.Admin.WO_Totals totals = Get<RensaTra.Admin.WO_Totals>(main, "myWO_Totals");
			// The first entry holds the Parts Percentage printout and the second Technician
			// Grouping.
			string[] text = new string[2];
			for (int i = 0; i < 2; i++)
			{
				Get<ComboBox>(totals, "cmbPrintout").SelectedItem = i == 0 ? "Parts Percentage" : "Technician Grouping";
				Click(totals, "cmdPreview");
				RensaTra.Reports.Preview preview = OpenPreview();
				text[i] = PageText(preview.arViewer.Document);
				preview.Close();
			}
			// a location pricing without the markup formula prints the profit over cost
			string loc = main.mySettings.glb_LocNow;
			// Notes whether the location already has an Options row, so the row is updated or
			// inserted here and later put back as it was.
			bool had = db.Count("SELECT count(*) FROM Options WHERE loc_id = '" + loc + "'") > 0;
			db.Exec(had ? "UPDATE Options SET parts_no_markup = 1 WHERE loc_id = '" + loc + "'" : "INSERT INTO Options (loc_id, parts_no_markup) VALUES ('" + loc + "', 1)");
			Get<ComboBox>(totals, "cmbPrintout").SelectedItem = "Parts Percentage";
			Click(totals, "cmdPreview");
			RensaTra.Reports.Preview over = OpenPreview();
			// Over cost, T-5001's part is (30 - 20) / 20, which is 50.00%, and T-5002's is (50 -
			// 30) / 30, which is 66.67%.
			Assert.Matches("T-5001\\s+Fmt Air\\s+50.00%\\s[\\s\\S]*T-5002\\s+Fmt Air\\s+66.67%\\s", PageText(over.arViewer.Document));
			over.Close();
			// Restores the Options row, or removes it if this test inserted it, so the other tests
			// see the location's setting as it was.
			db.Exec(had ? "UPDATE Options SET parts_no_markup = 0 WHERE loc_id = '" + loc + "'" : "DELETE FROM Options WHERE loc_id = '" + loc + "'");
			totals.Close();
			main.Dispose();
			// With the setting off, the margin is over the price: (30 - 20) / 30 is 33.33% and (50
			// - 30) / 50 is 40.00%.
			Assert.Matches("T-5001\\s+Fmt Air\\s+33.33%\\s+30.00\\s+20.00\\s[\\s\\S]*T-5002\\s+Fmt Air\\s+40.00%\\s+50.00\\s+30.00\\s", text[0]);
			// T-5001's 0.3879 hours print as 0.39, with labor 2 times 90 giving 180.00, parts
			// 30.00 and a total of 210.00; T-5002 is 1.5 times 90, which is 135.00, plus 50.00,
			// giving 185.00; the totals row is 315.00, 0.00, 80.00 and 395.00, and the hours,
			// 0.3879 plus 1.25, round to 1.64.
			Assert.Matches("T-5001\\s+\\S+\\s+0.39\\s+180.00\\s+0.00\\s+30.00\\s+210.00\\s[\\s\\S]*T-5002\\s+\\S+\\s+1.25\\s+135.00\\s+0.00\\s+50.00\\s+185.00\\s[\\s\\S]*315.00\\s+\\S?0.00\\s+\\S?80.00\\s+\\S?395.00\\s[\\s\\S]*Total Hours Worked:\\s+1.64\\s", text[1]);
		}
	}
}
