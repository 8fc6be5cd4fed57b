/*
 * Prints purchase order totals by binding a DataTable to an ActiveReports layout. Rows are grouped
 * first by currency name and then by a date. The constructor chooses which date column drives the
 * date grouping and switches the thread culture to the company's default currency culture.
 * ReportStart then sets up the page, fetches the rows and applies culture-dependent formats.
 * ReportEnd restores the culture that was captured when the object was built. Format handlers fill
 * in group labels, and designer-configured summary boxes add up the "total" column per date and
 * per currency.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using System.Data.SqlClient;
using System.Data;
using System.Threading;
using System.Globalization;
using System.Data.OleDb;
using EBisLib.Records;
using EBisLib;
using EBisLib.Reports;

namespace RendaFen.PO
{
    public class PO_Totals : ActiveReport
	{
        private DataTable dt;
        private EBisReportInfo objInfo;
        private bool bUseGray;
        private EBisLib.Records.PO.POTotals_Parameters myParam;
        /// <summary>
        /// Field initializers run before the constructor body, so this captures the culture in
        /// effect before the constructor overrides it.
        /// </summary>
        private int defaultCulture = Thread.CurrentThread.CurrentCulture.LCID;//Used to preserve the current culture and set it back.
        private bool bShowAll;

		/// <summary>
		/// The date-field choice and the culture switch both happen here, before the report runs,
		/// so ReportStart formatting and grouping already see them.
		/// </summary>
		public PO_Totals(EBisReportInfo info, bool UseGray, bool ShowAllLocations, EBisLib.Records.PO.POTotals_Parameters param)
		{
			//
			// Required for Win Forms Designer support
			//
			InitializeComponent();
			objInfo = info;
            bUseGray = UseGray;
            bShowAll = ShowAllLocations;
            myParam = param;

            // The displayed date and the group key must switch together; changing only one would
            // group rows by one date while printing the other.
            if (myParam.UseDateRange_Created == true)
            {
                txtDateCompleted.DataField = "date_created";
                GroupHeader1.DataField = "date_created";
            }

            // This changes only the calling thread's culture; ReportEnd restores it on whichever
            // thread raises that event.
            Thread.CurrentThread.CurrentCulture = new CultureInfo(LanraRel.Config.Currency_Default.GetDefault_LCID(info.ConnectionString));
		}

        private void PO_Totals_ReportStart(object sender, EventArgs eArgs)
        {
            #region Report Settings
            base.PageSettings.Orientation = DataDynamics.ActiveReports.Document.PageOrientation.Landscape;
            base.PageSettings.Margins.Left = (float)0.6;
            base.PageSettings.Margins.Right = (float)0.6;
            base.PageSettings.Margins.Top = (float)0.6;
            base.PageSettings.Margins.Bottom = (float)0.6;
            base.Document.Name = "EBis " + objInfo.ReportName;

            // This runs after the fixed 0.6-inch margins, so any margins it sets take precedence.
            Common.SetReportMargins(this, objInfo.ConnectionString, objInfo.LocationID);

            GeneratePageHeader.SetPageHeader(PageHeader, objInfo.myType, objInfo.ReportName,
                  objInfo.ConnectionString,
                  objInfo.CompanyName, objInfo.glb_loctype, objInfo.LocationID, false, false, "", objInfo.logoPrefs,
                  false, true, "", true);
            Common.SetPageFooters(PageFooter, false, true);
            #endregion

            // ActiveReports starts a new group whenever the field value changes between
            // consecutive rows, so rows must arrive ordered by currency and then by the chosen
            // date.
            dt = EBisLib.Records.PO.PO_Totals_Multiple.GetTotals(objInfo.ConnectionString, objInfo.LocationID, objInfo.CompanyName, bShowAll, myParam);
            this.DataSource = dt;

            #region Formats
            // CurrentCulture here is already the company culture set in the constructor.
            txtDateCompleted.OutputFormat = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
            txtParts.OutputFormat = LanraRel.Config.Currency.GetCurrencyFormat_CurrentCulture_NoSymbol();
            txtLabor.OutputFormat = txtParts.OutputFormat;
            txtShipping.OutputFormat = txtParts.OutputFormat;
            txtTotal.OutputFormat = txtParts.OutputFormat;

            // The standard "n" format uses group separators and the culture's decimal digits with
            // no currency symbol; for example, 1234.5 prints as "1,234.50" under en-US.
            txtTotal_Day.OutputFormat = "n";
            txtTotal_All.OutputFormat = txtTotal_Day.OutputFormat;
            #endregion

        }

        private void Detail_Format(object sender, EventArgs eArgs)
        {
        }

        private void GroupFooter1_Format(object sender, EventArgs eArgs)
        {
            // txtDateCompleted sits in GroupHeader1, but its Text still holds the formatted date
            // of the group being closed.
            lblGroupFooter.Text = "Totals for " + txtDateCompleted.Text;
        }

        private void GroupHeader1_Format(object sender, EventArgs eArgs)
        {
            if (bUseGray == true)
            {
                GroupHeader1.BackColor = Color.LightGray;
            }
        }

        private void PO_Totals_ReportEnd(object sender, EventArgs eArgs)
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo(defaultCulture);
        }

        private void GroupHeader2_Format(object sender, EventArgs eArgs)
        {
            // Because the placeholder is written into Text, GroupFooter2 reads it back and its
            // label also shows "(No Currency Specified)".
            if (txtCurrency.Text == "")
            {
                txtCurrency.Text = "(No Currency Specified)";
            }
        }

        private void GroupFooter2_Format(object sender, EventArgs eArgs)
        {
            Label22.Text = "Totals for Currency " + txtCurrency.Text + ": ";
        }

        #region ActiveReports Designer generated code
        private DataDynamics.ActiveReports.ReportHeader ReportHeader;
        private DataDynamics.ActiveReports.PageHeader PageHeader;
        private DataDynamics.ActiveReports.GroupHeader GroupHeader2;
        private DataDynamics.ActiveReports.TextBox txtCurrency;
        private DataDynamics.ActiveReports.Line Line;
        private DataDynamics.ActiveReports.Line Line5;
        private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
        private DataDynamics.ActiveReports.TextBox txtDateCompleted;
        private DataDynamics.ActiveReports.Label Label12;
        private DataDynamics.ActiveReports.Line Line1;
        private DataDynamics.ActiveReports.Label Label11;
        private DataDynamics.ActiveReports.Label Label13;
        private DataDynamics.ActiveReports.Label Label19;
        private DataDynamics.ActiveReports.Label Label20;
        private DataDynamics.ActiveReports.Label Label21;
        private DataDynamics.ActiveReports.Line Line2;
        private DataDynamics.ActiveReports.Label Label;
        private DataDynamics.ActiveReports.Detail Detail;
        private DataDynamics.ActiveReports.TextBox txtPO;
        private DataDynamics.ActiveReports.TextBox txtIsService;
        private DataDynamics.ActiveReports.TextBox txtVendor;
        private DataDynamics.ActiveReports.TextBox txtTotal;
        private DataDynamics.ActiveReports.TextBox txtShipping;
        private DataDynamics.ActiveReports.TextBox txtParts;
        private DataDynamics.ActiveReports.Line Line3;
        private DataDynamics.ActiveReports.TextBox txtLabor;
        private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
        /// <summary>
        /// Sums "total" over the rows of one date group and resets when GroupHeader1 starts a new
        /// group.
        /// </summary>
        private DataDynamics.ActiveReports.TextBox txtTotal_Day;
        private DataDynamics.ActiveReports.Label lblGroupFooter;
        private DataDynamics.ActiveReports.GroupFooter GroupFooter2;
        private DataDynamics.ActiveReports.Label Label22;
        /// <summary>
        /// Sums "total" per currency group (GroupHeader2), not over the whole report, and resets at
        /// each new currency.
        /// </summary>
        private DataDynamics.ActiveReports.TextBox txtTotal_All;
        private DataDynamics.ActiveReports.Line Line4;
        private DataDynamics.ActiveReports.PageFooter PageFooter;
        private DataDynamics.ActiveReports.ReportFooter ReportFooter;

        /// <summary>
        /// The order of Sections.Add sets the nesting: GroupHeader2 (currency) wraps GroupHeader1
        /// (date), which wraps Detail, and the footers close in reverse order.
        /// </summary>
        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PO_Totals));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.ReportHeader = new DataDynamics.ActiveReports.ReportHeader();
            this.ReportFooter = new DataDynamics.ActiveReports.ReportFooter();
            this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.GroupHeader2 = new DataDynamics.ActiveReports.GroupHeader();
            this.GroupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
            this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.txtCurrency = new DataDynamics.ActiveReports.TextBox();
            this.Line = new DataDynamics.ActiveReports.Line();
            this.Line5 = new DataDynamics.ActiveReports.Line();
            this.txtDateCompleted = new DataDynamics.ActiveReports.TextBox();
            this.Label12 = new DataDynamics.ActiveReports.Label();
            this.Line1 = new DataDynamics.ActiveReports.Line();
            this.Label11 = new DataDynamics.ActiveReports.Label();
            this.Label13 = new DataDynamics.ActiveReports.Label();
            this.Label19 = new DataDynamics.ActiveReports.Label();
            this.Label20 = new DataDynamics.ActiveReports.Label();
            this.Label21 = new DataDynamics.ActiveReports.Label();
            this.Line2 = new DataDynamics.ActiveReports.Line();
            this.Label = new DataDynamics.ActiveReports.Label();
            this.txtPO = new DataDynamics.ActiveReports.TextBox();
            this.txtIsService = new DataDynamics.ActiveReports.TextBox();
            this.txtVendor = new DataDynamics.ActiveReports.TextBox();
            this.txtTotal = new DataDynamics.ActiveReports.TextBox();
            this.txtShipping = new DataDynamics.ActiveReports.TextBox();
            this.txtParts = new DataDynamics.ActiveReports.TextBox();
            this.Line3 = new DataDynamics.ActiveReports.Line();
            this.txtLabor = new DataDynamics.ActiveReports.TextBox();
            this.txtTotal_Day = new DataDynamics.ActiveReports.TextBox();
            this.lblGroupFooter = new DataDynamics.ActiveReports.Label();
            this.Label22 = new DataDynamics.ActiveReports.Label();
            this.txtTotal_All = new DataDynamics.ActiveReports.TextBox();
            this.Line4 = new DataDynamics.ActiveReports.Line();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateCompleted)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIsService)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVendor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShipping)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLabor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal_Day)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblGroupFooter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal_All)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                this.txtPO,
                this.txtIsService,
                this.txtVendor,
                this.txtTotal,
                this.txtShipping,
                this.txtParts,
                this.Line3,
                this.txtLabor});
            this.Detail.Height = 0.2569444F;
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
            // GroupHeader2
            // 
            this.GroupHeader2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                this.txtCurrency,
                this.Line,
                this.Line5});
            this.GroupHeader2.DataField = "currency_name";
            this.GroupHeader2.Height = 0.3125F;
            this.GroupHeader2.Name = "GroupHeader2";
            // 
            // GroupFooter2
            // 
            this.GroupFooter2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                this.Label22,
                this.txtTotal_All,
                this.Line4});
            this.GroupFooter2.Height = 0.3020833F;
            this.GroupFooter2.Name = "GroupFooter2";
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                this.txtDateCompleted,
                this.Label12,
                this.Line1,
                this.Label11,
                this.Label13,
                this.Label19,
                this.Label20,
                this.Label21,
                this.Line2,
                this.Label});
            this.GroupHeader1.DataField = "date_completed";
            this.GroupHeader1.Height = 0.4715278F;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                this.txtTotal_Day,
                this.lblGroupFooter});
            this.GroupFooter1.Height = 0.3222222F;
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
            this.txtCurrency.Top = 0.125F;
            this.txtCurrency.Width = 2.4375F;
            // 
            // Line
            // 
            this.Line.Height = 0F;
            this.Line.Left = 0F;
            this.Line.LineWeight = 3F;
            this.Line.Name = "Line";
            this.Line.Top = 0F;
            this.Line.Width = 9.8F;
            this.Line.X1 = 0F;
            this.Line.X2 = 9.8F;
            this.Line.Y1 = 0F;
            this.Line.Y2 = 0F;
            // 
            // Line5
            // 
            this.Line5.Height = 0F;
            this.Line5.Left = 0F;
            this.Line5.LineWeight = 3F;
            this.Line5.Name = "Line5";
            this.Line5.Top = 0.0625F;
            this.Line5.Width = 9.8F;
            this.Line5.X1 = 0F;
            this.Line5.X2 = 9.8F;
            this.Line5.Y1 = 0.0625F;
            this.Line5.Y2 = 0.0625F;
            // 
            // txtDateCompleted
            // 
            this.txtDateCompleted.DataField = "date_completed";
            this.txtDateCompleted.Height = 0.2083333F;
            this.txtDateCompleted.Left = 0F;
            this.txtDateCompleted.MultiLine = false;
            this.txtDateCompleted.Name = "txtDateCompleted";
            this.txtDateCompleted.Style = "text-align: left; font-weight: bold; font-size: 11.25pt";
            this.txtDateCompleted.Text = "date_completed";
            this.txtDateCompleted.Top = 0.0625F;
            this.txtDateCompleted.Width = 7.875F;
            // 
            // Label12
            // 
            this.Label12.Height = 0.1666665F;
            this.Label12.HyperLink = null;
            this.Label12.Left = 0F;
            this.Label12.Name = "Label12";
            this.Label12.Style = "font-weight: bold; font-size: 8.25pt";
            this.Label12.Text = "P/O Number";
            this.Label12.Top = 0.2916667F;
            this.Label12.Width = 1.375F;
            // 
            // Line1
            // 
            this.Line1.Height = 0F;
            this.Line1.Left = 0F;
            this.Line1.LineWeight = 3F;
            this.Line1.Name = "Line1";
            this.Line1.Top = 0.02083333F;
            this.Line1.Width = 9.8F;
            this.Line1.X1 = 0F;
            this.Line1.X2 = 9.8F;
            this.Line1.Y1 = 0.02083333F;
            this.Line1.Y2 = 0.02083333F;
            // 
            // Label11
            // 
            this.Label11.Height = 0.1666665F;
            this.Label11.HyperLink = null;
            this.Label11.Left = 4.5625F;
            this.Label11.Name = "Label11";
            this.Label11.Style = "font-weight: bold; font-size: 8.25pt";
            this.Label11.Text = "Is Service";
            this.Label11.Top = 0.2916667F;
            this.Label11.Width = 0.6458334F;
            // 
            // Label13
            // 
            this.Label13.Height = 0.1666665F;
            this.Label13.HyperLink = null;
            this.Label13.Left = 5.25F;
            this.Label13.Name = "Label13";
            this.Label13.Style = "text-align: right; font-weight: bold; font-size: 8.25pt";
            this.Label13.Text = "Parts Total";
            this.Label13.Top = 0.2916667F;
            this.Label13.Width = 1.1875F;
            // 
            // Label19
            // 
            this.Label19.Height = 0.1666665F;
            this.Label19.HyperLink = null;
            this.Label19.Left = 1.479167F;
            this.Label19.Name = "Label19";
            this.Label19.Style = "font-weight: bold; font-size: 8.25pt";
            this.Label19.Text = "Vendor";
            this.Label19.Top = 0.2916667F;
            this.Label19.Width = 3.020833F;
            // 
            // Label20
            // 
            this.Label20.Height = 0.1666665F;
            this.Label20.HyperLink = null;
            this.Label20.Left = 7.666667F;
            this.Label20.Name = "Label20";
            this.Label20.Style = "text-align: right; font-weight: bold; font-size: 8.25pt";
            this.Label20.Text = "Shipping Total";
            this.Label20.Top = 0.2916667F;
            this.Label20.Width = 0.9583333F;
            // 
            // Label21
            // 
            this.Label21.Height = 0.1666665F;
            this.Label21.HyperLink = null;
            this.Label21.Left = 8.6875F;
            this.Label21.Name = "Label21";
            this.Label21.Style = "text-align: right; font-weight: bold; font-size: 8.25pt";
            this.Label21.Text = "Total";
            this.Label21.Top = 0.2916667F;
            this.Label21.Width = 1.041666F;
            // 
            // Line2
            // 
            this.Line2.Height = 0F;
            this.Line2.Left = 0F;
            this.Line2.LineWeight = 1F;
            this.Line2.Name = "Line2";
            this.Line2.Top = 0.4652778F;
            this.Line2.Width = 9.8F;
            this.Line2.X1 = 0F;
            this.Line2.X2 = 9.8F;
            this.Line2.Y1 = 0.4652778F;
            this.Line2.Y2 = 0.4652778F;
            // 
            // Label
            // 
            this.Label.Height = 0.1666665F;
            this.Label.HyperLink = null;
            this.Label.Left = 6.5F;
            this.Label.Name = "Label";
            this.Label.Style = "text-align: right; font-weight: bold; font-size: 8.25pt";
            this.Label.Text = "Labor Total";
            this.Label.Top = 0.292F;
            this.Label.Width = 1.083833F;
            // 
            // txtPO
            // 
            this.txtPO.CanGrow = false;
            this.txtPO.DataField = "po";
            this.txtPO.Height = 0.1875F;
            this.txtPO.Left = 0F;
            this.txtPO.Name = "txtPO";
            this.txtPO.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
            this.txtPO.Text = "po";
            this.txtPO.Top = 0.04166668F;
            this.txtPO.Width = 1.375F;
            // 
            // txtIsService
            // 
            this.txtIsService.CanGrow = false;
            this.txtIsService.DataField = "is_service";
            this.txtIsService.Height = 0.1875F;
            this.txtIsService.Left = 4.5625F;
            this.txtIsService.Name = "txtIsService";
            this.txtIsService.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
            this.txtIsService.Text = "is_service";
            this.txtIsService.Top = 0.04166669F;
            this.txtIsService.Width = 0.625F;
            // 
            // txtVendor
            // 
            this.txtVendor.CanGrow = false;
            this.txtVendor.DataField = "vendor";
            this.txtVendor.Height = 0.1666667F;
            this.txtVendor.Left = 1.479167F;
            this.txtVendor.Name = "txtVendor";
            this.txtVendor.Style = "font-weight: normal; font-size: 8.25pt";
            this.txtVendor.Text = "vendor";
            this.txtVendor.Top = 0.04166669F;
            this.txtVendor.Width = 3.020833F;
            // 
            // txtTotal
            // 
            this.txtTotal.CanGrow = false;
            this.txtTotal.DataField = "total";
            this.txtTotal.Height = 0.1666667F;
            this.txtTotal.Left = 8.6875F;
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Style = "text-align: right; font-weight: normal; font-size: 8.25pt";
            this.txtTotal.Text = "total";
            this.txtTotal.Top = 0.04166667F;
            this.txtTotal.Width = 1.041666F;
            // 
            // txtShipping
            // 
            this.txtShipping.CanGrow = false;
            this.txtShipping.DataField = "total_shipping";
            this.txtShipping.Height = 0.1666667F;
            this.txtShipping.Left = 7.666667F;
            this.txtShipping.Name = "txtShipping";
            this.txtShipping.Style = "text-align: right; font-weight: normal; font-size: 8.25pt";
            this.txtShipping.Text = "total_shipping";
            this.txtShipping.Top = 0.04166667F;
            this.txtShipping.Width = 0.958334F;
            // 
            // txtParts
            // 
            this.txtParts.CanGrow = false;
            this.txtParts.DataField = "total_parts";
            this.txtParts.Height = 0.1666667F;
            this.txtParts.Left = 5.25F;
            this.txtParts.Name = "txtParts";
            this.txtParts.Style = "text-align: right; font-weight: normal; font-size: 8.25pt";
            this.txtParts.Text = "total_parts";
            this.txtParts.Top = 0.04166667F;
            this.txtParts.Width = 1.187501F;
            // 
            // Line3
            // 
            this.Line3.Height = 0F;
            this.Line3.Left = 0F;
            this.Line3.LineWeight = 1F;
            this.Line3.Name = "Line3";
            this.Line3.Top = 0.25F;
            this.Line3.Width = 9.8F;
            this.Line3.X1 = 0F;
            this.Line3.X2 = 9.8F;
            this.Line3.Y1 = 0.25F;
            this.Line3.Y2 = 0.25F;
            // 
            // txtLabor
            // 
            this.txtLabor.CanGrow = false;
            this.txtLabor.DataField = "total_labor";
            this.txtLabor.Height = 0.1666667F;
            this.txtLabor.Left = 6.5F;
            this.txtLabor.Name = "txtLabor";
            this.txtLabor.Style = "text-align: right; font-weight: normal; font-size: 8.25pt";
            this.txtLabor.Text = "total_labor";
            this.txtLabor.Top = 0.042F;
            this.txtLabor.Width = 1.0625F;
            // 
            // txtTotal_Day
            // 
            this.txtTotal_Day.CanGrow = false;
            this.txtTotal_Day.DataField = "total";
            this.txtTotal_Day.Height = 0.1666667F;
            this.txtTotal_Day.Left = 8.854167F;
            this.txtTotal_Day.Name = "txtTotal_Day";
            this.txtTotal_Day.Style = "text-align: right; font-weight: normal; font-size: 8.25pt";
            this.txtTotal_Day.SummaryGroup = "GroupHeader1";
            this.txtTotal_Day.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.Group;
            this.txtTotal_Day.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
            this.txtTotal_Day.Text = "total";
            this.txtTotal_Day.Top = 0.0625F;
            this.txtTotal_Day.Width = 0.8750007F;
            // 
            // lblGroupFooter
            // 
            this.lblGroupFooter.Height = 0.1666665F;
            this.lblGroupFooter.HyperLink = null;
            this.lblGroupFooter.Left = 7.5625F;
            this.lblGroupFooter.Name = "lblGroupFooter";
            this.lblGroupFooter.Style = "text-align: right; font-weight: bold; font-size: 8.25pt";
            this.lblGroupFooter.Text = "Total for:";
            this.lblGroupFooter.Top = 0.06250001F;
            this.lblGroupFooter.Width = 1.25F;
            // 
            // Label22
            // 
            this.Label22.Height = 0.1666665F;
            this.Label22.HyperLink = null;
            this.Label22.Left = 5.875F;
            this.Label22.Name = "Label22";
            this.Label22.Style = "text-align: right; font-weight: bold; font-size: 8.25pt";
            this.Label22.Text = "Total for Currency:";
            this.Label22.Top = 0.0625F;
            this.Label22.Width = 2.9375F;
            // 
            // txtTotal_All
            // 
            this.txtTotal_All.CanGrow = false;
            this.txtTotal_All.DataField = "total";
            this.txtTotal_All.Height = 0.1666667F;
            this.txtTotal_All.Left = 8.854167F;
            this.txtTotal_All.Name = "txtTotal_All";
            this.txtTotal_All.Style = "text-align: right; font-weight: normal; font-size: 8.25pt";
            this.txtTotal_All.SummaryGroup = "GroupHeader2";
            this.txtTotal_All.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.Group;
            this.txtTotal_All.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
            this.txtTotal_All.Text = "total";
            this.txtTotal_All.Top = 0.0625F;
            this.txtTotal_All.Width = 0.8750007F;
            // 
            // Line4
            // 
            this.Line4.Height = 0F;
            this.Line4.Left = 0F;
            this.Line4.LineWeight = 3F;
            this.Line4.Name = "Line4";
            this.Line4.Top = 0F;
            this.Line4.Width = 9.8F;
            this.Line4.X1 = 0F;
            this.Line4.X2 = 9.8F;
            this.Line4.Y1 = 0F;
            this.Line4.Y2 = 0F;
            // 
            // PO_Totals
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 9.8F;
            this.Sections.Add(this.ReportHeader);
            this.Sections.Add(this.PageHeader);
            this.Sections.Add(this.GroupHeader2);
            this.Sections.Add(this.GroupHeader1);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GroupFooter1);
            this.Sections.Add(this.GroupFooter2);
            this.Sections.Add(this.PageFooter);
            this.Sections.Add(this.ReportFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateCompleted)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIsService)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVendor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShipping)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLabor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal_Day)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblGroupFooter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal_All)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ReportStart += new System.EventHandler(this.PO_Totals_ReportStart);
            this.Detail.Format += new System.EventHandler(this.Detail_Format);
            this.GroupFooter1.Format += new System.EventHandler(this.GroupFooter1_Format);
            this.GroupHeader1.Format += new System.EventHandler(this.GroupHeader1_Format);
            this.ReportEnd += new System.EventHandler(this.PO_Totals_ReportEnd);
            this.GroupHeader2.Format += new System.EventHandler(this.GroupHeader2_Format);
            this.GroupFooter2.Format += new System.EventHandler(this.GroupFooter2_Format);
        }
        #endregion
    }
}
