// Issue 77, 4: Copy To on the helicopter compliance screen leaves the copy's "Calendar Time on Part" (the source part's own age
// at install) empty too.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using StartupTests;
using Xunit;
using static WOTests.WOScreenFormsTests;

namespace CustomersTests
{
	public class HeliCopyToCalendarTests : IClassFixture<StartupDb>
	{
		private readonly StartupDb db;
		public HeliCopyToCalendarTests(StartupDb db) { this.db = db; }

		[Fact]
		public void HelicopterCopyTo_AirframeItem_LeavesTheCalendarTimeOnPartEmpty()
		{
			foreach (string reg in new[] { "N77CA", "N77CB" })
				db.Exec("INSERT INTO Aircraft (nnumber, eng_type) VALUES ('" + reg + "', 'Helicopter')");
			int from = db.Count("SELECT id FROM Aircraft WHERE nnumber = 'N77CA'"), to = db.Count("SELECT id FROM Aircraft WHERE nnumber = 'N77CB'");
			db.Exec("INSERT INTO Compliance_Heli_Airframe (f_id, name, part_number, calendar_limit_months, calendar_time_on_part) VALUES (" + from + ", 'Main rotor hub', 'MR-9', 60, 14)");
			RensaTra.Settings s = new RensaTra.Settings();
			s.dbString = db.dbString;
			RensaTra.Customers.Compliance_Heli_CopyTo copy = new RensaTra.Customers.Compliance_Heli_CopyTo(s, "N77CA");
			copy.c1NNumber.Text = "N77CB";
			Get<CheckBox>(copy, "chkAirframe").Checked = true;
			List<string> said = RunAnswering(() => Call(copy, "cmdContinue_Click", null, null), Answer(DialogResult.OK));
			copy.Dispose();
			Assert.StartsWith("The appropriate items have been copied", said.Single());
			Assert.Equal(1, db.Count("SELECT count(*) FROM Compliance_Heli_Airframe WHERE f_id = " + to + " AND part_number = 'MR-9' AND calendar_limit_months = 60 AND calendar_time_on_part IS NULL"));
		}
	}
}
