/*
 * Moves a repair order between the screen and two backing objects: myRO holds the order's fields
 * and myOv holds due date, shipping, lock and edit-permission state. LoadInfoToScreen fills the
 * controls of all five type groups from myRO and myOv. LoadProperLayout then shows only the group
 * that matches the order type and resizes the form, and SetSecurity turns editing on or off. The
 * mflgLoading flag is shared by every change handler. It stays set while controls are filled so
 * their change events don't write back, and it is clear otherwise so each user edit goes straight
 * into a myRO property. Final approval is added or removed by looking up an entered inspection
 * code, and SaveInfo persists myRO and then myOv.
 */
namespace RensaTra.WO.RO
{
	/// <summary>
	/// Provides the repair order general information
	/// </summary>
	public partial class RO_Info : System.Windows.Forms.Form
	{
		#region Local Functions

		/// <summary>
		/// Lays out the form for the current order type. All five type groups are hidden, then one
		/// is placed at left 8, three pixels below the shipping group. The bottom panel is moved
		/// under that group and the form height is fitted to it.
		/// </summary>
		private void LoadProperLayout()
		{
			// Every group is hidden first because the form may already show another type's group,
			// and the switch below turns exactly one back on.
			this.grpAccessory.Visible = false;
			this.grpCylinder.Visible = false;
			this.grpEngine.Visible = false;
			this.grpProp.Visible = false;
			this.grpGovernor.Visible = false;

			int nTop = this.grpROShippingInfo.Top + this.grpROShippingInfo.Height + 3;

			int nEnd = 0;

			// The match is exact and case-sensitive. Any other value, including an empty string or
			// "engine" in lower case, goes to the default branch.
			switch (this.myRO.RepairOrder_Type)
			{
				case "Accessory":
					this.grpAccessory.Left = 8;
					this.grpAccessory.Top = nTop;
					this.grpAccessory.Visible = true;
					nEnd = this.grpAccessory.Top + this.grpAccessory.Height + 5;
					break;
				case "Cylinder":
					this.grpCylinder.Left = 8;
					this.grpCylinder.Top = nTop;
					this.grpCylinder.Visible = true;
					nEnd = this.grpCylinder.Top + this.grpCylinder.Height + 5;
					break;
				case "Engine":
					this.grpEngine.Left = 8;
					this.grpEngine.Top = nTop;
					this.grpEngine.Visible = true;
					nEnd = this.grpEngine.Top + this.grpEngine.Height + 5;
					break;
				case "Propeller":
					this.grpProp.Left = 8;
					this.grpProp.Top = nTop;
					this.grpProp.Visible = true;
					nEnd = this.grpProp.Top + this.grpProp.Height + 5;
					break;
				case "Governor":
					this.grpGovernor.Left = 8;
					this.grpGovernor.Top = nTop;
					this.grpGovernor.Visible = true; 
					nEnd = this.grpGovernor.Top + this.grpGovernor.Height + 5;
					break;
				// An unrecognised type gets the Accessory layout, so some group is always visible
				// and nEnd is always set before it is used below.
				default:
					this.grpAccessory.Left = 8;
					this.grpAccessory.Top = nTop;
					this.grpAccessory.Visible = true;
					nEnd = this.grpAccessory.Top + this.grpAccessory.Height + 5;
					break;
			}

			// The bottom panel starts five pixels below whichever group is shown, because each
			// branch adds 5 to that group's bottom edge.
			this.panelBottom.Top = nEnd;

			// Worked example: the shipping group has Top 100 and Height 80, so nTop is 183. An
			// Accessory group of height 200 then gives nEnd 388. The form height becomes 388 +
			// panel height + caption height + 12, leaving room for the title bar.
			this.Height = this.panelBottom.Top + this.panelBottom.Height + System.Windows.Forms.SystemInformation.CaptionHeight + 12;

			// The engine logbook button is enabled only for the exact type "Engine". An unknown
			// type gets the Accessory layout and a disabled button.
			if (this.myRO.RepairOrder_Type == "Engine")
			{
				this.cmdEngLogbook.Enabled = true;
			}
			else
			{
				this.cmdEngLogbook.Enabled = false;
			}
		}

		/// <summary>
		/// Responds to the record reporting it has loaded by refilling every control from myRO and
		/// myOv.
		/// </summary>
		private void myRO_Loaded_Record()
		{
			this.LoadInfoToScreen();
		}

