// The CAMP interface as the program joins it (avtrak.CampLink, set up from the location's options,
// and the WO_Import dialog of the CAMP command) against the CAMP stand-in.
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using RensaTra.avtrak;
using RensaTra.WO.AvConnect;
using Xunit;

namespace AvtrakTests
{
	[Collection("Avtrak")]
	public class AvtrakTests
	{
		private readonly AvtrakRig rig;

		public AvtrakTests(AvtrakRig rig)
		{
			this.rig = rig;
		}

		[Fact]
		public void Fleet_IsTheAircraftTheServiceTracks()
		{
			AirframeInformationSegmentType[] fleet = new CampLink(rig.dbString, "Main").Fleet();

			Assert.Equal(new[] { "N123AB" }, fleet.Select(a => a.REG));
			Assert.Equal("172S", fleet[0].AMC);
		}

		[Fact]
		public void DueList_HasTheAircraftsTasksWithWhatIsLeft()
		{
			CampLink camp = new CampLink(rig.dbString, "Main");

			ScheduledMaintenanceDetails[] due = camp.DueList(camp.Fleet()[0]);

			Assert.Equal(new[] { "05-10-01", "79-20-00" }, due.Select(t => t.HCD_Segment.TCD));
			Assert.Equal(12.5m, due[0].HCD_Segment.OTT);
		}

		[Fact]
		public void Import_ListsPackageThenDueTasks_AndAddsTheTickedOnesToTheATACodes()
		{
			CampLink camp = new CampLink(rig.dbString, "Main");
			DataTable items = camp.ImportItems(camp.Fleet()[0]);

			// the package's mandatory task comes ticked; the due task no package holds does not
			Assert.Equal(new[] { "WP-7 1 05-10-01 True", " 0 79-20-00 False" },
				items.Rows.Cast<DataRow>().Select(r => r["AvConnectWorkOrder"] + " " + r["AvConnectLine"] + " " + r["AvConnectCharID"] + " " + r["Import"]));

			WO_Import frm = new WO_Import(new RensaTra.Settings(), items);
			ObreRaTests.Dialogs.Drive(() => frm.ShowDialog(), f => ObreRaTests.Dialogs.Click(f, "buttonContinue"));
			Assert.True(frm.Continue);
			camp.ImportATACodes(frm.dtInfo);

			// a new code, kept to the aircraft list (camp_import_ata_limitnnum)
			Assert.Equal(1, Convert.ToInt32(rig.Scalar("SELECT count(*) FROM WO_ATACodes WHERE code_name = '05-10-01' AND est_hours = 6 AND list_of_ac_only = 1")));
			Assert.Equal(0, Convert.ToInt32(rig.Scalar("SELECT count(*) FROM WO_ATACodes WHERE code_name = '79-20-00'")));
		}

		[Fact]
		public void Import_AddsNoATACodes_WhereTheLocationDoesNotImportThem()
		{
			CampLink camp = new CampLink(rig.dbString, "Other");
			DataTable items = camp.ImportItems(camp.Fleet()[0]);
			foreach (DataRow r in items.Rows) r["Import"] = true;

			camp.ImportATACodes(items);

			Assert.Equal(0, Convert.ToInt32(rig.Scalar("SELECT count(*) FROM WO_ATACodes WHERE code_name = '79-20-00'")));
		}

		[Fact]
		public void SubmitCompleted_ReportsTheWorkOrdersTasks_AndTheServiceKeepsThem()
		{
			CampLink camp = new CampLink(rig.dbString, "Main");
			AirframeInformationSegmentType ac = camp.Fleet()[0];
			DataTable items = camp.ImportItems(ac);
			items.Rows[0]["ActualHrs"] = 5.5m;

			ScheduledMaintenance[] kept = camp.SubmitCompleted(ac, "1001", new DateTime(2024, 5, 6), items);

			ScheduledMaintenance ev = Assert.Single(kept);
			Assert.Equal("05-10-01", ev.HCD_Segment.TCD);
			Assert.Equal(5.5m, ev.HCD_Segment.ATH);
			Assert.Equal("1001", ev.LNK_Segment[0].OEI);
			// the service now shows when the task was last done
			ScheduledMaintenanceDetails task = camp.DueList(ac).First(t => t.HCD_Segment.TCD == "05-10-01");
			Assert.Equal(new DateTime(2024, 5, 6), task.HCD_Segment.PRV);
		}
	}
}
