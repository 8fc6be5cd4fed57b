/*
 * Schedules up to five reminders for one purchase order, each made of a reminder type, a recipient
 * and a date/time. The constructor stores the settings and P/O id, resolves the current user's id
 * and then calls LoadInfo, which fills the combos and date edits from a three-table DataSet. Save
 * checks each recipient against its list and turns every date into a string, empty when unset. It
 * then passes all fifteen values to Reminders_Save and closes the form. Entering a blank recipient
 * field fills in the current user name.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data; 


namespace RensaTra.PO
{
	public class POReminders : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button cmd_Close;
		private System.Windows.Forms.Button cmd_Save;
		private System.Windows.Forms.Label label1;
		private C1.Win.C1Input.C1DateEdit c1D1;
		private Label label2;
		private C1.Win.C1Input.C1DateEdit c1D2;
		private C1.Win.C1Input.C1DateEdit c1D3;
		private C1.Win.C1Input.C1DateEdit c1D4;
		private C1.Win.C1Input.C1DateEdit c1D5;
		private Label label3;
		private GroupBox groupBox1;
		private GroupBox groupBox2;
		private C1.Win.C1List.C1Combo c1R1;
		private C1.Win.C1List.C1Combo c1R2;
		private C1.Win.C1List.C1Combo c1R3;
		private C1.Win.C1List.C1Combo c1R4;
		private C1.Win.C1List.C1Combo c1R5;
		private C1.Win.C1List.C1Combo c1To5;
		private C1.Win.C1List.C1Combo c1To4;
		private C1.Win.C1List.C1Combo c1To3;
		private C1.Win.C1List.C1Combo c1To2;
		private C1.Win.C1List.C1Combo c1To1;
		private Label label4;
        private System.ComponentModel.Container components = null;

		//passed in variables
		private Settings mySettings;
		private long _POID;
		/// <summary>
		/// Looked up from the current user name in the constructor; passed to both the load and the
		/// save call.
		/// </summary>
		private int _UserID;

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
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(POReminders));
            this.cmd_Close = new System.Windows.Forms.Button();
            this.cmd_Save = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.c1D1 = new C1.Win.C1Input.C1DateEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.c1D2 = new C1.Win.C1Input.C1DateEdit();
            this.c1D3 = new C1.Win.C1Input.C1DateEdit();
            this.c1D4 = new C1.Win.C1Input.C1DateEdit();
            this.c1D5 = new C1.Win.C1Input.C1DateEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.c1R1 = new C1.Win.C1List.C1Combo();
            this.c1R2 = new C1.Win.C1List.C1Combo();
            this.c1R3 = new C1.Win.C1List.C1Combo();
            this.c1R4 = new C1.Win.C1List.C1Combo();
            this.c1R5 = new C1.Win.C1List.C1Combo();
            this.c1To5 = new C1.Win.C1List.C1Combo();
            this.c1To4 = new C1.Win.C1List.C1Combo();
            this.c1To3 = new C1.Win.C1List.C1Combo();
            this.c1To2 = new C1.Win.C1List.C1Combo();
            this.c1To1 = new C1.Win.C1List.C1Combo();
            this.label4 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.c1D1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1D2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1D3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1D4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1D5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1R1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1R2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1R3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1R4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1R5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1To5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1To4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1To3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1To2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1To1)).BeginInit();
            this.SuspendLayout();
            // 
            // cmd_Close
            // 
            this.cmd_Close.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmd_Close.Location = new System.Drawing.Point(481, 211);
            this.cmd_Close.Name = "cmd_Close";
            this.cmd_Close.Size = new System.Drawing.Size(75, 23);
            this.cmd_Close.TabIndex = 51;
            this.cmd_Close.Text = "C&ancel";
            this.cmd_Close.UseVisualStyleBackColor = true;
            this.cmd_Close.Click += new System.EventHandler(this.cmd_Close_Click);
            // 
            // cmd_Save
            // 
            this.cmd_Save.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmd_Save.Location = new System.Drawing.Point(400, 211);
            this.cmd_Save.Name = "cmd_Save";
            this.cmd_Save.Size = new System.Drawing.Size(75, 23);
            this.cmd_Save.TabIndex = 50;
            this.cmd_Save.Text = "&Save";
            this.cmd_Save.UseVisualStyleBackColor = true;
            this.cmd_Save.Click += new System.EventHandler(this.cmd_Save_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Reminder";
            // 
            // c1D1
            // 
            this.c1D1.Calendar.DayNameLength = 1;
            this.c1D1.EmptyAsNull = true;
            this.c1D1.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDateShortTime;
            this.c1D1.Location = new System.Drawing.Point(412, 60);
            this.c1D1.Name = "c1D1";
            this.c1D1.Size = new System.Drawing.Size(144, 21);
            this.c1D1.TabIndex = 2;
            this.c1D1.Tag = null;
            this.c1D1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(412, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(126, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Notify Around Date/Time";
            // 
            // c1D2
            // 
            this.c1D2.Calendar.DayNameLength = 1;
            this.c1D2.EmptyAsNull = true;
            this.c1D2.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDateShortTime;
            this.c1D2.Location = new System.Drawing.Point(412, 87);
            this.c1D2.Name = "c1D2";
            this.c1D2.Size = new System.Drawing.Size(144, 21);
            this.c1D2.TabIndex = 12;
            this.c1D2.Tag = null;
            this.c1D2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            // 
            // c1D3
            // 
            this.c1D3.Calendar.DayNameLength = 1;
            this.c1D3.EmptyAsNull = true;
            this.c1D3.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDateShortTime;
            this.c1D3.Location = new System.Drawing.Point(412, 114);
            this.c1D3.Name = "c1D3";
            this.c1D3.Size = new System.Drawing.Size(144, 21);
            this.c1D3.TabIndex = 22;
            this.c1D3.Tag = null;
            this.c1D3.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            // 
            // c1D4
            // 
            this.c1D4.Calendar.DayNameLength = 1;
            this.c1D4.EmptyAsNull = true;
            this.c1D4.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDateShortTime;
            this.c1D4.Location = new System.Drawing.Point(412, 141);
            this.c1D4.Name = "c1D4";
            this.c1D4.Size = new System.Drawing.Size(144, 21);
            this.c1D4.TabIndex = 32;
            this.c1D4.Tag = null;
            this.c1D4.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            // 
            // c1D5
            // 
            this.c1D5.Calendar.DayNameLength = 1;
            this.c1D5.EmptyAsNull = true;
            this.c1D5.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDateShortTime;
            this.c1D5.Location = new System.Drawing.Point(412, 168);
            this.c1D5.Name = "c1D5";
            this.c1D5.Size = new System.Drawing.Size(144, 21);
            this.c1D5.TabIndex = 42;
            this.c1D5.Tag = null;
            this.c1D5.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(8, 11);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(530, 18);
            this.label3.TabIndex = 14;
            this.label3.Text = "Create reminders for this P/O, which will be sent through the EBis Message System." +
                "";
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(12, 31);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(544, 4);
            this.groupBox1.TabIndex = 124;
            this.groupBox1.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(12, 198);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(544, 4);
            this.groupBox2.TabIndex = 125;
            this.groupBox2.TabStop = false;
            // 
            // c1R1
            // 
            this.c1R1.AddItemSeparator = ';';
            this.c1R1.AllowColMove = false;
            this.c1R1.AutoCompletion = true;
            this.c1R1.AutoDropDown = true;
            this.c1R1.Caption = "";
            this.c1R1.CaptionHeight = 17;
            this.c1R1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.c1R1.ColumnCaptionHeight = 17;
            this.c1R1.ColumnFooterHeight = 17;
            this.c1R1.ColumnHeaders = false;
            this.c1R1.ContentHeight = 15;
            this.c1R1.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.c1R1.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.c1R1.EditorBackColor = System.Drawing.SystemColors.Window;
            this.c1R1.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.c1R1.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.c1R1.EditorHeight = 15;
            this.c1R1.ExtendRightColumn = true;
            this.c1R1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.c1R1.Images.Add(((System.Drawing.Image)(resources.GetObject("c1R1.Images"))));
            this.c1R1.ItemHeight = 15;
            this.c1R1.Location = new System.Drawing.Point(11, 60);
            this.c1R1.MatchEntryTimeout = ((long)(100));
            this.c1R1.MaxDropDownItems = ((short)(10));
            this.c1R1.MaxLength = 50;
            this.c1R1.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.c1R1.Name = "c1R1";
            this.c1R1.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.c1R1.Size = new System.Drawing.Size(179, 21);
            this.c1R1.TabIndex = 0;
            this.c1R1.PropBag = resources.GetString("c1R1.PropBag");
            // 
            // c1R2
            // 
            this.c1R2.AddItemSeparator = ';';
            this.c1R2.AllowColMove = false;
            this.c1R2.AutoCompletion = true;
            this.c1R2.AutoDropDown = true;
            this.c1R2.Caption = "";
            this.c1R2.CaptionHeight = 17;
            this.c1R2.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.c1R2.ColumnCaptionHeight = 17;
            this.c1R2.ColumnFooterHeight = 17;
            this.c1R2.ColumnHeaders = false;
            this.c1R2.ContentHeight = 15;
            this.c1R2.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.c1R2.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.c1R2.EditorBackColor = System.Drawing.SystemColors.Window;
            this.c1R2.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.c1R2.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.c1R2.EditorHeight = 15;
            this.c1R2.ExtendRightColumn = true;
            this.c1R2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.c1R2.Images.Add(((System.Drawing.Image)(resources.GetObject("c1R2.Images"))));
            this.c1R2.ItemHeight = 15;
            this.c1R2.Location = new System.Drawing.Point(11, 87);
            this.c1R2.MatchEntryTimeout = ((long)(100));
            this.c1R2.MaxDropDownItems = ((short)(10));
            this.c1R2.MaxLength = 50;
            this.c1R2.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.c1R2.Name = "c1R2";
            this.c1R2.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.c1R2.Size = new System.Drawing.Size(179, 21);
            this.c1R2.TabIndex = 10;
            this.c1R2.PropBag = resources.GetString("c1R2.PropBag");
            // 
            // c1R3
            // 
            this.c1R3.AddItemSeparator = ';';
            this.c1R3.AllowColMove = false;
            this.c1R3.AutoCompletion = true;
            this.c1R3.AutoDropDown = true;
            this.c1R3.Caption = "";
            this.c1R3.CaptionHeight = 17;
            this.c1R3.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.c1R3.ColumnCaptionHeight = 17;
            this.c1R3.ColumnFooterHeight = 17;
            this.c1R3.ColumnHeaders = false;
            this.c1R3.ContentHeight = 15;
            this.c1R3.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.c1R3.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.c1R3.EditorBackColor = System.Drawing.SystemColors.Window;
            this.c1R3.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.c1R3.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.c1R3.EditorHeight = 15;
            this.c1R3.ExtendRightColumn = true;
            this.c1R3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.c1R3.Images.Add(((System.Drawing.Image)(resources.GetObject("c1R3.Images"))));
            this.c1R3.ItemHeight = 15;
            this.c1R3.Location = new System.Drawing.Point(11, 114);
            this.c1R3.MatchEntryTimeout = ((long)(100));
            this.c1R3.MaxDropDownItems = ((short)(10));
            this.c1R3.MaxLength = 50;
            this.c1R3.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.c1R3.Name = "c1R3";
            this.c1R3.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.c1R3.Size = new System.Drawing.Size(179, 21);
            this.c1R3.TabIndex = 20;
            this.c1R3.PropBag = resources.GetString("c1R3.PropBag");
            // 
            // c1R4
            // 
            this.c1R4.AddItemSeparator = ';';
            this.c1R4.AllowColMove = false;
            this.c1R4.AutoCompletion = true;
            this.c1R4.AutoDropDown = true;
            this.c1R4.Caption = "";
            this.c1R4.CaptionHeight = 17;
            this.c1R4.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.c1R4.ColumnCaptionHeight = 17;
            this.c1R4.ColumnFooterHeight = 17;
            this.c1R4.ColumnHeaders = false;
            this.c1R4.ContentHeight = 15;
            this.c1R4.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.c1R4.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.c1R4.EditorBackColor = System.Drawing.SystemColors.Window;
            this.c1R4.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.c1R4.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.c1R4.EditorHeight = 15;
            this.c1R4.ExtendRightColumn = true;
            this.c1R4.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.c1R4.Images.Add(((System.Drawing.Image)(resources.GetObject("c1R4.Images"))));
            this.c1R4.ItemHeight = 15;
            this.c1R4.Location = new System.Drawing.Point(11, 141);
            this.c1R4.MatchEntryTimeout = ((long)(100));
            this.c1R4.MaxDropDownItems = ((short)(10));
            this.c1R4.MaxLength = 50;
            this.c1R4.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.c1R4.Name = "c1R4";
            this.c1R4.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.c1R4.Size = new System.Drawing.Size(179, 21);
            this.c1R4.TabIndex = 30;
            this.c1R4.PropBag = resources.GetString("c1R4.PropBag");
            // 
            // c1R5
            // 
            this.c1R5.AddItemSeparator = ';';
            this.c1R5.AllowColMove = false;
            this.c1R5.AutoCompletion = true;
            this.c1R5.AutoDropDown = true;
            this.c1R5.Caption = "";
            this.c1R5.CaptionHeight = 17;
            this.c1R5.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.c1R5.ColumnCaptionHeight = 17;
            this.c1R5.ColumnFooterHeight = 17;
            this.c1R5.ColumnHeaders = false;
            this.c1R5.ContentHeight = 15;
            this.c1R5.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.c1R5.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.c1R5.EditorBackColor = System.Drawing.SystemColors.Window;
            this.c1R5.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.c1R5.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.c1R5.EditorHeight = 15;
            this.c1R5.ExtendRightColumn = true;
            this.c1R5.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.c1R5.Images.Add(((System.Drawing.Image)(resources.GetObject("c1R5.Images"))));
            this.c1R5.ItemHeight = 15;
            this.c1R5.Location = new System.Drawing.Point(11, 168);
            this.c1R5.MatchEntryTimeout = ((long)(100));
            this.c1R5.MaxDropDownItems = ((short)(10));
            this.c1R5.MaxLength = 50;
            this.c1R5.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.c1R5.Name = "c1R5";
            this.c1R5.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.c1R5.Size = new System.Drawing.Size(179, 21);
            this.c1R5.TabIndex = 40;
            this.c1R5.PropBag = resources.GetString("c1R5.PropBag");
            // 
            // c1To5
            // 
            this.c1To5.AddItemSeparator = ';';
            this.c1To5.AllowColMove = false;
            this.c1To5.AutoCompletion = true;
            this.c1To5.AutoDropDown = true;
            this.c1To5.Caption = "";
            this.c1To5.CaptionHeight = 17;
            this.c1To5.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.c1To5.ColumnCaptionHeight = 17;
            this.c1To5.ColumnFooterHeight = 17;
            this.c1To5.ColumnHeaders = false;
            this.c1To5.ContentHeight = 15;
            this.c1To5.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.c1To5.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.c1To5.EditorBackColor = System.Drawing.SystemColors.Window;
            this.c1To5.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.c1To5.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.c1To5.EditorHeight = 15;
            this.c1To5.ExtendRightColumn = true;
            this.c1To5.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.c1To5.Images.Add(((System.Drawing.Image)(resources.GetObject("c1To5.Images"))));
            this.c1To5.ItemHeight = 15;
            this.c1To5.Location = new System.Drawing.Point(196, 168);
            this.c1To5.MatchEntryTimeout = ((long)(100));
            this.c1To5.MaxDropDownItems = ((short)(10));
            this.c1To5.MaxLength = 50;
            this.c1To5.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.c1To5.Name = "c1To5";
            this.c1To5.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.c1To5.Size = new System.Drawing.Size(210, 21);
            this.c1To5.TabIndex = 41;
            this.c1To5.Enter += new System.EventHandler(this.c1To5_Enter);
            this.c1To5.PropBag = resources.GetString("c1To5.PropBag");
            // 
            // c1To4
            // 
            this.c1To4.AddItemSeparator = ';';
            this.c1To4.AllowColMove = false;
            this.c1To4.AutoCompletion = true;
            this.c1To4.AutoDropDown = true;
            this.c1To4.Caption = "";
            this.c1To4.CaptionHeight = 17;
            this.c1To4.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.c1To4.ColumnCaptionHeight = 17;
            this.c1To4.ColumnFooterHeight = 17;
            this.c1To4.ColumnHeaders = false;
            this.c1To4.ContentHeight = 15;
            this.c1To4.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.c1To4.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.c1To4.EditorBackColor = System.Drawing.SystemColors.Window;
            this.c1To4.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.c1To4.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.c1To4.EditorHeight = 15;
            this.c1To4.ExtendRightColumn = true;
            this.c1To4.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.c1To4.Images.Add(((System.Drawing.Image)(resources.GetObject("c1To4.Images"))));
            this.c1To4.ItemHeight = 15;
            this.c1To4.Location = new System.Drawing.Point(196, 141);
            this.c1To4.MatchEntryTimeout = ((long)(100));
            this.c1To4.MaxDropDownItems = ((short)(10));
            this.c1To4.MaxLength = 50;
            this.c1To4.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.c1To4.Name = "c1To4";
            this.c1To4.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.c1To4.Size = new System.Drawing.Size(210, 21);
            this.c1To4.TabIndex = 31;
            this.c1To4.Enter += new System.EventHandler(this.c1To4_Enter);
            this.c1To4.PropBag = resources.GetString("c1To4.PropBag");
            // 
            // c1To3
            // 
            this.c1To3.AddItemSeparator = ';';
            this.c1To3.AllowColMove = false;
            this.c1To3.AutoCompletion = true;
            this.c1To3.AutoDropDown = true;
            this.c1To3.Caption = "";
            this.c1To3.CaptionHeight = 17;
            this.c1To3.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.c1To3.ColumnCaptionHeight = 17;
            this.c1To3.ColumnFooterHeight = 17;
            this.c1To3.ColumnHeaders = false;
            this.c1To3.ContentHeight = 15;
            this.c1To3.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.c1To3.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.c1To3.EditorBackColor = System.Drawing.SystemColors.Window;
            this.c1To3.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.c1To3.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.c1To3.EditorHeight = 15;
            this.c1To3.ExtendRightColumn = true;
            this.c1To3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.c1To3.Images.Add(((System.Drawing.Image)(resources.GetObject("c1To3.Images"))));
            this.c1To3.ItemHeight = 15;
            this.c1To3.Location = new System.Drawing.Point(196, 114);
            this.c1To3.MatchEntryTimeout = ((long)(100));
            this.c1To3.MaxDropDownItems = ((short)(10));
            this.c1To3.MaxLength = 50;
            this.c1To3.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.c1To3.Name = "c1To3";
            this.c1To3.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.c1To3.Size = new System.Drawing.Size(210, 21);
            this.c1To3.TabIndex = 21;
            this.c1To3.Enter += new System.EventHandler(this.c1To3_Enter);
            this.c1To3.PropBag = resources.GetString("c1To3.PropBag");
            // 
            // c1To2
            // 
            this.c1To2.AddItemSeparator = ';';
            this.c1To2.AllowColMove = false;
            this.c1To2.AutoCompletion = true;
            this.c1To2.AutoDropDown = true;
            this.c1To2.Caption = "";
            this.c1To2.CaptionHeight = 17;
            this.c1To2.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.c1To2.ColumnCaptionHeight = 17;
            this.c1To2.ColumnFooterHeight = 17;
            this.c1To2.ColumnHeaders = false;
            this.c1To2.ContentHeight = 15;
            this.c1To2.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.c1To2.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.c1To2.EditorBackColor = System.Drawing.SystemColors.Window;
            this.c1To2.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.c1To2.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.c1To2.EditorHeight = 15;
            this.c1To2.ExtendRightColumn = true;
            this.c1To2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.c1To2.Images.Add(((System.Drawing.Image)(resources.GetObject("c1To2.Images"))));
            this.c1To2.ItemHeight = 15;
            this.c1To2.Location = new System.Drawing.Point(196, 87);
            this.c1To2.MatchEntryTimeout = ((long)(100));
            this.c1To2.MaxDropDownItems = ((short)(10));
            this.c1To2.MaxLength = 50;
            this.c1To2.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.c1To2.Name = "c1To2";
            this.c1To2.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.c1To2.Size = new System.Drawing.Size(210, 21);
            this.c1To2.TabIndex = 11;
            this.c1To2.Enter += new System.EventHandler(this.c1To2_Enter);
            this.c1To2.PropBag = resources.GetString("c1To2.PropBag");
            // 
            // c1To1
            // 
            this.c1To1.AddItemSeparator = ';';
            this.c1To1.AllowColMove = false;
            this.c1To1.AutoCompletion = true;
            this.c1To1.AutoDropDown = true;
            this.c1To1.Caption = "";
            this.c1To1.CaptionHeight = 17;
            this.c1To1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.c1To1.ColumnCaptionHeight = 17;
            this.c1To1.ColumnFooterHeight = 17;
            this.c1To1.ColumnHeaders = false;
            this.c1To1.ContentHeight = 15;
            this.c1To1.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.c1To1.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.c1To1.EditorBackColor = System.Drawing.SystemColors.Window;
            this.c1To1.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.c1To1.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.c1To1.EditorHeight = 15;
            this.c1To1.ExtendRightColumn = true;
            this.c1To1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.c1To1.Images.Add(((System.Drawing.Image)(resources.GetObject("c1To1.Images"))));
            this.c1To1.ItemHeight = 15;
            this.c1To1.Location = new System.Drawing.Point(196, 60);
            this.c1To1.MatchEntryTimeout = ((long)(100));
            this.c1To1.MaxDropDownItems = ((short)(10));
            this.c1To1.MaxLength = 50;
            this.c1To1.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.c1To1.Name = "c1To1";
            this.c1To1.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.c1To1.Size = new System.Drawing.Size(210, 21);
            this.c1To1.TabIndex = 1;
            this.c1To1.Enter += new System.EventHandler(this.c1To1_Enter);
            this.c1To1.PropBag = resources.GetString("c1To1.PropBag");
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(196, 40);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(94, 13);
            this.label4.TabIndex = 128;
            this.label4.Text = "Send Reminder To";
            // 
            // POReminders
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(568, 245);
            this.ControlBox = false;
            this.Controls.Add(this.c1To5);
            this.Controls.Add(this.c1To4);
            this.Controls.Add(this.c1To3);
            this.Controls.Add(this.c1To2);
            this.Controls.Add(this.c1To1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.c1R5);
            this.Controls.Add(this.c1R4);
            this.Controls.Add(this.c1R3);
            this.Controls.Add(this.c1R2);
            this.Controls.Add(this.c1R1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.c1D5);
            this.Controls.Add(this.c1D4);
            this.Controls.Add(this.c1D3);
            this.Controls.Add(this.c1D2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.c1D1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmd_Save);
            this.Controls.Add(this.cmd_Close);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "POReminders";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Schedule Reminder Notifications for P/O";
            this.Load += new System.EventHandler(this.POReminders_Load);
            ((System.ComponentModel.ISupportInitialize)(this.c1D1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1D2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1D3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1D4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1D5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1R1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1R2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1R3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1R4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1R5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1To5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1To4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1To3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1To2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1To1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion

		public POReminders( Settings settings, long POID)
		{
			InitializeComponent();

            c1D1.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
            c1D2.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
            c1D3.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
            c1D4.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
            c1D5.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;


			mySettings = settings;
			_POID = POID;
			// Must run before LoadInfo, because the load call sends _UserID.
			_UserID = Convert.ToInt32(LanraRel.Config.Users.GetID(mySettings.dbString,mySettings.strUserName));

			LoadInfo();
		}

		private void LoadInfo()
		{
			DataSet ds;
			
			ds = EBisLib.Records.PO.PO_Overview.Reminders_Load(mySettings.dbString, _POID, _UserID);

			// Table 0 holds the saved values for this P/O, table 1 the reminder types and table 2
			// the user names; with any other table count the form stays empty and Save still works
			// on blank fields.
			if (ds.Tables.Count!=3) 
			{
				MessageBox.Show("No records were found");
				return;
			}

			// Every combo gets its own copy of the table, so no two lists share rows; only row 0
			// of table 0 is read below.
			c1R1.DataSource = ds.Tables[1].Copy();
			c1R2.DataSource = ds.Tables[1].Copy();
			c1R3.DataSource = ds.Tables[1].Copy();
			c1R4.DataSource = ds.Tables[1].Copy();
			c1R5.DataSource = ds.Tables[1].Copy();
			c1To1.DataSource = ds.Tables[2].Copy();
			c1To2.DataSource = ds.Tables[2].Copy();
			c1To3.DataSource = ds.Tables[2].Copy();
			c1To4.DataSource = ds.Tables[2].Copy();
			c1To5.DataSource = ds.Tables[2].Copy();

			//reminders
			c1R1.Text = ds.Tables[0].Rows[0]["remind1"].ToString();
			c1R2.Text = ds.Tables[0].Rows[0]["remind2"].ToString();
			c1R3.Text = ds.Tables[0].Rows[0]["remind3"].ToString();
			c1R4.Text = ds.Tables[0].Rows[0]["remind4"].ToString();
			c1R5.Text = ds.Tables[0].Rows[0]["remind5"].ToString();

			//dateTimes
			if (ds.Tables[0].Rows[0]["remind1_at"].ToString() == "") 
			{
				// An empty string means no date was stored; DBNull leaves the date edit blank and
				// makes ValueIsDbNull true at save time.
				c1D1.Value = DBNull.Value;
			} 
			else 
			{
				// The stored date is passed in as text, and the date edit converts it into its own
				// value.
				c1D1.Value = ds.Tables[0].Rows[0]["remind1_at"].ToString();
			}
			if (ds.Tables[0].Rows[0]["remind2_at"].ToString() == "") 
			{
				c1D2.Value = DBNull.Value;
			} 
			else 
			{
				c1D2.Value = ds.Tables[0].Rows[0]["remind2_at"].ToString();
			}
			if (ds.Tables[0].Rows[0]["remind3_at"].ToString() == "") 
			{
				c1D3.Value = DBNull.Value;
			} 
			else 
			{
				c1D3.Value = ds.Tables[0].Rows[0]["remind3_at"].ToString();
			}
			if (ds.Tables[0].Rows[0]["remind4_at"].ToString() == "") 
			{
				c1D4.Value = DBNull.Value;
			} 
			else 
			{
				c1D4.Value = ds.Tables[0].Rows[0]["remind4_at"].ToString();
			}
			if (ds.Tables[0].Rows[0]["remind5_at"].ToString() == "") 
			{
				c1D5.Value = DBNull.Value;
			} 
			else 
			{
				c1D5.Value = ds.Tables[0].Rows[0]["remind5_at"].ToString();
			}

			//to fields
			c1To1.Text = ds.Tables[0].Rows[0]["remind1_to"].ToString();
			c1To2.Text = ds.Tables[0].Rows[0]["remind2_to"].ToString();
			c1To3.Text = ds.Tables[0].Rows[0]["remind3_to"].ToString();
			c1To4.Text = ds.Tables[0].Rows[0]["remind4_to"].ToString();
			c1To5.Text = ds.Tables[0].Rows[0]["remind5_to"].ToString();


			
		}
		

		/// <summary>
		/// Cancel closes the form without saving anything.
		/// </summary>
		private void cmd_Close_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// A blank field passes. Non-blank text passes only if FindString locates it in the user
		/// list. On failure this shows a message, focuses the combo, selects its text and returns
		/// false.
		/// </summary>
		private bool ValidateToField(C1.Win.C1List.C1Combo c)
		{
			bool returnvalue = true;

			if (c.Text != "")
			{
				//check for valid username
				if (c.FindString(c.Text)== -1)
				{
					//not in list
					MessageBox.Show("Please select a valid username.");
					c.Focus();
					c.SelectAll();
					returnvalue = false;
				}
			}

			return returnvalue;
		}


		private void cmd_Save_Click(object sender, System.EventArgs e)
		{
			// Fields are checked in order 1 to 5 and the method stops at the first failure, so
			// only one message appears and nothing is saved.
			if (ValidateToField(c1To1) == false) 
			{
				return;
			}
			if (ValidateToField(c1To2) == false) 
			{
				return;
			}
			if (ValidateToField(c1To3) == false) 
			{
				return;
			}
			if (ValidateToField(c1To4) == false) 
			{
				return;
			}
			if (ValidateToField(c1To5) == false) 
			{
				return;
			}

			string d1 = "";
			string d2 = "";
			string d3 = "";
			string d4 = "";
			string d5 = "";

			// An unset date becomes an empty string; for example, a cleared c1D3 sends d3 as "".
			d1 = c1D1.ValueIsDbNull ?  "" : c1D1.Value.ToString();
			d2 = c1D2.ValueIsDbNull ?  "" : c1D2.Value.ToString();
			d3 = c1D3.ValueIsDbNull ?  "" : c1D3.Value.ToString();
			d4 = c1D4.ValueIsDbNull ?  "" : c1D4.Value.ToString();
			d5 = c1D5.ValueIsDbNull ?  "" : c1D5.Value.ToString();

			// Reminder type and date go in pairs for rows 1–5, followed by the five recipients;
			// the type text is sent as typed, without checking it against its list.
			EBisLib.Records.PO.PO_Overview.Reminders_Save(mySettings.dbString, _POID, _UserID, c1R1.Text, d1, c1R2.Text, d2, c1R3.Text, d3, c1R4.Text, d4, c1R5.Text, d5, c1To1.Text, c1To2.Text, c1To3.Text, c1To4.Text, c1To5.Text);

			// Reached only after the save call returns.
			Close();
		}

		private void POReminders_Load(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// Because this runs on Enter, just tabbing through a blank recipient field fills in the
		/// current user, and Save will store that user unless the field is cleared.
		/// </summary>
		private void EnterToField(C1.Win.C1List.C1Combo c)
		{
			//if blank, default to current user
			if (c.Text == "") 
			{
				c.Text = mySettings.strUserName;
				c.Focus();
				// Selecting the text means the next keystroke replaces the default instead of
				// adding to it.
				c.SelectAll();
			} 
			else 
			{
				c.SelectAll();
			}
		}

		private void c1To1_Enter(object sender, System.EventArgs e)
		{
			EnterToField(c1To1);
		}

		private void c1To2_Enter(object sender, System.EventArgs e)
		{
			EnterToField(c1To2);
		}

		private void c1To3_Enter(object sender, System.EventArgs e)
		{
			EnterToField(c1To3);
		}

		private void c1To4_Enter(object sender, System.EventArgs e)
		{
			EnterToField(c1To4);
		}

		private void c1To5_Enter(object sender, System.EventArgs e)
		{
			EnterToField(c1To5);
		}

	}
}
