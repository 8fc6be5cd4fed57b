/*
 * Prints a calibration history report with ActiveReports, with one group per id value: a group
 * header shows tool fields and one detail line per calibration record. The constructor builds the
 * controls through InitializeComponent and stores the report info and table. The ReportStart
 * handler, hooked at the end of InitializeComponent, applies margins, page header and footers from
 * the report info. It then binds the table and sets date formats.
 */
using System;
using System.ComponentModel;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using System.Data;

namespace RendaFen.Tools 
{
	public class CalibHistory : DataDynamics.ActiveReports.ActiveReport
	{
		private DataDynamics.ActiveReports.PageHeader PageHeader;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
		private DataDynamics.ActiveReports.Label Label33;
		private DataDynamics.ActiveReports.TextBox txtToolName;
		private DataDynamics.ActiveReports.Label Label38;
		private DataDynamics.ActiveReports.TextBox tool_name1;
		private DataDynamics.ActiveReports.Label Label39;
		private DataDynamics.ActiveReports.TextBox manuf1;
		private DataDynamics.ActiveReports.TextBox model1;
		private DataDynamics.ActiveReports.Label Label40;
		private DataDynamics.ActiveReports.Label Label41;
		private DataDynamics.ActiveReports.TextBox calib_schedule;
		private DataDynamics.ActiveReports.Label Label42;
		private DataDynamics.ActiveReports.TextBox serial2;
		private DataDynamics.ActiveReports.Line Line1;
		private DataDynamics.ActiveReports.Label Label43;
		private DataDynamics.ActiveReports.Label Label44;
		private DataDynamics.ActiveReports.Label Label45;
		private DataDynamics.ActiveReports.Label Label46;
		private DataDynamics.ActiveReports.Line Line2;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.Line Line3;
		private DataDynamics.ActiveReports.TextBox tool_name2;
		private DataDynamics.ActiveReports.TextBox manuf2;
		private DataDynamics.ActiveReports.TextBox serial3;
		private DataDynamics.ActiveReports.TextBox due_date1;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
		private DataDynamics.ActiveReports.PageFooter PageFooter;

        private DataTable dt;
        private EBisLib.Reports.EBisReportInfo objInfo;
        private int row = 0;
        private bool bUseGray;

		/// <summary>
		/// InitializeComponent must run first because it creates the sections and hooks
		/// ReportStart. The stored info and table are read only once the report starts.
		/// </summary>
		public CalibHistory(EBisLib.Reports.EBisReportInfo info, DataTable t, bool UseGray)
		{
			InitializeComponent();
			this.objInfo = info;
			this.dt = t;
            this.bUseGray = UseGray;
		}

		private void CalibHistory_ReportStart(object sender, System.EventArgs eArgs)
		{
			Common.SetReportMargins(this, this.objInfo.ConnectionString, this.objInfo.LocationID);
			GeneratePageHeader.SetPageHeader(PageHeader, objInfo.myType, objInfo.ReportName, objInfo.ConnectionString, objInfo.CompanyName, objInfo.glb_loctype, objInfo.LocationID, objInfo.logoPrefs);
            Common.SetPageFooters(PageFooter);
			// Grouping on id starts a new group each time the id value changes from one row to the
			// next, so rows for one id should be adjacent in the table.
			this.DataSource = dt;
			// The short-date format "d" replaces the resource formats set in InitializeComponent
			// for due_date and date_calib.
			this.calib_schedule.OutputFormat = "d";
			this.serial2.OutputFormat = "d";
			this.tool_name2.OutputFormat = "d";
		}

