/*
 * Lays out a printed price quote for one OTC quote ID as an ActiveReports report, or an order
 * acknowledgement when that flag is passed. The constructor switches the thread culture to the
 * currency's LCID. ReportStart loads the quote overview and the totals dataset and picks formats
 * and columns. The section Format events then fill the first-page header, each detail row, and the
 * totals and disclaimer footer, and ReportEnd restores the culture. The header layout is computed
 * in several passes that share control positions and the reportHeader_FormatBeforePrint flag, so
 * their order inside ReportHeader_Format matters.
 */
using System;
using System.Drawing;
using System.Data;
using System.Threading;
using System.Globalization;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using EBisLib.Reports;
using LanraRel.Config;
using EBisLib.Records.Customers;
using EBisLib.Records.OTC;
using EBisLib.Records.Kits;
using EBisLib.Records.MasterParts;
using CalvaTia.Text;
using RendaFen.Labels;
using RendaFen.Logo;

namespace RendaFen.OTC
{
	/// <summary>
	/// extend active report
	/// </summary>
	public class Quote_OTC_SuperLongLogo: DataDynamics.ActiveReports.ActiveReport
	{
	#region Variables
		/// <summary>
		/// Report settings such as connection string, location, company name and logo preferences;
		/// this initial instance is replaced by the one passed to the constructor.
		/// </summary>
		private EBisReportInfo	objInfo				= new EBisReportInfo();
		private System.Data.DataSet	ds;
		/// <summary>
		/// Field initializers run before the constructor body, so this captures the culture in
		/// effect before the constructor switches to the currency culture; Quote_ReportEnd restores
		/// it.
		/// </summary>
		int		defaultCulture   = System.Globalization.CultureInfo.CurrentCulture.LCID; // track current culture to reset later
		/// <summary>
		/// Index into ds.Tables[0] for the row being formatted. Detail_Format reads it and then
		/// adds one, so rows are matched to Format calls in order, starting at zero.
		/// </summary>
		private int row;
		private int intCurrencyLCID;
		private bool bShowLineNumber;
		private long lngQuoteID;
		private bool bUseGray;
		private bool bShowStockQty;
		private bool bIsIndivInspection;

		private OTC_Overview		myOv;
		private StockQuantity 		stkQty			= new StockQuantity();
		/// <summary>
		/// Company name from the loaded overview, handed to Instructions when the footer builds its
		/// disclaimer.
		/// </summary>
		private string 				actualcompanyname = "";
		private Label lblLine;
		private TextBox txtLine;
		private TextBox txtShipTo;
		private Label lblShipTo;
		private TextBox txtBillTo;
		private Label lblBillTo;
		private bool				bHideMParts;
		private bool				bShowShipTo;
		private TranslateLanguage	myTranslate;
		private RichTextBox txtInstructions;	// Instructions
		private TextBox txtRptHead_CompInfo;
		private TextBox txtRptHead_CompName;
		private Picture logo;
		private BigLogoHeader myLogo;	// Logo stuff
		private bool _orderAcknolwedgement;		// we use this to trigger printing of O.A.  Show N/A if no.
		/// <summary>
		/// Height of txtCustomerID saved by SetInfo before its text is set, so
		/// ResizeTopRightIfNeeded can measure how far the box grew.
		/// </summary>
		private float _custIDHeightBefore;
		/// <summary>
		/// Set by myLogo_MoveInvoiceWordingAtTop. When true, FormatNotesAndHeader recomputes the
		/// lower header layout and SetInfo leaves the header height alone.
		/// </summary>
		private bool reportHeader_FormatBeforePrint;
		
	#endregion

	#region ActiveReports Designer generated code

		public Quote_OTC_SuperLongLogo(EBisReportInfo info, long QuoteID, bool UseGrayShading, bool ShowStockQty, bool HidePartNumber, bool IsIndivInspection, int CurrencyLCID, bool ShowLineNumbers, bool orderAcknolwedgement)
		{
			// Sets the print options and switches the current thread's culture to CurrencyLCID, so
			// every format string and number formatting in this report follows that culture until
			// Quote_ReportEnd.
			InitializeComponent();
			objInfo 				= info;
			lngQuoteID 				= QuoteID;
			bUseGray 				= UseGrayShading;
			bShowLineNumber 		= ShowLineNumbers;
			bShowStockQty 			= ShowStockQty;
			bIsIndivInspection 		= IsIndivInspection;
			intCurrencyLCID 		= CurrencyLCID;
			_orderAcknolwedgement	= orderAcknolwedgement;

			Thread.CurrentThread.CurrentCulture = new CultureInfo(intCurrencyLCID);

				if (HidePartNumber)
				{
					this.txtPartNum.Visible = false;
				}
			//Logo stuff
			// specify controls and logo type
			myLogo = new BigLogoHeader(objInfo, this.ReportHeader, this.txtRptHead_CompName, 
				this.txtRptHead_CompInfo, this.logo, 0);
			// Whenever the logo helper raises this event, the handler restacks company name and
			// info under the logo.
			myLogo.MoveInvoiceWordingAtTop += new RendaFen.Logo.GeneralDelegate(myLogo_MoveInvoiceWordingAtTop);
		}

		// Adjust the width of line, part number and description
		private void AdjustForLineNumbers(ARControl line, ARControl part, ARControl descrip)
		{
			line.Visible 	= true;

			part.Left 		= line.Left + line.Width;
			descrip.Left 	= part.Left + part.Width;
			descrip.Width 	= descrip.Width - line.Width;
		}

	#endregion

		/// <summary>
		/// Runs once before any section formats. Everything the later handlers read is created
		/// here: myOv, ds, myTranslate, bShowShipTo and bHideMParts.
		/// </summary>
		private void Invoice_ReportStart(object sender, EventArgs eArgs)
		{
			//Logo stuff
			// specify controls and logo type
			myLogo = new BigLogoHeader(objInfo, this.ReportHeader, this.txtRptHead_CompName, 
				this.txtRptHead_CompInfo, this.logo, 0);
			myLogo.MoveInvoiceWordingAtTop += new RendaFen.Logo.GeneralDelegate(myLogo_MoveInvoiceWordingAtTop);
				
			this.Document.Name = "GarnoDor OTC Price Quote";
			myOv = new OTC_Overview(objInfo.ConnectionString, "");
			myOv.LoadFromID(lngQuoteID);
			// Kept for the footer, where the instructions are loaded for this company.
			actualcompanyname = myOv.CompanyName;

			if (bShowLineNumber)
			{ 
				// Headings and detail cells are shifted by the same amounts so each heading stays
				// above its values.
				AdjustForLineNumbers(lblLine, Label12, Label11);
				AdjustForLineNumbers(txtLine, txtPartNum, txtDescription);
			}

			// Set report margins and page header/footer
			Common.SetReportMargins(this, objInfo.ConnectionString, objInfo.LocationID);
			GeneratePageHeader.SetPageHeader(this.PageHeader, 
				EBisLib.Customize.Reports.PageHeaderChoice.NoLogo, 
				objInfo.ReportName, objInfo.ConnectionString, objInfo.CompanyName, 
				objInfo.glb_loctype, objInfo.LocationID,
				true, false, "", objInfo.logoPrefs, false, false, "", 
				true);

			// Get recordset
			ds = EBisLib.Records.OTC.Totals_SingleInvoice.GetOTCTotals(objInfo.ConnectionString, lngQuoteID, false, false);

			//  Bind dataset fields to rows using recordset
			this.DataSource = ds.Tables[0];

			// Translation
			myTranslate = new TranslateLanguage(objInfo.ConnectionString, ds.Tables["OTC_Vert_Info"].Rows[0]["translate_to"].ToString());
			// The language comes from row 0 of OTC_Vert_Info. An empty value keeps the default
			// page footer; otherwise the two strings returned for that language are passed to the
			// footer.
			if(ds.Tables["OTC_Vert_Info"].Rows[0]["translate_to"].ToString() != "")
			{
				string[] translations = myTranslate.PageFooter_Of_PrintedBy(ds.Tables["OTC_Vert_Info"].Rows[0]["translate_to"].ToString());
				Common.SetPageFooters(this.PageFooter, 
										false, 
										false,
										translations[0], 
										translations[1]);
			}
			else
			{
				Common.SetPageFooters(this.PageFooter);
			}

			// The tax label becomes the totals row's tax_wording plus a colon; an empty value
			// keeps the designer text.
			if(ds.Tables[1].Rows[0]["tax_wording"].ToString() != "")
			{
				Label22.Text = ds.Tables[1].Rows[0]["tax_wording"].ToString() + ":";
			}

			// Currency formats
			this.txtRetail.OutputFormat		= LanraRel.Config.Currency.GetCurrencyFormat_CurrentCulture_NoSymbol();
			// Line-item prices share one format without a currency symbol, while the totals below
			// use a format with the symbol. Both are read after the constructor has set the
			// culture.
			this.txtYourPrice.OutputFormat	= this.txtRetail.OutputFormat;
			this.txtTotalRetail.OutputFormat= this.txtRetail.OutputFormat;

			// Currency formats
			this.txtTotal_Parts.OutputFormat		= LanraRel.Config.Currency.GetCurrencyFormat_CurrentCulture();
			this.txtTotal_Other.OutputFormat		= this.txtTotal_Parts.OutputFormat;
			this.txtTotal_Shipping.OutputFormat		= this.txtTotal_Parts.OutputFormat;
			this.txtTotal_Tax.OutputFormat			= this.txtTotal_Parts.OutputFormat;
			this.txtTotal_Estimate.OutputFormat		= this.txtTotal_Parts.OutputFormat;

			bShowShipTo = Options.OTC__ShowShipTo_OnQuote(objInfo.ConnectionString, objInfo.LocationID);

			// Either the location option or order acknowledgement mode hides the retail column.
			// bHideMParts also keeps Detail_Format from making the per-row retail cell visible
			// again.
			if(Options.HideMPartsRetailOnOTCInvoice(objInfo.ConnectionString, objInfo.LocationID) || _orderAcknolwedgement)
			{
				lblMPartRetail.Visible	= false;
				bHideMParts = true;
				txtRetail.Visible		= false;
				lblYourPrice.Text		= "Price Each";
				Label18.Text			= "Total";
			}

			// If we're printing an ORDER ACKNOWLEDGEMENT then change some stuff.
			SetFormattingAsOrderAcknowledgement();
		}

