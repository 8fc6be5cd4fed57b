/*
 * The change handlers of the repair order information screen that the designer (RO_Info.Designer.cs) wires:
 * each writes its control's value into the repair order record (myRO) or the order (myOv), in the
 * pattern of the handlers of RO_Info.Record.cs; the final approval code is taken on Enter.
 */
namespace RensaTra.WO.RO
{
	public partial class RO_Info : System.Windows.Forms.Form
	{
		/// <summary>
		/// Runs every time the form becomes the active window, not only when it first opens. That
		/// includes when focus returns after the modal logbook dialog from cmdEngLogbook_Click
		/// closes, so the security state is recomputed on each return.
		/// </summary>
		private void RO_Info_Activated(object sender, System.EventArgs e)
		{
			// The order may have been locked from its main screen meanwhile.
			this.SetSecurity();
		}

		/// <summary>
		/// Acts only on the Enter key in the final approval box; every other key passes through to
		/// the text box unchanged, so the code is taken once on Enter rather than on every
		/// keystroke like the TextChanged handlers further down.
		/// </summary>
		private void txtFinalApproval_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// (char)13 is the carriage return, the character a single-line text box receives when
			// Enter is pressed.
			if (e.KeyChar == (char)13)
			{
				// Marking the key handled stops the box's default processing of Enter, so the
				// carriage return is not added to the box's text.
				e.Handled = true;
				// Runs only after Handled is set, so AddInspectionInfo works with the box's text
				// as typed, without an added Enter character.
				this.AddInspectionInfo();
			}
		}

		/// <summary>
		/// Opens the logbook dialog modally. It is given this form's settings, its repair order
		/// record, its order, the bUseEASA flag and a final true argument.
		/// </summary>
		private void cmdEngLogbook_Click(object sender, System.EventArgs e)
		{
			// Set before the dialog is constructed, so the wait cursor already shows while the
			// dialog is being built.
			this.SetCursorWait(true);
			RensaTra.WO.RO.More_RO_Info frmLogBook = new RensaTra.WO.RO.More_RO_Info(this.mySettings, this.myRO, this.myOv, this.bUseEASA, true);
			// ShowDialog blocks until the dialog closes, so the cursor reset and the Dispose below
			// run only after the user is done with it.
			frmLogBook.ShowDialog();
			this.SetCursorWait(false);
			// A form shown with ShowDialog is hidden rather than disposed when it closes, so it is
			// disposed here once control returns.
			frmLogBook.Dispose();
		}

		/// <summary>
		/// The due date is stored on the order (myOv), not on the repair order record. The
		/// control's Text string, not a DateTime, is what the property receives.
		/// </summary>
		private void c1DateDue_ValueChanged(object sender, System.EventArgs e)
		{
			// mflgLoading is true while controls are being filled from the records. The guard
			// keeps those programmatic changes from being written back as though the user had made
			// them.
			if (this.mflgLoading == false)
			{
				try
				{
					// The property setter decides whether the text is acceptable. Any exception it
					// throws is handled by the catch below instead of escaping the event.
					this.myOv.Date_Due = this.c1DateDue.Text;
				}
				catch (System.Exception ex)
				{
					// The flag is raised around the call, so any ValueChanged the call causes on
					// c1DateDue stops at the guard above instead of writing to myOv again and
					// re-entering this handler.
					this.mflgLoading = true;
					// Receives the exception message, the date control and the due date as read
					// back from the order after the failed set.
					RensaTra.Controls.C1DateBoxChange.Change(ex.Message, this.c1DateDue, this.myOv.Date_Due);
					this.mflgLoading = false;
				}
			}
		}

