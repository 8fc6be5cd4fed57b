/*
 * Builds a per-customer trend report from a table with one row per customer and period.
 * ReportStart loads the table, adds a blank row if it is empty, switches the thread culture to the
 * currency locale and builds the three period labels. Each Detail_Format then reads the table by
 * its own row counter rather than by bound fields, so detail sections must format once per row, in
 * table order. The method keeps the previous amount and customer between calls to compute the
 * change and the shading. ReportEnd restores the culture captured at construction.
 */
using System; 
using System.Drawing;
using System.ComponentModel; 
using DataDynamics.ActiveReports; 
using DataDynamics.ActiveReports.Document; 
using System.Resources; 
using EBisLib;
using EBisLib.Customize.Reports;
using EBisLib.Reports;

namespace RendaFen.OTC
{
	/// <summary>
	/// Summary description for OTC_CustomerTrends.
	/// </summary>
	public class OTC_CustomerTrends : DataDynamics.ActiveReports.ActiveReport
	{
		private System.Data.DataTable dt;
		/// <summary>
		/// Index into dt; only Detail_Format advances it, by one per call.
		/// </summary>
		private int row;
		private EBisLib.Reports.EBisReportInfo objInfo = new EBisReportInfo();
        private string str1;
        private string str2;
		/// <summary>
		/// Same fractional scale as percentChange, so -0.25 shades any drop of 25% or more.
		/// </summary>
		private double notifyPercent;
        
        /// <summary>
        /// Captured before ReportStart changes the thread culture, so that ReportEnd can restore
        /// it.
        /// </summary>
        private int defaultCulture = System.Globalization.CultureInfo.CurrentCulture.LCID;
        private int intCurrencyLCID;

        /// <summary>
        /// Customer of the last formatted row; a different cust_id starts a new comparison chain,
        /// so rows must arrive grouped by customer.
        /// </summary>
        private string onCustomer = "";
        private double previousAmount;
        private double currentAmount;
        private double percentChange;
        private string strDate1Range;
        private string strDate2Range;
        private string strDate3Range;

        public OTC_CustomerTrends(EBisReportInfo info, string StartDate, string EndDate, double NotifyPercent)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            objInfo = info; 
            str1 = StartDate;
            str2 = EndDate;
			notifyPercent = NotifyPercent;

            intCurrencyLCID = LanraRel.Config.Currency_Default.GetDefault_LCID(info.ConnectionString);

        }

		private void OTC_CustomerTrends_ReportStart(object sender, System.EventArgs eArgs)
		{
			this.Document.Name = "EBis OTC Trend Report";

			RendaFen.Common.SetReportMargins(this, objInfo.ConnectionString, objInfo.LocationID);

			RendaFen.GeneratePageHeader.SetPageHeader
				(this.PageHeader, objInfo.myType, "OTC Customer Trend Report (From: " + str1 + " to " + str2 + ")",
                    objInfo.ConnectionString, objInfo.CompanyName, objInfo.glb_loctype, objInfo.LocationID, false, false, "", objInfo.logoPrefs, false, false, "", true);
			RendaFen.Common.SetPageFooters(this.PageFooter);

			// Indexes 0 to 5 are read below as three start/end pairs, so at least six dates are
			// required.
			DateTime[] dates = EBisLib.Records.OTC.Customer_Trends.GetDatesFromRange(str1, str2);

			EBisLib.Records.OTC.Customer_Trends obj = new EBisLib.Records.OTC.Customer_Trends(objInfo.ConnectionString);

			dt = new System.Data.DataTable();
			dt = obj.GetTrend_Customers(dates);
            // An empty result gets one blank row so the detail section still has a row to bind to.
            if (dt.Rows.Count == 0)
            {
                System.Data.DataRow row = dt.NewRow();
                CalvaTia.Data.CopyDataTable_Row.MakeAllColumnsBlank(row, "");
                dt.Rows.Add(row);
            }
			this.DataSource = dt;

			/// Set current thread's locale to intCurrencyLCID
			/// to use current currency format
			/// 
			System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(this.intCurrencyLCID);
			
			strDate1Range = dates[0].ToShortDateString() + " to " + dates[1].ToShortDateString();
			strDate2Range = dates[2].ToShortDateString() + " to " + dates[3].ToShortDateString();
			strDate3Range = dates[4].ToShortDateString() + " to " + dates[5].ToShortDateString();
			// Row amounts show as plain numbers, and only the group total carries the currency
			// symbol.
			txtAmount.OutputFormat = "n";
			txtTotalAmount.OutputFormat = "c";
		}

