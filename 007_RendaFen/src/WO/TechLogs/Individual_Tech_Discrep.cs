/*
 * Renders a DataView of technician log rows grouped by log-out date, then work order, then item
 * number, with hours and amount subtotals per work order and per date and grand totals in the
 * report footer. The constructor stores the view and the display flags, and ReportStart binds the
 * view as DataSource and hides sections according to those flags. Detail_Format reads the same
 * view by position to set the type and In/Out labels for each row. grpDate_Format counts date
 * groups, and ReportFooter_BeforePrint uses that count to compute average hours per day.
 */
using System;
using System.ComponentModel;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace RendaFen.WO.TechLogs
{
	/// <summary>
	/// Summary description for Individual_Tech_Discrep.
	/// </summary>
	public partial class Individual_Tech_Discrep : ActiveReport
	{
		#region "Class Variables"
		/// <summary>
		/// Bound as the report's DataSource and also read directly by position in Detail_Format.
		/// </summary>
		private System.Data.DataView dv;
		/// <summary>
		/// Zero-based index into dv of the row being formatted; it is advanced once per detail
		/// Format event.
		/// </summary>
		private int row;
		/// <summary>
		/// Number of date group headers formatted so far; it is the divisor for the per-day
		/// average.
		/// </summary>
		private int days;
		private Boolean bUseGray;
		private Boolean bShowTotalsOnly;
		private Boolean bIsOverride;
		private EBisLib.Reports.EBisReportInfo objInfo;
		#endregion
		#region "Constructor and setups"
		public Individual_Tech_Discrep(EBisLib.Reports.EBisReportInfo info, System.Data.DataView v, Boolean UseGray, Boolean ShowTotalsOnly, Boolean IsOverride)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			objInfo = info;
			dv = v;
			bUseGray = UseGray;
			bShowTotalsOnly = ShowTotalsOnly;
			bIsOverride = IsOverride;

            // When this location option is set, every amount-generated label and value in the
            // detail, work order footer, date footer and report footer is hidden, along with
            // Label14.
            if(LanraRel.Config.Options.TechLogs__DoNotShowAmountGenerated(info.ConnectionString, info.LocationID) == true)
            {
                this.lblAmountGen.Visible = false;
                this.txtTotalAmount.Visible = false;
                this.Label4.Visible = false;
                this.TextBox14.Visible = false;
                this.Label7.Visible = false;
                this.TextBox16.Visible = false;
                this.Label10.Visible = false;
                this.TextBox19.Visible = false;
                this.Label14.Visible = false;
            }
        }
		#endregion
		#region "Report Events"
		private void Individual_ReportStart(object sender, System.EventArgs eArgs)
		{
			base.Document.Name = "EBis " + objInfo.ReportName;
			Common.SetReportMargins(this, objInfo.ConnectionString, objInfo.LocationID);
			GeneratePageHeader.SetPageHeader(PageHeader, objInfo.myType, objInfo.ReportName, objInfo.ConnectionString, objInfo.CompanyName, objInfo.glb_loctype, objInfo.LocationID, objInfo.logoPrefs);
			Common.SetPageFooters(PageFooter);
			DataSource = dv;
			base.Document.Name = "EBis Individual Tech Log";
			if (bIsOverride == true)
			{
				this.txtType.Visible = false;
				this.lblType.Visible = false;
			}

			// With totals only, detail rows and the work order header and footer are hidden,
			// leaving date headers and footers, and a date group may split across pages.
			if (bShowTotalsOnly == true)
			{
				this.grpDate.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.None;
				this.grpWO.Visible = false;
				this.GroupFooter2.Visible = false;
				this.Detail.Visible = false;
			}
		}
		#endregion
		#region ReportFooter Events
		private void ReportFooter_Format(object sender, System.EventArgs eArgs)
		{
		}
		private void ReportFooter_BeforePrint(object sender, System.EventArgs eArgs)
		{
			// By this point txtTotalTotalHrs holds the grand total of total_hours. For example,
			// 37.5 hours over 5 date groups gives 7.5, and with no date groups the total is shown
			// unchanged.
			double dTotal = System.Convert.ToDouble(this.txtTotalTotalHrs.Value);
			double dHrs = dTotal;
			if (days > 0)
			{
				dHrs = System.Math.Round(dTotal / days, 4);
			}
			this.txtApproxHours.Value = dHrs;
		}
		#endregion
		#region GroupFooter2 Events
		private void GroupFooter2_Format(object sender, System.EventArgs eArgs)
		{
		}
		#endregion
		#region Detail Events
		private void Detail_Format(object sender, System.EventArgs eArgs)
		{
			// override_detail is checked before is_override, and any other row is shown as Clock.
			// Override rows replace the out time with the user's initials.
			if (dv.Count > 0)
			{
				if (System.Convert.ToBoolean(dv[row]["override_detail"]) == true)
				{
					txtType.Text = "Override*";
					lblIn.Text = "In:";
					lblOut.Text = "Out:";
				}
				else if (System.Convert.ToBoolean(dv[row]["is_override"]) == true)
				{
					lblIn.Text = "@";
					txtType.Text = "Override";
					lblOut.Text = "Intls:";
					txtOut.Text = dv[row]["ebis_user_initials"].ToString();
				}
				else
				{
					txtType.Text = "Clock";
					lblIn.Text = "In:";
					lblOut.Text = "Out:";
				}
				if (System.Convert.ToBoolean(dv[row]["is_ot"]) == true)
				{
					lblItem.Text = "(OT) Item:";
				}
				else
				{
					lblItem.Text = "Item:";
				}
			}
			// Advanced even when dv is empty, so the index follows the count of detail Format
			// events.
			row = System.Convert.ToInt32(Convert.ToInt32(row) + 1);
		}
		#endregion
		private void grpDate_Format(object sender, System.EventArgs eArgs)
		{
			// Incremented once for each date group header formatted.
			days = System.Convert.ToInt32(Convert.ToInt32(days) + 1);
		}
		private void grpWO_Format(object sender, System.EventArgs eArgs)
		{
		}
		private void groupHeader1_Format(object sender, System.EventArgs e)
		{
			//remove <br> from discrepandcorr action
			textBox3.Text = textBox3.Text.Replace("<br>", "");
			textBox4.Text = textBox4.Text.Replace("<br>", "");

		}
	}
}
