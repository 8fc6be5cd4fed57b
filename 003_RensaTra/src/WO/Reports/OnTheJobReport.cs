/*
 * Shows a technician picker and lets the user request on-the-job training sign-off records, either
 * all of them or only those in a completion-date range. The View and Export buttons both call
 * ViewReport, which differs only by its Export flag. ViewReport validates the inputs and fetches
 * one DataTable. It then either hands the table to the exporter or builds report header info and
 * shows the report. The two view checkboxes behave as an exclusive pair and share the mflgLoading
 * guard. ATA sorting is applied after the fetch through a DataView, not in the query.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using LanraRel.Config;

using RensaTra.Reports;
using System.Data.SqlClient;

namespace RensaTra.WO.Reports
{
	/// <summary>
	/// Summary description for OnTheJobReport.
	/// </summary>
	public class OnTheJobReport : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblSalesAgent;
		private C1.Win.C1Input.C1DateEdit c1To;
		private System.Windows.Forms.Label label3;
		private C1.Win.C1Input.C1DateEdit c1From;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.CheckBox chkRange;
		private System.Windows.Forms.CheckBox chkAll;
		private System.Windows.Forms.Button cmdView;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button cmdClose;
		private C1.Win.C1List.C1Combo c1Tech;
		private System.ComponentModel.Container components = null;

		private Settings mySettings;
		private System.Windows.Forms.CheckBox chkSortATA;
		private System.Windows.Forms.Panel grpRange;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Button cmdExport;

		/// <summary>
		/// Set true only while one checkbox handler changes the other checkbox. The second handler
		/// is raised synchronously by that assignment and must skip its logic, or the two handlers
		/// would keep flipping each other.
		/// </summary>
		private bool mflgLoading = false;

		public OnTheJobReport(Settings settings)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			c1To.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			c1From.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;

			// These settings supply the connection string, current location, view-all flag, logo
			// company and gray-printout preference used when loading and printing.
			mySettings = settings;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OnTheJobReport));
            this.c1Tech = new C1.Win.C1List.C1Combo();
            this.lblSalesAgent = new System.Windows.Forms.Label();
            this.c1To = new C1.Win.C1Input.C1DateEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.c1From = new C1.Win.C1Input.C1DateEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.chkRange = new System.Windows.Forms.CheckBox();
            this.chkAll = new System.Windows.Forms.CheckBox();
            this.cmdView = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkSortATA = new System.Windows.Forms.CheckBox();
            this.grpRange = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmdClose = new System.Windows.Forms.Button();
            this.cmdExport = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.c1Tech)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1To)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1From)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.grpRange.SuspendLayout();
            this.SuspendLayout();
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
            this.c1Tech.Location = new System.Drawing.Point(12, 36);
            this.c1Tech.MatchEntryTimeout = ((long)(100));
            this.c1Tech.MaxDropDownItems = ((short)(5));
            this.c1Tech.MaxLength = 32767;
            this.c1Tech.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.c1Tech.Name = "c1Tech";
            this.c1Tech.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.c1Tech.Size = new System.Drawing.Size(272, 21);
            this.c1Tech.TabIndex = 0;
            this.c1Tech.PropBag = resources.GetString("c1Tech.PropBag");
            // 
            // lblSalesAgent
            // 
            this.lblSalesAgent.Location = new System.Drawing.Point(12, 20);
            this.lblSalesAgent.Name = "lblSalesAgent";
            this.lblSalesAgent.Size = new System.Drawing.Size(172, 16);
            this.lblSalesAgent.TabIndex = 2;
            this.lblSalesAgent.Text = "Technician";
            // 
            // c1To
            // 
            this.c1To.Calendar.DayNameLength = 1;
            this.c1To.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.c1To.Location = new System.Drawing.Point(128, 40);
            this.c1To.Name = "c1To";
            this.c1To.Size = new System.Drawing.Size(116, 21);
            this.c1To.TabIndex = 1;
            this.c1To.Tag = null;
            this.c1To.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(128, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(68, 16);
            this.label3.TabIndex = 2;
            this.label3.Text = "To";
            // 
            // c1From
            // 
            this.c1From.Calendar.DayNameLength = 1;
            this.c1From.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.c1From.Location = new System.Drawing.Point(4, 40);
            this.c1From.Name = "c1From";
            this.c1From.Size = new System.Drawing.Size(120, 21);
            this.c1From.TabIndex = 0;
            this.c1From.Tag = null;
            this.c1From.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(4, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 16);
            this.label2.TabIndex = 0;
            this.label2.Text = "From";
            // 
            // chkRange
            // 
            this.chkRange.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkRange.Location = new System.Drawing.Point(12, 104);
            this.chkRange.Name = "chkRange";
            this.chkRange.Size = new System.Drawing.Size(236, 16);
            this.chkRange.TabIndex = 3;
            this.chkRange.Text = "View Sign-Off by Date Range";
            this.chkRange.CheckedChanged += new System.EventHandler(this.chkRange_CheckedChanged);
            // 
            // chkAll
            // 
            this.chkAll.Checked = true;
            this.chkAll.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAll.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkAll.Location = new System.Drawing.Point(12, 64);
            this.chkAll.Name = "chkAll";
            this.chkAll.Size = new System.Drawing.Size(236, 16);
            this.chkAll.TabIndex = 1;
            this.chkAll.Text = "View All Sign-Off Items";
            this.chkAll.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged);
            // 
            // cmdView
            // 
            this.cmdView.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdView.Location = new System.Drawing.Point(200, 200);
            this.cmdView.Name = "cmdView";
            this.cmdView.Size = new System.Drawing.Size(84, 24);
            this.cmdView.TabIndex = 5;
            this.cmdView.Text = "View Report";
            this.cmdView.Click += new System.EventHandler(this.cmdView_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmdExport);
            this.groupBox1.Controls.Add(this.c1Tech);
            this.groupBox1.Controls.Add(this.lblSalesAgent);
            this.groupBox1.Controls.Add(this.chkAll);
            this.groupBox1.Controls.Add(this.cmdView);
            this.groupBox1.Controls.Add(this.chkRange);
            this.groupBox1.Controls.Add(this.chkSortATA);
            this.groupBox1.Controls.Add(this.grpRange);
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(300, 240);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Select a technician";
            // 
            // chkSortATA
            // 
            this.chkSortATA.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkSortATA.Location = new System.Drawing.Point(12, 84);
            this.chkSortATA.Name = "chkSortATA";
            this.chkSortATA.Size = new System.Drawing.Size(236, 16);
            this.chkSortATA.TabIndex = 2;
            this.chkSortATA.Text = "Sort by ATA Code";
            // 
            // grpRange
            // 
            this.grpRange.Controls.Add(this.groupBox2);
            this.grpRange.Controls.Add(this.label4);
            this.grpRange.Controls.Add(this.c1To);
            this.grpRange.Controls.Add(this.label3);
            this.grpRange.Controls.Add(this.c1From);
            this.grpRange.Controls.Add(this.label2);
            this.grpRange.Location = new System.Drawing.Point(8, 124);
            this.grpRange.Name = "grpRange";
            this.grpRange.Size = new System.Drawing.Size(248, 64);
            this.grpRange.TabIndex = 12;
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(140, 8);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(104, 4);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(4, 4);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(128, 16);
            this.label4.TabIndex = 2;
            this.label4.Text = "Date Complete Range";
            // 
            // cmdClose
            // 
            this.cmdClose.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdClose.Location = new System.Drawing.Point(212, 262);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(100, 24);
            this.cmdClose.TabIndex = 5;
            this.cmdClose.Text = "&Close";
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // cmdExport
            // 
            this.cmdExport.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdExport.Location = new System.Drawing.Point(110, 200);
            this.cmdExport.Name = "cmdExport";
            this.cmdExport.Size = new System.Drawing.Size(84, 24);
            this.cmdExport.TabIndex = 4;
            this.cmdExport.Text = "Export";
            this.cmdExport.Click += new System.EventHandler(this.cmdExport_Click);
            // 
            // OnTheJobReport
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(326, 298);
            this.Controls.Add(this.cmdClose);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OnTheJobReport";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "On the Job Training Report for Technician";
            this.Load += new System.EventHandler(this.OnTheJobReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.c1Tech)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1To)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1From)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.grpRange.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion


		//********************************************************************************************************
		//********************************************************************************************************
		//
		//
		//		EVENTS
		//
		//
		//********************************************************************************************************
		//********************************************************************************************************
        #region "EVENTS"
		#region "FORM"
		#region "LOAD"
		private void OnTheJobReport_Load(object sender, System.EventArgs e)
		{
			// The combo must be filled before it takes focus, so that auto-completion has items to
			// match against.
			LoadTechList();
			c1Tech.Focus();
		}
		#endregion

		#endregion

        #region "CONTROLS"

		/// <summary>
		/// Only checking the box does anything. Unchecking it by hand leaves both boxes clear, and
		/// ValidateData then rejects the request.
		/// </summary>
		private void chkAll_CheckedChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading)
			{
				if (chkAll.Checked)
				{
					grpRange.Enabled = false;
					if (chkRange.Checked)
					{
						// Without the guard, chkRange_CheckedChanged would run on this
						// programmatic uncheck. It takes no action on an uncheck, but the guard
						// keeps the pair's logic from re-entering.
						mflgLoading = true;
						chkRange.Checked = false;
						mflgLoading = false;
					}
				}
			}
		
		}

		/// <summary>
		/// This mirrors chkAll_CheckedChanged. Checking the box enables the date panel and clears
		/// "all". Unchecking it by hand leaves the panel enabled.
		/// </summary>
		private void chkRange_CheckedChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading)
			{
				if (chkRange.Checked)
				{
					grpRange.Enabled = true;
					if (chkAll.Checked)
					{
						mflgLoading = true;
						chkAll.Checked = false;
						mflgLoading = false;
					}
				}
			}

		}


		//*********************************************************************************
		//	View Event
		//*********************************************************************************
		private void cmdView_Click(object sender, System.EventArgs e)
		{
			ViewReport(false);
		}
		



		#endregion


        #endregion



		//********************************************************************************************************
		//********************************************************************************************************
		//
		//
		//		METHODS
		//
		//
		//********************************************************************************************************
		//********************************************************************************************************
        #region "METHODS"

		#region "LOADS"

		//*********************************************************************************
		//	LoadTechList
		//*********************************************************************************
		private void LoadTechList()
		{
			// The list is filtered by the current location and the view-all setting taken from the
			// shared settings.
			c1Tech.DataSource = LanraRel.Config.Users.List_Technicians(mySettings.dbString, mySettings.glb_LocNow, mySettings.glb_ViewAll);
		}

		#endregion


		#region "VIEW REPORT"
		//*********************************************************************************
		//	SetCursorWait
		//*********************************************************************************
		private void SetCursorWait(bool SetWait)
		{
			// The form's own cursor is set before MdiParent is touched. If the form is not an MDI
			// child, the parent call throws, and the catch still leaves the form's cursor changed.
			try
			{
				if (SetWait==true)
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
			catch (System.Exception)
			{
				// ignore errors here
			}
		}

		//*********************************************************************************
		//	ViewReport
		//*********************************************************************************
		private void ViewReport(bool Export)
		{
			// Export true sends the rows to the exporter. False builds and shows the printable
			// report. Validation messages are shown inside ValidateData, so a failed check simply
			// falls through to the cursor reset.
			if (ValidateData() == true)
			{
				SetCursorWait(true);

				// Both date values are passed even when "all" is chosen; chkRange.Checked tells
				// the query whether to apply them. The technician is passed as the combo's display
				// text.
				DataTable dt = EBisLib.Records.WO.Reports.Reports.OnTheJobTraining(mySettings.dbString, c1Tech.Text, chkRange.Checked, c1From.Value.ToString(), c1To.Value.ToString());
				
				if (dt.Rows.Count == 0)
				{
					SetCursorWait(false);
					MessageBox.Show("There were no On the Job Training records within the specified criteria.");
				}
				else
				{
					if (Export == true)
					{
						ObreRa.MultiUse.ExportData ex = new ObreRa.MultiUse.ExportData();
						if (chkSortATA.Checked == true)
						{
							// ToTable copies the rows in sorted order, because the exporter takes
							// a table rather than a view. The sort needs the ata_code and
							// training_signoff_date columns to exist in the returned table.
							DataView dv = new DataView(dt);
							dv.Sort = "ata_code ASC, training_signoff_date ASC";
							DataTable dtNew = dv.ToTable().Copy();
							ex.ExportToRawData("Export On the Job Training records", "OnTheJob", dtNew);
						}
						else
						{
							ex.ExportToRawData("Export On the Job Training records", "OnTheJob", dt);
						}
						ex = null;

					}
					else
					{
						//	SetEBisReportInfo
						EBisLib.Reports.EBisReportInfo us = RensaTra.Reports.SetEBisReportInfo.SetGeneralInfo(this.mySettings, "");

						// The logo type picks the page header. Logo gives Company, None gives
						// None, and Header gives HeaderFooter. Any other type falls back to EBIS.
						us.logoPrefs = LanraRel.Config.CompanyLogo.GetLogoInfo(this.mySettings.dbString, this.mySettings.UsingCompany_ForReports, this.mySettings.glb_LocNow);

						if (us.logoPrefs.logoType == LanraRel.Config.Logo_Type.Super_Long_Logo)
						{
							us.myType = EBisLib.Customize.Reports.PageHeaderChoice.HugeLogo;
						}
						else if (us.logoPrefs.logoType == LanraRel.Config.Logo_Type.Long_Logo)
						{
							us.myType = EBisLib.Customize.Reports.PageHeaderChoice.LargeLogo;
						}
						else if (us.logoPrefs.logoType == LanraRel.Config.Logo_Type.Square_Logo)
						{
							us.myType = EBisLib.Customize.Reports.PageHeaderChoice.CommonSizeLogo;
						}
						else
						{
							us.myType = EBisLib.Customize.Reports.PageHeaderChoice.NoLogo;
						}

						us.ReportName = "On the Job Training Records for: " + c1Tech.Text;

						if (chkRange.Checked == true)
						{
							// With a range, the title gets both dates appended in short-date form,
							// for example "… for: <tech> (from to to)". The values are parsed from
							// their string form in the current culture.
							us.ReportName = us.ReportName + " (" + DateTime.Parse(c1From.Value.ToString()).ToShortDateString() + " to " + DateTime.Parse(c1To.Value.ToString()).ToShortDateString() + ")";
						}

                        if (chkSortATA.Checked == true)
                        {
                            // Here the report receives the sorted DataView itself, whereas the
                            // export path converts the view to a table first.
                            DataView dv = new DataView(dt);
                            dv.Sort = "ata_code ASC, training_signoff_date ASC";
                            //	Print OnTheJoService Report
                            RendaFen.WO.OnTheJobTraining newRptX = new RendaFen.WO.OnTheJobTraining(us, this.mySettings.UseGrayOnPrintouts, dv);

                            RensaTra.Reports.ShowReport.Show(newRptX, this, us.ReportName);
                        }
                        else
                        {
                            RendaFen.WO.OnTheJobTraining newRptY = new RendaFen.WO.OnTheJobTraining(us, this.mySettings.UseGrayOnPrintouts, dt);

                            RensaTra.Reports.ShowReport.Show(newRptY, this, us.ReportName);
                        }
					}
				}
			}
			// This runs on every path, including failed validation. The no-records branch has
			// already reset the cursor, so the reset happens twice there.
			SetCursorWait(false);

		}

		//*********************************************************************************
		//	ValidateData
		//*********************************************************************************
		private bool ValidateData()
		{
			// The checks run in order, and only the first failure is reported. Its control gets
			// focus so the user can correct it.
			bool flgPass = true;

			if (c1Tech.Text == "")
			{
				flgPass = false;
				c1Tech.Focus();
				MessageBox.Show("Please select at technician.", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			else if (chkAll.Checked == false && chkRange.Checked == false)
			{
				flgPass = false;
				MessageBox.Show("Please check one of the viewing checkboxes first.", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			else if (chkRange.Checked == true && c1From.ValueIsDbNull)
			{
				flgPass = false;
				c1From.Select();
				MessageBox.Show("Please enter a 'From' date.", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			else if (chkRange.Checked == true && c1To.ValueIsDbNull)
			{
				flgPass = false;
				c1To.Select();
				MessageBox.Show("Please enter a 'To' date.", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			else if (chkRange.Checked == true)
			{
				// Both values go through a string round-trip in the current culture before they
				// are compared.
				DateTime d1 = DateTime.Parse(c1From.Value.ToString());
				DateTime d2 = DateTime.Parse(c1To.Value.ToString());
				int iResult;
				iResult = System.DateTime.Compare(d1, d2);
				// Compare returns 1 only when From is later than To. Equal dates give 0 and pass,
				// so a single-day range such as From = To is accepted.
				if (iResult == 1)
				{
					flgPass = false;
					c1To.Select();
					MessageBox.Show("Please enter a 'To' date that is greater than the 'From' date.", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
			}
			return flgPass;
		}

        #endregion

		#endregion


		private void cmdClose_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void cmdExport_Click(object sender, System.EventArgs e)
		{
			// This is the same path as View, but the fetched rows go to the exporter instead of
			// the report viewer.
			ViewReport(true);
		}
	}
}