		/// <summary>
		/// Called last in ReportStart, after AdjustForLineNumbers, so its fixed description width
		/// replaces the adjusted one; it subtracts the line column itself. With line numbers the
		/// width is 3.542 - 0.3 = 3.242.
		/// </summary>
		private void SetFormattingAsOrderAcknowledgement()
		{
			if(_orderAcknolwedgement)
			{
				txtInvoiceWording.Text = "ORDER ACKNOWLEDGEMENT";
				Label7.Text			= "Order No.:";
				Label6.Text			= "Sold By:";
				Label25.Text		= "Total:";
				// Hide stock qty & unit
				Label16.Visible		= false;
				Label17.Visible		= false;
				txtStockQty.Visible	= false;
				txtUnit.Visible		= false;

				// Move qty ordered to left
				Label15.Left		= 5.656F;
				// Quantity moves into the space freed by the hidden stock and unit columns, and
				// the price heading and cells follow at 4.687.
				txtQtyOrder.Left	= Label15.Left;

				// Move your price left
				lblYourPrice.Left	= 4.687F;
				txtYourPrice.Left	= lblYourPrice.Left;

				// Make description wider
				txtDescription.Width = 3.542F - (bShowLineNumber ? txtLine.Width : 0F);

			}
		}

		/// <summary>
		/// Runs from ReportHeader_BeforePrint, after txtCustomerID may have grown to fit its text.
		/// If it is taller than the height saved in SetInfo, every row below it in the top-right
		/// box, and the box itself, moves down or grows by the difference. Growth from 0.1770833 to
		/// 0.3541666 shifts each by about 0.177 and makes the 1.656 box about 1.833.
		/// </summary>
		private void ResizeTopRightIfNeeded()
		{
			if(txtCustomerID.Height > _custIDHeightBefore)
			{
				float sizeIncrease = txtCustomerID.Height - _custIDHeightBefore;

				txtDate.Top		= txtDate.Top		+ sizeIncrease;
				txtShipVia.Top	= txtShipVia.Top	+ sizeIncrease;
				txtPO.Top		= txtPO.Top			+ sizeIncrease;
				txtTerms.Top	= txtTerms.Top		+ sizeIncrease;
				txtSoldBy.Top	= txtSoldBy.Top		+ sizeIncrease;
				txtContact.Top	= txtContact.Top	+ sizeIncrease;
				
				Label2.Top		= Label2.Top	+ sizeIncrease;
				Label3.Top		= Label3.Top	+ sizeIncrease;
				Label4.Top		= Label4.Top	+ sizeIncrease;
				Label5.Top		= Label5.Top	+ sizeIncrease;
				Label6.Top		= Label6.Top	+ sizeIncrease;
				Label8.Top		= Label8.Top	+ sizeIncrease;

				boxTopRight.Height = boxTopRight.Height + sizeIncrease;
			}
		}

		/// <summary>
		/// Runs the header passes in a fixed order: gray boxes, logo format, company info text, the
		/// long company info fix (which counts lines of that text), SetInfo, translation, then
		/// FormatNotesAndHeader. FormatNotesAndHeader acts only if the logo event set the flag by
		/// then, so it must stay last.
		/// </summary>
		private void ReportHeader_Format(object sender, EventArgs eArgs)
		{
			// Gray?
				if (bUseGray)
				{
					// Gray mode swaps the rule under the quote number for a filled box and fills
					// the quote wording box as well.
					invoiceBox_Line.Visible	= false;
					invoiceBox.Visible		= true;
					invoiceBox.BackColor	= Color.LightGray;
					invoiceWordBox.BackColor	= Color.LightGray;
				}
				else
				{
					invoiceBox_Line.Visible	= true;
					invoiceBox.Visible		= false;
				}

			// LOGO STUFF
				myLogo.FormatLogo();
			// Company information
			SetCompanyInfo_ReportHeader();

			// Must follow SetCompanyInfo_ReportHeader because it measures the company info text
			// just set.
			FixIfFirstPageHeaderIsLarge();

			// SetInfo reads reportHeader_FormatBeforePrint, so it must run after the logo
			// formatting that can raise the event.
			SetInfo();

			// Translation runs after all header texts are set, so it sees their final values.
			myTranslate.LabelsInSection(this.ReportHeader.Controls);
			myTranslate.TextBoxesInSection(this.ReportHeader.Controls);

			FormatNotesAndHeader();
		}

		private void SetCompanyInfo_ReportHeader()
		{
			txtRptHead_CompName.Text = objInfo.CompanyName;
			txtRptHead_CompInfo.Text = EBisLib.Reports.HeaderInfo.MakeReportHeader_CompanyInfo(objInfo.ConnectionString, objInfo.CompanyName, objInfo.glb_loctype, objInfo.LocationID, false, true);
		}

		private void myLogo_MoveInvoiceWordingAtTop()
		{
			// Puts the company name right under the logo and the company info under the name,
			// stretching the info down to the bottom of the top-right box. With designer sizes,
			// the name top is 0.031+0.406+0.1 = 0.537, the info top is 0.537+0.2+0.04 = 0.777, and
			// the info height is 1.656-0.777+0.01 = 0.889.
			txtRptHead_CompName.Left = 0;
			txtRptHead_CompName.Top = this.logo.Top + this.logo.Height + 0.1F;

			txtRptHead_CompInfo.Left	= 0;
			txtRptHead_CompInfo.Top		= this.txtRptHead_CompName.Top + this.txtRptHead_CompName.Height + 0.04F;
			txtRptHead_CompInfo.Height	= this.boxTopRight.Height - this.txtRptHead_CompInfo.Top + 0.01F;
			txtRptHead_CompInfo.CanGrow	= true;

			// Tells SetInfo not to shrink the header and tells FormatNotesAndHeader to restack the
			// lower header from the new company info position.
			reportHeader_FormatBeforePrint = true;
		}

		private void SetInfo()
		{
			// Saved before any text is set, so ResizeTopRightIfNeeded compares against the
			// designer height.
			_custIDHeightBefore = txtCustomerID.Height;

			txtInvoiceNum.Text		= myOv.OTCNumber;
			txtCustomerID.Text = myOv.CustomerID;

			// The printed date is the print date, not a stored quote date.
			txtDate.Text = DateTime.Now.ToShortDateString();
			txtPO.Text = myOv.PONumber;
			txtTerms.Text = myOv.Terms;
			txtSoldBy.Text = myOv.SoldBy;
			txtShipVia.Text = myOv.ShipMethod;

			txtContact.Text = myOv.BuyerContact;
			string cust_name = Customer.GetCustomerName_FromOTCId(objInfo.ConnectionString, myOv.CustomerID);

			// Bill-to text comes from the totals row. With ship-to shown, the single customer info
			// block is hidden and separate bill-to and ship-to boxes are used instead.
			string billTo = ds.Tables[1].Rows[0]["ship_billto"].ToString();
			string shipTo = "";

			if(bShowShipTo)
			{
				lblCustomerInfo.Visible	= false;
				txtCustomerInfo.Visible	= false;
				txtShipTo.Visible		= true;
				txtBillTo.Visible		= true;
				lblBillTo.Visible		= true;
				lblShipTo.Visible		= true;
				// If reading the ship-to column or row throws, the exception is swallowed and
				// ship-to prints blank.
				try
				{
					shipTo  = ds.Tables["OTC_Vert_Info"].Rows[0]["ship_shipto"].ToString();
				}
				catch(Exception){}
				txtBillTo.Text			= billTo;
				txtShipTo.Text			= shipTo;
			}
			else
			{
				txtCustomerInfo.Text = billTo;
			}

			// Notes
			txtNotes.Text = (myOv.HideNotesOnPrintout) ? "" : myOv.Notes;
			// With no notes, the rule is hidden. Unless the logo event has moved things, the
			// header is cut at the rule's top so the empty notes area takes no space; otherwise
			// FormatNotesAndHeader sets the height later.
			if(txtNotes.Text == "")
			{
				lineNotes.Visible = false;

				if(!reportHeader_FormatBeforePrint)
				{
					this.ReportHeader.Height = lineNotes.Top;
				}
			}
		}