		private void Detail_Format(object sender, System.EventArgs eArgs)
		{
			currentAmount = Convert.ToDouble(dt.Rows[row]["amount"]);

			// Values "0" to "2" select a period label; any other value leaves the label blank.
			switch (dt.Rows[row]["trendnumber"].ToString())
			{
				case "0":
				{
					txtTrendDates.Text = strDate1Range;
					break;
				}
				case "1":
				{
					txtTrendDates.Text = strDate2Range;
					break;
				}
				case "2":
				{
					txtTrendDates.Text = strDate3Range;
					break;
				}
				default:
				{
					txtTrendDates.Text = "";
					break;
				}
			}

			// A customer's first row has no earlier period, so it shows "(n/a)" and a white row.
			if (onCustomer != dt.Rows[row]["cust_id"].ToString())
			{
				// starts a new Customer ID
				onCustomer = dt.Rows[row]["cust_id"].ToString();
				previousAmount = currentAmount;
				txtChange.Text = "(n/a)";
				this.Detail.BackColor = System.Drawing.Color.White;
			}

			else
			{
				// continue calculations to customer ID

				/// may have tried to divide by zero.
				/// decide values based on sign of current value
				if (previousAmount == 0 && currentAmount > 0)
				{
					// 100% increase
					percentChange = 1;
					this.Detail.BackColor = System.Drawing.Color.White;
				}
				else if (previousAmount == 0 && currentAmount == 0)
				{
					// no such change.
					percentChange = 0;
					this.Detail.BackColor = System.Drawing.Color.White;
				}
				else if (previousAmount == 0 && currentAmount < 0)
				{
					// -100% increase
					percentChange = -1;
					// A move from zero to a negative amount is shown as -100% and is always
					// shaded, whatever the threshold.
					this.Detail.BackColor = System.Drawing.Color.LightGray;
				}
				else
				{
					// do not divide by zero
					percentChange = ((currentAmount - previousAmount) / previousAmount);

					// Example: previous 200, current 140 gives (140-200)/200 = -0.30, which is at
					// or below -0.25 and shades. A negative previous amount leaves BackColor as
					// the last formatted row set it.
					if (previousAmount > 0)
					{
						if (percentChange <= notifyPercent)
						{
							// negative changes greater than [notifyPercent] change row color
							this.Detail.BackColor = System.Drawing.Color.LightGray;
						}
						else
						{
							// otherwise, color normal
							this.Detail.BackColor = System.Drawing.Color.White;
						}
					}
					else
					{
						// skip color check, we cannot compute changes for negative
						// total amounts
					}
				}
				// The % format multiplies by 100, so -0.3 prints as "-30.00%".
				txtChange.Text = string.Format("{0:0.00%}",percentChange);
				previousAmount = currentAmount;
			}

			// Must stay the last step, so every call consumes exactly one dt row.
			row++;
		}

		private void GroupHeader1_Format(object sender, System.EventArgs eArgs)
		{
			// Prepends the caption to the bound cust_id value each time the group header formats.
			this.txtCustID.Text = "Customer ID: " + this.txtCustID.Text;
		}

		private void OTC_CustomerTrends_ReportEnd(object sender, System.EventArgs eArgs)
		{
			System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(defaultCulture);
		}

