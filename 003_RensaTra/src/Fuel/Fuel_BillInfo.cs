/*
 * Keeps one invoice overview record in step with the dialog's controls. The constructor loads the
 * terms list and, when the invoice has prepaid pricing, enlarges the layout to make room for the
 * warning. It then calls LoadInfoToScreen, which copies the record into the controls while
 * mflgLoading is set, so the change events this raises write nothing back. After loading, each
 * handler writes its control's value straight into myOv, and the Closing handler saves the record.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using EBisLib.Records;

namespace RensaTra.Fuel
{
	public class Fuel_BillInfo : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox cmdFuelType;
		private C1.Win.C1Input.C1NumericEdit c1Discount;
		private System.Windows.Forms.CheckBox chkUseDiscount;
		private System.Windows.Forms.Label lblCustTerms;
		private C1.Win.C1List.C1Combo c1Terms;
		private System.Windows.Forms.Panel panel1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Source of the database string used for the terms list and prepaid check, and of the
		/// currency LCID given to tax1.
		/// </summary>
		private Settings mySettings;
        private System.Windows.Forms.Button cmdClose;
		/// <summary>
		/// The record every handler writes into; it is saved only when the form closes.
		/// </summary>
		private EBisLib.Records.Fuel.Invoice.Overview myOv;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.GroupBox grpTaxedItems;
		private System.Windows.Forms.CheckBox chkTax_Fuel;
		private System.Windows.Forms.CheckBox chkTaxable;
		private BriroVia.MultiUse.Tax tax1;
		private System.Windows.Forms.CheckBox chkTax_Parts;
		private System.Windows.Forms.CheckBox chkTax_NonSetItems;
		private System.Windows.Forms.Panel panelTax;
		private System.Windows.Forms.CheckBox chkTax_SetItems;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.GroupBox groupBox3;
		private C1.Win.C1Input.C1NumericEdit c1PartsDiscount;
		private System.Windows.Forms.CheckBox chkUseParts;
		private System.Windows.Forms.CheckBox chkPartsCost;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.CheckBox chkDefuel;
		/// <summary>
		/// True only inside LoadInfoToScreen; every write-back handler checks it, so filling the
		/// controls does not echo values back into myOv.
		/// </summary>
		private bool mflgLoading = false;
		private bool bHasWarnedAboutPrePaid = false;
		private System.Windows.Forms.Panel pnlWarning;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Panel panelOtherDisc;
		private System.Windows.Forms.CheckBox chk_FuelRetail;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox txt_AccountingInvoice;
		private bool bHasPrePaid = false;


		public Fuel_BillInfo(Settings settings, EBisLib.Records.Fuel.Invoice.Overview ov)
		{
			InitializeComponent();
			c1Discount.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			c1PartsDiscount.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;

			mySettings = settings;
			myOv = ov;

			// The list must be bound before LoadInfoToScreen sets c1Terms.Text.
			c1Terms.DataSource = EBisLib.Records.VariousLists.Terms(mySettings.dbString);

			tax1.UseStandardRateOnly();



			// The warning panel is 48 high at top 104, so panelOtherDisc moves from 104 to 156 to
			// sit below it. Every enclosing container and the form then grow by 48 so nothing is
			// clipped; for example, panel1 goes from 308 to 356 and the Close button moves down by
			// 48.
			if (EBisLib.Records.Fuel.Invoice.Overview.Prepaid_Number(mySettings.dbString, myOv.PrimaryKey) > 0)
			{
				panelOtherDisc.Top = 156;
				pnlWarning.Visible = true;
				panel1.Height = panel1.Height + 48;
				tabPage1.Height = tabPage1.Height + 48;
				tabControl1.Height = tabControl1.Height + 48;
				this.Height = this.Height + 48;
				cmdClose.Top = cmdClose.Top + 48;
			}

			// Runs last, after the terms list is bound and the layout is final.
			LoadInfoToScreen();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Fuel_BillInfo));
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cmdFuelType = new System.Windows.Forms.ComboBox();
            this.c1Discount = new C1.Win.C1Input.C1NumericEdit();
            this.chkUseDiscount = new System.Windows.Forms.CheckBox();
            this.lblCustTerms = new System.Windows.Forms.Label();
            this.c1Terms = new C1.Win.C1List.C1Combo();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelOtherDisc = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_AccountingInvoice = new System.Windows.Forms.TextBox();
            this.chk_FuelRetail = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.chkPartsCost = new System.Windows.Forms.CheckBox();
            this.chkUseParts = new System.Windows.Forms.CheckBox();
            this.c1PartsDiscount = new C1.Win.C1Input.C1NumericEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.pnlWarning = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmdClose = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panelTax = new System.Windows.Forms.Panel();
            this.chkTaxable = new System.Windows.Forms.CheckBox();
            this.tax1 = new BriroVia.MultiUse.Tax();
            this.grpTaxedItems = new System.Windows.Forms.GroupBox();
            this.chkDefuel = new System.Windows.Forms.CheckBox();
            this.chkTax_SetItems = new System.Windows.Forms.CheckBox();
            this.chkTax_NonSetItems = new System.Windows.Forms.CheckBox();
            this.chkTax_Parts = new System.Windows.Forms.CheckBox();
            this.chkTax_Fuel = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.c1Discount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Terms)).BeginInit();
            this.panel1.SuspendLayout();
            this.panelOtherDisc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1PartsDiscount)).BeginInit();
            this.pnlWarning.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panelTax.SuspendLayout();
            this.grpTaxedItems.SuspendLayout();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(0, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(88, 16);
            this.label2.TabIndex = 22;
            this.label2.Text = "Discount";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(0, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(96, 16);
            this.label1.TabIndex = 21;
            this.label1.Text = "Discount Type";
            // 
            // cmdFuelType
            // 
            this.cmdFuelType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmdFuelType.Items.AddRange(new object[] {
            "Off Retail",
            "Over Cost",
            "Cents Off Per Gallon",
            "Cents Over Cost Per Gallon"});
            this.cmdFuelType.Location = new System.Drawing.Point(104, 24);
            this.cmdFuelType.Name = "cmdFuelType";
            this.cmdFuelType.Size = new System.Drawing.Size(160, 21);
            this.cmdFuelType.TabIndex = 0;
            this.cmdFuelType.SelectedValueChanged += new System.EventHandler(this.cmdFuelType_SelectedValueChanged);
            this.cmdFuelType.TextChanged += new System.EventHandler(this.cmdFuelType_TextChanged);
            // 
            // c1Discount
            // 
            this.c1Discount.FormatType = C1.Win.C1Input.FormatTypeEnum.Percent;
            this.c1Discount.Location = new System.Drawing.Point(104, 52);
            this.c1Discount.Name = "c1Discount";
            this.c1Discount.Size = new System.Drawing.Size(100, 21);
            this.c1Discount.TabIndex = 1;
            this.c1Discount.Tag = null;
            this.c1Discount.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.c1Discount.ValueChanged += new System.EventHandler(this.c1Discount_ValueChanged);
            // 
            // chkUseDiscount
            // 
            this.chkUseDiscount.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkUseDiscount.Location = new System.Drawing.Point(104, 84);
            this.chkUseDiscount.Name = "chkUseDiscount";
            this.chkUseDiscount.Size = new System.Drawing.Size(88, 16);
            this.chkUseDiscount.TabIndex = 2;
            this.chkUseDiscount.Text = "Use Discount";
            this.chkUseDiscount.CheckedChanged += new System.EventHandler(this.chkUseDiscount_CheckedChanged);
            // 
            // lblCustTerms
            // 
            this.lblCustTerms.Location = new System.Drawing.Point(0, 120);
            this.lblCustTerms.Name = "lblCustTerms";
            this.lblCustTerms.Size = new System.Drawing.Size(88, 16);
            this.lblCustTerms.TabIndex = 59;
            this.lblCustTerms.Text = "Terms";
            // 
            // c1Terms
            // 
            this.c1Terms.AddItemSeparator = ';';
            this.c1Terms.AllowSort = false;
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
            this.c1Terms.Images.Add(((System.Drawing.Image)(resources.GetObject("c1Terms.Images"))));
            this.c1Terms.ItemHeight = 15;
            this.c1Terms.Location = new System.Drawing.Point(100, 119);
            this.c1Terms.MatchEntryTimeout = ((long)(100));
            this.c1Terms.MaxDropDownItems = ((short)(10));
            this.c1Terms.MaxLength = 50;
            this.c1Terms.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.c1Terms.Name = "c1Terms";
            this.c1Terms.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.c1Terms.Size = new System.Drawing.Size(160, 21);
            this.c1Terms.TabIndex = 7;
            this.c1Terms.TextChanged += new System.EventHandler(this.c1Terms_TextChanged);
            this.c1Terms.SelectedValueChanged += new System.EventHandler(this.c1Terms_SelectedValueChanged);
            this.c1Terms.PropBag = resources.GetString("c1Terms.PropBag");
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panelOtherDisc);
            this.panel1.Controls.Add(this.pnlWarning);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.cmdFuelType);
            this.panel1.Controls.Add(this.c1Discount);
            this.panel1.Controls.Add(this.chkUseDiscount);
            this.panel1.Location = new System.Drawing.Point(8, 8);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(264, 308);
            this.panel1.TabIndex = 60;
            // 
            // panelOtherDisc
            // 
            this.panelOtherDisc.Controls.Add(this.label6);
            this.panelOtherDisc.Controls.Add(this.txt_AccountingInvoice);
            this.panelOtherDisc.Controls.Add(this.chk_FuelRetail);
            this.panelOtherDisc.Controls.Add(this.c1Terms);
            this.panelOtherDisc.Controls.Add(this.lblCustTerms);
            this.panelOtherDisc.Controls.Add(this.label4);
            this.panelOtherDisc.Controls.Add(this.groupBox2);
            this.panelOtherDisc.Controls.Add(this.groupBox3);
            this.panelOtherDisc.Controls.Add(this.chkPartsCost);
            this.panelOtherDisc.Controls.Add(this.chkUseParts);
            this.panelOtherDisc.Controls.Add(this.c1PartsDiscount);
            this.panelOtherDisc.Controls.Add(this.label5);
            this.panelOtherDisc.Location = new System.Drawing.Point(0, 104);
            this.panelOtherDisc.Name = "panelOtherDisc";
            this.panelOtherDisc.Size = new System.Drawing.Size(264, 201);
            this.panelOtherDisc.TabIndex = 135;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(0, 149);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(58, 13);
            this.label6.TabIndex = 71;
            this.label6.Text = "Acct Inv #";
            // 
            // txt_AccountingInvoice
            // 
            this.txt_AccountingInvoice.Location = new System.Drawing.Point(100, 146);
            this.txt_AccountingInvoice.MaxLength = 40;
            this.txt_AccountingInvoice.Name = "txt_AccountingInvoice";
            this.txt_AccountingInvoice.Size = new System.Drawing.Size(160, 21);
            this.txt_AccountingInvoice.TabIndex = 8;
            this.txt_AccountingInvoice.TextChanged += new System.EventHandler(this.txt_AccountingInvoice_TextChanged);
            // 
            // chk_FuelRetail
            // 
            this.chk_FuelRetail.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chk_FuelRetail.Location = new System.Drawing.Point(100, 171);
            this.chk_FuelRetail.Name = "chk_FuelRetail";
            this.chk_FuelRetail.Size = new System.Drawing.Size(144, 25);
            this.chk_FuelRetail.TabIndex = 9;
            this.chk_FuelRetail.Text = "Fuel Retail is Pre-Taxed";
            this.chk_FuelRetail.CheckedChanged += new System.EventHandler(this.chk_FuelRetail_CheckedChanged);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(0, 4);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(76, 16);
            this.label4.TabIndex = 62;
            this.label4.Text = "Parts Discount";
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(76, 8);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(188, 4);
            this.groupBox2.TabIndex = 63;
            this.groupBox2.TabStop = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Location = new System.Drawing.Point(0, 104);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(264, 4);
            this.groupBox3.TabIndex = 65;
            this.groupBox3.TabStop = false;
            // 
            // chkPartsCost
            // 
            this.chkPartsCost.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkPartsCost.Location = new System.Drawing.Point(100, 80);
            this.chkPartsCost.Name = "chkPartsCost";
            this.chkPartsCost.Size = new System.Drawing.Size(148, 16);
            this.chkPartsCost.TabIndex = 6;
            this.chkPartsCost.Text = "Discount Is % Over Cost";
            this.chkPartsCost.CheckedChanged += new System.EventHandler(this.chkPartsCost_CheckedChanged);
            // 
            // chkUseParts
            // 
            this.chkUseParts.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkUseParts.Location = new System.Drawing.Point(100, 56);
            this.chkUseParts.Name = "chkUseParts";
            this.chkUseParts.Size = new System.Drawing.Size(92, 16);
            this.chkUseParts.TabIndex = 5;
            this.chkUseParts.Text = "Use Discount";
            this.chkUseParts.CheckedChanged += new System.EventHandler(this.chkUseParts_CheckedChanged);
            // 
            // c1PartsDiscount
            // 
            this.c1PartsDiscount.FormatType = C1.Win.C1Input.FormatTypeEnum.Percent;
            this.c1PartsDiscount.Location = new System.Drawing.Point(100, 24);
            this.c1PartsDiscount.Name = "c1PartsDiscount";
            this.c1PartsDiscount.Size = new System.Drawing.Size(96, 21);
            this.c1PartsDiscount.TabIndex = 4;
            this.c1PartsDiscount.Tag = null;
            this.c1PartsDiscount.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.c1PartsDiscount.ValueChanged += new System.EventHandler(this.c1PartsDiscount_ValueChanged);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(0, 28);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(88, 16);
            this.label5.TabIndex = 69;
            this.label5.Text = "Discount";
            // 
            // pnlWarning
            // 
            this.pnlWarning.BackColor = System.Drawing.Color.Yellow;
            this.pnlWarning.Controls.Add(this.label7);
            this.pnlWarning.Location = new System.Drawing.Point(0, 104);
            this.pnlWarning.Name = "pnlWarning";
            this.pnlWarning.Size = new System.Drawing.Size(264, 48);
            this.pnlWarning.TabIndex = 134;
            this.pnlWarning.Visible = false;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(4, 4);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(260, 40);
            this.label7.TabIndex = 134;
            this.label7.Text = "This invoice has pre-paid fuel pricing.  Using additional discounts will modify t" +
                "his retail price and is not recommended.";
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(72, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(192, 4);
            this.groupBox1.TabIndex = 61;
            this.groupBox1.TabStop = false;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(0, 4);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(76, 16);
            this.label3.TabIndex = 60;
            this.label3.Text = "Fuel Discount";
            // 
            // cmdClose
            // 
            this.cmdClose.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdClose.Location = new System.Drawing.Point(216, 372);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(84, 28);
            this.cmdClose.TabIndex = 61;
            this.cmdClose.Text = "&Close";
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(288, 348);
            this.tabControl1.TabIndex = 62;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(280, 322);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Billing & Pricing Info";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.panelTax);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(280, 322);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Tax Info";
            // 
            // panelTax
            // 
            this.panelTax.Controls.Add(this.chkTaxable);
            this.panelTax.Controls.Add(this.tax1);
            this.panelTax.Controls.Add(this.grpTaxedItems);
            this.panelTax.Location = new System.Drawing.Point(0, 0);
            this.panelTax.Name = "panelTax";
            this.panelTax.Size = new System.Drawing.Size(272, 320);
            this.panelTax.TabIndex = 63;
            // 
            // chkTaxable
            // 
            this.chkTaxable.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkTaxable.Location = new System.Drawing.Point(8, 8);
            this.chkTaxable.Name = "chkTaxable";
            this.chkTaxable.Size = new System.Drawing.Size(64, 20);
            this.chkTaxable.TabIndex = 4;
            this.chkTaxable.Text = "Taxable";
            this.chkTaxable.CheckedChanged += new System.EventHandler(this.chkTaxable_CheckedChanged);
            // 
            // tax1
            // 
            this.tax1.Location = new System.Drawing.Point(8, 32);
            this.tax1.Name = "tax1";
            this.tax1.Size = new System.Drawing.Size(268, 152);
            this.tax1.TabIndex = 5;
            // 
            // grpTaxedItems
            // 
            this.grpTaxedItems.Controls.Add(this.chkDefuel);
            this.grpTaxedItems.Controls.Add(this.chkTax_SetItems);
            this.grpTaxedItems.Controls.Add(this.chkTax_NonSetItems);
            this.grpTaxedItems.Controls.Add(this.chkTax_Parts);
            this.grpTaxedItems.Controls.Add(this.chkTax_Fuel);
            this.grpTaxedItems.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.grpTaxedItems.Location = new System.Drawing.Point(8, 192);
            this.grpTaxedItems.Name = "grpTaxedItems";
            this.grpTaxedItems.Size = new System.Drawing.Size(264, 120);
            this.grpTaxedItems.TabIndex = 6;
            this.grpTaxedItems.TabStop = false;
            this.grpTaxedItems.Text = "Tax Items";
            // 
            // chkDefuel
            // 
            this.chkDefuel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkDefuel.Location = new System.Drawing.Point(120, 24);
            this.chkDefuel.Name = "chkDefuel";
            this.chkDefuel.Size = new System.Drawing.Size(56, 16);
            this.chkDefuel.TabIndex = 5;
            this.chkDefuel.Text = "Defuel";
            this.chkDefuel.CheckedChanged += new System.EventHandler(this.chkDefuel_CheckedChanged);
            // 
            // chkTax_SetItems
            // 
            this.chkTax_SetItems.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkTax_SetItems.Location = new System.Drawing.Point(8, 96);
            this.chkTax_SetItems.Name = "chkTax_SetItems";
            this.chkTax_SetItems.Size = new System.Drawing.Size(104, 16);
            this.chkTax_SetItems.TabIndex = 4;
            this.chkTax_SetItems.Text = "Set Priced Items";
            this.chkTax_SetItems.CheckedChanged += new System.EventHandler(this.chkTax_SetItems_CheckedChanged);
            // 
            // chkTax_NonSetItems
            // 
            this.chkTax_NonSetItems.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkTax_NonSetItems.Location = new System.Drawing.Point(8, 72);
            this.chkTax_NonSetItems.Name = "chkTax_NonSetItems";
            this.chkTax_NonSetItems.Size = new System.Drawing.Size(124, 16);
            this.chkTax_NonSetItems.TabIndex = 3;
            this.chkTax_NonSetItems.Text = "Non-Set Priced Items";
            this.chkTax_NonSetItems.CheckedChanged += new System.EventHandler(this.chkTax_NonSetItems_CheckedChanged);
            // 
            // chkTax_Parts
            // 
            this.chkTax_Parts.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkTax_Parts.Location = new System.Drawing.Point(8, 48);
            this.chkTax_Parts.Name = "chkTax_Parts";
            this.chkTax_Parts.Size = new System.Drawing.Size(48, 16);
            this.chkTax_Parts.TabIndex = 2;
            this.chkTax_Parts.Text = "Parts";
            this.chkTax_Parts.CheckedChanged += new System.EventHandler(this.chkTax_Parts_CheckedChanged);
            // 
            // chkTax_Fuel
            // 
            this.chkTax_Fuel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkTax_Fuel.Location = new System.Drawing.Point(8, 24);
            this.chkTax_Fuel.Name = "chkTax_Fuel";
            this.chkTax_Fuel.Size = new System.Drawing.Size(48, 16);
            this.chkTax_Fuel.TabIndex = 1;
            this.chkTax_Fuel.Text = "Fuel";
            this.chkTax_Fuel.CheckedChanged += new System.EventHandler(this.chkTax_Fuel_CheckedChanged);
            // 
            // Fuel_BillInfo
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(314, 412);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.cmdClose);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Fuel_BillInfo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Billing Info";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.Fuel_BillInfo_Closing);
            ((System.ComponentModel.ISupportInitialize)(this.c1Discount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Terms)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panelOtherDisc.ResumeLayout(false);
            this.panelOtherDisc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1PartsDiscount)).EndInit();
            this.pnlWarning.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.panelTax.ResumeLayout(false);
            this.grpTaxedItems.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// The combo can raise either SelectedValueChanged or TextChanged for one pick; running
		/// FuelTypeChanged twice just assigns the same type again.
		/// </summary>
		private void cmdFuelType_SelectedValueChanged(object sender, System.EventArgs e) {
			FuelTypeChanged();
		}

		private void cmdFuelType_TextChanged(object sender, System.EventArgs e) {
			FuelTypeChanged();
		}

		/// <summary>
		/// Reads myOv.Discount_Type, not the combo, so it must run after the type has been stored.
		/// The two cents-per-gallon types show currency; every other type shows a percent.
		/// </summary>
		private void SetFormatting() {
			switch (myOv.Discount_Type) {
				case EBisLib.Records.Fuel.Invoice.DiscountType.Cost_Over:
					c1Discount.FormatType = C1.Win.C1Input.FormatTypeEnum.Percent;
					break;
				case EBisLib.Records.Fuel.Invoice.DiscountType.Cents_Off_Per_Gallon:
				case EBisLib.Records.Fuel.Invoice.DiscountType.Cents_Over_Cost_Per_Gallon:
					c1Discount.FormatType = C1.Win.C1Input.FormatTypeEnum.Currency;
					break;
				default:
					c1Discount.FormatType = C1.Win.C1Input.FormatTypeEnum.Percent;
					break;
			}
		}

		/// <summary>
		/// Call only once: each call adds another subscription to tax1's update events.
		/// </summary>
		private void LoadInfoToScreen() {
			mflgLoading = true;

			c1Terms.Text = myOv.Terms;
			chkUseDiscount.Checked = myOv.Discount_Use;
			c1Discount.Value = myOv.Discount_Number;
			c1PartsDiscount.Value = myOv.Parts_Discount_Number;
			chkPartsCost.Checked = myOv.Parts_Discount_IsOverCost;
			chkUseParts.Checked = myOv.Parts_Discount_Use;
			chk_FuelRetail.Checked = myOv.Fuel_Retail_IsPreTax;
			txt_AccountingInvoice.Text = myOv.Accounting_Invoice_Number;

			// These texts must match the combo items and the strings tested in FuelTypeChanged.
			// Any other type, Percentage_Off_Retail included, shows "Off Retail".
			switch (myOv.Discount_Type) {
				case EBisLib.Records.Fuel.Invoice.DiscountType.Cost_Over:
					cmdFuelType.Text = "Over Cost";
					break;
				case EBisLib.Records.Fuel.Invoice.DiscountType.Cents_Off_Per_Gallon:
					cmdFuelType.Text = "Cents Off Per Gallon";
					break;
				case EBisLib.Records.Fuel.Invoice.DiscountType.Cents_Over_Cost_Per_Gallon:
					cmdFuelType.Text = "Cents Over Cost Per Gallon";
					break;
				default:
					cmdFuelType.Text = "Off Retail";
					break;
			}

			SetFormatting();

			chkTaxable.Checked = myOv.Taxable;
			chkTax_Fuel.Checked = myOv.Tax_Fuel;
			chkTax_NonSetItems.Checked = myOv.Tax_NonSetItems;
			chkTax_SetItems.Checked = myOv.Tax_SetItems;
			chkDefuel.Checked = myOv.Tax_Defuel;
			chkTax_Parts.Checked = myOv.Tax_MParts;

			tax1.StartLoad();
			tax1.TaxMethod = myOv.Tax_Method;
			tax1.TaxRate_Standard = myOv.Tax_Rate;
			tax1.CurrencyLCID = mySettings.DefaultLCID;
			tax1.EndLoad();

			tax1.LoadInfo();
			tax1.LoadCorrectLayout();
			// tax1 offers the standard rate only and shows any other method as Standard: the invoice keeps what it shows
			myOv.Tax_Method = "Standard";

			// Subscribed only after tax1 has been loaded, and the callbacks also check
			// mflgLoading.
			tax1.TaxRateStandard_Updated +=new BriroVia.MultiUse.UpdatedTaxRateStandard(UpdateTaxRate_Standard);
			tax1.TaxMethod_Updated += new BriroVia.MultiUse.UpdatedTaxMethod(UpdateTaxRate_Method);	

			// Editing is allowed only when the invoice is open and both security flags are set.
			// Otherwise both panels are disabled, which leaves only Close usable; closing still
			// saves.
			if (myOv.IsInvoiceOpen && myOv.Security_CanEdit && myOv.Security_EditBillingInfo) {
				panelTax.Enabled = true;
				panel1.Enabled = true;
			} else {
				panelTax.Enabled = false;
				panel1.Enabled = false;
			}
			mflgLoading = false;
		}

		/// <summary>
		/// Maps the combo text back to a type; any text that matches no item, including empty text,
		/// becomes Percentage_Off_Retail. For example, picking "Cents Off Per Gallon" stores
		/// Cents_Off_Per_Gallon, and SetFormatting then switches c1Discount to currency.
		/// </summary>
		private void FuelTypeChanged() 
		{
			if (mflgLoading==false) {
				if (cmdFuelType.Text=="Over Cost") {
					myOv.Discount_Type = EBisLib.Records.Fuel.Invoice.DiscountType.Cost_Over;
				} else if (cmdFuelType.Text=="Cents Off Per Gallon") {
					myOv.Discount_Type = EBisLib.Records.Fuel.Invoice.DiscountType.Cents_Off_Per_Gallon;
				} else if (cmdFuelType.Text=="Cents Over Cost Per Gallon") {
					myOv.Discount_Type = EBisLib.Records.Fuel.Invoice.DiscountType.Cents_Over_Cost_Per_Gallon;
				} else {
					myOv.Discount_Type = EBisLib.Records.Fuel.Invoice.DiscountType.Percentage_Off_Retail;
				}
				SetFormatting();
			}
		}

		
		private void c1Terms_SelectedValueChanged(object sender, System.EventArgs e)
		{
			TermsChanged();	
		}

		private void c1Terms_TextChanged(object sender, System.EventArgs e)
		{
			TermsChanged();	
		}

		/// <summary>
		/// Stores the combo's text, not a list value, so typed text is stored as it stands.
		/// </summary>
		private void TermsChanged() 
		{
			if (mflgLoading==false) {
				myOv.Terms = c1Terms.Text;
			}		
		}

		private void c1Discount_ValueChanged(object sender, System.EventArgs e)
		{
			if (mflgLoading==false) {
				// One field holds either a percent or a cents amount; what it means depends on
				// Discount_Type. A null Value converts to 0.
				myOv.Discount_Number = Convert.ToDouble(c1Discount.Value);
			}		
		}

		private void chkUseDiscount_CheckedChanged(object sender, System.EventArgs e)
		{
			if (mflgLoading==false) {
				myOv.Discount_Use = chkUseDiscount.Checked;
			}		
		}

		private void cmdClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Raised by tax1 when its standard rate changes.
		/// </summary>
		private void UpdateTaxRate_Standard(double val) 
		{
			if (mflgLoading==false) {
				myOv.Tax_Rate = val;
			}		
		}

		/// <summary>
		/// Raised by tax1 when its tax method changes; the value is stored as the string tax1
		/// supplies.
		/// </summary>
		private void UpdateTaxRate_Method(string val) 
		{
			if (mflgLoading==false) {
				myOv.Tax_Method = val;
			}		
		}

		private void chkTaxable_CheckedChanged(object sender, System.EventArgs e)
		{
			if (mflgLoading==false) {
				myOv.Taxable = chkTaxable.Checked;
			}		
		}

		private void chkTax_Fuel_CheckedChanged(object sender, System.EventArgs e)
		{
			if (mflgLoading==false) {
				myOv.Tax_Fuel = chkTax_Fuel.Checked;
			}		
		}

		private void chkTax_Parts_CheckedChanged(object sender, System.EventArgs e)
		{
			if (mflgLoading==false) {
				myOv.Tax_MParts = chkTax_Parts.Checked;
			}		
		}

		private void chkTax_NonSetItems_CheckedChanged(object sender, System.EventArgs e)
		{
			if (mflgLoading==false) {
				myOv.Tax_NonSetItems = chkTax_NonSetItems.Checked;
			}		
		}

		private void chkTax_SetItems_CheckedChanged(object sender, System.EventArgs e)
		{
			if (mflgLoading==false) {
				myOv.Tax_SetItems = chkTax_SetItems.Checked;
			}		
		}

		private void c1PartsDiscount_ValueChanged(object sender, System.EventArgs e)
		{
			if (mflgLoading==false) {
				// Like the fuel discount, this is a percent whose meaning, off retail or over
				// cost, follows chkPartsCost.
				myOv.Parts_Discount_Number = Convert.ToDouble(c1PartsDiscount.Value);
			}		
		}

		private void chkUseParts_CheckedChanged(object sender, System.EventArgs e)
		{
			if (mflgLoading==false) {
				myOv.Parts_Discount_Use = chkUseParts.Checked;
			}		
		}

		private void chkPartsCost_CheckedChanged(object sender, System.EventArgs e)
		{
			if (mflgLoading==false) {
				myOv.Parts_Discount_IsOverCost = chkPartsCost.Checked;
			}		
		}

		/// <summary>
		/// Fires on every close path, including the title-bar button, and does not cancel; the
		/// record is saved even when the panels were disabled.
		/// </summary>
		private void Fuel_BillInfo_Closing(object sender, System.ComponentModel.CancelEventArgs e) {
			myOv.Save();
		}

		private void chkDefuel_CheckedChanged(object sender, System.EventArgs e)
		{
			if (mflgLoading==false) {
				myOv.Tax_Defuel = chkDefuel.Checked;
			}		
		}

		private void txt_AccountingInvoice_TextChanged(object sender, System.EventArgs e)
		{
			if (mflgLoading==false) {
				// Written on every keystroke; the text box limits it to 40 characters.
				myOv.Accounting_Invoice_Number = txt_AccountingInvoice.Text;
			}		
		}

		private void chk_FuelRetail_CheckedChanged(object sender, System.EventArgs e)
		{
			if (mflgLoading==false) {
				myOv.Fuel_Retail_IsPreTax = chk_FuelRetail.Checked;
			}		
		}
	}
}
