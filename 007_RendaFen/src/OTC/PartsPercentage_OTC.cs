/*
 * Builds a printable ActiveReports parts report for one OTC invoice, listing each part's cost,
 * retail and markup, with invoice totals at the end. The constructor switches the thread culture
 * to the given LCID, and ReportEnd switches it back. ReportStart must run before the other
 * handlers because it loads the invoice overview and the DataSet they all read. Detail_Format
 * walks the bound table with its own row counter to shade kit rows and hide retail for kit
 * components. ReportFooter_Format reads the totals from a second table in the same DataSet.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using EBisLib.Records.OTC;
using EBisLib.Reports;
using System.Threading;
using LanraRel.Config;
using System.Data.Odbc;
using EBisLib.Customize.Reports;

namespace RendaFen.OTC {
    public class PartsPercentage_OTC : ActiveReport {
        public PartsPercentage_OTC(EBisReportInfo info, long InvoiceID, bool UseGrayShading, int CurrencyLCID) {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            this.objInfo = info;
            this.lngInvoiceID = InvoiceID;
            this.bUseGray = UseGrayShading;
            this.intCurrencyLCID = CurrencyLCID;

            // Sets the culture for the whole thread, not just this report, so the currency formats
            // chosen later in ReportStart follow this LCID.
            Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(this.intCurrencyLCID);
        }

        #region ActiveReports Designer generated code
        /// <summary>
        /// Holds the table bound as the data source and the "Vert_Info" totals table; it is filled
        /// in ReportStart and read by the detail and footer handlers.
        /// </summary>
        private DataSet ds;
        private long lngInvoiceID;
        private bool bUseGray;
        /// <summary>
        /// Loaded in ReportStart; the page header reads its invoice number and customer ID.
        /// </summary>
        private OTC_Overview myOv;
        private int intCurrencyLCID;
        /// <summary>
        /// Starts at 0 and is advanced once per Detail format, so it points at the same row of
        /// Tables[0] that the engine is printing.
        /// </summary>
        private int row;
        /// <summary>
        /// Field initializers run before the constructor body, so this captures the culture in
        /// effect before the constructor replaces it, and ReportEnd restores it.
        /// </summary>
        private int defaultCulture = System.Globalization.CultureInfo.CurrentCulture.LCID;

        private DataDynamics.ActiveReports.ReportHeader ReportHeader;
        private DataDynamics.ActiveReports.PageHeader PageHeader;
        private DataDynamics.ActiveReports.Label Label12;
        private DataDynamics.ActiveReports.Label Label11;
        private DataDynamics.ActiveReports.Label Label15;
        private DataDynamics.ActiveReports.Label Label16;
        private DataDynamics.ActiveReports.Label Label18;
        private DataDynamics.ActiveReports.TextBox txtReportTitle;
        private DataDynamics.ActiveReports.Line Line5;
        private DataDynamics.ActiveReports.Label Label19;
        private DataDynamics.ActiveReports.Label Label20;
        private DataDynamics.ActiveReports.TextBox txtInfo2;
        private DataDynamics.ActiveReports.Detail Detail;
        private DataDynamics.ActiveReports.TextBox txtPartNum;
        private DataDynamics.ActiveReports.TextBox txtDescription;
        private DataDynamics.ActiveReports.TextBox txtQty;
        private DataDynamics.ActiveReports.TextBox txtTotalCost;
        private DataDynamics.ActiveReports.TextBox txtMarkUp;
        private DataDynamics.ActiveReports.Line Line4;
        private DataDynamics.ActiveReports.TextBox txtTotalRetail;
        private DataDynamics.ActiveReports.TextBox TextBox1;
        private DataDynamics.ActiveReports.PageFooter PageFooter;
        private DataDynamics.ActiveReports.ReportFooter ReportFooter;
        private DataDynamics.ActiveReports.Label Label1;
        private DataDynamics.ActiveReports.Label Label21;
        private DataDynamics.ActiveReports.Label Label22;
        private DataDynamics.ActiveReports.Label Label23;
        private DataDynamics.ActiveReports.Label Label24;
        private DataDynamics.ActiveReports.TextBox txtTotal_Cost;
        private DataDynamics.ActiveReports.TextBox txtTotal_Retail;
        private DataDynamics.ActiveReports.TextBox txtTotal_Profit;
        private DataDynamics.ActiveReports.TextBox txtTotal_Markup;
        private EBisLib.Reports.EBisReportInfo objInfo = default(EBisReportInfo);

        private void PartsPercentage_ReportStart(object sender, System.EventArgs eArgs) {
            // ** Set the name of the Active Reports Document based on ReportTitle
            this.Document.Name = "EBis OTC Parts Percentage";

            // Loads the invoice so PageHeader_Format can use its number and customer ID on every
            // page.
            myOv = new OTC_Overview(objInfo.ConnectionString, "");
            myOv.LoadFromID(this.lngInvoiceID);

            // ** Set Page Margins
            Common.SetReportMargins(this, objInfo.ConnectionString, objInfo.LocationID);


            // ** Set PageHeader Field control values
            if (objInfo.DateOverride == "" || objInfo.DateOverride == null) {
                // With no date override (null or empty), an empty string goes in the date slot;
                // the else branch passes DateOverride instead, and every other argument is the
                // same.
                GeneratePageHeader.SetPageHeader(
                this.PageHeader,
                PageHeaderChoice.NoLogo,
                objInfo.ReportName,
                objInfo.ConnectionString,
                objInfo.CompanyName,
                objInfo.glb_loctype,
                objInfo.LocationID,
                true,
                false,
                "",
                objInfo.logoPrefs,
                false,
                false,
                "",
                true);
            }
            else {
                GeneratePageHeader.SetPageHeader(
                this.PageHeader,
                PageHeaderChoice.NoLogo,
                objInfo.ReportName,
                objInfo.ConnectionString,
                objInfo.CompanyName,
                objInfo.glb_loctype,
                objInfo.LocationID,
                true,
                false,
                "",
                objInfo.logoPrefs,
                false,
                false,
                objInfo.DateOverride,
                true);
            }

            // ** Set PageFooter Field control values
            Common.SetPageFooters(PageFooter);

            // ** Get the datasource
            this.ds = Totals_SingleInvoice.GetPartsPercentage(objInfo.ConnectionString, this.lngInvoiceID); 

            // Detail_Format indexes this same table by its own row counter, so the two must stay
            // in the same order.
            this.DataSource = ds.Tables[0];
            
            // Detail money columns show no currency symbol, while the footer totals below include
            // one.
            txtTotalCost.OutputFormat = Currency.GetCurrencyFormat_CurrentCulture_NoSymbol();
            txtTotalRetail.OutputFormat = txtTotalCost.OutputFormat;
            // The "%" format multiplies by 100, so a markup of 0.25 prints as 25.00%.
            txtMarkUp.OutputFormat = "0.00%";

            txtTotal_Cost.OutputFormat = Currency.GetCurrencyFormat_CurrentCulture();
            txtTotal_Retail.OutputFormat = txtTotal_Cost.OutputFormat;
            txtTotal_Profit.OutputFormat = txtTotal_Cost.OutputFormat;
            txtTotal_Markup.OutputFormat = "0.00%";
        }

        private void PageHeader_Format(object sender, System.EventArgs eArgs) {
            // Runs each time a page header is formatted, so the customer name lookup below is
            // called once per page with the stored connection string.
            txtReportTitle.Text = "Parts Percentage for OTC Invoice #" + myOv.OTCNumber;

            txtInfo2.Text = "Customer ID: " + myOv.CustomerID + " (Name: " + EBisLib.Records.Customers.Customer.GetCustomerName_FromOTCId(objInfo.ConnectionString, myOv.CustomerID) + ")";
        }

        private void Detail_Format(object sender, System.EventArgs eArgs) {
            // With an empty table nothing is read, which keeps Rows[row] from running past the
            // end.
            if (ds.Tables[0].Rows.Count > 0) {
                //**If the part is a Kit(s) part AND NOT a Kit(s) Component then shade the background of that row a light gray

                //kit_is means part is a source kit
                bool isKit = System.Convert.ToBoolean(ds.Tables[0].Rows[row]["kit_is"]);
                //PartOfKit means part is a component of a kit
                bool isKitComponent = System.Convert.ToBoolean(ds.Tables[0].Rows[row]["PartOfKit"]);

                //make part lighter gray
                if (bUseGray && isKit && !isKitComponent) {
                    // Only a kit that is not itself a component gets shaded, and only when gray
                    // shading was requested.
                    this.Detail.BackColor = Color.LightGray;
                }
                else {
                    // The Detail section is reused for every row, so the color is reset each time
                    // or a gray row would carry over to the rows after it.
                    this.Detail.BackColor = Color.White;
                }

                // ** hide price information for kit part components
                if (isKitComponent) {
                    // Visibility is set in both branches for the same reason: the value would
                    // otherwise stay in place for later rows.
                    this.txtTotalRetail.Visible = false;
                }
                else {
                    this.txtTotalRetail.Visible = true;
                }

                row ++;
            }
        }

        private void ReportFooter_Format(object sender, EventArgs eArgs) {
            // Totals come from the first row of the "Vert_Info" table, not from summing detail
            // rows; a missing table or empty row set will stop the footer.
            DataRow r = ds.Tables["Vert_Info"].Rows[0];

            // ** Set ReportFooter Field control values
            txtTotal_Cost.Value = Convert.ToDouble(r["total_cost"]);
            txtTotal_Retail.Value = Convert.ToDouble(r["total_retail"]);
            txtTotal_Profit.Value = Convert.ToDouble(r["total_profit"]);
            txtTotal_Markup.Value = Convert.ToDouble(r["average_markup"]);
        }

        private void PartsPercentage_ReportEnd(object sender, EventArgs eArgs) {
            // Restores the culture captured before the constructor ran, undoing the thread-wide
            // change made in the constructor.
            Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(this.defaultCulture);
        }

        /// <summary>
        /// Lays out the sections and binds each detail box to its column (part_number, descrip,
        /// serial, qty_ship, cost_total, retail_total, markup). It also wires the Format,
        /// ReportStart and ReportEnd handlers that drive the flow above, so renaming a column here
        /// without changing the query breaks that binding.
        /// </summary>
        public void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PartsPercentage_OTC));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.txtPartNum = new DataDynamics.ActiveReports.TextBox();
            this.txtDescription = new DataDynamics.ActiveReports.TextBox();
            this.txtQty = new DataDynamics.ActiveReports.TextBox();
            this.txtTotalCost = new DataDynamics.ActiveReports.TextBox();
            this.txtMarkUp = new DataDynamics.ActiveReports.TextBox();
            this.Line4 = new DataDynamics.ActiveReports.Line();
            this.txtTotalRetail = new DataDynamics.ActiveReports.TextBox();
            this.TextBox1 = new DataDynamics.ActiveReports.TextBox();
            this.ReportHeader = new DataDynamics.ActiveReports.ReportHeader();
            this.ReportFooter = new DataDynamics.ActiveReports.ReportFooter();
            this.Label1 = new DataDynamics.ActiveReports.Label();
            this.Label21 = new DataDynamics.ActiveReports.Label();
            this.Label22 = new DataDynamics.ActiveReports.Label();
            this.Label23 = new DataDynamics.ActiveReports.Label();
            this.Label24 = new DataDynamics.ActiveReports.Label();
            this.txtTotal_Cost = new DataDynamics.ActiveReports.TextBox();
            this.txtTotal_Retail = new DataDynamics.ActiveReports.TextBox();
            this.txtTotal_Profit = new DataDynamics.ActiveReports.TextBox();
            this.txtTotal_Markup = new DataDynamics.ActiveReports.TextBox();
            this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.Label12 = new DataDynamics.ActiveReports.Label();
            this.Label11 = new DataDynamics.ActiveReports.Label();
            this.Label15 = new DataDynamics.ActiveReports.Label();
            this.Label16 = new DataDynamics.ActiveReports.Label();
            this.Label18 = new DataDynamics.ActiveReports.Label();
            this.txtReportTitle = new DataDynamics.ActiveReports.TextBox();
            this.Line5 = new DataDynamics.ActiveReports.Line();
            this.Label19 = new DataDynamics.ActiveReports.Label();
            this.Label20 = new DataDynamics.ActiveReports.Label();
            this.txtInfo2 = new DataDynamics.ActiveReports.TextBox();
            this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMarkUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalRetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal_Cost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal_Retail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal_Profit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal_Markup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInfo2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtPartNum,
            this.txtDescription,
            this.txtQty,
            this.txtTotalCost,
            this.txtMarkUp,
            this.Line4,
            this.txtTotalRetail,
            this.TextBox1});
            this.Detail.Height = 0.2597222F;
            this.Detail.Name = "Detail";
            this.Detail.Format += new System.EventHandler(this.Detail_Format);
            // 
            // txtPartNum
            // 
            this.txtPartNum.DataField = "part_number";
            this.txtPartNum.Height = 0.1875F;
            this.txtPartNum.Left = 0F;
            this.txtPartNum.Name = "txtPartNum";
            this.txtPartNum.Style = "font-weight: normal";
            this.txtPartNum.Text = "part_number";
            this.txtPartNum.Top = 0.04166667F;
            this.txtPartNum.Width = 1.041667F;
            // 
            // txtDescription
            // 
            this.txtDescription.DataField = "descrip";
            this.txtDescription.Height = 0.1666667F;
            this.txtDescription.Left = 1.083333F;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Style = "font-weight: normal";
            this.txtDescription.Text = "descrip";
            this.txtDescription.Top = 0.04166667F;
            this.txtDescription.Width = 1.541667F;
            // 
            // txtQty
            // 
            this.txtQty.DataField = "qty_ship";
            this.txtQty.Height = 0.1666667F;
            this.txtQty.Left = 3.916667F;
            this.txtQty.Name = "txtQty";
            this.txtQty.Style = "text-align: right; font-weight: normal";
            this.txtQty.Text = "txtQty";
            this.txtQty.Top = 0.04166667F;
            this.txtQty.Width = 0.4583333F;
            // 
            // txtTotalCost
            // 
            this.txtTotalCost.DataField = "cost_total";
            this.txtTotalCost.Height = 0.1666667F;
            this.txtTotalCost.Left = 4.416667F;
            this.txtTotalCost.Name = "txtTotalCost";
            this.txtTotalCost.Style = "text-align: right; font-weight: normal";
            this.txtTotalCost.Text = "cost_total";
            this.txtTotalCost.Top = 0.04166667F;
            this.txtTotalCost.Width = 0.9375F;
            // 
            // txtMarkUp
            // 
            this.txtMarkUp.DataField = "markup";
            this.txtMarkUp.Height = 0.1666667F;
            this.txtMarkUp.Left = 6.416667F;
            this.txtMarkUp.Name = "txtMarkUp";
            this.txtMarkUp.OutputFormat = resources.GetString("txtMarkUp.OutputFormat");
            this.txtMarkUp.Style = "text-align: right; font-weight: normal";
            this.txtMarkUp.Text = "markup";
            this.txtMarkUp.Top = 0.04166667F;
            this.txtMarkUp.Width = 0.8333333F;
            // 
            // Line4
            // 
            this.Line4.Height = 0F;
            this.Line4.Left = 0.006944444F;
            this.Line4.LineWeight = 1F;
            this.Line4.Name = "Line4";
            this.Line4.Top = 0.2569444F;
            this.Line4.Width = 7.291667F;
            this.Line4.X1 = 0.006944444F;
            this.Line4.X2 = 7.298611F;
            this.Line4.Y1 = 0.2569444F;
            this.Line4.Y2 = 0.2569444F;
            // 
            // txtTotalRetail
            // 
            this.txtTotalRetail.DataField = "retail_total";
            this.txtTotalRetail.Height = 0.1666667F;
            this.txtTotalRetail.Left = 5.458333F;
            this.txtTotalRetail.Name = "txtTotalRetail";
            this.txtTotalRetail.Style = "text-align: right; font-weight: normal";
            this.txtTotalRetail.Text = "retail_total";
            this.txtTotalRetail.Top = 0.04166667F;
            this.txtTotalRetail.Width = 0.9166667F;
            // 
            // TextBox1
            // 
            this.TextBox1.DataField = "serial";
            this.TextBox1.Height = 0.1875F;
            this.TextBox1.Left = 2.666667F;
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.Style = "font-weight: normal";
            this.TextBox1.Text = "serial_number";
            this.TextBox1.Top = 0.04166667F;
            this.TextBox1.Width = 1.208333F;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Height = 0F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Label1,
            this.Label21,
            this.Label22,
            this.Label23,
            this.Label24,
            this.txtTotal_Cost,
            this.txtTotal_Retail,
            this.txtTotal_Profit,
            this.txtTotal_Markup});
            this.ReportFooter.Height = 0.8541667F;
            this.ReportFooter.Name = "ReportFooter";
            this.ReportFooter.Format += new System.EventHandler(this.ReportFooter_Format);
            // 
            // Label1
            // 
            this.Label1.Height = 0.3333333F;
            this.Label1.HyperLink = null;
            this.Label1.Left = 0.04166667F;
            this.Label1.Name = "Label1";
            this.Label1.Style = "font-style: italic";
            this.Label1.Text = "All discounts, including the general discount given to all parts, are included in" +
                " the \"Total Retail\" number for each individual part.";
            this.Label1.Top = 0.04166667F;
            this.Label1.Width = 3.875F;
            // 
            // Label21
            // 
            this.Label21.Height = 0.1666665F;
            this.Label21.HyperLink = null;
            this.Label21.Left = 5.458333F;
            this.Label21.Name = "Label21";
            this.Label21.Style = "text-align: right; font-weight: bold";
            this.Label21.Text = "Total Cost:";
            this.Label21.Top = 0.04166667F;
            this.Label21.Width = 0.9166667F;
            // 
            // Label22
            // 
            this.Label22.Height = 0.1666665F;
            this.Label22.HyperLink = null;
            this.Label22.Left = 5.458333F;
            this.Label22.Name = "Label22";
            this.Label22.Style = "text-align: right; font-weight: bold";
            this.Label22.Text = "Total Retail:";
            this.Label22.Top = 0.25F;
            this.Label22.Width = 0.9166667F;
            // 
            // Label23
            // 
            this.Label23.Height = 0.1666665F;
            this.Label23.HyperLink = null;
            this.Label23.Left = 5.458333F;
            this.Label23.Name = "Label23";
            this.Label23.Style = "text-align: right; font-weight: bold";
            this.Label23.Text = "Total Profit:";
            this.Label23.Top = 0.4583333F;
            this.Label23.Width = 0.9166667F;
            // 
            // Label24
            // 
            this.Label24.Height = 0.1666665F;
            this.Label24.HyperLink = null;
            this.Label24.Left = 5.166667F;
            this.Label24.Name = "Label24";
            this.Label24.Style = "text-align: right; font-weight: bold";
            this.Label24.Text = "Average Mark-Up:";
            this.Label24.Top = 0.6666667F;
            this.Label24.Width = 1.208334F;
            // 
            // txtTotal_Cost
            // 
            this.txtTotal_Cost.Height = 0.1666667F;
            this.txtTotal_Cost.Left = 6.416667F;
            this.txtTotal_Cost.Name = "txtTotal_Cost";
            this.txtTotal_Cost.Style = "text-align: left; font-weight: normal";
            this.txtTotal_Cost.Text = "txtTotal_Cost";
            this.txtTotal_Cost.Top = 0.04166667F;
            this.txtTotal_Cost.Width = 0.8333333F;
            // 
            // txtTotal_Retail
            // 
            this.txtTotal_Retail.Height = 0.1666667F;
            this.txtTotal_Retail.Left = 6.416667F;
            this.txtTotal_Retail.Name = "txtTotal_Retail";
            this.txtTotal_Retail.Style = "text-align: left; font-weight: normal";
            this.txtTotal_Retail.Text = "txtTotal_Retail";
            this.txtTotal_Retail.Top = 0.25F;
            this.txtTotal_Retail.Width = 0.8333333F;
            // 
            // txtTotal_Profit
            // 
            this.txtTotal_Profit.Height = 0.1666667F;
            this.txtTotal_Profit.Left = 6.416667F;
            this.txtTotal_Profit.Name = "txtTotal_Profit";
            this.txtTotal_Profit.Style = "text-align: left; font-weight: normal";
            this.txtTotal_Profit.Text = "txtTotal_Profit";
            this.txtTotal_Profit.Top = 0.4583333F;
            this.txtTotal_Profit.Width = 0.8333333F;
            // 
            // txtTotal_Markup
            // 
            this.txtTotal_Markup.Height = 0.1666667F;
            this.txtTotal_Markup.Left = 6.416667F;
            this.txtTotal_Markup.Name = "txtTotal_Markup";
            this.txtTotal_Markup.Style = "text-align: left; font-weight: normal";
            this.txtTotal_Markup.Text = "txtTotal_Markup";
            this.txtTotal_Markup.Top = 0.6666667F;
            this.txtTotal_Markup.Width = 0.8333333F;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Label12,
            this.Label11,
            this.Label15,
            this.Label16,
            this.Label18,
            this.txtReportTitle,
            this.Line5,
            this.Label19,
            this.Label20,
            this.txtInfo2});
            this.PageHeader.Height = 0.6865F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Format += new System.EventHandler(this.PageHeader_Format);
            // 
            // Label12
            // 
            this.Label12.Height = 0.1666665F;
            this.Label12.HyperLink = null;
            this.Label12.Left = 0.021F;
            this.Label12.Name = "Label12";
            this.Label12.Style = "font-weight: bold";
            this.Label12.Text = "Part Number";
            this.Label12.Top = 0.499F;
            this.Label12.Width = 1.041667F;
            // 
            // Label11
            // 
            this.Label11.Height = 0.1666665F;
            this.Label11.HyperLink = null;
            this.Label11.Left = 1.125167F;
            this.Label11.Name = "Label11";
            this.Label11.Style = "font-weight: bold";
            this.Label11.Text = "Description";
            this.Label11.Top = 0.499F;
            this.Label11.Width = 1.416667F;
            // 
            // Label15
            // 
            this.Label15.Height = 0.1666665F;
            this.Label15.HyperLink = null;
            this.Label15.Left = 3.729334F;
            this.Label15.Name = "Label15";
            this.Label15.Style = "text-align: right; font-weight: bold";
            this.Label15.Text = "Qty";
            this.Label15.Top = 0.499F;
            this.Label15.Width = 0.666667F;
            // 
            // Label16
            // 
            this.Label16.Height = 0.1666665F;
            this.Label16.HyperLink = null;
            this.Label16.Left = 4.479334F;
            this.Label16.Name = "Label16";
            this.Label16.Style = "text-align: right; font-weight: bold";
            this.Label16.Text = "Total Cost";
            this.Label16.Top = 0.499F;
            this.Label16.Width = 0.9166667F;
            // 
            // Label18
            // 
            this.Label18.Height = 0.1666665F;
            this.Label18.HyperLink = null;
            this.Label18.Left = 6.437667F;
            this.Label18.Name = "Label18";
            this.Label18.Style = "text-align: right; font-weight: bold";
            this.Label18.Text = "Profit Margin";
            this.Label18.Top = 0.499F;
            this.Label18.Width = 0.8541667F;
            // 
            // txtReportTitle
            // 
            this.txtReportTitle.Height = 0.25F;
            this.txtReportTitle.Left = 0F;
            this.txtReportTitle.Name = "txtReportTitle";
            this.txtReportTitle.Style = "text-align: center; font-weight: bold; font-size: 12pt";
            this.txtReportTitle.Text = "header";
            this.txtReportTitle.Top = 0F;
            this.txtReportTitle.Width = 7.291667F;
            // 
            // Line5
            // 
            this.Line5.Height = 0F;
            this.Line5.Left = 0.021F;
            this.Line5.LineWeight = 3F;
            this.Line5.Name = "Line5";
            this.Line5.Top = 0.6656667F;
            this.Line5.Width = 7.291667F;
            this.Line5.X1 = 0.021F;
            this.Line5.X2 = 7.312667F;
            this.Line5.Y1 = 0.6656667F;
            this.Line5.Y2 = 0.6656667F;
            // 
            // Label19
            // 
            this.Label19.Height = 0.1666665F;
            this.Label19.HyperLink = null;
            this.Label19.Left = 5.479334F;
            this.Label19.Name = "Label19";
            this.Label19.Style = "text-align: right; font-weight: bold";
            this.Label19.Text = "Total Retail";
            this.Label19.Top = 0.499F;
            this.Label19.Width = 0.9166667F;
            // 
            // Label20
            // 
            this.Label20.Height = 0.1666665F;
            this.Label20.HyperLink = null;
            this.Label20.Left = 2.687667F;
            this.Label20.Name = "Label20";
            this.Label20.Style = "font-weight: bold";
            this.Label20.Text = "Serial Number";
            this.Label20.Top = 0.499F;
            this.Label20.Width = 1.25F;
            // 
            // txtInfo2
            // 
            this.txtInfo2.Height = 0.25F;
            this.txtInfo2.Left = 0F;
            this.txtInfo2.Name = "txtInfo2";
            this.txtInfo2.Style = "text-align: center; font-weight: bold; font-size: 12pt";
            this.txtInfo2.Text = "header2";
            this.txtInfo2.Top = 0.2291667F;
            this.txtInfo2.Width = 7.291667F;
            // 
            // PageFooter
            // 
            this.PageFooter.Height = 0F;
            this.PageFooter.Name = "PageFooter";
            // 
            // PartsPercentage_OTC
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
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: b" +
                        "old; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold;" +
                        " font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            this.ReportEnd +=new EventHandler(this.PartsPercentage_ReportEnd);
            this.ReportStart +=new EventHandler(this.PartsPercentage_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.txtPartNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMarkUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalRetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal_Cost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal_Retail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal_Profit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal_Markup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInfo2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
