// Issue 84, 1: the W/O's Upcoming Maintenance counts a helicopter's A/D's and appliances due by cycles or landings from its
// helicopter maintenance row (engine #1 TCSN, ACTC), not the whole limit.
using System.Data;
using System.Linq;
using System.Windows.Forms;
using EBisLib.Records.WO;
using StartupTests;
using Xunit;
using static WOTests.WOScreenFormsTests;

namespace CustomersTests
{
	public class HeliUpcomingCyclesTests : IClassFixture<StartupDb>
	{
		private readonly StartupDb db;
		public HeliUpcomingCyclesTests(StartupDb db) { this.db = db; }

		[Fact]
		public void Helicopter_ADByCycles_ApplianceByLandings_DueInFromItsHelicopterMaintenanceRow()
		{
			db.Exec("INSERT INTO Aircraft (nnumber, make, model, eng_type) VALUES ('N84HA', 'Bell', '206B', 'Helicopter')");
			db.Exec("INSERT INTO Aircraft_Maint_Helicopter (nnumber, wo_id, actt, actc, eng1_tcsn) VALUES ('N84HA', 0, 812.5, 900, 1200)");
			db.Exec("INSERT INTO Aircraft_ADs (nnumber, ad_num, name, is_recurring, cycles) VALUES ('N84HA', '2026-84-01', 'Fuel nozzle', 1, 1500)");
			db.Exec("INSERT INTO Aircraft_Appliances (nnumber, name, landings) VALUES ('N84HA', 'Skid shoes', 1000)");
			RensaTra.Settings s = new RensaTra.Settings();
			s.dbString = db.dbString; s.strUserName = "admin"; s.glb_LocNow = "Main";
			Overview ov = new Overview(db.dbString, "admin");
			ov.AddNew("Main", "Prop Shop", false, false, "N84HA", "", "", "");
			RensaTra.WO.MainWO wo = new RensaTra.WO.MainWO(s, ov.PrimaryKey, 0);
			wo.Show();
			RunAnswering(() => Get<Button>(wo, "cmdUpcoming").PerformClick(), f => Press("cmdAddAll")(f) && Press("button2")(f), Answer(DialogResult.Yes), Answer(DialogResult.OK));
			wo.Close();
			wo.Dispose();
			Assert.Equal("AD: 2026-84-01 Fuel nozzle. (Due Info - Cycles Due (In): 300.00)|Appliance/Equipment: Skid shoes. (Due Info - Landings Due (In): 100.00)",
				string.Join("|", Estimate.ListItems(db.dbString, ov.PrimaryKey).Rows.Cast<DataRow>().Select(r => r["discrep"].ToString())));
		}
	}
}