		private void FormatNotesAndHeader()
		{
			// Each block is placed relative to the one above it: the word box at the bottom of
			// company info, the wording 0.031 below that, the customer labels 0.062 below the box,
			// and each text box just under its label.
			if(reportHeader_FormatBeforePrint)
			{
				invoiceWordBox.Top			= txtRptHead_CompInfo.Top + txtRptHead_CompInfo.Height;

				txtInvoiceWording.Top		= invoiceWordBox.Top + 0.031F;

				lblCustomerInfo.Top			=	invoiceWordBox.Top + invoiceWordBox.Height + 0.062F;;
				txtCustomerInfo.Top			=	lblCustomerInfo.Top + lblCustomerInfo.Height - 0.033F;

				lblBillTo.Top				= lblCustomerInfo.Top;
				txtBillTo.Top				= txtCustomerInfo.Top;

				lblShipTo.Top				= lblCustomerInfo.Top;
				txtShipTo.Top				= txtCustomerInfo.Top;

				// Set invoice notes and line
				if (bShowShipTo == false)
				{
					// The notes rule sits 0.038 below whichever address box is taller, so
					// multi-line addresses do not overlap it. Y1 and Y2 are set equal to keep the
					// rule horizontal.
					lineNotes.Y1			= txtCustomerInfo.Top + txtCustomerInfo.Height	+ 0.038F;
				}
				else if(txtShipTo.Height > txtBillTo.Height)
				{
					lineNotes.Y1			= txtShipTo.Top	+ txtShipTo.Height				+ 0.038F;
				}
				else
				{
					lineNotes.Y1			= txtBillTo.Top	+ txtBillTo.Height				+ 0.038F;
				}
				lineNotes.Y2				= lineNotes.Y1;

				lblNotes.Top				= lineNotes.Top + 0.038F;
				txtNotes.Top				= lblNotes.Top + lblNotes.Height- 0.034F;

				// Empty notes end the header at the rule; otherwise the header ends 0.01 below the
				// notes text.
				if(txtNotes.Text == "" || String.IsNullOrEmpty(txtNotes.Text))
				{
					this.ReportHeader.Height	= lineNotes.Top;
				}
				else
				{
					this.ReportHeader.Height	= txtNotes.Top + txtNotes.Height + 0.01F;
				}
			}
		}

		private void FixIfFirstPageHeaderIsLarge()
		{
			// Applies only when a logo is configured. Company info with 7 or more line breaks gets
			// 0.2 extra height per line beyond 7 lines. For example, 9 breaks means 10 lines and
			// adds (10-7)*0.2 = 0.6, and 7 breaks adds 0.2. Everything below is then restacked as
			// in FormatNotesAndHeader.
			if(objInfo.logoPrefs.logoType != LanraRel.Config.Logo_Type.No_Logo)
			{
				int lineCount = TextFuncs.PatternCount(txtRptHead_CompInfo.Text, "\r\n");
				const float lineHeight = .20F;
				int addLines = 7;

				if(lineCount >= (addLines))
				{
					txtRptHead_CompInfo.Height	= txtRptHead_CompInfo.Height
						+ (((float)(lineCount + 1)) - (float)addLines) * lineHeight;
					
					//allow it to wrap around
					txtRptHead_CompInfo.CanGrow = true;

					invoiceWordBox.Top			= txtRptHead_CompInfo.Top + txtRptHead_CompInfo.Height;

					txtInvoiceWording.Top		= invoiceWordBox.Top + 0.031F;

					lblCustomerInfo.Top			=	invoiceWordBox.Top + invoiceWordBox.Height + 0.062F;;
					txtCustomerInfo.Top			=	lblCustomerInfo.Top + lblCustomerInfo.Height - 0.033F;

					lblBillTo.Top				= lblCustomerInfo.Top;
					txtBillTo.Top				= txtCustomerInfo.Top;

					lblShipTo.Top				= lblCustomerInfo.Top;
					txtShipTo.Top				= txtCustomerInfo.Top;

					// Set invoice notes and line
					if (bShowShipTo == false)
					{
						lineNotes.Y1			= txtCustomerInfo.Top + txtCustomerInfo.Height	+ 0.038F;
					}
					else if(txtShipTo.Height > txtBillTo.Height)
					{
						lineNotes.Y1			= txtShipTo.Top	+ txtShipTo.Height				+ 0.038F;
					}
					else
					{
						lineNotes.Y1			= txtBillTo.Top	+ txtBillTo.Height				+ 0.038F;
					}
					lineNotes.Y2				= lineNotes.Y1;

					lblNotes.Top				= lineNotes.Top + 0.038F;
					txtNotes.Top				= lblNotes.Top + lblNotes.Height- 0.034F;

					// This height includes the notes area even when notes are empty. SetInfo,
					// which runs next, cuts it back to the rule when notes are empty and the logo
					// flag is not set.
					this.ReportHeader.Height	= txtNotes.Top + txtNotes.Height + 0.01F;
				}
			}
		}

		private void PageHeader_Format(object sender, EventArgs eArgs)
		{
			// Hide on first page and show after
			if (this.PageNumber == 1)
			{ 
				// The report header carries all quote details on page 1, so the page header shows
				// only from page 2, and only a visible header is translated.
				this.PageHeader.Visible = false;
			}
			else
			{ 
				this.PageHeader.Visible = true;
			}

			if(this.PageHeader.Visible)
				myTranslate.AutoGeneratedPageHeader(this.PageHeader.Controls, this.PageNumber);
		}
		
		private void Detail_Format(object sender, EventArgs eArgs)
		{
			// The same controls render every row, so stock text and retail visibility are set
			// again on each call. Kit rows take stock from the kit calculation, other rows from
			// the part's stock record, and with stock hidden the cell is blanked.
			if(ds.Tables[0].Rows.Count > 0)
			{
				DataRow dr = ds.Tables[0].Rows[row];
				if (bShowStockQty)
				{
					// make sure it's not a comment line
					if(Convert.ToBoolean(dr["kit_is"]))
					{
						this.txtStockQty.Text = (PartsKits.StockQtyForKit(objInfo.ConnectionString, myOv.LocationID, dr["part_number"].ToString(), bIsIndivInspection)).ToString();
					}
					else
					{
						// get stock qty
						stkQty = StockInfo.GetStockInfo(objInfo.ConnectionString, dr["part_number"].ToString(),myOv.LocationID, bIsIndivInspection);
						this.txtStockQty.Text = stkQty.Qty_Stock.ToString();
					}
				}
				else
				{
					this.txtStockQty.Text = "";
				}

				// if it's a comment line, have no $ used
				if(Convert.ToBoolean(dr["kit_is"]))
				{
					// Kit rows and the hidden-retail mode both suppress the retail cell; otherwise
					// it is shown.
					this.txtRetail.Visible = false;
				}
				else if(bHideMParts)
				{
					this.txtRetail.Visible = false;
				}
				else
				{
					this.txtRetail.Visible = true;
				}

				// Display Net?
				if (Convert.ToBoolean(ds.Tables[0].Rows[row]["show_net"]))
				{
					// Appends NET to the price text already in the cell for this row when show_net
					// is true.
					this.txtYourPrice.Text = this.txtYourPrice.Text + " NET";
				}
			}
			// Advances even when the table is empty, keeping one step per Format call.
			row += 1;
		}

		private void ARFix_Detail()
		{
			txtRetail.Text 		= Convert.ToDouble(txtRetail.Value).ToString(txtRetail.OutputFormat, System.Globalization.CultureInfo.CurrentCulture);
			txtYourPrice.Text 	= Convert.ToDouble(txtYourPrice.Value).ToString(txtYourPrice.OutputFormat, System.Globalization.CultureInfo.CurrentCulture);
			txtTotalRetail.Text	= Convert.ToDouble(txtTotalRetail.Value).ToString(txtTotalRetail.OutputFormat, System.Globalization.CultureInfo.CurrentCulture);
		}

