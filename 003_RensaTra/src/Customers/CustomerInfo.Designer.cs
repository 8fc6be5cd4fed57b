namespace RensaTra.Customers {
    using System;
    using System.Drawing;
    using System.ComponentModel;
    using System.Windows.Forms;
    using EBisLib;
    using LanraRel.Security;
    using C1.Win.C1SpellChecker;
    using C1.Win.C1FlexGrid;

    public partial class CustomerInfo {
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomerInfo));
            this.txtOTCCust_id = new System.Windows.Forms.TextBox();
            this.lblOTCCust_id = new System.Windows.Forms.Label();
            this.lblOTCTerms = new System.Windows.Forms.Label();
            this.txtOTCResale = new System.Windows.Forms.TextBox();
            this.lblOTCResale = new System.Windows.Forms.Label();
            this.chkOTCParts_dis = new System.Windows.Forms.CheckBox();
            this.numOTCParts_percent = new C1.Win.C1Input.C1NumericEdit();
            this.chkOTCParts_dis_overcost = new System.Windows.Forms.CheckBox();
            this.txtOTCAccount = new System.Windows.Forms.TextBox();
            this.lblOTCAccount = new System.Windows.Forms.Label();
            this.txtOTCCc_name = new System.Windows.Forms.TextBox();
            this.lblOTCCc_name = new System.Windows.Forms.Label();
            this.txtOTCCc_num = new System.Windows.Forms.TextBox();
            this.lblOTCCc_num = new System.Windows.Forms.Label();
            this.txtOTCCc_expire = new System.Windows.Forms.TextBox();
            this.lblOTCCc_expire = new System.Windows.Forms.Label();
            this.lblOTCDef_shipmethod = new System.Windows.Forms.Label();
            this.lblOTCDef_shipto = new System.Windows.Forms.Label();
            this.lblOTCCust_class = new System.Windows.Forms.Label();
            this.txtOTCUsername = new System.Windows.Forms.TextBox();
            this.lblOTCUsername = new System.Windows.Forms.Label();
            this.txtOTCPassword = new System.Windows.Forms.TextBox();
            this.lblOTCPassword = new System.Windows.Forms.Label();
            this.chkOTCIs_disabled = new System.Windows.Forms.CheckBox();
            this.txtACNnumber = new System.Windows.Forms.TextBox();
            this.lblACNnumber = new System.Windows.Forms.Label();
            this.lblACMake = new System.Windows.Forms.Label();
            this.lblACModel = new System.Windows.Forms.Label();
            this.txtACYearac = new System.Windows.Forms.TextBox();
            this.lblACYearac = new System.Windows.Forms.Label();
            this.txtACSerial = new System.Windows.Forms.TextBox();
            this.lblACSerial = new System.Windows.Forms.Label();
            this.lblACEng_type = new System.Windows.Forms.Label();
            this.txtACLocation = new System.Windows.Forms.TextBox();
            this.lblACLocation = new System.Windows.Forms.Label();
            this.lblACFuel_code = new System.Windows.Forms.Label();
            this.chkACRental = new System.Windows.Forms.CheckBox();
            this.lblACAc_rate = new System.Windows.Forms.Label();
            this.numACL_dis = new C1.Win.C1Input.C1NumericEdit();
            this.chkACL_dis_u = new System.Windows.Forms.CheckBox();
            this.numACP_dis = new C1.Win.C1Input.C1NumericEdit();
            this.chkACP_dis_u = new System.Windows.Forms.CheckBox();
            this.chkACParts_cost = new System.Windows.Forms.CheckBox();
            this.chkACNotax_parts = new System.Windows.Forms.CheckBox();
            this.txtCustName = new System.Windows.Forms.TextBox();
            this.lblCustName = new System.Windows.Forms.Label();
            this.txtCustName2 = new System.Windows.Forms.TextBox();
            this.lblCustName2 = new System.Windows.Forms.Label();
            this.txtCustTitle = new System.Windows.Forms.TextBox();
            this.lblCustTitle = new System.Windows.Forms.Label();
            this.chkCustShow_name2 = new System.Windows.Forms.CheckBox();
            this.txtCustAddress = new System.Windows.Forms.TextBox();
            this.lblCustAddress = new System.Windows.Forms.Label();
            this.txtCustAddress2 = new System.Windows.Forms.TextBox();
            this.lblCustAddress2 = new System.Windows.Forms.Label();
            this.txtCustCity = new System.Windows.Forms.TextBox();
            this.lblCustCity = new System.Windows.Forms.Label();
            this.txtCustState = new System.Windows.Forms.TextBox();
            this.lblCustState = new System.Windows.Forms.Label();
            this.txtCustZip = new System.Windows.Forms.TextBox();
            this.lblCustZip = new System.Windows.Forms.Label();
            this.txtCustCountry = new System.Windows.Forms.TextBox();
            this.lblCustCountry = new System.Windows.Forms.Label();
            this.chkCustUse_country = new System.Windows.Forms.CheckBox();
            this.txtCustShip_address = new System.Windows.Forms.TextBox();
            this.lblCustShip_address = new System.Windows.Forms.Label();
            this.txtCustShip_address2 = new System.Windows.Forms.TextBox();
            this.lblCustShip_address2 = new System.Windows.Forms.Label();
            this.txtCustShip_city = new System.Windows.Forms.TextBox();
            this.lblCustShip_city = new System.Windows.Forms.Label();
            this.txtCustShip_state = new System.Windows.Forms.TextBox();
            this.lblCustShip_state = new System.Windows.Forms.Label();
            this.txtCustShip_zip = new System.Windows.Forms.TextBox();
            this.lblCustShip_zip = new System.Windows.Forms.Label();
            this.txtCustShip_country = new System.Windows.Forms.TextBox();
            this.lblCustShip_country = new System.Windows.Forms.Label();
            this.chkCustShip_use_country = new System.Windows.Forms.CheckBox();
            this.txtCustPhn_work = new System.Windows.Forms.TextBox();
            this.lblCustPhn_work = new System.Windows.Forms.Label();
            this.txtCustPhn_home = new System.Windows.Forms.TextBox();
            this.lblCustPhn_home = new System.Windows.Forms.Label();
            this.txtCustPhn_cell = new System.Windows.Forms.TextBox();
            this.lblCustPhn_cell = new System.Windows.Forms.Label();
            this.txtCustPhn_fax = new System.Windows.Forms.TextBox();
            this.lblCustPhn_fax = new System.Windows.Forms.Label();
            this.txtCustPhn_pager = new System.Windows.Forms.TextBox();
            this.lblCustPhn_pager = new System.Windows.Forms.Label();
            this.txtCustEmail = new System.Windows.Forms.TextBox();
            this.lblCustEmail = new System.Windows.Forms.Label();
            this.chkCustUse_dealer = new System.Windows.Forms.CheckBox();
            this.chkCustInactive = new System.Windows.Forms.CheckBox();
            this.chkCustTaxable = new System.Windows.Forms.CheckBox();
            this.txtCustCust_since = new System.Windows.Forms.TextBox();
            this.lblCustCust_since = new System.Windows.Forms.Label();
            this.lblCustCounty = new System.Windows.Forms.Label();
            this.lblCustTerms = new System.Windows.Forms.Label();
            this.statusBar1 = new System.Windows.Forms.StatusBar();
            this.status_isDirty = new System.Windows.Forms.StatusBarPanel();
            this.status_Progress = new System.Windows.Forms.StatusBarPanel();
            this.c1CommandHolder1 = new C1.Win.C1Command.C1CommandHolder();
            this.c1MoveFirst = new C1.Win.C1Command.C1Command();
            this.c1New = new C1.Win.C1Command.C1Command();
            this.c1Undo = new C1.Win.C1Command.C1Command();
            this.c1ChangeOwner = new C1.Win.C1Command.C1Command();
            this.c1Records = new C1.Win.C1Command.C1CommandMenu();
            this.c1CommandLink17 = new C1.Win.C1Command.C1CommandLink();
            this.c1CommandLink18 = new C1.Win.C1Command.C1CommandLink();
            this.c1MovePrevious = new C1.Win.C1Command.C1Command();
            this.c1CommandLink19 = new C1.Win.C1Command.C1CommandLink();
            this.c1MoveNext = new C1.Win.C1Command.C1Command();
            this.c1CommandLink20 = new C1.Win.C1Command.C1CommandLink();
            this.c1MoveLast = new C1.Win.C1Command.C1Command();
            this.c1CommandLink37 = new C1.Win.C1Command.C1CommandLink();
            this.c1GotoACSerial = new C1.Win.C1Command.C1Command();
            this.c1CommandLink22 = new C1.Win.C1Command.C1CommandLink();
            this.c1GotoNNum = new C1.Win.C1Command.C1Command();
            this.c1CommandLink12 = new C1.Win.C1Command.C1CommandLink();
            this.c1CommandLink13 = new C1.Win.C1Command.C1CommandLink();
            this.c1Delete = new C1.Win.C1Command.C1Command();
            this.c1CommandLink3 = new C1.Win.C1Command.C1CommandLink();
            this.c1CommandLink26 = new C1.Win.C1Command.C1CommandLink();
            this.c1ImportExport = new C1.Win.C1Command.C1Command();
            this.c1CommandLink35 = new C1.Win.C1Command.C1CommandLink();
            this.c1UpdateOldAnnuals = new C1.Win.C1Command.C1Command();
            this.c1CommandLink21 = new C1.Win.C1Command.C1CommandLink();
            this.c1List = new C1.Win.C1Command.C1Command();
            this.c1Command1 = new C1.Win.C1Command.C1Command();
            this.c1SelectAll = new C1.Win.C1Command.C1Command();
            this.c1Print = new C1.Win.C1Command.C1Command();
            this.c1Preview = new C1.Win.C1Command.C1Command();
            this.c1Command2 = new C1.Win.C1Command.C1Command();
            this.c1File = new C1.Win.C1Command.C1CommandMenu();
            this.c1CommandLink33 = new C1.Win.C1Command.C1CommandLink();
            this.c1CommandLink34 = new C1.Win.C1Command.C1CommandLink();
            this.c1Cut = new C1.Win.C1Command.C1Command();
            this.c1Copy = new C1.Win.C1Command.C1Command();
            this.c1Command3 = new C1.Win.C1Command.C1Command();
            this.c1Paste = new C1.Win.C1Command.C1Command();
            this.c1CommandMenu1 = new C1.Win.C1Command.C1CommandMenu();
            this.c1CommandLink5 = new C1.Win.C1Command.C1CommandLink();
            this.c1CommandLink11 = new C1.Win.C1Command.C1CommandLink();
            this.c1CommandLink24 = new C1.Win.C1Command.C1CommandLink();
            this.c1CommandLink32 = new C1.Win.C1Command.C1CommandLink();
            this.c1CommandLink4 = new C1.Win.C1Command.C1CommandLink();
            this.c1CommandLink25 = new C1.Win.C1Command.C1CommandLink();
            this.c1OnlineApproval = new C1.Win.C1Command.C1Command();
            this.c1Edit = new C1.Win.C1Command.C1CommandMenu();
            this.c1CommandLink36 = new C1.Win.C1Command.C1CommandLink();
            this.cmbGoto = new System.Windows.Forms.ComboBox();
            this.lblGoto = new System.Windows.Forms.Label();
            this.c1MainMenu1 = new C1.Win.C1Command.C1MainMenu();
            this.c1CommandLink31 = new C1.Win.C1Command.C1CommandLink();
            this.c1CommandLink1 = new C1.Win.C1Command.C1CommandLink();
            this.c1CL_Records = new C1.Win.C1Command.C1CommandLink();
            this.c1CommandLink23 = new C1.Win.C1Command.C1CommandLink();
            this.c1CommandLink27 = new C1.Win.C1Command.C1CommandLink();
            this.c1CommandLink28 = new C1.Win.C1Command.C1CommandLink();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tbContact = new System.Windows.Forms.TabPage();
            this.chkCountyAlways = new System.Windows.Forms.CheckBox();
            this.chkOwnerAuthOpen = new System.Windows.Forms.CheckBox();
            this.chkCustNoShop = new System.Windows.Forms.CheckBox();
            this.label11 = new System.Windows.Forms.Label();
            this.c1TaxExempt = new C1.Win.C1Input.C1DateEdit();
            this.lblTranslate = new System.Windows.Forms.Label();
            this.c1TranslateTo = new C1.Win.C1List.C1Combo();
            this.txtAccountNumber = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.c1CurrencyOverride = new C1.Win.C1List.C1Combo();
            this.cmd_CustMedia = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.c1SalesRep = new C1.Win.C1List.C1Combo();
            this.label14 = new System.Windows.Forms.Label();
            this.txtTaxID = new System.Windows.Forms.TextBox();
            this.cmdCustNotes = new System.Windows.Forms.Button();
            this.chkCustNotesNotify = new System.Windows.Forms.CheckBox();
            this.lblTotalSpentAC = new System.Windows.Forms.Label();
            this.c1ACTotalAmount = new C1.Win.C1Input.C1NumericEdit();
            this.cmdMoreShip = new System.Windows.Forms.Button();
            this.c1CustTerms = new C1.Win.C1List.C1Combo();
            this.c1CustCounty = new C1.Win.C1List.C1Combo();
            this.tbOTC = new System.Windows.Forms.TabPage();
            this.panelOTC = new System.Windows.Forms.Panel();
            this.chkShowQuotes = new System.Windows.Forms.CheckBox();
            this.lblCVC = new System.Windows.Forms.Label();
            this.txtOTCCc_cvc = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.c1OTCParts = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.chkShowNotes_OTCCreate = new System.Windows.Forms.CheckBox();
            this.cmdNewOTCInvoice = new System.Windows.Forms.Button();
            this.chkUseLevels = new System.Windows.Forms.CheckBox();
            this.cmbPriceLevels = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.lblCreateOTC = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.c1OutstandingAmount = new C1.Win.C1Input.C1NumericEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.c1MaxOutstanding = new C1.Win.C1Input.C1NumericEdit();
            this.chkMaxAmount = new System.Windows.Forms.CheckBox();
            this.cmbOTC_DefPayment = new System.Windows.Forms.ComboBox();
            this.lblTotalSpentOTC = new System.Windows.Forms.Label();
            this.c1NumOTC_TotalSpent = new C1.Win.C1Input.C1NumericEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.c1OTC_CCardType = new C1.Win.C1List.C1Combo();
            this.label3 = new System.Windows.Forms.Label();
            this.c1OTC_Class = new C1.Win.C1List.C1Combo();
            this.c1OTC_Terms = new C1.Win.C1List.C1Combo();
            this.c1OTC_ShipMethod = new C1.Win.C1List.C1Combo();
            this.cmbOTC_ShipTo = new System.Windows.Forms.ComboBox();
            this.tbAircraft = new System.Windows.Forms.TabPage();
            this.cmdMedia = new System.Windows.Forms.Button();
            this.c1Flex_ACList = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.c1FlexAC_Sched = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.c1FlexAC_WO = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.panelAC = new System.Windows.Forms.Panel();
            this.chkHideUpcoming = new System.Windows.Forms.CheckBox();
            this.cmdMore = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.chkACNotax_labor = new System.Windows.Forms.CheckBox();
            this.txtPartsProgram = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.cmdFuelDiscounts = new System.Windows.Forms.Button();
            this.cmdCompliance = new System.Windows.Forms.Button();
            this.chkOwner = new System.Windows.Forms.CheckBox();
            this.c1LKitClass = new C1.Win.C1List.C1Combo();
            this.label13 = new System.Windows.Forms.Label();
            this.cmdContractPrices = new System.Windows.Forms.Button();
            this.chkUseContractPricing = new System.Windows.Forms.CheckBox();
            this.c1AC_SpecRate = new C1.Win.C1Input.C1NumericEdit();
            this.chkAC_UseSpecRate = new System.Windows.Forms.CheckBox();
            this.lblQuickMaintInfo = new System.Windows.Forms.Label();
            this.c1AC_Make = new C1.Win.C1List.C1Combo();
            this.cmbAC_Engine = new System.Windows.Forms.ComboBox();
            this.cmdAC_Maint = new System.Windows.Forms.Button();
            this.cmdAC_WO = new System.Windows.Forms.Button();
            this.c1AC_Rate = new C1.Win.C1List.C1Combo();
            this.c1AC_Model = new C1.Win.C1List.C1Combo();
            this.c1AC_Fuel = new C1.Win.C1List.C1Combo();
            this.cmdAC_Remove = new System.Windows.Forms.Button();
            this.cmdAC_Add = new System.Windows.Forms.Button();
            this.lblACNNum = new System.Windows.Forms.Label();
            this.tbCustom = new System.Windows.Forms.TabPage();
            this.customFields2 = new BriroVia.CustomFields.CustomFields();
            this.tbRO = new System.Windows.Forms.TabPage();
            this.chkShowNotes_ROCreate = new System.Windows.Forms.CheckBox();
            this.label12 = new System.Windows.Forms.Label();
            this.c1ROHistory = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.chkRO_PercentOverCost = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.numRO_Labor = new C1.Win.C1Input.C1NumericEdit();
            this.numRO_Parts = new C1.Win.C1Input.C1NumericEdit();
            this.chkRO_Parts = new System.Windows.Forms.CheckBox();
            this.chkRO_Labor = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.c1RO_Rate = new C1.Win.C1List.C1Combo();
            this.txtRO_Notes = new BriroVia.MultiUse.EBisTextBox();
            this.c1ToolBar1 = new C1.Win.C1Command.C1ToolBar();
            this.c1CommandLink6 = new C1.Win.C1Command.C1CommandLink();
            this.c1CommandLink2 = new C1.Win.C1Command.C1CommandLink();
            this.c1CommandLink7 = new C1.Win.C1Command.C1CommandLink();
            this.c1CommandLink8 = new C1.Win.C1Command.C1CommandLink();
            this.c1CommandLink9 = new C1.Win.C1Command.C1CommandLink();
            this.c1CommandLink10 = new C1.Win.C1Command.C1CommandLink();
            this.c1CommandLink14 = new C1.Win.C1Command.C1CommandLink();
            this.c1CommandLink15 = new C1.Win.C1Command.C1CommandLink();
            this.c1CommandLink16 = new C1.Win.C1Command.C1CommandLink();
            this.c1CommandLink29 = new C1.Win.C1Command.C1CommandLink();
            this.c1CommandLink30 = new C1.Win.C1Command.C1CommandLink();
            ((System.ComponentModel.ISupportInitialize)(this.numOTCParts_percent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numACL_dis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numACP_dis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.status_isDirty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.status_Progress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1CommandHolder1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tbContact.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1TaxExempt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1TranslateTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1CurrencyOverride)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1SalesRep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ACTotalAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1CustTerms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1CustCounty)).BeginInit();
            this.tbOTC.SuspendLayout();
            this.panelOTC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1OTCParts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1OutstandingAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1MaxOutstanding)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1NumOTC_TotalSpent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1OTC_CCardType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1OTC_Class)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1OTC_Terms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1OTC_ShipMethod)).BeginInit();
            this.tbAircraft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1Flex_ACList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexAC_Sched)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexAC_WO)).BeginInit();
            this.panelAC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1LKitClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1AC_SpecRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1AC_Make)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1AC_Rate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1AC_Model)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1AC_Fuel)).BeginInit();
            this.tbCustom.SuspendLayout();
            this.tbRO.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1ROHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRO_Labor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRO_Parts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1RO_Rate)).BeginInit();
            this.SuspendLayout();
            // 
            // txtOTCCust_id
            // 
            this.txtOTCCust_id.Location = new System.Drawing.Point(8, 20);
            this.txtOTCCust_id.MaxLength = 50;
            this.txtOTCCust_id.Name = "txtOTCCust_id";
            this.txtOTCCust_id.Size = new System.Drawing.Size(140, 21);
            this.txtOTCCust_id.TabIndex = 0;
            this.txtOTCCust_id.TextChanged += new System.EventHandler(this.txtOTCCust_id_TextChanged);
            // 
            // lblOTCCust_id
            // 
            this.lblOTCCust_id.Location = new System.Drawing.Point(8, 4);
            this.lblOTCCust_id.Name = "lblOTCCust_id";
            this.lblOTCCust_id.Size = new System.Drawing.Size(84, 16);
            this.lblOTCCust_id.TabIndex = 2;
            this.lblOTCCust_id.Text = "Customer ID";
            // 
            // lblOTCTerms
            // 
            this.lblOTCTerms.Location = new System.Drawing.Point(156, 4);
            this.lblOTCTerms.Name = "lblOTCTerms";
            this.lblOTCTerms.Size = new System.Drawing.Size(124, 16);
            this.lblOTCTerms.TabIndex = 4;
            this.lblOTCTerms.Text = "Terms";
            // 
            // txtOTCResale
            // 
            this.txtOTCResale.Location = new System.Drawing.Point(8, 60);
            this.txtOTCResale.MaxLength = 50;
            this.txtOTCResale.Name = "txtOTCResale";
            this.txtOTCResale.Size = new System.Drawing.Size(140, 21);
            this.txtOTCResale.TabIndex = 5;
            this.txtOTCResale.TextChanged += new System.EventHandler(this.txtOTCResale_TextChanged);
            // 
            // lblOTCResale
            // 
            this.lblOTCResale.Location = new System.Drawing.Point(8, 44);
            this.lblOTCResale.Name = "lblOTCResale";
            this.lblOTCResale.Size = new System.Drawing.Size(136, 16);
            this.lblOTCResale.TabIndex = 6;
            this.lblOTCResale.Text = "Resale";
            // 
            // chkOTCParts_dis
            // 
            this.chkOTCParts_dis.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkOTCParts_dis.Location = new System.Drawing.Point(8, 124);
            this.chkOTCParts_dis.Name = "chkOTCParts_dis";
            this.chkOTCParts_dis.Size = new System.Drawing.Size(60, 16);
            this.chkOTCParts_dis.TabIndex = 14;
            this.chkOTCParts_dis.Text = "% Off";
            this.chkOTCParts_dis.CheckedChanged += new System.EventHandler(this.chkOTCParts_dis_CheckedChanged);
            // 
            // numOTCParts_percent
            // 
            this.numOTCParts_percent.FormatType = C1.Win.C1Input.FormatTypeEnum.Percent;
            this.numOTCParts_percent.Location = new System.Drawing.Point(8, 140);
            this.numOTCParts_percent.Name = "numOTCParts_percent";
            this.numOTCParts_percent.Size = new System.Drawing.Size(140, 21);
            this.numOTCParts_percent.TabIndex = 16;
            this.numOTCParts_percent.Tag = null;
            this.numOTCParts_percent.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.numOTCParts_percent.ValueChanged += new System.EventHandler(this.numOTCParts_percent_ValueChanged);
            // 
            // chkOTCParts_dis_overcost
            // 
            this.chkOTCParts_dis_overcost.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkOTCParts_dis_overcost.Location = new System.Drawing.Point(68, 124);
            this.chkOTCParts_dis_overcost.Name = "chkOTCParts_dis_overcost";
            this.chkOTCParts_dis_overcost.Size = new System.Drawing.Size(88, 16);
            this.chkOTCParts_dis_overcost.TabIndex = 15;
            this.chkOTCParts_dis_overcost.Text = "% Over Cost";
            this.chkOTCParts_dis_overcost.CheckedChanged += new System.EventHandler(this.chkOTCParts_dis_overcost_CheckedChanged);
            // 
            // txtOTCAccount
            // 
            this.txtOTCAccount.Location = new System.Drawing.Point(156, 60);
            this.txtOTCAccount.MaxLength = 50;
            this.txtOTCAccount.Name = "txtOTCAccount";
            this.txtOTCAccount.Size = new System.Drawing.Size(144, 21);
            this.txtOTCAccount.TabIndex = 6;
            this.txtOTCAccount.TextChanged += new System.EventHandler(this.txtOTCAccount_TextChanged);
            // 
            // lblOTCAccount
            // 
            this.lblOTCAccount.Location = new System.Drawing.Point(156, 44);
            this.lblOTCAccount.Name = "lblOTCAccount";
            this.lblOTCAccount.Size = new System.Drawing.Size(136, 16);
            this.lblOTCAccount.TabIndex = 12;
            this.lblOTCAccount.Text = "Account";
            // 
            // txtOTCCc_name
            // 
            this.txtOTCCc_name.Location = new System.Drawing.Point(8, 100);
            this.txtOTCCc_name.MaxLength = 50;
            this.txtOTCCc_name.Name = "txtOTCCc_name";
            this.txtOTCCc_name.Size = new System.Drawing.Size(140, 21);
            this.txtOTCCc_name.TabIndex = 9;
            this.txtOTCCc_name.TextChanged += new System.EventHandler(this.txtOTCCc_name_TextChanged);
            // 
            // lblOTCCc_name
            // 
            this.lblOTCCc_name.Location = new System.Drawing.Point(8, 84);
            this.lblOTCCc_name.Name = "lblOTCCc_name";
            this.lblOTCCc_name.Size = new System.Drawing.Size(132, 16);
            this.lblOTCCc_name.TabIndex = 14;
            this.lblOTCCc_name.Text = "Name on Credit Card";
            // 
            // txtOTCCc_num
            // 
            this.txtOTCCc_num.Location = new System.Drawing.Point(308, 100);
            this.txtOTCCc_num.MaxLength = 50;
            this.txtOTCCc_num.Name = "txtOTCCc_num";
            this.txtOTCCc_num.Size = new System.Drawing.Size(140, 21);
            this.txtOTCCc_num.TabIndex = 11;
            this.txtOTCCc_num.TextChanged += new System.EventHandler(this.txtOTCCc_num_TextChanged);
            // 
            // lblOTCCc_num
            // 
            this.lblOTCCc_num.Location = new System.Drawing.Point(308, 84);
            this.lblOTCCc_num.Name = "lblOTCCc_num";
            this.lblOTCCc_num.Size = new System.Drawing.Size(124, 16);
            this.lblOTCCc_num.TabIndex = 16;
            this.lblOTCCc_num.Text = "CC Info - Last 4 Only";
            // 
            // txtOTCCc_expire
            // 
            this.txtOTCCc_expire.Location = new System.Drawing.Point(456, 100);
            this.txtOTCCc_expire.MaxLength = 50;
            this.txtOTCCc_expire.Name = "txtOTCCc_expire";
            this.txtOTCCc_expire.Size = new System.Drawing.Size(140, 21);
            this.txtOTCCc_expire.TabIndex = 13;
            this.txtOTCCc_expire.TextChanged += new System.EventHandler(this.txtOTCCc_expire_TextChanged);
            // 
            // lblOTCCc_expire
            // 
            this.lblOTCCc_expire.Location = new System.Drawing.Point(456, 84);
            this.lblOTCCc_expire.Name = "lblOTCCc_expire";
            this.lblOTCCc_expire.Size = new System.Drawing.Size(54, 16);
            this.lblOTCCc_expire.TabIndex = 18;
            this.lblOTCCc_expire.Text = "Expires";
            // 
            // lblOTCDef_shipmethod
            // 
            this.lblOTCDef_shipmethod.Location = new System.Drawing.Point(156, 124);
            this.lblOTCDef_shipmethod.Name = "lblOTCDef_shipmethod";
            this.lblOTCDef_shipmethod.Size = new System.Drawing.Size(128, 16);
            this.lblOTCDef_shipmethod.TabIndex = 22;
            this.lblOTCDef_shipmethod.Text = "Default Shipping Method";
            // 
            // lblOTCDef_shipto
            // 
            this.lblOTCDef_shipto.Location = new System.Drawing.Point(308, 124);
            this.lblOTCDef_shipto.Name = "lblOTCDef_shipto";
            this.lblOTCDef_shipto.Size = new System.Drawing.Size(128, 16);
            this.lblOTCDef_shipto.TabIndex = 24;
            this.lblOTCDef_shipto.Text = "Default Ship To";
            // 
            // lblOTCCust_class
            // 
            this.lblOTCCust_class.Location = new System.Drawing.Point(456, 44);
            this.lblOTCCust_class.Name = "lblOTCCust_class";
            this.lblOTCCust_class.Size = new System.Drawing.Size(128, 16);
            this.lblOTCCust_class.TabIndex = 26;
            this.lblOTCCust_class.Text = "Class";
            // 
            // txtOTCUsername
            // 
            this.txtOTCUsername.Location = new System.Drawing.Point(308, 20);
            this.txtOTCUsername.MaxLength = 50;
            this.txtOTCUsername.Name = "txtOTCUsername";
            this.txtOTCUsername.Size = new System.Drawing.Size(140, 21);
            this.txtOTCUsername.TabIndex = 2;
            this.txtOTCUsername.TextChanged += new System.EventHandler(this.txtOTCUsername_TextChanged);
            // 
            // lblOTCUsername
            // 
            this.lblOTCUsername.Location = new System.Drawing.Point(308, 4);
            this.lblOTCUsername.Name = "lblOTCUsername";
            this.lblOTCUsername.Size = new System.Drawing.Size(56, 16);
            this.lblOTCUsername.TabIndex = 28;
            this.lblOTCUsername.Text = "Username";
            // 
            // txtOTCPassword
            // 
            this.txtOTCPassword.Location = new System.Drawing.Point(456, 20);
            this.txtOTCPassword.MaxLength = 50;
            this.txtOTCPassword.Name = "txtOTCPassword";
            this.txtOTCPassword.Size = new System.Drawing.Size(140, 21);
            this.txtOTCPassword.TabIndex = 4;
            this.txtOTCPassword.TextChanged += new System.EventHandler(this.txtOTCPassword_TextChanged);
            // 
            // lblOTCPassword
            // 
            this.lblOTCPassword.Location = new System.Drawing.Point(456, 4);
            this.lblOTCPassword.Name = "lblOTCPassword";
            this.lblOTCPassword.Size = new System.Drawing.Size(60, 16);
            this.lblOTCPassword.TabIndex = 30;
            this.lblOTCPassword.Text = "Password";
            // 
            // chkOTCIs_disabled
            // 
            this.chkOTCIs_disabled.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkOTCIs_disabled.Location = new System.Drawing.Point(392, 4);
            this.chkOTCIs_disabled.Name = "chkOTCIs_disabled";
            this.chkOTCIs_disabled.Size = new System.Drawing.Size(64, 16);
            this.chkOTCIs_disabled.TabIndex = 3;
            this.chkOTCIs_disabled.Text = "Disable";
            this.chkOTCIs_disabled.CheckedChanged += new System.EventHandler(this.chkOTCIs_disabled_CheckedChanged);
            // 
            // txtACNnumber
            // 
            this.txtACNnumber.Location = new System.Drawing.Point(4, 20);
            this.txtACNnumber.Name = "txtACNnumber";
            this.txtACNnumber.Size = new System.Drawing.Size(88, 21);
            this.txtACNnumber.TabIndex = 0;
            this.txtACNnumber.TextChanged += new System.EventHandler(this.txtACNnumber_TextChanged);
            // 
            // lblACNnumber
            // 
            this.lblACNnumber.Location = new System.Drawing.Point(4, 4);
            this.lblACNnumber.Name = "lblACNnumber";
            this.lblACNnumber.Size = new System.Drawing.Size(88, 16);
            this.lblACNnumber.TabIndex = 0;
            this.lblACNnumber.Text = "Reg. Number";
            this.lblACNnumber.Click += new System.EventHandler(this.lblACNnumber_Click);
            // 
            // lblACMake
            // 
            this.lblACMake.Location = new System.Drawing.Point(96, 4);
            this.lblACMake.Name = "lblACMake";
            this.lblACMake.Size = new System.Drawing.Size(88, 16);
            this.lblACMake.TabIndex = 2;
            this.lblACMake.Text = "Make";
            // 
            // lblACModel
            // 
            this.lblACModel.Location = new System.Drawing.Point(196, 4);
            this.lblACModel.Name = "lblACModel";
            this.lblACModel.Size = new System.Drawing.Size(92, 16);
            this.lblACModel.TabIndex = 4;
            this.lblACModel.Text = "Model";
            // 
            // txtACYearac
            // 
            this.txtACYearac.Location = new System.Drawing.Point(296, 20);
            this.txtACYearac.Name = "txtACYearac";
            this.txtACYearac.Size = new System.Drawing.Size(88, 21);
            this.txtACYearac.TabIndex = 3;
            this.txtACYearac.TextChanged += new System.EventHandler(this.txtACYearac_TextChanged);
            // 
            // lblACYearac
            // 
            this.lblACYearac.Location = new System.Drawing.Point(296, 4);
            this.lblACYearac.Name = "lblACYearac";
            this.lblACYearac.Size = new System.Drawing.Size(88, 16);
            this.lblACYearac.TabIndex = 6;
            this.lblACYearac.Text = "Year";
            // 
            // txtACSerial
            // 
            this.txtACSerial.Location = new System.Drawing.Point(4, 60);
            this.txtACSerial.Name = "txtACSerial";
            this.txtACSerial.Size = new System.Drawing.Size(88, 21);
            this.txtACSerial.TabIndex = 5;
            this.txtACSerial.TextChanged += new System.EventHandler(this.txtACSerial_TextChanged);
            // 
            // lblACSerial
            // 
            this.lblACSerial.Location = new System.Drawing.Point(4, 44);
            this.lblACSerial.Name = "lblACSerial";
            this.lblACSerial.Size = new System.Drawing.Size(88, 16);
            this.lblACSerial.TabIndex = 8;
            this.lblACSerial.Text = "Serial";
            // 
            // lblACEng_type
            // 
            this.lblACEng_type.Location = new System.Drawing.Point(388, 4);
            this.lblACEng_type.Name = "lblACEng_type";
            this.lblACEng_type.Size = new System.Drawing.Size(88, 16);
            this.lblACEng_type.TabIndex = 10;
            this.lblACEng_type.Text = "Engine Type";
            // 
            // txtACLocation
            // 
            this.txtACLocation.Location = new System.Drawing.Point(196, 60);
            this.txtACLocation.Name = "txtACLocation";
            this.txtACLocation.Size = new System.Drawing.Size(96, 21);
            this.txtACLocation.TabIndex = 7;
            this.txtACLocation.TextChanged += new System.EventHandler(this.txtACLocation_TextChanged);
            // 
            // lblACLocation
            // 
            this.lblACLocation.Location = new System.Drawing.Point(196, 44);
            this.lblACLocation.Name = "lblACLocation";
            this.lblACLocation.Size = new System.Drawing.Size(88, 16);
            this.lblACLocation.TabIndex = 14;
            this.lblACLocation.Text = "Location";
            // 
            // lblACFuel_code
            // 
            this.lblACFuel_code.Location = new System.Drawing.Point(388, 44);
            this.lblACFuel_code.Name = "lblACFuel_code";
            this.lblACFuel_code.Size = new System.Drawing.Size(84, 16);
            this.lblACFuel_code.TabIndex = 16;
            this.lblACFuel_code.Text = "Fuel Code";
            // 
            // chkACRental
            // 
            this.chkACRental.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkACRental.Location = new System.Drawing.Point(5, 90);
            this.chkACRental.Name = "chkACRental";
            this.chkACRental.Size = new System.Drawing.Size(88, 16);
            this.chkACRental.TabIndex = 20;
            this.chkACRental.Text = "Fleet A/C";
            this.chkACRental.CheckedChanged += new System.EventHandler(this.chkACRental_CheckedChanged);
            // 
            // lblACAc_rate
            // 
            this.lblACAc_rate.Location = new System.Drawing.Point(96, 90);
            this.lblACAc_rate.Name = "lblACAc_rate";
            this.lblACAc_rate.Size = new System.Drawing.Size(92, 16);
            this.lblACAc_rate.TabIndex = 19;
            this.lblACAc_rate.Text = "Aircraft Rate";
            // 
            // numACL_dis
            // 
            this.numACL_dis.FormatType = C1.Win.C1Input.FormatTypeEnum.Percent;
            this.numACL_dis.Location = new System.Drawing.Point(196, 107);
            this.numACL_dis.Name = "numACL_dis";
            this.numACL_dis.Size = new System.Drawing.Size(96, 21);
            this.numACL_dis.TabIndex = 24;
            this.numACL_dis.Tag = null;
            this.numACL_dis.Value = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.numACL_dis.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.numACL_dis.ValueChanged += new System.EventHandler(this.numACL_dis_ValueChanged);
            // 
            // chkACL_dis_u
            // 
            this.chkACL_dis_u.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkACL_dis_u.Location = new System.Drawing.Point(196, 89);
            this.chkACL_dis_u.Name = "chkACL_dis_u";
            this.chkACL_dis_u.Size = new System.Drawing.Size(92, 16);
            this.chkACL_dis_u.TabIndex = 23;
            this.chkACL_dis_u.Text = "Labor Discount";
            this.chkACL_dis_u.CheckedChanged += new System.EventHandler(this.chkACL_dis_u_CheckedChanged);
            // 
            // numACP_dis
            // 
            this.numACP_dis.FormatType = C1.Win.C1Input.FormatTypeEnum.Percent;
            this.numACP_dis.Location = new System.Drawing.Point(296, 107);
            this.numACP_dis.Name = "numACP_dis";
            this.numACP_dis.Size = new System.Drawing.Size(88, 21);
            this.numACP_dis.TabIndex = 26;
            this.numACP_dis.Tag = null;
            this.numACP_dis.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.numACP_dis.ValueChanged += new System.EventHandler(this.numACP_dis_ValueChanged);
            // 
            // chkACP_dis_u
            // 
            this.chkACP_dis_u.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkACP_dis_u.Location = new System.Drawing.Point(296, 89);
            this.chkACP_dis_u.Name = "chkACP_dis_u";
            this.chkACP_dis_u.Size = new System.Drawing.Size(92, 16);
            this.chkACP_dis_u.TabIndex = 25;
            this.chkACP_dis_u.Text = "Parts Discount";
            this.chkACP_dis_u.CheckedChanged += new System.EventHandler(this.chkACP_dis_u_CheckedChanged);
            // 
            // chkACParts_cost
            // 
            this.chkACParts_cost.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkACParts_cost.Location = new System.Drawing.Point(196, 134);
            this.chkACParts_cost.Name = "chkACParts_cost";
            this.chkACParts_cost.Size = new System.Drawing.Size(172, 16);
            this.chkACParts_cost.TabIndex = 33;
            this.chkACParts_cost.Text = "Parts Discount Is % Over Cost";
            this.chkACParts_cost.CheckedChanged += new System.EventHandler(this.chkACParts_cost_CheckedChanged);
            // 
            // chkACNotax_parts
            // 
            this.chkACNotax_parts.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkACNotax_parts.Location = new System.Drawing.Point(399, 134);
            this.chkACNotax_parts.Name = "chkACNotax_parts";
            this.chkACNotax_parts.Size = new System.Drawing.Size(52, 16);
            this.chkACNotax_parts.TabIndex = 28;
            this.chkACNotax_parts.Text = "Parts";
            this.chkACNotax_parts.CheckedChanged += new System.EventHandler(this.chkACNotax_parts_CheckedChanged);
            // 
            // txtCustName
            // 
            this.txtCustName.Location = new System.Drawing.Point(8, 24);
            this.txtCustName.Name = "txtCustName";
            this.txtCustName.Size = new System.Drawing.Size(168, 21);
            this.txtCustName.TabIndex = 0;
            this.txtCustName.TextChanged += new System.EventHandler(this.txtCustName_TextChanged);
            // 
            // lblCustName
            // 
            this.lblCustName.Location = new System.Drawing.Point(8, 8);
            this.lblCustName.Name = "lblCustName";
            this.lblCustName.Size = new System.Drawing.Size(88, 16);
            this.lblCustName.TabIndex = 0;
            this.lblCustName.Text = "Customer Name";
            // 
            // txtCustName2
            // 
            this.txtCustName2.Location = new System.Drawing.Point(8, 64);
            this.txtCustName2.MaxLength = 50;
            this.txtCustName2.Name = "txtCustName2";
            this.txtCustName2.Size = new System.Drawing.Size(168, 21);
            this.txtCustName2.TabIndex = 1;
            this.txtCustName2.TextChanged += new System.EventHandler(this.txtCustName2_TextChanged);
            // 
            // lblCustName2
            // 
            this.lblCustName2.Location = new System.Drawing.Point(8, 48);
            this.lblCustName2.Name = "lblCustName2";
            this.lblCustName2.Size = new System.Drawing.Size(160, 16);
            this.lblCustName2.TabIndex = 3;
            this.lblCustName2.Text = "Name 2";
            // 
            // txtCustTitle
            // 
            this.txtCustTitle.Location = new System.Drawing.Point(184, 64);
            this.txtCustTitle.MaxLength = 50;
            this.txtCustTitle.Name = "txtCustTitle";
            this.txtCustTitle.Size = new System.Drawing.Size(88, 21);
            this.txtCustTitle.TabIndex = 11;
            this.txtCustTitle.TextChanged += new System.EventHandler(this.txtCustTitle_TextChanged);
            // 
            // lblCustTitle
            // 
            this.lblCustTitle.Location = new System.Drawing.Point(184, 48);
            this.lblCustTitle.Name = "lblCustTitle";
            this.lblCustTitle.Size = new System.Drawing.Size(72, 16);
            this.lblCustTitle.TabIndex = 5;
            this.lblCustTitle.Text = "Title";
            // 
            // chkCustShow_name2
            // 
            this.chkCustShow_name2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkCustShow_name2.Location = new System.Drawing.Point(65, 47);
            this.chkCustShow_name2.Name = "chkCustShow_name2";
            this.chkCustShow_name2.Size = new System.Drawing.Size(111, 16);
            this.chkCustShow_name2.TabIndex = 9;
            this.chkCustShow_name2.TabStop = false;
            this.chkCustShow_name2.Text = "Show on Invoice";
            this.chkCustShow_name2.CheckedChanged += new System.EventHandler(this.chkCustShow_name2_CheckedChanged);
            // 
            // txtCustAddress
            // 
            this.txtCustAddress.Location = new System.Drawing.Point(8, 104);
            this.txtCustAddress.MaxLength = 100;
            this.txtCustAddress.Name = "txtCustAddress";
            this.txtCustAddress.Size = new System.Drawing.Size(168, 21);
            this.txtCustAddress.TabIndex = 2;
            this.txtCustAddress.TextChanged += new System.EventHandler(this.txtCustAddress_TextChanged);
            // 
            // lblCustAddress
            // 
            this.lblCustAddress.Location = new System.Drawing.Point(8, 88);
            this.lblCustAddress.Name = "lblCustAddress";
            this.lblCustAddress.Size = new System.Drawing.Size(160, 16);
            this.lblCustAddress.TabIndex = 8;
            this.lblCustAddress.Text = "Address";
            // 
            // txtCustAddress2
            // 
            this.txtCustAddress2.Location = new System.Drawing.Point(8, 144);
            this.txtCustAddress2.MaxLength = 100;
            this.txtCustAddress2.Name = "txtCustAddress2";
            this.txtCustAddress2.Size = new System.Drawing.Size(168, 21);
            this.txtCustAddress2.TabIndex = 3;
            this.txtCustAddress2.TextChanged += new System.EventHandler(this.txtCustAddress2_TextChanged);
            // 
            // lblCustAddress2
            // 
            this.lblCustAddress2.Location = new System.Drawing.Point(8, 128);
            this.lblCustAddress2.Name = "lblCustAddress2";
            this.lblCustAddress2.Size = new System.Drawing.Size(160, 16);
            this.lblCustAddress2.TabIndex = 10;
            this.lblCustAddress2.Text = "Address2";
            // 
            // txtCustCity
            // 
            this.txtCustCity.Location = new System.Drawing.Point(8, 184);
            this.txtCustCity.MaxLength = 50;
            this.txtCustCity.Name = "txtCustCity";
            this.txtCustCity.Size = new System.Drawing.Size(168, 21);
            this.txtCustCity.TabIndex = 4;
            this.txtCustCity.TextChanged += new System.EventHandler(this.txtCustCity_TextChanged);
            // 
            // lblCustCity
            // 
            this.lblCustCity.Location = new System.Drawing.Point(8, 168);
            this.lblCustCity.Name = "lblCustCity";
            this.lblCustCity.Size = new System.Drawing.Size(160, 16);
            this.lblCustCity.TabIndex = 12;
            this.lblCustCity.Text = "City";
            // 
            // txtCustState
            // 
            this.txtCustState.Location = new System.Drawing.Point(8, 224);
            this.txtCustState.MaxLength = 20;
            this.txtCustState.Name = "txtCustState";
            this.txtCustState.Size = new System.Drawing.Size(72, 21);
            this.txtCustState.TabIndex = 5;
            this.txtCustState.TextChanged += new System.EventHandler(this.txtCustState_TextChanged);
            // 
            // lblCustState
            // 
            this.lblCustState.Location = new System.Drawing.Point(8, 208);
            this.lblCustState.Name = "lblCustState";
            this.lblCustState.Size = new System.Drawing.Size(72, 16);
            this.lblCustState.TabIndex = 14;
            this.lblCustState.Text = "State";
            // 
            // txtCustZip
            // 
            this.txtCustZip.Location = new System.Drawing.Point(88, 224);
            this.txtCustZip.MaxLength = 20;
            this.txtCustZip.Name = "txtCustZip";
            this.txtCustZip.Size = new System.Drawing.Size(88, 21);
            this.txtCustZip.TabIndex = 6;
            this.txtCustZip.TextChanged += new System.EventHandler(this.txtCustZip_TextChanged);
            // 
            // lblCustZip
            // 
            this.lblCustZip.Location = new System.Drawing.Point(88, 208);
            this.lblCustZip.Name = "lblCustZip";
            this.lblCustZip.Size = new System.Drawing.Size(88, 16);
            this.lblCustZip.TabIndex = 16;
            this.lblCustZip.Text = "Zip";
            // 
            // txtCustCountry
            // 
            this.txtCustCountry.Location = new System.Drawing.Point(8, 264);
            this.txtCustCountry.MaxLength = 50;
            this.txtCustCountry.Name = "txtCustCountry";
            this.txtCustCountry.Size = new System.Drawing.Size(168, 21);
            this.txtCustCountry.TabIndex = 7;
            this.txtCustCountry.TextChanged += new System.EventHandler(this.txtCustCountry_TextChanged);
            // 
            // lblCustCountry
            // 
            this.lblCustCountry.Location = new System.Drawing.Point(8, 248);
            this.lblCustCountry.Name = "lblCustCountry";
            this.lblCustCountry.Size = new System.Drawing.Size(48, 16);
            this.lblCustCountry.TabIndex = 18;
            this.lblCustCountry.Text = "Country";
            // 
            // chkCustUse_country
            // 
            this.chkCustUse_country.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkCustUse_country.Location = new System.Drawing.Point(8, 291);
            this.chkCustUse_country.Name = "chkCustUse_country";
            this.chkCustUse_country.Size = new System.Drawing.Size(152, 16);
            this.chkCustUse_country.TabIndex = 8;
            this.chkCustUse_country.Text = "Use Country on Printouts";
            this.chkCustUse_country.CheckedChanged += new System.EventHandler(this.chkCustUse_country_CheckedChanged);
            // 
            // txtCustShip_address
            // 
            this.txtCustShip_address.Location = new System.Drawing.Point(184, 104);
            this.txtCustShip_address.MaxLength = 100;
            this.txtCustShip_address.Name = "txtCustShip_address";
            this.txtCustShip_address.Size = new System.Drawing.Size(168, 21);
            this.txtCustShip_address.TabIndex = 13;
            this.txtCustShip_address.TextChanged += new System.EventHandler(this.txtCustShip_address_TextChanged);
            // 
            // lblCustShip_address
            // 
            this.lblCustShip_address.Location = new System.Drawing.Point(184, 88);
            this.lblCustShip_address.Name = "lblCustShip_address";
            this.lblCustShip_address.Size = new System.Drawing.Size(160, 16);
            this.lblCustShip_address.TabIndex = 21;
            this.lblCustShip_address.Text = "Ship to Address";
            // 
            // txtCustShip_address2
            // 
            this.txtCustShip_address2.Location = new System.Drawing.Point(184, 144);
            this.txtCustShip_address2.MaxLength = 100;
            this.txtCustShip_address2.Name = "txtCustShip_address2";
            this.txtCustShip_address2.Size = new System.Drawing.Size(168, 21);
            this.txtCustShip_address2.TabIndex = 14;
            this.txtCustShip_address2.TextChanged += new System.EventHandler(this.txtCustShip_address2_TextChanged);
            // 
            // lblCustShip_address2
            // 
            this.lblCustShip_address2.Location = new System.Drawing.Point(184, 128);
            this.lblCustShip_address2.Name = "lblCustShip_address2";
            this.lblCustShip_address2.Size = new System.Drawing.Size(160, 16);
            this.lblCustShip_address2.TabIndex = 23;
            this.lblCustShip_address2.Text = "Ship to Address 2";
            // 
            // txtCustShip_city
            // 
            this.txtCustShip_city.Location = new System.Drawing.Point(184, 184);
            this.txtCustShip_city.MaxLength = 50;
            this.txtCustShip_city.Name = "txtCustShip_city";
            this.txtCustShip_city.Size = new System.Drawing.Size(168, 21);
            this.txtCustShip_city.TabIndex = 15;
            this.txtCustShip_city.TextChanged += new System.EventHandler(this.txtCustShip_city_TextChanged);
            // 
            // lblCustShip_city
            // 
            this.lblCustShip_city.Location = new System.Drawing.Point(184, 168);
            this.lblCustShip_city.Name = "lblCustShip_city";
            this.lblCustShip_city.Size = new System.Drawing.Size(160, 16);
            this.lblCustShip_city.TabIndex = 25;
            this.lblCustShip_city.Text = "Ship to City";
            // 
            // txtCustShip_state
            // 
            this.txtCustShip_state.Location = new System.Drawing.Point(184, 224);
            this.txtCustShip_state.MaxLength = 20;
            this.txtCustShip_state.Name = "txtCustShip_state";
            this.txtCustShip_state.Size = new System.Drawing.Size(72, 21);
            this.txtCustShip_state.TabIndex = 16;
            this.txtCustShip_state.TextChanged += new System.EventHandler(this.txtCustShip_state_TextChanged);
            // 
            // lblCustShip_state
            // 
            this.lblCustShip_state.Location = new System.Drawing.Point(184, 208);
            this.lblCustShip_state.Name = "lblCustShip_state";
            this.lblCustShip_state.Size = new System.Drawing.Size(72, 16);
            this.lblCustShip_state.TabIndex = 27;
            this.lblCustShip_state.Text = "Ship to State";
            // 
            // txtCustShip_zip
            // 
            this.txtCustShip_zip.Location = new System.Drawing.Point(264, 224);
            this.txtCustShip_zip.MaxLength = 20;
            this.txtCustShip_zip.Name = "txtCustShip_zip";
            this.txtCustShip_zip.Size = new System.Drawing.Size(88, 21);
            this.txtCustShip_zip.TabIndex = 17;
            this.txtCustShip_zip.TextChanged += new System.EventHandler(this.txtCustShip_zip_TextChanged);
            // 
            // lblCustShip_zip
            // 
            this.lblCustShip_zip.Location = new System.Drawing.Point(264, 208);
            this.lblCustShip_zip.Name = "lblCustShip_zip";
            this.lblCustShip_zip.Size = new System.Drawing.Size(88, 16);
            this.lblCustShip_zip.TabIndex = 29;
            this.lblCustShip_zip.Text = "Ship to Zip";
            // 
            // txtCustShip_country
            // 
            this.txtCustShip_country.Location = new System.Drawing.Point(184, 264);
            this.txtCustShip_country.MaxLength = 50;
            this.txtCustShip_country.Name = "txtCustShip_country";
            this.txtCustShip_country.Size = new System.Drawing.Size(168, 21);
            this.txtCustShip_country.TabIndex = 18;
            this.txtCustShip_country.TextChanged += new System.EventHandler(this.txtCustShip_country_TextChanged);
            // 
            // lblCustShip_country
            // 
            this.lblCustShip_country.Location = new System.Drawing.Point(184, 248);
            this.lblCustShip_country.Name = "lblCustShip_country";
            this.lblCustShip_country.Size = new System.Drawing.Size(160, 16);
            this.lblCustShip_country.TabIndex = 31;
            this.lblCustShip_country.Text = "Ship to Country";
            // 
            // chkCustShip_use_country
            // 
            this.chkCustShip_use_country.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkCustShip_use_country.Location = new System.Drawing.Point(8, 312);
            this.chkCustShip_use_country.Name = "chkCustShip_use_country";
            this.chkCustShip_use_country.Size = new System.Drawing.Size(170, 16);
            this.chkCustShip_use_country.TabIndex = 9;
            this.chkCustShip_use_country.Text = "Use Ship Country on Printouts";
            this.chkCustShip_use_country.CheckedChanged += new System.EventHandler(this.chkCustShip_use_country_CheckedChanged);
            // 
            // txtCustPhn_work
            // 
            this.txtCustPhn_work.Location = new System.Drawing.Point(360, 24);
            this.txtCustPhn_work.MaxLength = 50;
            this.txtCustPhn_work.Name = "txtCustPhn_work";
            this.txtCustPhn_work.Size = new System.Drawing.Size(128, 21);
            this.txtCustPhn_work.TabIndex = 21;
            this.txtCustPhn_work.TextChanged += new System.EventHandler(this.txtCustPhn_work_TextChanged);
            // 
            // lblCustPhn_work
            // 
            this.lblCustPhn_work.Location = new System.Drawing.Point(360, 8);
            this.lblCustPhn_work.Name = "lblCustPhn_work";
            this.lblCustPhn_work.Size = new System.Drawing.Size(112, 16);
            this.lblCustPhn_work.TabIndex = 34;
            this.lblCustPhn_work.Text = "Work Phone";
            // 
            // txtCustPhn_home
            // 
            this.txtCustPhn_home.Location = new System.Drawing.Point(360, 64);
            this.txtCustPhn_home.MaxLength = 50;
            this.txtCustPhn_home.Name = "txtCustPhn_home";
            this.txtCustPhn_home.Size = new System.Drawing.Size(128, 21);
            this.txtCustPhn_home.TabIndex = 22;
            this.txtCustPhn_home.TextChanged += new System.EventHandler(this.txtCustPhn_home_TextChanged);
            // 
            // lblCustPhn_home
            // 
            this.lblCustPhn_home.Location = new System.Drawing.Point(360, 48);
            this.lblCustPhn_home.Name = "lblCustPhn_home";
            this.lblCustPhn_home.Size = new System.Drawing.Size(112, 16);
            this.lblCustPhn_home.TabIndex = 36;
            this.lblCustPhn_home.Text = "Home Phone";
            // 
            // txtCustPhn_cell
            // 
            this.txtCustPhn_cell.Location = new System.Drawing.Point(360, 104);
            this.txtCustPhn_cell.MaxLength = 50;
            this.txtCustPhn_cell.Name = "txtCustPhn_cell";
            this.txtCustPhn_cell.Size = new System.Drawing.Size(128, 21);
            this.txtCustPhn_cell.TabIndex = 23;
            this.txtCustPhn_cell.TextChanged += new System.EventHandler(this.txtCustPhn_cell_TextChanged);
            // 
            // lblCustPhn_cell
            // 
            this.lblCustPhn_cell.Location = new System.Drawing.Point(360, 88);
            this.lblCustPhn_cell.Name = "lblCustPhn_cell";
            this.lblCustPhn_cell.Size = new System.Drawing.Size(112, 16);
            this.lblCustPhn_cell.TabIndex = 38;
            this.lblCustPhn_cell.Text = "Cellular Phone";
            // 
            // txtCustPhn_fax
            // 
            this.txtCustPhn_fax.Location = new System.Drawing.Point(360, 144);
            this.txtCustPhn_fax.MaxLength = 50;
            this.txtCustPhn_fax.Name = "txtCustPhn_fax";
            this.txtCustPhn_fax.Size = new System.Drawing.Size(128, 21);
            this.txtCustPhn_fax.TabIndex = 24;
            this.txtCustPhn_fax.TextChanged += new System.EventHandler(this.txtCustPhn_fax_TextChanged);
            // 
            // lblCustPhn_fax
            // 
            this.lblCustPhn_fax.Location = new System.Drawing.Point(360, 128);
            this.lblCustPhn_fax.Name = "lblCustPhn_fax";
            this.lblCustPhn_fax.Size = new System.Drawing.Size(112, 16);
            this.lblCustPhn_fax.TabIndex = 40;
            this.lblCustPhn_fax.Text = "Fax";
            // 
            // txtCustPhn_pager
            // 
            this.txtCustPhn_pager.Location = new System.Drawing.Point(360, 184);
            this.txtCustPhn_pager.MaxLength = 50;
            this.txtCustPhn_pager.Name = "txtCustPhn_pager";
            this.txtCustPhn_pager.Size = new System.Drawing.Size(128, 21);
            this.txtCustPhn_pager.TabIndex = 25;
            this.txtCustPhn_pager.TextChanged += new System.EventHandler(this.txtCustPhn_pager_TextChanged);
            // 
            // lblCustPhn_pager
            // 
            this.lblCustPhn_pager.Location = new System.Drawing.Point(360, 168);
            this.lblCustPhn_pager.Name = "lblCustPhn_pager";
            this.lblCustPhn_pager.Size = new System.Drawing.Size(112, 16);
            this.lblCustPhn_pager.TabIndex = 42;
            this.lblCustPhn_pager.Text = "Pager";
            // 
            // txtCustEmail
            // 
            this.txtCustEmail.Location = new System.Drawing.Point(360, 224);
            this.txtCustEmail.MaxLength = 50;
            this.txtCustEmail.Name = "txtCustEmail";
            this.txtCustEmail.Size = new System.Drawing.Size(128, 21);
            this.txtCustEmail.TabIndex = 26;
            this.txtCustEmail.TextChanged += new System.EventHandler(this.txtCustEmail_TextChanged);
            // 
            // lblCustEmail
            // 
            this.lblCustEmail.ForeColor = System.Drawing.Color.Red;
            this.lblCustEmail.Location = new System.Drawing.Point(360, 208);
            this.lblCustEmail.Name = "lblCustEmail";
            this.lblCustEmail.Size = new System.Drawing.Size(32, 16);
            this.lblCustEmail.TabIndex = 44;
            this.lblCustEmail.Text = "Email";
            this.lblCustEmail.Click += new System.EventHandler(this.lblCustEmail_Click);
            // 
            // chkCustUse_dealer
            // 
            this.chkCustUse_dealer.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkCustUse_dealer.Location = new System.Drawing.Point(496, 29);
            this.chkCustUse_dealer.Name = "chkCustUse_dealer";
            this.chkCustUse_dealer.Size = new System.Drawing.Size(88, 32);
            this.chkCustUse_dealer.TabIndex = 41;
            this.chkCustUse_dealer.Text = "Use Dealer Prices";
            this.chkCustUse_dealer.CheckedChanged += new System.EventHandler(this.chkCustUse_dealer_CheckedChanged);
            // 
            // chkCustInactive
            // 
            this.chkCustInactive.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkCustInactive.Location = new System.Drawing.Point(496, 11);
            this.chkCustInactive.Name = "chkCustInactive";
            this.chkCustInactive.Size = new System.Drawing.Size(64, 16);
            this.chkCustInactive.TabIndex = 40;
            this.chkCustInactive.Text = "Inactive";
            this.chkCustInactive.CheckedChanged += new System.EventHandler(this.chkCustInactive_CheckedChanged);
            // 
            // chkCustTaxable
            // 
            this.chkCustTaxable.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkCustTaxable.Location = new System.Drawing.Point(496, 64);
            this.chkCustTaxable.Name = "chkCustTaxable";
            this.chkCustTaxable.Size = new System.Drawing.Size(60, 16);
            this.chkCustTaxable.TabIndex = 42;
            this.chkCustTaxable.Text = "Taxable";
            this.chkCustTaxable.CheckedChanged += new System.EventHandler(this.chkCustTaxable_CheckedChanged);
            // 
            // txtCustCust_since
            // 
            this.txtCustCust_since.Location = new System.Drawing.Point(496, 144);
            this.txtCustCust_since.MaxLength = 20;
            this.txtCustCust_since.Name = "txtCustCust_since";
            this.txtCustCust_since.Size = new System.Drawing.Size(104, 21);
            this.txtCustCust_since.TabIndex = 44;
            this.txtCustCust_since.TextChanged += new System.EventHandler(this.txtCustCust_since_TextChanged);
            // 
            // lblCustCust_since
            // 
            this.lblCustCust_since.Location = new System.Drawing.Point(496, 128);
            this.lblCustCust_since.Name = "lblCustCust_since";
            this.lblCustCust_since.Size = new System.Drawing.Size(88, 16);
            this.lblCustCust_since.TabIndex = 51;
            this.lblCustCust_since.Text = "Customer Since";
            // 
            // lblCustCounty
            // 
            this.lblCustCounty.Location = new System.Drawing.Point(496, 168);
            this.lblCustCounty.Name = "lblCustCounty";
            this.lblCustCounty.Size = new System.Drawing.Size(88, 16);
            this.lblCustCounty.TabIndex = 53;
            this.lblCustCounty.Text = "County";
            // 
            // lblCustTerms
            // 
            this.lblCustTerms.Location = new System.Drawing.Point(496, 208);
            this.lblCustTerms.Name = "lblCustTerms";
            this.lblCustTerms.Size = new System.Drawing.Size(88, 16);
            this.lblCustTerms.TabIndex = 55;
            this.lblCustTerms.Text = "Terms";
            // 
            // statusBar1
            // 
            this.statusBar1.Location = new System.Drawing.Point(0, 510);
            this.statusBar1.Name = "statusBar1";
            this.statusBar1.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
            this.status_isDirty,
            this.status_Progress});
            this.statusBar1.ShowPanels = true;
            this.statusBar1.Size = new System.Drawing.Size(640, 22);
            this.statusBar1.SizingGrip = false;
            this.statusBar1.TabIndex = 58;
            // 
            // status_isDirty
            // 
            this.status_isDirty.Name = "status_isDirty";
            this.status_isDirty.Width = 170;
            // 
            // status_Progress
            // 
            this.status_Progress.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
            this.status_Progress.Name = "status_Progress";
            this.status_Progress.Width = 470;
            // 
            // c1CommandHolder1
            // 
            this.c1CommandHolder1.Commands.Add(this.c1MoveFirst);
            this.c1CommandHolder1.Commands.Add(this.c1New);
            this.c1CommandHolder1.Commands.Add(this.c1Undo);
            this.c1CommandHolder1.Commands.Add(this.c1ChangeOwner);
            this.c1CommandHolder1.Commands.Add(this.c1Records);
            this.c1CommandHolder1.Commands.Add(this.c1MovePrevious);
            this.c1CommandHolder1.Commands.Add(this.c1MoveNext);
            this.c1CommandHolder1.Commands.Add(this.c1MoveLast);
            this.c1CommandHolder1.Commands.Add(this.c1List);
            this.c1CommandHolder1.Commands.Add(this.c1Delete);
            this.c1CommandHolder1.Commands.Add(this.c1Command1);
            this.c1CommandHolder1.Commands.Add(this.c1SelectAll);
            this.c1CommandHolder1.Commands.Add(this.c1Print);
            this.c1CommandHolder1.Commands.Add(this.c1Preview);
            this.c1CommandHolder1.Commands.Add(this.c1Command2);
            this.c1CommandHolder1.Commands.Add(this.c1File);
            this.c1CommandHolder1.Commands.Add(this.c1GotoNNum);
            this.c1CommandHolder1.Commands.Add(this.c1Cut);
            this.c1CommandHolder1.Commands.Add(this.c1Copy);
            this.c1CommandHolder1.Commands.Add(this.c1Command3);
            this.c1CommandHolder1.Commands.Add(this.c1Paste);
            this.c1CommandHolder1.Commands.Add(this.c1CommandMenu1);
            this.c1CommandHolder1.Commands.Add(this.c1OnlineApproval);
            this.c1CommandHolder1.Commands.Add(this.c1ImportExport);
            this.c1CommandHolder1.Commands.Add(this.c1Edit);
            this.c1CommandHolder1.Commands.Add(this.c1UpdateOldAnnuals);
            this.c1CommandHolder1.Commands.Add(this.c1GotoACSerial);
            this.c1CommandHolder1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.c1CommandHolder1.Owner = this;
            // 
            // c1MoveFirst
            // 
            this.c1MoveFirst.Name = "c1MoveFirst";
            this.c1MoveFirst.Shortcut = System.Windows.Forms.Shortcut.CtrlQ;
            this.c1MoveFirst.Text = "<<";
            this.c1MoveFirst.ToolTipText = "Go to First Record";
            this.c1MoveFirst.Click += new C1.Win.C1Command.ClickEventHandler(this.c1MoveFirst_Click);
            // 
            // c1New
            // 
            this.c1New.Name = "c1New";
            this.c1New.Shortcut = System.Windows.Forms.Shortcut.CtrlN;
            this.c1New.Text = "New Record";
            this.c1New.ToolTipText = "Create new record";
            this.c1New.Click += new C1.Win.C1Command.ClickEventHandler(this.c1New_Click);
            // 
            // c1Undo
            // 
            this.c1Undo.Enabled = false;
            this.c1Undo.Icon = ((System.Drawing.Icon)(resources.GetObject("c1Undo.Icon")));
            this.c1Undo.Name = "c1Undo";
            this.c1Undo.Shortcut = System.Windows.Forms.Shortcut.CtrlZ;
            this.c1Undo.Text = "Undo All";
            this.c1Undo.Click += new C1.Win.C1Command.ClickEventHandler(this.c1Undo_Click);
            // 
            // c1ChangeOwner
            // 
            this.c1ChangeOwner.Image = ((System.Drawing.Image)(resources.GetObject("c1ChangeOwner.Image")));
            this.c1ChangeOwner.Name = "c1ChangeOwner";
            this.c1ChangeOwner.Text = "Change Owner of Aircraft";
            this.c1ChangeOwner.Click += new C1.Win.C1Command.ClickEventHandler(this.c1ChangeOwner_Click);
            // 
            // c1Records
            // 
            this.c1Records.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
            this.c1CommandLink17,
            this.c1CommandLink18,
            this.c1CommandLink19,
            this.c1CommandLink20,
            this.c1CommandLink37,
            this.c1CommandLink22,
            this.c1CommandLink12,
            this.c1CommandLink13,
            this.c1CommandLink3,
            this.c1CommandLink26,
            this.c1CommandLink35,
            this.c1CommandLink21});
            this.c1Records.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.c1Records.Name = "c1Records";
            this.c1Records.Text = "Records";
            this.c1Records.VisualStyleBase = C1.Win.C1Command.VisualStyle.Windows7;
            // 
            // c1CommandLink17
            // 
            this.c1CommandLink17.Command = this.c1MoveFirst;
            this.c1CommandLink17.Text = "Go to First Record";
            // 
            // c1CommandLink18
            // 
            this.c1CommandLink18.Command = this.c1MovePrevious;
            this.c1CommandLink18.Text = "Go to Previous Record";
            // 
            // c1MovePrevious
            // 
            this.c1MovePrevious.Name = "c1MovePrevious";
            this.c1MovePrevious.Shortcut = System.Windows.Forms.Shortcut.CtrlW;
            this.c1MovePrevious.Text = "<";
            this.c1MovePrevious.ToolTipText = "Go to Previous Record";
            this.c1MovePrevious.Click += new C1.Win.C1Command.ClickEventHandler(this.c1MovePrevious_Click);
            // 
            // c1CommandLink19
            // 
            this.c1CommandLink19.Command = this.c1MoveNext;
            this.c1CommandLink19.Text = "Go to Next Record";
            // 
            // c1MoveNext
            // 
            this.c1MoveNext.Name = "c1MoveNext";
            this.c1MoveNext.Shortcut = System.Windows.Forms.Shortcut.CtrlE;
            this.c1MoveNext.Text = ">";
            this.c1MoveNext.ToolTipText = "Go to Next Record";
            this.c1MoveNext.Click += new C1.Win.C1Command.ClickEventHandler(this.c1MoveNext_Click);
            // 
            // c1CommandLink20
            // 
            this.c1CommandLink20.Command = this.c1MoveLast;
            this.c1CommandLink20.Text = "Go to Last Record";
            // 
            // c1MoveLast
            // 
            this.c1MoveLast.Name = "c1MoveLast";
            this.c1MoveLast.Shortcut = System.Windows.Forms.Shortcut.CtrlR;
            this.c1MoveLast.Text = ">>";
            this.c1MoveLast.ToolTipText = "Go to Last Record";
            this.c1MoveLast.Click += new C1.Win.C1Command.ClickEventHandler(this.c1MoveLast_Click);
            // 
            // c1CommandLink37
            // 
            this.c1CommandLink37.Command = this.c1GotoACSerial;
            this.c1CommandLink37.Delimiter = true;
            // 
            // c1GotoACSerial
            // 
            this.c1GotoACSerial.Name = "c1GotoACSerial";
            this.c1GotoACSerial.Text = "Go to A/C Serial No.";
            this.c1GotoACSerial.Click += new C1.Win.C1Command.ClickEventHandler(this.c1GotoACSerial_Click);
            // 
            // c1CommandLink22
            // 
            this.c1CommandLink22.Command = this.c1GotoNNum;
            // 
            // c1GotoNNum
            // 
            this.c1GotoNNum.Name = "c1GotoNNum";
            this.c1GotoNNum.Shortcut = System.Windows.Forms.Shortcut.CtrlG;
            this.c1GotoNNum.Text = "Go to Registration Number";
            this.c1GotoNNum.Click += new C1.Win.C1Command.ClickEventHandler(this.c1GotoNNum_Click);
            // 
            // c1CommandLink12
            // 
            this.c1CommandLink12.Command = this.c1New;
            this.c1CommandLink12.Delimiter = true;
            this.c1CommandLink12.Text = "New Record";
            // 
            // c1CommandLink13
            // 
            this.c1CommandLink13.Command = this.c1Delete;
            this.c1CommandLink13.Text = "Delete Record";
            // 
            // c1Delete
            // 
            this.c1Delete.Name = "c1Delete";
            this.c1Delete.Shortcut = System.Windows.Forms.Shortcut.CtrlD;
            this.c1Delete.Text = "Delete Record";
            this.c1Delete.ToolTipText = "Delete current record";
            this.c1Delete.Click += new C1.Win.C1Command.ClickEventHandler(this.c1Delete_Click);
            // 
            // c1CommandLink3
            // 
            this.c1CommandLink3.Command = this.c1ChangeOwner;
            this.c1CommandLink3.Delimiter = true;
            // 
            // c1CommandLink26
            // 
            this.c1CommandLink26.Command = this.c1ImportExport;
            // 
            // c1ImportExport
            // 
            this.c1ImportExport.Name = "c1ImportExport";
            this.c1ImportExport.Text = "Import / Export Info";
            this.c1ImportExport.Click += new C1.Win.C1Command.ClickEventHandler(this.c1ImportExport_Click);
            // 
            // c1CommandLink35
            // 
            this.c1CommandLink35.Command = this.c1UpdateOldAnnuals;
            // 
            // c1UpdateOldAnnuals
            // 
            this.c1UpdateOldAnnuals.Name = "c1UpdateOldAnnuals";
            this.c1UpdateOldAnnuals.Text = "Update Old Annuals";
            this.c1UpdateOldAnnuals.Click += new C1.Win.C1Command.ClickEventHandler(this.c1UpdateOldAnnuals_Click);
            // 
            // c1CommandLink21
            // 
            this.c1CommandLink21.Command = this.c1List;
            this.c1CommandLink21.Delimiter = true;
            this.c1CommandLink21.Text = "List View";
            // 
            // c1List
            // 
            this.c1List.Name = "c1List";
            this.c1List.Shortcut = System.Windows.Forms.Shortcut.CtrlL;
            this.c1List.Text = "List View";
            this.c1List.ToolTipText = "Show list view of records.";
            this.c1List.Click += new C1.Win.C1Command.ClickEventHandler(this.c1List_Click);
            // 
            // c1Command1
            // 
            this.c1Command1.Name = "c1Command1";
            this.c1Command1.Text = "New Command";
            // 
            // c1SelectAll
            // 
            this.c1SelectAll.Name = "c1SelectAll";
            this.c1SelectAll.Shortcut = System.Windows.Forms.Shortcut.CtrlA;
            this.c1SelectAll.Text = "Select All";
            this.c1SelectAll.Click += new C1.Win.C1Command.ClickEventHandler(this.c1SelectAll_Click);
            // 
            // c1Print
            // 
            this.c1Print.Icon = ((System.Drawing.Icon)(resources.GetObject("c1Print.Icon")));
            this.c1Print.Name = "c1Print";
            this.c1Print.Shortcut = System.Windows.Forms.Shortcut.CtrlP;
            this.c1Print.Text = "Print";
            this.c1Print.Click += new C1.Win.C1Command.ClickEventHandler(this.c1Print_Click);
            // 
            // c1Preview
            // 
            this.c1Preview.Icon = ((System.Drawing.Icon)(resources.GetObject("c1Preview.Icon")));
            this.c1Preview.Name = "c1Preview";
            this.c1Preview.Text = "  Preview";
            this.c1Preview.Click += new C1.Win.C1Command.ClickEventHandler(this.c1Preview_Click);
            // 
            // c1Command2
            // 
            this.c1Command2.Name = "c1Command2";
            // 
            // c1File
            // 
            this.c1File.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
            this.c1CommandLink33,
            this.c1CommandLink34});
            this.c1File.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.c1File.Name = "c1File";
            this.c1File.Text = "File";
            this.c1File.VisualStyleBase = C1.Win.C1Command.VisualStyle.Windows7;
            // 
            // c1CommandLink33
            // 
            this.c1CommandLink33.Command = this.c1Preview;
            this.c1CommandLink33.MergeOrder = 40;
            this.c1CommandLink33.MergeType = System.Windows.Forms.MenuMerge.MergeItems;
            this.c1CommandLink33.Text = "Print Pre&view";
            // 
            // c1CommandLink34
            // 
            this.c1CommandLink34.Command = this.c1Print;
            this.c1CommandLink34.MergeOrder = 41;
            this.c1CommandLink34.MergeType = System.Windows.Forms.MenuMerge.MergeItems;
            // 
            // c1Cut
            // 
            this.c1Cut.Icon = ((System.Drawing.Icon)(resources.GetObject("c1Cut.Icon")));
            this.c1Cut.Name = "c1Cut";
            this.c1Cut.Shortcut = System.Windows.Forms.Shortcut.CtrlX;
            this.c1Cut.Text = "Cut";
            this.c1Cut.Click += new C1.Win.C1Command.ClickEventHandler(this.c1Cut_Click);
            // 
            // c1Copy
            // 
            this.c1Copy.Icon = ((System.Drawing.Icon)(resources.GetObject("c1Copy.Icon")));
            this.c1Copy.Name = "c1Copy";
            this.c1Copy.Shortcut = System.Windows.Forms.Shortcut.CtrlC;
            this.c1Copy.Text = "Copy";
            this.c1Copy.Click += new C1.Win.C1Command.ClickEventHandler(this.c1Copy_Click);
            // 
            // c1Command3
            // 
            this.c1Command3.Name = "c1Command3";
            this.c1Command3.Text = "New Command";
            // 
            // c1Paste
            // 
            this.c1Paste.Icon = ((System.Drawing.Icon)(resources.GetObject("c1Paste.Icon")));
            this.c1Paste.Name = "c1Paste";
            this.c1Paste.Shortcut = System.Windows.Forms.Shortcut.CtrlV;
            this.c1Paste.Text = "Paste";
            this.c1Paste.Click += new C1.Win.C1Command.ClickEventHandler(this.c1Paste_Click);
            // 
            // c1CommandMenu1
            // 
            this.c1CommandMenu1.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
            this.c1CommandLink5,
            this.c1CommandLink11,
            this.c1CommandLink24,
            this.c1CommandLink32,
            this.c1CommandLink4,
            this.c1CommandLink25});
            this.c1CommandMenu1.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.c1CommandMenu1.Name = "c1CommandMenu1";
            this.c1CommandMenu1.Text = "Edit";
            this.c1CommandMenu1.VisualStyleBase = C1.Win.C1Command.VisualStyle.Windows7;
            // 
            // c1CommandLink5
            // 
            this.c1CommandLink5.Command = this.c1Undo;
            // 
            // c1CommandLink11
            // 
            this.c1CommandLink11.Command = this.c1Cut;
            this.c1CommandLink11.Delimiter = true;
            // 
            // c1CommandLink24
            // 
            this.c1CommandLink24.Command = this.c1Copy;
            // 
            // c1CommandLink32
            // 
            this.c1CommandLink32.Command = this.c1Paste;
            // 
            // c1CommandLink4
            // 
            this.c1CommandLink4.Command = this.c1SelectAll;
            this.c1CommandLink4.Delimiter = true;
            // 
            // c1CommandLink25
            // 
            this.c1CommandLink25.Command = this.c1OnlineApproval;
            this.c1CommandLink25.Delimiter = true;
            // 
            // c1OnlineApproval
            // 
            this.c1OnlineApproval.Name = "c1OnlineApproval";
            this.c1OnlineApproval.Text = "Online Approval Info";
            this.c1OnlineApproval.Click += new C1.Win.C1Command.ClickEventHandler(this.c1OnlineApproval_Click);
            // 
            // c1Edit
            // 
            this.c1Edit.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
            this.c1CommandLink36});
            this.c1Edit.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.c1Edit.Name = "c1Edit";
            this.c1Edit.Text = "Edit";
            this.c1Edit.VisualStyleBase = C1.Win.C1Command.VisualStyle.Windows7;
            // 
            // c1CommandLink36
            // 
            this.c1CommandLink36.Text = "New Command";
            // 
            // cmbGoto
            // 
            this.cmbGoto.Location = new System.Drawing.Point(440, 20);
            this.cmbGoto.MaxDropDownItems = 30;
            this.cmbGoto.Name = "cmbGoto";
            this.cmbGoto.Size = new System.Drawing.Size(188, 21);
            this.cmbGoto.TabIndex = 0;
            this.cmbGoto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbGoto_KeyPress);
            // 
            // lblGoto
            // 
            this.lblGoto.Location = new System.Drawing.Point(396, 20);
            this.lblGoto.Name = "lblGoto";
            this.lblGoto.Size = new System.Drawing.Size(40, 16);
            this.lblGoto.TabIndex = 30;
            this.lblGoto.Text = "&Go to";
            this.lblGoto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // c1MainMenu1
            // 
            this.c1MainMenu1.AccessibleName = "Menu Bar";
            this.c1MainMenu1.CommandHolder = this.c1CommandHolder1;
            this.c1MainMenu1.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
            this.c1CommandLink31,
            this.c1CommandLink1,
            this.c1CL_Records});
            this.c1MainMenu1.Dock = System.Windows.Forms.DockStyle.Top;
            this.c1MainMenu1.Location = new System.Drawing.Point(0, 0);
            this.c1MainMenu1.Name = "c1MainMenu1";
            this.c1MainMenu1.Size = new System.Drawing.Size(640, 21);
            this.c1MainMenu1.VisualStyleBase = C1.Win.C1Command.VisualStyle.Windows7;
            // 
            // c1CommandLink31
            // 
            this.c1CommandLink31.Command = this.c1File;
            this.c1CommandLink31.MergeType = System.Windows.Forms.MenuMerge.MergeItems;
            // 
            // c1CommandLink1
            // 
            this.c1CommandLink1.Command = this.c1CommandMenu1;
            this.c1CommandLink1.MergeOrder = 10;
            this.c1CommandLink1.MergeType = System.Windows.Forms.MenuMerge.MergeItems;
            this.c1CommandLink1.Text = "Edit";
            // 
            // c1CL_Records
            // 
            this.c1CL_Records.Command = this.c1Records;
            this.c1CL_Records.MergeOrder = 50;
            this.c1CL_Records.MergeType = System.Windows.Forms.MenuMerge.MergeItems;
            this.c1CL_Records.Text = "Records";
            // 
            // c1CommandLink23
            // 
            this.c1CommandLink23.Command = this.c1List;
            this.c1CommandLink23.Delimiter = true;
            this.c1CommandLink23.Text = "List View";
            // 
            // c1CommandLink27
            // 
            this.c1CommandLink27.Text = "Command Link";
            // 
            // c1CommandLink28
            // 
            this.c1CommandLink28.Text = "Command Link";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tbContact);
            this.tabControl1.Controls.Add(this.tbOTC);
            this.tabControl1.Controls.Add(this.tbAircraft);
            this.tabControl1.Controls.Add(this.tbCustom);
            this.tabControl1.Controls.Add(this.tbRO);
            this.tabControl1.HotTrack = true;
            this.tabControl1.Location = new System.Drawing.Point(12, 52);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(616, 447);
            this.tabControl1.TabIndex = 1;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tbContact
            // 
            this.tbContact.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tbContact.Controls.Add(this.chkCountyAlways);
            this.tbContact.Controls.Add(this.chkOwnerAuthOpen);
            this.tbContact.Controls.Add(this.chkCustNoShop);
            this.tbContact.Controls.Add(this.label11);
            this.tbContact.Controls.Add(this.c1TaxExempt);
            this.tbContact.Controls.Add(this.lblTranslate);
            this.tbContact.Controls.Add(this.c1TranslateTo);
            this.tbContact.Controls.Add(this.txtAccountNumber);
            this.tbContact.Controls.Add(this.label19);
            this.tbContact.Controls.Add(this.label18);
            this.tbContact.Controls.Add(this.c1CurrencyOverride);
            this.tbContact.Controls.Add(this.cmd_CustMedia);
            this.tbContact.Controls.Add(this.label15);
            this.tbContact.Controls.Add(this.c1SalesRep);
            this.tbContact.Controls.Add(this.label14);
            this.tbContact.Controls.Add(this.txtTaxID);
            this.tbContact.Controls.Add(this.cmdCustNotes);
            this.tbContact.Controls.Add(this.chkCustNotesNotify);
            this.tbContact.Controls.Add(this.lblTotalSpentAC);
            this.tbContact.Controls.Add(this.c1ACTotalAmount);
            this.tbContact.Controls.Add(this.cmdMoreShip);
            this.tbContact.Controls.Add(this.chkCustShow_name2);
            this.tbContact.Controls.Add(this.txtCustCountry);
            this.tbContact.Controls.Add(this.lblCustPhn_home);
            this.tbContact.Controls.Add(this.lblCustCust_since);
            this.tbContact.Controls.Add(this.lblCustShip_address2);
            this.tbContact.Controls.Add(this.chkCustTaxable);
            this.tbContact.Controls.Add(this.lblCustShip_city);
            this.tbContact.Controls.Add(this.lblCustShip_state);
            this.tbContact.Controls.Add(this.chkCustInactive);
            this.tbContact.Controls.Add(this.lblCustShip_address);
            this.tbContact.Controls.Add(this.lblCustShip_zip);
            this.tbContact.Controls.Add(this.lblCustShip_country);
            this.tbContact.Controls.Add(this.txtCustShip_address);
            this.tbContact.Controls.Add(this.chkCustShip_use_country);
            this.tbContact.Controls.Add(this.txtCustPhn_work);
            this.tbContact.Controls.Add(this.lblCustCounty);
            this.tbContact.Controls.Add(this.chkCustUse_dealer);
            this.tbContact.Controls.Add(this.lblCustPhn_cell);
            this.tbContact.Controls.Add(this.lblCustAddress);
            this.tbContact.Controls.Add(this.lblCustPhn_fax);
            this.tbContact.Controls.Add(this.txtCustAddress2);
            this.tbContact.Controls.Add(this.lblCustEmail);
            this.tbContact.Controls.Add(this.lblCustName);
            this.tbContact.Controls.Add(this.txtCustPhn_fax);
            this.tbContact.Controls.Add(this.txtCustAddress);
            this.tbContact.Controls.Add(this.lblCustZip);
            this.tbContact.Controls.Add(this.lblCustPhn_work);
            this.tbContact.Controls.Add(this.chkCustUse_country);
            this.tbContact.Controls.Add(this.txtCustName);
            this.tbContact.Controls.Add(this.txtCustName2);
            this.tbContact.Controls.Add(this.lblCustAddress2);
            this.tbContact.Controls.Add(this.lblCustCity);
            this.tbContact.Controls.Add(this.txtCustCity);
            this.tbContact.Controls.Add(this.txtCustState);
            this.tbContact.Controls.Add(this.txtCustEmail);
            this.tbContact.Controls.Add(this.txtCustCust_since);
            this.tbContact.Controls.Add(this.txtCustPhn_cell);
            this.tbContact.Controls.Add(this.txtCustPhn_home);
            this.tbContact.Controls.Add(this.lblCustName2);
            this.tbContact.Controls.Add(this.txtCustTitle);
            this.tbContact.Controls.Add(this.txtCustShip_address2);
            this.tbContact.Controls.Add(this.txtCustPhn_pager);
            this.tbContact.Controls.Add(this.txtCustShip_city);
            this.tbContact.Controls.Add(this.txtCustShip_zip);
            this.tbContact.Controls.Add(this.txtCustShip_state);
            this.tbContact.Controls.Add(this.lblCustState);
            this.tbContact.Controls.Add(this.lblCustTitle);
            this.tbContact.Controls.Add(this.lblCustTerms);
            this.tbContact.Controls.Add(this.txtCustShip_country);
            this.tbContact.Controls.Add(this.txtCustZip);
            this.tbContact.Controls.Add(this.lblCustCountry);
            this.tbContact.Controls.Add(this.lblCustPhn_pager);
            this.tbContact.Controls.Add(this.c1CustTerms);
            this.tbContact.Controls.Add(this.c1CustCounty);
            this.tbContact.Location = new System.Drawing.Point(4, 22);
            this.tbContact.Name = "tbContact";
            this.tbContact.Size = new System.Drawing.Size(608, 421);
            this.tbContact.TabIndex = 0;
            this.tbContact.Text = "Contact Info";
            // 
            // chkCountyAlways
            // 
            this.chkCountyAlways.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkCountyAlways.Location = new System.Drawing.Point(360, 384);
            this.chkCountyAlways.Name = "chkCountyAlways";
            this.chkCountyAlways.Size = new System.Drawing.Size(236, 16);
            this.chkCountyAlways.TabIndex = 31;
            this.chkCountyAlways.Text = "Use County for Tax Rate (OTC, R/O, W/O)";
            this.chkCountyAlways.CheckedChanged += new System.EventHandler(this.chkCountyAlways_CheckedChanged);
            // 
            // chkOwnerAuthOpen
            // 
            this.chkOwnerAuthOpen.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkOwnerAuthOpen.Location = new System.Drawing.Point(360, 362);
            this.chkOwnerAuthOpen.Name = "chkOwnerAuthOpen";
            this.chkOwnerAuthOpen.Size = new System.Drawing.Size(224, 16);
            this.chkOwnerAuthOpen.TabIndex = 30;
            this.chkOwnerAuthOpen.Text = "Always Requires Owner Authorization";
            this.chkOwnerAuthOpen.CheckedChanged += new System.EventHandler(this.chkOwnerAuthOpen_CheckedChanged);
            // 
            // chkCustNoShop
            // 
            this.chkCustNoShop.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkCustNoShop.Location = new System.Drawing.Point(360, 340);
            this.chkCustNoShop.Name = "chkCustNoShop";
            this.chkCustNoShop.Size = new System.Drawing.Size(224, 16);
            this.chkCustNoShop.TabIndex = 29;
            this.chkCustNoShop.Text = "Do Not Charge Shop Supplies by Default";
            this.chkCustNoShop.CheckedChanged += new System.EventHandler(this.chkCustNoShop_CheckedChanged);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(494, 88);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(102, 16);
            this.label11.TabIndex = 93;
            this.label11.Text = "Tax Exempt Expire";
            // 
            // c1TaxExempt
            // 
            this.c1TaxExempt.Calendar.DayNameLength = 1;
            this.c1TaxExempt.EmptyAsNull = true;
            this.c1TaxExempt.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.c1TaxExempt.Location = new System.Drawing.Point(494, 104);
            this.c1TaxExempt.Name = "c1TaxExempt";
            this.c1TaxExempt.Size = new System.Drawing.Size(106, 21);
            this.c1TaxExempt.TabIndex = 43;
            this.c1TaxExempt.Tag = null;
            this.c1TaxExempt.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.c1TaxExempt.ValueChanged += new System.EventHandler(this.c1TaxExempt_ValueChanged);
            // 
            // lblTranslate
            // 
            this.lblTranslate.Location = new System.Drawing.Point(184, 291);
            this.lblTranslate.Name = "lblTranslate";
            this.lblTranslate.Size = new System.Drawing.Size(130, 16);
            this.lblTranslate.TabIndex = 67;
            this.lblTranslate.Text = "Translate To";
            this.lblTranslate.Visible = false;
            // 
            // c1TranslateTo
            // 
            this.c1TranslateTo.AddItemSeparator = ';';
            this.c1TranslateTo.AutoCompletion = true;
            this.c1TranslateTo.AutoDropDown = true;
            this.c1TranslateTo.Caption = "";
            this.c1TranslateTo.CaptionHeight = 17;
            this.c1TranslateTo.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.c1TranslateTo.ColumnCaptionHeight = 17;
            this.c1TranslateTo.ColumnFooterHeight = 17;
            this.c1TranslateTo.ColumnHeaders = false;
            this.c1TranslateTo.ContentHeight = 15;
            this.c1TranslateTo.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.c1TranslateTo.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.c1TranslateTo.EditorBackColor = System.Drawing.SystemColors.Window;
            this.c1TranslateTo.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.c1TranslateTo.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.c1TranslateTo.EditorHeight = 15;
            this.c1TranslateTo.ExtendRightColumn = true;
            this.c1TranslateTo.Images.Add(((System.Drawing.Image)(resources.GetObject("c1TranslateTo.Images"))));
            this.c1TranslateTo.ItemHeight = 15;
            this.c1TranslateTo.Location = new System.Drawing.Point(184, 307);
            this.c1TranslateTo.MatchEntryTimeout = ((long)(100));
            this.c1TranslateTo.MaxDropDownItems = ((short)(5));
            this.c1TranslateTo.MaxLength = 50;
            this.c1TranslateTo.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.c1TranslateTo.Name = "c1TranslateTo";
            this.c1TranslateTo.PropBag = resources.GetString("c1TranslateTo.PropBag");
            this.c1TranslateTo.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.c1TranslateTo.Size = new System.Drawing.Size(168, 21);
            this.c1TranslateTo.TabIndex = 19;
            this.c1TranslateTo.Visible = false;
            this.c1TranslateTo.TextChanged += new System.EventHandler(this.c1TranslateTo_TextChanged);
            this.c1TranslateTo.SelectedValueChanged += new System.EventHandler(this.c1TranslateTo_SelectedValueChanged);
            // 
            // txtAccountNumber
            // 
            this.txtAccountNumber.Location = new System.Drawing.Point(184, 24);
            this.txtAccountNumber.MaxLength = 50;
            this.txtAccountNumber.Name = "txtAccountNumber";
            this.txtAccountNumber.Size = new System.Drawing.Size(168, 21);
            this.txtAccountNumber.TabIndex = 10;
            this.txtAccountNumber.TextChanged += new System.EventHandler(this.txtAccountNumber_TextChanged);
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(184, 8);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(112, 16);
            this.label19.TabIndex = 65;
            this.label19.Text = "Account Number";
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(358, 247);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(130, 16);
            this.label18.TabIndex = 63;
            this.label18.Text = "Currency Override";
            // 
            // c1CurrencyOverride
            // 
            this.c1CurrencyOverride.AddItemSeparator = ';';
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
            this.c1CurrencyOverride.Images.Add(((System.Drawing.Image)(resources.GetObject("c1CurrencyOverride.Images"))));
            this.c1CurrencyOverride.ItemHeight = 15;
            this.c1CurrencyOverride.Location = new System.Drawing.Point(360, 264);
            this.c1CurrencyOverride.MatchEntryTimeout = ((long)(100));
            this.c1CurrencyOverride.MaxDropDownItems = ((short)(5));
            this.c1CurrencyOverride.MaxLength = 50;
            this.c1CurrencyOverride.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.c1CurrencyOverride.Name = "c1CurrencyOverride";
            this.c1CurrencyOverride.PropBag = resources.GetString("c1CurrencyOverride.PropBag");
            this.c1CurrencyOverride.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.c1CurrencyOverride.Size = new System.Drawing.Size(128, 21);
            this.c1CurrencyOverride.TabIndex = 27;
            this.c1CurrencyOverride.TextChanged += new System.EventHandler(this.c1CurrencyOverride_TextChanged);
            this.c1CurrencyOverride.SelectedValueChanged += new System.EventHandler(this.c1CurrencyOverride_SelectedValueChanged);
            // 
            // cmd_CustMedia
            // 
            this.cmd_CustMedia.Location = new System.Drawing.Point(8, 336);
            this.cmd_CustMedia.Name = "cmd_CustMedia";
            this.cmd_CustMedia.Size = new System.Drawing.Size(81, 23);
            this.cmd_CustMedia.TabIndex = 40;
            this.cmd_CustMedia.Text = "Media";
            this.cmd_CustMedia.UseVisualStyleBackColor = true;
            this.cmd_CustMedia.Click += new System.EventHandler(this.cmd_CustMedia_Click);
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(360, 291);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(88, 16);
            this.label15.TabIndex = 61;
            this.label15.Text = "Sales Rep.";
            // 
            // c1SalesRep
            // 
            this.c1SalesRep.AddItemSeparator = ';';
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
            this.c1SalesRep.DropdownPosition = C1.Win.C1List.DropdownPositionEnum.LeftDown;
            this.c1SalesRep.DropDownWidth = 150;
            this.c1SalesRep.EditorBackColor = System.Drawing.SystemColors.Window;
            this.c1SalesRep.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.c1SalesRep.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.c1SalesRep.EditorHeight = 15;
            this.c1SalesRep.ExtendRightColumn = true;
            this.c1SalesRep.Images.Add(((System.Drawing.Image)(resources.GetObject("c1SalesRep.Images"))));
            this.c1SalesRep.ItemHeight = 15;
            this.c1SalesRep.Location = new System.Drawing.Point(360, 307);
            this.c1SalesRep.MatchEntryTimeout = ((long)(100));
            this.c1SalesRep.MaxDropDownItems = ((short)(5));
            this.c1SalesRep.MaxLength = 50;
            this.c1SalesRep.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.c1SalesRep.Name = "c1SalesRep";
            this.c1SalesRep.PropBag = resources.GetString("c1SalesRep.PropBag");
            this.c1SalesRep.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.c1SalesRep.Size = new System.Drawing.Size(128, 21);
            this.c1SalesRep.TabIndex = 28;
            this.c1SalesRep.TextChanged += new System.EventHandler(this.c1SalesRep_TextChanged);
            this.c1SalesRep.SelectedValueChanged += new System.EventHandler(this.c1SalesRep_SelectedValueChanged);
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(496, 248);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(100, 16);
            this.label14.TabIndex = 59;
            this.label14.Text = "Tax ID";
            // 
            // txtTaxID
            // 
            this.txtTaxID.Location = new System.Drawing.Point(496, 264);
            this.txtTaxID.MaxLength = 50;
            this.txtTaxID.Name = "txtTaxID";
            this.txtTaxID.Size = new System.Drawing.Size(104, 21);
            this.txtTaxID.TabIndex = 47;
            this.txtTaxID.TextChanged += new System.EventHandler(this.txtTaxID_TextChanged);
            // 
            // cmdCustNotes
            // 
            this.cmdCustNotes.BackColor = System.Drawing.SystemColors.Control;
            this.cmdCustNotes.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdCustNotes.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCustNotes.Location = new System.Drawing.Point(95, 336);
            this.cmdCustNotes.Name = "cmdCustNotes";
            this.cmdCustNotes.Size = new System.Drawing.Size(81, 23);
            this.cmdCustNotes.TabIndex = 41;
            this.cmdCustNotes.Text = "Notes";
            this.cmdCustNotes.UseVisualStyleBackColor = false;
            this.cmdCustNotes.Click += new System.EventHandler(this.cmdCustNotes_Click);
            // 
            // chkCustNotesNotify
            // 
            this.chkCustNotesNotify.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkCustNotesNotify.Location = new System.Drawing.Point(184, 340);
            this.chkCustNotesNotify.Name = "chkCustNotesNotify";
            this.chkCustNotesNotify.Size = new System.Drawing.Size(164, 16);
            this.chkCustNotesNotify.TabIndex = 20;
            this.chkCustNotesNotify.Text = "Show Notes on W/O Create";
            this.chkCustNotesNotify.CheckedChanged += new System.EventHandler(this.chkCustNotesNotify_CheckedChanged);
            // 
            // lblTotalSpentAC
            // 
            this.lblTotalSpentAC.ForeColor = System.Drawing.Color.Red;
            this.lblTotalSpentAC.Location = new System.Drawing.Point(497, 290);
            this.lblTotalSpentAC.Name = "lblTotalSpentAC";
            this.lblTotalSpentAC.Size = new System.Drawing.Size(104, 16);
            this.lblTotalSpentAC.TabIndex = 57;
            this.lblTotalSpentAC.Text = "Total Spent (A/C)";
            this.lblTotalSpentAC.Click += new System.EventHandler(this.lblTotalSpentAC_Click);
            // 
            // c1ACTotalAmount
            // 
            this.c1ACTotalAmount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.c1ACTotalAmount.FormatType = C1.Win.C1Input.FormatTypeEnum.Currency;
            this.c1ACTotalAmount.Location = new System.Drawing.Point(497, 307);
            this.c1ACTotalAmount.Name = "c1ACTotalAmount";
            this.c1ACTotalAmount.ReadOnly = true;
            this.c1ACTotalAmount.Size = new System.Drawing.Size(103, 21);
            this.c1ACTotalAmount.TabIndex = 56;
            this.c1ACTotalAmount.TabStop = false;
            this.c1ACTotalAmount.Tag = null;
            this.c1ACTotalAmount.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // cmdMoreShip
            // 
            this.cmdMoreShip.BackColor = System.Drawing.SystemColors.Control;
            this.cmdMoreShip.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdMoreShip.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdMoreShip.Location = new System.Drawing.Point(280, 64);
            this.cmdMoreShip.Name = "cmdMoreShip";
            this.cmdMoreShip.Size = new System.Drawing.Size(72, 24);
            this.cmdMoreShip.TabIndex = 12;
            this.cmdMoreShip.Text = "More Ship";
            this.cmdMoreShip.UseVisualStyleBackColor = false;
            this.cmdMoreShip.Click += new System.EventHandler(this.cmdMoreShip_Click);
            // 
            // c1CustTerms
            // 
            this.c1CustTerms.AddItemSeparator = ';';
            this.c1CustTerms.AllowSort = false;
            this.c1CustTerms.AutoCompletion = true;
            this.c1CustTerms.AutoDropDown = true;
            this.c1CustTerms.Caption = "";
            this.c1CustTerms.CaptionHeight = 17;
            this.c1CustTerms.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.c1CustTerms.ColumnCaptionHeight = 17;
            this.c1CustTerms.ColumnFooterHeight = 17;
            this.c1CustTerms.ColumnHeaders = false;
            this.c1CustTerms.ContentHeight = 15;
            this.c1CustTerms.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.c1CustTerms.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.c1CustTerms.EditorBackColor = System.Drawing.SystemColors.Window;
            this.c1CustTerms.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.c1CustTerms.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.c1CustTerms.EditorHeight = 15;
            this.c1CustTerms.Images.Add(((System.Drawing.Image)(resources.GetObject("c1CustTerms.Images"))));
            this.c1CustTerms.ItemHeight = 15;
            this.c1CustTerms.Location = new System.Drawing.Point(496, 224);
            this.c1CustTerms.MatchEntryTimeout = ((long)(100));
            this.c1CustTerms.MaxDropDownItems = ((short)(10));
            this.c1CustTerms.MaxLength = 50;
            this.c1CustTerms.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.c1CustTerms.Name = "c1CustTerms";
            this.c1CustTerms.PropBag = resources.GetString("c1CustTerms.PropBag");
            this.c1CustTerms.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.c1CustTerms.Size = new System.Drawing.Size(104, 21);
            this.c1CustTerms.TabIndex = 46;
            this.c1CustTerms.TextChanged += new System.EventHandler(this.c1CustTerms_TextChanged);
            this.c1CustTerms.SelectedValueChanged += new System.EventHandler(this.c1CustTerms_SelectedValueChanged);
            // 
            // c1CustCounty
            // 
            this.c1CustCounty.AddItemSeparator = ';';
            this.c1CustCounty.AutoCompletion = true;
            this.c1CustCounty.AutoDropDown = true;
            this.c1CustCounty.Caption = "";
            this.c1CustCounty.CaptionHeight = 17;
            this.c1CustCounty.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.c1CustCounty.ColumnCaptionHeight = 17;
            this.c1CustCounty.ColumnFooterHeight = 17;
            this.c1CustCounty.ColumnHeaders = false;
            this.c1CustCounty.ContentHeight = 15;
            this.c1CustCounty.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.c1CustCounty.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.c1CustCounty.EditorBackColor = System.Drawing.SystemColors.Window;
            this.c1CustCounty.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.c1CustCounty.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.c1CustCounty.EditorHeight = 15;
            this.c1CustCounty.Images.Add(((System.Drawing.Image)(resources.GetObject("c1CustCounty.Images"))));
            this.c1CustCounty.ItemHeight = 15;
            this.c1CustCounty.Location = new System.Drawing.Point(496, 184);
            this.c1CustCounty.MatchEntryTimeout = ((long)(100));
            this.c1CustCounty.MaxDropDownItems = ((short)(5));
            this.c1CustCounty.MaxLength = 50;
            this.c1CustCounty.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.c1CustCounty.Name = "c1CustCounty";
            this.c1CustCounty.PropBag = resources.GetString("c1CustCounty.PropBag");
            this.c1CustCounty.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.c1CustCounty.Size = new System.Drawing.Size(104, 21);
            this.c1CustCounty.TabIndex = 45;
            this.c1CustCounty.TextChanged += new System.EventHandler(this.c1CustCounty_TextChanged);
            this.c1CustCounty.SelectedValueChanged += new System.EventHandler(this.c1CustCounty_SelectedValueChanged);
            // 
            // tbOTC
            // 
            this.tbOTC.BackColor = System.Drawing.Color.BurlyWood;
            this.tbOTC.Controls.Add(this.panelOTC);
            this.tbOTC.Location = new System.Drawing.Point(4, 22);
            this.tbOTC.Name = "tbOTC";
            this.tbOTC.Size = new System.Drawing.Size(608, 421);
            this.tbOTC.TabIndex = 2;
            this.tbOTC.Text = "OTC Info";
            // 
            // panelOTC
            // 
            this.panelOTC.Controls.Add(this.lblOTCCc_expire);
            this.panelOTC.Controls.Add(this.chkShowQuotes);
            this.panelOTC.Controls.Add(this.lblCVC);
            this.panelOTC.Controls.Add(this.txtOTCCc_cvc);
            this.panelOTC.Controls.Add(this.label16);
            this.panelOTC.Controls.Add(this.c1OTCParts);
            this.panelOTC.Controls.Add(this.chkShowNotes_OTCCreate);
            this.panelOTC.Controls.Add(this.cmdNewOTCInvoice);
            this.panelOTC.Controls.Add(this.chkUseLevels);
            this.panelOTC.Controls.Add(this.cmbPriceLevels);
            this.panelOTC.Controls.Add(this.label10);
            this.panelOTC.Controls.Add(this.lblCreateOTC);
            this.panelOTC.Controls.Add(this.label9);
            this.panelOTC.Controls.Add(this.c1OutstandingAmount);
            this.panelOTC.Controls.Add(this.label8);
            this.panelOTC.Controls.Add(this.c1MaxOutstanding);
            this.panelOTC.Controls.Add(this.chkMaxAmount);
            this.panelOTC.Controls.Add(this.cmbOTC_DefPayment);
            this.panelOTC.Controls.Add(this.lblTotalSpentOTC);
            this.panelOTC.Controls.Add(this.c1NumOTC_TotalSpent);
            this.panelOTC.Controls.Add(this.label4);
            this.panelOTC.Controls.Add(this.c1OTC_CCardType);
            this.panelOTC.Controls.Add(this.label3);
            this.panelOTC.Controls.Add(this.chkOTCParts_dis);
            this.panelOTC.Controls.Add(this.lblOTCDef_shipmethod);
            this.panelOTC.Controls.Add(this.lblOTCCust_class);
            this.panelOTC.Controls.Add(this.lblOTCCc_name);
            this.panelOTC.Controls.Add(this.txtOTCUsername);
            this.panelOTC.Controls.Add(this.lblOTCUsername);
            this.panelOTC.Controls.Add(this.numOTCParts_percent);
            this.panelOTC.Controls.Add(this.txtOTCPassword);
            this.panelOTC.Controls.Add(this.lblOTCPassword);
            this.panelOTC.Controls.Add(this.chkOTCIs_disabled);
            this.panelOTC.Controls.Add(this.chkOTCParts_dis_overcost);
            this.panelOTC.Controls.Add(this.txtOTCCust_id);
            this.panelOTC.Controls.Add(this.txtOTCAccount);
            this.panelOTC.Controls.Add(this.lblOTCCc_num);
            this.panelOTC.Controls.Add(this.lblOTCCust_id);
            this.panelOTC.Controls.Add(this.txtOTCCc_expire);
            this.panelOTC.Controls.Add(this.lblOTCAccount);
            this.panelOTC.Controls.Add(this.txtOTCCc_name);
            this.panelOTC.Controls.Add(this.lblOTCTerms);
            this.panelOTC.Controls.Add(this.c1OTC_Class);
            this.panelOTC.Controls.Add(this.txtOTCResale);
            this.panelOTC.Controls.Add(this.lblOTCDef_shipto);
            this.panelOTC.Controls.Add(this.c1OTC_Terms);
            this.panelOTC.Controls.Add(this.txtOTCCc_num);
            this.panelOTC.Controls.Add(this.lblOTCResale);
            this.panelOTC.Controls.Add(this.c1OTC_ShipMethod);
            this.panelOTC.Controls.Add(this.cmbOTC_ShipTo);
            this.panelOTC.Location = new System.Drawing.Point(4, 4);
            this.panelOTC.Name = "panelOTC";
            this.panelOTC.Size = new System.Drawing.Size(604, 414);
            this.panelOTC.TabIndex = 37;
            // 
            // chkShowQuotes
            // 
            this.chkShowQuotes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkShowQuotes.BackColor = System.Drawing.Color.Transparent;
            this.chkShowQuotes.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkShowQuotes.Location = new System.Drawing.Point(456, 214);
            this.chkShowQuotes.Name = "chkShowQuotes";
            this.chkShowQuotes.Size = new System.Drawing.Size(97, 16);
            this.chkShowQuotes.TabIndex = 62;
            this.chkShowQuotes.Text = "Show Quotes";
            this.chkShowQuotes.UseVisualStyleBackColor = false;
            this.chkShowQuotes.CheckedChanged += new System.EventHandler(this.chkShowQuotes_CheckedChanged);
            // 
            // lblCVC
            // 
            this.lblCVC.Location = new System.Drawing.Point(456, 84);
            this.lblCVC.Name = "lblCVC";
            this.lblCVC.Size = new System.Drawing.Size(39, 16);
            this.lblCVC.TabIndex = 61;
            this.lblCVC.Text = "CVC";
            this.lblCVC.Visible = false;
            // 
            // txtOTCCc_cvc
            // 
            this.txtOTCCc_cvc.Location = new System.Drawing.Point(456, 100);
            this.txtOTCCc_cvc.MaxLength = 5;
            this.txtOTCCc_cvc.Name = "txtOTCCc_cvc";
            this.txtOTCCc_cvc.Size = new System.Drawing.Size(48, 21);
            this.txtOTCCc_cvc.TabIndex = 12;
            this.txtOTCCc_cvc.Visible = false;
            this.txtOTCCc_cvc.TextChanged += new System.EventHandler(this.txtOTCCc_cvc_TextChanged);
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(156, 214);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(200, 16);
            this.label16.TabIndex = 55;
            this.label16.Text = "OTC Invoice Parts History";
            // 
            // c1OTCParts
            // 
            this.c1OTCParts.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.c1OTCParts.AllowEditing = false;
            this.c1OTCParts.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.c1OTCParts.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.c1OTCParts.ColumnInfo = "10,0,0,0,0,90,Columns:";
            this.c1OTCParts.Enabled = false;
            this.c1OTCParts.ExtendLastCol = true;
            this.c1OTCParts.Location = new System.Drawing.Point(156, 233);
            this.c1OTCParts.Name = "c1OTCParts";
            this.c1OTCParts.Rows.DefaultSize = 18;
            this.c1OTCParts.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.c1OTCParts.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1OTCParts.Size = new System.Drawing.Size(440, 174);
            this.c1OTCParts.StyleInfo = resources.GetString("c1OTCParts.StyleInfo");
            this.c1OTCParts.TabIndex = 54;
            this.c1OTCParts.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1OTCParts_KeyDown);
            this.c1OTCParts.DoubleClick += new System.EventHandler(this.c1OTCParts_DoubleClick);
            // 
            // chkShowNotes_OTCCreate
            // 
            this.chkShowNotes_OTCCreate.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkShowNotes_OTCCreate.Location = new System.Drawing.Point(308, 172);
            this.chkShowNotes_OTCCreate.Name = "chkShowNotes_OTCCreate";
            this.chkShowNotes_OTCCreate.Size = new System.Drawing.Size(124, 35);
            this.chkShowNotes_OTCCreate.TabIndex = 23;
            this.chkShowNotes_OTCCreate.Text = "Show Notes on OTC Create";
            this.chkShowNotes_OTCCreate.CheckedChanged += new System.EventHandler(this.chkShowNotes_OTCCreate_CheckedChanged);
            // 
            // cmdNewOTCInvoice
            // 
            this.cmdNewOTCInvoice.BackColor = System.Drawing.SystemColors.Control;
            this.cmdNewOTCInvoice.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdNewOTCInvoice.Location = new System.Drawing.Point(4, 383);
            this.cmdNewOTCInvoice.Name = "cmdNewOTCInvoice";
            this.cmdNewOTCInvoice.Size = new System.Drawing.Size(140, 24);
            this.cmdNewOTCInvoice.TabIndex = 52;
            this.cmdNewOTCInvoice.Text = "Create OTC Invoice";
            this.cmdNewOTCInvoice.UseVisualStyleBackColor = false;
            this.cmdNewOTCInvoice.Click += new System.EventHandler(this.cmdNewOTCInvoice_Click);
            // 
            // chkUseLevels
            // 
            this.chkUseLevels.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkUseLevels.Location = new System.Drawing.Point(9, 245);
            this.chkUseLevels.Name = "chkUseLevels";
            this.chkUseLevels.Size = new System.Drawing.Size(144, 28);
            this.chkUseLevels.TabIndex = 51;
            this.chkUseLevels.Text = "Use Discount Price Levels";
            this.chkUseLevels.CheckedChanged += new System.EventHandler(this.chkUseLevels_CheckedChanged);
            // 
            // cmbPriceLevels
            // 
            this.cmbPriceLevels.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPriceLevels.Items.AddRange(new object[] {
            "Level 1",
            "Level 2",
            "Level 3"});
            this.cmbPriceLevels.Location = new System.Drawing.Point(8, 220);
            this.cmbPriceLevels.Name = "cmbPriceLevels";
            this.cmbPriceLevels.Size = new System.Drawing.Size(140, 21);
            this.cmbPriceLevels.TabIndex = 50;
            this.cmbPriceLevels.SelectedValueChanged += new System.EventHandler(this.cmbPriceLevels_SelectedValueChanged);
            this.cmbPriceLevels.TextChanged += new System.EventHandler(this.cmbPriceLevels_TextChanged);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(8, 204);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(132, 16);
            this.label10.TabIndex = 49;
            this.label10.Text = "Discount Price Level";
            // 
            // lblCreateOTC
            // 
            this.lblCreateOTC.ForeColor = System.Drawing.Color.Red;
            this.lblCreateOTC.Location = new System.Drawing.Point(104, 4);
            this.lblCreateOTC.Name = "lblCreateOTC";
            this.lblCreateOTC.Size = new System.Drawing.Size(44, 16);
            this.lblCreateOTC.TabIndex = 48;
            this.lblCreateOTC.Text = "Create";
            this.lblCreateOTC.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblCreateOTC.Visible = false;
            this.lblCreateOTC.Click += new System.EventHandler(this.lblCreateOTC_Click);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(456, 164);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(136, 16);
            this.label9.TabIndex = 47;
            this.label9.Text = "Outstanding Amount Due";
            // 
            // c1OutstandingAmount
            // 
            this.c1OutstandingAmount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.c1OutstandingAmount.FormatType = C1.Win.C1Input.FormatTypeEnum.Currency;
            this.c1OutstandingAmount.Location = new System.Drawing.Point(456, 180);
            this.c1OutstandingAmount.Name = "c1OutstandingAmount";
            this.c1OutstandingAmount.ReadOnly = true;
            this.c1OutstandingAmount.Size = new System.Drawing.Size(140, 21);
            this.c1OutstandingAmount.TabIndex = 46;
            this.c1OutstandingAmount.Tag = null;
            this.c1OutstandingAmount.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(8, 164);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(132, 16);
            this.label8.TabIndex = 45;
            this.label8.Text = "Max Outstanding Amount";
            // 
            // c1MaxOutstanding
            // 
            this.c1MaxOutstanding.FormatType = C1.Win.C1Input.FormatTypeEnum.Currency;
            this.c1MaxOutstanding.Location = new System.Drawing.Point(8, 180);
            this.c1MaxOutstanding.Name = "c1MaxOutstanding";
            this.c1MaxOutstanding.Size = new System.Drawing.Size(140, 21);
            this.c1MaxOutstanding.TabIndex = 20;
            this.c1MaxOutstanding.Tag = null;
            this.c1MaxOutstanding.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.c1MaxOutstanding.ValueChanged += new System.EventHandler(this.c1MaxOutstanding_ValueChanged);
            // 
            // chkMaxAmount
            // 
            this.chkMaxAmount.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkMaxAmount.Location = new System.Drawing.Point(154, 176);
            this.chkMaxAmount.Name = "chkMaxAmount";
            this.chkMaxAmount.Size = new System.Drawing.Size(128, 28);
            this.chkMaxAmount.TabIndex = 22;
            this.chkMaxAmount.Text = "Use Max Outstanding Amount Limit";
            this.chkMaxAmount.CheckedChanged += new System.EventHandler(this.chkMaxAmount_CheckedChanged);
            // 
            // cmbOTC_DefPayment
            // 
            this.cmbOTC_DefPayment.Items.AddRange(new object[] {
            "Credit Card",
            "Cash",
            "COD",
            "Account"});
            this.cmbOTC_DefPayment.Location = new System.Drawing.Point(308, 60);
            this.cmbOTC_DefPayment.MaxLength = 50;
            this.cmbOTC_DefPayment.Name = "cmbOTC_DefPayment";
            this.cmbOTC_DefPayment.Size = new System.Drawing.Size(140, 21);
            this.cmbOTC_DefPayment.TabIndex = 7;
            this.cmbOTC_DefPayment.SelectedValueChanged += new System.EventHandler(this.cmbOTC_DefPayment_SelectedValueChanged);
            this.cmbOTC_DefPayment.TextChanged += new System.EventHandler(this.cmbOTC_DefPayment_TextChanged);
            // 
            // lblTotalSpentOTC
            // 
            this.lblTotalSpentOTC.ForeColor = System.Drawing.Color.Red;
            this.lblTotalSpentOTC.Location = new System.Drawing.Point(456, 124);
            this.lblTotalSpentOTC.Name = "lblTotalSpentOTC";
            this.lblTotalSpentOTC.Size = new System.Drawing.Size(136, 16);
            this.lblTotalSpentOTC.TabIndex = 42;
            this.lblTotalSpentOTC.Text = "Total Amount Spent";
            this.lblTotalSpentOTC.Click += new System.EventHandler(this.lblTotalSpentOTC_Click);
            // 
            // c1NumOTC_TotalSpent
            // 
            this.c1NumOTC_TotalSpent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.c1NumOTC_TotalSpent.FormatType = C1.Win.C1Input.FormatTypeEnum.Currency;
            this.c1NumOTC_TotalSpent.Location = new System.Drawing.Point(456, 140);
            this.c1NumOTC_TotalSpent.Name = "c1NumOTC_TotalSpent";
            this.c1NumOTC_TotalSpent.ReadOnly = true;
            this.c1NumOTC_TotalSpent.Size = new System.Drawing.Size(140, 21);
            this.c1NumOTC_TotalSpent.TabIndex = 41;
            this.c1NumOTC_TotalSpent.Tag = null;
            this.c1NumOTC_TotalSpent.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(156, 84);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(132, 16);
            this.label4.TabIndex = 40;
            this.label4.Text = "Type of Credit Card";
            // 
            // c1OTC_CCardType
            // 
            this.c1OTC_CCardType.AddItemSeparator = ';';
            this.c1OTC_CCardType.AllowColMove = false;
            this.c1OTC_CCardType.AllowSort = false;
            this.c1OTC_CCardType.AutoCompletion = true;
            this.c1OTC_CCardType.Caption = "";
            this.c1OTC_CCardType.CaptionHeight = 17;
            this.c1OTC_CCardType.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.c1OTC_CCardType.ColumnCaptionHeight = 17;
            this.c1OTC_CCardType.ColumnFooterHeight = 17;
            this.c1OTC_CCardType.ColumnHeaders = false;
            this.c1OTC_CCardType.ContentHeight = 15;
            this.c1OTC_CCardType.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.c1OTC_CCardType.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.c1OTC_CCardType.EditorBackColor = System.Drawing.SystemColors.Window;
            this.c1OTC_CCardType.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.c1OTC_CCardType.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.c1OTC_CCardType.EditorHeight = 15;
            this.c1OTC_CCardType.ExtendRightColumn = true;
            this.c1OTC_CCardType.Images.Add(((System.Drawing.Image)(resources.GetObject("c1OTC_CCardType.Images"))));
            this.c1OTC_CCardType.ItemHeight = 15;
            this.c1OTC_CCardType.Location = new System.Drawing.Point(156, 100);
            this.c1OTC_CCardType.MatchEntryTimeout = ((long)(100));
            this.c1OTC_CCardType.MaxDropDownItems = ((short)(5));
            this.c1OTC_CCardType.MaxLength = 50;
            this.c1OTC_CCardType.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.c1OTC_CCardType.Name = "c1OTC_CCardType";
            this.c1OTC_CCardType.PropBag = resources.GetString("c1OTC_CCardType.PropBag");
            this.c1OTC_CCardType.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.c1OTC_CCardType.Size = new System.Drawing.Size(144, 21);
            this.c1OTC_CCardType.TabIndex = 10;
            this.c1OTC_CCardType.TextChanged += new System.EventHandler(this.c1OTC_CCardType_TextChanged);
            this.c1OTC_CCardType.Change += new C1.Win.C1List.ChangeEventHandler(this.c1OTC_CCardType_Change);
            this.c1OTC_CCardType.SelectedValueChanged += new System.EventHandler(this.c1OTC_CCardType_SelectedValueChanged);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(308, 44);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(140, 16);
            this.label3.TabIndex = 37;
            this.label3.Text = "Default Payment Method";
            // 
            // c1OTC_Class
            // 
            this.c1OTC_Class.AddItemSeparator = ';';
            this.c1OTC_Class.AllowColMove = false;
            this.c1OTC_Class.AllowSort = false;
            this.c1OTC_Class.AutoCompletion = true;
            this.c1OTC_Class.Caption = "";
            this.c1OTC_Class.CaptionHeight = 17;
            this.c1OTC_Class.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.c1OTC_Class.ColumnCaptionHeight = 17;
            this.c1OTC_Class.ColumnFooterHeight = 17;
            this.c1OTC_Class.ColumnHeaders = false;
            this.c1OTC_Class.ContentHeight = 15;
            this.c1OTC_Class.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.c1OTC_Class.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.c1OTC_Class.EditorBackColor = System.Drawing.SystemColors.Window;
            this.c1OTC_Class.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.c1OTC_Class.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.c1OTC_Class.EditorHeight = 15;
            this.c1OTC_Class.ExtendRightColumn = true;
            this.c1OTC_Class.Images.Add(((System.Drawing.Image)(resources.GetObject("c1OTC_Class.Images"))));
            this.c1OTC_Class.ItemHeight = 15;
            this.c1OTC_Class.Location = new System.Drawing.Point(456, 60);
            this.c1OTC_Class.MatchEntryTimeout = ((long)(100));
            this.c1OTC_Class.MaxDropDownItems = ((short)(5));
            this.c1OTC_Class.MaxLength = 50;
            this.c1OTC_Class.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.c1OTC_Class.Name = "c1OTC_Class";
            this.c1OTC_Class.PropBag = resources.GetString("c1OTC_Class.PropBag");
            this.c1OTC_Class.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.c1OTC_Class.Size = new System.Drawing.Size(140, 21);
            this.c1OTC_Class.TabIndex = 8;
            this.c1OTC_Class.TextChanged += new System.EventHandler(this.c1OTC_Class_TextChanged);
            this.c1OTC_Class.Change += new C1.Win.C1List.ChangeEventHandler(this.c1OTC_Class_Change);
            this.c1OTC_Class.SelectedValueChanged += new System.EventHandler(this.c1OTC_Class_SelectedValueChanged);
            // 
            // c1OTC_Terms
            // 
            this.c1OTC_Terms.AddItemSeparator = ';';
            this.c1OTC_Terms.AllowColMove = false;
            this.c1OTC_Terms.AllowSort = false;
            this.c1OTC_Terms.AutoCompletion = true;
            this.c1OTC_Terms.Caption = "";
            this.c1OTC_Terms.CaptionHeight = 17;
            this.c1OTC_Terms.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.c1OTC_Terms.ColumnCaptionHeight = 17;
            this.c1OTC_Terms.ColumnFooterHeight = 17;
            this.c1OTC_Terms.ColumnHeaders = false;
            this.c1OTC_Terms.ContentHeight = 15;
            this.c1OTC_Terms.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.c1OTC_Terms.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.c1OTC_Terms.EditorBackColor = System.Drawing.SystemColors.Window;
            this.c1OTC_Terms.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.c1OTC_Terms.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.c1OTC_Terms.EditorHeight = 15;
            this.c1OTC_Terms.ExtendRightColumn = true;
            this.c1OTC_Terms.Images.Add(((System.Drawing.Image)(resources.GetObject("c1OTC_Terms.Images"))));
            this.c1OTC_Terms.ItemHeight = 15;
            this.c1OTC_Terms.Location = new System.Drawing.Point(156, 20);
            this.c1OTC_Terms.MatchEntryTimeout = ((long)(100));
            this.c1OTC_Terms.MaxDropDownItems = ((short)(10));
            this.c1OTC_Terms.MaxLength = 50;
            this.c1OTC_Terms.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.c1OTC_Terms.Name = "c1OTC_Terms";
            this.c1OTC_Terms.PropBag = resources.GetString("c1OTC_Terms.PropBag");
            this.c1OTC_Terms.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.c1OTC_Terms.Size = new System.Drawing.Size(144, 21);
            this.c1OTC_Terms.TabIndex = 1;
            this.c1OTC_Terms.TextChanged += new System.EventHandler(this.c1OTC_Terms_TextChanged);
            this.c1OTC_Terms.Change += new C1.Win.C1List.ChangeEventHandler(this.c1OTC_Terms_Change);
            this.c1OTC_Terms.SelectedValueChanged += new System.EventHandler(this.c1OTC_Terms_SelectedValueChanged);
            // 
            // c1OTC_ShipMethod
            // 
            this.c1OTC_ShipMethod.AddItemSeparator = ';';
            this.c1OTC_ShipMethod.AllowColMove = false;
            this.c1OTC_ShipMethod.AllowSort = false;
            this.c1OTC_ShipMethod.AutoCompletion = true;
            this.c1OTC_ShipMethod.Caption = "";
            this.c1OTC_ShipMethod.CaptionHeight = 17;
            this.c1OTC_ShipMethod.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.c1OTC_ShipMethod.ColumnCaptionHeight = 17;
            this.c1OTC_ShipMethod.ColumnFooterHeight = 17;
            this.c1OTC_ShipMethod.ColumnHeaders = false;
            this.c1OTC_ShipMethod.ContentHeight = 15;
            this.c1OTC_ShipMethod.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.c1OTC_ShipMethod.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.c1OTC_ShipMethod.EditorBackColor = System.Drawing.SystemColors.Window;
            this.c1OTC_ShipMethod.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.c1OTC_ShipMethod.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.c1OTC_ShipMethod.EditorHeight = 15;
            this.c1OTC_ShipMethod.ExtendRightColumn = true;
            this.c1OTC_ShipMethod.Images.Add(((System.Drawing.Image)(resources.GetObject("c1OTC_ShipMethod.Images"))));
            this.c1OTC_ShipMethod.ItemHeight = 15;
            this.c1OTC_ShipMethod.Location = new System.Drawing.Point(156, 140);
            this.c1OTC_ShipMethod.MatchEntryTimeout = ((long)(100));
            this.c1OTC_ShipMethod.MaxDropDownItems = ((short)(10));
            this.c1OTC_ShipMethod.MaxLength = 50;
            this.c1OTC_ShipMethod.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.c1OTC_ShipMethod.Name = "c1OTC_ShipMethod";
            this.c1OTC_ShipMethod.PropBag = resources.GetString("c1OTC_ShipMethod.PropBag");
            this.c1OTC_ShipMethod.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.c1OTC_ShipMethod.Size = new System.Drawing.Size(144, 21);
            this.c1OTC_ShipMethod.TabIndex = 17;
            this.c1OTC_ShipMethod.TextChanged += new System.EventHandler(this.c1OTC_ShipMethod_TextChanged);
            this.c1OTC_ShipMethod.Change += new C1.Win.C1List.ChangeEventHandler(this.c1OTC_ShipMethod_Change);
            this.c1OTC_ShipMethod.SelectedValueChanged += new System.EventHandler(this.c1OTC_ShipMethod_SelectedValueChanged);
            // 
            // cmbOTC_ShipTo
            // 
            this.cmbOTC_ShipTo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOTC_ShipTo.Items.AddRange(new object[] {
            "Billing Address",
            "Shipping Address"});
            this.cmbOTC_ShipTo.Location = new System.Drawing.Point(308, 140);
            this.cmbOTC_ShipTo.Name = "cmbOTC_ShipTo";
            this.cmbOTC_ShipTo.Size = new System.Drawing.Size(140, 21);
            this.cmbOTC_ShipTo.TabIndex = 18;
            this.cmbOTC_ShipTo.SelectedValueChanged += new System.EventHandler(this.cmbOTC_ShipTo_SelectedValueChanged);
            // 
            // tbAircraft
            // 
            this.tbAircraft.BackColor = System.Drawing.Color.Wheat;
            this.tbAircraft.Controls.Add(this.cmdMedia);
            this.tbAircraft.Controls.Add(this.c1Flex_ACList);
            this.tbAircraft.Controls.Add(this.c1FlexAC_Sched);
            this.tbAircraft.Controls.Add(this.label2);
            this.tbAircraft.Controls.Add(this.label1);
            this.tbAircraft.Controls.Add(this.c1FlexAC_WO);
            this.tbAircraft.Controls.Add(this.panelAC);
            this.tbAircraft.Controls.Add(this.cmdAC_Remove);
            this.tbAircraft.Controls.Add(this.cmdAC_Add);
            this.tbAircraft.Controls.Add(this.lblACNNum);
            this.tbAircraft.Location = new System.Drawing.Point(4, 22);
            this.tbAircraft.Name = "tbAircraft";
            this.tbAircraft.Size = new System.Drawing.Size(608, 421);
            this.tbAircraft.TabIndex = 1;
            this.tbAircraft.Text = "Aircraft Info";
            // 
            // cmdMedia
            // 
            this.cmdMedia.Location = new System.Drawing.Point(8, 388);
            this.cmdMedia.Name = "cmdMedia";
            this.cmdMedia.Size = new System.Drawing.Size(112, 23);
            this.cmdMedia.TabIndex = 6;
            this.cmdMedia.Text = "Media";
            this.cmdMedia.UseVisualStyleBackColor = true;
            this.cmdMedia.Click += new System.EventHandler(this.cmdMedia_Click);
            // 
            // c1Flex_ACList
            // 
            this.c1Flex_ACList.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.c1Flex_ACList.AllowEditing = false;
            this.c1Flex_ACList.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.c1Flex_ACList.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.c1Flex_ACList.ColumnInfo = "10,0,0,0,0,90,Columns:";
            this.c1Flex_ACList.ExtendLastCol = true;
            this.c1Flex_ACList.HighLight = C1.Win.C1FlexGrid.HighLightEnum.WithFocus;
            this.c1Flex_ACList.Location = new System.Drawing.Point(8, 24);
            this.c1Flex_ACList.Name = "c1Flex_ACList";
            this.c1Flex_ACList.Rows.DefaultSize = 18;
            this.c1Flex_ACList.Rows.Fixed = 0;
            this.c1Flex_ACList.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.c1Flex_ACList.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1Flex_ACList.Size = new System.Drawing.Size(112, 193);
            this.c1Flex_ACList.StyleInfo = resources.GetString("c1Flex_ACList.StyleInfo");
            this.c1Flex_ACList.TabIndex = 0;
            this.c1Flex_ACList.Click += new System.EventHandler(this.c1Flex_ACList_Click);
            // 
            // c1FlexAC_Sched
            // 
            this.c1FlexAC_Sched.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.c1FlexAC_Sched.AllowEditing = false;
            this.c1FlexAC_Sched.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.c1FlexAC_Sched.ColumnInfo = "10,0,0,0,0,90,Columns:";
            this.c1FlexAC_Sched.Enabled = false;
            this.c1FlexAC_Sched.ExtendLastCol = true;
            this.c1FlexAC_Sched.Location = new System.Drawing.Point(312, 265);
            this.c1FlexAC_Sched.Name = "c1FlexAC_Sched";
            this.c1FlexAC_Sched.Rows.DefaultSize = 18;
            this.c1FlexAC_Sched.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.c1FlexAC_Sched.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1FlexAC_Sched.Size = new System.Drawing.Size(286, 146);
            this.c1FlexAC_Sched.StyleInfo = resources.GetString("c1FlexAC_Sched.StyleInfo");
            this.c1FlexAC_Sched.TabIndex = 5;
            this.c1FlexAC_Sched.DoubleClick += new System.EventHandler(this.c1FlexAC_Sched_DoubleClick);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(312, 249);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(200, 16);
            this.label2.TabIndex = 33;
            this.label2.Text = "Scheduled Events";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 249);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(200, 16);
            this.label1.TabIndex = 31;
            this.label1.Text = "Work Order / Service Quote History";
            // 
            // c1FlexAC_WO
            // 
            this.c1FlexAC_WO.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.c1FlexAC_WO.AllowEditing = false;
            this.c1FlexAC_WO.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.c1FlexAC_WO.ColumnInfo = "10,0,0,0,0,90,Columns:";
            this.c1FlexAC_WO.Enabled = false;
            this.c1FlexAC_WO.ExtendLastCol = true;
            this.c1FlexAC_WO.Location = new System.Drawing.Point(8, 265);
            this.c1FlexAC_WO.Name = "c1FlexAC_WO";
            this.c1FlexAC_WO.Rows.DefaultSize = 18;
            this.c1FlexAC_WO.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.c1FlexAC_WO.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1FlexAC_WO.Size = new System.Drawing.Size(296, 117);
            this.c1FlexAC_WO.StyleInfo = resources.GetString("c1FlexAC_WO.StyleInfo");
            this.c1FlexAC_WO.TabIndex = 4;
            this.c1FlexAC_WO.DoubleClick += new System.EventHandler(this.c1FlexAC_WO_DoubleClick);
            // 
            // panelAC
            // 
            this.panelAC.Controls.Add(this.chkHideUpcoming);
            this.panelAC.Controls.Add(this.cmdMore);
            this.panelAC.Controls.Add(this.label5);
            this.panelAC.Controls.Add(this.chkACNotax_labor);
            this.panelAC.Controls.Add(this.txtPartsProgram);
            this.panelAC.Controls.Add(this.label17);
            this.panelAC.Controls.Add(this.cmdFuelDiscounts);
            this.panelAC.Controls.Add(this.cmdCompliance);
            this.panelAC.Controls.Add(this.chkOwner);
            this.panelAC.Controls.Add(this.c1LKitClass);
            this.panelAC.Controls.Add(this.label13);
            this.panelAC.Controls.Add(this.cmdContractPrices);
            this.panelAC.Controls.Add(this.chkUseContractPricing);
            this.panelAC.Controls.Add(this.c1AC_SpecRate);
            this.panelAC.Controls.Add(this.chkAC_UseSpecRate);
            this.panelAC.Controls.Add(this.lblQuickMaintInfo);
            this.panelAC.Controls.Add(this.c1AC_Make);
            this.panelAC.Controls.Add(this.cmbAC_Engine);
            this.panelAC.Controls.Add(this.cmdAC_Maint);
            this.panelAC.Controls.Add(this.cmdAC_WO);
            this.panelAC.Controls.Add(this.numACL_dis);
            this.panelAC.Controls.Add(this.lblACLocation);
            this.panelAC.Controls.Add(this.lblACYearac);
            this.panelAC.Controls.Add(this.c1AC_Rate);
            this.panelAC.Controls.Add(this.txtACSerial);
            this.panelAC.Controls.Add(this.numACP_dis);
            this.panelAC.Controls.Add(this.lblACNnumber);
            this.panelAC.Controls.Add(this.c1AC_Model);
            this.panelAC.Controls.Add(this.lblACAc_rate);
            this.panelAC.Controls.Add(this.txtACNnumber);
            this.panelAC.Controls.Add(this.chkACNotax_parts);
            this.panelAC.Controls.Add(this.txtACLocation);
            this.panelAC.Controls.Add(this.txtACYearac);
            this.panelAC.Controls.Add(this.lblACSerial);
            this.panelAC.Controls.Add(this.lblACFuel_code);
            this.panelAC.Controls.Add(this.lblACModel);
            this.panelAC.Controls.Add(this.chkACP_dis_u);
            this.panelAC.Controls.Add(this.chkACRental);
            this.panelAC.Controls.Add(this.lblACEng_type);
            this.panelAC.Controls.Add(this.chkACParts_cost);
            this.panelAC.Controls.Add(this.chkACL_dis_u);
            this.panelAC.Controls.Add(this.lblACMake);
            this.panelAC.Controls.Add(this.c1AC_Fuel);
            this.panelAC.Enabled = false;
            this.panelAC.Location = new System.Drawing.Point(124, 4);
            this.panelAC.Name = "panelAC";
            this.panelAC.Size = new System.Drawing.Size(480, 242);
            this.panelAC.TabIndex = 3;
            // 
            // chkHideUpcoming
            // 
            this.chkHideUpcoming.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkHideUpcoming.Location = new System.Drawing.Point(5, 134);
            this.chkHideUpcoming.Name = "chkHideUpcoming";
            this.chkHideUpcoming.Size = new System.Drawing.Size(185, 16);
            this.chkHideUpcoming.TabIndex = 29;
            this.chkHideUpcoming.Text = "Hide on Upcoming Reports";
            this.chkHideUpcoming.CheckedChanged += new System.EventHandler(this.chkHideUpcoming_CheckedChanged);
            // 
            // cmdMore
            // 
            this.cmdMore.BackColor = System.Drawing.SystemColors.Control;
            this.cmdMore.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdMore.Location = new System.Drawing.Point(388, 171);
            this.cmdMore.Name = "cmdMore";
            this.cmdMore.Size = new System.Drawing.Size(88, 20);
            this.cmdMore.TabIndex = 36;
            this.cmdMore.Text = "More...";
            this.cmdMore.UseVisualStyleBackColor = false;
            this.cmdMore.Click += new System.EventHandler(this.cmdMore_Click);
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(388, 90);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(68, 16);
            this.label5.TabIndex = 35;
            this.label5.Text = "Do not tax:";
            // 
            // chkACNotax_labor
            // 
            this.chkACNotax_labor.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkACNotax_labor.Location = new System.Drawing.Point(399, 111);
            this.chkACNotax_labor.Name = "chkACNotax_labor";
            this.chkACNotax_labor.Size = new System.Drawing.Size(54, 16);
            this.chkACNotax_labor.TabIndex = 27;
            this.chkACNotax_labor.Text = "Labor";
            this.chkACNotax_labor.CheckedChanged += new System.EventHandler(this.chkACNotax_labor_CheckedChanged);
            // 
            // txtPartsProgram
            // 
            this.txtPartsProgram.Location = new System.Drawing.Point(296, 60);
            this.txtPartsProgram.MaxLength = 100;
            this.txtPartsProgram.Name = "txtPartsProgram";
            this.txtPartsProgram.Size = new System.Drawing.Size(88, 21);
            this.txtPartsProgram.TabIndex = 8;
            this.txtPartsProgram.TextChanged += new System.EventHandler(this.txtPartsProgram_TextChanged);
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(296, 44);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(88, 16);
            this.label17.TabIndex = 27;
            this.label17.Text = "Parts Program";
            // 
            // cmdFuelDiscounts
            // 
            this.cmdFuelDiscounts.BackColor = System.Drawing.SystemColors.Control;
            this.cmdFuelDiscounts.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdFuelDiscounts.Location = new System.Drawing.Point(352, 219);
            this.cmdFuelDiscounts.Name = "cmdFuelDiscounts";
            this.cmdFuelDiscounts.Size = new System.Drawing.Size(124, 20);
            this.cmdFuelDiscounts.TabIndex = 53;
            this.cmdFuelDiscounts.Text = "Fuel Discounts";
            this.cmdFuelDiscounts.UseVisualStyleBackColor = false;
            this.cmdFuelDiscounts.Click += new System.EventHandler(this.cmdFuelDiscounts_Click);
            // 
            // cmdCompliance
            // 
            this.cmdCompliance.BackColor = System.Drawing.SystemColors.Control;
            this.cmdCompliance.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdCompliance.Location = new System.Drawing.Point(120, 219);
            this.cmdCompliance.Name = "cmdCompliance";
            this.cmdCompliance.Size = new System.Drawing.Size(116, 20);
            this.cmdCompliance.TabIndex = 51;
            this.cmdCompliance.Text = "Compliance";
            this.cmdCompliance.UseVisualStyleBackColor = false;
            this.cmdCompliance.Click += new System.EventHandler(this.cmdCompliance_Click);
            // 
            // chkOwner
            // 
            this.chkOwner.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkOwner.Location = new System.Drawing.Point(5, 112);
            this.chkOwner.Name = "chkOwner";
            this.chkOwner.Size = new System.Drawing.Size(64, 16);
            this.chkOwner.TabIndex = 21;
            this.chkOwner.Text = "Is Owner";
            this.chkOwner.CheckedChanged += new System.EventHandler(this.chkOwner_CheckedChanged);
            // 
            // c1LKitClass
            // 
            this.c1LKitClass.AddItemSeparator = ';';
            this.c1LKitClass.AllowColMove = false;
            this.c1LKitClass.AllowSort = false;
            this.c1LKitClass.AutoCompletion = true;
            this.c1LKitClass.AutoDropDown = true;
            this.c1LKitClass.Caption = "";
            this.c1LKitClass.CaptionHeight = 17;
            this.c1LKitClass.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.c1LKitClass.ColumnCaptionHeight = 17;
            this.c1LKitClass.ColumnFooterHeight = 17;
            this.c1LKitClass.ColumnHeaders = false;
            this.c1LKitClass.ContentHeight = 15;
            this.c1LKitClass.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.c1LKitClass.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.c1LKitClass.DropdownPosition = C1.Win.C1List.DropdownPositionEnum.LeftDown;
            this.c1LKitClass.DropDownWidth = 120;
            this.c1LKitClass.EditorBackColor = System.Drawing.SystemColors.Window;
            this.c1LKitClass.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.c1LKitClass.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.c1LKitClass.EditorHeight = 15;
            this.c1LKitClass.ExtendRightColumn = true;
            this.c1LKitClass.Images.Add(((System.Drawing.Image)(resources.GetObject("c1LKitClass.Images"))));
            this.c1LKitClass.ItemHeight = 15;
            this.c1LKitClass.Location = new System.Drawing.Point(96, 60);
            this.c1LKitClass.MatchEntryTimeout = ((long)(100));
            this.c1LKitClass.MaxDropDownItems = ((short)(5));
            this.c1LKitClass.MaxLength = 32767;
            this.c1LKitClass.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.c1LKitClass.Name = "c1LKitClass";
            this.c1LKitClass.PropBag = resources.GetString("c1LKitClass.PropBag");
            this.c1LKitClass.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.c1LKitClass.Size = new System.Drawing.Size(96, 21);
            this.c1LKitClass.TabIndex = 6;
            this.c1LKitClass.TextChanged += new System.EventHandler(this.c1LKitClass_TextChanged);
            this.c1LKitClass.Leave += new System.EventHandler(this.c1LKitClass_Leave);
            this.c1LKitClass.SelectedValueChanged += new System.EventHandler(this.c1LKitClass_SelectedValueChanged);
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(96, 44);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(92, 16);
            this.label13.TabIndex = 25;
            this.label13.Text = "Class";
            // 
            // cmdContractPrices
            // 
            this.cmdContractPrices.BackColor = System.Drawing.SystemColors.Control;
            this.cmdContractPrices.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdContractPrices.Location = new System.Drawing.Point(4, 172);
            this.cmdContractPrices.Name = "cmdContractPrices";
            this.cmdContractPrices.Size = new System.Drawing.Size(144, 20);
            this.cmdContractPrices.TabIndex = 32;
            this.cmdContractPrices.Text = "View Contract Prices";
            this.cmdContractPrices.UseVisualStyleBackColor = false;
            this.cmdContractPrices.Click += new System.EventHandler(this.cmdContractPrices_Click);
            // 
            // chkUseContractPricing
            // 
            this.chkUseContractPricing.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkUseContractPricing.Location = new System.Drawing.Point(5, 153);
            this.chkUseContractPricing.Name = "chkUseContractPricing";
            this.chkUseContractPricing.Size = new System.Drawing.Size(120, 16);
            this.chkUseContractPricing.TabIndex = 31;
            this.chkUseContractPricing.Text = "Use Contract Pricing";
            this.chkUseContractPricing.CheckedChanged += new System.EventHandler(this.chkUseContractPricing_CheckedChanged);
            // 
            // c1AC_SpecRate
            // 
            this.c1AC_SpecRate.FormatType = C1.Win.C1Input.FormatTypeEnum.Currency;
            this.c1AC_SpecRate.Location = new System.Drawing.Point(196, 171);
            this.c1AC_SpecRate.Name = "c1AC_SpecRate";
            this.c1AC_SpecRate.Size = new System.Drawing.Size(96, 21);
            this.c1AC_SpecRate.TabIndex = 35;
            this.c1AC_SpecRate.Tag = null;
            this.c1AC_SpecRate.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.c1AC_SpecRate.ValueChanged += new System.EventHandler(this.c1AC_SpecRate_ValueChanged);
            // 
            // chkAC_UseSpecRate
            // 
            this.chkAC_UseSpecRate.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkAC_UseSpecRate.Location = new System.Drawing.Point(196, 154);
            this.chkAC_UseSpecRate.Name = "chkAC_UseSpecRate";
            this.chkAC_UseSpecRate.Size = new System.Drawing.Size(128, 16);
            this.chkAC_UseSpecRate.TabIndex = 34;
            this.chkAC_UseSpecRate.Text = "Use Specific Rate / Hr";
            this.chkAC_UseSpecRate.CheckedChanged += new System.EventHandler(this.chkAC_UseSpecRate_CheckedChanged);
            // 
            // lblQuickMaintInfo
            // 
            this.lblQuickMaintInfo.Location = new System.Drawing.Point(7, 197);
            this.lblQuickMaintInfo.Name = "lblQuickMaintInfo";
            this.lblQuickMaintInfo.Size = new System.Drawing.Size(465, 16);
            this.lblQuickMaintInfo.TabIndex = 20;
            // 
            // c1AC_Make
            // 
            this.c1AC_Make.AddItemSeparator = ';';
            this.c1AC_Make.AllowColMove = false;
            this.c1AC_Make.AllowSort = false;
            this.c1AC_Make.AutoCompletion = true;
            this.c1AC_Make.AutoDropDown = true;
            this.c1AC_Make.AutoSize = false;
            this.c1AC_Make.Caption = "";
            this.c1AC_Make.CaptionHeight = 17;
            this.c1AC_Make.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.c1AC_Make.ColumnCaptionHeight = 17;
            this.c1AC_Make.ColumnFooterHeight = 17;
            this.c1AC_Make.ColumnHeaders = false;
            this.c1AC_Make.ContentHeight = 15;
            this.c1AC_Make.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.c1AC_Make.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.c1AC_Make.DropdownPosition = C1.Win.C1List.DropdownPositionEnum.LeftDown;
            this.c1AC_Make.DropDownWidth = 200;
            this.c1AC_Make.EditorBackColor = System.Drawing.SystemColors.Window;
            this.c1AC_Make.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.c1AC_Make.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.c1AC_Make.EditorHeight = 15;
            this.c1AC_Make.ExtendRightColumn = true;
            this.c1AC_Make.Images.Add(((System.Drawing.Image)(resources.GetObject("c1AC_Make.Images"))));
            this.c1AC_Make.ItemHeight = 15;
            this.c1AC_Make.Location = new System.Drawing.Point(96, 20);
            this.c1AC_Make.MatchEntryTimeout = ((long)(100));
            this.c1AC_Make.MaxDropDownItems = ((short)(5));
            this.c1AC_Make.MaxLength = 50;
            this.c1AC_Make.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.c1AC_Make.Name = "c1AC_Make";
            this.c1AC_Make.PropBag = resources.GetString("c1AC_Make.PropBag");
            this.c1AC_Make.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.c1AC_Make.Size = new System.Drawing.Size(96, 21);
            this.c1AC_Make.TabIndex = 1;
            this.c1AC_Make.TextChanged += new System.EventHandler(this.c1AC_Make_TextChanged);
            this.c1AC_Make.Leave += new System.EventHandler(this.c1AC_Make_Leave);
            this.c1AC_Make.Change += new C1.Win.C1List.ChangeEventHandler(this.c1AC_Make_Change);
            this.c1AC_Make.SelectedValueChanged += new System.EventHandler(this.c1AC_Make_SelectedValueChanged);
            // 
            // cmbAC_Engine
            // 
            this.cmbAC_Engine.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAC_Engine.Items.AddRange(new object[] {
            "Single",
            "Twin",
            "Turbine",
            "Jet",
            "Helicopter"});
            this.cmbAC_Engine.Location = new System.Drawing.Point(388, 20);
            this.cmbAC_Engine.Name = "cmbAC_Engine";
            this.cmbAC_Engine.Size = new System.Drawing.Size(88, 21);
            this.cmbAC_Engine.TabIndex = 4;
            this.cmbAC_Engine.SelectedValueChanged += new System.EventHandler(this.cmbAC_Engine_SelectedValueChanged);
            this.cmbAC_Engine.TextChanged += new System.EventHandler(this.cmbAC_Engine_TextChanged);
            // 
            // cmdAC_Maint
            // 
            this.cmdAC_Maint.BackColor = System.Drawing.SystemColors.Control;
            this.cmdAC_Maint.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdAC_Maint.Location = new System.Drawing.Point(4, 219);
            this.cmdAC_Maint.Name = "cmdAC_Maint";
            this.cmdAC_Maint.Size = new System.Drawing.Size(116, 20);
            this.cmdAC_Maint.TabIndex = 50;
            this.cmdAC_Maint.Text = "&Maintenance";
            this.cmdAC_Maint.UseVisualStyleBackColor = false;
            this.cmdAC_Maint.Click += new System.EventHandler(this.cmdAC_Maint_Click);
            // 
            // cmdAC_WO
            // 
            this.cmdAC_WO.BackColor = System.Drawing.SystemColors.Control;
            this.cmdAC_WO.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdAC_WO.Location = new System.Drawing.Point(236, 219);
            this.cmdAC_WO.Name = "cmdAC_WO";
            this.cmdAC_WO.Size = new System.Drawing.Size(116, 20);
            this.cmdAC_WO.TabIndex = 52;
            this.cmdAC_WO.Text = "Create W/O";
            this.cmdAC_WO.UseVisualStyleBackColor = false;
            this.cmdAC_WO.Click += new System.EventHandler(this.cmdAC_WO_Click);
            // 
            // c1AC_Rate
            // 
            this.c1AC_Rate.AddItemSeparator = ';';
            this.c1AC_Rate.AutoCompletion = true;
            this.c1AC_Rate.Caption = "";
            this.c1AC_Rate.CaptionHeight = 17;
            this.c1AC_Rate.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.c1AC_Rate.ColumnCaptionHeight = 17;
            this.c1AC_Rate.ColumnFooterHeight = 17;
            this.c1AC_Rate.ColumnHeaders = false;
            this.c1AC_Rate.ContentHeight = 15;
            this.c1AC_Rate.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.c1AC_Rate.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.c1AC_Rate.DropdownPosition = C1.Win.C1List.DropdownPositionEnum.LeftDown;
            this.c1AC_Rate.DropDownWidth = 120;
            this.c1AC_Rate.EditorBackColor = System.Drawing.SystemColors.Window;
            this.c1AC_Rate.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.c1AC_Rate.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.c1AC_Rate.EditorHeight = 15;
            this.c1AC_Rate.ExtendRightColumn = true;
            this.c1AC_Rate.Images.Add(((System.Drawing.Image)(resources.GetObject("c1AC_Rate.Images"))));
            this.c1AC_Rate.ItemHeight = 15;
            this.c1AC_Rate.Location = new System.Drawing.Point(96, 107);
            this.c1AC_Rate.MatchEntryTimeout = ((long)(100));
            this.c1AC_Rate.MaxDropDownItems = ((short)(8));
            this.c1AC_Rate.MaxLength = 50;
            this.c1AC_Rate.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.c1AC_Rate.Name = "c1AC_Rate";
            this.c1AC_Rate.PropBag = resources.GetString("c1AC_Rate.PropBag");
            this.c1AC_Rate.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.c1AC_Rate.Size = new System.Drawing.Size(96, 21);
            this.c1AC_Rate.TabIndex = 22;
            this.c1AC_Rate.TextChanged += new System.EventHandler(this.c1AC_Rate_TextChanged);
            this.c1AC_Rate.Change += new C1.Win.C1List.ChangeEventHandler(this.c1AC_Rate_Change);
            this.c1AC_Rate.SelectedValueChanged += new System.EventHandler(this.c1AC_Rate_SelectedValueChanged);
            // 
            // c1AC_Model
            // 
            this.c1AC_Model.AddItemSeparator = ';';
            this.c1AC_Model.AllowColMove = false;
            this.c1AC_Model.AllowSort = false;
            this.c1AC_Model.AutoCompletion = true;
            this.c1AC_Model.AutoDropDown = true;
            this.c1AC_Model.Caption = "";
            this.c1AC_Model.CaptionHeight = 17;
            this.c1AC_Model.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.c1AC_Model.ColumnCaptionHeight = 17;
            this.c1AC_Model.ColumnFooterHeight = 17;
            this.c1AC_Model.ColumnHeaders = false;
            this.c1AC_Model.ContentHeight = 15;
            this.c1AC_Model.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.c1AC_Model.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.c1AC_Model.DropdownPosition = C1.Win.C1List.DropdownPositionEnum.LeftDown;
            this.c1AC_Model.DropDownWidth = 200;
            this.c1AC_Model.EditorBackColor = System.Drawing.SystemColors.Window;
            this.c1AC_Model.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.c1AC_Model.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.c1AC_Model.EditorHeight = 15;
            this.c1AC_Model.ExtendRightColumn = true;
            this.c1AC_Model.Images.Add(((System.Drawing.Image)(resources.GetObject("c1AC_Model.Images"))));
            this.c1AC_Model.ItemHeight = 15;
            this.c1AC_Model.Location = new System.Drawing.Point(196, 20);
            this.c1AC_Model.MatchEntryTimeout = ((long)(100));
            this.c1AC_Model.MaxDropDownItems = ((short)(5));
            this.c1AC_Model.MaxLength = 50;
            this.c1AC_Model.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.c1AC_Model.Name = "c1AC_Model";
            this.c1AC_Model.PropBag = resources.GetString("c1AC_Model.PropBag");
            this.c1AC_Model.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.c1AC_Model.Size = new System.Drawing.Size(96, 21);
            this.c1AC_Model.TabIndex = 2;
            this.c1AC_Model.TextChanged += new System.EventHandler(this.c1AC_Model_TextChanged);
            this.c1AC_Model.Leave += new System.EventHandler(this.c1AC_Model_Leave);
            this.c1AC_Model.Change += new C1.Win.C1List.ChangeEventHandler(this.c1AC_Model_Change);
            this.c1AC_Model.SelectedValueChanged += new System.EventHandler(this.c1AC_Model_SelectedValueChanged);
            // 
            // c1AC_Fuel
            // 
            this.c1AC_Fuel.AddItemSeparator = ';';
            this.c1AC_Fuel.AllowColMove = false;
            this.c1AC_Fuel.AllowSort = false;
            this.c1AC_Fuel.AutoCompletion = true;
            this.c1AC_Fuel.AutoDropDown = true;
            this.c1AC_Fuel.Caption = "";
            this.c1AC_Fuel.CaptionHeight = 17;
            this.c1AC_Fuel.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.c1AC_Fuel.ColumnCaptionHeight = 17;
            this.c1AC_Fuel.ColumnFooterHeight = 17;
            this.c1AC_Fuel.ColumnHeaders = false;
            this.c1AC_Fuel.ContentHeight = 15;
            this.c1AC_Fuel.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.c1AC_Fuel.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.c1AC_Fuel.DropdownPosition = C1.Win.C1List.DropdownPositionEnum.LeftDown;
            this.c1AC_Fuel.DropDownWidth = 120;
            this.c1AC_Fuel.EditorBackColor = System.Drawing.SystemColors.Window;
            this.c1AC_Fuel.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.c1AC_Fuel.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.c1AC_Fuel.EditorHeight = 15;
            this.c1AC_Fuel.ExtendRightColumn = true;
            this.c1AC_Fuel.Images.Add(((System.Drawing.Image)(resources.GetObject("c1AC_Fuel.Images"))));
            this.c1AC_Fuel.ItemHeight = 15;
            this.c1AC_Fuel.Location = new System.Drawing.Point(388, 60);
            this.c1AC_Fuel.MatchEntryTimeout = ((long)(100));
            this.c1AC_Fuel.MaxDropDownItems = ((short)(5));
            this.c1AC_Fuel.MaxLength = 32767;
            this.c1AC_Fuel.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.c1AC_Fuel.Name = "c1AC_Fuel";
            this.c1AC_Fuel.PropBag = resources.GetString("c1AC_Fuel.PropBag");
            this.c1AC_Fuel.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.c1AC_Fuel.Size = new System.Drawing.Size(88, 21);
            this.c1AC_Fuel.TabIndex = 9;
            this.c1AC_Fuel.TextChanged += new System.EventHandler(this.c1AC_Fuel_TextChanged);
            this.c1AC_Fuel.Leave += new System.EventHandler(this.c1AC_Fuel_Leave);
            this.c1AC_Fuel.Change += new C1.Win.C1List.ChangeEventHandler(this.c1AC_Fuel_Change);
            this.c1AC_Fuel.SelectedValueChanged += new System.EventHandler(this.c1AC_Fuel_SelectedValueChanged);
            // 
            // cmdAC_Remove
            // 
            this.cmdAC_Remove.BackColor = System.Drawing.SystemColors.Control;
            this.cmdAC_Remove.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdAC_Remove.Location = new System.Drawing.Point(64, 223);
            this.cmdAC_Remove.Name = "cmdAC_Remove";
            this.cmdAC_Remove.Size = new System.Drawing.Size(56, 20);
            this.cmdAC_Remove.TabIndex = 2;
            this.cmdAC_Remove.Text = "Remove";
            this.cmdAC_Remove.UseVisualStyleBackColor = false;
            this.cmdAC_Remove.Click += new System.EventHandler(this.cmdAC_Remove_Click);
            // 
            // cmdAC_Add
            // 
            this.cmdAC_Add.BackColor = System.Drawing.SystemColors.Control;
            this.cmdAC_Add.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdAC_Add.Location = new System.Drawing.Point(8, 223);
            this.cmdAC_Add.Name = "cmdAC_Add";
            this.cmdAC_Add.Size = new System.Drawing.Size(56, 20);
            this.cmdAC_Add.TabIndex = 1;
            this.cmdAC_Add.Text = "Add";
            this.cmdAC_Add.UseVisualStyleBackColor = false;
            this.cmdAC_Add.Click += new System.EventHandler(this.cmdAC_Add_Click);
            // 
            // lblACNNum
            // 
            this.lblACNNum.Location = new System.Drawing.Point(8, 8);
            this.lblACNNum.Name = "lblACNNum";
            this.lblACNNum.Size = new System.Drawing.Size(96, 16);
            this.lblACNNum.TabIndex = 1;
            this.lblACNNum.Text = "List of Aircraft";
            // 
            // tbCustom
            // 
            this.tbCustom.Controls.Add(this.customFields2);
            this.tbCustom.Location = new System.Drawing.Point(4, 22);
            this.tbCustom.Name = "tbCustom";
            this.tbCustom.Size = new System.Drawing.Size(608, 421);
            this.tbCustom.TabIndex = 4;
            this.tbCustom.Text = "Custom Fields";
            // 
            // customFields2
            // 
            this.customFields2.AutoScroll = true;
            this.customFields2.Cols = 4;
            this.customFields2.FieldWidth = 120;
            this.customFields2.IsDirty = false;
            this.customFields2.Location = new System.Drawing.Point(8, 8);
            this.customFields2.Name = "customFields2";
            this.customFields2.Size = new System.Drawing.Size(596, 410);
            this.customFields2.TabIndex = 0;
            // 
            // tbRO
            // 
            this.tbRO.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.tbRO.Controls.Add(this.chkShowNotes_ROCreate);
            this.tbRO.Controls.Add(this.label12);
            this.tbRO.Controls.Add(this.c1ROHistory);
            this.tbRO.Controls.Add(this.chkRO_PercentOverCost);
            this.tbRO.Controls.Add(this.label7);
            this.tbRO.Controls.Add(this.numRO_Labor);
            this.tbRO.Controls.Add(this.numRO_Parts);
            this.tbRO.Controls.Add(this.chkRO_Parts);
            this.tbRO.Controls.Add(this.chkRO_Labor);
            this.tbRO.Controls.Add(this.label6);
            this.tbRO.Controls.Add(this.c1RO_Rate);
            this.tbRO.Controls.Add(this.txtRO_Notes);
            this.tbRO.Location = new System.Drawing.Point(4, 22);
            this.tbRO.Name = "tbRO";
            this.tbRO.Size = new System.Drawing.Size(608, 421);
            this.tbRO.TabIndex = 3;
            this.tbRO.Text = "Repair Order Info";
            // 
            // chkShowNotes_ROCreate
            // 
            this.chkShowNotes_ROCreate.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkShowNotes_ROCreate.Location = new System.Drawing.Point(8, 390);
            this.chkShowNotes_ROCreate.Name = "chkShowNotes_ROCreate";
            this.chkShowNotes_ROCreate.Size = new System.Drawing.Size(164, 16);
            this.chkShowNotes_ROCreate.TabIndex = 6;
            this.chkShowNotes_ROCreate.Text = "Show Notes on R/O Create";
            this.chkShowNotes_ROCreate.CheckedChanged += new System.EventHandler(this.chkShowNotes_ROCreate_CheckedChanged);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(308, 8);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(200, 16);
            this.label12.TabIndex = 43;
            this.label12.Text = "Repair Order History";
            // 
            // c1ROHistory
            // 
            this.c1ROHistory.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.c1ROHistory.AllowEditing = false;
            this.c1ROHistory.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.c1ROHistory.ColumnInfo = "10,0,0,0,0,90,Columns:";
            this.c1ROHistory.ExtendLastCol = true;
            this.c1ROHistory.Location = new System.Drawing.Point(308, 24);
            this.c1ROHistory.Name = "c1ROHistory";
            this.c1ROHistory.Rows.DefaultSize = 18;
            this.c1ROHistory.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.c1ROHistory.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1ROHistory.Size = new System.Drawing.Size(288, 382);
            this.c1ROHistory.StyleInfo = resources.GetString("c1ROHistory.StyleInfo");
            this.c1ROHistory.TabIndex = 42;
            this.c1ROHistory.AfterDataRefresh += new System.ComponentModel.ListChangedEventHandler(this.c1ROHistory_AfterDataRefresh);
            this.c1ROHistory.DoubleClick += new System.EventHandler(this.c1ROHistory_DoubleClick);
            // 
            // chkRO_PercentOverCost
            // 
            this.chkRO_PercentOverCost.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkRO_PercentOverCost.Location = new System.Drawing.Point(128, 100);
            this.chkRO_PercentOverCost.Name = "chkRO_PercentOverCost";
            this.chkRO_PercentOverCost.Size = new System.Drawing.Size(168, 16);
            this.chkRO_PercentOverCost.TabIndex = 41;
            this.chkRO_PercentOverCost.Text = "Parts Discount Is % Over Cost";
            this.chkRO_PercentOverCost.CheckedChanged += new System.EventHandler(this.chkRO_PercentOverCost_CheckedChanged);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(8, 104);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(68, 16);
            this.label7.TabIndex = 40;
            this.label7.Text = "Notes";
            // 
            // numRO_Labor
            // 
            this.numRO_Labor.FormatType = C1.Win.C1Input.FormatTypeEnum.Percent;
            this.numRO_Labor.Location = new System.Drawing.Point(8, 72);
            this.numRO_Labor.Name = "numRO_Labor";
            this.numRO_Labor.Size = new System.Drawing.Size(140, 20);
            this.numRO_Labor.TabIndex = 2;
            this.numRO_Labor.Tag = null;
            this.numRO_Labor.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.numRO_Labor.ValueChanged += new System.EventHandler(this.numRO_Labor_ValueChanged);
            // 
            // numRO_Parts
            // 
            this.numRO_Parts.FormatType = C1.Win.C1Input.FormatTypeEnum.Percent;
            this.numRO_Parts.Location = new System.Drawing.Point(152, 72);
            this.numRO_Parts.Name = "numRO_Parts";
            this.numRO_Parts.Size = new System.Drawing.Size(144, 20);
            this.numRO_Parts.TabIndex = 4;
            this.numRO_Parts.Tag = null;
            this.numRO_Parts.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.numRO_Parts.ValueChanged += new System.EventHandler(this.numRO_Parts_ValueChanged);
            // 
            // chkRO_Parts
            // 
            this.chkRO_Parts.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkRO_Parts.Location = new System.Drawing.Point(152, 52);
            this.chkRO_Parts.Name = "chkRO_Parts";
            this.chkRO_Parts.Size = new System.Drawing.Size(92, 16);
            this.chkRO_Parts.TabIndex = 3;
            this.chkRO_Parts.Text = "Parts Discount";
            this.chkRO_Parts.CheckedChanged += new System.EventHandler(this.chkRO_Parts_CheckedChanged);
            // 
            // chkRO_Labor
            // 
            this.chkRO_Labor.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkRO_Labor.Location = new System.Drawing.Point(8, 52);
            this.chkRO_Labor.Name = "chkRO_Labor";
            this.chkRO_Labor.Size = new System.Drawing.Size(92, 16);
            this.chkRO_Labor.TabIndex = 1;
            this.chkRO_Labor.Text = "Labor Discount";
            this.chkRO_Labor.CheckedChanged += new System.EventHandler(this.chkRO_Labor_CheckedChanged);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(8, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(124, 16);
            this.label6.TabIndex = 34;
            this.label6.Text = "Repair Order Rate";
            // 
            // c1RO_Rate
            // 
            this.c1RO_Rate.AddItemSeparator = ';';
            this.c1RO_Rate.AllowColMove = false;
            this.c1RO_Rate.AllowSort = false;
            this.c1RO_Rate.AutoCompletion = true;
            this.c1RO_Rate.Caption = "";
            this.c1RO_Rate.CaptionHeight = 17;
            this.c1RO_Rate.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.c1RO_Rate.ColumnCaptionHeight = 17;
            this.c1RO_Rate.ColumnFooterHeight = 17;
            this.c1RO_Rate.ColumnHeaders = false;
            this.c1RO_Rate.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.c1RO_Rate.ContentHeight = 15;
            this.c1RO_Rate.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.c1RO_Rate.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.c1RO_Rate.EditorBackColor = System.Drawing.SystemColors.Window;
            this.c1RO_Rate.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.c1RO_Rate.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.c1RO_Rate.EditorHeight = 15;
            this.c1RO_Rate.ExtendRightColumn = true;
            this.c1RO_Rate.Images.Add(((System.Drawing.Image)(resources.GetObject("c1RO_Rate.Images"))));
            this.c1RO_Rate.ItemHeight = 15;
            this.c1RO_Rate.Location = new System.Drawing.Point(8, 24);
            this.c1RO_Rate.MatchEntryTimeout = ((long)(100));
            this.c1RO_Rate.MaxDropDownItems = ((short)(5));
            this.c1RO_Rate.MaxLength = 32767;
            this.c1RO_Rate.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.c1RO_Rate.Name = "c1RO_Rate";
            this.c1RO_Rate.PropBag = resources.GetString("c1RO_Rate.PropBag");
            this.c1RO_Rate.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.c1RO_Rate.Size = new System.Drawing.Size(288, 21);
            this.c1RO_Rate.TabIndex = 0;
            this.c1RO_Rate.TextChanged += new System.EventHandler(this.c1RO_Rate_TextChanged);
            this.c1RO_Rate.Change += new C1.Win.C1List.ChangeEventHandler(this.c1RO_Rate_Change);
            this.c1RO_Rate.SelectedValueChanged += new System.EventHandler(this.c1RO_Rate_SelectedValueChanged);
            // 
            // txtRO_Notes
            // 
            this.txtRO_Notes.Location = new System.Drawing.Point(8, 120);
            this.txtRO_Notes.MaxLength = 32767;
            this.txtRO_Notes.Name = "txtRO_Notes";
            this.txtRO_Notes.ReadOnly = false;
            this.txtRO_Notes.SelectedText = "";
            this.txtRO_Notes.SelectionLength = 0;
            this.txtRO_Notes.SelectionStart = 0;
            this.txtRO_Notes.Size = new System.Drawing.Size(288, 264);
            this.txtRO_Notes.TabIndex = 5;
            this.txtRO_Notes.TextChanged += new System.EventHandler(this.txtRO_Notes_TextChanged);
            // 
            // c1ToolBar1
            // 
            this.c1ToolBar1.AccessibleName = "Tool Bar";
            this.c1ToolBar1.Border.Style = C1.Win.C1Command.BorderStyleEnum.Flat;
            this.c1ToolBar1.CommandHolder = null;
            this.c1ToolBar1.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
            this.c1CommandLink6,
            this.c1CommandLink2,
            this.c1CommandLink7,
            this.c1CommandLink8,
            this.c1CommandLink9,
            this.c1CommandLink10,
            this.c1CommandLink14,
            this.c1CommandLink15,
            this.c1CommandLink16});
            this.c1ToolBar1.Location = new System.Drawing.Point(12, 12);
            this.c1ToolBar1.Movable = false;
            this.c1ToolBar1.Name = "c1ToolBar1";
            this.c1ToolBar1.Size = new System.Drawing.Size(378, 28);
            this.c1ToolBar1.Text = "c1ToolBar1";
            this.c1ToolBar1.VisualStyle = C1.Win.C1Command.VisualStyle.Office2010Silver;
            this.c1ToolBar1.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2010Silver;
            // 
            // c1CommandLink6
            // 
            this.c1CommandLink6.ButtonLook = C1.Win.C1Command.ButtonLookFlags.Text;
            this.c1CommandLink6.Command = this.c1MoveFirst;
            this.c1CommandLink6.Text = "<<";
            // 
            // c1CommandLink2
            // 
            this.c1CommandLink2.ButtonLook = C1.Win.C1Command.ButtonLookFlags.Text;
            this.c1CommandLink2.Command = this.c1MovePrevious;
            this.c1CommandLink2.Text = "<";
            // 
            // c1CommandLink7
            // 
            this.c1CommandLink7.ButtonLook = C1.Win.C1Command.ButtonLookFlags.Text;
            this.c1CommandLink7.Command = this.c1MoveNext;
            this.c1CommandLink7.Text = ">";
            // 
            // c1CommandLink8
            // 
            this.c1CommandLink8.ButtonLook = C1.Win.C1Command.ButtonLookFlags.Text;
            this.c1CommandLink8.Command = this.c1MoveLast;
            this.c1CommandLink8.Text = ">>";
            // 
            // c1CommandLink9
            // 
            this.c1CommandLink9.ButtonLook = C1.Win.C1Command.ButtonLookFlags.Text;
            this.c1CommandLink9.Command = this.c1New;
            this.c1CommandLink9.Delimiter = true;
            this.c1CommandLink9.Text = "  New";
            // 
            // c1CommandLink10
            // 
            this.c1CommandLink10.ButtonLook = C1.Win.C1Command.ButtonLookFlags.Text;
            this.c1CommandLink10.Command = this.c1List;
            this.c1CommandLink10.Text = "List View";
            // 
            // c1CommandLink14
            // 
            this.c1CommandLink14.ButtonLook = C1.Win.C1Command.ButtonLookFlags.Text;
            this.c1CommandLink14.Command = this.c1Delete;
            this.c1CommandLink14.Text = "Delete Record";
            // 
            // c1CommandLink15
            // 
            this.c1CommandLink15.ButtonLook = C1.Win.C1Command.ButtonLookFlags.Text;
            this.c1CommandLink15.Command = this.c1Preview;
            this.c1CommandLink15.Delimiter = true;
            this.c1CommandLink15.Text = "  Preview";
            // 
            // c1CommandLink16
            // 
            this.c1CommandLink16.ButtonLook = C1.Win.C1Command.ButtonLookFlags.Text;
            this.c1CommandLink16.Command = this.c1Print;
            this.c1CommandLink16.Text = "Print";
            // 
            // c1CommandLink29
            // 
            this.c1CommandLink29.Text = "New Command";
            // 
            // CustomerInfo
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(640, 532);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.lblGoto);
            this.Controls.Add(this.cmbGoto);
            this.Controls.Add(this.statusBar1);
            this.Controls.Add(this.c1ToolBar1);
            this.Controls.Add(this.c1MainMenu1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CustomerInfo";
            this.Text = "Customer Info";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Closed += new System.EventHandler(this.CustomerInfo_Closed);
            this.Activated += new System.EventHandler(this.CustomerInfo_Activated);
            this.Enter += new System.EventHandler(this.CustomerInfo_Enter);
            this.Leave += new System.EventHandler(this.CustomerInfo_Leave);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.Form1_Closing);
            this.Move += new System.EventHandler(this.Vendors_Main_Move);
            ((System.ComponentModel.ISupportInitialize)(this.numOTCParts_percent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numACL_dis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numACP_dis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.status_isDirty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.status_Progress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1CommandHolder1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tbContact.ResumeLayout(false);
            this.tbContact.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1TaxExempt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1TranslateTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1CurrencyOverride)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1SalesRep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ACTotalAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1CustTerms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1CustCounty)).EndInit();
            this.tbOTC.ResumeLayout(false);
            this.panelOTC.ResumeLayout(false);
            this.panelOTC.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1OTCParts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1OutstandingAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1MaxOutstanding)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1NumOTC_TotalSpent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1OTC_CCardType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1OTC_Class)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1OTC_Terms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1OTC_ShipMethod)).EndInit();
            this.tbAircraft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1Flex_ACList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexAC_Sched)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexAC_WO)).EndInit();
            this.panelAC.ResumeLayout(false);
            this.panelAC.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1LKitClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1AC_SpecRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1AC_Make)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1AC_Rate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1AC_Model)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1AC_Fuel)).EndInit();
            this.tbCustom.ResumeLayout(false);
            this.tbRO.ResumeLayout(false);
            this.tbRO.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1ROHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRO_Labor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRO_Parts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1RO_Rate)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
