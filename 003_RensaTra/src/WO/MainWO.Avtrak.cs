/*
 * The main W/O screen's side of the CAMP interface: when a work order is first completed at a location
 * that uses CAMP (avtrak.CampLink), its items that are tasks of an aircraft CAMP tracks go back to CAMP
 * as maintenance events, done on the date completed.
 */
using System;
using System.Windows.Forms;

namespace RensaTra.WO
{
	public partial class MainWO
	{
		private void SubmitToCamp()
		{
			if (myOv.Status_Type != "Completed" || myOv.Is_RepairOrder)
				return;
			try
			{
				RensaTra.avtrak.CampLink camp = new RensaTra.avtrak.CampLink(mySettings.dbString, mySettings.glb_LocNow);
				if (!camp.IsSetUp)
					return;
				RensaTra.avtrak.ScheduledMaintenance[] reported = camp.SubmitWorkOrder(myOv.PrimaryKey, myOv.RegNumber, myOv.WorkOrderNumber, DateTime.Parse(myOv.Date_Completed));
				if (reported.Length > 0)
					MessageBox.Show(this, reported.Length + " task(s) of this work order were reported to CAMP as done.", "CAMP");
			}
			catch (Exception ex)
			{
				MessageBox.Show(this, ex.Message, "CAMP", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
	}
}
