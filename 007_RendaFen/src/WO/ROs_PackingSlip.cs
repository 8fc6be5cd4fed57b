/*
 * Builds a one-page packing slip for a single repair order entirely inside the report header; the
 * detail, page and footer sections all have zero height. The constructor loads the work-order
 * overview and repair-order records by the same id. At report start, the billing location may be
 * swapped, margins are set and SetInfo fills the text boxes. Each time the header formats, it lays
 * out the logo and company block, sizes the company info box, then runs SetInfo again. Shipping
 * terms, addresses, part details and notes come from the records, while the conformity and
 * delivery wording comes from a per-location Instructions record.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SqlClient;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using CalvaTia.Text;

namespace RendaFen.WO
{
	/// <summary>
	/// One instance prints one work order; all data is fetched in the constructor and in the
	/// ReportStart and header Format events, never through a bound data source.
	/// </summary>
	public class ROs_PackingSlip : DataDynamics.ActiveReports.ActiveReport
	{
		/// <summary>
		/// Replaced by the constructor argument, so this initial instance is never read;
		/// ReportStart may overwrite its LocationID and CompanyName before margins, header and
		/// Instructions read them.
		/// </summary>
		EBisLib.Reports.EBisReportInfo objInfo = new EBisLib.Reports.EBisReportInfo();
		int defaultCulture = System.Globalization.CultureInfo.CurrentCulture.LCID;

		/// <summary>
		/// Both records are loaded once in the constructor and only read afterwards, by SetInfo.
		/// </summary>
		private EBisLib.Records.WO.Overview myOv;
		private EBisLib.Records.WO.RO_Info myRO;

		/// <summary>
		/// InitializeComponent runs first so the controls and event wiring exist before any data is
		/// loaded. RO_Info is loaded with the overview id, so both records are keyed by the same
		/// value.
		/// </summary>
		public ROs_PackingSlip(EBisLib.Reports.EBisReportInfo info, long WO_Overview_ID)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			objInfo = info;

			myOv = new EBisLib.Records.WO.Overview(info.ConnectionString, "");
			myOv.Load(WO_Overview_ID);

			myRO = new EBisLib.Records.WO.RO_Info(info.ConnectionString, "");
			myRO.Load(WO_Overview_ID);
		}

		/// <summary>
		/// ReportStart fires before any section formats, so the location chosen here governs the
		/// margins, the header company info and the Instructions text.
		/// </summary>
		private void ROs_PackingSlip_ReportStart(object sender, System.EventArgs e)
		{
			// Set Report Name
			this.Document.Name = "Packing Slip";
			
			// Get Default Company ?
			if (objInfo.LocationID != "")
			{
				// Element 0 is used as the location id and element 1 as the company name; an empty
				// element 0 keeps the location and company already in objInfo.
				string [] strVals = LanraRel.Config.Company_MLocations.GetDefaultBillingCompany_ForPOs_ProXXL(objInfo.ConnectionString);
				if (strVals[0] != "")
				{
					objInfo.LocationID = strVals[0];
					objInfo.CompanyName = strVals[1];
				}				
			}

			// Must follow the location override, because margins are looked up by LocationID.
			RendaFen.Common.SetReportMargins(this, objInfo.ConnectionString, objInfo.LocationID);

			SetInfo();

		}

		#region ActiveReport Designer generated code
		private DataDynamics.ActiveReports.PageHeader pageHeader = null;
		private DataDynamics.ActiveReports.Detail detail = null;
		private DataDynamics.ActiveReports.PageFooter pageFooter = null;
		private DataDynamics.ActiveReports.ReportHeader reportHeader1 = null;
		private DataDynamics.ActiveReports.ReportFooter reportFooter1 = null;
		private DataDynamics.ActiveReports.Shape Shape1 = null;
		private DataDynamics.ActiveReports.Shape invoiceBox = null;
		private DataDynamics.ActiveReports.TextBox txtDate = null;
		private DataDynamics.ActiveReports.TextBox txtPO = null;
		private DataDynamics.ActiveReports.TextBox txtTerms = null;
		private DataDynamics.ActiveReports.TextBox txtSalesRep = null;
		private DataDynamics.ActiveReports.TextBox txtShipVia = null;
		private DataDynamics.ActiveReports.Label Label2 = null;
		private DataDynamics.ActiveReports.Label Label3 = null;
		private DataDynamics.ActiveReports.Label Label4 = null;
		private DataDynamics.ActiveReports.Label Label5 = null;
		private DataDynamics.ActiveReports.Label Label6 = null;
		private DataDynamics.ActiveReports.TextBox txtRptHead_CompName = null;
		private DataDynamics.ActiveReports.TextBox txtRptHead_CompInfo = null;
		private DataDynamics.ActiveReports.Picture logo = null;
		private DataDynamics.ActiveReports.Label Label9 = null;
		private DataDynamics.ActiveReports.Label Label10 = null;
		private DataDynamics.ActiveReports.TextBox txtShipTo = null;
		private DataDynamics.ActiveReports.TextBox txtBillTo = null;
		private DataDynamics.ActiveReports.Label lblPart = null;
		private DataDynamics.ActiveReports.Label lblQty = null;
		private DataDynamics.ActiveReports.Line lineReportHeader2 = null;
		private DataDynamics.ActiveReports.Line lineReportHeader = null;
		private DataDynamics.ActiveReports.Label Label7 = null;
		private DataDynamics.ActiveReports.TextBox txtRO = null;
		private DataDynamics.ActiveReports.Label label1 = null;
		private DataDynamics.ActiveReports.Line invoiceWordBox = null;
		private DataDynamics.ActiveReports.TextBox txtAttn = null;
		private DataDynamics.ActiveReports.Label label8 = null;
		private DataDynamics.ActiveReports.Label label11 = null;
		private DataDynamics.ActiveReports.TextBox txtPartNum = null;
		private DataDynamics.ActiveReports.TextBox txtDescription = null;
		private DataDynamics.ActiveReports.TextBox txtQty = null;
		private DataDynamics.ActiveReports.Label lblConform = null;
		private DataDynamics.ActiveReports.TextBox txtConform = null;
		private DataDynamics.ActiveReports.Label lblDelivery = null;
		private DataDynamics.ActiveReports.TextBox txtDelivery = null;
		private DataDynamics.ActiveReports.Label lblNotes;
		private DataDynamics.ActiveReports.TextBox txtNotes;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			base.Dispose (disposing);
		}

		/// <summary>
		/// Required method for ActiveReport Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ROs_PackingSlip));
			this.pageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.detail = new DataDynamics.ActiveReports.Detail();
			this.pageFooter = new DataDynamics.ActiveReports.PageFooter();
			this.reportHeader1 = new DataDynamics.ActiveReports.ReportHeader();
			this.Shape1 = new DataDynamics.ActiveReports.Shape();
			this.invoiceBox = new DataDynamics.ActiveReports.Shape();
			this.txtDate = new DataDynamics.ActiveReports.TextBox();
			this.txtPO = new DataDynamics.ActiveReports.TextBox();
			this.txtTerms = new DataDynamics.ActiveReports.TextBox();
			this.txtSalesRep = new DataDynamics.ActiveReports.TextBox();
			this.txtShipVia = new DataDynamics.ActiveReports.TextBox();
			this.Label2 = new DataDynamics.ActiveReports.Label();
			this.Label3 = new DataDynamics.ActiveReports.Label();
			this.Label4 = new DataDynamics.ActiveReports.Label();
			this.Label5 = new DataDynamics.ActiveReports.Label();
			this.Label6 = new DataDynamics.ActiveReports.Label();
			this.Label7 = new DataDynamics.ActiveReports.Label();
			this.txtRptHead_CompName = new DataDynamics.ActiveReports.TextBox();
			this.txtRptHead_CompInfo = new DataDynamics.ActiveReports.TextBox();
			this.logo = new DataDynamics.ActiveReports.Picture();
			this.Label9 = new DataDynamics.ActiveReports.Label();
			this.Label10 = new DataDynamics.ActiveReports.Label();
			this.txtShipTo = new DataDynamics.ActiveReports.TextBox();
			this.txtBillTo = new DataDynamics.ActiveReports.TextBox();
			this.lblPart = new DataDynamics.ActiveReports.Label();
			this.lblQty = new DataDynamics.ActiveReports.Label();
			this.lineReportHeader2 = new DataDynamics.ActiveReports.Line();
			this.lineReportHeader = new DataDynamics.ActiveReports.Line();
			this.txtRO = new DataDynamics.ActiveReports.TextBox();
			this.label1 = new DataDynamics.ActiveReports.Label();
			this.invoiceWordBox = new DataDynamics.ActiveReports.Line();
			this.txtAttn = new DataDynamics.ActiveReports.TextBox();
			this.label8 = new DataDynamics.ActiveReports.Label();
			this.label11 = new DataDynamics.ActiveReports.Label();
			this.txtPartNum = new DataDynamics.ActiveReports.TextBox();
			this.txtDescription = new DataDynamics.ActiveReports.TextBox();
			this.txtQty = new DataDynamics.ActiveReports.TextBox();
			this.lblConform = new DataDynamics.ActiveReports.Label();
			this.txtConform = new DataDynamics.ActiveReports.TextBox();
			this.lblDelivery = new DataDynamics.ActiveReports.Label();
			this.txtDelivery = new DataDynamics.ActiveReports.TextBox();
			this.lblNotes = new DataDynamics.ActiveReports.Label();
			this.txtNotes = new DataDynamics.ActiveReports.TextBox();
			this.reportFooter1 = new DataDynamics.ActiveReports.ReportFooter();
			((System.ComponentModel.ISupportInitialize)(this.txtDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPO)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTerms)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSalesRep)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtShipVia)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRptHead_CompName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRptHead_CompInfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.logo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtShipTo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBillTo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPart)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblQty)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRO)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAttn)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPartNum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescription)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQty)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblConform)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtConform)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDelivery)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDelivery)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNotes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNotes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// pageHeader
			// 
			this.pageHeader.Height = 0F;
			this.pageHeader.Name = "pageHeader";
			// 
			// detail
			// 
			this.detail.ColumnSpacing = 0F;
			this.detail.Height = 0F;
			this.detail.Name = "detail";
			this.detail.Format += new System.EventHandler(this.detail_Format);
			// 
			// pageFooter
			// 
			this.pageFooter.Height = 0F;
			this.pageFooter.Name = "pageFooter";
			// 
			// reportHeader1
			// 
			this.reportHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Shape1,
            this.invoiceBox,
            this.txtDate,
            this.txtPO,
            this.txtTerms,
            this.txtSalesRep,
            this.txtShipVia,
            this.Label2,
            this.Label3,
            this.Label4,
            this.Label5,
            this.Label6,
            this.Label7,
            this.txtRptHead_CompName,
            this.txtRptHead_CompInfo,
            this.logo,
            this.Label9,
            this.Label10,
            this.txtShipTo,
            this.txtBillTo,
            this.lblPart,
            this.lblQty,
            this.lineReportHeader2,
            this.lineReportHeader,
            this.txtRO,
            this.label1,
            this.invoiceWordBox,
            this.txtAttn,
            this.label8,
            this.label11,
            this.txtPartNum,
            this.txtDescription,
            this.txtQty,
            this.lblConform,
            this.txtConform,
            this.lblDelivery,
            this.txtDelivery,
            this.lblNotes,
            this.txtNotes});
			this.reportHeader1.Height = 4.531084F;
			this.reportHeader1.Name = "reportHeader1";
			this.reportHeader1.Format += new System.EventHandler(this.reportHeader1_Format);
			// 
			// Shape1
			// 
			this.Shape1.Height = 1.656F;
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
			// txtDate
			// 
			this.txtDate.Height = 0.1875F;
			this.txtDate.Left = 5.833333F;
			this.txtDate.Name = "txtDate";
			this.txtDate.Style = "font-size: 8.25pt; font-weight: normal";
			this.txtDate.Text = "txtDate";
			this.txtDate.Top = 0.2916667F;
			this.txtDate.Width = 1.375F;
			// 
			// txtPO
			// 
			this.txtPO.Height = 0.1875F;
			this.txtPO.Left = 5.833F;
			this.txtPO.Name = "txtPO";
			this.txtPO.Style = "font-size: 8.25pt; font-weight: normal";
			this.txtPO.Text = "txtPO";
			this.txtPO.Top = 0.6670001F;
			this.txtPO.Width = 1.375F;
			// 
			// txtTerms
			// 
			this.txtTerms.Height = 0.1875F;
			this.txtTerms.Left = 5.833F;
			this.txtTerms.Name = "txtTerms";
			this.txtTerms.Style = "font-size: 8.25pt; font-weight: normal";
			this.txtTerms.Text = "txtTerms";
			this.txtTerms.Top = 0.855F;
			this.txtTerms.Width = 1.375F;
			// 
			// txtSalesRep
			// 
			this.txtSalesRep.Height = 0.1770833F;
			this.txtSalesRep.Left = 5.833F;
			this.txtSalesRep.Name = "txtSalesRep";
			this.txtSalesRep.Style = "font-size: 8.25pt; font-weight: normal";
			this.txtSalesRep.Text = "txtSalesRep";
			this.txtSalesRep.Top = 1.042F;
			this.txtSalesRep.Width = 1.375F;
			// 
			// txtShipVia
			// 
			this.txtShipVia.Height = 0.1770833F;
			this.txtShipVia.Left = 5.833F;
			this.txtShipVia.Name = "txtShipVia";
			this.txtShipVia.Style = "font-size: 8.25pt; font-weight: normal";
			this.txtShipVia.Text = "txtShipVia";
			this.txtShipVia.Top = 1.229F;
			this.txtShipVia.Width = 1.375F;
			// 
			// Label2
			// 
			this.Label2.Height = 0.1875F;
			this.Label2.HyperLink = null;
			this.Label2.Left = 4.958333F;
			this.Label2.Name = "Label2";
			this.Label2.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.Label2.Text = "Ship Date:";
			this.Label2.Top = 0.2916667F;
			this.Label2.Width = 0.8125F;
			// 
			// Label3
			// 
			this.Label3.Height = 0.1875F;
			this.Label3.HyperLink = null;
			this.Label3.Left = 4.958F;
			this.Label3.Name = "Label3";
			this.Label3.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.Label3.Text = "Cust. P/O:";
			this.Label3.Top = 0.6670001F;
			this.Label3.Width = 0.8125F;
			// 
			// Label4
			// 
			this.Label4.Height = 0.1875F;
			this.Label4.HyperLink = null;
			this.Label4.Left = 4.958F;
			this.Label4.Name = "Label4";
			this.Label4.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.Label4.Text = "Terms:";
			this.Label4.Top = 0.855F;
			this.Label4.Width = 0.8125F;
			// 
			// Label5
			// 
			this.Label5.Height = 0.1875F;
			this.Label5.HyperLink = null;
			this.Label5.Left = 4.958F;
			this.Label5.Name = "Label5";
			this.Label5.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.Label5.Text = "Sales Rep:";
			this.Label5.Top = 1.042F;
			this.Label5.Width = 0.8125F;
			// 
			// Label6
			// 
			this.Label6.Height = 0.1875F;
			this.Label6.HyperLink = null;
			this.Label6.Left = 4.958F;
			this.Label6.Name = "Label6";
			this.Label6.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.Label6.Text = "Ship Via:";
			this.Label6.Top = 1.229F;
			this.Label6.Width = 0.8125F;
			// 
			// Label7
			// 
			this.Label7.Height = 0.1875F;
			this.Label7.HyperLink = null;
			this.Label7.Left = 4.916667F;
			this.Label7.Name = "Label7";
			this.Label7.Style = "font-size: 9.75pt; font-weight: bold; text-align: center";
			this.Label7.Text = "PACKING SLIP";
			this.Label7.Top = 0.04166668F;
			this.Label7.Width = 2.277334F;
			// 
			// txtRptHead_CompName
			// 
			this.txtRptHead_CompName.CanGrow = false;
			this.txtRptHead_CompName.Height = 0.2F;
			this.txtRptHead_CompName.Left = 1.569F;
			this.txtRptHead_CompName.Name = "txtRptHead_CompName";
			this.txtRptHead_CompName.Style = "font-size: 11pt; font-style: italic; font-weight: bold";
			this.txtRptHead_CompName.Text = "txtRptHead_CompName";
			this.txtRptHead_CompName.Top = 0F;
			this.txtRptHead_CompName.Width = 3.271F;
			// 
			// txtRptHead_CompInfo
			// 
			this.txtRptHead_CompInfo.Height = 1.0625F;
			this.txtRptHead_CompInfo.Left = 1.569F;
			this.txtRptHead_CompInfo.Name = "txtRptHead_CompInfo";
			this.txtRptHead_CompInfo.Style = "font-size: 9pt";
			this.txtRptHead_CompInfo.Text = "txtRptHead_CompInfo";
			this.txtRptHead_CompInfo.Top = 0.1875F;
			this.txtRptHead_CompInfo.Width = 3.270833F;
			// 
			// logo
			// 
			this.logo.Height = 0.688F;
			this.logo.HyperLink = null;
			this.logo.ImageData = null;
			this.logo.Left = 0.006500125F;
			this.logo.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.logo.Name = "logo";
			this.logo.Top = 0F;
			this.logo.Width = 1.5F;
			// 
			// Label9
			// 
			this.Label9.Height = 0.166F;
			this.Label9.HyperLink = null;
			this.Label9.Left = 3.667F;
			this.Label9.Name = "Label9";
			this.Label9.Style = "font-size: 8.25pt; font-weight: bold";
			this.Label9.Text = "Ship to:";
			this.Label9.Top = 1.754F;
			this.Label9.Width = 1F;
			// 
			// Label10
			// 
			this.Label10.Height = 0.2F;
			this.Label10.HyperLink = null;
			this.Label10.Left = 0.006999969F;
			this.Label10.Name = "Label10";
			this.Label10.Style = "font-size: 8.25pt; font-weight: bold";
			this.Label10.Text = "Bill to:";
			this.Label10.Top = 1.753667F;
			this.Label10.Width = 1F;
			// 
			// txtShipTo
			// 
			this.txtShipTo.Height = 0.1770833F;
			this.txtShipTo.Left = 3.667F;
			this.txtShipTo.Name = "txtShipTo";
			this.txtShipTo.Style = "font-size: 8.25pt; font-weight: normal";
			this.txtShipTo.Text = "txtShipTo";
			this.txtShipTo.Top = 1.920666F;
			this.txtShipTo.Width = 3.583333F;
			// 
			// txtBillTo
			// 
			this.txtBillTo.Height = 0.1770833F;
			this.txtBillTo.Left = 0.006999969F;
			this.txtBillTo.Name = "txtBillTo";
			this.txtBillTo.Style = "font-size: 8.25pt; font-weight: normal";
			this.txtBillTo.Text = "txtBillTo";
			this.txtBillTo.Top = 1.920333F;
			this.txtBillTo.Width = 3.583333F;
			// 
			// lblPart
			// 
			this.lblPart.Height = 0.1666665F;
			this.lblPart.HyperLink = null;
			this.lblPart.Left = 0F;
			this.lblPart.Name = "lblPart";
			this.lblPart.Style = "font-size: 8.25pt; font-weight: bold";
			this.lblPart.Text = "Qty";
			this.lblPart.Top = 2.15F;
			this.lblPart.Width = 0.49F;
			// 
			// lblQty
			// 
			this.lblQty.Height = 0.1666665F;
			this.lblQty.HyperLink = null;
			this.lblQty.Left = 0.531F;
			this.lblQty.Name = "lblQty";
			this.lblQty.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
			this.lblQty.Text = "Item / Part No.";
			this.lblQty.Top = 2.15F;
			this.lblQty.Width = 1.813F;
			// 
			// lineReportHeader2
			// 
			this.lineReportHeader2.Height = 0F;
			this.lineReportHeader2.Left = 0F;
			this.lineReportHeader2.LineWeight = 1F;
			this.lineReportHeader2.Name = "lineReportHeader2";
			this.lineReportHeader2.Top = 2.358333F;
			this.lineReportHeader2.Width = 7.29F;
			this.lineReportHeader2.X1 = 0F;
			this.lineReportHeader2.X2 = 7.29F;
			this.lineReportHeader2.Y1 = 2.358333F;
			this.lineReportHeader2.Y2 = 2.358333F;
			// 
			// lineReportHeader
			// 
			this.lineReportHeader.Height = 0F;
			this.lineReportHeader.Left = 0F;
			this.lineReportHeader.LineWeight = 3F;
			this.lineReportHeader.Name = "lineReportHeader";
			this.lineReportHeader.Top = 2.129167F;
			this.lineReportHeader.Width = 7.29F;
			this.lineReportHeader.X1 = 0F;
			this.lineReportHeader.X2 = 7.29F;
			this.lineReportHeader.Y1 = 2.129167F;
			this.lineReportHeader.Y2 = 2.129167F;
			// 
			// txtRO
			// 
			this.txtRO.Height = 0.1770833F;
			this.txtRO.Left = 5.833F;
			this.txtRO.Name = "txtRO";
			this.txtRO.Style = "font-size: 8.25pt; font-weight: normal";
			this.txtRO.Text = "txtRO";
			this.txtRO.Top = 1.417F;
			this.txtRO.Width = 1.375F;
			// 
			// label1
			// 
			this.label1.Height = 0.1875F;
			this.label1.HyperLink = null;
			this.label1.Left = 4.958F;
			this.label1.Name = "label1";
			this.label1.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.label1.Text = "R/O #:";
			this.label1.Top = 1.417F;
			this.label1.Width = 0.8125F;
			// 
			// invoiceWordBox
			// 
			this.invoiceWordBox.Height = 0.001000047F;
			this.invoiceWordBox.Left = 0.002F;
			this.invoiceWordBox.LineWeight = 3F;
			this.invoiceWordBox.Name = "invoiceWordBox";
			this.invoiceWordBox.Top = 1.722667F;
			this.invoiceWordBox.Width = 7.298F;
			this.invoiceWordBox.X1 = 0.002F;
			this.invoiceWordBox.X2 = 7.3F;
			this.invoiceWordBox.Y1 = 1.722667F;
			this.invoiceWordBox.Y2 = 1.723667F;
			// 
			// txtAttn
			// 
			this.txtAttn.Height = 0.1875F;
			this.txtAttn.Left = 5.833F;
			this.txtAttn.Name = "txtAttn";
			this.txtAttn.Style = "font-size: 8.25pt; font-weight: normal";
			this.txtAttn.Text = "txtAttn";
			this.txtAttn.Top = 0.479F;
			this.txtAttn.Width = 1.375F;
			// 
			// label8
			// 
			this.label8.Height = 0.1875F;
			this.label8.HyperLink = null;
			this.label8.Left = 4.958F;
			this.label8.Name = "label8";
			this.label8.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.label8.Text = "Attn:";
			this.label8.Top = 0.479F;
			this.label8.Width = 0.8125F;
			// 
			// label11
			// 
			this.label11.Height = 0.1666665F;
			this.label11.HyperLink = null;
			this.label11.Left = 2.593F;
			this.label11.Name = "label11";
			this.label11.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
			this.label11.Text = "Description";
			this.label11.Top = 2.15F;
			this.label11.Width = 2.011F;
			// 
			// txtPartNum
			// 
			this.txtPartNum.DataField = "part_number";
			this.txtPartNum.Height = 0.1670001F;
			this.txtPartNum.Left = 0.5310001F;
			this.txtPartNum.Name = "txtPartNum";
			this.txtPartNum.Style = "font-size: 8.25pt; font-weight: normal";
			this.txtPartNum.Text = "part_number";
			this.txtPartNum.Top = 2.406F;
			this.txtPartNum.Width = 1.99F;
			// 
			// txtDescription
			// 
			this.txtDescription.DataField = "descrip";
			this.txtDescription.Height = 0.1666667F;
			this.txtDescription.Left = 2.593F;
			this.txtDescription.Name = "txtDescription";
			this.txtDescription.Style = "font-size: 8.25pt; font-weight: normal";
			this.txtDescription.Text = "descrip";
			this.txtDescription.Top = 2.406F;
			this.txtDescription.Width = 4.657F;
			// 
			// txtQty
			// 
			this.txtQty.DataField = "qty";
			this.txtQty.Height = 0.1666667F;
			this.txtQty.Left = 0F;
			this.txtQty.Name = "txtQty";
			this.txtQty.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.txtQty.Text = "qty";
			this.txtQty.Top = 2.406F;
			this.txtQty.Width = 0.5F;
			// 
			// lblConform
			// 
			this.lblConform.Height = 0.1666665F;
			this.lblConform.HyperLink = null;
			this.lblConform.Left = 0F;
			this.lblConform.Name = "lblConform";
			this.lblConform.Style = "font-size: 8.25pt; font-style: normal; font-weight: bold; text-align: center; text" +
    "-decoration: underline";
			this.lblConform.Text = "lblConform";
			this.lblConform.Top = 3.718F;
			this.lblConform.Width = 7.25F;
			// 
			// txtConform
			// 
			this.txtConform.Height = 0.1770833F;
			this.txtConform.Left = 0F;
			this.txtConform.Name = "txtConform";
			this.txtConform.Style = "font-size: 8.25pt; font-weight: normal";
			this.txtConform.Text = "txtConform";
			this.txtConform.Top = 3.895F;
			this.txtConform.Width = 7.25F;
			// 
			// lblDelivery
			// 
			this.lblDelivery.Height = 0.1666665F;
			this.lblDelivery.HyperLink = null;
			this.lblDelivery.Left = 0F;
			this.lblDelivery.Name = "lblDelivery";
			this.lblDelivery.Style = "font-size: 8.25pt; font-style: normal; font-weight: bold; text-align: center; text" +
    "-decoration: underline";
			this.lblDelivery.Text = "lblDelivery";
			this.lblDelivery.Top = 4.177F;
			this.lblDelivery.Width = 7.25F;
			// 
			// txtDelivery
			// 
			this.txtDelivery.Height = 0.1770833F;
			this.txtDelivery.Left = 0F;
			this.txtDelivery.Name = "txtDelivery";
			this.txtDelivery.Style = "font-size: 8.25pt; font-weight: normal";
			this.txtDelivery.Text = "txtDelivery";
			this.txtDelivery.Top = 4.354F;
			this.txtDelivery.Width = 7.25F;
			// 
			// lblNotes
			// 
			this.lblNotes.Height = 0.1666665F;
			this.lblNotes.HyperLink = null;
			this.lblNotes.Left = 0.531F;
			this.lblNotes.Name = "lblNotes";
			this.lblNotes.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
			this.lblNotes.Text = "Notes";
			this.lblNotes.Top = 2.698F;
			this.lblNotes.Width = 1.813F;
			// 
			// txtNotes
			// 
			this.txtNotes.DataField = "part_number";
			this.txtNotes.Height = 0.1670001F;
			this.txtNotes.Left = 0.531F;
			this.txtNotes.Name = "txtNotes";
			this.txtNotes.Style = "font-size: 8.25pt; font-weight: normal";
			this.txtNotes.Text = "txtNotes";
			this.txtNotes.Top = 2.867F;
			this.txtNotes.Width = 6.719001F;
			// 
			// reportFooter1
			// 
			this.reportFooter1.Height = 0F;
			this.reportFooter1.Name = "reportFooter1";
			// 
			// ROs_PackingSlip
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 7.3F;
			this.Sections.Add(this.reportHeader1);
			this.Sections.Add(this.pageHeader);
			this.Sections.Add(this.detail);
			this.Sections.Add(this.pageFooter);
			this.Sections.Add(this.reportFooter1);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; f" +
            "ont-size: 10pt; color: Black", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: i" +
            "talic", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
			this.ReportStart += new System.EventHandler(this.ROs_PackingSlip_ReportStart);
			((System.ComponentModel.ISupportInitialize)(this.txtDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPO)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTerms)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSalesRep)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtShipVia)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRptHead_CompName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRptHead_CompInfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.logo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtShipTo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBillTo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPart)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblQty)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRO)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAttn)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPartNum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescription)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQty)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblConform)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtConform)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDelivery)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDelivery)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNotes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNotes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}

		#endregion

		/// <summary>
		/// Assigns every header control from myOv, myRO, the customer record and Instructions. It
		/// runs from both ReportStart and reportHeader1_Format, and each run reloads the customer
		/// and Instructions from the database.
		/// </summary>
		private void SetInfo()
		{
			// Date precedence is ship date, then completion date, then blank; for example, an
			// empty ship date with completion "3/2" prints "3/2".
			if (myOv.RO_Ship_Date != "")
			{
				txtDate.Text = myOv.RO_Ship_Date;
			}
			else if (myOv.Date_Completed != "")
			{
				txtDate.Text = myOv.Date_Completed;
			}
			else
			{
				txtDate.Text = "";
			}
	
			txtAttn.Text = myOv.RO_Ship_Attn;
			txtPO.Text = myOv.Customer_PO;
			txtTerms.Text = myOv.Terms;
			txtSalesRep.Text = myOv.SalesPerson;
			txtShipVia.Text = myOv.RO_Ship_Method;

			// The R/O # box shows the overview's work order number.
			txtRO.Text = myOv.WorkOrderNumber;

			// Address Info
			string strShipTo = "";
			string strBillTo = "";
			// The customer is loaded by the overview's PrimaryCustomer. When no record is found,
			// both address boxes keep their current text, which is the designer placeholder on the
			// first call.
			EBisLib.Records.Customers.Customer cust = new EBisLib.Records.Customers.Customer(objInfo.ConnectionString, "");
			cust.Load(myOv.PrimaryCustomer);
			if(cust.DidFindRecord)
			{
				// Bill To Address
				strBillTo = CalvaTia.Formatting.Formatting.MakeFullAddressInfo(cust.Name, cust.Address, cust.Address2,
					"", cust.City, cust.State, 
					cust.Zip, cust.Country,
					cust.Use_country);

				// Ship To Address
				if (myRO.Print_Address_ShipTo != "")
				{
					// Free-text ship-to lines from the repair order are printed under the customer
					// name on its own line. Without them, the address is built from the customer's
					// shipping fields.
					strShipTo = cust.Name + "\r\n" + myRO.Print_Address_ShipTo;
				}
				else
				{
					strShipTo = CalvaTia.Formatting.Formatting.MakeFullAddressInfo(cust.Name, cust.Ship_address, cust.Ship_address2,
						"", cust.Ship_city, cust.Ship_state,
						cust.Ship_zip, cust.Ship_country,
						cust.Ship_use_country);
				}

				// "Only Billing Address", "Only Shipping Address", "Show Billing & Shipping" 
				switch (myRO.Print_Address_ToDisplay)
				{
					// The two "Only" choices print the same address in both boxes; a value
					// matching no case leaves both boxes unchanged.
					case "Only Billing Address":
						txtBillTo.Text = strBillTo;
						txtShipTo.Text = strBillTo;
						break;
					case "Only Shipping Address":
						txtBillTo.Text = strShipTo;
						txtShipTo.Text = strShipTo;
						break;
					case "Show Billing & Shipping":
						txtBillTo.Text = strBillTo;
						txtShipTo.Text = strShipTo;
						break;
				}



			}
			// Disposal runs whether or not the customer was found.
			cust.DisposeEverything();
			cust = null;


			// Qty
			txtQty.Text = myRO.FAA8130_Qty == "" ? "1" : myRO.FAA8130_Qty;


			// RO Info
			string strInfo = "";
			// The repair-order type chooses the part-number source and the description lines. Each
			// non-empty field is appended as a new line in a fixed order, and any type not listed
			// falls through to the accessory branch.
			switch (myRO.RepairOrder_Type)
			{
				case "Cylinder":
					txtPartNum.Text = myRO.Cyl_PartNumber;
					if (myRO.Cyl_Make != "")
					{
						// For example, make "X" with an empty model and revision gives the
						// description "Make: X" alone.
						strInfo = CalvaTia.Formatting.Formatting.AddLineToString(strInfo, "Make: " + myRO.Cyl_Make);
					}
					if (myRO.Cyl_Model != "")
					{
						strInfo = CalvaTia.Formatting.Formatting.AddLineToString(strInfo, "Model: " + myRO.Cyl_Model);
					}
					if (myRO.Cyl_Revision != "")
					{
						strInfo = CalvaTia.Formatting.Formatting.AddLineToString(strInfo, "Revision No.: " + myRO.Cyl_Revision);
					}
					if (myRO.Cyl_Serial1 != "")
					{
						strInfo = CalvaTia.Formatting.Formatting.AddLineToString(strInfo, "Cylinder 1 Serial: " + myRO.Cyl_Serial1);
					}
					if (myRO.Cyl_Serial2 != "")
					{
						strInfo = CalvaTia.Formatting.Formatting.AddLineToString(strInfo, "Cylinder 2 Serial: " + myRO.Cyl_Serial2);
					}
					if (myRO.Cyl_Serial3 != "")
					{
						strInfo = CalvaTia.Formatting.Formatting.AddLineToString(strInfo, "Cylinder 3 Serial: " + myRO.Cyl_Serial3);
					}
					if (myRO.Cyl_Serial4 != "")
					{
						strInfo = CalvaTia.Formatting.Formatting.AddLineToString(strInfo, "Cylinder 4 Serial: " + myRO.Cyl_Serial4);
					}
					if (myRO.Cyl_Serial5 != "")
					{
						strInfo = CalvaTia.Formatting.Formatting.AddLineToString(strInfo, "Cylinder 5 Serial: " + myRO.Cyl_Serial5);
					}
					if (myRO.Cyl_Serial6 != "")
					{
						strInfo = CalvaTia.Formatting.Formatting.AddLineToString(strInfo, "Cylinder 6 Serial: " + myRO.Cyl_Serial6);
					}
					break;
				case "Engine":
					// Engines always get this fixed part-number text. The cylinder serials are
					// listed after the engine's own fields.
					txtPartNum.Text = "(Engine, See Description)";
					if (myRO.Eng_Serial != "")
					{
						strInfo = CalvaTia.Formatting.Formatting.AddLineToString(strInfo, "Serial: " + myRO.Eng_Serial);
					}
					if (myRO.Eng_Make != "")
					{
						strInfo = CalvaTia.Formatting.Formatting.AddLineToString(strInfo, "Make: " + myRO.Eng_Make);
					}
					if (myRO.Eng_Model != "")
					{
						strInfo = CalvaTia.Formatting.Formatting.AddLineToString(strInfo, "Model: " + myRO.Eng_Model);
					}
					if (myRO.Eng_Revision != "")
					{
						strInfo = CalvaTia.Formatting.Formatting.AddLineToString(strInfo, "Revision No.: " + myRO.Eng_Revision);
					}
					if (myRO.Cyl_Serial1 != "")
					{
						strInfo = CalvaTia.Formatting.Formatting.AddLineToString(strInfo, "Cylinder 1 Serial: " + myRO.Cyl_Serial1);
					}
					if (myRO.Cyl_Serial2 != "")
					{
						strInfo = CalvaTia.Formatting.Formatting.AddLineToString(strInfo, "Cylinder 2 Serial: " + myRO.Cyl_Serial2);
					}
					if (myRO.Cyl_Serial3 != "")
					{
						strInfo = CalvaTia.Formatting.Formatting.AddLineToString(strInfo, "Cylinder 3 Serial: " + myRO.Cyl_Serial3);
					}
					if (myRO.Cyl_Serial4 != "")
					{
						strInfo = CalvaTia.Formatting.Formatting.AddLineToString(strInfo, "Cylinder 4 Serial: " + myRO.Cyl_Serial4);
					}
					if (myRO.Cyl_Serial5 != "")
					{
						strInfo = CalvaTia.Formatting.Formatting.AddLineToString(strInfo, "Cylinder 5 Serial: " + myRO.Cyl_Serial5);
					}
					if (myRO.Cyl_Serial6 != "")
					{
						strInfo = CalvaTia.Formatting.Formatting.AddLineToString(strInfo, "Cylinder 6 Serial: " + myRO.Cyl_Serial6);
					}
					break;
				// Governors reuse the propeller fields but label the hub serial and model as plain
				// "Serial" and "Model", with no blade serials.
				case "Governor":
					txtPartNum.Text = myRO.Prop_PartNumber;
					if (myRO.Prop_Hub_SerialNumber != "")
					{
						strInfo = CalvaTia.Formatting.Formatting.AddLineToString(strInfo, "Serial: " + myRO.Prop_Hub_SerialNumber);
					}
					if (myRO.Prop_Make != "")
					{
						strInfo = CalvaTia.Formatting.Formatting.AddLineToString(strInfo, "Make: " + myRO.Prop_Make);
					}
					if (myRO.Prop_Hub_Model != "")
					{
						strInfo = CalvaTia.Formatting.Formatting.AddLineToString(strInfo, "Model: " + myRO.Prop_Hub_Model);
					}
					if (myRO.Prop_Revision != "")
					{
						strInfo = CalvaTia.Formatting.Formatting.AddLineToString(strInfo, "Revision No.: " + myRO.Prop_Revision);
					}
					break;
				case "Propeller":
					txtPartNum.Text = myRO.Prop_PartNumber;
					if (myRO.Prop_Make != "")
					{
						strInfo = CalvaTia.Formatting.Formatting.AddLineToString(strInfo, "Make: " + myRO.Prop_Make);
					}
					if (myRO.Prop_Hub_Model != "")
					{
						strInfo = CalvaTia.Formatting.Formatting.AddLineToString(strInfo, "Hub Model: " + myRO.Prop_Hub_Model);
					}
					if (myRO.Prop_Hub_SerialNumber != "")
					{
						strInfo = CalvaTia.Formatting.Formatting.AddLineToString(strInfo, "Hub Serial: " + myRO.Prop_Hub_SerialNumber);
					}
					if (myRO.Prop_Revision != "")
					{
						strInfo = CalvaTia.Formatting.Formatting.AddLineToString(strInfo, "Revision No.: " + myRO.Prop_Revision);
					}
					if (myRO.Prop_Blade_Serial1 != "")
					{
						strInfo = CalvaTia.Formatting.Formatting.AddLineToString(strInfo, "Blade 1 Serial: " + myRO.Prop_Blade_Serial1);
					}
					if (myRO.Prop_Blade_Serial2 != "")
					{
						strInfo = CalvaTia.Formatting.Formatting.AddLineToString(strInfo, "Blade 2 Serial: " + myRO.Prop_Blade_Serial2);
					}
					if (myRO.Prop_Blade_Serial3 != "")
					{
						strInfo = CalvaTia.Formatting.Formatting.AddLineToString(strInfo, "Blade 3 Serial: " + myRO.Prop_Blade_Serial3);
					}
					if (myRO.Prop_Blade_Serial4 != "")
					{
						strInfo = CalvaTia.Formatting.Formatting.AddLineToString(strInfo, "Blade 4 Serial: " + myRO.Prop_Blade_Serial4);
					}
					if (myRO.Prop_Blade_Serial5 != "")
					{
						strInfo = CalvaTia.Formatting.Formatting.AddLineToString(strInfo, "Blade 5 Serial: " + myRO.Prop_Blade_Serial5);
					}
					if (myRO.Prop_Blade_Serial6 != "")
					{
						strInfo = CalvaTia.Formatting.Formatting.AddLineToString(strInfo, "Blade 6 Serial: " + myRO.Prop_Blade_Serial6);
					}
					break;
				// Also catches an empty or unrecognised type, so those print accessory fields.
				default: // Accessory
					txtPartNum.Text = myRO.Accessory_PartNumber;
					if (myRO.Accessory_SerialNumber != "")
					{
						strInfo = CalvaTia.Formatting.Formatting.AddLineToString(strInfo, "Serial: " + myRO.Accessory_SerialNumber);
					}
					if (myRO.Accessory_LotNumber != "")
					{
						strInfo = CalvaTia.Formatting.Formatting.AddLineToString(strInfo, "Lot: " + myRO.Accessory_LotNumber);
					}
					if (myRO.Accessory_Unit != "")
					{
						strInfo = CalvaTia.Formatting.Formatting.AddLineToString(strInfo, "Unit: " + myRO.Accessory_Unit);
					}
					if (myRO.Accessory_Manufacturer != "")
					{
						strInfo = CalvaTia.Formatting.Formatting.AddLineToString(strInfo, "Manufacturer: " + myRO.Accessory_Manufacturer);
					}
					if (myRO.Accessory_Model != "")
					{
						strInfo = CalvaTia.Formatting.Formatting.AddLineToString(strInfo, "Model / Type: " + myRO.Accessory_Model);
					}
					break;
			}

			// Fallback for an empty part field in any branch; the Engine branch always sets text,
			// so it never reaches this.
			if (txtPartNum.Text == "") {txtPartNum.Text = "(None Specified, See Description)";}
			txtDescription.Text = strInfo;
			



			// Notes
			lblNotes.Visible = myRO.Notes == "" ? false : true;
			// The Notes label is hidden when notes are empty, and the box is then set to empty
			// text.
			txtNotes.Text = myRO.Notes == "" ? "" : myRO.Notes;

			

			// Conformity
			LanraRel.Config.Instructions instr = new LanraRel.Config.Instructions(objInfo.ConnectionString, "", objInfo.LocationID, objInfo.CompanyName);
			// Uses the location and company that ReportStart may have replaced, so the conformity
			// and delivery wording follows the chosen billing location.
			instr.Load();
			this.lblConform.Text = instr.RO_PackingSlip_ConformityHeader;
			this.txtConform.Text = instr.RO_PackingSlip_ConformityText;
			this.lblDelivery.Text = instr.RO_PackingSlip_DeliveryHeader;
			this.txtDelivery.Text = instr.RO_PackingSlip_DeliveryText;
			instr = null;
		}

		/// <summary>
		/// Layout must finish before SetCompanyInfo_ReportHeader and FixIfFirstPageHeaderIsLarge,
		/// because the size fix counts lines in the company info text those steps produce.
		/// </summary>
		private void reportHeader1_Format(object sender, System.EventArgs e)
		{								
			// DoNotUseIfPossible wins over any logo type. A type matching none of these branches
			// leaves the designer layout with the logo control's empty image.
			if (objInfo.logoPrefs.DoNotUseIfPossible || objInfo.logoPrefs.logoType == LanraRel.Config.Logo_Type.No_Logo)
			{
				SetNoLogo();
			}
			else if (objInfo.logoPrefs.logoType == LanraRel.Config.Logo_Type.Long_Logo)
			{
				SetLongLogo();
			}
			else if (objInfo.logoPrefs.logoType == LanraRel.Config.Logo_Type.Square_Logo)
			{
				SetSquareLogo();
			}
			else if (objInfo.logoPrefs.logoType == LanraRel.Config.Logo_Type.Super_Long_Logo)
			{
				SetSuperLongLogo();
			}

			if (objInfo.logoPrefs.HideCompanyName == true)
			{
				this.txtRptHead_CompName.Visible = false;
				// With the name hidden, the info block moves up to the name's top, including the
				// lowered top set for a super-long logo.
				this.txtRptHead_CompInfo.Top = this.txtRptHead_CompName.Top;
			}

			SetCompanyInfo_ReportHeader();
			FixIfFirstPageHeaderIsLarge();

			SetInfo();
		}

		#region Report Header
		private void SetCompanyInfo_ReportHeader()
		{
			txtRptHead_CompName.Text = objInfo.CompanyName;
			// The company block text is built from the connection, company, location type and
			// location; FixIfFirstPageHeaderIsLarge sizes the box by this text.
			txtRptHead_CompInfo.Text = EBisLib.Reports.HeaderInfo.MakeReportHeader_CompanyInfo(objInfo.ConnectionString, objInfo.CompanyName, objInfo.glb_loctype,
				objInfo.LocationID, false, true, false, false, true, true);
		}

		/// <summary>
		/// With no logo, the name and info span from the left edge across 4.792 in, stopping just
		/// short of the details box that starts at 4.875 in.
		/// </summary>
		private void SetNoLogo()
		{
			logo.Visible = false;

			// Company Info
			txtRptHead_CompName.Left = 0;
			txtRptHead_CompName.Width = Convert.ToSingle(4.792);
			txtRptHead_CompInfo.Left = txtRptHead_CompName.Left;
			txtRptHead_CompInfo.Width = txtRptHead_CompName.Width;
		}

		private void SetLongLogo()
		{
			logo.Visible = true;
			// If the image fails to load, the layout falls back to SetNoLogo, which also hides the
			// logo control again.
			logo.Width = Convert.ToSingle(1.5);

			if ( SetActualLogo() )
			{
				// Text starts at 1.542 in, just right of the 1.5 in wide logo at the left edge.
				txtRptHead_CompName.Left = Convert.ToSingle(1.542);
				txtRptHead_CompName.Width = Convert.ToSingle(3.292);
				txtRptHead_CompInfo.Left = txtRptHead_CompName.Left;
				txtRptHead_CompInfo.Width = txtRptHead_CompName.Width;
			}
			else
			{
				SetNoLogo();
			}
		}

		/// <summary>
		/// Grows the company info box when its text has more lines than the fixed height holds.
		/// </summary>
		private void FixIfFirstPageHeaderIsLarge()
		{

			// Skipped for super-long logos, since that layout puts the name below the logo
			// instead.
			if (objInfo.logoPrefs.logoType != LanraRel.Config.Logo_Type.Super_Long_Logo) // This 'fills up' remaining space anyways
			{
				// This counts line separators, so the line count is lineCount + 1.
				int lineCount = TextFuncs.PatternCount(txtRptHead_CompInfo.Text,
					"\r\n");
				float increment = 0.2f;

				// 7 is the max set by the report
				if (lineCount >= 7)
				{// 0.2 is the size of each line

					// For example, 9 separators (10 lines) add (10 - 7) * 0.2 = 0.6 in; exactly 7
					// separators (8 lines) add 0.2 in.
					this.txtRptHead_CompInfo.Height += (Convert.ToSingle(lineCount + 1) - 7) * increment;
					this.txtRptHead_CompInfo.CanGrow = true;
				}
			}
		}

		private void SetSuperLongLogo()
		{
			logo.Visible = true;
			// The wide logo takes most of the row. The company name keeps its designer width and
			// moves below the logo instead of beside it.
			logo.Width = Convert.ToSingle(4.625);

			if ( SetActualLogo() )
			{
				txtRptHead_CompName.Left = 0;
				// With the logo top set to 0.03125 and a height of 0.688, the name lands at about
				// 0.819 in.
				txtRptHead_CompName.Top = logo.Top + logo.Height + Convert.ToSingle(0.1);
			}
			else
			{
				SetNoLogo();
			}
		}

		private void SetSquareLogo()
		{
			logo.Visible = true;
			// A square logo's width matches its 0.688 in height; text then starts at 0.75 in.
			logo.Width = Convert.ToSingle(0.688);

			if ( SetActualLogo() )
			{
				txtRptHead_CompName.Left = Convert.ToSingle(0.75);
				txtRptHead_CompName.Width = Convert.ToSingle(4.083);
				txtRptHead_CompInfo.Left = txtRptHead_CompName.Left;
				txtRptHead_CompInfo.Width = txtRptHead_CompName.Width;
			}
			else
			{
				SetNoLogo();
			}
		}

		/// <summary>
		/// Maps the saved sizing and alignment preferences onto the ActiveReports picture settings,
		/// then loads the image file. It returns true only when the bitmap loads and is assigned,
		/// and every caller switches to the no-logo layout on false.
		/// </summary>
		private bool SetActualLogo()
		{
			bool success = false;

			SizeModes sizeType = SizeModes.Clip;
			PictureAlignment align = PictureAlignment.TopLeft;

			// Normal maps to Clip and Stretch to Stretch; any other sizing value zooms.
			switch( objInfo.logoPrefs.logoSizing )
			{
				case LanraRel.Config.Logo_Sizing.Clip:
					sizeType = SizeModes.Clip;
					break;
				case LanraRel.Config.Logo_Sizing.Stretch:
					sizeType = SizeModes.Stretch;
					break;
				default:
					sizeType = SizeModes.Zoom;
					break;
			}
			// Any alignment not listed, including TopLeft itself, maps to TopLeft.
			switch( objInfo.logoPrefs.logoAlign )
			{
				case LanraRel.Config.Logo_Alignment.Bottom_Left:
					align = PictureAlignment.BottomLeft;
					break;
				case LanraRel.Config.Logo_Alignment.Bottom_Right:
					align = PictureAlignment.BottomRight;
					break;
				case LanraRel.Config.Logo_Alignment.Center:
					align = PictureAlignment.Center;
					break;
				case LanraRel.Config.Logo_Alignment.Top_Right:
					align = PictureAlignment.TopRight;
					break;
				default:
					align = PictureAlignment.TopLeft;
					break;
			}

			try
			{
				// A missing or unreadable file throws here; the exception is swallowed, and the
				// picture settings are left unapplied.
				System.Drawing.Bitmap img = new Bitmap(new System.IO.MemoryStream(System.IO.File.ReadAllBytes(objInfo.logoPrefs.FileName)));
				logo.Image = img;
				logo.SizeMode = sizeType;
				logo.PictureAlignment = align;
				logo.Left = Convert.ToSingle(0);
				// The logo is pinned to the left edge and nudged down by 1/32 in.
				logo.Top = Convert.ToSingle(0.03125); // Slight Fix

				success = true;
			}
			catch (Exception) { }

			return success;
		}
		#endregion

		private void detail_Format(object sender, System.EventArgs e)
		{
		}
	}
}
