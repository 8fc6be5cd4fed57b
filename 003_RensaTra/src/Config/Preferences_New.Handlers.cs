/*
 * Event handlers of the preferences window. Most copy one control's value into the in-memory
 * settings objects (myUsers, myOptions, myOptions_All, myTax, myInstruct, myComp, myNumbers,
 * myLogBook). They skip the copy while mflgLoading is true, so filling the controls during a load
 * does not write back the values being loaded. Saving those objects happens elsewhere, except
 * where a handler calls SaveInfo itself, as for the time clock code, inspector code, grouping and
 * serial updates. Child dialogs open modally and are disposed, while the media window stays open
 * alongside and is tracked in myMedia until it closes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Data.SqlClient;

using C1.Win.C1List;
using C1.Win.C1Input;

using EBisLib;
using RendaFen;
using RensaTra.MasterParts;
using RensaTra.MasterParts.PartStore;
using RensaTra.Reports;
using RensaTra.Config;
using RensaTra.Config.Accounting;

namespace RensaTra.Config
{
	public partial class Preferences_New : System.Windows.Forms.Form
	{
		/// <summary>
		/// Asks for a new time clock code and saves it on the selected user at once, after checking
		/// it against the other users (myUsers.PrimaryKey is passed to the check).
		/// </summary>
		private void cmdUsers_AddTClockCode_Click(object sender, System.EventArgs e)
		{
            string strCode = ObreRa.MultiUse.EnterName.ShowScreen_100MaxLength("Enter TimeClock Code", "TimeClock User Code", "", true, true, "&Add", false);
            this.RefreshScreen();

            // An empty entry means nothing was entered, so no check or save takes place.
            if (strCode != "")
            {
                DataTable dtUnique = LanraRel.Config.Users.IsTimeClockCodeUnique(mySettings.dbString, strCode, myUsers.PrimaryKey);
                // An empty result is also treated as not unique, and a single row with IsUnique
                // false carries the holder's name in list_users. Any other result lets the code
                // through.
                if (dtUnique.Rows.Count == 0 || (dtUnique.Rows.Count == 1 && !Convert.ToBoolean(dtUnique.Rows[0]["IsUnique"]) ))
                {
                    if ( dtUnique.Rows.Count == 0 )
                        MessageBox.Show("The TimeClock User Code entered is not unique.  Please try again.");
                    else
                        MessageBox.Show("The TimeClock User Code entered is not unique.  The user with this code is:\r\n\r\n" + dtUnique.Rows[0]["list_users"].ToString() );

                    return;
                }

                // Saved at once, not with the rest of the preferences.
                myUsers.TimeClock_Code = strCode;
                myUsers.SaveInfo();
                MessageBox.Show("The TimeClock Code has been updated successfully.");
            }
        }

		/// <summary>The inspector's code, which a compliance inspection sign-off asks for; no two users share one.</summary>
		private void cmdUsers_InspectCode_Click(object sender, System.EventArgs e)
		{
			string strCode = ObreRa.MultiUse.EnterName.ShowScreen("Enter Inspector Code", "Inspector Code", "", true, true, "&Save", false);
			this.RefreshScreen();
			// An empty entry leaves the current code as it was.
			if (strCode == "")
				return;
			// A non-empty result is taken as the name of another user holding this code and blocks
			// the save.
			string other = LanraRel.Config.Users.UserWithInspectCode(mySettings.dbString, strCode, myUsers.PrimaryKey);
			if (other != "")
			{
				MessageBox.Show("The Inspector Code entered is not unique.  The user with this code is:\r\n\r\n" + other);
				return;
			}
			// The inspector code is kept in Inspect_Password and saved immediately.
			myUsers.Inspect_Password = strCode;
			myUsers.SaveInfo();
			MessageBox.Show("The Inspector Code has been updated successfully.");
		}

		/// <summary>The technician's grouping, by which the Technician Grouping printout of the W/O &amp; R/O totals adds up hours.</summary>
		private void cmdUsers_Grouping_Click(object sender, System.EventArgs e)
		{
			// Opens prefilled with the current grouping; because an empty result returns, this
			// button cannot clear a grouping.
			string strGroup = ObreRa.MultiUse.EnterName.ShowScreen("Enter Technician Grouping", "Technician Grouping", myUsers.Grouping, true, false, "&Save", false);
			this.RefreshScreen();
			if (strGroup == "")
				return;
			myUsers.Grouping = strGroup;
			myUsers.SaveInfo();
			MessageBox.Show("The Technician Grouping has been updated successfully.");
		}

		private void c1Users_TClockOffset_ValueChanged(object sender, System.EventArgs e)
		{
			// mflgLoading is true while the screen is being filled. This guard, repeated in the
			// handlers below, keeps that fill from writing back into the settings objects.
			if ( mflgLoading != true )
			{
				myUsers.TimeClock_HourOffset = Convert.ToInt32(c1Users_TClockOffset.Value);
			}
		}

		private void c1Users_TClockStart_ValueChanged(object sender, System.EventArgs e)
		{
			if ( mflgLoading != true )
			{
				// Stores the control's displayed text rather than its Value.
				myUsers.TimeClock_StartOf24HourPeriod = c1Users_TClockStart.Text.ToString();
			}
		}

		private void txtUser_First_TextChanged(object sender, System.EventArgs e)
		{
			if ( mflgLoading != true )
			{
				myUsers.Name_First = txtUser_First.Text;
			}
		}


		private void txtUser_Last_TextChanged(object sender, System.EventArgs e)
		{
			if ( mflgLoading != true )
			{
				myUsers.Name_Last = txtUser_Last.Text;
			}
		}


		private void txtTaxIDDisclaimer_TextChanged(object sender, System.EventArgs e)
		{
			if ( mflgLoading != true )
			{
				myOptions_All.TaxID_Disclaimer = txtTaxIDDisclaimer.Text;
			}
		}

		private void cmdCreateAccount_Click(object sender, System.EventArgs e)
		{
			CreateUserAccount login = new CreateUserAccount(mySettings);
			// The dialog hands the new credentials back through Created_Account, and
			// u_Created_Account puts them into the online user and code boxes. Closing with Cancel
			// leaves those boxes unchanged.
			login.Created_Account += new CreatedAccount(u_Created_Account);
			login.ShowDialog();
			login.Dispose();
			login = null;
		}

		private void u_Created_Account(string UserName, string Password)
		{
			txtOnline_User.Text		= UserName;
			txtOnlineCode.Text		= Password;
		}

		private void chkTClock_Adjustments_CheckedChanged(object sender, System.EventArgs e)
		{
			if ( mflgLoading != true )
			{
				myUsers.TimeClock_MakeAdjustments = chkTClock_Adjustments.Checked;
			}
		}

		private void chkViewActiveTClock_CheckedChanged(object sender, System.EventArgs e)
		{
			if ( mflgLoading != true )
			{
				myUsers.ViewActiveTimeClocks = chkViewActiveTClock.Checked;
			}
		}

		private void chkWOLogInTClock_CheckedChanged(object sender, System.EventArgs e)
		{
			if ( mflgLoading != true )
			{
				myUsers.WO_AllowLogin_WhenNotInTimeClock = chkWOLogInTClock.Checked;
			}
		}

		private void cmbRO_Default_SelectedValueChanged(object sender, System.EventArgs e)
		{
			Changed_RO_DefaultType();
		}

		private void cmbRO_Default_TextChanged(object sender, System.EventArgs e)
		{
			Changed_RO_DefaultType();
		}

		/// <summary>
		/// Both picking from the list and typing land here, so either way RO_DefaultType gets the
		/// combo's current text.
		/// </summary>
		private void Changed_RO_DefaultType()
		{
			if ( mflgLoading != true )
			{
				myOptions.RO_DefaultType = cmbRO_Default.Text;
			}
		}

		private void txtDefaultTypeOfPart_TextChanged(object sender, System.EventArgs e)
		{
			if ( mflgLoading != true )
			{
				myOptions.MParts_DefaultPartType = txtDefaultTypeOfPart.Text;
			}
		}

		private void txtOTCQuoteWarn_TextChanged(object sender, System.EventArgs e)
		{
			if ( mflgLoading != true )
			{
				myOptions.OTC_AskBeforeQuote = txtOTCQuoteWarn.Text;
			}
		}

		private void txtOTCInvoiceWarn_TextChanged(object sender, System.EventArgs e)
		{
			if ( mflgLoading != true )
			{
				myOptions.OTC_AskBeforeInvoice = txtOTCInvoiceWarn.Text;
			}
		}

		private void txtDefaultMPartCond_TextChanged(object sender, System.EventArgs e)
		{
			if ( mflgLoading != true )
			{
				myOptions.MParts_DefaultCondition = txtDefaultMPartCond.Text;
			}
		}

		private void c1OTCRestock_ValueChanged(object sender, System.EventArgs e)
		{
			if ( mflgLoading != true )
			{
				myOptions.OTC_RestockPercent = Convert.ToDouble(c1OTCRestock.Value);
			}
		}

		private void txtWOROConvertedStatus_TextChanged(object sender, System.EventArgs e)
		{
			if ( mflgLoading != true )
			{
				myOptions.WORO_ConvertedQuote_Status = txtWOROConvertedStatus.Text;
			}
		}

		private void chkTax_OTCParts_CheckedChanged(object sender, System.EventArgs e)
		{
			if ( mflgLoading != true )
			{
				myTax.OTC_Parts = chkTax_OTCParts.Checked;
			}
		}


		private void cmdUpdateSerial_Click(object sender, System.EventArgs e)
		{
			// Without a company name or city, the clipboard update runs directly; otherwise
			// c1ContextMenu3 is shown at the button instead.
			if (txtComp_Name.Text == "" || txtComp_City.Text == "")
			{
				UpdateSerialInfo();
				return;
			}
			else
			{
				// The button's Left and Top are shifted by the tab control's offset to place the
				// menu near the button on the form.
				Point strLoc = new Point( cmdUpdateSerial.Left + tabControl1.Left, cmdUpdateSerial.Top + tabControl1.Top );
				c1ContextMenu3.ShowContextMenu ( this, strLoc );
			}

			
		}

		private void c1UpdateFromClipboard_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
		{
			// Same clipboard path that cmdUpdateSerial takes when the name or city is missing.
			UpdateSerialInfo();
		}

		private void c1RetrieveFromWeb_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
		{
			try
			{
				// Pending company edits are saved first; an exception from that save is ignored
				// and the retrieval goes ahead.
				try
				{
					myComp.SaveInfo();
				}
				catch ( Exception )
				{}

				LanraRel.Config.SerialNumbers_AutoUpdate online = new LanraRel.Config.SerialNumbers_AutoUpdate(mySettings.dbString);
				
				online.GetAndValidateSerialInfo(true);

				// Both an empty string and "OK" mean no error. A retrieval error is reported
				// before any validation error, and either one stops before anything is updated.
				if ( online.retrieveError != "" && online.retrieveError != "OK" )
				{
					MessageBox.Show("An error occurred retrieving the serial information:\r\n\r\n" + online.retrieveError);
				}
				else if ( online.validationError != ""  && online.validationError != "OK")
				{
					MessageBox.Show("A validation error occurred when comparing your serial information to the SellaRen information:\r\n\r\n" + online.validationError );
				}
				else
				{
					if ( MessageBox.Show("The serial information appears to be correct.  Continue and update info?", "Update Serials", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
					{
						// An "OK" result is treated as success, after which the company record is
						// reloaded and the screen refilled; any other text is shown as the error.
						string err = online.UpdateInfo();

						if ( err == "OK" )
						{
							myComp.Load(false);
							LoadCompanyInfo();

							MessageBox.Show("Your serial information has been updated.  Please restart EBis.");
						}
						else
						{
							MessageBox.Show("An error occurred when updating the serial information:\r\n\r\n" + err);
						}

					}
				}

			}
			catch ( Exception err )
			{
				// Any exception from the online steps ends here with its message, and nothing
				// after the failing step runs.
				MessageBox.Show("An error occurred retrieving the results:\r\n\r\n" + err.Message);
			}
		}

		/// <summary>
		/// Replaces the serial information with text from the clipboard after confirmation; No is
		/// the default button, so Enter cancels.
		/// </summary>
		private void UpdateSerialInfo()
		{
			DialogResult result;

			result = MessageBox.Show(this, "This will update all serial numbers in EBis with the information the clipboard.\r\n\r\nThis is used when first entering your serial numbers or when updating them.\r\n\r\nContinue?",
				"Update Serial Info?",
				MessageBoxButtons.YesNo, 
				MessageBoxIcon.Question, 
				MessageBoxDefaultButton.Button2);
			if (result == DialogResult.Yes)
			{
				string strClipboard = "";

				IDataObject iData = Clipboard.GetDataObject();   // Clipboard provides IdataObject interface
				// Only text data is read, so a clipboard holding other formats counts as empty.
				if (iData.GetDataPresent(DataFormats.Text))      // If inside object is text type, then 
				{
					strClipboard = iData.GetData(DataFormats.Text).ToString();
				}

				if (strClipboard == "")
				{
					MessageBox.Show("There is no information on the Windows clipboard.");
					return;
				}

				SetCursorWait(true);
				bool hasBeenUpdated = false;
				// Company edits are saved before the update, outside the try, so an exception here
				// is not caught by the try below.
				myComp.SaveInfo();
				try
				{
					LanraRel.Config.CompanyInfo.UpdateSerialInformation ( mySettings.dbString, strClipboard );
					hasBeenUpdated = true;
				}
				catch ( Exception errUpdate )
				{
					MessageBox.Show("The information was not updated due to the following reason:\r\n\r\n" + errUpdate.Message );
				}
				LoadCompanyInfo();
				// The MDI parent's version access and menus are recomputed after the attempt,
				// using the current user name.
				this.mdiScreen.VersionAccess(true);
				this.mdiScreen.Menu_LoggedIn();
				this.mdiScreen.Menu_SetAccess(mySettings.strUserName);
				SetCompanySN_Buttons();

				if ( hasBeenUpdated )
				{
					MessageBox.Show("Your serial information was updated successfully.  Please restart EBis for changes to take effect.");
				}
				SetCursorWait(false);
			}
		}

		private void c1MinDigits_ValueChanged(object sender, System.EventArgs e)
		{
			if ( mflgLoading != true )
			{
				try
				{
					myNumbers.Min_Digits = Convert.ToInt32(c1MinDigits.Value);

				}
				catch( Exception errMinDigits )
				{
					// If the setter rejects the value, the control is set back to the stored
					// Min_Digits. mflgLoading is raised meanwhile so this handler does not write
					// again, and then the message is shown.
					mflgLoading = true;
					c1MinDigits.Value = myNumbers.Min_Digits;
					mflgLoading = false;
					MessageBox.Show ( errMinDigits.Message );
				}

			}
		}

		private void txtPrefix_TextChanged(object sender, System.EventArgs e)
		{
			if ( mflgLoading != true )
			{
				try
				{
					myNumbers.Prefix = txtPrefix.Text;

				}
				catch( Exception errPrefix )
				{
					mflgLoading = true;
					// Same rollback as for the minimum digits: a rejected prefix puts the stored
					// prefix back in the box.
					txtPrefix.Text = myNumbers.Prefix;
					mflgLoading = false;
					MessageBox.Show ( errPrefix.Message );
				}

			}
		}

		private void chkGeneralAcct_CheckedChanged(object sender, System.EventArgs e)
		{
			if ( mflgLoading != true )
			{
				myUsers.Is_General_Login = chkGeneralAcct.Checked;

			}
		}

		private void cmdOTCUsageTax_Click(object sender, System.EventArgs e)
		{
			SetCursorWait(true);

			// Opens usage tax in Setup mode, modally; the wait cursor stays on until the dialog
			// closes.
			OTC.UsageTax myUsage = new RensaTra.OTC.UsageTax(mySettings, OTC.UsageTax_Type.Setup, 0, false);
			myUsage.ShowDialog();
			myUsage.Dispose();
			myUsage = null;

			SetCursorWait(false);
		}

		private void c1PrinterMode_ValueChanged(object sender, System.EventArgs e)
		{
			if (mflgLoading == false)
			{
				myOptions_All.Printer_ErrorHandlingMode = Convert.ToInt32(c1PrinterMode.Value);
			}
		}

		private void txtEPARename_TextChanged(object sender, System.EventArgs e)
		{
			if (mflgLoading == false)
			{
				myOptions_All.EPACharge_Rename = txtEPARename.Text;
			}
		}

		private void txtThousandSep_TextChanged(object sender, System.EventArgs e)
		{
			if (mflgLoading == false)
			{
				myOptions_All.ThousandSeparator = txtThousandSep.Text;
			}
		}


		private void txtProxy_TextChanged(object sender, System.EventArgs e)
		{
			if (mflgLoading == false)
			{
				myOptions_All.ProxyServer = txtProxy.Text;
			}
		}

		/// <summary>
		/// Lists every accounting account of the current location, through
		/// Accounting_ListAllAccounts_v3, as the "Data Required in QuickBooks" report.
		/// </summary>
		private void cmdAcctPrintList_Click(object sender, System.EventArgs e)
		{
			this.SetCursorWait(true);
			SqlCommand mySql = new SqlCommand();

			mySql.Parameters.Add("@loc_id", SqlDbType.VarChar, 50);
			mySql.Parameters["@loc_id"].Value = mySettings.glb_LocNow;

			DataTable myTable = CalvaTia.Data.AccessSP.Table_SP ( mySettings.dbString, "Accounting_ListAllAccounts_v3", mySql );
			mySql.Dispose();
			mySql = null;

			// With no rows, only a message is shown; the table is still disposed below in both
			// cases.
			if ( myTable.Rows.Count == 0 )
			{
				MessageBox.Show("No accounts are specified in EBis.");
			}
			else
			{
				EBisLib.Reports.EBisReportInfo myRpt = RensaTra.Reports.SetEBisReportInfo.SetGeneralInfo ( mySettings , ""  );
				// With divisions, the report company and its logo come from
				// UsingCompany_ForReports; otherwise both come from UsingCompany.
				if (mySettings.UseDivisions)
				{
					myRpt.CompanyName		 = mySettings.UsingCompany_ForReports;
					myRpt.CompanyName_ForReport = mySettings.UsingCompany_ForReports;
				}
				else
				{
					myRpt.CompanyName		 = mySettings.UsingCompany;
					myRpt.CompanyName_ForReport = mySettings.UsingCompany;
				}
				if ( mySettings.UseDivisions)
				{
					 myRpt.logoPrefs = LanraRel.Config.CompanyLogo.GetLogoInfo ( mySettings.dbString, mySettings.UsingCompany_ForReports, mySettings.glb_LocNow );				
				}
				else
				{
					myRpt.logoPrefs = LanraRel.Config.CompanyLogo.GetLogoInfo ( mySettings.dbString, mySettings.UsingCompany, mySettings.glb_LocNow );				
				}

				// The logo type picks the page header. Network company logo, no logo and tax ID
				// logo each have their own header, and any other type falls back to LogoLeft.
				if ( myRpt.logoPrefs.logoType == LanraRel.Config.Logo_Type.Company_Network)
				{
					myRpt.myType = EBisLib.Customize.Reports.PageHeaderChoice.LogoLeft_DCI;
				}
				else if ( myRpt.logoPrefs.logoType == LanraRel.Config.Logo_Type.No_Logo)
				{
					myRpt.myType = EBisLib.Customize.Reports.PageHeaderChoice.NoLogo_DCI;
				}	
				else if ( myRpt.logoPrefs.logoType == LanraRel.Config.Logo_Type.TaxID_Logo)
				{
					myRpt.myType = EBisLib.Customize.Reports.PageHeaderChoice.TaxID_Logo_DCI;
				}	
				else
				{
					myRpt.myType = EBisLib.Customize.Reports.PageHeaderChoice.LogoLeft;
				}
				myRpt.ReportName = "Data Required in QuickBooks";

				ArrayList arHeaderList = new ArrayList();
				arHeaderList.Add ( "id" );
				arHeaderList.Add ( "Name" );
				arHeaderList.Add ( "Type" );
				arHeaderList.Add ( "Notes" );

				// One width per header, in the same order as arHeaderList.
				ArrayList arSize = new ArrayList();
				arSize.Add ( "0" );
				arSize.Add ( ".4");
				arSize.Add ( ".3");
				arSize.Add ( ".25");

				RendaFen.MultiUse.Listing_Multiuse myReport = new RendaFen.MultiUse.Listing_Multiuse(myRpt,  myTable, false, arHeaderList, arSize);
				ShowReport.Show ( myReport, this, myRpt.ReportName);
			}
			
			myTable.Dispose();
			myTable = null;

			this.SetCursorWait(false);
		}

		private void txtPhone_OTC_TextChanged(object sender, System.EventArgs e)
		{
			if ( mflgLoading != true )
			{
				myComp.Phone_OTC = txtPhone_OTC.Text;
			}
		}

		private void txtFax_OTC_TextChanged(object sender, System.EventArgs e)
		{
			if ( mflgLoading != true )
			{
				myComp.Fax_OTC = txtFax_OTC.Text;
			}
		}

		private void cmdObbero_Click(object sender, System.EventArgs e)
		{
			// Pending shared options are saved before the Obbero dialog opens.
			if (myOptions_All.IsDirty)
			{
				myOptions_All.SaveInfo();
			}

			this.SetCursorWait(true);

			Obbero av = new Obbero(mySettings, myOptions);
			// After OK in the dialog, av_RefreshOtherWindows repaints this form and the MDI
			// parent.
			av.RefreshOtherWindows += new GeneralDelegate(av_RefreshOtherWindows);
			av.ShowDialog();
			av.Dispose();
			av = null;

			this.SetCursorWait(false);
		}

		private void txtCompAirport_TextChanged(object sender, System.EventArgs e)
		{
			if ( mflgLoading != true )
			{
				myComp.AirportIdentifier = txtCompAirport.Text;
			}
		}

		private void chkMSFTSMA_CheckedChanged(object sender, System.EventArgs e)
		{
			if ( mflgLoading != true )
			{
				myOptions.Accounting_UsingSBA = chkMSFTSMA.Checked;

				// Turning SBA on or off immediately updates which accounting buttons are enabled
				// and swaps the setup caption.
				ShowHideAccountingInfo();
			}
		}

		private void ShowHideAccountingInfo()
		{
			// Setup and the account list are enabled when either LogIntegration or SBA is on. For
			// example, with both off, both buttons are disabled; cmd_QBMore follows LogIntegration
			// alone.
			cmdSBASetup.Enabled = ( myOptions_All.LogIntegration || myOptions.Accounting_UsingSBA );
			cmdAcctPrintList.Enabled = this.cmdSBASetup.Enabled;

			// The caption doubles as state: cmdSBASetup_Click opens SBA_Options only when it reads
			// exactly "SBA Options", so these texts and that check must stay in step.
			if ( myOptions.Accounting_UsingSBA )
				cmdSBASetup.Text = "SBA Options";
			else
				cmdSBASetup.Text = "QB Options";

			cmd_QBMore.Enabled = myOptions_All.LogIntegration;
		}

		private void txtSBAPass_TextChanged(object sender, System.EventArgs e)
		{
			if ( mflgLoading != true )
			{
				myOptions.Accounting_PasswordToComplete = txtSBAPass.Text;
			}
		}

		private void cmdSBASetup_Click(object sender, System.EventArgs e)
		{
			if ( cmdSBASetup.Text == "SBA Options" )
			{
				SBA_Options mySBA = new SBA_Options(myOptions, myOptions_All);
				mySBA.ShowDialog();
				mySBA.Dispose();
				mySBA = null;
			}
			else
			{
				// Any caption other than "SBA Options" opens QB_Options, which receives only the
				// location options.
				QB_Options myQB = new QB_Options( myOptions );
				myQB.ShowDialog();
				myQB.Dispose();
				myQB = null;
			}	
		}

		private void txtRenameTax_TextChanged(object sender, System.EventArgs e)
		{
			if ( mflgLoading != true )
			{
				myOptions.Rename_Tax = txtRenameTax.Text;
			}
		}

		private void txtWO_Warranty_TextChanged(object sender, System.EventArgs e)
		{
			if ( mflgLoading != true )
			{
				myInstruct.WorkOrder_Warranty = txtWO_Warranty.Text;
			}

		}

		private void tbScheduler_Click(object sender, System.EventArgs e)
		{
		
		}

		private void c1Options_Click(object sender, System.EventArgs e)
		{
		
		}

		private void lblMarkupExample_Click(object sender, System.EventArgs e)
		{
			MessageBox.Show(strPartsPercentageExample);
		}

		private void chkMP_DoAllPricingMarkup_CheckedChanged(object sender, System.EventArgs e)
		{
			if ( mflgLoading != true )
			{
				myOptions.MP_DoAllPricingMarkup = chkMP_DoAllPricingMarkup.Checked;
			}
		}

		private void tbUsers_Info_Click(object sender, System.EventArgs e)
		{
		
		}

		private void c1UserOptions_DoubleClick(object sender, System.EventArgs e)
		{
		
		}

		private void txtStatOpenButLocked_TextChanged(object sender, System.EventArgs e)
		{
			if ( mflgLoading != true )
			{
				myOptions_All.WO_OpenButLocked_Status = txtStatOpenButLocked.Text;
			}
		}

		private void txtOnlyAddNewItems_TextChanged(object sender, System.EventArgs e)
		{
			if ( mflgLoading != true )
			{
				myOptions_All.WO_OnlyTrueOpenStatusForNewItems = txtOnlyAddNewItems.Text;
			}
		}

		private void txtInstruct_POP_TextChanged(object sender, System.EventArgs e)
		{
			if ( mflgLoading != true )
			{
				myInstruct.PurchaseOrder_Parts = txtInstruct_POP.Text;
			}
		}

		private void txtInstruct_POS_TextChanged(object sender, System.EventArgs e)
		{
			if ( mflgLoading != true )
			{
				myInstruct.PurchaseOrder_Service = txtInstruct_POS.Text;
			}
		}

		private void txtInstruct_RequestForPricingBold_TextChanged(object sender, System.EventArgs e)
		{
			if ( mflgLoading != true )
			{
				myInstruct.PurchaseOrder_RequestPricing_Bold = txtInstruct_RequestForPricingBold.Text;
			}
		}

		private void txtInstruct_RequestForPricing_TextChanged(object sender, System.EventArgs e)
		{
			if ( mflgLoading != true )
			{
				myInstruct.PurchaseOrder_RequestPricing = txtInstruct_RequestForPricing.Text;
			}
		}

		private void c1FuelTax_ValueChanged(object sender, System.EventArgs e)
		{
			if ( mflgLoading != true )
			{
				myTax.TaxRate_Fuel = Convert.ToDouble(c1FuelTax.Value);
			}
		}

		private void chkDefuel_CheckedChanged(object sender, System.EventArgs e)
		{
			if ( mflgLoading != true )
			{
				myTax.Fuel_Defuel = chkDefuel.Checked;
			}
		}

		private void txtLineServices_TextChanged(object sender, System.EventArgs e)
		{
			if ( mflgLoading != true )
			{
				myInstruct.LineService_Invoice = txtLineServices.Text;
			}
		}


		/// <summary>
		/// Copies an existing user's profile to a new user name, then adds that name to list_Users
		/// and selects it.
		/// </summary>
		private void c1DuplicateExisting_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
		{
			this.RefreshScreen();
			string strNewName = "";

			string existingUsername = ObreRa.MultiUse.EnterName_FromDropDown.ShowScreen("Select Existing User Account", "Existing User Account", "", true, LanraRel.Config.Users.ListAllUsers_DataTable_ForLoginToSystem(mySettings.dbString), true);

			if ( existingUsername != "" )
			{
				strNewName = ObreRa.MultiUse.EnterName.ShowScreen ( "Enter New Username", "New Username", "", true, false, "&Continue", false);
                if (strNewName != "")
                {
                    // A non-zero ID from GetID is taken to mean the name already exists, so the
                    // copy is refused.
                    if (LanraRel.Config.Users.GetID(mySettings.dbString, strNewName) != 0)
                    {
                        MessageBox.Show("Please enter a username that does not exist in the database.");
                        return;
                    }

                    SetCursorWait(true);
                    try
                    {
                        LanraRel.Config.Users.Duplicate_UserProfile(mySettings.dbString, existingUsername, strNewName);
                        // Now, add it to the list box
                        list_Users.Items.Add(strNewName);
                        // FindStringExact returns -1 when the name is not found; the selection
                        // moves only when it is found.
                        int intIndex = list_Users.FindStringExact(strNewName);

                        if (intIndex != -1)
                            list_Users.SelectedIndex = intIndex;

                    }
                    catch (Exception err)
                    {
                        // A failed copy shows the error, and the name is not added because the Add
                        // follows Duplicate_UserProfile.
                        MessageBox.Show("The following error occurred:\r\n\r\n" + err.Message);
                    }
                    SetCursorWait(false);
                }
			}
		}

		private void cmdLimitedSignoffs_Click(object sender, System.EventArgs e)
		{
			this.SetCursorWait(true);
			Users_LimitSignoffs myLimit = new RensaTra.Config.Users_LimitSignoffs(mySettings);
			myLimit.ShowDialog();
			myLimit.Dispose();
			myLimit = null;
			this.SetCursorWait(false);
		}

		private void cmdCamp_Click(object sender, System.EventArgs e)
		{
			this.SetCursorWait(true);
			// The CAMP dialog writes and saves myOptions itself, and the screen is refreshed
			// before and after it.
			RefreshScreen();

			Camp myCamp = new RensaTra.Config.Camp(mySettings, myOptions);
			myCamp.ShowDialog();
			myCamp.Dispose();
			myCamp = null;

			this.SetCursorWait(false);
			RefreshScreen();
		}

		private void c1BackupDays_ValueChanged(object sender, System.EventArgs e)
		{
            if (!mflgLoading)
            {
                try
                {
                    myOptions_All.Backup_Warning_Days = Convert.ToInt32(c1BackupDays.Value);
                }
                catch (Exception) { }
            }
		}

		private void chkSBA_ProperlySet_CheckedChanged(object sender, System.EventArgs e)
		{
			if ( mflgLoading != true )
			{
				myOptions.Accounting_SBA_AccountsAreSet = chkSBA_ProperlySet.Checked;
			}
		}

		private void c1Cores_DaysAhead_ValueChanged(object sender, System.EventArgs e)
		{
			if ( mflgLoading != true )
			{
				myOptions_All.Cores_DaysAheadDue = Convert.ToInt32(c1Cores_DaysAhead.Value);
			}
		}

		private void c1Users_Category_TextChanged(object sender, System.EventArgs e)
		{
			Users_DefaultCategoryChanged();
		}

		private void c1Users_Category_SelectedValueChanged(object sender, System.EventArgs e)
		{
			Users_DefaultCategoryChanged();
		}

		/// <summary>
		/// Typing and list picks both land here, writing the combo's text to WOCategory_Override.
		/// </summary>
		private void Users_DefaultCategoryChanged()
		{
			if (mflgLoading != true)
			{
				myUsers.WOCategory_Override = c1Users_Category.Text;
			}

		}

		/// <summary>
		/// Handler for the Obbero dialog's RefreshOtherWindows: it repaints this form and its MDI
		/// parent.
		/// </summary>
		private void av_RefreshOtherWindows()
		{
			this.Refresh();
			this.MdiParent.Refresh();
		}

		private void c1Users_CategoryRO_TextChanged(object sender, System.EventArgs e)
		{
			if (mflgLoading != true)
			{
                // The RO category is stored the same way from both its TextChanged and
                // SelectedValueChanged events.
                myUsers.ROCategory_Override = c1Users_CategoryRO.Text;
			}
		}

		private void c1Users_CategoryRO_SelectedValueChanged(object sender, System.EventArgs e)
		{
			if (mflgLoading != true)
			{
				myUsers.ROCategory_Override = c1Users_CategoryRO.Text;
			}
		}

		private void c1Users_Depart_SelectedValueChanged(object sender, System.EventArgs e)
		{
			if (mflgLoading != true)
			{
				// The department override is written from both the list pick and the typed text,
				// as with the categories.
				myUsers.WODepartment_Override = c1Users_Depart.Text;
			}
		}

		private void c1Users_Depart_TextChanged(object sender, System.EventArgs e)
		{
			if (mflgLoading != true)
			{
				myUsers.WODepartment_Override = c1Users_Depart.Text;
			}
		}

		private void c1Users_DepartRO_SelectedValueChanged(object sender, System.EventArgs e)
		{
			if (mflgLoading != true)
			{
				myUsers.RODepartment_Override = c1Users_DepartRO.Text;
			}
		}

		private void c1LicenseExpires_ValueChanged(object sender, System.EventArgs e)
		{
			if (mflgLoading != true)
			{
				// Stored as the text of the control's Value, not as a date.
				myUsers.Technician_LicenseExpires = c1LicenseExpires.Value.ToString();
			}
		}

		private void c1LicenseExpires2_ValueChanged(object sender, System.EventArgs e)
		{
			if (mflgLoading != true)
			{
				myUsers.Technician_LicenseExpires2 = c1LicenseExpires2.Value.ToString();
			}
		}

		private void txtLicense2_TextChanged(object sender, System.EventArgs e)
		{
			if (mflgLoading != true)
			{
				myUsers.Technician_License2_Name = txtLicense2.Text;
			}
		}

		private void txtSchedGroups_TextChanged(object sender, System.EventArgs e)
		{
			if (mflgLoading != true)
			{
				myUsers.SchedulerGroups = txtSchedGroups.Text;
			}
		}

		private void txtEmployeeID_TextChanged(object sender, System.EventArgs e)
		{
			if (mflgLoading != true)
			{
				myUsers.EmployeeID = txtEmployeeID.Text;
			}
		}

		private void c1Users_DepartRO_TextChanged(object sender, System.EventArgs e)
		{
			if (mflgLoading != true)
			{
				myUsers.RODepartment_Override = c1Users_DepartRO.Text;
			}
		}

		private void cmbLB_DefaultLabelFooter_SelectedValueChanged(object sender, System.EventArgs e)
		{
			Logbook_DefaultLabelFooter_Changed();
		}

		private void cmbLB_DefaultLabelFooter_TextChanged(object sender, System.EventArgs e)
		{
			Logbook_DefaultLabelFooter_Changed();
		}

		/// <summary>
		/// Chooses which footer slot receives the text. Logbook_DefaultLabelFooter_Load uses the
		/// same rule to fill the box, so the two must change together.
		/// </summary>
		private void Logbook_DefaultLabelFooter_Changed()
		{
			if (mflgLoading != true)
			{
				if (mySettings.UseDivisions)
				{
					// With divisions, slot 2 is used when the report company differs from
					// UsingCompany; for example, equal names write slot 1.
					if (mySettings.UsingCompany_ForReports != mySettings.UsingCompany)
					{
						myLogBook.LogBook_Footer_Default_Company2 = cmbLB_DefaultLabelFooter.Text;
					}
					else
					{
						myLogBook.LogBook_Footer_Default_Company1 = cmbLB_DefaultLabelFooter.Text;
					}
				}
				else
				{
                    // Without divisions, slot 2 is used when the current company is not the main
                    // one, compared with MainMainCompany for ProX and with MainCompany otherwise.
                    if ((!mySettings.IsProX && mySettings.UsingCompany != mySettings.MainCompany) || (mySettings.IsProX && mySettings.UsingCompany != mySettings.MainMainCompany))
					{
						myLogBook.LogBook_Footer_Default_Company2 = cmbLB_DefaultLabelFooter.Text;
					}
					else
					{
						myLogBook.LogBook_Footer_Default_Company1 = cmbLB_DefaultLabelFooter.Text;
					}
				}
			}
		}

		/// <summary>
		/// Fills the footer box from the same slot the change handler writes to, and labels it "#2"
		/// for the second slot.
		/// </summary>
		private void Logbook_DefaultLabelFooter_Load()
		{
			if (mySettings.UseDivisions)
			{
				if (mySettings.UsingCompany_ForReports != mySettings.UsingCompany)
				{
					lblDefaultLabelFooter.Text = "Default Label Footer #2";
					cmbLB_DefaultLabelFooter.Text = myLogBook.LogBook_Footer_Default_Company2;
				}
				else
				{
					lblDefaultLabelFooter.Text = "Default Label Footer";
					cmbLB_DefaultLabelFooter.Text = myLogBook.LogBook_Footer_Default_Company1;
				}
			}
			else
			{
				if ((!mySettings.IsProX && mySettings.UsingCompany != mySettings.MainCompany) || (mySettings.IsProX && mySettings.UsingCompany != mySettings.MainMainCompany))
				{
					lblDefaultLabelFooter.Text = "Default Label Footer #2";
					cmbLB_DefaultLabelFooter.Text = myLogBook.LogBook_Footer_Default_Company2;
				}
				else
				{
					lblDefaultLabelFooter.Text = "Default Label Footer";
					cmbLB_DefaultLabelFooter.Text = myLogBook.LogBook_Footer_Default_Company1;
				}
			}
		}

		private void Media_SetTitle()
		{
			// Does nothing when no media window is open.
			if (myMedia != null)
			{
				this.myMedia.Text = "Media for User: " + myUsers.Username;
				this.myMedia.SetTitleForPhotoAndFileScreens("User: " + myUsers.Username);				
			}
		}
		private void Media_RefreshSecurity()
		{
		}

		/// <summary>
		/// Retitles an open media window and reloads its lists for the current user's PrimaryKey.
		/// </summary>
		private void Media_LoadIfOpen ()
		{
			if (myMedia != null)
			{
				Media_SetTitle();
				this.myMedia.LoadLists( myUsers.PrimaryKey );
			}
		}


		private void cmdUser_Media_Click(object sender, System.EventArgs e)
		{
			SetCursorWait(true);

			// At most one media window is kept: it is created once under the same MDI parent and
			// reused until its Closed event clears myMedia.
			if (myMedia == null)
			{
				myMedia = new RensaTra.Files.Media(mySettings, "users_media_", "", "Users_Pics", "USR", "users_pic_", "users_files_", false);
                myMedia.MdiParent = this.MdiParent;
                myMedia.Icon = this.Icon;
				myMedia.Closed += new EventHandler(myMedia_Closed);
				// The media window reports changes through RefreshIfMediaExists, so the Media
				// button caption can be updated.
				myMedia.RefreshIfMediaExists += new RensaTra.Files.GeneralDelegate(CheckIfHasMedia);
				myMedia.Show();
			}

			// Also runs right after creation, so a new window gets its title and lists.
			Media_LoadIfOpen();

			if (myMedia != null)
			{
				myMedia.Select();
			}

			SetCursorWait(false);

		}

		private void CheckIfHasMedia()
		{
			bool[] hasMedia = EBisLib.Records.Files.BaseRecord_Files.HasMedia(mySettings.dbString, "Users_Pics", myUsers.PrimaryKey);

			// A star in the caption marks a user with media, and either flag from HasMedia counts.
			if (hasMedia[0] || hasMedia[1])
			{
				cmdUser_Media.Text = "*Media";
			}
			else
			{
				cmdUser_Media.Text = "Media";
			}
		}

		private void myMedia_Closed(object sender, System.EventArgs e)
		{
			// Clearing the reference makes the next Media click open a fresh window.
			myMedia = null;		
		}

		private void Preferences_New_FormClosed(object sender, FormClosedEventArgs e)
		{			
			// Closing the preferences also closes its media window.
			if (myMedia != null)
			{
				this.myMedia.Close();
			}
		}

		private void cmdAvConnect_Click(object sender, System.EventArgs e)
		{
			// AvConnect writes into this same myOptions_All in place and does not save it itself.
			AvConnect myAv = new AvConnect(mySettings.dbString, myOptions_All);
			myAv.ShowDialog();
			myAv.Dispose();
			myAv = null;
		}

		private void lblAcct_SetWO_Click(object sender, System.EventArgs e)
		{
			// The confirmation defaults to No.
			if ( MessageBox.Show(this, "Set all W/Os and R/Os to have the accounting type \"" + txtAccounting_WODefault.Text + "\"?",
				"Set Accounting Types on all W/Os & R/Os?",
				MessageBoxButtons.YesNo, 
				MessageBoxIcon.Question, 
				MessageBoxDefaultButton.Button2) == DialogResult.Yes)
			{
				SqlCommand mySql = new SqlCommand();

				mySql.Parameters.AddWithValue("@wo_type", txtAccounting_WODefault.Text);
				mySql.Parameters.AddWithValue("@loc_id", mySettings.glb_LocNow);

				// Overwrites wo_type on every WO_Overview row of the current location, passing the
				// type and location as parameters. The change goes to the database at once, not
				// when the preferences are saved.
				CalvaTia.Data.AccessSP.Manual_Query(mySettings.dbString, "UPDATE WO_Overview SET wo_type = @wo_type WHERE loc_id = @loc_id", mySql);
				
				mySql.Dispose();
				mySql = null;

				MessageBox.Show("All W/Os and R/Os have been updated accordingly.");
			}
		}
	}
}
