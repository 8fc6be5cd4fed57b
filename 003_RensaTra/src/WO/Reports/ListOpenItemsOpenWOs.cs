/*
 * Lets the user pick one or more item statuses and a sort order, then fetches the matching items
 * on open work orders, or on repair orders when isRO is set, and either exports the rows or shows
 * them in a report. The constructor fills the status list and the sort choices. Both buttons pass
 * through ValidateInfo and then RunReport. RunReport turns the selections into a quoted status
 * list, a sort code and a page-break flag, queries once, and picks the report class from the sort
 * code.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace RensaTra.WO.Reports
{
	/// <summary>
	/// Summary description for ListOpenItemsOpenWOs.
	/// </summary>
	public class ListOpenItemsOpenWOs : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;

		private Settings mySettings;
		private System.Windows.Forms.ListBox list_ItemStatus;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label lblTop;
		/// <summary>
		/// True for repair orders; it switches the captions, the sort option names, the data query
		/// and the hours-remaining report.
		/// </summary>
		private bool bIsRO;
		private System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.ComboBox cmbSortBy;
		private System.Windows.Forms.Button cmdExport;
		private System.Windows.Forms.Button cmdPreview;
		private System.Windows.Forms.GroupBox groupBox1;

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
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

		private void InitializeComponent()
		{
            this.list_ItemStatus = new System.Windows.Forms.ListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblTop = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbSortBy = new System.Windows.Forms.ComboBox();
            this.cmdExport = new System.Windows.Forms.Button();
            this.cmdPreview = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.SuspendLayout();
            // 
            // list_ItemStatus
            // 
            this.list_ItemStatus.FormattingEnabled = true;
            this.list_ItemStatus.Location = new System.Drawing.Point(110, 55);
            this.list_ItemStatus.Name = "list_ItemStatus";
            this.list_ItemStatus.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.list_ItemStatus.Size = new System.Drawing.Size(181, 121);
            this.list_ItemStatus.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 57);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Item Status";
            // 
            // lblTop
            // 
            this.lblTop.AutoSize = true;
            this.lblTop.Location = new System.Drawing.Point(12, 9);
            this.lblTop.MaximumSize = new System.Drawing.Size(280, 0);
            this.lblTop.Name = "lblTop";
            this.lblTop.Size = new System.Drawing.Size(249, 26);
            this.lblTop.TabIndex = 2;
            this.lblTop.Text = "List items in open W/Os based on a particular item status.";
            // 
            // groupBox7
            // 
            this.groupBox7.Location = new System.Drawing.Point(11, 41);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(280, 4);
            this.groupBox7.TabIndex = 162;
            this.groupBox7.TabStop = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 187);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(42, 13);
            this.label4.TabIndex = 163;
            this.label4.Text = "Sort By";
            // 
            // cmbSortBy
            // 
            this.cmbSortBy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSortBy.Location = new System.Drawing.Point(110, 184);
            this.cmbSortBy.Name = "cmbSortBy";
            this.cmbSortBy.Size = new System.Drawing.Size(181, 21);
            this.cmbSortBy.TabIndex = 1;
            // 
            // cmdExport
            // 
            this.cmdExport.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdExport.Location = new System.Drawing.Point(141, 228);
            this.cmdExport.Name = "cmdExport";
            this.cmdExport.Size = new System.Drawing.Size(72, 24);
            this.cmdExport.TabIndex = 10;
            this.cmdExport.Text = "&Export";
            this.cmdExport.Click += new System.EventHandler(this.cmdExport_Click);
            // 
            // cmdPreview
            // 
            this.cmdPreview.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdPreview.Location = new System.Drawing.Point(219, 228);
            this.cmdPreview.Name = "cmdPreview";
            this.cmdPreview.Size = new System.Drawing.Size(72, 24);
            this.cmdPreview.TabIndex = 11;
            this.cmdPreview.Text = "Preview";
            this.cmdPreview.Click += new System.EventHandler(this.cmdPreview_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(11, 215);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(280, 4);
            this.groupBox1.TabIndex = 168;
            this.groupBox1.TabStop = false;
            // 
            // ListOpenItemsOpenWOs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(303, 264);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cmdExport);
            this.Controls.Add(this.cmdPreview);
            this.Controls.Add(this.cmbSortBy);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.lblTop);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.list_ItemStatus);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ListOpenItemsOpenWOs";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "List Items in Open W/Os";
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		public ListOpenItemsOpenWOs(Settings settings, bool isRO)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			mySettings = settings;
			bIsRO = isRO;

			System.Data.DataTable dt = EBisLib.Records.WO.Estimate.ListCustomItemStatus(mySettings.dbString); ;

			list_ItemStatus.Items.Insert(0, "Open");
			list_ItemStatus.Items.Insert(1, "Insp. Required");
			list_ItemStatus.Items.Insert(2, "Finished");
			list_ItemStatus.Items.Insert(3, "Rejected");
			list_ItemStatus.Items.Insert(4, "Continued");
			// Each custom status is inserted at index i + 1, so the custom statuses keep their
			// order between Open and Insp. Required; with custom statuses A and B the list reads
			// Open, A, B, Insp. Required, Finished, Rejected, Continued.
			for (int i=0; i<dt.Rows.Count; i++)
			{
				list_ItemStatus.Items.Insert(i + 1, dt.Rows[i][0].ToString());
			}

			cmbSortBy.Items.Add("By Work Order");
			cmbSortBy.Items.Add("By Work Order (Page Breaks)");
			cmbSortBy.Items.Add("By Due Date");
			cmbSortBy.Items.Add("By Item (Hours Remaining)");

			// The work-order sort options are replaced by repair-order ones at indexes 0 and 1, so
			// the choices stay in the same order; RunReport maps both names to sort code 0.
			if (bIsRO) 
			{
				this.Text = this.Text.Replace("W/O", "R/O");
				lblTop.Text = lblTop.Text.Replace("W/O", "R/O");

				cmbSortBy.Items.Remove("By Work Order");
				cmbSortBy.Items.Remove("By Work Order (Page Breaks)");

				cmbSortBy.Items.Insert(0, "By Repair Order");	
				cmbSortBy.Items.Insert(1, "By Repair Order (Page Breaks)");

				// In a DropDownList combo, setting Text selects the matching item, so a sort is
				// always chosen before RunReport reads it.
				cmbSortBy.Text = "By Repair Order";
			} 
			else
			{
				cmbSortBy.Text = "By Work Order";
			}
		}

		private bool ValidateInfo()
		{
			if (list_ItemStatus.SelectedItems.Count == 0)
			{
				MessageBox.Show("Please select at least one item status.");
				return false;
			}

			return true;
		}


		private void cmdExport_Click(object sender, System.EventArgs e)
		{
			if (ValidateInfo()) RunReport(true);
		}

		private void cmdPreview_Click(object sender, System.EventArgs e)
		{
			if (ValidateInfo()) RunReport(false);		
		}

		private void RunReport(bool Export)
		{
			// list feeds the query, with each status in single quotes and inner quotes doubled;
			// mylist is plain text for the title. Selecting Open and Can't Fix gives
			// 'Open','Can''t Fix' and Open, Can't Fix.
			string list = "";
			string mylist = "";

			for (int i=0; i<list_ItemStatus.SelectedItems.Count; i++)
			{
				if (i==0) 
				{
					list = "'" + list_ItemStatus.SelectedItems[i].ToString().Replace("'", "''") + "'";
					mylist = list_ItemStatus.SelectedItems[i].ToString() ;
				}
				else 
				{
					list = list + ",'" + list_ItemStatus.SelectedItems[i].ToString().Replace("'", "''") + "'";
					mylist = mylist + ", " + list_ItemStatus.SelectedItems[i].ToString();
				}
			}

			// Hours remaining gives 2 and due date gives 1; every work or repair order option,
			// with or without page breaks, gives 0.
			int nSort = 0;

			if (cmbSortBy.Text == "By Item (Hours Remaining)") nSort = 2;
			else if (cmbSortBy.Text == "By Due Date") nSort = 1;
			else nSort = 0;

			bool bBreakPage = false;
			if (cmbSortBy.Text.IndexOf("Page Break") != -1) bBreakPage = true;

			//run report for output
			System.Data.DataTable myData	= EBisLib.Records.WO.Reports.Reports.ItemsOnOpenWOs(mySettings.dbString, mySettings.glb_LocNow, mySettings.UsingCompany, bIsRO, list, nSort);
			// An empty result stops both export and preview after the message.
			if (myData.Rows.Count == 0)
			{
				MessageBox.Show("There were no records found for the criteria entered.");
				return;
			}

			// Export writes the raw rows and returns before any report header setup.
			if (Export)
			{   // call export method 
				ObreRa.MultiUse.ExportData oExport = new ObreRa.MultiUse.ExportData();
				oExport.ExportToRawData("Export List of Items", "OpenItems", myData);
				oExport = null;
				return;
			}

			//setup company name & logo information
			EBisLib.Reports.EBisReportInfo eInfo = RensaTra.Reports.SetEBisReportInfo.SetGeneralInfo(mySettings, "");
			
			// With divisions in use, the division-level company name drives both the printed name
			// and the logo lookup below.
			if (mySettings.UseDivisions) 
			{
				eInfo.CompanyName = mySettings.UsingCompany_ForReports;
				eInfo.CompanyName_ForReport = mySettings.UsingCompany_ForReports;
			} 
			else 
			{
				eInfo.CompanyName = mySettings.UsingCompany;
				eInfo.CompanyName_ForReport = mySettings.UsingCompany;
			}

			if (mySettings.UseDivisions) 
			{
				eInfo.logoPrefs = LanraRel.Config.CompanyLogo.GetLogoInfo(mySettings.dbString, 
																			mySettings.UsingCompany_ForReports,
																			mySettings.glb_LocNow);
			} 
			else 
			{
				eInfo.logoPrefs = LanraRel.Config.CompanyLogo.GetLogoInfo(mySettings.dbString, 
																			mySettings.UsingCompany,
																			mySettings.glb_LocNow);
			}

			// The header style follows the logo type: no logo prints the company, a background
			// logo drops the header, a bitmap drops the title, and any other type uses the
			// default.
			if (eInfo.logoPrefs.logoType == LanraRel.Config.Logo_Type.Super_Long_Logo) 
			{
				eInfo.myType = EBisLib.Customize.Reports.PageHeaderChoice.HugeLogo;
			}
			else if (eInfo.logoPrefs.logoType == LanraRel.Config.Logo_Type.Long_Logo)
			{
				eInfo.myType = EBisLib.Customize.Reports.PageHeaderChoice.LargeLogo;
			}
			else if (eInfo.logoPrefs.logoType == LanraRel.Config.Logo_Type.Square_Logo)
			{
				eInfo.myType = EBisLib.Customize.Reports.PageHeaderChoice.CommonSizeLogo;
			}
			else
			{
				eInfo.myType = EBisLib.Customize.Reports.PageHeaderChoice.NoLogo;
			}

			//format the report description & column settings
			string myWOorRO = bIsRO ? "Repair Orders" : "Work Orders";
            // Three-line title: the order type, the chosen statuses, then the sort text, for
            // example Sort By Due Date.
            eInfo.ReportName = "List Of Items for Open " + myWOorRO + "\r\nItem Status: " + mylist + "\r\nSort " + cmbSortBy.Text;
			
			//run report
			if (nSort==0 || nSort==1)
			{
				// Work-order and due-date sorts share this report, which takes the page-break
				// flag.
				RendaFen.WO.ListOpenItems_ByWO rpt = new RendaFen.WO.ListOpenItems_ByWO(eInfo, mySettings.UseGrayOnPrintouts, myData, bBreakPage);
				RensaTra.Reports.ShowReport.Show(rpt, this, eInfo.ReportName);				
			}
			else if (nSort==2)
			{
				// The hours report takes the RO flag instead of the page-break flag.
				RendaFen.WO.ListOpenItems_ByHrsRemain rpt = new RendaFen.WO.ListOpenItems_ByHrsRemain(eInfo, mySettings.UseGrayOnPrintouts, myData, bIsRO);
                RensaTra.Reports.ShowReport.Show(rpt, this, eInfo.ReportName);
			}
		}
	}
}
