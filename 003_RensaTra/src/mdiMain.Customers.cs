/*
 * The customer, aircraft and customizing commands of the main window (Go to > Customers, Update
 * A/C Times, Scheduler; Customize > Field Designer, Lists, Reports > Add New Report, Open Existing
 * Report): one instance a screen, built on first use, its events wired and unhooked when it
 * closes, in the pattern of mdiMain.SubForms.cs.
 */
using System;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1Command;
using EBisLib.Records.Customers;

namespace RensaTra
{
	public partial class mdiMain
	{
		/// <summary>
		/// Holds the open field designer, or null when none is open. The click handler builds one
		/// on first use, and its Closed handler sets this back to null so the next click builds a
		/// fresh one.
		/// </summary>
		private RensaTra.Customize.FieldDesigner myFrm_FieldDesigner;
		/// <summary>
		/// Holds the most recently opened report designer. ShowReportDesigner closes any earlier
		/// one before it replaces this reference.
		/// </summary>
		private RensaTra.Customize.Reports.ReportDesigner myFrm_ReportDesigner;

		#region Customers
		private void c1Customers_Click(object sender, ClickEventArgs e)
		{
			ShowCustomers();
		}

		private void ShowCustomers()
		{
			this.Cursor = Cursors.WaitCursor;
			// One customer screen is shared by every caller. After it is built, later calls only
			// bring it to the front.
			if (myFrm_CustInfo == null)
			{
				myFrm_CustInfo = new RensaTra.Customers.CustomerInfo(mySettings);
				myFrm_CustInfo.Closed += new EventHandler(myFrm_CustInfo_Closed);
				// Go to work order and go to repair order both lead to the same handler, which
				// opens the order by its ID through GotoWorkOrder.
				myFrm_CustInfo.Goto_WorkOrder += new GeneralDelegate_Long(myFrm_CustInfo_GotoOrder);
				myFrm_CustInfo.Goto_RepairOrder += new GeneralDelegate_Long(myFrm_CustInfo_GotoOrder);
				myFrm_CustInfo.Create_WorkOrder += new RensaTra.Customers.CreateWorkOrder(CreateWorkOrder_ForAircraft);
				myFrm_CustInfo.Create_OTCInvoice += new GeneralDelegate_String(CreateOTCInvoice_ForCustomer);
				myFrm_CustInfo.MdiParent = this;
			}
			myFrm_CustInfo.Show();
			myFrm_CustInfo.Select();
			myFrm_CustInfo.Focus();
			this.Cursor = Cursors.Default;
		}

		private void myFrm_CustInfo_GotoOrder(long WOID)
		{
			GotoWorkOrder(WOID, 0);
		}

		private void myFrm_CustInfo_Closed(object sender, EventArgs e)
		{
			if (myFrm_CustInfo != null)
			{
				// Removing a newly created delegate still unhooks the handler, because delegate
				// removal matches on target and method, not on the instance.
				myFrm_CustInfo.Closed -= new EventHandler(myFrm_CustInfo_Closed);
				myFrm_CustInfo.Goto_WorkOrder -= new GeneralDelegate_Long(myFrm_CustInfo_GotoOrder);
				myFrm_CustInfo.Goto_RepairOrder -= new GeneralDelegate_Long(myFrm_CustInfo_GotoOrder);
				myFrm_CustInfo.Create_WorkOrder -= new RensaTra.Customers.CreateWorkOrder(CreateWorkOrder_ForAircraft);
				myFrm_CustInfo.Create_OTCInvoice -= new GeneralDelegate_String(CreateOTCInvoice_ForCustomer);
				// Setting this to null makes the next Customers click build and wire a new screen.
				myFrm_CustInfo = null;
			}
		}

		/// <summary>Creates a work order for the aircraft (the customer screen's Create W/O) and opens it.</summary>
		private void CreateWorkOrder_ForAircraft(string RegistrationNumber)
		{
			// The registration arrives prefilled. CreateWorkOrder may change all four values
			// through ref, and it returns false when nothing should be created. In that case no
			// record is added and no work order opens.
			string customer = "", regNumber = RegistrationNumber, rate = "", number = "";
			if (!WO.Creating.CreatingWORO.CreateWorkOrder(mySettings, this, false, ref customer, ref regNumber, ref rate, ref number, false, ""))
				return;
			EBisLib.Records.WO.Overview ov = new EBisLib.Records.WO.Overview(mySettings.dbString, mySettings.strUserName);
			long id = ov.AddNew(mySettings.glb_LocNow, mySettings.UsingCompany, false, false, regNumber, customer, rate, number);
			// The hourly rate is set only when a rate code was chosen. It is looked up for the
			// current location and the company in use, and then saved to the new record.
			if (rate != "")
			{
				ov.Rate_Hour = LanraRel.Config.Rates.GetRate(mySettings.dbString, mySettings.glb_LocNow, mySettings.UsingCompany, false, rate);
				ov.SaveInfo();
			}
			// The record object is released before GotoWorkOrder opens the new work order by its
			// ID.
			ov.DisposeEverything();
			GotoWorkOrder(id, 0);
		}

		/// <summary>Creates an OTC invoice for the OTC customer ID (the customer screen's Create OTC Invoice) and opens it.</summary>
		private void CreateOTCInvoice_ForCustomer(string OTCCustomerID)
		{
			// The invoice is created under MainCompany, not UsingCompany, at the current location.
			long id = EBisLib.Records.OTC.OTC_Overview.CreateNew(mySettings.dbString, mySettings.strUserName, mySettings.glb_LocNow, mySettings.MainCompany, OTCCustomerID, true);
			OpenOTCInvoice(id);
		}
		#endregion

