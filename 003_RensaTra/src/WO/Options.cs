/*
 * A Windows Forms dialog for viewing and editing the options of one work-order overview record
 * (myOv) and its warranty record (myWarr). The constructor prepares the input controls, fixes the
 * tab order, applies settings-driven labels, visibility and permissions, sets currency cultures
 * from the overview, and wires the two tax controls to their handlers. The settings object,
 * overview and warranty record are held in fields and shared by every method. When the form
 * closes, the warranty record is saved, then the overview, and then the warranty record is
 * disposed. SetAccess locks the editing controls when the overview is locked or not editable.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using EBisLib;
using LanraRel.Config;
using EBisLib.Records;
using EBisLib.Records.WO;
using CalvaTia;
using CalvaTia.Text;

namespace RensaTra.WO
{
	/// <summary>
	/// Summary description for Options.
	/// </summary>
	public partial class Options : System.Windows.Forms.Form
	{

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Supplies the database string, the user name and the UI flags the constructor and
		/// SetCurrency read.
		/// </summary>
		private Settings mySettings;

		/// <summary>
		/// The overview being edited: its currency, lock state and repair-order flag drive the
		/// form, and it is saved when the form closes.
		/// </summary>
		private EBisLib.Records.WO.Overview myOv;
		/// <summary>
		/// Created in the constructor for the current database and user, then saved, disposed and
		/// set to null when the form closes.
		/// </summary>
		private EBisLib.Records.WO.Warranty_ForWO myWarr;
		private bool mflgLoading;

		#region " Public Events "
		public event GeneralDelegate Updated_BillTo;
		public event GeneralDelegate Updated_PartsTaxable;
		public event GeneralDelegate Updated_OSRTaxableInfo;
		public event GeneralDelegate Updated_ShopLaborTaxable;
		public event GeneralDelegate StartUpload_OwnerAuthInfo;
		#endregion

		/// <summary>
		/// Copied from the constructor's EnableWarrantySend argument; it decides whether
		/// cmdResetOnlineInfo is shown.
		/// </summary>
		private bool SEND_WARRANTY;
		private bool was_InternalBillingAtLoad;

		/// <summary>
		/// Both settings and ov are dereferenced here, settings even before it is stored, so
		/// neither may be null.
		/// </summary>
		public Options(Settings settings, EBisLib.Records.WO.Overview ov, bool EnableWarrantySend)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Each C1 input raises its value-changed notification on any change, so handlers see
			// edits as they are made and not only when a value is committed.
			c1RateHour.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			c1Disc_Labor_Flat.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			c1Disc_Parts_Flat.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			c1PartsDiscount.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			c1DateCreated.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			c1LaborDiscount.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			c1MiscCharges.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			c1TireDisposal.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			c1PilotServices.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			c1TaxCredit.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			c1ShopSupplies.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			c1Fuel_Gallons.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			c1PriceGallon.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			c1EPA.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			c1OilAnalysis.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			c1Warr_PartOverCost.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			c1Warr_LaborRate.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			c1DateCompleted.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			c1TotalFuel.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			c1Supp_Above.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			c1Supp_Below.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			c1Supp_Breakoff.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			c1TireAmountEach.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			c1DepositAmount.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			c1MinHours.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			c1Overtime.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			c1AddHrsInspect.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			c1Online_DateSent.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			c1Online_DateReceived.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			c1SpecialRateHr.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			c1DueDate.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			c1TechMin.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;

			#region " Have to fix page order "
			// Clearing and re-adding the pages fixes their display order, and tbOnline is added
			// last only when owner authorization is online, so otherwise that page does not appear
			// at all.
			this.tabControl1.Controls.Clear();
			this.tabControl1.Controls.Add(this.tbInfo);
			this.tabControl1.Controls.Add(this.tbMiscCharges);
			this.tabControl1.Controls.Add(this.tbTax);
			this.tabControl1.Controls.Add(this.tbPricing);
			this.tabControl1.Controls.Add(this.tbBilling);
			this.tabControl1.Controls.Add(this.tbWarranty);
			if (settings.IsOwnerAuth_Online == true) this.tabControl1.Controls.Add(this.tbOnline);
			#endregion

			mySettings = settings;
			if (mySettings.ColorfulUI == false)
				this.grpDeposits.BackColor = SystemColors.Control;

			// The history label is shown only when Options_All.WO__TrackDiscrepCactionChanges
			// returns true for this database.
			if (Options_All.WO__TrackDiscrepCactionChanges(mySettings.dbString) == true) {
				if (mySettings.UseBlueLinks == true) this.lblHistory.ForeColor = Color.Blue;
				this.lblHistory.Visible = true;
			}

			// Only the label text changes for liters, and the fuel inputs themselves are left as
			// they are.
			if (mySettings.Fuel_Is_Liters == true) {
				lblGall.Text = "Liters";
				lblPriceGall.Text = "Price/L";
			}

			if (mySettings.UsingSBA == true) {
				this.cmdClearIntegration.Visible = false;
			}
			if (mySettings.UseBlueLinks == false) {
				this.lblContractRates.ForeColor = Color.Blue;
			}

			this.SEND_WARRANTY = EnableWarrantySend;
			this.cmdResetOnlineInfo.Visible = SEND_WARRANTY;
			this.myOv = ov;
			// The log book button is enabled only for overviews that are not repair orders, but
			// the motorcycle setup below hides it in any case.
			if (this.myOv.Is_RepairOrder == false) {
				this.cmdLogBookValues.Enabled = true;
			}
			// The handler is attached as soon as the record is created, so
			// LoadWarrantyInfoToScreen receives each record this object loads.
			myWarr = new Warranty_ForWO(mySettings.dbString, mySettings.strUserName);
			myWarr.Loaded_Record += new EBisLib.Records.LoadedRecord(this.LoadWarrantyInfoToScreen);

			// This has to follow the assignment of myOv, because SetCurrency reads the overview's
			// currency fields.
			SetCurrency();

			// tax1 and taxWarr raise the same kinds of events, but each is wired to its own set of
			// handlers, which keeps the work-order and warranty tax settings apart.
			tax1.TaxMethod_Updated += new BriroVia.MultiUse.UpdatedTaxMethod(tax1_TaxMethod_Updated);
			tax1.TaxRateAbove_Updated += new BriroVia.MultiUse.UpdatedTaxRateAbove(tax1_TaxRateAbove_Updated);
			tax1.TaxRateBelow_Updated += new BriroVia.MultiUse.UpdatedTaxRateBelow(tax1_TaxRateBelow_Updated);
			tax1.TaxRateBreakoff_Updated += new BriroVia.MultiUse.UpdatedTaxRateBreakoff(tax1_TaxRateBreakoff_Updated);
			tax1.TaxRateStandard_Updated += new BriroVia.MultiUse.UpdatedTaxRateStandard(tax1_TaxRateStandard_Updated);

			taxWarr.TaxMethod_Updated += new BriroVia.MultiUse.UpdatedTaxMethod(taxWarr_TaxMethod_Updated);
			taxWarr.TaxRateAbove_Updated += new BriroVia.MultiUse.UpdatedTaxRateAbove(taxWarr_TaxRateAbove_Updated);
			taxWarr.TaxRateBelow_Updated += new BriroVia.MultiUse.UpdatedTaxRateBelow(taxWarr_TaxRateBelow_Updated);
			taxWarr.TaxRateBreakoff_Updated += new BriroVia.MultiUse.UpdatedTaxRateBreakoff(taxWarr_TaxRateBreakoff_Updated);
			taxWarr.TaxRateStandard_Updated += new BriroVia.MultiUse.UpdatedTaxRateStandard(taxWarr_TaxRateStandard_Updated);

			if (mySettings.UseBlueLinks == false) this.lblUseStored_Misc.ForeColor = Color.Red;
			bool[] myPers;
			string myErr;
			// The result holds one flag for each permission name requested, in the same order, so
			// with a single name index 0 is that permission.
			myPers = CalvaTia.Records.BaseRecord.Security_Get_Info(mySettings.dbString, "Users", "username", mySettings.strUserName, new string[] { "woro_edit_acct_invoice_num" });
			if (myPers[0] == false) this.txtAccountingInvoice.ReadOnly = true;
			// Only data-admin users can use the clear-integration button, and it is also hidden
			// when UsingSBA is set.
			if (Users.Has_DataAdminAccess(mySettings.dbString, mySettings.strUserName) == false) this.cmdClearIntegration.Enabled = false;

			// myErr holds the renamed EPA charge label here, and an empty string means no rename.
			// A longer name is cut to its first 12 characters: "Environmental Fee" becomes
			// "Environmenta" and is put on all three EPA controls.
			myErr = Options_All.Get_EPAChargeRename(mySettings.dbString);
			if (myErr != "") {
				myErr = TextFuncs.Left(myErr, 12);
				chkTax_EPA.Text = myErr;
				this.groupBox3.Text = myErr;
				chkEPA.Text = myErr;
			}

			#region " Setup 4 Motorcycle "
			// In motorcycle mode the bill method list is replaced by exactly two entries, and the
			// pilot tax checkbox and groupBox6 are hidden.
			if (mySettings.IsMotorCycle == true) {
				this.cmdLogBookValues.Visible = false;
				this.lblACRates.Text = "Rate Method";
				this.lblContractRates.Text = "\"Contract Rates\" are being used";
				chkTax_Pilot.Visible = false;
				groupBox6.Visible = false;
				cmbBillMethod.Items.Clear();
				cmbBillMethod.Items.Add("Technician Rates");
				cmbBillMethod.Items.Add("Motorcycle Rates");
			}
			#endregion
			LoadLists();
		}


		/// <summary>
		/// Each save has its own try, so a failed warranty save (error code 5300) still lets the
		/// overview save (5301). Any failure while disposing is ignored, and myWarr is set to null
		/// so the released object is not used again.
		/// </summary>
		private void Options_Closed(object sender, EventArgs e)
		{
			try {
				myWarr.SaveInfo();
			} catch (Exception ex) {
				Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "5300", ex.StackTrace);
			}
			try {
				myOv.SaveInfo();
			} catch (Exception ex) {
				Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "5301", ex.StackTrace);
			}
			try {
				myWarr.DisposeEverything();
				myWarr = null;
			} catch (Exception) {
			}
		}

		/// <summary>
		/// Picks one culture and applies it to every currency input and to both tax controls. An
		/// empty Currency_Override keeps Default_CurrencyLCID. When an override name resolves to 0,
		/// the default is used as well, so no control is ever given a culture of 0.
		/// </summary>
		private void SetCurrency()
		{
			int lcid = myOv.Default_CurrencyLCID;
			if (myOv.Currency_Override != "") {
				lcid = LanraRel.Config.Currency.GetCurrencyID_FromCurrencyName(mySettings.dbString, myOv.Currency_Override);
				if (lcid == 0) lcid = myOv.Default_CurrencyLCID;
			}

			this.c1DepositAmount.Culture = lcid;

			this.c1RateHour.Culture = lcid;
			this.c1LaborDiscount.Culture = lcid;
			this.c1PartsDiscount.Culture = lcid;
		
			this.tax1.SetCurrency(lcid);

			this.c1SpecialRateHr.Culture = lcid;
			
		
			this.c1EPA.Culture = lcid;
			this.c1OilAnalysis.Culture = lcid;
			this.c1TireAmountEach.Culture = lcid;
			this.c1MiscCharges.Culture = lcid;
			this.c1PilotServices.Culture = lcid;
			this.c1TaxCredit.Culture = lcid;
			this.c1ShopSupplies.Culture = lcid;
			this.c1Supp_Breakoff.Culture = lcid;
			this.c1Supp_Below.Culture = lcid;
			this.c1Supp_Above.Culture = lcid;
			this.c1PriceGallon.Culture = lcid;
			this.c1TotalFuel.Culture = lcid;

			this.taxWarr.SetCurrency(lcid);

			this.c1Warr_PartOverCost.Culture = lcid;
			this.c1Warr_LaborRate.Culture = lcid;
		}

		/// <summary>
		/// When the overview is locked or CanEdit is false, the editable controls and groups are
		/// made read-only or disabled. Otherwise nothing changes, and this method never turns
		/// controls back on.
		/// </summary>
		private void SetAccess()
		{
			if ((this.myOv.Get_IsWOLocked == true) ||
				(this.myOv.CanEdit == false)) {
				this.txtCustomerPO.ReadOnly = true;
				this.txtServiceQuote.ReadOnly = true;
				this.c1Terms.ReadOnly = true;
				this.cmbRODisclaimer.Enabled = false;

				c1MinHours.ReadOnly = true;
				c1Overtime.ReadOnly = true;
				this.txtDeposits.Enabled = false;
				this.cmbType.Enabled = false;
				this.c1DueDate.Enabled = false;

				this.c1LeadTech.ReadOnly = true;
				this.c1SalesRep.ReadOnly = true;
				this.txtStatusNotes.ReadOnly = true;

				this.groupBox3.Enabled = false;
				this.groupBox11.Enabled = false;
				this.groupBox5.Enabled = false;
				this.groupBox4.Enabled = false;
				this.groupBox6.Enabled = false;
				this.groupBox7.Enabled = false;
				this.groupBox8.Enabled = false;
				this.groupBox10.Enabled = false;
				this.txtMiscCharges.ReadOnly = true;

				this.chkTaxable.Enabled = false;
				this.tax1.Enabled = false;
				this.grpTaxedItems.Enabled = false;
				this.cmbDefaultCustomer.Enabled = false;
				this.grpBillingInfo.Enabled = false;
				this.grpResetBillTo.Enabled = false;

				this.cmdResetEstRate.Enabled = false;
				this.grpLaborDiscount.Enabled = false;
				this.grpPartsDiscount.Enabled = false;
				this.chkNoChargeShipping.Enabled = false;
				this.chkInternal.Enabled = false;
				this.grpVerifyTax.Enabled = false;
			}
		}
	}
}
