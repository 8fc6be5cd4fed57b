/*
 * Lays out work orders grouped by currency and, within each currency, by department, with
 * subtotals per department and per currency. The constructor stores the report info and data view,
 * and ReportStart applies the fine print, margins, page header and footer, then binds the view as
 * the data source. The group Format handlers swap a blank department name for a placeholder.
 */
using System;
using System.ComponentModel;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using System.Data;
using System.Data.SqlClient;
using DDCssLib;

using EBisLib;
using CalvaTia;

namespace RendaFen.WO.Totals
{
	/// <summary>
	/// Work order totals grouped by currency and department.
	/// </summary>
	public partial class Department : ActiveReport
	{
        EBisLib.Reports.EBisReportInfo objInfo;
        /// <summary>
        /// Held until ReportStart, where it becomes the DataSource.
        /// </summary>
        DataView dv;
        bool bUseGray;
        const string FINE_PRINT = "These totals do not include any deposits, additional charges, or tax.\r\n" + 
                                  "Parts Cost contains totals for shop only (no OSR).";

		public Department(EBisLib.Reports.EBisReportInfo info, DataView v, bool UseGray)
		{
			//
			// Required for Windows Form Designer support
			//
            this.InitializeComponent();
            objInfo = info;
            dv = v;
            bUseGray = UseGray;

            // Runs after InitializeComponent, so the "n" format replaces the resource-loaded
            // OutputFormat on all ten summary boxes.
            txt1.OutputFormat = "n";
            txt2.OutputFormat = "n";
            txt3.OutputFormat = "n";
            txt4.OutputFormat = "n";
            txt5.OutputFormat = "n";
            txt11.OutputFormat = "n";
            txt22.OutputFormat = "n";
            txt33.OutputFormat = "n";
            txt44.OutputFormat = "n";
            txt55.OutputFormat = "n";

            // Only the column caption changes; the detail box still binds reg_number.
            if (info.IsMotorCycle) 
            {
                this.lblRegNumber.Text = "License";
            }

        }

        private void Department_ReportStart(object sender, EventArgs eArgs)
        {
            lblFinePrint.Text = FINE_PRINT;

            Common.SetReportMargins(this, objInfo.ConnectionString,
                objInfo.LocationID);

            GeneratePageHeader.SetPageHeader(PageHeader, objInfo.myType, objInfo.ReportName,
                objInfo.ConnectionString,
                objInfo.CompanyName, objInfo.glb_loctype,
                objInfo.LocationID, objInfo.logoPrefs);

            Common.SetPageFooters(PageFooter);
            // Assigned last, after the header and footer are built.
            this.DataSource = dv;
        }
     
		private void GroupHeader1_Format(object sender, System.EventArgs eArgs)
		{
            // lblDepartment is bound to department, so an empty value shows as "" and gets the
            // placeholder.
            if (lblDepartment.Text == "")
            {
                lblDepartment.Text = "(No Department Specified)";
            }

		}


		private void GroupFooter1_Format(object sender, System.EventArgs eArgs)
		{
            // Same check for the footer's copy of the department name, which has its own binding.
            if (lblDepartment2.Text == "")
            {
                lblDepartment2.Text = "(No Department Specified)";
            }
		
		}

		private void ReportFooter_Format(object sender, System.EventArgs eArgs)
		{
            
		}

		private void PageFooter_Format(object sender, System.EventArgs eArgs)
		{		
			
		}

		private void GroupFooter2_Format(object sender, System.EventArgs eArgs)
		{
		
		}
	}
}
