/*
 * Edits the accounting account names and bookkeeping options for one work order or repair order
 * type. The constructor creates an EBisLib WO object from the settings' database string, and the
 * caller then fills the form through LoadInfo. Every field moves only between the controls and
 * that one object: LoadInfo copies its values into the controls, and SaveInfo copies them back and
 * calls Save. Nothing is written until Save is pressed. Cancel and the Set Defaults link change
 * only what the controls show.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace RensaTra.Config.Accounting
{
	public class WO_Types : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TextBox txtNonTax;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox txtTax;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button cmdClose;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txtMiscCharges;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox txtDepartment;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtShipOut;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.TextBox txtShipIn;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.TextBox txtShopParts;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label20;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private Settings mySettings;
		private System.Windows.Forms.TextBox txtShopSupplies;
		private System.Windows.Forms.TextBox txtPilot;
		private System.Windows.Forms.TextBox txtOil;
		private System.Windows.Forms.TextBox txtOSR;
		private System.Windows.Forms.TextBox txtShop;
		private System.Windows.Forms.TextBox txtFuel;
		private System.Windows.Forms.TextBox txtEPA;
		private System.Windows.Forms.TextBox txtTireCharge;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.TextBox txtOutsideParts;
		/// <summary>
		/// The only holder of the type's values between LoadInfo and SaveInfo; the controls are
		/// plain copies of its properties, not bound to it.
		/// </summary>
		private LanraRel.Config.Accounting.WO myQ;
		private System.Windows.Forms.Label lblDefaults;
		private Boolean bSMA;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.TextBox txtPartsDB;
		private System.Windows.Forms.TextBox txtPartsCR;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.CheckBox chkEBisNumbers;
		private System.Windows.Forms.CheckBox chkQBDepart;
		private System.Windows.Forms.CheckBox chkWarrCredit;
		private System.Windows.Forms.TextBox txtVendCredit_Tax;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.TextBox txtVendCredit_Sub;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.TextBox txtLaborCR;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.TextBox txtLaborDB;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.TextBox txtOSRLaborCR;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.TextBox txtOSRLaborDB;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.TextBox txtOSRPartsCR;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.TextBox txtOSRPartsDB;
		private System.Windows.Forms.Label label28;

		/// <summary>
		/// The form is empty after construction; a caller must call LoadInfo before showing it, or
		/// the Save button would write blank controls into myQ.
		/// </summary>
		public WO_Types(Settings settings, Boolean IsSMA)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			mySettings = settings;
			bSMA = IsSMA;
			// The data object is built once per form from the connection string, so each LoadInfo
			// call on the same form reuses it.
			myQ = new LanraRel.Config.Accounting.WO(mySettings.dbString);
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WO_Types));
			this.txtNonTax = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.txtShopSupplies = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.txtPilot = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.txtTax = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.button1 = new System.Windows.Forms.Button();
			this.cmdClose = new System.Windows.Forms.Button();
			this.txtOil = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.txtMiscCharges = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.txtDepartment = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.txtShipOut = new System.Windows.Forms.TextBox();
			this.label18 = new System.Windows.Forms.Label();
			this.txtPartsDB = new System.Windows.Forms.TextBox();
			this.label16 = new System.Windows.Forms.Label();
			this.txtShipIn = new System.Windows.Forms.TextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.txtShopParts = new System.Windows.Forms.TextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.txtOSR = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.txtShop = new System.Windows.Forms.TextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.txtFuel = new System.Windows.Forms.TextBox();
			this.label14 = new System.Windows.Forms.Label();
			this.txtEPA = new System.Windows.Forms.TextBox();
			this.label17 = new System.Windows.Forms.Label();
			this.txtTireCharge = new System.Windows.Forms.TextBox();
			this.label20 = new System.Windows.Forms.Label();
			this.txtOutsideParts = new System.Windows.Forms.TextBox();
			this.label19 = new System.Windows.Forms.Label();
			this.lblDefaults = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.label22 = new System.Windows.Forms.Label();
			this.txtPartsCR = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.chkEBisNumbers = new System.Windows.Forms.CheckBox();
			this.chkQBDepart = new System.Windows.Forms.CheckBox();
			this.chkWarrCredit = new System.Windows.Forms.CheckBox();
			this.txtVendCredit_Tax = new System.Windows.Forms.TextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.txtVendCredit_Sub = new System.Windows.Forms.TextBox();
			this.label15 = new System.Windows.Forms.Label();
			this.txtLaborCR = new System.Windows.Forms.TextBox();
			this.label23 = new System.Windows.Forms.Label();
			this.txtLaborDB = new System.Windows.Forms.TextBox();
			this.label24 = new System.Windows.Forms.Label();
			this.txtOSRLaborCR = new System.Windows.Forms.TextBox();
			this.label25 = new System.Windows.Forms.Label();
			this.txtOSRLaborDB = new System.Windows.Forms.TextBox();
			this.label26 = new System.Windows.Forms.Label();
			this.txtOSRPartsCR = new System.Windows.Forms.TextBox();
			this.label27 = new System.Windows.Forms.Label();
			this.txtOSRPartsDB = new System.Windows.Forms.TextBox();
			this.label28 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// txtNonTax
			// 
			this.txtNonTax.Location = new System.Drawing.Point(348, 96);
			this.txtNonTax.MaxLength = 49;
			this.txtNonTax.Name = "txtNonTax";
			this.txtNonTax.Size = new System.Drawing.Size(160, 21);
			this.txtNonTax.TabIndex = 2;
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(348, 80);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(128, 16);
			this.label8.TabIndex = 112;
			this.label8.Text = "Non Tax Account";
			// 
			// txtShopSupplies
			// 
			this.txtShopSupplies.Location = new System.Drawing.Point(12, 272);
			this.txtShopSupplies.MaxLength = 49;
			this.txtShopSupplies.Name = "txtShopSupplies";
			this.txtShopSupplies.Size = new System.Drawing.Size(160, 21);
			this.txtShopSupplies.TabIndex = 12;
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(12, 256);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(128, 16);
			this.label6.TabIndex = 111;
			this.label6.Text = "Shop Supplies";
			// 
			// txtPilot
			// 
			this.txtPilot.Location = new System.Drawing.Point(180, 272);
			this.txtPilot.MaxLength = 49;
			this.txtPilot.Name = "txtPilot";
			this.txtPilot.Size = new System.Drawing.Size(160, 21);
			this.txtPilot.TabIndex = 13;
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(180, 256);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(128, 16);
			this.label7.TabIndex = 110;
			this.label7.Text = "Pilot Services";
			// 
			// txtTax
			// 
			this.txtTax.Location = new System.Drawing.Point(180, 96);
			this.txtTax.MaxLength = 49;
			this.txtTax.Name = "txtTax";
			this.txtTax.Size = new System.Drawing.Size(160, 21);
			this.txtTax.TabIndex = 1;
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(180, 80);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(128, 16);
			this.label5.TabIndex = 109;
			this.label5.Text = "Tax Account";
			// 
			// button1
			// 
			this.button1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.button1.Location = new System.Drawing.Point(428, 621);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(76, 24);
			this.button1.TabIndex = 31;
			this.button1.Text = "&Cancel";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// cmdClose
			// 
			this.cmdClose.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdClose.Location = new System.Drawing.Point(344, 621);
			this.cmdClose.Name = "cmdClose";
			this.cmdClose.Size = new System.Drawing.Size(76, 24);
			this.cmdClose.TabIndex = 30;
			this.cmdClose.Text = "&Save";
			this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
			// 
			// txtOil
			// 
			this.txtOil.Location = new System.Drawing.Point(180, 228);
			this.txtOil.MaxLength = 49;
			this.txtOil.Name = "txtOil";
			this.txtOil.Size = new System.Drawing.Size(160, 21);
			this.txtOil.TabIndex = 10;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(180, 212);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(128, 16);
			this.label2.TabIndex = 107;
			this.label2.Text = "Oil Analysis";
			// 
			// txtMiscCharges
			// 
			this.txtMiscCharges.Location = new System.Drawing.Point(348, 228);
			this.txtMiscCharges.MaxLength = 49;
			this.txtMiscCharges.Name = "txtMiscCharges";
			this.txtMiscCharges.Size = new System.Drawing.Size(160, 21);
			this.txtMiscCharges.TabIndex = 11;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(348, 212);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(128, 16);
			this.label3.TabIndex = 106;
			this.label3.Text = "Misc. Charges";
			// 
			// txtDepartment
			// 
			this.txtDepartment.Location = new System.Drawing.Point(12, 28);
			this.txtDepartment.MaxLength = 50;
			this.txtDepartment.Name = "txtDepartment";
			this.txtDepartment.ReadOnly = true;
			this.txtDepartment.Size = new System.Drawing.Size(328, 21);
			this.txtDepartment.TabIndex = 105;
			this.txtDepartment.TabStop = false;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(12, 12);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(128, 16);
			this.label1.TabIndex = 104;
			this.label1.Text = "Type";
			// 
			// txtShipOut
			// 
			this.txtShipOut.Location = new System.Drawing.Point(12, 184);
			this.txtShipOut.MaxLength = 49;
			this.txtShipOut.Name = "txtShipOut";
			this.txtShipOut.Size = new System.Drawing.Size(160, 21);
			this.txtShipOut.TabIndex = 6;
			// 
			// label18
			// 
			this.label18.Location = new System.Drawing.Point(12, 168);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(128, 16);
			this.label18.TabIndex = 103;
			this.label18.Text = "Shipping Out";
			// 
			// txtPartsDB
			// 
			this.txtPartsDB.Location = new System.Drawing.Point(12, 382);
			this.txtPartsDB.MaxLength = 49;
			this.txtPartsDB.Name = "txtPartsDB";
			this.txtPartsDB.Size = new System.Drawing.Size(160, 21);
			this.txtPartsDB.TabIndex = 17;
			// 
			// label16
			// 
			this.label16.Location = new System.Drawing.Point(12, 366);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(144, 16);
			this.label16.TabIndex = 102;
			this.label16.Text = "Shop Parts Debit Account";
			// 
			// txtShipIn
			// 
			this.txtShipIn.Location = new System.Drawing.Point(180, 184);
			this.txtShipIn.MaxLength = 49;
			this.txtShipIn.Name = "txtShipIn";
			this.txtShipIn.Size = new System.Drawing.Size(160, 21);
			this.txtShipIn.TabIndex = 7;
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(180, 168);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(128, 16);
			this.label13.TabIndex = 100;
			this.label13.Text = "Shipping In";
			// 
			// txtShopParts
			// 
			this.txtShopParts.Location = new System.Drawing.Point(12, 96);
			this.txtShopParts.MaxLength = 49;
			this.txtShopParts.Name = "txtShopParts";
			this.txtShopParts.Size = new System.Drawing.Size(160, 21);
			this.txtShopParts.TabIndex = 0;
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(12, 80);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(128, 16);
			this.label10.TabIndex = 98;
			this.label10.Text = "Shop Parts";
			// 
			// txtOSR
			// 
			this.txtOSR.Location = new System.Drawing.Point(180, 140);
			this.txtOSR.MaxLength = 49;
			this.txtOSR.Name = "txtOSR";
			this.txtOSR.Size = new System.Drawing.Size(160, 21);
			this.txtOSR.TabIndex = 4;
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(180, 124);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(128, 16);
			this.label9.TabIndex = 116;
			this.label9.Text = "Outside Labor";
			// 
			// txtShop
			// 
			this.txtShop.Location = new System.Drawing.Point(12, 140);
			this.txtShop.MaxLength = 49;
			this.txtShop.Name = "txtShop";
			this.txtShop.Size = new System.Drawing.Size(160, 21);
			this.txtShop.TabIndex = 3;
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(12, 124);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(128, 16);
			this.label12.TabIndex = 115;
			this.label12.Text = "Shop Labor";
			// 
			// txtFuel
			// 
			this.txtFuel.Location = new System.Drawing.Point(348, 184);
			this.txtFuel.MaxLength = 49;
			this.txtFuel.Name = "txtFuel";
			this.txtFuel.Size = new System.Drawing.Size(160, 21);
			this.txtFuel.TabIndex = 8;
			// 
			// label14
			// 
			this.label14.Location = new System.Drawing.Point(348, 168);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(128, 16);
			this.label14.TabIndex = 120;
			this.label14.Text = "Fuel";
			// 
			// txtEPA
			// 
			this.txtEPA.Location = new System.Drawing.Point(12, 228);
			this.txtEPA.MaxLength = 49;
			this.txtEPA.Name = "txtEPA";
			this.txtEPA.Size = new System.Drawing.Size(160, 21);
			this.txtEPA.TabIndex = 9;
			// 
			// label17
			// 
			this.label17.Location = new System.Drawing.Point(12, 212);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(128, 16);
			this.label17.TabIndex = 119;
			this.label17.Text = "EPA Charge";
			// 
			// txtTireCharge
			// 
			this.txtTireCharge.Location = new System.Drawing.Point(348, 272);
			this.txtTireCharge.MaxLength = 49;
			this.txtTireCharge.Name = "txtTireCharge";
			this.txtTireCharge.Size = new System.Drawing.Size(160, 21);
			this.txtTireCharge.TabIndex = 14;
			// 
			// label20
			// 
			this.label20.Location = new System.Drawing.Point(348, 256);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(128, 16);
			this.label20.TabIndex = 123;
			this.label20.Text = "Tire Charge";
			// 
			// txtOutsideParts
			// 
			this.txtOutsideParts.Location = new System.Drawing.Point(348, 140);
			this.txtOutsideParts.MaxLength = 49;
			this.txtOutsideParts.Name = "txtOutsideParts";
			this.txtOutsideParts.Size = new System.Drawing.Size(160, 21);
			this.txtOutsideParts.TabIndex = 5;
			// 
			// label19
			// 
			this.label19.Location = new System.Drawing.Point(348, 124);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(128, 16);
			this.label19.TabIndex = 125;
			this.label19.Text = "Outside Parts";
			// 
			// lblDefaults
			// 
			this.lblDefaults.ForeColor = System.Drawing.Color.Blue;
			this.lblDefaults.Location = new System.Drawing.Point(268, 12);
			this.lblDefaults.Name = "lblDefaults";
			this.lblDefaults.Size = new System.Drawing.Size(68, 16);
			this.lblDefaults.TabIndex = 126;
			this.lblDefaults.Text = "Set Defaults";
			this.lblDefaults.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lblDefaults.Click += new System.EventHandler(this.lblDefaults_Click);
			// 
			// label21
			// 
			this.label21.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label21.Location = new System.Drawing.Point(12, 60);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(88, 16);
			this.label21.TabIndex = 133;
			this.label21.Text = "General Setup";
			// 
			// groupBox2
			// 
			this.groupBox2.Location = new System.Drawing.Point(100, 64);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(408, 4);
			this.groupBox2.TabIndex = 134;
			this.groupBox2.TabStop = false;
			// 
			// groupBox1
			// 
			this.groupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupBox1.Location = new System.Drawing.Point(8, 609);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(496, 4);
			this.groupBox1.TabIndex = 132;
			this.groupBox1.TabStop = false;
			// 
			// groupBox3
			// 
			this.groupBox3.Location = new System.Drawing.Point(132, 308);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(376, 4);
			this.groupBox3.TabIndex = 136;
			this.groupBox3.TabStop = false;
			// 
			// label22
			// 
			this.label22.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label22.Location = new System.Drawing.Point(12, 304);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(120, 16);
			this.label22.TabIndex = 135;
			this.label22.Text = "QuickBooks Specific";
			// 
			// txtPartsCR
			// 
			this.txtPartsCR.Location = new System.Drawing.Point(180, 382);
			this.txtPartsCR.MaxLength = 49;
			this.txtPartsCR.Name = "txtPartsCR";
			this.txtPartsCR.Size = new System.Drawing.Size(160, 21);
			this.txtPartsCR.TabIndex = 18;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(180, 366);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(144, 16);
			this.label4.TabIndex = 138;
			this.label4.Text = "Shop Parts Credit Account";
			// 
			// chkEBisNumbers
			// 
			this.chkEBisNumbers.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkEBisNumbers.Location = new System.Drawing.Point(12, 490);
			this.chkEBisNumbers.Name = "chkEBisNumbers";
			this.chkEBisNumbers.Size = new System.Drawing.Size(316, 20);
			this.chkEBisNumbers.TabIndex = 23;
			this.chkEBisNumbers.Text = "Use EBis W/O && R/O Numbers as QuickBooks Reference No.";
			// 
			// chkQBDepart
			// 
			this.chkQBDepart.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkQBDepart.Location = new System.Drawing.Point(12, 515);
			this.chkQBDepart.Name = "chkQBDepart";
			this.chkQBDepart.Size = new System.Drawing.Size(280, 20);
			this.chkQBDepart.TabIndex = 24;
			this.chkQBDepart.Text = "Breakdown All Labor, Parts, Shipping by Department";
			// 
			// chkWarrCredit
			// 
			this.chkWarrCredit.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkWarrCredit.Location = new System.Drawing.Point(12, 540);
			this.chkWarrCredit.Name = "chkWarrCredit";
			this.chkWarrCredit.Size = new System.Drawing.Size(239, 20);
			this.chkWarrCredit.TabIndex = 25;
			this.chkWarrCredit.Text = "Warranty Invoices are Vendor Credits";
			// 
			// txtVendCredit_Tax
			// 
			this.txtVendCredit_Tax.Location = new System.Drawing.Point(180, 580);
			this.txtVendCredit_Tax.MaxLength = 49;
			this.txtVendCredit_Tax.Name = "txtVendCredit_Tax";
			this.txtVendCredit_Tax.Size = new System.Drawing.Size(160, 21);
			this.txtVendCredit_Tax.TabIndex = 27;
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(180, 564);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(144, 16);
			this.label11.TabIndex = 21;
			this.label11.Text = "Vendor Credit - Tax Acct";
			// 
			// txtVendCredit_Sub
			// 
			this.txtVendCredit_Sub.Location = new System.Drawing.Point(12, 580);
			this.txtVendCredit_Sub.MaxLength = 49;
			this.txtVendCredit_Sub.Name = "txtVendCredit_Sub";
			this.txtVendCredit_Sub.Size = new System.Drawing.Size(160, 21);
			this.txtVendCredit_Sub.TabIndex = 26;
			// 
			// label15
			// 
			this.label15.Location = new System.Drawing.Point(12, 564);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(160, 16);
			this.label15.TabIndex = 20;
			this.label15.Text = "Vendor Credit - Subtotal Acct";
			// 
			// txtLaborCR
			// 
			this.txtLaborCR.Location = new System.Drawing.Point(180, 342);
			this.txtLaborCR.MaxLength = 49;
			this.txtLaborCR.Name = "txtLaborCR";
			this.txtLaborCR.Size = new System.Drawing.Size(160, 21);
			this.txtLaborCR.TabIndex = 16;
			// 
			// label23
			// 
			this.label23.Location = new System.Drawing.Point(180, 326);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(144, 16);
			this.label23.TabIndex = 142;
			this.label23.Text = "Shop Labor Credit Account";
			// 
			// txtLaborDB
			// 
			this.txtLaborDB.Location = new System.Drawing.Point(12, 342);
			this.txtLaborDB.MaxLength = 49;
			this.txtLaborDB.Name = "txtLaborDB";
			this.txtLaborDB.Size = new System.Drawing.Size(160, 21);
			this.txtLaborDB.TabIndex = 15;
			// 
			// label24
			// 
			this.label24.Location = new System.Drawing.Point(12, 326);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(144, 16);
			this.label24.TabIndex = 141;
			this.label24.Text = "Shop Labor Debit Account";
			// 
			// txtOSRLaborCR
			// 
			this.txtOSRLaborCR.Location = new System.Drawing.Point(180, 422);
			this.txtOSRLaborCR.MaxLength = 49;
			this.txtOSRLaborCR.Name = "txtOSRLaborCR";
			this.txtOSRLaborCR.Size = new System.Drawing.Size(160, 21);
			this.txtOSRLaborCR.TabIndex = 20;
			// 
			// label25
			// 
			this.label25.Location = new System.Drawing.Point(180, 406);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(144, 16);
			this.label25.TabIndex = 150;
			this.label25.Text = "OSR Labor Credit Account";
			// 
			// txtOSRLaborDB
			// 
			this.txtOSRLaborDB.Location = new System.Drawing.Point(12, 422);
			this.txtOSRLaborDB.MaxLength = 49;
			this.txtOSRLaborDB.Name = "txtOSRLaborDB";
			this.txtOSRLaborDB.Size = new System.Drawing.Size(160, 21);
			this.txtOSRLaborDB.TabIndex = 19;
			// 
			// label26
			// 
			this.label26.Location = new System.Drawing.Point(12, 406);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(144, 16);
			this.label26.TabIndex = 149;
			this.label26.Text = "OSR Labor Debit Account";
			// 
			// txtOSRPartsCR
			// 
			this.txtOSRPartsCR.Location = new System.Drawing.Point(180, 462);
			this.txtOSRPartsCR.MaxLength = 49;
			this.txtOSRPartsCR.Name = "txtOSRPartsCR";
			this.txtOSRPartsCR.Size = new System.Drawing.Size(160, 21);
			this.txtOSRPartsCR.TabIndex = 22;
			// 
			// label27
			// 
			this.label27.Location = new System.Drawing.Point(180, 446);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(144, 16);
			this.label27.TabIndex = 146;
			this.label27.Text = "OSR Parts Credit Account";
			// 
			// txtOSRPartsDB
			// 
			this.txtOSRPartsDB.Location = new System.Drawing.Point(12, 462);
			this.txtOSRPartsDB.MaxLength = 49;
			this.txtOSRPartsDB.Name = "txtOSRPartsDB";
			this.txtOSRPartsDB.Size = new System.Drawing.Size(160, 21);
			this.txtOSRPartsDB.TabIndex = 21;
			// 
			// label28
			// 
			this.label28.Location = new System.Drawing.Point(12, 446);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(144, 16);
			this.label28.TabIndex = 145;
			this.label28.Text = "OSR Parts Debit Account";
			// 
			// WO_Types
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(518, 655);
			this.ControlBox = false;
			this.Controls.Add(this.txtOSRLaborCR);
			this.Controls.Add(this.label25);
			this.Controls.Add(this.txtOSRLaborDB);
			this.Controls.Add(this.label26);
			this.Controls.Add(this.txtOSRPartsCR);
			this.Controls.Add(this.label27);
			this.Controls.Add(this.txtOSRPartsDB);
			this.Controls.Add(this.label28);
			this.Controls.Add(this.txtLaborCR);
			this.Controls.Add(this.label23);
			this.Controls.Add(this.txtLaborDB);
			this.Controls.Add(this.label24);
			this.Controls.Add(this.txtVendCredit_Tax);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.txtVendCredit_Sub);
			this.Controls.Add(this.label15);
			this.Controls.Add(this.chkWarrCredit);
			this.Controls.Add(this.chkQBDepart);
			this.Controls.Add(this.chkEBisNumbers);
			this.Controls.Add(this.txtPartsCR);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.label22);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.label21);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.lblDefaults);
			this.Controls.Add(this.txtOutsideParts);
			this.Controls.Add(this.txtTireCharge);
			this.Controls.Add(this.txtFuel);
			this.Controls.Add(this.txtEPA);
			this.Controls.Add(this.txtOSR);
			this.Controls.Add(this.txtShop);
			this.Controls.Add(this.txtNonTax);
			this.Controls.Add(this.txtShopSupplies);
			this.Controls.Add(this.txtPilot);
			this.Controls.Add(this.txtTax);
			this.Controls.Add(this.txtOil);
			this.Controls.Add(this.txtMiscCharges);
			this.Controls.Add(this.txtDepartment);
			this.Controls.Add(this.txtShipOut);
			this.Controls.Add(this.txtPartsDB);
			this.Controls.Add(this.txtShipIn);
			this.Controls.Add(this.txtShopParts);
			this.Controls.Add(this.label19);
			this.Controls.Add(this.label20);
			this.Controls.Add(this.label14);
			this.Controls.Add(this.label17);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.label12);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.cmdClose);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label18);
			this.Controls.Add(this.label16);
			this.Controls.Add(this.label13);
			this.Controls.Add(this.label10);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "WO_Types";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Setup W/O & R/O Types for Accounting";
			this.Load += new System.EventHandler(this.WO_Types_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Asks myQ to load the record for the given name and location, then copies each property
		/// into its control one by one; a property added to myQ shows up only if a line is added
		/// here and in SaveInfo.
		/// </summary>
		public void LoadInfo(string Name, string LocationID)
		{
			myQ.Load(Name, LocationID);
			// The read-only header shows the name argument itself, not a value read back from myQ.
			txtDepartment.Text = Name;

			txtShopParts.Text = myQ.ShopParts;
			txtShop.Text = myQ.Labor_Shop;
			txtOSR.Text = myQ.Labor_Outside;
			txtOutsideParts.Text = myQ.Parts_Outside;
			txtShipIn.Text = myQ.ShipIn;
			txtShipOut.Text = myQ.ShipOut;
			txtEPA.Text = myQ.EPA_Charge;
			txtFuel.Text = myQ.Fuel;
			txtMiscCharges.Text = myQ.MiscCharges;
			txtOil.Text = myQ.OilAnalysis;
			txtPilot.Text = myQ.PilotServices;
			txtShopSupplies.Text = myQ.ShopSupplies;
			txtTireCharge.Text = myQ.Tire;
			txtTax.Text = myQ.TaxAccount;
			txtNonTax.Text = myQ.NonTaxAccount;
			txtPartsDB.Text = myQ.QB_Parts_DB;
			txtPartsCR.Text = myQ.QB_Parts_CR;
			txtLaborDB.Text = myQ.QB_LaborCost_COGS_DB;
			txtLaborCR.Text = myQ.QB_LaborCost_COGS_CR;

			txtOSRLaborDB.Text = myQ.QB_OSR_Labor_COGS_DB;
			txtOSRLaborCR.Text = myQ.QB_OSR_Labor_COGS_CR;
			txtOSRPartsDB.Text = myQ.QB_OSR_Parts_COGS_DB;
			txtOSRPartsCR.Text = myQ.QB_OSR_Parts_COGS_CR;

			// The three options map straight to check boxes; the two vendor-credit account fields
			// are filled whether or not the warranty box is checked.
			chkEBisNumbers.Checked = myQ.QB_UseEBisNumbers;
			chkQBDepart.Checked = myQ.QB_DepartmentBreakdown;
			chkWarrCredit.Checked = myQ.QB_WarrantyIsCredit;
			txtVendCredit_Sub.Text = myQ.QB_WarrantyIsCredit_Subtotal;
			txtVendCredit_Tax.Text = myQ.QB_WarrantyIsCredit_Tax;
		}

		/// <summary>
		/// Mirrors LoadInfo field for field, writing every control into the same myQ object
		/// LoadInfo filled, so blank boxes are saved as empty strings rather than skipped.
		/// </summary>
		public void SaveInfo()
		{
			myQ.ShopParts = txtShopParts.Text;
			myQ.Labor_Shop = txtShop.Text;
			myQ.Labor_Outside = txtOSR.Text;
			myQ.Parts_Outside = txtOutsideParts.Text;
			myQ.ShipIn = txtShipIn.Text;
			myQ.ShipOut = txtShipOut.Text;
			myQ.EPA_Charge = txtEPA.Text;
			myQ.Fuel = txtFuel.Text;
			myQ.MiscCharges = txtMiscCharges.Text;
			myQ.OilAnalysis = txtOil.Text;
			myQ.PilotServices = txtPilot.Text;
			myQ.ShopSupplies = txtShopSupplies.Text;
			myQ.Tire = txtTireCharge.Text;
			myQ.TaxAccount = txtTax.Text;
			myQ.NonTaxAccount = txtNonTax.Text;
			myQ.QB_Parts_DB = txtPartsDB.Text;
			myQ.QB_Parts_CR = txtPartsCR.Text;
			myQ.QB_LaborCost_COGS_DB = txtLaborDB.Text;
			myQ.QB_LaborCost_COGS_CR = txtLaborCR.Text;

			myQ.QB_OSR_Parts_COGS_DB = txtOSRPartsDB.Text;
			myQ.QB_OSR_Parts_COGS_CR = txtOSRPartsCR.Text;
			myQ.QB_OSR_Labor_COGS_DB = txtOSRLaborDB.Text;
			myQ.QB_OSR_Labor_COGS_CR = txtOSRLaborCR.Text;

			myQ.QB_UseEBisNumbers = chkEBisNumbers.Checked;
			myQ.QB_DepartmentBreakdown = chkQBDepart.Checked;
			myQ.QB_WarrantyIsCredit = chkWarrCredit.Checked;
			myQ.QB_WarrantyIsCredit_Subtotal = txtVendCredit_Sub.Text;
			myQ.QB_WarrantyIsCredit_Tax = txtVendCredit_Tax.Text;


			// Runs only after every property has been assigned, so the stored record reflects the
			// whole form at once.
			myQ.Save();
		}

		/// <summary>
		/// The Save button saves and then closes. If Save throws, Close is not reached and the form
		/// stays open.
		/// </summary>
		private void cmdClose_Click(object sender, System.EventArgs e)
		{
			SaveInfo();
			this.Close();
		}

		/// <summary>
		/// Cancel closes without touching myQ, so edits made since LoadInfo, including applied
		/// defaults, are dropped.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Resets the controls to stock account names after confirmation. It does not save; the
		/// user must still press Save.
		/// </summary>
		private void lblDefaults_Click(object sender, System.EventArgs e)
		{
			// Button2 makes No the default, so pressing Enter at the prompt leaves the fields as
			// they are.
			if (MessageBox.Show (this,
				"This will set the defaults, which may be the proper linked name for your accounting software.  Continue?",
				"Set Defaults?",
				MessageBoxButtons.YesNo,
				MessageBoxIcon.Question,
				MessageBoxDefaultButton.Button2) == DialogResult.Yes)
			{
				txtShopParts.Text = "Shop Parts";
				txtShop.Text = "Shop Labor";
				txtOSR.Text = "OSR Labor";
				txtOutsideParts.Text = "OSR Parts";
				txtShipIn.Text = "Shipping In";
				txtShipOut.Text = "Shipping Out";
				txtEPA.Text = "EPA Charge";
				txtFuel.Text = "Fuel";
				txtMiscCharges.Text = "Misc. Charges";
				txtOil.Text = "Oil Analysis";
				txtPilot.Text = "Pilot Services";
				txtShopSupplies.Text = "Shop Supplies";
				txtTireCharge.Text = "Tire Charges";
				txtTax.Text = "Tax Account";
				txtNonTax.Text = "Non Tax Account";
				// The debit and credit account fields get no stock name and are cleared instead,
				// so saving after defaults stores them empty.
				txtPartsCR.Text = "";
				txtPartsDB.Text = "";
				txtLaborCR.Text = "";
				txtLaborDB.Text = "";
				txtOSRLaborCR.Text = "";
				txtOSRLaborDB.Text = "";
				txtOSRPartsCR.Text = "";
				txtOSRPartsDB.Text = "";
				
				// All three options are turned off, but the two vendor-credit account text fields
				// keep whatever they held.
				chkEBisNumbers.Checked = false;
				chkQBDepart.Checked = false;
				chkWarrCredit.Checked = false;
			}
		}

		private void WO_Types_Load(object sender, System.EventArgs e)
		{
		
		}

		private void lblClassOverride_Click(object sender, System.EventArgs e)
		{
			MessageBox.Show ("If using the class system, and each W/O invoice is submitted to a particular class such as its own tail number, this should be specified." + "\r\n\r\n" +
				"Sample Usage:" + "\r\n" +
				"AIRCRAFT: [*NNUMBER]");
		}
	}
}
