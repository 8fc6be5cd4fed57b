// Update A/C Times of a turbine warns of "Use Engine" by the Engine tab's own boxes; the aircraft record
// prints the customer's state in the Zip/City/State line (a currency sign other than "$").
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using C1.Win.C1Input;
using StartupTests;
using Xunit;

namespace CustomersTests
{
	public class UseEngineStateTests : IClassFixture<StartupDb>
	{
		/// <summary>
		/// Instance members of any access, so the helpers can reach the screens' private fields and
		/// handlers.
		/// </summary>
		const BindingFlags ANY = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
		private readonly StartupDb db;
		public UseEngineStateTests(StartupDb db) { this.db = db; }

		/// <summary>
		/// GetField returns null for an unknown name, so a misspelt field name fails here with a
		/// NullReferenceException.
		/// </summary>
		static T Get<T>(object o, string name) { return (T)o.GetType().GetField(name, ANY).GetValue(o); }

		// Update A/C Times of the screen's aircraft by Amount; the message boxes it shows, each answered No.
		List<string> UpdateTimes(RensaTra.Customers.Maintenance m, double Amount)
		{
			// The form is built on the Maintenance screen's own myMaint record, so the update acts
			// on the aircraft that screen has loaded.
			RensaTra.Customers.Maintenance_UpdateTimes up = new RensaTra.Customers.Maintenance_UpdateTimes(db.dbString, "admin",
				Get<EBisLib.Records.Customers.Aircraft_Maintenance>(m, "myMaint"), "");
			up.Initialize(true);
			Get<CheckBox>(up, "chkSpecificAmount").Checked = true;
			Get<C1NumericEdit>(up, "c1Number").Value = Amount;
			List<string> said = new List<string>();
			// A Windows Forms timer ticks on the UI thread, and the modal boxes of cmdUpdate_Click
			// pump messages, so the ticks run while those boxes are open.
			System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();
			t.Interval = 50;
			t.Tick += delegate
			{
				// An answered box stays open until its loop ends; checking for DialogResult None
				// keeps that box from being recorded twice.
				Form f = Application.OpenForms.Cast<Form>().LastOrDefault(o => o.Visible && o.GetType().Name == "MessageBoxForm" && o.DialogResult == DialogResult.None);
				if (f == null) return;
				said.Add((string)f.GetType().GetField("msgbox_text", ANY).GetValue(f));
				f.DialogResult = DialogResult.No;
			};
			t.Start();
			// The timer is stopped in finally so it cannot answer forms that later tests open.
			try { up.GetType().GetMethod("cmdUpdate_Click", ANY).Invoke(up, new object[] { null, null }); }
			finally { t.Stop(); t.Dispose(); up.Dispose(); }
			return said;
		}

		[Fact]
		public void UpdateTimes_OfATurbine_WarnsTillAUseEngineBoxIsTicked()
		{
			db.Exec("INSERT INTO Aircraft (nnumber, eng_type) VALUES ('N38TB', 'Turbine')");
			RensaTra.Settings s = new RensaTra.Settings();
			s.dbString = db.dbString;
			s.strUserName = "admin";
			RensaTra.Customers.Maintenance m = new RensaTra.Customers.Maintenance(s);
			m.LoadAircraft("N38TB");
			try
			{
				BriroVia.Aircraft.Maint_Engine engine = Get<BriroVia.Aircraft.Maint_Engine>(m, "maintEngine");
				// Engine time is set while "Use Engine" stays unticked, which is the state the
				// first update warns about.
				Get<C1NumericEdit>(engine, "c1Jet_TT").Value = 1000;
				m.SaveInfo(false);
				Assert.Contains(UpdateTimes(m, 5), t => t.Contains("You do not have \"Use Engine\" checked"));

				Get<CheckBox>(engine, "chkEngineUse").Checked = true;
				m.SaveInfo(false);
				Assert.Empty(UpdateTimes(m, 5));
			}
			finally { m.Dispose(); }
			// The aircraft's own row (is_wo = 0) ends with the engine in use and its time at 1000
			// + 5 = 1005.
			Assert.Equal(1, db.Count("SELECT count(*) FROM Aircraft_Maint WHERE nnumber = 'N38TB' AND is_wo = 0 AND trb_eng1_use = 1 AND trb_eng1_tt = 1005"));
		}

		[Fact]
		public void AircraftRecord_ZipCityStateLine_HoldsTheState()
		{
			db.Exec("INSERT INTO Customers (name, address, city, state, zip, inactive) VALUES ('Flint Hills Air', '4 Field Rd', 'Augusta', 'KS', '67010', 0)");
			db.Exec("INSERT INTO Aircraft (nnumber, make, model, eng_type) VALUES ('N38ST', 'Cessna', '172', 'Single')");
			db.Exec("INSERT INTO AC_Owner (fid, nnumber) SELECT id, 'N38ST' FROM Customers WHERE name = 'Flint Hills Air'");
			db.Exec("INSERT INTO Aircraft_Maint (nnumber, is_wo, ac_tt) VALUES ('N38ST', 0, 900)");
			RensaTra.Settings s = new RensaTra.Settings();
			s.dbString = db.dbString;
			s.strUserName = "admin";
			CultureInfo was = Thread.CurrentThread.CurrentCulture;
			// en-GB gives a currency sign other than "$". The culture is put back in finally so
			// later tests run in the one they had.
			Thread.CurrentThread.CurrentCulture = new CultureInfo("en-GB");
			RensaTra.Customers.CustomerInfo ci = new RensaTra.Customers.CustomerInfo(s);
			try
			{
				ci.GotoRegistrationNumber("N38ST");
				ci.HandlePrinting(true, "Aircraft Record");
				// The last open form whose type is named Preview is taken as the one this print
				// just opened.
				Form preview = Application.OpenForms.Cast<Form>().Last(f => f.GetType().Name == "Preview");
				List<string> text = OTCTests.OtcTests.PreviewText(preview);
				preview.Dispose();
				Assert.Contains(text, l => l.Contains("67010 Augusta KS"));
			}
			finally
			{
				Thread.CurrentThread.CurrentCulture = was;
				ci.Dispose();
			}
		}
	}
}
