// Copy To on the helicopter compliance screen copies the airframe and engine items but not the source's own
// part data (serial, install date and times, calendar time on part), which the copies leave empty.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using StartupTests;
using Xunit;
using static WOTests.WOScreenFormsTests;

namespace CustomersTests
{
	public class HeliCopyToPartDataTests : IClassFixture<StartupDb>
	{
		private readonly StartupDb db;
		public HeliCopyToPartDataTests(StartupDb db) { this.db = db; }

		[Fact]
		public void HelicopterCopyTo_AirframeAndEngineItems_LeaveTheSerialAndInstallTimesEmpty()
		{
			// Each helicopter needs an Aircraft row and a helicopter maintenance row; the copy
			// goes from N72HA to N72HB.
			foreach (string reg in new[] { "N72HA", "N72HB" })
			{
				db.Exec("INSERT INTO Aircraft (nnumber, eng_type) VALUES ('" + reg + "', 'Helicopter')");
				db.Exec("INSERT INTO Aircraft_Maint_Helicopter (nnumber, wo_id, actt, actc) VALUES ('" + reg + "', 0, 100, 10)");
			}
			// The aircraft ids serve as the f_id of the compliance rows.
			int from = db.Count("SELECT id FROM Aircraft WHERE nnumber = 'N72HA'"), to = db.Count("SELECT id FROM Aircraft WHERE nnumber = 'N72HB'");
			// The source items carry a serial, an install date and install times, so each column
			// left NULL on the copy shows that value was dropped.
			db.Exec("INSERT INTO Compliance_Heli_Airframe (f_id, name, part_number, serial, time_limit, time_at_install, actt_at_install, date_install, cycles_at_install, cycles_ac_at_install, calendar_time_on_part) " +
				"VALUES (" + from + ", 'Tail rotor blade', 'TR-100', 'SN-A1', 2000, 50, 80, '2025-03-01', 5, 9, 14)");
			db.Exec("INSERT INTO Compliance_Heli_Engine (f_id, name, part_number, serial, engine_num, time_limit, time_at_install, engtt_at_install, actt_at_install, date_install, cycles_at_install, cycles_eng_at_install) " +
				"VALUES (" + from + ", 'Fuel control', 'FC-7', 'SN-E1', 1, 3000, 40, 60, 80, '2025-03-01', 4, 7)");
			RensaTra.Settings s = new RensaTra.Settings();
			s.dbString = db.dbString;
			RensaTra.Customers.Compliance_Heli_CopyTo copy = new RensaTra.Customers.Compliance_Heli_CopyTo(s, "N72HA");
			copy.c1NNumber.Text = "N72HB";
			Get<CheckBox>(copy, "chkAirframe").Checked = true;
			Get<CheckBox>(copy, "chkEngines").Checked = true;
			// RunAnswering and Answer come from WOScreenFormsTests; the one message box is
			// answered OK and its text returned.
			List<string> said = RunAnswering(() => Call(copy, "cmdContinue_Click", null, null), Answer(DialogResult.OK));
			// The form is disposed before the checks, which only read the database.
			copy.Dispose();
			Assert.StartsWith("The appropriate items have been copied", said.Single());
			// The copies keep part number and time limit while every part-data column is NULL.
			Assert.Equal(1, db.Count("SELECT count(*) FROM Compliance_Heli_Airframe WHERE f_id = " + to + " AND part_number = 'TR-100' AND time_limit = 2000 AND serial IS NULL " +
				"AND date_install IS NULL AND time_at_install IS NULL AND actt_at_install IS NULL AND cycles_at_install IS NULL AND cycles_ac_at_install IS NULL AND calendar_time_on_part IS NULL"));
			Assert.Equal(1, db.Count("SELECT count(*) FROM Compliance_Heli_Engine WHERE f_id = " + to + " AND part_number = 'FC-7' AND time_limit = 3000 AND serial IS NULL " +
				"AND date_install IS NULL AND time_at_install IS NULL AND engtt_at_install IS NULL AND actt_at_install IS NULL AND cycles_at_install IS NULL AND cycles_eng_at_install IS NULL"));
		}
	}
}
