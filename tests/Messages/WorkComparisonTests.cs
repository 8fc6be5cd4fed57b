// The time clock printouts' comparisons of an employee's clock time with the work it logged on orders:
// Time Clock vs. Work and Time Comparison, and the date range the screen refuses; against a catalog made by 010.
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

namespace MessagesTests
{
	public class WorkComparisonTests : IClassFixture<StartupDb>
	{
		/// <summary>
		/// Flags that reach private instance fields as well as public ones, so the test can read
		/// the form's designer controls by name.
		/// </summary>
		const BindingFlags ANY = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
		private readonly StartupDb db;

		public WorkComparisonTests(StartupDb db)
		{
			this.db = db;
		}

		/// <summary>
		/// Reads an instance field by reflection and casts it to T. An unknown name makes GetField
		/// return null, and the call then throws NullReferenceException; a wrong T throws
		/// InvalidCastException.
		/// </summary>
		static T Get<T>(object o, string name) { return (T)o.GetType().GetField(name, ANY).GetValue(o); }

		/// <summary>
		/// Runs the report, exports it to PDF in memory, decodes the bytes as Latin-1 so each byte
		/// stays one character, and joins the string operand of every "(...) Tj" text operator with
		/// newlines. A label and its value drawn separately therefore read as "label\nvalue", which
		/// the asserts below depend on. Backslash escapes are kept as they stand.
		/// </summary>
		static string Text(DataDynamics.ActiveReports.ActiveReport rpt)
		{
			rpt.Run();
			MemoryStream ms = new MemoryStream();
			new DataDynamics.ActiveReports.Export.Pdf.PdfExport().Export(rpt.Document, ms);
			return string.Join("\n", Regex.Matches(Encoding.GetEncoding("iso-8859-1").GetString(ms.ToArray()), @"\(((?:\\.|[^\\)])*)\) Tj").Cast<Match>().Select(m => m.Groups[1].Value));
		}

		[Fact]
		public void ClockTimeBesideWorkLogged_UnaccountedTimeAndProductivity_AnEmptyRangeIsRefused()
		{
			db.Exec("INSERT INTO Users (username, loc_id, timeclock_code) VALUES ('rvance', 'Shop', '4411')");
			int id = db.Count("SELECT id FROM Users WHERE username = 'rvance'");
			// Yesterday at 08:00 is the start of both the clock entry and the work log.
			DateTime day = DateTime.Today.AddDays(-1);
			string at8 = "'" + day.AddHours(8).ToString("yyyy-MM-dd HH:mm:ss") + "'";
			// Clock time of 8 hours, 08:00 to 16:00.
			db.Exec("INSERT INTO TimeClock (fid, logged_in, logged_out) VALUES (" + id + ", " + at8 + ", '" + day.AddHours(16).ToString("yyyy-MM-dd HH:mm:ss") + "')");
			// Six hours of work logged, 08:00 to 14:00. Of the 8 clock hours, 2 are unaccounted
			// for: 2 / 8 = 25 %, and productivity is 6 / 8 = 75 %.
			db.Exec("INSERT INTO WO_TechLogs (tech_name, work_order, fid_user, log_in, log_out, total_hours) VALUES ('rvance', 'W-880', " + id + ", " + at8 + ", '"
				+ day.AddHours(14).ToString("yyyy-MM-dd HH:mm:ss") + "', 6)");

			RensaTra.Settings settings = new RensaTra.Settings();
			settings.dbString = db.dbString;
			settings.glb_LocNow = "Shop";
			RensaTra.TimeClock.TimeClock_Report frm = new RensaTra.TimeClock.TimeClock_Report(settings);
			Get<ComboBox>(frm, "cmbEmployee").Text = "rvance";
			Get<ComboBox>(frm, "cmbReport").Text = "Time Clock vs. Work (One Employee)";
			string work = Text(frm.MakeReport());
			Assert.Contains("W-880", work);
			// The percentages are built with ToString("p") under the current culture rather than
			// written as literals, so they match however the culture formats them.
			Assert.Contains((0.25).ToString("p") + " of the time clock time is unaccounted for.", work);
			Assert.Contains("Hours unaccounted for:\n2.00", work);
			Assert.Contains("Productivity:\n" + (0.75).ToString("p"), work);

			Get<ComboBox>(frm, "cmbReport").Text = "Time Comparison (One Employee)";
			DataDynamics.ActiveReports.ActiveReport cmp = frm.MakeReport();
			string time = Text(cmp);
			// The order number is preceded by a middle dot, as the comparison prints it.
			Assert.Contains("·W-880", time);
			// the day's lines stand together on one page
			Assert.Equal(1, cmp.Document.Pages.Count);
			Assert.Contains(day.AddHours(14).ToShortTimeString(), time);

			// a range ending before it starts is refused with a message
			Get<DateTimePicker>(frm, "dtTo").Value = DateTime.Today.AddDays(-9);
			List<string> said = new List<string>();
			Timer t = new Timer();
			t.Interval = 50;
			t.Tick += delegate
			{
				Form box = Application.OpenForms.Cast<Form>().LastOrDefault(o => o.GetType().Name == "MessageBoxForm" && o.Visible && o.DialogResult == DialogResult.None);
				if (box == null) return;
				FieldInfo fi = box.GetType().GetField("msgbox_text", ANY);
				said.Add(fi != null ? (string)fi.GetValue(box) : box.Text);
				box.DialogResult = DialogResult.OK;
			};
			t.Start();
			try { Assert.Null(frm.MakeReport()); }
			finally { t.Stop(); t.Dispose(); }
			// Exactly one message is expected, so the refusal shows its box only once.
			Assert.Equal(new[] { "Please enter a valid date range." }, said);
			frm.Dispose();
		}
	}
}
