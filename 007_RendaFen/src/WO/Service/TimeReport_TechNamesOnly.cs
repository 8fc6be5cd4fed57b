/*
 * Renders a DataTable as a report grouped on item_num. Each group header shows item number,
 * discrepancy, corrective action and inspector, followed by the group's tech values laid out four
 * across. ReportStart applies document name, margins, page header and footer from the report info,
 * then binds the table. The group header handler reads the shared row counter, which the detail
 * handler advances, to decide whether the technician part is shown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using System.Data.SqlClient;
using EBisLib;
using EBisLib.Reports;
using RendaFen;

namespace RendaFen.WO.Service
{
	public class TimeReport_TechNamesOnly : DataDynamics.ActiveReports.ActiveReport
	{
		private DataTable dt;
		/// <summary>
		/// Number of detail rows formatted so far, used by GroupHeader1_Format as an index into dt.
		/// </summary>
		private int row;
		private DataDynamics.ActiveReports.Label lblTechs;
		private DataDynamics.ActiveReports.Line lineSizeHelper1;
		private bool bUseGray;

		#region ActiveReports Designer generated code
		private DataDynamics.ActiveReports.PageHeader PageHeader = null;
		private DataDynamics.ActiveReports.Label Label11 = null;
		private DataDynamics.ActiveReports.Line Line1 = null;
		private DataDynamics.ActiveReports.Label Label19 = null;
		private DataDynamics.ActiveReports.Label Label20 = null;
		private DataDynamics.ActiveReports.Label Label22 = null;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader1 = null;
		private DataDynamics.ActiveReports.TextBox TextBox7 = null;
		private DataDynamics.ActiveReports.TextBox TextBox9 = null;
		private DataDynamics.ActiveReports.TextBox TextBox4 = null;
		private DataDynamics.ActiveReports.TextBox txtItemNum = null;
		private DataDynamics.ActiveReports.Line Line2 = null;
		private DataDynamics.ActiveReports.Detail Detail = null;
		private DataDynamics.ActiveReports.TextBox TextBox10 = null;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter1 = null;
		private DataDynamics.ActiveReports.PageFooter PageFooter = null;

		

		
		
		EBisReportInfo objInfo;

		public TimeReport_TechNamesOnly(EBisReportInfo info, DataTable t, bool UseGray)
		{
			

			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			objInfo = info;
			this.dt = t;
			bUseGray = UseGray;

		}

		private void TimeReport_Tech_ReportStart(object sender, System.EventArgs eArgs)
		{
			this.Document.Name = "EBis " + objInfo.ReportName;
			Common.SetReportMargins(this, objInfo.ConnectionString, objInfo.LocationID);
			GeneratePageHeader.SetPageHeader(PageHeader, objInfo.myType, objInfo.ReportName, objInfo.ConnectionString, objInfo.CompanyName, objInfo.glb_loctype,objInfo.LocationID,objInfo.logoPrefs, true, objInfo.MainNumber);			
			Common.SetPageFooters(PageFooter);

			
			
			//Set the datasource
			this.DataSource = this.dt;			
		}


		private void GroupHeader1_Format(object sender, System.EventArgs eArgs)
		{
			// Removes "<br>" markers from the bound discrepancy and corrective action text before
			// layout.
			TextBox4.Text = TextBox4.Text.Replace("<br>", "");
			TextBox9.Text = TextBox9.Text.Replace("<br>", "");

			if(dt.Rows.Count > 0)
			{
				// An empty tech value means there are no technician names to print for this group.
				if(dt.Rows[this.row]["tech"].ToString() == "")
				{
					// Y1 of the hidden helper line is 0.282, which lies above lblTechs at 0.292,
					// so the "Technicians:" label is cut off.
					GroupHeader1.Height = this.lineSizeHelper1.Y1;
					Detail.Visible = false;
				}
				else
				{
					// Gives 0.292 + 0.1666665 ≈ 0.4587, which restores the designer height with
					// the label visible.
					GroupHeader1.Height = this.lblTechs.Top + this.lblTechs.Height;
					Detail.Visible = true;
				}
			}
		}

		/// <summary>
		/// Runs once per detail row, keeping row in step with the bound data.
		/// </summary>
		private void Detail_Format(object sender, System.EventArgs eArgs)
		{
			this.row++;
		}

		public void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TimeReport_TechNamesOnly));
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.TextBox10 = new DataDynamics.ActiveReports.TextBox();
			this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.Label11 = new DataDynamics.ActiveReports.Label();
			this.Line1 = new DataDynamics.ActiveReports.Line();
			this.Label19 = new DataDynamics.ActiveReports.Label();
			this.Label20 = new DataDynamics.ActiveReports.Label();
			this.Label22 = new DataDynamics.ActiveReports.Label();
			this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
			this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.TextBox7 = new DataDynamics.ActiveReports.TextBox();
			this.TextBox9 = new DataDynamics.ActiveReports.TextBox();
			this.TextBox4 = new DataDynamics.ActiveReports.TextBox();
			this.txtItemNum = new DataDynamics.ActiveReports.TextBox();
			this.Line2 = new DataDynamics.ActiveReports.Line();
			this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			this.lblTechs = new DataDynamics.ActiveReports.Label();
			this.lineSizeHelper1 = new DataDynamics.ActiveReports.Line();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItemNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTechs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.ColumnCount = 4;
			this.Detail.ColumnDirection = DataDynamics.ActiveReports.ColumnDirection.AcrossDown;
			this.Detail.ColumnSpacing = 0F;
			this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						 this.TextBox10});
			this.Detail.Height = 0.1875F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			this.Detail.Format += new System.EventHandler(this.Detail_Format);
			// 
			// TextBox10
			// 
			this.TextBox10.DataField = "tech";
			this.TextBox10.Height = 0.1875F;
			this.TextBox10.Left = 0.104F;
			this.TextBox10.Name = "TextBox10";
			this.TextBox10.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.TextBox10.Text = "tech";
			this.TextBox10.Top = 0F;
			this.TextBox10.Width = 1.688F;
			// 
			// PageHeader
			// 
			this.PageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							 this.Label11,
																							 this.Line1,
																							 this.Label19,
																							 this.Label20,
																							 this.Label22});
			this.PageHeader.Height = 0.2347222F;
			this.PageHeader.Name = "PageHeader";
			// 
			// Label11
			// 
			this.Label11.Height = 0.1666665F;
			this.Label11.HyperLink = null;
			this.Label11.Left = 0F;
			this.Label11.Name = "Label11";
			this.Label11.Style = "font-size: 8.25pt; font-weight: bold";
			this.Label11.Text = "Item No.";
			this.Label11.Top = 0.04166667F;
			this.Label11.Width = 0.5833334F;
			// 
			// Line1
			// 
			this.Line1.Height = 0F;
			this.Line1.Left = 0F;
			this.Line1.LineWeight = 3F;
			this.Line1.Name = "Line1";
			this.Line1.Top = 0.2152778F;
			this.Line1.Width = 7.25F;
			this.Line1.X1 = 0F;
			this.Line1.X2 = 7.25F;
			this.Line1.Y1 = 0.2152778F;
			this.Line1.Y2 = 0.2152778F;
			// 
			// Label19
			// 
			this.Label19.Height = 0.1666665F;
			this.Label19.HyperLink = null;
			this.Label19.Left = 0.625F;
			this.Label19.Name = "Label19";
			this.Label19.Style = "font-size: 8.25pt; font-weight: bold";
			this.Label19.Text = "Discrepancy";
			this.Label19.Top = 0.04166667F;
			this.Label19.Width = 1.916667F;
			// 
			// Label20
			// 
			this.Label20.Height = 0.1666665F;
			this.Label20.HyperLink = null;
			this.Label20.Left = 3.49F;
			this.Label20.Name = "Label20";
			this.Label20.Style = "font-size: 8.25pt; font-weight: bold";
			this.Label20.Text = "Corrective Action";
			this.Label20.Top = 0.04133333F;
			this.Label20.Width = 2.020667F;
			// 
			// Label22
			// 
			this.Label22.Height = 0.1666665F;
			this.Label22.HyperLink = null;
			this.Label22.Left = 5.99F;
			this.Label22.Name = "Label22";
			this.Label22.Style = "font-size: 8.25pt; font-weight: bold";
			this.Label22.Text = "Inspector";
			this.Label22.Top = 0.042F;
			this.Label22.Width = 1.260001F;
			// 
			// PageFooter
			// 
			this.PageFooter.Height = 0F;
			this.PageFooter.Name = "PageFooter";
			// 
			// GroupHeader1
			// 
			this.GroupHeader1.ColumnLayout = false;
			this.GroupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							   this.TextBox7,
																							   this.TextBox9,
																							   this.TextBox4,
																							   this.txtItemNum,
																							   this.Line2,
																							   this.lblTechs,
																							   this.lineSizeHelper1});
			this.GroupHeader1.DataField = "item_num";
			this.GroupHeader1.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
			this.GroupHeader1.Height = 0.4586666F;
			this.GroupHeader1.Name = "GroupHeader1";
			this.GroupHeader1.Format += new System.EventHandler(this.GroupHeader1_Format);
			// 
			// TextBox7
			// 
			this.TextBox7.DataField = "inspect_by";
			this.TextBox7.Height = 0.1875F;
			this.TextBox7.Left = 5.99F;
			this.TextBox7.Name = "TextBox7";
			this.TextBox7.OutputFormat = resources.GetString("TextBox7.OutputFormat");
			this.TextBox7.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.TextBox7.Text = "inspect_by";
			this.TextBox7.Top = 0.083F;
			this.TextBox7.Width = 1.26F;
			// 
			// TextBox9
			// 
			this.TextBox9.DataField = "caction";
			this.TextBox9.Height = 0.1875F;
			this.TextBox9.Left = 3.49F;
			this.TextBox9.Name = "TextBox9";
			this.TextBox9.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.TextBox9.Text = "caction";
			this.TextBox9.Top = 0.083F;
			this.TextBox9.Width = 2.469F;
			// 
			// TextBox4
			// 
			this.TextBox4.DataField = "discrep";
			this.TextBox4.Height = 0.1875F;
			this.TextBox4.Left = 0.625F;
			this.TextBox4.Name = "TextBox4";
			this.TextBox4.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.TextBox4.Text = "discrep";
			this.TextBox4.Top = 0.08333334F;
			this.TextBox4.Width = 2.813F;
			// 
			// txtItemNum
			// 
			this.txtItemNum.DataField = "item_num";
			this.txtItemNum.Height = 0.1875F;
			this.txtItemNum.Left = 0F;
			this.txtItemNum.Name = "txtItemNum";
			this.txtItemNum.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.txtItemNum.Text = "item_num";
			this.txtItemNum.Top = 0.08333334F;
			this.txtItemNum.Width = 0.5833333F;
			// 
			// Line2
			// 
			this.Line2.Height = 2.980232E-08F;
			this.Line2.Left = 0F;
			this.Line2.LineWeight = 3F;
			this.Line2.Name = "Line2";
			this.Line2.Top = 0.04166667F;
			this.Line2.Width = 7.25F;
			this.Line2.X1 = 0F;
			this.Line2.X2 = 7.25F;
			this.Line2.Y1 = 0.04166667F;
			this.Line2.Y2 = 0.0416667F;
			// 
			// GroupFooter1
			// 
			this.GroupFooter1.Height = 0F;
			this.GroupFooter1.Name = "GroupFooter1";
			// 
			// lblTechs
			// 
			this.lblTechs.Height = 0.1666665F;
			this.lblTechs.HyperLink = null;
			this.lblTechs.Left = 0.104F;
			this.lblTechs.Name = "lblTechs";
			this.lblTechs.Style = "font-size: 8.25pt; font-weight: bold";
			this.lblTechs.Text = "Technicians:";
			this.lblTechs.Top = 0.292F;
			this.lblTechs.Width = 1.916667F;
			// 
			// lineSizeHelper1
			// 
			this.lineSizeHelper1.Height = 0.002000004F;
			this.lineSizeHelper1.Left = 0.625F;
			this.lineSizeHelper1.LineWeight = 1F;
			this.lineSizeHelper1.Name = "lineSizeHelper1";
			this.lineSizeHelper1.Top = 0.28F;
			this.lineSizeHelper1.Visible = false;
			this.lineSizeHelper1.Width = 3.219F;
			this.lineSizeHelper1.X1 = 0.625F;
			this.lineSizeHelper1.X2 = 3.844F;
			this.lineSizeHelper1.Y1 = 0.282F;
			this.lineSizeHelper1.Y2 = 0.28F;
			// 
			// TimeReport_Tech
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 7.3F;
			this.Sections.Add(this.PageHeader);
			this.Sections.Add(this.GroupHeader1);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.GroupFooter1);
			this.Sections.Add(this.PageFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bol" +
					"d; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weig" +
					"ht: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bol" +
					"d; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
			this.ReportStart += new System.EventHandler(this.TimeReport_Tech_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.TextBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItemNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTechs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}

		#endregion
	}
}
