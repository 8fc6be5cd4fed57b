/*
 * Opens and tracks the secondary windows reached from the customer screen, and writes the screen's
 * check box, picker and date edits into the customer record. Each child window (helicopter or
 * general compliance, fuel discounts, aircraft or customer media) is held in a field. It is
 * created on first use with this form's MdiParent and set back to null by its Closed handler, so a
 * later request builds a new one; while the field is set, a request only reloads and focuses the
 * window. Grid double-clicks check the user's rights, and the location when mySettings.IsProX or
 * IsProXL is set, before raising Goto_WorkOrder, Goto_RepairOrder or Goto_OTCInvoice for the host
 * form. Edit handlers write only while mflgLoading is false, so filling the controls during a load
 * is not taken as a user change.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1Input;
using C1.Win.C1List;
using C1.Win.C1FlexGrid;
using RensaTra.Files;

namespace RensaTra.Customers
{
	public partial class CustomerInfo : System.Windows.Forms.Form
	{
		/// <summary>
		/// Does nothing while no aircraft is loaded (empty registration). Helicopters and all other
		/// engine types use separate compliance forms held in separate fields, so both can be open
		/// at once. Before either is shown, an open maintenance form is saved and reloaded, so its
		/// pending edits are stored before compliance loads the aircraft. The compliance form
		/// triggers the same save later through Update_Maintenance_IfOpen.
		/// </summary>
		private void LoadComplianceInfo()
		{
			if (myACRec.RegistrationNumber != "")
			{
				if (myACRec.EngineType == "Helicopter")
				{
					myFrmCompl_Update_Maintenance_IfOpen();
					if (myFrmComplHeli == null)
					{
						myFrmComplHeli = new Compliance_Heli(mySettings);
						myFrmComplHeli.Closed += new System.EventHandler(myFrmComplHeli_Closed);
						myFrmComplHeli.Update_Maintenance_IfOpen += new GeneralDelegate(myFrmCompl_Update_Maintenance_IfOpen);
						myFrmComplHeli.Goto_Aircraft += new GeneralDelegate_String(GotoRegistrationNumber_FromCompliance);
						myFrmComplHeli.MdiParent = this.MdiParent;
					}
					// Show and LoadAircraft run on every call, not only after creation, so a
					// window that is already open is switched to the aircraft shown here.
					myFrmComplHeli.Show();
					myFrmComplHeli.LoadAircraft(myACRec.RegistrationNumber, myACRec.PrimaryKey);
					myFrmComplHeli.Focus();
				}
				else
				{
					myFrmCompl_Update_Maintenance_IfOpen();
					if (myFrmCompl == null)
					{
						myFrmCompl = new Compliance(mySettings);
						myFrmCompl.Closed += new System.EventHandler(myFrmCompl_Closed);
						myFrmCompl.Update_Maintenance_IfOpen += new GeneralDelegate(myFrmCompl_Update_Maintenance_IfOpen);
						myFrmCompl.Goto_Aircraft += new GeneralDelegate_String(GotoRegistrationNumber_FromCompliance);
						myFrmCompl.MdiParent = this.MdiParent;
					}
					myFrmCompl.Show();
					myFrmCompl.LoadAircraft(myACRec.RegistrationNumber, myACRec.PrimaryKey);
					myFrmCompl.Focus();
				}
			}
		}
		/// <summary>
		/// Clearing the field makes the next LoadComplianceInfo build a new form instead of reusing
		/// the closed one; myFrmCompl_Closed does the same for the general form.
		/// </summary>
		private void myFrmComplHeli_Closed(object sender, System.EventArgs e)
		{
			myFrmComplHeli = null;
		}

		private void myFrmCompl_Closed(object sender, System.EventArgs e)
		{
			myFrmCompl = null;
		}

		/// <summary>
		/// Passes true, so the maintenance form reloads its stored values after saving; nothing
		/// happens when no maintenance form is open.
		/// </summary>
		private void myFrmCompl_Update_Maintenance_IfOpen()
		{
			if (myMaintFrm != null)
			{
				myMaintFrm.SaveInfo(true);
			}
		}
		/// <summary>
		/// The mflgLoading test keeps the value set on the check box during a load from being
		/// written back into the record as an edit; the other check box handlers use the same
		/// guard.
		/// </summary>
		private void chkCustNotesNotify_CheckedChanged(object sender, System.EventArgs e)
		{
			if (mflgLoading == false)
			{
				myCustRec.Notify_NotesOnWOCreate = chkCustNotesNotify.Checked;
			}
		}

		private void chkCustNoShop_CheckedChanged(object sender, System.EventArgs e)
		{
			if (mflgLoading == false)
			{
				myCustRec.NoShopSuppliesByDefault = chkCustNoShop.Checked;
			}
		}
		private void myNotesFrm_Closed(object sender, System.EventArgs e)
		{
			myNotesFrm = null;
		}
		private void myFrmBillSum_Closed(object sender, System.EventArgs e)
		{
			myFrmBillSum = null;
		}
		private void c1UpdateOldAnnuals_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
		{
			UpdateOldAnnuals();
		}

		private void cmdFuelDiscounts_Click(object sender, System.EventArgs e)
		{
			OpenOrShowFuelDiscounts();
		}

		/// <summary>
		/// Public, so other screens can bring this window up. The window is built with the aircraft
		/// record and customer key current at that moment; while it stays open, later calls only
		/// focus it and do not rebuild it for a different aircraft.
		/// </summary>
		public void OpenOrShowFuelDiscounts()
		{
			SetCursorWait(true);
			if (myFuelDisc == null)
			{
				myFuelDisc = new Fuel_Discounts(mySettings, myACRec, myCustRec.PrimaryKey);
				myFuelDisc.Closed += new System.EventHandler(myFuelDisc_Closed);
				myFuelDisc.Refresh_LineServicesInvoiceItems += new GeneralDelegate_String(myFuelDisc_Refresh_LineServicesInvoiceItems);
				myFuelDisc.MdiParent = this.MdiParent;
				myFuelDisc.Show();
			}
			myFuelDisc.Focus();
			SetCursorWait(false);
		}
		
		/// <summary>
		/// Has no effect unless the window is already open, so OpenOrShowFuelDiscounts must run
		/// first for the tab to appear.
		/// </summary>
		public void SelectFuelPrepaidTab()
		{
			if (myFuelDisc != null)
			{
				myFuelDisc.SelectPrepaidTab();
			}
		}
		private void RefreshFuelDiscountsScreen()
		{
			if (myFuelDisc != null)
			{
				myFuelDisc.RefreshInfoOnScreen();
			}
		}
		
		/// <summary>
		/// The aircraft record object was handed to the window when it was created, so saving it
		/// here, under a wait cursor, stores what the window changed in it.
		/// </summary>
		private void myFuelDisc_Closed(object sender, System.EventArgs e)
		{
			myFuelDisc = null;

			this.SetCursorWait(true);

			myACRec.SaveInfo();

			this.SetCursorWait(false);
		}
		/// <summary>
		/// Relays the window's request to this form's own Refresh_LineServicesInvoiceItems event,
		/// and does nothing when that event has no subscriber.
		/// </summary>
		private void myFuelDisc_Refresh_LineServicesInvoiceItems(string val)
		{
			if (Refresh_LineServicesInvoiceItems != null)
			{
				Refresh_LineServicesInvoiceItems(val);
			}
		}
		/// <summary>
		/// Reloads only when the window is open and the changed registration is the aircraft shown
		/// here; for example, RegNumber N123 while N456 is loaded does nothing.
		/// </summary>
		public void RefreshPrePaidList(string RegNumber)
		{
			if (myFuelDisc != null)
			{
				if (myACRec.RegistrationNumber == RegNumber)
				{
					myFuelDisc.LoadPrePaidLists();
				}
			}
		}
		/// <summary>
		/// Starts the default mail client through a mailto: URI built from the e-mail text box; a
		/// failure to start it is shown in a message box and not passed on.
		/// </summary>
		private void lblCustEmail_Click(object sender, System.EventArgs e)
		{
			try
			{
				System.Diagnostics.Process.Start("mailto:" + txtCustEmail.Text);
			}
			catch (System.Exception ex)
			{
				MessageBox.Show("The following error occurred when trying to start a mailto: link.\r\n\r\n" + ex.Message);
				return;
			}
		}
		/// <summary>
		/// Column 0 of the selected row holds the work order id and column 3 holds its location.
		/// Under ProX or ProXL, that location must equal the user's default location unless the
		/// user may access all locations. The id must be above 0 before Goto_WorkOrder is raised.
		/// The wait cursor is reset after the try block in every case.
		/// </summary>
		private void c1FlexAC_WO_DoubleClick(object sender, System.EventArgs e)
		{
			SetCursorWait(true);
			bool flgAllowView = false;
			flgAllowView = LanraRel.Config.Users.CanUserViewWORO(mySettings.dbString, mySettings.strUserName, false);
			if (flgAllowView)
			{
				if (Goto_WorkOrder != null)
				{
					long wo_ro_id = 0;

					string l_string = "";

					try
					{
						wo_ro_id = System.Convert.ToInt64(c1FlexAC_WO[c1FlexAC_WO.RowSel, 0]);
						if (mySettings.IsProX || mySettings.IsProXL)
						{
							l_string = c1FlexAC_WO[c1FlexAC_WO.RowSel, 3].ToString();
							// A Users object is loaded on each double-click to read
							// AccessAllLocations and DefaultLocation, and it is disposed after the
							// check.
							LanraRel.Config.Users L_User = new LanraRel.Config.Users(mySettings.dbString);
							L_User.Load(mySettings.strUserName);
							if (L_User.AccessAllLocations == true || (L_User.AccessAllLocations == false && L_User.DefaultLocation == l_string))
							{
								if (wo_ro_id > 0)
								{
									Goto_WorkOrder(wo_ro_id);
								}
							}
							else
							{ 
								MessageBox.Show("This user account does not have access to this location."); 
							}
							L_User.DisposeEverything();
							L_User = null;
						}
						else
						{
							if (wo_ro_id > 0)
							{
								Goto_WorkOrder(wo_ro_id);
							}
						}
					}
					catch (System.Exception exc)
					{
					}
				}
			}
			SetCursorWait(false);
		}

		/// <summary>
		/// Follows the same flow as the work order grid, with two differences: CanUserViewWORO gets
		/// true here, and the location is read from the database for the repair order id instead of
		/// from a grid column. Errors are shown to the user.
		/// </summary>
		private void c1ROHistory_DoubleClick(object sender, System.EventArgs e)
		{
			SetCursorWait(true);
			bool flgAllowView = false;
			flgAllowView = LanraRel.Config.Users.CanUserViewWORO(mySettings.dbString, mySettings.strUserName, true);
			if (flgAllowView)
			{
				if (Goto_RepairOrder != null)
				{
					long wo_ro_id = 0;

					string l_string = "";

					try
					{
						wo_ro_id = System.Convert.ToInt64(c1ROHistory[c1ROHistory.RowSel, 0]);
						if (mySettings.IsProX || mySettings.IsProXL)
						{
							l_string = EBisLib.Records.WO.Overview.GetLocationID(mySettings.dbString, wo_ro_id);
							LanraRel.Config.Users L_User = new LanraRel.Config.Users(mySettings.dbString);
							L_User.Load(mySettings.strUserName);
							if (L_User.AccessAllLocations == true || (L_User.AccessAllLocations == false && L_User.DefaultLocation == l_string))
							{
								if (wo_ro_id > 0)
								{
									Goto_RepairOrder(wo_ro_id);
								}
							}
							else
							{ 
								MessageBox.Show("This user account does not have access to this location.");
							}
							L_User.DisposeEverything();
							L_User = null;
						}
						else
						{
							if (wo_ro_id > 0)
							{
								Goto_RepairOrder(wo_ro_id);
							}
						}
					}
					catch (System.Exception exc)
					{
						MessageBox.Show("The following error occurred when trying to open the repair order.\r\n\r\n" + exc.Message);
					}
				}
			}
			SetCursorWait(false);
		}
		private void c1GotoACSerial_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
		{
			this.Refresh();
			GotoAircraftSerial();
		}

		/// <summary>
		/// Prompts for a serial number and looks up the matching registrations. No match gives a
		/// message, and one match goes straight to that aircraft. Two or more are offered in a
		/// drop-down built from a one-column table; for example, serial 1234 matching N1 and N2
		/// lists both. An empty or cancelled entry at either prompt leaves the shown aircraft
		/// unchanged.
		/// </summary>
		private void GotoAircraftSerial()
		{
			string l_result = "";
			SetCursorWait(true);
			l_result = ObreRa.MultiUse.EnterName.ShowScreen("Enter Serial Number", "Serial Number", "", false, false, "&Go to", false);
			RefreshScreen();
			// The wait cursor is set again after the prompt closes, so it covers the database
			// lookup.
			SetCursorWait(true);
			if (l_result != "")
			{
				string[] regnumbers;
				regnumbers = EBisLib.Records.Customers.Aircraft.GetRegNumber_FromACSerial(mySettings.dbString, l_result);
				if (regnumbers.Length == 0)
				{
					MessageBox.Show("There are no aircraft with the serial number (" + l_result + ") entered.");
				}
				else if (regnumbers.Length == 1)
				{
					GotoRegistrationNumber(regnumbers[0]);
				}
				else
				{
					System.Data.DataTable l_dt = new System.Data.DataTable();
					l_dt.Columns.Add("regnumber", System.Type.GetType("System.String"));
					for (int x = 0; x < regnumbers.Length; x++)
					{
						l_dt.Rows.Add(new object[] { regnumbers[x] });
					}
					l_result = ObreRa.MultiUse.EnterName_FromDropDown.ShowScreen("Select Registration Number", "Registration Number", "", false, l_dt, true);
					RefreshScreen();
					if (l_result != "")
					{
						GotoRegistrationNumber(l_result);
					}
					l_dt.Dispose();
					l_dt = null;
				}
			}
			RefreshScreen();
			SetCursorWait(false);
		}

		private void lblACNnumber_Click(object sender, System.EventArgs e)
		{
		}
		private void c1OTCParts_DoubleClick(object sender, System.EventArgs e)
		{
			LoadOTCInvoice();
		}

		/// <summary>
		/// Enter (key value 13) opens the invoice like a double-click, and marking the key handled
		/// keeps the grid from also processing it.
		/// </summary>
		private void c1OTCParts_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyValue == 13)
			{
				e.Handled = true;
				LoadOTCInvoice();
			}
		}

		/// <summary>
		/// Security_Get_Info returns one flag per requested right, here only view_otc at index 0.
		/// RowSel must exceed 0, which excludes row 0 and an empty selection (-1). Column 0 of the
		/// selected row is the invoice id passed to Goto_OTCInvoice.
		/// </summary>
		private void LoadOTCInvoice()
		{
			bool[] flgs;

			flgs = CalvaTia.Records.BaseRecord.Security_Get_Info(mySettings.dbString, "Users", "username", mySettings.strUserName, new string[] { "view_otc" });

			if (flgs[0] == true)
			{
				if (this.c1OTCParts.RowSel > 0)
				{
					if (Goto_OTCInvoice != null)
					{
						Goto_OTCInvoice(System.Convert.ToInt64(c1OTCParts[c1OTCParts.RowSel, 0]));
					}
				}
			}
		}
		/// <summary>
		/// Starts whatever link the rich text box detected with the shell's default handler; errors
		/// go to a message box.
		/// </summary>
		private void txtRO_Notes_LinkClicked(object sender, System.Windows.Forms.LinkClickedEventArgs e)
		{
			try
			{
				System.Diagnostics.Process.Start(e.LinkText);
			}
			catch (System.Exception ex)
			{
				MessageBox.Show("The following error occurred when trying to start the link.\r\n\r\n" + ex.Message);
			}
		}

		/// <summary>
		/// Both titles carry the registration, so the media window and its photo and file screens
		/// show which aircraft they list; Media_LoadIfOpen calls this before reloading the lists.
		/// </summary>
		private void Media_SetTitle()
		{
			if (myMedia != null)
			{
				myMedia.Text = "Media for Aircraft: " + myACRec.RegistrationNumber;
				myMedia.SetTitleForPhotoAndFileScreens("Aircraft: " + myACRec.RegistrationNumber);
			}
		}

		/// <summary>
		/// HasMedia returns two flags, and if either is set the button gets a leading asterisk; if
		/// both are clear the button shows plain Media. The media window reruns this check by
		/// raising RefreshIfMediaExists.
		/// </summary>
		private void CheckIfHasMedia_Aircraft()
		{
			bool[] l_flgs = EBisLib.Records.Files.BaseRecord_Files.HasMedia(mySettings.dbString, "AC_Pics", myACRec.PrimaryKey);
			if (l_flgs[0] == true || l_flgs[1] == true)
			{
				cmdMedia.Text = "*Media";
			}
			else
			{
				cmdMedia.Text = "Media";
			}
		}
		private void Media_LoadIfOpen()
		{
			if (myMedia != null)
			{
				Media_SetTitle();
				myMedia.LoadLists(myACRec.PrimaryKey);
			}
		}
		/// <summary>
		/// Works in two modes. When EBisShared_Override_AC holds a base path, the aircraft's media
		/// live in a folder under it named Make_Model_Serial. All three values are required, and
		/// the folder is created if missing and then opened in the shell. Otherwise the in-app
		/// media window is used.
		/// </summary>
		private void cmdMedia_Click(object sender, System.EventArgs e)
		{
			if (myACRec.PrimaryKey == 0)
			{
				return;  // exit if no ac selected...
			}

			if (mySettings.EBisShared_Override_AC != "")
			{
				if (myACRec.AircraftMake == "")
				{
					MessageBox.Show("Please make sure there is a valid Make.");
					return;
				}
				if (myACRec.AircraftModel == "")
				{
					MessageBox.Show("Please make sure there is a valid Model.");
					return;
				}
				if (myACRec.Serial == "")
				{
					MessageBox.Show("Please make sure there is a valid Aircraft Serial Number.");
					return;
				}

				// Colon, double quote, slash, bar, star, angle brackets and spaces are removed
				// from the folder name. For example, make AB, model C-1/2 and serial 12 34 give
				// AB_C-12_1234.
				string l_path = "";
				l_path = myACRec.AircraftMake + "_" + myACRec.AircraftModel + "_" + myACRec.Serial;
				l_path = l_path.Replace(":", "");
				l_path = l_path.Replace("\"", "");
				l_path = l_path.Replace("/", "");
				l_path = l_path.Replace("|", "");
				l_path = l_path.Replace("*", "");
				l_path = l_path.Replace(">", "");
				l_path = l_path.Replace("<", "");
				l_path = l_path.Replace(" ", "");
				// The name is joined to the base path without a separator, so the configured path
				// must end in one.
				l_path = mySettings.EBisShared_Override_AC + l_path;
				try
				{
					bool flgPathExists = Directory.Exists(l_path);
					if (flgPathExists == false)
					{
						try
						{
							Directory.CreateDirectory(l_path);
						}
						catch (System.Exception exc)
						{
							MessageBox.Show("Error creating: " + l_path + "\r\n" + exc.Message);
							return;  // exit if failed to create path...
						}
					}
					try
					{
						// Process.Start on a folder path opens it in the shell's file browser.
						System.Diagnostics.Process.Start(l_path);
					}
					catch (System.Exception exc)
					{
						MessageBox.Show("Error launching path: " + l_path);
					}
				}
				catch (System.Exception e2)
				{
					MessageBox.Show("General error: " + e2.Message);
					return;
				}
			}
			else
			{
				// The Media window is set up with the aircraft prefixes and the AC_Pics table.
				// Media_LoadIfOpen then sets the titles and loads the current aircraft's lists,
				// whether the window is new or already open.
				SetCursorWait(true);
				if (myMedia == null)
				{
					myMedia = new RensaTra.Files.Media(mySettings, "ac_media_", "acc_AC_", "AC_Pics", "AC", "ac_pic_", "ac_files_", false);
					myMedia.MdiParent = this.MdiParent;
					myMedia.Icon = this.Icon;
					myMedia.Closed += new System.EventHandler(myMedia_Closed);
					myMedia.RefreshIfMediaExists += new RensaTra.Files.GeneralDelegate(CheckIfHasMedia_Aircraft);
					myMedia.Show();
				}
				Media_LoadIfOpen();
				if (myMedia != null)
				{
					myMedia.Select();
				}
				SetCursorWait(false);
			}
		}
		private void myMedia_Closed(object sender, System.EventArgs e)
		{
			myMedia = null;
		}

        /// <summary>
        /// These are the customer counterparts of the aircraft media methods: titled by customer
        /// name, keyed by the customer's primary key and the Cust_Pics table, and using the
        /// cmd_CustMedia button.
        /// </summary>
        private void MediaCust_SetTitle()
        {
            if (myMediaCust != null)
            {
                myMediaCust.Text = "Media for Customer: " + myCustRec.Name;
                myMediaCust.SetTitleForPhotoAndFileScreens("Customer: " + myCustRec.Name);
            }
        }
        private void MediaCust_LoadIfOpen()
        {
            if (this.myMediaCust != null)
            {
                MediaCust_SetTitle();
                myMediaCust.LoadLists(myCustRec.PrimaryKey);
            }
        }
        private void CheckIfHasMedia_Customers()
        {
            bool[] l_flgs = EBisLib.Records.Files.BaseRecord_Files.HasMedia(mySettings.dbString, "Cust_Pics", myCustRec.PrimaryKey);
            if (l_flgs[0] == true || l_flgs[1] == true)
            {
                cmd_CustMedia.Text = "*Media";
            }
            else
            {
                cmd_CustMedia.Text = "Media";
            }
        }
		/// <summary>
		/// Unlike the aircraft media button, this has no shared-folder mode and no check that a
		/// record is loaded before opening.
		/// </summary>
		private void cmd_CustMedia_Click(object sender, System.EventArgs e)
		{
			SetCursorWait(true);
            if (myMediaCust == null)
			{
                myMediaCust = new RensaTra.Files.Media(mySettings, "cust_media_", "acc_Cust_", "Cust_Pics", "CUST", "cust_pic_", "cust_files_", false);
                myMediaCust.MdiParent = this.MdiParent;
                myMediaCust.Icon = this.Icon;
                myMediaCust.Closed += new System.EventHandler(myMediaCust_Closed);
                myMediaCust.RefreshIfMediaExists += new RensaTra.Files.GeneralDelegate(CheckIfHasMedia_Customers);
                myMediaCust.Show();
            }
            MediaCust_LoadIfOpen();
            if (myMediaCust != null)
            {
                myMediaCust.Select();
            }
			SetCursorWait(false);
		}
		private void myMediaCust_Closed(object sender, System.EventArgs e)
		{
            myMediaCust = null;
		}
		/// <summary>
		/// Looks up yearly OTC spending by the OTC customer id in the text box and shows it in a
		/// fixed-size modal list. Column 0 holds the year and column 1 the amount, formatted n2
		/// (two decimals with group separators). An empty result shows a message instead. Redraw
		/// stays off while the list is bound and formatted, so the grid repaints once.
		/// </summary>
		private void lblTotalSpentOTC_Click(object sender, System.EventArgs e)
		{
			System.Data.DataTable l_dt = EBisLib.Records.Customers.Totals.GetAmountSpent_OTC_ByYear(mySettings.dbString, txtOTCCust_id.Text);
			if (l_dt.Rows.Count == 0)
			{
				MessageBox.Show("There is no OTC total information for this OTC customer.");
				return;
			}
			ObreRa.MultiUse.List l_f = new ObreRa.MultiUse.List();

			l_f.Width = 200;
			l_f.Height = 300;
			l_f.SetMinimumHeight(300);
			l_f.SetMinimumWidth(200);
			l_f.ResizeForm();

			l_f.ResizeList();
			
			l_f.FormBorderStyle = FormBorderStyle.FixedDialog;
			l_f.c1List.Redraw = false;

			l_f.c1List.DataSource = l_dt;
			l_f.c1List.Cols[0].Caption = "Year";
			l_f.c1List.Cols[0].Width = 100;
			l_f.c1List.Cols[1].Caption = "Amount Spent for Year";
			l_f.c1List.Cols[1].Format = "n2";
			ObreRa.Controls.AlignAllColumns.SetAlignmnet(l_f.c1List);
			l_f.c1List.AutoSizeRows();
			
			l_f.c1List.Redraw = true;

			l_f.HideAllButtons();
			l_f.Text = "Amount Spent By Year (OTC)";
			l_f.StartPosition = FormStartPosition.CenterScreen;
			l_f.ShowDialog();
			l_f.Dispose();
		}
		/// <summary>
		/// Shows the same list as the OTC totals, but for work and repair orders, and looks it up
		/// by customer name instead of an id.
		/// </summary>
		private void lblTotalSpentAC_Click(object sender, System.EventArgs e)
		{
			System.Data.DataTable l_dt = EBisLib.Records.Customers.Customer.GetAmountSpent_ACs_ByYear(mySettings.dbString, myCustRec.Name);
			if (l_dt.Rows.Count == 0)
			{
				MessageBox.Show("There is no total information for this customer.");
				return;
			}
			ObreRa.MultiUse.List l_f = new ObreRa.MultiUse.List();

			l_f.Width = 200;
			l_f.Height = 300;
			l_f.SetMinimumHeight(300);
			l_f.SetMinimumWidth(200);
			l_f.ResizeForm();

			l_f.ResizeList();
			
			l_f.FormBorderStyle = FormBorderStyle.FixedDialog;
			l_f.c1List.Redraw = false;

			l_f.c1List.DataSource = l_dt;
			l_f.c1List.Cols[0].Caption = "Year";
			l_f.c1List.Cols[0].Width = 100;
			l_f.c1List.Cols[1].Caption = "Amount Spent for Year";
			l_f.c1List.Cols[1].Format = "n2";
			ObreRa.Controls.AlignAllColumns.SetAlignmnet(l_f.c1List);
			l_f.c1List.AutoSizeRows();
			
			l_f.c1List.Redraw = true;

			l_f.HideAllButtons();
			l_f.Text = "Amount Spent By Year (W/O & R/Os)";
			l_f.StartPosition = FormStartPosition.CenterScreen;
			l_f.ShowDialog();
			l_f.Dispose();
		}

		private void c1TranslateTo_SelectedValueChanged(object sender, System.EventArgs e)
		{
			TranslateTo_Changed();
		}
		private void c1TranslateTo_TextChanged(object sender, System.EventArgs e)
		{
			TranslateTo_Changed();
		}
		/// <summary>
		/// Both a selection and typed text end up here, so text that is not one of the list's
		/// entries is also stored.
		/// </summary>
		private void TranslateTo_Changed()
		{
			if (mflgLoading == false)
			{
				myCustRec.Translate_To = c1TranslateTo.Text;
			}
		}

		/// <summary>
		/// Writing the value into the record can throw. The catch passes the message and the
		/// record's stored value to C1DateBoxChange with mflgLoading set, so any change it makes to
		/// the date box is not written back by this handler.
		/// </summary>
		private void c1TaxExempt_ValueChanged(object sender, System.EventArgs e)
		{
			if (mflgLoading == false)
			{
				try
				{
					myCustRec.Tax_Exempt_Expires = c1TaxExempt.Value.ToString();
				}
				catch (Exception exc)
				{
					mflgLoading = true;
					RensaTra.Controls.C1DateBoxChange.Change(exc.Message, c1TaxExempt, myCustRec.Tax_Exempt_Expires);
					mflgLoading = false;
				}
			}
		}

		/// <summary>
		/// Opens the aircraft defaults dialog only for a found record the user may view; the dialog
		/// is modal and is disposed after it closes.
		/// </summary>
		private void cmdMore_Click(object sender, System.EventArgs e)
		{
			if (myACRec.DidFindRecord)
			{
				if (myACRec.CanView == true)
				{
					Aircraft_Defaults l_f = new Aircraft_Defaults(mySettings, myACRec);
					l_f.ShowDialog();
					l_f.Dispose();
					l_f = null;
				}
			}
		}
		/// <summary>
		/// Uses the same guarded write and rollback as the tax-exempt date, with CheckBoxChange for
		/// the check box; chkCountyAlways below does the same.
		/// </summary>
		private void chkOwnerAuthOpen_CheckedChanged(object sender, System.EventArgs e)
		{
			if (mflgLoading == false)
			{
				try
				{
					myCustRec.AlwaysRequireOwnerAuthorization = chkOwnerAuthOpen.Checked;
				}
				catch (Exception exc)
				{
					mflgLoading = true;
					RensaTra.Controls.CheckBoxChange.Change(exc.Message, chkOwnerAuthOpen, myCustRec.AlwaysRequireOwnerAuthorization);
					mflgLoading = false;
				}
			}
		}

		private void chkCountyAlways_CheckedChanged(object sender, System.EventArgs e)
		{
			if (mflgLoading == false)
			{
				try
				{
					myCustRec.AlwaysUseCountyTaxRate = chkCountyAlways.Checked;
				}
				catch (Exception exc)
				{
					mflgLoading = true;
					RensaTra.Controls.CheckBoxChange.Change(exc.Message, chkCountyAlways, myCustRec.AlwaysUseCountyTaxRate);
					mflgLoading = false;
				}
			}
		}
	}
}
