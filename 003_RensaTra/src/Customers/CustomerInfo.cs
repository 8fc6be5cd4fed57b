/*
 * Part of the customer form: it loads the current customer record into the controls, pushes each
 * edit back into that record, saves, adds, renames, deletes and moves between records, and builds
 * an email-address list for a chosen report type. ActualLoadInfo copies myCustRec into the
 * controls with mflgLoading set, so the change handlers below skip those writes. Each handler sets
 * one myCustRec property and puts the control back to the record's value if the setter throws.
 * AddNew, DeleteRecord and GotoRecord change the current record and then call LoadInfo(true),
 * while SaveInfo saves the customer, aircraft, OTC and custom fields and refreshes the list only
 * after a dirty save.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using C1.Win.C1Input;
using C1.Win.C1List;
using System.Data;
using System.Drawing.Imaging;
using RensaTra.Controls;
using C1.Win.C1FlexGrid;
using Atalasoft.Imaging;

namespace RensaTra.Customers
{
	public partial class CustomerInfo : System.Windows.Forms.Form
	{
		#region reports

		/// <summary>
		/// Maps a report name picked in Start_GetEmailAddresses to the report type sent to the
		/// email query. Both annual names map to the same type. Any name not listed, such as
		/// "Master List", keeps the Upcoming_2_Years default.
		/// </summary>
		private EBisLib.Records.Customers.Reports.Upcoming_Type SetUpcomingEnum(string ReportName)
		{
			EBisLib.Records.Customers.Reports.Upcoming_Type retValue = EBisLib.Records.Customers.Reports.Upcoming_Type.Upcoming_2_Years;
			switch (ReportName)
			{
				case "Upcoming Annuals":
				case "Upcoming Annuals (By Month)":
					retValue = EBisLib.Records.Customers.Reports.Upcoming_Type.Upcoming_Annuals;
					break;
				case "Upcoming Corrosion":
					retValue = EBisLib.Records.Customers.Reports.Upcoming_Type.Upcoming_Corrosion;
					break;				
				case "Upcoming Registrations Due":
					retValue = EBisLib.Records.Customers.Reports.Upcoming_Type.Upcoming_Registrations;
					break;
				case "Upcoming ELT":
					retValue = EBisLib.Records.Customers.Reports.Upcoming_Type.Upcoming_ELT;
					break;
                case "Upcoming Far 91.411":
                    retValue = EBisLib.Records.Customers.Reports.Upcoming_Type.Upcoming_Far_91_411;
                    break;
                case "Upcoming Far 91.413":
                    retValue = EBisLib.Records.Customers.Reports.Upcoming_Type.Upcoming_Far_91_413;
                    break;
				case "Upcoming O/2":
					retValue = EBisLib.Records.Customers.Reports.Upcoming_Type.Upcoming_O2;
					break;
                case "Only Specific Make":
                    retValue = EBisLib.Records.Customers.Reports.Upcoming_Type.Make_Only;
                    break;
                case "Only Specific Model":
                    retValue = EBisLib.Records.Customers.Reports.Upcoming_Type.Model_Only;
                    break;
			}
			return retValue;
		}

		/// <summary>
		/// Asks for an address type, then the days ahead or a make or model where needed, runs the
		/// matching email query and shows the result in ShowEmails. An empty answer from any
		/// dropdown ends the method.
		/// </summary>
		private void Start_GetEmailAddresses()
		{
			string Returned = "";
			double[] DaysAhead = new double[2];
			string allEmails = "";

			string ReportCriteriaDesc = "", SpecificModelOrMake = "";
			EBisLib.Records.Customers.Reports.Upcoming_Type Report_Type = EBisLib.Records.Customers.Reports.Upcoming_Type.Upcoming_Annuals;
            System.Collections.ArrayList emailTypes = new System.Collections.ArrayList();
            emailTypes.Add("Master List");
            emailTypes.Add("Only Specific Make");
            emailTypes.Add("Only Specific Model");
            emailTypes.Add("Upcoming Annuals");
            emailTypes.Add("Upcoming Annuals (By Month)");
            emailTypes.Add("Upcoming Corrosion");
            emailTypes.Add("Upcoming ELT");
            emailTypes.Add("Upcoming Far 91.411");
            emailTypes.Add("Upcoming Far 91.413");
            emailTypes.Add("Upcoming O/2");
            emailTypes.Add("Upcoming Registrations Due");
            // The dropdown is built from this list, so every name here except "Master List" must
            // match a case in SetUpcomingEnum or it falls back to the default type.
            DataTable dt = CalvaTia.Data.MakeTableFromArrayList.MakeTable(emailTypes);

			Returned = ObreRa.MultiUse.EnterName_FromDropDown.ShowScreen("What email addresses do you want?", "Select Type of Addresses", "", false, dt, true);
			RefreshScreen();

			if (Returned != "")
			{
				if (Returned=="Master List" || Returned == "Only Specific Make" || Returned == "Only Specific Model")
				{
					// These three choices take no day range, so both slots are zeroed. For "Master
					// List" this zero becomes the day count passed to the general query below.
					DaysAhead[0]=0; DaysAhead[1] = 0; 
					
					ReportCriteriaDesc = Returned;
				}
				else
				{
					// Index 0 of the returned pair signals cancel with -1, and index 1 holds the
					// number entered. For example, accepting the default gives a description such
					// as "Upcoming ELT - Next 90 Days".
					DaysAhead = ObreRa.MultiUse.EnterName.ShowScreen_Number("Enter the number of days ahead","Days Ahead","90", true,"&Continue",false);
					RefreshScreen();
					if (DaysAhead[0]==-1)
					{
						// This return comes before the wait cursor is set, so no cursor reset is
						// needed here.
						return;
					}
					ReportCriteriaDesc = Returned + " - Next " + DaysAhead[1].ToString() + " Days";
				}
				Report_Type = SetUpcomingEnum(Returned);
				SetCursorWait(true);
				if (Returned == "Only Specific Model")
				{
					// Make and model each pass an empty string in the unused slot of the same
					// query. Cancelling the model or make pick turns the wait cursor off before
					// returning.
					SpecificModelOrMake = ObreRa.MultiUse.EnterName_FromDropDown.ShowScreen("Select Model", "Model", "", false, EBisLib.Records.Customers.Aircraft.GetAircraft_Models(mySettings.dbString), true);
					RefreshScreen();
					if (SpecificModelOrMake != "")
					{
						allEmails = EBisLib.Records.Customers.Reports.Reports.UpcomingList_EmailAddresses_MakeOrModelOnly(mySettings.dbString,"",SpecificModelOrMake);
					}
					else
					{
                        SetCursorWait(false);
						return;
					}
				}
				else if (Returned == "Only Specific Make")
				{
                    SpecificModelOrMake = ObreRa.MultiUse.EnterName_FromDropDown.ShowScreen("Select Make", "Make", "", false, EBisLib.Records.Customers.Aircraft.GetAircraft_Makes(mySettings.dbString), true);
					RefreshScreen();

					if (SpecificModelOrMake != "")
					{
						allEmails = EBisLib.Records.Customers.Reports.Reports.UpcomingList_EmailAddresses_MakeOrModelOnly(mySettings.dbString,SpecificModelOrMake,"");
					}
					else
					{
                        SetCursorWait(false);
						return;
					}
				}
				else
				{
					// Reached for "Master List" and every dated type. For "Master List" the
					// default report type and a day count of 0 are passed.
					allEmails = EBisLib.Records.Customers.Reports.Reports.UpcomingList_EmailAddresses(mySettings.dbString,Report_Type,System.Convert.ToInt32(DaysAhead[1]));
				}
 
				// An empty string from the query means no matches, so only a message is shown.
				if (allEmails=="")
				{
					System.Windows.Forms.MessageBox.Show("There are no email addresses for the specified criteria you entered.");
				}
				else
				{
					ShowEmails sE = new ShowEmails(ReportCriteriaDesc, allEmails);
					sE.ShowDialog(this);
					sE.Dispose();
					sE = null;
				}

			}
			
            SetCursorWait(false);
		}
		#endregion

		#region subs/functions used by all
		
		/// <summary>
		/// Both overloads forward to ActualLoadInfo. False lets it try to move to a record when
		/// none is current, and true shows whatever is current without moving.
		/// </summary>
		private void LoadInfo()
		{
			ActualLoadInfo(false);
		}
		
		private void LoadInfo(bool AlreadyLoaded)
		{
			ActualLoadInfo(AlreadyLoaded);
		}


		/// <summary>
		/// Used when no customer remains. It blanks the record and empties the aircraft grid so no
		/// stale rows stay visible.
		/// </summary>
		private void NoRecordsLeft()
		{
			myCustRec.MakeRecordBlank();
			
			c1Flex_ACList.DataSource = null;
			c1Flex_ACList.Rows.Count = 0;

			LockTextBoxes(false);
		}
		
		/// <summary>
		/// The current key is read before DeleteCurrentRecord, because after that call the
		/// collection no longer points at it. The list is then updated with that key.
		/// </summary>
		private void DCG_RecordDoesntExistAnymore()
		{
			string LocID = myCustRec_Coll.FieldValue;
			AfterDelete_UpdateList (LocID);
			
			myCustRec_Coll.DeleteCurrentRecord();
			// After removing the entry, the form reloads only if something is left. Otherwise it
			// shows the empty state.
			if (myCustRec_Coll.Count > 0)  //checks again now that the record has been deleted
			{
				ActualLoadInfo(false);
			}
			else
			{
				NoRecordsLeft();
			}
		}

		/// <summary>
		/// Copies every field of myCustRec into its control and then loads the dependent panels:
		/// notes, aircraft, media, custom fields, OTC, extra shipping and fuel discount.
		/// mflgLoading stays true during the copy so the change handlers do not write the loaded
		/// values back.
		/// </summary>
		private void ActualLoadInfo(bool AlreadyLoaded)
		{
			mflgLoading = true;


			try
			{
				if (!AlreadyLoaded)
				{
					// A missed first move is swallowed, and DidFindRecord is checked again. That
					// second check decides whether the form falls back to the empty state.
					if (!myCustRec.DidFindRecord)
					{							
						try
						{
							myCustRec.MoveDirection(EBisLib.NavigationDirection.Next, "");
						}
						catch  (Exception)
						{}

						if (!myCustRec.DidFindRecord)
						{
							NoRecordsLeft();
							return;
						}
					}
				}
				// The edit rights are applied in their own try, so a failure there does not stop
				// the load.
				try
				{
					c1OnlineApproval.Enabled = myCustRec.CanEdit;
					c1Undo.Enabled = myCustRec.CanEdit;
				}
				catch (Exception)
				{}
				
				if  (!myCustRec.DidFindRecord)  //record was possibly just deleted by another term
				{
					DCG_RecordDoesntExistAnymore();
					return;
				}
				else
				{
					this.Text = "Customer Info: " + myCustRec.Name;

					this.c1CustTerms.DataSource = EBisLib.Records.VariousLists.Terms(mySettings.dbString);

					txtCustName.Text = myCustRec.Name;
					txtCustName2.Text = myCustRec.Name2;
					txtCustTitle.Text = myCustRec.Title;
					chkCustShow_name2.Checked = myCustRec.Show_name2;
					txtCustAddress.Text = myCustRec.Address;
					txtCustAddress2.Text = myCustRec.Address2;
					txtCustCity.Text = myCustRec.City;
					txtCustState.Text = myCustRec.State;
					txtCustZip.Text = myCustRec.Zip;
					txtCustCountry.Text = myCustRec.Country;
                    txtTaxID.Text = myCustRec.TaxID;
					c1SalesRep.Text = myCustRec.SalesPerson;
					chkCustUse_country.Checked = myCustRec.Use_country;
					txtCustShip_address.Text = myCustRec.Ship_address;
					txtCustShip_address2.Text = myCustRec.Ship_address2;
					txtCustShip_city.Text = myCustRec.Ship_city;
					txtCustShip_state.Text = myCustRec.Ship_state;
					txtCustShip_zip.Text = myCustRec.Ship_zip;
                    chkCustNotesNotify.Checked = myCustRec.Notify_NotesOnWOCreate;
                    chkCustNoShop.Checked = myCustRec.NoShopSuppliesByDefault;
					txtCustShip_country.Text = myCustRec.Ship_country;
					chkCustShip_use_country.Checked = myCustRec.Ship_use_country;
					txtCustPhn_work.Text = myCustRec.Phn_work;
					txtCustPhn_home.Text = myCustRec.Phn_home;
					txtCustPhn_cell.Text = myCustRec.Phn_cell;
					txtAccountNumber.Text = myCustRec.AccountNumber;
					txtCustPhn_fax.Text = myCustRec.Phn_fax;
					txtCustPhn_pager.Text = myCustRec.Phn_pager;
					txtCustEmail.Text = myCustRec.Email;
					chkCustUse_dealer.Checked = myCustRec.Use_dealer;
					chkCustInactive.Checked = myCustRec.Inactive;
					
					chkCustTaxable.Checked = myCustRec.Taxable;

					txtCustCust_since.Text = myCustRec.Customer_Since;
					c1CustCounty.Text = myCustRec.County;
                    c1CurrencyOverride.Text = myCustRec.CurrencyOverride;
					
					chkOwnerAuthOpen.Checked = myCustRec.AlwaysRequireOwnerAuthorization;
					chkCountyAlways.Checked = myCustRec.AlwaysUseCountyTaxRate;

					// The date control gets DBNull for an empty expiry so that it shows no date.
					if (myCustRec.Tax_Exempt_Expires=="")
					{
						this.c1TaxExempt.Value = System.DBNull.Value;
					}
					else
					{
						this.c1TaxExempt.Value = myCustRec.Tax_Exempt_Expires;
					}

					// The translate value is loaded only when its label is shown.
					if (lblTranslate.Visible)
					{
						c1TranslateTo.Text = myCustRec.Translate_To;
					}

					// FindOnList failures are ignored, so a county or terms value that is not in
					// the list keeps its assigned Text and the load goes on.
					try
					{
						ObreRa.Controls.C1ComboFind.FindOnList(c1CustCounty, myCustRec.County);
						c1CustCounty.Refresh();
					}
					catch (Exception)
					{
					}

					c1CustTerms.Text = myCustRec.Terms;
					try
					{
						ObreRa.Controls.C1ComboFind.FindOnList(c1CustTerms, myCustRec.Terms);
						c1CustTerms.Refresh();
					}
					catch (Exception)
					{
					}

					//aircraft
					this.c1ACTotalAmount.Value = EBisLib.Records.Customers.Customer.GetAmountSpent_ACs(mySettings.dbString, myCustRec.Name);

					//repairs
					txtRO_Notes.Text = myCustRec.RepairOrder_Notes;
					chkShowNotes_ROCreate.Checked = myCustRec.Notify_NotesOnROCreate;
					numRO_Labor.Value = myCustRec.RepairOrder_LaborDiscount;
					numRO_Parts.Value = myCustRec.RepairOrder_PartsDiscount;
					chkRO_Labor.Checked = myCustRec.RepairOrder_LaborDiscount_Use;
					chkRO_Parts.Checked = myCustRec.RepairOrder_PartsDiscount_Use;
					chkRO_PercentOverCost.Checked = myCustRec.RepairOrder_PartsDiscount_OverCost;
					
					//ro history
					c1ROHistory.DataSource = EBisLib.Records.WO.Overview.ListROs_ForCustomerHistory(mySettings.dbString, mySettings.glb_LocNow,mySettings.UsingCompany, myCustRec.Name);

					// The repair order history is sorted by column 2 in descending order.
					c1ROHistory.Sort (SortFlags.Descending,2);
					

					//CustomerNotes
					CustomerNotes_LoadItem();

					
					
					//load aircraft info
					LoadAircraftListForCustomer();
					MediaCust_LoadIfOpen();
					
					// check if has media

					CheckIfHasMedia_Customers();
					// The first aircraft row's column 0 value is passed to LoadAircraftInfo. With
					// no rows, the aircraft record is blanked and loaded with an empty key.
					if (this.c1Flex_ACList.Rows.Count > 0)
					{
						LoadAircraftInfo(this.c1Flex_ACList[0,0].ToString(), false);
						// The flag is set again after LoadAircraftInfo so that the custom field,
						// OTC and shipping loads below still run with the guard on.
						mflgLoading = true;
					}
					else
					{
						myACRec.MakeRecordBlank();
						LoadAircraftInfo("", true);
						mflgLoading = true;
					}
					//load custom fields
					customFields2.LoadInfo(myCustRec.PrimaryKey);

					//load OTC
					LoadOTCInfo(false);
					

                    //load extra ship info
                    if (EBisLib.Records.Customers.Customer_ExtraShip.DoesCustomerHaveExtraShipping(mySettings.dbString, myCustRec.PrimaryKey))
                    {
                        SetButton_MoreShip(true);
                    }
                    else
                    {
                        SetButton_MoreShip(false);
                    }


					//update customer id
					if (myFuelDisc != null)
					{
						// myFuelDisc may be null when that view is not in use, so it is told the
						// new key only when it exists.
						myFuelDisc.UpdateCustomerId(myCustRec.PrimaryKey);
					}

				}
			}
			catch (Exception er)
			{
				// These error strings are compared as they stand. For the first one the form locks
				// and blanks the record and reloads without moving, and it shows the message only
				// if the collection still has entries.
				if (er.Message.ToLower()=="db100")
				{
					myCustRec.LockFields();
					myCustRec.MakeRecordBlank();
					LoadInfo(true);
					if (myCustRec_Coll.Count != 0)
					{
						RensaTra.Errors.ShowErrorMessage.ShowProperMessage(er.Message, "1,202", er.StackTrace );
					}
				}
				else
				{
					// These messages are treated as an empty record set. The method calls itself
					// with false, so it tries to move to the next record.
					if (er.Message.IndexOf("no row at position 0")>=0 || er.Message=="db668" || er.Message=="db669")
					{
						//no records left
						ActualLoadInfo(false);
					}
					else
					{
						RensaTra.Errors.ShowErrorMessage.ShowProperMessage(er.Message, "1,203",er.StackTrace);
						myCustRec.MakeRecordBlank();
						LoadInfo(true);
					}
				}
			}
			mflgLoading = false;
			
			// The aircraft-rates flag is cleared after every load, whichever path the load took.
			HasUpdatedRatesInAC = false;
		}

        /// <summary>
        /// The button is bold when the customer has extra shipping entries, as ActualLoadInfo
        /// decides. The font face and size stay the same.
        /// </summary>
        public void SetButton_MoreShip(bool Bold)
        {
            if (Bold)
            {
                cmdMoreShip.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
            }
            else
            {
                cmdMoreShip.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            }
        }

		/// <summary>
		/// Like SetButton_MoreShip, but for the notes button: only the weight changes.
		/// </summary>
		public void SetButton_Notes(bool Bold)
		{
			if (Bold)
			{
				cmdCustNotes.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
			}
			else
			{
				cmdCustNotes.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			}
		}

		/// <summary>
		/// Saves the customer, aircraft and OTC records whenever each one exists, not only when it
		/// is dirty. IsDirty is read before each SaveInfo so that DataSaved reflects the state
		/// before the save.
		/// </summary>
		private void SaveInfo()
		{
			// When the form failed during startup it saves nothing, so a half-loaded record is not
			// written.
			if (ErrorOnStartup == false)
			{
				try
				{
					bool DataSaved = false;

					//save customer if needed
					if (myCustRec != null)
					{
						if (myCustRec.IsDirty)
							DataSaved = true;

						myCustRec.SaveInfo();
					}

					//save aircraft if needed
					if (myACRec != null)
					{
						if (myACRec.IsDirty)
							DataSaved = true;

						myACRec.SaveInfo();
					}

					//save otc is needed
					if (myOTC != null)
					{
						if (myOTC.IsDirty)
							DataSaved = true;

						myOTC.SaveInfo();
					}


					//save custom fields
					try
					{
						// A custom field error is reported on its own. The list refresh below can
						// still run after it.
						customFields2.SaveInfo();
					}
					catch (Exception cfErr)
					{
						RensaTra.Errors.ShowErrorMessage.ShowProperMessage(cfErr.Message, "1,204", cfErr.StackTrace);
					}

					//update list if needed
					if (DataSaved)
					{
						UpdateListIfNeeded();
					}


				}
				catch (Exception e)
				{
					RensaTra.Errors.ShowErrorMessage.ShowProperMessage(e.Message, "1,204", e.StackTrace);
				}
			}
		}
		/// <summary>
		/// The list is refreshed only when a dirty save happened and bUpdateList was set. The flag
		/// is then cleared and the save counter goes up by one.
		/// </summary>
		private void UpdateListIfNeeded()
		{
			if (bUpdateList)
			{
				NumberTimesSaved = NumberTimesSaved + 1;
				RefreshList();
				bUpdateList = false;
			}
		}
		#endregion

		#region button functions
		/// <summary>
		/// Checks the create right, saves the current record, then asks for a name.
		/// </summary>
		private void AddNew()
		{
			if (myCustRec.CanCreate == false)
			{
				RensaTra.Errors.ShowErrorMessage.ShowProperMessage("sec102", "1,205", "");
				return;
			}
			SaveInfo();

			string NewValue = RensaTra.MultiUse.frm_AddItem.ShowAddItem(mySettings.dbString, EBisLib.Records.EBis_Sections.R_Customers, true);
			RefreshScreen();

			// The length check comes before the empty check. A name of 51 characters is refused
			// with a message, and an empty result counts as cancel and adds nothing.
			if (NewValue.Length > 50)
			{
				MessageBox.Show("Please enter a customer name that is maximum of 50 characters.");
				return;
			}
			
			if (NewValue !="")
			{
				AllowAdd(NewValue);
			}
		}

        /// <summary>
        /// Unlocks the fields and creates the record under tValue. LoadInfo(true) then shows the
        /// new record without moving, and focus goes to the second name box.
        /// </summary>
        public void AllowAdd(string tValue)
		{
			if (IsLocked)
			{
				LockTextBoxes(true);				
			}
			myCustRec.UnlockFields();

			IsLocked = false;
			
			myCustRec.AddNew(tValue);

			IsLocked = false;

			LoadInfo(true);

			txtCustName2.Select();
		}
		/// <summary>
		/// The guard stops the Text assignment from firing txtCustName_TextChanged and opening the
		/// rename dialog again. The record and the collection's current entry both take the new
		/// name before the save.
		/// </summary>
		public void AllowRename(string tValue)
		{
			mflgLoading = true;
			txtCustName.Text = tValue.ToString();
			myCustRec.Name = tValue.ToString();
			myCustRec_Coll.ChangeCurrentFieldValue(tValue.ToString());
			mflgLoading = false;

			SaveInfo();
		}
		
		/// <summary>
		/// Only runs when the form is not locked, and a customer with any fuel invoice cannot be
		/// deleted. The confirm box defaults to No.
		/// </summary>
		public void DeleteRecord()
		{
			if (!IsLocked)
			{
				if (EBisLib.Records.Fuel.Invoice.Overview.NumberOfInvoices(mySettings.dbString, myCustRec.PrimaryKey) > 0)
				{
					MessageBox.Show("This customer has fuel invoices, and therefore the customer record cannot be deleted.  If needed, please mark this record as inactive.");
					SetCursorWait(false);
					return;
				}

				if (MessageBox.Show(this,"Are you sure you want to remove this record?  This cannot be undone.", "DELETE record?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
				{
					//save name because once deleted we will not have it anymore
					string tName = myCustRec.Name;
					
					//delete the record
					try
					{
						// A failed delete is reported but navigation still goes on, using the
						// saved name as the reference point.
						myCustRec.Delete();
					}
					catch (Exception err)
					{
						RensaTra.Errors.ShowErrorMessage.ShowProperMessage(err.Message, "1,206", err.StackTrace);
					}
			
					// Moves to the previous record first and then to the next one. If neither
					// exists, the form blanks and locks the record and shows the empty state.
					myCustRec.MoveDirection(EBisLib.NavigationDirection.Previous, tName);
					if (!myCustRec.DidFindRecord)
					{
						myCustRec.MoveDirection(EBisLib.NavigationDirection.Next, tName);
					}
					if (!myCustRec.DidFindRecord)
					{
						LockTextBoxes(false);
						myCustRec.MakeRecordBlank();
						myCustRec.LockFields();
						LoadInfo(true);
						return;
					}

					//load the record
					LoadInfo(true);
				}
			}
		}
		
		/// <summary>
		/// intChoice is cast to a NavigationDirection and the move is made relative to the current
		/// name. Errors from the save or the move are each reported, and the form reloads either
		/// way.
		/// </summary>
		private void GotoRecord(int intChoice)
		{
			//move to record (based on what was chosen)
			try
			{
				SaveInfo();
			}
			catch (Exception er)
			{		
				RensaTra.Errors.ShowErrorMessage.ShowProperMessage(er.Message, "1219", er.StackTrace);
			}
			try
			{		
				myCustRec.MoveDirection((EBisLib.NavigationDirection) intChoice, myCustRec.Name);
			}
			catch (Exception err)
			{
				RensaTra.Errors.ShowErrorMessage.ShowProperMessage(err.Message, "1218", err.StackTrace);
			}
			
			LoadInfo(true);
		}
		
		#endregion


		#region Textboxes

		/// <summary>
		/// The name is never edited in place. Each keystroke is routed to a rename dialog or
		/// undone, depending on the edit right and the lock state.
		/// </summary>
		private void txtCustName_TextChanged(object sender, System.EventArgs e)
		{
			if (mflgLoading == false)
			{
				if (myCustRec.CanEdit == false)
				{
					RensaTra.Errors.ShowErrorMessage.ShowProperMessage("sec100", "1,207", "");
					return;
				}

				// On a locked record the box is put back to the stored name with the "ui100"
				// message. The guard keeps that reset from calling this handler again.
				if (myCustRec.IsRecordLocked)
				{
					mflgLoading = true;
					RensaTra.Controls.TextChange.Change("ui100", txtCustName, myCustRec.Name);
					mflgLoading = false;
				}
				else if (!myCustRec.IsRecordLocked)
				{
					mflgLoading = true;
					// The typed text and caret are captured, and the box is set back to the old
					// name. The rename dialog then opens seeded with what the user typed, at the
					// same caret spot.
					string NewValue = txtCustName.Text;
					int NewStart = txtCustName.SelectionStart;

					txtCustName.Text = myCustRec.Name;

					NewValue = RensaTra.MultiUse.frm_Rename.ShowRenameItem (mySettings.dbString, EBisLib.Records.EBis_Sections.R_Customers, true, 0, myCustRec.Name, NewValue, NewStart);
					RefreshScreen();

					mflgLoading = false;
					// An empty result means the dialog was cancelled, and the box already shows
					// the old name.
					if (NewValue.Length > 0)
					{
						//check to see if the customer has multiple aircraft and give error message
						int NumberAC = EBisLib.Records.Customers.Aircraft.ListRegNumbersForCustomer (mySettings.dbString, myCustRec.Name).Rows.Count;
						// The confirm box appears only for more than one aircraft; for example, 3
						// gives "This customer has 3 aircraft". Answering No keeps the old name.
						if (NumberAC>1)
						{
							if (MessageBox.Show("This customer has " + NumberAC.ToString() + " aircraft.  Are you sure you want to change the customer name?", "Multiple Aircraft Linked to Customer", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
							{
								return;
							}
						}

						AllowRename(NewValue);
					}
				}
			}
		}
		
		/// <summary>
		/// This handler, like the others below, sets one record property. If the setter throws, the
		/// control is reset to the record's value with the exception message, inside the guard so
		/// that the reset does not fire the handler again.
		/// </summary>
		private void txtCustName2_TextChanged(object sender, System.EventArgs e)
		{
			if (mflgLoading == false)
			{
				try
				{
					myCustRec.Name2 = txtCustName2.Text.ToString();
				}
				catch (Exception er)
				{
					mflgLoading = true;
					RensaTra.Controls.TextChange.Change(er.Message, txtCustName2, myCustRec.Name2);
					mflgLoading = false;
				}
			}
		}

		private void txtCustTitle_TextChanged(object sender, System.EventArgs e)
		{
			if (mflgLoading == false)
			{
				try
				{
					myCustRec.Title = txtCustTitle.Text.ToString();
				}
				catch (Exception er)
				{
					mflgLoading = true;
					RensaTra.Controls.TextChange.Change(er.Message, txtCustTitle, myCustRec.Title);
					mflgLoading = false;
				}
			}
		}

		/// <summary>
		/// Checkbox handlers use CheckBoxChange instead of TextChange to undo a refused value.
		/// </summary>
		private void chkCustShow_name2_CheckedChanged(object sender, System.EventArgs e)
		{
			if (mflgLoading == false)
			{
				try
				{
					myCustRec.Show_name2 = chkCustShow_name2.Checked;
				}
				catch (Exception er)
				{
					mflgLoading = true;
					RensaTra.Controls.CheckBoxChange.Change(er.Message, chkCustShow_name2, myCustRec.Show_name2);
					mflgLoading = false;
				}
			}
		}

		private void txtCustAddress_TextChanged(object sender, System.EventArgs e)
		{
			if (mflgLoading == false)
			{
				try
				{
					myCustRec.Address = txtCustAddress.Text.ToString();
				}
				catch (Exception er)
				{
					mflgLoading = true;
					RensaTra.Controls.TextChange.Change(er.Message, txtCustAddress, myCustRec.Address);
					mflgLoading = false;
				}
			}
		}

		private void txtCustAddress2_TextChanged(object sender, System.EventArgs e)
		{
			if (mflgLoading == false)
			{
				try
				{
					myCustRec.Address2 = txtCustAddress2.Text.ToString();
				}
				catch (Exception er)
				{
					mflgLoading = true;
					RensaTra.Controls.TextChange.Change(er.Message, txtCustAddress2, myCustRec.Address2);
					mflgLoading = false;
				}
			}
		}

		private void txtCustCity_TextChanged(object sender, System.EventArgs e)
		{
			if (mflgLoading == false)
			{
				try
				{
					myCustRec.City = txtCustCity.Text.ToString();
				}
				catch (Exception er)
				{
					mflgLoading = true;
					RensaTra.Controls.TextChange.Change(er.Message, txtCustCity, myCustRec.City);
					mflgLoading = false;
				}
			}
		}

		private void txtCustState_TextChanged(object sender, System.EventArgs e)
		{
			if (mflgLoading == false)
			{
				try
				{
					myCustRec.State = txtCustState.Text.ToString();
				}
				catch (Exception er)
				{
					mflgLoading = true;
					RensaTra.Controls.TextChange.Change(er.Message, txtCustState, myCustRec.State);
					mflgLoading = false;
				}
			}
		}

		private void txtCustZip_TextChanged(object sender, System.EventArgs e)
		{
			if (mflgLoading == false)
			{
				try
				{
					myCustRec.Zip = txtCustZip.Text.ToString();
				}
				catch (Exception er)
				{
					mflgLoading = true;
					RensaTra.Controls.TextChange.Change(er.Message, txtCustZip, myCustRec.Zip);
					mflgLoading = false;
				}
			}
		}

		private void txtCustCountry_TextChanged(object sender, System.EventArgs e)
		{
			if (mflgLoading == false)
			{
				try
				{
					myCustRec.Country = txtCustCountry.Text.ToString();
				}
				catch (Exception er)
				{
					mflgLoading = true;
					RensaTra.Controls.TextChange.Change(er.Message, txtCustCountry, myCustRec.Country);
					mflgLoading = false;
				}
			}
		}
        /// <summary>
        /// Unlike its neighbours, this handler assigns Text directly without ToString. The revert
        /// path is the same.
        /// </summary>
        private void txtTaxID_TextChanged(object sender, System.EventArgs e)
        {
            if (mflgLoading == false)
            {
                try
                {
                    myCustRec.TaxID = this.txtTaxID.Text;
                }
                catch (Exception er)
                {
                    mflgLoading = true;
                    RensaTra.Controls.TextChange.Change(er.Message, txtTaxID, myCustRec.TaxID);
                    mflgLoading = false;
                }
            }
        }

		/// <summary>
		/// This checkbox belongs to the billing address, while chkCustShip_use_country handles the
		/// shipping one.
		/// </summary>
		private void chkCustUse_country_CheckedChanged(object sender, System.EventArgs e)
		{
			if (mflgLoading == false)
			{
				try
				{
					myCustRec.Use_country = chkCustUse_country.Checked;
				}
				catch (Exception er)
				{
					mflgLoading = true;
					RensaTra.Controls.CheckBoxChange.Change(er.Message, chkCustUse_country, myCustRec.Use_country);
					mflgLoading = false;
				}
			}
		}

		/// <summary>
		/// The shipping address handlers write to the Ship_ properties and are separate from the
		/// billing fields above.
		/// </summary>
		private void txtCustShip_address_TextChanged(object sender, System.EventArgs e)
		{
			if (mflgLoading == false)
			{
				try
				{
					myCustRec.Ship_address = txtCustShip_address.Text.ToString();
				}
				catch (Exception er)
				{
					mflgLoading = true;
					RensaTra.Controls.TextChange.Change(er.Message, txtCustShip_address, myCustRec.Ship_address);
					mflgLoading = false;
				}
			}
		}

		private void txtCustShip_address2_TextChanged(object sender, System.EventArgs e)
		{
			if (mflgLoading == false)
			{
				try
				{
					myCustRec.Ship_address2 = txtCustShip_address2.Text.ToString();
				}
				catch (Exception er)
				{
					mflgLoading = true;
					RensaTra.Controls.TextChange.Change(er.Message, txtCustShip_address2, myCustRec.Ship_address2);
					mflgLoading = false;
				}
			}
		}

		/// <summary>
		/// The account number is saved as free text, like the other fields. Any rule on it comes
		/// from the record setter, which can throw and start the revert.
		/// </summary>
		private void txtAccountNumber_TextChanged(object sender, System.EventArgs e)
		{
			if (mflgLoading == false)
			{
				try
				{
					myCustRec.AccountNumber = txtAccountNumber.Text.ToString();
				}
				catch (Exception er)
				{
					mflgLoading = true;
					RensaTra.Controls.TextChange.Change(er.Message, txtAccountNumber, myCustRec.AccountNumber);
					mflgLoading = false;
				}
			}
		}

		private void txtCustShip_city_TextChanged(object sender, System.EventArgs e)
		{
			if (mflgLoading == false)
			{
				try
				{
					myCustRec.Ship_city = txtCustShip_city.Text.ToString();
				}
				catch (Exception er)
				{
					mflgLoading = true;
					RensaTra.Controls.TextChange.Change(er.Message, txtCustShip_city, myCustRec.Ship_city);
					mflgLoading = false;
				}
			}
		}
		
		private void txtCustShip_state_TextChanged(object sender, System.EventArgs e)
		{
			if (mflgLoading == false)
			{
				try
				{
					myCustRec.Ship_state = txtCustShip_state.Text.ToString();
				}
				catch (Exception er)
				{
					mflgLoading = true;
					RensaTra.Controls.TextChange.Change(er.Message, txtCustShip_state, myCustRec.Ship_state);
					mflgLoading = false;
				}
			}
		}

		private void txtCustShip_zip_TextChanged(object sender, System.EventArgs e)
		{
			if (mflgLoading == false)
			{
				try
				{
					myCustRec.Ship_zip = txtCustShip_zip.Text.ToString();
				}
				catch (Exception er)
				{
					mflgLoading = true;
					RensaTra.Controls.TextChange.Change(er.Message, txtCustShip_zip, myCustRec.Ship_zip);
					mflgLoading = false;
				}
			}
		}

		private void txtCustShip_country_TextChanged(object sender, System.EventArgs e)
		{
			if (mflgLoading == false)
			{
				try
				{
					myCustRec.Ship_country = txtCustShip_country.Text.ToString();
				}
				catch (Exception er)
				{
					mflgLoading = true;
					RensaTra.Controls.TextChange.Change(er.Message, txtCustShip_country, myCustRec.Ship_country);
					mflgLoading = false;
				}
			}
		}

		/// <summary>
		/// This is the shipping counterpart of chkCustUse_country. A refused value is undone the
		/// same way.
		/// </summary>
		private void chkCustShip_use_country_CheckedChanged(object sender, System.EventArgs e)
		{
			if (mflgLoading == false)
			{
				try
				{
					myCustRec.Ship_use_country = chkCustShip_use_country.Checked;
				}
				catch (Exception er)
				{
					mflgLoading = true;
					RensaTra.Controls.CheckBoxChange.Change(er.Message, chkCustShip_use_country, myCustRec.Ship_use_country);
					mflgLoading = false;
				}
			}
		}

		/// <summary>
		/// The phone handlers set Phn_work, Phn_home, Phn_cell, Phn_fax and Phn_pager. Each one
		/// reverts only its own box when its setter throws.
		/// </summary>
		private void txtCustPhn_work_TextChanged(object sender, System.EventArgs e)
		{
			if (mflgLoading == false)
			{
				try
				{
					myCustRec.Phn_work = txtCustPhn_work.Text.ToString();
				}
				catch (Exception er)
				{
					mflgLoading = true;
					RensaTra.Controls.TextChange.Change(er.Message, txtCustPhn_work, myCustRec.Phn_work);
					mflgLoading = false;
				}
			}
		}

		private void txtCustPhn_home_TextChanged(object sender, System.EventArgs e)
		{
			if (mflgLoading == false)
			{
				try
				{
					myCustRec.Phn_home = txtCustPhn_home.Text.ToString();
				}
				catch (Exception er)
				{
					mflgLoading = true;
					RensaTra.Controls.TextChange.Change(er.Message, txtCustPhn_home, myCustRec.Phn_home);
					mflgLoading = false;
				}
			}
		}

		private void txtCustPhn_cell_TextChanged(object sender, System.EventArgs e)
		{
			if (mflgLoading == false)
			{
				try
				{
					myCustRec.Phn_cell = txtCustPhn_cell.Text.ToString();
				}
				catch (Exception er)
				{
					mflgLoading = true;
					RensaTra.Controls.TextChange.Change(er.Message, txtCustPhn_cell, myCustRec.Phn_cell);
					mflgLoading = false;
				}
			}
		}

		private void txtCustPhn_fax_TextChanged(object sender, System.EventArgs e)
		{
			if (mflgLoading == false)
			{
				try
				{
					myCustRec.Phn_fax = txtCustPhn_fax.Text.ToString();
				}
				catch (Exception er)
				{
					mflgLoading = true;
					RensaTra.Controls.TextChange.Change(er.Message, txtCustPhn_fax, myCustRec.Phn_fax);
					mflgLoading = false;
				}
			}
		}

		/// <summary>
		/// This is the last of the phone handlers and follows the same guard and revert pattern.
		/// </summary>
		private void txtCustPhn_pager_TextChanged(object sender, System.EventArgs e)
		{
			if (mflgLoading == false)
			{
				try
				{
					myCustRec.Phn_pager = txtCustPhn_pager.Text.ToString();
				}
				catch (Exception er)
				{
					mflgLoading = true;
					RensaTra.Controls.TextChange.Change(er.Message, txtCustPhn_pager, myCustRec.Phn_pager);
					mflgLoading = false;
				}
			}
		}

		#endregion
	}
}
