// The customer screen's printouts: the Aircraft Record of the aircraft shown, on the form of its engine type;
// the parts used on the customer's orders; the inspections of every aircraft coming due; against a catalog made by 010.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using StartupTests;
using Xunit;

namespace CustomersTests
{
	/// <summary>
	/// Its tests share one StartupDb fixture, so each test uses registrations and customer names of
	/// its own.
	/// </summary>
	public class AircraftRecordTests : IClassFixture<StartupDb>
	{
		/// <summary>
		/// These flags let the reflection helpers below reach private fields and methods as well as
		/// public ones.
		/// </summary>
		const BindingFlags ANY = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
		private readonly StartupDb db;

		public AircraftRecordTests(StartupDb db)
		{
			this.db = db;
		}

		/// <summary>
		/// Reads a field by name through reflection; a name that is not found makes GetField return
		/// null, and the test fails on it.
		/// </summary>
		static T Get<T>(object o, string name) { return (T)o.GetType().GetField(name, ANY).GetValue(o); }
		/// <summary>
		/// Invokes a method by name, private ones included; click handlers are called with a null
		/// sender and null args.
		/// </summary>
		static object Call(object o, string method, params object[] args) { return o.GetType().GetMethod(method, ANY).Invoke(o, args); }

		// The texts of the last preview's pages (through its PDF export), and the preview closed.
		static List<string> TakePreview()
		{
			// Takes the most recently opened form whose type is named Preview; Last throws if no
			// preview is open.
			Form preview = Application.OpenForms.Cast<Form>().Last(f => f.GetType().Name == "Preview");
			// The report viewer is a private field of the preview, and its Document property holds
			// the rendered pages.
			object viewer = preview.GetType().GetField("arViewer", ANY).GetValue(preview);
			DataDynamics.ActiveReports.Document.Document doc = (DataDynamics.ActiveReports.Document.Document)viewer.GetType().GetProperty("Document").GetValue(viewer, null);
			MemoryStream ms = new MemoryStream();
			// The pages are exported to PDF in memory, so the printed strings can be read back
			// without a printer or a file.
			new DataDynamics.ActiveReports.Export.Pdf.PdfExport().Export(doc, ms);
			preview.Close();
			preview.Dispose();
			// ISO-8859-1 maps each byte to exactly one char, so the PDF bytes pass into the string
			// one for one for the regex to scan.
			string pdf = Encoding.GetEncoding("iso-8859-1").GetString(ms.ToArray());
			// Each literal string drawn with Tj becomes one list entry, in page order. The pattern
			// steps over escaped characters inside the parentheses, and the Replace undoes them,
			// so "\)" reads ")".
			return Regex.Matches(pdf, @"\(((?:\\.|[^\\)])*)\) Tj").Cast<Match>().Select(m => Regex.Replace(m.Groups[1].Value, @"\\(.)", "$1")).ToList();
		}

