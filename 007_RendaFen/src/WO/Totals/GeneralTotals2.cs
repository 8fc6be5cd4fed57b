/*
 * Builds a printable work order totals report that lists rows grouped by currency, with labor,
 * hours, parts and total columns, and per-currency subtotals in each group footer. The constructor
 * stores the caller's table and report info, reformats the subtotal boxes and adjusts two column
 * titles for motorcycle setups. When the report starts, it sets margins, the page header and the
 * footers, then binds a sorted view of the table so each currency's rows arrive together. Each
 * group footer also gets a fixed note explaining what the totals include.
 */
using System;
using System.ComponentModel;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using CalvaTia;
using EBisLib.Reports;
using System.Data.SqlClient;
using System.Data;

namespace RendaFen.WO.Totals
{
	/// <summary>
	/// Summary description for GeneralTotals2.
	/// </summary>
	public class GeneralTotals2 : DataDynamics.ActiveReports.ActiveReport
	{
        /// <summary>
        /// Rows supplied by the caller; nothing reads them until ReportStart wraps them in a sorted
        /// view.
        /// </summary>
        private DataTable dt;
        /// <summary>
        /// Supplies the connection string, location, naming and logo settings for margins and
        /// header, plus the motorcycle switch.
        /// </summary>
        private EBisReportInfo objInfo;
        private bool bUseGray;

		public GeneralTotals2(EBisReportInfo info, DataTable t, bool UseGray)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            objInfo = info;
            dt = t;
            bUseGray = UseGray;

            // InitializeComponent has already loaded resource formats into these boxes, so these
            // lines replace them; txt6 is not listed and keeps its resource format.
            txt1.OutputFormat = "n";
            txt2.OutputFormat = "n";
            txt3.OutputFormat = "n";
            txt4.OutputFormat = "n";
            txt5.OutputFormat = "n";

            // For motorcycle setups the serial column reads VIN and the number column reads Work
            // Order; otherwise the designer texts remain.
            if (objInfo.IsMotorCycle)
            {
                lblACSerial.Text = "VIN";
                lblWOorRO.Text = "Work Order";
            }
		}

		#region ActiveReports Designer generated code
        private DataDynamics.ActiveReports.ReportHeader ReportHeader = null;
        private DataDynamics.ActiveReports.Detail Detail = null;
        private DataDynamics.ActiveReports.PageHeader PageHeader = null;
        private DataDynamics.ActiveReports.GroupHeader GroupHeader1 = null;
        private DataDynamics.ActiveReports.TextBox txtCurrency = null;
        private DataDynamics.ActiveReports.Line Line1 = null;
        private DataDynamics.ActiveReports.Label lblWOorRO = null;
        private DataDynamics.ActiveReports.Label Label28 = null;
        private DataDynamics.ActiveReports.Line Line2 = null;
        private DataDynamics.ActiveReports.Label lblACSerial = null;
        private DataDynamics.ActiveReports.Label Label36 = null;
        private DataDynamics.ActiveReports.Label Label37 = null;
        private DataDynamics.ActiveReports.Label Label38 = null;
        private DataDynamics.ActiveReports.Label Label39 = null;
        private DataDynamics.ActiveReports.Label Label40 = null;
		private DataDynamics.ActiveReports.Label Label44 = null;
		private DataDynamics.ActiveReports.TextBox TextBox11 = null;
		private DataDynamics.ActiveReports.TextBox TextBox12 = null;
		private DataDynamics.ActiveReports.TextBox TextBox13 = null;
		private DataDynamics.ActiveReports.TextBox TextBox14 = null;
		private DataDynamics.ActiveReports.TextBox TextBox15 = null;
		private DataDynamics.ActiveReports.TextBox TextBox16 = null;
		private DataDynamics.ActiveReports.TextBox TextBox17 = null;
		private DataDynamics.ActiveReports.TextBox TextBox18 = null;
		private DataDynamics.ActiveReports.Line Line5 = null;
		private DataDynamics.ActiveReports.TextBox TextBox19 = null;
        private DataDynamics.ActiveReports.GroupFooter GroupFooter1 = null;
        private DataDynamics.ActiveReports.Label Label41 = null;
        private DataDynamics.ActiveReports.Label Label42 = null;
        private DataDynamics.ActiveReports.Label Label30 = null;
        private DataDynamics.ActiveReports.Line Line3 = null;
        private DataDynamics.ActiveReports.Label Label31 = null;
        private DataDynamics.ActiveReports.TextBox txt1 = null;
        private DataDynamics.ActiveReports.TextBox txt2 = null;
        private DataDynamics.ActiveReports.TextBox txt3 = null;
        private DataDynamics.ActiveReports.TextBox txt5 = null;
        private DataDynamics.ActiveReports.Line Line4 = null;
        private DataDynamics.ActiveReports.Label Label43 = null;
        private DataDynamics.ActiveReports.TextBox txt4 = null;
        private DataDynamics.ActiveReports.TextBox txtBottom = null;
        private DataDynamics.ActiveReports.Label Label45 = null;
        private DataDynamics.ActiveReports.TextBox txt6 = null;
		private PageFooter PageFooter = null;
		private ReportFooter ReportFooter = null;

