/*
 * Renders upcoming ADs grouped by due type, choosing column captions and formatting each row's
 * values from the supplied DataTable. The constructor stores the report info and table;
 * ReportStart sets margins, the page header and footer, then binds the table as the data source.
 * For each group, the hidden due_type code picks the header captions. For each detail, the same
 * code selects which columns of dt are read and formatted.
 */
using System;
using System.Data;
using DataDynamics.ActiveReports;

using EBisLib.Reports;

namespace RendaFen.Customers
{
    public partial class ADs_Upcoming : DataDynamics.ActiveReports.ActiveReport
    {
        private DataTable dt;
        EBisReportInfo objInfo;
        /// <summary>
        /// Index into dt for the detail being formatted; it is only incremented, so it relies on
        /// details formatting in the same order as dt's rows, one per row.
        /// </summary>
        int row;
        bool bUseGray;

        public ADs_Upcoming(EBisReportInfo info, DataTable t, bool UseGray)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            objInfo = info;
            dt = t;
            bUseGray = UseGray;

		}

        private void GroupHeader1_Format(object sender, EventArgs eArgs)
        {
            // Unknown codes fall to default and keep the captions already on the labels.
            switch(txtGrp_DueType.Text)
            {
                case "1":   // Calendar Date
                    lblCurrent.Text = "";
                    lblDueIn.Text = "Date Due";
                    lblDueInCountdown.Text = "To Go - Days";
                    break;
                case "2":   // Tach Time
                    lblCurrent.Text = "Current Hrs";
                    lblDueIn.Text = "Hrs Due";
                    lblDueInCountdown.Text = "To Go - Hrs";
                    break;
                case "3":   // Cycles
                    lblCurrent.Text = "Current Cycles";
                    lblDueIn.Text = "Cycles Due";
                    lblDueInCountdown.Text = "To Go - Cyc";
                    break;
                case "4":	//Landings
                    lblCurrent.Text = "Current Lndgs";
                    lblDueIn.Text = "Lndgs Due";
                    lblDueInCountdown.Text = "To Go - Lndgs";
                    break;
                default:
                    break;
            }
            // Prefixes the bound title, so a due_type_str of "Cycles" would show as "Upcoming
            // Cycles".
            txtDueType.Text = "Upcoming "+ txtDueType.Text;
        }


        private void Detail_Format(object sender, EventArgs eArgs)
        {
            switch(txtDetail_DueType.Text)
            {
                case "1":
                    txtCurrent.Text = "";
                    // date_due is read through its string form, parsed, then shown as a short date
                    // in the current culture.
                    txtDueIn.Text = DateTime.Parse(dt.Rows[row]["date_due"].ToString()).ToShortDateString();
                    txtDueInCountdown.Text = Convert.ToInt32(dt.Rows[row]["duein_days"]).ToString("n0");
                    break;
                case "2":
                    // The "n" format adds group separators and two decimals, e.g. 1234.5 becomes
                    // "1,234.50" under en-US.
                    txtCurrent.Text = Convert.ToDouble(dt.Rows[row]["current_tt"]).ToString("n");
                    txtDueIn.Text = Convert.ToDouble(dt.Rows[row]["due_tt"]).ToString("n");
                    txtDueInCountdown.Text = Convert.ToDouble(dt.Rows[row]["duein_tt"]).ToString("n");
                    break;
                case "3":
                    txtCurrent.Text = Convert.ToDouble(dt.Rows[row]["current_cycles"]).ToString("n");
                    txtDueIn.Text = Convert.ToDouble(dt.Rows[row]["due_cycles"]).ToString("n");
                    // Even though the value is converted to Int32, "n" still prints two decimals,
                    // so 12 becomes "12.00".
                    txtDueInCountdown.Text = Convert.ToInt32(dt.Rows[row]["duein_cycles"]).ToString("n");
                    break;
                case "4":
                    txtCurrent.Text = Convert.ToDouble(dt.Rows[row]["current_landings"]).ToString("n");
                    txtDueIn.Text = Convert.ToDouble(dt.Rows[row]["due_landings"]).ToString("n");
                    txtDueInCountdown.Text = Convert.ToInt32(dt.Rows[row]["duein_landings"]).ToString("n");
                    break;
                default:
                    break;
            }
            // Runs for every code, including unknown ones, so row stays aligned with the bound
            // rows.
            row++;

        }
       

        //***************************
		// SUB: Appliances_Upcoming_ReportStart
		//***************************
        private void Appliances_Upcoming_ReportStart(object sender, EventArgs eArgs)
        {
  			Common.SetReportMargins(this, objInfo.ConnectionString, objInfo.LocationID);
			GeneratePageHeader.SetPageHeader(PageHeader, objInfo.myType, objInfo.ReportName, objInfo.ConnectionString, objInfo.CompanyName, objInfo.glb_loctype, objInfo.LocationID, objInfo.logoPrefs);
			Common.SetPageFooters(PageFooter);
            // The table is bound only after margins, header and footer are set.
            this.DataSource = dt;
        }
    }
}