		[Fact]
		public void UpcomingInspections_ByDateWithinTheDaysAsked_ByHoursToGo()
		{
			db.Exec("INSERT INTO Customers (name, city, inactive) VALUES ('Due Soon Aviation', 'Ada', 0)");
			db.Exec("INSERT INTO Aircraft (nnumber, make, model, serial, eng_type) VALUES ('N61DS', 'Piper', 'PA-28', '28-6101', 'Single')");
			db.Exec("INSERT INTO AC_Owner (fid, nnumber) SELECT id, 'N61DS' FROM Customers WHERE name = 'Due Soon Aviation'");
			db.Exec("INSERT INTO Aircraft_Maint (nnumber, is_wo, ac_tt) VALUES ('N61DS', 0, 1210)");
			int ac = db.Count("SELECT id FROM Aircraft WHERE nnumber = 'N61DS'");
			// Two inspections fall due by calendar interval (12 and 24 months) and one by hours
			// (100).
			db.Exec("INSERT INTO Compliance_Insp (f_id, name, due_ntrvl_months) VALUES (" + ac + ", 'Annual inspection', 12), (" + ac + ", 'Pitot static check', 24)");
			db.Exec("INSERT INTO Compliance_Insp (f_id, name, due_ntrvl_hrs) VALUES (" + ac + ", '100 hour inspection', 100)");
			// Each inspection was last done at 1150 hours, the given number of days ago. The
			// annual, done 330 days ago on a 12-month interval, falls due in about 35 days, inside
			// 90. The pitot check, done 30 days ago on 24 months, is nearly two years off. The
			// 100-hour item has no month interval at all.
			foreach (string[] h in new[] { new[] { "Annual inspection", "-330" }, new[] { "Pitot static check", "-30" }, new[] { "100 hour inspection", "-20" } })
				db.Exec("INSERT INTO Compliance_Insp_History (f_id, compl_date, compl_hours) SELECT id, DATEADD(day, " + h[1] + ", GETDATE()), 1150 FROM Compliance_Insp WHERE name = '" + h[0] + "' AND f_id = " + ac);

			RensaTra.Settings settings = new RensaTra.Settings();
			settings.dbString = db.dbString;
			settings.strUserName = "admin";
			RensaTra.Customers.CustomerInfo ci = new RensaTra.Customers.CustomerInfo(settings);
			ci.GotoRegistrationNumber("N61DS");
			// The date report asks for a number of days through an EnterName prompt, and 90 is
			// typed in.
			Answering(() => ci.HandlePrinting(true, "Upcoming Inspections (Date)"), "90");
			List<string> byDate = TakePreview();
			Assert.Contains("Upcoming Inspections - Next 90 Days", byDate);
			Assert.Contains("Annual inspection", byDate);
			Assert.DoesNotContain("Pitot static check", byDate);
			Assert.DoesNotContain("100 hour inspection", byDate);

			// Sorted by hours: the 100-hour inspection done at 1150 falls due at 1250. The
			// aircraft's 1210 hours leave 40 to go, inside the 50 asked.
			Answering(() => ci.HandlePrinting(true, "Upcoming Inspections (Hours)"), "50");
			List<string> byHours = TakePreview();
			Assert.Contains("100 hour inspection", byHours);
			// The hours left are printed in the current culture's "n" format, so the expected text
			// is built the same way.
			Assert.Contains((40.0).ToString("n"), byHours);
			Assert.DoesNotContain("Annual inspection", byHours);
			ci.Close();
			ci.Dispose();
		}

		// Runs step while a timer answers the number prompt (EnterName) it opens.
		static void Answering(Action step, string answer)
		{
			// Makes the answer go in once: later ticks that still find the same prompt open do
			// nothing.
			bool posted = false;
			// A Windows Forms timer ticks on the UI thread, so it still runs while step waits
			// inside the prompt's modal message loop.
			Timer t = new Timer();
			t.Interval = 50;
			t.Tick += delegate
			{
				Form f = Application.OpenForms.Cast<Form>().LastOrDefault(o => o.Visible && o.GetType().Name == "EnterName");
				if (f == null || posted) return;
				posted = true;
				Get<TextBox>(f, "txtInfo").Text = answer;
				// The click is queued with BeginInvoke, so it runs on the prompt's message loop
				// after this tick handler returns.
				f.BeginInvoke((MethodInvoker)delegate { Call(f, "cmdAdd_Click", null, null); });
			};
			t.Start();
			// The timer is stopped in finally, so it cannot answer a prompt opened by a later step
			// if this one throws.
			try { step(); }
			finally { t.Stop(); t.Dispose(); }
		}

