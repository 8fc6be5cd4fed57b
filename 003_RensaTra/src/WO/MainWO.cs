/*
 * Handles shutdown of the work-order form. The Closing handler blocks the close when an item hour
 * adjustment has no reason, closes any open child windows, and saves the overview, estimate and
 * service records through SaveInfo. Saving can ask for the close to be cancelled through
 * bCancelCloseScreen: myEst_CancelCloseScreenIfNeeded sets it, and the Closing handler acts on it
 * and resets it. Once the form has closed, the Closed handler stores the window position, records
 * that the user left the item, stops the other-access timer and disposes the record objects.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using C1.Win.C1List;
using C1.Win.C1Input;
using System.Data.SqlClient;
using System.Web.Services.Protocols;
using RensaTra.MultiUse;

namespace RensaTra.WO
{
	public partial class MainWO : System.Windows.Forms.Form
	{
		private void MainWO_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Validation runs before anything is closed or saved, so a rejected close leaves child
			// windows open and puts the user on the reason field.
			if(!this.ValidateItem())
			{
				e.Cancel = true;
				return; // exit out of here
			}

			// if changing status - cancel attempt to close
			if(bChangingStatus)
			{
				// Cancel is set but execution goes on, so child windows are still closed and data
				// is still saved while the form stays open.
				e.Cancel = true;
			}

			if(this.myFrm_ItemNotes != null)
			{
				this.myFrm_ItemNotes.Close();
			}
			if(this.myFrm_TechNotes != null)
			{
				this.myFrm_TechNotes.Close();
			}
			if(this.myFrm_EditPart != null)
			{
				this.myFrm_EditPart.Close();
			}
			if(this.myFrm_PartsList != null)
			{
				this.myFrm_PartsList.Close();
			}
			if(this.myFrm_OSRList != null)
			{
				this.myFrm_OSRList.Close();
			}
			if(this.myFrm_EstList != null)
			{
				this.myFrm_EstList.Close();
			}
			if(this.myFrm_OSR != null)
			{
				this.myFrm_OSR.Close();
			}
			if(this.myPictViewer != null)
			{
				this.myPictViewer.Close();
			}
			if(this.myFileCaption != null)
			{
				this.myFileCaption.Close();
			}
			if(this.myWarrNotes != null)
			{
				this.myWarrNotes.Close();
			}
			if(this.myOSR_Valid != null)
			{
				this.myOSR_Valid.Close();
			}
			if(this.myFrm_Tools != null)
			{
				this.myFrm_Tools.Close();
			}

			// Before closing, save everything that was happening
			this.SaveInfo();

			// SaveInfo can set this flag through myEst_CancelCloseScreenIfNeeded. Resetting it
			// here stops an old request from blocking a later close attempt.
			if(this.bCancelCloseScreen)
			{
				e.Cancel = true;
				this.bCancelCloseScreen = false;
			}
		}

		private void MainWO_Closed(object sender, System.EventArgs e)
		{
			RensaTra.Controls.WindowSettings.SetWindowSettings(mySettings.dbString, mySettings.strUserName, this.Name, this.Left, this.Top);

			// Exceptions are discarded here and in the blocks below, so a failed cleanup step does
			// not stop the steps after it.
			try
			{
				EBisLib.Records.WO.Estimate.AccessHistory_LeaveItem(mySettings.dbString, mySettings.lngUserID, this.myEst.PrimaryKey);
			}
			catch(Exception ex)
			{}

			try
			{
				this.CloseOtherAccessTimer();
			}
			catch(Exception ex)
			{}


			// dispose of everything
			try
			{
				// Each record is disposed and then set to null, so the form keeps no reference to
				// it.
				myOv.DisposeEverything();
				this.myOv = null;
			}
			catch(Exception ex)
			{}
			try
			{
				myService.DisposeEverything();
				this.myService = null;
			}
			catch(Exception ex)
			{}
			try
			{
				myEst.DisposeEverything();
				this.myEst = null;
			}
			catch(Exception ex)
			{}
			try
			{
				myPics.DisposeEverything();
				this.myPics = null;
			}
			catch(Exception ex)
			{}
			try
			{
				myFiles.DisposeEverything();
				this.myFiles = null;
			}
			catch(Exception ex)
			{}
		}

		// This could happen during a close, but not necessarily, so don't cancel
		private void myEst_CancelCloseScreenIfNeeded()
		{
			// The estimate stays marked as having unsaved changes, so a later save attempt still
			// writes them.
			this.bCancelCloseScreen = true;
			myEst.IsDirty = true;
		}

		// If W/O got updated since we got there, handle it
		private DialogResult Overview_HandleConcurrency()
		{
			DialogResult dlgRes = MessageBox.Show(this, "The main W/O record containing the customer, tax information, discounts, billing rates, and more has been modified by another user since it was opened here.\r\n\r\nContinuing will overwrite this record with the information that is on your screen.  Continue?", "Overwrite record?", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
			// No drops the local overview edits and reloads the record by its primary key. Cancel
			// leaves the data in place. Yes passes the conflict to DealWithConcurrencyIssue. The
			// caller gets the choice back.
			if(dlgRes == DialogResult.No)
			{
				myOv.IsDirty = false;
				myOv.Load(myOv.PrimaryKey); // refresh data if not wanting to overwrite
			}
			else if(dlgRes == DialogResult.Cancel)
			{
				myEst.IsDirty = true; // this is because we are in the localItemChanged so it clears data
			}
			else // if YES
			{
				myOv.DealWithConcurrencyIssue();
			}
			return dlgRes;
		}

		// Updates individual records after checking to ensure it is adequate to do so
		public void SaveInfo()
		{
			// SaveInfo is public and can be called outside a close, so it validates again and
			// saves nothing when validation fails.
			if(!this.ValidateItem())
			{
				return; // exit out of here
			}
			// overview takes care of both the billing and the tax rate info
			try
			{
				// Each save has its own try, so a failure in one does not stop the others. The
				// codes 100, 101 and 102 show which save failed.
				myOv.SaveInfo();
			}
			catch(Exception ex)
			{
				RensaTra.Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "100", ex.StackTrace);
			}
			try
			{
				myEst.SaveInfo();
			}
			catch(Exception ex)
			{
				RensaTra.Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "101", ex.StackTrace);
			}
			try
			{
				myService.SaveInfo();
			}
			catch(Exception ex)
			{
				RensaTra.Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "102", ex.StackTrace);
			}
		}

		private bool ValidateItem()
		{
			// A reason is required only when tracking is on, the adjustment group is enabled,
			// hours are nonzero, the reason is empty and the item is not locked. For example, 2
			// adjusted hours with an empty reason on an unlocked item fails. The lock check
			// queries the database and runs last, only when every other test has passed.
			if(this.mySettings.Track_Wo_ItemAdjustment_Reasons && this.grpItemAdjust.Enabled && this.myEst.Adjustment_Hours != 0 && this.myEst.Adjustment_Reason == "" && !EBisLib.Records.WO.Estimate.ShouldItemBeLocked(mySettings.dbString, this.myEst.PrimaryKey))
			{
				MessageBox.Show("Please enter a reason for the item adjustment");
				this.tabControl1.SelectedTab = this.tbSummary;
				this.cmbReason.Focus();
				return false;
			}

			return true;
		}
		protected override void Dispose( bool disposing )
		{
			// Owned components are disposed only when disposing is true. The base class is always
			// called.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
	}
}
