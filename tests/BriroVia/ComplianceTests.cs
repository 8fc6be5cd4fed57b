// Helicopter log book and compliance screens (006 Aircraft/): counters saved and read back, an
// engine compliance item saved with its due values worked out from the log book, and an
// inspection signed off by an inspector's password.
using System;
using System.Data;
using System.Windows.Forms;
using BriroVia.Aircraft;
using BriroVia.Aircraft.compliance;
using C1.Win.C1Input;
using Xunit;

namespace BriroViaTests
{
	/// <summary>
	/// Drives the helicopter screens, hosted in a form by Ui.Host, against the shared catalog. Each
	/// test sets controls by name and reads back what the screen shows or saved. Every test uses
	/// its own registration, so rows left by another test do not change its counts. The log book
	/// tests save counters and notes through Maint_Helicopter. The compliance tests seed a log book
	/// row, add an item on heli_engine, heli_airframe or heli_inspect, and check the due values the
	/// screen works out from that row.
	/// </summary>
	[Collection("BriroVia")]
	public class ComplianceTests
	{
		private readonly BriroViaDb db;
		public ComplianceTests(BriroViaDb db) { this.db = db; }

		/// <summary>
		/// Adds an aircraft row of type Helicopter and returns its id. The compliance screens take
		/// this id with the registration in SetAircraft.
		/// </summary>
		long Helicopter(string reg)
		{
			db.Exec("INSERT INTO Aircraft (nnumber, eng_type) VALUES (@n, 'Helicopter')", "@n", reg);
			return Convert.ToInt64(db.Scalar("SELECT id FROM Aircraft WHERE nnumber = @n", "@n", reg));
		}

		[Fact]
		public void LogBookCountersAreSavedAndAWorkOrderStartsFromThem()
		{
			Maint_Helicopter m = new Maint_Helicopter();
			using (Form f = Ui.Host(m))
			{
				m.LoadInfo(db.dbString, 1, "N100H", 0, false);
				Ui.Get<C1NumericEdit>(m, "c1ACTT").Value = 1234.5;
				Ui.Get<C1NumericEdit>(m, "c1EngTTSN1").Value = 800;
				m.Notes = "after the flight";
				// SaveInfo reports its outcome as a string, and "OK" is what the test requires.
				Assert.Equal("OK", m.SaveInfo());
			}

			db.Exec("INSERT INTO WO_Overview (work_order, nnumber, status) VALUES ('1001', 'N100H', 'Open')");
			long wo = Convert.ToInt64(db.Scalar("SELECT id FROM WO_Overview WHERE work_order = '1001'"));
			Maint_Helicopter w = new Maint_Helicopter();
			using (Form f = Ui.Host(w))
			{
				// A screen loaded by work order with an empty registration shows N100H's saved
				// ACTT. HOBBS, never set, stays null, and the notes start empty.
				w.LoadInfo(db.dbString, 1, "", wo, false);
				Assert.Equal(1234.5, Convert.ToDouble(Ui.Get<C1NumericEdit>(w, "c1ACTT").Value));
				Assert.True(Ui.Get<C1NumericEdit>(w, "c1HOBBS").ValueIsDbNull);
				Assert.Equal("", w.Notes);
			}
		}

		[Fact]
		public void LogBookNotesLeftUnsavedAreSavedWhenTheNextAircraftIsLoaded()
		{
			Maint_Helicopter m = new Maint_Helicopter();
			using (Form f = Ui.Host(m))
			{
				m.LoadInfo(db.dbString, 1, "N110H", 0, false);
				m.Notes = "hoist checked";
				// Loading another aircraft while notes are still in the screen makes LoadInfo
				// first save them to N110H's row with wo_id 0, as the query below checks.
				m.LoadInfo(db.dbString, 1, "N120H", 0, false);
			}
			Assert.Equal("hoist checked", db.Scalar("SELECT notes FROM Aircraft_Maint_Helicopter WHERE nnumber = 'N110H' AND wo_id = 0"));
		}

		[Fact]
		public void EngineItemIsSavedWithItsDueTimesFromTheLogBook()
		{
			long ac = Helicopter("N200H");
			// Engine 1 TTSN 1500 in the log book is the current engine time the item's due values
			// are worked from.
			db.Exec("INSERT INTO Aircraft_Maint_Helicopter (nnumber, wo_id, eng1_ttsn, eng1_tcsn) VALUES ('N200H', 0, 1500, 900)");

			heli_engine e = new heli_engine();
			int id;
			using (Form f = Ui.Host(e))
			{
				e.Initialize_Vars(db.dbString, 1, false);
				e.SetAircraft("N200H", ac);
				e.AddNewRecord();
				Ui.Get<TextBox>(e, "txt_Name").Text = "Fuel control";
				Ui.Get<C1NumericEdit>(e, "c1TimeLimit").Value = 3000;
				Ui.Get<C1NumericEdit>(e, "c1TimeatInstall").Value = 100;
				Ui.Get<C1NumericEdit>(e, "c1EngTTatInstall").Value = 1000;
				e.SaveInfo(true);
				// The item is found by the aircraft id in f_id; N200H has only this one.
				id = Convert.ToInt32(db.Scalar("SELECT id FROM Compliance_Heli_Engine WHERE f_id = @f", "@f", ac));
			}

			heli_engine again = new heli_engine();
			using (Form f = Ui.Host(again))
			{
				again.Initialize_Vars(db.dbString, 1, false);
				// A fresh screen reloads the item by id, so the checked values come from what
				// SaveInfo stored, not from the first screen's controls.
				again.LoadInfo(id, "", false, 0);
				Assert.Equal("Fuel control", Ui.Get<TextBox>(again, "txt_Name").Text);
				// installed at engine TT 1000 with 100 h on it: 600 h on the part now, due at 3900
				Assert.Equal("600", Ui.Get<TextBox>(again, "txtC_TimeOnPart").Text);
				Assert.Equal("3900", Ui.Get<TextBox>(again, "txtC_DueatEngTT").Text);
				// Remaining is 3900 less the current engine TT of 1500, which also equals the 3000
				// limit less the 600 on the part. The screen formats it with n2 in the current
				// culture.
				Assert.Equal(2400.0.ToString("n2"), Ui.Get<TextBox>(again, "txtC_EngTTRemain").Text);
			}
		}