		[Fact]
		public void AircraftRecord_Twin_OnItsOwnForm_BothEnginesAndCylinders_Jet_OnItsOwn_PartsUsedByOrder()
		{
			db.Exec("INSERT INTO Customers (name, city, inactive, address) VALUES ('Twin Air Charter', 'Enid', 0, '9 Ramp Rd')");
			db.Exec("INSERT INTO Aircraft (nnumber, make, model, year, serial, eng_type) VALUES ('N55TW', 'Beech', 'Baron', '1978', 'TH-901', 'Twin'), ('N77JT', 'Cessna', 'Citation', '2001', '560-77', 'Jet')");
			db.Exec("INSERT INTO AC_Owner (fid, nnumber) SELECT id, 'N55TW' FROM Customers WHERE name = 'Twin Air Charter'");
			db.Exec("INSERT INTO AC_Owner (fid, nnumber) SELECT id, 'N77JT' FROM Customers WHERE name = 'Twin Air Charter'");
			// The twin has left and right engine models and a right prop serial. The jet's engine
			// fields are empty, and it has no next annual.
			db.Exec("INSERT INTO Aircraft_Maint (nnumber, is_wo, ac_tt, eng_model_l, eng_model_r, prop_serial_r, next_annual) VALUES ('N55TW', 0, '4210.5', 'IO-520-C', 'IO-520-CB', 'HB-2291', '2027-03-01'), ('N77JT', 0, '1880', '', '', '', NULL)");
			// There is one compression check: engine L with two cylinder readings and engine R
			// with one.
			db.Exec("INSERT INTO Aircraft_Compressions (nnumber, comp_date, eng_a, a1, a2, eng_b, b1) VALUES ('N55TW', '2026-11-02', 'L', '74/80', '76/80', 'R', '72/80')");

			RensaTra.mdiMain main = new RensaTra.mdiMain();
			main.mySettings = new RensaTra.Settings();
			main.mySettings.dbString = db.dbString;
			main.mySettings.strUserName = "admin";
			RensaTra.Customers.CustomerInfo ci = new RensaTra.Customers.CustomerInfo(main.mySettings);
			ci.GotoRegistrationNumber("N55TW");
			// Prints the report named by its menu text with a preview (true).
			Call(ci, "HandlePrinting", true, "Aircraft Record");
			List<string> twin = TakePreview();
			Assert.Contains("Twin Air Charter (Reg. Number: N55TW)", twin);
			Assert.Contains("IO-520-C", twin);
			Assert.Contains("74/80", twin);
			// the right engine, its prop and its compressions
			Assert.Contains("IO-520-CB", twin);
			Assert.Contains("HB-2291", twin);
			Assert.Contains("72/80", twin);
			// "Cyl:" labels the compression rows; it is asserted present for the twin and absent
			// for the jet.
			Assert.Contains("Cyl:", twin);
			// a field no table keeps prints blank, not the form's own placeholder text
			Assert.DoesNotContain("txtEngTSMOH", twin);

			// The same screen moves to the jet, so the next Aircraft Record must come out on the
			// jet's form and not the twin's.
			ci.GotoRegistrationNumber("N77JT");
			Call(ci, "HandlePrinting", true, "Aircraft Record");
			List<string> jet = TakePreview();
			Assert.Contains("Twin Air Charter (Reg. Number: N77JT)", jet);
			Assert.Contains("Eng. #1 Model No.", jet);
			Assert.DoesNotContain("Cyl:", jet);

			// the parts used on the customer's orders, by order
			db.Exec("INSERT INTO WO_Overview (work_order, primary_customer, status, loc_id, is_quote) VALUES ('C-301', 'Twin Air Charter', 'Open', 'Main', 0)");
			// The order's id is read back so its estimate item can point to it.
			int wo = db.Count("SELECT id FROM WO_Overview WHERE work_order = 'C-301'");
			// Parts hang off an estimate item: WO_Estimate.fid holds the order id, and
			// WO_Parts.fid holds the item id.
			db.Exec("INSERT INTO WO_Estimate (fid, item_num) VALUES (" + wo + ", 2)");
			int item = db.Count("SELECT id FROM WO_Estimate WHERE fid = " + wo);
			// Two filters at 21.50 each, so the report shows the unit price 21.50 and the line
			// total 2 x 21.50 = 43.00.
			db.Exec("INSERT INTO WO_Parts (fid, part_number, descrip, qty_used, retail_price_afterdiscount) VALUES (" + item + ", 'CH48108', 'Oil filter', 2, 21.5)");
			ci.HandlePrinting(true, "Parts Used (W/O & R/O)");
			List<string> parts = TakePreview();
			Assert.Contains("C-301", parts);
			Assert.Contains("CH48108", parts);
			Assert.Contains((21.5).ToString("n"), parts);
			Assert.Contains((43.0).ToString("n"), parts);
			ci.Close();
			ci.Dispose();
			main.Dispose();
		}
	}
}
