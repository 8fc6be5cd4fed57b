namespace BriroVia.Aircraft.compliance
{
    partial class heli_engine
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.chkInactive = new System.Windows.Forms.CheckBox();
            this.lblCycleLimit = new System.Windows.Forms.Label();
            this.c1CycleLimitofPart = new C1.Win.C1Input.C1NumericEdit();
            this.lblCyclesAtInstall = new System.Windows.Forms.Label();
            this.c1CyclesatInstall = new C1.Win.C1Input.C1NumericEdit();
            this.label53 = new System.Windows.Forms.Label();
            this.txtC_TimeOnPart = new System.Windows.Forms.TextBox();
            this.txt_Chapter = new System.Windows.Forms.TextBox();
            this.lblChapter = new System.Windows.Forms.Label();
            this.lblNotes = new System.Windows.Forms.Label();
            this.cmdRefresh = new System.Windows.Forms.Button();
            this.txtC_CurrentEngTT = new System.Windows.Forms.TextBox();
            this.lblCurrentTT = new System.Windows.Forms.Label();
            this.lblEngTTatInstall = new System.Windows.Forms.Label();
            this.c1EngTTatInstall = new C1.Win.C1Input.C1NumericEdit();
            this.lblTimeAtInstall = new System.Windows.Forms.Label();
            this.c1TimeatInstall = new C1.Win.C1Input.C1NumericEdit();
            this.lblDateInstalled = new System.Windows.Forms.Label();
            this.lblType = new System.Windows.Forms.Label();
            this.cmbType = new System.Windows.Forms.ComboBox();
            this.lblTimeLimitOfPart = new System.Windows.Forms.Label();
            this.c1TimeLimit = new C1.Win.C1Input.C1NumericEdit();
            this.txt_Serial = new System.Windows.Forms.TextBox();
            this.lblSerial = new System.Windows.Forms.Label();
            this.txt_PartNumber = new System.Windows.Forms.TextBox();
            this.lblPart = new System.Windows.Forms.Label();
            this.txt_Name = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.c1DateInstalled = new C1.Win.C1Input.C1DateEdit();
            this.lblCalendarLimit = new System.Windows.Forms.Label();
            this.c1CalendarLimit = new C1.Win.C1Input.C1NumericEdit();
            this.lblCalendarTimeonPart = new System.Windows.Forms.Label();
            this.c1CalendarTimeLimit = new C1.Win.C1Input.C1NumericEdit();
            this.lblEngCycAtInstall = new System.Windows.Forms.Label();
            this.c1EngCyclesatInstall = new C1.Win.C1Input.C1NumericEdit();
            this.lblCyclesOnPart = new System.Windows.Forms.Label();
            this.txtC_CurrentEngTC = new System.Windows.Forms.TextBox();
            this.lblCurrentTC = new System.Windows.Forms.Label();
            this.txtC_DueatEngTT = new System.Windows.Forms.TextBox();
            this.lblDueEngTT = new System.Windows.Forms.Label();
            this.txtC_DueatEngTC = new System.Windows.Forms.TextBox();
            this.lblDueEngTC = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtC_DueDate = new System.Windows.Forms.TextBox();
            this.txtEngTCRemain = new System.Windows.Forms.TextBox();
            this.lblEngTCRemain = new System.Windows.Forms.Label();
            this.txtC_EngTTRemain = new System.Windows.Forms.TextBox();
            this.lblEngTTRemain = new System.Windows.Forms.Label();
            this.lblMonth1 = new System.Windows.Forms.Label();
            this.lblMonth2 = new System.Windows.Forms.Label();
            this.lblChanges = new System.Windows.Forms.Label();
            this.txtC_CyclesOnPart = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbEngineNum = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.c1ACTTatInstall = new C1.Win.C1Input.C1NumericEdit();
            this.txtC_CalendarRemaining = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.chkDays = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbMeter = new System.Windows.Forms.ComboBox();
            this.txtNotes = new BriroVia.MultiUse.EBisTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.c1CycleLimitofPart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1CyclesatInstall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1EngTTatInstall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1TimeatInstall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1TimeLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1DateInstalled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1CalendarLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1CalendarTimeLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1EngCyclesatInstall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ACTTatInstall)).BeginInit();
            this.SuspendLayout();
            // 
            // chkInactive
            // 
            this.chkInactive.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkInactive.Location = new System.Drawing.Point(304, 0);
            this.chkInactive.Name = "chkInactive";
            this.chkInactive.Size = new System.Drawing.Size(76, 20);
            this.chkInactive.TabIndex = 20;
            this.chkInactive.TabStop = false;
            this.chkInactive.Text = "Inactive";
            this.chkInactive.CheckedChanged += new System.EventHandler(this.chkInactive_CheckedChanged);
            // 
            // lblCycleLimit
            // 
            this.lblCycleLimit.Location = new System.Drawing.Point(1, 134);
            this.lblCycleLimit.Name = "lblCycleLimit";
            this.lblCycleLimit.Size = new System.Drawing.Size(96, 20);
            this.lblCycleLimit.TabIndex = 163;
            this.lblCycleLimit.Text = "Cycle Limit of Part";
            this.lblCycleLimit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // c1CycleLimitofPart
            // 
            this.c1CycleLimitofPart.EmptyAsNull = true;
            this.c1CycleLimitofPart.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(3));
            this.c1CycleLimitofPart.Location = new System.Drawing.Point(123, 133);
            this.c1CycleLimitofPart.Name = "c1CycleLimitofPart";
            this.c1CycleLimitofPart.Size = new System.Drawing.Size(84, 21);
            this.c1CycleLimitofPart.TabIndex = 8;
            this.c1CycleLimitofPart.Tag = null;
            this.c1CycleLimitofPart.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.c1CycleLimitofPart.ValueChanged += new System.EventHandler(this.c1CycleLimitofPart_ValueChanged);
            // 
            // lblCyclesAtInstall
            // 
            this.lblCyclesAtInstall.Location = new System.Drawing.Point(1, 186);
            this.lblCyclesAtInstall.Name = "lblCyclesAtInstall";
            this.lblCyclesAtInstall.Size = new System.Drawing.Size(92, 20);
            this.lblCyclesAtInstall.TabIndex = 155;
            this.lblCyclesAtInstall.Text = "Cycles at Install";
            this.lblCyclesAtInstall.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // c1CyclesatInstall
            // 
            this.c1CyclesatInstall.EmptyAsNull = true;
            this.c1CyclesatInstall.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(3));
            this.c1CyclesatInstall.Location = new System.Drawing.Point(123, 187);
            this.c1CyclesatInstall.Name = "c1CyclesatInstall";
            this.c1CyclesatInstall.Size = new System.Drawing.Size(84, 21);
            this.c1CyclesatInstall.TabIndex = 10;
            this.c1CyclesatInstall.Tag = null;
            this.c1CyclesatInstall.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.c1CyclesatInstall.ValueChanged += new System.EventHandler(this.c1CyclesatInstall_ValueChanged);
            // 
            // label53
            // 
            this.label53.Location = new System.Drawing.Point(300, 216);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(100, 20);
            this.label53.TabIndex = 154;
            this.label53.Text = "Time on Part";
            this.label53.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtC_TimeOnPart
            // 
            this.txtC_TimeOnPart.Location = new System.Drawing.Point(426, 216);
            this.txtC_TimeOnPart.MaxLength = 50;
            this.txtC_TimeOnPart.Name = "txtC_TimeOnPart";
            this.txtC_TimeOnPart.ReadOnly = true;
            this.txtC_TimeOnPart.Size = new System.Drawing.Size(84, 21);
            this.txtC_TimeOnPart.TabIndex = 153;
            this.txtC_TimeOnPart.TabStop = false;
            // 
            // txt_Chapter
            // 
            this.txt_Chapter.Location = new System.Drawing.Point(123, 79);
            this.txt_Chapter.MaxLength = 50;
            this.txt_Chapter.Name = "txt_Chapter";
            this.txt_Chapter.Size = new System.Drawing.Size(160, 21);
            this.txt_Chapter.TabIndex = 3;
            this.txt_Chapter.TextChanged += new System.EventHandler(this.txt_Chapter_TextChanged);
            // 
            // lblChapter
            // 
            this.lblChapter.Location = new System.Drawing.Point(1, 79);
            this.lblChapter.Name = "lblChapter";
            this.lblChapter.Size = new System.Drawing.Size(116, 20);
            this.lblChapter.TabIndex = 151;
            this.lblChapter.Text = "Chapter Reference";
            this.lblChapter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblNotes
            // 
            this.lblNotes.Location = new System.Drawing.Point(301, 301);
            this.lblNotes.Name = "lblNotes";
            this.lblNotes.Size = new System.Drawing.Size(84, 20);
            this.lblNotes.TabIndex = 147;
            this.lblNotes.Text = "Notes";
            this.lblNotes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmdRefresh
            // 
            this.cmdRefresh.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdRefresh.Location = new System.Drawing.Point(304, 452);
            this.cmdRefresh.Name = "cmdRefresh";
            this.cmdRefresh.Size = new System.Drawing.Size(84, 24);
            this.cmdRefresh.TabIndex = 30;
            this.cmdRefresh.Text = "&Refresh";
            this.cmdRefresh.Click += new System.EventHandler(this.cmdRefresh_Click);
            // 
            // txtC_CurrentEngTT
            // 
            this.txtC_CurrentEngTT.Location = new System.Drawing.Point(123, 268);
            this.txtC_CurrentEngTT.MaxLength = 50;
            this.txtC_CurrentEngTT.Name = "txtC_CurrentEngTT";
            this.txtC_CurrentEngTT.ReadOnly = true;
            this.txtC_CurrentEngTT.Size = new System.Drawing.Size(84, 21);
            this.txtC_CurrentEngTT.TabIndex = 141;
            this.txtC_CurrentEngTT.TabStop = false;
            // 
            // lblCurrentTT
            // 
            this.lblCurrentTT.Location = new System.Drawing.Point(1, 270);
            this.lblCurrentTT.Name = "lblCurrentTT";
            this.lblCurrentTT.Size = new System.Drawing.Size(116, 16);
            this.lblCurrentTT.TabIndex = 140;
            this.lblCurrentTT.Text = "Current Eng TT";
            this.lblCurrentTT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblEngTTatInstall
            // 
            this.lblEngTTatInstall.Location = new System.Drawing.Point(1, 213);
            this.lblEngTTatInstall.Name = "lblEngTTatInstall";
            this.lblEngTTatInstall.Size = new System.Drawing.Size(117, 20);
            this.lblEngTTatInstall.TabIndex = 138;
            this.lblEngTTatInstall.Text = "Eng TT at Install";
            this.lblEngTTatInstall.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // c1EngTTatInstall
            // 
            this.c1EngTTatInstall.EmptyAsNull = true;
            this.c1EngTTatInstall.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(3));
            this.c1EngTTatInstall.Location = new System.Drawing.Point(123, 214);
            this.c1EngTTatInstall.Name = "c1EngTTatInstall";
            this.c1EngTTatInstall.Size = new System.Drawing.Size(84, 21);
            this.c1EngTTatInstall.TabIndex = 11;
            this.c1EngTTatInstall.Tag = null;
            this.c1EngTTatInstall.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.c1EngTTatInstall.ValueChanged += new System.EventHandler(this.c1ACTTatInstall_ValueChanged);
            // 
            // lblTimeAtInstall
            // 
            this.lblTimeAtInstall.Location = new System.Drawing.Point(1, 160);
            this.lblTimeAtInstall.Name = "lblTimeAtInstall";
            this.lblTimeAtInstall.Size = new System.Drawing.Size(92, 20);
            this.lblTimeAtInstall.TabIndex = 136;
            this.lblTimeAtInstall.Text = "Time at Install";
            this.lblTimeAtInstall.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // c1TimeatInstall
            // 
            this.c1TimeatInstall.EmptyAsNull = true;
            this.c1TimeatInstall.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(3));
            this.c1TimeatInstall.Location = new System.Drawing.Point(123, 160);
            this.c1TimeatInstall.Name = "c1TimeatInstall";
            this.c1TimeatInstall.Size = new System.Drawing.Size(84, 21);
            this.c1TimeatInstall.TabIndex = 9;
            this.c1TimeatInstall.Tag = null;
            this.c1TimeatInstall.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.c1TimeatInstall.ValueChanged += new System.EventHandler(this.c1TimeatInstall_ValueChanged);
            // 
            // lblDateInstalled
            // 
            this.lblDateInstalled.Location = new System.Drawing.Point(300, 134);
            this.lblDateInstalled.Name = "lblDateInstalled";
            this.lblDateInstalled.Size = new System.Drawing.Size(88, 20);
            this.lblDateInstalled.TabIndex = 135;
            this.lblDateInstalled.Text = "Date Installed";
            this.lblDateInstalled.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblType
            // 
            this.lblType.Location = new System.Drawing.Point(300, 79);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(80, 20);
            this.lblType.TabIndex = 134;
            this.lblType.Text = "Type";
            this.lblType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbType
            // 
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.Items.AddRange(new object[] {
            "SL",
            "OH",
            "OC"});
            this.cmbType.Location = new System.Drawing.Point(426, 78);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(84, 21);
            this.cmbType.TabIndex = 6;
            this.cmbType.SelectedValueChanged += new System.EventHandler(this.cmbType_SelectedValueChanged);
            // 
            // lblTimeLimitOfPart
            // 
            this.lblTimeLimitOfPart.Location = new System.Drawing.Point(1, 106);
            this.lblTimeLimitOfPart.Name = "lblTimeLimitOfPart";
            this.lblTimeLimitOfPart.Size = new System.Drawing.Size(96, 20);
            this.lblTimeLimitOfPart.TabIndex = 132;
            this.lblTimeLimitOfPart.Text = "Time Limit of Part";
            this.lblTimeLimitOfPart.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // c1TimeLimit
            // 
            this.c1TimeLimit.EmptyAsNull = true;
            this.c1TimeLimit.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(3));
            this.c1TimeLimit.Location = new System.Drawing.Point(123, 106);
            this.c1TimeLimit.Name = "c1TimeLimit";
            this.c1TimeLimit.Size = new System.Drawing.Size(84, 21);
            this.c1TimeLimit.TabIndex = 7;
            this.c1TimeLimit.Tag = null;
            this.c1TimeLimit.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.c1TimeLimit.ValueChanged += new System.EventHandler(this.c1TimeLimit_ValueChanged);
            // 
            // txt_Serial
            // 
            this.txt_Serial.Location = new System.Drawing.Point(123, 52);
            this.txt_Serial.MaxLength = 50;
            this.txt_Serial.Name = "txt_Serial";
            this.txt_Serial.Size = new System.Drawing.Size(160, 21);
            this.txt_Serial.TabIndex = 2;
            this.txt_Serial.TextChanged += new System.EventHandler(this.txt_Serial_TextChanged);
            // 
            // lblSerial
            // 
            this.lblSerial.Location = new System.Drawing.Point(1, 52);
            this.lblSerial.Name = "lblSerial";
            this.lblSerial.Size = new System.Drawing.Size(84, 20);
            this.lblSerial.TabIndex = 125;
            this.lblSerial.Text = "Serial Number";
            this.lblSerial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_PartNumber
            // 
            this.txt_PartNumber.Location = new System.Drawing.Point(123, 26);
            this.txt_PartNumber.MaxLength = 50;
            this.txt_PartNumber.Name = "txt_PartNumber";
            this.txt_PartNumber.Size = new System.Drawing.Size(160, 21);
            this.txt_PartNumber.TabIndex = 1;
            this.txt_PartNumber.TextChanged += new System.EventHandler(this.txt_PartNumber_TextChanged);
            // 
            // lblPart
            // 
            this.lblPart.Location = new System.Drawing.Point(1, 26);
            this.lblPart.Name = "lblPart";
            this.lblPart.Size = new System.Drawing.Size(92, 20);
            this.lblPart.TabIndex = 121;
            this.lblPart.Text = "Part Number";
            this.lblPart.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_Name
            // 
            this.txt_Name.Location = new System.Drawing.Point(123, 0);
            this.txt_Name.MaxLength = 50;
            this.txt_Name.Name = "txt_Name";
            this.txt_Name.Size = new System.Drawing.Size(160, 21);
            this.txt_Name.TabIndex = 0;
            this.txt_Name.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(1, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(92, 20);
            this.label14.TabIndex = 118;
            this.label14.Text = "Name";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // c1DateInstalled
            // 
            this.c1DateInstalled.Calendar.DayNameLength = 1;
            this.c1DateInstalled.EmptyAsNull = true;
            this.c1DateInstalled.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(18));
            this.c1DateInstalled.Location = new System.Drawing.Point(426, 135);
            this.c1DateInstalled.Name = "c1DateInstalled";
            this.c1DateInstalled.Size = new System.Drawing.Size(117, 21);
            this.c1DateInstalled.TabIndex = 14;
            this.c1DateInstalled.Tag = null;
            this.c1DateInstalled.ValueChanged += new System.EventHandler(this.c1DateInstalled_ValueChanged);
            // 
            // lblCalendarLimit
            // 
            this.lblCalendarLimit.Location = new System.Drawing.Point(300, 163);
            this.lblCalendarLimit.Name = "lblCalendarLimit";
            this.lblCalendarLimit.Size = new System.Drawing.Size(111, 20);
            this.lblCalendarLimit.TabIndex = 169;
            this.lblCalendarLimit.Text = "Calendar Limit ";
            this.lblCalendarLimit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // c1CalendarLimit
            // 
            this.c1CalendarLimit.EmptyAsNull = true;
            this.c1CalendarLimit.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(3));
            this.c1CalendarLimit.Location = new System.Drawing.Point(426, 163);
            this.c1CalendarLimit.Name = "c1CalendarLimit";
            this.c1CalendarLimit.Size = new System.Drawing.Size(84, 21);
            this.c1CalendarLimit.TabIndex = 15;
            this.c1CalendarLimit.Tag = null;
            this.c1CalendarLimit.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.c1CalendarLimit.ValueChanged += new System.EventHandler(this.c1CalendarLimit_ValueChanged);
            // 
            // lblCalendarTimeonPart
            // 
            this.lblCalendarTimeonPart.Location = new System.Drawing.Point(300, 189);
            this.lblCalendarTimeonPart.Name = "lblCalendarTimeonPart";
            this.lblCalendarTimeonPart.Size = new System.Drawing.Size(121, 20);
            this.lblCalendarTimeonPart.TabIndex = 171;
            this.lblCalendarTimeonPart.Text = "Calendar Time on Part";
            this.lblCalendarTimeonPart.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // c1CalendarTimeLimit
            // 
            this.c1CalendarTimeLimit.EmptyAsNull = true;
            this.c1CalendarTimeLimit.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(3));
            this.c1CalendarTimeLimit.Location = new System.Drawing.Point(426, 188);
            this.c1CalendarTimeLimit.Name = "c1CalendarTimeLimit";
            this.c1CalendarTimeLimit.Size = new System.Drawing.Size(84, 21);
            this.c1CalendarTimeLimit.TabIndex = 16;
            this.c1CalendarTimeLimit.Tag = null;
            this.c1CalendarTimeLimit.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.c1CalendarTimeLimit.ValueChanged += new System.EventHandler(this.c1CalendarTimeLimit_ValueChanged);
            // 
            // lblEngCycAtInstall
            // 
            this.lblEngCycAtInstall.Location = new System.Drawing.Point(1, 240);
            this.lblEngCycAtInstall.Name = "lblEngCycAtInstall";
            this.lblEngCycAtInstall.Size = new System.Drawing.Size(117, 20);
            this.lblEngCycAtInstall.TabIndex = 174;
            this.lblEngCycAtInstall.Text = "Eng Cycles at Install";
            this.lblEngCycAtInstall.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // c1EngCyclesatInstall
            // 
            this.c1EngCyclesatInstall.EmptyAsNull = true;
            this.c1EngCyclesatInstall.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(3));
            this.c1EngCyclesatInstall.Location = new System.Drawing.Point(123, 241);
            this.c1EngCyclesatInstall.Name = "c1EngCyclesatInstall";
            this.c1EngCyclesatInstall.Size = new System.Drawing.Size(84, 21);
            this.c1EngCyclesatInstall.TabIndex = 12;
            this.c1EngCyclesatInstall.Tag = null;
            this.c1EngCyclesatInstall.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.c1EngCyclesatInstall.ValueChanged += new System.EventHandler(this.c1ACCyclesatInstall_ValueChanged);
            // 
            // lblCyclesOnPart
            // 
            this.lblCyclesOnPart.Location = new System.Drawing.Point(300, 242);
            this.lblCyclesOnPart.Name = "lblCyclesOnPart";
            this.lblCyclesOnPart.Size = new System.Drawing.Size(117, 20);
            this.lblCyclesOnPart.TabIndex = 176;
            this.lblCyclesOnPart.Text = "Cycles on Part";
            this.lblCyclesOnPart.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtC_CurrentEngTC
            // 
            this.txtC_CurrentEngTC.Location = new System.Drawing.Point(123, 295);
            this.txtC_CurrentEngTC.MaxLength = 50;
            this.txtC_CurrentEngTC.Name = "txtC_CurrentEngTC";
            this.txtC_CurrentEngTC.ReadOnly = true;
            this.txtC_CurrentEngTC.Size = new System.Drawing.Size(84, 21);
            this.txtC_CurrentEngTC.TabIndex = 178;
            this.txtC_CurrentEngTC.TabStop = false;
            // 
            // lblCurrentTC
            // 
            this.lblCurrentTC.Location = new System.Drawing.Point(1, 297);
            this.lblCurrentTC.Name = "lblCurrentTC";
            this.lblCurrentTC.Size = new System.Drawing.Size(116, 16);
            this.lblCurrentTC.TabIndex = 177;
            this.lblCurrentTC.Text = "Current Engine TC";
            this.lblCurrentTC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtC_DueatEngTT
            // 
            this.txtC_DueatEngTT.Location = new System.Drawing.Point(123, 322);
            this.txtC_DueatEngTT.MaxLength = 50;
            this.txtC_DueatEngTT.Name = "txtC_DueatEngTT";
            this.txtC_DueatEngTT.ReadOnly = true;
            this.txtC_DueatEngTT.Size = new System.Drawing.Size(84, 21);
            this.txtC_DueatEngTT.TabIndex = 180;
            this.txtC_DueatEngTT.TabStop = false;
            // 
            // lblDueEngTT
            // 
            this.lblDueEngTT.Location = new System.Drawing.Point(1, 324);
            this.lblDueEngTT.Name = "lblDueEngTT";
            this.lblDueEngTT.Size = new System.Drawing.Size(116, 16);
            this.lblDueEngTT.TabIndex = 179;
            this.lblDueEngTT.Text = "Due at Eng TT";
            this.lblDueEngTT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtC_DueatEngTC
            // 
            this.txtC_DueatEngTC.Location = new System.Drawing.Point(123, 349);
            this.txtC_DueatEngTC.MaxLength = 50;
            this.txtC_DueatEngTC.Name = "txtC_DueatEngTC";
            this.txtC_DueatEngTC.ReadOnly = true;
            this.txtC_DueatEngTC.Size = new System.Drawing.Size(84, 21);
            this.txtC_DueatEngTC.TabIndex = 182;
            this.txtC_DueatEngTC.TabStop = false;
            // 
            // lblDueEngTC
            // 
            this.lblDueEngTC.Location = new System.Drawing.Point(1, 351);
            this.lblDueEngTC.Name = "lblDueEngTC";
            this.lblDueEngTC.Size = new System.Drawing.Size(116, 16);
            this.lblDueEngTC.TabIndex = 181;
            this.lblDueEngTC.Text = "Due at Eng TC";
            this.lblDueEngTC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(1, 378);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(96, 16);
            this.label9.TabIndex = 183;
            this.label9.Text = "Due at Date";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtC_DueDate
            // 
            this.txtC_DueDate.Location = new System.Drawing.Point(123, 376);
            this.txtC_DueDate.MaxLength = 50;
            this.txtC_DueDate.Name = "txtC_DueDate";
            this.txtC_DueDate.ReadOnly = true;
            this.txtC_DueDate.Size = new System.Drawing.Size(84, 21);
            this.txtC_DueDate.TabIndex = 184;
            this.txtC_DueDate.TabStop = false;
            this.txtC_DueDate.Text = "12/31/2011";
            // 
            // txtEngTCRemain
            // 
            this.txtEngTCRemain.Location = new System.Drawing.Point(123, 430);
            this.txtEngTCRemain.MaxLength = 50;
            this.txtEngTCRemain.Name = "txtEngTCRemain";
            this.txtEngTCRemain.ReadOnly = true;
            this.txtEngTCRemain.Size = new System.Drawing.Size(84, 21);
            this.txtEngTCRemain.TabIndex = 188;
            this.txtEngTCRemain.TabStop = false;
            // 
            // lblEngTCRemain
            // 
            this.lblEngTCRemain.Location = new System.Drawing.Point(1, 431);
            this.lblEngTCRemain.Name = "lblEngTCRemain";
            this.lblEngTCRemain.Size = new System.Drawing.Size(116, 16);
            this.lblEngTCRemain.TabIndex = 187;
            this.lblEngTCRemain.Text = "Eng TC Remaining";
            this.lblEngTCRemain.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtC_EngTTRemain
            // 
            this.txtC_EngTTRemain.Location = new System.Drawing.Point(123, 403);
            this.txtC_EngTTRemain.MaxLength = 50;
            this.txtC_EngTTRemain.Name = "txtC_EngTTRemain";
            this.txtC_EngTTRemain.ReadOnly = true;
            this.txtC_EngTTRemain.Size = new System.Drawing.Size(84, 21);
            this.txtC_EngTTRemain.TabIndex = 186;
            this.txtC_EngTTRemain.TabStop = false;
            // 
            // lblEngTTRemain
            // 
            this.lblEngTTRemain.Location = new System.Drawing.Point(1, 404);
            this.lblEngTTRemain.Name = "lblEngTTRemain";
            this.lblEngTTRemain.Size = new System.Drawing.Size(116, 16);
            this.lblEngTTRemain.TabIndex = 185;
            this.lblEngTTRemain.Text = "Eng TT Remaining";
            this.lblEngTTRemain.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMonth1
            // 
            this.lblMonth1.Location = new System.Drawing.Point(516, 162);
            this.lblMonth1.Name = "lblMonth1";
            this.lblMonth1.Size = new System.Drawing.Size(61, 20);
            this.lblMonth1.TabIndex = 189;
            this.lblMonth1.Text = "Months";
            this.lblMonth1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMonth2
            // 
            this.lblMonth2.Location = new System.Drawing.Point(516, 187);
            this.lblMonth2.Name = "lblMonth2";
            this.lblMonth2.Size = new System.Drawing.Size(61, 20);
            this.lblMonth2.TabIndex = 190;
            this.lblMonth2.Text = "Months";
            this.lblMonth2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblChanges
            // 
            this.lblChanges.ForeColor = System.Drawing.Color.Red;
            this.lblChanges.Location = new System.Drawing.Point(306, 412);
            this.lblChanges.Name = "lblChanges";
            this.lblChanges.Size = new System.Drawing.Size(292, 34);
            this.lblChanges.TabIndex = 191;
            this.lblChanges.Text = "Calculations will not be recalculated until the Refresh button is pressed or the r" +
                "ecord is reloaded to the screen.";
            this.lblChanges.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblChanges.Visible = false;
            // 
            // txtC_CyclesOnPart
            // 
            this.txtC_CyclesOnPart.Location = new System.Drawing.Point(426, 243);
            this.txtC_CyclesOnPart.MaxLength = 50;
            this.txtC_CyclesOnPart.Name = "txtC_CyclesOnPart";
            this.txtC_CyclesOnPart.ReadOnly = true;
            this.txtC_CyclesOnPart.Size = new System.Drawing.Size(84, 21);
            this.txtC_CyclesOnPart.TabIndex = 192;
            this.txtC_CyclesOnPart.TabStop = false;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(300, 51);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 20);
            this.label1.TabIndex = 194;
            this.label1.Text = "Engine";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbEngineNum
            // 
            this.cmbEngineNum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEngineNum.Items.AddRange(new object[] {
            "#1",
            "#2"});
            this.cmbEngineNum.Location = new System.Drawing.Point(426, 51);
            this.cmbEngineNum.Name = "cmbEngineNum";
            this.cmbEngineNum.Size = new System.Drawing.Size(84, 21);
            this.cmbEngineNum.TabIndex = 5;
            this.cmbEngineNum.SelectedValueChanged += new System.EventHandler(this.cmbEngineNum_SelectedValueChanged);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(300, 267);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(92, 20);
            this.label2.TabIndex = 196;
            this.label2.Text = "AC TT at Install";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // c1ACTTatInstall
            // 
            this.c1ACTTatInstall.EmptyAsNull = true;
            this.c1ACTTatInstall.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(3));
            this.c1ACTTatInstall.Location = new System.Drawing.Point(426, 268);
            this.c1ACTTatInstall.Name = "c1ACTTatInstall";
            this.c1ACTTatInstall.Size = new System.Drawing.Size(84, 21);
            this.c1ACTTatInstall.TabIndex = 17;
            this.c1ACTTatInstall.Tag = null;
            this.c1ACTTatInstall.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.c1ACTTatInstall.ValueChanged += new System.EventHandler(this.c1ACTTatInstall_ValueChanged_1);
            // 
            // txtC_CalendarRemaining
            // 
            this.txtC_CalendarRemaining.Location = new System.Drawing.Point(123, 457);
            this.txtC_CalendarRemaining.MaxLength = 50;
            this.txtC_CalendarRemaining.Name = "txtC_CalendarRemaining";
            this.txtC_CalendarRemaining.ReadOnly = true;
            this.txtC_CalendarRemaining.Size = new System.Drawing.Size(84, 21);
            this.txtC_CalendarRemaining.TabIndex = 198;
            this.txtC_CalendarRemaining.TabStop = false;
            this.txtC_CalendarRemaining.Text = "12/31/2011";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(1, 459);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(116, 16);
            this.label3.TabIndex = 197;
            this.label3.Text = "Calendar Remaining";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkDays
            // 
            this.chkDays.AutoSize = true;
            this.chkDays.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkDays.Location = new System.Drawing.Point(426, 108);
            this.chkDays.Name = "chkDays";
            this.chkDays.Size = new System.Drawing.Size(114, 18);
            this.chkDays.TabIndex = 13;
            this.chkDays.Text = "Calendar Is Days";
            this.chkDays.UseVisualStyleBackColor = true;
            this.chkDays.CheckedChanged += new System.EventHandler(this.chkDays_CheckedChanged);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(300, 25);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(116, 20);
            this.label4.TabIndex = 201;
            this.label4.Text = "Meter";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbMeter
            // 
            this.cmbMeter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMeter.Items.AddRange(new object[] {
            "Default (Eng TTSN/TCSN)",
            "Eng Comp TTSN/TCSN",
            "Eng Turb TTSN/TCSN",
            "Gearbox TTSN/TCSN",
            "Eng NG",
            "Eng NP"});
            this.cmbMeter.Location = new System.Drawing.Point(426, 24);
            this.cmbMeter.Name = "cmbMeter";
            this.cmbMeter.Size = new System.Drawing.Size(169, 21);
            this.cmbMeter.TabIndex = 4;
            this.cmbMeter.SelectedValueChanged += new System.EventHandler(this.cmbMeter_SelectedValueChanged);
            // 
            // txtNotes
            // 
            this.txtNotes.Location = new System.Drawing.Point(298, 322);
            this.txtNotes.MaxLength = 199;
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.ReadOnly = false;
            this.txtNotes.SelectedText = "";
            this.txtNotes.SelectionLength = 0;
            this.txtNotes.SelectionStart = 0;
            this.txtNotes.Size = new System.Drawing.Size(297, 86);
            this.txtNotes.TabIndex = 18;
            // 
            // heli_engine
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cmbMeter);
            this.Controls.Add(this.chkDays);
            this.Controls.Add(this.txtC_CalendarRemaining);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.c1ACTTatInstall);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbEngineNum);
            this.Controls.Add(this.txtC_CyclesOnPart);
            this.Controls.Add(this.lblChanges);
            this.Controls.Add(this.lblMonth2);
            this.Controls.Add(this.lblMonth1);
            this.Controls.Add(this.txtEngTCRemain);
            this.Controls.Add(this.lblEngTCRemain);
            this.Controls.Add(this.txtC_EngTTRemain);
            this.Controls.Add(this.lblEngTTRemain);
            this.Controls.Add(this.txtC_DueDate);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtC_DueatEngTC);
            this.Controls.Add(this.lblDueEngTC);
            this.Controls.Add(this.txtC_DueatEngTT);
            this.Controls.Add(this.lblDueEngTT);
            this.Controls.Add(this.txtC_CurrentEngTC);
            this.Controls.Add(this.lblCurrentTC);
            this.Controls.Add(this.lblCyclesOnPart);
            this.Controls.Add(this.lblEngCycAtInstall);
            this.Controls.Add(this.c1EngCyclesatInstall);
            this.Controls.Add(this.lblCalendarTimeonPart);
            this.Controls.Add(this.c1CalendarTimeLimit);
            this.Controls.Add(this.lblCalendarLimit);
            this.Controls.Add(this.c1CalendarLimit);
            this.Controls.Add(this.chkInactive);
            this.Controls.Add(this.lblCycleLimit);
            this.Controls.Add(this.c1CycleLimitofPart);
            this.Controls.Add(this.lblCyclesAtInstall);
            this.Controls.Add(this.c1CyclesatInstall);
            this.Controls.Add(this.label53);
            this.Controls.Add(this.txtC_TimeOnPart);
            this.Controls.Add(this.txt_Chapter);
            this.Controls.Add(this.lblChapter);
            this.Controls.Add(this.txtNotes);
            this.Controls.Add(this.lblNotes);
            this.Controls.Add(this.cmdRefresh);
            this.Controls.Add(this.txtC_CurrentEngTT);
            this.Controls.Add(this.lblCurrentTT);
            this.Controls.Add(this.lblEngTTatInstall);
            this.Controls.Add(this.c1EngTTatInstall);
            this.Controls.Add(this.lblTimeAtInstall);
            this.Controls.Add(this.c1TimeatInstall);
            this.Controls.Add(this.lblDateInstalled);
            this.Controls.Add(this.lblType);
            this.Controls.Add(this.cmbType);
            this.Controls.Add(this.lblTimeLimitOfPart);
            this.Controls.Add(this.c1TimeLimit);
            this.Controls.Add(this.txt_Serial);
            this.Controls.Add(this.lblSerial);
            this.Controls.Add(this.txt_PartNumber);
            this.Controls.Add(this.lblPart);
            this.Controls.Add(this.txt_Name);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.c1DateInstalled);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "heli_engine";
            this.Size = new System.Drawing.Size(601, 517);
            ((System.ComponentModel.ISupportInitialize)(this.c1CycleLimitofPart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1CyclesatInstall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1EngTTatInstall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1TimeatInstall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1TimeLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1DateInstalled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1CalendarLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1CalendarTimeLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1EngCyclesatInstall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ACTTatInstall)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox chkInactive;
        private System.Windows.Forms.Label lblCycleLimit;
        private C1.Win.C1Input.C1NumericEdit c1CycleLimitofPart;
        private System.Windows.Forms.Label lblCyclesAtInstall;
        private C1.Win.C1Input.C1NumericEdit c1CyclesatInstall;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.TextBox txtC_TimeOnPart;
        private System.Windows.Forms.TextBox txt_Chapter;
        private System.Windows.Forms.Label lblChapter;
        private System.Windows.Forms.Label lblNotes;
        private System.Windows.Forms.Button cmdRefresh;
        private System.Windows.Forms.TextBox txtC_CurrentEngTT;
        private System.Windows.Forms.Label lblCurrentTT;
        private System.Windows.Forms.Label lblEngTTatInstall;
        private C1.Win.C1Input.C1NumericEdit c1EngTTatInstall;
        private System.Windows.Forms.Label lblTimeAtInstall;
        private C1.Win.C1Input.C1NumericEdit c1TimeatInstall;
        private System.Windows.Forms.Label lblDateInstalled;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.ComboBox cmbType;
        private System.Windows.Forms.Label lblTimeLimitOfPart;
        private C1.Win.C1Input.C1NumericEdit c1TimeLimit;
        private System.Windows.Forms.TextBox txt_Serial;
        private System.Windows.Forms.Label lblSerial;
        private System.Windows.Forms.TextBox txt_PartNumber;
        private System.Windows.Forms.Label lblPart;
        private System.Windows.Forms.TextBox txt_Name;
        private System.Windows.Forms.Label label14;
        private C1.Win.C1Input.C1DateEdit c1DateInstalled;
        private System.Windows.Forms.Label lblCalendarLimit;
        private C1.Win.C1Input.C1NumericEdit c1CalendarLimit;
        private System.Windows.Forms.Label lblCalendarTimeonPart;
        private C1.Win.C1Input.C1NumericEdit c1CalendarTimeLimit;
        private System.Windows.Forms.Label lblEngCycAtInstall;
        private C1.Win.C1Input.C1NumericEdit c1EngCyclesatInstall;
        private System.Windows.Forms.Label lblCyclesOnPart;
        private System.Windows.Forms.TextBox txtC_CurrentEngTC;
        private System.Windows.Forms.Label lblCurrentTC;
        private System.Windows.Forms.TextBox txtC_DueatEngTT;
        private System.Windows.Forms.Label lblDueEngTT;
        private System.Windows.Forms.TextBox txtC_DueatEngTC;
        private System.Windows.Forms.Label lblDueEngTC;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtC_DueDate;
        private System.Windows.Forms.TextBox txtEngTCRemain;
        private System.Windows.Forms.Label lblEngTCRemain;
        private System.Windows.Forms.TextBox txtC_EngTTRemain;
        private System.Windows.Forms.Label lblEngTTRemain;
        private System.Windows.Forms.Label lblMonth1;
        private System.Windows.Forms.Label lblMonth2;
        private System.Windows.Forms.Label lblChanges;
        private System.Windows.Forms.TextBox txtC_CyclesOnPart;
        public BriroVia.MultiUse.EBisTextBox txtNotes;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbEngineNum;
        private System.Windows.Forms.Label label2;
        private C1.Win.C1Input.C1NumericEdit c1ACTTatInstall;
        private System.Windows.Forms.TextBox txtC_CalendarRemaining;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox chkDays;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbMeter;
    }
}
