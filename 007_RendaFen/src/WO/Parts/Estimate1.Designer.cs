#region

using System.ComponentModel;

#endregion

namespace RendaFen.WO.Parts {
	/// <summary>
	///     Summary description for Estimate1.
	/// </summary>
	partial class Estimate1 {
		#region ActiveReport Designer generated code

		private DataDynamics.ActiveReports.ReportHeader ReportHeader;
		private DataDynamics.ActiveReports.Shape boxPKit;

		public void InitializeComponent() {
			ComponentResourceManager resources = new ComponentResourceManager(typeof(Estimate1));
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.boxPKit = new DataDynamics.ActiveReports.Shape();
			this.ReportHeader = new DataDynamics.ActiveReports.ReportHeader();
			this.ReportFooter = new DataDynamics.ActiveReports.ReportFooter();
			this.txtDisclaimer = new DataDynamics.ActiveReports.TextBox();
			this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
			this.GroupHeader2 = new DataDynamics.ActiveReports.GroupHeader();
			this.GroupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
			this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			this.txtCurrency = new DataDynamics.ActiveReports.TextBox();
			this.Line = new DataDynamics.ActiveReports.Line();
			this.Label11 = new DataDynamics.ActiveReports.Label();
			this.Line1 = new DataDynamics.ActiveReports.Line();
			this.Label19 = new DataDynamics.ActiveReports.Label();
			this.txtItemNum = new DataDynamics.ActiveReports.TextBox();
			this.TextBox4 = new DataDynamics.ActiveReports.TextBox();
			this.Label28 = new DataDynamics.ActiveReports.Label();
			this.Label29 = new DataDynamics.ActiveReports.Label();
			this.Label30 = new DataDynamics.ActiveReports.Label();
			this.Label31 = new DataDynamics.ActiveReports.Label();
			this.Label33 = new DataDynamics.ActiveReports.Label();
			this.Line2 = new DataDynamics.ActiveReports.Line();
			this.TextBox6 = new DataDynamics.ActiveReports.TextBox();
			this.txtPartEach = new DataDynamics.ActiveReports.TextBox();
			this.TextBox11 = new DataDynamics.ActiveReports.TextBox();
			this.txtPartSubtotal = new DataDynamics.ActiveReports.TextBox();
			this.Line3 = new DataDynamics.ActiveReports.Line();
			this.TextBox13 = new DataDynamics.ActiveReports.TextBox();
			this.Label35 = new DataDynamics.ActiveReports.Label();
			this.txtTotal = new DataDynamics.ActiveReports.TextBox();
			this.Line4 = new DataDynamics.ActiveReports.Line();
			this.lineSignature = new DataDynamics.ActiveReports.Line();
			this.txtSignature_CustomerName = new DataDynamics.ActiveReports.TextBox();
			this.txtDate = new DataDynamics.ActiveReports.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.txtCurrency)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label19)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtItemNum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label28)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label29)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label30)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label31)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label33)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPartEach)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPartSubtotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label35)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDisclaimer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSignature_CustomerName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.ColumnSpacing = 0F;
			this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.boxPKit,
            this.TextBox6,
            this.txtPartEach,
            this.TextBox11,
            this.txtPartSubtotal,
            this.Line3,
            this.TextBox13});
			this.Detail.Height = 0.2569444F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			// 
			// boxPKit
			// 
			this.boxPKit.Height = 0.25F;
			this.boxPKit.Left = 0.125F;
			this.boxPKit.LineStyle = DataDynamics.ActiveReports.LineStyle.Transparent;
			this.boxPKit.Name = "boxPKit";
			this.boxPKit.RoundingRadius = 9.999999F;
			this.boxPKit.Top = 0F;
			this.boxPKit.Width = 7.125F;
			// 
			// ReportHeader
			// 
			this.ReportHeader.Height = 0F;
			this.ReportHeader.Name = "ReportHeader";
			// 
			// ReportFooter
			// 
			this.ReportFooter.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtDisclaimer,
            this.lineSignature,
            this.txtSignature_CustomerName,
            this.txtDate});
			this.ReportFooter.Height = 0.7291667F;
			this.ReportFooter.KeepTogether = true;
			this.ReportFooter.Name = "ReportFooter";
			// 
			// txtDisclaimer
			// 
			this.txtDisclaimer.Height = 0.1875F;
			this.txtDisclaimer.Left = 0F;
			this.txtDisclaimer.Name = "txtDisclaimer";
			this.txtDisclaimer.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
			this.txtDisclaimer.Text = "txtDisclaimer";
			this.txtDisclaimer.Top = 0.0625F;
			this.txtDisclaimer.Width = 7.25F;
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
			// GroupHeader2
			// 
			this.GroupHeader2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtCurrency,
            this.Line});
			this.GroupHeader2.DataField = "currency_name";
			this.GroupHeader2.Height = 0.25F;
			this.GroupHeader2.Name = "GroupHeader2";
			// 
			// GroupFooter2
			// 
			this.GroupFooter2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Label35,
            this.txtTotal,
            this.Line4});
			this.GroupFooter2.Height = 0.3020833F;
			this.GroupFooter2.Name = "GroupFooter2";
			// 
			// GroupHeader1
			// 
			this.GroupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Label11,
            this.Line1,
            this.Label19,
            this.txtItemNum,
            this.TextBox4,
            this.Label28,
            this.Label29,
            this.Label30,
            this.Label31,
            this.Label33,
            this.Line2});
			this.GroupHeader1.DataField = "item_num";
			this.GroupHeader1.Height = 0.6625F;
			this.GroupHeader1.KeepTogether = true;
			this.GroupHeader1.Name = "GroupHeader1";
			// 
			// GroupFooter1
			// 
			this.GroupFooter1.Height = 0F;
			this.GroupFooter1.Name = "GroupFooter1";
			// 
			// txtCurrency
			// 
			this.txtCurrency.DataField = "currency_name";
			this.txtCurrency.Height = 0.1875F;
			this.txtCurrency.Left = 0F;
			this.txtCurrency.Name = "txtCurrency";
			this.txtCurrency.Style = "ddo-char-set: 1; font-weight: bold; font-size: 9pt";
			this.txtCurrency.Text = "currency_name";
			this.txtCurrency.Top = 0.0625F;
			this.txtCurrency.Width = 4.1875F;
			// 
			// Line
			// 
			this.Line.Height = 0F;
			this.Line.Left = 0F;
			this.Line.LineWeight = 3F;
			this.Line.Name = "Line";
			this.Line.Top = 0F;
			this.Line.Width = 7.25F;
			this.Line.X1 = 0F;
			this.Line.X2 = 7.25F;
			this.Line.Y1 = 0F;
			this.Line.Y2 = 0F;
			// 
			// Label11
			// 
			this.Label11.Height = 0.1666665F;
			this.Label11.HyperLink = null;
			this.Label11.Left = 0F;
			this.Label11.Name = "Label11";
			this.Label11.Style = "font-weight: bold; font-size: 8.25pt";
			this.Label11.Text = "Item No.";
			this.Label11.Top = 0.07291666F;
			this.Label11.Width = 0.5833334F;
			// 
			// Line1
			// 
			this.Line1.Height = 0F;
			this.Line1.Left = 0F;
			this.Line1.LineWeight = 3F;
			this.Line1.Name = "Line1";
			this.Line1.Top = 0.05208333F;
			this.Line1.Width = 7.25F;
			this.Line1.X1 = 0F;
			this.Line1.X2 = 7.25F;
			this.Line1.Y1 = 0.05208333F;
			this.Line1.Y2 = 0.05208333F;
			// 
			// Label19
			// 
			this.Label19.Height = 0.1666665F;
			this.Label19.HyperLink = null;
			this.Label19.Left = 0.625F;
			this.Label19.Name = "Label19";
			this.Label19.Style = "font-weight: bold; font-size: 8.25pt";
			this.Label19.Text = "Discrepancy";
			this.Label19.Top = 0.07291666F;
			this.Label19.Width = 1.916667F;
			// 
			// txtItemNum
			// 
			this.txtItemNum.DataField = "item_num";
			this.txtItemNum.Height = 0.1875F;
			this.txtItemNum.Left = 0F;
			this.txtItemNum.Name = "txtItemNum";
			this.txtItemNum.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
			this.txtItemNum.Text = "item_num";
			this.txtItemNum.Top = 0.2395833F;
			this.txtItemNum.Width = 0.5833333F;
			// 
			// TextBox4
			// 
			this.TextBox4.DataField = "discrep";
			this.TextBox4.Height = 0.1875F;
			this.TextBox4.Left = 0.625F;
			this.TextBox4.Name = "TextBox4";
			this.TextBox4.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
			this.TextBox4.Text = "discrep";
			this.TextBox4.Top = 0.2395833F;
			this.TextBox4.Width = 6.625F;
			// 
			// Label28
			// 
			this.Label28.Height = 0.1666665F;
			this.Label28.HyperLink = null;
			this.Label28.Left = 2.083333F;
			this.Label28.Name = "Label28";
			this.Label28.Style = "font-weight: bold; font-size: 8.25pt";
			this.Label28.Text = "Description";
			this.Label28.Top = 0.4583333F;
			this.Label28.Width = 3.083333F;
			// 
			// Label29
			// 
			this.Label29.Height = 0.1666665F;
			this.Label29.HyperLink = null;
			this.Label29.Left = 0.7916667F;
			this.Label29.Name = "Label29";
			this.Label29.Style = "font-weight: bold; font-size: 8.25pt";
			this.Label29.Text = "Part Number";
			this.Label29.Top = 0.4583333F;
			this.Label29.Width = 1.25F;
			// 
			// Label30
			// 
			this.Label30.Height = 0.1666665F;
			this.Label30.HyperLink = null;
			this.Label30.Left = 0.08333334F;
			this.Label30.Name = "Label30";
			this.Label30.Style = "text-align: right; font-weight: bold; font-size: 8.25pt";
			this.Label30.Text = "Qty Need";
			this.Label30.Top = 0.4583333F;
			this.Label30.Width = 0.6249999F;
			// 
			// Label31
			// 
			this.Label31.Height = 0.1666665F;
			this.Label31.HyperLink = null;
			this.Label31.Left = 6.25F;
			this.Label31.Name = "Label31";
			this.Label31.Style = "text-align: right; font-weight: bold; font-size: 8.25pt";
			this.Label31.Text = "Amount";
			this.Label31.Top = 0.4583333F;
			this.Label31.Width = 1F;
			// 
			// Label33
			// 
			this.Label33.Height = 0.1666665F;
			this.Label33.HyperLink = null;
			this.Label33.Left = 5.208333F;
			this.Label33.Name = "Label33";
			this.Label33.Style = "text-align: right; font-weight: bold; font-size: 8.25pt";
			this.Label33.Text = "Price Each";
			this.Label33.Top = 0.4583333F;
			this.Label33.Width = 1.000001F;
			// 
			// Line2
			// 
			this.Line2.Height = 0F;
			this.Line2.Left = 0.125F;
			this.Line2.LineWeight = 1F;
			this.Line2.Name = "Line2";
			this.Line2.Top = 0.6562501F;
			this.Line2.Width = 7.125F;
			this.Line2.X1 = 0.125F;
			this.Line2.X2 = 7.25F;
			this.Line2.Y1 = 0.6562501F;
			this.Line2.Y2 = 0.6562501F;
			// 
			// TextBox6
			// 
			this.TextBox6.DataField = "part_number";
			this.TextBox6.Height = 0.1875F;
			this.TextBox6.Left = 0.7916667F;
			this.TextBox6.Name = "TextBox6";
			this.TextBox6.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
			this.TextBox6.Text = "part_number";
			this.TextBox6.Top = 0.04166667F;
			this.TextBox6.Width = 1.25F;
			// 
			// txtPartEach
			// 
			this.txtPartEach.DataField = "part_price_unit";
			this.txtPartEach.Height = 0.1875F;
			this.txtPartEach.Left = 5.208333F;
			this.txtPartEach.Name = "txtPartEach";
			this.txtPartEach.OutputFormat = resources.GetString("txtPartEach.OutputFormat");
			this.txtPartEach.Style = "text-align: right; font-weight: normal; font-size: 8.25pt";
			this.txtPartEach.Text = "part_price_unit";
			this.txtPartEach.Top = 0.04166667F;
			this.txtPartEach.Width = 1F;
			// 
			// TextBox11
			// 
			this.TextBox11.DataField = "part_description";
			this.TextBox11.Height = 0.1875F;
			this.TextBox11.Left = 2.083333F;
			this.TextBox11.Name = "TextBox11";
			this.TextBox11.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
			this.TextBox11.Text = "part_description";
			this.TextBox11.Top = 0.04166667F;
			this.TextBox11.Width = 3.083333F;
			// 
			// txtPartSubtotal
			// 
			this.txtPartSubtotal.DataField = "part_price_subtotal";
			this.txtPartSubtotal.Height = 0.1875F;
			this.txtPartSubtotal.Left = 6.25F;
			this.txtPartSubtotal.Name = "txtPartSubtotal";
			this.txtPartSubtotal.OutputFormat = resources.GetString("txtPartSubtotal.OutputFormat");
			this.txtPartSubtotal.Style = "text-align: right; font-weight: normal; font-size: 8.25pt; vertical-align: top";
			this.txtPartSubtotal.Text = "part_price_subtotal";
			this.txtPartSubtotal.Top = 0.04166667F;
			this.txtPartSubtotal.Width = 1F;
			// 
			// Line3
			// 
			this.Line3.Height = 0F;
			this.Line3.Left = 0.125F;
			this.Line3.LineWeight = 1F;
			this.Line3.Name = "Line3";
			this.Line3.Top = 0.25F;
			this.Line3.Width = 7.125F;
			this.Line3.X1 = 0.125F;
			this.Line3.X2 = 7.25F;
			this.Line3.Y1 = 0.25F;
			this.Line3.Y2 = 0.25F;
			// 
			// TextBox13
			// 
			this.TextBox13.DataField = "part_qty";
			this.TextBox13.Height = 0.1875F;
			this.TextBox13.Left = 0.08333334F;
			this.TextBox13.Name = "TextBox13";
			this.TextBox13.OutputFormat = resources.GetString("TextBox13.OutputFormat");
			this.TextBox13.Style = "text-align: right; font-weight: normal; font-size: 8.25pt";
			this.TextBox13.Text = "part_qty";
			this.TextBox13.Top = 0.04166667F;
			this.TextBox13.Width = 0.6250001F;
			// 
			// Label35
			// 
			this.Label35.Height = 0.1666667F;
			this.Label35.HyperLink = null;
			this.Label35.Left = 4.5F;
			this.Label35.Name = "Label35";
			this.Label35.Style = "text-align: right; font-weight: bold; font-size: 8.25pt";
			this.Label35.Text = "Total Parts:";
			this.Label35.Top = 0.04166667F;
			this.Label35.Width = 1.625F;
			// 
			// txtTotal
			// 
			this.txtTotal.DataField = "part_price_subtotal";
			this.txtTotal.Height = 0.1875F;
			this.txtTotal.Left = 6.166667F;
			this.txtTotal.Name = "txtTotal";
			this.txtTotal.OutputFormat = resources.GetString("txtTotal.OutputFormat");
			this.txtTotal.Style = "text-align: right; font-weight: normal; font-size: 8.25pt; vertical-align: top";
			this.txtTotal.SummaryGroup = "GroupHeader2";
			this.txtTotal.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.Group;
			this.txtTotal.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
			this.txtTotal.Text = "txtTotal";
			this.txtTotal.Top = 0.04166667F;
			this.txtTotal.Width = 1.083333F;
			// 
			// Line4
			// 
			this.Line4.Height = 0F;
			this.Line4.Left = 0F;
			this.Line4.LineWeight = 3F;
			this.Line4.Name = "Line4";
			this.Line4.Top = 0F;
			this.Line4.Width = 7.25F;
			this.Line4.X1 = 7.25F;
			this.Line4.X2 = 0F;
			this.Line4.Y1 = 0F;
			this.Line4.Y2 = 0F;
			// 
			// lineSignature
			// 
			this.lineSignature.Height = 0F;
			this.lineSignature.Left = 0F;
			this.lineSignature.LineWeight = 1F;
			this.lineSignature.Name = "lineSignature";
			this.lineSignature.Top = 0.5208334F;
			this.lineSignature.Width = 7.25F;
			this.lineSignature.X1 = 0F;
			this.lineSignature.X2 = 7.25F;
			this.lineSignature.Y1 = 0.5208334F;
			this.lineSignature.Y2 = 0.5208334F;
			// 
			// txtSignature_CustomerName
			// 
			this.txtSignature_CustomerName.Height = 0.1666667F;
			this.txtSignature_CustomerName.Left = 0F;
			this.txtSignature_CustomerName.Name = "txtSignature_CustomerName";
			this.txtSignature_CustomerName.Style = "ddo-char-set: 1; text-align: left; font-weight: normal; font-size: 8pt";
			this.txtSignature_CustomerName.Text = "Customer Signature";
			this.txtSignature_CustomerName.Top = 0.5625F;
			this.txtSignature_CustomerName.Width = 4.416667F;
			// 
			// txtDate
			// 
			this.txtDate.Height = 0.1666667F;
			this.txtDate.Left = 5F;
			this.txtDate.Name = "txtDate";
			this.txtDate.Style = "ddo-char-set: 1; text-align: left; font-weight: normal; font-size: 8pt";
			this.txtDate.Text = "Date";
			this.txtDate.Top = 0.5625F;
			this.txtDate.Width = 0.7916667F;
			// 
			// Estimate1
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
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule(((string)(resources.GetObject("$this.StyleSheet"))), "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bo" +
                        "ld; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight" +
                        ": bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bo" +
                        "ld; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.txtCurrency)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label19)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtItemNum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label28)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label29)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label30)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label31)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label33)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPartEach)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPartSubtotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label35)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDisclaimer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSignature_CustomerName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

			this.ReportStart += new System.EventHandler(this.Estimate_ReportStart);
			this.ReportEnd += new System.EventHandler(this.Estimate_ReportEnd);
			this.Detail.Format += new System.EventHandler(this.Detail_Format);
			this.GroupHeader1.Format += new System.EventHandler(this.GroupHeader1_Format);
			this.ReportFooter.Format += new System.EventHandler(this.ReportFooter_Format);
			this.GroupHeader2.Format += new System.EventHandler(this.GroupHeader2_Format);

			#endregion
		}

		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.ReportFooter ReportFooter;
		private DataDynamics.ActiveReports.PageHeader PageHeader;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader2;
		private DataDynamics.ActiveReports.TextBox txtCurrency;
		private DataDynamics.ActiveReports.Line Line;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
		private DataDynamics.ActiveReports.Label Label11;
		private DataDynamics.ActiveReports.Line Line1;
		private DataDynamics.ActiveReports.Label Label19;
		private DataDynamics.ActiveReports.TextBox txtItemNum;
		private DataDynamics.ActiveReports.TextBox TextBox4;
		private DataDynamics.ActiveReports.Label Label28;
		private DataDynamics.ActiveReports.Label Label29;
		private DataDynamics.ActiveReports.Label Label30;
		private DataDynamics.ActiveReports.Label Label31;
		private DataDynamics.ActiveReports.Label Label33;
		private DataDynamics.ActiveReports.Line Line2;
		private DataDynamics.ActiveReports.TextBox TextBox6;
		private DataDynamics.ActiveReports.TextBox txtPartEach;
		private DataDynamics.ActiveReports.TextBox TextBox11;
		private DataDynamics.ActiveReports.TextBox txtPartSubtotal;
		private DataDynamics.ActiveReports.Line Line3;
		private DataDynamics.ActiveReports.TextBox TextBox13;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter2;
		private DataDynamics.ActiveReports.Label Label35;
		private DataDynamics.ActiveReports.TextBox txtTotal;
		private DataDynamics.ActiveReports.Line Line4;
		private DataDynamics.ActiveReports.PageFooter PageFooter;
		private DataDynamics.ActiveReports.TextBox txtDisclaimer;
		private DataDynamics.ActiveReports.Line lineSignature;
		private DataDynamics.ActiveReports.TextBox txtSignature_CustomerName;
		private DataDynamics.ActiveReports.TextBox txtDate;
	}
}
