/*
 * A Windows Forms user control that shows sixteen left/right propeller fields on one panel, fills
 * them from strings through LoadInfo, and raises one UpdatedTextBox event per field when its value
 * changes. LoadInfo raises mflgLoading while it writes values, and every change handler checks
 * that flag, so a load is not reported back as an edit. The flag is the only state the loader and
 * the handlers share. LoadLayout rewrites captions and the right-hand column's editability for a
 * MaintenanceType, and MakeAllFieldsReadOnly locks every panel child. The Edit_ methods pass
 * clipboard commands to whichever child has focus.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using EBisLib.Records;
using EBisLib.Records.Customers;
using ObreRa.Controls;
using C1.Win.C1Input;


namespace BriroVia.Aircraft
{
	public class Maint_Prop : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Every label and editor is a child of this panel, not of the control itself, so
		/// MakeAllFieldsReadOnly reaches them only through panelProp.Controls.
		/// </summary>
		private System.Windows.Forms.Panel panelProp;
		private System.Windows.Forms.Label lblProp_Man;
		private System.Windows.Forms.TextBox txtProp_Man;
		private C1.Win.C1Input.C1NumericEdit c1Prop_TSNR;
		private System.Windows.Forms.Label lblProp_TSNR;
		private C1.Win.C1Input.C1NumericEdit c1Prop_TSNL;
		private System.Windows.Forms.Label lblProp_TSNL;
		private C1.Win.C1Input.C1NumericEdit c1Prop_TBO;
		private System.Windows.Forms.Label lblProp_TBO;
		private System.Windows.Forms.Label lblProp_ModelR;
		private System.Windows.Forms.TextBox txtProp_ModelR;
		private System.Windows.Forms.Label lblProp_ModelL;
		private System.Windows.Forms.TextBox txtProp_ModelL;
		private C1.Win.C1Input.C1NumericEdit c1Prop_TTR;
		private System.Windows.Forms.Label lblProp_TTR;
		private C1.Win.C1Input.C1NumericEdit c1Prop_TTL;
		private System.Windows.Forms.Label lblProp_TTL;
		private System.Windows.Forms.Label lblProp_SNR;
		private System.Windows.Forms.TextBox txtProp_SNR;
		private System.Windows.Forms.Label lblProp_SNL;
		private System.Windows.Forms.TextBox txtProp_SNL;
		private C1.Win.C1Input.C1DateEdit c1Prop_OHR;
		private System.Windows.Forms.Label lblProp_OHR;
		private C1.Win.C1Input.C1DateEdit c1Prop_OHL;
		private System.Windows.Forms.Label lblProp_OHL;
		private System.Windows.Forms.Label lblProp_PropBalR;
		private System.Windows.Forms.Label lblProp_PropBalL;
		private System.Windows.Forms.Label lblProp_TSPOHR;
		private System.Windows.Forms.Label lblProp_TSPOHL;
		private C1.Win.C1Input.C1NumericEdit c1Prop_BalR;
		private C1.Win.C1Input.C1NumericEdit c1Prop_BalL;
		private C1.Win.C1Input.C1NumericEdit c1Prop_TSPOHR;
		private C1.Win.C1Input.C1NumericEdit c1Prop_TSPOHL;

		/// <summary>
		/// Designer container; Dispose releases it only when disposing is true and the container
		/// was created.
		/// </summary>
		private System.ComponentModel.Container components;

		public Maint_Prop()
		{
			InitializeComponent();

			// These settings come after InitializeComponent because the editors exist only once it
			// has run. Any C1 editor added to the panel needs the same line to behave like the
			// others.
			c1Prop_TSNR.ValueChangedBehavior = ValueChangedBehaviorEnum.FireOnAnyChange;

			c1Prop_TSNL.ValueChangedBehavior = ValueChangedBehaviorEnum.FireOnAnyChange;

			c1Prop_TBO.ValueChangedBehavior    = ValueChangedBehaviorEnum.FireOnAnyChange;
			
			c1Prop_TTR.ValueChangedBehavior    = ValueChangedBehaviorEnum.FireOnAnyChange;
			c1Prop_TTL.ValueChangedBehavior    = ValueChangedBehaviorEnum.FireOnAnyChange;
			
			c1Prop_OHR.ValueChangedBehavior    = ValueChangedBehaviorEnum.FireOnAnyChange;
			c1Prop_OHL.ValueChangedBehavior    = ValueChangedBehaviorEnum.FireOnAnyChange;
			
			c1Prop_BalR.ValueChangedBehavior   = ValueChangedBehaviorEnum.FireOnAnyChange;
			c1Prop_BalL.ValueChangedBehavior   = ValueChangedBehaviorEnum.FireOnAnyChange;

			c1Prop_TSPOHR.ValueChangedBehavior = ValueChangedBehaviorEnum.FireOnAnyChange;
			c1Prop_TSPOHL.ValueChangedBehavior = ValueChangedBehaviorEnum.FireOnAnyChange;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
				if (components != null) 
					components.Dispose();
					
			base.Dispose(disposing);
		}

		/// <summary>
		/// Lays the fields out on a grid of six 100-pixel columns (x 0 to 500) and three rows.
		/// Labels sit at y 0, 40 and 80, with their editors 16 pixels lower. Tab indices 0 to 15
		/// run left to right and top to bottom: TSPOHL 0 at (0,16), SNR 5 at (500,16), TTL 6 at
		/// (0,56), Manufacturer 15 at (400,96). Text boxes cap input at 50 characters. Numeric and
		/// date editors treat empty as null, and the two date editors use a short-date format with
		/// a drop-down.
		/// </summary>
		private void InitializeComponent()
		{
			this.panelProp = new System.Windows.Forms.Panel();
			this.lblProp_Man = new System.Windows.Forms.Label();
			this.txtProp_Man = new System.Windows.Forms.TextBox();
			this.c1Prop_TSNR = new C1.Win.C1Input.C1NumericEdit();
			this.lblProp_TSNR = new System.Windows.Forms.Label();
			this.c1Prop_TSNL = new C1.Win.C1Input.C1NumericEdit();
			this.lblProp_TSNL = new System.Windows.Forms.Label();
			this.c1Prop_BalR = new C1.Win.C1Input.C1NumericEdit();
			this.lblProp_PropBalR = new System.Windows.Forms.Label();
			this.c1Prop_BalL = new C1.Win.C1Input.C1NumericEdit();
			this.lblProp_PropBalL = new System.Windows.Forms.Label();
			this.c1Prop_TBO = new C1.Win.C1Input.C1NumericEdit();
			this.lblProp_TBO = new System.Windows.Forms.Label();
			this.lblProp_ModelR = new System.Windows.Forms.Label();
			this.txtProp_ModelR = new System.Windows.Forms.TextBox();
			this.lblProp_ModelL = new System.Windows.Forms.Label();
			this.txtProp_ModelL = new System.Windows.Forms.TextBox();
			this.c1Prop_TTR = new C1.Win.C1Input.C1NumericEdit();
			this.lblProp_TTR = new System.Windows.Forms.Label();
			this.c1Prop_TTL = new C1.Win.C1Input.C1NumericEdit();
			this.lblProp_TTL = new System.Windows.Forms.Label();
			this.lblProp_SNR = new System.Windows.Forms.Label();
			this.txtProp_SNR = new System.Windows.Forms.TextBox();
			this.lblProp_SNL = new System.Windows.Forms.Label();
			this.txtProp_SNL = new System.Windows.Forms.TextBox();
			this.c1Prop_OHR = new C1.Win.C1Input.C1DateEdit();
			this.lblProp_OHR = new System.Windows.Forms.Label();
			this.c1Prop_OHL = new C1.Win.C1Input.C1DateEdit();
			this.lblProp_OHL = new System.Windows.Forms.Label();
			this.c1Prop_TSPOHR = new C1.Win.C1Input.C1NumericEdit();
			this.lblProp_TSPOHR = new System.Windows.Forms.Label();
			this.c1Prop_TSPOHL = new C1.Win.C1Input.C1NumericEdit();
			this.lblProp_TSPOHL = new System.Windows.Forms.Label();
			this.panelProp.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1Prop_TSNR)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Prop_TSNL)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Prop_BalR)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Prop_BalL)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Prop_TBO)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Prop_TTR)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Prop_TTL)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Prop_OHR)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Prop_OHL)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Prop_TSPOHR)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Prop_TSPOHL)).BeginInit();
			this.SuspendLayout();
			// 
			// panelProp
			// 
			this.panelProp.Controls.Add(this.lblProp_Man);
			this.panelProp.Controls.Add(this.txtProp_Man);
			this.panelProp.Controls.Add(this.c1Prop_TSNR);
			this.panelProp.Controls.Add(this.lblProp_TSNR);
			this.panelProp.Controls.Add(this.c1Prop_TSNL);
			this.panelProp.Controls.Add(this.lblProp_TSNL);
			this.panelProp.Controls.Add(this.c1Prop_BalR);
			this.panelProp.Controls.Add(this.lblProp_PropBalR);
			this.panelProp.Controls.Add(this.c1Prop_BalL);
			this.panelProp.Controls.Add(this.lblProp_PropBalL);
			this.panelProp.Controls.Add(this.c1Prop_TBO);
			this.panelProp.Controls.Add(this.lblProp_TBO);
			this.panelProp.Controls.Add(this.lblProp_ModelR);
			this.panelProp.Controls.Add(this.txtProp_ModelR);
			this.panelProp.Controls.Add(this.lblProp_ModelL);
			this.panelProp.Controls.Add(this.txtProp_ModelL);
			this.panelProp.Controls.Add(this.c1Prop_TTR);
			this.panelProp.Controls.Add(this.lblProp_TTR);
			this.panelProp.Controls.Add(this.c1Prop_TTL);
			this.panelProp.Controls.Add(this.lblProp_TTL);
			this.panelProp.Controls.Add(this.lblProp_SNR);
			this.panelProp.Controls.Add(this.txtProp_SNR);
			this.panelProp.Controls.Add(this.lblProp_SNL);
			this.panelProp.Controls.Add(this.txtProp_SNL);
			this.panelProp.Controls.Add(this.c1Prop_OHR);
			this.panelProp.Controls.Add(this.lblProp_OHR);
			this.panelProp.Controls.Add(this.c1Prop_OHL);
			this.panelProp.Controls.Add(this.lblProp_OHL);
			this.panelProp.Controls.Add(this.c1Prop_TSPOHR);
			this.panelProp.Controls.Add(this.lblProp_TSPOHR);
			this.panelProp.Controls.Add(this.c1Prop_TSPOHL);
			this.panelProp.Controls.Add(this.lblProp_TSPOHL);
			this.panelProp.Location = new System.Drawing.Point(0, 0);
			this.panelProp.Name = "panelProp";
			this.panelProp.Size = new System.Drawing.Size(600, 120);
			this.panelProp.TabIndex = 1;
			// 
			// lblProp_Man
			// 
			this.lblProp_Man.Location = new System.Drawing.Point(400, 80);
			this.lblProp_Man.Name = "lblProp_Man";
			this.lblProp_Man.Size = new System.Drawing.Size(88, 16);
			this.lblProp_Man.TabIndex = 56;
			this.lblProp_Man.Text = "Manufacturer";
			// 
			// txtProp_Man
			// 
			this.txtProp_Man.Location = new System.Drawing.Point(400, 96);
			this.txtProp_Man.MaxLength = 50;
			this.txtProp_Man.Name = "txtProp_Man";
			this.txtProp_Man.Size = new System.Drawing.Size(96, 21);
			this.txtProp_Man.TabIndex = 15;
			this.txtProp_Man.Text = "";
			this.txtProp_Man.TextChanged += new System.EventHandler(this.txtProp_Man_TextChanged);
			// 
			// c1Prop_TSNR
			// 
			this.c1Prop_TSNR.EmptyAsNull = true;
			this.c1Prop_TSNR.Location = new System.Drawing.Point(300, 96);
			this.c1Prop_TSNR.Name = "c1Prop_TSNR";
			this.c1Prop_TSNR.Size = new System.Drawing.Size(96, 21);
			this.c1Prop_TSNR.TabIndex = 14;
			this.c1Prop_TSNR.Tag = null;
			this.c1Prop_TSNR.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1Prop_TSNR.ValueChanged += new System.EventHandler(this.c1Prop_TSNR_ValueChanged);
			// 
			// lblProp_TSNR
			// 
			this.lblProp_TSNR.Location = new System.Drawing.Point(300, 80);
			this.lblProp_TSNR.Name = "lblProp_TSNR";
			this.lblProp_TSNR.Size = new System.Drawing.Size(88, 16);
			this.lblProp_TSNR.TabIndex = 54;
			this.lblProp_TSNR.Text = "TSN - R";
			// 
			// c1Prop_TSNL
			// 
			this.c1Prop_TSNL.EmptyAsNull = true;
			this.c1Prop_TSNL.Location = new System.Drawing.Point(200, 96);
			this.c1Prop_TSNL.Name = "c1Prop_TSNL";
			this.c1Prop_TSNL.Size = new System.Drawing.Size(96, 21);
			this.c1Prop_TSNL.TabIndex = 13;
			this.c1Prop_TSNL.Tag = null;
			this.c1Prop_TSNL.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1Prop_TSNL.ValueChanged += new System.EventHandler(this.c1Prop_TSNL_ValueChanged);
			// 
			// lblProp_TSNL
			// 
			this.lblProp_TSNL.Location = new System.Drawing.Point(200, 80);
			this.lblProp_TSNL.Name = "lblProp_TSNL";
			this.lblProp_TSNL.Size = new System.Drawing.Size(88, 16);
			this.lblProp_TSNL.TabIndex = 52;
			this.lblProp_TSNL.Text = "TSN - L";
			// 
			// c1Prop_BalR
			// 
			this.c1Prop_BalR.EmptyAsNull = true;
			this.c1Prop_BalR.Location = new System.Drawing.Point(100, 96);
			this.c1Prop_BalR.Name = "c1Prop_BalR";
			this.c1Prop_BalR.Size = new System.Drawing.Size(96, 21);
			this.c1Prop_BalR.TabIndex = 12;
			this.c1Prop_BalR.Tag = null;
			this.c1Prop_BalR.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1Prop_BalR.ValueChanged += new System.EventHandler(this.c1Prop_PropBalR_ValueChanged);
			// 
			// lblProp_PropBalR
			// 
			this.lblProp_PropBalR.Location = new System.Drawing.Point(100, 80);
			this.lblProp_PropBalR.Name = "lblProp_PropBalR";
			this.lblProp_PropBalR.Size = new System.Drawing.Size(96, 16);
			this.lblProp_PropBalR.TabIndex = 50;
			this.lblProp_PropBalR.Text = "Last Prop Bal. - R";
			// 
			// c1Prop_BalL
			// 
			this.c1Prop_BalL.EmptyAsNull = true;
			this.c1Prop_BalL.Location = new System.Drawing.Point(0, 96);
			this.c1Prop_BalL.Name = "c1Prop_BalL";
			this.c1Prop_BalL.Size = new System.Drawing.Size(96, 21);
			this.c1Prop_BalL.TabIndex = 11;
			this.c1Prop_BalL.Tag = null;
			this.c1Prop_BalL.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1Prop_BalL.ValueChanged += new System.EventHandler(this.c1Prop_PropBalL_ValueChanged);
			// 
			// lblProp_PropBalL
			// 
			this.lblProp_PropBalL.Location = new System.Drawing.Point(0, 80);
			this.lblProp_PropBalL.Name = "lblProp_PropBalL";
			this.lblProp_PropBalL.Size = new System.Drawing.Size(96, 16);
			this.lblProp_PropBalL.TabIndex = 48;
			this.lblProp_PropBalL.Text = "Last Prop Bal. - L";
			// 
			// c1Prop_TBO
			// 
			this.c1Prop_TBO.EmptyAsNull = true;
			this.c1Prop_TBO.Location = new System.Drawing.Point(400, 56);
			this.c1Prop_TBO.Name = "c1Prop_TBO";
			this.c1Prop_TBO.Size = new System.Drawing.Size(96, 21);
			this.c1Prop_TBO.TabIndex = 10;
			this.c1Prop_TBO.Tag = null;
			this.c1Prop_TBO.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1Prop_TBO.ValueChanged += new System.EventHandler(this.c1Prop_TBO_ValueChanged);
			// 
			// lblProp_TBO
			// 
			this.lblProp_TBO.Location = new System.Drawing.Point(400, 40);
			this.lblProp_TBO.Name = "lblProp_TBO";
			this.lblProp_TBO.Size = new System.Drawing.Size(88, 16);
			this.lblProp_TBO.TabIndex = 46;
			this.lblProp_TBO.Text = "TBO";
			// 
			// lblProp_ModelR
			// 
			this.lblProp_ModelR.Location = new System.Drawing.Point(300, 40);
			this.lblProp_ModelR.Name = "lblProp_ModelR";
			this.lblProp_ModelR.Size = new System.Drawing.Size(88, 16);
			this.lblProp_ModelR.TabIndex = 44;
			this.lblProp_ModelR.Text = "Model No. - R";
			// 
			// txtProp_ModelR
			// 
			this.txtProp_ModelR.Location = new System.Drawing.Point(300, 56);
			this.txtProp_ModelR.MaxLength = 50;
			this.txtProp_ModelR.Name = "txtProp_ModelR";
			this.txtProp_ModelR.Size = new System.Drawing.Size(96, 21);
			this.txtProp_ModelR.TabIndex = 9;
			this.txtProp_ModelR.Text = "";
			this.txtProp_ModelR.TextChanged += new System.EventHandler(this.txtProp_ModelR_TextChanged);
			// 
			// lblProp_ModelL
			// 
			this.lblProp_ModelL.Location = new System.Drawing.Point(200, 40);
			this.lblProp_ModelL.Name = "lblProp_ModelL";
			this.lblProp_ModelL.Size = new System.Drawing.Size(88, 16);
			this.lblProp_ModelL.TabIndex = 42;
			this.lblProp_ModelL.Text = "Model No. - L";
			// 
			// txtProp_ModelL
			// 
			this.txtProp_ModelL.Location = new System.Drawing.Point(200, 56);
			this.txtProp_ModelL.MaxLength = 50;
			this.txtProp_ModelL.Name = "txtProp_ModelL";
			this.txtProp_ModelL.Size = new System.Drawing.Size(96, 21);
			this.txtProp_ModelL.TabIndex = 8;
			this.txtProp_ModelL.Text = "";
			this.txtProp_ModelL.TextChanged += new System.EventHandler(this.txtProp_ModelL_TextChanged);
			// 
			// c1Prop_TTR
			// 
			this.c1Prop_TTR.EmptyAsNull = true;
			this.c1Prop_TTR.Location = new System.Drawing.Point(100, 56);
			this.c1Prop_TTR.Name = "c1Prop_TTR";
			this.c1Prop_TTR.Size = new System.Drawing.Size(96, 21);
			this.c1Prop_TTR.TabIndex = 7;
			this.c1Prop_TTR.Tag = null;
			this.c1Prop_TTR.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1Prop_TTR.ValueChanged += new System.EventHandler(this.c1Prop_TTR_ValueChanged);
			// 
			// lblProp_TTR
			// 
			this.lblProp_TTR.Location = new System.Drawing.Point(100, 40);
			this.lblProp_TTR.Name = "lblProp_TTR";
			this.lblProp_TTR.Size = new System.Drawing.Size(88, 16);
			this.lblProp_TTR.TabIndex = 40;
			this.lblProp_TTR.Text = "TT - R";
			// 
			// c1Prop_TTL
			// 
			this.c1Prop_TTL.EmptyAsNull = true;
			this.c1Prop_TTL.Location = new System.Drawing.Point(0, 56);
			this.c1Prop_TTL.Name = "c1Prop_TTL";
			this.c1Prop_TTL.Size = new System.Drawing.Size(96, 21);
			this.c1Prop_TTL.TabIndex = 6;
			this.c1Prop_TTL.Tag = null;
			this.c1Prop_TTL.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1Prop_TTL.ValueChanged += new System.EventHandler(this.c1Prop_TTL_ValueChanged);
			// 
			// lblProp_TTL
			// 
			this.lblProp_TTL.Location = new System.Drawing.Point(0, 40);
			this.lblProp_TTL.Name = "lblProp_TTL";
			this.lblProp_TTL.Size = new System.Drawing.Size(88, 16);
			this.lblProp_TTL.TabIndex = 38;
			this.lblProp_TTL.Text = "TT - L";
			// 
			// lblProp_SNR
			// 
			this.lblProp_SNR.Location = new System.Drawing.Point(500, 0);
			this.lblProp_SNR.Name = "lblProp_SNR";
			this.lblProp_SNR.Size = new System.Drawing.Size(88, 16);
			this.lblProp_SNR.TabIndex = 36;
			this.lblProp_SNR.Text = "Serial No. - R";
			// 
			// txtProp_SNR
			// 
			this.txtProp_SNR.Location = new System.Drawing.Point(500, 16);
			this.txtProp_SNR.MaxLength = 50;
			this.txtProp_SNR.Name = "txtProp_SNR";
			this.txtProp_SNR.Size = new System.Drawing.Size(96, 21);
			this.txtProp_SNR.TabIndex = 5;
			this.txtProp_SNR.Text = "";
			this.txtProp_SNR.TextChanged += new System.EventHandler(this.txtProp_SNR_TextChanged);
			// 
			// lblProp_SNL
			// 
			this.lblProp_SNL.Location = new System.Drawing.Point(400, 0);
			this.lblProp_SNL.Name = "lblProp_SNL";
			this.lblProp_SNL.Size = new System.Drawing.Size(88, 16);
			this.lblProp_SNL.TabIndex = 34;
			this.lblProp_SNL.Text = "Serial No. - L";
			// 
			// txtProp_SNL
			// 
			this.txtProp_SNL.Location = new System.Drawing.Point(400, 16);
			this.txtProp_SNL.MaxLength = 50;
			this.txtProp_SNL.Name = "txtProp_SNL";
			this.txtProp_SNL.Size = new System.Drawing.Size(96, 21);
			this.txtProp_SNL.TabIndex = 4;
			this.txtProp_SNL.Text = "";
			this.txtProp_SNL.TextChanged += new System.EventHandler(this.txtProp_SNL_TextChanged);
			// 
			// c1Prop_OHR
			// 
			this.c1Prop_OHR.EmptyAsNull = true;
			this.c1Prop_OHR.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
			this.c1Prop_OHR.Location = new System.Drawing.Point(300, 16);
			this.c1Prop_OHR.Name = "c1Prop_OHR";
			this.c1Prop_OHR.Size = new System.Drawing.Size(96, 21);
			this.c1Prop_OHR.TabIndex = 3;
			this.c1Prop_OHR.Tag = null;
			this.c1Prop_OHR.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
			this.c1Prop_OHR.ValueChanged += new System.EventHandler(this.c1Prop_OHR_ValueChanged);
			// 
			// lblProp_OHR
			// 
			this.lblProp_OHR.Location = new System.Drawing.Point(300, 0);
			this.lblProp_OHR.Name = "lblProp_OHR";
			this.lblProp_OHR.Size = new System.Drawing.Size(88, 16);
			this.lblProp_OHR.TabIndex = 31;
			this.lblProp_OHR.Text = "O/H Date - R";
			// 
			// c1Prop_OHL
			// 
			this.c1Prop_OHL.EmptyAsNull = true;
			this.c1Prop_OHL.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
			this.c1Prop_OHL.Location = new System.Drawing.Point(200, 16);
			this.c1Prop_OHL.Name = "c1Prop_OHL";
			this.c1Prop_OHL.Size = new System.Drawing.Size(96, 21);
			this.c1Prop_OHL.TabIndex = 2;
			this.c1Prop_OHL.Tag = null;
			this.c1Prop_OHL.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
			this.c1Prop_OHL.ValueChanged += new System.EventHandler(this.c1Prop_OHL_ValueChanged);
			// 
			// lblProp_OHL
			// 
			this.lblProp_OHL.Location = new System.Drawing.Point(200, 0);
			this.lblProp_OHL.Name = "lblProp_OHL";
			this.lblProp_OHL.Size = new System.Drawing.Size(88, 16);
			this.lblProp_OHL.TabIndex = 29;
			this.lblProp_OHL.Text = "O/H Date - L";
			// 
			// c1Prop_TSPOHR
			// 
			this.c1Prop_TSPOHR.EmptyAsNull = true;
			this.c1Prop_TSPOHR.Location = new System.Drawing.Point(100, 16);
			this.c1Prop_TSPOHR.Name = "c1Prop_TSPOHR";
			this.c1Prop_TSPOHR.Size = new System.Drawing.Size(96, 21);
			this.c1Prop_TSPOHR.TabIndex = 1;
			this.c1Prop_TSPOHR.Tag = null;
			this.c1Prop_TSPOHR.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1Prop_TSPOHR.ValueChanged += new System.EventHandler(this.c1Prop_TSPOHR_ValueChanged);
			// 
			// lblProp_TSPOHR
			// 
			this.lblProp_TSPOHR.Location = new System.Drawing.Point(100, 0);
			this.lblProp_TSPOHR.Name = "lblProp_TSPOHR";
			this.lblProp_TSPOHR.Size = new System.Drawing.Size(88, 16);
			this.lblProp_TSPOHR.TabIndex = 28;
			this.lblProp_TSPOHR.Text = "TSPOH - R";
			// 
			// c1Prop_TSPOHL
			// 
			this.c1Prop_TSPOHL.EmptyAsNull = true;
			this.c1Prop_TSPOHL.Location = new System.Drawing.Point(0, 16);
			this.c1Prop_TSPOHL.Name = "c1Prop_TSPOHL";
			this.c1Prop_TSPOHL.Size = new System.Drawing.Size(96, 21);
			this.c1Prop_TSPOHL.TabIndex = 0;
			this.c1Prop_TSPOHL.Tag = null;
			this.c1Prop_TSPOHL.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1Prop_TSPOHL.ValueChanged += new System.EventHandler(this.c1Prop_TSPOHL_ValueChanged);
			// 
			// lblProp_TSPOHL
			// 
			this.lblProp_TSPOHL.Location = new System.Drawing.Point(0, 0);
			this.lblProp_TSPOHL.Name = "lblProp_TSPOHL";
			this.lblProp_TSPOHL.Size = new System.Drawing.Size(88, 16);
			this.lblProp_TSPOHL.TabIndex = 26;
			this.lblProp_TSPOHL.Text = "TSPOH - L";
			// 
			// Maint_Prop
			// 
			this.Controls.Add(this.panelProp);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Name = "Maint_Prop";
			this.Size = new System.Drawing.Size(600, 120);
			this.panelProp.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.c1Prop_TSNR)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Prop_TSNL)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Prop_BalR)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Prop_BalL)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Prop_TBO)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Prop_TTR)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Prop_TTL)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Prop_OHR)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Prop_OHL)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Prop_TSPOHR)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Prop_TSPOHL)).EndInit();
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Each event carries the new value as a string. Numeric and date editors send
		/// Value.ToString(), and text boxes send their raw Text.
		/// </summary>
		public event UpdatedTextBox TSPOHL_Changed;
		public event UpdatedTextBox TSPOHR_Changed;
		public event UpdatedTextBox OHDateL_Changed;
		public event UpdatedTextBox OHDateR_Changed;
		public event UpdatedTextBox SerialL_Changed;
		public event UpdatedTextBox SerialR_Changed;
		public event UpdatedTextBox TTL_Changed;
		public event UpdatedTextBox TTR_Changed;
		public event UpdatedTextBox ModelL_Changed;
		public event UpdatedTextBox ModelR_Changed;
		public event UpdatedTextBox TBO_Changed;
		public event UpdatedTextBox PropBalL_Changed;
		public event UpdatedTextBox PropBalR_Changed;
		public event UpdatedTextBox TSNL_Changed;
		public event UpdatedTextBox TSNR_Changed;
		public event UpdatedTextBox Manufacturer_Changed;

		/// <summary>
		/// True only while LoadInfo is running. Every change handler returns without raising its
		/// event while it is set.
		/// </summary>
		private bool mflgLoading;

		/// <summary>
		/// The parameters follow the same order as the events above. For each numeric or date
		/// field, an empty string blanks the editor with DBNull. Any other string is assigned to
		/// Value, and if that assignment throws, the field is blanked instead. Each field has its
		/// own try block, so one rejected value does not stop the rest. For example, if TBO is ""
		/// it shows blank, while TTL "1200" is still loaded.
		/// </summary>
		public void LoadInfo (string TSPOHL, string TSPOHR, string OHDateL, string OHDateR,
			string SerialL, string SerialR,
			string TTL, string TTR,
			string ModelL, string ModelR,
			string TBO,
			string PropBalL, string PropBalR,
			string TSNL, string TSNR,
			string Manufacturer)
		{
			// Set before the first assignment so the ValueChanged and TextChanged events caused by
			// these writes reach no subscriber.
			mflgLoading = true;

			try
			{
				if (TSPOHL == "")
					c1Prop_TSPOHL.Value = System.DBNull.Value;
				else
					c1Prop_TSPOHL.Value = TSPOHL;
			}

			catch (Exception)
			{
				c1Prop_TSPOHL.Value = System.DBNull.Value;
			}

			try
			{
				if (TSPOHR == "")
					c1Prop_TSPOHR.Value = System.DBNull.Value;
				else
					c1Prop_TSPOHR.Value = TSPOHR;
			}

			catch (Exception)
			{
				c1Prop_TSPOHR.Value = System.DBNull.Value;
			}

			
			try
			{
				if (OHDateL == "")
					c1Prop_OHL.Value = System.DBNull.Value;
				else
					c1Prop_OHL.Value = OHDateL;
			}

			catch (Exception)
			{
				c1Prop_OHL.Value = System.DBNull.Value;
			}

			try
			{
				if (OHDateR == "")
					c1Prop_OHR.Value = System.DBNull.Value;
				else
					c1Prop_OHR.Value = OHDateR;
			}

			catch (Exception)
			{
				c1Prop_OHR.Value = System.DBNull.Value;
			}


			// Text boxes take the strings directly, with no empty check or try block.
			txtProp_SNL.Text = SerialL;
			txtProp_SNR.Text = SerialR;


			try
			{
				if (TTL == "")
					c1Prop_TTL.Value = System.DBNull.Value;
				else
					c1Prop_TTL.Value = TTL;
			}

			catch (Exception)
			{
				c1Prop_TTL.Value = System.DBNull.Value;
			}

			try
			{
				if (TTR == "")
					c1Prop_TTR.Value = System.DBNull.Value;
				else
					c1Prop_TTR.Value = TTR;
			}

			catch (Exception)
			{
				c1Prop_TTR.Value = System.DBNull.Value;
			}


			txtProp_ModelL.Text = ModelL;
			txtProp_ModelR.Text = ModelR;

			try
			{
				if (TBO == "")
					c1Prop_TBO.Value = System.DBNull.Value;
				else
					c1Prop_TBO.Value = TBO;
			}

			catch (Exception)
			{
				c1Prop_TBO.Value = System.DBNull.Value;
			}

			try
			{
				if (PropBalL == "")
					c1Prop_BalL.Value = System.DBNull.Value;
				else
					c1Prop_BalL.Value = PropBalL;
			}

			catch (Exception)
			{
				c1Prop_BalL.Value = System.DBNull.Value;
			}

			try
			{
				if (PropBalR == "")
					c1Prop_BalR.Value = System.DBNull.Value;
				else
					c1Prop_BalR.Value = PropBalR;
			}

			catch (Exception)
			{
				c1Prop_BalR.Value = System.DBNull.Value;
			}

			
			
			try
			{
				if (TSNL == "")
					c1Prop_TSNL.Value = System.DBNull.Value;
				else
					c1Prop_TSNL.Value = TSNL;
			}

			catch (Exception)
			{
				c1Prop_TSNL.Value = System.DBNull.Value;
			}

			try
			{
				if (TSNR == "")
					c1Prop_TSNR.Value = System.DBNull.Value;
				else
					c1Prop_TSNR.Value = TSNR;
			}

			catch (Exception)
			{
				c1Prop_TSNR.Value = System.DBNull.Value;
			}


			txtProp_Man.Text = Manufacturer;



			// Once this is cleared, every later change, whether typed or set by code, is reported
			// through the events.
			mflgLoading = false;
		}

		/// <summary>
		/// Hands every direct child of the panel, labels included, to LockFields.MakeReadOnly with
		/// true. Nothing in this class reverses it.
		/// </summary>
		public void MakeAllFieldsReadOnly ()
		{
			foreach (Control c in panelProp.Controls)
			{
				LockFields.MakeReadOnly(c, true);
			}
		}

		/// <summary>
		/// Picks a visibility flag, a read-only flag, a back colour and two caption suffixes from
		/// the type, then applies them. Only the right-hand controls get the colour, read-only and
		/// tab-stop settings; left-hand controls only get new captions. TBO and Manufacturer are
		/// not touched. Example: Blade_1 gives the captions "TSPOH" and "TSPOH - R", and the right
		/// editors turn gray, read-only and leave the tab order. Can_Prop_LR gives the suffixes " -
		/// #1" and " - #2" and leaves everything editable.
		/// </summary>
		public void LoadLayout (MaintenanceType type)
		{
			bool flgVisible = false, flgReadOnly = false;
			string suffixL = "", suffixR = "";
			// Types not listed in the switch keep these defaults. The right editors then stay
			// editable but turn black, leave the tab order, and their labels are disabled, while
			// the captions get no suffix.
			Color backColor = Color.Black;

			switch (type)
			{
				case MaintenanceType.Blade_1:
				
					flgVisible = false;
					flgReadOnly = true;
					backColor = Color.Gray;
					suffixL = "";
					suffixR = " - R";
					break;

				case MaintenanceType.Blade_2:

					flgVisible = true;
					flgReadOnly = false;
					backColor = Color.White;
					suffixL = " - L";
					suffixR = " - R";
					break;

				case MaintenanceType.Can_Prop_LR:

					flgVisible = true;
					flgReadOnly = false;
					backColor = Color.White;
					suffixL = " - #1";
					suffixR = " - #2";
					break;

				case MaintenanceType.Blade_3:

					flgVisible = false;
					flgReadOnly = true;
					backColor = Color.Gray;
					suffixL = " - L";
					suffixR = " - R";
					break;
			}
			
			// Captions are rebuilt from the base text on every call, so calling this repeatedly
			// never stacks suffixes.
			lblProp_TSPOHL.Text  = "TSPOH" + suffixL;
			lblProp_TSPOHR.Text  = "TSPOH" + suffixR;
			// flgVisible only sets the label's Enabled state and the editor's TabStop; no
			// control's Visible property is changed here.
			lblProp_TSPOHR.Enabled   = flgVisible;
			c1Prop_TSPOHR.BackColor   = backColor;
			c1Prop_TSPOHR.ReadOnly    = flgReadOnly;
			c1Prop_TSPOHR.TabStop   = flgVisible;
			
			lblProp_OHL.Text = "O/H Date" + suffixL;
			lblProp_OHR.Text = "O/H Date" + suffixR;
			lblProp_OHR.Enabled  = flgVisible;
			c1Prop_OHR.BackColor  = backColor;
			c1Prop_OHR.ReadOnly   = flgReadOnly;
			c1Prop_OHR.TabStop  = flgVisible;
			
			lblProp_SNL.Text = "Serial No." + suffixL;
			lblProp_SNR.Text = "Serial No." + suffixR;
			lblProp_SNR.Enabled  = flgVisible;
			txtProp_SNR.BackColor   = backColor;
			txtProp_SNR.ReadOnly    = flgReadOnly;
			txtProp_SNR.TabStop   = flgVisible;

			lblProp_TTL.Text = "TT" + suffixL;
			lblProp_TTR.Text = "TT" + suffixR;
			lblProp_TTR.Enabled  = flgVisible;
			c1Prop_TTR.BackColor  = backColor;
			c1Prop_TTR.ReadOnly   = flgReadOnly;
			c1Prop_TTR.TabStop  = flgVisible;
			
			lblProp_ModelL.Text = "Model No." + suffixL;
			lblProp_ModelR.Text = "Model No." + suffixR;
			lblProp_ModelR.Enabled = flgVisible;
			txtProp_ModelR.BackColor  = backColor;
			txtProp_ModelR.ReadOnly   = flgReadOnly;
			txtProp_ModelR.TabStop  = flgVisible;

			lblProp_PropBalL.Text = "Last Prop Bal" + suffixL;
			lblProp_PropBalR.Text = "Last Prop Bal" + suffixR;
			lblProp_PropBalR.Enabled = flgVisible;
			c1Prop_BalR.BackColor    = backColor;
			c1Prop_BalR.ReadOnly     = flgReadOnly;
			c1Prop_BalR.TabStop    = flgVisible;

			lblProp_TSNL.Text = "TSN" + suffixL;
			lblProp_TSNR.Text = "TSN" + suffixR;
			lblProp_TSNR.Enabled = flgVisible;
			c1Prop_TSNR.BackColor    = backColor;
			c1Prop_TSNR.ReadOnly     = flgReadOnly;
			c1Prop_TSNR.TabStop    = flgVisible;
		}

		/// <summary>
		/// All sixteen handlers follow this pattern: stay silent while loading, otherwise raise the
		/// field's event. Any NullReferenceException is caught and dropped, including the one
		/// thrown when the event has no subscriber, so the change simply goes unreported.
		/// </summary>
		private void c1Prop_TSPOHL_ValueChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading)
			{
				try
				{
					TSPOHL_Changed(c1Prop_TSPOHL.Value.ToString());	
				}
				catch (NullReferenceException)
				{
				}
			}
		}

		private void c1Prop_TSPOHR_ValueChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading)
			{
				try
				{
					TSPOHR_Changed(c1Prop_TSPOHR.Value.ToString());	
				}
				catch (NullReferenceException)
				{
				}
			}
		}

		private void c1Prop_OHL_ValueChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading)
			{
				try
				{
					OHDateL_Changed(c1Prop_OHL.Value.ToString());	
				}
				catch (NullReferenceException)
				{
				}
			}
		}

		private void c1Prop_OHR_ValueChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading)
			{
				try
				{
					OHDateR_Changed(c1Prop_OHR.Value.ToString());	
				}
				catch (NullReferenceException)
				{
				}
			}
		}

		/// <summary>
		/// TextChanged fires on every keystroke, so subscribers receive each partial serial number
		/// as it is typed.
		/// </summary>
		private void txtProp_SNL_TextChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading)
			{
				try
				{
					SerialL_Changed(txtProp_SNL.Text);
				}
				catch (NullReferenceException)
				{
				}
			}
		}

		private void txtProp_SNR_TextChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading)
			{
				try
				{
					SerialR_Changed(txtProp_SNR.Text);
				}
				catch (NullReferenceException)
				{
				}
			}
		}

		private void c1Prop_TTL_ValueChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading)
			{
				try
				{
					TTL_Changed(c1Prop_TTL.Value.ToString());	
				}
				catch (NullReferenceException)
				{
				}
			}
		}

		private void c1Prop_TTR_ValueChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading)
			{
				try
				{
					TTR_Changed(c1Prop_TTR.Value.ToString());	
				}
				catch (NullReferenceException)
				{
				}
			}
		}

		private void txtProp_ModelL_TextChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading)
			{
				try
				{
					ModelL_Changed(txtProp_ModelL.Text);
				}
				catch (NullReferenceException)
				{
				}
			}
		}

		private void txtProp_ModelR_TextChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading)
			{
				try
				{
					ModelR_Changed(txtProp_ModelR.Text);
				}
				catch (NullReferenceException)
				{
				}
			}
		}

		private void c1Prop_TBO_ValueChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading)
			{
				try
				{
					TBO_Changed(c1Prop_TBO.Value.ToString());	
				}
				catch (NullReferenceException)
				{
				}
			}
		}

		/// <summary>
		/// Handler for the c1Prop_BalL editor. It raises PropBalL_Changed even though the field
		/// name has no "Prop" in it.
		/// </summary>
		private void c1Prop_PropBalL_ValueChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading)
			{
				try
				{
					PropBalL_Changed(c1Prop_BalL.Value.ToString());	
				}
				catch (NullReferenceException)
				{
				}
			}
		}

		private void c1Prop_PropBalR_ValueChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading)
			{
				try
				{
					PropBalR_Changed(c1Prop_BalR.Value.ToString());	
				}
				catch (NullReferenceException)
				{
				}
			}
		}

		private void c1Prop_TSNL_ValueChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading)
			{
				try
				{
					TSNL_Changed(c1Prop_TSNL.Value.ToString());	
				}
				catch (NullReferenceException)
				{
				}
			}
		}

		private void c1Prop_TSNR_ValueChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading)
			{
				try
				{
					TSNR_Changed(c1Prop_TSNR.Value.ToString());	
				}
				catch (NullReferenceException)
				{
				}
			}
		}

		/// <summary>
		/// Like the other text fields, this reports the manufacturer text unchanged.
		/// </summary>
		private void txtProp_Man_TextChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading)
			{
				try
				{
					Manufacturer_Changed(txtProp_Man.Text);
				}
				catch (NullReferenceException)
				{
				}
			}
		}
		/// <summary>
		/// The four Edit_ methods let a host menu act on whichever child currently has focus, by
		/// passing ActiveControl to FormAccess.
		/// </summary>
		public void Edit_Cut ()
		{
			FormAccess.Cut(this.ActiveControl);
		}

		public void Edit_Copy ()
		{
			FormAccess.Copy(this.ActiveControl);
		}

		public void Edit_Paste ()
		{
			FormAccess.Paste(this.ActiveControl);
		}

		public void Edit_SelectAll ()
		{
			FormAccess.SelectAll(this.ActiveControl);
		}

	}
}
