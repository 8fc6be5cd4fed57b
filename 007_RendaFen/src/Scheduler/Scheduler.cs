/*
 * Prints one detail band for each row of a caller-supplied DataTable of schedule entries. The
 * constructor stores the table, a gray-banding flag and report info. At report start, margins,
 * page header and footer are applied, the table becomes the data source, and a configuration
 * option picks the customer column. Each detail format reads the row at onRow straight from the
 * table, sets banding, all-day text and a date line, then advances onRow, so it depends on one
 * format per row in table order.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace RendaFen.Scheduler
{
    public class Scheduler : ActiveReport
    {

        #region private variables
        private System.Data.DataTable dt;
        private EBisLib.Reports.EBisReportInfo objInfo;
        /// <summary>
        /// Index of the table row the next Detail_Format call reads. Zero at construction and
        /// advanced once per formatted row.
        /// </summary>
        private int onRow;
        private bool bUseGray;
        #endregion

        #region "Constructor"
        public Scheduler(EBisLib.Reports.EBisReportInfo info, System.Data.DataTable t, bool UseGray, string Header)
        {
            InitializeComponent();
            objInfo = info;
            dt = t;
            bUseGray = UseGray;
            // Changes ReportName on the passed info object itself, putting the header on its own
            // line under the existing name.
            objInfo.ReportName = objInfo.ReportName + "\r\n" + Header;
        }
        #endregion


        private void Scheduler_ReportStart(object sender, System.EventArgs eArgs)
        {
            Common.SetReportMargins(this,objInfo.ConnectionString,objInfo.LocationID);
            GeneratePageHeader.SetPageHeader(PageHeader, objInfo.myType, objInfo.ReportName, objInfo.ConnectionString, objInfo.CompanyName, objInfo.glb_loctype, objInfo.LocationID, objInfo.logoPrefs);
            Common.SetPageFooters(PageFooter);
            this.DataSource = dt;
            // Only this exact option string binds the customer box to "nnumber". Any other value
            // binds it to "name".
            if (LanraRel.Config.Options.DisplaySchedulerBy(objInfo.ConnectionString, objInfo.LocationID) == "Registration Number")
            {
                txtCustomer.DataField = "nnumber";
            }
            else
            {
                txtCustomer.DataField = "name";
            }
        }

        private void Detail_Format(object sender, System.EventArgs eArgs)
        {
            if (dt.Rows.Count > 0)
            {

                if (bUseGray == true)
                {
                    // Rows 0, 2, 4 are shaded and rows 1, 3, 5 are transparent.
                    if (onRow % 2 == 0)
                    {
                        this.Detail.BackColor = Color.LightGray;
                    }
                    else
                    {
                        this.Detail.BackColor = Color.Transparent;
                    }
                }


                bool bAllDay = false;
                if (Convert.ToBoolean(dt.Rows[onRow]["IsAllDay"]) == true)
                {
                    txtStartTime.Text = "(all day)";
                    txtEndTime.Visible = false;
                    bAllDay = true;
                }
                else
                {
                    txtEndTime.Visible = true;
                }

                DateTime dStart = DateTime.Parse(dt.Rows[onRow]["StartDate"].ToString());
                DateTime dEnd = DateTime.Parse(dt.Rows[onRow]["EndDate"].ToString());
                // A start and end on the same calendar day print one date, whether or not the
                // entry is all day.
                if (dStart.Date == dEnd.Date)
                {
                    txtDates.Text = dStart.ToShortDateString();
                }
                else
                {
                    if (bAllDay == true)
                    {
                        // All-day end dates are shown one day earlier. An all-day entry from the
                        // 3rd with EndDate on the 5th prints the 3rd to the 4th.
                        txtDates.Text = dStart.ToShortDateString() + " to " + dEnd.AddDays(-1).ToShortDateString();
                    }
                    else
                    {
                        txtDates.Text = dStart.ToShortDateString() + " to " + dEnd.ToShortDateString();
                    }
                }


                // Advancing after formatting keeps onRow aligned with the row the engine is
                // binding.
                onRow = onRow + 1;


            }

        }



        #region ActiveReports Designer generated code








        private DataDynamics.ActiveReports.PageHeader PageHeader = null;
        private DataDynamics.ActiveReports.Detail Detail = null;
        private DataDynamics.ActiveReports.TextBox txtDates;
        private DataDynamics.ActiveReports.TextBox txtStartTime;
        private DataDynamics.ActiveReports.TextBox txtEndTime;
        private DataDynamics.ActiveReports.TextBox txtCustomer;
        private DataDynamics.ActiveReports.TextBox txtService;
        private DataDynamics.ActiveReports.TextBox txtNotes;
        private DataDynamics.ActiveReports.Line Line1;
        private DataDynamics.ActiveReports.PageFooter PageFooter = null;
        
        /// <summary>
        /// Lays out the bands and controls, then attaches the ReportStart and Detail.Format
        /// handlers last.
        /// </summary>
        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Scheduler));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.txtDates = new DataDynamics.ActiveReports.TextBox();
            this.txtStartTime = new DataDynamics.ActiveReports.TextBox();
            this.txtEndTime = new DataDynamics.ActiveReports.TextBox();
            this.txtCustomer = new DataDynamics.ActiveReports.TextBox();
            this.txtService = new DataDynamics.ActiveReports.TextBox();
            this.txtNotes = new DataDynamics.ActiveReports.TextBox();
            this.Line1 = new DataDynamics.ActiveReports.Line();
            ((System.ComponentModel.ISupportInitialize)(this.txtDates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtService)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                        this.txtDates,
                        this.txtStartTime,
                        this.txtEndTime,
                        this.txtCustomer,
                        this.txtService,
                        this.txtNotes,
                        this.Line1});
            this.Detail.Height = 0.375F;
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
            // txtDates
            // 
            this.txtDates.CanGrow = false;
            this.txtDates.Height = 0.1666667F;
            this.txtDates.Left = 0F;
            this.txtDates.Name = "txtDates";
            this.txtDates.Style = "ddo-char-set: 1; text-decoration: none; text-align: left; font-weight: bold; font" +
                "-size: 9pt";
            this.txtDates.Text = "txtDates";
            this.txtDates.Top = 0.04166669F;
            this.txtDates.Width = 3.208333F;
            // 
            // txtStartTime
            // 
            this.txtStartTime.CanGrow = false;
            this.txtStartTime.DataField = "StartDate";
            this.txtStartTime.Height = 0.1666667F;
            this.txtStartTime.Left = 0F;
            this.txtStartTime.Name = "txtStartTime";
            this.txtStartTime.OutputFormat = resources.GetString("txtStartTime.OutputFormat");
            this.txtStartTime.Style = "font-weight: normal; font-size: 8.25pt";
            this.txtStartTime.Text = "StartDate";
            this.txtStartTime.Top = 0.2083333F;
            this.txtStartTime.Width = 0.7916667F;
            // 
            // txtEndTime
            // 
            this.txtEndTime.CanGrow = false;
            this.txtEndTime.DataField = "EndDate";
            this.txtEndTime.Height = 0.1666667F;
            this.txtEndTime.Left = 0.8333333F;
            this.txtEndTime.Name = "txtEndTime";
            this.txtEndTime.OutputFormat = resources.GetString("txtEndTime.OutputFormat");
            this.txtEndTime.Style = "font-weight: normal; font-size: 8.25pt";
            this.txtEndTime.Text = "EndDate";
            this.txtEndTime.Top = 0.2083333F;
            this.txtEndTime.Width = 0.7916667F;
            // 
            // txtCustomer
            // 
            this.txtCustomer.CanGrow = false;
            this.txtCustomer.Height = 0.1666667F;
            this.txtCustomer.Left = 1.666667F;
            this.txtCustomer.Name = "txtCustomer";
            this.txtCustomer.OutputFormat = resources.GetString("txtCustomer.OutputFormat");
            this.txtCustomer.Style = "font-weight: normal; font-size: 8.25pt";
            this.txtCustomer.Text = "txtCustomer";
            this.txtCustomer.Top = 0.2083333F;
            this.txtCustomer.Width = 2F;
            // 
            // txtService
            // 
            this.txtService.CanGrow = false;
            this.txtService.DataField = "service";
            this.txtService.Height = 0.1666667F;
            this.txtService.Left = 3.708333F;
            this.txtService.Name = "txtService";
            this.txtService.OutputFormat = resources.GetString("txtService.OutputFormat");
            this.txtService.Style = "font-weight: normal; font-size: 8.25pt; vertical-align: top";
            this.txtService.Text = "service";
            this.txtService.Top = 0.2083333F;
            this.txtService.Width = 1.208333F;
            // 
            // txtNotes
            // 
            this.txtNotes.DataField = "notes";
            this.txtNotes.Height = 0.1666667F;
            this.txtNotes.Left = 4.958333F;
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.OutputFormat = resources.GetString("txtNotes.OutputFormat");
            this.txtNotes.Style = "font-weight: normal; font-size: 8.25pt; vertical-align: top";
            this.txtNotes.Text = "notes";
            this.txtNotes.Top = 0.2083333F;
            this.txtNotes.Width = 2.291667F;
            // 
            // Line1
            // 
            this.Line1.Height = 0F;
            this.Line1.Left = 0F;
            this.Line1.LineWeight = 1F;
            this.Line1.Name = "Line1";
            this.Line1.Top = 0.375F;
            this.Line1.Width = 7.25F;
            this.Line1.X1 = 0F;
            this.Line1.X2 = 7.25F;
            this.Line1.Y1 = 0.375F;
            this.Line1.Y2 = 0.375F;
            // 
            // Scheduler
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.3F;
            this.Sections.Add(this.PageHeader);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.PageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weig" +
                        "ht: bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; fo" +
                        "nt-weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inhe" +
                        "rit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weig" +
                        "ht: bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.txtDates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtService)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ReportStart += new System.EventHandler(this.Scheduler_ReportStart);
            this.Detail.Format += new System.EventHandler(this.Detail_Format);
        }

        #endregion
    }
}
