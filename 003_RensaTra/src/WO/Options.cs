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
		private System.Windows.Forms.TabControl tabControl1;
		private C1.Win.C1Input.C1NumericEdit c1RateHour;
		private System.Windows.Forms.TabPage tbBilling;
		private System.Windows.Forms.TabPage tbMiscCharges;
		private System.Windows.Forms.TabPage tbInfo;
		private System.Windows.Forms.Label label20;
		private C1.Win.C1List.C1Combo c1Terms;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox cmbDefaultCustomer;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox cmbBillMethod;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label lblACRates;
		private System.Windows.Forms.ComboBox cmbACRates;
		private System.Windows.Forms.Label lblRateHour;
		private System.Windows.Forms.GroupBox grpPartsDiscount;
		private System.Windows.Forms.CheckBox chkLaborDiscount;
		private System.Windows.Forms.GroupBox grpBillingInfo;
		private System.Windows.Forms.CheckBox chkNoMarkup;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.CheckBox chkDiscountOverCost;
		private C1.Win.C1Input.C1NumericEdit c1PartsDiscount;
		private System.Windows.Forms.CheckBox chkUsePartsDiscount;
		private System.Windows.Forms.Label label7;
		private C1.Win.C1Input.C1DateEdit c1DateCreated;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TabPage tbTax;
		private System.Windows.Forms.TabPage tbPricing;
		private System.Windows.Forms.GroupBox grpTaxedItems;
		private System.Windows.Forms.CheckBox chkTax_CoresCredit;
		private System.Windows.Forms.CheckBox chkTax_Cores;
		private System.Windows.Forms.CheckBox chkTax_Misc;
		private System.Windows.Forms.CheckBox chkTax_ShipIn;
		private System.Windows.Forms.CheckBox chkTax_ShipOut;
		private System.Windows.Forms.CheckBox chkTax_Parts;
		private System.Windows.Forms.CheckBox chkTaxable;
		private BriroVia.MultiUse.Tax tax1;
		private System.Windows.Forms.CheckBox chkUseDealerPrices;
		private System.Windows.Forms.GroupBox grpLaborDiscount;
		private System.Windows.Forms.Label label9;
		private C1.Win.C1Input.C1NumericEdit c1LaborDiscount;
		private System.Windows.Forms.CheckBox chkPilotServices;
		private System.Windows.Forms.CheckBox chkTireDisposal;
		private System.Windows.Forms.CheckBox chkMiscCharges;
		private System.Windows.Forms.CheckBox chkTaxCredit;
		private C1.Win.C1Input.C1NumericEdit c1TireAmountEach;
		private System.Windows.Forms.CheckBox chkShopSupplies;
		private System.Windows.Forms.CheckBox chkTax_Labor;
		private System.Windows.Forms.CheckBox chkTax_EPA;
		private System.Windows.Forms.CheckBox chkTax_Oil;
		private System.Windows.Forms.CheckBox chkTax_Pilot;
		private System.Windows.Forms.CheckBox chkTax_Supplies;
		private System.Windows.Forms.CheckBox chkTax_Fuel;
		private System.Windows.Forms.CheckBox chkTax_Tire;
		private System.Windows.Forms.CheckBox chkFuel;
		private System.Windows.Forms.TextBox txtMiscCharges;
		private System.Windows.Forms.CheckBox chkEPA;
		private System.Windows.Forms.CheckBox chkEPA_Twin;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.TabPage tbWarranty;
		private System.Windows.Forms.CheckBox chkOil_Twin;
		private System.Windows.Forms.CheckBox chkOil;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.GroupBox groupBox8;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.ComboBox cmbSupplies_Method;
		private System.Windows.Forms.Label lblShopSupplies;
		private System.Windows.Forms.Label lblShopPercentage;
		private C1.Win.C1Input.C1NumericEdit c1MiscCharges;
		private C1.Win.C1Input.C1NumericEdit c1TireDisposal;
		private C1.Win.C1Input.C1NumericEdit c1PilotServices;
		private C1.Win.C1Input.C1NumericEdit c1TaxCredit;
		private C1.Win.C1Input.C1NumericEdit c1ShopSupplies;
		private System.Windows.Forms.GroupBox groupBox10;
		private System.Windows.Forms.Label lblPriceGall;
		private System.Windows.Forms.Label lblGall;
		private C1.Win.C1Input.C1NumericEdit c1Fuel_Gallons;
		private System.Windows.Forms.Label label23;
		private C1.Win.C1Input.C1NumericEdit c1PriceGallon;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Label label27;
		private C1.Win.C1Input.C1NumericEdit c1EPA;
		private System.Windows.Forms.GroupBox groupBox11;
		private System.Windows.Forms.Label label28;
		private C1.Win.C1Input.C1NumericEdit c1OilAnalysis;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.ComboBox cmbWarr_PartPricing;
		private C1.Win.C1Input.C1NumericEdit c1Warr_PartOverCost;
		private System.Windows.Forms.CheckBox chkWarr_UseLaborRate;
		private System.Windows.Forms.Label label32;
		private C1.Win.C1Input.C1NumericEdit c1Warr_LaborRate;
		private System.Windows.Forms.CheckBox chkTax_Cust;
		private System.Windows.Forms.CheckBox chkWarr_Taxable;
		private System.Windows.Forms.CheckBox chkWarr_PayShipping;
		private System.Windows.Forms.CheckBox chkWarr_PayParts;
		private System.Windows.Forms.CheckBox chkWarr_PayLabor;
		private System.Windows.Forms.Label label34;
		private C1.Win.C1Input.C1DateEdit c1DateCompleted;
		private C1.Win.C1Input.C1NumericEdit c1TotalFuel;
		private System.Windows.Forms.TextBox txtWarranty_CompName;
		private C1.Win.C1Input.C1NumericEdit c1Supp_Above;
		private System.Windows.Forms.Label lblSupp_Above;
		private C1.Win.C1Input.C1NumericEdit c1Supp_Below;
		private System.Windows.Forms.Label lblSupp_Below;
		private C1.Win.C1Input.C1NumericEdit c1Supp_Breakoff;
		private System.Windows.Forms.Label lblSupp_Breakoff;
		private System.Windows.Forms.ComboBox cmbShop_PercentMethod;
		private System.Windows.Forms.Button cmdExtraTaxInfo;
		private System.Windows.Forms.TextBox txtCustomerPO;
		private System.Windows.Forms.TextBox txtServiceQuote;
		private System.Windows.Forms.Label lblRODisclaimer;
		private System.Windows.Forms.ComboBox cmbRODisclaimer;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private Settings mySettings;

		private EBisLib.Records.WO.Overview myOv;
		private System.Windows.Forms.GroupBox grpWarranty;
		private System.Windows.Forms.CheckBox chkPartsOSR;
		private System.Windows.Forms.Label label18;
		private C1.Win.C1Input.C1NumericEdit c1Overtime;
		private System.Windows.Forms.Label label15;
		private C1.Win.C1Input.C1NumericEdit c1MinHours;
		private System.Windows.Forms.Button cmdLogBookValues;
		private System.Windows.Forms.TextBox txtDeposits;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button cmdDeposits;
		private C1.Win.C1Input.C1NumericEdit c1DepositAmount;
		private System.Windows.Forms.Label label35;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.CheckBox chkLaborOSR;
		private BriroVia.MultiUse.Tax taxWarr;
		private System.Windows.Forms.Button cmdWarrUpdate;
		private System.Windows.Forms.TextBox txtWarrContact;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Button cmdResetBillto;
		private System.Windows.Forms.GroupBox grpResetBillTo;
		private System.Windows.Forms.Label label38;
		private System.Windows.Forms.GroupBox grpDeposits;
		private System.Windows.Forms.Label label39;
		private System.Windows.Forms.ComboBox cmbType;
		private System.Windows.Forms.Button cmdClearIntegration;
		private System.Windows.Forms.Button cmdResetEstRate;
		private System.Windows.Forms.Button cmdMark_OSRParts;
		private System.Windows.Forms.Button cmdMark_ShopParts;
		private System.Windows.Forms.Button cmdMark_OSRLabor;
		private System.Windows.Forms.Button cmdMark_ShopLabor;
		private System.Windows.Forms.GroupBox grpVerifyTax;
		private System.Windows.Forms.TabPage tbOnline;
		private System.Windows.Forms.Label label40;
		private System.Windows.Forms.Label label41;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label42;
		private System.Windows.Forms.Label label43;
		private System.Windows.Forms.TextBox txtOnline_User;
		private System.Windows.Forms.TextBox txtOnline_Password;
		private C1.Win.C1Input.C1DateEdit c1Online_DateSent;
		private C1.Win.C1Input.C1DateEdit c1Online_DateReceived;
		private System.Windows.Forms.Label label44;
		private System.Windows.Forms.TextBox txtOnline_IP;
		private System.Windows.Forms.Button cmdOnline_Send;
		private System.Windows.Forms.Button cmdOnline_Receive;
		private C1.Win.C1Input.C1NumericEdit c1SpecialRateHr;
		private System.Windows.Forms.CheckBox chkUseSpecialRateHr;
		private System.Windows.Forms.Label lblContractRates;
		private EBisLib.Records.WO.Warranty_ForWO myWarr;
		private System.Windows.Forms.Button cmdResetOnlineInfo;
		private C1.Win.C1Command.C1ContextMenu c1ContextMenu1;
		private C1.Win.C1Command.C1CommandHolder c1CommandHolder1;
		private C1.Win.C1Command.C1CommandLink c1CommandLink2;
		private C1.Win.C1Command.C1Command c1ClearAllSent;
		private C1.Win.C1Command.C1CommandLink c1CommandLink3;
		private C1.Win.C1Command.C1Command c1ClearAsReceived;
		private System.Windows.Forms.CheckBox chkTax_ShipInOSR;
		private System.Windows.Forms.CheckBox chkTax_ShipOutOSR;
		private System.Windows.Forms.CheckBox chkNoGplains;
		private C1.Win.C1Input.C1DateEdit c1DueDate;
		private System.Windows.Forms.Label label45;
		private System.Windows.Forms.ComboBox cmbCurrency;
		private System.Windows.Forms.Label label5;
		private C1.Win.C1List.C1Combo c1DepartMiscCharges;
		private System.Windows.Forms.Label lblDepartForMisc;
		private System.Windows.Forms.Panel groupBox13;
		private System.Windows.Forms.Label label47;
		private System.Windows.Forms.GroupBox groupBox9;
		private System.Windows.Forms.Panel groupBox14;
		private System.Windows.Forms.GroupBox groupBox12;
		private System.Windows.Forms.Label label48;
		private System.Windows.Forms.GroupBox groupBox15;
		private bool mflgLoading;

		#region " Public Events "
		public event GeneralDelegate Updated_BillTo;
		public event GeneralDelegate Updated_PartsTaxable;
		public event GeneralDelegate Updated_OSRTaxableInfo;
		public event GeneralDelegate Updated_ShopLaborTaxable;
		public event GeneralDelegate StartUpload_OwnerAuthInfo;
		#endregion
		private System.Windows.Forms.Label lblTechMin;
		private C1.Win.C1Input.C1NumericEdit c1TechMin;
		private C1.Win.C1FlexGrid.C1FlexGrid c1WarrantyList;
		private System.Windows.Forms.Button cmdSetItemsDepartment;

		private bool SEND_WARRANTY;
		private System.Windows.Forms.CheckBox chkNoChargeShipping;
		private System.Windows.Forms.Label label49;
		private System.Windows.Forms.Label lblSave_Misc;
		private System.Windows.Forms.Label lblUseStored_Misc;
		private System.Windows.Forms.CheckBox chkInternal;
		private C1.Win.C1List.C1Combo c1LeadTech;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.TextBox txtStatusNotes;
		private System.Windows.Forms.Label label22;
		private C1.Win.C1List.C1Combo c1SalesRep;
		private System.Windows.Forms.Label label46;
		private System.Windows.Forms.ComboBox cmbACTimes;
		private System.Windows.Forms.Label label33;
		private System.Windows.Forms.Label label36;
		private System.Windows.Forms.TextBox txtAccountingInvoice;
		private System.Windows.Forms.Label label37;
		private C1.Win.C1Input.C1NumericEdit c1Disc_Labor_Flat;
		private System.Windows.Forms.Label label50;
		private C1.Win.C1Input.C1NumericEdit c1Disc_Parts_Flat;
		private System.Windows.Forms.Label label51;
		private C1.Win.C1Input.C1NumericEdit c1AddHrsInspect;
		private System.Windows.Forms.Label lblHistory;
		private C1.Win.C1List.C1Combo c1CurrencyOverride;
		private bool was_InternalBillingAtLoad;

		public Options(Settings settings, EBisLib.Records.WO.Overview ov, bool EnableWarrantySend)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			c1RateHour.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.Strict;
			c1Disc_Labor_Flat.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.Strict;
			c1Disc_Parts_Flat.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.Strict;
			c1PartsDiscount.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.Strict;
			c1DateCreated.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.Strict;
			c1LaborDiscount.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.Strict;
			c1MiscCharges.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.Strict;
			c1TireDisposal.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.Strict;
			c1PilotServices.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.Strict;
			c1TaxCredit.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.Strict;
			c1ShopSupplies.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.Strict;
			c1Fuel_Gallons.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.Strict;
			c1PriceGallon.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.Strict;
			c1EPA.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.Strict;
			c1OilAnalysis.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.Strict;
			c1Warr_PartOverCost.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.Strict;
			c1Warr_LaborRate.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.Strict;
			c1DateCompleted.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.Strict;
			c1TotalFuel.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.Strict;
			c1Supp_Above.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.Strict;
			c1Supp_Below.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.Strict;
			c1Supp_Breakoff.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.Strict;
			c1TireAmountEach.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.Strict;
			c1DepositAmount.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.Strict;
			c1MinHours.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.Strict;
			c1Overtime.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.Strict;
			c1AddHrsInspect.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.Strict;
			c1Online_DateSent.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.Strict;
			c1Online_DateReceived.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.Strict;
			c1SpecialRateHr.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.Strict;
			c1DueDate.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.Strict;
			c1TechMin.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.Strict;

			#region " Have to fix page order "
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

			if (Options_All.WO__TrackDiscrepCactionChanges(mySettings.dbString) == true) {
				if (mySettings.UseBlueLinks == true) this.lblHistory.ForeColor = Color.Blue;
				this.lblHistory.Visible = true;
			}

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
			if (this.myOv.Is_RepairOrder == false) {
				this.cmdLogBookValues.Enabled = true;
			}
			myWarr = new Warranty_ForWO(mySettings.dbString, mySettings.strUserName);
			myWarr.Loaded_Record += new EBisLib.Records.LoadedRecord(this.LoadWarrantyInfoToScreen);

			SetCurrency();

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
			myPers = CalvaTia.Records.BaseRecord.Security_Get_Info(mySettings.dbString, "Users", "username", mySettings.strUserName, new string[] { "woro_edit_acct_invoice_num" });
			if (myPers[0] == false) this.txtAccountingInvoice.ReadOnly = true;
			if (Users.Has_DataAdminAccess(mySettings.dbString, mySettings.strUserName) == false) this.cmdClearIntegration.Enabled = false;

			myErr = Options_All.Get_EPAChargeRename(mySettings.dbString);
			if (myErr != "") {
				myErr = TextFuncs.Left(myErr, 12);
				chkTax_EPA.Text = myErr;
				this.groupBox3.Text = myErr;
				chkEPA.Text = myErr;
			}

			#region " Setup 4 Motorcycle "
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
