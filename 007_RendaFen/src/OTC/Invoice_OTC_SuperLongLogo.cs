/*
 * Builds a printable over-the-counter invoice or return invoice as an ActiveReports report for one
 * invoice ID. The constructor stores the display options and switches the thread culture to the
 * currency LCID. ReportStart then loads the invoice overview, fetches a DataSet of line items and
 * totals, and sets headers, footers, number formats and the return layout. The section Format
 * events fill the first-page header, style each detail row through a row counter kept in step with
 * the engine, and build the totals and instruction text. ReportEnd restores the culture captured
 * before the constructor changed it.
 */
using System;
using EBisLib;
using System.Drawing;
using System.ComponentModel;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using System.Data;
using RendaFen;
using EBisLib.Records.OTC;
using RendaFen.Logo;
using System.Globalization;
using EBisLib.Reports;
using EBisLib.Records.Customers;
using LanraRel.Config;

namespace RendaFen.OTC {
	/// <summary>
	/// Uses three shared objects that ReportStart creates: ds, myOv and myTranslate. Every Format
	/// handler reads them, so ReportStart must run before any section formats.
	/// </summary>
	public class Invoice_OTC_SuperLongLogo :  DataDynamics.ActiveReports.ActiveReport {
		/// <summary>
		/// Tables[0] holds the line items and is bound as the DataSource. Tables[1] row 0 supplies
		/// totals and settings such as tax_wording, backorder_text and the total_* columns. The
		/// "OTC_Vert_Info" table row 0 supplies translate_to and the bill-to and ship-to text.
		/// </summary>
		private System.Data.DataSet ds;
		/// <summary>
		/// Index into ds.Tables[0] that Detail_Format advances once per call. It only matches the
		/// printed row while the detail section formats exactly once per data row, in order.
		/// </summary>
		private int row;
		private long lngInvoiceID;
		private bool bShowPOs;
		private bool bUseGray;
		private int intCurrencyLCID;
		private OTC_Overview myOv;
		private bool bHideMParts;
		private bool bShowLots;
		private TextBox txtLine;
		private Label lblLine;
		private TranslateLanguage myTranslate;
		private bool bShowLineNumber;
		private RichTextBox txtInstructions;
		private EBisReportInfo objInfo = new EBisReportInfo();
		private BigLogoHeader myLogo;
		/// <summary>
		/// Set by the logo helper's callback. When true, FormatNotesAndHeader restacks the header
		/// block and SetInfo leaves the header height to it.
		/// </summary>
		private bool reportHeader_FormatBeforePrint;
		/// <summary>
		/// Height of the customer ID box saved just before its text is assigned.
		/// ReportHeader_BeforePrint compares against it to see whether the box grew.
		/// </summary>
		private float _custIDHeightBefore;

		//Handles setup for other needed info for report
		public Invoice_OTC_SuperLongLogo(EBisReportInfo info,
			long InvoiceID,
			bool HidePOs, bool ShowLotNumbers, bool UseGrayShading,
			int CurrencyLCID,
			bool ShowLineNumbers) {
			// Must come first, because it creates every control and wires the event handlers that
			// the later fields and ReportStart depend on.
			InitializeComponent();

			objInfo = info;

			lngInvoiceID = InvoiceID;
			// The caller passes "hide", so it is inverted here; GetOTCTotals later receives the
			// "show" form.
			if (HidePOs) {
				bShowPOs = false;
			} else {
				bShowPOs = true;
			}
			bShowLots = ShowLotNumbers;
			bUseGray = UseGrayShading;
			bShowLineNumber = ShowLineNumbers;
			intCurrencyLCID = CurrencyLCID;

			// Only the calling thread changes. Every number and date formatted on it uses this
			// culture until Invoice_ReportEnd sets it back, and nothing else resets it if
			// ReportEnd never fires.
			System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(intCurrencyLCID);//Will reset back when done printing
		}
		/// <summary>
		/// Field initializers run before the constructor body, so this holds the culture that was
		/// in effect before it is replaced.
		/// </summary>
		private int defaultCulture = System.Globalization.CultureInfo.CurrentCulture.LCID;

		#region Other Logic

		/// <summary>
		/// Moves the Part Number and Description fields over to make room for the Line field
		/// </summary>
		/// <param name="line"></param>
		/// <param name="part"></param>
		/// <param name="descrip"></param>
		private static void AdjustForLineNumbers(ARControl line, ARControl part, ARControl descrip) {
			//Can't do lots of encapsulation here, because the white space gives it away
			line.Visible = true;
			// Each control is placed right after the previous one, and the description gives up
			// the width the line column takes. For the detail row, txtLine at Left 0.007 and Width
			// 0.3 moves txtPartNum to 0.307 and txtDescription to 1.348667, with its width going
			// from 1.718667 to 1.418667.
			part.Left = line.Left + line.Width;
			descrip.Left = part.Left + part.Width;
			descrip.Width = descrip.Width - line.Width;
		}

		/// <summary>
		/// Filled from the loaded overview in ReportStart. The footer passes it to the Instructions
		/// lookup instead of objInfo.CompanyName.
		/// </summary>
		private string actualcompanyname = "";

		#endregion

		#region Report

		private void Invoice_ReportStart(object sender, System.EventArgs eArgs) {
			// The helper receives the header section and the name, info and picture controls it
			// lays out. The subscription lets it call myLogo_MoveInvoiceWordingAtTop whenever it
			// raises that event.
			myLogo = new BigLogoHeader(objInfo, ReportHeader, txtRptHead_CompName, txtRptHead_CompInfo, logo, 0);
			myLogo.MoveInvoiceWordingAtTop += new RendaFen.Logo.GeneralDelegate(myLogo_MoveInvoiceWordingAtTop);

			this.Document.Name = "GarnoDor OTC Invoice";

			myOv = new OTC_Overview(objInfo.ConnectionString, "");
			// Populates myOv, which the header, footer and return-layout code below all read.
			// Later steps also rely on IsReturn, CustomerID and the discount fields set here.
			myOv.LoadFromID(lngInvoiceID);
			actualcompanyname = myOv.CompanyName;

			// The header labels and the data boxes are shifted by the same rule, so the column
			// titles stay over their values.
			if (bShowLineNumber) {
				//Can't do lots of encapsulation here, because the white space gives it away
				AdjustForLineNumbers(lblLine, Label12, Label11);
				AdjustForLineNumbers(txtLine, txtPartNum, txtDescription);
			}

			//Page sizes
			RendaFen.Common.SetReportMargins(this, objInfo.ConnectionString, objInfo.LocationID);
			// The two calls differ only in the date argument: a null or empty override sends "",
			// and any other value is passed through.
			if (objInfo.DateOverride == "" || objInfo.DateOverride == null) {
				GeneratePageHeader.SetPageHeader(PageHeader,
					EBisLib.Customize.Reports.PageHeaderChoice.NoLogo,
					objInfo.ReportName, objInfo.ConnectionString, objInfo.CompanyName, objInfo.glb_loctype, objInfo.LocationID, true, false,
					"", objInfo.logoPrefs, false, false, "", true);
			} else {
				GeneratePageHeader.SetPageHeader(PageHeader,
					EBisLib.Customize.Reports.PageHeaderChoice.NoLogo,
					objInfo.ReportName, objInfo.ConnectionString, objInfo.CompanyName, objInfo.glb_loctype, objInfo.LocationID, true, false,
					"", objInfo.logoPrefs, false, false, objInfo.DateOverride, true);
			}

			//Setup DataSources
			ds = new System.Data.DataSet();
			// Replaces the DataSet created on the previous line. Only Tables[0] is bound to the
			// engine; the other tables are read by hand.
			ds = EBisLib.Records.OTC.Totals_SingleInvoice.GetOTCTotals(objInfo.ConnectionString, lngInvoiceID, bShowPOs, bShowLots);
			this.DataSource = ds.Tables[0];

			// Indexes Rows[0] directly, so the OTC_Vert_Info table must have at least one row or
			// this throws during ReportStart.
			myTranslate = new TranslateLanguage(objInfo.ConnectionString, ds.Tables["OTC_Vert_Info"].Rows[0]["translate_to"].ToString());//Works even if there is no language.
			//Page footer
			if (ds.Tables["OTC_Vert_Info"].Rows[0]["translate_to"].ToString() != "") {
				// The returned pair fills the two translated page-footer texts; without a language
				// the untranslated default footer is used.
				string[] s = myTranslate.PageFooter_Of_PrintedBy(ds.Tables["OTC_Vert_Info"].Rows[0]["translate_to"].ToString());
				RendaFen.Common.SetPageFooters(PageFooter, false, false, s[0], s[1]);
			} else {
				RendaFen.Common.SetPageFooters(PageFooter);
			}

			//Tax Wording
			if (ds.Tables[1].Rows[0]["tax_wording"].ToString() != "") {
				// Replaces the designer "Total Tax:" caption with the configured wording plus a
				// colon; empty wording keeps the default.
				Label22.Text = ds.Tables[1].Rows[0]["tax_wording"].ToString() + ":";
			}

			//Number Formats
			txtRetail.OutputFormat = LanraRel.Config.Currency.GetCurrencyFormat_CurrentCulture_NoSymbol();
			txtYourPrice.OutputFormat = txtRetail.OutputFormat;
			txtTotalRetail.OutputFormat = txtRetail.OutputFormat;

			txtTotal_Parts.OutputFormat = LanraRel.Config.Currency.GetCurrencyFormat_CurrentCulture();
			txtTotal_Other.OutputFormat = txtTotal_Parts.OutputFormat;
			txtTotal_Shipping.OutputFormat = txtTotal_Parts.OutputFormat;
			txtTotal_Tax.OutputFormat = txtTotal_Parts.OutputFormat;
			txtTotal_Invoice.OutputFormat = txtTotal_Parts.OutputFormat;
			txtTotal_Deposit.OutputFormat = txtTotal_Parts.OutputFormat;
			txtTotal_Balance.OutputFormat = txtTotal_Parts.OutputFormat;
			txtTotal_Restock.OutputFormat = txtTotal_Parts.OutputFormat;
			//Hide MPart Retail Stuff
			if (LanraRel.Config.Options.HideMPartsRetailOnOTCInvoice(objInfo.ConnectionString, objInfo.LocationID)) {
				// Remembered so Detail_Format keeps txtRetail hidden on ordinary rows instead of
				// turning it back on.
				bHideMParts = true;
				lblMPartRetail.Visible = false;
				txtRetail.Visible = false;
				lblYourPrice.Text = "Price Each";
				Label18.Text = "Total";
			}

			if (myOv.IsReturn) {
				// A return adds a restocking row at 0.25, and each later row drops about 0.208.
				// Label20 moves from 0.25 to 0.458, Label23 from 0.875 to 1.083, and Line5 from
				// 1.132 to 1.34, with deposits and the balance box following.
				lblRestock.Left = 4.917F;
				lblRestock.Top = 0.25F;
				txtTotal_Restock.Left = 6.333F;
				txtTotal_Restock.Top = 0.25F;
				lblRestock.Visible = true;
				txtTotal_Restock.Visible = true;
				//Move down for restocking fee row
				Label20.Top = 0.4580F;
				Label21.Top = 0.667F;
				Label22.Top = 0.875F;
				Label23.Top = 1.083F;

				txtTotal_Other.Top = 0.4580F;
				txtTotal_Shipping.Top = 0.667F;
				txtTotal_Tax.Top = 0.875F;
				txtTotal_Invoice.Top = 1.083F;

				Line5.Y1 = 1.34F;
				Line5.Y2 = 1.34F;
				lblDeposits.Top = 1.375F;
				txtTotal_Deposit.Top = 1.375F;
				balanceDueBox.Top = 1.625F;
				Label25.Top = 1.667F;
				txtTotal_Balance.Top = 1.667F;

				//Enough space for the big footer with restocking fee and tax disclaimer.
				txtInstructions.Top = 0.042F;
				txtInstructions.Height = 1.917F;
			}

			//'If we are handling deposits, show the correct label for POs
			if (LanraRel.Config.Options.Deposits__AreDepositsAndCredits(objInfo.ConnectionString, objInfo.LocationID)) {
				// Only the caption changes; the deposit amount still comes from total_deposit.
				lblDeposits.Text = "Deposits & Credits:";
			}
		}

