/*
 * Builds a printable ActiveReports report from a supplied DataTable of rows with logged_in,
 * logged_out, hrs_worked and job_code values, grouped under a header for each date_to_calculate
 * value. The constructor stores the table and options, and ReportStart applies margins, page
 * header and footer before binding the table. The report footer's Format handler can then read the
 * same table again. When job codes are enabled, it sums hours per job code and writes them,
 * largest first, into the summary box.
 */
using System;
using System.Collections.Generic;
using System.Text;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using System.ComponentModel;
using System.Data;

namespace RendaFen.TimeClock
{
    public class Individual : ActiveReport
    {
        private DataTable dt;
        private EBisLib.Reports.EBisReportInfo objInfo;
        private Label label1;
        private bool bUseGray = false;
        private TextBox txtSummary;
        /// <summary>
        /// Read only by ReportFooter_Format, and decides whether the per-job-code summary is built.
        /// </summary>
        private bool _useJobCodes = false;
        private ReportHeader ReportHeader;
        private PageHeader PageHeader;
        /// <summary>
        /// Starts a new group each time date_to_calculate changes between consecutive rows, so the
        /// table should arrive ordered by that column.
        /// </summary>
        private GroupHeader grpDate;
        private Line Line1;
        private TextBox TextBox1;
        private Detail Detail;
        private TextBox TextBox12;
        private TextBox txtOut;
        private TextBox TextBox13;
        private Line Line2;
        private Label lblIn;
        private Label lblOut;
        private Label Label2;
        private GroupFooter GroupFooter1;
        private TextBox TextBox15;
        private Label Label6;
        private PageFooter PageFooter;
        private ReportFooter ReportFooter;
        private TextBox TextBox16;
        private Label Label7;
        private Line Line3;

        public Individual(EBisLib.Reports.EBisReportInfo info, DataTable t, bool UseGray, bool UseJobCodes)
        {
            InitializeComponent();
            objInfo = info;
            dt = t;
            bUseGray = UseGray;
            if (UseJobCodes)
            {
                _useJobCodes = true;
                // Moves the separator's left end from 2.875 to 1.875 so that it also runs under
                // most of the job_code label (1.708 to 2.625).
                Line2.X2 = 1.875f;
            }
        }

        /// <summary>
        /// The table is bound only here, so it must already be filled when the report runs.
        /// </summary>
        private void Individual_ReportStart(object sender, EventArgs eArgs)
        {
            //ActiveReports process
            RendaFen.Common.SetReportMargins(this,
                objInfo.ConnectionString, objInfo.LocationID);
            RendaFen.GeneratePageHeader.SetPageHeader(
                this.PageHeader, objInfo.myType, objInfo.ReportName, objInfo.ConnectionString,
                objInfo.CompanyName, objInfo.glb_loctype, objInfo.LocationID, objInfo.logoPrefs);
            RendaFen.Common.SetPageFooters(this.PageFooter);
            //ActiveReports process

            //ActiveReports process
            this.DataSource = dt;
            //ActiveReports process
        }

        #region ActiveReports Designer generated code

