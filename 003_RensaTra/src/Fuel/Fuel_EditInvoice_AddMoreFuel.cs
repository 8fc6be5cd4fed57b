/*
 * Lets a user add fuel to an existing invoice line, either from begin and end pump meter readings
 * or from a typed quantity. The constructor stores the settings, the invoice overview and the line
 * item. It then shows the panel for the selected method and loads the item's info, which prefills
 * the begin meters and shows the stock on the truck. Every meter edit recomputes that meter's
 * gallons and the combined total. Each panel's Add button checks that the amount is positive and
 * within current stock, then asks for confirmation. After that it calls Add_FuelItem, raises
 * AddedMoreFuel only on "Success", and closes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace RensaTra.Fuel
{
	/// <summary>
	/// Summary description for Fuel_EditInvoice_AddMoreFuel.
	/// </summary>
	public class Fuel_EditInvoice_AddMoreFuel : System.Windows.Forms.Form
	{

        #region Variables
		private System.Windows.Forms.Label lblTotalGall;
		/// <summary>
		/// Read-only sum of c1Gall1 and c1Gall2, rewritten by FigureOutAmountOfGallonsEntered after
		/// every meter change.
		/// </summary>
		private C1.Win.C1Input.C1NumericEdit c1FuelToAdd;
		private System.Windows.Forms.Label label15;
		private C1.Win.C1Input.C1NumericEdit c1FuelQty;
		private System.Windows.Forms.Label lblGall2;
		private C1.Win.C1Input.C1NumericEdit c1Gall2;
		private C1.Win.C1Input.C1NumericEdit c1EndMeter2;
		private System.Windows.Forms.Label lblEnd2;
		private System.Windows.Forms.Label lblBegin2;
		private C1.Win.C1Input.C1NumericEdit c1BeginMeter2;
		private System.Windows.Forms.Label label18;
		/// <summary>
		/// Read-only gallons for meter 1, end minus begin, or cleared to DBNull when that
		/// difference is not positive; c1Gall2 works the same way for meter 2.
		/// </summary>
		private C1.Win.C1Input.C1NumericEdit c1Gall1;
		private System.Windows.Forms.Label label19;
		private C1.Win.C1Input.C1NumericEdit c1EndMeter1;
		private System.Windows.Forms.Label label22;
		private C1.Win.C1Input.C1NumericEdit c1BeginMeter1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Panel panelMeters;
		private System.Windows.Forms.Button cmdCancel;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Button cmdAdd;
		private System.Windows.Forms.Panel panelQty;
		private C1.Win.C1Input.C1NumericEdit c1Qty;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		/// <summary>
		/// button1 and button2 are the Add and Cancel buttons of the meter panel, while cmdAdd and
		/// cmdCancel belong to the quantity panel.
		/// </summary>
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button button2;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Holds "Use Meter" or "Specify Amount"; LoadCorrectLayout compares Text to the exact
		/// string "Use Meter", and any other text shows the quantity panel.
		/// </summary>
		private System.Windows.Forms.ComboBox cmbMethod;

        private Settings mySettings;
        /// <summary>
        /// Loaded once in the constructor; it supplies the last meter readings, the two-meter flag,
        /// the displayed stock and the ItemID used for meter validation.
        /// </summary>
        private EBisLib.Records.Fuel.FuelItem_Info inf;
        private EBisLib.Records.Fuel.Invoice.Overview myOv;
        /// <summary>
        /// ItemName and ID_Item identify the stock to check, and PrimaryKey is passed as the last
        /// argument of every Add_FuelItem call.
        /// </summary>
        private EBisLib.Records.Fuel.Invoice.Item myItem;

        private long userID;

        /// <summary>
        /// Raised only after Add_FuelItem reports "Success" and just before closing, never on
        /// cancel or on a failed add.
        /// </summary>
        public event GeneralDelegate AddedMoreFuel;
        #endregion

        #region Constructor
		/// <summary>
		/// Constructor.
		/// </summary>
        /// <param name="settings">Settings</param>
        /// <param name="UserID">User's ID</param>
        /// <param name="ov">Invoice's Overview</param>
        /// <param name="itm">Invoice's Transaction Item</param>
        public Fuel_EditInvoice_AddMoreFuel(Settings settings, long UserID, EBisLib.Records.Fuel.Invoice.Overview ov, EBisLib.Records.Fuel.Invoice.Item itm)
		{
            InitializeComponent();

            // Makes ValueChanged fire on any edit, so the gallons fields follow the meters while
            // the user types.
            c1BeginMeter1.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
            c1EndMeter1.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
            c1BeginMeter2.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
            c1EndMeter2.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
            c1Qty.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;

            mySettings = settings;
            myOv = ov;
            myItem = itm;

			userID = UserID;

			// The text must match a combo item exactly, because LoadCorrectLayout branches on it.
			cmbMethod.Text = "Use Meter";
			LoadCorrectLayout();
			// Must run after the fields are set, since it reads mySettings, myItem and myOv.
			// Setting a begin meter here fires ValueChanged, so gallons are computed before any
			// end reading exists and stay cleared until end exceeds begin.
			LoadPreviousMeterInfo();
		}
		#endregion

        #region Components
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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
			this.panelMeters = new System.Windows.Forms.Panel();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.button1 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.lblTotalGall = new System.Windows.Forms.Label();
			this.c1FuelToAdd = new C1.Win.C1Input.C1NumericEdit();
			this.label15 = new System.Windows.Forms.Label();
			this.c1FuelQty = new C1.Win.C1Input.C1NumericEdit();
			this.lblGall2 = new System.Windows.Forms.Label();
			this.c1Gall2 = new C1.Win.C1Input.C1NumericEdit();
			this.c1EndMeter2 = new C1.Win.C1Input.C1NumericEdit();
			this.lblEnd2 = new System.Windows.Forms.Label();
			this.lblBegin2 = new System.Windows.Forms.Label();
			this.c1BeginMeter2 = new C1.Win.C1Input.C1NumericEdit();
			this.label18 = new System.Windows.Forms.Label();
			this.c1Gall1 = new C1.Win.C1Input.C1NumericEdit();
			this.label19 = new System.Windows.Forms.Label();
			this.c1EndMeter1 = new C1.Win.C1Input.C1NumericEdit();
			this.label22 = new System.Windows.Forms.Label();
			this.c1BeginMeter1 = new C1.Win.C1Input.C1NumericEdit();
			this.cmbMethod = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.cmdAdd = new System.Windows.Forms.Button();
			this.cmdCancel = new System.Windows.Forms.Button();
			this.panelQty = new System.Windows.Forms.Panel();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label9 = new System.Windows.Forms.Label();
			this.c1Qty = new C1.Win.C1Input.C1NumericEdit();
			this.panelMeters.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1FuelToAdd)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1FuelQty)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Gall2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1EndMeter2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1BeginMeter2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Gall1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1EndMeter1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1BeginMeter1)).BeginInit();
			this.panelQty.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1Qty)).BeginInit();
			this.SuspendLayout();
			// 
			// panelMeters
			// 
			this.panelMeters.Controls.Add(this.groupBox2);
			this.panelMeters.Controls.Add(this.button1);
			this.panelMeters.Controls.Add(this.button2);
			this.panelMeters.Controls.Add(this.lblTotalGall);
			this.panelMeters.Controls.Add(this.c1FuelToAdd);
			this.panelMeters.Controls.Add(this.label15);
			this.panelMeters.Controls.Add(this.c1FuelQty);
			this.panelMeters.Controls.Add(this.lblGall2);
			this.panelMeters.Controls.Add(this.c1Gall2);
			this.panelMeters.Controls.Add(this.c1EndMeter2);
			this.panelMeters.Controls.Add(this.lblEnd2);
			this.panelMeters.Controls.Add(this.lblBegin2);
			this.panelMeters.Controls.Add(this.c1BeginMeter2);
			this.panelMeters.Controls.Add(this.label18);
			this.panelMeters.Controls.Add(this.c1Gall1);
			this.panelMeters.Controls.Add(this.label19);
			this.panelMeters.Controls.Add(this.c1EndMeter1);
			this.panelMeters.Controls.Add(this.label22);
			this.panelMeters.Controls.Add(this.c1BeginMeter1);
			this.panelMeters.Location = new System.Drawing.Point(12, 52);
			this.panelMeters.Name = "panelMeters";
			this.panelMeters.Size = new System.Drawing.Size(352, 164);
			this.panelMeters.TabIndex = 6;
			// 
			// groupBox2
			// 
			this.groupBox2.Location = new System.Drawing.Point(0, 120);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(348, 4);
			this.groupBox2.TabIndex = 90;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "groupBox2";
			// 
			// button1
			// 
			this.button1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.button1.Location = new System.Drawing.Point(268, 132);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(80, 24);
			this.button1.TabIndex = 4;
			this.button1.Text = "&Add";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// button2
			// 
			this.button2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.button2.Location = new System.Drawing.Point(180, 132);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(80, 24);
			this.button2.TabIndex = 5;
			this.button2.Text = "C&ancel";
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// lblTotalGall
			// 
			this.lblTotalGall.Location = new System.Drawing.Point(196, 96);
			this.lblTotalGall.Name = "lblTotalGall";
			this.lblTotalGall.Size = new System.Drawing.Size(72, 16);
			this.lblTotalGall.TabIndex = 87;
			this.lblTotalGall.Text = "Total Gallons";
			// 
			// c1FuelToAdd
			// 
			this.c1FuelToAdd.FormatType = C1.Win.C1Input.FormatTypeEnum.FloatingPoint;
			this.c1FuelToAdd.Location = new System.Drawing.Point(268, 92);
			this.c1FuelToAdd.Name = "c1FuelToAdd";
			this.c1FuelToAdd.ReadOnly = true;
			this.c1FuelToAdd.Size = new System.Drawing.Size(80, 21);
			this.c1FuelToAdd.TabIndex = 86;
			this.c1FuelToAdd.TabStop = false;
			this.c1FuelToAdd.Tag = null;
			this.c1FuelToAdd.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			// 
			// label15
			// 
			this.label15.Location = new System.Drawing.Point(0, 96);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(72, 16);
			this.label15.TabIndex = 85;
			this.label15.Text = "Qty on Truck";
			// 
			// c1FuelQty
			// 
			this.c1FuelQty.FormatType = C1.Win.C1Input.FormatTypeEnum.FloatingPoint;
			this.c1FuelQty.Location = new System.Drawing.Point(100, 92);
			this.c1FuelQty.Name = "c1FuelQty";
			this.c1FuelQty.ReadOnly = true;
			this.c1FuelQty.Size = new System.Drawing.Size(80, 21);
			this.c1FuelQty.TabIndex = 84;
			this.c1FuelQty.TabStop = false;
			this.c1FuelQty.Tag = null;
			this.c1FuelQty.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			// 
			// lblGall2
			// 
			this.lblGall2.Location = new System.Drawing.Point(196, 68);
			this.lblGall2.Name = "lblGall2";
			this.lblGall2.Size = new System.Drawing.Size(52, 16);
			this.lblGall2.TabIndex = 83;
			this.lblGall2.Text = "Gallons";
			this.lblGall2.Visible = false;
			// 
			// c1Gall2
			// 
			this.c1Gall2.FormatType = C1.Win.C1Input.FormatTypeEnum.FloatingPoint;
			this.c1Gall2.Location = new System.Drawing.Point(268, 64);
			this.c1Gall2.Name = "c1Gall2";
			this.c1Gall2.ReadOnly = true;
			this.c1Gall2.Size = new System.Drawing.Size(80, 21);
			this.c1Gall2.TabIndex = 82;
			this.c1Gall2.TabStop = false;
			this.c1Gall2.Tag = null;
			this.c1Gall2.Visible = false;
			this.c1Gall2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			// 
			// c1EndMeter2
			// 
			this.c1EndMeter2.FormatType = C1.Win.C1Input.FormatTypeEnum.FloatingPoint;
			this.c1EndMeter2.Location = new System.Drawing.Point(268, 36);
			this.c1EndMeter2.Name = "c1EndMeter2";
			this.c1EndMeter2.Size = new System.Drawing.Size(80, 21);
			this.c1EndMeter2.TabIndex = 3;
			this.c1EndMeter2.Tag = null;
			this.c1EndMeter2.Visible = false;
			this.c1EndMeter2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1EndMeter2.ValueChanged += new System.EventHandler(this.c1EndMeter2_ValueChanged);
			// 
			// lblEnd2
			// 
			this.lblEnd2.Location = new System.Drawing.Point(192, 40);
			this.lblEnd2.Name = "lblEnd2";
			this.lblEnd2.Size = new System.Drawing.Size(60, 16);
			this.lblEnd2.TabIndex = 81;
			this.lblEnd2.Text = " End Meter";
			this.lblEnd2.Visible = false;
			// 
			// lblBegin2
			// 
			this.lblBegin2.Location = new System.Drawing.Point(196, 12);
			this.lblBegin2.Name = "lblBegin2";
			this.lblBegin2.Size = new System.Drawing.Size(64, 16);
			this.lblBegin2.TabIndex = 80;
			this.lblBegin2.Text = "Begin Meter";
			this.lblBegin2.Visible = false;
			// 
			// c1BeginMeter2
			// 
			this.c1BeginMeter2.FormatType = C1.Win.C1Input.FormatTypeEnum.FloatingPoint;
			this.c1BeginMeter2.Location = new System.Drawing.Point(268, 8);
			this.c1BeginMeter2.Name = "c1BeginMeter2";
			this.c1BeginMeter2.Size = new System.Drawing.Size(80, 21);
			this.c1BeginMeter2.TabIndex = 2;
			this.c1BeginMeter2.Tag = null;
			this.c1BeginMeter2.Visible = false;
			this.c1BeginMeter2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1BeginMeter2.ValueChanged += new System.EventHandler(this.c1BeginMeter2_ValueChanged);
			// 
			// label18
			// 
			this.label18.Location = new System.Drawing.Point(0, 68);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(60, 16);
			this.label18.TabIndex = 79;
			this.label18.Text = "Gallons";
			// 
			// c1Gall1
			// 
			this.c1Gall1.FormatType = C1.Win.C1Input.FormatTypeEnum.FloatingPoint;
			this.c1Gall1.Location = new System.Drawing.Point(100, 64);
			this.c1Gall1.Name = "c1Gall1";
			this.c1Gall1.ReadOnly = true;
			this.c1Gall1.Size = new System.Drawing.Size(80, 21);
			this.c1Gall1.TabIndex = 78;
			this.c1Gall1.TabStop = false;
			this.c1Gall1.Tag = null;
			this.c1Gall1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			// 
			// label19
			// 
			this.label19.Location = new System.Drawing.Point(-4, 40);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(68, 16);
			this.label19.TabIndex = 77;
			this.label19.Text = " End Meter";
			// 
			// c1EndMeter1
			// 
			this.c1EndMeter1.FormatType = C1.Win.C1Input.FormatTypeEnum.FloatingPoint;
			this.c1EndMeter1.Location = new System.Drawing.Point(100, 36);
			this.c1EndMeter1.Name = "c1EndMeter1";
			this.c1EndMeter1.Size = new System.Drawing.Size(80, 21);
			this.c1EndMeter1.TabIndex = 1;
			this.c1EndMeter1.Tag = null;
			this.c1EndMeter1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1EndMeter1.ValueChanged += new System.EventHandler(this.c1EndMeter1_ValueChanged);
			// 
			// label22
			// 
			this.label22.Location = new System.Drawing.Point(0, 12);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(64, 16);
			this.label22.TabIndex = 76;
			this.label22.Text = "Begin Meter";
			// 
			// c1BeginMeter1
			// 
			this.c1BeginMeter1.FormatType = C1.Win.C1Input.FormatTypeEnum.FloatingPoint;
			this.c1BeginMeter1.Location = new System.Drawing.Point(100, 8);
			this.c1BeginMeter1.Name = "c1BeginMeter1";
			this.c1BeginMeter1.Size = new System.Drawing.Size(80, 21);
			this.c1BeginMeter1.TabIndex = 0;
			this.c1BeginMeter1.Tag = null;
			this.c1BeginMeter1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1BeginMeter1.ValueChanged += new System.EventHandler(this.c1BeginMeter1_ValueChanged);
			// 
			// cmbMethod
			// 
			this.cmbMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbMethod.Items.AddRange(new object[] {
															 "Use Meter",
															 "Specify Amount"});
			this.cmbMethod.Location = new System.Drawing.Point(12, 28);
			this.cmbMethod.Name = "cmbMethod";
			this.cmbMethod.Size = new System.Drawing.Size(352, 21);
			this.cmbMethod.TabIndex = 1;
			this.cmbMethod.SelectedValueChanged += new System.EventHandler(this.cmbMethod_SelectedValueChanged);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(12, 12);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(168, 16);
			this.label1.TabIndex = 0;
			this.label1.Text = "&Select how to add additional fuel";
			// 
			// cmdAdd
			// 
			this.cmdAdd.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdAdd.Location = new System.Drawing.Point(268, 48);
			this.cmdAdd.Name = "cmdAdd";
			this.cmdAdd.Size = new System.Drawing.Size(80, 24);
			this.cmdAdd.TabIndex = 1;
			this.cmdAdd.Text = "&Add";
			this.cmdAdd.Click += new System.EventHandler(this.cmdAdd_Click);
			// 
			// cmdCancel
			// 
			this.cmdCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdCancel.Location = new System.Drawing.Point(180, 48);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(80, 24);
			this.cmdCancel.TabIndex = 2;
			this.cmdCancel.Text = "C&ancel";
			this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
			// 
			// panelQty
			// 
			this.panelQty.Controls.Add(this.groupBox1);
			this.panelQty.Controls.Add(this.label9);
			this.panelQty.Controls.Add(this.c1Qty);
			this.panelQty.Controls.Add(this.cmdAdd);
			this.panelQty.Controls.Add(this.cmdCancel);
			this.panelQty.Location = new System.Drawing.Point(12, 228);
			this.panelQty.Name = "panelQty";
			this.panelQty.Size = new System.Drawing.Size(352, 80);
			this.panelQty.TabIndex = 24;
			// 
			// groupBox1
			// 
			this.groupBox1.Location = new System.Drawing.Point(0, 36);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(348, 4);
			this.groupBox1.TabIndex = 77;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "groupBox1";
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(0, 12);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(64, 16);
			this.label9.TabIndex = 76;
			this.label9.Text = "Quantity";
			// 
			// c1Qty
			// 
			this.c1Qty.FormatType = C1.Win.C1Input.FormatTypeEnum.FloatingPoint;
			this.c1Qty.Location = new System.Drawing.Point(100, 8);
			this.c1Qty.Name = "c1Qty";
			this.c1Qty.Size = new System.Drawing.Size(80, 21);
			this.c1Qty.TabIndex = 0;
			this.c1Qty.Tag = null;
			this.c1Qty.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			// 
			// Fuel_EditInvoice_AddMoreFuel
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(370, 316);
			this.ControlBox = false;
			this.Controls.Add(this.panelQty);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.cmbMethod);
			this.Controls.Add(this.panelMeters);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Fuel_EditInvoice_AddMoreFuel";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Add More Fuel";
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Fuel_EditInvoice_AddMoreFuel_KeyPress);
			this.panelMeters.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.c1FuelToAdd)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1FuelQty)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Gall2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1EndMeter2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1BeginMeter2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Gall1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1EndMeter1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1BeginMeter1)).EndInit();
			this.panelQty.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.c1Qty)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
        #endregion

        #region Custom Routines
        /// <summary>
        /// Key pressed
        /// </summary>
        /// <param name="sender">Calling object</param>
        /// <param name="e">Key press event parameters</param>
        private void Fuel_EditInvoice_AddMoreFuel_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Character 27 is Escape; KeyPreview lets the form see it before the focused control,
            // so Escape closes the dialog from any field.
            if (e.KeyChar == 27)
            {
                e.Handled = true;
                this.Close();
            }
        }

        /// <summary>
        /// Load previous meter information from item
        /// </summary>
        private void LoadPreviousMeterInfo()
        {
            // Begin meters are filled only when the last reading is nonzero, so 0 is treated as no
            // previous reading and leaves the field blank.
            inf = EBisLib.Records.Fuel.Items.Get_ItemInfo(mySettings.dbString, myItem.ItemName, myOv.LocationID, mySettings.Parts_UseIndivInspect);
            if (inf.LastMeter1 != 0)
            {
                c1BeginMeter1.Value = inf.LastMeter1;
            }

            // Shows the second meter and total controls for two-meter items and hides them
            // otherwise.
            this.Hide_Fuel_SecondMeter(inf.Fuel_HasTwoMeters);

            // A one-meter item never gets its hidden second begin meter filled, so that meter
            // reads as 0 when fuel is added.
            if ((inf.Fuel_HasTwoMeters == true) && (inf.LastMeter2 != 0))
            {
                c1BeginMeter2.Value = inf.LastMeter2;
            }

            // Display only; both add paths re-query inventory at the moment of adding.
            c1FuelQty.Value = inf.QtyInStock;
        }

        /// <summary>
        /// Load correct form layout
        /// </summary>
        private void LoadCorrectLayout()
        {
            // Both panels are hidden first, then exactly one is moved to the top at 52 and the
            // form height is set to fit it.
            panelMeters.Visible = false;
            panelQty.Visible = false;

            // Disabling the begin meters keeps the prefilled last readings as the start points,
            // and they are still read when adding.
            if (myOv.Security_Invoice_NoStartMeter == true)
            {
                c1BeginMeter1.Enabled = false;
                c1BeginMeter2.Enabled = false;
            }

            if (cmbMethod.Text == "Use Meter")
            {
                panelMeters.Visible = true;
                panelMeters.Top = 52;
                this.Height = 252;
            }
            else
            {
                panelQty.Visible = true;
                panelQty.Top = 52;
                this.Height = 168;
            }
        }
        #endregion

        #region Events
        /// <summary>
        /// Cancel adding more fuel
        /// </summary>
        /// <param name="sender">Calling object</param>
        /// <param name="e">Event parameters</param>
		private void cmdCancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Cancel on the meter panel; it behaves exactly like cmdCancel.
		/// </summary>
		private void button2_Click(object sender, System.EventArgs e)
		{
            this.Close();
		}

        /// <summary>
        /// Re-calculate meter field     
        /// </summary>
        /// <param name="sender">Calling object</param>
        /// <param name="e">Event parameters</param>
		private void c1BeginMeter1_ValueChanged(object sender, System.EventArgs e)
		{
			// Each of the four handlers recomputes only the begin/end/gallons trio it belongs to.
			UpdateMeter(c1BeginMeter1, c1EndMeter1, c1Gall1);
		}

        /// <summary>
        /// Re-calculate meter field     
        /// </summary>
        /// <param name="sender">Calling object</param>
        /// <param name="e">Event parameters</param>
		private void c1EndMeter1_ValueChanged(object sender, System.EventArgs e)
		{
			UpdateMeter(c1BeginMeter1, c1EndMeter1, c1Gall1);
		}

        /// <summary>
        /// Re-calculate meter field     
        /// </summary>
        /// <param name="sender">Calling object</param>
        /// <param name="e">Event parameters</param>
		private void c1BeginMeter2_ValueChanged(object sender, System.EventArgs e)
		{
			UpdateMeter(c1BeginMeter2, c1EndMeter2, c1Gall2);
		}

        /// <summary>
        /// Re-calculate meter field     
        /// </summary>
        /// <param name="sender">Calling object</param>
        /// <param name="e">Event parameters</param>
		private void c1EndMeter2_ValueChanged(object sender, System.EventArgs e)
		{
			UpdateMeter(c1BeginMeter2, c1EndMeter2, c1Gall2);
		}

        /// <summary>
        /// Hide the second meter for items that only have one
        /// </summary>
        /// <param name="Show">Item has second meter, or not</param>
        private void Hide_Fuel_SecondMeter(bool Show)
        {
            // Despite the method name, true shows the controls and false hides them.
            lblBegin2.Visible = Show;
            c1BeginMeter2.Visible = Show;

            lblEnd2.Visible = Show;
            c1EndMeter2.Visible = Show;

            lblGall2.Visible = Show;
            c1Gall2.Visible = Show;

            // The total is visible only for two-meter items, though c1FuelToAdd is still computed
            // for one-meter items.
            lblTotalGall.Visible = Show;
            c1FuelToAdd.Visible = Show;
        }

        /// <summary>
        /// Update the values of the meter that was changed 
        /// </summary>
        /// <param name="b1">Begin meter</param>
        /// <param name="e1">End meter</param>
        /// <param name="r1">Gallons</param>
        private void UpdateMeter(C1.Win.C1Input.C1NumericEdit b1, C1.Win.C1Input.C1NumericEdit e1, C1.Win.C1Input.C1NumericEdit r1)
        {
            double x = 0;
            double y = 0;
            double z = 0;

            try
            {
                x = Convert.ToDouble(b1.Value);
            }
            catch (Exception) { }

            try
            {
                y = Convert.ToDouble(e1.Value);
            }
            catch (Exception) { }

            // Example: begin 1200.5 and end 1250 give 49.5. End 1190, or a blank end with begin
            // 1200.5, gives a negative value, so the gallons field is cleared rather than showing
            // it.
            z = y - x;

            if (z > 0)
            {
                r1.Value = z;
            }
            else
            {
                r1.Value = System.DBNull.Value;
            }


            // Re-totals after every meter change, so c1FuelToAdd never lags behind either meter.
            FigureOutAmountOfGallonsEntered();
        }

        /// <summary>
        /// Set the cursor to wait or default
        /// </summary>
        /// <param name="Wait">True for wait, false for default</param>
        private void SetCursorWait(bool Wait)
        {
            try
            {
                if (Wait == true)
                {
                    this.Cursor = Cursors.WaitCursor;
                    // When there is no MDI parent this line throws and the catch swallows it, but
                    // the form's own cursor has already been set.
                    this.MdiParent.Cursor = Cursors.WaitCursor;
                }
                else
                {
                    this.Cursor = Cursors.Default;
                    this.MdiParent.Cursor = Cursors.Default;
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Total the amount of gallons entered
        /// </summary>
        private void FigureOutAmountOfGallonsEntered()
        {
            SetCursorWait(true);

            double x = 0;
            double y = 0;
            double z = 0;

            try
            {
                x = Convert.ToDouble(c1Gall1.Value);
            }
            catch (Exception) { }

            try
            {
                y = Convert.ToDouble(c1Gall2.Value);
            }
            catch (Exception) { }

            // A cleared gallons field counts as 0, so 49.5 plus a blank second meter gives 49.5.
            z = x + y;
            c1FuelToAdd.Value = z;

            SetCursorWait(false);
        }

        /// <summary>
        /// Adding fuel by using a specified amount
        /// </summary>
        private void AddFuel_SpecifiedAmount()
        {
            double newQty = 0;

            double currentQty;

            // ValueIsDbNull is tested first so Convert is never reached for a blank field; zero or
            // negative amounts are rejected and focus returns to the field.
            if ((c1Qty.ValueIsDbNull == true) || (Convert.ToDouble(c1Qty.Value) <= 0))
            {
                System.Windows.Forms.MessageBox.Show("Please enter a valid quantity.");
                c1Qty.Focus();
                c1Qty.SelectAll();
            }
            else
            {
                newQty = Convert.ToDouble(c1Qty.Value);

                // Element 0 of the returned array is used as the current stock quantity, fetched
                // fresh from the database.
                currentQty = EBisLib.Records.Fuel.Fuel_Inventory.GetQtyAndAverageCost(mySettings.dbString, myItem.ID_Item)[0];

                // An amount equal to stock passes, so 100 in stock allows 100 but rejects 100.01.
                if (currentQty < newQty)
                {
                    System.Windows.Forms.MessageBox.Show("The amount of gallons entered is larger than the number in stock for this item (" + currentQty.ToString("n") + ").");
                }
                else
                {
                    DialogResult myDialogResult;

                    // The default button is No, so pressing Enter does not confirm the addition.
                    myDialogResult = System.Windows.Forms.MessageBox.Show(this, "The number of gallons you specified is: " + newQty.ToString("n") + "\r\n\r\nIs this correct?", "Verify Gallons Entered: " + newQty.ToString("n"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                    if (myDialogResult == System.Windows.Forms.DialogResult.No)
                    {
                        SetCursorWait(false);
                        return;
                    }
                    else
                    {
                        SetCursorWait(true);

                        // No meters are involved here, so all four meter readings are passed as 0.
                        EBisLib.Records.Fuel.Invoice.AddItem_Result aRes = EBisLib.Records.Fuel.Invoice.Item.Add_FuelItem(mySettings.dbString, myOv.LocationID, myOv.PrimaryKey, myItem.ItemName, newQty, userID, 0, 0, 0, 0, false, "", myItem.PrimaryKey);

                        // Only the exact message "Success" counts as success; any other message is
                        // shown and the dialog stays open for another try.
                        if (aRes.Message == "Success")
                        {
                            if (AddedMoreFuel != null)
                            {
                                AddedMoreFuel();
                            }

                            this.Close();
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show("The additional fuel could not be added due to the following reason:\r\n\r\n" + aRes.Message);
                        }
                    }
                }
            }
            // Resets the cursor on every path that falls through, including the validation and
            // stock failures.
            SetCursorWait(false);
        }

        /// <summary>
        /// Adding fuel using meter settings
        /// </summary>
        private void AddFuel_FromMeter()
        {
            double oldGall1 = 0;
            double oldGall2 = 0;
            // The total comes from the gallons fields, not from the meters directly, so a meter
            // whose end does not exceed begin contributes 0.
            double totGall = 0;

            double begMeter1 = 0;
            double begMeter2 = 0;

            double endMeter1 = 0;
            double endMeter2 = 0;

            double currentQty;

            try
            {
                begMeter1 = Convert.ToDouble(c1BeginMeter1.Value);
            }
            catch (Exception) { }

            try
            {
                begMeter2 = Convert.ToDouble(c1BeginMeter2.Value);
            }
            catch (Exception) { }

            try
            {
                endMeter1 = Convert.ToDouble(c1EndMeter1.Value);
            }
            catch (Exception) { }

            try
            {
                endMeter2 = Convert.ToDouble(c1EndMeter2.Value);
            }
            catch (Exception) { }

            try
            {
                oldGall1 = Convert.ToDouble(c1Gall1.Value);
            }
            catch (Exception) { }

            try
            {
                oldGall2 = Convert.ToDouble(c1Gall2.Value);
            }
            catch (Exception) { }

            totGall = oldGall1 + oldGall2;

            // Example: meter 1 at 49.5 and meter 2 blank give 49.5, which passes; both blank or
            // both cleared give 0, which is rejected.
            if (totGall <= 0)
            {
                System.Windows.Forms.MessageBox.Show("Please enter an amount of gallons greater than zero.");
            }
            else
            {
                // The four meter controls are passed in directly; if Continue is false this method
                // returns without showing any message of its own.
                valMeters vm = ValidateMeters.Validate_Meters(mySettings.dbString, inf.ItemID, c1BeginMeter1, c1EndMeter1, c1BeginMeter2, c1EndMeter2);

                if (vm.Continue == false)
                {
                    SetCursorWait(false);
                    return;
                }

                // Stock is checked only after meter validation succeeds, against the total of both
                // meters.
                currentQty = EBisLib.Records.Fuel.Fuel_Inventory.GetQtyAndAverageCost(mySettings.dbString, myItem.ID_Item)[0];

                if (currentQty < totGall)
                {
                    System.Windows.Forms.MessageBox.Show("The amount of gallons entered is larger than the number in stock for this item (" + currentQty.ToString("n") + ").");
                }
                else
                {
                    DialogResult myDialogResult;

                    myDialogResult = System.Windows.Forms.MessageBox.Show(this, "The number of gallons you specified is: " + totGall.ToString("n") + "\r\n\r\nIs this correct?", "Verify Gallons Entered: " + totGall.ToString("n"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                    if (myDialogResult == System.Windows.Forms.DialogResult.No)
                    {
                        SetCursorWait(false);
                        return;
                    }
                    else
                    {
                        SetCursorWait(true);

                        // Sends the raw meter readings along with the total gallons, and the same
                        // existing line key as the quantity path.
                        EBisLib.Records.Fuel.Invoice.AddItem_Result aRes = EBisLib.Records.Fuel.Invoice.Item.Add_FuelItem(mySettings.dbString, myOv.LocationID, myOv.PrimaryKey, myItem.ItemName, totGall, userID, begMeter1, begMeter2, endMeter1, endMeter2, false, "", myItem.PrimaryKey);

                        if (aRes.Message == "Success")
                        {
                            if (AddedMoreFuel != null)
                            {
                                AddedMoreFuel();
                            }

                            this.Close();
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show("The additional fuel could not be added due to the following reason:\r\n\r\n" + aRes.Message);
                        }
                    }
                }
            }
			SetCursorWait(false);
        }

        /// <summary>
        /// Use meter to add additional fuel
        /// </summary>
        /// <param name="sender">Calling object</param>
        /// <param name="e">Event parameters</param>
		private void button1_Click(object sender, System.EventArgs e)
		{
			// Add on the meter panel.
			AddFuel_FromMeter();
		}

        /// <summary>
        /// Add additional fuel using a specified amount of gallons
        /// </summary>
        /// <param name="sender">Calling object</param>
        /// <param name="e">Event parameters</param>
		private void cmdAdd_Click(object sender, System.EventArgs e)
		{
			// Add on the quantity panel.
			AddFuel_SpecifiedAmount();
		}

        /// <summary>
        /// Change form layout based on selected method
        /// </summary>
        /// <param name="sender">Calling object</param>
        /// <param name="e">Event parameters</param>
		private void cmbMethod_SelectedValueChanged(object sender, System.EventArgs e)
		{
			// Swaps the visible panel and resizes the form whenever the method changes.
			LoadCorrectLayout();
		}
        #endregion Events
	}
}