		/// <summary>
		/// Lays out detail columns bound to table fields, a header that breaks on currency_name,
		/// and footer boxes txt1 to txt6 that subtotal the same fields for each group and reset
		/// when the group changes.
		/// </summary>
		public void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GeneralTotals2));
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.ReportHeader = new DataDynamics.ActiveReports.ReportHeader();
			this.ReportFooter = new DataDynamics.ActiveReports.ReportFooter();
			this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
			this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			this.txtCurrency = new DataDynamics.ActiveReports.TextBox();
			this.Line1 = new DataDynamics.ActiveReports.Line();
			this.lblWOorRO = new DataDynamics.ActiveReports.Label();
			this.Label28 = new DataDynamics.ActiveReports.Label();
			this.Line2 = new DataDynamics.ActiveReports.Line();
			this.lblACSerial = new DataDynamics.ActiveReports.Label();
			this.Label36 = new DataDynamics.ActiveReports.Label();
			this.Label37 = new DataDynamics.ActiveReports.Label();
			this.Label38 = new DataDynamics.ActiveReports.Label();
			this.Label39 = new DataDynamics.ActiveReports.Label();
			this.Label40 = new DataDynamics.ActiveReports.Label();
			this.Label44 = new DataDynamics.ActiveReports.Label();
			this.TextBox11 = new DataDynamics.ActiveReports.TextBox();
			this.TextBox12 = new DataDynamics.ActiveReports.TextBox();
			this.TextBox13 = new DataDynamics.ActiveReports.TextBox();
			this.TextBox14 = new DataDynamics.ActiveReports.TextBox();
			this.TextBox15 = new DataDynamics.ActiveReports.TextBox();
			this.TextBox16 = new DataDynamics.ActiveReports.TextBox();
			this.TextBox17 = new DataDynamics.ActiveReports.TextBox();
			this.TextBox18 = new DataDynamics.ActiveReports.TextBox();
			this.Line5 = new DataDynamics.ActiveReports.Line();
			this.TextBox19 = new DataDynamics.ActiveReports.TextBox();
			this.Label41 = new DataDynamics.ActiveReports.Label();
			this.Label42 = new DataDynamics.ActiveReports.Label();
			this.Label30 = new DataDynamics.ActiveReports.Label();
			this.Line3 = new DataDynamics.ActiveReports.Line();
			this.Label31 = new DataDynamics.ActiveReports.Label();
			this.txt1 = new DataDynamics.ActiveReports.TextBox();
			this.txt2 = new DataDynamics.ActiveReports.TextBox();
			this.txt3 = new DataDynamics.ActiveReports.TextBox();
			this.txt5 = new DataDynamics.ActiveReports.TextBox();
			this.Line4 = new DataDynamics.ActiveReports.Line();
			this.Label43 = new DataDynamics.ActiveReports.Label();
			this.txt4 = new DataDynamics.ActiveReports.TextBox();
			this.txtBottom = new DataDynamics.ActiveReports.TextBox();
			this.Label45 = new DataDynamics.ActiveReports.Label();
			this.txt6 = new DataDynamics.ActiveReports.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.txtCurrency)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblWOorRO)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label28)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblACSerial)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label36)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label37)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label38)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label39)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label40)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label44)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox15)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox17)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox18)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox19)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label41)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label42)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label30)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label31)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label43)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBottom)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label45)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.ColumnSpacing = 0F;
			this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.TextBox11,
            this.TextBox12,
            this.TextBox13,
            this.TextBox14,
            this.TextBox15,
            this.TextBox16,
            this.TextBox17,
            this.TextBox18,
            this.Line5,
            this.TextBox19});
			this.Detail.Height = 0.2076389F;
			this.Detail.Name = "Detail";
			// 
			// ReportHeader
			// 
			this.ReportHeader.Height = 0F;
			this.ReportHeader.Name = "ReportHeader";
			// 
			// ReportFooter
			// 
			this.ReportFooter.Height = 0F;
			this.ReportFooter.Name = "ReportFooter";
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
            this.txtCurrency,
            this.Line1,
            this.lblWOorRO,
            this.Label28,
            this.Line2,
            this.lblACSerial,
            this.Label36,
            this.Label37,
            this.Label38,
            this.Label39,
            this.Label40,
            this.Label44});
			this.GroupHeader1.DataField = "currency_name";
			this.GroupHeader1.Height = 0.4916667F;
			this.GroupHeader1.Name = "GroupHeader1";
			// 
			// GroupFooter1
			// 
			this.GroupFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Label41,
            this.Label42,
            this.Label30,
            this.Line3,
            this.Label31,
            this.txt1,
            this.txt2,
            this.txt3,
            this.txt5,
            this.Line4,
            this.Label43,
            this.txt4,
            this.txtBottom,
            this.Label45,
            this.txt6});
			this.GroupFooter1.Height = 1.583333F;
			this.GroupFooter1.Name = "GroupFooter1";
			// 
			// txtCurrency
			// 
			this.txtCurrency.DataField = "currency_name";
			this.txtCurrency.Height = 0.1875F;
			this.txtCurrency.Left = 0F;
			this.txtCurrency.Name = "txtCurrency";
			this.txtCurrency.Style = "ddo-char-set: 1; font-weight: bold; font-size: 9pt";
			this.txtCurrency.Text = "currency_name";
			this.txtCurrency.Top = 0.0625F;
			this.txtCurrency.Width = 2.4375F;
			// 
			// Line1
			// 
			this.Line1.Height = 0F;
			this.Line1.Left = 0F;
			this.Line1.LineWeight = 3F;
			this.Line1.Name = "Line1";
			this.Line1.Top = 0F;
			this.Line1.Width = 7.25F;
			this.Line1.X1 = 0F;
			this.Line1.X2 = 7.25F;
			this.Line1.Y1 = 0F;
			this.Line1.Y2 = 0F;
			// 
			// lblWOorRO
			// 
			this.lblWOorRO.Height = 0.1666665F;
			this.lblWOorRO.HyperLink = null;
			this.lblWOorRO.Left = 0F;
			this.lblWOorRO.Name = "lblWOorRO";
			this.lblWOorRO.Style = "ddo-char-set: 1; font-weight: bold; font-size: 7pt";
			this.lblWOorRO.Text = "W/O or R/O Number";
			this.lblWOorRO.Top = 0.3125F;
			this.lblWOorRO.Width = 1.166667F;
			// 
			// Label28
			// 
			this.Label28.Height = 0.1666665F;
			this.Label28.HyperLink = null;
			this.Label28.Left = 3.541667F;
			this.Label28.Name = "Label28";
			this.Label28.Style = "ddo-char-set: 1; text-align: right; font-weight: bold; font-size: 7pt";
			this.Label28.Text = "Shop Labor";
			this.Label28.Top = 0.3125F;
			this.Label28.Width = 0.6666663F;
			// 
			// Line2
			// 
			this.Line2.Height = 0.0002777874F;
			this.Line2.Left = 0.006944444F;
			this.Line2.LineWeight = 1F;
			this.Line2.Name = "Line2";
			this.Line2.Top = 0.4858333F;
			this.Line2.Width = 7.243055F;
			this.Line2.X1 = 0.006944444F;
			this.Line2.X2 = 7.25F;
			this.Line2.Y1 = 0.4861111F;
			this.Line2.Y2 = 0.4858333F;
			// 
			// lblACSerial
			// 
			this.lblACSerial.Height = 0.1666665F;
			this.lblACSerial.HyperLink = null;
			this.lblACSerial.Left = 2.208333F;
			this.lblACSerial.Name = "lblACSerial";
			this.lblACSerial.Style = "ddo-char-set: 1; font-weight: bold; font-size: 7pt";
			this.lblACSerial.Text = "A/C Serial";
			this.lblACSerial.Top = 0.3125F;
			this.lblACSerial.Width = 0.8333333F;
			// 
			// Label36
			// 
			this.Label36.Height = 0.1666665F;
			this.Label36.HyperLink = null;
			this.Label36.Left = 1.208333F;
			this.Label36.Name = "Label36";
			this.Label36.Style = "ddo-char-set: 1; font-weight: bold; font-size: 7pt";
			this.Label36.Text = "Bill-to Customer";
			this.Label36.Top = 0.3125F;
			this.Label36.Width = 0.9583333F;
			// 
			// Label37
			// 
			this.Label37.Height = 0.1666665F;
			this.Label37.HyperLink = null;
			this.Label37.Left = 4.291667F;
			this.Label37.Name = "Label37";
			this.Label37.Style = "ddo-char-set: 1; text-align: right; font-weight: bold; font-size: 7pt";
			this.Label37.Text = "OSR Labor";
			this.Label37.Top = 0.3125F;
			this.Label37.Width = 0.6666666F;
			// 
			// Label38
			// 
			this.Label38.Height = 0.1666665F;
			this.Label38.HyperLink = null;
			this.Label38.Left = 5F;
			this.Label38.Name = "Label38";
			this.Label38.Style = "ddo-char-set: 1; text-align: right; font-weight: bold; font-size: 7pt";
			this.Label38.Text = "Shop Parts";
			this.Label38.Top = 0.3125F;
			this.Label38.Width = 0.7083333F;
			// 
			// Label39
			// 
			this.Label39.Height = 0.1666665F;
			this.Label39.HyperLink = null;
			this.Label39.Left = 5.75F;
			this.Label39.Name = "Label39";
			this.Label39.Style = "ddo-char-set: 1; text-align: right; font-weight: bold; font-size: 7pt";
			this.Label39.Text = " Parts Cost";
			this.Label39.Top = 0.3125F;
			this.Label39.Width = 0.6666666F;
			// 
			// Label40
			// 
			this.Label40.Height = 0.1666665F;
			this.Label40.HyperLink = null;
			this.Label40.Left = 6.458333F;
			this.Label40.Name = "Label40";
			this.Label40.Style = "ddo-char-set: 1; text-align: right; font-weight: bold; font-size: 7pt";
			this.Label40.Text = "Total Amount";
			this.Label40.Top = 0.3125F;
			this.Label40.Width = 0.791666F;
			// 
			// Label44
			// 
			this.Label44.Height = 0.1666665F;
			this.Label44.HyperLink = null;
			this.Label44.Left = 3.083333F;
			this.Label44.Name = "Label44";
			this.Label44.Style = "ddo-char-set: 1; text-align: right; font-weight: bold; font-size: 7pt";
			this.Label44.Text = "Hrs";
			this.Label44.Top = 0.3125F;
			this.Label44.Width = 0.4166667F;
			// 
			// TextBox11
			// 
			this.TextBox11.DataField = "number_warranty";
			this.TextBox11.Height = 0.1666667F;
			this.TextBox11.Left = 0F;
			this.TextBox11.Name = "TextBox11";
			this.TextBox11.Style = "ddo-char-set: 1; text-align: left; font-weight: normal; font-size: 7pt";
			this.TextBox11.Text = "number_warranty";
			this.TextBox11.Top = 0.04166667F;
			this.TextBox11.Width = 1.166667F;
			// 
			// TextBox12
			// 
			this.TextBox12.DataField = "customer_name";
			this.TextBox12.Height = 0.1666667F;
			this.TextBox12.Left = 1.208333F;
			this.TextBox12.Name = "TextBox12";
			this.TextBox12.Style = "ddo-char-set: 1; text-align: left; font-weight: normal; font-size: 7pt";
			this.TextBox12.Text = "customer_name";
			this.TextBox12.Top = 0.04166667F;
			this.TextBox12.Width = 0.9583333F;
			// 
			// TextBox13
			// 
			this.TextBox13.DataField = "ac_serial";
			this.TextBox13.Height = 0.1666667F;
			this.TextBox13.Left = 2.208333F;
			this.TextBox13.Name = "TextBox13";
			this.TextBox13.Style = "ddo-char-set: 1; text-align: left; font-weight: normal; font-size: 7pt";
			this.TextBox13.Text = "ac_serial";
			this.TextBox13.Top = 0.04166667F;
			this.TextBox13.Width = 0.8333333F;
			// 
			// TextBox14
			// 
			this.TextBox14.DataField = "labor_justshop";
			this.TextBox14.Height = 0.1666667F;
			this.TextBox14.Left = 3.541667F;
			this.TextBox14.Name = "TextBox14";
			this.TextBox14.OutputFormat = resources.GetString("TextBox14.OutputFormat");
			this.TextBox14.Style = "ddo-char-set: 1; text-align: right; font-weight: normal; font-size: 7pt";
			this.TextBox14.Text = "labor_justshop";
			this.TextBox14.Top = 0.04166667F;
			this.TextBox14.Width = 0.6666672F;
			// 
			// TextBox15
			// 
			this.TextBox15.DataField = "labor_justosr";
			this.TextBox15.Height = 0.1666667F;
			this.TextBox15.Left = 4.25F;
			this.TextBox15.Name = "TextBox15";
			this.TextBox15.OutputFormat = resources.GetString("TextBox15.OutputFormat");
			this.TextBox15.Style = "ddo-char-set: 1; text-align: right; font-weight: normal; font-size: 7pt";
			this.TextBox15.Text = "labor_justosr";
			this.TextBox15.Top = 0.04166667F;
			this.TextBox15.Width = 0.7083333F;
			// 
			// TextBox16
			// 
			this.TextBox16.DataField = "parts_justshop";
			this.TextBox16.Height = 0.1666667F;
			this.TextBox16.Left = 5F;
			this.TextBox16.Name = "TextBox16";
			this.TextBox16.OutputFormat = resources.GetString("TextBox16.OutputFormat");
			this.TextBox16.Style = "ddo-char-set: 1; text-align: right; font-weight: normal; font-size: 7pt";
			this.TextBox16.Text = "parts_justshop";
			this.TextBox16.Top = 0.04166667F;
			this.TextBox16.Width = 0.7083333F;
			// 
			// TextBox17
			// 
			this.TextBox17.DataField = "parts_justshop_cost";
			this.TextBox17.Height = 0.1666667F;
			this.TextBox17.Left = 5.75F;
			this.TextBox17.Name = "TextBox17";
			this.TextBox17.OutputFormat = resources.GetString("TextBox17.OutputFormat");
			this.TextBox17.Style = "ddo-char-set: 1; text-align: right; font-weight: normal; font-size: 7pt";
			this.TextBox17.Text = "parts_justshop_cost";
			this.TextBox17.Top = 0.04166667F;
			this.TextBox17.Width = 0.6666666F;
			// 
			// TextBox18
			// 
			this.TextBox18.DataField = "amount_due_after_deposit";
			this.TextBox18.Height = 0.1666667F;
			this.TextBox18.Left = 6.458333F;
			this.TextBox18.Name = "TextBox18";
			this.TextBox18.OutputFormat = resources.GetString("TextBox18.OutputFormat");
			this.TextBox18.Style = "ddo-char-set: 1; text-align: right; font-weight: normal; font-size: 7pt";
			this.TextBox18.Text = "amount_due_after_deposit";
			this.TextBox18.Top = 0.04166667F;
			this.TextBox18.Width = 0.7916667F;
			// 
			// Line5
			// 
			this.Line5.Height = 0F;
			this.Line5.Left = 0F;
			this.Line5.LineWeight = 1F;
			this.Line5.Name = "Line5";
			this.Line5.Top = 0.2083333F;
			this.Line5.Width = 7.25F;
			this.Line5.X1 = 0F;
			this.Line5.X2 = 7.25F;
			this.Line5.Y1 = 0.2083333F;
			this.Line5.Y2 = 0.2083333F;
			// 
			// TextBox19
			// 
			this.TextBox19.DataField = "total_hours_worked";
			this.TextBox19.Height = 0.1666667F;
			this.TextBox19.Left = 3.083333F;
			this.TextBox19.Name = "TextBox19";
			this.TextBox19.OutputFormat = resources.GetString("TextBox19.OutputFormat");
			this.TextBox19.Style = "ddo-char-set: 1; text-align: right; font-weight: normal; font-size: 7pt";
			this.TextBox19.Text = "total_hours_worked";
			this.TextBox19.Top = 0.04166667F;
			this.TextBox19.Width = 0.4166667F;
			// 
			// Label41
			// 
			this.Label41.Height = 0.1666665F;
			this.Label41.HyperLink = null;
			this.Label41.Left = 4.5F;
			this.Label41.Name = "Label41";
			this.Label41.Style = "ddo-char-set: 1; text-align: right; font-weight: bold; font-size: 7.5pt";
			this.Label41.Text = "Total Shop Labor:";
			this.Label41.Top = 0.04166667F;
			this.Label41.Width = 1.625F;
			// 
			// Label42
			// 
			this.Label42.Height = 0.1666665F;
			this.Label42.HyperLink = null;
			this.Label42.Left = 4.5F;
			this.Label42.Name = "Label42";
			this.Label42.Style = "ddo-char-set: 1; text-align: right; font-weight: bold; font-size: 7.5pt";
			this.Label42.Text = "Total Outside Labor:";
			this.Label42.Top = 0.25F;
			this.Label42.Width = 1.625F;
			// 
			// Label30
			// 
			this.Label30.Height = 0.1666665F;
			this.Label30.HyperLink = null;
			this.Label30.Left = 4.5F;
			this.Label30.Name = "Label30";
			this.Label30.Style = "ddo-char-set: 1; text-align: right; font-weight: bold; font-size: 7.5pt";
			this.Label30.Text = "Total Parts:";
			this.Label30.Top = 0.4583333F;
			this.Label30.Width = 1.625F;
			// 
			// Line3
			// 
			this.Line3.Height = 0F;
			this.Line3.Left = 4.881945F;
			this.Line3.LineWeight = 1F;
			this.Line3.Name = "Line3";
			this.Line3.Top = 1.090278F;
			this.Line3.Width = 2.375F;
			this.Line3.X1 = 4.881945F;
			this.Line3.X2 = 7.256945F;
			this.Line3.Y1 = 1.090278F;
			this.Line3.Y2 = 1.090278F;
			// 
			// Label31
			// 
			this.Label31.Height = 0.1666665F;
			this.Label31.HyperLink = null;
			this.Label31.Left = 4.5F;
			this.Label31.Name = "Label31";
			this.Label31.Style = "ddo-char-set: 1; text-align: right; font-weight: bold; font-size: 7.5pt";
			this.Label31.Text = "Total Amount:";
			this.Label31.Top = 1.125F;
			this.Label31.Width = 1.625F;
			// 
			// txt1
			// 
			this.txt1.DataField = "labor_justshop";
			this.txt1.Height = 0.1666667F;
			this.txt1.Left = 6.166667F;
			this.txt1.Name = "txt1";
			this.txt1.OutputFormat = resources.GetString("txt1.OutputFormat");
			this.txt1.Style = "ddo-char-set: 1; text-align: right; font-weight: normal; font-size: 7.5pt";
			this.txt1.SummaryGroup = "GroupHeader1";
			this.txt1.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.Group;
			this.txt1.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
			this.txt1.Text = "labor_justshop";
			this.txt1.Top = 0.04166667F;
			this.txt1.Width = 1.083333F;
			// 
			// txt2
			// 
			this.txt2.DataField = "labor_justosr";
			this.txt2.Height = 0.1666667F;
			this.txt2.Left = 6.166667F;
			this.txt2.Name = "txt2";
			this.txt2.OutputFormat = resources.GetString("txt2.OutputFormat");
			this.txt2.Style = "ddo-char-set: 1; text-align: right; font-weight: normal; font-size: 7.5pt";
			this.txt2.SummaryGroup = "GroupHeader1";
			this.txt2.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.Group;
			this.txt2.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
			this.txt2.Text = "labor_justosr";
			this.txt2.Top = 0.25F;
			this.txt2.Width = 1.083333F;
			// 
			// txt3
			// 
			this.txt3.DataField = "parts_justshop";
			this.txt3.Height = 0.1666667F;
			this.txt3.Left = 6.166667F;
			this.txt3.Name = "txt3";
			this.txt3.OutputFormat = resources.GetString("txt3.OutputFormat");
			this.txt3.Style = "ddo-char-set: 1; text-align: right; font-weight: normal; font-size: 7.5pt";
			this.txt3.SummaryGroup = "GroupHeader1";
			this.txt3.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.Group;
			this.txt3.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
			this.txt3.Text = "parts_justshop";
			this.txt3.Top = 0.4583333F;
			this.txt3.Width = 1.083333F;
			// 
			// txt5
			// 
			this.txt5.DataField = "amount_due_after_deposit";
			this.txt5.Height = 0.1666667F;
			this.txt5.Left = 6.166667F;
			this.txt5.Name = "txt5";
			this.txt5.OutputFormat = resources.GetString("txt5.OutputFormat");
			this.txt5.Style = "ddo-char-set: 1; text-align: right; font-weight: normal; font-size: 7.5pt";
			this.txt5.SummaryGroup = "GroupHeader1";
			this.txt5.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.Group;
			this.txt5.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
			this.txt5.Text = "amount_due_after_deposit";
			this.txt5.Top = 1.125F;
			this.txt5.Width = 1.083333F;
			// 
			// Line4
			// 
			this.Line4.Height = 0F;
			this.Line4.Left = 0F;
			this.Line4.LineWeight = 3F;
			this.Line4.Name = "Line4";
			this.Line4.Top = 0F;
			this.Line4.Width = 7.25F;
			this.Line4.X1 = 0F;
			this.Line4.X2 = 7.25F;
			this.Line4.Y1 = 0F;
			this.Line4.Y2 = 0F;
			// 
			// Label43
			// 
			this.Label43.Height = 0.1666666F;
			this.Label43.HyperLink = null;
			this.Label43.Left = 4.5F;
			this.Label43.Name = "Label43";
			this.Label43.Style = "ddo-char-set: 1; text-align: right; font-weight: bold; font-size: 7.5pt";
			this.Label43.Text = "Total Parts Cost:";
			this.Label43.Top = 0.6666666F;
			this.Label43.Width = 1.625F;
			// 
			// txt4
			// 
			this.txt4.DataField = "parts_justshop_cost";
			this.txt4.Height = 0.1666665F;
			this.txt4.Left = 6.166667F;
			this.txt4.Name = "txt4";
			this.txt4.OutputFormat = resources.GetString("txt4.OutputFormat");
			this.txt4.Style = "ddo-char-set: 1; text-align: right; font-weight: normal; font-size: 7.5pt; vert" +
    "ical-align: top";
			this.txt4.SummaryGroup = "GroupHeader1";
			this.txt4.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.Group;
			this.txt4.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
			this.txt4.Text = "parts_justshop_cost";
			this.txt4.Top = 0.6666666F;
			this.txt4.Width = 1.083333F;
			// 
			// txtBottom
			// 
			this.txtBottom.Height = 1.25F;
			this.txtBottom.Left = 0F;
			this.txtBottom.Name = "txtBottom";
			this.txtBottom.Style = "ddo-char-set: 1; font-size: 7.5pt";
			this.txtBottom.Text = "txtBottom";
			this.txtBottom.Top = 0.04166667F;
			this.txtBottom.Width = 4.375F;
			// 
			// Label45
			// 
			this.Label45.Height = 0.1666666F;
			this.Label45.HyperLink = null;
			this.Label45.Left = 4.5F;
			this.Label45.Name = "Label45";
			this.Label45.Style = "ddo-char-set: 1; text-align: right; font-weight: bold; font-size: 7.5pt";
			this.Label45.Text = "Total Hours Worked:";
			this.Label45.Top = 0.875F;
			this.Label45.Width = 1.625F;
			// 
			// txt6
			// 
			this.txt6.DataField = "total_hours_worked";
			this.txt6.Height = 0.1666665F;
			this.txt6.Left = 6.166667F;
			this.txt6.Name = "txt6";
			this.txt6.OutputFormat = resources.GetString("txt6.OutputFormat");
			this.txt6.Style = "ddo-char-set: 1; text-align: right; font-weight: normal; font-size: 7.5pt; vert" +
    "ical-align: top";
			this.txt6.SummaryGroup = "GroupHeader1";
			this.txt6.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.Group;
			this.txt6.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
			this.txt6.Text = "total_hours_worked";
			this.txt6.Top = 0.875F;
			this.txt6.Width = 1.083333F;
			// 
			// GeneralTotals2
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 7.3F;
			this.Sections.Add(this.ReportHeader);
			this.Sections.Add(this.PageHeader);
			this.Sections.Add(this.GroupHeader1);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.GroupFooter1);
			this.Sections.Add(this.PageFooter);
			this.Sections.Add(this.ReportFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font" +
            "-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weigh" +
            "t: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font" +
            "-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.txtCurrency)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblWOorRO)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label28)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblACSerial)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label36)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label37)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label38)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label39)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label40)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label44)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox17)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox18)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox19)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label41)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label42)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label30)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label31)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label43)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBottom)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label45)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ReportStart += new System.EventHandler(this.GeneralTotals2_ReportStart);
			this.ReportFooter.Format += new System.EventHandler(this.ReportFooter_Format);
			this.GroupFooter1.Format += new System.EventHandler(this.GroupFooter1_Format);

		}

		#endregion

        /// <summary>
        /// Relies on objInfo and dt, which the constructor sets before the report can run.
        /// </summary>
        private void GeneralTotals2_ReportStart(object sender, EventArgs eArgs)
        {
            // Set Page Margins
            Common.SetReportMargins(this, objInfo.ConnectionString, objInfo.LocationID);

            // Format Page Header
            GeneratePageHeader.SetPageHeader(this.PageHeader, objInfo.myType, objInfo.ReportName, objInfo.ConnectionString
                 , objInfo.CompanyName, objInfo.glb_loctype, objInfo.LocationID, objInfo.logoPrefs);

            // Format Page Footers
            Common.SetPageFooters(PageFooter);

            // Set Data Source
            DataView dv = new DataView(dt);
            // The currency_name key must come first because GroupHeader1 breaks on that field.
            // Unsorted rows would open a new group, and restart the subtotals, each time the
            // currency changed. Within each currency, rows are then ordered by number.
            dv.Sort = "currency_name ASC, number ASC";
            // The view, not the table, becomes the source, so the sort affects only this report's
            // reading order.
            this.DataSource = dv;
        }

        private void ReportFooter_Format(object sender, EventArgs eArgs)
        {
        }

        private void GroupFooter1_Format(object sender, EventArgs eArgs)
        {
            // Set on each footer format, so every currency's subtotals carry the same note.
            txtBottom.Text = "Labor does not include any deposits or additional charges.\r\n" +
                            "Parts Cost contains totals for shop only (no OSR)\r\n" +
                            "Total amount is the total amount (balance due - deposits), including all additional charges and tax.\r\n" +
                            "All other totals do not reflect tax.";
        }
    }
}
