using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

using C1.Win.C1Input;
using C1.Win.C1List;
using C1.Win.C1FlexGrid;
using C1.Win.C1Command;

using EBisLib;

namespace RensaTra.WO
{
	public partial class Options : Form
	{
		#region Vars...
		private System.Windows.Forms.Button cmdWarrUpdate;
		private System.Windows.Forms.Button cmdResetOnlineInfo;
		private System.Windows.Forms.Button cmdSetItemsDepartment;
		private System.Windows.Forms.Label lblDepartForMisc;
		private System.Windows.Forms.Label label45;
		private C1.Win.C1Input.C1DateEdit c1DueDate;
		private System.Windows.Forms.Label label18;
		private C1.Win.C1Input.C1NumericEdit c1Overtime;
		private System.Windows.Forms.Label label15;
		private C1.Win.C1Input.C1NumericEdit c1MinHours;
		private System.Windows.Forms.Label label21;
		private C1.Win.C1List.C1Combo c1LeadTech;
		private System.Windows.Forms.Label label33;
		private C1.Win.C1List.C1Combo c1SalesRep;
		private System.Windows.Forms.Label label46;
		private System.Windows.Forms.ComboBox cmbRODisclaimer;
		private System.Windows.Forms.Label lblRODisclaimer;
		private C1.Win.C1List.C1Combo c1Terms;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox txtWarranty_CompName;
        private System.Windows.Forms.Panel groupBox13;
		private System.Windows.Forms.GroupBox groupBox9;
		private System.Windows.Forms.Label label47;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.ComboBox cmbWarr_PartPricing;
		private C1.Win.C1Input.C1NumericEdit c1Warr_PartOverCost;
		private System.Windows.Forms.Panel groupBox14;
		private System.Windows.Forms.GroupBox groupBox12;
		private System.Windows.Forms.Label label48;
		private System.Windows.Forms.CheckBox chkWarr_UseLaborRate;
		private System.Windows.Forms.Label label32;
		private C1.Win.C1Input.C1NumericEdit c1Warr_LaborRate;

