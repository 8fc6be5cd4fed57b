/*
 * Builds a printable work-order invoice with ActiveReports from a DataSet with three tables: the
 * first holds one row per part line, grouped by wo_estimate_id; the second holds one row per item
 * with item and grouping subtotals; and row 0 of "Vert_Totals" holds invoice-wide totals and
 * settings. The constructor reads that row and per-location configuration options to fix formats,
 * visibility and layout, and it switches the thread culture to the invoice currency, which
 * ReportEnd restores. While the report runs, the section Format handlers walk the tables with
 * private row counters that advance once per section instance, so they rely on sections being
 * formatted in data order. The header, footer and totals come from row 0 of Vert_Totals, and text
 * goes through a translation helper after it is set.
 */
using System.Data.SqlClient;
using System;
using System.Data;
using System.Threading;
using System.Globalization;
using DataDynamics.ActiveReports;
using CalvaTia.Formatting;
using CalvaTia.Data;
using CalvaTia.Text;
using RendaFen;
using RendaFen.Logo;
using EBisLib.Reports;
using EBisLib.Customize.Reports;
using EBisLib;
using System.Drawing;

namespace RendaFen.WO
{
	public class Invoice_OSR : DataDynamics.ActiveReports.ActiveReport
	{
        /// <summary>
        /// Source data for every handler; tables are reached by index 0 and 1 and by the name
        /// "Vert_Totals", so all three must be present.
        /// </summary>
        System.Data.DataSet dsInv;
        bool bUseGray;
        bool bHideMoney;
        bool bHideTimes;
        	/// <summary>
        	/// Captured when the field initializers run, before the constructor replaces the thread
        	/// culture, so Invoice_ReportEnd can put the caller's culture back.
        	/// </summary>
        	int defaultCulture = System.Globalization.CultureInfo.CurrentCulture.LCID;
	EBisReportInfo objInfo;
	/// <summary>
	/// Index into table 0 that tracks the current part row: Detail_Format increments it once per
	/// detail row, so when GroupHeader1_Format runs it points at the first row of the next item.
	/// </summary>
	int onRow0 = 0;
	long onID;
	/// <summary>
	/// Index into table 1, advanced by GroupFooter1_Format once per item footer while it stays in
	/// range; reaching the row count marks the last item.
	/// </summary>
	int onRow1 = 0;
	bool bIsProgressive = false;
	string epa_rename = "";
	bool bHideParts = false;
	/// <summary>
	/// Set only when parts are not hidden outright; it lets GroupHeader1_Format suppress parts for
	/// items whose owner_auth is "No".
	/// </summary>
	bool bHidePartsOnAuthNo = false;
	bool bShowDraft = false;
	/// <summary>
	/// Per-item flag set in GroupHeader1_Format and read by Detail_Format for the rows of that same
	/// item.
	/// </summary>
	bool bItemIsAuthNo = false;
	
	bool bHideDiscrep = false;
	int currID = 0;
	TranslateLanguage myTranslate;
	
	string rename_discrep = "";
	string rename_caction = "";
	bool bHideAllItems = false;
	/// <summary>
	/// When true, the page header gets "none" as its date and the company block omits its "Date:"
	/// line.
	/// </summary>
	bool bAlwaysHideDate = false;
	/// <summary>
	/// When set, ReportStart swaps the whole report header for an Invoice_Header subreport and
	/// ReportHeader_Format returns without doing anything.
	/// </summary>
	bool envelopeHeader = false;
	RendaFen.Logo.BigLogoHeader myLogo;
        	bool alwaysHideTopTotalAmount = false;
	string pilot_rename = "";
	
	
	/// <summary>
	/// Page number recorded in GroupFooter1_Format when the last item footer is formatted; 0 means
	/// that footer has not been formatted yet.
	/// </summary>
	int lastpagewithfooter = 0;
	/// <summary>
	/// Counts GroupFooter1 prints, so BeforePrint can tell when the last item footer is about to
	/// print.
	/// </summary>
	int gfCounter = 0;
	/// <summary>
	/// Index into table 1 for GroupFooter2; unlike onRow1 it advances on every call, whether or not
	/// the grouping totals are shown.
	/// </summary>
	int onRow2 = 0;
	
	Invoice_Header invHeader;

	private DataDynamics.ActiveReports.Label lblDraft1;
	private DataDynamics.ActiveReports.Label lblDraft4;
	private DataDynamics.ActiveReports.Label lblDraft3;
	private DataDynamics.ActiveReports.Label lblDraft2;
	private DataDynamics.ActiveReports.TextBox txtItem_OSR;
	private DataDynamics.ActiveReports.Label label13;
	private DataDynamics.ActiveReports.TextBox txtGrp_OSR;
	private DataDynamics.ActiveReports.Label label14;
	private DataDynamics.ActiveReports.TextBox txtTotal_OSR;
	private DataDynamics.ActiveReports.Label label15;
	private DataDynamics.ActiveReports.RichTextBox txtImportantInfo;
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


        /// <summary>
        /// Arguments choose the display mode: HideMoney hides every amount box and HideTimes hides
        /// hours; the HideMoney/HideTimes pair together also enables the "no dates" option lookup.
        /// The options read here are per location, so objInfo.LocationID has to be set before they
        /// are queried.
        /// </summary>
        public Invoice_OSR(EBisReportInfo info, System.Data.DataSet d, bool UseGray,
			int CurrencyLCID, bool HideMoney, bool HideTimes, bool IsProgressiveInvoice,
			bool HideParts, bool ShowAsDraft, bool HideAllItems, bool HideTopTotalAmount)
 		{

			InitializeComponent();
			objInfo = info;
			dsInv = d;
			bUseGray = UseGray;
			bHideMoney = HideMoney;
			bHideTimes = HideTimes;
			bHideParts = HideParts;
			bHideAllItems = HideAllItems;
			alwaysHideTopTotalAmount = HideTopTotalAmount;
            // Copies loc_id and report_name from Vert_Totals into objInfo; it must come before the
            // option lookups below, which all pass objInfo.LocationID.
            SetObjectInfo();
			bShowDraft = ShowAsDraft;
			lblDraft1.Visible = ShowAsDraft;
			lblDraft2.Visible = ShowAsDraft;
			lblDraft3.Visible = ShowAsDraft;
			lblDraft4.Visible = ShowAsDraft;
			bIsProgressive = IsProgressiveInvoice;
			if (IsProgressiveInvoice) 
			{
				txtInvoiceWording.Text = "PROGRESSIVE INVOICE";
			}
			// Reads Rows[0] with no count check, so Vert_Totals must contain at least one row by
			// this point.
			myTranslate = new TranslateLanguage(objInfo.ConnectionString, d.Tables["Vert_Totals"].Rows[0]["translate_to"].ToString());

			
			envelopeHeader = LanraRel.Config.Options.WO_Invoice_EnvelopeHeader(objInfo.ConnectionString, objInfo.LocationID);
			myLogo = new RendaFen.Logo.BigLogoHeader(objInfo, this.ReportHeader, this.txtRptHead_CompName, this.txtRptHead_CompInfo, this.logo, 0);
			myLogo.MoveInvoiceWordingAtTop += new RendaFen.Logo.GeneralDelegate(myLogo_MoveInvoiceWordingAtTop);
			
			// Any failure to convert currency_lcid (DBNull, a missing column or a non-numeric
			// value) is swallowed and leaves 0, which then falls back to LCID 1033.
			int setCurrencyTo = 0;
			try
			{
			 setCurrencyTo = System.Convert.ToInt32(d.Tables["Vert_Totals"].Rows[0]["currency_lcid"]);
			}
			catch (Exception)
			{}
			
			if(setCurrencyTo == 0) {setCurrencyTo = 1033;}
			// Every "c" and "n" OutputFormat below, and the Convert.ToSingle parsing in
			// ReportHeader_BeforePrint, use this thread culture, so the invoice prints in its own
			// currency whatever the machine's culture is.
			Thread.CurrentThread.CurrentCulture = new CultureInfo(setCurrencyTo);
			
			this.txtItem_Labor.OutputFormat = "c";
			this.txtItem_Parts.OutputFormat = "c";
			this.txtItem_OSR.OutputFormat = "c";
			this.txtItem_Shipping.OutputFormat = "c";
			this.txtItem_Total.OutputFormat = "c";
			this.txtGrp_Labor.OutputFormat = "c";
			this.txtGrp_Parts.OutputFormat = "c";
			this.txtGrp_OSR.OutputFormat = "c";
			this.txtGrp_Shipping.OutputFormat = "c";
			this.txtGrp_Total.OutputFormat = "c";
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
			txtTotal_OSR.OutputFormat = "c";
			txtTotal_Labor.OutputFormat = "c";
			txtTotal_Parts.OutputFormat = "c";
			
			// Right-justified item totals widen the subtotal box leftward: it starts at 6.333 and
			// is 0.86 wide, so it ends at 7.193, and the label moves to 5.458 to stay beside it.
			if(LanraRel.Config.Options.WO_Invoice_RightJustifyItemTotals(objInfo.ConnectionString,objInfo.LocationID)) 
			{
			   txtItem_Total.Alignment = TextAlignment.Right;
			   txtItem_Total.Left = (float)6.333;
			   txtItem_Total.Width = (float).86;
			   Label11.Left = (float)5.458;
			}
			// The config option can only turn part hiding on, never off; when all parts are
			// hidden, the per-item hiding for owner_auth "No" is redundant, so it is turned off.
			if(!bHideParts) { bHideParts = LanraRel.Config.Options.WO__Invoice_AlwaysHideParts(objInfo.ConnectionString,objInfo.LocationID);}
			if(bHideParts)
			{
			bHidePartsOnAuthNo = false;
			}
			else
			{
			bHidePartsOnAuthNo = LanraRel.Config.Options.WO__Invoice_HidePartsOnAuthNoItems(objInfo.ConnectionString,objInfo.LocationID);
			}
			
			txtLaborTotal.DataField = "labor_justshop";
			// Hiding all items suppresses every per-item section, leaving only the report header,
			// the page header and footer, and the totals footer.
			if(bHideAllItems) 
			{
			GroupHeader1.Visible = false;
			Detail.Visible = false;
			GroupFooter1.Visible = false;
			GroupFooter2.Visible = false;
			}
			if(bHideMoney && bHideTimes)
			{
				bAlwaysHideDate = LanraRel.Config.Options.WO__EstimateInvoice_NoDates(objInfo.ConnectionString,objInfo.LocationID);
			}
			epa_rename = LanraRel.Config.Options_All.Get_EPAChargeRename(objInfo.ConnectionString);
			if(epa_rename != "")
			{
			lblEPA.Text = epa_rename;
			}
			
			if (bHideMoney) 
			{
				txtLaborTotal.Visible = false;
				txtPartUnit.Visible = false;
				txtPartSubtotal.Visible = false;
				txtItem_Labor.Visible = false;
				txtItem_OSR.Visible = false;
				txtItem_Parts.Visible = false;
				txtItem_Shipping.Visible = false;
				txtItem_Total.Visible = false;
				txtPilot.Visible = false;
				txtTire.Visible = false;
				txtEPA.Visible = false;
				txtOil.Visible = false;
				txtSupplies.Visible = false;
				txtFuel.Visible = false;
				txtMisc.Visible = false;
				txtTotalAddCharges.Visible = false;
				txtTotal_AddCharges.Visible = false;
				txtTotal_Amount.Visible = false;
				txtTotal_BalanceDue.Visible = false;
				txtTotal_Deposit.Visible = false;
				txtTotal_Shipping.Visible = false;
				txtTotal_Tax.Visible = false;
				txtTotal_Labor.Visible = false;
				txtTotal_Parts.Visible = false;
				txtTotal_OSR.Visible = false;
				txtLabor_Shop.Visible = false;
				txtLabor_OSR.Visible = false;
				txtDiscountInfo.Visible = false;
			}
			
						if (bHideTimes) 
			{
				txtHoursDisplay.Visible = false;
			}

			// The option returns a bool array; only element 1 is read here, and it renames the
			// hours column header to "Labor".
			if(   LanraRel.Config.Options.WO__ShowNoHoursOnEstimateInvoice(objInfo.ConnectionString, objInfo.LocationID)[1] )
			{
				Label2.Text = "Labor"; 
			}

			// For motorcycle locations the pilot charge is hidden and Misc slides into its column,
			// so no gap is left in the additional-charges row.
			if(objInfo.IsMotorCycle)
			{
				lblPilot.Visible=false;
				txtPilot.Visible = false;
				lblMisc.Left = lblPilot.Left;
				txtMisc.Left = txtPilot.Left;
			}
			
			
			// The option returns two flags: element 1 applies to warranty invoices and element 0
			// to all others.
			bool[] hide = LanraRel.Config.Options.WO__Invoice_HideDiscrepancy(info.ConnectionString, objInfo.LocationID);
			if(System.Convert.ToBoolean(dsInv.Tables["Vert_Totals"].Rows[0]["is_warranty"]))
			{bHideDiscrep = hide[1];}
			else	
			{bHideDiscrep = hide[0];}
			
			// Collapses the discrepancy rows by the distance between the two caption labels. With
			// the layout values, diff = 0.625 − 0.2604 = 0.3646, so the part column labels move
			// from 1.0 to 0.6354 and the header shrinks from 1.166 to about 0.801. Corrective
			// action moves into the discrepancy slot.
			if(bHideDiscrep)
			{
				lblDiscrep.Visible = false;
				txtDiscrep.Visible = false;

				float diff = lblCaction.Top - lblDiscrep.Top;
				lblCaction.Top = lblDiscrep.Top;
				txtCAction.Top = txtDiscrep.Top;
				linePartTop.Y1 = linePartTop.Y1 - diff; 
				linePartTop.Y2 = linePartTop.Y2 - diff;

				lblQty.Top = lblQty.Top - diff;
				lblUnit.Top = lblUnit.Top - diff;
				lblPartNumber.Top = lblPartNumber.Top - diff;
				lblDescription.Top = lblDescription.Top - diff;
				Label5.Top = Label5.Top - diff;
				Label6.Top = Label6.Top - diff;
				Label7.Top = Label7.Top - diff;
				
				this.GroupHeader1.Height = this.GroupHeader1.Height - diff;
				
			}
			
			// Reads the custom captions for the discrepancy and corrective-action labels; with no
			// row, both stay empty and GroupHeader1_Format uses the default wording.
			System.Data.DataTable dt44 = AccessSP.Manual_Query_DataSet(info.ConnectionString,"SELECT TOP 1 " + 
				"wo_inv_rename_discrep, wo_inv_rename_caction " +
				"FROM Options_All with(nolock)",null).Tables[0];

			if(dt44.Rows.Count > 0)
			{
			rename_discrep = dt44.Rows[0][0].ToString();
			rename_caction = dt44.Rows[0][1].ToString();
			}

			dt44.Dispose(); dt44 = null;

 		}   
		
		/// <summary>
		/// Raised by the logo helper; it restacks the title box 0.04 below the company info block,
		/// then the two title lines, then Line3, and sizes the header to end just under Line3. With
		/// CompInfo at Top 0.25 and Height 1, the box goes to 1.29 and Line3 to 1.29 + 0.5 + 0.062
		/// = 1.852.
		/// </summary>
		void myLogo_MoveInvoiceWordingAtTop()
		{
			invoiceWordBox.Top = txtRptHead_CompInfo.Top 
				+ txtRptHead_CompInfo.Height + (float).04;

			txtInvoiceWording.Top = invoiceWordBox.Top + (float).031;
			txtWOWording.Top = txtInvoiceWording.Top + (float).208;
			Line3.Y1 = invoiceWordBox.Top + invoiceWordBox.Height + (float).062;
			Line3.Y2 = Line3.Y1;
			
			this.ReportHeader.Height = Line3.Y1 + (float).01;
			
		}

