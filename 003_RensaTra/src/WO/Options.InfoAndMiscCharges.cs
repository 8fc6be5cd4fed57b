/*
 * Windows Forms event handlers for the Options form that copy edits from lead technician, status
 * notes, misc charges department, shipping and AC time profile controls into myOv. Each copy is
 * skipped while mflgLoading is true, so filling the controls from myOv does not write the same
 * values back. Other handlers reset every item's department in the database, store or reuse saved
 * misc charges notes, and open the status notes history dialog.
 */
namespace RensaTra.WO {
	using System;
	using System.Windows.Forms;
	using System.Data.SqlClient;
	using EBisLib;
	using gMessageHandler = System.EventHandler;

	public partial class Options : System.Windows.Forms.Form {

        /// <summary>
        /// Both the selected value and the typed text route here, so picking from the list and
        /// typing free text both update myOv.
        /// </summary>
        private void c1LeadTech_SelectedValueChanged(object sender, System.EventArgs e) {
            this.TechLeadChanged();
        }

        private void c1LeadTech_TextChanged(object sender, System.EventArgs e) {
            this.TechLeadChanged();
        }

        private void TechLeadChanged() {
            if ((this.mflgLoading == false)) {
                this.myOv.LeadTechnician = this.c1LeadTech.Text;
            }
        }

		private void txtStatusNotes_TextChanged(object sender, System.EventArgs e)
		{
			if ((this.mflgLoading == false)) {
				this.myOv.StatusNotes = this.txtStatusNotes.Text;
			}
		}

        /// <summary>
        /// Copies the department text only after loading has finished, in the same way as the other
        /// change handlers.
        /// </summary>
        private void MiscChargesDepartChanged() {
            if ((this.mflgLoading == false)) {
                this.myOv.MiscChargesDepartment = this.c1DepartMiscCharges.Text;
            }
        }

		private void cmdSetItemsDepartment_Click(object sender, System.EventArgs e) {
			// A locked record is refused before the department prompt appears, so nothing is
			// changed.
			if (myOv.Get_IsWOLocked) {
                System.Windows.Forms.MessageBox.Show("This " + myOv.Wording_WO_or_RO + " is locked.");
				return;
			}
			string strDepartment = ObreRa.MultiUse.EnterName_FromDropDown.ShowScreen("Reset All Items to Department", "Department", "", false, LanraRel.Config.WO_Departments.ListDepartments(mySettings.dbString, myOv.LocationID), true);
			this.RefreshScreen();
			// An empty result from the prompt means no department was chosen, and the items are
			// left as they are.
			if (strDepartment != "") {
				this.SetWaitCursor(true);
				this.RefreshScreen();
                EBisLib.Records.WO.Estimate.ResetAllItems_ToDepartment(mySettings.dbString, myOv.PrimaryKey, strDepartment);

				// Listeners are notified only after the database update, so they reload the new
				// departments; the null check skips this when nothing is subscribed.
				if (Reset_ItemDepartments != null) {
					Reset_ItemDepartments();
				}
				this.SetWaitCursor(false);
				System.Windows.Forms.MessageBox.Show("All items have been reset to have department: " + strDepartment + ".");
			}
		}

		private void chkNoChargeShipping_CheckedChanged(object sender, System.EventArgs e) {
            if ((this.mflgLoading == false)) {
                this.myOv.Shipping_DoNotCharge = this.chkNoChargeShipping.Checked;
            }
        }

        private void lblUseStored_Misc_Click(object sender, System.EventArgs e) {
			string strValue = RensaTra.MultiUse.ActionItems.frmActionItems.ShowScreen(mySettings, EBisLib.Records.ActionItems.ListTypes.MiscCharges_Notes, false, false);
            if (strValue != "") {
				// The flag is raised so any handler that checks it skips its copy while the text
				// is set; the value is then written to myOv directly, and the flag is cleared even
				// if an exception was caught.
				this.mflgLoading = true;
                try {
					this.txtMiscCharges.Text = strValue;
					myOv.Misc_Charges_Notes = strValue;
                } catch (System.Exception ex) {
                    RensaTra.Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "136z1", ex.StackTrace);
                }
                this.mflgLoading = false;
            }
        }

        private void lblSave_Misc_Click(object sender, System.EventArgs e) {
            // Blank notes are not saved.
            if ((this.txtMiscCharges.Text != "")) {
                try {
                    this.SetCursorWait(true);
                    EBisLib.Records.ActionItems.ActionItems clsAc = new EBisLib.Records.ActionItems.ActionItems(mySettings.dbString, mySettings.strUserName, EBisLib.Records.ActionItems.ListTypes.MiscCharges_Notes);
                    clsAc.AddNewItem(this.txtMiscCharges.Text, true);
                    clsAc.DisposeEverything();
                    clsAc = null;
                    this.SetCursorWait(false);
                    System.Windows.Forms.MessageBox.Show("The misc. charges notes was added successfully.", "Success", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                } catch (System.Exception ex) {
                    // On failure the cursor is restored and focus returns to the notes box before
                    // the error is shown.
                    this.SetCursorWait(false);
                    this.txtMiscCharges.Select();
                    RensaTra.Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "117z1", ex.StackTrace);
                }
            }
        }

        private void cmbACTimes_SelectedValueChanged(object sender, System.EventArgs e) {
            ACTimesProfile_Changed();
        }

        /// <summary>
        /// Typed text and list selection both update the profile, as with the lead technician.
        /// </summary>
        private void cmbACTimes_TextChanged(object sender, System.EventArgs e) {
            ACTimesProfile_Changed();
        }

        private void ACTimesProfile_Changed() {
            if ((this.mflgLoading == false)) {
                this.myOv.EstimateInvoice_ACTime_Profile = this.cmbACTimes.Text;
            }
        }
		private void lblHistory_Click(object sender, System.EventArgs e) {
			this.SetCursorWait(true);

			// The dialog is modal and is disposed once it closes; the history shown is for the
			// current record's "statusnotes".
			WO.Items.OldActionItems o = new WO.Items.OldActionItems(mySettings, myOv.PrimaryKey, "statusnotes");
			o.ShowDialog();
			o.Dispose();
			o = null;

			this.SetCursorWait(false);
		}
	}
}
