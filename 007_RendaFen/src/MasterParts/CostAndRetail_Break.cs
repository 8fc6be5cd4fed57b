/*
 * Builds a report of parts grouped by part number, with one detail line per row showing serial,
 * P/O, lot, cost, retail, quantity, total retail, markup and location. The constructor stores the
 * caller's report info, data view and options. ReportStart binds the view as the data source and
 * sets margins, page header and footer, and number formats. Each detail format counts the row,
 * works out its markup and periodically runs memory clearing. The report footer then shows the row
 * count and the markup of the grand totals.
 */
using System;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace RendaFen.MasterParts
{
	public class CostAndRetail_Break : DataDynamics.ActiveReports.ActiveReport
	{
		private System.Data.DataView dv;
		/// <summary>
		/// Counts detail lines formatted while the view has rows; the report footer shows it as
		/// Total Line Items.
		/// </summary>
		private int row = 0;
		private bool bUseGray = false;
		/// <summary>
		/// Passed unchanged to every GetMarkup call, for both detail lines and totals.
		/// </summary>
		private bool bNoMarkupFormula = false;
		private EBisLib.Records.MasterParts.Reports.FilterOptions filterOptions;
		/// <summary>
		/// Counts every detail format, including those for an empty view, to time the memory
		/// clearing.
		/// </summary>
		private int memCounter = 0;

		private EBisLib.Reports.EBisReportInfo objInfo = new EBisLib.Reports.EBisReportInfo();
		public CostAndRetail_Break(EBisLib.Reports.EBisReportInfo info, System.Data.DataView v, bool UseGray, EBisLib.Records.MasterParts.Reports.FilterOptions o, bool DoNotUseMarkupFormula)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// InitializeComponent has already run above, so these assignments come after the
			// designer sets up the controls.
			objInfo = info;
			dv = v;
			bUseGray = UseGray;
			bNoMarkupFormula = DoNotUseMarkupFormula;
			filterOptions = o;
		}

		private void CostAndRetail_ReportStart(object sender, System.EventArgs eArgs)
		{
			this.Document.Name = "EBis " + objInfo.ReportName;

			//isolate the logo loc
			objInfo.logoPrefs.FileName = "";

		
			Common.SetReportMargins(this, objInfo.ConnectionString, objInfo.LocationID);

			GeneratePageHeader.SetPageHeader(this.PageHeader, objInfo.myType, objInfo.ReportName, 
                objInfo.ConnectionString, 
                objInfo.CompanyName, objInfo.glb_loctype, objInfo.LocationID, objInfo.logoPrefs);

			Common.SetPageFooters(this.PageFooter);

			// Binding happens here, before any section formats, so every DataField control reads
			// from this view.
			this.DataSource = dv;

			this.txtMarkup.OutputFormat = "0.00%";

			// Detail amounts share the "n" number format, while the footer totals below share the
			// currency format "c".
			this.txtRetail.OutputFormat = "n";
			this.txtCost.OutputFormat = this.txtRetail.OutputFormat;
			this.txtTotalRetail.OutputFormat = this.txtRetail.OutputFormat;

			this.txtTotal_Cost.OutputFormat = "c";
			this.txtTotal_Retail.OutputFormat = this.txtTotal_Cost.OutputFormat;

			this.txtTotal_Markup.OutputFormat = "0.00%";

			// With the four-decimal option set, only the cost fields change to four places; retail
			// keeps its format.
			if (LanraRel.Config.Options_All.UseFourDecimals(objInfo.ConnectionString))
			{
				this.txtCost.OutputFormat = "n4";
				this.txtTotal_Cost.OutputFormat = "c4";
			}
		}

		private void Detail_Format(object sender, System.EventArgs eArgs)
		{
			// With an empty view, no markup is computed and the line-item count stays 0.
			if (this.dv.Count > 0)
			{
				row += 1;

				// txtMarkup has no DataField, so this is its only value; cost and retail are
				// already bound from the current row.
				this.txtMarkup.Value = CalvaTia.Math.PricingCalcs.GetMarkup(this.bNoMarkupFormula, Convert.ToDouble(this.txtCost.Value), Convert.ToDouble(this.txtRetail.Value));
			}

			memCounter += 1;
			// The counter resets after passing 500, so clearing runs once every 501 detail
			// formats: 1 through 500 do nothing, 501 clears and resets to 0.
			if (memCounter > 500)
			{
				memCounter = 0;
				ClearMemory();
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
			this.txtTotalLineItems.Value = row;
			// Both inputs are grand-total summaries of total_cost and total_retail, so the
			// "Average Mark-up" is the markup of the summed totals, not a mean of the row markups.
			this.txtTotal_Markup.Value = CalvaTia.Math.PricingCalcs.GetMarkup(this.bNoMarkupFormula, Convert.ToDouble(this.txtTotal_Cost.Value), Convert.ToDouble(this.txtTotal_Retail.Value));
		}

		private void CostAndRetail_ReportEnd(object sender, System.EventArgs eArgs)
		{

		}

		private void GroupHeader1_Format(object sender, System.EventArgs eArgs)
		{
			// Only the gray option changes the color; otherwise the header keeps its designer
			// background.
			if (bUseGray == true)
			{
				this.GroupHeader1.BackColor = System.Drawing.Color.LightGray;
			}
		}

        #region ActiveReports Designer generated code
        private DataDynamics.ActiveReports.ReportHeader ReportHeader = null;

        private DataDynamics.ActiveReports.PageHeader PageHeader = null;

        /// <summary>
        /// Groups break on part_number, so a new header prints whenever the value changes between
        /// consecutive rows.
        /// </summary>
        private DataDynamics.ActiveReports.GroupHeader GroupHeader1 = null;

        private DataDynamics.ActiveReports.Label Label31 = null;

        private DataDynamics.ActiveReports.Label Label32 = null;

        private DataDynamics.ActiveReports.Label Label15 = null;

        private DataDynamics.ActiveReports.Label Label14 = null;

        private DataDynamics.ActiveReports.Label Label13 = null;

        private DataDynamics.ActiveReports.Label Label24 = null;

        private DataDynamics.ActiveReports.Label Label25 = null;

        private DataDynamics.ActiveReports.Label Label26 = null;

        private DataDynamics.ActiveReports.Label Label27 = null;

        private DataDynamics.ActiveReports.TextBox txtPartNumber = null;

        private DataDynamics.ActiveReports.TextBox txtDescrip = null;

        private DataDynamics.ActiveReports.Line Line4 = null;

        private DataDynamics.ActiveReports.TextBox TextBox2 = null;

        private DataDynamics.ActiveReports.Label Label33 = null;

        private DataDynamics.ActiveReports.Label Label34 = null;

        private DataDynamics.ActiveReports.Label Label35 = null;

        private DataDynamics.ActiveReports.Label Label36 = null;

        private DataDynamics.ActiveReports.TextBox TextBox5 = null;

        private DataDynamics.ActiveReports.Detail Detail = null;

        private DataDynamics.ActiveReports.TextBox txtTotalRetail = null;

        private DataDynamics.ActiveReports.TextBox txtMarkup = null;

        private DataDynamics.ActiveReports.TextBox txtCost = null;

        private DataDynamics.ActiveReports.Line Line2 = null;

        private DataDynamics.ActiveReports.TextBox txtPO = null;

        private DataDynamics.ActiveReports.TextBox txtRetail = null;

        private DataDynamics.ActiveReports.TextBox txtQty = null;

        private DataDynamics.ActiveReports.TextBox TextBox1 = null;

        private DataDynamics.ActiveReports.TextBox TextBox3 = null;

        private DataDynamics.ActiveReports.TextBox TextBox4 = null;

        private DataDynamics.ActiveReports.GroupFooter GroupFooter1 = null;

        private DataDynamics.ActiveReports.Line Line3 = null;

        private DataDynamics.ActiveReports.PageFooter PageFooter = null;

        private DataDynamics.ActiveReports.ReportFooter ReportFooter = null;

        private DataDynamics.ActiveReports.Label Label23 = null;

        private DataDynamics.ActiveReports.TextBox txtTotalLineItems = null;

        private DataDynamics.ActiveReports.Label Label28 = null;

        private DataDynamics.ActiveReports.TextBox txtTotal_Cost = null;

        private DataDynamics.ActiveReports.Label Label29 = null;

        private DataDynamics.ActiveReports.TextBox txtTotal_Retail = null;

        private DataDynamics.ActiveReports.Label Label30 = null;

        private DataDynamics.ActiveReports.TextBox txtTotal_Markup = null;

        /// <summary>
        /// Builds the sections in print order and attaches the Format, ReportStart and ReportEnd
        /// handlers; the constructor calls it before storing its arguments.
        /// </summary>
        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CostAndRetail_Break));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.ReportHeader = new DataDynamics.ActiveReports.ReportHeader();
            this.ReportFooter = new DataDynamics.ActiveReports.ReportFooter();
            this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.Label31 = new DataDynamics.ActiveReports.Label();
            this.Label32 = new DataDynamics.ActiveReports.Label();
            this.Label15 = new DataDynamics.ActiveReports.Label();
            this.Label14 = new DataDynamics.ActiveReports.Label();
            this.Label13 = new DataDynamics.ActiveReports.Label();
            this.Label24 = new DataDynamics.ActiveReports.Label();
            this.Label25 = new DataDynamics.ActiveReports.Label();
            this.Label26 = new DataDynamics.ActiveReports.Label();
            this.Label27 = new DataDynamics.ActiveReports.Label();
            this.txtPartNumber = new DataDynamics.ActiveReports.TextBox();
            this.txtDescrip = new DataDynamics.ActiveReports.TextBox();
            this.Line4 = new DataDynamics.ActiveReports.Line();
            this.TextBox2 = new DataDynamics.ActiveReports.TextBox();
            this.Label33 = new DataDynamics.ActiveReports.Label();
            this.Label34 = new DataDynamics.ActiveReports.Label();
            this.Label35 = new DataDynamics.ActiveReports.Label();
            this.Label36 = new DataDynamics.ActiveReports.Label();
            this.TextBox5 = new DataDynamics.ActiveReports.TextBox();
            this.txtTotalRetail = new DataDynamics.ActiveReports.TextBox();
            this.txtMarkup = new DataDynamics.ActiveReports.TextBox();
            this.txtCost = new DataDynamics.ActiveReports.TextBox();
            this.Line2 = new DataDynamics.ActiveReports.Line();
            this.txtPO = new DataDynamics.ActiveReports.TextBox();
            this.txtRetail = new DataDynamics.ActiveReports.TextBox();
            this.txtQty = new DataDynamics.ActiveReports.TextBox();
            this.TextBox1 = new DataDynamics.ActiveReports.TextBox();
            this.TextBox3 = new DataDynamics.ActiveReports.TextBox();
            this.TextBox4 = new DataDynamics.ActiveReports.TextBox();
            this.Line3 = new DataDynamics.ActiveReports.Line();
            this.Label23 = new DataDynamics.ActiveReports.Label();
            this.txtTotalLineItems = new DataDynamics.ActiveReports.TextBox();
            this.Label28 = new DataDynamics.ActiveReports.Label();
            this.txtTotal_Cost = new DataDynamics.ActiveReports.TextBox();
            this.Label29 = new DataDynamics.ActiveReports.Label();
            this.txtTotal_Retail = new DataDynamics.ActiveReports.TextBox();
            this.Label30 = new DataDynamics.ActiveReports.Label();
            this.txtTotal_Markup = new DataDynamics.ActiveReports.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.Label31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescrip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalRetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMarkup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalLineItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal_Cost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal_Retail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal_Markup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtTotalRetail,
            this.txtMarkup,
            this.txtCost,
            this.Line2,
            this.txtPO,
            this.txtRetail,
            this.txtQty,
            this.TextBox1,
            this.TextBox3,
            this.TextBox4});
            this.Detail.Height = 0.2569444F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.Format += new System.EventHandler(this.Detail_Format);
            // 
            // ReportHeader
            // 
            this.ReportHeader.Height = 0F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Label23,
            this.txtTotalLineItems,
            this.Label28,
            this.txtTotal_Cost,
            this.Label29,
            this.txtTotal_Retail,
            this.Label30,
            this.txtTotal_Markup});
            this.ReportFooter.Height = 0.96875F;
            this.ReportFooter.Name = "ReportFooter";
            this.ReportFooter.Format += new System.EventHandler(this.ReportFooter_Format);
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
            this.Label31,
            this.Label32,
            this.Label15,
            this.Label14,
            this.Label13,
            this.Label24,
            this.Label25,
            this.Label26,
            this.Label27,
            this.txtPartNumber,
            this.txtDescrip,
            this.Line4,
            this.TextBox2,
            this.Label33,
            this.Label34,
            this.Label35,
            this.Label36,
            this.TextBox5});
            this.GroupHeader1.DataField = "part_number";
            this.GroupHeader1.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
            this.GroupHeader1.Height = 0.59375F;
            this.GroupHeader1.KeepTogether = true;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.Format += new System.EventHandler(this.GroupHeader1_Format);
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Line3});
            this.GroupFooter1.Height = 0.08333334F;
            this.GroupFooter1.Name = "GroupFooter1";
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
            this.Label31.Width = 0.6666667F;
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
            this.Label32.Width = 1.083333F;
            // 
            // Label15
            // 
            this.Label15.Height = 0.1666665F;
            this.Label15.HyperLink = null;
            this.Label15.Left = 4.875F;
            this.Label15.Name = "Label15";
            this.Label15.Style = "text-align: right; font-weight: bold; font-size: 8.25pt";
            this.Label15.Text = "Total Retail";
            this.Label15.Top = 0.375F;
            this.Label15.Width = 0.7916667F;
            // 
            // Label14
            // 
            this.Label14.Height = 0.1666665F;
            this.Label14.HyperLink = null;
            this.Label14.Left = 4.416667F;
            this.Label14.Name = "Label14";
            this.Label14.Style = "text-align: right; font-weight: bold; font-size: 8.25pt";
            this.Label14.Text = "Qty";
            this.Label14.Top = 0.375F;
            this.Label14.Width = 0.375F;
            // 
            // Label13
            // 
            this.Label13.Height = 0.1666665F;
            this.Label13.HyperLink = null;
            this.Label13.Left = 3.041667F;
            this.Label13.Name = "Label13";
            this.Label13.Style = "text-align: right; font-weight: bold; font-size: 8.25pt";
            this.Label13.Text = "Cost";
            this.Label13.Top = 0.375F;
            this.Label13.Width = 0.625F;
            // 
            // Label24
            // 
            this.Label24.Height = 0.1666665F;
            this.Label24.HyperLink = null;
            this.Label24.Left = 1.458333F;
            this.Label24.Name = "Label24";
            this.Label24.Style = "text-align: left; font-weight: bold; font-size: 8.25pt";
            this.Label24.Text = "P/O";
            this.Label24.Top = 0.375F;
            this.Label24.Width = 0.8333333F;
            // 
            // Label25
            // 
            this.Label25.Height = 0.1666665F;
            this.Label25.HyperLink = null;
            this.Label25.Left = 3.71875F;
            this.Label25.Name = "Label25";
            this.Label25.Style = "text-align: right; font-weight: bold; font-size: 8.25pt";
            this.Label25.Text = "Retail";
            this.Label25.Top = 0.375F;
            this.Label25.Width = 0.65625F;
            // 
            // Label26
            // 
            this.Label26.Height = 0.1666665F;
            this.Label26.HyperLink = null;
            this.Label26.Left = 5.739583F;
            this.Label26.Name = "Label26";
            this.Label26.Style = "text-align: left; font-weight: bold; font-size: 8.25pt";
            this.Label26.Text = "Mark-up";
            this.Label26.Top = 0.375F;
            this.Label26.Width = 0.5833334F;
            // 
            // Label27
            // 
            this.Label27.Height = 0.1666665F;
            this.Label27.HyperLink = null;
            this.Label27.Left = 6.385416F;
            this.Label27.Name = "Label27";
            this.Label27.Style = "text-align: left; font-weight: bold; font-size: 8.25pt";
            this.Label27.Text = "Location";
            this.Label27.Top = 0.375F;
            this.Label27.Width = 0.5833334F;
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
            // txtTotalRetail
            // 
            this.txtTotalRetail.DataField = "total_retail";
            this.txtTotalRetail.Height = 0.1875F;
            this.txtTotalRetail.Left = 4.833333F;
            this.txtTotalRetail.Name = "txtTotalRetail";
            this.txtTotalRetail.Style = "text-align: right; font-weight: normal; font-size: 8.25pt";
            this.txtTotalRetail.Text = "total_retail";
            this.txtTotalRetail.Top = 0.04166667F;
            this.txtTotalRetail.Width = 0.8333333F;
            // 
            // txtMarkup
            // 
            this.txtMarkup.Height = 0.1875F;
            this.txtMarkup.Left = 5.708333F;
            this.txtMarkup.Name = "txtMarkup";
            this.txtMarkup.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
            this.txtMarkup.Text = "txtMarkup";
            this.txtMarkup.Top = 0.04166667F;
            this.txtMarkup.Width = 0.6250005F;
            // 
            // txtCost
            // 
            this.txtCost.DataField = "cost";
            this.txtCost.Height = 0.1875F;
            this.txtCost.Left = 3.048611F;
            this.txtCost.Name = "txtCost";
            this.txtCost.Style = "text-align: right; font-weight: normal; font-size: 8.25pt";
            this.txtCost.Text = "cost";
            this.txtCost.Top = 0.04166667F;
            this.txtCost.Width = 0.6180553F;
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
            // txtPO
            // 
            this.txtPO.DataField = "inspect_po";
            this.txtPO.Height = 0.1875F;
            this.txtPO.Left = 1.458333F;
            this.txtPO.Name = "txtPO";
            this.txtPO.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
            this.txtPO.Text = "inspect_po";
            this.txtPO.Top = 0.04166667F;
            this.txtPO.Width = 0.8333333F;
            // 
            // txtRetail
            // 
            this.txtRetail.DataField = "retail";
            this.txtRetail.Height = 0.1875F;
            this.txtRetail.Left = 3.708333F;
            this.txtRetail.Name = "txtRetail";
            this.txtRetail.Style = "text-align: right; font-weight: normal; font-size: 8.25pt";
            this.txtRetail.Text = "retail";
            this.txtRetail.Top = 0.04166667F;
            this.txtRetail.Width = 0.6666667F;
            // 
            // txtQty
            // 
            this.txtQty.DataField = "qty";
            this.txtQty.Height = 0.1875F;
            this.txtQty.Left = 4.416667F;
            this.txtQty.Name = "txtQty";
            this.txtQty.Style = "text-align: right; font-weight: normal; font-size: 8.25pt; vertical-align: top";
            this.txtQty.Text = "qty";
            this.txtQty.Top = 0.04166667F;
            this.txtQty.Width = 0.375F;
            // 
            // TextBox1
            // 
            this.TextBox1.DataField = "location";
            this.TextBox1.Height = 0.1875F;
            this.TextBox1.Left = 6.375F;
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
            this.TextBox1.Text = "location";
            this.TextBox1.Top = 0.04166667F;
            this.TextBox1.Width = 0.875F;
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
            this.TextBox3.Width = 0.6666667F;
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
            // Label23
            // 
            this.Label23.Height = 0.1666665F;
            this.Label23.HyperLink = null;
            this.Label23.Left = 3.5F;
            this.Label23.Name = "Label23";
            this.Label23.Style = "text-align: right; font-weight: bold; font-size: 8.25pt";
            this.Label23.Text = "Total Line Items:";
            this.Label23.Top = 0.08333334F;
            this.Label23.Width = 2.625F;
            // 
            // txtTotalLineItems
            // 
            this.txtTotalLineItems.CanGrow = false;
            this.txtTotalLineItems.Height = 0.1666667F;
            this.txtTotalLineItems.Left = 6.166667F;
            this.txtTotalLineItems.Name = "txtTotalLineItems";
            this.txtTotalLineItems.OutputFormat = resources.GetString("txtTotalLineItems.OutputFormat");
            this.txtTotalLineItems.Style = "text-align: right; font-weight: normal; font-size: 8.25pt";
            this.txtTotalLineItems.Text = "txtTotalLineItems";
            this.txtTotalLineItems.Top = 0.08333334F;
            this.txtTotalLineItems.Width = 1.083333F;
            // 
            // Label28
            // 
            this.Label28.Height = 0.1666665F;
            this.Label28.HyperLink = null;
            this.Label28.Left = 3.5F;
            this.Label28.Name = "Label28";
            this.Label28.Style = "text-align: right; font-weight: bold; font-size: 8.25pt";
            this.Label28.Text = "Total Cost:";
            this.Label28.Top = 0.2916667F;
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
            this.txtTotal_Cost.Style = "text-align: right; font-weight: normal; font-size: 8.25pt";
            this.txtTotal_Cost.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.All;
            this.txtTotal_Cost.SummaryType = DataDynamics.ActiveReports.SummaryType.GrandTotal;
            this.txtTotal_Cost.Text = "total_cost";
            this.txtTotal_Cost.Top = 0.2916667F;
            this.txtTotal_Cost.Width = 1.083333F;
            // 
            // Label29
            // 
            this.Label29.Height = 0.1666665F;
            this.Label29.HyperLink = null;
            this.Label29.Left = 3.5F;
            this.Label29.Name = "Label29";
            this.Label29.Style = "text-align: right; font-weight: bold; font-size: 8.25pt";
            this.Label29.Text = "Total Retail:";
            this.Label29.Top = 0.5F;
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
            this.txtTotal_Retail.Style = "text-align: right; font-weight: normal; font-size: 8.25pt";
            this.txtTotal_Retail.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.All;
            this.txtTotal_Retail.SummaryType = DataDynamics.ActiveReports.SummaryType.GrandTotal;
            this.txtTotal_Retail.Text = "total_retail";
            this.txtTotal_Retail.Top = 0.5F;
            this.txtTotal_Retail.Width = 1.083333F;
            // 
            // Label30
            // 
            this.Label30.Height = 0.1666665F;
            this.Label30.HyperLink = null;
            this.Label30.Left = 3.5F;
            this.Label30.Name = "Label30";
            this.Label30.Style = "text-align: right; font-weight: bold; font-size: 8.25pt";
            this.Label30.Text = "Average Mark-up:";
            this.Label30.Top = 0.7083333F;
            this.Label30.Width = 2.625F;
            // 
            // txtTotal_Markup
            // 
            this.txtTotal_Markup.CanGrow = false;
            this.txtTotal_Markup.Height = 0.1666667F;
            this.txtTotal_Markup.Left = 6.166667F;
            this.txtTotal_Markup.Name = "txtTotal_Markup";
            this.txtTotal_Markup.OutputFormat = resources.GetString("txtTotal_Markup.OutputFormat");
            this.txtTotal_Markup.Style = "text-align: right; font-weight: normal; font-size: 8.25pt";
            this.txtTotal_Markup.Text = "txtTotal_Markup";
            this.txtTotal_Markup.Top = 0.7083333F;
            this.txtTotal_Markup.Width = 1.083333F;
            // 
            // CostAndRetail_Break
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
            this.ReportStart += new System.EventHandler(this.CostAndRetail_ReportStart);
            this.ReportEnd += new System.EventHandler(this.CostAndRetail_ReportEnd);
            ((System.ComponentModel.ISupportInitialize)(this.Label31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescrip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalRetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMarkup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalLineItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal_Cost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal_Retail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal_Markup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
