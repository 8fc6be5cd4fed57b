// View > Technician Logs' Print: the chosen technician's logs between the dates, with the amount its hours
// generated at its rate on each item, and the message when no technician is chosen; against a catalog made by 010.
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

namespace WOTests
{
	public class TechnicianLogPrintTests : IClassFixture<StartupDb>
	{
		/// <summary>
		/// These flags let reflection reach the non-public members the test drives: the cmbTech
		/// field, the PreviewTechnician method and the preview's arViewer field.
		/// </summary>
		const BindingFlags ANY = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
		private readonly StartupDb db;

		public TechnicianLogPrintTests(StartupDb db)
		{
			this.db = db;
		}

		/// <summary>
		/// Reads an instance field by name, public or not, and casts it to T; a misspelled name
		/// makes GetField return null, so the test fails with a NullReferenceException.
		/// </summary>
		static T Get<T>(object o, string name) { return (T)o.GetType().GetField(name, ANY).GetValue(o); }

		[Fact]
		public void Print_OneTechniciansLogs_WithTheAmountGenerated_NoneChosenIsRefused()
		{
			db.Exec("INSERT INTO Users (username, initials) VALUES ('klong', 'KL')");
			db.Exec("INSERT INTO WO_Overview (work_order, primary_customer, nnumber, status, loc_id) VALUES ('T-910', 'Blue Sky Air', 'N910T', 'Open', 'Main')");
			// Reads back the id of the order just inserted, found by its work order number, so
			// that the item, labor and log rows below can point at it.
			int wo = db.Count("SELECT id FROM WO_Overview WHERE work_order = 'T-910'");
			db.Exec("INSERT INTO WO_Estimate (fid, item_num) VALUES (" + wo + ", 3)");
			int item = db.Count("SELECT id FROM WO_Estimate WHERE fid = " + wo);
			// The rate of 80 times 2.5 hours gives the 200 that the printout must show as Amount
			// Generated.
			db.Exec("INSERT INTO WO_Service (fid, tech, rate, time_hours) VALUES (" + item + ", 'klong', 80, 2.5)");
			// The log runs from 9:00 to 11:30 today, 2.5 hours to match total_hours, so it falls
			// on today's date, which the totals heading must print.
			string at = DateTime.Today.AddHours(9).ToString("yyyy-MM-dd HH:mm:ss"), till = DateTime.Today.AddHours(11.5).ToString("yyyy-MM-dd HH:mm:ss");
			db.Exec("INSERT INTO WO_TechLogs (tech_name, work_order, wo_overview_id, wo_estimate_id, item_num, log_in, log_out, total_hours) VALUES ('klong', 'T-910', "
				+ wo + ", " + item + ", 3, '" + at + "', '" + till + "', 2.5)");

			RensaTra.Settings settings = new RensaTra.Settings();
			settings.dbString = db.dbString;
			settings.strUserName = "admin";
			RensaTra.WO.TechLogs.TechLogs logs = new RensaTra.WO.TechLogs.TechLogs(settings);
			MethodInfo print = typeof(RensaTra.WO.TechLogs.TechLogs).GetMethod("PreviewTechnician", ANY);

			// no technician chosen: a message, no printout
			List<string> said = new List<string>();
			// A modal message box runs its own message loop, and a WinForms timer still ticks
			// inside that loop; every 50 ms the tick records the open box's text and sets its
			// DialogResult, which closes it, so Invoke returns instead of blocking.
			Timer t = new Timer();
			t.Interval = 50;
			t.Tick += delegate
			{
				// Only a visible box that has no result yet is picked, so a box already answered
				// is not recorded twice.
				Form box = Application.OpenForms.Cast<Form>().LastOrDefault(o => o.GetType().Name == "MessageBoxForm" && o.Visible && o.DialogResult == DialogResult.None);
				if (box == null) return;
				FieldInfo fi = box.GetType().GetField("msgbox_text", ANY);
				// Uses the form's caption when the box has no msgbox_text field.
				said.Add(fi != null ? (string)fi.GetValue(box) : box.Text);
				box.DialogResult = DialogResult.OK;
			};
			t.Start();
			// The finally block stops the timer even if Invoke throws, so it does not keep
			// answering boxes during the later steps.
			try { print.Invoke(logs, null); }
			finally { t.Stop(); t.Dispose(); }
			// Exactly one message is allowed, so a second box or a printout opening in this case
			// fails the test.
			Assert.Equal(new[] { "Please select a technician." }, said);

			Get<ComboBox>(logs, "cmbTech").Text = "klong";
			print.Invoke(logs, null);
			// Last throws if no Preview form opened, which fails the test.
			Form preview = Application.OpenForms.Cast<Form>().Last(f => f.GetType().Name == "Preview");
			Assert.StartsWith("Technician Log: klong", preview.Text);
			object viewer = preview.GetType().GetField("arViewer", ANY).GetValue(preview);
			DataDynamics.ActiveReports.Document.Document doc = (DataDynamics.ActiveReports.Document.Document)viewer.GetType().GetProperty("Document").GetValue(viewer, null);
			MemoryStream ms = new MemoryStream();
			new DataDynamics.ActiveReports.Export.Pdf.PdfExport().Export(doc, ms);
			preview.Close();
			preview.Dispose();
			// Exports the report to PDF and collects each string drawn with Tj, keeping escaped
			// characters, and puts one string on each line. iso-8859-1 maps every byte to one
			// character, so the binary parts of the file do not break the match. A label and its
			// value then sit on consecutive lines.
			string text = string.Join("\n", Regex.Matches(Encoding.GetEncoding("iso-8859-1").GetString(ms.ToArray()), @"\(((?:\\.|[^\\)])*)\) Tj").Cast<Match>().Select(m => m.Groups[1].Value));
			Assert.Contains("N910T - Blue Sky Air", text);
			Assert.Contains("Amount Generated:\n" + (200.0).ToString("c"), text);
			Assert.Contains("Totals for:\n" + DateTime.Today.ToShortDateString() + "\n", text);
			logs.Close();
			logs.Dispose();
		}
	}
}
