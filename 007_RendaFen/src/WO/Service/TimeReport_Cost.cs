/*
 * Builds a printable cost report for technician time: each detail row shows regular and overtime
 * hours, hourly rates and costs, and the report footer shows summed totals. The constructor only
 * stores the report info and the prepared DataTable. The ReportStart handler is attached at the
 * end of InitializeComponent. When the report runs, it applies shared margin, page-header and
 * footer helpers and then binds the table, so no querying happens here.
 */
using System;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using System.Data;
using System.Data.SqlClient;

namespace RendaFen.WO.Service
{
	public class TimeReport_Cost : DataDynamics.ActiveReports.ActiveReport
	{
        private System.Data.DataTable dt;
        private EBisLib.Reports.EBisReportInfo objInfo;
        private int row;
        private bool bUseGray = false;

		/// <summary>
		/// The table must already hold the tech, reg_hrs, reg_cost_hr, reg_cost_total, ot_hrs,
		/// ot_cost_hr, ot_cost_total and total_cost columns that the text boxes bind to.
		/// </summary>
		public TimeReport_Cost(EBisLib.Reports.EBisReportInfo info, System.Data.DataTable t, bool UseGray)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            this.objInfo = info;
            this.dt = t;
            bUseGray = UseGray;
        }

        /// <summary>
        /// DataSource is assigned last, after header setup, so the Detail section prints one row
        /// per row of dt.
        /// </summary>
        private void TimeReport_Cost_ReportStart(object sender, System.EventArgs eArgs)
        {
            Common.SetReportMargins(this, objInfo.ConnectionString, objInfo.LocationID);
            GeneratePageHeader.SetPageHeader(this.PageHeader, objInfo.myType, objInfo.ReportName
                    , objInfo.ConnectionString, objInfo.CompanyName, objInfo.glb_loctype, objInfo.LocationID, objInfo.logoPrefs);
            Common.SetPageFooters(this.PageFooter);

            this.DataSource = dt;
        }

        #region ActiveReports Designer generated code
        private DataDynamics.ActiveReports.ReportHeader ReportHeader = null;
		private DataDynamics.ActiveReports.PageHeader PageHeader = null;
		private DataDynamics.ActiveReports.Label Label11 = null;
		private DataDynamics.ActiveReports.Label Label20 = null;
		private DataDynamics.ActiveReports.Label Label22 = null;
		private DataDynamics.ActiveReports.Label Label23 = null;
		private DataDynamics.ActiveReports.Label Label24 = null;
		private DataDynamics.ActiveReports.Label Label25 = null;
		private DataDynamics.ActiveReports.Label Label26 = null;
		private DataDynamics.ActiveReports.Label Label27 = null;
        private DataDynamics.ActiveReports.Line Line1 = null;
		private DataDynamics.ActiveReports.Detail Detail = null;
		private DataDynamics.ActiveReports.TextBox TextBox4 = null;
		private DataDynamics.ActiveReports.TextBox TextBox13 = null;
		/// <summary>
		/// Control names do not match what they show: this box binds reg_cost_hr. When editing the
		/// layout, go by each DataField, not by the name.
		/// </summary>
		private DataDynamics.ActiveReports.TextBox tech_total_hours1 = null;
		private DataDynamics.ActiveReports.TextBox reg_cost_hr1 = null;
		private DataDynamics.ActiveReports.TextBox reg_cost_total1 = null;
		private DataDynamics.ActiveReports.TextBox reg_cost_hr2 = null;
		private DataDynamics.ActiveReports.TextBox reg_hrs1 = null;
        private DataDynamics.ActiveReports.TextBox ot_cost_total1 = null;
        private DataDynamics.ActiveReports.Line Line2 = null;
		private DataDynamics.ActiveReports.PageFooter PageFooter = null;
		private DataDynamics.ActiveReports.ReportFooter ReportFooter = null;
		/// <summary>
		/// Footer boxes set to SubTotal accumulate their DataField over the detail rows. For
		/// example, reg_hrs values of 8 and 6 print 14.
		/// </summary>
		private DataDynamics.ActiveReports.TextBox reg_cost_total2 = null;
		private DataDynamics.ActiveReports.TextBox total_cost1 = null;
		private DataDynamics.ActiveReports.Label Label28 = null;
		private DataDynamics.ActiveReports.Label Label29 = null;
		private DataDynamics.ActiveReports.TextBox ot_cost_total2 = null;
        private DataDynamics.ActiveReports.Label Label30 = null;
        private DataDynamics.ActiveReports.TextBox reg_hrs2 = null;
        private DataDynamics.ActiveReports.TextBox ot_hrs1 = null;
        private DataDynamics.ActiveReports.Label Label31 = null;
        private DataDynamics.ActiveReports.Label Label32 = null;

