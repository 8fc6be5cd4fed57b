/*
 * Renders a work-order invoice as an ActiveReports report built from one DataSet. Tables[0] holds
 * the item and part rows and is the data source. Tables[1] holds one subtotal and grouping row per
 * item. "Vert_Totals" row 0 supplies the header, footer, totals and per-invoice flags. The
 * constructor reads caller flags and per-location options, hides or moves controls, and switches
 * the thread culture to the invoice currency so "c" and "C" formatting use it; ReportEnd restores
 * the culture. Section Format handlers read rows through their own counters (onRow0, onRow1,
 * onRow2), which advance in step with the engine's formatting, so they depend on the order in
 * which sections are formatted.
 */
using System;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Globalization;
using RendaFen.Labels;
using RendaFen.Logo;

namespace RendaFen.WO
{
	/// <summary>
	/// ActiveReport subclass whose row counters and per-item flags live in fields shared by the
	/// event handlers; the counters start at 0 and are only ever incremented.
	/// </summary>
	public class Invoice : DataDynamics.ActiveReports.ActiveReport
	{
		#region Global Variables
		/// <summary>
		/// Tables[0] becomes the DataSource in ReportStart; Tables[1] and "Vert_Totals" are read
		/// directly by index inside the section handlers.
		/// </summary>
		private System.Data.DataSet dsInv;
		private bool bUseGray;
		private bool bHideMoney;
		private bool bHideTimes;
		/// <summary>
		/// Captured when the field initializes, before the constructor replaces the thread culture,
		/// so Invoice_ReportEnd can put the original culture back.
		/// </summary>
		private int defaultCulture = System.Globalization.CultureInfo.CurrentCulture.LCID;
		private EBisLib.Reports.EBisReportInfo objInfo;
		/// <summary>
		/// Index of the current Tables[0] row. GroupHeader1_Format reads it before Detail_Format
		/// increments it once per detail row, so at each group header it points at that item's
		/// first row.
		/// </summary>
		private int onRow0 = 0;
		/// <summary>
		/// wo_estimate_id of the row the item header is formatting; the cast to long requires that
		/// column to hold a 64-bit integer.
		/// </summary>
		private long onID;
		/// <summary>
		/// Index into Tables[1] for the item footer; it advances only when a row was actually
		/// consumed.
		/// </summary>
		private int onRow1 = 0;
		private bool bIsProgressive;
		private string epa_rename="";
		private bool bHideParts;
		/// <summary>
		/// Forced to false whenever all parts are already hidden, so the per-item authorization
		/// check only applies while parts are shown.
		/// </summary>
		private bool bHidePartsOnAuthNo;
		private bool bShowDraft;
		/// <summary>
		/// Set per item in GroupHeader1_Format and read by Detail_Format for every part row of that
		/// item.
		/// </summary>
		private bool bItemIsAuthNo;
		private bool bHideDiscrep;
		private DataDynamics.ActiveReports.Label lblDraft1;
		private DataDynamics.ActiveReports.Label lblDraft4;
		private DataDynamics.ActiveReports.Label lblDraft3;
		private DataDynamics.ActiveReports.Label lblDraft2;
		private int currID;
		private TranslateLanguage myTranslate;
		private RendaFen.Logo.BigLogoHeader myLogo;
		/// <summary>
		/// Can only become true when both money and times are hidden; it then drops the date from
		/// the page header and from the company info block.
		/// </summary>
		private bool bAlwaysHideDate = false;
		/// <summary>
		/// When true, ReportStart swaps every report-header control for a subreport, and
		/// ReportHeader_Format returns before filling the removed controls.
		/// </summary>
		private bool envelopeHeader=false;
		private string rename_discrep = "";
		private DataDynamics.ActiveReports.RichTextBox txtImportantInfo;
		private string rename_caction = "";
		private DataDynamics.ActiveReports.TextBox txtRptHdrTotalPages;
		private DataDynamics.ActiveReports.TextBox txtRptFooterTotalPages;
		private bool bHideAllItems;
		private bool alwaysHideTopTotalAmount;
		private string pilot_rename = "";
		/// <summary>
		/// Page number on which the last item footer was formatted; 0 means that footer has not
		/// been reached yet.
		/// </summary>
		private int lastpagewithfooter=0;
		/// <summary>
		/// Counts GroupFooter1 BeforePrint calls so the handler can tell when it is printing the
		/// last item's footer.
		/// </summary>
		private int gfCounter=0;
		private Invoice_Header invHeader;
		private bool ShowingTotalAmountAtTop=false;
		/// <summary>
		/// Separate Tables[1] index for the grouping footer; it is incremented on every
		/// GroupFooter2 format, whether or not the footer is shown.
		/// </summary>
		private int onRow2=0;
		#endregion

		#region Report Controls
		private DataDynamics.ActiveReports.ReportHeader ReportHeader;
		private DataDynamics.ActiveReports.Shape boxTopBal01;
		private DataDynamics.ActiveReports.Shape boxTopBal02;
		private DataDynamics.ActiveReports.Shape boxCustInfo;
		private DataDynamics.ActiveReports.Shape customerInfoBox;
		private DataDynamics.ActiveReports.Shape invoiceWordBox;
		private DataDynamics.ActiveReports.Label Label38;
		private DataDynamics.ActiveReports.Line invoiceBox_Line;
		private DataDynamics.ActiveReports.TextBox txtInvoiceWording;
		private DataDynamics.ActiveReports.TextBox txtRptHead_CompName;
		private DataDynamics.ActiveReports.TextBox txtRptHead_CompInfo;
		private DataDynamics.ActiveReports.Picture logo;
		private DataDynamics.ActiveReports.TextBox txtCustInfo;
		private DataDynamics.ActiveReports.TextBox txtCustomerName;
		private DataDynamics.ActiveReports.TextBox txtWOWording;
		private DataDynamics.ActiveReports.Line Line3;
		private DataDynamics.ActiveReports.TextBox txtTopBal01;
		private DataDynamics.ActiveReports.TextBox txtTopBalAmount;
		private DataDynamics.ActiveReports.TextBox txtTopBal03;
		private DataDynamics.ActiveReports.PageHeader PageHeader;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader2;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
		private DataDynamics.ActiveReports.Label Label6;
		private DataDynamics.ActiveReports.Label Label7;
		private DataDynamics.ActiveReports.Label Label5;
		private DataDynamics.ActiveReports.Label lblDescription;
		private DataDynamics.ActiveReports.Label lblPartNumber;
		private DataDynamics.ActiveReports.Label lblUnit;
		private DataDynamics.ActiveReports.Label lblQty;
		private DataDynamics.ActiveReports.TextBox txtItemHeader;
		private DataDynamics.ActiveReports.Line Line1;
		private DataDynamics.ActiveReports.Label lblDiscrep;
		private DataDynamics.ActiveReports.Label Label2;
		private DataDynamics.ActiveReports.Label Label3;
		private DataDynamics.ActiveReports.TextBox txtDiscrep;
		private DataDynamics.ActiveReports.TextBox txtCAction;
		private DataDynamics.ActiveReports.Label lblCaction;
		private DataDynamics.ActiveReports.TextBox txtHoursDisplay;
		private DataDynamics.ActiveReports.TextBox txtLaborTotal;
		private DataDynamics.ActiveReports.Line linePartTop;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.Shape boxIsKit;
		private DataDynamics.ActiveReports.TextBox txtPartQty;
		private DataDynamics.ActiveReports.TextBox txtUnitMeasure;
		private DataDynamics.ActiveReports.TextBox txtPartNumber;
		private DataDynamics.ActiveReports.TextBox txtPartDescrip;
		private DataDynamics.ActiveReports.TextBox txtNewSN;
		private DataDynamics.ActiveReports.TextBox txtPartUnit;
		private DataDynamics.ActiveReports.TextBox txtPartSubtotal;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
		private DataDynamics.ActiveReports.Shape boxItemSubtotal;
		private DataDynamics.ActiveReports.Label Label8;
		private DataDynamics.ActiveReports.TextBox txtItem_Labor;
		private DataDynamics.ActiveReports.Label Label9;
		private DataDynamics.ActiveReports.TextBox txtItem_Parts;
		private DataDynamics.ActiveReports.Label Label10;
		private DataDynamics.ActiveReports.TextBox txtItem_Shipping;
		private DataDynamics.ActiveReports.Label Label11;
		private DataDynamics.ActiveReports.TextBox txtItem_Total;
		private DataDynamics.ActiveReports.Label lblNextPage;
		private DataDynamics.ActiveReports.TextBox txtGFPages;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter2;
        private DataDynamics.ActiveReports.Shape Shape;
        private DataDynamics.ActiveReports.Label lblGrp_Subtotals;
        private DataDynamics.ActiveReports.TextBox txtGrp_Total;
        private DataDynamics.ActiveReports.Label Label;
        private DataDynamics.ActiveReports.TextBox txtGrp_Shipping;
        private DataDynamics.ActiveReports.Label Label1;
        private DataDynamics.ActiveReports.TextBox txtGrp_Parts;
        private DataDynamics.ActiveReports.Label Label4;
        private DataDynamics.ActiveReports.TextBox txtGrp_Labor;
        private DataDynamics.ActiveReports.Label Label12;
		private DataDynamics.ActiveReports.PageFooter PageFooter;
		private DataDynamics.ActiveReports.ReportFooter ReportFooter;
		private DataDynamics.ActiveReports.Shape boxBalanceDue;
		private DataDynamics.ActiveReports.Line Line2;
		private DataDynamics.ActiveReports.Shape boxAddCharges;
		private DataDynamics.ActiveReports.Label lblAddChargesWording;
		private DataDynamics.ActiveReports.Label lblPilot;
		private DataDynamics.ActiveReports.TextBox txtPilot;
		private DataDynamics.ActiveReports.Label lblTire;
		private DataDynamics.ActiveReports.TextBox txtTire;
		private DataDynamics.ActiveReports.Label lblEPA;
		private DataDynamics.ActiveReports.TextBox txtEPA;
		private DataDynamics.ActiveReports.Label lblOil;
		private DataDynamics.ActiveReports.TextBox txtOil;
		private DataDynamics.ActiveReports.Label lblSupplies;
		private DataDynamics.ActiveReports.TextBox txtSupplies;
		private DataDynamics.ActiveReports.Label lblFuel;
		private DataDynamics.ActiveReports.TextBox txtFuel;
		private DataDynamics.ActiveReports.Label lblMisc;
		private DataDynamics.ActiveReports.TextBox txtMisc;
		private DataDynamics.ActiveReports.Label lblAddChargesSubtotal;
		private DataDynamics.ActiveReports.TextBox txtTotalAddCharges;
		private DataDynamics.ActiveReports.TextBox txtInfoBox;
		private DataDynamics.ActiveReports.Shape boxLaborSummary;
		private DataDynamics.ActiveReports.Label Label21;
		private DataDynamics.ActiveReports.Label Label22;
		private DataDynamics.ActiveReports.TextBox txtLabor_Shop;
		private DataDynamics.ActiveReports.Label Label23;
		private DataDynamics.ActiveReports.TextBox txtLabor_OSR;
		private DataDynamics.ActiveReports.Label Label24;
		private DataDynamics.ActiveReports.TextBox txtTotal_Labor;
		private DataDynamics.ActiveReports.Label Label25;
		private DataDynamics.ActiveReports.TextBox txtTotal_Parts;
		private DataDynamics.ActiveReports.Label Label26;
		private DataDynamics.ActiveReports.TextBox txtTotal_Shipping;
		private DataDynamics.ActiveReports.Label Label27;
		private DataDynamics.ActiveReports.TextBox txtTotal_AddCharges;
		private DataDynamics.ActiveReports.Label Label28;
		private DataDynamics.ActiveReports.TextBox txtTotal_Tax;
		private DataDynamics.ActiveReports.Label Label29;
		private DataDynamics.ActiveReports.TextBox txtTotal_Amount;
		private DataDynamics.ActiveReports.Label lblDeposits;
		private DataDynamics.ActiveReports.TextBox txtTotal_Deposit;
		private DataDynamics.ActiveReports.Label lblBalance;
		private DataDynamics.ActiveReports.TextBox txtTotal_BalanceDue;
		private DataDynamics.ActiveReports.TextBox txtDiscountInfo;
		private DataDynamics.ActiveReports.Label lblImportantInfo;
        private DataDynamics.ActiveReports.Line lineSignature;
        private DataDynamics.ActiveReports.TextBox txtSignature_CustomerName;
        private DataDynamics.ActiveReports.TextBox txtDate;
		#endregion