		/// <summary>
		/// The promised date is written to the repair order record. So are the received and
		/// warranty dates below; of the date boxes, only the due date and the ship date go to the
		/// order.
		/// </summary>
		private void c1DatePromised_ValueChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myRO.Date_Promised = this.c1DatePromised.Text;
				}
				catch (System.Exception ex)
				{
					this.mflgLoading = true;
					RensaTra.Controls.C1DateBoxChange.Change(ex.Message, this.c1DatePromised, this.myRO.Date_Promised);
					this.mflgLoading = false;
				}
			}
		}

		/// <summary>
		/// Same guard, write and recovery as c1DateDue, writing the received date to
		/// myRO.Date_Received.
		/// </summary>
		private void c1DateReceived_ValueChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myRO.Date_Received = this.c1DateReceived.Text;
				}
				catch (System.Exception ex)
				{
					this.mflgLoading = true;
					RensaTra.Controls.C1DateBoxChange.Change(ex.Message, this.c1DateReceived, this.myRO.Date_Received);
					this.mflgLoading = false;
				}
			}
		}

		/// <summary>
		/// Writes the warranty date to myRO.Warranty_Date, with the same guard and recovery as the
		/// other date boxes.
		/// </summary>
		private void c1Eng_Warranty_ValueChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myRO.Warranty_Date = this.c1Eng_Warranty.Text;
				}
				catch (System.Exception ex)
				{
					this.mflgLoading = true;
					RensaTra.Controls.C1DateBoxChange.Change(ex.Message, this.c1Eng_Warranty, this.myRO.Warranty_Date);
					this.mflgLoading = false;
				}
			}
		}

		/// <summary>
		/// Both SelectedValueChanged and TextChanged of this combo call one Changed_ method, so a
		/// pick from the list and a typed entry reach Inspected_By the same way. A list pick can
		/// raise both events, in which case the same text is written twice.
		/// </summary>
		private void c1InspectBy_SelectedValueChanged(object sender, System.EventArgs e)
		{
			this.Changed_c1InspectBy();
		}

		/// <summary>
		/// Reads Text rather than SelectedValue, so the stored value is the displayed text whether
		/// it was chosen from the list or typed.
		/// </summary>
		private void Changed_c1InspectBy()
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myRO.Inspected_By = this.c1InspectBy.Text;
				}
				catch (System.Exception ex)
				{
					this.mflgLoading = true;
					// Like C1DateBoxChange, this is given the message, the control and the value
					// Inspected_By holds after the rejected set. The loading flag is raised for
					// the same reason as in the date handlers.
					RensaTra.Controls.ComboBoxChange.Change(ex.Message, this.c1InspectBy, this.myRO.Inspected_By);
					this.mflgLoading = false;
				}
			}
		}

		/// <summary>
		/// TextChanged fires on every keystroke, so Inspected_By is updated once per character
		/// while the user types.
		/// </summary>
		private void c1InspectBy_TextChanged(object sender, System.EventArgs e)
		{
			this.Changed_c1InspectBy();
		}

		/// <summary>
		/// The ship date goes to the order, together with the ship method, attention and tracking
		/// number handled further down.
		/// </summary>
		private void c1ROShipDate_ValueChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myOv.RO_Ship_Date = this.c1ROShipDate.Text;
				}
				catch (System.Exception ex)
				{
					this.mflgLoading = true;
					RensaTra.Controls.C1DateBoxChange.Change(ex.Message, this.c1ROShipDate, this.myOv.RO_Ship_Date);
					this.mflgLoading = false;
				}
			}
		}

		/// <summary>
		/// Uses the same two-event routing as c1InspectBy, writing to myRO.Receive_By.
		/// </summary>
		private void c1ReceivedBy_SelectedValueChanged(object sender, System.EventArgs e)
		{
			this.Changed_c1ReceivedBy();
		}

		private void Changed_c1ReceivedBy()
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myRO.Receive_By = this.c1ReceivedBy.Text;
				}
				catch (System.Exception ex)
				{
					this.mflgLoading = true;
					RensaTra.Controls.ComboBoxChange.Change(ex.Message, this.c1ReceivedBy, this.myRO.Receive_By);
					this.mflgLoading = false;
				}
			}
		}

		private void c1ReceivedBy_TextChanged(object sender, System.EventArgs e)
		{
			this.Changed_c1ReceivedBy();
		}

		/// <summary>
		/// Unlike the other combos here, only TextChanged is handled. Choosing a list item also
		/// changes Text, so a selection still reaches RO_Ship_Method on the order.
		/// </summary>
		private void c1ShipMethod_TextChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myOv.RO_Ship_Method = this.c1ShipMethod.Text;
				}
				catch (System.Exception ex)
				{
					this.mflgLoading = true;
					RensaTra.Controls.ComboBoxChange.Change(ex.Message, this.c1ShipMethod, this.myOv.RO_Ship_Method);
					this.mflgLoading = false;
				}
			}
		}

		/// <summary>
		/// chkGov_New and chkProp_New both write the record's single New flag, and the two
		/// overhauled boxes both write NewlyOverhauled. Whichever box changed last decides the
		/// stored value; for example, ticking chkGov_New and then clearing chkProp_New leaves New
		/// false.
		/// </summary>
		private void chkGov_New_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myRO.New = this.chkGov_New.Checked;
				}
				catch (System.Exception ex)
				{
					this.mflgLoading = true;
					// CheckBoxChange is given the record's bool as it stands after the rejected
					// set, in place of the text value the other helpers receive.
					RensaTra.Controls.CheckBoxChange.Change(ex.Message, this.chkGov_New, this.myRO.New);
					this.mflgLoading = false;
				}
			}
		}

		private void chkGov_Overhauled_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myRO.NewlyOverhauled = this.chkGov_Overhauled.Checked;
				}
				catch (System.Exception ex)
				{
					this.mflgLoading = true;
					RensaTra.Controls.CheckBoxChange.Change(ex.Message, this.chkGov_Overhauled, this.myRO.NewlyOverhauled);
					this.mflgLoading = false;
				}
			}
		}

		/// <summary>
		/// Propeller-side twin of chkGov_New_CheckedChanged; it writes the same New property.
		/// </summary>
		private void chkProp_New_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myRO.New = this.chkProp_New.Checked;
				}
				catch (System.Exception ex)
				{
					this.mflgLoading = true;
					RensaTra.Controls.CheckBoxChange.Change(ex.Message, this.chkProp_New, this.myRO.New);
					this.mflgLoading = false;
				}
			}
		}

		/// <summary>
		/// Propeller-side twin of chkGov_Overhauled_CheckedChanged; it writes the same
		/// NewlyOverhauled property.
		/// </summary>
		private void chkProp_Overhaul_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myRO.NewlyOverhauled = this.chkProp_Overhaul.Checked;
				}
				catch (System.Exception ex)
				{
					this.mflgLoading = true;
					RensaTra.Controls.CheckBoxChange.Change(ex.Message, this.chkProp_Overhaul, this.myRO.NewlyOverhauled);
					this.mflgLoading = false;
				}
			}
		}

		/// <summary>
		/// The governor work status uses the same two-event routing as the other combos. It writes
		/// Status_Work, which cmbProp_StatusWork also writes, so the governor and propeller status
		/// combos feed one value.
		/// </summary>
		private void cmbGov_StatusWork_SelectedValueChanged(object sender, System.EventArgs e)
		{
			this.Changed_cmbGov_StatusWork();
		}

		private void Changed_cmbGov_StatusWork()
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myRO.Status_Work = this.cmbGov_StatusWork.Text;
				}
				catch (System.Exception ex)
				{
					this.mflgLoading = true;
					RensaTra.Controls.ComboBoxChange.Change(ex.Message, this.cmbGov_StatusWork, this.myRO.Status_Work);
					this.mflgLoading = false;
				}
			}
		}

		private void cmbGov_StatusWork_TextChanged(object sender, System.EventArgs e)
		{
			this.Changed_cmbGov_StatusWork();
		}

		/// <summary>
		/// Propeller work status, routed the same way and writing the same Status_Work as
		/// cmbGov_StatusWork.
		/// </summary>
		private void cmbProp_StatusWork_SelectedValueChanged(object sender, System.EventArgs e)
		{
			this.Changed_cmbProp_StatusWork();
		}

		private void Changed_cmbProp_StatusWork()
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myRO.Status_Work = this.cmbProp_StatusWork.Text;
				}
				catch (System.Exception ex)
				{
					this.mflgLoading = true;
					RensaTra.Controls.ComboBoxChange.Change(ex.Message, this.cmbProp_StatusWork, this.myRO.Status_Work);
					this.mflgLoading = false;
				}
			}
		}

		private void cmbProp_StatusWork_TextChanged(object sender, System.EventArgs e)
		{
			this.Changed_cmbProp_StatusWork();
		}

		private void cmbROType_SelectedValueChanged(object sender, System.EventArgs e)
		{
			this.Changed_cmbROType();
		}

		/// <summary>
		/// The repair order type is stored first and LoadProperLayout runs after it, so the layout
		/// is chosen from the value just written.
		/// </summary>
		private void Changed_cmbROType()
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myRO.RepairOrder_Type = this.cmbROType.Text;
					// A throw from LoadProperLayout is handled by the same catch as a setter
					// failure. At that point RepairOrder_Type already holds the new text, and that
					// is the value passed to ComboBoxChange.
					this.LoadProperLayout();
				}
				catch (System.Exception ex)
				{
					this.mflgLoading = true;
					RensaTra.Controls.ComboBoxChange.Change(ex.Message, this.cmbROType, this.myRO.RepairOrder_Type);
					this.mflgLoading = false;
				}
			}
		}

		/// <summary>
		/// Because this also runs on TextChanged, each keystroke typed into the type box stores the
		/// partial text and runs LoadProperLayout again.
		/// </summary>
		private void cmbROType_TextChanged(object sender, System.EventArgs e)
		{
			this.Changed_cmbROType();
		}

		private void cmbTag_SelectedValueChanged(object sender, System.EventArgs e)
		{
			this.Changed_cmbTag();
		}

		/// <summary>
		/// Writes myRO.Tag from the combo's displayed text, using the same two-event routing as the
		/// other combos.
		/// </summary>
		private void Changed_cmbTag()
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myRO.Tag = this.cmbTag.Text;
				}
				catch (System.Exception ex)
				{
					this.mflgLoading = true;
					RensaTra.Controls.ComboBoxChange.Change(ex.Message, this.cmbTag, this.myRO.Tag);
					this.mflgLoading = false;
				}
			}
		}

		private void cmbTag_TextChanged(object sender, System.EventArgs e)
		{
			this.Changed_cmbTag();
		}

		/// <summary>
		/// One of three boxes that write AC_RegNumber, the others being txtGov_RegNum and
		/// txtProp_RegNumber. Typing N12 here sets it to N, then N1, then N12, one write per
		/// keystroke.
		/// </summary>
		private void txtAC_RegNum_TextChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myRO.AC_RegNumber = this.txtAC_RegNum.Text;
				}
				catch (System.Exception ex)
				{
					this.mflgLoading = true;
					// Plain text boxes go through ComboBoxChange.Change as well; only the date
					// boxes and check boxes use their own helpers.
					RensaTra.Controls.ComboBoxChange.Change(ex.Message, this.txtAC_RegNum, this.myRO.AC_RegNumber);
					this.mflgLoading = false;
				}
			}
		}

		/// <summary>
		/// The attention line belongs to the order's shipping fields, not to the repair order
		/// record.
		/// </summary>
		private void txtAttn_TextChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myOv.RO_Ship_Attn = this.txtAttn.Text;
				}
				catch (System.Exception ex)
				{
					this.mflgLoading = true;
					RensaTra.Controls.ComboBoxChange.Change(ex.Message, this.txtAttn, this.myOv.RO_Ship_Attn);
					this.mflgLoading = false;
				}
			}
		}

		/// <summary>
		/// The six cylinder boxes map one-to-one to Cyl_Serial1 through Cyl_Serial6, each with its
		/// own handler following the same pattern.
		/// </summary>
		private void txtEng_Cyl1_TextChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myRO.Cyl_Serial1 = this.txtEng_Cyl1.Text;
				}
				catch (System.Exception ex)
				{
					this.mflgLoading = true;
					RensaTra.Controls.ComboBoxChange.Change(ex.Message, this.txtEng_Cyl1, this.myRO.Cyl_Serial1);
					this.mflgLoading = false;
				}
			}
		}

		/// <summary>
		/// Second cylinder serial, written to Cyl_Serial2.
		/// </summary>
		private void txtEng_Cyl2_TextChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myRO.Cyl_Serial2 = this.txtEng_Cyl2.Text;
				}
				catch (System.Exception ex)
				{
					this.mflgLoading = true;
					RensaTra.Controls.ComboBoxChange.Change(ex.Message, this.txtEng_Cyl2, this.myRO.Cyl_Serial2);
					this.mflgLoading = false;
				}
			}
		}

		/// <summary>
		/// Third cylinder serial, written to Cyl_Serial3.
		/// </summary>
		private void txtEng_Cyl3_TextChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myRO.Cyl_Serial3 = this.txtEng_Cyl3.Text;
				}
				catch (System.Exception ex)
				{
					this.mflgLoading = true;
					RensaTra.Controls.ComboBoxChange.Change(ex.Message, this.txtEng_Cyl3, this.myRO.Cyl_Serial3);
					this.mflgLoading = false;
				}
			}
		}

		/// <summary>
		/// Fourth cylinder serial, written to Cyl_Serial4.
		/// </summary>
		private void txtEng_Cyl4_TextChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myRO.Cyl_Serial4 = this.txtEng_Cyl4.Text;
				}
				catch (System.Exception ex)
				{
					this.mflgLoading = true;
					RensaTra.Controls.ComboBoxChange.Change(ex.Message, this.txtEng_Cyl4, this.myRO.Cyl_Serial4);
					this.mflgLoading = false;
				}
			}
		}

		/// <summary>
		/// Fifth cylinder serial, written to Cyl_Serial5.
		/// </summary>
		private void txtEng_Cyl5_TextChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myRO.Cyl_Serial5 = this.txtEng_Cyl5.Text;
				}
				catch (System.Exception ex)
				{
					this.mflgLoading = true;
					RensaTra.Controls.ComboBoxChange.Change(ex.Message, this.txtEng_Cyl5, this.myRO.Cyl_Serial5);
					this.mflgLoading = false;
				}
			}
		}

		/// <summary>
		/// Sixth cylinder serial, written to Cyl_Serial6.
		/// </summary>
		private void txtEng_Cyl6_TextChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myRO.Cyl_Serial6 = this.txtEng_Cyl6.Text;
				}
				catch (System.Exception ex)
				{
					this.mflgLoading = true;
					RensaTra.Controls.ComboBoxChange.Change(ex.Message, this.txtEng_Cyl6, this.myRO.Cyl_Serial6);
					this.mflgLoading = false;
				}
			}
		}

		/// <summary>
		/// Cylinder make and model are written to Cyl_Make and Cyl_Model; no other box on this
		/// screen writes these two properties.
		/// </summary>
		private void txtEng_CylMake_TextChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myRO.Cyl_Make = this.txtEng_CylMake.Text;
				}
				catch (System.Exception ex)
				{
					this.mflgLoading = true;
					RensaTra.Controls.ComboBoxChange.Change(ex.Message, this.txtEng_CylMake, this.myRO.Cyl_Make);
					this.mflgLoading = false;
				}
			}
		}

		private void txtEng_CylModel_TextChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myRO.Cyl_Model = this.txtEng_CylModel.Text;
				}
				catch (System.Exception ex)
				{
					this.mflgLoading = true;
					RensaTra.Controls.ComboBoxChange.Change(ex.Message, this.txtEng_CylModel, this.myRO.Cyl_Model);
					this.mflgLoading = false;
				}
			}
		}

		/// <summary>
		/// The engine make has only this one writer, unlike the engine model below.
		/// </summary>
		private void txtEng_Make_TextChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myRO.Eng_Make = this.txtEng_Make.Text;
				}
				catch (System.Exception ex)
				{
					this.mflgLoading = true;
					RensaTra.Controls.ComboBoxChange.Change(ex.Message, this.txtEng_Make, this.myRO.Eng_Make);
					this.mflgLoading = false;
				}
			}
		}

		/// <summary>
		/// One of three boxes that write Eng_Model, the others being txtGov_Engine and
		/// txtProp_EngModel.
		/// </summary>
		private void txtEng_Model_TextChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myRO.Eng_Model = this.txtEng_Model.Text;
				}
				catch (System.Exception ex)
				{
					this.mflgLoading = true;
					RensaTra.Controls.ComboBoxChange.Change(ex.Message, this.txtEng_Model, this.myRO.Eng_Model);
					this.mflgLoading = false;
				}
			}
		}

		/// <summary>
		/// Notes is a single property shared by the engine, governor and propeller notes boxes. For
		/// example, typing A in txtGov_Notes and then B in txtProp_Notes leaves Notes as B.
		/// </summary>
		private void txtEng_Notes_TextChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myRO.Notes = this.txtEng_Notes.Text;
				}
				catch (System.Exception ex)
				{
					this.mflgLoading = true;
					RensaTra.Controls.ComboBoxChange.Change(ex.Message, this.txtEng_Notes, this.myRO.Notes);
					this.mflgLoading = false;
				}
			}
		}

		/// <summary>
		/// The engine revision is written to Eng_Revision; only this box writes it.
		/// </summary>
		private void txtEng_Revision_TextChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myRO.Eng_Revision = this.txtEng_Revision.Text;
				}
				catch (System.Exception ex)
				{
					this.mflgLoading = true;
					RensaTra.Controls.ComboBoxChange.Change(ex.Message, this.txtEng_Revision, this.myRO.Eng_Revision);
					this.mflgLoading = false;
				}
			}
		}

		/// <summary>
		/// The engine serial is written to Eng_Serial; only this box writes it.
		/// </summary>
		private void txtEng_Serial_TextChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myRO.Eng_Serial = this.txtEng_Serial.Text;
				}
				catch (System.Exception ex)
				{
					this.mflgLoading = true;
					RensaTra.Controls.ComboBoxChange.Change(ex.Message, this.txtEng_Serial, this.myRO.Eng_Serial);
					this.mflgLoading = false;
				}
			}
		}

		/// <summary>
		/// Writes FAA_Authorization on the record on every keystroke, like the other text boxes.
		/// </summary>
		private void txtFAA_TextChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myRO.FAA_Authorization = this.txtFAA.Text;
				}
				catch (System.Exception ex)
				{
					this.mflgLoading = true;
					RensaTra.Controls.ComboBoxChange.Change(ex.Message, this.txtFAA, this.myRO.FAA_Authorization);
					this.mflgLoading = false;
				}
			}
		}

		/// <summary>
		/// The governor's aircraft make, model, serial and year boxes write AC_Make, AC_Model,
		/// AC_Serial and AC_Year. The txtProp_AC boxes further down write these same properties.
		/// </summary>
		private void txtGov_ACMake_TextChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myRO.AC_Make = this.txtGov_ACMake.Text;
				}
				catch (System.Exception ex)
				{
					this.mflgLoading = true;
					RensaTra.Controls.ComboBoxChange.Change(ex.Message, this.txtGov_ACMake, this.myRO.AC_Make);
					this.mflgLoading = false;
				}
			}
		}

		/// <summary>
		/// Aircraft model; also written by txtProp_ACModel.
		/// </summary>
		private void txtGov_ACModel_TextChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myRO.AC_Model = this.txtGov_ACModel.Text;
				}
				catch (System.Exception ex)
				{
					this.mflgLoading = true;
					RensaTra.Controls.ComboBoxChange.Change(ex.Message, this.txtGov_ACModel, this.myRO.AC_Model);
					this.mflgLoading = false;
				}
			}
		}

		/// <summary>
		/// Aircraft serial; also written by txtProp_ACSerial.
		/// </summary>
		private void txtGov_ACSerial_TextChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myRO.AC_Serial = this.txtGov_ACSerial.Text;
				}
				catch (System.Exception ex)
				{
					this.mflgLoading = true;
					RensaTra.Controls.ComboBoxChange.Change(ex.Message, this.txtGov_ACSerial, this.myRO.AC_Serial);
					this.mflgLoading = false;
				}
			}
		}

		/// <summary>
		/// The year is stored as text, as typed, in AC_Year.
		/// </summary>
		private void txtGov_ACYear_TextChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myRO.AC_Year = this.txtGov_ACYear.Text;
				}
				catch (System.Exception ex)
				{
					this.mflgLoading = true;
					RensaTra.Controls.ComboBoxChange.Change(ex.Message, this.txtGov_ACYear, this.myRO.AC_Year);
					this.mflgLoading = false;
				}
			}
		}

		/// <summary>
		/// The governor's engine box writes Eng_Model, the same property as txtEng_Model and
		/// txtProp_EngModel.
		/// </summary>
		private void txtGov_Engine_TextChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myRO.Eng_Model = this.txtGov_Engine.Text;
				}
				catch (System.Exception ex)
				{
					this.mflgLoading = true;
					RensaTra.Controls.ComboBoxChange.Change(ex.Message, this.txtGov_Engine, this.myRO.Eng_Model);
					this.mflgLoading = false;
				}
			}
		}

		/// <summary>
		/// The governor's make, model, part, revision and serial boxes write the Prop_ properties.
		/// The propeller boxes also write these: Prop_Make, Prop_Hub_Model, Prop_PartNumber,
		/// Prop_Revision and Prop_Hub_SerialNumber.
		/// </summary>
		private void txtGov_Make_TextChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myRO.Prop_Make = this.txtGov_Make.Text;
				}
				catch (System.Exception ex)
				{
					this.mflgLoading = true;
					RensaTra.Controls.ComboBoxChange.Change(ex.Message, this.txtGov_Make, this.myRO.Prop_Make);
					this.mflgLoading = false;
				}
			}
		}

		/// <summary>
		/// Written to Prop_Hub_Model, which is shared with txtProp_HubModel.
		/// </summary>
		private void txtGov_Model_TextChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myRO.Prop_Hub_Model = this.txtGov_Model.Text;
				}
				catch (System.Exception ex)
				{
					this.mflgLoading = true;
					RensaTra.Controls.ComboBoxChange.Change(ex.Message, this.txtGov_Model, this.myRO.Prop_Hub_Model);
					this.mflgLoading = false;
				}
			}
		}

		/// <summary>
		/// The governor's notes write the shared Notes property.
		/// </summary>
		private void txtGov_Notes_TextChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myRO.Notes = this.txtGov_Notes.Text;
				}
				catch (System.Exception ex)
				{
					this.mflgLoading = true;
					RensaTra.Controls.ComboBoxChange.Change(ex.Message, this.txtGov_Notes, this.myRO.Notes);
					this.mflgLoading = false;
				}
			}
		}

		/// <summary>
		/// Written to Prop_PartNumber, which is shared with txtProp_BladePartNum.
		/// </summary>
		private void txtGov_Part_TextChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myRO.Prop_PartNumber = this.txtGov_Part.Text;
				}
				catch (System.Exception ex)
				{
					this.mflgLoading = true;
					RensaTra.Controls.ComboBoxChange.Change(ex.Message, this.txtGov_Part, this.myRO.Prop_PartNumber);
					this.mflgLoading = false;
				}
			}
		}

		/// <summary>
		/// The governor's registration box writes the shared AC_RegNumber.
		/// </summary>
		private void txtGov_RegNum_TextChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myRO.AC_RegNumber = this.txtGov_RegNum.Text;
				}
				catch (System.Exception ex)
				{
					this.mflgLoading = true;
					RensaTra.Controls.ComboBoxChange.Change(ex.Message, this.txtGov_RegNum, this.myRO.AC_RegNumber);
					this.mflgLoading = false;
				}
			}
		}

		/// <summary>
		/// Written to Prop_Revision, which is shared with txtProp_HubRevision.
		/// </summary>
		private void txtGov_Revision_TextChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myRO.Prop_Revision = this.txtGov_Revision.Text;
				}
				catch (System.Exception ex)
				{
					this.mflgLoading = true;
					RensaTra.Controls.ComboBoxChange.Change(ex.Message, this.txtGov_Revision, this.myRO.Prop_Revision);
					this.mflgLoading = false;
				}
			}
		}

		/// <summary>
		/// Written to Prop_Hub_SerialNumber, which is shared with txtProp_HubSerial.
		/// </summary>
		private void txtGov_Serial_TextChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myRO.Prop_Hub_SerialNumber = this.txtGov_Serial.Text;
				}
				catch (System.Exception ex)
				{
					this.mflgLoading = true;
					RensaTra.Controls.ComboBoxChange.Change(ex.Message, this.txtGov_Serial, this.myRO.Prop_Hub_SerialNumber);
					this.mflgLoading = false;
				}
			}
		}

		/// <summary>
		/// The location is stored on the repair order record, not on the order.
		/// </summary>
		private void txtLocation_TextChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myRO.Location = this.txtLocation.Text;
				}
				catch (System.Exception ex)
				{
					this.mflgLoading = true;
					RensaTra.Controls.ComboBoxChange.Change(ex.Message, this.txtLocation, this.myRO.Location);
					this.mflgLoading = false;
				}
			}
		}

		/// <summary>
		/// The propeller's aircraft make, model, serial and year boxes write the same AC_
		/// properties as the governor boxes above.
		/// </summary>
		private void txtProp_ACMake_TextChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myRO.AC_Make = this.txtProp_ACMake.Text;
				}
				catch (System.Exception ex)
				{
					this.mflgLoading = true;
					RensaTra.Controls.ComboBoxChange.Change(ex.Message, this.txtProp_ACMake, this.myRO.AC_Make);
					this.mflgLoading = false;
				}
			}
		}

		private void txtProp_ACModel_TextChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myRO.AC_Model = this.txtProp_ACModel.Text;
				}
				catch (System.Exception ex)
				{
					this.mflgLoading = true;
					RensaTra.Controls.ComboBoxChange.Change(ex.Message, this.txtProp_ACModel, this.myRO.AC_Model);
					this.mflgLoading = false;
				}
			}
		}

		private void txtProp_ACSerial_TextChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myRO.AC_Serial = this.txtProp_ACSerial.Text;
				}
				catch (System.Exception ex)
				{
					this.mflgLoading = true;
					RensaTra.Controls.ComboBoxChange.Change(ex.Message, this.txtProp_ACSerial, this.myRO.AC_Serial);
					this.mflgLoading = false;
				}
			}
		}

		private void txtProp_ACYear_TextChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myRO.AC_Year = this.txtProp_ACYear.Text;
				}
				catch (System.Exception ex)
				{
					this.mflgLoading = true;
					RensaTra.Controls.ComboBoxChange.Change(ex.Message, this.txtProp_ACYear, this.myRO.AC_Year);
					this.mflgLoading = false;
				}
			}
		}

		/// <summary>
		/// The six blade boxes map one-to-one to Prop_Blade_Serial1 through Prop_Blade_Serial6.
		/// </summary>
		private void txtProp_Blade1_TextChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myRO.Prop_Blade_Serial1 = this.txtProp_Blade1.Text;
				}
				catch (System.Exception ex)
				{
					this.mflgLoading = true;
					RensaTra.Controls.ComboBoxChange.Change(ex.Message, this.txtProp_Blade1, this.myRO.Prop_Blade_Serial1);
					this.mflgLoading = false;
				}
			}
		}

		/// <summary>
		/// Second blade serial, written to Prop_Blade_Serial2.
		/// </summary>
		private void txtProp_Blade2_TextChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myRO.Prop_Blade_Serial2 = this.txtProp_Blade2.Text;
				}
				catch (System.Exception ex)
				{
					this.mflgLoading = true;
					RensaTra.Controls.ComboBoxChange.Change(ex.Message, this.txtProp_Blade2, this.myRO.Prop_Blade_Serial2);
					this.mflgLoading = false;
				}
			}
		}

		/// <summary>
		/// Third blade serial, written to Prop_Blade_Serial3.
		/// </summary>
		private void txtProp_Blade3_TextChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myRO.Prop_Blade_Serial3 = this.txtProp_Blade3.Text;
				}
				catch (System.Exception ex)
				{
					this.mflgLoading = true;
					RensaTra.Controls.ComboBoxChange.Change(ex.Message, this.txtProp_Blade3, this.myRO.Prop_Blade_Serial3);
					this.mflgLoading = false;
				}
			}
		}

		/// <summary>
		/// Fourth blade serial, written to Prop_Blade_Serial4.
		/// </summary>
		private void txtProp_Blade4_TextChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myRO.Prop_Blade_Serial4 = this.txtProp_Blade4.Text;
				}
				catch (System.Exception ex)
				{
					this.mflgLoading = true;
					RensaTra.Controls.ComboBoxChange.Change(ex.Message, this.txtProp_Blade4, this.myRO.Prop_Blade_Serial4);
					this.mflgLoading = false;
				}
			}
		}

		/// <summary>
		/// Fifth blade serial, written to Prop_Blade_Serial5.
		/// </summary>
		private void txtProp_Blade5_TextChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myRO.Prop_Blade_Serial5 = this.txtProp_Blade5.Text;
				}
				catch (System.Exception ex)
				{
					this.mflgLoading = true;
					RensaTra.Controls.ComboBoxChange.Change(ex.Message, this.txtProp_Blade5, this.myRO.Prop_Blade_Serial5);
					this.mflgLoading = false;
				}
			}
		}

		/// <summary>
		/// Sixth blade serial, written to Prop_Blade_Serial6.
		/// </summary>
		private void txtProp_Blade6_TextChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myRO.Prop_Blade_Serial6 = this.txtProp_Blade6.Text;
				}
				catch (System.Exception ex)
				{
					this.mflgLoading = true;
					RensaTra.Controls.ComboBoxChange.Change(ex.Message, this.txtProp_Blade6, this.myRO.Prop_Blade_Serial6);
					this.mflgLoading = false;
				}
			}
		}

		/// <summary>
		/// The blade model is written to Prop_Blade_Model, which has no governor counterpart.
		/// </summary>
		private void txtProp_BladeModel_TextChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myRO.Prop_Blade_Model = this.txtProp_BladeModel.Text;
				}
				catch (System.Exception ex)
				{
					this.mflgLoading = true;
					RensaTra.Controls.ComboBoxChange.Change(ex.Message, this.txtProp_BladeModel, this.myRO.Prop_Blade_Model);
					this.mflgLoading = false;
				}
			}
		}

		/// <summary>
		/// The blade part number writes Prop_PartNumber, the same property as the governor part
		/// box.
		/// </summary>
		private void txtProp_BladePartNum_TextChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myRO.Prop_PartNumber = this.txtProp_BladePartNum.Text;
				}
				catch (System.Exception ex)
				{
					this.mflgLoading = true;
					RensaTra.Controls.ComboBoxChange.Change(ex.Message, this.txtProp_BladePartNum, this.myRO.Prop_PartNumber);
					this.mflgLoading = false;
				}
			}
		}

		/// <summary>
		/// The propeller's engine model box writes the shared Eng_Model.
		/// </summary>
		private void txtProp_EngModel_TextChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myRO.Eng_Model = this.txtProp_EngModel.Text;
				}
				catch (System.Exception ex)
				{
					this.mflgLoading = true;
					RensaTra.Controls.ComboBoxChange.Change(ex.Message, this.txtProp_EngModel, this.myRO.Eng_Model);
					this.mflgLoading = false;
				}
			}
		}

		/// <summary>
		/// The hub model writes Prop_Hub_Model, which is shared with txtGov_Model.
		/// </summary>
		private void txtProp_HubModel_TextChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myRO.Prop_Hub_Model = this.txtProp_HubModel.Text;
				}
				catch (System.Exception ex)
				{
					this.mflgLoading = true;
					RensaTra.Controls.ComboBoxChange.Change(ex.Message, this.txtProp_HubModel, this.myRO.Prop_Hub_Model);
					this.mflgLoading = false;
				}
			}
		}

		/// <summary>
		/// The hub revision writes Prop_Revision, which is shared with txtGov_Revision.
		/// </summary>
		private void txtProp_HubRevision_TextChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myRO.Prop_Revision = this.txtProp_HubRevision.Text;
				}
				catch (System.Exception ex)
				{
					this.mflgLoading = true;
					RensaTra.Controls.ComboBoxChange.Change(ex.Message, this.txtProp_HubRevision, this.myRO.Prop_Revision);
					this.mflgLoading = false;
				}
			}
		}

		/// <summary>
		/// The hub serial writes Prop_Hub_SerialNumber, which is shared with txtGov_Serial.
		/// </summary>
		private void txtProp_HubSerial_TextChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myRO.Prop_Hub_SerialNumber = this.txtProp_HubSerial.Text;
				}
				catch (System.Exception ex)
				{
					this.mflgLoading = true;
					RensaTra.Controls.ComboBoxChange.Change(ex.Message, this.txtProp_HubSerial, this.myRO.Prop_Hub_SerialNumber);
					this.mflgLoading = false;
				}
			}
		}

		/// <summary>
		/// The propeller make writes Prop_Make, which is shared with txtGov_Make.
		/// </summary>
		private void txtProp_Make_TextChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myRO.Prop_Make = this.txtProp_Make.Text;
				}
				catch (System.Exception ex)
				{
					this.mflgLoading = true;
					RensaTra.Controls.ComboBoxChange.Change(ex.Message, this.txtProp_Make, this.myRO.Prop_Make);
					this.mflgLoading = false;
				}
			}
		}

		/// <summary>
		/// The propeller notes write the shared Notes property.
		/// </summary>
		private void txtProp_Notes_TextChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myRO.Notes = this.txtProp_Notes.Text;
				}
				catch (System.Exception ex)
				{
					this.mflgLoading = true;
					RensaTra.Controls.ComboBoxChange.Change(ex.Message, this.txtProp_Notes, this.myRO.Notes);
					this.mflgLoading = false;
				}
			}
		}

		/// <summary>
		/// The third writer of AC_RegNumber, after txtAC_RegNum and txtGov_RegNum.
		/// </summary>
		private void txtProp_RegNumber_TextChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myRO.AC_RegNumber = this.txtProp_RegNumber.Text;
				}
				catch (System.Exception ex)
				{
					this.mflgLoading = true;
					RensaTra.Controls.ComboBoxChange.Change(ex.Message, this.txtProp_RegNumber, this.myRO.AC_RegNumber);
					this.mflgLoading = false;
				}
			}
		}

		/// <summary>
		/// Where the part was removed from is stored in Remove_From on the record.
		/// </summary>
		private void txtRemovedFrom_TextChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myRO.Remove_From = this.txtRemovedFrom.Text;
				}
				catch (System.Exception ex)
				{
					this.mflgLoading = true;
					RensaTra.Controls.ComboBoxChange.Change(ex.Message, this.txtRemovedFrom, this.myRO.Remove_From);
					this.mflgLoading = false;
				}
			}
		}

		/// <summary>
		/// The tracking number belongs to the order, like the other shipping fields.
		/// </summary>
		private void txtTrackingNumber_TextChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myOv.RO_Ship_TrackingNumber = this.txtTrackingNumber.Text;
				}
				catch (System.Exception ex)
				{
					this.mflgLoading = true;
					RensaTra.Controls.ComboBoxChange.Change(ex.Message, this.txtTrackingNumber, this.myOv.RO_Ship_TrackingNumber);
					this.mflgLoading = false;
				}
			}
		}

		/// <summary>
		/// The work order or purchase order box writes WorkOrder_Number on the repair order record,
		/// not on the order.
		/// </summary>
		private void txtWOPO_TextChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false)
			{
				try
				{
					this.myRO.WorkOrder_Number = this.txtWOPO.Text;
				}
				catch (System.Exception ex)
				{
					this.mflgLoading = true;
					RensaTra.Controls.ComboBoxChange.Change(ex.Message, this.txtWOPO, this.myRO.WorkOrder_Number);
					this.mflgLoading = false;
				}
			}
		}
	}
}
