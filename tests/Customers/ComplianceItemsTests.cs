// Compliance screen of an aircraft (003 Customers/Compliance) against a catalog made by UpgradeDB3_2005:
// airframe and engine items saved through the screen, their due times worked out by the catalog's triggers.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EBisLib.Records.Customers;
using EBisLib.Records.Customers.Compliance;
using StartupTests;
using Xunit;

namespace CustomersTests
{
	/// <summary>
	/// Its tests share one StartupDb fixture, so each test adds aircraft with registrations of its
	/// own.
	/// </summary>
	public class ComplianceItemsTests : IClassFixture<StartupDb>
	{
		const BindingFlags ANY = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
		private readonly StartupDb db;
		public ComplianceItemsTests(StartupDb db) { this.db = db; }

		static T Get<T>(object o, string name) { return (T)o.GetType().GetField(name, ANY).GetValue(o); }
		static object Call(object o, string method, params object[] args) { return o.GetType().GetMethod(method, ANY).Invoke(o, args); }

		/// <summary>
		/// Adds an aircraft and its current maintenance row, then returns the aircraft's id.
		/// maintColumns and maintValues are appended after is_wo and its 0, so each must begin with
		/// a comma, as in ", ac_tt" and ", 1000".
		/// </summary>
		long Aircraft(string reg, string engType, string maintColumns, string maintValues)
		{
			db.Exec("INSERT INTO Aircraft (nnumber, eng_type) VALUES ('" + reg + "', '" + engType + "')");
			db.Exec("INSERT INTO Aircraft_Maint (nnumber, is_wo" + maintColumns + ") VALUES ('" + reg + "', 0" + maintValues + ")");
			return db.Count("SELECT id FROM Aircraft WHERE nnumber = '" + reg + "'");
		}

		// an aircraft added as the customer screen adds one, with no times entered yet: the catalog's airframe trigger reads its
		// current maintenance record, so the item is saved
		[Fact]
		public void NewAircraft_WithNoTimesEntered_TakesAnAirframeItem()
		{
			db.Exec("INSERT INTO Customers (name, inactive) VALUES ('Owner of N26CT', 0)");
			// The aircraft is added through the record class with the owner's id, and no
			// maintenance times are set.
			new EBisLib.Records.Customers.Aircraft(db.dbString, "admin").AddNew("N26CT", db.Count("SELECT id FROM Customers WHERE name = 'Owner of N26CT'"));
			long ac = db.Count("SELECT id FROM Aircraft WHERE nnumber = 'N26CT'");
			long id = Inspection.AddNew(db.dbString, 1, ac);
			// A 500-hour limit installed at 0 hours: the stored due_next_hrs must come out as 500.
			Inspection.Save(db.dbString, 1, id, new Dictionary<string, object> { { "time_limit", 500.0 }, { "ac_tt_at_install", 0.0 } });
			Assert.Equal(500, db.Count("SELECT due_next_hrs FROM Compliance_Airframe WHERE id = " + id));
		}

