/*
 * A modal options form that collects a date range and five event-type flags before the schedule is
 * printed. It also exports employee events for the same range. The constructor fills the
 * checkboxes from the shared Settings object. Continue checks the dates, writes the flags back to
 * that object, sets ContinuePrinting and closes. Export runs the same date checks, then hands a
 * DataTable to the export helper and leaves the form open.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

using EBisLib;

namespace RensaTra.Scheduler
{
	public class PrintFilters : System.Windows.Forms.Form
	{
		private System.Windows.Forms.CheckBox chkService;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.CheckBox chkSick;
		private System.Windows.Forms.CheckBox chkTraining;
		private System.Windows.Forms.CheckBox chkVacation;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Button cmd_Continue;
		private System.Windows.Forms.Button cmd_Close;

		/// <summary>
		/// Stays false unless Continue passes every check. Cancel closes the form without setting
		/// it, so this is the only sign that the user confirmed.
		/// </summary>
		public bool ContinuePrinting;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		public C1.Win.C1Input.C1DateEdit c1Start;
		public C1.Win.C1Input.C1DateEdit c1End;
		private System.Windows.Forms.CheckBox chkMisc;

		/// <summary>
		/// This Settings object is not copied. The constructor and Continue both write to
		/// struct_SchedulerPrint, so the choices reach anyone holding the same object.
		/// </summary>
		private Settings mySettings;
		private System.Windows.Forms.Button cmdExportInternals;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.CheckBox chkEachItem;

		private System.ComponentModel.IContainer components = null;

		public PrintFilters(Settings settings, string StartDate, string EndDate)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			mySettings = settings;
			// On first use all five event types default to checked. HasBeenSet is flipped so later
			// openings show the last saved choices instead.
			if (!mySettings.struct_SchedulerPrint.HasBeenSet) 
			{
				mySettings.struct_SchedulerPrint.HasBeenSet = true;
				mySettings.struct_SchedulerPrint.EBisServiceItems = true;
				mySettings.struct_SchedulerPrint.Sick = true;
				mySettings.struct_SchedulerPrint.Training = true;
				mySettings.struct_SchedulerPrint.Vacation = true;
				mySettings.struct_SchedulerPrint.Misc = true;
			}
			chkService.Checked = mySettings.struct_SchedulerPrint.EBisServiceItems;
			chkSick.Checked = mySettings.struct_SchedulerPrint.Sick;
			chkTraining.Checked = mySettings.struct_SchedulerPrint.Training;
			chkVacation.Checked = mySettings.struct_SchedulerPrint.Vacation;
			chkMisc.Checked = mySettings.struct_SchedulerPrint.Misc;

			c1Start.Value = StartDate;
			c1End.Value = EndDate;
		}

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

		private void PrintFilters_Load(object sender, System.EventArgs e)
		{
			cmd_Continue.Focus();
		}

		private void cmd_Close_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// The settings are written only after all three date checks pass. A rejected date leaves
		/// the previous choices unchanged.
		/// </summary>
		private void cmd_Continue_Click(object sender, System.EventArgs e)
		{
			if(c1Start.ValueIsDbNull)
			{
				MessageBox.Show("Please enter a valid date.");
				c1Start.Focus();
				return;
			}
			if(c1End.ValueIsDbNull)
			{
				MessageBox.Show("Please enter a valid date.");
				c1End.Focus();
				return;
			}
			// Both dates are rendered to text and parsed again before DateDiff compares them in
			// days. Any positive result is rejected and focus moves to the end date.
			if(CalvaTia.Date.DateDifference.DateDiff("d",DateTime.Parse(c1Start.Value.ToString()),DateTime.Parse(c1End.Value.ToString())) > 0)
			{
				MessageBox.Show("Please enter a valid date range.");
				c1End.Focus();
				return;
			}

			mySettings.struct_SchedulerPrint.HasBeenSet = true;
			mySettings.struct_SchedulerPrint.EBisServiceItems = chkService.Checked;
			mySettings.struct_SchedulerPrint.Sick = chkSick.Checked;
			mySettings.struct_SchedulerPrint.Training = chkTraining.Checked;
			mySettings.struct_SchedulerPrint.Vacation = chkVacation.Checked;
			mySettings.struct_SchedulerPrint.Misc = chkMisc.Checked;

			ContinuePrinting = true;
			this.Close();
		}

		/// <summary>
		/// Repeats Continue's date checks. It does not save the checkboxes or close the form, so
		/// the user can still print afterwards.
		/// </summary>
		private void cmdExportInternals_Click(object sender, System.EventArgs e)
		{
			if(c1Start.ValueIsDbNull)
			{
				MessageBox.Show("Please enter a valid date.");
				c1Start.Focus();
				return;
			}
			if(c1End.ValueIsDbNull)
			{
				MessageBox.Show("Please enter a valid date.");
				c1End.Focus();
				return;
			}
			if(CalvaTia.Date.DateDifference.DateDiff("d",DateTime.Parse(c1Start.Value.ToString()),DateTime.Parse(c1End.Value.ToString())) > 0)
			{
				MessageBox.Show("Please enter a valid date range.");
				c1End.Focus();
				return;
			}

			// The event-type checkboxes are not passed here. Only the range and chkEachItem, which
			// picks item-by-item rows over a summary, shape the export.
			DataTable dt = EBisLib.Records.Scheduler.Scheduler.ExportEmployeeInfo(mySettings.dbString, mySettings.glb_LocNow, Convert.ToDateTime(c1Start.Value), Convert.ToDateTime(c1End.Value), chkEachItem.Checked);
			// An empty result shows a message and skips the export step.
			if(dt.Rows.Count == 0)
			{
				MessageBox.Show("There is no data to export.");
				return;
			}

			ObreRa.MultiUse.ExportData export = new ObreRa.MultiUse.ExportData();
			export.ExportToRawData ("Export Internal Scheduler Info", "SchedulerExport", dt);
			export = null;
		}

		#region property_edits

		/// <summary>
		/// EmptyAsNull on both date editors makes a cleared field read as DBNull. The ValueIsDbNull
		/// checks in both click handlers rely on this.
		/// </summary>
		private void InitializeComponent()
		{
			this.chkService = new System.Windows.Forms.CheckBox();
			this.label1 = new System.Windows.Forms.Label();
			this.chkSick = new System.Windows.Forms.CheckBox();
			this.chkTraining = new System.Windows.Forms.CheckBox();
			this.chkVacation = new System.Windows.Forms.CheckBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.cmd_Continue = new System.Windows.Forms.Button();
			this.cmd_Close = new System.Windows.Forms.Button();
			this.c1Start = new C1.Win.C1Input.C1DateEdit();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.c1End = new C1.Win.C1Input.C1DateEdit();
			this.chkMisc = new System.Windows.Forms.CheckBox();
			this.cmdExportInternals = new System.Windows.Forms.Button();
			this.label4 = new System.Windows.Forms.Label();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.chkEachItem = new System.Windows.Forms.CheckBox();
			((System.ComponentModel.ISupportInitialize)(this.c1Start)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1End)).BeginInit();
			this.SuspendLayout();
			// 
			// chkService
			// 
			this.chkService.AutoSize = true;
			this.chkService.Location = new System.Drawing.Point(104, 108);
			this.chkService.Name = "chkService";
			this.chkService.Size = new System.Drawing.Size(113, 17);
			this.chkService.TabIndex = 10;
			this.chkService.Text = "EBis Service Items";
			this.chkService.UseVisualStyleBackColor = true;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(31, 30);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(215, 17);
			this.label1.TabIndex = 1;
			this.label1.Text = "Please select the type of events to include";
			// 
			// chkSick
			// 
			this.chkSick.AutoSize = true;
			this.chkSick.Location = new System.Drawing.Point(104, 155);
			this.chkSick.Name = "chkSick";
			this.chkSick.Size = new System.Drawing.Size(44, 17);
			this.chkSick.TabIndex = 12;
			this.chkSick.Text = "Sick";
			this.chkSick.UseVisualStyleBackColor = true;
			// 
			// chkTraining
			// 
			this.chkTraining.AutoSize = true;
			this.chkTraining.Location = new System.Drawing.Point(104, 178);
			this.chkTraining.Name = "chkTraining";
			this.chkTraining.Size = new System.Drawing.Size(64, 17);
			this.chkTraining.TabIndex = 13;
			this.chkTraining.Text = "Training";
			this.chkTraining.UseVisualStyleBackColor = true;
			// 
			// chkVacation
			// 
			this.chkVacation.AutoSize = true;
			this.chkVacation.Location = new System.Drawing.Point(104, 201);
			this.chkVacation.Name = "chkVacation";
			this.chkVacation.Size = new System.Drawing.Size(67, 17);
			this.chkVacation.TabIndex = 14;
			this.chkVacation.Text = "Vacation";
			this.chkVacation.UseVisualStyleBackColor = true;
			// 
			// groupBox2
			// 
			this.groupBox2.Location = new System.Drawing.Point(16, 364);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(229, 4);
			this.groupBox2.TabIndex = 129;
			this.groupBox2.TabStop = false;
			// 
			// cmd_Continue
			// 
			this.cmd_Continue.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmd_Continue.Location = new System.Drawing.Point(89, 376);
			this.cmd_Continue.Name = "cmd_Continue";
			this.cmd_Continue.Size = new System.Drawing.Size(75, 23);
			this.cmd_Continue.TabIndex = 30;
			this.cmd_Continue.Text = "&Continue";
			this.cmd_Continue.UseVisualStyleBackColor = true;
			this.cmd_Continue.Click += new System.EventHandler(this.cmd_Continue_Click);
			// 
			// cmd_Close
			// 
			this.cmd_Close.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmd_Close.Location = new System.Drawing.Point(170, 376);
			this.cmd_Close.Name = "cmd_Close";
			this.cmd_Close.Size = new System.Drawing.Size(75, 23);
			this.cmd_Close.TabIndex = 31;
			this.cmd_Close.Text = "C&ancel";
			this.cmd_Close.UseVisualStyleBackColor = true;
			this.cmd_Close.Click += new System.EventHandler(this.cmd_Close_Click);
			// 
			// c1Start
			// 
			this.c1Start.Calendar.DayNameLength = 1;
			this.c1Start.EmptyAsNull = true;
			this.c1Start.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
			this.c1Start.Location = new System.Drawing.Point(104, 52);
			this.c1Start.Name = "c1Start";
			this.c1Start.Size = new System.Drawing.Size(141, 21);
			this.c1Start.TabIndex = 0;
			this.c1Start.Tag = null;
			this.c1Start.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(31, 55);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(67, 17);
			this.label2.TabIndex = 131;
			this.label2.Text = "Start Date";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(31, 82);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(67, 17);
			this.label3.TabIndex = 133;
			this.label3.Text = "End Date";
			// 
			// c1End
			// 
			this.c1End.Calendar.DayNameLength = 1;
			this.c1End.EmptyAsNull = true;
			this.c1End.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
			this.c1End.Location = new System.Drawing.Point(104, 79);
			this.c1End.Name = "c1End";
			this.c1End.Size = new System.Drawing.Size(141, 21);
			this.c1End.TabIndex = 1;
			this.c1End.Tag = null;
			this.c1End.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
			// 
			// chkMisc
			// 
			this.chkMisc.AutoSize = true;
			this.chkMisc.Location = new System.Drawing.Point(104, 131);
			this.chkMisc.Name = "chkMisc";
			this.chkMisc.Size = new System.Drawing.Size(50, 17);
			this.chkMisc.TabIndex = 11;
			this.chkMisc.Text = "Misc.";
			this.chkMisc.UseVisualStyleBackColor = true;
			// 
			// cmdExportInternals
			// 
			this.cmdExportInternals.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdExportInternals.Location = new System.Drawing.Point(89, 334);
			this.cmdExportInternals.Name = "cmdExportInternals";
			this.cmdExportInternals.Size = new System.Drawing.Size(156, 23);
			this.cmdExportInternals.TabIndex = 21;
			this.cmdExportInternals.Text = "Export";
			this.cmdExportInternals.UseVisualStyleBackColor = true;
			this.cmdExportInternals.Click += new System.EventHandler(this.cmdExportInternals_Click);
			// 
			// label4
			// 
			this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label4.Location = new System.Drawing.Point(11, 9);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(141, 17);
			this.label4.TabIndex = 136;
			this.label4.Text = "View Scheduler Events";
			// 
			// groupBox4
			// 
			this.groupBox4.Location = new System.Drawing.Point(147, 13);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(99, 4);
			this.groupBox4.TabIndex = 137;
			this.groupBox4.TabStop = false;
			// 
			// groupBox1
			// 
			this.groupBox1.Location = new System.Drawing.Point(147, 231);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(99, 4);
			this.groupBox1.TabIndex = 139;
			this.groupBox1.TabStop = false;
			// 
			// label5
			// 
			this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label5.Location = new System.Drawing.Point(11, 227);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(141, 17);
			this.label5.TabIndex = 138;
			this.label5.Text = "Export Internal Events";
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(31, 245);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(215, 34);
			this.label6.TabIndex = 140;
			this.label6.Text = "Export vacation, sick, training, misc. events linked to employees.";
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(31, 279);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(215, 33);
			this.label7.TabIndex = 141;
			this.label7.Text = "Use the start/end dates above for a date range.";
			// 
			// chkEachItem
			// 
			this.chkEachItem.AutoSize = true;
			this.chkEachItem.Location = new System.Drawing.Point(34, 312);
			this.chkEachItem.Name = "chkEachItem";
			this.chkEachItem.Size = new System.Drawing.Size(198, 17);
			this.chkEachItem.TabIndex = 20;
			this.chkEachItem.Text = "Show each item instead of summary";
			this.chkEachItem.UseVisualStyleBackColor = true;
			// 
			// PrintFilters
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(258, 409);
			this.ControlBox = false;
			this.Controls.Add(this.chkEachItem);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.groupBox4);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.cmdExportInternals);
			this.Controls.Add(this.chkMisc);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.c1End);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.c1Start);
			this.Controls.Add(this.cmd_Continue);
			this.Controls.Add(this.cmd_Close);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.chkVacation);
			this.Controls.Add(this.chkTraining);
			this.Controls.Add(this.chkSick);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.chkService);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "PrintFilters";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Scheduler Print Options";
			this.Load += new System.EventHandler(this.PrintFilters_Load);
			((System.ComponentModel.ISupportInitialize)(this.c1Start)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1End)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion property_edits
	}
}
