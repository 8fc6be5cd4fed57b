/*
 * Edits one aircraft record's fuel pricing fields in place and lists that aircraft's pre-paid fuel
 * purchases with their usage log. LoadInfoToScreen copies the record into the controls while
 * mflgLoading is set. The change handlers write each control straight back to the record, and they
 * skip the updates the loader makes. The pre-paid grids are rebuilt from the database after every
 * add, remove or filter change. Add and remove also raise Refresh_LineServicesInvoiceItems with
 * the aircraft's registration number. Window settings are restored on load and stored on close
 * under one key prefix.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1List;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
namespace RensaTra.Customers
{
	public class Fuel_Discounts : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.CheckBox chkUseDiscount;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox cmdFuelType;
		private System.Windows.Forms.Label lblCustTerms;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox txtNotes;
        private C1.Win.C1List.C1Combo c1Terms;
        private Button cmdClose;
        private System.ComponentModel.Container components = null;
		
		/// <summary>
		/// Supplies the connection string, the user name and the fuel decimal choice used by every
		/// database call here.
		/// </summary>
		private Settings mySettings;
		/// <summary>
		/// The record being edited; handlers assign to it directly, and this form makes no save
		/// call of its own.
		/// </summary>
		private EBisLib.Records.Customers.Aircraft myAC;
        
        private System.Windows.Forms.Panel panelFuel;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtGrouping;
        private C1NumericEdit c1Discount;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private Panel panel1;
        private C1.Win.C1FlexGrid.C1FlexGrid c1List;
        private Label lblPrePaidFuel;
        private Label label6;
        private C1.Win.C1FlexGrid.C1FlexGrid c1Log;
        private Button cmdAdd;
        private Button cmdRemove;
        private Button cmdFilter;
        /// <summary>
        /// True only while LoadInfoToScreen runs. Setting control text fires TextChanged and
        /// ValueChanged, so without this check the loader's own assignments would be written back
        /// into myAC.
        /// </summary>
        private bool mflgLoading = false;
        private CheckBox chkAllForCustomer;
        /// <summary>
        /// Starts false, which pairs with the filter button caption "&amp;Show All"; true pairs
        /// with "&amp;Show Open". It is passed straight to List_Prepaid.
        /// </summary>
        private bool bShowingAll;
        private Label label5;
        private TextBox txtPrepaidGroup;
        /// <summary>
        /// Always used for the usage log; used for the pre-paid list only while chkAllForCustomer
        /// is checked.
        /// </summary>
        private long CustomerId;

        private GeneralDelegate_String refreshLineServicesInvoiceItemsHandler;
        /// <summary>
        /// The accessors combine subscribers into refreshLineServicesInvoiceItemsHandler so that FireRefresh_LineServicesInvoiceItems
        /// can invoke them all with one call.
        /// </summary>
        public event GeneralDelegate_String Refresh_LineServicesInvoiceItems
        {
            add
            {
                refreshLineServicesInvoiceItemsHandler = (GeneralDelegate_String)System.Delegate.Combine(refreshLineServicesInvoiceItemsHandler, value);
            }
            remove
            {
                refreshLineServicesInvoiceItemsHandler = (GeneralDelegate_String)System.Delegate.Remove(refreshLineServicesInvoiceItemsHandler, value);
            }
        }
		public Fuel_Discounts(Settings settings,EBisLib.Records.Customers.Aircraft a, long customerID)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            // Makes ValueChanged fire on every edit rather than only on commit, so Fuel_Discount
            // tracks the field as the user types.
            this.c1Discount.ValueChangedBehavior = ValueChangedBehaviorEnum.FireOnAnyChange;
			mySettings = settings;
			myAC = a;
            CustomerId = customerID;

            // The terms list is bound before LoadInfoToScreen assigns c1Terms.Text, so that text
            // is set against a populated list.
            c1Terms.DataSource = EBisLib.Records.VariousLists.Terms(mySettings.dbString);
            
            LoadInfoToScreen();
		}
        public void UpdateCustomerId(long customerId)
        {
            CustomerId = customerId;
            // Only the pre-paid list reads CustomerId conditionally, so the reload happens only
            // while that box is checked; otherwise the new id takes effect on the next
            // LoadPrePaidLists.
            if(chkAllForCustomer.Checked)
                LoadPrePaidLists();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Fuel_Discounts));
            this.c1Discount = new C1.Win.C1Input.C1NumericEdit();
            this.chkUseDiscount = new System.Windows.Forms.CheckBox();
            this.cmdFuelType = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblCustTerms = new System.Windows.Forms.Label();
            this.c1Terms = new C1.Win.C1List.C1Combo();
            this.label3 = new System.Windows.Forms.Label();
            this.txtNotes = new System.Windows.Forms.TextBox();
            this.cmdClose = new System.Windows.Forms.Button();
            this.panelFuel = new System.Windows.Forms.Panel();
            this.txtGrouping = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmdFilter = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.c1Log = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.cmdRemove = new System.Windows.Forms.Button();
            this.cmdAdd = new System.Windows.Forms.Button();
            this.lblPrePaidFuel = new System.Windows.Forms.Label();
            this.c1List = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.chkAllForCustomer = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtPrepaidGroup = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.c1Discount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Terms)).BeginInit();
            this.panelFuel.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1Log)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1List)).BeginInit();
            this.SuspendLayout();
            // 
            // c1Discount
            // 
            this.c1Discount.FormatType = C1.Win.C1Input.FormatTypeEnum.Percent;
            this.c1Discount.Location = new System.Drawing.Point(108, 64);
            this.c1Discount.Name = "c1Discount";
            this.c1Discount.Size = new System.Drawing.Size(100, 21);
            this.c1Discount.TabIndex = 2;
            this.c1Discount.Tag = null;
            this.c1Discount.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.c1Discount.ValueChanged += new System.EventHandler(this.c1Discount_ValueChanged);
            // 
            // chkUseDiscount
            // 
            this.chkUseDiscount.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkUseDiscount.Location = new System.Drawing.Point(108, 92);
            this.chkUseDiscount.Name = "chkUseDiscount";
            this.chkUseDiscount.Size = new System.Drawing.Size(88, 16);
            this.chkUseDiscount.TabIndex = 3;
            this.chkUseDiscount.Text = "Use Discount";
            this.chkUseDiscount.CheckedChanged += new System.EventHandler(this.chkUseDiscount_CheckedChanged);
            // 
            // cmdFuelType
            // 
            this.cmdFuelType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmdFuelType.Items.AddRange(new object[] {
            "Off Retail",
            "Over Cost",
            "Cents Off Per Gallon",
            "Cents Over Cost Per Gallon"});
            this.cmdFuelType.Location = new System.Drawing.Point(108, 32);
            this.cmdFuelType.Name = "cmdFuelType";
            this.cmdFuelType.Size = new System.Drawing.Size(172, 21);
            this.cmdFuelType.TabIndex = 1;
            this.cmdFuelType.SelectedValueChanged += new System.EventHandler(this.cmdFuelType_SelectedValueChanged);
            this.cmdFuelType.TextChanged += new System.EventHandler(this.cmdFuelType_TextChanged);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(4, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(96, 16);
            this.label1.TabIndex = 15;
            this.label1.Text = "Discount Type";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(4, 64);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(88, 16);
            this.label2.TabIndex = 16;
            this.label2.Text = "Discount";
            // 
            // lblCustTerms
            // 
            this.lblCustTerms.Location = new System.Drawing.Point(4, 8);
            this.lblCustTerms.Name = "lblCustTerms";
            this.lblCustTerms.Size = new System.Drawing.Size(88, 16);
            this.lblCustTerms.TabIndex = 57;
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
            this.c1Terms.Images.Add((System.Drawing.Image)resources.GetObject("c1Terms.Images"));
            this.c1Terms.ItemHeight = 15;
            this.c1Terms.Location = new System.Drawing.Point(108, 4);
            this.c1Terms.MatchEntryTimeout = ((long)(100));
            this.c1Terms.MaxDropDownItems = ((short)(10));
            this.c1Terms.MaxLength = 50;
            this.c1Terms.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.c1Terms.Name = "c1Terms";
            this.c1Terms.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.c1Terms.Size = new System.Drawing.Size(172, 21);
            this.c1Terms.TabIndex = 0;
            this.c1Terms.PropBag = resources.GetString("c1Terms.PropBag");
            this.c1Terms.TextChanged += new System.EventHandler(this.c1Terms_TextChanged);
            this.c1Terms.SelectedValueChanged += new System.EventHandler(this.c1Terms_SelectedValueChanged);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(4, 189);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(88, 16);
            this.label3.TabIndex = 58;
            this.label3.Text = "Notes";
            // 
            // txtNotes
            // 
            this.txtNotes.Location = new System.Drawing.Point(108, 189);
            this.txtNotes.Multiline = true;
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNotes.Size = new System.Drawing.Size(256, 108);
            this.txtNotes.TabIndex = 6;
            this.txtNotes.TextChanged += new System.EventHandler(this.txtNotes_TextChanged);
            // 
            // cmdClose
            // 
            this.cmdClose.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdClose.Location = new System.Drawing.Point(482, 421);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(84, 28);
            this.cmdClose.TabIndex = 60;
            this.cmdClose.Text = "&Close";
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // panelFuel
            // 
            this.panelFuel.Controls.Add(this.label5);
            this.panelFuel.Controls.Add(this.txtPrepaidGroup);
            this.panelFuel.Controls.Add(this.txtGrouping);
            this.panelFuel.Controls.Add(this.label4);
            this.panelFuel.Controls.Add(this.label1);
            this.panelFuel.Controls.Add(this.label2);
            this.panelFuel.Controls.Add(this.c1Discount);
            this.panelFuel.Controls.Add(this.lblCustTerms);
            this.panelFuel.Controls.Add(this.chkUseDiscount);
            this.panelFuel.Controls.Add(this.c1Terms);
            this.panelFuel.Controls.Add(this.cmdFuelType);
            this.panelFuel.Controls.Add(this.label3);
            this.panelFuel.Controls.Add(this.txtNotes);
            this.panelFuel.Location = new System.Drawing.Point(4, 4);
            this.panelFuel.Name = "panelFuel";
            this.panelFuel.Size = new System.Drawing.Size(543, 364);
            this.panelFuel.TabIndex = 0;
            // 
            // txtGrouping
            // 
            this.txtGrouping.Location = new System.Drawing.Point(108, 112);
            this.txtGrouping.MaxLength = 20;
            this.txtGrouping.Name = "txtGrouping";
            this.txtGrouping.Size = new System.Drawing.Size(172, 21);
            this.txtGrouping.TabIndex = 4;
            this.txtGrouping.TextChanged += new System.EventHandler(this.txtGrouping_TextChanged);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(4, 112);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(88, 16);
            this.label4.TabIndex = 59;
            this.label4.Text = "Grouping";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(558, 400);
            this.tabControl1.TabIndex = 61;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panelFuel);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(550, 374);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "General Discounts";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.panel1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(550, 374);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Pre-Paid Fuel";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chkAllForCustomer);
            this.panel1.Controls.Add(this.cmdFilter);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.c1Log);
            this.panel1.Controls.Add(this.cmdRemove);
            this.panel1.Controls.Add(this.cmdAdd);
            this.panel1.Controls.Add(this.lblPrePaidFuel);
            this.panel1.Controls.Add(this.c1List);
            this.panel1.Location = new System.Drawing.Point(4, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(543, 368);
            this.panel1.TabIndex = 0;
            // 
            // cmdFilter
            // 
            this.cmdFilter.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdFilter.Location = new System.Drawing.Point(448, 181);
            this.cmdFilter.Name = "cmdFilter";
            this.cmdFilter.Size = new System.Drawing.Size(88, 24);
            this.cmdFilter.TabIndex = 5;
            this.cmdFilter.Text = "&Show All";
            this.cmdFilter.Click += new System.EventHandler(this.cmdFilter_Click);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(4, 215);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(68, 16);
            this.label6.TabIndex = 7;
            this.label6.Text = "Usage Log";
            // 
            // c1Log
            // 
            this.c1Log.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.c1Log.AllowEditing = false;
            this.c1Log.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.c1Log.AutoResize = false;
            this.c1Log.ColumnInfo = "10,0,0,0,0,90,Columns:";
            this.c1Log.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.c1Log.DropMode = C1.Win.C1FlexGrid.DropModeEnum.Manual;
            this.c1Log.ExtendLastCol = true;
            this.c1Log.Location = new System.Drawing.Point(4, 234);
            this.c1Log.Name = "c1Log";
            this.c1Log.Rows.DefaultSize = 18;
            this.c1Log.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.c1Log.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1Log.Size = new System.Drawing.Size(532, 126);
            this.c1Log.StyleInfo = resources.GetString("c1Log.StyleInfo");
            this.c1Log.TabIndex = 6;
            // 
            // cmdRemove
            // 
            this.cmdRemove.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdRemove.Location = new System.Drawing.Point(96, 181);
            this.cmdRemove.Name = "cmdRemove";
            this.cmdRemove.Size = new System.Drawing.Size(88, 24);
            this.cmdRemove.TabIndex = 4;
            this.cmdRemove.Text = "&Remove";
            this.cmdRemove.Click += new System.EventHandler(this.cmdRemove_Click);
            // 
            // cmdAdd
            // 
            this.cmdAdd.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdAdd.Location = new System.Drawing.Point(4, 181);
            this.cmdAdd.Name = "cmdAdd";
            this.cmdAdd.Size = new System.Drawing.Size(88, 24);
            this.cmdAdd.TabIndex = 3;
            this.cmdAdd.Text = "&Add";
            this.cmdAdd.Click += new System.EventHandler(this.cmdAdd_Click);
            // 
            // lblPrePaidFuel
            // 
            this.lblPrePaidFuel.Location = new System.Drawing.Point(4, 29);
            this.lblPrePaidFuel.Name = "lblPrePaidFuel";
            this.lblPrePaidFuel.Size = new System.Drawing.Size(228, 16);
            this.lblPrePaidFuel.TabIndex = 2;
            this.lblPrePaidFuel.Text = "List of Pre-Paid Fuel";
            // 
            // c1List
            // 
            this.c1List.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.c1List.AllowEditing = false;
            this.c1List.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.c1List.AutoResize = false;
            this.c1List.ColumnInfo = "10,0,0,0,0,90,Columns:";
            this.c1List.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.c1List.DropMode = C1.Win.C1FlexGrid.DropModeEnum.Manual;
            this.c1List.ExtendLastCol = true;
            this.c1List.Location = new System.Drawing.Point(4, 49);
            this.c1List.Name = "c1List";
            this.c1List.Rows.DefaultSize = 18;
            this.c1List.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.c1List.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1List.Size = new System.Drawing.Size(532, 124);
            this.c1List.StyleInfo = resources.GetString("c1List.StyleInfo");
            this.c1List.TabIndex = 1;
            // 
            // chkAllForCustomer
            // 
            this.chkAllForCustomer.AutoSize = true;
            this.chkAllForCustomer.Location = new System.Drawing.Point(4, 5);
            this.chkAllForCustomer.Name = "chkAllForCustomer";
            this.chkAllForCustomer.Size = new System.Drawing.Size(132, 17);
            this.chkAllForCustomer.TabIndex = 8;
            this.chkAllForCustomer.Text = "Show All for Customer";
            this.chkAllForCustomer.UseVisualStyleBackColor = true;
            this.chkAllForCustomer.CheckedChanged += new System.EventHandler(this.chkAllForCustomer_CheckedChanged);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(4, 143);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(88, 36);
            this.label5.TabIndex = 61;
            this.label5.Text = "Customer Pre-Paid Group";
            // 
            // txtPrepaidGroup
            // 
            this.txtPrepaidGroup.Location = new System.Drawing.Point(108, 141);
            this.txtPrepaidGroup.MaxLength = 50;
            this.txtPrepaidGroup.Name = "txtPrepaidGroup";
            this.txtPrepaidGroup.Size = new System.Drawing.Size(172, 21);
            this.txtPrepaidGroup.TabIndex = 5;
            this.txtPrepaidGroup.TextChanged += new System.EventHandler(this.txtPrepaidGroup_TextChanged);
            // 
            // Fuel_Discounts
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(575, 461);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.cmdClose);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Fuel_Discounts";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Fuel Discounts";
            this.Load += new System.EventHandler(this.Fuel_Discounts_Load);
            this.Closed += new System.EventHandler(this.Fuel_Discounts_Closed);
            ((System.ComponentModel.ISupportInitialize)(this.c1Discount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Terms)).EndInit();
            this.panelFuel.ResumeLayout(false);
            this.panelFuel.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1Log)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1List)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

		private void Fuel_Discounts_Load(object sender, System.EventArgs e)
		{
			// The load and save calls must use the same "cust_fuel_disc_" prefix for the stored
			// settings to round-trip per user.
			CalvaTia.Records.WindowSettings.GetWindowSettings_AndSet(mySettings.dbString,mySettings.strUserName,
				"cust_fuel_disc_",this);
		}

		private void Fuel_Discounts_Closed(object sender, System.EventArgs e)
		{
			CalvaTia.Records.WindowSettings.SetWindowSettings(mySettings.dbString,mySettings.strUserName,
				"cust_fuel_disc_",this);
			
		}
        public void SelectPrepaidTab()
        {
            tabControl1.SelectedTab = tabPage2;
        }
        /// <summary>
        /// Re-reads every field from myAC and reloads both grids from the database.
        /// </summary>
        public void RefreshInfoOnScreen()
        {
            LoadInfoToScreen();
        }
        /// <summary>
        /// The cents types show the amount as currency, while Over Cost, Off Retail and any other
        /// type show it as a percent. This runs after every type change because FuelTypeChanged
        /// calls it.
        /// </summary>
        private void SetFormatting()
        {
            if (myAC.Fuel_Discount_Type == EBisLib.Records.Customers.Fuel_DiscountType.OverCost)
                c1Discount.FormatType = FormatTypeEnum.Percent;
            else if (myAC.Fuel_Discount_Type == EBisLib.Records.Customers.Fuel_DiscountType.CentsOffPerGallon
                || myAC.Fuel_Discount_Type == EBisLib.Records.Customers.Fuel_DiscountType.CentsOverPerGallon)
                c1Discount.FormatType = FormatTypeEnum.Currency;
            else
                c1Discount.FormatType = FormatTypeEnum.Percent;
        }
        private void LoadInfoToScreen()
        {
            mflgLoading = true;

            SetTitle();
            
			c1Terms.Text = myAC.Fuel_Terms;
			txtNotes.Text = myAC.Fuel_Notes;
            txtGrouping.Text = myAC.Fuel_Grouping;
            txtPrepaidGroup.Text = myAC.Fuel_PrePaidGrouping;

			chkUseDiscount.Checked = myAC.Fuel_Discount_Use;
			c1Discount.Value =  myAC.Fuel_Discount;
			// These strings must match the combo items and the strings tested in FuelTypeChanged
			// exactly; any unlisted type shows as "Off Retail".
			if(myAC.Fuel_Discount_Type == EBisLib.Records.Customers.Fuel_DiscountType.OverCost)
				cmdFuelType.Text = "Over Cost";
            else if (myAC.Fuel_Discount_Type == EBisLib.Records.Customers.Fuel_DiscountType.CentsOffPerGallon)
                cmdFuelType.Text = "Cents Off Per Gallon";
            else if (myAC.Fuel_Discount_Type == EBisLib.Records.Customers.Fuel_DiscountType.CentsOverPerGallon)
                cmdFuelType.Text = "Cents Over Cost Per Gallon";
            else
                cmdFuelType.Text = "Off Retail";
            // Called explicitly because FuelTypeChanged, which normally applies the format, is
            // skipped while mflgLoading is true.
            SetFormatting();
			
			// Only the General Discounts panel follows this right; the pre-paid buttons sit on
			// panel1 and are not affected.
			panelFuel.Enabled = myAC.Security_EditFuelDiscounts;

            // The grids are loaded before the flag is cleared, so the list-reload paths also run
            // with handlers suppressed.
            LoadPrePaidLists();

            mflgLoading = false;
		}

        private void SetCursorWait(bool Wait)
        {
            // The form's cursor is set before the MDI parent's, so it still changes when MdiParent
            // is null and the second assignment throws into the empty catch.
            try
            {
                if (Wait)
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
            catch (System.Exception) { }
        }
        private void RefreshScreen()
        {
            // Repaints the form and its MDI parent after the modal add dialog closes; the empty
            // catch covers a form with no MDI parent.
            try
            {
                this.Refresh();
                this.MdiParent.Refresh();
            }
            catch (System.Exception) { }
        }
        private void SetTitle()
        {
            this.Text = "Fuel Discounts (" + myAC.RegistrationNumber + ")";

        }
        private void LoadPrepaidList_TopOnly()
        {
            SetTitle();

            // Zero is sent when the box is unchecked. Example: checked with CustomerId 42 gives
            // column 1 width 50 and column 2 visible at width 80; unchecked gives column 1 width
            // 80 and column 2 hidden.
            long iCustID = chkAllForCustomer.Checked ? CustomerId : 0;

            // Redraw stays off while the grid is rebound and formatted, and is turned back on at
            // the end.
            c1List.Redraw = false;
            c1List.DataSource = EBisLib.Records.Fuel.Prepaid.List_Prepaid(mySettings.dbString, myAC.PrimaryKey, bShowingAll, iCustID);
            ObreRa.Controls.AlignAllColumns.SetAlignmnet(c1List);
            // The layout assumes List_Prepaid's fixed column order. Column 0 is hidden but still
            // holds the key that cmdRemove_Click reads.
            c1List.Cols[0].Visible = false;
            c1List.Cols[1].Width = iCustID > 0 ? 50 : 80;
            if (iCustID > 0)
            {
                c1List.Cols[2].Width = 80;
                c1List.Cols[2].Visible = true;
            }
            else
            {
                c1List.Cols[2].Visible = false;
            }
            c1List.Cols[3].Format = "n";
            c1List.Cols[3].Width = 60;
            c1List.Cols[4].Format = "n";
            c1List.Cols[4].Width = 60;
            c1List.Cols[5].Format = "n";
            c1List.Cols[5].Width = 65;
            // "c4" shows currency with four decimal places, and "c" uses the culture's default
            // currency digits.
            if (mySettings.Use4DecimalsForFuel)
                c1List.Cols[6].Format = "c4";
            else
                c1List.Cols[6].Format = "c";
            c1List.Cols[6].Width = 60;
            // The sortable pattern displays dates as year-month-day with time, for example
            // 2000-01-31T14:05:00.
            c1List.Cols[7].Format = System.Globalization.DateTimeFormatInfo.CurrentInfo.SortableDateTimePattern;
            c1List.Cols[7].Width = 120;
            c1List.Cols[8].Width = 5;

            // Marks column 5 with an ascending sort glyph.
            c1List.ShowSortAt(SortFlags.Ascending, 5);
            c1List.Redraw = true;
        }
		/// <summary>
		/// Rebuilds the top list first, then the usage log. The log query always receives
		/// CustomerId, whatever the state of chkAllForCustomer.
		/// </summary>
		public void LoadPrePaidLists()
        {
            SetTitle();
            LoadPrepaidList_TopOnly();

            c1Log.Redraw = false;
            c1Log.DataSource = EBisLib.Records.Fuel.Prepaid.List_HistoryLog(mySettings.dbString, myAC.PrimaryKey,CustomerId); 
            ObreRa.Controls.AlignAllColumns.SetAlignmnet(c1Log);
            c1Log.Cols[0].Visible = false;
            c1Log.Cols[1].Width = 80;
            c1Log.Cols[1].Caption = "Reg Num";
            c1Log.Cols[2].Caption = "Date Paid";
            c1Log.Cols[2].Format = System.Globalization.DateTimeFormatInfo.CurrentInfo.SortableDateTimePattern;
            c1Log.Cols[2].Width = 120;
            c1Log.Cols[3].Caption = "Retail Ea.";
            if (mySettings.Use4DecimalsForFuel)
                c1Log.Cols[3].Format = "c4";
            else
                c1Log.Cols[3].Format = "c";
            c1Log.Cols[3].Width = 60;
            c1Log.Cols[4].Caption = "Date Logged";
            c1Log.Cols[4].Format = System.Globalization.DateTimeFormatInfo.CurrentInfo.SortableDateTimePattern;
            c1Log.Cols[4].Width = 120;
            c1Log.Cols[5].Caption = "Qty";
            c1Log.Cols[5].Format = "n";
            c1Log.Cols[5].Width = 60;
            c1Log.Cols[6].Caption = "Invoice No.";
            // Width 5 collapses the Invoice No. column, and ExtendLastCol stretches the last
            // visible column to fill the grid.
            c1Log.Cols[6].Width = 5;
            c1Log.Cols[7].Visible = false;

            c1Log.ShowSortAt(SortFlags.Descending, 1);
            c1Log.Redraw = true;
		}

		private void cmdFuelType_SelectedValueChanged(object sender, System.EventArgs e)
		{
            FuelTypeChanged();
		}
		private void cmdFuelType_TextChanged(object sender, System.EventArgs e)
		{
            FuelTypeChanged();
		}
        /// <summary>
        /// Both combo events route here, so one pick can run this twice; the repeated assignment
        /// leaves the same type.
        /// </summary>
        private void FuelTypeChanged()
        {
            if (!this.mflgLoading)
            {
                // Any text other than these three strings maps to OffRetail, which matches the
                // loader's fallback.
                if (cmdFuelType.Text == "Over Cost")
                    myAC.Fuel_Discount_Type = EBisLib.Records.Customers.Fuel_DiscountType.OverCost;
                else if (cmdFuelType.Text == "Cents Off Per Gallon")
                    myAC.Fuel_Discount_Type = EBisLib.Records.Customers.Fuel_DiscountType.CentsOffPerGallon;
                else if (cmdFuelType.Text == "Cents Over Cost Per Gallon")
                    myAC.Fuel_Discount_Type = EBisLib.Records.Customers.Fuel_DiscountType.CentsOverPerGallon;
                else
                    myAC.Fuel_Discount_Type = EBisLib.Records.Customers.Fuel_DiscountType.OffRetail;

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
		/// Both terms events route here, so typed text and picked items both reach myAC.Fuel_Terms.
		/// </summary>
		private void TermsChanged()
		{
			if(!this.mflgLoading)
				myAC.Fuel_Terms = c1Terms.Text;
		}
        private void c1Discount_ValueChanged(object sender, System.EventArgs e)
		{
			if(!this.mflgLoading)
				myAC.Fuel_Discount = Convert.ToDouble(c1Discount.Value);
        }
		private void chkUseDiscount_CheckedChanged(object sender, System.EventArgs e)
		{
			if(!this.mflgLoading)
				myAC.Fuel_Discount_Use = chkUseDiscount.Checked;
		}

		private void txtNotes_TextChanged(object sender, System.EventArgs e)
		{
			if(!this.mflgLoading)
				myAC.Fuel_Notes = txtNotes.Text;
		}

		private void cmdClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

        private void txtGrouping_TextChanged(object sender, System.EventArgs e)
        {
            if (!this.mflgLoading)
                myAC.Fuel_Grouping = txtGrouping.Text;
        }
        /// <summary>
        /// The null check covers a form with no subscribers, since refreshLineServicesInvoiceItemsHandler stays null until something
        /// subscribes.
        /// </summary>
        private void FireRefresh_LineServicesInvoiceItems()
        {
            if (this.refreshLineServicesInvoiceItemsHandler != null)
            {
                this.refreshLineServicesInvoiceItemsHandler(myAC.RegistrationNumber);
            }
        }

        private void txtPrepaidGroup_TextChanged(object sender, EventArgs e)
        {
            if (!this.mflgLoading)
                myAC.Fuel_PrePaidGrouping = txtPrepaidGroup.Text;
        }

        private void cmdAdd_Click(object sender, EventArgs e)
        {
            // RefreshScreen repaints the area left by the dialog before the database work starts,
            // and nothing is added unless the dialog returns Continue.
            Fuel_AddContractRate cr = Fuel_AddContract.ShowScreen(mySettings.Use4DecimalsForFuel);
            RefreshScreen();
            if (cr.Continue)
            {
                SetCursorWait(true);
                EBisLib.Records.Fuel.Prepaid.Add_Prepaid(mySettings.dbString, myAC.PrimaryKey, mySettings.strUserName, cr.Qty, cr.Rate);
                LoadPrePaidLists();
                // A purchase added while the separate discount is on triggers a prompt to turn
                // that discount off. Unchecking the box also fires chkUseDiscount_CheckedChanged,
                // which sets the same field as the next line.
                if (myAC.Fuel_Discount_Use)
                {
                    if (MessageBox.Show(this, "If you are using pre-paid fuel, a separate discount should not be set.  Remove the separate discount?", "Conflicting Discounts", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        chkUseDiscount.Checked = false;
                        myAC.Fuel_Discount_Use = false;
                    }
                }
                // Subscribers are notified only after the grids reload, and the cursor is restored
                // last.
                FireRefresh_LineServicesInvoiceItems();
                SetCursorWait(false);
            }
        }

        private void cmdRemove_Click(object sender, EventArgs e)
        {
            // Row 0 is the header, so RowSel must be above 0. The ID comes from the hidden column
            // 0, and Button2 makes No the default answer.
            if (c1List.RowSel > 0)
            {
                int ID = Convert.ToInt32(c1List[c1List.RowSel, 0]);
                if (ID > 0 && MessageBox.Show(this, "Are you sure you want to remove this pre-paid fuel item?  This cannot be undone.", "Remove Pre-Paid Fuel Item", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    SetCursorWait(true);
                    EBisLib.Records.Fuel.Prepaid.Delete_Prepaid(mySettings.dbString, ID,mySettings.strUserName);
                    LoadPrePaidLists();
                    FireRefresh_LineServicesInvoiceItems();
                    SetCursorWait(false);
                }
            }
        }

        private void cmdFilter_Click(object sender, EventArgs e)
        {
            SetCursorWait(true);
            // The toggle is keyed on the caption text, including the "&", so these strings must
            // match the designer caption exactly. Only the top list reloads; the log is left as it
            // was.
            if (cmdFilter.Text == "&Show All")
            {
                bShowingAll = true;
                cmdFilter.Text = "&Show Open";
            }
            else
            {
                bShowingAll = false;
                cmdFilter.Text = "&Show All";
            }
            LoadPrepaidList_TopOnly();
            SetCursorWait(false);
        }

        private void chkAllForCustomer_CheckedChanged(object sender, EventArgs e)
        {
            // Both grids reload because the list's customer filter comes from this box.
            LoadPrePaidLists();
        }
	}
}