		private void LoadInfoToScreen()
		{
			// Setting Text, Checked and Value below raises the same change events a user edit
			// does. With the flag set, every handler skips its write-back, so loading cannot push
			// display values into myRO. The flag is cleared again as the last step of this method.
			this.mflgLoading = true;

			this.cmbROType.Text = this.myRO.RepairOrder_Type;

			this.txtFAA.Text = this.myRO.FAA_Authorization;
			this.txtLocation.Text = this.myRO.Location;
			this.txtWOPO.Text = this.myRO.WorkOrder_Number;
			this.txtRemovedFrom.Text = this.myRO.Remove_From;

			this.c1ReceivedBy.Text = this.myRO.Receive_By;

			// An empty date string becomes DBNull so the date box shows blank; any other string is
			// handed to the control as it is. This date is compared without trimming.
			if (this.myRO.Date_Received == "")
			{
				this.c1DateReceived.Value = System.DBNull.Value;
			}
			else
			{
				this.c1DateReceived.Value = this.myRO.Date_Received;
			}

			if (this.myRO.Date_Promised == "")
			{
				this.c1DatePromised.Value = System.DBNull.Value;
			}
			else
			{
				this.c1DatePromised.Value = this.myRO.Date_Promised;
			}

			// The due date comes from myOv, not myRO. It is trimmed first, so a value made only of
			// spaces also shows as blank.
			if (this.myOv.Date_Due.Trim() == "")
			{
				this.c1DateDue.Value = System.DBNull.Value;
			}
			else
			{
				this.c1DateDue.Value = this.myOv.Date_Due;
			}

			this.c1InspectBy.Text = this.myRO.Inspected_By;

			this.cmbTag.Text = this.myRO.Tag;

			// Refreshes the approval label from myRO.Final_Approval and Final_Approve_Date.
			this.LoadInspectionInfoToScreen();

			// The shipping date, method, tracking number and attention line all come from myOv.
			if (this.myOv.RO_Ship_Date == "")
			{
				this.c1ROShipDate.Value = System.DBNull.Value;
			}
			else
			{
				this.c1ROShipDate.Value = this.myOv.RO_Ship_Date;
			}
			
			this.c1ShipMethod.Text = this.myOv.RO_Ship_Method;
		
			this.txtTrackingNumber.Text = this.myOv.RO_Ship_TrackingNumber;
			
			this.txtAttn.Text = this.myOv.RO_Ship_Attn;
		
			// Controls in every type group are filled, not just the visible one. Several groups
			// read the same myRO property, so one stored value appears in many boxes.
			this.txtAC_Unit.Text = this.myRO.Accessory_Unit;

			this.txtAC_Man.Text = this.myRO.Accessory_Manufacturer;
			
			this.txtAC_Model.Text = this.myRO.Accessory_Model;

			this.txtAC_Notes.Text = this.myRO.Notes;
			
			this.txtAC_PartNumber.Text = this.myRO.Accessory_PartNumber;
			
			this.txtAC_Lot.Text = this.myRO.Accessory_LotNumber;
			
			this.txtAC_Revision.Text = this.myRO.Accessory_Revision;
			
			this.txtAC_Serial.Text = this.myRO.Accessory_SerialNumber;

			this.cmbAC_StatusWork.Text = this.myRO.Status_Work;

			this.chkAC_New.Checked = this.myRO.New;

			this.chkAC_Overhauled.Checked = this.myRO.NewlyOverhauled;

			this.txtAC_Notes.Text = this.myRO.Notes;
			
			this.txtAC_RegNum.Text = this.myRO.AC_RegNumber;
			
			this.txtAC_TBO.Text = this.myRO.Component_TBO;
			
			this.txtAC_TSN.Text = this.myRO.Component_TSN;
			
			this.txtAC_TSO.Text = this.myRO.Component_TSO;
			
			this.txtAC_NDI.Text = this.myRO.Component_NDI;

			this.txtCyl_Make.Text = this.myRO.Cyl_Make;
			
			this.txtCyl_Model.Text = this.myRO.Cyl_Model;
			
			this.txtCyl_Revision.Text = this.myRO.Cyl_Revision;
			
			// Warranty_Date feeds both the cylinder warranty box here and the engine warranty box
			// further down, using the same empty-to-DBNull rule.
			if (this.myRO.Warranty_Date == "")
			{
				this.c1Cyl_WarrantyDate.Value = System.DBNull.Value;
			}
			else
			{
				this.c1Cyl_WarrantyDate.Value = this.myRO.Warranty_Date;
			}
			
			this.txtCyl_PartNumber.Text = this.myRO.Cyl_PartNumber;
			
			this.txtCyl_Serial1.Text = this.myRO.Cyl_Serial1;
			
			this.txtCyl_Serial2.Text = this.myRO.Cyl_Serial2;
			
			this.txtCyl_Serial3.Text = this.myRO.Cyl_Serial3;
			
			this.txtCyl_Serial4.Text = this.myRO.Cyl_Serial4;
			
			this.txtCyl_Serial5.Text = this.myRO.Cyl_Serial5;
			
			this.txtCyl_Serial6.Text = this.myRO.Cyl_Serial6;
			
			this.cmbCyl_StatusWork.Text = this.myRO.Status_Work;

			this.chkCyl_New.Checked = this.myRO.New;
			
			this.chkCyl_Overhauled.Checked = this.myRO.NewlyOverhauled;
			
			this.txtCyl_Notes.Text = this.myRO.Notes;

			this.txtEng_ACYear.Text = this.myRO.AC_Year;
			
			this.txtEng_ACMake.Text = this.myRO.AC_Make;
			
			this.txtEng_ACModel.Text = this.myRO.AC_Model;
			
			this.txtEng_ACSerial.Text = this.myRO.AC_Serial;
			
			this.txtEng_RegNum.Text = this.myRO.AC_RegNumber;
			
			this.txtEng_HPower.Text = this.myRO.Eng_HorsePower;
			
			this.txtEng_TT.Text = this.myRO.Eng_TT;
			
			this.txtEng_Tach.Text = this.myRO.Eng_Tach;
			
			this.txtEng_TSO.Text = this.myRO.Eng_TSO;
			
			this.txtEng_Hobbs.Text = this.myRO.Eng_Hobbs;
			
			this.txtEng_Make.Text = this.myRO.Eng_Make;
			
			this.txtEng_Model.Text = this.myRO.Eng_Model;
			
			this.txtEng_Serial.Text = this.myRO.Eng_Serial;
			
			this.txtEng_Revision.Text = this.myRO.Eng_Revision;
			
			if (this.myRO.Warranty_Date == "")
			{
				this.c1Eng_Warranty.Value = System.DBNull.Value;
			}
			else
			{
				this.c1Eng_Warranty.Value = this.myRO.Warranty_Date;
			}
			
			// The engine group repeats the cylinder make, model and six serials from the same
			// properties the cylinder group uses.
			this.txtEng_CylMake.Text = this.myRO.Cyl_Make;
			
			this.txtEng_CylModel.Text = this.myRO.Cyl_Model;
			
			this.txtEng_Cyl1.Text = this.myRO.Cyl_Serial1;
			
			this.txtEng_Cyl2.Text = this.myRO.Cyl_Serial2;
			
			this.txtEng_Cyl3.Text = this.myRO.Cyl_Serial3;
			
			this.txtEng_Cyl4.Text = this.myRO.Cyl_Serial4;
			
			this.txtEng_Cyl5.Text = this.myRO.Cyl_Serial5;
			
			this.txtEng_Cyl6.Text = this.myRO.Cyl_Serial6;
			
			this.txtEng_Notes.Text = this.myRO.Notes;

			this.txtProp_ACYear.Text = this.myRO.AC_Year;
			
			this.txtProp_ACMake.Text = this.myRO.AC_Make;
			
			this.txtProp_ACModel.Text = this.myRO.AC_Model;
			
			this.txtProp_ACSerial.Text = this.myRO.AC_Serial;
			
			this.txtProp_RegNumber.Text = this.myRO.AC_RegNumber;
			
			this.txtProp_Make.Text = this.myRO.Prop_Make;
			
			this.txtProp_HubModel.Text = this.myRO.Prop_Hub_Model;
			
			this.txtProp_HubSerial.Text = this.myRO.Prop_Hub_SerialNumber;
			
			this.txtProp_HubRevision.Text = this.myRO.Prop_Revision;
			
			// The propeller group shows Eng_Model, the same property the engine group edits.
			this.txtProp_EngModel.Text = this.myRO.Eng_Model;
			
			this.txtProp_BladeModel.Text = this.myRO.Prop_Blade_Model;
			
			this.txtProp_Blade1.Text = this.myRO.Prop_Blade_Serial1;
			
			this.txtProp_Blade2.Text = this.myRO.Prop_Blade_Serial2;
			
			this.txtProp_Blade3.Text = this.myRO.Prop_Blade_Serial3;
			
			this.txtProp_Blade4.Text = this.myRO.Prop_Blade_Serial4;
			
			this.txtProp_Blade5.Text = this.myRO.Prop_Blade_Serial5;

			this.txtProp_Blade6.Text = this.myRO.Prop_Blade_Serial6;

			this.txtProp_BladePartNum.Text = this.myRO.Prop_PartNumber;

			this.cmbProp_StatusWork.Text = this.myRO.Status_Work;
			
			this.txtProp_Notes.Text = this.myRO.Notes;
			
			this.chkProp_New.Checked = this.myRO.New;
			
			this.chkProp_Overhaul.Checked = this.myRO.NewlyOverhauled;

			// The governor group has no properties of its own. It reads AC_* values and reuses the
			// Prop_* properties for its make, model, part number, revision and serial.
			this.txtGov_ACMake.Text = this.myRO.AC_Make;
			
			this.txtGov_ACModel.Text = this.myRO.AC_Model;
			
			this.txtGov_ACSerial.Text = this.myRO.AC_Serial;
			
			this.txtGov_ACYear.Text = this.myRO.AC_Year;
			
			this.txtGov_Engine.Text = this.myRO.Eng_Model;
			
			this.txtGov_Make.Text = this.myRO.Prop_Make;
			
			this.txtGov_Model.Text = this.myRO.Prop_Hub_Model;
			
			this.txtGov_Notes.Text = this.myRO.Notes;
			
			this.txtGov_Part.Text = this.myRO.Prop_PartNumber;
			
			this.txtGov_RegNum.Text = this.myRO.AC_RegNumber;
			
			this.txtGov_Revision.Text = this.myRO.Prop_Revision;
			
			this.txtGov_Serial.Text = this.myRO.Prop_Hub_SerialNumber;
			
			this.chkGov_New.Checked = this.myRO.New;
			
			this.chkGov_Overhauled.Checked = this.myRO.NewlyOverhauled;
			
			this.cmbGov_StatusWork.Text = this.myRO.Status_Work;

			// Layout and security run while the flag is still set, so any events they raise are
			// also ignored by the handlers.
			this.LoadProperLayout();
			this.SetSecurity();

			this.mflgLoading = false;
		}

