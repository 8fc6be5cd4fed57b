/*
 * Lays out a printable inspection listing from a DataView, with one group per part number. The
 * group header shows the part's number, description, class and supplier above the column titles,
 * and each detail row shows one inspection record: serial, condition, lot, date received, P/O,
 * vendor, quantity, approval and initials. The constructor stores the report settings, the view
 * and the gray flag. When the report runs, ReportStart names the document, builds the page header
 * and footer, and binds the view. While rows print, the format handlers shade group headers, blank
 * out early dates and, after a set number of rows, call a memory-clearing routine.
 */
using System;
using System.Collections.Generic;
using System.Text;

using System.Data.SqlClient;

namespace RendaFen.MasterParts {

	/// <summary>
	/// Summary description for InspectionInfo.
	/// </summary>
	public class InspectionInfo : DataDynamics.ActiveReports.ActiveReport {
		/// <summary>
		/// Replaced by the constructor argument, so ReportStart reads the settings supplied by the
		/// caller.
		/// </summary>
		private EBisLib.Reports.EBisReportInfo objInfo = new EBisLib.Reports.EBisReportInfo();
		private System.Data.DataView dv;
		private int row;
		private bool bUseGray;
		private EBisLib.Records.MasterParts.Reports.FilterOptions filterOptions;
		/// <summary>
		/// Counts formatted detail rows since the last memory clearing.
		/// </summary>
		private int memCounter = 0;

		#region ActiveReports Designer generated code
		private DataDynamics.ActiveReports.PageHeader PageHeader;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
        private DataDynamics.ActiveReports.Label Label32;
        private DataDynamics.ActiveReports.Label Label24;
        private DataDynamics.ActiveReports.Label Label31;
        private DataDynamics.ActiveReports.Label Label14;
        private DataDynamics.ActiveReports.Label Label26;
        private DataDynamics.ActiveReports.Label Label27;
        private DataDynamics.ActiveReports.Line Line4;
        private DataDynamics.ActiveReports.Label Label36;
        private DataDynamics.ActiveReports.TextBox TextBox5;
        private DataDynamics.ActiveReports.TextBox TextBox2;
        private DataDynamics.ActiveReports.Label Label35;
        private DataDynamics.ActiveReports.TextBox txtDescrip;
        private DataDynamics.ActiveReports.Label Label34;
        private DataDynamics.ActiveReports.Label Label33;
        private DataDynamics.ActiveReports.TextBox txtPartNumber;
        private DataDynamics.ActiveReports.Label Label37;
        private DataDynamics.ActiveReports.Label Label15;
        private DataDynamics.ActiveReports.Label Label38;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.TextBox TextBox4;
		private DataDynamics.ActiveReports.TextBox txtPO;
		private DataDynamics.ActiveReports.TextBox TextBox3;
		private DataDynamics.ActiveReports.TextBox txtQty;
		private DataDynamics.ActiveReports.TextBox txtInspectApproved;
		private DataDynamics.ActiveReports.TextBox txtInitials;
		private DataDynamics.ActiveReports.Line Line2;
		private DataDynamics.ActiveReports.TextBox txtInspectDate;
		private DataDynamics.ActiveReports.TextBox TextBox6;
		private DataDynamics.ActiveReports.TextBox TextBox7;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
		private DataDynamics.ActiveReports.Line Line3;
		private DataDynamics.ActiveReports.PageFooter PageFooter;

		/// <summary>
		/// The report has to be constructed this way before it is run, because ReportStart reads
		/// objInfo and dv.
		/// </summary>
		public InspectionInfo(EBisLib.Reports.EBisReportInfo info, System.Data.DataView v, bool UseGray, EBisLib.Records.MasterParts.Reports.FilterOptions o) {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			objInfo = info;
			bUseGray = UseGray;
			dv = v;
			filterOptions = o;
		}

