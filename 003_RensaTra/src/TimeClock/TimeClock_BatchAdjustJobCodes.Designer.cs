namespace RensaTra.TimeClock
{
	partial class TimeClock_BatchAdjustJobCodes
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TimeClock_BatchAdjustJobCodes));
			this.c1JobCode = new C1.Win.C1List.C1Combo();
			this.label33 = new System.Windows.Forms.Label();
			this.c1DateTo = new C1.Win.C1Input.C1DateEdit();
			this.lblDateTo = new System.Windows.Forms.Label();
			this.lblDateFrom = new System.Windows.Forms.Label();
			this.c1DateFrom = new C1.Win.C1Input.C1DateEdit();
			this.c1Tech = new C1.Win.C1List.C1Combo();
			this.lblEmployee = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.cmdProcess = new System.Windows.Forms.Button();
			this.cmdCancel = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.c1JobCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1DateTo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1DateFrom)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Tech)).BeginInit();
			this.SuspendLayout();
			// 
			// c1JobCode
			// 
			this.c1JobCode.AddItemSeparator = ';';
			this.c1JobCode.AllowColMove = false;
			this.c1JobCode.AutoDropDown = true;
			this.c1JobCode.Caption = "";
			this.c1JobCode.CaptionHeight = 17;
			this.c1JobCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.c1JobCode.ColumnCaptionHeight = 17;
			this.c1JobCode.ColumnFooterHeight = 17;
			this.c1JobCode.ColumnHeaders = false;
			this.c1JobCode.ContentHeight = 15;
			this.c1JobCode.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.c1JobCode.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.c1JobCode.EditorBackColor = System.Drawing.SystemColors.Window;
			this.c1JobCode.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.c1JobCode.EditorForeColor = System.Drawing.SystemColors.WindowText;
			this.c1JobCode.EditorHeight = 15;
			this.c1JobCode.ExtendRightColumn = true;
			this.c1JobCode.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.c1JobCode.Images.Add(((System.Drawing.Image)(resources.GetObject("c1JobCode.Images"))));
			this.c1JobCode.ItemHeight = 15;
			this.c1JobCode.Location = new System.Drawing.Point(128, 131);
			this.c1JobCode.MatchEntryTimeout = ((long)(100));
			this.c1JobCode.MaxDropDownItems = ((short)(5));
			this.c1JobCode.MaxLength = 32767;
			this.c1JobCode.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.c1JobCode.Name = "c1JobCode";
			this.c1JobCode.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.c1JobCode.Size = new System.Drawing.Size(251, 21);
			this.c1JobCode.TabIndex = 3;
			this.c1JobCode.PropBag = resources.GetString("c1JobCode.PropBag");
			// 
			// label33
			// 
			this.label33.Location = new System.Drawing.Point(12, 134);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(108, 16);
			this.label33.TabIndex = 76;
			this.label33.Text = "New Job Code";
			// 
			// c1DateTo
			// 
			this.c1DateTo.Calendar.DayNameLength = 1;
			this.c1DateTo.EmptyAsNull = true;
			this.c1DateTo.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
			this.c1DateTo.Location = new System.Drawing.Point(128, 104);
			this.c1DateTo.Name = "c1DateTo";
			this.c1DateTo.Size = new System.Drawing.Size(120, 21);
			this.c1DateTo.TabIndex = 2;
			this.c1DateTo.Tag = null;
			this.c1DateTo.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
			// 
			// lblDateTo
			// 
			this.lblDateTo.Location = new System.Drawing.Point(12, 107);
			this.lblDateTo.Name = "lblDateTo";
			this.lblDateTo.Size = new System.Drawing.Size(108, 16);
			this.lblDateTo.TabIndex = 80;
			this.lblDateTo.Text = "Date To";
			// 
			// lblDateFrom
			// 
			this.lblDateFrom.Location = new System.Drawing.Point(12, 80);
			this.lblDateFrom.Name = "lblDateFrom";
			this.lblDateFrom.Size = new System.Drawing.Size(108, 16);
			this.lblDateFrom.TabIndex = 79;
			this.lblDateFrom.Text = "Date From";
			// 
			// c1DateFrom
			// 
			this.c1DateFrom.Calendar.DayNameLength = 1;
			this.c1DateFrom.EmptyAsNull = true;
			this.c1DateFrom.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
			this.c1DateFrom.Location = new System.Drawing.Point(128, 77);
			this.c1DateFrom.Name = "c1DateFrom";
			this.c1DateFrom.Size = new System.Drawing.Size(120, 21);
			this.c1DateFrom.TabIndex = 1;
			this.c1DateFrom.Tag = null;
			this.c1DateFrom.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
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
			this.c1Tech.DisplayMember = "name";
			this.c1Tech.EditorBackColor = System.Drawing.SystemColors.Window;
			this.c1Tech.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.c1Tech.EditorForeColor = System.Drawing.SystemColors.WindowText;
			this.c1Tech.EditorHeight = 15;
			this.c1Tech.ExtendRightColumn = true;
			this.c1Tech.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.c1Tech.Images.Add(((System.Drawing.Image)(resources.GetObject("c1Tech.Images"))));
			this.c1Tech.ItemHeight = 15;
			this.c1Tech.Location = new System.Drawing.Point(128, 14);
			this.c1Tech.MatchEntryTimeout = ((long)(100));
			this.c1Tech.MaxDropDownItems = ((short)(10));
			this.c1Tech.MaxLength = 32767;
			this.c1Tech.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.c1Tech.Name = "c1Tech";
			this.c1Tech.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.c1Tech.Size = new System.Drawing.Size(251, 21);
			this.c1Tech.TabIndex = 0;
			this.c1Tech.PropBag = resources.GetString("c1Tech.PropBag");
			// 
			// lblEmployee
			// 
			this.lblEmployee.Location = new System.Drawing.Point(12, 19);
			this.lblEmployee.Name = "lblEmployee";
			this.lblEmployee.Size = new System.Drawing.Size(212, 16);
			this.lblEmployee.TabIndex = 82;
			this.lblEmployee.Text = "Employee Name";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(126, 40);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(237, 30);
			this.label1.TabIndex = 83;
			this.label1.Text = "Leave the employee field blank to select all employees.";
			// 
			// cmdProcess
			// 
			this.cmdProcess.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdProcess.Location = new System.Drawing.Point(195, 163);
			this.cmdProcess.Name = "cmdProcess";
			this.cmdProcess.Size = new System.Drawing.Size(88, 24);
			this.cmdProcess.TabIndex = 20;
			this.cmdProcess.Text = "&Adjust";
			this.cmdProcess.Click += new System.EventHandler(this.cmdProcess_Click);
			// 
			// cmdCancel
			// 
			this.cmdCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdCancel.Location = new System.Drawing.Point(289, 163);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(88, 24);
			this.cmdCancel.TabIndex = 21;
			this.cmdCancel.Text = "C&ancel";
			this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
			// 
			// TimeClock_BatchAdjustJobCodes
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(391, 200);
			this.Controls.Add(this.cmdCancel);
			this.Controls.Add(this.cmdProcess);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.c1Tech);
			this.Controls.Add(this.lblEmployee);
			this.Controls.Add(this.c1DateTo);
			this.Controls.Add(this.lblDateTo);
			this.Controls.Add(this.lblDateFrom);
			this.Controls.Add(this.c1DateFrom);
			this.Controls.Add(this.c1JobCode);
			this.Controls.Add(this.label33);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "TimeClock_BatchAdjustJobCodes";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Batch Adjust Job Codes";
			((System.ComponentModel.ISupportInitialize)(this.c1JobCode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1DateTo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1DateFrom)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Tech)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private C1.Win.C1List.C1Combo c1JobCode;
		private System.Windows.Forms.Label label33;
		private C1.Win.C1Input.C1DateEdit c1DateTo;
		private System.Windows.Forms.Label lblDateTo;
		private System.Windows.Forms.Label lblDateFrom;
		private C1.Win.C1Input.C1DateEdit c1DateFrom;
		private C1.Win.C1List.C1Combo c1Tech;
		private System.Windows.Forms.Label lblEmployee;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button cmdProcess;
		private System.Windows.Forms.Button cmdCancel;
	}
}