		/// <summary>
		/// If Vert_Totals is empty, objInfo keeps the location and report name the caller passed
		/// in.
		/// </summary>
		void SetObjectInfo()
		{

			if(dsInv.Tables["Vert_Totals"].Rows.Count > 0)
			{
			System.Data.DataRow dr = dsInv.Tables["Vert_Totals"].Rows[0];
			objInfo.LocationID = dr["loc_id"].ToString();
			objInfo.ReportName = dr["report_name"].ToString();
			}
		}

		/// <summary>
		/// Runs once before any section is formatted. It hides the top balance box, which
		/// ReportHeader_Format may show again, chooses the page header variant, binds table 0 as
		/// the data source, and removes the additional-charges block when required.
		/// </summary>
		private void Invoice_ReportStart(object sender, System.EventArgs eArgs)
		{
		     this.Document.Name = "GarnoDor Invoice";

			System.Data.DataRow dr = dsInv.Tables["Vert_Totals"].Rows[0];

			this.ShowTopSpentBox(false);
			ReportHeader.Height = Line3.Y1 + (float).01;
			
			if( LanraRel.Config.Options.WO_Invoice_KeepItem_Together(objInfo.ConnectionString, objInfo.LocationID))
			{
				GroupHeader1.GroupKeepTogether = GroupKeepTogether.All;
			}


			Common.SetReportMargins(this,objInfo.ConnectionString,objInfo.LocationID);
			
		
			string reportTitle = objInfo.ReportName;
			if(bIsProgressive) {reportTitle = "Progressive Invoice";}

			// Three page-header calls differ only in the last argument: "none" when dates are
			// hidden, the override date when one is given, and no date argument otherwise.
			if(bAlwaysHideDate)
			{
				GeneratePageHeader.SetPageHeader(
					PageHeader,
					PageHeaderChoice.NoLogo,
					reportTitle,
					objInfo.ConnectionString,
					objInfo.CompanyName,
					objInfo.glb_loctype,
					objInfo.LocationID,
					true,
					true,
					dr["number_wording_abbrev"].ToString(),
					objInfo.logoPrefs,false,false,"none"					
					);
			} else {
			if(objInfo.DateOverride == "" || objInfo.DateOverride == null)
			{
			GeneratePageHeader.SetPageHeader(
					PageHeader,
					PageHeaderChoice.NoLogo,
					reportTitle,
					objInfo.ConnectionString,
					objInfo.CompanyName,
					objInfo.glb_loctype,
					objInfo.LocationID,
					true,
					true,
					dr["number_wording_abbrev"].ToString(),
					objInfo.logoPrefs,false,false					
					);
			}
			else
			{
			GeneratePageHeader.SetPageHeader(
					PageHeader,
					PageHeaderChoice.NoLogo,
					reportTitle,
					objInfo.ConnectionString,
					objInfo.CompanyName,
					objInfo.glb_loctype,
					objInfo.LocationID,
					true,
					true,
					dr["number_wording_abbrev"].ToString(),
					objInfo.logoPrefs,false,false,
					objInfo.DateOverride					
					);
			}
			}
			
				// A non-empty translate_to swaps the footer's "of" and "printed by" texts for
				// translated ones.
				if(dr["translate_to"].ToString() != "")
				{
					string[] printedBy = myTranslate.PageFooter_Of_PrintedBy(
						dr["translate_to"].ToString());
					Common.SetPageFooters(this.PageFooter,false,false,
						printedBy[0],
						printedBy[1]
					);
				}
				else
				{
				Common.SetPageFooters(this.PageFooter);
				}
			
		   
			

			this.DataSource = dsInv.Tables[0];

			// The additional-charges block is removed when the option says so, when the invoice is
			// warranty, when the bill-to is not primary, or when hide_add_charges is set. Any one
			// condition is enough.
			if(LanraRel.Config.Options.WO__Invoice_AlwaysHideAddCharges(objInfo.ConnectionString, objInfo.LocationID)
				|| System.Convert.ToBoolean(dsInv.Tables["Vert_Totals"].Rows[0]["is_warranty"]) 
				|| (!System.Convert.ToBoolean(dsInv.Tables["Vert_Totals"].Rows[0]["is_primary_billto"]))
				||(System.Convert.ToBoolean(dsInv.Tables["Vert_Totals"].Rows[0]["hide_add_charges"]))
				)
			{
				RemoveAddChargesBox();
			}

			if(System.Convert.ToBoolean(dsInv.Tables["Vert_Totals"].Rows[0]["is_warranty"]))
			{
				this.txtDiscountInfo.Visible = false;
			}
		
			if(dsInv.Tables["Vert_Totals"].Rows[0]["tax_wording"].ToString() != "")
			{
			this.Label28.Text = dsInv.Tables["Vert_Totals"].Rows[0]["tax_wording"].ToString() + ":";
			}
			
			if(bUseGray)
			{
				customerInfoBox.BackColor = System.Drawing.Color.LightGray;
				invoiceBox_Line.Visible = false;
				boxItemSubtotal.BackColor = System.Drawing.Color.LightGray;
				boxLaborSummary.BackColor = System.Drawing.Color.LightGray;
			}
			
			pilot_rename = LanraRel.Config.Options_All.Get_PilotServicesRename(objInfo.ConnectionString);
			if(pilot_rename != "")
			{
			lblPilot.Text = pilot_rename;
			}
			
			if(LanraRel.Config.Options.Deposits__AreDepositsAndCredits(objInfo.ConnectionString, objInfo.LocationID))
			{
				lblDeposits.Text = "Deposits & Credits:";
			}

			// Removes controls from index 0 until none remain, because removing items while
			// iterating the collection would skip entries. The subreport that replaces them spans
			// the 7.3 print width.
			if(envelopeHeader)
			{
				while(ReportHeader.Controls.Count != 0)
				{
				ReportHeader.Controls.RemoveAt(0);
				}
				DataDynamics.ActiveReports.SubReport header = new DataDynamics.ActiveReports.SubReport();
				header.Width = (float)7.3;
				header.Top = 0;
				header.Left = 0;
				ReportHeader.Controls.Add(header);
				invHeader = new Invoice_Header(objInfo, 
					dsInv.Tables["Vert_Totals"].Rows[0],
					myTranslate, bIsProgressive, bShowDraft, bAlwaysHideDate, bHideMoney);
				header.Report = invHeader;
			}
		}

		/// <summary>
		/// Runs once per item (group on wo_estimate_id), before that item's detail rows, using
		/// onRow0 to read the item's first part row.
		/// </summary>
		private void GroupHeader1_Format(object sender, System.EventArgs eArgs)
		{
			if(dsInv.Tables[0].Rows.Count > 0)
			{
				onID = (long)dsInv.Tables[0].Rows[onRow0]["wo_estimate_id"];
				
				// A DBNull flag is written back as false in the DataTable itself, so
				// Convert.ToBoolean below and any later read of the column do not fail.
				if(dsInv.Tables[0].Rows[onRow0]["is_simple_laborkit"]==System.DBNull.Value)
				{ dsInv.Tables[0].Rows[onRow0]["is_simple_laborkit"] = false;}
				
				if(System.Convert.ToBoolean(dsInv.Tables[0].Rows[onRow0]["is_simple_laborkit"]))
				{ 
				lblDiscrep.Text = "Description of Labor Kit";
				lblCaction.Visible = false;
				}
				else 
				{ 
					lblDiscrep.Text = (rename_discrep != "") ? rename_discrep : "Discrepancy";
					lblCaction.Text = (rename_caction != "") ? 
						rename_caction : "Corrective Action";

					lblCaction.Visible = true;
				}
				
				bItemIsAuthNo = false;
				// The header is cut to end at the section's lower edge. For items with owner_auth
				// "No", or items with no parts, it ends under the corrective-action text (0.781 +
				// 0.167 = 0.948 with the layout values). When parts will print, it ends under the
				// part column labels (1.0 + 0.167 = 1.167), or under the raised labels if the
				// discrepancy is hidden.
				if(bHidePartsOnAuthNo && dsInv.Tables[0].Rows[onRow0]["owner_auth"].ToString() == "No")
				{
				bItemIsAuthNo = true;
				this.GroupHeader1.Height = txtCAction.Top + txtCAction.Height;
				}
				else
				{
					if(dsInv.Tables[0].Rows[onRow0]["part_number"].ToString() != "" && !bHideParts)
					{
					this.GroupHeader1.Height = lblQty.Top + lblQty.Height;
					}
					else
					{
						this.GroupHeader1.Height = txtCAction.Top + txtCAction.Height;
					}
				}
				
			}

			// Translation runs after the captions above are set, so the custom or kit wording is
			// what gets translated.
			myTranslate.LabelsInSection(GroupHeader1.Controls);
			myTranslate.IndividualTextBox(this.txtItemHeader);
			myTranslate.IndividualTextBox(this.txtDiscrep);
			myTranslate.IndividualTextBox(this.txtCAction);

		}
		private void ARFix_GroupHeader1()
		{
			txtLaborTotal.Text = Convert.ToDouble(txtLaborTotal.Value).ToString("C",CultureInfo.CurrentCulture);
		}

		/// <summary>
		/// onRow0 advances on every call, visible or not, which keeps it aligned with the data
		/// source row for GroupHeader1_Format.
		/// </summary>
		private void Detail_Format(object sender, System.EventArgs eArgs)
		{
		if(dsInv.Tables[0].Rows.Count > 0)
		{
			// A detail row is hidden when its part_number is empty, when parts are hidden
			// globally, or when the current item is owner_auth "No".
			if(dsInv.Tables[0].Rows[onRow0]["part_number"].ToString() == "" || bHideParts || bItemIsAuthNo)
			{
				Detail.Visible = false;
			}
			else
			{
				Detail.Visible = true;
				if(bUseGray)
				{
					// Kit rows get a gray background stretched to the detail height; other rows
					// are set transparent so a previous row's gray does not carry over.
					if(System.Convert.ToBoolean(dsInv.Tables[0].Rows[onRow0]["part_is_kit"]))
					{
					boxIsKit.Height = Detail.Height;
					boxIsKit.BackColor = System.Drawing.Color.LightGray;
					}
					else
					{
						boxIsKit.BackColor = System.Drawing.Color.Transparent;
					}
				}

			}
		}
			onRow0++;
 		}
		
		private void ARFix_Detail()
		{
			txtPartSubtotal.Text = Convert.ToDouble(txtPartSubtotal.Value).ToString("C",CultureInfo.CurrentCulture);
			txtPartUnit.Text = Convert.ToDouble(txtPartUnit.Value).ToString("C",CultureInfo.CurrentCulture);
		}


		/// <summary>
		/// Fills the item subtotal box from table 1. Shipping is shipping_in + shipping_out, and
		/// outside repair is labor_justosr + parts_justosr; for example, 10 and 5 show 15. The
		/// (double) unboxing requires these columns to be non-null doubles.
		/// </summary>
		private void GroupFooter1_Format(object sender, System.EventArgs eArgs)
		{
			if(dsInv.Tables[1].Rows.Count > 0 && (dsInv.Tables[1].Rows.Count > onRow1) )
			{
				txtItem_Shipping.Value = (double)dsInv.Tables[1].Rows[onRow1]["shipping_in"] 
					+ (double)dsInv.Tables[1].Rows[onRow1]["shipping_out"];
				txtItem_Total.Value = (double)dsInv.Tables[1].Rows[onRow1]["item_subtotal"];
				txtItem_Labor.Value = (double)dsInv.Tables[1].Rows[onRow1]["labor_justshop"];
				txtItem_Parts.Value = (double)dsInv.Tables[1].Rows[onRow1]["parts_justshop"];
				txtItem_OSR.Value = (double)dsInv.Tables[1].Rows[onRow1]["labor_justosr"] 
					+ (double)dsInv.Tables[1].Rows[onRow1]["parts_justosr"];
				
				onRow1++;
			}
			
		// On the last item footer the section grows to 0.5 to make room for the next-page note,
		// and the current page is recorded for GroupFooter1_BeforePrint.
		if(onRow1 != dsInv.Tables[1].Rows.Count)
		{
			lblNextPage.Visible = false;
			this.GroupFooter1.Height = (float).33;
		}
		else
		{
			lblNextPage.Visible = true;
			this.GroupFooter1.Height = (float).5;
			lastpagewithfooter = PageNumber;
		}
			myTranslate.LabelsInSection(GroupFooter1.Controls);
		}
		private void ARFix_GroupFooter1()
		{
			txtItem_Labor.Text = Convert.ToDouble(txtItem_Labor.Value).ToString("C",CultureInfo.CurrentCulture);
			txtItem_Parts.Text = Convert.ToDouble(txtItem_Parts.Value).ToString("C",CultureInfo.CurrentCulture);
			txtItem_Shipping.Text = Convert.ToDouble(txtItem_Shipping.Value).ToString("C",CultureInfo.CurrentCulture);
			txtItem_Total.Text = Convert.ToDouble(txtItem_Total.Value).ToString("C",CultureInfo.CurrentCulture);
		}

		/// <summary>
		/// On the last item footer, the note stays visible only if the page recorded at format time
		/// differs from the page count in txtGFPages. If the footer was never formatted as the last
		/// one, the note is hidden.
		/// </summary>
		private void GroupFooter1_BeforePrint(object sender, System.EventArgs eArgs)
		{
			gfCounter++;
			if(dsInv.Tables[1].Rows.Count == gfCounter)
			{
				if(lastpagewithfooter != 0)
				{
					if(lastpagewithfooter != System.Convert.ToInt32(txtGFPages.Text))
					{
					lblNextPage.Visible = true;
					}
					else
					{
					lblNextPage.Visible = false;
					}
				}
				else
				{
				lblNextPage.Visible = false;
				}
			}
		}

		private void Invoice_ReportEnd(object sender, System.EventArgs eArgs)
		{
			Thread.CurrentThread.CurrentCulture = new CultureInfo(defaultCulture);
		}


		/// <summary>
		/// Page 1 already carries the full report header, so the page header is shown only from
		/// page 2 on.
		/// </summary>
		private void PageHeader_Format(object sender, System.EventArgs eArgs)
		{
		if(PageNumber == 1)
		{
		PageHeader.Visible = false;
		}
		else
		{
		PageHeader.Visible = true;
		}
		if(PageHeader.Visible) {myTranslate.AutoGeneratedPageHeader(PageHeader.Controls,PageNumber);}
		}

