/*
 * Prints a cost-and-retail list of master parts from a caller-supplied DataView, one detail row
 * per record with a computed mark-up column, plus report-wide totals and an overall mark-up in the
 * footer. The constructor stores the inputs. ReportStart then binds the view and sets the currency
 * or four-decimal output formats. Detail_Format shades alternate rows, fills each row's mark-up
 * and periodically calls a memory-clearing helper. ReportFooter_Format derives the overall mark-up
 * from the summed cost and retail boxes.
 */
using System;
using System.Drawing;
using System.Data;
using CalvaTia.Processes;
using CalvaTia.Math;

namespace RendaFen.MasterParts
{
	public class CostAndRetail : DataDynamics.ActiveReports.ActiveReport
	{
		EBisLib.Reports.EBisReportInfo objInfo;

		private System.Data.DataView dv;
		/// <summary>
		/// Detail rows formatted so far; its parity picks the shade before it is incremented.
		/// </summary>
		private int row;
		private bool bUseGray;
		/// <summary>
		/// Rows formatted since the last memory clearing.
		/// </summary>
		private int memCounter;
		/// <summary>
		/// Passed unchanged to PricingCalcs.GetMarkup for both row and footer mark-ups.
		/// </summary>
		private bool bNoMarkupFormula;


		public CostAndRetail(EBisLib.Reports.EBisReportInfo info, System.Data.DataView v, bool UseGray, EBisLib.Records.MasterParts.Reports.FilterOptions o, bool DoNotUseMarkupFormula)
		{
			InitializeComponent();
			objInfo = info;
			dv = v;
			bUseGray = UseGray;
			bNoMarkupFormula = DoNotUseMarkupFormula;
			filterOptions = o;
		}

		private void CostAndRetail_ReportStart(object sender, System.EventArgs eArgs)
		{
			this.Document.Name = "EBis " + objInfo.ReportName;
			objInfo.logoPrefs.FileName = "";
			Common.SetReportMargins(this, objInfo.ConnectionString, objInfo.LocationID);
			GeneratePageHeader.SetPageHeader(PageHeader, objInfo.myType, objInfo.ReportName, objInfo.ConnectionString, objInfo.CompanyName, objInfo.glb_loctype, objInfo.LocationID, objInfo.logoPrefs);
			Common.SetPageFooters(PageFooter);
			// The view must be bound here, before any detail section is formatted.
			this.DataSource = dv;
			txtMarkup.OutputFormat = "0.00%";

			txtRetail.OutputFormat = LanraRel.Config.Currency.GetCurrencyFormat_CurrentCulture_NoSymbol();
			// The other money boxes copy the retail format; the four-decimal branch below then
			// overrides only the cost boxes, so the retail boxes keep the currency format.
			txtCost.OutputFormat = txtRetail.OutputFormat;
			txtTotalCost.OutputFormat = txtRetail.OutputFormat;
			txtTotalRetail.OutputFormat = txtRetail.OutputFormat;
			
			txtTotal_Cost.OutputFormat = LanraRel.Config.Currency.GetCurrencyFormat_CurrentCulture();
			txtTotal_Retail.OutputFormat = txtTotal_Cost.OutputFormat;
			txtTotal_Markup.OutputFormat = "0.00%";

			// When this option is on, cost columns show four decimals, for example 1.2345 instead
			// of 1.23.
			if (LanraRel.Config.Options_All.UseFourDecimals(objInfo.ConnectionString))
			{
				txtCost.OutputFormat = "n4";
				txtTotalCost.OutputFormat = "n4";
				txtTotal_Cost.OutputFormat = "c4";
			}
		}

		private void CostAndRetail_ReportEnd(object sender, System.EventArgs eArgs)
		{
		}

