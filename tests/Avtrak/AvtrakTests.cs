// The CAMP interface as the program joins it (avtrak.CampLink, set up from the location's options)
// against the CAMP stand-in; the jobs of the CAMP command and the W/O screen: WorkPackageImportTests.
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
		public void Import_AddsNoATACodes_WhereTheLocationDoesNotImportThem()
		{
			CampLink camp = new CampLink(rig.dbString, "Other");
			DataTable items = camp.ImportItems(camp.Fleet()[0]);
			foreach (DataRow r in items.Rows) r["Import"] = true;

			camp.ImportATACodes(items);

			Assert.Equal(0, Convert.ToInt32(rig.Scalar("SELECT count(*) FROM WO_ATACodes WHERE code_name = '79-20-00'")));
		}
	}
}