		/// <summary>
		/// The removed height, 0.5833 from the layout, is taken off every remaining footer control;
		/// for example, the labor summary box moves from 0.7083 to 0.125. Lines carry their
		/// position in Y1 and Y2, so those are shifted instead of Top.
		/// </summary>
		private void RemoveAddChargesBox()
		{
			float difference = this.boxAddCharges.Height;
			ReportFooter.Controls.Remove(boxAddCharges);
			ReportFooter.Controls.Remove(lblAddChargesWording);
			ReportFooter.Controls.Remove(lblEPA);
			ReportFooter.Controls.Remove(lblFuel);
			ReportFooter.Controls.Remove(lblMisc);
			ReportFooter.Controls.Remove(lblOil);
			ReportFooter.Controls.Remove(lblPilot);
			ReportFooter.Controls.Remove(lblSupplies);
			ReportFooter.Controls.Remove(lblTire);
			ReportFooter.Controls.Remove(lblAddChargesSubtotal);

			ReportFooter.Controls.Remove(txtEPA);
			ReportFooter.Controls.Remove(txtFuel);
			ReportFooter.Controls.Remove(txtMisc);
			ReportFooter.Controls.Remove(txtOil);
			ReportFooter.Controls.Remove(txtPilot);
			ReportFooter.Controls.Remove(txtSupplies);
			ReportFooter.Controls.Remove(txtTire);
			ReportFooter.Controls.Remove(txtTotalAddCharges);	
		
			foreach (ARControl ARC in ReportFooter.Controls)
			{
				if (ARC.GetType().ToString() == "DataDynamics.ActiveReports.Line")
				{
					DataDynamics.ActiveReports.Line thisline = new DataDynamics.ActiveReports.Line();
					thisline = (DataDynamics.ActiveReports.Line)ARC;
					thisline.Y1 = thisline.Y1 - difference;
					thisline.Y2 = thisline.Y2 - difference;
				}
				else
				{
					ARC.Top = ARC.Top - difference;
				}
			}
		}

		/// <summary>
		/// Fills the totals footer from Vert_Totals row 0; the (double) casts require those columns
		/// to hold non-null doubles. Shop labor appears both in the labor summary and in the totals
		/// column.
		/// </summary>
		private void ReportFooter_Format(object sender, System.EventArgs eArgs)
		{
			System.Data.DataRow dr = dsInv.Tables["Vert_Totals"].Rows[0];
			this.txtPilot.Value = (double)dr["pilot"];
			this.txtTire.Value = (double)dr["tire"];
			this.txtEPA.Value = (double)dr["epa"];
			this.txtOil.Value = (double)dr["oil_analysis"];
			this.txtSupplies.Value = (double)dr["supplies"];
			this.txtFuel.Value = (double)dr["fuel"];
			this.txtMisc.Value = (double)dr["misc"];
			this.txtTotalAddCharges.Value = (double)dr["add_charges_total"];
			this.txtTotal_AddCharges.Value = (double)dr["add_charges_total"];
			this.txtTotal_Amount.Value = (double)dr["amount_due_before_deposit"];
			this.txtTotal_BalanceDue.Value = (double)dr["amount_due_after_deposit"];
			this.txtTotal_Deposit.Value = (double)dr["deposit"];
			this.txtTotal_Shipping.Value = (double)dr["ship_total"];
			this.txtTotal_Tax.Value = (double)dr["tax"];
			this.txtTotal_Labor.Value = (double)dr["labor_justshop"];
			this.txtTotal_Parts.Value = (double)dr["parts_justshop"];
			this.txtTotal_OSR.Value = (double)dr["osr_laborparts"];

			this.txtLabor_Shop.Value = (double)dr["labor_justshop"];
			this.txtLabor_OSR.Value = (double)dr["labor_justosr"];
			this.txtDiscountInfo.Text = dr["discount_text"].ToString();
			string taxDisclaimer = LanraRel.Config.Options_All.TaxID__Disclaimer(objInfo.ConnectionString);
			// The tax-ID disclaimer is put ahead of the discount text only when a disclaimer is
			// configured, the invoice has a tax_id and the tax is zero.
			if(taxDisclaimer != "" && dr["tax_id"].ToString() != "" && System.Convert.ToDouble(dr["tax"]) == 0)
			{
				txtDiscountInfo.Text = taxDisclaimer + "\r\n" + txtDiscountInfo.Text;
			}
			
			string disc = dr["disclaimer"].ToString();
			// The disclaimer is rendered as HTML, so CRLF line breaks become <br>.
			disc = disc.Replace("\r\n", "<br>");

			txtImportantInfo.Html =
				RendaFen.Labels.RichLines.MakeLine(disc, 8, false, "", false, "pt");

			txtInfoBox.Text = (pilot_rename != "") ? dr["info_box_text"].ToString().Replace("Pilot Services", pilot_rename) : dr["info_box_text"].ToString();



			string overrideSig = LanraRel.Config.Options_All.Get_ReportRename(objInfo.ConnectionString,"wo_inv_override_sign");
			if(overrideSig == "")
			{
				this.txtSignature_CustomerName.Text = dr["customer_name"].ToString() + " or Authorized Representative";
			}
			else
			{
				this.txtSignature_CustomerName.Text = overrideSig;
			}
			
			// For a warranty invoice whose tax differs from the tax in the default currency, the
			// tax label gets " *" and the info box gets a leading line with the default-currency
			// amount. With a culture whose symbol is "$" and a value of 12.5, that line reads "* =
			// $12.50".
			if((bool)dr["is_warranty"]
				&& (double)dr["tax"] != 
				(double)dr["tax_default_currency"])
			{
				string fix = new CultureInfo(
					(int)dr["tax_default_currency_lcid"]).
					NumberFormat.CurrencySymbol + System.Convert.ToDouble(dr["tax_default_currency"]).ToString("n");

				Label28.Text += " *";
				txtInfoBox.Text = "* = " + fix + "\r\n" + txtInfoBox.Text;
			}
			
			// A currency override lengthens the label to fit the currency text. The label ends at
			// 4.188 + 1.771 = 5.959, and the box spans 4.188 to 7.292 so it still encloses the
			// amount.
			if(dr["currency_override"].ToString() != "")
			{
				this.lblBalance.Text = "Balance Due (" + dr["currency_override"].ToString() + "):";
				lblBalance.Left = (float)4.188;
				lblBalance.Width = (float)1.771;
				boxBalanceDue.Left = (float)4.188;
				boxBalanceDue.Width = (float)3.104;
			}
			
			myTranslate.LabelsInSection(ReportFooter.Controls);
			myTranslate.IndividualTextBox(txtInfoBox);
			myTranslate.IndividualTextBox(txtSignature_CustomerName);
			myTranslate.IndividualTextBox(txtDate);
			myTranslate.IndividualTextBox(txtDiscountInfo);

		}
		private void ARFix_ReportFooter()
		{
			txtPilot.Text = Convert.ToDouble(txtPilot.Value).ToString("C",CultureInfo.CurrentCulture);
			txtTire.Text = Convert.ToDouble(txtTire.Value).ToString("C",CultureInfo.CurrentCulture);
			txtEPA.Text = Convert.ToDouble(txtEPA.Value).ToString("C",CultureInfo.CurrentCulture);
			txtOil.Text = Convert.ToDouble(txtOil.Value).ToString("C",CultureInfo.CurrentCulture);
			txtSupplies.Text = Convert.ToDouble(txtSupplies.Value).ToString("C",CultureInfo.CurrentCulture);
			txtFuel.Text = Convert.ToDouble(txtFuel.Value).ToString("C",CultureInfo.CurrentCulture);
			txtMisc.Text = Convert.ToDouble(txtMisc.Value).ToString("C",CultureInfo.CurrentCulture);
			txtTotalAddCharges.Text = Convert.ToDouble(txtTotalAddCharges.Value).ToString("C",CultureInfo.CurrentCulture);
			txtTotal_AddCharges.Text = Convert.ToDouble(txtTotal_AddCharges.Value).ToString("C",CultureInfo.CurrentCulture);
			txtTotal_Amount.Text = Convert.ToDouble(txtTotal_Amount.Value).ToString("C",CultureInfo.CurrentCulture);
			txtTotal_BalanceDue.Text = Convert.ToDouble(txtTotal_BalanceDue.Value).ToString("C",CultureInfo.CurrentCulture);
			txtTotal_Deposit.Text = Convert.ToDouble(txtTotal_Deposit.Value).ToString("C",CultureInfo.CurrentCulture);
			txtTotal_Shipping.Text = Convert.ToDouble(txtTotal_Shipping.Value).ToString("C",CultureInfo.CurrentCulture);
			txtTotal_Tax.Text = Convert.ToDouble(txtTotal_Tax.Value).ToString("C",CultureInfo.CurrentCulture);
			txtTotal_Labor.Text = Convert.ToDouble(txtTotal_Labor.Value).ToString("C",CultureInfo.CurrentCulture);
			txtTotal_Parts.Text = Convert.ToDouble(txtTotal_Parts.Value).ToString("C",CultureInfo.CurrentCulture);
			txtTotal_OSR.Text = Convert.ToDouble(txtTotal_OSR.Value).ToString("C",CultureInfo.CurrentCulture);
		}

		/// <summary>
		/// The threshold is built with the current culture's decimal separator because
		/// Convert.ToSingle parses with the thread culture, which was set to the invoice currency.
		/// If txtCustInfo grew past about 1.292, its designed height, the box grows by the same
		/// amount; at 1.6 the box goes from 1.792 to 2.100.
		/// </summary>
		private void ReportHeader_BeforePrint(object sender, System.EventArgs eArgs)
		{
			string decSep = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
			if(txtCustInfo.Height > Convert.ToSingle("1" + decSep + "292"))
			{
				float diff =  txtCustInfo.Height - Convert.ToSingle("1" + decSep + "292");
				boxCustInfo.Height += diff;
			}
		}
	
	/// <summary>
	/// Fills the customer block and the title lines. The title starts as "Progressive Invoice" or
	/// report_name, a configured rename replaces it (prefixed with "Progressive " when needed), and
	/// " (DRAFT)" is appended last.
	/// </summary>
	private void ReportHeader_Format(object sender, System.EventArgs eArgs)
		{
			if(envelopeHeader)
			{
				return;
			}
			System.Data.DataRow dr = dsInv.Tables["Vert_Totals"].Rows[0];
			this.txtCustomerName.Text = dr["customer_name"].ToString();
			this.txtCustInfo.Text = dr["address_info"].ToString();

			if(bIsProgressive) 
			{
				this.txtInvoiceWording.Text = "Progressive Invoice";
			}
			else
			{
				this.txtInvoiceWording.Text = dr["report_name"].ToString();
			}
			string firstOption = (System.Convert.ToBoolean(dsInv.Tables["Vert_Totals"].Rows[0]["is_warranty"])) ? "wo_invoice_warr" : "wo_invoice";
			string titleRename = LanraRel.Config.Options_All.Get_ReportRename(objInfo.ConnectionString, firstOption);
			if(titleRename != "")
			{
				this.txtInvoiceWording.Text = titleRename;
				if(bIsProgressive) {this.txtInvoiceWording.Text = "Progressive " + this.txtInvoiceWording.Text;}
			}
			if(bShowDraft)
			{
			this.txtInvoiceWording.Text = this.txtInvoiceWording.Text + " (DRAFT)";
			}

			// The second title line is a configured rename followed by the invoice number, or else
			// number_wording from the data.
			firstOption = (System.Convert.ToBoolean(dsInv.Tables["Vert_Totals"].Rows[0]["is_warranty"])) ? "wo_invoice_warr_line2" : "wo_invoice_line2";
			string titleRename2 = LanraRel.Config.Options_All.Get_ReportRename(objInfo.ConnectionString, firstOption);
			if(titleRename2 != "")
			{
				this.txtWOWording.Text = titleRename2 + " " + dr["number"];
			}
			else
			{
				this.txtWOWording.Text = dr["number_wording"].ToString();
			}
			
			
			
			// The company text must be filled before FixHeaderFormattingAtTop counts its lines;
			// the logo formatting can raise MoveInvoiceWordingAtTop, which restacks the same
			// controls.
			SetCompanyInfo_ReportHeader();
			myLogo.FormatLogo();
			FixHeaderFormattingAtTop();

			
			// When the balance box is shown, Line3 is moved 0.04 below it and hidden, and the
			// header is cut there. With the title box at 1.2917, the box starts at 1.8317 and
			// Line3 lands at 2.455.
			if(Convert.ToBoolean(dr["show_total_at_top"]) 
				&& !bHideMoney && !this.alwaysHideTopTotalAmount)
			{
				this.ShowTopSpentBox(true);
				Line3.Y1 = this.boxTopBal01.Top 
					+ this.boxTopBal01.Height 
					+ (float).04;
				Line3.Y2 = Line3.Y1;
				Line3.Visible = false;
				txtTopBalAmount.OutputFormat = "c";
				txtTopBalAmount.Value = (double)dr["amount_due_after_deposit"];
				
				ReportHeader.Height = Line3.Y1;
			}
			
			myTranslate.LabelsInSection(ReportHeader.Controls);
			myTranslate.IndividualTextBox(txtCustInfo);
			myTranslate.IndividualTextBox(txtRptHead_CompInfo);
			myTranslate.IndividualTextBox(txtWOWording);
			myTranslate.IndividualTextBox(txtInvoiceWording);
			myTranslate.IndividualTextBox(txtTopBal01);
			myTranslate.IndividualTextBox(txtTopBal03);

		}
		

		private void ARFix_ReportHeader()
		{
			txtTopBalAmount.Text = Convert.ToDouble(txtTopBalAmount.Value).ToString("C",CultureInfo.CurrentCulture);
		}
		/// <summary>
		/// From 7 line breaks upward, the company block grows 0.2 per line: count 9 adds (10 − 7) ×
		/// 0.2 = 0.6. The title box, Line3 and the header height are then restacked below it.
		/// Super-long logos are left unchanged.
		/// </summary>
		private void FixHeaderFormattingAtTop()
		{
			if(objInfo.logoPrefs.logoType != LanraRel.Config.Logo_Type.Super_Long_Logo)
			{
				int count = TextFuncs.PatternCount(txtRptHead_CompInfo.Text,"\r\n");
				float setHeightBy = (float).2;
				if(count >= 7)
				{
					txtRptHead_CompInfo.Height += (((float)(count+1.0))-7.0F) * setHeightBy;

					invoiceWordBox.Top = txtRptHead_CompInfo.Top
						+ this.txtRptHead_CompInfo.Height + (float).04;

					txtInvoiceWording.Top = invoiceWordBox.Top + (float).031;
					txtWOWording.Top = txtInvoiceWording.Top + (float).208;
					Line3.Y1 = invoiceWordBox.Top + invoiceWordBox.Height + (float).062;
					Line3.Y2 = Line3.Y1;
					ReportHeader.Height = Line3.Y1 + (float).01;
					
				}
			}
		}
		/// <summary>
		/// The inner box sits 0.042 below the outer one, and the texts sit 0.125 below the inner
		/// box (the amount 0.110, for its larger font). All are placed relative to the title box.
		/// </summary>
		void ShowTopSpentBox(bool show)
		{
		boxTopBal01.Visible = show;
		boxTopBal02.Visible = show;
		txtTopBal01.Visible = show;
		txtTopBalAmount.Visible = show;
		txtTopBal03.Visible = show;

		if(show)
		{
			boxTopBal01.Top = invoiceWordBox.Top
				+ this.invoiceWordBox.Height
				+ (float).04;
			boxTopBal02.Top = boxTopBal01.Top + (float).042;
			txtTopBal01.Top = this.boxTopBal02.Top + (float).125;
			txtTopBalAmount.Top = this.boxTopBal02.Top + (float).110;
			txtTopBal03.Top = this.boxTopBal02.Top + (float).125;
		}
		}