		#region Update A/C Times
		/// <summary>Asks for the aircraft and opens the time update of its kind (helicopter or not).</summary>
		private void c1UpdateACTimes_Click(object sender, ClickEventArgs e)
		{
			// The drop-down shows the aircraft list with five column widths. An empty result means
			// no aircraft was chosen.
			string reg = ObreRa.MultiUse.EnterName_FromDropDown.ShowScreen("Update Aircraft Times", "Registration Number", "", false,
				Aircraft.List_RegNumbers_And_Info(mySettings.dbString), true, new int[5] { 90, 90, 90, 80, 100 }, true);
			// Refresh repaints the main window after the picker closes, before the aircraft's
			// engine type is read.
			Refresh();
			if (reg == "")
				return;
			MaintenanceType type = Aircraft.TypeOfEngine_Enum(mySettings.dbString, reg);
			// Helicopters get their own time screen, built from the registration alone.
			if (type == MaintenanceType.Helicopter)
			{
				Customers.Maintenance_UpdateTimes_Heli f = new Customers.Maintenance_UpdateTimes_Heli(mySettings.dbString, mySettings.lngUserID, mySettings.strUserName, mySettings.glb_LocNow, reg);
				f.ShowDialog(this);
				f.Dispose();
			}
			else
			{
				// For every other type, the maintenance record is loaded by registration and
				// handed to the screen.
				Aircraft_Maintenance aMaint = new Aircraft_Maintenance(mySettings.dbString, mySettings.strUserName);
				aMaint.Load(reg);
				Customers.Maintenance_UpdateTimes f = new Customers.Maintenance_UpdateTimes(mySettings.dbString, mySettings.strUserName, aMaint, mySettings.glb_LocNow);
				// Initialize gets true only for turbine, turboprop and jet maintenance types.
				// Other non-helicopter types get false.
				f.Initialize(type == MaintenanceType.Turbine || type == MaintenanceType.Turboprop || type == MaintenanceType.Jet_Maintenance);
				f.ShowDialog(this);
				f.Dispose();
			}
		}
		#endregion

		#region Scheduler
		private void c1Scheduler_Click(object sender, ClickEventArgs e)
		{
			if (mySched == null)
			{
				mySched = new RensaTra.Scheduler.Scheduler(mySettings);
				mySched.Closed += new EventHandler(mySched_Closed);
				mySched.MdiParent = this;
			}
			mySched.Show();
			mySched.Select();
			mySched.Focus();
		}

		private void mySched_Closed(object sender, EventArgs e)
		{
			if (mySched != null)
			{
				mySched.Closed -= new EventHandler(mySched_Closed);
				mySched = null;
			}
		}
		#endregion

		#region Customize
		private void c1FieldDesigner_Click(object sender, ClickEventArgs e)
		{
			if (myFrm_FieldDesigner == null)
			{
				myFrm_FieldDesigner = new RensaTra.Customize.FieldDesigner(mySettings);
				myFrm_FieldDesigner.Closed += new EventHandler(myFrm_FieldDesigner_Closed);
				myFrm_FieldDesigner.MdiParent = this;
			}
			myFrm_FieldDesigner.Show();
			myFrm_FieldDesigner.Select();
			myFrm_FieldDesigner.Focus();
		}

		private void myFrm_FieldDesigner_Closed(object sender, EventArgs e)
		{
			if (myFrm_FieldDesigner != null)
			{
				myFrm_FieldDesigner.Closed -= new EventHandler(myFrm_FieldDesigner_Closed);
				myFrm_FieldDesigner = null;
			}
		}

		/// <summary>Customize > Lists: the command stands in no menu of the main window.</summary>
		private void c1CustLists_Click(object sender, ClickEventArgs e)
		{
		}

		private void c1CustReport_New_Click(object sender, ClickEventArgs e)
		{
			ShowReportDesigner("");
		}

		private void c1CustReport_Open_Click(object sender, ClickEventArgs e)
		{
			// An empty name means no report was picked, so no designer opens.
			string name = RensaTra.Customize.Reports.Open_Custom_Report.ShowOpenItem(mySettings.dbString);
			Refresh();
			if (name != "")
				ShowReportDesigner(name);
		}

		/// <summary>Opens the report designer on a new report ("") or the stored report of that name.</summary>
		private void ShowReportDesigner(string ReportName)
		{
			// Closing the earlier designer runs its Closed handler, which unhooks it and clears
			// the field. A new designer then replaces it, so at most one designer stays open
			// through this method.
			if (myFrm_ReportDesigner != null)
				myFrm_ReportDesigner.Close();
			myFrm_ReportDesigner = new RensaTra.Customize.Reports.ReportDesigner(mySettings, ReportName);
			myFrm_ReportDesigner.Closed += new EventHandler(myFrm_ReportDesigner_Closed);
			myFrm_ReportDesigner.MdiParent = this;
			myFrm_ReportDesigner.Show();
			myFrm_ReportDesigner.Select();
			myFrm_ReportDesigner.Focus();
		}

		private void myFrm_ReportDesigner_Closed(object sender, EventArgs e)
		{
			// Designers are compared by sender, so an older designer that closes late cannot clear
			// the field once a newer designer has been stored there.
			RensaTra.Customize.Reports.ReportDesigner f = (RensaTra.Customize.Reports.ReportDesigner)sender;
			f.Closed -= new EventHandler(myFrm_ReportDesigner_Closed);
			if (myFrm_ReportDesigner == f)
				myFrm_ReportDesigner = null;
		}
		#endregion
	}
}
