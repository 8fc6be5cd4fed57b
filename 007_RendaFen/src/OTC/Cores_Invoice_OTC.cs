/*
 * Builds a printable core invoice, or core credit invoice, as an ActiveReports report. The rows
 * come from a DataSet that is either passed in or fetched by invoice ID. Table 0 supplies the
 * detail lines, grouped on "type". Row 0 of table 1 supplies the single-valued fields: customer
 * name, invoice number, bill-to and totals. The constructor switches the thread culture to the
 * currency LCID, and ReportEnd restores it. ReportStart loads the data and the translator.
 * ReportHeader Format fills the header and lays it out, and BeforePrint re-stacks controls after
 * CanGrow has sized them. ReportFooter Format fills the totals and the disclaimer.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;


using EBisLib.Reports;
using RendaFen.Logo;
using RendaFen.Labels;
using LanraRel.Config;
using LanraRel.Security;

using RendaFen.WO;
using EBisLib.Records.WO;

using RendaFen.OTC;



namespace RendaFen.OTC
{
	public class Cores_Invoice_OTC : DataDynamics.ActiveReports.ActiveReport
	{
        private EBisReportInfo objInfo = default(EBisReportInfo);        
        private DataDynamics.ActiveReports.RichTextBox txtInstructions;
        private DataSet ds;
        private int row = 0;
		
        private BigLogoHeader myLogo;
        private long lngInvoiceID;

        private bool bIsCoreCredit;
        private bool bUseGray;
        private int intCurrencyLCID;
        /// <summary>
        /// Field initializers run before the constructor body, so this captures the culture in
        /// force before SetInfoAtStartup replaces it; ReportEnd puts this value back.
        /// </summary>
        private int defaultCulture = System.Globalization.CultureInfo.CurrentCulture.LCID;

        private EBisLib.Records.OTC.OTC_Overview myOv;
        private EBisLib.Records.WO.Overview myWOOv;
        /// <summary>
        /// Chooses between the work-order path (caller-supplied DataSet, WO Overview) and the OTC
        /// path (CoreInvoices fetch, OTC_Overview) in ReportStart, SetInfo and ReportFooter_Format.
        /// </summary>
        private bool bIsWO = false;
        private DataSet dsT;
        private string translateTo = "";
        private TranslateLanguage myTranslate;


        /// <summary>
        /// OTC path: the invoice DataSet is fetched later in ReportStart, and the IsCoreCredit
        /// choice picks which query is used.
        /// </summary>
        public Cores_Invoice_OTC(EBisReportInfo info, long InvoiceID, bool IsCoreCredit, bool UseGrayShading, int CurrencyLCID)
        {
            InitializeComponent();
            SetInfoAtStartup(info, InvoiceID, IsCoreCredit, UseGrayShading, CurrencyLCID);

        }
        /// <summary>
        /// Work-order path: coreInv is used as the data source as-is, and InvoiceID is then passed
        /// to WO Overview.Load in SetInfo. IsCoreCredit does not change the data or the heading on
        /// this path.
        /// </summary>
        public Cores_Invoice_OTC(EBisReportInfo info, long InvoiceID, bool IsCoreCredit, bool UseGrayShading, int CurrencyLCID, DataSet coreInv)
        {
            InitializeComponent();
            bIsWO = true;
            dsT = coreInv;
            SetInfoAtStartup(info, InvoiceID, IsCoreCredit, UseGrayShading, CurrencyLCID);

        }

        private void SetInfoAtStartup(EBisReportInfo info, long InvoiceID, bool IsCoreCredit, bool UseGrayShading, int CurrencyLCID)
        {
            objInfo = info;

            lngInvoiceID = InvoiceID;

            bIsCoreCredit = IsCoreCredit;
            bUseGray = UseGrayShading;
            intCurrencyLCID = CurrencyLCID;

            // Every "n" and "c" output format in the report resolves against this culture. An LCID
            // that is not a valid culture makes the CultureInfo constructor throw before the
            // report runs.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(intCurrencyLCID);


        }


        private void Invoice_ReportStart(object sender, EventArgs eArgs)
		{
            myLogo = new BigLogoHeader(objInfo, ReportHeader, txtRptHead_CompName, txtRptHead_CompInfo, logo, 0);
            // Must be subscribed before ReportHeader_Format calls myLogo.FormatLogo, which is the
            // point at which this event can be raised.
            myLogo.MoveInvoiceWordingAtTop += new RendaFen.Logo.GeneralDelegate(myLogo_MoveInvoiceWordingAtTop);

            this.Document.Name = "EBis Core Invoice";

            Common.SetReportMargins(this, objInfo.ConnectionString, objInfo.LocationID);


            // The only difference between the two calls is the date argument: an empty string when
            // no override is set, otherwise the override text.
            if (objInfo.DateOverride == "" || objInfo.DateOverride == null)
            {
                GeneratePageHeader.SetPageHeader(PageHeader, EBisLib.Customize.Reports.PageHeaderChoice.NoLogo,
                    objInfo.ReportName, objInfo.ConnectionString, objInfo.CompanyName, objInfo.glb_loctype,
                   objInfo.LocationID, true, false, "", objInfo.logoPrefs, false, false, "", true);
            }
            else
            {
                GeneratePageHeader.SetPageHeader(PageHeader, EBisLib.Customize.Reports.PageHeaderChoice.NoLogo,
                    objInfo.ReportName, objInfo.ConnectionString, objInfo.CompanyName, objInfo.glb_loctype,
                   objInfo.LocationID, true, false, "", objInfo.logoPrefs, false, false, objInfo.DateOverride, true);

            }



            if (bIsWO)
            {
                ds = dsT;
            }
            else
            {

                if (bIsCoreCredit)
                {
                    // The heading changes only on the OTC credit path. Every other case keeps the
                    // designer text "CORE INVOICE".
                    txtInvoiceWording.Text = "Core Credit Invoice";
                    ds = EBisLib.Records.OTC.CoreInvoices.Get_CoreCredit_Invoice(objInfo.ConnectionString, lngInvoiceID, 0); 
                }
                else 
                {
                    ds = EBisLib.Records.OTC.CoreInvoices.Get_Core_Invoice(objInfo.ConnectionString, lngInvoiceID, 0);
                }
            }

            // Assumes table 1 has at least one row. If it has none, this indexer throws and the
            // report does not start.
            string custName = ds.Tables[1].Rows[0]["customer_name"].ToString();

            // An empty result means no translation. The footer, header labels and disclaimer all
            // branch on translateTo being "".
            translateTo = EBisLib.Records.Customers.Customer.GetTranslateTo(objInfo.ConnectionString, custName);



            // Each row of table 0 produces one Detail section. GroupHeader1 repeats its column
            // captions whenever the "type" column changes.
            this.DataSource = ds.Tables[0];

            myTranslate = new TranslateLanguage(objInfo.ConnectionString, translateTo);

            if (translateTo != "")
            {
                string[] t = myTranslate.PageFooter_Of_PrintedBy(translateTo);
                Common.SetPageFooters(PageFooter, false, false,
                 t[0], t[1]);
            }
            else
            {

                Common.SetPageFooters(PageFooter);
            }

            


            // Example: with LCID 1033, the value 1234.5 prints as "1,234.50" under "n" and
            // "$1,234.50" under "c". With LCID 1031 it prints "1.234,50" and "1.234,50 €".
            txtCoreCharge.OutputFormat = "n";
            txtExtended.OutputFormat = "n";
            txtTotal_Cores.OutputFormat = "c";
            txtTotal_Tax.OutputFormat = "c";
            txtTotal_Balance.OutputFormat = "c";

          




		}
        /// <summary>
        /// Order matters here. FormatLogo may raise MoveInvoiceWordingAtTop.
        /// FixIfFirstPageHeaderIsLarge counts line breaks in the company info, so it must follow
        /// SetCompanyInfo_ReportHeader. SetInfo records the customer-ID height that BeforePrint
        /// compares against. Translation runs last so it covers the text set above.
        /// </summary>
        private void ReportHeader_Format(object sender, EventArgs eArgs)
        {
            // Gray mode shades the invoice and heading boxes and drops the separator line. Plain
            // mode hides the invoice box and relies on the line instead.
            if (bUseGray)
            {
                this.boxLine.Visible = false;
                this.invoiceBox.BackColor = Color.LightGray;
                this.coreInvoiceBox.BackColor = Color.LightGray;
            }
            else
            {
                this.invoiceBox.Visible = false;
                this.boxLine.Visible = true;
            }


            myLogo.FormatLogo();

            SetCompanyInfo_ReportHeader();


			FixIfFirstPageHeaderIsLarge();



            SetInfo();

            myTranslate.LabelsInSection(this.ReportHeader.Controls);
            myTranslate.TextBoxesInSection(this.ReportHeader.Controls);


        }



        private void SetCompanyInfo_ReportHeader()
        {
            this.txtRptHead_CompName.Text = objInfo.CompanyName;
            this.txtRptHead_CompInfo.Text = HeaderInfo.MakeReportHeader_CompanyInfo(objInfo.ConnectionString, objInfo.CompanyName, objInfo.glb_loctype, objInfo.LocationID);

        }

        private bool reportHeader_FormatBeforePrint = false; 
        private float _custIDHeightBefore;
        /// <summary>
        /// Puts the company name and info at the left margin below the logo, and makes the info box
        /// fill the rest of boxTopRight's height. The flag tells ReportHeader_BeforePrint to
        /// re-stack the heading and bill-to controls under the moved info box.
        /// </summary>
        private void myLogo_MoveInvoiceWordingAtTop()
        {
            this.txtRptHead_CompName.Left = 0F;
            this.txtRptHead_CompName.Top = this.logo.Top + this.logo.Height + 0.1F;
            this.txtRptHead_CompInfo.Left = 0F;
            this.txtRptHead_CompInfo.Top = this.txtRptHead_CompName.Top + this.txtRptHead_CompName.Height + 0.04F;

            this.txtRptHead_CompInfo.Height = this.boxTopRight.Height - this.txtRptHead_CompInfo.Top + 0.01F;
            this.txtRptHead_CompInfo.CanGrow = true;
            reportHeader_FormatBeforePrint = true;

        }

        /// <summary>
        /// Only runs when the logo type is not Super_Long_Logo. With n CRLFs, where n is 7 or more,
        /// the info box grows by (n+1-7)*0.2 inch: 9 CRLFs add 0.6 inch, and exactly 7 add 0.2. The
        /// heading box, wording, bill-to label, bill-to text and section height are then stacked
        /// below it. Fewer than 7 CRLFs leave the layout unchanged.
        /// </summary>
        private void FixIfFirstPageHeaderIsLarge()
        {
            if (objInfo.logoPrefs.logoType != LanraRel.Config.Logo_Type.Super_Long_Logo)
            {
                int newLinesCount = CalvaTia.Text.TextFuncs.PatternCount(this.txtRptHead_CompInfo.Text, "\r\n");
                float AdditionalSpace = 0.2F;

                if (newLinesCount >= 7)
                {
                    this.txtRptHead_CompInfo.Height = this.txtRptHead_CompInfo.Height + ((Convert.ToSingle(newLinesCount + 1) - 7) * AdditionalSpace);
                    this.txtRptHead_CompInfo.CanGrow = true;

                    // Each control is placed relative to the one above it, so this chain must stay
                    // in this order.
                    this.coreInvoiceBox.Top = this.txtRptHead_CompInfo.Top + this.txtRptHead_CompInfo.Height;
                    this.txtInvoiceWording.Top = coreInvoiceBox.Top + 0.031F;
                    this.lblBillTo.Top = coreInvoiceBox.Top + coreInvoiceBox.Height + 0.062F;
                    this.txtBillTo.Top = lblBillTo.Top + lblBillTo.Height - 0.033F;
                   

                     this.ReportHeader.Height = txtBillTo.Top + txtBillTo.Height + 0.01F;
                   
                }
            }

        }

        /// <summary>
        /// Runs in BeforePrint, after CanGrow has sized txtCustomerID, and compares against the
        /// height saved in SetInfo. Example: growth from 0.177 to 0.354 gives diff 0.177. The five
        /// rows below shift down by that amount, and boxTopRight grows by it too.
        /// </summary>
        private void ResizeTopRightIfNeeded()
        {
            if (this.txtCustomerID.Height > _custIDHeightBefore)
            {
                float diff = this.txtCustomerID.Height - _custIDHeightBefore;  
                this.txtDate.Top += diff;
                this.txtPO.Top += diff;
                this.txtTerms.Top += diff;
                this.txtSoldBy.Top += diff;
                this.txtContact.Top += diff;

                this.lblDate.Top += diff;
                this.lblPO.Top += diff;
                this.lblTerms.Top += diff;
                this.lblSoldBy.Top += diff;
                this.lblContact.Top += diff;

                // Narrows the heading box and wording from the designer width of 7.25.
                this.coreInvoiceBox.Width = 4.813F;
                this.txtInvoiceWording.Width = 4.813F;

                this.boxTopRight.Height = this.boxTopRight.Height + diff;
            }
        }

		

        

        
        /// <summary>
        /// Must run before ReportFooter_Format, because that handler reads myOv or myWOOv, which
        /// are only created here.
        /// </summary>
        private void SetInfo()
        {
            // Baseline for ResizeTopRightIfNeeded. It is captured before the customer ID text is
            // assigned.
            _custIDHeightBefore = this.txtCustomerID.Height;

            if (bIsWO)
            {
                // On this path the customer ID box shows RegNumber, and Sold By is left blank.
                myWOOv = new EBisLib.Records.WO.Overview(this.objInfo.ConnectionString, "");
                myWOOv.Load(this.lngInvoiceID);


                this.txtCustomerID.Text = myWOOv.RegNumber;
                this.txtPO.Text = myWOOv.Customer_PO;
                this.txtTerms.Text = myWOOv.Terms;
                this.txtSoldBy.Text = "";
                this.txtContact.Text = myWOOv.PrimaryCustomer;
                this.txtInvoiceNum.Text = ds.Tables[1].Rows[0]["invoice_number"].ToString();
                this.txtBillTo.Text = ds.Tables[1].Rows[0]["billTo"].ToString();

                // The currency label is set only when an override exists. Otherwise it keeps its
                // empty designer text.
                if (myWOOv.Currency_Override != "")
                {
                    this.lblCurrency.Text = "Amount is in: " + myWOOv.Currency_Override;
                }
            }
            else
            {


                myOv = new EBisLib.Records.OTC.OTC_Overview(this.objInfo.ConnectionString, "");
                myOv.LoadFromID(lngInvoiceID);

                this.txtCustomerID.Text = myOv.CustomerID;
                this.txtPO.Text = myOv.PONumber;
                this.txtTerms.Text = myOv.Terms;
                this.txtSoldBy.Text = myOv.SoldBy;
                this.txtContact.Text = myOv.BuyerContact;
                this.txtInvoiceNum.Text = ds.Tables[1].Rows[0]["invoice_number"].ToString();
                this.txtBillTo.Text = ds.Tables[1].Rows[0]["billTo"].ToString();

                if (myOv.CurrencyOverride != "")
                {
                    this.lblCurrency.Text = "Amount is in: " + myOv.CurrencyOverride;
                }
            }


            // Uses the same override rule as the page header, so the printed date and the header
            // date agree.
            if (objInfo.DateOverride != null && objInfo.DateOverride != "")
            {
                this.txtDate.Text = objInfo.DateOverride;
            }
            else
            {
                this.txtDate.Text = System.DateTime.Now.ToShortDateString();
            }




        }


        /// <summary>
        /// The report header fills page 1, so the page header is hidden there and shown, with
        /// translated text, from page 2 on.
        /// </summary>
        private void PageHeader_Format(object sender, EventArgs eArgs)
        {

            if (this.PageNumber == 1)
            {
                this.PageHeader.Visible = false;
            }
            else
            {
                this.PageHeader.Visible = true;

            }

            if (this.PageHeader.Visible)
            {
                myTranslate.AutoGeneratedPageHeader(this.PageHeader.Controls, this.PageNumber);
            }
        }


		/// <summary>
		/// row starts at 0, so the first, third, fifth and later odd-numbered detail rows are gray.
		/// The counter only grows for the life of this instance.
		/// </summary>
		private void Detail_Format(object sender, EventArgs eArgs)
		{
            if (bUseGray)
            {
                if ((row % 2) == 0)
                {
                    this.Detail.BackColor = System.Drawing.Color.LightGray;
                }
                else
                {
                    this.Detail.BackColor = System.Drawing.Color.White;
                }
            }

			row++;
		}

		/// <summary>
		/// The totals come from row 0 of table 1, not from the detail rows, and print under the "c"
		/// format set in ReportStart.
		/// </summary>
		private void ReportFooter_Format(object sender, EventArgs eArgs)
		{
            if (bUseGray)
            {
                this.totalAmountBox.BackColor = Color.LightGray;
            }

			this.txtTotal_Cores.Value = ds.Tables[1].Rows[0]["subtotal"];  
			this.txtTotal_Tax.Value = ds.Tables[1].Rows[0]["tax"];
			this.txtTotal_Balance.Value = ds.Tables[1].Rows[0]["total_invoice"]; 

            string CompleteDisclaimer = "";


            // The disclaimer text is the location/company Cores_Invoice instruction. When a
            // language is set, the stored translated disclaimer replaces it. On this path
            // AfterMarkupTranslation gets the work-order number and repair-order flag, while the
            // OTC branch passes the OTC number in a different argument slot.
            if (bIsWO)
            {
                LanraRel.Config.Instructions myInstr = new Instructions(objInfo.ConnectionString, "",
                    objInfo.LocationID, myWOOv.CompanyName);
                myInstr.Load();
                CompleteDisclaimer = myInstr.Cores_Invoice;
                if (translateTo != "")
                {
                    CompleteDisclaimer = EBisLib.Reports.Translate.Setup_Disclaimer_Load(objInfo.ConnectionString, translateTo,
                        "Core Invoice Disclaimer");
                }

                string after =  LanraRel.Config.Instructions.AfterMarkupTranslation(objInfo.ConnectionString, objInfo.glb_loctype,
				myWOOv.LocationID, myWOOv.CompanyName, CompleteDisclaimer,
				myWOOv.WorkOrderNumber, "", "", myWOOv.Is_RepairOrder, false, System.DateTime.Now.ToShortDateString());

                // txtInstructions is filled through its Html property, so CRLF line breaks become
                // <br> tags before RichLines wraps the text at 8pt.
                after = after.Replace("\r\n", "<br>");
                this.txtInstructions.Html = RichLines.MakeLine(after, 8, false, "", false, "pt");
               

            }
            else
            {
                LanraRel.Config.Instructions myInstr = new LanraRel.Config.Instructions(objInfo.ConnectionString, "",
                    objInfo.LocationID, myOv.CompanyName);
                myInstr.Load();
                CompleteDisclaimer = myInstr.Cores_Invoice;
                if (translateTo != "")
                {
                    CompleteDisclaimer = EBisLib.Reports.Translate.Setup_Disclaimer_Load(objInfo.ConnectionString, translateTo,
                        "Core Invoice Disclaimer");
                }

                string after = LanraRel.Config.Instructions.AfterMarkupTranslation(objInfo.ConnectionString, objInfo.glb_loctype,
				myOv.LocationID, myOv.CompanyName, CompleteDisclaimer,
				"", "", myOv.OTCNumber, false, false, System.DateTime.Now.ToShortDateString());

                after = after.Replace("\r\n", "<br>");
                this.txtInstructions.Html = RichLines.MakeLine(after, 8, false, "", false, "pt");

            }

            myTranslate.LabelsInSection(this.ReportFooter.Controls);
            myTranslate.TextBoxesInSection(this.ReportFooter.Controls);

		}

		private void GroupHeader1_Format(object sender, EventArgs eArgs)
		{
			
		}

		/// <summary>
		/// Undoes the constructor's thread-culture change.
		/// </summary>
		private void Cores_Invoice_ReportEnd(object sender, EventArgs eArgs)
		{
			System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(this.defaultCulture);
		}
		/// <summary>
		/// Designer layout. Sizes and positions are in inches on an 8.5 by 11 page with a 7.3 print
		/// width. The section order added near the end fixes the vertical order of the output. The
		/// Format, BeforePrint, ReportStart and ReportEnd handlers are wired here, so a handler
		/// that is not registered here never runs.
		/// </summary>
		public void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Cores_Invoice_OTC));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.txtPartNum = new DataDynamics.ActiveReports.TextBox();
            this.txtDescription = new DataDynamics.ActiveReports.TextBox();
            this.Line4 = new DataDynamics.ActiveReports.Line();
            this.txtCoreCharge = new DataDynamics.ActiveReports.TextBox();
            this.txtQty = new DataDynamics.ActiveReports.TextBox();
            this.txtExtended = new DataDynamics.ActiveReports.TextBox();
            this.ReportHeader = new DataDynamics.ActiveReports.ReportHeader();
            this.boxTopRight = new DataDynamics.ActiveReports.Shape();
            this.invoiceBox = new DataDynamics.ActiveReports.Shape();
            this.coreInvoiceBox = new DataDynamics.ActiveReports.Shape();
            this.txtCustomerID = new DataDynamics.ActiveReports.TextBox();
            this.txtDate = new DataDynamics.ActiveReports.TextBox();
            this.txtPO = new DataDynamics.ActiveReports.TextBox();
            this.txtTerms = new DataDynamics.ActiveReports.TextBox();
            this.txtSoldBy = new DataDynamics.ActiveReports.TextBox();
            this.Label1 = new DataDynamics.ActiveReports.Label();
            this.lblDate = new DataDynamics.ActiveReports.Label();
            this.lblPO = new DataDynamics.ActiveReports.Label();
            this.lblTerms = new DataDynamics.ActiveReports.Label();
            this.lblSoldBy = new DataDynamics.ActiveReports.Label();
            this.Label7 = new DataDynamics.ActiveReports.Label();
            this.txtInvoiceNum = new DataDynamics.ActiveReports.TextBox();
            this.lblContact = new DataDynamics.ActiveReports.Label();
            this.txtContact = new DataDynamics.ActiveReports.TextBox();
            this.boxLine = new DataDynamics.ActiveReports.Line();
            this.txtInvoiceWording = new DataDynamics.ActiveReports.TextBox();
            this.txtRptHead_CompName = new DataDynamics.ActiveReports.TextBox();
            this.txtRptHead_CompInfo = new DataDynamics.ActiveReports.TextBox();
            this.logo = new DataDynamics.ActiveReports.Picture();
            this.lblBillTo = new DataDynamics.ActiveReports.Label();
            this.txtBillTo = new DataDynamics.ActiveReports.TextBox();
            this.ReportFooter = new DataDynamics.ActiveReports.ReportFooter();
            this.Label19 = new DataDynamics.ActiveReports.Label();
            this.Label22 = new DataDynamics.ActiveReports.Label();
            this.totalAmountBox = new DataDynamics.ActiveReports.Shape();
            this.Label25 = new DataDynamics.ActiveReports.Label();
            this.txtTotal_Cores = new DataDynamics.ActiveReports.TextBox();
            this.txtTotal_Tax = new DataDynamics.ActiveReports.TextBox();
            this.txtTotal_Balance = new DataDynamics.ActiveReports.TextBox();
            this.lblCurrency = new DataDynamics.ActiveReports.Label();
            this.txtInstructions = new DataDynamics.ActiveReports.RichTextBox();
            this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.Line2 = new DataDynamics.ActiveReports.Line();
            this.Label12 = new DataDynamics.ActiveReports.Label();
            this.Label11 = new DataDynamics.ActiveReports.Label();
            this.Line3 = new DataDynamics.ActiveReports.Line();
            this.Label14 = new DataDynamics.ActiveReports.Label();
            this.Label15 = new DataDynamics.ActiveReports.Label();
            this.Label18 = new DataDynamics.ActiveReports.Label();
            this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCoreCharge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtended)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTerms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSoldBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTerms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSoldBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblContact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceWording)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRptHead_CompName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRptHead_CompInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBillTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal_Cores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal_Tax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal_Balance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtPartNum,
            this.txtDescription,
            this.Line4,
            this.txtCoreCharge,
            this.txtQty,
            this.txtExtended});
            this.Detail.Height = 0.2638889F;
            this.Detail.Name = "Detail";
            this.Detail.Format += new System.EventHandler(this.Detail_Format);
            // 
            // txtPartNum
            // 
            this.txtPartNum.DataField = "part_number_extended";
            this.txtPartNum.Height = 0.1875F;
            this.txtPartNum.Left = 0F;
            this.txtPartNum.Name = "txtPartNum";
            this.txtPartNum.Style = "font-size: 8.25pt; font-weight: normal";
            this.txtPartNum.Text = "part_number";
            this.txtPartNum.Top = 0.04166667F;
            this.txtPartNum.Width = 1.291667F;
            // 
            // txtDescription
            // 
            this.txtDescription.DataField = "descrip_extended";
            this.txtDescription.Height = 0.1666667F;
            this.txtDescription.Left = 1.375F;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Style = "font-size: 8.25pt; font-weight: normal";
            this.txtDescription.Text = "descrip";
            this.txtDescription.Top = 0.04166667F;
            this.txtDescription.Width = 2.875F;
            // 
            // Line4
            // 
            this.Line4.Height = 0F;
            this.Line4.Left = 0.006944444F;
            this.Line4.LineWeight = 1F;
            this.Line4.Name = "Line4";
            this.Line4.Top = 0.2569444F;
            this.Line4.Width = 7.291667F;
            this.Line4.X1 = 0.006944444F;
            this.Line4.X2 = 7.298611F;
            this.Line4.Y1 = 0.2569444F;
            this.Line4.Y2 = 0.2569444F;
            // 
            // txtCoreCharge
            // 
            this.txtCoreCharge.DataField = "core_charge";
            this.txtCoreCharge.Height = 0.1666667F;
            this.txtCoreCharge.Left = 5.041667F;
            this.txtCoreCharge.Name = "txtCoreCharge";
            this.txtCoreCharge.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
            this.txtCoreCharge.Text = "txtYourPrice";
            this.txtCoreCharge.Top = 0.04166667F;
            this.txtCoreCharge.Width = 1.124999F;
            // 
            // txtQty
            // 
            this.txtQty.DataField = "qty";
            this.txtQty.Height = 0.1666667F;
            this.txtQty.Left = 4.291667F;
            this.txtQty.Name = "txtQty";
            this.txtQty.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
            this.txtQty.Text = "txtQty";
            this.txtQty.Top = 0.04166667F;
            this.txtQty.Width = 0.6666666F;
            // 
            // txtExtended
            // 
            this.txtExtended.DataField = "extended";
            this.txtExtended.Height = 0.1666667F;
            this.txtExtended.Left = 6.25F;
            this.txtExtended.Name = "txtExtended";
            this.txtExtended.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
            this.txtExtended.Text = "txtExtended";
            this.txtExtended.Top = 0.04166667F;
            this.txtExtended.Width = 1F;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.coreInvoiceBox,
            this.boxTopRight,
            this.invoiceBox,
            this.txtCustomerID,
            this.txtDate,
            this.txtPO,
            this.txtTerms,
            this.txtSoldBy,
            this.Label1,
            this.lblDate,
            this.lblPO,
            this.lblTerms,
            this.lblSoldBy,
            this.Label7,
            this.txtInvoiceNum,
            this.lblContact,
            this.txtContact,
            this.boxLine,
            this.txtRptHead_CompName,
            this.txtRptHead_CompInfo,
            this.logo,
            this.lblBillTo,
            this.txtBillTo,
            this.txtInvoiceWording});
            this.ReportHeader.Height = 2.09375F;
            this.ReportHeader.Name = "ReportHeader";
            this.ReportHeader.Format += new System.EventHandler(this.ReportHeader_Format);
            this.ReportHeader.BeforePrint += new System.EventHandler(this.ReportHeader_BeforePrint);
            // 
            // boxTopRight
            // 
            this.boxTopRight.Height = 1.333333F;
            this.boxTopRight.Left = 4.875F;
            this.boxTopRight.Name = "boxTopRight";
            this.boxTopRight.RoundingRadius = 9.999999F;
            this.boxTopRight.Top = 0F;
            this.boxTopRight.Width = 2.375F;
            // 
            // invoiceBox
            // 
            this.invoiceBox.Height = 0.25F;
            this.invoiceBox.Left = 4.875F;
            this.invoiceBox.Name = "invoiceBox";
            this.invoiceBox.RoundingRadius = 9.999999F;
            this.invoiceBox.Top = 0F;
            this.invoiceBox.Width = 2.375F;
            // 
            // coreInvoiceBox
            // 
            this.coreInvoiceBox.Height = 0.3125F;
            this.coreInvoiceBox.Left = 0F;
            this.coreInvoiceBox.Name = "coreInvoiceBox";
            this.coreInvoiceBox.RoundingRadius = 9.999999F;
            this.coreInvoiceBox.Top = 1.375F;
            this.coreInvoiceBox.Width = 7.25F;
            // 
            // txtCustomerID
            // 
            this.txtCustomerID.Height = 0.1770833F;
            this.txtCustomerID.Left = 5.791667F;
            this.txtCustomerID.Name = "txtCustomerID";
            this.txtCustomerID.Style = "font-size: 8pt; font-weight: normal";
            this.txtCustomerID.Text = "TextBox1";
            this.txtCustomerID.Top = 0.2916667F;
            this.txtCustomerID.Width = 1.375F;
            // 
            // txtDate
            // 
            this.txtDate.Height = 0.1875F;
            this.txtDate.Left = 5.791667F;
            this.txtDate.Name = "txtDate";
            this.txtDate.Style = "font-size: 8pt; font-weight: normal";
            this.txtDate.Text = "TextBox2";
            this.txtDate.Top = 0.4583333F;
            this.txtDate.Width = 1.375F;
            // 
            // txtPO
            // 
            this.txtPO.Height = 0.1875001F;
            this.txtPO.Left = 5.791667F;
            this.txtPO.Name = "txtPO";
            this.txtPO.Style = "font-size: 8pt; font-weight: normal";
            this.txtPO.Text = "TextBox4";
            this.txtPO.Top = 0.625F;
            this.txtPO.Width = 1.375F;
            // 
            // txtTerms
            // 
            this.txtTerms.Height = 0.1770833F;
            this.txtTerms.Left = 5.791667F;
            this.txtTerms.Name = "txtTerms";
            this.txtTerms.Style = "font-size: 8pt; font-weight: normal";
            this.txtTerms.Text = "TextBox5";
            this.txtTerms.Top = 0.7916667F;
            this.txtTerms.Width = 1.375F;
            // 
            // txtSoldBy
            // 
            this.txtSoldBy.Height = 0.1770833F;
            this.txtSoldBy.Left = 5.791667F;
            this.txtSoldBy.Name = "txtSoldBy";
            this.txtSoldBy.Style = "font-size: 8pt; font-weight: normal";
            this.txtSoldBy.Text = "TextBox6";
            this.txtSoldBy.Top = 0.9583333F;
            this.txtSoldBy.Width = 1.375F;
            // 
            // Label1
            // 
            this.Label1.Height = 0.1666666F;
            this.Label1.HyperLink = null;
            this.Label1.Left = 4.958333F;
            this.Label1.Name = "Label1";
            this.Label1.Style = "font-size: 8pt; font-weight: bold; text-align: right";
            this.Label1.Text = "Customer ID:";
            this.Label1.Top = 0.2916667F;
            this.Label1.Width = 0.7916667F;
            // 
            // lblDate
            // 
            this.lblDate.Height = 0.1666667F;
            this.lblDate.HyperLink = null;
            this.lblDate.Left = 4.916667F;
            this.lblDate.Name = "lblDate";
            this.lblDate.Style = "font-size: 8pt; font-weight: bold; text-align: right";
            this.lblDate.Text = "Date:";
            this.lblDate.Top = 0.4583333F;
            this.lblDate.Width = 0.8125F;
            // 
            // lblPO
            // 
            this.lblPO.Height = 0.1875F;
            this.lblPO.HyperLink = null;
            this.lblPO.Left = 4.916667F;
            this.lblPO.Name = "lblPO";
            this.lblPO.Style = "font-size: 8pt; font-weight: bold; text-align: right";
            this.lblPO.Text = "P/O No.:";
            this.lblPO.Top = 0.625F;
            this.lblPO.Width = 0.8125F;
            // 
            // lblTerms
            // 
            this.lblTerms.Height = 0.1875F;
            this.lblTerms.HyperLink = null;
            this.lblTerms.Left = 4.916667F;
            this.lblTerms.Name = "lblTerms";
            this.lblTerms.Style = "font-size: 8pt; font-weight: bold; text-align: right";
            this.lblTerms.Text = "Terms:";
            this.lblTerms.Top = 0.7916667F;
            this.lblTerms.Width = 0.8125F;
            // 
            // lblSoldBy
            // 
            this.lblSoldBy.Height = 0.1875F;
            this.lblSoldBy.HyperLink = null;
            this.lblSoldBy.Left = 4.916667F;
            this.lblSoldBy.Name = "lblSoldBy";
            this.lblSoldBy.Style = "font-size: 8pt; font-weight: bold; text-align: right";
            this.lblSoldBy.Text = "Sold By:";
            this.lblSoldBy.Top = 0.9583333F;
            this.lblSoldBy.Width = 0.8125F;
            // 
            // Label7
            // 
            this.Label7.Height = 0.1875F;
            this.Label7.HyperLink = null;
            this.Label7.Left = 4.916667F;
            this.Label7.Name = "Label7";
            this.Label7.Style = "font-weight: bold; text-align: right";
            this.Label7.Text = "Invoice:";
            this.Label7.Top = 0.04166667F;
            this.Label7.Width = 0.8125F;
            // 
            // txtInvoiceNum
            // 
            this.txtInvoiceNum.Height = 0.1770833F;
            this.txtInvoiceNum.Left = 5.791667F;
            this.txtInvoiceNum.Name = "txtInvoiceNum";
            this.txtInvoiceNum.Style = "font-weight: bold";
            this.txtInvoiceNum.Text = "invoice no.";
            this.txtInvoiceNum.Top = 0.04166667F;
            this.txtInvoiceNum.Width = 1.375F;
            // 
            // lblContact
            // 
            this.lblContact.Height = 0.1875F;
            this.lblContact.HyperLink = null;
            this.lblContact.Left = 4.916667F;
            this.lblContact.Name = "lblContact";
            this.lblContact.Style = "font-size: 8pt; font-weight: bold; text-align: right";
            this.lblContact.Text = "Contact:";
            this.lblContact.Top = 1.125F;
            this.lblContact.Width = 0.8125F;
            // 
            // txtContact
            // 
            this.txtContact.Height = 0.1770833F;
            this.txtContact.Left = 5.791667F;
            this.txtContact.Name = "txtContact";
            this.txtContact.Style = "font-size: 8pt; font-weight: normal";
            this.txtContact.Text = "TextBox8";
            this.txtContact.Top = 1.125F;
            this.txtContact.Width = 1.375F;
            // 
            // boxLine
            // 
            this.boxLine.Height = 0F;
            this.boxLine.Left = 4.944445F;
            this.boxLine.LineWeight = 1F;
            this.boxLine.Name = "boxLine";
            this.boxLine.Top = 0.2569444F;
            this.boxLine.Width = 2.25F;
            this.boxLine.X1 = 4.944445F;
            this.boxLine.X2 = 7.194445F;
            this.boxLine.Y1 = 0.2569444F;
            this.boxLine.Y2 = 0.2569444F;
            // 
            // txtInvoiceWording
            // 
            this.txtInvoiceWording.Height = 0.25F;
            this.txtInvoiceWording.Left = 0F;
            this.txtInvoiceWording.MultiLine = false;
            this.txtInvoiceWording.Name = "txtInvoiceWording";
            this.txtInvoiceWording.Style = "font-size: 14pt; font-weight: bold; text-align: center";
            this.txtInvoiceWording.Text = "CORE INVOICE";
            this.txtInvoiceWording.Top = 1.416667F;
            this.txtInvoiceWording.Width = 7.25F;
            // 
            // txtRptHead_CompName
            // 
            this.txtRptHead_CompName.CanGrow = false;
            this.txtRptHead_CompName.Height = 0.2F;
            this.txtRptHead_CompName.Left = 1.541667F;
            this.txtRptHead_CompName.Name = "txtRptHead_CompName";
            this.txtRptHead_CompName.Style = "font-size: 11pt; font-style: italic; font-weight: bold";
            this.txtRptHead_CompName.Text = "txtRptHead_CompName";
            this.txtRptHead_CompName.Top = 0.04166667F;
            this.txtRptHead_CompName.Width = 3.291667F;
            // 
            // txtRptHead_CompInfo
            // 
            this.txtRptHead_CompInfo.CanGrow = false;
            this.txtRptHead_CompInfo.Height = 1.0625F;
            this.txtRptHead_CompInfo.Left = 1.541667F;
            this.txtRptHead_CompInfo.Name = "txtRptHead_CompInfo";
            this.txtRptHead_CompInfo.Style = "font-size: 9pt";
            this.txtRptHead_CompInfo.Text = "txtRptHead_CompInfo";
            this.txtRptHead_CompInfo.Top = 0.25F;
            this.txtRptHead_CompInfo.Width = 3.270833F;
            // 
            // logo
            // 
            this.logo.Height = 0.688F;
            this.logo.ImageData = null;
            this.logo.Left = 0F;
            this.logo.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.logo.Name = "logo";
            this.logo.Top = 0.0625F;
            this.logo.Width = 1.5F;
            // 
            // lblBillTo
            // 
            this.lblBillTo.Height = 0.1560001F;
            this.lblBillTo.HyperLink = null;
            this.lblBillTo.Left = 0F;
            this.lblBillTo.Name = "lblBillTo";
            this.lblBillTo.Style = "font-size: 8pt; font-weight: bold";
            this.lblBillTo.Text = "Bill to:";
            this.lblBillTo.Top = 1.75F;
            this.lblBillTo.Width = 1F;
            // 
            // txtBillTo
            // 
            this.txtBillTo.Height = 0.1770833F;
            this.txtBillTo.Left = 0F;
            this.txtBillTo.Name = "txtBillTo";
            this.txtBillTo.Style = "font-size: 8pt; font-weight: normal";
            this.txtBillTo.Text = "TextBox1";
            this.txtBillTo.Top = 1.916667F;
            this.txtBillTo.Width = 7.25F;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Label19,
            this.Label22,
            this.totalAmountBox,
            this.Label25,
            this.txtTotal_Cores,
            this.txtTotal_Tax,
            this.txtTotal_Balance,
            this.lblCurrency,
            this.txtInstructions});
            this.ReportFooter.Height = 1.083F;
            this.ReportFooter.Name = "ReportFooter";
            this.ReportFooter.Format += new System.EventHandler(this.ReportFooter_Format);
            // 
            // Label19
            // 
            this.Label19.Height = 0.2083333F;
            this.Label19.HyperLink = null;
            this.Label19.Left = 4.916667F;
            this.Label19.Name = "Label19";
            this.Label19.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.Label19.Text = "Total:";
            this.Label19.Top = 0.04166668F;
            this.Label19.Width = 1.333333F;
            // 
            // Label22
            // 
            this.Label22.Height = 0.2F;
            this.Label22.HyperLink = null;
            this.Label22.Left = 4.916667F;
            this.Label22.Name = "Label22";
            this.Label22.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.Label22.Text = "Total Tax:";
            this.Label22.Top = 0.2916667F;
            this.Label22.Width = 1.333333F;
            // 
            // totalAmountBox
            // 
            this.totalAmountBox.Height = 0.25F;
            this.totalAmountBox.Left = 4.791667F;
            this.totalAmountBox.Name = "totalAmountBox";
            this.totalAmountBox.RoundingRadius = 9.999999F;
            this.totalAmountBox.Top = 0.5416667F;
            this.totalAmountBox.Width = 2.458333F;
            // 
            // Label25
            // 
            this.Label25.Height = 0.2F;
            this.Label25.HyperLink = null;
            this.Label25.Left = 4.916667F;
            this.Label25.Name = "Label25";
            this.Label25.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.Label25.Text = "Total Amount:";
            this.Label25.Top = 0.5833334F;
            this.Label25.Width = 1.333333F;
            // 
            // txtTotal_Cores
            // 
            this.txtTotal_Cores.Height = 0.2083333F;
            this.txtTotal_Cores.Left = 6.333333F;
            this.txtTotal_Cores.Name = "txtTotal_Cores";
            this.txtTotal_Cores.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
            this.txtTotal_Cores.Text = "TextBox1";
            this.txtTotal_Cores.Top = 0.04166667F;
            this.txtTotal_Cores.Width = 0.9166667F;
            // 
            // txtTotal_Tax
            // 
            this.txtTotal_Tax.Height = 0.2083333F;
            this.txtTotal_Tax.Left = 6.333333F;
            this.txtTotal_Tax.Name = "txtTotal_Tax";
            this.txtTotal_Tax.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
            this.txtTotal_Tax.Text = "TextBox4";
            this.txtTotal_Tax.Top = 0.2916667F;
            this.txtTotal_Tax.Width = 0.9166667F;
            // 
            // txtTotal_Balance
            // 
            this.txtTotal_Balance.Height = 0.2083333F;
            this.txtTotal_Balance.Left = 6.333333F;
            this.txtTotal_Balance.Name = "txtTotal_Balance";
            this.txtTotal_Balance.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
            this.txtTotal_Balance.Text = "TextBox7";
            this.txtTotal_Balance.Top = 0.5833334F;
            this.txtTotal_Balance.Width = 0.8749993F;
            // 
            // lblCurrency
            // 
            this.lblCurrency.Height = 0.2F;
            this.lblCurrency.HyperLink = null;
            this.lblCurrency.Left = 4.791667F;
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.Style = "font-size: 8.25pt; font-weight: normal; text-align: right; ddo-char-set: 1";
            this.lblCurrency.Text = "";
            this.lblCurrency.Top = 0.8333333F;
            this.lblCurrency.Width = 2.458333F;
            // 
            // txtInstructions
            // 
            this.txtInstructions.AutoReplaceFields = true;
            this.txtInstructions.Font = new System.Drawing.Font("Arial", 10F);
            this.txtInstructions.Height = 1.062F;
            this.txtInstructions.Left = 0F;
            this.txtInstructions.Name = "txtInstructions";
            this.txtInstructions.RTF = resources.GetString("txtInstructions.RTF");
            this.txtInstructions.Top = 0.02100003F;
            this.txtInstructions.Width = 4.76F;
            // 
            // PageHeader
            // 
            this.PageHeader.Height = 0F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Format += new System.EventHandler(this.PageHeader_Format);
            // 
            // PageFooter
            // 
            this.PageFooter.Height = 0F;
            this.PageFooter.Name = "PageFooter";
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Line2,
            this.Label12,
            this.Label11,
            this.Line3,
            this.Label14,
            this.Label15,
            this.Label18});
            this.GroupHeader1.DataField = "type";
            this.GroupHeader1.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
            this.GroupHeader1.Height = 0.2597222F;
            this.GroupHeader1.KeepTogether = true;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.Format += new System.EventHandler(this.GroupHeader1_Format);
            // 
            // Line2
            // 
            this.Line2.Height = 0F;
            this.Line2.Left = 0.006944472F;
            this.Line2.LineWeight = 1F;
            this.Line2.Name = "Line2";
            this.Line2.Top = 0.006944444F;
            this.Line2.Width = 7.291667F;
            this.Line2.X1 = 0.006944472F;
            this.Line2.X2 = 7.298611F;
            this.Line2.Y1 = 0.006944444F;
            this.Line2.Y2 = 0.006944444F;
            // 
            // Label12
            // 
            this.Label12.Height = 0.1666665F;
            this.Label12.HyperLink = null;
            this.Label12.Left = 0F;
            this.Label12.Name = "Label12";
            this.Label12.Style = "font-size: 8pt; font-weight: bold";
            this.Label12.Text = "Part Number";
            this.Label12.Top = 0.04166667F;
            this.Label12.Width = 1.041667F;
            // 
            // Label11
            // 
            this.Label11.Height = 0.1666665F;
            this.Label11.HyperLink = null;
            this.Label11.Left = 1.375F;
            this.Label11.Name = "Label11";
            this.Label11.Style = "font-size: 8pt; font-weight: bold";
            this.Label11.Text = "Description";
            this.Label11.Top = 0.04166667F;
            this.Label11.Width = 1.208333F;
            // 
            // Line3
            // 
            this.Line3.Height = 0F;
            this.Line3.Left = 0F;
            this.Line3.LineWeight = 3F;
            this.Line3.Name = "Line3";
            this.Line3.Top = 0.2395833F;
            this.Line3.Width = 7.291667F;
            this.Line3.X1 = 0F;
            this.Line3.X2 = 7.291667F;
            this.Line3.Y1 = 0.2395833F;
            this.Line3.Y2 = 0.2395833F;
            // 
            // Label14
            // 
            this.Label14.Height = 0.1666665F;
            this.Label14.HyperLink = null;
            this.Label14.Left = 5.0625F;
            this.Label14.Name = "Label14";
            this.Label14.Style = "font-size: 8pt; font-weight: bold; text-align: right";
            this.Label14.Text = "Core Charge (ea.)";
            this.Label14.Top = 0.04166667F;
            this.Label14.Width = 1.125F;
            // 
            // Label15
            // 
            this.Label15.Height = 0.1666665F;
            this.Label15.HyperLink = null;
            this.Label15.Left = 4.291667F;
            this.Label15.Name = "Label15";
            this.Label15.Style = "font-size: 8pt; font-weight: bold; text-align: right";
            this.Label15.Text = "Qty";
            this.Label15.Top = 0.04166667F;
            this.Label15.Width = 0.666667F;
            // 
            // Label18
            // 
            this.Label18.Height = 0.1666665F;
            this.Label18.HyperLink = null;
            this.Label18.Left = 6.291667F;
            this.Label18.Name = "Label18";
            this.Label18.Style = "font-size: 8pt; font-weight: bold; text-align: right";
            this.Label18.Text = "Extended";
            this.Label18.Top = 0.04166667F;
            this.Label18.Width = 0.9583333F;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Height = 0F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // Cores_Invoice_OTC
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
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; f" +
                        "ont-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: b" +
                        "old; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; f" +
                        "ont-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            this.ReportEnd += new System.EventHandler(this.Cores_Invoice_ReportEnd);
            this.ReportStart += new System.EventHandler(this.Invoice_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.txtPartNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCoreCharge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtended)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTerms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSoldBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTerms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSoldBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblContact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceWording)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRptHead_CompName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRptHead_CompInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBillTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal_Cores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal_Tax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal_Balance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}

        #region ARControl declarations
        private DataDynamics.ActiveReports.ReportHeader ReportHeader;
        private DataDynamics.ActiveReports.Shape boxTopRight;
        private DataDynamics.ActiveReports.Shape invoiceBox;
        private DataDynamics.ActiveReports.Shape coreInvoiceBox;
        private DataDynamics.ActiveReports.TextBox txtCustomerID;
        private DataDynamics.ActiveReports.TextBox txtDate;
        private DataDynamics.ActiveReports.TextBox txtPO;
        private DataDynamics.ActiveReports.TextBox txtTerms;
        private DataDynamics.ActiveReports.TextBox txtSoldBy;
        private DataDynamics.ActiveReports.Label Label1;
        private DataDynamics.ActiveReports.Label lblDate;
        private DataDynamics.ActiveReports.Label lblPO;
        private DataDynamics.ActiveReports.Label lblTerms;
        private DataDynamics.ActiveReports.Label lblSoldBy;
        private DataDynamics.ActiveReports.Label Label7;
        private DataDynamics.ActiveReports.TextBox txtInvoiceNum;
        private DataDynamics.ActiveReports.Label lblContact;
        private DataDynamics.ActiveReports.TextBox txtContact;
        private DataDynamics.ActiveReports.Line boxLine;
        private DataDynamics.ActiveReports.TextBox txtInvoiceWording;
        private DataDynamics.ActiveReports.TextBox txtRptHead_CompName;
        private DataDynamics.ActiveReports.TextBox txtRptHead_CompInfo;
        private DataDynamics.ActiveReports.Picture logo;
        private DataDynamics.ActiveReports.Label lblBillTo;
        private DataDynamics.ActiveReports.TextBox txtBillTo;
        private DataDynamics.ActiveReports.PageHeader PageHeader;
        private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
        private DataDynamics.ActiveReports.Line Line2;
        private DataDynamics.ActiveReports.Label Label12;
        private DataDynamics.ActiveReports.Label Label11;
        private DataDynamics.ActiveReports.Line Line3;
        private DataDynamics.ActiveReports.Label Label14;
        private DataDynamics.ActiveReports.Label Label15;
        private DataDynamics.ActiveReports.Label Label18;
        private DataDynamics.ActiveReports.Detail Detail;
        private DataDynamics.ActiveReports.TextBox txtPartNum;
        private DataDynamics.ActiveReports.TextBox txtDescription;
        private DataDynamics.ActiveReports.Line Line4;
        private DataDynamics.ActiveReports.TextBox txtCoreCharge;
        private DataDynamics.ActiveReports.TextBox txtQty;
        private DataDynamics.ActiveReports.TextBox txtExtended;
        private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
        private DataDynamics.ActiveReports.PageFooter PageFooter;
        private DataDynamics.ActiveReports.ReportFooter ReportFooter;
        private DataDynamics.ActiveReports.Label Label19;
        private DataDynamics.ActiveReports.Label Label22;
        private DataDynamics.ActiveReports.Shape totalAmountBox;
        private DataDynamics.ActiveReports.Label Label25;
        private DataDynamics.ActiveReports.TextBox txtTotal_Cores;
        private DataDynamics.ActiveReports.TextBox txtTotal_Tax;
        private DataDynamics.ActiveReports.TextBox txtTotal_Balance;
        private DataDynamics.ActiveReports.Label lblCurrency;
        #endregion

        /// <summary>
        /// Runs after Format and after controls have grown, so the heights read here are the final
        /// ones. The re-stack repeats FixIfFirstPageHeaderIsLarge's chain, but only when the logo
        /// handler moved the company info.
        /// </summary>
        private void ReportHeader_BeforePrint(object sender, EventArgs e)
        {
            ResizeTopRightIfNeeded();


            if (reportHeader_FormatBeforePrint)
            {
                this.coreInvoiceBox.Top = this.txtRptHead_CompInfo.Top + this.txtRptHead_CompInfo.Height;
                this.txtInvoiceWording.Top = coreInvoiceBox.Top + 0.031F;
                this.lblBillTo.Top = coreInvoiceBox.Top + coreInvoiceBox.Height + 0.062F;
                this.txtBillTo.Top = lblBillTo.Top + lblBillTo.Height - 0.033F;
                this.ReportHeader.Height = txtBillTo.Top + txtBillTo.Height + 0.01F;

            }
        }
	}
}