		/// <summary>
		/// The "Date:" line is added only when dates are not hidden; its value is taken from
		/// date_to_show as is.
		/// </summary>
		private void SetCompanyInfo_ReportHeader()
		{
			System.Data.DataRow dr = dsInv.Tables["Vert_Totals"].Rows[0];
			this.txtRptHead_CompName.Text = objInfo.CompanyName;
			
			string headerToText = HeaderInfo.MakeReportHeader_CompanyInfo(
				objInfo.ConnectionString,
				objInfo.CompanyName,
				objInfo.glb_loctype,
				objInfo.LocationID);
			if(!bAlwaysHideDate) 
			{
			headerToText = Formatting.AddLineToString(headerToText,"Date: " + dr["date_to_show"]);
			}
			this.txtRptHead_CompInfo.Text = headerToText;
		}

		/// <summary>
		/// GroupFooter2 runs once per wo_estimate_id group, like GroupFooter1, and shows the
		/// grouping totals only on table-1 rows whose grouping_showtotals is true.
		/// </summary>
		private void GroupFooter2_Format(object sender, EventArgs eArgs)
		{
			if(dsInv.Tables[1].Rows.Count > 0 && (dsInv.Tables[1].Rows.Count > onRow2) 
				&& System.Convert.ToBoolean(dsInv.Tables[1].Rows[onRow2]["grouping_showtotals"]))
			{
				System.Data.DataRow row = dsInv.Tables[1].Rows[onRow2];
				
				GroupFooter2.Visible = true;
				this.lblGrp_Subtotals.Text = "Totals for Grouping: " 
					+ row["grouping"].ToString()
					+ " (# of Items: " + row["grouping_num_items"].ToString() + ")";
				this.txtGrp_Labor.Value = (double)row["grouping_labor_shop"];
				this.txtGrp_Parts.Value = (double)row["grouping_parts_shop"];
				this.txtGrp_OSR.Value = (double)row["grouping_osr_laborparts"];
				this.txtGrp_Shipping.Value = (double)row["grouping_shipping"];
				this.txtGrp_Total.Value = (double)row["grouping_total"];
			}
			else
			{
			GroupFooter2.Visible = false;
			}
			onRow2++;
			myTranslate.LabelsInSection(GroupFooter2.Controls);
		}