		/// <summary>
		/// The order matters. The company info text must be set before FixIfFirstPageHeaderIsLarge
		/// counts its lines, and SetInfo must fill the notes before FormatNotesAndHeader decides
		/// the header height.
		/// </summary>
		private void ReportHeader_Format(object sender, System.EventArgs eArgs) {
			// Gray mode swaps the thin rule under the invoice number for a filled box and shades
			// the invoice wording box too.
			if (bUseGray) {
				invoiceBox_Line.Visible = false;
				invoiceBox.Visible = true;
				invoiceBox.BackColor = System.Drawing.Color.LightGray;
				invoiceWordBox.BackColor = System.Drawing.Color.LightGray;
			} else {
				invoiceBox_Line.Visible = true;
				invoiceBox.Visible = false;
			}

			//Do Logo
			myLogo.FormatLogo();

			if (myOv.IsReturn) {
				// Overrides the designer text "INVOICE". Translation runs later in this handler,
				// so it also applies to this text.
				txtInvoiceWording.Text = "RETURN INVOICE";
			}

			SetCompanyInfo_ReportHeader();

			FixIfFirstPageHeaderIsLarge();

			SetInfo();

			myTranslate.LabelsInSection(ReportHeader.Controls);
			myTranslate.TextBoxesInSection(ReportHeader.Controls);

			FormatNotesAndHeader();
		}

		#region Company Info

		private void SetCompanyInfo_ReportHeader() {
			txtRptHead_CompName.Text = objInfo.CompanyName;
			txtRptHead_CompInfo.Text = EBisLib.Reports.HeaderInfo.MakeReportHeader_CompanyInfo(
				objInfo.ConnectionString, objInfo.CompanyName, objInfo.glb_loctype, objInfo.LocationID, false, true);
		}

		#endregion

		#region Logo

		/// <summary>
		/// Stacks the company name and info under the logo. With the designer logo (Top 0.031,
		/// Height 0.406), the name lands at 0.537 and the info at 0.777, with height 1.656 - 0.777
		/// + 0.01 = 0.889, so it ends level with the top-right box.
		/// </summary>
		private void myLogo_MoveInvoiceWordingAtTop() {
			this.txtRptHead_CompName.Left = 0;
			this.txtRptHead_CompName.Top = logo.Top + logo.Height + 0.1F;

			this.txtRptHead_CompInfo.Left = 0F;
			this.txtRptHead_CompInfo.Top = this.txtRptHead_CompName.Top + this.txtRptHead_CompName.Height + 0.04F;
			txtRptHead_CompInfo.Height = boxTopRight.Height - txtRptHead_CompInfo.Top + 0.01F;

			// Turning on CanGrow lets longer company info expand past the computed height. The
			// flag then tells FormatNotesAndHeader to restack everything below.
			txtRptHead_CompInfo.CanGrow = true;
			reportHeader_FormatBeforePrint = true;
		}

		#endregion

		/// <summary>
		/// Any growth of the customer ID box is added to every field below it and to the box's
		/// height. For example, growing from 0.1875 to 0.375 gives a buffer of 0.1875, moving
		/// txtDate from 0.531 to 0.7185 and boxTopRight from 1.656 to 1.8435. Shrinking has no
		/// effect.
		/// </summary>
		private void ResizeTopRightIfNeeded() {
			if (txtCustomerID.Height > _custIDHeightBefore) {
				float buffer = txtCustomerID.Height - _custIDHeightBefore;
				txtDate.Top = txtDate.Top + buffer;
				txtShipVia.Top = txtShipVia.Top + buffer;
				txtPO.Top = txtPO.Top + buffer;
				txtTerms.Top = txtTerms.Top + buffer;
				txtSoldBy.Top = txtSoldBy.Top + buffer;
				txtContact.Top = txtContact.Top + buffer;
				lblDate.Top = lblDate.Top + buffer;
				lblShipVia.Top = lblShipVia.Top + buffer;
				lblPO.Top = lblPO.Top + buffer;
				lblTerms.Top = lblTerms.Top + buffer;
				lblSoldBy.Top = lblSoldBy.Top + buffer;
				lblContact.Top = lblContact.Top + buffer;

				boxTopRight.Height = boxTopRight.Height + buffer;
			}
		}

		/// <summary>
		/// Each element is placed from the one above. With the callback values (info top 0.777,
		/// height 0.889), the word box lands at 1.666, Label9 at 1.666 + 0.3125 + 0.062 = 2.0405,
		/// and txtBillTo at 2.2075. Empty notes end the header at the notes line; otherwise it ends
		/// 0.01 below the notes box.
		/// </summary>
		private void FormatNotesAndHeader() {
			if (reportHeader_FormatBeforePrint) {
				invoiceWordBox.Top = txtRptHead_CompInfo.Top + txtRptHead_CompInfo.Height;
				txtInvoiceWording.Top = invoiceWordBox.Top + 0.031F;

				Label9.Top = invoiceWordBox.Top + invoiceWordBox.Height + 0.062F;
				txtBillTo.Top = Label9.Top + Label9.Height - 0.033F;
				Label10.Top = Label9.Top;
				txtShipTo.Top = txtBillTo.Top;
				lineNotes.Y1 = txtBillTo.Top + txtBillTo.Height + 0.038F;
				lineNotes.Y2 = lineNotes.Y1;
				lblNotes.Top = lineNotes.Top + 0.038F;
				txtNotesa.Top = lblNotes.Top + lblNotes.Height - 0.034F;

				if (txtNotesa.Text == "") {
					ReportHeader.Height = lineNotes.Top;
				} else {
					ReportHeader.Height = txtNotesa.Top + txtNotesa.Height + 0.01F;
				}
			}
		}

