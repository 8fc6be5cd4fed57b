/*
 * Shows the extra tax charges for one invoice item in a grid and edits whichever charge is
 * selected through a single reused Taxes record, myTax. The constructor subscribes to myTax's
 * load, update and delete events before filling the grid. Clicking a row calls myTax.Load, and its
 * Loaded_Record event fills the controls through LoadInfoToScreen. Edits go straight back into
 * myTax unless mflgLoading is set. Saving, renaming and deleting act on myTax; its update and
 * delete events reload the grid and raise DidUpdateTaxInfo to whoever opened the dialog.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using EBisLib.Records.Fuel;
using EBisLib.Records.Fuel.Invoice;
using ObreRa.MultiUse;

namespace RensaTra.Fuel
{
	/// <summary>
	/// Summary description for Fuel_ExtraChanges.
	/// </summary>
	public class Fuel_ExtraCharges : System.Windows.Forms.Form
	{
        private System.Windows.Forms.Panel panelTax;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.ComboBox cmbTax_Calc;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.ComboBox cmbTax_Type;
        private System.Windows.Forms.TextBox txtTax_Name;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label lblTax_Change;
        private C1.Win.C1Input.C1NumericEdit c1Tax_Min;
        private System.Windows.Forms.Label lblTax_Percent;
        private C1.Win.C1Input.C1NumericEdit c1Tax_Percent;
        private System.Windows.Forms.Label lblTax_Max;
        private C1.Win.C1Input.C1NumericEdit c1Tax_Max;
        private System.Windows.Forms.Label lblTax_Min;
		private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label10;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Supplies the connection string and user name for the record and for the list and
        /// name-check queries.
        /// </summary>
        private Settings mySettings;
        /// <summary>
        /// Invoice item whose charges are listed; it also scopes the duplicate-name check when
        /// renaming.
        /// </summary>
        private int onItemID;
        private C1.Win.C1FlexGrid.C1FlexGrid c1List;
        /// <summary>
        /// One instance serves every row chosen in the grid, so each Load replaces whatever it held
        /// before.
        /// </summary>
        private EBisLib.Records.Fuel.Invoice.Taxes myTax;
        private System.Windows.Forms.Button cmdSave;
        private System.Windows.Forms.Button cmdCancel;
        private System.Windows.Forms.Button cmdRemove;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.CheckBox chkTax_OffRetail;
        /// <summary>
        /// True while code is writing values into the controls, so the change handlers do not copy
        /// those values back into myTax.
        /// </summary>
        private bool mflgLoading = false;
        /// <summary>
        /// Raised after a charge is updated or deleted so the caller can refresh its own totals.
        /// </summary>
        public event CalvaTia.Records.GeneralDelegate DidUpdateTaxInfo;
        /// <summary>
        /// When false, LoadInfoToScreen leaves Save, Delete and the edit panel disabled, so a
        /// closed invoice can only be viewed.
        /// </summary>
        private bool bIsInvoiceOpen;
        public Fuel_ExtraCharges(Settings settings, int Invoice_Item_ID, bool IsInvoiceOpen)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            // OnAnyChange raises ValueChanged on each edit, so the handlers below copy values into
            // myTax as the user types rather than only when the value is committed.
            this.c1Tax_Min.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
            this.c1Tax_Max.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
            this.c1Tax_Percent.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;

            mySettings = settings;
            onItemID = Invoice_Item_ID;
            bIsInvoiceOpen = IsInvoiceOpen;
            myTax = new Taxes(mySettings.dbString, mySettings.strUserName);
            // These handlers are attached before LoadItemList and before any Load, so no record
            // event can fire without them.
            myTax.Loaded_Record += new CalvaTia.Records.GeneralDelegate(this.LoadInfoToScreen);
            myTax.Updated_Record_OBJ += new CalvaTia.Records.GeneralDelegate(this.DidUpdateRecord);
            myTax.Deleted_Record_OBJ += new CalvaTia.Records.GeneralDelegate_Int(this.DeletedRecord);
            LoadItemList();
        }

        private void DidUpdateRecord()
        {
            // The list is reloaded first so that listeners notified next see the grid already
            // refreshed.
            LoadItemList();
            if (DidUpdateTaxInfo != null)
                DidUpdateTaxInfo();
        }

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
            this.c1List = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.panelTax = new System.Windows.Forms.Panel();
            this.chkTax_OffRetail = new System.Windows.Forms.CheckBox();
            this.label36 = new System.Windows.Forms.Label();
            this.cmbTax_Calc = new System.Windows.Forms.ComboBox();
            this.label35 = new System.Windows.Forms.Label();
            this.cmbTax_Type = new System.Windows.Forms.ComboBox();
            this.txtTax_Name = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.lblTax_Change = new System.Windows.Forms.Label();
            this.c1Tax_Min = new C1.Win.C1Input.C1NumericEdit();
            this.lblTax_Percent = new System.Windows.Forms.Label();
            this.c1Tax_Percent = new C1.Win.C1Input.C1NumericEdit();
            this.lblTax_Max = new System.Windows.Forms.Label();
            this.c1Tax_Max = new C1.Win.C1Input.C1NumericEdit();
            this.lblTax_Min = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cmdSave = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.cmdRemove = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label16 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.c1List)).BeginInit();
            this.panelTax.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1Tax_Min)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Tax_Percent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Tax_Max)).BeginInit();
            this.SuspendLayout();
            // 
            // c1List
            // 
            this.c1List.AllowEditing = false;
            this.c1List.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.c1List.AutoSearchDelay = ((double)(2F));
            this.c1List.ColumnInfo = "10,0,0,0,0,90,Columns:";
            this.c1List.Location = new System.Drawing.Point(12, 56);
            this.c1List.Name = "c1List";
            this.c1List.Rows.DefaultSize = 18;
            this.c1List.Rows.Fixed = 0;
            this.c1List.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.c1List.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1List.Size = new System.Drawing.Size(368, 128);
            this.c1List.StyleInfo = "Normal{Font:Tahoma, 8.25pt;}\tAlternate{}\tFixed{BackColor:212, 208, 200;ForeColo" +
                "r:Black;Border:Flat,1,ControlDark,Both;}\tHighlight{BackColor:10, 36, 106;ForeCol" +
                "or:White;}\tFocus{}\tEditor{}\tSearch{BackColor:10, 36, 106;ForeColor:White;}\tFroz" +
                "en{BackColor:Beige;}\tNewRow{}\tEmptyArea{BackColor:Gray;Border:Flat,1,ControlDark" +
                "Dark,Both;}\tSelectedColumnHeader{}\tSelectedRowHeader{}\tGrandTotal{BackColor:Blac" +
                "k;ForeColor:White;}\tSubtotal0{BackColor:64, 64, 64;ForeColor:White;}\tSubtotal1{" +
                "BackColor:64, 64, 64;ForeColor:White;}\tSubtotal2{BackColor:64, 64, 64;ForeColor:" +
                "White;}\tSubtotal3{BackColor:64, 64, 64;ForeColor:White;}\tSubtotal4{BackColor:64," +
                " 64, 64;ForeColor:White;}\tSubtotal5{BackColor:64, 64, 64;ForeColor:White;}\t";
            this.c1List.TabIndex = 49;
            this.c1List.Click += new System.EventHandler(this.c1List_Click);
            this.c1List.DoubleClick += new System.EventHandler(this.c1List_DoubleClick);
            this.c1List.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.c1List_KeyPress);
            // 
            // panelTax
            // 
            this.panelTax.Controls.Add(this.chkTax_OffRetail);
            this.panelTax.Controls.Add(this.label36);
            this.panelTax.Controls.Add(this.cmbTax_Calc);
            this.panelTax.Controls.Add(this.label35);
            this.panelTax.Controls.Add(this.cmbTax_Type);
            this.panelTax.Controls.Add(this.txtTax_Name);
            this.panelTax.Controls.Add(this.label38);
            this.panelTax.Controls.Add(this.lblTax_Change);
            this.panelTax.Controls.Add(this.c1Tax_Min);
            this.panelTax.Controls.Add(this.lblTax_Percent);
            this.panelTax.Controls.Add(this.c1Tax_Percent);
            this.panelTax.Controls.Add(this.lblTax_Max);
            this.panelTax.Controls.Add(this.c1Tax_Max);
            this.panelTax.Controls.Add(this.lblTax_Min);
            this.panelTax.Enabled = false;
            this.panelTax.Location = new System.Drawing.Point(8, 212);
            this.panelTax.Name = "panelTax";
            this.panelTax.Size = new System.Drawing.Size(372, 200);
            this.panelTax.TabIndex = 50;
            // 
            // chkTax_OffRetail
            // 
            this.chkTax_OffRetail.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkTax_OffRetail.Location = new System.Drawing.Point(92, 168);
            this.chkTax_OffRetail.Name = "chkTax_OffRetail";
            this.chkTax_OffRetail.Size = new System.Drawing.Size(224, 28);
            this.chkTax_OffRetail.TabIndex = 5;
            this.chkTax_OffRetail.Text = "Use when calculating taxes for Off-Retail or No Discounts";
            this.chkTax_OffRetail.CheckedChanged += new System.EventHandler(this.chkTax_OffRetail_CheckedChanged);
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(4, 60);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(72, 16);
            this.label36.TabIndex = 48;
            this.label36.Text = "Calculate";
            // 
            // cmbTax_Calc
            // 
            this.cmbTax_Calc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTax_Calc.Items.AddRange(new object[] {
                                                             "Before Calculating Discounts",
                                                             "Before Calculating Sales Tax",
                                                             "After Sales Tax"});
            this.cmbTax_Calc.Location = new System.Drawing.Point(92, 56);
            this.cmbTax_Calc.Name = "cmbTax_Calc";
            this.cmbTax_Calc.Size = new System.Drawing.Size(196, 21);
            this.cmbTax_Calc.TabIndex = 1;
            this.cmbTax_Calc.TextChanged += new System.EventHandler(this.cmbTax_Calc_TextChanged);
            this.cmbTax_Calc.SelectedValueChanged += new System.EventHandler(this.cmbTax_Calc_SelectedValueChanged);
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(4, 32);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(72, 16);
            this.label35.TabIndex = 45;
            this.label35.Text = "Pricing Type";
            // 
            // cmbTax_Type
            // 
            this.cmbTax_Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTax_Type.Items.AddRange(new object[] {
                                                             "Fixed Price",
                                                             "Percentage"});
            this.cmbTax_Type.Location = new System.Drawing.Point(92, 28);
            this.cmbTax_Type.Name = "cmbTax_Type";
            this.cmbTax_Type.Size = new System.Drawing.Size(196, 21);
            this.cmbTax_Type.TabIndex = 0;
            this.cmbTax_Type.TextChanged += new System.EventHandler(this.cmbTax_Type_TextChanged);
            this.cmbTax_Type.SelectedValueChanged += new System.EventHandler(this.cmbTax_Type_SelectedValueChanged);
            // 
            // txtTax_Name
            // 
            this.txtTax_Name.Location = new System.Drawing.Point(92, 0);
            this.txtTax_Name.MaxLength = 50;
            this.txtTax_Name.Name = "txtTax_Name";
            this.txtTax_Name.ReadOnly = true;
            this.txtTax_Name.Size = new System.Drawing.Size(196, 21);
            this.txtTax_Name.TabIndex = 0;
            this.txtTax_Name.Text = "";
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(4, 4);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(72, 16);
            this.label38.TabIndex = 0;
            this.label38.Text = "Name";
            // 
            // lblTax_Change
            // 
            this.lblTax_Change.ForeColor = System.Drawing.Color.Blue;
            this.lblTax_Change.Location = new System.Drawing.Point(296, 4);
            this.lblTax_Change.Name = "lblTax_Change";
            this.lblTax_Change.Size = new System.Drawing.Size(48, 16);
            this.lblTax_Change.TabIndex = 12;
            this.lblTax_Change.Text = "Change";
            this.lblTax_Change.Click += new System.EventHandler(this.lblTax_Change_Click);
            // 
            // c1Tax_Min
            // 
            this.c1Tax_Min.FormatType = C1.Win.C1Input.FormatTypeEnum.Currency;
            this.c1Tax_Min.Location = new System.Drawing.Point(92, 112);
            this.c1Tax_Min.Name = "c1Tax_Min";
            this.c1Tax_Min.Size = new System.Drawing.Size(112, 21);
            this.c1Tax_Min.TabIndex = 3;
            this.c1Tax_Min.Tag = null;
            this.c1Tax_Min.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.c1Tax_Min.ValueChanged += new System.EventHandler(this.c1Tax_Min_ValueChanged);
            // 
            // lblTax_Percent
            // 
            this.lblTax_Percent.Location = new System.Drawing.Point(4, 88);
            this.lblTax_Percent.Name = "lblTax_Percent";
            this.lblTax_Percent.Size = new System.Drawing.Size(72, 16);
            this.lblTax_Percent.TabIndex = 38;
            this.lblTax_Percent.Text = "Percentage";
            // 
            // c1Tax_Percent
            // 
            this.c1Tax_Percent.FormatType = C1.Win.C1Input.FormatTypeEnum.Percent;
            this.c1Tax_Percent.Location = new System.Drawing.Point(92, 84);
            this.c1Tax_Percent.Name = "c1Tax_Percent";
            this.c1Tax_Percent.Size = new System.Drawing.Size(112, 21);
            this.c1Tax_Percent.TabIndex = 2;
            this.c1Tax_Percent.Tag = null;
            this.c1Tax_Percent.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.c1Tax_Percent.ValueChanged += new System.EventHandler(this.c1Tax_Percent_ValueChanged);
            // 
            // lblTax_Max
            // 
            this.lblTax_Max.Location = new System.Drawing.Point(4, 144);
            this.lblTax_Max.Name = "lblTax_Max";
            this.lblTax_Max.Size = new System.Drawing.Size(72, 16);
            this.lblTax_Max.TabIndex = 43;
            this.lblTax_Max.Text = "Max. Charge";
            // 
            // c1Tax_Max
            // 
            this.c1Tax_Max.FormatType = C1.Win.C1Input.FormatTypeEnum.Currency;
            this.c1Tax_Max.Location = new System.Drawing.Point(92, 140);
            this.c1Tax_Max.Name = "c1Tax_Max";
            this.c1Tax_Max.Size = new System.Drawing.Size(112, 21);
            this.c1Tax_Max.TabIndex = 4;
            this.c1Tax_Max.Tag = null;
            this.c1Tax_Max.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.c1Tax_Max.ValueChanged += new System.EventHandler(this.c1Tax_Max_ValueChanged);
            // 
            // lblTax_Min
            // 
            this.lblTax_Min.Location = new System.Drawing.Point(4, 116);
            this.lblTax_Min.Name = "lblTax_Min";
            this.lblTax_Min.Size = new System.Drawing.Size(72, 16);
            this.lblTax_Min.TabIndex = 41;
            this.lblTax_Min.Text = "Min. Charge";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(140, 16);
            this.label1.TabIndex = 51;
            this.label1.Text = "Fuel Calculations for Item";
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(64, 196);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(316, 4);
            this.groupBox1.TabIndex = 53;
            this.groupBox1.TabStop = false;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(12, 192);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(52, 16);
            this.label10.TabIndex = 52;
            this.label10.Text = "Item Info";
            // 
            // cmdSave
            // 
            this.cmdSave.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdSave.Location = new System.Drawing.Point(212, 420);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(80, 24);
            this.cmdSave.TabIndex = 54;
            this.cmdSave.Text = "&Save";
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdCancel.Location = new System.Drawing.Point(300, 420);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(80, 24);
            this.cmdCancel.TabIndex = 55;
            this.cmdCancel.Text = "C&ancel";
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // cmdRemove
            // 
            this.cmdRemove.Enabled = false;
            this.cmdRemove.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdRemove.Location = new System.Drawing.Point(12, 420);
            this.cmdRemove.Name = "cmdRemove";
            this.cmdRemove.Size = new System.Drawing.Size(80, 24);
            this.cmdRemove.TabIndex = 56;
            this.cmdRemove.Text = "&Delete";
            this.cmdRemove.Click += new System.EventHandler(this.cmdRemove_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Location = new System.Drawing.Point(12, 28);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(368, 4);
            this.groupBox3.TabIndex = 58;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "groupBox3";
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(12, 8);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(372, 16);
            this.label16.TabIndex = 57;
            this.label16.Text = "These items are uesd in adding the appropriate taxes to fuel.";
            // 
            // Fuel_ExtraCharges
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(390, 456);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.cmdRemove);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdSave);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panelTax);
            this.Controls.Add(this.c1List);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Fuel_ExtraCharges";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Fuel Tax Calculations";
            this.Load += new System.EventHandler(this.Fuel_ExtraCharges_Load);
            ((System.ComponentModel.ISupportInitialize)(this.c1List)).EndInit();
            this.panelTax.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1Tax_Min)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Tax_Percent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Tax_Max)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion

        private void LoadItemList()
        {
            // Drawing is suspended while the data source is swapped and the selection is restored,
            // then turned back on at the end.
            c1List.Redraw = false;
            int iLastItemID = 0;
            try
            {
                // Column 0 holds the record ID. If reading it fails, the exception is swallowed
                // and iLastItemID stays 0, so no row is reselected.
                if (c1List.RowSel >= 0)
                    iLastItemID = Convert.ToInt32(c1List[c1List.RowSel, 0]);
            }
            catch(Exception) {}


            c1List.DataSource = EBisLib.Records.Fuel.Invoice.Taxes.List_Taxes(mySettings.dbString, onItemID);
            c1List.ExtendLastCol = true;
            // The ID column is kept only for lookups and is not shown.
            c1List.Cols[0].Visible = false;
            if (iLastItemID > 0)
            {
                // Looks up the saved ID in column 0. If the charge has gone, the result fails the
                // check below and the selection is left as the rebind set it.
                int iRow = c1List.FindRow(iLastItemID, 0, 0, false);
                if (iRow >= 0)
                {
                    c1List.RowSel = iRow;
                    c1List.Row = iRow;
                }
            }
            c1List.Redraw = true;
        }

        private void DeletedRecord(int val)
        {
            if (DidUpdateTaxInfo != null)
                DidUpdateTaxInfo();
            LoadItemList();
            // The deleted record is no longer valid, so the fields are cleared and the panel is
            // disabled.
            ClearInfo();
        }

        private void ClearInfo()
        {
            mflgLoading = true;
            txtTax_Name.Text = "";
            c1Tax_Percent.Value = System.DBNull.Value;
            c1Tax_Max.Value = System.DBNull.Value;
            c1Tax_Min.Value = System.DBNull.Value;
            panelTax.Enabled = false;
            mflgLoading = false;
        }

        private void c1List_Click(object sender, System.EventArgs e)
        {
            LoadIndividualItem();
        }

        private void c1List_DoubleClick(object sender, System.EventArgs e)
        {
        }

        private void c1List_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
        }

        private void LoadIndividualItem()
        {
			
            try
            {
                // RowSel is -1 when no row is selected. Any failure to read the ID or to load is
                // swallowed, so the screen keeps its previous record.
                if (c1List.RowSel != -1)
                {
                    int iLoadRecID = Convert.ToInt32(c1List[c1List.RowSel, 0]);
                    myTax.Load(iLoadRecID);
                }
            }
            catch(Exception) { }

        }

        private void LoadInfoToScreen()
        {
            mflgLoading = true;
            // The buttons depend only on whether the invoice is open, while the panel below also
            // needs the record and edit rights.
            if (bIsInvoiceOpen)
            {
                cmdSave.Enabled = true;
                cmdRemove.Enabled = true;
            }
            else
            {
                cmdSave.Enabled = false;
                cmdRemove.Enabled = false;
            }
            txtTax_Name.Text = myTax.Name;
            c1Tax_Max.Value = myTax.Max_Amount;
            c1Tax_Min.Value = myTax.Min_Amount;
            c1Tax_Percent.Value = myTax.Rate;
            chkTax_OffRetail.Checked = myTax.Use_OffRetail;

            // Setting Text on a DropDownList combo selects the matching item and fires its change
            // events, which mflgLoading blocks.
            if(myTax.PricingType == Tax_PriceType.FixedPrice)
                cmbTax_Type.Text = "Fixed Price";
            else
                cmbTax_Type.Text = "Percentage";
            // Only AfterSalesTax allows the off-retail option. BeforeAction is shown as "Before
            // Calculating Sales Tax", and every other value as "Before Calculating Discounts".
            if (myTax.WhenToCalculate == Tax_WhenToCalculate.AfterSalesTax)
            {
                chkTax_OffRetail.Enabled = true;
                cmbTax_Calc.Text = "After Sales Tax";
            }
            else if (myTax.WhenToCalculate == Tax_WhenToCalculate.BeforeAction)
            {
                chkTax_OffRetail.Enabled = false;
                // Because mflgLoading is set here, unchecking changes only the screen and leaves
                // myTax.Use_OffRetail as it was loaded.
                if (chkTax_OffRetail.Checked)
                    chkTax_OffRetail.Checked = false;
                cmbTax_Calc.Text = "Before Calculating Sales Tax";
            }
            else
            {
                chkTax_OffRetail.Enabled = false;
                if (chkTax_OffRetail.Checked)
                    chkTax_OffRetail.Checked = false;
                cmbTax_Calc.Text = "Before Calculating Discounts";
            }
            // The layout is read from myTax.PricingType, not from the combo.
            SetTaxLayout();
            if(myTax.Get_FoundRecord && myTax.Security_CanEdit && bIsInvoiceOpen)
                panelTax.Enabled = true;
            else
                panelTax.Enabled = false;

            mflgLoading = false;
        }

        /// <summary>
        /// A fixed price hides min and max and reuses the percentage box for the amount. A
        /// percentage shows all three fields.
        /// </summary>
        private void SetTaxLayout()
        {
            bool bIsPercent = true;
            if (myTax.PricingType == Tax_PriceType.FixedPrice)
                bIsPercent = false;
            lblTax_Min.Visible = bIsPercent;
            c1Tax_Min.Visible = bIsPercent;
            lblTax_Max.Visible = bIsPercent;
            c1Tax_Max.Visible = bIsPercent;
            if (bIsPercent)
            {
				lblTax_Percent.Text = "Percentage";
                c1Tax_Percent.FormatType = C1.Win.C1Input.FormatTypeEnum.Percent;
			}
			else
			{
				lblTax_Percent.Text = "Amount";
                c1Tax_Percent.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
                // This is the standard currency format with four decimals, so 0.1234 shows as a
                // currency amount such as 0.1234 with a symbol, not as 12.34%.
                c1Tax_Percent.CustomFormat = "c4";
			}
        }

        private void cmdCancel_Click(object sender, System.EventArgs e)
        {
            // Clears myTax's dirty flag before closing. Values already copied into myTax by the
            // handlers are not saved from here.
            myTax.Set_IsDirty(false);
            this.Close();
        }

        private void Fuel_ExtraCharges_Load(object sender, System.EventArgs e)
        {
        
        }

        private void cmbTax_Type_SelectedValueChanged(object sender, System.EventArgs e)
        {
            TaxTypeChanged();
        }

        private void cmbTax_Type_TextChanged(object sender, System.EventArgs e)
        {
            TaxTypeChanged();
        }

        /// <summary>
        /// Both combo events call this method for the same change. Running it twice is harmless
        /// because it sets the same value again.
        /// </summary>
        private void TaxTypeChanged()
        {
            if(!mflgLoading)
            {
                // Any text other than "Percentage" is treated as FixedPrice.
                if (cmbTax_Type.Text == "Percentage")
                    myTax.PricingType = Tax_PriceType.Rate;
                else
                    myTax.PricingType = Tax_PriceType.FixedPrice;
                SetTaxLayout();
            }
        }

        private void cmbTax_Calc_SelectedValueChanged(object sender, System.EventArgs e)
        {
            TaxWhenToCalculateChanged();
        }

        private void cmbTax_Calc_TextChanged(object sender, System.EventArgs e)
        {
            TaxWhenToCalculateChanged();
        }

        /// <summary>
        /// These strings must match the cmbTax_Calc items and the mapping in LoadInfoToScreen. Only
        /// AfterSalesTax leaves the off-retail box enabled.
        /// </summary>
        private void TaxWhenToCalculateChanged()
        {
           
            if (!mflgLoading)
            {
                if (cmbTax_Calc.Text == "Before Calculating Sales Tax")
                {
                    myTax.WhenToCalculate = Tax_WhenToCalculate.BeforeAction;
                    // mflgLoading is false here, so unchecking fires CheckedChanged, which also
                    // writes Use_OffRetail = false into myTax.
                    if (chkTax_OffRetail.Checked)
                        chkTax_OffRetail.Checked = false;
                    chkTax_OffRetail.Enabled = false;
                }
                else if (cmbTax_Calc.Text == "After Sales Tax")
                {
                    chkTax_OffRetail.Enabled = true;
                    myTax.WhenToCalculate = Tax_WhenToCalculate.AfterSalesTax;
                }
                else
                {
                    myTax.WhenToCalculate = Tax_WhenToCalculate.BeforeTaxCalculation;
                    if (chkTax_OffRetail.Checked)
                        chkTax_OffRetail.Checked = false;
                    chkTax_OffRetail.Enabled = false;
                }
            }
        }


        private void SetCursorWait(bool Wait)
        {
            try
            {
                if (Wait)
                {
                    this.Cursor = Cursors.WaitCursor;
                    // MdiParent is null when the dialog is not an MDI child. The resulting
                    // exception is caught, but this form's cursor has already been changed.
                    MdiParent.Cursor = Cursors.WaitCursor;
                }
                else
                {
                    this.Cursor = Cursors.Default;
                    MdiParent.Cursor = Cursors.Default;
                }
            }
            catch(Exception) { }
        }

        private void c1Tax_Percent_ValueChanged(object sender, System.EventArgs e)
        {
            // Skipped during loading, since the control is being set from myTax and would
            // otherwise write the same value straight back.
            if (!mflgLoading && !(c1Tax_Percent.Value is System.DBNull))
                myTax.Rate = Convert.ToDouble(c1Tax_Percent.Value);
        }

        private void c1Tax_Min_ValueChanged(object sender, System.EventArgs e)
        {
            if (!mflgLoading && !(c1Tax_Min.Value is System.DBNull))
                myTax.Min_Amount = Convert.ToDouble(c1Tax_Min.Value);
        }

        private void c1Tax_Max_ValueChanged(object sender, System.EventArgs e)
        {
            if (!mflgLoading && !(c1Tax_Max.Value is System.DBNull))
                myTax.Max_Amount = Convert.ToDouble(c1Tax_Max.Value);
        }

        private void lblTax_Change_Click(object sender, System.EventArgs e)
        {
            // Requires edit rights even though the panel is already limited by them.
            if(myTax.Security_CanEdit)
            {
                string strNewName = RensaTra.MultiUse.frm_Rename.ShowRenameItem_Generic("Rename Tax", myTax.Name, "", 0, true, "Tax Name - Old", "Tax Name - New");
                // An empty result is treated as a cancelled rename.
                if(strNewName != "")
                {
                    // The comparison ignores case, so a change such as "fuel" to "FUEL" skips the
                    // duplicate check and is saved.
                    if(strNewName.ToLower() != myTax.Name.ToLower())
                    {
                        if(EBisLib.Records.Fuel.Invoice.Taxes.DoesNameExist(mySettings.dbString, strNewName, onItemID))
                        {
                            MessageBox.Show("This name already exists on this item.");
                            return;
                        }
                    }
                    SetCursorWait(true);
                    txtTax_Name.Text = strNewName;
                    myTax.Name = strNewName;
                    // The rename is saved at once with myTax.Save, without waiting for the Save
                    // button.
                    myTax.Save();
                    SetCursorWait(false);
                }
            }
        }

        private void cmdRemove_Click(object sender, System.EventArgs e)
        {
            // Requires the displayed name to match the loaded record, so nothing happens after
            // ClearInfo has emptied the name.
            if (txtTax_Name.Text != "" && txtTax_Name.Text == myTax.Name)
            {
                // The default button is No, so pressing Enter does not delete. Deleted_Record_OBJ,
                // subscribed in the constructor, leads to DeletedRecord.
                if (MessageBox.Show(this, "Remove extra charge \"" + txtTax_Name.Text + "\"?", "Remove Charge?",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    myTax.Delete();
            }
        }

        private void cmdSave_Click(object sender, System.EventArgs e)
        {
            // Saves everything copied into myTax since it was loaded, then closes without checking
            // the result.
            myTax.Save();
            this.Close();
        }

        private void chkTax_OffRetail_CheckedChanged(object sender, System.EventArgs e)
        {
            // Skipped during loading so that LoadInfoToScreen's forced unchecking does not change
            // myTax.
            if (!mflgLoading)
                myTax.Use_OffRetail = chkTax_OffRetail.Checked;
        }
	}
}