		private void Detail_Format(object sender, System.EventArgs eArgs)
		{
			// With an empty view, no shading, mark-up or counting is done.
			if (dv.Count > 0)
			{
				if (bUseGray)
				{
					// The shade is chosen from the count before it is incremented, so row 0 is
					// gray, row 1 white and row 2 gray; with bUseGray off, BackColor is left as
					// designed.
					if (this.row % 2 == 0)
					{
						Detail.BackColor = Color.LightGray;
					}
					else
					{
						Detail.BackColor = Color.White;
					}
				}
				row++;

				// Reads the cost and retail values already bound to this row's text boxes.
				txtMarkup.Value = PricingCalcs.GetMarkup(bNoMarkupFormula, Convert.ToDouble(txtCost.Value), Convert.ToDouble(txtRetail.Value));

				memCounter++;
				// The counter reaches 1001 before it resets, so clearing runs on rows 1001, 2002
				// and so on.
				if (memCounter > 1000)
				{
					memCounter = 0;
					ClearMemory();
				}
			}
		}

		private void ClearMemory()
		{
			CalvaTia.Processes.ClearMemory cm = new CalvaTia.Processes.ClearMemory();
			cm.RunMemoryClearing(120000);
			cm = null;
		}
		private void ReportFooter_Format(object sender, System.EventArgs eArgs)
		{
			// The overall mark-up comes from the summed cost and retail totals, not from an
			// average of the per-row mark-ups.
			txtTotal_Markup.Value = PricingCalcs.GetMarkup(bNoMarkupFormula, Convert.ToDouble(txtTotal_Cost.Value), Convert.ToDouble(txtTotal_Retail.Value));
		}