		/// <summary>
		/// InitializeComponent must run first because every later step sets properties on the
		/// controls it creates. Requires "Vert_Totals" to have at least one row, since Rows[0] is
		/// read directly.
		/// </summary>
		public Invoice(EBisLib.Reports.EBisReportInfo info, DataSet d, bool UseGray, int CurrencyLCID, bool HideMoney, bool HideTimes, bool IsProgressiveInvoice, bool HideParts, bool ShowAsDraft, bool HideAllItems, bool HideTopTotalAmount)
		{
			InitializeComponent();
			objInfo = info;
			dsInv = d;
			bUseGray = UseGray;
			bHideMoney = HideMoney;
			bHideTimes = HideTimes;
			bHideParts = HideParts;
			bHideAllItems = HideAllItems;
            this.alwaysHideTopTotalAmount = HideTopTotalAmount;
			// Runs before any option lookup, because those lookups are keyed by
			// objInfo.LocationID, which this call copies from Vert_Totals.
			SetObjectInfo();
			bShowDraft = ShowAsDraft;
			lblDraft1.Visible = ShowAsDraft;
			lblDraft2.Visible = ShowAsDraft;
			lblDraft3.Visible = ShowAsDraft;
			lblDraft4.Visible = ShowAsDraft;

			bIsProgressive = IsProgressiveInvoice;
			if(IsProgressiveInvoice)
			{
				txtInvoiceWording.Text = "PROGRESSIVE INVOICE";
			}

			// The translator is built before the header objects so that later section handlers can
			// pass their controls to it.
			myTranslate = new TranslateLanguage(objInfo.ConnectionString, d.Tables["Vert_Totals"].Rows[0]["translate_to"].ToString());

			// The logo helper receives the header section and controls it may resize; its
			// MoveInvoiceWordingAtTop event calls back into this class to re-stack the wording
			// box.
			myLogo = new BigLogoHeader(objInfo, ReportHeader, txtRptHead_CompName, txtRptHead_CompInfo, logo, 0);
			myLogo.MoveInvoiceWordingAtTop += new RendaFen.Logo.GeneralDelegate(myLogo_MoveInvoiceWordingAtTop);

			int CurrencyCulture = 0;
			// A null, DBNull or unparsable currency_lcid throws and is swallowed, leaving 0, which
			// the next check replaces with LCID 1033.
			try
			{
				CurrencyCulture = System.Convert.ToInt32(d.Tables["Vert_Totals"].Rows[0]["currency_lcid"]);
			}
			catch(Exception)
			{}
			if(CurrencyCulture==0)
				CurrencyCulture = 1033;

			// Every "c" OutputFormat and every ToString("C", CurrentCulture) below takes its
			// currency symbol and separators from this culture, not from the machine default.
			Thread.CurrentThread.CurrentCulture = new CultureInfo(CurrencyCulture);

			// With all items hidden, only the report header and footer totals are drawn.
			if(bHideAllItems)
			{
				GroupHeader1.Visible = false;
				Detail.Visible = false;
				GroupFooter1.Visible = false;
				GroupFooter2.Visible = false;
			}

			//pull in some ARFix stuff
			txtItem_Labor.OutputFormat = "c";
			txtItem_Parts.OutputFormat = "c";
			txtItem_Shipping.OutputFormat = "c";
			txtItem_Total.OutputFormat = "c";
			txtGrp_Labor.OutputFormat = "c";
			txtGrp_Parts.OutputFormat = "c";
			txtGrp_Shipping.OutputFormat = "c";
			txtGrp_Total.OutputFormat = "c";
			// Labor and part-price fields use "n" (number without symbol), while item, group and
			// footer totals use "c".
			txtLaborTotal.OutputFormat = "n";
			txtPartUnit.OutputFormat = "n";
			txtPartSubtotal.OutputFormat = "n";
			txtPilot.OutputFormat = "n";
			txtTire.OutputFormat = "n";
			txtEPA.OutputFormat = "n";
			txtOil.OutputFormat = "n";
			txtSupplies.OutputFormat = "n";
			txtFuel.OutputFormat = "n";
			txtMisc.OutputFormat = "n";
			txtTotalAddCharges.OutputFormat = "c";
			txtLabor_Shop.OutputFormat = "c";
			txtLabor_OSR.OutputFormat = "c";
			txtTotal_AddCharges.OutputFormat = "c";
			txtTotal_Amount.OutputFormat = "c";
			txtTotal_BalanceDue.OutputFormat = "c";
			txtTotal_Deposit.OutputFormat = "c";
			txtTotal_Shipping.OutputFormat = "c";
			txtTotal_Tax.OutputFormat = "c";
			txtTotal_Labor.OutputFormat = "c";
			txtTotal_Parts.OutputFormat = "c";

			this.envelopeHeader = LanraRel.Config.Options.WO_Invoice_EnvelopeHeader(objInfo.ConnectionString, objInfo.LocationID);

			// Moves the item subtotal value to x = 6.333 with width 0.86, and shifts its label
			// left to 5.458 to stay beside it.
			if(LanraRel.Config.Options.WO_Invoice_RightJustifyItemTotals(objInfo.ConnectionString, objInfo.LocationID))
			{
				txtItem_Total.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
				txtItem_Total.Left = (float)6.333;
				txtItem_Total.Width = (float)0.86;
				Label11.Left = (float)5.458;
			}
			// Parts end up hidden if either the caller asked for it or the location option always
			// hides them; the option is consulted only when the caller did not.
			if(!bHideParts)
			{
				bHideParts = LanraRel.Config.Options.WO__Invoice_AlwaysHideParts(objInfo.ConnectionString, objInfo.LocationID);
			}
			if(bHideParts)
			{
				bHidePartsOnAuthNo = false;
			}
			else
			{
				bHidePartsOnAuthNo = LanraRel.Config.Options.WO__Invoice_HidePartsOnAuthNoItems(objInfo.ConnectionString, objInfo.LocationID);
			}
			// Rebinds the per-item labor subtotal to the shop-only labor column instead of
			// labor_total.
			if(LanraRel.Config.Options.WO_Invoice_ShowShopLaborOnly_SubtotalField(objInfo.ConnectionString, objInfo.LocationID))
			{
				this.txtLaborTotal.DataField = "labor_justshop";
			}

			if(this.bHideMoney && this.bHideTimes)
				this.bAlwaysHideDate = LanraRel.Config.Options.WO__EstimateInvoice_NoDates(objInfo.ConnectionString, objInfo.LocationID);

			// An empty rename keeps the designer caption; any other value replaces the EPA label
			// text.
			epa_rename = LanraRel.Config.Options_All.Get_EPAChargeRename(objInfo.ConnectionString);
			if(epa_rename != "")
			{
				this.lblEPA.Text = epa_rename;
			}
			// Only the money values are hidden; their captions stay so the layout keeps its shape.
			if(bHideMoney)
			{
				this.txtLaborTotal.Visible = false;
				this.txtPartUnit.Visible = false;
				this.txtPartSubtotal.Visible = false;
				this.txtItem_Labor.Visible = false;
				this.txtItem_Parts.Visible = false;
				this.txtItem_Shipping.Visible = false;
				this.txtItem_Total.Visible = false;
				this.txtPilot.Visible = false;
				this.txtTire.Visible = false;
				this.txtEPA.Visible = false;
				this.txtOil.Visible = false;
				this.txtSupplies.Visible = false;
				this.txtFuel.Visible = false;
				this.txtMisc.Visible = false;
				this.txtTotalAddCharges.Visible = false;
				this.txtTotal_AddCharges.Visible = false;
				this.txtTotal_Amount.Visible = false;
				this.txtTotal_BalanceDue.Visible = false;
				this.txtTotal_Deposit.Visible = false;
				this.txtTotal_Shipping.Visible = false;
				this.txtTotal_Tax.Visible = false;
				this.txtTotal_Labor.Visible = false;
				this.txtTotal_Parts.Visible = false;
				this.txtLabor_Shop.Visible = false;
				this.txtLabor_OSR.Visible = false;
                this.txtDiscountInfo.Visible = false;
			}
			if(bHideTimes)
			{
				this.txtHoursDisplay.Visible = false;
			}
			// The option returns a bool array; only element 1 is used here, and it renames the
			// "Hours" column caption.
			if(LanraRel.Config.Options.WO__ShowNoHoursOnEstimateInvoice(objInfo.ConnectionString, objInfo.LocationID)[1])
			{
				this.Label2.Text = "Labor";
			}
			// On motorcycle invoices the pilot slot is removed and the misc label and value slide
			// left into its position.
			if(objInfo.IsMotorCycle)
			{
				this.lblPilot.Visible = false;
				this.txtPilot.Visible = false;
				this.lblMisc.Left = this.lblPilot.Left;
				this.txtMisc.Left = this.txtPilot.Left;
			}

			// Element 1 applies to warranty invoices and element 0 to all others, chosen by
			// is_warranty on the next line.
			bool[] hideDisOpt = LanraRel.Config.Options.WO__Invoice_HideDiscrepancy(info.ConnectionString, this.objInfo.LocationID);

            bHideDiscrep = Convert.ToBoolean(dsInv.Tables["Vert_Totals"].Rows[0]["is_warranty"]) ? hideDisOpt[1] : hideDisOpt[0];

			// Removes the discrepancy block and pulls everything below it up by the gap. With
			// designer values the gap is 0.625 - 0.2604 = 0.3646, so the parts header labels move
			// from 1.0 to about 0.635 and the section shrinks from about 1.166 to 0.801.
			if(bHideDiscrep)
			{
				lblDiscrep.Visible = false;
				txtDiscrep.Visible = false;
				float ElementMoves = this.lblCaction.Top - this.lblDiscrep.Top;
				this.lblCaction.Top = this.lblDiscrep.Top;
				this.txtCAction.Top = this.txtDiscrep.Top;
				this.linePartTop.Y1 -= ElementMoves;
				this.linePartTop.Y2 -= ElementMoves;
				this.lblQty.Top -= ElementMoves;
				this.lblUnit.Top -= ElementMoves;
				this.lblPartNumber.Top -= ElementMoves;
				this.lblDescription.Top -= ElementMoves;
				this.Label5.Top -= ElementMoves;
				this.Label6.Top -= ElementMoves;
				this.Label7.Top -= ElementMoves;
				this.GroupHeader1.Height -= ElementMoves;
			}

			// Reads custom captions for the discrepancy and corrective-action labels from the
			// first Options_All row. With no row both stay "", and GroupHeader1_Format then falls
			// back to its built-in captions.
			System.Data.DataTable dataTable = CalvaTia.Data.AccessSP.Manual_Query_DataSet(info.ConnectionString, "SELECT TOP 1 wo_inv_rename_discrep, wo_inv_rename_caction FROM Options_All with(nolock)", null).Tables[0];
			if(dataTable.Rows.Count > 0)
			{
				this.rename_discrep = dataTable.Rows[0][0].ToString();
				this.rename_caction = dataTable.Rows[0][1].ToString();
			}
			dataTable.Dispose();
			dataTable = null;
		}

		/// <summary>
		/// Overwrites the caller's LocationID and ReportName with values from the invoice row; with
		/// no Vert_Totals row, the values passed in are kept.
		/// </summary>
		private void SetObjectInfo()
		{
			if(this.dsInv.Tables["Vert_Totals"].Rows.Count > 0)
			{
				DataRow dataRow = dsInv.Tables["Vert_Totals"].Rows[0];
				this.objInfo.LocationID = dataRow["loc_id"].ToString();
				this.objInfo.ReportName = dataRow["report_name"].ToString();
			}
		}

		/// <summary>
		/// Runs once before any section is formatted; it settles layout and options that depend on
		/// the invoice row and sets the data source.
		/// </summary>
		private void Invoice_ReportStart(object sender, EventArgs eArgs)
		{
			this.Document.Name = "GarnoDor Invoice";

			DataRow thisRow = this.dsInv.Tables["Vert_Totals"].Rows[0];
            // The top balance box starts hidden; ReportHeader_Format shows it again only for
            // invoices flagged show_total_at_top.
            this.ShowTopSpentBox(false);

            // Trims the header to end just below Line3, which sits at 1.8333 in the designer,
            // giving a height of about 1.843.
            this.ReportHeader.Height = Line3.Y1 + 0.01f;

            if(LanraRel.Config.Options.WO_Invoice_KeepItem_Together(objInfo.ConnectionString, objInfo.LocationID))
            {
                this.GroupHeader1.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
            }

			Common.SetReportMargins(this, objInfo.ConnectionString, objInfo.LocationID);

            string reportName = this.objInfo.ReportName;
            if(this.bIsProgressive)
                reportName = "Progressive Invoice";

            // The no-date variant passes "none" as the date argument; otherwise a non-empty
            // DateOverride replaces the default date.
            if(bAlwaysHideDate)
                GeneratePageHeader.SetPageHeader(this.PageHeader, EBisLib.Customize.Reports.PageHeaderChoice.NoLogo, reportName, this.objInfo.ConnectionString, objInfo.CompanyName, this.objInfo.glb_loctype, objInfo.LocationID, true, true, thisRow["number_wording_abbrev"].ToString(), objInfo.logoPrefs, false, false, "none");
            else if (this.objInfo.DateOverride == null || this.objInfo.DateOverride == "")
				GeneratePageHeader.SetPageHeader(this.PageHeader, EBisLib.Customize.Reports.PageHeaderChoice.NoLogo, reportName, objInfo.ConnectionString, objInfo.CompanyName, objInfo.glb_loctype, objInfo.LocationID, true, true, thisRow["number_wording_abbrev"].ToString(), objInfo.logoPrefs, false, false);
			else
				GeneratePageHeader.SetPageHeader(this.PageHeader, EBisLib.Customize.Reports.PageHeaderChoice.NoLogo, reportName, objInfo.ConnectionString, objInfo.CompanyName, objInfo.glb_loctype, objInfo.LocationID, true, true, thisRow["number_wording_abbrev"].ToString(), objInfo.logoPrefs, false, false, this.objInfo.DateOverride);

			// A translated invoice gets the page footer's "of" and "printed by" wording from the
			// translator, in that order.
			if(thisRow["translate_to"].ToString() != "")
			{
				string[] ptWording = myTranslate.PageFooter_Of_PrintedBy(thisRow["translate_to"].ToString());
				Common.SetPageFooters(this.PageFooter, false, false, ptWording[0], ptWording[1]);
			}
			else
				Common.SetPageFooters(this.PageFooter);
			// Both group headers break on wo_estimate_id, so each distinct value in Tables[0]
			// forms one item with its part rows as details.
			this.DataSource = dsInv.Tables[0];

			bool alwaysHideAdditionalCharges = LanraRel.Config.Options.WO__Invoice_AlwaysHideAddCharges(objInfo.ConnectionString, this.objInfo.LocationID);
			// The additional-charges box is removed for warranty invoices, non-primary bill-to
			// parties, invoices flagged hide_add_charges, or when the location option always hides
			// it.
			if(alwaysHideAdditionalCharges || Convert.ToBoolean(thisRow["is_warranty"]) || !Convert.ToBoolean(thisRow["is_primary_billto"]) || Convert.ToBoolean(thisRow["hide_add_charges"]))
			{
				this.RemoveAddChargesBox();
			}
			if(Convert.ToBoolean(thisRow["is_warranty"]))
				this.txtDiscountInfo.Visible = false;

            // A custom tax wording replaces "Tax:" and gets its own trailing colon.
            if (thisRow["tax_wording"].ToString() != "")
                this.Label28.Text = thisRow["tax_wording"].ToString() + ":";
			
			if(bUseGray)
			{	
				this.customerInfoBox.BackColor = System.Drawing.Color.LightGray;
				this.invoiceBox_Line.Visible = false;
				this.boxItemSubtotal.BackColor = System.Drawing.Color.LightGray;
				this.boxLaborSummary.BackColor = System.Drawing.Color.LightGray;
			}

			this.pilot_rename = LanraRel.Config.Options_All.Get_PilotServicesRename(objInfo.ConnectionString);
			if(this.pilot_rename != "")
			{
				this.lblPilot.Text = this.pilot_rename;
			}

            bool areDepositsAndCredits = LanraRel.Config.Options.Deposits__AreDepositsAndCredits(objInfo.ConnectionString, objInfo.LocationID);
            if (areDepositsAndCredits)
            {
                this.lblDeposits.Text = "Deposits & Credits:";
            }

			// Removes controls by index 0 until the collection is empty, then places a full-width
			// subreport at the top. The subreport is built from the same Vert_Totals row and
			// flags, so the envelope header shows the same invoice data.
			if(this.envelopeHeader)
			{
				while(this.ReportHeader.Controls.Count != 0)
				{
					this.ReportHeader.Controls.RemoveAt(0);
				}
				DataDynamics.ActiveReports.SubReport subEnvelopeHeader = new DataDynamics.ActiveReports.SubReport();
				subEnvelopeHeader.Width = 7.3f;
				subEnvelopeHeader.Top = (float)0;
				subEnvelopeHeader.Left = (float)0;
				this.ReportHeader.Controls.Add(subEnvelopeHeader);
				this.invHeader = new Invoice_Header(objInfo, this.dsInv.Tables["Vert_Totals"].Rows[0], this.myTranslate, this.bIsProgressive, this.bShowDraft, bAlwaysHideDate, bHideMoney);
				subEnvelopeHeader.Report = this.invHeader;
			}
		}

		#region GroupHeader1..Item Header
		/// <summary>
		/// Sets the item caption texts and the section height from the item's first Tables[0] row,
		/// which onRow0 points at because Detail_Format has already stepped past the previous
		/// item's rows.
		/// </summary>
		private void GroupHeader1_Format(object sender, EventArgs eArgs)
		{
			if(dsInv.Tables[0].Rows.Count > 0)
			{
				onID = (long)dsInv.Tables[0].Rows[onRow0]["wo_estimate_id"];

				// Writes false into the DataSet in place of DBNull so the Convert.ToBoolean below
				// and any later read of this column never see a null.
				if(dsInv.Tables[0].Rows[onRow0]["is_simple_laborkit"]==System.DBNull.Value)
					dsInv.Tables[0].Rows[onRow0]["is_simple_laborkit"]=false;
				
				if(Convert.ToBoolean(dsInv.Tables[0].Rows[onRow0]["is_simple_laborkit"]))
				{
					this.lblDiscrep.Text = "Description of Labor Kit";
					this.lblCaction.Visible = false;
				}
				else
				{
					this.lblDiscrep.Text = (this.rename_discrep != "") ? this.rename_discrep : "Discrepancy";
					this.lblCaction.Text = (this.rename_caction != "") ? this.rename_caction : "Corrective Action";
					this.lblCaction.Visible = true;
				}

				this.bItemIsAuthNo = false;

				// Section height picks one of three layouts. An unauthorized item under the hide
				// option ends at the corrective action (0.781 + 0.167 = 0.948 with designer
				// values). An item with parts ends at the parts column captions (1.0 + 0.167 =
				// 1.167). Any other item ends at the corrective action.
				if(this.bHidePartsOnAuthNo && dsInv.Tables[0].Rows[onRow0]["owner_auth"].ToString() == "No")
				{
					this.bItemIsAuthNo = true;
					this.GroupHeader1.Height = this.txtCAction.Top + this.txtCAction.Height;
				}
				else if(dsInv.Tables[0].Rows[onRow0]["part_number"].ToString() != "" && !bHideParts)
				{
					this.GroupHeader1.Height = this.lblQty.Top + this.lblQty.Height;
				}
				else
				{
					this.GroupHeader1.Height = this.txtCAction.Top + this.txtCAction.Height;
				}

			}
			// Translation runs after the captions are set, so renamed or kit captions are
			// translated too.
			this.myTranslate.LabelsInSection(this.GroupHeader1.Controls);
			this.myTranslate.IndividualTextBox(this.txtItemHeader);
			this.myTranslate.IndividualTextBox(this.txtDiscrep);
			this.myTranslate.IndividualTextBox(this.txtCAction);
		}

		#endregion

		#region ARFix GroupHeader1
		/// <summary>
		/// Formats the bound labor value as currency text using the thread culture set in the
		/// constructor.
		/// </summary>
		private void ARFix_GroupHeader1()
		{
			this.txtLaborTotal.Text = Convert.ToDouble(this.txtLaborTotal.Value).ToString("C", System.Globalization.CultureInfo.CurrentCulture);
		}
		#endregion

