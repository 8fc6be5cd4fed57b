/*
 * Lays out a grouped report over a caller-supplied DataTable, with one group per value of the
 * "type" field and a total_charge subtotal per group. The constructor stores the data, date range
 * and report info, and ReportStart applies landscape, margins, header and footer before binding
 * the table. Each group header reads its hidden type value to set the title and show or hide the
 * non-stock columns. Each detail row then picks its date column and description width, and the
 * group footer names the subtotal from the same type value.
 */
using System;
using System.ComponentModel;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using System.Data;

namespace RendaFen.Cores
{
	public class Cores_Report : DataDynamics.ActiveReports.ActiveReport
	{
		private DataDynamics.ActiveReports.PageHeader pageHeader;
		private DataDynamics.ActiveReports.Detail detail;
		private DataDynamics.ActiveReports.PageFooter pageFooter;
		private DataDynamics.ActiveReports.GroupHeader groupHeader1;
		private DataDynamics.ActiveReports.GroupFooter groupFooter1;
		private DataDynamics.ActiveReports.TextBox txtType;
		private DataDynamics.ActiveReports.Line line2;
		private DataDynamics.ActiveReports.Label Label42;
		private DataDynamics.ActiveReports.Label Label44;
		private DataDynamics.ActiveReports.Line line3;
		private DataDynamics.ActiveReports.Label lblVendor;
		private DataDynamics.ActiveReports.Label lblCustomer;
		private DataDynamics.ActiveReports.Label lblQty;
		private DataDynamics.ActiveReports.Label label4;
		private DataDynamics.ActiveReports.Label label5;
		private DataDynamics.ActiveReports.Label lblPO;
		private DataDynamics.ActiveReports.Label lblDateDue;
		private DataDynamics.ActiveReports.TextBox txtBox1;
		private DataDynamics.ActiveReports.TextBox txtDescrip;
		private DataDynamics.ActiveReports.TextBox txtVendor;
		private DataDynamics.ActiveReports.TextBox txtPO;
		private DataDynamics.ActiveReports.TextBox txtCustomer;
		private DataDynamics.ActiveReports.TextBox txtDate;
		private DataDynamics.ActiveReports.TextBox textBox6;
		private DataDynamics.ActiveReports.TextBox textBox7;
		private DataDynamics.ActiveReports.TextBox textBox8;
		private DataDynamics.ActiveReports.Line line1;
		private DataDynamics.ActiveReports.TextBox textBox9;
		private DataDynamics.ActiveReports.Label lblSubtotal;
		private DataDynamics.ActiveReports.TextBox txtHiddenType;
		private DataDynamics.ActiveReports.TextBox txtHidden_DueDate;
		private DataDynamics.ActiveReports.TextBox txtHidden_DateReceived;
		private DataDynamics.ActiveReports.TextBox txtHiddenType_Footer;
		private DataDynamics.ActiveReports.TextBox txtSerial;
		private DataDynamics.ActiveReports.Label lblSerial;
		private DataDynamics.ActiveReports.TextBox txtHidType;
		private DataDynamics.ActiveReports.TextBox textBox1;
		private DataDynamics.ActiveReports.Label label1;
		private DataDynamics.ActiveReports.TextBox textBox2;
		private DataDynamics.ActiveReports.Label label2;
	
		private EBisLib.Reports.EBisReportInfo objInfo = new EBisLib.Reports.EBisReportInfo();
		private string dateFrom;
		private string dateTo;
		private DataTable dt;
		private bool useGray;

		/// <summary>
		/// Only stores its arguments; they are first read when ReportStart fires, so the report
		/// must be built this way before it runs.
		/// </summary>
		public Cores_Report(EBisLib.Reports.EBisReportInfo info, DataTable DT, string DateFrom, string DateTo, bool UseGray)
		{
			InitializeComponent();

			objInfo = info;
			useGray = UseGray;
			dateFrom = DateFrom;
			dateTo = DateTo;
			dt = DT;
		}

