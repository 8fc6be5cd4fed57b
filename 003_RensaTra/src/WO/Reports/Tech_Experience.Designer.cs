using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using C1.Win.C1List;
using C1.Win.C1Input;
using EBisLib;
using EBisLib.Records.WO.Reports;

namespace RensaTra.WO.Reports
{
	public class Tech_Experience : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblSalesAgent;
		private C1.Win.C1Input.C1DateEdit c1To;
		private System.Windows.Forms.Label label3;
		private C1.Win.C1Input.C1DateEdit c1From;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
		private C1.Win.C1List.C1Combo c1WO;
		private C1.Win.C1List.C1Combo c1Category;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.GroupBox groupBox1;
		private C1.Win.C1List.C1Combo c1Make;
		private C1.Win.C1List.C1Combo c1Model;
		private C1.Win.C1List.C1Combo c1Tech;
        private System.Windows.Forms.CheckBox chkExport;
        private System.Windows.Forms.Button cmdContinue;
        private System.Windows.Forms.Button cmdCancel;
        public C1.Win.C1FlexGrid.C1FlexGrid c1List2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button cmdAdd;
        private System.ComponentModel.Container components;
        private Settings mySettings;
        private C1.Win.C1List.C1Combo c1ATA;
        private TechnicianExperience last;
        private Button cmdRemove;
        private System.Data.DataTable dtCActions;


		public Tech_Experience(Settings settings, TechnicianExperience l)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			mySettings = settings;
			last = l;

            dtCActions = new System.Data.DataTable();
            dtCActions.Columns.Add("caction", System.Type.GetType("System.String"));

