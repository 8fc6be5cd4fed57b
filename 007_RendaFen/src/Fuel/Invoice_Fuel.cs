/*
 * Builds a printable fuel invoice as an ActiveReports report. The constructor stores the invoice
 * id and display options and switches the thread culture to the currency locale. ReportStart then
 * loads the invoice record and a multi-table dataset, binds table 0 as the detail lines and sets
 * the currency formats. The header, detail and footer Format handlers fill their controls from
 * that shared dataset and record: table 1 holds one row of header fields and totals, and table 3
 * holds the tax breakdown rows. ReportEnd disposes the record and restores the culture captured
 * when the report was created.
 */
using System;
using System.Data;
using System.Drawing;
using System.Resources;

using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

using LanraRel.Config;
using EBisLib.Customize.Reports;
using EBisLib.Records.Fuel.Invoice;
using EBisLib.Reports;
using CalvaTia.Formatting;

namespace RendaFen.Fuel
{
	/// <summary>
	/// Summary description for Invoice_Fuel.
	/// </summary>
	public class Invoice_Fuel : DataDynamics.ActiveReports.ActiveReport
	{
		/// <summary>
		/// Field initializers run before the constructor body, so this holds the caller's culture
		/// from before the constructor switches it; ReportEnd restores it.
		/// </summary>
		private int defaultCulture = System.Globalization.CultureInfo.CurrentCulture.LCID;
	
		private string actualcompanyname = "";
		/// <summary>
		/// Filled in ReportStart; the Format handlers read table 0 (detail lines), the first row of
		/// table 1 (header fields and totals) and table 3 (tax breakdown).
		/// </summary>
		private DataSet ds;
		/// <summary>
		/// Index into table 0 for the detail row being formatted; it starts at 0 and advances once
		/// per Detail format, so it must stay in step with the bound rows.
		/// </summary>
		private int row;
		/// <summary>
		/// Invoice record loaded in ReportStart, read by the header and footer handlers, and
		/// disposed and set to null in ReportEnd.
		/// </summary>
		private EBisLib.Records.Fuel.Invoice.Overview myOv;
		EBisLib.Reports.EBisReportInfo objInfo = new EBisLib.Reports.EBisReportInfo();
		private int lngInvoiceID;
		private bool bUseGray;
		private int intCurrencyLCID;
		private bool bShow4Dec;
	
		/// <summary>
		/// Stores the options for the report events. It also sets the current thread's culture, so
		/// it must run on the thread that renders the report.
		/// </summary>
		public Invoice_Fuel(EBisLib.Reports.EBisReportInfo info, int InvoiceID, bool UseGrayShading, int CurrencyLCID, string InvoiceNumber, bool Show4Decimals)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			objInfo = info;
			lngInvoiceID = InvoiceID;
			bUseGray = UseGrayShading;
			intCurrencyLCID = CurrencyLCID;
			bShow4Dec = Show4Decimals;
			
			// Sets the culture from the currency locale id, so the culture-dependent currency
			// format, short dates and the "c" and "p" strings all follow that locale until
			// ReportEnd resets it.
			System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(intCurrencyLCID);
		}

		#region ActiveReports Designer generated code
        private GroupFooter GroupFooter1;
        private DataDynamics.ActiveReports.Label label6;
        private DataDynamics.ActiveReports.Label label8;
        private DataDynamics.ActiveReports.Label label13;
        private DataDynamics.ActiveReports.Line line1;
        private DataDynamics.ActiveReports.Line line5;
        private DataDynamics.ActiveReports.TextBox textBox1;
        private DataDynamics.ActiveReports.TextBox textBox2;
        private DataDynamics.ActiveReports.Label label10;
        private DataDynamics.ActiveReports.TextBox txtTotal_FuelTax;
		private ReportHeader ReportHeader;
        private Shape Shape1;
        private Shape invoiceBox;
        private Shape invoiceWordBox;
        private TextBox txtNNumber;
		private TextBox txtDate;
		private DataDynamics.ActiveReports.TextBox txtTerms;
		private DataDynamics.ActiveReports.Label Label1;
		private DataDynamics.ActiveReports.Label Label2;
		private DataDynamics.ActiveReports.Label Label5;
		private DataDynamics.ActiveReports.Label Label7;
		private DataDynamics.ActiveReports.TextBox txtInvoiceNum;
		private DataDynamics.ActiveReports.Line invoiceBox_Line;
		private DataDynamics.ActiveReports.TextBox txtInvoiceWording;
		private DataDynamics.ActiveReports.TextBox txtRptHead_CompName;
		private DataDynamics.ActiveReports.TextBox txtRptHead_CompInfo;
		private DataDynamics.ActiveReports.Picture logo;
		private DataDynamics.ActiveReports.Label Label9;
		private DataDynamics.ActiveReports.TextBox txtBillTo;
		private DataDynamics.ActiveReports.Line lineNotes;
		private DataDynamics.ActiveReports.Label lblNotes;
		private DataDynamics.ActiveReports.TextBox txtNotes;
		private PageHeader PageHeader;
		private GroupHeader GroupHeader1;
		private DataDynamics.ActiveReports.Line Line2;
		private DataDynamics.ActiveReports.Label Label12;
		private DataDynamics.ActiveReports.Label Label11;
		private DataDynamics.ActiveReports.Line Line3;
		private DataDynamics.ActiveReports.Label lblMPartRetail;
		private DataDynamics.ActiveReports.Label Label15;
		private DataDynamics.ActiveReports.Label Label17;
		private DataDynamics.ActiveReports.Label Label18;
		private Detail Detail;
		private DataDynamics.ActiveReports.TextBox txtName;
		private DataDynamics.ActiveReports.TextBox txtDescription;
		private DataDynamics.ActiveReports.Line Line4;
		private DataDynamics.ActiveReports.TextBox txtRetail;
		private DataDynamics.ActiveReports.TextBox txtUnit;
		private DataDynamics.ActiveReports.TextBox txtTotalRetail;
		private DataDynamics.ActiveReports.TextBox txtQty;
		private DataDynamics.ActiveReports.PageFooter PageFooter;
		private DataDynamics.ActiveReports.ReportFooter ReportFooter;
		private DataDynamics.ActiveReports.Label Label19;
		private DataDynamics.ActiveReports.Label Label20;
		private DataDynamics.ActiveReports.Label Label21;
		private DataDynamics.ActiveReports.Label Label22;
		private DataDynamics.ActiveReports.Shape balanceDueBox;
		private DataDynamics.ActiveReports.Label Label25;
		private DataDynamics.ActiveReports.TextBox txtTotal_FuelPreTax;
		private DataDynamics.ActiveReports.TextBox txtTotal_Parts;
		private DataDynamics.ActiveReports.TextBox txtTotal_Other;
		private DataDynamics.ActiveReports.TextBox txtTotal_Tax;
		private DataDynamics.ActiveReports.TextBox txtTotal_Amount;
		private DataDynamics.ActiveReports.TextBox txtInstructions;
		private DataDynamics.ActiveReports.TextBox txtDiscount;
		private DataDynamics.ActiveReports.Label Label3;
		private DataDynamics.ActiveReports.TextBox txtTotal_Credit;
		private DataDynamics.ActiveReports.Label Label4;
		private DataDynamics.ActiveReports.TextBox txtTotal_Balance;

