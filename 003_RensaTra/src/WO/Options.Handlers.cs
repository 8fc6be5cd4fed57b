/*
 * The parts of the W/O options screen that the designer (Options.Designer.cs) wires and no other piece holds:
 * the change handler of each box, which writes its value into the order (myOv) or into the warranty
 * vendor's billing on the order (myWarr); the loading of the screen from them; the tax boxes; the
 * buttons that change every item at once (taxable flags, bill-to, department); and the warranty list.
 * The order is saved when the screen closes (Options.cs).
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RensaTra.WO
{
	public partial class Options : System.Windows.Forms.Form
	{
		/// <summary>Raised after every item was reset to one department, so the order screen reloads its items.</summary>
		public event GeneralDelegate Reset_ItemDepartments;
		/// <summary>Raised after the items' taxable flags or bill-to were changed together.</summary>
		public event GeneralDelegate Updated_Items;

		#region Screen
		/// <summary>
		/// Fills every box from myOv with mflgLoading set. Assigning a box's Value, Text or Checked
		/// raises its change handler, and each handler in this class returns at once while the flag
		/// is true, so showing the order never writes it back into myOv. A box added to the screen
		/// must be set here, before the flag is cleared at the end; otherwise it shows its designer
		/// default and its handler may overwrite the order on the first user edit.
		/// </summary>
		private void LoadInfoToScreen()
		{
			// Set before the first assignment below, because even that first box raises its change
			// handler as soon as its value is set.
			this.mflgLoading = true;
			// Numeric boxes take the order's double directly. On the way back, their handlers turn
			// an empty (DBNull) box into 0, so a cleared box and a zero are stored the same.
			this.c1AddHrsInspect.Value = this.myOv.Add_Hours_Inspection;
			this.txtAccountingInvoice.Text = this.myOv.Accounting_Invoice;
			this.c1SalesRep.Text = this.myOv.SalesPerson;
			// An empty Date_Due is shown as DBNull, which leaves the date box blank instead of
			// handing it an empty string. c1DueDate_ValueChanged turns a blank box back into "",
			// so an order with no due date keeps "" through load and edit.
			if (this.myOv.Date_Due == "") this.c1DueDate.Value = System.DBNull.Value; else this.c1DueDate.Value = this.myOv.Date_Due;
			this.c1Overtime.Value = this.myOv.Overtime_Rate;
			this.c1MinHours.Value = this.myOv.Min_Hours;
			this.txtDeposits.Text = this.myOv.Deposits;
			// The deposit total is read from the database by ShowDepositAmount. It is not taken
			// from the Deposits text set just above, which is a separate free-text field.
			this.ShowDepositAmount();
			this.cmbRODisclaimer.Text = this.myOv.Invoice_Disclaimer;
			this.c1Terms.Text = this.myOv.Terms;
			this.txtServiceQuote.Text = this.myOv.Service_Quote;
			this.txtCustomerPO.Text = this.myOv.Customer_PO;
			this.c1CurrencyOverride.Text = this.myOv.Currency_Override;
			this.cmbType.Text = this.myOv.WO_Type;
			this.chkNoGplains.Checked = this.myOv.No_Integration;
			this.cmbDefaultCustomer.Text = this.myOv.Default_Customer;
			this.c1TechMin.Value = this.myOv.Tech_Minimum;
			this.c1SpecialRateHr.Value = this.myOv.Special_Rate;
			this.chkUseSpecialRateHr.Checked = this.myOv.Special_Rate_Use;
			this.cmbACRates.Text = this.myOv.AC_Rate;
			this.c1RateHour.Value = this.myOv.Rate_Hour;
			this.cmbBillMethod.Text = this.myOv.Billing_Method;
			// Shown only for a work order whose aircraft registration has contract rates. Because
			// && short-circuits, a repair order never reaches the IsContractRates database lookup.
			// Example: Is_RepairOrder true gives hidden with no query; false with contract rates
			// found gives visible.
			this.lblContractRates.Visible = !this.myOv.Is_RepairOrder && EBisLib.Records.Customers.Aircraft.IsContractRates(mySettings.dbString, this.myOv.RegNumber);
			this.chkTax_ShipInOSR.Checked = this.myOv.Tax_ShipIn_OSR;
			this.chkTax_ShipOutOSR.Checked = this.myOv.Tax_ShipOut_OSR;
			this.chkLaborOSR.Checked = this.myOv.Tax_Labor_OSR;
			this.chkPartsOSR.Checked = this.myOv.Tax_Parts_OSR;
			this.chkTax_Tire.Checked = this.myOv.Tax_Tire;
			this.chkTax_Fuel.Checked = this.myOv.Tax_Fuel;
			this.chkTax_Supplies.Checked = this.myOv.Tax_Supplies;
			this.chkTax_Pilot.Checked = this.myOv.Tax_Pilot;
			this.chkTax_Oil.Checked = this.myOv.Tax_Oil;
			this.chkTax_Labor.Checked = this.myOv.Tax_Labor;
			this.chkTax_CoresCredit.Checked = this.myOv.Tax_CoresCredit;
			this.chkTax_Cores.Checked = this.myOv.Tax_Cores;
			this.chkTax_Misc.Checked = this.myOv.Tax_Misc;
			this.chkTax_EPA.Checked = this.myOv.Tax_EPA;
			this.chkTax_ShipIn.Checked = this.myOv.Tax_ShipIn;
			this.chkTax_ShipOut.Checked = this.myOv.Tax_ShipOut;
			this.chkTax_Parts.Checked = this.myOv.Tax_Parts;
			// The order-level Taxable flag is separate from the per-category Tax_* flags above.
			// Its handler writes only this one field and raises no event.
			this.chkTaxable.Checked = this.myOv.Taxable;
			this.c1OilAnalysis.Value = this.myOv.Oil_Amount;
			this.chkOil.Checked = this.myOv.Oil_Use;
			this.chkOil_Twin.Checked = this.myOv.Oil_Twin;
			this.c1Fuel_Gallons.Value = this.myOv.Fuel_Gallons;
			this.c1PriceGallon.Value = this.myOv.Fuel_PriceGallon;
			this.chkFuel.Checked = this.myOv.Fuel_Use;
			this.cmbSupplies_Method.Text = this.myOv.Supplies_Method;
			this.c1Supp_Above.Value = this.myOv.Supplies_Above;
			this.c1Supp_Below.Value = this.myOv.Supplies_Below;
			this.c1Supp_Breakoff.Value = this.myOv.Supplies_Breakoff;
			this.cmbShop_PercentMethod.Text = this.myOv.Supplies_PercentMethod;
			this.c1ShopSupplies.Value = this.myOv.Supplies_Amount;
			this.chkShopSupplies.Checked = this.myOv.Supplies_Use;
			this.c1TaxCredit.Value = this.myOv.TaxCredit_Amount;
			this.chkTaxCredit.Checked = this.myOv.TaxCredit_Use;
			this.c1PilotServices.Value = this.myOv.Pilot_Amount;
			this.chkPilotServices.Checked = this.myOv.Pilot_Use;
			this.c1TireAmountEach.Value = this.myOv.Tire_AmountEach;
			// The tire-disposal box holds Tire_Count, a count. The per-tire price is
			// Tire_AmountEach, set in the box before it.
			this.c1TireDisposal.Value = this.myOv.Tire_Count;
			this.chkTireDisposal.Checked = this.myOv.Tire_Use;
			this.c1MiscCharges.Value = this.myOv.Misc_Amount;
			this.chkMiscCharges.Checked = this.myOv.Misc_Use;
			this.c1EPA.Value = this.myOv.EPA_Amount;
			this.chkEPA_Twin.Checked = this.myOv.EPA_Twin;
			this.chkEPA.Checked = this.myOv.EPA_Use;
			this.txtMiscCharges.Text = this.myOv.Misc_Charges_Notes;
			// The internal-billing checkbox is loaded here. The field set further down keeps a
			// copy of this same starting value.
			this.chkInternal.Checked = this.myOv.Is_Internal;
			this.c1Disc_Labor_Flat.Value = this.myOv.Labor_Discount_Flat;
			this.c1LaborDiscount.Value = this.myOv.Labor_Discount;
			this.chkLaborDiscount.Checked = this.myOv.Labor_Discount_Use;
			this.c1Disc_Parts_Flat.Value = this.myOv.Parts_Discount_Flat;
			this.chkNoMarkup.Checked = this.myOv.No_Markup_Formula;
			this.chkDiscountOverCost.Checked = this.myOv.Parts_Discount_OverCost;
			this.c1PartsDiscount.Value = this.myOv.Parts_Discount;
			this.chkUsePartsDiscount.Checked = this.myOv.Parts_Discount_Use;
			this.chkUseDealerPrices.Checked = this.myOv.Use_Dealer_Prices;
			this.c1LeadTech.Text = this.myOv.LeadTechnician;
			this.txtStatusNotes.Text = this.myOv.StatusNotes;
			this.c1DepartMiscCharges.Text = this.myOv.MiscChargesDepartment;
			this.chkNoChargeShipping.Checked = this.myOv.Shipping_DoNotCharge;
			this.cmbACTimes.Text = this.myOv.EstimateInvoice_ACTime_Profile;
			// Created and completed dates follow the same rule as the due date: an empty string on
			// the order is shown as a blank (DBNull) box.
			if (this.myOv.Date_Created == "") this.c1DateCreated.Value = System.DBNull.Value; else this.c1DateCreated.Value = this.myOv.Date_Created;
			if (this.myOv.Date_Completed == "") this.c1DateCompleted.Value = System.DBNull.Value; else this.c1DateCompleted.Value = this.myOv.Date_Completed;
			// Keeps Is_Internal as it was when the screen loaded. chkInternal_CheckedChanged later
			// changes myOv.Is_Internal, so this field is the only record of the starting value.
			this.was_InternalBillingAtLoad = this.myOv.Is_Internal;
			// The fuel total is derived, not stored. It is gallons times price per gallon, for
			// example 100 × 5.25 = 525, and is recomputed whenever either factor changes.
			this.ShowFuelTotal();

			// The order's tax values are set between StartLoad and LoadInfo, and LoadCorrectLayout
			// runs last. mflgLoading is still true here, so any tax1_*_Updated event raised during
			// this block is not written back into myOv.
			this.tax1.StartLoad();
			this.tax1.TaxMethod = this.myOv.Tax_Method;
			this.tax1.TaxRate_Standard = this.myOv.Tax_Rate;
			this.tax1.TaxRate_Above = this.myOv.Tax_RateAbove;
			this.tax1.TaxRate_Below = this.myOv.Tax_RateBelow;
			this.tax1.TaxRate_Breakoff = this.myOv.Tax_RateBreakoff;
			// The tax box gets the order's default currency LCID, so its amounts use the order's
			// currency.
			this.tax1.CurrencyLCID = this.myOv.Default_CurrencyLCID;
			this.tax1.LoadInfo();
			this.tax1.LoadCorrectLayout();

			// Rebinds the warranty list to the vendors of this order. If the list has a first row,
			// it loads that vendor into myWarr.
			this.LoadWarrantyList();
			// SetAccess runs after every box is filled and while the loading flag is still set.
			this.SetAccess();
			// Cleared last. From here on, every edit made in a box reaches myOv or myWarr through
			// its handler.
			this.mflgLoading = false;
		}

		/// <summary>
		/// Copies myWarr into the warranty boxes and into the second tax box. The flag is saved and
		/// restored rather than cleared. A call made during a larger load therefore leaves that
		/// load's flag set, and a call made outside a load ends with the flag false again.
		/// </summary>
		private void LoadWarrantyInfoToScreen()
		{
			bool wasLoading = this.mflgLoading;
			this.mflgLoading = true;
			this.txtWarranty_CompName.Text = this.myWarr.Warranty_Name;
			this.txtWarrContact.Text = this.myWarr.Contact;
			this.chkWarr_PayLabor.Checked = this.myWarr.Pay_Labor;
			this.chkWarr_PayParts.Checked = this.myWarr.Pay_Parts;
			this.chkWarr_PayShipping.Checked = this.myWarr.Pay_Shipping;
			this.chkWarr_Taxable.Checked = this.myWarr.Taxable;
			// chkTax_Cust is loaded from the vendor record (Customer_PaysTax), not from the order.
			// Its handler likewise writes into myWarr.
			this.chkTax_Cust.Checked = this.myWarr.Customer_PaysTax;
			this.cmbWarr_PartPricing.Text = this.myWarr.Part_Pricing;
			this.c1Warr_PartOverCost.Value = this.myWarr.Part_OverCost;
			this.chkWarr_UseLaborRate.Checked = this.myWarr.Use_LaborRate;
			this.c1Warr_LaborRate.Value = this.myWarr.Labor_Rate;
			this.cmbCurrency.Text = this.myWarr.Currency;
			// Same order of calls as the order's tax box: StartLoad, then set the properties, then
			// LoadInfo and LoadCorrectLayout. The taxWarr_*_Updated handlers are held back by the
			// flag set above.
			this.taxWarr.StartLoad();
			this.taxWarr.TaxMethod = this.myWarr.Tax_Method;
			this.taxWarr.TaxRate_Standard = this.myWarr.Tax_Rate;
			this.taxWarr.TaxRate_Above = this.myWarr.Tax_RateAbove;
			this.taxWarr.TaxRate_Below = this.myWarr.Tax_RateBelow;
			this.taxWarr.TaxRate_Breakoff = this.myWarr.Tax_RateBreakoff;
			// The vendor's tax box takes the order's currency LCID, not the vendor's Currency text
			// shown in cmbCurrency.
			this.taxWarr.CurrencyLCID = this.myOv.Default_CurrencyLCID;
			this.taxWarr.LoadInfo();
			this.taxWarr.LoadCorrectLayout();
			// The warranty group can be edited only when the order is not locked and CanEdit is
			// true. Example: a locked order disables the group whatever CanEdit says, and an
			// unlocked order with CanEdit false is disabled too.
			this.grpWarranty.Enabled = !(this.myOv.Get_IsWOLocked || this.myOv.CanEdit == false);
			// Restores the caller's flag instead of forcing it to false, so a call from inside
			// another load does not end that load early.
			this.mflgLoading = wasLoading;
		}

		/// <summary>The warranty vendors the order's items bill to; the first one is loaded.</summary>
		private void LoadWarrantyList()
		{
			// Vendor names are listed by the order's primary key. Column 0 of each row holds the
			// name that LoadWarrantyFromList passes to myWarr.Load.
			this.c1WarrantyList.DataSource = EBisLib.Records.WO.Estimate.ListWarrantyNames(mySettings.dbString, myOv.PrimaryKey);
			// The group is disabled before any vendor is loaded. With an empty list, nothing below
			// runs and the group stays disabled here.
			this.grpWarranty.Enabled = false;
			if (this.c1WarrantyList.Rows.Count > 0)
			{
				// Selects the first row so that LoadWarrantyFromList finds a row index of 0 or
				// more and loads that vendor.
				this.c1WarrantyList.Row = 0;
				this.LoadWarrantyFromList();
			}
		}

		/// <summary>
		/// Loads myWarr from the row that is selected in the list, using the order's key and the
		/// name in column 0.
		/// </summary>
		private void LoadWarrantyFromList()
		{
			// With no row selected (Row below 0), nothing is loaded and myWarr keeps the vendor it
			// already had.
			if (this.c1WarrantyList.Row >= 0)
				this.myWarr.Load(this.myOv.PrimaryKey, this.c1WarrantyList[this.c1WarrantyList.Row, 0].ToString());
		}

		/// <summary>
		/// A click loads whichever vendor row the click left selected.
		/// </summary>
		private void c1WarrantyList_Click(object sender, System.EventArgs e)
		{
			this.LoadWarrantyFromList();
		}

		/// <summary>
		/// Enter is char 13. It loads the selected vendor just as a click does.
		/// </summary>
		private void c1WarrantyList_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar == (char)13)
			{
				// Marks the key as handled so the list control does not process Enter itself after
				// the vendor is loaded.
				e.Handled = true;
				this.LoadWarrantyFromList();
			}
		}

		/// <summary>
		/// Saves the vendor's billing, then reloads the list. The reload selects row 0 again, so
		/// after saving the second vendor the screen returns to the first one.
		/// </summary>
		private void cmdWarrUpdate_Click(object sender, System.EventArgs e)
		{
			this.myWarr.SaveInfo();
			this.LoadWarrantyList();
		}

		/// <summary>
		/// true shows the wait cursor and false restores the default cursor. It sets only this
		/// form's Cursor.
		/// </summary>
		private void SetCursorWait(bool SetWait)
		{
			this.Cursor = SetWait ? Cursors.WaitCursor : Cursors.Default;
		}

		/// <summary>
		/// Same as SetCursorWait, under the other word order.
		/// </summary>
		private void SetWaitCursor(bool SetWait)
		{
			this.SetCursorWait(SetWait);
		}

		private void RefreshScreen()
		{
			this.Refresh();
		}

		/// <summary>
		/// Whenever the form is activated, the cursor goes back to the default, so a wait cursor
		/// left set by an earlier step does not stay.
		/// </summary>
		private void Options_Activated(object sender, System.EventArgs e)
		{
			this.SetCursorWait(false);
		}

		private void Options_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Ends the edit of the box that has the focus, so its value reaches the order before it is saved.
			this.Validate();
		}

		/// <summary>
		/// Clicking the info tab puts the focus in the customer PO box.
		/// </summary>
		private void tbInfo_Click(object sender, System.EventArgs e)
		{
			this.txtCustomerPO.Focus();
		}

		/// <summary>
		/// Clicking the billing tab puts the focus in the billing-method box.
		/// </summary>
		private void tbBilling_Click(object sender, System.EventArgs e)
		{
			this.cmbBillMethod.Focus();
		}

		/// <summary>
		/// Fills the vendor contact from the vendor's own record. This happens only when myWarr
		/// found a record and the order is not locked. Setting Text raises
		/// txtWarrContact_TextChanged, which stores the contact into myWarr.Contact.
		/// </summary>
		private void label19_Click(object sender, System.EventArgs e)
		{
			// The contact of the warranty vendor's record.
			if (this.myWarr.DidFindRecord && !this.myOv.Get_IsWOLocked)
				this.txtWarrContact.Text = EBisLib.Records.WO.Warranty_ForWO.GetVendorContact(mySettings.dbString, this.myWarr.Warranty_Name);
		}
		#endregion

		#region Rates and totals
		/// <summary>The hourly rate of the rate picked.</summary>
		private void SetRateFromRateName()
		{
			// With no rate name there is nothing to look up, so Rate_Hour keeps its current value.
			if (this.cmbACRates.Text == "")
				return;
			// The rate is looked up by location, company, whether the order is a repair order, and
			// the rate name picked.
			double rate = LanraRel.Config.Rates.GetRate(mySettings.dbString, myOv.LocationID, myOv.CompanyName, myOv.Is_RepairOrder, this.cmbACRates.Text);
			// Written into the order directly, so the value is stored even while the box update
			// below is suppressed.
			this.myOv.Rate_Hour = rate;
			bool wasLoading = this.mflgLoading;
			// The box is set under the loading flag, so c1RateHour_ValueChanged does not write the
			// same rate a second time. The previous flag is then restored, so a call during a load
			// keeps that load going.
			this.mflgLoading = true;
			this.c1RateHour.Value = rate;
			this.mflgLoading = wasLoading;
		}

		private void ShowFuelTotal()
		{
			// Multiplies the two stored values, for example 120 gallons × 4.50 = 540. A cleared
			// factor is stored as 0, so the total shows 0.
			this.c1TotalFuel.Value = this.myOv.Fuel_Gallons * this.myOv.Fuel_PriceGallon;
		}

		/// <summary>
		/// Looks the hourly rate up again from the rate name already on the order. This overwrites
		/// any rate typed into c1RateHour.
		/// </summary>
		private void cmdResetEstRate_Click(object sender, System.EventArgs e)
		{
			// Checks the stored AC_Rate, not the box text. Changed_cmbACRates keeps the two equal
			// after user edits.
			if (this.myOv.AC_Rate == "")
			{
				MessageBox.Show("There is no rate picked for this " + myOv.Wording_WO_or_RO + ".");
				return;
			}
			this.SetRateFromRateName();
		}
		#endregion

		#region Changes to every item
		/// <summary>
		/// Applies one change named by What to every item of the order in the database. It refuses
		/// a locked order. Otherwise it saves the order first, so the stored record matches the
		/// screen before the items are changed, and then raises Updated_Items so listeners can
		/// reload.
		/// </summary>
		private void ResetItems(string What)
		{
			if (myOv.Get_IsWOLocked)
			{
				MessageBox.Show("This " + myOv.Wording_WO_or_RO + " is locked.");
				return;
			}
			this.SetCursorWait(true);
			// The save must come before UpdateAllItems. The update works on the database by the
			// order's key, not on myOv.
			this.myOv.SaveInfo();
			EBisLib.Records.WO.Estimate.UpdateAllItems(mySettings.dbString, myOv.PrimaryKey, What);
			this.SetCursorWait(false);
			// The event is raised only when it has a subscriber. This avoids calling a null
			// delegate.
			if (this.Updated_Items != null) this.Updated_Items();
		}

		/// <summary>
		/// Each button passes a fixed key to ResetItems. The key text must match what
		/// UpdateAllItems expects, and a renamed key changes which update is run.
		/// </summary>
		private void cmdMark_ShopLabor_Click(object sender, System.EventArgs e) { this.ResetItems("ShopLaborTaxable"); }
		private void cmdMark_OSRLabor_Click(object sender, System.EventArgs e) { this.ResetItems("OSRLaborTaxable"); }
		private void cmdMark_OSRParts_Click(object sender, System.EventArgs e) { this.ResetItems("OSRPartsTaxable"); }
		private void cmdMark_ShopParts_Click(object sender, System.EventArgs e) { this.ResetItems("ShopPartsTaxable"); }
		/// <summary>
		/// Same path as the taxable buttons, with the key "BillTo".
		/// </summary>
		private void cmdResetBillto_Click(object sender, System.EventArgs e) { this.ResetItems("BillTo"); }

		/// <summary>
		/// Saves the order, then opens the extra-taxes form modally with the same myOv and
		/// settings. The form is disposed when the dialog closes.
		/// </summary>
		private void cmdExtraTaxInfo_Click(object sender, System.EventArgs e)
		{
			this.myOv.SaveInfo();
			Options_ExtraTaxes frm = new Options_ExtraTaxes(mySettings, myOv);
			frm.ShowDialog(this);
			frm.Dispose();
		}

		/// <summary>
		/// Chooses the deposit section from Is_RepairOrder and passes the order key, registration
		/// and lock state. After the dialog closes, the shown total is read again so that changes
		/// made there appear.
		/// </summary>
		private void cmdDeposits_Click(object sender, System.EventArgs e)
		{
			RensaTra.MultiUse.Deposits_Manage frm = new RensaTra.MultiUse.Deposits_Manage(mySettings,
				myOv.Is_RepairOrder ? EBisLib.Records.Deposits.Deposit_Section.Repair_Order : EBisLib.Records.Deposits.Deposit_Section.Work_Order,
				myOv.PrimaryKey, myOv.RegNumber, myOv.Get_IsWOLocked);
			frm.ShowDialog(this);
			frm.Dispose();
			ShowDepositAmount();
		}

		/// <summary>The total of the order's deposits (those the invoice bills).</summary>
		private void ShowDepositAmount()
		{
			// The total is queried by section and order key, for example the Work_Order section
			// for a work order. It is not worked out from any box on this screen.
			this.c1DepositAmount.Value = EBisLib.Records.Deposits.Deposits.GetTotalAmount(mySettings.dbString,
				myOv.Is_RepairOrder ? EBisLib.Records.Deposits.Deposit_Section.Repair_Order : EBisLib.Records.Deposits.Deposit_Section.Work_Order, myOv.PrimaryKey);
		}

		/// <summary>
		/// Saves first so the log-book screen starts from the order as it is on screen.
		/// </summary>
		private void cmdLogBookValues_Click(object sender, System.EventArgs e)
		{
			this.myOv.SaveInfo();
			RensaTra.WO.LogBooks.LogBookValues.ShowScreen(mySettings, myOv);
		}

		/// <summary>
		/// Button2 (No) is the default button, so pressing Enter at the prompt does not clear
		/// anything. Records are cleared only on an explicit Yes.
		/// </summary>
		private void cmdClearIntegration_Click(object sender, System.EventArgs e)
		{
			if (MessageBox.Show(this, "Clear the accounting integration records of this " + myOv.Wording_WO_or_RO + " not yet sent, so that it is not sent?", "Clear Integration Log?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
				EBisLib.Records.WO.Overview.ClearIntegration(mySettings.dbString, myOv.PrimaryKey);
		}

		/// <summary>
		/// A typed change and a picked value both go to the same method.
		/// </summary>
		private void c1DepartMiscCharges_TextChanged(object sender, System.EventArgs e)
		{
			this.MiscChargesDepartChanged();
		}

		private void c1DepartMiscCharges_SelectedValueChanged(object sender, System.EventArgs e)
		{
			this.MiscChargesDepartChanged();
		}
		#endregion

		#region Online owner authorization
		/// <summary>
		/// Saves the order before raising StartUpload_OwnerAuthInfo, so the stored record matches
		/// the screen when the upload starts. Without a subscriber, only the save happens.
		/// </summary>
		private void cmdOnline_Send_Click(object sender, System.EventArgs e)
		{
			this.myOv.SaveInfo();
			if (this.StartUpload_OwnerAuthInfo != null) this.StartUpload_OwnerAuthInfo();
		}

		/// <summary>
		/// Blanks the sent date by setting the box to DBNull.
		/// </summary>
		private void c1ClearAllSent_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
		{
			this.c1Online_DateSent.Value = System.DBNull.Value;
		}

		/// <summary>
		/// Blanks the received date the same way.
		/// </summary>
		private void c1ClearAsReceived_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
		{
			this.c1Online_DateReceived.Value = System.DBNull.Value;
		}

		/// <summary>
		/// Blanks both online dates at once.
		/// </summary>
		private void cmdResetOnlineInfo_Click(object sender, System.EventArgs e)
		{
			this.c1Online_DateSent.Value = System.DBNull.Value;
			this.c1Online_DateReceived.Value = System.DBNull.Value;
		}
		#endregion

		#region Tax boxes
		/// <summary>
		/// Values from the order's tax box go into myOv and values from the vendor's tax box go
		/// into myWarr. Every one is skipped while mflgLoading is set, so filling a tax box does
		/// not write its values back.
		/// </summary>
		private void tax1_TaxMethod_Updated(string val) { if (!this.mflgLoading) this.myOv.Tax_Method = val; }
		private void tax1_TaxRateStandard_Updated(double val) { if (!this.mflgLoading) this.myOv.Tax_Rate = val; }
		private void tax1_TaxRateAbove_Updated(double val) { if (!this.mflgLoading) this.myOv.Tax_RateAbove = val; }
		private void tax1_TaxRateBelow_Updated(double val) { if (!this.mflgLoading) this.myOv.Tax_RateBelow = val; }
		private void tax1_TaxRateBreakoff_Updated(double val) { if (!this.mflgLoading) this.myOv.Tax_RateBreakoff = val; }
		/// <summary>
		/// Unlike the box handlers below, these vendor handlers do not check myWarr for null before
		/// writing.
		/// </summary>
		private void taxWarr_TaxMethod_Updated(string val) { if (!this.mflgLoading) this.myWarr.Tax_Method = val; }
		private void taxWarr_TaxRateStandard_Updated(double val) { if (!this.mflgLoading) this.myWarr.Tax_Rate = val; }
		private void taxWarr_TaxRateAbove_Updated(double val) { if (!this.mflgLoading) this.myWarr.Tax_RateAbove = val; }
		private void taxWarr_TaxRateBelow_Updated(double val) { if (!this.mflgLoading) this.myWarr.Tax_RateBelow = val; }
		private void taxWarr_TaxRateBreakoff_Updated(double val) { if (!this.mflgLoading) this.myWarr.Tax_RateBreakoff = val; }
		#endregion

		#region Boxes
		private void c1AddHrsInspect_ValueChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false && this.myOv != null)
			{
				try
				{
					this.myOv.Add_Hours_Inspection = this.c1AddHrsInspect.ValueIsDbNull ? 0 : Convert.ToDouble(this.c1AddHrsInspect.Value);
				}
				catch (Exception ex)
				{
					RensaTra.Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "5302", ex.StackTrace);
				}
			}
		}

		/// <summary>
		/// Text boxes store their text as is, including "" when the box is emptied.
		/// </summary>
		private void txtAccountingInvoice_TextChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false && this.myOv != null)
			{
				try
				{
					this.myOv.Accounting_Invoice = this.txtAccountingInvoice.Text;
				}
				catch (Exception ex)
				{
					RensaTra.Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "5302", ex.StackTrace);
				}
			}
		}

		/// <summary>
		/// TextChanged and SelectedValueChanged both call Changed_c1SalesRep, so typing a name and
		/// picking one from the list both reach SalesPerson.
		/// </summary>
		private void c1SalesRep_TextChanged(object sender, System.EventArgs e)
		{
			this.Changed_c1SalesRep();
		}

		private void Changed_c1SalesRep()
		{
			if (this.mflgLoading == false && this.myOv != null)
			{
				try
				{
					this.myOv.SalesPerson = this.c1SalesRep.Text;
				}
				catch (Exception ex)
				{
					RensaTra.Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "5302", ex.StackTrace);
				}
			}
		}

		private void c1SalesRep_SelectedValueChanged(object sender, System.EventArgs e)
		{
			this.Changed_c1SalesRep();
		}

		private void c1DueDate_ValueChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false && this.myOv != null)
			{
				try
				{
					// A blank box is stored as "", which the loader shows as DBNull again. Any
					// other date is stored as the text from Value.ToString().
					this.myOv.Date_Due = this.c1DueDate.ValueIsDbNull ? "" : this.c1DueDate.Value.ToString();
				}
				catch (Exception ex)
				{
					RensaTra.Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "5302", ex.StackTrace);
				}
			}
		}

		private void c1Overtime_ValueChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false && this.myOv != null)
			{
				try
				{
					// Same blank-to-0 rule as the other numeric boxes.
					this.myOv.Overtime_Rate = this.c1Overtime.ValueIsDbNull ? 0 : Convert.ToDouble(this.c1Overtime.Value);
				}
				catch (Exception ex)
				{
					RensaTra.Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "5302", ex.StackTrace);
				}
			}
		}

		private void c1MinHours_ValueChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false && this.myOv != null)
			{
				try
				{
					// Min_Hours follows the same rule, so clearing the box stores 0 hours.
					this.myOv.Min_Hours = this.c1MinHours.ValueIsDbNull ? 0 : Convert.ToDouble(this.c1MinHours.Value);
				}
				catch (Exception ex)
				{
					RensaTra.Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "5302", ex.StackTrace);
				}
			}
		}

		private void txtDeposits_TextChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false && this.myOv != null)
			{
				try
				{
					// Free text only. The deposit total box is filled from the database by
					// ShowDepositAmount and is not changed here.
					this.myOv.Deposits = this.txtDeposits.Text;
				}
				catch (Exception ex)
				{
					RensaTra.Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "5302", ex.StackTrace);
				}
			}
		}

		private void cmbRODisclaimer_SelectedValueChanged(object sender, System.EventArgs e)
		{
			this.Changed_cmbRODisclaimer();
		}

		/// <summary>
		/// The disclaimer is taken from the combo's Text, so free text typed into it is stored as
		/// well as a picked entry.
		/// </summary>
		private void Changed_cmbRODisclaimer()
		{
			if (this.mflgLoading == false && this.myOv != null)
			{
				try
				{
					this.myOv.Invoice_Disclaimer = this.cmbRODisclaimer.Text;
				}
				catch (Exception ex)
				{
					RensaTra.Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "5302", ex.StackTrace);
				}
			}
		}

		private void cmbRODisclaimer_TextChanged(object sender, System.EventArgs e)
		{
			this.Changed_cmbRODisclaimer();
		}

		private void c1Terms_TextChanged(object sender, System.EventArgs e)
		{
			this.Changed_c1Terms();
		}

		/// <summary>
		/// Terms come from the box text, whether typed or picked.
		/// </summary>
		private void Changed_c1Terms()
		{
			if (this.mflgLoading == false && this.myOv != null)
			{
				try
				{
					this.myOv.Terms = this.c1Terms.Text;
				}
				catch (Exception ex)
				{
					RensaTra.Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "5302", ex.StackTrace);
				}
			}
		}

		private void c1Terms_SelectedValueChanged(object sender, System.EventArgs e)
		{
			this.Changed_c1Terms();
		}

		private void txtServiceQuote_TextChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false && this.myOv != null)
			{
				try
				{
					this.myOv.Service_Quote = this.txtServiceQuote.Text;
				}
				catch (Exception ex)
				{
					RensaTra.Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "5302", ex.StackTrace);
				}
			}
		}

		private void txtCustomerPO_TextChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false && this.myOv != null)
			{
				try
				{
					this.myOv.Customer_PO = this.txtCustomerPO.Text;
				}
				catch (Exception ex)
				{
					RensaTra.Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "5302", ex.StackTrace);
				}
			}
		}

		private void c1CurrencyOverride_TextChanged(object sender, System.EventArgs e)
		{
			this.Changed_c1CurrencyOverride();
		}

		/// <summary>
		/// Stores the override first. SetCurrency is called only if that store did not throw.
		/// </summary>
		private void Changed_c1CurrencyOverride()
		{
			if (this.mflgLoading == false && this.myOv != null)
			{
				try
				{
					this.myOv.Currency_Override = this.c1CurrencyOverride.Text;
					this.SetCurrency();
				}
				catch (Exception ex)
				{
					RensaTra.Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "5302", ex.StackTrace);
				}
			}
		}

		private void c1CurrencyOverride_SelectedValueChanged(object sender, System.EventArgs e)
		{
			this.Changed_c1CurrencyOverride();
		}

		private void cmbType_SelectedValueChanged(object sender, System.EventArgs e)
		{
			this.Changed_cmbType();
		}

		/// <summary>
		/// WO_Type takes the combo text. Both of its events lead here.
		/// </summary>
		private void Changed_cmbType()
		{
			if (this.mflgLoading == false && this.myOv != null)
			{
				try
				{
					this.myOv.WO_Type = this.cmbType.Text;
				}
				catch (Exception ex)
				{
					RensaTra.Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "5302", ex.StackTrace);
				}
			}
		}

		private void cmbType_TextChanged(object sender, System.EventArgs e)
		{
			this.Changed_cmbType();
		}

		private void chkNoGplains_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false && this.myOv != null)
			{
				try
				{
					// The checkbox stores its state in No_Integration.
					this.myOv.No_Integration = this.chkNoGplains.Checked;
				}
				catch (Exception ex)
				{
					RensaTra.Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "5302", ex.StackTrace);
				}
			}
		}

		private void cmbDefaultCustomer_SelectedValueChanged(object sender, System.EventArgs e)
		{
			this.Changed_cmbDefaultCustomer();
		}

		/// <summary>
		/// Stores the default customer and then raises Updated_BillTo, so listeners read the new
		/// value. If the store throws, the event is not raised.
		/// </summary>
		private void Changed_cmbDefaultCustomer()
		{
			if (this.mflgLoading == false && this.myOv != null)
			{
				try
				{
					this.myOv.Default_Customer = this.cmbDefaultCustomer.Text;
					if (this.Updated_BillTo != null) this.Updated_BillTo();
				}
				catch (Exception ex)
				{
					RensaTra.Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "5302", ex.StackTrace);
				}
			}
		}

		private void cmbDefaultCustomer_TextChanged(object sender, System.EventArgs e)
		{
			this.Changed_cmbDefaultCustomer();
		}

		private void c1TechMin_ValueChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false && this.myOv != null)
			{
				try
				{
					// Tech_Minimum follows the blank-to-0 rule.
					this.myOv.Tech_Minimum = this.c1TechMin.ValueIsDbNull ? 0 : Convert.ToDouble(this.c1TechMin.Value);
				}
				catch (Exception ex)
				{
					RensaTra.Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "5302", ex.StackTrace);
				}
			}
		}

		private void c1SpecialRateHr_ValueChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false && this.myOv != null)
			{
				try
				{
					// The special rate is kept separate from its use flag, so clearing the rate
					// does not change Special_Rate_Use.
					this.myOv.Special_Rate = this.c1SpecialRateHr.ValueIsDbNull ? 0 : Convert.ToDouble(this.c1SpecialRateHr.Value);
				}
				catch (Exception ex)
				{
					RensaTra.Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "5302", ex.StackTrace);
				}
			}
		}

		private void chkUseSpecialRateHr_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false && this.myOv != null)
			{
				try
				{
					this.myOv.Special_Rate_Use = this.chkUseSpecialRateHr.Checked;
				}
				catch (Exception ex)
				{
					RensaTra.Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "5302", ex.StackTrace);
				}
			}
		}

		private void cmbACRates_SelectedValueChanged(object sender, System.EventArgs e)
		{
			this.Changed_cmbACRates();
		}

		/// <summary>
		/// Stores the rate name and at once looks up its hourly rate into Rate_Hour and the box.
		/// Example: picking a rate replaces a typed 95.00 with the looked-up value. An empty name
		/// leaves Rate_Hour as it was.
		/// </summary>
		private void Changed_cmbACRates()
		{
			if (this.mflgLoading == false && this.myOv != null)
			{
				try
				{
					this.myOv.AC_Rate = this.cmbACRates.Text;
					this.SetRateFromRateName();
				}
				catch (Exception ex)
				{
					RensaTra.Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "5302", ex.StackTrace);
				}
			}
		}

		private void cmbACRates_TextChanged(object sender, System.EventArgs e)
		{
			this.Changed_cmbACRates();
		}

		private void c1RateHour_ValueChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false && this.myOv != null)
			{
				try
				{
					// A typed hourly rate goes straight to Rate_Hour. It stays until the next rate
					// pick or the reset button looks the rate up again.
					this.myOv.Rate_Hour = this.c1RateHour.ValueIsDbNull ? 0 : Convert.ToDouble(this.c1RateHour.Value);
				}
				catch (Exception ex)
				{
					RensaTra.Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "5302", ex.StackTrace);
				}
			}
		}

		private void cmbBillMethod_SelectedValueChanged(object sender, System.EventArgs e)
		{
			this.Changed_cmbBillMethod();
		}

		/// <summary>
		/// The billing method takes the combo text, whether picked or typed.
		/// </summary>
		private void Changed_cmbBillMethod()
		{
			if (this.mflgLoading == false && this.myOv != null)
			{
				try
				{
					this.myOv.Billing_Method = this.cmbBillMethod.Text;
				}
				catch (Exception ex)
				{
					RensaTra.Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "5302", ex.StackTrace);
				}
			}
		}

		private void cmbBillMethod_TextChanged(object sender, System.EventArgs e)
		{
			this.Changed_cmbBillMethod();
		}

		private void chkTax_ShipInOSR_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false && this.myOv != null)
			{
				try
				{
					this.myOv.Tax_ShipIn_OSR = this.chkTax_ShipInOSR.Checked;
				}
				catch (Exception ex)
				{
					RensaTra.Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "5302", ex.StackTrace);
				}
			}
		}

		private void chkTax_ShipOutOSR_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false && this.myOv != null)
			{
				try
				{
					this.myOv.Tax_ShipOut_OSR = this.chkTax_ShipOutOSR.Checked;
				}
				catch (Exception ex)
				{
					RensaTra.Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "5302", ex.StackTrace);
				}
			}
		}

		/// <summary>
		/// After the flag is stored, Updated_OSRTaxableInfo is raised so listeners see the new
		/// value. The parts OSR box below raises the same event.
		/// </summary>
		private void chkLaborOSR_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false && this.myOv != null)
			{
				try
				{
					this.myOv.Tax_Labor_OSR = this.chkLaborOSR.Checked;
					if (this.Updated_OSRTaxableInfo != null) this.Updated_OSRTaxableInfo();
				}
				catch (Exception ex)
				{
					RensaTra.Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "5302", ex.StackTrace);
				}
			}
		}

		private void chkPartsOSR_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false && this.myOv != null)
			{
				try
				{
					// Shares the event with the labor OSR box, so a listener cannot tell which of
					// the two changed from the event alone.
					this.myOv.Tax_Parts_OSR = this.chkPartsOSR.Checked;
					if (this.Updated_OSRTaxableInfo != null) this.Updated_OSRTaxableInfo();
				}
				catch (Exception ex)
				{
					RensaTra.Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "5302", ex.StackTrace);
				}
			}
		}

		private void chkTax_Tire_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false && this.myOv != null)
			{
				try
				{
					this.myOv.Tax_Tire = this.chkTax_Tire.Checked;
				}
				catch (Exception ex)
				{
					RensaTra.Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "5302", ex.StackTrace);
				}
			}
		}

		private void chkTax_Fuel_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false && this.myOv != null)
			{
				try
				{
					this.myOv.Tax_Fuel = this.chkTax_Fuel.Checked;
				}
				catch (Exception ex)
				{
					RensaTra.Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "5302", ex.StackTrace);
				}
			}
		}

		private void chkTax_Supplies_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false && this.myOv != null)
			{
				try
				{
					this.myOv.Tax_Supplies = this.chkTax_Supplies.Checked;
				}
				catch (Exception ex)
				{
					RensaTra.Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "5302", ex.StackTrace);
				}
			}
		}

		private void chkTax_Pilot_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false && this.myOv != null)
			{
				try
				{
					this.myOv.Tax_Pilot = this.chkTax_Pilot.Checked;
				}
				catch (Exception ex)
				{
					RensaTra.Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "5302", ex.StackTrace);
				}
			}
		}

		private void chkTax_Oil_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false && this.myOv != null)
			{
				try
				{
					this.myOv.Tax_Oil = this.chkTax_Oil.Checked;
				}
				catch (Exception ex)
				{
					RensaTra.Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "5302", ex.StackTrace);
				}
			}
		}

		/// <summary>
		/// Raises Updated_ShopLaborTaxable only after Tax_Labor is stored, so listeners read the
		/// new flag.
		/// </summary>
		private void chkTax_Labor_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false && this.myOv != null)
			{
				try
				{
					this.myOv.Tax_Labor = this.chkTax_Labor.Checked;
					if (this.Updated_ShopLaborTaxable != null) this.Updated_ShopLaborTaxable();
				}
				catch (Exception ex)
				{
					RensaTra.Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "5302", ex.StackTrace);
				}
			}
		}

		private void chkTax_CoresCredit_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false && this.myOv != null)
			{
				try
				{
					this.myOv.Tax_CoresCredit = this.chkTax_CoresCredit.Checked;
				}
				catch (Exception ex)
				{
					RensaTra.Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "5302", ex.StackTrace);
				}
			}
		}

		private void chkTax_Cores_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false && this.myOv != null)
			{
				try
				{
					this.myOv.Tax_Cores = this.chkTax_Cores.Checked;
				}
				catch (Exception ex)
				{
					RensaTra.Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "5302", ex.StackTrace);
				}
			}
		}

		private void chkTax_Misc_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false && this.myOv != null)
			{
				try
				{
					this.myOv.Tax_Misc = this.chkTax_Misc.Checked;
				}
				catch (Exception ex)
				{
					RensaTra.Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "5302", ex.StackTrace);
				}
			}
		}

		private void chkTax_EPA_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false && this.myOv != null)
			{
				try
				{
					this.myOv.Tax_EPA = this.chkTax_EPA.Checked;
				}
				catch (Exception ex)
				{
					RensaTra.Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "5302", ex.StackTrace);
				}
			}
		}

		private void chkTax_ShipIn_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false && this.myOv != null)
			{
				try
				{
					this.myOv.Tax_ShipIn = this.chkTax_ShipIn.Checked;
				}
				catch (Exception ex)
				{
					RensaTra.Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "5302", ex.StackTrace);
				}
			}
		}

		private void chkTax_ShipOut_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false && this.myOv != null)
			{
				try
				{
					this.myOv.Tax_ShipOut = this.chkTax_ShipOut.Checked;
				}
				catch (Exception ex)
				{
					RensaTra.Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "5302", ex.StackTrace);
				}
			}
		}

		/// <summary>
		/// Raises Updated_PartsTaxable after Tax_Parts is stored. The other category flags raise no
		/// event.
		/// </summary>
		private void chkTax_Parts_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false && this.myOv != null)
			{
				try
				{
					this.myOv.Tax_Parts = this.chkTax_Parts.Checked;
					if (this.Updated_PartsTaxable != null) this.Updated_PartsTaxable();
				}
				catch (Exception ex)
				{
					RensaTra.Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "5302", ex.StackTrace);
				}
			}
		}

		private void chkTaxable_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false && this.myOv != null)
			{
				try
				{
					this.myOv.Taxable = this.chkTaxable.Checked;
				}
				catch (Exception ex)
				{
					RensaTra.Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "5302", ex.StackTrace);
				}
			}
		}

		/// <summary>
		/// The warranty handlers check myWarr instead of myOv and write into the vendor's billing,
		/// not into the order.
		/// </summary>
		private void txtWarrContact_TextChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false && this.myWarr != null)
			{
				try
				{
					this.myWarr.Contact = this.txtWarrContact.Text;
				}
				catch (Exception ex)
				{
					RensaTra.Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "5302", ex.StackTrace);
				}
			}
		}

		private void chkWarr_PayLabor_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false && this.myWarr != null)
			{
				try
				{
					this.myWarr.Pay_Labor = this.chkWarr_PayLabor.Checked;
				}
				catch (Exception ex)
				{
					RensaTra.Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "5302", ex.StackTrace);
				}
			}
		}

		private void chkWarr_PayParts_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false && this.myWarr != null)
			{
				try
				{
					this.myWarr.Pay_Parts = this.chkWarr_PayParts.Checked;
				}
				catch (Exception ex)
				{
					RensaTra.Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "5302", ex.StackTrace);
				}
			}
		}

		private void chkWarr_PayShipping_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false && this.myWarr != null)
			{
				try
				{
					this.myWarr.Pay_Shipping = this.chkWarr_PayShipping.Checked;
				}
				catch (Exception ex)
				{
					RensaTra.Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "5302", ex.StackTrace);
				}
			}
		}

		private void chkWarr_Taxable_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false && this.myWarr != null)
			{
				try
				{
					this.myWarr.Taxable = this.chkWarr_Taxable.Checked;
				}
				catch (Exception ex)
				{
					RensaTra.Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "5302", ex.StackTrace);
				}
			}
		}

		/// <summary>
		/// The customer-pays-tax flag belongs to the vendor record, so this handler writes
		/// myWarr.Customer_PaysTax.
		/// </summary>
		private void chkTax_Cust_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false && this.myWarr != null)
			{
				try
				{
					this.myWarr.Customer_PaysTax = this.chkTax_Cust.Checked;
				}
				catch (Exception ex)
				{
					RensaTra.Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "5302", ex.StackTrace);
				}
			}
		}

		private void cmbWarr_PartPricing_SelectedValueChanged(object sender, System.EventArgs e)
		{
			this.Changed_cmbWarr_PartPricing();
		}

		/// <summary>
		/// Part pricing takes the combo text, whether typed or picked.
		/// </summary>
		private void Changed_cmbWarr_PartPricing()
		{
			if (this.mflgLoading == false && this.myWarr != null)
			{
				try
				{
					this.myWarr.Part_Pricing = this.cmbWarr_PartPricing.Text;
				}
				catch (Exception ex)
				{
					RensaTra.Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "5302", ex.StackTrace);
				}
			}
		}

		private void cmbWarr_PartPricing_TextChanged(object sender, System.EventArgs e)
		{
			this.Changed_cmbWarr_PartPricing();
		}

		private void c1Warr_PartOverCost_ValueChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false && this.myWarr != null)
			{
				try
				{
					// Part_OverCost follows the blank-to-0 rule and is stored on myWarr.
					this.myWarr.Part_OverCost = this.c1Warr_PartOverCost.ValueIsDbNull ? 0 : Convert.ToDouble(this.c1Warr_PartOverCost.Value);
				}
				catch (Exception ex)
				{
					RensaTra.Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "5302", ex.StackTrace);
				}
			}
		}

		private void chkWarr_UseLaborRate_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false && this.myWarr != null)
			{
				try
				{
					this.myWarr.Use_LaborRate = this.chkWarr_UseLaborRate.Checked;
				}
				catch (Exception ex)
				{
					RensaTra.Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "5302", ex.StackTrace);
				}
			}
		}

		private void c1Warr_LaborRate_ValueChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false && this.myWarr != null)
			{
				try
				{
					// The vendor labor rate is kept separate from its use flag. A blank box stores
					// 0.
					this.myWarr.Labor_Rate = this.c1Warr_LaborRate.ValueIsDbNull ? 0 : Convert.ToDouble(this.c1Warr_LaborRate.Value);
				}
				catch (Exception ex)
				{
					RensaTra.Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "5302", ex.StackTrace);
				}
			}
		}

		private void cmbCurrency_SelectedValueChanged(object sender, System.EventArgs e)
		{
			this.Changed_cmbCurrency();
		}

		/// <summary>
		/// Stores the vendor's currency text only. The vendor tax box keeps using the order's LCID.
		/// </summary>
		private void Changed_cmbCurrency()
		{
			if (this.mflgLoading == false && this.myWarr != null)
			{
				try
				{
					this.myWarr.Currency = this.cmbCurrency.Text;
				}
				catch (Exception ex)
				{
					RensaTra.Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "5302", ex.StackTrace);
				}
			}
		}

		private void cmbCurrency_TextChanged(object sender, System.EventArgs e)
		{
			this.Changed_cmbCurrency();
		}

		private void c1OilAnalysis_ValueChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false && this.myOv != null)
			{
				try
				{
					// The oil amount follows the blank-to-0 rule.
					this.myOv.Oil_Amount = this.c1OilAnalysis.ValueIsDbNull ? 0 : Convert.ToDouble(this.c1OilAnalysis.Value);
				}
				catch (Exception ex)
				{
					RensaTra.Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "5302", ex.StackTrace);
				}
			}
		}

		private void chkOil_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false && this.myOv != null)
			{
				try
				{
					this.myOv.Oil_Use = this.chkOil.Checked;
				}
				catch (Exception ex)
				{
					RensaTra.Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "5302", ex.StackTrace);
				}
			}
		}

		private void chkOil_Twin_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false && this.myOv != null)
			{
				try
				{
					this.myOv.Oil_Twin = this.chkOil_Twin.Checked;
				}
				catch (Exception ex)
				{
					RensaTra.Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "5302", ex.StackTrace);
				}
			}
		}

		private void c1Fuel_Gallons_ValueChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false && this.myOv != null)
			{
				try
				{
					// After either fuel factor is stored, the total is recomputed. Example:
					// gallons cleared to 0 makes the total 0 whatever the price is.
					this.myOv.Fuel_Gallons = this.c1Fuel_Gallons.ValueIsDbNull ? 0 : Convert.ToDouble(this.c1Fuel_Gallons.Value);
					this.ShowFuelTotal();
				}
				catch (Exception ex)
				{
					RensaTra.Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "5302", ex.StackTrace);
				}
			}
		}

		private void c1PriceGallon_ValueChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false && this.myOv != null)
			{
				try
				{
					// Same recompute as the gallons box. Changing only the price from 4 to 5 with
					// 100 gallons moves the total from 400 to 500.
					this.myOv.Fuel_PriceGallon = this.c1PriceGallon.ValueIsDbNull ? 0 : Convert.ToDouble(this.c1PriceGallon.Value);
					this.ShowFuelTotal();
				}
				catch (Exception ex)
				{
					RensaTra.Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "5302", ex.StackTrace);
				}
			}
		}

		private void chkFuel_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false && this.myOv != null)
			{
				try
				{
					this.myOv.Fuel_Use = this.chkFuel.Checked;
				}
				catch (Exception ex)
				{
					RensaTra.Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "5302", ex.StackTrace);
				}
			}
		}

		private void cmbSupplies_Method_SelectedValueChanged(object sender, System.EventArgs e)
		{
			this.Changed_cmbSupplies_Method();
		}

		/// <summary>
		/// The supplies method takes the combo text. Both of its events lead here.
		/// </summary>
		private void Changed_cmbSupplies_Method()
		{
			if (this.mflgLoading == false && this.myOv != null)
			{
				try
				{
					this.myOv.Supplies_Method = this.cmbSupplies_Method.Text;
				}
				catch (Exception ex)
				{
					RensaTra.Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "5302", ex.StackTrace);
				}
			}
		}

		private void cmbSupplies_Method_TextChanged(object sender, System.EventArgs e)
		{
			this.Changed_cmbSupplies_Method();
		}

		private void c1Supp_Above_ValueChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false && this.myOv != null)
			{
				try
				{
					this.myOv.Supplies_Above = this.c1Supp_Above.ValueIsDbNull ? 0 : Convert.ToDouble(this.c1Supp_Above.Value);
				}
				catch (Exception ex)
				{
					RensaTra.Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "5302", ex.StackTrace);
				}
			}
		}

		private void c1Supp_Below_ValueChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false && this.myOv != null)
			{
				try
				{
					this.myOv.Supplies_Below = this.c1Supp_Below.ValueIsDbNull ? 0 : Convert.ToDouble(this.c1Supp_Below.Value);
				}
				catch (Exception ex)
				{
					RensaTra.Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "5302", ex.StackTrace);
				}
			}
		}

		private void c1Supp_Breakoff_ValueChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false && this.myOv != null)
			{
				try
				{
					// Above, below and breakoff are stored independently of one another. Nothing
					// here checks how they relate.
					this.myOv.Supplies_Breakoff = this.c1Supp_Breakoff.ValueIsDbNull ? 0 : Convert.ToDouble(this.c1Supp_Breakoff.Value);
				}
				catch (Exception ex)
				{
					RensaTra.Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "5302", ex.StackTrace);
				}
			}
		}

		private void cmbShop_PercentMethod_SelectedValueChanged(object sender, System.EventArgs e)
		{
			this.Changed_cmbShop_PercentMethod();
		}

		private void Changed_cmbShop_PercentMethod()
		{
			if (this.mflgLoading == false && this.myOv != null)
			{
				try
				{
					this.myOv.Supplies_PercentMethod = this.cmbShop_PercentMethod.Text;
				}
				catch (Exception ex)
				{
					RensaTra.Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "5302", ex.StackTrace);
				}
			}
		}

		private void cmbShop_PercentMethod_TextChanged(object sender, System.EventArgs e)
		{
			this.Changed_cmbShop_PercentMethod();
		}

		private void c1ShopSupplies_ValueChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false && this.myOv != null)
			{
				try
				{
					// The shop supplies amount follows the blank-to-0 rule and is kept separate
					// from its use flag.
					this.myOv.Supplies_Amount = this.c1ShopSupplies.ValueIsDbNull ? 0 : Convert.ToDouble(this.c1ShopSupplies.Value);
				}
				catch (Exception ex)
				{
					RensaTra.Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "5302", ex.StackTrace);
				}
			}
		}

		private void chkShopSupplies_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false && this.myOv != null)
			{
				try
				{
					this.myOv.Supplies_Use = this.chkShopSupplies.Checked;
				}
				catch (Exception ex)
				{
					RensaTra.Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "5302", ex.StackTrace);
				}
			}
		}

		private void c1TaxCredit_ValueChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false && this.myOv != null)
			{
				try
				{
					this.myOv.TaxCredit_Amount = this.c1TaxCredit.ValueIsDbNull ? 0 : Convert.ToDouble(this.c1TaxCredit.Value);
				}
				catch (Exception ex)
				{
					RensaTra.Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "5302", ex.StackTrace);
				}
			}
		}

		private void chkTaxCredit_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false && this.myOv != null)
			{
				try
				{
					this.myOv.TaxCredit_Use = this.chkTaxCredit.Checked;
				}
				catch (Exception ex)
				{
					RensaTra.Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "5302", ex.StackTrace);
				}
			}
		}

		private void c1PilotServices_ValueChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false && this.myOv != null)
			{
				try
				{
					this.myOv.Pilot_Amount = this.c1PilotServices.ValueIsDbNull ? 0 : Convert.ToDouble(this.c1PilotServices.Value);
				}
				catch (Exception ex)
				{
					RensaTra.Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "5302", ex.StackTrace);
				}
			}
		}

		private void chkPilotServices_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false && this.myOv != null)
			{
				try
				{
					this.myOv.Pilot_Use = this.chkPilotServices.Checked;
				}
				catch (Exception ex)
				{
					RensaTra.Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "5302", ex.StackTrace);
				}
			}
		}

		private void c1TireAmountEach_ValueChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false && this.myOv != null)
			{
				try
				{
					this.myOv.Tire_AmountEach = this.c1TireAmountEach.ValueIsDbNull ? 0 : Convert.ToDouble(this.c1TireAmountEach.Value);
				}
				catch (Exception ex)
				{
					RensaTra.Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "5302", ex.StackTrace);
				}
			}
		}

		private void c1TireDisposal_ValueChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false && this.myOv != null)
			{
				try
				{
					// The count is stored as a double, so a fractional entry is kept as typed. A
					// blank box stores 0.
					this.myOv.Tire_Count = this.c1TireDisposal.ValueIsDbNull ? 0 : Convert.ToDouble(this.c1TireDisposal.Value);
				}
				catch (Exception ex)
				{
					RensaTra.Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "5302", ex.StackTrace);
				}
			}
		}

		private void chkTireDisposal_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false && this.myOv != null)
			{
				try
				{
					this.myOv.Tire_Use = this.chkTireDisposal.Checked;
				}
				catch (Exception ex)
				{
					RensaTra.Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "5302", ex.StackTrace);
				}
			}
		}

		private void c1MiscCharges_ValueChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false && this.myOv != null)
			{
				try
				{
					this.myOv.Misc_Amount = this.c1MiscCharges.ValueIsDbNull ? 0 : Convert.ToDouble(this.c1MiscCharges.Value);
				}
				catch (Exception ex)
				{
					RensaTra.Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "5302", ex.StackTrace);
				}
			}
		}

		private void chkMiscCharges_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false && this.myOv != null)
			{
				try
				{
					this.myOv.Misc_Use = this.chkMiscCharges.Checked;
				}
				catch (Exception ex)
				{
					RensaTra.Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "5302", ex.StackTrace);
				}
			}
		}

		private void c1EPA_ValueChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false && this.myOv != null)
			{
				try
				{
					// The EPA amount follows the blank-to-0 rule, and the twin and use flags are
					// stored by their own boxes.
					this.myOv.EPA_Amount = this.c1EPA.ValueIsDbNull ? 0 : Convert.ToDouble(this.c1EPA.Value);
				}
				catch (Exception ex)
				{
					RensaTra.Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "5302", ex.StackTrace);
				}
			}
		}

		private void chkEPA_Twin_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false && this.myOv != null)
			{
				try
				{
					this.myOv.EPA_Twin = this.chkEPA_Twin.Checked;
				}
				catch (Exception ex)
				{
					RensaTra.Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "5302", ex.StackTrace);
				}
			}
		}

		private void chkEPA_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false && this.myOv != null)
			{
				try
				{
					this.myOv.EPA_Use = this.chkEPA.Checked;
				}
				catch (Exception ex)
				{
					RensaTra.Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "5302", ex.StackTrace);
				}
			}
		}

		private void txtMiscCharges_TextChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false && this.myOv != null)
			{
				try
				{
					this.myOv.Misc_Charges_Notes = this.txtMiscCharges.Text;
				}
				catch (Exception ex)
				{
					RensaTra.Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "5302", ex.StackTrace);
				}
			}
		}

		private void chkInternal_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false && this.myOv != null)
			{
				try
				{
					// Changes the order's Is_Internal. The value seen at load stays in
					// was_InternalBillingAtLoad.
					this.myOv.Is_Internal = this.chkInternal.Checked;
				}
				catch (Exception ex)
				{
					RensaTra.Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "5302", ex.StackTrace);
				}
			}
		}

		private void c1Disc_Labor_Flat_ValueChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false && this.myOv != null)
			{
				try
				{
					// The flat labor discount and the labor discount below are stored separately.
					// Neither one changes the other.
					this.myOv.Labor_Discount_Flat = this.c1Disc_Labor_Flat.ValueIsDbNull ? 0 : Convert.ToDouble(this.c1Disc_Labor_Flat.Value);
				}
				catch (Exception ex)
				{
					RensaTra.Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "5302", ex.StackTrace);
				}
			}
		}

		private void c1LaborDiscount_ValueChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false && this.myOv != null)
			{
				try
				{
					this.myOv.Labor_Discount = this.c1LaborDiscount.ValueIsDbNull ? 0 : Convert.ToDouble(this.c1LaborDiscount.Value);
				}
				catch (Exception ex)
				{
					RensaTra.Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "5302", ex.StackTrace);
				}
			}
		}

		private void chkLaborDiscount_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false && this.myOv != null)
			{
				try
				{
					this.myOv.Labor_Discount_Use = this.chkLaborDiscount.Checked;
				}
				catch (Exception ex)
				{
					RensaTra.Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "5302", ex.StackTrace);
				}
			}
		}

		private void c1Disc_Parts_Flat_ValueChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false && this.myOv != null)
			{
				try
				{
					// The flat parts discount follows the blank-to-0 rule.
					this.myOv.Parts_Discount_Flat = this.c1Disc_Parts_Flat.ValueIsDbNull ? 0 : Convert.ToDouble(this.c1Disc_Parts_Flat.Value);
				}
				catch (Exception ex)
				{
					RensaTra.Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "5302", ex.StackTrace);
				}
			}
		}

		private void chkNoMarkup_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false && this.myOv != null)
			{
				try
				{
					this.myOv.No_Markup_Formula = this.chkNoMarkup.Checked;
				}
				catch (Exception ex)
				{
					RensaTra.Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "5302", ex.StackTrace);
				}
			}
		}

		private void chkDiscountOverCost_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false && this.myOv != null)
			{
				try
				{
					this.myOv.Parts_Discount_OverCost = this.chkDiscountOverCost.Checked;
				}
				catch (Exception ex)
				{
					RensaTra.Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "5302", ex.StackTrace);
				}
			}
		}

		private void c1PartsDiscount_ValueChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false && this.myOv != null)
			{
				try
				{
					// The parts discount is stored independently of Parts_Discount_Use and
					// Parts_Discount_OverCost, which have their own boxes.
					this.myOv.Parts_Discount = this.c1PartsDiscount.ValueIsDbNull ? 0 : Convert.ToDouble(this.c1PartsDiscount.Value);
				}
				catch (Exception ex)
				{
					RensaTra.Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "5302", ex.StackTrace);
				}
			}
		}

		private void chkUsePartsDiscount_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false && this.myOv != null)
			{
				try
				{
					this.myOv.Parts_Discount_Use = this.chkUsePartsDiscount.Checked;
				}
				catch (Exception ex)
				{
					RensaTra.Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "5302", ex.StackTrace);
				}
			}
		}

		private void chkUseDealerPrices_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false && this.myOv != null)
			{
				try
				{
					// The dealer-prices flag is stored on the order, and it is the last box loaded
					// from myOv's pricing flags.
					this.myOv.Use_Dealer_Prices = this.chkUseDealerPrices.Checked;
				}
				catch (Exception ex)
				{
					RensaTra.Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "5302", ex.StackTrace);
				}
			}
		}

		#endregion
	}
}
