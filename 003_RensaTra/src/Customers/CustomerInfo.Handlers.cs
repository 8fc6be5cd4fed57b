/*
 * The rest of the customer screen that CustomerInfo.cs and CustomerInfo.LinkedScreens.cs call and the designer
 * (CustomerInfo.Designer.cs) wires: the records it edits (customer, its aircraft, its OTC account),
 * the list of customer names it moves through, the aircraft list and panel, and the change handlers,
 * each of which writes its control's value into the record in the pattern of CustomerInfo.cs.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1Command;
using EBisLib.Records.Customers;

namespace RensaTra.Customers
{
	public partial class CustomerInfo : System.Windows.Forms.Form
	{
		#region records and state
		/// <summary>
		/// Edits one customer at a time together with one of its aircraft and its OTC account, each
		/// held in its own record object that the controls write into field by field. Every change
		/// handler goes through Cust_Set, AC_Set or OTC_Set, which do nothing while a load has
		/// mflgLoading set and refill the screen from the record when a write throws. Actions that
		/// leave the shown data (moving, printing, changing tabs, losing focus, closing) call
		/// SaveInfo first. Windows opened from here are kept one at a time in fields, and all of
		/// them except the billing summary are closed when this form closes.
		/// </summary>
		private Settings mySettings;
		/// <summary>
		/// myCustRec is the customer shown; a PrimaryKey of 0 means it is not stored, and
		/// AddAircraft and lblCreateOTC_Click refuse to act then.
		/// </summary>
		private Customer myCustRec;
		/// <summary>
		/// myACRec is the aircraft shown; when DidFindRecord is false none is shown, and AC_Set and
		/// the aircraft commands do nothing.
		/// </summary>
		private Aircraft myACRec;
		/// <summary>
		/// myOTC is the customer's OTC account, loaded by customer key; without a found record
		/// OTC_Set writes nothing.
		/// </summary>
		private Customer_OTC myOTC;
		/// <summary>The customer names the screen moves through (the Go to list).</summary>
		private EBisLib.Records.DCG myCustRec_Coll;

		/// <summary>
		/// Set while a load fills controls, so the change events that load raises are not written
		/// back into the records.
		/// </summary>
		private bool mflgLoading = false;
		/// <summary>
		/// IsLocked mirrors LockTextBoxes: true while the contact text boxes are read-only.
		/// </summary>
		private bool IsLocked = true;
		/// <summary>
		/// Set when the constructor failed; LockTextBoxes and LoadInfo are then never run.
		/// </summary>
		private bool ErrorOnStartup = false;
		private bool bUpdateList = false;
		/// <summary>
		/// Set by the aircraft rate handlers whenever a rate is written.
		/// </summary>
		private bool HasUpdatedRatesInAC = false;
		private int NumberTimesSaved = 0;

		private Compliance myFrmCompl;
		private Compliance_Heli myFrmComplHeli;
		private Maintenance myMaintFrm;
		private ObreRa.MultiUse.Notes myNotesFrm;
		private BillingSummary myFrmBillSum;
		private Fuel_Discounts myFuelDisc;
		private RensaTra.Files.Media myMedia;
		private RensaTra.Files.Media myMediaCust;
		/// <summary>The last compliance report asked for (aircraft, report, sort), offered first the next time.</summary>
		private static ComplianceReports_LastSettings lastComplianceSettings;
		/// <summary>
		/// Passed to Upcoming_All.ShowScreen and replaced by what it returns, so the next run
		/// offers the same choices. Unlike the static lastComplianceSettings, each instance has its
		/// own.
		/// </summary>
		private EBisLib.Records.Customers.Reports.strUpcoming_Maintenance_All lastUpcomingSettings;

		/// <summary>Opens a work order (by id) from the aircraft's history.</summary>
		public event GeneralDelegate_Long Goto_WorkOrder;
		/// <summary>Opens a repair order (by id) from the repair order history.</summary>
		public event GeneralDelegate_Long Goto_RepairOrder;
		/// <summary>Opens an OTC invoice (by id) from the parts history.</summary>
		public event GeneralDelegate_Long Goto_OTCInvoice;
		/// <summary>Refreshes the line services invoice items of a registration number.</summary>
		public event GeneralDelegate_String Refresh_LineServicesInvoiceItems;
		/// <summary>Asks the main window to create a work order for a registration number.</summary>
		public event CreateWorkOrder Create_WorkOrder;
		/// <summary>Asks the main window to create an OTC invoice for an OTC customer ID.</summary>
		public event GeneralDelegate_String Create_OTCInvoice;
		#endregion

		public CustomerInfo(Settings settings)
		{
			InitializeComponent();
			mySettings = settings;
			txtRO_Notes.IsRichTextBox(mySettings.UseRichTextBoxes);
			// The records and the names collection are built and every lookup list bound inside
			// one try. Any exception shows a message, sets ErrorOnStartup and returns, so no
			// customer is loaded.
			try
			{
				myCustRec = new Customer(mySettings.dbString, mySettings.strUserName);
				myACRec = new Aircraft(mySettings.dbString, mySettings.strUserName);
				myOTC = new Customer_OTC(mySettings.dbString, mySettings.strUserName);
				// The collection reads the name column of Customers; Load fills it and
				// FillGotoList copies it into cmbGoto.
				myCustRec_Coll = new EBisLib.Records.DCG(mySettings.dbString, "Customers", "name");
				myCustRec_Coll.Load();

				customFields2.Initialize(mySettings.dbString, mySettings.glb_LocNow, EBisLib.Records.EBis_Sections.Customers);
				customFields2.GenerateLayout();

				// Aircraft rates and repair order rates come from the same list call and differ
				// only in its last argument.
				c1AC_Rate.DataSource = LanraRel.Config.Rates.WORO_Rates(mySettings.dbString, mySettings.glb_LocNow, mySettings.UsingCompany, false);
				c1RO_Rate.DataSource = LanraRel.Config.Rates.WORO_Rates(mySettings.dbString, mySettings.glb_LocNow, mySettings.UsingCompany, true);
				c1AC_Make.DataSource = Aircraft.GetAircraft_Makes(mySettings.dbString);
				c1AC_Model.DataSource = Aircraft.GetAircraft_Models(mySettings.dbString);
				c1OTC_Terms.DataSource = EBisLib.Records.VariousLists.Terms(mySettings.dbString);
				c1OTC_ShipMethod.DataSource = EBisLib.Records.VariousLists.ShippingMethods(mySettings.dbString);
				c1OTC_CCardType.DataSource = EBisLib.Records.VariousLists.CreditCards(mySettings.dbString);
				c1CurrencyOverride.DataSource = LanraRel.Config.Currency.ListAllCurrencies(mySettings.dbString);
				c1CustCounty.DataSource = EBisLib.Records.Counties.List(mySettings.dbString);
				FillGotoList();
			}
			catch (Exception er)
			{
				ErrorOnStartup = true;
				RensaTra.Errors.ShowErrorMessage.ShowProperMessage(er.Message, "1,200", er.StackTrace);
				return;
			}
			LockTextBoxes(true);
			LoadInfo();
		}

		#region general
		/// <summary>
		/// Sets the wait cursor on this form and its MDI parent. The form's own cursor is set
		/// first, so if the parent call throws (with no parent, for example) the catch keeps the
		/// caller running with the form's cursor already changed.
		/// </summary>
		private void SetCursorWait(bool Wait)
		{
			try
			{
				this.Cursor = Wait ? Cursors.WaitCursor : Cursors.Default;
				this.MdiParent.Cursor = Wait ? Cursors.WaitCursor : Cursors.Default;
			}
			catch (Exception) { }
		}

		/// <summary>
		/// Repaints after a modal prompt closes, with the same silent catch for the MDI parent.
		/// </summary>
		private void RefreshScreen()
		{
			try
			{
				this.Refresh();
				this.MdiParent.Refresh();
			}
			catch (Exception) { }
		}

		/// <summary>
		/// Copies each name into cmbGoto by moving the collection's Index over every entry, which
		/// leaves Index on the last one. It is then put back on the current customer, whose
		/// FieldValue GotoCustomer reads when a name is not found.
		/// </summary>
		private void FillGotoList()
		{
			cmbGoto.Items.Clear();
			for (int i = 0; i < myCustRec_Coll.Count; i++)
			{
				myCustRec_Coll.Index = i;
				cmbGoto.Items.Add(myCustRec_Coll.FieldValue);
			}
			myCustRec_Coll.Index = myCustRec_Coll.IndexOf(myCustRec.Name);
		}

		/// <summary>Reloads the list of names after a customer was added, renamed or deleted.</summary>
		private void RefreshList()
		{
			myCustRec_Coll.Load();
			FillGotoList();
		}

		/// <summary>
		/// Removes only the combo entry; the collection keeps the name until RefreshList reloads
		/// it.
		/// </summary>
		private void AfterDelete_UpdateList(string Name)
		{
			cmbGoto.Items.Remove(Name);
		}

		/// <summary>
		/// Locked (false) keeps the contact fields read-only while no customer is shown; a customer
		/// being added or loaded unlocks them (true).
		/// </summary>
		private void LockTextBoxes(bool Unlock)
		{
			IsLocked = !Unlock;
			// Only TextBox controls placed directly on tbContact become read-only; other kinds of
			// controls and nested boxes keep their state. The four other tabs are enabled or
			// disabled as a whole.
			foreach (Control c in tbContact.Controls)
			{
				if (c is TextBox)
					((TextBox)c).ReadOnly = !Unlock;
			}
			tbAircraft.Enabled = Unlock;
			tbOTC.Enabled = Unlock;
			tbRO.Enabled = Unlock;
			tbCustom.Enabled = Unlock;
		}

		/// <summary>Shows the customer of that name.</summary>
		public void GotoCustomer(string Name)
		{
			// The customer shown is saved before another one is loaded.
			SaveInfo();
			myCustRec.Load(Name);
			// When the name is not found, the record is reloaded with the collection's current
			// name, so the screen stays on the customer the Go to list points at. Only a find
			// moves that position and unlocks the fields.
			if (!myCustRec.DidFindRecord)
			{
				MessageBox.Show("The customer (" + Name + ") could not be found.");
				myCustRec.Load(myCustRec_Coll.FieldValue);
			}
			else
			{
				myCustRec_Coll.Index = myCustRec_Coll.IndexOf(Name);
				LockTextBoxes(true);
			}
			LoadInfo(true);
		}

		/// <summary>Shows the (first) customer owning the aircraft, with the aircraft selected.</summary>
		public void GotoRegistrationNumber(string RegNumber)
		{
			string name = Aircraft.GetAnyCustomerName_ForRegistrationNumber(mySettings.dbString, RegNumber);
			// An empty name means no customer is linked to the registration number, and the screen
			// is left as it was.
			if (name == "")
			{
				MessageBox.Show("There is no customer with the registration number (" + RegNumber + ").");
				return;
			}
			GotoCustomer(name);
			// Selecting the aircraft tab raises SelectedIndexChanged, which calls SaveInfo before
			// the aircraft is loaded and highlighted in the list.
			tabControl1.SelectedTab = tbAircraft;
			LoadAircraftInfo(RegNumber, false);
			SelectAircraftInList(RegNumber);
		}

		private void GotoRegistrationNumber_FromCompliance(string RegNumber)
		{
			GotoRegistrationNumber(RegNumber);
			// Activates this form once the aircraft is shown.
			this.Select();
		}

		private void CustomerNotes_LoadItem()
		{
			// The notes button shows whether the customer has notes, and an open notes window is
			// switched to this customer.
			SetButton_Notes(myCustRec.Notes != "");
			if (myNotesFrm != null)
			{
				myNotesFrm.Text = "Notes for " + myCustRec.Name;
				myNotesFrm.Notes_Info = myCustRec.Notes;
			}
		}

		/// <summary>Moves each annual that has passed to the same date of the coming year.</summary>
		private void UpdateOldAnnuals()
		{
			// The confirmation defaults to No; the count shown is the number the library returns.
			if (MessageBox.Show(this, "Move every annual date that has passed to the same date of the coming year?", "Update Old Annuals", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
			{
				int num = EBisLib.Records.Customers.Aircraft_Maintenance.UpdateOldAnnuals(mySettings.dbString);
				MessageBox.Show(num.ToString() + " annual date(s) were updated.");
			}
		}
		#endregion

		#region aircraft
		private void LoadAircraftListForCustomer()
		{
			c1Flex_ACList.DataSource = Aircraft.ListRegNumbersForCustomer(mySettings.dbString, myCustRec.Name);
		}

		/// <summary>
		/// Highlights the first row whose first column equals RegNumber and skips empty cells; with
		/// no match the selected row stays where it was.
		/// </summary>
		private void SelectAircraftInList(string RegNumber)
		{
			for (int i = 0; i < c1Flex_ACList.Rows.Count; i++)
			{
				if (c1Flex_ACList[i, 0] != null && c1Flex_ACList[i, 0].ToString() == RegNumber)
				{
					c1Flex_ACList.Row = i;
					return;
				}
			}
		}

		/// <summary>Fills the aircraft panel with RegNumber's aircraft (Blank = none shown).</summary>
		private void LoadAircraftInfo(string RegNumber, bool Blank)
		{
			// mflgLoading covers the whole fill, so the AC_Set handlers do not write the values
			// being shown back into the record.
			mflgLoading = true;
			if (!Blank)
			{
				// The aircraft shown is saved before another is loaded. With Blank the record is
				// left alone and only the panel is emptied.
				myACRec.SaveInfo();
				myACRec.Load(RegNumber);
			}
			// has decides every field. Without a found aircraft, texts are blank, boxes unchecked
			// and numbers 0, and the panel, the remove button and both history grids are disabled.
			bool has = !Blank && myACRec.DidFindRecord;
			panelAC.Enabled = has;
			cmdAC_Remove.Enabled = has;
			c1FlexAC_WO.Enabled = has;
			c1FlexAC_Sched.Enabled = has;

			txtACNnumber.Text = has ? myACRec.RegistrationNumber : "";
			c1AC_Make.Text = has ? myACRec.AircraftMake : "";
			c1AC_Model.Text = has ? myACRec.AircraftModel : "";
			txtACYearac.Text = has ? myACRec.AircraftYear : "";
			txtACSerial.Text = has ? myACRec.Serial : "";
			cmbAC_Engine.Text = has ? myACRec.EngineType : "";
			txtACLocation.Text = has ? myACRec.Location : "";
			c1AC_Fuel.Text = has ? myACRec.FuelCode : "";
			chkACRental.Checked = has && myACRec.IsFleet;
			c1AC_Rate.Text = has ? myACRec.Rate : "";
			chkACL_dis_u.Checked = has && myACRec.LaborDiscount_Use;
			numACL_dis.Value = has ? myACRec.LaborDiscount : 0;
			chkACP_dis_u.Checked = has && myACRec.PartsDiscount_Use;
			numACP_dis.Value = has ? myACRec.PartsDiscount : 0;
			chkACParts_cost.Checked = has && myACRec.PartsDiscount_OverCost;
			chkACNotax_parts.Checked = has && myACRec.NoTax_Parts;
			chkACNotax_labor.Checked = has && myACRec.NoTax_Labor;
			chkHideUpcoming.Checked = has && myACRec.HideOnUpcoming;
			txtPartsProgram.Text = has ? myACRec.PartsProgram : "";
			c1LKitClass.Text = has ? myACRec.Class : "";
			chkUseContractPricing.Checked = has && myACRec.UseContractPricing;
			chkAC_UseSpecRate.Checked = has && myACRec.UseSpecificRate;
			c1AC_SpecRate.Value = has ? myACRec.SpecificRate : 0;
			// Ownership is read from the store for this customer and registration number, not from
			// the record.
			chkOwner.Checked = has && Aircraft.IsOwner(mySettings.dbString, RegNumber, myCustRec.PrimaryKey);

			if (has)
			{
				c1FlexAC_WO.DataSource = EBisLib.Records.WO.Overview.ListWOs_ForAircraftHistory(mySettings.dbString, RegNumber);
				c1FlexAC_WO.Cols[0].Visible = false;
				c1FlexAC_Sched.DataSource = EBisLib.Records.Scheduler.Scheduler.ListEvents_ForAircraft(mySettings.dbString, RegNumber);
				lblQuickMaintInfo.Text = EBisLib.Records.Customers.Aircraft_Maintenance.QuickInfo(mySettings.dbString, RegNumber);
				CheckIfHasMedia_Aircraft();
			}
			else
			{
				c1FlexAC_WO.DataSource = null;
				c1FlexAC_Sched.DataSource = null;
				lblQuickMaintInfo.Text = "";
			}
			// An open media window follows the panel in both cases; the fuel discount window is
			// refreshed only when an aircraft is shown.
			Media_LoadIfOpen();
			if (myFuelDisc != null && has)
				myFuelDisc.RefreshInfoOnScreen();
			mflgLoading = false;
		}

		private void AddAircraft()
		{
			// A customer with PrimaryKey 0 is not stored yet, so no aircraft can be linked to it.
			if (myCustRec.PrimaryKey == 0)
				return;
			SaveInfo();
			string reg = ObreRa.MultiUse.EnterName.ShowScreen("Add Aircraft", "Registration Number", "", false, false, "&Add", false);
			RefreshScreen();
			// The number is trimmed. An empty answer counts as cancelled, and more than 50
			// characters is refused.
			reg = reg.Trim();
			if (reg == "")
				return;
			if (reg.Length > 50)
			{
				MessageBox.Show("Please enter a registration number that is a maximum of 50 characters.");
				return;
			}
			// An existing registration number is linked to this customer only after a Yes. A new
			// one is created for the customer with engine type Single and saved.
			if (Aircraft.DoesRegNumberExist(mySettings.dbString, reg))
			{
				if (MessageBox.Show(this, "The aircraft (" + reg + ") already exists.  Link it to this customer as well?", "Aircraft exists", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
					return;
				Aircraft.LinkToCustomer(mySettings.dbString, reg, myCustRec.PrimaryKey);
			}
			else
			{
				myACRec.AddNew(reg, myCustRec.PrimaryKey);
				myACRec.EngineType = "Single";
				myACRec.SaveInfo();
			}
			// The list is reloaded, the aircraft highlighted and loaded, and the cursor put in its
			// number box.
			LoadAircraftListForCustomer();
			SelectAircraftInList(reg);
			LoadAircraftInfo(reg, false);
			txtACNnumber.Select();
		}

		/// <summary>
		/// Unlinks the shown aircraft from this customer after a confirmation whose default is No.
		/// The panel then shows the aircraft in the first list row, or is blanked when the list is
		/// empty.
		/// </summary>
		private void RemoveAircraft()
		{
			if (!myACRec.DidFindRecord)
				return;
			string reg = myACRec.RegistrationNumber;
			if (MessageBox.Show(this, "Remove the aircraft (" + reg + ") from this customer?", "Remove aircraft?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
			{
				Aircraft.UnlinkFromCustomer(mySettings.dbString, reg, myCustRec.PrimaryKey);
				LoadAircraftListForCustomer();
				if (c1Flex_ACList.Rows.Count > 0)
					LoadAircraftInfo(c1Flex_ACList[0, 0].ToString(), false);
				else
				{
					myACRec.MakeRecordBlank();
					LoadAircraftInfo("", true);
				}
			}
		}

		/// <summary>
		/// Saves, then opens or reuses the single maintenance window for the shown aircraft. Its
		/// Closed event clears the field so the next call builds a new window, and its times update
		/// refreshes the quick info line.
		/// </summary>
		private void OpenMaintenance()
		{
			if (!myACRec.DidFindRecord)
				return;
			SaveInfo();
			SetCursorWait(true);
			if (myMaintFrm == null)
			{
				myMaintFrm = new Maintenance(mySettings);
				myMaintFrm.Closed += new EventHandler(myMaintFrm_Closed);
				myMaintFrm.Updated_AircraftTimes += new UpdateAircraftTimes(myMaintFrm_Updated_AircraftTimes);
				myMaintFrm.MdiParent = this.MdiParent;
			}
			myMaintFrm.LoadAircraft(myACRec.RegistrationNumber);
			myMaintFrm.Show();
			myMaintFrm.Focus();
			SetCursorWait(false);
		}

		private void myMaintFrm_Closed(object sender, EventArgs e)
		{
			myMaintFrm = null;
		}

		private void myMaintFrm_Updated_AircraftTimes()
		{
			// Refreshes only while an aircraft is shown, reading the quick info again from the
			// store.
			if (myACRec.DidFindRecord)
				lblQuickMaintInfo.Text = EBisLib.Records.Customers.Aircraft_Maintenance.QuickInfo(mySettings.dbString, myACRec.RegistrationNumber);
		}
		#endregion

		#region OTC
		/// <summary>
		/// AlreadyLoaded true shows myOTC as it stands without reading it again, as OTC_Set does
		/// after a refused write; false first reloads it by the customer's key.
		/// </summary>
		private void LoadOTCInfo(bool AlreadyLoaded)
		{
			mflgLoading = true;
			if (!AlreadyLoaded)
				myOTC.Load(myCustRec.PrimaryKey);
			bool has = myOTC.DidFindRecord;
			// Without an account, every control of panelOTC is disabled except lblCreateOTC, which
			// stays enabled and is shown only then.
			foreach (Control c in panelOTC.Controls) c.Enabled = has || c == lblCreateOTC;
			lblCreateOTC.Visible = !has;
			cmdNewOTCInvoice.Enabled = has;
			c1OTCParts.Enabled = has;
			txtOTCCust_id.Text = has ? myOTC.OTC_ID.ToString() : "";
			txtOTCAccount.Text = has ? myOTC.Account : "";
			txtOTCUsername.Text = has ? myOTC.UserName : "";
			txtOTCPassword.Text = has ? myOTC.Password : "";
			txtOTCResale.Text = has ? myOTC.ResaleNumber : "";
			c1OTC_CCardType.Text = has ? myOTC.CC_Type : "";
			txtOTCCc_name.Text = has ? myOTC.CC_Name : "";
			txtOTCCc_num.Text = has ? myOTC.CC_Number : "";
			txtOTCCc_expire.Text = has ? myOTC.CC_Expire : "";
			txtOTCCc_cvc.Text = has ? myOTC.CC_CVC : "";
			c1OTC_Class.Text = has ? myOTC.CustomerClass : "";
			c1OTC_Terms.Text = has ? myOTC.Terms : "";
			c1OTC_ShipMethod.Text = has ? myOTC.ShipMethod : "";
			cmbOTC_DefPayment.Text = has ? myOTC.DefaultPayment : "";
			cmbOTC_ShipTo.Text = has ? myOTC.DefaultShipTo : "";
			chkOTCIs_disabled.Checked = has && myOTC.IsDisabled;
			chkOTCParts_dis.Checked = has && myOTC.PartsDiscount_Use;
			numOTCParts_percent.Value = has ? myOTC.PartsDiscount : 0;
			chkOTCParts_dis_overcost.Checked = has && myOTC.PartsDiscount_OverCost;
			chkUseLevels.Checked = has && myOTC.UsePriceLevels;
			cmbPriceLevels.Text = has ? myOTC.PriceLevel : "";
			chkMaxAmount.Checked = has && myOTC.UseMaxOutstanding;
			c1MaxOutstanding.Value = has ? myOTC.MaxOutstanding : 0;
			chkShowNotes_OTCCreate.Checked = has && myOTC.Notify_NotesOnOTCCreate;
			if (has)
			{
				// The totals and the parts grid are read by the OTC id as text, and the grid
				// includes quotes when chkShowQuotes is checked.
				c1OutstandingAmount.Value = EBisLib.Records.Customers.Totals.GetAmountOutstanding_OTC(mySettings.dbString, myOTC.OTC_ID.ToString());
				c1NumOTC_TotalSpent.Value = EBisLib.Records.Customers.Totals.GetAmountSpent_OTC(mySettings.dbString, myOTC.OTC_ID.ToString());
				c1OTCParts.DataSource = EBisLib.Records.Customers.Totals.ListOTCParts_ForCustomer(mySettings.dbString, myOTC.OTC_ID.ToString(), chkShowQuotes.Checked);
			}
			else
			{
				c1OutstandingAmount.Value = 0;
				c1NumOTC_TotalSpent.Value = 0;
				c1OTCParts.DataSource = null;
			}
			mflgLoading = false;
		}

		/// <summary>Writes an OTC field; a refused value (the record is locked) is shown and the screen reloaded.</summary>
		private void OTC_Set(Action Write)
		{
			if (mflgLoading || !myOTC.DidFindRecord)
				return;
			try
			{
				Write();
			}
			catch (Exception er)
			{
				RensaTra.Errors.ShowErrorMessage.ShowProperMessage(er.Message, "1,220", er.StackTrace);
				// The refill does not read the store, so the controls go back to what the record
				// kept; it runs under mflgLoading, so it causes no further write.
				LoadOTCInfo(true);
			}
		}
		#endregion

		#region printing
		/// <summary>Prints (or previews) one of the customer reports by its name.</summary>
		public void HandlePrinting(bool Preview, string ReportName)
		{
			// Pending edits are saved so the reports read stored data. Each case either sets rpt
			// or does its own work (export, email addresses, billing summary). A cancelled prompt
			// breaks out with rpt null, and nothing is printed.
			SaveInfo();
			SetCursorWait(true);
			try
			{
				EBisLib.Reports.EBisReportInfo rptInfo = RensaTra.Reports.SetEBisReportInfo.SetGeneralInfo(mySettings, ReportName);
				DataDynamics.ActiveReports.ActiveReport rpt = null;
				switch (ReportName)
				{
					case "Master List":
						rpt = new RendaFen.Customers.MasterList(rptInfo, mySettings.UseGrayOnPrintouts, RendaFen.Customers.MasterList_Style.Normal, "");
						break;
					case "Upcoming Maintenance (All)":
						// The returned settings are kept even after a cancel, and Export writes
						// the data out raw instead of building a report.
						lastUpcomingSettings = Upcoming_All.ShowScreen(mySettings, lastUpcomingSettings);
						RefreshScreen();
						if (!lastUpcomingSettings.Continue)
							break;
						DataTable dt = EBisLib.Records.Customers.Reports.Reports.Upcoming_Maintenance_All(mySettings.dbString, lastUpcomingSettings);
						if (lastUpcomingSettings.Export)
						{
							ObreRa.MultiUse.ExportData export = new ObreRa.MultiUse.ExportData();
							export.ExportToRawData("Upcoming Maintenance", "Upcoming", dt);
							break;
						}
						rptInfo.ReportName = "Upcoming Maintenance\r\n" + lastUpcomingSettings.Text_Filters;
						rpt = new RendaFen.Customers.Upcoming_All(rptInfo, dt, mySettings.UseGrayOnPrintouts, lastUpcomingSettings.SortBy);
						break;
					case "Compliance Reports":
						// The shown aircraft is used without asking; only when none is shown is
						// the registration number asked for, with the last one offered.
						string reg = myACRec.DidFindRecord ? myACRec.RegistrationNumber : "";
						if (reg == "")
							reg = ObreRa.MultiUse.EnterName_FromDropDown.ShowScreen("Compliance Reports", "Registration Number", lastComplianceSettings.RegNumber ?? "", true, Aircraft.List_RegNumbers_And_Info(mySettings.dbString), true);
						RefreshScreen();
						if (reg == "")
							break;
						// which printout (inspections, airframe or engine items) and its sort, the last ones offered first
						string report = ObreRa.MultiUse.EnterName_FromDropDown.ShowScreen("Compliance Reports", "Report", lastComplianceSettings.Report ?? "Inspections", true,
							CalvaTia.Data.MakeTableFromArrayList.MakeTable(new System.Collections.ArrayList(new string[] { "Inspections", "Airframe", "Engine" })), true);
						RefreshScreen();
						if (report == "")
							break;
						// Airframe offers two sorts and the other reports four. The last sort is
						// offered only when this report has it, so a last Date Due becomes Type
						// for Airframe.
						System.Collections.ArrayList sorts = new System.Collections.ArrayList(report == "Airframe" ? new string[] { "Type", "Hours Due" } : new string[] { "Type", "Hours Due", "Date Due", "Cycles Due" });
						string sort = ObreRa.MultiUse.EnterName_FromDropDown.ShowScreen("Compliance Reports", "Sort By", sorts.Contains(lastComplianceSettings.SortBy) ? lastComplianceSettings.SortBy : "Type", true,
							CalvaTia.Data.MakeTableFromArrayList.MakeTable(sorts), true);
						RefreshScreen();
						if (sort == "")
							break;
						// The choices are kept only after all three prompts were answered.
						lastComplianceSettings.RegNumber = reg;
						lastComplianceSettings.Report = report;
						lastComplianceSettings.SortBy = sort;
						rptInfo.ReportName = "Compliance Items: " + reg;
						// Each report receives one flag per sort other than Type, so Type sets
						// them all false. Airframe and engine items come from Report_Items with
						// types 1 and 2, and inspections from Report_Inspections.
						if (report == "Airframe")
							rpt = new RendaFen.Customers.Compliance_Airframe(rptInfo, EBisLib.Records.Customers.Compliance.Inspection.Report_Items(mySettings.dbString, reg, 1), mySettings.UseGrayOnPrintouts, sort == "Hours Due");
						else if (report == "Engine")
							rpt = new RendaFen.Customers.Compliance_Engine(rptInfo, EBisLib.Records.Customers.Compliance.Inspection.Report_Items(mySettings.dbString, reg, 2), mySettings.UseGrayOnPrintouts, sort == "Hours Due", sort == "Cycles Due", sort == "Date Due");
						else
							rpt = new RendaFen.Customers.Compliance_Inspection(rptInfo, EBisLib.Records.Customers.Compliance.Inspection.Report_Inspections(mySettings.dbString, reg), mySettings.UseGrayOnPrintouts, sort == "Hours Due", sort == "Date Due", sort == "Cycles Due");
						break;
					case "Aircraft Record":
						// The aircraft record needs a shown aircraft with a registration number.
						if (!myACRec.DidFindRecord || myACRec.RegistrationNumber == "")
						{
							MessageBox.Show(this, "Please select an aircraft of this customer first.", "Aircraft Record");
							break;
						}
						rptInfo.ReportName = "Aircraft Record: " + myACRec.RegistrationNumber;
						rpt = CustomerRecordReport(rptInfo, myACRec.EngineType);
						break;
					case "Parts Used (W/O & R/O)":
						rptInfo.ReportName = "Parts Used: " + myCustRec.Name;
						rpt = new RendaFen.Customers.Customer_Parts(rptInfo, EBisLib.Records.Customers.Reports.Reports.CustomerParts(mySettings.dbString, myCustRec.Name), mySettings.UseGrayOnPrintouts);
						break;
					case "Upcoming Inspections (Date)":
					case "Upcoming Inspections (Hours)":
					case "Upcoming Inspections (Cycles)":
						// The suffix picks date or cycles, with neither meaning hours. The prompt
						// defaults to 90 days, or 50 otherwise; ahead[0] of -1 means cancelled and
						// ahead[1] is the number. For (Date) with 90 the title becomes Upcoming
						// Inspections - Next 90 Days.
						bool byDate = ReportName.EndsWith("(Date)"), byCycles = ReportName.EndsWith("(Cycles)");
						double[] ahead = ObreRa.MultiUse.EnterName.ShowScreen_Number(ReportName, byDate ? "Days Ahead" : byCycles ? "Cycles Ahead" : "Hours Ahead", byDate ? "90" : "50", true);
						RefreshScreen();
						if (ahead[0] == -1)
							break;
						rptInfo.ReportName = ReportName.Replace("(Date)", "").Replace("(Hours)", "").Replace("(Cycles)", "") + "- Next " + ahead[1].ToString() + (byDate ? " Days" : byCycles ? " Cycles" : " Hours");
						rpt = new RendaFen.Customers.Compliance_Inspection_Up(rptInfo, EBisLib.Records.Customers.Compliance.Inspection.Report_Upcoming(mySettings.dbString, byDate, byCycles, ahead[1]), mySettings.UseGrayOnPrintouts, byDate, byCycles);
						break;
					case "Email Addresses":
						Start_GetEmailAddresses();
						break;
					case "Billing Summary":
						ShowBillingSummary();
						break;
				}
				if (rpt != null)
				{
					// Preview shows the report; printing runs it first and then prints its
					// document.
					if (Preview)
						RensaTra.Reports.ShowReport.Show(rpt, this, ReportName);
					else
					{
						rpt.Run();
						rpt.Document.Print(true, false);
					}
				}
			}
			catch (Exception er)
			{
				// An error in any prompt, query or report is shown, and the cursor is reset after.
				RensaTra.Errors.ShowErrorMessage.ShowProperMessage(er.Message, "1,230", er.StackTrace);
			}
			SetCursorWait(false);
		}

		/// <summary>
		/// The names listed must match the case labels of HandlePrinting, which builds no report
		/// for a name it lacks; an empty choice is a cancel.
		/// </summary>
		private void AskWhichReport(bool Preview)
		{
			System.Collections.ArrayList reports = new System.Collections.ArrayList();
			reports.Add("Master List");
			reports.Add("Upcoming Maintenance (All)");
			reports.Add("Compliance Reports");
			reports.Add("Upcoming Inspections (Date)");
			reports.Add("Upcoming Inspections (Hours)");
			reports.Add("Upcoming Inspections (Cycles)");
			reports.Add("Aircraft Record");
			reports.Add("Parts Used (W/O & R/O)");
			reports.Add("Email Addresses");
			reports.Add("Billing Summary");
			string name = RensaTra.MultiUse.SelectPrintout.ShowSelectPrintout(reports);
			RefreshScreen();
			if (name != "")
				HandlePrinting(Preview, name);
		}

		/// <summary>The record of the aircraft shown and its customer, on the form of its engine type.</summary>
		private DataDynamics.ActiveReports.ActiveReport CustomerRecordReport(EBisLib.Reports.EBisReportInfo rptInfo, string EngineType)
		{
			// The helicopter flag of the data set and the layout both follow EngineType. Any type
			// other than Helicopter, Jet, Turbine or Twin, an empty one included, uses the Single
			// layout.
			DataSet ds = EBisLib.Records.Customers.Reports.Reports.CustomerRecord(mySettings.dbString, myCustRec.Name, myACRec.RegistrationNumber, EngineType == "Helicopter");
			switch (EngineType)
			{
				case "Helicopter": return new RendaFen.Customers.CustRec_Heli(rptInfo, ds, mySettings.UseGrayOnPrintouts, myCustRec.Name, myACRec.RegistrationNumber);
				case "Jet": return new RendaFen.Customers.CustRec_Jet(rptInfo, ds, mySettings.UseGrayOnPrintouts, myCustRec.Name, myACRec.RegistrationNumber);
				case "Turbine": return new RendaFen.Customers.CustRec_Turbine(rptInfo, ds, mySettings.UseGrayOnPrintouts, myCustRec.Name, myACRec.RegistrationNumber);
				case "Twin": return new RendaFen.Customers.CustRec_Twin(rptInfo, ds, mySettings.UseGrayOnPrintouts, myCustRec.Name, myACRec.RegistrationNumber);
				default: return new RendaFen.Customers.CustRec_Single(rptInfo, ds, mySettings.UseGrayOnPrintouts, myCustRec.Name, myACRec.RegistrationNumber);
			}
		}

		/// <summary>
		/// The billing summary window is created once and reused. It reports back through
		/// Return_BillSummaryInfo, whose handler builds the report from the result and always
		/// previews it.
		/// </summary>
		private void ShowBillingSummary()
		{
			if (myFrmBillSum == null)
			{
				myFrmBillSum = new BillingSummary(mySettings, myCustRec.Name, false);
				myFrmBillSum.Closed += new EventHandler(myFrmBillSum_Closed);
				myFrmBillSum.Return_BillSummaryInfo += new RunBillSummaryReport(myFrmBillSum_Return_BillSummaryInfo);
				myFrmBillSum.MdiParent = this.MdiParent;
			}
			myFrmBillSum.Show();
			myFrmBillSum.Focus();
		}
		private void myFrmBillSum_Return_BillSummaryInfo(BillingSummaryResult r)
		{
			EBisLib.Reports.EBisReportInfo rptInfo = RensaTra.Reports.SetEBisReportInfo.SetGeneralInfo(mySettings, r.ReportName);
			RendaFen.Customers.BillingSummary rpt = new RendaFen.Customers.BillingSummary(rptInfo, r.dt, mySettings.UseGrayOnPrintouts, r.ShowParts, r.ReportName, r.ReferenceNumber, r.CustomerName, r.ShowHrs_WO, r.ShowHrs_RO, r.DateToDisplay);
			RensaTra.Reports.ShowReport.Show(rpt, this, r.ReportName);
		}
		#endregion

		#region form events
		private void Form1_Load(object sender, EventArgs e)
		{
			// Window size and position are read, and on closing stored, under the cust_ prefix for
			// the user.
			CalvaTia.Records.WindowSettings.GetWindowSettings_AndSet(mySettings.dbString, mySettings.strUserName, "cust_", this);
		}

		private void Form1_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Pending edits are saved before the window settings are stored.
			SaveInfo();
			CalvaTia.Records.WindowSettings.SetWindowSettings(mySettings.dbString, mySettings.strUserName, "cust_", this);
		}

		private void CustomerInfo_Closed(object sender, EventArgs e)
		{
			// Each window opened from this screen that is still open is closed with it.
			if (myMaintFrm != null) myMaintFrm.Close();
			if (myFrmCompl != null) myFrmCompl.Close();
			if (myFrmComplHeli != null) myFrmComplHeli.Close();
			if (myNotesFrm != null) myNotesFrm.Close();
			if (myFuelDisc != null) myFuelDisc.Close();
			if (myMedia != null) myMedia.Close();
			if (myMediaCust != null) myMediaCust.Close();
		}

		/// <summary>
		/// The title names the customer shown (< / > included): Mono paints an MDI window's caption again only when its
		/// frame style is set, so it is set again.
		/// </summary>
		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged(e);
			if (IsMdiChild && IsHandleCreated)
				FormBorderStyle = FormBorderStyle;
		}

		private void CustomerInfo_Activated(object sender, EventArgs e)
		{
		}

		private void CustomerInfo_Enter(object sender, EventArgs e)
		{
		}

		private void CustomerInfo_Leave(object sender, EventArgs e)
		{
			// Focus leaving the form saves the customer.
			SaveInfo();
		}

		private void Vendors_Main_Move(object sender, EventArgs e)
		{
		}

		private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Changing tabs saves the customer.
			SaveInfo();
		}
		#endregion

		#region commands
		private void c1New_Click(object sender, ClickEventArgs e) { AddNew(); }
		private void c1Delete_Click(object sender, ClickEventArgs e) { DeleteRecord(); }
		private void c1MoveFirst_Click(object sender, ClickEventArgs e) { GotoRecord((int)EBisLib.NavigationDirection.First); }
		private void c1MovePrevious_Click(object sender, ClickEventArgs e) { GotoRecord((int)EBisLib.NavigationDirection.Previous); }
		private void c1MoveNext_Click(object sender, ClickEventArgs e) { GotoRecord((int)EBisLib.NavigationDirection.Next); }
		private void c1MoveLast_Click(object sender, ClickEventArgs e) { GotoRecord((int)EBisLib.NavigationDirection.Last); }
		private void c1Preview_Click(object sender, ClickEventArgs e) { AskWhichReport(true); }
		private void c1Print_Click(object sender, ClickEventArgs e) { AskWhichReport(false); }
		/// <summary>Undo All: the customer, the aircraft shown and the OTC account as last saved (the edits since are dropped).</summary>
		private void c1Undo_Click(object sender, ClickEventArgs e)
		{
			// Nothing happens without a shown customer. Otherwise the aircraft (when one is shown)
			// and the customer are read again from the store by registration number and name, and
			// then the screen is refilled.
			if (!myCustRec.DidFindRecord)
				return;
			if (myACRec.DidFindRecord)
				myACRec.Load(myACRec.RegistrationNumber);
			myCustRec.Load(myCustRec.Name);
			LoadInfo(true);
		}
		/// <summary>
		/// Import/Export runs the Email Addresses entry of HandlePrinting.
		/// </summary>
		private void c1ImportExport_Click(object sender, ClickEventArgs e) { HandlePrinting(false, "Email Addresses"); }
		private void c1OnlineApproval_Click(object sender, ClickEventArgs e)
		{
			// An empty username cancels. The password is asked for without a cancel check, so an
			// empty answer is stored as the password, and both are saved at once.
			string user = ObreRa.MultiUse.EnterName.ShowScreen("Online Approval Info", "Username", myCustRec.ApprovalUserName, true, false, "&Continue", false);
			RefreshScreen();
			if (user == "")
				return;
			string pass = ObreRa.MultiUse.EnterName.ShowScreen("Online Approval Info", "Password", true);
			RefreshScreen();
			myCustRec.ApprovalUserName = user;
			myCustRec.ApprovalPassword = pass;
			SaveInfo();
		}

		private void c1List_Click(object sender, ClickEventArgs e)
		{
			SaveInfo();
			string name = ObreRa.MultiUse.EnterName_FromC1Flex.ShowScreen("Customers", "Customer", EBisLib.Records.Customers.Customer.ListAllCustomers(mySettings.dbString), true, 1);
			RefreshScreen();
			// An empty choice means cancelled.
			if (name != "")
				GotoCustomer(name);
		}

		private void c1GotoNNum_Click(object sender, ClickEventArgs e)
		{
			string reg = ObreRa.MultiUse.EnterName_FromDropDown.ShowScreen("Go to Registration Number", "Registration Number", "", false, Aircraft.List_RegNumbers_And_Info(mySettings.dbString), true);
			RefreshScreen();
			if (reg != "")
				GotoRegistrationNumber(reg);
		}

		private void c1ChangeOwner_Click(object sender, ClickEventArgs e)
		{
			if (!myACRec.DidFindRecord)
				return;
			string name = ObreRa.MultiUse.EnterName_FromDropDown.ShowScreen("Change Owner of " + myACRec.RegistrationNumber, "New Owner", "", false, Customer.ListAllCustomerNames(mySettings.dbString), true);
			RefreshScreen();
			// Nothing changes on a cancel or when the same customer is chosen. Otherwise the
			// aircraft is moved from this customer to the chosen one, and the screen follows it to
			// a customer linked to it.
			if (name == "" || name == myCustRec.Name)
				return;
			string reg = myACRec.RegistrationNumber;
			Aircraft.UnlinkFromCustomer(mySettings.dbString, reg, myCustRec.PrimaryKey);
			Aircraft.LinkToCustomer(mySettings.dbString, reg, Customer.GetCustomerID(mySettings.dbString, name));
			GotoRegistrationNumber(reg);
		}

		private void Edit(Action<TextBoxBase> Do)
		{
			// Runs a clipboard or selection command on the focused control only when it is a text
			// box.
			if (this.ActiveControl is TextBoxBase)
				Do((TextBoxBase)this.ActiveControl);
		}
		private void c1Cut_Click(object sender, ClickEventArgs e) { Edit(t => t.Cut()); }
		private void c1Copy_Click(object sender, ClickEventArgs e) { Edit(t => t.Copy()); }
		private void c1Paste_Click(object sender, ClickEventArgs e) { Edit(t => t.Paste()); }
		private void c1SelectAll_Click(object sender, ClickEventArgs e) { Edit(t => t.SelectAll()); }

		private void cmbGoto_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Enter in Go to shows the customer of that name. With an empty box the key is still
			// consumed and nothing loads.
			if (e.KeyChar == 13)
			{
				e.Handled = true;
				if (cmbGoto.Text != "")
					GotoCustomer(cmbGoto.Text);
			}
		}

		private void cmdCustNotes_Click(object sender, EventArgs e)
		{
			// There is one notes window at a time, and it is filled from the record each time it
			// is shown.
			if (myNotesFrm == null)
			{
				myNotesFrm = new ObreRa.MultiUse.Notes();
				myNotesFrm.Closed += new EventHandler(myNotesFrm_Closed);
				myNotesFrm.Updated_Notes += new ObreRa.MultiUse.Notes_Update_Delegate(myNotesFrm_Updated_Notes);
				myNotesFrm.MdiParent = this.MdiParent;
			}
			CustomerNotes_LoadItem();
			myNotesFrm.Show();
			myNotesFrm.Focus();
		}

		private void myNotesFrm_Updated_Notes(string Notes)
		{
			// The notes window writes straight into the record, outside Cust_Set, and updates the
			// button.
			myCustRec.Notes = Notes;
			SetButton_Notes(Notes != "");
		}

		private void cmdMoreShip_Click(object sender, EventArgs e)
		{
			// Whatever the prompt returns is stored, empty text included, and the button shows
			// whether an extra address remains.
			string extra = ObreRa.MultiUse.EnterName.ShowScreen_100MaxLength("More Ship To", "Extra Shipping Address", EBisLib.Records.Customers.Customer_ExtraShip.GetExtraShipping(mySettings.dbString, myCustRec.PrimaryKey), false, false, "&Save", false);
			RefreshScreen();
			EBisLib.Records.Customers.Customer_ExtraShip.SetExtraShipping(mySettings.dbString, myCustRec.PrimaryKey, extra);
			SetButton_MoreShip(extra != "");
		}

		private void cmdAC_Add_Click(object sender, EventArgs e) { AddAircraft(); }
		private void cmdAC_Remove_Click(object sender, EventArgs e) { RemoveAircraft(); }
		private void cmdAC_Maint_Click(object sender, EventArgs e) { OpenMaintenance(); }
		private void cmdCompliance_Click(object sender, EventArgs e)
		{
			// The customer is saved before the compliance items are loaded.
			SaveInfo();
			LoadComplianceInfo();
		}
		private void cmdAC_WO_Click(object sender, EventArgs e)
		{
			SaveInfo();
			if (myACRec.DidFindRecord && Create_WorkOrder != null)
			{
				// After the main window creates the work order, the panel is reloaded so its
				// history can list it.
				Create_WorkOrder(myACRec.RegistrationNumber);
				LoadAircraftInfo(myACRec.RegistrationNumber, false);
			}
		}
		private void cmdContractPrices_Click(object sender, EventArgs e)
		{
			if (!myACRec.DidFindRecord)
				return;
			// Contract rates are edited in a modal dialog for the shown aircraft, which is
			// disposed when it closes.
			ContractRates f = new ContractRates(mySettings, myACRec.RegistrationNumber, myACRec.PrimaryKey);
			f.ShowDialog(this);
			f.Dispose();
		}
		private void cmdNewOTCInvoice_Click(object sender, EventArgs e)
		{
			SaveInfo();
			// A disabled account is refused before the check that one exists; the invoice is
			// requested by the OTC id as text.
			if (myOTC.IsDisabled)
			{
				MessageBox.Show("This customer's OTC account is disabled.");
				return;
			}
			if (myOTC.DidFindRecord && Create_OTCInvoice != null)
				Create_OTCInvoice(myOTC.OTC_ID.ToString());
		}
		private void lblCreateOTC_Click(object sender, EventArgs e)
		{
			// An account can be created only for a stored customer; it is then read back by
			// customer key.
			if (myCustRec.PrimaryKey == 0)
				return;
			myOTC.AddNew(myCustRec.PrimaryKey);
			LoadOTCInfo(false);
		}

		private void c1Flex_ACList_Click(object sender, EventArgs e)
		{
			// A click loads the aircraft in the clicked row; a Row of -1 or an empty list does
			// nothing.
			if (c1Flex_ACList.Row >= 0 && c1Flex_ACList.Rows.Count > 0)
				LoadAircraftInfo(c1Flex_ACList[c1Flex_ACList.Row, 0].ToString(), false);
		}

		private void c1FlexAC_Sched_DoubleClick(object sender, EventArgs e)
		{
		}

		private void c1ROHistory_AfterDataRefresh(object sender, System.ComponentModel.ListChangedEventArgs e)
		{
		}
		#endregion

		#region customer fields
		/// <summary>Writes a customer field; a refused value is shown and the field put back.</summary>
		private void Cust_Set(Action Write)
		{
			// Unlike AC_Set and OTC_Set this checks only mflgLoading, and a refused write reloads
			// the whole screen with LoadInfo(true).
			if (mflgLoading)
				return;
			try
			{
				Write();
			}
			catch (Exception er)
			{
				RensaTra.Errors.ShowErrorMessage.ShowProperMessage(er.Message, "1,210", er.StackTrace);
				LoadInfo(true);
			}
		}

		/// <summary>
		/// Each handler writes its control into the matching customer field. Combos do so from both
		/// TextChanged and SelectedValueChanged, which write the same text twice.
		/// </summary>
		private void txtCustCust_since_TextChanged(object sender, EventArgs e) { Cust_Set(() => myCustRec.Customer_Since = txtCustCust_since.Text); }
		private void txtCustEmail_TextChanged(object sender, EventArgs e) { Cust_Set(() => myCustRec.Email = txtCustEmail.Text); }
		private void chkCustInactive_CheckedChanged(object sender, EventArgs e) { Cust_Set(() => myCustRec.Inactive = chkCustInactive.Checked); }
		private void chkCustTaxable_CheckedChanged(object sender, EventArgs e) { Cust_Set(() => myCustRec.Taxable = chkCustTaxable.Checked); }
		private void chkCustUse_dealer_CheckedChanged(object sender, EventArgs e) { Cust_Set(() => myCustRec.Use_dealer = chkCustUse_dealer.Checked); }
		private void c1CustCounty_TextChanged(object sender, EventArgs e) { Cust_Set(() => myCustRec.County = c1CustCounty.Text); }
		private void c1CustCounty_SelectedValueChanged(object sender, EventArgs e) { Cust_Set(() => myCustRec.County = c1CustCounty.Text); }
		private void c1CustTerms_TextChanged(object sender, EventArgs e) { Cust_Set(() => myCustRec.Terms = c1CustTerms.Text); }
		private void c1CustTerms_SelectedValueChanged(object sender, EventArgs e) { Cust_Set(() => myCustRec.Terms = c1CustTerms.Text); }
		private void c1SalesRep_TextChanged(object sender, EventArgs e) { Cust_Set(() => myCustRec.SalesPerson = c1SalesRep.Text); }
		private void c1SalesRep_SelectedValueChanged(object sender, EventArgs e) { Cust_Set(() => myCustRec.SalesPerson = c1SalesRep.Text); }
		private void c1CurrencyOverride_TextChanged(object sender, EventArgs e) { Cust_Set(() => myCustRec.CurrencyOverride = c1CurrencyOverride.Text); }
		private void c1CurrencyOverride_SelectedValueChanged(object sender, EventArgs e) { Cust_Set(() => myCustRec.CurrencyOverride = c1CurrencyOverride.Text); }

		private void txtRO_Notes_TextChanged(object sender, EventArgs e) { Cust_Set(() => myCustRec.RepairOrder_Notes = txtRO_Notes.Text); }
		private void chkShowNotes_ROCreate_CheckedChanged(object sender, EventArgs e) { Cust_Set(() => myCustRec.Notify_NotesOnROCreate = chkShowNotes_ROCreate.Checked); }
		/// <summary>
		/// Numeric boxes are converted to double before they are written.
		/// </summary>
		private void numRO_Labor_ValueChanged(object sender, EventArgs e) { Cust_Set(() => myCustRec.RepairOrder_LaborDiscount = Convert.ToDouble(numRO_Labor.Value)); }
		private void numRO_Parts_ValueChanged(object sender, EventArgs e) { Cust_Set(() => myCustRec.RepairOrder_PartsDiscount = Convert.ToDouble(numRO_Parts.Value)); }
		private void chkRO_Labor_CheckedChanged(object sender, EventArgs e) { Cust_Set(() => myCustRec.RepairOrder_LaborDiscount_Use = chkRO_Labor.Checked); }
		private void chkRO_Parts_CheckedChanged(object sender, EventArgs e) { Cust_Set(() => myCustRec.RepairOrder_PartsDiscount_Use = chkRO_Parts.Checked); }
		private void chkRO_PercentOverCost_CheckedChanged(object sender, EventArgs e) { Cust_Set(() => myCustRec.RepairOrder_PartsDiscount_OverCost = chkRO_PercentOverCost.Checked); }
		private void c1RO_Rate_TextChanged(object sender, EventArgs e) { Cust_Set(() => myCustRec.RepairOrder_Rate = c1RO_Rate.Text); }
		private void c1RO_Rate_SelectedValueChanged(object sender, EventArgs e) { Cust_Set(() => myCustRec.RepairOrder_Rate = c1RO_Rate.Text); }
		private void c1RO_Rate_Change(object sender, EventArgs e) { }
		#endregion

		#region aircraft fields
		/// <summary>Writes an aircraft field; a refused value is shown and the panel reloaded.</summary>
		private void AC_Set(Action Write)
		{
			if (mflgLoading || !myACRec.DidFindRecord)
				return;
			try
			{
				Write();
			}
			catch (Exception er)
			{
				RensaTra.Errors.ShowErrorMessage.ShowProperMessage(er.Message, "1,211", er.StackTrace);
				// The reload goes through LoadAircraftInfo, which saves the record before reading
				// it again by registration number.
				LoadAircraftInfo(myACRec.RegistrationNumber, false);
			}
		}

		private void txtACNnumber_TextChanged(object sender, EventArgs e)
		{
			// The number cannot be typed over. The text is put back at once, under mflgLoading so
			// this handler does not run again, and the rename dialog asks for the new number
			// instead.
			if (mflgLoading || !myACRec.DidFindRecord)
				return;
			string oldReg = myACRec.RegistrationNumber;
			mflgLoading = true;
			txtACNnumber.Text = oldReg;
			mflgLoading = false;
			string newReg = RensaTra.MultiUse.frm_Rename.ShowRenameItem(mySettings.dbString, EBisLib.Records.EBis_Sections.RegistrationNumbers, true, oldReg, oldReg, 0, true);
			RefreshScreen();
			// A cancel or the same number leaves the aircraft as it was. Otherwise it is renamed
			// in the store, and the list and panel are reloaded on the new number.
			if (newReg == "" || newReg == oldReg)
				return;
			Aircraft.RenameRegNumber(mySettings.dbString, oldReg, newReg);
			LoadAircraftListForCustomer();
			LoadAircraftInfo(newReg, false);
			SelectAircraftInList(newReg);
		}

		private void txtACYearac_TextChanged(object sender, EventArgs e) { AC_Set(() => myACRec.AircraftYear = txtACYearac.Text); }
		private void txtACSerial_TextChanged(object sender, EventArgs e) { AC_Set(() => myACRec.Serial = txtACSerial.Text); }
		private void txtACLocation_TextChanged(object sender, EventArgs e) { AC_Set(() => myACRec.Location = txtACLocation.Text); }
		private void txtPartsProgram_TextChanged(object sender, EventArgs e) { AC_Set(() => myACRec.PartsProgram = txtPartsProgram.Text); }
		private void cmbAC_Engine_TextChanged(object sender, EventArgs e) { AC_Set(() => myACRec.EngineType = cmbAC_Engine.Text); }
		private void cmbAC_Engine_SelectedValueChanged(object sender, EventArgs e) { AC_Set(() => myACRec.EngineType = cmbAC_Engine.Text); }
		private void c1AC_Make_TextChanged(object sender, EventArgs e) { AC_Set(() => myACRec.AircraftMake = c1AC_Make.Text); }
		private void c1AC_Make_SelectedValueChanged(object sender, EventArgs e) { AC_Set(() => myACRec.AircraftMake = c1AC_Make.Text); }
		private void c1AC_Make_Change(object sender, EventArgs e) { }
		private void c1AC_Make_Leave(object sender, EventArgs e) { }
		private void c1AC_Model_TextChanged(object sender, EventArgs e) { AC_Set(() => myACRec.AircraftModel = c1AC_Model.Text); }
		private void c1AC_Model_SelectedValueChanged(object sender, EventArgs e) { AC_Set(() => myACRec.AircraftModel = c1AC_Model.Text); }
		private void c1AC_Model_Change(object sender, EventArgs e) { }
		private void c1AC_Model_Leave(object sender, EventArgs e) { }
		private void c1AC_Fuel_TextChanged(object sender, EventArgs e) { AC_Set(() => myACRec.FuelCode = c1AC_Fuel.Text); }
		private void c1AC_Fuel_SelectedValueChanged(object sender, EventArgs e) { AC_Set(() => myACRec.FuelCode = c1AC_Fuel.Text); }
		private void c1AC_Fuel_Change(object sender, EventArgs e) { }
		private void c1AC_Fuel_Leave(object sender, EventArgs e) { }
		/// <summary>
		/// Rate writes also set HasUpdatedRatesInAC.
		/// </summary>
		private void c1AC_Rate_TextChanged(object sender, EventArgs e) { AC_Set(() => { myACRec.Rate = c1AC_Rate.Text; HasUpdatedRatesInAC = true; }); }
		private void c1AC_Rate_SelectedValueChanged(object sender, EventArgs e) { AC_Set(() => { myACRec.Rate = c1AC_Rate.Text; HasUpdatedRatesInAC = true; }); }
		private void c1AC_Rate_Change(object sender, EventArgs e) { }
		private void c1LKitClass_TextChanged(object sender, EventArgs e) { AC_Set(() => myACRec.Class = c1LKitClass.Text); }
		private void c1LKitClass_SelectedValueChanged(object sender, EventArgs e) { AC_Set(() => myACRec.Class = c1LKitClass.Text); }
		private void c1LKitClass_Leave(object sender, EventArgs e) { }
		/// <summary>
		/// Numeric boxes are converted to double before they are written.
		/// </summary>
		private void c1AC_SpecRate_ValueChanged(object sender, EventArgs e) { AC_Set(() => myACRec.SpecificRate = Convert.ToDouble(c1AC_SpecRate.Value)); }
		private void chkAC_UseSpecRate_CheckedChanged(object sender, EventArgs e) { AC_Set(() => myACRec.UseSpecificRate = chkAC_UseSpecRate.Checked); }
		private void chkACRental_CheckedChanged(object sender, EventArgs e) { AC_Set(() => myACRec.IsFleet = chkACRental.Checked); }
		private void chkACL_dis_u_CheckedChanged(object sender, EventArgs e) { AC_Set(() => myACRec.LaborDiscount_Use = chkACL_dis_u.Checked); }
		private void chkACP_dis_u_CheckedChanged(object sender, EventArgs e) { AC_Set(() => myACRec.PartsDiscount_Use = chkACP_dis_u.Checked); }
		private void numACL_dis_ValueChanged(object sender, EventArgs e) { AC_Set(() => myACRec.LaborDiscount = Convert.ToDouble(numACL_dis.Value)); }
		private void numACP_dis_ValueChanged(object sender, EventArgs e) { AC_Set(() => myACRec.PartsDiscount = Convert.ToDouble(numACP_dis.Value)); }
		private void chkACParts_cost_CheckedChanged(object sender, EventArgs e) { AC_Set(() => myACRec.PartsDiscount_OverCost = chkACParts_cost.Checked); }
		private void chkACNotax_parts_CheckedChanged(object sender, EventArgs e) { AC_Set(() => myACRec.NoTax_Parts = chkACNotax_parts.Checked); }
		private void chkACNotax_labor_CheckedChanged(object sender, EventArgs e) { AC_Set(() => myACRec.NoTax_Labor = chkACNotax_labor.Checked); }
		private void chkHideUpcoming_CheckedChanged(object sender, EventArgs e) { AC_Set(() => myACRec.HideOnUpcoming = chkHideUpcoming.Checked); }
		private void chkUseContractPricing_CheckedChanged(object sender, EventArgs e) { AC_Set(() => myACRec.UseContractPricing = chkUseContractPricing.Checked); }
		/// <summary>
		/// Ownership is written to the store at once for this customer rather than into the record.
		/// </summary>
		private void chkOwner_CheckedChanged(object sender, EventArgs e) { AC_Set(() => Aircraft.SetOwner(mySettings.dbString, myACRec.RegistrationNumber, myCustRec.PrimaryKey, chkOwner.Checked)); }
		#endregion

		#region OTC fields
		private void txtOTCCust_id_TextChanged(object sender, EventArgs e) { }
		/// <summary>
		/// Each OTC handler writes its control into the account through OTC_Set, which skips writes
		/// while loading or when there is no account.
		/// </summary>
		private void txtOTCAccount_TextChanged(object sender, EventArgs e) { OTC_Set(() => myOTC.Account = txtOTCAccount.Text); }
		private void txtOTCUsername_TextChanged(object sender, EventArgs e) { OTC_Set(() => myOTC.UserName = txtOTCUsername.Text); }
		private void txtOTCPassword_TextChanged(object sender, EventArgs e) { OTC_Set(() => myOTC.Password = txtOTCPassword.Text); }
		private void txtOTCResale_TextChanged(object sender, EventArgs e) { OTC_Set(() => myOTC.ResaleNumber = txtOTCResale.Text); }
		private void txtOTCCc_name_TextChanged(object sender, EventArgs e) { OTC_Set(() => myOTC.CC_Name = txtOTCCc_name.Text); }
		private void txtOTCCc_num_TextChanged(object sender, EventArgs e) { OTC_Set(() => myOTC.CC_Number = txtOTCCc_num.Text); }
		private void txtOTCCc_expire_TextChanged(object sender, EventArgs e) { OTC_Set(() => myOTC.CC_Expire = txtOTCCc_expire.Text); }
		private void txtOTCCc_cvc_TextChanged(object sender, EventArgs e) { OTC_Set(() => myOTC.CC_CVC = txtOTCCc_cvc.Text); }
		private void c1OTC_CCardType_TextChanged(object sender, EventArgs e) { OTC_Set(() => myOTC.CC_Type = c1OTC_CCardType.Text); }
		private void c1OTC_CCardType_SelectedValueChanged(object sender, EventArgs e) { OTC_Set(() => myOTC.CC_Type = c1OTC_CCardType.Text); }
		private void c1OTC_CCardType_Change(object sender, EventArgs e) { }
		private void c1OTC_Class_TextChanged(object sender, EventArgs e) { OTC_Set(() => myOTC.CustomerClass = c1OTC_Class.Text); }
		private void c1OTC_Class_SelectedValueChanged(object sender, EventArgs e) { OTC_Set(() => myOTC.CustomerClass = c1OTC_Class.Text); }
		private void c1OTC_Class_Change(object sender, EventArgs e) { }
		private void c1OTC_Terms_TextChanged(object sender, EventArgs e) { OTC_Set(() => myOTC.Terms = c1OTC_Terms.Text); }
		private void c1OTC_Terms_SelectedValueChanged(object sender, EventArgs e) { OTC_Set(() => myOTC.Terms = c1OTC_Terms.Text); }
		private void c1OTC_Terms_Change(object sender, EventArgs e) { }
		private void c1OTC_ShipMethod_TextChanged(object sender, EventArgs e) { OTC_Set(() => myOTC.ShipMethod = c1OTC_ShipMethod.Text); }
		private void c1OTC_ShipMethod_SelectedValueChanged(object sender, EventArgs e) { OTC_Set(() => myOTC.ShipMethod = c1OTC_ShipMethod.Text); }
		private void c1OTC_ShipMethod_Change(object sender, EventArgs e) { }
		private void cmbOTC_DefPayment_TextChanged(object sender, EventArgs e) { OTC_Set(() => myOTC.DefaultPayment = cmbOTC_DefPayment.Text); }
		private void cmbOTC_DefPayment_SelectedValueChanged(object sender, EventArgs e) { OTC_Set(() => myOTC.DefaultPayment = cmbOTC_DefPayment.Text); }
		private void cmbOTC_ShipTo_SelectedValueChanged(object sender, EventArgs e) { OTC_Set(() => myOTC.DefaultShipTo = cmbOTC_ShipTo.Text); }
		private void chkOTCIs_disabled_CheckedChanged(object sender, EventArgs e) { OTC_Set(() => myOTC.IsDisabled = chkOTCIs_disabled.Checked); }
		private void chkOTCParts_dis_CheckedChanged(object sender, EventArgs e) { OTC_Set(() => myOTC.PartsDiscount_Use = chkOTCParts_dis.Checked); }
		private void numOTCParts_percent_ValueChanged(object sender, EventArgs e) { OTC_Set(() => myOTC.PartsDiscount = Convert.ToDouble(numOTCParts_percent.Value)); }
		private void chkOTCParts_dis_overcost_CheckedChanged(object sender, EventArgs e) { OTC_Set(() => myOTC.PartsDiscount_OverCost = chkOTCParts_dis_overcost.Checked); }
		private void chkUseLevels_CheckedChanged(object sender, EventArgs e) { OTC_Set(() => myOTC.UsePriceLevels = chkUseLevels.Checked); }
		private void cmbPriceLevels_TextChanged(object sender, EventArgs e) { OTC_Set(() => myOTC.PriceLevel = cmbPriceLevels.Text); }
		private void cmbPriceLevels_SelectedValueChanged(object sender, EventArgs e) { OTC_Set(() => myOTC.PriceLevel = cmbPriceLevels.Text); }
		private void chkMaxAmount_CheckedChanged(object sender, EventArgs e) { OTC_Set(() => myOTC.UseMaxOutstanding = chkMaxAmount.Checked); }
		private void c1MaxOutstanding_ValueChanged(object sender, EventArgs e) { OTC_Set(() => myOTC.MaxOutstanding = Convert.ToDouble(c1MaxOutstanding.Value)); }
		private void chkShowNotes_OTCCreate_CheckedChanged(object sender, EventArgs e) { OTC_Set(() => myOTC.Notify_NotesOnOTCCreate = chkShowNotes_OTCCreate.Checked); }
		private void chkShowQuotes_CheckedChanged(object sender, EventArgs e)
		{
			// Reloads only the parts grid, with or without quotes; during LoadOTCInfo the grid is
			// filled there from the box's current state.
			if (!mflgLoading && myOTC.DidFindRecord)
				c1OTCParts.DataSource = EBisLib.Records.Customers.Totals.ListOTCParts_ForCustomer(mySettings.dbString, myOTC.OTC_ID.ToString(), chkShowQuotes.Checked);
		}
		#endregion
	}
}