		[Fact]
		public void AirframeAndEngineItems_SavedOnTheScreen_GetTheirDueTimes()
		{
			// A twin at 1000 airframe hours, with the left engine at 700 and the right at 400.
			long ac = Aircraft("N25CT", "Twin", ", ac_tt, eng_tt_l, eng_tt_r", ", 1000, 700, 400");
			RensaTra.Settings s = new RensaTra.Settings();
			s.dbString = db.dbString;
			RensaTra.Customers.Compliance c = new RensaTra.Customers.Compliance(s);
			try
			{
				c.LoadAircraft("N25CT", ac);
				TabControl tabs = Get<TabControl>(c, "tabControl1");
				// Tab index 1 is the airframe tab used below, and index 2 is the engine tab.
				tabs.SelectedIndex = 1;
				Call(c, "c1New_Click", null, null);
				Get<TextBox>(c, "txtA_Name").Text = "Vacuum pump";
				Get<C1.Win.C1Input.C1NumericEdit>(c, "c1A_Limit").Value = 500.0;
				Get<C1.Win.C1Input.C1NumericEdit>(c, "c1A_ACTTAtInstall").Value = 900.0;
				Get<Control>(c, "txtA_Notes").Text = "Dry pump";
				Call(c, "cmdA_Update_Click", null, null);
				// Installed at 900 airframe hours with a 500-hour limit, the pump falls due at 900
				// + 500 = 1400.
				Assert.Equal("1400.0", Get<TextBox>(c, "txtA_DueNextACTT").Text);

				tabs.SelectedIndex = 2;
				Call(c, "c1New_Click", null, null);
				ComboBox engine = Get<ComboBox>(c, "cmbE_Engine");
				// A twin offers only engines L and R.
				Assert.Equal(new object[] { "L", "R" }, engine.Items.Cast<object>().ToArray());
				Get<TextBox>(c, "txtE_Name").Text = "Magneto";
				engine.Text = "R";
				Get<C1.Win.C1Input.C1NumericEdit>(c, "c1E_Limit").Value = 500.0;
				Get<C1.Win.C1Input.C1NumericEdit>(c, "c1E_EngineTT").Value = 300.0;
				Call(c, "cmdE_Update_Click", null, null);
				Assert.Equal("R", engine.Text);
				// After the save the screen shows the right engine's current time, 400, not the
				// left's 700.
				Assert.Equal("400.0", Get<TextBox>(c, "txtE_CurrentTT").Text);
			}
			finally { c.Dispose(); }

			// the airframe's trigger keeps when the part falls due at airframe time: 900 + 500
			Assert.Equal(1400, db.Count("SELECT due_next_acttcalc_willbe FROM Compliance_Airframe WHERE f_id = " + ac));
			Assert.Equal(1, db.Count("SELECT COUNT(*) FROM Compliance_Airframe WHERE notes = 'Dry pump' AND f_id = " + ac));
			// Choosing R on the screen is stored as linked_engine 4.
			Assert.Equal(4, db.Count("SELECT linked_engine FROM Compliance_Engine WHERE f_id = " + ac));
			// the right engine's 400 h against 300 at install: 400 h left
			Assert.Equal(400, db.Count("SELECT due_next_hrs FROM Compliance_Engine WHERE f_id = " + ac));
			long id = db.Count("SELECT id FROM Compliance_Engine WHERE f_id = " + ac);
			// Moving the install time to 350 means 400 - 350 = 50 hours used and 450 left, so the
			// trigger must recompute on an update too, not only on an insert.
			db.Exec("UPDATE Compliance_Engine SET eng_tt_at_install = 350 WHERE id = " + id);
			Assert.Equal(450, db.Count("SELECT due_next_hrs FROM Compliance_Engine WHERE id = " + id));
		}

		// Copy To run twice on the helicopter compliance screen's dialog copies each item once (an item of the same name
		// on another engine is an item of its own).
		[Fact]
		public void HelicopterCopyTo_RunTwice_MakesNoDuplicateRecords()
		{
			// Two helicopters, each with a helicopter maintenance row: N44HA holds the items and
			// N44HB receives them.
			foreach (string reg in new[] { "N44HA", "N44HB" })
			{
				db.Exec("INSERT INTO Aircraft (nnumber, eng_type) VALUES ('" + reg + "', 'Helicopter')");
				db.Exec("INSERT INTO Aircraft_Maint_Helicopter (nnumber, wo_id, actt, actc) VALUES ('" + reg + "', 0, 100, 10)");
			}
			int from = db.Count("SELECT id FROM Aircraft WHERE nnumber = 'N44HA'"), to = db.Count("SELECT id FROM Aircraft WHERE nnumber = 'N44HB'");
			db.Exec("INSERT INTO Compliance_Heli_Insp (f_id, name) VALUES (" + from + ", '100 Hour')");
			db.Exec("INSERT INTO Compliance_Heli_Engine (f_id, name, engine_num) VALUES (" + from + ", 'Starter', 1)");
			// Two Starter items share a name but sit on engines 1 and 2, so both must be copied;
			// the count of 2 below is not a duplicate.
			db.Exec("INSERT INTO Compliance_Heli_Engine (f_id, name, engine_num) VALUES (" + from + ", 'Starter', 2)");
			RensaTra.Settings s = new RensaTra.Settings();
			s.dbString = db.dbString;
			RensaTra.Customers.Compliance_Heli_CopyTo copy = new RensaTra.Customers.Compliance_Heli_CopyTo(s, "N44HA");
			copy.c1NNumber.Text = "N44HB";
			Get<CheckBox>(copy, "chkInspect").Checked = true;
			Get<CheckBox>(copy, "chkEngines").Checked = true;
			// Continue runs twice in one step, and each run's completion message is answered OK
			// and kept.
			List<string> said = WOTests.WOScreenFormsTests.RunAnswering(() => { Call(copy, "cmdContinue_Click", null, null); Call(copy, "cmdContinue_Click", null, null); },
				WOTests.WOScreenFormsTests.Answer(DialogResult.OK), WOTests.WOScreenFormsTests.Answer(DialogResult.OK));
			copy.Dispose();
			// Both runs report a copy, yet the target ends with one inspection and two engine
			// items, just as after a single run.
			Assert.Equal(2, said.Count(t => t.StartsWith("The appropriate items have been copied")));
			Assert.Equal(1, db.Count("SELECT count(*) FROM Compliance_Heli_Insp WHERE f_id = " + to));
			Assert.Equal(2, db.Count("SELECT count(*) FROM Compliance_Heli_Engine WHERE f_id = " + to));
		}
	}
}