		private void ReportFooter_Format(object sender, EventArgs eArgs)
		{
			// Gray?
			if (bUseGray)
			{
					this.balanceDueBox.BackColor = Color.LightGray;
			}

			// Set totals box
			txtTotal_Parts.Value 		= ds.Tables[1].Rows[0]["total_parts"];
			txtTotal_Other.Value 		= ds.Tables[1].Rows[0]["total_allothercharges"];
			txtTotal_Shipping.Value 	= ds.Tables[1].Rows[0]["total_shipping"];
			txtTotal_Tax.Value 			= ds.Tables[1].Rows[0]["total_tax"];
			// All totals come from row 0 of ds.Tables[1] and use the symbol format chosen in
			// ReportStart.
			txtTotal_Estimate.Value 	= ds.Tables[1].Rows[0]["total_amount"];

			// The disclaimer is built in pieces: taxed items, then tax breakdown, joined by a
			// blank line. Each piece is added only if its option is on and its column is
			// non-empty.
			string disclaimer = "";
			LanraRel.Config.Options options = new LanraRel.Config.Options(objInfo.ConnectionString, objInfo.LocationID);
			options.LoadInfo();

			if(options.Show_TaxedItems_Invoice && ds.Tables[1].Rows[0]["tax_items"].ToString() != "")
			{
				disclaimer = ds.Tables[1].Rows[0]["tax_items"].ToString();
			}

			if(options.Show_TaxBreakdown && ds.Tables[1].Rows[0]["tax_breakdown"].ToString() != "")
			{
				if(disclaimer == "")
					disclaimer = ds.Tables[1].Rows[0]["tax_breakdown"].ToString();
				else
					disclaimer = disclaimer + "\r\n\r\n" + ds.Tables[1].Rows[0]["tax_breakdown"].ToString();
			}

			//  Translating tax disclaimer
			if(ds.Tables[1].Rows[0]["translate_to"].ToString() != "" && disclaimer != "")
			{
				// Only the tax text is translated here; the instruction text is handled separately
				// below.
				disclaimer = Translate.ConvertTextToLanguage(objInfo.ConnectionString, ds.Tables[1].Rows[0]["translate_to"].ToString(), disclaimer);
			}

			Instructions instr = new Instructions(objInfo.ConnectionString, "", objInfo.LocationID, actualcompanyname);
			instr.Load();
			string instruct = instr.OTC_Quote;

			//  Translating the disclaimer from instructions
			if(ds.Tables[1].Rows[0]["translate_to"].ToString() != "")
			{
				// When a translation language is set, the stored quote disclaimer for that
				// language replaces the loaded instruction text entirely.
				instruct = Translate.Setup_Disclaimer_Load(objInfo.ConnectionString, ds.Tables[1].Rows[0]["translate_to"].ToString(), "OTC Quote Disclaimer");
			}
			string dateprocessed = DateTime.Now.ToShortDateString();
			// Replacements use the overview's processed date when present, otherwise today's date.
			if(myOv.DateProcessed != "") { dateprocessed = myOv.DateProcessed; }
			instruct = Instructions.AfterMarkupTranslation(
										objInfo.ConnectionString, objInfo.glb_loctype, myOv.LocationID, objInfo.CompanyName,
										instruct, "", myOv.OTCNumber, "", false, false,
										dateprocessed);


			instruct = Instructions.AfterMarkupTranslation_CurrencyOnly(
								  objInfo.ConnectionString, instruct, myOv.CurrencyOverride, dateprocessed);

			// A [*BankInfo*] placeholder is filled with the override currency's bank details. With
			// no override or no bank details it is removed, so the placeholder text never prints.
			if((instruct.IndexOf("[*BankInfo*]") != -1) &&
			   (myOv.CurrencyOverride != ""))
			{
				string bankinfo = Currency.BankInfo_Get(objInfo.ConnectionString, myOv.CurrencyOverride);
				if(bankinfo == "") 
				{
					instruct = instruct.Replace("[*BankInfo*]", "");
				}
				else
				{
					instruct = instruct.Replace("[*BankInfo*]", bankinfo);
				}
			}
			else if (instruct.IndexOf("[*BankInfo*]") != -1)
			{
				instruct = instruct.Replace("[*BankInfo*]", "");
			}

			// Instructions follow the tax text, separated by a blank line, or stand alone when
			// there is no tax text.
			if(disclaimer == "")
			{
				disclaimer = instruct;
			}
			else
			{
				disclaimer = disclaimer + "\r\n\r\n" + instruct;
			}

			// display which currency the estimate is in
			if(myOv.CurrencyOverride != "")
				Label25.Text = "Estimate (" + myOv.CurrencyOverride + "):";


			// display the tax_id if relevent.
			if(!myOv.IsReturn)
			{
				// The tax ID note shows only on non-returns, and only when both the global
				// disclaimer text and this quote's tax_id are non-empty; otherwise the box stays
				// hidden as designed.
				string tax_id_disclaim = LanraRel.Config.Options_All.TaxID__Disclaimer(objInfo.ConnectionString);
				if( (tax_id_disclaim != "")
					&&
					(ds.Tables[1].Rows[0]["tax_id"].ToString() != ""))
				{
					this.txtTaxDisclaimer.Visible = true;
					this.txtTaxDisclaimer.Text = tax_id_disclaim;
				}
			}
			// add the instructions to the disclaimer to show combined.
			disclaimer		= disclaimer.Replace("\r\n", "<br>");
			this.txtInstructions.Html = RichLines.MakeLine(disclaimer, 8, false, "", false, "pt");

			// Translation runs after all footer texts are final, including the currency wording on
			// Label25.
			myTranslate.LabelsInSection(this.ReportFooter.Controls);
			myTranslate.TextBoxesInSection(this.ReportFooter.Controls);
		}
		private void ARFix_ReportFooter()
		{
			txtTotal_Parts.Text		= Convert.ToDouble(txtTotal_Parts.Value).ToString("C", System.Globalization.CultureInfo.CurrentCulture);
			txtTotal_Other.Text		= Convert.ToDouble(txtTotal_Other.Value).ToString("C", System.Globalization.CultureInfo.CurrentCulture);
			txtTotal_Shipping.Text	= Convert.ToDouble(txtTotal_Shipping.Value).ToString("C", System.Globalization.CultureInfo.CurrentCulture);
			txtTotal_Tax.Text		= Convert.ToDouble(txtTotal_Tax.Value).ToString("C", System.Globalization.CultureInfo.CurrentCulture);
			txtTotal_Estimate.Text	= Convert.ToDouble(txtTotal_Estimate.Value).ToString("C", System.Globalization.CultureInfo.CurrentCulture);
		}

		private void Quote_ReportEnd(object sender, EventArgs eArgs)
		{
			// reset the culture back to the original
			Thread.CurrentThread.CurrentCulture = new CultureInfo(defaultCulture);
		}

		#region ActiveReports Designer generated code
		/// <summary>
		/// Designer-created sections and controls; the handlers above reposition, relabel and hide
		/// them at run time.
		/// </summary>
		private DataDynamics.ActiveReports.ReportHeader ReportHeader;
		private DataDynamics.ActiveReports.Shape boxTopRight;
		private DataDynamics.ActiveReports.Shape invoiceBox;
		private DataDynamics.ActiveReports.Shape invoiceWordBox;
		private DataDynamics.ActiveReports.TextBox txtCustomerID;
		private DataDynamics.ActiveReports.TextBox txtDate;
		private DataDynamics.ActiveReports.TextBox txtPO;
		private DataDynamics.ActiveReports.TextBox txtTerms;
		private DataDynamics.ActiveReports.TextBox txtSoldBy;
		private DataDynamics.ActiveReports.Label Label1;
		private DataDynamics.ActiveReports.Label Label2;
		private DataDynamics.ActiveReports.Label Label4;
		private DataDynamics.ActiveReports.Label Label5;
		private DataDynamics.ActiveReports.Label Label6;
		private DataDynamics.ActiveReports.Label Label7;
		private DataDynamics.ActiveReports.TextBox txtInvoiceNum;
		private DataDynamics.ActiveReports.Label Label8;
		private DataDynamics.ActiveReports.TextBox txtContact;
		private DataDynamics.ActiveReports.Line invoiceBox_Line;
		private DataDynamics.ActiveReports.TextBox txtInvoiceWording;
		private DataDynamics.ActiveReports.Label lblNotes;
		private DataDynamics.ActiveReports.TextBox txtNotes;
		private DataDynamics.ActiveReports.Label lblCustomerInfo;
		private DataDynamics.ActiveReports.TextBox txtCustomerInfo;
		private DataDynamics.ActiveReports.Line lineNotes;
		private DataDynamics.ActiveReports.TextBox txtShipVia;
		private DataDynamics.ActiveReports.Label Label3;
		private DataDynamics.ActiveReports.PageHeader PageHeader;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
		private DataDynamics.ActiveReports.Line Line2;
		private DataDynamics.ActiveReports.Label Label12;
		private DataDynamics.ActiveReports.Label Label11;
		private DataDynamics.ActiveReports.Line Line3;
		private DataDynamics.ActiveReports.Label lblMPartRetail;
		private DataDynamics.ActiveReports.Label lblYourPrice;
		private DataDynamics.ActiveReports.Label Label15;
		private DataDynamics.ActiveReports.Label Label16;
		private DataDynamics.ActiveReports.Label Label17;
		private DataDynamics.ActiveReports.Label Label18;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.TextBox txtPartNum;
		private DataDynamics.ActiveReports.TextBox txtDescription;
		private DataDynamics.ActiveReports.Line Line4;
		private DataDynamics.ActiveReports.TextBox txtRetail;
		private DataDynamics.ActiveReports.TextBox txtYourPrice;
		private DataDynamics.ActiveReports.TextBox txtQtyOrder;
		private DataDynamics.ActiveReports.TextBox txtStockQty;
		private DataDynamics.ActiveReports.TextBox txtUnit;
		private DataDynamics.ActiveReports.TextBox txtTotalRetail;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
		private DataDynamics.ActiveReports.PageFooter PageFooter;
		private DataDynamics.ActiveReports.ReportFooter ReportFooter;
		private DataDynamics.ActiveReports.Label Label19;
		private DataDynamics.ActiveReports.Label Label20;
		private DataDynamics.ActiveReports.Label Label21;
		private DataDynamics.ActiveReports.Label Label22;
		private DataDynamics.ActiveReports.Shape balanceDueBox;
		private DataDynamics.ActiveReports.Label Label25;
		private DataDynamics.ActiveReports.TextBox txtTotal_Parts;
		private DataDynamics.ActiveReports.TextBox txtTotal_Other;
		private DataDynamics.ActiveReports.TextBox txtTotal_Shipping;
		private DataDynamics.ActiveReports.TextBox txtTotal_Tax;
		private DataDynamics.ActiveReports.TextBox txtTotal_Estimate;
		private DataDynamics.ActiveReports.TextBox txtTaxDisclaimer;
		
