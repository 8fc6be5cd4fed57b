/*
 * Builds a report of OTC invoice totals, with one detail line for each row that a library query
 * returns and grand totals in the report footer. The constructor only stores the query parameters
 * and connection info. ReportStart then titles the report, loads the table, binds it as the data
 * source and switches the thread culture to a configured one for currency formatting. Each
 * Detail_Format call reads the next table row through a shared index and adds its amounts to
 * running sums, which ReportFooter_Format turns into totals, profit and mark-up. ReportEnd
 * restores the culture captured when the report object was created.
 */
using System;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace RendaFen.OTC
{
	public class OTC_Totals : DataDynamics.ActiveReports.ActiveReport
	{
		#region private internal datatypes

		System.Data.DataTable dt;
		/// <summary>
		/// Index of the next table row for Detail_Format. It starts at 0 and only goes up, so it
		/// matches the data source only while the engine formats each detail row once and in order.
		/// </summary>
		int row;
		bool bUseGray;
		string strLocID;
		string strCompany;
		long horiz_id;
		/// <summary>
		/// Running sums over the detail rows that ReportFooter_Format reads. Profit and mark-up are
		/// derived from these at the end rather than summed per row.
		/// </summary>
		double vert_cost;
		double vert_retail;
		double vert_totalinv;


		EBisLib.Reports.EBisReportInfo objInfo = new EBisLib.Reports.EBisReportInfo();
		EBisLib.Records.OTC.OTCTotals_Parameters objI=new EBisLib.Records.OTC.OTCTotals_Parameters();

        /// <summary>
        /// Captured when the object is created, before ReportStart changes the thread culture, so
        /// that ReportEnd can restore it.
        /// </summary>
        int defaultCulture = System.Globalization.CultureInfo.CurrentCulture.LCID;

        EBisLib.Records.OTC.OTCProfitInfo profitInfo = new EBisLib.Records.OTC.OTCProfitInfo();
		#endregion

		public OTC_Totals(EBisLib.Reports.EBisReportInfo info, EBisLib.Records.OTC.OTCTotals_Parameters o, string LocationID, string CompanyName, bool UseGray)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			this.objInfo  = info;

			bUseGray = UseGray;
			objI = o;
			strLocID = LocationID;
			strCompany=CompanyName;

			
		}

		private void OTC_Totals_ReportStart(object sender, System.EventArgs eArgs)
		{
			string strReportTitle = "OTC Invoice Totals";
			// The title shows either all sellers or the one named seller, then either the date
			// range or all dates.
			if (objI.DoAllSellers == true)
			{
				strReportTitle += ": All Sellers";
			}
			else
			{
				strReportTitle = strReportTitle + ": " +objI.IndividualSellerName;
			}
			
			if (objI.UseDateRange == true) 
			{
				strReportTitle += ", Date Range: " + objI.StartDate + " - " + objI.EndDate;
			}
			else
			{
				strReportTitle += ", All Dates";
			}
			
			Document.Name = "EBis " + strReportTitle;

			Common.SetReportMargins(this, objInfo.ConnectionString, objInfo.LocationID);

			GeneratePageHeader.SetPageHeader(PageHeader, objInfo.myType,
				strReportTitle,  objInfo.ConnectionString,  objInfo.CompanyName, 
				objInfo.glb_loctype, objInfo.LocationID, false,  false,"",
                objInfo.logoPrefs, false, false, "", true);

			Common.SetPageFooters(PageFooter);

			dt = new System.Data.DataTable();
            dt = EBisLib.Records.OTC.Totals_MultipleInvoices.Totals_PartsPercentage(objInfo.ConnectionString, strLocID, strCompany, objI);	
			
			DataSource = dt;

            // Format CurrencyFields
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(LanraRel.Config.Currency_Default.GetDefault_LCID(objInfo.ConnectionString));

            // These formats are computed after the culture switch above, so their symbols and
            // separators come from the configured culture rather than the machine's.
            txtTotalCost.OutputFormat = LanraRel.Config.Currency.GetCurrencyFormat_CurrentCulture_NoSymbol();
            txtTotalMarkup.OutputFormat = "0.00%";
            txtTotalProfit.OutputFormat = txtTotalCost.OutputFormat;
            txtTotalRetail.OutputFormat = txtTotalCost.OutputFormat;
            txtTotal_InvTotal.OutputFormat = txtTotalCost.OutputFormat;
            


            txtInvoiceTotal.OutputFormat = "n";

			// Also reads the switched culture, so dates use its short pattern.
			txtDateProcessed.OutputFormat = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;

            txtTotal_Cost.OutputFormat = LanraRel.Config.Currency.GetCurrencyFormat_CurrentCulture();
            txtTotal_Markup.OutputFormat = "0.00%";
            txtTotal_Profit.OutputFormat = txtTotal_Cost.OutputFormat;
            txtTotal_Retail.OutputFormat = txtTotal_Cost.OutputFormat;
            txtTotal_InvTotal.OutputFormat = txtTotal_Cost.OutputFormat;
            
			

		}

		/// <summary>
		/// The invoice number, customer name and processed date fill through their DataField
		/// bindings. The amounts are set here by hand from the row at the shared index.
		/// </summary>
		private void Detail_Format(object sender, System.EventArgs eArgs)
		{
			// An empty table leaves the controls and the running sums untouched.
			if (dt.Rows.Count > 0)
			{
				System.Data.DataRow row1 = dt.Rows[row];

				// Columns are looked up by name. Convert throws if a value is DBNull.
				horiz_id = Convert.ToInt64(row1["id"]);

				txtTotalCost.Value = Convert.ToDouble(row1["TotalCost"]);
				txtTotalMarkup.Value = Convert.ToDouble(row1["TotalMarkup"]);
				txtTotalProfit.Value = Convert.ToDouble(row1["TotalProfit"]);
				txtTotalRetail.Value = Convert.ToDouble(row1["TotalRetail"]);
				txtInvoiceTotal.Value = Convert.ToDouble(row1["TotalAmountOfInvoice"]);

				vert_cost +=  Convert.ToDouble(row1["TotalCost"]);
				vert_retail +=  Convert.ToDouble(row1["TotalRetail"]);
				vert_totalinv +=  Convert.ToDouble(row1["TotalAmountOfInvoice"]);

				row += 1;
			}
		}

		private void ReportFooter_Format(object sender, System.EventArgs eArgs)
		{
			double vert_markup = 0F;

			double vert_profit = (vert_retail - vert_cost);

			// A retail sum of zero would give an infinite or NaN mark-up, so mark-up stays 0 in
			// that case. For example, cost 60 and retail 100 give profit 40 and mark-up 1 - 0.6 =
			// 0.4, shown as 40.00%.
			if (vert_retail != 0)
			{
				vert_markup = 1 - (vert_cost / vert_retail);
			}

			txtTotal_Cost.Value = vert_cost;
			txtTotal_Retail.Value = vert_retail;
			txtTotal_Profit.Value = vert_profit;
			txtTotal_Markup.Value = vert_markup;
			txtTotal_InvTotal.Value = vert_totalinv;
		}

        private void OTC_Totals_ReportEnd(object sender, EventArgs eArgs)
        {
            // Undoes the switch made in ReportStart by restoring the culture the thread had when
            // this report was created.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(defaultCulture);
        }

		#region ActiveReports Designer generated code
        private DataDynamics.ActiveReports.Detail Detail;
        private DataDynamics.ActiveReports.ReportHeader ReportHeader;
        private DataDynamics.ActiveReports.ReportFooter ReportFooter;

        private DataDynamics.ActiveReports.PageHeader PageHeader;
        private DataDynamics.ActiveReports.PageFooter PageFooter;
		private DataDynamics.ActiveReports.Label Label12;
		private DataDynamics.ActiveReports.Label Label11;
		private DataDynamics.ActiveReports.Label Label20;
		private DataDynamics.ActiveReports.Label Label15;
		private DataDynamics.ActiveReports.Label Label21;
		private DataDynamics.ActiveReports.Line Line5;
		private DataDynamics.ActiveReports.Label Label22;
		private DataDynamics.ActiveReports.Label Label23;
		private DataDynamics.ActiveReports.Label Label28;
		private DataDynamics.ActiveReports.TextBox txtOTCNum;
		private DataDynamics.ActiveReports.TextBox TextBox2;
		private DataDynamics.ActiveReports.TextBox txtTotalCost;
		private DataDynamics.ActiveReports.TextBox txtTotalRetail;
		private DataDynamics.ActiveReports.TextBox txtTotalMarkup;
		private DataDynamics.ActiveReports.TextBox txtTotalProfit;
		private DataDynamics.ActiveReports.Line Line6;
		private DataDynamics.ActiveReports.TextBox txtDateProcessed;
		private DataDynamics.ActiveReports.TextBox txtInvoiceTotal;
		private DataDynamics.ActiveReports.Label Label24;
		private DataDynamics.ActiveReports.Label Label25;
		private DataDynamics.ActiveReports.Label Label26;
		private DataDynamics.ActiveReports.Label Label27;
		private DataDynamics.ActiveReports.TextBox txtTotal_Cost;
		private DataDynamics.ActiveReports.TextBox txtTotal_Retail;
		private DataDynamics.ActiveReports.TextBox txtTotal_Profit;
		private DataDynamics.ActiveReports.TextBox txtTotal_Markup;
		private DataDynamics.ActiveReports.Label Label29;
		private DataDynamics.ActiveReports.TextBox txtTotal_InvTotal;
		/// <summary>
		/// Besides placing controls, this attaches the Detail, ReportFooter, ReportStart and
		/// ReportEnd handlers. None of those handlers run unless it is called, which the
		/// constructor does.
		/// </summary>
		public void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OTC_Totals));
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.ReportHeader = new DataDynamics.ActiveReports.ReportHeader();
			this.ReportFooter = new DataDynamics.ActiveReports.ReportFooter();
			this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
			this.Label12 = new DataDynamics.ActiveReports.Label();
			this.Label11 = new DataDynamics.ActiveReports.Label();
			this.Label20 = new DataDynamics.ActiveReports.Label();
			this.Label15 = new DataDynamics.ActiveReports.Label();
			this.Label21 = new DataDynamics.ActiveReports.Label();
			this.Line5 = new DataDynamics.ActiveReports.Line();
			this.Label22 = new DataDynamics.ActiveReports.Label();
			this.Label23 = new DataDynamics.ActiveReports.Label();
			this.Label28 = new DataDynamics.ActiveReports.Label();
			this.txtOTCNum = new DataDynamics.ActiveReports.TextBox();
			this.TextBox2 = new DataDynamics.ActiveReports.TextBox();
			this.txtTotalCost = new DataDynamics.ActiveReports.TextBox();
			this.txtTotalRetail = new DataDynamics.ActiveReports.TextBox();
			this.txtTotalMarkup = new DataDynamics.ActiveReports.TextBox();
			this.txtTotalProfit = new DataDynamics.ActiveReports.TextBox();
			this.Line6 = new DataDynamics.ActiveReports.Line();
			this.txtDateProcessed = new DataDynamics.ActiveReports.TextBox();
			this.txtInvoiceTotal = new DataDynamics.ActiveReports.TextBox();
			this.Label24 = new DataDynamics.ActiveReports.Label();
			this.Label25 = new DataDynamics.ActiveReports.Label();
			this.Label26 = new DataDynamics.ActiveReports.Label();
			this.Label27 = new DataDynamics.ActiveReports.Label();
			this.txtTotal_Cost = new DataDynamics.ActiveReports.TextBox();
			this.txtTotal_Retail = new DataDynamics.ActiveReports.TextBox();
			this.txtTotal_Profit = new DataDynamics.ActiveReports.TextBox();
			this.txtTotal_Markup = new DataDynamics.ActiveReports.TextBox();
			this.Label29 = new DataDynamics.ActiveReports.Label();
			this.txtTotal_InvTotal = new DataDynamics.ActiveReports.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.Label12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label20)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label15)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label21)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label22)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label23)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label28)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOTCNum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotalCost)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotalRetail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotalMarkup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotalProfit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDateProcessed)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInvoiceTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label24)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label25)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label26)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label27)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotal_Cost)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotal_Retail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotal_Profit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotal_Markup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label29)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotal_InvTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.ColumnSpacing = 0F;
			this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						 this.txtOTCNum,
																						 this.TextBox2,
																						 this.txtTotalCost,
																						 this.txtTotalRetail,
																						 this.txtTotalMarkup,
																						 this.txtTotalProfit,
																						 this.Line6,
																						 this.txtDateProcessed,
																						 this.txtInvoiceTotal});
			this.Detail.Height = 0.2569444F;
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
																								this.Label24,
																								this.Label25,
																								this.Label26,
																								this.Label27,
																								this.txtTotal_Cost,
																								this.txtTotal_Retail,
																								this.txtTotal_Profit,
																								this.txtTotal_Markup,
																								this.Label29,
																								this.txtTotal_InvTotal});
			this.ReportFooter.Height = 1.072222F;
			this.ReportFooter.Name = "ReportFooter";
			this.ReportFooter.Format += new System.EventHandler(this.ReportFooter_Format);
			// 
			// PageHeader
			// 
			this.PageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							 this.Label12,
																							 this.Label11,
																							 this.Label20,
																							 this.Label15,
																							 this.Label21,
																							 this.Line5,
																							 this.Label22,
																							 this.Label23,
																							 this.Label28});
			this.PageHeader.Height = 0.2076389F;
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
			this.Label12.Text = "OTC Invoice No.";
			this.Label12.Top = 0F;
			this.Label12.Width = 1.041667F;
			// 
			// Label11
			// 
			this.Label11.Height = 0.1666665F;
			this.Label11.HyperLink = null;
			this.Label11.Left = 1.083333F;
			this.Label11.Name = "Label11";
			this.Label11.Style = "font-weight: bold; font-size: 8.25pt";
			this.Label11.Text = "Customer Name";
			this.Label11.Top = 0F;
			this.Label11.Width = 1.708333F;
			// 
			// Label20
			// 
			this.Label20.Height = 0.1666665F;
			this.Label20.HyperLink = null;
			this.Label20.Left = 3.541667F;
			this.Label20.Name = "Label20";
			this.Label20.Style = "text-align: right; font-weight: bold; font-size: 8.25pt";
			this.Label20.Text = "Total Cost";
			this.Label20.Top = 0F;
			this.Label20.Width = 0.6666667F;
			// 
			// Label15
			// 
			this.Label15.Height = 0.1666665F;
			this.Label15.HyperLink = null;
			this.Label15.Left = 4.25F;
			this.Label15.Name = "Label15";
			this.Label15.Style = "text-align: right; font-weight: bold; font-size: 8.25pt";
			this.Label15.Text = "Total Retail";
			this.Label15.Top = 0F;
			this.Label15.Width = 0.7083333F;
			// 
			// Label21
			// 
			this.Label21.Height = 0.1666665F;
			this.Label21.HyperLink = null;
			this.Label21.Left = 5.010417F;
			this.Label21.Name = "Label21";
			this.Label21.Style = "text-align: right; font-weight: bold; font-size: 8.25pt";
			this.Label21.Text = "Mark-up";
			this.Label21.Top = 0F;
			this.Label21.Width = 0.6979167F;
			// 
			// Line5
			// 
			this.Line5.Height = 0F;
			this.Line5.Left = 0.02083333F;
			this.Line5.LineWeight = 3F;
			this.Line5.Name = "Line5";
			this.Line5.Top = 0.1875001F;
			this.Line5.Width = 7.291667F;
			this.Line5.X1 = 0.02083333F;
			this.Line5.X2 = 7.3125F;
			this.Line5.Y1 = 0.1875001F;
			this.Line5.Y2 = 0.1875001F;
			// 
			// Label22
			// 
			this.Label22.Height = 0.1666665F;
			this.Label22.HyperLink = null;
			this.Label22.Left = 6.583333F;
			this.Label22.Name = "Label22";
			this.Label22.Style = "text-align: right; font-weight: bold; font-size: 8.25pt";
			this.Label22.Text = "Total Profit";
			this.Label22.Top = 0F;
			this.Label22.Width = 0.708334F;
			// 
			// Label23
			// 
			this.Label23.Height = 0.1666665F;
			this.Label23.HyperLink = null;
			this.Label23.Left = 2.833333F;
			this.Label23.Name = "Label23";
			this.Label23.Style = "text-align: right; font-weight: bold; font-size: 8.25pt";
			this.Label23.Text = "Processed";
			this.Label23.Top = 0F;
			this.Label23.Width = 0.6666667F;
			// 
			// Label28
			// 
			this.Label28.Height = 0.1666665F;
			this.Label28.HyperLink = null;
			this.Label28.Left = 5.760417F;
			this.Label28.Name = "Label28";
			this.Label28.Style = "text-align: right; font-weight: bold; font-size: 8.25pt";
			this.Label28.Text = "Inv. Total";
			this.Label28.Top = 0F;
			this.Label28.Width = 0.78125F;
			// 
			// txtOTCNum
			// 
			this.txtOTCNum.DataField = "otcnumber";
			this.txtOTCNum.Height = 0.1875F;
			this.txtOTCNum.Left = 0F;
			this.txtOTCNum.Name = "txtOTCNum";
			this.txtOTCNum.Style = "font-weight: normal; font-size: 8.25pt";
			this.txtOTCNum.Text = "num";
			this.txtOTCNum.Top = 0.04166667F;
			this.txtOTCNum.Width = 1.041667F;
			// 
			// TextBox2
			// 
			this.TextBox2.DataField = "customername";
			this.TextBox2.Height = 0.1875F;
			this.TextBox2.Left = 1.083333F;
			this.TextBox2.Name = "TextBox2";
			this.TextBox2.Style = "font-weight: normal; font-size: 8.25pt";
			this.TextBox2.Text = "name";
			this.TextBox2.Top = 0.04166667F;
			this.TextBox2.Width = 1.708333F;
			// 
			// txtTotalCost
			// 
			this.txtTotalCost.Height = 0.1875F;
			this.txtTotalCost.Left = 3.541667F;
			this.txtTotalCost.Name = "txtTotalCost";
			this.txtTotalCost.Style = "text-align: right; font-weight: normal; font-size: 8.25pt";
			this.txtTotalCost.Text = "349,000.00";
			this.txtTotalCost.Top = 0.04166667F;
			this.txtTotalCost.Width = 0.6666667F;
			// 
			// txtTotalRetail
			// 
			this.txtTotalRetail.Height = 0.1875F;
			this.txtTotalRetail.Left = 4.25F;
			this.txtTotalRetail.Name = "txtTotalRetail";
			this.txtTotalRetail.Style = "text-align: right; font-weight: normal; font-size: 8.25pt";
			this.txtTotalRetail.Text = "999,999.99";
			this.txtTotalRetail.Top = 0.04166667F;
			this.txtTotalRetail.Width = 0.7083333F;
			// 
			// txtTotalMarkup
			// 
			this.txtTotalMarkup.Height = 0.1875F;
			this.txtTotalMarkup.Left = 5F;
			this.txtTotalMarkup.Name = "txtTotalMarkup";
			this.txtTotalMarkup.Style = "text-align: right; font-weight: normal; font-size: 8.25pt";
			this.txtTotalMarkup.Text = "999,999.99";
			this.txtTotalMarkup.Top = 0.04166667F;
			this.txtTotalMarkup.Width = 0.7083333F;
			// 
			// txtTotalProfit
			// 
			this.txtTotalProfit.Height = 0.1666667F;
			this.txtTotalProfit.Left = 6.583333F;
			this.txtTotalProfit.Name = "txtTotalProfit";
			this.txtTotalProfit.Style = "text-align: right; font-weight: normal; font-size: 8.25pt";
			this.txtTotalProfit.Text = "999,999.99";
			this.txtTotalProfit.Top = 0.04166667F;
			this.txtTotalProfit.Width = 0.7083333F;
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
			// txtDateProcessed
			// 
			this.txtDateProcessed.DataField = "dateprocessed";
			this.txtDateProcessed.Height = 0.1875F;
			this.txtDateProcessed.Left = 2.833333F;
			this.txtDateProcessed.Name = "txtDateProcessed";
			this.txtDateProcessed.Style = "text-align: right; font-weight: normal; font-size: 8.25pt";
			this.txtDateProcessed.Text = "12/31/2004";
			this.txtDateProcessed.Top = 0.04166667F;
			this.txtDateProcessed.Width = 0.6666667F;
			// 
			// txtInvoiceTotal
			// 
			this.txtInvoiceTotal.Height = 0.1666667F;
			this.txtInvoiceTotal.Left = 5.833333F;
			this.txtInvoiceTotal.Name = "txtInvoiceTotal";
			this.txtInvoiceTotal.OutputFormat = resources.GetString("txtInvoiceTotal.OutputFormat");
			this.txtInvoiceTotal.Style = "text-align: right; font-weight: normal; font-size: 8.25pt";
			this.txtInvoiceTotal.Text = "999,999.99";
			this.txtInvoiceTotal.Top = 0.04166668F;
			this.txtInvoiceTotal.Width = 0.7083333F;
			// 
			// Label24
			// 
			this.Label24.Height = 0.1666665F;
			this.Label24.HyperLink = null;
			this.Label24.Left = 5.458333F;
			this.Label24.Name = "Label24";
			this.Label24.Style = "text-align: right; font-weight: bold; font-size: 8.25pt";
			this.Label24.Text = "Total Cost:";
			this.Label24.Top = 0.04166667F;
			this.Label24.Width = 0.9166667F;
			// 
			// Label25
			// 
			this.Label25.Height = 0.1666665F;
			this.Label25.HyperLink = null;
			this.Label25.Left = 5.458333F;
			this.Label25.Name = "Label25";
			this.Label25.Style = "text-align: right; font-weight: bold; font-size: 8.25pt";
			this.Label25.Text = "Total Retail:";
			this.Label25.Top = 0.25F;
			this.Label25.Width = 0.9166667F;
			// 
			// Label26
			// 
			this.Label26.Height = 0.1666665F;
			this.Label26.HyperLink = null;
			this.Label26.Left = 5.458333F;
			this.Label26.Name = "Label26";
			this.Label26.Style = "text-align: right; font-weight: bold; font-size: 8.25pt";
			this.Label26.Text = "Total Profit:";
			this.Label26.Top = 0.6666667F;
			this.Label26.Width = 0.9166667F;
			// 
			// Label27
			// 
			this.Label27.Height = 0.1666665F;
			this.Label27.HyperLink = null;
			this.Label27.Left = 5.166667F;
			this.Label27.Name = "Label27";
			this.Label27.Style = "text-align: right; font-weight: bold; font-size: 8.25pt";
			this.Label27.Text = "Average Mark-Up:";
			this.Label27.Top = 0.875F;
			this.Label27.Width = 1.208334F;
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
			// txtTotal_Profit
			// 
			this.txtTotal_Profit.Height = 0.1666667F;
			this.txtTotal_Profit.Left = 6.416667F;
			this.txtTotal_Profit.Name = "txtTotal_Profit";
			this.txtTotal_Profit.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
			this.txtTotal_Profit.Text = "txtTotal_Profit";
			this.txtTotal_Profit.Top = 0.6666667F;
			this.txtTotal_Profit.Width = 0.8333333F;
			// 
			// txtTotal_Markup
			// 
			this.txtTotal_Markup.Height = 0.1666667F;
			this.txtTotal_Markup.Left = 6.416667F;
			this.txtTotal_Markup.Name = "txtTotal_Markup";
			this.txtTotal_Markup.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
			this.txtTotal_Markup.Text = "txtTotal_Markup";
			this.txtTotal_Markup.Top = 0.875F;
			this.txtTotal_Markup.Width = 0.8333333F;
			// 
			// Label29
			// 
			this.Label29.Height = 0.1666665F;
			this.Label29.HyperLink = null;
			this.Label29.Left = 4.583333F;
			this.Label29.Name = "Label29";
			this.Label29.Style = "text-align: right; font-weight: bold; font-size: 8.25pt";
			this.Label29.Text = "Total Amount on Invoices:";
			this.Label29.Top = 0.4583333F;
			this.Label29.Width = 1.791667F;
			// 
			// txtTotal_InvTotal
			// 
			this.txtTotal_InvTotal.Height = 0.1666667F;
			this.txtTotal_InvTotal.Left = 6.416667F;
			this.txtTotal_InvTotal.Name = "txtTotal_InvTotal";
			this.txtTotal_InvTotal.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
			this.txtTotal_InvTotal.Text = "txtTotal_InvTotal";
			this.txtTotal_InvTotal.Top = 0.4583333F;
			this.txtTotal_InvTotal.Width = 0.8333333F;
			// 
			// OTC_Totals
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
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bo" +
				"ld; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weigh" +
				"t: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bo" +
				"ld; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.Label12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label20)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label21)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label22)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label23)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label28)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOTCNum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotalCost)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotalRetail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotalMarkup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotalProfit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDateProcessed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInvoiceTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label24)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label25)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label26)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label27)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotal_Cost)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotal_Retail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotal_Profit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotal_Markup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label29)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotal_InvTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ReportStart += new System.EventHandler(this.OTC_Totals_ReportStart);
            this.ReportEnd += new EventHandler(OTC_Totals_ReportEnd);

		}

		#endregion

		
	}
}
