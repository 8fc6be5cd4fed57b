/*
 * Builds a printable per-customer invoice summary from a DataTable using ActiveReports sections.
 * The constructor sets number formats, the tax wording, whether parts rows are shown, and the
 * customer address, and ReportStart sets margins, the page header and footer, and the data source.
 * At print time the sections fire in order: the currency group header (GroupHeader1), then each
 * invoice header (GroupHeader2), then part rows (Detail), and finally the currency footer. The
 * running_* fields carry sums across these events. The currency header resets them, each invoice
 * header adds to them, and the currency footer prints them.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace RendaFen.Customers
{
	public class BillingSummary : DataDynamics.ActiveReports.ActiveReport
	{
		System.Data.DataTable dt;
		bool bUseGray;
		bool ShowHrs_WO;
		bool ShowHrs_RO;
		EBisLib.Reports.EBisReportInfo objInfo = new EBisLib.Reports.EBisReportInfo();
        bool bShowParts;
        /// <summary>
        /// Per-currency sums of the invoice row values, kept as doubles. Only GroupHeader1_Format
        /// sets them back to zero, and GroupFooter1_Format only reads them.
        /// </summary>
        double running_labor = 0;
        double running_parts = 0;
        double running_ship = 0;
        double running_addchrgs = 0;
        double running_tax = 0;
        double running_deposits = 0;
        double running_total = 0;
        /// <summary>
        /// Currency name of the group currently being summed. It stays empty until the first
        /// currency header with text is formatted.
        /// </summary>
        string oncurrency = "";
        RendaFen.Logo.BigLogoHeader myLogo;
		string strDateToDisplay = "";
        private ReportHeader ReportHeader;
        private Shape boxCustInfo;
        private Shape customerInfoBox;
        private Shape invoiceWordBox;
        private Label Label38;
        private TextBox txtInvoiceWording;
        private TextBox txtRptHead_CompName;
        private TextBox txtRptHead_CompInfo;
        private Picture logo;
        private TextBox txtCustInfo;
        private TextBox txtCustomerName;
        private TextBox txtNumberWording;
        private DataDynamics.ActiveReports.Line Line4;
        private PageHeader PageHeader;
        private GroupHeader GroupHeader1;
        private TextBox txtCurrency;
        private Label Label29;
        private Label Label28;
        private DataDynamics.ActiveReports.Line Line2;
        private Label Label36;
        private Label Label40;
        private DataDynamics.ActiveReports.Line Line1;
        private Label lblTotalHrs;
        private Label Label6;
        private Label Label7;
        private Label Label8;
        private Label Label9;
        private Label Label10;
        private GroupHeader GroupHeader2;
        private TextBox TextBox12;
        private TextBox TextBox;
        private TextBox TextBox1;
        private TextBox TextBox2;
        private DataDynamics.ActiveReports.Line lineGroupHeader;
        private Label Label;
        private Label Label1;
        private Label Label2;
        private Label Label3;
        private Label Label4;
        private Label Label5;
        private DataDynamics.ActiveReports.Line linePartHeader;
        private TextBox txtTotalHrs;
        private TextBox TextBox3;
        private TextBox TextBox4;
        private TextBox TextBox5;
        private TextBox TextBox6;
        private TextBox TextBox7;
        private Detail Detail;
        private TextBox txtPart;
        private TextBox txtDescrip;
        private TextBox txtSerial;
        private TextBox txtQtyUsed;
        private TextBox txtRetail;
        private TextBox txtTotalRetail;
        private DataDynamics.ActiveReports.Line Line;
        private GroupFooter GroupFooter2;
        private DataDynamics.ActiveReports.Line Line3;
        private GroupFooter GroupFooter1;
        private Label lblTotalTax;
        private TextBox txtTax;
        private TextBox txtTotalAmount;
        private Label Label42;
        private DataDynamics.ActiveReports.Line Line5;
        private Label Label11;
        private TextBox txtTotalLabor;
        private Label Label12;
        private TextBox txtTotalParts;
        private Label Label13;
        private TextBox txtTotalShipping;
        private Label Label14;
        private TextBox txtTotalAddCharges;
        private Label Label15;
        private TextBox txtTotalDeposit;
        private PageFooter PageFooter;
        private ReportFooter ReportFooter;
        private TextBox txtInfoBox;

		/// <summary>
		/// InitializeComponent must run first, because every control field assigned below is
		/// created there. DateToDisplay is shown both in the page header and in the company info
		/// block.
		/// </summary>
		public BillingSummary(EBisLib.Reports.EBisReportInfo info, System.Data.DataTable t, bool UseGray, bool ShowParts, string ReportName, string ReferenceNumber, string CustomerName, bool showHrs_WO, bool showHrs_RO, String DateToDisplay)
		{
			InitializeComponent();
			objInfo = info;
			dt = t;
			this.bUseGray = UseGray;
			// The gray invoice band is only allowed when part rows are listed, so a parts-free
			// summary never prints gray.
			if (ShowParts == false) this.bUseGray = false;
			this.bShowParts = ShowParts;
			this.ShowHrs_WO = showHrs_WO;
			this.ShowHrs_RO = showHrs_RO;
			this.strDateToDisplay = DateToDisplay;

            // The "n" format gives numbers with group separators and two decimals, for example
            // 1234.5 prints as 1,234.50.
            this.TextBox1.OutputFormat = "n";

            this.TextBox2.OutputFormat = "n";
            this.txtTotalHrs.OutputFormat = "n";
            this.TextBox3.OutputFormat = "n";
            this.TextBox4.OutputFormat = "n";
            this.TextBox5.OutputFormat = "n";
            this.TextBox6.OutputFormat = "n";
            this.TextBox7.OutputFormat = "n";
            this.txtTax.OutputFormat = "n";
            this.txtTotalAddCharges.OutputFormat = "n";
            this.txtTotalAmount.OutputFormat = "n";
            this.txtTotalDeposit.OutputFormat = "n";
            this.txtTotalLabor.OutputFormat = "n";
            this.txtTotalParts.OutputFormat = "n";
            this.txtTotalShipping.OutputFormat = "n";

			// A non-empty rename replaces the word in both the column header and the footer label,
			// for example "VAT" gives "Total VAT" and "Total VAT:". An empty result keeps the
			// designer text.
			string sTest = LanraRel.Config.Options.Rename__Tax(objInfo.ConnectionString, objInfo.LocationID);
			if (sTest != "")
			{
				this.Label28.Text = "Total " + sTest;
                this.lblTotalTax.Text = "Total " + sTest + ":";
			}

			this.txtInvoiceWording.Text = ReportName;
			this.txtNumberWording.Text = ReferenceNumber;

			// Element [2] of the returned options array becomes the one-line note in the report
			// footer.
			this.txtInfoBox.Text = LanraRel.Config.Options_All.CustomerBillingSummary_GetInfo(objInfo.ConnectionString)[2];

			// The logo helper is handed the report header and its company and logo controls. When
			// it raises MoveInvoiceWordingAtTop, the handler below restacks those controls
			// vertically.
			this.myLogo = new RendaFen.Logo.BigLogoHeader(this.objInfo, this.ReportHeader, this.txtRptHead_CompName, this.txtRptHead_CompInfo, this.logo, 0);
			this.myLogo.MoveInvoiceWordingAtTop += new RendaFen.Logo.GeneralDelegate(myLogo_MoveInvoiceWordingAtTop);

			if (this.bUseGray)
			{
				this.GroupHeader2.BackColor = System.Drawing.Color.LightGray;
			}

			if (ShowParts == true)
			{
                this.txtQtyUsed.OutputFormat = "n";
                this.txtRetail.OutputFormat = "n";
                this.txtTotalRetail.OutputFormat = "n";
					// With part rows shown, the divider inside the invoice header is hidden;
					// linePartHeader under the part column labels is used instead.
					this.lineGroupHeader.Visible = false;
			}
			else
			{
				// Without parts, the invoice band is cut to just past its divider line, so 0.25 +
				// 0.01 gives a height of 0.26. The part column labels at 0.3125 are hidden along
				// with the detail and footer bands.
				this.Detail.Visible = false;
                this.GroupFooter2.Visible = false;
				this.GroupHeader2.Height = this.lineGroupHeader.Y1 + 0.01f;
				this.Label.Visible = false;
				this.Label1.Visible = false;
				this.Label2.Visible = false;
				this.Label3.Visible = false;
				this.Label4.Visible = false;
				this.Label5.Visible = false;
				this.linePartHeader.Visible = false;
			}
			this.txtCustomerName.Text = CustomerName;
			// The customer is looked up by the display name passed in, and only its address fields
			// are used. The record is disposed right after the address string is built.
			EBisLib.Records.Customers.Customer cu = new EBisLib.Records.Customers.Customer(this.objInfo.ConnectionString, "");
			cu.Load(CustomerName);
			string sCU = CalvaTia.Formatting.Formatting.MakeFullAddressInfo("", cu.Address, cu.Address2, "", cu.City, cu.State, cu.Zip, cu.Country, cu.Use_country);
			cu.DisposeEverything(); cu = null;
			this.txtCustInfo.Text = sCU;
		}

		private void BillingSummary_ReportStart(object sender, EventArgs eArgs)
		{
			RendaFen.Common.SetReportMargins(this, objInfo.ConnectionString, objInfo.LocationID);
			GeneratePageHeader.SetPageHeader(this.PageHeader, objInfo.myType, objInfo.ReportName, objInfo.ConnectionString, objInfo.CompanyName, objInfo.glb_loctype, objInfo.LocationID, objInfo.logoPrefs, false, false, this.strDateToDisplay);
			RendaFen.Common.SetPageFooters(this.PageFooter);


			// The data source is bound here, after layout and header settings, so grouping on
			// currency_name and invoice_key starts with the report already configured.
			this.DataSource = this.dt;
		}

		private void PageHeader_Format(object sender, EventArgs eArgs)
		{
			// Page 1 already carries the full report header, so the smaller page header only
			// appears from page 2 on.
			if (this.PageNumber == 1) { this.PageHeader.Visible = false; }
			else { this.PageHeader.Visible = true; }
		}



		private void ReportHeader_BeforePrint(object sender, EventArgs eArgs)
		{
			string decSep = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;

			if (this.txtCustInfo.Height > System.Convert.ToSingle("1" + decSep + "292"))
			{
				float differ = this.txtCustInfo.Height - System.Convert.ToSingle("1" + decSep + "292");
				this.boxCustInfo.Height = this.boxCustInfo.Height + differ;
			}
		}


		private void ReportHeader_Format(object sender, EventArgs eArgs)
		{
			// Company info must be filled before the height check, because
			// FixIfFirstPageHeaderIsLarge counts line breaks in the text set here.
			SetCompanyInfo_ReportHeader();
			FixIfFirstPageHeaderIsLarge();

		}

		private void SetCompanyInfo_ReportHeader()
		{
			this.txtRptHead_CompName.Text = this.objInfo.CompanyName_ForReport;
			string sInfo = EBisLib.Reports.HeaderInfo.MakeReportHeader_CompanyInfo(objInfo.ConnectionString, this.objInfo.CompanyName_ForReport, this.objInfo.glb_loctype, this.objInfo.LocationID);

			// The date is added as its own line, which also counts toward the line total checked
			// in FixIfFirstPageHeaderIsLarge.
			sInfo = CalvaTia.Formatting.Formatting.AddLineToString(sInfo, "Date: " + this.strDateToDisplay);

			this.txtRptHead_CompInfo.Text = sInfo;
			this.myLogo.FormatLogo();
		}

		void myLogo_MoveInvoiceWordingAtTop()
		{
			// The controls are stacked top to bottom: name 0.1 below the logo, info 0.04 below the
			// name, the wording box directly under the info, and Line4 0.062 below the box. The
			// section then ends 0.01 below Line4.
			this.txtRptHead_CompName.Left = 0;
			this.txtRptHead_CompName.Top = this.logo.Top + this.logo.Height + 0.1f;

			this.txtRptHead_CompInfo.Left = 0;
			this.txtRptHead_CompInfo.Top = this.txtRptHead_CompName.Top + this.txtRptHead_CompName.Height + 0.04f;

			this.invoiceWordBox.Top = this.txtRptHead_CompInfo.Top + this.txtRptHead_CompInfo.Height;
			this.txtInvoiceWording.Top = this.invoiceWordBox.Top + 0.031f;
			this.txtNumberWording.Top = this.txtInvoiceWording.Top + 0.208f;
			this.Line4.Y1 = this.invoiceWordBox.Top + this.invoiceWordBox.Height + 0.062f;
			this.Line4.Y2 = this.Line4.Y1;
			this.ReportHeader.Height = this.Line4.Y1 + 0.01f;
		}

		private void FixIfFirstPageHeaderIsLarge()
		{
			// The height check applies only when a logo is configured. Company info with 7 or more
			// line breaks grows by 0.2 for each line past 7. For example, 9 breaks means 10 lines,
			// so (10 − 7) × 0.2 = 0.6 is added and 1.125 becomes 1.725. Everything below it is
			// then restacked the same way as in myLogo_MoveInvoiceWordingAtTop.
			if (this.objInfo.logoPrefs.logoType != LanraRel.Config.Logo_Type.No_Logo)
			{
				int newlines = CalvaTia.Text.TextFuncs.PatternCount(this.txtRptHead_CompInfo.Text, "\r\n");
				float growSize = .2f;
				if (newlines >= 7)
				{
					this.txtRptHead_CompInfo.Height = this.txtRptHead_CompInfo.Height + (((float)(newlines + 1)) - 7) * growSize;
					this.txtRptHead_CompInfo.CanGrow = true;
					this.invoiceWordBox.Top = this.txtRptHead_CompInfo.Top + this.txtRptHead_CompInfo.Height;
					this.txtInvoiceWording.Top = this.invoiceWordBox.Top + 0.031f;
					this.txtNumberWording.Top = this.txtInvoiceWording.Top + 0.208f;
					this.Line4.Y1 = this.invoiceWordBox.Top + this.invoiceWordBox.Height + 0.062f;
					this.Line4.Y2 = this.Line4.Y1;
					this.ReportHeader.Height = this.Line4.Y1 + 0.01f;
				}
				

			}
		}

		private void GroupHeader1_Format(object sender, EventArgs eArgs)
		{
            // The first currency seen is adopted without a reset, since the sums already start at
            // zero. GroupHeader1 repeats on each page, and a repeat keeps the same name, so only a
            // real change of currency clears the sums.
            if (oncurrency == "" && this.txtCurrency.Text != "") { oncurrency = this.txtCurrency.Text; }
            if (oncurrency != this.txtCurrency.Text)
            {
                oncurrency = this.txtCurrency.Text;

                this.running_addchrgs = 0;
 
                this.running_deposits = 0;

                this.running_labor = 0;
       
                this.running_parts = 0;

                this.running_ship = 0;

                this.running_tax = 0;

                this.running_total = 0;
            }
		}

		private void GroupHeader2_Format(object sender, EventArgs eArgs)
		{
			if ((this.TextBox12.Text == "WO" && this.ShowHrs_WO) || (this.TextBox12.Text == "RO" && this.ShowHrs_RO))
			{
				this.txtTotalHrs.Visible = true;
			}
			else
			{
				this.txtTotalHrs.Text = "(n/a)";
			}

            if (TextBox12.Text == "OTC")
            {
                TextBox3.Text = "(n/a)";
            }
            else
            {
                running_labor = running_labor + Convert.ToDouble(TextBox3.Text);
            }

			this.running_parts = this.running_parts + Convert.ToDouble(this.TextBox4.Text);
			this.running_ship = this.running_ship + Convert.ToDouble(this.TextBox5.Text);
			this.running_addchrgs = this.running_addchrgs + Convert.ToDouble(this.TextBox6.Text);
			this.running_deposits = this.running_deposits + Convert.ToDouble(this.TextBox7.Text);
			this.running_tax = this.running_tax + Convert.ToDouble(this.TextBox1.Text);
			this.running_total = this.running_total + Convert.ToDouble(this.TextBox2.Text);
		}

		private void Detail_Format(object sender, EventArgs eArgs)
		{
			// Rows with an empty part number are always hidden. The return keeps the next line
			// from making them visible again. When parts are off, Detail stays hidden from the
			// constructor.
			if (this.txtPart.Text == "" ) { this.Detail.Visible = false; return; }
			if (bShowParts) { this.Detail.Visible = true; }
		}

		private void GroupFooter1_Format(object sender, EventArgs eArgs)
		{
			// The footer values come from the running fields rather than from the bound data.
			// After this footer, each currency starts a new page.
			this.txtTotalLabor.Text = running_labor.ToString("n");
			this.txtTotalParts.Text = running_parts.ToString("n");
			this.txtTotalShipping.Text = running_ship.ToString("n");
			this.txtTotalAddCharges.Text = running_addchrgs.ToString("n");
			this.txtTax.Text = running_tax.ToString("n");
			this.txtTotalDeposit.Text = running_deposits.ToString("n");
			this.txtTotalAmount.Text = running_total.ToString("n");
		}



		#region ActiveReports Designer generated code

		/// <summary>
		/// The designer layout groups first on currency_name and then on invoice_key, with part rows as
		/// detail. Only the Format handlers and ReportStart are wired at the end of this method.
		/// </summary>
		public void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BillingSummary));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.ReportHeader = new DataDynamics.ActiveReports.ReportHeader();
            this.ReportFooter = new DataDynamics.ActiveReports.ReportFooter();
            this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.GroupHeader2 = new DataDynamics.ActiveReports.GroupHeader();
            this.GroupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
            this.boxCustInfo = new DataDynamics.ActiveReports.Shape();
            this.customerInfoBox = new DataDynamics.ActiveReports.Shape();
            this.invoiceWordBox = new DataDynamics.ActiveReports.Shape();
            this.Label38 = new DataDynamics.ActiveReports.Label();
            this.txtInvoiceWording = new DataDynamics.ActiveReports.TextBox();
            this.txtRptHead_CompName = new DataDynamics.ActiveReports.TextBox();
            this.txtRptHead_CompInfo = new DataDynamics.ActiveReports.TextBox();
            this.logo = new DataDynamics.ActiveReports.Picture();
            this.txtCustInfo = new DataDynamics.ActiveReports.TextBox();
            this.txtCustomerName = new DataDynamics.ActiveReports.TextBox();
            this.txtNumberWording = new DataDynamics.ActiveReports.TextBox();
            this.Line4 = new DataDynamics.ActiveReports.Line();
            this.txtCurrency = new DataDynamics.ActiveReports.TextBox();
            this.Label29 = new DataDynamics.ActiveReports.Label();
            this.Label28 = new DataDynamics.ActiveReports.Label();
            this.Line2 = new DataDynamics.ActiveReports.Line();
            this.Label36 = new DataDynamics.ActiveReports.Label();
            this.Label40 = new DataDynamics.ActiveReports.Label();
            this.Line1 = new DataDynamics.ActiveReports.Line();
            this.lblTotalHrs = new DataDynamics.ActiveReports.Label();
            this.Label6 = new DataDynamics.ActiveReports.Label();
            this.Label7 = new DataDynamics.ActiveReports.Label();
            this.Label8 = new DataDynamics.ActiveReports.Label();
            this.Label9 = new DataDynamics.ActiveReports.Label();
            this.Label10 = new DataDynamics.ActiveReports.Label();
            this.TextBox12 = new DataDynamics.ActiveReports.TextBox();
            this.TextBox = new DataDynamics.ActiveReports.TextBox();
            this.TextBox1 = new DataDynamics.ActiveReports.TextBox();
            this.TextBox2 = new DataDynamics.ActiveReports.TextBox();
            this.lineGroupHeader = new DataDynamics.ActiveReports.Line();
            this.Label = new DataDynamics.ActiveReports.Label();
            this.Label1 = new DataDynamics.ActiveReports.Label();
            this.Label2 = new DataDynamics.ActiveReports.Label();
            this.Label3 = new DataDynamics.ActiveReports.Label();
            this.Label4 = new DataDynamics.ActiveReports.Label();
            this.Label5 = new DataDynamics.ActiveReports.Label();
            this.linePartHeader = new DataDynamics.ActiveReports.Line();
            this.txtTotalHrs = new DataDynamics.ActiveReports.TextBox();
            this.TextBox3 = new DataDynamics.ActiveReports.TextBox();
            this.TextBox4 = new DataDynamics.ActiveReports.TextBox();
            this.TextBox5 = new DataDynamics.ActiveReports.TextBox();
            this.TextBox6 = new DataDynamics.ActiveReports.TextBox();
            this.TextBox7 = new DataDynamics.ActiveReports.TextBox();
            this.txtPart = new DataDynamics.ActiveReports.TextBox();
            this.txtDescrip = new DataDynamics.ActiveReports.TextBox();
            this.txtSerial = new DataDynamics.ActiveReports.TextBox();
            this.txtQtyUsed = new DataDynamics.ActiveReports.TextBox();
            this.txtRetail = new DataDynamics.ActiveReports.TextBox();
            this.txtTotalRetail = new DataDynamics.ActiveReports.TextBox();
            this.Line = new DataDynamics.ActiveReports.Line();
            this.Line3 = new DataDynamics.ActiveReports.Line();
            this.lblTotalTax = new DataDynamics.ActiveReports.Label();
            this.txtTax = new DataDynamics.ActiveReports.TextBox();
            this.txtTotalAmount = new DataDynamics.ActiveReports.TextBox();
            this.Label42 = new DataDynamics.ActiveReports.Label();
            this.Line5 = new DataDynamics.ActiveReports.Line();
            this.Label11 = new DataDynamics.ActiveReports.Label();
            this.txtTotalLabor = new DataDynamics.ActiveReports.TextBox();
            this.Label12 = new DataDynamics.ActiveReports.Label();
            this.txtTotalParts = new DataDynamics.ActiveReports.TextBox();
            this.Label13 = new DataDynamics.ActiveReports.Label();
            this.txtTotalShipping = new DataDynamics.ActiveReports.TextBox();
            this.Label14 = new DataDynamics.ActiveReports.Label();
            this.txtTotalAddCharges = new DataDynamics.ActiveReports.TextBox();
            this.Label15 = new DataDynamics.ActiveReports.Label();
            this.txtTotalDeposit = new DataDynamics.ActiveReports.TextBox();
            this.txtInfoBox = new DataDynamics.ActiveReports.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.Label38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceWording)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRptHead_CompName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRptHead_CompInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumberWording)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalHrs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalHrs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescrip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSerial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQtyUsed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalRetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalTax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalLabor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalParts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalShipping)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalAddCharges)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalDeposit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInfoBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtPart,
            this.txtDescrip,
            this.txtSerial,
            this.txtQtyUsed,
            this.txtRetail,
            this.txtTotalRetail,
            this.Line});
            this.Detail.Height = 0.25F;
            this.Detail.Name = "Detail";
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.boxCustInfo,
            this.customerInfoBox,
            this.invoiceWordBox,
            this.Label38,
            this.txtInvoiceWording,
            this.txtRptHead_CompName,
            this.txtRptHead_CompInfo,
            this.logo,
            this.txtCustInfo,
            this.txtCustomerName,
            this.txtNumberWording,
            this.Line4});
            this.ReportHeader.Height = 2F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtInfoBox});
            this.ReportFooter.Height = 0.2708333F;
            this.ReportFooter.KeepTogether = true;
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
            this.Label29,
            this.Label28,
            this.Line2,
            this.Label36,
            this.Label40,
            this.Line1,
            this.lblTotalHrs,
            this.Label6,
            this.Label7,
            this.Label8,
            this.Label9,
            this.Label10});
            this.GroupHeader1.DataField = "currency_name";
            this.GroupHeader1.Height = 0.5104167F;
            this.GroupHeader1.KeepTogether = true;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.RepeatStyle = DataDynamics.ActiveReports.RepeatStyle.OnPage;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblTotalTax,
            this.txtTax,
            this.txtTotalAmount,
            this.Label42,
            this.Line5,
            this.Label11,
            this.txtTotalLabor,
            this.Label12,
            this.txtTotalParts,
            this.Label13,
            this.txtTotalShipping,
            this.Label14,
            this.txtTotalAddCharges,
            this.Label15,
            this.txtTotalDeposit});
            this.GroupFooter1.Height = 1.5F;
            this.GroupFooter1.KeepTogether = true;
            this.GroupFooter1.Name = "GroupFooter1";
            this.GroupFooter1.NewPage = DataDynamics.ActiveReports.NewPage.After;
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.TextBox12,
            this.TextBox,
            this.TextBox1,
            this.TextBox2,
            this.lineGroupHeader,
            this.Label,
            this.Label1,
            this.Label2,
            this.Label3,
            this.Label4,
            this.Label5,
            this.linePartHeader,
            this.txtTotalHrs,
            this.TextBox3,
            this.TextBox4,
            this.TextBox5,
            this.TextBox6,
            this.TextBox7});
            this.GroupHeader2.DataField = "invoice_key";
            this.GroupHeader2.Height = 0.5194445F;
            this.GroupHeader2.Name = "GroupHeader2";
            // 
            // GroupFooter2
            // 
            this.GroupFooter2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Line3});
            this.GroupFooter2.Height = 0.06944445F;
            this.GroupFooter2.Name = "GroupFooter2";
            // 
            // boxCustInfo
            // 
            this.boxCustInfo.Height = 1.916667F;
            this.boxCustInfo.Left = 4.708333F;
            this.boxCustInfo.Name = "boxCustInfo";
            this.boxCustInfo.RoundingRadius = 9.999999F;
            this.boxCustInfo.Top = 0F;
            this.boxCustInfo.Width = 2.541667F;
            // 
            // customerInfoBox
            // 
            this.customerInfoBox.Height = 0.25F;
            this.customerInfoBox.Left = 4.708333F;
            this.customerInfoBox.Name = "customerInfoBox";
            this.customerInfoBox.RoundingRadius = 9.999999F;
            this.customerInfoBox.Top = 0F;
            this.customerInfoBox.Width = 2.541667F;
            // 
            // invoiceWordBox
            // 
            this.invoiceWordBox.Height = 0.5F;
            this.invoiceWordBox.Left = 0F;
            this.invoiceWordBox.Name = "invoiceWordBox";
            this.invoiceWordBox.RoundingRadius = 9.999999F;
            this.invoiceWordBox.Top = 1.416667F;
            this.invoiceWordBox.Width = 4.666667F;
            // 
            // Label38
            // 
            this.Label38.Height = 0.1875F;
            this.Label38.HyperLink = null;
            this.Label38.Left = 4.75F;
            this.Label38.Name = "Label38";
            this.Label38.Style = "text-decoration: none; text-align: left; font-weight: bold; font-size: 9.75pt";
            this.Label38.Text = "CUSTOMER INFORMATION";
            this.Label38.Top = 0.04166667F;
            this.Label38.Width = 2.291667F;
            // 
            // txtInvoiceWording
            // 
            this.txtInvoiceWording.Height = 0.25F;
            this.txtInvoiceWording.Left = 0F;
            this.txtInvoiceWording.MultiLine = false;
            this.txtInvoiceWording.Name = "txtInvoiceWording";
            this.txtInvoiceWording.Style = "text-decoration: underline; text-align: center; font-weight: bold; font-size: 11p" +
                "t";
            this.txtInvoiceWording.Text = "CUSTOMER INVOICE";
            this.txtInvoiceWording.Top = 1.447917F;
            this.txtInvoiceWording.Width = 4.625F;
            // 
            // txtRptHead_CompName
            // 
            this.txtRptHead_CompName.CanGrow = false;
            this.txtRptHead_CompName.Height = 0.2F;
            this.txtRptHead_CompName.Left = 1.541667F;
            this.txtRptHead_CompName.Name = "txtRptHead_CompName";
            this.txtRptHead_CompName.Style = "font-weight: bold; font-style: italic; font-size: 11pt";
            this.txtRptHead_CompName.Text = "txtRptHead_CompName";
            this.txtRptHead_CompName.Top = 0.04166667F;
            this.txtRptHead_CompName.Width = 3.083333F;
            // 
            // txtRptHead_CompInfo
            // 
            this.txtRptHead_CompInfo.Height = 1.125F;
            this.txtRptHead_CompInfo.Left = 1.541667F;
            this.txtRptHead_CompInfo.Name = "txtRptHead_CompInfo";
            this.txtRptHead_CompInfo.Style = "font-size: 9pt";
            this.txtRptHead_CompInfo.Text = "txtRptHead_CompInfo";
            this.txtRptHead_CompInfo.Top = 0.25F;
            this.txtRptHead_CompInfo.Width = 3.083333F;
            // 
            // logo
            // 
            this.logo.Height = 0.688F;
            this.logo.Image = null;
            this.logo.ImageData = null;
            this.logo.Left = 0F;
            this.logo.LineColor = System.Drawing.Color.White;
            this.logo.LineWeight = 0F;
            this.logo.Name = "logo";
            this.logo.Top = 0.04166667F;
            this.logo.Width = 1.5F;
            // 
            // txtCustInfo
            // 
            this.txtCustInfo.Height = 1.375F;
            this.txtCustInfo.Left = 4.75F;
            this.txtCustInfo.Name = "txtCustInfo";
            this.txtCustInfo.Style = "font-weight: normal; font-size: 8.25pt";
            this.txtCustInfo.Text = "txtCustInfo";
            this.txtCustInfo.Top = 0.5F;
            this.txtCustInfo.Width = 2.458333F;
            // 
            // txtCustomerName
            // 
            this.txtCustomerName.CanGrow = false;
            this.txtCustomerName.Height = 0.1770834F;
            this.txtCustomerName.Left = 4.75F;
            this.txtCustomerName.Name = "txtCustomerName";
            this.txtCustomerName.Style = "ddo-char-set: 1; font-weight: bold; font-size: 9pt";
            this.txtCustomerName.Text = "txtCustomerName";
            this.txtCustomerName.Top = 0.2916667F;
            this.txtCustomerName.Width = 2.458333F;
            // 
            // txtNumberWording
            // 
            this.txtNumberWording.Height = 0.2083334F;
            this.txtNumberWording.Left = 0.04166667F;
            this.txtNumberWording.Name = "txtNumberWording";
            this.txtNumberWording.Style = "text-align: center; font-weight: bold; font-size: 11pt";
            this.txtNumberWording.Text = "txtNumberWording";
            this.txtNumberWording.Top = 1.65625F;
            this.txtNumberWording.Width = 4.583333F;
            // 
            // Line4
            // 
            this.Line4.Height = 0F;
            this.Line4.Left = 0F;
            this.Line4.LineWeight = 3F;
            this.Line4.Name = "Line4";
            this.Line4.Top = 1.979167F;
            this.Line4.Width = 7.270833F;
            this.Line4.X1 = 7.270833F;
            this.Line4.X2 = 0F;
            this.Line4.Y1 = 1.979167F;
            this.Line4.Y2 = 1.979167F;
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
            this.txtCurrency.Width = 5.25F;
            // 
            // Label29
            // 
            this.Label29.Height = 0.1666665F;
            this.Label29.HyperLink = null;
            this.Label29.Left = 0F;
            this.Label29.Name = "Label29";
            this.Label29.Style = "ddo-char-set: 1; font-weight: bold; font-size: 8pt";
            this.Label29.Text = "Type";
            this.Label29.Top = 0.3125F;
            this.Label29.Width = 0.375F;
            // 
            // Label28
            // 
            this.Label28.Height = 0.1666665F;
            this.Label28.HyperLink = null;
            this.Label28.Left = 5.3125F;
            this.Label28.Name = "Label28";
            this.Label28.Style = "ddo-char-set: 1; text-align: right; font-weight: bold; font-size: 8pt";
            this.Label28.Text = "Tax";
            this.Label28.Top = 0.3125F;
            this.Label28.Width = 0.625F;
            // 
            // Line2
            // 
            this.Line2.Height = 0F;
            this.Line2.Left = 0F;
            this.Line2.LineWeight = 1F;
            this.Line2.Name = "Line2";
            this.Line2.Top = 0.5F;
            this.Line2.Width = 7.25F;
            this.Line2.X1 = 0F;
            this.Line2.X2 = 7.25F;
            this.Line2.Y1 = 0.5F;
            this.Line2.Y2 = 0.5F;
            // 
            // Label36
            // 
            this.Label36.Height = 0.1666665F;
            this.Label36.HyperLink = null;
            this.Label36.Left = 0.4375F;
            this.Label36.Name = "Label36";
            this.Label36.Style = "ddo-char-set: 1; font-weight: bold; font-size: 8pt";
            this.Label36.Text = "Number";
            this.Label36.Top = 0.3125F;
            this.Label36.Width = 1.1875F;
            // 
            // Label40
            // 
            this.Label40.Height = 0.1666665F;
            this.Label40.HyperLink = null;
            this.Label40.Left = 6.625F;
            this.Label40.Name = "Label40";
            this.Label40.Style = "ddo-char-set: 1; text-align: right; font-weight: bold; font-size: 8pt";
            this.Label40.Text = "Amount";
            this.Label40.Top = 0.3125F;
            this.Label40.Width = 0.625F;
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
            // lblTotalHrs
            // 
            this.lblTotalHrs.Height = 0.1666665F;
            this.lblTotalHrs.HyperLink = null;
            this.lblTotalHrs.Left = 4.75F;
            this.lblTotalHrs.Name = "lblTotalHrs";
            this.lblTotalHrs.Style = "ddo-char-set: 1; text-align: right; font-weight: bold; font-size: 8pt";
            this.lblTotalHrs.Text = "Hours";
            this.lblTotalHrs.Top = 0.3125F;
            this.lblTotalHrs.Width = 0.5F;
            // 
            // Label6
            // 
            this.Label6.Height = 0.1666665F;
            this.Label6.HyperLink = null;
            this.Label6.Left = 1.6875F;
            this.Label6.Name = "Label6";
            this.Label6.Style = "ddo-char-set: 1; text-align: right; font-weight: bold; font-size: 8pt";
            this.Label6.Text = "Labor";
            this.Label6.Top = 0.3125F;
            this.Label6.Width = 0.6875F;
            // 
            // Label7
            // 
            this.Label7.Height = 0.1666665F;
            this.Label7.HyperLink = null;
            this.Label7.Left = 2.4375F;
            this.Label7.Name = "Label7";
            this.Label7.Style = "ddo-char-set: 1; text-align: right; font-weight: bold; font-size: 8pt";
            this.Label7.Text = "Parts";
            this.Label7.Top = 0.3125F;
            this.Label7.Width = 0.6875F;
            // 
            // Label8
            // 
            this.Label8.Height = 0.1666665F;
            this.Label8.HyperLink = null;
            this.Label8.Left = 3.1875F;
            this.Label8.Name = "Label8";
            this.Label8.Style = "ddo-char-set: 1; text-align: right; font-weight: bold; font-size: 8pt";
            this.Label8.Text = "Shipping";
            this.Label8.Top = 0.3125F;
            this.Label8.Width = 0.6875F;
            // 
            // Label9
            // 
            this.Label9.Height = 0.1666665F;
            this.Label9.HyperLink = null;
            this.Label9.Left = 3.9375F;
            this.Label9.Name = "Label9";
            this.Label9.Style = "ddo-char-set: 1; text-align: right; font-weight: bold; font-size: 8pt";
            this.Label9.Text = "Add. Chrgs";
            this.Label9.Top = 0.3125F;
            this.Label9.Width = 0.6875F;
            // 
            // Label10
            // 
            this.Label10.Height = 0.1666665F;
            this.Label10.HyperLink = null;
            this.Label10.Left = 6F;
            this.Label10.Name = "Label10";
            this.Label10.Style = "ddo-char-set: 1; text-align: right; font-weight: bold; font-size: 8pt";
            this.Label10.Text = "Deposit";
            this.Label10.Top = 0.3125F;
            this.Label10.Width = 0.5625F;
            // 
            // TextBox12
            // 
            this.TextBox12.DataField = "invoice_type";
            this.TextBox12.Height = 0.1875F;
            this.TextBox12.Left = 0F;
            this.TextBox12.Name = "TextBox12";
            this.TextBox12.Style = "ddo-char-set: 1; text-align: left; font-weight: normal; font-size: 8pt; vertical" +
                "-align: top";
            this.TextBox12.Top = 0.0625F;
            this.TextBox12.Width = 0.375F;
            // 
            // TextBox
            // 
            this.TextBox.DataField = "invoice";
            this.TextBox.Height = 0.1875F;
            this.TextBox.Left = 0.4375F;
            this.TextBox.Name = "TextBox";
            this.TextBox.Style = "ddo-char-set: 1; text-align: left; font-weight: normal; font-size: 8pt";
            this.TextBox.Text = "invoice";
            this.TextBox.Top = 0.0625F;
            this.TextBox.Width = 1.1875F;
            // 
            // TextBox1
            // 
            this.TextBox1.DataField = "tax";
            this.TextBox1.Height = 0.1875F;
            this.TextBox1.Left = 5.3125F;
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.Style = "ddo-char-set: 1; text-align: right; font-weight: normal; font-size: 8pt";
            this.TextBox1.Text = "tax";
            this.TextBox1.Top = 0.0625F;
            this.TextBox1.Width = 0.625F;
            // 
            // TextBox2
            // 
            this.TextBox2.DataField = "amount_due_after_deposit";
            this.TextBox2.Height = 0.1875F;
            this.TextBox2.Left = 6.625F;
            this.TextBox2.Name = "TextBox2";
            this.TextBox2.Style = "ddo-char-set: 1; text-align: right; font-weight: normal; font-size: 8pt";
            this.TextBox2.Text = "amount_due_after_deposit";
            this.TextBox2.Top = 0.0625F;
            this.TextBox2.Width = 0.625F;
            // 
            // lineGroupHeader
            // 
            this.lineGroupHeader.Height = 0F;
            this.lineGroupHeader.Left = 0F;
            this.lineGroupHeader.LineWeight = 1F;
            this.lineGroupHeader.Name = "lineGroupHeader";
            this.lineGroupHeader.Top = 0.25F;
            this.lineGroupHeader.Width = 7.25F;
            this.lineGroupHeader.X1 = 0F;
            this.lineGroupHeader.X2 = 7.25F;
            this.lineGroupHeader.Y1 = 0.25F;
            this.lineGroupHeader.Y2 = 0.25F;
            // 
            // Label
            // 
            this.Label.Height = 0.1666665F;
            this.Label.HyperLink = null;
            this.Label.Left = 0.4375F;
            this.Label.Name = "Label";
            this.Label.Style = "ddo-char-set: 1; font-weight: bold; font-size: 8pt";
            this.Label.Text = "Part Number";
            this.Label.Top = 0.3125F;
            this.Label.Width = 0.8125F;
            // 
            // Label1
            // 
            this.Label1.Height = 0.1666665F;
            this.Label1.HyperLink = null;
            this.Label1.Left = 1.375F;
            this.Label1.Name = "Label1";
            this.Label1.Style = "ddo-char-set: 1; font-weight: bold; font-size: 8pt";
            this.Label1.Text = "Description";
            this.Label1.Top = 0.3125F;
            this.Label1.Width = 1.625F;
            // 
            // Label2
            // 
            this.Label2.Height = 0.1666665F;
            this.Label2.HyperLink = null;
            this.Label2.Left = 3.125F;
            this.Label2.Name = "Label2";
            this.Label2.Style = "ddo-char-set: 1; font-weight: bold; font-size: 8pt";
            this.Label2.Text = "Serial";
            this.Label2.Top = 0.3125F;
            this.Label2.Width = 0.8125F;
            // 
            // Label3
            // 
            this.Label3.Height = 0.1666665F;
            this.Label3.HyperLink = null;
            this.Label3.Left = 4.4375F;
            this.Label3.Name = "Label3";
            this.Label3.Style = "ddo-char-set: 1; text-align: right; font-weight: bold; font-size: 8pt";
            this.Label3.Text = "Qty";
            this.Label3.Top = 0.3125F;
            this.Label3.Width = 0.6875F;
            // 
            // Label4
            // 
            this.Label4.Height = 0.1666665F;
            this.Label4.HyperLink = null;
            this.Label4.Left = 5.5F;
            this.Label4.Name = "Label4";
            this.Label4.Style = "ddo-char-set: 1; text-align: right; font-weight: bold; font-size: 8pt";
            this.Label4.Text = "Retail Ea.";
            this.Label4.Top = 0.3125F;
            this.Label4.Width = 0.6875F;
            // 
            // Label5
            // 
            this.Label5.Height = 0.1666665F;
            this.Label5.HyperLink = null;
            this.Label5.Left = 6.5625F;
            this.Label5.Name = "Label5";
            this.Label5.Style = "ddo-char-set: 1; text-align: right; font-weight: bold; font-size: 8pt";
            this.Label5.Text = "Subtotal";
            this.Label5.Top = 0.3125F;
            this.Label5.Width = 0.6875F;
            // 
            // linePartHeader
            // 
            this.linePartHeader.Height = 0F;
            this.linePartHeader.Left = 0.4375F;
            this.linePartHeader.LineWeight = 3F;
            this.linePartHeader.Name = "linePartHeader";
            this.linePartHeader.Top = 0.5F;
            this.linePartHeader.Width = 6.8125F;
            this.linePartHeader.X1 = 0.4375F;
            this.linePartHeader.X2 = 7.25F;
            this.linePartHeader.Y1 = 0.5F;
            this.linePartHeader.Y2 = 0.5F;
            // 
            // txtTotalHrs
            // 
            this.txtTotalHrs.DataField = "total_hours_worked";
            this.txtTotalHrs.Height = 0.1875F;
            this.txtTotalHrs.Left = 4.6875F;
            this.txtTotalHrs.Name = "txtTotalHrs";
            this.txtTotalHrs.Style = "ddo-char-set: 1; text-align: right; font-weight: normal; font-size: 8pt";
            this.txtTotalHrs.Text = "total_hours_worked";
            this.txtTotalHrs.Top = 0.0625F;
            this.txtTotalHrs.Width = 0.5625F;
            // 
            // TextBox3
            // 
            this.TextBox3.DataField = "labor";
            this.TextBox3.Height = 0.1875F;
            this.TextBox3.Left = 1.6875F;
            this.TextBox3.Name = "TextBox3";
            this.TextBox3.Style = "ddo-char-set: 1; text-align: right; font-weight: normal; font-size: 8pt";
            this.TextBox3.Text = "labor";
            this.TextBox3.Top = 0.0625F;
            this.TextBox3.Width = 0.6875F;
            // 
            // TextBox4
            // 
            this.TextBox4.DataField = "parts";
            this.TextBox4.Height = 0.1875F;
            this.TextBox4.Left = 2.4375F;
            this.TextBox4.Name = "TextBox4";
            this.TextBox4.Style = "ddo-char-set: 1; text-align: right; font-weight: normal; font-size: 8pt";
            this.TextBox4.Text = "parts";
            this.TextBox4.Top = 0.0625F;
            this.TextBox4.Width = 0.6875F;
            // 
            // TextBox5
            // 
            this.TextBox5.DataField = "ship_total";
            this.TextBox5.Height = 0.1875F;
            this.TextBox5.Left = 3.1875F;
            this.TextBox5.Name = "TextBox5";
            this.TextBox5.Style = "ddo-char-set: 1; text-align: right; font-weight: normal; font-size: 8pt";
            this.TextBox5.Text = "ship_total";
            this.TextBox5.Top = 0.0625F;
            this.TextBox5.Width = 0.6875F;
            // 
            // TextBox6
            // 
            this.TextBox6.DataField = "add_charges_total";
            this.TextBox6.Height = 0.1875F;
            this.TextBox6.Left = 3.9375F;
            this.TextBox6.Name = "TextBox6";
            this.TextBox6.Style = "ddo-char-set: 1; text-align: right; font-weight: normal; font-size: 8pt";
            this.TextBox6.Text = "add_charges_total";
            this.TextBox6.Top = 0.0625F;
            this.TextBox6.Width = 0.6875F;
            // 
            // TextBox7
            // 
            this.TextBox7.DataField = "deposit";
            this.TextBox7.Height = 0.1875F;
            this.TextBox7.Left = 6F;
            this.TextBox7.Name = "TextBox7";
            this.TextBox7.Style = "ddo-char-set: 1; text-align: right; font-weight: normal; font-size: 8pt";
            this.TextBox7.Text = "deposit";
            this.TextBox7.Top = 0.0625F;
            this.TextBox7.Width = 0.5625F;
            // 
            // txtPart
            // 
            this.txtPart.DataField = "part_number";
            this.txtPart.Height = 0.1875F;
            this.txtPart.Left = 0.4375F;
            this.txtPart.Name = "txtPart";
            this.txtPart.Style = "ddo-char-set: 1; text-align: left; font-weight: normal; font-size: 8pt";
            this.txtPart.Text = "part_number";
            this.txtPart.Top = 0.0625F;
            this.txtPart.Width = 0.875F;
            // 
            // txtDescrip
            // 
            this.txtDescrip.DataField = "descrip";
            this.txtDescrip.Height = 0.1875F;
            this.txtDescrip.Left = 1.375F;
            this.txtDescrip.Name = "txtDescrip";
            this.txtDescrip.Style = "ddo-char-set: 1; text-align: left; font-weight: normal; font-size: 8pt";
            this.txtDescrip.Text = "descrip";
            this.txtDescrip.Top = 0.0625F;
            this.txtDescrip.Width = 1.6875F;
            // 
            // txtSerial
            // 
            this.txtSerial.DataField = "serial";
            this.txtSerial.Height = 0.1875F;
            this.txtSerial.Left = 3.125F;
            this.txtSerial.Name = "txtSerial";
            this.txtSerial.Style = "ddo-char-set: 1; text-align: left; font-weight: normal; font-size: 8pt";
            this.txtSerial.Text = "serial";
            this.txtSerial.Top = 0.0625F;
            this.txtSerial.Width = 1.25F;
            // 
            // txtQtyUsed
            // 
            this.txtQtyUsed.DataField = "qty_used";
            this.txtQtyUsed.Height = 0.1875F;
            this.txtQtyUsed.Left = 4.4375F;
            this.txtQtyUsed.Name = "txtQtyUsed";
            this.txtQtyUsed.OutputFormat = resources.GetString("txtQtyUsed.OutputFormat");
            this.txtQtyUsed.Style = "ddo-char-set: 1; text-align: right; font-weight: normal; font-size: 8pt";
            this.txtQtyUsed.Text = "qty_used";
            this.txtQtyUsed.Top = 0.0625F;
            this.txtQtyUsed.Width = 0.6875F;
            // 
            // txtRetail
            // 
            this.txtRetail.DataField = "retail";
            this.txtRetail.Height = 0.1875F;
            this.txtRetail.Left = 5.1875F;
            this.txtRetail.Name = "txtRetail";
            this.txtRetail.OutputFormat = resources.GetString("txtRetail.OutputFormat");
            this.txtRetail.Style = "ddo-char-set: 1; text-align: right; font-weight: normal; font-size: 8pt";
            this.txtRetail.Text = "retail";
            this.txtRetail.Top = 0.0625F;
            this.txtRetail.Width = 1F;
            // 
            // txtTotalRetail
            // 
            this.txtTotalRetail.DataField = "total_retail";
            this.txtTotalRetail.Height = 0.1875F;
            this.txtTotalRetail.Left = 6.25F;
            this.txtTotalRetail.Name = "txtTotalRetail";
            this.txtTotalRetail.OutputFormat = resources.GetString("txtTotalRetail.OutputFormat");
            this.txtTotalRetail.Style = "ddo-char-set: 1; text-align: right; font-weight: normal; font-size: 8pt";
            this.txtTotalRetail.Text = "total_retail";
            this.txtTotalRetail.Top = 0.0625F;
            this.txtTotalRetail.Width = 1F;
            // 
            // Line
            // 
            this.Line.Height = 0F;
            this.Line.Left = 0.4375F;
            this.Line.LineWeight = 1F;
            this.Line.Name = "Line";
            this.Line.Top = 0.25F;
            this.Line.Width = 6.8125F;
            this.Line.X1 = 0.4375F;
            this.Line.X2 = 7.25F;
            this.Line.Y1 = 0.25F;
            this.Line.Y2 = 0.25F;
            // 
            // Line3
            // 
            this.Line3.Height = 0F;
            this.Line3.Left = 0F;
            this.Line3.LineWeight = 3F;
            this.Line3.Name = "Line3";
            this.Line3.Top = 0.0625F;
            this.Line3.Width = 7.25F;
            this.Line3.X1 = 0F;
            this.Line3.X2 = 7.25F;
            this.Line3.Y1 = 0.0625F;
            this.Line3.Y2 = 0.0625F;
            // 
            // lblTotalTax
            // 
            this.lblTotalTax.Height = 0.1666665F;
            this.lblTotalTax.HyperLink = null;
            this.lblTotalTax.Left = 4.8125F;
            this.lblTotalTax.Name = "lblTotalTax";
            this.lblTotalTax.Style = "ddo-char-set: 1; text-align: right; font-weight: bold; font-size: 8pt";
            this.lblTotalTax.Text = "Total Tax:";
            this.lblTotalTax.Top = 0.875F;
            this.lblTotalTax.Width = 1.125F;
            // 
            // txtTax
            // 
            this.txtTax.Height = 0.1666667F;
            this.txtTax.Left = 6.125F;
            this.txtTax.Name = "txtTax";
            this.txtTax.OutputFormat = resources.GetString("txtTax.OutputFormat");
            this.txtTax.Style = "ddo-char-set: 1; text-align: right; font-weight: normal; font-size: 8pt";
            this.txtTax.SummaryGroup = "GroupHeader1";
            this.txtTax.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.Group;
            this.txtTax.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
            this.txtTax.Text = "labor_justshop";
            this.txtTax.Top = 0.875F;
            this.txtTax.Width = 1.083333F;
            // 
            // txtTotalAmount
            // 
            this.txtTotalAmount.Height = 0.1666667F;
            this.txtTotalAmount.Left = 6.125F;
            this.txtTotalAmount.Name = "txtTotalAmount";
            this.txtTotalAmount.OutputFormat = resources.GetString("txtTotalAmount.OutputFormat");
            this.txtTotalAmount.Style = "ddo-char-set: 1; text-align: right; font-weight: normal; font-size: 8pt";
            this.txtTotalAmount.SummaryGroup = "GroupHeader1";
            this.txtTotalAmount.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.Group;
            this.txtTotalAmount.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
            this.txtTotalAmount.Text = "labor_justosr";
            this.txtTotalAmount.Top = 1.25F;
            this.txtTotalAmount.Width = 1.083333F;
            // 
            // Label42
            // 
            this.Label42.Height = 0.1666665F;
            this.Label42.HyperLink = null;
            this.Label42.Left = 4.8125F;
            this.Label42.Name = "Label42";
            this.Label42.Style = "ddo-char-set: 1; text-align: right; font-weight: bold; font-size: 8pt";
            this.Label42.Text = "Total Amount Due:";
            this.Label42.Top = 1.270833F;
            this.Label42.Width = 1.125F;
            // 
            // Line5
            // 
            this.Line5.Height = 0F;
            this.Line5.Left = 0F;
            this.Line5.LineWeight = 3F;
            this.Line5.Name = "Line5";
            this.Line5.Top = 0.0625F;
            this.Line5.Width = 7.25F;
            this.Line5.X1 = 0F;
            this.Line5.X2 = 7.25F;
            this.Line5.Y1 = 0.0625F;
            this.Line5.Y2 = 0.0625F;
            // 
            // Label11
            // 
            this.Label11.Height = 0.1666665F;
            this.Label11.HyperLink = null;
            this.Label11.Left = 4.75F;
            this.Label11.Name = "Label11";
            this.Label11.Style = "ddo-char-set: 1; text-align: right; font-weight: bold; font-size: 8pt";
            this.Label11.Text = "Total Labor:";
            this.Label11.Top = 0.125F;
            this.Label11.Width = 1.1875F;
            // 
            // txtTotalLabor
            // 
            this.txtTotalLabor.Height = 0.1666667F;
            this.txtTotalLabor.Left = 6.125F;
            this.txtTotalLabor.Name = "txtTotalLabor";
            this.txtTotalLabor.OutputFormat = resources.GetString("txtTotalLabor.OutputFormat");
            this.txtTotalLabor.Style = "ddo-char-set: 1; text-align: right; font-weight: normal; font-size: 8pt";
            this.txtTotalLabor.SummaryGroup = "GroupHeader1";
            this.txtTotalLabor.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.Group;
            this.txtTotalLabor.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
            this.txtTotalLabor.Text = "labor_justshop";
            this.txtTotalLabor.Top = 0.125F;
            this.txtTotalLabor.Width = 1.083333F;
            // 
            // Label12
            // 
            this.Label12.Height = 0.1666665F;
            this.Label12.HyperLink = null;
            this.Label12.Left = 4.75F;
            this.Label12.Name = "Label12";
            this.Label12.Style = "ddo-char-set: 1; text-align: right; font-weight: bold; font-size: 8pt";
            this.Label12.Text = "Total Parts:";
            this.Label12.Top = 0.3125F;
            this.Label12.Width = 1.1875F;
            // 
            // txtTotalParts
            // 
            this.txtTotalParts.Height = 0.1666667F;
            this.txtTotalParts.Left = 6.125F;
            this.txtTotalParts.Name = "txtTotalParts";
            this.txtTotalParts.OutputFormat = resources.GetString("txtTotalParts.OutputFormat");
            this.txtTotalParts.Style = "ddo-char-set: 1; text-align: right; font-weight: normal; font-size: 8pt";
            this.txtTotalParts.SummaryGroup = "GroupHeader1";
            this.txtTotalParts.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.Group;
            this.txtTotalParts.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
            this.txtTotalParts.Text = "labor_justshop";
            this.txtTotalParts.Top = 0.3125F;
            this.txtTotalParts.Width = 1.083333F;
            // 
            // Label13
            // 
            this.Label13.Height = 0.1666665F;
            this.Label13.HyperLink = null;
            this.Label13.Left = 4.75F;
            this.Label13.Name = "Label13";
            this.Label13.Style = "ddo-char-set: 1; text-align: right; font-weight: bold; font-size: 8pt";
            this.Label13.Text = "Total Shipping:";
            this.Label13.Top = 0.5F;
            this.Label13.Width = 1.1875F;
            // 
            // txtTotalShipping
            // 
            this.txtTotalShipping.Height = 0.1666667F;
            this.txtTotalShipping.Left = 6.125F;
            this.txtTotalShipping.Name = "txtTotalShipping";
            this.txtTotalShipping.OutputFormat = resources.GetString("txtTotalShipping.OutputFormat");
            this.txtTotalShipping.Style = "ddo-char-set: 1; text-align: right; font-weight: normal; font-size: 8pt";
            this.txtTotalShipping.SummaryGroup = "GroupHeader1";
            this.txtTotalShipping.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.Group;
            this.txtTotalShipping.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
            this.txtTotalShipping.Text = "labor_justshop";
            this.txtTotalShipping.Top = 0.5F;
            this.txtTotalShipping.Width = 1.083333F;
            // 
            // Label14
            // 
            this.Label14.Height = 0.1666665F;
            this.Label14.HyperLink = null;
            this.Label14.Left = 4.75F;
            this.Label14.Name = "Label14";
            this.Label14.Style = "ddo-char-set: 1; text-align: right; font-weight: bold; font-size: 8pt";
            this.Label14.Text = "Total Add. Charges:";
            this.Label14.Top = 0.6875F;
            this.Label14.Width = 1.1875F;
            // 
            // txtTotalAddCharges
            // 
            this.txtTotalAddCharges.Height = 0.1666667F;
            this.txtTotalAddCharges.Left = 6.125F;
            this.txtTotalAddCharges.Name = "txtTotalAddCharges";
            this.txtTotalAddCharges.OutputFormat = resources.GetString("txtTotalAddCharges.OutputFormat");
            this.txtTotalAddCharges.Style = "ddo-char-set: 1; text-align: right; font-weight: normal; font-size: 8pt";
            this.txtTotalAddCharges.SummaryGroup = "GroupHeader1";
            this.txtTotalAddCharges.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.Group;
            this.txtTotalAddCharges.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
            this.txtTotalAddCharges.Text = "labor_justshop";
            this.txtTotalAddCharges.Top = 0.6875F;
            this.txtTotalAddCharges.Width = 1.083333F;
            // 
            // Label15
            // 
            this.Label15.Height = 0.1666665F;
            this.Label15.HyperLink = null;
            this.Label15.Left = 4.8125F;
            this.Label15.Name = "Label15";
            this.Label15.Style = "ddo-char-set: 1; text-align: right; font-weight: bold; font-size: 8pt";
            this.Label15.Text = "Total Deposit:";
            this.Label15.Top = 1.0625F;
            this.Label15.Width = 1.125F;
            // 
            // txtTotalDeposit
            // 
            this.txtTotalDeposit.Height = 0.1666667F;
            this.txtTotalDeposit.Left = 6.125F;
            this.txtTotalDeposit.Name = "txtTotalDeposit";
            this.txtTotalDeposit.OutputFormat = resources.GetString("txtTotalDeposit.OutputFormat");
            this.txtTotalDeposit.Style = "ddo-char-set: 1; text-align: right; font-weight: normal; font-size: 8pt";
            this.txtTotalDeposit.SummaryGroup = "GroupHeader1";
            this.txtTotalDeposit.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.Group;
            this.txtTotalDeposit.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
            this.txtTotalDeposit.Text = "labor_justshop";
            this.txtTotalDeposit.Top = 1.0625F;
            this.txtTotalDeposit.Width = 1.083333F;
            // 
            // txtInfoBox
            // 
            this.txtInfoBox.Height = 0.21875F;
            this.txtInfoBox.Left = 0F;
            this.txtInfoBox.Name = "txtInfoBox";
            this.txtInfoBox.Style = "font-size: 8pt";
            this.txtInfoBox.Text = "txtInfoBox";
            this.txtInfoBox.Top = 0.03125F;
            this.txtInfoBox.Width = 7.25F;
            // 
            // BillingSummary
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.3F;
            this.Sections.Add(this.ReportHeader);
            this.Sections.Add(this.PageHeader);
            this.Sections.Add(this.GroupHeader1);
            this.Sections.Add(this.GroupHeader2);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GroupFooter2);
            this.Sections.Add(this.GroupFooter1);
            this.Sections.Add(this.PageFooter);
            this.Sections.Add(this.ReportFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.Label38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceWording)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRptHead_CompName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRptHead_CompInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumberWording)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalHrs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalHrs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescrip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSerial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQtyUsed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalRetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalTax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalLabor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalParts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalShipping)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalAddCharges)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalDeposit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInfoBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ReportStart += new System.EventHandler(this.BillingSummary_ReportStart);
            this.ReportHeader.Format += new System.EventHandler(this.ReportHeader_Format);
            this.PageHeader.Format += new System.EventHandler(this.PageHeader_Format);
            this.GroupHeader1.Format += new System.EventHandler(this.GroupHeader1_Format);
            this.GroupHeader2.Format += new System.EventHandler(this.GroupHeader2_Format);
            this.Detail.Format += new System.EventHandler(this.Detail_Format);
            this.GroupFooter1.Format += new System.EventHandler(this.GroupFooter1_Format);

		}

		#endregion







	}
}