		public void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Quote_OTC_SuperLongLogo));
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.txtPartNum = new DataDynamics.ActiveReports.TextBox();
			this.txtDescription = new DataDynamics.ActiveReports.TextBox();
			this.Line4 = new DataDynamics.ActiveReports.Line();
			this.txtRetail = new DataDynamics.ActiveReports.TextBox();
			this.txtYourPrice = new DataDynamics.ActiveReports.TextBox();
			this.txtQtyOrder = new DataDynamics.ActiveReports.TextBox();
			this.txtStockQty = new DataDynamics.ActiveReports.TextBox();
			this.txtUnit = new DataDynamics.ActiveReports.TextBox();
			this.txtTotalRetail = new DataDynamics.ActiveReports.TextBox();
			this.txtLine = new DataDynamics.ActiveReports.TextBox();
			this.ReportHeader = new DataDynamics.ActiveReports.ReportHeader();
			this.txtShipTo = new DataDynamics.ActiveReports.TextBox();
			this.lblShipTo = new DataDynamics.ActiveReports.Label();
			this.txtBillTo = new DataDynamics.ActiveReports.TextBox();
			this.lblBillTo = new DataDynamics.ActiveReports.Label();
			this.boxTopRight = new DataDynamics.ActiveReports.Shape();
			this.invoiceBox = new DataDynamics.ActiveReports.Shape();
			this.invoiceWordBox = new DataDynamics.ActiveReports.Shape();
			this.txtCustomerID = new DataDynamics.ActiveReports.TextBox();
			this.txtDate = new DataDynamics.ActiveReports.TextBox();
			this.txtPO = new DataDynamics.ActiveReports.TextBox();
			this.txtTerms = new DataDynamics.ActiveReports.TextBox();
			this.txtSoldBy = new DataDynamics.ActiveReports.TextBox();
			this.Label1 = new DataDynamics.ActiveReports.Label();
			this.Label2 = new DataDynamics.ActiveReports.Label();
			this.Label4 = new DataDynamics.ActiveReports.Label();
			this.Label5 = new DataDynamics.ActiveReports.Label();
			this.Label6 = new DataDynamics.ActiveReports.Label();
			this.Label7 = new DataDynamics.ActiveReports.Label();
			this.txtInvoiceNum = new DataDynamics.ActiveReports.TextBox();
			this.Label8 = new DataDynamics.ActiveReports.Label();
			this.txtContact = new DataDynamics.ActiveReports.TextBox();
			this.invoiceBox_Line = new DataDynamics.ActiveReports.Line();
			this.txtInvoiceWording = new DataDynamics.ActiveReports.TextBox();
			this.lblNotes = new DataDynamics.ActiveReports.Label();
			this.txtNotes = new DataDynamics.ActiveReports.TextBox();
			this.lblCustomerInfo = new DataDynamics.ActiveReports.Label();
			this.txtCustomerInfo = new DataDynamics.ActiveReports.TextBox();
			this.lineNotes = new DataDynamics.ActiveReports.Line();
			this.txtShipVia = new DataDynamics.ActiveReports.TextBox();
			this.Label3 = new DataDynamics.ActiveReports.Label();
			this.txtRptHead_CompInfo = new DataDynamics.ActiveReports.TextBox();
			this.txtRptHead_CompName = new DataDynamics.ActiveReports.TextBox();
			this.logo = new DataDynamics.ActiveReports.Picture();
			this.ReportFooter = new DataDynamics.ActiveReports.ReportFooter();
			this.Label19 = new DataDynamics.ActiveReports.Label();
			this.Label20 = new DataDynamics.ActiveReports.Label();
			this.Label21 = new DataDynamics.ActiveReports.Label();
			this.Label22 = new DataDynamics.ActiveReports.Label();
			this.balanceDueBox = new DataDynamics.ActiveReports.Shape();
			this.Label25 = new DataDynamics.ActiveReports.Label();
			this.txtTotal_Parts = new DataDynamics.ActiveReports.TextBox();
			this.txtTotal_Other = new DataDynamics.ActiveReports.TextBox();
			this.txtTotal_Shipping = new DataDynamics.ActiveReports.TextBox();
			this.txtTotal_Tax = new DataDynamics.ActiveReports.TextBox();
			this.txtTotal_Estimate = new DataDynamics.ActiveReports.TextBox();
			this.txtTaxDisclaimer = new DataDynamics.ActiveReports.TextBox();
			this.txtInstructions = new DataDynamics.ActiveReports.RichTextBox();
			this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
			this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.Line2 = new DataDynamics.ActiveReports.Line();
			this.Label12 = new DataDynamics.ActiveReports.Label();
			this.Label11 = new DataDynamics.ActiveReports.Label();
			this.Line3 = new DataDynamics.ActiveReports.Line();
			this.lblMPartRetail = new DataDynamics.ActiveReports.Label();
			this.lblYourPrice = new DataDynamics.ActiveReports.Label();
			this.Label15 = new DataDynamics.ActiveReports.Label();
			this.Label16 = new DataDynamics.ActiveReports.Label();
			this.Label17 = new DataDynamics.ActiveReports.Label();
			this.Label18 = new DataDynamics.ActiveReports.Label();
			this.lblLine = new DataDynamics.ActiveReports.Label();
			this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			((System.ComponentModel.ISupportInitialize)(this.txtPartNum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescription)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRetail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtYourPrice)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQtyOrder)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStockQty)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUnit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotalRetail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLine)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtShipTo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblShipTo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBillTo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblBillTo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustomerID)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPO)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTerms)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSoldBy)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInvoiceNum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtContact)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInvoiceWording)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNotes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNotes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCustomerInfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustomerInfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtShipVia)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRptHead_CompInfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRptHead_CompName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.logo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label19)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label20)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label21)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label22)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label25)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotal_Parts)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotal_Other)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotal_Shipping)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotal_Tax)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotal_Estimate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTaxDisclaimer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblMPartRetail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblYourPrice)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label15)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label17)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label18)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLine)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.ColumnSpacing = 0F;
			this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																																								this.txtPartNum,
																																								this.txtDescription,
																																								this.Line4,
																																								this.txtRetail,
																																								this.txtYourPrice,
																																								this.txtQtyOrder,
																																								this.txtStockQty,
																																								this.txtUnit,
																																								this.txtTotalRetail,
																																								this.txtLine});
			this.Detail.Height = 0.2638888F;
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
			this.txtPartNum.Text = "part_number_extended";
			this.txtPartNum.Top = 0.04166667F;
			this.txtPartNum.Width = 1.041667F;
			// 
			// txtDescription
			// 
			this.txtDescription.DataField = "descrip_extended";
			this.txtDescription.Height = 0.1666667F;
			this.txtDescription.Left = 1.083333F;
			this.txtDescription.Name = "txtDescription";
			this.txtDescription.Style = "font-size: 8.25pt; font-weight: normal";
			this.txtDescription.Text = "descrip_extended";
			this.txtDescription.Top = 0.04166667F;
			this.txtDescription.Width = 1.666667F;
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
			// txtRetail
			// 
			this.txtRetail.DataField = "general_retail";
			this.txtRetail.Height = 0.1666667F;
			this.txtRetail.Left = 2.791667F;
			this.txtRetail.Name = "txtRetail";
			this.txtRetail.OutputFormat = resources.GetString("txtRetail.OutputFormat");
			this.txtRetail.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
			this.txtRetail.Text = "general_retail";
			this.txtRetail.Top = 0.04166667F;
			this.txtRetail.Width = 0.75F;
			// 
			// txtYourPrice
			// 
			this.txtYourPrice.DataField = "your_price";
			this.txtYourPrice.Height = 0.1666667F;
			this.txtYourPrice.Left = 3.583333F;
			this.txtYourPrice.Name = "txtYourPrice";
			this.txtYourPrice.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
			this.txtYourPrice.Text = "your_price";
			this.txtYourPrice.Top = 0.04166667F;
			this.txtYourPrice.Width = 0.9166667F;
			// 
			// txtQtyOrder
			// 
			this.txtQtyOrder.DataField = "qty_need";
			this.txtQtyOrder.Height = 0.1666667F;
			this.txtQtyOrder.Left = 4.541667F;
			this.txtQtyOrder.Name = "txtQtyOrder";
			this.txtQtyOrder.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
			this.txtQtyOrder.Text = "qty_need";
			this.txtQtyOrder.Top = 0.04166667F;
			this.txtQtyOrder.Width = 0.5833334F;
			// 
			// txtStockQty
			// 
			this.txtStockQty.Height = 0.1666667F;
			this.txtStockQty.Left = 5.166667F;
			this.txtStockQty.Name = "txtStockQty";
			this.txtStockQty.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
			this.txtStockQty.Text = "txtStockQty";
			this.txtStockQty.Top = 0.04166667F;
			this.txtStockQty.Width = 0.6666666F;
			// 
			// txtUnit
			// 
			this.txtUnit.DataField = "unit_measure";
			this.txtUnit.Height = 0.1666667F;
			this.txtUnit.Left = 5.875F;
			this.txtUnit.Name = "txtUnit";
			this.txtUnit.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.txtUnit.Text = "unit_measure";
			this.txtUnit.Top = 0.04166667F;
			this.txtUnit.Width = 0.375F;
			// 
			// txtTotalRetail
			// 
			this.txtTotalRetail.DataField = "total_retail";
			this.txtTotalRetail.Height = 0.1666667F;
			this.txtTotalRetail.Left = 6.333333F;
			this.txtTotalRetail.Name = "txtTotalRetail";
			this.txtTotalRetail.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
			this.txtTotalRetail.Text = "total_retail";
			this.txtTotalRetail.Top = 0.04166667F;
			this.txtTotalRetail.Width = 0.9166667F;
			// 
			// txtLine
			// 
			this.txtLine.DataField = "line_num";
			this.txtLine.Height = 0.188F;
			this.txtLine.Left = 0F;
			this.txtLine.Name = "txtLine";
			this.txtLine.Style = "font-size: 8.25pt; font-weight: normal";
			this.txtLine.Text = "line_num";
			this.txtLine.Top = 0.042F;
			this.txtLine.Visible = false;
			this.txtLine.Width = 0.3F;
			// 
			// ReportHeader
			// 
			this.ReportHeader.CanShrink = true;
			this.ReportHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																																											this.txtShipTo,
																																											this.lblShipTo,
																																											this.txtBillTo,
																																											this.lblBillTo,
																																											this.boxTopRight,
																																											this.invoiceBox,
																																											this.invoiceWordBox,
																																											this.txtCustomerID,
																																											this.txtDate,
																																											this.txtPO,
																																											this.txtTerms,
																																											this.txtSoldBy,
																																											this.Label1,
																																											this.Label2,
																																											this.Label4,
																																											this.Label5,
																																											this.Label6,
																																											this.Label7,
																																											this.txtInvoiceNum,
																																											this.Label8,
																																											this.txtContact,
																																											this.invoiceBox_Line,
																																											this.txtInvoiceWording,
																																											this.lblNotes,
																																											this.txtNotes,
																																											this.lblCustomerInfo,
																																											this.txtCustomerInfo,
																																											this.lineNotes,
																																											this.txtShipVia,
																																											this.Label3,
																																											this.txtRptHead_CompInfo,
																																											this.txtRptHead_CompName,
																																											this.logo});
			this.ReportHeader.Height = 2.958249F;
			this.ReportHeader.Name = "ReportHeader";
			this.ReportHeader.Format += new System.EventHandler(this.ReportHeader_Format);
			this.ReportHeader.BeforePrint += new System.EventHandler(this.ReportHeader_BeforePrint);
			// 
			// txtShipTo
			// 
			this.txtShipTo.Height = 0.1770833F;
			this.txtShipTo.Left = 3.667F;
			this.txtShipTo.Name = "txtShipTo";
			this.txtShipTo.Style = "font-size: 9.75pt; font-weight: normal";
			this.txtShipTo.Text = null;
			this.txtShipTo.Top = 2.344F;
			this.txtShipTo.Visible = false;
			this.txtShipTo.Width = 3.583333F;
			// 
			// lblShipTo
			// 
			this.lblShipTo.Height = 0.2F;
			this.lblShipTo.HyperLink = null;
			this.lblShipTo.Left = 3.667F;
			this.lblShipTo.Name = "lblShipTo";
			this.lblShipTo.Style = "font-size: 8.25pt; font-weight: bold";
			this.lblShipTo.Text = "Ship to:";
			this.lblShipTo.Top = 2.177334F;
			this.lblShipTo.Visible = false;
			this.lblShipTo.Width = 1F;
			// 
			// txtBillTo
			// 
			this.txtBillTo.Height = 0.1770833F;
			this.txtBillTo.Left = 0.167F;
			this.txtBillTo.Name = "txtBillTo";
			this.txtBillTo.Style = "font-size: 9.75pt; font-weight: normal";
			this.txtBillTo.Text = null;
			this.txtBillTo.Top = 2.344F;
			this.txtBillTo.Visible = false;
			this.txtBillTo.Width = 3.458333F;
			// 
			// lblBillTo
			// 
			this.lblBillTo.Height = 0.2F;
			this.lblBillTo.HyperLink = null;
			this.lblBillTo.Left = 0.0003333092F;
			this.lblBillTo.Name = "lblBillTo";
			this.lblBillTo.Style = "font-size: 8.25pt; font-weight: bold";
			this.lblBillTo.Text = "Bill to:";
			this.lblBillTo.Top = 2.177334F;
			this.lblBillTo.Visible = false;
			this.lblBillTo.Width = 1F;
			// 
			// boxTopRight
			// 
			this.boxTopRight.Height = 1.656F;
			this.boxTopRight.Left = 4.875F;
			this.boxTopRight.Name = "boxTopRight";
			this.boxTopRight.RoundingRadius = 9.999999F;
			this.boxTopRight.Top = 0.031F;
			this.boxTopRight.Width = 2.375F;
			// 
			// invoiceBox
			// 
			this.invoiceBox.Height = 0.25F;
			this.invoiceBox.Left = 4.875F;
			this.invoiceBox.Name = "invoiceBox";
			this.invoiceBox.RoundingRadius = 9.999999F;
			this.invoiceBox.Top = 0.031F;
			this.invoiceBox.Width = 2.375F;
			// 
			// invoiceWordBox
			// 
			this.invoiceWordBox.Height = 0.325889F;
			this.invoiceWordBox.Left = 0F;
			this.invoiceWordBox.Name = "invoiceWordBox";
			this.invoiceWordBox.RoundingRadius = 9.999999F;
			this.invoiceWordBox.Top = 1.781F;
			this.invoiceWordBox.Width = 4.833333F;
			// 
			// txtCustomerID
			// 
			this.txtCustomerID.Height = 0.1770833F;
			this.txtCustomerID.Left = 5.8125F;
			this.txtCustomerID.Name = "txtCustomerID";
			this.txtCustomerID.Style = "font-size: 8.25pt; font-weight: normal";
			this.txtCustomerID.Text = "TextBox1";
			this.txtCustomerID.Top = 0.3435F;
			this.txtCustomerID.Width = 1.375F;
			// 
			// txtDate
			// 
			this.txtDate.Height = 0.1875F;
			this.txtDate.Left = 5.8125F;
			this.txtDate.Name = "txtDate";
			this.txtDate.Style = "font-size: 8.25pt; font-weight: normal";
			this.txtDate.Text = "TextBox2";
			this.txtDate.Top = 0.531F;
			this.txtDate.Width = 1.375F;
			// 
			// txtPO
			// 
			this.txtPO.Height = 0.1875F;
			this.txtPO.Left = 5.819445F;
			this.txtPO.Name = "txtPO";
			this.txtPO.Style = "font-size: 8.25pt; font-weight: normal";
			this.txtPO.Text = "TextBox4";
			this.txtPO.Top = 0.9198889F;
			this.txtPO.Width = 1.375F;
			// 
			// txtTerms
			// 
			this.txtTerms.Height = 0.1770833F;
			this.txtTerms.Left = 5.805555F;
			this.txtTerms.Name = "txtTerms";
			this.txtTerms.Style = "font-size: 8.25pt; font-weight: normal";
			this.txtTerms.Text = "TextBox5";
			this.txtTerms.Top = 1.121278F;
			this.txtTerms.Width = 1.375F;
			// 
			// txtSoldBy
			// 
			this.txtSoldBy.Height = 0.1770833F;
			this.txtSoldBy.Left = 5.805555F;
			this.txtSoldBy.Name = "txtSoldBy";
			this.txtSoldBy.Style = "font-size: 8.25pt; font-weight: normal";
			this.txtSoldBy.Text = "TextBox6";
			this.txtSoldBy.Top = 1.308778F;
			this.txtSoldBy.Width = 1.375F;
			// 
			// Label1
			// 
			this.Label1.Height = 0.1875F;
			this.Label1.HyperLink = null;
			this.Label1.Left = 4.9375F;
			this.Label1.Name = "Label1";
			this.Label1.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.Label1.Text = "Customer ID:";
			this.Label1.Top = 0.3435F;
			this.Label1.Width = 0.8125F;
			// 
			// Label2
			// 
			this.Label2.Height = 0.1875F;
			this.Label2.HyperLink = null;
			this.Label2.Left = 4.9375F;
			this.Label2.Name = "Label2";
			this.Label2.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.Label2.Text = "Date:";
			this.Label2.Top = 0.531F;
			this.Label2.Width = 0.8125F;
			// 
			// Label4
			// 
			this.Label4.Height = 0.1875F;
			this.Label4.HyperLink = null;
			this.Label4.Left = 4.930555F;
			this.Label4.Name = "Label4";
			this.Label4.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.Label4.Text = "P/O No.:";
			this.Label4.Top = 0.9198889F;
			this.Label4.Width = 0.8125F;
			// 
			// Label5
			// 
			this.Label5.Height = 0.1875F;
			this.Label5.HyperLink = null;
			this.Label5.Left = 4.930555F;
			this.Label5.Name = "Label5";
			this.Label5.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.Label5.Text = "Terms:";
			this.Label5.Top = 1.107389F;
			this.Label5.Width = 0.8125F;
			// 
			// Label6
			// 
			this.Label6.Height = 0.1875F;
			this.Label6.HyperLink = null;
			this.Label6.Left = 4.916667F;
			this.Label6.Name = "Label6";
			this.Label6.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.Label6.Text = "Quote By:";
			this.Label6.Top = 1.308778F;
			this.Label6.Width = 0.8125F;
			// 
			// Label7
			// 
			this.Label7.Height = 0.1875F;
			this.Label7.HyperLink = null;
			this.Label7.Left = 4.916667F;
			this.Label7.Name = "Label7";
			this.Label7.Style = "font-size: 9.75pt; font-weight: bold; text-align: right";
			this.Label7.Text = "Quote No.:";
			this.Label7.Top = 0.07266667F;
			this.Label7.Width = 0.8125F;
			// 
			// txtInvoiceNum
			// 
			this.txtInvoiceNum.Height = 0.1770833F;
			this.txtInvoiceNum.Left = 5.791667F;
			this.txtInvoiceNum.Name = "txtInvoiceNum";
			this.txtInvoiceNum.Style = "font-size: 9.75pt; font-weight: bold";
			this.txtInvoiceNum.Text = "invoice no.";
			this.txtInvoiceNum.Top = 0.07266667F;
			this.txtInvoiceNum.Width = 1.375F;
			// 
			// Label8
			// 
			this.Label8.Height = 0.1875F;
			this.Label8.HyperLink = null;
			this.Label8.Left = 4.916667F;
			this.Label8.Name = "Label8";
			this.Label8.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.Label8.Text = "Contact:";
			this.Label8.Top = 1.496278F;
			this.Label8.Width = 0.8125F;
			// 
			// txtContact
			// 
			this.txtContact.Height = 0.1770833F;
			this.txtContact.Left = 5.805555F;
			this.txtContact.Name = "txtContact";
			this.txtContact.Style = "font-size: 8.25pt; font-weight: normal";
			this.txtContact.Text = "TextBox8";
			this.txtContact.Top = 1.496278F;
			this.txtContact.Width = 1.375F;
			// 
			// invoiceBox_Line
			// 
			this.invoiceBox_Line.Height = 0F;
			this.invoiceBox_Line.Left = 4.944445F;
			this.invoiceBox_Line.LineWeight = 1F;
			this.invoiceBox_Line.Name = "invoiceBox_Line";
			this.invoiceBox_Line.Top = 0.2879444F;
			this.invoiceBox_Line.Width = 2.25F;
			this.invoiceBox_Line.X1 = 4.944445F;
			this.invoiceBox_Line.X2 = 7.194445F;
			this.invoiceBox_Line.Y1 = 0.2879444F;
			this.invoiceBox_Line.Y2 = 0.2879444F;
			// 
			// txtInvoiceWording
			// 
			this.txtInvoiceWording.Height = 0.25F;
			this.txtInvoiceWording.Left = 0F;
			this.txtInvoiceWording.MultiLine = false;
			this.txtInvoiceWording.Name = "txtInvoiceWording";
			this.txtInvoiceWording.Style = "font-size: 14pt; font-weight: bold; text-align: center";
			this.txtInvoiceWording.Text = "PRICE QUOTE";
			this.txtInvoiceWording.Top = 1.822667F;
			this.txtInvoiceWording.Width = 4.833333F;
			// 
			// lblNotes
			// 
			this.lblNotes.Height = 0.2F;
			this.lblNotes.HyperLink = null;
			this.lblNotes.Left = 0F;
			this.lblNotes.Name = "lblNotes";
			this.lblNotes.Style = "font-size: 8.25pt; font-weight: bold";
			this.lblNotes.Text = "Notes:";
			this.lblNotes.Top = 2.593667F;
			this.lblNotes.Width = 1F;
			// 
			// txtNotes
			// 
			this.txtNotes.Height = 0.1770833F;
			this.txtNotes.Left = 0F;
			this.txtNotes.Name = "txtNotes";
			this.txtNotes.Style = "font-size: 8.25pt; font-weight: normal";
			this.txtNotes.Top = 2.760333F;
			this.txtNotes.Width = 7.25F;
			// 
			// lblCustomerInfo
			// 
			this.lblCustomerInfo.Height = 0.2F;
			this.lblCustomerInfo.HyperLink = null;
			this.lblCustomerInfo.Left = 0F;
			this.lblCustomerInfo.Name = "lblCustomerInfo";
			this.lblCustomerInfo.Style = "font-size: 8.25pt; font-weight: bold";
			this.lblCustomerInfo.Text = "Customer Information:";
			this.lblCustomerInfo.Top = 2.177F;
			this.lblCustomerInfo.Width = 2.791667F;
			// 
			// txtCustomerInfo
			// 
			this.txtCustomerInfo.Height = 0.1770833F;
			this.txtCustomerInfo.Left = 0F;
			this.txtCustomerInfo.Name = "txtCustomerInfo";
			this.txtCustomerInfo.Style = "font-size: 8.25pt; font-weight: normal";
			this.txtCustomerInfo.Text = "txtCustomerInfo";
			this.txtCustomerInfo.Top = 2.343667F;
			this.txtCustomerInfo.Width = 7.25F;
			// 
			// lineNotes
			// 
			this.lineNotes.Height = 0F;
			this.lineNotes.Left = 0.006944444F;
			this.lineNotes.LineWeight = 1F;
			this.lineNotes.Name = "lineNotes";
			this.lineNotes.Top = 2.558944F;
			this.lineNotes.Width = 7.25F;
			this.lineNotes.X1 = 0.006944444F;
			this.lineNotes.X2 = 7.256945F;
			this.lineNotes.Y1 = 2.558944F;
			this.lineNotes.Y2 = 2.558944F;
			// 
			// txtShipVia
			// 
			this.txtShipVia.Height = 0.1875F;
			this.txtShipVia.Left = 5.819445F;
			this.txtShipVia.Name = "txtShipVia";
			this.txtShipVia.Style = "font-size: 8.25pt; font-weight: normal";
			this.txtShipVia.Text = "TextBox2";
			this.txtShipVia.Top = 0.7254444F;
			this.txtShipVia.Width = 1.375F;
			// 
			// Label3
			// 
			this.Label3.Height = 0.1875F;
			this.Label3.HyperLink = null;
			this.Label3.Left = 4.944445F;
			this.Label3.Name = "Label3";
			this.Label3.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.Label3.Text = "Ship Via:";
			this.Label3.Top = 0.7254444F;
			this.Label3.Width = 0.8125F;
			// 
			// txtRptHead_CompInfo
			// 
			this.txtRptHead_CompInfo.CanGrow = false;
			this.txtRptHead_CompInfo.Height = 1.0625F;
			this.txtRptHead_CompInfo.Left = 0F;
			this.txtRptHead_CompInfo.Name = "txtRptHead_CompInfo";
			this.txtRptHead_CompInfo.Style = "font-size: 9pt";
			this.txtRptHead_CompInfo.Text = "txtRptHead_CompInfo";
			this.txtRptHead_CompInfo.Top = 0.656F;
			this.txtRptHead_CompInfo.Width = 4.625F;
			// 
			// txtRptHead_CompName
			// 
			this.txtRptHead_CompName.CanGrow = false;
			this.txtRptHead_CompName.Height = 0.2F;
			this.txtRptHead_CompName.Left = 0F;
			this.txtRptHead_CompName.Name = "txtRptHead_CompName";
			this.txtRptHead_CompName.Style = "font-size: 11pt; font-style: italic; font-weight: bold";
			this.txtRptHead_CompName.Text = "txtRptHead_CompName";
			this.txtRptHead_CompName.Top = 0.4689999F;
			this.txtRptHead_CompName.Width = 4.406F;
			// 
			// logo
			// 
			this.logo.Height = 0.406F;
			this.logo.HyperLink = null;
			this.logo.ImageData = null;
			this.logo.Left = 0F;
			this.logo.LineColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.logo.Name = "logo";
			this.logo.Top = 0.0309999F;
			this.logo.Width = 4.625F;
			// 
			// ReportFooter
			// 
			this.ReportFooter.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																																												this.Label19,
																																												this.Label20,
																																												this.Label21,
																																												this.Label22,
																																												this.balanceDueBox,
																																												this.Label25,
																																												this.txtTotal_Parts,
																																												this.txtTotal_Other,
																																												this.txtTotal_Shipping,
																																												this.txtTotal_Tax,
																																												this.txtTotal_Estimate,
																																												this.txtTaxDisclaimer,
																																												this.txtInstructions});
			this.ReportFooter.Height = 1.552083F;
			this.ReportFooter.KeepTogether = true;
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
			this.Label19.Text = "Total Parts:";
			this.Label19.Top = 0.04166668F;
			this.Label19.Width = 1.333333F;
			// 
			// Label20
			// 
			this.Label20.Height = 0.2F;
			this.Label20.HyperLink = null;
			this.Label20.Left = 4.916667F;
			this.Label20.Name = "Label20";
			this.Label20.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.Label20.Text = "Total Other Charges:";
			this.Label20.Top = 0.25F;
			this.Label20.Width = 1.333333F;
			// 
			// Label21
			// 
			this.Label21.Height = 0.2F;
			this.Label21.HyperLink = null;
			this.Label21.Left = 4.916667F;
			this.Label21.Name = "Label21";
			this.Label21.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.Label21.Text = "Total Shipping:";
			this.Label21.Top = 0.4583333F;
			this.Label21.Width = 1.333333F;
			// 
			// Label22
			// 
			this.Label22.Height = 0.2F;
			this.Label22.HyperLink = null;
			this.Label22.Left = 4.916667F;
			this.Label22.Name = "Label22";
			this.Label22.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.Label22.Text = "Total Tax:";
			this.Label22.Top = 0.6666667F;
			this.Label22.Width = 1.333333F;
			// 
			// balanceDueBox
			// 
			this.balanceDueBox.Height = 0.25F;
			this.balanceDueBox.Left = 4.791667F;
			this.balanceDueBox.Name = "balanceDueBox";
			this.balanceDueBox.RoundingRadius = 9.999999F;
			this.balanceDueBox.Top = 0.9166667F;
			this.balanceDueBox.Width = 2.458333F;
			// 
			// Label25
			// 
			this.Label25.Height = 0.2F;
			this.Label25.HyperLink = null;
			this.Label25.Left = 4.875F;
			this.Label25.Name = "Label25";
			this.Label25.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.Label25.Text = "Total Estimate:";
			this.Label25.Top = 0.9583333F;
			this.Label25.Width = 1.333333F;
			// 
			// txtTotal_Parts
			// 
			this.txtTotal_Parts.Height = 0.2083333F;
			this.txtTotal_Parts.Left = 6.333333F;
			this.txtTotal_Parts.Name = "txtTotal_Parts";
			this.txtTotal_Parts.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
			this.txtTotal_Parts.Text = "TextBox1";
			this.txtTotal_Parts.Top = 0.04166667F;
			this.txtTotal_Parts.Width = 0.9166667F;
			// 
			// txtTotal_Other
			// 
			this.txtTotal_Other.Height = 0.2083333F;
			this.txtTotal_Other.Left = 6.333333F;
			this.txtTotal_Other.Name = "txtTotal_Other";
			this.txtTotal_Other.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
			this.txtTotal_Other.Text = "TextBox2";
			this.txtTotal_Other.Top = 0.25F;
			this.txtTotal_Other.Width = 0.9166667F;
			// 
			// txtTotal_Shipping
			// 
			this.txtTotal_Shipping.Height = 0.2083333F;
			this.txtTotal_Shipping.Left = 6.333333F;
			this.txtTotal_Shipping.Name = "txtTotal_Shipping";
			this.txtTotal_Shipping.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
			this.txtTotal_Shipping.Text = "TextBox3";
			this.txtTotal_Shipping.Top = 0.4583333F;
			this.txtTotal_Shipping.Width = 0.9166667F;
			// 
			// txtTotal_Tax
			// 
			this.txtTotal_Tax.Height = 0.2083333F;
			this.txtTotal_Tax.Left = 6.333333F;
			this.txtTotal_Tax.Name = "txtTotal_Tax";
			this.txtTotal_Tax.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
			this.txtTotal_Tax.Text = "TextBox4";
			this.txtTotal_Tax.Top = 0.6666667F;
			this.txtTotal_Tax.Width = 0.9166667F;
			// 
			// txtTotal_Estimate
			// 
			this.txtTotal_Estimate.Height = 0.2083333F;
			this.txtTotal_Estimate.Left = 6.291667F;
			this.txtTotal_Estimate.Name = "txtTotal_Estimate";
			this.txtTotal_Estimate.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
			this.txtTotal_Estimate.Text = "TextBox7";
			this.txtTotal_Estimate.Top = 0.9583333F;
			this.txtTotal_Estimate.Width = 0.9166667F;
			// 
			// txtTaxDisclaimer
			// 
			this.txtTaxDisclaimer.Height = 0.1875F;
			this.txtTaxDisclaimer.Left = 4.875F;
			this.txtTaxDisclaimer.Name = "txtTaxDisclaimer";
			this.txtTaxDisclaimer.Style = "font-size: 8pt; text-align: right";
			this.txtTaxDisclaimer.Text = "txtTaxDisclaimer";
			this.txtTaxDisclaimer.Top = 1.25F;
			this.txtTaxDisclaimer.Visible = false;
			this.txtTaxDisclaimer.Width = 2.375F;
			// 
			// txtInstructions
			// 
			this.txtInstructions.AutoReplaceFields = true;
			this.txtInstructions.Font = new System.Drawing.Font("Arial", 10F);
			this.txtInstructions.Height = 1.5F;
			this.txtInstructions.Left = 0.01F;
			this.txtInstructions.Name = "txtInstructions";
			this.txtInstructions.RTF = resources.GetString("txtInstructions.RTF");
			this.txtInstructions.Top = 0.01F;
			this.txtInstructions.Width = 4.729F;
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
																																											this.lblMPartRetail,
																																											this.lblYourPrice,
																																											this.Label15,
																																											this.Label16,
																																											this.Label17,
																																											this.Label18,
																																											this.lblLine});
			this.GroupHeader1.DataField = "fid";
			this.GroupHeader1.Height = 0.2604166F;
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
			this.Label12.Style = "font-size: 8.25pt; font-weight: bold";
			this.Label12.Text = "Part Number";
			this.Label12.Top = 0.04166667F;
			this.Label12.Width = 1.041667F;
			// 
			// Label11
			// 
			this.Label11.Height = 0.1666665F;
			this.Label11.HyperLink = null;
			this.Label11.Left = 1.083333F;
			this.Label11.Name = "Label11";
			this.Label11.Style = "font-size: 8.25pt; font-weight: bold";
			this.Label11.Text = "Description";
			this.Label11.Top = 0.04166667F;
			this.Label11.Width = 1.416667F;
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
			// lblMPartRetail
			// 
			this.lblMPartRetail.Height = 0.1666665F;
			this.lblMPartRetail.HyperLink = null;
			this.lblMPartRetail.Left = 2.791667F;
			this.lblMPartRetail.Name = "lblMPartRetail";
			this.lblMPartRetail.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.lblMPartRetail.Text = "Retail Ea.";
			this.lblMPartRetail.Top = 0.04166667F;
			this.lblMPartRetail.Width = 0.75F;
			// 
			// lblYourPrice
			// 
			this.lblYourPrice.Height = 0.1666665F;
			this.lblYourPrice.HyperLink = null;
			this.lblYourPrice.Left = 3.583333F;
			this.lblYourPrice.Name = "lblYourPrice";
			this.lblYourPrice.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.lblYourPrice.Text = "Your Price Ea.";
			this.lblYourPrice.Top = 0.04166667F;
			this.lblYourPrice.Width = 0.9166667F;
			// 
			// Label15
			// 
			this.Label15.Height = 0.1666665F;
			this.Label15.HyperLink = null;
			this.Label15.Left = 4.541667F;
			this.Label15.Name = "Label15";
			this.Label15.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.Label15.Text = "Qty";
			this.Label15.Top = 0.04166667F;
			this.Label15.Width = 0.583334F;
			// 
			// Label16
			// 
			this.Label16.Height = 0.1666665F;
			this.Label16.HyperLink = null;
			this.Label16.Left = 5.166667F;
			this.Label16.Name = "Label16";
			this.Label16.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.Label16.Text = "Stock Qty";
			this.Label16.Top = 0.04166667F;
			this.Label16.Width = 0.666667F;
			// 
			// Label17
			// 
			this.Label17.Height = 0.1666665F;
			this.Label17.HyperLink = null;
			this.Label17.Left = 5.875F;
			this.Label17.Name = "Label17";
			this.Label17.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
			this.Label17.Text = "Unit";
			this.Label17.Top = 0.04166667F;
			this.Label17.Width = 0.375F;
			// 
			// Label18
			// 
			this.Label18.Height = 0.1666665F;
			this.Label18.HyperLink = null;
			this.Label18.Left = 6.291667F;
			this.Label18.Name = "Label18";
			this.Label18.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.Label18.Text = "Total Retail";
			this.Label18.Top = 0.04166667F;
			this.Label18.Width = 0.9583333F;
			// 
			// lblLine
			// 
			this.lblLine.Height = 0.167F;
			this.lblLine.HyperLink = null;
			this.lblLine.Left = 0F;
			this.lblLine.Name = "lblLine";
			this.lblLine.Style = "font-size: 8.25pt; font-weight: bold";
			this.lblLine.Text = "Line";
			this.lblLine.Top = 0.042F;
			this.lblLine.Visible = false;
			this.lblLine.Width = 0.3F;
			// 
			// GroupFooter1
			// 
			this.GroupFooter1.Height = 0F;
			this.GroupFooter1.Name = "GroupFooter1";
			// 
			// Quote_OTC_SuperLongLogo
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
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold" +
				"; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight" +
				": bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold" +
				"; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
			this.ReportEnd += new System.EventHandler(this.Quote_ReportEnd);
			this.ReportStart += new System.EventHandler(this.Invoice_ReportStart);
			((System.ComponentModel.ISupportInitialize)(this.txtPartNum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescription)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRetail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtYourPrice)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQtyOrder)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStockQty)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUnit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotalRetail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLine)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtShipTo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblShipTo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBillTo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblBillTo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustomerID)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPO)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTerms)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSoldBy)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInvoiceNum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtContact)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInvoiceWording)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNotes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNotes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCustomerInfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustomerInfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtShipVia)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRptHead_CompInfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRptHead_CompName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.logo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label19)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label20)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label21)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label22)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label25)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotal_Parts)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotal_Other)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotal_Shipping)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotal_Tax)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotal_Estimate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTaxDisclaimer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblMPartRetail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblYourPrice)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label17)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label18)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLine)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}

		#endregion

		private void GroupHeader1_Format(object sender, EventArgs e)
		{
			// Only labels are translated because this section holds column headings and rules.
			myTranslate.LabelsInSection(this.GroupHeader1.Controls);
		}

		private void ReportHeader_BeforePrint(object sender, System.EventArgs e)
		{
			// Done at BeforePrint rather than Format, so the customer ID box's grown height is
			// available to measure.
			ResizeTopRightIfNeeded();
		}
	}
}