		/// <summary>
		/// Decides per part row whether the detail line is drawn, and advances the shared Tables[0]
		/// counter.
		/// </summary>
		private void Detail_Format(object sender, EventArgs eArgs)
		{
			if(dsInv.Tables[0].Rows.Count > 0)
			{
				// Drawn only when the row has a part number, parts are not hidden, and the item is
				// not an unauthorized one being suppressed.
				if(dsInv.Tables[0].Rows[onRow0]["part_number"].ToString() == "" || bHideParts || this.bItemIsAuthNo)
				{
					this.Detail.Visible = false;
				}
				else
				{
					this.Detail.Visible = true;
					if(bUseGray)
					{
						// Kit rows get a gray band stretched to the detail height only in gray
						// mode; other rows get a transparent band so no gray carries over from a
						// previous kit row.
						if(Convert.ToBoolean(dsInv.Tables[0].Rows[onRow0]["part_is_kit"]))
						{
							this.boxIsKit.Height = this.Detail.Height;
							this.boxIsKit.BackColor = Color.LightGray;
						}
						else
						{
							this.boxIsKit.BackColor = Color.Transparent;								
						}
					}
				}
			}
			// Incremented on every call, including hidden rows, so onRow0 stays aligned with the
			// row the engine is formatting.
			onRow0++;
		}

		#region ARFix Detail
		/// <summary>
		/// Formats the part unit price and subtotal as currency text with the thread culture.
		/// </summary>
		private void ARFix_Detail()
		{
			this.txtPartSubtotal.Text = Convert.ToDouble(this.txtPartSubtotal.Value).ToString("C", System.Globalization.CultureInfo.CurrentCulture);
			this.txtPartUnit.Text = Convert.ToDouble(this.txtPartUnit.Value).ToString("C", System.Globalization.CultureInfo.CurrentCulture);
		}
		#endregion

		/// <summary>
		/// Fills the item subtotal bar from the Tables[1] row that matches this item; Tables[1]
		/// must list items in the same order as the groups in Tables[0].
		/// </summary>
		private void GroupFooter1_Format(object sender, EventArgs eArgs)
		{
			if(dsInv.Tables[1].Rows.Count > 0 && dsInv.Tables[1].Rows.Count > onRow1)
			{
				txtItem_Labor.Value = (double)dsInv.Tables[1].Rows[onRow1]["labor"];
				txtItem_Parts.Value = (double)dsInv.Tables[1].Rows[onRow1]["parts"];
				// Shipping shown is inbound plus outbound; for example, 12.50 in and 7.50 out
				// gives 20.00. The casts require non-null double columns.
				txtItem_Shipping.Value = (double)dsInv.Tables[1].Rows[onRow1]["shipping_in"] + (double)dsInv.Tables[1].Rows[onRow1]["shipping_out"];
				txtItem_Total.Value = (double)dsInv.Tables[1].Rows[onRow1]["item_subtotal"];
				onRow1++;
			}

			// Only the footer of the last item (onRow1 equal to the row count, for example 3 of 3)
			// makes room for the "see next page" note. It grows from 0.33 to 0.5 and records its
			// page for GroupFooter1_BeforePrint.
			if(onRow1 != dsInv.Tables[1].Rows.Count)
			{
				lblNextPage.Visible = false;
				this.GroupFooter1.Height = 0.33f;
			}
			else
			{
				lblNextPage.Visible = true;
				this.GroupFooter1.Height = (float)0.5;
                this.lastpagewithfooter = this.PageNumber;
			}

			this.myTranslate.LabelsInSection(this.GroupFooter1.Controls);
		}

		#region ARFix GroupFooter1
		/// <summary>
		/// Formats the four item subtotal values as currency text with the thread culture.
		/// </summary>
		private void ARFix_GroupFooter1()
		{
			this.txtItem_Labor.Text = Convert.ToDouble(this.txtItem_Labor.Value).ToString("C", System.Globalization.CultureInfo.CurrentCulture);
			this.txtItem_Parts.Text = Convert.ToDouble(this.txtItem_Parts.Value).ToString("C", System.Globalization.CultureInfo.CurrentCulture);
			this.txtItem_Shipping.Text = Convert.ToDouble(this.txtItem_Shipping.Value).ToString("C", System.Globalization.CultureInfo.CurrentCulture);
			this.txtItem_Total.Text = Convert.ToDouble(this.txtItem_Total.Value).ToString("C", System.Globalization.CultureInfo.CurrentCulture);

		}
		#endregion

		#region GroupFooter1..beforeprint
		/// <summary>
		/// Runs as each item footer prints. At the last one it compares the page where that footer
		/// was formatted with the report's page count in txtGFPages.
		/// </summary>
		private void GroupFooter1_BeforePrint(object sender, System.EventArgs eArgs)
		{
			gfCounter++;

            if (dsInv.Tables[1].Rows.Count == this.gfCounter)
            {
                // The note stays visible only when the totals land on a later page: last footer on
                // page 2 of 3 shows it, page 3 of 3 hides it. A recorded page of 0 also hides it.
                if (this.lastpagewithfooter != 0 && this.lastpagewithfooter != System.Convert.ToInt32(this.txtGFPages.Text))
                {
                    this.lblNextPage.Visible = true;
                }
                else
                {
                    this.lblNextPage.Visible = false;
                }
            }
		}
		#endregion

		/// <summary>
		/// Restores the culture captured in defaultCulture, undoing the switch made in the
		/// constructor.
		/// </summary>
		private void Invoice_ReportEnd(object sender, System.EventArgs eArgs)
		{
			Thread.CurrentThread.CurrentCulture = new CultureInfo(defaultCulture);
		}

		/// <summary>
		/// The first page has the full report header, so the running page header is hidden there
		/// and only translated on later pages.
		/// </summary>
		private void PageHeader_Format(object sender, System.EventArgs eArgs)
		{
			if(this.PageNumber == 1)
			{
				this.PageHeader.Visible = false;
			}
			else
			{
				this.PageHeader.Visible = true;
			}
			if(this.PageHeader.Visible)
			{
				myTranslate.AutoGeneratedPageHeader(this.PageHeader.Controls, this.PageNumber);
			}
		}

		/// <summary>
		/// Removes the additional-charges box with all its captions and values, then shifts every
		/// remaining footer control up by the box height (0.5833 in the designer).
		/// </summary>
		private void RemoveAddChargesBox()
		{
			float objHeight = this.boxAddCharges.Height;
			this.ReportFooter.Controls.Remove(this.boxAddCharges);
			this.ReportFooter.Controls.Remove(this.lblAddChargesWording);
			this.ReportFooter.Controls.Remove(this.lblEPA);
			this.ReportFooter.Controls.Remove(this.lblFuel);
			this.ReportFooter.Controls.Remove(this.lblMisc);
			this.ReportFooter.Controls.Remove(this.lblOil);
			this.ReportFooter.Controls.Remove(this.lblPilot);
			this.ReportFooter.Controls.Remove(this.lblSupplies);
			this.ReportFooter.Controls.Remove(this.lblTire);
			this.ReportFooter.Controls.Remove(this.lblAddChargesSubtotal);
			this.ReportFooter.Controls.Remove(this.txtEPA);
			this.ReportFooter.Controls.Remove(this.txtFuel);
			this.ReportFooter.Controls.Remove(this.txtMisc);
			this.ReportFooter.Controls.Remove(this.txtOil);
			this.ReportFooter.Controls.Remove(this.txtPilot);
			this.ReportFooter.Controls.Remove(this.txtSupplies);
			this.ReportFooter.Controls.Remove(this.txtTire);
			this.ReportFooter.Controls.Remove(this.txtTotalAddCharges);
			foreach(DataDynamics.ActiveReports.ARControl arc in this.ReportFooter.Controls)
			{
				// A Line is positioned by its endpoints, so it moves through Y1 and Y2; every
				// other control moves through Top. For example, the labor summary box moves from
				// 0.7083 to 0.125.
				if(arc.GetType().ToString() == "DataDynamics.ActiveReports.Line")
				{
					DataDynamics.ActiveReports.Line arLine = new DataDynamics.ActiveReports.Line();
					arLine = (DataDynamics.ActiveReports.Line)arc;
					arLine.Y1 -= objHeight;
					arLine.Y2 -= objHeight;
				}
				else
				{
					arc.Top -= objHeight;
				}
			}
		}

		/// <summary>
		/// Loads the footer totals from the Vert_Totals row. The (double) casts require every
		/// amount column to be a non-null double, or formatting throws.
		/// </summary>
		private void ReportFooter_Format(object sender, System.EventArgs eArgs)
		{
			DataRow thisRow = this.dsInv.Tables["Vert_Totals"].Rows[0];
			txtPilot.Value = (double) thisRow["pilot"];
			txtTire.Value = (double) thisRow["tire"];
			txtEPA.Value = (double) thisRow["epa"];
			txtOil.Value = (double) thisRow["oil_analysis"];
			txtSupplies.Value = (double) thisRow["supplies"];
			txtFuel.Value = (double) thisRow["fuel"];
			txtMisc.Value = (double) thisRow["misc"];
			txtTotalAddCharges.Value = (double) thisRow["add_charges_total"];
								
							
			txtTotal_AddCharges.Value= (double) thisRow["add_charges_total"];

			txtTotal_Amount.Value = (double)thisRow["amount_due_before_deposit"];
			txtTotal_BalanceDue.Value = (double)thisRow["amount_due_after_deposit"];
			txtTotal_Deposit.Value = (double) thisRow["deposit"];
			txtTotal_Shipping.Value = (double) thisRow["ship_total"];

			txtTotal_Tax.Value = (double) thisRow["tax"];
			txtTotal_Labor.Value = (double) thisRow["labor"];
			txtTotal_Parts.Value = (double) thisRow["parts"];
			this.txtLabor_Shop.Value = (double) thisRow["labor_justshop"];
			this.txtLabor_OSR.Value = (double) thisRow["labor_justosr"];
			
			this.txtDiscountInfo.Text = thisRow["discount_text"].ToString();
			string taxID_msg = LanraRel.Config.Options_All.TaxID__Disclaimer(objInfo.ConnectionString);
			// The tax ID disclaimer is put above the discount text only when a disclaimer is
			// configured, the customer has a tax ID, and the tax is exactly zero.
			if(taxID_msg!="" && thisRow["tax_id"].ToString() != "" && Convert.ToDouble(thisRow["tax"])==0.0)
				this.txtDiscountInfo.Text = taxID_msg + "\r\n" + this.txtDiscountInfo.Text;
			
			// Line breaks become "<br>" because the text is turned into HTML for the rich text box
			// at 8 pt.
			string disclaimerLines = thisRow["disclaimer"].ToString();
			disclaimerLines = disclaimerLines.Replace("\r\n", "<br>");
			this.txtImportantInfo.Html = RichLines.MakeLine(disclaimerLines, 8, false, "", false, "pt");
			// When pilot services are renamed, the same rename is applied to that phrase inside
			// the info box text.
			this.txtInfoBox.Text = (this.pilot_rename != "") ? thisRow["info_box_text"].ToString().Replace("Pilot Services", this.pilot_rename) : thisRow["info_box_text"].ToString();

			// An empty override yields "<customer name> or Authorized Representative"; otherwise
			// the configured line is used as is.
			string freeformSignatureLine = LanraRel.Config.Options_All.Get_ReportRename(objInfo.ConnectionString, "wo_inv_override_sign");
			if(freeformSignatureLine=="")
                this.txtSignature_CustomerName.Text = thisRow["customer_name"].ToString() + " or Authorized Representative";
			else
				this.txtSignature_CustomerName.Text = freeformSignatureLine;

			// On warranty invoices whose tax differs from the tax in the default currency, the tax
			// label gets an asterisk and the info box starts with the default-currency amount. For
			// example, tax 12.5 against default 10.0 adds "* = " plus that culture's currency
			// symbol and "10.00".
			if((bool)thisRow["is_warranty"] && (double)thisRow["tax"]!=(double)thisRow["tax_default_currency"])
			{
				string currencyInfo = CultureInfo.ReadOnly(new CultureInfo((int)thisRow["tax_default_currency_lcid"])).NumberFormat.CurrencySymbol + Convert.ToDouble(thisRow["tax_default_currency"]).ToString("n");
				this.Label28.Text += " *";
				this.txtInfoBox.Text = "* = " + currencyInfo + "\r\n" + this.txtInfoBox.Text;
			}

			// A currency override is written into the balance label, and the label and box widen
			// to the left to fit it. The box moves from 4.9375 to 4.188 and grows from 2.3125 to
			// 3.104 wide, so its right edge moves from 7.25 to 7.292.
			if(thisRow["currency_override"].ToString() != "")
			{
				this.lblBalance.Text = "Balance Due (" + thisRow["currency_override"].ToString() + "):";
                this.lblBalance.Left = 4.188f;
                this.lblBalance.Width = 1.771f;
                this.boxBalanceDue.Left = 4.188f;
                this.boxBalanceDue.Width = 3.104f;
			}

			// Translation runs last so it sees every text set above.
			this.myTranslate.LabelsInSection(this.ReportFooter.Controls);
			this.myTranslate.IndividualTextBox(this.txtInfoBox);
			this.myTranslate.IndividualTextBox(this.txtSignature_CustomerName);
            this.myTranslate.IndividualTextBox(this.txtDate);
			this.myTranslate.IndividualTextBox(this.txtDiscountInfo);
		}

		#region ARFix ReportFooter
		/// <summary>
		/// Formats each footer amount as currency text with the thread culture, in the same way as
		/// the other ARFix methods.
		/// </summary>
		private void ARFix_ReportFooter()
		{
			this.txtPilot.Text = Convert.ToDouble(this.txtPilot.Value).ToString("C", System.Globalization.CultureInfo.CurrentCulture);
			this.txtTire.Text = Convert.ToDouble(this.txtTire.Value).ToString("C", System.Globalization.CultureInfo.CurrentCulture);
			this.txtEPA.Text = Convert.ToDouble(this.txtEPA.Value).ToString("C", System.Globalization.CultureInfo.CurrentCulture);
			this.txtOil.Text = Convert.ToDouble(this.txtOil.Value).ToString("C", System.Globalization.CultureInfo.CurrentCulture);
			this.txtSupplies.Text = Convert.ToDouble(this.txtSupplies.Value).ToString("C", System.Globalization.CultureInfo.CurrentCulture);
			this.txtFuel.Text = Convert.ToDouble(this.txtFuel.Value).ToString("C", System.Globalization.CultureInfo.CurrentCulture);
			this.txtMisc.Text = Convert.ToDouble(this.txtMisc.Value).ToString("C", System.Globalization.CultureInfo.CurrentCulture);
			this.txtTotalAddCharges.Text = Convert.ToDouble(this.txtTotalAddCharges.Value).ToString("C", System.Globalization.CultureInfo.CurrentCulture);
			this.txtTotal_AddCharges.Text = Convert.ToDouble(this.txtTotal_AddCharges.Value).ToString("C", System.Globalization.CultureInfo.CurrentCulture);
			this.txtTotal_Amount.Text = Convert.ToDouble(this.txtTotal_Amount.Value).ToString("C", System.Globalization.CultureInfo.CurrentCulture);
			this.txtTotal_BalanceDue.Text = Convert.ToDouble(this.txtTotal_BalanceDue.Value).ToString("C", System.Globalization.CultureInfo.CurrentCulture);
			this.txtTotal_Deposit.Text = Convert.ToDouble(this.txtTotal_Deposit.Value).ToString("C", System.Globalization.CultureInfo.CurrentCulture);
			this.txtTotal_Shipping.Text = Convert.ToDouble(this.txtTotal_Shipping.Value).ToString("C", System.Globalization.CultureInfo.CurrentCulture);
			this.txtTotal_Tax.Text = Convert.ToDouble(this.txtTotal_Tax.Value).ToString("C", System.Globalization.CultureInfo.CurrentCulture);
			this.txtTotal_Labor.Text = Convert.ToDouble(this.txtTotal_Labor.Value).ToString("C", System.Globalization.CultureInfo.CurrentCulture);
			this.txtTotal_Parts.Text = Convert.ToDouble(this.txtTotal_Parts.Value).ToString("C", System.Globalization.CultureInfo.CurrentCulture);
			this.txtLabor_Shop.Text = Convert.ToDouble(this.txtLabor_Shop.Value).ToString("C", System.Globalization.CultureInfo.CurrentCulture);
			this.txtLabor_OSR.Text = Convert.ToDouble(this.txtLabor_OSR.Value).ToString("C", System.Globalization.CultureInfo.CurrentCulture);

		}

