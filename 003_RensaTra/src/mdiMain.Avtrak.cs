/*
 * The CAMP command of the Debug menu: asks the CAMP service (avtrak.CampLink, its address and login
 * from the location's options) for the fleet, lets the user pick an aircraft, lists its work
 * packages' tasks and its due list in WO.AvConnect.WO_Import and imports the ticked tasks: into the
 * ATA codes where the location's options say so, and into a new work order for the aircraft (made as
 * Create > Work Order makes it, the aircraft given), one item a task, which then opens.
 */
using System;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1Command;

namespace RensaTra
{
	public partial class mdiMain
	{
		private void c1AvTrakTest_Click(object sender, ClickEventArgs e)
		{
			Cursor = Cursors.WaitCursor;
			try
			{
				RensaTra.avtrak.CampLink camp = new RensaTra.avtrak.CampLink(mySettings.dbString, mySettings.glb_LocNow);
				RensaTra.avtrak.AirframeInformationSegmentType[] fleet = camp.Fleet();
				DataTable dtAC = new DataTable();
				dtAC.Columns.Add("reg_number", typeof(string));
				dtAC.Columns.Add("aircraft", typeof(string));
				foreach (RensaTra.avtrak.AirframeInformationSegmentType ac in fleet)
				{
					dtAC.Rows.Add(ac.REG, (ac.MFN + " " + ac.AMC).Trim());
				}
				Cursor = Cursors.Default;
				string reg = ObreRa.MultiUse.EnterName_FromDropDown.ShowScreen("CAMP", "Registration Number", "", false, dtAC, true);
				RensaTra.avtrak.AirframeInformationSegmentType chosen = Array.Find(fleet, a => a.REG == reg);
				if (chosen == null)
				{
					return;
				}

				Cursor = Cursors.WaitCursor;
				DataTable dtItems = camp.ImportItems(chosen);
				Cursor = Cursors.Default;
				WO.AvConnect.WO_Import frm = new WO.AvConnect.WO_Import(mySettings, dtItems);
				frm.ShowDialog(this);
				if (frm.Continue)
				{
					camp.ImportATACodes(frm.dtInfo);
					ImportIntoNewWorkOrder(camp, chosen.REG, frm.dtInfo);
				}
				frm.Dispose();
			}
			catch (Exception ex)
			{
				Cursor = Cursors.Default;
				MessageBox.Show(ex.Message, "CAMP", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void ImportIntoNewWorkOrder(RensaTra.avtrak.CampLink camp, string RegNumber, DataTable Items)
		{
			if (Items.Select("Import = true").Length == 0)
				return;
			string customer = "", regNumber = RegNumber, rate = "", number = "";
			if (!WO.Creating.CreatingWORO.CreateWorkOrder(mySettings, this, false, ref customer, ref regNumber, ref rate, ref number, false, ""))
				return;
			EBisLib.Records.WO.Overview ov = new EBisLib.Records.WO.Overview(mySettings.dbString, mySettings.strUserName);
			long id = ov.AddNew(mySettings.glb_LocNow, mySettings.UsingCompany, false, false, regNumber, customer, rate, number);
			if (rate != "")
			{
				ov.Rate_Hour = LanraRel.Config.Rates.GetRate(mySettings.dbString, mySettings.glb_LocNow, mySettings.UsingCompany, false, rate);
				ov.SaveInfo();
			}
			ov.DisposeEverything();
			camp.AddItems(id, mySettings.strUserName, Items);
			RefreshLoadWOROIfOpen();
			GotoWorkOrder(id, 0);
		}
	}
}
