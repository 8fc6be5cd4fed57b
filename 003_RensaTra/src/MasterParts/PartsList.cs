/*
 * Shows one record from a supplier's price file and lets the user push it into the master parts
 * list. A lookup starts either from an outside LoadInfo call, which is skipped when the no-reload
 * box is ticked, or from the Get Info button. Either way StartLoad aborts any running lookup,
 * stores the part number and supplier in fields, and starts a worker thread that fills the shared
 * info record through the GetListInfo object. Results, search start and end, and per-record
 * progress reach the controls through Invoke, and the form grows while the progress bar is shown.
 * The add button's caption decides whether the shared record goes out as an add or an update
 * event, and batch update opens a modal dialog with events raised before and after it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using EBisLib;
using EBisLib.Records;
using EBisLib.Records.MasterParts.PartsLists;
using RensaTra.Errors;
using RensaTra.Controls;

namespace RensaTra.MasterParts
{
    public class PartsList : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtPartNumber;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtQuantity;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.TextBox txtNotes;
        private System.Windows.Forms.TextBox txtUnitMeasure;
        private System.Windows.Forms.StatusBar statusBar1;
        private System.Windows.Forms.StatusBarPanel status_Progress;
        private System.Windows.Forms.TextBox txtRetail;
        private System.Windows.Forms.TextBox txtCost;
        private System.Windows.Forms.TextBox txtHazardous;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtShelfLife;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtCoreAllowance;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtSuperseded;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtOldItem;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtReplaceByItemCode;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private C1.Win.C1List.C1Combo c1Cmb_Supplier;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Button cmdGetInfo;
        private System.Windows.Forms.Button cmdClose;
        private System.Windows.Forms.CheckBox chkNoReload;
        private System.Windows.Forms.TextBox txtPart_Load;
        private System.Windows.Forms.Button cmdAddPart;
        private System.Windows.Forms.TextBox txtDiscountCode;
        private System.Windows.Forms.Button cmdBatchUpdate;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
		
		/// <summary>
		/// Does the file lookup and raises the progress events handled below. It is created once in
		/// the constructor and released in PartsList_Closed.
		/// </summary>
		private EBisLib.Records.MasterParts.PartsLists.GetListInfo mySupp;
		/// <summary>
		/// Stays null until the first lookup. A new thread is created for each lookup and is never
		/// reused.
		/// </summary>
		private System.Threading.Thread thrCompPartsList;
		private Settings mySettings;
		private bool bDealerIsOverCost;
		private bool bDoNotUseMarkup;
        private ProgressBar progressBar1;
        private GroupBox grpGetInfo;
        private TextBox txtListPrice;
        private Label label17;

        public event AddPartRecordFromSupplierList Add_PartRecord_Supplier;
        public event UpdatePartRecordFromSupplierList Update_PartRecord_Supplier;
        public event DoneWithBatchUpdate Done_WithBatchUpdate;
        public event BeforeBatchUpdate Before_BatchUpdate;
		
        /// <summary>
        /// Written by StartLoad just before the worker starts, and read by that worker. strSupplier
        /// is also passed to the batch update dialog, so the batch uses the last supplier looked
        /// up, or an empty string if there has been no lookup.
        /// </summary>
        private string strPartNumber = "";
        private string strSupplier = "";

        /// <summary>
        /// One record shared by the worker thread, which fills it by reference, and by the add and
        /// update handlers, which pass this same instance to subscribers.
        /// </summary>
        private EBisLib.Records.MasterParts.PartsLists.PartListInfo info = new EBisLib.Records.MasterParts.PartsLists.PartListInfo();

		/// <summary>
		/// Settings must be stored first because both the supplier list and the lookup object are
		/// built from mySettings.dbString. The event handlers are attached here, before any lookup
		/// can start.
		/// </summary>
		public PartsList(Settings settings, bool DealerIsOverCost, bool DoNotUseMarkup)
		{
			InitializeComponent();
			mySettings = settings;

            if (!mySettings.ColorfulUI)
            {
                grpGetInfo.BackColor = System.Drawing.SystemColors.Control;
            }

			c1Cmb_Supplier.DataSource = EBisLib.Records.VariousLists.ListSuppliers(mySettings.dbString);

			bDealerIsOverCost = DealerIsOverCost;
			bDoNotUseMarkup = DoNotUseMarkup;

            // The dealer-over-cost and no-markup flags are given to the lookup object here and
            // again to each batch update dialog.
            mySupp = new EBisLib.Records.MasterParts.PartsLists.GetListInfo(mySettings.dbString, mySettings.strUserName, mySettings.glb_LocNow, bDealerIsOverCost, bDoNotUseMarkup, Application.StartupPath);

            // These handlers use Invoke, so they can be raised from the lookup thread and still
            // update the controls.
            mySupp.After_PartNumber += new EBisLib.Records.MasterParts.PartsLists.AfterPartNumberGet(PartsList_SetStatusofFind);
            mySupp.Start_Search += new EBisLib.GeneralDelegate(PartsList_StartSearching);
            mySupp.Done_WithSearch += new EBisLib.Records.MasterParts.PartsLists.DoneWithSearch(PartsList_DoneSearching);

            // This handler moves itself to the UI thread through Invoke before writing to the status bar.
            mySupp.ReadingInFile += new EBisLib.GeneralDelegate(mySupp_ReadingInFile);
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PartsList));
            this.label1 = new System.Windows.Forms.Label();
            this.txtPartNumber = new System.Windows.Forms.TextBox();
            this.txtQuantity = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtDiscountCode = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtNotes = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtUnitMeasure = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.statusBar1 = new System.Windows.Forms.StatusBar();
            this.status_Progress = new System.Windows.Forms.StatusBarPanel();
            this.txtRetail = new System.Windows.Forms.TextBox();
            this.txtCost = new System.Windows.Forms.TextBox();
            this.txtHazardous = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtShelfLife = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtCoreAllowance = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtSuperseded = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtOldItem = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtReplaceByItemCode = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.txtPart_Load = new System.Windows.Forms.TextBox();
            this.cmdGetInfo = new System.Windows.Forms.Button();
            this.c1Cmb_Supplier = new C1.Win.C1List.C1Combo();
            this.grpGetInfo = new System.Windows.Forms.GroupBox();
            this.label16 = new System.Windows.Forms.Label();
            this.cmdAddPart = new System.Windows.Forms.Button();
            this.cmdBatchUpdate = new System.Windows.Forms.Button();
            this.cmdClose = new System.Windows.Forms.Button();
            this.chkNoReload = new System.Windows.Forms.CheckBox();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.txtListPrice = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.status_Progress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Cmb_Supplier)).BeginInit();
            this.grpGetInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 88);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "Part Number";
            // 
            // txtPartNumber
            // 
            this.txtPartNumber.Location = new System.Drawing.Point(12, 104);
            this.txtPartNumber.Name = "txtPartNumber";
            this.txtPartNumber.ReadOnly = true;
            this.txtPartNumber.Size = new System.Drawing.Size(132, 21);
            this.txtPartNumber.TabIndex = 1;
            this.txtPartNumber.TabStop = false;
            // 
            // txtQuantity
            // 
            this.txtQuantity.Location = new System.Drawing.Point(152, 104);
            this.txtQuantity.Name = "txtQuantity";
            this.txtQuantity.ReadOnly = true;
            this.txtQuantity.Size = new System.Drawing.Size(52, 21);
            this.txtQuantity.TabIndex = 3;
            this.txtQuantity.TabStop = false;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(152, 88);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 20);
            this.label2.TabIndex = 2;
            this.label2.Text = "Qty";
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(12, 144);
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.ReadOnly = true;
            this.txtDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDescription.Size = new System.Drawing.Size(192, 60);
            this.txtDescription.TabIndex = 5;
            this.txtDescription.TabStop = false;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 128);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 20);
            this.label3.TabIndex = 4;
            this.label3.Text = "Description";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(212, 88);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(80, 20);
            this.label4.TabIndex = 6;
            this.label4.Text = "Cost";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(304, 128);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 20);
            this.label5.TabIndex = 8;
            this.label5.Text = "Retail";
            // 
            // txtDiscountCode
            // 
            this.txtDiscountCode.Location = new System.Drawing.Point(212, 144);
            this.txtDiscountCode.Name = "txtDiscountCode";
            this.txtDiscountCode.ReadOnly = true;
            this.txtDiscountCode.Size = new System.Drawing.Size(84, 21);
            this.txtDiscountCode.TabIndex = 11;
            this.txtDiscountCode.TabStop = false;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(212, 128);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(80, 16);
            this.label6.TabIndex = 10;
            this.label6.Text = "Discount Code";
            // 
            // txtNotes
            // 
            this.txtNotes.Location = new System.Drawing.Point(12, 304);
            this.txtNotes.Multiline = true;
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.ReadOnly = true;
            this.txtNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNotes.Size = new System.Drawing.Size(284, 96);
            this.txtNotes.TabIndex = 13;
            this.txtNotes.TabStop = false;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(12, 288);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 20);
            this.label7.TabIndex = 12;
            this.label7.Text = "Notes";
            // 
            // txtUnitMeasure
            // 
            this.txtUnitMeasure.Location = new System.Drawing.Point(12, 224);
            this.txtUnitMeasure.Name = "txtUnitMeasure";
            this.txtUnitMeasure.ReadOnly = true;
            this.txtUnitMeasure.Size = new System.Drawing.Size(136, 21);
            this.txtUnitMeasure.TabIndex = 15;
            this.txtUnitMeasure.TabStop = false;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(12, 208);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(132, 16);
            this.label8.TabIndex = 14;
            this.label8.Text = "Unit of Measurement";
            // 
            // statusBar1
            // 
            this.statusBar1.Location = new System.Drawing.Point(0, 431);
            this.statusBar1.Name = "statusBar1";
            this.statusBar1.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
            this.status_Progress});
            this.statusBar1.ShowPanels = true;
            this.statusBar1.Size = new System.Drawing.Size(454, 22);
            this.statusBar1.TabIndex = 60;
            // 
            // status_Progress
            // 
            this.status_Progress.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
            this.status_Progress.Name = "status_Progress";
            this.status_Progress.Width = 437;
            // 
            // txtRetail
            // 
            this.txtRetail.Location = new System.Drawing.Point(304, 144);
            this.txtRetail.Name = "txtRetail";
            this.txtRetail.ReadOnly = true;
            this.txtRetail.Size = new System.Drawing.Size(136, 21);
            this.txtRetail.TabIndex = 9;
            this.txtRetail.TabStop = false;
            // 
            // txtCost
            // 
            this.txtCost.Location = new System.Drawing.Point(212, 104);
            this.txtCost.Name = "txtCost";
            this.txtCost.ReadOnly = true;
            this.txtCost.Size = new System.Drawing.Size(84, 21);
            this.txtCost.TabIndex = 7;
            this.txtCost.TabStop = false;
            // 
            // txtHazardous
            // 
            this.txtHazardous.Location = new System.Drawing.Point(156, 224);
            this.txtHazardous.Name = "txtHazardous";
            this.txtHazardous.ReadOnly = true;
            this.txtHazardous.Size = new System.Drawing.Size(140, 21);
            this.txtHazardous.TabIndex = 62;
            this.txtHazardous.TabStop = false;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(156, 208);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(140, 16);
            this.label9.TabIndex = 61;
            this.label9.Text = "Hazardous Part";
            // 
            // txtShelfLife
            // 
            this.txtShelfLife.Location = new System.Drawing.Point(304, 224);
            this.txtShelfLife.Name = "txtShelfLife";
            this.txtShelfLife.ReadOnly = true;
            this.txtShelfLife.Size = new System.Drawing.Size(136, 21);
            this.txtShelfLife.TabIndex = 64;
            this.txtShelfLife.TabStop = false;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(304, 208);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(132, 16);
            this.label10.TabIndex = 63;
            this.label10.Text = "Shelf Life";
            // 
            // txtCoreAllowance
            // 
            this.txtCoreAllowance.Location = new System.Drawing.Point(304, 184);
            this.txtCoreAllowance.Name = "txtCoreAllowance";
            this.txtCoreAllowance.ReadOnly = true;
            this.txtCoreAllowance.Size = new System.Drawing.Size(136, 21);
            this.txtCoreAllowance.TabIndex = 66;
            this.txtCoreAllowance.TabStop = false;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(304, 168);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(96, 20);
            this.label11.TabIndex = 65;
            this.label11.Text = "Core Allowance";
            // 
            // txtSuperseded
            // 
            this.txtSuperseded.Location = new System.Drawing.Point(12, 264);
            this.txtSuperseded.Name = "txtSuperseded";
            this.txtSuperseded.ReadOnly = true;
            this.txtSuperseded.Size = new System.Drawing.Size(136, 21);
            this.txtSuperseded.TabIndex = 68;
            this.txtSuperseded.TabStop = false;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(12, 248);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(132, 20);
            this.label12.TabIndex = 67;
            this.label12.Text = "Superseding";
            // 
            // txtOldItem
            // 
            this.txtOldItem.Location = new System.Drawing.Point(156, 264);
            this.txtOldItem.Name = "txtOldItem";
            this.txtOldItem.ReadOnly = true;
            this.txtOldItem.Size = new System.Drawing.Size(140, 21);
            this.txtOldItem.TabIndex = 70;
            this.txtOldItem.TabStop = false;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(156, 248);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(148, 20);
            this.label13.TabIndex = 69;
            this.label13.Text = "Old Item Code";
            // 
            // txtReplaceByItemCode
            // 
            this.txtReplaceByItemCode.Location = new System.Drawing.Point(304, 264);
            this.txtReplaceByItemCode.Name = "txtReplaceByItemCode";
            this.txtReplaceByItemCode.ReadOnly = true;
            this.txtReplaceByItemCode.Size = new System.Drawing.Size(136, 21);
            this.txtReplaceByItemCode.TabIndex = 72;
            this.txtReplaceByItemCode.TabStop = false;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(304, 248);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(140, 20);
            this.label14.TabIndex = 71;
            this.label14.Text = "Replace By Item Code";
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(12, 20);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(128, 16);
            this.label15.TabIndex = 74;
            this.label15.Text = "Part Number";
            // 
            // txtPart_Load
            // 
            this.txtPart_Load.Location = new System.Drawing.Point(12, 36);
            this.txtPart_Load.MaxLength = 80;
            this.txtPart_Load.Name = "txtPart_Load";
            this.txtPart_Load.Size = new System.Drawing.Size(164, 21);
            this.txtPart_Load.TabIndex = 0;
            // 
            // cmdGetInfo
            // 
            this.cmdGetInfo.BackColor = System.Drawing.SystemColors.Control;
            this.cmdGetInfo.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdGetInfo.Location = new System.Drawing.Point(340, 32);
            this.cmdGetInfo.Name = "cmdGetInfo";
            this.cmdGetInfo.Size = new System.Drawing.Size(76, 24);
            this.cmdGetInfo.TabIndex = 2;
            this.cmdGetInfo.Text = "Get Info";
            this.cmdGetInfo.UseVisualStyleBackColor = false;
            this.cmdGetInfo.Click += new System.EventHandler(this.cmdGetInfo_Click);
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
            this.c1Cmb_Supplier.Location = new System.Drawing.Point(184, 36);
            this.c1Cmb_Supplier.MatchEntryTimeout = ((long)(100));
            this.c1Cmb_Supplier.MaxDropDownItems = ((short)(5));
            this.c1Cmb_Supplier.MaxLength = 32767;
            this.c1Cmb_Supplier.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.c1Cmb_Supplier.Name = "c1Cmb_Supplier";
            this.c1Cmb_Supplier.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.c1Cmb_Supplier.Size = new System.Drawing.Size(148, 21);
            this.c1Cmb_Supplier.TabIndex = 1;
            this.c1Cmb_Supplier.PropBag = resources.GetString("c1Cmb_Supplier.PropBag");
            // 
            // grpGetInfo
            // 
            this.grpGetInfo.BackColor = System.Drawing.SystemColors.Control;
            this.grpGetInfo.Controls.Add(this.label16);
            this.grpGetInfo.Controls.Add(this.label15);
            this.grpGetInfo.Controls.Add(this.txtPart_Load);
            this.grpGetInfo.Controls.Add(this.c1Cmb_Supplier);
            this.grpGetInfo.Controls.Add(this.cmdGetInfo);
            this.grpGetInfo.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.grpGetInfo.Location = new System.Drawing.Point(12, 12);
            this.grpGetInfo.Name = "grpGetInfo";
            this.grpGetInfo.Size = new System.Drawing.Size(428, 68);
            this.grpGetInfo.TabIndex = 91;
            this.grpGetInfo.TabStop = false;
            this.grpGetInfo.Text = "Get Part Information";
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(184, 20);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(128, 16);
            this.label16.TabIndex = 76;
            this.label16.Text = "Supplier";
            // 
            // cmdAddPart
            // 
            this.cmdAddPart.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdAddPart.Location = new System.Drawing.Point(308, 304);
            this.cmdAddPart.Name = "cmdAddPart";
            this.cmdAddPart.Size = new System.Drawing.Size(132, 24);
            this.cmdAddPart.TabIndex = 4;
            this.cmdAddPart.Text = "Add to MParts";
            this.cmdAddPart.Click += new System.EventHandler(this.cmdAddPart_Click);
            // 
            // cmdBatchUpdate
            // 
            this.cmdBatchUpdate.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdBatchUpdate.Location = new System.Drawing.Point(308, 332);
            this.cmdBatchUpdate.Name = "cmdBatchUpdate";
            this.cmdBatchUpdate.Size = new System.Drawing.Size(132, 24);
            this.cmdBatchUpdate.TabIndex = 5;
            this.cmdBatchUpdate.Text = "Batch Update Options";
            this.cmdBatchUpdate.Click += new System.EventHandler(this.cmdBatchUpdate_Click);
            // 
            // cmdClose
            // 
            this.cmdClose.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdClose.Location = new System.Drawing.Point(308, 376);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(132, 24);
            this.cmdClose.TabIndex = 6;
            this.cmdClose.Text = "&Close";
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // chkNoReload
            // 
            this.chkNoReload.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkNoReload.Location = new System.Drawing.Point(12, 408);
            this.chkNoReload.Name = "chkNoReload";
            this.chkNoReload.Size = new System.Drawing.Size(340, 16);
            this.chkNoReload.TabIndex = 95;
            this.chkNoReload.TabStop = false;
            this.chkNoReload.Text = "Do Not Automatically Load Information From MParts Screen";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(12, 436);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(428, 12);
            this.progressBar1.TabIndex = 96;
            this.progressBar1.Visible = false;
            // 
            // txtListPrice
            // 
            this.txtListPrice.Location = new System.Drawing.Point(304, 104);
            this.txtListPrice.Name = "txtListPrice";
            this.txtListPrice.ReadOnly = true;
            this.txtListPrice.Size = new System.Drawing.Size(136, 21);
            this.txtListPrice.TabIndex = 98;
            this.txtListPrice.TabStop = false;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(304, 88);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(100, 20);
            this.label17.TabIndex = 97;
            this.label17.Text = "List Price";
            // 
            // PartsList
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(454, 453);
            this.Controls.Add(this.txtListPrice);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.chkNoReload);
            this.Controls.Add(this.cmdClose);
            this.Controls.Add(this.cmdBatchUpdate);
            this.Controls.Add(this.cmdAddPart);
            this.Controls.Add(this.grpGetInfo);
            this.Controls.Add(this.txtReplaceByItemCode);
            this.Controls.Add(this.txtOldItem);
            this.Controls.Add(this.txtSuperseded);
            this.Controls.Add(this.txtCoreAllowance);
            this.Controls.Add(this.txtShelfLife);
            this.Controls.Add(this.txtHazardous);
            this.Controls.Add(this.txtUnitMeasure);
            this.Controls.Add(this.txtNotes);
            this.Controls.Add(this.txtDiscountCode);
            this.Controls.Add(this.txtRetail);
            this.Controls.Add(this.txtCost);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.txtQuantity);
            this.Controls.Add(this.txtPartNumber);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.statusBar1);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PartsList";
            this.Text = "Information from Parts List";
            this.Load += new System.EventHandler(this.PartsList_Load);
            this.Closed += new System.EventHandler(this.PartsList_Closed);
            this.Enter += new System.EventHandler(this.PartsList_Enter);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.PartsList_Closing);
            ((System.ComponentModel.ISupportInitialize)(this.status_Progress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Cmb_Supplier)).EndInit();
            this.grpGetInfo.ResumeLayout(false);
            this.grpGetInfo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		#region Load / Close
			private void PartsList_Load(object sender, System.EventArgs e)
			{
				// Index 0 of the stored settings is used as the left position and index 1 as the
				// top.
				int [] WindowSets = WindowSettings.GetWindowSettings(mySettings.dbString, mySettings.strUserName, this.Name);

				this.Left = WindowSets[0];
				this.Top = WindowSets[1];
			}

			private void cmdClose_Click(object sender, System.EventArgs e)
			{
				this.Close();
			}
		#endregion

		#region Key Piece of Functionality

			private void cmdGetInfo_Click(object sender, System.EventArgs e)
			{
				ManualLoadInfo();
			}

			private void cmdAddPart_Click(object sender, System.EventArgs e)
			{
				
				// The button caption is the only record of whether the displayed part already
				// exists in the master parts list.
				if (CmdAdd_IsAdd())
				{
					AddIndividualPart();
				}
				else
				{
					UpdateIndividualPart();
				}

			}

            private void cmdBatchUpdate_Click(object sender, System.EventArgs e)
            {
                ShowBatchUpdate();
            }
		#endregion

		#region Threads / Pulling Information
		/// <summary>
		/// Entry point for other screens. Nothing happens while LockLoading is true.
		/// </summary>
		public void LoadInfo(string PartNumber, string Supplier)
		{
			if(chkNoReload.Checked == false)
			{
				StartLoad(PartNumber, Supplier);
			}
		}

		private void StartLoad(string PartNumber, string Supplier)
		{

			// The running lookup is aborted first, so that only one worker writes the part number,
			// supplier and info fields at a time.
			CloseThread();

			strPartNumber = PartNumber;
			strSupplier = Supplier;

			StartThread_GetPartsList();
		}
		
		private void StartThread_GetPartsList()
		{
			this.thrCompPartsList = new System.Threading.Thread(new System.Threading.ThreadStart(GetPartsList_Info));
			this.thrCompPartsList.Name = "GetPartsListInfo";
			this.thrCompPartsList.Start();
		}

		private void SetProgress_Actual(string text)
		{
		}

		/// <summary>
		/// Runs on the worker thread. Every change to the controls goes through Invoke.
		/// </summary>
		private void GetPartsList_Info()
		{
			GeneralDelegate_String pdelActive = new GeneralDelegate_String(SetProgress_Actual);

			try
			{
                // Fills the shared info record in place. SetInfo then blocks this thread until the
                // controls show the result.
                mySupp.GetPartInfo(strPartNumber, strSupplier, ref info);
				SetInfo(info);
			}
			catch(System.ApplicationException ae)
			{
				// The lookup signals its outcome through ApplicationException messages. For db501
				// and db502 the search is ended first and info is shown as it was left. For db400
				// and any other code, info is cleared before it is shown, and other codes are also
				// reported with error number 2700.
				if(ae.Message == "db501") // No File
				{
					PartsList_DoneSearching();
					this.Invoke(pdelActive, new object[]{"This Supplier Does Not Have A Configured Parts File"});
                    SetInfo(info);
				}
				else if(ae.Message == "db502") // Record Did Not Exist
				{
					PartsList_DoneSearching();
					this.Invoke(pdelActive, new object[]{"No Record Found..."});
                    SetInfo(info);
				}
                else if(ae.Message == "db400") // No Supplier Code
                {
                    this.Invoke(pdelActive, new object[] { "No Supplier..." });
                    ClearInfo.Clear_PartListInfo(ref info);
                    SetInfo(info);
                }
				else // mystery error
				{
                    PartsList_DoneSearching();
                    ClearInfo.Clear_PartListInfo(ref info);
                    SetInfo(info);
                    ShowErrorMessage.ShowProperMessage(ae.Message, "2700", ae.StackTrace);
				}
			}
		}

        /// <summary>
        /// Runs on the UI thread inside SetInfo_Actual and queries the database. An empty part
        /// number is treated as not being in the master parts list, so the caption becomes "Add to
        /// MParts".
        /// </summary>
        private void SetAddRecordButton()
        {
            bool IsInMParts = false;

            if (txtPartNumber.Text != "")
            {
                IsInMParts = EBisLib.Records.MasterParts.General.DoesPartNumberExist(mySettings.dbString, txtPartNumber.Text);
            }

            PartIsInMParts(IsInMParts);
        }

		private delegate void dlgSetInfo(PartListInfo i);

		/// <summary>
		/// Invoke is synchronous, so the worker waits here until SetInfo_Actual has finished.
		/// </summary>
		private void SetInfo(PartListInfo i)
		{
			dlgSetInfo del_SetInfo = new dlgSetInfo(SetInfo_Actual);
			this.Invoke(del_SetInfo, new object[]{i});
		}

		private void SetInfo_Actual(PartListInfo i)
		{
			txtPartNumber.Text = i.PartNumber;
			
			// The "n" format adds group separators and two decimals, so a cost of 1234.5 shows as
			// "1,234.50" under an en-US culture.
			txtCost.Text = i.Cost.ToString("n");
            txtListPrice.Text = i.ListPrice.ToString("n");
			txtRetail.Text = i.Retail.ToString("n");
			txtDescription.Text = i.Description;
			txtNotes.Text = i.Notes;
			txtQuantity.Text = i.Quantity.ToString("n");
			txtUnitMeasure.Text = i.UnitMeasure;
			txtDiscountCode.Text = i.DiscountCode;

            txtHazardous.Text = i.HazardousPart;
            txtShelfLife.Text = i.ShelfLife;
            txtCoreAllowance.Text = i.Core;
            txtSuperseded.Text = i.Superseded;
            txtOldItem.Text = i.OldItemCode;
            txtReplaceByItemCode.Text = i.ReplaceByItemCode;

            SetAddRecordButton();
		}

		/// <summary>
		/// Abort raises ThreadAbortException inside the worker. The empty catch also absorbs the
		/// NullReferenceException thrown on the first call, when no thread exists yet.
		/// </summary>
		private void CloseThread()
		{
			try
			{
				if(this.thrCompPartsList.IsAlive)
				{
					this.thrCompPartsList.Abort();
					this.thrCompPartsList.Join();
				}
			}
			catch{}
		}
		#endregion

		#region Cleanup
			private void PartsList_Closing(object sender, System.ComponentModel.CancelEventArgs e)
			{
				// The lookup is stopped before the window position is saved, so the worker does
				// not call Invoke on a closing form.
				CloseThread();

				WindowSettings.SetWindowSettings(mySettings.dbString, mySettings.strUserName, this.Name, this.Left, this.Top);
			}
		#endregion

        #region Found Progess
        private delegate void dlgSetStatusOfFind(string partnumber, int OnRecord, int TotalRecords);
        /// <summary>
        /// Raised by the lookup for each record it scans. The values are passed to the UI thread so
        /// the progress bar can be set.
        /// </summary>
        private void PartsList_SetStatusofFind(string partnumber, int OnRecord, int TotalRecords)
        {

            dlgSetStatusOfFind del_SetStatusofFind = new dlgSetStatusOfFind(PartsList_SetStatusofFind_Actual);

            this.Invoke(del_SetStatusofFind, new object[] { partnumber, OnRecord, TotalRecords });
        }

        private void PartsList_SetStatusofFind_Actual(string partnumber, int OnRecord, int TotalRecords)
        {
            status_Progress.Text = partnumber;
            // Maximum is set before Value because Value must lie within Minimum and Maximum,
            // otherwise ProgressBar throws ArgumentOutOfRangeException. For example, with Maximum
            // 100 and 250 records, setting Value to 180 first would throw.
            progressBar1.Maximum = TotalRecords;
            progressBar1.Value = OnRecord;
            statusBar1.Refresh();
        }

        private void mySupp_ReadingInFile()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new GeneralDelegate(mySupp_ReadingInFile));
                return;
            }
            status_Progress.Text = "Initializing Parts File";
            statusBar1.Refresh();
        }

        private void PartsList_DoneSearching()
        {
            GeneralDelegate del = new GeneralDelegate(PartsList_DoneSearching_Actual);

            this.Invoke(del);
        }

        private void PartsList_StartSearching()
        {
            GeneralDelegate del = new GeneralDelegate(PartsList_StartSearching_Actual);

            this.Invoke(del);
        }

        /// <summary>
        /// The form shrinks back from 508 to 484 pixels, removing the 24 pixels added for the
        /// progress bar row.
        /// </summary>
        private void PartsList_DoneSearching_Actual()
        {
            progressBar1.Value = 0;
            progressBar1.Visible = false;
            this.Height = 484;
            status_Progress.Text = "";
        }

        private void PartsList_StartSearching_Actual()
        {
            progressBar1.Visible = true;
            this.Height = 508;
        }

        #endregion

		#region Manual Load

		/// <summary>
		/// Needs both a part number and a supplier. It ignores the no-reload lock because the user
		/// asked for this lookup directly.
		/// </summary>
		private void ManualLoadInfo()
		{
			if(txtPart_Load.Text != "" && c1Cmb_Supplier.Text != "")
			{
				StartLoad(txtPart_Load.Text, c1Cmb_Supplier.Text);
			}
		}

		#endregion

        #region Add Record
        private void AddIndividualPart()
        {
            // Nothing is raised when there is no part number. If no handler is attached, the
            // click does nothing.
            if (info.PartNumber != "")
            {
                AddPartRecordFromSupplierList handler = this.Add_PartRecord_Supplier;
                if (handler != null)
                {
                    handler(info);
                }
            }
        }

        private void UpdateIndividualPart()
        {
            if (info.PartNumber != "")
            {
                try
                {
                    this.Update_PartRecord_Supplier(info);
                }
                catch (System.NullReferenceException) { }
            }
        }

        /// <summary>
        /// Called by the owner after a record is saved. The caption switches to "Update MParts"
        /// only when the saved number matches the displayed record.
        /// </summary>
        public void JustAddedIndividualPart(string PartNumber)
        {
            if (PartNumber == info.PartNumber)
            {
                PartIsInMParts(true);
            }
            else
            {
                PartIsInMParts(false);
            }
        }

        private void PartIsInMParts(bool IsInMParts)
        {
            if (IsInMParts == true)
            {
                cmdAddPart.Text = "Update MParts";
            }
            else
            {
                cmdAddPart.Text = "Add to MParts";
            }
        }

        /// <summary>
        /// Compares against the exact caption set in PartIsInMParts, so both strings must change
        /// together.
        /// </summary>
        private bool CmdAdd_IsAdd()
        {
            if (cmdAddPart.Text == "Add to MParts")
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion

        #region Batch Update
        /// <summary>
        /// Before_BatchUpdate is raised before the dialog opens. ShowDialog blocks until the dialog
        /// closes, and the dialog is disposed right after.
        /// </summary>
        private void ShowBatchUpdate()
        {
            try
            {
                this.Before_BatchUpdate();
            }
            catch (System.NullReferenceException) { }

            PartsList_BatchUpdate pbu = new PartsList_BatchUpdate(mySettings, strSupplier, bDealerIsOverCost, bDoNotUseMarkup);
            pbu.Done_WithBatchUpdate += new DoneWithBatchUpdate(Done_With_BatchUpdate);
            pbu.ShowDialog();
            pbu.Dispose();
        }

        /// <summary>
        /// Passes the dialog's completion on to this form's own subscribers, if there are any.
        /// </summary>
        private void Done_With_BatchUpdate()
        {
            try
            {
                this.Done_WithBatchUpdate();
            }
            catch (System.NullReferenceException) { }
        }
        #endregion

       
        private void PartsList_Enter(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Any exception from releasing the lookup object is ignored so that closing always
        /// completes.
        /// </summary>
        private void PartsList_Closed(object sender, System.EventArgs e)
        {
            try
            {
                mySupp.DisposeEverything();
            }
            catch (System.Exception) { }
        }


        /// <summary>
        /// Reads and writes the no-reload checkbox, which is the flag LoadInfo checks.
        /// </summary>
        public bool LockLoading
        {
            get { return chkNoReload.Checked; }
            set { chkNoReload.Checked = value; }
        }

        /// <summary>
        /// Returns the part number from the last result shown, not the text typed into the lookup
        /// box.
        /// </summary>
        public string ViewedPartNumber
        {
            get { return txtPartNumber.Text; }
        }


    }
}
