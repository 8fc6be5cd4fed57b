/*
 * Builds a landscape report of received parts from a caller-supplied DataTable. Rows are grouped
 * by log day, then by P/O, with an extended-cost subtotal per P/O, a subtotal per day and a grand
 * total. The constructor stores the filter choices, composes the title and switches the thread
 * culture to the configured default. ReportStart then binds the table and reads date and number
 * formats from that culture. ReportEnd restores the culture that was captured before the switch.
 */
using System;
using System.Drawing;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using System.Data;
using EBisLib.Reports;

namespace RendaFen.PO.Parts
{
    /// <summary>
    /// Summary description for ReceivingHistory_POParts.
    /// </summary>
    public partial class ReceivingHistory_POParts : ActiveReport
    {
        private DataTable dt;
        private int row;
        private bool bUseGray;
        private string ReportName;
        private string strStart, strEnd;
        private bool bViewAll;
        private int PreviousCulture;
        private bool bMoreThanOneCurrency;
        private string strFilterType;
        private string strIndivFilter;

        private TextBox textBox1;
        private Label label1;

        string _vendor;

        private EBisReportInfo objInfo = new EBisReportInfo();

        private int defaultCulture = System.Globalization.CultureInfo.CurrentCulture.LCID; //the actual default current culture of all EBis
        public ReceivingHistory_POParts(EBisReportInfo info, DataTable _dt, bool UseGray, string StartDate, string EndDate, bool ViewAllLocations, bool IsProXorXL, string FilterType, string IndivFilter, string Vendor)
        {
            InitializeComponent();
            objInfo = info;

            bUseGray = UseGray;
            strStart = StartDate;
            strEnd = EndDate;
            bViewAll = ViewAllLocations;

            strFilterType = FilterType; 
            strIndivFilter = IndivFilter;
            _vendor = Vendor;
            
            dt = _dt;

            ReportName = "Parts Receiving History: " + DateTime.Parse(strStart).ToShortDateString() + " to " + DateTime.Parse(strEnd).ToShortDateString();
            // "(All Locations)" is added only when both flags are true.
            if (IsProXorXL && bViewAll)
            {
                ReportName = ReportName + " (All Locations)";
            }

            // A FilterType that matches no case leaves the title unchanged. The single-order cases
            // append IndivFilter as given.
            switch (FilterType)
            {
                case "Show Stock Only":
                    ReportName = ReportName + " (Stock Only)";
                    break;
                case "Show All Work Orders Only":
                    ReportName = ReportName + " (All W/Os Only)";
                    break;
                case "Show All Repair Orders Only":
                    ReportName = ReportName + " (All R/Os Only)";
                    break;
                case "Show All OTC Invoices Only":
                    ReportName = ReportName + " (All OTC Invoices Only)";
                    break;
                case "Show Single Work Order":
                    ReportName = ReportName + " (W/O: " + IndivFilter + ")";
                    break;
                case "Show Single Repair Order":
                    ReportName = ReportName + " (R/O: " + IndivFilter + ")";
                    break;
                case "Show Single OTC Invoice":
                    ReportName = ReportName + " (OTC: " + IndivFilter + ")";
                    break;
            }

            // A null Vendor also passes this test, and concatenation then adds a "Vendor: " line
            // with nothing after it.
            if (_vendor != "")
            {
                ReportName = ReportName + "\r\nVendor: " + _vendor;
            }

            int iLCID = LanraRel.Config.Currency_Default.GetDefault_LCID(info.ConnectionString);
            if (iLCID == 0) iLCID = 1033;  //safeguard in case none is set (would error out)
            // Every format set later in ReportStart comes from this culture, not the user's own.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(iLCID);
        }

        private void ReceivingHistory_ReportStart(object sender, EventArgs eArgs)
        {
            //make report window title equal to report name
            this.Document.Name = "EBis " + ReportName;

            // PrintWidth is 9.8 inches, which fits the 11-inch landscape width but not the
            // 8.5-inch portrait width.
            this.PageSettings.Orientation = PageOrientation.Landscape;
            Common.SetReportMargins(this, objInfo.ConnectionString, objInfo.LocationID);
            //header
            GeneratePageHeader.SetPageHeader(PageHeader, objInfo.myType, ReportName, objInfo.ConnectionString, objInfo.CompanyName, objInfo.glb_loctype, objInfo.LocationID, false, false, "", objInfo.logoPrefs, true, true, "", true);
            //footer
            Common.SetPageFooters(PageFooter, false, true);

            // The day and P/O groups start a new group whenever their field changes between
            // consecutive rows. Unless dt is ordered by day, then P/O, one day or P/O can split
            // into several groups.
            this.DataSource = dt;

            txtDate.OutputFormat = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
            // The detail row shows only the time, because the day is already printed in the group
            // header.
            txtDate_Log.OutputFormat = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern;

            // "n4" shows 1234.5 as 1,234.5000 under en-US, while "n" uses the culture's default of
            // two decimals (1,234.50).
            if (LanraRel.Config.Options_All.UseFourDecimals(objInfo.ConnectionString)) //set format for 2 decimals/4 decimals
            {
                txtCost.OutputFormat = "n4";
                txtExtended.OutputFormat = "n4";
            }
            else
            {
                txtCost.OutputFormat = "n";
                txtExtended.OutputFormat = "n";
            }

            txtTotal_Day.OutputFormat = LanraRel.Config.Currency.GetCurrencyFormat_CurrentCulture();
            // The P/O and grand totals copy the day total's currency format, so all three totals
            // look the same.
            txtTotal_PO.OutputFormat = txtTotal_Day.OutputFormat;
            txtTotal_Total.OutputFormat = txtTotal_Day.OutputFormat;
        }

        private void Detail_Format(object sender, EventArgs eArgs)
        {
            // Runs once for each detail record that is formatted.
            row++;
        }

        private void GroupFooter1_Format(object sender, EventArgs eArgs)
        {
            // txtDate.Text still holds the formatted day of the group being closed, so the label
            // names that day.
            lblTotalForDay.Text = "Total For " + txtDate.Text + ":";
            if (bUseGray == true)
            {
                // The gray is never cleared, which is consistent only because bUseGray stays fixed
                // for the whole report.
                grpDate_Box_Footer.BackColor = System.Drawing.Color.LightGray;
            }
        }

        private void GroupFooter2_Format(object sender, EventArgs eArgs)
        {

        }

        private void grpPO_Format(object sender, EventArgs eArgs)
        {
            if (bUseGray == true)
            {
                // This follows the same rule as the day footer: the P/O header is shaded only when
                // gray is requested.
                grpPO.BackColor = System.Drawing.Color.LightGray;
            }
        }

        private void ReceivingHistory_ReportEnd(object sender, EventArgs eArgs)
        {
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(defaultCulture); //set back to EBis default current culture
        }

        private void ReportFooter_Format(object sender, EventArgs eArgs)
        {

        }

        private void grpDate_Format(object sender, EventArgs eArgs)
        {

        }
    }
}
