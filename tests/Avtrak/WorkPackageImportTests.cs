// The CAMP jobs of the work order side, as the user runs them from the main window: the CAMP command
// imports the ticked tasks of the aircraft's work package into the ATA codes and a new work order, which opens; completing
// a work order in the W/O screen reports its CAMP tasks, with their labor hours, to the stand-in,
// which keeps them in its data file.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using RensaTra.avtrak;
using Xunit;

namespace AvtrakTests
{
	[Collection("Avtrak")]
	public class WorkPackageImportTests
	{
		private readonly AvtrakRig rig;

		public WorkPackageImportTests(AvtrakRig rig)
		{
			this.rig = rig;
			if (Convert.ToInt32(rig.Scalar("SELECT count(*) FROM Aircraft WHERE nnumber = 'N123AB'")) == 0)
			{
				EBisLib.Records.Customers.Customer cust = new EBisLib.Records.Customers.Customer(rig.dbString, "admin");
				cust.AddNew("Camp Flyers");
				new EBisLib.Records.Customers.Aircraft(rig.dbString, "admin").AddNew("N123AB", cust.PrimaryKey);
				rig.Exec("INSERT INTO WO_Status (status, status_type, status_order) VALUES ('In Work', 'Open', 1), ('Closed', 'Completed', 2)");
			}
		}

		const BindingFlags ANY = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

		// The main window of user admin at location Main, shown without its start (the user is in already).
		RensaTra.mdiMain Main()
		{
			RensaTra.mdiMain main = new RensaTra.mdiMain();
			main.mySettings = new RensaTra.Settings();
			main.mySettings.dbString = rig.dbString;
			main.mySettings.strUserName = "admin";
			main.mySettings.glb_LocNow = "Main";
			main.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), main, "mdiMain_Load");
			main.Show();
			return main;
		}

		static void Close(RensaTra.mdiMain main)
		{
			((System.Timers.Timer)typeof(RensaTra.mdiMain).GetField("timerCheckMsgs", ANY).GetValue(main))?.Stop();
			StartupTests.OpenForms.CloseAll();
			main.Dispose();
		}

		[Fact]
		public void CampCommand_ImportsTheTickedTasksIntoANewWorkOrder_AndOpensIt()
		{
			RensaTra.mdiMain main = Main();
			try
			{
				ObreRaTests.Dialogs.Drive(() => typeof(RensaTra.mdiMain).GetMethod("c1AvTrakTest_Click", ANY).Invoke(main, new object[] { null, null }), f =>
				{
					if (f is ObreRa.MultiUse.EnterName_FromDropDown)
					{
						ObreRaTests.Dialogs.Type(f, "c1Combo", "N123AB");
						ObreRaTests.Dialogs.Click(f, "cmdOK");
					}
					else if (f is RensaTra.WO.AvConnect.WO_Import)
						ObreRaTests.Dialogs.Click(f, "buttonContinue");
				});

				Form wo = (Form)typeof(RensaTra.mdiMain).GetField("myWO_Main", ANY).GetValue(main);
				Assert.NotNull(wo);
				long id = Convert.ToInt64(rig.Scalar("SELECT max(id) FROM WO_Overview WHERE nnumber = 'N123AB' AND loc_id = 'Main' AND primary_customer = 'Camp Flyers'"));
				// the package's mandatory task, ticked in the dialog; the due task no package holds was not
				DataTable items = EBisLib.Records.WO.Estimate.ListItems(rig.dbString, id);
				DataRow item = Assert.Single(items.Rows.Cast<DataRow>());
				Assert.Equal("100 hour inspection", item["discrep"].ToString());
				Assert.Equal(6d, Convert.ToDouble(rig.Scalar("SELECT est_hours FROM WO_Estimate WHERE fid = @fid AND ata_code = '05-10-01'", "@fid", id)));
				// and a new ATA code, kept to the aircraft list (camp_import_ata_limitnnum)
				Assert.Equal(1, Convert.ToInt32(rig.Scalar("SELECT count(*) FROM WO_ATACodes WHERE code_name = '05-10-01' AND est_hours = 6 AND list_of_ac_only = 1")));
			}
			finally
			{
				Close(main);
			}
		}

		[Fact]
		public void CompletingAWorkOrder_ReportsItsCampTasksWithTheirHours_AndTheServiceKeepsThem()
		{
			CampLink camp = new CampLink(rig.dbString, "Main");
			DataTable tasks = camp.ImportItems(camp.Fleet()[0]);
			foreach (DataRow r in tasks.Rows) r["Import"] = true;
			EBisLib.Records.WO.Overview ov = new EBisLib.Records.WO.Overview(rig.dbString, "admin");
			long id = ov.AddNew("Main", "", false, false, "N123AB", "Camp Flyers", "", "");
			camp.AddItems(id, "admin", tasks);
			long inspection = EBisLib.Records.WO.Estimate.GetEstimateID(rig.dbString, id, 1);
			EBisLib.Records.WO.Service.AddLabor(rig.dbString, "admin", inspection, "admin", 5.5, 90);
			EBisLib.Records.WO.Estimate.UpdateItemNumberStatusNum(rig.dbString, EBisLib.Records.WO.Estimate.GetEstimateID(rig.dbString, id, 2), "Rejected");

			RensaTra.mdiMain main = Main();
			List<string> said;
			try
			{
				typeof(RensaTra.mdiMain).GetMethod("GotoWorkOrder", ANY).Invoke(main, new object[] { id, 0L });
				Form wo = (Form)typeof(RensaTra.mdiMain).GetField("myWO_Main", ANY).GetValue(main);
				ComboBox status = (ComboBox)wo.GetType().GetField("cmbStatus", ANY).GetValue(wo);
				said = ObreRaTests.Dialogs.Drive(() =>
				{
					status.SelectedIndex = status.FindStringExact("Closed");
					typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", ANY).Invoke(status, new object[] { EventArgs.Empty });
				}, f => { });
			}
			finally
			{
				Close(main);
			}

			Assert.Equal(new[] { "1 task(s) of this work order were reported to CAMP as done." }, said);
			// kept in the stand-in's data file: the inspection with its labor hours, the rejected item left out
			XElement kept = XDocument.Load(rig.DataFile).Descendants().Where(e => e.Name.LocalName == "ScheduledMaintenance")
				.Single(e => e.Descendants().Any(d => d.Name.LocalName == "OEI" && d.Value == ov.WorkOrderNumber));
			XElement h = kept.Elements().First(e => e.Name.LocalName == "HCD_Segment");
			Assert.Equal("05-10-01", h.Elements().First(e => e.Name.LocalName == "TCD").Value);
			Assert.Equal(5.5m, decimal.Parse(h.Elements().First(e => e.Name.LocalName == "ATH").Value, System.Globalization.CultureInfo.InvariantCulture));
		}
	}
}
