/*
 * Edits the current outside repair record of a labor kit, which lives in myKit.myOSR and is shared
 * by every handler. LoadOSRItem copies the record into the controls while mflgLoading is set, so
 * the change handlers do not write back during the load. After that, each handler writes its
 * control's value into the record. If the record's setter throws, a helper restores the control
 * from the record, again under the flag. Paging is handed to Navigate_OSR subscribers, stored
 * descriptions are read from or added to a work-requested list, and the record's SaveInfo runs
 * when the form closes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using C1.Win.C1Input;
using C1.Win.C1List;
using C1.Win.C1Command;

namespace RensaTra.Kits.Labor
{
	public class OSR : System.Windows.Forms.Form
	{
		#region Member Variables
		private System.Windows.Forms.TextBox txtPartNumber;
		private System.Windows.Forms.Label label14;
		private C1.Win.C1List.C1Combo c1Vendor;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.TextBox txtWorkRequested;
		private C1.Win.C1Input.C1NumericEdit c1ShipIn;
		private C1.Win.C1Input.C1NumericEdit c1ShipOut;
		private C1.Win.C1Input.C1NumericEdit c1Vendor_Parts;
		private C1.Win.C1Input.C1NumericEdit c1Vendor_Labor;
		private C1.Win.C1Input.C1NumericEdit c1Num_PartsCharge;
		private C1.Win.C1Input.C1NumericEdit c1Num_LaborCharge;
		private System.Windows.Forms.Label lblSave;
		private System.Windows.Forms.Label lblUseStored;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.CheckBox chkTaxParts;
		private System.Windows.Forms.CheckBox chkTaxLabor;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label8;
		private C1.Win.C1Command.C1ToolBar c1ToolBar1;
		private C1.Win.C1Command.C1CommandLink c1CommandLink12;
		private C1.Win.C1Command.C1CommandLink c1CommandLink10;
		private C1.Win.C1Command.C1CommandLink c1CommandLink6;
		private C1.Win.C1Command.C1CommandLink c1CommandLink7;
		private C1.Win.C1Command.C1CommandHolder c1CommandHolder1;
		private C1.Win.C1Command.C1Command c1MovePrevious;
		private C1.Win.C1Command.C1Command c1MoveNext;
		private C1.Win.C1Command.C1Command c1New;
		private C1.Win.C1Command.C1Command c1DeleteOSR;
		private System.ComponentModel.Container components;
		private System.Windows.Forms.GroupBox grpOSRInfo;
		/// <summary>
		/// Supplies the database string, default LCID, user name and the blue-links flag used
		/// below.
		/// </summary>
		private RensaTra.Settings mySettings;
		private EBisLib.Records.DCG myDCG_Parts;
		/// <summary>
		/// Its myOSR member is the single record that loading, the change handlers, new, delete and
		/// close all act on.
		/// </summary>
		private EBisLib.Records.Kits.LaborKits myKit;
		/// <summary>
		/// While true, every change handler returns without touching the record. LoadOSRItem and
		/// the rollback paths set it so their own control updates are not written back.
		/// </summary>
		private bool mflgLoading;
		/// <summary>
		/// Backing delegate for Navigate_OSR; it stays null until something subscribes.
		/// </summary>
		private RensaTra.Kits.Labor.NavigateOSR navigateOSRHandler;
		/// <summary>
		/// Culture id for the six currency editors; zero, or a value equal to the default LCID,
		/// means the default culture is used.
		/// </summary>
		private int usingCurrency;
		#endregion

		#region Delegate Member
		/// <summary>
		/// Subscribers receive true when the user asks for the previous record and false for the
		/// next one. Because LoadOSRItem is public, a subscriber can refresh this form after it
		/// changes the current record.
		/// </summary>
		public event RensaTra.Kits.Labor.NavigateOSR Navigate_OSR
		{
			add
			{
				navigateOSRHandler += new RensaTra.Kits.Labor.NavigateOSR(value);
			}
			remove
			{
				navigateOSRHandler -= new RensaTra.Kits.Labor.NavigateOSR(value);
			}
		}
		#endregion

		#region Constructor and Dispose
		public OSR(RensaTra.Settings settings, EBisLib.Records.DCG parts, EBisLib.Records.Kits.LaborKits kit, int CurrencyID)
		{			
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();	

			//Change the condition when the value changes for the c1TextBox controls
			this.c1ShipIn.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			this.c1ShipOut.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			this.c1Vendor_Parts.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			this.c1Vendor_Labor.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			this.c1Num_PartsCharge.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			this.c1Num_LaborCharge.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			mySettings = settings;
			myDCG_Parts = parts;
			myKit = kit;
			this.usingCurrency = CurrencyID;
			// The vendor list is read from the database once per form instance, and the combo
			// binds to the first table of the returned set.
			this.c1Vendor.DataSource = EBisLib.Records.Vendors.Vendor.ListAll_JustVendors(mySettings.dbString).Tables[0];
			// Any nonzero id that differs from DefaultLCID is applied to all six numeric editors.
			// Both 0 and the default id fall through to the else branch, which gives the same
			// result as passing the default.
			if(usingCurrency !=0 && usingCurrency != mySettings.DefaultLCID)
			{
				c1Num_LaborCharge.Culture = usingCurrency;
				c1Num_PartsCharge.Culture = usingCurrency;
				c1ShipIn.Culture = usingCurrency;
				c1ShipOut.Culture = usingCurrency;
				c1Vendor_Labor.Culture = usingCurrency;
				c1Vendor_Parts.Culture = usingCurrency;
			}
			else
			{
				c1Num_LaborCharge.Culture = mySettings.DefaultLCID;
				c1Num_PartsCharge.Culture = mySettings.DefaultLCID;
				c1ShipIn.Culture = mySettings.DefaultLCID;
				c1ShipOut.Culture = mySettings.DefaultLCID;
				c1Vendor_Labor.Culture = mySettings.DefaultLCID;
				c1Vendor_Parts.Culture = mySettings.DefaultLCID;
			}
			// The designer colours the two link-style labels red; this setting switches them to
			// blue.
			if(mySettings.UseBlueLinks)
			{
				this.lblUseStored.ForeColor = System.Drawing.Color.Blue;
				this.lblSave.ForeColor = System.Drawing.Color.Blue;
			}
		}
		#endregion

		#region Page Events
		private void OSR_Load(object sender, System.EventArgs e)
		{
			LoadOSRItem();
		}

		/// Clean up any resources being used. 
		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Saving happens here when the form closes. Exceptions from SaveInfo are not caught in
		/// this handler.
		/// </summary>
		private void OSR_Closed(object sender, System.EventArgs e)
		{
			this.myKit.myOSR.SaveInfo();
		}
		#endregion

		#region Designer Code
		#region Designer generated code
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OSR));
            this.txtPartNumber = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.c1Vendor = new C1.Win.C1List.C1Combo();
            this.label11 = new System.Windows.Forms.Label();
            this.txtWorkRequested = new System.Windows.Forms.TextBox();
            this.c1ShipIn = new C1.Win.C1Input.C1NumericEdit();
            this.c1ShipOut = new C1.Win.C1Input.C1NumericEdit();
            this.c1Vendor_Parts = new C1.Win.C1Input.C1NumericEdit();
            this.c1Vendor_Labor = new C1.Win.C1Input.C1NumericEdit();
            this.c1Num_PartsCharge = new C1.Win.C1Input.C1NumericEdit();
            this.c1Num_LaborCharge = new C1.Win.C1Input.C1NumericEdit();
            this.lblSave = new System.Windows.Forms.Label();
            this.lblUseStored = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.chkTaxParts = new System.Windows.Forms.CheckBox();
            this.chkTaxLabor = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.c1ToolBar1 = new C1.Win.C1Command.C1ToolBar();
            this.c1CommandLink12 = new C1.Win.C1Command.C1CommandLink();
            this.c1MovePrevious = new C1.Win.C1Command.C1Command();
            this.c1CommandLink10 = new C1.Win.C1Command.C1CommandLink();
            this.c1MoveNext = new C1.Win.C1Command.C1Command();
            this.c1CommandLink6 = new C1.Win.C1Command.C1CommandLink();
            this.c1New = new C1.Win.C1Command.C1Command();
            this.c1CommandLink7 = new C1.Win.C1Command.C1CommandLink();
            this.c1DeleteOSR = new C1.Win.C1Command.C1Command();
            this.c1CommandHolder1 = new C1.Win.C1Command.C1CommandHolder();
            this.grpOSRInfo = new System.Windows.Forms.GroupBox();

            ((System.ComponentModel.ISupportInitialize)(this.c1Vendor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ShipIn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ShipOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Vendor_Parts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Vendor_Labor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Num_PartsCharge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Num_LaborCharge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1CommandHolder1)).BeginInit();
            this.grpOSRInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtPartNumber
            // 
            this.txtPartNumber.Location = new System.Drawing.Point(328, 36);
            this.txtPartNumber.MaxLength = 50;
            this.txtPartNumber.Name = "txtPartNumber";
            this.txtPartNumber.Size = new System.Drawing.Size(264, 21);
            this.txtPartNumber.TabIndex = 1;
            this.txtPartNumber.TextChanged += new System.EventHandler(this.txtPartNumber_TextChanged);
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(328, 20);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(136, 16);
            this.label14.TabIndex = 132;
            this.label14.Text = "Part Number";
            // 
            // c1Vendor
            // 
            this.c1Vendor.AddItemSeparator = ';';
            this.c1Vendor.AllowColMove = false;
            this.c1Vendor.AutoCompletion = true;
            this.c1Vendor.AutoDropDown = true;
            this.c1Vendor.Caption = "";
            this.c1Vendor.CaptionHeight = 17;
            this.c1Vendor.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.c1Vendor.ColumnCaptionHeight = 17;
            this.c1Vendor.ColumnFooterHeight = 17;
            this.c1Vendor.ColumnHeaders = false;
            this.c1Vendor.ContentHeight = 15;
            this.c1Vendor.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.c1Vendor.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.c1Vendor.EditorBackColor = System.Drawing.SystemColors.Window;
            this.c1Vendor.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.c1Vendor.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.c1Vendor.EditorHeight = 15;
            this.c1Vendor.ExtendRightColumn = true;
            this.c1Vendor.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c1Vendor.Images.Add(((System.Drawing.Image)(resources.GetObject("c1Vendor.Images"))));
            this.c1Vendor.ItemHeight = 15;
            this.c1Vendor.Location = new System.Drawing.Point(12, 36);
            this.c1Vendor.MatchEntryTimeout = ((long)(100));
            this.c1Vendor.MaxDropDownItems = ((short)(5));
            this.c1Vendor.MaxLength = 32767;
            this.c1Vendor.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.c1Vendor.Name = "c1Vendor";
            this.c1Vendor.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.c1Vendor.Size = new System.Drawing.Size(308, 21);
            this.c1Vendor.TabIndex = 0;
            this.c1Vendor.TextChanged += new System.EventHandler(this.c1Vendor_TextChanged);
            this.c1Vendor.Change += new C1.Win.C1List.ChangeEventHandler(this.c1Vendor_Change);
            this.c1Vendor.SelectedValueChanged += new System.EventHandler(this.c1Vendor_SelectedValueChanged);
            this.c1Vendor.PropBag = resources.GetString("c1Vendor.PropBag");
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(12, 20);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(120, 16);
            this.label11.TabIndex = 117;
            this.label11.Text = "Repair Done By";
            // 
            // txtWorkRequested
            // 
            this.txtWorkRequested.Location = new System.Drawing.Point(328, 80);
            this.txtWorkRequested.MaxLength = 3998;
            this.txtWorkRequested.Multiline = true;
            this.txtWorkRequested.Name = "txtWorkRequested";
            this.txtWorkRequested.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtWorkRequested.Size = new System.Drawing.Size(264, 132);
            this.txtWorkRequested.TabIndex = 10;
            this.txtWorkRequested.TextChanged += new System.EventHandler(this.txtWorkRequested_TextChanged);
            // 
            // c1ShipIn
            // 
            this.c1ShipIn.FormatType = C1.Win.C1Input.FormatTypeEnum.Currency;
            this.c1ShipIn.Location = new System.Drawing.Point(168, 144);
            this.c1ShipIn.Name = "c1ShipIn";
            this.c1ShipIn.Size = new System.Drawing.Size(152, 21);
            this.c1ShipIn.TabIndex = 7;
            this.c1ShipIn.Tag = null;
            this.c1ShipIn.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.c1ShipIn.ValueChanged += new System.EventHandler(this.c1ShipIn_ValueChanged);
            // 
            // c1ShipOut
            // 
            this.c1ShipOut.FormatType = C1.Win.C1Input.FormatTypeEnum.Currency;
            this.c1ShipOut.Location = new System.Drawing.Point(12, 144);
            this.c1ShipOut.Name = "c1ShipOut";
            this.c1ShipOut.Size = new System.Drawing.Size(152, 21);
            this.c1ShipOut.TabIndex = 6;
            this.c1ShipOut.Tag = null;
            this.c1ShipOut.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.c1ShipOut.ValueChanged += new System.EventHandler(this.c1ShipOut_ValueChanged);
            // 
            // c1Vendor_Parts
            // 
            this.c1Vendor_Parts.FormatType = C1.Win.C1Input.FormatTypeEnum.Currency;
            this.c1Vendor_Parts.Location = new System.Drawing.Point(168, 188);
            this.c1Vendor_Parts.Name = "c1Vendor_Parts";
            this.c1Vendor_Parts.Size = new System.Drawing.Size(152, 21);
            this.c1Vendor_Parts.TabIndex = 9;
            this.c1Vendor_Parts.Tag = null;
            this.c1Vendor_Parts.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.c1Vendor_Parts.ValueChanged += new System.EventHandler(this.c1Vendor_Parts_ValueChanged);
            // 
            // c1Vendor_Labor
            // 
            this.c1Vendor_Labor.FormatType = C1.Win.C1Input.FormatTypeEnum.Currency;
            this.c1Vendor_Labor.Location = new System.Drawing.Point(12, 188);
            this.c1Vendor_Labor.Name = "c1Vendor_Labor";
            this.c1Vendor_Labor.Size = new System.Drawing.Size(152, 21);
            this.c1Vendor_Labor.TabIndex = 8;
            this.c1Vendor_Labor.Tag = null;
            this.c1Vendor_Labor.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.c1Vendor_Labor.ValueChanged += new System.EventHandler(this.c1Vendor_Labor_ValueChanged);
            // 
            // c1Num_PartsCharge
            // 
            this.c1Num_PartsCharge.FormatType = C1.Win.C1Input.FormatTypeEnum.Currency;
            this.c1Num_PartsCharge.Location = new System.Drawing.Point(168, 80);
            this.c1Num_PartsCharge.Name = "c1Num_PartsCharge";
            this.c1Num_PartsCharge.Size = new System.Drawing.Size(152, 21);
            this.c1Num_PartsCharge.TabIndex = 3;
            this.c1Num_PartsCharge.Tag = null;
            this.c1Num_PartsCharge.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.c1Num_PartsCharge.ValueChanged += new System.EventHandler(this.c1Num_PartsCharge_ValueChanged);
            // 
            // c1Num_LaborCharge
            // 
            this.c1Num_LaborCharge.FormatType = C1.Win.C1Input.FormatTypeEnum.Currency;
            this.c1Num_LaborCharge.Location = new System.Drawing.Point(12, 80);
            this.c1Num_LaborCharge.Name = "c1Num_LaborCharge";
            this.c1Num_LaborCharge.Size = new System.Drawing.Size(152, 21);
            this.c1Num_LaborCharge.TabIndex = 2;
            this.c1Num_LaborCharge.Tag = null;
            this.c1Num_LaborCharge.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.c1Num_LaborCharge.ValueChanged += new System.EventHandler(this.c1Num_LaborCharge_ValueChanged);
            // 
            // lblSave
            // 
            this.lblSave.ForeColor = System.Drawing.Color.Red;
            this.lblSave.Location = new System.Drawing.Point(552, 64);
            this.lblSave.Name = "lblSave";
            this.lblSave.Size = new System.Drawing.Size(32, 16);
            this.lblSave.TabIndex = 116;
            this.lblSave.Text = "&Save";
            this.lblSave.Click += new System.EventHandler(this.lblSave_Click);
            // 
            // lblUseStored
            // 
            this.lblUseStored.ForeColor = System.Drawing.Color.Red;
            this.lblUseStored.Location = new System.Drawing.Point(460, 64);
            this.lblUseStored.Name = "lblUseStored";
            this.lblUseStored.Size = new System.Drawing.Size(64, 16);
            this.lblUseStored.TabIndex = 115;
            this.lblUseStored.Text = "&Use Stored";
            this.lblUseStored.Click += new System.EventHandler(this.lblUseStored_Click);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(328, 64);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(128, 16);
            this.label12.TabIndex = 114;
            this.label12.Text = "Description of Work";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(168, 128);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(152, 16);
            this.label9.TabIndex = 113;
            this.label9.Text = "Shipping In";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(12, 128);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(152, 16);
            this.label10.TabIndex = 112;
            this.label10.Text = "Shipping Out";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(168, 172);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(152, 16);
            this.label7.TabIndex = 111;
            this.label7.Text = "Vendor Parts Charge";
            // 
            // chkTaxParts
            // 
            this.chkTaxParts.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkTaxParts.Location = new System.Drawing.Point(168, 108);
            this.chkTaxParts.Name = "chkTaxParts";
            this.chkTaxParts.Size = new System.Drawing.Size(152, 16);
            this.chkTaxParts.TabIndex = 5;
            this.chkTaxParts.Text = "Tax Parts";
            this.chkTaxParts.CheckedChanged += new System.EventHandler(this.chkTaxParts_CheckedChanged);
            // 
            // chkTaxLabor
            // 
            this.chkTaxLabor.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkTaxLabor.Location = new System.Drawing.Point(12, 108);
            this.chkTaxLabor.Name = "chkTaxLabor";
            this.chkTaxLabor.Size = new System.Drawing.Size(152, 16);
            this.chkTaxLabor.TabIndex = 4;
            this.chkTaxLabor.Text = "Tax Labor";
            this.chkTaxLabor.CheckedChanged += new System.EventHandler(this.chkTaxLabor_CheckedChanged);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(168, 64);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(152, 16);
            this.label6.TabIndex = 108;
            this.label6.Text = "Parts Charge (to Customer)";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(12, 64);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(152, 16);
            this.label5.TabIndex = 106;
            this.label5.Text = "Labor Charge (to Customer)";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(12, 172);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(152, 16);
            this.label8.TabIndex = 110;
            this.label8.Text = "Vendor Labor Charge";
            // 
            // c1ToolBar1
            // 
            this.c1ToolBar1.Border.Style = C1.Win.C1Command.BorderStyleEnum.Inset;
            this.c1ToolBar1.CommandHolder = null;
            this.c1ToolBar1.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
            this.c1CommandLink12,
            this.c1CommandLink10,
            this.c1CommandLink6,
            this.c1CommandLink7});
            this.c1ToolBar1.Location = new System.Drawing.Point(12, 12);
            this.c1ToolBar1.Movable = false;
            this.c1ToolBar1.Name = "c1ToolBar1";
            this.c1ToolBar1.Size = new System.Drawing.Size(178, 28);
            this.c1ToolBar1.Text = "c1ToolBar1";
            this.c1ToolBar1.VisualStyle = C1.Win.C1Command.VisualStyle.Office2010Silver;
            this.c1ToolBar1.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2010Silver;
            // 
            // c1CommandLink12
            // 
            this.c1CommandLink12.ButtonLook = ((C1.Win.C1Command.ButtonLookFlags)(C1.Win.C1Command.ButtonLookFlags.Text));
            this.c1CommandLink12.Command = this.c1MovePrevious;
            // 
            // c1MovePrevious
            // 
            this.c1MovePrevious.Name = "c1MovePrevious";
            this.c1MovePrevious.Text = "<";
            this.c1MovePrevious.Click += new C1.Win.C1Command.ClickEventHandler(this.c1MovePrevious_Click);
            // 
            // c1CommandLink10
            // 
            this.c1CommandLink10.ButtonLook = ((C1.Win.C1Command.ButtonLookFlags)(C1.Win.C1Command.ButtonLookFlags.Text));
            this.c1CommandLink10.Command = this.c1MoveNext;
            // 
            // c1MoveNext
            // 
            this.c1MoveNext.Name = "c1MoveNext";
            this.c1MoveNext.Text = ">";
            this.c1MoveNext.Click += new C1.Win.C1Command.ClickEventHandler(this.c1MoveNext_Click);
            // 
            // c1CommandLink6
            // 
            this.c1CommandLink6.ButtonLook = ((C1.Win.C1Command.ButtonLookFlags)(C1.Win.C1Command.ButtonLookFlags.Text));
            this.c1CommandLink6.Command = this.c1New;
            this.c1CommandLink6.Delimiter = true;
            // 
            // c1New
            // 
            this.c1New.Name = "c1New";
            this.c1New.Text = "New OSR";
            this.c1New.Click += new C1.Win.C1Command.ClickEventHandler(this.c1New_Click);
            // 
            // c1CommandLink7
            // 
            this.c1CommandLink7.ButtonLook = ((C1.Win.C1Command.ButtonLookFlags)(C1.Win.C1Command.ButtonLookFlags.Text));
            this.c1CommandLink7.Command = this.c1DeleteOSR;
            // 
            // c1DeleteOSR
            // 
            this.c1DeleteOSR.Name = "c1DeleteOSR";
            this.c1DeleteOSR.Text = "Delete OSR";
            this.c1DeleteOSR.Click += new C1.Win.C1Command.ClickEventHandler(this.c1DeleteOSR_Click);
            // 
            // c1CommandHolder1
            // 
            this.c1CommandHolder1.Commands.Add(this.c1MovePrevious);
            this.c1CommandHolder1.Commands.Add(this.c1MoveNext);
            this.c1CommandHolder1.Commands.Add(this.c1New);
            this.c1CommandHolder1.Commands.Add(this.c1DeleteOSR);
            this.c1CommandHolder1.Owner = this;
            // 
            // grpOSRInfo
            // 
            this.grpOSRInfo.Controls.Add(this.c1Vendor);
            this.grpOSRInfo.Controls.Add(this.c1Num_LaborCharge);
            this.grpOSRInfo.Controls.Add(this.c1ShipIn);
            this.grpOSRInfo.Controls.Add(this.c1Vendor_Parts);
            this.grpOSRInfo.Controls.Add(this.txtWorkRequested);
            this.grpOSRInfo.Controls.Add(this.label11);
            this.grpOSRInfo.Controls.Add(this.lblSave);
            this.grpOSRInfo.Controls.Add(this.lblUseStored);
            this.grpOSRInfo.Controls.Add(this.label12);
            this.grpOSRInfo.Controls.Add(this.label9);
            this.grpOSRInfo.Controls.Add(this.label10);
            this.grpOSRInfo.Controls.Add(this.c1ShipOut);
            this.grpOSRInfo.Controls.Add(this.chkTaxParts);
            this.grpOSRInfo.Controls.Add(this.chkTaxLabor);
            this.grpOSRInfo.Controls.Add(this.label6);
            this.grpOSRInfo.Controls.Add(this.label5);
            this.grpOSRInfo.Controls.Add(this.label14);
            this.grpOSRInfo.Controls.Add(this.c1Vendor_Labor);
            this.grpOSRInfo.Controls.Add(this.label8);
            this.grpOSRInfo.Controls.Add(this.c1Num_PartsCharge);
            this.grpOSRInfo.Controls.Add(this.txtPartNumber);
            this.grpOSRInfo.Controls.Add(this.label7);
            this.grpOSRInfo.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.grpOSRInfo.Location = new System.Drawing.Point(12, 52);
            this.grpOSRInfo.Name = "grpOSRInfo";
            this.grpOSRInfo.Size = new System.Drawing.Size(604, 224);
            this.grpOSRInfo.TabIndex = 0;
            this.grpOSRInfo.TabStop = false;
            this.grpOSRInfo.Text = "Outside Repair Information";
            // 
            // OSR
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(630, 289);
            this.Controls.Add(this.grpOSRInfo);
            this.Controls.Add(this.c1ToolBar1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OSR";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Edit Outside Repair Items in Labor Kit";
            this.Load += new System.EventHandler(this.OSR_Load);
            this.Closed += new System.EventHandler(this.OSR_Closed);
            this.Activated += new System.EventHandler(this.OSR_Activated);
            ((System.ComponentModel.ISupportInitialize)(this.c1Vendor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ShipIn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ShipOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Vendor_Parts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Vendor_Labor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Num_PartsCharge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Num_LaborCharge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1CommandHolder1)).EndInit();
            this.grpOSRInfo.ResumeLayout(false);
            this.grpOSRInfo.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion
		#endregion

		#region Loading Methods
		public void LoadOSRItem()
		{
			mflgLoading = true;
			// A primary key of 0 is treated as "no record". Delete is disabled and the whole group
			// box is locked, but the controls are still filled from the record below.
			if (myKit.myOSR.PrimaryKey == 0)
			{
				c1DeleteOSR.Enabled = false;
				grpOSRInfo.Enabled = false;
			}
			else
			{
				c1DeleteOSR.Enabled = true;
				grpOSRInfo.Enabled = true;
			}
			this.c1Vendor.Text = myKit.myOSR.Vendor;
			// The combo's text is set first, then FindOnList positions the bound list on the
			// matching vendor.
			ObreRa.Controls.C1ComboFind.FindOnList(this.c1Vendor, myKit.myOSR.Vendor);
			this.txtPartNumber.Text = myKit.myOSR.PartNumber;

			c1Num_LaborCharge.Value = myKit.myOSR.Labor_Charge;
			c1Num_PartsCharge.Value = myKit.myOSR.Parts_Charge;
			chkTaxLabor.Checked = myKit.myOSR.Tax_Labor;
			chkTaxParts.Checked = myKit.myOSR.Tax_Parts;
			txtWorkRequested.Text = myKit.myOSR.Description;
			
			c1Vendor_Labor.Value = myKit.myOSR.Labor_Cost;
			c1Vendor_Parts.Value = myKit.myOSR.Parts_Cost;
			c1ShipIn.Value = myKit.myOSR.Ship_In;
			c1ShipOut.Value = myKit.myOSR.Ship_Out;
			mflgLoading = false;
		}
		private void lblUseStored_Click(object sender, System.EventArgs e)
		{
			UseStored();
		}

		private void UseStored()
		{
			// An empty return means nothing was chosen, and the description is left unchanged.
			// Setting Text raises txtWorkRequested_TextChanged outside loading, so the chosen text
			// is also written into the record.
			string temp = RensaTra.MultiUse.ActionItems.frmActionItems.ShowScreen(mySettings, EBisLib.Records.ActionItems.ListTypes.WorkRequested, false, false);
			if (temp != "")
			{
				this.txtWorkRequested.Text = temp;
			}
		}

		private void lblSave_Click(object sender, System.EventArgs e)
		{
			SaveDescription();
		}

		/// <summary>
		/// Changes the cursor to an hourglass or back to the standard cursor (only on the form, not the whole screen)
		/// </summary>
		/// <param name="SetWait">True for hour glass, false for standard cursor</param>
		private void SetCursorWait(bool SetWait)
		{
			// Failures are swallowed. For example, on a form with no MDI parent, this.Cursor is
			// set first and the MdiParent access then throws a NullReferenceException, so only the
			// form's own cursor changes.
			try
			{
				if (SetWait)
				{
					this.Cursor = Cursors.WaitCursor;
					this.MdiParent.Cursor = Cursors.WaitCursor;
				}
				else
				{
					this.Cursor = Cursors.Default;
					this.MdiParent.Cursor = Cursors.Default;
				}
			}
			catch (System.Exception)
			{
			}
		}

		private void SaveDescription()
		{
			// An empty description is ignored silently, with no message.
			if (this.txtWorkRequested.Text != "")
			{
				try
				{
					SetCursorWait(true);
					EBisLib.Records.ActionItems.ActionItems tempAction = new EBisLib.Records.ActionItems.ActionItems(mySettings.dbString, mySettings.strUserName, EBisLib.Records.ActionItems.ListTypes.WorkRequested);
					tempAction.AddNewItem(this.txtWorkRequested.Text, true);
					SetCursorWait(false);
					System.Windows.Forms.MessageBox.Show("The item was added successfully.", "Success", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
				}
				catch (System.Exception err)
				{
					SetCursorWait(false);
					this.txtWorkRequested.Select();
					// On failure the cursor is reset before anything else, focus returns to the
					// description box, and the error is shown with code "2100".
					RensaTra.Errors.ShowErrorMessage.ShowProperMessage(err.Message, "2100", err.StackTrace);
				}
			}
		}

		private void NewItem()
		{
			myKit.myOSR.AddNew();
			// Reloading re-checks PrimaryKey, so the delete button and group box are enabled or
			// disabled to match the newly added record. Focus then goes to the vendor combo.
			LoadOSRItem();
			c1Vendor.Select();
		}

		private void DeleteItem()
		{
			// Only a record with a nonzero key can be deleted. The prompt defaults to No
			// (Button2), so pressing Enter keeps the record.
			if (myKit.myOSR.PrimaryKey != 0)
			{
				if (System.Windows.Forms.MessageBox.Show(this, "Are you sure you want to remove this record with the vendor \"" + myKit.myOSR.Vendor + "\"?  This cannot be undone.", "DELETE Outside Repair Item?", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
				{
					myKit.myOSR.Delete();
					// After deleting, subscribers are asked to move to the previous record so the
					// form has something else to show.
					MovePrevious();
				}
			}
		}

		private void MovePrevious()
		{
			try
			{
				// With no subscribers, navigateOSRHandler is null and the call throws a NullReferenceException,
				// which is swallowed, so the button does nothing. Any exception raised by a
				// subscriber is swallowed the same way.
				navigateOSRHandler(true);
			}
			catch(System.Exception)
			{
			}
		}

		private void MoveNext()
		{
			try
			{
				navigateOSRHandler(false);
			}
			catch(System.Exception)
			{
			}
		}

		/// <summary>
		/// TextChanged, SelectedValueChanged and Change all route to VendorChanged, so a single
		/// edit can write the same text to the record more than once.
		/// </summary>
		private void c1Vendor_TextChanged(object sender, System.EventArgs e)
		{
			VendorChanged();
		}

		private void c1Vendor_SelectedValueChanged(object sender, System.EventArgs e)
		{
			VendorChanged();
		}

		private void c1Vendor_Change(object sender, System.EventArgs e)
		{
			VendorChanged();
		}

		private void VendorChanged()
		{
			if (!mflgLoading)
			{
				try
				{
					// The vendor is always taken from the combo's text, not from a selected value.
					myKit.myOSR.Vendor = this.c1Vendor.Text;
				}
				catch (System.Exception err)
				{
					// The helper receives the error message, the control and the record's current
					// vendor so it can put the last accepted value back. The flag keeps that
					// restore from re-entering this method.
					mflgLoading = true;
					RensaTra.Controls.C1ComboBoxChange.Change(err.Message, this.c1Vendor, myKit.myOSR.Vendor);
					mflgLoading = false;
				}
			}
		}

		private void txtPartNumber_TextChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading)
			{
				try
				{
					// PartNumber and the other text and check fields below follow the same
					// pattern: write the value, and on failure restore the control from the record
					// under the flag.
					myKit.myOSR.PartNumber = this.txtPartNumber.Text;
				}
				catch (System.Exception err)
				{
					mflgLoading = true;
					RensaTra.Controls.TextChange.Change(err.Message, this.txtPartNumber, myKit.myOSR.PartNumber);
					mflgLoading = false;
				}
			}
		}

		private void txtWorkRequested_TextChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading)
			{
				try
				{
					myKit.myOSR.Description = this.txtWorkRequested.Text;
				}
				catch (System.Exception err)
				{
					mflgLoading = true;
					RensaTra.Controls.TextChange.Change(err.Message, this.txtWorkRequested, myKit.myOSR.Description);
					mflgLoading = false;
				}
			}
		}

		private void chkTaxLabor_CheckedChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading)
			{
				try
				{
					myKit.myOSR.Tax_Labor = this.chkTaxLabor.Checked;
				}
				catch (System.Exception err)
				{
					mflgLoading = true;
					RensaTra.Controls.CheckBoxChange.Change(err.Message, this.chkTaxLabor, myKit.myOSR.Tax_Labor);
					mflgLoading = false;
				}
			}
		}

		private void chkTaxParts_CheckedChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading)
			{
				try
				{
					myKit.myOSR.Tax_Parts = this.chkTaxParts.Checked;
				}
				catch (System.Exception err)
				{
					mflgLoading = true;
					RensaTra.Controls.CheckBoxChange.Change(err.Message, this.chkTaxParts, myKit.myOSR.Tax_Parts);
					mflgLoading = false;
				}
			}
		}

		private void c1Num_LaborCharge_ValueChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading)
			{
				try
				{
					myKit.myOSR.Labor_Charge = Convert.ToDouble(this.c1Num_LaborCharge.Value);
				}
				catch (System.Exception err)
				{
					mflgLoading = true;
					// The record's value is passed as text, so a Labor_Charge of 12.5 becomes
					// "12.5" formatted under the current thread culture.
					RensaTra.Controls.C1NumBoxChange.Change(err.Message, this.c1Num_LaborCharge, myKit.myOSR.Labor_Charge.ToString());
					mflgLoading = false;
				}
			}
		}

		private void c1Num_PartsCharge_ValueChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading)
			{
				try
				{
					myKit.myOSR.Parts_Charge = Convert.ToDouble(this.c1Num_PartsCharge.Value);
				}
				catch (System.Exception err)
				{
					mflgLoading = true;
					RensaTra.Controls.C1NumBoxChange.Change(err.Message, this.c1Num_PartsCharge, myKit.myOSR.Parts_Charge.ToString());
					mflgLoading = false;
				}
			}
		}

		private void c1ShipOut_ValueChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading)
			{
				try
				{
					myKit.myOSR.Ship_Out = Convert.ToDouble(this.c1ShipOut.Value);
				}
				catch (System.Exception err)
				{
					mflgLoading = true;
					RensaTra.Controls.C1NumBoxChange.Change(err.Message, this.c1ShipOut, myKit.myOSR.Ship_Out.ToString());
					mflgLoading = false;
				}
			}
		}

		private void c1ShipIn_ValueChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading)
			{
				try
				{
					// Ship_In, Ship_Out and the two vendor costs use the same convert-or-rollback
					// steps as the customer charges.
					myKit.myOSR.Ship_In = Convert.ToDouble(this.c1ShipIn.Value);
				}
				catch (System.Exception err)
				{
					mflgLoading = true;
					RensaTra.Controls.C1NumBoxChange.Change(err.Message, this.c1ShipIn, myKit.myOSR.Ship_In.ToString());
					mflgLoading = false;
				}
			}
		}

		private void c1Vendor_Labor_ValueChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading)
			{
				try
				{
					myKit.myOSR.Labor_Cost = Convert.ToDouble(this.c1Vendor_Labor.Value);
				}
				catch (System.Exception err)
				{
					mflgLoading = true;
					RensaTra.Controls.C1NumBoxChange.Change(err.Message, this.c1Vendor_Labor, myKit.myOSR.Labor_Cost.ToString());
					mflgLoading = false;
				}
			}
		}

		private void c1Vendor_Parts_ValueChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading)
			{
				try
				{
					myKit.myOSR.Parts_Cost = Convert.ToDouble(this.c1Vendor_Parts.Value);
				}
				catch (System.Exception err)
				{
					mflgLoading = true;
					RensaTra.Controls.C1NumBoxChange.Change(err.Message, this.c1Vendor_Parts, myKit.myOSR.Parts_Cost.ToString());
					mflgLoading = false;
				}
			}
		}

		private void c1MovePrevious_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
		{
			MovePrevious();
		}

		private void c1MoveNext_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
		{
			MoveNext();
		}

		private void c1New_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
		{
			NewItem();
		}

		private void c1DeleteOSR_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
		{
			DeleteItem();
		}

		private void OSR_Activated(object sender, System.EventArgs e)
		{
			// Each time the form is activated, the focused control is passed to C1Nums.OnActivate.
			ObreRa.Controls.C1Nums.OnActivate(this.ActiveControl);
		}
		#endregion
	}
}
