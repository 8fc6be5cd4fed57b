/*
 * Builds a printable service purchase order, or a request for pricing, with ActiveReports from a
 * DataSet loaded for one PO ID. The constructor stores the display options and switches the thread
 * culture to the PO's currency culture. ReportStart then loads the data and binds the detail rows
 * to the first table. It also sets the heading wording, disclaimer, page footers and which totals
 * and signature parts appear. The section Format handlers fill the header from the "Overview" row,
 * format each detail row's charges, fill totals from "Vert_Info" and run each section through the
 * translator built in ReportStart. ReportEnd restores the culture captured when the object was
 * created.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Text;
using System.Threading;
using System.Globalization;

using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using EBisLib;
using EBisLib.Reports;
using RendaFen.Logo;
using Config = LanraRel.Config;
using Records = EBisLib.Records;
using Reports = EBisLib.Reports;

namespace RendaFen.PO.Service
{
	public class PO_Printout_S : ActiveReport
	{
		/// <summary>
		/// Report context: connection string, location, company and logo preferences. ReportStart
		/// may replace LocationID and CompanyName, and every later step reads the replaced values.
		/// </summary>
		EBisReportInfo	objInfo		= null;
		/// <summary>
		/// Field initializers run before the constructor body, so this holds the culture in effect
		/// before the constructor switches it to the currency culture; ReportEnd restores it.
		/// </summary>
		int defaultCulture = System.Globalization.CultureInfo.CurrentCulture.LCID;

		/// <summary>
		/// Filled in ReportStart; the header, detail and footer handlers all read it afterwards, so
		/// no section can format before ReportStart has run.
		/// </summary>
		DataSet	ds;
		bool	bUseGray;
		long	lngID;
		bool	ShowingGrayForItem;

		bool	bShowDestinations	= false;
		bool	bShowPricing		= false;
		bool	bShowShipping		= false;
		/// <summary>
		/// Forced to true in the constructor whenever the draft labels are shown.
		/// </summary>
		bool	bNoSignatureRequired= false;
		int		intCurrencyLCID;
		bool	bIsRequestOnly		= false;

		/// <summary>
		/// Created in ReportStart once the target language is known; the Format handlers use it, so
		/// they depend on ReportStart having run first.
		/// </summary>
		TranslateLanguage myTranslate;
		string	translateTo			= "";

		BigLogoHeader myLogo;

		private DataDynamics.ActiveReports.Label lblDraft1;
		private DataDynamics.ActiveReports.Label lblDraft2;
		private DataDynamics.ActiveReports.Label lblDraft3;
		private DataDynamics.ActiveReports.RichTextBox txtDisclaimer;
		private DataDynamics.ActiveReports.TextBox txtPartNotes;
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
		private DataDynamics.ActiveReports.Label Label9;
		private DataDynamics.ActiveReports.Label Label10;
		private DataDynamics.ActiveReports.TextBox txtShipTo;
		private DataDynamics.ActiveReports.TextBox txtVendor;
		private DataDynamics.ActiveReports.Line lineNotes;
		private DataDynamics.ActiveReports.Label lblNotes;
		private DataDynamics.ActiveReports.TextBox txtNotes;
		private DataDynamics.ActiveReports.Line lineReportHeader;
		private DataDynamics.ActiveReports.Label lblBillTo;
		private DataDynamics.ActiveReports.Line lineReportHeader2;
		private DataDynamics.ActiveReports.Label lblDescription;
		private DataDynamics.ActiveReports.Label lblPartNumber;
		private DataDynamics.ActiveReports.Label lblLaborCharge;
		private DataDynamics.ActiveReports.Label lblPartsCharge;
		private DataDynamics.ActiveReports.Label lblDestination;
		private DataDynamics.ActiveReports.Label Label18;
		private DataDynamics.ActiveReports.TextBox txtRMA;
		private DataDynamics.ActiveReports.PageHeader PageHeader;
		private DataDynamics.ActiveReports.Label Label12;
		private DataDynamics.ActiveReports.Label Label11;
		private DataDynamics.ActiveReports.Label Label15;
		private DataDynamics.ActiveReports.Label Label16;
		private DataDynamics.ActiveReports.Line Line3;
		private DataDynamics.ActiveReports.Label Label17;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.TextBox txtPartNum;
		private DataDynamics.ActiveReports.TextBox txtDescription;
		private DataDynamics.ActiveReports.TextBox txtDestination;
		private DataDynamics.ActiveReports.TextBox txtLabor;
		private DataDynamics.ActiveReports.TextBox txtParts;
		private DataDynamics.ActiveReports.Line Line7;
		private DataDynamics.ActiveReports.PageFooter PageFooter;
		private DataDynamics.ActiveReports.ReportFooter ReportFooter;
		private DataDynamics.ActiveReports.Label lblLaborTotal;
		private DataDynamics.ActiveReports.TextBox txtTotal_Labor;
		private DataDynamics.ActiveReports.Label lblShippingTotal;
		private DataDynamics.ActiveReports.TextBox txtTotal_Shipping;
		private DataDynamics.ActiveReports.Label lblTotalBottom;
		private DataDynamics.ActiveReports.TextBox txtTotal;
		private DataDynamics.ActiveReports.Line lineSignature;
		private DataDynamics.ActiveReports.Label lblSignature;
		private DataDynamics.ActiveReports.Label lblPartsTotal;
		private DataDynamics.ActiveReports.TextBox txtTotal_Parts;
		private DataDynamics.ActiveReports.Label lblTax;
		private DataDynamics.ActiveReports.TextBox txtTax;

		/// <summary>
		/// InitializeComponent must run first, because every control used below (ReportHeader,
		/// logo, the draft labels) is created there.
		/// </summary>
		public PO_Printout_S(EBisReportInfo info, long ID_PO_Overview,
			bool ShowDestinations, bool ShowPricing, bool ShowShipping,
			bool NoSignatureRequired, bool UseGray, int CurrencyLCID, bool IsRequestOnly,
            bool ShowApprovalDraft)
		{
			//
			// Required for Windows Form Designer support
			InitializeComponent();

			objInfo					= info;
			lngID					= ID_PO_Overview;
			bUseGray				= UseGray;
			bShowDestinations		= ShowDestinations;
			bShowPricing			= ShowPricing;
			bShowShipping			= ShowShipping;
			bNoSignatureRequired	= NoSignatureRequired;
			intCurrencyLCID			= CurrencyLCID;
			bIsRequestOnly			= IsRequestOnly;

			// set the culture to match the currency of this PO.
			Thread.CurrentThread.CurrentCulture = 
				new CultureInfo(intCurrencyLCID);

			// Setup logo, company name and information, and invoice wording
			myLogo = new BigLogoHeader(objInfo, ReportHeader, txtRptHead_CompName,
				txtRptHead_CompInfo, logo , 0);
			// Raised by the logo helper when the bill-to block must sit under the logo; the
			// handler rearranges the whole upper header.
			myLogo.MoveInvoiceWordingAtTop += new RendaFen.Logo.GeneralDelegate(myLogo_MoveInvoiceWordingAtTop);

			lblDraft1.Visible	= ShowApprovalDraft;
			lblDraft2.Visible	= ShowApprovalDraft;
			lblDraft3.Visible	= ShowApprovalDraft;

			// The draft labels' visibility doubles as the draft flag; ReportStart tests
			// lblDraft1.Visible again to prefix the heading.
			if (lblDraft1.Visible)
			{
				// no sig required if this is being shown
				bNoSignatureRequired = true;
			}
		}

		/// <summary>
		/// Runs once before any section formats. The order of steps matters: the billing-company
		/// swap must come before margins, page header, instructions and the disclaimer markup,
		/// since all of them read objInfo.LocationID and objInfo.CompanyName.
		/// </summary>
		private void PO_Printout_ReportStart(object sender, EventArgs eArgs)
		{
			this.Document.Name	= "GarnoDor Service Purchase Order";

			// Set invoice wording
			string invoicewording =
				Config.Options_All.Get_ReportRename(objInfo.ConnectionString, "po_service");
			// An empty rename leaves the designer's default heading text in place.
			if (invoicewording != "")
			{
				txtInvoiceWording.Text = invoicewording;
			}

			// Append DRAFT - NOT APPROVED if this is a draft
			if (lblDraft1.Visible)
			{
				txtInvoiceWording.Text = "THIS HAS NOT BEEN APPROVED - " + txtInvoiceWording.Text;
			}

			// Determine DefaultBillingCompany based on PO location
			if (objInfo.LocationID != "")
			{
				// Only the first two elements are read: index 0 is the location ID and index 1 the
				// company name. Nothing is replaced when index 0 is empty.
				string[] arrLocation =
					Config.Company_MLocations.GetDefaultBillingCompany_ForPOs_ProXXL(objInfo.ConnectionString);
				if (arrLocation[0] != "")
				{
					objInfo.LocationID		= arrLocation[0];
					objInfo.CompanyName		= arrLocation[1];
				}
			}

			// Request only
			if (bIsRequestOnly)
			{
				// Assigned after the draft prefix, so in request-only mode that prefix is
				// overwritten; the return suffix below is still appended.
				txtInvoiceWording.Text		= "Request for Pricing";
				this.Document.Name			= "Request for Pricing";
				txtTopRight.Text			= "Ref No.:";
			}

			// Setup margins
			Common.SetReportMargins(this, objInfo.ConnectionString, objInfo.LocationID);

			// PageHeader (invisible on page 1)
			GeneratePageHeader.SetPageHeader(this.PageHeader, objInfo.myType,
				"Purchase Order: " + objInfo.MainNumber, objInfo.ConnectionString,
				objInfo.CompanyName, objInfo.glb_loctype, objInfo.LocationID,
				false, false, "", objInfo.logoPrefs, 
				true, false,
				objInfo.DateOverride,
			    true);

			// Go get the info!
			ds = Records.PO.PO_Totals.GetPO_Service(objInfo.ConnectionString, lngID,
				objInfo.CompanyName_ForReport, objInfo.IsMotorCycle);
			// Detail rows bind to the first table. The "Overview", "Vert_Info" and index-2 tables
			// must each hold at least one row, because Rows[0] is read without a check.
			this.DataSource	= ds.Tables[0];

			// Override for RETURN - if return then add to invoice wording
			if (ds.Tables["Overview"].Rows[0]["status"].ToString() == "Return")
			{
				txtInvoiceWording.Text	= txtInvoiceWording.Text + " (Return)";
			}


			// Language
			translateTo		= ds.Tables[2].Rows[0]["translate_to"].ToString();
			// An empty language leaves a translator that the Format handlers still call for every
			// section.
			myTranslate		= new TranslateLanguage(objInfo.ConnectionString, translateTo);

			// Check to see if we need to Translate the "Printed by" and CreateDate/CreateTime strings
			if (translateTo != "")
			{
				// Element 0 and element 1 are the translated footer strings passed to
				// SetPageFooters.
				string[] pagestrings =
					myTranslate.PageFooter_Of_PrintedBy(translateTo);
				{
					Common.SetPageFooters(PageFooter, false, false,
						pagestrings[0], pagestrings[1]);
				}
			}
			else
			{
				Common.SetPageFooters(PageFooter);
			}

			// Currency Formatting...
			txtLabor.OutputFormat			= Config.Currency.GetCurrencyFormat_CurrentCulture_NoSymbol();
			txtParts.OutputFormat			= txtLabor.OutputFormat;
			txtTotal_Labor.OutputFormat		= Config.Currency.GetCurrencyFormat_CurrentCulture();
			txtTotal_Parts.OutputFormat		= txtTotal_Labor.OutputFormat;
			txtTotal_Shipping.OutputFormat	= txtTotal_Labor.OutputFormat;
			txtTax.OutputFormat		    	= txtTotal_Labor.OutputFormat;
			txtTotal.OutputFormat			= txtTotal_Labor.OutputFormat;

			// Destination?
			if (!bShowDestinations)
			{
				this.txtDestination.Visible				= false;
			}

			// Show precise disclaimer
			Config.Instructions myINS		=
				new Config.Instructions(objInfo.ConnectionString, "", objInfo.LocationID, objInfo.CompanyName);
			myINS.Load();
			
			// Null and empty override both fall back to today's short date in the currency
			// culture; any other text is used verbatim. The same rule appears in SetInfo for
			// txtDate.
			string PrettyDate;
			if (objInfo.DateOverride == null)
			{
				var today = DateTime.Now;
				PrettyDate	= today.ToShortDateString();
			} else if( objInfo.DateOverride == "" )
			{
				PrettyDate	= DateTime.Now.ToShortDateString();
			}else{
				PrettyDate	= objInfo.DateOverride;	
			};
			
			string PrettyText	= (bIsRequestOnly) ? myINS.PurchaseOrder_RequestPricing :
				myINS.PurchaseOrder_Service;

			// Language - Load
			if (translateTo != "")
			{
				// A translation replaces the whole disclaimer with the stored text for this key,
				// discarding the instructions text chosen above.
				string	key = (bIsRequestOnly) ? "P/O Price Request" :
					"P/O Service Disclaimer";
				PrettyText	= Translate.Setup_Disclaimer_Load(objInfo.ConnectionString,
					translateTo, key);
			}

			// Approval information on printout?
			if ((Config.Options.PO__ShowApprovalonPrintout(objInfo.ConnectionString, objInfo.LocationID)) &&
				(ds.Tables["Overview"].Rows[0]["approval"].ToString() != ""))
			{
				// For example, approval "A" with an empty approval_date gives "(P/O Approval
				// Information: A)" followed by a blank line, then the disclaimer. A non-empty date
				// adds ", Date: " and the date before the closing parenthesis.
				PrettyText	= "(P/O Approval Information: " +
					ds.Tables["Overview"].Rows[0]["approval"].ToString() +
					((ds.Tables["Overview"].Rows[0]["approval_date"].ToString() != "") ?
					", Date: " + ds.Tables["Overview"].Rows[0]["approval_date"].ToString() : "") +
					")\r\n\r\n" + PrettyText;
			}

			// Markup with other fields
			PrettyText	= Config.Instructions.AfterMarkupTranslation(
				objInfo.ConnectionString,
				objInfo.glb_loctype, objInfo.LocationID,
				objInfo.CompanyName,
				PrettyText,
				"", "", ds.Tables["Overview"].Rows[0]["po_number"].ToString(),
				false, false, PrettyDate );

			// Set it
			PrettyText = PrettyText.Replace("\r\n", "<br>");
			// txtDisclaimer is filled through its Html property, which is why the CR/LF pairs were
			// turned into <br> on the line above.
			this.txtDisclaimer.Html		= Labels.RichLines.MakeLine(PrettyText, 8, false, "", false, "pt");
			myINS							= null;

			// IF pricing => show rectangle
			if (!bShowPricing)
			{
				// Clearing DataField stops data binding from overwriting the "-" placeholder. The
				// labels are hidden as well, so no total row shows.
				this.txtLabor.Visible				= false;
				this.txtLabor.DataField				= "";
				this.txtLabor.Text					= "-";
				this.txtParts.Visible				= false;
				this.txtParts.DataField				= "";
				this.txtParts.Text					= "-";
				this.txtTotal_Labor.Visible			= false;
				this.txtTotal_Labor.DataField		= "";
				this.txtTotal_Labor.Text			= "-";
				this.txtTotal_Parts.Visible			= false;
				this.txtTotal_Parts.DataField		= "";
				this.txtTotal_Parts.Text			= "-";
				this.txtTotal_Shipping.Visible		= false;
				this.txtTotal_Shipping.DataField	= "";
				this.txtTotal_Shipping.Text			= "-";
				this.txtTotal.Visible				= false;
				this.txtTotal.DataField				= "";
				this.txtTotal.Text					= "-";
				this.txtTax.Visible					= false;
				this.lblLaborTotal.Visible			= false;
				this.lblPartsTotal.Visible			= false;
				this.lblShippingTotal.Visible		= false;
				this.lblTotalBottom.Visible			= false;
				this.lblTax.Visible					= false;

				// No signature line
				if (bNoSignatureRequired  && (PrettyText == ""))
				{
					// With no signature and no disclaimer, nothing in the footer remains worth
					// printing.
					ReportFooter.Visible			= false;
				}
				else if (PrettyText == "")
				{
					// Move signature line down
					float line_amt			= this.lineSignature.Y1 - this.lblTotalBottom.Top;
					this.lineSignature.Y1	= this.lineSignature.Y1 - line_amt;
					this.lineSignature.Y2	= this.lineSignature.Y2 - line_amt;
					this.lblSignature.Top	= this.lblSignature.Top - line_amt;
					this.ReportFooter.Height= this.lblSignature.Top + this.lblSignature.Height;
				}
			}
			else if ((bNoSignatureRequired) && (bShowPricing))
			{
				this.lineSignature.Visible			= false;
				this.lblSignature.Visible			= false;

				if (PrettyText == "")
				{
					// Trims the footer just below the total row. With designer values, 0.8125 +
					// 0.1666665 + 0.05 gives about 1.029.
					ReportFooter.Height				= this.lblTotalBottom.Top +
					                                  this.lblTotalBottom.Height + 0.05f;
				}
			}
			
			// IF shipping
			if (!bShowShipping)
			{
				this.lblShippingTotal.Visible		= false;
				this.txtTotal_Shipping.Visible		= false;
			}

			// IF request only => no signature, but yes pretty text
			if (bIsRequestOnly)
			{
				this.lblSignature.Visible			= false;
				this.lineSignature.Visible			= false;
				// Runs after the pricing branches and overrides any height they set. With the
				// designer disclaimer height, 1.052 + 0.04 gives 1.092.
				this.ReportFooter.Height	= this.txtDisclaimer.Height + 0.04f;
			}
		}

		/// <summary>
		/// The calls run in a fixed order. FormatLogo may raise the move event,
		/// FixIfFirstPageHeaderIsLarge may then push controls down, and SetInfo may pull them back
		/// up when notes are empty. Each step shifts controls from their current positions, so
		/// reordering changes the final layout.
		/// </summary>
		private void ReportHeader_Format(object sender, EventArgs eArgs)
		{
			// Gray or not?
			if (bUseGray)
			{
				// Gray mode draws a filled box behind the top-right block; otherwise a plain rule
				// under the PO number is used.
				this.invoiceBox_Line.Visible		= false;
				this.invoiceBox.Visible				= true;
				this.invoiceBox.BackColor			= Color.LightGray;
				this.invoiceWordBox.BackColor		= Color.LightGray;
			}
			else
			{
				this.invoiceBox_Line.Visible		= true;
				this.invoiceBox.Visible				= false;
			}

			// Logo
			myLogo.FormatLogo();				//formats normally, plus also moves bill to at the top if need be
			// Keeps the bill-to label aligned with the company name wherever the logo layout
			// placed it.
			this.lblBillTo.Left					= this.txtRptHead_CompName.Left;
			
			// Set Company names and Location Info
			this.SetCompanyInfo_ReportHeader();

			// Adjust for large company info
			FixIfFirstPageHeaderIsLarge();

			// Set POS info
			this.SetInfo();

			// Language
			myTranslate.LabelsInSection(ReportHeader.Controls);
			// Translation runs last, after every label and text box in the header holds its final
			// text.
			myTranslate.TextBoxesInSection(ReportHeader.Controls);
		}

		/// <summary>
		/// Fills the company name and a multi-line info block. FixIfFirstPageHeaderIsLarge counts
		/// that block's line breaks, so this must run before it.
		/// </summary>
		private void SetCompanyInfo_ReportHeader()
		{
			this.txtRptHead_CompName.Text			= objInfo.CompanyName;
			this.txtRptHead_CompInfo.Text			=
				Reports.HeaderInfo.MakeReportHeader_CompanyInfo(
				objInfo.ConnectionString,
				objInfo.CompanyName,
				objInfo.glb_loctype, objInfo.LocationID,
				false, true,
				false,
				false, true,
				true);
		}

		private void SetInfo()
		{
			// All header values come from the first "Overview" row and are copied as plain
			// strings.
			DataRow myRow					= ds.Tables["Overview"].Rows[0];
			txtPONum.Text					= myRow["po_number"].ToString();

			if (objInfo.DateOverride == null)
			{
				txtDate.Text = DateTime.Now.ToShortDateString();
			} else if( objInfo.DateOverride == "" )
			{
				txtDate.Text = DateTime.Now.ToShortDateString();
			}else{
				txtDate.Text = objInfo.DateOverride;	
			};
			
			txtShipMethod.Text				= myRow["ship_method"].ToString();
			txtEstArrival.Text				= myRow["date_arrive"].ToString();
			txtTerms.Text					= myRow["terms"].ToString();
			txtContact.Text					= myRow["contact"].ToString();
			txtIssuedBy.Text				= myRow["created_by"].ToString();
			txtRMA.Text						= myRow["rma_number"].ToString();
			txtShipTo.Text					= myRow["ship_to_fulladdress"].ToString();
			txtVendor.Text					= myRow["vendor_info"].ToString();
			txtNotes.Text					= myRow["notes"].ToString();

			// Remove notes and line if notes are blank
			if (txtNotes.Text == "")
			{
				this.lineNotes.Visible			= false;
				this.lblNotes.Visible			= false;
				this.txtNotes.Visible			= false;

				// The gap between the notes rule and the upper column rule is removed. With
				// designer positions that is 2.895833 - 2.465278 = 0.430555, so the lower rule
				// moves from 3.125 to about 2.694.
				float line_amt				= this.lineReportHeader.Y1 - this.lineNotes.Y1;
				this.lineReportHeader.Y1		= this.lineReportHeader.Y1 - line_amt;
				this.lineReportHeader.Y2		= this.lineReportHeader.Y2 - line_amt;
				this.lblDescription.Top			= this.lblDescription.Top - line_amt;
				this.lblPartNumber.Top			= this.lblPartNumber.Top - line_amt;
				this.lblDestination.Top			= this.lblDestination.Top - line_amt;
				this.lblLaborCharge.Top			= this.lblLaborCharge.Top - line_amt;
				this.lblPartsCharge.Top			= this.lblPartsCharge.Top - line_amt;
				this.lineReportHeader2.Y1		= this.lineReportHeader2.Y1 - line_amt;
				this.lineReportHeader2.Y2		= this.lineReportHeader2.Y2 - line_amt;

				// The section ends at the lower column rule, so changes to that rule's position
				// change the header height directly.
				this.ReportHeader.Height		= this.lineReportHeader2.Y1;
			}
		}

		/// <summary>
		/// Skipped for the Super_Long_Logo type. For any other type, a company info block with
		/// seven or more line breaks grows by 0.2 for each line beyond seven. For example, 9 breaks
		/// means 10 lines, so (10 - 7) × 0.2 = 0.6 is added to the height.
		/// </summary>
		private void FixIfFirstPageHeaderIsLarge()
		{
			// Do not perform fix if above... (i.e. logo is above on page)
			if (objInfo.logoPrefs.logoType !=
				Config.Logo_Type.Super_Long_Logo)
			{
				// tally rows..
				int number	= CalvaTia.Text.TextFuncs.PatternCount(
					txtRptHead_CompInfo.Text, "\r\n");

				// Count the rows...
				float stretch_amt = 0.2f;
				if (number >= 7)
				{
					// figure amt
					this.txtRptHead_CompInfo.Height	= txtRptHead_CompInfo.Height +
						((Convert.ToSingle(number + 1) - 7.0f) * stretch_amt);
					// CanGrow lets the box expand further if the computed height is still short.
					this.txtRptHead_CompInfo.CanGrow= true;

					// move below
					this.invoiceWordBox.Top				=
						this.txtRptHead_CompInfo.Top + this.txtRptHead_CompInfo.Height;
					this.txtInvoiceWording.Top			= this.invoiceWordBox.Top + 0.031f;
					this.Label9.Top						=
						this.invoiceWordBox.Top + this.invoiceWordBox.Height + 0.062f;
					this.txtShipTo.Top					= this.Label9.Top + this.Label9.Height - 0.033f;
					this.Label10.Top					= this.Label9.Top;
					this.txtVendor.Top					= this.txtShipTo.Top;
					// The notes rule's old position is kept so its shift can be applied to every
					// control below it, preserving their spacing.
					float old							= this.lineNotes.Y1;
					this.lineNotes.Y1					= this.txtShipTo.Top + this.txtShipTo.Height + 0.038f;
					this.lineNotes.Y2					= lineNotes.Y1;
					this.lblNotes.Top					= lineNotes.Top + 0.038f;
					this.txtNotes.Top					= this.lblNotes.Top +
						this.lblNotes.Height - 0.034f;
					float change						= lineNotes.Y1 - old;
					this.lineReportHeader.Y1			= lineReportHeader.Y1 + change;
					this.lineReportHeader.Y2			= lineReportHeader.Y2 + change;
					this.lblDescription.Top				= lblDescription.Top + change;
					this.lblPartNumber.Top				= lblPartNumber.Top + change;
					this.lblDestination.Top				= lblDestination.Top + change;
					this.lblLaborCharge.Top				= lblLaborCharge.Top + change;
					this.lblPartsCharge.Top				= lblPartsCharge.Top + change;
					this.lineReportHeader2.Y1			= lineReportHeader2.Y1 + change;
					this.lineReportHeader2.Y2			= lineReportHeader2.Y2 + change;

					// re-set height
					this.ReportHeader.Height			= this.lineReportHeader2.Y1;
				}
			}
		}

		/// <summary>
		/// Handler for the logo helper's event. It moves the bill-to label, company name and info
		/// block to the left edge under the logo and stretches the info block to the bottom of
		/// Shape1 (1.625). It then moves everything below by the same chain as
		/// FixIfFirstPageHeaderIsLarge.
		/// </summary>
		private void myLogo_MoveInvoiceWordingAtTop()
		{
			// Move Bill To under logo
			this.lblBillTo.Left			= 0f;
			this.lblBillTo.Top			= this.logo.Top + this.logo.Height  + 0.1f;
			this.txtRptHead_CompName.Left	= 0f;
			this.txtRptHead_CompName.Top	= this.lblBillTo.Top +
				this.lblBillTo.Height + 0.01f;

			// With the name hidden, the info block takes the name's top so no blank line is left.
			if (objInfo.logoPrefs.HideCompanyName)
			{
				this.txtRptHead_CompName.Visible = false;
				this.txtRptHead_CompInfo.Left     = 0f;
				this.txtRptHead_CompInfo.Top      = this.txtRptHead_CompName.Top;
			}
			else
			{
				this.txtRptHead_CompInfo.Left	= 0f;
				this.txtRptHead_CompInfo.Top	= this.txtRptHead_CompName.Top +
					txtRptHead_CompName.Height + 0.02f;
			}

			// With the designer logo (top 0.1875, height 0.688) and the name shown, the info block
			// starts near 1.372, so its height is 1.625 - 1.372 + 0.01, about 0.263.
			this.txtRptHead_CompInfo.Height	= Shape1.Height - txtRptHead_CompInfo.Top + 0.01f;
			this.txtRptHead_CompInfo.CanGrow= true;

			// move below
			this.invoiceWordBox.Top				=
				this.txtRptHead_CompInfo.Top + this.txtRptHead_CompInfo.Height;
			this.txtInvoiceWording.Top			= this.invoiceWordBox.Top + 0.031f;
			this.Label9.Top						=
				this.invoiceWordBox.Top + this.invoiceWordBox.Height + 0.062f;
			this.txtShipTo.Top					= this.Label9.Top + this.Label9.Height - 0.033f;
			this.Label10.Top					= this.Label9.Top;
			this.txtVendor.Top					= this.txtShipTo.Top;
			float old							= this.lineNotes.Y1;
			this.lineNotes.Y1					= this.txtShipTo.Top + this.txtShipTo.Height + 0.038f;
			this.lineNotes.Y2					= lineNotes.Y1;
			this.lblNotes.Top					= lineNotes.Top + 0.038f;
			this.txtNotes.Top					= this.lblNotes.Top +
				this.lblNotes.Height - 0.034f;
			// The notes rule's shift is added to each control below it, keeping the column labels
			// and both rules at their original spacing.
			float change						= lineNotes.Y1 - old;
			this.lineReportHeader.Y1			= lineReportHeader.Y1 + change;
			this.lineReportHeader.Y2			= lineReportHeader.Y2 + change;
			this.lblDescription.Top				= lblDescription.Top + change;
			this.lblPartNumber.Top				= lblPartNumber.Top + change;
			this.lblDestination.Top				= lblDestination.Top + change;
			this.lblLaborCharge.Top				= lblLaborCharge.Top + change;
			this.lblPartsCharge.Top				= lblPartsCharge.Top + change;
			this.lineReportHeader2.Y1			= lineReportHeader2.Y1 + change;
			this.lineReportHeader2.Y2			= lineReportHeader2.Y2 + change;

			// re-set height
			this.ReportHeader.Height			= this.lineReportHeader2.Y1;
		}

		/// <summary>
		/// Runs once per detail row: charges are formatted first, then translated, then the
		/// part-notes text box and divider line are handed to the shared notes formatting.
		/// </summary>
		private void Detail_Format(object sender, EventArgs eArgs)
		{
			// AR Fixes
			ARFix_Detail();

			// Language
			myTranslate.TextBoxesInSection(this.Detail.Controls);

			RendaFen.Customers.CommonFormatting.FormatNotesField_SmartDetail(Detail, txtPartNotes, Line7);
		}

		private void ARFix_Detail()
		{
			// currency format
			txtLabor.Text			= Convert.ToDouble(txtLabor.Value).ToString(txtLabor.OutputFormat, System.Globalization.CultureInfo.CurrentCulture);
			txtParts.Text			= Convert.ToDouble(txtParts.Value).ToString(txtParts.OutputFormat, System.Globalization.CultureInfo.CurrentCulture);
		}
		
		/// <summary>
		/// Page one already carries the column labels in the report header, so the repeated labels
		/// appear only from page two on. They are translated only when shown.
		/// </summary>
		private void PageHeader_Format(object sender, EventArgs eArgs)
		{
			// Header on page 1?
			if (this.PageNumber == 1)
			{
				this.PageHeader.Visible		= false;
			}
			else
			{
				this.PageHeader.Visible		= true;
			}

			// Language
			if (this.PageHeader.Visible)
				myTranslate.AutoGeneratedPageHeader(this.PageHeader.Controls, this.PageNumber);
		}

		/// <summary>
		/// Flips ShowingGrayForItem between true and false on each call.
		/// </summary>
		private void GroupFooter1_Format(object sender, EventArgs eArgs)
		{
			if (ShowingGrayForItem)
			{
				ShowingGrayForItem			= false;
			}
			else
			{
				ShowingGrayForItem			= true;
			}
		}

		/// <summary>
		/// Totals come from the first "Vert_Info" row. A non-empty tax_rename replaces the tax
		/// label, with a colon appended.
		/// </summary>
		private void ReportFooter_Format(object sender, EventArgs eArgs)
		{
			// Vert info
			this.txtTotal_Labor.Value		= ds.Tables["Vert_Info"].Rows[0]["vendor_labor_total"].ToString();
			this.txtTotal_Parts.Value		= ds.Tables["Vert_Info"].Rows[0]["vendor_parts_total"].ToString();
			this.txtTotal_Shipping.Value	= ds.Tables["Vert_Info"].Rows[0]["shipping_total"].ToString();
			this.txtTax.Value		        = ds.Tables["Vert_Info"].Rows[0]["total_tax"].ToString();
			this.txtTotal.Value				= ds.Tables["Vert_Info"].Rows[0]["total_amount"].ToString();

			if( ds.Tables["Vert_Info"].Rows[0]["tax_rename"].ToString() != "")
			{
				lblTax.Text = ds.Tables["Vert_Info"].Rows[0]["tax_rename"].ToString() + ":";
			}
			
			// AR Fixes
			ARFix_ReportFooter();

			// Language
			myTranslate.LabelsInSection(this.ReportFooter.Controls);
			myTranslate.TextBoxesInSection(this.ReportFooter.Controls);
		}

		private void ARFix_ReportFooter()
		{
			// Convert to currency
			this.txtTotal_Labor.Text = Convert.ToDouble(txtTotal_Labor.Value).ToString("C", System.Globalization.CultureInfo.CurrentCulture);
			this.txtTotal_Parts.Text = Convert.ToDouble(txtTotal_Parts.Value).ToString("C", System.Globalization.CultureInfo.CurrentCulture);
			this.txtTotal_Shipping.Text = Convert.ToDouble(txtTotal_Shipping.Value).ToString("C", System.Globalization.CultureInfo.CurrentCulture);
			this.txtTax.Text = Convert.ToDouble(txtTax.Value).ToString("C", System.Globalization.CultureInfo.CurrentCulture);
			this.txtTotal.Text = Convert.ToDouble(txtTotal.Value).ToString("C", System.Globalization.CultureInfo.CurrentCulture);
		}

		/// <summary>
		/// Puts back the culture captured at construction, undoing the constructor's currency
		/// switch for this thread.
		/// </summary>
		private void PO_Printout_ReportEnd(object sender, EventArgs eArgs)
		{
			Thread.CurrentThread.CurrentCulture = new
				System.Globalization.CultureInfo(defaultCulture);
		}

		#region ActiveReports Designer generated code
		/// <summary>
		/// Designer layout. Creates every control, places it in the ReportHeader, Detail,
		/// ReportFooter or PageHeader section and wires the Format, ReportStart and ReportEnd
		/// handlers. The sections are added in print order, and the detail fields bind to the
		/// columns named in each DataField.
		/// </summary>
		public void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PO_Printout_S));
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.txtPartNum = new DataDynamics.ActiveReports.TextBox();
			this.txtDescription = new DataDynamics.ActiveReports.TextBox();
			this.txtDestination = new DataDynamics.ActiveReports.TextBox();
			this.txtLabor = new DataDynamics.ActiveReports.TextBox();
			this.txtParts = new DataDynamics.ActiveReports.TextBox();
			this.Line7 = new DataDynamics.ActiveReports.Line();
			this.ReportHeader = new DataDynamics.ActiveReports.ReportHeader();
			this.lblDraft1 = new DataDynamics.ActiveReports.Label();
			this.lblDraft2 = new DataDynamics.ActiveReports.Label();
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
			this.lineReportHeader = new DataDynamics.ActiveReports.Line();
			this.lblBillTo = new DataDynamics.ActiveReports.Label();
			this.lineReportHeader2 = new DataDynamics.ActiveReports.Line();
			this.lblDescription = new DataDynamics.ActiveReports.Label();
			this.lblPartNumber = new DataDynamics.ActiveReports.Label();
			this.lblLaborCharge = new DataDynamics.ActiveReports.Label();
			this.lblPartsCharge = new DataDynamics.ActiveReports.Label();
			this.lblDestination = new DataDynamics.ActiveReports.Label();
			this.Label18 = new DataDynamics.ActiveReports.Label();
			this.txtRMA = new DataDynamics.ActiveReports.TextBox();
			this.ReportFooter = new DataDynamics.ActiveReports.ReportFooter();
			this.lblDraft3 = new DataDynamics.ActiveReports.Label();
			this.lblLaborTotal = new DataDynamics.ActiveReports.Label();
			this.txtTotal_Labor = new DataDynamics.ActiveReports.TextBox();
			this.lblShippingTotal = new DataDynamics.ActiveReports.Label();
			this.txtTotal_Shipping = new DataDynamics.ActiveReports.TextBox();
			this.lblTotalBottom = new DataDynamics.ActiveReports.Label();
			this.txtTotal = new DataDynamics.ActiveReports.TextBox();
			this.lineSignature = new DataDynamics.ActiveReports.Line();
			this.lblSignature = new DataDynamics.ActiveReports.Label();
			this.lblPartsTotal = new DataDynamics.ActiveReports.Label();
			this.txtTotal_Parts = new DataDynamics.ActiveReports.TextBox();
			this.lblTax = new DataDynamics.ActiveReports.Label();
			this.txtTax = new DataDynamics.ActiveReports.TextBox();
			this.txtDisclaimer = new DataDynamics.ActiveReports.RichTextBox();
			this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.Label12 = new DataDynamics.ActiveReports.Label();
			this.Label11 = new DataDynamics.ActiveReports.Label();
			this.Label15 = new DataDynamics.ActiveReports.Label();
			this.Label16 = new DataDynamics.ActiveReports.Label();
			this.Line3 = new DataDynamics.ActiveReports.Line();
			this.Label17 = new DataDynamics.ActiveReports.Label();
			this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
			this.txtPartNotes = new DataDynamics.ActiveReports.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.txtPartNum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescription)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDestination)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLabor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtParts)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDraft1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDraft2)).BeginInit();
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
			((System.ComponentModel.ISupportInitialize)(this.lblDraft3)).BeginInit();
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
			this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				this.txtPartNum,
				this.txtDescription,
				this.txtDestination,
				this.txtLabor,
				this.txtParts,
				this.Line7,
				this.txtPartNotes});
			this.Detail.Height = 0.4069445F;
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
			this.Line7.Top = 0.4F;
			this.Line7.Width = 7.291667F;
			this.Line7.X1 = 0F;
			this.Line7.X2 = 7.291667F;
			this.Line7.Y1 = 0.4F;
			this.Line7.Y2 = 0.4F;
			// 
			// ReportHeader
			// 
			this.ReportHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				this.lblDraft1,
				this.lblDraft2,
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
				this.txtRMA});
			this.ReportHeader.Height = 3.145833F;
			this.ReportHeader.Name = "ReportHeader";
			this.ReportHeader.Format += new System.EventHandler(this.ReportHeader_Format);
			// 
			// lblDraft1
			// 
			this.lblDraft1.Angle = 90;
			this.lblDraft1.Height = 0.927F;
			this.lblDraft1.HyperLink = null;
			this.lblDraft1.Left = 0F;
			this.lblDraft1.MultiLine = false;
			this.lblDraft1.Name = "lblDraft1";
			this.lblDraft1.Style = "color: Silver; font-size: 24pt; font-weight: bold; text-align: center; ddo-char-set: 1";
			this.lblDraft1.Text = "Draft - Not Approved";
			this.lblDraft1.Top = 0F;
			this.lblDraft1.Visible = false;
			this.lblDraft1.Width = 7.208F;
			// 
			// lblDraft2
			// 
			this.lblDraft2.Angle = 90;
			this.lblDraft2.Height = 0.927F;
			this.lblDraft2.HyperLink = null;
			this.lblDraft2.Left = 0F;
			this.lblDraft2.MultiLine = false;
			this.lblDraft2.Name = "lblDraft2";
			this.lblDraft2.Style = "color: Silver; font-size: 24pt; font-weight: bold; text-align: center; ddo-char-set: 1";
			this.lblDraft2.Text = "Draft - Not Approved";
			this.lblDraft2.Top = 1.082F;
			this.lblDraft2.Visible = false;
			this.lblDraft2.Width = 7.208F;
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
			this.invoiceWordBox.Height = 0.3125F;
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
			this.Label9.Top = 2.083333F;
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
			this.Label10.Top = 2.083333F;
			this.Label10.Width = 1F;
			// 
			// txtShipTo
			// 
			this.txtShipTo.Height = 0.1770833F;
			this.txtShipTo.Left = 0F;
			this.txtShipTo.Name = "txtShipTo";
			this.txtShipTo.Style = "font-size: 8.25pt; font-weight: normal";
			this.txtShipTo.Text = "TextBox1";
			this.txtShipTo.Top = 2.25F;
			this.txtShipTo.Width = 3.583333F;
			// 
			// txtVendor
			// 
			this.txtVendor.Height = 0.1770833F;
			this.txtVendor.Left = 3.666667F;
			this.txtVendor.Name = "txtVendor";
			this.txtVendor.Style = "font-size: 8.25pt; font-weight: normal";
			this.txtVendor.Text = "TextBox1";
			this.txtVendor.Top = 2.25F;
			this.txtVendor.Width = 3.583333F;
			// 
			// lineNotes
			// 
			this.lineNotes.Height = 0F;
			this.lineNotes.Left = 0.006944444F;
			this.lineNotes.LineWeight = 1F;
			this.lineNotes.Name = "lineNotes";
			this.lineNotes.Top = 2.465278F;
			this.lineNotes.Width = 7.25F;
			this.lineNotes.X1 = 0.006944444F;
			this.lineNotes.X2 = 7.256945F;
			this.lineNotes.Y1 = 2.465278F;
			this.lineNotes.Y2 = 2.465278F;
			// 
			// lblNotes
			// 
			this.lblNotes.Height = 0.2F;
			this.lblNotes.HyperLink = null;
			this.lblNotes.Left = 0F;
			this.lblNotes.Name = "lblNotes";
			this.lblNotes.Style = "font-size: 8.25pt; font-weight: bold";
			this.lblNotes.Text = "Notes:";
			this.lblNotes.Top = 2.5F;
			this.lblNotes.Width = 1F;
			// 
			// txtNotes
			// 
			this.txtNotes.Height = 0.1770833F;
			this.txtNotes.Left = 0F;
			this.txtNotes.Name = "txtNotes";
			this.txtNotes.Style = "font-size: 8.25pt; font-weight: normal";
			this.txtNotes.Text = "TextBox1";
			this.txtNotes.Top = 2.666667F;
			this.txtNotes.Width = 7.25F;
			// 
			// lineReportHeader
			// 
			this.lineReportHeader.Height = 0F;
			this.lineReportHeader.Left = 0F;
			this.lineReportHeader.LineWeight = 3F;
			this.lineReportHeader.Name = "lineReportHeader";
			this.lineReportHeader.Top = 2.895833F;
			this.lineReportHeader.Width = 7.29F;
			this.lineReportHeader.X1 = 0F;
			this.lineReportHeader.X2 = 7.29F;
			this.lineReportHeader.Y1 = 2.895833F;
			this.lineReportHeader.Y2 = 2.895833F;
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
			this.lineReportHeader2.Top = 3.125F;
			this.lineReportHeader2.Width = 7.279167F;
			this.lineReportHeader2.X1 = 0F;
			this.lineReportHeader2.X2 = 7.279167F;
			this.lineReportHeader2.Y1 = 3.125F;
			this.lineReportHeader2.Y2 = 3.125F;
			// 
			// lblDescription
			// 
			this.lblDescription.Height = 0.1666665F;
			this.lblDescription.HyperLink = null;
			this.lblDescription.Left = 0F;
			this.lblDescription.Name = "lblDescription";
			this.lblDescription.Style = "font-size: 8.25pt; font-weight: bold";
			this.lblDescription.Text = "Description of Work";
			this.lblDescription.Top = 2.927083F;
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
			this.lblPartNumber.Top = 2.9375F;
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
			this.lblLaborCharge.Top = 2.9375F;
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
			this.lblPartsCharge.Top = 2.9375F;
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
			this.lblDestination.Top = 2.9375F;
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
			// ReportFooter
			// 
			this.ReportFooter.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				this.lblDraft3,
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
			// lblDraft3
			// 
			this.lblDraft3.Angle = 90;
			this.lblDraft3.Height = 0.927F;
			this.lblDraft3.HyperLink = null;
			this.lblDraft3.Left = 0F;
			this.lblDraft3.MultiLine = false;
			this.lblDraft3.Name = "lblDraft3";
			this.lblDraft3.Style = "color: Silver; font-size: 24pt; font-weight: bold; text-align: center; ddo-char-set: 1";
			this.lblDraft3.Text = "Draft - Not Approved";
			this.lblDraft3.Top = 0.01F;
			this.lblDraft3.Visible = false;
			this.lblDraft3.Width = 7.208F;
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
			this.txtDisclaimer.Height = 1.052F;
			this.txtDisclaimer.Left = 0F;
			this.txtDisclaimer.Name = "txtDisclaimer";
			this.txtDisclaimer.RTF = resources.GetString("txtDisclaimer.RTF");
			this.txtDisclaimer.Top = 0.04200001F;
			this.txtDisclaimer.Width = 4.312F;
			// 
			// PageHeader
			// 
			this.PageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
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
			this.txtPartNotes.Top = 0.219F;
			this.txtPartNotes.Width = 6.906001F;
			// 
			// PO_Printout_S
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
			((System.ComponentModel.ISupportInitialize)(this.lblDraft1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDraft2)).EndInit();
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
			((System.ComponentModel.ISupportInitialize)(this.lblDraft3)).EndInit();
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