        /// <summary>
        /// TextBox15 subtotals hrs_worked for each date group, and TextBox16 gives the grand total
        /// for the whole report.
        /// </summary>
        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Individual));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.TextBox12 = new DataDynamics.ActiveReports.TextBox();
            this.txtOut = new DataDynamics.ActiveReports.TextBox();
            this.TextBox13 = new DataDynamics.ActiveReports.TextBox();
            this.Line2 = new DataDynamics.ActiveReports.Line();
            this.lblIn = new DataDynamics.ActiveReports.Label();
            this.lblOut = new DataDynamics.ActiveReports.Label();
            this.Label2 = new DataDynamics.ActiveReports.Label();
            this.label1 = new DataDynamics.ActiveReports.Label();
            this.ReportHeader = new DataDynamics.ActiveReports.ReportHeader();
            this.ReportFooter = new DataDynamics.ActiveReports.ReportFooter();
            this.TextBox16 = new DataDynamics.ActiveReports.TextBox();
            this.Label7 = new DataDynamics.ActiveReports.Label();
            this.Line3 = new DataDynamics.ActiveReports.Line();
            this.txtSummary = new DataDynamics.ActiveReports.TextBox();
            this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.grpDate = new DataDynamics.ActiveReports.GroupHeader();
            this.Line1 = new DataDynamics.ActiveReports.Line();
            this.TextBox1 = new DataDynamics.ActiveReports.TextBox();
            this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.TextBox15 = new DataDynamics.ActiveReports.TextBox();
            this.Label6 = new DataDynamics.ActiveReports.Label();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox12))
                    .BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOut))
                    .BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox13))
                    .BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblIn))
                    .BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOut))
                    .BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label2))
                    .BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1))
                    .BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox16))
                    .BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label7))
                    .BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSummary))
                    .BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox1))
                    .BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox15))
                    .BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label6))
                    .BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this))
                    .BeginInit();
            // Detail
            // 
            this.Detail.ColumnDirection = DataDynamics.ActiveReports.ColumnDirection.DownAcrossLeftToRight;
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.TextBox12,
            this.txtOut,
            this.TextBox13,
            this.Line2,
            this.lblIn,
            this.lblOut,
            this.Label2,
            this.label1});
            this.Detail.Height = 0.2569444F;
            this.Detail.Name = "Detail";
            // 
            // TextBox12
            // 
            this.TextBox12.DataField = "logged_in";
            this.TextBox12.Height = 0.1666667F;
            this.TextBox12.Left = 3.166667F;
            this.TextBox12.Name = "TextBox12";
            this.TextBox12.OutputFormat = resources.GetString("TextBox12.OutputFormat");
            this.TextBox12.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
            this.TextBox12.Text = "logged_in";
            this.TextBox12.Top = 0.04166668F;
            this.TextBox12.Width = 1.291667F;
            // 
            // txtOut
            // 
            this.txtOut.DataField = "logged_out";
            this.txtOut.Height = 0.1666667F;
            this.txtOut.Left = 4.916667F;
            this.txtOut.Name = "txtOut";
            this.txtOut.OutputFormat = resources.GetString("txtOut.OutputFormat");
            this.txtOut.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
            this.txtOut.Text = "logged_out";
            this.txtOut.Top = 0.04166668F;
            this.txtOut.Width = 1.284722F;
            // 
            // TextBox13
            // 
            this.TextBox13.DataField = "hrs_worked";
            this.TextBox13.Height = 0.1666667F;
            this.TextBox13.Left = 6.625F;
            this.TextBox13.Name = "TextBox13";
            this.TextBox13.OutputFormat = resources.GetString("TextBox13.OutputFormat");
            this.TextBox13.Style = "font-size: 8pt; font-weight: normal; text-align: right; ddo-char-set: 1";
            this.TextBox13.Text = "hrs_worked";
            this.TextBox13.Top = 0.04166668F;
            this.TextBox13.Width = 0.625F;
            // 
            // Line2
            // 
            this.Line2.Height = 0F;
            this.Line2.Left = 2.875F;
            this.Line2.LineWeight = 1F;
            this.Line2.Name = "Line2";
            this.Line2.Top = 0.25F;
            this.Line2.Width = 4.375F;
            this.Line2.X1 = 7.25F;
            this.Line2.X2 = 2.875F;
            this.Line2.Y1 = 0.25F;
            this.Line2.Y2 = 0.25F;
            // 
            // lblIn
            // 
            this.lblIn.Height = 0.1666667F;
            this.lblIn.HyperLink = null;
            this.lblIn.Left = 2.875F;
            this.lblIn.Name = "lblIn";
            this.lblIn.Style = "font-size: 8pt; text-align: right; ddo-char-set: 1";
            this.lblIn.Text = "In:";
            this.lblIn.Top = 0.04166668F;
            this.lblIn.Width = 0.25F;
            // 
            // lblOut
            // 
            this.lblOut.Height = 0.1666667F;
            this.lblOut.HyperLink = null;
            this.lblOut.Left = 4.5F;
            this.lblOut.Name = "lblOut";
            this.lblOut.Style = "font-size: 8pt; text-align: right; ddo-char-set: 1";
            this.lblOut.Text = "Out:";
            this.lblOut.Top = 0.04166668F;
            this.lblOut.Width = 0.375F;
            // 
            // Label2
            // 
            this.Label2.Height = 0.1666667F;
            this.Label2.HyperLink = null;
            this.Label2.Left = 6.25F;
            this.Label2.Name = "Label2";
            this.Label2.Style = "font-size: 8pt; text-align: right; ddo-char-set: 1";
            this.Label2.Text = "Time:";
            this.Label2.Top = 0.04166668F;
            this.Label2.Width = 0.3333333F;
            // 
            // label1
            // 
            this.label1.DataField = "job_code";
            this.label1.Height = 0.1666667F;
            this.label1.HyperLink = null;
            this.label1.Left = 1.708F;
            this.label1.Name = "label1";
            this.label1.Style = "font-size: 8pt; text-align: right; ddo-char-set: 1";
            this.label1.Text = "";
            this.label1.Top = 0.042F;
            this.label1.Width = 0.9169999F;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Height = 0F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.TextBox16,
            this.Label7,
            this.Line3,
            this.txtSummary});
            this.ReportFooter.Height = 0.3222222F;
            this.ReportFooter.Name = "ReportFooter";
            this.ReportFooter.Format += new System.EventHandler(this.ReportFooter_Format);
            // 
            // TextBox16
            // 
            this.TextBox16.DataField = "hrs_worked";
            this.TextBox16.Height = 0.1666667F;
            this.TextBox16.Left = 6.625F;
            this.TextBox16.Name = "TextBox16";
            this.TextBox16.OutputFormat = resources.GetString("TextBox16.OutputFormat");
            this.TextBox16.Style = "font-size: 8pt; font-weight: normal; text-align: right; ddo-char-set: 1";
            this.TextBox16.SummaryGroup = "grpDate";
            this.TextBox16.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.All;
            this.TextBox16.SummaryType = DataDynamics.ActiveReports.SummaryType.GrandTotal;
            this.TextBox16.Text = "hrs_worked";
            this.TextBox16.Top = 0.08333334F;
            this.TextBox16.Width = 0.625F;
            // 
            // Label7
            // 
            this.Label7.Height = 0.1666667F;
            this.Label7.HyperLink = null;
            this.Label7.Left = 5.166667F;
            this.Label7.Name = "Label7";
            this.Label7.Style = "font-size: 8pt; text-align: right; ddo-char-set: 1";
            this.Label7.Text = "Total Hours Worked:";
            this.Label7.Top = 0.08333334F;
            this.Label7.Width = 1.416667F;
            // 
            // Line3
            // 
            this.Line3.Height = 0F;
            this.Line3.Left = 0F;
            this.Line3.LineWeight = 3F;
            this.Line3.Name = "Line3";
            this.Line3.Top = 0.02083333F;
            this.Line3.Width = 7.270833F;
            this.Line3.X1 = 0F;
            this.Line3.X2 = 7.270833F;
            this.Line3.Y1 = 0.02083333F;
            this.Line3.Y2 = 0.02083333F;
            // 
            // txtSummary
            // 
            this.txtSummary.Height = 0.1666667F;
            this.txtSummary.Left = 0.042F;
            this.txtSummary.Name = "txtSummary";
            this.txtSummary.OutputFormat = resources.GetString("txtSummary.OutputFormat");
            this.txtSummary.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
            this.txtSummary.Text = null;
            this.txtSummary.Top = 0.083F;
            this.txtSummary.Width = 3.375F;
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
            // grpDate
            // 
            this.grpDate.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Line1,
            this.TextBox1});
            this.grpDate.DataField = "date_to_calculate";
            this.grpDate.Height = 0.3111111F;
            this.grpDate.Name = "grpDate";
            // 
            // Line1
            // 
            this.Line1.Height = 0F;
            this.Line1.Left = 0F;
            this.Line1.LineWeight = 3F;
            this.Line1.Name = "Line1";
            this.Line1.Top = 0.063F;
            this.Line1.Width = 7.25F;
            this.Line1.X1 = 0F;
            this.Line1.X2 = 7.25F;
            this.Line1.Y1 = 0.063F;
            this.Line1.Y2 = 0.063F;
            // 
            // TextBox1
            // 
            this.TextBox1.DataField = "date_to_calculate";
            this.TextBox1.Height = 0.2083333F;
            this.TextBox1.Left = -0.02083333F;
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.OutputFormat = resources.GetString("TextBox1.OutputFormat");
            this.TextBox1.Style = "font-size: 11pt; font-style: italic; font-weight: bold; text-decoration: underline" +
                "; ddo-char-set: 1";
            this.TextBox1.Text = "date_to_calculate";
            this.TextBox1.Top = 0.08333334F;
            this.TextBox1.Width = 2.208333F;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.TextBox15,
            this.Label6});
            this.GroupFooter1.Height = 0.2291667F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // TextBox15
            // 
            this.TextBox15.DataField = "hrs_worked";
            this.TextBox15.Height = 0.1666667F;
            this.TextBox15.Left = 6.625F;
            this.TextBox15.Name = "TextBox15";
            this.TextBox15.OutputFormat = resources.GetString("TextBox15.OutputFormat");
            this.TextBox15.Style = "font-size: 8pt; font-weight: normal; text-align: right; ddo-char-set: 1";
            this.TextBox15.SummaryGroup = "grpDate";
            this.TextBox15.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
            this.TextBox15.Text = "hrs_worked";
            this.TextBox15.Top = 0.04166667F;
            this.TextBox15.Width = 0.625F;
            // 
            // Label6
            // 
            this.Label6.Height = 0.1666667F;
            this.Label6.HyperLink = null;
            this.Label6.Left = 5.166667F;
            this.Label6.Name = "Label6";
            this.Label6.Style = "font-size: 8pt; text-align: right; ddo-char-set: 1";
            this.Label6.Text = "Hours Worked for Day:";
            this.Label6.Top = 0.04166667F;
            this.Label6.Width = 1.416667F;
            // 
            // Individual
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.3F;
            this.Sections.Add(this.ReportHeader);
            this.Sections.Add(this.PageHeader);
            this.Sections.Add(this.grpDate);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GroupFooter1);
            this.Sections.Add(this.PageFooter);
            this.Sections.Add(this.ReportFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weigh" +
                        "t: bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; fon" +
                        "t-weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inheri" +
                        "t", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weigh" +
                        "t: bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.Individual_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.TextBox12))
                    .EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOut))
                    .EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox13))
                    .EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblIn))
                    .EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOut))
                    .EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label2))
                    .EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1))
                    .EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox16))
                    .EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label7))
                    .EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSummary))
                    .EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox1))
                    .EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox15))
                    .EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label6))
                    .EndInit();
            ((System.ComponentModel.ISupportInitialize)(this))
                    .EndInit();

        }

        #endregion

        /// <summary>
        /// Recomputes totals from dt rather than from report summaries, so it depends on the field
        /// still holding the bound table.
        /// </summary>
        private void ReportFooter_Format(object sender, EventArgs e)
        {
            try
            {
                if (_useJobCodes)
                {
                    string myCode = "";
                    double myHours = 0;
                    //Copy the main table
                    DataView dv = new DataView(dt);
                    // The distinct option yields one row per job code, including a single row for
                    // null codes.
                    DataTable dtCopy = dv.ToTable
                        (true, "job_code").Copy();
                    //Create a new table
                    DataTable dtJob = new DataTable();
                    dtJob.Columns.Add("job_code", System.Type.GetType("System.String"));
                    dtJob.Columns.Add("hrs_worked", System.Type.GetType("System.Double"));

                    for (Int32 j = 0; j < dtCopy.Rows.Count; j++)
                    {
                        myHours = 0;
                        // A null code becomes an empty string, so its summary line starts with ":
                        // ".
                        myCode = dtCopy.Rows[j]["job_code"].ToString();
                        //Add a "cross-tab" value
                        dtJob.Rows.Add(myCode, 0);
                        //Toss the previous contents, turn up the filter
                        dv.RowFilter = dtCopy.Rows[j].IsNull("job_code") ? "job_code IS NULL" : "job_code = '" + myCode.Replace("'", "''") + "'";
                        //Sum the dataview contents
                        for (Int32 i = 0; i < dv.Count; i++)
                        {
                            // A null hrs_worked makes Convert throw, which ends in the catch
                            // below.
                            myHours += Convert.ToDouble(dv[i]["hrs_worked"]);
                        }
                        //Assign the sum to the new table
                        dtJob.Rows[j]["hrs_worked"] = myHours;
                    }

                    //To display them nicely, sort them by hours
                    string printMe = "";
                    DataView dv2 = new DataView(dtJob);
                    dv2.Sort = "hrs_worked DESC";
                    for (Int32 j = 0; j < dv2.Count; j++)
                    {
                        printMe = CalvaTia.Formatting.Formatting.AddLineToString(printMe,
                            dv2[j]["job_code"].ToString() + ": " + 
                            Convert.ToDouble(dv2[j]["hrs_worked"]).ToString("n2"));
                    }
                    txtSummary.Text = printMe;
                }
            }
            catch (Exception ex)
            {
                // Any failure shows the message in the summary box instead of stopping the report.
                txtSummary.Text = "error calculating summary:\r\n" + ex.Message;
            }
        }

    }
}