        public void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TimeReport_Cost));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.ReportHeader = new DataDynamics.ActiveReports.ReportHeader();
            this.ReportFooter = new DataDynamics.ActiveReports.ReportFooter();
            this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.Label11 = new DataDynamics.ActiveReports.Label();
            this.Label20 = new DataDynamics.ActiveReports.Label();
            this.Label22 = new DataDynamics.ActiveReports.Label();
            this.Label23 = new DataDynamics.ActiveReports.Label();
            this.Label24 = new DataDynamics.ActiveReports.Label();
            this.Label25 = new DataDynamics.ActiveReports.Label();
            this.Label26 = new DataDynamics.ActiveReports.Label();
            this.Label27 = new DataDynamics.ActiveReports.Label();
            this.Line1 = new DataDynamics.ActiveReports.Line();
            this.TextBox4 = new DataDynamics.ActiveReports.TextBox();
            this.TextBox13 = new DataDynamics.ActiveReports.TextBox();
            this.tech_total_hours1 = new DataDynamics.ActiveReports.TextBox();
            this.reg_cost_hr1 = new DataDynamics.ActiveReports.TextBox();
            this.reg_cost_total1 = new DataDynamics.ActiveReports.TextBox();
            this.reg_cost_hr2 = new DataDynamics.ActiveReports.TextBox();
            this.reg_hrs1 = new DataDynamics.ActiveReports.TextBox();
            this.ot_cost_total1 = new DataDynamics.ActiveReports.TextBox();
            this.Line2 = new DataDynamics.ActiveReports.Line();
            this.reg_cost_total2 = new DataDynamics.ActiveReports.TextBox();
            this.total_cost1 = new DataDynamics.ActiveReports.TextBox();
            this.Label28 = new DataDynamics.ActiveReports.Label();
            this.Label29 = new DataDynamics.ActiveReports.Label();
            this.ot_cost_total2 = new DataDynamics.ActiveReports.TextBox();
            this.Label30 = new DataDynamics.ActiveReports.Label();
            this.reg_hrs2 = new DataDynamics.ActiveReports.TextBox();
            this.ot_hrs1 = new DataDynamics.ActiveReports.TextBox();
            this.Label31 = new DataDynamics.ActiveReports.Label();
            this.Label32 = new DataDynamics.ActiveReports.Label();
            this.Line3 = new DataDynamics.ActiveReports.Line();
            ((System.ComponentModel.ISupportInitialize)(this.Label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tech_total_hours1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reg_cost_hr1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reg_cost_total1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reg_cost_hr2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reg_hrs1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ot_cost_total1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reg_cost_total2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.total_cost1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ot_cost_total2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reg_hrs2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ot_hrs1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.TextBox4,
            this.TextBox13,
            this.tech_total_hours1,
            this.reg_cost_hr1,
            this.reg_cost_total1,
            this.reg_cost_hr2,
            this.reg_hrs1,
            this.ot_cost_total1,
            this.Line2});
            this.Detail.Height = 0.2569444F;
            this.Detail.Name = "Detail";
            // 
            // ReportHeader
            // 
            this.ReportHeader.Height = 0F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.reg_cost_total2,
            this.total_cost1,
            this.Label28,
            this.Label29,
            this.ot_cost_total2,
            this.Label30,
            this.reg_hrs2,
            this.ot_hrs1,
            this.Label31,
            this.Label32,
            this.Line3});
            this.ReportFooter.Height = 1.34375F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Label11,
            this.Label20,
            this.Label22,
            this.Label23,
            this.Label24,
            this.Label25,
            this.Label26,
            this.Label27,
            this.Line1});
            this.PageHeader.Height = 0.2145833F;
            this.PageHeader.Name = "PageHeader";
            // 
            // PageFooter
            // 
            this.PageFooter.Height = 0F;
            this.PageFooter.Name = "PageFooter";
            // 
            // Label11
            // 
            this.Label11.Height = 0.1666665F;
            this.Label11.HyperLink = null;
            this.Label11.Left = 0.04166667F;
            this.Label11.Name = "Label11";
            this.Label11.Style = "font-weight: bold; font-size: 8.25pt";
            this.Label11.Text = "Technician";
            this.Label11.Top = 0.04166667F;
            this.Label11.Width = 1.666667F;
            // 
            // Label20
            // 
            this.Label20.Height = 0.1666665F;
            this.Label20.HyperLink = null;
            this.Label20.Left = 1.75F;
            this.Label20.Name = "Label20";
            this.Label20.Style = "text-align: right; font-weight: bold; font-size: 8.25pt";
            this.Label20.Text = "Hrs";
            this.Label20.Top = 0.04166667F;
            this.Label20.Width = 0.5F;
            // 
            // Label22
            // 
            this.Label22.Height = 0.1666665F;
            this.Label22.HyperLink = null;
            this.Label22.Left = 2.291667F;
            this.Label22.Name = "Label22";
            this.Label22.Style = "text-align: right; font-weight: bold; font-size: 8.25pt";
            this.Label22.Text = "Cost / Hr";
            this.Label22.Top = 0.04166667F;
            this.Label22.Width = 0.75F;
            // 
            // Label23
            // 
            this.Label23.Height = 0.1666665F;
            this.Label23.HyperLink = null;
            this.Label23.Left = 3.083333F;
            this.Label23.Name = "Label23";
            this.Label23.Style = "text-align: right; font-weight: bold; font-size: 8.25pt";
            this.Label23.Text = "Cost";
            this.Label23.Top = 0.04166667F;
            this.Label23.Width = 0.8333333F;
            // 
            // Label24
            // 
            this.Label24.Height = 0.1666665F;
            this.Label24.HyperLink = null;
            this.Label24.Left = 3.958333F;
            this.Label24.Name = "Label24";
            this.Label24.Style = "text-align: right; font-weight: bold; font-size: 8.25pt";
            this.Label24.Text = "OT Hrs";
            this.Label24.Top = 0.04166667F;
            this.Label24.Width = 0.6666666F;
            // 
            // Label25
            // 
            this.Label25.Height = 0.1666665F;
            this.Label25.HyperLink = null;
            this.Label25.Left = 4.666667F;
            this.Label25.Name = "Label25";
            this.Label25.Style = "text-align: right; font-weight: bold; font-size: 8.25pt";
            this.Label25.Text = "OT Cost / Hr";
            this.Label25.Top = 0.04166667F;
            this.Label25.Width = 0.75F;
            // 
            // Label26
            // 
            this.Label26.Height = 0.1666665F;
            this.Label26.HyperLink = null;
            this.Label26.Left = 5.458333F;
            this.Label26.Name = "Label26";
            this.Label26.Style = "text-align: right; font-weight: bold; font-size: 8.25pt";
            this.Label26.Text = "OT Cost";
            this.Label26.Top = 0.04166667F;
            this.Label26.Width = 0.8333333F;
            // 
            // Label27
            // 
            this.Label27.Height = 0.1666665F;
            this.Label27.HyperLink = null;
            this.Label27.Left = 6.333333F;
            this.Label27.Name = "Label27";
            this.Label27.Style = "text-align: right; font-weight: bold; font-size: 8.25pt";
            this.Label27.Text = "Total Cost";
            this.Label27.Top = 0.04166667F;
            this.Label27.Width = 0.9166667F;
            // 
            // Line1
            // 
            this.Line1.Height = 0F;
            this.Line1.Left = 0.04166667F;
            this.Line1.LineWeight = 1F;
            this.Line1.Name = "Line1";
            this.Line1.Top = 0.2083333F;
            this.Line1.Width = 7.208333F;
            this.Line1.X1 = 0.04166667F;
            this.Line1.X2 = 7.25F;
            this.Line1.Y1 = 0.2083333F;
            this.Line1.Y2 = 0.2083333F;
            // 
            // TextBox4
            // 
            this.TextBox4.DataField = "tech";
            this.TextBox4.Height = 0.1875F;
            this.TextBox4.Left = 0.04166667F;
            this.TextBox4.Name = "TextBox4";
            this.TextBox4.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
            this.TextBox4.Text = "tech";
            this.TextBox4.Top = 0.04166667F;
            this.TextBox4.Width = 1.666667F;
            // 
            // TextBox13
            // 
            this.TextBox13.DataField = "reg_hrs";
            this.TextBox13.Height = 0.1875F;
            this.TextBox13.Left = 1.75F;
            this.TextBox13.Name = "TextBox13";
            this.TextBox13.OutputFormat = resources.GetString("TextBox13.OutputFormat");
            this.TextBox13.Style = "text-align: right; font-weight: normal; font-size: 8.25pt";
            this.TextBox13.Text = "reg_hrs";
            this.TextBox13.Top = 0.04166662F;
            this.TextBox13.Width = 0.5F;
            // 
            // tech_total_hours1
            // 
            this.tech_total_hours1.DataField = "reg_cost_hr";
            this.tech_total_hours1.Height = 0.1875F;
            this.tech_total_hours1.Left = 2.291667F;
            this.tech_total_hours1.Name = "tech_total_hours1";
            this.tech_total_hours1.OutputFormat = resources.GetString("tech_total_hours1.OutputFormat");
            this.tech_total_hours1.Style = "text-align: right; font-weight: normal; font-size: 8.25pt";
            this.tech_total_hours1.Text = "reg_cost_hr";
            this.tech_total_hours1.Top = 0.04166667F;
            this.tech_total_hours1.Width = 0.75F;
            // 
            // reg_cost_hr1
            // 
            this.reg_cost_hr1.DataField = "reg_cost_total";
            this.reg_cost_hr1.Height = 0.1875F;
            this.reg_cost_hr1.Left = 3.083333F;
            this.reg_cost_hr1.Name = "reg_cost_hr1";
            this.reg_cost_hr1.OutputFormat = resources.GetString("reg_cost_hr1.OutputFormat");
            this.reg_cost_hr1.Style = "text-align: right; font-weight: normal; font-size: 8.25pt";
            this.reg_cost_hr1.Text = "reg_cost_total";
            this.reg_cost_hr1.Top = 0.04166668F;
            this.reg_cost_hr1.Width = 0.8333333F;
            // 
            // reg_cost_total1
            // 
            this.reg_cost_total1.DataField = "ot_hrs";
            this.reg_cost_total1.Height = 0.1875F;
            this.reg_cost_total1.Left = 3.958333F;
            this.reg_cost_total1.Name = "reg_cost_total1";
            this.reg_cost_total1.OutputFormat = resources.GetString("reg_cost_total1.OutputFormat");
            this.reg_cost_total1.Style = "text-align: right; font-weight: normal; font-size: 8.25pt";
            this.reg_cost_total1.Text = "ot_hrs";
            this.reg_cost_total1.Top = 0.04166668F;
            this.reg_cost_total1.Width = 0.6666667F;
            // 
            // reg_cost_hr2
            // 
            this.reg_cost_hr2.DataField = "ot_cost_hr";
            this.reg_cost_hr2.Height = 0.1875F;
            this.reg_cost_hr2.Left = 4.666667F;
            this.reg_cost_hr2.Name = "reg_cost_hr2";
            this.reg_cost_hr2.OutputFormat = resources.GetString("reg_cost_hr2.OutputFormat");
            this.reg_cost_hr2.Style = "text-align: right; font-weight: normal; font-size: 8.25pt";
            this.reg_cost_hr2.Text = "ot_cost_hr";
            this.reg_cost_hr2.Top = 0.04166669F;
            this.reg_cost_hr2.Width = 0.75F;
            // 
            // reg_hrs1
            // 
            this.reg_hrs1.DataField = "ot_cost_total";
            this.reg_hrs1.Height = 0.1875F;
            this.reg_hrs1.Left = 5.458333F;
            this.reg_hrs1.Name = "reg_hrs1";
            this.reg_hrs1.OutputFormat = resources.GetString("reg_hrs1.OutputFormat");
            this.reg_hrs1.Style = "text-align: right; font-weight: normal; font-size: 8.25pt";
            this.reg_hrs1.Text = "ot_cost_total";
            this.reg_hrs1.Top = 0.04166665F;
            this.reg_hrs1.Width = 0.8333333F;
            // 
            // ot_cost_total1
            // 
            this.ot_cost_total1.DataField = "total_cost";
            this.ot_cost_total1.Height = 0.1875F;
            this.ot_cost_total1.Left = 6.333333F;
            this.ot_cost_total1.Name = "ot_cost_total1";
            this.ot_cost_total1.OutputFormat = resources.GetString("ot_cost_total1.OutputFormat");
            this.ot_cost_total1.Style = "text-align: right; font-weight: normal; font-size: 8.25pt";
            this.ot_cost_total1.Text = "total_cost";
            this.ot_cost_total1.Top = 0.04166667F;
            this.ot_cost_total1.Width = 0.9166667F;
            // 
            // Line2
            // 
            this.Line2.Height = 0F;
            this.Line2.Left = 0.04166667F;
            this.Line2.LineWeight = 1F;
            this.Line2.Name = "Line2";
            this.Line2.Top = 0.25F;
            this.Line2.Width = 7.208333F;
            this.Line2.X1 = 0.04166667F;
            this.Line2.X2 = 7.25F;
            this.Line2.Y1 = 0.25F;
            this.Line2.Y2 = 0.25F;
            // 
            // reg_cost_total2
            // 
            this.reg_cost_total2.DataField = "reg_cost_total";
            this.reg_cost_total2.Height = 0.2083333F;
            this.reg_cost_total2.Left = 6.375F;
            this.reg_cost_total2.Name = "reg_cost_total2";
            this.reg_cost_total2.OutputFormat = resources.GetString("reg_cost_total2.OutputFormat");
            this.reg_cost_total2.Style = "text-align: right; font-weight: normal; font-size: 8.25pt";
            this.reg_cost_total2.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.Group;
            this.reg_cost_total2.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
            this.reg_cost_total2.Text = "reg_cost_total";
            this.reg_cost_total2.Top = 0.5833334F;
            this.reg_cost_total2.Width = 0.8333333F;
            // 
            // total_cost1
            // 
            this.total_cost1.DataField = "total_cost";
            this.total_cost1.Height = 0.2083333F;
            this.total_cost1.Left = 6.375F;
            this.total_cost1.Name = "total_cost1";
            this.total_cost1.OutputFormat = resources.GetString("total_cost1.OutputFormat");
            this.total_cost1.Style = "text-align: right; font-weight: normal; font-size: 8.25pt";
            this.total_cost1.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.Group;
            this.total_cost1.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
            this.total_cost1.Text = "total_cost";
            this.total_cost1.Top = 1.083333F;
            this.total_cost1.Width = 0.8333333F;
            // 
            // Label28
            // 
            this.Label28.Height = 0.2083333F;
            this.Label28.HyperLink = null;
            this.Label28.Left = 5.25F;
            this.Label28.Name = "Label28";
            this.Label28.Style = "text-align: right; font-weight: bold; font-size: 8.25pt";
            this.Label28.Text = "Total Cost / Hr";
            this.Label28.Top = 0.5833334F;
            this.Label28.Width = 1.083333F;
            // 
            // Label29
            // 
            this.Label29.Height = 0.2083333F;
            this.Label29.HyperLink = null;
            this.Label29.Left = 5.25F;
            this.Label29.Name = "Label29";
            this.Label29.Style = "text-align: right; font-weight: bold; font-size: 8.25pt";
            this.Label29.Text = "Total OT Cost / Hr";
            this.Label29.Top = 0.8333333F;
            this.Label29.Width = 1.083333F;
            // 
            // ot_cost_total2
            // 
            this.ot_cost_total2.DataField = "ot_cost_total";
            this.ot_cost_total2.Height = 0.2083333F;
            this.ot_cost_total2.Left = 6.375F;
            this.ot_cost_total2.Name = "ot_cost_total2";
            this.ot_cost_total2.OutputFormat = resources.GetString("ot_cost_total2.OutputFormat");
            this.ot_cost_total2.Style = "text-align: right; font-weight: normal; font-size: 8.25pt";
            this.ot_cost_total2.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.Group;
            this.ot_cost_total2.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
            this.ot_cost_total2.Text = "ot_cost_total";
            this.ot_cost_total2.Top = 0.8333333F;
            this.ot_cost_total2.Width = 0.8333333F;
            // 
            // Label30
            // 
            this.Label30.Height = 0.2083333F;
            this.Label30.HyperLink = null;
            this.Label30.Left = 5.25F;
            this.Label30.Name = "Label30";
            this.Label30.Style = "text-align: right; font-weight: bold; font-size: 8.25pt";
            this.Label30.Text = "Total Cost";
            this.Label30.Top = 1.083333F;
            this.Label30.Width = 1.083333F;
            // 
            // reg_hrs2
            // 
            this.reg_hrs2.DataField = "reg_hrs";
            this.reg_hrs2.Height = 0.2083334F;
            this.reg_hrs2.Left = 6.375F;
            this.reg_hrs2.Name = "reg_hrs2";
            this.reg_hrs2.OutputFormat = resources.GetString("reg_hrs2.OutputFormat");
            this.reg_hrs2.Style = "text-align: right; font-weight: normal; font-size: 8.25pt";
            this.reg_hrs2.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.Group;
            this.reg_hrs2.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
            this.reg_hrs2.Text = "reg_hrs";
            this.reg_hrs2.Top = 0.08333334F;
            this.reg_hrs2.Width = 0.8333333F;
            // 
            // ot_hrs1
            // 
            this.ot_hrs1.DataField = "ot_hrs";
            this.ot_hrs1.Height = 0.2083333F;
            this.ot_hrs1.Left = 6.375F;
            this.ot_hrs1.Name = "ot_hrs1";
            this.ot_hrs1.OutputFormat = resources.GetString("ot_hrs1.OutputFormat");
            this.ot_hrs1.Style = "text-align: right; font-weight: normal; font-size: 8.25pt";
            this.ot_hrs1.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.Group;
            this.ot_hrs1.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
            this.ot_hrs1.Text = "ot_hrs";
            this.ot_hrs1.Top = 0.3333333F;
            this.ot_hrs1.Width = 0.8333333F;
            // 
            // Label31
            // 
            this.Label31.Height = 0.2083333F;
            this.Label31.HyperLink = null;
            this.Label31.Left = 5.25F;
            this.Label31.Name = "Label31";
            this.Label31.Style = "text-align: right; font-weight: bold; font-size: 8.25pt";
            this.Label31.Text = "Total Regular Hrs";
            this.Label31.Top = 0.08333334F;
            this.Label31.Width = 1.083333F;
            // 
            // Label32
            // 
            this.Label32.Height = 0.2083333F;
            this.Label32.HyperLink = null;
            this.Label32.Left = 4.958333F;
            this.Label32.Name = "Label32";
            this.Label32.Style = "text-align: right; font-weight: bold; font-size: 8.25pt";
            this.Label32.Text = "Total Overtime Hours";
            this.Label32.Top = 0.3333333F;
            this.Label32.Width = 1.374999F;
            // 
            // Line3
            // 
            this.Line3.Height = 0F;
            this.Line3.Left = 0F;
            this.Line3.LineWeight = 3F;
            this.Line3.Name = "Line3";
            this.Line3.Top = 0.04166667F;
            this.Line3.Width = 7.25F;
            this.Line3.X1 = 7.25F;
            this.Line3.X2 = 0F;
            this.Line3.Y1 = 0.04166667F;
            this.Line3.Y2 = 0.04166667F;
            // 
            // TimeReport_Cost
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.3F;
            this.Sections.Add(this.ReportHeader);
            this.Sections.Add(this.PageHeader);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.PageFooter);
            this.Sections.Add(this.ReportFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold;" +
                        " font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: b" +
                        "old; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold;" +
                        " font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.Label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tech_total_hours1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reg_cost_hr1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reg_cost_total1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reg_cost_hr2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reg_hrs1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ot_cost_total1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reg_cost_total2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.total_cost1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ot_cost_total2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reg_hrs2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ot_hrs1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ReportStart += new System.EventHandler(this.TimeReport_Cost_ReportStart);

        }
        #endregion

        /// <summary>
        /// Created and placed in InitializeComponent as the heavy rule at the top of the report
        /// footer.
        /// </summary>
        private DataDynamics.ActiveReports.Line Line3;
    }
}
