/*
 * Collects filters for a purchase order totals report and either shows that report or exports the
 * same totals as raw data. On load it fills the department and vendor lists, locks the department
 * choice to "all" when department mode is off or the user views all, and moves the window to its
 * saved position. The checkbox handlers keep the department pair and the three date options
 * mutually exclusive, using the shared mflgLoading flag to stop their changes from re-entering
 * each other. View and Export both run ValidateInfo first and then read the controls through
 * MakePOTotals_Parameters. The menu commands print or preview saved custom layouts instead.
 * Closing stores the window position.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using C1.Win.C1Input;

namespace RensaTra.Admin
{
	public class PO_Totals : System.Windows.Forms.Form
	{
		private System.ComponentModel.Container components;
		private System.Windows.Forms.GroupBox groupBox1;
		private C1.Win.C1Input.C1DateEdit c1To;
		private System.Windows.Forms.Label label3;
		private C1.Win.C1Input.C1DateEdit c1From;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button cmdView;
		private System.Windows.Forms.Button cmdExport;
		private System.Windows.Forms.Button cmdClose;
		private System.Windows.Forms.CheckBox chkPO_Range;
		private System.Windows.Forms.CheckBox chkPO_All;
		private System.Windows.Forms.CheckBox chkDepart_Single;
		private System.Windows.Forms.CheckBox chkDepart_All;
		private C1.Win.C1List.C1Combo c1cmb_Department;
		/// <summary>
		/// Settings object passed in by the caller. It supplies the connection string, user name,
		/// location and view-all flags, and print options that every query and report here reads.
		/// </summary>
		private Settings mySettings;
		private System.Windows.Forms.Label lblDepartment;

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox cmbType;
		private System.Windows.Forms.Label label4;
		private C1.Win.C1List.C1Combo c1Vendor;
		private C1.Win.C1Command.C1ContextMenu c1ContextMenu1;
		private C1.Win.C1Command.C1CommandHolder c1CommandHolder1;
		private C1.Win.C1Command.C1CommandLink c1CommandLink2;
		private C1.Win.C1Command.C1Command c1Preview;
		private C1.Win.C1Command.C1CommandLink c1CommandLink3;
		private C1.Win.C1Command.C1Command c1Print;
		private C1.Win.C1Command.C1MainMenu c1MainMenu1;
		private C1.Win.C1Command.C1CommandLink c1CommandLink4;
		private C1.Win.C1Command.C1CommandMenu c1File;
		private C1.Win.C1Command.C1CommandLink c1CommandLink5;
		private C1.Win.C1Command.C1CommandLink c1CommandLink6;
		private System.Windows.Forms.Panel grpRange;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.CheckBox chkPO_Range_Created;
		private System.Windows.Forms.Button cmdConsumables;

		public PO_Totals(Settings settings)
		{
			InitializeComponent();
			c1To.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			c1From.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			mySettings = settings;
		}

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

		private void PO_Totals_Enter(object sender, System.EventArgs e)
		{

		}
		private void Start_LoadList()
		{
			GetList();			
		}
		private void GetList()
		{
			// Departments are loaded only under this condition. In every other case the Load
			// handler disables the single-department option, so the department combo never needs
			// data.
			if(mySettings.PO_UseDepartment && !mySettings.glb_ViewAll)
			{
				c1cmb_Department.DataSource = LanraRel.Config.PO_Departments.GetDepartments_NameFirst(mySettings.dbString, mySettings.glb_LocNow);
				// Captions are set by position, so the department source must have at least two
				// columns: column 0 is captioned Department and column 1 Prefix.
				c1cmb_Department.Splits[0].DisplayColumns[0].DataColumn.Caption = "Department";
				c1cmb_Department.Splits[0].DisplayColumns[1].DataColumn.Caption = "Prefix";
			}
			// The vendor list is always loaded, from the first table of the returned set. Leaving
			// the combo's text empty means no vendor filter.
			c1Vendor.DataSource = EBisLib.Records.Vendors.Vendor.ListAll_JustVendors(mySettings.dbString).Tables[0];
		}

		private void PO_Totals_Load(object sender, System.EventArgs e)
		{
			Start_LoadList();	
			// if not multi-location, then they ALWAYS have to view all totals
			if(mySettings.PO_UseDepartment && !mySettings.glb_ViewAll)
			{
				
			}
			else
			{
				// This is the inverse of the GetList condition. chkDepart_All is already checked
				// by the designer, so setting it changes nothing and fires no handler. Disabling
				// both boxes means validation can never reach the empty-department check.
				chkDepart_Single.Enabled = false;
				chkDepart_All.Checked = true;
				chkDepart_All.Enabled = false;
			}
			// Index 0 holds the saved left position and index 1 the top, keyed by user name and
			// form name, as written by SetWindowSettings on closing.
			int [] n = RensaTra.Controls.WindowSettings.GetWindowSettings(mySettings.dbString, mySettings.strUserName, this.Name);
			this.Left = n[0];
			this.Top = n[1];
			// "Both" is the first designer item. MakePOTotals_Parameters also treats any text
			// other than Parts or Service as Both.
			cmbType.Text = "Both";
		}
		
		private void PO_Totals_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Saves the current position under the same user and form-name key that the Load
			// handler reads, so the next opening restores it.
			RensaTra.Controls.WindowSettings.SetWindowSettings(mySettings.dbString, mySettings.strUserName, this.Name, this.Left, this.Top);
		}



		#region "CONTROLS"

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PO_Totals));
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.chkPO_Range_Created = new System.Windows.Forms.CheckBox();
			this.c1Vendor = new C1.Win.C1List.C1Combo();
			this.label4 = new System.Windows.Forms.Label();
			this.cmbType = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.chkPO_Range = new System.Windows.Forms.CheckBox();
			this.chkPO_All = new System.Windows.Forms.CheckBox();
			this.chkDepart_Single = new System.Windows.Forms.CheckBox();
			this.chkDepart_All = new System.Windows.Forms.CheckBox();
			this.c1cmb_Department = new C1.Win.C1List.C1Combo();
			this.lblDepartment = new System.Windows.Forms.Label();
			this.cmdView = new System.Windows.Forms.Button();
			this.cmdExport = new System.Windows.Forms.Button();
			this.grpRange = new System.Windows.Forms.Panel();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.label5 = new System.Windows.Forms.Label();
			this.c1To = new C1.Win.C1Input.C1DateEdit();
			this.c1From = new C1.Win.C1Input.C1DateEdit();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.cmdClose = new System.Windows.Forms.Button();
			this.c1ContextMenu1 = new C1.Win.C1Command.C1ContextMenu();
			this.c1CommandLink2 = new C1.Win.C1Command.C1CommandLink();
			this.c1Preview = new C1.Win.C1Command.C1Command();
			this.c1CommandLink3 = new C1.Win.C1Command.C1CommandLink();
			this.c1Print = new C1.Win.C1Command.C1Command();
			this.c1CommandHolder1 = new C1.Win.C1Command.C1CommandHolder();
			this.c1File = new C1.Win.C1Command.C1CommandMenu();
			this.c1CommandLink5 = new C1.Win.C1Command.C1CommandLink();
			this.c1CommandLink6 = new C1.Win.C1Command.C1CommandLink();
			this.c1MainMenu1 = new C1.Win.C1Command.C1MainMenu();
			this.c1CommandLink4 = new C1.Win.C1Command.C1CommandLink();
			this.cmdConsumables = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1Vendor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1cmb_Department)).BeginInit();
			this.grpRange.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1To)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1From)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1CommandHolder1)).BeginInit();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.chkPO_Range_Created);
			this.groupBox1.Controls.Add(this.c1Vendor);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.cmbType);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.chkPO_Range);
			this.groupBox1.Controls.Add(this.chkPO_All);
			this.groupBox1.Controls.Add(this.chkDepart_Single);
			this.groupBox1.Controls.Add(this.chkDepart_All);
			this.groupBox1.Controls.Add(this.c1cmb_Department);
			this.groupBox1.Controls.Add(this.lblDepartment);
			this.groupBox1.Controls.Add(this.cmdView);
			this.groupBox1.Controls.Add(this.cmdExport);
			this.groupBox1.Controls.Add(this.grpRange);
			this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox1.Location = new System.Drawing.Point(12, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(396, 356);
			this.groupBox1.TabIndex = 1;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Purchase Order Totals";
			// 
			// chkPO_Range_Created
			// 
			this.chkPO_Range_Created.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkPO_Range_Created.Location = new System.Drawing.Point(8, 160);
			this.chkPO_Range_Created.Name = "chkPO_Range_Created";
			this.chkPO_Range_Created.Size = new System.Drawing.Size(180, 16);
			this.chkPO_Range_Created.TabIndex = 5;
			this.chkPO_Range_Created.Text = "View Created P/O Date Range";
			this.chkPO_Range_Created.CheckedChanged += new System.EventHandler(this.chkPO_Range_Created_CheckedChanged);
			// 
			// c1Vendor
			// 
			this.c1Vendor.AddItemSeparator = ';';
			this.c1Vendor.AllowColMove = false;
			this.c1Vendor.AutoCompletion = true;
			this.c1Vendor.AutoDropDown = true;
			this.c1Vendor.Caption = "";
			this.c1Vendor.CaptionHeight = 17;
			this.c1Vendor.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.c1Vendor.ColumnCaptionHeight = 17;
			this.c1Vendor.ColumnFooterHeight = 17;
			this.c1Vendor.ColumnHeaders = false;
			this.c1Vendor.ContentHeight = 16;
			this.c1Vendor.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.c1Vendor.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.c1Vendor.EditorBackColor = System.Drawing.SystemColors.Window;
			this.c1Vendor.EditorFont = new System.Drawing.Font("Tahoma", 8.25F);
			this.c1Vendor.EditorForeColor = System.Drawing.SystemColors.WindowText;
			this.c1Vendor.EditorHeight = 16;
			this.c1Vendor.ExtendRightColumn = true;
			this.c1Vendor.Images.Add(((System.Drawing.Image)(resources.GetObject("c1Vendor.Images"))));
			this.c1Vendor.ItemHeight = 15;
			this.c1Vendor.Location = new System.Drawing.Point(28, 320);
			this.c1Vendor.MatchEntryTimeout = ((long)(100));
			this.c1Vendor.MaxDropDownItems = ((short)(5));
			this.c1Vendor.MaxLength = 32767;
			this.c1Vendor.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.c1Vendor.Name = "c1Vendor";
			this.c1Vendor.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.c1Vendor.Size = new System.Drawing.Size(256, 22);
			this.c1Vendor.TabIndex = 8;
			this.c1Vendor.PropBag = resources.GetString("c1Vendor.PropBag");
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(28, 304);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(172, 16);
			this.label4.TabIndex = 10;
			this.label4.Text = "Specific Vendor (Optional)";
			// 
			// cmbType
			// 
			this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbType.Items.AddRange(new object[] {
															 "Both",
															 "Parts",
															 "Service"});
			this.cmbType.Location = new System.Drawing.Point(28, 276);
			this.cmbType.Name = "cmbType";
			this.cmbType.Size = new System.Drawing.Size(256, 21);
			this.cmbType.TabIndex = 7;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(28, 260);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(60, 16);
			this.label1.TabIndex = 7;
			this.label1.Text = "P/O Type";
			// 
			// chkPO_Range
			// 
			this.chkPO_Range.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkPO_Range.Location = new System.Drawing.Point(8, 136);
			this.chkPO_Range.Name = "chkPO_Range";
			this.chkPO_Range.Size = new System.Drawing.Size(180, 16);
			this.chkPO_Range.TabIndex = 4;
			this.chkPO_Range.Text = "View Processed P/O Date Range";
			this.chkPO_Range.CheckedChanged += new System.EventHandler(this.chkPO_Range_CheckedChanged);
			// 
			// chkPO_All
			// 
			this.chkPO_All.Checked = true;
			this.chkPO_All.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkPO_All.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkPO_All.Location = new System.Drawing.Point(8, 112);
			this.chkPO_All.Name = "chkPO_All";
			this.chkPO_All.Size = new System.Drawing.Size(164, 16);
			this.chkPO_All.TabIndex = 3;
			this.chkPO_All.Text = "View All Completed P/O Totals";
			this.chkPO_All.CheckedChanged += new System.EventHandler(this.chkPO_All_CheckedChanged);
			// 
			// chkDepart_Single
			// 
			this.chkDepart_Single.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkDepart_Single.Location = new System.Drawing.Point(8, 48);
			this.chkDepart_Single.Name = "chkDepart_Single";
			this.chkDepart_Single.Size = new System.Drawing.Size(204, 16);
			this.chkDepart_Single.TabIndex = 1;
			this.chkDepart_Single.Text = "View Totals For Individual Department";
			this.chkDepart_Single.CheckedChanged += new System.EventHandler(this.chkDepart_Single_CheckedChanged);
			// 
			// chkDepart_All
			// 
			this.chkDepart_All.Checked = true;
			this.chkDepart_All.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkDepart_All.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkDepart_All.Location = new System.Drawing.Point(8, 24);
			this.chkDepart_All.Name = "chkDepart_All";
			this.chkDepart_All.Size = new System.Drawing.Size(176, 16);
			this.chkDepart_All.TabIndex = 0;
			this.chkDepart_All.Text = "View Totals For All Departments";
			this.chkDepart_All.CheckedChanged += new System.EventHandler(this.chkDepart_All_CheckedChanged);
			// 
			// c1cmb_Department
			// 
			this.c1cmb_Department.AddItemSeparator = ';';
			this.c1cmb_Department.AllowColMove = false;
			this.c1cmb_Department.AutoCompletion = true;
			this.c1cmb_Department.AutoDropDown = true;
			this.c1cmb_Department.Caption = "";
			this.c1cmb_Department.CaptionHeight = 17;
			this.c1cmb_Department.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.c1cmb_Department.ColumnCaptionHeight = 17;
			this.c1cmb_Department.ColumnFooterHeight = 17;
			this.c1cmb_Department.ContentHeight = 16;
			this.c1cmb_Department.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.c1cmb_Department.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.c1cmb_Department.EditorBackColor = System.Drawing.SystemColors.Control;
			this.c1cmb_Department.EditorFont = new System.Drawing.Font("Tahoma", 8.25F);
			this.c1cmb_Department.EditorForeColor = System.Drawing.SystemColors.WindowText;
			this.c1cmb_Department.EditorHeight = 16;
			this.c1cmb_Department.ExtendRightColumn = true;
			this.c1cmb_Department.Images.Add(((System.Drawing.Image)(resources.GetObject("c1cmb_Department.Images"))));
			this.c1cmb_Department.ItemHeight = 15;
			this.c1cmb_Department.Location = new System.Drawing.Point(28, 84);
			this.c1cmb_Department.MatchEntryTimeout = ((long)(100));
			this.c1cmb_Department.MaxDropDownItems = ((short)(5));
			this.c1cmb_Department.MaxLength = 32767;
			this.c1cmb_Department.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.c1cmb_Department.Name = "c1cmb_Department";
			this.c1cmb_Department.ReadOnly = true;
			this.c1cmb_Department.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.c1cmb_Department.Size = new System.Drawing.Size(256, 22);
			this.c1cmb_Department.TabIndex = 2;
			this.c1cmb_Department.PropBag = resources.GetString("c1cmb_Department.PropBag");
			// 
			// lblDepartment
			// 
			this.lblDepartment.Enabled = false;
			this.lblDepartment.Location = new System.Drawing.Point(28, 68);
			this.lblDepartment.Name = "lblDepartment";
			this.lblDepartment.Size = new System.Drawing.Size(172, 16);
			this.lblDepartment.TabIndex = 0;
			this.lblDepartment.Text = "Department:";
			// 
			// cmdView
			// 
			this.cmdView.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdView.Location = new System.Drawing.Point(296, 284);
			this.cmdView.Name = "cmdView";
			this.cmdView.Size = new System.Drawing.Size(84, 24);
			this.cmdView.TabIndex = 9;
			this.cmdView.Text = "View Totals";
			this.cmdView.Click += new System.EventHandler(this.cmdView_Click);
			// 
			// cmdExport
			// 
			this.cmdExport.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdExport.Location = new System.Drawing.Point(296, 316);
			this.cmdExport.Name = "cmdExport";
			this.cmdExport.Size = new System.Drawing.Size(84, 24);
			this.cmdExport.TabIndex = 10;
			this.cmdExport.Text = "Export Totals";
			this.cmdExport.Click += new System.EventHandler(this.cmdExport_Click);
			// 
			// grpRange
			// 
			this.grpRange.Controls.Add(this.groupBox2);
			this.grpRange.Controls.Add(this.label5);
			this.grpRange.Controls.Add(this.c1To);
			this.grpRange.Controls.Add(this.c1From);
			this.grpRange.Controls.Add(this.label3);
			this.grpRange.Controls.Add(this.label2);
			this.grpRange.Enabled = false;
			this.grpRange.Location = new System.Drawing.Point(20, 188);
			this.grpRange.Name = "grpRange";
			this.grpRange.Size = new System.Drawing.Size(268, 68);
			this.grpRange.TabIndex = 6;
			// 
			// groupBox2
			// 
			this.groupBox2.Location = new System.Drawing.Point(200, 8);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(64, 4);
			this.groupBox2.TabIndex = 7;
			this.groupBox2.TabStop = false;
			// 
			// label5
			// 
			this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label5.Location = new System.Drawing.Point(8, 4);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(192, 16);
			this.label5.TabIndex = 6;
			this.label5.Text = "Range Based on Date Processed";
			// 
			// c1To
			// 
			this.c1To.Calendar.DayNameLength = 1;
			this.c1To.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
			this.c1To.Location = new System.Drawing.Point(136, 40);
			this.c1To.Name = "c1To";
			this.c1To.Size = new System.Drawing.Size(128, 21);
			this.c1To.TabIndex = 3;
			this.c1To.Tag = null;
			this.c1To.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
			// 
			// c1From
			// 
			this.c1From.Calendar.DayNameLength = 1;
			this.c1From.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
			this.c1From.Location = new System.Drawing.Point(8, 40);
			this.c1From.Name = "c1From";
			this.c1From.Size = new System.Drawing.Size(120, 21);
			this.c1From.TabIndex = 1;
			this.c1From.Tag = null;
			this.c1From.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(136, 24);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(68, 16);
			this.label3.TabIndex = 2;
			this.label3.Text = "To";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(8, 24);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(68, 16);
			this.label2.TabIndex = 0;
			this.label2.Text = "From";
			// 
			// cmdClose
			// 
			this.cmdClose.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdClose.Location = new System.Drawing.Point(308, 380);
			this.cmdClose.Name = "cmdClose";
			this.cmdClose.Size = new System.Drawing.Size(100, 24);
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
			this.c1ContextMenu1.VisualStyleBase = C1.Win.C1Command.VisualStyle.Custom;
			// 
			// c1CommandLink2
			// 
			this.c1CommandLink2.Command = this.c1Preview;
			// 
			// c1Preview
			// 
			this.c1Preview.Icon = ((System.Drawing.Icon)(resources.GetObject("c1Preview.Icon")));
			this.c1Preview.Name = "c1Preview";
			this.c1Preview.Text = "Preview";
			this.c1Preview.Click += new C1.Win.C1Command.ClickEventHandler(this.c1Preview_Click);
			// 
			// c1CommandLink3
			// 
			this.c1CommandLink3.Command = this.c1Print;
			// 
			// c1Print
			// 
			this.c1Print.Icon = ((System.Drawing.Icon)(resources.GetObject("c1Print.Icon")));
			this.c1Print.Name = "c1Print";
			this.c1Print.Text = "Print";
			this.c1Print.Click += new C1.Win.C1Command.ClickEventHandler(this.c1Print_Click);
			// 
			// c1CommandHolder1
			// 
			this.c1CommandHolder1.Commands.AddRange(new C1.Win.C1Command.C1Command[] {
																						 this.c1ContextMenu1,
																						 this.c1Preview,
																						 this.c1Print,
																						 this.c1File});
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
			this.c1File.VisualStyleBase = C1.Win.C1Command.VisualStyle.Custom;
			// 
			// c1CommandLink5
			// 
			this.c1CommandLink5.Command = this.c1Preview;
			this.c1CommandLink5.MergeOrder = 40;
			this.c1CommandLink5.MergeType = System.Windows.Forms.MenuMerge.MergeItems;
			this.c1CommandLink5.Text = "Print Preview";
			// 
			// c1CommandLink6
			// 
			this.c1CommandLink6.Command = this.c1Print;
			this.c1CommandLink6.MergeOrder = 41;
			this.c1CommandLink6.MergeType = System.Windows.Forms.MenuMerge.MergeItems;
			// 
			// c1MainMenu1
			// 
			this.c1MainMenu1.AccessibleName = "Menu Bar";
			this.c1MainMenu1.CommandHolder = this.c1CommandHolder1;
			this.c1MainMenu1.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
																							this.c1CommandLink4});
			this.c1MainMenu1.Dock = System.Windows.Forms.DockStyle.Top;
			this.c1MainMenu1.Location = new System.Drawing.Point(0, 0);
			this.c1MainMenu1.Name = "c1MainMenu1";
			this.c1MainMenu1.Size = new System.Drawing.Size(422, 21);
			this.c1MainMenu1.VisualStyleBase = C1.Win.C1Command.VisualStyle.Custom;
			// 
			// c1CommandLink4
			// 
			this.c1CommandLink4.Command = this.c1File;
			this.c1CommandLink4.MergeType = System.Windows.Forms.MenuMerge.MergeItems;
			// 
			// cmdConsumables
			// 
			this.cmdConsumables.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdConsumables.Location = new System.Drawing.Point(12, 380);
			this.cmdConsumables.Name = "cmdConsumables";
			this.cmdConsumables.Size = new System.Drawing.Size(100, 24);
			this.cmdConsumables.TabIndex = 11;
			this.cmdConsumables.Text = "Consumables";
			this.cmdConsumables.Click += new System.EventHandler(this.cmdConsumables_Click);
			// 
			// PO_Totals
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(422, 418);
			this.Controls.Add(this.cmdConsumables);
			this.Controls.Add(this.cmdClose);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.c1MainMenu1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "PO_Totals";
			this.ShowInTaskbar = false;
			this.Text = "Purchase Order Totals";
			this.Load += new System.EventHandler(this.PO_Totals_Load);
			this.Enter += new System.EventHandler(this.PO_Totals_Enter);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.PO_Totals_Closing);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1Vendor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1cmb_Department)).EndInit();
			this.grpRange.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.c1To)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1From)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1CommandHolder1)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private void cmdClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Guards against re-entry. Setting another box's Checked inside a handler raises that
		/// box's CheckedChanged, which then sees the flag and does nothing. For example, checking
		/// Single clears All, and All's handler returns at once. Handlers act only when their box
		/// becomes checked, so unchecking a box can leave a group empty; ValidateInfo catches that
		/// case.
		/// </summary>
		private bool mflgLoading = false;

		private void chkDepart_Single_CheckedChanged(object sender, System.EventArgs e)
		{
			if(!mflgLoading && chkDepart_Single.Checked == true)
			{
				mflgLoading = true;
				chkDepart_All.Checked = false;
				EnableSingleDepartment(true);
				mflgLoading = false;
			}
		}

		private void chkDepart_All_CheckedChanged(object sender, System.EventArgs e)
		{
			if(!mflgLoading && chkDepart_All.Checked == true)
			{
				mflgLoading = true;
				chkDepart_Single.Checked = false;
				EnableSingleDepartment(false);
				mflgLoading = false;
			}
		}

		/// <summary>
		/// Switches between read-only and editable rather than disabling the combo. Any department
		/// text typed earlier stays in place, but DoAllDepartment decides whether that text is
		/// used.
		/// </summary>
		private void EnableSingleDepartment(bool Enable)
		{
			lblDepartment.Enabled = Enable;
			if(Enable)
			{
				c1cmb_Department.ReadOnly = false;
			}
			else
			{
				c1cmb_Department.ReadOnly = true;
			}
		}

		private void chkPO_All_CheckedChanged(object sender, System.EventArgs e)
		{
			if(!mflgLoading && chkPO_All.Checked == true)
			{
				mflgLoading = true;
				chkPO_Range.Checked = false;
                chkPO_Range_Created.Checked = false;
                // With no range in use the panel is disabled, and the label goes back to its
                // default wording.
                label5.Text = "Range Based on Date Processed";
				grpRange.Enabled = false;
				mflgLoading = false;
			}
		}

		/// <summary>
		/// The Created and Processed options share the same From and To controls. Only the label
		/// wording and which flag MakePOTotals_Parameters sets differ between them.
		/// </summary>
		private void chkPO_Range_Created_CheckedChanged(object sender, System.EventArgs e)
		{
            if (!mflgLoading && chkPO_Range_Created.Checked == true)
            {
                mflgLoading = true;
                chkPO_Range.Checked = false;
                chkPO_All.Checked = false;
                grpRange.Enabled = true;
                label5.Text = "Range Based on Date Created";
                mflgLoading = false;
            }
		}

		private void chkPO_Range_CheckedChanged(object sender, System.EventArgs e)
		{
			if(!mflgLoading && chkPO_Range.Checked == true)
			{
				mflgLoading = true;
				chkPO_All.Checked = false;
                chkPO_Range_Created.Checked = false;
                label5.Text = "Range Based on Date Processed";
				grpRange.Enabled = true;
				c1From.Refresh();
				c1To.Refresh();
				mflgLoading = false;
			}
		}

		#region "Preview & Printing "

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure: department choice, department
        /// text, date option, From, To, then order. Only one warning is shown, and focus moves to
        /// the offending control where there is one.
        /// </summary>
        private bool ValidateInfo()
        {
            bool blnPass = true;
            if (!chkDepart_All.Checked && !chkDepart_Single.Checked)
            {
                blnPass = false;
                MessageBox.Show("Please check one of the department boxes first.", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (chkDepart_Single.Checked && c1cmb_Department.Text == "")
            {
                blnPass = false;
                c1cmb_Department.Select();
                MessageBox.Show("Please select a department from the drop-down menu.", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (!chkPO_All.Checked && !chkPO_Range.Checked && !chkPO_Range_Created.Checked)
            {
                blnPass = false;
                MessageBox.Show("Please check one of the date range option checkboxes.", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                bool blnUseRange = chkPO_Range.Checked || chkPO_Range_Created.Checked;
                if (blnUseRange && c1From.ValueIsDbNull)
                {
                    blnPass = false;
                    c1From.Select();
                    MessageBox.Show("Please enter a 'From' date.", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if (blnUseRange && c1To.ValueIsDbNull)
                {
                    blnPass = false;
                    c1To.Select();
                    MessageBox.Show("Please enter a 'To' date.", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if (blnUseRange)
                {
                    // The dates go through Value.ToString and Parse, so both the format and the
                    // parse use the current culture. Comparing a later From with an earlier To
                    // yields 1 and fails the check. Equal dates yield 0 and pass.
                    DateTime strValue1 = DateTime.Parse(c1From.Value.ToString());
                    DateTime strValue2 = DateTime.Parse(c1To.Value.ToString());
                    int intResult = DateTime.Compare(strValue1, strValue2);
                    if (intResult == 1)
                    {
                        blnPass = false;
                        c1To.Select();
                        MessageBox.Show("Please enter a 'To' date that is greater than the 'From' date.", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            return blnPass;
        }

		private void cmdView_Click(object sender, System.EventArgs e)
		{
			ViewTotals();	
		}

		private void ViewTotals()
		{
			if (ValidateInfo())
			{
				// An empty printout name is passed because this is the standard report, not a
				// custom layout.
				EBisLib.Reports.EBisReportInfo objInfo = RensaTra.Reports.SetEBisReportInfo.SetGeneralInfo(mySettings, "");
				EBisLib.Records.PO.POTotals_Parameters o = MakePOTotals_Parameters();
	
				string strReportName = "Purchase Order Totals";
                if (o.UseDateRange_Processed)
                {
                    // StartDate and EndDate hold the date controls' display text and are parsed
                    // back here for the title. The title has the form "Purchase Order Totals -
                    // Processed: From to To", with department and vendor suffixes appended below.
                    strReportName = strReportName + " - Processed: " + (DateTime.Parse(o.StartDate).ToShortDateString()) + " to " + (DateTime.Parse(o.EndDate).ToShortDateString());
                }
                else if (o.UseDateRange_Created)
                {
                    strReportName = strReportName + " - Created: " + (DateTime.Parse(o.StartDate).ToShortDateString()) + " to " + (DateTime.Parse(o.EndDate).ToShortDateString());
                }
				else
				{
					strReportName = strReportName+" - All Dates";
				}
				if(!o.DoAllDepartment)
				{
					strReportName = strReportName+" (Department: "+o.IndividualDepartmentName+")";
				}
				// A non-empty vendor name also selects the vendor-specific report class in
				// PreviewPrintTotals.
				if(o.VendorName != "")
				{
					strReportName = strReportName + " ("+o.VendorName+")";
				}
				objInfo.ReportName = strReportName;

				PreviewPrintTotals(false, objInfo, o);
			}			
		}

		/// <summary>
		/// When PrintDirectly is true the report is run and sent to the printer; otherwise it opens
		/// in the viewer with the built title. The vendor name alone chooses which report class is
		/// used.
		/// </summary>
		private void PreviewPrintTotals(bool PrintDirectly, EBisLib.Reports.EBisReportInfo objInfo, EBisLib.Records.PO.POTotals_Parameters o)
		{
			if(o.VendorName == "")
			{
				RendaFen.PO.PO_Totals report = new RendaFen.PO.PO_Totals(objInfo, mySettings.UseGrayOnPrintouts, mySettings.glb_ViewAll, o);
				if(PrintDirectly == true)
				{
					report.Run();
					// Print runs only after Run has generated the pages. The arguments show the
					// print dialog and hide the progress dialog.
					report.Document.Print(true, false);
				}
				else
				{
					RensaTra.Reports.ShowReport.Show(report, this, objInfo.ReportName);
				}
			}
			else
			{
				RendaFen.PO.PO_Totals_Vendor report = new RendaFen.PO.PO_Totals_Vendor(objInfo, mySettings.UseGrayOnPrintouts, mySettings.glb_ViewAll, o);
				if(PrintDirectly == true)
				{
					report.Run();
					report.Document.Print(true, false);
				}
				else
				{
					RensaTra.Reports.ShowReport.Show(report, this, objInfo.ReportName);
				}
			}
		}

		/// <summary>
		/// Copies the control state into a parameter object. The department text is copied even
		/// when all departments is chosen. Dates are kept as display text only when a range option
		/// is checked and are set to empty strings otherwise.
		/// </summary>
		private EBisLib.Records.PO.POTotals_Parameters MakePOTotals_Parameters()
		{
			EBisLib.Records.PO.POTotals_Parameters o = new EBisLib.Records.PO.POTotals_Parameters();
			o.DoAllDepartment = chkDepart_All.Checked;
			o.IndividualDepartmentName = c1cmb_Department.Text;
			o.UseDateRange_Processed = chkPO_Range.Checked;
            o.UseDateRange_Created = chkPO_Range_Created.Checked;
			if(o.UseDateRange_Processed || o.UseDateRange_Created)
			{
				o.StartDate = c1From.Text;
				o.EndDate = c1To.Text;
			}
			else
			{
				o.StartDate = "";
				o.EndDate = "";
			}
			if(cmbType.Text == "Parts")
			{
				o.forWhat = EBisLib.Records.PO.POTotals_ForWhat.Parts;
			}
			else if(cmbType.Text == "Service")
			{
				o.forWhat = EBisLib.Records.PO.POTotals_ForWhat.Service;
			}
			else
			{
				o.forWhat = EBisLib.Records.PO.POTotals_ForWhat.Both;
			}
				
			o.VendorName = c1Vendor.Text;

			return o;
		}

		#endregion

		#region "Exporting"
		private void cmdExport_Click(object sender, System.EventArgs e)
		{
			if (ValidateInfo())
			{
				StartExport();
			}
		}

		private void StartExport()
		{
			SetCursorWait(true);
			EBisLib.Records.PO.POTotals_Parameters o = MakePOTotals_Parameters();
			try
			{
                // The export reads the same parameter object that the preview uses, so it follows
                // the same filters.
                DataTable objData = EBisLib.Records.PO.PO_Totals_Multiple.GetTotals(mySettings.dbString, mySettings.glb_LocNow, mySettings.UsingCompany, mySettings.glb_ViewAll, o);
				ObreRa.MultiUse.ExportData o2 = new ObreRa.MultiUse.ExportData();
				// Lets the exporter switch the wait cursor on and off through the same helper
				// during its own steps.
				o2.SetWaitCursor +=new ObreRa.MultiUse.GeneralDelegate_Boolean(SetCursorWait);
				o2.ExportToRawData("Export PO Totals", "POTotals", objData);
			}
			catch(System.ApplicationException ex)
			{
				// Only ApplicationException is caught here; it is shown with code "500". The
				// cursor is reset in the finally whatever is thrown.
				RensaTra.Errors.ShowErrorMessage.ShowProperMessage(ex.Message,"500", ex.StackTrace);
			}				
			finally
			{
				SetCursorWait(false);
			}
		}

		/// <summary>
		/// Sets the cursor on both this form and its MDI parent. If the form has no MDI parent, the
		/// parent access throws after the form's own cursor is already set, and the empty catch
		/// swallows that exception.
		/// </summary>
		private void SetCursorWait(bool SetWait)
		{
			try
			{
				if(SetWait)
				{
					this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
					this.MdiParent.Cursor = System.Windows.Forms.Cursors.WaitCursor;
				}
				else
				{
					this.Cursor = System.Windows.Forms.Cursors.Default;
					this.MdiParent.Cursor = System.Windows.Forms.Cursors.Default;
				}
			}
			catch(System.Exception)
			{
			}
		}
		#endregion

		private void c1Print_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
		{
			PrintCustomReports(true);			
		}

		private void c1Preview_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
		{
			PrintCustomReports(false);			
		}

		/// <summary>
		/// Lists the saved custom layouts for the PO totals section and lets the user pick one. An
		/// empty name means nothing was chosen and nothing runs. The designer overview is loaded to
		/// supply the page header for the chosen layout.
		/// </summary>
		private void PrintCustomReports(bool PrintDirectly)
		{
			System.Collections.ArrayList objList = new ArrayList();
			objList = EBisLib.Customize.Reports.ListAllReports.ListReports(mySettings.dbString, EBisLib.Records.EBis_Sections.POTotals);
			objList.InsertRange(0, new string[] { "Outstanding Parts (By Vendor)", "Outstanding Parts (By Destination)", "Outstanding Parts (By Part Number)", "Outstanding Service (By Destination)", "Open Ordered P/Os", "Receiving History" });
			string strPrintout = RensaTra.MultiUse.SelectPrintout.ShowSelectPrintout(objList);
			if(strPrintout == "Receiving History")
				PrintReceivingHistory(PrintDirectly);
			else if(objList.IndexOf(strPrintout) >= 0 && objList.IndexOf(strPrintout) < 5)
				PrintPOList(PrintDirectly, strPrintout);
			else if(strPrintout != "")
			{
				EBisLib.Reports.EBisReportInfo objInfo = RensaTra.Reports.SetEBisReportInfo.SetGeneralInfo(mySettings, strPrintout);
				EBisLib.Customize.Reports.Designer_Overview objOverview = new EBisLib.Customize.Reports.Designer_Overview(mySettings.dbString);
				objOverview.LoadInfo(strPrintout);
				
				RendaFen.Custom.CustomReport report = new RendaFen.Custom.CustomReport(mySettings.dbString, strPrintout, objOverview.Get_PageHeader(), mySettings.UsingCompany, mySettings.glb_LocType, mySettings.glb_LocNow);
				if(PrintDirectly == true)
				{
					report.Run();
					report.Document.Print(true, false);
				}
				else
				{
					RensaTra.Reports.ShowReport.Show(report, this, strPrintout);
				}
			}
		}

		/// <summary>
		/// The location's P/O lists: the parts still to arrive by vendor (the specific vendor only, when one is
		/// entered), by destination or by part number, the service items by destination, and the P/Os ordered.
		/// </summary>
		private void PrintPOList(bool PrintDirectly, string ReportName)
		{
			EBisLib.Reports.EBisReportInfo objInfo = RensaTra.Reports.SetEBisReportInfo.SetGeneralInfo(mySettings, ReportName);
			DataDynamics.ActiveReports.ActiveReport report;
			if(ReportName == "Outstanding Parts (By Vendor)")
				report = new RendaFen.PO.Parts.Outstanding_ByVendor(objInfo, mySettings.UseGrayOnPrintouts, c1Vendor.Text);
			else if(ReportName == "Outstanding Parts (By Destination)")
				report = new RendaFen.PO.Parts.Outstanding_ByDestination(objInfo, mySettings.UseGrayOnPrintouts);
			else if(ReportName == "Outstanding Parts (By Part Number)")
				report = new RendaFen.PO.Parts.Outstanding_ByPartNumber(objInfo, mySettings.UseGrayOnPrintouts);
			else if(ReportName == "Outstanding Service (By Destination)")
				report = new RendaFen.PO.Service.Outstanding_ByDestination_S(objInfo, mySettings.UseGrayOnPrintouts);
			else
				report = new RendaFen.PO.List_OpenOrdered(objInfo, mySettings.glb_ViewAll, mySettings.UseGrayOnPrintouts, EBisLib.Records.PO.PO_Overview.List_OpenOrdered(mySettings.dbString, mySettings.glb_LocNow, mySettings.glb_ViewAll));
			if(PrintDirectly == true)
			{
				report.Run();
				report.Document.Print(true, false);
			}
			else
			{
				RensaTra.Reports.ShowReport.Show(report, this, ReportName);
			}
		}

		/// <summary>
		/// The parts received (the service items checked in, for the Service P/O type) over the dates and of the destinations
		/// the receiving history screen asks for; exported instead when it says so.
		/// </summary>
		private void PrintReceivingHistory(bool PrintDirectly)
		{
			bool IsService = cmbType.Text == "Service";
			RensaTra.PO.strctReceivingHistory r = RensaTra.PO.ReceivingHistory.ShowScreen(mySettings, IsService);
			if(r.Cancel)
				return;
			DataTable dt = EBisLib.Records.PO.Parts.Reports.ReceivingHistory(mySettings.dbString, mySettings.glb_LocNow, mySettings.glb_ViewAll, IsService, r.StartDate, r.EndDate, r.FilterType, r.IndividualFilter, r.Vendor);
			if(r.Export)
			{
				ObreRa.MultiUse.ExportData export = new ObreRa.MultiUse.ExportData();
				export.ExportToRawData("Receiving History", "ReceivingHistory", dt);
				return;
			}
			EBisLib.Reports.EBisReportInfo objInfo = RensaTra.Reports.SetEBisReportInfo.SetGeneralInfo(mySettings, "Receiving History");
			bool IsProXorXL = mySettings.IsProX || mySettings.IsProXL;
			DataDynamics.ActiveReports.ActiveReport report;
			if(IsService)
				report = new RendaFen.PO.Service.ReceivingHistory_S(objInfo, dt, mySettings.UseGrayOnPrintouts, r.StartDate, r.EndDate, mySettings.glb_ViewAll, IsProXorXL, r.FilterType, r.IndividualFilter, r.Vendor);
			else
				report = new RendaFen.PO.Parts.ReceivingHistory_POParts(objInfo, dt, mySettings.UseGrayOnPrintouts, r.StartDate, r.EndDate, mySettings.glb_ViewAll, IsProXorXL, r.FilterType, r.IndividualFilter, r.Vendor);
			if(PrintDirectly == true)
			{
				report.Run();
				report.Document.Print(true, false);
			}
			else
			{
				RensaTra.Reports.ShowReport.Show(report, this, "Receiving History");
			}
		}

		/// <summary>
		/// Opens the consumables dialog modally with the same settings and disposes it once it
		/// closes.
		/// </summary>
		private void cmdConsumables_Click(object sender, System.EventArgs e)
		{
			PO_Totals_Consumables consumables = new PO_Totals_Consumables(mySettings);
			consumables.ShowDialog();
			consumables.Dispose();
			consumables = null;
		}
	}
}