			LoadLists();
			LoadLastSettings();
		}


		/// <summary>
		/// Show the dialog and return the last specified subset of settings used in the dialog.
		/// </summary>
        public static TechnicianExperience ShowScreen(Settings settings, TechnicianExperience experience)
		{
            TechnicianExperience result;

            Tech_Experience f = new Tech_Experience(settings, experience);
			f.ShowDialog();
			result = f.last;
			f.Dispose();
			f = null;

			return result;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Tech_Experience));
            this.c1WO = new C1.Win.C1List.C1Combo();
            this.lblSalesAgent = new System.Windows.Forms.Label();
            this.c1To = new C1.Win.C1Input.C1DateEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.c1From = new C1.Win.C1Input.C1DateEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.c1Category = new C1.Win.C1List.C1Combo();
            this.label5 = new System.Windows.Forms.Label();
            this.c1Make = new C1.Win.C1List.C1Combo();
            this.label6 = new System.Windows.Forms.Label();
            this.c1Model = new C1.Win.C1List.C1Combo();
            this.label7 = new System.Windows.Forms.Label();
            this.c1Tech = new C1.Win.C1List.C1Combo();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkExport = new System.Windows.Forms.CheckBox();
            this.cmdContinue = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.c1List2 = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.label9 = new System.Windows.Forms.Label();
            this.cmdAdd = new System.Windows.Forms.Button();
            this.cmdRemove = new System.Windows.Forms.Button();
            this.c1ATA = new C1.Win.C1List.C1Combo();
            ((System.ComponentModel.ISupportInitialize)(this.c1WO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1To)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1From)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Category)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Make)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Model)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Tech)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1List2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ATA)).BeginInit();
            this.SuspendLayout();
            // 
            // c1WO
            // 
            this.c1WO.AddItemSeparator = ';';
            this.c1WO.AllowColMove = false;
            this.c1WO.AutoCompletion = true;
            this.c1WO.AutoDropDown = true;
            this.c1WO.Caption = "";
            this.c1WO.CaptionHeight = 17;
            this.c1WO.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.c1WO.ColumnCaptionHeight = 17;
            this.c1WO.ColumnFooterHeight = 17;
            this.c1WO.ColumnHeaders = false;
            this.c1WO.ContentHeight = 15;
            this.c1WO.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.c1WO.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.c1WO.EditorBackColor = System.Drawing.SystemColors.Window;
            this.c1WO.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.c1WO.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.c1WO.EditorHeight = 15;
            this.c1WO.ExtendRightColumn = true;
            this.c1WO.Images.Add(((System.Drawing.Image)(resources.GetObject("c1WO.Images"))));
            this.c1WO.ItemHeight = 15;
            this.c1WO.Location = new System.Drawing.Point(132, 40);
            this.c1WO.MatchEntryTimeout = ((long)(100));
            this.c1WO.MaxDropDownItems = ((short)(12));
            this.c1WO.MaxLength = 50;
            this.c1WO.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.c1WO.Name = "c1WO";
            this.c1WO.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.c1WO.Size = new System.Drawing.Size(164, 21);
            this.c1WO.TabIndex = 1;
            this.c1WO.PropBag = resources.GetString("c1WO.PropBag");
            // 
            // lblSalesAgent
            // 
            this.lblSalesAgent.Location = new System.Drawing.Point(12, 44);
            this.lblSalesAgent.Name = "lblSalesAgent";
            this.lblSalesAgent.Size = new System.Drawing.Size(88, 16);
            this.lblSalesAgent.TabIndex = 4;
            this.lblSalesAgent.Text = "W/O or R/O";
            // 
            // c1To
            // 
            this.c1To.Calendar.DayNameLength = 1;
            this.c1To.EmptyAsNull = true;
            this.c1To.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.c1To.Location = new System.Drawing.Point(180, 156);
            this.c1To.Name = "c1To";
            this.c1To.Size = new System.Drawing.Size(116, 21);
            this.c1To.TabIndex = 5;
            this.c1To.Tag = null;
            this.c1To.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(132, 160);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(32, 16);
            this.label3.TabIndex = 2;
            this.label3.Text = "To";
            // 
            // c1From
            // 
            this.c1From.Calendar.DayNameLength = 1;
            this.c1From.EmptyAsNull = true;
            this.c1From.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.c1From.Location = new System.Drawing.Point(180, 128);
            this.c1From.Name = "c1From";
            this.c1From.Size = new System.Drawing.Size(116, 21);
            this.c1From.TabIndex = 4;
            this.c1From.Tag = null;
            this.c1From.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(132, 132);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(36, 16);
            this.label2.TabIndex = 0;
            this.label2.Text = "From";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 132);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(92, 16);
            this.label1.TabIndex = 14;
            this.label1.Text = "Completion Date";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(12, 72);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(108, 16);
            this.label4.TabIndex = 16;
            this.label4.Text = "Category";
            // 
            // c1Category
            // 
            this.c1Category.AddItemSeparator = ';';
            this.c1Category.AllowColMove = false;
            this.c1Category.AutoCompletion = true;
            this.c1Category.AutoDropDown = true;
            this.c1Category.Caption = "";
            this.c1Category.CaptionHeight = 17;
            this.c1Category.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.c1Category.ColumnCaptionHeight = 17;
            this.c1Category.ColumnFooterHeight = 17;
            this.c1Category.ColumnHeaders = false;
            this.c1Category.ContentHeight = 15;
            this.c1Category.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.c1Category.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.c1Category.EditorBackColor = System.Drawing.SystemColors.Window;
            this.c1Category.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.c1Category.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.c1Category.EditorHeight = 15;
            this.c1Category.ExtendRightColumn = true;
            this.c1Category.Images.Add(((System.Drawing.Image)(resources.GetObject("c1Category.Images"))));
            this.c1Category.ItemHeight = 15;
            this.c1Category.Location = new System.Drawing.Point(132, 68);
            this.c1Category.MatchEntryTimeout = ((long)(100));
            this.c1Category.MaxDropDownItems = ((short)(12));
            this.c1Category.MaxLength = 50;
            this.c1Category.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.c1Category.Name = "c1Category";
            this.c1Category.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.c1Category.Size = new System.Drawing.Size(164, 21);
            this.c1Category.TabIndex = 2;
            this.c1Category.PropBag = resources.GetString("c1Category.PropBag");
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(12, 100);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(108, 16);
            this.label5.TabIndex = 18;
            this.label5.Text = "ATA Code";
            // 
            // c1Make
            // 
            this.c1Make.AddItemSeparator = ';';
            this.c1Make.AllowColMove = false;
            this.c1Make.AutoCompletion = true;
            this.c1Make.AutoDropDown = true;
            this.c1Make.Caption = "";
            this.c1Make.CaptionHeight = 17;
            this.c1Make.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.c1Make.ColumnCaptionHeight = 17;
            this.c1Make.ColumnFooterHeight = 17;
            this.c1Make.ColumnHeaders = false;
            this.c1Make.ContentHeight = 15;
            this.c1Make.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.c1Make.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.c1Make.EditorBackColor = System.Drawing.SystemColors.Window;
            this.c1Make.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.c1Make.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.c1Make.EditorHeight = 15;
            this.c1Make.ExtendRightColumn = true;
            this.c1Make.Images.Add(((System.Drawing.Image)(resources.GetObject("c1Make.Images"))));
            this.c1Make.ItemHeight = 15;
            this.c1Make.Location = new System.Drawing.Point(132, 188);
            this.c1Make.MatchEntryTimeout = ((long)(100));
            this.c1Make.MaxDropDownItems = ((short)(12));
            this.c1Make.MaxLength = 50;
            this.c1Make.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.c1Make.Name = "c1Make";
            this.c1Make.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.c1Make.Size = new System.Drawing.Size(164, 21);
            this.c1Make.TabIndex = 6;
            this.c1Make.PropBag = resources.GetString("c1Make.PropBag");
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(12, 192);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(108, 16);
            this.label6.TabIndex = 20;
            this.label6.Text = "Aircraft Make";
            // 
            // c1Model
            // 
            this.c1Model.AddItemSeparator = ';';
            this.c1Model.AllowColMove = false;
            this.c1Model.AutoCompletion = true;
            this.c1Model.AutoDropDown = true;
            this.c1Model.Caption = "";
            this.c1Model.CaptionHeight = 17;
            this.c1Model.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.c1Model.ColumnCaptionHeight = 17;
            this.c1Model.ColumnFooterHeight = 17;
            this.c1Model.ColumnHeaders = false;
            this.c1Model.ContentHeight = 15;
            this.c1Model.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.c1Model.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.c1Model.EditorBackColor = System.Drawing.SystemColors.Window;
            this.c1Model.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.c1Model.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.c1Model.EditorHeight = 15;
            this.c1Model.ExtendRightColumn = true;
            this.c1Model.Images.Add(((System.Drawing.Image)(resources.GetObject("c1Model.Images"))));
            this.c1Model.ItemHeight = 15;
            this.c1Model.Location = new System.Drawing.Point(132, 216);
            this.c1Model.MatchEntryTimeout = ((long)(100));
            this.c1Model.MaxDropDownItems = ((short)(12));
            this.c1Model.MaxLength = 50;
            this.c1Model.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.c1Model.Name = "c1Model";
            this.c1Model.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.c1Model.Size = new System.Drawing.Size(164, 21);
            this.c1Model.TabIndex = 7;
            this.c1Model.PropBag = resources.GetString("c1Model.PropBag");
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(12, 220);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(108, 15);
            this.label7.TabIndex = 22;
            this.label7.Text = "Aircraft Model";
            // 
            // c1Tech
            // 
            this.c1Tech.AddItemSeparator = ';';
            this.c1Tech.AllowColMove = false;
            this.c1Tech.AutoCompletion = true;
            this.c1Tech.AutoDropDown = true;
            this.c1Tech.Caption = "";
            this.c1Tech.CaptionHeight = 17;
            this.c1Tech.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.c1Tech.ColumnCaptionHeight = 17;
            this.c1Tech.ColumnFooterHeight = 17;
            this.c1Tech.ColumnHeaders = false;
            this.c1Tech.ContentHeight = 15;
            this.c1Tech.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.c1Tech.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.c1Tech.EditorBackColor = System.Drawing.SystemColors.Window;
            this.c1Tech.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.c1Tech.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.c1Tech.EditorHeight = 15;
            this.c1Tech.ExtendRightColumn = true;
            this.c1Tech.Images.Add(((System.Drawing.Image)(resources.GetObject("c1Tech.Images"))));
            this.c1Tech.ItemHeight = 15;
            this.c1Tech.Location = new System.Drawing.Point(132, 12);
            this.c1Tech.MatchEntryTimeout = ((long)(100));
            this.c1Tech.MaxDropDownItems = ((short)(12));
            this.c1Tech.MaxLength = 50;
            this.c1Tech.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.c1Tech.Name = "c1Tech";
            this.c1Tech.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.c1Tech.Size = new System.Drawing.Size(164, 21);
            this.c1Tech.TabIndex = 0;
            this.c1Tech.PropBag = resources.GetString("c1Tech.PropBag");
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(12, 16);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(64, 16);
            this.label8.TabIndex = 25;
            this.label8.Text = "Technician";
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(12, 256);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(548, 4);
            this.groupBox1.TabIndex = 26;
            this.groupBox1.TabStop = false;
            // 
            // chkExport
            // 
            this.chkExport.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkExport.Location = new System.Drawing.Point(12, 272);
            this.chkExport.Name = "chkExport";
            this.chkExport.Size = new System.Drawing.Size(88, 16);
            this.chkExport.TabIndex = 30;
            this.chkExport.Text = "Export Data";
            // 
            // cmdContinue
            // 
            this.cmdContinue.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdContinue.Location = new System.Drawing.Point(400, 268);
            this.cmdContinue.Name = "cmdContinue";
            this.cmdContinue.Size = new System.Drawing.Size(76, 24);
            this.cmdContinue.TabIndex = 31;
            this.cmdContinue.Text = "&Continue";
            this.cmdContinue.Click += new System.EventHandler(this.cmdContinue_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdCancel.Location = new System.Drawing.Point(484, 268);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(76, 24);
            this.cmdCancel.TabIndex = 32;
            this.cmdCancel.Text = "C&ancel";
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // c1List2
            // 
            this.c1List2.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.c1List2.AllowEditing = false;
            this.c1List2.AutoResize = false;
            this.c1List2.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.c1List2.AutoSearchDelay = 2D;
            this.c1List2.ColumnInfo = "1,0,0,0,0,90,Columns:";
            this.c1List2.ExtendLastCol = true;
            this.c1List2.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Inset;
            this.c1List2.HighLight = C1.Win.C1FlexGrid.HighLightEnum.WithFocus;
            this.c1List2.Location = new System.Drawing.Point(316, 40);
            this.c1List2.Name = "c1List2";
            this.c1List2.Rows.Count = 0;
            this.c1List2.Rows.DefaultSize = 18;
            this.c1List2.Rows.Fixed = 0;
            this.c1List2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.c1List2.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1List2.ShowButtons = C1.Win.C1FlexGrid.ShowButtonsEnum.WithFocus;
            this.c1List2.ShowCursor = true;
            this.c1List2.Size = new System.Drawing.Size(244, 168);
            this.c1List2.StyleInfo = resources.GetString("c1List2.StyleInfo");
            this.c1List2.TabIndex = 10;
            this.c1List2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1List2_KeyDown);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(316, 12);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(212, 16);
            this.label9.TabIndex = 31;
            this.label9.Text = "Corrective Actions";
            // 
            // cmdAdd
            // 
            this.cmdAdd.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdAdd.Location = new System.Drawing.Point(316, 216);
            this.cmdAdd.Name = "cmdAdd";
            this.cmdAdd.Size = new System.Drawing.Size(76, 24);
            this.cmdAdd.TabIndex = 11;
            this.cmdAdd.Text = "Add";
            this.cmdAdd.Click += new System.EventHandler(this.cmdAdd_Click);
            // 
            // cmdRemove
            // 
            this.cmdRemove.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdRemove.Location = new System.Drawing.Point(400, 216);
            this.cmdRemove.Name = "cmdRemove";
            this.cmdRemove.Size = new System.Drawing.Size(76, 24);
            this.cmdRemove.TabIndex = 12;
            this.cmdRemove.Text = "Remove";
            this.cmdRemove.Click += new System.EventHandler(this.cmdRemove_Click);
            // 
            // c1ATA
            // 
            this.c1ATA.AddItemSeparator = ';';
            this.c1ATA.AllowColMove = false;
            this.c1ATA.AutoCompletion = true;
            this.c1ATA.AutoDropDown = true;
            this.c1ATA.Caption = "";
            this.c1ATA.CaptionHeight = 17;
            this.c1ATA.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.c1ATA.ColumnCaptionHeight = 17;
            this.c1ATA.ColumnFooterHeight = 17;
            this.c1ATA.ColumnHeaders = false;
            this.c1ATA.ContentHeight = 15;
            this.c1ATA.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.c1ATA.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.c1ATA.EditorBackColor = System.Drawing.SystemColors.Window;
            this.c1ATA.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.c1ATA.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.c1ATA.EditorHeight = 15;
            this.c1ATA.ExtendRightColumn = true;
            this.c1ATA.Images.Add(((System.Drawing.Image)(resources.GetObject("c1ATA.Images"))));
            this.c1ATA.ItemHeight = 15;
            this.c1ATA.Location = new System.Drawing.Point(132, 96);
            this.c1ATA.MatchEntryTimeout = ((long)(100));
            this.c1ATA.MaxDropDownItems = ((short)(12));
            this.c1ATA.MaxLength = 50;
            this.c1ATA.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.c1ATA.Name = "c1ATA";
            this.c1ATA.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.c1ATA.Size = new System.Drawing.Size(164, 21);
            this.c1ATA.TabIndex = 3;
            this.c1ATA.PropBag = resources.GetString("c1ATA.PropBag");
            // 
            // Tech_Experience
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(574, 303);
            this.Controls.Add(this.c1ATA);
            this.Controls.Add(this.cmdRemove);
            this.Controls.Add(this.cmdAdd);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.c1List2);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdContinue);
            this.Controls.Add(this.chkExport);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.c1Tech);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.c1Model);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.c1Make);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.c1Category);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.c1WO);
            this.Controls.Add(this.lblSalesAgent);
            this.Controls.Add(this.c1From);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.c1To);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Tech_Experience";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Technician Experience Report";
            ((System.ComponentModel.ISupportInitialize)(this.c1WO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1To)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1From)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Category)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Make)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Model)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Tech)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1List2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ATA)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion

		private void LoadLists()
		{
			DataSet ds = EBisLib.Records.WO.Reports.Reports.Technician_Experience_SupportLists(mySettings.dbString, mySettings.glb_LocNow);

            // Load Lists
			c1Tech.DataSource = ds.Tables[0];
			c1WO.DataSource = ds.Tables[1];
			c1Category.DataSource = ds.Tables[2];
            c1ATA.DataSource = ds.Tables[3];
            c1Make.DataSource = ds.Tables[4];
            c1Model.DataSource = ds.Tables[5];
		}

		private void LoadLastSettings()
		{
            if (last.Technician != null)
            {
                c1Tech.Text = last.Technician;
                c1WO.Text = last.WorkOrder;
                c1Category.Text = last.Category;
                c1ATA.Text = last.ATACode;

                // From Date
                if (last.Date_From != "")
                    c1From.Value = last.Date_From;
                else
                    c1From.Value = System.DBNull.Value;

                // To Date
                if (last.Date_To != "")
                    c1To.Value = last.Date_To;
                else
                    c1To.Value = System.DBNull.Value;

                c1Make.Text = last.Make;
                c1Model.Text = last.Model;

                chkExport.Checked = last.Export;

                // Corrective Actions
                for (int i = 0; i < last.CorrectiveActions.Count; i++)
                {
                    dtCActions.Rows.Add(new object[] { last.CorrectiveActions[i].ToString() });
                }

                LoadCorrectiveActionsList();
            }
		}

        private void LoadCorrectiveActionsList()
        {
            c1List2.Redraw = false;
            c1List2.DataSource = dtCActions;
            c1List2.Redraw = true;
        }

		private void SaveLastSettings()
		{
			last.Technician = c1Tech.Text;
			last.WorkOrder = c1WO.Text;
			last.Category = c1Category.Text;
            last.ATACode = c1ATA.Text;
            last.Make = c1Make.Text;
            last.Model = c1Model.Text;
            last.Export = chkExport.Checked;

			// Date From
            if (!c1From.ValueIsDbNull)
                last.Date_From = c1From.Value.ToString();
            else
                last.Date_From = "";

			// Date To
            if (!c1To.ValueIsDbNull)
                last.Date_To = c1To.Value.ToString();
            else
                last.Date_To = "";

            // Corrective Actions
            last.CorrectiveActions.Clear();
            last.CorrectiveActions_OnePerLine = "";
            for (int i = 0; i < dtCActions.Rows.Count; i++)
            {
                last.CorrectiveActions.Add(dtCActions.Rows[i][0].ToString());
                last.CorrectiveActions_OnePerLine = CalvaTia.Formatting.Formatting.AddLineToString(last.CorrectiveActions_OnePerLine, dtCActions.Rows[i][0].ToString(), false);
            }

			// Report Filter List
			last.FilterList = "";

			if (c1Tech.Text != "")
			{
				last.FilterList = CalvaTia.Formatting.Formatting.AddLineToString(last.FilterList, "Technician: " + c1Tech.Text);
			}
			if (c1WO.Text != "")
			{
                last.FilterList = CalvaTia.Formatting.Formatting.AddLineToString(last.FilterList, "W/O or R/O: " + c1WO.Text);
			}
			if (c1Category.Text != "")
			{
                last.FilterList = CalvaTia.Formatting.Formatting.AddLineToString(last.FilterList, "Category: " + c1Category.Text);
			}
			if (c1ATA.Text != "")
			{
                last.FilterList = CalvaTia.Formatting.Formatting.AddLineToString(last.FilterList, "ATA Code: " + c1ATA.Text);
			}
            if (c1Make.Text != "")
            {
                last.FilterList = CalvaTia.Formatting.Formatting.AddLineToString(last.FilterList, "Aicraft Make: " + c1Make.Text);
            }
            if (c1Model.Text != "")
            {
                last.FilterList = CalvaTia.Formatting.Formatting.AddLineToString(last.FilterList, "Aircraft Model: " + c1Model.Text);
            }

            if (dtCActions.Rows.Count > 0)
            {
                last.FilterList = CalvaTia.Formatting.Formatting.AddLineToString(last.FilterList, "(Corrective Action Filter Used, See Report Footer for Info)");
            }
		}

		#region DIALOGUE CONTROL

		private void cmdCancel_Click(object sender, System.EventArgs e)
		{
			last.Continue = false;
			this.Close();
		}

		private void cmdContinue_Click(object sender, System.EventArgs e)
		{
			if (ValidateItems())
			{
				SaveLastSettings();
				last.Continue = true;
				this.Close();
			}
		}
        #endregion

        private bool ValidateItems()
        {
            bool result = true;

            if (c1From.ValueIsDbNull && (!c1To.ValueIsDbNull))
            {
                MessageBox.Show("Please enter a valid date.");
                c1From.Focus();
                result = false;
            }
            else if (c1To.ValueIsDbNull && (!c1From.ValueIsDbNull))
            {
                MessageBox.Show("Please enter a valid date.");
                c1To.Focus();
                result = false;
            }
            else if ((!c1To.ValueIsDbNull) && (!c1From.ValueIsDbNull) &&
                CalvaTia.Date.DateDifference.DateDiff("d", 
                    DateTime.Parse(c1From.Value.ToString()),
                    DateTime.Parse(c1To.Value.ToString())) > 0)
            {
                MessageBox.Show("Please enter a valid date range.");
                c1To.Focus();
                c1To.SelectAll();
                result = false;
            }

            return result;
        }

        private void c1List2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 0x08 || e.KeyValue == 0x2e)
            {
                RemoveCorrectiveAction();
            }
        }

        private void cmdAdd_Click(object sender, EventArgs e)
        {
            string newItem = ObreRa.MultiUse.EnterName.ShowScreen("Add Corrective Action", "Corrective Action", "", false, false, "&Continue", false);
            if (newItem != "")
            {
                // Add To Data Table;
                dtCActions.Rows.Add(new object[] { newItem });

                // Refresh List
                LoadCorrectiveActionsList();
            }
        }

        private void SetCursorWait(bool Wait)
        {
            try
            {
                if (Wait)
                {
                    this.Cursor = Cursors.WaitCursor;

                    MdiParent.Cursor = Cursors.WaitCursor;
                }
                else
                {
                    this.Cursor = Cursors.Default;

                    MdiParent.Cursor = Cursors.Default;
                }
            }
            catch (System.Exception)
            {

            }
        }

        private void RefreshScreen()
        {
            try
            {
                this.Refresh();

                MdiParent.Refresh();
            }
            catch (System.Exception)
            {

            }
        }

        private void cmdRemove_Click(object sender, EventArgs e)
        {
            RemoveCorrectiveAction();
        }

        private void RemoveCorrectiveAction()
        {
            // If There Are Items
            if (c1List2.Rows.Count > 0)
            {
                // Original Value Name
                string remValue = c1List2[c1List2.RowSel, 0].ToString();
                string remValueFull = remValue;

                // If too long, abbrv.
                if (remValue.Length > 20)
                {
                    remValue = remValue.Substring(0, 20) + "...";
                }

                if (MessageBox.Show(this, "Remove the selected corrective action (" + remValue + ")?",
                    "Remove Corrective Action?",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    SetCursorWait(true);

                    // Remove & Save
                    bool removed = false;
                    for (int i = 0; i < dtCActions.Rows.Count && !removed; i++)
                    {
                        if (dtCActions.Rows[i][0].ToString().ToLower() == remValueFull.ToLower())
                        {
                            dtCActions.Rows.RemoveAt(i);
                            removed = true;
                        }
                    }

                    // Reload
                    LoadCorrectiveActionsList();
                }
            }

            SetCursorWait(false);
        }
	}
}