		public void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InspectionInfo));
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
			this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			this.Label32 = new DataDynamics.ActiveReports.Label();
			this.Label24 = new DataDynamics.ActiveReports.Label();
			this.Label31 = new DataDynamics.ActiveReports.Label();
			this.Label14 = new DataDynamics.ActiveReports.Label();
			this.Label26 = new DataDynamics.ActiveReports.Label();
			this.Label27 = new DataDynamics.ActiveReports.Label();
			this.Line4 = new DataDynamics.ActiveReports.Line();
			this.Label36 = new DataDynamics.ActiveReports.Label();
			this.TextBox5 = new DataDynamics.ActiveReports.TextBox();
			this.TextBox2 = new DataDynamics.ActiveReports.TextBox();
			this.Label35 = new DataDynamics.ActiveReports.Label();
			this.txtDescrip = new DataDynamics.ActiveReports.TextBox();
			this.Label34 = new DataDynamics.ActiveReports.Label();
			this.Label33 = new DataDynamics.ActiveReports.Label();
			this.txtPartNumber = new DataDynamics.ActiveReports.TextBox();
			this.Label37 = new DataDynamics.ActiveReports.Label();
			this.Label15 = new DataDynamics.ActiveReports.Label();
			this.Label38 = new DataDynamics.ActiveReports.Label();
			this.TextBox4 = new DataDynamics.ActiveReports.TextBox();
			this.txtPO = new DataDynamics.ActiveReports.TextBox();
			this.TextBox3 = new DataDynamics.ActiveReports.TextBox();
			this.txtQty = new DataDynamics.ActiveReports.TextBox();
			this.txtInspectApproved = new DataDynamics.ActiveReports.TextBox();
			this.txtInitials = new DataDynamics.ActiveReports.TextBox();
			this.Line2 = new DataDynamics.ActiveReports.Line();
			this.txtInspectDate = new DataDynamics.ActiveReports.TextBox();
			this.TextBox6 = new DataDynamics.ActiveReports.TextBox();
			this.TextBox7 = new DataDynamics.ActiveReports.TextBox();
			this.Line3 = new DataDynamics.ActiveReports.Line();
			((System.ComponentModel.ISupportInitialize)(this.Label32)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label24)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label31)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label26)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label27)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label36)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label35)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescrip)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label34)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label33)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPartNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label37)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label15)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label38)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPO)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQty)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInspectApproved)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInitials)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInspectDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.ColumnSpacing = 0F;
			this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
						this.TextBox4,
						this.txtPO,
						this.TextBox3,
						this.txtQty,
						this.txtInspectApproved,
						this.txtInitials,
						this.Line2,
						this.txtInspectDate,
						this.TextBox6,
						this.TextBox7});
			this.Detail.Height = 0.2569444F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			// 
			// PageHeader
			// 
			this.PageHeader.Height = 0F;
			this.PageHeader.Name = "PageHeader";
			// 
			// PageFooter
			// 
			this.PageFooter.Height = 0F;
			this.PageFooter.Name = "PageFooter";
			// 
			// GroupHeader1
			// 
			this.GroupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
						this.Label32,
						this.Label24,
						this.Label31,
						this.Label14,
						this.Label26,
						this.Label27,
						this.Line4,
						this.Label36,
						this.TextBox5,
						this.TextBox2,
						this.Label35,
						this.txtDescrip,
						this.Label34,
						this.Label33,
						this.txtPartNumber,
						this.Label37,
						this.Label15,
						this.Label38});
			this.GroupHeader1.DataField = "part_number";
			this.GroupHeader1.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
			this.GroupHeader1.Height = 0.5465278F;
			this.GroupHeader1.Name = "GroupHeader1";
			// 
			// GroupFooter1
			// 
			this.GroupFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
						this.Line3});
			this.GroupFooter1.Height = 0.08333334F;
			this.GroupFooter1.KeepTogether = true;
			this.GroupFooter1.Name = "GroupFooter1";
			// 
			// Label32
			// 
			this.Label32.Height = 0.1666665F;
			this.Label32.HyperLink = null;
			this.Label32.Left = 0.2916667F;
			this.Label32.Name = "Label32";
			this.Label32.Style = "text-align: left; font-weight: bold; font-size: 8.25pt";
			this.Label32.Text = "Serial";
			this.Label32.Top = 0.375F;
			this.Label32.Width = 1.125F;
			// 
			// Label24
			// 
			this.Label24.Height = 0.1666665F;
			this.Label24.HyperLink = null;
			this.Label24.Left = 3.666667F;
			this.Label24.Name = "Label24";
			this.Label24.Style = "text-align: left; font-weight: bold; font-size: 8.25pt";
			this.Label24.Text = "P/O";
			this.Label24.Top = 0.375F;
			this.Label24.Width = 0.8333333F;
			// 
			// Label31
			// 
			this.Label31.Height = 0.1666665F;
			this.Label31.HyperLink = null;
			this.Label31.Left = 2.333333F;
			this.Label31.Name = "Label31";
			this.Label31.Style = "text-align: left; font-weight: bold; font-size: 8.25pt";
			this.Label31.Text = "Lot";
			this.Label31.Top = 0.375F;
			this.Label31.Width = 0.5833337F;
			// 
			// Label14
			// 
			this.Label14.Height = 0.1666665F;
			this.Label14.HyperLink = null;
			this.Label14.Left = 5.791666F;
			this.Label14.Name = "Label14";
			this.Label14.Style = "text-align: right; font-weight: bold; font-size: 8.25pt";
			this.Label14.Text = "Qty";
			this.Label14.Top = 0.375F;
			this.Label14.Width = 0.375F;
			// 
			// Label26
			// 
			this.Label26.Height = 0.1666665F;
			this.Label26.HyperLink = null;
			this.Label26.Left = 6.208333F;
			this.Label26.Name = "Label26";
			this.Label26.Style = "text-align: left; font-weight: bold; font-size: 8.25pt";
			this.Label26.Text = "Approved";
			this.Label26.Top = 0.375F;
			this.Label26.Width = 0.5833334F;
			// 
			// Label27
			// 
			this.Label27.Height = 0.1666665F;
			this.Label27.HyperLink = null;
			this.Label27.Left = 2.958333F;
			this.Label27.Name = "Label27";
			this.Label27.Style = "text-align: left; font-weight: bold; font-size: 8.25pt";
			this.Label27.Text = "Date Rec.";
			this.Label27.Top = 0.375F;
			this.Label27.Width = 0.6666666F;
			// 
			// Line4
			// 
			this.Line4.Height = 1.192093E-07F;
			this.Line4.Left = 0.2916667F;
			this.Line4.LineWeight = 1F;
			this.Line4.Name = "Line4";
			this.Line4.Top = 0.5416666F;
			this.Line4.Width = 6.958333F;
			this.Line4.X1 = 0.2916667F;
			this.Line4.X2 = 7.25F;
			this.Line4.Y1 = 0.5416666F;
			this.Line4.Y2 = 0.5416667F;
			// 
			// Label36
			// 
			this.Label36.Height = 0.1666665F;
			this.Label36.HyperLink = null;
			this.Label36.Left = 5.020833F;
			this.Label36.Name = "Label36";
			this.Label36.Style = "text-align: left; font-weight: bold; font-size: 8.25pt";
			this.Label36.Text = "Supplier";
			this.Label36.Top = 0F;
			this.Label36.Width = 1.979167F;
			// 
			// TextBox5
			// 
			this.TextBox5.DataField = "supplier";
			this.TextBox5.Height = 0.1875F;
			this.TextBox5.Left = 5.020833F;
			this.TextBox5.Name = "TextBox5";
			this.TextBox5.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
			this.TextBox5.Text = "supplier";
			this.TextBox5.Top = 0.1666667F;
			this.TextBox5.Width = 1.979167F;
			// 
			// TextBox2
			// 
			this.TextBox2.DataField = "class";
			this.TextBox2.Height = 0.1875F;
			this.TextBox2.Left = 4.041667F;
			this.TextBox2.Name = "TextBox2";
			this.TextBox2.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
			this.TextBox2.Text = "class";
			this.TextBox2.Top = 0.1666667F;
			this.TextBox2.Width = 0.9166667F;
			// 
			// Label35
			// 
			this.Label35.Height = 0.1666665F;
			this.Label35.HyperLink = null;
			this.Label35.Left = 4.041667F;
			this.Label35.Name = "Label35";
			this.Label35.Style = "text-align: left; font-weight: bold; font-size: 8.25pt";
			this.Label35.Text = "Class";
			this.Label35.Top = 0F;
			this.Label35.Width = 0.7916667F;
			// 
			// txtDescrip
			// 
			this.txtDescrip.DataField = "descrip";
			this.txtDescrip.Height = 0.1875F;
			this.txtDescrip.Left = 1.458333F;
			this.txtDescrip.Name = "txtDescrip";
			this.txtDescrip.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
			this.txtDescrip.Text = "descrip";
			this.txtDescrip.Top = 0.1666667F;
			this.txtDescrip.Width = 2.541667F;
			// 
			// Label34
			// 
			this.Label34.Height = 0.1666665F;
			this.Label34.HyperLink = null;
			this.Label34.Left = 1.458333F;
			this.Label34.Name = "Label34";
			this.Label34.Style = "text-align: left; font-weight: bold; font-size: 8.25pt";
			this.Label34.Text = "Description";
			this.Label34.Top = 0F;
			this.Label34.Width = 1.083333F;
			// 
			// Label33
			// 
			this.Label33.Height = 0.1666665F;
			this.Label33.HyperLink = null;
			this.Label33.Left = 0.04166668F;
			this.Label33.Name = "Label33";
			this.Label33.Style = "text-align: left; font-weight: bold; font-size: 8.25pt";
			this.Label33.Text = "Part Number";
			this.Label33.Top = 0F;
			this.Label33.Width = 1.083333F;
			// 
			// txtPartNumber
			// 
			this.txtPartNumber.DataField = "part_number";
			this.txtPartNumber.Height = 0.1875F;
			this.txtPartNumber.Left = 0.04166667F;
			this.txtPartNumber.Name = "txtPartNumber";
			this.txtPartNumber.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
			this.txtPartNumber.Text = "part_number";
			this.txtPartNumber.Top = 0.1666667F;
			this.txtPartNumber.Width = 1.375F;
			// 
			// Label37
			// 
			this.Label37.Height = 0.1666665F;
			this.Label37.HyperLink = null;
			this.Label37.Left = 1.458333F;
			this.Label37.Name = "Label37";
			this.Label37.Style = "text-align: left; font-weight: bold; font-size: 8.25pt; vertical-align: top";
			this.Label37.Text = "Condition";
			this.Label37.Top = 0.375F;
			this.Label37.Width = 0.8333333F;
			// 
			// Label15
			// 
			this.Label15.Height = 0.1666665F;
			this.Label15.HyperLink = null;
			this.Label15.Left = 6.833333F;
			this.Label15.Name = "Label15";
			this.Label15.Style = "text-align: left; font-weight: bold; font-size: 8.25pt";
			this.Label15.Text = "Initials";
			this.Label15.Top = 0.375F;
			this.Label15.Width = 0.4583335F;
			// 
			// Label38
			// 
			this.Label38.Height = 0.1666665F;
			this.Label38.HyperLink = null;
			this.Label38.Left = 4.541667F;
			this.Label38.Name = "Label38";
			this.Label38.Style = "text-align: left; font-weight: bold; font-size: 8.25pt";
			this.Label38.Text = "Vendor";
			this.Label38.Top = 0.375F;
			this.Label38.Width = 1.208333F;
			// 
			// TextBox4
			// 
			this.TextBox4.DataField = "serial";
			this.TextBox4.Height = 0.1875F;
			this.TextBox4.Left = 0.2916667F;
			this.TextBox4.Name = "TextBox4";
			this.TextBox4.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
			this.TextBox4.Text = "serial";
			this.TextBox4.Top = 0.04166667F;
			this.TextBox4.Width = 1.125F;
			// 
			// txtPO
			// 
			this.txtPO.DataField = "inspect_po";
			this.txtPO.Height = 0.1875F;
			this.txtPO.Left = 3.666667F;
			this.txtPO.Name = "txtPO";
			this.txtPO.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
			this.txtPO.Text = "inspect_po";
			this.txtPO.Top = 0.04166667F;
			this.txtPO.Width = 0.8333333F;
			// 
			// TextBox3
			// 
			this.TextBox3.DataField = "lot";
			this.TextBox3.Height = 0.1875F;
			this.TextBox3.Left = 2.333333F;
			this.TextBox3.Name = "TextBox3";
			this.TextBox3.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
			this.TextBox3.Text = "lot";
			this.TextBox3.Top = 0.04166667F;
			this.TextBox3.Width = 0.5833337F;
			// 
			// txtQty
			// 
			this.txtQty.DataField = "qty";
			this.txtQty.Height = 0.1875F;
			this.txtQty.Left = 5.791667F;
			this.txtQty.Name = "txtQty";
			this.txtQty.Style = "text-align: right; font-weight: normal; font-size: 8.25pt; vertical-align: top";
			this.txtQty.Text = "qty";
			this.txtQty.Top = 0.04166667F;
			this.txtQty.Width = 0.375F;
			// 
			// txtInspectApproved
			// 
			this.txtInspectApproved.DataField = "inspect_approved";
			this.txtInspectApproved.Height = 0.1875F;
			this.txtInspectApproved.Left = 6.208333F;
			this.txtInspectApproved.Name = "txtInspectApproved";
			this.txtInspectApproved.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
			this.txtInspectApproved.Text = "inspect_approved";
			this.txtInspectApproved.Top = 0.04166667F;
			this.txtInspectApproved.Width = 0.5833334F;
			// 
			// txtInitials
			// 
			this.txtInitials.DataField = "inspect_initials";
			this.txtInitials.Height = 0.1875F;
			this.txtInitials.Left = 6.833333F;
			this.txtInitials.Name = "txtInitials";
			this.txtInitials.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
			this.txtInitials.Text = "inspect_initials";
			this.txtInitials.Top = 0.04166667F;
			this.txtInitials.Width = 0.4583335F;
			// 
			// Line2
			// 
			this.Line2.Height = 0F;
			this.Line2.Left = 0.2916667F;
			this.Line2.LineWeight = 1F;
			this.Line2.Name = "Line2";
			this.Line2.Top = 0.25F;
			this.Line2.Width = 7.006945F;
			this.Line2.X1 = 0.2916667F;
			this.Line2.X2 = 7.298611F;
			this.Line2.Y1 = 0.25F;
			this.Line2.Y2 = 0.25F;
			// 
			// txtInspectDate
			// 
			this.txtInspectDate.DataField = "inspect_date";
			this.txtInspectDate.Height = 0.1875F;
			this.txtInspectDate.Left = 2.958333F;
			this.txtInspectDate.Name = "txtInspectDate";
			this.txtInspectDate.OutputFormat = resources.GetString("txtInspectDate.OutputFormat");
			this.txtInspectDate.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
			this.txtInspectDate.Text = "inspect_date";
			this.txtInspectDate.Top = 0.04166667F;
			this.txtInspectDate.Width = 0.6666666F;
			// 
			// TextBox6
			// 
			this.TextBox6.DataField = "condition";
			this.TextBox6.Height = 0.1875F;
			this.TextBox6.Left = 1.458333F;
			this.TextBox6.Name = "TextBox6";
			this.TextBox6.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
			this.TextBox6.Text = "condition";
			this.TextBox6.Top = 0.04166667F;
			this.TextBox6.Width = 0.8333333F;
			// 
			// TextBox7
			// 
			this.TextBox7.DataField = "inspect_vendor";
			this.TextBox7.Height = 0.1875F;
			this.TextBox7.Left = 4.541667F;
			this.TextBox7.Name = "TextBox7";
			this.TextBox7.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
			this.TextBox7.Text = "inspect_vendor";
			this.TextBox7.Top = 0.04166667F;
			this.TextBox7.Width = 1.208333F;
			// 
			// Line3
			// 
			this.Line3.Height = 0F;
			this.Line3.Left = -0.02083331F;
			this.Line3.LineWeight = 3F;
			this.Line3.Name = "Line3";
			this.Line3.Top = 0.0625F;
			this.Line3.Width = 7.291667F;
			this.Line3.X1 = -0.02083331F;
			this.Line3.X2 = 7.270833F;
			this.Line3.Y1 = 0.0625F;
			this.Line3.Y2 = 0.0625F;
			// 
			// InspectionInfo
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 7.3F;
			this.Sections.Add(this.PageHeader);
			this.Sections.Add(this.GroupHeader1);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.GroupFooter1);
			this.Sections.Add(this.PageFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.Label32)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label24)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label31)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label26)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label27)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label36)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label35)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescrip)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label34)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label33)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPartNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label37)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label38)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPO)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQty)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInspectApproved)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInitials)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInspectDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.GroupHeader1.Format += new System.EventHandler(this.GroupHeader1_Format);
			this.ReportStart += new System.EventHandler(this.InspectionInfo_ReportStart);
			this.ReportEnd += new System.EventHandler(this.InspectionInfo_ReportEnd);
			this.Detail.Format += new System.EventHandler(this.Detail_Format);
		}
	
		#endregion

		#region Report's Events
		/// <summary>
		/// Runs once before any section is formatted, so the data source is bound here and not in
		/// the constructor.
		/// </summary>
		private void InspectionInfo_ReportStart(object sender, System.EventArgs eArgs) {
			//[Set the name of the document]
			this.Document.Name = @"EBis " + objInfo.ReportName;

			//[Set the Report Margins]
			Common.SetReportMargins(this, objInfo.ConnectionString, objInfo.LocationID);

			//[Build the Page Header]
			GeneratePageHeader.SetPageHeader(this.PageHeader, objInfo.myType, objInfo.ReportName, objInfo.ConnectionString,
				objInfo.CompanyName, objInfo.glb_loctype, objInfo.LocationID, objInfo.logoPrefs);

			//[Build the Page Footers]
			Common.SetPageFooters(this.PageFooter);

			//[Set the Datasource]
			this.DataSource = dv;
			
		}
		#endregion

		/// <summary>
		/// The group breaks whenever part_number changes from one row to the next, so rows with the
		/// same part number only stay in one group if the view is ordered by it.
		/// </summary>
		private void GroupHeader1_Format(object sender, System.EventArgs eArgs) {
			if(bUseGray) {
				GroupHeader1.BackColor = System.Drawing.Color.LightGray;
			}
		}

		private void InspectionInfo_ReportEnd(object sender, System.EventArgs eArgs) {

		}

		/// <summary>
		/// Runs once for each detail row.
		/// </summary>
		private void Detail_Format(object sender, System.EventArgs eArgs) {

			//[Eliminate the NULL values for the date received
			try {
				// A date with a year of 1900 or earlier, such as 1/1/1900, prints as blank. Text
				// that does not parse as a date throws, the exception is ignored, and the text
				// prints unchanged.
				if(DateTime.Parse(txtInspectDate.Text).Year <= 1900)
					txtInspectDate.Text = "";
			}
			catch(Exception e) { }

			// [Every 500 detail rows do a memory clean]
			memCounter++;
			// The counter must pass 500, so the clearing happens on the 501st formatted row, and
			// the counter then starts again from zero.
			if(memCounter > 500) {
				memCounter = 0;
				ClearMemory();
			}
		}
		
		private void ClearMemory() {
			// A new instance is created for each clearing and released after the call.
			CalvaTia.Processes.ClearMemory cm = new CalvaTia.Processes.ClearMemory();
			cm.RunMemoryClearing(120000);
			cm = null;
		}

	}
}