		#region ActiveReport Designer generated code
		private DataDynamics.ActiveReports.Label label1;
        private EBisLib.Records.MasterParts.Reports.FilterOptions filterOptions;
        private DataDynamics.ActiveReports.ReportHeader ReportHeader;
        private DataDynamics.ActiveReports.PageHeader PageHeader;
        private DataDynamics.ActiveReports.Label Label13;
        private DataDynamics.ActiveReports.Label Label14;
        private DataDynamics.ActiveReports.Label Label26;
        private DataDynamics.ActiveReports.Label Label27;
        private DataDynamics.ActiveReports.Label Label33;
        private DataDynamics.ActiveReports.Label Label34;
        private DataDynamics.ActiveReports.Label Label35;
        private DataDynamics.ActiveReports.Line Line1;
        private DataDynamics.ActiveReports.Label Label36;
        private DataDynamics.ActiveReports.Label Label37;
        private DataDynamics.ActiveReports.Detail Detail;
        private DataDynamics.ActiveReports.TextBox txtCost;
        private DataDynamics.ActiveReports.TextBox txtRetail;
        private DataDynamics.ActiveReports.TextBox txtMarkup;
        private DataDynamics.ActiveReports.TextBox txtLocation;
        private DataDynamics.ActiveReports.TextBox txtPartNumber;
        private DataDynamics.ActiveReports.TextBox txtDescrip;
        private DataDynamics.ActiveReports.TextBox txtQty;
        private DataDynamics.ActiveReports.Line Line2;
        private DataDynamics.ActiveReports.TextBox txtTotalRetail;
        private DataDynamics.ActiveReports.TextBox txtTotalCost;
        private DataDynamics.ActiveReports.PageFooter PageFooter;
        private DataDynamics.ActiveReports.ReportFooter ReportFooter;
		private DataDynamics.ActiveReports.Label Label28;
		private DataDynamics.ActiveReports.TextBox txtTotal_Cost;
		private DataDynamics.ActiveReports.Label Label29;
		private DataDynamics.ActiveReports.TextBox txtTotal_Retail;
		private DataDynamics.ActiveReports.Label Label30;
		private DataDynamics.ActiveReports.TextBox txtTotal_Markup;
        /// <summary>
        /// Designer layout that wires Detail_Format, ReportFooter_Format, ReportStart and ReportEnd
        /// to their sections. The resource-loaded footer formats set here are replaced in
        /// ReportStart.
        /// </summary>
        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CostAndRetail));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.txtCost = new DataDynamics.ActiveReports.TextBox();
            this.txtRetail = new DataDynamics.ActiveReports.TextBox();
            this.txtMarkup = new DataDynamics.ActiveReports.TextBox();
            this.txtLocation = new DataDynamics.ActiveReports.TextBox();
            this.txtPartNumber = new DataDynamics.ActiveReports.TextBox();
            this.txtDescrip = new DataDynamics.ActiveReports.TextBox();
            this.txtQty = new DataDynamics.ActiveReports.TextBox();
            this.Line2 = new DataDynamics.ActiveReports.Line();
            this.txtTotalRetail = new DataDynamics.ActiveReports.TextBox();
            this.txtTotalCost = new DataDynamics.ActiveReports.TextBox();
            this.ReportHeader = new DataDynamics.ActiveReports.ReportHeader();
            this.ReportFooter = new DataDynamics.ActiveReports.ReportFooter();
            this.Label28 = new DataDynamics.ActiveReports.Label();
            this.txtTotal_Cost = new DataDynamics.ActiveReports.TextBox();
            this.Label29 = new DataDynamics.ActiveReports.Label();
            this.txtTotal_Retail = new DataDynamics.ActiveReports.TextBox();
            this.Label30 = new DataDynamics.ActiveReports.Label();
            this.txtTotal_Markup = new DataDynamics.ActiveReports.TextBox();
            this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.Label13 = new DataDynamics.ActiveReports.Label();
            this.Label14 = new DataDynamics.ActiveReports.Label();
            this.Label26 = new DataDynamics.ActiveReports.Label();
            this.Label27 = new DataDynamics.ActiveReports.Label();
            this.Label33 = new DataDynamics.ActiveReports.Label();
            this.Label34 = new DataDynamics.ActiveReports.Label();
            this.Label35 = new DataDynamics.ActiveReports.Label();
            this.Line1 = new DataDynamics.ActiveReports.Line();
            this.Label36 = new DataDynamics.ActiveReports.Label();
            this.Label37 = new DataDynamics.ActiveReports.Label();
            this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.label1 = new DataDynamics.ActiveReports.Label();
            ((System.ComponentModel.ISupportInitialize)(this.txtCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMarkup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescrip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalRetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal_Cost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal_Retail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal_Markup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtCost,
            this.txtRetail,
            this.txtMarkup,
            this.txtLocation,
            this.txtPartNumber,
            this.txtDescrip,
            this.txtQty,
            this.Line2,
            this.txtTotalRetail,
            this.txtTotalCost});
            this.Detail.Height = 0.2597222F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.Format += new System.EventHandler(this.Detail_Format);
            // 
            // txtCost
            // 
            this.txtCost.DataField = "general_cost";
            this.txtCost.Height = 0.1875F;
            this.txtCost.Left = 2.125F;
            this.txtCost.Name = "txtCost";
            this.txtCost.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
            this.txtCost.Text = "cost";
            this.txtCost.Top = 0.04166667F;
            this.txtCost.Width = 0.8333333F;
            // 
            // txtRetail
            // 
            this.txtRetail.DataField = "general_retail";
            this.txtRetail.Height = 0.1875F;
            this.txtRetail.Left = 3F;
            this.txtRetail.Name = "txtRetail";
            this.txtRetail.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
            this.txtRetail.Text = "retail";
            this.txtRetail.Top = 0.04166667F;
            this.txtRetail.Width = 0.7916667F;
            // 
            // txtMarkup
            // 
            this.txtMarkup.Height = 0.1875F;
            this.txtMarkup.Left = 3.875F;
            this.txtMarkup.Name = "txtMarkup";
            this.txtMarkup.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
            this.txtMarkup.Text = "txtMarkup";
            this.txtMarkup.Top = 0.04166667F;
            this.txtMarkup.Width = 0.583333F;
            // 
            // txtLocation
            // 
            this.txtLocation.DataField = "general_location";
            this.txtLocation.Height = 0.1875F;
            this.txtLocation.Left = 6.458333F;
            this.txtLocation.Name = "txtLocation";
            this.txtLocation.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
            this.txtLocation.Text = "general_location";
            this.txtLocation.Top = 0.04166667F;
            this.txtLocation.Width = 0.8333333F;
            // 
            // txtPartNumber
            // 
            this.txtPartNumber.DataField = "part_number";
            this.txtPartNumber.Height = 0.1875F;
            this.txtPartNumber.Left = 0F;
            this.txtPartNumber.Name = "txtPartNumber";
            this.txtPartNumber.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
            this.txtPartNumber.Text = "part_number";
            this.txtPartNumber.Top = 0.04166672F;
            this.txtPartNumber.Width = 0.9583333F;
            // 
            // txtDescrip
            // 
            this.txtDescrip.DataField = "descrip";
            this.txtDescrip.Height = 0.1875F;
            this.txtDescrip.Left = 1F;
            this.txtDescrip.Name = "txtDescrip";
            this.txtDescrip.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
            this.txtDescrip.Text = "descrip";
            this.txtDescrip.Top = 0.04166671F;
            this.txtDescrip.Width = 1.083333F;
            // 
            // txtQty
            // 
            this.txtQty.DataField = "qty";
            this.txtQty.Height = 0.1875F;
            this.txtQty.Left = 4.458333F;
            this.txtQty.Name = "txtQty";
            this.txtQty.Style = "font-size: 8.25pt; font-weight: normal; text-align: center";
            this.txtQty.Text = "qty";
            this.txtQty.Top = 0.04166667F;
            this.txtQty.Width = 0.375F;
            // 
            // Line2
            // 
            this.Line2.Height = 0F;
            this.Line2.Left = 0F;
            this.Line2.LineWeight = 1F;
            this.Line2.Name = "Line2";
            this.Line2.Top = 0.25F;
            this.Line2.Width = 7.291667F;
            this.Line2.X1 = 0F;
            this.Line2.X2 = 7.291667F;
            this.Line2.Y1 = 0.25F;
            this.Line2.Y2 = 0.25F;
            // 
            // txtTotalRetail
            // 
            this.txtTotalRetail.DataField = "total_retail";
            this.txtTotalRetail.Height = 0.1875F;
            this.txtTotalRetail.Left = 5.625F;
            this.txtTotalRetail.Name = "txtTotalRetail";
            this.txtTotalRetail.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
            this.txtTotalRetail.Text = "total_retail";
            this.txtTotalRetail.Top = 0.04166667F;
            this.txtTotalRetail.Width = 0.75F;
            // 
            // txtTotalCost
            // 
            this.txtTotalCost.DataField = "total_cost";
            this.txtTotalCost.Height = 0.1875F;
            this.txtTotalCost.Left = 4.875F;
            this.txtTotalCost.Name = "txtTotalCost";
            this.txtTotalCost.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
            this.txtTotalCost.Text = "total_cost";
            this.txtTotalCost.Top = 0.04166671F;
            this.txtTotalCost.Width = 0.75F;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Height = 0F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Label28,
            this.txtTotal_Cost,
            this.Label29,
            this.txtTotal_Retail,
            this.Label30,
            this.txtTotal_Markup,
            this.label1});
            this.ReportFooter.Height = 0.6979167F;
            this.ReportFooter.Name = "ReportFooter";
            this.ReportFooter.Format += new System.EventHandler(this.ReportFooter_Format);
            // 
            // Label28
            // 
            this.Label28.Height = 0.1666665F;
            this.Label28.HyperLink = null;
            this.Label28.Left = 3.5F;
            this.Label28.Name = "Label28";
            this.Label28.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.Label28.Text = "Total Cost: (*)";
            this.Label28.Top = 0.08333334F;
            this.Label28.Width = 2.625F;
            // 
            // txtTotal_Cost
            // 
            this.txtTotal_Cost.CanGrow = false;
            this.txtTotal_Cost.DataField = "total_cost";
            this.txtTotal_Cost.Height = 0.1666667F;
            this.txtTotal_Cost.Left = 6.166667F;
            this.txtTotal_Cost.Name = "txtTotal_Cost";
            this.txtTotal_Cost.OutputFormat = resources.GetString("txtTotal_Cost.OutputFormat");
            this.txtTotal_Cost.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
            this.txtTotal_Cost.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.Group;
            this.txtTotal_Cost.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
            this.txtTotal_Cost.Text = "total_cost";
            this.txtTotal_Cost.Top = 0.08333334F;
            this.txtTotal_Cost.Width = 1.083333F;
            // 
            // Label29
            // 
            this.Label29.Height = 0.1666665F;
            this.Label29.HyperLink = null;
            this.Label29.Left = 3.5F;
            this.Label29.Name = "Label29";
            this.Label29.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.Label29.Text = "Total Retail:";
            this.Label29.Top = 0.2916667F;
            this.Label29.Width = 2.625F;
            // 
            // txtTotal_Retail
            // 
            this.txtTotal_Retail.CanGrow = false;
            this.txtTotal_Retail.DataField = "total_retail";
            this.txtTotal_Retail.Height = 0.1666667F;
            this.txtTotal_Retail.Left = 6.166667F;
            this.txtTotal_Retail.Name = "txtTotal_Retail";
            this.txtTotal_Retail.OutputFormat = resources.GetString("txtTotal_Retail.OutputFormat");
            this.txtTotal_Retail.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
            this.txtTotal_Retail.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.Group;
            this.txtTotal_Retail.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
            this.txtTotal_Retail.Text = "total_retail";
            this.txtTotal_Retail.Top = 0.2916667F;
            this.txtTotal_Retail.Width = 1.083333F;
            // 
            // Label30
            // 
            this.Label30.Height = 0.1666665F;
            this.Label30.HyperLink = null;
            this.Label30.Left = 3.5F;
            this.Label30.Name = "Label30";
            this.Label30.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.Label30.Text = "Average Mark-up:";
            this.Label30.Top = 0.4999999F;
            this.Label30.Width = 2.625F;
            // 
            // txtTotal_Markup
            // 
            this.txtTotal_Markup.CanGrow = false;
            this.txtTotal_Markup.Height = 0.1666667F;
            this.txtTotal_Markup.Left = 6.166667F;
            this.txtTotal_Markup.Name = "txtTotal_Markup";
            this.txtTotal_Markup.OutputFormat = resources.GetString("txtTotal_Markup.OutputFormat");
            this.txtTotal_Markup.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
            this.txtTotal_Markup.Text = "txtTotal_Markup";
            this.txtTotal_Markup.Top = 0.4999999F;
            this.txtTotal_Markup.Width = 1.083333F;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Label13,
            this.Label14,
            this.Label26,
            this.Label27,
            this.Label33,
            this.Label34,
            this.Label35,
            this.Line1,
            this.Label36,
            this.Label37});
            this.PageHeader.Height = 0.1875F;
            this.PageHeader.Name = "PageHeader";
            // 
            // Label13
            // 
            this.Label13.Height = 0.1666665F;
            this.Label13.HyperLink = null;
            this.Label13.Left = 2.09375F;
            this.Label13.Name = "Label13";
            this.Label13.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.Label13.Text = "General Cost";
            this.Label13.Top = 0F;
            this.Label13.Width = 0.8333333F;
            // 
            // Label14
            // 
            this.Label14.Height = 0.1666665F;
            this.Label14.HyperLink = null;
            this.Label14.Left = 4.458333F;
            this.Label14.Name = "Label14";
            this.Label14.Style = "font-size: 8.25pt; font-weight: bold; text-align: center";
            this.Label14.Text = "Qty";
            this.Label14.Top = 0F;
            this.Label14.Width = 0.375F;
            // 
            // Label26
            // 
            this.Label26.Height = 0.1666665F;
            this.Label26.HyperLink = null;
            this.Label26.Left = 3.875F;
            this.Label26.Name = "Label26";
            this.Label26.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.Label26.Text = "Mark-up";
            this.Label26.Top = 0F;
            this.Label26.Width = 0.5833334F;
            // 
            // Label27
            // 
            this.Label27.Height = 0.1666665F;
            this.Label27.HyperLink = null;
            this.Label27.Left = 6.458333F;
            this.Label27.Name = "Label27";
            this.Label27.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.Label27.Text = "Gen. Location";
            this.Label27.Top = 0F;
            this.Label27.Width = 0.8333333F;
            // 
            // Label33
            // 
            this.Label33.Height = 0.1666665F;
            this.Label33.HyperLink = null;
            this.Label33.Left = 0F;
            this.Label33.Name = "Label33";
            this.Label33.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.Label33.Text = "Part Number";
            this.Label33.Top = 0F;
            this.Label33.Width = 0.9583333F;
            // 
            // Label34
            // 
            this.Label34.Height = 0.1666665F;
            this.Label34.HyperLink = null;
            this.Label34.Left = 1F;
            this.Label34.Name = "Label34";
            this.Label34.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.Label34.Text = "Description";
            this.Label34.Top = 0F;
            this.Label34.Width = 1.083333F;
            // 
            // Label35
            // 
            this.Label35.Height = 0.1666665F;
            this.Label35.HyperLink = null;
            this.Label35.Left = 2.96875F;
            this.Label35.Name = "Label35";
            this.Label35.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.Label35.Text = "General Retail";
            this.Label35.Top = 0F;
            this.Label35.Width = 0.8333333F;
            // 
            // Line1
            // 
            this.Line1.Height = 0F;
            this.Line1.Left = 0F;
            this.Line1.LineWeight = 3F;
            this.Line1.Name = "Line1";
            this.Line1.Top = 0.1666667F;
            this.Line1.Width = 7.291667F;
            this.Line1.X1 = 0F;
            this.Line1.X2 = 7.291667F;
            this.Line1.Y1 = 0.1666667F;
            this.Line1.Y2 = 0.1666667F;
            // 
            // Label36
            // 
            this.Label36.Height = 0.1666665F;
            this.Label36.HyperLink = null;
            this.Label36.Left = 5.635417F;
            this.Label36.Name = "Label36";
            this.Label36.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.Label36.Text = "Total Retail";
            this.Label36.Top = 0F;
            this.Label36.Width = 0.7395833F;
            // 
            // Label37
            // 
            this.Label37.Height = 0.1666665F;
            this.Label37.HyperLink = null;
            this.Label37.Left = 4.864583F;
            this.Label37.Name = "Label37";
            this.Label37.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.Label37.Text = "Total Cost";
            this.Label37.Top = 0F;
            this.Label37.Width = 0.7604167F;
            // 
            // PageFooter
            // 
            this.PageFooter.Height = 0F;
            this.PageFooter.Name = "PageFooter";
            // 
            // label1
            // 
            this.label1.Height = 0.49F;
            this.label1.HyperLink = null;
            this.label1.Left = 0.052F;
            this.label1.Name = "label1";
            this.label1.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
            this.label1.Text = "* Please use the Cost & Retail (Breakdown) for your actual cost of inventory, as p" +
                "arts may have several costs, which are not accounted for in this report.";
            this.label1.Top = 0.083F;
            this.label1.Width = 3.365F;
            // 
            // CostAndRetail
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
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold;" +
                        " font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight:" +
                        " bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold;" +
                        " font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            this.ReportEnd += new System.EventHandler(this.CostAndRetail_ReportEnd);
            this.ReportStart += new System.EventHandler(this.CostAndRetail_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.txtCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMarkup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescrip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalRetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal_Cost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal_Retail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal_Markup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion
	}
}