		/// <summary>
		/// Enables all seven groups, or disables all of them when myOv reports the work order
		/// locked or CanEdit is false. The general group is included here even though
		/// LoadProperLayout never hides it.
		/// </summary>
		private void SetSecurity()
		{
			bool flg = true;

			if (this.myOv.Get_IsWOLocked || (this.myOv.CanEdit == false))
			{
				flg = false;
			}

			this.grpAccessory.Enabled = flg;
			this.grpCylinder.Enabled = flg;
			this.grpEngine.Enabled = flg;
			this.grpGeneral.Enabled = flg;
			this.grpProp.Enabled = flg;
			this.grpGovernor.Enabled = flg;
			this.grpROShippingInfo.Enabled = flg;
		}

		/// <summary>
		/// Adds/Removes the inspector authorization using the entered inspection code
		/// </summary>
		private void AddInspectionInfo()
		{
			// The typed code is resolved against the database given by mySettings.dbString. The
			// returned info's IsInspector and UserName decide every branch below.
			string txtGeneratedPassword = this.txtFinalApproval.Text;

			LanraRel.Config.BasicInspectInfo myInspecInfo = LanraRel.Config.Users.GetInspectorInfoFromPassword(this.mySettings.dbString, txtGeneratedPassword);

			// An empty Final_Approval means no approval exists yet, so the code is used to add
			// one; otherwise it is used to remove the existing one.
			if (this.myRO.Final_Approval == "")
			{
				// We need to add an inspection code
				if (myInspecInfo.IsInspector == false)
				{
					// The code is not valid
					System.Windows.Forms.MessageBox.Show(this, "The inspection code entered is not valid.");
					// On an invalid code the text is selected, not cleared, so it can be retyped
					// at once; nothing in myRO changes.
					this.txtFinalApproval.SelectAll();
					return;
				}

				// The default button is No (Button2), so pressing Enter at this prompt does not
				// approve.
				System.Windows.Forms.DialogResult resDialog = System.Windows.Forms.MessageBox.Show(this, "Do you wish to add your final approval?", "Add Final Approval?", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2);
				if (resDialog == System.Windows.Forms.DialogResult.Yes)
				{
					this.myRO.Final_Approval = myInspecInfo.UserName;
					// The approval date comes from the work order service for this location and is
					// stored as a long date string, not as a DateTime.
					this.myRO.Final_Approve_Date = EBisLib.Records.WO.Service.GetCurrentDateTime(this.mySettings.dbString, this.myOv.LocationID).ToLongDateString();

					this.LoadInspectionInfoToScreen();
					// The code box is cleared only after a successful change, so the code is not
					// left on screen.
					this.txtFinalApproval.Text = "";
				}
				else
				{
					// Answering No leaves myRO untouched and the entered code in the box.
					return;
				}
			}
			else
			{
				// We need to remove the inspection code
				if (myInspecInfo.IsInspector == false)
				{
					// The code is not valid
					System.Windows.Forms.MessageBox.Show(this, "The inspection code entered is not valid.");
					this.txtFinalApproval.SelectAll();
					return;
				}

				// Only the inspector who gave the approval may remove it. The names are compared
				// in lower case, so a stored "ABC" matches a looked-up "abc".
				if (myInspecInfo.UserName.ToLower() != this.myRO.Final_Approval.ToLower())
				{
					// This is valid, but not for this specific code
					System.Windows.Forms.MessageBox.Show(this, "The inspection code entered is not valid for this username (" + this.myRO.Final_Approval + ").");
					this.txtFinalApproval.SelectAll();
					return;
				}

				// The default button is again No, so removal needs an explicit Yes.
				System.Windows.Forms.DialogResult resDialog = System.Windows.Forms.MessageBox.Show(this, "Do you want to remove your authorization?", "Remove Authorization?", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2);
				if (resDialog == System.Windows.Forms.DialogResult.Yes)
				{
					// Name and date are cleared together, so an empty Final_Approval again means
					// no approval on the next call.
					this.myRO.Final_Approval = "";
					this.myRO.Final_Approve_Date = "";

					this.LoadInspectionInfoToScreen();
					this.txtFinalApproval.Text = "";
				}
			}
		}

