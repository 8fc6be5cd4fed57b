/*
 * Menu commands of messages, the time clock, action items and help, in the pattern of
 * mdiMain.SubForms.cs: one instance a screen, built on first use, MdiParent set, its events wired, unhooked
 * and cleared when it closes. The vendor's locations (upgrades, release notes, documents, messages)
 * are found through Options_All.VendorLocation, which a setting points at this machine.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using C1.Win.C1Command;

namespace RensaTra
{
	public partial class mdiMain
	{
		/// <summary>Where the vendor says which release is newest (see CheckForUpgrade.CheckUpgrade).</summary>
		private const string UPGRADE_LOCATION = "http://www.software-vendor.example/upgrade/latest.txt";
		/// <summary>Where the vendor publishes its messages to customers (see Help.VendorMessages).</summary>
		private const string VENDOR_MESSAGES_LOCATION = "http://www.software-vendor.example/messages/messages.txt";

		#region Messages
		//--------------------------------------
		private void c1SendMsg_Click(object sender, ClickEventArgs e)
		{
			if (myMsgSend == null)
			{
				// myMsgSend is null only before the first use or after its Closed handler has run,
				// so a click either builds the send screen or brings forward the one already open,
				// and a second copy is never made.
				myMsgSend = new RensaTra.Messages.Send(mySettings);
				// Closed is wired before the first Show so that closing the window always clears
				// the field, whichever way it is closed.
				myMsgSend.Closed += new System.EventHandler(myMsgSend_Closed);
				myMsgSend.MdiParent = this;
			}
			// Show, then Select and Focus, so a send screen that was already open but sat behind
			// other MDI children becomes the active child and takes the keyboard.
			myMsgSend.Show();
			myMsgSend.Select();
			myMsgSend.Focus();
		}

		private void myMsgSend_Closed(object sender, EventArgs e)
		{
			if (myMsgSend != null)
			{
				// Removing with a new delegate instance works because C# delegates compare equal
				// by target and method, so this removes the handler added when the screen was
				// built.
				myMsgSend.Closed -= new System.EventHandler(myMsgSend_Closed);
				// The closed form is never reused: the next click builds a new one.
				myMsgSend = null;
			}
		}

		//--------------------------------------
		private void c1ListMsgs_Click(object sender, ClickEventArgs e)
		{
			// The menu command and the toolbar button both lead here, so both show the same single
			// list.
			ShowMessageList();
		}

		/// <summary>The toolbar's "x Msgs" button opens the list of messages.</summary>
		private void c1NewMsg_Click(object sender, ClickEventArgs e)
		{
			ShowMessageList();
		}

		private void ShowMessageList()
		{
			if (myMsgList == null)
			{
				myMsgList = new RensaTra.Messages.List(mySettings, 0, false);
				myMsgList.Closed += new System.EventHandler(myMsgList_Closed);
				// The list reports its count of new messages through this event, and the handler
				// passes it on to ShowNewMessages.
				myMsgList.Num_NewMessages += new GeneralDelegate_Long(myMsgList_Num_NewMessages);
				myMsgList.Goto_WOItem += new GeneralDelegate_Long2(GotoWorkOrder);
				myMsgList.Goto_WORO_Requisitions += new GeneralDelegate_Long(myMsgList_Goto_WORO_Requisitions);
				myMsgList.MdiParent = this;
			}
			myMsgList.Show();
			myMsgList.Select();
			myMsgList.Focus();
		}

		private void myMsgList_Closed(object sender, EventArgs e)
		{
			if (myMsgList != null)
			{
				// Every handler wired in ShowMessageList is removed here; one added there must
				// also be removed here, or the closed list keeps a reference to the main window.
				myMsgList.Closed -= new System.EventHandler(myMsgList_Closed);
				myMsgList.Num_NewMessages -= new GeneralDelegate_Long(myMsgList_Num_NewMessages);
				myMsgList.Goto_WOItem -= new GeneralDelegate_Long2(GotoWorkOrder);
				myMsgList.Goto_WORO_Requisitions -= new GeneralDelegate_Long(myMsgList_Goto_WORO_Requisitions);
				myMsgList = null;
			}
		}

		private void myMsgList_Num_NewMessages(long Count)
		{
			// The count is narrowed from long to int for ShowNewMessages.
			ShowNewMessages((int)Count);
		}

		/// <summary>A message about a work order's parts requests opens that work order on its parts.</summary>
		private void myMsgList_Goto_WORO_Requisitions(long WOID)
		{
			GotoWorkOrder_FocusPartsTab(WOID, 0);
		}
		#endregion

		#region Time clock
		/// <summary>The job codes the time clock screens pick from, read once (and again when the preferences close).</summary>
		private void LoadJobCodes()
		{
			// The table is kept on the shared mySettings, so every time clock screen uses the same
			// copy; it is read from the database only while the field is null.
			if (mySettings.dtJobCodes == null)
			{
				mySettings.dtJobCodes = EBisLib.Records.TimeClock.TimeClock.ListJobCodes(mySettings.dbString);
			}
		}

		// hidden Time Clock Adjustment (no menu shows it): no file holds its screen
		private void c1TimeClockAdjustment_Click(object sender, ClickEventArgs e) { }

		//--------------------------------------
		private void c1TimeClock_Click(object sender, ClickEventArgs e)
		{
			// The job codes are put on mySettings before the time clock screen is built or shown.
			LoadJobCodes();
			if (myTimeClock_Main == null)
			{
				myTimeClock_Main = new RensaTra.TimeClock.TimeClock_Main(mySettings);
				myTimeClock_Main.Closed += new System.EventHandler(myTimeClock_Main_Closed);
				// A log-in or log-out on this screen refreshes the list of active clocks through
				// myTimeClock_Main_UserLoggedInOrOut.
				myTimeClock_Main.UserLoggedInOrOut += new GeneralDelegate(myTimeClock_Main_UserLoggedInOrOut);
				myTimeClock_Main.Goto_ServiceItem += new RensaTra.TimeClock.dlgGotoServiceItem(myTimeClock_Main_Goto_ServiceItem);
				myTimeClock_Main.MdiParent = this;
			}
			myTimeClock_Main.Show();
			myTimeClock_Main.Select();
			myTimeClock_Main.Focus();
		}

		private void myTimeClock_Main_Closed(object sender, EventArgs e)
		{
			if (myTimeClock_Main != null)
			{
				// Each handler wired in c1TimeClock_Click is removed before the field is cleared,
				// so the next click builds and wires a fresh screen.
				myTimeClock_Main.Closed -= new System.EventHandler(myTimeClock_Main_Closed);
				myTimeClock_Main.UserLoggedInOrOut -= new GeneralDelegate(myTimeClock_Main_UserLoggedInOrOut);
				myTimeClock_Main.Goto_ServiceItem -= new RensaTra.TimeClock.dlgGotoServiceItem(myTimeClock_Main_Goto_ServiceItem);
				myTimeClock_Main = null;
			}
		}

		/// <summary>A log-in or log-out shows at once in the list of active time clocks, when it is open.</summary>
		private void myTimeClock_Main_UserLoggedInOrOut()
		{
			// myActiveTClock is null when the list of active clocks is closed, and then there is
			// nothing to refresh.
			if (myActiveTClock != null)
			{
				myActiveTClock.LoadActiveList();
			}
		}

		private void myTimeClock_Main_Goto_ServiceItem(long WO_Overview_ID, long WO_Estimate_ID, long WO_Service_ID)
		{
			// Only the overview and estimate ids are passed on, so the work order opens without
			// using WO_Service_ID.
			GotoWorkOrder(WO_Overview_ID, WO_Estimate_ID);
		}

		//--------------------------------------
		private void c1ActiveTClocks_Click(object sender, ClickEventArgs e)
		{
			// Same pattern as the send screen: one list of active clocks, built on first use and
			// cleared by its Closed handler.
			if (myActiveTClock == null)
			{
				myActiveTClock = new RensaTra.TimeClock.TimeClock_ListActive(mySettings);
				myActiveTClock.Closed += new System.EventHandler(myActiveTClock_Closed);
				myActiveTClock.MdiParent = this;
			}
			myActiveTClock.Show();
			myActiveTClock.Select();
			myActiveTClock.Focus();
		}

		private void myActiveTClock_Closed(object sender, EventArgs e)
		{
			if (myActiveTClock != null)
			{
				// Clearing the field here is also what makes myTimeClock_Main_UserLoggedInOrOut
				// skip the refresh once this list is closed.
				myActiveTClock.Closed -= new System.EventHandler(myActiveTClock_Closed);
				myActiveTClock = null;
			}
		}

		//--------------------------------------
		private void c1TClockReports_Click(object sender, ClickEventArgs e)
		{
			// One report screen at a time, built on first use and brought forward on later clicks.
			if (myTClockReports == null)
			{
				myTClockReports = new RensaTra.TimeClock.TimeClock_Report(mySettings);
				myTClockReports.Closed += new System.EventHandler(myTClockReports_Closed);
				myTClockReports.MdiParent = this;
			}
			myTClockReports.Show();
			myTClockReports.Select();
			myTClockReports.Focus();
		}

		private void myTClockReports_Closed(object sender, EventArgs e)
		{
			if (myTClockReports != null)
			{
				myTClockReports.Closed -= new System.EventHandler(myTClockReports_Closed);
				myTClockReports = null;
			}
		}

		//--------------------------------------
		/// <summary>Changes the job codes of the time clock entries of a period (a dialog).</summary>
		private void c1TClockAdjust_Click(object sender, ClickEventArgs e)
		{
			// The dialog relies on the job codes on mySettings, so they are loaded first.
			LoadJobCodes();
			RensaTra.TimeClock.TimeClock_BatchAdjustJobCodes f = new RensaTra.TimeClock.TimeClock_BatchAdjustJobCodes(mySettings);
			// The dialog is modal and blocks this handler until it closes; a form shown with
			// ShowDialog is not disposed when it closes, so it is disposed here.
			f.ShowDialog(this);
			f.Dispose();
		}
		#endregion

		#region Action items
		private void c1CActions_Click(object sender, ClickEventArgs e)
		{
			// All three action item commands open the same screen and differ only in the ListTypes
			// value they pass.
			RensaTra.MultiUse.ActionItems.frmActionItems.ShowScreen(mySettings, EBisLib.Records.ActionItems.ListTypes.CorrectiveActions, true, true);
		}

		private void c1Discrep_Click(object sender, ClickEventArgs e)
		{
			RensaTra.MultiUse.ActionItems.frmActionItems.ShowScreen(mySettings, EBisLib.Records.ActionItems.ListTypes.Discrepancies, true, true);
		}

		private void c1Action_OSR_Click(object sender, ClickEventArgs e)
		{
			RensaTra.MultiUse.ActionItems.frmActionItems.ShowScreen(mySettings, EBisLib.Records.ActionItems.ListTypes.OutsideRepair, true, true);
		}
		#endregion

		#region Help
		/// <summary>Opens a document of the vendor in the web browser.</summary>
		private void OpenVendorDocument(string Url)
		{
			try
			{
				// The vendor URL is first mapped through VendorLocation, so the setting decides
				// where it points; Process.Start then hands the resulting location to the shell,
				// which opens it in the browser or the associated program.
				System.Diagnostics.Process.Start(LanraRel.Config.Options_All.VendorLocation(mySettings.dbString, Url));
			}
			catch (Exception ex)
			{
				// Any failure to start, such as no program for the location, is shown to the user
				// rather than thrown out of a menu handler.
				MessageBox.Show(this, "The document could not be opened:\r\n\r\n" + ex.Message, "Help");
			}
		}

		//--------------------------------------
		/// <summary>Asks the vendor's upgrade location for a newer release, on thrCheckForUpgrade.</summary>
		private void c1Upgrade_Click(object sender, ClickEventArgs e)
		{
			// While a check is still running, another click does nothing; once the thread ends,
			// IsAlive is false and a new check can start.
			if (thrCheckForUpgrade != null && thrCheckForUpgrade.IsAlive)
			{
				return;
			}
			// The location is resolved on the UI thread and stored in strEBisUpdateURL before
			// Start, and the thread reads it from there.
			strEBisUpdateURL = LanraRel.Config.Options_All.VendorLocation(mySettings.dbString, UPGRADE_LOCATION);
			thrCheckForUpgrade = new Thread(new ThreadStart(CheckForUpgrade));
			thrCheckForUpgrade.Name = "Check For Upgrade";
			// As a background thread it does not keep the process alive if the main window closes
			// during the check.
			thrCheckForUpgrade.IsBackground = true;
			thrCheckForUpgrade.Start();
		}

		private void CheckForUpgrade()
		{
			RensaTra.CheckForUpgrade.UpgradeInfo u = RensaTra.CheckForUpgrade.CheckUpgrade.GetUpgradeInfo(strEBisUpdateURL, Convert.ToInt32(new VersionInfo().BuildNumber));
			// Invoke needs the window's handle, so it can throw if the main window closes before
			// the check ends; the empty catch then ends the thread without a message.
			try
			{
				// There are three outcomes: the check failed, no newer release exists, or a newer
				// one exists.
				if (u.WasError)
				{
					// MessageBox with this as owner has to run on the UI thread, so the call is
					// marshalled with Invoke, which also blocks this thread until the box is
					// closed.
					this.Invoke(new DLG_AutoUpgrade_NotifyNewAvailable(AutoUpgrade_NotifyNewAvailable),
						new object[] { "EBis could not check for an upgrade:\r\n\r\n" + u.ErrorInfo, "Check for Upgrade" });
				}
				else if (!u.IsUpgradeAvailable)
				{
					this.Invoke(new DLG_AutoUpgrade_NotifyNewAvailable(AutoUpgrade_NotifyNewAvailable), new object[] { LATEST, "Check for Upgrade" });
				}
				else
				{
					// For example, version 5.2 marked as a pre-release reads "EBis 5.2
					// (pre-release), released <date>, is available." followed by the download
					// question.
					string msg = "EBis " + u.VersionNumber + (u.IsPrerelease ? " (pre-release)" : "") + ", released " + u.ReleaseDate +
						", is available.\r\n\r\nDo you want to open its download now?";
					// The download path goes to AutoUpgrade_NotifyNewAvailableURL, and a Yes there
					// opens it through OpenVendorDocument, so it is mapped through VendorLocation
					// like every other vendor document.
					this.Invoke(new DLG_AutoUpgrade_NotifyNewAvailableURL(AutoUpgrade_NotifyNewAvailableURL), new object[] { msg, "Upgrade Available", u.DownloadPath });
				}
			}
			catch (Exception)
			{
			}
		}

		private void AutoUpgrade_NotifyNewAvailable(string Message, string Title)
		{
			MessageBox.Show(this, Message, Title);
		}

		private void AutoUpgrade_NotifyNewAvailableURL(string Message, string Title, string URL)
		{
			// Only Yes opens the download; No or closing the box does nothing further.
			if (MessageBox.Show(this, Message, Title, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				OpenVendorDocument(URL);
			}
		}

		//--------------------------------------
		private void c1ReleaseNotes_Click(object sender, ClickEventArgs e)
		{
			// The file name is built from the running version: version 5.2 gives
			// UPGRADE_NOTES_LOCATION followed by "5.2.pdf".
			OpenVendorDocument(UPGRADE_NOTES_LOCATION + new VersionInfo().VersionNumber + ".pdf");
		}

		private void c1KnownIssues_Click(object sender, ClickEventArgs e)
		{
			// This and the next two handlers each open one fixed vendor location through
			// OpenVendorDocument.
			OpenVendorDocument(KNOWN_ISSUES);
		}

		private void c1UpgradeIssues_Click(object sender, ClickEventArgs e)
		{
			OpenVendorDocument(UPGRADE_ISSUES);
		}

		private void c1ObberoIntegrationDocs_Click(object sender, ClickEventArgs e)
		{
			OpenVendorDocument(OBBERO_DOCS);
		}

		// The code names no location for these documents and downloads, so they do nothing.
		private void c1UserManual_Click(object sender, ClickEventArgs e) { }
		private void c1Common_Click(object sender, ClickEventArgs e) { }
		private void c1Trb_Connection_Click(object sender, ClickEventArgs e) { }
		private void c1StuckUsers_Click(object sender, ClickEventArgs e) { }
		private void c1SQL20052008_Click(object sender, ClickEventArgs e) { }
		private void c1Win7_Click(object sender, ClickEventArgs e) { }
		private void c1AddingNewClient_Click(object sender, ClickEventArgs e) { }
		private void c1MakeBackup_Click(object sender, ClickEventArgs e) { }
		private void c1GotoMeeting_Click(object sender, ClickEventArgs e) { }
		private void c1DLJava_Click(object sender, ClickEventArgs e) { }
		private void c1DLLinktivClient_Click(object sender, ClickEventArgs e) { }
		private void c1DownloadWebEx_Click(object sender, ClickEventArgs e) { }
		private void c1DownloadFAADB_Click(object sender, ClickEventArgs e) { }

		//--------------------------------------
		private void c1SendGARRITIXMessage_Click(object sender, ClickEventArgs e)
		{
			// One send screen at a time, built on first use and cleared by its Closed handler.
			if (mySendGARRITIXMessage == null)
			{
				mySendGARRITIXMessage = new RensaTra.Help.Send_GARRITIX_Message(mySettings);
				mySendGARRITIXMessage.Closed += new System.EventHandler(mySendGARRITIXMessage_Closed);
				mySendGARRITIXMessage.MdiParent = this;
			}
			mySendGARRITIXMessage.Show();
			mySendGARRITIXMessage.Select();
			mySendGARRITIXMessage.Focus();
		}

		private void mySendGARRITIXMessage_Closed(object sender, EventArgs e)
		{
			if (mySendGARRITIXMessage != null)
			{
				mySendGARRITIXMessage.Closed -= new System.EventHandler(mySendGARRITIXMessage_Closed);
				mySendGARRITIXMessage = null;
			}
		}

		//--------------------------------------
		/// <summary>
		/// Reads the vendor's messages on a thread and shows each one the user has not read yet; a
		/// location that cannot be reached shows nothing.
		/// </summary>
		private void ReceiveGARRITIX_StartProcess()
		{
			// The location is resolved on the UI thread, and the anonymous method then captures
			// url and this.
			string url = LanraRel.Config.Options_All.VendorLocation(mySettings.dbString, VENDOR_MESSAGES_LOCATION);
			Thread t = new Thread(new ThreadStart(delegate
			{
				try
				{
					// Each pair is a message id (Key) and its text (Value).
					foreach (KeyValuePair<int, string> m in RensaTra.Help.VendorMessages.GetMessages(url))
					{
						// The read check is made for the logged-in user (lngUserID), so each user
						// sees only the messages they have not read.
						if (!EBisLib.Records.GARRITIX_Messages.GARRITIX_Messages.WasMessageRead(mySettings.dbString, mySettings.lngUserID, m.Key))
						{
							// Invoke runs the modal view on the UI thread and blocks this thread
							// until it closes, so unread messages appear one after another in the
							// order GetMessages returns them.
							this.Invoke(new dlgShowGARRITIXMessage(ShowGARRITIXMessage), new object[] { m.Key, m.Value });
						}
					}
				}
				catch (Exception)
				{
				}
			}));
			t.Name = "Receive Vendor Messages";
			// As a background thread, it does not hold the process open if the application exits
			// while messages are being read.
			t.IsBackground = true;
			t.Start();
		}

		private void ShowGARRITIXMessage(int MessageID, string MessageText)
		{
			RensaTra.Help.View_GARRITIX_Message f = new RensaTra.Help.View_GARRITIX_Message(mySettings.dbString, mySettings.strUserName, mySettings.lngUserID, MessageID, MessageText);
			// The dialog is modal over the main window and is disposed once it closes.
			f.ShowDialog(this);
			f.Dispose();
		}

		//--------------------------------------
		private void c1About_Click(object sender, ClickEventArgs e)
		{
			// Version, build and release date all come from one VersionInfo instance.
			VersionInfo v = new VersionInfo();
			MessageBox.Show(this, APP_HEADER + "\r\n\r\nVersion " + v.VersionNumber + " (build " + v.BuildNumber + "), released " + v.ReleaseDate + ".",
				"About EBis", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}
		#endregion

		#region Windows
		private void c1CloseAll_Click(object sender, ClickEventArgs e)
		{
			// MdiChildren returns an array, so closing children inside the loop does not change
			// the collection being walked; each close raises Closed, and the handlers in these
			// files clear their fields.
			foreach (Form f in this.MdiChildren)
			{
				f.Close();
			}
		}
		#endregion
	}
}
