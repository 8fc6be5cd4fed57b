// Compliance Reports of the customer screen: the aircraft's inspections, airframe items or engine items, each
// on its own printout, the report and its sort picked in turn and offered first the next time; against a catalog made by 010.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using StartupTests;
using Xunit;
using static OTCTests.OtcTests;

namespace CustomersTests
{
	/// <summary>
	/// Its tests share one StartupDb fixture, so each test sets up its own registration through
	/// Screen.
	/// </summary>
	public class ComplianceReportsTests : IClassFixture<StartupDb>
	{
		private readonly StartupDb db;
		public ComplianceReportsTests(StartupDb db) { this.db = db; }

		/// <summary>
		/// Sets up a single-engine aircraft and its owner at 1000 airframe and 600 left-engine
		/// hours, with one inspection, one airframe item and one engine item. It then opens the
		/// customer screen on that aircraft. Registrations must differ between tests, since the
		/// owner's name is built from them.
		/// </summary>
		RensaTra.Customers.CustomerInfo Screen(string reg)
		{
			db.Exec("INSERT INTO Customers (name, city, inactive) VALUES ('Owner of " + reg + "', 'Ada', 0)");
			db.Exec("INSERT INTO Aircraft (nnumber, eng_type) VALUES ('" + reg + "', 'Single')");
			db.Exec("INSERT INTO AC_Owner (fid, nnumber) SELECT id, '" + reg + "' FROM Customers WHERE name = 'Owner of " + reg + "'");
			db.Exec("INSERT INTO Aircraft_Maint (nnumber, is_wo, ac_tt, eng_tt_l) VALUES ('" + reg + "', 0, 1000, 600)");
			int ac = db.Count("SELECT id FROM Aircraft WHERE nnumber = '" + reg + "'");
			db.Exec("INSERT INTO Compliance_Insp (f_id, name, due_ntrvl_hrs) VALUES (" + ac + ", '100 hour inspection', 100)");
			db.Exec("INSERT INTO Compliance_Airframe (f_id, name, time_limit, ac_tt_at_install, notes) VALUES (" + ac + ", 'Vacuum pump', 500, 900, 'Dry pump')");
			db.Exec("INSERT INTO Compliance_Engine (f_id, name, linked_engine, time_limit, eng_tt_at_install) VALUES (" + ac + ", 'Magneto', 0, 500, 500)");
			RensaTra.Settings s = new RensaTra.Settings();
			s.dbString = db.dbString;
			s.strUserName = "admin";
			RensaTra.Customers.CustomerInfo ci = new RensaTra.Customers.CustomerInfo(s);
			ci.GotoRegistrationNumber(reg);
			return ci;
		}

		/// <summary>
		/// The answers go to the dialogs that Compliance Reports opens, report first and then sort,
		/// as the calls below pass them. The newest preview's text is then read and the preview
		/// closed.
		/// </summary>
		static List<string> Print(RensaTra.Customers.CustomerInfo ci, params string[] answers)
		{
			Answering(() => ci.HandlePrinting(true, "Compliance Reports"), answers);
			Form preview = Application.OpenForms.Cast<Form>().Last(f => f.GetType().Name == "Preview");
			List<string> text = PreviewText(preview);
			preview.Close();
			preview.Dispose();
			return text;
		}

		[Fact]
		public void EachReport_PrintsItsOwnItems()
		{
			RensaTra.Customers.CustomerInfo ci = Screen("N38CA");
			// The Airframe report sorted by Type holds only the vacuum pump and its notes.
			List<string> airframe = Print(ci, "Airframe", "Type");
			Assert.Contains("Compliance - Airframe (N38CA)", airframe);
			Assert.Contains("Vacuum pump", airframe);
			Assert.Contains("Dry pump", airframe);
			Assert.DoesNotContain("Magneto", airframe);
			Assert.DoesNotContain("100 hour inspection", airframe);

			// The Engine report, sorted by hours due, holds only the magneto.
			List<string> engine = Print(ci, "Engine", "Hours Due");
			Assert.Contains("Compliance - Engine (N38CA)", engine);
			Assert.Contains("Magneto", engine);
			Assert.DoesNotContain("Vacuum pump", engine);

			List<string> insp = Print(ci, "Inspections", "Type");
			Assert.Contains("Compliance - Inspection (N38CA)", insp);
			Assert.Contains("100 hour inspection", insp);
			Assert.DoesNotContain("Magneto", insp);
			ci.Close();
			ci.Dispose();
		}

		[Fact]
		public void TheLastReportAndSort_AreOfferedNextTime()
		{
			RensaTra.Customers.CustomerInfo ci = Screen("N38CB");
			// The first print picks Engine with Cycles Due, and Print has already closed its
			// preview.
			Print(ci, "Engine", "Cycles Due");
			// the next time, the dialogs are accepted as they open
			List<string> offered = new List<string>();
			// Each dialog is handled once; the set stops a dialog that is still visible on the
			// next tick from being read and clicked again.
			HashSet<Form> done = new HashSet<Form>();
			Timer t = new Timer();
			t.Interval = 50;
			t.Tick += delegate
			{
				// Only the drop-down dialogs still visible and not yet handled are taken.
				Form f = Application.OpenForms.Cast<Form>().LastOrDefault(o => o.Visible && o.GetType().Name == "EnterName_FromDropDown" && !done.Contains(o));
				if (f == null) return;
				done.Add(f);
				// The combo's text when the dialog opens is the choice it offers, so it is read
				// before OK is clicked.
				offered.Add(Field<Control>(f, "c1Combo").Text);
				f.BeginInvoke((MethodInvoker)delegate { Click(f, "cmdOK"); });
			};
			t.Start();
			try { ci.HandlePrinting(true, "Compliance Reports"); }
			finally { t.Stop(); t.Dispose(); }
			Form preview = Application.OpenForms.Cast<Form>().Last(f => f.GetType().Name == "Preview");
			Assert.Contains("Compliance - Engine (N38CB)", PreviewText(preview));
			preview.Close();
			preview.Dispose();
			// Both the report and its sort come back as last picked, in the order the dialogs
			// opened.
			Assert.Equal(new[] { "Engine", "Cycles Due" }, offered);
			ci.Close();
			ci.Dispose();
		}
	}
}
