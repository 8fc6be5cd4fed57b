/*
 * Builds a landscape stock-reorder report from a DataView the caller supplies, printing one detail
 * line per part with its stock levels, order limits, vendor, price and a computed order quantity.
 * The constructor stores the view and flags and may rename the vendor column heading. ReportStart
 * sets page layout, header and footer, binds the view as the data source and chooses the price
 * format. Detail_Format runs for each detail record, reads the matching view row through a shared
 * counter and hides parts that need no order. ReportEnd restores the thread culture captured when
 * the report was created.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using EBisLib.Records.MasterParts.Reports;
using System.Windows.Forms;
using System.Data;
using System.Threading;
using System.Globalization;
using System.Drawing.Printing;
using EBisLib;
using EBisLib.Reports;
using LanraRel.Config;

namespace RendaFen.MasterParts
{
	public class OrderForStock : ActiveReport
	{
		private System.Data.DataView dv;
		/// <summary>
		/// Index into dv for the record being formatted; Detail_Format advances it once per call,
		/// so it stays aligned only if Format fires once per record in view order.
		/// </summary>
		private int row;
		private bool bUseGray;
		private bool bNoMarkupFormula;
		private FilterOptions filterOptions;
		private double min_order_qty;
		private double max_order_qty;
		private double stock_qty;
		private double min_stk_level;
		private double max_stk_level;
		private double result;
		private int intPreviousCurrency;
		private int intCurrentCurrency;
        private PageHeader PageHeader;
        private DataDynamics.ActiveReports.Label Label33;
        private DataDynamics.ActiveReports.Label Label34;
        private DataDynamics.ActiveReports.Label Label13;
        private DataDynamics.ActiveReports.Label Label14;
        private DataDynamics.ActiveReports.Label lblCheapest;
        private Line Line1;
        private DataDynamics.ActiveReports.Label Label38;
        private DataDynamics.ActiveReports.Label Label37;
        private DataDynamics.ActiveReports.Label Label39;
        private DataDynamics.ActiveReports.Label Label;
        private DataDynamics.ActiveReports.Label Label1;
        private Detail Detail;
        private DataDynamics.ActiveReports.TextBox txtPartNumber;
        private DataDynamics.ActiveReports.TextBox txtDescrip;
        private DataDynamics.ActiveReports.TextBox txtPrice;
        private DataDynamics.ActiveReports.TextBox txtQty;
        private DataDynamics.ActiveReports.TextBox txtVendor;
        private Line Line2;
        private DataDynamics.ActiveReports.TextBox txtMin;
        private DataDynamics.ActiveReports.TextBox txtMinOrder;
        private DataDynamics.ActiveReports.TextBox txtMax;
        private DataDynamics.ActiveReports.TextBox txtOrderQty;
        private DataDynamics.ActiveReports.TextBox txtMaxOrder;
        private PageFooter PageFooter;
		/// <summary>
		/// LCID of the creating thread's culture, read at construction and used by ReportEnd to
		/// restore that culture.
		/// </summary>
		int defaultCulture = System.Globalization.CultureInfo.CurrentCulture.LCID;
		private EBisReportInfo objInfo = default(EBisReportInfo);

		public OrderForStock(EBisReportInfo info, System.Data.DataView v, bool UseGray, FilterOptions o, bool DoNotUseMarkupFormula)
		{
			InitializeComponent();
			objInfo = info;
			dv = v;
			bUseGray = UseGray;
			bNoMarkupFormula = DoNotUseMarkupFormula;
			filterOptions = o;

			// Only the header text changes here; the vendor column stays bound to po_vendor either
			// way.
			if(Options.MParts__ShowPreferredVendorOnOrderForStock(info.ConnectionString, info.LocationID))
			{
				lblCheapest.Text = "Preferred Vendor";
			}
		}

		private void OrderForStock_ReportStart(object sender, EventArgs eArgs)
		{
			this.Document.Name = "EBis " + objInfo.ReportName;

			this.PageSettings.Orientation = PageOrientation.Landscape;
			this.PageSettings.Margins.Left = .6F;
			this.PageSettings.Margins.Right = .6F;
			this.PageSettings.Margins.Top = .6F;
			this.PageSettings.Margins.Bottom = .6F;
			Common.SetReportMargins(this, objInfo.ConnectionString, objInfo.LocationID);

			GeneratePageHeader.SetPageHeader(this.PageHeader, objInfo.myType, objInfo.ReportName, objInfo.ConnectionString, objInfo.CompanyName, objInfo.glb_loctype, objInfo.LocationID, objInfo.logoPrefs, false, false, true);
			Common.SetPageFooters(this.PageFooter);
			this.DataSource = dv;
			// The "c" format follows the current culture's currency; "c4" shows four decimal
			// places instead.
			txtPrice.OutputFormat = "c";

			if(Options_All.UseFourDecimals(objInfo.ConnectionString))
			{
				txtPrice.OutputFormat = "c4";
			}
		}

		private void Detail_Format(object sender, EventArgs eArgs)
		{
			// With an empty view nothing is formatted and the row counter never moves.
			if(dv.Count > 0)
			{
				if(bUseGray)
				{
					// Row parity comes from the counter, so the first, third and fifth lines are
					// gray.
					if(row % 2 == 0)
						Detail.BackColor = Color.LightGray;
					else
						Detail.BackColor = Color.White;
				}

				// A null price is printed as zero rather than left blank.
				if(txtPrice.Value == System.DBNull.Value)
				{
					txtPrice.Value = 0;
				}

				min_order_qty = System.Convert.ToDouble(dv[row]["min_order"]);
				max_order_qty = System.Convert.ToDouble(dv[row]["max_order"]);
				stock_qty = System.Convert.ToDouble(dv[row]["qty"]);
				min_stk_level = System.Convert.ToDouble(dv[row]["min_level"]);
				max_stk_level = System.Convert.ToDouble(dv[row]["max_level"]);

				// The shortfall below the minimum level. Example: min_level 10 and qty 4 give 6.
				// With min_order 12 the result is raised to 12, then max_order 8 caps it at 8. A
				// limit of zero is ignored.
				result = min_stk_level - stock_qty;

				if(result > 0 && result < min_order_qty && min_order_qty > 0)
				{
					result = min_order_qty;
				}	

				// The cap is applied after the minimum, so max_order wins when it is smaller than
				// min_order.
				if(result > max_order_qty && max_order_qty > 0)
				{
					result = max_order_qty;
				}	

				// Stock at or above the minimum level gives zero or less, so the line is hidden.
				// For example, qty 10 with min_level 10 gives 0.
				if(result <= 0)
				{
					Detail.Visible = false;
				}
				else
				{
					txtOrderQty.Text = result.ToString();
					Detail.Visible = true;
				}

				row ++;
			}
		}

		private void OrderForStock_ReportEnd(object sender, EventArgs eArgs)
		{
			// RESET THE CULTURE
			System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo(defaultCulture);
		}

		#region ActiveReports Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
		public void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OrderForStock));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.txtPartNumber = new DataDynamics.ActiveReports.TextBox();
            this.txtDescrip = new DataDynamics.ActiveReports.TextBox();
            this.txtPrice = new DataDynamics.ActiveReports.TextBox();
            this.txtQty = new DataDynamics.ActiveReports.TextBox();
            this.txtVendor = new DataDynamics.ActiveReports.TextBox();
            this.Line2 = new DataDynamics.ActiveReports.Line();
            this.txtMin = new DataDynamics.ActiveReports.TextBox();
            this.txtMinOrder = new DataDynamics.ActiveReports.TextBox();
            this.txtMax = new DataDynamics.ActiveReports.TextBox();
            this.txtOrderQty = new DataDynamics.ActiveReports.TextBox();
            this.txtMaxOrder = new DataDynamics.ActiveReports.TextBox();
            this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.Label33 = new DataDynamics.ActiveReports.Label();
            this.Label34 = new DataDynamics.ActiveReports.Label();
            this.Label13 = new DataDynamics.ActiveReports.Label();
            this.Label14 = new DataDynamics.ActiveReports.Label();
            this.lblCheapest = new DataDynamics.ActiveReports.Label();
            this.Line1 = new DataDynamics.ActiveReports.Line();
            this.Label38 = new DataDynamics.ActiveReports.Label();
            this.Label37 = new DataDynamics.ActiveReports.Label();
            this.Label39 = new DataDynamics.ActiveReports.Label();
            this.Label = new DataDynamics.ActiveReports.Label();
            this.Label1 = new DataDynamics.ActiveReports.Label();
            this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescrip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVendor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCheapest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtPartNumber,
            this.txtDescrip,
            this.txtPrice,
            this.txtQty,
            this.txtVendor,
            this.Line2,
            this.txtMin,
            this.txtMinOrder,
            this.txtMax,
            this.txtOrderQty,
            this.txtMaxOrder});
            this.Detail.Height = 0.25F;
            this.Detail.Name = "Detail";
            // 
            // txtPartNumber
            // 
            this.txtPartNumber.DataField = "part_number";
            this.txtPartNumber.Height = 0.1875F;
            this.txtPartNumber.Left = 0F;
            this.txtPartNumber.Name = "txtPartNumber";
            this.txtPartNumber.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
            this.txtPartNumber.Text = "part_number";
            this.txtPartNumber.Top = 0.0625F;
            this.txtPartNumber.Width = 0.9583333F;
            // 
            // txtDescrip
            // 
            this.txtDescrip.DataField = "descrip";
            this.txtDescrip.Height = 0.1875F;
            this.txtDescrip.Left = 1F;
            this.txtDescrip.Name = "txtDescrip";
            this.txtDescrip.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
            this.txtDescrip.Text = "descrip";
            this.txtDescrip.Top = 0.0625F;
            this.txtDescrip.Width = 1.5625F;
            // 
            // txtPrice
            // 
            this.txtPrice.DataField = "min_price";
            this.txtPrice.Height = 0.1666667F;
            this.txtPrice.Left = 8.875F;
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Style = "text-align: right; font-weight: normal; font-size: 8.25pt";
            this.txtPrice.Text = "min_price";
            this.txtPrice.Top = 0.0625F;
            this.txtPrice.Width = 0.8750007F;
            // 
            // txtQty
            // 
            this.txtQty.DataField = "qty";
            this.txtQty.Height = 0.1875F;
            this.txtQty.Left = 2.625F;
            this.txtQty.Name = "txtQty";
            this.txtQty.Style = "text-align: right; font-weight: normal; font-size: 8.25pt";
            this.txtQty.Text = "qty";
            this.txtQty.Top = 0.0625F;
            this.txtQty.Width = 0.5F;
            // 
            // txtVendor
            // 
            this.txtVendor.DataField = "po_vendor";
            this.txtVendor.Height = 0.1875F;
            this.txtVendor.Left = 6.625F;
            this.txtVendor.Name = "txtVendor";
            this.txtVendor.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
            this.txtVendor.Text = "po_vendor";
            this.txtVendor.Top = 0.0625F;
            this.txtVendor.Width = 2.1875F;
            // 
            // Line2
            // 
            this.Line2.Height = 0F;
            this.Line2.Left = 0F;
            this.Line2.LineWeight = 1F;
            this.Line2.Name = "Line2";
            this.Line2.Top = 0.25F;
            this.Line2.Width = 9.75F;
            this.Line2.X1 = 0F;
            this.Line2.X2 = 9.75F;
            this.Line2.Y1 = 0.25F;
            this.Line2.Y2 = 0.25F;
            // 
            // txtMin
            // 
            this.txtMin.DataField = "min_level";
            this.txtMin.Height = 0.1875F;
            this.txtMin.Left = 3.1875F;
            this.txtMin.Name = "txtMin";
            this.txtMin.Style = "text-align: right; font-weight: normal; font-size: 8.25pt";
            this.txtMin.Text = "min_level";
            this.txtMin.Top = 0.0625F;
            this.txtMin.Width = 0.6041667F;
            // 
            // txtMinOrder
            // 
            this.txtMinOrder.DataField = "min_order";
            this.txtMinOrder.Height = 0.1875F;
            this.txtMinOrder.Left = 4.541667F;
            this.txtMinOrder.Name = "txtMinOrder";
            this.txtMinOrder.Style = "text-align: right; font-weight: normal; font-size: 8.25pt";
            this.txtMinOrder.Text = "min_order";
            this.txtMinOrder.Top = 0.0625F;
            this.txtMinOrder.Width = 0.625F;
            // 
            // txtMax
            // 
            this.txtMax.DataField = "max_level";
            this.txtMax.Height = 0.1875F;
            this.txtMax.Left = 3.875F;
            this.txtMax.Name = "txtMax";
            this.txtMax.Style = "text-align: right; font-weight: normal; font-size: 8.25pt";
            this.txtMax.Text = "max_level";
            this.txtMax.Top = 0.0625F;
            this.txtMax.Width = 0.604167F;
            // 
            // txtOrderQty
            // 
            this.txtOrderQty.Height = 0.1875F;
            this.txtOrderQty.Left = 5.916667F;
            this.txtOrderQty.Name = "txtOrderQty";
            this.txtOrderQty.Style = "text-align: right; font-weight: normal; font-size: 8.25pt";
            this.txtOrderQty.Top = 0.0625F;
            this.txtOrderQty.Width = 0.625F;
            // 
            // txtMaxOrder
            // 
            this.txtMaxOrder.DataField = "max_order";
            this.txtMaxOrder.Height = 0.1875F;
            this.txtMaxOrder.Left = 5.25F;
            this.txtMaxOrder.Name = "txtMaxOrder";
            this.txtMaxOrder.Style = "text-align: right; font-weight: normal; font-size: 8.25pt";
            this.txtMaxOrder.Text = "max_order";
            this.txtMaxOrder.Top = 0.0625F;
            this.txtMaxOrder.Width = 0.604167F;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Label33,
            this.Label34,
            this.Label13,
            this.Label14,
            this.lblCheapest,
            this.Line1,
            this.Label38,
            this.Label37,
            this.Label39,
            this.Label,
            this.Label1});
            this.PageHeader.Height = 0.2076389F;
            this.PageHeader.Name = "PageHeader";
            // 
            // Label33
            // 
            this.Label33.Height = 0.1666665F;
            this.Label33.HyperLink = null;
            this.Label33.Left = 0F;
            this.Label33.Name = "Label33";
            this.Label33.Style = "text-align: left; font-weight: bold; font-size: 8.25pt";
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
            this.Label34.Style = "text-align: left; font-weight: bold; font-size: 8.25pt";
            this.Label34.Text = "Description";
            this.Label34.Top = 0F;
            this.Label34.Width = 1.5625F;
            // 
            // Label13
            // 
            this.Label13.Height = 0.1666665F;
            this.Label13.HyperLink = null;
            this.Label13.Left = 3.1875F;
            this.Label13.Name = "Label13";
            this.Label13.Style = "text-align: right; font-weight: bold; font-size: 8.25pt";
            this.Label13.Text = "Min Level";
            this.Label13.Top = 0F;
            this.Label13.Width = 0.625F;
            // 
            // Label14
            // 
            this.Label14.Height = 0.1666665F;
            this.Label14.HyperLink = null;
            this.Label14.Left = 2.614583F;
            this.Label14.Name = "Label14";
            this.Label14.Style = "text-align: right; font-weight: bold; font-size: 8.25pt";
            this.Label14.Text = "Stk Qty";
            this.Label14.Top = 0F;
            this.Label14.Width = 0.5F;
            // 
            // lblCheapest
            // 
            this.lblCheapest.Height = 0.1666665F;
            this.lblCheapest.HyperLink = null;
            this.lblCheapest.Left = 6.614583F;
            this.lblCheapest.Name = "lblCheapest";
            this.lblCheapest.Style = "text-align: left; font-weight: bold; font-size: 8.25pt";
            this.lblCheapest.Text = "Cheapest Vendor";
            this.lblCheapest.Top = 0F;
            this.lblCheapest.Width = 2.197917F;
            // 
            // Line1
            // 
            this.Line1.Height = 0F;
            this.Line1.Left = 0F;
            this.Line1.LineWeight = 3F;
            this.Line1.Name = "Line1";
            this.Line1.Top = 0.1875F;
            this.Line1.Width = 9.75F;
            this.Line1.X1 = 0F;
            this.Line1.X2 = 9.75F;
            this.Line1.Y1 = 0.1875F;
            this.Line1.Y2 = 0.1875F;
            // 
            // Label38
            // 
            this.Label38.Height = 0.1666665F;
            this.Label38.HyperLink = null;
            this.Label38.Left = 5.90625F;
            this.Label38.Name = "Label38";
            this.Label38.Style = "text-align: right; font-weight: bold; font-size: 8.25pt";
            this.Label38.Text = "Order Qty";
            this.Label38.Top = 0F;
            this.Label38.Width = 0.6458334F;
            // 
            // Label37
            // 
            this.Label37.Height = 0.1666665F;
            this.Label37.HyperLink = null;
            this.Label37.Left = 8.875F;
            this.Label37.Name = "Label37";
            this.Label37.Style = "text-align: right; font-weight: bold; font-size: 8.25pt";
            this.Label37.Text = "Price";
            this.Label37.Top = 0F;
            this.Label37.Width = 0.895834F;
            // 
            // Label39
            // 
            this.Label39.Height = 0.1666665F;
            this.Label39.HyperLink = null;
            this.Label39.Left = 3.84375F;
            this.Label39.Name = "Label39";
            this.Label39.Style = "text-align: right; font-weight: bold; font-size: 8.25pt";
            this.Label39.Text = "Max Level";
            this.Label39.Top = 0F;
            this.Label39.Width = 0.625F;
            // 
            // Label
            // 
            this.Label.Height = 0.1666665F;
            this.Label.HyperLink = null;
            this.Label.Left = 5.21875F;
            this.Label.Name = "Label";
            this.Label.Style = "text-align: right; font-weight: bold; font-size: 8.25pt";
            this.Label.Text = "Max Qty";
            this.Label.Top = 0F;
            this.Label.Width = 0.625F;
            // 
            // Label1
            // 
            this.Label1.Height = 0.1666665F;
            this.Label1.HyperLink = null;
            this.Label1.Left = 4.53125F;
            this.Label1.Name = "Label1";
            this.Label1.Style = "text-align: right; font-weight: bold; font-size: 8.25pt";
            this.Label1.Text = "Min Qty";
            this.Label1.Top = 0F;
            this.Label1.Width = 0.625F;
            // 
            // PageFooter
            // 
            this.PageFooter.Height = 0F;
            this.PageFooter.Name = "PageFooter";
            // 
            // OrderForStock
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 9.8F;
            this.Sections.Add(this.PageHeader);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.PageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold" +
                        "; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight" +
                        ": bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold" +
                        "; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.txtPartNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescrip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVendor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCheapest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.Detail.Format += new System.EventHandler(this.Detail_Format);
            this.ReportStart += new System.EventHandler(this.OrderForStock_ReportStart);
            this.ReportEnd += new System.EventHandler(this.OrderForStock_ReportEnd);

        }
		#endregion
	}
}