		/// <summary>
		/// BeforePrint fires after ReportHeader_Format, so the customer ID text is already set and
		/// its height can be compared with the one saved in SetInfo.
		/// </summary>
		private void ReportHeader_BeforePrint(object sender, System.EventArgs e) {
			ResizeTopRightIfNeeded();
		}

		/// <summary>
		/// Sets general information
		/// </summary>
		private void SetInfo() {
			// Any failure, such as DateTime.Parse rejecting DateProcessed, skips the rest of this
			// block silently. The remaining boxes keep their designer text.
			try {
				this.txtInvoiceNum.Text = myOv.OTCNumber;
				_custIDHeightBefore = txtCustomerID.Height;
				this.txtCustomerID.Text = myOv.CustomerID;

				// An unprocessed invoice prints today's date in the current, currency-based
				// culture.
				if (myOv.DateProcessed == "") {
					this.txtDate.Text = System.DateTime.Now.ToShortDateString();
				} else {
					this.txtDate.Text = System.DateTime.Parse(myOv.DateProcessed).ToShortDateString();
				}
				this.txtShipVia.Text = myOv.ShipMethod;
				this.txtPO.Text = myOv.PONumber;
				this.txtTerms.Text = myOv.Terms;
				this.txtSoldBy.Text = myOv.SoldBy;
				this.txtContact.Text = myOv.BuyerContact;
			} catch (Exception) {
				//Do nothing
			}

			EBisLib.Records.Customers.Customer.GetCustomerName_FromOTCId(objInfo.ConnectionString, myOv.CustomerID);

			//Names are in one Customers Table, 
			string billto = "";
			// Each address defaults to empty if its column or row is missing, because each read
			// has its own catch.
			string shipto = "";
			try {
				//Ship TO has PO's in a subreport, no need to check PO bool here
				billto = ds.Tables["OTC_Vert_Info"].Rows[0]["ship_billto"].ToString();
			} catch (Exception) {
				//Do nothing
			}
			try {
				shipto = ds.Tables["OTC_Vert_Info"].Rows[0]["ship_shipto"].ToString();
			} catch (Exception) {
				//Do nothing
			}
			try {
				this.txtBillTo.Text = billto;
				this.txtShipTo.Text = shipto;
				if (myOv.HideNotesOnPrintout) {
					this.txtNotesa.Text = "";
				} else {
					this.txtNotesa.Text = myOv.Notes;
				}
				// With no notes, the divider is hidden. Unless the logo callback took over the
				// layout, the header is cut at the divider's top, which is 2.506945 instead of
				// 2.885417 in the designer layout.
				if (this.txtNotesa.Text == "") {
					lineNotes.Visible = false;
					if (!reportHeader_FormatBeforePrint) {
						ReportHeader.Height = lineNotes.Top;//Make the actual ReportHeader smaller if showing.
					}
				}
			} catch (Exception) {
				//Do nothing
			}
		}

		/// <summary>
		/// If the logo/name/company info/invoice wording is too large, move the wording around to fit.
		/// </summary>
		private void FixIfFirstPageHeaderIsLarge() {
			// Only logos other than the super-long type are adjusted. The count is of CRLF pairs,
			// and the excess over seven lines adds 0.2 each. For example, 9 breaks give (9 + 1) -
			// 7 = 3 lines, so CompInfo grows from 1.0625 to 1.6625 and the blocks below are
			// restacked the same way as in FormatNotesAndHeader.
			if (objInfo.logoPrefs.logoType != Logo_Type.Super_Long_Logo) {
				int intRows = CalvaTia.Text.TextFuncs.PatternCount(txtRptHead_CompInfo.Text, "\r\n");
				float intDefaultSpansRows = 7f;
				float intOneLineSizeAdd = 0.200f;
				float intDiff;
				float intDiffAmount;
				//rows - 7
				if (intRows >= intDefaultSpansRows) {
					intDiff = (Convert.ToSingle(intRows + 1) - intDefaultSpansRows);
					intDiffAmount = intDiff * intOneLineSizeAdd;
					//If record set has more than 7 rows, adjust the sizes/placement of several items
					this.txtRptHead_CompInfo.Height = this.txtRptHead_CompInfo.Height + intDiffAmount;
					txtRptHead_CompInfo.CanGrow = true;

					invoiceWordBox.Top = txtRptHead_CompInfo.Top + txtRptHead_CompInfo.Height;
					txtInvoiceWording.Top = invoiceWordBox.Top + 0.031F;

					Label9.Top = invoiceWordBox.Top + invoiceWordBox.Height + 0.062F;
					txtBillTo.Top = Label9.Top + Label9.Height - 0.033F;
					Label10.Top = Label9.Top;
					txtShipTo.Top = txtBillTo.Top;
					lineNotes.Y1 = txtBillTo.Top + txtBillTo.Height + 0.038F;
					lineNotes.Y2 = lineNotes.Y1;
					lblNotes.Top = lineNotes.Top + 0.038F;
					txtNotesa.Top = lblNotes.Top + lblNotes.Height - 0.034F;
					// Always sizes for a notes box here. SetInfo runs afterwards and may shrink
					// the header if the notes turn out empty.
					ReportHeader.Height = txtNotesa.Top + txtNotesa.Height + 0.01F;
				}
			}
		}

		#region Page Header

		private void PageHeader_Format(object sender, System.EventArgs eArgs) {
			// Page one already shows the full report header, so the short page header appears only
			// from page two on, and only then is it translated.
			if (PageNumber == 1) {
				PageHeader.Visible = false;
			} else {
				PageHeader.Visible = true;
			}

			if (PageHeader.Visible) {
				//Do Language Translation
				myTranslate.AutoGeneratedPageHeader(PageHeader.Controls, this.PageNumber);
			}
		}

		#endregion

		#region Detail

		/// <summary>
		/// The per-row styling reads ds.Tables[0].Rows[row], not the engine's current record, so it
		/// depends on row being in step.
		/// </summary>
		private void Detail_Format(object sender, System.EventArgs eArgs) {
			if (ds.Tables[0].Rows.Count > 0) {
				//Gray header
				if (bUseGray) {
					// Because && binds tighter than ||, a row counts as a kit when kit_is is true
					// with a nonzero id, or when unit_measure is "(Kit)". Kit rows are shaded and
					// have retail hidden.
					if (Convert.ToBoolean(ds.Tables[0].Rows[row]["kit_is"]) && Convert.ToInt64(ds.Tables[0].Rows[row]["id"]) != 0
						|| ds.Tables[0].Rows[row]["unit_measure"].ToString() == "(Kit)") {
						txtRetail.Visible = false;
						Detail.BackColor = System.Drawing.Color.LightGray;
					} else {
						// Non-kit rows reset the shading and retail visibility, because the same
						// controls are reused for every row.
						if (!bHideMParts) {
							txtRetail.Visible = true;
						} else {
							txtRetail.Visible = false;
						}
						Detail.BackColor = System.Drawing.Color.White;
					}
				}
				//Net
				if (Convert.ToBoolean(ds.Tables[0].Rows[row]["show_net"])) {
					// Appends to the already bound text, so the formatted price prints followed by
					// " NET".
					txtYourPrice.Text = txtYourPrice.Text + " NET";
				}
				//A kit parent pn with subkits checked to hide prices
				if (ds.Tables[0].Rows[row]["is_pk_pn_with_subkit"].ToString() == "hide") {
					txtRetail.Text = "";
					txtYourPrice.Text = "";
					txtTotalRetail.Text = "";
				}
				//Hide rows that are 0
				if (Convert.ToBoolean(ds.Tables[0].Rows[row]["hide_on_invoice"])) {
					// Visibility is set on every row, so a hidden row does not leave later rows
					// hidden.
					Detail.Visible = false;
				} else {
					Detail.Visible = true;
				}

				//Backorder text
				if (ds.Tables[1].Rows[0]["backorder_text"].ToString() != "") {
					// Replaces the literal phrase "On BackOrder" in the part number text whenever
					// replacement wording is configured.
					txtPartNum.Text = txtPartNum.Text.Replace("On BackOrder", ds.Tables[1].Rows[0]["backorder_text"].ToString());
				}
			}
			// Advanced outside the count check, so the index moves on even when nothing was
			// styled.
			row++;
		}

		//This is no longer used. Pretty sure this was done to work around a bug in ActiveReports - still seems to work fine
		private void ARFix_Detail() {
			//Culture Fix
			//See this thread http://www.activereports.com/forum/forum2/2986-value-format-error-when-starting-report.html
			txtRetail.Text = Convert.ToDouble(txtRetail.Value).ToString(txtRetail.OutputFormat, CultureInfo.CurrentCulture);
			// Each price is converted to double and formatted with that box's own OutputFormat
			// under the current thread culture.
			txtYourPrice.Text = Convert.ToDouble(txtYourPrice.Value).ToString(txtYourPrice.OutputFormat, CultureInfo.CurrentCulture);
			txtTotalRetail.Text = Convert.ToDouble(txtTotalRetail.Value).ToString(txtTotalRetail.OutputFormat, CultureInfo.CurrentCulture);
		}

		#endregion

		#region Report Footer

