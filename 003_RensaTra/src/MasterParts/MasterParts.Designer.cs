using System;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1Command;

namespace RensaTra.MasterParts
{
	public partial class MasterParts : System.Windows.Forms.Form
	{
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MasterParts));
			this.label1 = new System.Windows.Forms.Label();
			this.txtPartNumber = new System.Windows.Forms.TextBox();
			this.c1ToolBar1 = new C1.Win.C1Command.C1ToolBar();
			this.c1CommandLink6 = new C1.Win.C1Command.C1CommandLink();
			this.c1MoveFirst = new C1.Win.C1Command.C1Command();
			this.c1CommandLink2 = new C1.Win.C1Command.C1CommandLink();
			this.c1MovePrevious = new C1.Win.C1Command.C1Command();
			this.c1CommandLink7 = new C1.Win.C1Command.C1CommandLink();
			this.c1MoveNext = new C1.Win.C1Command.C1Command();
			this.c1CommandLink8 = new C1.Win.C1Command.C1CommandLink();
			this.c1MoveLast = new C1.Win.C1Command.C1Command();
			this.c1CommandLink9 = new C1.Win.C1Command.C1CommandLink();
			this.c1New = new C1.Win.C1Command.C1Command();
			this.c1CommandLink10 = new C1.Win.C1Command.C1CommandLink();
			this.c1List = new C1.Win.C1Command.C1Command();
			this.c1CommandLink14 = new C1.Win.C1Command.C1CommandLink();
			this.c1Delete = new C1.Win.C1Command.C1Command();
			this.c1CommandLink15 = new C1.Win.C1Command.C1CommandLink();
			this.Preview = new C1.Win.C1Command.C1Command();
			this.c1CommandLink16 = new C1.Win.C1Command.C1CommandLink();
			this.c1Print = new C1.Win.C1Command.C1Command();
			this.c1Supplier = new C1.Win.C1Command.C1Command();
			this.txtDescription = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.lblGoto = new System.Windows.Forms.Label();
			this.cmbGoto = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.cmbPartClass = new System.Windows.Forms.ComboBox();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tbStock = new System.Windows.Forms.TabPage();
			this.chkShelfLife = new System.Windows.Forms.CheckBox();
			this.label51 = new System.Windows.Forms.Label();
			this.c1QtyPerLabel = new C1.Win.C1Input.C1NumericEdit();
			this.label50 = new System.Windows.Forms.Label();
			this.cmbWeightUnit = new C1.Win.C1List.C1Combo();
			this.label45 = new System.Windows.Forms.Label();
			this.c1Weight = new C1.Win.C1Input.C1NumericEdit();
			this.txtModelNo = new System.Windows.Forms.TextBox();
			this.label14 = new System.Windows.Forms.Label();
			this.lblObberoQty = new System.Windows.Forms.Label();
			this.chkConsumable = new System.Windows.Forms.CheckBox();
			this.txtLineCode = new System.Windows.Forms.TextBox();
			this.label48 = new System.Windows.Forms.Label();
			this.chkLineService = new System.Windows.Forms.CheckBox();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.c1Cmb_Supplier = new C1.Win.C1List.C1Combo();
			this.cmdViewPartsList = new System.Windows.Forms.Button();
			this.label6 = new System.Windows.Forms.Label();
			this.txtDiscountCode = new System.Windows.Forms.TextBox();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.cmdQtyOK = new System.Windows.Forms.Button();
			this.lblLostSale = new System.Windows.Forms.Label();
			this.c1MaxOrder = new C1.Win.C1Input.C1NumericEdit();
			this.label44 = new System.Windows.Forms.Label();
			this.txtStock_Others = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.txtStock = new System.Windows.Forms.TextBox();
			this.cmdViewStock = new System.Windows.Forms.Button();
			this.lblUsage1 = new System.Windows.Forms.Label();
			this.txtLostSales = new System.Windows.Forms.TextBox();
			this.label15 = new System.Windows.Forms.Label();
			this.txtUsage = new System.Windows.Forms.TextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.c1MinOrder = new C1.Win.C1Input.C1NumericEdit();
			this.c1MinLevel = new C1.Win.C1Input.C1NumericEdit();
			this.label12 = new System.Windows.Forms.Label();
			this.c1MaxLevel = new C1.Win.C1Input.C1NumericEdit();
			this.label13 = new System.Windows.Forms.Label();
			this.c1cmb_Type = new C1.Win.C1List.C1Combo();
			this.label5 = new System.Windows.Forms.Label();
			this.cmdGotoSS = new System.Windows.Forms.Button();
			this.txtSuperseded = new System.Windows.Forms.TextBox();
			this.cmdListFamily = new System.Windows.Forms.Button();
			this.cmdShowAllLocations = new System.Windows.Forms.Button();
			this.txtFamilyCode = new System.Windows.Forms.TextBox();
			this.txtGeneralLocation = new System.Windows.Forms.TextBox();
			this.label17 = new System.Windows.Forms.Label();
			this.chkHazardous = new System.Windows.Forms.CheckBox();
			this.label8 = new System.Windows.Forms.Label();
			this.lblLocation = new System.Windows.Forms.Label();
			this.cmdOtherInfo = new System.Windows.Forms.Button();
			this.tbInspection = new System.Windows.Forms.TabPage();
			this.panelInspect = new System.Windows.Forms.Panel();
			this.label35 = new System.Windows.Forms.Label();
			this.c1Cmb_Condition = new C1.Win.C1List.C1Combo();
			this.inspectionInfo1 = new BriroVia.Parts.InspectionInfo();
			this.c1Flex_Inspectors = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.tbPricing = new System.Windows.Forms.TabPage();
			this.cmdPricingInfo = new System.Windows.Forms.Button();
			this.chkOnlineAlwaysUse = new System.Windows.Forms.CheckBox();
			this.c1OnlinePrice_Retail = new C1.Win.C1Input.C1NumericEdit();
			this.label47 = new System.Windows.Forms.Label();
			this.chkNoPartOnline = new System.Windows.Forms.CheckBox();
			this.c1OnlinePrice = new C1.Win.C1Input.C1NumericEdit();
			this.label7 = new System.Windows.Forms.Label();
			this.c1AutoPrice = new C1.Win.C1Input.C1NumericEdit();
			this.label46 = new System.Windows.Forms.Label();
			this.chkAlwaysRetail = new System.Windows.Forms.CheckBox();
			this.txtCurrency = new System.Windows.Forms.TextBox();
			this.c1ReorderVendor = new C1.Win.C1List.C1Combo();
			this.label43 = new System.Windows.Forms.Label();
			this.chkAllowReorder = new System.Windows.Forms.CheckBox();
			this.c1Cmb_UnitMeasure = new C1.Win.C1List.C1Combo();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.c1PricingHistory = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.c1ManualRetail = new C1.Win.C1Input.C1NumericEdit();
			this.label28 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.cmdManMark_DoAll = new System.Windows.Forms.Button();
			this.cmdManMarkup_Calc = new System.Windows.Forms.Button();
			this.label29 = new System.Windows.Forms.Label();
			this.c1ManualMarkup = new C1.Win.C1Input.C1NumericEdit();
			this.label27 = new System.Windows.Forms.Label();
			this.c1HazardousFee = new C1.Win.C1Input.C1NumericEdit();
			this.label26 = new System.Windows.Forms.Label();
			this.lblDealerPrice = new System.Windows.Forms.Label();
			this.label25 = new System.Windows.Forms.Label();
			this.c1Markup = new C1.Win.C1Input.C1NumericEdit();
			this.label24 = new System.Windows.Forms.Label();
			this.c1DealerPrice = new C1.Win.C1Input.C1NumericEdit();
			this.label23 = new System.Windows.Forms.Label();
			this.c1DealerPercent = new C1.Win.C1Input.C1NumericEdit();
			this.label22 = new System.Windows.Forms.Label();
			this.c1ListPrice = new C1.Win.C1Input.C1NumericEdit();
			this.label21 = new System.Windows.Forms.Label();
			this.c1GeneralCost = new C1.Win.C1Input.C1NumericEdit();
			this.label20 = new System.Windows.Forms.Label();
			this.tbAlternate = new System.Windows.Forms.TabPage();
			this.grpAlterParts = new System.Windows.Forms.GroupBox();
			this.txtAlt_Remove = new System.Windows.Forms.TextBox();
			this.cmdAlt_Remove = new System.Windows.Forms.Button();
			this.label42 = new System.Windows.Forms.Label();
			this.label39 = new System.Windows.Forms.Label();
			this.txtAlt_Add = new System.Windows.Forms.TextBox();
			this.cmdAlt_Add = new System.Windows.Forms.Button();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.cmbQuickAlt_ViewPart = new System.Windows.Forms.Button();
			this.txtQuickAlt_QtyOthers = new System.Windows.Forms.TextBox();
			this.label33 = new System.Windows.Forms.Label();
			this.txtQuickAlt_QtyStk = new System.Windows.Forms.TextBox();
			this.label34 = new System.Windows.Forms.Label();
			this.txtQuickAlt_Part = new System.Windows.Forms.TextBox();
			this.label40 = new System.Windows.Forms.Label();
			this.label41 = new System.Windows.Forms.Label();
			this.c1Flex_Alt = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.tbCustom = new System.Windows.Forms.TabPage();
			this.customFields2 = new BriroVia.CustomFields.CustomFields();
			this.tbCores = new System.Windows.Forms.TabPage();
			this.c1CoreQty = new C1.Win.C1Input.C1NumericEdit();
			this.label10 = new System.Windows.Forms.Label();
			this.label36 = new System.Windows.Forms.Label();
			this.txtCoreNotes = new System.Windows.Forms.TextBox();
			this.c1CoreCharge = new C1.Win.C1Input.C1NumericEdit();
			this.label19 = new System.Windows.Forms.Label();
			this.chkHasCore = new System.Windows.Forms.CheckBox();
			this.tbSuperseded = new System.Windows.Forms.TabPage();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.cmdQuickSS_ViewPart = new System.Windows.Forms.Button();
			this.txtQuickSS_QtyOthers = new System.Windows.Forms.TextBox();
			this.label32 = new System.Windows.Forms.Label();
			this.txtQuickSS_QtyStock = new System.Windows.Forms.TextBox();
			this.label31 = new System.Windows.Forms.Label();
			this.txtQuickSS_SS = new System.Windows.Forms.TextBox();
			this.label30 = new System.Windows.Forms.Label();
			this.txtQuickSS_PartNum = new System.Windows.Forms.TextBox();
			this.label18 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.c1Flex_Superseded = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.tbInUse = new System.Windows.Forms.TabPage();
			this.lblUsage2 = new System.Windows.Forms.Label();
			this.txtUsage2 = new System.Windows.Forms.TextBox();
			this.c1Flex_Usage = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.tbHistory = new System.Windows.Forms.TabPage();
			this.lblQtyHistory = new System.Windows.Forms.Label();
			this.c1Flex_History = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.tbPhotos = new System.Windows.Forms.TabPage();
			this.c1ToolBar2 = new C1.Win.C1Command.C1ToolBar();
			this.c1CommandLink40 = new C1.Win.C1Command.C1CommandLink();
			this.c1AddPhoto = new C1.Win.C1Command.C1Command();
			this.c1List_Photos = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.tbFiles = new System.Windows.Forms.TabPage();
			this.c1ToolBar3 = new C1.Win.C1Command.C1ToolBar();
			this.c1CommandLink42 = new C1.Win.C1Command.C1CommandLink();
			this.c1AddFile = new C1.Win.C1Command.C1Command();
			this.c1List_Files = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.tbNotes = new System.Windows.Forms.TabPage();
			this.txtAlertNotes = new BriroVia.MultiUse.EBisTextBox();
			this.label49 = new System.Windows.Forms.Label();
			this.txtHazardousNotes = new BriroVia.MultiUse.EBisTextBox();
			this.label38 = new System.Windows.Forms.Label();
			this.txtNotes = new BriroVia.MultiUse.EBisTextBox();
			this.label37 = new System.Windows.Forms.Label();
			this.statusBar1 = new System.Windows.Forms.StatusBar();
			this.status_isDirty = new System.Windows.Forms.StatusBarPanel();
			this.status_Progress = new System.Windows.Forms.StatusBarPanel();
			this.c1CommandHolder1 = new C1.Win.C1Command.C1CommandHolder();
			this.c1Undo = new C1.Win.C1Command.C1Command();
			this.c1Records = new C1.Win.C1Command.C1CommandMenu();
			this.c1CommandLink17 = new C1.Win.C1Command.C1CommandLink();
			this.c1CommandLink18 = new C1.Win.C1Command.C1CommandLink();
			this.c1CommandLink19 = new C1.Win.C1Command.C1CommandLink();
			this.c1CommandLink20 = new C1.Win.C1Command.C1CommandLink();
			this.c1CommandLink12 = new C1.Win.C1Command.C1CommandLink();
			this.c1CommandLink13 = new C1.Win.C1Command.C1CommandLink();
			this.c1CommandLink21 = new C1.Win.C1Command.C1CommandLink();
			this.c1Command1 = new C1.Win.C1Command.C1Command();
			this.c1CommandMenu1 = new C1.Win.C1Command.C1CommandMenu();
			this.c1CommandLink24 = new C1.Win.C1Command.C1CommandLink();
			this.c1CommandLink4 = new C1.Win.C1Command.C1CommandLink();
			this.c1Cut = new C1.Win.C1Command.C1Command();
			this.c1CommandLink3 = new C1.Win.C1Command.C1CommandLink();
			this.c1Copy = new C1.Win.C1Command.C1Command();
			this.c1CommandLink5 = new C1.Win.C1Command.C1CommandLink();
			this.c1Paste = new C1.Win.C1Command.C1Command();
			this.c1CommandLink11 = new C1.Win.C1Command.C1CommandLink();
			this.c1SelectAll = new C1.Win.C1Command.C1Command();
			this.c1ContextMenu1 = new C1.Win.C1Command.C1ContextMenu();
			this.c1CommandLink25 = new C1.Win.C1Command.C1CommandLink();
			this.c1CommandLink26 = new C1.Win.C1Command.C1CommandLink();
			this.c1CommandLink22 = new C1.Win.C1Command.C1CommandLink();
			this.c1MParts = new C1.Win.C1Command.C1CommandMenu();
			this.c1CommandLink28 = new C1.Win.C1Command.C1CommandLink();
			this.c1AddStock = new C1.Win.C1Command.C1Command();
			this.c1CommandLink23 = new C1.Win.C1Command.C1CommandLink();
			this.c1StockAdjust = new C1.Win.C1Command.C1Command();
			this.c1CommandLink43 = new C1.Win.C1Command.C1CommandLink();
			this.c1ListInspect = new C1.Win.C1Command.C1Command();
			this.c1CommandLink35 = new C1.Win.C1Command.C1CommandLink();
			this.c1BatchUpdate = new C1.Win.C1Command.C1Command();
			this.c1CommandLink38 = new C1.Win.C1Command.C1CommandLink();
			this.c1UpdateIndivPricing = new C1.Win.C1Command.C1Command();
			this.c1CommandLink39 = new C1.Win.C1Command.C1CommandLink();
			this.c1UpdatePricesObbero = new C1.Win.C1Command.C1Command();
			this.c1CommandLink29 = new C1.Win.C1Command.C1CommandLink();
			this.c1CommandLink30 = new C1.Win.C1Command.C1CommandLink();
			this.c1Rotables = new C1.Win.C1Command.C1Command();
			this.c1CommandLink32 = new C1.Win.C1Command.C1CommandLink();
			this.c1AllPartsNeeded = new C1.Win.C1Command.C1Command();
			this.c1CommandLink36 = new C1.Win.C1Command.C1CommandLink();
			this.c1RequestedStock = new C1.Win.C1Command.C1Command();
			this.c1CommandLink37 = new C1.Win.C1Command.C1CommandLink();
			this.c1Transfer = new C1.Win.C1Command.C1Command();
			this.c1File = new C1.Win.C1Command.C1CommandMenu();
			this.c1CommandLink33 = new C1.Win.C1Command.C1CommandLink();
			this.c1CommandLink34 = new C1.Win.C1Command.C1CommandLink();
			this.c1Command2 = new C1.Win.C1Command.C1Command();
			this.c1MainMenu1 = new C1.Win.C1Command.C1MainMenu();
			this.c1CommandLink31 = new C1.Win.C1Command.C1CommandLink();
			this.c1CommandLink1 = new C1.Win.C1Command.C1CommandLink();
			this.c1CL_Records = new C1.Win.C1Command.C1CommandLink();
			this.c1CommandLink27 = new C1.Win.C1Command.C1CommandLink();
			this.txtManufPartNum = new System.Windows.Forms.TextBox();
			this.lblManufPartNum = new System.Windows.Forms.Label();
			this.c1CommandLink41 = new C1.Win.C1Command.C1CommandLink();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.c1CommandLink44 = new C1.Win.C1Command.C1CommandLink();
			this.c1Export = new C1.Win.C1Command.C1Command();
			this.tabControl1.SuspendLayout();
			this.tbStock.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1QtyPerLabel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbWeightUnit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Weight)).BeginInit();
			this.groupBox6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1Cmb_Supplier)).BeginInit();
			this.groupBox5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1MaxOrder)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1MinOrder)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1MinLevel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1MaxLevel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1cmb_Type)).BeginInit();
			this.tbInspection.SuspendLayout();
			this.panelInspect.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1Cmb_Condition)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Flex_Inspectors)).BeginInit();
			this.tbPricing.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1OnlinePrice_Retail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1OnlinePrice)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1AutoPrice)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1ReorderVendor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Cmb_UnitMeasure)).BeginInit();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1PricingHistory)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1ManualRetail)).BeginInit();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1ManualMarkup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1HazardousFee)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Markup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1DealerPrice)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1DealerPercent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1ListPrice)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1GeneralCost)).BeginInit();
			this.tbAlternate.SuspendLayout();
			this.grpAlterParts.SuspendLayout();
			this.groupBox4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1Flex_Alt)).BeginInit();
			this.tbCustom.SuspendLayout();
			this.tbCores.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1CoreQty)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1CoreCharge)).BeginInit();
			this.tbSuperseded.SuspendLayout();
			this.groupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1Flex_Superseded)).BeginInit();
			this.tbInUse.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1Flex_Usage)).BeginInit();
			this.tbHistory.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1Flex_History)).BeginInit();
			this.tbPhotos.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1List_Photos)).BeginInit();
			this.tbFiles.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1List_Files)).BeginInit();
			this.tbNotes.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.status_isDirty)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.status_Progress)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1CommandHolder1)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(12, 52);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(76, 16);
			this.label1.TabIndex = 0;
			this.label1.Text = "Part Number";
			// 
			// txtPartNumber
			// 
			this.txtPartNumber.Location = new System.Drawing.Point(92, 52);
			this.txtPartNumber.MaxLength = 50;
			this.txtPartNumber.Name = "txtPartNumber";
			this.txtPartNumber.Size = new System.Drawing.Size(236, 21);
			this.txtPartNumber.TabIndex = 1;
			this.txtPartNumber.TextChanged += new System.EventHandler(this.txtPartNumber_TextChanged);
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
			this.c1ToolBar1.VisualStyle = C1.Win.C1Command.VisualStyle.Office2007Blue;
			this.c1ToolBar1.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2007Blue;
			// 
			// c1CommandLink6
			// 
			this.c1CommandLink6.ButtonLook = C1.Win.C1Command.ButtonLookFlags.Text;
			this.c1CommandLink6.Command = this.c1MoveFirst;
			this.c1CommandLink6.Text = "<<";
			// 
			// c1MoveFirst
			// 
			this.c1MoveFirst.Name = "c1MoveFirst";
			this.c1MoveFirst.Shortcut = System.Windows.Forms.Shortcut.CtrlQ;
			this.c1MoveFirst.Text = "<<";
			this.c1MoveFirst.ToolTipText = "Go to First Record";
			this.c1MoveFirst.Click += new C1.Win.C1Command.ClickEventHandler(this.c1MoveFirst_Click);
			// 
			// c1CommandLink2
			// 
			this.c1CommandLink2.ButtonLook = C1.Win.C1Command.ButtonLookFlags.Text;
			this.c1CommandLink2.Command = this.c1MovePrevious;
			this.c1CommandLink2.Text = "<";
			// 
			// c1MovePrevious
			// 
			this.c1MovePrevious.Name = "c1MovePrevious";
			this.c1MovePrevious.Shortcut = System.Windows.Forms.Shortcut.CtrlW;
			this.c1MovePrevious.Text = "<";
			this.c1MovePrevious.ToolTipText = "Go to Previous Record";
			this.c1MovePrevious.Click += new C1.Win.C1Command.ClickEventHandler(this.c1MovePrevious_Click);
			// 
			// c1CommandLink7
			// 
			this.c1CommandLink7.ButtonLook = C1.Win.C1Command.ButtonLookFlags.Text;
			this.c1CommandLink7.Command = this.c1MoveNext;
			this.c1CommandLink7.Text = ">";
			// 
			// c1MoveNext
			// 
			this.c1MoveNext.Name = "c1MoveNext";
			this.c1MoveNext.Shortcut = System.Windows.Forms.Shortcut.CtrlE;
			this.c1MoveNext.Text = ">";
			this.c1MoveNext.ToolTipText = "Go to Next Record";
			this.c1MoveNext.Click += new C1.Win.C1Command.ClickEventHandler(this.c1MoveNext_Click);
			// 
			// c1CommandLink8
			// 
			this.c1CommandLink8.ButtonLook = C1.Win.C1Command.ButtonLookFlags.Text;
			this.c1CommandLink8.Command = this.c1MoveLast;
			this.c1CommandLink8.Text = ">>";
			// 
			// c1MoveLast
			// 
			this.c1MoveLast.Name = "c1MoveLast";
			this.c1MoveLast.Shortcut = System.Windows.Forms.Shortcut.CtrlR;
			this.c1MoveLast.Text = ">>";
			this.c1MoveLast.ToolTipText = "Go to Last Record";
			this.c1MoveLast.Click += new C1.Win.C1Command.ClickEventHandler(this.c1MoveLast_Click);
			// 
			// c1CommandLink9
			// 
			this.c1CommandLink9.ButtonLook = C1.Win.C1Command.ButtonLookFlags.Text;
			this.c1CommandLink9.Command = this.c1New;
			this.c1CommandLink9.Delimiter = true;
			this.c1CommandLink9.Text = "  New";
			// 
			// c1New
			// 
			this.c1New.Name = "c1New";
			this.c1New.Shortcut = System.Windows.Forms.Shortcut.CtrlN;
			this.c1New.Text = "New Record";
			this.c1New.ToolTipText = "Create new record";
			this.c1New.Click += new C1.Win.C1Command.ClickEventHandler(this.c1New_Click);
			// 
			// c1CommandLink10
			// 
			this.c1CommandLink10.ButtonLook = C1.Win.C1Command.ButtonLookFlags.Text;
			this.c1CommandLink10.Command = this.c1List;
			this.c1CommandLink10.Text = "List View";
			// 
			// c1List
			// 
			this.c1List.Name = "c1List";
			this.c1List.Shortcut = System.Windows.Forms.Shortcut.CtrlL;
			this.c1List.Text = "List View";
			this.c1List.ToolTipText = "Show list view of records.";
			this.c1List.Click += new C1.Win.C1Command.ClickEventHandler(this.c1List_Click);
			// 
			// c1CommandLink14
			// 
			this.c1CommandLink14.ButtonLook = C1.Win.C1Command.ButtonLookFlags.Text;
			this.c1CommandLink14.Command = this.c1Delete;
			this.c1CommandLink14.Text = "Delete Record";
			// 
			// c1Delete
			// 
			this.c1Delete.Name = "c1Delete";
			this.c1Delete.Shortcut = System.Windows.Forms.Shortcut.CtrlD;
			this.c1Delete.Text = "Delete Record";
			this.c1Delete.ToolTipText = "Delete current record";
			this.c1Delete.Click += new C1.Win.C1Command.ClickEventHandler(this.c1Delete_Click);
			// 
			// c1CommandLink15
			// 
			this.c1CommandLink15.ButtonLook = C1.Win.C1Command.ButtonLookFlags.Text;
			this.c1CommandLink15.Command = this.Preview;
			this.c1CommandLink15.Delimiter = true;
			this.c1CommandLink15.Text = "  Preview";
			// 
			// Preview
			// 
			this.Preview.Icon = ((System.Drawing.Icon)(resources.GetObject("Preview.Icon")));
			this.Preview.Name = "Preview";
			this.Preview.Text = "Preview";
			this.Preview.Click += new C1.Win.C1Command.ClickEventHandler(this.Preview_Click);
			// 
			// c1CommandLink16
			// 
			this.c1CommandLink16.ButtonLook = C1.Win.C1Command.ButtonLookFlags.Text;
			this.c1CommandLink16.Command = this.c1Print;
			this.c1CommandLink16.Text = "Print";
			// 
			// c1Print
			// 
			this.c1Print.Icon = ((System.Drawing.Icon)(resources.GetObject("c1Print.Icon")));
			this.c1Print.Name = "c1Print";
			this.c1Print.Shortcut = System.Windows.Forms.Shortcut.CtrlP;
			this.c1Print.Text = "Print";
			this.c1Print.Click += new C1.Win.C1Command.ClickEventHandler(this.c1Print_Click);
			// 
			// c1Supplier
			// 
			this.c1Supplier.Name = "c1Supplier";
			this.c1Supplier.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftS;
			this.c1Supplier.Text = "Supplier Info";
			this.c1Supplier.Click += new C1.Win.C1Command.ClickEventHandler(this.c1Supplier_Click);
			// 
			// txtDescription
			// 
			this.txtDescription.Location = new System.Drawing.Point(92, 80);
			this.txtDescription.Multiline = true;
			this.txtDescription.Name = "txtDescription";
			this.txtDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtDescription.Size = new System.Drawing.Size(236, 44);
			this.txtDescription.TabIndex = 2;
			this.txtDescription.TextChanged += new System.EventHandler(this.txtDescription_TextChanged);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(12, 80);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(76, 16);
			this.label2.TabIndex = 3;
			this.label2.Text = "Description";
			// 
			// lblGoto
			// 
			this.lblGoto.Location = new System.Drawing.Point(336, 52);
			this.lblGoto.Name = "lblGoto";
			this.lblGoto.Size = new System.Drawing.Size(92, 16);
			this.lblGoto.TabIndex = 0;
			this.lblGoto.Text = "&Go to";
			this.lblGoto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblGoto.Click += new System.EventHandler(this.lblGoto_Click);
			// 
			// cmbGoto
			// 
			this.cmbGoto.Location = new System.Drawing.Point(432, 48);
			this.cmbGoto.MaxDropDownItems = 30;
			this.cmbGoto.Name = "cmbGoto";
			this.cmbGoto.Size = new System.Drawing.Size(232, 21);
			this.cmbGoto.TabIndex = 0;
			this.cmbGoto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbGoto_KeyPress);
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(336, 88);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(108, 16);
			this.label3.TabIndex = 34;
			this.label3.Text = "Part Classification";
			// 
			// cmbPartClass
			// 
			this.cmbPartClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbPartClass.Items.AddRange(new object[] {
															  "Standard",
															  "Serialized"});
			this.cmbPartClass.Location = new System.Drawing.Point(336, 104);
			this.cmbPartClass.Name = "cmbPartClass";
			this.cmbPartClass.Size = new System.Drawing.Size(128, 21);
			this.cmbPartClass.TabIndex = 3;
			this.cmbPartClass.SelectedValueChanged += new System.EventHandler(this.cmbPartClass_SelectedValueChanged);
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tbStock);
			this.tabControl1.Controls.Add(this.tbInspection);
			this.tabControl1.Controls.Add(this.tbPricing);
			this.tabControl1.Controls.Add(this.tbAlternate);
			this.tabControl1.Controls.Add(this.tbCustom);
			this.tabControl1.Controls.Add(this.tbCores);
			this.tabControl1.Controls.Add(this.tbSuperseded);
			this.tabControl1.Controls.Add(this.tbInUse);
			this.tabControl1.Controls.Add(this.tbHistory);
			this.tabControl1.Controls.Add(this.tbPhotos);
			this.tabControl1.Controls.Add(this.tbFiles);
			this.tabControl1.Controls.Add(this.tbNotes);
			this.tabControl1.HotTrack = true;
			this.tabControl1.Location = new System.Drawing.Point(12, 136);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(652, 332);
			this.tabControl1.TabIndex = 5;
			this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
			// 
			// tbStock
			// 
			this.tbStock.BackColor = System.Drawing.Color.LightSteelBlue;
			this.tbStock.Controls.Add(this.chkShelfLife);
			this.tbStock.Controls.Add(this.label51);
			this.tbStock.Controls.Add(this.c1QtyPerLabel);
			this.tbStock.Controls.Add(this.label50);
			this.tbStock.Controls.Add(this.cmbWeightUnit);
			this.tbStock.Controls.Add(this.label45);
			this.tbStock.Controls.Add(this.c1Weight);
			this.tbStock.Controls.Add(this.txtModelNo);
			this.tbStock.Controls.Add(this.label14);
			this.tbStock.Controls.Add(this.lblObberoQty);
			this.tbStock.Controls.Add(this.chkConsumable);
			this.tbStock.Controls.Add(this.txtLineCode);
			this.tbStock.Controls.Add(this.label48);
			this.tbStock.Controls.Add(this.chkLineService);
			this.tbStock.Controls.Add(this.groupBox6);
			this.tbStock.Controls.Add(this.groupBox5);
			this.tbStock.Controls.Add(this.c1cmb_Type);
			this.tbStock.Controls.Add(this.label5);
			this.tbStock.Controls.Add(this.cmdGotoSS);
			this.tbStock.Controls.Add(this.txtSuperseded);
			this.tbStock.Controls.Add(this.cmdListFamily);
			this.tbStock.Controls.Add(this.cmdShowAllLocations);
			this.tbStock.Controls.Add(this.txtFamilyCode);
			this.tbStock.Controls.Add(this.txtGeneralLocation);
			this.tbStock.Controls.Add(this.label17);
			this.tbStock.Controls.Add(this.chkHazardous);
			this.tbStock.Controls.Add(this.label8);
			this.tbStock.Controls.Add(this.lblLocation);
			this.tbStock.Controls.Add(this.cmdOtherInfo);
			this.tbStock.Location = new System.Drawing.Point(4, 22);
			this.tbStock.Name = "tbStock";
			this.tbStock.Size = new System.Drawing.Size(644, 306);
			this.tbStock.TabIndex = 0;
			this.tbStock.Text = "Stock/General";
			// 
			// chkShelfLife
			// 
			this.chkShelfLife.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkShelfLife.Location = new System.Drawing.Point(528, 220);
			this.chkShelfLife.Name = "chkShelfLife";
            this.chkShelfLife.Size = new System.Drawing.Size(104, 16);
			this.chkShelfLife.TabIndex = 14;
			this.chkShelfLife.Text = "Has Shelf Life";
            this.chkShelfLife.CheckedChanged += new System.EventHandler(this.chkShelfLife_CheckedChanged);
			// 
			// label51
			// 
			this.label51.Location = new System.Drawing.Point(272, 262);
			this.label51.Name = "label51";
			this.label51.Size = new System.Drawing.Size(140, 16);
			this.label51.TabIndex = 73;
			this.label51.Text = "P/O Qty/Label";
			// 
			// c1QtyPerLabel
			// 
			this.c1QtyPerLabel.FormatType = C1.Win.C1Input.FormatTypeEnum.ExtendedGeneral;
			this.c1QtyPerLabel.Location = new System.Drawing.Point(272, 278);
			this.c1QtyPerLabel.Name = "c1QtyPerLabel";
			this.c1QtyPerLabel.Size = new System.Drawing.Size(128, 21);
			this.c1QtyPerLabel.TabIndex = 17;
			this.c1QtyPerLabel.Tag = null;
			this.toolTip1.SetToolTip(this.c1QtyPerLabel, resources.GetString("c1QtyPerLabel.ToolTip"));
			this.c1QtyPerLabel.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1QtyPerLabel.ValueChanged += new System.EventHandler(this.c1QtyPerLabel_ValueChanged);
			// 
			// label50
			// 
			this.label50.BackColor = System.Drawing.Color.Transparent;
			this.label50.Location = new System.Drawing.Point(334, 221);
			this.label50.Name = "label50";
			this.label50.Size = new System.Drawing.Size(56, 16);
			this.label50.TabIndex = 71;
			this.label50.Text = "Unit";
			// 
			// cmbWeightUnit
			// 
			this.cmbWeightUnit.AddItemSeparator = ';';
			this.cmbWeightUnit.AllowColMove = false;
			this.cmbWeightUnit.AutoCompletion = true;
			this.cmbWeightUnit.AutoDropDown = true;
			this.cmbWeightUnit.Caption = "";
			this.cmbWeightUnit.CaptionHeight = 17;
			this.cmbWeightUnit.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.cmbWeightUnit.ColumnCaptionHeight = 17;
			this.cmbWeightUnit.ColumnFooterHeight = 17;
			this.cmbWeightUnit.ColumnHeaders = false;
			this.cmbWeightUnit.ContentHeight = 15;
			this.cmbWeightUnit.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.cmbWeightUnit.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.cmbWeightUnit.EditorBackColor = System.Drawing.SystemColors.Window;
			this.cmbWeightUnit.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.cmbWeightUnit.EditorForeColor = System.Drawing.SystemColors.WindowText;
			this.cmbWeightUnit.EditorHeight = 15;
			this.cmbWeightUnit.ExtendRightColumn = true;
			this.cmbWeightUnit.Images.Add(((System.Drawing.Image)(resources.GetObject("cmbWeightUnit.Images"))));
			this.cmbWeightUnit.ItemHeight = 15;
			this.cmbWeightUnit.Location = new System.Drawing.Point(334, 236);
			this.cmbWeightUnit.MatchEntryTimeout = ((long)(100));
			this.cmbWeightUnit.MaxDropDownItems = ((short)(5));
			this.cmbWeightUnit.MaxLength = 32767;
			this.cmbWeightUnit.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.cmbWeightUnit.Name = "cmbWeightUnit";
			this.cmbWeightUnit.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.cmbWeightUnit.Size = new System.Drawing.Size(66, 21);
			this.cmbWeightUnit.TabIndex = 12;
			this.cmbWeightUnit.TextChanged += new System.EventHandler(this.cmbWeightUnit_TextChanged);
			this.cmbWeightUnit.SelectedValueChanged += new System.EventHandler(this.cmbWeightUnit_SelectedValueChanged);
			this.cmbWeightUnit.PropBag = resources.GetString("cmbWeightUnit.PropBag");
			// 
			// label45
			// 
			this.label45.Location = new System.Drawing.Point(272, 220);
			this.label45.Name = "label45";
			this.label45.Size = new System.Drawing.Size(56, 16);
			this.label45.TabIndex = 68;
			this.label45.Text = "Weight";
			// 
			// c1Weight
			// 
			this.c1Weight.FormatType = C1.Win.C1Input.FormatTypeEnum.ExtendedGeneral;
			this.c1Weight.Location = new System.Drawing.Point(272, 236);
			this.c1Weight.Name = "c1Weight";
			this.c1Weight.Size = new System.Drawing.Size(56, 21);
			this.c1Weight.TabIndex = 11;
			this.c1Weight.Tag = null;
			this.c1Weight.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1Weight.ValueChanged += new System.EventHandler(this.c1Weight_ValueChanged);
			// 
			// txtModelNo
			// 
			this.txtModelNo.Location = new System.Drawing.Point(512, 192);
			this.txtModelNo.MaxLength = 50;
			this.txtModelNo.Name = "txtModelNo";
			this.txtModelNo.Size = new System.Drawing.Size(120, 21);
			this.txtModelNo.TabIndex = 10;
			this.txtModelNo.TextChanged += new System.EventHandler(this.txtModelNo_TextChanged);
			// 
			// label14
			// 
			this.label14.BackColor = System.Drawing.Color.Transparent;
			this.label14.Location = new System.Drawing.Point(512, 176);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(96, 16);
			this.label14.TabIndex = 66;
			this.label14.Text = "Model";
			// 
			// lblObberoQty
			// 
			this.lblObberoQty.ForeColor = System.Drawing.Color.Red;
			this.lblObberoQty.Location = new System.Drawing.Point(8, 220);
			this.lblObberoQty.Name = "lblObberoQty";
			this.lblObberoQty.Size = new System.Drawing.Size(101, 16);
			this.lblObberoQty.TabIndex = 65;
			this.lblObberoQty.Text = "Get Obbero Qty Info";
			this.lblObberoQty.Click += new System.EventHandler(this.lblObberoQty_Click);
			// 
			// chkConsumable
			// 
			this.chkConsumable.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkConsumable.Location = new System.Drawing.Point(404, 218);
			this.chkConsumable.Name = "chkConsumable";
			this.chkConsumable.Size = new System.Drawing.Size(84, 19);
			this.chkConsumable.TabIndex = 13;
			this.chkConsumable.Text = "Consumable";
			this.chkConsumable.CheckedChanged += new System.EventHandler(this.chkConsumable_CheckedChanged);
			// 
			// txtLineCode
			// 
			this.txtLineCode.Location = new System.Drawing.Point(404, 192);
			this.txtLineCode.MaxLength = 10;
			this.txtLineCode.Name = "txtLineCode";
			this.txtLineCode.Size = new System.Drawing.Size(104, 21);
			this.txtLineCode.TabIndex = 9;
			this.txtLineCode.TextChanged += new System.EventHandler(this.txtLineCode_TextChanged);
			// 
			// label48
			// 
			this.label48.BackColor = System.Drawing.Color.Transparent;
			this.label48.Location = new System.Drawing.Point(404, 176);
			this.label48.Name = "label48";
			this.label48.Size = new System.Drawing.Size(96, 16);
			this.label48.TabIndex = 64;
			this.label48.Text = "Line Code";
			// 
			// chkLineService
			// 
			this.chkLineService.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkLineService.Location = new System.Drawing.Point(528, 241);
			this.chkLineService.Name = "chkLineService";
            this.chkLineService.Size = new System.Drawing.Size(104, 16);
			this.chkLineService.TabIndex = 16;
			this.chkLineService.Text = "Line Service Item";
			this.chkLineService.Visible = false;
			this.chkLineService.CheckedChanged += new System.EventHandler(this.chkLineService_CheckedChanged);
			// 
			// groupBox6
			// 
			this.groupBox6.BackColor = System.Drawing.Color.LightSteelBlue;
			this.groupBox6.Controls.Add(this.c1Cmb_Supplier);
			this.groupBox6.Controls.Add(this.cmdViewPartsList);
			this.groupBox6.Controls.Add(this.label6);
			this.groupBox6.Controls.Add(this.txtDiscountCode);
			this.groupBox6.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox6.Location = new System.Drawing.Point(272, 88);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(360, 76);
			this.groupBox6.TabIndex = 7;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "Supplier Information";
			// 
			// c1Cmb_Supplier
			// 
			this.c1Cmb_Supplier.AddItemSeparator = ';';
			this.c1Cmb_Supplier.AllowColMove = false;
			this.c1Cmb_Supplier.AllowSort = false;
			this.c1Cmb_Supplier.AutoCompletion = true;
			this.c1Cmb_Supplier.AutoDropDown = true;
			this.c1Cmb_Supplier.Caption = "";
			this.c1Cmb_Supplier.CaptionHeight = 17;
			this.c1Cmb_Supplier.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.c1Cmb_Supplier.ColumnCaptionHeight = 17;
			this.c1Cmb_Supplier.ColumnFooterHeight = 17;
			this.c1Cmb_Supplier.ColumnHeaders = false;
			this.c1Cmb_Supplier.ContentHeight = 15;
			this.c1Cmb_Supplier.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.c1Cmb_Supplier.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.c1Cmb_Supplier.EditorBackColor = System.Drawing.SystemColors.Window;
			this.c1Cmb_Supplier.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.c1Cmb_Supplier.EditorForeColor = System.Drawing.SystemColors.WindowText;
			this.c1Cmb_Supplier.EditorHeight = 15;
			this.c1Cmb_Supplier.ExtendRightColumn = true;
			this.c1Cmb_Supplier.Images.Add(((System.Drawing.Image)(resources.GetObject("c1Cmb_Supplier.Images"))));
			this.c1Cmb_Supplier.ItemHeight = 15;
			this.c1Cmb_Supplier.Location = new System.Drawing.Point(8, 20);
			this.c1Cmb_Supplier.MatchEntryTimeout = ((long)(100));
			this.c1Cmb_Supplier.MaxDropDownItems = ((short)(5));
			this.c1Cmb_Supplier.MaxLength = 32767;
			this.c1Cmb_Supplier.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.c1Cmb_Supplier.Name = "c1Cmb_Supplier";
			this.c1Cmb_Supplier.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.c1Cmb_Supplier.Size = new System.Drawing.Size(228, 21);
			this.c1Cmb_Supplier.TabIndex = 0;
			this.c1Cmb_Supplier.TextChanged += new System.EventHandler(this.c1Cmb_Supplier_TextChanged);
			this.c1Cmb_Supplier.Change += new C1.Win.C1List.ChangeEventHandler(this.c1Cmb_Supplier_Change);
			this.c1Cmb_Supplier.SelectedValueChanged += new System.EventHandler(this.c1Cmb_Supplier_SelectedValueChanged);
			this.c1Cmb_Supplier.PropBag = resources.GetString("c1Cmb_Supplier.PropBag");
			// 
			// cmdViewPartsList
			// 
			this.cmdViewPartsList.BackColor = System.Drawing.SystemColors.Control;
			this.cmdViewPartsList.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdViewPartsList.Location = new System.Drawing.Point(8, 48);
			this.cmdViewPartsList.Name = "cmdViewPartsList";
			this.cmdViewPartsList.Size = new System.Drawing.Size(228, 20);
			this.cmdViewPartsList.TabIndex = 1;
			this.cmdViewPartsList.Text = "View Info From List";
			this.cmdViewPartsList.UseVisualStyleBackColor = false;
			this.cmdViewPartsList.Click += new System.EventHandler(this.cmdViewPartsList_Click);
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(240, 29);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(84, 16);
			this.label6.TabIndex = 2;
			this.label6.Text = "Discount Code";
			// 
			// txtDiscountCode
			// 
			this.txtDiscountCode.Location = new System.Drawing.Point(240, 48);
			this.txtDiscountCode.MaxLength = 10;
			this.txtDiscountCode.Name = "txtDiscountCode";
			this.txtDiscountCode.Size = new System.Drawing.Size(112, 21);
			this.txtDiscountCode.TabIndex = 2;
			this.txtDiscountCode.TextChanged += new System.EventHandler(this.txtDiscountCode_TextChanged);
			// 
			// groupBox5
			// 
			this.groupBox5.BackColor = System.Drawing.Color.LightSteelBlue;
			this.groupBox5.Controls.Add(this.cmdQtyOK);
			this.groupBox5.Controls.Add(this.lblLostSale);
			this.groupBox5.Controls.Add(this.c1MaxOrder);
			this.groupBox5.Controls.Add(this.label44);
			this.groupBox5.Controls.Add(this.txtStock_Others);
			this.groupBox5.Controls.Add(this.label4);
			this.groupBox5.Controls.Add(this.label9);
			this.groupBox5.Controls.Add(this.txtStock);
			this.groupBox5.Controls.Add(this.cmdViewStock);
			this.groupBox5.Controls.Add(this.lblUsage1);
			this.groupBox5.Controls.Add(this.txtLostSales);
			this.groupBox5.Controls.Add(this.label15);
			this.groupBox5.Controls.Add(this.txtUsage);
			this.groupBox5.Controls.Add(this.label11);
			this.groupBox5.Controls.Add(this.c1MinOrder);
			this.groupBox5.Controls.Add(this.c1MinLevel);
			this.groupBox5.Controls.Add(this.label12);
			this.groupBox5.Controls.Add(this.c1MaxLevel);
			this.groupBox5.Controls.Add(this.label13);
			this.groupBox5.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox5.Location = new System.Drawing.Point(8, 8);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(256, 204);
			this.groupBox5.TabIndex = 0;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "Stock Info";
			// 
			// cmdQtyOK
			// 
			this.cmdQtyOK.BackColor = System.Drawing.SystemColors.Control;
			this.cmdQtyOK.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdQtyOK.Location = new System.Drawing.Point(164, 77);
			this.cmdQtyOK.Name = "cmdQtyOK";
			this.cmdQtyOK.Size = new System.Drawing.Size(80, 24);
			this.cmdQtyOK.TabIndex = 55;
			this.cmdQtyOK.TabStop = false;
			this.cmdQtyOK.Text = "Qty OK";
			this.cmdQtyOK.UseVisualStyleBackColor = false;
			this.cmdQtyOK.Visible = false;
			this.cmdQtyOK.Click += new System.EventHandler(this.cmdQtyOK_Click);
			// 
			// lblLostSale
			// 
			this.lblLostSale.BackColor = System.Drawing.Color.Transparent;
			this.lblLostSale.ForeColor = System.Drawing.Color.Red;
			this.lblLostSale.Location = new System.Drawing.Point(208, 152);
			this.lblLostSale.Name = "lblLostSale";
			this.lblLostSale.Size = new System.Drawing.Size(36, 16);
			this.lblLostSale.TabIndex = 54;
			this.lblLostSale.Text = "Add";
			this.lblLostSale.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lblLostSale.Click += new System.EventHandler(this.lblLostSale_Click);
			// 
			// c1MaxOrder
			// 
			this.c1MaxOrder.FormatType = C1.Win.C1Input.FormatTypeEnum.ExtendedGeneral;
			this.c1MaxOrder.Location = new System.Drawing.Point(88, 124);
			this.c1MaxOrder.Name = "c1MaxOrder";
			this.c1MaxOrder.Size = new System.Drawing.Size(68, 21);
			this.c1MaxOrder.TabIndex = 4;
			this.c1MaxOrder.Tag = null;
			this.c1MaxOrder.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1MaxOrder.ValueChanged += new System.EventHandler(this.c1MaxOrder_ValueChanged);
			// 
			// label44
			// 
			this.label44.Location = new System.Drawing.Point(88, 108);
			this.label44.Name = "label44";
			this.label44.Size = new System.Drawing.Size(64, 16);
			this.label44.TabIndex = 53;
			this.label44.Text = "Max Order";
			// 
			// txtStock_Others
			// 
			this.txtStock_Others.Location = new System.Drawing.Point(88, 36);
			this.txtStock_Others.Name = "txtStock_Others";
			this.txtStock_Others.ReadOnly = true;
			this.txtStock_Others.Size = new System.Drawing.Size(68, 21);
			this.txtStock_Others.TabIndex = 40;
			this.txtStock_Others.TabStop = false;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(12, 20);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(64, 16);
			this.label4.TabIndex = 37;
			this.label4.Text = "# in Stock";
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(88, 20);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(76, 16);
			this.label9.TabIndex = 39;
			this.label9.Text = "# for Owners";
			// 
			// txtStock
			// 
			this.txtStock.Location = new System.Drawing.Point(12, 36);
			this.txtStock.Name = "txtStock";
			this.txtStock.ReadOnly = true;
			this.txtStock.Size = new System.Drawing.Size(68, 21);
			this.txtStock.TabIndex = 38;
			this.txtStock.TabStop = false;
			// 
			// cmdViewStock
			// 
			this.cmdViewStock.BackColor = System.Drawing.SystemColors.Control;
			this.cmdViewStock.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdViewStock.Location = new System.Drawing.Point(164, 36);
			this.cmdViewStock.Name = "cmdViewStock";
			this.cmdViewStock.Size = new System.Drawing.Size(80, 24);
			this.cmdViewStock.TabIndex = 0;
			this.cmdViewStock.Text = "&View Details";
			this.cmdViewStock.UseVisualStyleBackColor = false;
			this.cmdViewStock.Click += new System.EventHandler(this.cmdViewStock_Click);
			// 
			// lblUsage1
			// 
			this.lblUsage1.ForeColor = System.Drawing.Color.Red;
			this.lblUsage1.Location = new System.Drawing.Point(12, 152);
			this.lblUsage1.Name = "lblUsage1";
			this.lblUsage1.Size = new System.Drawing.Size(64, 16);
			this.lblUsage1.TabIndex = 48;
			this.lblUsage1.Text = "Usage";
			this.lblUsage1.Click += new System.EventHandler(this.lblUsage1_Click);
			// 
			// txtLostSales
			// 
			this.txtLostSales.Location = new System.Drawing.Point(124, 168);
			this.txtLostSales.Name = "txtLostSales";
			this.txtLostSales.ReadOnly = true;
			this.txtLostSales.Size = new System.Drawing.Size(120, 21);
			this.txtLostSales.TabIndex = 51;
			this.txtLostSales.TabStop = false;
			// 
			// label15
			// 
			this.label15.Location = new System.Drawing.Point(124, 152);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(60, 16);
			this.label15.TabIndex = 50;
			this.label15.Text = "Lost Sales";
			// 
			// txtUsage
			// 
			this.txtUsage.Location = new System.Drawing.Point(12, 168);
			this.txtUsage.Name = "txtUsage";
			this.txtUsage.ReadOnly = true;
			this.txtUsage.Size = new System.Drawing.Size(108, 21);
			this.txtUsage.TabIndex = 49;
			this.txtUsage.TabStop = false;
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(88, 64);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(68, 16);
			this.label11.TabIndex = 43;
			this.label11.Text = "Max Level";
			// 
			// c1MinOrder
			// 
			this.c1MinOrder.FormatType = C1.Win.C1Input.FormatTypeEnum.ExtendedGeneral;
			this.c1MinOrder.Location = new System.Drawing.Point(12, 124);
			this.c1MinOrder.Name = "c1MinOrder";
			this.c1MinOrder.Size = new System.Drawing.Size(68, 21);
			this.c1MinOrder.TabIndex = 3;
			this.c1MinOrder.Tag = null;
			this.c1MinOrder.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1MinOrder.ValueChanged += new System.EventHandler(this.c1MinOrder_ValueChanged);
			// 
			// c1MinLevel
			// 
			this.c1MinLevel.FormatType = C1.Win.C1Input.FormatTypeEnum.ExtendedGeneral;
			this.c1MinLevel.Location = new System.Drawing.Point(12, 80);
			this.c1MinLevel.Name = "c1MinLevel";
			this.c1MinLevel.Size = new System.Drawing.Size(68, 21);
			this.c1MinLevel.TabIndex = 1;
			this.c1MinLevel.Tag = null;
			this.c1MinLevel.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1MinLevel.ValueChanged += new System.EventHandler(this.c1MinLevel_ValueChanged);
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(12, 64);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(64, 16);
			this.label12.TabIndex = 42;
			this.label12.Text = "Min Level";
			// 
			// c1MaxLevel
			// 
			this.c1MaxLevel.FormatType = C1.Win.C1Input.FormatTypeEnum.ExtendedGeneral;
			this.c1MaxLevel.Location = new System.Drawing.Point(88, 80);
			this.c1MaxLevel.Name = "c1MaxLevel";
			this.c1MaxLevel.Size = new System.Drawing.Size(68, 21);
			this.c1MaxLevel.TabIndex = 2;
			this.c1MaxLevel.Tag = null;
			this.c1MaxLevel.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1MaxLevel.ValueChanged += new System.EventHandler(this.c1MaxLevel_ValueChanged);
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(12, 108);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(64, 16);
			this.label13.TabIndex = 44;
			this.label13.Text = "Min Order";
			// 
			// c1cmb_Type
			// 
			this.c1cmb_Type.AddItemSeparator = ';';
			this.c1cmb_Type.AllowColMove = false;
			this.c1cmb_Type.AutoCompletion = true;
			this.c1cmb_Type.AutoDropDown = true;
			this.c1cmb_Type.Caption = "";
			this.c1cmb_Type.CaptionHeight = 17;
			this.c1cmb_Type.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.c1cmb_Type.ColumnCaptionHeight = 17;
			this.c1cmb_Type.ColumnFooterHeight = 17;
			this.c1cmb_Type.ColumnHeaders = false;
			this.c1cmb_Type.ContentHeight = 15;
			this.c1cmb_Type.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.c1cmb_Type.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.c1cmb_Type.EditorBackColor = System.Drawing.SystemColors.Window;
			this.c1cmb_Type.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.c1cmb_Type.EditorForeColor = System.Drawing.SystemColors.WindowText;
			this.c1cmb_Type.EditorHeight = 15;
			this.c1cmb_Type.ExtendRightColumn = true;
			this.c1cmb_Type.Images.Add(((System.Drawing.Image)(resources.GetObject("c1cmb_Type.Images"))));
			this.c1cmb_Type.ItemHeight = 15;
			this.c1cmb_Type.Location = new System.Drawing.Point(272, 24);
			this.c1cmb_Type.MatchEntryTimeout = ((long)(100));
			this.c1cmb_Type.MaxDropDownItems = ((short)(5));
			this.c1cmb_Type.MaxLength = 32767;
			this.c1cmb_Type.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.c1cmb_Type.Name = "c1cmb_Type";
			this.c1cmb_Type.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.c1cmb_Type.Size = new System.Drawing.Size(128, 21);
			this.c1cmb_Type.TabIndex = 1;
			this.c1cmb_Type.TextChanged += new System.EventHandler(this.c1cmb_Type_TextChanged);
			this.c1cmb_Type.Change += new C1.Win.C1List.ChangeEventHandler(this.c1cmb_Type_Change);
			this.c1cmb_Type.SelectedValueChanged += new System.EventHandler(this.c1cmb_Type_SelectedValueChanged);
			this.c1cmb_Type.PropBag = resources.GetString("c1cmb_Type.PropBag");
			// 
			// label5
			// 
			this.label5.BackColor = System.Drawing.Color.Transparent;
			this.label5.Location = new System.Drawing.Point(512, 8);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(88, 16);
			this.label5.TabIndex = 1;
			this.label5.Text = "Superseding #";
			// 
			// cmdGotoSS
			// 
			this.cmdGotoSS.BackColor = System.Drawing.SystemColors.Control;
			this.cmdGotoSS.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdGotoSS.Location = new System.Drawing.Point(512, 52);
			this.cmdGotoSS.Name = "cmdGotoSS";
			this.cmdGotoSS.Size = new System.Drawing.Size(120, 24);
			this.cmdGotoSS.TabIndex = 6;
			this.cmdGotoSS.Text = "Go to S/S #";
			this.cmdGotoSS.UseVisualStyleBackColor = false;
			this.cmdGotoSS.Click += new System.EventHandler(this.cmdGotoSS_Click);
			// 
			// txtSuperseded
			// 
			this.txtSuperseded.Location = new System.Drawing.Point(512, 24);
			this.txtSuperseded.MaxLength = 50;
			this.txtSuperseded.Name = "txtSuperseded";
			this.txtSuperseded.Size = new System.Drawing.Size(120, 21);
			this.txtSuperseded.TabIndex = 3;
			this.txtSuperseded.TextChanged += new System.EventHandler(this.txtSuperseded_TextChanged);
			this.txtSuperseded.Leave += new System.EventHandler(this.txtSuperseded_Leave);
			// 
			// cmdListFamily
			// 
			this.cmdListFamily.BackColor = System.Drawing.SystemColors.Control;
			this.cmdListFamily.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdListFamily.Location = new System.Drawing.Point(404, 52);
			this.cmdListFamily.Name = "cmdListFamily";
			this.cmdListFamily.Size = new System.Drawing.Size(104, 24);
			this.cmdListFamily.TabIndex = 5;
			this.cmdListFamily.Text = "List Family";
			this.cmdListFamily.UseVisualStyleBackColor = false;
			this.cmdListFamily.Click += new System.EventHandler(this.cmdListFamily_Click);
			// 
			// cmdShowAllLocations
			// 
			this.cmdShowAllLocations.BackColor = System.Drawing.SystemColors.Control;
			this.cmdShowAllLocations.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdShowAllLocations.Location = new System.Drawing.Point(272, 52);
			this.cmdShowAllLocations.Name = "cmdShowAllLocations";
			this.cmdShowAllLocations.Size = new System.Drawing.Size(128, 24);
			this.cmdShowAllLocations.TabIndex = 4;
			this.cmdShowAllLocations.Text = "Show Qty All Locations";
			this.cmdShowAllLocations.UseVisualStyleBackColor = false;
			this.cmdShowAllLocations.Click += new System.EventHandler(this.cmdShowAllLocations_Click);
			// 
			// txtFamilyCode
			// 
			this.txtFamilyCode.Location = new System.Drawing.Point(404, 24);
			this.txtFamilyCode.MaxLength = 50;
			this.txtFamilyCode.Name = "txtFamilyCode";
			this.txtFamilyCode.Size = new System.Drawing.Size(104, 21);
			this.txtFamilyCode.TabIndex = 2;
			this.txtFamilyCode.TextChanged += new System.EventHandler(this.txtFamilyCode_TextChanged);
			// 
			// txtGeneralLocation
			// 
			this.txtGeneralLocation.Location = new System.Drawing.Point(272, 192);
			this.txtGeneralLocation.MaxLength = 50;
			this.txtGeneralLocation.Name = "txtGeneralLocation";
			this.txtGeneralLocation.Size = new System.Drawing.Size(128, 21);
			this.txtGeneralLocation.TabIndex = 8;
			this.txtGeneralLocation.TextChanged += new System.EventHandler(this.txtGeneralLocation_TextChanged);
			// 
			// label17
			// 
			this.label17.BackColor = System.Drawing.Color.Transparent;
			this.label17.Location = new System.Drawing.Point(404, 8);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(100, 16);
			this.label17.TabIndex = 52;
			this.label17.Text = "Family Code";
			// 
			// chkHazardous
			// 
			this.chkHazardous.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkHazardous.Location = new System.Drawing.Point(404, 241);
			this.chkHazardous.Name = "chkHazardous";
            this.chkHazardous.Size = new System.Drawing.Size(104, 16);
			this.chkHazardous.TabIndex = 15;
			this.chkHazardous.Text = "Hazardous Part";
			this.chkHazardous.CheckedChanged += new System.EventHandler(this.chkHazardous_CheckedChanged);
			// 
			// label8
			// 
			this.label8.BackColor = System.Drawing.Color.Transparent;
			this.label8.Location = new System.Drawing.Point(272, 8);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(104, 16);
			this.label8.TabIndex = 4;
			this.label8.Text = "Type of Part";
			// 
			// lblLocation
			// 
			this.lblLocation.BackColor = System.Drawing.Color.Transparent;
			this.lblLocation.Location = new System.Drawing.Point(272, 176);
			this.lblLocation.Name = "lblLocation";
			this.lblLocation.Size = new System.Drawing.Size(96, 16);
			this.lblLocation.TabIndex = 3;
			this.lblLocation.Text = "General Location";
			// 
			// cmdOtherInfo
			// 
			this.cmdOtherInfo.BackColor = System.Drawing.SystemColors.Control;
			this.cmdOtherInfo.Enabled = false;
			this.cmdOtherInfo.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdOtherInfo.Location = new System.Drawing.Point(8, 240);
			this.cmdOtherInfo.Name = "cmdOtherInfo";
			this.cmdOtherInfo.Size = new System.Drawing.Size(112, 24);
			this.cmdOtherInfo.TabIndex = 62;
			this.cmdOtherInfo.TabStop = false;
			this.cmdOtherInfo.Text = "Get Outside Qtys";
			this.cmdOtherInfo.UseVisualStyleBackColor = false;
			this.cmdOtherInfo.Visible = false;
			this.cmdOtherInfo.Click += new System.EventHandler(this.cmdOtherInfo_Click);
			// 
			// tbInspection
			// 
			this.tbInspection.Controls.Add(this.panelInspect);
			this.tbInspection.Controls.Add(this.c1Flex_Inspectors);
			this.tbInspection.Location = new System.Drawing.Point(4, 22);
			this.tbInspection.Name = "tbInspection";
			this.tbInspection.Size = new System.Drawing.Size(644, 306);
			this.tbInspection.TabIndex = 10;
			this.tbInspection.Text = "Inspect";
			// 
			// panelInspect
			// 
			this.panelInspect.Controls.Add(this.label35);
			this.panelInspect.Controls.Add(this.c1Cmb_Condition);
			this.panelInspect.Controls.Add(this.inspectionInfo1);
			this.panelInspect.Location = new System.Drawing.Point(4, 4);
			this.panelInspect.Name = "panelInspect";
			this.panelInspect.Size = new System.Drawing.Size(532, 128);
			this.panelInspect.TabIndex = 90;
			// 
			// label35
			// 
			this.label35.Location = new System.Drawing.Point(4, 84);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(124, 16);
			this.label35.TabIndex = 88;
			this.label35.Text = "Condition";
			// 
			// c1Cmb_Condition
			// 
			this.c1Cmb_Condition.AddItemSeparator = ';';
			this.c1Cmb_Condition.AllowColMove = false;
			this.c1Cmb_Condition.AutoCompletion = true;
			this.c1Cmb_Condition.Caption = "";
			this.c1Cmb_Condition.CaptionHeight = 17;
			this.c1Cmb_Condition.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.c1Cmb_Condition.ColumnCaptionHeight = 17;
			this.c1Cmb_Condition.ColumnFooterHeight = 17;
			this.c1Cmb_Condition.ColumnHeaders = false;
			this.c1Cmb_Condition.ContentHeight = 15;
			this.c1Cmb_Condition.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.c1Cmb_Condition.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.c1Cmb_Condition.EditorBackColor = System.Drawing.SystemColors.Window;
			this.c1Cmb_Condition.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.c1Cmb_Condition.EditorForeColor = System.Drawing.SystemColors.WindowText;
			this.c1Cmb_Condition.EditorHeight = 15;
			this.c1Cmb_Condition.ExtendRightColumn = true;
			this.c1Cmb_Condition.Images.Add(((System.Drawing.Image)(resources.GetObject("c1Cmb_Condition.Images"))));
			this.c1Cmb_Condition.ItemHeight = 15;
			this.c1Cmb_Condition.Location = new System.Drawing.Point(4, 100);
			this.c1Cmb_Condition.MatchEntryTimeout = ((long)(100));
			this.c1Cmb_Condition.MaxDropDownItems = ((short)(5));
			this.c1Cmb_Condition.MaxLength = 32767;
			this.c1Cmb_Condition.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.c1Cmb_Condition.Name = "c1Cmb_Condition";
			this.c1Cmb_Condition.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.c1Cmb_Condition.Size = new System.Drawing.Size(176, 21);
			this.c1Cmb_Condition.TabIndex = 90;
			this.c1Cmb_Condition.TextChanged += new System.EventHandler(this.c1Cmb_Condition_TextChanged);
			this.c1Cmb_Condition.Change += new C1.Win.C1List.ChangeEventHandler(this.c1Cmb_Condition_Change);
			this.c1Cmb_Condition.SelectedValueChanged += new System.EventHandler(this.c1Cmb_Condition_SelectedValueChanged);
			this.c1Cmb_Condition.PropBag = resources.GetString("c1Cmb_Condition.PropBag");
			// 
			// inspectionInfo1
			// 
			this.inspectionInfo1.ApprovedBy = "";
			this.inspectionInfo1.DateReceived = "";
            this.inspectionInfo1.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.inspectionInfo1.Initials = "";
			this.inspectionInfo1.Invoice = "";
			this.inspectionInfo1.Location = new System.Drawing.Point(4, 4);
			this.inspectionInfo1.Lot = "";
			this.inspectionInfo1.Name = "inspectionInfo1";
			this.inspectionInfo1.PurchaseOrder = "";
			this.inspectionInfo1.ShelfLife = "";
			this.inspectionInfo1.Size = new System.Drawing.Size(520, 88);
			this.inspectionInfo1.TabIndex = 0;
			this.inspectionInfo1.Vendor = "";
			this.inspectionInfo1.WarrantyExpires = "";
			// 
			// c1Flex_Inspectors
			// 
			this.c1Flex_Inspectors.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
			this.c1Flex_Inspectors.AllowEditing = false;
			this.c1Flex_Inspectors.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
			this.c1Flex_Inspectors.ColumnInfo = "10,0,0,0,0,90,Columns:";
			this.c1Flex_Inspectors.Enabled = false;
			this.c1Flex_Inspectors.ExtendLastCol = true;
			this.c1Flex_Inspectors.Location = new System.Drawing.Point(8, 8);
			this.c1Flex_Inspectors.Name = "c1Flex_Inspectors";
			this.c1Flex_Inspectors.Rows.DefaultSize = 18;
			this.c1Flex_Inspectors.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.c1Flex_Inspectors.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			this.c1Flex_Inspectors.Size = new System.Drawing.Size(628, 292);
			this.c1Flex_Inspectors.StyleInfo = resources.GetString("c1Flex_Inspectors.StyleInfo");
			this.c1Flex_Inspectors.TabIndex = 1;
			this.c1Flex_Inspectors.Visible = false;
			this.c1Flex_Inspectors.DoubleClick += new System.EventHandler(this.c1Flex_Inspectors_DoubleClick);
			this.c1Flex_Inspectors.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.c1Flex_Inspectors_KeyPress);
			// 
			// tbPricing
			// 
			this.tbPricing.Controls.Add(this.cmdPricingInfo);
			this.tbPricing.Controls.Add(this.chkOnlineAlwaysUse);
			this.tbPricing.Controls.Add(this.c1OnlinePrice_Retail);
			this.tbPricing.Controls.Add(this.label47);
			this.tbPricing.Controls.Add(this.chkNoPartOnline);
			this.tbPricing.Controls.Add(this.c1OnlinePrice);
			this.tbPricing.Controls.Add(this.label7);
			this.tbPricing.Controls.Add(this.c1AutoPrice);
			this.tbPricing.Controls.Add(this.label46);
			this.tbPricing.Controls.Add(this.chkAlwaysRetail);
			this.tbPricing.Controls.Add(this.txtCurrency);
			this.tbPricing.Controls.Add(this.c1ReorderVendor);
			this.tbPricing.Controls.Add(this.label43);
			this.tbPricing.Controls.Add(this.chkAllowReorder);
			this.tbPricing.Controls.Add(this.c1Cmb_UnitMeasure);
			this.tbPricing.Controls.Add(this.groupBox2);
			this.tbPricing.Controls.Add(this.c1ManualRetail);
			this.tbPricing.Controls.Add(this.label28);
			this.tbPricing.Controls.Add(this.groupBox1);
			this.tbPricing.Controls.Add(this.label27);
			this.tbPricing.Controls.Add(this.c1HazardousFee);
			this.tbPricing.Controls.Add(this.label26);
			this.tbPricing.Controls.Add(this.lblDealerPrice);
			this.tbPricing.Controls.Add(this.label25);
			this.tbPricing.Controls.Add(this.c1Markup);
			this.tbPricing.Controls.Add(this.label24);
			this.tbPricing.Controls.Add(this.c1DealerPrice);
			this.tbPricing.Controls.Add(this.label23);
			this.tbPricing.Controls.Add(this.c1DealerPercent);
			this.tbPricing.Controls.Add(this.label22);
			this.tbPricing.Controls.Add(this.c1ListPrice);
			this.tbPricing.Controls.Add(this.label21);
			this.tbPricing.Controls.Add(this.c1GeneralCost);
			this.tbPricing.Controls.Add(this.label20);
			this.tbPricing.Location = new System.Drawing.Point(4, 22);
			this.tbPricing.Name = "tbPricing";
			this.tbPricing.Size = new System.Drawing.Size(644, 306);
			this.tbPricing.TabIndex = 1;
			this.tbPricing.Text = "Pricing";
			// 
			// cmdPricingInfo
			// 
			this.cmdPricingInfo.BackColor = System.Drawing.SystemColors.Control;
			this.cmdPricingInfo.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdPricingInfo.Location = new System.Drawing.Point(532, 176);
			this.cmdPricingInfo.Name = "cmdPricingInfo";
			this.cmdPricingInfo.Size = new System.Drawing.Size(100, 20);
			this.cmdPricingInfo.TabIndex = 14;
			this.cmdPricingInfo.Text = "Vendor Prices";
			this.cmdPricingInfo.UseVisualStyleBackColor = false;
			this.cmdPricingInfo.Click += new System.EventHandler(this.cmdPricingInfo_Click);
			// 
			// chkOnlineAlwaysUse
			// 
			this.chkOnlineAlwaysUse.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkOnlineAlwaysUse.Location = new System.Drawing.Point(212, 152);
			this.chkOnlineAlwaysUse.Name = "chkOnlineAlwaysUse";
			this.chkOnlineAlwaysUse.Size = new System.Drawing.Size(188, 16);
			this.chkOnlineAlwaysUse.TabIndex = 9;
			this.chkOnlineAlwaysUse.Text = "Online: Always use prices above";
			this.chkOnlineAlwaysUse.CheckedChanged += new System.EventHandler(this.chkOnlineAlwaysUse_CheckedChanged);
			// 
			// c1OnlinePrice_Retail
			// 
			this.c1OnlinePrice_Retail.FormatType = C1.Win.C1Input.FormatTypeEnum.FixedPoint;
			this.c1OnlinePrice_Retail.Location = new System.Drawing.Point(296, 128);
			this.c1OnlinePrice_Retail.Name = "c1OnlinePrice_Retail";
			this.c1OnlinePrice_Retail.Size = new System.Drawing.Size(108, 20);
			this.c1OnlinePrice_Retail.TabIndex = 8;
			this.c1OnlinePrice_Retail.Tag = null;
			this.c1OnlinePrice_Retail.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1OnlinePrice_Retail.ValueChanged += new System.EventHandler(this.c1OnlinePrice_Retail_ValueChanged);
			// 
			// label47
			// 
			this.label47.Location = new System.Drawing.Point(212, 132);
			this.label47.Name = "label47";
			this.label47.Size = new System.Drawing.Size(80, 16);
			this.label47.TabIndex = 28;
			this.label47.Text = "Online: Retail";
			// 
			// chkNoPartOnline
			// 
			this.chkNoPartOnline.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkNoPartOnline.Location = new System.Drawing.Point(212, 172);
			this.chkNoPartOnline.Name = "chkNoPartOnline";
			this.chkNoPartOnline.Size = new System.Drawing.Size(188, 16);
			this.chkNoPartOnline.TabIndex = 10;
			this.chkNoPartOnline.Text = "Do not put part online";
			this.chkNoPartOnline.CheckedChanged += new System.EventHandler(this.chkNoPartOnline_CheckedChanged);
			// 
			// c1OnlinePrice
			// 
			this.c1OnlinePrice.FormatType = C1.Win.C1Input.FormatTypeEnum.FixedPoint;
			this.c1OnlinePrice.Location = new System.Drawing.Point(296, 104);
			this.c1OnlinePrice.Name = "c1OnlinePrice";
			this.c1OnlinePrice.Size = new System.Drawing.Size(108, 20);
			this.c1OnlinePrice.TabIndex = 7;
			this.c1OnlinePrice.Tag = null;
			this.c1OnlinePrice.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1OnlinePrice.ValueChanged += new System.EventHandler(this.c1OnlinePrice_ValueChanged);
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(212, 108);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(80, 16);
			this.label7.TabIndex = 26;
			this.label7.Text = "Online: Dealer";
			// 
			// c1AutoPrice
			// 
			this.c1AutoPrice.FormatType = C1.Win.C1Input.FormatTypeEnum.FixedPoint;
			this.c1AutoPrice.Location = new System.Drawing.Point(296, 56);
			this.c1AutoPrice.Name = "c1AutoPrice";
			this.c1AutoPrice.ReadOnly = true;
			this.c1AutoPrice.Size = new System.Drawing.Size(108, 20);
			this.c1AutoPrice.TabIndex = 23;
			this.c1AutoPrice.TabStop = false;
			this.c1AutoPrice.Tag = null;
			this.c1AutoPrice.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			// 
			// label46
			// 
			this.label46.Location = new System.Drawing.Point(212, 60);
			this.label46.Name = "label46";
			this.label46.Size = new System.Drawing.Size(84, 16);
			this.label46.TabIndex = 24;
			this.label46.Text = "Matrix Retail";
			// 
			// chkAlwaysRetail
			// 
			this.chkAlwaysRetail.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkAlwaysRetail.Location = new System.Drawing.Point(8, 168);
			this.chkAlwaysRetail.Name = "chkAlwaysRetail";
			this.chkAlwaysRetail.Size = new System.Drawing.Size(188, 20);
			this.chkAlwaysRetail.TabIndex = 4;
			this.chkAlwaysRetail.Text = "Always use this retail price";
			this.chkAlwaysRetail.CheckedChanged += new System.EventHandler(this.chkAlwaysRetail_CheckedChanged);
			// 
			// txtCurrency
			// 
			this.txtCurrency.Location = new System.Drawing.Point(296, 8);
			this.txtCurrency.Name = "txtCurrency";
			this.txtCurrency.ReadOnly = true;
			this.txtCurrency.Size = new System.Drawing.Size(108, 21);
			this.txtCurrency.TabIndex = 22;
			this.txtCurrency.TabStop = false;
			// 
			// c1ReorderVendor
			// 
			this.c1ReorderVendor.AddItemSeparator = ';';
			this.c1ReorderVendor.AllowColMove = false;
			this.c1ReorderVendor.AutoCompletion = true;
			this.c1ReorderVendor.AutoDropDown = true;
			this.c1ReorderVendor.Caption = "";
			this.c1ReorderVendor.CaptionHeight = 17;
			this.c1ReorderVendor.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.c1ReorderVendor.ColumnCaptionHeight = 17;
			this.c1ReorderVendor.ColumnFooterHeight = 17;
			this.c1ReorderVendor.ColumnHeaders = false;
			this.c1ReorderVendor.ContentHeight = 15;
			this.c1ReorderVendor.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.c1ReorderVendor.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.c1ReorderVendor.EditorBackColor = System.Drawing.SystemColors.Window;
			this.c1ReorderVendor.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.c1ReorderVendor.EditorForeColor = System.Drawing.SystemColors.WindowText;
			this.c1ReorderVendor.EditorHeight = 15;
			this.c1ReorderVendor.ExtendRightColumn = true;
			this.c1ReorderVendor.Images.Add(((System.Drawing.Image)(resources.GetObject("c1ReorderVendor.Images"))));
			this.c1ReorderVendor.ItemHeight = 15;
			this.c1ReorderVendor.Location = new System.Drawing.Point(412, 128);
			this.c1ReorderVendor.MatchEntryTimeout = ((long)(100));
			this.c1ReorderVendor.MaxDropDownItems = ((short)(5));
			this.c1ReorderVendor.MaxLength = 32767;
			this.c1ReorderVendor.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.c1ReorderVendor.Name = "c1ReorderVendor";
			this.c1ReorderVendor.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.c1ReorderVendor.Size = new System.Drawing.Size(220, 21);
			this.c1ReorderVendor.TabIndex = 12;
			this.c1ReorderVendor.SelChange += new System.ComponentModel.CancelEventHandler(this.c1ReorderVendor_SelChange);
			this.c1ReorderVendor.TextChanged += new System.EventHandler(this.c1ReorderVendor_TextChanged);
			this.c1ReorderVendor.Leave += new System.EventHandler(this.c1ReorderVendor_Leave);
			this.c1ReorderVendor.Change += new C1.Win.C1List.ChangeEventHandler(this.c1ReorderVendor_Change);
			this.c1ReorderVendor.SelectedValueChanged += new System.EventHandler(this.c1ReorderVendor_SelectedValueChanged);
			this.c1ReorderVendor.PropBag = resources.GetString("c1ReorderVendor.PropBag");
			// 
			// label43
			// 
			this.label43.Location = new System.Drawing.Point(412, 112);
			this.label43.Name = "label43";
			this.label43.Size = new System.Drawing.Size(92, 16);
			this.label43.TabIndex = 21;
			this.label43.Text = "Preferred Vendor";
			// 
			// chkAllowReorder
			// 
			this.chkAllowReorder.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkAllowReorder.Location = new System.Drawing.Point(412, 152);
			this.chkAllowReorder.Name = "chkAllowReorder";
			this.chkAllowReorder.Size = new System.Drawing.Size(168, 16);
			this.chkAllowReorder.TabIndex = 13;
			this.chkAllowReorder.Text = "Allow Automatic Reorder";
			this.chkAllowReorder.CheckedChanged += new System.EventHandler(this.chkAllowReorder_CheckedChanged);
			// 
			// c1Cmb_UnitMeasure
			// 
			this.c1Cmb_UnitMeasure.AddItemSeparator = ';';
			this.c1Cmb_UnitMeasure.AllowColMove = false;
			this.c1Cmb_UnitMeasure.AutoCompletion = true;
			this.c1Cmb_UnitMeasure.AutoDropDown = true;
			this.c1Cmb_UnitMeasure.Caption = "";
			this.c1Cmb_UnitMeasure.CaptionHeight = 17;
			this.c1Cmb_UnitMeasure.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.c1Cmb_UnitMeasure.ColumnCaptionHeight = 17;
			this.c1Cmb_UnitMeasure.ColumnFooterHeight = 17;
			this.c1Cmb_UnitMeasure.ColumnHeaders = false;
			this.c1Cmb_UnitMeasure.ContentHeight = 15;
			this.c1Cmb_UnitMeasure.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.c1Cmb_UnitMeasure.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.c1Cmb_UnitMeasure.EditorBackColor = System.Drawing.SystemColors.Window;
			this.c1Cmb_UnitMeasure.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.c1Cmb_UnitMeasure.EditorForeColor = System.Drawing.SystemColors.WindowText;
			this.c1Cmb_UnitMeasure.EditorHeight = 15;
			this.c1Cmb_UnitMeasure.ExtendRightColumn = true;
			this.c1Cmb_UnitMeasure.Images.Add(((System.Drawing.Image)(resources.GetObject("c1Cmb_UnitMeasure.Images"))));
			this.c1Cmb_UnitMeasure.ItemHeight = 15;
			this.c1Cmb_UnitMeasure.Location = new System.Drawing.Point(296, 80);
			this.c1Cmb_UnitMeasure.MatchEntryTimeout = ((long)(100));
			this.c1Cmb_UnitMeasure.MaxDropDownItems = ((short)(5));
			this.c1Cmb_UnitMeasure.MaxLength = 32767;
			this.c1Cmb_UnitMeasure.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.c1Cmb_UnitMeasure.Name = "c1Cmb_UnitMeasure";
			this.c1Cmb_UnitMeasure.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.c1Cmb_UnitMeasure.Size = new System.Drawing.Size(108, 21);
			this.c1Cmb_UnitMeasure.TabIndex = 6;
			this.c1Cmb_UnitMeasure.TextChanged += new System.EventHandler(this.c1Cmb_UnitMeasure_TextChanged);
			this.c1Cmb_UnitMeasure.Change += new C1.Win.C1List.ChangeEventHandler(this.c1Cmb_UnitMeasure_Change);
			this.c1Cmb_UnitMeasure.SelectedValueChanged += new System.EventHandler(this.c1Cmb_UnitMeasure_SelectedValueChanged);
			this.c1Cmb_UnitMeasure.PropBag = resources.GetString("c1Cmb_UnitMeasure.PropBag");
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.c1PricingHistory);
			this.groupBox2.Location = new System.Drawing.Point(4, 196);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(628, 104);
			this.groupBox2.TabIndex = 15;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Pricing History from Purchase Orders";
			// 
			// c1PricingHistory
			// 
			this.c1PricingHistory.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
			this.c1PricingHistory.AllowEditing = false;
			this.c1PricingHistory.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
			this.c1PricingHistory.ColumnInfo = "10,0,0,0,0,90,Columns:";
			this.c1PricingHistory.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
			this.c1PricingHistory.ExtendLastCol = true;
			this.c1PricingHistory.Location = new System.Drawing.Point(8, 16);
			this.c1PricingHistory.Name = "c1PricingHistory";
			this.c1PricingHistory.Rows.DefaultSize = 18;
			this.c1PricingHistory.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.c1PricingHistory.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			this.c1PricingHistory.Size = new System.Drawing.Size(612, 80);
			this.c1PricingHistory.StyleInfo = resources.GetString("c1PricingHistory.StyleInfo");
			this.c1PricingHistory.TabIndex = 0;
			this.c1PricingHistory.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(this.c1PricingHistory_OwnerDrawCell);
			this.c1PricingHistory.DoubleClick += new System.EventHandler(this.c1PricingHistory_DoubleClick);
			// 
			// c1ManualRetail
			// 
			this.c1ManualRetail.FormatType = C1.Win.C1Input.FormatTypeEnum.FixedPoint;
			this.c1ManualRetail.Location = new System.Drawing.Point(92, 56);
			this.c1ManualRetail.Name = "c1ManualRetail";
			this.c1ManualRetail.Size = new System.Drawing.Size(108, 20);
			this.c1ManualRetail.TabIndex = 2;
			this.c1ManualRetail.Tag = null;
			this.c1ManualRetail.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1ManualRetail.Leave += new System.EventHandler(this.c1ManualRetail_Leave);
			this.c1ManualRetail.Enter += new System.EventHandler(this.c1ManualRetail_Enter);
			this.c1ManualRetail.ValueChanged += new System.EventHandler(this.c1ManualRetail_ValueChanged);
			// 
			// label28
			// 
			this.label28.Location = new System.Drawing.Point(8, 60);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(84, 16);
			this.label28.TabIndex = 18;
			this.label28.Text = "Manual Retail";
			// 
			// groupBox1
			// 
			this.groupBox1.BackColor = System.Drawing.SystemColors.Control;
			this.groupBox1.Controls.Add(this.cmdManMark_DoAll);
			this.groupBox1.Controls.Add(this.cmdManMarkup_Calc);
			this.groupBox1.Controls.Add(this.label29);
			this.groupBox1.Controls.Add(this.c1ManualMarkup);
			this.groupBox1.Location = new System.Drawing.Point(412, 4);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(220, 104);
			this.groupBox1.TabIndex = 11;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Manual Markup Margin % Over Cost";
			// 
			// cmdManMark_DoAll
			// 
			this.cmdManMark_DoAll.BackColor = System.Drawing.SystemColors.Control;
			this.cmdManMark_DoAll.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdManMark_DoAll.Location = new System.Drawing.Point(124, 76);
			this.cmdManMark_DoAll.Name = "cmdManMark_DoAll";
			this.cmdManMark_DoAll.Size = new System.Drawing.Size(84, 20);
			this.cmdManMark_DoAll.TabIndex = 2;
			this.cmdManMark_DoAll.Text = "Do All";
			this.cmdManMark_DoAll.UseVisualStyleBackColor = false;
			this.cmdManMark_DoAll.Click += new System.EventHandler(this.cmdManMark_DoAll_Click);
			// 
			// cmdManMarkup_Calc
			// 
			this.cmdManMarkup_Calc.BackColor = System.Drawing.SystemColors.Control;
			this.cmdManMarkup_Calc.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdManMarkup_Calc.Location = new System.Drawing.Point(124, 56);
			this.cmdManMarkup_Calc.Name = "cmdManMarkup_Calc";
			this.cmdManMarkup_Calc.Size = new System.Drawing.Size(84, 20);
			this.cmdManMarkup_Calc.TabIndex = 1;
			this.cmdManMarkup_Calc.Text = "Calculate";
			this.cmdManMarkup_Calc.UseVisualStyleBackColor = false;
			this.cmdManMarkup_Calc.Click += new System.EventHandler(this.cmdManMarkup_Calc_Click);
			// 
			// label29
			// 
			this.label29.Location = new System.Drawing.Point(8, 20);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(168, 28);
			this.label29.TabIndex = 7;
			this.label29.Text = "Calculates the manual retail by using a % over cost";
			// 
			// c1ManualMarkup
			// 
			this.c1ManualMarkup.FormatType = C1.Win.C1Input.FormatTypeEnum.FloatingPoint;
			this.c1ManualMarkup.Location = new System.Drawing.Point(8, 56);
			this.c1ManualMarkup.Name = "c1ManualMarkup";
			this.c1ManualMarkup.Size = new System.Drawing.Size(108, 20);
			this.c1ManualMarkup.TabIndex = 0;
			this.c1ManualMarkup.Tag = null;
			this.c1ManualMarkup.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1ManualMarkup.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.c1ManualMarkup_KeyPress);
			// 
			// label27
			// 
			this.label27.Location = new System.Drawing.Point(212, 84);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(84, 16);
			this.label27.TabIndex = 15;
			this.label27.Text = "Unit of Measure";
			// 
			// c1HazardousFee
			// 
			this.c1HazardousFee.FormatType = C1.Win.C1Input.FormatTypeEnum.FixedPoint;
			this.c1HazardousFee.Location = new System.Drawing.Point(296, 32);
			this.c1HazardousFee.Name = "c1HazardousFee";
			this.c1HazardousFee.Size = new System.Drawing.Size(108, 20);
			this.c1HazardousFee.TabIndex = 5;
			this.c1HazardousFee.Tag = null;
			this.c1HazardousFee.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1HazardousFee.ValueChanged += new System.EventHandler(this.c1HazardousFee_ValueChanged);
			// 
			// label26
			// 
			this.label26.Location = new System.Drawing.Point(212, 36);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(84, 16);
			this.label26.TabIndex = 13;
			this.label26.Text = "Hazardous Fee";
			// 
			// lblDealerPrice
			// 
			this.lblDealerPrice.Location = new System.Drawing.Point(92, 152);
			this.lblDealerPrice.Name = "lblDealerPrice";
			this.lblDealerPrice.Size = new System.Drawing.Size(108, 20);
			this.lblDealerPrice.TabIndex = 12;
			this.lblDealerPrice.Text = "% OVER COST";
			// 
			// label25
			// 
			this.label25.Location = new System.Drawing.Point(212, 12);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(84, 16);
			this.label25.TabIndex = 10;
			this.label25.Text = "Currency";
			// 
			// c1Markup
			// 
			this.c1Markup.FormatType = C1.Win.C1Input.FormatTypeEnum.FloatingPoint;
			this.c1Markup.Location = new System.Drawing.Point(92, 80);
			this.c1Markup.Name = "c1Markup";
			this.c1Markup.ReadOnly = true;
			this.c1Markup.Size = new System.Drawing.Size(108, 20);
			this.c1Markup.TabIndex = 9;
			this.c1Markup.TabStop = false;
			this.c1Markup.Tag = null;
			this.c1Markup.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			// 
			// label24
			// 
			this.label24.Location = new System.Drawing.Point(8, 84);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(84, 16);
			this.label24.TabIndex = 8;
			this.label24.Text = "Mark-up Margin";
			// 
			// c1DealerPrice
			// 
			this.c1DealerPrice.FormatType = C1.Win.C1Input.FormatTypeEnum.FixedPoint;
			this.c1DealerPrice.Location = new System.Drawing.Point(92, 128);
			this.c1DealerPrice.Name = "c1DealerPrice";
			this.c1DealerPrice.ReadOnly = true;
			this.c1DealerPrice.Size = new System.Drawing.Size(108, 20);
			this.c1DealerPrice.TabIndex = 7;
			this.c1DealerPrice.TabStop = false;
			this.c1DealerPrice.Tag = null;
			this.c1DealerPrice.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			// 
			// label23
			// 
			this.label23.Location = new System.Drawing.Point(8, 132);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(84, 16);
			this.label23.TabIndex = 6;
			this.label23.Text = "Dealer Price";
			// 
			// c1DealerPercent
			// 
			this.c1DealerPercent.FormatType = C1.Win.C1Input.FormatTypeEnum.FloatingPoint;
			this.c1DealerPercent.Location = new System.Drawing.Point(92, 104);
			this.c1DealerPercent.Name = "c1DealerPercent";
			this.c1DealerPercent.Size = new System.Drawing.Size(108, 20);
			this.c1DealerPercent.TabIndex = 3;
			this.c1DealerPercent.Tag = null;
			this.c1DealerPercent.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1DealerPercent.ValueChanged += new System.EventHandler(this.c1DealerPercent_ValueChanged);
			// 
			// label22
			// 
			this.label22.Location = new System.Drawing.Point(8, 108);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(84, 16);
			this.label22.TabIndex = 4;
			this.label22.Text = "Dealer %";
			// 
			// c1ListPrice
			// 
			this.c1ListPrice.FormatType = C1.Win.C1Input.FormatTypeEnum.FixedPoint;
			this.c1ListPrice.Location = new System.Drawing.Point(92, 32);
			this.c1ListPrice.Name = "c1ListPrice";
			this.c1ListPrice.Size = new System.Drawing.Size(108, 20);
			this.c1ListPrice.TabIndex = 1;
			this.c1ListPrice.Tag = null;
			this.c1ListPrice.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1ListPrice.ValueChanged += new System.EventHandler(this.c1ListPrice_ValueChanged);
			// 
			// label21
			// 
			this.label21.Location = new System.Drawing.Point(8, 36);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(84, 16);
			this.label21.TabIndex = 2;
			this.label21.Text = "List Price";
			// 
			// c1GeneralCost
			// 
			this.c1GeneralCost.FormatType = C1.Win.C1Input.FormatTypeEnum.FixedPoint;
			this.c1GeneralCost.Location = new System.Drawing.Point(92, 8);
			this.c1GeneralCost.Name = "c1GeneralCost";
			this.c1GeneralCost.Size = new System.Drawing.Size(108, 20);
			this.c1GeneralCost.TabIndex = 0;
			this.c1GeneralCost.Tag = null;
			this.c1GeneralCost.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1GeneralCost.Leave += new System.EventHandler(this.c1GeneralCost_Leave);
			this.c1GeneralCost.Enter += new System.EventHandler(this.c1GeneralCost_Enter);
			this.c1GeneralCost.ValueChanged += new System.EventHandler(this.c1GeneralCost_ValueChanged);
			// 
			// label20
			// 
			this.label20.Location = new System.Drawing.Point(8, 12);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(84, 16);
			this.label20.TabIndex = 0;
			this.label20.Text = "General Cost";
			// 
			// tbAlternate
			// 
			this.tbAlternate.Controls.Add(this.grpAlterParts);
			this.tbAlternate.Controls.Add(this.groupBox4);
			this.tbAlternate.Controls.Add(this.c1Flex_Alt);
			this.tbAlternate.Location = new System.Drawing.Point(4, 22);
			this.tbAlternate.Name = "tbAlternate";
			this.tbAlternate.Size = new System.Drawing.Size(644, 306);
			this.tbAlternate.TabIndex = 3;
			this.tbAlternate.Text = "Alt. #s";
			// 
			// grpAlterParts
			// 
			this.grpAlterParts.BackColor = System.Drawing.SystemColors.Control;
			this.grpAlterParts.Controls.Add(this.txtAlt_Remove);
			this.grpAlterParts.Controls.Add(this.cmdAlt_Remove);
			this.grpAlterParts.Controls.Add(this.label42);
			this.grpAlterParts.Controls.Add(this.label39);
			this.grpAlterParts.Controls.Add(this.txtAlt_Add);
			this.grpAlterParts.Controls.Add(this.cmdAlt_Add);
			this.grpAlterParts.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.grpAlterParts.Location = new System.Drawing.Point(336, 4);
			this.grpAlterParts.Name = "grpAlterParts";
			this.grpAlterParts.Size = new System.Drawing.Size(300, 112);
			this.grpAlterParts.TabIndex = 1;
			this.grpAlterParts.TabStop = false;
			this.grpAlterParts.Text = "Add / Remove Alternate Part Numbers";
			// 
			// txtAlt_Remove
			// 
			this.txtAlt_Remove.Location = new System.Drawing.Point(8, 76);
			this.txtAlt_Remove.MaxLength = 50;
			this.txtAlt_Remove.Name = "txtAlt_Remove";
			this.txtAlt_Remove.Size = new System.Drawing.Size(188, 21);
			this.txtAlt_Remove.TabIndex = 2;
			this.txtAlt_Remove.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAlt_Remove_KeyPress);
			// 
			// cmdAlt_Remove
			// 
			this.cmdAlt_Remove.BackColor = System.Drawing.SystemColors.Control;
			this.cmdAlt_Remove.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdAlt_Remove.Location = new System.Drawing.Point(208, 76);
			this.cmdAlt_Remove.Name = "cmdAlt_Remove";
			this.cmdAlt_Remove.Size = new System.Drawing.Size(80, 24);
			this.cmdAlt_Remove.TabIndex = 3;
			this.cmdAlt_Remove.Text = "Remove";
			this.cmdAlt_Remove.UseVisualStyleBackColor = false;
			this.cmdAlt_Remove.Click += new System.EventHandler(this.cmdAlt_Remove_Click);
			// 
			// label42
			// 
			this.label42.Location = new System.Drawing.Point(8, 60);
			this.label42.Name = "label42";
			this.label42.Size = new System.Drawing.Size(180, 16);
			this.label42.TabIndex = 3;
			this.label42.Text = "Part Number to Remove from List";
			// 
			// label39
			// 
			this.label39.Location = new System.Drawing.Point(8, 20);
			this.label39.Name = "label39";
			this.label39.Size = new System.Drawing.Size(140, 16);
			this.label39.TabIndex = 2;
			this.label39.Text = "Part Number to Add to List";
			// 
			// txtAlt_Add
			// 
			this.txtAlt_Add.Location = new System.Drawing.Point(8, 36);
			this.txtAlt_Add.MaxLength = 50;
			this.txtAlt_Add.Name = "txtAlt_Add";
			this.txtAlt_Add.Size = new System.Drawing.Size(188, 21);
			this.txtAlt_Add.TabIndex = 0;
			this.txtAlt_Add.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAlt_Add_KeyPress);
			// 
			// cmdAlt_Add
			// 
			this.cmdAlt_Add.BackColor = System.Drawing.SystemColors.Control;
			this.cmdAlt_Add.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdAlt_Add.Location = new System.Drawing.Point(208, 36);
			this.cmdAlt_Add.Name = "cmdAlt_Add";
			this.cmdAlt_Add.Size = new System.Drawing.Size(80, 24);
			this.cmdAlt_Add.TabIndex = 1;
			this.cmdAlt_Add.Text = "Add";
			this.cmdAlt_Add.UseVisualStyleBackColor = false;
			this.cmdAlt_Add.Click += new System.EventHandler(this.cmdAlt_Add_Click);
			// 
			// groupBox4
			// 
			this.groupBox4.BackColor = System.Drawing.Color.NavajoWhite;
			this.groupBox4.Controls.Add(this.cmbQuickAlt_ViewPart);
			this.groupBox4.Controls.Add(this.txtQuickAlt_QtyOthers);
			this.groupBox4.Controls.Add(this.label33);
			this.groupBox4.Controls.Add(this.txtQuickAlt_QtyStk);
			this.groupBox4.Controls.Add(this.label34);
			this.groupBox4.Controls.Add(this.txtQuickAlt_Part);
			this.groupBox4.Controls.Add(this.label40);
			this.groupBox4.Controls.Add(this.label41);
			this.groupBox4.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox4.Location = new System.Drawing.Point(336, 124);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(300, 176);
			this.groupBox4.TabIndex = 2;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Summary Info";
			// 
			// cmbQuickAlt_ViewPart
			// 
			this.cmbQuickAlt_ViewPart.BackColor = System.Drawing.SystemColors.Control;
			this.cmbQuickAlt_ViewPart.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmbQuickAlt_ViewPart.Location = new System.Drawing.Point(8, 140);
			this.cmbQuickAlt_ViewPart.Name = "cmbQuickAlt_ViewPart";
			this.cmbQuickAlt_ViewPart.Size = new System.Drawing.Size(132, 24);
			this.cmbQuickAlt_ViewPart.TabIndex = 0;
			this.cmbQuickAlt_ViewPart.Text = "View This Part Number";
			this.cmbQuickAlt_ViewPart.UseVisualStyleBackColor = false;
			this.cmbQuickAlt_ViewPart.Click += new System.EventHandler(this.cmbQuickAlt_ViewPart_Click);
			// 
			// txtQuickAlt_QtyOthers
			// 
			this.txtQuickAlt_QtyOthers.Location = new System.Drawing.Point(148, 112);
			this.txtQuickAlt_QtyOthers.Name = "txtQuickAlt_QtyOthers";
			this.txtQuickAlt_QtyOthers.ReadOnly = true;
			this.txtQuickAlt_QtyOthers.Size = new System.Drawing.Size(128, 21);
			this.txtQuickAlt_QtyOthers.TabIndex = 8;
			this.txtQuickAlt_QtyOthers.TabStop = false;
			// 
			// label33
			// 
			this.label33.Location = new System.Drawing.Point(148, 96);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(128, 16);
			this.label33.TabIndex = 7;
			this.label33.Text = "Total Qty Other Owners";
			// 
			// txtQuickAlt_QtyStk
			// 
			this.txtQuickAlt_QtyStk.Location = new System.Drawing.Point(8, 112);
			this.txtQuickAlt_QtyStk.Name = "txtQuickAlt_QtyStk";
			this.txtQuickAlt_QtyStk.ReadOnly = true;
			this.txtQuickAlt_QtyStk.Size = new System.Drawing.Size(132, 21);
			this.txtQuickAlt_QtyStk.TabIndex = 6;
			this.txtQuickAlt_QtyStk.TabStop = false;
			// 
			// label34
			// 
			this.label34.Location = new System.Drawing.Point(8, 96);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(128, 16);
			this.label34.TabIndex = 5;
			this.label34.Text = "Qty STOCK";
			// 
			// txtQuickAlt_Part
			// 
			this.txtQuickAlt_Part.Location = new System.Drawing.Point(8, 72);
			this.txtQuickAlt_Part.Name = "txtQuickAlt_Part";
			this.txtQuickAlt_Part.ReadOnly = true;
			this.txtQuickAlt_Part.Size = new System.Drawing.Size(268, 21);
			this.txtQuickAlt_Part.TabIndex = 2;
			this.txtQuickAlt_Part.TabStop = false;
			// 
			// label40
			// 
			this.label40.Location = new System.Drawing.Point(8, 56);
			this.label40.Name = "label40";
			this.label40.Size = new System.Drawing.Size(128, 16);
			this.label40.TabIndex = 1;
			this.label40.Text = "Part Number";
			// 
			// label41
			// 
			this.label41.Location = new System.Drawing.Point(8, 20);
			this.label41.Name = "label41";
			this.label41.Size = new System.Drawing.Size(268, 32);
			this.label41.TabIndex = 0;
			this.label41.Text = "Double click on a part on the alternate part list to bring up a summary of the pa" +
				"rt.";
			// 
			// c1Flex_Alt
			// 
			this.c1Flex_Alt.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
			this.c1Flex_Alt.AllowEditing = false;
			this.c1Flex_Alt.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
			this.c1Flex_Alt.ColumnInfo = "10,0,0,0,0,90,Columns:";
			this.c1Flex_Alt.ExtendLastCol = true;
			this.c1Flex_Alt.Location = new System.Drawing.Point(8, 8);
			this.c1Flex_Alt.Name = "c1Flex_Alt";
			this.c1Flex_Alt.Rows.DefaultSize = 18;
			this.c1Flex_Alt.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.c1Flex_Alt.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			this.c1Flex_Alt.Size = new System.Drawing.Size(320, 292);
			this.c1Flex_Alt.StyleInfo = resources.GetString("c1Flex_Alt.StyleInfo");
			this.c1Flex_Alt.TabIndex = 0;
			this.c1Flex_Alt.DoubleClick += new System.EventHandler(this.c1Flex_Alt_DoubleClick);
			this.c1Flex_Alt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.c1Flex_Alt_KeyPress);
			// 
			// tbCustom
			// 
			this.tbCustom.Controls.Add(this.customFields2);
			this.tbCustom.Location = new System.Drawing.Point(4, 22);
			this.tbCustom.Name = "tbCustom";
			this.tbCustom.Size = new System.Drawing.Size(644, 306);
			this.tbCustom.TabIndex = 9;
			this.tbCustom.Text = "Custom";
			// 
			// customFields2
			// 
			this.customFields2.AutoScroll = true;
			this.customFields2.Cols = 4;
			this.customFields2.FieldWidth = 120;
			this.customFields2.IsDirty = false;
			this.customFields2.Location = new System.Drawing.Point(4, 4);
			this.customFields2.Name = "customFields2";
			this.customFields2.Size = new System.Drawing.Size(616, 300);
			this.customFields2.TabIndex = 0;
			// 
			// tbCores
			// 
			this.tbCores.Controls.Add(this.c1CoreQty);
			this.tbCores.Controls.Add(this.label10);
			this.tbCores.Controls.Add(this.label36);
			this.tbCores.Controls.Add(this.txtCoreNotes);
			this.tbCores.Controls.Add(this.c1CoreCharge);
			this.tbCores.Controls.Add(this.label19);
			this.tbCores.Controls.Add(this.chkHasCore);
			this.tbCores.Location = new System.Drawing.Point(4, 22);
			this.tbCores.Name = "tbCores";
			this.tbCores.Size = new System.Drawing.Size(644, 306);
			this.tbCores.TabIndex = 5;
			this.tbCores.Text = "Cores";
			// 
			// c1CoreQty
			// 
			this.c1CoreQty.Location = new System.Drawing.Point(524, 24);
			this.c1CoreQty.Name = "c1CoreQty";
			this.c1CoreQty.Size = new System.Drawing.Size(108, 20);
			this.c1CoreQty.TabIndex = 2;
			this.c1CoreQty.Tag = null;
			this.c1CoreQty.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1CoreQty.ValueChanged += new System.EventHandler(this.c1CoreQty_ValueChanged);
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(524, 8);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(104, 16);
			this.label10.TabIndex = 7;
			this.label10.Text = "# Cores in Stock";
			// 
			// label36
			// 
			this.label36.Location = new System.Drawing.Point(8, 48);
			this.label36.Name = "label36";
			this.label36.Size = new System.Drawing.Size(176, 16);
			this.label36.TabIndex = 5;
			this.label36.Text = "Core Information";
			// 
			// txtCoreNotes
			// 
			this.txtCoreNotes.Location = new System.Drawing.Point(8, 64);
			this.txtCoreNotes.Multiline = true;
			this.txtCoreNotes.Name = "txtCoreNotes";
			this.txtCoreNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtCoreNotes.Size = new System.Drawing.Size(624, 232);
			this.txtCoreNotes.TabIndex = 3;
			this.txtCoreNotes.TextChanged += new System.EventHandler(this.txtCoreNotes_TextChanged);
			// 
			// c1CoreCharge
			// 
			this.c1CoreCharge.FormatType = C1.Win.C1Input.FormatTypeEnum.FixedPoint;
			this.c1CoreCharge.Location = new System.Drawing.Point(8, 24);
			this.c1CoreCharge.Name = "c1CoreCharge";
			this.c1CoreCharge.Size = new System.Drawing.Size(108, 20);
			this.c1CoreCharge.TabIndex = 0;
			this.c1CoreCharge.Tag = null;
			this.c1CoreCharge.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1CoreCharge.ValueChanged += new System.EventHandler(this.c1CoreCharge_ValueChanged);
			// 
			// label19
			// 
			this.label19.Location = new System.Drawing.Point(8, 8);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(84, 16);
			this.label19.TabIndex = 2;
			this.label19.Text = "Core Charge";
			// 
			// chkHasCore
			// 
			this.chkHasCore.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkHasCore.Location = new System.Drawing.Point(124, 24);
			this.chkHasCore.Name = "chkHasCore";
			this.chkHasCore.Size = new System.Drawing.Size(136, 20);
			this.chkHasCore.TabIndex = 1;
			this.chkHasCore.Text = "Has Core Charge";
			this.chkHasCore.CheckedChanged += new System.EventHandler(this.chkHasCore_CheckedChanged);
			// 
			// tbSuperseded
			// 
			this.tbSuperseded.Controls.Add(this.groupBox3);
			this.tbSuperseded.Controls.Add(this.c1Flex_Superseded);
			this.tbSuperseded.Location = new System.Drawing.Point(4, 22);
			this.tbSuperseded.Name = "tbSuperseded";
			this.tbSuperseded.Size = new System.Drawing.Size(644, 306);
			this.tbSuperseded.TabIndex = 4;
			this.tbSuperseded.Text = "Superseding";
			// 
			// groupBox3
			// 
			this.groupBox3.BackColor = System.Drawing.SystemColors.Control;
			this.groupBox3.Controls.Add(this.cmdQuickSS_ViewPart);
			this.groupBox3.Controls.Add(this.txtQuickSS_QtyOthers);
			this.groupBox3.Controls.Add(this.label32);
			this.groupBox3.Controls.Add(this.txtQuickSS_QtyStock);
			this.groupBox3.Controls.Add(this.label31);
			this.groupBox3.Controls.Add(this.txtQuickSS_SS);
			this.groupBox3.Controls.Add(this.label30);
			this.groupBox3.Controls.Add(this.txtQuickSS_PartNum);
			this.groupBox3.Controls.Add(this.label18);
			this.groupBox3.Controls.Add(this.label16);
			this.groupBox3.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox3.Location = new System.Drawing.Point(336, 4);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(300, 296);
			this.groupBox3.TabIndex = 1;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Summary Info";
			// 
			// cmdQuickSS_ViewPart
			// 
			this.cmdQuickSS_ViewPart.BackColor = System.Drawing.SystemColors.Control;
			this.cmdQuickSS_ViewPart.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdQuickSS_ViewPart.Location = new System.Drawing.Point(8, 184);
			this.cmdQuickSS_ViewPart.Name = "cmdQuickSS_ViewPart";
			this.cmdQuickSS_ViewPart.Size = new System.Drawing.Size(132, 24);
			this.cmdQuickSS_ViewPart.TabIndex = 0;
			this.cmdQuickSS_ViewPart.Text = "View This Part Number";
			this.cmdQuickSS_ViewPart.UseVisualStyleBackColor = false;
			this.cmdQuickSS_ViewPart.Click += new System.EventHandler(this.cmdQuickSS_ViewPart_Click);
			// 
			// txtQuickSS_QtyOthers
			// 
			this.txtQuickSS_QtyOthers.Location = new System.Drawing.Point(144, 152);
			this.txtQuickSS_QtyOthers.Name = "txtQuickSS_QtyOthers";
			this.txtQuickSS_QtyOthers.ReadOnly = true;
			this.txtQuickSS_QtyOthers.Size = new System.Drawing.Size(144, 21);
			this.txtQuickSS_QtyOthers.TabIndex = 8;
			this.txtQuickSS_QtyOthers.TabStop = false;
			// 
			// label32
			// 
			this.label32.Location = new System.Drawing.Point(144, 136);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(128, 16);
			this.label32.TabIndex = 7;
			this.label32.Text = "Total Qty Other Owners";
			// 
			// txtQuickSS_QtyStock
			// 
			this.txtQuickSS_QtyStock.Location = new System.Drawing.Point(8, 152);
			this.txtQuickSS_QtyStock.Name = "txtQuickSS_QtyStock";
			this.txtQuickSS_QtyStock.ReadOnly = true;
			this.txtQuickSS_QtyStock.Size = new System.Drawing.Size(132, 21);
			this.txtQuickSS_QtyStock.TabIndex = 6;
			this.txtQuickSS_QtyStock.TabStop = false;
			// 
			// label31
			// 
			this.label31.Location = new System.Drawing.Point(8, 136);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(128, 16);
			this.label31.TabIndex = 5;
			this.label31.Text = "Qty STOCK";
			// 
			// txtQuickSS_SS
			// 
			this.txtQuickSS_SS.Location = new System.Drawing.Point(8, 112);
			this.txtQuickSS_SS.Name = "txtQuickSS_SS";
			this.txtQuickSS_SS.ReadOnly = true;
			this.txtQuickSS_SS.Size = new System.Drawing.Size(280, 21);
			this.txtQuickSS_SS.TabIndex = 4;
			this.txtQuickSS_SS.TabStop = false;
			// 
			// label30
			// 
			this.label30.Location = new System.Drawing.Point(8, 96);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(128, 16);
			this.label30.TabIndex = 3;
			this.label30.Text = "Superseding Number";
			// 
			// txtQuickSS_PartNum
			// 
			this.txtQuickSS_PartNum.Location = new System.Drawing.Point(8, 72);
			this.txtQuickSS_PartNum.Name = "txtQuickSS_PartNum";
			this.txtQuickSS_PartNum.ReadOnly = true;
			this.txtQuickSS_PartNum.Size = new System.Drawing.Size(280, 21);
			this.txtQuickSS_PartNum.TabIndex = 2;
			this.txtQuickSS_PartNum.TabStop = false;
			// 
			// label18
			// 
			this.label18.Location = new System.Drawing.Point(8, 56);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(128, 16);
			this.label18.TabIndex = 1;
			this.label18.Text = "Part Number";
			// 
			// label16
			// 
			this.label16.Location = new System.Drawing.Point(8, 20);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(268, 32);
			this.label16.TabIndex = 0;
			this.label16.Text = "Double click on a part on the superseding list to bring up a summary of the part." +
				"";
			// 
			// c1Flex_Superseded
			// 
			this.c1Flex_Superseded.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
			this.c1Flex_Superseded.AllowEditing = false;
			this.c1Flex_Superseded.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
			this.c1Flex_Superseded.ColumnInfo = "10,0,0,0,0,90,Columns:";
			this.c1Flex_Superseded.ExtendLastCol = true;
			this.c1Flex_Superseded.Location = new System.Drawing.Point(8, 8);
			this.c1Flex_Superseded.Name = "c1Flex_Superseded";
			this.c1Flex_Superseded.Rows.DefaultSize = 18;
			this.c1Flex_Superseded.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.c1Flex_Superseded.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			this.c1Flex_Superseded.Size = new System.Drawing.Size(320, 288);
			this.c1Flex_Superseded.StyleInfo = resources.GetString("c1Flex_Superseded.StyleInfo");
			this.c1Flex_Superseded.TabIndex = 0;
			this.c1Flex_Superseded.DoubleClick += new System.EventHandler(this.c1Flex_Superseded_DoubleClick);
			this.c1Flex_Superseded.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.c1Flex_Superseded_KeyPress);
			// 
			// tbInUse
			// 
			this.tbInUse.Controls.Add(this.lblUsage2);
			this.tbInUse.Controls.Add(this.txtUsage2);
			this.tbInUse.Controls.Add(this.c1Flex_Usage);
			this.tbInUse.Location = new System.Drawing.Point(4, 22);
			this.tbInUse.Name = "tbInUse";
			this.tbInUse.Size = new System.Drawing.Size(644, 306);
			this.tbInUse.TabIndex = 6;
			this.tbInUse.Text = "Usage";
			// 
			// lblUsage2
			// 
			this.lblUsage2.BackColor = System.Drawing.Color.Transparent;
			this.lblUsage2.ForeColor = System.Drawing.Color.Red;
			this.lblUsage2.Location = new System.Drawing.Point(8, 276);
			this.lblUsage2.Name = "lblUsage2";
			this.lblUsage2.Size = new System.Drawing.Size(72, 20);
			this.lblUsage2.TabIndex = 50;
			this.lblUsage2.Text = "Total Usage";
			this.lblUsage2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblUsage2.Click += new System.EventHandler(this.lblUsage2_Click);
			// 
			// txtUsage2
			// 
			this.txtUsage2.Location = new System.Drawing.Point(80, 276);
			this.txtUsage2.Name = "txtUsage2";
			this.txtUsage2.ReadOnly = true;
			this.txtUsage2.Size = new System.Drawing.Size(76, 21);
			this.txtUsage2.TabIndex = 51;
			this.txtUsage2.TabStop = false;
			// 
			// c1Flex_Usage
			// 
			this.c1Flex_Usage.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
			this.c1Flex_Usage.AllowEditing = false;
			this.c1Flex_Usage.ColumnInfo = "10,0,0,0,0,90,Columns:";
			this.c1Flex_Usage.ExtendLastCol = true;
			this.c1Flex_Usage.Location = new System.Drawing.Point(8, 8);
			this.c1Flex_Usage.Name = "c1Flex_Usage";
			this.c1Flex_Usage.Rows.DefaultSize = 18;
			this.c1Flex_Usage.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			this.c1Flex_Usage.Size = new System.Drawing.Size(628, 260);
			this.c1Flex_Usage.StyleInfo = resources.GetString("c1Flex_Usage.StyleInfo");
			this.c1Flex_Usage.TabIndex = 1;
			this.c1Flex_Usage.DoubleClick += new System.EventHandler(this.c1Flex_Usage_DoubleClick);
			// 
			// tbHistory
			// 
			this.tbHistory.Controls.Add(this.lblQtyHistory);
			this.tbHistory.Controls.Add(this.c1Flex_History);
			this.tbHistory.Location = new System.Drawing.Point(4, 22);
			this.tbHistory.Name = "tbHistory";
			this.tbHistory.Size = new System.Drawing.Size(644, 306);
			this.tbHistory.TabIndex = 7;
			this.tbHistory.Text = "History";
			// 
			// lblQtyHistory
			// 
			this.lblQtyHistory.BackColor = System.Drawing.Color.Transparent;
			this.lblQtyHistory.ForeColor = System.Drawing.Color.Red;
			this.lblQtyHistory.Location = new System.Drawing.Point(5, 280);
			this.lblQtyHistory.Name = "lblQtyHistory";
			this.lblQtyHistory.Size = new System.Drawing.Size(72, 20);
			this.lblQtyHistory.TabIndex = 51;
			this.lblQtyHistory.Text = "Qty History";
			this.lblQtyHistory.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblQtyHistory.Click += new System.EventHandler(this.lblQtyHistory_Click);
			// 
			// c1Flex_History
			// 
			this.c1Flex_History.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
			this.c1Flex_History.AllowEditing = false;
			this.c1Flex_History.ColumnInfo = "10,0,0,0,0,90,Columns:";
			this.c1Flex_History.ExtendLastCol = true;
			this.c1Flex_History.Location = new System.Drawing.Point(8, 8);
			this.c1Flex_History.Name = "c1Flex_History";
			this.c1Flex_History.Rows.DefaultSize = 18;
			this.c1Flex_History.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			this.c1Flex_History.Size = new System.Drawing.Size(628, 269);
			this.c1Flex_History.StyleInfo = resources.GetString("c1Flex_History.StyleInfo");
			this.c1Flex_History.TabIndex = 0;
			this.c1Flex_History.DoubleClick += new System.EventHandler(this.c1Flex_History_DoubleClick);
			this.c1Flex_History.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.c1Flex_History_KeyPress);
			// 
			// tbPhotos
			// 
			this.tbPhotos.Controls.Add(this.c1ToolBar2);
			this.tbPhotos.Controls.Add(this.c1List_Photos);
			this.tbPhotos.Location = new System.Drawing.Point(4, 22);
			this.tbPhotos.Name = "tbPhotos";
			this.tbPhotos.Size = new System.Drawing.Size(644, 306);
			this.tbPhotos.TabIndex = 11;
			this.tbPhotos.Text = "Photos";
			// 
			// c1ToolBar2
			// 
			this.c1ToolBar2.AccessibleName = "Tool Bar";
			this.c1ToolBar2.Border.Style = C1.Win.C1Command.BorderStyleEnum.Flat;
			this.c1ToolBar2.CommandHolder = null;
			this.c1ToolBar2.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
																							this.c1CommandLink40});
			this.c1ToolBar2.Location = new System.Drawing.Point(8, 8);
			this.c1ToolBar2.Movable = false;
			this.c1ToolBar2.Name = "c1ToolBar2";
			this.c1ToolBar2.Size = new System.Drawing.Size(65, 28);
			this.c1ToolBar2.Text = "c1ToolBar2";
			this.c1ToolBar2.VisualStyle = C1.Win.C1Command.VisualStyle.Office2007Blue;
			this.c1ToolBar2.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2007Blue;
			// 
			// c1CommandLink40
			// 
			this.c1CommandLink40.ButtonLook = C1.Win.C1Command.ButtonLookFlags.Text;
			this.c1CommandLink40.Command = this.c1AddPhoto;
			// 
			// c1AddPhoto
			// 
			this.c1AddPhoto.Name = "c1AddPhoto";
			this.c1AddPhoto.Text = "Add Photo";
			this.c1AddPhoto.Click += new C1.Win.C1Command.ClickEventHandler(this.c1AddPhoto_Click);
			// 
			// c1List_Photos
			// 
			this.c1List_Photos.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
			this.c1List_Photos.AllowEditing = false;
			this.c1List_Photos.AutoResize = false;
			this.c1List_Photos.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
			this.c1List_Photos.AutoSearchDelay = 2;
			this.c1List_Photos.ColumnInfo = "4,0,0,0,0,90,Columns:";
			this.c1List_Photos.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
			this.c1List_Photos.ExtendLastCol = true;
			this.c1List_Photos.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Raised;
			this.c1List_Photos.Location = new System.Drawing.Point(8, 48);
			this.c1List_Photos.Name = "c1List_Photos";
			this.c1List_Photos.Rows.Count = 5;
			this.c1List_Photos.Rows.DefaultSize = 18;
			this.c1List_Photos.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.c1List_Photos.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			this.c1List_Photos.ShowButtons = C1.Win.C1FlexGrid.ShowButtonsEnum.WhenEditing;
			this.c1List_Photos.ShowCursor = true;
			this.c1List_Photos.Size = new System.Drawing.Size(628, 248);
			this.c1List_Photos.StyleInfo = resources.GetString("c1List_Photos.StyleInfo");
			this.c1List_Photos.TabIndex = 10;
			this.c1List_Photos.DoubleClick += new System.EventHandler(this.c1List_Photos_DoubleClick);
			this.c1List_Photos.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.c1List_Photos_KeyPress);
			// 
			// tbFiles
			// 
			this.tbFiles.Controls.Add(this.c1ToolBar3);
			this.tbFiles.Controls.Add(this.c1List_Files);
			this.tbFiles.Location = new System.Drawing.Point(4, 22);
			this.tbFiles.Name = "tbFiles";
			this.tbFiles.Size = new System.Drawing.Size(644, 306);
			this.tbFiles.TabIndex = 12;
			this.tbFiles.Text = "Files";
			// 
			// c1ToolBar3
			// 
			this.c1ToolBar3.AccessibleName = "Tool Bar";
			this.c1ToolBar3.Border.Style = C1.Win.C1Command.BorderStyleEnum.Flat;
			this.c1ToolBar3.CommandHolder = null;
			this.c1ToolBar3.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
																							this.c1CommandLink42});
			this.c1ToolBar3.Location = new System.Drawing.Point(8, 8);
			this.c1ToolBar3.Movable = false;
			this.c1ToolBar3.Name = "c1ToolBar3";
			this.c1ToolBar3.Size = new System.Drawing.Size(54, 28);
			this.c1ToolBar3.Text = "c1ToolBar3";
			this.c1ToolBar3.VisualStyle = C1.Win.C1Command.VisualStyle.Office2007Blue;
			this.c1ToolBar3.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2007Blue;
			// 
			// c1CommandLink42
			// 
			this.c1CommandLink42.ButtonLook = C1.Win.C1Command.ButtonLookFlags.Text;
			this.c1CommandLink42.Command = this.c1AddFile;
			// 
			// c1AddFile
			// 
			this.c1AddFile.Name = "c1AddFile";
			this.c1AddFile.Text = "Add File";
			this.c1AddFile.Click += new C1.Win.C1Command.ClickEventHandler(this.c1AddFile_Click);
			// 
			// c1List_Files
			// 
			this.c1List_Files.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
			this.c1List_Files.AllowEditing = false;
			this.c1List_Files.AutoResize = false;
			this.c1List_Files.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
			this.c1List_Files.AutoSearchDelay = 2;
			this.c1List_Files.ColumnInfo = "4,0,0,0,0,90,Columns:";
			this.c1List_Files.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
			this.c1List_Files.ExtendLastCol = true;
			this.c1List_Files.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Raised;
			this.c1List_Files.Location = new System.Drawing.Point(8, 48);
			this.c1List_Files.Name = "c1List_Files";
			this.c1List_Files.Rows.Count = 5;
			this.c1List_Files.Rows.DefaultSize = 18;
			this.c1List_Files.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.c1List_Files.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			this.c1List_Files.ShowButtons = C1.Win.C1FlexGrid.ShowButtonsEnum.WhenEditing;
			this.c1List_Files.ShowCursor = true;
			this.c1List_Files.Size = new System.Drawing.Size(628, 248);
			this.c1List_Files.StyleInfo = resources.GetString("c1List_Files.StyleInfo");
			this.c1List_Files.TabIndex = 12;
			this.c1List_Files.DoubleClick += new System.EventHandler(this.c1List_Files_DoubleClick);
			this.c1List_Files.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.c1List_Files_KeyPress);
			// 
			// tbNotes
			// 
			this.tbNotes.BackColor = System.Drawing.Color.DarkSeaGreen;
			this.tbNotes.Controls.Add(this.txtAlertNotes);
			this.tbNotes.Controls.Add(this.label49);
			this.tbNotes.Controls.Add(this.txtHazardousNotes);
			this.tbNotes.Controls.Add(this.label38);
			this.tbNotes.Controls.Add(this.txtNotes);
			this.tbNotes.Controls.Add(this.label37);
			this.tbNotes.Location = new System.Drawing.Point(4, 22);
			this.tbNotes.Name = "tbNotes";
			this.tbNotes.Size = new System.Drawing.Size(644, 306);
			this.tbNotes.TabIndex = 8;
			this.tbNotes.Text = "Notes";
			// 
			// txtAlertNotes
			// 
			this.txtAlertNotes.Location = new System.Drawing.Point(320, 168);
			this.txtAlertNotes.MaxLength = 32767;
			this.txtAlertNotes.Name = "txtAlertNotes";
			this.txtAlertNotes.ReadOnly = false;
			this.txtAlertNotes.SelectedText = "";
			this.txtAlertNotes.SelectionLength = 0;
			this.txtAlertNotes.SelectionStart = 0;
			this.txtAlertNotes.Size = new System.Drawing.Size(312, 124);
			this.txtAlertNotes.TabIndex = 2;
			this.txtAlertNotes.TextChanged += new System.EventHandler(this.txtAlertNotes_TextChanged);
			// 
			// label49
			// 
			this.label49.Location = new System.Drawing.Point(324, 152);
			this.label49.Name = "label49";
			this.label49.Size = new System.Drawing.Size(100, 16);
			this.label49.TabIndex = 8;
			this.label49.Text = "Alert Notes";
			// 
			// txtHazardousNotes
			// 
			this.txtHazardousNotes.Location = new System.Drawing.Point(8, 168);
			this.txtHazardousNotes.MaxLength = 32767;
			this.txtHazardousNotes.Name = "txtHazardousNotes";
			this.txtHazardousNotes.ReadOnly = false;
			this.txtHazardousNotes.SelectedText = "";
			this.txtHazardousNotes.SelectionLength = 0;
			this.txtHazardousNotes.SelectionStart = 0;
			this.txtHazardousNotes.Size = new System.Drawing.Size(306, 124);
			this.txtHazardousNotes.TabIndex = 1;
			this.txtHazardousNotes.TextChanged += new System.EventHandler(this.txtHazardousNotes_TextChanged);
			// 
			// label38
			// 
			this.label38.Location = new System.Drawing.Point(8, 152);
			this.label38.Name = "label38";
			this.label38.Size = new System.Drawing.Size(100, 16);
			this.label38.TabIndex = 6;
			this.label38.Text = "Hazardous Notes";
			// 
			// txtNotes
			// 
			this.txtNotes.Location = new System.Drawing.Point(8, 24);
			this.txtNotes.MaxLength = 32767;
			this.txtNotes.Name = "txtNotes";
			this.txtNotes.ReadOnly = false;
			this.txtNotes.SelectedText = "";
			this.txtNotes.SelectionLength = 0;
			this.txtNotes.SelectionStart = 0;
			this.txtNotes.Size = new System.Drawing.Size(624, 120);
			this.txtNotes.TabIndex = 0;
			this.txtNotes.TextChanged += new System.EventHandler(this.txtNotes_TextChanged);
			// 
			// label37
			// 
			this.label37.Location = new System.Drawing.Point(8, 8);
			this.label37.Name = "label37";
			this.label37.Size = new System.Drawing.Size(100, 16);
			this.label37.TabIndex = 0;
			this.label37.Text = "General Notes";
			// 
			// statusBar1
			// 
			this.statusBar1.Location = new System.Drawing.Point(0, 482);
			this.statusBar1.Name = "statusBar1";
			this.statusBar1.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
																						  this.status_isDirty,
																						  this.status_Progress});
			this.statusBar1.ShowPanels = true;
			this.statusBar1.Size = new System.Drawing.Size(678, 22);
			this.statusBar1.SizingGrip = false;
			this.statusBar1.TabIndex = 59;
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
			this.status_Progress.Width = 508;
			// 
			// c1CommandHolder1
			// 
			this.c1CommandHolder1.Commands.Add(this.c1MoveFirst);
			this.c1CommandHolder1.Commands.Add(this.c1New);
			this.c1CommandHolder1.Commands.Add(this.c1Undo);
			this.c1CommandHolder1.Commands.Add(this.c1Records);
			this.c1CommandHolder1.Commands.Add(this.c1MovePrevious);
			this.c1CommandHolder1.Commands.Add(this.c1MoveNext);
			this.c1CommandHolder1.Commands.Add(this.c1MoveLast);
			this.c1CommandHolder1.Commands.Add(this.c1List);
			this.c1CommandHolder1.Commands.Add(this.c1Delete);
			this.c1CommandHolder1.Commands.Add(this.Preview);
			this.c1CommandHolder1.Commands.Add(this.c1Print);
			this.c1CommandHolder1.Commands.Add(this.c1Command1);
			this.c1CommandHolder1.Commands.Add(this.c1CommandMenu1);
			this.c1CommandHolder1.Commands.Add(this.c1Copy);
			this.c1CommandHolder1.Commands.Add(this.c1Cut);
			this.c1CommandHolder1.Commands.Add(this.c1Paste);
			this.c1CommandHolder1.Commands.Add(this.c1SelectAll);
			this.c1CommandHolder1.Commands.Add(this.c1ContextMenu1);
			this.c1CommandHolder1.Commands.Add(this.c1Supplier);
			this.c1CommandHolder1.Commands.Add(this.c1MParts);
			this.c1CommandHolder1.Commands.Add(this.c1AddStock);
			this.c1CommandHolder1.Commands.Add(this.c1StockAdjust);
			this.c1CommandHolder1.Commands.Add(this.c1Rotables);
			this.c1CommandHolder1.Commands.Add(this.c1File);
			this.c1CommandHolder1.Commands.Add(this.c1AllPartsNeeded);
			this.c1CommandHolder1.Commands.Add(this.c1BatchUpdate);
			this.c1CommandHolder1.Commands.Add(this.c1Command2);
			this.c1CommandHolder1.Commands.Add(this.c1RequestedStock);
			this.c1CommandHolder1.Commands.Add(this.c1Transfer);
			this.c1CommandHolder1.Commands.Add(this.c1UpdateIndivPricing);
			this.c1CommandHolder1.Commands.Add(this.c1UpdatePricesObbero);
			this.c1CommandHolder1.Commands.Add(this.c1AddPhoto);
			this.c1CommandHolder1.Commands.Add(this.c1AddFile);
			this.c1CommandHolder1.Commands.Add(this.c1ListInspect);
			this.c1CommandHolder1.Commands.Add(this.c1Export);
			this.c1CommandHolder1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.c1CommandHolder1.Owner = this;
			// 
			// c1Undo
			// 
			this.c1Undo.Enabled = false;
			this.c1Undo.Icon = ((System.Drawing.Icon)(resources.GetObject("c1Undo.Icon")));
			this.c1Undo.Name = "c1Undo";
			this.c1Undo.Text = "Undo All";
			this.c1Undo.Click += new C1.Win.C1Command.ClickEventHandler(this.c1Undo_Click);
			// 
			// c1Records
			// 
			this.c1Records.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
																						  this.c1CommandLink17,
																						  this.c1CommandLink18,
																						  this.c1CommandLink19,
																						  this.c1CommandLink20,
																						  this.c1CommandLink12,
																						  this.c1CommandLink13,
																						  this.c1CommandLink21});
			this.c1Records.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
			this.c1Records.Name = "c1Records";
			this.c1Records.Text = "Records";
			this.c1Records.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2007Black;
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
			// c1CommandLink19
			// 
			this.c1CommandLink19.Command = this.c1MoveNext;
			this.c1CommandLink19.Text = "Go to Next Record";
			// 
			// c1CommandLink20
			// 
			this.c1CommandLink20.Command = this.c1MoveLast;
			this.c1CommandLink20.Text = "Go to Last Record";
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
			// c1CommandLink21
			// 
			this.c1CommandLink21.Command = this.c1List;
			this.c1CommandLink21.Delimiter = true;
			this.c1CommandLink21.Text = "List View";
			// 
			// c1Command1
			// 
			this.c1Command1.Name = "c1Command1";
			this.c1Command1.Text = "New Command";
			// 
			// c1CommandMenu1
			// 
			this.c1CommandMenu1.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
																								this.c1CommandLink24,
																								this.c1CommandLink4,
																								this.c1CommandLink3,
																								this.c1CommandLink5,
																								this.c1CommandLink11});
			this.c1CommandMenu1.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
			this.c1CommandMenu1.Name = "c1CommandMenu1";
			this.c1CommandMenu1.Text = "Edit";
			this.c1CommandMenu1.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2007Black;
			// 
			// c1CommandLink24
			// 
			this.c1CommandLink24.Command = this.c1Undo;
			this.c1CommandLink24.Text = "Undo All";
			// 
			// c1CommandLink4
			// 
			this.c1CommandLink4.Command = this.c1Cut;
			this.c1CommandLink4.Delimiter = true;
			this.c1CommandLink4.Text = "Cut";
			// 
			// c1Cut
			// 
			this.c1Cut.Icon = ((System.Drawing.Icon)(resources.GetObject("c1Cut.Icon")));
			this.c1Cut.Name = "c1Cut";
			this.c1Cut.Shortcut = System.Windows.Forms.Shortcut.CtrlX;
			this.c1Cut.Text = "Cut";
			this.c1Cut.Click += new C1.Win.C1Command.ClickEventHandler(this.c1Cut_Click);
			// 
			// c1CommandLink3
			// 
			this.c1CommandLink3.Command = this.c1Copy;
			this.c1CommandLink3.Text = "Copy";
			// 
			// c1Copy
			// 
			this.c1Copy.Icon = ((System.Drawing.Icon)(resources.GetObject("c1Copy.Icon")));
			this.c1Copy.Name = "c1Copy";
			this.c1Copy.Shortcut = System.Windows.Forms.Shortcut.CtrlC;
			this.c1Copy.Text = "Copy";
			this.c1Copy.Click += new C1.Win.C1Command.ClickEventHandler(this.c1Copy_Click);
			// 
			// c1CommandLink5
			// 
			this.c1CommandLink5.Command = this.c1Paste;
			this.c1CommandLink5.Text = "Paste";
			// 
			// c1Paste
			// 
			this.c1Paste.Icon = ((System.Drawing.Icon)(resources.GetObject("c1Paste.Icon")));
			this.c1Paste.Name = "c1Paste";
			this.c1Paste.Shortcut = System.Windows.Forms.Shortcut.CtrlV;
			this.c1Paste.Text = "Paste";
			this.c1Paste.Click += new C1.Win.C1Command.ClickEventHandler(this.c1Paste_Click);
			// 
			// c1CommandLink11
			// 
			this.c1CommandLink11.Command = this.c1SelectAll;
			this.c1CommandLink11.Delimiter = true;
			this.c1CommandLink11.Text = "Select All";
			// 
			// c1SelectAll
			// 
			this.c1SelectAll.Name = "c1SelectAll";
			this.c1SelectAll.Shortcut = System.Windows.Forms.Shortcut.CtrlA;
			this.c1SelectAll.Text = "Select All";
			this.c1SelectAll.Click += new C1.Win.C1Command.ClickEventHandler(this.c1SelectAll_Click);
			// 
			// c1ContextMenu1
			// 
			this.c1ContextMenu1.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
																								this.c1CommandLink25,
																								this.c1CommandLink26,
																								this.c1CommandLink22});
			this.c1ContextMenu1.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
			this.c1ContextMenu1.Name = "c1ContextMenu1";
			this.c1ContextMenu1.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2007Black;
			// 
			// c1CommandLink25
			// 
			this.c1CommandLink25.Command = this.c1Cut;
			this.c1CommandLink25.Text = "Cut";
			// 
			// c1CommandLink26
			// 
			this.c1CommandLink26.Command = this.c1Copy;
			this.c1CommandLink26.Text = "Copy";
			// 
			// c1CommandLink22
			// 
			this.c1CommandLink22.Command = this.c1Paste;
			this.c1CommandLink22.Text = "Paste";
			// 
			// c1MParts
			// 
			this.c1MParts.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
																						 this.c1CommandLink28,
																						 this.c1CommandLink23,
																						 this.c1CommandLink43,
																						 this.c1CommandLink35,
																						 this.c1CommandLink38,
																						 this.c1CommandLink39,
																						 this.c1CommandLink29,
																						 this.c1CommandLink30,
																						 this.c1CommandLink32,
																						 this.c1CommandLink36,
																						 this.c1CommandLink37,
																						 this.c1CommandLink44});
			this.c1MParts.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
			this.c1MParts.HideNonRecentLinks = false;
			this.c1MParts.Name = "c1MParts";
			this.c1MParts.Text = "Master Parts";
			this.c1MParts.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2007Black;
			// 
			// c1CommandLink28
			// 
			this.c1CommandLink28.Command = this.c1AddStock;
			this.c1CommandLink28.Text = "&Add Stock";
			// 
			// c1AddStock
			// 
			this.c1AddStock.Name = "c1AddStock";
			this.c1AddStock.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftA;
			this.c1AddStock.Text = "Add Stock";
			this.c1AddStock.Click += new C1.Win.C1Command.ClickEventHandler(this.c1AddStock_Click);
			// 
			// c1CommandLink23
			// 
			this.c1CommandLink23.Command = this.c1StockAdjust;
			this.c1CommandLink23.SortOrder = 1;
			// 
			// c1StockAdjust
			// 
			this.c1StockAdjust.Name = "c1StockAdjust";
			this.c1StockAdjust.Text = "Stock Adjustment";
			this.c1StockAdjust.Click += new C1.Win.C1Command.ClickEventHandler(this.c1StockAdjust_Click);
			// 
			// c1CommandLink43
			// 
			this.c1CommandLink43.Command = this.c1ListInspect;
			this.c1CommandLink43.SortOrder = 2;
			// 
			// c1ListInspect
			// 
			this.c1ListInspect.Name = "c1ListInspect";
			this.c1ListInspect.Text = "List By Inspection Info";
			this.c1ListInspect.Click += new C1.Win.C1Command.ClickEventHandler(this.c1ListInspect_Click);
			// 
			// c1CommandLink35
			// 
			this.c1CommandLink35.Command = this.c1BatchUpdate;
			this.c1CommandLink35.Delimiter = true;
			this.c1CommandLink35.SortOrder = 3;
			// 
			// c1BatchUpdate
			// 
			this.c1BatchUpdate.Name = "c1BatchUpdate";
			this.c1BatchUpdate.Text = "Batch Pricing Update";
			this.c1BatchUpdate.Click += new C1.Win.C1Command.ClickEventHandler(this.c1BatchUpdate_Click);
			// 
			// c1CommandLink38
			// 
			this.c1CommandLink38.Command = this.c1UpdateIndivPricing;
			this.c1CommandLink38.SortOrder = 4;
			// 
			// c1UpdateIndivPricing
			// 
			this.c1UpdateIndivPricing.Name = "c1UpdateIndivPricing";
			this.c1UpdateIndivPricing.Text = "Update Individual Retails Records";
			this.c1UpdateIndivPricing.Click += new C1.Win.C1Command.ClickEventHandler(this.c1UpdateIndivPricing_Click);
			// 
			// c1CommandLink39
			// 
			this.c1CommandLink39.Command = this.c1UpdatePricesObbero;
			this.c1CommandLink39.SortOrder = 5;
			// 
			// c1UpdatePricesObbero
			// 
			this.c1UpdatePricesObbero.Name = "c1UpdatePricesObbero";
			this.c1UpdatePricesObbero.Text = "Update Prices with Obbero Info";
			this.c1UpdatePricesObbero.Visible = false;
			this.c1UpdatePricesObbero.Click += new C1.Win.C1Command.ClickEventHandler(this.c1UpdatePricesObbero_Click);
			// 
			// c1CommandLink29
			// 
			this.c1CommandLink29.Command = this.c1Supplier;
			this.c1CommandLink29.Delimiter = true;
			this.c1CommandLink29.SortOrder = 6;
			// 
			// c1CommandLink30
			// 
			this.c1CommandLink30.Command = this.c1Rotables;
			this.c1CommandLink30.SortOrder = 7;
			// 
			// c1Rotables
			// 
			this.c1Rotables.Name = "c1Rotables";
			this.c1Rotables.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftR;
			this.c1Rotables.Text = "Rotables";
			this.c1Rotables.Click += new C1.Win.C1Command.ClickEventHandler(this.c1Rotables_Click);
			// 
			// c1CommandLink32
			// 
			this.c1CommandLink32.Command = this.c1AllPartsNeeded;
			this.c1CommandLink32.Delimiter = true;
			this.c1CommandLink32.SortOrder = 8;
			// 
			// c1AllPartsNeeded
			// 
			this.c1AllPartsNeeded.Name = "c1AllPartsNeeded";
			this.c1AllPartsNeeded.Text = "All Parts Needed - W/O, R/O";
			this.c1AllPartsNeeded.Click += new C1.Win.C1Command.ClickEventHandler(this.c1AllPartsNeeded_Click);
			// 
			// c1CommandLink36
			// 
			this.c1CommandLink36.Command = this.c1RequestedStock;
			this.c1CommandLink36.SortOrder = 9;
			// 
			// c1RequestedStock
			// 
			this.c1RequestedStock.Name = "c1RequestedStock";
			this.c1RequestedStock.Text = "Requested Parts for Stock";
			this.c1RequestedStock.Click += new C1.Win.C1Command.ClickEventHandler(this.c1RequestedStock_Click);
			// 
			// c1CommandLink37
			// 
			this.c1CommandLink37.Command = this.c1Transfer;
			this.c1CommandLink37.Delimiter = true;
			this.c1CommandLink37.SortOrder = 10;
			// 
			// c1Transfer
			// 
			this.c1Transfer.Name = "c1Transfer";
			this.c1Transfer.Text = "Transfer Inventory";
			this.c1Transfer.Click += new C1.Win.C1Command.ClickEventHandler(this.c1Transfer_Click);
			// 
			// c1File
			// 
			this.c1File.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
																					   this.c1CommandLink33,
																					   this.c1CommandLink34});
			this.c1File.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
			this.c1File.Name = "c1File";
			this.c1File.Text = "File";
			this.c1File.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2007Black;
			// 
			// c1CommandLink33
			// 
			this.c1CommandLink33.Command = this.Preview;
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
			// c1Command2
			// 
			this.c1Command2.Name = "c1Command2";
			// 
			// c1MainMenu1
			// 
			this.c1MainMenu1.AccessibleName = "Menu Bar";
			this.c1MainMenu1.CommandHolder = null;
			this.c1MainMenu1.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
																							 this.c1CommandLink31,
																							 this.c1CommandLink1,
																							 this.c1CL_Records,
																							 this.c1CommandLink27});
			this.c1MainMenu1.Dock = System.Windows.Forms.DockStyle.Top;
			this.c1MainMenu1.Location = new System.Drawing.Point(0, 0);
			this.c1MainMenu1.Name = "c1MainMenu1";
			this.c1MainMenu1.Size = new System.Drawing.Size(678, 21);
			this.c1MainMenu1.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2007Black;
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
			// c1CommandLink27
			// 
			this.c1CommandLink27.Command = this.c1MParts;
			this.c1CommandLink27.MergeOrder = 57;
			// 
			// txtManufPartNum
			// 
			this.txtManufPartNum.Location = new System.Drawing.Point(472, 104);
			this.txtManufPartNum.MaxLength = 50;
			this.txtManufPartNum.Name = "txtManufPartNum";
			this.txtManufPartNum.Size = new System.Drawing.Size(192, 21);
			this.txtManufPartNum.TabIndex = 4;
			this.txtManufPartNum.TextChanged += new System.EventHandler(this.txtManufPartNum_TextChanged);
			// 
			// lblManufPartNum
			// 
			this.lblManufPartNum.BackColor = System.Drawing.Color.Transparent;
			this.lblManufPartNum.Location = new System.Drawing.Point(472, 88);
			this.lblManufPartNum.Name = "lblManufPartNum";
			this.lblManufPartNum.Size = new System.Drawing.Size(152, 16);
			this.lblManufPartNum.TabIndex = 62;
			this.lblManufPartNum.Text = "Manufacturer Part Number";
			// 
			// c1CommandLink41
			// 
			this.c1CommandLink41.ButtonLook = C1.Win.C1Command.ButtonLookFlags.Text;
			// 
			// c1CommandLink44
			// 
			this.c1CommandLink44.Command = this.c1Export;
			this.c1CommandLink44.Delimiter = true;
			this.c1CommandLink44.SortOrder = 11;
			// 
			// c1Export
			// 
			this.c1Export.Name = "c1Export";
			this.c1Export.Text = "Export W/O, R/O, OTC History";
			this.c1Export.Click += new C1.Win.C1Command.ClickEventHandler(this.c1Export_Click);
			// 
			// MasterParts
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(678, 504);
			this.Controls.Add(this.txtManufPartNum);
			this.Controls.Add(this.txtDescription);
			this.Controls.Add(this.txtPartNumber);
			this.Controls.Add(this.lblManufPartNum);
			this.Controls.Add(this.statusBar1);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.cmbPartClass);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.lblGoto);
			this.Controls.Add(this.cmbGoto);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.c1ToolBar1);
			this.Controls.Add(this.c1MainMenu1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "MasterParts";
			this.ShowInTaskbar = false;
			this.Text = "Master Parts";
			this.Load += new System.EventHandler(this.MasterParts_Load);
			this.Closed += new System.EventHandler(this.MasterParts_Closed);
			this.Activated += new System.EventHandler(this.MasterParts_Activated);
			this.Enter += new System.EventHandler(this.MasterParts_Enter);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.MasterParts_Closing);
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MasterParts_KeyPress);
			this.tabControl1.ResumeLayout(false);
			this.tbStock.ResumeLayout(false);
			this.tbStock.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1QtyPerLabel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbWeightUnit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Weight)).EndInit();
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1Cmb_Supplier)).EndInit();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1MaxOrder)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1MinOrder)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1MinLevel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1MaxLevel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1cmb_Type)).EndInit();
			this.tbInspection.ResumeLayout(false);
			this.panelInspect.ResumeLayout(false);
			this.panelInspect.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1Cmb_Condition)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Flex_Inspectors)).EndInit();
			this.tbPricing.ResumeLayout(false);
			this.tbPricing.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1OnlinePrice_Retail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1OnlinePrice)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1AutoPrice)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1ReorderVendor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Cmb_UnitMeasure)).EndInit();
			this.groupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.c1PricingHistory)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1ManualRetail)).EndInit();
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.c1ManualMarkup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1HazardousFee)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Markup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1DealerPrice)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1DealerPercent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1ListPrice)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1GeneralCost)).EndInit();
			this.tbAlternate.ResumeLayout(false);
			this.grpAlterParts.ResumeLayout(false);
			this.grpAlterParts.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1Flex_Alt)).EndInit();
			this.tbCustom.ResumeLayout(false);
			this.tbCores.ResumeLayout(false);
			this.tbCores.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1CoreQty)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1CoreCharge)).EndInit();
			this.tbSuperseded.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1Flex_Superseded)).EndInit();
			this.tbInUse.ResumeLayout(false);
			this.tbInUse.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1Flex_Usage)).EndInit();
			this.tbHistory.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.c1Flex_History)).EndInit();
			this.tbPhotos.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.c1List_Photos)).EndInit();
			this.tbFiles.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.c1List_Files)).EndInit();
			this.tbNotes.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.status_isDirty)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.status_Progress)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1CommandHolder1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
