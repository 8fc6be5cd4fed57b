/*
 * Shows the current location's parts in a grid and sends the chosen part to editors outside this
 * form through events, or edits its location and supplier in place. LoadList fills dtList from the
 * database using the filter controls, binds it to the grid, keys it by part number, reapplies the
 * last sort and reselects the part that was selected before. The edit routines read part number
 * and field values from grid columns whose numbers match dtList's columns. They write changes to
 * the database and then patch the matching dtList row, so the grid updates without a reload.
 * Outside code calls UpdateStockQuantity, UpdateQtyOnList and SelectNextPartAfterOK to push
 * quantity changes and step through parts after one is marked OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using C1.Win.C1FlexGrid;
using C1.Win.C1List;
using ObreRa.MultiUse;

namespace RensaTra.MasterParts
{
	public class StockAdjustment : System.Windows.Forms.Form
	{
		/// <summary>
		/// Raised by EditGeneral with the selected part number.
		/// </summary>
		public event StockAdjust_LoadPartNumber Load_Part_Number;
		/// <summary>
		/// Raised by EditStockInfo with the selected part number.
		/// </summary>
		public event StockAdjust_LoadStockInfo Load_Stock_Info;
		/// <summary>
		/// Raised after the user toggles logging and the new value has been stored in
		/// Settings.MParts_IsStockAdjustMode.
		/// </summary>
		public event GeneralDelegate ChangedStockAdjustmentLog;
		private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGrid1;
		private System.Windows.Forms.Label label2;
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.Button cmdEditGeneral;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.CheckBox chkLocation;
		private System.Windows.Forms.CheckBox chkPart;
		private System.Windows.Forms.Button cmdRefresh;
		private System.Windows.Forms.TextBox txtLoc_Start;
		private System.Windows.Forms.TextBox txtLoc_End;
		private System.Windows.Forms.TextBox txtPart_End;
		private System.Windows.Forms.TextBox txtPart_Start;
		private Settings mySettings;
		private System.Windows.Forms.Button cmdEditStock;
        private Label label6;
        private C1Combo c1Cmb_Supplier;
        private CheckBox chkSupplier;
        private GroupBox grpOptions;
        private CheckBox chkLogStockAdjustment;

        /// <summary>
        /// Grid column of the current sort, kept so LoadList can re-sort after rebinding; starts on
        /// column 1 so the first load sorts by part number.
        /// </summary>
        int LastSortColumn = 1; // [Part Number]

		public StockAdjustment(Settings settings)
		{
			InitializeComponent();
			mySettings = settings;

            if (!mySettings.ColorfulUI)
            {
                grpOptions.BackColor = System.Windows.Forms.Control.DefaultBackColor;
            }

            // Together with LastSortColumn this gives the first load an ascending part-number
            // sort.
            SortType = SortFlags.Ascending;

            // Setting Checked below raises CheckedChanged, and the flag stops that handler from
            // writing the value back to Settings and raising ChangedStockAdjustmentLog.
            mflgLoading = true;

            if (mySettings.MParts_IsStockAdjustMode)
            {
                chkLogStockAdjustment.Checked = true;
            }
            else
            {
                chkLogStockAdjustment.Checked = false;
            }
            mflgLoading = false;

            lblExportParts.ForeColor = settings.UseBlueLinks == true ? System.Drawing.Color.Blue : System.Drawing.Color.Red;

			//''''' VERY IMPORTANT - THIS IS FOR PANELVISION MONITORS THAT HAVE VERY WEIRD SCALING OPTIONS
			if (mySettings.IsFunkyScaling)
			{
				this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			}
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

        /// <summary>
        /// Sort order recorded by c1FlexGrid1_AfterSort, and reapplied after each reload.
        /// </summary>
        private SortFlags SortType;
        /// <summary>
        /// True only while the constructor sets chkLogStockAdjustment, so
        /// chkLogStockAdjustment_CheckedChanged can ignore that change.
        /// </summary>
        private bool mflgLoading;
        /// <summary>
        /// Loaded once in StockAdjustment_Load; it feeds the supplier filter combo and the
        /// EditSupplier drop-down.
        /// </summary>
        private System.Data.DataTable dtSuppliers;
        private Label label7;
        private C1.Win.C1Input.C1DateEdit c1QtyAdjustSince;
        private StatusStrip statusStrip1;
        private Panel panel1;
    private Label lblExportParts;
    private CheckBox chkValidQty;
        /// <summary>
        /// Table currently bound to the grid, with column 1 (part number) as primary key so rows
        /// can be found with Rows.Find.
        /// </summary>
        private System.Data.DataTable dtList;

        //===============================
        //EVENTS
        //===============================
        private void StockAdjustment_Enter(object sender, System.EventArgs e)
		{
		}

        #region "Form Designer generated code"

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StockAdjustment));
            this.c1FlexGrid1 = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.label2 = new System.Windows.Forms.Label();
            this.cmdEditGeneral = new System.Windows.Forms.Button();
            this.cmdEditStock = new System.Windows.Forms.Button();
            this.grpOptions = new System.Windows.Forms.GroupBox();
            this.c1QtyAdjustSince = new C1.Win.C1Input.C1DateEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.c1Cmb_Supplier = new C1.Win.C1List.C1Combo();
            this.label6 = new System.Windows.Forms.Label();
            this.chkSupplier = new System.Windows.Forms.CheckBox();
            this.chkPart = new System.Windows.Forms.CheckBox();
            this.chkLocation = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtPart_End = new System.Windows.Forms.TextBox();
            this.txtPart_Start = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtLoc_End = new System.Windows.Forms.TextBox();
            this.txtLoc_Start = new System.Windows.Forms.TextBox();
            this.cmdRefresh = new System.Windows.Forms.Button();
            this.chkLogStockAdjustment = new System.Windows.Forms.CheckBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblExportParts = new System.Windows.Forms.Label();
            this.chkValidQty = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrid1)).BeginInit();
            this.grpOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1QtyAdjustSince)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Cmb_Supplier)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // c1FlexGrid1
            // 
            this.c1FlexGrid1.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.c1FlexGrid1.AllowEditing = false;
            this.c1FlexGrid1.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.c1FlexGrid1.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.c1FlexGrid1.AutoSearchDelay = 2;
            this.c1FlexGrid1.ColumnInfo = "10,0,0,0,0,90,Columns:";
            this.c1FlexGrid1.ExtendLastCol = true;
            this.c1FlexGrid1.Location = new System.Drawing.Point(12, 32);
            this.c1FlexGrid1.Name = "c1FlexGrid1";
            this.c1FlexGrid1.Rows.DefaultSize = 18;
            this.c1FlexGrid1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.c1FlexGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1FlexGrid1.Size = new System.Drawing.Size(560, 260);
            this.c1FlexGrid1.StyleInfo = resources.GetString("c1FlexGrid1.StyleInfo");
            this.c1FlexGrid1.TabIndex = 0;
            this.c1FlexGrid1.AfterSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.c1FlexGrid1_AfterSort);
            this.c1FlexGrid1.DoubleClick += new System.EventHandler(this.c1FlexGrid1_DoubleClick);
            this.c1FlexGrid1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.c1FlexGrid1_KeyPress);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(540, 16);
            this.label2.TabIndex = 6;
            this.label2.Text = "Double click or press the enter key on the specified part.";
            // 
            // cmdEditGeneral
            // 
            this.cmdEditGeneral.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdEditGeneral.Location = new System.Drawing.Point(0, 3);
            this.cmdEditGeneral.Name = "cmdEditGeneral";
            this.cmdEditGeneral.Size = new System.Drawing.Size(120, 24);
            this.cmdEditGeneral.TabIndex = 1;
            this.cmdEditGeneral.Text = "Edit &General Info";
            this.cmdEditGeneral.Click += new System.EventHandler(this.cmdEditGeneral_Click);
            // 
            // cmdEditStock
            // 
            this.cmdEditStock.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdEditStock.Location = new System.Drawing.Point(124, 3);
            this.cmdEditStock.Name = "cmdEditStock";
            this.cmdEditStock.Size = new System.Drawing.Size(120, 24);
            this.cmdEditStock.TabIndex = 2;
            this.cmdEditStock.Text = "Edit &Stock Info";
            this.cmdEditStock.Click += new System.EventHandler(this.cmdEditStock_Click);
            // 
            // grpOptions
            // 
            this.grpOptions.BackColor = System.Drawing.SystemColors.Control;
            this.grpOptions.Controls.Add(this.chkValidQty);
            this.grpOptions.Controls.Add(this.c1QtyAdjustSince);
            this.grpOptions.Controls.Add(this.label7);
            this.grpOptions.Controls.Add(this.c1Cmb_Supplier);
            this.grpOptions.Controls.Add(this.label6);
            this.grpOptions.Controls.Add(this.chkSupplier);
            this.grpOptions.Controls.Add(this.chkPart);
            this.grpOptions.Controls.Add(this.chkLocation);
            this.grpOptions.Controls.Add(this.label4);
            this.grpOptions.Controls.Add(this.label5);
            this.grpOptions.Controls.Add(this.txtPart_End);
            this.grpOptions.Controls.Add(this.txtPart_Start);
            this.grpOptions.Controls.Add(this.label1);
            this.grpOptions.Controls.Add(this.label3);
            this.grpOptions.Controls.Add(this.txtLoc_End);
            this.grpOptions.Controls.Add(this.txtLoc_Start);
            this.grpOptions.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.grpOptions.Location = new System.Drawing.Point(0, 39);
            this.grpOptions.Name = "grpOptions";
            this.grpOptions.Size = new System.Drawing.Size(560, 134);
            this.grpOptions.TabIndex = 4;
            this.grpOptions.TabStop = false;
            this.grpOptions.Text = "Listing Options";
            // 
            // c1QtyAdjustSince
            // 
            this.c1QtyAdjustSince.Calendar.DayNameLength = 1;
            this.c1QtyAdjustSince.EmptyAsNull = true;
            this.c1QtyAdjustSince.FormatType = C1.Win.C1Input.FormatTypeEnum.LongDate;
            this.c1QtyAdjustSince.Location = new System.Drawing.Point(404, 102);
            this.c1QtyAdjustSince.Name = "c1QtyAdjustSince";
            this.c1QtyAdjustSince.Size = new System.Drawing.Size(144, 21);
            this.c1QtyAdjustSince.TabIndex = 16;
            this.c1QtyAdjustSince.Tag = null;
            this.c1QtyAdjustSince.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(139, 105);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(257, 16);
            this.label7.TabIndex = 15;
            this.label7.Text = "Only Show Parts Not \'Qty OK\' Since";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // c1Cmb_Supplier
            // 
            this.c1Cmb_Supplier.AddItemSeparator = ';';
            this.c1Cmb_Supplier.AllowColMove = false;
            this.c1Cmb_Supplier.AutoCompletion = true;
            this.c1Cmb_Supplier.AutoDropDown = true;
            this.c1Cmb_Supplier.Caption = "";
            this.c1Cmb_Supplier.CaptionHeight = 17;
            this.c1Cmb_Supplier.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.c1Cmb_Supplier.ColumnCaptionHeight = 17;
            this.c1Cmb_Supplier.ColumnFooterHeight = 17;
            this.c1Cmb_Supplier.ColumnHeaders = false;
            this.c1Cmb_Supplier.ContentHeight = 15;
            this.c1Cmb_Supplier.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.c1Cmb_Supplier.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.c1Cmb_Supplier.EditorBackColor = System.Drawing.SystemColors.Window;
            this.c1Cmb_Supplier.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.c1Cmb_Supplier.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.c1Cmb_Supplier.EditorHeight = 15;
            this.c1Cmb_Supplier.ExtendRightColumn = true;
            this.c1Cmb_Supplier.Images.Add((System.Drawing.Image)(resources.GetObject("c1Cmb_Supplier.Images")));
            this.c1Cmb_Supplier.ItemHeight = 15;
            this.c1Cmb_Supplier.Location = new System.Drawing.Point(404, 32);
            this.c1Cmb_Supplier.MatchEntryTimeout = ((long)(100));
            this.c1Cmb_Supplier.MaxDropDownItems = ((short)(5));
            this.c1Cmb_Supplier.MaxLength = 32767;
            this.c1Cmb_Supplier.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.c1Cmb_Supplier.Name = "c1Cmb_Supplier";
            this.c1Cmb_Supplier.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.c1Cmb_Supplier.Size = new System.Drawing.Size(144, 21);
            this.c1Cmb_Supplier.TabIndex = 11;
            this.c1Cmb_Supplier.PropBag = resources.GetString("c1Cmb_Supplier.PropBag");
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(404, 16);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(108, 16);
            this.label6.TabIndex = 14;
            this.label6.Text = "Supplier";
            // 
            // chkSupplier
            // 
            this.chkSupplier.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkSupplier.Location = new System.Drawing.Point(404, 60);
            this.chkSupplier.Name = "chkSupplier";
            this.chkSupplier.Size = new System.Drawing.Size(124, 16);
            this.chkSupplier.TabIndex = 12;
            this.chkSupplier.Text = "Use Supplier Filter";
            // 
            // chkPart
            // 
            this.chkPart.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkPart.Location = new System.Drawing.Point(8, 72);
            this.chkPart.Name = "chkPart";
            this.chkPart.Size = new System.Drawing.Size(124, 20);
            this.chkPart.TabIndex = 8;
            this.chkPart.Text = "Use Part Filter";
            // 
            // chkLocation
            // 
            this.chkLocation.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkLocation.Location = new System.Drawing.Point(8, 32);
            this.chkLocation.Name = "chkLocation";
            this.chkLocation.Size = new System.Drawing.Size(124, 20);
            this.chkLocation.TabIndex = 5;
            this.chkLocation.Text = "Use Location Filter";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(272, 56);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(108, 16);
            this.label4.TabIndex = 9;
            this.label4.Text = "Parts # End";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(136, 56);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(108, 16);
            this.label5.TabIndex = 8;
            this.label5.Text = "Part # Starts With";
            // 
            // txtPart_End
            // 
            this.txtPart_End.Location = new System.Drawing.Point(272, 72);
            this.txtPart_End.MaxLength = 50;
            this.txtPart_End.Name = "txtPart_End";
            this.txtPart_End.Size = new System.Drawing.Size(124, 21);
            this.txtPart_End.TabIndex = 10;
            this.txtPart_End.Leave += new System.EventHandler(this.txtPart_End_Leave);
            // 
            // txtPart_Start
            // 
            this.txtPart_Start.Location = new System.Drawing.Point(136, 72);
            this.txtPart_Start.MaxLength = 50;
            this.txtPart_Start.Name = "txtPart_Start";
            this.txtPart_Start.Size = new System.Drawing.Size(128, 21);
            this.txtPart_Start.TabIndex = 9;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(272, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(108, 16);
            this.label1.TabIndex = 5;
            this.label1.Text = "Location End";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(136, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(108, 16);
            this.label3.TabIndex = 4;
            this.label3.Text = "Location Starts With";
            // 
            // txtLoc_End
            // 
            this.txtLoc_End.Location = new System.Drawing.Point(272, 32);
            this.txtLoc_End.MaxLength = 50;
            this.txtLoc_End.Name = "txtLoc_End";
            this.txtLoc_End.Size = new System.Drawing.Size(124, 21);
            this.txtLoc_End.TabIndex = 7;
            this.txtLoc_End.Leave += new System.EventHandler(this.txtLoc_End_Leave);
            // 
            // txtLoc_Start
            // 
            this.txtLoc_Start.Location = new System.Drawing.Point(136, 32);
            this.txtLoc_Start.MaxLength = 50;
            this.txtLoc_Start.Name = "txtLoc_Start";
            this.txtLoc_Start.Size = new System.Drawing.Size(128, 21);
            this.txtLoc_Start.TabIndex = 6;
            // 
            // cmdRefresh
            // 
            this.cmdRefresh.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdRefresh.Location = new System.Drawing.Point(248, 3);
            this.cmdRefresh.Name = "cmdRefresh";
            this.cmdRefresh.Size = new System.Drawing.Size(120, 24);
            this.cmdRefresh.TabIndex = 3;
            this.cmdRefresh.Text = "Refresh List";
            this.cmdRefresh.Click += new System.EventHandler(this.cmdRefresh_Click);
            // 
            // chkLogStockAdjustment
            // 
            this.chkLogStockAdjustment.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkLogStockAdjustment.Location = new System.Drawing.Point(0, 182);
            this.chkLogStockAdjustment.Name = "chkLogStockAdjustment";
            this.chkLogStockAdjustment.Size = new System.Drawing.Size(408, 16);
            this.chkLogStockAdjustment.TabIndex = 5;
            this.chkLogStockAdjustment.Text = "Log Stock Adjustment Changes for Report";
            this.chkLogStockAdjustment.CheckedChanged += new System.EventHandler(this.chkLogStockAdjustment_CheckedChanged);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Location = new System.Drawing.Point(0, 512);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(585, 22);
            this.statusStrip1.TabIndex = 7;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblExportParts);
            this.panel1.Controls.Add(this.cmdEditGeneral);
            this.panel1.Controls.Add(this.cmdEditStock);
            this.panel1.Controls.Add(this.chkLogStockAdjustment);
            this.panel1.Controls.Add(this.grpOptions);
            this.panel1.Controls.Add(this.cmdRefresh);
            this.panel1.Location = new System.Drawing.Point(12, 298);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(560, 205);
            this.panel1.TabIndex = 8;
            // 
            // lblExportParts
            // 
            this.lblExportParts.Location = new System.Drawing.Point(394, 185);
            this.lblExportParts.Name = "lblExportParts";
            this.lblExportParts.Size = new System.Drawing.Size(154, 13);
            this.lblExportParts.TabIndex = 6;
            this.lblExportParts.Text = "Export Parts Not \'Qty OK\'";
            this.lblExportParts.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblExportParts.Click += new System.EventHandler(this.lblExportParts_Click);
            // 
            // chkValidQty
            // 
            this.chkValidQty.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkValidQty.Location = new System.Drawing.Point(8, 102);
            this.chkValidQty.Name = "chkValidQty";
            this.chkValidQty.Size = new System.Drawing.Size(185, 20);
            this.chkValidQty.TabIndex = 13;
            this.chkValidQty.Text = "Only show parts with Qty > 0";
            // 
            // StockAdjustment
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(585, 534);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.c1FlexGrid1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(601, 900);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(601, 572);
            this.Name = "StockAdjustment";
            this.ShowInTaskbar = false;
            this.Text = "Stock Adjustment";
            this.Load += new System.EventHandler(this.StockAdjustment_Load);
            this.Enter += new System.EventHandler(this.StockAdjustment_Enter);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.StockAdjustment_Closing);
            this.Resize += new System.EventHandler(this.StockAdjustment_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrid1)).EndInit();
            this.grpOptions.ResumeLayout(false);
            this.grpOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1QtyAdjustSince)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Cmb_Supplier)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        public void LoadList()
        {
            LoadList(false);
        }

        /// <summary>
        /// When AfterQtyOK is true and the previously selected part is found again, its stock
        /// editor opens after the reload; SelectNextPartAfterOK relies on this.
        /// </summary>
        public void LoadList(bool AfterQtyOK)
        {
            SetCursorWait(true);

            string CurrentRow = "";
            // On the first load DataSource is null, so no row is remembered and no row is
            // reselected afterwards.
            if ((this.c1FlexGrid1.DataSource != null) && (this.c1FlexGrid1.RowSel > 0) && (this.c1FlexGrid1.Rows.Count > 0)) {
                CurrentRow = this.c1FlexGrid1.GetData(this.c1FlexGrid1.RowSel, 1).ToString();
            }

            this.c1FlexGrid1.DataSource = null;

            if (dtList != null) {
                dtList = null;
            }

            // Filtering is done by the data call, which receives every filter control's value and
            // checked state.
            dtList = EBisLib.Records.MasterParts.General.ListStockAdjustmentList_v2(mySettings.dbString, mySettings.glb_LocNow, mySettings.Parts_UseIndivInspect, chkLocation.Checked, txtLoc_Start.Text, txtLoc_End.Text, chkPart.Checked, txtPart_Start.Text, txtPart_End.Text, chkSupplier.Checked, c1Cmb_Supplier.Text, c1QtyAdjustSince.Value.ToString(), chkValidQty.Checked);

            System.Data.DataColumn[] nn = new System.Data.DataColumn[1];
            nn[0] = dtList.Columns[1];
            // Rows.Find in the edit and update methods depends on this key; setting it fails if
            // the list holds the same part number twice.
            dtList.PrimaryKey = nn;

            c1FlexGrid1.DataSource = dtList;

            // Rebinding resets column layout, so widths are set again on every load.
            c1FlexGrid1.Cols[0].Visible = false;
            c1FlexGrid1.Cols[1].Width = 100;
            c1FlexGrid1.Cols[2].Width = 135;
            c1FlexGrid1.Cols[3].Width = 65;
            c1FlexGrid1.Cols[4].Width = 60;
            c1FlexGrid1.Cols[5].Width = 75;
            c1FlexGrid1.Cols[6].Width = 50;
            c1FlexGrid1.Cols[7].Width = 50;

            this.c1FlexGrid1.Sort(SortType, LastSortColumn);

            if (CurrentRow != "") {
                //Set the cursor/highlight the same row if we're doing another inspection (if the user is redoing an inspection or something...
                int tmpRow = (c1FlexGrid1.FindRow((object) CurrentRow.ToString(), 1, 1, false));
                if (tmpRow > 0) {
                    c1FlexGrid1.Row = tmpRow;

                    if (AfterQtyOK == true) {
                        EditStockInfo(AfterQtyOK);
                    }
                }
            }
            SetCursorWait(false);
        }

        //THIS IS THE OLD CODE BEFORE I NEEDED TO EXTEND THIS TO ADD NEW FIELDS... I DIDN'T DELETE IT JUST IN CASE
        //IT'S NEVER USED (THE NEW FUNCTION HERE CALLS A NEW STORED PROCEDURE INSTEAD).
        public void LoadList_v1()
        {
            SetCursorWait(true);

            string CurrentRow = "";
            if ((c1FlexGrid1.DataSource != null) && (c1FlexGrid1.RowSel > 0) && (c1FlexGrid1.Rows.Count > 0)) {
                CurrentRow = c1FlexGrid1.GetData(c1FlexGrid1.RowSel, 1).ToString();
            }

            c1FlexGrid1.DataSource = null;

            if (dtList != null) {
                dtList = null;
            }

            dtList = EBisLib.Records.MasterParts.General.ListStockAdjustmentList(mySettings.dbString, mySettings.glb_LocNow);
            System.Data.DataColumn[] nn = new System.Data.DataColumn[1];
            nn[0] = dtList.Columns[1];
            dtList.PrimaryKey = nn;

            // A filter is applied only if at least one checked filter has a start value (or a
            // supplier); otherwise the whole table is bound.
            if ((chkLocation.Checked) && (txtLoc_Start.Text != "") || (chkPart.Checked) && (txtPart_Start.Text != "") || (chkSupplier.Checked) && (c1Cmb_Supplier.Text != "")) {
                string SQLStrLoc = "";
                string SQLStrPart = "";
                string SQLStrSupplier = "";
                string SQLFin = "";

                if (chkLocation.Checked) {
                    // An empty end value is filled from the start value, and the user sees it in
                    // the text box.
                    if (txtLoc_End.Text == "") {
                        txtLoc_End.Text = txtLoc_Start.Text;
                    }
                    SQLStrLoc = "Location >= '" + txtLoc_Start.Text.Replace("'", "''") + "'";
                    // The end value is padded with 'z' characters so values that begin with it
                    // still pass. Example: start "A1", end empty gives Location >= 'A1' AND
                    // Location <= 'A1zzz...', which keeps "A1-05" because '-' sorts before 'z'.
                    SQLStrLoc = SQLStrLoc + " AND Location <= '" + txtLoc_End.Text.Replace("'", "''") + "zzzzzzzzzzzzzzzzzzzzzzzzzzz%'";
                }

                if (chkPart.Checked) {
                    if (txtPart_End.Text == "") {
                        txtPart_End.Text = txtPart_Start.Text;
                    }
                    SQLStrPart = "[Part Number] >= '" + txtPart_Start.Text.Replace("'", "''") + "'";
                    SQLStrPart = SQLStrPart + " AND [Part Number] <= '" + txtPart_End.Text.Replace("'", "''") + "zzzzzzzzzzzzzzzzzzzzzzzzzzz%'";
                }

                if (chkSupplier.Checked && c1Cmb_Supplier.Text != "") {
                    SQLStrSupplier = "Supplier = '" + c1Cmb_Supplier.Text.Replace("'", "''") + "'";
                }

                // Joins the location and part clauses with AND when both exist; otherwise it keeps
                // whichever one is set.
                if (SQLStrLoc != "" & SQLStrPart == "") {
                    SQLFin = SQLStrLoc;
                } else if (SQLStrLoc == "" && SQLStrPart != "") {
                    SQLFin = SQLStrPart;
                } else if (SQLStrLoc != "") {
                    SQLFin = SQLStrLoc + " AND " + SQLStrPart;
                } else {
                    SQLFin = "";
                }

                // The supplier clause is added last, either alone or ANDed onto the others.
                if (SQLFin == "" && SQLStrSupplier != "") {
                    SQLFin = SQLStrSupplier;
                } else if (SQLStrSupplier != "") {
                    SQLFin = SQLFin + " AND " + SQLStrSupplier;
                }

                System.Data.DataView dv = new System.Data.DataView(dtList);
                dv.RowFilter = SQLFin;
                c1FlexGrid1.DataSource = dv;
            } else {
                c1FlexGrid1.DataSource = dtList;
            }

            //' Formatting the grid for better view..
            c1FlexGrid1.Cols[0].Visible = false;
            c1FlexGrid1.Cols[1].Width = 100;
            c1FlexGrid1.Cols[2].Width = 135;
            c1FlexGrid1.Cols[3].Width = 65;
            c1FlexGrid1.Cols[4].Width = 60;
            c1FlexGrid1.Cols[5].Width = 75;
            c1FlexGrid1.Cols[6].Width = 50;
            c1FlexGrid1.Cols[7].Width = 50;

            this.c1FlexGrid1.Sort(SortType, LastSortColumn);

            if (CurrentRow != "") {
                //Set the cursor/highlight the same row if we're doing another inspection (if the user is redoing an inspection or something...
                int tmpRow = (c1FlexGrid1.FindRow((object) CurrentRow.ToString(), 1, 1, false));
                if (tmpRow > 0) {
                    c1FlexGrid1.Row = tmpRow;
                }
            }
            SetCursorWait(false);
        }

        /// <summary>Changes the type of cursor (wait vs. normal). Added to simplify the thousands of lines of code we have where we do it anyways (gets rid of the need for try blocks). </summary>
        private void SetCursorWait(bool SetWait)
        {
            // When the form is not an MDI child, MdiParent is null and the second assignment
            // throws. The catch absorbs it, and the form's own cursor has already changed.
            try {
                if (SetWait == true) {
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                    this.MdiParent.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                } else {
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    this.MdiParent.Cursor = System.Windows.Forms.Cursors.Default;
                }
            } catch (Exception) {
            }
        }

        private void StockAdjustment_Load(object sender, System.EventArgs e)
        {
            // Element 0 gives the left position, element 1 the top and element 3 the height; the
            // height is applied only without IsFunkyScaling, and not below the form's minimum (a new user's row holds 0).
            int[] myReturnValue = RensaTra.Controls.WindowSettings.GetWindowSettings_Lists(mySettings.dbString, mySettings.strUserName, this.Name);
            Left = myReturnValue[0];
			Top = myReturnValue[1];
			if (! mySettings.IsFunkyScaling && myReturnValue[3] >= MinimumSize.Height)
			{
				//'VERY IMPORTANT - FOR LIST SCREENS I DO ***NOT*** WANT THE HEIGHT TO CHANGE FROM LOAD TO LOAD (BECAUSE OF THE SPECIAL WAY THAT THEY AUTOMATICALLY SCALE)
				Height = myReturnValue[3];
			}

            // Suppliers are loaded before LoadList so the combo has its list before the first
            // listing.
            dtSuppliers = EBisLib.Records.VariousLists.ListSuppliers(mySettings.dbString);
            c1Cmb_Supplier.DataSource = dtSuppliers;

            LoadList();
		}

		private void StockAdjustment_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Stores position and size under the form's Name, which is the key
			// StockAdjustment_Load reads them back with.
			RensaTra.Controls.WindowSettings.SetWindowSettings_Lists(mySettings.dbString, mySettings.strUserName, Name, Left, Top, Width, Height);
		}

        //===============================
        //WINDOW FUNCTIONS
        //===============================

        private void c1FlexGrid1_AfterSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e)
        {
            // Kept so the user's chosen sort survives the rebinding in LoadList.
            SortType = e.Order;
            LastSortColumn = e.Col;
        }

        private void cmdRefresh_Click(object sender, System.EventArgs e)
        {
            LoadList();
        }

        /// <summary>
        /// Typing an end value turns the part filter on; a start value alone does not.
        /// </summary>
        private void txtPart_End_Leave(object sender, System.EventArgs e)
        {
            if (txtPart_End.Text != "") {
                chkPart.Checked = true;
            }
        }
        private void txtLoc_End_Leave(object sender, System.EventArgs e)
        {
            // Typing an end value turns the location filter on; a start value alone does not.
            if (txtLoc_End.Text != "") {
                chkLocation.Checked = true;
            }
        }

        private void RefreshScreen()
        {
            // Same pattern as SetCursorWait: repaints the form, then tries the MDI parent and
            // ignores the failure when there is none.
            try {
                this.Refresh();
                this.MdiParent.Refresh();
            } catch (Exception) {
            }
        }

        private void EditGeneral()
        {
            // Row 0 is the header row, so only rows above 0 hold parts.
            if (c1FlexGrid1.RowSel > 0) {
                string PartNumber = c1FlexGrid1.GetData(c1FlexGrid1.RowSel, 1).ToString();
                try {
                    // With no subscriber, invoking the event throws NullReferenceException, and
                    // the catch turns that into doing nothing.
                    Load_Part_Number(PartNumber);
                } catch (NullReferenceException) {
                    //This exception is raised when a user try's to open more than one set of the same form (when an instance of the forms from the module is already open)
                }
            }
        }

        private void EditLocation()
        {
            if (c1FlexGrid1.RowSel > 0) {
                string PartNumber = c1FlexGrid1.GetData(c1FlexGrid1.RowSel, 1).ToString();
                string General_Location = c1FlexGrid1.GetData(c1FlexGrid1.RowSel, 5).ToString();

                // The repaint that follows clears what the dialog left on screen. An empty result
                // means nothing was entered, and nothing is saved.
                string tmpstrDesc = ObreRa.MultiUse.EnterName.ShowScreen("Enter New General Location", "General Location", General_Location, true);
                RefreshScreen();

                if (tmpstrDesc != "") {
                    //Trim it for good measure
                    tmpstrDesc = tmpstrDesc.Trim();

                    SetCursorWait(true);

                    // Saves for the current location only (glb_LocNow), then patches dtList column
                    // 5 so the grid shows the new value at once.
                    EBisLib.Records.MasterParts.General_PerLocation.UpdateGeneralLocation(mySettings.dbString, mySettings.glb_LocNow, PartNumber, tmpstrDesc);

                    System.Data.DataRow tmpDataRow = dtList.Rows.Find(PartNumber);
                    if (tmpDataRow != null) {
                        tmpDataRow[5] = tmpstrDesc;
                    }

                    SetCursorWait(false);
                }
            }
        }

        private void EditSupplier()
        {
            if (c1FlexGrid1.RowSel > 0) {
                string PartNumber = c1FlexGrid1.GetData(c1FlexGrid1.RowSel, 1).ToString();
                string General_Supplier = c1FlexGrid1.GetData(c1FlexGrid1.RowSel, 3).ToString();

                string tmpstrDesc = ObreRa.MultiUse.EnterName_FromDropDown.ShowScreen("Enter Supplier", "Supplier", General_Supplier, true, this.dtSuppliers, true);
                RefreshScreen();

                if (tmpstrDesc != "") {
                    //Trim it for good measure
                    tmpstrDesc = tmpstrDesc.Trim();

                    SetCursorWait(true);

                    // Unlike the location update, this call takes no location; the new supplier is
                    // then copied into dtList column 3.
                    EBisLib.Records.MasterParts.General.UpdateSupplierIfPartExists(mySettings.dbString, PartNumber, tmpstrDesc);

                    System.Data.DataRow tmpDataRow = dtList.Rows.Find(PartNumber);
                    if (tmpDataRow != null) {
                        tmpDataRow[3] = tmpstrDesc;
                    }

                    SetCursorWait(false);
                }
            }
        }

        public void UpdateStockQuantity(string PartNumber, double Qty)
        {
            try {
                // Matches by the primary key on part number. Failures, such as dtList still being
                // null before the first load, are ignored.
                System.Data.DataRow tmpDataRow = dtList.Rows.Find(PartNumber);
                if (tmpDataRow != null) {
                    tmpDataRow[6] = Qty;
                }
            } catch (Exception) {
            }
        }

        private void cmdEditGeneral_Click(object sender, System.EventArgs e)
        {
            EditGeneral();
        }

        /// <summary>EDIT OR ADD STOCK INFORMATION BUTTON CLICK </summary>
        private void cmdEditStock_Click(object sender, System.EventArgs e)
        {
            EditStockInfo();
        }

        private void EditStockInfo()
        {
            EditStockInfo(false);
        }

        private void EditStockInfo(bool AfterQtyOK)
        {
            if (c1FlexGrid1.RowSel > 0) {
                string PartNumber = c1FlexGrid1.GetData(c1FlexGrid1.RowSel, 1).ToString();

                // Without AfterQtyOK the stock editor always opens. After a Qty OK it opens only
                // if Parts_UseIndivInspect is set or column 4 of the row reads "Serialized";
                // otherwise the general editor opens instead.
                if ((AfterQtyOK == false) || (AfterQtyOK && mySettings.Parts_UseIndivInspect || c1FlexGrid1[c1FlexGrid1.RowSel, 4].ToString() == "Serialized")) {
                    try {
                        Load_Stock_Info(PartNumber);
                    } catch (NullReferenceException) {
                        //This exception is raised when a user try's to open more than one set of the same form (when an instance of the forms from the module is already open)
                    }
                } else {
                    EditGeneral();
                }
            }

        }

        /// <summary>Double Click (simulates a button click) </summary>
        private void c1FlexGrid1_DoubleClick(object sender, System.EventArgs e)
        {
            FireProperEdit();
        }

        /// <summary>Figures out what field the user is on, and fires that editing function. Used to get rid of long if-statements all over the place. </summary>
        private void FireProperEdit()
        {
            // Maps the selected column to an editor. Columns 6 and above are quantities and open
            // stock info, 5 opens location, 3 opens supplier, and any other column opens general
            // info. Example: double-clicking column 7 opens stock info.
            if (c1FlexGrid1.ColSel >= 6) {
                EditStockInfo();
            } else if (c1FlexGrid1.ColSel == 5) {
                EditLocation();
            } else if (c1FlexGrid1.ColSel == 3) {
                EditSupplier();
            } else {
                EditGeneral();
            }
        }

        /// <summary>Enter Button Hit </summary>
        private void c1FlexGrid1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Character 13 is Enter. Marking it handled keeps the grid from also acting on the
            // key, for example moving down a row.
            if (e.KeyChar == (char) 13) {
                e.Handled = true;
                FireProperEdit();
            }
        }

        private void chkLogStockAdjustment_CheckedChanged(object sender, System.EventArgs e)
        {
            // Changes made while mflgLoading is set come from the constructor and are not treated
            // as user toggles.
            if (mflgLoading == false) {
                mySettings.MParts_IsStockAdjustMode = chkLogStockAdjustment.Checked;
                if (ChangedStockAdjustmentLog != null) {
                    ChangedStockAdjustmentLog();
                }
            }
        }

        public void SelectNextPartAfterOK(string PartNumberThatWasOKd)
        {
            // Moves the selection one row down unless it is already on the last row.
            // LoadList(true) then remembers that row's part and opens its stock editor. Example:
            // with 10 grid rows, RowSel 4 becomes 5; on row 9 it stays, so the same part reopens.
            if (c1FlexGrid1.RowSel + 1 < c1FlexGrid1.Rows.Count) {
                c1FlexGrid1.RowSel = c1FlexGrid1.RowSel + 1;
            }
            LoadList(true);
        }

        private void StockAdjustment_Resize(object sender, System.EventArgs e)
        {
            if (! mySettings.IsFunkyScaling)
			{
				// 572 is the form's minimum height, so extra height goes to the grid and the panel
				// moves down by the same amount. Example: Height 700 gives panel Top 426 and grid
				// height 388.
				panel1.Top = 298 + (Height - 572);
				c1FlexGrid1.Height = 260 + (Height - 572);
			}
		}

        private void lblExportParts_Click(object sender, System.EventArgs e)
        {
            // The dialog offers 180 days as the default. A first element of -1 skips the export;
            // otherwise element 1 holds the day count.
            double[] tmpdblEnterNumber_BasicNumber = ObreRa.MultiUse.EnterName.ShowScreen_Number("Enter Number of Days", "Not OK in Last", "180", true, "Continue", false);
            if (tmpdblEnterNumber_BasicNumber[0] != -1) {
                // Convert.ToInt32 rounds the entered number to the nearest integer, sending ties
                // to the even value.
                System.Data.DataTable tmpdt = EBisLib.Records.MasterParts.StockInfo.QtyOK_ListPartsNotOKRecently(mySettings.dbString, mySettings.glb_LocNow, Convert.ToInt32(tmpdblEnterNumber_BasicNumber[1]));
                if (tmpdt.Rows.Count == 0) {
                    MessageBox.Show("There is no data to export for the range specified.");
                } else {
                    ObreRa.MultiUse.ExportData DataExportScreen = new ObreRa.MultiUse.ExportData();
                    DataExportScreen.ExportToRawData("Export Parts Not Marked Qty OK Recently", "mparts_not_ok", tmpdt);
                    DataExportScreen = null;
                }
            }
        }

        public void UpdateQtyOnList(string PartNumber, string QtyStock, string QtyOther)
        {
            // Searches column 1 from row 0 without wrapping. When the part is not shown, FindRow
            // gives -1 and nothing is written.
            int tmpint = c1FlexGrid1.FindRow(PartNumber, 0, 1, false);
            if (tmpint != -1) {
                // Writes the string values directly into grid cells 6 and 7, unlike
                // UpdateStockQuantity, which changes the bound table.
                c1FlexGrid1[tmpint, 6] = QtyStock;
                c1FlexGrid1[tmpint, 7] = QtyOther;
            }
        }
    }
}