		/// <summary>
		/// All totals come from row 0 of Tables[1]; only the box placement, not the values, depends
		/// on IsReturn.
		/// </summary>
		private void ReportFooter_Format(object sender, System.EventArgs eArgs) {
			//Gray footer box if needed
			if (bUseGray) {
				balanceDueBox.BackColor = System.Drawing.Color.LightGray;
			}

			txtTotal_Parts.Value = ds.Tables[1].Rows[0]["total_parts"];
			txtTotal_Other.Value = ds.Tables[1].Rows[0]["total_allothercharges"];
			txtTotal_Shipping.Value = ds.Tables[1].Rows[0]["total_shipping"];
			txtTotal_Tax.Value = ds.Tables[1].Rows[0]["total_tax"];
			txtTotal_Invoice.Value = ds.Tables[1].Rows[0]["total_amount"];

			txtTotal_Deposit.Value = ds.Tables[1].Rows[0]["total_deposit"];
			txtTotal_Balance.Value = ds.Tables[1].Rows[0]["total_balance"];
			txtTotal_Restock.Value = ds.Tables[1].Rows[0]["total_restock"];

			// The location options are loaded each time the footer formats. They decide which
			// optional lines join the instructions.
			LanraRel.Config.Options opt = new LanraRel.Config.Options(objInfo.ConnectionString, objInfo.LocationID);
			opt.LoadInfo();

			// Parts are added in this order: discount sentence, tracking number, taxed items,
			// final tax breakdown, tax breakdown, and then the configured instructions after a
			// blank line.
			string strInstructions = "";

			//Discount
            if (opt.OTC_ShowCustomerDiscountPercentOnInvoice && this.myOv.Discount_Parts_Use && this.myOv.Discount_Parts > 0) {
				// Of the three discount wordings, an over-cost discount wins over dealer pricing.
				// Discount_Parts is printed as a percentage with two decimals under the currency
				// culture.
				if (myOv.Discount_Parts_IsOverCost) {
					strInstructions = "These prices reflect your " + myOv.Discount_Parts.ToString("p2") + " over cost discount\r\n\r\n";
				} else if (myOv.Discount_UseDealerPrices) {
					strInstructions = "These prices reflect your dealer discount\r\n\r\n";
				} else {
					strInstructions = "These prices reflect a discount of " + myOv.Discount_Parts.ToString("p2") + "\r\n\r\n";
				}
			}
			if (opt.OTC_ShowTrackingNumberOnInvoice && myOv.Ship_TrackingNumber != "") {
				strInstructions = CalvaTia.Formatting.Formatting.AddLineToString(strInstructions, "Tracking Number: " + myOv.Ship_TrackingNumber, true);
			}

			//Tax List/Breakdown Instructions
			if (opt.Show_TaxedItems_Invoice && ds.Tables[1].Rows[0]["tax_items"].ToString() != "") {
				strInstructions = CalvaTia.Formatting.Formatting.AddLineToString(strInstructions, ds.Tables[1].Rows[0]["tax_items"].ToString(), false);
			}
			if (opt.Show_TaxBreakdown_Final && ds.Tables[1].Rows[0]["tax_breakdown_final"].ToString() != "") {
				strInstructions = CalvaTia.Formatting.Formatting.AddLineToString(strInstructions, "Final Tax Breakdown:\r\n" + ds.Tables[1].Rows[0]["tax_breakdown_final"].ToString(), true);
			}
			if (opt.Show_TaxBreakdown && ds.Tables[1].Rows[0]["tax_breakdown"].ToString() != "") {
				strInstructions = CalvaTia.Formatting.Formatting.AddLineToString(strInstructions, ds.Tables[1].Rows[0]["tax_breakdown"].ToString(), true);
			}

			LanraRel.Config.Instructions instr = new LanraRel.Config.Instructions(objInfo.ConnectionString, "", objInfo.LocationID, actualcompanyname);
			instr.Load();
			string strInstr;
			// The invoice and return texts are separate configured instructions, chosen by the
			// overview's return flag.
			if (!myOv.IsReturn) {
				strInstr = instr.OTC_Invoice;
			} else {
				//return
				strInstr = instr.OTC_Return;
			}
			// The [*BankInfo*] placeholder takes the bank details for the override currency. It is
			// removed when there is no currency override or no stored details.
			if ((strInstr.IndexOf("[*BankInfo*]") != -1) && (myOv.CurrencyOverride != "")) {
				//Get Info
				string strBankInfo = LanraRel.Config.Currency.BankInfo_Get(objInfo.ConnectionString, myOv.CurrencyOverride);
				//Replace
				if (strBankInfo == "") {
					strInstr = strInstr.Replace("[*BankInfo*]", "");
				} else {
					strInstr = strInstr.Replace("[*BankInfo*]", strBankInfo);
				}
			} else if (strInstr.IndexOf("[*BankInfo*]") != -1) {
				//Currency not being used, remove [*BankInfo*]
				strInstr = strInstr.Replace("[*BankInfo*]", "");
			}
			// With a translation language set, the configured text is replaced outright by the
			// translated disclaimer rather than appended to it.
			if (ds.Tables[1].Rows[0]["translate_to"].ToString() != "") {
				//Add disclaimer to instructions
				string disName;
				if (!myOv.IsReturn) {
					disName = "OTC Invoice Disclaimer";
				} else {
					disName = "OTC Return Disclaimer";
				}
				strInstr = Translate.Setup_Disclaimer_Load(objInfo.ConnectionString, ds.Tables[1].Rows[0]["translate_to"].ToString(), disName);
			}
			// Unlike SetInfo, the processed date is passed as stored, without parsing; only an
			// empty value falls back to today.
			string strSmallDate = System.DateTime.Now.ToShortDateString();
			if (myOv.DateProcessed != "") {
				strSmallDate = myOv.DateProcessed;
			}
			// General markup is expanded first, then currency markup, both on the text already
			// chosen above.
			strInstr = LanraRel.Config.Instructions.AfterMarkupTranslation(objInfo.ConnectionString, objInfo.glb_loctype, myOv.LocationID
				, objInfo.CompanyName, strInstr, "", "", myOv.OTCNumber, false, false, strSmallDate);
			strInstr = LanraRel.Config.Instructions.AfterMarkupTranslation_CurrencyOnly(objInfo.ConnectionString, strInstr, myOv.CurrencyOverride, strSmallDate);
			// The blank-line separator is added only when earlier parts exist, so an invoice with
			// no optional lines starts directly with the instructions.
			if (strInstructions == "") {
				strInstructions = strInstr;
			} else {
				strInstructions = strInstructions + "\r\n\r\n" + strInstr;
			}
			if (myOv.CurrencyOverride != "") {
				// With a currency override, the balance caption names the currency code, for
				// example "Balance Due (EUR):".
				this.Label25.Text = "Balance Due (" + myOv.CurrencyOverride + "):";
			}

			//Show Tax Disclaimer
			if (!myOv.IsReturn) {
				// Only non-return invoices show the disclaimer, and only when both the disclaimer
				// text and the invoice's tax_id are non-empty.
				string strTaxDis = LanraRel.Config.Options_All.TaxID__Disclaimer(objInfo.ConnectionString);
				if (strTaxDis != "" && ds.Tables[1].Rows[0]["tax_id"].ToString() != "") {
					txtTaxDisclaimer.Visible = true;
					txtTaxDisclaimer.Text = strTaxDis;
				}
			}

			//Ensure the line returns display correctly
			strInstructions = strInstructions.Replace("\r\n", "<br>");
			// The box takes HTML, so CRLF pairs must become <br> before the text is wrapped at 8
			// pt.
			this.txtInstructions.Html = RendaFen.Labels.RichLines.MakeLine(strInstructions, 8, false, "", false, "pt");

			//Language
			myTranslate.LabelsInSection(ReportFooter.Controls);
			myTranslate.TextBoxesInSection(ReportFooter.Controls);
		}

		#endregion

		/// <summary>
		/// Converts each total's Value to double and writes it with the "C" currency format of the
		/// current thread culture, symbol included.
		/// </summary>
		private void ARFix_ReportFooter()
		{
			txtTotal_Parts.Text = Convert.ToDouble(txtTotal_Parts.Value).ToString("C", CultureInfo.CurrentCulture);
			txtTotal_Other.Text = Convert.ToDouble(txtTotal_Other.Value).ToString("C", CultureInfo.CurrentCulture);
			txtTotal_Shipping.Text = Convert.ToDouble(txtTotal_Shipping.Value).ToString("C", CultureInfo.CurrentCulture);
			txtTotal_Tax.Text = Convert.ToDouble(txtTotal_Tax.Value).ToString("C", CultureInfo.CurrentCulture);
			txtTotal_Invoice.Text = Convert.ToDouble(txtTotal_Invoice.Value).ToString("C", CultureInfo.CurrentCulture);

			txtTotal_Deposit.Text = Convert.ToDouble(txtTotal_Deposit.Value).ToString("C", CultureInfo.CurrentCulture);
			txtTotal_Balance.Text = Convert.ToDouble(txtTotal_Balance.Value).ToString("C", CultureInfo.CurrentCulture);
			txtTotal_Restock.Text = Convert.ToDouble(txtTotal_Restock.Value).ToString("C", CultureInfo.CurrentCulture);
		}

