/*
 * Renders one purchase order, or a request for pricing when the request-only flag is set, as an
 * ActiveReports document of part groups with optional destination rows. The constructor stores the
 * print options and switches the thread culture to the currency LCID. ReportStart then loads the
 * dataset, sets the title, disclaimer, number formats and footer layout. The section Format
 * handlers fill the header, reflow its controls, band part groups in gray and format the totals.
 * ReportEnd restores the culture captured when the fields were initialized; ds and myTranslate are
 * created in ReportStart, so every Format handler depends on it having run first.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using System.Data;
using System.Globalization;
using System.Threading;
using System.Windows;





namespace RendaFen.PO.Parts
{
	/// <summary>
	/// Layout is in inches: the page is 8.5 by 11 and the print width is 7.3. Columns in the report
	/// header, the page header and GroupHeader1 share the same Left and Width values so they stay
	/// aligned, and every layout change below moves all three together.
	/// </summary>
	public class PO_Printout_PriceRequest : DataDynamics.ActiveReports.ActiveReport
	{
		/// <summary>
		/// Filled in ReportStart. Tables[0] is the row source, Tables[2] row 0 holds translate_to,
		/// "Overview" row 0 holds the header fields and "Vert_Info" row 0 holds the footer totals.
		/// </summary>
		DataSet ds;
		bool bUseGray;
		long lngID;
		/// <summary>
		/// Starts false and is flipped in GroupFooter1_Format, so the first part group is never
		/// gray and shading then alternates from group to group.
		/// </summary>
		bool ShowingGrayForItem;
		bool bShowDestinations;
		bool bShowPricing;
		bool bShowShipping;
		bool bNoSignatureRequired;
		bool bShowLineNumbers;
		int intCurrencyLCID;
		bool bUse4Decimals;
		DataDynamics.ActiveReports.TextBox txtBold;
		/// <summary>
		/// This starting instance is replaced in the constructor. ReportStart may later overwrite
		/// its LocationID and CompanyName with the default billing company.
		/// </summary>
		EBisLib.Reports.EBisReportInfo objInfo = new EBisLib.Reports.EBisReportInfo();
		bool bIsRequestOnly;
		TranslateLanguage myTranslate;
		DataDynamics.ActiveReports.Label lblLine2;
		DataDynamics.ActiveReports.Label lblLine;
		DataDynamics.ActiveReports.TextBox txtLine;
		DataDynamics.ActiveReports.RichTextBox txtDisclaimer;
		DataDynamics.ActiveReports.TextBox txtPartNotes;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.TextBox txtDest_Qty;
		private DataDynamics.ActiveReports.TextBox txtDestInfo;
		private DataDynamics.ActiveReports.ReportHeader ReportHeader;
		private DataDynamics.ActiveReports.Shape Shape1;
		private DataDynamics.ActiveReports.Shape invoiceBox;
		private DataDynamics.ActiveReports.Shape invoiceWordBox;
		private DataDynamics.ActiveReports.TextBox txtDate;
		private DataDynamics.ActiveReports.TextBox txtShipMethod;
		private DataDynamics.ActiveReports.TextBox txtEstArrival;
		private DataDynamics.ActiveReports.TextBox txtTerms;
		private DataDynamics.ActiveReports.TextBox txtContact;
		private DataDynamics.ActiveReports.Label Label2;
		private DataDynamics.ActiveReports.Label Label3;
		private DataDynamics.ActiveReports.Label Label4;
		private DataDynamics.ActiveReports.Label Label5;
		private DataDynamics.ActiveReports.Label Label6;
		private DataDynamics.ActiveReports.Label txtTopRight;
		private DataDynamics.ActiveReports.TextBox txtPONum;
		private DataDynamics.ActiveReports.Label Label8;
		private DataDynamics.ActiveReports.TextBox txtIssuedBy;
		private DataDynamics.ActiveReports.Line invoiceBox_Line;
		private DataDynamics.ActiveReports.TextBox txtInvoiceWording;
		private DataDynamics.ActiveReports.TextBox txtRptHead_CompName;
		private DataDynamics.ActiveReports.TextBox txtRptHead_CompInfo;
		private DataDynamics.ActiveReports.Picture logo;
		private RendaFen.Logo.BigLogoHeader myLogo;
		private DataDynamics.ActiveReports.Label Label9;
		private DataDynamics.ActiveReports.Label Label10;
		private DataDynamics.ActiveReports.TextBox txtShipTo;
		private DataDynamics.ActiveReports.TextBox txtVendor;
		private DataDynamics.ActiveReports.Line lineNotes;
		private DataDynamics.ActiveReports.Label lblNotes;
		private DataDynamics.ActiveReports.TextBox txtNotes;
		private DataDynamics.ActiveReports.Label lblPart;
		private DataDynamics.ActiveReports.Label lblDescript;
		private DataDynamics.ActiveReports.Label lblQty;
		private DataDynamics.ActiveReports.Label lblUnit;
		private DataDynamics.ActiveReports.Label lblTotal;
		private DataDynamics.ActiveReports.Line lineReportHeader2;
		private DataDynamics.ActiveReports.Label lblPrice;
		private DataDynamics.ActiveReports.Line lineReportHeader;
		private DataDynamics.ActiveReports.Label lblBillTo;
		private DataDynamics.ActiveReports.PageHeader PageHeader;
		private DataDynamics.ActiveReports.Label Label12;
		private DataDynamics.ActiveReports.Label Label11;
		private DataDynamics.ActiveReports.Label Label13;
		private DataDynamics.ActiveReports.Label Label14;
		private DataDynamics.ActiveReports.Label Label15;
		private DataDynamics.ActiveReports.Label Label16;
		private DataDynamics.ActiveReports.Line Line3;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
		private DataDynamics.ActiveReports.TextBox txtPartNum;
		private DataDynamics.ActiveReports.TextBox txtDescription;
		private DataDynamics.ActiveReports.TextBox txtExtended;
		private DataDynamics.ActiveReports.TextBox txtQty;
		private DataDynamics.ActiveReports.TextBox txtPriceEach;
		private DataDynamics.ActiveReports.TextBox txtUnit;
		private DataDynamics.ActiveReports.Label txtTop;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
		private DataDynamics.ActiveReports.Line Line5;
		private DataDynamics.ActiveReports.PageFooter PageFooter;
		private DataDynamics.ActiveReports.ReportFooter ReportFooter;
		private DataDynamics.ActiveReports.Label lblPartsTotal;
		private DataDynamics.ActiveReports.TextBox txtPartsTotal;
		private DataDynamics.ActiveReports.Label lblShippingTotal;
		private DataDynamics.ActiveReports.TextBox txtShippingTotal;
		private DataDynamics.ActiveReports.Label lblTotalBottom;
		private DataDynamics.ActiveReports.TextBox txtTotal;
		private DataDynamics.ActiveReports.Line lineSignature;
		private DataDynamics.ActiveReports.Label lblSignature;
        private DataDynamics.ActiveReports.Label lblTax;
        private DataDynamics.ActiveReports.TextBox txtTax;

		
		//---------------------------------------------------
		int defaultCulture = CultureInfo.CurrentCulture.LCID;
		/// <summary>
		/// An empty value means no translation; otherwise it is read from the dataset in
		/// ReportStart and selects translated footers and the translated disclaimer.
		/// </summary>
		string translateTo = "";
		//---------------------------------------------------
		
		public PO_Printout_PriceRequest(EBisLib.Reports.EBisReportInfo info, long ID_PO_Overview,
			bool ShowDestinations, bool ShowPricing, bool ShowShipping, bool NoSignatureRequired, bool UseGray,
			int CurrencyLCID, bool IsRequestOnly, bool ShowLineNumbers)
		{
			// Must run first, because the logo helper and the event wiring below use controls that
			// InitializeComponent creates.
			InitializeComponent();
			objInfo = info;
			lngID = ID_PO_Overview;
			bUseGray = UseGray;
			bShowDestinations = ShowDestinations;
			bShowPricing = ShowPricing;
			bShowShipping = ShowShipping;
			bNoSignatureRequired = NoSignatureRequired;
			bShowLineNumbers = ShowLineNumbers;
			intCurrencyLCID = CurrencyLCID;
			// Chooses between the n and n4 formats for the unit price and extended price columns.
			bUse4Decimals = LanraRel.Config.Options_All.UseFourDecimals(info.ConnectionString);
			bIsRequestOnly = IsRequestOnly;
			CultureInfo currentCulture = new CultureInfo(intCurrencyLCID);
			// Every ToString("n") and ToString("C") below uses this culture. defaultCulture was
			// captured by its field initializer before this line runs, and ReportEnd uses it to
			// undo this change.
			Thread.CurrentThread.CurrentCulture = currentCulture;
			myLogo = new RendaFen.Logo.BigLogoHeader(objInfo, this.ReportHeader, txtRptHead_CompName,
				txtRptHead_CompInfo, logo, 0);
			// Lets the logo helper ask the report to restack the left side of the header below the
			// logo.
			myLogo.MoveInvoiceWordingAtTop += new RendaFen.Logo.GeneralDelegate(myLogo_MoveInvoiceWordingAtTop);
		}

		/// <summary>
		/// Runs once before any section is formatted. The order of steps matters: titles, bill-to
		/// company, margins and page header come first; then column shifts, data load, footers,
		/// formats and disclaimer; visibility and footer height rules come last.
		/// </summary>
		private void PO_Printout_ReportStart(object sender, System.EventArgs eArgs)
		{
			this.Document.Name = "EBis Purchase Order";
			// A configured rename replaces the PURCHASE ORDER wording only when it is non-empty;
			// request-only mode below overrides it either way.
			string ReTitle = LanraRel.Config.Options_All.Get_ReportRename(this.objInfo.ConnectionString, "po_parts");
			if (ReTitle != "")
				this.txtInvoiceWording.Text= ReTitle;
			if (bIsRequestOnly)
			{
				this.txtInvoiceWording.Text = "Request for Pricing";
				this.Document.Name = "Request for Pricing";
				this.txtTopRight.Text = "Ref No.:";
			}
			//Fix BillTo
			if (objInfo.LocationID != "")
			{
				// Element 0 is used as the location ID and element 1 as the company name. Both are
				// replaced only when element 0 is non-empty, and this runs before margins and the
				// page header read them.
				string[] strBillTo = LanraRel.Config.Company_MLocations.GetDefaultBillingCompany_ForPOs_ProXXL(objInfo.ConnectionString);
				if (strBillTo[0] != "")
				{
					objInfo.LocationID = strBillTo[0];
					objInfo.CompanyName = strBillTo[1];
				}
			}
			//--------------------------------END
			//Set Margins
			Common.SetReportMargins(this, this.objInfo.ConnectionString, 
				this.objInfo.LocationID);
			//-----------
			//SET LOGO AND PAGEHEADER
			GeneratePageHeader.SetPageHeader(this.PageHeader, objInfo.myType, 
				"Purchase Order: " + this.objInfo.MainNumber, this.objInfo.ConnectionString, 
				this.objInfo.CompanyName, this.objInfo.glb_loctype, this.objInfo.LocationID, 
				false, false, "", this.objInfo.logoPrefs, true, false, objInfo.DateOverride, true);

			//--------------------
			
			//Set Line Number Info-------------------------------
			if (bShowLineNumbers == true)
			{
				// The same shift is applied to the report header labels, the page header labels
				// and the group text boxes, so the Line column lines up on every page.
				AdjustForLineNumbers(lblLine, lblPart, lblDescript);
				AdjustForLineNumbers(lblLine2, Label12, Label11);
				AdjustForLineNumbers(txtLine, txtPartNum, txtDescription);
			}
			//-------------------------
			//TranslateData-------------------------------
			ds = EBisLib.Records.PO.PO_Totals.GetPO_Parts(objInfo.ConnectionString, lngID, 
				false, objInfo.CompanyName_ForReport, objInfo.IsMotorCycle);
			// Takes row 0 of the third table unchecked, so the dataset must return at least one
			// row there.
			translateTo = ds.Tables[2].Rows[0]["translate_to"].ToString();
			myTranslate = new TranslateLanguage(objInfo.ConnectionString, translateTo);
			if (translateTo != "")
			{
				string[] strPageFooter = myTranslate.PageFooter_Of_PrintedBy(translateTo);
				Common.SetPageFooters(this.PageFooter, false, false,  strPageFooter[0], 
					strPageFooter[1]);
			}
			else
				Common.SetPageFooters(this.PageFooter);
				
			//------------------------
			this.DataSource = ds.Tables[0];
			// Runs after the rename and request-only wording, so the suffix is added to whichever
			// title is in effect.
			if (ds.Tables["Overview"].Rows[0]["status"].ToString() == "Return")
				this.txtInvoiceWording.Text += " (Return)";
			// These formats are the starting values; ARFix_GroupHeader later writes the formatted
			// Text for each group directly.
			txtPriceEach.OutputFormat = "n";
			txtExtended.OutputFormat = "n";
			if (this.bUse4Decimals == true)
			{
				txtPriceEach.OutputFormat = "n4";
				txtExtended.OutputFormat = "n4";
			}
			//CURRENCY THINGS---------
			txtPartsTotal.OutputFormat = 
				LanraRel.Config.Currency.GetCurrencyFormat_CurrentCulture();
			txtShippingTotal.OutputFormat = txtPartsTotal.OutputFormat;
			txtTotal.OutputFormat = txtPartsTotal.OutputFormat;
            txtTax.OutputFormat = txtPartsTotal.OutputFormat;
			//Fill Disclaimer
			LanraRel.Config.Instructions Inst = new LanraRel.Config.Instructions(this.objInfo.ConnectionString,
				"", this.objInfo.LocationID, this.objInfo.CompanyName);
			Inst.Load();
			string newDate = "";
			// newDate falls back to today's short date in the current (currency) culture when
			// DateOverride is null or empty; otherwise the override string is passed on as it is.
			if (objInfo.DateOverride == null)
			{
				DateTime myDate = System.DateTime.Now;
				newDate = myDate.ToShortDateString();
			}
			else
			{
				if (objInfo.DateOverride == "")
					newDate = System.DateTime.Now.ToShortDateString();
				else
					newDate =  objInfo.DateOverride;
			}
			// The bold line is filled from the request-pricing setting in both modes.
			txtBold.Text = Inst.PurchaseOrder_RequestPricing_Bold;
			string strDisclaimer = "";
			if (bIsRequestOnly)
				strDisclaimer = Inst.PurchaseOrder_RequestPricing;
			else
				strDisclaimer = Inst.PurchaseOrder_Parts;
			//REPLACE IF NESSARY 
			if (translateTo != "")
			{
				string strType = "P/O Parts Disclaimer";
				if (bIsRequestOnly)
					strType = "P/O Price Request";
				strDisclaimer = EBisLib.Reports.Translate.Setup_Disclaimer_Load(objInfo.ConnectionString, 
					translateTo, strType);
			}
			//------------------
			try
			{
			// The markup pass receives the PO number and newDate. If it throws, it is run again
			// with an empty date, so a date that cannot be parsed still yields a disclaimer.
			strDisclaimer = LanraRel.Config.Instructions.AfterMarkupTranslation(this.objInfo.ConnectionString, 
				this.objInfo.glb_loctype, this.objInfo.LocationID, this.objInfo.CompanyName, 
				strDisclaimer, "", "", ds.Tables["Overview"].Rows[0]["po_number"].ToString(), false, 
				false, newDate);
			}
			catch (Exception ex)
			{
				strDisclaimer = LanraRel.Config.Instructions.AfterMarkupTranslation(this.objInfo.ConnectionString, 
					this.objInfo.glb_loctype, this.objInfo.LocationID, this.objInfo.CompanyName, 
					strDisclaimer, "", "", ds.Tables["Overview"].Rows[0]["po_number"].ToString(), false, 
					false, "");
				// The message box appears only when the exception text matches the DateTime parse
				// message. It shows the date, the culture LCID and the short date pattern
				// involved.
				if (ex.Message.IndexOf("String was not recognized as a valid DateTime.") != -1)
				{
					System.Windows.Forms.MessageBox.Show("An error occurred when setting the date:\r\n" +
						"Date to use = " + newDate.ToString() + "\r\n" +
						"Current Culture: " + CultureInfo.CurrentCulture.LCID.ToString() + "\r\n" +
						"Date Format: " + CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern.ToString());
				}
			}
			//--------------
			strDisclaimer = strDisclaimer.Replace("\r\n","<br>");
			txtDisclaimer.Html = RendaFen.Labels.RichLines.MakeLine(strDisclaimer, 8, false, "", false, "pt");
			Inst = null;
			//----------
			if (bShowPricing == false)
			{
				this.txtPriceEach.Visible = false;
				this.txtPriceEach.DataField = "";
				this.txtPriceEach.Text = "-";
				this.txtPartsTotal.Visible = false;
				this.txtPartsTotal.DataField = "";
				this.txtPartsTotal.Text = "-";
				this.txtExtended.Visible = false;
				this.txtExtended.DataField = "";
				this.txtExtended.Text = "-";
				this.txtShippingTotal.Visible = false;
				this.txtShippingTotal.DataField = "";
				this.txtShippingTotal.Text = "-";
				this.txtTotal.Visible = false;
				this.txtTotal.DataField = "";
				this.txtTotal.Text = "-";
                this.txtTax.Visible = false;
				this.lblPartsTotal.Visible = false;
				this.lblShippingTotal.Visible = false;
				this.lblTotalBottom.Visible = false;
                this.lblTax.Visible = false;
				// With no signature and no disclaimer, nothing remains to show, so the whole
				// report footer is hidden.
				if (bNoSignatureRequired == true && strDisclaimer == "")
				{
					//HIDE REPORT FOOTER
					this.ReportFooter.Visible = false;
				}
				else
				{
					if (strDisclaimer == "")
					{
						//PULL SIGNATURE LINES UP 
						float fSubtract = lineSignature.Y1 - this.lblTotalBottom.Top;
						this.lineSignature.Y1 -= fSubtract;
						this.lineSignature.Y2 -= fSubtract;
						this.lblSignature.Top -= fSubtract;
						this.ReportFooter.Height = lblSignature.Top + lblSignature.Height;
					}
				}
				
			}
			else
			{
				// Pricing is shown here. Without a signature and with no disclaimer, the footer
				// ends 0.05 below the Total label: 0.625 plus 0.1666665 plus 0.05 gives about
				// 0.842.
				if (bNoSignatureRequired == true)
				{
					//DONT SHOW SIGNATURE LINE
					this.lineSignature.Visible = false;
					this.lblSignature.Visible = false;
					if (strDisclaimer == "")
						this.ReportFooter.Height = this.lblTotalBottom.Top + this.lblTotalBottom.Height + System.Convert.ToSingle(.05);
				}
				
			}
			// Shipping is hidden separately from pricing, so this also applies when prices are
			// printed.
			if (bShowShipping == false)
			{
				this.lblShippingTotal.Visible = false;
				this.txtShippingTotal.Visible = false;
			}

			// Runs after the rules above and overrides their footer height. With the designer
			// disclaimer height of 0.833, the footer becomes 0.873, and the totals keep whatever
			// visibility was set above.
			if (bIsRequestOnly == true)
			{
				this.lblSignature.Visible = false;
				this.lineSignature.Visible = false;
				this.ReportFooter.Height = this.txtDisclaimer.Height + (float)0.04;
			}
			//FIX TRANSLATIONS
			myTranslate.LabelsInSection(this.ReportHeader.Controls);
			myTranslate.TextBoxesInSection(this.ReportHeader.Controls);
			//-------------------------
		}

		/// <summary>
		/// Shows the Line column and pushes the next two columns right by its width. With lblLine
		/// at 0 and width 0.35, lblPart moves to 0.35 and lblDescript to 1.683333, and its width
		/// drops from 2.78125 to 2.43125, so it still ends before Qty at 4.25.
		/// </summary>
		private void AdjustForLineNumbers(DataDynamics.ActiveReports.ARControl line,
			DataDynamics.ActiveReports.ARControl part, DataDynamics.ActiveReports.ARControl descrip)
		{
			line.Visible = true;
			part.Left = line.Left + line.Width; 
			descrip.Left = part.Left + part.Width;
			descrip.Width = descrip.Width - line.Width;
		}

		/// <summary>
		/// Gray mode shows the filled invoice box in place of the single rule. The order of calls
		/// matters: the company text must be set before FixIfFirstPageHeaderIsLarge counts its
		/// lines, and SetInfo then works from the notes and heading positions that step may have
		/// moved.
		/// </summary>
		private void ReportHeader_Format(object sender, System.EventArgs eArgs)
		{
			if (bUseGray == true)
			{
				invoiceBox_Line.Visible = false;
				invoiceBox.Visible = true;
				//SET FILL COLORS
				invoiceBox.BackColor = Color.LightGray;
				invoiceWordBox.BackColor = Color.LightGray;

			}
			else
			{
				invoiceBox_Line.Visible = true;
				invoiceBox.Visible = false;
			}
			//SET LOGO
			this.myLogo.FormatLogo();
			//---------
			//REPOSITION BILL TO BECAUSE OF LOGO
			this.lblBillTo.Left = this.txtRptHead_CompName.Left;
			//------------------------
			//SET COMPANY---------------------------------
			SetCompanyInfo_ReportHeader();
			//--------------------------------------
			FixIfFirstPageHeaderIsLarge();
			//SetInfo----------------------------
			SetInfo();
			//----------------------------
			//FIX TRANSLATIONS
			myTranslate.LabelsInSection(this.ReportHeader.Controls);
			myTranslate.TextBoxesInSection(this.ReportHeader.Controls);
		}

		/// <summary>
		/// Fills the bill-to name and the multi-line company block. FixIfFirstPageHeaderIsLarge
		/// measures the height it needs from the line breaks in this text.
		/// </summary>
		private void SetCompanyInfo_ReportHeader()
		{
			this.txtRptHead_CompName.Text = this.objInfo.CompanyName;
			this.txtRptHead_CompInfo.Text = EBisLib.Reports.HeaderInfo.MakeReportHeader_CompanyInfo(
				this.objInfo.ConnectionString, this.objInfo.CompanyName, 
				objInfo.glb_loctype, objInfo.LocationID, false, true, false, false, 
				true, true);
		}

		/// <summary>
		/// Reads every header value from row 0 of the Overview table. The date follows the same
		/// null, empty or override rule as newDate in ReportStart.
		/// </summary>
		private void SetInfo()
		{
			DataRow dr = ds.Tables["Overview"].Rows[0];
			this.txtPONum.Text = dr["po_number"].ToString();
			if(objInfo.DateOverride == null)
			{
				this.txtDate.Text = System.DateTime.Now.ToShortDateString();
			}
			else
			{
				if(objInfo.DateOverride == "")
					this.txtDate.Text = System.DateTime.Now.ToShortDateString();
				else
					this.txtDate.Text = objInfo.DateOverride;
			}
			this.txtShipMethod.Text = dr["ship_method"].ToString();
			this.txtEstArrival.Text = dr["date_arrive"].ToString();
			this.txtTerms.Text = dr["terms"].ToString();
			this.txtContact.Text = dr["contact"].ToString();
			this.txtIssuedBy.Text = dr["created_by"].ToString();
			this.txtShipTo.Text = dr["ship_to_fulladdress"].ToString();
			this.txtVendor.Text = dr["vendor_info"].ToString();
			this.txtNotes.Text = dr["notes"].ToString();
			float fSubtract;
			// With no notes, the notes rule, label and text are hidden and the headings move up by
			// the gap between the heading rule and the notes rule. With the designer values,
			// 2.8775 minus 2.446944 is about 0.4306, and the header then ends at the lower heading
			// rule.
			if (txtNotes.Text == "")
			{
				//Hide Notes, reposition everything else...
				this.lineNotes.Visible = false;
				this.lblNotes.Visible = false;
				this.txtNotes.Visible = false;
				fSubtract = this.lineReportHeader.Y1 - this.lineNotes.Y1;
				this.lineReportHeader.Y1 -= fSubtract;
				this.lineReportHeader.Y2 -= fSubtract;
				this.lblLine.Top -= fSubtract;
				this.lblPart.Top -= fSubtract;
				this.lblDescript.Top -= fSubtract;
				this.lblQty.Top -= fSubtract;
				this.lblUnit.Top -= fSubtract;
				this.lblPrice.Top -= fSubtract;
				this.lblTotal.Top -= fSubtract;
				this.lineReportHeader2.Y1 -= fSubtract;
				this.lineReportHeader2.Y2 -= fSubtract;
				this.ReportHeader.Height = this.lineReportHeader2.Y1;
			}
		}

		/// <summary>
		/// Stacks the left side vertically: bill-to 0.1 below the logo, then company name, company
		/// info, invoice word box, ship-to and vendor, and notes. The column headings then move by
		/// however far the notes rule moved. With the designer logo (top 0.1875, height 0.688),
		/// bill-to lands at 0.9755 and the name at about 1.152.
		/// </summary>
		private void myLogo_MoveInvoiceWordingAtTop()
		{
			this.lblBillTo.Left = 0;
			this.lblBillTo.Top = 
				this.logo.Top + this.logo.Height + System.Convert.ToSingle(0.1);
			this.txtRptHead_CompName.Left = 0;
			this.txtRptHead_CompName.Top = this.lblBillTo.Top + this.lblBillTo.Height + 
				System.Convert.ToSingle(.010);
			// When the company name is hidden, the info block takes the name's top position so no
			// gap is left.
			if (objInfo.logoPrefs.HideCompanyName == true)
			{
				this.txtRptHead_CompName.Visible = false;
				this.txtRptHead_CompInfo.Left = 0;
				this.txtRptHead_CompInfo.Top = this.txtRptHead_CompName.Top;
			}
			else
			{
				this.txtRptHead_CompInfo.Left = 0;
				this.txtRptHead_CompInfo.Top =
					this.txtRptHead_CompName.Top + this.txtRptHead_CompName.Height + 
					System.Convert.ToSingle(.020);
			}
			// The info box ends 0.01 below the bottom of Shape1. Because CanGrow is turned on,
			// this height is a minimum, and the word box placed beneath it follows the set value.
			this.txtRptHead_CompInfo.Height = this.Shape1.Height - this.txtRptHead_CompInfo.Top + 
				System.Convert.ToSingle(.010);
			this.txtRptHead_CompInfo.CanGrow = true;
			this.invoiceWordBox.Top = 
				this.txtRptHead_CompInfo.Top + this.txtRptHead_CompInfo.Height;
			this.txtInvoiceWording.Top = this.invoiceWordBox.Top + System.Convert.ToSingle(.031);
			//MOVE WHERE SHIP TO IS BECAUSE INVOICEWORDING MOVED DOWN
			this.Label9.Top = 
				this.invoiceWordBox.Top + this.invoiceWordBox.Height + 
				System.Convert.ToSingle(0.062);
			this.txtShipTo.Top =
				this.Label9.Top + this.Label9.Height - System.Convert.ToSingle(.033);
			this.Label10.Top = this.Label9.Top;
			this.txtVendor.Top = this.txtShipTo.Top;
			//Move LINEREPORTHEADER && SHIPTO AND VENDOR 
			//Move Notes & line
			float fBeforeValue = this.lineNotes.Y1;
			this.lineNotes.Y1 = 
				this.txtShipTo.Top + this.txtShipTo.Height + 
				System.Convert.ToSingle(.038);
			this.lineNotes.Y2 = this.lineNotes.Y1;
			this.lblNotes.Top = this.lineNotes.Top + System.Convert.ToSingle(.038);
			this.txtNotes.Top = this.lblNotes.Top + this.lblNotes.Height - 
				System.Convert.ToSingle(.034);
			// The value is positive when the notes rule moved up and negative when it moved down.
			// Subtracting it therefore shifts the headings in the same direction either way.
			float fBeforeAfterValue = fBeforeValue - this.lineNotes.Y1;
			//MOVE REPORTHEADER
			this.lineReportHeader.Y1 -= fBeforeAfterValue;
			this.lineReportHeader.Y2 -= fBeforeAfterValue;
			this.lblLine.Top -= fBeforeAfterValue;
			this.lblPart.Top -= fBeforeAfterValue;
			this.lblDescript.Top -= fBeforeAfterValue;
			this.lblQty.Top -= fBeforeAfterValue;
			this.lblUnit.Top -= fBeforeAfterValue;
			this.lblPrice.Top -= fBeforeAfterValue;
			this.lblTotal.Top -= fBeforeAfterValue;
			this.lineReportHeader2.Y1 -= fBeforeAfterValue;
			this.lineReportHeader2.Y2 -= fBeforeAfterValue;
			this.ReportHeader.Height = this.lineReportHeader2.Y1;
		}

		/// <summary>
		/// Skipped for the super-long logo type. Otherwise, company info with at least 7 line
		/// breaks (8 lines) grows by 0.2 per line beyond 7; for example, 9 breaks means 10 lines,
		/// an extra 3 and 0.6 more height. The lower header is then restacked exactly as in the
		/// logo handler.
		/// </summary>
		private void FixIfFirstPageHeaderIsLarge()
		{
			if (objInfo.logoPrefs.logoType != LanraRel.Config.Logo_Type.Super_Long_Logo)
			{
				int iLineCount = CalvaTia.Text.TextFuncs.PatternCount(this.txtRptHead_CompInfo.Text, "\r\n");
				float fStandardSize = 7;
				float fLineHeight = System.Convert.ToSingle(.2);
				if (iLineCount >= (int)fStandardSize)
				{
					float fExtra = System.Convert.ToSingle(iLineCount + 1) - fStandardSize;
					this.txtRptHead_CompInfo.Height += (fExtra * fLineHeight);
					this.txtRptHead_CompInfo.CanGrow = true;
					this.invoiceWordBox.Top = this.txtRptHead_CompInfo.Top + this.txtRptHead_CompInfo.Height;
					this.txtInvoiceWording.Top = this.invoiceWordBox.Top + System.Convert.ToSingle(.031);
					//MOVE WHERE SHIP TO IS BECAUSE INVOICEWORDING MOVED DOWN
					this.Label9.Top = this.invoiceWordBox.Top + this.invoiceWordBox.Height + System.Convert.ToSingle(0.062);
					this.txtShipTo.Top = this.Label9.Top + this.Label9.Height - System.Convert.ToSingle(.033);
					this.Label10.Top = this.Label9.Top;
					this.txtVendor.Top = this.txtShipTo.Top;
					//Move LINEREPORTHEADER && SHIPTO AND VENDOR 
					//Move Notes & line
					float fBeforeValue = this.lineNotes.Y1;
					this.lineNotes.Y1 = this.txtShipTo.Top + this.txtShipTo.Height + System.Convert.ToSingle(.038);
					this.lineNotes.Y2 = this.lineNotes.Y1;
					this.lblNotes.Top = this.lineNotes.Top + System.Convert.ToSingle(.038);
					this.txtNotes.Top = this.lblNotes.Top + this.lblNotes.Height - System.Convert.ToSingle(.034);
					float fBeforeAfterValue = fBeforeValue - this.lineNotes.Y1;
					//MOVE REPORTHEADER
					this.lineReportHeader.Y1 -= fBeforeAfterValue;
					this.lineReportHeader.Y2 -= fBeforeAfterValue;
					this.lblLine.Top -= fBeforeAfterValue;
					this.lblPart.Top -= fBeforeAfterValue;
					this.lblDescript.Top -= fBeforeAfterValue;
					this.lblQty.Top -= fBeforeAfterValue;
					this.lblUnit.Top -= fBeforeAfterValue;
					this.lblPrice.Top -= fBeforeAfterValue;
					this.lblTotal.Top -= fBeforeAfterValue;
					this.lineReportHeader2.Y1 -= fBeforeAfterValue;
					this.lineReportHeader2.Y2 -= fBeforeAfterValue;
					this.ReportHeader.Height = this.lineReportHeader2.Y1;
				}
			}
		}

		/// <summary>
		/// Shading depends on both the alternating flag and the gray option, and is reset to
		/// Transparent otherwise so no color carries over from the previous group. The amounts are
		/// formatted before the notes field is laid out.
		/// </summary>
		private void GroupHeader1_Format(object sender, System.EventArgs eArgs)
		{
			if (this.ShowingGrayForItem == true && this.bUseGray == true)
				this.GroupHeader1.BackColor = Color.LightGray;
			else
				this.GroupHeader1.BackColor = Color.Transparent;
			ARFix_GroupHeader();
			//Notes
			RendaFen.Customers.CommonFormatting.FormatNotesField(GroupHeader1, 
				this.txtDescription, this.txtPartNotes, null); 
		}

		/// <summary>
		/// Writes the price text from the bound value in the current culture. For example, 1234.5
		/// under en-US gives 1,234.5000 with n4 and 1,234.50 with n.
		/// </summary>
		private void ARFix_GroupHeader()
		{
			if (bUse4Decimals == true)
			{
				this.txtPriceEach.Text = 
					Convert.ToDouble(this.txtPriceEach.Value).ToString("n4", CultureInfo.CurrentCulture);
				this.txtExtended.Text = 
					Convert.ToDouble(this.txtExtended.Value).ToString("n4", CultureInfo.CurrentCulture);
			}
			else
			{
				this.txtPriceEach.Text = 
					Convert.ToDouble(this.txtPriceEach.Value).ToString("n", CultureInfo.CurrentCulture);
				this.txtExtended.Text = 
					Convert.ToDouble(this.txtExtended.Value).ToString("n", CultureInfo.CurrentCulture);
			}
		}

		/// <summary>
		/// Destination rows are printed only when requested. They take the same shade as their
		/// group because ShowingGrayForItem flips only in the group footer, after the details.
		/// </summary>
		private void Detail_Format(object sender, System.EventArgs eArgs)
		{
			//COLOR FOR GRAY
			if (bShowDestinations == true)
			{
				if (this.ShowingGrayForItem == true && this.bUseGray == true)
					this.Detail.BackColor = Color.LightGray;
				else
					this.Detail.BackColor = Color.Transparent;
			}
			else
				this.Detail.Visible = false;
		}

		/// <summary>
		/// Page 1 already shows the column headings in the report header, so the repeating headings
		/// start on page 2, and only a visible header gets its page number text translated.
		/// </summary>
		private void PageHeader_Format(object sender, System.EventArgs eArgs)
		{
			//HIDE PAGEHEADER ON PAGE 1
			if (this.PageNumber == 1)
				this.PageHeader.Visible = false;
			else
				this.PageHeader.Visible = true;
			//-------------------------
			//FIX AUTOGENERATED PAGENUMBERS
			if (this.PageHeader.Visible == true)
				myTranslate.AutoGeneratedPageHeader(this.PageHeader.Controls, this.PageNumber);
				
		}

		

		/// <summary>
		/// Flips once per part_number_key group, which is what makes the banding alternate.
		/// </summary>
		private void GroupFooter1_Format(object sender, System.EventArgs eArgs)
		{
			//CHANGE BACKCOLOR
			if (this.ShowingGrayForItem == true)
				this.ShowingGrayForItem = false;
			else
				this.ShowingGrayForItem = true;
		}

		/// <summary>
		/// Totals are copied as strings from row 0 of Vert_Info, then turned into currency text by
		/// ARFix_ReportFooter. A non-empty tax_rename replaces the Tax label, with a colon
		/// appended.
		/// </summary>
		private void ReportFooter_Format(object sender, System.EventArgs eArgs)
		{
			txtPartsTotal.Value = this.ds.Tables["Vert_Info"].Rows[0]["parts_total"].ToString();
			txtShippingTotal.Value = this.ds.Tables["Vert_Info"].Rows[0]["shipping_total"].ToString();
            txtTotal.Value = this.ds.Tables["Vert_Info"].Rows[0]["total"].ToString();
            txtTax.Value = this.ds.Tables["Vert_Info"].Rows[0]["total_tax"].ToString();
            if (this.ds.Tables["Vert_Info"].Rows[0]["tax_rename"].ToString() != "")
                this.lblTax.Text = this.ds.Tables["Vert_Info"].Rows[0]["tax_rename"].ToString() + ":";
            ARFix_ReportFooter();
			//FIX TRANSLATIONS
			myTranslate.LabelsInSection(this.ReportFooter.Controls);
			myTranslate.TextBoxesInSection(this.ReportFooter.Controls);
		}

		/// <summary>
		/// Converts each total back to a double and formats it with C in the current culture; 1500
		/// under en-US prints as $1,500.00. The strings were produced under that same culture, so
		/// the parse matches the format.
		/// </summary>
		private void ARFix_ReportFooter()
		{
			txtPartsTotal.Text = 
				Convert.ToDouble(this.txtPartsTotal.Value).ToString("C", CultureInfo.CurrentCulture);
			txtShippingTotal.Text = 
				Convert.ToDouble(this.txtShippingTotal.Value).ToString("C", CultureInfo.CurrentCulture);
			txtTotal.Text = 
				Convert.ToDouble(this.txtTotal.Value).ToString("C", CultureInfo.CurrentCulture);
            txtTax.Text =
                Convert.ToDouble(this.txtTax.Value).ToString("C", CultureInfo.CurrentCulture);
		}

		/// <summary>
		/// Sets the thread culture back to the one in effect when this report object was created,
		/// undoing the switch made in the constructor.
		/// </summary>
		private void PO_Printout_ReportEnd(object sender, System.EventArgs eArgs)
		{
			//RESET CULTURE
			CultureInfo currentCulture = new CultureInfo(this.defaultCulture);
			Thread.CurrentThread.CurrentCulture = currentCulture;

		}

		#region ActiveReports Designer generated code


		
		/// <summary>
		/// Builds the designer layout. GroupHeader1 groups rows on part_number_key and is kept
		/// together with its details. Sections are added in the order report header, page header,
		/// group header, detail, group footer, page footer, report footer, and the ReportStart and
		/// ReportEnd handlers are wired here.
		/// </summary>
		public void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PO_Printout_PriceRequest));
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.txtDest_Qty = new DataDynamics.ActiveReports.TextBox();
			this.txtDestInfo = new DataDynamics.ActiveReports.TextBox();
			this.ReportHeader = new DataDynamics.ActiveReports.ReportHeader();
			this.Shape1 = new DataDynamics.ActiveReports.Shape();
			this.invoiceBox = new DataDynamics.ActiveReports.Shape();
			this.invoiceWordBox = new DataDynamics.ActiveReports.Shape();
			this.txtDate = new DataDynamics.ActiveReports.TextBox();
			this.txtShipMethod = new DataDynamics.ActiveReports.TextBox();
			this.txtEstArrival = new DataDynamics.ActiveReports.TextBox();
			this.txtTerms = new DataDynamics.ActiveReports.TextBox();
			this.txtContact = new DataDynamics.ActiveReports.TextBox();
			this.Label2 = new DataDynamics.ActiveReports.Label();
			this.Label3 = new DataDynamics.ActiveReports.Label();
			this.Label4 = new DataDynamics.ActiveReports.Label();
			this.Label5 = new DataDynamics.ActiveReports.Label();
			this.Label6 = new DataDynamics.ActiveReports.Label();
			this.txtTopRight = new DataDynamics.ActiveReports.Label();
			this.txtPONum = new DataDynamics.ActiveReports.TextBox();
			this.Label8 = new DataDynamics.ActiveReports.Label();
			this.txtIssuedBy = new DataDynamics.ActiveReports.TextBox();
			this.invoiceBox_Line = new DataDynamics.ActiveReports.Line();
			this.txtInvoiceWording = new DataDynamics.ActiveReports.TextBox();
			this.txtRptHead_CompName = new DataDynamics.ActiveReports.TextBox();
			this.txtRptHead_CompInfo = new DataDynamics.ActiveReports.TextBox();
			this.logo = new DataDynamics.ActiveReports.Picture();
			this.Label9 = new DataDynamics.ActiveReports.Label();
			this.Label10 = new DataDynamics.ActiveReports.Label();
			this.txtShipTo = new DataDynamics.ActiveReports.TextBox();
			this.txtVendor = new DataDynamics.ActiveReports.TextBox();
			this.lineNotes = new DataDynamics.ActiveReports.Line();
			this.lblNotes = new DataDynamics.ActiveReports.Label();
			this.txtNotes = new DataDynamics.ActiveReports.TextBox();
			this.lblPart = new DataDynamics.ActiveReports.Label();
			this.lblDescript = new DataDynamics.ActiveReports.Label();
			this.lblQty = new DataDynamics.ActiveReports.Label();
			this.lblUnit = new DataDynamics.ActiveReports.Label();
			this.lblTotal = new DataDynamics.ActiveReports.Label();
			this.lineReportHeader2 = new DataDynamics.ActiveReports.Line();
			this.lblPrice = new DataDynamics.ActiveReports.Label();
			this.lineReportHeader = new DataDynamics.ActiveReports.Line();
			this.lblBillTo = new DataDynamics.ActiveReports.Label();
			this.txtBold = new DataDynamics.ActiveReports.TextBox();
			this.lblLine = new DataDynamics.ActiveReports.Label();
			this.ReportFooter = new DataDynamics.ActiveReports.ReportFooter();
			this.lblPartsTotal = new DataDynamics.ActiveReports.Label();
			this.txtPartsTotal = new DataDynamics.ActiveReports.TextBox();
			this.lblShippingTotal = new DataDynamics.ActiveReports.Label();
			this.txtShippingTotal = new DataDynamics.ActiveReports.TextBox();
			this.lblTotalBottom = new DataDynamics.ActiveReports.Label();
			this.txtTotal = new DataDynamics.ActiveReports.TextBox();
			this.lineSignature = new DataDynamics.ActiveReports.Line();
			this.lblSignature = new DataDynamics.ActiveReports.Label();
            this.lblTax = new DataDynamics.ActiveReports.Label();
            this.txtTax = new DataDynamics.ActiveReports.TextBox();
            this.txtDisclaimer = new DataDynamics.ActiveReports.RichTextBox();
			this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.Label12 = new DataDynamics.ActiveReports.Label();
			this.Label11 = new DataDynamics.ActiveReports.Label();
			this.Label13 = new DataDynamics.ActiveReports.Label();
			this.Label14 = new DataDynamics.ActiveReports.Label();
			this.Label15 = new DataDynamics.ActiveReports.Label();
			this.Label16 = new DataDynamics.ActiveReports.Label();
			this.Line3 = new DataDynamics.ActiveReports.Line();
			this.lblLine2 = new DataDynamics.ActiveReports.Label();
			this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
			this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.txtPartNum = new DataDynamics.ActiveReports.TextBox();
			this.txtDescription = new DataDynamics.ActiveReports.TextBox();
			this.txtExtended = new DataDynamics.ActiveReports.TextBox();
			this.txtQty = new DataDynamics.ActiveReports.TextBox();
			this.txtPriceEach = new DataDynamics.ActiveReports.TextBox();
			this.txtUnit = new DataDynamics.ActiveReports.TextBox();
			this.txtLine = new DataDynamics.ActiveReports.TextBox();
			this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			this.Line5 = new DataDynamics.ActiveReports.Line();
			this.txtPartNotes = new DataDynamics.ActiveReports.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.txtDest_Qty)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDestInfo)).BeginInit();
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
			((System.ComponentModel.ISupportInitialize)(this.lblPart)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDescript)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblQty)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblUnit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPrice)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblBillTo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBold)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLine)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPartsTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPartsTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblShippingTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtShippingTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTotalBottom)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblSignature)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTax)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTax)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label15)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLine2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPartNum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescription)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtExtended)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQty)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPriceEach)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUnit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLine)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPartNotes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.ColumnSpacing = 0F;
			this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						 this.txtDest_Qty,
																						 this.txtDestInfo});
			this.Detail.Height = 0.2076389F;
			this.Detail.Name = "Detail";
			this.Detail.Format += new System.EventHandler(this.Detail_Format);
			// 
			// txtDest_Qty
			// 
			this.txtDest_Qty.DataField = "dest_qty";
			this.txtDest_Qty.Height = 0.1666667F;
			this.txtDest_Qty.Left = 1.166667F;
			this.txtDest_Qty.Name = "txtDest_Qty";
			this.txtDest_Qty.Style = "font-size: 8.25pt; font-style: italic; font-weight: normal; text-align: right";
			this.txtDest_Qty.Text = "dest_qty";
			this.txtDest_Qty.Top = 0.04166667F;
			this.txtDest_Qty.Width = 0.5F;
			// 
			// txtDestInfo
			// 
			this.txtDestInfo.DataField = "dest_fullinfo2";
			this.txtDestInfo.Height = 0.1666667F;
			this.txtDestInfo.Left = 1.708333F;
			this.txtDestInfo.Name = "txtDestInfo";
			this.txtDestInfo.Style = "font-size: 8.25pt; font-style: italic; font-weight: normal";
			this.txtDestInfo.Text = "dest_fullinfo2";
			this.txtDestInfo.Top = 0.04166667F;
			this.txtDestInfo.Width = 5.541667F;
			// 
			// ReportHeader
			// 
			this.ReportHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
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
																								this.lblPart,
																								this.lblDescript,
																								this.lblQty,
																								this.lblUnit,
																								this.lblTotal,
																								this.lineReportHeader2,
																								this.lblPrice,
																								this.lineReportHeader,
																								this.lblBillTo,
																								this.txtBold,
																								this.lblLine});
			this.ReportHeader.Height = 3.127499F;
			this.ReportHeader.Name = "ReportHeader";
			this.ReportHeader.Format += new System.EventHandler(this.ReportHeader_Format);
			// 
			// Shape1
			// 
			this.Shape1.Height = 1.416667F;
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
			this.invoiceWordBox.Height = 0.5318332F;
			this.invoiceWordBox.Left = 0F;
			this.invoiceWordBox.Name = "invoiceWordBox";
			this.invoiceWordBox.RoundingRadius = 9.999999F;
			this.invoiceWordBox.Top = 1.479167F;
			this.invoiceWordBox.Width = 7.25F;
			// 
			// txtDate
			// 
			this.txtDate.Height = 0.1875F;
			this.txtDate.Left = 5.833333F;
			this.txtDate.Name = "txtDate";
			this.txtDate.Text = "TextBox2";
			this.txtDate.Style = "font-size: 8.25pt; font-weight: normal";
			this.txtDate.Top = 0.2916667F;
			this.txtDate.Width = 1.375F;
			// 
			// txtShipMethod
			// 
			this.txtShipMethod.Height = 0.1875F;
			this.txtShipMethod.Left = 5.833333F;
			this.txtShipMethod.Name = "txtShipMethod";
			this.txtShipMethod.Text = "TextBox3";
			this.txtShipMethod.Style = "font-size: 8.25pt; font-weight: normal";
			this.txtShipMethod.Top = 0.4791667F;
			this.txtShipMethod.Width = 1.375F;
			// 
			// txtEstArrival
			// 
			this.txtEstArrival.Height = 0.1875F;
			this.txtEstArrival.Left = 5.833333F;
			this.txtEstArrival.Name = "txtEstArrival";
			this.txtEstArrival.Text = "txtEstArrival";
			this.txtEstArrival.Style = "font-size: 8.25pt; font-weight: normal";
			this.txtEstArrival.Top = 0.6666667F;
			this.txtEstArrival.Width = 1.375F;
			// 
			// txtTerms
			// 
			this.txtTerms.Height = 0.1770833F;
			this.txtTerms.Left = 5.833333F;
			this.txtTerms.Name = "txtTerms";
			this.txtTerms.Text = "TextBox5";
			this.txtTerms.Style = "font-size: 8.25pt; font-weight: normal";
			this.txtTerms.Top = 0.8541667F;
			this.txtTerms.Width = 1.375F;
			// 
			// txtContact
			// 
			this.txtContact.Height = 0.1770833F;
			this.txtContact.Left = 5.833333F;
			this.txtContact.Name = "txtContact";
			this.txtContact.Text = "TextBox6";
			this.txtContact.Style = "font-size: 8.25pt; font-weight: normal";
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
			this.txtPONum.Text = "txtPONum";
			this.txtPONum.Style = "font-size: 9.75pt; font-weight: bold";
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
			this.txtIssuedBy.Text = "TextBox8";
			this.txtIssuedBy.Style = "font-size: 8.25pt; font-weight: normal";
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
			this.txtInvoiceWording.Text = "PURCHASE ORDER";
			this.txtInvoiceWording.Style = "font-size: 14pt; font-weight: bold; text-align: center";
			this.txtInvoiceWording.Top = 1.521F;
			this.txtInvoiceWording.Width = 7.208333F;
			// 
			// txtRptHead_CompName
			// 
			this.txtRptHead_CompName.CanGrow = false;
			this.txtRptHead_CompName.Height = 0.2F;
			this.txtRptHead_CompName.Left = 1.5625F;
			this.txtRptHead_CompName.Name = "txtRptHead_CompName";
			this.txtRptHead_CompName.Text = "txtRptHead_CompName";
			this.txtRptHead_CompName.Style = "font-size: 11pt; font-style: italic; font-weight: bold";
			this.txtRptHead_CompName.Top = 0.1875F;
			this.txtRptHead_CompName.Width = 3.291667F;
			// 
			// txtRptHead_CompInfo
			// 
			this.txtRptHead_CompInfo.CanGrow = false;
			this.txtRptHead_CompInfo.Height = 1.0625F;
			this.txtRptHead_CompInfo.Left = 1.5625F;
			this.txtRptHead_CompInfo.Name = "txtRptHead_CompInfo";
			this.txtRptHead_CompInfo.Text = "txtRptHead_CompInfo";
			this.txtRptHead_CompInfo.Style = "font-size: 9pt";
			this.txtRptHead_CompInfo.Top = 0.375F;
			this.txtRptHead_CompInfo.Width = 3.270833F;
			// 
			// logo
			// 
			this.logo.Height = 0.688F;
			this.logo.ImageData = null;
			this.logo.Left = 0F;
			this.logo.LineColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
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
			this.Label9.Top = 2.065F;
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
			this.Label10.Top = 2.065F;
			this.Label10.Width = 1F;
			// 
			// txtShipTo
			// 
			this.txtShipTo.Height = 0.1770833F;
			this.txtShipTo.Left = 0F;
			this.txtShipTo.Name = "txtShipTo";
			this.txtShipTo.Text = "TextBox1";
			this.txtShipTo.Style = "font-size: 8.25pt; font-weight: normal";
			this.txtShipTo.Top = 2.231666F;
			this.txtShipTo.Width = 3.583333F;
			// 
			// txtVendor
			// 
			this.txtVendor.Height = 0.1770833F;
			this.txtVendor.Left = 3.666667F;
			this.txtVendor.Name = "txtVendor";
			this.txtVendor.Text = "TextBox1";
			this.txtVendor.Style = "font-size: 8.25pt; font-weight: normal";
			this.txtVendor.Top = 2.231666F;
			this.txtVendor.Width = 3.583333F;
			// 
			// lineNotes
			// 
			this.lineNotes.Height = 0F;
			this.lineNotes.Left = 0.006944444F;
			this.lineNotes.LineWeight = 1F;
			this.lineNotes.Name = "lineNotes";
			this.lineNotes.Top = 2.446944F;
			this.lineNotes.Width = 7.25F;
			this.lineNotes.X1 = 0.006944444F;
			this.lineNotes.X2 = 7.256945F;
			this.lineNotes.Y1 = 2.446944F;
			this.lineNotes.Y2 = 2.446944F;
			// 
			// lblNotes
			// 
			this.lblNotes.Height = 0.2F;
			this.lblNotes.HyperLink = null;
			this.lblNotes.Left = 0F;
			this.lblNotes.Name = "lblNotes";
			this.lblNotes.Style = "font-size: 8.25pt; font-weight: bold";
			this.lblNotes.Text = "Notes:";
			this.lblNotes.Top = 2.481666F;
			this.lblNotes.Width = 1F;
			// 
			// txtNotes
			// 
			this.txtNotes.Height = 0.1770833F;
			this.txtNotes.Left = 0F;
			this.txtNotes.Name = "txtNotes";
			this.txtNotes.Text = "TextBox1";
			this.txtNotes.Style = "font-size: 8.25pt; font-weight: normal";
			this.txtNotes.Top = 1.169F;
			this.txtNotes.Width = 7.25F;
			// 
			// lblPart
			// 
			this.lblPart.Height = 0.1666665F;
			this.lblPart.HyperLink = null;
			this.lblPart.Left = 0F;
			this.lblPart.Name = "lblPart";
			this.lblPart.Style = "font-size: 8.25pt; font-weight: bold";
			this.lblPart.Text = "Part Number";
			this.lblPart.Top = 2.898333F;
			this.lblPart.Width = 1.333333F;
			// 
			// lblDescript
			// 
			this.lblDescript.Height = 0.1666665F;
			this.lblDescript.HyperLink = null;
			this.lblDescript.Left = 1.427083F;
			this.lblDescript.Name = "lblDescript";
			this.lblDescript.Style = "font-size: 8.25pt; font-weight: bold";
			this.lblDescript.Text = "Part Description";
			this.lblDescript.Top = 2.898333F;
			this.lblDescript.Width = 2.78125F;
			// 
			// lblQty
			// 
			this.lblQty.Height = 0.1666665F;
			this.lblQty.HyperLink = null;
			this.lblQty.Left = 4.25F;
			this.lblQty.Name = "lblQty";
			this.lblQty.Style = "font-size: 8.25pt; font-weight: bold; text-align: center";
			this.lblQty.Text = "Qty";
			this.lblQty.Top = 2.898333F;
			this.lblQty.Width = 0.5F;
			// 
			// lblUnit
			// 
			this.lblUnit.Height = 0.1666665F;
			this.lblUnit.HyperLink = null;
			this.lblUnit.Left = 4.791667F;
			this.lblUnit.Name = "lblUnit";
			this.lblUnit.Style = "font-size: 8.25pt; font-weight: bold; text-align: center";
			this.lblUnit.Text = "Unit";
			this.lblUnit.Top = 2.898333F;
			this.lblUnit.Width = 0.5416666F;
			// 
			// lblTotal
			// 
			this.lblTotal.Height = 0.1666665F;
			this.lblTotal.HyperLink = null;
			this.lblTotal.Left = 6.333333F;
			this.lblTotal.Name = "lblTotal";
			this.lblTotal.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.lblTotal.Text = "Total Price";
			this.lblTotal.Top = 2.898333F;
			this.lblTotal.Width = 0.9166667F;
			// 
			// lineReportHeader2
			// 
			this.lineReportHeader2.Height = 0F;
			this.lineReportHeader2.Left = 0F;
			this.lineReportHeader2.LineWeight = 3F;
			this.lineReportHeader2.Name = "lineReportHeader2";
			this.lineReportHeader2.Top = 3.106666F;
			this.lineReportHeader2.Width = 7.29F;
			this.lineReportHeader2.X1 = 0F;
			this.lineReportHeader2.X2 = 7.29F;
			this.lineReportHeader2.Y1 = 3.106666F;
			this.lineReportHeader2.Y2 = 3.106666F;
			// 
			// lblPrice
			// 
			this.lblPrice.Height = 0.1666665F;
			this.lblPrice.HyperLink = null;
			this.lblPrice.Left = 5.375F;
			this.lblPrice.Name = "lblPrice";
			this.lblPrice.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.lblPrice.Text = "Price Each";
			this.lblPrice.Top = 2.898333F;
			this.lblPrice.Width = 0.9166667F;
			// 
			// lineReportHeader
			// 
			this.lineReportHeader.Height = 0F;
			this.lineReportHeader.Left = 0F;
			this.lineReportHeader.LineWeight = 3F;
			this.lineReportHeader.Name = "lineReportHeader";
			this.lineReportHeader.Top = 2.8775F;
			this.lineReportHeader.Width = 7.29F;
			this.lineReportHeader.X1 = 0F;
			this.lineReportHeader.X2 = 7.29F;
			this.lineReportHeader.Y1 = 2.8775F;
			this.lineReportHeader.Y2 = 2.8775F;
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
			// txtBold
			// 
			this.txtBold.CanGrow = false;
			this.txtBold.Height = 0.1770834F;
			this.txtBold.Left = 0.042F;
			this.txtBold.Name = "txtBold";
			this.txtBold.Text = null;
			this.txtBold.Style = "font-size: 9pt; font-weight: bold; text-align: center";
			this.txtBold.Top = 1.795F;
			this.txtBold.Width = 7.152F;
			// 
			// lblLine
			// 
			this.lblLine.Height = 0.167F;
			this.lblLine.HyperLink = null;
			this.lblLine.Left = 0F;
			this.lblLine.Name = "lblLine";
			this.lblLine.Style = "font-size: 8.25pt; font-weight: bold";
			this.lblLine.Text = "Line";
			this.lblLine.Top = 2.898F;
			this.lblLine.Visible = false;
			this.lblLine.Width = 0.35F;
			// 
			// ReportFooter
			// 
			this.ReportFooter.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																								this.lblPartsTotal,
																								this.txtPartsTotal,
																								this.lblShippingTotal,
																								this.txtShippingTotal,
																								this.lblTotalBottom,
																								this.txtTotal,
																								this.lineSignature,
																								this.lblSignature,
                                                                                                this.lblTax,
                                                                                                this.txtTax,
                                                                                                this.txtDisclaimer});
			this.ReportFooter.Height = 1.333334F;
			this.ReportFooter.KeepTogether = true;
			this.ReportFooter.Name = "ReportFooter";
			this.ReportFooter.Format += new System.EventHandler(this.ReportFooter_Format);
			// 
			// lblPartsTotal
			// 
			this.lblPartsTotal.Height = 0.1666665F;
			this.lblPartsTotal.HyperLink = null;
			this.lblPartsTotal.Left = 4.6875F;
			this.lblPartsTotal.Name = "lblPartsTotal";
			this.lblPartsTotal.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.lblPartsTotal.Text = "Parts Total:";
			this.lblPartsTotal.Top = 0.0625F;
			this.lblPartsTotal.Width = 1.583333F;
			// 
			// txtPartsTotal
			// 
			this.txtPartsTotal.Height = 0.1666667F;
			this.txtPartsTotal.Left = 6.3125F;
			this.txtPartsTotal.Name = "txtPartsTotal";
			this.txtPartsTotal.Text = "txtPartsTotal";
			this.txtPartsTotal.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
			this.txtPartsTotal.Top = 0.0625F;
			this.txtPartsTotal.Width = 0.9166667F;
			// 
			// lblShippingTotal
			// 
			this.lblShippingTotal.Height = 0.1666665F;
			this.lblShippingTotal.HyperLink = null;
			this.lblShippingTotal.Left = 4.6875F;
			this.lblShippingTotal.Name = "lblShippingTotal";
			this.lblShippingTotal.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.lblShippingTotal.Text = "Shipping Total:";
			this.lblShippingTotal.Top = 0.25F;
			this.lblShippingTotal.Width = 1.583333F;
			// 
			// txtShippingTotal
			// 
			this.txtShippingTotal.Height = 0.1666667F;
			this.txtShippingTotal.Left = 6.3125F;
			this.txtShippingTotal.Name = "txtShippingTotal";
			this.txtShippingTotal.Text = "txtShippingTotal";
			this.txtShippingTotal.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
			this.txtShippingTotal.Top = 0.25F;
			this.txtShippingTotal.Width = 0.9166667F;
			// 
			// lblTotalBottom
			// 
			this.lblTotalBottom.Height = 0.1666665F;
			this.lblTotalBottom.HyperLink = null;
			this.lblTotalBottom.Left = 4.6875F;
			this.lblTotalBottom.Name = "lblTotalBottom";
			this.lblTotalBottom.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.lblTotalBottom.Text = "Total:";
			this.lblTotalBottom.Top = 0.625F;
			this.lblTotalBottom.Width = 1.583333F;
			// 
			// txtTotal
			// 
			this.txtTotal.Height = 0.1666667F;
			this.txtTotal.Left = 6.3125F;
			this.txtTotal.Name = "txtTotal";
			this.txtTotal.Text = "txtTotal";
			this.txtTotal.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
			this.txtTotal.Top = 0.625F;
			this.txtTotal.Width = 0.9166667F;
			// 
			// lineSignature
			// 
			this.lineSignature.Height = 0F;
			this.lineSignature.Left = 0.04166667F;
			this.lineSignature.LineWeight = 1F;
			this.lineSignature.Name = "lineSignature";
			this.lineSignature.Top = 1.125F;
			this.lineSignature.Width = 7.25F;
			this.lineSignature.X1 = 0.04166667F;
			this.lineSignature.X2 = 7.291667F;
			this.lineSignature.Y1 = 1.125F;
			this.lineSignature.Y2 = 1.125F;
			// 
			// lblSignature
			// 
			this.lblSignature.Height = 0.1666667F;
			this.lblSignature.HyperLink = null;
			this.lblSignature.Left = 0.04166667F;
			this.lblSignature.Name = "lblSignature";
			this.lblSignature.Style = "font-size: 8.25pt";
			this.lblSignature.Text = "Signature";
			this.lblSignature.Top = 1.166667F;
			this.lblSignature.Width = 2.083333F;
			// 
			// lblTax
			// 
			this.lblTax.Height = 0.1666665F;
			this.lblTax.HyperLink = null;
			this.lblTax.Left = 4.6875F;
			this.lblTax.Name = "lblTax";
			this.lblTax.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.lblTax.Text = "Tax:";
			this.lblTax.Top = 0.4375F;
			this.lblTax.Width = 1.583333F;
			// 
			// txtTax
			// 
			this.txtTax.Height = 0.1666667F;
			this.txtTax.Left = 6.3125F;
			this.txtTax.Name = "txtTax";
			this.txtTax.Text = "txtTax";
			this.txtTax.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
			this.txtTax.Top = 0.4375F;
			this.txtTax.Width = 0.9166667F;
			// 
			// txtDisclaimer
			// 
			this.txtDisclaimer.AutoReplaceFields = true;
			this.txtDisclaimer.Font = new System.Drawing.Font("Arial", 10F);
			this.txtDisclaimer.Height = 0.833F;
			this.txtDisclaimer.Left = 0F;
			this.txtDisclaimer.Name = "txtDisclaimer";
			this.txtDisclaimer.RTF = resources.GetString("txtDisclaimer.RTF");
			this.txtDisclaimer.Top = 0.02100003F;
			this.txtDisclaimer.Width = 4.635F;
			// 
			// PageHeader
			// 
			this.PageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							  this.Label12,
																							  this.Label11,
																							  this.Label13,
																							  this.Label14,
																							  this.Label15,
																							  this.Label16,
																							  this.Line3,
																							  this.lblLine2});
			this.PageHeader.Height = 0.2291666F;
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
			this.Label12.Text = "Part Number";
			this.Label12.Top = 0F;
			this.Label12.Width = 1.333333F;
			// 
			// Label11
			// 
			this.Label11.Height = 0.1666665F;
			this.Label11.HyperLink = null;
			this.Label11.Left = 1.427083F;
			this.Label11.Name = "Label11";
			this.Label11.Style = "font-size: 8.25pt; font-weight: bold";
			this.Label11.Text = "Part Description";
			this.Label11.Top = 0F;
			this.Label11.Width = 2.78125F;
			// 
			// Label13
			// 
			this.Label13.Height = 0.1666665F;
			this.Label13.HyperLink = null;
			this.Label13.Left = 4.25F;
			this.Label13.Name = "Label13";
			this.Label13.Style = "font-size: 8.25pt; font-weight: bold; text-align: center";
			this.Label13.Text = "Qty";
			this.Label13.Top = 0F;
			this.Label13.Width = 0.5F;
			// 
			// Label14
			// 
			this.Label14.Height = 0.1666665F;
			this.Label14.HyperLink = null;
			this.Label14.Left = 4.791667F;
			this.Label14.Name = "Label14";
			this.Label14.Style = "font-size: 8.25pt; font-weight: bold; text-align: center";
			this.Label14.Text = "Unit";
			this.Label14.Top = 0F;
			this.Label14.Width = 0.5416666F;
			// 
			// Label15
			// 
			this.Label15.Height = 0.1666665F;
			this.Label15.HyperLink = null;
			this.Label15.Left = 5.375F;
			this.Label15.Name = "Label15";
			this.Label15.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.Label15.Text = "Price Each";
			this.Label15.Top = 0F;
			this.Label15.Width = 0.9166667F;
			// 
			// Label16
			// 
			this.Label16.Height = 0.1666665F;
			this.Label16.HyperLink = null;
			this.Label16.Left = 6.333333F;
			this.Label16.Name = "Label16";
			this.Label16.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.Label16.Text = "Total Price";
			this.Label16.Top = 0F;
			this.Label16.Width = 0.9166667F;
			// 
			// Line3
			// 
			this.Line3.Height = 0F;
			this.Line3.Left = 2.980232E-08F;
			this.Line3.LineWeight = 3F;
			this.Line3.Name = "Line3";
			this.Line3.Top = 0.2083333F;
			this.Line3.Width = 7.29F;
			this.Line3.X1 = 2.980232E-08F;
			this.Line3.X2 = 7.29F;
			this.Line3.Y1 = 0.2083333F;
			this.Line3.Y2 = 0.2083333F;
			// 
			// lblLine2
			// 
			this.lblLine2.Height = 0.167F;
			this.lblLine2.HyperLink = null;
			this.lblLine2.Left = 0F;
			this.lblLine2.MultiLine = false;
			this.lblLine2.Name = "lblLine2";
			this.lblLine2.Style = "font-size: 8.25pt; font-weight: bold";
			this.lblLine2.Text = "Line";
			this.lblLine2.Top = 0F;
			this.lblLine2.Visible = false;
			this.lblLine2.Width = 0.35F;
			// 
			// PageFooter
			// 
			this.PageFooter.Height = 0F;
			this.PageFooter.Name = "PageFooter";
			// 
			// GroupHeader1
			// 
			this.GroupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																								this.txtPartNum,
																								this.txtDescription,
																								this.txtExtended,
																								this.txtQty,
																								this.txtPriceEach,
																								this.txtUnit,
																								this.txtLine,
																								this.txtPartNotes});
			this.GroupHeader1.DataField = "part_number_key";
			this.GroupHeader1.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
			this.GroupHeader1.Height = 0.4056667F;
			this.GroupHeader1.KeepTogether = true;
			this.GroupHeader1.Name = "GroupHeader1";
			this.GroupHeader1.Format += new System.EventHandler(this.GroupHeader1_Format);
			// 
			// txtPartNum
			// 
			this.txtPartNum.DataField = "part_number";
			this.txtPartNum.Height = 0.1875F;
			this.txtPartNum.Left = 0F;
			this.txtPartNum.Name = "txtPartNum";
			this.txtPartNum.Style = "font-size: 8.25pt; font-weight: normal";
			this.txtPartNum.Text = "part_number";
			this.txtPartNum.Top = 0.04166667F;
			this.txtPartNum.Width = 1.375F;
			// 
			// txtDescription
			// 
			this.txtDescription.DataField = "descrip";
			this.txtDescription.Height = 0.1666667F;
			this.txtDescription.Left = 1.416667F;
			this.txtDescription.Name = "txtDescription";
			this.txtDescription.Style = "font-size: 8.25pt; font-weight: normal";
			this.txtDescription.Text = "descrip";
			this.txtDescription.Top = 0.04166667F;
			this.txtDescription.Width = 2.791667F;
			// 
			// txtExtended
			// 
			this.txtExtended.DataField = "extended";
			this.txtExtended.Height = 0.1666667F;
			this.txtExtended.Left = 6.333333F;
			this.txtExtended.Name = "txtExtended";
			this.txtExtended.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
			this.txtExtended.Text = "extended";
			this.txtExtended.Top = 0.04166667F;
			this.txtExtended.Width = 0.9166667F;
			// 
			// txtQty
			// 
			this.txtQty.DataField = "qty";
			this.txtQty.Height = 0.1666667F;
			this.txtQty.Left = 4.25F;
			this.txtQty.Name = "txtQty";
			this.txtQty.Style = "font-size: 8.25pt; font-weight: normal; text-align: center";
			this.txtQty.Text = "qty";
			this.txtQty.Top = 0.04166667F;
			this.txtQty.Width = 0.5F;
			// 
			// txtPriceEach
			// 
			this.txtPriceEach.DataField = "price_each";
			this.txtPriceEach.Height = 0.1666667F;
			this.txtPriceEach.Left = 5.375F;
			this.txtPriceEach.Name = "txtPriceEach";
			this.txtPriceEach.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
			this.txtPriceEach.Text = "price_each";
			this.txtPriceEach.Top = 0.04166667F;
			this.txtPriceEach.Width = 0.9166667F;
			// 
			// txtUnit
			// 
			this.txtUnit.DataField = "unit_measure";
			this.txtUnit.Height = 0.1666667F;
			this.txtUnit.Left = 4.791667F;
			this.txtUnit.Name = "txtUnit";
			this.txtUnit.Style = "font-size: 8.25pt; font-weight: normal; text-align: center";
			this.txtUnit.Text = "txtUnit";
			this.txtUnit.Top = 0.04166667F;
			this.txtUnit.Width = 0.541667F;
			// 
			// txtLine
			// 
			this.txtLine.DataField = "line_num";
			this.txtLine.Height = 0.188F;
			this.txtLine.Left = 0F;
			this.txtLine.Name = "txtLine";
			this.txtLine.Style = "font-size: 8.25pt; font-weight: normal";
			this.txtLine.Text = "txtLine";
			this.txtLine.Top = 0.042F;
			this.txtLine.Visible = false;
			this.txtLine.Width = 0.35F;
			// 
			// GroupFooter1
			// 
			this.GroupFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																								this.Line5});
			this.GroupFooter1.Height = 0.03125F;
			this.GroupFooter1.Name = "GroupFooter1";
			this.GroupFooter1.Format += new System.EventHandler(this.GroupFooter1_Format);
			// 
			// Line5
			// 
			this.Line5.Height = 0F;
			this.Line5.Left = 0.006944444F;
			this.Line5.LineWeight = 1F;
			this.Line5.Name = "Line5";
			this.Line5.Top = 0.006944444F;
			this.Line5.Width = 7.291667F;
			this.Line5.X1 = 0.006944444F;
			this.Line5.X2 = 7.298611F;
			this.Line5.Y1 = 0.006944444F;
			this.Line5.Y2 = 0.006944444F;
			// 
			// txtPartNotes
			// 
			this.txtPartNotes.DataField = "notes";
			this.txtPartNotes.Height = 0.1666667F;
			this.txtPartNotes.Left = 0.344F;
			this.txtPartNotes.Name = "txtPartNotes";
			this.txtPartNotes.Style = "font-size: 8.25pt; font-weight: normal";
			this.txtPartNotes.Text = "txtPartNotes";
			this.txtPartNotes.Top = 0.239F;
			this.txtPartNotes.Width = 6.906001F;
			// 
			// PO_Printout_PriceRequest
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
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weigh" +
				"t: bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; fon" +
				"t-weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inheri" +
				"t", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weigh" +
				"t: bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
			this.ReportEnd += new System.EventHandler(this.PO_Printout_ReportEnd);
			this.ReportStart += new System.EventHandler(this.PO_Printout_ReportStart);
			((System.ComponentModel.ISupportInitialize)(this.txtDest_Qty)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDestInfo)).EndInit();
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
			((System.ComponentModel.ISupportInitialize)(this.lblPart)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDescript)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblQty)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblUnit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPrice)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblBillTo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBold)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLine)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPartsTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPartsTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblShippingTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtShippingTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTotalBottom)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblSignature)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTax)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTax)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLine2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPartNum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescription)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtExtended)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQty)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPriceEach)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUnit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLine)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPartNotes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}

		#endregion
	}
}