        private System.Windows.Forms.TextBox txtWarrContact;
		private System.Windows.Forms.CheckBox chkTax_Cust;
		private System.Windows.Forms.ComboBox cmbCurrency;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Button cmdClearIntegration;
		private System.Windows.Forms.CheckBox chkNoGplains;
		private System.Windows.Forms.ComboBox cmbType;
		private System.Windows.Forms.Label label39;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label lblSave_Misc;
		private System.Windows.Forms.Label lblUseStored_Misc;
		private System.Windows.Forms.GroupBox groupBox15;
		private C1.Win.C1List.C1Combo c1DepartMiscCharges;
		private System.Windows.Forms.Button cmdExtraTaxInfo;
		private System.Windows.Forms.TextBox txtServiceQuote;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtCustomerPO;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label28;
		private C1.Win.C1Input.C1NumericEdit c1OilAnalysis;
		private System.Windows.Forms.CheckBox chkOil;
		private System.Windows.Forms.CheckBox chkOil_Twin;
		private System.Windows.Forms.Label label26;
		private C1.Win.C1Input.C1NumericEdit c1TireAmountEach;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Label label12;
		private C1.Win.C1Input.C1NumericEdit c1TireDisposal;
		private System.Windows.Forms.CheckBox chkTireDisposal;
		private System.Windows.Forms.Label label13;
		private C1.Win.C1Input.C1NumericEdit c1PilotServices;
		private System.Windows.Forms.CheckBox chkPilotServices;
		private System.Windows.Forms.Label label11;
		private C1.Win.C1Input.C1NumericEdit c1MiscCharges;
		private System.Windows.Forms.CheckBox chkMiscCharges;
		private System.Windows.Forms.Label label27;
		private C1.Win.C1Input.C1NumericEdit c1EPA;
		private System.Windows.Forms.CheckBox chkEPA_Twin;
		private System.Windows.Forms.CheckBox chkEPA;
		private System.Windows.Forms.Label label25;
		private C1.Win.C1Input.C1NumericEdit c1TotalFuel;
		private System.Windows.Forms.Label label24;
		private C1.Win.C1Input.C1NumericEdit c1Fuel_Gallons;
		private System.Windows.Forms.Label lblPriceGall;
		private C1.Win.C1Input.C1NumericEdit c1PriceGallon;
		private System.Windows.Forms.Label lblGall;
		private System.Windows.Forms.CheckBox chkFuel;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.TextBox txtStatusNotes;
		private System.Windows.Forms.ComboBox cmbSupplies_Method;
		private C1.Win.C1Input.C1NumericEdit c1Supp_Above;
		private System.Windows.Forms.Label lblSupp_Above;
		private C1.Win.C1Input.C1NumericEdit c1Supp_Below;
		private System.Windows.Forms.Label lblSupp_Below;
		private C1.Win.C1Input.C1NumericEdit c1Supp_Breakoff;
		private System.Windows.Forms.Label lblSupp_Breakoff;
		private System.Windows.Forms.ComboBox cmbShop_PercentMethod;
		private System.Windows.Forms.Label lblShopPercentage;
		private System.Windows.Forms.Label lblShopSupplies;
		private C1.Win.C1Input.C1NumericEdit c1ShopSupplies;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.CheckBox chkShopSupplies;
		private System.Windows.Forms.Label label14;
		private C1.Win.C1Input.C1NumericEdit c1TaxCredit;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tbBilling;
		private System.Windows.Forms.TabPage tbMiscCharges;
		private System.Windows.Forms.TabPage tbTax;
		private System.Windows.Forms.TabPage tbPricing;
		#endregion
		private System.Windows.Forms.TabPage tbInfo;
		private System.Windows.Forms.Label lblTechMin;
		private System.Windows.Forms.Label lblContractRates;
		private C1.Win.C1Input.C1NumericEdit c1SpecialRateHr;
		private System.Windows.Forms.CheckBox chkUseSpecialRateHr;
		private System.Windows.Forms.ComboBox cmbACRates;
		private System.Windows.Forms.Label lblRateHour;
		private C1.Win.C1Input.C1NumericEdit c1RateHour;
		private System.Windows.Forms.Label lblACRates;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.ComboBox cmbBillMethod;
		private System.Windows.Forms.Label label49;
		private C1.Win.C1List.C1Combo c1CurrencyOverride;
		private System.Windows.Forms.GroupBox grpBillingInfo;
		private C1.Win.C1Input.C1NumericEdit c1TechMin;
		private System.Windows.Forms.GroupBox grpTaxedItems;
		private System.Windows.Forms.TabPage tbWarranty;
		private System.Windows.Forms.GroupBox grpWarranty;
		private C1.Win.C1FlexGrid.C1FlexGrid c1WarrantyList;
		private BriroVia.MultiUse.Tax taxWarr;
        private System.Windows.Forms.TextBox txtMiscCharges;
        private System.Windows.Forms.GroupBox groupBox11;
		private System.Windows.Forms.GroupBox groupBox10;
		private System.Windows.Forms.GroupBox groupBox8;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.CheckBox chkWarr_PayLabor;
		private System.Windows.Forms.CheckBox chkWarr_PayParts;
		private System.Windows.Forms.CheckBox chkWarr_PayShipping;
		private System.Windows.Forms.CheckBox chkWarr_Taxable;
		private System.Windows.Forms.CheckBox chkTax_Oil;
		private System.Windows.Forms.CheckBox chkTax_Pilot;
		private System.Windows.Forms.CheckBox chkTax_Misc;
		private System.Windows.Forms.CheckBox chkTax_EPA;
		private System.Windows.Forms.CheckBox chkTax_ShipIn;
		private System.Windows.Forms.CheckBox chkTax_ShipOut;
		private System.Windows.Forms.CheckBox chkTax_Parts;
		private System.Windows.Forms.GroupBox grpResetBillTo;
		private System.Windows.Forms.Label label38;
		private System.Windows.Forms.Button cmdResetBillto;
		private System.Windows.Forms.ComboBox cmbDefaultCustomer;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.GroupBox grpLaborDiscount;
		private C1.Win.C1Input.C1NumericEdit c1Disc_Labor_Flat;
		private System.Windows.Forms.Label label9;
		private C1.Win.C1Input.C1NumericEdit c1LaborDiscount;
		private System.Windows.Forms.CheckBox chkLaborDiscount;
		private System.Windows.Forms.GroupBox grpPartsDiscount;
		private System.Windows.Forms.Label label50;
		private C1.Win.C1Input.C1NumericEdit c1Disc_Parts_Flat;
		private System.Windows.Forms.CheckBox chkNoMarkup;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.CheckBox chkDiscountOverCost;
		private C1.Win.C1Input.C1NumericEdit c1PartsDiscount;
		private System.Windows.Forms.CheckBox chkUsePartsDiscount;
		private System.Windows.Forms.CheckBox chkUseDealerPrices;
		private System.Windows.Forms.TabPage tbOnline;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label42;
		private C1.Win.C1Input.C1DateEdit c1Online_DateReceived;
		private System.Windows.Forms.Label label43;
		private System.Windows.Forms.TextBox txtOnline_IP;
		private System.Windows.Forms.Label label44;
		private System.Windows.Forms.Label label41;
		private System.Windows.Forms.TextBox txtOnline_Password;
		private System.Windows.Forms.Label label40;
		private System.Windows.Forms.TextBox txtOnline_User;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label7;
		private C1.Win.C1Input.C1DateEdit c1DateCompleted;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox txtAccountingInvoice;
		private System.Windows.Forms.Label label36;
		private System.Windows.Forms.ComboBox cmbACTimes;
		private C1.Win.C1Input.C1DateEdit c1DateCreated;
		private System.Windows.Forms.Button cmdOnline_Receive;
		private System.Windows.Forms.Button cmdOnline_Send;
		private System.Windows.Forms.CheckBox chkNoChargeShipping;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox txtDeposits;
		private System.Windows.Forms.Button cmdDeposits;
		private C1.Win.C1Command.C1ContextMenu c1ContextMenu1;
		private C1.Win.C1Command.C1CommandLink c1CommandLink2;
		private C1.Win.C1Command.C1Command c1ClearAllSent;
		private C1.Win.C1Command.C1CommandLink c1CommandLink3;
		private C1.Win.C1Command.C1Command c1ClearAsReceived;
		private C1.Win.C1Command.C1CommandHolder c1CommandHolder1;
		private System.Windows.Forms.Label label35;
		private C1.Win.C1Input.C1NumericEdit c1DepositAmount;
		private System.Windows.Forms.CheckBox chkInternal;
		private System.Windows.Forms.CheckBox chkTax_CoresCredit;
		private System.Windows.Forms.CheckBox chkTax_Cores;
		private System.Windows.Forms.CheckBox chkTax_ShipInOSR;
		private System.Windows.Forms.CheckBox chkTax_ShipOutOSR;
		private System.Windows.Forms.CheckBox chkLaborOSR;
		private System.Windows.Forms.CheckBox chkPartsOSR;
		private System.Windows.Forms.CheckBox chkTax_Tire;
		private System.Windows.Forms.CheckBox chkTax_Fuel;
		private System.Windows.Forms.CheckBox chkTax_Supplies;
		private System.Windows.Forms.CheckBox chkTax_Labor;
		private System.Windows.Forms.Button cmdMark_ShopLabor;
		private System.Windows.Forms.Button cmdMark_OSRLabor;
		private System.Windows.Forms.Button cmdMark_OSRParts;
		private System.Windows.Forms.Button cmdMark_ShopParts;
		private BriroVia.MultiUse.Tax tax1;
		private System.Windows.Forms.CheckBox chkTaxable;
		private System.Windows.Forms.GroupBox grpVerifyTax;
		private System.Windows.Forms.GroupBox grpDeposits;
		private System.Windows.Forms.Label label51;
		private C1.Win.C1Input.C1NumericEdit c1AddHrsInspect;
		private System.Windows.Forms.Label lblHistory;
		private System.Windows.Forms.Button cmdLogBookValues;
		private System.Windows.Forms.Button cmdResetEstRate;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.Label label37;
		private System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.CheckBox chkTaxCredit;
		private C1.Win.C1Input.C1DateEdit c1Online_DateSent;

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Options));
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tbInfo = new System.Windows.Forms.TabPage();
			this.label51 = new System.Windows.Forms.Label();
			this.c1AddHrsInspect = new C1.Win.C1Input.C1NumericEdit();
			this.label36 = new System.Windows.Forms.Label();
			this.txtAccountingInvoice = new System.Windows.Forms.TextBox();
			this.cmbACTimes = new System.Windows.Forms.ComboBox();
			this.label33 = new System.Windows.Forms.Label();
			this.c1SalesRep = new C1.Win.C1List.C1Combo();
			this.label46 = new System.Windows.Forms.Label();
			this.txtStatusNotes = new System.Windows.Forms.TextBox();
			this.label22 = new System.Windows.Forms.Label();
			this.c1LeadTech = new C1.Win.C1List.C1Combo();
			this.label21 = new System.Windows.Forms.Label();
			this.label45 = new System.Windows.Forms.Label();
			this.c1DueDate = new C1.Win.C1Input.C1DateEdit();
			this.label18 = new System.Windows.Forms.Label();
			this.c1Overtime = new C1.Win.C1Input.C1NumericEdit();
			this.label15 = new System.Windows.Forms.Label();
			this.c1MinHours = new C1.Win.C1Input.C1NumericEdit();
			this.cmdLogBookValues = new System.Windows.Forms.Button();
			this.grpDeposits = new System.Windows.Forms.GroupBox();
			this.txtDeposits = new System.Windows.Forms.TextBox();
			this.cmdDeposits = new System.Windows.Forms.Button();
			this.label3 = new System.Windows.Forms.Label();
			this.label35 = new System.Windows.Forms.Label();
			this.c1DepositAmount = new C1.Win.C1Input.C1NumericEdit();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.c1DateCreated = new C1.Win.C1Input.C1DateEdit();
			this.label7 = new System.Windows.Forms.Label();
			this.c1DateCompleted = new C1.Win.C1Input.C1DateEdit();
			this.label8 = new System.Windows.Forms.Label();
			this.cmbRODisclaimer = new System.Windows.Forms.ComboBox();
			this.lblRODisclaimer = new System.Windows.Forms.Label();
			this.c1Terms = new C1.Win.C1List.C1Combo();
			this.label1 = new System.Windows.Forms.Label();
			this.txtServiceQuote = new System.Windows.Forms.TextBox();
			this.label17 = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.txtCustomerPO = new System.Windows.Forms.TextBox();
			this.tbBilling = new System.Windows.Forms.TabPage();
			this.label49 = new System.Windows.Forms.Label();
			this.c1CurrencyOverride = new C1.Win.C1List.C1Combo();
			this.cmdSetItemsDepartment = new System.Windows.Forms.Button();
			this.groupBox15 = new System.Windows.Forms.GroupBox();
			this.lblDepartForMisc = new System.Windows.Forms.Label();
			this.c1DepartMiscCharges = new C1.Win.C1List.C1Combo();
			this.label39 = new System.Windows.Forms.Label();
			this.cmbType = new System.Windows.Forms.ComboBox();
			this.chkNoGplains = new System.Windows.Forms.CheckBox();
			this.cmdClearIntegration = new System.Windows.Forms.Button();
			this.cmdResetEstRate = new System.Windows.Forms.Button();
			this.grpResetBillTo = new System.Windows.Forms.GroupBox();
			this.label38 = new System.Windows.Forms.Label();
			this.cmdResetBillto = new System.Windows.Forms.Button();
			this.cmbDefaultCustomer = new System.Windows.Forms.ComboBox();
			this.label10 = new System.Windows.Forms.Label();
			this.grpBillingInfo = new System.Windows.Forms.GroupBox();
			this.c1TechMin = new C1.Win.C1Input.C1NumericEdit();
			this.lblTechMin = new System.Windows.Forms.Label();
			this.lblContractRates = new System.Windows.Forms.Label();
			this.c1SpecialRateHr = new C1.Win.C1Input.C1NumericEdit();
			this.chkUseSpecialRateHr = new System.Windows.Forms.CheckBox();
			this.cmbACRates = new System.Windows.Forms.ComboBox();
			this.lblRateHour = new System.Windows.Forms.Label();
			this.c1RateHour = new C1.Win.C1Input.C1NumericEdit();
			this.lblACRates = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.cmbBillMethod = new System.Windows.Forms.ComboBox();
			this.tbTax = new System.Windows.Forms.TabPage();
			this.grpVerifyTax = new System.Windows.Forms.GroupBox();
			this.cmdMark_ShopLabor = new System.Windows.Forms.Button();
			this.cmdMark_OSRLabor = new System.Windows.Forms.Button();
			this.cmdMark_OSRParts = new System.Windows.Forms.Button();
			this.cmdMark_ShopParts = new System.Windows.Forms.Button();
			this.cmdExtraTaxInfo = new System.Windows.Forms.Button();
			this.grpTaxedItems = new System.Windows.Forms.GroupBox();
			this.chkTax_ShipInOSR = new System.Windows.Forms.CheckBox();
			this.chkTax_ShipOutOSR = new System.Windows.Forms.CheckBox();
			this.chkLaborOSR = new System.Windows.Forms.CheckBox();
			this.chkPartsOSR = new System.Windows.Forms.CheckBox();
			this.chkTax_Tire = new System.Windows.Forms.CheckBox();
			this.chkTax_Fuel = new System.Windows.Forms.CheckBox();
			this.chkTax_Supplies = new System.Windows.Forms.CheckBox();
			this.chkTax_Pilot = new System.Windows.Forms.CheckBox();
			this.chkTax_Oil = new System.Windows.Forms.CheckBox();
			this.chkTax_Labor = new System.Windows.Forms.CheckBox();
			this.chkTax_CoresCredit = new System.Windows.Forms.CheckBox();
			this.chkTax_Cores = new System.Windows.Forms.CheckBox();
			this.chkTax_Misc = new System.Windows.Forms.CheckBox();
			this.chkTax_EPA = new System.Windows.Forms.CheckBox();
			this.chkTax_ShipIn = new System.Windows.Forms.CheckBox();
			this.chkTax_ShipOut = new System.Windows.Forms.CheckBox();
			this.chkTax_Parts = new System.Windows.Forms.CheckBox();
			this.chkTaxable = new System.Windows.Forms.CheckBox();
			this.tax1 = new BriroVia.MultiUse.Tax();
			this.tbWarranty = new System.Windows.Forms.TabPage();
			this.grpWarranty = new System.Windows.Forms.GroupBox();
			this.taxWarr = new BriroVia.MultiUse.Tax();
			this.label19 = new System.Windows.Forms.Label();
			this.txtWarrContact = new System.Windows.Forms.TextBox();
			this.label34 = new System.Windows.Forms.Label();
			this.txtWarranty_CompName = new System.Windows.Forms.TextBox();
			this.chkWarr_PayLabor = new System.Windows.Forms.CheckBox();
			this.chkWarr_PayParts = new System.Windows.Forms.CheckBox();
			this.chkWarr_PayShipping = new System.Windows.Forms.CheckBox();
			this.chkWarr_Taxable = new System.Windows.Forms.CheckBox();
			this.chkTax_Cust = new System.Windows.Forms.CheckBox();
			this.groupBox13 = new System.Windows.Forms.Panel();
			this.groupBox9 = new System.Windows.Forms.GroupBox();
			this.label47 = new System.Windows.Forms.Label();
			this.label30 = new System.Windows.Forms.Label();
			this.label31 = new System.Windows.Forms.Label();
			this.cmbWarr_PartPricing = new System.Windows.Forms.ComboBox();
			this.c1Warr_PartOverCost = new C1.Win.C1Input.C1NumericEdit();
			this.groupBox14 = new System.Windows.Forms.Panel();
			this.groupBox12 = new System.Windows.Forms.GroupBox();
			this.label48 = new System.Windows.Forms.Label();
			this.chkWarr_UseLaborRate = new System.Windows.Forms.CheckBox();
			this.label32 = new System.Windows.Forms.Label();
			this.c1Warr_LaborRate = new C1.Win.C1Input.C1NumericEdit();
			this.cmdWarrUpdate = new System.Windows.Forms.Button();
			this.cmdResetOnlineInfo = new System.Windows.Forms.Button();
			this.cmbCurrency = new System.Windows.Forms.ComboBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label29 = new System.Windows.Forms.Label();
			this.c1WarrantyList = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.tbMiscCharges = new System.Windows.Forms.TabPage();
			this.lblSave_Misc = new System.Windows.Forms.Label();
			this.lblUseStored_Misc = new System.Windows.Forms.Label();
			this.groupBox11 = new System.Windows.Forms.GroupBox();
			this.label28 = new System.Windows.Forms.Label();
			this.c1OilAnalysis = new C1.Win.C1Input.C1NumericEdit();
			this.chkOil = new System.Windows.Forms.CheckBox();
			this.chkOil_Twin = new System.Windows.Forms.CheckBox();
			this.groupBox10 = new System.Windows.Forms.GroupBox();
			this.label25 = new System.Windows.Forms.Label();
			this.c1TotalFuel = new C1.Win.C1Input.C1NumericEdit();
			this.label24 = new System.Windows.Forms.Label();
			this.label23 = new System.Windows.Forms.Label();
			this.c1Fuel_Gallons = new C1.Win.C1Input.C1NumericEdit();
			this.lblPriceGall = new System.Windows.Forms.Label();
			this.c1PriceGallon = new C1.Win.C1Input.C1NumericEdit();
			this.lblGall = new System.Windows.Forms.Label();
			this.chkFuel = new System.Windows.Forms.CheckBox();
			this.groupBox8 = new System.Windows.Forms.GroupBox();
			this.cmbSupplies_Method = new System.Windows.Forms.ComboBox();
			this.c1Supp_Above = new C1.Win.C1Input.C1NumericEdit();
			this.lblSupp_Above = new System.Windows.Forms.Label();
			this.c1Supp_Below = new C1.Win.C1Input.C1NumericEdit();
			this.lblSupp_Below = new System.Windows.Forms.Label();
			this.c1Supp_Breakoff = new C1.Win.C1Input.C1NumericEdit();
			this.lblSupp_Breakoff = new System.Windows.Forms.Label();
			this.cmbShop_PercentMethod = new System.Windows.Forms.ComboBox();
			this.lblShopPercentage = new System.Windows.Forms.Label();
			this.lblShopSupplies = new System.Windows.Forms.Label();
			this.c1ShopSupplies = new C1.Win.C1Input.C1NumericEdit();
			this.label16 = new System.Windows.Forms.Label();
			this.chkShopSupplies = new System.Windows.Forms.CheckBox();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.label14 = new System.Windows.Forms.Label();
			this.c1TaxCredit = new C1.Win.C1Input.C1NumericEdit();
			this.chkTaxCredit = new System.Windows.Forms.CheckBox();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.label13 = new System.Windows.Forms.Label();
			this.c1PilotServices = new C1.Win.C1Input.C1NumericEdit();
			this.chkPilotServices = new System.Windows.Forms.CheckBox();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.label26 = new System.Windows.Forms.Label();
			this.c1TireAmountEach = new C1.Win.C1Input.C1NumericEdit();
			this.label12 = new System.Windows.Forms.Label();
			this.c1TireDisposal = new C1.Win.C1Input.C1NumericEdit();
			this.chkTireDisposal = new System.Windows.Forms.CheckBox();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.label11 = new System.Windows.Forms.Label();
			this.c1MiscCharges = new C1.Win.C1Input.C1NumericEdit();
			this.chkMiscCharges = new System.Windows.Forms.CheckBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.label27 = new System.Windows.Forms.Label();
			this.c1EPA = new C1.Win.C1Input.C1NumericEdit();
			this.chkEPA_Twin = new System.Windows.Forms.CheckBox();
			this.chkEPA = new System.Windows.Forms.CheckBox();
			this.label2 = new System.Windows.Forms.Label();
			this.txtMiscCharges = new System.Windows.Forms.TextBox();
			this.tbPricing = new System.Windows.Forms.TabPage();
			this.chkInternal = new System.Windows.Forms.CheckBox();
			this.chkNoChargeShipping = new System.Windows.Forms.CheckBox();
			this.grpLaborDiscount = new System.Windows.Forms.GroupBox();
			this.label37 = new System.Windows.Forms.Label();
			this.c1Disc_Labor_Flat = new C1.Win.C1Input.C1NumericEdit();
			this.label9 = new System.Windows.Forms.Label();
			this.c1LaborDiscount = new C1.Win.C1Input.C1NumericEdit();
			this.chkLaborDiscount = new System.Windows.Forms.CheckBox();
			this.grpPartsDiscount = new System.Windows.Forms.GroupBox();
			this.label50 = new System.Windows.Forms.Label();
			this.c1Disc_Parts_Flat = new C1.Win.C1Input.C1NumericEdit();
			this.chkNoMarkup = new System.Windows.Forms.CheckBox();
			this.label6 = new System.Windows.Forms.Label();
			this.chkDiscountOverCost = new System.Windows.Forms.CheckBox();
			this.c1PartsDiscount = new C1.Win.C1Input.C1NumericEdit();
			this.chkUsePartsDiscount = new System.Windows.Forms.CheckBox();
			this.chkUseDealerPrices = new System.Windows.Forms.CheckBox();
			this.tbOnline = new System.Windows.Forms.TabPage();
			this.cmdOnline_Receive = new System.Windows.Forms.Button();
			this.cmdOnline_Send = new System.Windows.Forms.Button();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.c1Online_DateSent = new C1.Win.C1Input.C1DateEdit();
			this.label42 = new System.Windows.Forms.Label();
			this.c1Online_DateReceived = new C1.Win.C1Input.C1DateEdit();
			this.label43 = new System.Windows.Forms.Label();
			this.txtOnline_IP = new System.Windows.Forms.TextBox();
			this.label44 = new System.Windows.Forms.Label();
			this.label41 = new System.Windows.Forms.Label();
			this.txtOnline_Password = new System.Windows.Forms.TextBox();
			this.label40 = new System.Windows.Forms.Label();
			this.txtOnline_User = new System.Windows.Forms.TextBox();
			this.c1ContextMenu1 = new C1.Win.C1Command.C1ContextMenu();
			this.c1CommandLink2 = new C1.Win.C1Command.C1CommandLink();
			this.c1ClearAllSent = new C1.Win.C1Command.C1Command();
			this.c1CommandLink3 = new C1.Win.C1Command.C1CommandLink();
			this.c1ClearAsReceived = new C1.Win.C1Command.C1Command();
			this.c1CommandHolder1 = new C1.Win.C1Command.C1CommandHolder();
			this.lblHistory = new System.Windows.Forms.Label();
			this.tabControl1.SuspendLayout();
			this.tbInfo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1AddHrsInspect)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1SalesRep)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1LeadTech)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1DueDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Overtime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1MinHours)).BeginInit();
			this.grpDeposits.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1DepositAmount)).BeginInit();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1DateCreated)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1DateCompleted)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Terms)).BeginInit();
			this.tbBilling.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1CurrencyOverride)).BeginInit();
			this.groupBox15.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1DepartMiscCharges)).BeginInit();
			this.grpResetBillTo.SuspendLayout();
			this.grpBillingInfo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1TechMin)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1SpecialRateHr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1RateHour)).BeginInit();
			this.tbTax.SuspendLayout();
			this.grpVerifyTax.SuspendLayout();
			this.grpTaxedItems.SuspendLayout();
			this.tbWarranty.SuspendLayout();
			this.grpWarranty.SuspendLayout();
			this.groupBox13.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1Warr_PartOverCost)).BeginInit();
			this.groupBox14.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1Warr_LaborRate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1WarrantyList)).BeginInit();
			this.tbMiscCharges.SuspendLayout();
			this.groupBox11.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1OilAnalysis)).BeginInit();
			this.groupBox10.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1TotalFuel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Fuel_Gallons)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1PriceGallon)).BeginInit();
			this.groupBox8.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1Supp_Above)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Supp_Below)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Supp_Breakoff)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1ShopSupplies)).BeginInit();
			this.groupBox7.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1TaxCredit)).BeginInit();
			this.groupBox6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1PilotServices)).BeginInit();
			this.groupBox5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1TireAmountEach)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1TireDisposal)).BeginInit();
			this.groupBox4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1MiscCharges)).BeginInit();
			this.groupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1EPA)).BeginInit();
			this.tbPricing.SuspendLayout();
			this.grpLaborDiscount.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1Disc_Labor_Flat)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1LaborDiscount)).BeginInit();
			this.grpPartsDiscount.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1Disc_Parts_Flat)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1PartsDiscount)).BeginInit();
			this.tbOnline.SuspendLayout();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1Online_DateSent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Online_DateReceived)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1CommandHolder1)).BeginInit();
			this.SuspendLayout();
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tbInfo);
			this.tabControl1.Controls.Add(this.tbBilling);
			this.tabControl1.Controls.Add(this.tbTax);
			this.tabControl1.Controls.Add(this.tbWarranty);
			this.tabControl1.Controls.Add(this.tbMiscCharges);
			this.tabControl1.Controls.Add(this.tbPricing);
			this.tabControl1.Controls.Add(this.tbOnline);
			this.tabControl1.Location = new System.Drawing.Point(12, 12);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(528, 501);
			this.tabControl1.TabIndex = 0;
			// 
			// tbInfo
			// 
			this.tbInfo.Controls.Add(this.lblHistory);
			this.tbInfo.Controls.Add(this.label51);
			this.tbInfo.Controls.Add(this.c1AddHrsInspect);
			this.tbInfo.Controls.Add(this.label36);
			this.tbInfo.Controls.Add(this.txtAccountingInvoice);
			this.tbInfo.Controls.Add(this.cmbACTimes);
			this.tbInfo.Controls.Add(this.label33);
			this.tbInfo.Controls.Add(this.c1SalesRep);
			this.tbInfo.Controls.Add(this.label46);
			this.tbInfo.Controls.Add(this.txtStatusNotes);
			this.tbInfo.Controls.Add(this.label22);
			this.tbInfo.Controls.Add(this.c1LeadTech);
			this.tbInfo.Controls.Add(this.label21);
			this.tbInfo.Controls.Add(this.label45);
			this.tbInfo.Controls.Add(this.c1DueDate);
			this.tbInfo.Controls.Add(this.label18);
			this.tbInfo.Controls.Add(this.c1Overtime);
			this.tbInfo.Controls.Add(this.label15);
			this.tbInfo.Controls.Add(this.c1MinHours);
			this.tbInfo.Controls.Add(this.cmdLogBookValues);
			this.tbInfo.Controls.Add(this.grpDeposits);
			this.tbInfo.Controls.Add(this.groupBox1);
			this.tbInfo.Controls.Add(this.cmbRODisclaimer);
			this.tbInfo.Controls.Add(this.lblRODisclaimer);
			this.tbInfo.Controls.Add(this.c1Terms);
			this.tbInfo.Controls.Add(this.label1);
			this.tbInfo.Controls.Add(this.txtServiceQuote);
			this.tbInfo.Controls.Add(this.label17);
			this.tbInfo.Controls.Add(this.label20);
			this.tbInfo.Controls.Add(this.txtCustomerPO);
			this.tbInfo.Location = new System.Drawing.Point(4, 22);
			this.tbInfo.Name = "tbInfo";
			this.tbInfo.Size = new System.Drawing.Size(520, 475);
			this.tbInfo.TabIndex = 2;
			this.tbInfo.Text = "General Info";
			this.tbInfo.Click += new System.EventHandler(this.tbInfo_Click);
			// 
			// label51
			// 
			this.label51.Location = new System.Drawing.Point(273, 96);
			this.label51.Name = "label51";
			this.label51.Size = new System.Drawing.Size(106, 16);
			this.label51.TabIndex = 107;
			this.label51.Text = "Add Hrs Inspection";
			// 
			// c1AddHrsInspect
			// 
			this.c1AddHrsInspect.FormatType = C1.Win.C1Input.FormatTypeEnum.GeneralNumber;
			this.c1AddHrsInspect.Location = new System.Drawing.Point(273, 112);
			this.c1AddHrsInspect.Name = "c1AddHrsInspect";
			this.c1AddHrsInspect.Size = new System.Drawing.Size(106, 21);
			this.c1AddHrsInspect.TabIndex = 6;
			this.c1AddHrsInspect.Tag = null;
			this.c1AddHrsInspect.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1AddHrsInspect.ValueChanged += new System.EventHandler(this.c1AddHrsInspect_ValueChanged);
			// 
			// label36
			// 
			this.label36.Location = new System.Drawing.Point(196, 451);
			this.label36.Name = "label36";
			this.label36.Size = new System.Drawing.Size(128, 16);
			this.label36.TabIndex = 105;
			this.label36.Text = "Accounting Invoice #";
			this.label36.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// txtAccountingInvoice
			// 
			this.txtAccountingInvoice.Location = new System.Drawing.Point(335, 448);
			this.txtAccountingInvoice.MaxLength = 50;
			this.txtAccountingInvoice.Name = "txtAccountingInvoice";
			this.txtAccountingInvoice.Size = new System.Drawing.Size(173, 21);
			this.txtAccountingInvoice.TabIndex = 21;
			this.txtAccountingInvoice.TextChanged += new System.EventHandler(this.txtAccountingInvoice_TextChanged);
			// 
			// cmbACTimes
			// 
			this.cmbACTimes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbACTimes.Location = new System.Drawing.Point(8, 244);
			this.cmbACTimes.Name = "cmbACTimes";
			this.cmbACTimes.Size = new System.Drawing.Size(316, 21);
			this.cmbACTimes.TabIndex = 10;
			this.cmbACTimes.SelectedValueChanged += new System.EventHandler(this.cmbACTimes_SelectedValueChanged);
			this.cmbACTimes.TextChanged += new System.EventHandler(this.cmbACTimes_TextChanged);
			// 
			// label33
			// 
			this.label33.Location = new System.Drawing.Point(8, 228);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(304, 16);
			this.label33.TabIndex = 103;
			this.label33.Text = "Est/Invoice - Show A/C Times Profile";
			// 
			// c1SalesRep
			// 
			this.c1SalesRep.AddItemSeparator = ';';
			this.c1SalesRep.AllowColMove = false;
			this.c1SalesRep.AutoCompletion = true;
			this.c1SalesRep.AutoDropDown = true;
			this.c1SalesRep.Caption = "";
			this.c1SalesRep.CaptionHeight = 17;
			this.c1SalesRep.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.c1SalesRep.ColumnCaptionHeight = 17;
			this.c1SalesRep.ColumnFooterHeight = 17;
			this.c1SalesRep.ColumnHeaders = false;
			this.c1SalesRep.ContentHeight = 15;
			this.c1SalesRep.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.c1SalesRep.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.c1SalesRep.EditorBackColor = System.Drawing.SystemColors.Window;
			this.c1SalesRep.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.c1SalesRep.EditorForeColor = System.Drawing.SystemColors.WindowText;
			this.c1SalesRep.EditorHeight = 15;
			this.c1SalesRep.ExtendRightColumn = true;
			this.c1SalesRep.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.c1SalesRep.Images.Add(((System.Drawing.Image)(resources.GetObject("c1SalesRep.Images"))));
			this.c1SalesRep.ItemHeight = 15;
			this.c1SalesRep.Location = new System.Drawing.Point(8, 199);
			this.c1SalesRep.MatchEntryTimeout = ((long)(100));
			this.c1SalesRep.MaxDropDownItems = ((short)(10));
			this.c1SalesRep.MaxLength = 50;
			this.c1SalesRep.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.c1SalesRep.Name = "c1SalesRep";
			this.c1SalesRep.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.c1SalesRep.Size = new System.Drawing.Size(156, 21);
			this.c1SalesRep.TabIndex = 9;
			this.c1SalesRep.TextChanged += new System.EventHandler(this.c1SalesRep_TextChanged);
			this.c1SalesRep.SelectedValueChanged += new System.EventHandler(this.c1SalesRep_SelectedValueChanged);
			this.c1SalesRep.PropBag = resources.GetString("c1SalesRep.PropBag");
			// 
			// label46
			// 
			this.label46.Location = new System.Drawing.Point(8, 183);
			this.label46.Name = "label46";
			this.label46.Size = new System.Drawing.Size(112, 16);
			this.label46.TabIndex = 101;
			this.label46.Text = "Sales Rep.";
			// 
			// txtStatusNotes
			// 
			this.txtStatusNotes.Location = new System.Drawing.Point(172, 156);
			this.txtStatusNotes.MaxLength = 254;
			this.txtStatusNotes.Multiline = true;
			this.txtStatusNotes.Name = "txtStatusNotes";
			this.txtStatusNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtStatusNotes.Size = new System.Drawing.Size(336, 64);
			this.txtStatusNotes.TabIndex = 10;
			this.txtStatusNotes.TextChanged += new System.EventHandler(this.txtStatusNotes_TextChanged);
			// 
			// label22
			// 
			this.label22.Location = new System.Drawing.Point(172, 138);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(140, 16);
			this.label22.TabIndex = 99;
			this.label22.Text = "Status Notes";
			// 
			// c1LeadTech
			// 
			this.c1LeadTech.AddItemSeparator = ';';
			this.c1LeadTech.AllowColMove = false;
			this.c1LeadTech.AutoCompletion = true;
			this.c1LeadTech.AutoDropDown = true;
			this.c1LeadTech.Caption = "";
			this.c1LeadTech.CaptionHeight = 17;
			this.c1LeadTech.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.c1LeadTech.ColumnCaptionHeight = 17;
			this.c1LeadTech.ColumnFooterHeight = 17;
			this.c1LeadTech.ColumnHeaders = false;
			this.c1LeadTech.ContentHeight = 15;
			this.c1LeadTech.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.c1LeadTech.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.c1LeadTech.EditorBackColor = System.Drawing.SystemColors.Window;
			this.c1LeadTech.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.c1LeadTech.EditorForeColor = System.Drawing.SystemColors.WindowText;
			this.c1LeadTech.EditorHeight = 15;
			this.c1LeadTech.ExtendRightColumn = true;
			this.c1LeadTech.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.c1LeadTech.Images.Add(((System.Drawing.Image)(resources.GetObject("c1LeadTech.Images"))));
			this.c1LeadTech.ItemHeight = 15;
			this.c1LeadTech.Location = new System.Drawing.Point(8, 156);
			this.c1LeadTech.MatchEntryTimeout = ((long)(100));
			this.c1LeadTech.MaxDropDownItems = ((short)(10));
			this.c1LeadTech.MaxLength = 50;
			this.c1LeadTech.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.c1LeadTech.Name = "c1LeadTech";
			this.c1LeadTech.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.c1LeadTech.Size = new System.Drawing.Size(156, 21);
			this.c1LeadTech.TabIndex = 8;
			this.c1LeadTech.TextChanged += new System.EventHandler(this.c1LeadTech_TextChanged);
			this.c1LeadTech.SelectedValueChanged += new System.EventHandler(this.c1LeadTech_SelectedValueChanged);
			this.c1LeadTech.PropBag = resources.GetString("c1LeadTech.PropBag");
			// 
			// label21
			// 
			this.label21.Location = new System.Drawing.Point(8, 138);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(112, 16);
			this.label21.TabIndex = 97;
			this.label21.Text = "Lead Technician";
			// 
			// label45
			// 
			this.label45.Location = new System.Drawing.Point(385, 96);
			this.label45.Name = "label45";
			this.label45.Size = new System.Drawing.Size(108, 16);
			this.label45.TabIndex = 89;
			this.label45.Text = "Date Due";
			// 
			// c1DueDate
			// 
			this.c1DueDate.Calendar.DayNameLength = 1;
			this.c1DueDate.EmptyAsNull = true;
			this.c1DueDate.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDateShortTime;
			this.c1DueDate.Location = new System.Drawing.Point(385, 112);
			this.c1DueDate.Name = "c1DueDate";
			this.c1DueDate.Size = new System.Drawing.Size(123, 21);
			this.c1DueDate.TabIndex = 7;
			this.c1DueDate.Tag = null;
			this.c1DueDate.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
			this.c1DueDate.ValueChanged += new System.EventHandler(this.c1DueDate_ValueChanged);
			// 
			// label18
			// 
			this.label18.Location = new System.Drawing.Point(172, 96);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(84, 16);
			this.label18.TabIndex = 87;
			this.label18.Text = "Overtime Hrs";
			// 
			// c1Overtime
			// 
			this.c1Overtime.FormatType = C1.Win.C1Input.FormatTypeEnum.Percent;
			this.c1Overtime.Location = new System.Drawing.Point(172, 112);
			this.c1Overtime.Name = "c1Overtime";
			this.c1Overtime.Size = new System.Drawing.Size(95, 21);
			this.c1Overtime.TabIndex = 5;
			this.c1Overtime.Tag = null;
			this.c1Overtime.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1Overtime.ValueChanged += new System.EventHandler(this.c1Overtime_ValueChanged);
			// 
			// label15
			// 
			this.label15.Location = new System.Drawing.Point(8, 96);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(156, 16);
			this.label15.TabIndex = 85;
			this.label15.Text = "Min. Hours Worked Per Item";
			// 
			// c1MinHours
			// 
			this.c1MinHours.FormatType = C1.Win.C1Input.FormatTypeEnum.GeneralNumber;
			this.c1MinHours.Location = new System.Drawing.Point(8, 112);
			this.c1MinHours.Name = "c1MinHours";
			this.c1MinHours.Size = new System.Drawing.Size(156, 21);
			this.c1MinHours.TabIndex = 4;
			this.c1MinHours.Tag = null;
			this.c1MinHours.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1MinHours.ValueChanged += new System.EventHandler(this.c1MinHours_ValueChanged);
			// 
			// cmdLogBookValues
			// 
			this.cmdLogBookValues.Enabled = false;
			this.cmdLogBookValues.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdLogBookValues.Location = new System.Drawing.Point(7, 445);
			this.cmdLogBookValues.Name = "cmdLogBookValues";
			this.cmdLogBookValues.Size = new System.Drawing.Size(128, 24);
			this.cmdLogBookValues.TabIndex = 20;
			this.cmdLogBookValues.Text = "Log Book Values";
			this.cmdLogBookValues.Click += new System.EventHandler(this.cmdLogBookValues_Click);
			// 
			// grpDeposits
			// 
			this.grpDeposits.BackColor = System.Drawing.SystemColors.Control;
			this.grpDeposits.Controls.Add(this.txtDeposits);
			this.grpDeposits.Controls.Add(this.cmdDeposits);
			this.grpDeposits.Controls.Add(this.label3);
			this.grpDeposits.Controls.Add(this.label35);
			this.grpDeposits.Controls.Add(this.c1DepositAmount);
			this.grpDeposits.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.grpDeposits.Location = new System.Drawing.Point(8, 273);
			this.grpDeposits.Name = "grpDeposits";
			this.grpDeposits.Size = new System.Drawing.Size(500, 164);
			this.grpDeposits.TabIndex = 11;
			this.grpDeposits.TabStop = false;
			this.grpDeposits.Text = "Deposits";
			// 
			// txtDeposits
			// 
			this.txtDeposits.Location = new System.Drawing.Point(12, 32);
			this.txtDeposits.MaxLength = 7999;
			this.txtDeposits.Multiline = true;
			this.txtDeposits.Name = "txtDeposits";
			this.txtDeposits.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtDeposits.Size = new System.Drawing.Size(476, 80);
			this.txtDeposits.TabIndex = 0;
			this.txtDeposits.TextChanged += new System.EventHandler(this.txtDeposits_TextChanged);
			// 
			// cmdDeposits
			// 
			this.cmdDeposits.BackColor = System.Drawing.SystemColors.Control;
			this.cmdDeposits.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdDeposits.Location = new System.Drawing.Point(144, 128);
			this.cmdDeposits.Name = "cmdDeposits";
			this.cmdDeposits.Size = new System.Drawing.Size(128, 24);
			this.cmdDeposits.TabIndex = 1;
			this.cmdDeposits.Text = "Add / Edit Deposits";
			this.cmdDeposits.UseVisualStyleBackColor = false;
			this.cmdDeposits.Click += new System.EventHandler(this.cmdDeposits_Click);
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(12, 16);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(140, 16);
			this.label3.TabIndex = 89;
			this.label3.Text = "Notes";
			// 
			// label35
			// 
			this.label35.Location = new System.Drawing.Point(12, 116);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(120, 16);
			this.label35.TabIndex = 91;
			this.label35.Text = "Total Deposit Amount";
			// 
			// c1DepositAmount
			// 
			this.c1DepositAmount.FormatType = C1.Win.C1Input.FormatTypeEnum.Currency;
			this.c1DepositAmount.Location = new System.Drawing.Point(12, 132);
			this.c1DepositAmount.Name = "c1DepositAmount";
			this.c1DepositAmount.ReadOnly = true;
			this.c1DepositAmount.Size = new System.Drawing.Size(120, 21);
			this.c1DepositAmount.TabIndex = 90;
			this.c1DepositAmount.Tag = null;
			this.c1DepositAmount.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.c1DateCreated);
			this.groupBox1.Controls.Add(this.label7);
			this.groupBox1.Controls.Add(this.c1DateCompleted);
			this.groupBox1.Controls.Add(this.label8);
			this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox1.Location = new System.Drawing.Point(332, 20);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(176, 68);
			this.groupBox1.TabIndex = 82;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Dates";
			// 
			// c1DateCreated
			// 
			this.c1DateCreated.Calendar.DayNameLength = 1;
			this.c1DateCreated.EmptyAsNull = true;
			this.c1DateCreated.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
			this.c1DateCreated.Location = new System.Drawing.Point(12, 36);
			this.c1DateCreated.Name = "c1DateCreated";
			this.c1DateCreated.ReadOnly = true;
			this.c1DateCreated.Size = new System.Drawing.Size(72, 21);
			this.c1DateCreated.TabIndex = 49;
			this.c1DateCreated.Tag = null;
			this.c1DateCreated.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(92, 16);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(72, 20);
			this.label7.TabIndex = 46;
			this.label7.Text = "Completed";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// c1DateCompleted
			// 
			this.c1DateCompleted.Calendar.DayNameLength = 1;
			this.c1DateCompleted.EmptyAsNull = true;
			this.c1DateCompleted.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
			this.c1DateCompleted.Location = new System.Drawing.Point(92, 36);
			this.c1DateCompleted.Name = "c1DateCompleted";
			this.c1DateCompleted.ReadOnly = true;
			this.c1DateCompleted.Size = new System.Drawing.Size(72, 21);
			this.c1DateCompleted.TabIndex = 47;
			this.c1DateCompleted.Tag = null;
			this.c1DateCompleted.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(12, 16);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(72, 20);
			this.label8.TabIndex = 48;
			this.label8.Text = "Created";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cmbRODisclaimer
			// 
			this.cmbRODisclaimer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbRODisclaimer.Location = new System.Drawing.Point(172, 68);
			this.cmbRODisclaimer.Name = "cmbRODisclaimer";
			this.cmbRODisclaimer.Size = new System.Drawing.Size(152, 21);
			this.cmbRODisclaimer.TabIndex = 3;
			this.cmbRODisclaimer.SelectedValueChanged += new System.EventHandler(this.cmbRODisclaimer_SelectedValueChanged);
			this.cmbRODisclaimer.TextChanged += new System.EventHandler(this.cmbRODisclaimer_TextChanged);
			// 
			// lblRODisclaimer
			// 
			this.lblRODisclaimer.Location = new System.Drawing.Point(172, 52);
			this.lblRODisclaimer.Name = "lblRODisclaimer";
			this.lblRODisclaimer.Size = new System.Drawing.Size(140, 16);
			this.lblRODisclaimer.TabIndex = 80;
			this.lblRODisclaimer.Text = "Disclaimer for R/O";
			// 
			// c1Terms
			// 
			this.c1Terms.AddItemSeparator = ';';
			this.c1Terms.AllowColMove = false;
			this.c1Terms.AutoCompletion = true;
			this.c1Terms.AutoDropDown = true;
			this.c1Terms.Caption = "";
			this.c1Terms.CaptionHeight = 17;
			this.c1Terms.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.c1Terms.ColumnCaptionHeight = 17;
			this.c1Terms.ColumnFooterHeight = 17;
			this.c1Terms.ColumnHeaders = false;
			this.c1Terms.ContentHeight = 15;
			this.c1Terms.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.c1Terms.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.c1Terms.EditorBackColor = System.Drawing.SystemColors.Window;
			this.c1Terms.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.c1Terms.EditorForeColor = System.Drawing.SystemColors.WindowText;
			this.c1Terms.EditorHeight = 15;
			this.c1Terms.ExtendRightColumn = true;
			this.c1Terms.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.c1Terms.Images.Add(((System.Drawing.Image)(resources.GetObject("c1Terms.Images"))));
			this.c1Terms.ItemHeight = 15;
			this.c1Terms.Location = new System.Drawing.Point(8, 68);
			this.c1Terms.MatchEntryTimeout = ((long)(100));
			this.c1Terms.MaxDropDownItems = ((short)(5));
			this.c1Terms.MaxLength = 32767;
			this.c1Terms.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.c1Terms.Name = "c1Terms";
			this.c1Terms.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.c1Terms.Size = new System.Drawing.Size(156, 21);
			this.c1Terms.TabIndex = 2;
			this.c1Terms.TextChanged += new System.EventHandler(this.c1Terms_TextChanged);
			this.c1Terms.SelectedValueChanged += new System.EventHandler(this.c1Terms_SelectedValueChanged);
			this.c1Terms.PropBag = resources.GetString("c1Terms.PropBag");
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(172, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(128, 16);
			this.label1.TabIndex = 79;
			this.label1.Text = "Service Quote #";
			// 
			// txtServiceQuote
			// 
			this.txtServiceQuote.Location = new System.Drawing.Point(172, 24);
			this.txtServiceQuote.MaxLength = 50;
			this.txtServiceQuote.Name = "txtServiceQuote";
			this.txtServiceQuote.Size = new System.Drawing.Size(152, 21);
			this.txtServiceQuote.TabIndex = 1;
			this.txtServiceQuote.TextChanged += new System.EventHandler(this.txtServiceQuote_TextChanged);
			// 
			// label17
			// 
			this.label17.Location = new System.Drawing.Point(8, 52);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(112, 16);
			this.label17.TabIndex = 76;
			this.label17.Text = "Terms";
			// 
			// label20
			// 
			this.label20.Location = new System.Drawing.Point(8, 8);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(128, 16);
			this.label20.TabIndex = 75;
			this.label20.Text = "Customer P/O #";
			// 
			// txtCustomerPO
			// 
			this.txtCustomerPO.Location = new System.Drawing.Point(8, 24);
			this.txtCustomerPO.MaxLength = 50;
			this.txtCustomerPO.Name = "txtCustomerPO";
			this.txtCustomerPO.Size = new System.Drawing.Size(156, 21);
			this.txtCustomerPO.TabIndex = 0;
			this.txtCustomerPO.TextChanged += new System.EventHandler(this.txtCustomerPO_TextChanged);
			// 
			// tbBilling
			// 
			this.tbBilling.Controls.Add(this.label49);
			this.tbBilling.Controls.Add(this.c1CurrencyOverride);
			this.tbBilling.Controls.Add(this.cmdSetItemsDepartment);
			this.tbBilling.Controls.Add(this.groupBox15);
			this.tbBilling.Controls.Add(this.cmdResetEstRate);
			this.tbBilling.Controls.Add(this.grpResetBillTo);
			this.tbBilling.Controls.Add(this.cmbDefaultCustomer);
			this.tbBilling.Controls.Add(this.label10);
			this.tbBilling.Controls.Add(this.grpBillingInfo);
			this.tbBilling.Location = new System.Drawing.Point(4, 22);
			this.tbBilling.Name = "tbBilling";
			this.tbBilling.Size = new System.Drawing.Size(520, 475);
			this.tbBilling.TabIndex = 0;
			this.tbBilling.Text = "Billing Info";
			this.tbBilling.Click += new System.EventHandler(this.tbBilling_Click);
			// 
			// label49
			// 
			this.label49.Location = new System.Drawing.Point(8, 400);
			this.label49.Name = "label49";
			this.label49.Size = new System.Drawing.Size(220, 16);
			this.label49.TabIndex = 99;
			this.label49.Text = "Customer Currency Format Override";
			// 
			// c1CurrencyOverride
			// 
			this.c1CurrencyOverride.AddItemSeparator = ';';
			this.c1CurrencyOverride.AllowColMove = false;
			this.c1CurrencyOverride.AutoCompletion = true;
			this.c1CurrencyOverride.AutoDropDown = true;
			this.c1CurrencyOverride.Caption = "";
			this.c1CurrencyOverride.CaptionHeight = 17;
			this.c1CurrencyOverride.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.c1CurrencyOverride.ColumnCaptionHeight = 17;
			this.c1CurrencyOverride.ColumnFooterHeight = 17;
			this.c1CurrencyOverride.ColumnHeaders = false;
			this.c1CurrencyOverride.ContentHeight = 15;
			this.c1CurrencyOverride.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.c1CurrencyOverride.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.c1CurrencyOverride.EditorBackColor = System.Drawing.SystemColors.Window;
			this.c1CurrencyOverride.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.c1CurrencyOverride.EditorForeColor = System.Drawing.SystemColors.WindowText;
			this.c1CurrencyOverride.EditorHeight = 15;
			this.c1CurrencyOverride.ExtendRightColumn = true;
			this.c1CurrencyOverride.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.c1CurrencyOverride.Images.Add(((System.Drawing.Image)(resources.GetObject("c1CurrencyOverride.Images"))));
			this.c1CurrencyOverride.ItemHeight = 15;
			this.c1CurrencyOverride.Location = new System.Drawing.Point(8, 416);
			this.c1CurrencyOverride.MatchEntryTimeout = ((long)(100));
			this.c1CurrencyOverride.MaxDropDownItems = ((short)(5));
			this.c1CurrencyOverride.MaxLength = 32767;
			this.c1CurrencyOverride.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.c1CurrencyOverride.Name = "c1CurrencyOverride";
			this.c1CurrencyOverride.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.c1CurrencyOverride.Size = new System.Drawing.Size(284, 21);
			this.c1CurrencyOverride.TabIndex = 98;
			this.c1CurrencyOverride.TextChanged += new System.EventHandler(this.c1CurrencyOverride_TextChanged);
			this.c1CurrencyOverride.SelectedValueChanged += new System.EventHandler(this.c1CurrencyOverride_SelectedValueChanged);
			this.c1CurrencyOverride.PropBag = resources.GetString("c1CurrencyOverride.PropBag");
			// 
			// cmdSetItemsDepartment
			// 
			this.cmdSetItemsDepartment.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdSetItemsDepartment.Location = new System.Drawing.Point(300, 211);
			this.cmdSetItemsDepartment.Name = "cmdSetItemsDepartment";
			this.cmdSetItemsDepartment.Size = new System.Drawing.Size(208, 24);
			this.cmdSetItemsDepartment.TabIndex = 5;
			this.cmdSetItemsDepartment.Text = "Set All Items to Specific Department";
			this.cmdSetItemsDepartment.Click += new System.EventHandler(this.cmdSetItemsDepartment_Click);
			// 
			// groupBox15
			// 
			this.groupBox15.Controls.Add(this.lblDepartForMisc);
			this.groupBox15.Controls.Add(this.c1DepartMiscCharges);
			this.groupBox15.Controls.Add(this.label39);
			this.groupBox15.Controls.Add(this.cmbType);
			this.groupBox15.Controls.Add(this.chkNoGplains);
			this.groupBox15.Controls.Add(this.cmdClearIntegration);
			this.groupBox15.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox15.Location = new System.Drawing.Point(8, 272);
			this.groupBox15.Name = "groupBox15";
			this.groupBox15.Size = new System.Drawing.Size(500, 120);
			this.groupBox15.TabIndex = 6;
			this.groupBox15.TabStop = false;
			this.groupBox15.Text = "Accounting";
			// 
			// lblDepartForMisc
			// 
			this.lblDepartForMisc.Location = new System.Drawing.Point(12, 64);
			this.lblDepartForMisc.Name = "lblDepartForMisc";
			this.lblDepartForMisc.Size = new System.Drawing.Size(220, 16);
			this.lblDepartForMisc.TabIndex = 97;
			this.lblDepartForMisc.Text = "Department for Items in Misc. Charges tab";
			this.lblDepartForMisc.Visible = false;
			// 
			// c1DepartMiscCharges
			// 
			this.c1DepartMiscCharges.AddItemSeparator = ';';
			this.c1DepartMiscCharges.AllowColMove = false;
			this.c1DepartMiscCharges.AutoCompletion = true;
			this.c1DepartMiscCharges.AutoDropDown = true;
			this.c1DepartMiscCharges.Caption = "";
			this.c1DepartMiscCharges.CaptionHeight = 17;
			this.c1DepartMiscCharges.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.c1DepartMiscCharges.ColumnCaptionHeight = 17;
			this.c1DepartMiscCharges.ColumnFooterHeight = 17;
			this.c1DepartMiscCharges.ColumnHeaders = false;
			this.c1DepartMiscCharges.ContentHeight = 15;
			this.c1DepartMiscCharges.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.c1DepartMiscCharges.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.c1DepartMiscCharges.EditorBackColor = System.Drawing.SystemColors.Window;
			this.c1DepartMiscCharges.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.c1DepartMiscCharges.EditorForeColor = System.Drawing.SystemColors.WindowText;
			this.c1DepartMiscCharges.EditorHeight = 15;
			this.c1DepartMiscCharges.ExtendRightColumn = true;
			this.c1DepartMiscCharges.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.c1DepartMiscCharges.Images.Add(((System.Drawing.Image)(resources.GetObject("c1DepartMiscCharges.Images"))));
			this.c1DepartMiscCharges.ItemHeight = 15;
			this.c1DepartMiscCharges.Location = new System.Drawing.Point(12, 80);
			this.c1DepartMiscCharges.MatchEntryTimeout = ((long)(100));
			this.c1DepartMiscCharges.MaxDropDownItems = ((short)(5));
			this.c1DepartMiscCharges.MaxLength = 32767;
			this.c1DepartMiscCharges.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.c1DepartMiscCharges.Name = "c1DepartMiscCharges";
			this.c1DepartMiscCharges.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.c1DepartMiscCharges.Size = new System.Drawing.Size(272, 21);
			this.c1DepartMiscCharges.TabIndex = 1;
			this.c1DepartMiscCharges.Visible = false;
			this.c1DepartMiscCharges.TextChanged += new System.EventHandler(this.c1DepartMiscCharges_TextChanged);
			this.c1DepartMiscCharges.SelectedValueChanged += new System.EventHandler(this.c1DepartMiscCharges_SelectedValueChanged);
			this.c1DepartMiscCharges.PropBag = resources.GetString("c1DepartMiscCharges.PropBag");
			// 
			// label39
			// 
			this.label39.Location = new System.Drawing.Point(12, 20);
			this.label39.Name = "label39";
			this.label39.Size = new System.Drawing.Size(192, 16);
			this.label39.TabIndex = 90;
			this.label39.Text = "Type";
			// 
			// cmbType
			// 
			this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbType.Location = new System.Drawing.Point(12, 36);
			this.cmbType.Name = "cmbType";
			this.cmbType.Size = new System.Drawing.Size(272, 21);
			this.cmbType.TabIndex = 0;
			this.cmbType.SelectedValueChanged += new System.EventHandler(this.cmbType_SelectedValueChanged);
			this.cmbType.TextChanged += new System.EventHandler(this.cmbType_TextChanged);
			// 
			// chkNoGplains
			// 
			this.chkNoGplains.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkNoGplains.Location = new System.Drawing.Point(292, 36);
			this.chkNoGplains.Name = "chkNoGplains";
			this.chkNoGplains.Size = new System.Drawing.Size(188, 24);
			this.chkNoGplains.TabIndex = 2;
			this.chkNoGplains.TabStop = false;
			this.chkNoGplains.Text = "Do not process in Great Plains";
			this.chkNoGplains.CheckedChanged += new System.EventHandler(this.chkNoGplains_CheckedChanged);
			// 
			// cmdClearIntegration
			// 
			this.cmdClearIntegration.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdClearIntegration.Location = new System.Drawing.Point(292, 80);
			this.cmdClearIntegration.Name = "cmdClearIntegration";
			this.cmdClearIntegration.Size = new System.Drawing.Size(196, 24);
			this.cmdClearIntegration.TabIndex = 3;
			this.cmdClearIntegration.TabStop = false;
			this.cmdClearIntegration.Text = "Clear Integration Log";
			this.cmdClearIntegration.Click += new System.EventHandler(this.cmdClearIntegration_Click);
			// 
			// cmdResetEstRate
			// 
			this.cmdResetEstRate.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdResetEstRate.Location = new System.Drawing.Point(300, 180);
			this.cmdResetEstRate.Name = "cmdResetEstRate";
			this.cmdResetEstRate.Size = new System.Drawing.Size(208, 24);
			this.cmdResetEstRate.TabIndex = 4;
			this.cmdResetEstRate.Text = "Reset Estimated Rate to Current Rate";
			this.cmdResetEstRate.Click += new System.EventHandler(this.cmdResetEstRate_Click);
			// 
			// grpResetBillTo
			// 
			this.grpResetBillTo.Controls.Add(this.label38);
			this.grpResetBillTo.Controls.Add(this.cmdResetBillto);
			this.grpResetBillTo.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.grpResetBillTo.Location = new System.Drawing.Point(8, 176);
			this.grpResetBillTo.Name = "grpResetBillTo";
			this.grpResetBillTo.Size = new System.Drawing.Size(284, 88);
			this.grpResetBillTo.TabIndex = 2;
			this.grpResetBillTo.TabStop = false;
			this.grpResetBillTo.Text = "Reset Bill-To on All Items";
			// 
			// label38
			// 
			this.label38.Location = new System.Drawing.Point(12, 16);
			this.label38.Name = "label38";
			this.label38.Size = new System.Drawing.Size(252, 28);
			this.label38.TabIndex = 0;
			this.label38.Text = "This will reset the \"Bill-to\" on all items to the default bill-to customer.";
			// 
			// cmdResetBillto
			// 
			this.cmdResetBillto.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdResetBillto.Location = new System.Drawing.Point(12, 52);
			this.cmdResetBillto.Name = "cmdResetBillto";
			this.cmdResetBillto.Size = new System.Drawing.Size(256, 24);
			this.cmdResetBillto.TabIndex = 0;
			this.cmdResetBillto.Text = "Reset";
			this.cmdResetBillto.Click += new System.EventHandler(this.cmdResetBillto_Click);
			// 
			// cmbDefaultCustomer
			// 
			this.cmbDefaultCustomer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbDefaultCustomer.Location = new System.Drawing.Point(8, 148);
			this.cmbDefaultCustomer.Name = "cmbDefaultCustomer";
			this.cmbDefaultCustomer.Size = new System.Drawing.Size(284, 21);
			this.cmbDefaultCustomer.TabIndex = 1;
			this.cmbDefaultCustomer.SelectedValueChanged += new System.EventHandler(this.cmbDefaultCustomer_SelectedValueChanged);
			this.cmbDefaultCustomer.TextChanged += new System.EventHandler(this.cmbDefaultCustomer_TextChanged);
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(8, 132);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(184, 16);
			this.label10.TabIndex = 86;
			this.label10.Text = "Default Bill-to Customer";
			// 
			// grpBillingInfo
			// 
			this.grpBillingInfo.Controls.Add(this.c1TechMin);
			this.grpBillingInfo.Controls.Add(this.lblTechMin);
			this.grpBillingInfo.Controls.Add(this.lblContractRates);
			this.grpBillingInfo.Controls.Add(this.c1SpecialRateHr);
			this.grpBillingInfo.Controls.Add(this.chkUseSpecialRateHr);
			this.grpBillingInfo.Controls.Add(this.cmbACRates);
			this.grpBillingInfo.Controls.Add(this.lblRateHour);
			this.grpBillingInfo.Controls.Add(this.c1RateHour);
			this.grpBillingInfo.Controls.Add(this.lblACRates);
			this.grpBillingInfo.Controls.Add(this.label4);
			this.grpBillingInfo.Controls.Add(this.cmbBillMethod);
			this.grpBillingInfo.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.grpBillingInfo.Location = new System.Drawing.Point(8, 8);
			this.grpBillingInfo.Name = "grpBillingInfo";
			this.grpBillingInfo.Size = new System.Drawing.Size(500, 116);
			this.grpBillingInfo.TabIndex = 0;
			this.grpBillingInfo.TabStop = false;
			this.grpBillingInfo.Text = "Billing Rate";
			// 
			// c1TechMin
			// 
			this.c1TechMin.FormatType = C1.Win.C1Input.FormatTypeEnum.Currency;
			this.c1TechMin.Location = new System.Drawing.Point(388, 80);
			this.c1TechMin.Name = "c1TechMin";
			this.c1TechMin.Size = new System.Drawing.Size(96, 20);
			this.c1TechMin.TabIndex = 68;
			this.c1TechMin.Tag = null;
			this.c1TechMin.Visible = false;
			this.c1TechMin.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1TechMin.ValueChanged += new System.EventHandler(this.c1TechMin_ValueChanged);
			// 
			// lblTechMin
			// 
			this.lblTechMin.Location = new System.Drawing.Point(280, 84);
			this.lblTechMin.Name = "lblTechMin";
			this.lblTechMin.Size = new System.Drawing.Size(100, 16);
			this.lblTechMin.TabIndex = 67;
			this.lblTechMin.Text = "< Min. Hours Rate";
			this.lblTechMin.Visible = false;
			// 
			// lblContractRates
			// 
			this.lblContractRates.ForeColor = System.Drawing.Color.Red;
			this.lblContractRates.Location = new System.Drawing.Point(168, 64);
			this.lblContractRates.Name = "lblContractRates";
			this.lblContractRates.Size = new System.Drawing.Size(244, 16);
			this.lblContractRates.TabIndex = 66;
			this.lblContractRates.Text = "\"Contract Rates\" are being used for this aircraft.";
			this.lblContractRates.Visible = false;
			// 
			// c1SpecialRateHr
			// 
			this.c1SpecialRateHr.FormatType = C1.Win.C1Input.FormatTypeEnum.Currency;
			this.c1SpecialRateHr.Location = new System.Drawing.Point(12, 84);
			this.c1SpecialRateHr.Name = "c1SpecialRateHr";
			this.c1SpecialRateHr.Size = new System.Drawing.Size(148, 20);
			this.c1SpecialRateHr.TabIndex = 4;
			this.c1SpecialRateHr.Tag = null;
			this.c1SpecialRateHr.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1SpecialRateHr.ValueChanged += new System.EventHandler(this.c1SpecialRateHr_ValueChanged);
			// 
			// chkUseSpecialRateHr
			// 
			this.chkUseSpecialRateHr.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkUseSpecialRateHr.Location = new System.Drawing.Point(12, 64);
			this.chkUseSpecialRateHr.Name = "chkUseSpecialRateHr";
			this.chkUseSpecialRateHr.Size = new System.Drawing.Size(144, 16);
			this.chkUseSpecialRateHr.TabIndex = 3;
			this.chkUseSpecialRateHr.Text = "Use Special Rate / Hr.";
			this.chkUseSpecialRateHr.CheckedChanged += new System.EventHandler(this.chkUseSpecialRateHr_CheckedChanged);
			// 
			// cmbACRates
			// 
			this.cmbACRates.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbACRates.Location = new System.Drawing.Point(168, 36);
			this.cmbACRates.Name = "cmbACRates";
			this.cmbACRates.Size = new System.Drawing.Size(216, 21);
			this.cmbACRates.TabIndex = 1;
			this.cmbACRates.SelectedValueChanged += new System.EventHandler(this.cmbACRates_SelectedValueChanged);
			this.cmbACRates.TextChanged += new System.EventHandler(this.cmbACRates_TextChanged);
			// 
			// lblRateHour
			// 
			this.lblRateHour.Location = new System.Drawing.Point(392, 20);
			this.lblRateHour.Name = "lblRateHour";
			this.lblRateHour.Size = new System.Drawing.Size(76, 12);
			this.lblRateHour.TabIndex = 65;
			this.lblRateHour.Text = "Rate / Hour";
			// 
			// c1RateHour
			// 
			this.c1RateHour.FormatType = C1.Win.C1Input.FormatTypeEnum.Currency;
			this.c1RateHour.Location = new System.Drawing.Point(392, 36);
			this.c1RateHour.Name = "c1RateHour";
			this.c1RateHour.Size = new System.Drawing.Size(96, 20);
			this.c1RateHour.TabIndex = 2;
			this.c1RateHour.Tag = null;
			this.c1RateHour.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1RateHour.ValueChanged += new System.EventHandler(this.c1RateHour_ValueChanged);
			// 
			// lblACRates
			// 
			this.lblACRates.Location = new System.Drawing.Point(168, 20);
			this.lblACRates.Name = "lblACRates";
			this.lblACRates.Size = new System.Drawing.Size(120, 16);
			this.lblACRates.TabIndex = 55;
			this.lblACRates.Text = "Aircraft Rate Method";
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(12, 20);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(140, 16);
			this.label4.TabIndex = 53;
			this.label4.Text = "Billing Rate Method";
			// 
			// cmbBillMethod
			// 
			this.cmbBillMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbBillMethod.Items.AddRange(new object[] {
			"Technician Rates",
			"Aircraft Rates"});
			this.cmbBillMethod.Location = new System.Drawing.Point(12, 36);
			this.cmbBillMethod.Name = "cmbBillMethod";
			this.cmbBillMethod.Size = new System.Drawing.Size(148, 21);
			this.cmbBillMethod.TabIndex = 0;
			this.cmbBillMethod.SelectedValueChanged += new System.EventHandler(this.cmbBillMethod_SelectedValueChanged);
			this.cmbBillMethod.TextChanged += new System.EventHandler(this.cmbBillMethod_TextChanged);
			// 
			// tbTax
			// 
			this.tbTax.Controls.Add(this.grpVerifyTax);
			this.tbTax.Controls.Add(this.cmdExtraTaxInfo);
			this.tbTax.Controls.Add(this.grpTaxedItems);
			this.tbTax.Controls.Add(this.chkTaxable);
			this.tbTax.Controls.Add(this.tax1);
			this.tbTax.Location = new System.Drawing.Point(4, 22);
			this.tbTax.Name = "tbTax";
			this.tbTax.Size = new System.Drawing.Size(520, 475);
			this.tbTax.TabIndex = 4;
			this.tbTax.Text = "Tax Info";
			// 
			// grpVerifyTax
			// 
			this.grpVerifyTax.Controls.Add(this.cmdMark_ShopLabor);
			this.grpVerifyTax.Controls.Add(this.cmdMark_OSRLabor);
			this.grpVerifyTax.Controls.Add(this.cmdMark_OSRParts);
			this.grpVerifyTax.Controls.Add(this.cmdMark_ShopParts);
			this.grpVerifyTax.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.grpVerifyTax.Location = new System.Drawing.Point(280, 280);
			this.grpVerifyTax.Name = "grpVerifyTax";
			this.grpVerifyTax.Size = new System.Drawing.Size(228, 144);
			this.grpVerifyTax.TabIndex = 5;
			this.grpVerifyTax.TabStop = false;
			this.grpVerifyTax.Text = "Verifying Taxed Items";
			// 
			// cmdMark_ShopLabor
			// 
			this.cmdMark_ShopLabor.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdMark_ShopLabor.Location = new System.Drawing.Point(12, 24);
			this.cmdMark_ShopLabor.Name = "cmdMark_ShopLabor";
			this.cmdMark_ShopLabor.Size = new System.Drawing.Size(204, 24);
			this.cmdMark_ShopLabor.TabIndex = 4;
			this.cmdMark_ShopLabor.Text = "Mark All Shop Labor Taxable";
			this.cmdMark_ShopLabor.Click += new System.EventHandler(this.cmdMark_ShopLabor_Click);
			// 
			// cmdMark_OSRLabor
			// 
			this.cmdMark_OSRLabor.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdMark_OSRLabor.Location = new System.Drawing.Point(12, 52);
			this.cmdMark_OSRLabor.Name = "cmdMark_OSRLabor";
			this.cmdMark_OSRLabor.Size = new System.Drawing.Size(204, 24);
			this.cmdMark_OSRLabor.TabIndex = 6;
			this.cmdMark_OSRLabor.Text = "Mark All OSR Labor Taxable";
			this.cmdMark_OSRLabor.Click += new System.EventHandler(this.cmdMark_OSRLabor_Click);
			// 
			// cmdMark_OSRParts
			// 
			this.cmdMark_OSRParts.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdMark_OSRParts.Location = new System.Drawing.Point(12, 108);
			this.cmdMark_OSRParts.Name = "cmdMark_OSRParts";
			this.cmdMark_OSRParts.Size = new System.Drawing.Size(204, 24);
			this.cmdMark_OSRParts.TabIndex = 8;
			this.cmdMark_OSRParts.Text = "Mark All OSR Parts Taxable";
			this.cmdMark_OSRParts.Click += new System.EventHandler(this.cmdMark_OSRParts_Click);
			// 
			// cmdMark_ShopParts
			// 
			this.cmdMark_ShopParts.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdMark_ShopParts.Location = new System.Drawing.Point(12, 80);
			this.cmdMark_ShopParts.Name = "cmdMark_ShopParts";
			this.cmdMark_ShopParts.Size = new System.Drawing.Size(204, 24);
			this.cmdMark_ShopParts.TabIndex = 7;
			this.cmdMark_ShopParts.Text = "Mark All Shop Parts Taxable";
			this.cmdMark_ShopParts.Click += new System.EventHandler(this.cmdMark_ShopParts_Click);
			// 
			// cmdExtraTaxInfo
			// 
			this.cmdExtraTaxInfo.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdExtraTaxInfo.Location = new System.Drawing.Point(8, 192);
			this.cmdExtraTaxInfo.Name = "cmdExtraTaxInfo";
			this.cmdExtraTaxInfo.Size = new System.Drawing.Size(104, 24);
			this.cmdExtraTaxInfo.TabIndex = 2;
			this.cmdExtraTaxInfo.Text = "Extra Taxes";
			this.cmdExtraTaxInfo.Click += new System.EventHandler(this.cmdExtraTaxInfo_Click);
			// 
			// grpTaxedItems
			// 
			this.grpTaxedItems.Controls.Add(this.chkTax_ShipInOSR);
			this.grpTaxedItems.Controls.Add(this.chkTax_ShipOutOSR);
			this.grpTaxedItems.Controls.Add(this.chkLaborOSR);
			this.grpTaxedItems.Controls.Add(this.chkPartsOSR);
			this.grpTaxedItems.Controls.Add(this.chkTax_Tire);
			this.grpTaxedItems.Controls.Add(this.chkTax_Fuel);
			this.grpTaxedItems.Controls.Add(this.chkTax_Supplies);
			this.grpTaxedItems.Controls.Add(this.chkTax_Pilot);
			this.grpTaxedItems.Controls.Add(this.chkTax_Oil);
			this.grpTaxedItems.Controls.Add(this.chkTax_Labor);
			this.grpTaxedItems.Controls.Add(this.chkTax_CoresCredit);
			this.grpTaxedItems.Controls.Add(this.chkTax_Cores);
			this.grpTaxedItems.Controls.Add(this.chkTax_Misc);
			this.grpTaxedItems.Controls.Add(this.chkTax_EPA);
			this.grpTaxedItems.Controls.Add(this.chkTax_ShipIn);
			this.grpTaxedItems.Controls.Add(this.chkTax_ShipOut);
			this.grpTaxedItems.Controls.Add(this.chkTax_Parts);
			this.grpTaxedItems.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.grpTaxedItems.Location = new System.Drawing.Point(280, 32);
			this.grpTaxedItems.Name = "grpTaxedItems";
			this.grpTaxedItems.Size = new System.Drawing.Size(228, 240);
			this.grpTaxedItems.TabIndex = 3;
			this.grpTaxedItems.TabStop = false;
			this.grpTaxedItems.Text = "Tax Items";
			// 
			// chkTax_ShipInOSR
			// 
			this.chkTax_ShipInOSR.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkTax_ShipInOSR.Location = new System.Drawing.Point(8, 192);
			this.chkTax_ShipInOSR.Name = "chkTax_ShipInOSR";
			this.chkTax_ShipInOSR.Size = new System.Drawing.Size(100, 16);
			this.chkTax_ShipInOSR.TabIndex = 7;
			this.chkTax_ShipInOSR.Text = "Ship In (OSR)";
			this.chkTax_ShipInOSR.CheckedChanged += new System.EventHandler(this.chkTax_ShipInOSR_CheckedChanged);
			// 
			// chkTax_ShipOutOSR
			// 
			this.chkTax_ShipOutOSR.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkTax_ShipOutOSR.Location = new System.Drawing.Point(8, 168);
			this.chkTax_ShipOutOSR.Name = "chkTax_ShipOutOSR";
			this.chkTax_ShipOutOSR.Size = new System.Drawing.Size(104, 16);
			this.chkTax_ShipOutOSR.TabIndex = 6;
			this.chkTax_ShipOutOSR.Text = "Ship Out (OSR)";
			this.chkTax_ShipOutOSR.CheckedChanged += new System.EventHandler(this.chkTax_ShipOutOSR_CheckedChanged);
			// 
			// chkLaborOSR
			// 
			this.chkLaborOSR.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkLaborOSR.Location = new System.Drawing.Point(8, 72);
			this.chkLaborOSR.Name = "chkLaborOSR";
			this.chkLaborOSR.Size = new System.Drawing.Size(100, 16);
			this.chkLaborOSR.TabIndex = 2;
			this.chkLaborOSR.Text = "Labor (OSR)";
			this.chkLaborOSR.CheckedChanged += new System.EventHandler(this.chkLaborOSR_CheckedChanged);
			// 
			// chkPartsOSR
			// 
			this.chkPartsOSR.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkPartsOSR.Location = new System.Drawing.Point(8, 96);
			this.chkPartsOSR.Name = "chkPartsOSR";
			this.chkPartsOSR.Size = new System.Drawing.Size(100, 16);
			this.chkPartsOSR.TabIndex = 3;
			this.chkPartsOSR.Text = "Parts (OSR)";
			this.chkPartsOSR.CheckedChanged += new System.EventHandler(this.chkPartsOSR_CheckedChanged);
			// 
			// chkTax_Tire
			// 
			this.chkTax_Tire.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkTax_Tire.Location = new System.Drawing.Point(116, 144);
			this.chkTax_Tire.Name = "chkTax_Tire";
			this.chkTax_Tire.Size = new System.Drawing.Size(96, 16);
			this.chkTax_Tire.TabIndex = 14;
			this.chkTax_Tire.Text = "Tire Disposal";
			this.chkTax_Tire.CheckedChanged += new System.EventHandler(this.chkTax_Tire_CheckedChanged);
			// 
			// chkTax_Fuel
			// 
			this.chkTax_Fuel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkTax_Fuel.Location = new System.Drawing.Point(116, 120);
			this.chkTax_Fuel.Name = "chkTax_Fuel";
			this.chkTax_Fuel.Size = new System.Drawing.Size(96, 16);
			this.chkTax_Fuel.TabIndex = 13;
			this.chkTax_Fuel.Text = "Fuel";
			this.chkTax_Fuel.CheckedChanged += new System.EventHandler(this.chkTax_Fuel_CheckedChanged);
			// 
			// chkTax_Supplies
			// 
			this.chkTax_Supplies.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkTax_Supplies.Location = new System.Drawing.Point(116, 96);
			this.chkTax_Supplies.Name = "chkTax_Supplies";
			this.chkTax_Supplies.Size = new System.Drawing.Size(100, 16);
			this.chkTax_Supplies.TabIndex = 12;
			this.chkTax_Supplies.Text = "Shop Supplies";
			this.chkTax_Supplies.CheckedChanged += new System.EventHandler(this.chkTax_Supplies_CheckedChanged);
			// 
			// chkTax_Pilot
			// 
			this.chkTax_Pilot.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkTax_Pilot.Location = new System.Drawing.Point(116, 48);
			this.chkTax_Pilot.Name = "chkTax_Pilot";
			this.chkTax_Pilot.Size = new System.Drawing.Size(100, 16);
			this.chkTax_Pilot.TabIndex = 10;
			this.chkTax_Pilot.Text = "Pilot Services";
			this.chkTax_Pilot.CheckedChanged += new System.EventHandler(this.chkTax_Pilot_CheckedChanged);
			// 
			// chkTax_Oil
			// 
			this.chkTax_Oil.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkTax_Oil.Location = new System.Drawing.Point(116, 24);
			this.chkTax_Oil.Name = "chkTax_Oil";
			this.chkTax_Oil.Size = new System.Drawing.Size(100, 16);
			this.chkTax_Oil.TabIndex = 9;
			this.chkTax_Oil.Text = "Oil Analysis";
			this.chkTax_Oil.CheckedChanged += new System.EventHandler(this.chkTax_Oil_CheckedChanged);
			// 
			// chkTax_Labor
			// 
			this.chkTax_Labor.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkTax_Labor.Location = new System.Drawing.Point(8, 24);
			this.chkTax_Labor.Name = "chkTax_Labor";
			this.chkTax_Labor.Size = new System.Drawing.Size(100, 16);
			this.chkTax_Labor.TabIndex = 0;
			this.chkTax_Labor.Text = "Labor";
			this.chkTax_Labor.CheckedChanged += new System.EventHandler(this.chkTax_Labor_CheckedChanged);
			// 
			// chkTax_CoresCredit
			// 
			this.chkTax_CoresCredit.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkTax_CoresCredit.Location = new System.Drawing.Point(116, 192);
			this.chkTax_CoresCredit.Name = "chkTax_CoresCredit";
			this.chkTax_CoresCredit.Size = new System.Drawing.Size(96, 16);
			this.chkTax_CoresCredit.TabIndex = 16;
			this.chkTax_CoresCredit.Text = "Cores (Credit)";
			this.chkTax_CoresCredit.CheckedChanged += new System.EventHandler(this.chkTax_CoresCredit_CheckedChanged);
			// 
			// chkTax_Cores
			// 
			this.chkTax_Cores.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkTax_Cores.Location = new System.Drawing.Point(116, 168);
			this.chkTax_Cores.Name = "chkTax_Cores";
			this.chkTax_Cores.Size = new System.Drawing.Size(96, 16);
			this.chkTax_Cores.TabIndex = 15;
			this.chkTax_Cores.Text = "Cores";
			this.chkTax_Cores.CheckedChanged += new System.EventHandler(this.chkTax_Cores_CheckedChanged);
			// 
			// chkTax_Misc
			// 
			this.chkTax_Misc.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkTax_Misc.Location = new System.Drawing.Point(116, 72);
			this.chkTax_Misc.Name = "chkTax_Misc";
			this.chkTax_Misc.Size = new System.Drawing.Size(100, 16);
			this.chkTax_Misc.TabIndex = 11;
			this.chkTax_Misc.Text = "Misc. Charges";
			this.chkTax_Misc.CheckedChanged += new System.EventHandler(this.chkTax_Misc_CheckedChanged);
			// 
			// chkTax_EPA
			// 
			this.chkTax_EPA.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkTax_EPA.Location = new System.Drawing.Point(8, 216);
			this.chkTax_EPA.Name = "chkTax_EPA";
			this.chkTax_EPA.Size = new System.Drawing.Size(100, 16);
			this.chkTax_EPA.TabIndex = 8;
			this.chkTax_EPA.Text = "EPA Charges";
			this.chkTax_EPA.CheckedChanged += new System.EventHandler(this.chkTax_EPA_CheckedChanged);
			// 
			// chkTax_ShipIn
			// 
			this.chkTax_ShipIn.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkTax_ShipIn.Location = new System.Drawing.Point(8, 144);
			this.chkTax_ShipIn.Name = "chkTax_ShipIn";
			this.chkTax_ShipIn.Size = new System.Drawing.Size(100, 16);
			this.chkTax_ShipIn.TabIndex = 5;
			this.chkTax_ShipIn.Text = "Ship In";
			this.chkTax_ShipIn.CheckedChanged += new System.EventHandler(this.chkTax_ShipIn_CheckedChanged);
			// 
			// chkTax_ShipOut
			// 
			this.chkTax_ShipOut.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkTax_ShipOut.Location = new System.Drawing.Point(8, 120);
			this.chkTax_ShipOut.Name = "chkTax_ShipOut";
			this.chkTax_ShipOut.Size = new System.Drawing.Size(100, 16);
			this.chkTax_ShipOut.TabIndex = 4;
			this.chkTax_ShipOut.Text = "Ship Out";
			this.chkTax_ShipOut.CheckedChanged += new System.EventHandler(this.chkTax_ShipOut_CheckedChanged);
			// 
			// chkTax_Parts
			// 
			this.chkTax_Parts.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkTax_Parts.Location = new System.Drawing.Point(8, 48);
			this.chkTax_Parts.Name = "chkTax_Parts";
			this.chkTax_Parts.Size = new System.Drawing.Size(100, 16);
			this.chkTax_Parts.TabIndex = 1;
			this.chkTax_Parts.Text = "Parts";
			this.chkTax_Parts.CheckedChanged += new System.EventHandler(this.chkTax_Parts_CheckedChanged);
			// 
			// chkTaxable
			// 
			this.chkTaxable.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkTaxable.Location = new System.Drawing.Point(8, 8);
			this.chkTaxable.Name = "chkTaxable";
			this.chkTaxable.Size = new System.Drawing.Size(84, 20);
			this.chkTaxable.TabIndex = 0;
			this.chkTaxable.Text = "Taxable";
			this.chkTaxable.CheckedChanged += new System.EventHandler(this.chkTaxable_CheckedChanged);
			// 
			// tax1
			// 
			this.tax1.Location = new System.Drawing.Point(8, 32);
			this.tax1.Name = "tax1";
			this.tax1.Size = new System.Drawing.Size(268, 152);
			this.tax1.TabIndex = 1;
			// 
			// tbWarranty
			// 
			this.tbWarranty.Controls.Add(this.grpWarranty);
			this.tbWarranty.Controls.Add(this.label29);
			this.tbWarranty.Controls.Add(this.c1WarrantyList);
			this.tbWarranty.Location = new System.Drawing.Point(4, 22);
			this.tbWarranty.Name = "tbWarranty";
			this.tbWarranty.Size = new System.Drawing.Size(520, 475);
			this.tbWarranty.TabIndex = 6;
			this.tbWarranty.Text = "Warranty Info";
			// 
			// grpWarranty
			// 
			this.grpWarranty.Controls.Add(this.taxWarr);
			this.grpWarranty.Controls.Add(this.label19);
			this.grpWarranty.Controls.Add(this.txtWarrContact);
			this.grpWarranty.Controls.Add(this.label34);
			this.grpWarranty.Controls.Add(this.txtWarranty_CompName);
			this.grpWarranty.Controls.Add(this.chkWarr_PayLabor);
			this.grpWarranty.Controls.Add(this.chkWarr_PayParts);
			this.grpWarranty.Controls.Add(this.chkWarr_PayShipping);
			this.grpWarranty.Controls.Add(this.chkWarr_Taxable);
			this.grpWarranty.Controls.Add(this.chkTax_Cust);
			this.grpWarranty.Controls.Add(this.groupBox13);
			this.grpWarranty.Controls.Add(this.groupBox14);
			this.grpWarranty.Controls.Add(this.cmdWarrUpdate);
			this.grpWarranty.Controls.Add(this.cmdResetOnlineInfo);
			this.grpWarranty.Controls.Add(this.cmbCurrency);
			this.grpWarranty.Controls.Add(this.label5);
			this.grpWarranty.Enabled = false;
			this.grpWarranty.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.grpWarranty.Location = new System.Drawing.Point(8, 116);
			this.grpWarranty.Name = "grpWarranty";
			this.grpWarranty.Size = new System.Drawing.Size(500, 316);
			this.grpWarranty.TabIndex = 17;
			this.grpWarranty.TabStop = false;
			this.grpWarranty.Text = "Payment Options";
			// 
			// taxWarr
			// 
			this.taxWarr.Location = new System.Drawing.Point(8, 64);
			this.taxWarr.Name = "taxWarr";
			this.taxWarr.Size = new System.Drawing.Size(264, 156);
			this.taxWarr.TabIndex = 2;
			// 
			// label19
			// 
			this.label19.Location = new System.Drawing.Point(280, 20);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(92, 16);
			this.label19.TabIndex = 79;
			this.label19.Text = "Contact";
			this.label19.Click += new System.EventHandler(this.label19_Click);
			// 
			// txtWarrContact
			// 
			this.txtWarrContact.Location = new System.Drawing.Point(280, 36);
			this.txtWarrContact.MaxLength = 50;
			this.txtWarrContact.Name = "txtWarrContact";
			this.txtWarrContact.Size = new System.Drawing.Size(108, 21);
			this.txtWarrContact.TabIndex = 0;
			this.txtWarrContact.TextChanged += new System.EventHandler(this.txtWarrContact_TextChanged);
			// 
			// label34
			// 
			this.label34.Location = new System.Drawing.Point(8, 20);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(128, 16);
			this.label34.TabIndex = 77;
			this.label34.Text = "Company Name";
			// 
			// txtWarranty_CompName
			// 
			this.txtWarranty_CompName.Location = new System.Drawing.Point(8, 36);
			this.txtWarranty_CompName.MaxLength = 50;
			this.txtWarranty_CompName.Name = "txtWarranty_CompName";
			this.txtWarranty_CompName.ReadOnly = true;
			this.txtWarranty_CompName.Size = new System.Drawing.Size(264, 21);
			this.txtWarranty_CompName.TabIndex = 76;
			// 
			// chkWarr_PayLabor
			// 
			this.chkWarr_PayLabor.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkWarr_PayLabor.Location = new System.Drawing.Point(8, 224);
			this.chkWarr_PayLabor.Name = "chkWarr_PayLabor";
			this.chkWarr_PayLabor.Size = new System.Drawing.Size(76, 16);
			this.chkWarr_PayLabor.TabIndex = 5;
			this.chkWarr_PayLabor.Text = "Pay Labor";
			this.chkWarr_PayLabor.CheckedChanged += new System.EventHandler(this.chkWarr_PayLabor_CheckedChanged);
			// 
			// chkWarr_PayParts
			// 
			this.chkWarr_PayParts.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkWarr_PayParts.Location = new System.Drawing.Point(8, 244);
			this.chkWarr_PayParts.Name = "chkWarr_PayParts";
			this.chkWarr_PayParts.Size = new System.Drawing.Size(72, 16);
			this.chkWarr_PayParts.TabIndex = 6;
			this.chkWarr_PayParts.Text = "Pay Parts";
			this.chkWarr_PayParts.CheckedChanged += new System.EventHandler(this.chkWarr_PayParts_CheckedChanged);
			// 
			// chkWarr_PayShipping
			// 
			this.chkWarr_PayShipping.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkWarr_PayShipping.Location = new System.Drawing.Point(8, 264);
			this.chkWarr_PayShipping.Name = "chkWarr_PayShipping";
			this.chkWarr_PayShipping.Size = new System.Drawing.Size(92, 16);
			this.chkWarr_PayShipping.TabIndex = 7;
			this.chkWarr_PayShipping.Text = "Pay Shipping";
			this.chkWarr_PayShipping.CheckedChanged += new System.EventHandler(this.chkWarr_PayShipping_CheckedChanged);
			// 
			// chkWarr_Taxable
			// 
			this.chkWarr_Taxable.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkWarr_Taxable.Location = new System.Drawing.Point(128, 228);
			this.chkWarr_Taxable.Name = "chkWarr_Taxable";
			this.chkWarr_Taxable.Size = new System.Drawing.Size(68, 16);
			this.chkWarr_Taxable.TabIndex = 8;
			this.chkWarr_Taxable.Text = "Taxable";
			this.chkWarr_Taxable.CheckedChanged += new System.EventHandler(this.chkWarr_Taxable_CheckedChanged);
			// 
			// chkTax_Cust
			// 
			this.chkTax_Cust.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkTax_Cust.Location = new System.Drawing.Point(128, 248);
			this.chkTax_Cust.Name = "chkTax_Cust";
			this.chkTax_Cust.Size = new System.Drawing.Size(112, 32);
			this.chkTax_Cust.TabIndex = 9;
			this.chkTax_Cust.Text = "Customer Pays Warranty Tax";
			this.chkTax_Cust.CheckedChanged += new System.EventHandler(this.chkTax_Cust_CheckedChanged);
			// 
			// groupBox13
			// 
			this.groupBox13.Controls.Add(this.groupBox9);
			this.groupBox13.Controls.Add(this.label47);
			this.groupBox13.Controls.Add(this.label30);
			this.groupBox13.Controls.Add(this.label31);
			this.groupBox13.Controls.Add(this.cmbWarr_PartPricing);
			this.groupBox13.Controls.Add(this.c1Warr_PartOverCost);
			this.groupBox13.Location = new System.Drawing.Point(276, 60);
			this.groupBox13.Name = "groupBox13";
			this.groupBox13.Size = new System.Drawing.Size(216, 112);
			this.groupBox13.TabIndex = 3;
			// 
			// groupBox9
			// 
			this.groupBox9.Location = new System.Drawing.Point(76, 8);
			this.groupBox9.Name = "groupBox9";
			this.groupBox9.Size = new System.Drawing.Size(132, 4);
			this.groupBox9.TabIndex = 73;
			this.groupBox9.TabStop = false;
			// 
			// label47
			// 
			this.label47.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label47.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label47.Location = new System.Drawing.Point(4, 4);
			this.label47.Name = "label47";
			this.label47.Size = new System.Drawing.Size(68, 16);
			this.label47.TabIndex = 72;
			this.label47.Text = "Part Pricing";
			// 
			// label30
			// 
			this.label30.Location = new System.Drawing.Point(4, 24);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(120, 16);
			this.label30.TabIndex = 69;
			this.label30.Text = "Part Pricing Options";
			// 
			// label31
			// 
			this.label31.Location = new System.Drawing.Point(4, 68);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(108, 16);
			this.label31.TabIndex = 71;
			this.label31.Text = "% Over Cost";
			// 
			// cmbWarr_PartPricing
			// 
			this.cmbWarr_PartPricing.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbWarr_PartPricing.Items.AddRange(new object[] {
			"Regular Part Pricing",
			"Part Cost",
			"Part % Over Cost",
			"Parts Exchange"});
			this.cmbWarr_PartPricing.Location = new System.Drawing.Point(4, 40);
			this.cmbWarr_PartPricing.Name = "cmbWarr_PartPricing";
			this.cmbWarr_PartPricing.Size = new System.Drawing.Size(204, 21);
			this.cmbWarr_PartPricing.TabIndex = 0;
			this.cmbWarr_PartPricing.SelectedValueChanged += new System.EventHandler(this.cmbWarr_PartPricing_SelectedValueChanged);
			this.cmbWarr_PartPricing.TextChanged += new System.EventHandler(this.cmbWarr_PartPricing_TextChanged);
			// 
			// c1Warr_PartOverCost
			// 
			this.c1Warr_PartOverCost.FormatType = C1.Win.C1Input.FormatTypeEnum.Percent;
			this.c1Warr_PartOverCost.Location = new System.Drawing.Point(4, 84);
			this.c1Warr_PartOverCost.Name = "c1Warr_PartOverCost";
			this.c1Warr_PartOverCost.Size = new System.Drawing.Size(204, 20);
			this.c1Warr_PartOverCost.TabIndex = 1;
			this.c1Warr_PartOverCost.Tag = null;
			this.c1Warr_PartOverCost.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1Warr_PartOverCost.ValueChanged += new System.EventHandler(this.c1Warr_PartOverCost_ValueChanged);
			// 
			// groupBox14
			// 
			this.groupBox14.Controls.Add(this.groupBox12);
			this.groupBox14.Controls.Add(this.label48);
			this.groupBox14.Controls.Add(this.chkWarr_UseLaborRate);
			this.groupBox14.Controls.Add(this.label32);
			this.groupBox14.Controls.Add(this.c1Warr_LaborRate);
			this.groupBox14.Location = new System.Drawing.Point(276, 180);
			this.groupBox14.Name = "groupBox14";
			this.groupBox14.Size = new System.Drawing.Size(216, 92);
			this.groupBox14.TabIndex = 4;
			// 
			// groupBox12
			// 
			this.groupBox12.Location = new System.Drawing.Point(128, 8);
			this.groupBox12.Name = "groupBox12";
			this.groupBox12.Size = new System.Drawing.Size(80, 4);
			this.groupBox12.TabIndex = 75;
			this.groupBox12.TabStop = false;
			// 
			// label48
			// 
			this.label48.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label48.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label48.Location = new System.Drawing.Point(4, 4);
			this.label48.Name = "label48";
			this.label48.Size = new System.Drawing.Size(116, 16);
			this.label48.TabIndex = 74;
			this.label48.Text = "Specified Labor Rate";
			// 
			// chkWarr_UseLaborRate
			// 
			this.chkWarr_UseLaborRate.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkWarr_UseLaborRate.Location = new System.Drawing.Point(4, 24);
			this.chkWarr_UseLaborRate.Name = "chkWarr_UseLaborRate";
			this.chkWarr_UseLaborRate.Size = new System.Drawing.Size(116, 20);
			this.chkWarr_UseLaborRate.TabIndex = 0;
			this.chkWarr_UseLaborRate.Text = "Use Labor Rate";
			this.chkWarr_UseLaborRate.CheckedChanged += new System.EventHandler(this.chkWarr_UseLaborRate_CheckedChanged);
			// 
			// label32
			// 
			this.label32.Location = new System.Drawing.Point(4, 48);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(112, 16);
			this.label32.TabIndex = 62;
			this.label32.Text = "Specified Labor Rate";
			// 
			// c1Warr_LaborRate
			// 
			this.c1Warr_LaborRate.FormatType = C1.Win.C1Input.FormatTypeEnum.Currency;
			this.c1Warr_LaborRate.Location = new System.Drawing.Point(4, 64);
			this.c1Warr_LaborRate.Name = "c1Warr_LaborRate";
			this.c1Warr_LaborRate.Size = new System.Drawing.Size(204, 20);
			this.c1Warr_LaborRate.TabIndex = 1;
			this.c1Warr_LaborRate.Tag = null;
			this.c1Warr_LaborRate.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1Warr_LaborRate.ValueChanged += new System.EventHandler(this.c1Warr_LaborRate_ValueChanged);
			// 
			// cmdWarrUpdate
			// 
			this.cmdWarrUpdate.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdWarrUpdate.Location = new System.Drawing.Point(280, 280);
			this.cmdWarrUpdate.Name = "cmdWarrUpdate";
			this.cmdWarrUpdate.Size = new System.Drawing.Size(104, 24);
			this.cmdWarrUpdate.TabIndex = 10;
			this.cmdWarrUpdate.Text = "Refresh Item Info";
			this.cmdWarrUpdate.Click += new System.EventHandler(this.cmdWarrUpdate_Click);
			// 
			// cmdResetOnlineInfo
			// 
			this.cmdResetOnlineInfo.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdResetOnlineInfo.Location = new System.Drawing.Point(392, 280);
			this.cmdResetOnlineInfo.Name = "cmdResetOnlineInfo";
			this.cmdResetOnlineInfo.Size = new System.Drawing.Size(96, 24);
			this.cmdResetOnlineInfo.TabIndex = 11;
			this.cmdResetOnlineInfo.Text = "Reset Online Info";
			this.cmdResetOnlineInfo.Click += new System.EventHandler(this.cmdResetOnlineInfo_Click);
			// 
			// cmbCurrency
			// 
			this.cmbCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCurrency.Location = new System.Drawing.Point(396, 36);
			this.cmbCurrency.Name = "cmbCurrency";
			this.cmbCurrency.Size = new System.Drawing.Size(92, 21);
			this.cmbCurrency.TabIndex = 1;
			this.cmbCurrency.SelectedValueChanged += new System.EventHandler(this.cmbCurrency_SelectedValueChanged);
			this.cmbCurrency.TextChanged += new System.EventHandler(this.cmbCurrency_TextChanged);
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(396, 20);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(92, 16);
			this.label5.TabIndex = 107;
			this.label5.Text = "Currency";
			// 
			// label29
			// 
			this.label29.Location = new System.Drawing.Point(8, 8);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(208, 16);
			this.label29.TabIndex = 2;
			this.label29.Text = "Warranty Companies";
			// 
			// c1WarrantyList
			// 
			this.c1WarrantyList.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
			this.c1WarrantyList.AllowEditing = false;
			this.c1WarrantyList.AutoResize = false;
			this.c1WarrantyList.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
			this.c1WarrantyList.AutoSearchDelay = 2D;
			this.c1WarrantyList.ColumnInfo = "4,0,0,0,0,90,Columns:";
			this.c1WarrantyList.ExtendLastCol = true;
			this.c1WarrantyList.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Raised;
			this.c1WarrantyList.Location = new System.Drawing.Point(8, 24);
			this.c1WarrantyList.Name = "c1WarrantyList";
			this.c1WarrantyList.Rows.Count = 5;
			this.c1WarrantyList.Rows.DefaultSize = 18;
			this.c1WarrantyList.Rows.Fixed = 0;
			this.c1WarrantyList.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.c1WarrantyList.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			this.c1WarrantyList.ShowButtons = C1.Win.C1FlexGrid.ShowButtonsEnum.WhenEditing;
			this.c1WarrantyList.ShowCursor = true;
			this.c1WarrantyList.Size = new System.Drawing.Size(500, 84);
			this.c1WarrantyList.StyleInfo = resources.GetString("c1WarrantyList.StyleInfo");
			this.c1WarrantyList.TabIndex = 1;
			this.c1WarrantyList.Click += new System.EventHandler(this.c1WarrantyList_Click);
			this.c1WarrantyList.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.c1WarrantyList_KeyPress);
			// 
			// tbMiscCharges
			// 
			this.tbMiscCharges.Controls.Add(this.lblSave_Misc);
			this.tbMiscCharges.Controls.Add(this.lblUseStored_Misc);
			this.tbMiscCharges.Controls.Add(this.groupBox11);
			this.tbMiscCharges.Controls.Add(this.groupBox10);
			this.tbMiscCharges.Controls.Add(this.groupBox8);
			this.tbMiscCharges.Controls.Add(this.groupBox7);
			this.tbMiscCharges.Controls.Add(this.groupBox6);
			this.tbMiscCharges.Controls.Add(this.groupBox5);
			this.tbMiscCharges.Controls.Add(this.groupBox4);
			this.tbMiscCharges.Controls.Add(this.groupBox3);
			this.tbMiscCharges.Controls.Add(this.label2);
			this.tbMiscCharges.Controls.Add(this.txtMiscCharges);
			this.tbMiscCharges.Location = new System.Drawing.Point(4, 22);
			this.tbMiscCharges.Name = "tbMiscCharges";
			this.tbMiscCharges.Size = new System.Drawing.Size(520, 475);
			this.tbMiscCharges.TabIndex = 1;
			this.tbMiscCharges.Text = "Misc. Charges";
			// 
			// lblSave_Misc
			// 
			this.lblSave_Misc.ForeColor = System.Drawing.Color.Red;
			this.lblSave_Misc.Location = new System.Drawing.Point(480, 408);
			this.lblSave_Misc.Name = "lblSave_Misc";
			this.lblSave_Misc.Size = new System.Drawing.Size(32, 16);
			this.lblSave_Misc.TabIndex = 83;
			this.lblSave_Misc.Text = "Save";
			this.lblSave_Misc.Click += new System.EventHandler(this.lblSave_Misc_Click);
			// 
			// lblUseStored_Misc
			// 
			this.lblUseStored_Misc.ForeColor = System.Drawing.Color.Red;
			this.lblUseStored_Misc.Location = new System.Drawing.Point(400, 408);
			this.lblUseStored_Misc.Name = "lblUseStored_Misc";
			this.lblUseStored_Misc.Size = new System.Drawing.Size(68, 16);
			this.lblUseStored_Misc.TabIndex = 82;
			this.lblUseStored_Misc.Text = "Use Stored";
			this.lblUseStored_Misc.Click += new System.EventHandler(this.lblUseStored_Misc_Click);
			// 
			// groupBox11
			// 
			this.groupBox11.Controls.Add(this.label28);
			this.groupBox11.Controls.Add(this.c1OilAnalysis);
			this.groupBox11.Controls.Add(this.chkOil);
			this.groupBox11.Controls.Add(this.chkOil_Twin);
			this.groupBox11.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox11.Location = new System.Drawing.Point(140, 8);
			this.groupBox11.Name = "groupBox11";
			this.groupBox11.Size = new System.Drawing.Size(124, 104);
			this.groupBox11.TabIndex = 1;
			this.groupBox11.TabStop = false;
			this.groupBox11.Text = "Oil Analysis";
			// 
			// label28
			// 
			this.label28.Location = new System.Drawing.Point(24, 56);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(96, 16);
			this.label28.TabIndex = 84;
			this.label28.Text = "Amount (Single)";
			// 
			// c1OilAnalysis
			// 
			this.c1OilAnalysis.FormatType = C1.Win.C1Input.FormatTypeEnum.Currency;
			this.c1OilAnalysis.Location = new System.Drawing.Point(24, 72);
			this.c1OilAnalysis.Name = "c1OilAnalysis";
			this.c1OilAnalysis.Size = new System.Drawing.Size(88, 20);
			this.c1OilAnalysis.TabIndex = 2;
			this.c1OilAnalysis.Tag = null;
			this.c1OilAnalysis.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1OilAnalysis.ValueChanged += new System.EventHandler(this.c1OilAnalysis_ValueChanged);
			// 
			// chkOil
			// 
			this.chkOil.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkOil.Location = new System.Drawing.Point(12, 16);
			this.chkOil.Name = "chkOil";
			this.chkOil.Size = new System.Drawing.Size(100, 24);
			this.chkOil.TabIndex = 0;
			this.chkOil.Text = "Oil Analysis";
			this.chkOil.CheckedChanged += new System.EventHandler(this.chkOil_CheckedChanged);
			// 
			// chkOil_Twin
			// 
			this.chkOil_Twin.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkOil_Twin.Location = new System.Drawing.Point(24, 36);
			this.chkOil_Twin.Name = "chkOil_Twin";
			this.chkOil_Twin.Size = new System.Drawing.Size(80, 24);
			this.chkOil_Twin.TabIndex = 1;
			this.chkOil_Twin.Text = "Twin";
			this.chkOil_Twin.CheckedChanged += new System.EventHandler(this.chkOil_Twin_CheckedChanged);
			// 
			// groupBox10
			// 
			this.groupBox10.Controls.Add(this.label25);
			this.groupBox10.Controls.Add(this.c1TotalFuel);
			this.groupBox10.Controls.Add(this.label24);
			this.groupBox10.Controls.Add(this.label23);
			this.groupBox10.Controls.Add(this.c1Fuel_Gallons);
			this.groupBox10.Controls.Add(this.lblPriceGall);
			this.groupBox10.Controls.Add(this.c1PriceGallon);
			this.groupBox10.Controls.Add(this.lblGall);
			this.groupBox10.Controls.Add(this.chkFuel);
			this.groupBox10.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox10.Location = new System.Drawing.Point(272, 204);
			this.groupBox10.Name = "groupBox10";
			this.groupBox10.Size = new System.Drawing.Size(240, 88);
			this.groupBox10.TabIndex = 7;
			this.groupBox10.TabStop = false;
			this.groupBox10.Text = "Fuel";
			// 
			// label25
			// 
			this.label25.Location = new System.Drawing.Point(168, 36);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(52, 16);
			this.label25.TabIndex = 73;
			this.label25.Text = "Total";
			// 
			// c1TotalFuel
			// 
			this.c1TotalFuel.FormatType = C1.Win.C1Input.FormatTypeEnum.Currency;
			this.c1TotalFuel.Location = new System.Drawing.Point(168, 52);
			this.c1TotalFuel.Name = "c1TotalFuel";
			this.c1TotalFuel.ReadOnly = true;
			this.c1TotalFuel.Size = new System.Drawing.Size(60, 20);
			this.c1TotalFuel.TabIndex = 72;
			this.c1TotalFuel.TabStop = false;
			this.c1TotalFuel.Tag = null;
			this.c1TotalFuel.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			// 
			// label24
			// 
			this.label24.Location = new System.Drawing.Point(152, 52);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(12, 20);
			this.label24.TabIndex = 71;
			this.label24.Text = "=";
			this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label23
			// 
			this.label23.Location = new System.Drawing.Point(76, 52);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(12, 20);
			this.label23.TabIndex = 70;
			this.label23.Text = "x";
			this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// c1Fuel_Gallons
			// 
			this.c1Fuel_Gallons.FormatType = C1.Win.C1Input.FormatTypeEnum.GeneralNumber;
			this.c1Fuel_Gallons.Location = new System.Drawing.Point(12, 52);
			this.c1Fuel_Gallons.Name = "c1Fuel_Gallons";
			this.c1Fuel_Gallons.Size = new System.Drawing.Size(60, 20);
			this.c1Fuel_Gallons.TabIndex = 1;
			this.c1Fuel_Gallons.Tag = null;
			this.c1Fuel_Gallons.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1Fuel_Gallons.ValueChanged += new System.EventHandler(this.c1Fuel_Gallons_ValueChanged);
			// 
			// lblPriceGall
			// 
			this.lblPriceGall.Location = new System.Drawing.Point(88, 36);
			this.lblPriceGall.Name = "lblPriceGall";
			this.lblPriceGall.Size = new System.Drawing.Size(68, 16);
			this.lblPriceGall.TabIndex = 68;
			this.lblPriceGall.Text = "Price/Gallon";
			// 
			// c1PriceGallon
			// 
			this.c1PriceGallon.FormatType = C1.Win.C1Input.FormatTypeEnum.Currency;
			this.c1PriceGallon.Location = new System.Drawing.Point(88, 52);
			this.c1PriceGallon.Name = "c1PriceGallon";
			this.c1PriceGallon.Size = new System.Drawing.Size(60, 20);
			this.c1PriceGallon.TabIndex = 2;
			this.c1PriceGallon.Tag = null;
			this.c1PriceGallon.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1PriceGallon.ValueChanged += new System.EventHandler(this.c1PriceGallon_ValueChanged);
			// 
			// lblGall
			// 
			this.lblGall.Location = new System.Drawing.Point(12, 36);
			this.lblGall.Name = "lblGall";
			this.lblGall.Size = new System.Drawing.Size(64, 16);
			this.lblGall.TabIndex = 55;
			this.lblGall.Text = "Gallons";
			// 
			// chkFuel
			// 
			this.chkFuel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkFuel.Location = new System.Drawing.Point(12, 16);
			this.chkFuel.Name = "chkFuel";
			this.chkFuel.Size = new System.Drawing.Size(160, 20);
			this.chkFuel.TabIndex = 0;
			this.chkFuel.Text = "Charge for Fuel";
			this.chkFuel.CheckedChanged += new System.EventHandler(this.chkFuel_CheckedChanged);
			// 
			// groupBox8
			// 
			this.groupBox8.Controls.Add(this.cmbSupplies_Method);
			this.groupBox8.Controls.Add(this.c1Supp_Above);
			this.groupBox8.Controls.Add(this.lblSupp_Above);
			this.groupBox8.Controls.Add(this.c1Supp_Below);
			this.groupBox8.Controls.Add(this.lblSupp_Below);
			this.groupBox8.Controls.Add(this.c1Supp_Breakoff);
			this.groupBox8.Controls.Add(this.lblSupp_Breakoff);
			this.groupBox8.Controls.Add(this.cmbShop_PercentMethod);
			this.groupBox8.Controls.Add(this.lblShopPercentage);
			this.groupBox8.Controls.Add(this.lblShopSupplies);
			this.groupBox8.Controls.Add(this.c1ShopSupplies);
			this.groupBox8.Controls.Add(this.label16);
			this.groupBox8.Controls.Add(this.chkShopSupplies);
			this.groupBox8.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox8.Location = new System.Drawing.Point(8, 204);
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.Size = new System.Drawing.Size(256, 220);
			this.groupBox8.TabIndex = 6;
			this.groupBox8.TabStop = false;
			this.groupBox8.Text = "Shop Supplies";
			// 
			// cmbSupplies_Method
			// 
			this.cmbSupplies_Method.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSupplies_Method.Items.AddRange(new object[] {
			"Manual",
			"% Labor"});
			this.cmbSupplies_Method.Location = new System.Drawing.Point(12, 52);
			this.cmbSupplies_Method.Name = "cmbSupplies_Method";
			this.cmbSupplies_Method.Size = new System.Drawing.Size(136, 21);
			this.cmbSupplies_Method.TabIndex = 1;
			this.cmbSupplies_Method.SelectedValueChanged += new System.EventHandler(this.cmbSupplies_Method_SelectedValueChanged);
			this.cmbSupplies_Method.TextChanged += new System.EventHandler(this.cmbSupplies_Method_TextChanged);
			// 
			// c1Supp_Above
			// 
			this.c1Supp_Above.FormatType = C1.Win.C1Input.FormatTypeEnum.Percent;
			this.c1Supp_Above.Location = new System.Drawing.Point(156, 180);
			this.c1Supp_Above.MaxLength = 20;
			this.c1Supp_Above.Name = "c1Supp_Above";
			this.c1Supp_Above.Size = new System.Drawing.Size(88, 20);
			this.c1Supp_Above.TabIndex = 6;
			this.c1Supp_Above.Tag = null;
			this.c1Supp_Above.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1Supp_Above.ValueChanged += new System.EventHandler(this.c1Supp_Above_ValueChanged);
			// 
			// lblSupp_Above
			// 
			this.lblSupp_Above.Location = new System.Drawing.Point(44, 184);
			this.lblSupp_Above.Name = "lblSupp_Above";
			this.lblSupp_Above.Size = new System.Drawing.Size(104, 16);
			this.lblSupp_Above.TabIndex = 77;
			this.lblSupp_Above.Text = "Above Break-off %";
			this.lblSupp_Above.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// c1Supp_Below
			// 
			this.c1Supp_Below.FormatType = C1.Win.C1Input.FormatTypeEnum.Percent;
			this.c1Supp_Below.Location = new System.Drawing.Point(156, 152);
			this.c1Supp_Below.MaxLength = 20;
			this.c1Supp_Below.Name = "c1Supp_Below";
			this.c1Supp_Below.Size = new System.Drawing.Size(88, 20);
			this.c1Supp_Below.TabIndex = 5;
			this.c1Supp_Below.Tag = null;
			this.c1Supp_Below.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1Supp_Below.ValueChanged += new System.EventHandler(this.c1Supp_Below_ValueChanged);
			// 
			// lblSupp_Below
			// 
			this.lblSupp_Below.Location = new System.Drawing.Point(44, 156);
			this.lblSupp_Below.Name = "lblSupp_Below";
			this.lblSupp_Below.Size = new System.Drawing.Size(104, 16);
			this.lblSupp_Below.TabIndex = 75;
			this.lblSupp_Below.Text = "<= Break-off %";
			this.lblSupp_Below.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// c1Supp_Breakoff
			// 
			this.c1Supp_Breakoff.FormatType = C1.Win.C1Input.FormatTypeEnum.Currency;
			this.c1Supp_Breakoff.Location = new System.Drawing.Point(156, 124);
			this.c1Supp_Breakoff.MaxLength = 20;
			this.c1Supp_Breakoff.Name = "c1Supp_Breakoff";
			this.c1Supp_Breakoff.Size = new System.Drawing.Size(88, 20);
			this.c1Supp_Breakoff.TabIndex = 4;
			this.c1Supp_Breakoff.Tag = null;
			this.c1Supp_Breakoff.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1Supp_Breakoff.ValueChanged += new System.EventHandler(this.c1Supp_Breakoff_ValueChanged);
			// 
			// lblSupp_Breakoff
			// 
			this.lblSupp_Breakoff.Location = new System.Drawing.Point(44, 128);
			this.lblSupp_Breakoff.Name = "lblSupp_Breakoff";
			this.lblSupp_Breakoff.Size = new System.Drawing.Size(104, 16);
			this.lblSupp_Breakoff.TabIndex = 73;
			this.lblSupp_Breakoff.Text = "Break-off Amount";
			this.lblSupp_Breakoff.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// cmbShop_PercentMethod
			// 
			this.cmbShop_PercentMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbShop_PercentMethod.Items.AddRange(new object[] {
			"Use Standard %",
			"Use Fluctuating %",
			"Use Dual Rate %"});
			this.cmbShop_PercentMethod.Location = new System.Drawing.Point(12, 92);
			this.cmbShop_PercentMethod.Name = "cmbShop_PercentMethod";
			this.cmbShop_PercentMethod.Size = new System.Drawing.Size(232, 21);
			this.cmbShop_PercentMethod.TabIndex = 3;
			this.cmbShop_PercentMethod.SelectedValueChanged += new System.EventHandler(this.cmbShop_PercentMethod_SelectedValueChanged);
			this.cmbShop_PercentMethod.TextChanged += new System.EventHandler(this.cmbShop_PercentMethod_TextChanged);
			// 
			// lblShopPercentage
			// 
			this.lblShopPercentage.Location = new System.Drawing.Point(12, 76);
			this.lblShopPercentage.Name = "lblShopPercentage";
			this.lblShopPercentage.Size = new System.Drawing.Size(152, 16);
			this.lblShopPercentage.TabIndex = 69;
			this.lblShopPercentage.Text = "Percentage of Labor";
			// 
			// lblShopSupplies
			// 
			this.lblShopSupplies.Location = new System.Drawing.Point(156, 36);
			this.lblShopSupplies.Name = "lblShopSupplies";
			this.lblShopSupplies.Size = new System.Drawing.Size(84, 16);
			this.lblShopSupplies.TabIndex = 68;
			this.lblShopSupplies.Text = "Amount";
			// 
			// c1ShopSupplies
			// 
			this.c1ShopSupplies.FormatType = C1.Win.C1Input.FormatTypeEnum.Currency;
			this.c1ShopSupplies.Location = new System.Drawing.Point(156, 52);
			this.c1ShopSupplies.Name = "c1ShopSupplies";
			this.c1ShopSupplies.Size = new System.Drawing.Size(88, 20);
			this.c1ShopSupplies.TabIndex = 2;
			this.c1ShopSupplies.Tag = null;
			this.c1ShopSupplies.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1ShopSupplies.ValueChanged += new System.EventHandler(this.c1ShopSupplies_ValueChanged);
			// 
			// label16
			// 
			this.label16.Location = new System.Drawing.Point(12, 36);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(100, 16);
			this.label16.TabIndex = 55;
			this.label16.Text = "Method";
			// 
			// chkShopSupplies
			// 
			this.chkShopSupplies.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkShopSupplies.Location = new System.Drawing.Point(12, 16);
			this.chkShopSupplies.Name = "chkShopSupplies";
			this.chkShopSupplies.Size = new System.Drawing.Size(100, 20);
			this.chkShopSupplies.TabIndex = 0;
			this.chkShopSupplies.Text = "Shop Supplies";
			this.chkShopSupplies.CheckedChanged += new System.EventHandler(this.chkShopSupplies_CheckedChanged);
			// 
			// groupBox7
			// 
			this.groupBox7.Controls.Add(this.label14);
			this.groupBox7.Controls.Add(this.c1TaxCredit);
			this.groupBox7.Controls.Add(this.chkTaxCredit);
			this.groupBox7.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox7.Location = new System.Drawing.Point(272, 116);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(184, 84);
			this.groupBox7.TabIndex = 5;
			this.groupBox7.TabStop = false;
			this.groupBox7.Text = "Tax Credit";
			// 
			// label14
			// 
			this.label14.Location = new System.Drawing.Point(24, 36);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(84, 16);
			this.label14.TabIndex = 66;
			this.label14.Text = "Amount";
			// 
			// c1TaxCredit
			// 
			this.c1TaxCredit.FormatType = C1.Win.C1Input.FormatTypeEnum.Currency;
			this.c1TaxCredit.Location = new System.Drawing.Point(24, 52);
			this.c1TaxCredit.Name = "c1TaxCredit";
			this.c1TaxCredit.Size = new System.Drawing.Size(84, 20);
			this.c1TaxCredit.TabIndex = 1;
			this.c1TaxCredit.Tag = null;
			this.c1TaxCredit.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1TaxCredit.ValueChanged += new System.EventHandler(this.c1TaxCredit_ValueChanged);
			// 
			// chkTaxCredit
			// 
			this.chkTaxCredit.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkTaxCredit.Location = new System.Drawing.Point(12, 16);
			this.chkTaxCredit.Name = "chkTaxCredit";
			this.chkTaxCredit.Size = new System.Drawing.Size(100, 20);
			this.chkTaxCredit.TabIndex = 0;
			this.chkTaxCredit.Text = "Tax Credit";
			this.chkTaxCredit.CheckedChanged += new System.EventHandler(this.chkTaxCredit_CheckedChanged);
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.label13);
			this.groupBox6.Controls.Add(this.c1PilotServices);
			this.groupBox6.Controls.Add(this.chkPilotServices);
			this.groupBox6.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox6.Location = new System.Drawing.Point(140, 116);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(124, 84);
			this.groupBox6.TabIndex = 4;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "Pilot Services";
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(24, 36);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(84, 16);
			this.label13.TabIndex = 66;
			this.label13.Text = "Amount";
			// 
			// c1PilotServices
			// 
			this.c1PilotServices.FormatType = C1.Win.C1Input.FormatTypeEnum.Currency;
			this.c1PilotServices.Location = new System.Drawing.Point(24, 52);
			this.c1PilotServices.Name = "c1PilotServices";
			this.c1PilotServices.Size = new System.Drawing.Size(88, 20);
			this.c1PilotServices.TabIndex = 1;
			this.c1PilotServices.Tag = null;
			this.c1PilotServices.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1PilotServices.ValueChanged += new System.EventHandler(this.c1PilotServices_ValueChanged);
			// 
			// chkPilotServices
			// 
			this.chkPilotServices.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkPilotServices.Location = new System.Drawing.Point(12, 16);
			this.chkPilotServices.Name = "chkPilotServices";
			this.chkPilotServices.Size = new System.Drawing.Size(100, 20);
			this.chkPilotServices.TabIndex = 0;
			this.chkPilotServices.Text = "Pilot Services";
			this.chkPilotServices.CheckedChanged += new System.EventHandler(this.chkPilotServices_CheckedChanged);
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.label26);
			this.groupBox5.Controls.Add(this.c1TireAmountEach);
			this.groupBox5.Controls.Add(this.label12);
			this.groupBox5.Controls.Add(this.c1TireDisposal);
			this.groupBox5.Controls.Add(this.chkTireDisposal);
			this.groupBox5.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox5.Location = new System.Drawing.Point(272, 8);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(184, 104);
			this.groupBox5.TabIndex = 2;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "Tire Disposal";
			// 
			// label26
			// 
			this.label26.Location = new System.Drawing.Point(84, 36);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(96, 16);
			this.label26.TabIndex = 68;
			this.label26.Text = "Amount Per Tire";
			// 
			// c1TireAmountEach
			// 
			this.c1TireAmountEach.FormatType = C1.Win.C1Input.FormatTypeEnum.Currency;
			this.c1TireAmountEach.Location = new System.Drawing.Point(84, 52);
			this.c1TireAmountEach.Name = "c1TireAmountEach";
			this.c1TireAmountEach.Size = new System.Drawing.Size(88, 20);
			this.c1TireAmountEach.TabIndex = 2;
			this.c1TireAmountEach.Tag = null;
			this.c1TireAmountEach.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1TireAmountEach.ValueChanged += new System.EventHandler(this.c1TireAmountEach_ValueChanged);
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(28, 36);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(40, 16);
			this.label12.TabIndex = 66;
			this.label12.Text = "# Tires";
			// 
			// c1TireDisposal
			// 
			this.c1TireDisposal.FormatType = C1.Win.C1Input.FormatTypeEnum.GeneralNumber;
			this.c1TireDisposal.Location = new System.Drawing.Point(28, 52);
			this.c1TireDisposal.Name = "c1TireDisposal";
			this.c1TireDisposal.Size = new System.Drawing.Size(48, 20);
			this.c1TireDisposal.TabIndex = 1;
			this.c1TireDisposal.Tag = null;
			this.c1TireDisposal.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1TireDisposal.ValueChanged += new System.EventHandler(this.c1TireDisposal_ValueChanged);
			// 
			// chkTireDisposal
			// 
			this.chkTireDisposal.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkTireDisposal.Location = new System.Drawing.Point(12, 16);
			this.chkTireDisposal.Name = "chkTireDisposal";
			this.chkTireDisposal.Size = new System.Drawing.Size(100, 20);
			this.chkTireDisposal.TabIndex = 0;
			this.chkTireDisposal.Text = "Tire Disposal";
			this.chkTireDisposal.CheckedChanged += new System.EventHandler(this.chkTireDisposal_CheckedChanged);
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.label11);
			this.groupBox4.Controls.Add(this.c1MiscCharges);
			this.groupBox4.Controls.Add(this.chkMiscCharges);
			this.groupBox4.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox4.Location = new System.Drawing.Point(8, 116);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(124, 84);
			this.groupBox4.TabIndex = 3;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Misc. Charges";
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(24, 36);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(84, 16);
			this.label11.TabIndex = 66;
			this.label11.Text = "Amount";
			// 
			// c1MiscCharges
			// 
			this.c1MiscCharges.FormatType = C1.Win.C1Input.FormatTypeEnum.Currency;
			this.c1MiscCharges.Location = new System.Drawing.Point(24, 52);
			this.c1MiscCharges.Name = "c1MiscCharges";
			this.c1MiscCharges.Size = new System.Drawing.Size(88, 20);
			this.c1MiscCharges.TabIndex = 1;
			this.c1MiscCharges.Tag = null;
			this.c1MiscCharges.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1MiscCharges.ValueChanged += new System.EventHandler(this.c1MiscCharges_ValueChanged);
			// 
			// chkMiscCharges
			// 
			this.chkMiscCharges.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkMiscCharges.Location = new System.Drawing.Point(12, 16);
			this.chkMiscCharges.Name = "chkMiscCharges";
			this.chkMiscCharges.Size = new System.Drawing.Size(100, 20);
			this.chkMiscCharges.TabIndex = 0;
			this.chkMiscCharges.Text = "Misc. Charges";
			this.chkMiscCharges.CheckedChanged += new System.EventHandler(this.chkMiscCharges_CheckedChanged);
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.label27);
			this.groupBox3.Controls.Add(this.c1EPA);
			this.groupBox3.Controls.Add(this.chkEPA_Twin);
			this.groupBox3.Controls.Add(this.chkEPA);
			this.groupBox3.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox3.Location = new System.Drawing.Point(8, 8);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(124, 104);
			this.groupBox3.TabIndex = 0;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "EPA Charge";
			// 
			// label27
			// 
			this.label27.Location = new System.Drawing.Point(24, 56);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(92, 16);
			this.label27.TabIndex = 84;
			this.label27.Text = "Amount (Single)";
			// 
			// c1EPA
			// 
			this.c1EPA.FormatType = C1.Win.C1Input.FormatTypeEnum.Currency;
			this.c1EPA.Location = new System.Drawing.Point(24, 72);
			this.c1EPA.Name = "c1EPA";
			this.c1EPA.Size = new System.Drawing.Size(88, 20);
			this.c1EPA.TabIndex = 2;
			this.c1EPA.Tag = null;
			this.c1EPA.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1EPA.ValueChanged += new System.EventHandler(this.c1EPA_ValueChanged);
			// 
			// chkEPA_Twin
			// 
			this.chkEPA_Twin.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkEPA_Twin.Location = new System.Drawing.Point(24, 36);
			this.chkEPA_Twin.Name = "chkEPA_Twin";
			this.chkEPA_Twin.Size = new System.Drawing.Size(84, 20);
			this.chkEPA_Twin.TabIndex = 1;
			this.chkEPA_Twin.Text = "Twin";
			this.chkEPA_Twin.CheckedChanged += new System.EventHandler(this.chkEPA_Twin_CheckedChanged);
			// 
			// chkEPA
			// 
			this.chkEPA.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkEPA.Location = new System.Drawing.Point(12, 16);
			this.chkEPA.Name = "chkEPA";
			this.chkEPA.Size = new System.Drawing.Size(100, 20);
			this.chkEPA.TabIndex = 0;
			this.chkEPA.Text = "EPA Charge";
			this.chkEPA.CheckedChanged += new System.EventHandler(this.chkEPA_CheckedChanged);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(272, 296);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(216, 16);
			this.label2.TabIndex = 81;
			this.label2.Text = "Misc. Charges Description for Invoice";
			// 
			// txtMiscCharges
			// 
			this.txtMiscCharges.Location = new System.Drawing.Point(272, 312);
			this.txtMiscCharges.MaxLength = 0;
			this.txtMiscCharges.Multiline = true;
			this.txtMiscCharges.Name = "txtMiscCharges";
			this.txtMiscCharges.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtMiscCharges.Size = new System.Drawing.Size(240, 92);
			this.txtMiscCharges.TabIndex = 8;
			this.txtMiscCharges.TextChanged += new System.EventHandler(this.txtMiscCharges_TextChanged);
			// 
			// tbPricing
			// 
			this.tbPricing.Controls.Add(this.chkInternal);
			this.tbPricing.Controls.Add(this.chkNoChargeShipping);
			this.tbPricing.Controls.Add(this.grpLaborDiscount);
			this.tbPricing.Controls.Add(this.grpPartsDiscount);
			this.tbPricing.Location = new System.Drawing.Point(4, 22);
			this.tbPricing.Name = "tbPricing";
			this.tbPricing.Size = new System.Drawing.Size(520, 475);
			this.tbPricing.TabIndex = 3;
			this.tbPricing.Text = "Pricing Info";
			// 
			// chkInternal
			// 
			this.chkInternal.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkInternal.Location = new System.Drawing.Point(12, 356);
			this.chkInternal.Name = "chkInternal";
			this.chkInternal.Size = new System.Drawing.Size(160, 20);
			this.chkInternal.TabIndex = 5;
			this.chkInternal.Text = "Is Internal - Bill at Costs";
			this.chkInternal.CheckedChanged += new System.EventHandler(this.chkInternal_CheckedChanged);
			// 
			// chkNoChargeShipping
			// 
			this.chkNoChargeShipping.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkNoChargeShipping.Location = new System.Drawing.Point(12, 332);
			this.chkNoChargeShipping.Name = "chkNoChargeShipping";
			this.chkNoChargeShipping.Size = new System.Drawing.Size(140, 20);
			this.chkNoChargeShipping.TabIndex = 4;
			this.chkNoChargeShipping.Text = "Do not charge shipping";
			this.chkNoChargeShipping.CheckedChanged += new System.EventHandler(this.chkNoChargeShipping_CheckedChanged);
			// 
			// grpLaborDiscount
			// 
			this.grpLaborDiscount.Controls.Add(this.label37);
			this.grpLaborDiscount.Controls.Add(this.c1Disc_Labor_Flat);
			this.grpLaborDiscount.Controls.Add(this.label9);
			this.grpLaborDiscount.Controls.Add(this.c1LaborDiscount);
			this.grpLaborDiscount.Controls.Add(this.chkLaborDiscount);
			this.grpLaborDiscount.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.grpLaborDiscount.Location = new System.Drawing.Point(12, 12);
			this.grpLaborDiscount.Name = "grpLaborDiscount";
			this.grpLaborDiscount.Size = new System.Drawing.Size(352, 108);
			this.grpLaborDiscount.TabIndex = 0;
			this.grpLaborDiscount.TabStop = false;
			this.grpLaborDiscount.Text = "Labor Discount Info";
			// 
			// label37
			// 
			this.label37.Location = new System.Drawing.Point(138, 55);
			this.label37.Name = "label37";
			this.label37.Size = new System.Drawing.Size(120, 14);
			this.label37.TabIndex = 20;
			this.label37.Text = "Flat Discount Amount";
			// 
			// c1Disc_Labor_Flat
			// 
			this.c1Disc_Labor_Flat.FormatType = C1.Win.C1Input.FormatTypeEnum.Currency;
			this.c1Disc_Labor_Flat.Location = new System.Drawing.Point(138, 76);
			this.c1Disc_Labor_Flat.Name = "c1Disc_Labor_Flat";
			this.c1Disc_Labor_Flat.Size = new System.Drawing.Size(120, 20);
			this.c1Disc_Labor_Flat.TabIndex = 19;
			this.c1Disc_Labor_Flat.Tag = null;
			this.c1Disc_Labor_Flat.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1Disc_Labor_Flat.ValueChanged += new System.EventHandler(this.c1Disc_Labor_Flat_ValueChanged);
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(12, 20);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(336, 32);
			this.label9.TabIndex = 18;
			this.label9.Text = "This labor discount information is applied when printing the actual invoice and applies to all service items.";
			// 
			// c1LaborDiscount
			// 
			this.c1LaborDiscount.FormatType = C1.Win.C1Input.FormatTypeEnum.Percent;
			this.c1LaborDiscount.Location = new System.Drawing.Point(12, 76);
			this.c1LaborDiscount.MaxLength = 50;
			this.c1LaborDiscount.Name = "c1LaborDiscount";
			this.c1LaborDiscount.Size = new System.Drawing.Size(120, 20);
			this.c1LaborDiscount.TabIndex = 1;
			this.c1LaborDiscount.Tag = null;
			this.c1LaborDiscount.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1LaborDiscount.ValueChanged += new System.EventHandler(this.c1LaborDiscount_ValueChanged);
			// 
			// chkLaborDiscount
			// 
			this.chkLaborDiscount.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkLaborDiscount.Location = new System.Drawing.Point(12, 52);
			this.chkLaborDiscount.Name = "chkLaborDiscount";
			this.chkLaborDiscount.Size = new System.Drawing.Size(148, 20);
			this.chkLaborDiscount.TabIndex = 0;
			this.chkLaborDiscount.Text = "Labor % Discount";
			this.chkLaborDiscount.CheckedChanged += new System.EventHandler(this.chkLaborDiscount_CheckedChanged);
			// 
			// grpPartsDiscount
			// 
			this.grpPartsDiscount.Controls.Add(this.label50);
			this.grpPartsDiscount.Controls.Add(this.c1Disc_Parts_Flat);
			this.grpPartsDiscount.Controls.Add(this.chkNoMarkup);
			this.grpPartsDiscount.Controls.Add(this.label6);
			this.grpPartsDiscount.Controls.Add(this.chkDiscountOverCost);
			this.grpPartsDiscount.Controls.Add(this.c1PartsDiscount);
			this.grpPartsDiscount.Controls.Add(this.chkUsePartsDiscount);
			this.grpPartsDiscount.Controls.Add(this.chkUseDealerPrices);
			this.grpPartsDiscount.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.grpPartsDiscount.Location = new System.Drawing.Point(12, 128);
			this.grpPartsDiscount.Name = "grpPartsDiscount";
			this.grpPartsDiscount.Size = new System.Drawing.Size(352, 192);
			this.grpPartsDiscount.TabIndex = 1;
			this.grpPartsDiscount.TabStop = false;
			this.grpPartsDiscount.Text = "Parts Discount Info";
			// 
			// label50
			// 
			this.label50.Location = new System.Drawing.Point(138, 91);
			this.label50.Name = "label50";
			this.label50.Size = new System.Drawing.Size(120, 14);
			this.label50.TabIndex = 22;
			this.label50.Text = "Flat Discount Amount";
			// 
			// c1Disc_Parts_Flat
			// 
			this.c1Disc_Parts_Flat.FormatType = C1.Win.C1Input.FormatTypeEnum.Currency;
			this.c1Disc_Parts_Flat.Location = new System.Drawing.Point(138, 112);
			this.c1Disc_Parts_Flat.Name = "c1Disc_Parts_Flat";
			this.c1Disc_Parts_Flat.Size = new System.Drawing.Size(120, 20);
			this.c1Disc_Parts_Flat.TabIndex = 21;
			this.c1Disc_Parts_Flat.Tag = null;
			this.c1Disc_Parts_Flat.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1Disc_Parts_Flat.ValueChanged += new System.EventHandler(this.c1Disc_Parts_Flat_ValueChanged);
			// 
			// chkNoMarkup
			// 
			this.chkNoMarkup.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkNoMarkup.Location = new System.Drawing.Point(12, 164);
			this.chkNoMarkup.Name = "chkNoMarkup";
			this.chkNoMarkup.Size = new System.Drawing.Size(212, 20);
			this.chkNoMarkup.TabIndex = 4;
			this.chkNoMarkup.Text = "Do not use mark-up formula";
			this.chkNoMarkup.CheckedChanged += new System.EventHandler(this.chkNoMarkup_CheckedChanged);
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(12, 20);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(336, 40);
			this.label6.TabIndex = 18;
			this.label6.Text = "This part discount information is applied when printing the actual invoice and applies to all parts, regardless of their individual discounts.";
			// 
			// chkDiscountOverCost
			// 
			this.chkDiscountOverCost.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkDiscountOverCost.Location = new System.Drawing.Point(12, 140);
			this.chkDiscountOverCost.Name = "chkDiscountOverCost";
			this.chkDiscountOverCost.Size = new System.Drawing.Size(148, 20);
			this.chkDiscountOverCost.TabIndex = 3;
			this.chkDiscountOverCost.Text = "Discount is % Over Cost";
			this.chkDiscountOverCost.CheckedChanged += new System.EventHandler(this.chkDiscountOverCost_CheckedChanged);
			// 
			// c1PartsDiscount
			// 
			this.c1PartsDiscount.FormatType = C1.Win.C1Input.FormatTypeEnum.Percent;
			this.c1PartsDiscount.Location = new System.Drawing.Point(12, 112);
			this.c1PartsDiscount.MaxLength = 50;
			this.c1PartsDiscount.Name = "c1PartsDiscount";
			this.c1PartsDiscount.Size = new System.Drawing.Size(120, 20);
			this.c1PartsDiscount.TabIndex = 2;
			this.c1PartsDiscount.Tag = null;
			this.c1PartsDiscount.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1PartsDiscount.ValueChanged += new System.EventHandler(this.c1PartsDiscount_ValueChanged);
			// 
			// chkUsePartsDiscount
			// 
			this.chkUsePartsDiscount.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkUsePartsDiscount.Location = new System.Drawing.Point(12, 88);
			this.chkUsePartsDiscount.Name = "chkUsePartsDiscount";
			this.chkUsePartsDiscount.Size = new System.Drawing.Size(148, 20);
			this.chkUsePartsDiscount.TabIndex = 1;
			this.chkUsePartsDiscount.Text = "Parts % Discount";
			this.chkUsePartsDiscount.CheckedChanged += new System.EventHandler(this.chkUsePartsDiscount_CheckedChanged);
			// 
			// chkUseDealerPrices
			// 
			this.chkUseDealerPrices.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkUseDealerPrices.Location = new System.Drawing.Point(12, 64);
			this.chkUseDealerPrices.Name = "chkUseDealerPrices";
			this.chkUseDealerPrices.Size = new System.Drawing.Size(116, 20);
			this.chkUseDealerPrices.TabIndex = 0;
			this.chkUseDealerPrices.Text = "Use Dealer Prices";
			this.chkUseDealerPrices.CheckedChanged += new System.EventHandler(this.chkUseDealerPrices_CheckedChanged);
			// 
			// tbOnline
			// 
			this.tbOnline.Controls.Add(this.cmdOnline_Receive);
			this.tbOnline.Controls.Add(this.cmdOnline_Send);
			this.tbOnline.Controls.Add(this.groupBox2);
			this.tbOnline.Controls.Add(this.label41);
			this.tbOnline.Controls.Add(this.txtOnline_Password);
			this.tbOnline.Controls.Add(this.label40);
			this.tbOnline.Controls.Add(this.txtOnline_User);
			this.tbOnline.Location = new System.Drawing.Point(4, 22);
			this.tbOnline.Name = "tbOnline";
			this.tbOnline.Size = new System.Drawing.Size(520, 475);
			this.tbOnline.TabIndex = 7;
			this.tbOnline.Text = "Online Access";
			// 
			// cmdOnline_Receive
			// 
			this.cmdOnline_Receive.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdOnline_Receive.Location = new System.Drawing.Point(12, 140);
			this.cmdOnline_Receive.Name = "cmdOnline_Receive";
			this.cmdOnline_Receive.Size = new System.Drawing.Size(152, 28);
			this.cmdOnline_Receive.TabIndex = 85;
			this.cmdOnline_Receive.Text = "Receive (testing only)";
			// 
			// cmdOnline_Send
			// 
			this.cmdOnline_Send.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdOnline_Send.Location = new System.Drawing.Point(12, 104);
			this.cmdOnline_Send.Name = "cmdOnline_Send";
			this.cmdOnline_Send.Size = new System.Drawing.Size(152, 28);
			this.cmdOnline_Send.TabIndex = 84;
			this.cmdOnline_Send.Text = "Send (testing only)";
			this.cmdOnline_Send.Click += new System.EventHandler(this.cmdOnline_Send_Click);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.c1Online_DateSent);
			this.groupBox2.Controls.Add(this.label42);
			this.groupBox2.Controls.Add(this.c1Online_DateReceived);
			this.groupBox2.Controls.Add(this.label43);
			this.groupBox2.Controls.Add(this.txtOnline_IP);
			this.groupBox2.Controls.Add(this.label44);
			this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox2.Location = new System.Drawing.Point(12, 180);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(204, 152);
			this.groupBox2.TabIndex = 83;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Received Information";
			// 
			// c1Online_DateSent
			// 
			this.c1Online_DateSent.Calendar.DayNameLength = 1;
			this.c1Online_DateSent.EmptyAsNull = true;
			this.c1Online_DateSent.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
			this.c1Online_DateSent.Location = new System.Drawing.Point(8, 36);
			this.c1Online_DateSent.Name = "c1Online_DateSent";
			this.c1Online_DateSent.ReadOnly = true;
			this.c1Online_DateSent.Size = new System.Drawing.Size(88, 20);
			this.c1Online_DateSent.TabIndex = 49;
			this.c1Online_DateSent.Tag = null;
			this.c1Online_DateSent.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			// 
			// label42
			// 
			this.label42.Location = new System.Drawing.Point(8, 64);
			this.label42.Name = "label42";
			this.label42.Size = new System.Drawing.Size(136, 12);
			this.label42.TabIndex = 46;
			this.label42.Text = "Received authorization";
			this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// c1Online_DateReceived
			// 
			this.c1Online_DateReceived.Calendar.DayNameLength = 1;
			this.c1Online_DateReceived.EmptyAsNull = true;
			this.c1Online_DateReceived.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
			this.c1Online_DateReceived.Location = new System.Drawing.Point(8, 80);
			this.c1Online_DateReceived.Name = "c1Online_DateReceived";
			this.c1Online_DateReceived.ReadOnly = true;
			this.c1Online_DateReceived.Size = new System.Drawing.Size(88, 20);
			this.c1Online_DateReceived.TabIndex = 47;
			this.c1Online_DateReceived.Tag = null;
			this.c1Online_DateReceived.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			// 
			// label43
			// 
			this.label43.Location = new System.Drawing.Point(8, 16);
			this.label43.Name = "label43";
			this.label43.Size = new System.Drawing.Size(144, 16);
			this.label43.TabIndex = 48;
			this.label43.Text = "Sent for authorization";
			this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtOnline_IP
			// 
			this.txtOnline_IP.Location = new System.Drawing.Point(8, 120);
			this.txtOnline_IP.MaxLength = 49;
			this.txtOnline_IP.Name = "txtOnline_IP";
			this.txtOnline_IP.ReadOnly = true;
			this.txtOnline_IP.Size = new System.Drawing.Size(184, 21);
			this.txtOnline_IP.TabIndex = 84;
			// 
			// label44
			// 
			this.label44.Location = new System.Drawing.Point(8, 104);
			this.label44.Name = "label44";
			this.label44.Size = new System.Drawing.Size(128, 16);
			this.label44.TabIndex = 85;
			this.label44.Text = "Received IP Address";
			// 
			// label41
			// 
			this.label41.Location = new System.Drawing.Point(12, 56);
			this.label41.Name = "label41";
			this.label41.Size = new System.Drawing.Size(128, 16);
			this.label41.TabIndex = 79;
			this.label41.Text = "Online password";
			// 
			// txtOnline_Password
			// 
			this.txtOnline_Password.Location = new System.Drawing.Point(12, 72);
			this.txtOnline_Password.MaxLength = 49;
			this.txtOnline_Password.Name = "txtOnline_Password";
			this.txtOnline_Password.ReadOnly = true;
			this.txtOnline_Password.Size = new System.Drawing.Size(184, 21);
			this.txtOnline_Password.TabIndex = 78;
			// 
			// label40
			// 
			this.label40.Location = new System.Drawing.Point(12, 12);
			this.label40.Name = "label40";
			this.label40.Size = new System.Drawing.Size(128, 16);
			this.label40.TabIndex = 77;
			this.label40.Text = "Online username";
			// 
			// txtOnline_User
			// 
			this.txtOnline_User.Location = new System.Drawing.Point(12, 28);
			this.txtOnline_User.MaxLength = 49;
			this.txtOnline_User.Name = "txtOnline_User";
			this.txtOnline_User.ReadOnly = true;
			this.txtOnline_User.Size = new System.Drawing.Size(184, 21);
			this.txtOnline_User.TabIndex = 76;
			// 
			// c1ContextMenu1
			// 
			this.c1ContextMenu1.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
			this.c1CommandLink2,
			this.c1CommandLink3});
			this.c1ContextMenu1.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
			this.c1ContextMenu1.Name = "c1ContextMenu1";
			this.c1ContextMenu1.VisualStyleBase = C1.Win.C1Command.VisualStyle.OfficeXP;
			// 
			// c1CommandLink2
			// 
			this.c1CommandLink2.Command = this.c1ClearAllSent;
			// 
			// c1ClearAllSent
			// 
			this.c1ClearAllSent.Name = "c1ClearAllSent";
			this.c1ClearAllSent.Text = "Clear All Sent Items";
			this.c1ClearAllSent.Click += new C1.Win.C1Command.ClickEventHandler(this.c1ClearAllSent_Click);
			// 
			// c1CommandLink3
			// 
			this.c1CommandLink3.Command = this.c1ClearAsReceived;
			// 
			// c1ClearAsReceived
			// 
			this.c1ClearAsReceived.Name = "c1ClearAsReceived";
			this.c1ClearAsReceived.Text = "Clear W/O as Received";
			this.c1ClearAsReceived.Click += new C1.Win.C1Command.ClickEventHandler(this.c1ClearAsReceived_Click);
			// 
			// c1CommandHolder1
			// 
			this.c1CommandHolder1.Commands.Add(this.c1ContextMenu1);
			this.c1CommandHolder1.Commands.Add(this.c1ClearAllSent);
			this.c1CommandHolder1.Commands.Add(this.c1ClearAsReceived);
			this.c1CommandHolder1.Owner = this;
			// 
			// lblHistory
			// 
			this.lblHistory.ForeColor = System.Drawing.Color.Red;
			this.lblHistory.Location = new System.Drawing.Point(466, 138);
			this.lblHistory.Name = "lblHistory";
			this.lblHistory.Size = new System.Drawing.Size(42, 16);
			this.lblHistory.TabIndex = 151;
			this.lblHistory.Text = "History";
			this.lblHistory.Visible = false;
			this.lblHistory.Click += new System.EventHandler(this.lblHistory_Click);
			// 
			// Options
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(554, 525);
			this.Controls.Add(this.tabControl1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Options";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = " ";
			this.Load += new System.EventHandler(this.Options_Load);
			this.Closed += new System.EventHandler(this.Options_Closed);
			this.Activated += new System.EventHandler(this.Options_Activated);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.Options_Closing);
			this.tabControl1.ResumeLayout(false);
			this.tbInfo.ResumeLayout(false);
			this.tbInfo.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1AddHrsInspect)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1SalesRep)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1LeadTech)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1DueDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Overtime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1MinHours)).EndInit();
			this.grpDeposits.ResumeLayout(false);
			this.grpDeposits.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1DepositAmount)).EndInit();
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.c1DateCreated)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1DateCompleted)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Terms)).EndInit();
			this.tbBilling.ResumeLayout(false);
			this.tbBilling.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1CurrencyOverride)).EndInit();
			this.groupBox15.ResumeLayout(false);
			this.groupBox15.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1DepartMiscCharges)).EndInit();
			this.grpResetBillTo.ResumeLayout(false);
			this.grpBillingInfo.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.c1TechMin)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1SpecialRateHr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1RateHour)).EndInit();
			this.tbTax.ResumeLayout(false);
			this.grpVerifyTax.ResumeLayout(false);
			this.grpTaxedItems.ResumeLayout(false);
			this.tbWarranty.ResumeLayout(false);
			this.grpWarranty.ResumeLayout(false);
			this.grpWarranty.PerformLayout();
			this.groupBox13.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.c1Warr_PartOverCost)).EndInit();
			this.groupBox14.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.c1Warr_LaborRate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1WarrantyList)).EndInit();
			this.tbMiscCharges.ResumeLayout(false);
			this.tbMiscCharges.PerformLayout();
			this.groupBox11.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.c1OilAnalysis)).EndInit();
			this.groupBox10.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.c1TotalFuel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Fuel_Gallons)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1PriceGallon)).EndInit();
			this.groupBox8.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.c1Supp_Above)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Supp_Below)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Supp_Breakoff)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1ShopSupplies)).EndInit();
			this.groupBox7.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.c1TaxCredit)).EndInit();
			this.groupBox6.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.c1PilotServices)).EndInit();
			this.groupBox5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.c1TireAmountEach)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1TireDisposal)).EndInit();
			this.groupBox4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.c1MiscCharges)).EndInit();
			this.groupBox3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.c1EPA)).EndInit();
			this.tbPricing.ResumeLayout(false);
			this.grpLaborDiscount.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.c1Disc_Labor_Flat)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1LaborDiscount)).EndInit();
			this.grpPartsDiscount.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.c1Disc_Parts_Flat)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1PartsDiscount)).EndInit();
			this.tbOnline.ResumeLayout(false);
			this.tbOnline.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1Online_DateSent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Online_DateReceived)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1CommandHolder1)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
