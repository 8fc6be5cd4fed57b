/*
 * Shows one recurring helicopter inspection record, lets the user edit its intervals and bulletin
 * details, and adds or removes sign-offs in its history grid. The host first passes the connection
 * and user through Initialize_Vars, picks an aircraft with SetAircraft, then calls LoadInfo,
 * AddNewRecord, SaveInfo or DeleteRecord. Each call goes to the Inspections_Heli library, which
 * returns a DataSet. ActualLoadInfoToScreen always paints that DataSet: table 0 holds the record
 * and its calculated due values, and table 1 holds the sign-off history. Edits only set isDirty,
 * and pending edits are saved before any switch of record. A sign-off needs an inspector password
 * typed into panelUser, unless an inspector id was kept from an earlier sign-off.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace BriroVia.Aircraft.compliance
{
	/// <summary>
	/// Hosted as a user control; it raises events so the host can refresh its list and menus.
	/// </summary>
	public class heli_inspect : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.CheckBox chkInactive;
		private System.Windows.Forms.TextBox txt_Chapter;
		private System.Windows.Forms.Label lblChapter;
		private System.Windows.Forms.Label lblNotes;
		private System.Windows.Forms.Button cmdRefresh;
		private System.Windows.Forms.TextBox txtC_CurrentACTT;
		private System.Windows.Forms.Label lblCurrentACTT;
		private System.Windows.Forms.Label lblACTTatInstall;
		private C1.Win.C1Input.C1NumericEdit c1Cycles;
		private System.Windows.Forms.Label lblIntervalMonths;
		private C1.Win.C1Input.C1NumericEdit c1Months;
		private System.Windows.Forms.Label lblType;
		private System.Windows.Forms.ComboBox cmbType;
		private System.Windows.Forms.Label lblTimeLimitOfPart;
		private C1.Win.C1Input.C1NumericEdit c1Hrs;
		private System.Windows.Forms.TextBox txt_Name;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.TextBox txtC_CurrentACTC;
		private System.Windows.Forms.Label lblCurrentACTC;
		private System.Windows.Forms.TextBox txtC_DueatACTT;
		private System.Windows.Forms.Label lblDueACTT;
		private System.Windows.Forms.TextBox txtC_DueatACTC;
		private System.Windows.Forms.Label lblDueACTC;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TextBox txtC_DueDate;
		private System.Windows.Forms.TextBox txt_ACTCRemain;
		private System.Windows.Forms.Label lblACTCRemain;
		private System.Windows.Forms.TextBox txtC_ACTTRemain;
		private System.Windows.Forms.Label lblACTTRemain;
		private System.Windows.Forms.Label lblChanges;	
		public BriroVia.MultiUse.EBisTextBox txtNotes;
		private System.Windows.Forms.TextBox txtC_CalendarRemaining;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label lblInsp_ACTC;
		private System.Windows.Forms.Label lblInsp_ACTT;
		private C1.Win.C1Input.C1NumericEdit c1InspectACTT;
		private System.Windows.Forms.Label lblDateInstalled;
		private C1.Win.C1Input.C1DateEdit c1InspectDate;
		private C1.Win.C1Input.C1NumericEdit c1InspectACTC;
		private System.Windows.Forms.CheckBox chkInspectHistorical;
		private System.Windows.Forms.TextBox txtInspectNotes;
		private System.Windows.Forms.Label label12;
		private C1.Win.C1FlexGrid.C1FlexGrid c1InspectHistory;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button cmdAdd;
		private System.Windows.Forms.Panel panelMain;
		private System.Windows.Forms.Panel panelUser;
		private System.Windows.Forms.Button cmdUser_Cancel;
		private System.Windows.Forms.Button cmdUser_Continue;
		private System.Windows.Forms.CheckBox chkSave;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox txtPass;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.ComboBox cmbMeter;
		private System.Windows.Forms.CheckBox chkDays;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.ComboBox cmbEngineNum;
		private System.Windows.Forms.Label lblAmendmentNo;
		private System.Windows.Forms.TextBox txtAmendmentNo;
		private System.Windows.Forms.CheckBox chkIsBulletin;
		private System.Windows.Forms.CheckBox chkOneTime;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		public heli_inspect()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			// Each numeric interval box raises ValueChanged on any change, so its handler can mark
			// the record dirty as the user types.
			c1Cycles.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			c1Hrs.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			c1Months.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			
			// Add any constructor code after InitializeComponent call
			txtNotes.TextChanged += new EventHandler(txtNotes_TextChanged);	//this makes the textbox dirty
		}
		#region Variable Declarations
		/// <summary>
		/// Id of the logged-in user. It is sent as the editor on saves, adds, deletes and
		/// sign-offs, alongside the inspector's id.
		/// </summary>
		private long userID;													//the user id of the person logged in
		/// <summary>
		/// Id of the record on screen; 0 means none is loaded, and every save, reload and sign-off
		/// path checks for it.
		/// </summary>
		private int loadedID = 0;												//the loaded id of the current plane
		/// <summary>
		/// Aircraft chosen by SetAircraft; AddNewRecord does nothing while it is 0.
		/// </summary>
		private long loadedACID = 0;
		/// <summary>
		/// Name as last loaded; after a save a different name raises UpdatedGotoList.
		/// </summary>
		private string loadedName = "";
		private string loadedRegNum = "";
		/// <summary>
		/// True while ActualLoadInfoToScreen fills the controls, so their change handlers neither
		/// mark the record dirty nor trigger a save.
		/// </summary>
		private bool mflgLoading = false;										//so that boxes doesnt set Ischanged equal to true 
		private bool isDirty = false;											//whether or not they made changes

		private string dbString = "";											//the connection string for the db			
		/// <summary>
		/// Raised from SetIsDirty on the first and every later edit made outside loading.
		/// </summary>
		public event MadeChange EditedRecord;							//called when a change is made
		/// <summary>
		/// Raised at the end of each successful ActualLoadInfoToScreen.
		/// </summary>
		public event MadeChange FinishedLoadingRecord;					//called when the information is loaded
		/// <summary>
		/// Raised after a delete, an add, or a save that changed the name.
		/// </summary>
		public event MadeChange UpdatedGotoList;						//called when you add/delete a plane
		/// <summary>
		/// Raised after a delete and after every save that reaches the library.
		/// </summary>
		public event MadeChange FinishedSavingRecord;					//called when you finish saving a record

		public bool UserCanEditScreen = true;						//whether or not they can edit the screen

		#endregion

		#region InitializeComponent
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(heli_inspect));
			this.chkInactive = new System.Windows.Forms.CheckBox();
			this.txt_Chapter = new System.Windows.Forms.TextBox();
			this.lblChapter = new System.Windows.Forms.Label();
			this.lblNotes = new System.Windows.Forms.Label();
			this.cmdRefresh = new System.Windows.Forms.Button();
			this.txtC_CurrentACTT = new System.Windows.Forms.TextBox();
			this.lblCurrentACTT = new System.Windows.Forms.Label();
			this.lblACTTatInstall = new System.Windows.Forms.Label();
			this.c1Cycles = new C1.Win.C1Input.C1NumericEdit();
			this.lblIntervalMonths = new System.Windows.Forms.Label();
			this.c1Months = new C1.Win.C1Input.C1NumericEdit();
			this.lblType = new System.Windows.Forms.Label();
			this.cmbType = new System.Windows.Forms.ComboBox();
			this.lblTimeLimitOfPart = new System.Windows.Forms.Label();
			this.c1Hrs = new C1.Win.C1Input.C1NumericEdit();
			this.txt_Name = new System.Windows.Forms.TextBox();
			this.label14 = new System.Windows.Forms.Label();
			this.txtC_CurrentACTC = new System.Windows.Forms.TextBox();
			this.lblCurrentACTC = new System.Windows.Forms.Label();
			this.txtC_DueatACTT = new System.Windows.Forms.TextBox();
			this.lblDueACTT = new System.Windows.Forms.Label();
			this.txtC_DueatACTC = new System.Windows.Forms.TextBox();
			this.lblDueACTC = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.txtC_DueDate = new System.Windows.Forms.TextBox();
			this.txt_ACTCRemain = new System.Windows.Forms.TextBox();
			this.lblACTCRemain = new System.Windows.Forms.Label();
			this.txtC_ACTTRemain = new System.Windows.Forms.TextBox();
			this.lblACTTRemain = new System.Windows.Forms.Label();
			this.lblChanges = new System.Windows.Forms.Label();
			this.txtC_CalendarRemaining = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.lblInsp_ACTC = new System.Windows.Forms.Label();
			this.lblInsp_ACTT = new System.Windows.Forms.Label();
			this.c1InspectACTT = new C1.Win.C1Input.C1NumericEdit();
			this.lblDateInstalled = new System.Windows.Forms.Label();
			this.c1InspectDate = new C1.Win.C1Input.C1DateEdit();
			this.c1InspectACTC = new C1.Win.C1Input.C1NumericEdit();
			this.chkInspectHistorical = new System.Windows.Forms.CheckBox();
			this.txtInspectNotes = new System.Windows.Forms.TextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.c1InspectHistory = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.cmdAdd = new System.Windows.Forms.Button();
			this.panelMain = new System.Windows.Forms.Panel();
			this.chkOneTime = new System.Windows.Forms.CheckBox();
			this.lblAmendmentNo = new System.Windows.Forms.Label();
			this.txtAmendmentNo = new System.Windows.Forms.TextBox();
			this.chkIsBulletin = new System.Windows.Forms.CheckBox();
			this.chkDays = new System.Windows.Forms.CheckBox();
			this.label16 = new System.Windows.Forms.Label();
			this.cmbEngineNum = new System.Windows.Forms.ComboBox();
			this.label15 = new System.Windows.Forms.Label();
			this.cmbMeter = new System.Windows.Forms.ComboBox();
			this.txtNotes = new BriroVia.MultiUse.EBisTextBox();
			this.panelUser = new System.Windows.Forms.Panel();
			this.cmdUser_Cancel = new System.Windows.Forms.Button();
			this.cmdUser_Continue = new System.Windows.Forms.Button();
			this.chkSave = new System.Windows.Forms.CheckBox();
			this.label13 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.txtPass = new System.Windows.Forms.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.c1Cycles)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Months)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Hrs)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1InspectACTT)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1InspectDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1InspectACTC)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1InspectHistory)).BeginInit();
			this.panelMain.SuspendLayout();
			this.panelUser.SuspendLayout();
			this.SuspendLayout();
			// 
			// chkInactive
			// 
			this.chkInactive.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkInactive.Location = new System.Drawing.Point(125, 55);
			this.chkInactive.Name = "chkInactive";
			this.chkInactive.Size = new System.Drawing.Size(76, 20);
			this.chkInactive.TabIndex = 20;
			this.chkInactive.TabStop = false;
			this.chkInactive.Text = "Inactive";
			this.chkInactive.CheckedChanged += new System.EventHandler(this.chkInactive_CheckedChanged);
			// 
			// txt_Chapter
			// 
			this.txt_Chapter.Location = new System.Drawing.Point(125, 28);
			this.txt_Chapter.MaxLength = 50;
			this.txt_Chapter.Name = "txt_Chapter";
			this.txt_Chapter.Size = new System.Drawing.Size(243, 21);
			this.txt_Chapter.TabIndex = 1;
			this.txt_Chapter.TextChanged += new System.EventHandler(this.txt_Chapter_TextChanged);
			// 
			// lblChapter
			// 
			this.lblChapter.Location = new System.Drawing.Point(3, 27);
			this.lblChapter.Name = "lblChapter";
			this.lblChapter.Size = new System.Drawing.Size(116, 20);
			this.lblChapter.TabIndex = 151;
			this.lblChapter.Text = "Chapter Reference";
			this.lblChapter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblNotes
			// 
			this.lblNotes.Location = new System.Drawing.Point(4, 302);
			this.lblNotes.Name = "lblNotes";
			this.lblNotes.Size = new System.Drawing.Size(49, 20);
			this.lblNotes.TabIndex = 147;
			this.lblNotes.Text = "Notes";
			this.lblNotes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cmdRefresh
			// 
			this.cmdRefresh.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdRefresh.Location = new System.Drawing.Point(505, 215);
			this.cmdRefresh.Name = "cmdRefresh";
			this.cmdRefresh.Size = new System.Drawing.Size(84, 24);
			this.cmdRefresh.TabIndex = 13;
			this.cmdRefresh.Text = "&Refresh";
			this.cmdRefresh.Click += new System.EventHandler(this.cmdRefresh_Click);
			// 
			// txtC_CurrentACTT
			// 
			this.txtC_CurrentACTT.Location = new System.Drawing.Point(504, 1);
			this.txtC_CurrentACTT.MaxLength = 50;
			this.txtC_CurrentACTT.Name = "txtC_CurrentACTT";
			this.txtC_CurrentACTT.ReadOnly = true;
			this.txtC_CurrentACTT.Size = new System.Drawing.Size(84, 21);
			this.txtC_CurrentACTT.TabIndex = 141;
			this.txtC_CurrentACTT.TabStop = false;
			// 
			// lblCurrentACTT
			// 
			this.lblCurrentACTT.Location = new System.Drawing.Point(382, 2);
			this.lblCurrentACTT.Name = "lblCurrentACTT";
			this.lblCurrentACTT.Size = new System.Drawing.Size(116, 16);
			this.lblCurrentACTT.TabIndex = 140;
			this.lblCurrentACTT.Text = "Current ACTT";
			this.lblCurrentACTT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblACTTatInstall
			// 
			this.lblACTTatInstall.Location = new System.Drawing.Point(3, 187);
			this.lblACTTatInstall.Name = "lblACTTatInstall";
			this.lblACTTatInstall.Size = new System.Drawing.Size(96, 20);
			this.lblACTTatInstall.TabIndex = 138;
			this.lblACTTatInstall.Text = "Interval (Cycles)";
			this.lblACTTatInstall.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// c1Cycles
			// 
			this.c1Cycles.EmptyAsNull = true;
			this.c1Cycles.FormatType = C1.Win.C1Input.FormatTypeEnum.GeneralNumber;
			this.c1Cycles.Location = new System.Drawing.Point(125, 188);
			this.c1Cycles.Name = "c1Cycles";
			this.c1Cycles.Size = new System.Drawing.Size(84, 21);
			this.c1Cycles.TabIndex = 7;
			this.c1Cycles.Tag = null;
			this.c1Cycles.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1Cycles.ValueChanged += new EventHandler(c1Cycles_ValueChanged);
			// 
			// lblIntervalMonths
			// 
			this.lblIntervalMonths.Location = new System.Drawing.Point(3, 161);
			this.lblIntervalMonths.Name = "lblIntervalMonths";
			this.lblIntervalMonths.Size = new System.Drawing.Size(92, 20);
			this.lblIntervalMonths.TabIndex = 136;
			this.lblIntervalMonths.Text = "Interval (Months)";
			this.lblIntervalMonths.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// c1Months
			// 
			this.c1Months.EmptyAsNull = true;
			this.c1Months.FormatType = C1.Win.C1Input.FormatTypeEnum.GeneralNumber;
			this.c1Months.Location = new System.Drawing.Point(125, 162);
			this.c1Months.Name = "c1Months";
			this.c1Months.Size = new System.Drawing.Size(84, 21);
			this.c1Months.TabIndex = 5;
			this.c1Months.Tag = null;
			this.c1Months.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1Months.ValueChanged += new EventHandler(c1Months_ValueChanged);
			// 
			// lblType
			// 
			this.lblType.Location = new System.Drawing.Point(3, 214);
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
			this.cmbType.Location = new System.Drawing.Point(125, 215);
			this.cmbType.Name = "cmbType";
			this.cmbType.Size = new System.Drawing.Size(84, 21);
			this.cmbType.TabIndex = 8;
			this.cmbType.SelectedValueChanged += new System.EventHandler(this.cmbType_SelectedValueChanged);
			// 
			// lblTimeLimitOfPart
			// 
			this.lblTimeLimitOfPart.Location = new System.Drawing.Point(3, 135);
			this.lblTimeLimitOfPart.Name = "lblTimeLimitOfPart";
			this.lblTimeLimitOfPart.Size = new System.Drawing.Size(96, 20);
			this.lblTimeLimitOfPart.TabIndex = 132;
			this.lblTimeLimitOfPart.Text = "Interval (Hours)";
			this.lblTimeLimitOfPart.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// c1Hrs
			// 
			this.c1Hrs.EmptyAsNull = true;
			this.c1Hrs.FormatType = C1.Win.C1Input.FormatTypeEnum.GeneralNumber;
			this.c1Hrs.Location = new System.Drawing.Point(125, 136);
			this.c1Hrs.Name = "c1Hrs";
			this.c1Hrs.Size = new System.Drawing.Size(84, 21);
			this.c1Hrs.TabIndex = 4;
			this.c1Hrs.Tag = null;
			this.c1Hrs.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1Hrs.ValueChanged +=new EventHandler(c1Hrs_ValueChanged);
			// 
			// txt_Name
			// 
			this.txt_Name.Location = new System.Drawing.Point(125, 1);
			this.txt_Name.MaxLength = 50;
			this.txt_Name.Name = "txt_Name";
			this.txt_Name.Size = new System.Drawing.Size(243, 21);
			this.txt_Name.TabIndex = 0;
			this.txt_Name.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);
			// 
			// label14
			// 
			this.label14.Location = new System.Drawing.Point(3, 1);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(92, 20);
			this.label14.TabIndex = 118;
			this.label14.Text = "Name";
			this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtC_CurrentACTC
			// 
			this.txtC_CurrentACTC.Location = new System.Drawing.Point(504, 27);
			this.txtC_CurrentACTC.MaxLength = 50;
			this.txtC_CurrentACTC.Name = "txtC_CurrentACTC";
			this.txtC_CurrentACTC.ReadOnly = true;
			this.txtC_CurrentACTC.Size = new System.Drawing.Size(84, 21);
			this.txtC_CurrentACTC.TabIndex = 178;
			this.txtC_CurrentACTC.TabStop = false;
			// 
			// lblCurrentACTC
			// 
			this.lblCurrentACTC.Location = new System.Drawing.Point(382, 29);
			this.lblCurrentACTC.Name = "lblCurrentACTC";
			this.lblCurrentACTC.Size = new System.Drawing.Size(116, 16);
			this.lblCurrentACTC.TabIndex = 177;
			this.lblCurrentACTC.Text = "Current ACTC";
			this.lblCurrentACTC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtC_DueatACTT
			// 
			this.txtC_DueatACTT.Location = new System.Drawing.Point(504, 54);
			this.txtC_DueatACTT.MaxLength = 50;
			this.txtC_DueatACTT.Name = "txtC_DueatACTT";
			this.txtC_DueatACTT.ReadOnly = true;
			this.txtC_DueatACTT.Size = new System.Drawing.Size(84, 21);
			this.txtC_DueatACTT.TabIndex = 180;
			this.txtC_DueatACTT.TabStop = false;
			// 
			// lblDueACTT
			// 
			this.lblDueACTT.Location = new System.Drawing.Point(382, 56);
			this.lblDueACTT.Name = "lblDueACTT";
			this.lblDueACTT.Size = new System.Drawing.Size(116, 16);
			this.lblDueACTT.TabIndex = 179;
			this.lblDueACTT.Text = "Due at ACTT";
			this.lblDueACTT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtC_DueatACTC
			// 
			this.txtC_DueatACTC.Location = new System.Drawing.Point(504, 81);
			this.txtC_DueatACTC.MaxLength = 50;
			this.txtC_DueatACTC.Name = "txtC_DueatACTC";
			this.txtC_DueatACTC.ReadOnly = true;
			this.txtC_DueatACTC.Size = new System.Drawing.Size(84, 21);
			this.txtC_DueatACTC.TabIndex = 182;
			this.txtC_DueatACTC.TabStop = false;
			// 
			// lblDueACTC
			// 
			this.lblDueACTC.Location = new System.Drawing.Point(382, 84);
			this.lblDueACTC.Name = "lblDueACTC";
			this.lblDueACTC.Size = new System.Drawing.Size(116, 16);
			this.lblDueACTC.TabIndex = 181;
			this.lblDueACTC.Text = "Due at ACTC";
			this.lblDueACTC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(382, 112);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(116, 16);
			this.label9.TabIndex = 183;
			this.label9.Text = "Due at Date";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtC_DueDate
			// 
			this.txtC_DueDate.Location = new System.Drawing.Point(504, 109);
			this.txtC_DueDate.MaxLength = 50;
			this.txtC_DueDate.Name = "txtC_DueDate";
			this.txtC_DueDate.ReadOnly = true;
			this.txtC_DueDate.Size = new System.Drawing.Size(84, 21);
			this.txtC_DueDate.TabIndex = 184;
			this.txtC_DueDate.TabStop = false;
			this.txtC_DueDate.Text = "12/31/2011";
			// 
			// txt_ACTCRemain
			// 
			this.txt_ACTCRemain.Location = new System.Drawing.Point(504, 162);
			this.txt_ACTCRemain.MaxLength = 50;
			this.txt_ACTCRemain.Name = "txt_ACTCRemain";
			this.txt_ACTCRemain.ReadOnly = true;
			this.txt_ACTCRemain.Size = new System.Drawing.Size(84, 21);
			this.txt_ACTCRemain.TabIndex = 188;
			this.txt_ACTCRemain.TabStop = false;
			// 
			// lblACTCRemain
			// 
			this.lblACTCRemain.Location = new System.Drawing.Point(383, 163);
			this.lblACTCRemain.Name = "lblACTCRemain";
			this.lblACTCRemain.Size = new System.Drawing.Size(116, 16);
			this.lblACTCRemain.TabIndex = 187;
			this.lblACTCRemain.Text = "ACTC Remaining";
			this.lblACTCRemain.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtC_ACTTRemain
			// 
			this.txtC_ACTTRemain.Location = new System.Drawing.Point(504, 134);
			this.txtC_ACTTRemain.MaxLength = 50;
			this.txtC_ACTTRemain.Name = "txtC_ACTTRemain";
			this.txtC_ACTTRemain.ReadOnly = true;
			this.txtC_ACTTRemain.Size = new System.Drawing.Size(84, 21);
			this.txtC_ACTTRemain.TabIndex = 186;
			this.txtC_ACTTRemain.TabStop = false;
			// 
			// lblACTTRemain
			// 
			this.lblACTTRemain.Location = new System.Drawing.Point(382, 137);
			this.lblACTTRemain.Name = "lblACTTRemain";
			this.lblACTTRemain.Size = new System.Drawing.Size(116, 16);
			this.lblACTTRemain.TabIndex = 185;
			this.lblACTTRemain.Text = "ACTT Remaining";
			this.lblACTTRemain.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblChanges
			// 
			this.lblChanges.ForeColor = System.Drawing.Color.Red;
			this.lblChanges.Location = new System.Drawing.Point(7, 359);
			this.lblChanges.Name = "lblChanges";
			this.lblChanges.Size = new System.Drawing.Size(582, 20);
			this.lblChanges.TabIndex = 191;
			this.lblChanges.Text = "Calculations will not be recalculated until the Refresh button is pressed or the" +
				" record is reloaded to the screen.";
			this.lblChanges.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblChanges.Visible = false;
			// 
			// txtC_CalendarRemaining
			// 
			this.txtC_CalendarRemaining.Location = new System.Drawing.Point(504, 188);
			this.txtC_CalendarRemaining.MaxLength = 50;
			this.txtC_CalendarRemaining.Name = "txtC_CalendarRemaining";
			this.txtC_CalendarRemaining.ReadOnly = true;
			this.txtC_CalendarRemaining.Size = new System.Drawing.Size(84, 21);
			this.txtC_CalendarRemaining.TabIndex = 194;
			this.txtC_CalendarRemaining.TabStop = false;
			this.txtC_CalendarRemaining.Text = "12/31/2011";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(383, 189);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(116, 16);
			this.label1.TabIndex = 193;
			this.label1.Text = "Calendar Remaining";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label2.Location = new System.Drawing.Point(4, 379);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(116, 20);
			this.label2.TabIndex = 195;
			this.label2.Text = "Inspection History";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblInsp_ACTC
			// 
			this.lblInsp_ACTC.Location = new System.Drawing.Point(163, 405);
			this.lblInsp_ACTC.Name = "lblInsp_ACTC";
			this.lblInsp_ACTC.Size = new System.Drawing.Size(67, 20);
			this.lblInsp_ACTC.TabIndex = 200;
			this.lblInsp_ACTC.Text = "ACTC";
			this.lblInsp_ACTC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblInsp_ACTT
			// 
			this.lblInsp_ACTT.Location = new System.Drawing.Point(4, 406);
			this.lblInsp_ACTT.Name = "lblInsp_ACTT";
			this.lblInsp_ACTT.Size = new System.Drawing.Size(67, 20);
			this.lblInsp_ACTT.TabIndex = 199;
			this.lblInsp_ACTT.Text = "ACTT";
			this.lblInsp_ACTT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// c1InspectACTT
			// 
			this.c1InspectACTT.EmptyAsNull = true;
			this.c1InspectACTT.FormatType = C1.Win.C1Input.FormatTypeEnum.GeneralNumber;
			this.c1InspectACTT.Location = new System.Drawing.Point(85, 407);
			this.c1InspectACTT.Name = "c1InspectACTT";
			this.c1InspectACTT.Size = new System.Drawing.Size(67, 21);
			this.c1InspectACTT.TabIndex = 20;
			this.c1InspectACTT.Tag = null;
			this.c1InspectACTT.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			// 
			// lblDateInstalled
			// 
			this.lblDateInstalled.Location = new System.Drawing.Point(320, 403);
			this.lblDateInstalled.Name = "lblDateInstalled";
			this.lblDateInstalled.Size = new System.Drawing.Size(31, 20);
			this.lblDateInstalled.TabIndex = 203;
			this.lblDateInstalled.Text = "Date";
			this.lblDateInstalled.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// c1InspectDate
			// 
			this.c1InspectDate.Calendar.DayNameLength = 1;
			this.c1InspectDate.EmptyAsNull = true;
			this.c1InspectDate.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
			this.c1InspectDate.Location = new System.Drawing.Point(357, 404);
			this.c1InspectDate.Name = "c1InspectDate";
			this.c1InspectDate.Size = new System.Drawing.Size(86, 21);
			this.c1InspectDate.TabIndex = 22;
			this.c1InspectDate.Tag = null;
			this.c1InspectDate.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
			// 
			// c1InspectACTC
			// 
			this.c1InspectACTC.EmptyAsNull = true;
			this.c1InspectACTC.FormatType = C1.Win.C1Input.FormatTypeEnum.GeneralNumber;
			this.c1InspectACTC.Location = new System.Drawing.Point(236, 404);
			this.c1InspectACTC.Name = "c1InspectACTC";
			this.c1InspectACTC.Size = new System.Drawing.Size(67, 21);
			this.c1InspectACTC.TabIndex = 21;
			this.c1InspectACTC.Tag = null;
			this.c1InspectACTC.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			// 
			// chkInspectHistorical
			// 
			this.chkInspectHistorical.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkInspectHistorical.Location = new System.Drawing.Point(456, 401);
			this.chkInspectHistorical.Name = "chkInspectHistorical";
			this.chkInspectHistorical.Size = new System.Drawing.Size(128, 20);
			this.chkInspectHistorical.TabIndex = 23;
			this.chkInspectHistorical.Text = "Is Historical Record";
			// 
			// txtInspectNotes
			// 
			this.txtInspectNotes.Location = new System.Drawing.Point(85, 432);
			this.txtInspectNotes.MaxLength = 100;
			this.txtInspectNotes.Name = "txtInspectNotes";
			this.txtInspectNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtInspectNotes.Size = new System.Drawing.Size(358, 21);
			this.txtInspectNotes.TabIndex = 24;
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(4, 431);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(37, 20);
			this.label12.TabIndex = 207;
			this.label12.Text = "Notes";
			this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// c1InspectHistory
			// 
			this.c1InspectHistory.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
			this.c1InspectHistory.AllowEditing = false;
			this.c1InspectHistory.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
			this.c1InspectHistory.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
			this.c1InspectHistory.AutoSearchDelay = 2;
			this.c1InspectHistory.ColumnInfo = "10,0,0,0,0,90,Columns:";
			this.c1InspectHistory.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
			this.c1InspectHistory.ExtendLastCol = true;
			this.c1InspectHistory.Location = new System.Drawing.Point(6, 460);
			this.c1InspectHistory.Name = "c1InspectHistory";
			this.c1InspectHistory.Rows.DefaultSize = 18;
			this.c1InspectHistory.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.c1InspectHistory.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			this.c1InspectHistory.Size = new System.Drawing.Size(585, 98);
			this.c1InspectHistory.StyleInfo = resources.GetString("c1InspectHistory.StyleInfo");
			this.c1InspectHistory.TabIndex = 208;
			this.c1InspectHistory.TabStop = false;
			this.c1InspectHistory.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1InspectHistory_KeyDown);
			// 
			// groupBox1
			// 
			this.groupBox1.Location = new System.Drawing.Point(121, 388);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(472, 4);
			this.groupBox1.TabIndex = 209;
			this.groupBox1.TabStop = false;
			// 
			// cmdAdd
			// 
			this.cmdAdd.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdAdd.Location = new System.Drawing.Point(457, 428);
			this.cmdAdd.Name = "cmdAdd";
			this.cmdAdd.Size = new System.Drawing.Size(84, 24);
			this.cmdAdd.TabIndex = 25;
			this.cmdAdd.Text = "&Add";
			this.cmdAdd.Click += new System.EventHandler(this.cmdAdd_Click);
			// 
			// panelMain
			// 
			this.panelMain.Controls.Add(this.chkOneTime);
			this.panelMain.Controls.Add(this.lblAmendmentNo);
			this.panelMain.Controls.Add(this.txtAmendmentNo);
			this.panelMain.Controls.Add(this.chkIsBulletin);
			this.panelMain.Controls.Add(this.chkDays);
			this.panelMain.Controls.Add(this.label16);
			this.panelMain.Controls.Add(this.cmbEngineNum);
			this.panelMain.Controls.Add(this.label15);
			this.panelMain.Controls.Add(this.cmbMeter);
			this.panelMain.Controls.Add(this.label14);
			this.panelMain.Controls.Add(this.txt_Name);
			this.panelMain.Controls.Add(this.c1Hrs);
			this.panelMain.Controls.Add(this.cmdAdd);
			this.panelMain.Controls.Add(this.lblTimeLimitOfPart);
			this.panelMain.Controls.Add(this.groupBox1);
			this.panelMain.Controls.Add(this.cmbType);
			this.panelMain.Controls.Add(this.c1InspectHistory);
			this.panelMain.Controls.Add(this.lblType);
			this.panelMain.Controls.Add(this.label12);
			this.panelMain.Controls.Add(this.c1Months);
			this.panelMain.Controls.Add(this.txtInspectNotes);
			this.panelMain.Controls.Add(this.lblIntervalMonths);
			this.panelMain.Controls.Add(this.chkInspectHistorical);
			this.panelMain.Controls.Add(this.c1Cycles);
			this.panelMain.Controls.Add(this.c1InspectACTC);
			this.panelMain.Controls.Add(this.lblACTTatInstall);
			this.panelMain.Controls.Add(this.lblDateInstalled);
			this.panelMain.Controls.Add(this.lblCurrentACTT);
			this.panelMain.Controls.Add(this.c1InspectDate);
			this.panelMain.Controls.Add(this.txtC_CurrentACTT);
			this.panelMain.Controls.Add(this.lblInsp_ACTC);
			this.panelMain.Controls.Add(this.cmdRefresh);
			this.panelMain.Controls.Add(this.lblInsp_ACTT);
			this.panelMain.Controls.Add(this.lblNotes);
			this.panelMain.Controls.Add(this.c1InspectACTT);
			this.panelMain.Controls.Add(this.txtNotes);
			this.panelMain.Controls.Add(this.label2);
			this.panelMain.Controls.Add(this.lblChapter);
			this.panelMain.Controls.Add(this.txtC_CalendarRemaining);
			this.panelMain.Controls.Add(this.txt_Chapter);
			this.panelMain.Controls.Add(this.label1);
			this.panelMain.Controls.Add(this.chkInactive);
			this.panelMain.Controls.Add(this.lblChanges);
			this.panelMain.Controls.Add(this.lblCurrentACTC);
			this.panelMain.Controls.Add(this.txt_ACTCRemain);
			this.panelMain.Controls.Add(this.txtC_CurrentACTC);
			this.panelMain.Controls.Add(this.lblACTCRemain);
			this.panelMain.Controls.Add(this.lblDueACTT);
			this.panelMain.Controls.Add(this.txtC_ACTTRemain);
			this.panelMain.Controls.Add(this.txtC_DueatACTT);
			this.panelMain.Controls.Add(this.lblACTTRemain);
			this.panelMain.Controls.Add(this.lblDueACTC);
			this.panelMain.Controls.Add(this.txtC_DueDate);
			this.panelMain.Controls.Add(this.txtC_DueatACTC);
			this.panelMain.Controls.Add(this.label9);
			this.panelMain.Location = new System.Drawing.Point(1, 3);
			this.panelMain.Name = "panelMain";
			this.panelMain.Size = new System.Drawing.Size(597, 565);
			this.panelMain.TabIndex = 211;
			// 
			// chkOneTime
			// 
			this.chkOneTime.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkOneTime.Location = new System.Drawing.Point(385, 267);
			this.chkOneTime.Name = "chkOneTime";
			this.chkOneTime.Size = new System.Drawing.Size(123, 20);
			this.chkOneTime.TabIndex = 11;
			this.chkOneTime.Text = "One-time Bulletin";
			this.chkOneTime.CheckedChanged += new System.EventHandler(this.chkOneTime_CheckedChanged);
			// 
			// lblAmendmentNo
			// 
			this.lblAmendmentNo.Location = new System.Drawing.Point(4, 267);
			this.lblAmendmentNo.Name = "lblAmendmentNo";
			this.lblAmendmentNo.Size = new System.Drawing.Size(104, 20);
			this.lblAmendmentNo.TabIndex = 217;
			this.lblAmendmentNo.Text = "Amendment No.";
			this.lblAmendmentNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtAmendmentNo
			// 
			this.txtAmendmentNo.Location = new System.Drawing.Point(125, 267);
			this.txtAmendmentNo.MaxLength = 50;
			this.txtAmendmentNo.Name = "txtAmendmentNo";
			this.txtAmendmentNo.Size = new System.Drawing.Size(243, 21);
			this.txtAmendmentNo.TabIndex = 10;
			this.txtAmendmentNo.TextChanged += new System.EventHandler(this.txtAmendmentNo_TextChanged);
			// 
			// chkIsBulletin
			// 
			this.chkIsBulletin.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkIsBulletin.Location = new System.Drawing.Point(125, 242);
			this.chkIsBulletin.Name = "chkIsBulletin";
			this.chkIsBulletin.Size = new System.Drawing.Size(88, 20);
			this.chkIsBulletin.TabIndex = 9;
			this.chkIsBulletin.Text = "Is Buellitin";
			this.chkIsBulletin.CheckedChanged += new System.EventHandler(this.chkIsBulletin_CheckedChanged);
			// 
			// chkDays
			// 
			this.chkDays.AutoSize = true;
			this.chkDays.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkDays.Location = new System.Drawing.Point(219, 163);
			this.chkDays.Name = "chkDays";
			this.chkDays.Size = new System.Drawing.Size(114, 18);
			this.chkDays.TabIndex = 6;
			this.chkDays.Text = "Calendar Is Days";
			this.chkDays.UseVisualStyleBackColor = true;
			this.chkDays.CheckedChanged += new System.EventHandler(this.chkDays_CheckedChanged);
			// 
			// label16
			// 
			this.label16.Location = new System.Drawing.Point(3, 110);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(80, 20);
			this.label16.TabIndex = 214;
			this.label16.Text = "Engine";
			this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cmbEngineNum
			// 
			this.cmbEngineNum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbEngineNum.Items.AddRange(new object[] {
						"#1",
						"#2"});
			this.cmbEngineNum.Location = new System.Drawing.Point(125, 108);
			this.cmbEngineNum.Name = "cmbEngineNum";
			this.cmbEngineNum.Size = new System.Drawing.Size(84, 21);
			this.cmbEngineNum.TabIndex = 3;
			this.cmbEngineNum.SelectedValueChanged += new System.EventHandler(this.cmbEngineNum_SelectedValueChanged);
			// 
			// label15
			// 
			this.label15.Location = new System.Drawing.Point(3, 84);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(116, 20);
			this.label15.TabIndex = 211;
			this.label15.Text = "Meter";
			this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cmbMeter
			// 
			this.cmbMeter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbMeter.Items.AddRange(new object[] {
						"Default (Aircraft TT/TC)",
						"Eng TTSN/TCSN",
						"Eng Comp TTSN/TCSN",
						"Eng Turb TTSN/TCSN",
						"Gearbox TTSN/TCSN",
						"RINS",
						"Eng NG",
						"Eng NP"});
			this.cmbMeter.Location = new System.Drawing.Point(125, 81);
			this.cmbMeter.Name = "cmbMeter";
			this.cmbMeter.Size = new System.Drawing.Size(169, 21);
			this.cmbMeter.TabIndex = 2;
			this.cmbMeter.SelectedValueChanged += new System.EventHandler(this.cmbMeter_SelectedValueChanged);
			// 
			// txtNotes
			// 
			this.txtNotes.Location = new System.Drawing.Point(122, 294);
			this.txtNotes.MaxLength = 199;
			this.txtNotes.Name = "txtNotes";
			this.txtNotes.ReadOnly = false;
			this.txtNotes.SelectedText = "";
			this.txtNotes.SelectionLength = 0;
			this.txtNotes.SelectionStart = 0;
			this.txtNotes.Size = new System.Drawing.Size(465, 61);
			this.txtNotes.TabIndex = 12;
			this.txtNotes.Load += new System.EventHandler(this.txtNotes_Load);
			// 
			// panelUser
			// 
			this.panelUser.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelUser.Controls.Add(this.cmdUser_Cancel);
			this.panelUser.Controls.Add(this.cmdUser_Continue);
			this.panelUser.Controls.Add(this.chkSave);
			this.panelUser.Controls.Add(this.label13);
			this.panelUser.Controls.Add(this.label3);
			this.panelUser.Controls.Add(this.txtPass);
			this.panelUser.Location = new System.Drawing.Point(298, 573);
			this.panelUser.Name = "panelUser";
			this.panelUser.Size = new System.Drawing.Size(304, 122);
			this.panelUser.TabIndex = 212;
			this.panelUser.Visible = false;
			// 
			// cmdUser_Cancel
			// 
			this.cmdUser_Cancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdUser_Cancel.Location = new System.Drawing.Point(209, 77);
			this.cmdUser_Cancel.Name = "cmdUser_Cancel";
			this.cmdUser_Cancel.Size = new System.Drawing.Size(84, 24);
			this.cmdUser_Cancel.TabIndex = 4;
			this.cmdUser_Cancel.Text = "Cancel";
			this.cmdUser_Cancel.Click += new System.EventHandler(this.cmdUser_Cancel_Click);
			// 
			// cmdUser_Continue
			// 
			this.cmdUser_Continue.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdUser_Continue.Location = new System.Drawing.Point(209, 48);
			this.cmdUser_Continue.Name = "cmdUser_Continue";
			this.cmdUser_Continue.Size = new System.Drawing.Size(84, 24);
			this.cmdUser_Continue.TabIndex = 3;
			this.cmdUser_Continue.Text = "Continue";
			this.cmdUser_Continue.Click += new System.EventHandler(this.cmdUser_Continue_Click);
			// 
			// chkSave
			// 
			this.chkSave.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkSave.Location = new System.Drawing.Point(7, 72);
			this.chkSave.Name = "chkSave";
			this.chkSave.Size = new System.Drawing.Size(194, 37);
			this.chkSave.TabIndex = 1;
			this.chkSave.Text = "Save credentials while compliance screen is open";
			this.chkSave.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.chkSave_KeyPress);
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(4, 25);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(230, 20);
			this.label13.TabIndex = 152;
			this.label13.Text = "Please enter a valid inspection password.";
			this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label3
			// 
			this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label3.Location = new System.Drawing.Point(4, 5);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(92, 20);
			this.label3.TabIndex = 119;
			this.label3.Text = "Add Sign-off";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtPass
			// 
			this.txtPass.Location = new System.Drawing.Point(7, 48);
			this.txtPass.MaxLength = 50;
			this.txtPass.Name = "txtPass";
			this.txtPass.PasswordChar = '*';
			this.txtPass.Size = new System.Drawing.Size(194, 21);
			this.txtPass.TabIndex = 0;
			this.txtPass.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPass_KeyPress);
			// 
			// heli_inspect
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.panelUser);
			this.Controls.Add(this.panelMain);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Name = "heli_inspect";
			this.Size = new System.Drawing.Size(602, 571);
			((System.ComponentModel.ISupportInitialize)(this.c1Cycles)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Months)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Hrs)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1InspectACTT)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1InspectDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1InspectACTC)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1InspectHistory)).EndInit();
			this.panelMain.ResumeLayout(false);
			this.panelMain.PerformLayout();
			this.panelUser.ResumeLayout(false);
			this.panelUser.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		#endregion
		#region Event Invoking

		private void SetIsDirty(){

			SetIsDirty(false);
		}
		/// <summary>
		/// The flag is true for edits that cannot change the due calculations (name, chapter,
		/// notes, type, amendment). Those edits mark the record dirty without showing the "press
		/// Refresh" banner. During loading the whole call is skipped.
		/// </summary>
		private void SetIsDirty(bool NotaCalculationChange){
			if(!mflgLoading){
				isDirty = true;

				if(!NotaCalculationChange){
					lblChanges.Visible = true;
				}
				if(EditedRecord != null){
					EditedRecord();
				}
			}//end if
		}//end function
		#endregion

		#region Public Functions
		#region Initialize
		/// <summary>
		/// Must be called before any load or save, since every library call uses dbString. With the
		/// last flag set, the control is disabled after each load.
		/// </summary>
		public void Initialize_Vars(string ConnectionString, long UserID, bool UseCannotEditScreen){
			//set the differet vriables

			dbString = ConnectionString;
			userID = UserID;
			bUseCannotEditScreen = UseCannotEditScreen;
		}
		#endregion

		/// <summary>
		/// Saves any pending edits to the previous record, then resets loadedID so nothing later
		/// saves into it. It does not load a record itself; a LoadInfo call must follow.
		/// </summary>
		public void SetAircraft(string RegNumber, long ACID){
			if(loadedID != 0 && isDirty){
				SaveInfo(false);
			}//end if

			loadedID = 0;
			loadedACID = ACID;
			loadedRegNum = RegNumber;
		}
		#region LoadInfo
		/// <summary>
		/// load the loadid into the screen
		/// </summary>
		/// <param name="LoadID">the load id of the plane to load, -1 to clear the screen, thatw ay nothing will be loaded</param>
		public void LoadInfo(int LoadID, string GotoName, bool Navigate, int NavigateDirection){

			if(loadedID != 0 && isDirty){
				SaveInfo(false);
			}

			// The aircraft id is passed only when navigating or jumping by name; a plain load by
			// id sends 0. For example, Navigate true with loadedID 42 sends 42 and the aircraft,
			// and the library moves in NavigateDirection from record 42.
			long acid = ((Navigate || GotoName != "") ?loadedACID : 0 );
			int loadid = (Navigate ? loadedID : LoadID);

			DataSet ds = EBisLib.Records.Customers.Compliance.Inspections_Heli.LoadRecord(dbString, loadid, GotoName, acid, NavigateDirection);

			if(ds.Tables[0].Rows.Count == 0){
				this.Enabled = false;
				ClearAllVars();
			}//end if

			// No matching row blanks and disables the control, and nothing is painted.
			if(ds.Tables[0].Rows.Count == 0){
				ClearAllVars();
				this.Enabled = false;
				return;
			}

			ActualLoadInfoToScreen(ds);
		}

		/// <summary>
		/// Setting the boxes here runs their change handlers, so EditedRecord can fire during a
		/// clear. isDirty is reset last so the cleared screen does not count as edited.
		/// </summary>
		private void ClearAllVars(){
			loadedID = 0;
			txt_Name.Text = "";
			txt_Chapter.Text = "";
			txtAmendmentNo.Text = "";

			c1Hrs.Value = System.DBNull.Value;
			c1Cycles.Value = System.DBNull.Value;
			c1Months.Value = System.DBNull.Value;
				
			txtC_CurrentACTT.Text = "";
			txtC_CurrentACTC.Text = "";
			txtC_DueatACTT.Text = "";
			txtC_DueatACTC.Text = "";
			txtC_DueDate.Text = "";
			txtC_ACTTRemain.Text = "";
			txt_ACTCRemain.Text = "";
			txtC_CalendarRemaining.Text = "";
			txtNotes.Text = "";

			chkInactive.Checked = false;
			cmbType.Text = "SL";

			chkOneTime.Checked = false;
			chkIsBulletin.Checked = false;

			ClearInspectVars();

			c1InspectHistory.DataSource = null;

			isDirty = false;
		}

		private void ClearInspectVars(){
			c1InspectACTC.Value = System.DBNull.Value;
			c1InspectACTT.Value = System.DBNull.Value;
			c1InspectDate.Value = System.DBNull.Value;

			chkSave.Checked = false;
			txtInspectNotes.Text = "";
			chkSave.Checked = false;
		}

		private void ActualLoadInfoToScreen(DataSet ds){
			
			ActualLoadInfoToScreen(ds, false);
		}

		private void ActualLoadInfoToScreen(DataSet ds, bool DoNotClearSignOffInfo){
			this.Enabled = true;
			// Also guards the meter and engine combos: their handlers call SaveInfo, which returns
			// early while this flag is set. Without it, loading a record would start a save and
			// reload inside itself.
			mflgLoading = true;
			// A password panel left open from an earlier record is closed, and its removal mode is
			// reset.
			CloseUserAuthorizationIfOpen();
			if(ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0){
				ClearAllVars();
				this.Enabled = false;
				loadedID = 0;
				mflgLoading = false;
				return;
			}//end if

			DataRow dr;
			dr = ds.Tables[0].Rows[0];
			loadedID = Convert.ToInt32(dr["id"]);
			txt_Name.Text = dr["name"].ToString();
			loadedName = txt_Name.Text;
			txt_Chapter.Text = dr["chapter_ref"].ToString();
			chkInactive.Checked = Convert.ToBoolean(dr["inactive"]);
			// Stored type codes: 1 is OH, 2 is OC, anything else is SL.
			if(Convert.ToInt32(dr["type"]) == 1){cmbType.Text = "OH";}
			else if(Convert.ToInt32(dr["type"]) == 2){cmbType.Text = "OC";}
			else{cmbType.Text = "SL";}

			txtNotes.Text = dr["notes"].ToString();
			c1Hrs.Value = dr["interval_hrs"];
			c1Cycles.Value = dr["interval_cycles"];
			c1Months.Value = dr["interval_months"];

			// Calculated values come back from the library; a null shows as "(n/a)". Remaining
			// hours and cycles are shown to two decimals, e.g. 12.5 becomes "12.50".
			txtC_CurrentACTT.Text = ((dr["c_current_actt"] == System.DBNull.Value) ? "(n/a)" : dr["c_current_actt"].ToString());
			txtC_CurrentACTC.Text = ((dr["c_current_actc"] == System.DBNull.Value) ? "(n/a)" : dr["c_current_actc"].ToString());
			txtC_DueatACTT.Text = ((dr["c_due_actt"] == System.DBNull.Value) ? "(n/a)" : dr["c_due_actt"].ToString());
			txtC_DueatACTC.Text = ((dr["c_due_actc"] == System.DBNull.Value) ? "(n/a)" : dr["c_due_actc"].ToString());
			txtC_DueDate.Text = ((dr["c_due_date"] == System.DBNull.Value) ? "(n/a)" : Convert.ToDateTime(dr["c_due_date"].ToString()).ToShortDateString());
			txtC_ACTTRemain.Text = ((dr["c_actt_remain"] == System.DBNull.Value) ? "(n/a)" : Convert.ToDouble(dr["c_actt_remain"].ToString()).ToString("n2"));
			txt_ACTCRemain.Text = ((dr["c_actc_remain"] == System.DBNull.Value) ? "(n/a)" : Convert.ToDouble(dr["c_actc_remain"].ToString()).ToString("n2"));
			chkDays.Checked = Convert.ToBoolean(dr["is_days"]);
			chkIsBulletin.Checked = Convert.ToBoolean(dr["is_bulletin"]);
			ShowHideBulletinFields(chkIsBulletin.Checked);
			chkOneTime.Checked = Convert.ToBoolean(dr["is_one_time"]);
			txtAmendmentNo.Text = dr["amendment_no"].ToString();

			// Only code 2 selects engine #2; every other value shows #1.
			if(Convert.ToInt32(dr["engine_num"]) == 2){cmbEngineNum.Text = "#2";}
			else{cmbEngineNum.Text = "#1";}

			// The stored meter codes do not follow the combo's list order: for example, 1 is Comp
			// while the list's second entry is Eng. So the code must be mapped by text, never by
			// SelectedIndex.
			if(Convert.ToInt32(dr["meter"]) == 1){cmbMeter.Text = "Eng Comp TTSN/TCSN";}
			else if(Convert.ToInt32(dr["meter"]) == 2){cmbMeter.Text = "Eng Turb TTSN/TCSN";}
			else if(Convert.ToInt32(dr["meter"]) == 3){cmbMeter.Text = "Gearbox TTSN/TCSN";}
			else if(Convert.ToInt32(dr["meter"]) == 4){cmbMeter.Text = "Eng TTSN/TCSN";}
			else if(Convert.ToInt32(dr["meter"]) == 5){cmbMeter.Text = "RINS";}
			else if(Convert.ToInt32(dr["meter"]) == 6){cmbMeter.Text = "Eng NG";}
			else if(Convert.ToInt32(dr["meter"]) == 7){cmbMeter.Text = "Eng NP";}
			else{cmbMeter.Text = "Default (Aircraft TT/TC)";}


			// Days between the due date and now, with no decimals and the word "days" added; with
			// no due date it shows "(n/a)".
			if(dr["c_due_date"] != System.DBNull.Value){
				txtC_CalendarRemaining.Text = CalvaTia.Date.DateDifference.DateDiff("d", DateTime.Parse(dr["c_due_date"].ToString()), DateTime.Now).ToString("n0") + " days";
			}else{
				txtC_CalendarRemaining.Text = "(n/a)";
			}
	
			SetActiveFields();		

			// A save that comes just before a sign-off passes true, so the ACTT, ACTC, date and
			// notes the user typed for the sign-off stay in place.
			if(!DoNotClearSignOffInfo){
				ClearInspectVars();
			}
			lblChanges.Visible = false;
			isDirty = false;

			// Without a history table the grid is unbound. Otherwise column 0 holds the inspection
			// id that ActualRemoveSignoff reads, and it is hidden with column 1.
			if(ds.Tables.Count != 2){
				c1InspectHistory.DataSource = null;
			}else{
				c1InspectHistory.Redraw = false;
				c1InspectHistory.DataSource = ds.Tables[1];
				c1InspectHistory.Cols[0].Visible = false;
				c1InspectHistory.Cols[1].Visible = false;
				c1InspectHistory.Cols[2].Width = 80;
				c1InspectHistory.Cols[2].Format = "yyyy-MM-dd";
				c1InspectHistory.Cols[2].Caption = "Date";
				c1InspectHistory.Cols[3].Width = 80; 
				c1InspectHistory.Cols[3].Caption = "ACTT";
				c1InspectHistory.Cols[4].Width = 80;
				c1InspectHistory.Cols[4].Caption = "ACTC";
				c1InspectHistory.Cols[5].Width = 130;
				c1InspectHistory.Cols[5].Caption = "Sign-off Info";
				c1InspectHistory.ExtendLastCol = true;
				// Notes is the last column; ExtendLastCol widens it to fill the grid, so the width
				// of 5 is only a floor.
				c1InspectHistory.Cols[6].Width = 5;
				c1InspectHistory.Cols[6].Caption = "Notes";
				ObreRa.Controls.AlignAllColumns.SetAlignmnet(c1InspectHistory);
				c1InspectHistory.Redraw = true;
			}

			// Runs after binding because it rewrites the captions of grid columns 3 and 4 to match
			// the meter.
			SetProperLabels();

			mflgLoading = false;
			if(txt_Name.Text == ""){
				txt_Name.Focus();
			}

			// The record is still loaded and shown, but it cannot be edited.
			if(bUseCannotEditScreen){
				this.Enabled = false;
			}

			if(FinishedLoadingRecord != null){
				FinishedLoadingRecord();
			}
		}

		public void CloseUserAuthorizationIfOpen(){
			if(panelUser.Visible){
				txtPass.Text = "";
				chkSave.Checked = false;
				panelUser.Visible = false;
				panelUser.Enabled = false;
				panelMain.Enabled = true;
				// Resets the mode so the next panel opening defaults to adding a sign-off.
				isRemoveSignoff = false;
			}//end if
		}

		#endregion

		#region Delete Record
		/// <summary>
		/// deletes the current record after the user confirms
		/// </summary>
		public void DeleteRecord(){
			if(loadedID != 0){
				if(MessageBox.Show("Are you sure you want to remove this airframe compliance record?\r\n\r\nThis cannot be undone.  Continue?", "Delete airframe compliance record?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes){
					// The library deletes the record and returns the record to show next; that
					// result is painted, or the screen is blanked if it is empty.
					DataSet ds = EBisLib.Records.Customers.Compliance.Inspections_Heli.DeleteRecord(dbString, loadedID, userID, true);
					if(UpdatedGotoList != null){
						UpdatedGotoList();
					}
				
					if(FinishedSavingRecord != null){
						FinishedSavingRecord();
					}//end if

					ActualLoadInfoToScreen(ds);
				}//end if
			}//end if
		}//end function
		#endregion

		#region AddNewRecord
		/// <summary>
		/// Does all the actual function calls to add a new record - wrapped for ease.
		/// </summary>
		public void AddNewRecord(){
			if(loadedACID != 0){
				
				// Pending edits to the current record are saved before the library creates and
				// returns the new record.
				if(isDirty && loadedID != 0){
					SaveInfo(false);
				}//end if
				DataSet ds = EBisLib.Records.Customers.Compliance.Inspections_Heli.AddNewRecord(dbString, userID, loadedACID);

				if(UpdatedGotoList != null){
					UpdatedGotoList();
				}//end if

				ActualLoadInfoToScreen(ds);
			}//end if
		}//end function
		#endregion

		#region Save Record
		/// <summary>
		/// This saves the current entry
		/// </summary>
		/// <param name="ReloadRecord">whether to reload the record after saving it or not</param>
		public void SaveInfo(bool ReloadRecord){
			SaveInfo(ReloadRecord, false);
		}
		/// <summary>
		/// Does nothing while loading, with no record, or when the record is clean and no reload
		/// was asked for. Empty interval boxes are sent as -1, e.g. hours 100, cycles blank and
		/// months 6 go as 100, -1, 6. Type, engine and meter are sent as their display text.
		/// </summary>
		public void SaveInfo(bool ReloadRecord, bool ThenDoSignOff){
			if(!mflgLoading && loadedID != 0){
				if(isDirty || ReloadRecord){	//if it is flagged as being dirty or if they want to reload the record
					DataSet ds = EBisLib.Records.Customers.Compliance.Inspections_Heli.SaveRecord(dbString, userID, ReloadRecord,
						loadedID, txt_Name.Text, txt_Chapter.Text, txtNotes.Text, chkInactive.Checked, cmbType.Text, true,
						chkDays.Checked, cmbEngineNum.Text, cmbMeter.Text, chkIsBulletin.Checked, txtAmendmentNo.Text, 
						chkOneTime.Checked,
						c1Hrs.ValueIsDbNull ? -1 : Convert.ToDouble(c1Hrs.Value),
						c1Cycles.ValueIsDbNull ?-1 : Convert.ToDouble(c1Cycles.Value),
						c1Months.ValueIsDbNull ? -1 : Convert.ToDouble(c1Months.Value));

					if(txt_Name.Text != loadedName){

						if(UpdatedGotoList != null){
							UpdatedGotoList();
						}//end if
					}//end if


					if(FinishedSavingRecord != null){
						FinishedSavingRecord();
					}//end if

					isDirty = false;
					// Only a returned table with more than three columns is treated as a full
					// record to repaint. With ThenDoSignOff the sign-off fields are kept.
					// StartSignoff then runs again, and because isDirty is now false it goes on to
					// validation instead of saving again.
					if(ReloadRecord && ds.Tables.Count > 0 && ds.Tables[0].Columns.Count > 3){
						ActualLoadInfoToScreen(ds, ThenDoSignOff);
						if(ThenDoSignOff){
							StartSignoff();
						}
					}//end if
				}//end if
			}//end if
		}//end function
		#endregion

		private void AddSignoff(){

		}
		#endregion //public function

		#region Screen Stuff
		#region Control Locks
		private void SetActiveFields(){
			
		}
		#endregion

		#region Set IsChanged
		private void txtNotes_TextChanged(object sender, EventArgs e){
			// Notes do not affect the due calculations.
			SetIsDirty(true);
		}
		private void chkNegativeHrs_CheckedChanged(object sender, EventArgs e) {
			SetIsDirty(true);
		}
		#endregion

		#region inspect related code
		private void chkCycles_CheckedChanged(object sender, EventArgs e) {
			SetIsDirty();
			SetActiveFields();
		}

		private void chkInactive_CheckedChanged(object sender, EventArgs e) {
			SetIsDirty();
			SetActiveFields();
		}

		/// <summary>
		/// The type is treated as not affecting the calculations, so no banner is shown.
		/// </summary>
		private void cmbType_SelectedValueChanged(object sender, EventArgs e) {
			SetIsDirty(true);
		}

		/// <summary>
		/// Changing the one-time flag counts as a calculation change and shows the banner.
		/// </summary>
		private void chkOneTime_CheckedChanged(object sender, EventArgs e) {
			SetIsDirty();			
		}

		private void c1Cycles_ValueChanged(object sender, EventArgs e) {
			SetIsDirty();
		}

		private void c1Months_ValueChanged(object sender, EventArgs e) {
			SetIsDirty();
		}

		private void c1Hrs_ValueChanged(object sender, EventArgs e) {
			SetIsDirty();
		}

		/// <summary>
		/// Forces a save and reload even with no edits, which brings back fresh calculated values
		/// and hides the banner.
		/// </summary>
		private void cmdRefresh_Click(object sender, EventArgs e) {
			SaveInfo(true);
		}

		private void cmdAdd_Click(object sender, EventArgs e) {
			StartSignoff();
		}

		/// <summary>
		/// Returns "" when the sign-off may be added, otherwise the first failing message, and
		/// focuses that field. The checks run in order: a date is required; then at least one meter
		/// value; then ACTC if a cycle interval is set, and ACTT if an hour interval is set; then
		/// no negative values. Example: hours interval 100 with only ACTC entered asks for ACTT.
		/// </summary>
		private string ValidateSignOffBeforeAdd(){
			string s = "";

			if(c1InspectDate.ValueIsDbNull){
				s = "Please enter an inspection date.";
				c1InspectDate.Focus();
			}else if(c1InspectACTT.ValueIsDbNull && c1InspectACTC.ValueIsDbNull){
				s = "In order to add an inspection, a ACTT or ACTC value must be entered.";
				c1InspectACTT.Focus();
			}else if(!c1Cycles.ValueIsDbNull && c1InspectACTC.ValueIsDbNull){
				s = "Please enter a ACTC value in order to create an inspection history record.";
				c1InspectACTC.Focus();
			}else if(!c1Hrs.ValueIsDbNull && c1InspectACTT.ValueIsDbNull){
				s = "Please enter a ACTT value in order to create an inspection history record.";
				c1InspectACTT.Focus();
			}else if(!c1InspectACTT.ValueIsDbNull && Convert.ToDouble(c1InspectACTT.Value) < 0){
				s = "Please enter a positive ACTT value.";
				c1InspectACTT.Focus();
			}else if(!c1InspectACTC.ValueIsDbNull && Convert.ToDouble(c1InspectACTC.Value) < 0){
				s = "Please enter a positive ACTC value.";
				c1InspectACTC.Focus();
			}else if(chkIsBulletin.Checked && !chkOneTime.Checked &&
				EvalFieldForValidation(c1Hrs) == 0 && EvalFieldForValidation(c1Cycles) == 0 && EvalFieldForValidation(c1Months) == 0){
				s = "Please either check the 'One-time Bulletin' box or enter at least one interval.";
				c1Hrs.Focus();
			}

			return s;
		}//end function

		/// <summary>
		/// Blank and unconvertible values both count as 0, so an interval of 0 is treated the same
		/// as an empty one.
		/// </summary>
		private double EvalFieldForValidation(C1.Win.C1Input.C1NumericEdit n){
			try{
				if(n.ValueIsDbNull){
					return 0;
				}else{
					return Convert.ToDouble(n.Value);
				}//end if
			}catch(Exception){
				return 0;
			}
		}//end function

		private void StartSignoff(){

			// Unsaved edits are saved and reloaded first, and SaveInfo calls back into this method
			// once the record is clean. The sign-off is therefore always checked against the saved
			// intervals.
			if(!mflgLoading && isDirty){
				SaveInfo(true, true);
				return;
			}

			string s = ValidateSignOffBeforeAdd();
			if(s != ""){
				MessageBox.Show(s);
			}else{
				// A non-zero inspectUserID was kept from an earlier password entry with "Save
				// credentials" ticked, so no password is asked for.
				if(inspectUserID != 0){
					AddSignoffActual(inspectUserID);
				}else{
					isRemoveSignoff = false;
					ShowUserAuthPanel();
				}
			}			
		}

		/// <summary>
		/// Disables the main panel and places the password panel over the sign-off area. The user
		/// can then only continue or cancel.
		/// </summary>
		private void ShowUserAuthPanel(){
			panelMain.Enabled = false;
			panelUser.Left = 287;
			panelUser.Top = 390;
			panelUser.Enabled = true;
			panelUser.Visible = true;
			txtPass.Focus();
		}

		private void StartRemoveSignoff(){
			// Row 0 is the header row, so only a data row can be removed.
			if(c1InspectHistory.RowSel > 0){
				if(inspectUserID != 0){
					ActualRemoveSignoff(inspectUserID);
				}else{
					isRemoveSignoff = true;
					ShowUserAuthPanel();
				}
			}
		}

		private void ActualRemoveSignoff(long inspectUserID){
			int row = c1InspectHistory.RowSel;
			CloseUserAuthorizationIfOpen();
			if(row > 0){
				if(MessageBox.Show("Are you sure you want to remove the selected sign-off?", "Remove signoff", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes){
					// Column 0 of the selected row is the inspection id; the library deletes it
					// and returns the record to repaint.
					DataSet ds = EBisLib.Records.Customers.Compliance.Inspections_Heli.DeleteInspection(dbString, loadedID, Convert.ToInt32(c1InspectHistory[c1InspectHistory.RowSel,0]));
					ActualLoadInfoToScreen(ds);
				}//end if
			}//end if
		}

		private void txtPass_KeyPress(object sender, KeyPressEventArgs e) {
			// Enter (13) submits the password and Escape (27) cancels. Handled stops the key from
			// reaching the text box.
			if(e.KeyChar == 13){
				e.Handled = true;
				ValidateUserIfSignoff();
			}else if(e.KeyChar == 27){
				e.Handled = true;
				CloseUserAuthorizationIfOpen();
			}
		}

		private void cmdUser_Cancel_Click(object sender, EventArgs e) {
			CloseUserAuthorizationIfOpen();
		}

		private void cmdUser_Continue_Click(object sender, EventArgs e) {
			ValidateUserIfSignoff();
		}

		private void chkSave_KeyPress(object sender, KeyPressEventArgs e) {
			if(e.KeyChar == 13){
				e.Handled = true;
				ValidateUserIfSignoff();
			}
		}
		
		private void ValidateUserIfSignoff(){
			// An empty password does nothing. A password that is not an inspector's, or has no
			// user name, also does nothing, and the panel stays open.
			if(txtPass.Text != ""){	//they actually did enter something
				long useridag = 0;
				LanraRel.Config.BasicInspectInfo bii = LanraRel.Config.Users.GetInspectorInfoFromPassword(dbString, txtPass.Text);
				if(bii.IsInspector || bii.LimitedInspector){
					if(bii.UserName != ""){	//they are an inspector
						useridag = LanraRel.Config.Users.GetID(dbString, bii.UserName);
						// With "Save credentials" ticked, the inspector's id is kept in
						// inspectUserID. Later sign-offs and removals on this control then skip
						// the password, because nothing shown here sets it back to 0.
						if(chkSave.Checked){
							inspectUserID = useridag;
						}
						// isRemoveSignoff, set when the panel was opened, decides whether this
						// password completes a removal or an addition.
						if(isRemoveSignoff){
							ActualRemoveSignoff(useridag);
						}else{
							AddSignoffActual(useridag);
						}
					}
				}
			}
		}

		private void AddSignoffActual(long UserID){
			CloseUserAuthorizationIfOpen();
			// Empty meter readings are sent as -1, the same marker SaveInfo uses for empty
			// intervals.
			double actt = c1InspectACTT.ValueIsDbNull ? -1 : Convert.ToDouble(c1InspectACTT.Value);
			double actc = c1InspectACTC.ValueIsDbNull ? -1 : Convert.ToDouble(c1InspectACTC.Value);

			// Sends both the logged-in user and the inspector who gave the password. The date goes
			// as a short date string.
			DataSet ds = EBisLib.Records.Customers.Compliance.Inspections_Heli.AddInspection(dbString,
				loadedID, userID, UserID, actt, actc, Convert.ToDateTime(c1InspectDate.Value.ToString()).ToShortDateString(),
				chkInspectHistorical.Checked, txtInspectNotes.Text);

			// Two tables mean the record and its new history came back. The entry fields are
			// cleared and the screen repainted.
			if(ds.Tables.Count == 2){	//then the algorithm worked
				ClearInspectVars();
				ActualLoadInfoToScreen(ds);
			}else{
				MessageBox.Show("not defined");
				return;
			}
		}
		
		private void c1InspectHistory_KeyDown(object sender, KeyEventArgs e) {
			if(c1InspectHistory.RowSel > 0){
				// Backspace (8) or Delete (46) on a data row starts removing that sign-off.
				if(e.KeyValue == 8 || e.KeyValue == 46){
					e.Handled = true;
					StartRemoveSignoff();
				}
			}
		}
		#endregion

		#region Edit Menu
		public void Edit_Cut(){
			// Edit-menu commands act on whichever child control has focus.
			FormAccess.Cut(this.ActiveControl);
		}
		public void Edit_Copy(){
			FormAccess.Copy(this.ActiveControl);
		}
		public void Edit_Paste(){
			FormAccess.Paste(this.ActiveControl);
		}
		public void Edit_SelectAll(){
			FormAccess.SelectAll(this.ActiveControl);
		}
		#endregion
		#endregion //screen stuff

		private void chkDays_CheckedChanged(object sender, EventArgs e) {
			SetIsDirty();
			// The interval box keeps its name; only the label changes, and the checkbox value is
			// saved as the days flag.
			SetIfDays();
		}

		private void cmbMeter_SelectedValueChanged(object sender, EventArgs e) {
			SetIsDirty();
			// The meter changes which values the calculations use and the labels shown, so the
			// record is saved and reloaded at once. While loading, SaveInfo returns early.
			SaveInfo(true);
		}

		private void cmbEngineNum_SelectedValueChanged(object sender, EventArgs e) {
			SetIsDirty();
			// Saved and reloaded at once, like the meter.
			SaveInfo(true);
		}

		private void SetIfDays() {
			if (chkDays.Checked) {
				lblIntervalMonths.Text = "Interval (Days)";
			} else {
				lblIntervalMonths.Text = "Interval (Months)";
			}
		}

		/// <summary>
		/// Relabels every meter-related caption, including grid columns 3 and 4, to match the
		/// chosen meter. Any text not matched falls back to the aircraft TT/TC labels.
		/// </summary>
		private void SetProperLabels() {
			if (cmbMeter.Text == "Eng Comp TTSN/TCSN") {
				lblCurrentACTT.Text = "Current Comp TT";
				lblCurrentACTC.Text = "Current Comp TC";
				lblDueACTT.Text = "Due at Comp TT";
				lblDueACTC.Text = "Due at Comp TC";
				lblACTTRemain.Text = "Comp TT Remaining";
				lblACTCRemain.Text = "Comp TC Remaining";
				lblInsp_ACTT.Text = "Comp TT";
				lblInsp_ACTC.Text = "Comp TC";
				c1InspectHistory.Cols[3].Caption = "Comp TT";
				c1InspectHistory.Cols[4].Caption = "Comp TC";
			}else if (cmbMeter.Text == "Eng Turb TTSN/TCSN") {
				lblCurrentACTT.Text = "Current Turb TT";
				lblCurrentACTC.Text = "Current Turb TC";
				lblDueACTT.Text = "Due at Turb TT";
				lblDueACTC.Text = "Due at Turb TC";
				lblACTTRemain.Text = "Turb TT Remaining";
				lblACTCRemain.Text = "Turb TC Remaining";
				lblInsp_ACTT.Text = "Turb TT";
				lblInsp_ACTC.Text = "Turb TC";
				c1InspectHistory.Cols[3].Caption = "Turb TT";
				c1InspectHistory.Cols[4].Caption = "Turb TC";
			} else if (cmbMeter.Text == "Gearbox TTSN/TCSN") {
				lblCurrentACTT.Text = "Current Grbx TT";
				lblCurrentACTC.Text = "Current Grbx TC";
				lblDueACTT.Text = "Due at Grbx TT";
				lblDueACTC.Text = "Due at Grbx TC";
				lblACTTRemain.Text = "Grbx TT Remaining";
				lblACTCRemain.Text = "Grbx TC Remaining";
				lblInsp_ACTT.Text = "Grbx TT";
				lblInsp_ACTC.Text = "Grbx TC";
				c1InspectHistory.Cols[3].Caption = "Grbx TT";
				c1InspectHistory.Cols[4].Caption = "Grbx TC";
			} else if (cmbMeter.Text == "Eng TTSN/TCSN") {
				lblCurrentACTT.Text = "Current Eng TT";
				lblCurrentACTC.Text = "Current Eng TC";
				lblDueACTT.Text = "Due at Eng TT";
				lblDueACTC.Text = "Due at Eng TC";
				lblACTTRemain.Text = "Eng TT Remaining";
				lblACTCRemain.Text = "Eng TC Remaining";
				lblInsp_ACTT.Text = "Eng TT";
				lblInsp_ACTC.Text = "Eng TC";
				c1InspectHistory.Cols[3].Caption = "Eng TT";
				c1InspectHistory.Cols[4].Caption = "Eng TC";
			} else if (cmbMeter.Text == "RINS") {
				lblCurrentACTT.Text = "Current RINS";
				lblCurrentACTC.Text = "Current AC TC";
				lblDueACTT.Text = "Due at RINS";
				lblDueACTC.Text = "Due at AC TC";
				lblACTTRemain.Text = "RINS Remaining";
				lblACTCRemain.Text = "AC TC Remaining";
				lblInsp_ACTT.Text = "RINS";
				lblInsp_ACTC.Text = "AC TC";
				c1InspectHistory.Cols[3].Caption = "RINS";
				c1InspectHistory.Cols[4].Caption = "AC TC";
			} else if (cmbMeter.Text == "Eng NG") {
				lblCurrentACTT.Text = "Current AC TT";
				lblCurrentACTC.Text = "Current Eng NG";
				lblDueACTT.Text = "Due at AC TT";
				lblDueACTC.Text = "Due at Eng NG";
				lblACTTRemain.Text = "AC TT Remaining";
				lblACTCRemain.Text = "Eng NG Remaining";
				lblInsp_ACTT.Text = "AC TT";
				lblInsp_ACTC.Text = "Eng NG";
				c1InspectHistory.Cols[3].Caption = "AC TT";
				c1InspectHistory.Cols[4].Caption = "Eng NG";
			} else if (cmbMeter.Text == "Eng NP") {
				lblCurrentACTT.Text = "Current AC TT";
				lblCurrentACTC.Text = "Current Eng NP";
				lblDueACTT.Text = "Due at AC TT";
				lblDueACTC.Text = "Due at Eng NP";
				lblACTTRemain.Text = "AC TT Remaining";
				lblACTCRemain.Text = "Eng NP Remaining";
				lblInsp_ACTT.Text = "AC TT";
				lblInsp_ACTC.Text = "Eng NP";
				c1InspectHistory.Cols[3].Caption = "AC TT";
				c1InspectHistory.Cols[4].Caption = "Eng NP";
			} else {
				lblCurrentACTT.Text = "Current AC TT";
				lblCurrentACTC.Text = "Current AC TC";
				lblDueACTT.Text = "Due at AC TT";
				lblDueACTC.Text = "Due at AC TC";
				lblACTTRemain.Text = "AC TT Remaining";
				lblACTCRemain.Text = "AC TC Remaining";
				lblInsp_ACTT.Text = "AC TT";
				lblInsp_ACTC.Text = "AC TC";
				c1InspectHistory.Cols[3].Caption = "AC TT";
				c1InspectHistory.Cols[4].Caption = "AC TC";
			}

			// The engine number is offered only for Eng, Comp and Turb meters; the other meters
			// leave it disabled.
			if (cmbMeter.Text == "Gearbox TTSN/TCSN" || cmbMeter.Text == "Default (Aircraft TT/TC)" || cmbMeter.Text == "RINS" || cmbMeter.Text == "Eng NG" || cmbMeter.Text == "Eng NP") {
				cmbEngineNum.Enabled = false;
			} else {
				cmbEngineNum.Enabled = true;
			}
			// All four boxes are enabled again first, so switching away from RINS, NG or NP
			// removes the earlier lock.
			c1Hrs.Enabled = true;
			c1Cycles.Enabled = true;
			c1InspectACTT.Enabled = true;
			c1InspectACTC.Enabled = true;

			// RINS tracks only the TT side, so the cycle boxes are locked. NG and NP use only the
			// TC side, so the hour boxes are locked.
			if (cmbMeter.Text == "RINS") {
				c1Cycles.Enabled = false;
				c1InspectACTC.Enabled = false;
			} else if(cmbMeter.Text == "Eng NG" || cmbMeter.Text == "Eng NP"){
				c1Hrs.Enabled = false;
				c1InspectACTT.Enabled = false;	
			}
		}

		private void txtNotes_Load(object sender, EventArgs e) {

		}

		private void chkIsBulletin_CheckedChanged(object sender, EventArgs e) {
			// The first call marks the record dirty without the banner. Only a recurring bulletin,
			// which depends on its intervals, also shows the banner.
			SetIsDirty(true);
			ShowHideBulletinFields(chkIsBulletin.Checked);
			if (chkIsBulletin.Checked && !chkOneTime.Checked) {
				SetIsDirty();
			}
		}

		private void txtAmendmentNo_TextChanged(object sender, EventArgs e) {
			SetIsDirty(true);
		}

		/// <summary>
		/// Bulletin fields can be edited only on a bulletin, and the chapter box is then labelled
		/// as the bulletin number.
		/// </summary>
		private void ShowHideBulletinFields(bool Show) {
			lblAmendmentNo.Enabled = Show;
			txtAmendmentNo.Enabled = Show;
			chkOneTime.Enabled = Show;
			if (Show) {
				lblChapter.Text = "Bulletin No.";
			} else {
				lblChapter.Text = "Chapter Reference";
			}
		}
		/// <summary>
		/// 0 means no inspector id is kept, so a sign-off must ask for a password.
		/// </summary>
		private long inspectUserID = 0;
		/// <summary>
		/// Set before the password panel opens; true means a valid password removes the selected
		/// sign-off instead of adding one.
		/// </summary>
		private bool isRemoveSignoff = false;
		/// <summary>
		/// Set by Initialize_Vars; when true, every load leaves the control disabled.
		/// </summary>
		private bool bUseCannotEditScreen = false;

		private void txt_Name_TextChanged(object sender, EventArgs e) {
			SetIsDirty(true);

		}

		private void txt_Chapter_TextChanged(object sender, EventArgs e) {
			SetIsDirty(true);

		}
	}
}
