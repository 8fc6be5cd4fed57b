/*
 * An ActiveReports report that lists shop-parts cost and retail per record, grouped by currency,
 * with a profit margin on each row and totals for each group. The constructor stores the data
 * table and flags. ReportStart then sets margins, header and footer, and binds a sorted view of
 * the table. Detail_Format computes each row's margin from its bound cost and retail boxes.
 * GroupFooter1_Format turns the per-currency subtotals in txtC and txtR into a profit and a total
 * margin.
 */
using System;
using DDCssLib;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace RendaFen.WO.Totals
{
	public class PartsPercentage : DataDynamics.ActiveReports.ActiveReport
	{
		private System.Data.DataTable dt;
		private bool bUseGray;
		private bool bNoMarkup;
		private EBisLib.Reports.EBisReportInfo objInfo = null;

		public PartsPercentage(EBisLib.Reports.EBisReportInfo info, System.Data.DataTable t, bool UseGray, bool NoMarkup)
		{
			// InitializeComponent must run first because it creates the controls; the "n" formats
			// set next replace the formats it loads from resources.
			InitializeComponent();
			objInfo = info;
			dt = t;
			bUseGray = UseGray;
			bNoMarkup = NoMarkup;

			txtC.OutputFormat = "n";
			txtR.OutputFormat = "n";
			txtProfit.OutputFormat = "n";

			if (info.IsMotorCycle)
			{
				lblRegNumber.Text = "License";
				lblWO.Text = "Work Order";
			}
		}
		private void PartsPercentage_ReportStart(object sender, System.EventArgs eArgs)
		{
			Common.SetReportMargins(this, objInfo.ConnectionString, objInfo.LocationID);
			GeneratePageHeader.SetPageHeader(PageHeader, objInfo.myType, objInfo.ReportName, objInfo.ConnectionString, objInfo.CompanyName, objInfo.glb_loctype, objInfo.LocationID, objInfo.logoPrefs);
			Common.SetPageFooters(PageFooter);
			
			System.Data.DataView dv = new System.Data.DataView(dt);
			// GroupHeader1 starts a new group whenever currency_name changes, so sorting on it
			// first keeps each currency's rows together in one group.
			dv.Sort = "currency_name ASC, number ASC";

			this.DataSource = dv;
		}

		/// <summary>
		/// Returns 0 if either input is 0, avoiding division by zero. With cost 60 and retail 100,
		/// the default gives 1 - 0.6 = 0.40, while bNoMarkup gives 40 / 60 ≈ 0.667.
		/// </summary>
		private double GetProfitMargin(double Cost, double Retail)
		{
			if (Retail == 0 || Cost == 0)
				return 0;

			if (bNoMarkup) //If we have no markup, we don't show the profit based on the difference from retail
				return (Retail - Cost) / Cost;

			return 1.0 - (Cost / Retail);
		}
		private void ReportFooter_Format(object sender, System.EventArgs eArgs)
		{

		}

		private void Detail_Format(object sender, System.EventArgs eArgs)
		{
			try
			{
				// If either value can't convert to a double, the catch shows 0 instead.
				txtMargin.Value = GetProfitMargin(System.Convert.ToDouble(txtCost.Value), System.Convert.ToDouble(txtRetail.Value));
			}
			catch (Exception)
			{
				txtMargin.Value = 0;
			}
		}

		private void GroupFooter1_Format(object sender, System.EventArgs eArgs)
		{
			txtBottom.Text = "Parts totals are for shop parts only (no OSR parts).";

			double cost		= System.Convert.ToDouble(txtC.Value);
			double retail	= System.Convert.ToDouble(txtR.Value);
			double profit	= retail - cost;
			// txtC and txtR are subtotals that restart for each currency group, so this profit is
			// for the current currency only.
			txtProfit.Text = profit.ToString("n");

			// The "p" format shows a margin of 0.40 as 40 percent.
			txtTotalMargin.Text = GetProfitMargin(cost, retail).ToString("p");
		}

		public void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PartsPercentage));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.ReportHeader = new DataDynamics.ActiveReports.ReportHeader();
            this.ReportFooter = new DataDynamics.ActiveReports.ReportFooter();
            this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.txtCurrency = new DataDynamics.ActiveReports.TextBox();
            this.Line1 = new DataDynamics.ActiveReports.Line();
            this.lblWO = new DataDynamics.ActiveReports.Label();
            this.Line2 = new DataDynamics.ActiveReports.Line();
            this.lblRegNumber = new DataDynamics.ActiveReports.Label();
            this.Label36 = new DataDynamics.ActiveReports.Label();
            this.Label40 = new DataDynamics.ActiveReports.Label();
            this.Label41 = new DataDynamics.ActiveReports.Label();
            this.Label42 = new DataDynamics.ActiveReports.Label();
            this.TextBox11 = new DataDynamics.ActiveReports.TextBox();
            this.TextBox12 = new DataDynamics.ActiveReports.TextBox();
            this.TextBox13 = new DataDynamics.ActiveReports.TextBox();
            this.txtMargin = new DataDynamics.ActiveReports.TextBox();
            this.txtRetail = new DataDynamics.ActiveReports.TextBox();
            this.txtCost = new DataDynamics.ActiveReports.TextBox();
            this.Line3 = new DataDynamics.ActiveReports.Line();
            this.Label30 = new DataDynamics.ActiveReports.Label();
            this.Label31 = new DataDynamics.ActiveReports.Label();
            this.txtR = new DataDynamics.ActiveReports.TextBox();
            this.Label43 = new DataDynamics.ActiveReports.Label();
            this.txtC = new DataDynamics.ActiveReports.TextBox();
            this.Label44 = new DataDynamics.ActiveReports.Label();
            this.txtProfit = new DataDynamics.ActiveReports.TextBox();
            this.txtTotalMargin = new DataDynamics.ActiveReports.TextBox();
            this.txtBottom = new DataDynamics.ActiveReports.TextBox();
            this.Line4 = new DataDynamics.ActiveReports.Line();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblWO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRegNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMargin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProfit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalMargin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // Detail
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.TextBox11,
            this.TextBox12,
            this.TextBox13,
            this.txtMargin,
            this.txtRetail,
            this.txtCost,
            this.Line3});
            this.Detail.Height = 0.21875F;
            this.Detail.Name = "Detail";
            // ReportHeader
            this.ReportHeader.Height = 0F;
            this.ReportHeader.Name = "ReportHeader";
            // ReportFooter
            this.ReportFooter.Height = 0F;
            this.ReportFooter.Name = "ReportFooter";
            // PageHeader
            this.PageHeader.Height = 0F;
            this.PageHeader.Name = "PageHeader";
            // PageFooter
            this.PageFooter.Height = 0F;
            this.PageFooter.Name = "PageFooter";
            // GroupHeader1
            this.GroupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtCurrency,
            this.Line1,
            this.lblWO,
            this.Line2,
            this.lblRegNumber,
            this.Label36,
            this.Label40,
            this.Label41,
            this.Label42});
            this.GroupHeader1.DataField = "currency_name";
            this.GroupHeader1.Height = 0.4895833F;
            this.GroupHeader1.Name = "GroupHeader1";
            // GroupFooter1
            this.GroupFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Label30,
            this.Label31,
            this.txtR,
            this.Label43,
            this.txtC,
            this.Label44,
            this.txtProfit,
            this.txtTotalMargin,
            this.txtBottom,
            this.Line4});
            this.GroupFooter1.Height = 0.875F;
            this.GroupFooter1.Name = "GroupFooter1";
            // txtCurrency
            this.txtCurrency.DataField = "currency_name";
            this.txtCurrency.Height = 0.1875F;
            this.txtCurrency.Left = 0F;
            this.txtCurrency.Name = "txtCurrency";
            this.txtCurrency.Style = "ddo-char-set: 1; font-weight: bold; font-size: 9pt";
            this.txtCurrency.Text = "currency_name";
            this.txtCurrency.Top = 0.0625F;
            this.txtCurrency.Width = 2.4375F;
            // Line1
            this.Line1.Height = 0F;
            this.Line1.Left = 0F;
            this.Line1.LineWeight = 3F;
            this.Line1.Name = "Line1";
            this.Line1.Top = 0F;
            this.Line1.Width = 7.25F;
            this.Line1.X1 = 0F;
            this.Line1.X2 = 7.25F;
            this.Line1.Y1 = 0F;
            this.Line1.Y2 = 0F;
            // lblWO
            this.lblWO.Height = 0.1666665F;
            this.lblWO.HyperLink = null;
            this.lblWO.Left = 0F;
            this.lblWO.Name = "lblWO";
            this.lblWO.Style = "ddo-char-set: 1; font-weight: bold; font-size: 7.5pt";
            this.lblWO.Text = "W/O or R/O Number";
            this.lblWO.Top = 0.3125F;
            this.lblWO.Width = 1.458333F;
            // Line2
            this.Line2.Height = 0.0002777874F;
            this.Line2.Left = 0.006944444F;
            this.Line2.LineWeight = 1F;
            this.Line2.Name = "Line2";
            this.Line2.Top = 0.4858333F;
            this.Line2.Width = 7.243055F;
            this.Line2.X1 = 0.006944444F;
            this.Line2.X2 = 7.25F;
            this.Line2.Y1 = 0.4861111F;
            this.Line2.Y2 = 0.4858333F;
            // lblRegNumber
            this.lblRegNumber.Height = 0.1666665F;
            this.lblRegNumber.HyperLink = null;
            this.lblRegNumber.Left = 3.041667F;
            this.lblRegNumber.Name = "lblRegNumber";
            this.lblRegNumber.Style = "ddo-char-set: 1; font-weight: bold; font-size: 7.5pt";
            this.lblRegNumber.Text = "Reg. Num";
            this.lblRegNumber.Top = 0.3125F;
            this.lblRegNumber.Width = 0.75F;
            // Label36
            this.Label36.Height = 0.1666665F;
            this.Label36.HyperLink = null;
            this.Label36.Left = 1.5F;
            this.Label36.Name = "Label36";
            this.Label36.Style = "ddo-char-set: 1; font-weight: bold; font-size: 7.5pt";
            this.Label36.Text = "Bill-to Customer";
            this.Label36.Top = 0.3125F;
            this.Label36.Width = 1.5F;
            // Label40
            this.Label40.Height = 0.1666665F;
            this.Label40.HyperLink = null;
            this.Label40.Left = 6.083333F;
            this.Label40.Name = "Label40";
            this.Label40.Style = "ddo-char-set: 1; text-align: right; font-weight: bold; font-size: 7.5pt";
            this.Label40.Text = "Profit Margin";
            this.Label40.Top = 0.3125F;
            this.Label40.Width = 1.166667F;
            // Label41
            this.Label41.Height = 0.1666665F;
            this.Label41.HyperLink = null;
            this.Label41.Left = 4F;
            this.Label41.Name = "Label41";
            this.Label41.Style = "ddo-char-set: 1; text-align: right; font-weight: bold; font-size: 7.5pt";
            this.Label41.Text = "Total Cost";
            this.Label41.Top = 0.3125F;
            this.Label41.Width = 0.9166667F;
            // Label42
            this.Label42.Height = 0.1666665F;
            this.Label42.HyperLink = null;
            this.Label42.Left = 4.958333F;
            this.Label42.Name = "Label42";
            this.Label42.Style = "ddo-char-set: 1; text-align: right; font-weight: bold; font-size: 7.5pt";
            this.Label42.Text = "Total Retail";
            this.Label42.Top = 0.3125F;
            this.Label42.Width = 1.083333F;
            // TextBox11
            this.TextBox11.DataField = "number_warranty";
            this.TextBox11.Height = 0.1666667F;
            this.TextBox11.Left = 0F;
            this.TextBox11.Name = "TextBox11";
            this.TextBox11.Style = "ddo-char-set: 1; text-align: left; font-weight: normal; font-size: 7.5pt";
            this.TextBox11.Text = "number_warranty";
            this.TextBox11.Top = 0.04166667F;
            this.TextBox11.Width = 1.458333F;
            // TextBox12
            this.TextBox12.DataField = "customer_name";
            this.TextBox12.Height = 0.1666667F;
            this.TextBox12.Left = 1.5F;
            this.TextBox12.Name = "TextBox12";
            this.TextBox12.Style = "ddo-char-set: 1; text-align: left; font-weight: normal; font-size: 7.5pt";
            this.TextBox12.Text = "customer_name";
            this.TextBox12.Top = 0.04166667F;
            this.TextBox12.Width = 1.5F;
            // TextBox13
            this.TextBox13.DataField = "reg_number";
            this.TextBox13.Height = 0.1666667F;
            this.TextBox13.Left = 3.041667F;
            this.TextBox13.Name = "TextBox13";
            this.TextBox13.Style = "ddo-char-set: 1; text-align: left; font-weight: normal; font-size: 7.5pt";
            this.TextBox13.Text = "reg_number";
            this.TextBox13.Top = 0.04166667F;
            this.TextBox13.Width = 0.7916667F;
            // txtMargin
            this.txtMargin.Height = 0.1666667F;
            this.txtMargin.Left = 6.083333F;
            this.txtMargin.Name = "txtMargin";
            this.txtMargin.OutputFormat = resources.GetString("txtMargin.OutputFormat");
            this.txtMargin.Style = "ddo-char-set: 1; text-align: right; font-weight: normal; font-size: 7.5pt";
            this.txtMargin.Text = "txtMargin";
            this.txtMargin.Top = 0.04166667F;
            this.txtMargin.Width = 1.166667F;
            // txtRetail
            this.txtRetail.DataField = "parts_justshop";
            this.txtRetail.Height = 0.1666667F;
            this.txtRetail.Left = 5F;
            this.txtRetail.Name = "txtRetail";
            this.txtRetail.OutputFormat = resources.GetString("txtRetail.OutputFormat");
            this.txtRetail.Style = "ddo-char-set: 1; text-align: right; font-weight: normal; font-size: 7.5pt";
            this.txtRetail.Text = "parts_justshop";
            this.txtRetail.Top = 0.04166665F;
            this.txtRetail.Width = 1.041667F;
            // txtCost
            this.txtCost.DataField = "parts_justshop_cost";
            this.txtCost.Height = 0.1666667F;
            this.txtCost.Left = 3.875F;
            this.txtCost.Name = "txtCost";
            this.txtCost.OutputFormat = resources.GetString("txtCost.OutputFormat");
            this.txtCost.Style = "ddo-char-set: 1; text-align: right; font-weight: normal; font-size: 7.5pt";
            this.txtCost.Text = "parts_justshop_cost";
            this.txtCost.Top = 0.04166667F;
            this.txtCost.Width = 1.041667F;
            // Line3
            this.Line3.Height = 5.960464E-08F;
            this.Line3.Left = 0.006944472F;
            this.Line3.LineWeight = 1F;
            this.Line3.Name = "Line3";
            this.Line3.Top = 0.2152778F;
            this.Line3.Width = 7.25F;
            this.Line3.X1 = 0.006944472F;
            this.Line3.X2 = 7.256945F;
            this.Line3.Y1 = 0.2152778F;
            this.Line3.Y2 = 0.2152778F;
            // Label30
            this.Label30.Height = 0.1666665F;
            this.Label30.HyperLink = null;
            this.Label30.Left = 4.5F;
            this.Label30.Name = "Label30";
            this.Label30.Style = "ddo-char-set: 1; text-align: right; font-weight: bold; font-size: 7.5pt";
            this.Label30.Text = "Total Parts Cost:";
            this.Label30.Top = 0.04166667F;
            this.Label30.Width = 1.625F;
            // Label31
            this.Label31.Height = 0.1666665F;
            this.Label31.HyperLink = null;
            this.Label31.Left = 4.5F;
            this.Label31.Name = "Label31";
            this.Label31.Style = "ddo-char-set: 1; text-align: right; font-weight: bold; font-size: 7.5pt";
            this.Label31.Text = "Total Margin:";
            this.Label31.Top = 0.6666666F;
            this.Label31.Width = 1.625F;
            // txtR
            this.txtR.DataField = "parts_justshop";
            this.txtR.Height = 0.1666667F;
            this.txtR.Left = 6.166667F;
            this.txtR.Name = "txtR";
            this.txtR.OutputFormat = resources.GetString("txtR.OutputFormat");
            this.txtR.Style = "ddo-char-set: 1; text-align: right; font-weight: normal; font-size: 7.5pt";
            this.txtR.SummaryGroup = "GroupHeader1";
            this.txtR.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.Group;
            this.txtR.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
            this.txtR.Text = "parts_justshop";
            this.txtR.Top = 0.25F;
            this.txtR.Width = 1.083333F;
            // Label43
            this.Label43.Height = 0.1666666F;
            this.Label43.HyperLink = null;
            this.Label43.Left = 4.5F;
            this.Label43.Name = "Label43";
            this.Label43.Style = "ddo-char-set: 1; text-align: right; font-weight: bold; font-size: 7.5pt";
            this.Label43.Text = "Total Parts Retail:";
            this.Label43.Top = 0.2500001F;
            this.Label43.Width = 1.625F;
            // txtC
            this.txtC.DataField = "parts_justshop_cost";
            this.txtC.Height = 0.1666665F;
            this.txtC.Left = 6.166667F;
            this.txtC.Name = "txtC";
            this.txtC.OutputFormat = resources.GetString("txtC.OutputFormat");
            this.txtC.Style = "ddo-char-set: 1; text-align: right; font-weight: normal; font-size: 7.5pt; vertic" +
    "al-align: top";
            this.txtC.SummaryGroup = "GroupHeader1";
            this.txtC.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.Group;
            this.txtC.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
            this.txtC.Text = "parts_justshop_cost";
            this.txtC.Top = 0.04166667F;
            this.txtC.Width = 1.083333F;
            // Label44
            this.Label44.Height = 0.1666665F;
            this.Label44.HyperLink = null;
            this.Label44.Left = 4.5F;
            this.Label44.Name = "Label44";
            this.Label44.Style = "ddo-char-set: 1; text-align: right; font-weight: bold; font-size: 7.5pt";
            this.Label44.Text = "Total Profit:";
            this.Label44.Top = 0.4583333F;
            this.Label44.Width = 1.625F;
            // txtProfit
            this.txtProfit.Height = 0.1666667F;
            this.txtProfit.Left = 6.166667F;
            this.txtProfit.Name = "txtProfit";
            this.txtProfit.OutputFormat = resources.GetString("txtProfit.OutputFormat");
            this.txtProfit.Style = "ddo-char-set: 1; text-align: right; font-weight: normal; font-size: 7.5pt";
            this.txtProfit.Text = "txtProfit";
            this.txtProfit.Top = 0.4583333F;
            this.txtProfit.Width = 1.083333F;
            // txtTotalMargin
            this.txtTotalMargin.Height = 0.1666667F;
            this.txtTotalMargin.Left = 6.166667F;
            this.txtTotalMargin.Name = "txtTotalMargin";
            this.txtTotalMargin.OutputFormat = resources.GetString("txtTotalMargin.OutputFormat");
            this.txtTotalMargin.Style = "ddo-char-set: 1; text-align: right; font-weight: normal; font-size: 7.5pt";
            this.txtTotalMargin.Text = "txtTotalMargin";
            this.txtTotalMargin.Top = 0.6666666F;
            this.txtTotalMargin.Width = 1.083333F;
            // txtBottom
            this.txtBottom.Height = 0.8333333F;
            this.txtBottom.Left = 0F;
            this.txtBottom.Name = "txtBottom";
            this.txtBottom.Style = "ddo-char-set: 1; font-size: 7.5pt";
            this.txtBottom.Text = "txtBottom";
            this.txtBottom.Top = 0.04166667F;
            this.txtBottom.Width = 4.375F;
            // Line4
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
            // PartsPercentage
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
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight:" +
                        " bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-we" +
                        "ight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight:" +
                        " bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblWO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRegNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMargin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProfit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalMargin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ReportStart += new System.EventHandler(this.PartsPercentage_ReportStart);
            this.ReportFooter.Format += new System.EventHandler(this.ReportFooter_Format);
            this.Detail.Format += new System.EventHandler(this.Detail_Format);
            this.GroupFooter1.Format += new System.EventHandler(this.GroupFooter1_Format);
        }
        private ReportHeader ReportHeader;
        private PageHeader PageHeader;
        private GroupHeader GroupHeader1;
        private TextBox txtCurrency;
        private Line Line1;
        private Label lblWO;
        private Line Line2;
        private Label lblRegNumber;
        private Label Label36;
        private Label Label40;
        private Label Label41;
        private Label Label42;
        private Detail Detail;
        private TextBox TextBox11;
        private TextBox TextBox12;
        private TextBox TextBox13;
        private TextBox txtMargin;
        private TextBox txtRetail;
        private TextBox txtCost;
        private Line Line3;
        private GroupFooter GroupFooter1;
        private Label Label30;
        private Label Label31;
        private TextBox txtR;
        private Label Label43;
        private TextBox txtC;
        private Label Label44;
        private TextBox txtProfit;
        private TextBox txtTotalMargin;
        private TextBox txtBottom;
        private Line Line4;
        private PageFooter PageFooter;
        private ReportFooter ReportFooter;

	}
}
