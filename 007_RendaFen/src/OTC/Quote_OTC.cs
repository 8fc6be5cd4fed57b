/*
 * Builds a printable price quote, or an order acknowledgement, for one OTC record as an
 * ActiveReports report. The constructor stores the caller's options and switches the thread
 * culture to the currency LCID, and Quote_ReportEnd switches it back. Invoice_ReportStart loads
 * the overview record and the totals DataSet, binds table 0 as the detail source, creates the
 * translator and applies option-driven label and column changes. Each section's Format handler
 * then fills its controls: the report header lays out company, customer and notes blocks,
 * Detail_Format walks table 0 with its own row counter, and the footer assembles totals, tax text
 * and the disclaimer. ReportHeader_BeforePrint re-stacks header controls once grown heights are
 * known.
 */
#region Using Directives

using System;
using System.Data;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using DataDynamics.ActiveReports.Toc;

using LanraRel.Config;
using EBisLib;
using EBisLib.Records;
using EBisLib.Records.OTC;
using EBisLib.Reports;
using Common = RendaFen.Common;
using RendaFen.Logo;
using EBisLib.Customize.Reports;

#endregion

namespace RendaFen.OTC
{
	/// <summary>
	/// Sections are added in this order in InitializeComponent: ReportHeader, PageHeader,
	/// GroupHeader1 (grouped on the "fid" field), Detail, GroupFooter1, PageFooter, ReportFooter.
	/// </summary>
	public class Quote_OTC : ActiveReport
	{
        private DataDynamics.ActiveReports.TextBox txtShipTo;
        private DataDynamics.ActiveReports.Label lblShipTo;
        private DataDynamics.ActiveReports.TextBox txtBillTo;
        private DataDynamics.ActiveReports.Label lblBillTo;

        /// <summary>
        /// Replaced by the constructor argument, so the instance created here is not the one the
        /// report reads.
        /// </summary>
        private EBisReportInfo objInfo = new EBisReportInfo();

        /// <summary>
        /// Field initializers run before the constructor body, so this captures the thread culture
        /// before the constructor replaces it; Quote_ReportEnd restores it from this value.
        /// </summary>
        private int defaultCulture = System.Globalization.CultureInfo.CurrentCulture.LCID;
        /// <summary>
        /// Table 0 holds one row per quoted part and is the report's DataSource; the first row of
        /// table 1 holds totals, tax text, translate_to and ship_billto; the first row of the
        /// "OTC_Vert_Info" table supplies translate_to and ship_shipto.
        /// </summary>
        private DataSet ds;
        /// <summary>
        /// Index into ds.Tables[0] that Detail_Format reads and then advances, so it stays in step
        /// only while Detail formats once per data row, in order.
        /// </summary>
        private int row = 0;
        private int intCurrencyLCID;
        private bool bShowLineNumber = false;
        private long lngQuoteID;
        /// <summary>
        /// Set in Invoice_ReportStart; Detail_Format reads it for every row because it sets
        /// txtRetail.Visible again on each row.
        /// </summary>
        private bool bHideMParts = false;
        private bool bShowShipTo = false;
        private bool bUseGray;
        private bool bShowStockQty = false;
        private bool bIsIndivInspection = false;
        /// <summary>
        /// Loaded in Invoice_ReportStart and read by the header, detail and footer handlers, so
        /// none of them can run before ReportStart.
        /// </summary>
        private EBisLib.Records.OTC.OTC_Overview myOv;
        /// <summary>
        /// Overwritten for every non-kit row when stock quantities are shown; the initial instance
        /// is only a placeholder.
        /// </summary>
        private EBisLib.Records.MasterParts.StockQuantity stkQty = new EBisLib.Records.MasterParts.StockQuantity();
        /// <summary>
        /// Created in Invoice_ReportStart; every section Format handler calls it, so it must exist
        /// before any section formats.
        /// </summary>
        private TranslateLanguage myTranslate;
        private DataDynamics.ActiveReports.RichTextBox txtInstructions;
        private DataDynamics.ActiveReports.Label lblLine;
        private DataDynamics.ActiveReports.TextBox txtLine;
        private BigLogoHeader myLogo;

        /// <summary>
        /// Company name from the loaded overview, kept so the footer can load instructions for that
        /// company rather than for objInfo.CompanyName.
        /// </summary>
        private string actualcompanyname = "";
        private bool _orderAcknolwedgement;

	
		/// <summary>
		/// The culture switch makes every later CurrentCulture-based format use the currency's
		/// culture; for example, an LCID of 2057 formats totals with the pound sign and UK
		/// separators until ReportEnd.
		/// </summary>
		public Quote_OTC(EBisReportInfo info, long QuoteID, bool UseGrayShading, bool ShowStockQty, bool HidePartNumber, bool
            IsIndivInspection, int CurrencyLCID, bool ShowLineNumbers, bool orderAcknolwedgement)
        {
			// Must run first, because the following lines read and change designer controls that
			// are null until it has created them.
			InitializeComponent();
            this.objInfo = info;
            this.lngQuoteID = QuoteID;
            this.bUseGray = UseGrayShading;
            this.bShowLineNumber = ShowLineNumbers;
            this.bShowStockQty = ShowStockQty;
            this.bIsIndivInspection = IsIndivInspection;
            this._orderAcknolwedgement = orderAcknolwedgement;

            this.intCurrencyLCID = CurrencyLCID;
            // The CultureInfo constructor throws if CurrencyLCID is not a valid culture
            // identifier, so the report cannot be built with such a value.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(this.intCurrencyLCID);

            // Only the detail text box is hidden; the "Part Number" column heading (Label12) stays
            // visible.
            if (HidePartNumber)
            {
                this.txtPartNum.Visible = false;
            }

            // BigLogoHeader receives the header section and its company, info and logo controls;
            // it later lays out the logo when FormatLogo is called from ReportHeader_Format.
            this.myLogo = new BigLogoHeader(objInfo, ReportHeader, txtRptHead_CompName, txtRptHead_CompInfo, logo, 0);
            // The handler moves the company text under the logo and sets the flag that makes
            // ReportHeader_BeforePrint re-stack the header.
            this.myLogo.MoveInvoiceWordingAtTop += new RendaFen.Logo.GeneralDelegate(myLogo_MoveInvoiceWordingAtTop);
        }

