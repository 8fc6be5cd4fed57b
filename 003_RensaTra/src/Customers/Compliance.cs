/*
 * Builds the Compliance Items window: Inspections, Airframe and Engine tabs, a toolbar, menus and
 * a Go to box.
 */
using System;
using C1.Win.C1Command;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Drawing;

namespace RensaTra.Customers
{
	public partial class Compliance : Form
	{
		/// <summary>
		/// Layout stays suspended and the C1 inputs stay in BeginInit until every property and
		/// handler is set.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Compliance));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tbInspect = new System.Windows.Forms.TabPage();
            this.panelInspect = new System.Windows.Forms.Panel();
            this.chkInsp_Inactive = new System.Windows.Forms.CheckBox();
            this.chkAllowNegatives = new System.Windows.Forms.CheckBox();
            this.label60 = new System.Windows.Forms.Label();
            this.txtInsp_ACLndgs = new System.Windows.Forms.TextBox();
            this.label59 = new System.Windows.Forms.Label();
            this.c1InspDueCycles = new C1.Win.C1Input.C1NumericEdit();
            this.chkInspUseCycles = new System.Windows.Forms.CheckBox();
            this.label58 = new System.Windows.Forms.Label();
            this.c1InspCycNtrvl = new C1.Win.C1Input.C1NumericEdit();
            this.label57 = new System.Windows.Forms.Label();
            this.cmbI_Type = new System.Windows.Forms.ComboBox();
            this.label51 = new System.Windows.Forms.Label();
            this.txtI_Notes = new BriroVia.MultiUse.EBisTextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.cmdInspSave = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.c1InspMoNtrvl = new C1.Win.C1Input.C1NumericEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.c1InspHrsNtrvl = new C1.Win.C1Input.C1NumericEdit();
            this.txtInsp_ATACode = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtInspNextACTT = new System.Windows.Forms.TextBox();
            this.txtInsp_Name = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label24 = new System.Windows.Forms.Label();
            this.c1InspDateOverride = new C1.Win.C1Input.C1DateEdit();
            this.cmdAddSignoff = new System.Windows.Forms.Button();
            this.lblCurrentTach2 = new System.Windows.Forms.Label();
            this.c1InspectHrs = new C1.Win.C1Input.C1NumericEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.c1InspectHistory = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.label9 = new System.Windows.Forms.Label();
            this.txtInspectCode = new System.Windows.Forms.TextBox();
            this.txtInspDueDate = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.c1InspDueHours = new C1.Win.C1Input.C1NumericEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtInsp_ACTT = new System.Windows.Forms.TextBox();
            this.txtInsp_TachCorr = new System.Windows.Forms.TextBox();
            this.lblCurrentTach1 = new System.Windows.Forms.Label();
            this.txtInspTach = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.tbAirframe = new System.Windows.Forms.TabPage();
            this.panelAirframe = new System.Windows.Forms.Panel();
            this.chkAirframe_Inactive = new System.Windows.Forms.CheckBox();
            this.chkA_UseDateDue = new System.Windows.Forms.CheckBox();
            this.label68 = new System.Windows.Forms.Label();
            this.c1A_DateDue = new C1.Win.C1Input.C1DateEdit();
            this.lblCurrentACLandings = new System.Windows.Forms.Label();
            this.txtA_CurrentLndgs = new System.Windows.Forms.TextBox();
            this.chkA_UseCycles = new System.Windows.Forms.CheckBox();
            this.label67 = new System.Windows.Forms.Label();
            this.c1A_CycLimit = new C1.Win.C1Input.C1NumericEdit();
            this.label62 = new System.Windows.Forms.Label();
            this.txtA_CyclesOnPart = new System.Windows.Forms.TextBox();
            this.txtA_DueNextLndgs = new System.Windows.Forms.TextBox();
            this.label63 = new System.Windows.Forms.Label();
            this.c1A_LndgsAtInstall = new C1.Win.C1Input.C1NumericEdit();
            this.label64 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.c1A_DueCycles = new C1.Win.C1Input.C1NumericEdit();
            this.label66 = new System.Windows.Forms.Label();
            this.c1A_CycAtInstall = new C1.Win.C1Input.C1NumericEdit();
            this.label53 = new System.Windows.Forms.Label();
            this.txtA_TimeOnPart = new System.Windows.Forms.TextBox();
            this.chkA_NoTimeLimit = new System.Windows.Forms.CheckBox();
            this.txtA_ATA = new System.Windows.Forms.TextBox();
            this.label52 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.txtA_TotalTT = new System.Windows.Forms.TextBox();
            this.txtA_Notes = new BriroVia.MultiUse.EBisTextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.cmdA_Update = new System.Windows.Forms.Button();
            this.txtA_DueNextACTT = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.c1A_DueHrs = new C1.Win.C1Input.C1NumericEdit();
            this.txtA_TachCorrection = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txtA_TachAtInstall = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.c1A_ACTTAtInstall = new C1.Win.C1Input.C1NumericEdit();
            this.label20 = new System.Windows.Forms.Label();
            this.c1A_AtInstall = new C1.Win.C1Input.C1NumericEdit();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.cmbA_Type = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.c1A_Limit = new C1.Win.C1Input.C1NumericEdit();
            this.txtA_Serial = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtA_PartNumber = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtA_Name = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.c1A_DateInstalled = new C1.Win.C1Input.C1DateEdit();
            this.tbEngine = new System.Windows.Forms.TabPage();
            this.panelEngine = new System.Windows.Forms.Panel();
            this.chkEngine_Inactive = new System.Windows.Forms.CheckBox();
            this.chkE_UseDueDate = new System.Windows.Forms.CheckBox();
            this.label61 = new System.Windows.Forms.Label();
            this.c1E_DueDate = new C1.Win.C1Input.C1DateEdit();
            this.label56 = new System.Windows.Forms.Label();
            this.txtE_CyclesPart = new System.Windows.Forms.TextBox();
            this.label55 = new System.Windows.Forms.Label();
            this.txtE_TimePart = new System.Windows.Forms.TextBox();
            this.txtE_ATA = new System.Windows.Forms.TextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.chkE_Disable = new System.Windows.Forms.CheckBox();
            this.label49 = new System.Windows.Forms.Label();
            this.txtE_CurrentCycles = new System.Windows.Forms.TextBox();
            this.txtE_EngCycDueNext = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.c1E_CycAtInstall = new C1.Win.C1Input.C1NumericEdit();
            this.label47 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.c1E_CycleLimit = new C1.Win.C1Input.C1NumericEdit();
            this.label30 = new System.Windows.Forms.Label();
            this.cmbE_Engine = new System.Windows.Forms.ComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.txtE_CurrentTT = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.c1E_DueCycles = new C1.Win.C1Input.C1NumericEdit();
            this.label43 = new System.Windows.Forms.Label();
            this.c1E_EngineTT = new C1.Win.C1Input.C1NumericEdit();
            this.label42 = new System.Windows.Forms.Label();
            this.c1E_Cycles = new C1.Win.C1Input.C1NumericEdit();
            this.txtE_Notes = new BriroVia.MultiUse.EBisTextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.cmdE_Update = new System.Windows.Forms.Button();
            this.txtE_EngTTDueNext = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.c1E_DueHrs = new C1.Win.C1Input.C1NumericEdit();
            this.txtE_TachCorrection = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.txtE_TachAtInstall = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.c1E_ACTT = new C1.Win.C1Input.C1NumericEdit();
            this.label35 = new System.Windows.Forms.Label();
            this.c1E_AtInstall = new C1.Win.C1Input.C1NumericEdit();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.cmbE_Type = new System.Windows.Forms.ComboBox();
            this.label38 = new System.Windows.Forms.Label();
            this.c1E_Limit = new C1.Win.C1Input.C1NumericEdit();
            this.txtE_Serial = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.txtE_PartNumber = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.txtE_Name = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.c1E_DateInstalled = new C1.Win.C1Input.C1DateEdit();
            this.c1ToolBar1 = new C1.Win.C1Command.C1ToolBar();
            this.c1CommandLink1 = new C1.Win.C1Command.C1CommandLink();
            this.c1MoveFirst = new C1.Win.C1Command.C1Command();
            this.c1CommandLink2 = new C1.Win.C1Command.C1CommandLink();
            this.c1MovePrev = new C1.Win.C1Command.C1Command();
            this.c1CommandLink3 = new C1.Win.C1Command.C1CommandLink();
            this.c1MoveNext = new C1.Win.C1Command.C1Command();
            this.c1CommandLink4 = new C1.Win.C1Command.C1CommandLink();
            this.c1MoveLast = new C1.Win.C1Command.C1Command();
            this.c1CommandLink5 = new C1.Win.C1Command.C1CommandLink();
            this.c1New = new C1.Win.C1Command.C1Command();
            this.c1CommandLink6 = new C1.Win.C1Command.C1CommandLink();
            this.c1Remove = new C1.Win.C1Command.C1Command();
            this.c1CommandLink21 = new C1.Win.C1Command.C1CommandLink();
            this.ListAll = new C1.Win.C1Command.C1Command();
            this.c1CommandHolder1 = new C1.Win.C1Command.C1CommandHolder();
            this.c1Edit = new C1.Win.C1Command.C1CommandMenu();
            this.c1CommandLink16 = new C1.Win.C1Command.C1CommandLink();
            this.c1Cut = new C1.Win.C1Command.C1Command();
            this.c1CommandLink17 = new C1.Win.C1Command.C1CommandLink();
            this.c1Copy = new C1.Win.C1Command.C1Command();
            this.c1CommandLink18 = new C1.Win.C1Command.C1CommandLink();
            this.c1Paste = new C1.Win.C1Command.C1Command();
            this.c1CommandLink19 = new C1.Win.C1Command.C1CommandLink();
            this.c1SelectAll = new C1.Win.C1Command.C1Command();
            this.c1Records = new C1.Win.C1Command.C1CommandMenu();
            this.c1CommandLink11 = new C1.Win.C1Command.C1CommandLink();
            this.c1CommandLink10 = new C1.Win.C1Command.C1CommandLink();
            this.c1CommandLink12 = new C1.Win.C1Command.C1CommandLink();
            this.c1CommandLink13 = new C1.Win.C1Command.C1CommandLink();
            this.c1CommandLink14 = new C1.Win.C1Command.C1CommandLink();
            this.c1CommandLink15 = new C1.Win.C1Command.C1CommandLink();
            this.c1CommandLink8 = new C1.Win.C1Command.C1CommandLink();
            this.c1GotoAircraft = new C1.Win.C1Command.C1Command();
            this.c1CommandLink20 = new C1.Win.C1Command.C1CommandLink();
            this.c1OverrideDueInfo = new C1.Win.C1Command.C1Command();
            this.c1Goto = new C1.Win.C1List.C1Combo();
            this.lblGoto = new System.Windows.Forms.Label();
            this.c1MainMenu1 = new C1.Win.C1Command.C1MainMenu();
            this.c1CommandLink7 = new C1.Win.C1Command.C1CommandLink();
            this.c1CommandLink9 = new C1.Win.C1Command.C1CommandLink();
            this.tabControl1.SuspendLayout();
            this.tbInspect.SuspendLayout();
            this.panelInspect.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1InspDueCycles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1InspCycNtrvl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1InspMoNtrvl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1InspHrsNtrvl)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1InspDateOverride)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1InspectHrs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1InspectHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1InspDueHours)).BeginInit();
            this.tbAirframe.SuspendLayout();
            this.panelAirframe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1A_DateDue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1A_CycLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1A_LndgsAtInstall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1A_DueCycles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1A_CycAtInstall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1A_DueHrs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1A_ACTTAtInstall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1A_AtInstall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1A_Limit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1A_DateInstalled)).BeginInit();
            this.tbEngine.SuspendLayout();
            this.panelEngine.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1E_DueDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1E_CycAtInstall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1E_CycleLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1E_DueCycles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1E_EngineTT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1E_Cycles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1E_DueHrs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1E_ACTT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1E_AtInstall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1E_Limit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1E_DateInstalled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1CommandHolder1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Goto)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tbInspect);
            this.tabControl1.Controls.Add(this.tbAirframe);
            this.tabControl1.Controls.Add(this.tbEngine);
            this.tabControl1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl1.Location = new System.Drawing.Point(12, 52);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(596, 428);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tbInspect
            // 
            this.tbInspect.Controls.Add(this.panelInspect);
            this.tbInspect.Location = new System.Drawing.Point(4, 22);
            this.tbInspect.Name = "tbInspect";
            this.tbInspect.Size = new System.Drawing.Size(588, 402);
            this.tbInspect.TabIndex = 0;
            this.tbInspect.Text = "Inspections";
            // 
            // panelInspect
            // 
            this.panelInspect.Controls.Add(this.chkInsp_Inactive);
            this.panelInspect.Controls.Add(this.chkAllowNegatives);
            this.panelInspect.Controls.Add(this.label60);
            this.panelInspect.Controls.Add(this.txtInsp_ACLndgs);
            this.panelInspect.Controls.Add(this.label59);
            this.panelInspect.Controls.Add(this.c1InspDueCycles);
            this.panelInspect.Controls.Add(this.chkInspUseCycles);
            this.panelInspect.Controls.Add(this.label58);
            this.panelInspect.Controls.Add(this.c1InspCycNtrvl);
            this.panelInspect.Controls.Add(this.label57);
            this.panelInspect.Controls.Add(this.cmbI_Type);
            this.panelInspect.Controls.Add(this.label51);
            this.panelInspect.Controls.Add(this.txtI_Notes);
            this.panelInspect.Controls.Add(this.label50);
            this.panelInspect.Controls.Add(this.cmdInspSave);
            this.panelInspect.Controls.Add(this.label4);
            this.panelInspect.Controls.Add(this.c1InspMoNtrvl);
            this.panelInspect.Controls.Add(this.label3);
            this.panelInspect.Controls.Add(this.c1InspHrsNtrvl);
            this.panelInspect.Controls.Add(this.txtInsp_ATACode);
            this.panelInspect.Controls.Add(this.label2);
            this.panelInspect.Controls.Add(this.txtInspNextACTT);
            this.panelInspect.Controls.Add(this.txtInsp_Name);
            this.panelInspect.Controls.Add(this.groupBox1);
            this.panelInspect.Controls.Add(this.txtInspDueDate);
            this.panelInspect.Controls.Add(this.label5);
            this.panelInspect.Controls.Add(this.label6);
            this.panelInspect.Controls.Add(this.c1InspDueHours);
            this.panelInspect.Controls.Add(this.label1);
            this.panelInspect.Controls.Add(this.label11);
            this.panelInspect.Controls.Add(this.txtInsp_ACTT);
            this.panelInspect.Controls.Add(this.txtInsp_TachCorr);
            this.panelInspect.Controls.Add(this.lblCurrentTach1);
            this.panelInspect.Controls.Add(this.txtInspTach);
            this.panelInspect.Controls.Add(this.label12);
            this.panelInspect.Location = new System.Drawing.Point(4, 4);
            this.panelInspect.Name = "panelInspect";
            this.panelInspect.Size = new System.Drawing.Size(580, 408);
            this.panelInspect.TabIndex = 22;
            // 
            // chkInsp_Inactive
            // 
            this.chkInsp_Inactive.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkInsp_Inactive.Location = new System.Drawing.Point(200, 356);
            this.chkInsp_Inactive.Name = "chkInsp_Inactive";
            this.chkInsp_Inactive.Size = new System.Drawing.Size(76, 20);
            this.chkInsp_Inactive.TabIndex = 53;
            this.chkInsp_Inactive.TabStop = false;
            this.chkInsp_Inactive.Text = "Inactive";
            this.chkInsp_Inactive.CheckedChanged += new System.EventHandler(this.chkInsp_Inactive_CheckedChanged);
            // 
            // chkAllowNegatives
            // 
            this.chkAllowNegatives.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkAllowNegatives.Location = new System.Drawing.Point(304, 356);
            this.chkAllowNegatives.Name = "chkAllowNegatives";
            this.chkAllowNegatives.Size = new System.Drawing.Size(208, 20);
            this.chkAllowNegatives.TabIndex = 22;
            this.chkAllowNegatives.Text = "Allow negative hours (for reporting)";
            this.chkAllowNegatives.CheckedChanged += new System.EventHandler(this.chkAllowNegatives_CheckedChanged);
            // 
            // label60
            // 
            this.label60.Location = new System.Drawing.Point(4, 229);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(92, 16);
            this.label60.TabIndex = 51;
            this.label60.Text = "Current AC Lndgs";
            this.label60.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtInsp_ACLndgs
            // 
            this.txtInsp_ACLndgs.Location = new System.Drawing.Point(108, 228);
            this.txtInsp_ACLndgs.MaxLength = 50;
            this.txtInsp_ACLndgs.Name = "txtInsp_ACLndgs";
            this.txtInsp_ACLndgs.ReadOnly = true;
            this.txtInsp_ACLndgs.Size = new System.Drawing.Size(84, 21);
            this.txtInsp_ACLndgs.TabIndex = 52;
            this.txtInsp_ACLndgs.TabStop = false;
            // 
            // label59
            // 
            this.label59.Location = new System.Drawing.Point(4, 299);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(92, 20);
            this.label59.TabIndex = 50;
            this.label59.Text = "Due (Cycles)";
            this.label59.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // c1InspDueCycles
            // 
            this.c1InspDueCycles.FormatType = C1.Win.C1Input.FormatTypeEnum.Integer;
            this.c1InspDueCycles.Location = new System.Drawing.Point(108, 300);
            this.c1InspDueCycles.Name = "c1InspDueCycles";
            this.c1InspDueCycles.ReadOnly = true;
            this.c1InspDueCycles.Size = new System.Drawing.Size(84, 21);
            this.c1InspDueCycles.TabIndex = 49;
            this.c1InspDueCycles.TabStop = false;
            this.c1InspDueCycles.Tag = null;
            this.c1InspDueCycles.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // chkInspUseCycles
            // 
            this.chkInspUseCycles.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkInspUseCycles.Location = new System.Drawing.Point(200, 104);
            this.chkInspUseCycles.Name = "chkInspUseCycles";
            this.chkInspUseCycles.Size = new System.Drawing.Size(76, 20);
            this.chkInspUseCycles.TabIndex = 5;
            this.chkInspUseCycles.Text = "Use Cycles";
            this.chkInspUseCycles.CheckedChanged += new System.EventHandler(this.chkInspUseCycles_CheckedChanged);
            // 
            // label58
            // 
            this.label58.Location = new System.Drawing.Point(4, 103);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(92, 20);
            this.label58.TabIndex = 48;
            this.label58.Text = "Interval (Cycles)";
            this.label58.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // c1InspCycNtrvl
            // 
            this.c1InspCycNtrvl.FormatType = C1.Win.C1Input.FormatTypeEnum.Integer;
            this.c1InspCycNtrvl.Location = new System.Drawing.Point(108, 104);
            this.c1InspCycNtrvl.Name = "c1InspCycNtrvl";
            this.c1InspCycNtrvl.Size = new System.Drawing.Size(84, 21);
            this.c1InspCycNtrvl.TabIndex = 4;
            this.c1InspCycNtrvl.Tag = null;
            this.c1InspCycNtrvl.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.c1InspCycNtrvl.ValueChanged += new System.EventHandler(this.c1InspCycNtrvl_ValueChanged);
            // 
            // label57
            // 
            this.label57.Location = new System.Drawing.Point(4, 127);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(80, 20);
            this.label57.TabIndex = 46;
            this.label57.Text = "Type";
            this.label57.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbI_Type
            // 
            this.cmbI_Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbI_Type.Items.AddRange(new object[] {
            "SL",
            "OH",
            "OC"});
            this.cmbI_Type.Location = new System.Drawing.Point(108, 128);
            this.cmbI_Type.Name = "cmbI_Type";
            this.cmbI_Type.Size = new System.Drawing.Size(84, 21);
            this.cmbI_Type.TabIndex = 6;
            this.cmbI_Type.SelectedValueChanged += new System.EventHandler(this.cmbI_Type_SelectedValueChanged);
            this.cmbI_Type.TextChanged += new System.EventHandler(this.cmbI_Type_TextChanged);
            // 
            // label51
            // 
            this.label51.Location = new System.Drawing.Point(4, 323);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(100, 20);
            this.label51.TabIndex = 44;
            this.label51.Text = "Due Next - AC TT";
            this.label51.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtI_Notes
            // 
            this.txtI_Notes.Location = new System.Drawing.Point(304, 236);
            this.txtI_Notes.MaxLength = 200;
            this.txtI_Notes.Name = "txtI_Notes";
            this.txtI_Notes.ReadOnly = false;
            this.txtI_Notes.SelectedText = "";
            this.txtI_Notes.SelectionLength = 0;
            this.txtI_Notes.SelectionStart = 0;
            this.txtI_Notes.Size = new System.Drawing.Size(272, 112);
            this.txtI_Notes.TabIndex = 21;
            this.txtI_Notes.TextChanged += new System.EventHandler(this.txtI_Notes_TextChanged);
            // 
            // label50
            // 
            this.label50.Location = new System.Drawing.Point(304, 216);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(84, 20);
            this.label50.TabIndex = 43;
            this.label50.Text = "Notes";
            this.label50.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmdInspSave
            // 
            this.cmdInspSave.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdInspSave.Location = new System.Drawing.Point(108, 356);
            this.cmdInspSave.Name = "cmdInspSave";
            this.cmdInspSave.Size = new System.Drawing.Size(84, 24);
            this.cmdInspSave.TabIndex = 7;
            this.cmdInspSave.Text = "&Refresh";
            this.cmdInspSave.Click += new System.EventHandler(this.cmdInspSave_Click);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(4, 79);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(92, 20);
            this.label4.TabIndex = 13;
            this.label4.Text = "Interval (Months)";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // c1InspMoNtrvl
            // 
            this.c1InspMoNtrvl.FormatType = C1.Win.C1Input.FormatTypeEnum.Integer;
            this.c1InspMoNtrvl.Location = new System.Drawing.Point(108, 80);
            this.c1InspMoNtrvl.Name = "c1InspMoNtrvl";
            this.c1InspMoNtrvl.Size = new System.Drawing.Size(84, 21);
            this.c1InspMoNtrvl.TabIndex = 3;
            this.c1InspMoNtrvl.Tag = null;
            this.c1InspMoNtrvl.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.c1InspMoNtrvl.ValueChanged += new System.EventHandler(this.c1InspMoNtrvl_ValueChanged);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(4, 55);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(92, 20);
            this.label3.TabIndex = 11;
            this.label3.Text = "Interval (Hours)";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // c1InspHrsNtrvl
            // 
            this.c1InspHrsNtrvl.FormatType = C1.Win.C1Input.FormatTypeEnum.Integer;
            this.c1InspHrsNtrvl.Location = new System.Drawing.Point(108, 56);
            this.c1InspHrsNtrvl.Name = "c1InspHrsNtrvl";
            this.c1InspHrsNtrvl.Size = new System.Drawing.Size(84, 21);
            this.c1InspHrsNtrvl.TabIndex = 2;
            this.c1InspHrsNtrvl.Tag = null;
            this.c1InspHrsNtrvl.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.c1InspHrsNtrvl.ValueChanged += new System.EventHandler(this.c1InspHrsNtrvl_ValueChanged);
            // 
            // txtInsp_ATACode
            // 
            this.txtInsp_ATACode.Location = new System.Drawing.Point(108, 32);
            this.txtInsp_ATACode.MaxLength = 50;
            this.txtInsp_ATACode.Name = "txtInsp_ATACode";
            this.txtInsp_ATACode.Size = new System.Drawing.Size(176, 21);
            this.txtInsp_ATACode.TabIndex = 1;
            this.txtInsp_ATACode.TextChanged += new System.EventHandler(this.txtInsp_ATACode_TextChanged);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(4, 33);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(92, 16);
            this.label2.TabIndex = 2;
            this.label2.Text = "ATA Code";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtInspNextACTT
            // 
            this.txtInspNextACTT.Location = new System.Drawing.Point(108, 324);
            this.txtInspNextACTT.MaxLength = 50;
            this.txtInspNextACTT.Name = "txtInspNextACTT";
            this.txtInspNextACTT.ReadOnly = true;
            this.txtInspNextACTT.Size = new System.Drawing.Size(84, 21);
            this.txtInspNextACTT.TabIndex = 20;
            this.txtInspNextACTT.TabStop = false;
            // 
            // txtInsp_Name
            // 
            this.txtInsp_Name.Location = new System.Drawing.Point(108, 8);
            this.txtInsp_Name.MaxLength = 40;
            this.txtInsp_Name.Name = "txtInsp_Name";
            this.txtInsp_Name.Size = new System.Drawing.Size(176, 21);
            this.txtInsp_Name.TabIndex = 0;
            this.txtInsp_Name.TextChanged += new System.EventHandler(this.txtInsp_Name_TextChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label24);
            this.groupBox1.Controls.Add(this.c1InspDateOverride);
            this.groupBox1.Controls.Add(this.cmdAddSignoff);
            this.groupBox1.Controls.Add(this.lblCurrentTach2);
            this.groupBox1.Controls.Add(this.c1InspectHrs);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.c1InspectHistory);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.txtInspectCode);
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox1.Location = new System.Drawing.Point(304, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(272, 216);
            this.groupBox1.TabIndex = 20;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Inspections";
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(8, 188);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(92, 20);
            this.label24.TabIndex = 56;
            this.label24.Text = "Date Override";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // c1InspDateOverride
            // 
            this.c1InspDateOverride.Calendar.DayNameLength = 1;
            this.c1InspDateOverride.FormatType = C1.Win.C1Input.FormatTypeEnum.LongDateShort;
            this.c1InspDateOverride.Location = new System.Drawing.Point(108, 188);
            this.c1InspDateOverride.Name = "c1InspDateOverride";
            this.c1InspDateOverride.Size = new System.Drawing.Size(76, 21);
            this.c1InspDateOverride.TabIndex = 2;
            this.c1InspDateOverride.Tag = null;
            this.c1InspDateOverride.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // cmdAddSignoff
            // 
            this.cmdAddSignoff.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdAddSignoff.Location = new System.Drawing.Point(192, 184);
            this.cmdAddSignoff.Name = "cmdAddSignoff";
            this.cmdAddSignoff.Size = new System.Drawing.Size(72, 24);
            this.cmdAddSignoff.TabIndex = 3;
            this.cmdAddSignoff.Text = "&Add";
            this.cmdAddSignoff.Click += new System.EventHandler(this.cmdAddSignoff_Click);
            // 
            // lblCurrentTach2
            // 
            this.lblCurrentTach2.Location = new System.Drawing.Point(8, 164);
            this.lblCurrentTach2.Name = "lblCurrentTach2";
            this.lblCurrentTach2.Size = new System.Drawing.Size(100, 20);
            this.lblCurrentTach2.TabIndex = 25;
            this.lblCurrentTach2.Text = "Current AC Tach";
            this.lblCurrentTach2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // c1InspectHrs
            // 
            this.c1InspectHrs.FormatType = C1.Win.C1Input.FormatTypeEnum.Integer;
            this.c1InspectHrs.Location = new System.Drawing.Point(108, 164);
            this.c1InspectHrs.Name = "c1InspectHrs";
            this.c1InspectHrs.Size = new System.Drawing.Size(76, 21);
            this.c1InspectHrs.TabIndex = 1;
            this.c1InspectHrs.Tag = null;
            this.c1InspectHrs.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.c1InspectHrs.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.c1InspectHrs_KeyPress);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(8, 20);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(120, 16);
            this.label8.TabIndex = 12;
            this.label8.Text = "Inspection History";
            // 
            // c1InspectHistory
            // 
            this.c1InspectHistory.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.c1InspectHistory.AllowEditing = false;
            this.c1InspectHistory.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.c1InspectHistory.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.c1InspectHistory.AutoSearchDelay = 2D;
            this.c1InspectHistory.ColumnInfo = "10,0,0,0,0,90,Columns:";
            this.c1InspectHistory.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.c1InspectHistory.ExtendLastCol = true;
            this.c1InspectHistory.Location = new System.Drawing.Point(8, 36);
            this.c1InspectHistory.Name = "c1InspectHistory";
            this.c1InspectHistory.Rows.DefaultSize = 18;
            this.c1InspectHistory.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.c1InspectHistory.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1InspectHistory.Size = new System.Drawing.Size(256, 96);
            this.c1InspectHistory.StyleInfo = resources.GetString("c1InspectHistory.StyleInfo");
            this.c1InspectHistory.TabIndex = 1;
            this.c1InspectHistory.TabStop = false;
            this.c1InspectHistory.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1InspectHistory_KeyDown);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(8, 140);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(84, 20);
            this.label9.TabIndex = 22;
            this.label9.Text = "Inspector Code";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtInspectCode
            // 
            this.txtInspectCode.Location = new System.Drawing.Point(108, 140);
            this.txtInspectCode.MaxLength = 50;
            this.txtInspectCode.Name = "txtInspectCode";
            this.txtInspectCode.PasswordChar = '*';
            this.txtInspectCode.Size = new System.Drawing.Size(156, 21);
            this.txtInspectCode.TabIndex = 0;
            this.txtInspectCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtInspectCode_KeyPress);
            // 
            // txtInspDueDate
            // 
            this.txtInspDueDate.Location = new System.Drawing.Point(108, 276);
            this.txtInspDueDate.MaxLength = 50;
            this.txtInspDueDate.Name = "txtInspDueDate";
            this.txtInspDueDate.ReadOnly = true;
            this.txtInspDueDate.Size = new System.Drawing.Size(84, 21);
            this.txtInspDueDate.TabIndex = 18;
            this.txtInspDueDate.TabStop = false;
            this.txtInspDueDate.Text = "2005/12/12";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(3, 275);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(92, 20);
            this.label5.TabIndex = 17;
            this.label5.Text = "Due (Date)";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(4, 251);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(92, 20);
            this.label6.TabIndex = 15;
            this.label6.Text = "Due (Hours)";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // c1InspDueHours
            // 
            this.c1InspDueHours.FormatType = C1.Win.C1Input.FormatTypeEnum.Integer;
            this.c1InspDueHours.Location = new System.Drawing.Point(108, 252);
            this.c1InspDueHours.Name = "c1InspDueHours";
            this.c1InspDueHours.ReadOnly = true;
            this.c1InspDueHours.Size = new System.Drawing.Size(84, 21);
            this.c1InspDueHours.TabIndex = 14;
            this.c1InspDueHours.TabStop = false;
            this.c1InspDueHours.Tag = null;
            this.c1InspDueHours.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(4, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(92, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "Inspection Name";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(3, 205);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(92, 16);
            this.label11.TabIndex = 28;
            this.label11.Text = "Current AC TT";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtInsp_ACTT
            // 
            this.txtInsp_ACTT.Location = new System.Drawing.Point(108, 204);
            this.txtInsp_ACTT.MaxLength = 50;
            this.txtInsp_ACTT.Name = "txtInsp_ACTT";
            this.txtInsp_ACTT.ReadOnly = true;
            this.txtInsp_ACTT.Size = new System.Drawing.Size(84, 21);
            this.txtInsp_ACTT.TabIndex = 29;
            this.txtInsp_ACTT.TabStop = false;
            // 
            // txtInsp_TachCorr
            // 
            this.txtInsp_TachCorr.Location = new System.Drawing.Point(108, 180);
            this.txtInsp_TachCorr.MaxLength = 50;
            this.txtInsp_TachCorr.Name = "txtInsp_TachCorr";
            this.txtInsp_TachCorr.ReadOnly = true;
            this.txtInsp_TachCorr.Size = new System.Drawing.Size(84, 21);
            this.txtInsp_TachCorr.TabIndex = 31;
            this.txtInsp_TachCorr.TabStop = false;
            // 
            // lblCurrentTach1
            // 
            this.lblCurrentTach1.Location = new System.Drawing.Point(4, 157);
            this.lblCurrentTach1.Name = "lblCurrentTach1";
            this.lblCurrentTach1.Size = new System.Drawing.Size(100, 16);
            this.lblCurrentTach1.TabIndex = 32;
            this.lblCurrentTach1.Text = "Current AC Tach";
            this.lblCurrentTach1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtInspTach
            // 
            this.txtInspTach.Location = new System.Drawing.Point(108, 156);
            this.txtInspTach.MaxLength = 50;
            this.txtInspTach.Name = "txtInspTach";
            this.txtInspTach.ReadOnly = true;
            this.txtInspTach.Size = new System.Drawing.Size(84, 21);
            this.txtInspTach.TabIndex = 33;
            this.txtInspTach.TabStop = false;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(4, 181);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(92, 16);
            this.label12.TabIndex = 30;
            this.label12.Text = "Tach Correction";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbAirframe
            // 
            this.tbAirframe.Controls.Add(this.panelAirframe);
            this.tbAirframe.Location = new System.Drawing.Point(4, 22);
            this.tbAirframe.Name = "tbAirframe";
            this.tbAirframe.Size = new System.Drawing.Size(588, 402);
            this.tbAirframe.TabIndex = 1;
            this.tbAirframe.Text = "Airframe";
            // 
            // panelAirframe
            // 
            this.panelAirframe.Controls.Add(this.chkAirframe_Inactive);
            this.panelAirframe.Controls.Add(this.chkA_UseDateDue);
            this.panelAirframe.Controls.Add(this.label68);
            this.panelAirframe.Controls.Add(this.c1A_DateDue);
            this.panelAirframe.Controls.Add(this.lblCurrentACLandings);
            this.panelAirframe.Controls.Add(this.txtA_CurrentLndgs);
            this.panelAirframe.Controls.Add(this.chkA_UseCycles);
            this.panelAirframe.Controls.Add(this.label67);
            this.panelAirframe.Controls.Add(this.c1A_CycLimit);
            this.panelAirframe.Controls.Add(this.label62);
            this.panelAirframe.Controls.Add(this.txtA_CyclesOnPart);
            this.panelAirframe.Controls.Add(this.txtA_DueNextLndgs);
            this.panelAirframe.Controls.Add(this.label63);
            this.panelAirframe.Controls.Add(this.c1A_LndgsAtInstall);
            this.panelAirframe.Controls.Add(this.label64);
            this.panelAirframe.Controls.Add(this.label65);
            this.panelAirframe.Controls.Add(this.c1A_DueCycles);
            this.panelAirframe.Controls.Add(this.label66);
            this.panelAirframe.Controls.Add(this.c1A_CycAtInstall);
            this.panelAirframe.Controls.Add(this.label53);
            this.panelAirframe.Controls.Add(this.txtA_TimeOnPart);
            this.panelAirframe.Controls.Add(this.chkA_NoTimeLimit);
            this.panelAirframe.Controls.Add(this.txtA_ATA);
            this.panelAirframe.Controls.Add(this.label52);
            this.panelAirframe.Controls.Add(this.label7);
            this.panelAirframe.Controls.Add(this.label45);
            this.panelAirframe.Controls.Add(this.txtA_TotalTT);
            this.panelAirframe.Controls.Add(this.txtA_Notes);
            this.panelAirframe.Controls.Add(this.label27);
            this.panelAirframe.Controls.Add(this.cmdA_Update);
            this.panelAirframe.Controls.Add(this.txtA_DueNextACTT);
            this.panelAirframe.Controls.Add(this.label26);
            this.panelAirframe.Controls.Add(this.c1A_DueHrs);
            this.panelAirframe.Controls.Add(this.txtA_TachCorrection);
            this.panelAirframe.Controls.Add(this.label23);
            this.panelAirframe.Controls.Add(this.txtA_TachAtInstall);
            this.panelAirframe.Controls.Add(this.label22);
            this.panelAirframe.Controls.Add(this.label21);
            this.panelAirframe.Controls.Add(this.c1A_ACTTAtInstall);
            this.panelAirframe.Controls.Add(this.label20);
            this.panelAirframe.Controls.Add(this.c1A_AtInstall);
            this.panelAirframe.Controls.Add(this.label19);
            this.panelAirframe.Controls.Add(this.label18);
            this.panelAirframe.Controls.Add(this.cmbA_Type);
            this.panelAirframe.Controls.Add(this.label17);
            this.panelAirframe.Controls.Add(this.c1A_Limit);
            this.panelAirframe.Controls.Add(this.txtA_Serial);
            this.panelAirframe.Controls.Add(this.label16);
            this.panelAirframe.Controls.Add(this.txtA_PartNumber);
            this.panelAirframe.Controls.Add(this.label15);
            this.panelAirframe.Controls.Add(this.txtA_Name);
            this.panelAirframe.Controls.Add(this.label14);
            this.panelAirframe.Controls.Add(this.c1A_DateInstalled);
            this.panelAirframe.Location = new System.Drawing.Point(4, 4);
            this.panelAirframe.Name = "panelAirframe";
            this.panelAirframe.Size = new System.Drawing.Size(580, 380);
            this.panelAirframe.TabIndex = 11;
            // 
            // chkAirframe_Inactive
            // 
            this.chkAirframe_Inactive.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkAirframe_Inactive.Location = new System.Drawing.Point(200, 351);
            this.chkAirframe_Inactive.Name = "chkAirframe_Inactive";
            this.chkAirframe_Inactive.Size = new System.Drawing.Size(76, 20);
            this.chkAirframe_Inactive.TabIndex = 115;
            this.chkAirframe_Inactive.TabStop = false;
            this.chkAirframe_Inactive.Text = "Inactive";
            this.chkAirframe_Inactive.CheckedChanged += new System.EventHandler(this.chkAirframe_Inactive_CheckedChanged);
            // 
            // chkA_UseDateDue
            // 
            this.chkA_UseDateDue.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkA_UseDateDue.Location = new System.Drawing.Point(108, 180);
            this.chkA_UseDateDue.Name = "chkA_UseDateDue";
            this.chkA_UseDateDue.Size = new System.Drawing.Size(92, 16);
            this.chkA_UseDateDue.TabIndex = 10;
            this.chkA_UseDateDue.TabStop = false;
            this.chkA_UseDateDue.Text = "Use Due Date";
            this.chkA_UseDateDue.CheckedChanged += new System.EventHandler(this.chkA_UseDateDue_CheckedChanged);
            // 
            // label68
            // 
            this.label68.Location = new System.Drawing.Point(4, 152);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(96, 20);
            this.label68.TabIndex = 114;
            this.label68.Text = "Due (Date)";
            this.label68.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // c1A_DateDue
            // 
            this.c1A_DateDue.Calendar.DayNameLength = 1;
            this.c1A_DateDue.FormatType = C1.Win.C1Input.FormatTypeEnum.LongDateShort;
            this.c1A_DateDue.Location = new System.Drawing.Point(108, 152);
            this.c1A_DateDue.Name = "c1A_DateDue";
            this.c1A_DateDue.Size = new System.Drawing.Size(164, 21);
            this.c1A_DateDue.TabIndex = 9;
            this.c1A_DateDue.Tag = null;
            this.c1A_DateDue.ValueChanged += new System.EventHandler(this.c1A_DateDue_ValueChanged);
            // 
            // lblCurrentACLandings
            // 
            this.lblCurrentACLandings.Location = new System.Drawing.Point(304, 152);
            this.lblCurrentACLandings.Name = "lblCurrentACLandings";
            this.lblCurrentACLandings.Size = new System.Drawing.Size(92, 20);
            this.lblCurrentACLandings.TabIndex = 110;
            this.lblCurrentACLandings.Text = "Current AC Lndgs";
            this.lblCurrentACLandings.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtA_CurrentLndgs
            // 
            this.txtA_CurrentLndgs.Location = new System.Drawing.Point(408, 152);
            this.txtA_CurrentLndgs.MaxLength = 50;
            this.txtA_CurrentLndgs.Name = "txtA_CurrentLndgs";
            this.txtA_CurrentLndgs.ReadOnly = true;
            this.txtA_CurrentLndgs.Size = new System.Drawing.Size(84, 21);
            this.txtA_CurrentLndgs.TabIndex = 111;
            this.txtA_CurrentLndgs.TabStop = false;
            // 
            // chkA_UseCycles
            // 
            this.chkA_UseCycles.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkA_UseCycles.Location = new System.Drawing.Point(500, 84);
            this.chkA_UseCycles.Name = "chkA_UseCycles";
            this.chkA_UseCycles.Size = new System.Drawing.Size(76, 16);
            this.chkA_UseCycles.TabIndex = 109;
            this.chkA_UseCycles.TabStop = false;
            this.chkA_UseCycles.Text = "Use Cycles";
            this.chkA_UseCycles.CheckedChanged += new System.EventHandler(this.chkA_UseCycles_CheckedChanged);
            // 
            // label67
            // 
            this.label67.Location = new System.Drawing.Point(304, 80);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(96, 20);
            this.label67.TabIndex = 108;
            this.label67.Text = "Cycle Limit of Part";
            this.label67.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // c1A_CycLimit
            // 
            this.c1A_CycLimit.FormatType = C1.Win.C1Input.FormatTypeEnum.Integer;
            this.c1A_CycLimit.Location = new System.Drawing.Point(408, 80);
            this.c1A_CycLimit.Name = "c1A_CycLimit";
            this.c1A_CycLimit.Size = new System.Drawing.Size(84, 21);
            this.c1A_CycLimit.TabIndex = 11;
            this.c1A_CycLimit.Tag = null;
            this.c1A_CycLimit.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.c1A_CycLimit.ValueChanged += new System.EventHandler(this.c1A_CycLimit_ValueChanged);
            // 
            // label62
            // 
            this.label62.Location = new System.Drawing.Point(304, 224);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(100, 20);
            this.label62.TabIndex = 106;
            this.label62.Text = "Cycles on Part";
            this.label62.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtA_CyclesOnPart
            // 
            this.txtA_CyclesOnPart.Location = new System.Drawing.Point(408, 224);
            this.txtA_CyclesOnPart.MaxLength = 50;
            this.txtA_CyclesOnPart.Name = "txtA_CyclesOnPart";
            this.txtA_CyclesOnPart.ReadOnly = true;
            this.txtA_CyclesOnPart.Size = new System.Drawing.Size(84, 21);
            this.txtA_CyclesOnPart.TabIndex = 105;
            this.txtA_CyclesOnPart.TabStop = false;
            // 
            // txtA_DueNextLndgs
            // 
            this.txtA_DueNextLndgs.Location = new System.Drawing.Point(408, 200);
            this.txtA_DueNextLndgs.MaxLength = 50;
            this.txtA_DueNextLndgs.Name = "txtA_DueNextLndgs";
            this.txtA_DueNextLndgs.ReadOnly = true;
            this.txtA_DueNextLndgs.Size = new System.Drawing.Size(84, 21);
            this.txtA_DueNextLndgs.TabIndex = 104;
            this.txtA_DueNextLndgs.TabStop = false;
            // 
            // label63
            // 
            this.label63.Location = new System.Drawing.Point(304, 204);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(92, 12);
            this.label63.TabIndex = 103;
            this.label63.Text = "Due Next - Lndgs";
            this.label63.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // c1A_LndgsAtInstall
            // 
            this.c1A_LndgsAtInstall.FormatType = C1.Win.C1Input.FormatTypeEnum.Integer;
            this.c1A_LndgsAtInstall.Location = new System.Drawing.Point(408, 128);
            this.c1A_LndgsAtInstall.Name = "c1A_LndgsAtInstall";
            this.c1A_LndgsAtInstall.Size = new System.Drawing.Size(84, 21);
            this.c1A_LndgsAtInstall.TabIndex = 13;
            this.c1A_LndgsAtInstall.Tag = null;
            this.c1A_LndgsAtInstall.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.c1A_LndgsAtInstall.ValueChanged += new System.EventHandler(this.c1A_LndgsAtInstall_ValueChanged);
            // 
            // label64
            // 
            this.label64.Location = new System.Drawing.Point(304, 128);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(88, 20);
            this.label64.TabIndex = 102;
            this.label64.Text = "Lndgs at Install";
            this.label64.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label65
            // 
            this.label65.Location = new System.Drawing.Point(304, 176);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(92, 20);
            this.label65.TabIndex = 101;
            this.label65.Text = "Due (Cycles)";
            this.label65.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // c1A_DueCycles
            // 
            this.c1A_DueCycles.FormatType = C1.Win.C1Input.FormatTypeEnum.Integer;
            this.c1A_DueCycles.Location = new System.Drawing.Point(408, 176);
            this.c1A_DueCycles.Name = "c1A_DueCycles";
            this.c1A_DueCycles.ReadOnly = true;
            this.c1A_DueCycles.Size = new System.Drawing.Size(84, 21);
            this.c1A_DueCycles.TabIndex = 100;
            this.c1A_DueCycles.TabStop = false;
            this.c1A_DueCycles.Tag = null;
            this.c1A_DueCycles.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // label66
            // 
            this.label66.Location = new System.Drawing.Point(304, 104);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(92, 20);
            this.label66.TabIndex = 99;
            this.label66.Text = "Cycles at Install";
            this.label66.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // c1A_CycAtInstall
            // 
            this.c1A_CycAtInstall.FormatType = C1.Win.C1Input.FormatTypeEnum.Integer;
            this.c1A_CycAtInstall.Location = new System.Drawing.Point(408, 104);
            this.c1A_CycAtInstall.Name = "c1A_CycAtInstall";
            this.c1A_CycAtInstall.Size = new System.Drawing.Size(84, 21);
            this.c1A_CycAtInstall.TabIndex = 12;
            this.c1A_CycAtInstall.Tag = null;
            this.c1A_CycAtInstall.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.c1A_CycAtInstall.ValueChanged += new System.EventHandler(this.c1A_CycAtInstall_ValueChanged);
            // 
            // label53
            // 
            this.label53.Location = new System.Drawing.Point(4, 320);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(100, 20);
            this.label53.TabIndex = 50;
            this.label53.Text = "Time on Part";
            this.label53.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtA_TimeOnPart
            // 
            this.txtA_TimeOnPart.Location = new System.Drawing.Point(108, 320);
            this.txtA_TimeOnPart.MaxLength = 50;
            this.txtA_TimeOnPart.Name = "txtA_TimeOnPart";
            this.txtA_TimeOnPart.ReadOnly = true;
            this.txtA_TimeOnPart.Size = new System.Drawing.Size(84, 21);
            this.txtA_TimeOnPart.TabIndex = 49;
            this.txtA_TimeOnPart.TabStop = false;
            // 
            // chkA_NoTimeLimit
            // 
            this.chkA_NoTimeLimit.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkA_NoTimeLimit.Location = new System.Drawing.Point(200, 80);
            this.chkA_NoTimeLimit.Name = "chkA_NoTimeLimit";
            this.chkA_NoTimeLimit.Size = new System.Drawing.Size(72, 28);
            this.chkA_NoTimeLimit.TabIndex = 48;
            this.chkA_NoTimeLimit.TabStop = false;
            this.chkA_NoTimeLimit.Text = "Disable Time Limit";
            this.chkA_NoTimeLimit.CheckedChanged += new System.EventHandler(this.chkA_NoTimeLimit_CheckedChanged);
            // 
            // txtA_ATA
            // 
            this.txtA_ATA.Location = new System.Drawing.Point(408, 8);
            this.txtA_ATA.MaxLength = 40;
            this.txtA_ATA.Name = "txtA_ATA";
            this.txtA_ATA.Size = new System.Drawing.Size(164, 21);
            this.txtA_ATA.TabIndex = 1;
            this.txtA_ATA.TextChanged += new System.EventHandler(this.txtA_ATA_TextChanged);
            // 
            // label52
            // 
            this.label52.Location = new System.Drawing.Point(304, 8);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(92, 20);
            this.label52.TabIndex = 47;
            this.label52.Text = "ATA Code";
            this.label52.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(4, 296);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 20);
            this.label7.TabIndex = 45;
            this.label7.Text = "Due Next - AC TT";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label45
            // 
            this.label45.Location = new System.Drawing.Point(4, 272);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(92, 20);
            this.label45.TabIndex = 43;
            this.label45.Text = "Current AC TT";
            this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtA_TotalTT
            // 
            this.txtA_TotalTT.Location = new System.Drawing.Point(108, 272);
            this.txtA_TotalTT.MaxLength = 50;
            this.txtA_TotalTT.Name = "txtA_TotalTT";
            this.txtA_TotalTT.ReadOnly = true;
            this.txtA_TotalTT.Size = new System.Drawing.Size(84, 21);
            this.txtA_TotalTT.TabIndex = 44;
            this.txtA_TotalTT.TabStop = false;
            // 
            // txtA_Notes
            // 
            this.txtA_Notes.Location = new System.Drawing.Point(304, 272);
            this.txtA_Notes.MaxLength = 199;
            this.txtA_Notes.Name = "txtA_Notes";
            this.txtA_Notes.ReadOnly = false;
            this.txtA_Notes.SelectedText = "";
            this.txtA_Notes.SelectionLength = 0;
            this.txtA_Notes.SelectionStart = 0;
            this.txtA_Notes.Size = new System.Drawing.Size(264, 100);
            this.txtA_Notes.TabIndex = 20;
            this.txtA_Notes.TextChanged += new System.EventHandler(this.txtA_Notes_TextChanged);
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(304, 252);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(84, 20);
            this.label27.TabIndex = 41;
            this.label27.Text = "Notes";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmdA_Update
            // 
            this.cmdA_Update.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdA_Update.Location = new System.Drawing.Point(108, 348);
            this.cmdA_Update.Name = "cmdA_Update";
            this.cmdA_Update.Size = new System.Drawing.Size(84, 24);
            this.cmdA_Update.TabIndex = 21;
            this.cmdA_Update.Text = "&Refresh";
            this.cmdA_Update.Click += new System.EventHandler(this.cmdA_Update_Click);
            // 
            // txtA_DueNextACTT
            // 
            this.txtA_DueNextACTT.Location = new System.Drawing.Point(108, 296);
            this.txtA_DueNextACTT.MaxLength = 50;
            this.txtA_DueNextACTT.Name = "txtA_DueNextACTT";
            this.txtA_DueNextACTT.ReadOnly = true;
            this.txtA_DueNextACTT.Size = new System.Drawing.Size(84, 21);
            this.txtA_DueNextACTT.TabIndex = 39;
            this.txtA_DueNextACTT.TabStop = false;
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(4, 248);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(92, 20);
            this.label26.TabIndex = 35;
            this.label26.Text = "Due (Hours)";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // c1A_DueHrs
            // 
            this.c1A_DueHrs.FormatType = C1.Win.C1Input.FormatTypeEnum.Integer;
            this.c1A_DueHrs.Location = new System.Drawing.Point(108, 248);
            this.c1A_DueHrs.Name = "c1A_DueHrs";
            this.c1A_DueHrs.ReadOnly = true;
            this.c1A_DueHrs.Size = new System.Drawing.Size(84, 21);
            this.c1A_DueHrs.TabIndex = 34;
            this.c1A_DueHrs.TabStop = false;
            this.c1A_DueHrs.Tag = null;
            this.c1A_DueHrs.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txtA_TachCorrection
            // 
            this.txtA_TachCorrection.Location = new System.Drawing.Point(108, 200);
            this.txtA_TachCorrection.MaxLength = 50;
            this.txtA_TachCorrection.Name = "txtA_TachCorrection";
            this.txtA_TachCorrection.ReadOnly = true;
            this.txtA_TachCorrection.Size = new System.Drawing.Size(84, 21);
            this.txtA_TachCorrection.TabIndex = 33;
            this.txtA_TachCorrection.TabStop = false;
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(4, 204);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(92, 16);
            this.label23.TabIndex = 32;
            this.label23.Text = "Tach Correction";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtA_TachAtInstall
            // 
            this.txtA_TachAtInstall.Location = new System.Drawing.Point(108, 224);
            this.txtA_TachAtInstall.MaxLength = 50;
            this.txtA_TachAtInstall.Name = "txtA_TachAtInstall";
            this.txtA_TachAtInstall.ReadOnly = true;
            this.txtA_TachAtInstall.Size = new System.Drawing.Size(84, 21);
            this.txtA_TachAtInstall.TabIndex = 22;
            this.txtA_TachAtInstall.TabStop = false;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(4, 228);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(96, 16);
            this.label22.TabIndex = 21;
            this.label22.Text = "AC Tach at Install";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(4, 128);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(96, 20);
            this.label21.TabIndex = 20;
            this.label21.Text = "AC TT at Install";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // c1A_ACTTAtInstall
            // 
            this.c1A_ACTTAtInstall.FormatType = C1.Win.C1Input.FormatTypeEnum.Integer;
            this.c1A_ACTTAtInstall.Location = new System.Drawing.Point(108, 128);
            this.c1A_ACTTAtInstall.Name = "c1A_ACTTAtInstall";
            this.c1A_ACTTAtInstall.Size = new System.Drawing.Size(84, 21);
            this.c1A_ACTTAtInstall.TabIndex = 8;
            this.c1A_ACTTAtInstall.Tag = null;
            this.c1A_ACTTAtInstall.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.c1A_ACTTAtInstall.ValueChanged += new System.EventHandler(this.c1A_ACTTAtInstall_ValueChanged);
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(4, 104);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(92, 20);
            this.label20.TabIndex = 18;
            this.label20.Text = "Time at Install";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // c1A_AtInstall
            // 
            this.c1A_AtInstall.FormatType = C1.Win.C1Input.FormatTypeEnum.Integer;
            this.c1A_AtInstall.Location = new System.Drawing.Point(108, 104);
            this.c1A_AtInstall.Name = "c1A_AtInstall";
            this.c1A_AtInstall.Size = new System.Drawing.Size(84, 21);
            this.c1A_AtInstall.TabIndex = 7;
            this.c1A_AtInstall.Tag = null;
            this.c1A_AtInstall.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.c1A_AtInstall.ValueChanged += new System.EventHandler(this.c1A_AtInstall_ValueChanged);
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(304, 56);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(96, 20);
            this.label19.TabIndex = 16;
            this.label19.Text = "Date Installed";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(304, 32);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(80, 20);
            this.label18.TabIndex = 15;
            this.label18.Text = "Type";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbA_Type
            // 
            this.cmbA_Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbA_Type.Items.AddRange(new object[] {
            "SL",
            "OH",
            "OC"});
            this.cmbA_Type.Location = new System.Drawing.Point(408, 32);
            this.cmbA_Type.Name = "cmbA_Type";
            this.cmbA_Type.Size = new System.Drawing.Size(84, 21);
            this.cmbA_Type.TabIndex = 3;
            this.cmbA_Type.SelectedValueChanged += new System.EventHandler(this.cmbA_Type_SelectedValueChanged);
            this.cmbA_Type.TextChanged += new System.EventHandler(this.cmbA_Type_TextChanged);
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(4, 80);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(96, 20);
            this.label17.TabIndex = 13;
            this.label17.Text = "Time Limit of Part";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // c1A_Limit
            // 
            this.c1A_Limit.FormatType = C1.Win.C1Input.FormatTypeEnum.Integer;
            this.c1A_Limit.Location = new System.Drawing.Point(108, 80);
            this.c1A_Limit.Name = "c1A_Limit";
            this.c1A_Limit.Size = new System.Drawing.Size(84, 21);
            this.c1A_Limit.TabIndex = 6;
            this.c1A_Limit.Tag = null;
            this.c1A_Limit.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.c1A_Limit.ValueChanged += new System.EventHandler(this.c1A_Limit_ValueChanged);
            // 
            // txtA_Serial
            // 
            this.txtA_Serial.Location = new System.Drawing.Point(108, 56);
            this.txtA_Serial.MaxLength = 50;
            this.txtA_Serial.Name = "txtA_Serial";
            this.txtA_Serial.Size = new System.Drawing.Size(160, 21);
            this.txtA_Serial.TabIndex = 4;
            this.txtA_Serial.TextChanged += new System.EventHandler(this.txtA_Serial_TextChanged);
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(4, 56);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(84, 20);
            this.label16.TabIndex = 6;
            this.label16.Text = "Serial Number";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtA_PartNumber
            // 
            this.txtA_PartNumber.Location = new System.Drawing.Point(108, 32);
            this.txtA_PartNumber.MaxLength = 50;
            this.txtA_PartNumber.Name = "txtA_PartNumber";
            this.txtA_PartNumber.Size = new System.Drawing.Size(160, 21);
            this.txtA_PartNumber.TabIndex = 2;
            this.txtA_PartNumber.TextChanged += new System.EventHandler(this.txtA_PartNumber_TextChanged);
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(4, 32);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(92, 20);
            this.label15.TabIndex = 4;
            this.label15.Text = "Part Number";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtA_Name
            // 
            this.txtA_Name.Location = new System.Drawing.Point(108, 8);
            this.txtA_Name.MaxLength = 40;
            this.txtA_Name.Name = "txtA_Name";
            this.txtA_Name.Size = new System.Drawing.Size(160, 21);
            this.txtA_Name.TabIndex = 0;
            this.txtA_Name.TextChanged += new System.EventHandler(this.txtA_Name_TextChanged);
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(4, 8);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(92, 20);
            this.label14.TabIndex = 2;
            this.label14.Text = "Name";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // c1A_DateInstalled
            // 
            this.c1A_DateInstalled.Calendar.DayNameLength = 1;
            this.c1A_DateInstalled.FormatType = C1.Win.C1Input.FormatTypeEnum.LongDateShort;
            this.c1A_DateInstalled.Location = new System.Drawing.Point(408, 56);
            this.c1A_DateInstalled.Name = "c1A_DateInstalled";
            this.c1A_DateInstalled.Size = new System.Drawing.Size(164, 21);
            this.c1A_DateInstalled.TabIndex = 5;
            this.c1A_DateInstalled.Tag = null;
            this.c1A_DateInstalled.ValueChanged += new System.EventHandler(this.c1A_DateInstalled_ValueChanged);
            // 
            // tbEngine
            // 
            this.tbEngine.Controls.Add(this.panelEngine);
            this.tbEngine.Location = new System.Drawing.Point(4, 22);
            this.tbEngine.Name = "tbEngine";
            this.tbEngine.Size = new System.Drawing.Size(588, 402);
            this.tbEngine.TabIndex = 2;
            this.tbEngine.Text = "Engine";
            // 
            // panelEngine
            // 
            this.panelEngine.Controls.Add(this.chkEngine_Inactive);
            this.panelEngine.Controls.Add(this.chkE_UseDueDate);
            this.panelEngine.Controls.Add(this.label61);
            this.panelEngine.Controls.Add(this.c1E_DueDate);
            this.panelEngine.Controls.Add(this.label56);
            this.panelEngine.Controls.Add(this.txtE_CyclesPart);
            this.panelEngine.Controls.Add(this.label55);
            this.panelEngine.Controls.Add(this.txtE_TimePart);
            this.panelEngine.Controls.Add(this.txtE_ATA);
            this.panelEngine.Controls.Add(this.label54);
            this.panelEngine.Controls.Add(this.chkE_Disable);
            this.panelEngine.Controls.Add(this.label49);
            this.panelEngine.Controls.Add(this.txtE_CurrentCycles);
            this.panelEngine.Controls.Add(this.txtE_EngCycDueNext);
            this.panelEngine.Controls.Add(this.label48);
            this.panelEngine.Controls.Add(this.c1E_CycAtInstall);
            this.panelEngine.Controls.Add(this.label47);
            this.panelEngine.Controls.Add(this.label46);
            this.panelEngine.Controls.Add(this.c1E_CycleLimit);
            this.panelEngine.Controls.Add(this.label30);
            this.panelEngine.Controls.Add(this.cmbE_Engine);
            this.panelEngine.Controls.Add(this.label25);
            this.panelEngine.Controls.Add(this.txtE_CurrentTT);
            this.panelEngine.Controls.Add(this.label44);
            this.panelEngine.Controls.Add(this.c1E_DueCycles);
            this.panelEngine.Controls.Add(this.label43);
            this.panelEngine.Controls.Add(this.c1E_EngineTT);
            this.panelEngine.Controls.Add(this.label42);
            this.panelEngine.Controls.Add(this.c1E_Cycles);
            this.panelEngine.Controls.Add(this.txtE_Notes);
            this.panelEngine.Controls.Add(this.label28);
            this.panelEngine.Controls.Add(this.cmdE_Update);
            this.panelEngine.Controls.Add(this.txtE_EngTTDueNext);
            this.panelEngine.Controls.Add(this.label29);
            this.panelEngine.Controls.Add(this.label31);
            this.panelEngine.Controls.Add(this.c1E_DueHrs);
            this.panelEngine.Controls.Add(this.txtE_TachCorrection);
            this.panelEngine.Controls.Add(this.label32);
            this.panelEngine.Controls.Add(this.txtE_TachAtInstall);
            this.panelEngine.Controls.Add(this.label33);
            this.panelEngine.Controls.Add(this.label34);
            this.panelEngine.Controls.Add(this.c1E_ACTT);
            this.panelEngine.Controls.Add(this.label35);
            this.panelEngine.Controls.Add(this.c1E_AtInstall);
            this.panelEngine.Controls.Add(this.label36);
            this.panelEngine.Controls.Add(this.label37);
            this.panelEngine.Controls.Add(this.cmbE_Type);
            this.panelEngine.Controls.Add(this.label38);
            this.panelEngine.Controls.Add(this.c1E_Limit);
            this.panelEngine.Controls.Add(this.txtE_Serial);
            this.panelEngine.Controls.Add(this.label39);
            this.panelEngine.Controls.Add(this.txtE_PartNumber);
            this.panelEngine.Controls.Add(this.label40);
            this.panelEngine.Controls.Add(this.txtE_Name);
            this.panelEngine.Controls.Add(this.label41);
            this.panelEngine.Controls.Add(this.c1E_DateInstalled);
            this.panelEngine.Location = new System.Drawing.Point(4, 4);
            this.panelEngine.Name = "panelEngine";
            this.panelEngine.Size = new System.Drawing.Size(576, 396);
            this.panelEngine.TabIndex = 0;
            // 
            // chkEngine_Inactive
            // 
            this.chkEngine_Inactive.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkEngine_Inactive.Location = new System.Drawing.Point(200, 344);
            this.chkEngine_Inactive.Name = "chkEngine_Inactive";
            this.chkEngine_Inactive.Size = new System.Drawing.Size(76, 20);
            this.chkEngine_Inactive.TabIndex = 116;
            this.chkEngine_Inactive.TabStop = false;
            this.chkEngine_Inactive.Text = "Inactive";
            this.chkEngine_Inactive.CheckedChanged += new System.EventHandler(this.chkEngine_Inactive_CheckedChanged);
            // 
            // chkE_UseDueDate
            // 
            this.chkE_UseDueDate.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkE_UseDueDate.Location = new System.Drawing.Point(108, 228);
            this.chkE_UseDueDate.Name = "chkE_UseDueDate";
            this.chkE_UseDueDate.Size = new System.Drawing.Size(92, 16);
            this.chkE_UseDueDate.TabIndex = 15;
            this.chkE_UseDueDate.TabStop = false;
            this.chkE_UseDueDate.Text = "Use Due Date";
            this.chkE_UseDueDate.CheckedChanged += new System.EventHandler(this.chkE_UseDueDate_CheckedChanged);
            // 
            // label61
            // 
            this.label61.Location = new System.Drawing.Point(4, 200);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(96, 20);
            this.label61.TabIndex = 98;
            this.label61.Text = "Due (Date)";
            this.label61.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // c1E_DueDate
            // 
            this.c1E_DueDate.Calendar.DayNameLength = 1;
            this.c1E_DueDate.FormatType = C1.Win.C1Input.FormatTypeEnum.LongDateShort;
            this.c1E_DueDate.Location = new System.Drawing.Point(108, 200);
            this.c1E_DueDate.Name = "c1E_DueDate";
            this.c1E_DueDate.Size = new System.Drawing.Size(164, 21);
            this.c1E_DueDate.TabIndex = 14;
            this.c1E_DueDate.Tag = null;
            this.c1E_DueDate.ValueChanged += new System.EventHandler(this.c1E_DueDate_ValueChanged);
            // 
            // label56
            // 
            this.label56.Location = new System.Drawing.Point(4, 368);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(100, 20);
            this.label56.TabIndex = 96;
            this.label56.Text = "Cycles on Part";
            this.label56.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtE_CyclesPart
            // 
            this.txtE_CyclesPart.Location = new System.Drawing.Point(108, 368);
            this.txtE_CyclesPart.MaxLength = 50;
            this.txtE_CyclesPart.Name = "txtE_CyclesPart";
            this.txtE_CyclesPart.ReadOnly = true;
            this.txtE_CyclesPart.Size = new System.Drawing.Size(84, 21);
            this.txtE_CyclesPart.TabIndex = 95;
            this.txtE_CyclesPart.TabStop = false;
            // 
            // label55
            // 
            this.label55.Location = new System.Drawing.Point(4, 344);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(100, 20);
            this.label55.TabIndex = 94;
            this.label55.Text = "Time on Part";
            this.label55.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtE_TimePart
            // 
            this.txtE_TimePart.Location = new System.Drawing.Point(108, 344);
            this.txtE_TimePart.MaxLength = 50;
            this.txtE_TimePart.Name = "txtE_TimePart";
            this.txtE_TimePart.ReadOnly = true;
            this.txtE_TimePart.Size = new System.Drawing.Size(84, 21);
            this.txtE_TimePart.TabIndex = 93;
            this.txtE_TimePart.TabStop = false;
            // 
            // txtE_ATA
            // 
            this.txtE_ATA.Location = new System.Drawing.Point(408, 8);
            this.txtE_ATA.MaxLength = 40;
            this.txtE_ATA.Name = "txtE_ATA";
            this.txtE_ATA.Size = new System.Drawing.Size(164, 21);
            this.txtE_ATA.TabIndex = 1;
            this.txtE_ATA.TextChanged += new System.EventHandler(this.txtE_ATA_TextChanged);
            // 
            // label54
            // 
            this.label54.Location = new System.Drawing.Point(292, 8);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(92, 20);
            this.label54.TabIndex = 92;
            this.label54.Text = "ATA Code";
            this.label54.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkE_Disable
            // 
            this.chkE_Disable.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkE_Disable.Location = new System.Drawing.Point(200, 56);
            this.chkE_Disable.Name = "chkE_Disable";
            this.chkE_Disable.Size = new System.Drawing.Size(76, 28);
            this.chkE_Disable.TabIndex = 90;
            this.chkE_Disable.TabStop = false;
            this.chkE_Disable.Text = "Disable Time Limit";
            this.chkE_Disable.CheckedChanged += new System.EventHandler(this.chkE_Disable_CheckedChanged);
            // 
            // label49
            // 
            this.label49.Location = new System.Drawing.Point(292, 224);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(104, 20);
            this.label49.TabIndex = 88;
            this.label49.Text = "Current Eng Cycles";
            this.label49.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtE_CurrentCycles
            // 
            this.txtE_CurrentCycles.Location = new System.Drawing.Point(408, 224);
            this.txtE_CurrentCycles.MaxLength = 50;
            this.txtE_CurrentCycles.Name = "txtE_CurrentCycles";
            this.txtE_CurrentCycles.ReadOnly = true;
            this.txtE_CurrentCycles.Size = new System.Drawing.Size(84, 21);
            this.txtE_CurrentCycles.TabIndex = 89;
            this.txtE_CurrentCycles.TabStop = false;
            // 
            // txtE_EngCycDueNext
            // 
            this.txtE_EngCycDueNext.Location = new System.Drawing.Point(108, 320);
            this.txtE_EngCycDueNext.MaxLength = 50;
            this.txtE_EngCycDueNext.Name = "txtE_EngCycDueNext";
            this.txtE_EngCycDueNext.ReadOnly = true;
            this.txtE_EngCycDueNext.Size = new System.Drawing.Size(84, 21);
            this.txtE_EngCycDueNext.TabIndex = 87;
            this.txtE_EngCycDueNext.TabStop = false;
            // 
            // label48
            // 
            this.label48.Location = new System.Drawing.Point(4, 324);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(100, 12);
            this.label48.TabIndex = 86;
            this.label48.Text = "Due Next - Cycles";
            this.label48.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // c1E_CycAtInstall
            // 
            this.c1E_CycAtInstall.FormatType = C1.Win.C1Input.FormatTypeEnum.Integer;
            this.c1E_CycAtInstall.Location = new System.Drawing.Point(108, 176);
            this.c1E_CycAtInstall.Name = "c1E_CycAtInstall";
            this.c1E_CycAtInstall.Size = new System.Drawing.Size(84, 21);
            this.c1E_CycAtInstall.TabIndex = 13;
            this.c1E_CycAtInstall.Tag = null;
            this.c1E_CycAtInstall.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.c1E_CycAtInstall.ValueChanged += new System.EventHandler(this.c1E_CycAtInstall_ValueChanged);
            // 
            // label47
            // 
            this.label47.Location = new System.Drawing.Point(4, 176);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(108, 20);
            this.label47.TabIndex = 85;
            this.label47.Text = "Eng Cycles at Inst.";
            this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label46
            // 
            this.label46.Location = new System.Drawing.Point(4, 80);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(96, 20);
            this.label46.TabIndex = 83;
            this.label46.Text = "Cycle Limit of Part";
            this.label46.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // c1E_CycleLimit
            // 
            this.c1E_CycleLimit.FormatType = C1.Win.C1Input.FormatTypeEnum.Integer;
            this.c1E_CycleLimit.Location = new System.Drawing.Point(108, 80);
            this.c1E_CycleLimit.Name = "c1E_CycleLimit";
            this.c1E_CycleLimit.Size = new System.Drawing.Size(84, 21);
            this.c1E_CycleLimit.TabIndex = 6;
            this.c1E_CycleLimit.Tag = null;
            this.c1E_CycleLimit.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.c1E_CycleLimit.ValueChanged += new System.EventHandler(this.c1E_CycleLimit_ValueChanged);
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(292, 32);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(80, 20);
            this.label30.TabIndex = 81;
            this.label30.Text = "Engine";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbE_Engine
            // 
            this.cmbE_Engine.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbE_Engine.Items.AddRange(new object[] {
            "SL",
            "OH"});
            this.cmbE_Engine.Location = new System.Drawing.Point(408, 32);
            this.cmbE_Engine.Name = "cmbE_Engine";
            this.cmbE_Engine.Size = new System.Drawing.Size(88, 21);
            this.cmbE_Engine.TabIndex = 3;
            this.cmbE_Engine.SelectedValueChanged += new System.EventHandler(this.cmbE_Engine_SelectedValueChanged);
            this.cmbE_Engine.TextChanged += new System.EventHandler(this.cmbE_Engine_TextChanged);
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(292, 200);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(104, 20);
            this.label25.TabIndex = 78;
            this.label25.Text = "Current Eng TT";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtE_CurrentTT
            // 
            this.txtE_CurrentTT.Location = new System.Drawing.Point(408, 200);
            this.txtE_CurrentTT.MaxLength = 50;
            this.txtE_CurrentTT.Name = "txtE_CurrentTT";
            this.txtE_CurrentTT.ReadOnly = true;
            this.txtE_CurrentTT.Size = new System.Drawing.Size(84, 21);
            this.txtE_CurrentTT.TabIndex = 79;
            this.txtE_CurrentTT.TabStop = false;
            // 
            // label44
            // 
            this.label44.Location = new System.Drawing.Point(4, 272);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(92, 20);
            this.label44.TabIndex = 77;
            this.label44.Text = "Due (Cycles)";
            this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // c1E_DueCycles
            // 
            this.c1E_DueCycles.FormatType = C1.Win.C1Input.FormatTypeEnum.Integer;
            this.c1E_DueCycles.Location = new System.Drawing.Point(108, 272);
            this.c1E_DueCycles.Name = "c1E_DueCycles";
            this.c1E_DueCycles.ReadOnly = true;
            this.c1E_DueCycles.Size = new System.Drawing.Size(84, 21);
            this.c1E_DueCycles.TabIndex = 76;
            this.c1E_DueCycles.TabStop = false;
            this.c1E_DueCycles.Tag = null;
            this.c1E_DueCycles.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // label43
            // 
            this.label43.Location = new System.Drawing.Point(4, 152);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(96, 20);
            this.label43.TabIndex = 75;
            this.label43.Text = "Eng TT at Install";
            this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // c1E_EngineTT
            // 
            this.c1E_EngineTT.FormatType = C1.Win.C1Input.FormatTypeEnum.Integer;
            this.c1E_EngineTT.Location = new System.Drawing.Point(108, 152);
            this.c1E_EngineTT.Name = "c1E_EngineTT";
            this.c1E_EngineTT.Size = new System.Drawing.Size(84, 21);
            this.c1E_EngineTT.TabIndex = 12;
            this.c1E_EngineTT.Tag = null;
            this.c1E_EngineTT.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.c1E_EngineTT.ValueChanged += new System.EventHandler(this.c1E_EngineTT_ValueChanged);
            // 
            // label42
            // 
            this.label42.Location = new System.Drawing.Point(4, 128);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(92, 20);
            this.label42.TabIndex = 73;
            this.label42.Text = "Cycles at Install";
            this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // c1E_Cycles
            // 
            this.c1E_Cycles.FormatType = C1.Win.C1Input.FormatTypeEnum.Integer;
            this.c1E_Cycles.Location = new System.Drawing.Point(108, 128);
            this.c1E_Cycles.Name = "c1E_Cycles";
            this.c1E_Cycles.Size = new System.Drawing.Size(84, 21);
            this.c1E_Cycles.TabIndex = 10;
            this.c1E_Cycles.Tag = null;
            this.c1E_Cycles.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.c1E_Cycles.ValueChanged += new System.EventHandler(this.c1E_Cycles_ValueChanged);
            // 
            // txtE_Notes
            // 
            this.txtE_Notes.Location = new System.Drawing.Point(292, 272);
            this.txtE_Notes.MaxLength = 199;
            this.txtE_Notes.Name = "txtE_Notes";
            this.txtE_Notes.ReadOnly = false;
            this.txtE_Notes.SelectedText = "";
            this.txtE_Notes.SelectionLength = 0;
            this.txtE_Notes.SelectionStart = 0;
            this.txtE_Notes.Size = new System.Drawing.Size(280, 116);
            this.txtE_Notes.TabIndex = 16;
            this.txtE_Notes.TextChanged += new System.EventHandler(this.txtE_Notes_TextChanged);
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(292, 252);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(84, 20);
            this.label28.TabIndex = 70;
            this.label28.Text = "Notes";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmdE_Update
            // 
            this.cmdE_Update.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdE_Update.Location = new System.Drawing.Point(200, 364);
            this.cmdE_Update.Name = "cmdE_Update";
            this.cmdE_Update.Size = new System.Drawing.Size(84, 24);
            this.cmdE_Update.TabIndex = 17;
            this.cmdE_Update.Text = "&Refresh";
            this.cmdE_Update.Click += new System.EventHandler(this.cmdE_Update_Click);
            // 
            // txtE_EngTTDueNext
            // 
            this.txtE_EngTTDueNext.Location = new System.Drawing.Point(108, 296);
            this.txtE_EngTTDueNext.MaxLength = 50;
            this.txtE_EngTTDueNext.Name = "txtE_EngTTDueNext";
            this.txtE_EngTTDueNext.ReadOnly = true;
            this.txtE_EngTTDueNext.Size = new System.Drawing.Size(84, 21);
            this.txtE_EngTTDueNext.TabIndex = 68;
            this.txtE_EngTTDueNext.TabStop = false;
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(4, 300);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(100, 12);
            this.label29.TabIndex = 67;
            this.label29.Text = "Due Next - Eng TT";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(4, 248);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(92, 20);
            this.label31.TabIndex = 64;
            this.label31.Text = "Due (Hours)";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // c1E_DueHrs
            // 
            this.c1E_DueHrs.FormatType = C1.Win.C1Input.FormatTypeEnum.Integer;
            this.c1E_DueHrs.Location = new System.Drawing.Point(108, 248);
            this.c1E_DueHrs.Name = "c1E_DueHrs";
            this.c1E_DueHrs.ReadOnly = true;
            this.c1E_DueHrs.Size = new System.Drawing.Size(84, 21);
            this.c1E_DueHrs.TabIndex = 63;
            this.c1E_DueHrs.TabStop = false;
            this.c1E_DueHrs.Tag = null;
            this.c1E_DueHrs.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txtE_TachCorrection
            // 
            this.txtE_TachCorrection.Location = new System.Drawing.Point(408, 152);
            this.txtE_TachCorrection.MaxLength = 50;
            this.txtE_TachCorrection.Name = "txtE_TachCorrection";
            this.txtE_TachCorrection.ReadOnly = true;
            this.txtE_TachCorrection.Size = new System.Drawing.Size(84, 21);
            this.txtE_TachCorrection.TabIndex = 62;
            this.txtE_TachCorrection.TabStop = false;
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(292, 156);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(92, 16);
            this.label32.TabIndex = 61;
            this.label32.Text = "Tach Correction";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtE_TachAtInstall
            // 
            this.txtE_TachAtInstall.Location = new System.Drawing.Point(408, 176);
            this.txtE_TachAtInstall.MaxLength = 50;
            this.txtE_TachAtInstall.Name = "txtE_TachAtInstall";
            this.txtE_TachAtInstall.ReadOnly = true;
            this.txtE_TachAtInstall.Size = new System.Drawing.Size(84, 21);
            this.txtE_TachAtInstall.TabIndex = 60;
            this.txtE_TachAtInstall.TabStop = false;
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(292, 176);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(104, 20);
            this.label33.TabIndex = 59;
            this.label33.Text = "AC Tach at Install";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(292, 128);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(96, 20);
            this.label34.TabIndex = 58;
            this.label34.Text = "AC TT at Install";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // c1E_ACTT
            // 
            this.c1E_ACTT.FormatType = C1.Win.C1Input.FormatTypeEnum.Integer;
            this.c1E_ACTT.Location = new System.Drawing.Point(408, 128);
            this.c1E_ACTT.Name = "c1E_ACTT";
            this.c1E_ACTT.Size = new System.Drawing.Size(84, 21);
            this.c1E_ACTT.TabIndex = 11;
            this.c1E_ACTT.Tag = null;
            this.c1E_ACTT.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.c1E_ACTT.ValueChanged += new System.EventHandler(this.c1E_ACTT_ValueChanged);
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(4, 104);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(92, 20);
            this.label35.TabIndex = 56;
            this.label35.Text = "Time at Install";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // c1E_AtInstall
            // 
            this.c1E_AtInstall.FormatType = C1.Win.C1Input.FormatTypeEnum.Integer;
            this.c1E_AtInstall.Location = new System.Drawing.Point(108, 104);
            this.c1E_AtInstall.Name = "c1E_AtInstall";
            this.c1E_AtInstall.Size = new System.Drawing.Size(84, 21);
            this.c1E_AtInstall.TabIndex = 8;
            this.c1E_AtInstall.Tag = null;
            this.c1E_AtInstall.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.c1E_AtInstall.ValueChanged += new System.EventHandler(this.c1E_AtInstall_ValueChanged);
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(292, 104);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(96, 20);
            this.label36.TabIndex = 54;
            this.label36.Text = "Date Installed";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(292, 56);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(80, 20);
            this.label37.TabIndex = 53;
            this.label37.Text = "Type";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbE_Type
            // 
            this.cmbE_Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbE_Type.Items.AddRange(new object[] {
            "SL",
            "OH",
            "OC"});
            this.cmbE_Type.Location = new System.Drawing.Point(408, 56);
            this.cmbE_Type.Name = "cmbE_Type";
            this.cmbE_Type.Size = new System.Drawing.Size(88, 21);
            this.cmbE_Type.TabIndex = 5;
            this.cmbE_Type.SelectedValueChanged += new System.EventHandler(this.cmbE_Type_SelectedValueChanged);
            this.cmbE_Type.TextChanged += new System.EventHandler(this.cmbE_Type_TextChanged);
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(4, 56);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(96, 20);
            this.label38.TabIndex = 51;
            this.label38.Text = "Time Limit of Part";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // c1E_Limit
            // 
            this.c1E_Limit.FormatType = C1.Win.C1Input.FormatTypeEnum.Integer;
            this.c1E_Limit.Location = new System.Drawing.Point(108, 56);
            this.c1E_Limit.Name = "c1E_Limit";
            this.c1E_Limit.Size = new System.Drawing.Size(84, 21);
            this.c1E_Limit.TabIndex = 4;
            this.c1E_Limit.Tag = null;
            this.c1E_Limit.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.c1E_Limit.ValueChanged += new System.EventHandler(this.c1E_Limit_ValueChanged);
            // 
            // txtE_Serial
            // 
            this.txtE_Serial.Location = new System.Drawing.Point(408, 80);
            this.txtE_Serial.MaxLength = 50;
            this.txtE_Serial.Name = "txtE_Serial";
            this.txtE_Serial.Size = new System.Drawing.Size(164, 21);
            this.txtE_Serial.TabIndex = 7;
            this.txtE_Serial.TextChanged += new System.EventHandler(this.txtE_Serial_TextChanged);
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(292, 80);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(84, 20);
            this.label39.TabIndex = 47;
            this.label39.Text = "Serial Number";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtE_PartNumber
            // 
            this.txtE_PartNumber.Location = new System.Drawing.Point(108, 32);
            this.txtE_PartNumber.MaxLength = 50;
            this.txtE_PartNumber.Name = "txtE_PartNumber";
            this.txtE_PartNumber.Size = new System.Drawing.Size(160, 21);
            this.txtE_PartNumber.TabIndex = 2;
            this.txtE_PartNumber.TextChanged += new System.EventHandler(this.txtE_PartNumber_TextChanged);
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(4, 32);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(92, 20);
            this.label40.TabIndex = 45;
            this.label40.Text = "Part Number";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtE_Name
            // 
            this.txtE_Name.Location = new System.Drawing.Point(108, 8);
            this.txtE_Name.MaxLength = 40;
            this.txtE_Name.Name = "txtE_Name";
            this.txtE_Name.Size = new System.Drawing.Size(160, 21);
            this.txtE_Name.TabIndex = 0;
            this.txtE_Name.TextChanged += new System.EventHandler(this.txtE_Name_TextChanged);
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(4, 8);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(92, 20);
            this.label41.TabIndex = 43;
            this.label41.Text = "Name";
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // c1E_DateInstalled
            // 
            this.c1E_DateInstalled.Calendar.DayNameLength = 1;
            this.c1E_DateInstalled.FormatType = C1.Win.C1Input.FormatTypeEnum.LongDateShort;
            this.c1E_DateInstalled.Location = new System.Drawing.Point(408, 104);
            this.c1E_DateInstalled.Name = "c1E_DateInstalled";
            this.c1E_DateInstalled.Size = new System.Drawing.Size(164, 21);
            this.c1E_DateInstalled.TabIndex = 9;
            this.c1E_DateInstalled.Tag = null;
            this.c1E_DateInstalled.ValueChanged += new System.EventHandler(this.c1E_DateInstalled_ValueChanged);
            // 
            // c1ToolBar1
            // 
            this.c1ToolBar1.AccessibleName = "Tool Bar";
            this.c1ToolBar1.Border.Style = C1.Win.C1Command.BorderStyleEnum.Bump;
            this.c1ToolBar1.CommandHolder = null;
            this.c1ToolBar1.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
            this.c1CommandLink1,
            this.c1CommandLink2,
            this.c1CommandLink3,
            this.c1CommandLink4,
            this.c1CommandLink5,
            this.c1CommandLink6,
            this.c1CommandLink21});
            this.c1ToolBar1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c1ToolBar1.Location = new System.Drawing.Point(12, 12);
            this.c1ToolBar1.Movable = false;
            this.c1ToolBar1.Name = "c1ToolBar1";
            this.c1ToolBar1.Size = new System.Drawing.Size(225, 28);
            this.c1ToolBar1.Text = "c1ToolBar1";
            this.c1ToolBar1.VisualStyle = C1.Win.C1Command.VisualStyle.Office2007Blue;
            this.c1ToolBar1.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2007Blue;
            // 
            // c1CommandLink1
            // 
            this.c1CommandLink1.ButtonLook = C1.Win.C1Command.ButtonLookFlags.Text;
            this.c1CommandLink1.Command = this.c1MoveFirst;
            // 
            // c1MoveFirst
            // 
            this.c1MoveFirst.Name = "c1MoveFirst";
            this.c1MoveFirst.Shortcut = System.Windows.Forms.Shortcut.CtrlQ;
            this.c1MoveFirst.Text = "<<";
            this.c1MoveFirst.Click += new C1.Win.C1Command.ClickEventHandler(this.c1MoveFirst_Click);
            // 
            // c1CommandLink2
            // 
            this.c1CommandLink2.ButtonLook = C1.Win.C1Command.ButtonLookFlags.Text;
            this.c1CommandLink2.Command = this.c1MovePrev;
            this.c1CommandLink2.SortOrder = 1;
            // 
            // c1MovePrev
            // 
            this.c1MovePrev.Name = "c1MovePrev";
            this.c1MovePrev.Shortcut = System.Windows.Forms.Shortcut.CtrlW;
            this.c1MovePrev.Text = "<";
            this.c1MovePrev.Click += new C1.Win.C1Command.ClickEventHandler(this.c1MovePrev_Click);
            // 
            // c1CommandLink3
            // 
            this.c1CommandLink3.ButtonLook = C1.Win.C1Command.ButtonLookFlags.Text;
            this.c1CommandLink3.Command = this.c1MoveNext;
            this.c1CommandLink3.SortOrder = 2;
            // 
            // c1MoveNext
            // 
            this.c1MoveNext.Name = "c1MoveNext";
            this.c1MoveNext.Shortcut = System.Windows.Forms.Shortcut.CtrlE;
            this.c1MoveNext.Text = ">";
            this.c1MoveNext.Click += new C1.Win.C1Command.ClickEventHandler(this.c1MoveNext_Click);
            // 
            // c1CommandLink4
            // 
            this.c1CommandLink4.ButtonLook = C1.Win.C1Command.ButtonLookFlags.Text;
            this.c1CommandLink4.Command = this.c1MoveLast;
            this.c1CommandLink4.SortOrder = 3;
            // 
            // c1MoveLast
            // 
            this.c1MoveLast.Name = "c1MoveLast";
            this.c1MoveLast.Shortcut = System.Windows.Forms.Shortcut.CtrlR;
            this.c1MoveLast.Text = ">>";
            this.c1MoveLast.Click += new C1.Win.C1Command.ClickEventHandler(this.c1MoveLast_Click);
            // 
            // c1CommandLink5
            // 
            this.c1CommandLink5.ButtonLook = C1.Win.C1Command.ButtonLookFlags.Text;
            this.c1CommandLink5.Command = this.c1New;
            this.c1CommandLink5.Delimiter = true;
            this.c1CommandLink5.SortOrder = 4;
            // 
            // c1New
            // 
            this.c1New.Name = "c1New";
            this.c1New.Shortcut = System.Windows.Forms.Shortcut.CtrlN;
            this.c1New.Text = "New";
            this.c1New.Click += new C1.Win.C1Command.ClickEventHandler(this.c1New_Click);
            // 
            // c1CommandLink6
            // 
            this.c1CommandLink6.ButtonLook = C1.Win.C1Command.ButtonLookFlags.Text;
            this.c1CommandLink6.Command = this.c1Remove;
            this.c1CommandLink6.SortOrder = 5;
            // 
            // c1Remove
            // 
            this.c1Remove.Name = "c1Remove";
            this.c1Remove.Shortcut = System.Windows.Forms.Shortcut.CtrlD;
            this.c1Remove.Text = "Remove";
            this.c1Remove.Click += new C1.Win.C1Command.ClickEventHandler(this.c1Remove_Click);
            // 
            // c1CommandLink21
            // 
            this.c1CommandLink21.ButtonLook = C1.Win.C1Command.ButtonLookFlags.Text;
            this.c1CommandLink21.Command = this.ListAll;
            this.c1CommandLink21.Delimiter = true;
            this.c1CommandLink21.SortOrder = 6;
            // 
            // ListAll
            // 
            this.ListAll.Name = "ListAll";
            this.ListAll.Text = "List";
            this.ListAll.Click += new C1.Win.C1Command.ClickEventHandler(this.ListAll_Click);
            // 
            // c1CommandHolder1
            // 
            this.c1CommandHolder1.Commands.Add(this.c1MoveFirst);
            this.c1CommandHolder1.Commands.Add(this.c1MovePrev);
            this.c1CommandHolder1.Commands.Add(this.c1MoveNext);
            this.c1CommandHolder1.Commands.Add(this.c1MoveLast);
            this.c1CommandHolder1.Commands.Add(this.c1New);
            this.c1CommandHolder1.Commands.Add(this.c1Remove);
            this.c1CommandHolder1.Commands.Add(this.c1Edit);
            this.c1CommandHolder1.Commands.Add(this.c1Records);
            this.c1CommandHolder1.Commands.Add(this.c1Cut);
            this.c1CommandHolder1.Commands.Add(this.c1Copy);
            this.c1CommandHolder1.Commands.Add(this.c1Paste);
            this.c1CommandHolder1.Commands.Add(this.c1SelectAll);
            this.c1CommandHolder1.Commands.Add(this.c1GotoAircraft);
            this.c1CommandHolder1.Commands.Add(this.c1OverrideDueInfo);
            this.c1CommandHolder1.Commands.Add(this.ListAll);
            this.c1CommandHolder1.Owner = this;
            // 
            // c1Edit
            // 
            this.c1Edit.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
            this.c1CommandLink16,
            this.c1CommandLink17,
            this.c1CommandLink18,
            this.c1CommandLink19});
            this.c1Edit.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.c1Edit.Name = "c1Edit";
            this.c1Edit.Text = "Edit";
            this.c1Edit.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2003;
            // 
            // c1CommandLink16
            // 
            this.c1CommandLink16.Command = this.c1Cut;
            // 
            // c1Cut
            // 
            this.c1Cut.Icon = ((System.Drawing.Icon)(resources.GetObject("c1Cut.Icon")));
            this.c1Cut.Name = "c1Cut";
            this.c1Cut.Shortcut = System.Windows.Forms.Shortcut.CtrlX;
            this.c1Cut.Text = "Cut";
            this.c1Cut.Click += new C1.Win.C1Command.ClickEventHandler(this.c1Cut_Click);
            // 
            // c1CommandLink17
            // 
            this.c1CommandLink17.Command = this.c1Copy;
            // 
            // c1Copy
            // 
            this.c1Copy.Icon = ((System.Drawing.Icon)(resources.GetObject("c1Copy.Icon")));
            this.c1Copy.Name = "c1Copy";
            this.c1Copy.Shortcut = System.Windows.Forms.Shortcut.CtrlC;
            this.c1Copy.Text = "Copy";
            this.c1Copy.Click += new C1.Win.C1Command.ClickEventHandler(this.c1Copy_Click);
            // 
            // c1CommandLink18
            // 
            this.c1CommandLink18.Command = this.c1Paste;
            // 
            // c1Paste
            // 
            this.c1Paste.Icon = ((System.Drawing.Icon)(resources.GetObject("c1Paste.Icon")));
            this.c1Paste.Name = "c1Paste";
            this.c1Paste.Shortcut = System.Windows.Forms.Shortcut.CtrlV;
            this.c1Paste.Text = "Paste";
            this.c1Paste.Click += new C1.Win.C1Command.ClickEventHandler(this.c1Paste_Click);
            // 
            // c1CommandLink19
            // 
            this.c1CommandLink19.Command = this.c1SelectAll;
            this.c1CommandLink19.Delimiter = true;
            // 
            // c1SelectAll
            // 
            this.c1SelectAll.Name = "c1SelectAll";
            this.c1SelectAll.Shortcut = System.Windows.Forms.Shortcut.CtrlA;
            this.c1SelectAll.Text = "Select All";
            this.c1SelectAll.Click += new C1.Win.C1Command.ClickEventHandler(this.c1SelectAll_Click);
            // 
            // c1Records
            // 
            this.c1Records.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
            this.c1CommandLink11,
            this.c1CommandLink10,
            this.c1CommandLink12,
            this.c1CommandLink13,
            this.c1CommandLink14,
            this.c1CommandLink15,
            this.c1CommandLink8,
            this.c1CommandLink20});
            this.c1Records.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.c1Records.Name = "c1Records";
            this.c1Records.Text = "Records";
            this.c1Records.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2003;
            // 
            // c1CommandLink11
            // 
            this.c1CommandLink11.Command = this.c1MoveFirst;
            this.c1CommandLink11.Text = "Go to First Record";
            // 
            // c1CommandLink10
            // 
            this.c1CommandLink10.Command = this.c1MovePrev;
            this.c1CommandLink10.Text = "Go to Previous Record";
            // 
            // c1CommandLink12
            // 
            this.c1CommandLink12.Command = this.c1MoveNext;
            this.c1CommandLink12.Text = "Go to Next Record";
            // 
            // c1CommandLink13
            // 
            this.c1CommandLink13.Command = this.c1MoveLast;
            this.c1CommandLink13.Text = "Go to Last Record";
            // 
            // c1CommandLink14
            // 
            this.c1CommandLink14.Command = this.c1New;
            this.c1CommandLink14.Delimiter = true;
            this.c1CommandLink14.Text = "Add New";
            // 
            // c1CommandLink15
            // 
            this.c1CommandLink15.Command = this.c1Remove;
            this.c1CommandLink15.Text = "Remove Viewed Item";
            // 
            // c1CommandLink8
            // 
            this.c1CommandLink8.Command = this.c1GotoAircraft;
            this.c1CommandLink8.Delimiter = true;
            // 
            // c1GotoAircraft
            // 
            this.c1GotoAircraft.Name = "c1GotoAircraft";
            this.c1GotoAircraft.Shortcut = System.Windows.Forms.Shortcut.CtrlG;
            this.c1GotoAircraft.Text = "Go to Aircraft";
            this.c1GotoAircraft.Click += new C1.Win.C1Command.ClickEventHandler(this.c1GotoAircraft_Click);
            // 
            // c1CommandLink20
            // 
            this.c1CommandLink20.Command = this.c1OverrideDueInfo;
            this.c1CommandLink20.Delimiter = true;
            // 
            // c1OverrideDueInfo
            // 
            this.c1OverrideDueInfo.Name = "c1OverrideDueInfo";
            this.c1OverrideDueInfo.Text = "Override Due Info";
            this.c1OverrideDueInfo.Visible = false;
            this.c1OverrideDueInfo.Click += new C1.Win.C1Command.ClickEventHandler(this.c1OverrideDueInfo_Click);
            // 
            // c1Goto
            // 
            this.c1Goto.AddItemSeparator = ';';
            this.c1Goto.AllowSort = false;
            this.c1Goto.AutoCompletion = true;
            this.c1Goto.AutoDropDown = true;
            this.c1Goto.Caption = "";
            this.c1Goto.CaptionHeight = 17;
            this.c1Goto.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.c1Goto.ColumnCaptionHeight = 17;
            this.c1Goto.ColumnFooterHeight = 17;
            this.c1Goto.ColumnHeaders = false;
            this.c1Goto.ContentHeight = 16;
            this.c1Goto.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.c1Goto.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.c1Goto.EditorBackColor = System.Drawing.SystemColors.Window;
            this.c1Goto.EditorFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c1Goto.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.c1Goto.EditorHeight = 16;
            this.c1Goto.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c1Goto.Images.Add(((System.Drawing.Image)(resources.GetObject("c1Goto.Images"))));
            this.c1Goto.ItemHeight = 15;
            this.c1Goto.Location = new System.Drawing.Point(404, 16);
            this.c1Goto.MatchEntryTimeout = ((long)(100));
            this.c1Goto.MaxDropDownItems = ((short)(10));
            this.c1Goto.MaxLength = 50;
            this.c1Goto.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.c1Goto.Name = "c1Goto";
            this.c1Goto.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.c1Goto.Size = new System.Drawing.Size(204, 22);
            this.c1Goto.TabIndex = 31;
            this.c1Goto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.c1Goto_KeyPress);
            this.c1Goto.PropBag = resources.GetString("c1Goto.PropBag");
            // 
            // lblGoto
            // 
            this.lblGoto.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGoto.Location = new System.Drawing.Point(348, 20);
            this.lblGoto.Name = "lblGoto";
            this.lblGoto.Size = new System.Drawing.Size(52, 16);
            this.lblGoto.TabIndex = 32;
            this.lblGoto.Text = "&Go to";
            this.lblGoto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // c1MainMenu1
            // 
            this.c1MainMenu1.AccessibleName = "Menu Bar";
            this.c1MainMenu1.CommandHolder = this.c1CommandHolder1;
            this.c1MainMenu1.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
            this.c1CommandLink7,
            this.c1CommandLink9});
            this.c1MainMenu1.Dock = System.Windows.Forms.DockStyle.Top;
            this.c1MainMenu1.Location = new System.Drawing.Point(0, 0);
            this.c1MainMenu1.Name = "c1MainMenu1";
            this.c1MainMenu1.Size = new System.Drawing.Size(622, 21);
            this.c1MainMenu1.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2003;
            // 
            // c1CommandLink7
            // 
            this.c1CommandLink7.Command = this.c1Edit;
            this.c1CommandLink7.MergeOrder = 10;
            this.c1CommandLink7.MergeType = System.Windows.Forms.MenuMerge.MergeItems;
            // 
            // c1CommandLink9
            // 
            this.c1CommandLink9.Command = this.c1Records;
            this.c1CommandLink9.MergeOrder = 50;
            this.c1CommandLink9.MergeType = System.Windows.Forms.MenuMerge.MergeItems;
            // 
            // Compliance
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(622, 496);
            this.Controls.Add(this.lblGoto);
            this.Controls.Add(this.c1Goto);
            this.Controls.Add(this.c1ToolBar1);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.c1MainMenu1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Compliance";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Compliance Items";
            this.Load += new System.EventHandler(this.Compliance_Load);
            this.Closed += new System.EventHandler(this.Compliance_Closed);
            this.tabControl1.ResumeLayout(false);
            this.tbInspect.ResumeLayout(false);
            this.panelInspect.ResumeLayout(false);
            this.panelInspect.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1InspDueCycles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1InspCycNtrvl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1InspMoNtrvl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1InspHrsNtrvl)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1InspDateOverride)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1InspectHrs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1InspectHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1InspDueHours)).EndInit();
            this.tbAirframe.ResumeLayout(false);
            this.panelAirframe.ResumeLayout(false);
            this.panelAirframe.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1A_DateDue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1A_CycLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1A_LndgsAtInstall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1A_DueCycles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1A_CycAtInstall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1A_DueHrs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1A_ACTTAtInstall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1A_AtInstall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1A_Limit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1A_DateInstalled)).EndInit();
            this.tbEngine.ResumeLayout(false);
            this.panelEngine.ResumeLayout(false);
            this.panelEngine.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1E_DueDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1E_CycAtInstall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1E_CycleLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1E_DueCycles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1E_EngineTT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1E_Cycles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1E_DueHrs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1E_ACTT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1E_AtInstall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1E_Limit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1E_DateInstalled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1CommandHolder1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Goto)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
		}
    }
}
