/*
 * Prints a three-column list of username, log time and result from a DataTable passed to the
 * constructor, one detail row per table row. The constructor builds the layout and stores the
 * table and report info. When the report starts, margins, header and footer are set and the table
 * is bound as the data source. If the gray option is on, detail rows are shaded alternately as
 * each is formatted.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Drawing;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using EBisLib.Reports;

namespace RendaFen.TimeClock
{
    public class Log : ActiveReport
    {
        private System.Data.DataTable dt;
        private EBisReportInfo objInfo;
        /// <summary>
        /// Counts shaded detail rows from zero, so the first row is transparent and the second
        /// gray.
        /// </summary>
        private int row;
        private bool bUseGray;

        private PageHeader PageHeader;
        private DataDynamics.ActiveReports.Label Label14;
        private DataDynamics.ActiveReports.Label Label2;
        private DataDynamics.ActiveReports.Label Label15;
        private DataDynamics.ActiveReports.Line Line1;
        private Detail Detail;
        private DataDynamics.ActiveReports.TextBox TextBox4;
        private DataDynamics.ActiveReports.TextBox txtDescription;
        private DataDynamics.ActiveReports.TextBox TextBox5;
        private DataDynamics.ActiveReports.Line Line2;
        private PageFooter PageFooter;

        public Log(EBisReportInfo info, System.Data.DataTable t, bool UseGray)
        {
            InitializeComponent();
            objInfo = info;
            dt = t;
            this.bUseGray = UseGray;
        }

        private void Log_ReportStart(object sender, EventArgs eArgs)
        {
            Common.SetReportMargins(this, objInfo.ConnectionString, objInfo.LocationID);
            GeneratePageHeader.SetPageHeader(this.PageHeader, objInfo.myType, objInfo.ReportName, objInfo.ConnectionString, objInfo.CompanyName, objInfo.glb_loctype, objInfo.LocationID, objInfo.logoPrefs);
            Common.SetPageFooters(this.PageFooter);

            // The table's columns must match the DataField names username, date_log and result.
            this.DataSource = dt;
        }

        private void Detail_Format(object sender, EventArgs eArgs)
        {
            if (bUseGray)
            {
                // Both colors are assigned because the one Detail section is reused for every row,
                // so even rows must clear the previous gray.
                this.Detail.BackColor = (row % 2 == 1) ? Color.LightGray : Color.Transparent;
                row++;
            }
        }

        /// <summary>
        /// The handlers attached at the end are what bind the data and apply shading.
        /// </summary>
        public void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Log));
            this.Detail = new Detail();
            this.PageHeader = new PageHeader();
            this.PageFooter = new PageFooter();
            this.Label14 = new DataDynamics.ActiveReports.Label();
            this.Label2 = new DataDynamics.ActiveReports.Label();
            this.Label15 = new DataDynamics.ActiveReports.Label();
            this.Line1 = new DataDynamics.ActiveReports.Line();
            this.TextBox4 = new DataDynamics.ActiveReports.TextBox();
            this.txtDescription = new DataDynamics.ActiveReports.TextBox();
            this.TextBox5 = new DataDynamics.ActiveReports.TextBox();
            this.Line2 = new DataDynamics.ActiveReports.Line();
            ((ISupportInitialize)(this.Label14)).BeginInit();
            ((ISupportInitialize)(this.Label2)).BeginInit();
            ((ISupportInitialize)(this.Label15)).BeginInit();
            ((ISupportInitialize)(this.TextBox4)).BeginInit();
            ((ISupportInitialize)(this.txtDescription)).BeginInit();
            ((ISupportInitialize)(this.TextBox5)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new ARControl[] {
                this.TextBox4,
                this.txtDescription,
                this.TextBox5,
                this.Line2});
            this.Detail.Height = 0.2222222F;
            this.Detail.Name = "Detail";
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new ARControl[] {
                this.Label14,
                this.Label2,
                this.Label15,
                this.Line1});
            this.PageHeader.Height = 0.2076389F;
            this.PageHeader.Name = "PageHeader";
            // 
            // PageFooter
            // 
            this.PageFooter.Height = 0F;
            this.PageFooter.Name = "PageFooter";
            // 
            // Label14
            // 
            this.Label14.Height = 0.1666667F;
            this.Label14.HyperLink = null;
            this.Label14.Left = 0.01041667F;
            this.Label14.Name = "Label14";
            this.Label14.Style = "font-weight: bold; font-size: 8.25pt";
            this.Label14.Text = "GarnoDor Username";
            this.Label14.Top = 0F;
            this.Label14.Width = 4.40625F;
            // 
            // Label2
            // 
            this.Label2.Height = 0.1666667F;
            this.Label2.HyperLink = null;
            this.Label2.Left = 4.458333F;
            this.Label2.Name = "Label2";
            this.Label2.Style = "text-align: left; font-weight: bold; font-size: 8.25pt";
            this.Label2.Text = "Logged at";
            this.Label2.Top = 0F;
            this.Label2.Width = 1.375001F;
            // 
            // Label15
            // 
            this.Label15.Height = 0.1666667F;
            this.Label15.HyperLink = null;
            this.Label15.Left = 5.916667F;
            this.Label15.Name = "Label15";
            this.Label15.Style = "text-align: left; font-weight: bold; font-size: 8.25pt";
            this.Label15.Text = "Result";
            this.Label15.Top = 0F;
            this.Label15.Width = 1.333333F;
            // 
            // Line1
            // 
            this.Line1.Height = 0F;
            this.Line1.Left = -0.02083331F;
            this.Line1.LineWeight = 3F;
            this.Line1.Name = "Line1";
            this.Line1.Top = 0.1875F;
            this.Line1.Width = 7.291667F;
            this.Line1.X1 = -0.02083331F;
            this.Line1.X2 = 7.270833F;
            this.Line1.Y1 = 0.1875F;
            this.Line1.Y2 = 0.1875F;
            // 
            // TextBox4
            // 
            this.TextBox4.DataField = "username";
            this.TextBox4.Height = 0.1666667F;
            this.TextBox4.Left = 0F;
            this.TextBox4.Name = "TextBox4";
            this.TextBox4.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
            this.TextBox4.Text = "username";
            this.TextBox4.Top = 0.04166667F;
            this.TextBox4.Width = 4.416667F;
            // 
            // txtDescription
            // 
            this.txtDescription.DataField = "date_log";
            this.txtDescription.Height = 0.1666667F;
            this.txtDescription.Left = 4.458333F;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.OutputFormat = resources.GetString("txtDescription.OutputFormat");
            this.txtDescription.Style = "text-align: left; font-weight: normal; font-size: 8.25pt; vertical-align: top";
            this.txtDescription.Text = "date_log";
            this.txtDescription.Top = 0.04166667F;
            this.txtDescription.Width = 1.375F;
            // 
            // TextBox5
            // 
            this.TextBox5.DataField = "result";
            this.TextBox5.Height = 0.1666667F;
            this.TextBox5.Left = 5.916667F;
            this.TextBox5.Name = "TextBox5";
            this.TextBox5.OutputFormat = resources.GetString("TextBox5.OutputFormat");
            this.TextBox5.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
            this.TextBox5.Text = "result";
            this.TextBox5.Top = 0.04166667F;
            this.TextBox5.Width = 1.333333F;
            // 
            // Line2
            // 
            this.Line2.Height = 0F;
            this.Line2.Left = 0.006944472F;
            this.Line2.LineWeight = 1F;
            this.Line2.Name = "Line2";
            this.Line2.Top = 0.2152778F;
            this.Line2.Width = 7.25F;
            this.Line2.X1 = 0.006944472F;
            this.Line2.X2 = 7.256945F;
            this.Line2.Y1 = 0.2152778F;
            this.Line2.Y2 = 0.2152778F;
            // 
            // Log
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.3F;
            this.Sections.Add(this.PageHeader);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.PageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            ((ISupportInitialize)(this.Label14)).EndInit();
            ((ISupportInitialize)(this.Label2)).EndInit();
            ((ISupportInitialize)(this.Label15)).EndInit();
            ((ISupportInitialize)(this.TextBox4)).EndInit();
            ((ISupportInitialize)(this.txtDescription)).EndInit();
            ((ISupportInitialize)(this.TextBox5)).EndInit();
            ((ISupportInitialize)(this)).EndInit();
            this.ReportStart += new EventHandler(this.Log_ReportStart);
            this.Detail.Format += new EventHandler(this.Detail_Format);
        }
    }
}