		#endregion

		#region ReportHeader..on..format
		/// <summary>
		/// Grows the customer box when the customer text has grown past its designed 1.292 height.
		/// For example, text grown to 1.5 adds 0.208 to the box.
		/// </summary>
		private void ReportHeader_BeforePrint(object sender, System.EventArgs eArgs)
		{
			string currencyDecimalSeparator = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
			// The limit is built with the current culture's decimal separator so Convert.ToSingle
			// parses it correctly even under a comma-decimal currency culture.
			float maxHeight = System.Convert.ToSingle("1" + currencyDecimalSeparator + "292");
			if(this.txtCustInfo.Height > maxHeight)
			{
				float increaseBy = this.txtCustInfo.Height - maxHeight;
				this.boxCustInfo.Height += increaseBy;
			}

		}
		
		/// <summary>
		/// Fills the report header unless the envelope subreport replaced it. Title order: a
		/// progressive or report_name title, then a configured rename (keeping the "Progressive "
		/// prefix), then a " (DRAFT)" suffix.
		/// </summary>
		private void ReportHeader_Format(object sender, System.EventArgs eArgs)
		{
			if(this.envelopeHeader)
				return;

			DataRow thisRow = this.dsInv.Tables["Vert_Totals"].Rows[0];
			txtCustomerName.Text = thisRow["customer_name"].ToString();
			txtCustInfo.Text = thisRow["address_info"].ToString();

			if(this.bIsProgressive)
				txtInvoiceWording.Text = "Progressive Invoice";
			else
				txtInvoiceWording.Text = thisRow["report_name"].ToString();

			string freeform_rename = Convert.ToBoolean(this.dsInv.Tables["Vert_Totals"].Rows[0]["is_warranty"]) ? "wo_invoice_warr" : "wo_invoice";
            freeform_rename = LanraRel.Config.Options_All.Get_ReportRename(objInfo.ConnectionString, freeform_rename);
			if(freeform_rename != "")
			{
				txtInvoiceWording.Text = freeform_rename;
				if(this.bIsProgressive)
				{
					txtInvoiceWording.Text = "Progressive " + txtInvoiceWording.Text;
				}
			}
			if(this.bShowDraft)
				txtInvoiceWording.Text += " (DRAFT)";

			// The second line uses a configured warranty or regular rename followed by the invoice
			// number; without a rename it falls back to number_wording.
			freeform_rename = Convert.ToBoolean(this.dsInv.Tables["Vert_Totals"].Rows[0]["is_warranty"]) ? "wo_invoice_warr_line2" : "wo_invoice_line2";
            freeform_rename = LanraRel.Config.Options_All.Get_ReportRename(objInfo.ConnectionString, freeform_rename);
			if(freeform_rename != "")
			{
				txtWOWording.Text = freeform_rename + " " + thisRow["number"].ToString();
			}
			else
			{
				txtWOWording.Text = thisRow["number_wording"].ToString();
			}

			// Company info must be filled before FixHeaderFormattingAtTop counts its line breaks,
			// and both must run before the balance box is stacked below the wording box.
			SetCompanyInfo_ReportHeader();
			myLogo.FormatLogo();

			this.FixHeaderFormattingAtTop();

			// Shows the balance at the top only when the row asks for it and neither money nor the
			// top amount is hidden. With the designer layout the box starts at 1.2917 + 0.5 + 0.04
			// = 1.8317 and Line3 and the header end at 1.8317 + 0.5833 + 0.04 = 2.455.
			if(Convert.ToBoolean(thisRow["show_total_at_top"]) && !bHideMoney && !this.alwaysHideTopTotalAmount)
			{
				this.ShowingTotalAmountAtTop = true;

				ShowTopSpentBox(true);

				Line3.Y1 = this.boxTopBal01.Top + this.boxTopBal01.Height + 0.04f;
				Line3.Y2 = this.Line3.Y1;

				this.Line3.Visible = false;

				txtTopBalAmount.OutputFormat = "c";
				
				txtTopBalAmount.Value = (double)thisRow["amount_due_after_deposit"];

				ReportHeader.Height = Line3.Y1;
			}
			
			this.myTranslate.LabelsInSection(this.ReportHeader.Controls);
			this.myTranslate.IndividualTextBox(this.txtCustInfo);
			this.myTranslate.IndividualTextBox(this.txtRptHead_CompInfo);
			this.myTranslate.IndividualTextBox(this.txtWOWording);
			this.myTranslate.IndividualTextBox(this.txtInvoiceWording);
			this.myTranslate.IndividualTextBox(this.txtTopBal01);
			this.myTranslate.IndividualTextBox(this.txtTopBal03);

		}
		#endregion

		#region ARFix ReportHeader
		/// <summary>
		/// Formats the top balance amount as currency text with the thread culture.
		/// </summary>
		private void ARFix_ReportHeader()
		{
			this.txtTopBalAmount.Text = Convert.ToDouble(this.txtTopBalAmount.Value).ToString("C", System.Globalization.CultureInfo.CurrentCulture);
		}
		#endregion
		/// <summary>
		/// Skipped for the super-long logo type. Otherwise, company info with 7 or more line breaks
		/// grows by 0.2 per line beyond seven, and the wording box, titles and Line3 are pushed
		/// down below it.
		/// </summary>
		private void FixHeaderFormattingAtTop()
		{
			if(objInfo.logoPrefs.logoType != LanraRel.Config.Logo_Type.Super_Long_Logo)
			{
				int lineBreakCount = CalvaTia.Text.TextFuncs.PatternCount(txtRptHead_CompInfo.Text, "\r\n");

				float fontBumpToContactWords = (float)0.2;
				if(lineBreakCount >= 7)
				{
					// Worked case: 9 breaks means 10 lines, so (10 - 7) * 0.2 = 0.6 is added. The
					// box grows from 1.0 to 1.6, the wording box moves to 0.25 + 1.6 + 0.04 =
					// 1.89, and the header ends at 1.89 + 0.5 + 0.062 + 0.01 = 2.462.
					this.txtRptHead_CompInfo.Height +=  ((float)(lineBreakCount + 1) - 7) * fontBumpToContactWords;
					this.invoiceWordBox.Top = this.txtRptHead_CompInfo.Top + this.txtRptHead_CompInfo.Height + 0.04f;
					this.txtInvoiceWording.Top = this.invoiceWordBox.Top + 0.031f;
					txtWOWording.Top = this.txtInvoiceWording.Top + 0.208f;
					this.Line3.Y1 = this.invoiceWordBox.Top + this.invoiceWordBox.Height + 0.062f;
					this.Line3.Y2 = this.Line3.Y1;

					this.ReportHeader.Height = this.Line3.Y1 + 0.01f;
				}
			}
		}

        /// <summary>
        /// Toggles all five top-balance controls together. When showing, it stacks them below the
        /// wording box's current position, so it must run after that box has been moved.
        /// </summary>
        private void ShowTopSpentBox(bool show)
        {
            this.boxTopBal01.Visible =
                this.boxTopBal02.Visible =
                this.txtTopBal01.Visible =
                this.txtTopBalAmount.Visible =
                this.txtTopBal03.Visible =
                show;

            if (show)
            {
                this.boxTopBal01.Top = this.invoiceWordBox.Top + this.invoiceWordBox.Height + 0.04f;
                this.boxTopBal02.Top = this.boxTopBal01.Top + 0.042f;
                this.txtTopBal01.Top = this.boxTopBal02.Top + 0.125f;
                this.txtTopBalAmount.Top = this.boxTopBal02.Top + 0.11f;
                this.txtTopBal03.Top = this.boxTopBal02.Top + 0.125f;
            }
        }
		

		/// <summary>
		/// Sets the company name and info block, adding a "Date: " line from date_to_show unless
		/// dates are always hidden.
		/// </summary>
		private void SetCompanyInfo_ReportHeader()
		{
			DataRow thisRow = this.dsInv.Tables["Vert_Totals"].Rows[0];
			txtRptHead_CompName.Text = objInfo.CompanyName; 

			string compInfo = EBisLib.Reports.HeaderInfo.MakeReportHeader_CompanyInfo(objInfo.ConnectionString, objInfo.CompanyName, objInfo.glb_loctype, objInfo.LocationID);
			if(!this.bAlwaysHideDate)
            {
                compInfo = CalvaTia.Formatting.Formatting.AddLineToString(compInfo, "Date: " + thisRow["date_to_show"].ToString());
            }
            this.txtRptHead_CompInfo.Text = compInfo;
		}

		/// <summary>
		/// Handler for the logo helper's event. It re-stacks the wording box, titles and Line3
		/// under the company info at its current height, just like FixHeaderFormattingAtTop but
		/// without growing the info box.
		/// </summary>
		private void myLogo_MoveInvoiceWordingAtTop()
		{
            this.invoiceWordBox.Top = this.txtRptHead_CompInfo.Top + this.txtRptHead_CompInfo.Height + 0.04f;
            this.txtInvoiceWording.Top = this.invoiceWordBox.Top + 0.031f;
            this.txtWOWording.Top = this.txtInvoiceWording.Top + 0.208f;
            this.Line3.Y1 = this.invoiceWordBox.Top + this.invoiceWordBox.Height + 0.062f;
			this.Line3.Y2 = this.Line3.Y1;
			this.ReportHeader.Height = this.Line3.Y1 + 0.01f;
		}

        #region GroupFooter2
        /// <summary>
        /// GroupHeader2 breaks on the same wo_estimate_id as GroupHeader1, so this footer fires
        /// once per item. It shows grouping totals from that item's Tables[1] row only when
        /// grouping_showtotals is true.
        /// </summary>
        private void GroupFooter2_Format(object sender, System.EventArgs eArgs)
        {
            if (dsInv.Tables[1].Rows.Count > 0 && dsInv.Tables[1].Rows.Count > this.onRow2 && Convert.ToBoolean(dsInv.Tables[1].Rows[this.onRow2]["grouping_showtotals"]))
            {
                DataRow thisRow = dsInv.Tables[1].Rows[this.onRow2];

                this.GroupFooter2.Visible = true;
                this.lblGrp_Subtotals.Text = "Totals for Grouping: " + thisRow["grouping"].ToString() + " (# of Items: " + thisRow["grouping_num_items"].ToString() + ")";
                this.txtGrp_Labor.Value = (double)thisRow["grouping_labor"];
                this.txtGrp_Parts.Value = (double)thisRow["grouping_parts"];
                this.txtGrp_Shipping.Value = (double)thisRow["grouping_shipping"];
                this.txtGrp_Total.Value = (double)thisRow["grouping_total"];

            }
            else
            {
                this.GroupFooter2.Visible = false;
            }
            this.onRow2++;
            this.myTranslate.LabelsInSection(this.GroupFooter2.Controls);
        }
        #endregion
		
        #region Designer Generated Code
		