		/// <summary>
		/// Builds the approval label from the stored name in upper case plus " on " plus the stored
		/// date. For example, approval "abc" shows as "ABC on " followed by the saved date; no
		/// approval shows an empty label.
		/// </summary>
		private void LoadInspectionInfoToScreen()
		{
			if (this.myRO.Final_Approval == "")
			{
				this.lblInspectionInfo.Text = "";
			}
			else
			{
				this.lblInspectionInfo.Text = this.myRO.Final_Approval.ToUpper() + " on " + this.myRO.Final_Approve_Date;
			}
		}

		/// <summary>
		/// Saves the info
		/// </summary>
		private void SaveInfo()
		{
			// Save the RO information
			
			try
			{
				// Each save has its own try, so a failure saving myRO still lets myOv be saved.
				// The codes "4900" and "4900b" tell the two failures apart. Neither exception is
				// rethrown, so callers cannot see that a save failed.
				this.myRO.SaveInfo();
			}
			catch (System.Exception ex)
			{
				RensaTra.Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "4900", ex.StackTrace);
			}

			try
			{
				this.myOv.SaveInfo();
			}
			catch (System.Exception ex)
			{
				RensaTra.Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "4900b", ex.StackTrace);
			}
		}

		#endregion

		#region Form Control Events

		private void cmdClose_Click(object sender, System.EventArgs e)
		{
			// Closes the form without calling SaveInfo.
			this.Close();
		}

		private void cmdMoreInfo_Click(object sender, System.EventArgs e)
		{
			this.ViewMoreInfo();
		}

		/// <summary>
		/// Opens the extra-information dialog modally with a wait cursor. The cursor is reset only
		/// after the dialog closes.
		/// </summary>
		private void ViewMoreInfo()
		{
			this.SetCursorWait(true);

			// The dialog is given mySettings, myRO, myOv and the EASA flag that this form holds.
			RensaTra.WO.RO.More_RO_Info frmMoreRO = new RensaTra.WO.RO.More_RO_Info(this.mySettings, this.myRO, this.myOv, this.bUseEASA);
			frmMoreRO.ShowDialog();

			this.SetCursorWait(false);

			// A form shown with ShowDialog is not disposed when it closes, so it is disposed here
			// after its result is no longer needed.
			frmMoreRO.Dispose();
		}

		#region Common to All Types Below

		/// <summary>
		/// Every handler below follows the same pattern. While loading it does nothing. Otherwise
		/// it writes the control's value straight into one myRO property. If the setter throws, the
		/// flag is raised while a helper gets the error message, the control and the property's
		/// current value, and any change that helper makes to the control is not written back.
		/// </summary>
		private void txtAC_Unit_TextChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myRO.Accessory_Unit = this.txtAC_Unit.Text;
				}
				catch (System.Exception ex)
				{
					// Setting the flag before calling the helper stops this handler from running
					// again and writing the helper's change into myRO.
					this.mflgLoading = true;
					RensaTra.Controls.TextChange.Change(ex.Message, this.txtAC_Unit, this.myRO.Accessory_Unit);
					this.mflgLoading = false;
				}
			}
		}

		private void txtAC_Man_TextChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myRO.Accessory_Manufacturer = this.txtAC_Man.Text;
				}
				catch (System.Exception ex)
				{
					this.mflgLoading = true;
					RensaTra.Controls.TextChange.Change(ex.Message, this.txtAC_Man, this.myRO.Accessory_Manufacturer);
					this.mflgLoading = false;
				}
			}
		}

		private void txtAC_Model_TextChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myRO.Accessory_Model = this.txtAC_Model.Text;
				}
				catch (System.Exception ex)
				{
					this.mflgLoading = true;
					RensaTra.Controls.TextChange.Change(ex.Message, this.txtAC_Model, this.myRO.Accessory_Model);
					this.mflgLoading = false;
				}
			}
		}

		private void txtAC_PartNumber_TextChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myRO.Accessory_PartNumber = this.txtAC_PartNumber.Text;
				}
				catch (System.Exception ex)
				{
					this.mflgLoading = true;
					RensaTra.Controls.TextChange.Change(ex.Message, this.txtAC_PartNumber, this.myRO.Accessory_PartNumber);
					this.mflgLoading = false;
				}
			}
		}

		private void txtAC_Lot_TextChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myRO.Accessory_LotNumber = this.txtAC_Lot.Text;
				}
				catch (System.Exception ex)
				{
					this.mflgLoading = true;
					RensaTra.Controls.TextChange.Change(ex.Message, this.txtAC_Lot, this.myRO.Accessory_LotNumber);
					this.mflgLoading = false;
				}
			}
		}

		private void txtAC_Revision_TextChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myRO.Accessory_Revision = this.txtAC_Revision.Text;
				}
				catch (System.Exception ex)
				{
					this.mflgLoading = true;
					RensaTra.Controls.TextChange.Change(ex.Message, this.txtAC_Revision, this.myRO.Accessory_Revision);
					this.mflgLoading = false;
				}
			}
		}

		private void txtAC_Serial_TextChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myRO.Accessory_SerialNumber = this.txtAC_Serial.Text;
				}
				catch (System.Exception ex)
				{
					this.mflgLoading = true;
					RensaTra.Controls.TextChange.Change(ex.Message, this.txtAC_Serial, this.myRO.Accessory_SerialNumber);
					this.mflgLoading = false;
				}
			}
		}

		/// <summary>
		/// Choosing from the list and typing both route to one method, so either way of editing
		/// updates Status_Work.
		/// </summary>
		private void cmbAC_StatusWork_SelectedValueChanged(object sender, System.EventArgs e)
		{
			this.ChangedStatusWork_Accessory();
		}

		private void cmbAC_StatusWork_TextChanged(object sender, System.EventArgs e)
		{
			this.ChangedStatusWork_Accessory();
		}

		/// <summary>
		/// Status_Work is a single property shared by the accessory, cylinder, propeller and
		/// governor status boxes. An edit here is seen in the others only when LoadInfoToScreen
		/// runs again.
		/// </summary>
		private void ChangedStatusWork_Accessory()
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myRO.Status_Work = this.cmbAC_StatusWork.Text;
				}
				catch (System.Exception ex)
				{
					this.mflgLoading = true;
					RensaTra.Controls.ComboBoxChange.Change(ex.Message, this.cmbAC_StatusWork, this.myRO.Status_Work);
					this.mflgLoading = false;
				}
			}
		}

		/// <summary>
		/// New is shared by every group's New check box, and NewlyOverhauled likewise by the
		/// Overhauled boxes.
		/// </summary>
		private void chkAC_New_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myRO.New = this.chkAC_New.Checked;
				}
				catch (System.Exception ex)
				{
					this.mflgLoading = true;
					RensaTra.Controls.CheckBoxChange.Change(ex.Message, this.chkAC_New, this.myRO.New);
					this.mflgLoading = false;
				}
			}
		}

		private void chkAC_Overhauled_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myRO.NewlyOverhauled = this.chkAC_Overhauled.Checked;
				}
				catch (System.Exception ex)
				{
					this.mflgLoading = true;
					RensaTra.Controls.CheckBoxChange.Change(ex.Message, this.chkAC_Overhauled, this.myRO.NewlyOverhauled);
					this.mflgLoading = false;
				}
			}
		}

		/// <summary>
		/// Notes is one property shown in every group's notes box. This handler writes it but does
		/// not refresh the other boxes.
		/// </summary>
		private void txtAC_Notes_TextChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myRO.Notes = this.txtAC_Notes.Text;
				}
				catch (System.Exception ex)
				{
					this.mflgLoading = true;
					RensaTra.Controls.TextChange.Change(ex.Message, this.txtAC_Notes, this.myRO.Notes);
					this.mflgLoading = false;
				}
			}
		}

		/// <summary>
		/// The component hours fields (TSN, TSO, TBO, NDI) are separate from the engine's Eng_TSO
		/// property written further down.
		/// </summary>
		private void txtAC_TSN_TextChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myRO.Component_TSN = this.txtAC_TSN.Text;
				}
				catch (System.Exception ex)
				{
					this.mflgLoading = true;
					RensaTra.Controls.TextChange.Change(ex.Message, this.txtAC_TSN, this.myRO.Component_TSN);
					this.mflgLoading = false;
				}
			}
		}

		private void txtAC_TSO_TextChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myRO.Component_TSO = this.txtAC_TSO.Text;
				}
				catch (System.Exception ex)
				{
					this.mflgLoading = true;
					RensaTra.Controls.TextChange.Change(ex.Message, this.txtAC_TSO, this.myRO.Component_TSO);
					this.mflgLoading = false;
				}
			}
		}

		private void txtAC_TBO_TextChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myRO.Component_TBO = this.txtAC_TBO.Text;
				}
				catch (System.Exception ex)
				{
					this.mflgLoading = true;
					RensaTra.Controls.TextChange.Change(ex.Message, this.txtAC_TBO, this.myRO.Component_TBO);
					this.mflgLoading = false;
				}
			}
		}

		private void txtAC_NDI_TextChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myRO.Component_NDI = this.txtAC_NDI.Text;
				}
				catch (System.Exception ex)
				{
					this.mflgLoading = true;
					RensaTra.Controls.TextChange.Change(ex.Message, this.txtAC_NDI, this.myRO.Component_NDI);
					this.mflgLoading = false;
				}
			}
		}

		/// <summary>
		/// Cyl_Make, Cyl_Model and the serials are also shown in the engine group, but these
		/// cylinder-group handlers are the ones that write them.
		/// </summary>
		private void txtCyl_Make_TextChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myRO.Cyl_Make = this.txtCyl_Make.Text;
				}
				catch (System.Exception ex)
				{
					this.mflgLoading = true;
					RensaTra.Controls.TextChange.Change(ex.Message, this.txtCyl_Make, this.myRO.Cyl_Make);
					this.mflgLoading = false;
				}
			}
		}

		private void txtCyl_Model_TextChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myRO.Cyl_Model = this.txtCyl_Model.Text;
				}
				catch (System.Exception ex)
				{
					this.mflgLoading = true;
					RensaTra.Controls.TextChange.Change(ex.Message, this.txtCyl_Model, this.myRO.Cyl_Model);
					this.mflgLoading = false;
				}
			}
		}

		private void txtCyl_Revision_TextChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myRO.Cyl_Revision = this.txtCyl_Revision.Text;
				}
				catch (System.Exception ex)
				{
					this.mflgLoading = true;
					RensaTra.Controls.TextChange.Change(ex.Message, this.txtCyl_Revision, this.myRO.Cyl_Revision);
					this.mflgLoading = false;
				}
			}
		}

		/// <summary>
		/// The record takes the control's displayed Text, not its Value, matching the string form
		/// in which LoadInfoToScreen reads dates. A rejected value is handed to the date-box helper
		/// instead of the text helper.
		/// </summary>
		private void c1Cyl_WarrantyDate_ValueChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myRO.Warranty_Date = this.c1Cyl_WarrantyDate.Text;
				}
				catch (System.Exception ex)
				{
					this.mflgLoading = true;
					RensaTra.Controls.C1DateBoxChange.Change(ex.Message, this.c1Cyl_WarrantyDate, this.myRO.Warranty_Date);
					this.mflgLoading = false;
				}
			}
		}

		private void txtCyl_PartNumber_TextChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myRO.Cyl_PartNumber = this.txtCyl_PartNumber.Text;
				}
				catch (System.Exception ex)
				{
					this.mflgLoading = true;
					RensaTra.Controls.TextChange.Change(ex.Message, this.txtCyl_PartNumber, this.myRO.Cyl_PartNumber);
					this.mflgLoading = false;
				}
			}
		}

		/// <summary>
		/// Each of the six serial boxes writes its own numbered property, Cyl_Serial1 to
		/// Cyl_Serial6.
		/// </summary>
		private void txtCyl_Serial1_TextChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myRO.Cyl_Serial1 = this.txtCyl_Serial1.Text;
				}
				catch (System.Exception ex)
				{
					this.mflgLoading = true;
					RensaTra.Controls.TextChange.Change(ex.Message, this.txtCyl_Serial1, this.myRO.Cyl_Serial1);
					this.mflgLoading = false;
				}
			}
		}

		private void txtCyl_Serial2_TextChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myRO.Cyl_Serial2 = this.txtCyl_Serial2.Text;
				}
				catch (System.Exception ex)
				{
					this.mflgLoading = true;
					RensaTra.Controls.TextChange.Change(ex.Message, this.txtCyl_Serial2, this.myRO.Cyl_Serial2);
					this.mflgLoading = false;
				}
			}
		}

		private void txtCyl_Serial3_TextChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myRO.Cyl_Serial3 = this.txtCyl_Serial3.Text;
				}
				catch (System.Exception ex)
				{
					this.mflgLoading = true;
					RensaTra.Controls.TextChange.Change(ex.Message, this.txtCyl_Serial3, this.myRO.Cyl_Serial3);
					this.mflgLoading = false;
				}
			}
		}

		private void txtCyl_Serial4_TextChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myRO.Cyl_Serial4 = this.txtCyl_Serial4.Text;
				}
				catch (System.Exception ex)
				{
					this.mflgLoading = true;
					RensaTra.Controls.TextChange.Change(ex.Message, this.txtCyl_Serial4, this.myRO.Cyl_Serial4);
					this.mflgLoading = false;
				}
			}
		}

		private void txtCyl_Serial5_TextChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myRO.Cyl_Serial5 = this.txtCyl_Serial5.Text;
				}
				catch (System.Exception ex)
				{
					this.mflgLoading = true;
					RensaTra.Controls.TextChange.Change(ex.Message, this.txtCyl_Serial5, this.myRO.Cyl_Serial5);
					this.mflgLoading = false;
				}
			}
		}

		private void txtCyl_Serial6_TextChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myRO.Cyl_Serial6 = this.txtCyl_Serial6.Text;
				}
				catch (System.Exception ex)
				{
					this.mflgLoading = true;
					RensaTra.Controls.TextChange.Change(ex.Message, this.txtCyl_Serial6, this.myRO.Cyl_Serial6);
					this.mflgLoading = false;
				}
			}
		}

		/// <summary>
		/// Like the accessory status box, list selection and typed text both go through one method.
		/// </summary>
		private void cmbCyl_StatusWork_SelectedValueChanged(object sender, System.EventArgs e)
		{
			this.ChangedCyl_StatusWork();
		}

		private void cmbCyl_StatusWork_TextChanged(object sender, System.EventArgs e)
		{
			this.ChangedCyl_StatusWork();
		}

		/// <summary>
		/// This writes the same Status_Work property as ChangedStatusWork_Accessory, just read from
		/// the cylinder group's combo box.
		/// </summary>
		private void ChangedCyl_StatusWork()
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myRO.Status_Work = this.cmbCyl_StatusWork.Text;
				}
				catch (System.Exception ex)
				{
					this.mflgLoading = true;
					RensaTra.Controls.ComboBoxChange.Change(ex.Message, this.cmbCyl_StatusWork, this.myRO.Status_Work);
					this.mflgLoading = false;
				}
			}
		}

		/// <summary>
		/// New and NewlyOverhauled are the same properties the accessory group's check boxes write.
		/// </summary>
		private void chkCyl_New_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myRO.New = this.chkCyl_New.Checked;
				}
				catch (System.Exception ex)
				{
					this.mflgLoading = true;
					RensaTra.Controls.CheckBoxChange.Change(ex.Message, this.chkCyl_New, this.myRO.New);
					this.mflgLoading = false;
				}
			}
		}

		private void chkCyl_Overhauled_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myRO.NewlyOverhauled = this.chkCyl_Overhauled.Checked;
				}
				catch (System.Exception ex)
				{
					this.mflgLoading = true;
					RensaTra.Controls.CheckBoxChange.Change(ex.Message, this.chkCyl_Overhauled, this.myRO.NewlyOverhauled);
					this.mflgLoading = false;
				}
			}
		}

		/// <summary>
		/// Writes the shared Notes property from the cylinder group's box.
		/// </summary>
		private void txtCyl_Notes_TextChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myRO.Notes = this.txtCyl_Notes.Text;
				}
				catch (System.Exception ex)
				{
					this.mflgLoading = true;
					RensaTra.Controls.TextChange.Change(ex.Message, this.txtCyl_Notes, this.myRO.Notes);
					this.mflgLoading = false;
				}
			}
		}

		/// <summary>
		/// AC_Year, AC_Make, AC_Model and AC_Serial are also shown in the propeller and governor
		/// groups. Edits made here are what those groups display on the next load.
		/// </summary>
		private void txtEng_ACYear_TextChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myRO.AC_Year = this.txtEng_ACYear.Text;
				}
				catch (System.Exception ex)
				{
					this.mflgLoading = true;
					RensaTra.Controls.TextChange.Change(ex.Message, this.txtEng_ACYear, this.myRO.AC_Year);
					this.mflgLoading = false;
				}
			}
		}

		private void txtEng_ACMake_TextChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myRO.AC_Make = this.txtEng_ACMake.Text;
				}
				catch (System.Exception ex)
				{
					this.mflgLoading = true;
					RensaTra.Controls.TextChange.Change(ex.Message, this.txtEng_ACMake, this.myRO.AC_Make);
					this.mflgLoading = false;
				}
			}
		}

		private void txtEng_ACModel_TextChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myRO.AC_Model = this.txtEng_ACModel.Text;
				}
				catch (System.Exception ex)
				{
					this.mflgLoading = true;
					RensaTra.Controls.TextChange.Change(ex.Message, this.txtEng_ACModel, this.myRO.AC_Model);
					this.mflgLoading = false;
				}
			}
		}

		private void txtEng_ACSerial_TextChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myRO.AC_Serial = this.txtEng_ACSerial.Text;
				}
				catch (System.Exception ex)
				{
					this.mflgLoading = true;
					RensaTra.Controls.TextChange.Change(ex.Message, this.txtEng_ACSerial, this.myRO.AC_Serial);
					this.mflgLoading = false;
				}
			}
		}

		/// <summary>
		/// AC_RegNumber is also shown in the accessory, propeller and governor groups' registration
		/// boxes.
		/// </summary>
		private void txtEng_RegNum_TextChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myRO.AC_RegNumber = this.txtEng_RegNum.Text;
				}
				catch (System.Exception ex)
				{
					this.mflgLoading = true;
					RensaTra.Controls.TextChange.Change(ex.Message, this.txtEng_RegNum, this.myRO.AC_RegNumber);
					this.mflgLoading = false;
				}
			}
		}

		/// <summary>
		/// The engine's own fields start here; these handlers are the only writers of these Eng_*
		/// properties.
		/// </summary>
		private void txtEng_HPower_TextChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myRO.Eng_HorsePower = this.txtEng_HPower.Text;
				}
				catch (System.Exception ex)
				{
					this.mflgLoading = true;
					RensaTra.Controls.TextChange.Change(ex.Message, this.txtEng_HPower, this.myRO.Eng_HorsePower);
					this.mflgLoading = false;
				}
			}
		}

		private void txtEng_TT_TextChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myRO.Eng_TT = this.txtEng_TT.Text;
				}
				catch (System.Exception ex)
				{
					this.mflgLoading = true;
					RensaTra.Controls.TextChange.Change(ex.Message, this.txtEng_TT, this.myRO.Eng_TT);
					this.mflgLoading = false;
				}
			}
		}

		private void txtEng_Tach_TextChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myRO.Eng_Tach = this.txtEng_Tach.Text;
				}
				catch (System.Exception ex)
				{
					this.mflgLoading = true;
					RensaTra.Controls.TextChange.Change(ex.Message, this.txtEng_Tach, this.myRO.Eng_Tach);
					this.mflgLoading = false;
				}
			}
		}

		/// <summary>
		/// This writes Eng_TSO, a separate property from the Component_TSO written by the accessory
		/// group.
		/// </summary>
		private void txtEng_TSO_TextChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myRO.Eng_TSO = this.txtEng_TSO.Text;
				}
				catch (System.Exception ex)
				{
					this.mflgLoading = true;
					RensaTra.Controls.TextChange.Change(ex.Message, this.txtEng_TSO, this.myRO.Eng_TSO);
					this.mflgLoading = false;
				}
			}	
		}

		/// <summary>
		/// Hours from the Hobbs box are kept as the text typed, like every other field here.
		/// </summary>
		private void txtEng_Hobbs_TextChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myRO.Eng_Hobbs = this.txtEng_Hobbs.Text;
				}
				catch (System.Exception ex)
				{
					this.mflgLoading = true;
					RensaTra.Controls.TextChange.Change(ex.Message, this.txtEng_Hobbs, this.myRO.Eng_Hobbs);
					this.mflgLoading = false;
				}
			}	
		}

		#endregion
		#endregion
	}
}
