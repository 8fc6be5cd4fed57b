/*
 * Prints a service purchase order, or a request for pricing when the request-only flag is set, as
 * an ActiveReports report. The constructor stores the display options and switches the thread
 * culture to the chosen currency. ReportStart loads the purchase-order dataset, sets captions and
 * footer instructions, and hides pricing, shipping or signature parts as the flags ask. The
 * header, detail and footer Format handlers then read the shared dataset field, so they depend on
 * ReportStart having filled it. ReportEnd puts back the culture that was captured before the
 * constructor changed it.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using System.Globalization;
using System.Threading;

using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;


namespace RendaFen.PO.Service
{
	/// <summary>
	/// Rows of the dataset's first table drive the Detail section. The report header, page header
	/// and report footer are laid out from the purchase-order overview and totals rows.
	/// </summary>
	public class PO_Printout_S_PriceRequest : DataDynamics.ActiveReports.ActiveReport
	{
		EBisLib.Reports.EBisReportInfo objInfo = new EBisLib.Reports.EBisReportInfo();

        /// <summary>
        /// Filled in ReportStart. Tables[0] feeds the detail rows, Tables[2] supplies translate_to,
        /// and the named tables "Overview" and "Vert_Info" are read at row 0 by the header and
        /// footer handlers.
        /// </summary>
        private System.Data.DataSet ds;
        private bool bUseGray;
        private long lngID;
        /// <summary>
        /// Flipped on each call to GroupFooter1_Format, so it alternates true, false, true.
        /// </summary>
        private bool ShowingGrayForItem;
        private bool bShowDestinations, bShowPricing, bShowShipping, bNoSignatureRequired;
        private int intCurrencyLCID;
        private TextBox txtBold;
        private bool bIsRequestOnly;
        private TranslateLanguage myTranslate;
        /// <summary>
        /// Field initializers run before the constructor body, so this holds the caller's culture
        /// from before the currency culture is applied. ReportEnd restores it.
        /// </summary>
        private int defaultCulture = CultureInfo.CurrentCulture.LCID;

        private RichTextBox txtDisclaimer;
        private TextBox txtPartNotes;
        private ReportHeader ReportHeader;
        private Shape Shape1;
        private Shape invoiceBox;
        private Shape invoiceWordBox;
        private TextBox txtDate;
        private TextBox txtShipMethod;
        private TextBox txtEstArrival;
        private TextBox txtTerms;
        private TextBox txtContact;
        private Label Label2;
        private Label Label3;
        private Label Label4;
        private Label Label5;
        private Label Label6;
        private Label txtTopRight;
        private TextBox txtPONum;
        private Label Label8;
        private TextBox txtIssuedBy;
        private Line invoiceBox_Line;
        private TextBox txtInvoiceWording;
        private TextBox txtRptHead_CompName;
        private TextBox txtRptHead_CompInfo;
        private Picture logo;
        private Label Label9;
        private Label Label10;
        private TextBox txtShipTo;
        private TextBox txtVendor;
        private Line lineNotes;
        private Label lblNotes;
        private TextBox txtNotes;
        private Line lineReportHeader;
        private Label lblBillTo;
        private Line lineReportHeader2;
        private Label lblDescription;
        private Label lblPartNumber;
        private Label lblLaborCharge;
        private Label lblPartsCharge;
        private Label lblDestination;
        private Label Label18;
        private TextBox txtRMA;
        private PageHeader PageHeader;
        private Label Label12;
        private Label Label11;
        private Label Label15;
        private Label Label16;
        private Line Line3;
        private Label Label17;
        private Detail Detail;
        private TextBox txtPartNum;
        private TextBox txtDescription;
        private TextBox txtDestination;
        private TextBox txtLabor;
        private TextBox txtParts;
        private Line Line7;
        private PageFooter PageFooter;
        private ReportFooter ReportFooter;
        private Label lblLaborTotal;
        private TextBox txtTotal_Labor;
        private Label lblShippingTotal;
        private TextBox txtTotal_Shipping;
        private Label lblTotalBottom;
        private TextBox txtTotal;
        private Line lineSignature;
        private Label lblSignature;
        private Label lblPartsTotal;
        private TextBox txtTotal_Parts;
        private Label lblTax;
        private TextBox txtTax;

		public PO_Printout_S_PriceRequest(EBisLib.Reports.EBisReportInfo info, long ID_PO_Overview, 
					bool ShowDestinations, bool ShowPricing, bool ShowShipping,
					bool NoSignatureRequired, bool UseGray, int CurrencyLCID, bool IsRequestOnly)
		{
			// Must run first, because the controls it creates are handed to BigLogoHeader a few
			// lines below.
			InitializeComponent();

			objInfo = info;

            lngID = ID_PO_Overview;
            bUseGray = UseGray;
            bShowDestinations = ShowDestinations;
            bShowPricing = ShowPricing;
            bShowShipping = ShowShipping;
            bNoSignatureRequired = NoSignatureRequired;
            intCurrencyLCID = CurrencyLCID;
            bIsRequestOnly = IsRequestOnly;

            Thread.CurrentThread.CurrentCulture = new CultureInfo(intCurrencyLCID);

            // The logo helper gets the header section and the controls it repositions. Its
            // FormatLogo is called later from ReportHeader_Format.
            myLogo = new RendaFen.Logo.BigLogoHeader(objInfo, this.ReportHeader, txtRptHead_CompName, txtRptHead_CompInfo, logo, 0);

            myLogo.MoveInvoiceWordingAtTop += new RendaFen.Logo.GeneralDelegate(myLogo_MoveInvoiceWordingAtTop);
		}

        /// <summary>
        /// Read from the dataset in ReportStart. An empty value selects the default page footers.
        /// </summary>
        private string translateTo = "";

		private void PO_Printout_ReportStart(object sender, EventArgs eArgs)
		{
			this.Document.Name = "EBis Service Purchase Order";

            // A non-empty rename replaces the designer caption. The request-only block further
            // down still overrides it, because it runs later.
            string reportRename = LanraRel.Config.Options_All.Get_ReportRename(objInfo.ConnectionString, "po_service");

            if (reportRename != "") txtInvoiceWording.Text = reportRename;

            string[] ss;
            // Only when a location is set, and only if the default billing company's first element
            // is non-empty, are the location and company swapped for that billing company.
            if (objInfo.LocationID != "")
            {
                ss = LanraRel.Config.Company_MLocations.GetDefaultBillingCompany_ForPOs_ProXXL(objInfo.ConnectionString);

                if (ss[0] != "")
                {
                    objInfo.LocationID = ss[0];
                    objInfo.CompanyName = ss[1];
                }
            }

            // Request-only mode overrides the caption, the document name and the top-right label.
            // The Return suffix is added after this, which gives "Request for Pricing (Return)".
            if (bIsRequestOnly)
            {
                txtInvoiceWording.Text = "Request for Pricing";
                this.Document.Name = "Request for Pricing";
                txtTopRight.Text = "Ref No.:";
            }

			Common.SetReportMargins(this, objInfo.ConnectionString, objInfo.LocationID);

            GeneratePageHeader.SetPageHeader(PageHeader, objInfo.myType, "Purchase Order: " + objInfo.MainNumber,
                objInfo.ConnectionString, objInfo.CompanyName, objInfo.glb_loctype, objInfo.LocationID,
                false, false, "", objInfo.logoPrefs, true, false, objInfo.DateOverride, true);


			// Every handler that indexes Rows[0] expects the Overview, Vert_Info and third tables
			// to each hold at least one row.
			ds = EBisLib.Records.PO.PO_Totals.GetPO_Service(objInfo.ConnectionString, lngID, objInfo.CompanyName_ForReport, objInfo.IsMotorCycle);

			this.DataSource = ds.Tables[0];

           
            translateTo = ds.Tables[2].Rows[0]["translate_to"].ToString();

            myTranslate = new TranslateLanguage(objInfo.ConnectionString, translateTo);

            if (translateTo != "")
            {
                // The translator supplies two footer strings, which are passed as the last two
                // arguments of SetPageFooters.
                string[] ss2 = myTranslate.PageFooter_Of_PrintedBy(translateTo);
                Common.SetPageFooters(PageFooter, false, false, ss2[0], ss2[1]);
            }
            else
                Common.SetPageFooters(PageFooter);
            


			if (ds.Tables["Overview"].Rows[0]["status"].ToString() == "Return") txtInvoiceWording.Text += " (Return)";

			// Detail amounts use a format without the currency symbol, while totals use one with
			// it. The ARFix methods later apply these formats, or "C", to the text.
			txtLabor.OutputFormat = LanraRel.Config.Currency.GetCurrencyFormat_CurrentCulture_NoSymbol();
			txtParts.OutputFormat = txtLabor.OutputFormat;

			txtTotal_Labor.OutputFormat = LanraRel.Config.Currency.GetCurrencyFormat_CurrentCulture();
			txtTotal_Parts.OutputFormat = txtTotal_Labor.OutputFormat;
			txtTotal_Shipping.OutputFormat = txtTotal_Labor.OutputFormat;
			txtTax.OutputFormat = txtTotal_Labor.OutputFormat;
			txtTotal.OutputFormat = txtTotal_Labor.OutputFormat;


			// FORMATTING DECISION
			if (! this.bShowDestinations) txtDestination.Visible = false;


			// PRICING
			LanraRel.Config.Instructions myFootInstr = new LanraRel.Config.Instructions(objInfo.ConnectionString, "", objInfo.LocationID, objInfo.CompanyName);
			myFootInstr.Load();

			// The same fallback SetInfo uses: either null or empty falls back to today's short
			// date in the current (currency) culture.
			string dateOverride = "";
			if (objInfo.DateOverride == null)
				dateOverride = System.DateTime.Now.ToShortDateString();
			else if (objInfo.DateOverride == "")
				dateOverride = System.DateTime.Now.ToShortDateString();
			else
				dateOverride = objInfo.DateOverride;

            txtBold.Text = myFootInstr.PurchaseOrder_RequestPricing_Bold;

			// The request-only flag chooses which instruction text becomes the disclaimer. That
			// text is also tested below to decide the footer layout.
			string bigstr = (bIsRequestOnly) ? myFootInstr.PurchaseOrder_RequestPricing : myFootInstr.PurchaseOrder_Service;

			bigstr = LanraRel.Config.Instructions.AfterMarkupTranslation(objInfo.ConnectionString,
				objInfo.glb_loctype, objInfo.LocationID, objInfo.CompanyName, bigstr,
				"", "", ds.Tables["Overview"].Rows[0]["po_number"].ToString(), false, false, dateOverride);

            // The text goes into an HTML rich text box, where CRLF would not break lines, so each
            // one becomes <br>.
            bigstr = bigstr.Replace("\r\n", "<br>");

            txtDisclaimer.Html = RendaFen.Labels.RichLines.MakeLine(bigstr, 8, false, "", false, "pt");

			myFootInstr = null;

			// Besides hiding them, the amount boxes lose their DataField and show "-", so no bound
			// value appears.
			if (! bShowPricing)
			{
                txtLabor.Visible = false;
                txtLabor.DataField = "";
                txtLabor.Text = "-";

                txtParts.Visible = false;
                txtParts.DataField = "";
                txtParts.Text = "-";

                

                txtTotal_Labor.Visible = false;
                txtTotal_Labor.DataField = "";
                txtTotal_Labor.Text = "-";

                txtTotal_Parts.Visible = false;
                txtTotal_Parts.DataField = "";
                txtTotal_Parts.Text = "-";

                txtTotal_Shipping.Visible = false;
                txtTotal_Shipping.DataField = "";
                txtTotal_Shipping.Text = "-";

                txtTotal.Visible = false;
                txtTotal.DataField = "";
                txtTotal.Text = "-";

				txtTax.Visible = false;

				this.lblLaborTotal.Visible = false;
				this.lblPartsTotal.Visible = false;
				this.lblShippingTotal.Visible = false;
				this.lblTotalBottom.Visible = false;
				this.lblTax.Visible = false;

				// Without pricing there are three cases: no signature and no instructions hides
				// the whole footer; no instructions alone lifts the signature; otherwise the
				// layout is left as is. For example, lineSignature.Y1 1.444444 minus
				// lblTotalBottom.Top 0.8125 gives an adjustment of 0.631944. The label moves to
				// 0.854167 and the footer height becomes about 1.020833.
				if (bNoSignatureRequired && bigstr == "") 
					ReportFooter.Visible = false;
				else if (bigstr == "")
				{
					float adjustment = lineSignature.Y1 - lblTotalBottom.Top;
					lineSignature.Y1 -= adjustment;
					lineSignature.Y2 -= adjustment;

					lblSignature.Top -= adjustment;

					ReportFooter.Height = lblSignature.Top + lblSignature.Height;
				}
			}
			else
			{
				if (bNoSignatureRequired)
				{
					lineSignature.Visible = false;
					lblSignature.Visible = false;

					// Shrinks the footer to end just below the total row: 0.8125 + 0.1666665 +
					// 0.05 ≈ 1.029.
					if (bigstr == "")
						ReportFooter.Height = lblTotalBottom.Top + lblTotalBottom.Height + Convert.ToSingle(.05);
				}
			}

			if (! bShowShipping)
			{
				this.lblShippingTotal.Visible = false;
				this.txtTotal_Shipping.Visible = false;
			}


			// Runs after the pricing branches, so in request-only mode this footer height replaces
			// any height set above: 1.021 + 0.04 = 1.061.
			if (bIsRequestOnly)
			{
				lblSignature.Visible = false;
				lineSignature.Visible = false;

				ReportFooter.Height = txtDisclaimer.Height + .04f;
			}


		}


        private void ReportHeader_Format(object sender, System.EventArgs eArgs)
        {
            // Gray mode shows the filled box and hides the divider line; otherwise the reverse.
            if (bUseGray)
            {
                invoiceBox_Line.Visible = false;
                invoiceBox.Visible = true;
                invoiceBox.BackColor = System.Drawing.Color.LightGray;
                invoiceWordBox.BackColor = invoiceBox.BackColor;
            }
            else
            {
                invoiceBox_Line.Visible = true;
                invoiceBox.Visible = false;
            }

            // lblBillTo is aligned to the company name after logo formatting, which may have moved
            // that name.
            myLogo.FormatLogo();
            lblBillTo.Left = txtRptHead_CompName.Left;

            SetCompanyInfo_ReportHeader();
            // Must follow SetCompanyInfo_ReportHeader, because it counts the line breaks in the
            // company info text that call sets.
            FixIfFirstPageHeaderIsLarge();

            // Runs after the large-header fix, so the notes collapse in SetInfo measures from the
            // already shifted notes line.
            this.SetInfo();

            // Translation runs last, so it sees all of the text set above.
            myTranslate.LabelsInSection(this.ReportHeader.Controls);
            myTranslate.TextBoxesInSection(this.ReportHeader.Controls);
        }

        private void SetCompanyInfo_ReportHeader()
        {
            txtRptHead_CompName.Text = objInfo.CompanyName;

            txtRptHead_CompInfo.Text = EBisLib.Reports.HeaderInfo.MakeReportHeader_CompanyInfo(
                objInfo.ConnectionString, objInfo.CompanyName, objInfo.glb_loctype, objInfo.LocationID,
                false, true, false, false, true, true);
        }

		private void SetInfo()
		{
			System.Data.DataRow dr = ds.Tables["Overview"].Rows[0];

			txtPONum.Text = dr["po_number"].ToString();
			
			if (objInfo.DateOverride == null)
				txtDate.Text = System.DateTime.Now.ToShortDateString();
			else if (objInfo.DateOverride == "")
				txtDate.Text = System.DateTime.Now.ToShortDateString();
			else
				txtDate.Text = objInfo.DateOverride;

			txtShipMethod.Text = dr["ship_method"].ToString();
			txtEstArrival.Text = dr["date_arrive"].ToString();
			txtTerms.Text = dr["terms"].ToString();
			txtContact.Text = dr["contact"].ToString();
			txtIssuedBy.Text = dr["created_by"].ToString();
			txtRMA.Text = dr["rma_number"].ToString();

			txtShipTo.Text = dr["ship_to_fulladdress"].ToString();
			txtVendor.Text = dr["vendor_info"].ToString();
			txtNotes.Text = dr["notes"].ToString();

			
			// An empty notes field hides the notes block and lifts everything under it by the gap
			// between the two lines. With designer positions that is 3.1065 − 2.675945 = 0.430555,
			// so the header height becomes 3.335667 − 0.430555 ≈ 2.905.
			if (this.txtNotes.Text == "")
			{
				lineNotes.Visible = false;
				lblNotes.Visible = false;
				txtNotes.Visible = false;

				float adjustment = lineReportHeader.Y1 - lineNotes.Y1;

				lineReportHeader.Y1 -= adjustment;
				lineReportHeader.Y2 -= adjustment;

				lblDescription.Top -= adjustment;
				lblPartNumber.Top -= adjustment;
				lblDestination.Top -= adjustment;
				lblLaborCharge.Top -= adjustment;
				lblPartsCharge.Top -= adjustment;

				lineReportHeader2.Y1 -= adjustment;
				lineReportHeader2.Y2 -= adjustment;

				ReportHeader.Height = lineReportHeader2.Y1;
			}
		}

        private void FixIfFirstPageHeaderIsLarge()
        {
            // The super-long logo layout is left untouched.
            if (objInfo.logoPrefs.logoType == LanraRel.Config.Logo_Type.Super_Long_Logo) return;

            int lineCount = CalvaTia.Text.TextFuncs.PatternCount(txtRptHead_CompInfo.Text, "\r\n");
            const float lineSize = .2f;

            // Seven or more CRLFs grow the box by 0.2 per line beyond seven. For example, 8 CRLFs
            // means 9 lines, so (9 − 7) × 0.2 = 0.4 is added, and the invoice wording, addresses
            // and notes are restacked below it.
            if (lineCount >= 7)
            {
                txtRptHead_CompInfo.Height += (Convert.ToSingle(lineCount + 1) - 7) * lineSize;
                txtRptHead_CompInfo.CanGrow = true;

                invoiceWordBox.Top = txtRptHead_CompInfo.Top + txtRptHead_CompInfo.Height;
                txtInvoiceWording.Top = invoiceWordBox.Top + .031F;

                Label9.Top = invoiceWordBox.Top + invoiceWordBox.Height + .062F;
                txtShipTo.Top = Label9.Top + Label9.Height - .033F;

                Label10.Top = Label9.Top;
                txtVendor.Top = txtShipTo.Top;

                float temp = lineNotes.Y1;

                lineNotes.Y1 = txtShipTo.Top + txtShipTo.Height + .038f;
                lineNotes.Y2 = lineNotes.Y1;

                lblNotes.Top = lineNotes.Top + .038f;
                txtNotes.Top = lblNotes.Top + lblNotes.Height - .034F;

                // Old minus new position, so the value is negative when the notes line moved down.
                // Subtracting it then pushes the column labels and lines down by the same amount.
                float adjustment = temp - lineNotes.Y1;

                lineReportHeader.Y1 -= adjustment;
                lineReportHeader.Y2 -= adjustment;

                lblDescription.Top -= adjustment;
                lblPartNumber.Top -= adjustment;
                lblDestination.Top -= adjustment;
                lblLaborCharge.Top -= adjustment;
                lblPartsCharge.Top -= adjustment;

                lineReportHeader2.Y1 -= adjustment;
                lineReportHeader2.Y2 -= adjustment;

                ReportHeader.Height = lineReportHeader2.Y1;
            }
        }

        private RendaFen.Logo.BigLogoHeader myLogo;

        /// <summary>
        /// Handler for the logo helper's event. It moves "Bill to", the company name and the
        /// company info to the left edge under the logo, then restacks the rest of the header the
        /// same way FixIfFirstPageHeaderIsLarge does.
        /// </summary>
        private void myLogo_MoveInvoiceWordingAtTop()
        {
            lblBillTo.Left = 0;
            lblBillTo.Top = logo.Top + logo.Height + .1f;

            txtRptHead_CompName.Left = 0;
            txtRptHead_CompName.Top = lblBillTo.Top + lblBillTo.Height + .01f;

            // With the company name hidden, the info box takes the name's position, so no blank
            // line is left.
            if (objInfo.logoPrefs.HideCompanyName)
            {
                txtRptHead_CompName.Visible = false;
                txtRptHead_CompInfo.Left = 0;
                txtRptHead_CompInfo.Top = txtRptHead_CompName.Top;
            }
            else
            {
                txtRptHead_CompInfo.Left = 0;
                txtRptHead_CompInfo.Top = txtRptHead_CompName.Top + txtRptHead_CompName.Height + .02f;
            }

            // Sizes the info box so it ends 0.01 below the bottom of Shape1 (height 1.625), where
            // the invoice wording box then starts.
            txtRptHead_CompInfo.Height = Shape1.Height - txtRptHead_CompInfo.Top + .01f;
            txtRptHead_CompInfo.CanGrow = true;

            invoiceWordBox.Top = txtRptHead_CompInfo.Top + txtRptHead_CompInfo.Height;
            txtInvoiceWording.Top = invoiceWordBox.Top + .031F;

            Label9.Top = invoiceWordBox.Top + invoiceWordBox.Height + .062F;
            txtShipTo.Top = Label9.Top + Label9.Height - .033F;

            Label10.Top = Label9.Top;
            txtVendor.Top = txtShipTo.Top;

            float temp = lineNotes.Y1;

            lineNotes.Y1 = txtShipTo.Top + txtShipTo.Height + .038f;
            lineNotes.Y2 = lineNotes.Y1;

            lblNotes.Top = lineNotes.Top + .038f;
            txtNotes.Top = lblNotes.Top + lblNotes.Height - .034F;

            float adjustment = temp - lineNotes.Y1;

            lineReportHeader.Y1 -= adjustment;
            lineReportHeader.Y2 -= adjustment;

            lblDescription.Top -= adjustment;
            lblPartNumber.Top -= adjustment;
            lblDestination.Top -= adjustment;
            lblLaborCharge.Top -= adjustment;
            lblPartsCharge.Top -= adjustment;

            lineReportHeader2.Y1 -= adjustment;
            lineReportHeader2.Y2 -= adjustment;

            ReportHeader.Height = lineReportHeader2.Y1;
        }

		private void Detail_Format(object sender, EventArgs eArgs)
		{
            ARFix_Detail();

            // ARFix_Detail runs first, so the amount texts are already set when the notes field
            // and Line7 are arranged.
            RendaFen.Customers.CommonFormatting.FormatNotesField_SmartDetail(Detail, txtPartNotes, Line7);
		}

        private void ARFix_Detail()
        {
            // Value is converted to double and rendered with the box's OutputFormat in the current
            // culture, so the printed text follows the currency culture set in the constructor.
            txtLabor.Text = Convert.ToDouble(txtLabor.Value).ToString(txtLabor.OutputFormat, CultureInfo.CurrentCulture);
            txtParts.Text = Convert.ToDouble(txtParts.Value).ToString(txtParts.OutputFormat, CultureInfo.CurrentCulture);
        }

		private void PageHeader_Format(object sender, EventArgs eArgs)
		{
			// The report header already carries the column labels on page one, so the repeated
			// labels in the page header appear only from page two onward.
			if (PageNumber == 1)
				PageHeader.Visible = false;
			else
				PageHeader.Visible = true;

            if (PageHeader.Visible)
            {
                myTranslate.AutoGeneratedPageHeader(this.PageHeader.Controls, PageNumber);       
            }
		}


		/// <summary>
		/// Alternates ShowingGrayForItem on each call: a true flag is cleared and returns, a false
		/// one is set.
		/// </summary>
		private void GroupFooter1_Format(object sender, EventArgs eArgs)
		{
			if (ShowingGrayForItem)
			{
				ShowingGrayForItem = false;
				return;
			}

			ShowingGrayForItem = true;
		}

		private void ReportFooter_Format(object sender, EventArgs eArgs)
		{
			txtTotal_Labor.Value = ds.Tables["Vert_Info"].Rows[0]["vendor_labor_total"].ToString();
            txtTotal_Parts.Value = ds.Tables["Vert_Info"].Rows[0]["vendor_parts_total"].ToString();
            txtTotal_Shipping.Value = ds.Tables["Vert_Info"].Rows[0]["shipping_total"].ToString();
            txtTax.Value = ds.Tables["Vert_Info"].Rows[0]["total_tax"].ToString();
            txtTotal.Value = ds.Tables["Vert_Info"].Rows[0]["total_amount"].ToString();

            // A non-empty tax_rename replaces the "Tax:" caption, with a colon added.
            if (ds.Tables["Vert_Info"].Rows[0]["tax_rename"].ToString() != "")
                lblTax.Text = ds.Tables["Vert_Info"].Rows[0]["tax_rename"].ToString() + ":";

            ARFix_ReportFooter();

            myTranslate.LabelsInSection(this.ReportFooter.Controls);
            myTranslate.TextBoxesInSection(this.ReportFooter.Controls);
		}

        private void ARFix_ReportFooter()
        {
            // "C" uses the current culture's currency symbol and decimals, which is the culture
            // built from the currency LCID.
            txtTotal_Labor.Text = Convert.ToDouble(txtTotal_Labor.Value).ToString("C", CultureInfo.CurrentCulture);
            txtTotal_Parts.Text = Convert.ToDouble(txtTotal_Parts.Value).ToString("C", CultureInfo.CurrentCulture);
            txtTotal_Shipping.Text = Convert.ToDouble(txtTotal_Shipping.Value).ToString("C", CultureInfo.CurrentCulture);
            txtTax.Text = Convert.ToDouble(txtTax.Value).ToString("C", CultureInfo.CurrentCulture);
            txtTotal.Text = Convert.ToDouble(txtTotal.Value).ToString("C", CultureInfo.CurrentCulture);
        }

		private void PO_Printout_ReportEnd(object sender, EventArgs eArgs)
		{
			// Undoes the culture switch made in the constructor.
			Thread.CurrentThread.CurrentCulture = new CultureInfo(defaultCulture);
		}

		#region ActiveReports Designer generated code
		/// <summary>
		/// Builds the sections and controls and wires the Format, ReportStart and ReportEnd
		/// handlers. Layout values here are the starting positions that the handlers above shift at
		/// run time.
		/// </summary>
		public void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PO_Printout_S_PriceRequest));
			this.Detail = new Detail();
			this.txtPartNum = new TextBox();
			this.txtDescription = new TextBox();
			this.txtDestination = new TextBox();
			this.txtLabor = new TextBox();
			this.txtParts = new TextBox();
			this.Line7 = new Line();
			this.ReportHeader = new ReportHeader();
			this.Shape1 = new Shape();
			this.invoiceBox = new Shape();
			this.invoiceWordBox = new Shape();
			this.txtDate = new TextBox();
			this.txtShipMethod = new TextBox();
			this.txtEstArrival = new TextBox();
			this.txtTerms = new TextBox();
			this.txtContact = new TextBox();
			this.Label2 = new Label();
			this.Label3 = new Label();
			this.Label4 = new Label();
			this.Label5 = new Label();
			this.Label6 = new Label();
			this.txtTopRight = new Label();
			this.txtPONum = new TextBox();
			this.Label8 = new Label();
			this.txtIssuedBy = new TextBox();
			this.invoiceBox_Line = new Line();
			this.txtInvoiceWording = new TextBox();
			this.txtRptHead_CompName = new TextBox();
			this.txtRptHead_CompInfo = new TextBox();
			this.logo = new Picture();
			this.Label9 = new Label();
			this.Label10 = new Label();
			this.txtShipTo = new TextBox();
			this.txtVendor = new TextBox();
			this.lineNotes = new Line();
			this.lblNotes = new Label();
			this.txtNotes = new TextBox();
			this.lineReportHeader = new Line();
			this.lblBillTo = new Label();
			this.lineReportHeader2 = new Line();
			this.lblDescription = new Label();
			this.lblPartNumber = new Label();
			this.lblLaborCharge = new Label();
			this.lblPartsCharge = new Label();
			this.lblDestination = new Label();
			this.Label18 = new Label();
			this.txtRMA = new TextBox();
			this.txtBold = new TextBox();
			this.ReportFooter = new ReportFooter();
			this.lblLaborTotal = new Label();
			this.txtTotal_Labor = new TextBox();
			this.lblShippingTotal = new Label();
			this.txtTotal_Shipping = new TextBox();
			this.lblTotalBottom = new Label();
			this.txtTotal = new TextBox();
			this.lineSignature = new Line();
			this.lblSignature = new Label();
			this.lblPartsTotal = new Label();
			this.txtTotal_Parts = new TextBox();
			this.lblTax = new Label();
			this.txtTax = new TextBox();
			this.txtDisclaimer = new RichTextBox();
			this.PageHeader = new PageHeader();
			this.Label12 = new Label();
			this.Label11 = new Label();
			this.Label15 = new Label();
			this.Label16 = new Label();
			this.Line3 = new Line();
			this.Label17 = new Label();
			this.PageFooter = new PageFooter();
			this.txtPartNotes = new TextBox();
			((System.ComponentModel.ISupportInitialize)(this.txtPartNum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescription)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDestination)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLabor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtParts)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtShipMethod)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEstArrival)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTerms)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtContact)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTopRight)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPONum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIssuedBy)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInvoiceWording)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRptHead_CompName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRptHead_CompInfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.logo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtShipTo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtVendor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNotes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNotes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblBillTo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDescription)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPartNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLaborCharge)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPartsCharge)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDestination)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label18)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRMA)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBold)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLaborTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotal_Labor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblShippingTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotal_Shipping)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTotalBottom)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblSignature)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPartsTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotal_Parts)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTax)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTax)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label15)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label17)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPartNotes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.ColumnSpacing = 0F;
			this.Detail.Controls.AddRange(new ARControl[] {
				this.txtPartNum,
				this.txtDescription,
				this.txtDestination,
				this.txtLabor,
				this.txtParts,
				this.Line7,
				this.txtPartNotes});
			this.Detail.Height = 0.4169445F;
			this.Detail.Name = "Detail";
			this.Detail.Format += new System.EventHandler(this.Detail_Format);
			// 
			// txtPartNum
			// 
			this.txtPartNum.DataField = "part_number";
			this.txtPartNum.Height = 0.1666667F;
			this.txtPartNum.Left = 2.125F;
			this.txtPartNum.Name = "txtPartNum";
			this.txtPartNum.Style = "font-size: 8.25pt; font-weight: normal";
			this.txtPartNum.Text = "part_number";
			this.txtPartNum.Top = 0.04166667F;
			this.txtPartNum.Width = 1.125F;
			// 
			// txtDescription
			// 
			this.txtDescription.DataField = "work_description_withsn";
			this.txtDescription.Height = 0.1666667F;
			this.txtDescription.Left = 0F;
			this.txtDescription.Name = "txtDescription";
			this.txtDescription.Style = "font-size: 8.25pt; font-weight: normal";
			this.txtDescription.Text = "work_description_withsn";
			this.txtDescription.Top = 0.04166665F;
			this.txtDescription.Width = 2.041667F;
			// 
			// txtDestination
			// 
			this.txtDestination.DataField = "full_destination";
			this.txtDestination.Height = 0.1666667F;
			this.txtDestination.Left = 3.291667F;
			this.txtDestination.Name = "txtDestination";
			this.txtDestination.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.txtDestination.Text = "full_destination";
			this.txtDestination.Top = 0.04166667F;
			this.txtDestination.Width = 1.791667F;
			// 
			// txtLabor
			// 
			this.txtLabor.DataField = "vendor_labor";
			this.txtLabor.Height = 0.1666667F;
			this.txtLabor.Left = 5.125F;
			this.txtLabor.Name = "txtLabor";
			this.txtLabor.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
			this.txtLabor.Text = "vendor_labor";
			this.txtLabor.Top = 0.04166667F;
			this.txtLabor.Width = 1.041667F;
			// 
			// txtParts
			// 
			this.txtParts.DataField = "vendor_parts";
			this.txtParts.Height = 0.1666667F;
			this.txtParts.Left = 6.208333F;
			this.txtParts.Name = "txtParts";
			this.txtParts.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
			this.txtParts.Text = "vendor_parts";
			this.txtParts.Top = 0.04166667F;
			this.txtParts.Width = 1.041667F;
			// 
			// Line7
			// 
			this.Line7.Height = 0F;
			this.Line7.Left = 0F;
			this.Line7.LineWeight = 1F;
			this.Line7.Name = "Line7";
			this.Line7.Top = 0.41F;
			this.Line7.Width = 7.291667F;
			this.Line7.X1 = 0F;
			this.Line7.X2 = 7.291667F;
			this.Line7.Y1 = 0.41F;
			this.Line7.Y2 = 0.41F;
			// 
			// ReportHeader
			// 
			this.ReportHeader.Controls.AddRange(new ARControl[] {
				this.Shape1,
				this.invoiceBox,
				this.invoiceWordBox,
				this.txtDate,
				this.txtShipMethod,
				this.txtEstArrival,
				this.txtTerms,
				this.txtContact,
				this.Label2,
				this.Label3,
				this.Label4,
				this.Label5,
				this.Label6,
				this.txtTopRight,
				this.txtPONum,
				this.Label8,
				this.txtIssuedBy,
				this.invoiceBox_Line,
				this.txtInvoiceWording,
				this.txtRptHead_CompName,
				this.txtRptHead_CompInfo,
				this.logo,
				this.Label9,
				this.Label10,
				this.txtShipTo,
				this.txtVendor,
				this.lineNotes,
				this.lblNotes,
				this.txtNotes,
				this.lineReportHeader,
				this.lblBillTo,
				this.lineReportHeader2,
				this.lblDescription,
				this.lblPartNumber,
				this.lblLaborCharge,
				this.lblPartsCharge,
				this.lblDestination,
				this.Label18,
				this.txtRMA,
				this.txtBold});
			this.ReportHeader.Height = 3.3565F;
			this.ReportHeader.Name = "ReportHeader";
			this.ReportHeader.Format += new System.EventHandler(this.ReportHeader_Format);
			// 
			// Shape1
			// 
			this.Shape1.Height = 1.625F;
			this.Shape1.Left = 4.875F;
			this.Shape1.Name = "Shape1";
			this.Shape1.RoundingRadius = 9.999999F;
			this.Shape1.Top = 0F;
			this.Shape1.Width = 2.375F;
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
			// invoiceWordBox
			// 
			this.invoiceWordBox.Height = 0.531667F;
			this.invoiceWordBox.Left = 0F;
			this.invoiceWordBox.Name = "invoiceWordBox";
			this.invoiceWordBox.RoundingRadius = 9.999999F;
			this.invoiceWordBox.Top = 1.708333F;
			this.invoiceWordBox.Width = 7.25F;
			// 
			// txtDate
			// 
			this.txtDate.Height = 0.1875F;
			this.txtDate.Left = 5.833333F;
			this.txtDate.Name = "txtDate";
			this.txtDate.Style = "font-size: 8.25pt; font-weight: normal";
			this.txtDate.Text = "TextBox2";
			this.txtDate.Top = 0.2916667F;
			this.txtDate.Width = 1.375F;
			// 
			// txtShipMethod
			// 
			this.txtShipMethod.Height = 0.1875F;
			this.txtShipMethod.Left = 5.833333F;
			this.txtShipMethod.Name = "txtShipMethod";
			this.txtShipMethod.Style = "font-size: 8.25pt; font-weight: normal";
			this.txtShipMethod.Text = "TextBox3";
			this.txtShipMethod.Top = 0.4791667F;
			this.txtShipMethod.Width = 1.375F;
			// 
			// txtEstArrival
			// 
			this.txtEstArrival.Height = 0.1875F;
			this.txtEstArrival.Left = 5.833333F;
			this.txtEstArrival.Name = "txtEstArrival";
			this.txtEstArrival.Style = "font-size: 8.25pt; font-weight: normal";
			this.txtEstArrival.Text = "txtEstArrival";
			this.txtEstArrival.Top = 0.6666667F;
			this.txtEstArrival.Width = 1.375F;
			// 
			// txtTerms
			// 
			this.txtTerms.Height = 0.1770833F;
			this.txtTerms.Left = 5.833333F;
			this.txtTerms.Name = "txtTerms";
			this.txtTerms.Style = "font-size: 8.25pt; font-weight: normal";
			this.txtTerms.Text = "TextBox5";
			this.txtTerms.Top = 0.8541667F;
			this.txtTerms.Width = 1.375F;
			// 
			// txtContact
			// 
			this.txtContact.Height = 0.1770833F;
			this.txtContact.Left = 5.833333F;
			this.txtContact.Name = "txtContact";
			this.txtContact.Style = "font-size: 8.25pt; font-weight: normal";
			this.txtContact.Text = "TextBox6";
			this.txtContact.Top = 1.041667F;
			this.txtContact.Width = 1.375F;
			// 
			// Label2
			// 
			this.Label2.Height = 0.1875F;
			this.Label2.HyperLink = null;
			this.Label2.Left = 4.958333F;
			this.Label2.Name = "Label2";
			this.Label2.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.Label2.Text = "Date:";
			this.Label2.Top = 0.2916667F;
			this.Label2.Width = 0.8125F;
			// 
			// Label3
			// 
			this.Label3.Height = 0.1875F;
			this.Label3.HyperLink = null;
			this.Label3.Left = 4.958333F;
			this.Label3.Name = "Label3";
			this.Label3.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.Label3.Text = "Ship Method:";
			this.Label3.Top = 0.4791667F;
			this.Label3.Width = 0.8125F;
			// 
			// Label4
			// 
			this.Label4.Height = 0.1875F;
			this.Label4.HyperLink = null;
			this.Label4.Left = 4.958333F;
			this.Label4.Name = "Label4";
			this.Label4.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.Label4.Text = "Est. Arrival:";
			this.Label4.Top = 0.6666667F;
			this.Label4.Width = 0.8125F;
			// 
			// Label5
			// 
			this.Label5.Height = 0.1875F;
			this.Label5.HyperLink = null;
			this.Label5.Left = 4.958333F;
			this.Label5.Name = "Label5";
			this.Label5.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.Label5.Text = "Terms:";
			this.Label5.Top = 0.8541667F;
			this.Label5.Width = 0.8125F;
			// 
			// Label6
			// 
			this.Label6.Height = 0.1875F;
			this.Label6.HyperLink = null;
			this.Label6.Left = 4.958333F;
			this.Label6.Name = "Label6";
			this.Label6.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.Label6.Text = "Contact:";
			this.Label6.Top = 1.041667F;
			this.Label6.Width = 0.8125F;
			// 
			// txtTopRight
			// 
			this.txtTopRight.Height = 0.1875F;
			this.txtTopRight.HyperLink = null;
			this.txtTopRight.Left = 4.916667F;
			this.txtTopRight.Name = "txtTopRight";
			this.txtTopRight.Style = "font-size: 9.75pt; font-weight: bold; text-align: right";
			this.txtTopRight.Text = "P/O No.:";
			this.txtTopRight.Top = 0.04166667F;
			this.txtTopRight.Width = 0.8125F;
			// 
			// txtPONum
			// 
			this.txtPONum.Height = 0.1770833F;
			this.txtPONum.Left = 5.791667F;
			this.txtPONum.Name = "txtPONum";
			this.txtPONum.Style = "font-size: 9.75pt; font-weight: bold";
			this.txtPONum.Text = "txtPONum";
			this.txtPONum.Top = 0.04166667F;
			this.txtPONum.Width = 1.375F;
			// 
			// Label8
			// 
			this.Label8.Height = 0.1875F;
			this.Label8.HyperLink = null;
			this.Label8.Left = 4.958333F;
			this.Label8.Name = "Label8";
			this.Label8.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.Label8.Text = "Issued By:";
			this.Label8.Top = 1.229167F;
			this.Label8.Width = 0.8125F;
			// 
			// txtIssuedBy
			// 
			this.txtIssuedBy.Height = 0.1770833F;
			this.txtIssuedBy.Left = 5.833333F;
			this.txtIssuedBy.Name = "txtIssuedBy";
			this.txtIssuedBy.Style = "font-size: 8.25pt; font-weight: normal";
			this.txtIssuedBy.Text = "TextBox8";
			this.txtIssuedBy.Top = 1.229167F;
			this.txtIssuedBy.Width = 1.375F;
			// 
			// invoiceBox_Line
			// 
			this.invoiceBox_Line.Height = 0F;
			this.invoiceBox_Line.Left = 4.944445F;
			this.invoiceBox_Line.LineWeight = 1F;
			this.invoiceBox_Line.Name = "invoiceBox_Line";
			this.invoiceBox_Line.Top = 0.2569444F;
			this.invoiceBox_Line.Width = 2.25F;
			this.invoiceBox_Line.X1 = 4.944445F;
			this.invoiceBox_Line.X2 = 7.194445F;
			this.invoiceBox_Line.Y1 = 0.2569444F;
			this.invoiceBox_Line.Y2 = 0.2569444F;
			// 
			// txtInvoiceWording
			// 
			this.txtInvoiceWording.Height = 0.25F;
			this.txtInvoiceWording.Left = 0F;
			this.txtInvoiceWording.MultiLine = false;
			this.txtInvoiceWording.Name = "txtInvoiceWording";
			this.txtInvoiceWording.Style = "font-size: 14pt; font-weight: bold; text-align: center";
			this.txtInvoiceWording.Text = "PURCHASE ORDER (OSR)";
			this.txtInvoiceWording.Top = 1.75F;
			this.txtInvoiceWording.Width = 7.208333F;
			// 
			// txtRptHead_CompName
			// 
			this.txtRptHead_CompName.CanGrow = false;
			this.txtRptHead_CompName.Height = 0.2F;
			this.txtRptHead_CompName.Left = 1.5625F;
			this.txtRptHead_CompName.Name = "txtRptHead_CompName";
			this.txtRptHead_CompName.Style = "font-size: 11pt; font-style: italic; font-weight: bold";
			this.txtRptHead_CompName.Text = "txtRptHead_CompName";
			this.txtRptHead_CompName.Top = 0.1875F;
			this.txtRptHead_CompName.Width = 3.291667F;
			// 
			// txtRptHead_CompInfo
			// 
			this.txtRptHead_CompInfo.CanGrow = false;
			this.txtRptHead_CompInfo.Height = 1.3125F;
			this.txtRptHead_CompInfo.Left = 1.5625F;
			this.txtRptHead_CompInfo.Name = "txtRptHead_CompInfo";
			this.txtRptHead_CompInfo.Style = "font-size: 9pt";
			this.txtRptHead_CompInfo.Text = "txtRptHead_CompInfo";
			this.txtRptHead_CompInfo.Top = 0.375F;
			this.txtRptHead_CompInfo.Width = 3.25F;
			// 
			// logo
			// 
			this.logo.Height = 0.688F;
			this.logo.ImageData = null;
			this.logo.Left = 0F;
			this.logo.LineColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.logo.Name = "logo";
			this.logo.Top = 0.1875F;
			this.logo.Width = 1.5F;
			// 
			// Label9
			// 
			this.Label9.Height = 0.2F;
			this.Label9.HyperLink = null;
			this.Label9.Left = 0F;
			this.Label9.Name = "Label9";
			this.Label9.Style = "font-size: 8.25pt; font-weight: bold";
			this.Label9.Text = "Ship to:";
			this.Label9.Top = 2.294F;
			this.Label9.Width = 1F;
			// 
			// Label10
			// 
			this.Label10.Height = 0.2F;
			this.Label10.HyperLink = null;
			this.Label10.Left = 3.666667F;
			this.Label10.Name = "Label10";
			this.Label10.Style = "font-size: 8.25pt; font-weight: bold";
			this.Label10.Text = "Vendor:";
			this.Label10.Top = 2.294F;
			this.Label10.Width = 1F;
			// 
			// txtShipTo
			// 
			this.txtShipTo.Height = 0.1770833F;
			this.txtShipTo.Left = 0F;
			this.txtShipTo.Name = "txtShipTo";
			this.txtShipTo.Style = "font-size: 8.25pt; font-weight: normal";
			this.txtShipTo.Text = "TextBox1";
			this.txtShipTo.Top = 2.460667F;
			this.txtShipTo.Width = 3.583333F;
			// 
			// txtVendor
			// 
			this.txtVendor.Height = 0.1770833F;
			this.txtVendor.Left = 3.666667F;
			this.txtVendor.Name = "txtVendor";
			this.txtVendor.Style = "font-size: 8.25pt; font-weight: normal";
			this.txtVendor.Text = "TextBox1";
			this.txtVendor.Top = 2.460667F;
			this.txtVendor.Width = 3.583333F;
			// 
			// lineNotes
			// 
			this.lineNotes.Height = 0F;
			this.lineNotes.Left = 0.006944444F;
			this.lineNotes.LineWeight = 1F;
			this.lineNotes.Name = "lineNotes";
			this.lineNotes.Top = 2.675945F;
			this.lineNotes.Width = 7.25F;
			this.lineNotes.X1 = 0.006944444F;
			this.lineNotes.X2 = 7.256945F;
			this.lineNotes.Y1 = 2.675945F;
			this.lineNotes.Y2 = 2.675945F;
			// 
			// lblNotes
			// 
			this.lblNotes.Height = 0.2F;
			this.lblNotes.HyperLink = null;
			this.lblNotes.Left = 0F;
			this.lblNotes.Name = "lblNotes";
			this.lblNotes.Style = "font-size: 8.25pt; font-weight: bold";
			this.lblNotes.Text = "Notes:";
			this.lblNotes.Top = 2.710667F;
			this.lblNotes.Width = 1F;
			// 
			// txtNotes
			// 
			this.txtNotes.Height = 0.1770833F;
			this.txtNotes.Left = 0F;
			this.txtNotes.Name = "txtNotes";
			this.txtNotes.Style = "font-size: 8.25pt; font-weight: normal";
			this.txtNotes.Text = "TextBox1";
			this.txtNotes.Top = 2.877334F;
			this.txtNotes.Width = 7.25F;
			// 
			// lineReportHeader
			// 
			this.lineReportHeader.Height = 0F;
			this.lineReportHeader.Left = 0F;
			this.lineReportHeader.LineWeight = 3F;
			this.lineReportHeader.Name = "lineReportHeader";
			this.lineReportHeader.Top = 3.1065F;
			this.lineReportHeader.Width = 7.29F;
			this.lineReportHeader.X1 = 0F;
			this.lineReportHeader.X2 = 7.29F;
			this.lineReportHeader.Y1 = 3.1065F;
			this.lineReportHeader.Y2 = 3.1065F;
			// 
			// lblBillTo
			// 
			this.lblBillTo.Height = 0.1666667F;
			this.lblBillTo.HyperLink = null;
			this.lblBillTo.Left = 1.5625F;
			this.lblBillTo.Name = "lblBillTo";
			this.lblBillTo.Style = "font-size: 8.25pt; font-weight: bold";
			this.lblBillTo.Text = "Bill to:";
			this.lblBillTo.Top = 0F;
			this.lblBillTo.Width = 1.25F;
			// 
			// lineReportHeader2
			// 
			this.lineReportHeader2.Height = 0F;
			this.lineReportHeader2.Left = 0F;
			this.lineReportHeader2.LineWeight = 3F;
			this.lineReportHeader2.Name = "lineReportHeader2";
			this.lineReportHeader2.Top = 3.335667F;
			this.lineReportHeader2.Width = 7.279167F;
			this.lineReportHeader2.X1 = 0F;
			this.lineReportHeader2.X2 = 7.279167F;
			this.lineReportHeader2.Y1 = 3.335667F;
			this.lineReportHeader2.Y2 = 3.335667F;
			// 
			// lblDescription
			// 
			this.lblDescription.Height = 0.1666665F;
			this.lblDescription.HyperLink = null;
			this.lblDescription.Left = 0F;
			this.lblDescription.Name = "lblDescription";
			this.lblDescription.Style = "font-size: 8.25pt; font-weight: bold";
			this.lblDescription.Text = "Description of Work";
			this.lblDescription.Top = 3.13775F;
			this.lblDescription.Width = 2.125F;
			// 
			// lblPartNumber
			// 
			this.lblPartNumber.Height = 0.2083332F;
			this.lblPartNumber.HyperLink = null;
			this.lblPartNumber.Left = 2.125F;
			this.lblPartNumber.Name = "lblPartNumber";
			this.lblPartNumber.Style = "font-size: 8.25pt; font-weight: bold";
			this.lblPartNumber.Text = "Part Number";
			this.lblPartNumber.Top = 3.148167F;
			this.lblPartNumber.Width = 1.083333F;
			// 
			// lblLaborCharge
			// 
			this.lblLaborCharge.Height = 0.1666665F;
			this.lblLaborCharge.HyperLink = null;
			this.lblLaborCharge.Left = 5.125F;
			this.lblLaborCharge.Name = "lblLaborCharge";
			this.lblLaborCharge.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.lblLaborCharge.Text = "Labor Charge";
			this.lblLaborCharge.Top = 3.148167F;
			this.lblLaborCharge.Width = 1.041667F;
			// 
			// lblPartsCharge
			// 
			this.lblPartsCharge.Height = 0.1666665F;
			this.lblPartsCharge.HyperLink = null;
			this.lblPartsCharge.Left = 6.208333F;
			this.lblPartsCharge.Name = "lblPartsCharge";
			this.lblPartsCharge.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.lblPartsCharge.Text = "Parts Charge";
			this.lblPartsCharge.Top = 3.148167F;
			this.lblPartsCharge.Width = 1.041667F;
			// 
			// lblDestination
			// 
			this.lblDestination.Height = 0.2083332F;
			this.lblDestination.HyperLink = null;
			this.lblDestination.Left = 3.291667F;
			this.lblDestination.Name = "lblDestination";
			this.lblDestination.Style = "font-size: 8.25pt; font-weight: bold";
			this.lblDestination.Text = "Destination";
			this.lblDestination.Top = 3.148167F;
			this.lblDestination.Width = 1.791667F;
			// 
			// Label18
			// 
			this.Label18.Height = 0.1875F;
			this.Label18.HyperLink = null;
			this.Label18.Left = 4.958333F;
			this.Label18.Name = "Label18";
			this.Label18.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.Label18.Text = "RMA No.:";
			this.Label18.Top = 1.416667F;
			this.Label18.Width = 0.8125F;
			// 
			// txtRMA
			// 
			this.txtRMA.Height = 0.1770833F;
			this.txtRMA.Left = 5.833333F;
			this.txtRMA.Name = "txtRMA";
			this.txtRMA.Style = "font-size: 8.25pt; font-weight: normal";
			this.txtRMA.Text = "TextBox8";
			this.txtRMA.Top = 1.416667F;
			this.txtRMA.Width = 1.375F;
			// 
			// txtBold
			// 
			this.txtBold.CanGrow = false;
			this.txtBold.Height = 0.1770834F;
			this.txtBold.Left = 0F;
			this.txtBold.Name = "txtBold";
			this.txtBold.Style = "font-size: 9pt; font-weight: bold; text-align: center";
			this.txtBold.Text = null;
			this.txtBold.Top = 2.022F;
			this.txtBold.Width = 7.152F;
			// 
			// ReportFooter
			// 
			this.ReportFooter.Controls.AddRange(new ARControl[] {
				this.lblLaborTotal,
				this.txtTotal_Labor,
				this.lblShippingTotal,
				this.txtTotal_Shipping,
				this.lblTotalBottom,
				this.txtTotal,
				this.lineSignature,
				this.lblSignature,
				this.lblPartsTotal,
				this.txtTotal_Parts,
				this.lblTax,
				this.txtTax,
				this.txtDisclaimer});
			this.ReportFooter.Height = 1.677083F;
			this.ReportFooter.KeepTogether = true;
			this.ReportFooter.Name = "ReportFooter";
			this.ReportFooter.Format += new System.EventHandler(this.ReportFooter_Format);
			// 
			// lblLaborTotal
			// 
			this.lblLaborTotal.Height = 0.1666665F;
			this.lblLaborTotal.HyperLink = null;
			this.lblLaborTotal.Left = 4.6875F;
			this.lblLaborTotal.Name = "lblLaborTotal";
			this.lblLaborTotal.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.lblLaborTotal.Text = "Total Labor:";
			this.lblLaborTotal.Top = 0.0625F;
			this.lblLaborTotal.Width = 1.583333F;
			// 
			// txtTotal_Labor
			// 
			this.txtTotal_Labor.Height = 0.1666667F;
			this.txtTotal_Labor.Left = 6.3125F;
			this.txtTotal_Labor.Name = "txtTotal_Labor";
			this.txtTotal_Labor.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
			this.txtTotal_Labor.Text = "txtTotal_Labor";
			this.txtTotal_Labor.Top = 0.0625F;
			this.txtTotal_Labor.Width = 0.9166667F;
			// 
			// lblShippingTotal
			// 
			this.lblShippingTotal.Height = 0.1666665F;
			this.lblShippingTotal.HyperLink = null;
			this.lblShippingTotal.Left = 4.4375F;
			this.lblShippingTotal.Name = "lblShippingTotal";
			this.lblShippingTotal.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.lblShippingTotal.Text = "Total Shipping (In, Out, General):";
			this.lblShippingTotal.Top = 0.4375F;
			this.lblShippingTotal.Width = 1.854167F;
			// 
			// txtTotal_Shipping
			// 
			this.txtTotal_Shipping.Height = 0.1666667F;
			this.txtTotal_Shipping.Left = 6.3125F;
			this.txtTotal_Shipping.Name = "txtTotal_Shipping";
			this.txtTotal_Shipping.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
			this.txtTotal_Shipping.Text = "txtTotal_Shipping";
			this.txtTotal_Shipping.Top = 0.4375F;
			this.txtTotal_Shipping.Width = 0.9166667F;
			// 
			// lblTotalBottom
			// 
			this.lblTotalBottom.Height = 0.1666665F;
			this.lblTotalBottom.HyperLink = null;
			this.lblTotalBottom.Left = 4.6875F;
			this.lblTotalBottom.Name = "lblTotalBottom";
			this.lblTotalBottom.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.lblTotalBottom.Text = "Total Amount:";
			this.lblTotalBottom.Top = 0.8125F;
			this.lblTotalBottom.Width = 1.583333F;
			// 
			// txtTotal
			// 
			this.txtTotal.Height = 0.1666667F;
			this.txtTotal.Left = 6.3125F;
			this.txtTotal.Name = "txtTotal";
			this.txtTotal.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
			this.txtTotal.Text = "txtTotal";
			this.txtTotal.Top = 0.8125F;
			this.txtTotal.Width = 0.9166667F;
			// 
			// lineSignature
			// 
			this.lineSignature.Height = 0F;
			this.lineSignature.Left = 0.006944444F;
			this.lineSignature.LineWeight = 1F;
			this.lineSignature.Name = "lineSignature";
			this.lineSignature.Top = 1.444444F;
			this.lineSignature.Width = 7.25F;
			this.lineSignature.X1 = 0.006944444F;
			this.lineSignature.X2 = 7.256945F;
			this.lineSignature.Y1 = 1.444444F;
			this.lineSignature.Y2 = 1.444444F;
			// 
			// lblSignature
			// 
			this.lblSignature.Height = 0.1666667F;
			this.lblSignature.HyperLink = null;
			this.lblSignature.Left = 0.006944444F;
			this.lblSignature.Name = "lblSignature";
			this.lblSignature.Style = "font-size: 8.25pt";
			this.lblSignature.Text = "Signature";
			this.lblSignature.Top = 1.486111F;
			this.lblSignature.Width = 2.083333F;
			// 
			// lblPartsTotal
			// 
			this.lblPartsTotal.Height = 0.1666665F;
			this.lblPartsTotal.HyperLink = null;
			this.lblPartsTotal.Left = 4.6875F;
			this.lblPartsTotal.Name = "lblPartsTotal";
			this.lblPartsTotal.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.lblPartsTotal.Text = "Total Parts:";
			this.lblPartsTotal.Top = 0.25F;
			this.lblPartsTotal.Width = 1.583333F;
			// 
			// txtTotal_Parts
			// 
			this.txtTotal_Parts.Height = 0.1666667F;
			this.txtTotal_Parts.Left = 6.3125F;
			this.txtTotal_Parts.Name = "txtTotal_Parts";
			this.txtTotal_Parts.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
			this.txtTotal_Parts.Text = "txtTotal_Parts";
			this.txtTotal_Parts.Top = 0.25F;
			this.txtTotal_Parts.Width = 0.9166667F;
			// 
			// lblTax
			// 
			this.lblTax.Height = 0.1666665F;
			this.lblTax.HyperLink = null;
			this.lblTax.Left = 4.6875F;
			this.lblTax.Name = "lblTax";
			this.lblTax.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.lblTax.Text = "Tax:";
			this.lblTax.Top = 0.625F;
			this.lblTax.Width = 1.583333F;
			// 
			// txtTax
			// 
			this.txtTax.Height = 0.1666667F;
			this.txtTax.Left = 6.3125F;
			this.txtTax.Name = "txtTax";
			this.txtTax.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
			this.txtTax.Text = "txtTax";
			this.txtTax.Top = 0.625F;
			this.txtTax.Width = 0.9166667F;
			// 
			// txtDisclaimer
			// 
			this.txtDisclaimer.AutoReplaceFields = true;
			this.txtDisclaimer.Font = new System.Drawing.Font("Arial", 10F);
			this.txtDisclaimer.Height = 1.021F;
			this.txtDisclaimer.Left = 0.011F;
			this.txtDisclaimer.Name = "txtDisclaimer";
			this.txtDisclaimer.RTF = resources.GetString("txtDisclaimer.RTF");
			this.txtDisclaimer.Top = 0.042F;
			this.txtDisclaimer.Width = 4.292F;
			// 
			// PageHeader
			// 
			this.PageHeader.Controls.AddRange(new ARControl[] {
				this.Label12,
				this.Label11,
				this.Label15,
				this.Label16,
				this.Line3,
				this.Label17});
			this.PageHeader.Height = 0.2388889F;
			this.PageHeader.Name = "PageHeader";
			this.PageHeader.Format += new System.EventHandler(this.PageHeader_Format);
			// 
			// Label12
			// 
			this.Label12.Height = 0.1666665F;
			this.Label12.HyperLink = null;
			this.Label12.Left = 0F;
			this.Label12.Name = "Label12";
			this.Label12.Style = "font-size: 8.25pt; font-weight: bold";
			this.Label12.Text = "Description of Work";
			this.Label12.Top = 0.04166667F;
			this.Label12.Width = 2.041667F;
			// 
			// Label11
			// 
			this.Label11.Height = 0.2083332F;
			this.Label11.HyperLink = null;
			this.Label11.Left = 2.125F;
			this.Label11.Name = "Label11";
			this.Label11.Style = "font-size: 8.25pt; font-weight: bold";
			this.Label11.Text = "Part Number";
			this.Label11.Top = 0.04166667F;
			this.Label11.Width = 1.083333F;
			// 
			// Label15
			// 
			this.Label15.Height = 0.1666665F;
			this.Label15.HyperLink = null;
			this.Label15.Left = 5.125F;
			this.Label15.Name = "Label15";
			this.Label15.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.Label15.Text = "Labor Charge";
			this.Label15.Top = 0.04166667F;
			this.Label15.Width = 1.041667F;
			// 
			// Label16
			// 
			this.Label16.Height = 0.1666665F;
			this.Label16.HyperLink = null;
			this.Label16.Left = 6.208333F;
			this.Label16.Name = "Label16";
			this.Label16.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.Label16.Text = "Parts Charge";
			this.Label16.Top = 0.04166667F;
			this.Label16.Width = 1.041667F;
			// 
			// Line3
			// 
			this.Line3.Height = 0F;
			this.Line3.Left = 0F;
			this.Line3.LineWeight = 3F;
			this.Line3.Name = "Line3";
			this.Line3.Top = 0.2185833F;
			this.Line3.Width = 7.3F;
			this.Line3.X1 = 0F;
			this.Line3.X2 = 7.3F;
			this.Line3.Y1 = 0.2185833F;
			this.Line3.Y2 = 0.2185833F;
			// 
			// Label17
			// 
			this.Label17.Height = 0.2083332F;
			this.Label17.HyperLink = null;
			this.Label17.Left = 3.291667F;
			this.Label17.Name = "Label17";
			this.Label17.Style = "font-size: 8.25pt; font-weight: bold";
			this.Label17.Text = "Destination";
			this.Label17.Top = 0.04166667F;
			this.Label17.Width = 1.791667F;
			// 
			// PageFooter
			// 
			this.PageFooter.Height = 0F;
			this.PageFooter.Name = "PageFooter";
			// 
			// txtPartNotes
			// 
			this.txtPartNotes.DataField = "est_arrival_text";
			this.txtPartNotes.Height = 0.1666667F;
			this.txtPartNotes.Left = 0.344F;
			this.txtPartNotes.Name = "txtPartNotes";
			this.txtPartNotes.Style = "font-size: 8.25pt; font-weight: normal";
			this.txtPartNotes.Text = "txtPartNotes";
			this.txtPartNotes.Top = 0.229F;
			this.txtPartNotes.Width = 6.906001F;
			// 
			// PO_Printout_S_PriceRequest
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 7.3F;
			this.Sections.Add(this.ReportHeader);
			this.Sections.Add(this.PageHeader);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.PageFooter);
			this.Sections.Add(this.ReportFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
			this.ReportEnd += new System.EventHandler(this.PO_Printout_ReportEnd);
			this.ReportStart += new System.EventHandler(this.PO_Printout_ReportStart);
			((System.ComponentModel.ISupportInitialize)(this.txtPartNum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescription)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDestination)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLabor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtParts)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtShipMethod)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEstArrival)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTerms)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtContact)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTopRight)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPONum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIssuedBy)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInvoiceWording)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRptHead_CompName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRptHead_CompInfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.logo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtShipTo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtVendor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNotes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNotes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblBillTo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDescription)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPartNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLaborCharge)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPartsCharge)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDestination)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label18)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRMA)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBold)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLaborTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotal_Labor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblShippingTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotal_Shipping)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTotalBottom)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblSignature)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPartsTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotal_Parts)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTax)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTax)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label17)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPartNotes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
		#endregion
	}
}