		/// <summary>
		/// The column headings repeat each time the "fid" group breaks, so they are translated on
		/// every format, not once.
		/// </summary>
		private void GroupHeader1_Format(object sender, System.EventArgs eArgs) {
			myTranslate.LabelsInSection(GroupHeader1.Controls);
			myTranslate.TextBoxesInSection(GroupHeader1.Controls);
		}

		private void Invoice_ReportEnd(object sender, System.EventArgs eArgs) {
			// Restores the culture saved by the field initializer, which undoes the constructor's
			// change for the thread that ran the report.
			System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(defaultCulture);
		}

		#endregion

		#region ActiveReports Designer generated code
        private DataDynamics.ActiveReports.Detail Detail;
        private DataDynamics.ActiveReports.TextBox txtPartNum;
        private DataDynamics.ActiveReports.TextBox txtDescription;
        private DataDynamics.ActiveReports.Line Line4;
        private DataDynamics.ActiveReports.TextBox txtRetail;
        private DataDynamics.ActiveReports.TextBox txtYourPrice;
        private DataDynamics.ActiveReports.TextBox txtQtyOrder;
        private DataDynamics.ActiveReports.TextBox txtQtyShip;
        private DataDynamics.ActiveReports.TextBox txtUnit;
        private DataDynamics.ActiveReports.TextBox txtTotalRetail;
        private DataDynamics.ActiveReports.ReportHeader ReportHeader;
        private DataDynamics.ActiveReports.Shape boxTopRight;
        private DataDynamics.ActiveReports.Shape invoiceBox;
        private DataDynamics.ActiveReports.Shape invoiceWordBox;
        private DataDynamics.ActiveReports.TextBox txtCustomerID;
        private DataDynamics.ActiveReports.TextBox txtDate;
        private DataDynamics.ActiveReports.TextBox txtShipVia;
        private DataDynamics.ActiveReports.TextBox txtPO;
        private DataDynamics.ActiveReports.TextBox txtTerms;
        private DataDynamics.ActiveReports.TextBox txtSoldBy;
        private DataDynamics.ActiveReports.Label Label1;
        private DataDynamics.ActiveReports.Label lblDate;
        private DataDynamics.ActiveReports.Label lblShipVia;
        private DataDynamics.ActiveReports.Label lblPO;
        private DataDynamics.ActiveReports.Label lblTerms;
        private DataDynamics.ActiveReports.Label lblSoldBy;
        private DataDynamics.ActiveReports.Label Label7;
        private DataDynamics.ActiveReports.TextBox txtInvoiceNum;
        private DataDynamics.ActiveReports.Label lblContact;
        private DataDynamics.ActiveReports.TextBox txtContact;
        private DataDynamics.ActiveReports.Line invoiceBox_Line;
        private DataDynamics.ActiveReports.TextBox txtInvoiceWording;
        private DataDynamics.ActiveReports.TextBox txtRptHead_CompName;
        private DataDynamics.ActiveReports.TextBox txtRptHead_CompInfo;
        private DataDynamics.ActiveReports.Picture logo;
        private DataDynamics.ActiveReports.Label Label9;
        private DataDynamics.ActiveReports.Label Label10;
        private DataDynamics.ActiveReports.TextBox txtBillTo;
        private DataDynamics.ActiveReports.TextBox txtShipTo;
        private DataDynamics.ActiveReports.Line lineNotes;
        private DataDynamics.ActiveReports.Label lblNotes;
        private DataDynamics.ActiveReports.TextBox txtNotesa;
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
        private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
        private DataDynamics.ActiveReports.PageFooter PageFooter;
        private DataDynamics.ActiveReports.ReportFooter ReportFooter;
        private DataDynamics.ActiveReports.Label Label19;
        private DataDynamics.ActiveReports.Label Label20;
        private DataDynamics.ActiveReports.Label Label21;
        private DataDynamics.ActiveReports.Label Label22;
        private DataDynamics.ActiveReports.Label Label23;
        private DataDynamics.ActiveReports.Label lblDeposits;
        private DataDynamics.ActiveReports.Line Line5;
        private DataDynamics.ActiveReports.Shape balanceDueBox;
        private DataDynamics.ActiveReports.Label Label25;
        private DataDynamics.ActiveReports.TextBox txtTotal_Parts;
        private DataDynamics.ActiveReports.TextBox txtTotal_Other;
        private DataDynamics.ActiveReports.TextBox txtTotal_Shipping;
        private DataDynamics.ActiveReports.TextBox txtTotal_Tax;
        private DataDynamics.ActiveReports.TextBox txtTotal_Invoice;
        private DataDynamics.ActiveReports.TextBox txtTotal_Deposit;
        private DataDynamics.ActiveReports.TextBox txtTotal_Balance;
        private DataDynamics.ActiveReports.Label lblRestock;
        private DataDynamics.ActiveReports.TextBox txtTotal_Restock;
        private DataDynamics.ActiveReports.TextBox txtTaxDisclaimer;
		/// <summary>
		/// Creates and positions every control in inches on an 8.5 by 11 page with a 7.3 print
		/// width, and adds the sections in engine order. It also wires ReportStart, ReportEnd, the
		/// Format handlers and the header's BeforePrint, which is why the constructor calls it
		/// first.
		/// </summary>
		public void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Invoice_OTC_SuperLongLogo));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.txtPartNum = new DataDynamics.ActiveReports.TextBox();
            this.txtDescription = new DataDynamics.ActiveReports.TextBox();
            this.Line4 = new DataDynamics.ActiveReports.Line();
            this.txtRetail = new DataDynamics.ActiveReports.TextBox();
            this.txtYourPrice = new DataDynamics.ActiveReports.TextBox();
            this.txtQtyOrder = new DataDynamics.ActiveReports.TextBox();
            this.txtQtyShip = new DataDynamics.ActiveReports.TextBox();
            this.txtUnit = new DataDynamics.ActiveReports.TextBox();
            this.txtTotalRetail = new DataDynamics.ActiveReports.TextBox();
            this.txtLine = new DataDynamics.ActiveReports.TextBox();
            this.ReportHeader = new DataDynamics.ActiveReports.ReportHeader();
            this.invoiceWordBox = new DataDynamics.ActiveReports.Shape();
            this.txtInvoiceWording = new DataDynamics.ActiveReports.TextBox();
            this.boxTopRight = new DataDynamics.ActiveReports.Shape();
            this.invoiceBox = new DataDynamics.ActiveReports.Shape();
            this.txtCustomerID = new DataDynamics.ActiveReports.TextBox();
            this.txtDate = new DataDynamics.ActiveReports.TextBox();
            this.txtShipVia = new DataDynamics.ActiveReports.TextBox();
            this.txtPO = new DataDynamics.ActiveReports.TextBox();
            this.txtTerms = new DataDynamics.ActiveReports.TextBox();
            this.txtSoldBy = new DataDynamics.ActiveReports.TextBox();
            this.Label1 = new DataDynamics.ActiveReports.Label();
            this.lblDate = new DataDynamics.ActiveReports.Label();
            this.lblShipVia = new DataDynamics.ActiveReports.Label();
            this.lblPO = new DataDynamics.ActiveReports.Label();
            this.lblTerms = new DataDynamics.ActiveReports.Label();
            this.lblSoldBy = new DataDynamics.ActiveReports.Label();
            this.Label7 = new DataDynamics.ActiveReports.Label();
            this.txtInvoiceNum = new DataDynamics.ActiveReports.TextBox();
            this.lblContact = new DataDynamics.ActiveReports.Label();
            this.txtContact = new DataDynamics.ActiveReports.TextBox();
            this.invoiceBox_Line = new DataDynamics.ActiveReports.Line();
            this.txtRptHead_CompName = new DataDynamics.ActiveReports.TextBox();
            this.txtRptHead_CompInfo = new DataDynamics.ActiveReports.TextBox();
            this.logo = new DataDynamics.ActiveReports.Picture();
            this.Label9 = new DataDynamics.ActiveReports.Label();
            this.Label10 = new DataDynamics.ActiveReports.Label();
            this.txtBillTo = new DataDynamics.ActiveReports.TextBox();
            this.txtShipTo = new DataDynamics.ActiveReports.TextBox();
            this.lineNotes = new DataDynamics.ActiveReports.Line();
            this.lblNotes = new DataDynamics.ActiveReports.Label();
            this.txtNotesa = new DataDynamics.ActiveReports.TextBox();
            this.ReportFooter = new DataDynamics.ActiveReports.ReportFooter();
            this.Label19 = new DataDynamics.ActiveReports.Label();
            this.Label20 = new DataDynamics.ActiveReports.Label();
            this.Label21 = new DataDynamics.ActiveReports.Label();
            this.Label22 = new DataDynamics.ActiveReports.Label();
            this.Label23 = new DataDynamics.ActiveReports.Label();
            this.lblDeposits = new DataDynamics.ActiveReports.Label();
            this.Line5 = new DataDynamics.ActiveReports.Line();
            this.balanceDueBox = new DataDynamics.ActiveReports.Shape();
            this.Label25 = new DataDynamics.ActiveReports.Label();
            this.txtTotal_Parts = new DataDynamics.ActiveReports.TextBox();
            this.txtTotal_Other = new DataDynamics.ActiveReports.TextBox();
            this.txtTotal_Shipping = new DataDynamics.ActiveReports.TextBox();
            this.txtTotal_Tax = new DataDynamics.ActiveReports.TextBox();
            this.txtTotal_Invoice = new DataDynamics.ActiveReports.TextBox();
            this.txtTotal_Deposit = new DataDynamics.ActiveReports.TextBox();
            this.txtTotal_Balance = new DataDynamics.ActiveReports.TextBox();
            this.lblRestock = new DataDynamics.ActiveReports.Label();
            this.txtTotal_Restock = new DataDynamics.ActiveReports.TextBox();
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
            ((System.ComponentModel.ISupportInitialize)(this.txtQtyShip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalRetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceWording)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShipVia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTerms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSoldBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblShipVia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTerms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSoldBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblContact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRptHead_CompName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRptHead_CompInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShipTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotesa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDeposits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal_Parts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal_Other)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal_Shipping)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal_Tax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal_Invoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal_Deposit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal_Balance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRestock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal_Restock)).BeginInit();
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
            this.txtQtyShip,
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
            this.txtDescription.Width = 1.718667F;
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
            this.txtRetail.Left = 2.844F;
            this.txtRetail.Name = "txtRetail";
            this.txtRetail.OutputFormat = resources.GetString("txtRetail.OutputFormat");
            this.txtRetail.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
            this.txtRetail.Text = "txtRetail";
            this.txtRetail.Top = 0.042F;
            this.txtRetail.Width = 0.75F;
            // 
            // txtYourPrice
            // 
            this.txtYourPrice.DataField = "your_price";
            this.txtYourPrice.Height = 0.1666667F;
            this.txtYourPrice.Left = 3.625F;
            this.txtYourPrice.Name = "txtYourPrice";
            this.txtYourPrice.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
            this.txtYourPrice.Text = "your_price";
            this.txtYourPrice.Top = 0.042F;
            this.txtYourPrice.Width = 0.8536674F;
            // 
            // txtQtyOrder
            // 
            this.txtQtyOrder.DataField = "qty_need";
            this.txtQtyOrder.Height = 0.1666667F;
            this.txtQtyOrder.Left = 4.5F;
            this.txtQtyOrder.Name = "txtQtyOrder";
            this.txtQtyOrder.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
            this.txtQtyOrder.Text = "txtQtyOrder";
            this.txtQtyOrder.Top = 0.04166667F;
            this.txtQtyOrder.Width = 0.6249995F;
            // 
            // txtQtyShip
            // 
            this.txtQtyShip.DataField = "qty_ship";
            this.txtQtyShip.Height = 0.1666667F;
            this.txtQtyShip.Left = 5.166667F;
            this.txtQtyShip.Name = "txtQtyShip";
            this.txtQtyShip.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
            this.txtQtyShip.Text = "txtQtyShip";
            this.txtQtyShip.Top = 0.04166667F;
            this.txtQtyShip.Width = 0.6666666F;
            // 
            // txtUnit
            // 
            this.txtUnit.DataField = "unit_measure";
            this.txtUnit.Height = 0.1666667F;
            this.txtUnit.Left = 5.875F;
            this.txtUnit.Name = "txtUnit";
            this.txtUnit.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
            this.txtUnit.Text = "txtUnit";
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
            this.txtLine.Left = 0.007F;
            this.txtLine.Name = "txtLine";
            this.txtLine.Style = "font-size: 8.25pt; font-weight: normal";
            this.txtLine.Text = "line_num";
            this.txtLine.Top = 0.042F;
            this.txtLine.Visible = false;
            this.txtLine.Width = 0.3F;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.logo,
            this.invoiceWordBox,
            this.txtInvoiceWording,
            this.boxTopRight,
            this.invoiceBox,
            this.txtCustomerID,
            this.txtDate,
            this.txtShipVia,
            this.txtPO,
            this.txtTerms,
            this.txtSoldBy,
            this.Label1,
            this.lblDate,
            this.lblShipVia,
            this.lblPO,
            this.lblTerms,
            this.lblSoldBy,
            this.Label7,
            this.txtInvoiceNum,
            this.lblContact,
            this.txtContact,
            this.invoiceBox_Line,
            this.txtRptHead_CompName,
            this.txtRptHead_CompInfo,
            this.Label9,
            this.Label10,
            this.txtBillTo,
            this.txtShipTo,
            this.lineNotes,
            this.lblNotes,
            this.txtNotesa});
            this.ReportHeader.Height = 2.885417F;
            this.ReportHeader.Name = "ReportHeader";
            this.ReportHeader.Format += new System.EventHandler(this.ReportHeader_Format);
            this.ReportHeader.BeforePrint += new System.EventHandler(this.ReportHeader_BeforePrint);
            // 
            // invoiceWordBox
            // 
            this.invoiceWordBox.Height = 0.3125F;
            this.invoiceWordBox.Left = 0F;
            this.invoiceWordBox.Name = "invoiceWordBox";
            this.invoiceWordBox.RoundingRadius = 9.999999F;
            this.invoiceWordBox.Top = 1.781F;
            this.invoiceWordBox.Width = 4.625F;
            // 
            // txtInvoiceWording
            // 
            this.txtInvoiceWording.Height = 0.25F;
            this.txtInvoiceWording.Left = 0F;
            this.txtInvoiceWording.MultiLine = false;
            this.txtInvoiceWording.Name = "txtInvoiceWording";
            this.txtInvoiceWording.Style = "font-size: 14pt; font-weight: bold; text-align: center";
            this.txtInvoiceWording.Text = "INVOICE";
            this.txtInvoiceWording.Top = 1.822667F;
            this.txtInvoiceWording.Width = 4.625F;
            // 
            // boxTopRight
            // 
            this.boxTopRight.Height = 1.656F;
            this.boxTopRight.Left = 4.687F;
            this.boxTopRight.Name = "boxTopRight";
            this.boxTopRight.RoundingRadius = 9.999999F;
            this.boxTopRight.Top = 0.031F;
            this.boxTopRight.Width = 2.563F;
            // 
            // invoiceBox
            // 
            this.invoiceBox.Height = 0.25F;
            this.invoiceBox.Left = 4.687F;
            this.invoiceBox.Name = "invoiceBox";
            this.invoiceBox.RoundingRadius = 9.999999F;
            this.invoiceBox.Top = 0.031F;
            this.invoiceBox.Width = 2.563F;
            // 
            // txtCustomerID
            // 
            this.txtCustomerID.Height = 0.1875F;
            this.txtCustomerID.Left = 5.719501F;
            this.txtCustomerID.Name = "txtCustomerID";
            this.txtCustomerID.Style = "font-size: 8.25pt; font-weight: normal";
            this.txtCustomerID.Text = null;
            this.txtCustomerID.Top = 0.3435F;
            this.txtCustomerID.Width = 1.467999F;
            // 
            // txtDate
            // 
            this.txtDate.Height = 0.1875F;
            this.txtDate.Left = 5.719F;
            this.txtDate.Name = "txtDate";
            this.txtDate.Style = "font-size: 8.25pt; font-weight: normal";
            this.txtDate.Text = null;
            this.txtDate.Top = 0.531F;
            this.txtDate.Width = 1.467999F;
            // 
            // txtShipVia
            // 
            this.txtShipVia.Height = 0.1875F;
            this.txtShipVia.Left = 5.719F;
            this.txtShipVia.Name = "txtShipVia";
            this.txtShipVia.Style = "font-size: 8.25pt; font-weight: normal";
            this.txtShipVia.Text = null;
            this.txtShipVia.Top = 0.7185F;
            this.txtShipVia.Width = 1.467999F;
            // 
            // txtPO
            // 
            this.txtPO.Height = 0.1875F;
            this.txtPO.Left = 5.719F;
            this.txtPO.Name = "txtPO";
            this.txtPO.Style = "font-size: 8.25pt; font-weight: normal";
            this.txtPO.Text = null;
            this.txtPO.Top = 0.906F;
            this.txtPO.Width = 1.467999F;
            // 
            // txtTerms
            // 
            this.txtTerms.Height = 0.1770833F;
            this.txtTerms.Left = 5.719F;
            this.txtTerms.Name = "txtTerms";
            this.txtTerms.Style = "font-size: 8.25pt; font-weight: normal";
            this.txtTerms.Text = null;
            this.txtTerms.Top = 1.0935F;
            this.txtTerms.Width = 1.467999F;
            // 
            // txtSoldBy
            // 
            this.txtSoldBy.Height = 0.1770833F;
            this.txtSoldBy.Left = 5.719F;
            this.txtSoldBy.Name = "txtSoldBy";
            this.txtSoldBy.Style = "font-size: 8.25pt; font-weight: normal";
            this.txtSoldBy.Text = null;
            this.txtSoldBy.Top = 1.469F;
            this.txtSoldBy.Width = 1.467999F;
            // 
            // Label1
            // 
            this.Label1.Height = 0.1875F;
            this.Label1.HyperLink = null;
            this.Label1.Left = 4.7505F;
            this.Label1.Name = "Label1";
            this.Label1.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.Label1.Text = "Customer ID:";
            this.Label1.Top = 0.3435F;
            this.Label1.Width = 0.8125F;
            // 
            // lblDate
            // 
            this.lblDate.Height = 0.1875F;
            this.lblDate.HyperLink = null;
            this.lblDate.Left = 4.75F;
            this.lblDate.Name = "lblDate";
            this.lblDate.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.lblDate.Text = "Date:";
            this.lblDate.Top = 0.531F;
            this.lblDate.Width = 0.8125F;
            // 
            // lblShipVia
            // 
            this.lblShipVia.Height = 0.1875F;
            this.lblShipVia.HyperLink = null;
            this.lblShipVia.Left = 4.75F;
            this.lblShipVia.Name = "lblShipVia";
            this.lblShipVia.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.lblShipVia.Text = "Ship Via:";
            this.lblShipVia.Top = 0.7185F;
            this.lblShipVia.Width = 0.8125F;
            // 
            // lblPO
            // 
            this.lblPO.Height = 0.1875F;
            this.lblPO.HyperLink = null;
            this.lblPO.Left = 4.75F;
            this.lblPO.Name = "lblPO";
            this.lblPO.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.lblPO.Text = "P/O No.:";
            this.lblPO.Top = 0.906F;
            this.lblPO.Width = 0.8125F;
            // 
            // lblTerms
            // 
            this.lblTerms.Height = 0.1875F;
            this.lblTerms.HyperLink = null;
            this.lblTerms.Left = 4.75F;
            this.lblTerms.Name = "lblTerms";
            this.lblTerms.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.lblTerms.Text = "Terms:";
            this.lblTerms.Top = 1.0935F;
            this.lblTerms.Width = 0.8125F;
            // 
            // lblSoldBy
            // 
            this.lblSoldBy.Height = 0.1875F;
            this.lblSoldBy.HyperLink = null;
            this.lblSoldBy.Left = 4.75F;
            this.lblSoldBy.Name = "lblSoldBy";
            this.lblSoldBy.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.lblSoldBy.Text = "Sold By:";
            this.lblSoldBy.Top = 1.468F;
            this.lblSoldBy.Width = 0.8125F;
            // 
            // Label7
            // 
            this.Label7.Height = 0.1875F;
            this.Label7.HyperLink = null;
            this.Label7.Left = 4.760667F;
            this.Label7.Name = "Label7";
            this.Label7.Style = "font-size: 9.75pt; font-weight: bold; text-align: right";
            this.Label7.Text = "Invoice No.:";
            this.Label7.Top = 0.0726667F;
            this.Label7.Width = 0.8125F;
            // 
            // txtInvoiceNum
            // 
            this.txtInvoiceNum.Height = 0.1770833F;
            this.txtInvoiceNum.Left = 5.719F;
            this.txtInvoiceNum.Name = "txtInvoiceNum";
            this.txtInvoiceNum.Style = "font-size: 9.75pt; font-weight: bold";
            this.txtInvoiceNum.Text = "invoice no.";
            this.txtInvoiceNum.Top = 0.07266667F;
            this.txtInvoiceNum.Width = 1.447667F;
            // 
            // lblContact
            // 
            this.lblContact.Height = 0.1875F;
            this.lblContact.HyperLink = null;
            this.lblContact.Left = 4.75F;
            this.lblContact.Name = "lblContact";
            this.lblContact.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.lblContact.Text = "Contact:";
            this.lblContact.Top = 1.281F;
            this.lblContact.Width = 0.8125F;
            // 
            // txtContact
            // 
            this.txtContact.Height = 0.1770833F;
            this.txtContact.Left = 5.719F;
            this.txtContact.Name = "txtContact";
            this.txtContact.Style = "font-size: 8.25pt; font-weight: normal";
            this.txtContact.Text = null;
            this.txtContact.Top = 1.2815F;
            this.txtContact.Width = 1.467999F;
            // 
            // invoiceBox_Line
            // 
            this.invoiceBox_Line.Height = 0F;
            this.invoiceBox_Line.Left = 4.75F;
            this.invoiceBox_Line.LineWeight = 1F;
            this.invoiceBox_Line.Name = "invoiceBox_Line";
            this.invoiceBox_Line.Top = 0.281F;
            this.invoiceBox_Line.Width = 2.444F;
            this.invoiceBox_Line.X1 = 4.75F;
            this.invoiceBox_Line.X2 = 7.194F;
            this.invoiceBox_Line.Y1 = 0.281F;
            this.invoiceBox_Line.Y2 = 0.281F;
            // 
            // txtRptHead_CompName
            // 
            this.txtRptHead_CompName.CanGrow = false;
            this.txtRptHead_CompName.Height = 0.2F;
            this.txtRptHead_CompName.Left = 0F;
            this.txtRptHead_CompName.Name = "txtRptHead_CompName";
            this.txtRptHead_CompName.Style = "font-size: 11pt; font-style: italic; font-weight: bold";
            this.txtRptHead_CompName.Text = "txtRptHead_CompName";
            this.txtRptHead_CompName.Top = 0.469F;
            this.txtRptHead_CompName.Width = 4.406F;
            // 
            // txtRptHead_CompInfo
            // 
            this.txtRptHead_CompInfo.CanGrow = false;
            this.txtRptHead_CompInfo.Height = 1.0625F;
            this.txtRptHead_CompInfo.Left = 0F;
            this.txtRptHead_CompInfo.Name = "txtRptHead_CompInfo";
            this.txtRptHead_CompInfo.Style = "font-size: 9pt";
            this.txtRptHead_CompInfo.Text = "txtRptHead_CompInfo";
            this.txtRptHead_CompInfo.Top = 0.6560001F;
            this.txtRptHead_CompInfo.Width = 4.625F;
            // 
            // logo
            // 
            this.logo.Height = 0.406F;
            this.logo.ImageData = null;
            this.logo.Left = 0F;
            this.logo.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.logo.Name = "logo";
            this.logo.Top = 0.031F;
            this.logo.Width = 4.625F;
            // 
            // Label9
            // 
            this.Label9.Height = 0.2F;
            this.Label9.HyperLink = null;
            this.Label9.Left = 0F;
            this.Label9.Name = "Label9";
            this.Label9.Style = "font-size: 8.25pt; font-weight: bold";
            this.Label9.Text = "Bill to:";
            this.Label9.Top = 2.125F;
            this.Label9.Width = 1F;
            // 
            // Label10
            // 
            this.Label10.Height = 0.2F;
            this.Label10.HyperLink = null;
            this.Label10.Left = 3.666667F;
            this.Label10.Name = "Label10";
            this.Label10.Style = "font-size: 8.25pt; font-weight: bold";
            this.Label10.Text = "Ship to:";
            this.Label10.Top = 2.125F;
            this.Label10.Width = 1F;
            // 
            // txtBillTo
            // 
            this.txtBillTo.Height = 0.1770833F;
            this.txtBillTo.Left = 0.1666667F;
            this.txtBillTo.Name = "txtBillTo";
            this.txtBillTo.Style = "font-size: 9.75pt; font-weight: normal";
            this.txtBillTo.Text = null;
            this.txtBillTo.Top = 2.291667F;
            this.txtBillTo.Width = 3.458333F;
            // 
            // txtShipTo
            // 
            this.txtShipTo.Height = 0.1770833F;
            this.txtShipTo.Left = 3.666667F;
            this.txtShipTo.Name = "txtShipTo";
            this.txtShipTo.Style = "font-size: 9.75pt; font-weight: normal";
            this.txtShipTo.Text = null;
            this.txtShipTo.Top = 2.291667F;
            this.txtShipTo.Width = 3.583333F;
            // 
            // lineNotes
            // 
            this.lineNotes.Height = 0F;
            this.lineNotes.Left = 0.006944444F;
            this.lineNotes.LineWeight = 1F;
            this.lineNotes.Name = "lineNotes";
            this.lineNotes.Top = 2.506945F;
            this.lineNotes.Width = 7.25F;
            this.lineNotes.X1 = 0.006944444F;
            this.lineNotes.X2 = 7.256945F;
            this.lineNotes.Y1 = 2.506945F;
            this.lineNotes.Y2 = 2.506945F;
            // 
            // lblNotes
            // 
            this.lblNotes.Height = 0.2F;
            this.lblNotes.HyperLink = null;
            this.lblNotes.Left = 0F;
            this.lblNotes.Name = "lblNotes";
            this.lblNotes.Style = "font-size: 8.25pt; font-weight: bold";
            this.lblNotes.Text = "Notes:";
            this.lblNotes.Top = 2.541667F;
            this.lblNotes.Width = 1F;
            // 
            // txtNotesa
            // 
            this.txtNotesa.Height = 0.1770833F;
            this.txtNotesa.Left = 0F;
            this.txtNotesa.Name = "txtNotesa";
            this.txtNotesa.Style = "font-size: 8.25pt; font-weight: normal";
            this.txtNotesa.Text = null;
            this.txtNotesa.Top = 2.708333F;
            this.txtNotesa.Width = 7.25F;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Label19,
            this.Label20,
            this.Label21,
            this.Label22,
            this.Label23,
            this.lblDeposits,
            this.Line5,
            this.balanceDueBox,
            this.Label25,
            this.txtTotal_Parts,
            this.txtTotal_Other,
            this.txtTotal_Shipping,
            this.txtTotal_Tax,
            this.txtTotal_Invoice,
            this.txtTotal_Deposit,
            this.txtTotal_Balance,
            this.lblRestock,
            this.txtTotal_Restock,
            this.txtTaxDisclaimer,
            this.txtInstructions});
            this.ReportFooter.Height = 2.03125F;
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
            this.Label21.Top = 0.4583334F;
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
            // Label23
            // 
            this.Label23.Height = 0.2F;
            this.Label23.HyperLink = null;
            this.Label23.Left = 4.916667F;
            this.Label23.Name = "Label23";
            this.Label23.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.Label23.Text = "Total Invoice Amount:";
            this.Label23.Top = 0.875F;
            this.Label23.Width = 1.333333F;
            // 
            // lblDeposits
            // 
            this.lblDeposits.Height = 0.2F;
            this.lblDeposits.HyperLink = null;
            this.lblDeposits.Left = 4.833333F;
            this.lblDeposits.Name = "lblDeposits";
            this.lblDeposits.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.lblDeposits.Text = "Deposit:";
            this.lblDeposits.Top = 1.166667F;
            this.lblDeposits.Width = 1.416667F;
            // 
            // Line5
            // 
            this.Line5.Height = 0F;
            this.Line5.Left = 4.923611F;
            this.Line5.LineWeight = 1F;
            this.Line5.Name = "Line5";
            this.Line5.Top = 1.131944F;
            this.Line5.Width = 2.375F;
            this.Line5.X1 = 4.923611F;
            this.Line5.X2 = 7.298611F;
            this.Line5.Y1 = 1.131944F;
            this.Line5.Y2 = 1.131944F;
            // 
            // balanceDueBox
            // 
            this.balanceDueBox.Height = 0.25F;
            this.balanceDueBox.Left = 4.833333F;
            this.balanceDueBox.Name = "balanceDueBox";
            this.balanceDueBox.RoundingRadius = 9.999999F;
            this.balanceDueBox.Top = 1.416667F;
            this.balanceDueBox.Width = 2.458333F;
            // 
            // Label25
            // 
            this.Label25.Height = 0.2F;
            this.Label25.HyperLink = null;
            this.Label25.Left = 4.916667F;
            this.Label25.Name = "Label25";
            this.Label25.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.Label25.Text = "Total Balance Due:";
            this.Label25.Top = 1.458333F;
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
            this.txtTotal_Shipping.Top = 0.4583334F;
            this.txtTotal_Shipping.Width = 0.9166667F;
            // 
            // txtTotal_Tax
            // 
            this.txtTotal_Tax.Height = 0.2083333F;
            this.txtTotal_Tax.Left = 6.333333F;
            this.txtTotal_Tax.Name = "txtTotal_Tax";
            this.txtTotal_Tax.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
            this.txtTotal_Tax.Text = "TextBox4";
            this.txtTotal_Tax.Top = 0.6666666F;
            this.txtTotal_Tax.Width = 0.9166667F;
            // 
            // txtTotal_Invoice
            // 
            this.txtTotal_Invoice.Height = 0.2083333F;
            this.txtTotal_Invoice.Left = 6.333333F;
            this.txtTotal_Invoice.Name = "txtTotal_Invoice";
            this.txtTotal_Invoice.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
            this.txtTotal_Invoice.Text = "TextBox5";
            this.txtTotal_Invoice.Top = 0.875F;
            this.txtTotal_Invoice.Width = 0.9166667F;
            // 
            // txtTotal_Deposit
            // 
            this.txtTotal_Deposit.Height = 0.2083333F;
            this.txtTotal_Deposit.Left = 6.333333F;
            this.txtTotal_Deposit.Name = "txtTotal_Deposit";
            this.txtTotal_Deposit.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
            this.txtTotal_Deposit.Text = "TextBox6";
            this.txtTotal_Deposit.Top = 1.166667F;
            this.txtTotal_Deposit.Width = 0.9166667F;
            // 
            // txtTotal_Balance
            // 
            this.txtTotal_Balance.Height = 0.2083333F;
            this.txtTotal_Balance.Left = 6.333333F;
            this.txtTotal_Balance.Name = "txtTotal_Balance";
            this.txtTotal_Balance.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
            this.txtTotal_Balance.Text = "TextBox7";
            this.txtTotal_Balance.Top = 1.458333F;
            this.txtTotal_Balance.Width = 0.9166667F;
            // 
            // lblRestock
            // 
            this.lblRestock.Height = 0.2F;
            this.lblRestock.HyperLink = null;
            this.lblRestock.Left = 2.375F;
            this.lblRestock.Name = "lblRestock";
            this.lblRestock.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.lblRestock.Text = "Restocking Fee:";
            this.lblRestock.Top = 0.25F;
            this.lblRestock.Visible = false;
            this.lblRestock.Width = 1.333333F;
            // 
            // txtTotal_Restock
            // 
            this.txtTotal_Restock.Height = 0.2083333F;
            this.txtTotal_Restock.Left = 3.791667F;
            this.txtTotal_Restock.Name = "txtTotal_Restock";
            this.txtTotal_Restock.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
            this.txtTotal_Restock.Text = "txtTotal_Restock";
            this.txtTotal_Restock.Top = 0.25F;
            this.txtTotal_Restock.Visible = false;
            this.txtTotal_Restock.Width = 0.9166667F;
            // 
            // txtTaxDisclaimer
            // 
            this.txtTaxDisclaimer.Height = 0.1875F;
            this.txtTaxDisclaimer.Left = 4.875F;
            this.txtTaxDisclaimer.Name = "txtTaxDisclaimer";
            this.txtTaxDisclaimer.Style = "font-size: 8pt; text-align: right";
            this.txtTaxDisclaimer.Text = "txtTaxDisclaimer";
            this.txtTaxDisclaimer.Top = 1.75F;
            this.txtTaxDisclaimer.Visible = false;
            this.txtTaxDisclaimer.Width = 2.375F;
            // 
            // txtInstructions
            // 
            this.txtInstructions.AutoReplaceFields = true;
            this.txtInstructions.Font = new System.Drawing.Font("Arial", 10F);
            this.txtInstructions.Height = 1.979F;
            this.txtInstructions.Left = 0F;
            this.txtInstructions.Name = "txtInstructions";
            this.txtInstructions.RTF = resources.GetString("txtInstructions.RTF");
            this.txtInstructions.Top = 0.021F;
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
            this.Label11.Width = 1.718667F;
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
            this.lblMPartRetail.Left = 2.844F;
            this.lblMPartRetail.Name = "lblMPartRetail";
            this.lblMPartRetail.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.lblMPartRetail.Text = "Retail Ea.";
            this.lblMPartRetail.Top = 0.042F;
            this.lblMPartRetail.Width = 0.75F;
            // 
            // lblYourPrice
            // 
            this.lblYourPrice.Height = 0.1666665F;
            this.lblYourPrice.HyperLink = null;
            this.lblYourPrice.Left = 3.625F;
            this.lblYourPrice.Name = "lblYourPrice";
            this.lblYourPrice.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.lblYourPrice.Text = "Your Price Ea.";
            this.lblYourPrice.Top = 0.042F;
            this.lblYourPrice.Width = 0.8536674F;
            // 
            // Label15
            // 
            this.Label15.Height = 0.1666665F;
            this.Label15.HyperLink = null;
            this.Label15.Left = 4.5F;
            this.Label15.Name = "Label15";
            this.Label15.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.Label15.Text = "Qty Order";
            this.Label15.Top = 0.04166667F;
            this.Label15.Width = 0.625F;
            // 
            // Label16
            // 
            this.Label16.Height = 0.1666665F;
            this.Label16.HyperLink = null;
            this.Label16.Left = 5.166667F;
            this.Label16.Name = "Label16";
            this.Label16.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.Label16.Text = "Qty Ship";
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
            // Invoice_OTC_SuperLongLogo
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
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: " +
                    "bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; f" +
                    "ont-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            this.ReportEnd += new System.EventHandler(this.Invoice_ReportEnd);
            this.ReportStart += new System.EventHandler(this.Invoice_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.txtPartNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYourPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQtyOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQtyShip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalRetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceWording)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShipVia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTerms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSoldBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblShipVia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTerms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSoldBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblContact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRptHead_CompName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRptHead_CompInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShipTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotesa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDeposits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal_Parts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal_Other)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal_Shipping)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal_Tax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal_Invoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal_Deposit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal_Balance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRestock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal_Restock)).EndInit();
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
    }
}
