/*
 * Runs a counter-sale totals window that collects two choices, all sales agents or one named agent
 * and all processed dates or a From–To range, and turns them into a shared parameter record for
 * reports and exports. The paired check boxes act like radio buttons through the mflgLoading
 * guard, and ValidateInfo must pass before any totals report or breakdown export uses the choices.
 * The open-invoice export reports progress through an event that is marshalled onto the UI thread,
 * and the progress window is kept in a field between calls. Trend analysis is handed to whoever
 * subscribes to Load_OTCTrends, and window position is restored on load and saved on close.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;
using C1.Win.C1List;
using C1.Win.C1Input;

namespace RensaTra.Admin
{
	/// <summary>
	/// Summary description for OTC_Totals.
	/// </summary>
	public class OTC_Totals : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button cmdView;
		private System.Windows.Forms.Label lblSalesAgent;
		private C1.Win.C1List.C1Combo c1cmb_SalesAgent;
		private System.Windows.Forms.CheckBox chkAgents_All;
		private System.Windows.Forms.CheckBox chkAgents_Single;
		private System.Windows.Forms.CheckBox chkInvoice_All;
		private System.Windows.Forms.CheckBox chkInvoice_Range;
		private C1.Win.C1Input.C1DateEdit c1From;
		private C1.Win.C1Input.C1DateEdit c1To;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Set while one check box handler changes its partner box, so the partner's CheckedChanged
		/// handler sees the flag and returns without acting.
		/// </summary>
		private bool mflgLoading;
		private System.Windows.Forms.Button cmdExport;
		private System.Windows.Forms.Button cmdClose;
        private C1.Win.C1Command.C1ContextMenu c1ContextMenu1;
        private C1.Win.C1Command.C1CommandHolder c1CommandHolder1;
        private C1.Win.C1Command.C1CommandLink c1CommandLink2;
        private C1.Win.C1Command.C1Command c1PartsPercent;
        private C1.Win.C1Command.C1CommandLink c1CommandLink3;
        private C1.Win.C1Command.C1Command c1Breakdown;
        private C1.Win.C1Command.C1MainMenu c1MainMenu1;
        private C1.Win.C1Command.C1CommandLink c1CommandLink1;
        private C1.Win.C1Command.C1CommandMenu c1File;
        private C1.Win.C1Command.C1CommandLink c1CommandLink5;
        private C1.Win.C1Command.C1Command c1Preview;
        private C1.Win.C1Command.C1CommandLink c1CommandLink6;
        private C1.Win.C1Command.C1Command c1Print;
        private C1.Win.C1Command.C1ContextMenu c1ContextMenu2;
        private C1.Win.C1Command.C1CommandLink c1CommandLink7;
        private C1.Win.C1Command.C1Command c1PreviewCustom;
        private C1.Win.C1Command.C1CommandLink c1CommandLink8;
        private C1.Win.C1Command.C1Command c1PrintCustom;
        private System.Windows.Forms.Button cmdOTCTrend;
		private System.Windows.Forms.Panel grpRange;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Button cmdOpen;
		private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button cmdQuickCash;

        /// <summary>
        /// Supplies the connection string, location, company, user name and print options that
        /// every data and report call here reads. It is set once in the constructor.
        /// </summary>
        private Settings mySettings;

        #region Events

        /// <summary>
        /// Delegate used to load the OTC Trend Analyzer.
        /// </summary>
        public event LoadOTCTrends Load_OTCTrends;

        #endregion

        public OTC_Totals(Settings settings)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            // Makes the date editors raise their value change on every edit instead of only when
            // the value is committed.
            this.c1From.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
            this.c1To.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;

            mySettings = settings;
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

        private void OTC_Totals_Load(object sender, EventArgs e)
        {
            // Fills the sales agent list first, so the combo has rows before the user can pick an
            // individual agent.
            Start_GetList();

            //Get Window Settings
            int[] mValues = RensaTra.Controls.WindowSettings.GetWindowSettings(mySettings.dbString, mySettings.strUserName, this.Name);
            // GetWindowSettings returns an array whose first two entries are the saved left and
            // top positions for this user and form name.
            this.Left = mValues[0];
            this.Top = mValues[1];
        }

        private void OTC_Totals_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            //Set Window Settings
            RensaTra.Controls.WindowSettings.SetWindowSettings(mySettings.dbString, mySettings.strUserName, this.Name, this.Left, this.Top);
        }

        private void Start_GetList()
        {
            // The combo binds straight to the seller list returned for the current location and
            // company, and its text is later used as the seller name.
            c1cmb_SalesAgent.DataSource = EBisLib.Records.OTC.OTC_Overview.ListSellers(mySettings.dbString, mySettings.glb_LocNow, mySettings.UsingCompany);
        }

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OTC_Totals));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkInvoice_Range = new System.Windows.Forms.CheckBox();
            this.chkInvoice_All = new System.Windows.Forms.CheckBox();
            this.chkAgents_Single = new System.Windows.Forms.CheckBox();
            this.chkAgents_All = new System.Windows.Forms.CheckBox();
            this.c1cmb_SalesAgent = new C1.Win.C1List.C1Combo();
            this.lblSalesAgent = new System.Windows.Forms.Label();
            this.cmdView = new System.Windows.Forms.Button();
            this.cmdExport = new System.Windows.Forms.Button();
            this.grpRange = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.c1To = new C1.Win.C1Input.C1DateEdit();
            this.c1From = new C1.Win.C1Input.C1DateEdit();
            this.cmdClose = new System.Windows.Forms.Button();
            this.c1ContextMenu1 = new C1.Win.C1Command.C1ContextMenu();
            this.c1CommandLink2 = new C1.Win.C1Command.C1CommandLink();
            this.c1PartsPercent = new C1.Win.C1Command.C1Command();
            this.c1CommandLink3 = new C1.Win.C1Command.C1CommandLink();
            this.c1Breakdown = new C1.Win.C1Command.C1Command();
            this.c1CommandHolder1 = new C1.Win.C1Command.C1CommandHolder();
            this.c1File = new C1.Win.C1Command.C1CommandMenu();
            this.c1CommandLink5 = new C1.Win.C1Command.C1CommandLink();
            this.c1Preview = new C1.Win.C1Command.C1Command();
            this.c1CommandLink6 = new C1.Win.C1Command.C1CommandLink();
            this.c1Print = new C1.Win.C1Command.C1Command();
            this.c1ContextMenu2 = new C1.Win.C1Command.C1ContextMenu();
            this.c1CommandLink7 = new C1.Win.C1Command.C1CommandLink();
            this.c1PreviewCustom = new C1.Win.C1Command.C1Command();
            this.c1CommandLink8 = new C1.Win.C1Command.C1CommandLink();
            this.c1PrintCustom = new C1.Win.C1Command.C1Command();
            this.c1MainMenu1 = new C1.Win.C1Command.C1MainMenu();
            this.c1CommandLink1 = new C1.Win.C1Command.C1CommandLink();
            this.cmdOTCTrend = new System.Windows.Forms.Button();
            this.cmdOpen = new System.Windows.Forms.Button();
            this.cmdQuickCash = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1cmb_SalesAgent)).BeginInit();
            this.grpRange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1To)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1From)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1CommandHolder1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkInvoice_Range);
            this.groupBox1.Controls.Add(this.chkInvoice_All);
            this.groupBox1.Controls.Add(this.chkAgents_Single);
            this.groupBox1.Controls.Add(this.chkAgents_All);
            this.groupBox1.Controls.Add(this.c1cmb_SalesAgent);
            this.groupBox1.Controls.Add(this.lblSalesAgent);
            this.groupBox1.Controls.Add(this.cmdView);
            this.groupBox1.Controls.Add(this.cmdExport);
            this.groupBox1.Controls.Add(this.grpRange);
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(392, 232);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "OTC Totals";
            // 
            // chkInvoice_Range
            // 
            this.chkInvoice_Range.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkInvoice_Range.Location = new System.Drawing.Point(8, 136);
            this.chkInvoice_Range.Name = "chkInvoice_Range";
            this.chkInvoice_Range.Size = new System.Drawing.Size(236, 16);
            this.chkInvoice_Range.TabIndex = 5;
            this.chkInvoice_Range.Text = "View  Processed Invoice Date Range";
            this.chkInvoice_Range.CheckedChanged += new System.EventHandler(this.chkInvoice_Range_CheckedChanged);
            // 
            // chkInvoice_All
            // 
            this.chkInvoice_All.Checked = true;
            this.chkInvoice_All.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkInvoice_All.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkInvoice_All.Location = new System.Drawing.Point(8, 112);
            this.chkInvoice_All.Name = "chkInvoice_All";
            this.chkInvoice_All.Size = new System.Drawing.Size(236, 16);
            this.chkInvoice_All.TabIndex = 4;
            this.chkInvoice_All.Text = "View All Processed Invoice Totals";
            this.chkInvoice_All.CheckedChanged += new System.EventHandler(this.chkInvoice_All_CheckedChanged);
            // 
            // chkAgents_Single
            // 
            this.chkAgents_Single.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkAgents_Single.Location = new System.Drawing.Point(8, 48);
            this.chkAgents_Single.Name = "chkAgents_Single";
            this.chkAgents_Single.Size = new System.Drawing.Size(236, 16);
            this.chkAgents_Single.TabIndex = 3;
            this.chkAgents_Single.Text = "View Totals For Individual Sales Agent";
            this.chkAgents_Single.CheckedChanged += new System.EventHandler(this.chkAgents_Single_CheckedChanged);
            // 
            // chkAgents_All
            // 
            this.chkAgents_All.Checked = true;
            this.chkAgents_All.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAgents_All.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkAgents_All.Location = new System.Drawing.Point(8, 24);
            this.chkAgents_All.Name = "chkAgents_All";
            this.chkAgents_All.Size = new System.Drawing.Size(236, 16);
            this.chkAgents_All.TabIndex = 2;
            this.chkAgents_All.Text = "View Totals For All Sales Agents";
            this.chkAgents_All.CheckedChanged += new System.EventHandler(this.chkAgents_All_CheckedChanged);
            // 
            // c1cmb_SalesAgent
            // 
            this.c1cmb_SalesAgent.AddItemSeparator = ';';
            this.c1cmb_SalesAgent.AllowColMove = false;
            this.c1cmb_SalesAgent.AutoCompletion = true;
            this.c1cmb_SalesAgent.AutoDropDown = true;
            this.c1cmb_SalesAgent.Caption = "";
            this.c1cmb_SalesAgent.CaptionHeight = 17;
            this.c1cmb_SalesAgent.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.c1cmb_SalesAgent.ColumnCaptionHeight = 17;
            this.c1cmb_SalesAgent.ColumnFooterHeight = 17;
            this.c1cmb_SalesAgent.ColumnHeaders = false;
            // 
            // 
            // 
            this.c1cmb_SalesAgent.ConnectedControlContainer.ContentHeight = 15;
            this.c1cmb_SalesAgent.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.c1cmb_SalesAgent.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.c1cmb_SalesAgent.EditorBackColor = System.Drawing.SystemColors.Control;
            this.c1cmb_SalesAgent.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.c1cmb_SalesAgent.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.c1cmb_SalesAgent.EditorHeight = 15;
            this.c1cmb_SalesAgent.ExtendRightColumn = true;
            this.c1cmb_SalesAgent.Images.Add(((System.Drawing.Image)(resources.GetObject("c1cmb_SalesAgent.Images"))));
            this.c1cmb_SalesAgent.ItemHeight = 15;
            this.c1cmb_SalesAgent.Location = new System.Drawing.Point(28, 84);
            this.c1cmb_SalesAgent.MatchEntryTimeout = ((long)(100));
            this.c1cmb_SalesAgent.MaxDropDownItems = ((short)(5));
            this.c1cmb_SalesAgent.MaxLength = 32767;
            this.c1cmb_SalesAgent.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.c1cmb_SalesAgent.Name = "c1cmb_SalesAgent";
            this.c1cmb_SalesAgent.ReadOnly = true;
            this.c1cmb_SalesAgent.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.c1cmb_SalesAgent.Size = new System.Drawing.Size(256, 21);
            this.c1cmb_SalesAgent.TabIndex = 1;
            this.c1cmb_SalesAgent.PropBag = resources.GetString("c1cmb_SalesAgent.PropBag");
            // 
            // lblSalesAgent
            // 
            this.lblSalesAgent.Enabled = false;
            this.lblSalesAgent.Location = new System.Drawing.Point(28, 68);
            this.lblSalesAgent.Name = "lblSalesAgent";
            this.lblSalesAgent.Size = new System.Drawing.Size(172, 16);
            this.lblSalesAgent.TabIndex = 0;
            this.lblSalesAgent.Text = "Individual Sales Agent:";
            // 
            // cmdView
            // 
            this.cmdView.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdView.Location = new System.Drawing.Point(296, 168);
            this.cmdView.Name = "cmdView";
            this.cmdView.Size = new System.Drawing.Size(84, 24);
            this.cmdView.TabIndex = 1;
            this.cmdView.Text = "View Totals";
            this.cmdView.Click += new System.EventHandler(this.cmdView_Click);
            // 
            // cmdExport
            // 
            this.cmdExport.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdExport.Location = new System.Drawing.Point(296, 196);
            this.cmdExport.Name = "cmdExport";
            this.cmdExport.Size = new System.Drawing.Size(84, 24);
            this.cmdExport.TabIndex = 2;
            this.cmdExport.Text = "Export Totals";
            this.cmdExport.Click += new System.EventHandler(this.cmdExport_Click);
            // 
            // grpRange
            // 
            this.grpRange.Controls.Add(this.groupBox2);
            this.grpRange.Controls.Add(this.label1);
            this.grpRange.Controls.Add(this.label2);
            this.grpRange.Controls.Add(this.label3);
            this.grpRange.Controls.Add(this.c1To);
            this.grpRange.Controls.Add(this.c1From);
            this.grpRange.Location = new System.Drawing.Point(24, 156);
            this.grpRange.Name = "grpRange";
            this.grpRange.Size = new System.Drawing.Size(248, 68);
            this.grpRange.TabIndex = 11;
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(196, 8);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(48, 4);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(4, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(192, 16);
            this.label1.TabIndex = 4;
            this.label1.Text = "Range Based on Date Processed";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(4, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 16);
            this.label2.TabIndex = 0;
            this.label2.Text = "From";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(132, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(68, 16);
            this.label3.TabIndex = 2;
            this.label3.Text = "To";
            // 
            // c1To
            // 
            this.c1To.Calendar.DayNameLength = 1;
            this.c1To.FormatType = C1.Win.C1Input.FormatTypeEnum.LongDate;
            this.c1To.Location = new System.Drawing.Point(132, 40);
            this.c1To.Name = "c1To";
            this.c1To.Size = new System.Drawing.Size(112, 21);
            this.c1To.TabIndex = 3;
            this.c1To.Tag = null;
            this.c1To.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            // 
            // c1From
            // 
            this.c1From.Calendar.DayNameLength = 1;
            this.c1From.FormatType = C1.Win.C1Input.FormatTypeEnum.LongDate;
            this.c1From.Location = new System.Drawing.Point(4, 40);
            this.c1From.Name = "c1From";
            this.c1From.Size = new System.Drawing.Size(120, 21);
            this.c1From.TabIndex = 1;
            this.c1From.Tag = null;
            this.c1From.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            // 
            // cmdClose
            // 
            this.cmdClose.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdClose.Location = new System.Drawing.Point(308, 296);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(96, 24);
            this.cmdClose.TabIndex = 12;
            this.cmdClose.Text = "&Close";
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // c1ContextMenu1
            // 
            this.c1ContextMenu1.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
            this.c1CommandLink2,
            this.c1CommandLink3});
            this.c1ContextMenu1.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.c1ContextMenu1.Name = "c1ContextMenu1";
            this.c1ContextMenu1.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2007Silver;
            // 
            // c1CommandLink2
            // 
            this.c1CommandLink2.Command = this.c1PartsPercent;
            // 
            // c1PartsPercent
            // 
            this.c1PartsPercent.Name = "c1PartsPercent";
            this.c1PartsPercent.Text = "Parts Percentage";
            this.c1PartsPercent.Click += new C1.Win.C1Command.ClickEventHandler(this.c1PartsPercent_Click);
            // 
            // c1CommandLink3
            // 
            this.c1CommandLink3.Command = this.c1Breakdown;
            // 
            // c1Breakdown
            // 
            this.c1Breakdown.Name = "c1Breakdown";
            this.c1Breakdown.Text = "Invoice Breakdown";
            this.c1Breakdown.Click += new C1.Win.C1Command.ClickEventHandler(this.c1Breakdown_Click);
            // 
            // c1CommandHolder1
            // 
            this.c1CommandHolder1.Commands.Add(this.c1ContextMenu1);
            this.c1CommandHolder1.Commands.Add(this.c1PartsPercent);
            this.c1CommandHolder1.Commands.Add(this.c1Breakdown);
            this.c1CommandHolder1.Commands.Add(this.c1File);
            this.c1CommandHolder1.Commands.Add(this.c1Preview);
            this.c1CommandHolder1.Commands.Add(this.c1Print);
            this.c1CommandHolder1.Commands.Add(this.c1ContextMenu2);
            this.c1CommandHolder1.Commands.Add(this.c1PreviewCustom);
            this.c1CommandHolder1.Commands.Add(this.c1PrintCustom);
            this.c1CommandHolder1.Owner = this;
            // 
            // c1File
            // 
            this.c1File.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
            this.c1CommandLink5,
            this.c1CommandLink6});
            this.c1File.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.c1File.Name = "c1File";
            this.c1File.Text = "File";
            this.c1File.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2007Silver;
            // 
            // c1CommandLink5
            // 
            this.c1CommandLink5.Command = this.c1Preview;
            this.c1CommandLink5.MergeOrder = 40;
            this.c1CommandLink5.MergeType = System.Windows.Forms.MenuMerge.MergeItems;
            // 
            // c1Preview
            // 
            this.c1Preview.Icon = ((System.Drawing.Icon)(resources.GetObject("c1Preview.Icon")));
            this.c1Preview.Name = "c1Preview";
            this.c1Preview.Text = "Print Preview";
            this.c1Preview.Click += new C1.Win.C1Command.ClickEventHandler(this.c1Preview_Click);
            // 
            // c1CommandLink6
            // 
            this.c1CommandLink6.Command = this.c1Print;
            this.c1CommandLink6.MergeOrder = 41;
            this.c1CommandLink6.MergeType = System.Windows.Forms.MenuMerge.Replace;
            // 
            // c1Print
            // 
            this.c1Print.Icon = ((System.Drawing.Icon)(resources.GetObject("c1Print.Icon")));
            this.c1Print.Name = "c1Print";
            this.c1Print.Shortcut = System.Windows.Forms.Shortcut.CtrlP;
            this.c1Print.Text = "Print";
            this.c1Print.Click += new C1.Win.C1Command.ClickEventHandler(this.c1Print_Click);
            // 
            // c1ContextMenu2
            // 
            this.c1ContextMenu2.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
            this.c1CommandLink7,
            this.c1CommandLink8});
            this.c1ContextMenu2.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.c1ContextMenu2.Name = "c1ContextMenu2";
            this.c1ContextMenu2.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2007Silver;
            // 
            // c1CommandLink7
            // 
            this.c1CommandLink7.Command = this.c1PreviewCustom;
            // 
            // c1PreviewCustom
            // 
            this.c1PreviewCustom.Name = "c1PreviewCustom";
            this.c1PreviewCustom.Text = "Preview";
            this.c1PreviewCustom.Click += new C1.Win.C1Command.ClickEventHandler(this.c1PreviewCustom_Click);
            // 
            // c1CommandLink8
            // 
            this.c1CommandLink8.Command = this.c1PrintCustom;
            // 
            // c1PrintCustom
            // 
            this.c1PrintCustom.Image = ((System.Drawing.Image)(resources.GetObject("c1PrintCustom.Image")));
            this.c1PrintCustom.Name = "c1PrintCustom";
            this.c1PrintCustom.Text = "Print";
            this.c1PrintCustom.Click += new C1.Win.C1Command.ClickEventHandler(this.c1PrintCustom_Click);
            // 
            // c1MainMenu1
            // 
            this.c1MainMenu1.CommandHolder = this.c1CommandHolder1;
            this.c1MainMenu1.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
            this.c1CommandLink1});
            this.c1MainMenu1.Dock = System.Windows.Forms.DockStyle.Top;
            this.c1MainMenu1.Location = new System.Drawing.Point(0, 0);
            this.c1MainMenu1.Name = "c1MainMenu1";
            this.c1MainMenu1.Size = new System.Drawing.Size(418, 21);
            this.c1MainMenu1.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2007Silver;
            // 
            // c1CommandLink1
            // 
            this.c1CommandLink1.Command = this.c1File;
            this.c1CommandLink1.MergeType = System.Windows.Forms.MenuMerge.MergeItems;
            // 
            // cmdOTCTrend
            // 
            this.cmdOTCTrend.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdOTCTrend.Location = new System.Drawing.Point(12, 252);
            this.cmdOTCTrend.Name = "cmdOTCTrend";
            this.cmdOTCTrend.Size = new System.Drawing.Size(128, 24);
            this.cmdOTCTrend.TabIndex = 9;
            this.cmdOTCTrend.Text = "Trend Analyzer";
            this.cmdOTCTrend.Click += new System.EventHandler(this.cmdOTCTrend_Click);
            // 
            // cmdOpen
            // 
            this.cmdOpen.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdOpen.Location = new System.Drawing.Point(146, 252);
            this.cmdOpen.Name = "cmdOpen";
            this.cmdOpen.Size = new System.Drawing.Size(128, 24);
            this.cmdOpen.TabIndex = 10;
            this.cmdOpen.Text = "Open Invoices";
            this.cmdOpen.Click += new System.EventHandler(this.cmdOpen_Click);
            // 
            // cmdQuickCash
            // 
            this.cmdQuickCash.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdQuickCash.Location = new System.Drawing.Point(280, 252);
            this.cmdQuickCash.Name = "cmdQuickCash";
            this.cmdQuickCash.Size = new System.Drawing.Size(124, 24);
            this.cmdQuickCash.TabIndex = 11;
            this.cmdQuickCash.Text = "Quick Cash Snapshot";
            this.cmdQuickCash.Click += new System.EventHandler(this.cmdQuickCash_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Location = new System.Drawing.Point(12, 283);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(391, 4);
            this.groupBox3.TabIndex = 14;
            this.groupBox3.TabStop = false;
            // 
            // OTC_Totals
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(418, 331);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.cmdQuickCash);
            this.Controls.Add(this.cmdOpen);
            this.Controls.Add(this.cmdOTCTrend);
            this.Controls.Add(this.cmdClose);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.c1MainMenu1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OTC_Totals";
            this.ShowInTaskbar = false;
            this.Text = "OTC Totals";
            this.Load += new System.EventHandler(this.OTC_Totals_Load);
            this.Enter += new System.EventHandler(this.OTC_Totals_Enter);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.OTC_Totals_Closing);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1cmb_SalesAgent)).EndInit();
            this.grpRange.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1To)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1From)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1CommandHolder1)).EndInit();
            this.ResumeLayout(false);
        }
		#endregion

		private void chkAgents_All_CheckedChanged(object sender, System.EventArgs e)
		{
			// Only a change to checked does anything. If the user clears this box, the partner
			// stays cleared too, so both boxes can end up empty, and ValidateInfo catches that
			// case.
			if (mflgLoading == false && chkAgents_All.Checked == true)
			{
				// The flag stops the partner box's handler from reacting to the assignment on the
				// next line.
				mflgLoading = true;
				chkAgents_Single.Checked = false;
				EnableSingleAgent(false);
				mflgLoading = false;
			}
		}

		private void chkAgents_Single_CheckedChanged(object sender, System.EventArgs e)
		{
			if (mflgLoading == false && chkAgents_Single.Checked == true)
			{
				mflgLoading = true;
				chkAgents_All.Checked = false;
				EnableSingleAgent(true);
				mflgLoading = false;
			}
		}

		private void EnableSingleAgent(bool Enable)
		{
			// The combo is made read-only rather than disabled, so its text stays visible while
			// all agents are selected.
			lblSalesAgent.Enabled = Enable;
			if (Enable == true)
			{
				c1cmb_SalesAgent.ReadOnly = false;
			}
			else
			{
				c1cmb_SalesAgent.ReadOnly = true;
			}
		}

		private void chkInvoice_All_CheckedChanged(object sender, System.EventArgs e)
		{
			if (mflgLoading == false && chkInvoice_All.Checked == true)
			{
				mflgLoading = true;
				chkInvoice_Range.Checked = false;
				// Disabling the panel greys out both date editors and their labels together.
				grpRange.Enabled = false;
				mflgLoading = false;
			}
		}

		private void chkInvoice_Range_CheckedChanged(object sender, System.EventArgs e)
		{
			if (mflgLoading == false && chkInvoice_Range.Checked == true)
			{
				mflgLoading = true;
				chkInvoice_All.Checked = false;
				grpRange.Enabled = true;
				// The editors are repainted after the panel is enabled again so they show their
				// enabled state at once.
				c1From.Refresh();
				c1To.Refresh();
				mflgLoading = false;
			}
		}

		private void cmdExport_Click(object sender, System.EventArgs e)
		{
            // The menu is placed at the button's Left and Top values, which pass to
            // ShowContextMenu together with the form.
            Point _Location = new Point(cmdExport.Left, cmdExport.Top);
            c1ContextMenu1.ShowContextMenu(this, _Location); 
		}

		private void cmdClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

        private void c1PartsPercent_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
        {
            // The export type chosen here decides both the dialog title and which totals query
            // StartExport runs.
            ShowExportDialog(OTCExportType.PartsPercentage);      
        }

        private void c1Breakdown_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
        {
            ShowExportDialog(OTCExportType.InvoiceBreakdown);        
        }

        private void cmdView_Click(object sender, System.EventArgs e)
        {
            ViewTotals(false);
        }

        private void cmdOTCTrend_Click(object sender, System.EventArgs e)
        {
            LoadOTCTrends();
        }

        private void c1PreviewCustom_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
        {
            PrintCustomReports(false);
        }

        private void c1PrintCustom_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
        {
            PrintCustomReports(true);
        }

        /// <summary>
        /// Validates if this screen has all the inforamtion needed to do the search.
        /// </summary>
        /// <returns>True All information needed has been entered
        /// <para>False One or more of the boxes needed has not been set</para>
        /// </returns>
        private bool ValidateInfo()
        {
            // The checks run in order and stop at the first failure, so the user sees only one
            // warning at a time, and the failing control gets focus where it has one.
            bool flgComplete = true;
            if (chkAgents_All.Checked == false && chkAgents_Single.Checked == false)
            {
                flgComplete = false;
                MessageBox.Show("Please check one of the sales agent boxes first.", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (chkAgents_Single.Checked == true && c1cmb_SalesAgent.Text == "")
            {
                flgComplete = false;
                c1cmb_SalesAgent.Select();
                MessageBox.Show("Please select a sales agent from the drop-down menu.", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (chkInvoice_All.Checked == false && chkInvoice_Range.Checked == false)
            {
                flgComplete = false;
                MessageBox.Show("Please check one of the date range option checkboxes.", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (chkInvoice_Range.Checked == true && c1From.ValueIsDbNull == true)
            {
                flgComplete = false;
                c1From.Select();
                MessageBox.Show("Please enter a 'From' date.", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (chkInvoice_Range.Checked == true && c1To.ValueIsDbNull == true)
            {
                flgComplete = false;
                c1To.Select();
                MessageBox.Show("Please enter a 'To' date.", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (chkInvoice_Range.Checked == true)
            {
                //Check to be sure the 'To' date is greater than the 'From' date.
                DateTime dateFrom = DateTime.Parse(c1From.Value.ToString());
                // Both values are round-tripped through their string forms into DateTime, which
                // needs the editor values to be parseable under the current culture.
                DateTime dateTo = DateTime.Parse(c1To.Value.ToString());

                //Convert dates to short for compare
                string stringFrom = dateFrom.ToShortDateString();
                string stringTo = dateTo.ToShortDateString();

                // Comparing only the short-date forms ignores time of day. For example, From on a
                // given day at 15:00 and To on the same day at 09:00 both reduce to that day,
                // compare as 0, and pass. A From day later than the To day gives a positive result
                // and is rejected.
                int intCompare = DateTime.Compare(Convert.ToDateTime(stringFrom), Convert.ToDateTime(stringTo));
                if (intCompare == 1)
                {
                    flgComplete = false;
                    c1To.Select();
                    MessageBox.Show("Please enter a 'To' date that is greater than the 'From' date.", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }

            return flgComplete;
        }

        /// <summary>
        /// Show the Totals requested
        /// </summary>
        /// <param name="PrintDirectly">Show Print Preview or Print</param>
        private void ViewTotals(bool PrintDirectly)
        {
            // Nothing is built when validation fails, and the warning has already been shown by
            // ValidateInfo.
            if (ValidateInfo() == true)
            {
                //Create report information
                EBisLib.Reports.EBisReportInfo oReportInfo = RensaTra.Reports.SetEBisReportInfo.SetGeneralInfo(mySettings, "");

                // The report gets the form's selections through the parameter record together with
                // the location, company and gray-printout setting.
                EBisLib.Records.OTC.OTCTotals_Parameters parameters = MakeOTCTotals_Parameters();
                RendaFen.OTC.OTC_Totals rpt = new RendaFen.OTC.OTC_Totals(oReportInfo, parameters, mySettings.glb_LocNow, mySettings.UsingCompany, mySettings.UseGrayOnPrintouts);
                if (PrintDirectly == true)
                {
                    // The report has to be run before printing so that its document holds
                    // generated pages. The preview path passes the unrun report to ShowReport.
                    rpt.Run();
                    rpt.Document.Print(true, false);
                }
                else
                {
                    RensaTra.Reports.ShowReport.Show(rpt, this, "OTC Totals");
                }
            }
        }

        /// <summary>
        /// Fill OTC Totals class with the contents of the form.
        /// </summary>
        /// <returns></returns>
        private EBisLib.Records.OTC.OTCTotals_Parameters MakeOTCTotals_Parameters()
        {
            EBisLib.Records.OTC.OTCTotals_Parameters rec;
            rec = new EBisLib.Records.OTC.OTCTotals_Parameters();

            // The combo text is copied even when all sellers are chosen. DoAllSellers tells the
            // consumer which of the two applies.
            rec.DoAllSellers = chkAgents_All.Checked;
            rec.IndividualSellerName = c1cmb_SalesAgent.Text;
            rec.UseDateRange = chkInvoice_Range.Checked;
            if (rec.UseDateRange == true)
            {
                // Dates are passed as the editors' display text, which is in long-date format, not
                // as DateTime values. Without a range, both are set to empty strings.
                rec.StartDate = c1From.Text;
                rec.EndDate = c1To.Text;
            }
            else
            {
                rec.StartDate = "";
                rec.EndDate = "";
            }

            return rec;
        }

        /// <summary>
        /// Show the export dialog
        /// </summary>
        /// <param name="type"></param>
        private void ShowExportDialog(OTCExportType type)
        {
            // Validation comes before choosing a title, so an invalid form never opens the export
            // dialog.
            if (ValidateInfo() == true)
            {
                string DialogTitle = "";
              
                if (type == OTCExportType.PartsPercentage)
                {
                    DialogTitle = "Export Parts Percentage Information";
                }
                else
                {
                    DialogTitle = "Export Invoice Breakdown Information";
                }
                StartExport(type, DialogTitle);
            }
        }

        /// <summary>
        /// Set cursors to the wait cursor or restore to default
        /// </summary>
        /// <param name="SetWait"></param>
        private void SetCursorWait(bool SetWait)
        {
            try
            {
                // The wait cursor is set on both the form and its MDI parent so it shows across
                // the whole container.
                if (SetWait)
                {
                    this.Cursor = Cursors.WaitCursor;
                    // When the form has no MDI parent this line throws. The empty catch swallows
                    // it, and only the form's own cursor has changed by then.
                    this.MdiParent.Cursor = Cursors.WaitCursor;
                }
                else
                {
                    this.Cursor = Cursors.Default;
                    this.MdiParent.Cursor = Cursors.Default;
                }
            }
            catch { }
        }

        /// <summary>
        /// Create the parameters and run an export
        /// </summary>
        /// <param name="type"></param>
        /// <param name="DialogTitle"></param>
        private void StartExport(OTCExportType type, string DialogTitle)
        {
            // The wait cursor stays on for the whole query and export, and is reset in the finally
            // block.
            SetCursorWait(true);

            //Create the parameters
            EBisLib.Records.OTC.OTCTotals_Parameters parameters = MakeOTCTotals_Parameters();

            try
            {
                DataTable oData = null;
                if (type == OTCExportType.PartsPercentage)
                {
                    // Each export type calls its own query with the same connection, location,
                    // company and parameter record, and returns a DataTable.
                    oData = EBisLib.Records.OTC.Totals_MultipleInvoices.Totals_PartsPercentage(mySettings.dbString, mySettings.glb_LocNow, mySettings.UsingCompany, parameters);
                }
                else
                {
                    oData = EBisLib.Records.OTC.Totals_MultipleInvoices.Totals_InvoiceBreakdown(mySettings.dbString, mySettings.glb_LocNow, mySettings.UsingCompany, parameters, false);
                }

                ObreRa.MultiUse.ExportData ed = new ObreRa.MultiUse.ExportData();
                // The exporter receives SetCursorWait as a callback so it can switch the cursor
                // itself while it runs.
                ed.SetWaitCursor += new ObreRa.MultiUse.GeneralDelegate_Boolean(SetCursorWait);
                ed.ExportToRawData(DialogTitle, "OTCTotals", oData);
            }
            catch (ApplicationException err)
            {
                // Only ApplicationException is caught and shown, with the code "400" passed along
                // with the message and stack trace.
                RensaTra.Errors.ShowErrorMessage.ShowProperMessage(err.Message, "400", err.StackTrace);
            }
            finally
            {
                SetCursorWait(false);
            }
        }

        private void c1Preview_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
        {
            ViewTotals(false);
        }

        private void c1Print_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
        {
            ViewTotals(true);
        }

        private void PrintCustomReports(bool PrintDirectly)
        {
            ArrayList Reports = new ArrayList();
            // The picker is offered every custom report listed for the OTC section.
            Reports = EBisLib.Customize.Reports.ListAllReports.ListReports(mySettings.dbString, EBisLib.Records.EBis_Sections.OTC);
            string strRpt = RensaTra.MultiUse.SelectPrintout.ShowSelectPrintout(Reports);
            if (strRpt != "")  //exited window.
            {
                EBisLib.Reports.EBisReportInfo oReportInfo = RensaTra.Reports.SetEBisReportInfo.SetGeneralInfo(mySettings, strRpt);

                //Get Report Information
                EBisLib.Customize.Reports.Designer_Overview oOverview = new EBisLib.Customize.Reports.Designer_Overview(mySettings.dbString);
                // LoadInfo must run before Get_PageHeader, since the header is read from the
                // report information loaded here.
                oOverview.LoadInfo(strRpt);

                //Create Custom Report
                RendaFen.Custom.CustomReport oCstRpt = new RendaFen.Custom.CustomReport(mySettings.dbString, strRpt, oOverview.Get_PageHeader(), mySettings.UsingCompany, mySettings.glb_LocType, mySettings.glb_LocNow);
                if (PrintDirectly == true)
                {
                    oCstRpt.Run();
                    oCstRpt.Document.Print(true, false);
                }
                else
                {
                    RensaTra.Reports.ShowReport.Show(oCstRpt, this, strRpt);
                }
            }		
        }

        private void LoadOTCTrends()
        {
            try
            {
                // When no handler is attached, the event field is null and invoking it throws
                // NullReferenceException. The catch turns that into a silent no-op, and rethrows
                // any NullReferenceException raised inside an attached handler.
                Load_OTCTrends();
            }
            catch (System.NullReferenceException)
            {
                if (Load_OTCTrends != null)
                    throw;
            }
        }

        private void OTC_Totals_Enter(object sender, System.EventArgs e)
        {
        }

        private void cmdOpen_Click(object sender, System.EventArgs e)
        {
            // Nothing is queried unless the user answers Yes, and Yes is the default button.
            if (MessageBox.Show(this, "The will create an export that contains invoice totals for all \"Open\" and \"Waiting for Parts\" OTC invoices.\r\n\r\nThis will assume all quantities needed will be processed.  This export is used to help project incoming revenue.\r\n\r\nContinue with Export?", "Export Open OTC Invoice Totals?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                EBisLib.Records.OTC.Totals_MultipleInvoices myTM = new EBisLib.Records.OTC.Totals_MultipleInvoices();

                //Subscribe to event
                myTM.UpdateProgress += new EBisLib.Records.OTC.GeneralDelegate_UpdateProgress(myT_UpdateProgress_Bar_Threadsafe);

                DataTable myData = myTM.OpenOrWaitingForParts_Breakdown(mySettings.dbString, mySettings.glb_LocNow, mySettings.UsingCompany);

                // The export dialog opens only when there are matching invoices. An empty result
                // shows a message instead.
                if (myData.Rows.Count > 0)
                {
                    ObreRa.MultiUse.ExportData eData = new ObreRa.MultiUse.ExportData();
                    eData.ExportToRawData("Export Open and Waiting For Parts OTC Invoices", "OpenOTCTotals", myData);

                    eData = null;
                }
                else
                {
                    MessageBox.Show("There are no OTC invoices that are \"Open\" or \"Waiting For Parts\".");
                }

                // The table is disposed on both branches once the export, or the message, is
                // finished.
                myData.Dispose();
                myData = null;
            }
        }

        /// <summary>
        /// This procedure allows for updating a progress bar from a separate thread
        /// </summary>
        /// <param name="onRecord"></param>
        /// <param name="totalRecords"></param>
        /// <param name="info"></param>
        private void myT_UpdateProgress_Bar_Threadsafe(int OnRecord, int TotalRecords, string Info)
        {
            // Control.Invoke runs the real update on the form's UI thread and blocks the caller
            // until it returns. Called from the UI thread, it runs the update directly.
            dlgUpdateProgress_Bar d = new dlgUpdateProgress_Bar(myT_UpdateProgress_Bar_Actual);
            this.Invoke(d, new object[] { OnRecord, TotalRecords, Info });
        }
        private delegate void dlgUpdateProgress_Bar(int onRecord, int totalRecords, string info);

        /// <summary>
        /// Actual code of Update Progress Bar
        /// </summary>
        /// <param name="OnRecord"></param>
        /// <param name="TotalRecords"></param>
        /// <param name="Info"></param>
        private void myT_UpdateProgress_Bar_Actual(int OnRecord, int TotalRecords, string Info)
        {
            // A value of -1 in either argument signals the end. If the progress window exists, it
            // is closed, disposed and cleared, so the next export starts with a new window.
            if (OnRecord == -1 || TotalRecords == -1)
            {
                //Done.  Close Download Form
                if (myProgress != null)
                {
                    myProgress.Close();
                    myProgress.Dispose(); 
                    myProgress = null;
                }
                return;
            }

            //Create a form for download
            if (myProgress == null)
            {
                // The window is created lazily on the first progress report and kept TopMost so
                // the form does not hide it.
                myProgress = new ObreRa.DownloadProgress();
                myProgress.TopMost = true;
                myProgress.Show();
            }

            //Update progress bar
            myProgress.progressBar1.Maximum = TotalRecords;
            myProgress.progressBar1.Value = OnRecord;
            myProgress.lblDownload.Text = Info;
            myProgress.lblDownload.Refresh();
            myProgress.progressBar1.Refresh();

            // Pumping pending messages lets the progress window repaint while the export keeps
            // running in the same call chain.
            Application.DoEvents();
        }
        /// <summary>
        /// Holds the progress window between progress reports. It is null when no open-invoice
        /// export is showing progress.
        /// </summary>
        private ObreRa.DownloadProgress myProgress;

        private void cmdQuickCash_Click(object sender, System.EventArgs e)
        {
            // The wait cursor covers only the snapshot query, so it is already restored before any
            // message or report preview appears.
            this.SetCursorWait(true);
            DataTable oQC = EBisLib.Records.OTC.Reports.QuickCashSnapshot(mySettings.dbString, mySettings.glb_LocNow, mySettings.UsingCompany);
            this.SetCursorWait(false);
            
            // An empty snapshot stops here, and no report is built.
            if (oQC.Rows.Count == 0)
            {
                MessageBox.Show("The information was not found.  Please try again later.");
                return;
            }

            EBisLib.Reports.EBisReportInfo oReportInfo = RensaTra.Reports.SetEBisReportInfo.SetGeneralInfo(mySettings, "");
            // The report name is set on the general report info instead of being passed to
            // SetGeneralInfo, as the custom reports do.
            oReportInfo.ReportName = "OTC Quick Cash Snapshot";
            RendaFen.OTC.OTC_QuickCashSnapshot rpt = new RendaFen.OTC.OTC_QuickCashSnapshot(oReportInfo, oQC);
            RensaTra.Reports.ShowReport.Show(rpt, this, "OTC Quick Cash Snapshot");
        }


	}
}