		[Fact]
		public void AirframeItemCountsCyclesAndNotADisabledTimeLimit()
		{
			long ac = Helicopter("N250H");
			// ACTT 1200 and ACTC 300 are the aircraft's current counters; the 400 left is 700 less
			// these 300 cycles.
			db.Exec("INSERT INTO Aircraft_Maint_Helicopter (nnumber, wo_id, actt, actc) VALUES ('N250H', 0, 1200, 300)");
			heli_airframe a = new heli_airframe();
			using (Form f = Ui.Host(a))
			{
				a.Initialize_Vars(db.dbString, 1, false);
				a.SetAircraft("N250H", ac);
				a.AddNewRecord();
				Ui.Get<TextBox>(a, "txt_Name").Text = "Tail rotor blade";
				Ui.Get<C1NumericEdit>(a, "c1TimeLimit").Value = 2000;
				Ui.Get<C1NumericEdit>(a, "c1ACTTatInstall").Value = 1000;
				// With the time limit disabled, the hour due below shows (n/a) even though a 2000
				// h limit is set.
				Ui.Get<CheckBox>(a, "chk_DisableTimeLimit").Checked = true;
				Ui.Get<CheckBox>(a, "chkCycles").Checked = true;
				Ui.Get<C1NumericEdit>(a, "c1CycleLimitofPart").Value = 500;
				Ui.Get<C1NumericEdit>(a, "c1CyclesatInstall").Value = 0;
				Ui.Get<C1NumericEdit>(a, "c1ACCyclesatInstall").Value = 200;
				a.SaveInfo(true);

				// installed at 200 cycles with a 500-cycle life: due at 700, 400 to go
				Assert.Equal("(n/a)", Ui.Get<TextBox>(a, "txtC_DueatACTT").Text);
				Assert.Equal("700", Ui.Get<TextBox>(a, "txtC_DueatACTC").Text);
				Assert.Equal(400.0.ToString("n2"), Ui.Get<TextBox>(a, "txtACTCRemain").Text);
			}
		}

		[Fact]
		public void InspectionIsSignedOffWithTheInspectorsPassword()
		{
			long ac = Helicopter("N300H");
			db.Exec("INSERT INTO Aircraft_Maint_Helicopter (nnumber, wo_id, actt, actc) VALUES ('N300H', 0, 1050, 10)");
			// An inspector row: is_inspect set, with the password that the sign-off step checks.
			db.Exec("INSERT INTO Users (username, initials, is_inspect, inspect_password) VALUES ('INSP', 'IN', 1, 'sesame')");

			heli_inspect h = new heli_inspect();
			using (Form f = Ui.Host(h))
			{
				h.Initialize_Vars(db.dbString, 1, false);
				h.SetAircraft("N300H", ac);
				h.AddNewRecord();
				Ui.Get<TextBox>(h, "txt_Name").Text = "100 hour";
				Ui.Get<C1NumericEdit>(h, "c1Hrs").Value = 100;

				// a sign-off needs a date: the screen says so and adds nothing
				var said = Ui.Answering(DialogResult.OK, () => Ui.Get<Button>(h, "cmdAdd").PerformClick());
				Assert.Equal(new[] { "Please enter an inspection date." }, said);

				Ui.Get<C1DateEdit>(h, "c1InspectDate").Value = new DateTime(2024, 3, 1);
				Ui.Get<C1NumericEdit>(h, "c1InspectACTT").Value = 1000;
				// Once the date is set, cmdAdd moves on to the password step. cmdUser_Continue
				// accepts "sesame" and records the sign-off against INSP's user id.
				Ui.Get<Button>(h, "cmdAdd").PerformClick();
				Ui.Get<TextBox>(h, "txtPass").Text = "sesame";
				Ui.Get<Button>(h, "cmdUser_Continue").PerformClick();

				// due 100 h after the sign-off at 1000, with the aircraft at 1050
				Assert.Equal("1100", Ui.Get<TextBox>(h, "txtC_DueatACTT").Text);
				Assert.Equal(50.0.ToString("n2"), Ui.Get<TextBox>(h, "txtC_ACTTRemain").Text);
				// Exactly one history row joins to INSP, so the sign-off was stored once, under
				// that inspector.
				Assert.Equal(1L, Convert.ToInt64(db.Scalar("SELECT COUNT(*) FROM Compliance_Heli_Insp_History h, Users u WHERE h.inspector_id = u.id AND u.username = 'INSP'")));
			}
		}
	}
}