		#region ActiveReports Designer generated code
		protected override void Dispose( bool disposing )
		{
			base.Dispose(disposing);
		}

		#region ActiveReports Designer generated code

		/// <summary>
		/// Positions and sizes are in inches; textBox9 in the footer sums total_charge over each
		/// groupHeader1 group and restarts at every new group.
		/// </summary>
		private void InitializeComponent() {
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Cores_Report));
			this.pageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.detail = new DataDynamics.ActiveReports.Detail();
			this.txtBox1 = new DataDynamics.ActiveReports.TextBox();
			this.txtDescrip = new DataDynamics.ActiveReports.TextBox();
			this.txtVendor = new DataDynamics.ActiveReports.TextBox();
			this.txtPO = new DataDynamics.ActiveReports.TextBox();
			this.txtCustomer = new DataDynamics.ActiveReports.TextBox();
			this.txtDate = new DataDynamics.ActiveReports.TextBox();
			this.textBox6 = new DataDynamics.ActiveReports.TextBox();
			this.textBox7 = new DataDynamics.ActiveReports.TextBox();
			this.textBox8 = new DataDynamics.ActiveReports.TextBox();
			this.line1 = new DataDynamics.ActiveReports.Line();
			this.txtHiddenType = new DataDynamics.ActiveReports.TextBox();
			this.txtHidden_DueDate = new DataDynamics.ActiveReports.TextBox();
			this.txtHidden_DateReceived = new DataDynamics.ActiveReports.TextBox();
			this.txtSerial = new DataDynamics.ActiveReports.TextBox();
			this.pageFooter = new DataDynamics.ActiveReports.PageFooter();
			this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.label5 = new DataDynamics.ActiveReports.Label();
			this.txtType = new DataDynamics.ActiveReports.TextBox();
			this.line2 = new DataDynamics.ActiveReports.Line();
			this.Label42 = new DataDynamics.ActiveReports.Label();
			this.Label44 = new DataDynamics.ActiveReports.Label();
			this.line3 = new DataDynamics.ActiveReports.Line();
			this.lblVendor = new DataDynamics.ActiveReports.Label();
			this.lblCustomer = new DataDynamics.ActiveReports.Label();
			this.lblQty = new DataDynamics.ActiveReports.Label();
			this.label4 = new DataDynamics.ActiveReports.Label();
			this.lblPO = new DataDynamics.ActiveReports.Label();
			this.lblDateDue = new DataDynamics.ActiveReports.Label();
			this.lblSerial = new DataDynamics.ActiveReports.Label();
			this.txtHidType = new DataDynamics.ActiveReports.TextBox();
			this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			this.textBox9 = new DataDynamics.ActiveReports.TextBox();
			this.lblSubtotal = new DataDynamics.ActiveReports.Label();
			this.txtHiddenType_Footer = new DataDynamics.ActiveReports.TextBox();
			this.label1 = new DataDynamics.ActiveReports.Label();
			this.textBox1 = new DataDynamics.ActiveReports.TextBox();
			this.label2 = new DataDynamics.ActiveReports.Label();
			this.textBox2 = new DataDynamics.ActiveReports.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.txtBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescrip)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtVendor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPO)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustomer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHiddenType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHidden_DueDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHidden_DateReceived)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSerial)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label42)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label44)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblVendor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCustomer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblQty)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPO)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDateDue)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblSerial)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHidType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblSubtotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHiddenType_Footer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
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
			this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtBox1,
            this.txtDescrip,
            this.txtVendor,
            this.txtPO,
            this.txtCustomer,
            this.txtDate,
            this.textBox6,
            this.textBox7,
            this.textBox8,
            this.line1,
            this.txtHiddenType,
            this.txtHidden_DueDate,
            this.txtHidden_DateReceived,
            this.txtSerial,
            this.textBox1,
            this.textBox2});
			this.detail.Height = 0.2469444F;
			this.detail.KeepTogether = true;
			this.detail.Name = "detail";
			this.detail.Format += new System.EventHandler(this.detail_Format);
			// 
			// txtBox1
			// 
			this.txtBox1.DataField = "part_number";
			this.txtBox1.Height = 0.1666667F;
			this.txtBox1.Left = 0F;
			this.txtBox1.Name = "txtBox1";
			this.txtBox1.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.txtBox1.Text = "1234567890";
			this.txtBox1.Top = 0.031F;
			this.txtBox1.Width = 0.882F;
			// 
			// txtDescrip
			// 
			this.txtDescrip.DataField = "descrip";
			this.txtDescrip.Height = 0.1666667F;
			this.txtDescrip.Left = 0.9170001F;
			this.txtDescrip.Name = "txtDescrip";
			this.txtDescrip.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.txtDescrip.Text = "descrip";
			this.txtDescrip.Top = 0.03100003F;
			this.txtDescrip.Width = 0.916F;
			// 
			// txtVendor
			// 
			this.txtVendor.DataField = "vendor";
			this.txtVendor.Height = 0.1666667F;
			this.txtVendor.Left = 2.823F;
			this.txtVendor.Name = "txtVendor";
			this.txtVendor.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.txtVendor.Text = "Obbero Services, Inc.";
			this.txtVendor.Top = 0.031F;
			this.txtVendor.Width = 1.104F;
			// 
			// txtPO
			// 
			this.txtPO.DataField = "po_num";
			this.txtPO.Height = 0.1666667F;
			this.txtPO.Left = 3.978F;
			this.txtPO.Name = "txtPO";
			this.txtPO.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.txtPO.Text = "SJC12345678";
			this.txtPO.Top = 0.031F;
			this.txtPO.Width = 0.625F;
			// 
			// txtCustomer
			// 
			this.txtCustomer.DataField = "customer_name";
			this.txtCustomer.Height = 0.1666667F;
			this.txtCustomer.Left = 4.634F;
			this.txtCustomer.Name = "txtCustomer";
			this.txtCustomer.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.txtCustomer.Text = "customer_name";
			this.txtCustomer.Top = 0.031F;
			this.txtCustomer.Width = 1.158F;
			// 
			// txtDate
			// 
			this.txtDate.Height = 0.1666667F;
			this.txtDate.Left = 5.833F;
			this.txtDate.Name = "txtDate";
			this.txtDate.OutputFormat = resources.GetString("txtDate.OutputFormat");
			this.txtDate.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.txtDate.Text = "99/99/9999";
			this.txtDate.Top = 0.031F;
			this.txtDate.Width = 0.6560001F;
			// 
			// textBox6
			// 
			this.textBox6.DataField = "qty";
			this.textBox6.Height = 0.1666667F;
			this.textBox6.Left = 8.249001F;
			this.textBox6.Name = "textBox6";
			this.textBox6.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.textBox6.Text = "qty";
			this.textBox6.Top = 0.03100006F;
			this.textBox6.Width = 0.2510013F;
			// 
			// textBox7
			// 
			this.textBox7.DataField = "core_charge";
			this.textBox7.Height = 0.1666667F;
			this.textBox7.Left = 8.541F;
			this.textBox7.Name = "textBox7";
			this.textBox7.OutputFormat = resources.GetString("textBox7.OutputFormat");
			this.textBox7.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.textBox7.Text = "99,999.99";
			this.textBox7.Top = 0.03100003F;
			this.textBox7.Width = 0.6040001F;
			// 
			// textBox8
			// 
			this.textBox8.DataField = "total_charge";
			this.textBox8.Height = 0.1666667F;
			this.textBox8.Left = 9.177F;
			this.textBox8.Name = "textBox8";
			this.textBox8.OutputFormat = resources.GetString("textBox8.OutputFormat");
			this.textBox8.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
			this.textBox8.Text = "999,999.00";
			this.textBox8.Top = 0.031F;
			this.textBox8.Width = 0.573F;
			// 
			// line1
			// 
			this.line1.Height = 0F;
			this.line1.Left = 0F;
			this.line1.LineWeight = 1F;
			this.line1.Name = "line1";
			this.line1.Top = 0.24F;
			this.line1.Width = 9.75F;
			this.line1.X1 = 0F;
			this.line1.X2 = 9.75F;
			this.line1.Y1 = 0.24F;
			this.line1.Y2 = 0.24F;
			// 
			// txtHiddenType
			// 
			this.txtHiddenType.CanGrow = false;
			this.txtHiddenType.DataField = "type";
			this.txtHiddenType.Height = 0.1666667F;
			this.txtHiddenType.Left = 4.634F;
			this.txtHiddenType.Name = "txtHiddenType";
			this.txtHiddenType.OutputFormat = resources.GetString("txtHiddenType.OutputFormat");
			this.txtHiddenType.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.txtHiddenType.Text = "type";
			this.txtHiddenType.Top = 0.031F;
			this.txtHiddenType.Visible = false;
			this.txtHiddenType.Width = 0.802F;
			// 
			// txtHidden_DueDate
			// 
			this.txtHidden_DueDate.DataField = "due_date";
			this.txtHidden_DueDate.Height = 0.1666667F;
			this.txtHidden_DueDate.Left = 4.708F;
			this.txtHidden_DueDate.Name = "txtHidden_DueDate";
			this.txtHidden_DueDate.OutputFormat = resources.GetString("txtHidden_DueDate.OutputFormat");
			this.txtHidden_DueDate.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.txtHidden_DueDate.Text = "due_date";
			this.txtHidden_DueDate.Top = 0.031F;
			this.txtHidden_DueDate.Visible = false;
			this.txtHidden_DueDate.Width = 0.802F;
			// 
			// txtHidden_DateReceived
			// 
			this.txtHidden_DateReceived.DataField = "receive_date";
			this.txtHidden_DateReceived.Height = 0.1666667F;
			this.txtHidden_DateReceived.Left = 4.708F;
			this.txtHidden_DateReceived.Name = "txtHidden_DateReceived";
			this.txtHidden_DateReceived.OutputFormat = resources.GetString("txtHidden_DateReceived.OutputFormat");
			this.txtHidden_DateReceived.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.txtHidden_DateReceived.Text = "receive_date";
			this.txtHidden_DateReceived.Top = 0.031F;
			this.txtHidden_DateReceived.Visible = false;
			this.txtHidden_DateReceived.Width = 0.802F;
			// 
			// txtSerial
			// 
			this.txtSerial.DataField = "serial";
			this.txtSerial.Height = 0.1666667F;
			this.txtSerial.Left = 1.864F;
			this.txtSerial.Name = "txtSerial";
			this.txtSerial.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.txtSerial.Text = "serial";
			this.txtSerial.Top = 0.031F;
			this.txtSerial.Width = 0.9269999F;
			// 
			// pageFooter
			// 
			this.pageFooter.Height = 0F;
			this.pageFooter.Name = "pageFooter";
			// 
			// groupHeader1
			// 
			this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.label5,
            this.txtType,
            this.line2,
            this.Label42,
            this.Label44,
            this.line3,
            this.lblVendor,
            this.lblCustomer,
            this.lblQty,
            this.label4,
            this.lblPO,
            this.lblDateDue,
            this.lblSerial,
            this.txtHidType,
            this.label1,
            this.label2});
			this.groupHeader1.DataField = "type";
			this.groupHeader1.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
			this.groupHeader1.Height = 0.4869445F;
			this.groupHeader1.KeepTogether = true;
			this.groupHeader1.Name = "groupHeader1";
			this.groupHeader1.RepeatStyle = DataDynamics.ActiveReports.RepeatStyle.OnPage;
			this.groupHeader1.Format += new System.EventHandler(this.groupHeader1_Format);
			// 
			// label5
			// 
			this.label5.Height = 0.1666665F;
			this.label5.HyperLink = null;
			this.label5.Left = 9.177F;
			this.label5.Name = "label5";
			this.label5.Style = "font-size: 8.25pt; font-weight: bold; text-align: right; vertical-align: top";
			this.label5.Text = "Total";
			this.label5.Top = 0.313F;
			this.label5.Width = 0.573F;
			// 
			// txtType
			// 
			this.txtType.DataField = "type";
			this.txtType.Height = 0.208F;
			this.txtType.Left = 0F;
			this.txtType.Name = "txtType";
			this.txtType.Style = "font-size: 10pt; font-weight: bold; text-align: left";
			this.txtType.Text = "txtType";
			this.txtType.Top = 0.062F;
			this.txtType.Width = 8.937F;
			// 
			// line2
			// 
			this.line2.Height = 0F;
			this.line2.Left = 0F;
			this.line2.LineWeight = 3F;
			this.line2.Name = "line2";
			this.line2.Top = 0F;
			this.line2.Width = 9.75F;
			this.line2.X1 = 0F;
			this.line2.X2 = 9.75F;
			this.line2.Y1 = 0F;
			this.line2.Y2 = 0F;
			// 
			// Label42
			// 
			this.Label42.Height = 0.1666665F;
			this.Label42.HyperLink = null;
			this.Label42.Left = 0F;
			this.Label42.Name = "Label42";
			this.Label42.Style = "font-size: 8.25pt; font-weight: bold; text-align: left; vertical-align: top";
			this.Label42.Text = "Part Number";
			this.Label42.Top = 0.313F;
			this.Label42.Width = 0.882F;
			// 
			// Label44
			// 
			this.Label44.Height = 0.1666665F;
			this.Label44.HyperLink = null;
			this.Label44.Left = 0.9170001F;
			this.Label44.Name = "Label44";
			this.Label44.Style = "font-size: 8.25pt; font-weight: bold; text-align: left; vertical-align: top";
			this.Label44.Text = "Description";
			this.Label44.Top = 0.313F;
			this.Label44.Width = 0.916F;
			// 
			// line3
			// 
			this.line3.Height = 0.0003332794F;
			this.line3.Left = 0F;
			this.line3.LineWeight = 1F;
			this.line3.Name = "line3";
			this.line3.Top = 0.4796667F;
			this.line3.Width = 9.75F;
			this.line3.X1 = 0F;
			this.line3.X2 = 9.75F;
			this.line3.Y1 = 0.4796667F;
			this.line3.Y2 = 0.48F;
			// 
			// lblVendor
			// 
			this.lblVendor.Height = 0.1666665F;
			this.lblVendor.HyperLink = null;
			this.lblVendor.Left = 2.823F;
			this.lblVendor.Name = "lblVendor";
			this.lblVendor.Style = "font-size: 8.25pt; font-weight: bold; text-align: left; vertical-align: top";
			this.lblVendor.Text = "Vendor";
			this.lblVendor.Top = 0.313F;
			this.lblVendor.Width = 1.104F;
			// 
			// lblCustomer
			// 
			this.lblCustomer.Height = 0.1666665F;
			this.lblCustomer.HyperLink = null;
			this.lblCustomer.Left = 4.634F;
			this.lblCustomer.Name = "lblCustomer";
			this.lblCustomer.Style = "font-size: 8.25pt; font-weight: bold; text-align: left; vertical-align: top";
			this.lblCustomer.Text = "Customer";
			this.lblCustomer.Top = 0.313F;
			this.lblCustomer.Width = 1.158F;
			// 
			// lblQty
			// 
			this.lblQty.Height = 0.1666665F;
			this.lblQty.HyperLink = null;
			this.lblQty.Left = 8.249001F;
			this.lblQty.Name = "lblQty";
			this.lblQty.Style = "font-size: 8.25pt; font-weight: bold; text-align: left; vertical-align: top";
			this.lblQty.Text = "Qty";
			this.lblQty.Top = 0.3130001F;
			this.lblQty.Width = 0.2510014F;
			// 
			// label4
			// 
			this.label4.Height = 0.1666665F;
			this.label4.HyperLink = null;
			this.label4.Left = 8.541F;
			this.label4.Name = "label4";
			this.label4.Style = "font-size: 8.25pt; font-weight: bold; text-align: left; vertical-align: top";
			this.label4.Text = "Charge";
			this.label4.Top = 0.313F;
			this.label4.Width = 0.5419998F;
			// 
			// lblPO
			// 
			this.lblPO.Height = 0.1666665F;
			this.lblPO.HyperLink = null;
			this.lblPO.Left = 3.978F;
			this.lblPO.Name = "lblPO";
			this.lblPO.Style = "font-size: 8.25pt; font-weight: bold; text-align: left; vertical-align: top";
			this.lblPO.Text = "P/O";
			this.lblPO.Top = 0.313F;
			this.lblPO.Width = 0.6250001F;
			// 
			// lblDateDue
			// 
			this.lblDateDue.Height = 0.1666665F;
			this.lblDateDue.HyperLink = null;
			this.lblDateDue.Left = 5.833F;
			this.lblDateDue.Name = "lblDateDue";
			this.lblDateDue.Style = "font-size: 8.25pt; font-weight: bold; text-align: left; vertical-align: top";
			this.lblDateDue.Text = "Date Due";
			this.lblDateDue.Top = 0.313F;
			this.lblDateDue.Width = 0.6559997F;
			// 
			// lblSerial
			// 
			this.lblSerial.Height = 0.1666665F;
			this.lblSerial.HyperLink = null;
			this.lblSerial.Left = 1.864F;
			this.lblSerial.Name = "lblSerial";
			this.lblSerial.Style = "font-size: 8.25pt; font-weight: bold; text-align: left; vertical-align: top";
			this.lblSerial.Text = "Serial";
			this.lblSerial.Top = 0.313F;
			this.lblSerial.Width = 0.9269999F;
			// 
			// txtHidType
			// 
			this.txtHidType.DataField = "type";
			this.txtHidType.Height = 0.208F;
			this.txtHidType.Left = 9.26F;
			this.txtHidType.Name = "txtHidType";
			this.txtHidType.Style = "font-size: 10pt; font-weight: bold; text-align: right";
			this.txtHidType.Text = "txtHidType";
			this.txtHidType.Top = 0.062F;
			this.txtHidType.Visible = false;
			this.txtHidType.Width = 0.4899998F;
			// 
			// groupFooter1
			// 
			this.groupFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.textBox9,
            this.lblSubtotal,
            this.txtHiddenType_Footer});
			this.groupFooter1.Height = 0.2396667F;
			this.groupFooter1.KeepTogether = true;
			this.groupFooter1.Name = "groupFooter1";
			this.groupFooter1.Format += new System.EventHandler(this.groupFooter1_Format);
			// 
			// textBox9
			// 
			this.textBox9.DataField = "total_charge";
			this.textBox9.Height = 0.1666667F;
			this.textBox9.Left = 8.979F;
			this.textBox9.Name = "textBox9";
			this.textBox9.OutputFormat = resources.GetString("textBox9.OutputFormat");
			this.textBox9.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
			this.textBox9.SummaryGroup = "groupHeader1";
			this.textBox9.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.Group;
			this.textBox9.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
			this.textBox9.Text = "total_charge";
			this.textBox9.Top = 0.07300001F;
			this.textBox9.Width = 0.771F;
			// 
			// lblSubtotal
			// 
			this.lblSubtotal.Height = 0.1666665F;
			this.lblSubtotal.HyperLink = null;
			this.lblSubtotal.Left = 5.926F;
			this.lblSubtotal.Name = "lblSubtotal";
			this.lblSubtotal.Style = "font-size: 8.25pt; font-weight: bold; text-align: right; vertical-align: top";
			this.lblSubtotal.Text = "Subtotal:";
			this.lblSubtotal.Top = 0.07300001F;
			this.lblSubtotal.Width = 3.011F;
			// 
			// txtHiddenType_Footer
			// 
			this.txtHiddenType_Footer.CanGrow = false;
			this.txtHiddenType_Footer.DataField = "type";
			this.txtHiddenType_Footer.Height = 0.1666667F;
			this.txtHiddenType_Footer.Left = 4.99F;
			this.txtHiddenType_Footer.Name = "txtHiddenType_Footer";
			this.txtHiddenType_Footer.OutputFormat = resources.GetString("txtHiddenType_Footer.OutputFormat");
			this.txtHiddenType_Footer.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.txtHiddenType_Footer.Text = "type";
			this.txtHiddenType_Footer.Top = 0.07300001F;
			this.txtHiddenType_Footer.Visible = false;
			this.txtHiddenType_Footer.Width = 0.802F;
			// 
			// label1
			// 
			this.label1.Height = 0.1666665F;
			this.label1.HyperLink = null;
			this.label1.Left = 6.531F;
			this.label1.Name = "label1";
			this.label1.Style = "font-size: 8.25pt; font-weight: bold; text-align: left; vertical-align: top";
			this.label1.Text = "Credit Date";
			this.label1.Top = 0.313F;
			this.label1.Width = 0.6559997F;
			// 
			// textBox1
			// 
			this.textBox1.DataField = "credit_date";
			this.textBox1.Height = 0.1666667F;
			this.textBox1.Left = 6.531F;
			this.textBox1.Name = "textBox1";
			this.textBox1.OutputFormat = resources.GetString("textBox1.OutputFormat");
			this.textBox1.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.textBox1.Text = "99/99/9999";
			this.textBox1.Top = 0.031F;
			this.textBox1.Width = 0.6560001F;
			// 
			// label2
			// 
			this.label2.Height = 0.1666665F;
			this.label2.HyperLink = null;
			this.label2.Left = 7.218F;
			this.label2.Name = "label2";
			this.label2.Style = "font-size: 8.25pt; font-weight: bold; text-align: left; vertical-align: top";
			this.label2.Text = "Credit Memo";
			this.label2.Top = 0.313F;
			this.label2.Width = 0.9890004F;
			// 
			// textBox2
			// 
			this.textBox2.DataField = "credit_memo";
			this.textBox2.Height = 0.1666667F;
			this.textBox2.Left = 7.218F;
			this.textBox2.Name = "textBox2";
			this.textBox2.OutputFormat = resources.GetString("textBox2.OutputFormat");
			this.textBox2.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.textBox2.Text = "memo";
			this.textBox2.Top = 0.031F;
			this.textBox2.Width = 0.9890003F;
			// 
			// Cores_Report
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 9.8F;
			this.Sections.Add(this.pageHeader);
			this.Sections.Add(this.groupHeader1);
			this.Sections.Add(this.detail);
			this.Sections.Add(this.groupFooter1);
			this.Sections.Add(this.pageFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font" +
						"-size: 10pt; color: Black", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: ita" +
						"lic", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
			this.ReportStart += new System.EventHandler(this.Cores_Report_ReportStart);
			((System.ComponentModel.ISupportInitialize)(this.txtBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescrip)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtVendor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPO)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustomer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHiddenType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHidden_DueDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHidden_DateReceived)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSerial)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label42)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label44)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblVendor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCustomer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblQty)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPO)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDateDue)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblSerial)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHidType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblSubtotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHiddenType_Footer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion

		#endregion

		/// <summary>
		/// Runs once before any section is formatted, so the DataSource set at the end is in place
		/// before the first row is read.
		/// </summary>
		private void Cores_Report_ReportStart(object sender, System.EventArgs e)
		{
			Document.Name = "GarnoDor " + objInfo.ReportName;
			
			// Landscape is needed because the 9.8-inch print width does not fit across the
			// 8.5-inch portrait paper.
			PageSettings.Orientation = DataDynamics.ActiveReports.Document.PageOrientation.Landscape;
			
			Common.SetReportMargins(this, objInfo.ConnectionString, objInfo.LocationID);
				
			GeneratePageHeader.SetPageHeader(pageHeader, objInfo.myType, objInfo.ReportName, objInfo.ConnectionString, objInfo.CompanyName, objInfo.glb_loctype, objInfo.LocationID, false, false, "",objInfo.logoPrefs,false,true,"",true);

			// Sets the page footer with :
			//  Current Date (True / False),
			//  Page x of x (True / False)
			Common.SetPageFooters(this.pageFooter, false, true);

			this.DataSource = dt;
		}

		private void groupHeader1_Format(object sender, System.EventArgs e)
		{
			// txtHidType is hidden and bound to "type", so its text is the current group's type
			// value; anything other than 1, 2 or 4, such as 3, falls to the credited branch.
			if (txtHidType.Text == "1")
			{
				this.txtType.Text = "Open Cores";
				lblDateDue.Text = "Date Due";

				ShowNonStockHeaders(true);
			}
			else if (txtHidType.Text == "2")
			{
				this.txtType.Text = "Sent Cores";
				lblDateDue.Text = "Date Due";

				ShowNonStockHeaders(true);
			}
			else if (txtHidType.Text == "4")
			{
				this.txtType.Text = "Cores in Stock";

				ShowNonStockHeaders(false);
			}
			else
			{
				this.txtType.Text = "Credited Cores (" + dateFrom + " to " + dateTo + ")";
				lblDateDue.Text = "Date Rec.";
				
				ShowNonStockHeaders(true);
			}
		}

		/// <summary>
		/// The detail controls keep this visibility until the next group header runs, so every row
		/// in the group follows the header's choice.
		/// </summary>
		private void ShowNonStockHeaders(bool Show)
		{
			lblVendor.Visible = Show;
			lblPO.Visible = Show;
			lblCustomer.Visible = Show;
			lblDateDue.Visible = Show;
			
			txtVendor.Visible = Show;
			txtPO.Visible = Show;
			txtCustomer.Visible = Show;
			txtDate.Visible = Show;

			lblSerial.Visible = Show;
			txtSerial.Visible = Show;
		}

		private void detail_Format(object sender, System.EventArgs e)
		{
			// Type 3 rows show receive_date under the "Date Rec." heading; all other types show
			// due_date in the same column.
			if (txtHiddenType.Text == "3")
				this.txtDate.Text = this.txtHidden_DateReceived.Text;
			else
				this.txtDate.Text = this.txtHidden_DueDate.Text;

			// The width is set on every row because it would otherwise carry over; type 4
			// stretches the description across the hidden serial, vendor, P/O, customer and date
			// columns.
			if (txtHiddenType.Text == "4")
				this.txtDescrip.Width = 6.656F;
			else
				this.txtDescrip.Width = 0.916F;
		}

		private void groupFooter1_Format(object sender, System.EventArgs e)
		{
			// Reads its own hidden copy of "type" because the footer cannot see header controls;
			// "1" and any unmatched value get the open-cores label.
			switch (txtHiddenType_Footer.Text)
			{
				case "2" : lblSubtotal.Text = "Sent Cores Subtotal:";
					break;
				case "3" : lblSubtotal.Text = "Credited Cores Subtotal:";
					break;
				case "4" : lblSubtotal.Text = "Cores in Stock Subtotal:";
					break;
				default :  lblSubtotal.Text = "Open Cores Subtotal:";
					break;
			}
		}
	}
}
