/*
 * The work order and repair order commands of the main window (Create > Work Order, W/O Quote,
 * Repair Order, R/O Quote; Go to > Work Orders, Repair Orders; View > Active Timers, Technician
 * Logs, ATA Codes, Action Items: R/O Remarks, W/O Item Notes, W/O Misc. Charges Notes): one
 * instance a screen, built on first use, its events wired and unhooked when it closes, in the
 * pattern of mdiMain.SubForms.cs. The main W/O screen is one window that shows the order asked for.
 */
using System;
using System.Windows.Forms;
using C1.Win.C1Command;
using RensaTra.WO;
using RensaTra.WO.Load;

namespace RensaTra
{
	public partial class mdiMain
	{
		#region The main W/O screen
		/// <summary>Opens the order at the item (0: its first item) in the main W/O screen.</summary>
		private void GotoWorkOrder(long WOID, long ItemID)
		{
			// A zero or negative order id returns at once, before the wait cursor is set, and no
			// screen is opened or changed.
			if (WOID <= 0)
				return;
			// The wait cursor is set just before the try, so the finally block resets it even when
			// building or loading the screen throws.
			this.Cursor = Cursors.WaitCursor;
			try
			{
				// Only one main W/O screen exists. The first call constructs it with the order and
				// item, and later calls load the new order into it through LoadWorkOrder instead
				// of opening a second window.
				if (myWO_Main == null)
				{
					myWO_Main = new MainWO(mySettings, WOID, ItemID);
					myWO_Main.Closed += new EventHandler(myWO_Main_Closed);
					// Changed_Signoffs is wired to myWO_Main_Closed_Signoffs, so a sign-off change
					// in the open order refreshes the missing sign-offs list, not only closing the
					// screen.
					myWO_Main.Changed_Signoffs += new GeneralDelegate(myWO_Main_Closed_Signoffs);
					myWO_Main.Goto_MasterPart += new GotoMasterPart(myWO_Main_Goto_MasterPart);
					myWO_Main.MdiParent = this;
					myWO_Main.Show();
				}
				else
				{
					myWO_Main.LoadWorkOrder(WOID, ItemID);
				}
				// Select and Focus run on both paths, so a reused screen also comes forward after
				// its order is reloaded.
				myWO_Main.Select();
				myWO_Main.Focus();
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// The outstanding parts list uses this method. The null check covers a WOID of zero or
		/// less, where GotoWorkOrder returns without building the screen and there is no parts tab
		/// to focus.
		/// </summary>
		private void GotoWorkOrder_FocusPartsTab(long WOID, long ItemID)
		{
			GotoWorkOrder(WOID, ItemID);
			if (myWO_Main != null)
				myWO_Main.FocusPartsTab();
		}

		/// <summary>
		/// The estimate item id is first turned into the id of the order that owns it, and that
		/// order is opened at the item. The timer and tech log screens call this through their
		/// Goto_WorkOrderItem events.
		/// </summary>
		private void GotoWorkOrderItem(long WO_Estimate_ID, string TechnicianName)
		{
			GotoWorkOrder(EBisLib.Records.WO.Estimate.GetOverviewID(mySettings.dbString, WO_Estimate_ID), WO_Estimate_ID);
		}

		/// <summary>
		/// All three handlers are removed before the field is cleared. Then the missing sign-offs
		/// list and the Go to list are refreshed so they reflect any changes made while the order
		/// was open.
		/// </summary>
		private void myWO_Main_Closed(object sender, EventArgs e)
		{
			if (myWO_Main != null)
			{
				myWO_Main.Closed -= new EventHandler(myWO_Main_Closed);
				myWO_Main.Changed_Signoffs -= new GeneralDelegate(myWO_Main_Closed_Signoffs);
				myWO_Main.Goto_MasterPart -= new GotoMasterPart(myWO_Main_Goto_MasterPart);
				myWO_Main = null;
				myWO_Main_Closed_Signoffs();
				RefreshLoadWOROIfOpen();
			}
		}

		private void myWO_Main_Goto_MasterPart(string PartNumber)
		{
			// c1MasterParts_Click is called directly with a null ClickEventArgs to open or bring
			// forward the master parts screen. The next line relies on myFrm_MParts having been
			// set by that call.
			c1MasterParts_Click(this, null);
			myFrm_MParts.ManuallyGotoPart(PartNumber);
		}

		/// <summary>Refreshes the Go to > Work Orders list when it is open (after a dialog of the order creation).</summary>
		public void RefreshLoadWOROIfOpen()
		{
			if (myLoadWORO != null)
				myLoadWORO.RefreshList();
		}
		#endregion

		#region Create
		/// <summary>Asks for the order's aircraft (or customer), rate and number, adds the order and opens it.</summary>
		private void CreateWorkOrder(bool IsQuote, bool IsRepairOrder)
		{
			// The four strings start empty and are filled through ref by the creation dialog. Only
			// the work order dialog takes regNumber, so a repair order is added with an empty
			// registration number.
			string customer = "", regNumber = "", rate = "", number = "";
			bool ok = IsRepairOrder
				? WO.Creating.CreatingWORO.CreateRepairOrder(mySettings, this, IsQuote, ref customer, ref rate, ref number, false)
				: WO.Creating.CreatingWORO.CreateWorkOrder(mySettings, this, IsQuote, ref customer, ref regNumber, ref rate, ref number, false, "");
			// A false result from either dialog ends here, and no order is added.
			if (!ok)
				return;
			EBisLib.Records.WO.Overview ov = new EBisLib.Records.WO.Overview(mySettings.dbString, mySettings.strUserName);
			// AddNew returns the new order's id, which is used at the end to open the order.
			long id = ov.AddNew(mySettings.glb_LocNow, mySettings.UsingCompany, IsRepairOrder, IsQuote, regNumber, customer, rate, number);
			// An empty rate leaves Rate_Hour as AddNew set it. Otherwise the hourly rate is looked
			// up for the current location, company and order kind, and then saved in a second
			// write.
			if (rate != "")
			{
				ov.Rate_Hour = LanraRel.Config.Rates.GetRate(mySettings.dbString, mySettings.glb_LocNow, mySettings.UsingCompany, IsRepairOrder, rate);
				ov.SaveInfo();
			}
			ov.DisposeEverything();
			// The Go to list is refreshed before the order opens, so the new order already appears
			// there.
			RefreshLoadWOROIfOpen();
			GotoWorkOrder(id, 0);
		}

		/// <summary>
		/// Example: Create &gt; R/O Quote calls CreateWorkOrder(true, true), which takes the repair
		/// order dialog with IsQuote set to true.
		/// </summary>
		private void c1WO_Click(object sender, ClickEventArgs e) { CreateWorkOrder(false, false); }
		private void c1CreateWOQuote_Click(object sender, ClickEventArgs e) { CreateWorkOrder(true, false); }
		private void c1CreateRepairOrder_Click(object sender, ClickEventArgs e) { CreateWorkOrder(false, true); }
		private void c1CreateROQuote_Click(object sender, ClickEventArgs e) { CreateWorkOrder(true, true); }
		#endregion

		#region Go to
		private void ShowLoadWORO(bool IsRepairOrder)
		{
			// IsRepairOrder only reaches the constructor, so the first call decides which kind the
			// screen lists. For example, Go to > Repair Orders while the work order list is open
			// only brings that work order list forward.
			if (myLoadWORO == null)
			{
				myLoadWORO = new LoadWORO(mySettings, IsRepairOrder);
				myLoadWORO.Closed += new EventHandler(myLoadWORO_Closed);
				// The Go to screen opens most of the other work order screens through these eight
				// events, so myLoadWORO_Closed must remove each one, naming the same method.
				myLoadWORO.Load_WorkOrder += new LoadWorkOrder(GotoWorkOrder);
				myLoadWORO.List_WorkOrders += new ListWorkOrders(ShowListWORO);
				myLoadWORO.Create_WorkOrder += new WO.Load.CreateWorkOrder(CreateWorkOrder);
				myLoadWORO.Show_MissingSignoffs += new GeneralDelegate(myLoadWORO_LoadMissingSignoffs);
				myLoadWORO.Show_OutstandingParts += new GeneralDelegate(ShowWOPartsOutstanding);
				myLoadWORO.Show_ExceedingHours += new GeneralDelegate(ShowWOExceedingHours);
				myLoadWORO.Show_AdvancedFind += new GeneralDelegate(ShowWOAdvancedFind);
				myLoadWORO.MdiParent = this;
				myLoadWORO.Show();
			}
			myLoadWORO.Select();
			myLoadWORO.Focus();
		}

		private void myLoadWORO_Closed(object sender, EventArgs e)
		{
			if (myLoadWORO != null)
			{
				myLoadWORO.Closed -= new EventHandler(myLoadWORO_Closed);
				myLoadWORO.Load_WorkOrder -= new LoadWorkOrder(GotoWorkOrder);
				myLoadWORO.List_WorkOrders -= new ListWorkOrders(ShowListWORO);
				myLoadWORO.Create_WorkOrder -= new WO.Load.CreateWorkOrder(CreateWorkOrder);
				myLoadWORO.Show_MissingSignoffs -= new GeneralDelegate(myLoadWORO_LoadMissingSignoffs);
				myLoadWORO.Show_OutstandingParts -= new GeneralDelegate(ShowWOPartsOutstanding);
				myLoadWORO.Show_ExceedingHours -= new GeneralDelegate(ShowWOExceedingHours);
				myLoadWORO.Show_AdvancedFind -= new GeneralDelegate(ShowWOAdvancedFind);
				myLoadWORO = null;
			}
		}

		private void c1GotoWO_Click(object sender, ClickEventArgs e) { ShowLoadWORO(false); }
		private void c1GotoRO_Click(object sender, ClickEventArgs e) { ShowLoadWORO(true); }

		/// <summary>
		/// Unlike ShowLoadWORO, a reused list is handed the new ListInfo through ShowListInfo, so
		/// each request shows the list asked for rather than the previous one.
		/// </summary>
		private void ShowListWORO(ListInfo l)
		{
			if (myListWORO == null)
			{
				myListWORO = new ListWORO(mySettings, l);
				myListWORO.Closed += new EventHandler(myListWORO_Closed);
				myListWORO.Load_WorkOrder += new LoadWorkOrder(GotoWorkOrder);
				myListWORO.MdiParent = this;
				myListWORO.Show();
			}
			else
			{
				myListWORO.ShowListInfo(l);
			}
			myListWORO.Select();
			myListWORO.Focus();
		}

		private void myListWORO_Closed(object sender, EventArgs e)
		{
			if (myListWORO != null)
			{
				myListWORO.Closed -= new EventHandler(myListWORO_Closed);
				myListWORO.Load_WorkOrder -= new LoadWorkOrder(GotoWorkOrder);
				myListWORO = null;
			}
		}

		/// <summary>
		/// The Closed handler, myWO_Exceed_Closed, sits with the other sub-screen handlers and
		/// removes both of these events.
		/// </summary>
		private void ShowWOExceedingHours()
		{
			if (myWO_Exceed == null)
			{
				myWO_Exceed = new ExceedingHours(mySettings);
				myWO_Exceed.Closed += new EventHandler(myWO_Exceed_Closed);
				myWO_Exceed.GotoWOAndItem += new GeneralDelegate_Long2(GotoWorkOrder);
				myWO_Exceed.MdiParent = this;
				myWO_Exceed.Show();
			}
			myWO_Exceed.Select();
			myWO_Exceed.Focus();
		}

		private void ShowWOAdvancedFind()
		{
			// Advanced find opens orders through Load_WorkOrder, the same GotoWorkOrder path that
			// the Go to and list screens use.
			if (myWOAdvancedFind == null)
			{
				myWOAdvancedFind = new Advanced(mySettings);
				myWOAdvancedFind.Closed += new EventHandler(myWOAdvancedFind_Closed);
				myWOAdvancedFind.Load_WorkOrder += new LoadWorkOrder(GotoWorkOrder);
				myWOAdvancedFind.MdiParent = this;
				myWOAdvancedFind.Show();
			}
			myWOAdvancedFind.Select();
			myWOAdvancedFind.Focus();
		}

		private void myWOAdvancedFind_Closed(object sender, EventArgs e)
		{
			if (myWOAdvancedFind != null)
			{
				myWOAdvancedFind.Closed -= new EventHandler(myWOAdvancedFind_Closed);
				myWOAdvancedFind.Load_WorkOrder -= new LoadWorkOrder(GotoWorkOrder);
				myWOAdvancedFind = null;
			}
		}
		#endregion

		#region View
		private void c1ActiveTimers_Click(object sender, ClickEventArgs e)
		{
			if (myActiveTimers == null)
			{
				// The active timers, full timers and tech log screens all send item clicks to
				// GotoWorkOrderItem, which finds the owning order before opening it.
				myActiveTimers = new WO.ActiveTimers.ActiveTimers(mySettings);
				myActiveTimers.Closed += new EventHandler(myActiveTimers_Closed);
				myActiveTimers.Goto_WorkOrderItem += new WO.ActiveTimers.GotoWorkOrderItem(GotoWorkOrderItem);
				myActiveTimers.MdiParent = this;
				myActiveTimers.Show();
			}
			myActiveTimers.Select();
			myActiveTimers.Focus();
		}

		private void myActiveTimers_Closed(object sender, EventArgs e)
		{
			if (myActiveTimers != null)
			{
				myActiveTimers.Closed -= new EventHandler(myActiveTimers_Closed);
				myActiveTimers.Goto_WorkOrderItem -= new WO.ActiveTimers.GotoWorkOrderItem(GotoWorkOrderItem);
				myActiveTimers = null;
			}
		}

		private void c1ActiveTimersFull_Click(object sender, ClickEventArgs e)
		{
			// This field is separate from myActiveTimers, so the short and full timer screens can
			// be open at the same time.
			if (myActiveTimers_Full == null)
			{
				myActiveTimers_Full = new WO.ActiveTimers.ActiveTimers_Full(mySettings);
				myActiveTimers_Full.Closed += new EventHandler(myActiveTimers_Full_Closed);
				myActiveTimers_Full.Goto_WorkOrderItem += new WO.ActiveTimers.GotoWorkOrderItem(GotoWorkOrderItem);
				myActiveTimers_Full.MdiParent = this;
				myActiveTimers_Full.Show();
			}
			myActiveTimers_Full.Select();
			myActiveTimers_Full.Focus();
		}

		private void myActiveTimers_Full_Closed(object sender, EventArgs e)
		{
			if (myActiveTimers_Full != null)
			{
				myActiveTimers_Full.Closed -= new EventHandler(myActiveTimers_Full_Closed);
				myActiveTimers_Full.Goto_WorkOrderItem -= new WO.ActiveTimers.GotoWorkOrderItem(GotoWorkOrderItem);
				myActiveTimers_Full = null;
			}
		}

		private void c1TechLogs_Click(object sender, ClickEventArgs e)
		{
			if (myTechLogs == null)
			{
				myTechLogs = new WO.TechLogs.TechLogs(mySettings);
				myTechLogs.Closed += new EventHandler(myTechLogs_Closed);
				myTechLogs.Goto_WorkOrderItem += new WO.ActiveTimers.GotoWorkOrderItem(GotoWorkOrderItem);
				myTechLogs.MdiParent = this;
				myTechLogs.Show();
			}
			myTechLogs.Select();
			myTechLogs.Focus();
		}

		private void myTechLogs_Closed(object sender, EventArgs e)
		{
			if (myTechLogs != null)
			{
				myTechLogs.Closed -= new EventHandler(myTechLogs_Closed);
				myTechLogs.Goto_WorkOrderItem -= new WO.ActiveTimers.GotoWorkOrderItem(GotoWorkOrderItem);
				myTechLogs = null;
			}
		}

		private void c1ATACodes_Click(object sender, ClickEventArgs e)
		{
			// The ATA codes screen raises no navigation events, so only Closed is wired.
			if (myATACodes == null)
			{
				myATACodes = new WO.Setup.ATA_Codes(mySettings);
				myATACodes.Closed += new EventHandler(myATACodes_Closed);
				myATACodes.MdiParent = this;
				myATACodes.Show();
			}
			myATACodes.Select();
			myATACodes.Focus();
		}

		private void myATACodes_Closed(object sender, EventArgs e)
		{
			if (myATACodes != null)
			{
				myATACodes.Closed -= new EventHandler(myATACodes_Closed);
				myATACodes = null;
			}
		}

		private void c1RORemarks_Click(object sender, ClickEventArgs e)
		{
			// The three action item commands share one static entry point and differ only in the
			// list type. The two true flags are passed as given.
			RensaTra.MultiUse.ActionItems.frmActionItems.ShowScreen(mySettings, EBisLib.Records.ActionItems.ListTypes.ROrder_Remarks, true, true);
		}

		private void c1ActionItems_Notes_Click(object sender, ClickEventArgs e)
		{
			RensaTra.MultiUse.ActionItems.frmActionItems.ShowScreen(mySettings, EBisLib.Records.ActionItems.ListTypes.ItemNote, true, true);
		}

		private void c1WOMiscCharges_Click(object sender, ClickEventArgs e)
		{
			RensaTra.MultiUse.ActionItems.frmActionItems.ShowScreen(mySettings, EBisLib.Records.ActionItems.ListTypes.MiscCharges_Notes, true, true);
		}

		/// <summary>Prints a log book entry of sample text, to line the log book labels up in the printer.</summary>
		private void c1LBTest_Click(object sender, ClickEventArgs e)
		{
			// The data set is built with order id 0 and the test statement. Then one header row
			// and one item row of sample values are added by hand.
			System.Data.DataSet ds = EBisLib.Records.WO.Reports.LogBooks.LogBookEntry(mySettings.dbString, 0, "Log book test statement.", mySettings.strUserName, mySettings.strUserName, DateTime.Today.ToShortDateString());
			// The values follow the column order of the Header table. Passing more values than the
			// table has columns makes Rows.Add throw.
			ds.Tables["Header"].Rows.Add(new object[] { "Reg. No.: N12345", "S/N: 0000", "Airframe", "Log book test statement.", "", DateTime.Today.ToShortDateString(), "W/O TEST", mySettings.strUserName, false, false });
			ds.Tables["Items"].Rows.Add(new object[] { 1, "Log book test entry." });
			EBisLib.Reports.EBisReportInfo info = RensaTra.Reports.SetEBisReportInfo.SetGeneralInfo(mySettings, "Log Book Test");
			RendaFen.WO.LogBooks.FullPage rpt = new RendaFen.WO.LogBooks.FullPage(ds, info, false, false, new EBisLib.Records.WO.Reports.LogBookCustomMargins(), "");
			RensaTra.Reports.ShowReport.Show(rpt, this, "Log Book Test");
		}
		#endregion
	}
}
