/*
 * Builds a landscape ActiveReports report of service receiving records from a supplied DataTable,
 * grouped by logged date and then by P/O, with vendor parts-and-labor subtotals per P/O and per
 * day and a grand total. The constructor stores the caller's options, composes the title from the
 * date range and filters, and switches the thread culture to the configured default currency
 * locale. ReportStart then applies the header, margins and data source, and takes its date and
 * currency formats from that switched culture. ReportEnd puts back the culture captured when the
 * object was created, so the constructor must run before ReportStart for the formats to match the
 * configured locale.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using DataDynamics.ActiveReports;
using EBisLib;
using EBisLib.Reports;
using LanraRel.Config;

namespace RendaFen.PO.Service
{
	/// <summary>
	/// Summary description for ReceivingHistory_S.
	/// </summary>
	public class ReceivingHistory_S : ActiveReport
	{
		#region Instance Variables
			private EBisReportInfo objInfo = new EBisReportInfo();
			private DataTable	dt;
			private int			row;
			private bool		bUseGray;
			private	String		ReportName;
			private String		strStart,
								strEnd;
			private	bool		bViewAll;
			private int			PreviousCulture;
			private	bool		bMoreThanOneCurrency;
			/// <summary>
			/// The field initializer runs before the constructor body, so this holds the caller's
			/// culture from before the switch, and ReportEnd restores it.
			/// </summary>
			private	int			defaultCulture = System.Globalization.CultureInfo.CurrentCulture.LCID;

			private string		strFilterType;
			private string		strIndivFilter;
			private DataDynamics.ActiveReports.TextBox textBox2;
			private DataDynamics.ActiveReports.Label label1;
			private	string		_vendor;
		#endregion
		#region ctor
			public ReceivingHistory_S(	EBisReportInfo info, 
										DataTable _dt, 
										bool UseGray, 
										string StartDate, string EndDate,
										bool ViewAllLocations,
										bool IsProXorXL, 
										string FilterType,
										string IndivFilter,
										string Vendor)
			{
				//
				// Required for Windows Form Designer support
				//
				InitializeComponent();
				objInfo		 = info;
				bUseGray	 = UseGray;
				strStart	 = StartDate;
				strEnd		 = EndDate;
				bViewAll	 = ViewAllLocations;
				strFilterType = FilterType;
				strIndivFilter = IndivFilter;
				_vendor		= Vendor;
				dt = _dt;
				// DateTime.Parse throws if either string is not a valid date. Parsing and
				// formatting happen before the culture switch below, so the title dates follow the
				// caller's culture.
				ReportName = "Service Receiving History: " + 
					DateTime.Parse(strStart).ToShortDateString() +
					" to " +
					DateTime.Parse(strEnd).ToShortDateString();

				// The all-locations suffix is added only when both flags are true.
				if (IsProXorXL && bViewAll) { ReportName += " (All Locations)"; }
				// A FilterType that matches no case leaves the title unchanged. The
				// single-document cases append IndivFilter exactly as passed.
				switch (FilterType)
				{
					case "Show Stock Only":				ReportName += " (Stock Only)"; break;
					case "Show All Work Orders Only":	ReportName += " (All W/Os Only)"; break;
					case "Show All Repair Orders Only":	ReportName += " (All R/Os Only)"; break;
					case "Show All OTC Invoices Only":	ReportName += " (All OTC Invoices Only)"; break;
					case "Show Single Work Order":		ReportName += " (W/O: " + IndivFilter + ")"; break;
					case "Show Single Repair Order":	ReportName += " (R/O: " + IndivFilter + ")"; break;
					case "Show Single OTC Invoice":		ReportName += " (OTC: " + IndivFilter + ")"; break;
				}

				// Whenever Vendor differs from the empty string, the vendor goes on a second title
				// line.
				if (_vendor != "")
					ReportName += "\r\nVendor: " + _vendor;

				int lcid;
				lcid = LanraRel.Config.Currency_Default.GetDefault_LCID(info.ConnectionString);
				// A zero LCID from configuration falls back to 1033.
				if (lcid == 0)
					lcid = 1033;
				// Every later format lookup reads this culture, including the OutputFormat
				// assignments in ReportStart and the day label text.
				System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(lcid);

				
			}

			
		#endregion

		private void ReceivingHistory_ReportStart(object sender, EventArgs eArgs)
		{
			Document.Name	= "EBis " + ReportName;
			PageSettings.Orientation = DataDynamics.ActiveReports.Document.PageOrientation.Landscape;
			// Report Margins
			Common.SetReportMargins(this, objInfo.ConnectionString, objInfo.LocationID);
	
			GeneratePageHeader.SetPageHeader(PageHeader,
				objInfo.myType,
				ReportName,
				objInfo.ConnectionString,
				objInfo.CompanyName,
				objInfo.glb_loctype,
				objInfo.LocationID,
				false,
				false,
				"",
				objInfo.logoPrefs,
				true,
				true,
				"",
				true);
			Common.SetPageFooters(PageFooter, false, true);
			
			// ActiveReports starts a new group each time the group field value changes. The table
			// should therefore be ordered by date_log_justdate and then po, or the same day or P/O
			// will repeat as separate groups.
			this.DataSource = dt;
			txtDate.OutputFormat		= System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
			txtDate_Log.OutputFormat	= System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern;
			// Detail amounts use the currency format without a symbol. The three total boxes below
			// all share the format that includes the symbol.
			txtExtended.OutputFormat	= LanraRel.Config.Currency.GetCurrencyFormat_CurrentCulture_NoSymbol();
			txtTotal_Day.OutputFormat	= LanraRel.Config.Currency.GetCurrencyFormat_CurrentCulture();
			txtTotal_PO.OutputFormat	= txtTotal_Day.OutputFormat;
			txtTotal_Total.OutputFormat = txtTotal_Day.OutputFormat;
		}

		private void Detail_Format(object sender, EventArgs eArgs)
		{
			row++;
		}

		private void GroupFooter1_Format(object sender, EventArgs eArgs)
		{
			// At footer time txtDate still shows the date of the group that is closing, already
			// formatted with ShortDatePattern.
			lblTotalForDay.Text = "Total For " + txtDate.Text + ":";
			if (bUseGray) {
					grpDate_Box_Footer.BackColor = Color.LightGray;
			}
		}

		private void GroupFooter2_Format(object sender, EventArgs eArgs)
		{
		}

		private void grpPO_Format(object sender, EventArgs eArgs)
		{
			if (bUseGray) {
					grpPO.BackColor = Color.LightGray;
			}
		}

		private void ReceivingHistory_ReportEnd(object sender, EventArgs eArgs)
		{
			// This restore happens only when the report raises ReportEnd.
			System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(defaultCulture);
		}

		private void ReportFooter_Format(object sender, EventArgs eArgs)
		{

		}

		private void grpDate_Format(object sender, EventArgs eArgs)
		{
		}

		#region ActiveReports Designer generated code
		private DataDynamics.ActiveReports.ReportHeader ReportHeader;
		private DataDynamics.ActiveReports.PageHeader PageHeader;
		private DataDynamics.ActiveReports.GroupHeader grpDate;
		private DataDynamics.ActiveReports.TextBox txtDate;
		private DataDynamics.ActiveReports.Line Line1;
		private DataDynamics.ActiveReports.GroupHeader grpPO;
		private DataDynamics.ActiveReports.Label Label12;
		private DataDynamics.ActiveReports.Label Label11;
		private DataDynamics.ActiveReports.Label Label14;
		private DataDynamics.ActiveReports.Label Label17;
		private DataDynamics.ActiveReports.Label Label18;
		private DataDynamics.ActiveReports.TextBox txtPO;
		private DataDynamics.ActiveReports.Line Line2;
		private DataDynamics.ActiveReports.Line Line3;
		private DataDynamics.ActiveReports.Label Label24;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.TextBox txtDate_Log;
		private DataDynamics.ActiveReports.TextBox txtPartNumber;
		private DataDynamics.ActiveReports.TextBox txtDest_FullInfo;
		private DataDynamics.ActiveReports.TextBox txtUserName;
		private DataDynamics.ActiveReports.TextBox txtExtended;
		private DataDynamics.ActiveReports.Line Line4;
		private DataDynamics.ActiveReports.TextBox TextBox1;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter2;
		private DataDynamics.ActiveReports.Label Label21;
		private DataDynamics.ActiveReports.TextBox txtTotal_PO;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
		private DataDynamics.ActiveReports.Shape grpDate_Box_Footer;
		private DataDynamics.ActiveReports.Label lblTotalForDay;
		private DataDynamics.ActiveReports.TextBox txtTotal_Day;
		private DataDynamics.ActiveReports.PageFooter PageFooter;
		private DataDynamics.ActiveReports.ReportFooter ReportFooter;
		private DataDynamics.ActiveReports.Label Label23;
		private DataDynamics.ActiveReports.TextBox txtTotal_Total;
		private DataDynamics.ActiveReports.Line Line6;

		/// <summary>
		/// The order of the Sections.Add calls sets the nesting: grpDate is the outer group, grpPO
		/// the inner one, and their footers close in reverse order. txtTotal_PO subtotals per
		/// grpPO, txtTotal_Day subtotals per grpDate, and txtTotal_Total keeps a running grand
		/// total across all rows.
		/// </summary>
		public void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReceivingHistory_S));
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.txtDate_Log = new DataDynamics.ActiveReports.TextBox();
			this.txtPartNumber = new DataDynamics.ActiveReports.TextBox();
			this.txtDest_FullInfo = new DataDynamics.ActiveReports.TextBox();
			this.txtUserName = new DataDynamics.ActiveReports.TextBox();
			this.txtExtended = new DataDynamics.ActiveReports.TextBox();
			this.Line4 = new DataDynamics.ActiveReports.Line();
			this.TextBox1 = new DataDynamics.ActiveReports.TextBox();
			this.ReportHeader = new DataDynamics.ActiveReports.ReportHeader();
			this.ReportFooter = new DataDynamics.ActiveReports.ReportFooter();
			this.Label23 = new DataDynamics.ActiveReports.Label();
			this.txtTotal_Total = new DataDynamics.ActiveReports.TextBox();
			this.Line6 = new DataDynamics.ActiveReports.Line();
			this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
			this.grpDate = new DataDynamics.ActiveReports.GroupHeader();
			this.txtDate = new DataDynamics.ActiveReports.TextBox();
			this.Line1 = new DataDynamics.ActiveReports.Line();
			this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			this.grpDate_Box_Footer = new DataDynamics.ActiveReports.Shape();
			this.lblTotalForDay = new DataDynamics.ActiveReports.Label();
			this.txtTotal_Day = new DataDynamics.ActiveReports.TextBox();
			this.grpPO = new DataDynamics.ActiveReports.GroupHeader();
			this.Label12 = new DataDynamics.ActiveReports.Label();
			this.Label11 = new DataDynamics.ActiveReports.Label();
			this.Label14 = new DataDynamics.ActiveReports.Label();
			this.Label17 = new DataDynamics.ActiveReports.Label();
			this.Label18 = new DataDynamics.ActiveReports.Label();
			this.txtPO = new DataDynamics.ActiveReports.TextBox();
			this.Line2 = new DataDynamics.ActiveReports.Line();
			this.Line3 = new DataDynamics.ActiveReports.Line();
			this.Label24 = new DataDynamics.ActiveReports.Label();
			this.GroupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
			this.Label21 = new DataDynamics.ActiveReports.Label();
			this.txtTotal_PO = new DataDynamics.ActiveReports.TextBox();
			this.textBox2 = new DataDynamics.ActiveReports.TextBox();
			this.label1 = new DataDynamics.ActiveReports.Label();
			((System.ComponentModel.ISupportInitialize)(this.txtDate_Log)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPartNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDest_FullInfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUserName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtExtended)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label23)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotal_Total)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTotalForDay)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotal_Day)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label17)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label18)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPO)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label24)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label21)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotal_PO)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.ColumnSpacing = 0F;
			this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				this.txtDate_Log,
				this.txtPartNumber,
				this.txtDest_FullInfo,
				this.txtUserName,
				this.txtExtended,
				this.Line4,
				this.TextBox1,
				this.textBox2});
			this.Detail.Height = 0.2569444F;
			this.Detail.Name = "Detail";
			this.Detail.Format += new System.EventHandler(this.Detail_Format);
			// 
			// txtDate_Log
			// 
			this.txtDate_Log.CanGrow = false;
			this.txtDate_Log.DataField = "date_log";
			this.txtDate_Log.Height = 0.1875F;
			this.txtDate_Log.Left = 0.125F;
			this.txtDate_Log.Name = "txtDate_Log";
			this.txtDate_Log.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.txtDate_Log.Text = "date_log";
			this.txtDate_Log.Top = 0.04166667F;
			this.txtDate_Log.Width = 0.75F;
			// 
			// txtPartNumber
			// 
			this.txtPartNumber.CanGrow = false;
			this.txtPartNumber.DataField = "part_number";
			this.txtPartNumber.Height = 0.1673333F;
			this.txtPartNumber.Left = 0.9166667F;
			this.txtPartNumber.Name = "txtPartNumber";
			this.txtPartNumber.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.txtPartNumber.Text = "part_number";
			this.txtPartNumber.Top = 0.04166667F;
			this.txtPartNumber.Width = 1.166667F;
			// 
			// txtDest_FullInfo
			// 
			this.txtDest_FullInfo.CanGrow = false;
			this.txtDest_FullInfo.DataField = "full_destination";
			this.txtDest_FullInfo.Height = 0.1666667F;
			this.txtDest_FullInfo.Left = 5.407F;
			this.txtDest_FullInfo.Name = "txtDest_FullInfo";
			this.txtDest_FullInfo.Style = "font-size: 8.25pt; font-weight: normal";
			this.txtDest_FullInfo.Text = "full_destination";
			this.txtDest_FullInfo.Top = 0.042F;
			this.txtDest_FullInfo.Width = 2.176333F;
			// 
			// txtUserName
			// 
			this.txtUserName.CanGrow = false;
			this.txtUserName.DataField = "username";
			this.txtUserName.Height = 0.1666667F;
			this.txtUserName.Left = 7.625F;
			this.txtUserName.Name = "txtUserName";
			this.txtUserName.Style = "font-size: 8.25pt; font-weight: normal";
			this.txtUserName.Text = "username";
			this.txtUserName.Top = 0.042F;
			this.txtUserName.Width = 1.208333F;
			// 
			// txtExtended
			// 
			this.txtExtended.CanGrow = false;
			this.txtExtended.DataField = "vendor_parts_and_labor";
			this.txtExtended.Height = 0.1666667F;
			this.txtExtended.Left = 8.875F;
			this.txtExtended.Name = "txtExtended";
			this.txtExtended.OutputFormat = resources.GetString("txtExtended.OutputFormat");
			this.txtExtended.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
			this.txtExtended.Text = "vendor_parts_and_labor";
			this.txtExtended.Top = 0.042F;
			this.txtExtended.Width = 0.875F;
			// 
			// Line4
			// 
			this.Line4.Height = 0F;
			this.Line4.Left = 0.125F;
			this.Line4.LineWeight = 1F;
			this.Line4.Name = "Line4";
			this.Line4.Top = 0.25F;
			this.Line4.Width = 9.675F;
			this.Line4.X1 = 0.125F;
			this.Line4.X2 = 9.8F;
			this.Line4.Y1 = 0.25F;
			this.Line4.Y2 = 0.25F;
			// 
			// TextBox1
			// 
			this.TextBox1.CanGrow = false;
			this.TextBox1.DataField = "new_sn";
			this.TextBox1.Height = 0.167F;
			this.TextBox1.Left = 3.981F;
			this.TextBox1.Name = "TextBox1";
			this.TextBox1.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.TextBox1.Text = "new_sn";
			this.TextBox1.Top = 0.042F;
			this.TextBox1.Width = 1.386F;
			// 
			// ReportHeader
			// 
			this.ReportHeader.Height = 0F;
			this.ReportHeader.Name = "ReportHeader";
			// 
			// ReportFooter
			// 
			this.ReportFooter.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				this.Label23,
				this.txtTotal_Total,
				this.Line6});
			this.ReportFooter.Height = 0.3435834F;
			this.ReportFooter.Name = "ReportFooter";
			this.ReportFooter.Format += new System.EventHandler(this.ReportFooter_Format);
			// 
			// Label23
			// 
			this.Label23.Height = 0.1666665F;
			this.Label23.HyperLink = null;
			this.Label23.Left = 7.916334F;
			this.Label23.Name = "Label23";
			this.Label23.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.Label23.Text = "Total:";
			this.Label23.Top = 0.104F;
			this.Label23.Width = 0.875F;
			// 
			// txtTotal_Total
			// 
			this.txtTotal_Total.CanGrow = false;
			this.txtTotal_Total.DataField = "vendor_parts_and_labor";
			this.txtTotal_Total.Height = 0.1666667F;
			this.txtTotal_Total.Left = 8.833F;
			this.txtTotal_Total.Name = "txtTotal_Total";
			this.txtTotal_Total.OutputFormat = resources.GetString("txtTotal_Total.OutputFormat");
			this.txtTotal_Total.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
			this.txtTotal_Total.SummaryGroup = "grpDate";
			this.txtTotal_Total.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.All;
			this.txtTotal_Total.SummaryType = DataDynamics.ActiveReports.SummaryType.GrandTotal;
			this.txtTotal_Total.Text = "vendor_parts_and_labor";
			this.txtTotal_Total.Top = 0.104F;
			this.txtTotal_Total.Width = 0.9166667F;
			// 
			// Line6
			// 
			this.Line6.Height = 0F;
			this.Line6.Left = 0F;
			this.Line6.LineWeight = 3F;
			this.Line6.Name = "Line6";
			this.Line6.Top = 0.04166667F;
			this.Line6.Width = 9.8F;
			this.Line6.X1 = 0F;
			this.Line6.X2 = 9.8F;
			this.Line6.Y1 = 0.04166667F;
			this.Line6.Y2 = 0.04166667F;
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
				this.txtDate,
				this.Line1});
			this.grpDate.DataField = "date_log_justdate";
			this.grpDate.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
			this.grpDate.Height = 0.2909722F;
			this.grpDate.Name = "grpDate";
			this.grpDate.Format += new System.EventHandler(this.grpDate_Format);
			// 
			// txtDate
			// 
			this.txtDate.DataField = "date_log_justdate";
			this.txtDate.Height = 0.2083333F;
			this.txtDate.Left = 0F;
			this.txtDate.MultiLine = false;
			this.txtDate.Name = "txtDate";
			this.txtDate.Style = "font-size: 11.25pt; font-weight: bold; text-align: left";
			this.txtDate.Text = "date_log";
			this.txtDate.Top = 0.08333334F;
			this.txtDate.Width = 7.291667F;
			// 
			// Line1
			// 
			this.Line1.Height = 0F;
			this.Line1.Left = 0F;
			this.Line1.LineWeight = 3F;
			this.Line1.Name = "Line1";
			this.Line1.Top = 0.04166667F;
			this.Line1.Width = 9.8F;
			this.Line1.X1 = 0F;
			this.Line1.X2 = 9.8F;
			this.Line1.Y1 = 0.04166667F;
			this.Line1.Y2 = 0.04166667F;
			// 
			// GroupFooter1
			// 
			this.GroupFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				this.grpDate_Box_Footer,
				this.lblTotalForDay,
				this.txtTotal_Day});
			this.GroupFooter1.Height = 0.34375F;
			this.GroupFooter1.Name = "GroupFooter1";
			this.GroupFooter1.Format += new System.EventHandler(this.GroupFooter1_Format);
			// 
			// grpDate_Box_Footer
			// 
			this.grpDate_Box_Footer.Height = 0.25F;
			this.grpDate_Box_Footer.Left = 7.541333F;
			this.grpDate_Box_Footer.Name = "grpDate_Box_Footer";
			this.grpDate_Box_Footer.RoundingRadius = 9.999999F;
			this.grpDate_Box_Footer.Top = 0.04133333F;
			this.grpDate_Box_Footer.Width = 2.208333F;
			// 
			// lblTotalForDay
			// 
			this.lblTotalForDay.Height = 0.1666665F;
			this.lblTotalForDay.HyperLink = null;
			this.lblTotalForDay.Left = 7.583F;
			this.lblTotalForDay.Name = "lblTotalForDay";
			this.lblTotalForDay.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.lblTotalForDay.Text = "Total For xx/xx/xxxx";
			this.lblTotalForDay.Top = 0.083F;
			this.lblTotalForDay.Width = 1.166667F;
			// 
			// txtTotal_Day
			// 
			this.txtTotal_Day.CanGrow = false;
			this.txtTotal_Day.DataField = "vendor_parts_and_labor";
			this.txtTotal_Day.Height = 0.1666667F;
			this.txtTotal_Day.Left = 8.791333F;
			this.txtTotal_Day.Name = "txtTotal_Day";
			this.txtTotal_Day.OutputFormat = resources.GetString("txtTotal_Day.OutputFormat");
			this.txtTotal_Day.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
			this.txtTotal_Day.SummaryGroup = "grpDate";
			this.txtTotal_Day.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.Group;
			this.txtTotal_Day.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
			this.txtTotal_Day.Text = "vendor_parts_and_labor";
			this.txtTotal_Day.Top = 0.083F;
			this.txtTotal_Day.Width = 0.9166667F;
			// 
			// grpPO
			// 
			this.grpPO.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				this.Label12,
				this.Label11,
				this.Label14,
				this.Label17,
				this.Label18,
				this.txtPO,
				this.Line2,
				this.Line3,
				this.Label24,
				this.label1});
			this.grpPO.DataField = "po";
			this.grpPO.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
			this.grpPO.Height = 0.4444445F;
			this.grpPO.Name = "grpPO";
			this.grpPO.Format += new System.EventHandler(this.grpPO_Format);
			// 
			// Label12
			// 
			this.Label12.Height = 0.1666665F;
			this.Label12.HyperLink = null;
			this.Label12.Left = 0.125F;
			this.Label12.Name = "Label12";
			this.Label12.Style = "font-size: 8.25pt; font-weight: bold";
			this.Label12.Text = "Time";
			this.Label12.Top = 0.25F;
			this.Label12.Width = 0.75F;
			// 
			// Label11
			// 
			this.Label11.Height = 0.1666665F;
			this.Label11.HyperLink = null;
			this.Label11.Left = 0.9166667F;
			this.Label11.Name = "Label11";
			this.Label11.Style = "font-size: 8.25pt; font-weight: bold";
			this.Label11.Text = "Part Number";
			this.Label11.Top = 0.25F;
			this.Label11.Width = 1.166667F;
			// 
			// Label14
			// 
			this.Label14.Height = 0.1666665F;
			this.Label14.HyperLink = null;
			this.Label14.Left = 8.875F;
			this.Label14.Name = "Label14";
			this.Label14.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.Label14.Text = "Labor + Parts";
			this.Label14.Top = 0.25F;
			this.Label14.Width = 0.8750007F;
			// 
			// Label17
			// 
			this.Label17.Height = 0.1666665F;
			this.Label17.HyperLink = null;
			this.Label17.Left = 5.407F;
			this.Label17.Name = "Label17";
			this.Label17.Style = "font-size: 8.25pt; font-weight: bold";
			this.Label17.Text = "Destination";
			this.Label17.Top = 0.25F;
			this.Label17.Width = 1.291667F;
			// 
			// Label18
			// 
			this.Label18.Height = 0.1666665F;
			this.Label18.HyperLink = null;
			this.Label18.Left = 7.625F;
			this.Label18.Name = "Label18";
			this.Label18.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
			this.Label18.Text = "Username";
			this.Label18.Top = 0.25F;
			this.Label18.Width = 1.208333F;
			// 
			// txtPO
			// 
			this.txtPO.DataField = "po_vendor";
			this.txtPO.Height = 0.2083333F;
			this.txtPO.Left = 0.125F;
			this.txtPO.MultiLine = false;
			this.txtPO.Name = "txtPO";
			this.txtPO.Style = "font-size: 9.75pt; font-weight: bold; text-align: left";
			this.txtPO.Text = "po";
			this.txtPO.Top = 0.04166667F;
			this.txtPO.Width = 7.291667F;
			// 
			// Line2
			// 
			this.Line2.Height = 0F;
			this.Line2.Left = 0.139F;
			this.Line2.LineWeight = 2F;
			this.Line2.Name = "Line2";
			this.Line2.Top = 0.01F;
			this.Line2.Width = 9.661112F;
			this.Line2.X1 = 0.139F;
			this.Line2.X2 = 9.800112F;
			this.Line2.Y1 = 0.01F;
			this.Line2.Y2 = 0.01F;
			// 
			// Line3
			// 
			this.Line3.Height = 0F;
			this.Line3.Left = 0.1388889F;
			this.Line3.LineWeight = 2F;
			this.Line3.Name = "Line3";
			this.Line3.Top = 0.4305556F;
			this.Line3.Width = 9.661111F;
			this.Line3.X1 = 0.1388889F;
			this.Line3.X2 = 9.8F;
			this.Line3.Y1 = 0.4305556F;
			this.Line3.Y2 = 0.4305556F;
			// 
			// Label24
			// 
			this.Label24.Height = 0.1666665F;
			this.Label24.HyperLink = null;
			this.Label24.Left = 3.981F;
			this.Label24.Name = "Label24";
			this.Label24.Style = "font-size: 8.25pt; font-weight: bold";
			this.Label24.Text = "New S/N";
			this.Label24.Top = 0.25F;
			this.Label24.Width = 0.6666666F;
			// 
			// GroupFooter2
			// 
			this.GroupFooter2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				this.Label21,
				this.txtTotal_PO});
			this.GroupFooter2.Height = 0.2076667F;
			this.GroupFooter2.Name = "GroupFooter2";
			this.GroupFooter2.Format += new System.EventHandler(this.GroupFooter2_Format);
			// 
			// Label21
			// 
			this.Label21.Height = 0.1666665F;
			this.Label21.HyperLink = null;
			this.Label21.Left = 7.499334F;
			this.Label21.Name = "Label21";
			this.Label21.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.Label21.Text = "Total For P/O:";
			this.Label21.Top = 0.041F;
			this.Label21.Width = 1.25F;
			// 
			// txtTotal_PO
			// 
			this.txtTotal_PO.CanGrow = false;
			this.txtTotal_PO.DataField = "vendor_parts_and_labor";
			this.txtTotal_PO.Height = 0.1666667F;
			this.txtTotal_PO.Left = 8.791F;
			this.txtTotal_PO.Name = "txtTotal_PO";
			this.txtTotal_PO.OutputFormat = resources.GetString("txtTotal_PO.OutputFormat");
			this.txtTotal_PO.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
			this.txtTotal_PO.SummaryGroup = "grpPO";
			this.txtTotal_PO.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.Group;
			this.txtTotal_PO.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
			this.txtTotal_PO.Text = "vendor_parts_and_labor";
			this.txtTotal_PO.Top = 0.041F;
			this.txtTotal_PO.Width = 0.9583333F;
			// 
			// textBox2
			// 
			this.textBox2.CanGrow = false;
			this.textBox2.DataField = "descrip";
			this.textBox2.Height = 0.167F;
			this.textBox2.Left = 2.125F;
			this.textBox2.Name = "textBox2";
			this.textBox2.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.textBox2.Text = "descrip";
			this.textBox2.Top = 0.042F;
			this.textBox2.Width = 1.813F;
			// 
			// label1
			// 
			this.label1.Height = 0.1666665F;
			this.label1.HyperLink = null;
			this.label1.Left = 2.125F;
			this.label1.Name = "label1";
			this.label1.Style = "font-size: 8.25pt; font-weight: bold";
			this.label1.Text = "Description";
			this.label1.Top = 0.25F;
			this.label1.Width = 1.813F;
			// 
			// ReceivingHistory_S
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 9.8F;
			this.Sections.Add(this.ReportHeader);
			this.Sections.Add(this.PageHeader);
			this.Sections.Add(this.grpDate);
			this.Sections.Add(this.grpPO);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.GroupFooter2);
			this.Sections.Add(this.GroupFooter1);
			this.Sections.Add(this.PageFooter);
			this.Sections.Add(this.ReportFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
			this.ReportEnd += new System.EventHandler(this.ReceivingHistory_ReportEnd);
			this.ReportStart += new System.EventHandler(this.ReceivingHistory_ReportStart);
			((System.ComponentModel.ISupportInitialize)(this.txtDate_Log)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPartNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDest_FullInfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUserName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtExtended)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label23)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotal_Total)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTotalForDay)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotal_Day)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label17)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label18)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPO)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label24)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label21)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotal_PO)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
		#endregion
	}
}