		#region ActiveReports Designer generated code
		/// <summary>
		/// GroupFooter1 has zero height but NewPage.After, so each id group ends with a page break.
		/// </summary>
		public void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CalibHistory));
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
			this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			this.Label33 = new DataDynamics.ActiveReports.Label();
			this.txtToolName = new DataDynamics.ActiveReports.TextBox();
			this.Label38 = new DataDynamics.ActiveReports.Label();
			this.tool_name1 = new DataDynamics.ActiveReports.TextBox();
			this.Label39 = new DataDynamics.ActiveReports.Label();
			this.manuf1 = new DataDynamics.ActiveReports.TextBox();
			this.model1 = new DataDynamics.ActiveReports.TextBox();
			this.Label40 = new DataDynamics.ActiveReports.Label();
			this.Label41 = new DataDynamics.ActiveReports.Label();
			this.calib_schedule = new DataDynamics.ActiveReports.TextBox();
			this.Label42 = new DataDynamics.ActiveReports.Label();
			this.serial2 = new DataDynamics.ActiveReports.TextBox();
			this.Line1 = new DataDynamics.ActiveReports.Line();
			this.Label43 = new DataDynamics.ActiveReports.Label();
			this.Label44 = new DataDynamics.ActiveReports.Label();
			this.Label45 = new DataDynamics.ActiveReports.Label();
			this.Label46 = new DataDynamics.ActiveReports.Label();
			this.Line2 = new DataDynamics.ActiveReports.Line();
			this.Line3 = new DataDynamics.ActiveReports.Line();
			this.tool_name2 = new DataDynamics.ActiveReports.TextBox();
			this.manuf2 = new DataDynamics.ActiveReports.TextBox();
			this.serial3 = new DataDynamics.ActiveReports.TextBox();
			this.due_date1 = new DataDynamics.ActiveReports.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.Label33)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtToolName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label38)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tool_name1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label39)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.manuf1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.model1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label40)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label41)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.calib_schedule)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label42)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.serial2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label43)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label44)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label45)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label46)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tool_name2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.manuf2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.serial3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.due_date1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.ColumnSpacing = 0F;
			this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						 this.Line3,
																						 this.tool_name2,
																						 this.manuf2,
																						 this.serial3,
																						 this.due_date1});
			this.Detail.Height = 0.25F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			// 
			// PageHeader
			// 
			this.PageHeader.Height = 0F;
			this.PageHeader.Name = "PageHeader";
			// 
			// PageFooter
			// 
			this.PageFooter.Height = 0F;
			this.PageFooter.Name = "PageFooter";
			// 
			// GroupHeader1
			// 
			this.GroupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							   this.Label33,
																							   this.txtToolName,
																							   this.Label38,
																							   this.tool_name1,
																							   this.Label39,
																							   this.manuf1,
																							   this.model1,
																							   this.Label40,
																							   this.Label41,
																							   this.calib_schedule,
																							   this.Label42,
																							   this.serial2,
																							   this.Line1,
																							   this.Label43,
																							   this.Label44,
																							   this.Label45,
																							   this.Label46,
																							   this.Line2});
			this.GroupHeader1.DataField = "id";
			this.GroupHeader1.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
			this.GroupHeader1.Height = 0.7916667F;
			this.GroupHeader1.Name = "GroupHeader1";
			// 
			// GroupFooter1
			// 
			this.GroupFooter1.Height = 0F;
			this.GroupFooter1.Name = "GroupFooter1";
			this.GroupFooter1.NewPage = DataDynamics.ActiveReports.NewPage.After;
			// 
			// Label33
			// 
			this.Label33.Height = 0.1666665F;
			this.Label33.HyperLink = null;
			this.Label33.Left = 0.04166667F;
			this.Label33.Name = "Label33";
			this.Label33.Style = "text-align: left; font-weight: bold; font-size: 8.25pt";
			this.Label33.Text = "Tool Name";
			this.Label33.Top = 0.08333334F;
			this.Label33.Width = 1.083333F;
			// 
			// txtToolName
			// 
			this.txtToolName.DataField = "tool_name";
			this.txtToolName.Height = 0.2083333F;
			this.txtToolName.Left = 0.04166667F;
			this.txtToolName.Name = "txtToolName";
			this.txtToolName.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
			this.txtToolName.Text = "tool_name";
			this.txtToolName.Top = 0.2916667F;
			this.txtToolName.Width = 1.083333F;
			// 
			// Label38
			// 
			this.Label38.Height = 0.1666665F;
			this.Label38.HyperLink = null;
			this.Label38.Left = 1.166667F;
			this.Label38.Name = "Label38";
			this.Label38.Style = "text-align: left; font-weight: bold; font-size: 8.25pt";
			this.Label38.Text = "Manufacturer";
			this.Label38.Top = 0.08333334F;
			this.Label38.Width = 1.083333F;
			// 
			// tool_name1
			// 
			this.tool_name1.DataField = "manuf";
			this.tool_name1.Height = 0.2083333F;
			this.tool_name1.Left = 1.166667F;
			this.tool_name1.Name = "tool_name1";
			this.tool_name1.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
			this.tool_name1.Text = "manuf";
			this.tool_name1.Top = 0.2916667F;
			this.tool_name1.Width = 1.375F;
			// 
			// Label39
			// 
			this.Label39.Height = 0.1666665F;
			this.Label39.HyperLink = null;
			this.Label39.Left = 2.583333F;
			this.Label39.Name = "Label39";
			this.Label39.Style = "text-align: left; font-weight: bold; font-size: 8.25pt";
			this.Label39.Text = "Model";
			this.Label39.Top = 0.08333334F;
			this.Label39.Width = 1.083333F;
			// 
			// manuf1
			// 
			this.manuf1.DataField = "model";
			this.manuf1.Height = 0.2125F;
			this.manuf1.Left = 2.583333F;
			this.manuf1.Name = "manuf1";
			this.manuf1.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
			this.manuf1.Text = "model";
			this.manuf1.Top = 0.2916667F;
			this.manuf1.Width = 1.316667F;
			// 
			// model1
			// 
			this.model1.DataField = "serial";
			this.model1.Height = 0.2083333F;
			this.model1.Left = 3.958333F;
			this.model1.Name = "model1";
			this.model1.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
			this.model1.Text = "serial";
			this.model1.Top = 0.2916667F;
			this.model1.Width = 1.208333F;
			// 
			// Label40
			// 
			this.Label40.Height = 0.1666665F;
			this.Label40.HyperLink = null;
			this.Label40.Left = 3.958333F;
			this.Label40.Name = "Label40";
			this.Label40.Style = "text-align: left; font-weight: bold; font-size: 8.25pt";
			this.Label40.Text = "Serial";
			this.Label40.Top = 0.08333334F;
			this.Label40.Width = 1.083333F;
			// 
			// Label41
			// 
			this.Label41.Height = 0.1666665F;
			this.Label41.HyperLink = null;
			this.Label41.Left = 5.25F;
			this.Label41.Name = "Label41";
			this.Label41.Style = "text-align: left; font-weight: bold; font-size: 8.25pt";
			this.Label41.Text = "Calib. Schedule";
			this.Label41.Top = 0.08333334F;
			this.Label41.Width = 1.083333F;
			// 
			// calib_schedule
			// 
			this.calib_schedule.DataField = "calib_schedule";
			this.calib_schedule.Height = 0.2083333F;
			this.calib_schedule.Left = 5.25F;
			this.calib_schedule.Name = "calib_schedule";
			this.calib_schedule.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
			this.calib_schedule.Text = "calib_schedule";
			this.calib_schedule.Top = 0.2916667F;
			this.calib_schedule.Width = 1.083333F;
			// 
			// Label42
			// 
			this.Label42.Height = 0.1666665F;
			this.Label42.HyperLink = null;
			this.Label42.Left = 6.375F;
			this.Label42.Name = "Label42";
			this.Label42.Style = "text-align: left; font-weight: bold; font-size: 8.25pt";
			this.Label42.Text = "Next Due";
			this.Label42.Top = 0.08333334F;
			this.Label42.Width = 0.666667F;
			// 
			// serial2
			// 
			this.serial2.DataField = "due_date";
			this.serial2.Height = 0.2083333F;
			this.serial2.Left = 6.375F;
			this.serial2.Name = "serial2";
            this.serial2.OutputFormat = resources.GetString("serial2.OutputFormat");
			this.serial2.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
			this.serial2.Text = "due_date";
			this.serial2.Top = 0.2916667F;
			this.serial2.Width = 0.7916667F;
			// 
			// Line1
			// 
			this.Line1.Height = 0F;
			this.Line1.Left = 0.04166667F;
			this.Line1.LineWeight = 3F;
			this.Line1.Name = "Line1";
			this.Line1.Top = 0.04166667F;
			this.Line1.Width = 7.208333F;
			this.Line1.X1 = 0.04166667F;
			this.Line1.X2 = 7.25F;
			this.Line1.Y1 = 0.04166667F;
			this.Line1.Y2 = 0.04166667F;
			// 
			// Label43
			// 
			this.Label43.Height = 0.1666665F;
			this.Label43.HyperLink = null;
			this.Label43.Left = 0.04166667F;
			this.Label43.Name = "Label43";
			this.Label43.Style = "text-align: left; font-weight: bold; font-size: 8.25pt";
			this.Label43.Text = "Date Calibrated";
			this.Label43.Top = 0.5833334F;
			this.Label43.Width = 1F;
			// 
			// Label44
			// 
			this.Label44.Height = 0.2083333F;
			this.Label44.HyperLink = null;
			this.Label44.Left = 1.188F;
			this.Label44.Name = "Label44";
			this.Label44.Style = "text-align: left; font-weight: bold; font-size: 8.25pt";
			this.Label44.Text = "Calibrated By";
			this.Label44.Top = 0.583F;
			this.Label44.Width = 2.75F;
			// 
			// Label45
			// 
			this.Label45.Height = 0.1666665F;
			this.Label45.HyperLink = null;
			this.Label45.Left = 3.958333F;
			this.Label45.Name = "Label45";
			this.Label45.Style = "text-align: left; font-weight: bold; font-size: 8.25pt";
			this.Label45.Text = "Adjustment Notes";
			this.Label45.Top = 0.5833334F;
			this.Label45.Width = 2.375F;
			// 
			// Label46
			// 
			this.Label46.Height = 0.1666665F;
			this.Label46.HyperLink = null;
			this.Label46.Left = 6.375F;
			this.Label46.Name = "Label46";
			this.Label46.Style = "text-align: left; font-weight: bold; font-size: 8.25pt";
			this.Label46.Text = "Was In Calib.";
			this.Label46.Top = 0.5833334F;
			this.Label46.Width = 0.8333333F;
			// 
			// Line2
			// 
			this.Line2.Height = 5.960464E-08F;
			this.Line2.Left = 0.04166667F;
			this.Line2.LineWeight = 1F;
			this.Line2.Name = "Line2";
			this.Line2.Top = 0.5416667F;
			this.Line2.Width = 7.208333F;
			this.Line2.X1 = 0.04166667F;
			this.Line2.X2 = 7.25F;
			this.Line2.Y1 = 0.5416667F;
			this.Line2.Y2 = 0.5416667F;
			// 
			// Line3
			// 
			this.Line3.Height = 5.960464E-08F;
			this.Line3.Left = 0.04166667F;
			this.Line3.LineWeight = 1F;
			this.Line3.Name = "Line3";
			this.Line3.Top = 0F;
			this.Line3.Width = 7.208333F;
			this.Line3.X1 = 0.04166667F;
			this.Line3.X2 = 7.25F;
			this.Line3.Y1 = 0F;
			this.Line3.Y2 = 5.960464E-08F;
			// 
			// tool_name2
			// 
			this.tool_name2.DataField = "date_calib";
			this.tool_name2.Height = 0.2083333F;
			this.tool_name2.Left = 0.0625F;
			this.tool_name2.Name = "tool_name2";
            this.tool_name2.OutputFormat = resources.GetString("tool_name2.OutputFormat");
			this.tool_name2.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
			this.tool_name2.Text = "date_calib";
			this.tool_name2.Top = 0.0625F;
			this.tool_name2.Width = 1.041667F;
			// 
			// manuf2
			// 
			this.manuf2.DataField = "calib_by";
			this.manuf2.Height = 0.2083333F;
			this.manuf2.Left = 1.1875F;
			this.manuf2.Name = "manuf2";
			this.manuf2.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
			this.manuf2.Text = "calib_by";
			this.manuf2.Top = 0.0625F;
			this.manuf2.Width = 2.75F;
			// 
			// serial3
			// 
			this.serial3.DataField = "in_calib";
			this.serial3.Height = 0.2083333F;
			this.serial3.Left = 6.375F;
			this.serial3.Name = "serial3";
			this.serial3.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
			this.serial3.Text = "in_calib";
			this.serial3.Top = 0.06250004F;
			this.serial3.Width = 0.8333333F;
			// 
			// due_date1
			// 
			this.due_date1.DataField = "adjust_notes";
			this.due_date1.Height = 0.2083333F;
			this.due_date1.Left = 3.958333F;
			this.due_date1.Name = "due_date1";
			this.due_date1.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
			this.due_date1.Text = "adjust_notes";
			this.due_date1.Top = 0.0625F;
			this.due_date1.Width = 2.375F;
			// 
			// CalibHistory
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
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold" +
				"; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight:" +
				" bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold" +
				"; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.Label33)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtToolName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label38)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tool_name1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label39)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.manuf1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.model1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label40)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label41)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.calib_schedule)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label42)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.serial2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label43)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label44)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label45)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label46)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tool_name2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.manuf2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.serial3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.due_date1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ReportStart += new System.EventHandler(this.CalibHistory_ReportStart);

		}
		#endregion
	}
}
