/*
 * Edits one extra-tax record and reports each user edit to the host through public events.
 * LoadInfo and SetTaxName fill the controls while bLoadingInfo is true, so the change handlers
 * stay silent during loading. After that, each user edit raises exactly one event carrying that
 * control's current value. LockItem stores a lock flag that LockInfo turns into the Enabled state
 * of the editable areas, and LoadInfo applies it again after every load. SetCurrency sets the
 * culture of the three numeric editors.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

namespace BriroVia.MultiUse
{
	/// <summary>
	/// Lets the user set up an extra tax.
	/// </summary>
	public class ExtraTaxes : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.GroupBox groupBox1;
		public System.Windows.Forms.Label lblTaxName;
		private System.Windows.Forms.TextBox txtTaxName;
		private System.Windows.Forms.CheckBox chkTax_Tire;
		private System.Windows.Forms.CheckBox chkTax_Fuel;
		private System.Windows.Forms.CheckBox chkTax_Misc;
		private System.Windows.Forms.CheckBox chkTax_Shop;
		private System.Windows.Forms.CheckBox chkTax_Pilot;
		private System.Windows.Forms.CheckBox chkTax_Oil;
		private System.Windows.Forms.CheckBox chkTax_EPA;
		private System.Windows.Forms.CheckBox chkTax_ShipIn;
		private System.Windows.Forms.CheckBox chkTax_ShipOut;
		private System.Windows.Forms.CheckBox chkTax_Parts;
		private System.Windows.Forms.CheckBox chkTax_Labor;
		private C1.Win.C1Input.C1NumericEdit c1Num_Percent;
		public System.Windows.Forms.Label label1;
		private C1.Win.C1Input.C1NumericEdit c1Num_Min;
		public System.Windows.Forms.Label label2;
		public System.Windows.Forms.Label label3;
		private C1.Win.C1Input.C1NumericEdit c1Num_Max;	
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components;
		// EVENTS
		private bool bLoadingInfo;
		/// <summary>
		/// Each event is raised only by its matching handler in the Changed Events region, never
		/// while bLoadingInfo is true, and carries the control's value after the change.
		/// </summary>
		public event ChangedCheckBox Changed_Labor;
		public event ChangedCheckBox Changed_Labor_OSR;
		public event ChangedCheckBox Changed_Parts;
		public event ChangedCheckBox Changed_Parts_OSR;
		public event ChangedCheckBox Changed_ShipOut;
		public event ChangedCheckBox Changed_ShipIn;
		public event ChangedCheckBox Changed_EPA;
		public event ChangedCheckBox Changed_OilAnalysis;
		public event ChangedCheckBox Changed_PilotServices;
		public event ChangedCheckBox Changed_ShopSupplies;
		public event ChangedCheckBox Changed_MiscCharges;
		public event ChangedCheckBox Changed_Fuel;
		public event ChangedCheckBox Changed_TireDisposal;
		public event ChangedText Changed_TaxName;
		public event ChangedNumber Changed_TaxPercentage;
		public event ChangedNumber Changed_MinAmount;
		public event ChangedNumber Changed_MaxAmount;
		public event ChangedCheckBox Changed_AlwaysCharge;
		private System.Windows.Forms.CheckBox chkTax_LaborOSR;
		private System.Windows.Forms.CheckBox chkTax_PartsOSR;
		private System.Windows.Forms.CheckBox chkAlwaysCharge;
		private System.Windows.Forms.Panel groupBox2;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.Panel groupBox3;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.Label label5;
		/// <summary>
		/// Written only by LockItem and read by LockInfo; because LoadInfo calls LockInfo, a locked
		/// panel stays locked after a new record is loaded.
		/// </summary>
		private bool bLock;

		public ExtraTaxes()
		{
			InitializeComponent();
			// With FireOnAnyChange, ValueChanged fires on each edit rather than only when the
			// value is committed, so the host can receive several percentage or amount events
			// while one number is being typed.
			this.c1Num_Percent.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			this.c1Num_Min.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			this.c1Num_Max.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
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

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkAlwaysCharge = new System.Windows.Forms.CheckBox();
            this.txtTaxName = new System.Windows.Forms.TextBox();
            this.lblTaxName = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.Panel();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.chkTax_ShipIn = new System.Windows.Forms.CheckBox();
            this.chkTax_EPA = new System.Windows.Forms.CheckBox();
            this.chkTax_Oil = new System.Windows.Forms.CheckBox();
            this.chkTax_Pilot = new System.Windows.Forms.CheckBox();
            this.chkTax_Shop = new System.Windows.Forms.CheckBox();
            this.chkTax_Misc = new System.Windows.Forms.CheckBox();
            this.chkTax_Fuel = new System.Windows.Forms.CheckBox();
            this.chkTax_LaborOSR = new System.Windows.Forms.CheckBox();
            this.chkTax_PartsOSR = new System.Windows.Forms.CheckBox();
            this.chkTax_Tire = new System.Windows.Forms.CheckBox();
            this.chkTax_Labor = new System.Windows.Forms.CheckBox();
            this.chkTax_Parts = new System.Windows.Forms.CheckBox();
            this.chkTax_ShipOut = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.c1Num_Max = new C1.Win.C1Input.C1NumericEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.c1Num_Min = new C1.Win.C1Input.C1NumericEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.c1Num_Percent = new C1.Win.C1Input.C1NumericEdit();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1Num_Max)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Num_Min)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Num_Percent)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkAlwaysCharge);
            this.groupBox1.Controls.Add(this.txtTaxName);
            this.groupBox1.Controls.Add(this.lblTaxName);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(296, 356);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Extra Tax Setup";
            // 
            // chkAlwaysCharge
            // 
            this.chkAlwaysCharge.BackColor = System.Drawing.SystemColors.Control;
            this.chkAlwaysCharge.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkAlwaysCharge.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAlwaysCharge.Location = new System.Drawing.Point(184, 208);
            this.chkAlwaysCharge.Name = "chkAlwaysCharge";
            this.chkAlwaysCharge.Size = new System.Drawing.Size(108, 40);
            this.chkAlwaysCharge.TabIndex = 3;
            this.chkAlwaysCharge.Text = "Always charge, even if customer is not taxable";
            this.chkAlwaysCharge.CheckedChanged += new System.EventHandler(this.chkAlwaysCharge_CheckedChanged);
            // 
            // txtTaxName
            // 
            this.txtTaxName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTaxName.Location = new System.Drawing.Point(8, 36);
            this.txtTaxName.MaxLength = 49;
            this.txtTaxName.Name = "txtTaxName";
            this.txtTaxName.Size = new System.Drawing.Size(280, 21);
            this.txtTaxName.TabIndex = 0;
            this.txtTaxName.Text = "";
            this.txtTaxName.TextChanged += new System.EventHandler(this.txtTaxName_TextChanged);
            // 
            // lblTaxName
            // 
            this.lblTaxName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTaxName.ForeColor = System.Drawing.Color.Black;
            this.lblTaxName.Location = new System.Drawing.Point(8, 20);
            this.lblTaxName.Name = "lblTaxName";
            this.lblTaxName.Size = new System.Drawing.Size(196, 16);
            this.lblTaxName.TabIndex = 0;
            this.lblTaxName.Text = "Extra Tax Name";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.groupBox4);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.chkTax_ShipIn);
            this.groupBox2.Controls.Add(this.chkTax_EPA);
            this.groupBox2.Controls.Add(this.chkTax_Oil);
            this.groupBox2.Controls.Add(this.chkTax_Pilot);
            this.groupBox2.Controls.Add(this.chkTax_Shop);
            this.groupBox2.Controls.Add(this.chkTax_Misc);
            this.groupBox2.Controls.Add(this.chkTax_Fuel);
            this.groupBox2.Controls.Add(this.chkTax_LaborOSR);
            this.groupBox2.Controls.Add(this.chkTax_PartsOSR);
            this.groupBox2.Controls.Add(this.chkTax_Tire);
            this.groupBox2.Controls.Add(this.chkTax_Labor);
            this.groupBox2.Controls.Add(this.chkTax_Parts);
            this.groupBox2.Controls.Add(this.chkTax_ShipOut);
            this.groupBox2.Location = new System.Drawing.Point(8, 64);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(272, 140);
            this.groupBox2.TabIndex = 1;
            // 
            // groupBox4
            // 
            this.groupBox4.Location = new System.Drawing.Point(104, 8);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(160, 4);
            this.groupBox4.TabIndex = 14;
            this.groupBox4.TabStop = false;
            // 
            // label4
            // 
            this.label4.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(4, 4);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 16);
            this.label4.TabIndex = 0;
            this.label4.Text = "Total tax is from";
            // 
            // chkTax_ShipIn
            // 
            this.chkTax_ShipIn.BackColor = System.Drawing.SystemColors.Control;
            this.chkTax_ShipIn.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkTax_ShipIn.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTax_ShipIn.Location = new System.Drawing.Point(84, 48);
            this.chkTax_ShipIn.Name = "chkTax_ShipIn";
            this.chkTax_ShipIn.Size = new System.Drawing.Size(68, 16);
            this.chkTax_ShipIn.TabIndex = 6;
            this.chkTax_ShipIn.Text = "Ship In";
            this.chkTax_ShipIn.CheckedChanged += new System.EventHandler(this.chkTax_ShipIn_CheckedChanged);
            // 
            // chkTax_EPA
            // 
            this.chkTax_EPA.BackColor = System.Drawing.SystemColors.Control;
            this.chkTax_EPA.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkTax_EPA.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTax_EPA.Location = new System.Drawing.Point(84, 72);
            this.chkTax_EPA.Name = "chkTax_EPA";
            this.chkTax_EPA.Size = new System.Drawing.Size(92, 16);
            this.chkTax_EPA.TabIndex = 7;
            this.chkTax_EPA.Text = "EPA Charges";
            this.chkTax_EPA.CheckedChanged += new System.EventHandler(this.chkTax_EPA_CheckedChanged);
            // 
            // chkTax_Oil
            // 
            this.chkTax_Oil.BackColor = System.Drawing.SystemColors.Control;
            this.chkTax_Oil.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkTax_Oil.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTax_Oil.Location = new System.Drawing.Point(84, 96);
            this.chkTax_Oil.Name = "chkTax_Oil";
            this.chkTax_Oil.Size = new System.Drawing.Size(84, 16);
            this.chkTax_Oil.TabIndex = 8;
            this.chkTax_Oil.Text = "Oil Analysis";
            this.chkTax_Oil.CheckedChanged += new System.EventHandler(this.chkTax_Oil_CheckedChanged);
            // 
            // chkTax_Pilot
            // 
            this.chkTax_Pilot.BackColor = System.Drawing.SystemColors.Control;
            this.chkTax_Pilot.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkTax_Pilot.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTax_Pilot.Location = new System.Drawing.Point(176, 24);
            this.chkTax_Pilot.Name = "chkTax_Pilot";
            this.chkTax_Pilot.Size = new System.Drawing.Size(92, 16);
            this.chkTax_Pilot.TabIndex = 9;
            this.chkTax_Pilot.Text = "Pilot Services";
            this.chkTax_Pilot.CheckedChanged += new System.EventHandler(this.chkTax_Pilot_CheckedChanged);
            // 
            // chkTax_Shop
            // 
            this.chkTax_Shop.BackColor = System.Drawing.SystemColors.Control;
            this.chkTax_Shop.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkTax_Shop.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTax_Shop.Location = new System.Drawing.Point(176, 48);
            this.chkTax_Shop.Name = "chkTax_Shop";
            this.chkTax_Shop.Size = new System.Drawing.Size(92, 16);
            this.chkTax_Shop.TabIndex = 10;
            this.chkTax_Shop.Text = "Shop Supplies";
            this.chkTax_Shop.CheckedChanged += new System.EventHandler(this.chkTax_Shop_CheckedChanged);
            // 
            // chkTax_Misc
            // 
            this.chkTax_Misc.BackColor = System.Drawing.SystemColors.Control;
            this.chkTax_Misc.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkTax_Misc.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTax_Misc.Location = new System.Drawing.Point(176, 72);
            this.chkTax_Misc.Name = "chkTax_Misc";
            this.chkTax_Misc.Size = new System.Drawing.Size(96, 16);
            this.chkTax_Misc.TabIndex = 11;
            this.chkTax_Misc.Text = "Misc. Charges";
            this.chkTax_Misc.CheckedChanged += new System.EventHandler(this.chkTax_Misc_CheckedChanged);
            // 
            // chkTax_Fuel
            // 
            this.chkTax_Fuel.BackColor = System.Drawing.SystemColors.Control;
            this.chkTax_Fuel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkTax_Fuel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTax_Fuel.Location = new System.Drawing.Point(176, 96);
            this.chkTax_Fuel.Name = "chkTax_Fuel";
            this.chkTax_Fuel.Size = new System.Drawing.Size(88, 16);
            this.chkTax_Fuel.TabIndex = 12;
            this.chkTax_Fuel.Text = "Fuel";
            this.chkTax_Fuel.CheckedChanged += new System.EventHandler(this.chkTax_Fuel_CheckedChanged);
            // 
            // chkTax_LaborOSR
            // 
            this.chkTax_LaborOSR.BackColor = System.Drawing.SystemColors.Control;
            this.chkTax_LaborOSR.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkTax_LaborOSR.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTax_LaborOSR.Location = new System.Drawing.Point(4, 72);
            this.chkTax_LaborOSR.Name = "chkTax_LaborOSR";
            this.chkTax_LaborOSR.Size = new System.Drawing.Size(80, 16);
            this.chkTax_LaborOSR.TabIndex = 3;
            this.chkTax_LaborOSR.Text = "Labor OSR";
            this.chkTax_LaborOSR.CheckedChanged += new System.EventHandler(this.chkTax_LaborOSR_CheckedChanged);
            // 
            // chkTax_PartsOSR
            // 
            this.chkTax_PartsOSR.BackColor = System.Drawing.SystemColors.Control;
            this.chkTax_PartsOSR.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkTax_PartsOSR.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTax_PartsOSR.Location = new System.Drawing.Point(4, 96);
            this.chkTax_PartsOSR.Name = "chkTax_PartsOSR";
            this.chkTax_PartsOSR.Size = new System.Drawing.Size(80, 16);
            this.chkTax_PartsOSR.TabIndex = 4;
            this.chkTax_PartsOSR.Text = "Parts OSR";
            this.chkTax_PartsOSR.CheckedChanged += new System.EventHandler(this.chkTax_PartsOSR_CheckedChanged);
            // 
            // chkTax_Tire
            // 
            this.chkTax_Tire.BackColor = System.Drawing.SystemColors.Control;
            this.chkTax_Tire.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkTax_Tire.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTax_Tire.Location = new System.Drawing.Point(176, 120);
            this.chkTax_Tire.Name = "chkTax_Tire";
            this.chkTax_Tire.Size = new System.Drawing.Size(92, 16);
            this.chkTax_Tire.TabIndex = 13;
            this.chkTax_Tire.Text = "Tire Disposal";
            this.chkTax_Tire.CheckedChanged += new System.EventHandler(this.chkTax_Tire_CheckedChanged);
            // 
            // chkTax_Labor
            // 
            this.chkTax_Labor.BackColor = System.Drawing.SystemColors.Control;
            this.chkTax_Labor.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkTax_Labor.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTax_Labor.Location = new System.Drawing.Point(4, 24);
            this.chkTax_Labor.Name = "chkTax_Labor";
            this.chkTax_Labor.Size = new System.Drawing.Size(68, 16);
            this.chkTax_Labor.TabIndex = 0;
            this.chkTax_Labor.Text = "Labor";
            this.chkTax_Labor.CheckedChanged += new System.EventHandler(this.chkTax_Labor_CheckedChanged);
            // 
            // chkTax_Parts
            // 
            this.chkTax_Parts.BackColor = System.Drawing.SystemColors.Control;
            this.chkTax_Parts.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkTax_Parts.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTax_Parts.Location = new System.Drawing.Point(4, 48);
            this.chkTax_Parts.Name = "chkTax_Parts";
            this.chkTax_Parts.Size = new System.Drawing.Size(68, 16);
            this.chkTax_Parts.TabIndex = 1;
            this.chkTax_Parts.Text = "Parts";
            this.chkTax_Parts.CheckedChanged += new System.EventHandler(this.chkTax_Parts_CheckedChanged);
            // 
            // chkTax_ShipOut
            // 
            this.chkTax_ShipOut.BackColor = System.Drawing.SystemColors.Control;
            this.chkTax_ShipOut.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkTax_ShipOut.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTax_ShipOut.Location = new System.Drawing.Point(84, 24);
            this.chkTax_ShipOut.Name = "chkTax_ShipOut";
            this.chkTax_ShipOut.Size = new System.Drawing.Size(68, 16);
            this.chkTax_ShipOut.TabIndex = 5;
            this.chkTax_ShipOut.Text = "Ship Out";
            this.chkTax_ShipOut.CheckedChanged += new System.EventHandler(this.chkTax_ShipOut_CheckedChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.c1Num_Max);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.c1Num_Min);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.c1Num_Percent);
            this.groupBox3.Location = new System.Drawing.Point(8, 200);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(148, 148);
            this.groupBox3.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(4, 104);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(148, 16);
            this.label3.TabIndex = 34;
            this.label3.Text = "Maximum Amount to Charge";
            // 
            // c1Num_Max
            // 
            this.c1Num_Max.FormatType = C1.Win.C1Input.FormatTypeEnum.Currency;
            this.c1Num_Max.Location = new System.Drawing.Point(4, 120);
            this.c1Num_Max.MaxLength = 20;
            this.c1Num_Max.Name = "c1Num_Max";
            this.c1Num_Max.Size = new System.Drawing.Size(140, 21);
            this.c1Num_Max.TabIndex = 2;
            this.c1Num_Max.Tag = null;
            this.c1Num_Max.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.c1Num_Max.ValueChanged += new System.EventHandler(this.c1Num_Max_ValueChanged);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(4, 60);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(148, 16);
            this.label2.TabIndex = 32;
            this.label2.Text = "Minimum Amount to Charge";
            // 
            // c1Num_Min
            // 
            this.c1Num_Min.FormatType = C1.Win.C1Input.FormatTypeEnum.Currency;
            this.c1Num_Min.Location = new System.Drawing.Point(4, 76);
            this.c1Num_Min.MaxLength = 20;
            this.c1Num_Min.Name = "c1Num_Min";
            this.c1Num_Min.Size = new System.Drawing.Size(140, 21);
            this.c1Num_Min.TabIndex = 1;
            this.c1Num_Min.Tag = null;
            this.c1Num_Min.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.c1Num_Min.ValueChanged += new System.EventHandler(this.c1Num_Min_ValueChanged);
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(4, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(112, 16);
            this.label1.TabIndex = 1;
            this.label1.Text = "Tax Percentage";
            // 
            // c1Num_Percent
            // 
            this.c1Num_Percent.CustomFormat = "##.####%";
            this.c1Num_Percent.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.c1Num_Percent.Location = new System.Drawing.Point(4, 32);
            this.c1Num_Percent.MaxLength = 20;
            this.c1Num_Percent.Name = "c1Num_Percent";
            this.c1Num_Percent.Size = new System.Drawing.Size(140, 21);
            this.c1Num_Percent.TabIndex = 0;
            this.c1Num_Percent.Tag = null;
            this.c1Num_Percent.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.c1Num_Percent.ValueChanged += new System.EventHandler(this.c1Num_Percent_ValueChanged);
            // 
            // groupBox5
            // 
            this.groupBox5.Location = new System.Drawing.Point(0, 0);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabIndex = 0;
            this.groupBox5.TabStop = false;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(0, 0);
            this.label5.Name = "label5";
            this.label5.TabIndex = 0;
            // 
            // ExtraTaxes
            // 
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ExtraTaxes";
            this.Size = new System.Drawing.Size(300, 364);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1Num_Max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Num_Min)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Num_Percent)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Selects down the nesting (this control, then groupBox1, then the text box) so focus ends
		/// in the name box, then selects all its text so typing replaces the name.
		/// </summary>
		public void SelectNameField()
		{
			Select();
			groupBox1.Select();
			txtTaxName.Select();
			txtTaxName.SelectAll();
		}
		public void LockItem(bool Lock)
		{
			bLock = Lock;
			LockInfo();
		}
		
		/// <summary>
		/// bFlag is the inverse of bLock: LockItem(true) gives bFlag false, which disables the name
		/// box, both panels with all their children, and the always-charge box; the name label is
		/// left as it is.
		/// </summary>
		private void LockInfo()
		{
			bool bFlag;
			
			bFlag = true;
			if(bLock == true) { bFlag = false; }

			txtTaxName.Enabled = bFlag;
			groupBox2.Enabled = bFlag;
			groupBox3.Enabled = bFlag;
			chkAlwaysCharge.Enabled = bFlag;
			
		}

		# region Load and Send Information
		/// <summary>
		/// Setting Text, Value and Checked here fires the same change events as user edits, so
		/// bLoadingInfo must be true for the whole block or the host would get one event per field
		/// for data it supplied itself.
		/// </summary>
		public void LoadInfo(EBisLib.Records.ExtraTaxInfo i)
		{
			bLoadingInfo = true;
			// TextBox.MaxLength of 49 limits typing only, so a longer stored name is shown in
			// full.
			txtTaxName.Text = i.NameOfTax;

			c1Num_Max.Value = i.MaxAmount;
			c1Num_Min.Value = i.MinAmount;
			c1Num_Percent.Value = i.Percentage;

			chkTax_EPA.Checked =	i.EPACharges;
			chkTax_Fuel.Checked =	i.Fuel;
			chkTax_Labor.Checked = i.Labor;
			chkTax_LaborOSR.Checked = i.Labor_OSR;
			chkTax_Misc.Checked =	i.MiscCharges;
			chkTax_Oil.Checked =	i.OilAnalysis;
			chkTax_Parts.Checked = i.Parts;
			chkTax_PartsOSR.Checked = i.Parts_OSR;
			chkTax_Pilot.Checked =	i.PilotServices;
			chkTax_ShipIn.Checked = i.ShipIn;
			chkTax_ShipOut.Checked = i.ShipOut;
			chkTax_Shop.Checked =	i.ShopSupplies;
			chkTax_Tire.Checked =	i.TireDisposal;
			chkAlwaysCharge.Checked = i.AlwaysTax;

			bLoadingInfo = false;
			// Reapplies the current lock after the fields are filled.
			LockInfo();
		}

		/// <summary>
		/// Changes the shown name without raising Changed_TaxName, using the same loading flag as
		/// LoadInfo.
		/// </summary>
		public void SetTaxName(string Value)
		{
			bLoadingInfo = true;
			txtTaxName.Text = Value;
			bLoadingInfo = false;
		}
		#endregion

		/// <summary>
		/// CurrencyLCID is a Windows locale ID; it sets the culture of all three editors, so the
		/// currency symbol and separators used to display and parse the amounts follow that locale.
		/// </summary>
		public void SetCurrency(int CurrencyLCID)
		{
			c1Num_Max.Culture = CurrencyLCID;
			c1Num_Min.Culture = CurrencyLCID;
			c1Num_Percent.Culture = CurrencyLCID;
		}

		# region Changed Events
		/// <summary>
		/// Every handler in this region follows one pattern: do nothing while loading, otherwise
		/// raise its event and discard any exception. This includes the NullReferenceException
		/// thrown when the event has no subscriber and any exception from the host's own handler.
		/// </summary>
		private void txtTaxName_TextChanged(object sender, System.EventArgs e)
		{
			if(bLoadingInfo == false)
			{
				try { Changed_TaxName(txtTaxName.Text); }
				catch(Exception) { }
			}
		}
		private void chkTax_Labor_CheckedChanged(object sender, System.EventArgs e)
		{
			if(bLoadingInfo == false)
			{
				try { Changed_Labor(chkTax_Labor.Checked); }
				catch(Exception) { }
			}
		}
		private void chkTax_Parts_CheckedChanged(object sender, System.EventArgs e)
		{
			if(bLoadingInfo == false)
			{
				try { Changed_Parts(chkTax_Parts.Checked); }
				catch(Exception) { }
			}
		}
		/// <summary>
		/// Reports the always-charge box the same way as the charge-type boxes, through its own
		/// event.
		/// </summary>
		private void chkAlwaysCharge_CheckedChanged(object sender, System.EventArgs e)
		{
			if(bLoadingInfo == false)
			{
				try { Changed_AlwaysCharge(chkAlwaysCharge.Checked); }
				catch(Exception) { }
			}
		}
		private void chkTax_PartsOSR_CheckedChanged(object sender, System.EventArgs e)
		{
			if(bLoadingInfo == false)
			{
				try { Changed_Parts_OSR(chkTax_PartsOSR.Checked); }
				catch(Exception) { }
			}
		}
		private void chkTax_LaborOSR_CheckedChanged(object sender, System.EventArgs e)
		{
			if(bLoadingInfo == false)
			{
				try { Changed_Labor_OSR(chkTax_LaborOSR.Checked); }
				catch(Exception) { }
			}
		}
		private void chkTax_ShipOut_CheckedChanged(object sender, System.EventArgs e)
		{
			if(bLoadingInfo == false)
			{
				try { Changed_ShipOut(chkTax_ShipOut.Checked); }
				catch(Exception) { }
			}
		}
		private void chkTax_ShipIn_CheckedChanged(object sender, System.EventArgs e)
		{
			if(bLoadingInfo == false)
			{
				try { Changed_ShipIn(chkTax_ShipIn.Checked); }
				catch(Exception) { }
			}
		}
		private void chkTax_EPA_CheckedChanged(object sender, System.EventArgs e)
		{
			if(bLoadingInfo == false)
			{
				try { Changed_EPA(chkTax_EPA.Checked); }
				catch(Exception) { }
			}
		}
		private void chkTax_Oil_CheckedChanged(object sender, System.EventArgs e)
		{
			if(bLoadingInfo == false)
			{
				try { Changed_OilAnalysis(chkTax_Oil.Checked); }
				catch(Exception) { }
			}
		}
		private void chkTax_Pilot_CheckedChanged(object sender, System.EventArgs e)
		{
			if(bLoadingInfo == false)
			{
				try { Changed_PilotServices(chkTax_Pilot.Checked); }
				catch(Exception) { }
			}
		}
		private void chkTax_Shop_CheckedChanged(object sender, System.EventArgs e)
		{
			if(bLoadingInfo == false)
			{
				try { Changed_ShopSupplies(chkTax_Shop.Checked); }
				catch(Exception) { }
			}
		}
		private void chkTax_Misc_CheckedChanged(object sender, System.EventArgs e)
		{
			if(bLoadingInfo == false)
			{
				try { Changed_MiscCharges(chkTax_Misc.Checked); }
				catch(Exception) { }
			}
		}
		private void chkTax_Fuel_CheckedChanged(object sender, System.EventArgs e)
		{
			if(bLoadingInfo == false)
			{
				try { Changed_Fuel(chkTax_Fuel.Checked); }
				catch(Exception) { }
			}
		}
		private void chkTax_Tire_CheckedChanged(object sender, System.EventArgs e)
		{
			if(bLoadingInfo == false)
			{
				try { Changed_TireDisposal(chkTax_Tire.Checked); }
				catch(Exception) { }
			}
		}
		/// <summary>
		/// Under .NET custom format rules the % sign multiplies by 100 for display, so a stored
		/// 0.0725 shows as 7.25% and is passed on as 0.0725. If Value cannot be converted to
		/// double, for example when it holds DBNull, the exception is caught and no event is
		/// raised.
		/// </summary>
		private void c1Num_Percent_ValueChanged(object sender, System.EventArgs e)
		{
			if(bLoadingInfo == false)
			{
				try { Changed_TaxPercentage(Convert.ToDouble(this.c1Num_Percent.Value)); }
				catch(Exception) { }
			}
		}
		private void c1Num_Min_ValueChanged(object sender, System.EventArgs e)
		{
			if(bLoadingInfo == false)
			{
				try { Changed_MinAmount(Convert.ToDouble(this.c1Num_Min.Value)); }
				catch(Exception) { }
			}
		}
		/// <summary>
		/// Minimum and maximum are reported separately, each as soon as it changes, and are never
		/// compared with each other here.
		/// </summary>
		private void c1Num_Max_ValueChanged(object sender, System.EventArgs e)
		{
			if(bLoadingInfo == false)
			{
				try { Changed_MaxAmount(Convert.ToDouble(this.c1Num_Max.Value)); }
				catch(Exception) { }
			}
		}
		
		#endregion

	}

}