        /// <summary>
        /// Shows the line-number control and shifts the part and description columns right by its
        /// width. With the labels: lblLine width 0.3, so Label12 moves from 0 to 0.3, Label11 moves
        /// to 0.3 + 1.041667 = 1.341667 and narrows from 1.416667 to 1.116667, keeping its right
        /// edge at 2.458333 instead of 2.5.
        /// </summary>
        private void AdjustForLineNumbers(ARControl line, ARControl part, ARControl descrip)
        {
            line.Visible = true;
            part.Left = line.Left + line.Width;
            descrip.Left = part.Left + part.Width;
            descrip.Width = descrip.Width - line.Width;
        }

		#region ActiveReports Designer generated code

     
		/// <summary>
		/// Designer controls stay null until InitializeComponent creates them.
		/// </summary>
		private DataDynamics.ActiveReports.ReportHeader ReportHeader = null;
		private DataDynamics.ActiveReports.Shape boxTopRight = null;
		private DataDynamics.ActiveReports.Shape invoiceBox = null;
		private DataDynamics.ActiveReports.Shape invoiceWordBox = null;
		private DataDynamics.ActiveReports.TextBox txtCustomerID = null;
		private DataDynamics.ActiveReports.TextBox txtDate = null;
		private DataDynamics.ActiveReports.TextBox txtPO = null;
		private DataDynamics.ActiveReports.TextBox txtTerms = null;
		private DataDynamics.ActiveReports.TextBox txtSoldBy = null;
		private DataDynamics.ActiveReports.Label Label1 = null;
		private DataDynamics.ActiveReports.Label Label2 = null;
		private DataDynamics.ActiveReports.Label Label4 = null;
		private DataDynamics.ActiveReports.Label Label5 = null;
		private DataDynamics.ActiveReports.Label Label6 = null;
		private DataDynamics.ActiveReports.Label Label7 = null;
		private DataDynamics.ActiveReports.TextBox txtInvoiceNum = null;
		private DataDynamics.ActiveReports.Label Label8 = null;
		private DataDynamics.ActiveReports.TextBox txtContact = null;
		private DataDynamics.ActiveReports.Line invoiceBox_Line = null;
		private DataDynamics.ActiveReports.TextBox txtInvoiceWording = null;
		private DataDynamics.ActiveReports.TextBox txtRptHead_CompName = null;
		private DataDynamics.ActiveReports.TextBox txtRptHead_CompInfo = null;
		private DataDynamics.ActiveReports.Picture logo = null;
		private DataDynamics.ActiveReports.Label lblNotes = null;
		private DataDynamics.ActiveReports.TextBox txtNotes = null;
		private DataDynamics.ActiveReports.Label lblCustomerInfo = null;
		private DataDynamics.ActiveReports.TextBox txtCustomerInfo = null;
		private DataDynamics.ActiveReports.Line lineNotes = null;
		private DataDynamics.ActiveReports.TextBox txtShipVia = null;
		private DataDynamics.ActiveReports.Label Label3 = null;
		private DataDynamics.ActiveReports.PageHeader PageHeader = null;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader1 = null;
		private DataDynamics.ActiveReports.Line Line2 = null;
		private DataDynamics.ActiveReports.Label Label12 = null;
		private DataDynamics.ActiveReports.Label Label11 = null;
		private DataDynamics.ActiveReports.Line Line3 = null;
		private DataDynamics.ActiveReports.Label lblMPartRetail = null;
		private DataDynamics.ActiveReports.Label lblYourPrice = null;
		private DataDynamics.ActiveReports.Label Label15 = null;
		private DataDynamics.ActiveReports.Label Label16 = null;
		private DataDynamics.ActiveReports.Label Label17 = null;
		private DataDynamics.ActiveReports.Label Label18 = null;
		private DataDynamics.ActiveReports.Detail Detail = null;
		private DataDynamics.ActiveReports.TextBox txtPartNum = null;
		private DataDynamics.ActiveReports.TextBox txtDescription = null;
		private DataDynamics.ActiveReports.Line Line4 = null;
		private DataDynamics.ActiveReports.TextBox txtRetail = null;
		private DataDynamics.ActiveReports.TextBox txtYourPrice = null;
		private DataDynamics.ActiveReports.TextBox txtQtyOrder = null;
		private DataDynamics.ActiveReports.TextBox txtStockQty = null;
		private DataDynamics.ActiveReports.TextBox txtUnit = null;
		private DataDynamics.ActiveReports.TextBox txtTotalRetail = null;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter1 = null;
		private DataDynamics.ActiveReports.PageFooter PageFooter = null;
		private DataDynamics.ActiveReports.ReportFooter ReportFooter = null;
		private DataDynamics.ActiveReports.Label Label19 = null;
		private DataDynamics.ActiveReports.Label Label20 = null;
		private DataDynamics.ActiveReports.Label Label21 = null;
		private DataDynamics.ActiveReports.Label Label22 = null;
		private DataDynamics.ActiveReports.Shape balanceDueBox = null;
		private DataDynamics.ActiveReports.Label Label25 = null;
		private DataDynamics.ActiveReports.TextBox txtTotal_Parts = null;
		private DataDynamics.ActiveReports.TextBox txtTotal_Other = null;
		private DataDynamics.ActiveReports.TextBox txtTotal_Shipping = null;
		private DataDynamics.ActiveReports.TextBox txtTotal_Tax = null;
		private DataDynamics.ActiveReports.TextBox txtTotal_Estimate = null;
		private DataDynamics.ActiveReports.TextBox txtTaxDisclaimer = null;





	
		/// <summary>
		/// Creates every control with fixed inch positions, adds each to its section, and wires the
		/// event handlers that drive the report: Detail, ReportHeader, PageHeader, GroupHeader1 and
		/// ReportFooter Format, ReportHeader BeforePrint, ReportStart and ReportEnd. Several
		/// controls start hidden (txtLine, lblLine, the Bill to and Ship to fields,
		/// txtTaxDisclaimer) and are shown later by option-driven code. Page size is set to 8.5 by
		/// 11 inches with a 7.3 inch print width.
		/// </summary>
		public void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Quote_OTC));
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
            this.txtRptHead_CompName = new DataDynamics.ActiveReports.TextBox();
            this.txtRptHead_CompInfo = new DataDynamics.ActiveReports.TextBox();
            this.logo = new DataDynamics.ActiveReports.Picture();
            this.lblNotes = new DataDynamics.ActiveReports.Label();
            this.txtNotes = new DataDynamics.ActiveReports.TextBox();
            this.lblCustomerInfo = new DataDynamics.ActiveReports.Label();
            this.txtCustomerInfo = new DataDynamics.ActiveReports.TextBox();
            this.lineNotes = new DataDynamics.ActiveReports.Line();
            this.txtShipVia = new DataDynamics.ActiveReports.TextBox();
            this.Label3 = new DataDynamics.ActiveReports.Label();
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
            ((System.ComponentModel.ISupportInitialize)(this.txtRptHead_CompName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRptHead_CompInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCustomerInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShipVia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label3)).BeginInit();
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
            this.txtRptHead_CompName,
            this.txtRptHead_CompInfo,
            this.logo,
            this.lblNotes,
            this.txtNotes,
            this.lblCustomerInfo,
            this.txtCustomerInfo,
            this.lineNotes,
            this.txtShipVia,
            this.Label3});
            this.ReportHeader.Height = 2.510416F;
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
            this.txtShipTo.Top = 1.917F;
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
            this.lblShipTo.Top = 1.750334F;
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
            this.txtBillTo.Top = 1.917F;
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
            this.lblBillTo.Top = 1.750334F;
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
            this.invoiceWordBox.Top = 1.361111F;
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
            this.txtInvoiceWording.Top = 1.402778F;
            this.txtInvoiceWording.Width = 4.833333F;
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
            this.txtRptHead_CompInfo.Height = 1.055556F;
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
            // lblNotes
            // 
            this.lblNotes.Height = 0.2F;
            this.lblNotes.HyperLink = null;
            this.lblNotes.Left = 0F;
            this.lblNotes.Name = "lblNotes";
            this.lblNotes.Style = "font-size: 8.25pt; font-weight: bold";
            this.lblNotes.Text = "Notes:";
            this.lblNotes.Top = 2.166667F;
            this.lblNotes.Width = 1F;
            // 
            // txtNotes
            // 
            this.txtNotes.Height = 0.1770833F;
            this.txtNotes.Left = 0F;
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.Style = "font-size: 8.25pt; font-weight: normal";
            this.txtNotes.Text = "TextBox1";
            this.txtNotes.Top = 2.333333F;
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
            this.lblCustomerInfo.Top = 1.75F;
            this.lblCustomerInfo.Width = 2.791667F;
            // 
            // txtCustomerInfo
            // 
            this.txtCustomerInfo.Height = 0.1770833F;
            this.txtCustomerInfo.Left = 0F;
            this.txtCustomerInfo.Name = "txtCustomerInfo";
            this.txtCustomerInfo.Style = "font-size: 8.25pt; font-weight: normal";
            this.txtCustomerInfo.Text = "txtCustomerInfo";
            this.txtCustomerInfo.Top = 1.916667F;
            this.txtCustomerInfo.Width = 7.25F;
            // 
            // lineNotes
            // 
            this.lineNotes.Height = 0F;
            this.lineNotes.Left = 0.006944444F;
            this.lineNotes.LineWeight = 1F;
            this.lineNotes.Name = "lineNotes";
            this.lineNotes.Top = 2.131944F;
            this.lineNotes.Width = 7.25F;
            this.lineNotes.X1 = 0.006944444F;
            this.lineNotes.X2 = 7.256945F;
            this.lineNotes.Y1 = 2.131944F;
            this.lineNotes.Y2 = 2.131944F;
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
            // Quote_OTC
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
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-si" +
        "ze: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bold" +
        "; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-si" +
        "ze: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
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
            ((System.ComponentModel.ISupportInitialize)(this.txtRptHead_CompName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRptHead_CompInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCustomerInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShipVia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label3)).EndInit();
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
        #region "Event Handlers"

        /// <summary>
        /// Runs every time the column heading row formats, so translated texts are applied again at
        /// each group break.
        /// </summary>
        private void GroupHeader1_Format(object sender, EventArgs e)
        {
            myTranslate.LabelsInSection(this.GroupHeader1.Controls);
        }

		
        /// <summary>
        /// The steps depend on order: the overview must load before anything reads myOv, the
        /// DataSet must load before the translator reads translate_to, and
        /// SetFormattingAsOrderAcknowledgement runs last so its layout changes win over the
        /// hide-retail block.
        /// </summary>
        private void Invoice_ReportStart(object sender, System.EventArgs eArgs)
        {
            //Name of the Report
            this.Document.Name = "GarnoDor OTC Price Quote";

            this.myOv = new OTC_Overview(this.objInfo.ConnectionString, "");
            // Everything later in the report reads this record, including OTC number, customer,
            // notes, currency override and location.
            this.myOv.LoadFromID(this.lngQuoteID);
            actualcompanyname = this.myOv.CompanyName;

            // The column shift is applied both to the headings and to the detail controls, so the
            // two rows stay aligned.
            if (this.bShowLineNumber)
            {
                AdjustForLineNumbers(lblLine, Label12, Label11);
                AdjustForLineNumbers(txtLine, txtPartNum, txtDescription);
            }
            Common.SetReportMargins(this, objInfo.ConnectionString, objInfo.LocationID);

            GeneratePageHeader.SetPageHeader(this.PageHeader, PageHeaderChoice.NoLogo, this.objInfo.ReportName, this.objInfo.ConnectionString, this.objInfo.CompanyName, this.objInfo.glb_loctype, this.objInfo.LocationID, true, false, "", objInfo.logoPrefs, false, false, "", true);

            // ds is loaded here and used by every later handler; table 0 becomes the bound detail
            // data.
            this.ds = Totals_SingleInvoice.GetOTCTotals(this.objInfo.ConnectionString, this.lngQuoteID, false, false);
            this.DataSource = ds.Tables[0];

            // Reads row 0 of OTC_Vert_Info, so an empty table throws here before any section is
            // formatted.
            this.myTranslate = new TranslateLanguage(this.objInfo.ConnectionString, ds.Tables["OTC_Vert_Info"].Rows[0]["translate_to"].ToString());
            // An empty translate_to value keeps the default footer wording; otherwise the two
            // translated strings are passed as the footer texts.
            if (ds.Tables["OTC_Vert_Info"].Rows[0]["translate_to"].ToString() != "")
            {
                string[] strLabels = myTranslate.PageFooter_Of_PrintedBy(ds.Tables["OTC_Vert_Info"].Rows[0]["translate_to"].ToString());
                RendaFen.Common.SetPageFooters(this.PageFooter, false, false, strLabels[0], strLabels[1]);
            }
            else
            {
                RendaFen.Common.SetPageFooters(this.PageFooter);
            }

            // Replaces the "Total Tax:" caption with the stored wording plus a colon, for example
            // "VAT" becomes "VAT:"; an empty value keeps the designer text.
            if (this.ds.Tables[1].Rows[0]["tax_wording"].ToString() != "")
            {
                this.Label22.Text = this.ds.Tables[1].Rows[0]["tax_wording"].ToString() + ":";
            }

            //Currency format of total
            txtRetail.OutputFormat = LanraRel.Config.Currency.GetCurrencyFormat_CurrentCulture_NoSymbol();
            txtYourPrice.OutputFormat = txtRetail.OutputFormat;
            txtTotalRetail.OutputFormat = txtRetail.OutputFormat;
            
            txtTotal_Parts.OutputFormat = LanraRel.Config.Currency.GetCurrencyFormat_CurrentCulture();
            txtTotal_Other.OutputFormat = txtTotal_Parts.OutputFormat; 
            txtTotal_Shipping.OutputFormat = txtTotal_Parts.OutputFormat;
            txtTotal_Tax.OutputFormat = txtTotal_Parts.OutputFormat;
            txtTotal_Estimate.OutputFormat = txtTotal_Parts.OutputFormat;


            // Chooses between the separate Bill to and Ship to blocks and the single
            // customer-information block in SetInfo and in the header layout code.
            this.bShowShipTo = LanraRel.Config.Options.OTC__ShowShipTo_OnQuote(this.objInfo.ConnectionString, this.objInfo.LocationID);

            // An order acknowledgement always hides the retail column, whatever the option says,
            // and the remaining price and total columns are relabelled.
            if (LanraRel.Config.Options.HideMPartsRetailOnOTCInvoice(this.objInfo.ConnectionString, this.objInfo.LocationID) || this._orderAcknolwedgement)
            {
                this.lblMPartRetail.Visible = false;
                this.bHideMParts = true;
                this.txtRetail.Visible = false;
                this.lblYourPrice.Text = "Price Each";
                this.Label18.Text = "Total";
            }

            // Runs after the hide-retail block, so in acknowledgement mode its label texts and
            // positions are the final ones.
            SetFormattingAsOrderAcknowledgement();
        }

        /// <summary>
        /// Turns the quote layout into an order acknowledgement: it renames captions, hides stock
        /// and unit columns, and moves price and quantity columns left. The description then grows
        /// to fill the space: its width is 3.542, or 3.542 - 0.3 = 3.242 with line numbers, so its
        /// right edge stays at about 4.625 (1.083333 + 3.542) or 4.584 (1.341667 + 3.242), left of
        /// the price column at 4.687.
        /// </summary>
        private void SetFormattingAsOrderAcknowledgement()
        {
            if (this._orderAcknolwedgement)
            {
                this.txtInvoiceWording.Text = "ORDER ACKNOWLEDGEMENT";
                this.Label7.Text = "Order No.:";
                this.Label6.Text = "Sold By:";
                // ReportFooter_Format can still overwrite this caption when the overview has a
                // currency override.
                this.Label25.Text = "Total:";
                this.Label16.Visible = false;
                this.Label17.Visible = false;
                this.txtStockQty.Visible = false;
                this.txtUnit.Visible = false;
                this.Label15.Left = 5.656f;
                this.txtQtyOrder.Left = this.Label15.Left;
                this.lblYourPrice.Left = 4.687f;
                this.txtYourPrice.Left = this.lblYourPrice.Left;

                this.txtDescription.Width = 3.542f - (this.bShowLineNumber ? this.txtLine.Width : 0f);
            }
        }


        /// <summary>
        /// Height of txtCustomerID recorded in SetInfo before its text is set;
        /// ReportHeader_BeforePrint compares against it to see how far the box grew.
        /// </summary>
        private 
            float _custIDHeightBefore;
        /// <summary>
        /// Set only by myLogo_MoveInvoiceWordingAtTop; it stops SetInfo from shortening the header
        /// early and makes ReportHeader_BeforePrint re-stack the header.
        /// </summary>
        private bool reportHeader_FormatBeforePrint;
        /// <summary>
        /// If the customer ID text box grew taller than recorded, every field and label below it in
        /// the top-right box moves down by the same amount and the box grows to match. For example,
        /// growth from 0.1770833 to 0.3541666 moves txtDate from 0.531 to about 0.708.
        /// </summary>
        private void ResizeTopRightIfNeeded()
        {
            if (this.txtCustomerID.Height > _custIDHeightBefore)
            {
                var difference = this.txtCustomerID.Height - _custIDHeightBefore;

                this.txtDate.Top += difference;
                this.txtShipVia.Top += difference;
                this.txtPO.Top += difference;
                this.txtTerms.Top += difference;
                this.txtSoldBy.Top += difference;
                this.txtContact.Top += difference;

                this.Label2.Top += difference;
                this.Label3.Top += difference;
                this.Label4.Top += difference;
                this.Label5.Top += difference;
                this.Label6.Top += difference;
                this.Label8.Top += difference;
                this.boxTopRight.Height += difference;
            }
        }

        /// <summary>
        /// The order is needed: the company info text must be set before
        /// FixIfFirstPageHeaderIsLarge counts its lines, SetInfo reads the layout flag, and
        /// translation runs last so it sees the final captions and texts.
        /// </summary>
        private void ReportHeader_Format(object sender, System.EventArgs eArgs)
        {
            // With gray shading, a filled box behind the quote number replaces the separator line;
            // otherwise only the line shows.
            if (this.bUseGray)
            {
                this.invoiceBox_Line.Visible = false;
                this.invoiceBox.Visible = true;
                this.invoiceBox.BackColor = System.Drawing.Color.LightGray;
                this.invoiceWordBox.BackColor = System.Drawing.Color.LightGray;
            }
            else
            {
                this.invoiceBox_Line.Visible = true;
                this.invoiceBox.Visible = false;
            }

            this.myLogo.FormatLogo();
            SetCompanyInfo_ReportHeader();
            FixIfFirstPageHeaderIsLarge();
            SetInfo();

            myTranslate.LabelsInSection(this.ReportHeader.Controls);
            myTranslate.TextBoxesInSection(this.ReportHeader.Controls);
        }

        private void SetCompanyInfo_ReportHeader()
        {
            this.txtRptHead_CompName.Text = this.objInfo.CompanyName;
            this.txtRptHead_CompInfo.Text = EBisLib.Reports.HeaderInfo.MakeReportHeader_CompanyInfo(this.objInfo.ConnectionString, this.objInfo.CompanyName,
                this.objInfo.glb_loctype, this.objInfo.LocationID, false, true);
        }

        /// <summary>
        /// Moves the company name under the logo: name top = 0.0625 + 0.688 + 0.1 = 0.8505, info
        /// top = 0.8505 + 0.2 + 0.04 = 1.0905, and info height = 1.656 - 1.0905 + 0.01 = 0.5755, so
        /// the info block ends at the bottom of the top-right box. Because the info box may then
        /// grow, the controls below it are placed again in ReportHeader_BeforePrint.
        /// </summary>
        private void myLogo_MoveInvoiceWordingAtTop()
        {
            this.txtRptHead_CompName.Left = 0F;
            this.txtRptHead_CompName.Top = this.logo.Top + this.logo.Height + 0.1F;
            this.txtRptHead_CompInfo.Left = 0F;
            this.txtRptHead_CompInfo.Top = this.txtRptHead_CompName.Top + this.txtRptHead_CompName.Height + 0.04F;
            this.txtRptHead_CompInfo.Height = this.boxTopRight.Height - this.txtRptHead_CompInfo.Top + 0.01F;
            this.txtRptHead_CompInfo.CanGrow = true;
            this.reportHeader_FormatBeforePrint = true;
        }

        /// <summary>
        /// Fills the header fields from the overview and chooses between the combined customer
        /// block and the separate bill-to and ship-to blocks.
        /// </summary>
        private void SetInfo()
        {
            // Must be recorded before the text is set, so ResizeTopRightIfNeeded can measure the
            // growth caused by the customer ID.
            this._custIDHeightBefore = this.txtCustomerID.Height;

            this.txtInvoiceNum.Text = this.myOv.OTCNumber;
            this.txtCustomerID.Text = this.myOv.CustomerID;
            // Shows the print date, not a date stored on the record.
            this.txtDate.Text = System.DateTime.Now.ToShortDateString();
            this.txtPO.Text = this.myOv.PONumber;
            this.txtTerms.Text = this.myOv.Terms;
            this.txtSoldBy.Text = this.myOv.SoldBy;
            this.txtShipVia.Text = this.myOv.ShipMethod;

            this.txtContact.Text = this.myOv.BuyerContact;


            var customerName = EBisLib.Records.Customers.Customer.GetCustomerName_FromOTCId(this.objInfo.ConnectionString, this.myOv.CustomerID);
            // The same table 1 value is shown as the bill-to address in ship-to mode and as the
            // customer information otherwise.
            var bashShipTo = this.ds.Tables[1].Rows[0]["ship_billto"].ToString();
            string shipTo = "";

            if (this.bShowShipTo)
            {
                this.lblCustomerInfo.Visible = false;
                this.txtCustomerInfo.Visible = false;
                this.txtShipTo.Visible = true;
                this.txtBillTo.Visible = true;
                this.lblBillTo.Visible = true;
                this.lblShipTo.Visible = true;

                // A missing row or column makes the lookup throw; the exception is discarded and
                // the ship-to box stays empty.
                try
                {
                    shipTo = this.ds.Tables["OTC_Vert_Info"].Rows[0]["ship_shipto"].ToString();
                }
                catch (Exception)
                { }

                this.txtBillTo.Text = bashShipTo;
                this.txtShipTo.Text = shipTo;
            }
            else
            {
                this.txtCustomerInfo.Text = bashShipTo;
            }

            this.txtNotes.Text = this.myOv.HideNotesOnPrintout ? "" : this.myOv.Notes;
            // With no notes, the separator line is hidden and the header is cut off at the line's
            // top (2.131944 in the designer), which drops the Notes label and box. When the layout
            // flag is set, this cut is left to ReportHeader_BeforePrint, after positions have been
            // recomputed.
            if (this.txtNotes.Text == "")
            {
                this.lineNotes.Visible = false;
                if (!this.reportHeader_FormatBeforePrint)
                {
                    this.ReportHeader.Height = this.lineNotes.Top;
                }
            }
        }

        /// <summary>
        /// Enlarges the company info box when its text has many lines, then re-stacks every header
        /// block below it. For example, with uiHeightType = 9 the height grows by (9 + 1 - 7) * 0.2
        /// = 0.6 inch, from 1.055556 to 1.655556. Super long logos skip this.
        /// </summary>
        private void FixIfFirstPageHeaderIsLarge()
        {
            if (this.objInfo.logoPrefs.logoType != LanraRel.Config.Logo_Type.Super_Long_Logo)
            {
                int uiHeightType = CalvaTia.Text.TextFuncs.PatternCount(this.txtRptHead_CompInfo.Text, "\r\n");
                float fileInchSmallPerNew = 0.20F;
                if (uiHeightType >= 7)
                {
                    this.txtRptHead_CompInfo.Height = this.txtRptHead_CompInfo.Height + ((Convert.ToSingle(uiHeightType + 1) - 7) * fileInchSmallPerNew);
                    this.txtRptHead_CompInfo.CanGrow = true;

                    // Each block is placed relative to the one above it: the wording box starts
                    // under the info box, its text 0.031 inside, and the customer caption 0.062
                    // below the box.
                    this.invoiceWordBox.Top = this.txtRptHead_CompInfo.Top + this.txtRptHead_CompInfo.Height;
                    this.txtInvoiceWording.Top = this.invoiceWordBox.Top + 0.031F;
                    this.lblCustomerInfo.Top = this.invoiceWordBox.Top + this.invoiceWordBox.Height + 0.062F;
                    this.txtCustomerInfo.Top = this.lblCustomerInfo.Top + this.lblCustomerInfo.Height - 0.033F;
                    this.lblBillTo.Top = this.lblCustomerInfo.Top;
                    this.txtBillTo.Top = this.txtCustomerInfo.Top;
                    this.lblShipTo.Top = this.lblCustomerInfo.Top;
                    this.txtShipTo.Top = this.txtCustomerInfo.Top;

                    // The notes separator goes 0.038 below whichever address block is in use; in
                    // ship-to mode it goes below the taller of the two.
                    if (!this.bShowShipTo)
                    {
                        this.lineNotes.Y1 = this.txtCustomerInfo.Top + this.txtCustomerInfo.Height + 0.038F;
                    }
                    else if (this.txtShipTo.Height > this.txtBillTo.Height)
                    {
                        this.lineNotes.Y1 = this.txtShipTo.Top + this.txtShipTo.Height + 0.038F;
                    }
                    else
                    {
                        this.lineNotes.Y1 = this.txtBillTo.Top + this.txtBillTo.Height + 0.038F;
                    }
                    this.lineNotes.Y2 = this.lineNotes.Y1;

                    this.lblNotes.Top = this.lineNotes.Top + 0.038F;
                    this.txtNotes.Top = this.lblNotes.Top + this.lblNotes.Height - 0.034F;
                    // The header ends 0.01 below the notes box, replacing the fixed designer
                    // height.
                    this.ReportHeader.Height = this.txtNotes.Top + this.txtNotes.Height + 0.01F;
                }
            }
        }

        /// <summary>
        /// The page header, filled by SetPageHeader during ReportStart, is hidden on page 1 because
        /// the report header already carries that information there.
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
        /// Looks up the current data row by the row counter, so it relies on ds.Tables[0] being the
        /// bound table in the same order. The counter advances even when the table is empty.
        /// </summary>
        private void Detail_Format(object sender, System.EventArgs eArgs)
        {
            if (ds.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[0].Rows[row];
                

                if (bShowStockQty)
                {
                    // Kits get their stock through the kit lookup; other parts get it from the
                    // stock-info record for the overview's location.
                    if (System.Convert.ToBoolean(dr["kit_is"]))
                    {
                        txtStockQty.Text = EBisLib.Records.Kits.PartsKits.StockQtyForKit(this.objInfo.ConnectionString, this.myOv.LocationID,
                            dr["part_number"].ToString(), this.bIsIndivInspection).ToString();
                    }
                    else
                    {
                        stkQty = EBisLib.Records.MasterParts.StockInfo.GetStockInfo(this.objInfo.ConnectionString, dr["part_number"].ToString(),
                            this.myOv.LocationID, this.bIsIndivInspection);
                        txtStockQty.Text = stkQty.Qty_Stock.ToString();
                    }
                }
                else
                {
                    txtStockQty.Text = "";
                }

                // Retail is always hidden for kit rows, and for all rows when bHideMParts is set;
                // otherwise it is shown again, because visibility set for one row carries over to
                // the next.
                if (System.Convert.ToBoolean(dr["kit_is"]))
                {
                    txtRetail.Visible = false;
                }
                else if (this.bHideMParts)
                {
                    txtRetail.Visible = false;
                }
                else
                {
                    txtRetail.Visible = true;
                }

                // Appends " NET" to the displayed price, so a price of 12.50 shows as "12.50 NET".
                if (System.Convert.ToBoolean(ds.Tables[0].Rows[row]["show_net"]))
                {
                    this.txtYourPrice.Text = this.txtYourPrice.Text + " NET";
                }
            }

            row++;
        }

        private void ARFix_Detail()
        {
            this.txtRetail.Text = System.Convert.ToDouble(this.txtRetail.Value).ToString(this.txtRetail.OutputFormat,
                System.Globalization.CultureInfo.CurrentCulture);
            this.txtYourPrice.Text = System.Convert.ToDouble(this.txtYourPrice.Value).ToString(this.txtYourPrice.OutputFormat,
                System.Globalization.CultureInfo.CurrentCulture);
            this.txtTotalRetail.Text = System.Convert.ToDouble(this.txtTotalRetail.Value).ToString(this.txtTotalRetail.OutputFormat,
                System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Fills the totals from the first row of table 1, then builds one block of text for the
        /// instructions box from three parts joined by blank lines: the taxed items, the tax
        /// breakdown and the disclaimer. Each part appears only when its option is on or its text
        /// is present.
        /// </summary>
        private void ReportFooter_Format(object sender, System.EventArgs eArgs)
        {
            if (this.bUseGray)
            {
                this.balanceDueBox.BackColor = System.Drawing.Color.LightGray;
            }

            txtTotal_Parts.Value = this.ds.Tables[1].Rows[0]["total_parts"];
            txtTotal_Other.Value = this.ds.Tables[1].Rows[0]["total_allothercharges"];
            this.txtTotal_Shipping.Value = this.ds.Tables[1].Rows[0]["total_shipping"];
            this.txtTotal_Tax.Value = this.ds.Tables[1].Rows[0]["total_tax"];
            this.txtTotal_Estimate.Value = this.ds.Tables[1].Rows[0]["total_amount"];

            string strBreakdown = "";
            Options myOp = new Options(this.objInfo.ConnectionString, this.objInfo.LocationID);
            myOp.LoadInfo();
            if (myOp.Show_TaxedItems_Invoice && this.ds.Tables[1].Rows[0]["tax_items"].ToString() != "")
            {
                strBreakdown = this.ds.Tables[1].Rows[0]["tax_items"].ToString();
            }
            // The breakdown is joined to the taxed-items text with a blank line; if there are no
            // taxed items, it stands alone.
            if (myOp.Show_TaxBreakdown && this.ds.Tables[1].Rows[0]["tax_breakdown"].ToString() != "")
            {
                if (strBreakdown == "") {
                    strBreakdown = this.ds.Tables[1].Rows[0]["tax_breakdown"].ToString();
                }
                else{
                    strBreakdown = strBreakdown + "\r\n\r\n" + this.ds.Tables[1].Rows[0]["tax_breakdown"].ToString();
                }

            }

            // Translation applies only to the tax text assembled so far; the disclaimer is
            // translated separately below.
            if (this.ds.Tables[1].Rows[0]["translate_to"].ToString() != "" && strBreakdown != "")
            {
                strBreakdown = EBisLib.Reports.Translate.ConvertTextToLanguage(this.objInfo.ConnectionString, this.ds.Tables[1].Rows[0]["translate_to"].ToString(), strBreakdown);
            }


            Instructions instr = new Instructions(this.objInfo.ConnectionString, "", this.objInfo.LocationID, actualcompanyname);
            instr.Load();
            string strDis = instr.OTC_Quote;

            // With a target language, the translated disclaimer replaces the configured one
            // entirely, so the configured text is discarded.
            if (this.ds.Tables[1].Rows[0]["translate_to"].ToString() != "")
            {
                strDis = EBisLib.Reports.Translate.Setup_Disclaimer_Load(this.objInfo.ConnectionString, this.ds.Tables[1].Rows[0]["translate_to"].ToString(),
                    "OTC Quote Disclaimer");
            }

            // The processed date is preferred; the print date is used only when the record has
            // none.
            string dt = System.DateTime.Now.ToShortDateString();
            if(this.myOv.DateProcessed != ""){
                dt = this.myOv.DateProcessed;
            }

            // Placeholders in the disclaimer are replaced using the company, location, OTC number
            // and date, and then the currency-specific placeholders are replaced.
            strDis = LanraRel.Config.Instructions.AfterMarkupTranslation(this.objInfo.ConnectionString,
                this.objInfo.glb_loctype, this.myOv.LocationID,
                this.objInfo.CompanyName, strDis, "", this.myOv.OTCNumber, "",
                false, false, dt );

            strDis = LanraRel.Config.Instructions.AfterMarkupTranslation_CurrencyOnly(this.objInfo.ConnectionString, strDis, this.myOv.CurrencyOverride, dt);

            // The bank-info placeholder is replaced with the bank details for the override
            // currency, or removed when no currency override exists or no details are stored.
            if (strDis.IndexOf("[*BankInfo*]") != -1 && this.myOv.CurrencyOverride != "")
            {
                string strBank = LanraRel.Config.Currency.BankInfo_Get(this.objInfo.ConnectionString, this.myOv.CurrencyOverride);
                if (strBank == "")
                {
                    strDis = strDis.Replace("[*BankInfo*]", "");
                }
                else
                {
                    strDis = strDis.Replace("[*BankInfo*]", strBank);
                }

            }
            else if (strDis.IndexOf("[*BankInfo*]") != -1)
            {
                strDis = strDis.Replace("[*BankInfo*]", "");
            }

            // The disclaimer goes last, after a blank line when tax text exists.
            if (strBreakdown == "")
            {
                strBreakdown = strDis;
            }
            else
            {
                strBreakdown = strBreakdown + "\r\n\r\n" + strDis;
            }

            // For example, a "USD" override shows "Estimate (USD):"; this also replaces the
            // "Total:" caption set for acknowledgements.
            if (this.myOv.CurrencyOverride != "")
            {
                this.Label25.Text = "Estimate (" + this.myOv.CurrencyOverride + "):";
            }

            // The tax-ID disclaimer appears only for non-return records that have both a
            // configured disclaimer and a tax_id value.
            if (!this.myOv.IsReturn)
            {
                string strKnown = Options_All.TaxID__Disclaimer(this.objInfo.ConnectionString);
                if (strKnown != "" && this.ds.Tables[1].Rows[0]["tax_id"].ToString() != "")
                {
                    this.txtTaxDisclaimer.Visible = true;
                    this.txtTaxDisclaimer.Text = strKnown;
                }
            }

            // Line breaks become HTML breaks because the text is set through the Html property,
            // rendered at 8 pt.
            strBreakdown = strBreakdown.Replace("\r\n", "<br>");
            txtInstructions.Html = RendaFen.Labels.RichLines.MakeLine(strBreakdown, 8, false, "", false, "pt"); 

            // Runs last, so translation sees captions changed above, such as the currency caption.
            myTranslate.LabelsInSection(this.ReportFooter.Controls);
            myTranslate.TextBoxesInSection(this.ReportFooter.Controls);
        }

        /// <summary>
        /// Formats each total with the culture's standard currency format ("C"), including the
        /// symbol.
        /// </summary>
        private void ARFix_ReportFooter()
        {
            this.txtTotal_Parts.Text = System.Convert.ToDouble(this.txtTotal_Parts.Value).ToString("C", System.Globalization.CultureInfo.CurrentCulture);
            this.txtTotal_Other.Text = System.Convert.ToDouble(this.txtTotal_Other.Value).ToString("C", System.Globalization.CultureInfo.CurrentCulture);
            this.txtTotal_Shipping.Text = System.Convert.ToDouble(this.txtTotal_Shipping.Value).ToString("C", System.Globalization.CultureInfo.CurrentCulture);
            this.txtTotal_Tax.Text = System.Convert.ToDouble(this.txtTotal_Tax.Value).ToString("C", System.Globalization.CultureInfo.CurrentCulture);
            this.txtTotal_Estimate.Text = System.Convert.ToDouble(this.txtTotal_Estimate.Value).ToString("C", System.Globalization.CultureInfo.CurrentCulture);
        }

		#endregion

        /// <summary>
        /// Restores the culture captured at construction, so the currency culture does not stay on
        /// the thread after the report ends.
        /// </summary>
        private void Quote_ReportEnd(object sender, EventArgs e)
        {
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(this.defaultCulture);
        }




        /// <summary>
        /// Runs after Format, when grown heights are known. It first shifts the top-right fields,
        /// then, only when the logo handler set the flag, re-stacks the blocks below the company
        /// info using the same offsets as FixIfFirstPageHeaderIsLarge, and finally sets the header
        /// height from the notes.
        /// </summary>
        private void ReportHeader_BeforePrint(object sender, EventArgs e)
        {

            this.ResizeTopRightIfNeeded();

            if (this.reportHeader_FormatBeforePrint)
            {
                this.invoiceWordBox.Top = this.txtRptHead_CompInfo.Top + this.txtRptHead_CompInfo.Height;
                this.txtInvoiceWording.Top = this.invoiceWordBox.Top + 0.031F;
                this.lblCustomerInfo.Top = this.invoiceWordBox.Top + this.invoiceWordBox.Height + 0.062F;
                this.txtCustomerInfo.Top = this.lblCustomerInfo.Top + this.lblCustomerInfo.Height - 0.033F;
                this.lblBillTo.Top = this.lblCustomerInfo.Top;
                this.txtBillTo.Top = this.txtCustomerInfo.Top;
                this.lblShipTo.Top = this.lblCustomerInfo.Top;
                this.txtShipTo.Top = this.txtCustomerInfo.Top;

                if (!this.bShowShipTo)
                {
                    this.lineNotes.Y1 = this.txtCustomerInfo.Top + this.txtCustomerInfo.Height + 0.038F;
                }
                else if (this.txtShipTo.Height > this.txtBillTo.Height)
                {
                    this.lineNotes.Y1 = this.txtShipTo.Top + this.txtShipTo.Height + 0.038F;
                }
                else
                {
                    this.lineNotes.Y1 = this.txtBillTo.Top + this.txtBillTo.Height + 0.038F;
                }
                this.lineNotes.Y2 = this.lineNotes.Y1;

                this.lblNotes.Top = this.lineNotes.Top + 0.038F;
                this.txtNotes.Top = this.lblNotes.Top + this.lblNotes.Height - 0.034F;
                // Without notes, the header ends at the separator line; with notes, it ends 0.01
                // below the notes box.
                if (this.txtNotes.Text == "")
                {
                    this.ReportHeader.Height = this.lineNotes.Top;
                }
                else
                {
                    this.ReportHeader.Height = this.txtNotes.Top + this.txtNotes.Height + 0.01F;
                }
            }
        }

        
    }
}