		/// <summary>
		/// Creates every section and control with its position and data field, and wires the
		/// Format, BeforePrint, ReportStart and ReportEnd handlers. It then adds the sections with
		/// GroupHeader2 outside GroupHeader1, both keyed on wo_estimate_id. The constructor calls
		/// it first, before it touches any control.
		/// </summary>
		public void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Invoice_OSR));
			Detail = new DataDynamics.ActiveReports.Detail();
			boxIsKit = new DataDynamics.ActiveReports.Shape();
			txtPartQty = new DataDynamics.ActiveReports.TextBox();
			txtUnitMeasure = new DataDynamics.ActiveReports.TextBox();
			txtPartNumber = new DataDynamics.ActiveReports.TextBox();
			txtPartDescrip = new DataDynamics.ActiveReports.TextBox();
			txtNewSN = new DataDynamics.ActiveReports.TextBox();
			txtPartUnit = new DataDynamics.ActiveReports.TextBox();
			txtPartSubtotal = new DataDynamics.ActiveReports.TextBox();
			ReportHeader = new DataDynamics.ActiveReports.ReportHeader();
			lblDraft4 = new DataDynamics.ActiveReports.Label();
			boxTopBal01 = new DataDynamics.ActiveReports.Shape();
			boxTopBal02 = new DataDynamics.ActiveReports.Shape();
			boxCustInfo = new DataDynamics.ActiveReports.Shape();
			customerInfoBox = new DataDynamics.ActiveReports.Shape();
			invoiceWordBox = new DataDynamics.ActiveReports.Shape();
			Label38 = new DataDynamics.ActiveReports.Label();
			invoiceBox_Line = new DataDynamics.ActiveReports.Line();
			txtInvoiceWording = new DataDynamics.ActiveReports.TextBox();
			txtRptHead_CompName = new DataDynamics.ActiveReports.TextBox();
			txtRptHead_CompInfo = new DataDynamics.ActiveReports.TextBox();
			logo = new DataDynamics.ActiveReports.Picture();
			txtCustInfo = new DataDynamics.ActiveReports.TextBox();
			txtCustomerName = new DataDynamics.ActiveReports.TextBox();
			txtWOWording = new DataDynamics.ActiveReports.TextBox();
			Line3 = new DataDynamics.ActiveReports.Line();
			txtTopBal01 = new DataDynamics.ActiveReports.TextBox();
			txtTopBalAmount = new DataDynamics.ActiveReports.TextBox();
			txtTopBal03 = new DataDynamics.ActiveReports.TextBox();
			ReportFooter = new DataDynamics.ActiveReports.ReportFooter();
			lblDraft3 = new DataDynamics.ActiveReports.Label();
			lblDraft2 = new DataDynamics.ActiveReports.Label();
			boxBalanceDue = new DataDynamics.ActiveReports.Shape();
			Line2 = new DataDynamics.ActiveReports.Line();
			boxAddCharges = new DataDynamics.ActiveReports.Shape();
			lblAddChargesWording = new DataDynamics.ActiveReports.Label();
			lblPilot = new DataDynamics.ActiveReports.Label();
			txtPilot = new DataDynamics.ActiveReports.TextBox();
			lblTire = new DataDynamics.ActiveReports.Label();
			txtTire = new DataDynamics.ActiveReports.TextBox();
			lblEPA = new DataDynamics.ActiveReports.Label();
			txtEPA = new DataDynamics.ActiveReports.TextBox();
			lblOil = new DataDynamics.ActiveReports.Label();
			txtOil = new DataDynamics.ActiveReports.TextBox();
			lblSupplies = new DataDynamics.ActiveReports.Label();
			txtSupplies = new DataDynamics.ActiveReports.TextBox();
			lblFuel = new DataDynamics.ActiveReports.Label();
			txtFuel = new DataDynamics.ActiveReports.TextBox();
			lblMisc = new DataDynamics.ActiveReports.Label();
			txtMisc = new DataDynamics.ActiveReports.TextBox();
			lblAddChargesSubtotal = new DataDynamics.ActiveReports.Label();
			txtTotalAddCharges = new DataDynamics.ActiveReports.TextBox();
			txtInfoBox = new DataDynamics.ActiveReports.TextBox();
			boxLaborSummary = new DataDynamics.ActiveReports.Shape();
			Label21 = new DataDynamics.ActiveReports.Label();
			Label22 = new DataDynamics.ActiveReports.Label();
			txtLabor_Shop = new DataDynamics.ActiveReports.TextBox();
			Label23 = new DataDynamics.ActiveReports.Label();
			txtLabor_OSR = new DataDynamics.ActiveReports.TextBox();
			Label24 = new DataDynamics.ActiveReports.Label();
			txtTotal_Labor = new DataDynamics.ActiveReports.TextBox();
			Label25 = new DataDynamics.ActiveReports.Label();
			txtTotal_Parts = new DataDynamics.ActiveReports.TextBox();
			Label26 = new DataDynamics.ActiveReports.Label();
			txtTotal_Shipping = new DataDynamics.ActiveReports.TextBox();
			Label27 = new DataDynamics.ActiveReports.Label();
			txtTotal_AddCharges = new DataDynamics.ActiveReports.TextBox();
			Label28 = new DataDynamics.ActiveReports.Label();
			txtTotal_Tax = new DataDynamics.ActiveReports.TextBox();
			Label29 = new DataDynamics.ActiveReports.Label();
			txtTotal_Amount = new DataDynamics.ActiveReports.TextBox();
			lblDeposits = new DataDynamics.ActiveReports.Label();
			txtTotal_Deposit = new DataDynamics.ActiveReports.TextBox();
			lblBalance = new DataDynamics.ActiveReports.Label();
			txtTotal_BalanceDue = new DataDynamics.ActiveReports.TextBox();
			txtDiscountInfo = new DataDynamics.ActiveReports.TextBox();
			lblImportantInfo = new DataDynamics.ActiveReports.Label();
			lineSignature = new DataDynamics.ActiveReports.Line();
			txtSignature_CustomerName = new DataDynamics.ActiveReports.TextBox();
			txtDate = new DataDynamics.ActiveReports.TextBox();
			txtTotal_OSR = new DataDynamics.ActiveReports.TextBox();
			label15 = new DataDynamics.ActiveReports.Label();
			PageHeader = new DataDynamics.ActiveReports.PageHeader();
			PageFooter = new DataDynamics.ActiveReports.PageFooter();
			GroupHeader2 = new DataDynamics.ActiveReports.GroupHeader();
			GroupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
			Shape = new DataDynamics.ActiveReports.Shape();
			lblGrp_Subtotals = new DataDynamics.ActiveReports.Label();
			txtGrp_Total = new DataDynamics.ActiveReports.TextBox();
			Label = new DataDynamics.ActiveReports.Label();
			txtGrp_Shipping = new DataDynamics.ActiveReports.TextBox();
			Label1 = new DataDynamics.ActiveReports.Label();
			txtGrp_Parts = new DataDynamics.ActiveReports.TextBox();
			Label4 = new DataDynamics.ActiveReports.Label();
			txtGrp_Labor = new DataDynamics.ActiveReports.TextBox();
			Label12 = new DataDynamics.ActiveReports.Label();
			txtGrp_OSR = new DataDynamics.ActiveReports.TextBox();
			label14 = new DataDynamics.ActiveReports.Label();
			GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			lblCaction = new DataDynamics.ActiveReports.Label();
			lblDraft1 = new DataDynamics.ActiveReports.Label();
			Label6 = new DataDynamics.ActiveReports.Label();
			Label7 = new DataDynamics.ActiveReports.Label();
			Label5 = new DataDynamics.ActiveReports.Label();
			lblDescription = new DataDynamics.ActiveReports.Label();
			lblPartNumber = new DataDynamics.ActiveReports.Label();
			lblUnit = new DataDynamics.ActiveReports.Label();
			lblQty = new DataDynamics.ActiveReports.Label();
			txtItemHeader = new DataDynamics.ActiveReports.TextBox();
			Line1 = new DataDynamics.ActiveReports.Line();
			lblDiscrep = new DataDynamics.ActiveReports.Label();
			Label2 = new DataDynamics.ActiveReports.Label();
			Label3 = new DataDynamics.ActiveReports.Label();
			txtDiscrep = new DataDynamics.ActiveReports.TextBox();
			txtCAction = new DataDynamics.ActiveReports.TextBox();
			txtHoursDisplay = new DataDynamics.ActiveReports.TextBox();
			txtLaborTotal = new DataDynamics.ActiveReports.TextBox();
			linePartTop = new DataDynamics.ActiveReports.Line();
			GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			boxItemSubtotal = new DataDynamics.ActiveReports.Shape();
			Label8 = new DataDynamics.ActiveReports.Label();
			txtItem_Labor = new DataDynamics.ActiveReports.TextBox();
			Label9 = new DataDynamics.ActiveReports.Label();
			txtItem_Parts = new DataDynamics.ActiveReports.TextBox();
			Label10 = new DataDynamics.ActiveReports.Label();
			txtItem_Shipping = new DataDynamics.ActiveReports.TextBox();
			Label11 = new DataDynamics.ActiveReports.Label();
			txtItem_Total = new DataDynamics.ActiveReports.TextBox();
			lblNextPage = new DataDynamics.ActiveReports.Label();
			txtGFPages = new DataDynamics.ActiveReports.TextBox();
			txtItem_OSR = new DataDynamics.ActiveReports.TextBox();
			label13 = new DataDynamics.ActiveReports.Label();
			txtImportantInfo = new DataDynamics.ActiveReports.RichTextBox();
			((System.ComponentModel.ISupportInitialize)(txtPartQty)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(txtUnitMeasure)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(txtPartNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(txtPartDescrip)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(txtNewSN)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(txtPartUnit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(txtPartSubtotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(lblDraft4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(Label38)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(txtInvoiceWording)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(txtRptHead_CompName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(txtRptHead_CompInfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(logo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(txtCustInfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(txtCustomerName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(txtWOWording)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(txtTopBal01)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(txtTopBalAmount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(txtTopBal03)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(lblDraft3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(lblDraft2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(lblAddChargesWording)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(lblPilot)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(txtPilot)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(lblTire)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(txtTire)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(lblEPA)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(txtEPA)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(lblOil)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(txtOil)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(lblSupplies)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(txtSupplies)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(lblFuel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(txtFuel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(lblMisc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(txtMisc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(lblAddChargesSubtotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(txtTotalAddCharges)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(txtInfoBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(Label21)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(Label22)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(txtLabor_Shop)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(Label23)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(txtLabor_OSR)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(Label24)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(txtTotal_Labor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(Label25)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(txtTotal_Parts)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(Label26)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(txtTotal_Shipping)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(Label27)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(txtTotal_AddCharges)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(Label28)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(txtTotal_Tax)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(Label29)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(txtTotal_Amount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(lblDeposits)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(txtTotal_Deposit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(lblBalance)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(txtTotal_BalanceDue)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(txtDiscountInfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(lblImportantInfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(txtSignature_CustomerName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(txtDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(txtTotal_OSR)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(label15)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(lblGrp_Subtotals)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(txtGrp_Total)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(Label)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(txtGrp_Shipping)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(Label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(txtGrp_Parts)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(Label4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(txtGrp_Labor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(Label12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(txtGrp_OSR)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(label14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(lblCaction)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(lblDraft1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(Label6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(Label7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(Label5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(lblDescription)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(lblPartNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(lblUnit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(lblQty)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(txtItemHeader)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(lblDiscrep)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(Label2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(Label3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(txtDiscrep)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(txtCAction)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(txtHoursDisplay)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(txtLaborTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(Label8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(txtItem_Labor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(Label9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(txtItem_Parts)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(Label10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(txtItem_Shipping)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(Label11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(txtItem_Total)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(lblNextPage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(txtGFPages)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(txtItem_OSR)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(label13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			Detail.ColumnSpacing = 0F;
			Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				boxIsKit,
				txtPartQty,
				txtUnitMeasure,
				txtPartNumber,
				txtPartDescrip,
				txtNewSN,
				txtPartUnit,
				txtPartSubtotal});
			Detail.Height = 0.1666667F;
			Detail.Name = "Detail";
			Detail.Format += new System.EventHandler(Detail_Format);
			// 
			// boxIsKit
			// 
			boxIsKit.Height = 0.1666667F;
			boxIsKit.Left = 0.1666667F;
			boxIsKit.LineStyle = DataDynamics.ActiveReports.LineStyle.Transparent;
			boxIsKit.LineWeight = 0F;
			boxIsKit.Name = "boxIsKit";
			boxIsKit.RoundingRadius = 9.999999F;
			boxIsKit.Top = 0F;
			boxIsKit.Width = 7.083333F;
			// 
			// txtPartQty
			// 
			txtPartQty.DataField = "part_qty";
			txtPartQty.Height = 0.1666667F;
			txtPartQty.Left = 0.25F;
			txtPartQty.Name = "txtPartQty";
			txtPartQty.Style = "font-size: 8pt; font-weight: normal; text-align: right; ddo-char-set: 1";
			txtPartQty.Text = "part_qty";
			txtPartQty.Top = 0F;
			txtPartQty.Width = 0.3333334F;
			// 
			// txtUnitMeasure
			// 
			txtUnitMeasure.DataField = "part_unit_measure";
			txtUnitMeasure.Height = 0.1666667F;
			txtUnitMeasure.Left = 0.625F;
			txtUnitMeasure.Name = "txtUnitMeasure";
			txtUnitMeasure.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
			txtUnitMeasure.Text = "part_unit_measure";
			txtUnitMeasure.Top = 0F;
			txtUnitMeasure.Width = 0.4166666F;
			// 
			// txtPartNumber
			// 
			txtPartNumber.DataField = "part_number";
			txtPartNumber.Height = 0.1666667F;
			txtPartNumber.Left = 1.083333F;
			txtPartNumber.Name = "txtPartNumber";
			txtPartNumber.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
			txtPartNumber.Text = "part_number";
			txtPartNumber.Top = 0F;
			txtPartNumber.Width = 1.166667F;
			// 
			// txtPartDescrip
			// 
			txtPartDescrip.DataField = "part_description";
			txtPartDescrip.Height = 0.1666667F;
			txtPartDescrip.Left = 2.291667F;
			txtPartDescrip.Name = "txtPartDescrip";
			txtPartDescrip.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
			txtPartDescrip.Text = "part_description";
			txtPartDescrip.Top = 0F;
			txtPartDescrip.Width = 1.916667F;
			// 
			// txtNewSN
			// 
			txtNewSN.DataField = "part_serial_number";
			txtNewSN.Height = 0.1666667F;
			txtNewSN.Left = 4.25F;
			txtNewSN.Name = "txtNewSN";
			txtNewSN.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
			txtNewSN.Text = "part_serial_number";
			txtNewSN.Top = 0F;
			txtNewSN.Width = 1.083333F;
			// 
			// txtPartUnit
			// 
			txtPartUnit.DataField = "part_price_unit";
			txtPartUnit.Height = 0.1666667F;
			txtPartUnit.Left = 5.375F;
			txtPartUnit.Name = "txtPartUnit";
			txtPartUnit.Style = "font-size: 8pt; font-weight: normal; text-align: right; ddo-char-set: 1";
			txtPartUnit.Text = "part_price_unit";
			txtPartUnit.Top = 0F;
			txtPartUnit.Width = 0.9166667F;
			// 
			// txtPartSubtotal
			// 
			txtPartSubtotal.DataField = "part_price_subtotal";
			txtPartSubtotal.Height = 0.1666667F;
			txtPartSubtotal.Left = 6.333333F;
			txtPartSubtotal.Name = "txtPartSubtotal";
			txtPartSubtotal.OutputFormat = resources.GetString("txtPartSubtotal.OutputFormat");
			txtPartSubtotal.Style = "font-size: 8pt; font-weight: normal; text-align: right; ddo-char-set: 1";
			txtPartSubtotal.Text = "part_price_subtotal";
			txtPartSubtotal.Top = 0F;
			txtPartSubtotal.Width = 0.9166667F;
			// 
			// ReportHeader
			// 
			ReportHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				lblDraft4,
				boxTopBal01,
				boxTopBal02,
				boxCustInfo,
				customerInfoBox,
				invoiceWordBox,
				Label38,
				invoiceBox_Line,
				txtInvoiceWording,
				txtRptHead_CompName,
				txtRptHead_CompInfo,
				logo,
				txtCustInfo,
				txtCustomerName,
				txtWOWording,
				Line3,
				txtTopBal01,
				txtTopBalAmount,
				txtTopBal03});
			ReportHeader.Height = 2.416667F;
			ReportHeader.Name = "ReportHeader";
			ReportHeader.Format += new System.EventHandler(ReportHeader_Format);
			ReportHeader.BeforePrint += new System.EventHandler(ReportHeader_BeforePrint);
			// 
			// lblDraft4
			// 
			lblDraft4.Angle = 90;
			lblDraft4.Height = 0.459F;
			lblDraft4.HyperLink = null;
			lblDraft4.Left = 0F;
			lblDraft4.MultiLine = false;
			lblDraft4.Name = "lblDraft4";
			lblDraft4.Style = "color: Silver; font-size: 21.75pt; font-weight: bold; text-align: center";
			lblDraft4.Text = "Draft";
			lblDraft4.Top = 0.58F;
			lblDraft4.Width = 7.208F;
			// 
			// boxTopBal01
			// 
			boxTopBal01.Height = 0.5833333F;
			boxTopBal01.Left = 0F;
			boxTopBal01.LineWeight = 3F;
			boxTopBal01.Name = "boxTopBal01";
			boxTopBal01.RoundingRadius = 9.999999F;
			boxTopBal01.Top = 1.833333F;
			boxTopBal01.Width = 7.25F;
			// 
			// boxTopBal02
			// 
			boxTopBal02.Height = 0.4999999F;
			boxTopBal02.Left = 0.04166667F;
			boxTopBal02.LineWeight = 3F;
			boxTopBal02.Name = "boxTopBal02";
			boxTopBal02.RoundingRadius = 9.999999F;
			boxTopBal02.Top = 1.875F;
			boxTopBal02.Width = 7.166667F;
			// 
			// boxCustInfo
			// 
			boxCustInfo.Height = 1.791667F;
			boxCustInfo.Left = 4.708333F;
			boxCustInfo.Name = "boxCustInfo";
			boxCustInfo.RoundingRadius = 9.999999F;
			boxCustInfo.Top = 0F;
			boxCustInfo.Width = 2.541667F;
			// 
			// customerInfoBox
			// 
			customerInfoBox.Height = 0.25F;
			customerInfoBox.Left = 4.708333F;
			customerInfoBox.Name = "customerInfoBox";
			customerInfoBox.RoundingRadius = 9.999999F;
			customerInfoBox.Top = 0F;
			customerInfoBox.Width = 2.541667F;
			// 
			// invoiceWordBox
			// 
			invoiceWordBox.Height = 0.5F;
			invoiceWordBox.Left = 0F;
			invoiceWordBox.Name = "invoiceWordBox";
			invoiceWordBox.RoundingRadius = 9.999999F;
			invoiceWordBox.Top = 1.291667F;
			invoiceWordBox.Width = 4.666667F;
			// 
			// Label38
			// 
			Label38.Height = 0.1875F;
			Label38.HyperLink = null;
			Label38.Left = 4.75F;
			Label38.Name = "Label38";
			Label38.Style = "font-size: 9.75pt; font-weight: bold; text-align: left; text-decoration: none";
			Label38.Text = "CUSTOMER INFORMATION";
			Label38.Top = 0.04166667F;
			Label38.Width = 2.291667F;
			// 
			// invoiceBox_Line
			// 
			invoiceBox_Line.Height = 0F;
			invoiceBox_Line.Left = 4.756945F;
			invoiceBox_Line.LineWeight = 1F;
			invoiceBox_Line.Name = "invoiceBox_Line";
			invoiceBox_Line.Top = 0.2569444F;
			invoiceBox_Line.Width = 2.451388F;
			invoiceBox_Line.X1 = 4.756945F;
			invoiceBox_Line.X2 = 7.208333F;
			invoiceBox_Line.Y1 = 0.2569444F;
			invoiceBox_Line.Y2 = 0.2569444F;
			// 
			// txtInvoiceWording
			// 
			txtInvoiceWording.Height = 0.25F;
			txtInvoiceWording.Left = 0F;
			txtInvoiceWording.MultiLine = false;
			txtInvoiceWording.Name = "txtInvoiceWording";
			txtInvoiceWording.Style = "font-size: 11pt; font-weight: bold; text-align: center; text-decoration: underline";
			txtInvoiceWording.Text = "CUSTOMER INVOICE";
			txtInvoiceWording.Top = 1.322917F;
			txtInvoiceWording.Width = 4.625F;
			// 
			// txtRptHead_CompName
			// 
			txtRptHead_CompName.CanGrow = false;
			txtRptHead_CompName.Height = 0.2F;
			txtRptHead_CompName.Left = 1.541667F;
			txtRptHead_CompName.Name = "txtRptHead_CompName";
			txtRptHead_CompName.Style = "font-size: 11pt; font-style: italic; font-weight: bold";
			txtRptHead_CompName.Text = "txtRptHead_CompName";
			txtRptHead_CompName.Top = 0.04166667F;
			txtRptHead_CompName.Width = 3.083333F;
			// 
			// txtRptHead_CompInfo
			// 
			txtRptHead_CompInfo.Height = 1F;
			txtRptHead_CompInfo.Left = 1.541667F;
			txtRptHead_CompInfo.Name = "txtRptHead_CompInfo";
			txtRptHead_CompInfo.Style = "font-size: 9pt";
			txtRptHead_CompInfo.Text = "txtRptHead_CompInfo";
			txtRptHead_CompInfo.Top = 0.25F;
			txtRptHead_CompInfo.Width = 3.083333F;
			// 
			// logo
			// 
			logo.Height = 0.688F;
			logo.ImageData = null;
			logo.Left = 0F;
			logo.LineColor = System.Drawing.Color.FromArgb(255, 255, 255);
			logo.Name = "logo";
			logo.Top = 0.04166667F;
			logo.Width = 1.5F;
			// 
			// txtCustInfo
			// 
			txtCustInfo.Height = 1.291667F;
			txtCustInfo.Left = 4.75F;
			txtCustInfo.Name = "txtCustInfo";
			txtCustInfo.Style = "font-size: 8.25pt; font-weight: normal";
			txtCustInfo.Text = "txtCustInfo";
			txtCustInfo.Top = 0.4583333F;
			txtCustInfo.Width = 2.458333F;
			// 
			// txtCustomerName
			// 
			txtCustomerName.CanGrow = false;
			txtCustomerName.Height = 0.1770834F;
			txtCustomerName.Left = 4.75F;
			txtCustomerName.Name = "txtCustomerName";
			txtCustomerName.Style = "font-size: 9pt; font-weight: bold; ddo-char-set: 1";
			txtCustomerName.Text = "txtCustomerName";
			txtCustomerName.Top = 0.2916667F;
			txtCustomerName.Width = 2.458333F;
			// 
			// txtWOWording
			// 
			txtWOWording.Height = 0.2083334F;
			txtWOWording.Left = 0.04166667F;
			txtWOWording.Name = "txtWOWording";
			txtWOWording.Style = "font-size: 11pt; font-weight: bold; text-align: center";
			txtWOWording.Text = "txtWOWording";
			txtWOWording.Top = 1.53125F;
			txtWOWording.Width = 4.583333F;
			// 
			// Line3
			// 
			Line3.Height = 0F;
			Line3.Left = 0.04166667F;
			Line3.LineWeight = 3F;
			Line3.Name = "Line3";
			Line3.Top = 1.833333F;
			Line3.Width = 7.270833F;
			Line3.X1 = 7.3125F;
			Line3.X2 = 0.04166667F;
			Line3.Y1 = 1.833333F;
			Line3.Y2 = 1.833333F;
			// 
			// txtTopBal01
			// 
			txtTopBal01.Height = 0.25F;
			txtTopBal01.Left = 0.083F;
			txtTopBal01.MultiLine = false;
			txtTopBal01.Name = "txtTopBal01";
			txtTopBal01.Style = "font-size: 14.25pt; font-weight: normal; text-align: right; text-decoration: none";
			txtTopBal01.Text = "Total Balance Due";
			txtTopBal01.Top = 2F;
			txtTopBal01.Width = 2.388333F;
			// 
			// txtTopBalAmount
			// 
			txtTopBalAmount.Height = 0.25F;
			txtTopBalAmount.Left = 2.5F;
			txtTopBalAmount.MultiLine = false;
			txtTopBalAmount.Name = "txtTopBalAmount";
			txtTopBalAmount.Style = "font-size: 15.75pt; font-weight: bold; text-align: center; text-decoration: underline; ddo-char-set: 0";
			txtTopBalAmount.Text = "$999,999.99";
			txtTopBalAmount.Top = 1.985F;
			txtTopBalAmount.Width = 1.333334F;
			// 
			// txtTopBal03
			// 
			txtTopBal03.Height = 0.25F;
			txtTopBal03.Left = 3.833334F;
			txtTopBal03.MultiLine = false;
			txtTopBal03.Name = "txtTopBal03";
			txtTopBal03.Style = "font-size: 14.25pt; font-weight: normal; text-align: left; text-decoration: none";
			txtTopBal03.Text = "(See Below For Cost Detail)";
			txtTopBal03.Top = 2F;
			txtTopBal03.Width = 2.583333F;
			// 
			// ReportFooter
			// 
			ReportFooter.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				lblDraft3,
				lblDraft2,
				boxBalanceDue,
				Line2,
				boxAddCharges,
				lblAddChargesWording,
				lblPilot,
				txtPilot,
				lblTire,
				txtTire,
				lblEPA,
				txtEPA,
				lblOil,
				txtOil,
				lblSupplies,
				txtSupplies,
				lblFuel,
				txtFuel,
				lblMisc,
				txtMisc,
				lblAddChargesSubtotal,
				txtTotalAddCharges,
				txtInfoBox,
				boxLaborSummary,
				Label21,
				Label22,
				txtLabor_Shop,
				Label23,
				txtLabor_OSR,
				Label24,
				txtTotal_Labor,
				Label25,
				txtTotal_Parts,
				Label26,
				txtTotal_Shipping,
				Label27,
				txtTotal_AddCharges,
				Label28,
				txtTotal_Tax,
				Label29,
				txtTotal_Amount,
				lblDeposits,
				txtTotal_Deposit,
				lblBalance,
				txtTotal_BalanceDue,
				txtDiscountInfo,
				lblImportantInfo,
				lineSignature,
				txtSignature_CustomerName,
				txtDate,
				txtTotal_OSR,
				label15,
				txtImportantInfo});
			ReportFooter.Height = 4.114583F;
			ReportFooter.KeepTogether = true;
			ReportFooter.Name = "ReportFooter";
			ReportFooter.Format += new System.EventHandler(ReportFooter_Format);
			// 
			// lblDraft3
			// 
			lblDraft3.Angle = 90;
			lblDraft3.Height = 0.459F;
			lblDraft3.HyperLink = null;
			lblDraft3.Left = 0F;
			lblDraft3.MultiLine = false;
			lblDraft3.Name = "lblDraft3";
			lblDraft3.Style = "color: Silver; font-size: 21.75pt; font-weight: bold; text-align: center";
			lblDraft3.Text = "Draft";
			lblDraft3.Top = 2.358F;
			lblDraft3.Width = 7.208F;
			// 
			// lblDraft2
			// 
			lblDraft2.Angle = 90;
			lblDraft2.Height = 0.459F;
			lblDraft2.HyperLink = null;
			lblDraft2.Left = 0F;
			lblDraft2.MultiLine = false;
			lblDraft2.Name = "lblDraft2";
			lblDraft2.Style = "color: Silver; font-size: 21.75pt; font-weight: bold; text-align: center";
			lblDraft2.Text = "Draft";
			lblDraft2.Top = 0.166F;
			lblDraft2.Width = 7.208F;
			// 
			// boxBalanceDue
			// 
			boxBalanceDue.Height = 0.25F;
			boxBalanceDue.Left = 4.9135F;
			boxBalanceDue.Name = "boxBalanceDue";
			boxBalanceDue.RoundingRadius = 9.999999F;
			boxBalanceDue.Top = 2.369334F;
			boxBalanceDue.Width = 2.3125F;
			// 
			// Line2
			// 
			Line2.Height = 0F;
			Line2.Left = 0F;
			Line2.LineWeight = 3F;
			Line2.Name = "Line2";
			Line2.Top = 0.04166667F;
			Line2.Width = 7.291667F;
			Line2.X1 = 0F;
			Line2.X2 = 7.291667F;
			Line2.Y1 = 0.04166667F;
			Line2.Y2 = 0.04166667F;
			// 
			// boxAddCharges
			// 
			boxAddCharges.Height = 0.5833334F;
			boxAddCharges.Left = 0F;
			boxAddCharges.Name = "boxAddCharges";
			boxAddCharges.RoundingRadius = 9.999999F;
			boxAddCharges.Top = 0.08333334F;
			boxAddCharges.Width = 7.25F;
			// 
			// lblAddChargesWording
			// 
			lblAddChargesWording.Height = 0.1666667F;
			lblAddChargesWording.HyperLink = null;
			lblAddChargesWording.Left = 0.08333334F;
			lblAddChargesWording.Name = "lblAddChargesWording";
			lblAddChargesWording.Style = "font-size: 8.25pt; font-weight: bold";
			lblAddChargesWording.Text = "Additional Charges";
			lblAddChargesWording.Top = 0.125F;
			lblAddChargesWording.Width = 5.291667F;
			// 
			// lblPilot
			// 
			lblPilot.Height = 0.1666667F;
			lblPilot.HyperLink = null;
			lblPilot.Left = 0.08333334F;
			lblPilot.Name = "lblPilot";
			lblPilot.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			lblPilot.Text = "Pilot Services";
			lblPilot.Top = 0.2916667F;
			lblPilot.Width = 0.7916667F;
			// 
			// txtPilot
			// 
			txtPilot.Height = 0.1666667F;
			txtPilot.Left = 0.08333334F;
			txtPilot.Name = "txtPilot";
			txtPilot.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
			txtPilot.Text = "txtPilot";
			txtPilot.Top = 0.4583334F;
			txtPilot.Width = 0.7916667F;
			// 
			// lblTire
			// 
			lblTire.Height = 0.1666667F;
			lblTire.HyperLink = null;
			lblTire.Left = 0.9166667F;
			lblTire.Name = "lblTire";
			lblTire.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			lblTire.Text = "Tire Disposal";
			lblTire.Top = 0.2916667F;
			lblTire.Width = 0.7916667F;
			// 
			// txtTire
			// 
			txtTire.Height = 0.1666667F;
			txtTire.Left = 0.9166667F;
			txtTire.Name = "txtTire";
			txtTire.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
			txtTire.Text = "txtTire";
			txtTire.Top = 0.4583335F;
			txtTire.Width = 0.7916667F;
			// 
			// lblEPA
			// 
			lblEPA.Height = 0.1666667F;
			lblEPA.HyperLink = null;
			lblEPA.Left = 1.75F;
			lblEPA.Name = "lblEPA";
			lblEPA.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			lblEPA.Text = "EPA Charge";
			lblEPA.Top = 0.2916667F;
			lblEPA.Width = 0.7916667F;
			// 
			// txtEPA
			// 
			txtEPA.Height = 0.1666667F;
			txtEPA.Left = 1.75F;
			txtEPA.Name = "txtEPA";
			txtEPA.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
			txtEPA.Text = "txtEPA";
			txtEPA.Top = 0.4583335F;
			txtEPA.Width = 0.7916667F;
			// 
			// lblOil
			// 
			lblOil.Height = 0.1666667F;
			lblOil.HyperLink = null;
			lblOil.Left = 2.583333F;
			lblOil.Name = "lblOil";
			lblOil.Style = "font-size: 8.25pt; font-weight: normal; text-align: left; vertical-align: top";
			lblOil.Text = "Oil Analysis";
			lblOil.Top = 0.2916667F;
			lblOil.Width = 0.7916667F;
			// 
			// txtOil
			// 
			txtOil.Height = 0.1666667F;
			txtOil.Left = 2.583333F;
			txtOil.Name = "txtOil";
			txtOil.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
			txtOil.Text = "txtOil";
			txtOil.Top = 0.4583335F;
			txtOil.Width = 0.7916667F;
			// 
			// lblSupplies
			// 
			lblSupplies.Height = 0.1666667F;
			lblSupplies.HyperLink = null;
			lblSupplies.Left = 3.416667F;
			lblSupplies.Name = "lblSupplies";
			lblSupplies.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			lblSupplies.Text = "Shop Supplies";
			lblSupplies.Top = 0.2916667F;
			lblSupplies.Width = 0.7916667F;
			// 
			// txtSupplies
			// 
			txtSupplies.Height = 0.1666667F;
			txtSupplies.Left = 3.416667F;
			txtSupplies.Name = "txtSupplies";
			txtSupplies.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
			txtSupplies.Text = "txtSupplies";
			txtSupplies.Top = 0.4583335F;
			txtSupplies.Width = 0.7916667F;
			// 
			// lblFuel
			// 
			lblFuel.Height = 0.1666667F;
			lblFuel.HyperLink = null;
			lblFuel.Left = 4.25F;
			lblFuel.Name = "lblFuel";
			lblFuel.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			lblFuel.Text = "Fuel";
			lblFuel.Top = 0.2916667F;
			lblFuel.Width = 0.7916667F;
			// 
			// txtFuel
			// 
			txtFuel.Height = 0.1666667F;
			txtFuel.Left = 4.25F;
			txtFuel.Name = "txtFuel";
			txtFuel.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
			txtFuel.Text = "txtFuel";
			txtFuel.Top = 0.4583335F;
			txtFuel.Width = 0.7916667F;
			// 
			// lblMisc
			// 
			lblMisc.Height = 0.1666667F;
			lblMisc.HyperLink = null;
			lblMisc.Left = 5.083333F;
			lblMisc.Name = "lblMisc";
			lblMisc.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			lblMisc.Text = "Misc.";
			lblMisc.Top = 0.2916667F;
			lblMisc.Width = 0.7916667F;
			// 
			// txtMisc
			// 
			txtMisc.Height = 0.1666667F;
			txtMisc.Left = 5.083333F;
			txtMisc.Name = "txtMisc";
			txtMisc.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
			txtMisc.Text = "txtMisc";
			txtMisc.Top = 0.4583335F;
			txtMisc.Width = 0.7916667F;
			// 
			// lblAddChargesSubtotal
			// 
			lblAddChargesSubtotal.Height = 0.1666667F;
			lblAddChargesSubtotal.HyperLink = null;
			lblAddChargesSubtotal.Left = 6.416667F;
			lblAddChargesSubtotal.Name = "lblAddChargesSubtotal";
			lblAddChargesSubtotal.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			lblAddChargesSubtotal.Text = "Subtotal";
			lblAddChargesSubtotal.Top = 0.2916667F;
			lblAddChargesSubtotal.Width = 0.7916667F;
			// 
			// txtTotalAddCharges
			// 
			txtTotalAddCharges.Height = 0.1666667F;
			txtTotalAddCharges.Left = 6.416667F;
			txtTotalAddCharges.Name = "txtTotalAddCharges";
			txtTotalAddCharges.Style = "font-size: 8pt; font-weight: normal; text-align: right; ddo-char-set: 1";
			txtTotalAddCharges.Text = "txtTotalAddCharges";
			txtTotalAddCharges.Top = 0.4583333F;
			txtTotalAddCharges.Width = 0.7916667F;
			// 
			// txtInfoBox
			// 
			txtInfoBox.Height = 1.738F;
			txtInfoBox.Left = 0F;
			txtInfoBox.Name = "txtInfoBox";
			txtInfoBox.Style = "font-size: 8pt";
			txtInfoBox.Text = "txtInfoBox";
			txtInfoBox.Top = 1.229F;
			txtInfoBox.Width = 4.417F;
			// 
			// boxLaborSummary
			// 
			boxLaborSummary.Height = 0.4583333F;
			boxLaborSummary.Left = 0F;
			boxLaborSummary.Name = "boxLaborSummary";
			boxLaborSummary.RoundingRadius = 9.999999F;
			boxLaborSummary.Top = 0.7083333F;
			boxLaborSummary.Width = 3.375F;
			// 
			// Label21
			// 
			Label21.Height = 0.1666667F;
			Label21.HyperLink = null;
			Label21.Left = 0.08333334F;
			Label21.Name = "Label21";
			Label21.Style = "font-size: 8.25pt; font-weight: bold";
			Label21.Text = "Labor Summary";
			Label21.Top = 0.75F;
			Label21.Width = 3.25F;
			// 
			// Label22
			// 
			Label22.Height = 0.1666667F;
			Label22.HyperLink = null;
			Label22.Left = 0.08333334F;
			Label22.Name = "Label22";
			Label22.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
			Label22.Text = "Shop Labor:";
			Label22.Top = 0.9166667F;
			Label22.Width = 0.6666667F;
			// 
			// txtLabor_Shop
			// 
			txtLabor_Shop.Height = 0.1666667F;
			txtLabor_Shop.Left = 0.7916667F;
			txtLabor_Shop.Name = "txtLabor_Shop";
			txtLabor_Shop.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
			txtLabor_Shop.Text = "txtLabor_Shop";
			txtLabor_Shop.Top = 0.9166667F;
			txtLabor_Shop.Width = 0.7916667F;
			// 
			// Label23
			// 
			Label23.Height = 0.1666667F;
			Label23.HyperLink = null;
			Label23.Left = 1.625F;
			Label23.Name = "Label23";
			Label23.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
			Label23.Text = "Outside Repair:";
			Label23.Top = 0.9166667F;
			Label23.Width = 0.8333333F;
			// 
			// txtLabor_OSR
			// 
			txtLabor_OSR.Height = 0.1666667F;
			txtLabor_OSR.Left = 2.5F;
			txtLabor_OSR.Name = "txtLabor_OSR";
			txtLabor_OSR.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
			txtLabor_OSR.Text = "txtLabor_OSR";
			txtLabor_OSR.Top = 0.9166667F;
			txtLabor_OSR.Width = 0.7916667F;
			// 
			// Label24
			// 
			Label24.Height = 0.1666667F;
			Label24.HyperLink = null;
			Label24.Left = 4.809F;
			Label24.Name = "Label24";
			Label24.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			Label24.Text = "Total Labor:";
			Label24.Top = 0.708F;
			Label24.Width = 1.125F;
			// 
			// txtTotal_Labor
			// 
			txtTotal_Labor.Height = 0.1666667F;
			txtTotal_Labor.Left = 5.98F;
			txtTotal_Labor.Name = "txtTotal_Labor";
			txtTotal_Labor.Style = "font-size: 8pt; font-weight: normal; text-align: right; ddo-char-set: 1";
			txtTotal_Labor.Text = "txtTotal_Labor";
			txtTotal_Labor.Top = 0.708F;
			txtTotal_Labor.Width = 1.25F;
			// 
			// Label25
			// 
			Label25.Height = 0.1666667F;
			Label25.HyperLink = null;
			Label25.Left = 4.809F;
			Label25.Name = "Label25";
			Label25.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			Label25.Text = "Total Parts:";
			Label25.Top = 0.9170001F;
			Label25.Width = 1.125F;
			// 
			// txtTotal_Parts
			// 
			txtTotal_Parts.Height = 0.1666667F;
			txtTotal_Parts.Left = 5.98F;
			txtTotal_Parts.Name = "txtTotal_Parts";
			txtTotal_Parts.Style = "font-size: 8pt; font-weight: normal; text-align: right; ddo-char-set: 1";
			txtTotal_Parts.Text = "txtTotal_Parts";
			txtTotal_Parts.Top = 0.9170001F;
			txtTotal_Parts.Width = 1.25F;
			// 
			// Label26
			// 
			Label26.Height = 0.1666667F;
			Label26.HyperLink = null;
			Label26.Left = 4.809F;
			Label26.Name = "Label26";
			Label26.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			Label26.Text = "Total Shipping:";
			Label26.Top = 1.125F;
			Label26.Width = 1.125F;
			// 
			// txtTotal_Shipping
			// 
			txtTotal_Shipping.Height = 0.1666667F;
			txtTotal_Shipping.Left = 5.98F;
			txtTotal_Shipping.Name = "txtTotal_Shipping";
			txtTotal_Shipping.Style = "font-size: 8pt; font-weight: normal; text-align: right; ddo-char-set: 1";
			txtTotal_Shipping.Text = "txtTotal_Shipping";
			txtTotal_Shipping.Top = 1.125F;
			txtTotal_Shipping.Width = 1.25F;
			// 
			// Label27
			// 
			Label27.Height = 0.1666667F;
			Label27.HyperLink = null;
			Label27.Left = 4.684333F;
			Label27.Name = "Label27";
			Label27.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			Label27.Text = "Additional Charges:";
			Label27.Top = 1.536F;
			Label27.Width = 1.25F;
			// 
			// txtTotal_AddCharges
			// 
			txtTotal_AddCharges.Height = 0.1666667F;
			txtTotal_AddCharges.Left = 5.976F;
			txtTotal_AddCharges.Name = "txtTotal_AddCharges";
			txtTotal_AddCharges.Style = "font-size: 8pt; font-weight: normal; text-align: right; ddo-char-set: 1";
			txtTotal_AddCharges.Text = "txtTotal_AddCharges";
			txtTotal_AddCharges.Top = 1.536F;
			txtTotal_AddCharges.Width = 1.25F;
			// 
			// Label28
			// 
			Label28.Height = 0.1666667F;
			Label28.HyperLink = null;
			Label28.Left = 4.809333F;
			Label28.Name = "Label28";
			Label28.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			Label28.Text = "Tax:";
			Label28.Top = 1.744334F;
			Label28.Width = 1.125F;
			// 
			// txtTotal_Tax
			// 
			txtTotal_Tax.Height = 0.1666667F;
			txtTotal_Tax.Left = 5.976F;
			txtTotal_Tax.Name = "txtTotal_Tax";
			txtTotal_Tax.Style = "font-size: 8pt; font-weight: normal; text-align: right; ddo-char-set: 1";
			txtTotal_Tax.Text = "txtTotal_Tax";
			txtTotal_Tax.Top = 1.744334F;
			txtTotal_Tax.Width = 1.25F;
			// 
			// Label29
			// 
			Label29.Height = 0.1666667F;
			Label29.HyperLink = null;
			Label29.Left = 4.809333F;
			Label29.Name = "Label29";
			Label29.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			Label29.Text = "Amount Due:";
			Label29.Top = 1.952667F;
			Label29.Width = 1.125F;
			// 
			// txtTotal_Amount
			// 
			txtTotal_Amount.Height = 0.1666667F;
			txtTotal_Amount.Left = 5.976F;
			txtTotal_Amount.Name = "txtTotal_Amount";
			txtTotal_Amount.Style = "font-size: 8pt; font-weight: normal; text-align: right; ddo-char-set: 1";
			txtTotal_Amount.Text = "txtTotal_Amount";
			txtTotal_Amount.Top = 1.952667F;
			txtTotal_Amount.Width = 1.25F;
			// 
			// lblDeposits
			// 
			lblDeposits.Height = 0.1666667F;
			lblDeposits.HyperLink = null;
			lblDeposits.Left = 4.476F;
			lblDeposits.Name = "lblDeposits";
			lblDeposits.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			lblDeposits.Text = "Deposit:";
			lblDeposits.Top = 2.161F;
			lblDeposits.Width = 1.458333F;
			// 
			// txtTotal_Deposit
			// 
			txtTotal_Deposit.Height = 0.1666667F;
			txtTotal_Deposit.Left = 5.976F;
			txtTotal_Deposit.Name = "txtTotal_Deposit";
			txtTotal_Deposit.Style = "font-size: 8pt; font-weight: normal; text-align: right; ddo-char-set: 1";
			txtTotal_Deposit.Text = "txtTotal_Deposit";
			txtTotal_Deposit.Top = 2.161F;
			txtTotal_Deposit.Width = 1.25F;
			// 
			// lblBalance
			// 
			lblBalance.Height = 0.1666667F;
			lblBalance.HyperLink = null;
			lblBalance.Left = 4.976F;
			lblBalance.Name = "lblBalance";
			lblBalance.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			lblBalance.Text = "Balance Due:";
			lblBalance.Top = 2.411F;
			lblBalance.Width = 0.9583333F;
			// 
			// txtTotal_BalanceDue
			// 
			txtTotal_BalanceDue.Height = 0.1666667F;
			txtTotal_BalanceDue.Left = 5.976F;
			txtTotal_BalanceDue.Name = "txtTotal_BalanceDue";
			txtTotal_BalanceDue.Style = "font-size: 8pt; font-weight: normal; text-align: right; ddo-char-set: 1";
			txtTotal_BalanceDue.Text = "txtTotal_BalanceDue";
			txtTotal_BalanceDue.Top = 2.411F;
			txtTotal_BalanceDue.Width = 1.208333F;
			// 
			// txtDiscountInfo
			// 
			txtDiscountInfo.Height = 0.2916667F;
			txtDiscountInfo.Left = 4.438F;
			txtDiscountInfo.Name = "txtDiscountInfo";
			txtDiscountInfo.Style = "font-size: 8pt; text-align: right";
			txtDiscountInfo.Text = "txtDiscountInfo";
			txtDiscountInfo.Top = 2.67F;
			txtDiscountInfo.Width = 2.791667F;
			// 
			// lblImportantInfo
			// 
			lblImportantInfo.Height = 0.1666667F;
			lblImportantInfo.HyperLink = null;
			lblImportantInfo.Left = 0F;
			lblImportantInfo.Name = "lblImportantInfo";
			lblImportantInfo.Style = "font-size: 9pt; font-weight: bold; text-align: center";
			lblImportantInfo.Text = "Important Information";
			lblImportantInfo.Top = 3.003666F;
			lblImportantInfo.Width = 7.25F;
			// 
			// lineSignature
			// 
			lineSignature.Height = 0F;
			lineSignature.Left = 0F;
			lineSignature.LineWeight = 1F;
			lineSignature.Name = "lineSignature";
			lineSignature.Top = 3.878666F;
			lineSignature.Width = 7.25F;
			lineSignature.X1 = 0F;
			lineSignature.X2 = 7.25F;
			lineSignature.Y1 = 3.878666F;
			lineSignature.Y2 = 3.878666F;
			// 
			// txtSignature_CustomerName
			// 
			txtSignature_CustomerName.Height = 0.1666667F;
			txtSignature_CustomerName.Left = 0F;
			txtSignature_CustomerName.Name = "txtSignature_CustomerName";
			txtSignature_CustomerName.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
			txtSignature_CustomerName.Text = "txtSignature_CustomerName";
			txtSignature_CustomerName.Top = 3.920333F;
			txtSignature_CustomerName.Width = 4.416667F;
			// 
			// txtDate
			// 
			txtDate.Height = 0.1666667F;
			txtDate.Left = 5F;
			txtDate.Name = "txtDate";
			txtDate.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
			txtDate.Text = "Date";
			txtDate.Top = 3.920333F;
			txtDate.Width = 0.7916667F;
			// 
			// txtTotal_OSR
			// 
			txtTotal_OSR.Height = 0.1666667F;
			txtTotal_OSR.Left = 5.98F;
			txtTotal_OSR.Name = "txtTotal_OSR";
			txtTotal_OSR.Style = "font-size: 8pt; font-weight: normal; text-align: right; ddo-char-set: 1";
			txtTotal_OSR.Text = "txtTotal_OSR";
			txtTotal_OSR.Top = 1.332F;
			txtTotal_OSR.Width = 1.25F;
			// 
			// label15
			// 
			label15.Height = 0.1666666F;
			label15.HyperLink = null;
			label15.Left = 4.476F;
			label15.Name = "label15";
			label15.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			label15.Text = "Total Outside Repair:";
			label15.Top = 1.332F;
			label15.Width = 1.458F;
			// 
			// PageHeader
			// 
			PageHeader.Height = 0F;
			PageHeader.Name = "PageHeader";
			PageHeader.Format += new System.EventHandler(PageHeader_Format);
			// 
			// PageFooter
			// 
			PageFooter.Height = 0F;
			PageFooter.Name = "PageFooter";
			// 
			// GroupHeader2
			// 
			GroupHeader2.DataField = "wo_estimate_id";
			GroupHeader2.Height = 0F;
			GroupHeader2.Name = "GroupHeader2";
			// 
			// GroupFooter2
			// 
			GroupFooter2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				Shape,
				lblGrp_Subtotals,
				txtGrp_Total,
				Label,
				txtGrp_Shipping,
				Label1,
				txtGrp_Parts,
				Label4,
				txtGrp_Labor,
				Label12,
				txtGrp_OSR,
				label14});
			GroupFooter2.Height = 0.5416667F;
			GroupFooter2.KeepTogether = true;
			GroupFooter2.Name = "GroupFooter2";
			GroupFooter2.Format += new System.EventHandler(GroupFooter2_Format);
			// 
			// Shape
			// 
			Shape.Height = 0.4375F;
			Shape.Left = 0F;
			Shape.LineWeight = 2.5F;
			Shape.Name = "Shape";
			Shape.RoundingRadius = 9.999999F;
			Shape.Top = 0.0625F;
			Shape.Width = 7.25F;
			// 
			// lblGrp_Subtotals
			// 
			lblGrp_Subtotals.Height = 0.1666667F;
			lblGrp_Subtotals.HyperLink = null;
			lblGrp_Subtotals.Left = 0F;
			lblGrp_Subtotals.Name = "lblGrp_Subtotals";
			lblGrp_Subtotals.Style = "font-size: 8.25pt; font-weight: bold; text-align: center";
			lblGrp_Subtotals.Text = "Subtotals for Grouping:";
			lblGrp_Subtotals.Top = 0.1041667F;
			lblGrp_Subtotals.Width = 7.25F;
			// 
			// txtGrp_Total
			// 
			txtGrp_Total.Height = 0.1666667F;
			txtGrp_Total.Left = 6.541F;
			txtGrp_Total.Name = "txtGrp_Total";
			txtGrp_Total.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
			txtGrp_Total.Text = "999,999.99";
			txtGrp_Total.Top = 0.2916667F;
			txtGrp_Total.Width = 0.6881657F;
			// 
			// Label
			// 
			Label.Height = 0.1666667F;
			Label.HyperLink = null;
			Label.Left = 5.665F;
			Label.Name = "Label";
			Label.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			Label.Text = "Item Subtotal:";
			Label.Top = 0.292F;
			Label.Width = 0.8333333F;
			// 
			// txtGrp_Shipping
			// 
			txtGrp_Shipping.Height = 0.1666667F;
			txtGrp_Shipping.Left = 3.083F;
			txtGrp_Shipping.Name = "txtGrp_Shipping";
			txtGrp_Shipping.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
			txtGrp_Shipping.Text = "txtGrp_Shipping";
			txtGrp_Shipping.Top = 0.292F;
			txtGrp_Shipping.Width = 0.678F;
			// 
			// Label1
			// 
			Label1.Height = 0.1666667F;
			Label1.HyperLink = null;
			Label1.Left = 2.458F;
			Label1.Name = "Label1";
			Label1.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			Label1.Text = "Shipping:";
			Label1.Top = 0.292F;
			Label1.Width = 0.5833333F;
			// 
			// txtGrp_Parts
			// 
			txtGrp_Parts.Height = 0.1666667F;
			txtGrp_Parts.Left = 1.732F;
			txtGrp_Parts.Name = "txtGrp_Parts";
			txtGrp_Parts.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
			txtGrp_Parts.Text = "txtGrp_Parts";
			txtGrp_Parts.Top = 0.292F;
			txtGrp_Parts.Width = 0.698F;
			// 
			// Label4
			// 
			Label4.Height = 0.1666667F;
			Label4.HyperLink = null;
			Label4.Left = 1.29F;
			Label4.Name = "Label4";
			Label4.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			Label4.Text = "Parts:";
			Label4.Top = 0.292F;
			Label4.Width = 0.42F;
			// 
			// txtGrp_Labor
			// 
			txtGrp_Labor.Height = 0.1666667F;
			txtGrp_Labor.Left = 0.5420001F;
			txtGrp_Labor.Name = "txtGrp_Labor";
			txtGrp_Labor.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
			txtGrp_Labor.Text = "txtGrp_Labor";
			txtGrp_Labor.Top = 0.2916667F;
			txtGrp_Labor.Width = 0.698F;
			// 
			// Label12
			// 
			Label12.Height = 0.1666667F;
			Label12.HyperLink = null;
			Label12.Left = 0.08333334F;
			Label12.Name = "Label12";
			Label12.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			Label12.Text = "Labor:";
			Label12.Top = 0.2916667F;
			Label12.Width = 0.4166667F;
			// 
			// txtGrp_OSR
			// 
			txtGrp_OSR.Height = 0.1666667F;
			txtGrp_OSR.Left = 4.809F;
			txtGrp_OSR.Name = "txtGrp_OSR";
			txtGrp_OSR.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
			txtGrp_OSR.Text = "999,999.99";
			txtGrp_OSR.Top = 0.292F;
			txtGrp_OSR.Width = 0.6780004F;
			// 
			// label14
			// 
			label14.Height = 0.1666667F;
			label14.HyperLink = null;
			label14.Left = 3.813F;
			label14.Name = "label14";
			label14.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			label14.Text = "Outside Repair:";
			label14.Top = 0.292F;
			label14.Width = 0.925F;
			// 
			// GroupHeader1
			// 
			GroupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				lblCaction,
				lblDraft1,
				Label6,
				Label7,
				Label5,
				lblDescription,
				lblPartNumber,
				lblUnit,
				lblQty,
				txtItemHeader,
				Line1,
				lblDiscrep,
				Label2,
				Label3,
				txtDiscrep,
				txtCAction,
				txtHoursDisplay,
				txtLaborTotal,
				linePartTop});
			GroupHeader1.DataField = "wo_estimate_id";
			GroupHeader1.Height = 1.165972F;
			GroupHeader1.KeepTogether = true;
			GroupHeader1.Name = "GroupHeader1";
			GroupHeader1.Format += new System.EventHandler(GroupHeader1_Format);
			// 
			// lblCaction
			// 
			lblCaction.Height = 0.1666667F;
			lblCaction.HyperLink = null;
			lblCaction.Left = 0.02083336F;
			lblCaction.Name = "lblCaction";
			lblCaction.Style = "font-size: 8.25pt; font-weight: bold";
			lblCaction.Text = "Corrective Action";
			lblCaction.Top = 0.6250001F;
			lblCaction.Width = 5.333333F;
			// 
			// lblDraft1
			// 
			lblDraft1.Angle = 90;
			lblDraft1.Height = 0.396F;
			lblDraft1.HyperLink = null;
			lblDraft1.Left = 0.042F;
			lblDraft1.MultiLine = false;
			lblDraft1.Name = "lblDraft1";
			lblDraft1.Style = "color: Silver; font-size: 21.75pt; font-weight: bold; text-align: center";
			lblDraft1.Text = "Draft";
			lblDraft1.Top = 0.141F;
			lblDraft1.Width = 7.208001F;
			// 
			// Label6
			// 
			Label6.Height = 0.1666667F;
			Label6.HyperLink = null;
			Label6.Left = 5.395833F;
			Label6.Name = "Label6";
			Label6.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			Label6.Text = "Unit Price";
			Label6.Top = 1F;
			Label6.Width = 0.9166667F;
			// 
			// Label7
			// 
			Label7.Height = 0.1666667F;
			Label7.HyperLink = null;
			Label7.Left = 6.354167F;
			Label7.Name = "Label7";
			Label7.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			Label7.Text = "Subtotal";
			Label7.Top = 1F;
			Label7.Width = 0.9166667F;
			// 
			// Label5
			// 
			Label5.Height = 0.1666667F;
			Label5.HyperLink = null;
			Label5.Left = 4.25F;
			Label5.Name = "Label5";
			Label5.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
			Label5.Text = "Serial Number";
			Label5.Top = 1F;
			Label5.Width = 1.104167F;
			// 
			// lblDescription
			// 
			lblDescription.Height = 0.1666667F;
			lblDescription.HyperLink = null;
			lblDescription.Left = 2.291667F;
			lblDescription.Name = "lblDescription";
			lblDescription.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
			lblDescription.Text = "Description";
			lblDescription.Top = 1F;
			lblDescription.Width = 1.6875F;
			// 
			// lblPartNumber
			// 
			lblPartNumber.Height = 0.1666667F;
			lblPartNumber.HyperLink = null;
			lblPartNumber.Left = 1.083333F;
			lblPartNumber.Name = "lblPartNumber";
			lblPartNumber.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
			lblPartNumber.Text = "Part Number";
			lblPartNumber.Top = 1F;
			lblPartNumber.Width = 1.166667F;
			// 
			// lblUnit
			// 
			lblUnit.Height = 0.1666667F;
			lblUnit.HyperLink = null;
			lblUnit.Left = 0.6458334F;
			lblUnit.Name = "lblUnit";
			lblUnit.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
			lblUnit.Text = "Unit";
			lblUnit.Top = 1F;
			lblUnit.Width = 0.4166666F;
			// 
			// lblQty
			// 
			lblQty.Height = 0.1666667F;
			lblQty.HyperLink = null;
			lblQty.Left = 0.2708334F;
			lblQty.Name = "lblQty";
			lblQty.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			lblQty.Text = "Qty";
			lblQty.Top = 1F;
			lblQty.Width = 0.3333334F;
			// 
			// txtItemHeader
			// 
			txtItemHeader.DataField = "item_header";
			txtItemHeader.Height = 0.1666667F;
			txtItemHeader.Left = 0.02083336F;
			txtItemHeader.Name = "txtItemHeader";
			txtItemHeader.Style = "font-size: 9pt; font-weight: bold; text-align: center";
			txtItemHeader.Text = "item_header";
			txtItemHeader.Top = 0.08333334F;
			txtItemHeader.Width = 7.229167F;
			// 
			// Line1
			// 
			Line1.Height = 0F;
			Line1.Left = 0F;
			Line1.LineWeight = 3F;
			Line1.Name = "Line1";
			Line1.Top = 0.0625F;
			Line1.Width = 7.3F;
			Line1.X1 = 0F;
			Line1.X2 = 7.3F;
			Line1.Y1 = 0.0625F;
			Line1.Y2 = 0.0625F;
			// 
			// lblDiscrep
			// 
			lblDiscrep.Height = 0.1666667F;
			lblDiscrep.HyperLink = null;
			lblDiscrep.Left = 0.02083336F;
			lblDiscrep.Name = "lblDiscrep";
			lblDiscrep.Style = "font-size: 8.25pt; font-weight: bold";
			lblDiscrep.Text = "Discrepancy";
			lblDiscrep.Top = 0.2604167F;
			lblDiscrep.Width = 5.333333F;
			// 
			// Label2
			// 
			Label2.Height = 0.1666667F;
			Label2.HyperLink = null;
			Label2.Left = 5.395833F;
			Label2.Name = "Label2";
			Label2.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			Label2.Text = "Hours";
			Label2.Top = 0.25F;
			Label2.Width = 0.9166667F;
			// 
			// Label3
			// 
			Label3.Height = 0.1666667F;
			Label3.HyperLink = null;
			Label3.Left = 6.354167F;
			Label3.Name = "Label3";
			Label3.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			Label3.Text = "Subtotal";
			Label3.Top = 0.25F;
			Label3.Width = 0.9166667F;
			// 
			// txtDiscrep
			// 
			txtDiscrep.DataField = "discrep";
			txtDiscrep.Height = 0.1666667F;
			txtDiscrep.Left = 0.02083336F;
			txtDiscrep.Name = "txtDiscrep";
			txtDiscrep.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
			txtDiscrep.Text = "discrep";
			txtDiscrep.Top = 0.4166667F;
			txtDiscrep.Width = 5.333333F;
			// 
			// txtCAction
			// 
			txtCAction.DataField = "caction";
			txtCAction.Height = 0.1666667F;
			txtCAction.Left = 0.02083336F;
			txtCAction.Name = "txtCAction";
			txtCAction.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
			txtCAction.Text = "caction";
			txtCAction.Top = 0.78125F;
			txtCAction.Width = 5.333333F;
			// 
			// txtHoursDisplay
			// 
			txtHoursDisplay.DataField = "hours_display";
			txtHoursDisplay.Height = 0.1666667F;
			txtHoursDisplay.Left = 5.395833F;
			txtHoursDisplay.Name = "txtHoursDisplay";
			txtHoursDisplay.Style = "font-size: 8pt; font-weight: normal; text-align: right; ddo-char-set: 1";
			txtHoursDisplay.Text = "hours_display";
			txtHoursDisplay.Top = 0.4166667F;
			txtHoursDisplay.Width = 0.9166667F;
			// 
			// txtLaborTotal
			// 
			txtLaborTotal.DataField = "labor_total";
			txtLaborTotal.Height = 0.1666667F;
			txtLaborTotal.Left = 6.354167F;
			txtLaborTotal.Name = "txtLaborTotal";
			txtLaborTotal.OutputFormat = resources.GetString("txtLaborTotal.OutputFormat");
			txtLaborTotal.Style = "font-size: 8pt; font-weight: normal; text-align: right; ddo-char-set: 1";
			txtLaborTotal.Text = "labor_total";
			txtLaborTotal.Top = 0.4166667F;
			txtLaborTotal.Width = 0.9166667F;
			// 
			// linePartTop
			// 
			linePartTop.Height = 0F;
			linePartTop.Left = 0.2708334F;
			linePartTop.LineWeight = 1F;
			linePartTop.Name = "linePartTop";
			linePartTop.Top = 1F;
			linePartTop.Width = 7F;
			linePartTop.X1 = 0.2708334F;
			linePartTop.X2 = 7.270833F;
			linePartTop.Y1 = 1F;
			linePartTop.Y2 = 1F;
			// 
			// GroupFooter1
			// 
			GroupFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				boxItemSubtotal,
				Label8,
				txtItem_Labor,
				Label9,
				txtItem_Parts,
				Label10,
				txtItem_Shipping,
				Label11,
				txtItem_Total,
				lblNextPage,
				txtGFPages,
				txtItem_OSR,
				label13});
			GroupFooter1.Height = 0.5416667F;
			GroupFooter1.KeepTogether = true;
			GroupFooter1.Name = "GroupFooter1";
			GroupFooter1.Format += new System.EventHandler(GroupFooter1_Format);
			GroupFooter1.BeforePrint += new System.EventHandler(GroupFooter1_BeforePrint);
			// 
			// boxItemSubtotal
			// 
			boxItemSubtotal.Height = 0.25F;
			boxItemSubtotal.Left = 0F;
			boxItemSubtotal.Name = "boxItemSubtotal";
			boxItemSubtotal.RoundingRadius = 9.999999F;
			boxItemSubtotal.Top = 0.04166667F;
			boxItemSubtotal.Width = 7.25F;
			// 
			// Label8
			// 
			Label8.Height = 0.1666667F;
			Label8.HyperLink = null;
			Label8.Left = 0.08333334F;
			Label8.Name = "Label8";
			Label8.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			Label8.Text = "Labor:";
			Label8.Top = 0.08333334F;
			Label8.Width = 0.4166667F;
			// 
			// txtItem_Labor
			// 
			txtItem_Labor.Height = 0.1666667F;
			txtItem_Labor.Left = 0.5420001F;
			txtItem_Labor.Name = "txtItem_Labor";
			txtItem_Labor.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
			txtItem_Labor.Text = "999,999.99";
			txtItem_Labor.Top = 0.08400001F;
			txtItem_Labor.Width = 0.6983334F;
			// 
			// Label9
			// 
			Label9.Height = 0.1666667F;
			Label9.HyperLink = null;
			Label9.Left = 1.29F;
			Label9.Name = "Label9";
			Label9.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			Label9.Text = "Parts:";
			Label9.Top = 0.083F;
			Label9.Width = 0.4200001F;
			// 
			// txtItem_Parts
			// 
			txtItem_Parts.Height = 0.1666667F;
			txtItem_Parts.Left = 1.732F;
			txtItem_Parts.Name = "txtItem_Parts";
			txtItem_Parts.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
			txtItem_Parts.Text = "999,999.99";
			txtItem_Parts.Top = 0.083F;
			txtItem_Parts.Width = 0.698F;
			// 
			// Label10
			// 
			Label10.Height = 0.1666667F;
			Label10.HyperLink = null;
			Label10.Left = 2.457994F;
			Label10.Name = "Label10";
			Label10.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			Label10.Text = "Shipping:";
			Label10.Top = 0.083F;
			Label10.Width = 0.5833333F;
			// 
			// txtItem_Shipping
			// 
			txtItem_Shipping.Height = 0.1666667F;
			txtItem_Shipping.Left = 3.083F;
			txtItem_Shipping.Name = "txtItem_Shipping";
			txtItem_Shipping.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
			txtItem_Shipping.Text = "999,999.00";
			txtItem_Shipping.Top = 0.083F;
			txtItem_Shipping.Width = 0.678F;
			// 
			// Label11
			// 
			Label11.Height = 0.1666667F;
			Label11.HyperLink = null;
			Label11.Left = 5.54F;
			Label11.Name = "Label11";
			Label11.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			Label11.Text = "Item Subtotal:";
			Label11.Top = 0.083F;
			Label11.Width = 0.9583335F;
			// 
			// txtItem_Total
			// 
			txtItem_Total.Height = 0.1666667F;
			txtItem_Total.Left = 6.541F;
			txtItem_Total.Name = "txtItem_Total";
			txtItem_Total.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
			txtItem_Total.Text = "999,999.99";
			txtItem_Total.Top = 0.083F;
			txtItem_Total.Width = 0.6690001F;
			// 
			// lblNextPage
			// 
			lblNextPage.Height = 0.1666667F;
			lblNextPage.HyperLink = null;
			lblNextPage.Left = 3.375F;
			lblNextPage.Name = "lblNextPage";
			lblNextPage.Style = "font-size: 8.25pt; font-weight: normal; text-align: right; ddo-char-set: 1";
			lblNextPage.Text = "Please see the next page for the totals for this invoice";
			lblNextPage.Top = 0.3333333F;
			lblNextPage.Width = 3.875F;
			// 
			// txtGFPages
			// 
			txtGFPages.Height = 0.1666667F;
			txtGFPages.Left = 0F;
			txtGFPages.Name = "txtGFPages";
			txtGFPages.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
			txtGFPages.SummaryType = DataDynamics.ActiveReports.SummaryType.PageCount;
			txtGFPages.Text = "##";
			txtGFPages.Top = 0.3333333F;
			txtGFPages.Visible = false;
			txtGFPages.Width = 1.083333F;
			// 
			// txtItem_OSR
			// 
			txtItem_OSR.Height = 0.1666667F;
			txtItem_OSR.Left = 4.789001F;
			txtItem_OSR.Name = "txtItem_OSR";
			txtItem_OSR.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
			txtItem_OSR.Text = "999,999.99";
			txtItem_OSR.Top = 0.083F;
			txtItem_OSR.Width = 0.698F;
			// 
			// label13
			// 
			label13.Height = 0.1666667F;
			label13.HyperLink = null;
			label13.Left = 3.813F;
			label13.Name = "label13";
			label13.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			label13.Text = "Outside Repair:";
			label13.Top = 0.083F;
			label13.Width = 0.925F;
			// 
			// txtImportantInfo
			// 
			txtImportantInfo.AutoReplaceFields = true;
			txtImportantInfo.Font = new System.Drawing.Font("Arial", 10F);
			txtImportantInfo.Height = 0.1770001F;
			txtImportantInfo.Left = 0F;
			txtImportantInfo.Name = "txtImportantInfo";
			txtImportantInfo.RTF = resources.GetString("txtImportantInfo.RTF");
			txtImportantInfo.Top = 3.198F;
			txtImportantInfo.Width = 7.26F;
			// 
			// Invoice_OSR
			// 
			MasterReport = false;
			PageSettings.PaperHeight = 11F;
			PageSettings.PaperWidth = 8.5F;
			PrintWidth = 7.3F;
			Sections.Add(ReportHeader);
			Sections.Add(PageHeader);
			Sections.Add(GroupHeader2);
			Sections.Add(GroupHeader1);
			Sections.Add(Detail);
			Sections.Add(GroupFooter1);
			Sections.Add(GroupFooter2);
			Sections.Add(PageFooter);
			Sections.Add(ReportFooter);
			StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
			StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
			StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
			StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
			ReportEnd += new System.EventHandler(Invoice_ReportEnd);
			ReportStart += new System.EventHandler(Invoice_ReportStart);
			((System.ComponentModel.ISupportInitialize)(txtPartQty)).EndInit();
			((System.ComponentModel.ISupportInitialize)(txtUnitMeasure)).EndInit();
			((System.ComponentModel.ISupportInitialize)(txtPartNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(txtPartDescrip)).EndInit();
			((System.ComponentModel.ISupportInitialize)(txtNewSN)).EndInit();
			((System.ComponentModel.ISupportInitialize)(txtPartUnit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(txtPartSubtotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lblDraft4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(Label38)).EndInit();
			((System.ComponentModel.ISupportInitialize)(txtInvoiceWording)).EndInit();
			((System.ComponentModel.ISupportInitialize)(txtRptHead_CompName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(txtRptHead_CompInfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(logo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(txtCustInfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(txtCustomerName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(txtWOWording)).EndInit();
			((System.ComponentModel.ISupportInitialize)(txtTopBal01)).EndInit();
			((System.ComponentModel.ISupportInitialize)(txtTopBalAmount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(txtTopBal03)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lblDraft3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lblDraft2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lblAddChargesWording)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lblPilot)).EndInit();
			((System.ComponentModel.ISupportInitialize)(txtPilot)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lblTire)).EndInit();
			((System.ComponentModel.ISupportInitialize)(txtTire)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lblEPA)).EndInit();
			((System.ComponentModel.ISupportInitialize)(txtEPA)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lblOil)).EndInit();
			((System.ComponentModel.ISupportInitialize)(txtOil)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lblSupplies)).EndInit();
			((System.ComponentModel.ISupportInitialize)(txtSupplies)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lblFuel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(txtFuel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lblMisc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(txtMisc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lblAddChargesSubtotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(txtTotalAddCharges)).EndInit();
			((System.ComponentModel.ISupportInitialize)(txtInfoBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(Label21)).EndInit();
			((System.ComponentModel.ISupportInitialize)(Label22)).EndInit();
			((System.ComponentModel.ISupportInitialize)(txtLabor_Shop)).EndInit();
			((System.ComponentModel.ISupportInitialize)(Label23)).EndInit();
			((System.ComponentModel.ISupportInitialize)(txtLabor_OSR)).EndInit();
			((System.ComponentModel.ISupportInitialize)(Label24)).EndInit();
			((System.ComponentModel.ISupportInitialize)(txtTotal_Labor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(Label25)).EndInit();
			((System.ComponentModel.ISupportInitialize)(txtTotal_Parts)).EndInit();
			((System.ComponentModel.ISupportInitialize)(Label26)).EndInit();
			((System.ComponentModel.ISupportInitialize)(txtTotal_Shipping)).EndInit();
			((System.ComponentModel.ISupportInitialize)(Label27)).EndInit();
			((System.ComponentModel.ISupportInitialize)(txtTotal_AddCharges)).EndInit();
			((System.ComponentModel.ISupportInitialize)(Label28)).EndInit();
			((System.ComponentModel.ISupportInitialize)(txtTotal_Tax)).EndInit();
			((System.ComponentModel.ISupportInitialize)(Label29)).EndInit();
			((System.ComponentModel.ISupportInitialize)(txtTotal_Amount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lblDeposits)).EndInit();
			((System.ComponentModel.ISupportInitialize)(txtTotal_Deposit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lblBalance)).EndInit();
			((System.ComponentModel.ISupportInitialize)(txtTotal_BalanceDue)).EndInit();
			((System.ComponentModel.ISupportInitialize)(txtDiscountInfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lblImportantInfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(txtSignature_CustomerName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(txtDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(txtTotal_OSR)).EndInit();
			((System.ComponentModel.ISupportInitialize)(label15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lblGrp_Subtotals)).EndInit();
			((System.ComponentModel.ISupportInitialize)(txtGrp_Total)).EndInit();
			((System.ComponentModel.ISupportInitialize)(Label)).EndInit();
			((System.ComponentModel.ISupportInitialize)(txtGrp_Shipping)).EndInit();
			((System.ComponentModel.ISupportInitialize)(Label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(txtGrp_Parts)).EndInit();
			((System.ComponentModel.ISupportInitialize)(Label4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(txtGrp_Labor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(Label12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(txtGrp_OSR)).EndInit();
			((System.ComponentModel.ISupportInitialize)(label14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lblCaction)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lblDraft1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(Label6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(Label7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(Label5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lblDescription)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lblPartNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lblUnit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lblQty)).EndInit();
			((System.ComponentModel.ISupportInitialize)(txtItemHeader)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lblDiscrep)).EndInit();
			((System.ComponentModel.ISupportInitialize)(Label2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(Label3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(txtDiscrep)).EndInit();
			((System.ComponentModel.ISupportInitialize)(txtCAction)).EndInit();
			((System.ComponentModel.ISupportInitialize)(txtHoursDisplay)).EndInit();
			((System.ComponentModel.ISupportInitialize)(txtLaborTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(Label8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(txtItem_Labor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(Label9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(txtItem_Parts)).EndInit();
			((System.ComponentModel.ISupportInitialize)(Label10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(txtItem_Shipping)).EndInit();
			((System.ComponentModel.ISupportInitialize)(Label11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(txtItem_Total)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lblNextPage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(txtGFPages)).EndInit();
			((System.ComponentModel.ISupportInitialize)(txtItem_OSR)).EndInit();
			((System.ComponentModel.ISupportInitialize)(label13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}

		private void GroupHeader1_BeforePrint(object sender, System.EventArgs e)
		{
		}	
	}
}