		#region ActiveReports Designer generated code
        private Detail Detail;
        private PageHeader PageHeader;
        private PageFooter PageFooter;
		private GroupHeader GroupHeader1;
		private GroupFooter GroupFooter1;
		private TextBox txtName;
		private TextBox txtCustID;
		private Line Line2;
		private TextBox txtTrendDates;
		private TextBox txtAmount;
		private Label Label2;
		private TextBox txtChange;
		private Label Label3;
		private Line Line1;
		private Label Label5;
		private Label Label6;
		private TextBox TextBox2;
		private TextBox txtTotalAmount;
		private Label Label4;
        /// <summary>
        /// Groups on cust_id and orders the sections with the group footer after the details. Its
        /// subtotal of amount resets for each customer, and the four event handlers are wired here.
        /// </summary>
        public void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OTC_CustomerTrends));
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
			this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			this.txtName = new DataDynamics.ActiveReports.TextBox();
			this.txtCustID = new DataDynamics.ActiveReports.TextBox();
			this.Line2 = new DataDynamics.ActiveReports.Line();
			this.txtTrendDates = new DataDynamics.ActiveReports.TextBox();
			this.txtAmount = new DataDynamics.ActiveReports.TextBox();
			this.Label2 = new DataDynamics.ActiveReports.Label();
			this.txtChange = new DataDynamics.ActiveReports.TextBox();
			this.Label3 = new DataDynamics.ActiveReports.Label();
			this.Line1 = new DataDynamics.ActiveReports.Line();
			this.Label5 = new DataDynamics.ActiveReports.Label();
			this.Label6 = new DataDynamics.ActiveReports.Label();
			this.TextBox2 = new DataDynamics.ActiveReports.TextBox();
			this.txtTotalAmount = new DataDynamics.ActiveReports.TextBox();
			this.Label4 = new DataDynamics.ActiveReports.Label();
			((System.ComponentModel.ISupportInitialize)(this.txtName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustID)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTrendDates)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAmount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtChange)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotalAmount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.ColumnSpacing = 0F;
			this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																		  this.txtTrendDates,
																		  this.txtAmount,
																		  this.Label2,
																		  this.txtChange,
																		  this.Label3,
																		  this.Line1,
																		  this.Label5,
																		  this.Label6,
																		  this.TextBox2});
			this.Detail.Height = 0.4159722F;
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
																				this.txtName,
																				this.txtCustID,
																				this.Line2});
			this.GroupHeader1.DataField = "cust_id";
			this.GroupHeader1.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
			this.GroupHeader1.Height = 0.2909722F;
			this.GroupHeader1.KeepTogether = true;
			this.GroupHeader1.Name = "GroupHeader1";
			// 
			// GroupFooter1
			// 
			this.GroupFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				this.txtTotalAmount,
				this.Label4});
			this.GroupFooter1.Height = 0.25F;
			this.GroupFooter1.Name = "GroupFooter1";
			// 
			// txtName
			// 
			this.txtName.DataField = "name";
			this.txtName.Height = 0.2083333F;
			this.txtName.Left = 0F;
			this.txtName.Name = "txtName";
			this.txtName.Style = "text-align: left; font-weight: bold; font-size: 9.75pt; vertical-align: top";
			this.txtName.Text = "name";
			this.txtName.Top = 0.08333334F;
			this.txtName.Width = 3.875F;
			// 
			// txtCustID
			// 
			this.txtCustID.DataField = "cust_id";
			this.txtCustID.Height = 0.2083333F;
			this.txtCustID.Left = 3.916667F;
			this.txtCustID.Name = "txtCustID";
			this.txtCustID.Style = "text-align: left; font-weight: bold; font-size: 9.75pt; vertical-align: top";
			this.txtCustID.Text = "cust_id";
			this.txtCustID.Top = 0.08333334F;
			this.txtCustID.Width = 3.333333F;
			// 
			// Line2
			// 
			this.Line2.Height = 0F;
			this.Line2.Left = -0.02083331F;
			this.Line2.LineWeight = 3F;
			this.Line2.Name = "Line2";
			this.Line2.Top = 0.04166667F;
			this.Line2.Width = 7.3125F;
			this.Line2.X1 = -0.02083331F;
			this.Line2.X2 = 7.291667F;
			this.Line2.Y1 = 0.04166667F;
			this.Line2.Y2 = 0.04166667F;
			// 
			// txtTrendDates
			// 
			this.txtTrendDates.Height = 0.1666667F;
			this.txtTrendDates.Left = 1.041667F;
			this.txtTrendDates.Name = "txtTrendDates";
			this.txtTrendDates.Style = "text-align: left; font-weight: bold; font-size: 8.25pt";
			this.txtTrendDates.Text = "txtTrendDates";
			this.txtTrendDates.Top = 0.04166667F;
			this.txtTrendDates.Width = 4F;
			// 
			// txtAmount
			// 
			this.txtAmount.DataField = "amount";
			this.txtAmount.Height = 0.1666667F;
			this.txtAmount.Left = 3.125F;
			this.txtAmount.Name = "txtAmount";
			this.txtAmount.Style = "text-align: left; font-size: 8.25pt";
			this.txtAmount.Text = "amount";
			this.txtAmount.Top = 0.2083333F;
			this.txtAmount.Width = 1.458333F;
			// 
			// Label2
			// 
			this.Label2.Height = 0.1458333F;
			this.Label2.HyperLink = null;
			this.Label2.Left = 2.208333F;
			this.Label2.Name = "Label2";
			this.Label2.Style = "text-align: right; font-weight: bold; font-size: 8.25pt";
			this.Label2.Text = "Amount Spent:";
			this.Label2.Top = 0.2083333F;
			this.Label2.Width = 0.875F;
			// 
			// txtChange
			// 
			this.txtChange.Height = 0.2083333F;
			this.txtChange.Left = 6.333333F;
			this.txtChange.Name = "txtChange";
			this.txtChange.Style = "text-align: left; font-size: 8.25pt";
			this.txtChange.Text = "txtChange";
			this.txtChange.Top = 0.2083333F;
			this.txtChange.Width = 0.9166667F;
			// 
			// Label3
			// 
			this.Label3.Height = 0.1458333F;
			this.Label3.HyperLink = null;
			this.Label3.Left = 4.75F;
			this.Label3.Name = "Label3";
			this.Label3.Style = "text-align: right; font-weight: bold; font-size: 8.25pt";
			this.Label3.Text = "% Change From Previous:";
			this.Label3.Top = 0.2083333F;
			this.Label3.Width = 1.541666F;
			// 
			// Line1
			// 
			this.Line1.Height = 0F;
			this.Line1.Left = 0.006944444F;
			this.Line1.LineWeight = 1F;
			this.Line1.Name = "Line1";
			this.Line1.Top = 0.3819444F;
			this.Line1.Width = 7.291667F;
			this.Line1.X1 = 0.006944444F;
			this.Line1.X2 = 7.298611F;
			this.Line1.Y1 = 0.3819444F;
			this.Line1.Y2 = 0.3819444F;
			// 
			// Label5
			// 
			this.Label5.Height = 0.1458333F;
			this.Label5.HyperLink = null;
			this.Label5.Left = 0.125F;
			this.Label5.Name = "Label5";
			this.Label5.Style = "text-align: left; font-weight: bold; font-size: 8.25pt";
			this.Label5.Text = "# of Invoices:";
			this.Label5.Top = 0.2083333F;
			this.Label5.Width = 0.875F;
			// 
			// Label6
			// 
			this.Label6.Height = 0.2083333F;
			this.Label6.HyperLink = null;
			this.Label6.Left = 0.125F;
			this.Label6.Name = "Label6";
			this.Label6.Style = "text-align: right; font-weight: bold; font-size: 8.25pt";
			this.Label6.Text = "Date Range:";
			this.Label6.Top = 0.04166668F;
			this.Label6.Width = 0.875F;
			// 
			// TextBox2
			// 
			this.TextBox2.DataField = "numinvoices";
			this.TextBox2.Height = 0.2083333F;
			this.TextBox2.Left = 1.041667F;
			this.TextBox2.Name = "TextBox2";
			this.TextBox2.Style = "text-align: left; font-size: 8.25pt";
			this.TextBox2.Text = "amount";
			this.TextBox2.Top = 0.2083333F;
			this.TextBox2.Width = 0.7916667F;
			// 
			// txtTotalAmount
			// 
			this.txtTotalAmount.DataField = "amount";
			this.txtTotalAmount.Height = 0.2083333F;
			this.txtTotalAmount.Left = 6.333333F;
			this.txtTotalAmount.Name = "txtTotalAmount";
			this.txtTotalAmount.Style = "text-align: left; font-size: 8.25pt";
			this.txtTotalAmount.SummaryGroup = "GroupHeader1";
			this.txtTotalAmount.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.Group;
			this.txtTotalAmount.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
			this.txtTotalAmount.Text = "amount";
			this.txtTotalAmount.Top = 0.04166667F;
			this.txtTotalAmount.Width = 0.9166667F;
			// 
			// Label4
			// 
			this.Label4.Height = 0.2083333F;
			this.Label4.HyperLink = null;
			this.Label4.Left = 3.416667F;
			this.Label4.Name = "Label4";
			this.Label4.Style = "text-align: right; font-weight: bold; font-size: 8.25pt";
			this.Label4.Text = "Total Amount Spent During This Period:";
			this.Label4.Top = 0.04166667F;
			this.Label4.Width = 2.875F;
			// 
			// OTC_CustomerTrends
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
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-wei" +
				"ght: bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; fo" +
				"nt-weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inher" +
				"it", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-wei" +
				"ght: bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.txtName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustID)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTrendDates)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAmount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtChange)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotalAmount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ReportStart += new System.EventHandler(this.OTC_CustomerTrends_ReportStart);
			this.Detail.Format += new System.EventHandler(this.Detail_Format);
			this.GroupHeader1.Format += new System.EventHandler(this.GroupHeader1_Format);
			this.ReportEnd += new System.EventHandler(this.OTC_CustomerTrends_ReportEnd);

		}
		#endregion
	}
}
