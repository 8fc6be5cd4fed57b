namespace RendaFen.OTC
{
	public partial class InvoicesWithPart
	{
		private DataDynamics.ActiveReports.ReportHeader ReportHeader;
		private DataDynamics.ActiveReports.PageHeader PageHeader;
		private DataDynamics.ActiveReports.Label Label12;
		private DataDynamics.ActiveReports.Label Label11;
		private DataDynamics.ActiveReports.Label Label20;
		private DataDynamics.ActiveReports.Line Line5;
		private DataDynamics.ActiveReports.Label Label15;
		private DataDynamics.ActiveReports.Label Label21;
		private DataDynamics.ActiveReports.Label Label22;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.TextBox txtOTCNum;
		private DataDynamics.ActiveReports.TextBox txtWithDiscount;
		private DataDynamics.ActiveReports.TextBox TextBox2;
		private DataDynamics.ActiveReports.TextBox txtCreated;
		private DataDynamics.ActiveReports.TextBox txtCost;
		private DataDynamics.ActiveReports.TextBox txtRetail;
		private DataDynamics.ActiveReports.Line Line6;
		private DataDynamics.ActiveReports.PageFooter PageFooter;
		private DataDynamics.ActiveReports.ReportFooter ReportFooter;
		private DataDynamics.ActiveReports.Label Label24;
		private DataDynamics.ActiveReports.Label lblAverageRetail;
		private DataDynamics.ActiveReports.TextBox txtTotal_Cost;
		private DataDynamics.ActiveReports.TextBox txtTotal_Retail;
		private DataDynamics.ActiveReports.Label Label25;
		private DataDynamics.ActiveReports.Label lblTotalsWrong;

		public void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvoicesWithPart));
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.ReportHeader = new DataDynamics.ActiveReports.ReportHeader();
			this.ReportFooter = new DataDynamics.ActiveReports.ReportFooter();
			this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
			this.Label12 = new DataDynamics.ActiveReports.Label();
			this.Label11 = new DataDynamics.ActiveReports.Label();
			this.Label20 = new DataDynamics.ActiveReports.Label();
			this.Line5 = new DataDynamics.ActiveReports.Line();
			this.Label15 = new DataDynamics.ActiveReports.Label();
			this.Label21 = new DataDynamics.ActiveReports.Label();
			this.Label22 = new DataDynamics.ActiveReports.Label();
			this.txtOTCNum = new DataDynamics.ActiveReports.TextBox();
			this.txtWithDiscount = new DataDynamics.ActiveReports.TextBox();
			this.TextBox2 = new DataDynamics.ActiveReports.TextBox();
			this.txtCreated = new DataDynamics.ActiveReports.TextBox();
			this.txtCost = new DataDynamics.ActiveReports.TextBox();
			this.txtRetail = new DataDynamics.ActiveReports.TextBox();
			this.Line6 = new DataDynamics.ActiveReports.Line();
			this.Label24 = new DataDynamics.ActiveReports.Label();
			this.lblAverageRetail = new DataDynamics.ActiveReports.Label();
			this.txtTotal_Cost = new DataDynamics.ActiveReports.TextBox();
			this.txtTotal_Retail = new DataDynamics.ActiveReports.TextBox();
			this.Label25 = new DataDynamics.ActiveReports.Label();
			this.lblTotalsWrong = new DataDynamics.ActiveReports.Label();
			((System.ComponentModel.ISupportInitialize)(this.Label12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label20)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label15)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label21)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label22)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOTCNum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtWithDiscount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCreated)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCost)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRetail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label24)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAverageRetail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotal_Cost)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotal_Retail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label25)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTotalsWrong)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.ColumnSpacing = 0F;
			this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
						this.txtOTCNum,
						this.txtWithDiscount,
						this.TextBox2,
						this.txtCreated,
						this.txtCost,
						this.txtRetail,
						this.Line6});
			this.Detail.Height = 0.2569444F;
			this.Detail.Name = "Detail";
			// 
			// ReportHeader
			// 
			this.ReportHeader.Height = 0F;
			this.ReportHeader.Name = "ReportHeader";
			// 
			// ReportFooter
			// 
			this.ReportFooter.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
						this.Label24,
						this.lblAverageRetail,
						this.txtTotal_Cost,
						this.txtTotal_Retail,
						this.Label25,
						this.lblTotalsWrong});
			this.ReportFooter.Height = 0.5819445F;
			this.ReportFooter.Name = "ReportFooter";
			// 
			// PageHeader
			// 
			this.PageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
						this.Label12,
						this.Label11,
						this.Label20,
						this.Line5,
						this.Label15,
						this.Label21,
						this.Label22});
			this.PageHeader.Height = 0.21875F;
			this.PageHeader.Name = "PageHeader";
			// 
			// PageFooter
			// 
			this.PageFooter.Height = 0F;
			this.PageFooter.Name = "PageFooter";
			// 
			// Label12
			// 
			this.Label12.Height = 0.1666665F;
			this.Label12.HyperLink = null;
			this.Label12.Left = 0F;
			this.Label12.Name = "Label12";
			this.Label12.Style = "font-weight: bold; font-size: 8.25pt";
			this.Label12.Text = "OTC Number";
			this.Label12.Top = 0F;
			this.Label12.Width = 1.229167F;
			// 
			// Label11
			// 
			this.Label11.Height = 0.1666665F;
			this.Label11.HyperLink = null;
			this.Label11.Left = 1.3125F;
			this.Label11.Name = "Label11";
			this.Label11.Style = "font-weight: bold; font-size: 8.25pt";
			this.Label11.Text = "Customer Name";
			this.Label11.Top = 0.01041674F;
			this.Label11.Width = 1.979167F;
			// 
			// Label20
			// 
			this.Label20.Height = 0.1666665F;
			this.Label20.HyperLink = null;
			this.Label20.Left = 3.3125F;
			this.Label20.Name = "Label20";
			this.Label20.Style = "font-weight: bold; font-size: 8.25pt";
			this.Label20.Text = "Created On";
			this.Label20.Top = 0.01041674F;
			this.Label20.Width = 1.104167F;
			// 
			// Line5
			// 
			this.Line5.Height = 0F;
			this.Line5.Left = 0.02083333F;
			this.Line5.LineWeight = 3F;
			this.Line5.Name = "Line5";
			this.Line5.Top = 0.1979168F;
			this.Line5.Width = 7.291667F;
			this.Line5.X1 = 0.02083333F;
			this.Line5.X2 = 7.3125F;
			this.Line5.Y1 = 0.1979168F;
			this.Line5.Y2 = 0.1979168F;
			// 
			// Label15
			// 
			this.Label15.Height = 0.1666665F;
			this.Label15.HyperLink = null;
			this.Label15.Left = 4.458333F;
			this.Label15.Name = "Label15";
			this.Label15.Style = "text-align: right; font-weight: bold; font-size: 8.25pt";
			this.Label15.Text = "Cost";
			this.Label15.Top = 0F;
			this.Label15.Width = 0.7916667F;
			// 
			// Label21
			// 
			this.Label21.Height = 0.1666665F;
			this.Label21.HyperLink = null;
			this.Label21.Left = 5.291667F;
			this.Label21.Name = "Label21";
			this.Label21.Style = "text-align: right; font-weight: bold; font-size: 8.25pt";
			this.Label21.Text = "Retail";
			this.Label21.Top = 0F;
			this.Label21.Width = 0.8541667F;
			// 
			// Label22
			// 
			this.Label22.Height = 0.1666665F;
			this.Label22.HyperLink = null;
			this.Label22.Left = 6.208333F;
			this.Label22.Name = "Label22";
			this.Label22.Style = "text-align: right; font-weight: bold; font-size: 8.25pt";
			this.Label22.Text = "Price w/Discounts";
			this.Label22.Top = 0F;
			this.Label22.Width = 1.0625F;
			// 
			// txtOTCNum
			// 
			this.txtOTCNum.DataField = "num";
			this.txtOTCNum.Height = 0.1875F;
			this.txtOTCNum.Left = 0F;
			this.txtOTCNum.Name = "txtOTCNum";
			this.txtOTCNum.Style = "font-weight: normal; font-size: 8.25pt";
			this.txtOTCNum.Text = "num";
			this.txtOTCNum.Top = 0.04166667F;
			this.txtOTCNum.Width = 1.25F;
			// 
			// txtWithDiscount
			// 
			this.txtWithDiscount.DataField = "price_ea_alldiscounts";
			this.txtWithDiscount.Height = 0.1666667F;
			this.txtWithDiscount.Left = 6.208333F;
			this.txtWithDiscount.Name = "txtWithDiscount";
			this.txtWithDiscount.Style = "text-align: right; font-weight: normal; font-size: 8.25pt";
			this.txtWithDiscount.Text = "price_ea_alldiscounts";
			this.txtWithDiscount.Top = 0.04166667F;
			this.txtWithDiscount.Width = 1.083333F;
			// 
			// TextBox2
			// 
			this.TextBox2.DataField = "name";
			this.TextBox2.Height = 0.1875F;
			this.TextBox2.Left = 1.291667F;
			this.TextBox2.Name = "TextBox2";
			this.TextBox2.Style = "font-weight: normal; font-size: 8.25pt";
			this.TextBox2.Text = "name";
			this.TextBox2.Top = 0.04166667F;
			this.TextBox2.Width = 1.958333F;
			// 
			// txtCreated
			// 
			this.txtCreated.DataField = "date_created";
			this.txtCreated.Height = 0.1875F;
			this.txtCreated.Left = 3.291667F;
			this.txtCreated.Name = "txtCreated";
			this.txtCreated.Style = "font-weight: normal; font-size: 8.25pt";
			this.txtCreated.Text = "date_created";
			this.txtCreated.Top = 0.04166667F;
			this.txtCreated.Width = 1.125F;
			// 
			// txtCost
			// 
			this.txtCost.DataField = "cost_ea";
			this.txtCost.Height = 0.1875F;
			this.txtCost.Left = 4.479167F;
			this.txtCost.Name = "txtCost";
			this.txtCost.Style = "text-align: right; font-weight: normal; font-size: 8.25pt";
			this.txtCost.Text = "cost_ea";
			this.txtCost.Top = 0.04166667F;
			this.txtCost.Width = 0.7708333F;
			// 
			// txtRetail
			// 
			this.txtRetail.DataField = "price_ea";
			this.txtRetail.Height = 0.1875F;
			this.txtRetail.Left = 5.291667F;
			this.txtRetail.Name = "txtRetail";
			this.txtRetail.Style = "text-align: right; font-weight: normal; font-size: 8.25pt";
			this.txtRetail.Text = "price_ea";
			this.txtRetail.Top = 0.04166667F;
			this.txtRetail.Width = 0.875F;
			// 
			// Line6
			// 
			this.Line6.Height = 0F;
			this.Line6.Left = 0F;
			this.Line6.LineWeight = 1F;
			this.Line6.Name = "Line6";
			this.Line6.Top = 0.25F;
			this.Line6.Width = 7.291667F;
			this.Line6.X1 = 0F;
			this.Line6.X2 = 7.291667F;
			this.Line6.Y1 = 0.25F;
			this.Line6.Y2 = 0.25F;
			// 
			// Label24
			// 
			this.Label24.Height = 0.1666665F;
			this.Label24.HyperLink = null;
			this.Label24.Left = 5.458333F;
			this.Label24.Name = "Label24";
			this.Label24.Style = "text-align: right; font-weight: bold; font-size: 8.25pt";
			this.Label24.Text = "Average Cost:";
			this.Label24.Top = 0.04166667F;
			this.Label24.Width = 0.9166667F;
			// 
			// lblAverageRetail
			// 
			this.lblAverageRetail.Height = 0.1666667F;
			this.lblAverageRetail.HyperLink = null;
			this.lblAverageRetail.Left = 4.291667F;
			this.lblAverageRetail.Name = "lblAverageRetail";
			this.lblAverageRetail.Style = "text-align: right; font-weight: bold; font-size: 8.25pt";
			this.lblAverageRetail.Text = "Average Retail:";
			this.lblAverageRetail.Top = 0.25F;
			this.lblAverageRetail.Width = 2.083333F;
			// 
			// txtTotal_Cost
			// 
			this.txtTotal_Cost.Height = 0.1666667F;
			this.txtTotal_Cost.Left = 6.416667F;
			this.txtTotal_Cost.Name = "txtTotal_Cost";
			this.txtTotal_Cost.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
			this.txtTotal_Cost.Text = "txtTotal_Cost";
			this.txtTotal_Cost.Top = 0.04166667F;
			this.txtTotal_Cost.Width = 0.8333333F;
			// 
			// txtTotal_Retail
			// 
			this.txtTotal_Retail.Height = 0.1666667F;
			this.txtTotal_Retail.Left = 6.416667F;
			this.txtTotal_Retail.Name = "txtTotal_Retail";
			this.txtTotal_Retail.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
			this.txtTotal_Retail.Text = "txtTotal_Retail";
			this.txtTotal_Retail.Top = 0.25F;
			this.txtTotal_Retail.Width = 0.8333333F;
			// 
			// Label25
			// 
			this.Label25.Height = 0.1666667F;
			this.Label25.HyperLink = null;
			this.Label25.Left = 4.291667F;
			this.Label25.Name = "Label25";
			this.Label25.Style = "text-align: right; font-weight: bold; font-size: 8.25pt";
			this.Label25.Text = "(from 'price w/discounts' field)";
			this.Label25.Top = 0.4166667F;
			this.Label25.Width = 2.083333F;
			// 
			// lblTotalsWrong
			// 
			this.lblTotalsWrong.Height = 0.2916667F;
			this.lblTotalsWrong.HyperLink = null;
			this.lblTotalsWrong.Left = 0.04166667F;
			this.lblTotalsWrong.Name = "lblTotalsWrong";
			this.lblTotalsWrong.Style = "ddo-char-set: 1; font-size: 8pt";
			this.lblTotalsWrong.Text = "The totals could be wrong because you have more than one currency being used.  These values need to be converted to the proper currency manually.";
			this.lblTotalsWrong.Top = 0.04166668F;
			this.lblTotalsWrong.Visible = false;
			this.lblTotalsWrong.Width = 4.333333F;
			// 
			// InvoicesWithPart
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 7.3F;
			this.Sections.Add(this.ReportHeader);
			this.Sections.Add(this.PageHeader);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.PageFooter);
			this.Sections.Add(this.ReportFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.Label12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label20)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label21)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label22)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOTCNum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtWithDiscount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCreated)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCost)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRetail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label24)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAverageRetail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotal_Cost)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotal_Retail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label25)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTotalsWrong)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ReportStart += new System.EventHandler(this.InvoicesWithPart_ReportStart);
			this.Detail.Format += new System.EventHandler(this.Detail_Format);
			this.ReportFooter.Format += new System.EventHandler(this.ReportFooter_Format);
			this.ReportEnd += new System.EventHandler(this.InvoicesWithPart_ReportEnd);
		}
	}
}