		/// <summary>
		/// Designer layout with sizes in inches. It adds the sections in print order, groups the
		/// detail lines on the "fid" field, and wires the Format, ReportStart and ReportEnd
		/// handlers that fill the controls.
		/// </summary>
		public void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Invoice_Fuel));
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.txtName = new DataDynamics.ActiveReports.TextBox();
			this.txtDescription = new DataDynamics.ActiveReports.TextBox();
			this.Line4 = new DataDynamics.ActiveReports.Line();
			this.txtRetail = new DataDynamics.ActiveReports.TextBox();
			this.txtUnit = new DataDynamics.ActiveReports.TextBox();
			this.txtTotalRetail = new DataDynamics.ActiveReports.TextBox();
			this.txtQty = new DataDynamics.ActiveReports.TextBox();
			this.ReportHeader = new DataDynamics.ActiveReports.ReportHeader();
			this.Shape1 = new DataDynamics.ActiveReports.Shape();
			this.invoiceBox = new DataDynamics.ActiveReports.Shape();
			this.invoiceWordBox = new DataDynamics.ActiveReports.Shape();
			this.txtNNumber = new DataDynamics.ActiveReports.TextBox();
			this.txtDate = new DataDynamics.ActiveReports.TextBox();
			this.txtTerms = new DataDynamics.ActiveReports.TextBox();
			this.Label1 = new DataDynamics.ActiveReports.Label();
			this.Label2 = new DataDynamics.ActiveReports.Label();
			this.Label5 = new DataDynamics.ActiveReports.Label();
			this.Label7 = new DataDynamics.ActiveReports.Label();
			this.txtInvoiceNum = new DataDynamics.ActiveReports.TextBox();
			this.invoiceBox_Line = new DataDynamics.ActiveReports.Line();
			this.txtInvoiceWording = new DataDynamics.ActiveReports.TextBox();
			this.txtRptHead_CompName = new DataDynamics.ActiveReports.TextBox();
			this.txtRptHead_CompInfo = new DataDynamics.ActiveReports.TextBox();
			this.logo = new DataDynamics.ActiveReports.Picture();
			this.Label9 = new DataDynamics.ActiveReports.Label();
			this.txtBillTo = new DataDynamics.ActiveReports.TextBox();
			this.lineNotes = new DataDynamics.ActiveReports.Line();
			this.lblNotes = new DataDynamics.ActiveReports.Label();
			this.txtNotes = new DataDynamics.ActiveReports.TextBox();
			this.ReportFooter = new DataDynamics.ActiveReports.ReportFooter();
			this.Label19 = new DataDynamics.ActiveReports.Label();
			this.Label20 = new DataDynamics.ActiveReports.Label();
			this.Label21 = new DataDynamics.ActiveReports.Label();
			this.Label22 = new DataDynamics.ActiveReports.Label();
			this.balanceDueBox = new DataDynamics.ActiveReports.Shape();
			this.Label25 = new DataDynamics.ActiveReports.Label();
			this.txtTotal_FuelPreTax = new DataDynamics.ActiveReports.TextBox();
			this.txtTotal_Parts = new DataDynamics.ActiveReports.TextBox();
			this.txtTotal_Other = new DataDynamics.ActiveReports.TextBox();
			this.txtTotal_Tax = new DataDynamics.ActiveReports.TextBox();
			this.txtTotal_Amount = new DataDynamics.ActiveReports.TextBox();
			this.txtInstructions = new DataDynamics.ActiveReports.TextBox();
			this.txtDiscount = new DataDynamics.ActiveReports.TextBox();
			this.Label3 = new DataDynamics.ActiveReports.Label();
			this.txtTotal_Credit = new DataDynamics.ActiveReports.TextBox();
			this.Label4 = new DataDynamics.ActiveReports.Label();
			this.txtTotal_Balance = new DataDynamics.ActiveReports.TextBox();
			this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
			this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.Line2 = new DataDynamics.ActiveReports.Line();
			this.Label12 = new DataDynamics.ActiveReports.Label();
			this.Label11 = new DataDynamics.ActiveReports.Label();
			this.Line3 = new DataDynamics.ActiveReports.Line();
			this.lblMPartRetail = new DataDynamics.ActiveReports.Label();
			this.Label15 = new DataDynamics.ActiveReports.Label();
			this.Label17 = new DataDynamics.ActiveReports.Label();
			this.Label18 = new DataDynamics.ActiveReports.Label();
			this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			this.label6 = new DataDynamics.ActiveReports.Label();
			this.label8 = new DataDynamics.ActiveReports.Label();
			this.label13 = new DataDynamics.ActiveReports.Label();
			this.line1 = new DataDynamics.ActiveReports.Line();
			this.line5 = new DataDynamics.ActiveReports.Line();
			this.textBox1 = new DataDynamics.ActiveReports.TextBox();
			this.textBox2 = new DataDynamics.ActiveReports.TextBox();
			this.label10 = new DataDynamics.ActiveReports.Label();
			this.txtTotal_FuelTax = new DataDynamics.ActiveReports.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.txtName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescription)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRetail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUnit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotalRetail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQty)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTerms)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInvoiceNum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInvoiceWording)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRptHead_CompName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRptHead_CompInfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.logo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBillTo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNotes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNotes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label19)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label20)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label21)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label22)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label25)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotal_FuelPreTax)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotal_Parts)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotal_Other)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotal_Tax)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotal_Amount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInstructions)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDiscount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotal_Credit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotal_Balance)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblMPartRetail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label15)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label17)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label18)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotal_FuelTax)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.ColumnSpacing = 0F;
			this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtName,
            this.txtDescription,
            this.Line4,
            this.txtRetail,
            this.txtUnit,
            this.txtTotalRetail,
            this.txtQty,
            this.textBox1,
            this.textBox2});
			this.Detail.Height = 0.2259445F;
			this.Detail.Name = "Detail";
			this.Detail.Format += new System.EventHandler(this.Detail_Format);
			// 
			// txtName
			// 
			this.txtName.DataField = "name";
			this.txtName.Height = 0.157F;
			this.txtName.Left = 0.562F;
			this.txtName.Name = "txtName";
			this.txtName.Style = "font-size: 8.25pt; font-weight: normal";
			this.txtName.Text = "part_number_extended";
			this.txtName.Top = 0.031F;
			this.txtName.Width = 1.344F;
			// 
			// txtDescription
			// 
			this.txtDescription.DataField = "descrip";
			this.txtDescription.Height = 0.1666667F;
			this.txtDescription.Left = 1.937F;
			this.txtDescription.Name = "txtDescription";
			this.txtDescription.Style = "font-size: 8.25pt; font-weight: normal";
			this.txtDescription.Text = "descrip";
			this.txtDescription.Top = 0.031F;
			this.txtDescription.Width = 2.188F;
			// 
			// Line4
			// 
			this.Line4.Height = 0F;
			this.Line4.Left = 0.007F;
			this.Line4.LineWeight = 1F;
			this.Line4.Name = "Line4";
			this.Line4.Top = 0.219F;
			this.Line4.Width = 7.291667F;
			this.Line4.X1 = 0.007F;
			this.Line4.X2 = 7.298667F;
			this.Line4.Y1 = 0.219F;
			this.Line4.Y2 = 0.219F;
			// 
			// txtRetail
			// 
			this.txtRetail.DataField = "retail";
			this.txtRetail.Height = 0.1666667F;
			this.txtRetail.Left = 4.562F;
			this.txtRetail.Name = "txtRetail";
			this.txtRetail.OutputFormat = resources.GetString("txtRetail.OutputFormat");
			this.txtRetail.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
			this.txtRetail.Text = "29,203.02";
			this.txtRetail.Top = 0.031F;
			this.txtRetail.Width = 0.6468334F;
			// 
			// txtUnit
			// 
			this.txtUnit.DataField = "unit";
			this.txtUnit.Height = 0.1666667F;
			this.txtUnit.Left = 4.156F;
			this.txtUnit.Name = "txtUnit";
			this.txtUnit.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.txtUnit.Text = "unit";
			this.txtUnit.Top = 0.031F;
			this.txtUnit.Width = 0.3435001F;
			// 
			// txtTotalRetail
			// 
			this.txtTotalRetail.DataField = "total_retail";
			this.txtTotalRetail.Height = 0.1666667F;
			this.txtTotalRetail.Left = 6.625F;
			this.txtTotalRetail.Name = "txtTotalRetail";
			this.txtTotalRetail.OutputFormat = resources.GetString("txtTotalRetail.OutputFormat");
			this.txtTotalRetail.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
			this.txtTotalRetail.Text = "23,029.02";
			this.txtTotalRetail.Top = 0.0315F;
			this.txtTotalRetail.Width = 0.6559997F;
			// 
			// txtQty
			// 
			this.txtQty.DataField = "qty";
			this.txtQty.Height = 0.1666667F;
			this.txtQty.Left = 0F;
			this.txtQty.Name = "txtQty";
			this.txtQty.Style = "font-size: 8.25pt; font-weight: normal; text-align: right; text-justify: auto";
			this.txtQty.Text = "1,203.02";
			this.txtQty.Top = 0.0315F;
			this.txtQty.Width = 0.5F;
			// 
			// ReportHeader
			// 
			this.ReportHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Shape1,
            this.invoiceBox,
            this.invoiceWordBox,
            this.txtNNumber,
            this.txtDate,
            this.txtTerms,
            this.Label1,
            this.Label2,
            this.Label5,
            this.Label7,
            this.txtInvoiceNum,
            this.invoiceBox_Line,
            this.txtInvoiceWording,
            this.txtRptHead_CompName,
            this.txtRptHead_CompInfo,
            this.logo,
            this.Label9,
            this.txtBillTo,
            this.lineNotes,
            this.lblNotes,
            this.txtNotes});
			this.ReportHeader.Height = 2.301389F;
			this.ReportHeader.Name = "ReportHeader";
			this.ReportHeader.Format += new System.EventHandler(this.ReportHeader_Format);
			// 
			// Shape1
			// 
			this.Shape1.Height = 0.9375F;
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
			this.invoiceWordBox.Top = 1.0625F;
			this.invoiceWordBox.Width = 7.25F;
			// 
			// txtNNumber
			// 
			this.txtNNumber.CanGrow = false;
            this.txtNNumber.Height = 0.1770833F;
			this.txtNNumber.Left = 5.8125F;
			this.txtNNumber.MultiLine = false;
			this.txtNNumber.Name = "txtNNumber";
			this.txtNNumber.Style = "font-size: 8.25pt; font-weight: normal";
			this.txtNNumber.Text = "txtNNumber";
			this.txtNNumber.Top = 0.3125F;
			this.txtNNumber.Width = 1.375F;
			// 
			// txtDate
			// 
			this.txtDate.Height = 0.1875F;
			this.txtDate.Left = 5.8125F;
			this.txtDate.Name = "txtDate";
			this.txtDate.Style = "font-size: 8.25pt; font-weight: normal";
			this.txtDate.Text = "txtDate";
			this.txtDate.Top = 0.5F;
			this.txtDate.Width = 1.375F;
			// 
			// txtTerms
			// 
            this.txtTerms.Height = 0.1770833F;
			this.txtTerms.Left = 5.8125F;
			this.txtTerms.Name = "txtTerms";
			this.txtTerms.Style = "font-size: 8.25pt; font-weight: normal";
			this.txtTerms.Text = "txtTerms";
			this.txtTerms.Top = 0.6875F;
			this.txtTerms.Width = 1.375F;
			// 
			// Label1
			// 
			this.Label1.Height = 0.1875F;
			this.Label1.HyperLink = null;
			this.Label1.Left = 4.9375F;
			this.Label1.Name = "Label1";
			this.Label1.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.Label1.Text = "Reg. Number:";
			this.Label1.Top = 0.3125F;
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
			this.Label2.Top = 0.5F;
			this.Label2.Width = 0.8125F;
			// 
			// Label5
			// 
			this.Label5.Height = 0.1875F;
			this.Label5.HyperLink = null;
			this.Label5.Left = 4.9375F;
			this.Label5.Name = "Label5";
			this.Label5.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.Label5.Text = "Terms:";
			this.Label5.Top = 0.6875F;
			this.Label5.Width = 0.8125F;
			// 
			// Label7
			// 
			this.Label7.Height = 0.1875F;
			this.Label7.HyperLink = null;
			this.Label7.Left = 4.916667F;
			this.Label7.Name = "Label7";
			this.Label7.Style = "font-size: 9.75pt; font-weight: bold; text-align: right";
			this.Label7.Text = "Invoice No.:";
			this.Label7.Top = 0.04166667F;
			this.Label7.Width = 0.8125F;
			// 
			// txtInvoiceNum
			// 
			this.txtInvoiceNum.Height = 0.1770833F;
			this.txtInvoiceNum.Left = 5.791667F;
			this.txtInvoiceNum.Name = "txtInvoiceNum";
			this.txtInvoiceNum.Style = "font-size: 9.75pt; font-weight: bold";
			this.txtInvoiceNum.Text = "invoice no.";
			this.txtInvoiceNum.Top = 0.04166667F;
			this.txtInvoiceNum.Width = 1.375F;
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
			this.txtInvoiceWording.Text = "LINE SERVICE INVOICE";
			this.txtInvoiceWording.Top = 1.104167F;
			this.txtInvoiceWording.Width = 7.1875F;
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
			this.txtRptHead_CompInfo.Height = 0.75F;
			this.txtRptHead_CompInfo.Left = 1.541667F;
			this.txtRptHead_CompInfo.Name = "txtRptHead_CompInfo";
			this.txtRptHead_CompInfo.Style = "font-size: 9pt";
			this.txtRptHead_CompInfo.Text = "txtRptHead_CompInfo";
			this.txtRptHead_CompInfo.Top = 0.25F;
			this.txtRptHead_CompInfo.Width = 3.25F;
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
			// Label9
			// 
			this.Label9.Height = 0.2F;
			this.Label9.HyperLink = null;
			this.Label9.Left = 0F;
			this.Label9.Name = "Label9";
			this.Label9.Style = "font-size: 8.25pt; font-weight: bold";
			this.Label9.Text = "Bill to:";
			this.Label9.Top = 1.4375F;
			this.Label9.Width = 1F;
			// 
			// txtBillTo
			// 
            this.txtBillTo.Height = 0.1770833F;
			this.txtBillTo.Left = 0F;
			this.txtBillTo.Name = "txtBillTo";
			this.txtBillTo.Style = "font-size: 9.75pt; font-weight: normal";
			this.txtBillTo.Text = null;
			this.txtBillTo.Top = 1.625F;
			this.txtBillTo.Width = 7.25F;
			// 
			// lineNotes
			// 
			this.lineNotes.Height = 0F;
			this.lineNotes.Left = 0F;
			this.lineNotes.LineWeight = 1F;
			this.lineNotes.Name = "lineNotes";
			this.lineNotes.Top = 1.875F;
			this.lineNotes.Width = 7.25F;
			this.lineNotes.X1 = 0F;
			this.lineNotes.X2 = 7.25F;
			this.lineNotes.Y1 = 1.875F;
			this.lineNotes.Y2 = 1.875F;
			// 
			// lblNotes
			// 
			this.lblNotes.Height = 0.2F;
			this.lblNotes.HyperLink = null;
			this.lblNotes.Left = 0F;
			this.lblNotes.Name = "lblNotes";
			this.lblNotes.Style = "font-size: 8.25pt; font-weight: bold";
			this.lblNotes.Text = "Notes:";
			this.lblNotes.Top = 1.927083F;
			this.lblNotes.Width = 1F;
			// 
			// txtNotes
			// 
            this.txtNotes.Height = 0.1770833F;
			this.txtNotes.Left = 0F;
			this.txtNotes.Name = "txtNotes";
			this.txtNotes.Style = "font-size: 8.25pt; font-weight: normal";
			this.txtNotes.Text = null;
			this.txtNotes.Top = 2.125F;
			this.txtNotes.Width = 7.25F;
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
            this.txtTotal_FuelPreTax,
            this.txtTotal_Parts,
            this.txtTotal_Other,
            this.txtTotal_Tax,
            this.txtTotal_Amount,
            this.txtInstructions,
            this.txtDiscount,
            this.Label3,
            this.txtTotal_Credit,
            this.Label4,
            this.txtTotal_Balance,
            this.label10,
            this.txtTotal_FuelTax});
			this.ReportFooter.Height = 2.344F;
			this.ReportFooter.KeepTogether = true;
			this.ReportFooter.Name = "ReportFooter";
			this.ReportFooter.Format += new System.EventHandler(this.ReportFooter_Format);
			// 
			// Label19
			// 
			this.Label19.Height = 0.1875F;
			this.Label19.HyperLink = null;
			this.Label19.Left = 4.875F;
			this.Label19.Name = "Label19";
			this.Label19.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.Label19.Text = "Total Fuel (Pre-Tax):";
			this.Label19.Top = 0.0625F;
			this.Label19.Width = 1.333333F;
			// 
			// Label20
			// 
			this.Label20.Height = 0.1875F;
			this.Label20.HyperLink = null;
			this.Label20.Left = 4.875F;
			this.Label20.Name = "Label20";
			this.Label20.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.Label20.Text = "Total Parts:";
			this.Label20.Top = 0.437F;
			this.Label20.Width = 1.333333F;
			// 
			// Label21
			// 
			this.Label21.Height = 0.1875F;
			this.Label21.HyperLink = null;
			this.Label21.Left = 4.875F;
			this.Label21.Name = "Label21";
			this.Label21.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.Label21.Text = "Total Other:";
			this.Label21.Top = 0.6245F;
			this.Label21.Width = 1.333333F;
			// 
			// Label22
			// 
			this.Label22.Height = 0.1875F;
			this.Label22.HyperLink = null;
			this.Label22.Left = 4.719F;
			this.Label22.Name = "Label22";
			this.Label22.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.Label22.Text = "Total Tax (Parts & Other):";
			this.Label22.Top = 0.812F;
			this.Label22.Width = 1.489333F;
			// 
			// balanceDueBox
			// 
			this.balanceDueBox.Height = 0.3125F;
			this.balanceDueBox.Left = 4.812F;
			this.balanceDueBox.Name = "balanceDueBox";
			this.balanceDueBox.RoundingRadius = 9.999999F;
			this.balanceDueBox.Top = 1.469F;
			this.balanceDueBox.Width = 2.458333F;
			// 
			// Label25
			// 
			this.Label25.Height = 0.1875F;
			this.Label25.HyperLink = null;
			this.Label25.Left = 4.875F;
			this.Label25.Name = "Label25";
			this.Label25.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.Label25.Text = "Total Invoice Amount:";
			this.Label25.Top = 1.062F;
			this.Label25.Width = 1.333333F;
			// 
			// txtTotal_FuelPreTax
			// 
			this.txtTotal_FuelPreTax.Height = 0.1875F;
			this.txtTotal_FuelPreTax.Left = 6.3125F;
			this.txtTotal_FuelPreTax.Name = "txtTotal_FuelPreTax";
			this.txtTotal_FuelPreTax.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
			this.txtTotal_FuelPreTax.Text = "txtTotal_Fuel";
			this.txtTotal_FuelPreTax.Top = 0.0625F;
			this.txtTotal_FuelPreTax.Width = 0.9166667F;
			// 
			// txtTotal_Parts
			// 
			this.txtTotal_Parts.Height = 0.1875F;
			this.txtTotal_Parts.Left = 6.3125F;
			this.txtTotal_Parts.Name = "txtTotal_Parts";
			this.txtTotal_Parts.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
			this.txtTotal_Parts.Text = "txtTotal_Parts";
			this.txtTotal_Parts.Top = 0.437F;
			this.txtTotal_Parts.Width = 0.9166667F;
			// 
			// txtTotal_Other
			// 
			this.txtTotal_Other.Height = 0.1875F;
			this.txtTotal_Other.Left = 6.3125F;
			this.txtTotal_Other.Name = "txtTotal_Other";
			this.txtTotal_Other.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
			this.txtTotal_Other.Text = "txtTotal_Other";
			this.txtTotal_Other.Top = 0.6245F;
			this.txtTotal_Other.Width = 0.9166667F;
			// 
			// txtTotal_Tax
			// 
			this.txtTotal_Tax.Height = 0.1875F;
			this.txtTotal_Tax.Left = 6.3125F;
			this.txtTotal_Tax.Name = "txtTotal_Tax";
			this.txtTotal_Tax.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
			this.txtTotal_Tax.Text = "txtTotal_Tax";
			this.txtTotal_Tax.Top = 0.812F;
			this.txtTotal_Tax.Width = 0.9166667F;
			// 
			// txtTotal_Amount
			// 
			this.txtTotal_Amount.Height = 0.1875F;
			this.txtTotal_Amount.Left = 6.3125F;
			this.txtTotal_Amount.Name = "txtTotal_Amount";
			this.txtTotal_Amount.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
			this.txtTotal_Amount.Text = "txtTotal_Balance";
			this.txtTotal_Amount.Top = 1.062F;
			this.txtTotal_Amount.Width = 0.9166667F;
			// 
			// txtInstructions
			// 
			this.txtInstructions.Height = 2.25F;
			this.txtInstructions.Left = 0F;
			this.txtInstructions.Name = "txtInstructions";
			this.txtInstructions.Style = "font-size: 8.25pt; font-style: italic";
			this.txtInstructions.Text = "txtInstructions";
			this.txtInstructions.Top = 0.094F;
			this.txtInstructions.Width = 4.75F;
			// 
			// txtDiscount
			// 
			this.txtDiscount.Height = 0.4375F;
			this.txtDiscount.Left = 4.812F;
			this.txtDiscount.Name = "txtDiscount";
			this.txtDiscount.Style = "font-size: 8pt; font-style: italic; ddo-char-set: 1";
			this.txtDiscount.Text = "txtDiscount";
			this.txtDiscount.Top = 1.875F;
			this.txtDiscount.Width = 2.4375F;
			// 
			// Label3
			// 
			this.Label3.Height = 0.2F;
			this.Label3.HyperLink = null;
			this.Label3.Left = 4.875F;
			this.Label3.Name = "Label3";
			this.Label3.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.Label3.Text = "Total Pre-Paid Credit:";
			this.Label3.Top = 1.2485F;
			this.Label3.Width = 1.333333F;
			// 
			// txtTotal_Credit
			// 
			this.txtTotal_Credit.Height = 0.1875F;
			this.txtTotal_Credit.Left = 6.3125F;
			this.txtTotal_Credit.Name = "txtTotal_Credit";
			this.txtTotal_Credit.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
			this.txtTotal_Credit.Text = "txtTotal_Credit";
			this.txtTotal_Credit.Top = 1.2485F;
			this.txtTotal_Credit.Width = 0.9166667F;
			// 
			// Label4
			// 
			this.Label4.Height = 0.2F;
			this.Label4.HyperLink = null;
			this.Label4.Left = 4.8745F;
			this.Label4.Name = "Label4";
			this.Label4.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.Label4.Text = "Total Balance Due:";
			this.Label4.Top = 1.5315F;
			this.Label4.Width = 1.333333F;
			// 
			// txtTotal_Balance
			// 
			this.txtTotal_Balance.Height = 0.1875F;
			this.txtTotal_Balance.Left = 6.312F;
			this.txtTotal_Balance.Name = "txtTotal_Balance";
			this.txtTotal_Balance.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
			this.txtTotal_Balance.Text = "txtTotal_Balance";
			this.txtTotal_Balance.Top = 1.5315F;
			this.txtTotal_Balance.Width = 0.9166667F;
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
            this.Label15,
            this.Label17,
            this.Label18,
            this.label6,
            this.label8,
            this.label13,
            this.line1,
            this.line5});
			this.GroupHeader1.DataField = "fid";
			this.GroupHeader1.Height = 0.4198889F;
			this.GroupHeader1.Name = "GroupHeader1";
			this.GroupHeader1.Format += new System.EventHandler(this.GroupHeader1_Format);
			// 
			// Line2
			// 
			this.Line2.Height = 0F;
			this.Line2.Left = 0.007F;
			this.Line2.LineWeight = 1F;
			this.Line2.Name = "Line2";
			this.Line2.Top = 0F;
			this.Line2.Width = 7.291667F;
			this.Line2.X1 = 0.007F;
			this.Line2.X2 = 7.298666F;
			this.Line2.Y1 = 0F;
			this.Line2.Y2 = 0F;
			// 
			// Label12
			// 
			this.Label12.Height = 0.1666665F;
			this.Label12.HyperLink = null;
			this.Label12.Left = 0.562F;
			this.Label12.Name = "Label12";
			this.Label12.Style = "font-size: 8.25pt; font-weight: bold";
			this.Label12.Text = "Item";
			this.Label12.Top = 0.219F;
			this.Label12.Width = 1.344F;
			// 
			// Label11
			// 
			this.Label11.Height = 0.1666665F;
			this.Label11.HyperLink = null;
			this.Label11.Left = 1.937F;
			this.Label11.Name = "Label11";
			this.Label11.Style = "font-size: 8.25pt; font-weight: bold";
			this.Label11.Text = "Description";
			this.Label11.Top = 0.219F;
			this.Label11.Width = 2.157F;
			// 
			// Line3
			// 
			this.Line3.Height = 0F;
			this.Line3.Left = 5.552825E-05F;
			this.Line3.LineWeight = 3F;
			this.Line3.Name = "Line3";
			this.Line3.Top = 0.3990556F;
			this.Line3.Width = 7.291667F;
			this.Line3.X1 = 5.552825E-05F;
			this.Line3.X2 = 7.291722F;
			this.Line3.Y1 = 0.3990556F;
			this.Line3.Y2 = 0.3990556F;
			// 
			// lblMPartRetail
			// 
			this.lblMPartRetail.Height = 0.1666665F;
			this.lblMPartRetail.HyperLink = null;
			this.lblMPartRetail.Left = 4.562F;
			this.lblMPartRetail.Name = "lblMPartRetail";
			this.lblMPartRetail.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.lblMPartRetail.Text = "Retail Ea.";
			this.lblMPartRetail.Top = 0.219F;
			this.lblMPartRetail.Width = 0.645833F;
			// 
			// Label15
			// 
			this.Label15.Height = 0.1666665F;
			this.Label15.HyperLink = null;
			this.Label15.Left = 0F;
			this.Label15.Name = "Label15";
			this.Label15.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.Label15.Text = "Qty";
			this.Label15.Top = 0.219F;
			this.Label15.Width = 0.5F;
			// 
			// Label17
			// 
			this.Label17.Height = 0.1666665F;
			this.Label17.HyperLink = null;
			this.Label17.Left = 4.156001F;
			this.Label17.Name = "Label17";
			this.Label17.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
			this.Label17.Text = "Unit";
			this.Label17.Top = 0.219F;
			this.Label17.Width = 0.3435001F;
			// 
			// Label18
			// 
			this.Label18.Height = 0.1666665F;
			this.Label18.HyperLink = null;
			this.Label18.Left = 6.624F;
			this.Label18.Name = "Label18";
			this.Label18.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.Label18.Text = "Total";
			this.Label18.Top = 0.219F;
			this.Label18.Width = 0.645833F;
			// 
			// GroupFooter1
			// 
			this.GroupFooter1.Height = 0F;
			this.GroupFooter1.Name = "GroupFooter1";
			// 
			// label6
			// 
			this.label6.Height = 0.1666665F;
			this.label6.HyperLink = null;
			this.label6.Left = 5.249F;
			this.label6.Name = "label6";
			this.label6.Style = "font-size: 8.25pt; font-weight: bold; text-align: center";
			this.label6.Text = "Fuel Specific";
			this.label6.Top = 0.031F;
			this.label6.Width = 1.344F;
			// 
			// label8
			// 
			this.label8.Height = 0.1666665F;
			this.label8.HyperLink = null;
			this.label8.Left = 5.249001F;
			this.label8.Name = "label8";
			this.label8.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.label8.Text = "Pre-Tax";
			this.label8.Top = 0.219F;
			this.label8.Width = 0.645833F;
			// 
			// label13
			// 
			this.label13.Height = 0.1666665F;
			this.label13.HyperLink = null;
			this.label13.Left = 5.937F;
			this.label13.Name = "label13";
			this.label13.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.label13.Text = "Fuel Tax";
			this.label13.Top = 0.219F;
			this.label13.Width = 0.645833F;
			// 
			// line1
			// 
			this.line1.Height = 0F;
			this.line1.Left = 5.25F;
			this.line1.LineWeight = 1F;
			this.line1.Name = "line1";
			this.line1.Top = 0.094F;
			this.line1.Width = 0.2809997F;
			this.line1.X1 = 5.25F;
			this.line1.X2 = 5.531F;
			this.line1.Y1 = 0.094F;
			this.line1.Y2 = 0.094F;
			// 
			// line5
			// 
			this.line5.Height = 0F;
			this.line5.Left = 6.312F;
			this.line5.LineWeight = 1F;
			this.line5.Name = "line5";
			this.line5.Top = 0.094F;
			this.line5.Width = 0.2810001F;
			this.line5.X1 = 6.312F;
			this.line5.X2 = 6.593F;
			this.line5.Y1 = 0.094F;
			this.line5.Y2 = 0.094F;
			// 
			// textBox1
			// 
			this.textBox1.DataField = "total_fuel_pretax";
			this.textBox1.Height = 0.1666667F;
			this.textBox1.Left = 5.25F;
			this.textBox1.Name = "textBox1";
			this.textBox1.OutputFormat = resources.GetString("textBox1.OutputFormat");
			this.textBox1.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
			this.textBox1.Text = "29,203.02";
			this.textBox1.Top = 0.031F;
			this.textBox1.Width = 0.6468334F;
			// 
			// textBox2
			// 
			this.textBox2.DataField = "total_tax_fuel";
			this.textBox2.Height = 0.1666667F;
			this.textBox2.Left = 5.937F;
			this.textBox2.Name = "textBox2";
			this.textBox2.OutputFormat = resources.GetString("textBox2.OutputFormat");
			this.textBox2.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
			this.textBox2.Text = "29,203.02";
			this.textBox2.Top = 0.031F;
			this.textBox2.Width = 0.6468334F;
			// 
			// label10
			// 
			this.label10.Height = 0.1875F;
			this.label10.HyperLink = null;
			this.label10.Left = 4.875F;
			this.label10.Name = "label10";
			this.label10.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.label10.Text = "Total Tax (Fuel):";
			this.label10.Top = 0.25F;
			this.label10.Width = 1.333333F;
			// 
			// txtTotal_FuelTax
			// 
			this.txtTotal_FuelTax.Height = 0.1875F;
			this.txtTotal_FuelTax.Left = 6.3125F;
			this.txtTotal_FuelTax.Name = "txtTotal_FuelTax";
			this.txtTotal_FuelTax.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
			this.txtTotal_FuelTax.Text = "txtTotal_Fuel";
			this.txtTotal_FuelTax.Top = 0.25F;
			this.txtTotal_FuelTax.Width = 0.9166667F;
			// 
			// Invoice_Fuel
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
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; fon" +
						"t-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bol" +
						"d; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; fon" +
						"t-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
			this.ReportEnd += new System.EventHandler(this.Invoice_ReportEnd);
			this.ReportStart += new System.EventHandler(this.Invoice_ReportStart);
			((System.ComponentModel.ISupportInitialize)(this.txtName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescription)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRetail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUnit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotalRetail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQty)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTerms)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInvoiceNum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInvoiceWording)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRptHead_CompName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRptHead_CompInfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.logo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBillTo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNotes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNotes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label19)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label20)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label21)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label22)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label25)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotal_FuelPreTax)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotal_Parts)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotal_Other)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotal_Tax)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotal_Amount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInstructions)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDiscount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotal_Credit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotal_Balance)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblMPartRetail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label17)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label18)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotal_FuelTax)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}

        #endregion

		#region Events
		private void Invoice_ReportStart(object sender, System.EventArgs eArgs)
		{
			// Sets the document name that the viewer and export use.
			this.Document.Name = "GarnoDor Line Services Invoice";

			//get the invoice information
			myOv = new EBisLib.Records.Fuel.Invoice.Overview(objInfo.ConnectionString, "");
			// Loads the invoice so its company name, number, notes and discount settings are
			// available to every later handler.
			myOv.Load(lngInvoiceID);
			this.actualcompanyname = myOv.CompanyName;

			//set the default from the config file
			RendaFen.Common.SetReportMargins(this, objInfo.ConnectionString, objInfo.LocationID);

			//set controls
			if (objInfo.DateOverride == null || objInfo.DateOverride == "")
			{
                // With no date override, an empty string goes in the date slot; the other branch
                // passes the override instead and is otherwise identical.
                GeneratePageHeader.SetPageHeader(PageHeader, PageHeaderChoice.NoLogo, objInfo.ReportName, objInfo.ConnectionString, objInfo.CompanyName, objInfo.glb_loctype, objInfo.LocationID, true, false, "", objInfo.logoPrefs, false, false, "", true);
			}
			else
			{
                GeneratePageHeader.SetPageHeader(PageHeader, PageHeaderChoice.NoLogo, objInfo.ReportName, objInfo.ConnectionString, objInfo.CompanyName, objInfo.glb_loctype, objInfo.LocationID, true, false, "", objInfo.logoPrefs, false, false, objInfo.DateOverride, true);
			}

			//set the page footer
			RendaFen.Common.SetPageFooters(PageFooter);

			//get the one-level dataset
			ds = EBisLib.Records.Fuel.Invoice.Overview.GetInvoice(objInfo.ConnectionString, lngInvoiceID);

			//tie the one-level dataset into the report
			this.DataSource = ds.Tables[0];

            // A non-empty tax wording on the invoice row replaces the default label text and gets
            // a trailing colon, for example "Sales Tax" becomes "Sales Tax:".
            if (ds.Tables[1].Rows[0]["tax_wording"].ToString() != "" && ds.Tables[1].Rows[0]["tax_wording"].ToString() != null)
            {
                this.Label22.Text = ds.Tables[1].Rows[0]["tax_wording"].ToString() + ":";
            }
			
			// Reads the format after the constructor has changed the culture, so it yields the
			// invoice currency's format.
			txtTotalRetail.OutputFormat = LanraRel.Config.Currency.GetCurrencyFormat_CurrentCulture();
			if (bShow4Dec)
			{
				// "c4" is the .NET currency format with four decimals; in en-US, 1.23456 prints as
				// $1.2346.
				this.txtRetail.OutputFormat = "c4";
			}
			else
			{
				this.txtRetail.OutputFormat = txtTotalRetail.OutputFormat ;
			}
			this.txtTotal_Parts.OutputFormat = LanraRel.Config.Currency.GetCurrencyFormat_CurrentCulture();

            // Every footer total uses the same currency format as the parts total, so one change
            // to that format changes all of them.
            txtTotal_FuelPreTax.OutputFormat = txtTotal_Parts.OutputFormat;
            txtTotal_FuelTax.OutputFormat = txtTotal_Parts.OutputFormat;
            
            this.txtTotal_Other.OutputFormat = txtTotal_Parts.OutputFormat;
			this.txtTotal_Tax.OutputFormat = txtTotal_Parts.OutputFormat;
			this.txtTotal_Credit.OutputFormat = txtTotal_Parts.OutputFormat;
			this.txtTotal_Amount.OutputFormat = txtTotal_Parts.OutputFormat;
			this.txtTotal_Balance.OutputFormat = txtTotal_Parts.OutputFormat;
		}
		
		/// <summary>
		/// Runs before the header prints. It picks the gray boxes or the plain separator line, lays
		/// out the logo and company text, and then fills the invoice fields.
		/// </summary>
		private void ReportHeader_Format(object sender, System.EventArgs eArgs)
		{
			// With gray shading, the filled box replaces the separator line behind the invoice
			// number; without it, the line shows and the box is hidden.
			if(bUseGray)
			{
				invoiceBox_Line.Visible = false;
				invoiceBox.Visible = true;
				invoiceBox.BackColor = System.Drawing.Color.LightGray;
				invoiceWordBox.BackColor = System.Drawing.Color.LightGray;
			}
			else
			{
				invoiceBox_Line.Visible = true;
				invoiceBox.Visible = false;
			}
			
			//if we are not supposed to use a logo, or if the logo type is NoLogo, hide the logo
			if(objInfo.logoPrefs.DoNotUseIfPossible || objInfo.logoPrefs.logoType == Logo_Type.No_Logo)
			{
				// Any logo type not listed here leaves the designer layout unchanged.
				SetNoLogo();
			}
			else if(objInfo.logoPrefs.logoType == Logo_Type.Long_Logo)
			{
				SetLongLogo();
			}
			else if(objInfo.logoPrefs.logoType == Logo_Type.Square_Logo)
			{
				SetSquareLogo();
			}
			else if(objInfo.logoPrefs.logoType == Logo_Type.Super_Long_Logo)
			{
				SetSuperLongLogo();
			}

			//hide company name if needed
			if(objInfo.logoPrefs.HideCompanyName)
			{
				// Runs after the logo layout, so the company info moves up to wherever that layout
				// placed the company name.
				txtRptHead_CompName.Visible = false;
				
				//position company info
				txtRptHead_CompInfo.Top = txtRptHead_CompName.Top;
			}

			SetCompanyInfo_ReportHeader();
			SetInfo();
		}
		private void SetCompanyInfo_ReportHeader()
		{
			this.txtRptHead_CompName.Text = objInfo.CompanyName;

			// Builds the multi-line company details block from the location settings.
			txtRptHead_CompInfo.Text = HeaderInfo.MakeReportHeader_CompanyInfo(objInfo.ConnectionString, objInfo.CompanyName, objInfo.glb_loctype, objInfo.LocationID, false, true);
		}
		private void SetInfo()
		{
			try
			{
				txtInvoiceNum.Text = myOv.InvoiceNumber;
				txtNNumber.Text = myOv.RegistrationNumber;
				txtTerms.Text = myOv.Terms;
				// Any exception in this block skips the rest of it and blanks only the date. A
				// date_display value that cannot be converted leaves the date empty.
				txtDate.Text = System.Convert.ToDateTime(ds.Tables[1].Rows[0]["date_display"]).ToShortDateString();
			}
			catch(System.Exception)
			{
				txtDate.Text = "";
			}
			
			string billto = "";
			try
			{
				// Builds the bill-to block from the first invoice row. A DBNull use_country counts
				// as false, and any failure leaves billto empty.
				billto = CalvaTia.Formatting.Formatting.MakeFullAddressInfo(
					ds.Tables[1].Rows[0]["name"].ToString(), 
					ds.Tables[1].Rows[0]["address"].ToString(), 
					ds.Tables[1].Rows[0]["address2"].ToString(), 
					"", ds.Tables[1].Rows[0]["city"].ToString(), 
					ds.Tables[1].Rows[0]["state"].ToString(), 
					ds.Tables[1].Rows[0]["zip"].ToString(), 
					ds.Tables[1].Rows[0]["country"].ToString(), 
					ds.Tables[1].Rows[0]["use_country"] != DBNull.Value && System.Convert.ToBoolean(ds.Tables[1].Rows[0]["use_country"]));
			}
			catch(System.Exception){}
			
			try
			{
				txtBillTo.Text = billto;
			
				//----notes
				txtNotes.Text = myOv.Notes;
				// With no notes, the header is cut at the notes line (1.875 in the designer
				// layout), which drops the line, label and notes box.
				if(myOv.Notes == "")
				{
					lineNotes.Visible = false;
					ReportHeader.Height = lineNotes.Top;
				}
			}
			catch(System.Exception)
			{
			}
		}
		
		/// <summary>
		/// Shared fallback: hides the logo and widens both company text boxes across the space it
		/// used.
		/// </summary>
		private void SetNoLogo()
		{
			logo.Visible = false;
			
			//set control width
			this.txtRptHead_CompName.Left = 0;
			this.txtRptHead_CompName.Width = 4.792F;
			
			//set control width
			this.txtRptHead_CompInfo.Left = this.txtRptHead_CompName.Left;
			this.txtRptHead_CompInfo.Width = this.txtRptHead_CompName.Width;
		}
		private void SetLongLogo()
		{
			logo.Visible = true;
			logo.Width = 1.5F;
			
			// Text moves right of the logo only if the image loaded; otherwise the no-logo layout
			// is used.
			if(SetActualLogo())
			{
				//set control width
				this.txtRptHead_CompName.Left = 1.542F;
				this.txtRptHead_CompName.Width = 3.292F;
				

				//set control width
				this.txtRptHead_CompInfo.Left = this.txtRptHead_CompName.Left;
				this.txtRptHead_CompInfo.Width = this.txtRptHead_CompName.Width;
			}
			else
				SetNoLogo();
		}
		/// <summary>
		/// Places the wide logo above the company text and then restacks every header control below
		/// it, ending with a new header height.
		/// </summary>
		private void SetSuperLongLogo()
		{
			logo.Visible = true;
			logo.Width = 4.625F;
			
			if(SetActualLogo())
			{
				//set control width
				this.txtRptHead_CompName.Left = 0;
				// SetActualLogo has just set logo.Top to 0.03125, so with the designer height of
				// 0.688 the name starts near 0.819 in.
				txtRptHead_CompName.Top = logo.Top + logo.Height + 0.1F;
				
				//set control width
				this.txtRptHead_CompInfo.Left = 0;
				txtRptHead_CompInfo.Top = txtRptHead_CompName.Top + txtRptHead_CompName.Height + 0.04F;

				//11-28-06 - added a 0.01F at the end to prevent page break
				txtRptHead_CompInfo.Height = (Shape1.Height - txtRptHead_CompInfo.Top) + 0.01F;
				// The box can grow, so the company info can extend past the computed height when
				// its text needs more room.
				txtRptHead_CompInfo.CanGrow = true;

				// Each following control is placed from the one above it, so changing one offset
				// shifts everything below it.
				invoiceWordBox.Top = txtRptHead_CompInfo.Top + txtRptHead_CompInfo.Height;
				txtInvoiceWording.Top = invoiceWordBox.Top + 0.031F;
				

				Label9.Top = invoiceWordBox.Top + invoiceWordBox.Height + 0.062F;
				txtBillTo.Top = Label9.Top + Label9.Height - 0.033F;
				lineNotes.Y1 = txtBillTo.Top + txtBillTo.Height + 0.038F;
				lineNotes.Y2 = lineNotes.Y1 ;
				lblNotes.Top = lineNotes.Top + 0.038F;
				txtNotes.Top = lblNotes.Top + lblNotes.Height - 0.034F;
				ReportHeader.Height = txtNotes.Top + txtNotes.Height + 0.01F;
			}
			else
			{
				SetNoLogo();
			}
		}
		private void SetSquareLogo()
		{
			logo.Visible = true;
			// A narrow logo width, with the company text starting just to its right at 0.75 in.
			logo.Width = 0.688F;
			
			if(SetActualLogo())
			{
				//set control width
				this.txtRptHead_CompName.Left = 0.75F;
				this.txtRptHead_CompName.Width = 4.083F;

				//set control width
				this.txtRptHead_CompInfo.Left = this.txtRptHead_CompName.Left;
				this.txtRptHead_CompInfo.Width = this.txtRptHead_CompName.Width;
			}
			else
				SetNoLogo();
		}
		/// <summary>
		/// Applies the configured sizing and alignment and loads the logo file. It returns true
		/// only if the file was read and the bitmap was built; any exception returns false, and the
		/// caller then uses the no-logo layout.
		/// </summary>
		private bool SetActualLogo()
		{
			bool bReturn = false;
			//SET THE SIZING OPTIONS
			DataDynamics.ActiveReports.SizeModes pbSizeMode = SizeModes.Clip;		//IF CAN'T DETERMINE 
			DataDynamics.ActiveReports.PictureAlignment pbLogoAlignment = PictureAlignment.TopLeft;	//IF CAN'T DETERMINE					
			
			switch(objInfo.logoPrefs.logoSizing)
			{
				case Logo_Sizing.Clip:
					pbSizeMode = SizeModes.Clip;
					break;
				case Logo_Sizing.Stretch:
					pbSizeMode = SizeModes.Stretch;
					break;
				// Any sizing other than Clip or Stretch uses Zoom.
				default:
					pbSizeMode = SizeModes.Zoom;
					break;
			}
			
			switch(objInfo.logoPrefs.logoAlign)
			{
				case Logo_Alignment.Top_Right:
					pbLogoAlignment = PictureAlignment.TopRight;
					break;
				case Logo_Alignment.Bottom_Right:
					pbLogoAlignment = PictureAlignment.BottomRight;
					break;
				case Logo_Alignment.Bottom_Left:
					pbLogoAlignment = PictureAlignment.BottomLeft;
					break;
				case Logo_Alignment.Center:
					pbLogoAlignment = PictureAlignment.Center;
					break;
				default:
					pbLogoAlignment = PictureAlignment.TopLeft;
					break;
			}

			//SET THE PICTURE BOX ITSELF
			try
			{
				// The image is built from bytes copied into memory, not opened from the file path.
				Bitmap imgLogoImage = new Bitmap(new System.IO.MemoryStream(System.IO.File.ReadAllBytes(objInfo.logoPrefs.FileName)));
				logo.Image = imgLogoImage;
				logo.SizeMode = pbSizeMode;
				logo.PictureAlignment = pbLogoAlignment;

                logo.Left = System.Convert.ToSingle(0);
                // Puts the logo 1/32 in from the top of the header; the super-long layout measures
                // down from this value.
                logo.Top = System.Convert.ToSingle(0.03125);

				bReturn = true;
			}
			catch(System.Exception)
			{
				//do nothing
			}

			return bReturn;
		}
		
		private void PageHeader_Format(object sender, System.EventArgs eArgs)
		{
			// The first page shows the full report header, so the page header appears only from
			// page 2 on.
			if(this.PageNumber == 1)
			{
				PageHeader.Visible = false;
			}
			else
			{
				PageHeader.Visible = true;
			}
		}

		private void Detail_Format(object sender, System.EventArgs eArgs)
		{
			// Adds the row's dates_added text to the item name. Text containing "Qty" is appended
			// as it stands; other text goes in parentheses, for example "Jet A" and "x" give "Jet
			// A (x)".
			if(ds.Tables[0].Rows[row]["dates_added"].ToString() != "")
			{
				if(ds.Tables[0].Rows[row]["dates_added"].ToString().IndexOf("Qty") != -1)
				{
					txtName.Text += ds.Tables[0].Rows[row]["dates_added"].ToString();
				}
				else
				{
					txtName.Text += " (" + ds.Tables[0].Rows[row]["dates_added"].ToString() + ")" ;
				}
			}
			// Advances the counter even when nothing was appended.
			row ++;
		}
		#endregion

		/// <summary>
		/// Fills the footer totals from the first row of table 1 and builds two text blocks from
		/// location options: the instructions (tax breakdown plus invoice instructions) and the
		/// discount notes.
		/// </summary>
		private void ReportFooter_Format(object sender, System.EventArgs eArgs)
		{
			if(bUseGray)
			{
				balanceDueBox.BackColor = System.Drawing.Color.LightGray;
			}

			this.txtTotal_FuelPreTax.Value = ds.Tables[1].Rows[0]["total_fuel_pretax"];
            this.txtTotal_FuelTax.Value = ds.Tables[1].Rows[0]["total_fuel_taxes"];
            this.txtTotal_Parts.Value = ds.Tables[1].Rows[0]["total_parts"];
			this.txtTotal_Other.Value = ds.Tables[1].Rows[0]["total_other"];
			this.txtTotal_Tax.Value = ds.Tables[1].Rows[0]["total_tax"];
			this.txtTotal_Amount.Value = ds.Tables[1].Rows[0]["total"];
			this.txtTotal_Credit.Value = ds.Tables[1].Rows[0]["prepaid_amount"];
			this.txtTotal_Balance.Value = ds.Tables[1].Rows[0]["balance_due"];

			txtInstructions.Text = "";

			LanraRel.Config.Options objOptions = new LanraRel.Config.Options(objInfo.ConnectionString, objInfo.LocationID);
			objOptions.LoadInfo();

			//add in the tax breakdown
			if(objOptions.LineServices_ShowTaxBreakdown && ds.Tables[3].Rows.Count > 0)
			{
				string strTaxBreakdown = "Tax Breakdown:";
				for(int inttb = 0; inttb < ds.Tables[3].Rows.Count; inttb++)
				{
                    strTaxBreakdown = CalvaTia.Formatting.Formatting.AddLineToString(strTaxBreakdown, ds.Tables[3].Rows[inttb]["name"].ToString() + ": " + Convert.ToDouble(ds.Tables[3].Rows[inttb]["amount_total"]).ToString("n"));
                }
				if(txtInstructions.Text == "")
				{
					txtInstructions.Text = strTaxBreakdown;
				}
				else
				{
					txtInstructions.Text += "\r\n\r\n" + strTaxBreakdown;
				}
			}

			//cust discounts
			if(objOptions.LineServices_ShowCustomerDiscounts)
			{
				string strCustomerDiscounts = "";
				// A parts discount line appears only when parts were billed, the discount is in
				// use and its number is non-zero; the over-cost flag picks the wording. "p" shows
				// 0.1 as a percentage, such as 10.00 %.
				if(System.Convert.ToDouble(ds.Tables[1].Rows[0]["total_parts"]) > 0 && myOv.Parts_Discount_Use && myOv.Parts_Discount_IsOverCost && myOv.Parts_Discount_Number != 0)
				{
					strCustomerDiscounts = CalvaTia.Formatting.Formatting.AddLineToString(strCustomerDiscounts, "This reflects an over cost discount of " + myOv.Parts_Discount_Number.ToString("p") + " on parts.");
					
				}
				else if(System.Convert.ToDouble(ds.Tables[1].Rows[0]["total_parts"]) > 0 && myOv.Parts_Discount_Use && !myOv.Parts_Discount_IsOverCost && myOv.Parts_Discount_Number != 0)
				{
					strCustomerDiscounts = CalvaTia.Formatting.Formatting.AddLineToString(strCustomerDiscounts, "This reflects a discount of " + myOv.Parts_Discount_Number.ToString("p") + " on parts.");
					
				}
				// The fuel discount uses the same checks on total_fuel. A per-gallon discount
				// prints in currency format and a percent discount in percent format; any other
				// discount type adds nothing.
				if(System.Convert.ToDouble(ds.Tables[1].Rows[0]["total_fuel"]) > 0 && myOv.Discount_Use && myOv.Discount_Type == EBisLib.Records.Fuel.Invoice.DiscountType.FuelDiscountPerGallon && myOv.Discount_Number != 0)
				{
					strCustomerDiscounts = CalvaTia.Formatting.Formatting.AddLineToString(strCustomerDiscounts, "This reflects a discount of " + myOv.Discount_Number.ToString("c") + " per gallon on fuel.");
				}
				else if(System.Convert.ToDouble(ds.Tables[1].Rows[0]["total_fuel"]) > 0 && myOv.Discount_Use && myOv.Discount_Type == EBisLib.Records.Fuel.Invoice.DiscountType.FuelDiscountPercent && myOv.Discount_Number != 0)
				{
					strCustomerDiscounts = CalvaTia.Formatting.Formatting.AddLineToString(strCustomerDiscounts, "This reflects a discount of " + myOv.Discount_Number.ToString("p") + " off retail on fuel.");
				}

				txtDiscount.Text = strCustomerDiscounts;
			}
			else
			{
				txtDiscount.Text = "";
			}

			//add in the invoice instructions
			LanraRel.Config.Instructions objInstructions = new LanraRel.Config.Instructions(objInfo.ConnectionString, "", objInfo.LocationID, this.actualcompanyname);
			objInstructions.Load();
			string strLineServices_Invoice_Instructions = objInstructions.LineService_Invoice;

			// The completion date, when present, replaces today's date in the instructions markup.
			string strDate = DateTime.Now.ToShortDateString();
			if(myOv.DateCompleted != "")
			{
				strDate = myOv.DateCompleted;
			}

			// Replaces markup in the configured instructions with invoice values, such as the
			// invoice number and the chosen date.
			strLineServices_Invoice_Instructions = LanraRel.Config.Instructions.AfterMarkupTranslation(objInfo.ConnectionString, objInfo.glb_loctype, myOv.LocationID, objInfo.CompanyName, strLineServices_Invoice_Instructions, "","", myOv.InvoiceNumber, false, false, strDate);
			// A blank line separates the instructions from any tax breakdown already in the box.
			if(txtInstructions.Text == "")
			{
				txtInstructions.Text = strLineServices_Invoice_Instructions;
			}
			else
			{
				txtInstructions.Text += "\r\n\r\n" + strLineServices_Invoice_Instructions;
			}

			// Releases the options object created for this footer.
			objOptions.DisposeEverything();
			objOptions = null;
		}

		private void GroupHeader1_Format(object sender, System.EventArgs eArgs)
		{
		}

		private void Invoice_ReportEnd(object sender, System.EventArgs eArgs)
		{
			// Runs after rendering. The invoice record and the constructor's culture change are
			// both undone here, so the thread returns to the culture it had before the report was
			// created.
			myOv.DisposeEverything();
			myOv = null;
			System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(defaultCulture);
		}
	}
}