		/// <summary>
		/// Builds and positions every control in inches on an 8.5 by 11 page with a 7.3 print
		/// width. It adds sections in nesting order (report header, page header, GroupHeader2
		/// outside GroupHeader1, detail, the two footers inner first, page footer, report footer)
		/// and attaches the event handlers above.
		/// </summary>
		public void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Invoice));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.boxIsKit = new DataDynamics.ActiveReports.Shape();
            this.txtPartQty = new DataDynamics.ActiveReports.TextBox();
            this.txtUnitMeasure = new DataDynamics.ActiveReports.TextBox();
            this.txtPartNumber = new DataDynamics.ActiveReports.TextBox();
            this.txtPartDescrip = new DataDynamics.ActiveReports.TextBox();
            this.txtNewSN = new DataDynamics.ActiveReports.TextBox();
            this.txtPartUnit = new DataDynamics.ActiveReports.TextBox();
            this.txtPartSubtotal = new DataDynamics.ActiveReports.TextBox();
            this.ReportHeader = new DataDynamics.ActiveReports.ReportHeader();
            this.lblDraft4 = new DataDynamics.ActiveReports.Label();
            this.boxTopBal01 = new DataDynamics.ActiveReports.Shape();
            this.boxTopBal02 = new DataDynamics.ActiveReports.Shape();
            this.boxCustInfo = new DataDynamics.ActiveReports.Shape();
            this.customerInfoBox = new DataDynamics.ActiveReports.Shape();
            this.invoiceWordBox = new DataDynamics.ActiveReports.Shape();
            this.Label38 = new DataDynamics.ActiveReports.Label();
            this.invoiceBox_Line = new DataDynamics.ActiveReports.Line();
            this.txtInvoiceWording = new DataDynamics.ActiveReports.TextBox();
            this.txtRptHead_CompName = new DataDynamics.ActiveReports.TextBox();
            this.txtRptHead_CompInfo = new DataDynamics.ActiveReports.TextBox();
            this.logo = new DataDynamics.ActiveReports.Picture();
            this.txtCustInfo = new DataDynamics.ActiveReports.TextBox();
            this.txtCustomerName = new DataDynamics.ActiveReports.TextBox();
            this.txtWOWording = new DataDynamics.ActiveReports.TextBox();
            this.Line3 = new DataDynamics.ActiveReports.Line();
            this.txtTopBal01 = new DataDynamics.ActiveReports.TextBox();
            this.txtTopBalAmount = new DataDynamics.ActiveReports.TextBox();
            this.txtTopBal03 = new DataDynamics.ActiveReports.TextBox();
            this.ReportFooter = new DataDynamics.ActiveReports.ReportFooter();
            this.lblDraft3 = new DataDynamics.ActiveReports.Label();
            this.lblDraft2 = new DataDynamics.ActiveReports.Label();
            this.boxBalanceDue = new DataDynamics.ActiveReports.Shape();
            this.Line2 = new DataDynamics.ActiveReports.Line();
            this.boxAddCharges = new DataDynamics.ActiveReports.Shape();
            this.lblAddChargesWording = new DataDynamics.ActiveReports.Label();
            this.lblPilot = new DataDynamics.ActiveReports.Label();
            this.txtPilot = new DataDynamics.ActiveReports.TextBox();
            this.lblTire = new DataDynamics.ActiveReports.Label();
            this.txtTire = new DataDynamics.ActiveReports.TextBox();
            this.lblEPA = new DataDynamics.ActiveReports.Label();
            this.txtEPA = new DataDynamics.ActiveReports.TextBox();
            this.lblOil = new DataDynamics.ActiveReports.Label();
            this.txtOil = new DataDynamics.ActiveReports.TextBox();
            this.lblSupplies = new DataDynamics.ActiveReports.Label();
            this.txtSupplies = new DataDynamics.ActiveReports.TextBox();
            this.lblFuel = new DataDynamics.ActiveReports.Label();
            this.txtFuel = new DataDynamics.ActiveReports.TextBox();
            this.lblMisc = new DataDynamics.ActiveReports.Label();
            this.txtMisc = new DataDynamics.ActiveReports.TextBox();
            this.lblAddChargesSubtotal = new DataDynamics.ActiveReports.Label();
            this.txtTotalAddCharges = new DataDynamics.ActiveReports.TextBox();
            this.txtInfoBox = new DataDynamics.ActiveReports.TextBox();
            this.boxLaborSummary = new DataDynamics.ActiveReports.Shape();
            this.Label21 = new DataDynamics.ActiveReports.Label();
            this.Label22 = new DataDynamics.ActiveReports.Label();
            this.txtLabor_Shop = new DataDynamics.ActiveReports.TextBox();
            this.Label23 = new DataDynamics.ActiveReports.Label();
            this.txtLabor_OSR = new DataDynamics.ActiveReports.TextBox();
            this.Label24 = new DataDynamics.ActiveReports.Label();
            this.txtTotal_Labor = new DataDynamics.ActiveReports.TextBox();
            this.Label25 = new DataDynamics.ActiveReports.Label();
            this.txtTotal_Parts = new DataDynamics.ActiveReports.TextBox();
            this.Label26 = new DataDynamics.ActiveReports.Label();
            this.txtTotal_Shipping = new DataDynamics.ActiveReports.TextBox();
            this.Label27 = new DataDynamics.ActiveReports.Label();
            this.txtTotal_AddCharges = new DataDynamics.ActiveReports.TextBox();
            this.Label28 = new DataDynamics.ActiveReports.Label();
            this.txtTotal_Tax = new DataDynamics.ActiveReports.TextBox();
            this.Label29 = new DataDynamics.ActiveReports.Label();
            this.txtTotal_Amount = new DataDynamics.ActiveReports.TextBox();
            this.lblDeposits = new DataDynamics.ActiveReports.Label();
            this.txtTotal_Deposit = new DataDynamics.ActiveReports.TextBox();
            this.lblBalance = new DataDynamics.ActiveReports.Label();
            this.txtTotal_BalanceDue = new DataDynamics.ActiveReports.TextBox();
            this.txtDiscountInfo = new DataDynamics.ActiveReports.TextBox();
            this.lblImportantInfo = new DataDynamics.ActiveReports.Label();
            this.lineSignature = new DataDynamics.ActiveReports.Line();
            this.txtSignature_CustomerName = new DataDynamics.ActiveReports.TextBox();
            this.txtDate = new DataDynamics.ActiveReports.TextBox();
            this.txtImportantInfo = new DataDynamics.ActiveReports.RichTextBox();
            this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.GroupHeader2 = new DataDynamics.ActiveReports.GroupHeader();
            this.GroupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
            this.Shape = new DataDynamics.ActiveReports.Shape();
            this.lblGrp_Subtotals = new DataDynamics.ActiveReports.Label();
            this.txtGrp_Total = new DataDynamics.ActiveReports.TextBox();
            this.Label = new DataDynamics.ActiveReports.Label();
            this.txtGrp_Shipping = new DataDynamics.ActiveReports.TextBox();
            this.Label1 = new DataDynamics.ActiveReports.Label();
            this.txtGrp_Parts = new DataDynamics.ActiveReports.TextBox();
            this.Label4 = new DataDynamics.ActiveReports.Label();
            this.txtGrp_Labor = new DataDynamics.ActiveReports.TextBox();
            this.Label12 = new DataDynamics.ActiveReports.Label();
            this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.lblCaction = new DataDynamics.ActiveReports.Label();
            this.lblDraft1 = new DataDynamics.ActiveReports.Label();
            this.Label6 = new DataDynamics.ActiveReports.Label();
            this.Label7 = new DataDynamics.ActiveReports.Label();
            this.Label5 = new DataDynamics.ActiveReports.Label();
            this.lblDescription = new DataDynamics.ActiveReports.Label();
            this.lblPartNumber = new DataDynamics.ActiveReports.Label();
            this.lblUnit = new DataDynamics.ActiveReports.Label();
            this.lblQty = new DataDynamics.ActiveReports.Label();
            this.txtItemHeader = new DataDynamics.ActiveReports.TextBox();
            this.Line1 = new DataDynamics.ActiveReports.Line();
            this.lblDiscrep = new DataDynamics.ActiveReports.Label();
            this.Label2 = new DataDynamics.ActiveReports.Label();
            this.Label3 = new DataDynamics.ActiveReports.Label();
            this.txtDiscrep = new DataDynamics.ActiveReports.TextBox();
            this.txtCAction = new DataDynamics.ActiveReports.TextBox();
            this.txtHoursDisplay = new DataDynamics.ActiveReports.TextBox();
            this.txtLaborTotal = new DataDynamics.ActiveReports.TextBox();
            this.linePartTop = new DataDynamics.ActiveReports.Line();
            this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.boxItemSubtotal = new DataDynamics.ActiveReports.Shape();
            this.Label8 = new DataDynamics.ActiveReports.Label();
            this.txtItem_Labor = new DataDynamics.ActiveReports.TextBox();
            this.Label9 = new DataDynamics.ActiveReports.Label();
            this.txtItem_Parts = new DataDynamics.ActiveReports.TextBox();
            this.Label10 = new DataDynamics.ActiveReports.Label();
            this.txtItem_Shipping = new DataDynamics.ActiveReports.TextBox();
            this.Label11 = new DataDynamics.ActiveReports.Label();
            this.txtItem_Total = new DataDynamics.ActiveReports.TextBox();
            this.lblNextPage = new DataDynamics.ActiveReports.Label();
            this.txtGFPages = new DataDynamics.ActiveReports.TextBox();
            this.txtRptHdrTotalPages = new DataDynamics.ActiveReports.TextBox();
            this.txtRptFooterTotalPages = new DataDynamics.ActiveReports.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnitMeasure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartDescrip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewSN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartSubtotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDraft4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceWording)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRptHead_CompName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRptHead_CompInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWOWording)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTopBal01)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTopBalAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTopBal03)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDraft3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDraft2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAddChargesWording)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPilot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPilot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTire)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTire)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEPA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEPA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOil)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOil)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSupplies)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplies)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFuel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFuel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMisc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMisc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAddChargesSubtotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalAddCharges)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInfoBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLabor_Shop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLabor_OSR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal_Labor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal_Parts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal_Shipping)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal_AddCharges)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal_Tax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal_Amount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDeposits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal_Deposit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBalance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal_BalanceDue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscountInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblImportantInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSignature_CustomerName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblGrp_Subtotals)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrp_Total)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrp_Shipping)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrp_Parts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrp_Labor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCaction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDraft1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPartNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItemHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDiscrep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscrep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCAction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHoursDisplay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLaborTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItem_Labor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItem_Parts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItem_Shipping)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItem_Total)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNextPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGFPages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRptHdrTotalPages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRptFooterTotalPages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.boxIsKit,
            this.txtPartQty,
            this.txtUnitMeasure,
            this.txtPartNumber,
            this.txtPartDescrip,
            this.txtNewSN,
            this.txtPartUnit,
            this.txtPartSubtotal});
            this.Detail.Height = 0.1666667F;
            this.Detail.Name = "Detail";
            this.Detail.Format += new System.EventHandler(this.Detail_Format);
            // 
            // boxIsKit
            // 
            this.boxIsKit.BackColor = System.Drawing.Color.LightGray;
            this.boxIsKit.Height = 0.1666667F;
            this.boxIsKit.Left = 0.1666667F;
            this.boxIsKit.LineStyle = DataDynamics.ActiveReports.LineStyle.Transparent;
            this.boxIsKit.LineWeight = 0F;
            this.boxIsKit.Name = "boxIsKit";
            this.boxIsKit.RoundingRadius = 9.999999F;
            this.boxIsKit.Top = 0F;
            this.boxIsKit.Width = 7.083333F;
            // 
            // txtPartQty
            // 
            this.txtPartQty.DataField = "part_qty";
            this.txtPartQty.Height = 0.1666667F;
            this.txtPartQty.Left = 0.25F;
            this.txtPartQty.Name = "txtPartQty";
            this.txtPartQty.Style = "font-size: 8pt; font-weight: normal; text-align: right; ddo-char-set: 1";
            this.txtPartQty.Text = "part_qty";
            this.txtPartQty.Top = 0F;
            this.txtPartQty.Width = 0.3333334F;
            // 
            // txtUnitMeasure
            // 
            this.txtUnitMeasure.DataField = "part_unit_measure";
            this.txtUnitMeasure.Height = 0.1666667F;
            this.txtUnitMeasure.Left = 0.625F;
            this.txtUnitMeasure.Name = "txtUnitMeasure";
            this.txtUnitMeasure.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
            this.txtUnitMeasure.Text = "part_unit_measure";
            this.txtUnitMeasure.Top = 0F;
            this.txtUnitMeasure.Width = 0.4166666F;
            // 
            // txtPartNumber
            // 
            this.txtPartNumber.DataField = "part_number";
            this.txtPartNumber.Height = 0.1666667F;
            this.txtPartNumber.Left = 1.083333F;
            this.txtPartNumber.Name = "txtPartNumber";
            this.txtPartNumber.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
            this.txtPartNumber.Text = "part_number";
            this.txtPartNumber.Top = 0F;
            this.txtPartNumber.Width = 1.166667F;
            // 
            // txtPartDescrip
            // 
            this.txtPartDescrip.DataField = "part_description";
            this.txtPartDescrip.Height = 0.1666667F;
            this.txtPartDescrip.Left = 2.291667F;
            this.txtPartDescrip.Name = "txtPartDescrip";
            this.txtPartDescrip.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
            this.txtPartDescrip.Text = "part_description";
            this.txtPartDescrip.Top = 0F;
            this.txtPartDescrip.Width = 1.916667F;
            // 
            // txtNewSN
            // 
            this.txtNewSN.DataField = "part_serial_number";
            this.txtNewSN.Height = 0.1666667F;
            this.txtNewSN.Left = 4.25F;
            this.txtNewSN.Name = "txtNewSN";
            this.txtNewSN.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
            this.txtNewSN.Text = "part_serial_number";
            this.txtNewSN.Top = 0F;
            this.txtNewSN.Width = 1.083333F;
            // 
            // txtPartUnit
            // 
            this.txtPartUnit.DataField = "part_price_unit";
            this.txtPartUnit.Height = 0.1666667F;
            this.txtPartUnit.Left = 5.375F;
            this.txtPartUnit.Name = "txtPartUnit";
            this.txtPartUnit.Style = "font-size: 8pt; font-weight: normal; text-align: right; ddo-char-set: 1";
            this.txtPartUnit.Text = "part_price_unit";
            this.txtPartUnit.Top = 0F;
            this.txtPartUnit.Width = 0.9166667F;
            // 
            // txtPartSubtotal
            // 
            this.txtPartSubtotal.DataField = "part_price_subtotal";
            this.txtPartSubtotal.Height = 0.1666667F;
            this.txtPartSubtotal.Left = 6.333333F;
            this.txtPartSubtotal.Name = "txtPartSubtotal";
            this.txtPartSubtotal.OutputFormat = resources.GetString("txtPartSubtotal.OutputFormat");
            this.txtPartSubtotal.Style = "font-size: 8pt; font-weight: normal; text-align: right; ddo-char-set: 1";
            this.txtPartSubtotal.Text = "part_price_subtotal";
            this.txtPartSubtotal.Top = 0F;
            this.txtPartSubtotal.Width = 0.9166667F;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblDraft4,
            this.boxTopBal01,
            this.boxTopBal02,
            this.boxCustInfo,
            this.customerInfoBox,
            this.invoiceWordBox,
            this.Label38,
            this.invoiceBox_Line,
            this.txtInvoiceWording,
            this.txtRptHead_CompName,
            this.txtRptHead_CompInfo,
            this.logo,
            this.txtCustInfo,
            this.txtCustomerName,
            this.txtWOWording,
            this.Line3,
            this.txtTopBal01,
            this.txtTopBalAmount,
            this.txtTopBal03,
            this.txtRptHdrTotalPages});
            this.ReportHeader.Height = 2.416667F;
            this.ReportHeader.Name = "ReportHeader";
            this.ReportHeader.Format += new System.EventHandler(this.ReportHeader_Format);
            this.ReportHeader.BeforePrint += new System.EventHandler(this.ReportHeader_BeforePrint);
            // 
            // lblDraft4
            // 
            this.lblDraft4.Angle = 90;
            this.lblDraft4.Height = 0.459F;
            this.lblDraft4.HyperLink = null;
            this.lblDraft4.Left = 0F;
            this.lblDraft4.MultiLine = false;
            this.lblDraft4.Name = "lblDraft4";
            this.lblDraft4.Style = "color: Silver; font-size: 21.75pt; font-weight: bold; text-align: center";
            this.lblDraft4.Text = "Draft";
            this.lblDraft4.Top = 0.58F;
            this.lblDraft4.Width = 7.208F;
            // 
            // boxTopBal01
            // 
            this.boxTopBal01.Height = 0.5833333F;
            this.boxTopBal01.Left = 0F;
            this.boxTopBal01.LineWeight = 3F;
            this.boxTopBal01.Name = "boxTopBal01";
            this.boxTopBal01.RoundingRadius = 9.999999F;
            this.boxTopBal01.Top = 1.833333F;
            this.boxTopBal01.Width = 7.25F;
            // 
            // boxTopBal02
            // 
            this.boxTopBal02.Height = 0.4999999F;
            this.boxTopBal02.Left = 0.04166667F;
            this.boxTopBal02.LineWeight = 3F;
            this.boxTopBal02.Name = "boxTopBal02";
            this.boxTopBal02.RoundingRadius = 9.999999F;
            this.boxTopBal02.Top = 1.875F;
            this.boxTopBal02.Width = 7.166667F;
            // 
            // boxCustInfo
            // 
            this.boxCustInfo.Height = 1.791667F;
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
            this.invoiceWordBox.Top = 1.291667F;
            this.invoiceWordBox.Width = 4.666667F;
            // 
            // Label38
            // 
            this.Label38.Height = 0.1875F;
            this.Label38.HyperLink = null;
            this.Label38.Left = 4.75F;
            this.Label38.Name = "Label38";
            this.Label38.Style = "font-size: 9.75pt; font-weight: bold; text-align: left; text-decoration: none";
            this.Label38.Text = "CUSTOMER INFORMATION";
            this.Label38.Top = 0.04166667F;
            this.Label38.Width = 2.291667F;
            // 
            // invoiceBox_Line
            // 
            this.invoiceBox_Line.Height = 0F;
            this.invoiceBox_Line.Left = 4.756945F;
            this.invoiceBox_Line.LineWeight = 1F;
            this.invoiceBox_Line.Name = "invoiceBox_Line";
            this.invoiceBox_Line.Top = 0.2569444F;
            this.invoiceBox_Line.Width = 2.451388F;
            this.invoiceBox_Line.X1 = 4.756945F;
            this.invoiceBox_Line.X2 = 7.208333F;
            this.invoiceBox_Line.Y1 = 0.2569444F;
            this.invoiceBox_Line.Y2 = 0.2569444F;
            // 
            // txtInvoiceWording
            // 
            this.txtInvoiceWording.Height = 0.25F;
            this.txtInvoiceWording.Left = 0F;
            this.txtInvoiceWording.MultiLine = false;
            this.txtInvoiceWording.Name = "txtInvoiceWording";
            this.txtInvoiceWording.Style = "font-size: 11pt; font-weight: bold; text-align: center; text-decoration: underlin" +
                "e";
            this.txtInvoiceWording.Text = "CUSTOMER INVOICE";
            this.txtInvoiceWording.Top = 1.322917F;
            this.txtInvoiceWording.Width = 4.625F;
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
            this.txtRptHead_CompName.Width = 3.083333F;
            // 
            // txtRptHead_CompInfo
            // 
            this.txtRptHead_CompInfo.Height = 1F;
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
            this.logo.ImageData = null;
            this.logo.Left = 0F;
            this.logo.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.logo.Name = "logo";
            this.logo.Top = 0.04166667F;
            this.logo.Width = 1.5F;
            // 
            // txtCustInfo
            // 
            this.txtCustInfo.Height = 1.291667F;
            this.txtCustInfo.Left = 4.75F;
            this.txtCustInfo.Name = "txtCustInfo";
            this.txtCustInfo.Style = "font-size: 8.25pt; font-weight: normal";
            this.txtCustInfo.Text = "txtCustInfo";
            this.txtCustInfo.Top = 0.4583333F;
            this.txtCustInfo.Width = 2.458333F;
            // 
            // txtCustomerName
            // 
            this.txtCustomerName.CanGrow = false;
            this.txtCustomerName.Height = 0.1770834F;
            this.txtCustomerName.Left = 4.75F;
            this.txtCustomerName.Name = "txtCustomerName";
            this.txtCustomerName.Style = "font-size: 9pt; font-weight: bold; ddo-char-set: 1";
            this.txtCustomerName.Text = "txtCustomerName";
            this.txtCustomerName.Top = 0.2916667F;
            this.txtCustomerName.Width = 2.458333F;
            // 
            // txtWOWording
            // 
            this.txtWOWording.Height = 0.2083334F;
            this.txtWOWording.Left = 0.04166667F;
            this.txtWOWording.Name = "txtWOWording";
            this.txtWOWording.Style = "font-size: 11pt; font-weight: bold; text-align: center";
            this.txtWOWording.Text = "txtWOWording";
            this.txtWOWording.Top = 1.53125F;
            this.txtWOWording.Width = 4.583333F;
            // 
            // Line3
            // 
            this.Line3.Height = 0F;
            this.Line3.Left = 0.04166667F;
            this.Line3.LineWeight = 3F;
            this.Line3.Name = "Line3";
            this.Line3.Top = 1.833333F;
            this.Line3.Width = 7.270833F;
            this.Line3.X1 = 7.3125F;
            this.Line3.X2 = 0.04166667F;
            this.Line3.Y1 = 1.833333F;
            this.Line3.Y2 = 1.833333F;
            // 
            // txtTopBal01
            // 
            this.txtTopBal01.Height = 0.25F;
            this.txtTopBal01.Left = 0.083F;
            this.txtTopBal01.MultiLine = false;
            this.txtTopBal01.Name = "txtTopBal01";
            this.txtTopBal01.Style = "font-size: 14.25pt; font-weight: normal; text-align: right; text-decoration: none" +
                "";
            this.txtTopBal01.Text = "Total Balance Due";
            this.txtTopBal01.Top = 2F;
            this.txtTopBal01.Width = 2.388333F;
            // 
            // txtTopBalAmount
            // 
            this.txtTopBalAmount.Height = 0.25F;
            this.txtTopBalAmount.Left = 2.5F;
            this.txtTopBalAmount.MultiLine = false;
            this.txtTopBalAmount.Name = "txtTopBalAmount";
            this.txtTopBalAmount.Style = "font-size: 15.75pt; font-weight: bold; text-align: center; text-decoration: under" +
                "line; ddo-char-set: 0";
            this.txtTopBalAmount.Text = "$999,999.99";
            this.txtTopBalAmount.Top = 1.985F;
            this.txtTopBalAmount.Width = 1.333334F;
            // 
            // txtTopBal03
            // 
            this.txtTopBal03.Height = 0.25F;
            this.txtTopBal03.Left = 3.833334F;
            this.txtTopBal03.MultiLine = false;
            this.txtTopBal03.Name = "txtTopBal03";
            this.txtTopBal03.Style = "font-size: 14.25pt; font-weight: normal; text-align: left; text-decoration: none" +
                "";
            this.txtTopBal03.Text = "(See Below For Cost Detail)";
            this.txtTopBal03.Top = 2F;
            this.txtTopBal03.Width = 2.583333F;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblDraft3,
            this.lblDraft2,
            this.boxBalanceDue,
            this.Line2,
            this.boxAddCharges,
            this.lblAddChargesWording,
            this.lblPilot,
            this.txtPilot,
            this.lblTire,
            this.txtTire,
            this.lblEPA,
            this.txtEPA,
            this.lblOil,
            this.txtOil,
            this.lblSupplies,
            this.txtSupplies,
            this.lblFuel,
            this.txtFuel,
            this.lblMisc,
            this.txtMisc,
            this.lblAddChargesSubtotal,
            this.txtTotalAddCharges,
            this.txtInfoBox,
            this.boxLaborSummary,
            this.Label21,
            this.Label22,
            this.txtLabor_Shop,
            this.Label23,
            this.txtLabor_OSR,
            this.Label24,
            this.txtTotal_Labor,
            this.Label25,
            this.txtTotal_Parts,
            this.Label26,
            this.txtTotal_Shipping,
            this.Label27,
            this.txtTotal_AddCharges,
            this.Label28,
            this.txtTotal_Tax,
            this.Label29,
            this.txtTotal_Amount,
            this.lblDeposits,
            this.txtTotal_Deposit,
            this.lblBalance,
            this.txtTotal_BalanceDue,
            this.txtDiscountInfo,
            this.lblImportantInfo,
            this.lineSignature,
            this.txtSignature_CustomerName,
            this.txtDate,
            this.txtImportantInfo,
            this.txtRptFooterTotalPages});
            this.ReportFooter.Height = 3.916667F;
            this.ReportFooter.KeepTogether = true;
            this.ReportFooter.Name = "ReportFooter";
            this.ReportFooter.Format += new System.EventHandler(this.ReportFooter_Format);
            this.ReportFooter.BeforePrint += new System.EventHandler(this.ReportFooter_BeforePrint);
            // 
            // lblDraft3
            // 
            this.lblDraft3.Angle = 90;
            this.lblDraft3.Height = 0.459F;
            this.lblDraft3.HyperLink = null;
            this.lblDraft3.Left = 0F;
            this.lblDraft3.MultiLine = false;
            this.lblDraft3.Name = "lblDraft3";
            this.lblDraft3.Style = "color: Silver; font-size: 21.75pt; font-weight: bold; text-align: center";
            this.lblDraft3.Text = "Draft";
            this.lblDraft3.Top = 2.218F;
            this.lblDraft3.Width = 7.208F;
            // 
            // lblDraft2
            // 
            this.lblDraft2.Angle = 90;
            this.lblDraft2.Height = 0.459F;
            this.lblDraft2.HyperLink = null;
            this.lblDraft2.Left = 0F;
            this.lblDraft2.MultiLine = false;
            this.lblDraft2.Name = "lblDraft2";
            this.lblDraft2.Style = "color: Silver; font-size: 21.75pt; font-weight: bold; text-align: center";
            this.lblDraft2.Text = "Draft";
            this.lblDraft2.Top = 0.166F;
            this.lblDraft2.Width = 7.208F;
            // 
            // boxBalanceDue
            // 
            this.boxBalanceDue.Height = 0.25F;
            this.boxBalanceDue.Left = 4.9375F;
            this.boxBalanceDue.Name = "boxBalanceDue";
            this.boxBalanceDue.RoundingRadius = 9.999999F;
            this.boxBalanceDue.Top = 2.166667F;
            this.boxBalanceDue.Width = 2.3125F;
            // 
            // Line2
            // 
            this.Line2.Height = 0F;
            this.Line2.Left = 0F;
            this.Line2.LineWeight = 3F;
            this.Line2.Name = "Line2";
            this.Line2.Top = 0.04166667F;
            this.Line2.Width = 7.291667F;
            this.Line2.X1 = 0F;
            this.Line2.X2 = 7.291667F;
            this.Line2.Y1 = 0.04166667F;
            this.Line2.Y2 = 0.04166667F;
            // 
            // boxAddCharges
            // 
            this.boxAddCharges.Height = 0.5833334F;
            this.boxAddCharges.Left = 0F;
            this.boxAddCharges.Name = "boxAddCharges";
            this.boxAddCharges.RoundingRadius = 9.999999F;
            this.boxAddCharges.Top = 0.08333334F;
            this.boxAddCharges.Width = 7.25F;
            // 
            // lblAddChargesWording
            // 
            this.lblAddChargesWording.Height = 0.1666667F;
            this.lblAddChargesWording.HyperLink = null;
            this.lblAddChargesWording.Left = 0.08333334F;
            this.lblAddChargesWording.Name = "lblAddChargesWording";
            this.lblAddChargesWording.Style = "font-size: 8.25pt; font-weight: bold";
            this.lblAddChargesWording.Text = "Additional Charges";
            this.lblAddChargesWording.Top = 0.125F;
            this.lblAddChargesWording.Width = 5.291667F;
            // 
            // lblPilot
            // 
            this.lblPilot.Height = 0.1666667F;
            this.lblPilot.HyperLink = null;
            this.lblPilot.Left = 0.08333334F;
            this.lblPilot.Name = "lblPilot";
            this.lblPilot.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
            this.lblPilot.Text = "Pilot Services";
            this.lblPilot.Top = 0.2916667F;
            this.lblPilot.Width = 0.7916667F;
            // 
            // txtPilot
            // 
            this.txtPilot.Height = 0.1666667F;
            this.txtPilot.Left = 0.08333334F;
            this.txtPilot.Name = "txtPilot";
            this.txtPilot.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
            this.txtPilot.Text = "txtPilot";
            this.txtPilot.Top = 0.4583334F;
            this.txtPilot.Width = 0.7916667F;
            // 
            // lblTire
            // 
            this.lblTire.Height = 0.1666667F;
            this.lblTire.HyperLink = null;
            this.lblTire.Left = 0.9166667F;
            this.lblTire.Name = "lblTire";
            this.lblTire.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
            this.lblTire.Text = "Tire Disposal";
            this.lblTire.Top = 0.2916667F;
            this.lblTire.Width = 0.7916667F;
            // 
            // txtTire
            // 
            this.txtTire.Height = 0.1666667F;
            this.txtTire.Left = 0.9166667F;
            this.txtTire.Name = "txtTire";
            this.txtTire.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
            this.txtTire.Text = "txtTire";
            this.txtTire.Top = 0.4583335F;
            this.txtTire.Width = 0.7916667F;
            // 
            // lblEPA
            // 
            this.lblEPA.Height = 0.1666667F;
            this.lblEPA.HyperLink = null;
            this.lblEPA.Left = 1.75F;
            this.lblEPA.Name = "lblEPA";
            this.lblEPA.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
            this.lblEPA.Text = "EPA Charge";
            this.lblEPA.Top = 0.2916667F;
            this.lblEPA.Width = 0.7916667F;
            // 
            // txtEPA
            // 
            this.txtEPA.Height = 0.1666667F;
            this.txtEPA.Left = 1.75F;
            this.txtEPA.Name = "txtEPA";
            this.txtEPA.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
            this.txtEPA.Text = "txtEPA";
            this.txtEPA.Top = 0.4583335F;
            this.txtEPA.Width = 0.7916667F;
            // 
            // lblOil
            // 
            this.lblOil.Height = 0.1666667F;
            this.lblOil.HyperLink = null;
            this.lblOil.Left = 2.583333F;
            this.lblOil.Name = "lblOil";
            this.lblOil.Style = "font-size: 8.25pt; font-weight: normal; text-align: left; vertical-align: top";
            this.lblOil.Text = "Oil Analysis";
            this.lblOil.Top = 0.2916667F;
            this.lblOil.Width = 0.7916667F;
            // 
            // txtOil
            // 
            this.txtOil.Height = 0.1666667F;
            this.txtOil.Left = 2.583333F;
            this.txtOil.Name = "txtOil";
            this.txtOil.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
            this.txtOil.Text = "txtOil";
            this.txtOil.Top = 0.4583335F;
            this.txtOil.Width = 0.7916667F;
            // 
            // lblSupplies
            // 
            this.lblSupplies.Height = 0.1666667F;
            this.lblSupplies.HyperLink = null;
            this.lblSupplies.Left = 3.416667F;
            this.lblSupplies.Name = "lblSupplies";
            this.lblSupplies.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
            this.lblSupplies.Text = "Shop Supplies";
            this.lblSupplies.Top = 0.2916667F;
            this.lblSupplies.Width = 0.7916667F;
            // 
            // txtSupplies
            // 
            this.txtSupplies.Height = 0.1666667F;
            this.txtSupplies.Left = 3.416667F;
            this.txtSupplies.Name = "txtSupplies";
            this.txtSupplies.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
            this.txtSupplies.Text = "txtSupplies";
            this.txtSupplies.Top = 0.4583335F;
            this.txtSupplies.Width = 0.7916667F;
            // 
            // lblFuel
            // 
            this.lblFuel.Height = 0.1666667F;
            this.lblFuel.HyperLink = null;
            this.lblFuel.Left = 4.25F;
            this.lblFuel.Name = "lblFuel";
            this.lblFuel.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
            this.lblFuel.Text = "Fuel";
            this.lblFuel.Top = 0.2916667F;
            this.lblFuel.Width = 0.7916667F;
            // 
            // txtFuel
            // 
            this.txtFuel.Height = 0.1666667F;
            this.txtFuel.Left = 4.25F;
            this.txtFuel.Name = "txtFuel";
            this.txtFuel.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
            this.txtFuel.Text = "txtFuel";
            this.txtFuel.Top = 0.4583335F;
            this.txtFuel.Width = 0.7916667F;
            // 
            // lblMisc
            // 
            this.lblMisc.Height = 0.1666667F;
            this.lblMisc.HyperLink = null;
            this.lblMisc.Left = 5.083333F;
            this.lblMisc.Name = "lblMisc";
            this.lblMisc.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
            this.lblMisc.Text = "Misc.";
            this.lblMisc.Top = 0.2916667F;
            this.lblMisc.Width = 0.7916667F;
            // 
            // txtMisc
            // 
            this.txtMisc.Height = 0.1666667F;
            this.txtMisc.Left = 5.083333F;
            this.txtMisc.Name = "txtMisc";
            this.txtMisc.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
            this.txtMisc.Text = "txtMisc";
            this.txtMisc.Top = 0.4583335F;
            this.txtMisc.Width = 0.7916667F;
            // 
            // lblAddChargesSubtotal
            // 
            this.lblAddChargesSubtotal.Height = 0.1666667F;
            this.lblAddChargesSubtotal.HyperLink = null;
            this.lblAddChargesSubtotal.Left = 6.416667F;
            this.lblAddChargesSubtotal.Name = "lblAddChargesSubtotal";
            this.lblAddChargesSubtotal.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.lblAddChargesSubtotal.Text = "Subtotal";
            this.lblAddChargesSubtotal.Top = 0.2916667F;
            this.lblAddChargesSubtotal.Width = 0.7916667F;
            // 
            // txtTotalAddCharges
            // 
            this.txtTotalAddCharges.Height = 0.1666667F;
            this.txtTotalAddCharges.Left = 6.416667F;
            this.txtTotalAddCharges.Name = "txtTotalAddCharges";
            this.txtTotalAddCharges.Style = "font-size: 8pt; font-weight: normal; text-align: right; ddo-char-set: 1";
            this.txtTotalAddCharges.Text = "txtTotalAddCharges";
            this.txtTotalAddCharges.Top = 0.4583333F;
            this.txtTotalAddCharges.Width = 0.7916667F;
            // 
            // txtInfoBox
            // 
            this.txtInfoBox.Height = 1.541667F;
            this.txtInfoBox.Left = 0F;
            this.txtInfoBox.Name = "txtInfoBox";
            this.txtInfoBox.Style = "font-size: 8pt";
            this.txtInfoBox.Text = "txtInfoBox";
            this.txtInfoBox.Top = 1.208333F;
            this.txtInfoBox.Width = 4.416667F;
            // 
            // boxLaborSummary
            // 
            this.boxLaborSummary.Height = 0.4583333F;
            this.boxLaborSummary.Left = 0F;
            this.boxLaborSummary.Name = "boxLaborSummary";
            this.boxLaborSummary.RoundingRadius = 9.999999F;
            this.boxLaborSummary.Top = 0.7083333F;
            this.boxLaborSummary.Width = 3.375F;
            // 
            // Label21
            // 
            this.Label21.Height = 0.1666667F;
            this.Label21.HyperLink = null;
            this.Label21.Left = 0.08333334F;
            this.Label21.Name = "Label21";
            this.Label21.Style = "font-size: 8.25pt; font-weight: bold";
            this.Label21.Text = "Labor Summary";
            this.Label21.Top = 0.75F;
            this.Label21.Width = 3.25F;
            // 
            // Label22
            // 
            this.Label22.Height = 0.1666667F;
            this.Label22.HyperLink = null;
            this.Label22.Left = 0.08333334F;
            this.Label22.Name = "Label22";
            this.Label22.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
            this.Label22.Text = "Shop Labor:";
            this.Label22.Top = 0.9166667F;
            this.Label22.Width = 0.6666667F;
            // 
            // txtLabor_Shop
            // 
            this.txtLabor_Shop.Height = 0.1666667F;
            this.txtLabor_Shop.Left = 0.7916667F;
            this.txtLabor_Shop.Name = "txtLabor_Shop";
            this.txtLabor_Shop.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
            this.txtLabor_Shop.Text = "txtLabor_Shop";
            this.txtLabor_Shop.Top = 0.9166667F;
            this.txtLabor_Shop.Width = 0.7916667F;
            // 
            // Label23
            // 
            this.Label23.Height = 0.1666667F;
            this.Label23.HyperLink = null;
            this.Label23.Left = 1.625F;
            this.Label23.Name = "Label23";
            this.Label23.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
            this.Label23.Text = "Outside Repair:";
            this.Label23.Top = 0.9166667F;
            this.Label23.Width = 0.8333333F;
            // 
            // txtLabor_OSR
            // 
            this.txtLabor_OSR.Height = 0.1666667F;
            this.txtLabor_OSR.Left = 2.5F;
            this.txtLabor_OSR.Name = "txtLabor_OSR";
            this.txtLabor_OSR.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
            this.txtLabor_OSR.Text = "txtLabor_OSR";
            this.txtLabor_OSR.Top = 0.9166667F;
            this.txtLabor_OSR.Width = 0.7916667F;
            // 
            // Label24
            // 
            this.Label24.Height = 0.1666667F;
            this.Label24.HyperLink = null;
            this.Label24.Left = 4.833333F;
            this.Label24.Name = "Label24";
            this.Label24.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.Label24.Text = "Total Labor:";
            this.Label24.Top = 0.7083333F;
            this.Label24.Width = 1.125F;
            // 
            // txtTotal_Labor
            // 
            this.txtTotal_Labor.Height = 0.1666667F;
            this.txtTotal_Labor.Left = 6F;
            this.txtTotal_Labor.Name = "txtTotal_Labor";
            this.txtTotal_Labor.Style = "font-size: 8pt; font-weight: normal; text-align: right; ddo-char-set: 1";
            this.txtTotal_Labor.Text = "txtTotal_Labor";
            this.txtTotal_Labor.Top = 0.7083333F;
            this.txtTotal_Labor.Width = 1.25F;
            // 
            // Label25
            // 
            this.Label25.Height = 0.1666667F;
            this.Label25.HyperLink = null;
            this.Label25.Left = 4.833333F;
            this.Label25.Name = "Label25";
            this.Label25.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.Label25.Text = "Total Parts:";
            this.Label25.Top = 0.9166667F;
            this.Label25.Width = 1.125F;
            // 
            // txtTotal_Parts
            // 
            this.txtTotal_Parts.Height = 0.1666667F;
            this.txtTotal_Parts.Left = 6F;
            this.txtTotal_Parts.Name = "txtTotal_Parts";
            this.txtTotal_Parts.Style = "font-size: 8pt; font-weight: normal; text-align: right; ddo-char-set: 1";
            this.txtTotal_Parts.Text = "txtTotal_Parts";
            this.txtTotal_Parts.Top = 0.9166667F;
            this.txtTotal_Parts.Width = 1.25F;
            // 
            // Label26
            // 
            this.Label26.Height = 0.1666667F;
            this.Label26.HyperLink = null;
            this.Label26.Left = 4.833333F;
            this.Label26.Name = "Label26";
            this.Label26.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.Label26.Text = "Total Shipping:";
            this.Label26.Top = 1.125F;
            this.Label26.Width = 1.125F;
            // 
            // txtTotal_Shipping
            // 
            this.txtTotal_Shipping.Height = 0.1666667F;
            this.txtTotal_Shipping.Left = 6F;
            this.txtTotal_Shipping.Name = "txtTotal_Shipping";
            this.txtTotal_Shipping.Style = "font-size: 8pt; font-weight: normal; text-align: right; ddo-char-set: 1";
            this.txtTotal_Shipping.Text = "txtTotal_Shipping";
            this.txtTotal_Shipping.Top = 1.125F;
            this.txtTotal_Shipping.Width = 1.25F;
            // 
            // Label27
            // 
            this.Label27.Height = 0.1666667F;
            this.Label27.HyperLink = null;
            this.Label27.Left = 4.708333F;
            this.Label27.Name = "Label27";
            this.Label27.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.Label27.Text = "Additional Charges:";
            this.Label27.Top = 1.333333F;
            this.Label27.Width = 1.25F;
            // 
            // txtTotal_AddCharges
            // 
            this.txtTotal_AddCharges.Height = 0.1666667F;
            this.txtTotal_AddCharges.Left = 6F;
            this.txtTotal_AddCharges.Name = "txtTotal_AddCharges";
            this.txtTotal_AddCharges.Style = "font-size: 8pt; font-weight: normal; text-align: right; ddo-char-set: 1";
            this.txtTotal_AddCharges.Text = "txtTotal_AddCharges";
            this.txtTotal_AddCharges.Top = 1.333333F;
            this.txtTotal_AddCharges.Width = 1.25F;
            // 
            // Label28
            // 
            this.Label28.Height = 0.1666667F;
            this.Label28.HyperLink = null;
            this.Label28.Left = 4.833333F;
            this.Label28.Name = "Label28";
            this.Label28.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.Label28.Text = "Tax:";
            this.Label28.Top = 1.541667F;
            this.Label28.Width = 1.125F;
            // 
            // txtTotal_Tax
            // 
            this.txtTotal_Tax.Height = 0.1666667F;
            this.txtTotal_Tax.Left = 6F;
            this.txtTotal_Tax.Name = "txtTotal_Tax";
            this.txtTotal_Tax.Style = "font-size: 8pt; font-weight: normal; text-align: right; ddo-char-set: 1";
            this.txtTotal_Tax.Text = "txtTotal_Tax";
            this.txtTotal_Tax.Top = 1.541667F;
            this.txtTotal_Tax.Width = 1.25F;
            // 
            // Label29
            // 
            this.Label29.Height = 0.1666667F;
            this.Label29.HyperLink = null;
            this.Label29.Left = 4.833333F;
            this.Label29.Name = "Label29";
            this.Label29.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.Label29.Text = "Amount Due:";
            this.Label29.Top = 1.75F;
            this.Label29.Width = 1.125F;
            // 
            // txtTotal_Amount
            // 
            this.txtTotal_Amount.Height = 0.1666667F;
            this.txtTotal_Amount.Left = 6F;
            this.txtTotal_Amount.Name = "txtTotal_Amount";
            this.txtTotal_Amount.Style = "font-size: 8pt; font-weight: normal; text-align: right; ddo-char-set: 1";
            this.txtTotal_Amount.Text = "txtTotal_Amount";
            this.txtTotal_Amount.Top = 1.75F;
            this.txtTotal_Amount.Width = 1.25F;
            // 
            // lblDeposits
            // 
            this.lblDeposits.Height = 0.1666667F;
            this.lblDeposits.HyperLink = null;
            this.lblDeposits.Left = 4.5F;
            this.lblDeposits.Name = "lblDeposits";
            this.lblDeposits.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.lblDeposits.Text = "Deposit:";
            this.lblDeposits.Top = 1.958333F;
            this.lblDeposits.Width = 1.458333F;
            // 
            // txtTotal_Deposit
            // 
            this.txtTotal_Deposit.Height = 0.1666667F;
            this.txtTotal_Deposit.Left = 6F;
            this.txtTotal_Deposit.Name = "txtTotal_Deposit";
            this.txtTotal_Deposit.Style = "font-size: 8pt; font-weight: normal; text-align: right; ddo-char-set: 1";
            this.txtTotal_Deposit.Text = "txtTotal_Deposit";
            this.txtTotal_Deposit.Top = 1.958333F;
            this.txtTotal_Deposit.Width = 1.25F;
            // 
            // lblBalance
            // 
            this.lblBalance.Height = 0.1666667F;
            this.lblBalance.HyperLink = null;
            this.lblBalance.Left = 5F;
            this.lblBalance.Name = "lblBalance";
            this.lblBalance.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.lblBalance.Text = "Balance Due:";
            this.lblBalance.Top = 2.208333F;
            this.lblBalance.Width = 0.9583333F;
            // 
            // txtTotal_BalanceDue
            // 
            this.txtTotal_BalanceDue.Height = 0.1666667F;
            this.txtTotal_BalanceDue.Left = 6F;
            this.txtTotal_BalanceDue.Name = "txtTotal_BalanceDue";
            this.txtTotal_BalanceDue.Style = "font-size: 8pt; font-weight: normal; text-align: right; ddo-char-set: 1";
            this.txtTotal_BalanceDue.Text = "txtTotal_BalanceDue";
            this.txtTotal_BalanceDue.Top = 2.208333F;
            this.txtTotal_BalanceDue.Width = 1.208333F;
            // 
            // txtDiscountInfo
            // 
            this.txtDiscountInfo.Height = 0.2916667F;
            this.txtDiscountInfo.Left = 4.458333F;
            this.txtDiscountInfo.Name = "txtDiscountInfo";
            this.txtDiscountInfo.Style = "font-size: 8pt; text-align: right";
            this.txtDiscountInfo.Text = "txtDiscountInfo";
            this.txtDiscountInfo.Top = 2.458333F;
            this.txtDiscountInfo.Width = 2.791667F;
            // 
            // lblImportantInfo
            // 
            this.lblImportantInfo.Height = 0.1666667F;
            this.lblImportantInfo.HyperLink = null;
            this.lblImportantInfo.Left = 0F;
            this.lblImportantInfo.Name = "lblImportantInfo";
            this.lblImportantInfo.Style = "font-size: 9pt; font-weight: bold; text-align: center";
            this.lblImportantInfo.Text = "Important Information";
            this.lblImportantInfo.Top = 2.833333F;
            this.lblImportantInfo.Width = 7.25F;
            // 
            // lineSignature
            // 
            this.lineSignature.Height = 0F;
            this.lineSignature.Left = 0F;
            this.lineSignature.LineWeight = 1F;
            this.lineSignature.Name = "lineSignature";
            this.lineSignature.Top = 3.708333F;
            this.lineSignature.Width = 7.25F;
            this.lineSignature.X1 = 0F;
            this.lineSignature.X2 = 7.25F;
            this.lineSignature.Y1 = 3.708333F;
            this.lineSignature.Y2 = 3.708333F;
            // 
            // txtSignature_CustomerName
            // 
            this.txtSignature_CustomerName.Height = 0.1666667F;
            this.txtSignature_CustomerName.Left = 0F;
            this.txtSignature_CustomerName.Name = "txtSignature_CustomerName";
            this.txtSignature_CustomerName.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
            this.txtSignature_CustomerName.Text = "txtSignature_CustomerName";
            this.txtSignature_CustomerName.Top = 3.75F;
            this.txtSignature_CustomerName.Width = 4.416667F;
            // 
            // txtDate
            // 
            this.txtDate.Height = 0.1666667F;
            this.txtDate.Left = 5F;
            this.txtDate.Name = "txtDate";
            this.txtDate.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
            this.txtDate.Text = "Date";
            this.txtDate.Top = 3.75F;
            this.txtDate.Width = 0.7916667F;
            // 
            // txtImportantInfo
            // 
            this.txtImportantInfo.AutoReplaceFields = true;
            this.txtImportantInfo.Font = new System.Drawing.Font("Arial", 10F);
            this.txtImportantInfo.Height = 0.177F;
            this.txtImportantInfo.Left = 0F;
            this.txtImportantInfo.Name = "txtImportantInfo";
            this.txtImportantInfo.RTF = resources.GetString("txtImportantInfo.RTF");
            this.txtImportantInfo.Top = 3.022F;
            this.txtImportantInfo.Width = 7.26F;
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
            // GroupHeader2
            // 
            this.GroupHeader2.DataField = "wo_estimate_id";
            this.GroupHeader2.Height = 0F;
            this.GroupHeader2.Name = "GroupHeader2";
            // 
            // GroupFooter2
            // 
            this.GroupFooter2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Shape,
            this.lblGrp_Subtotals,
            this.txtGrp_Total,
            this.Label,
            this.txtGrp_Shipping,
            this.Label1,
            this.txtGrp_Parts,
            this.Label4,
            this.txtGrp_Labor,
            this.Label12});
            this.GroupFooter2.Height = 0.5416667F;
            this.GroupFooter2.KeepTogether = true;
            this.GroupFooter2.Name = "GroupFooter2";
            this.GroupFooter2.Format += new System.EventHandler(this.GroupFooter2_Format);
            // 
            // Shape
            // 
            this.Shape.Height = 0.4375F;
            this.Shape.Left = 0F;
            this.Shape.LineWeight = 2.5F;
            this.Shape.Name = "Shape";
            this.Shape.RoundingRadius = 9.999999F;
            this.Shape.Top = 0.0625F;
            this.Shape.Width = 7.25F;
            // 
            // lblGrp_Subtotals
            // 
            this.lblGrp_Subtotals.Height = 0.1666667F;
            this.lblGrp_Subtotals.HyperLink = null;
            this.lblGrp_Subtotals.Left = 0F;
            this.lblGrp_Subtotals.Name = "lblGrp_Subtotals";
            this.lblGrp_Subtotals.Style = "font-size: 8.25pt; font-weight: bold; text-align: center";
            this.lblGrp_Subtotals.Text = "Subtotals for Grouping:";
            this.lblGrp_Subtotals.Top = 0.1041667F;
            this.lblGrp_Subtotals.Width = 7.25F;
            // 
            // txtGrp_Total
            // 
            this.txtGrp_Total.Height = 0.1666667F;
            this.txtGrp_Total.Left = 6F;
            this.txtGrp_Total.Name = "txtGrp_Total";
            this.txtGrp_Total.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
            this.txtGrp_Total.Text = "txtGrp_Total";
            this.txtGrp_Total.Top = 0.2916667F;
            this.txtGrp_Total.Width = 1.229166F;
            // 
            // Label
            // 
            this.Label.Height = 0.1666667F;
            this.Label.HyperLink = null;
            this.Label.Left = 5.125F;
            this.Label.Name = "Label";
            this.Label.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.Label.Text = "Item Subtotal:";
            this.Label.Top = 0.2916667F;
            this.Label.Width = 0.8333333F;
            // 
            // txtGrp_Shipping
            // 
            this.txtGrp_Shipping.Height = 0.1666667F;
            this.txtGrp_Shipping.Left = 4.041667F;
            this.txtGrp_Shipping.Name = "txtGrp_Shipping";
            this.txtGrp_Shipping.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
            this.txtGrp_Shipping.Text = "txtGrp_Shipping";
            this.txtGrp_Shipping.Top = 0.2916667F;
            this.txtGrp_Shipping.Width = 1.041667F;
            // 
            // Label1
            // 
            this.Label1.Height = 0.1666667F;
            this.Label1.HyperLink = null;
            this.Label1.Left = 3.416667F;
            this.Label1.Name = "Label1";
            this.Label1.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.Label1.Text = "Shipping:";
            this.Label1.Top = 0.2916667F;
            this.Label1.Width = 0.5833333F;
            // 
            // txtGrp_Parts
            // 
            this.txtGrp_Parts.Height = 0.1666667F;
            this.txtGrp_Parts.Left = 2.291667F;
            this.txtGrp_Parts.Name = "txtGrp_Parts";
            this.txtGrp_Parts.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
            this.txtGrp_Parts.Text = "txtGrp_Parts";
            this.txtGrp_Parts.Top = 0.2916667F;
            this.txtGrp_Parts.Width = 1.083333F;
            // 
            // Label4
            // 
            this.Label4.Height = 0.1666667F;
            this.Label4.HyperLink = null;
            this.Label4.Left = 1.666667F;
            this.Label4.Name = "Label4";
            this.Label4.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.Label4.Text = "Parts:";
            this.Label4.Top = 0.2916667F;
            this.Label4.Width = 0.5833334F;
            // 
            // txtGrp_Labor
            // 
            this.txtGrp_Labor.Height = 0.1666667F;
            this.txtGrp_Labor.Left = 0.5416667F;
            this.txtGrp_Labor.Name = "txtGrp_Labor";
            this.txtGrp_Labor.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
            this.txtGrp_Labor.Text = "txtGrp_Labor";
            this.txtGrp_Labor.Top = 0.2916667F;
            this.txtGrp_Labor.Width = 1.083333F;
            // 
            // Label12
            // 
            this.Label12.Height = 0.1666667F;
            this.Label12.HyperLink = null;
            this.Label12.Left = 0.08333334F;
            this.Label12.Name = "Label12";
            this.Label12.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.Label12.Text = "Labor:";
            this.Label12.Top = 0.2916667F;
            this.Label12.Width = 0.4166667F;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblCaction,
            this.lblDraft1,
            this.Label6,
            this.Label7,
            this.Label5,
            this.lblDescription,
            this.lblPartNumber,
            this.lblUnit,
            this.lblQty,
            this.txtItemHeader,
            this.Line1,
            this.lblDiscrep,
            this.Label2,
            this.Label3,
            this.txtDiscrep,
            this.txtCAction,
            this.txtHoursDisplay,
            this.txtLaborTotal,
            this.linePartTop});
            this.GroupHeader1.DataField = "wo_estimate_id";
            this.GroupHeader1.Height = 1.165972F;
            this.GroupHeader1.KeepTogether = true;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.Format += new System.EventHandler(this.GroupHeader1_Format);
            this.GroupHeader1.BeforePrint += new System.EventHandler(this.GroupHeader1_BeforePrint);
            // 
            // lblCaction
            // 
            this.lblCaction.Height = 0.1666667F;
            this.lblCaction.HyperLink = null;
            this.lblCaction.Left = 0.02083336F;
            this.lblCaction.Name = "lblCaction";
            this.lblCaction.Style = "font-size: 8.25pt; font-weight: bold";
            this.lblCaction.Text = "Corrective Action";
            this.lblCaction.Top = 0.6250001F;
            this.lblCaction.Width = 5.333333F;
            // 
            // lblDraft1
            // 
            this.lblDraft1.Angle = 90;
            this.lblDraft1.Height = 0.396F;
            this.lblDraft1.HyperLink = null;
            this.lblDraft1.Left = 0.042F;
            this.lblDraft1.MultiLine = false;
            this.lblDraft1.Name = "lblDraft1";
            this.lblDraft1.Style = "color: Silver; font-size: 21.75pt; font-weight: bold; text-align: center";
            this.lblDraft1.Text = "Draft";
            this.lblDraft1.Top = 0.141F;
            this.lblDraft1.Width = 7.208001F;
            // 
            // Label6
            // 
            this.Label6.Height = 0.1666667F;
            this.Label6.HyperLink = null;
            this.Label6.Left = 5.395833F;
            this.Label6.Name = "Label6";
            this.Label6.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.Label6.Text = "Unit Price";
            this.Label6.Top = 1F;
            this.Label6.Width = 0.9166667F;
            // 
            // Label7
            // 
            this.Label7.Height = 0.1666667F;
            this.Label7.HyperLink = null;
            this.Label7.Left = 6.354167F;
            this.Label7.Name = "Label7";
            this.Label7.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.Label7.Text = "Subtotal";
            this.Label7.Top = 1F;
            this.Label7.Width = 0.9166667F;
            // 
            // Label5
            // 
            this.Label5.Height = 0.1666667F;
            this.Label5.HyperLink = null;
            this.Label5.Left = 4.25F;
            this.Label5.Name = "Label5";
            this.Label5.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.Label5.Text = "Serial Number";
            this.Label5.Top = 1F;
            this.Label5.Width = 1.104167F;
            // 
            // lblDescription
            // 
            this.lblDescription.Height = 0.1666667F;
            this.lblDescription.HyperLink = null;
            this.lblDescription.Left = 2.291667F;
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.lblDescription.Text = "Description";
            this.lblDescription.Top = 1F;
            this.lblDescription.Width = 1.6875F;
            // 
            // lblPartNumber
            // 
            this.lblPartNumber.Height = 0.1666667F;
            this.lblPartNumber.HyperLink = null;
            this.lblPartNumber.Left = 1.083333F;
            this.lblPartNumber.Name = "lblPartNumber";
            this.lblPartNumber.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.lblPartNumber.Text = "Part Number";
            this.lblPartNumber.Top = 1F;
            this.lblPartNumber.Width = 1.166667F;
            // 
            // lblUnit
            // 
            this.lblUnit.Height = 0.1666667F;
            this.lblUnit.HyperLink = null;
            this.lblUnit.Left = 0.6458334F;
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.lblUnit.Text = "Unit";
            this.lblUnit.Top = 1F;
            this.lblUnit.Width = 0.4166666F;
            // 
            // lblQty
            // 
            this.lblQty.Height = 0.1666667F;
            this.lblQty.HyperLink = null;
            this.lblQty.Left = 0.2708334F;
            this.lblQty.Name = "lblQty";
            this.lblQty.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.lblQty.Text = "Qty";
            this.lblQty.Top = 1F;
            this.lblQty.Width = 0.3333334F;
            // 
            // txtItemHeader
            // 
            this.txtItemHeader.DataField = "item_header";
            this.txtItemHeader.Height = 0.1666667F;
            this.txtItemHeader.Left = 0.02083336F;
            this.txtItemHeader.Name = "txtItemHeader";
            this.txtItemHeader.Style = "font-size: 9pt; font-weight: bold; text-align: center";
            this.txtItemHeader.Text = "item_header";
            this.txtItemHeader.Top = 0.08333334F;
            this.txtItemHeader.Width = 7.229167F;
            // 
            // Line1
            // 
            this.Line1.Height = 0F;
            this.Line1.Left = 0F;
            this.Line1.LineWeight = 3F;
            this.Line1.Name = "Line1";
            this.Line1.Top = 0.0625F;
            this.Line1.Width = 7.3F;
            this.Line1.X1 = 0F;
            this.Line1.X2 = 7.3F;
            this.Line1.Y1 = 0.0625F;
            this.Line1.Y2 = 0.0625F;
            // 
            // lblDiscrep
            // 
            this.lblDiscrep.Height = 0.1666667F;
            this.lblDiscrep.HyperLink = null;
            this.lblDiscrep.Left = 0.02083336F;
            this.lblDiscrep.Name = "lblDiscrep";
            this.lblDiscrep.Style = "font-size: 8.25pt; font-weight: bold";
            this.lblDiscrep.Text = "Discrepancy";
            this.lblDiscrep.Top = 0.2604167F;
            this.lblDiscrep.Width = 5.333333F;
            // 
            // Label2
            // 
            this.Label2.Height = 0.1666667F;
            this.Label2.HyperLink = null;
            this.Label2.Left = 5.395833F;
            this.Label2.Name = "Label2";
            this.Label2.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.Label2.Text = "Hours";
            this.Label2.Top = 0.25F;
            this.Label2.Width = 0.9166667F;
            // 
            // Label3
            // 
            this.Label3.Height = 0.1666667F;
            this.Label3.HyperLink = null;
            this.Label3.Left = 6.354167F;
            this.Label3.Name = "Label3";
            this.Label3.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.Label3.Text = "Subtotal";
            this.Label3.Top = 0.25F;
            this.Label3.Width = 0.9166667F;
            // 
            // txtDiscrep
            // 
            this.txtDiscrep.DataField = "discrep";
            this.txtDiscrep.Height = 0.1666667F;
            this.txtDiscrep.Left = 0.02083336F;
            this.txtDiscrep.Name = "txtDiscrep";
            this.txtDiscrep.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
            this.txtDiscrep.Text = "discrep";
            this.txtDiscrep.Top = 0.4166667F;
            this.txtDiscrep.Width = 5.333333F;
            // 
            // txtCAction
            // 
            this.txtCAction.DataField = "caction";
            this.txtCAction.Height = 0.1666667F;
            this.txtCAction.Left = 0.02083336F;
            this.txtCAction.Name = "txtCAction";
            this.txtCAction.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
            this.txtCAction.Text = "caction";
            this.txtCAction.Top = 0.78125F;
            this.txtCAction.Width = 5.333333F;
            // 
            // txtHoursDisplay
            // 
            this.txtHoursDisplay.DataField = "hours_display";
            this.txtHoursDisplay.Height = 0.1666667F;
            this.txtHoursDisplay.Left = 5.395833F;
            this.txtHoursDisplay.Name = "txtHoursDisplay";
            this.txtHoursDisplay.Style = "font-size: 8pt; font-weight: normal; text-align: right; ddo-char-set: 1";
            this.txtHoursDisplay.Text = "hours_display";
            this.txtHoursDisplay.Top = 0.4166667F;
            this.txtHoursDisplay.Width = 0.9166667F;
            // 
            // txtLaborTotal
            // 
            this.txtLaborTotal.DataField = "labor_total";
            this.txtLaborTotal.Height = 0.1666667F;
            this.txtLaborTotal.Left = 6.354167F;
            this.txtLaborTotal.Name = "txtLaborTotal";
            this.txtLaborTotal.OutputFormat = resources.GetString("txtLaborTotal.OutputFormat");
            this.txtLaborTotal.Style = "font-size: 8pt; font-weight: normal; text-align: right; ddo-char-set: 1";
            this.txtLaborTotal.Text = "labor_total";
            this.txtLaborTotal.Top = 0.4166667F;
            this.txtLaborTotal.Width = 0.9166667F;
            // 
            // linePartTop
            // 
            this.linePartTop.Height = 0F;
            this.linePartTop.Left = 0.2708334F;
            this.linePartTop.LineWeight = 1F;
            this.linePartTop.Name = "linePartTop";
            this.linePartTop.Top = 1F;
            this.linePartTop.Width = 7F;
            this.linePartTop.X1 = 0.2708334F;
            this.linePartTop.X2 = 7.270833F;
            this.linePartTop.Y1 = 1F;
            this.linePartTop.Y2 = 1F;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.boxItemSubtotal,
            this.Label8,
            this.txtItem_Labor,
            this.Label9,
            this.txtItem_Parts,
            this.Label10,
            this.txtItem_Shipping,
            this.Label11,
            this.txtItem_Total,
            this.lblNextPage,
            this.txtGFPages});
            this.GroupFooter1.Height = 0.5416667F;
            this.GroupFooter1.KeepTogether = true;
            this.GroupFooter1.Name = "GroupFooter1";
            this.GroupFooter1.Format += new System.EventHandler(this.GroupFooter1_Format);
            this.GroupFooter1.BeforePrint += new System.EventHandler(this.GroupFooter1_BeforePrint);
            // 
            // boxItemSubtotal
            // 
            this.boxItemSubtotal.Height = 0.25F;
            this.boxItemSubtotal.Left = 0F;
            this.boxItemSubtotal.Name = "boxItemSubtotal";
            this.boxItemSubtotal.RoundingRadius = 9.999999F;
            this.boxItemSubtotal.Top = 0.04166667F;
            this.boxItemSubtotal.Width = 7.25F;
            // 
            // Label8
            // 
            this.Label8.Height = 0.1666667F;
            this.Label8.HyperLink = null;
            this.Label8.Left = 0.08333334F;
            this.Label8.Name = "Label8";
            this.Label8.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.Label8.Text = "Labor:";
            this.Label8.Top = 0.08333334F;
            this.Label8.Width = 0.4166667F;
            // 
            // txtItem_Labor
            // 
            this.txtItem_Labor.Height = 0.1666667F;
            this.txtItem_Labor.Left = 0.5416667F;
            this.txtItem_Labor.Name = "txtItem_Labor";
            this.txtItem_Labor.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
            this.txtItem_Labor.Text = "txtItem_Labor";
            this.txtItem_Labor.Top = 0.08333334F;
            this.txtItem_Labor.Width = 1.083333F;
            // 
            // Label9
            // 
            this.Label9.Height = 0.1666667F;
            this.Label9.HyperLink = null;
            this.Label9.Left = 1.666667F;
            this.Label9.Name = "Label9";
            this.Label9.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.Label9.Text = "Parts:";
            this.Label9.Top = 0.08333334F;
            this.Label9.Width = 0.5833334F;
            // 
            // txtItem_Parts
            // 
            this.txtItem_Parts.Height = 0.1666667F;
            this.txtItem_Parts.Left = 2.291667F;
            this.txtItem_Parts.Name = "txtItem_Parts";
            this.txtItem_Parts.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
            this.txtItem_Parts.Text = "txtItem_Parts";
            this.txtItem_Parts.Top = 0.08333334F;
            this.txtItem_Parts.Width = 1.083333F;
            // 
            // Label10
            // 
            this.Label10.Height = 0.1666667F;
            this.Label10.HyperLink = null;
            this.Label10.Left = 3.416667F;
            this.Label10.Name = "Label10";
            this.Label10.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.Label10.Text = "Shipping:";
            this.Label10.Top = 0.08333334F;
            this.Label10.Width = 0.5833333F;
            // 
            // txtItem_Shipping
            // 
            this.txtItem_Shipping.Height = 0.1666667F;
            this.txtItem_Shipping.Left = 4.041667F;
            this.txtItem_Shipping.Name = "txtItem_Shipping";
            this.txtItem_Shipping.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
            this.txtItem_Shipping.Text = "txtItem_Shipping";
            this.txtItem_Shipping.Top = 0.08333334F;
            this.txtItem_Shipping.Width = 1.041667F;
            // 
            // Label11
            // 
            this.Label11.Height = 0.1666667F;
            this.Label11.HyperLink = null;
            this.Label11.Left = 5F;
            this.Label11.Name = "Label11";
            this.Label11.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.Label11.Text = "Item Subtotal:";
            this.Label11.Top = 0.08333334F;
            this.Label11.Width = 0.9583335F;
            // 
            // txtItem_Total
            // 
            this.txtItem_Total.Height = 0.1666667F;
            this.txtItem_Total.Left = 6F;
            this.txtItem_Total.Name = "txtItem_Total";
            this.txtItem_Total.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
            this.txtItem_Total.Text = "txtItem_Total";
            this.txtItem_Total.Top = 0.08333334F;
            this.txtItem_Total.Width = 1.229166F;
            // 
            // lblNextPage
            // 
            this.lblNextPage.Height = 0.1666667F;
            this.lblNextPage.HyperLink = null;
            this.lblNextPage.Left = 3.375F;
            this.lblNextPage.Name = "lblNextPage";
            this.lblNextPage.Style = "font-size: 8.25pt; font-weight: normal; text-align: right; ddo-char-set: 1";
            this.lblNextPage.Text = "Please see the next page for the totals for this invoice";
            this.lblNextPage.Top = 0.3333333F;
            this.lblNextPage.Width = 3.875F;
            // 
            // txtGFPages
            // 
            this.txtGFPages.Height = 0.1666667F;
            this.txtGFPages.Left = 0F;
            this.txtGFPages.Name = "txtGFPages";
            this.txtGFPages.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
            this.txtGFPages.SummaryType = DataDynamics.ActiveReports.SummaryType.PageCount;
            this.txtGFPages.Text = "##";
            this.txtGFPages.Top = 0.3333333F;
            this.txtGFPages.Visible = false;
            this.txtGFPages.Width = 1.083333F;
            // 
            // txtRptHdrTotalPages
            // 
            this.txtRptHdrTotalPages.CanGrow = false;
            this.txtRptHdrTotalPages.Height = 0.25F;
            this.txtRptHdrTotalPages.Left = 4.125F;
            this.txtRptHdrTotalPages.MultiLine = false;
            this.txtRptHdrTotalPages.Name = "txtRptHdrTotalPages";
            this.txtRptHdrTotalPages.Style = "font-size: 11pt; font-weight: bold; text-align: center; text-decoration: underli" +
                "ne";
            this.txtRptHdrTotalPages.SummaryType = DataDynamics.ActiveReports.SummaryType.PageCount;
            this.txtRptHdrTotalPages.Top = 0.9060001F;
            this.txtRptHdrTotalPages.Visible = false;
            this.txtRptHdrTotalPages.Width = 0.375F;
            // 
            // txtRptFooterTotalPages
            // 
            this.txtRptFooterTotalPages.CanGrow = false;
            this.txtRptFooterTotalPages.Height = 0.25F;
            this.txtRptFooterTotalPages.Left = 4.281F;
            this.txtRptFooterTotalPages.MultiLine = false;
            this.txtRptFooterTotalPages.Name = "txtRptFooterTotalPages";
            this.txtRptFooterTotalPages.Style = "font-size: 11pt; font-weight: bold; text-align: center; text-decoration: underli" +
                "ne";
            this.txtRptFooterTotalPages.SummaryType = DataDynamics.ActiveReports.SummaryType.PageCount;
            this.txtRptFooterTotalPages.Top = 1.594F;
            this.txtRptFooterTotalPages.Visible = false;
            this.txtRptFooterTotalPages.Width = 0.375F;
            // 
            // Invoice
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.3F;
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
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight:" +
                        " bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; fo" +
                        "nt-weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inher" +
                        "it", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight:" +
                        " bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            this.ReportEnd += new System.EventHandler(this.Invoice_ReportEnd);
            this.ReportStart += new System.EventHandler(this.Invoice_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.txtPartQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnitMeasure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartDescrip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewSN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartSubtotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDraft4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceWording)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRptHead_CompName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRptHead_CompInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWOWording)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTopBal01)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTopBalAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTopBal03)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDraft3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDraft2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAddChargesWording)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPilot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPilot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTire)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTire)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEPA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEPA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOil)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOil)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSupplies)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplies)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFuel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFuel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMisc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMisc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAddChargesSubtotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalAddCharges)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInfoBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLabor_Shop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLabor_OSR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal_Labor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal_Parts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal_Shipping)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal_AddCharges)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal_Tax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal_Amount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDeposits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal_Deposit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBalance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal_BalanceDue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscountInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblImportantInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSignature_CustomerName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblGrp_Subtotals)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrp_Total)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrp_Shipping)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrp_Parts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrp_Labor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCaction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDraft1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPartNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItemHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDiscrep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscrep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCAction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHoursDisplay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLaborTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItem_Labor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItem_Parts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItem_Shipping)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItem_Total)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNextPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGFPages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRptHdrTotalPages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRptFooterTotalPages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion
		
		/// <summary>
		/// Attached to GroupHeader1.BeforePrint in InitializeComponent; its body is empty, so
		/// printing the item header runs no code here.
		/// </summary>
		private void GroupHeader1_BeforePrint(object sender, System.EventArgs e)
		{

		}

        /// <summary>
        /// Attached to ReportFooter.BeforePrint in InitializeComponent; its body is empty, so all
        /// footer values come from ReportFooter_Format.
        /// </summary>
        private void ReportFooter_BeforePrint(object sender, System.EventArgs e)
        {

        }
	}
}
