/*
 * Builds a landscape ActiveReports report with one row per record, showing fuel, parts, other,
 * fuel-tax, profit and profit % columns, plus grand totals in the report footer and optional
 * subtotals per registration number. A constructor supplies either a DataTable or a DataView, and
 * the flags. ReportStart sets the layout, headers and footers, then binds the chosen source.
 * Detail_Format runs once per record: it reads the same record by the index onRow and adds its
 * cost and retail amounts to running sums. ReportFooter_Format turns those sums into the overall
 * percentage, so it depends on every detail row having been formatted first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;


namespace RendaFen.Fuel
{
    /// <summary>
    /// Summary description for Totals_Invoice.
    /// </summary>
    public class Totals_Invoice : DataDynamics.ActiveReports.ActiveReport
    {
        /// <summary>
        /// Only one of dt and dv is filled, depending on which constructor ran; bUseView says which
        /// one ReportStart binds and Detail_Format reads.
        /// </summary>
        private DataTable dt;
        private DataView dv;
        private bool bUseView = false;
        /// <summary>
        /// Can only become true through the DataView constructor, so grouping is never available
        /// when a DataTable is passed.
        /// </summary>
        private bool bGroupByRegNum = false;
        /// <summary>
        /// Chooses the formula ReportFooter_Format uses for the overall percentage.
        /// </summary>
        private bool bNoMarkup = false;


        /// <summary>
        /// Running sums over every formatted detail row; ReportFooter_Format reads them after the
        /// last row.
        /// </summary>
        private double total_cost = 0;
        private double total_retail = 0;
        /// <summary>
        /// Index of the current record in dt or dv. It moves forward once per Detail_Format call,
        /// which assumes the engine formats records in source order, once each.
        /// </summary>
        private int onRow = 0;

        private EBisLib.Reports.EBisReportInfo objInfo = new EBisLib.Reports.EBisReportInfo();

        /// <summary>
        /// DataTable source: grouping stays off and bUseView stays false.
        /// </summary>
        public Totals_Invoice(EBisLib.Reports.EBisReportInfo info, System.Data.DataTable t, bool DoNotUseMarkup)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            this.objInfo = info;
            this.dt = t;
            bNoMarkup = DoNotUseMarkup;
        }
        /// <summary>
        /// DataView source: sets bUseView and takes the grouping flag.
        /// </summary>
        public Totals_Invoice(EBisLib.Reports.EBisReportInfo info, System.Data.DataView v, bool DoNotUseMarkup, bool GroupByRegNumber)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            this.objInfo = info;
            this.dv = v;
            bNoMarkup = DoNotUseMarkup;
            this.bUseView = true;
            bGroupByRegNum = GroupByRegNumber;
        }

        private void Totals_Invoice_ReportStart(object sender, System.EventArgs eArgs)
        {
            this.Document.Name = "Line Service Totals";
            this.PageSettings.Orientation = PageOrientation.Landscape;
            // These fixed margins go in before Common.SetReportMargins, so any margin that call
            // sets wins. Landscape on 11-inch paper with 0.6 on each side leaves 11 − 1.2 = 9.8,
            // matching PrintWidth.
            this.PageSettings.Margins.Left = 0.6F;
            this.PageSettings.Margins.Right = 0.6F;
            this.PageSettings.Margins.Top = 0.6F;
            this.PageSettings.Margins.Bottom = 0.6F;
            Common.SetReportMargins(this, objInfo.ConnectionString, objInfo.LocationID);

            // Grouped mode hides the page-header column labels and collapses that header. The
            // group header, keyed on nnumber, carries its own copy of the labels instead.
            if (bGroupByRegNum)
            {
                topLine.Visible = false;
                lbl1.Visible = false;
                lbl2.Visible = false;
                lbl3.Visible = false;
                lbl4.Visible = false;
                lbl5.Visible = false;
                lbl6.Visible = false;
                lbl7.Visible = false;
                lbl8.Visible = false;
                lbl9.Visible = false;
                lbl10.Visible = false;

                PageHeader.Height = 0;
                GroupHeader1.Visible = true;
                GroupFooter1.Visible = true;
            }
            // A null or empty DateOverride passes "" to SetPageHeader; any other value is passed
            // through unchanged.
            if (objInfo.DateOverride == "" || objInfo.DateOverride == null)
            {
                GeneratePageHeader.SetPageHeader(this.PageHeader, EBisLib.Customize.Reports.PageHeaderChoice.CommonSizeLogo,
                    objInfo.ReportName, objInfo.ConnectionString, objInfo.CompanyName,
                    objInfo.glb_loctype, objInfo.LocationID, false, false, "", objInfo.logoPrefs
                    , false, true, "", true);
            }
            else
            {
                GeneratePageHeader.SetPageHeader(this.PageHeader, EBisLib.Customize.Reports.PageHeaderChoice.CommonSizeLogo,
                    objInfo.ReportName, objInfo.ConnectionString, objInfo.CompanyName,
                    objInfo.glb_loctype, objInfo.LocationID, false, false, "", objInfo.logoPrefs
                    , false, true, objInfo.DateOverride, true);
            }

            Common.SetPageFooters(this.PageFooter, false, true);

        if (bUseView)
            this.DataSource = dv;
            else
            this.DataSource = dt;
        }

        /// <summary>
        /// If either sum is zero, the result is 0 and no division happens. With cost 80 and retail
        /// 100, bNoMarkup gives 100/80 − 1 = 0.25, shown as "25.00%"; otherwise 1 − 80/100 = 0.2,
        /// shown as "20.00%". Format "p2" multiplies by 100 and keeps two decimals.
        /// </summary>
        private void ReportFooter_Format(object sender, System.EventArgs eArgs)
        {
            double Markup = 0;
            if (total_cost == 0 || total_retail == 0)
                Markup = 0;
            else if (bNoMarkup)
				Markup = (total_retail / total_cost) - 1;
            else
                Markup = 1 - (total_cost / total_retail);
            txtTotalMarkup.Text = Markup.ToString("p2");
        }

        private void Detail_Format(object sender, System.EventArgs eArgs)
        {
            // Any exception, such as a missing column, a non-numeric value or an out-of-range
            // onRow, is swallowed. If the cost line succeeds and the retail line throws, only the
            // cost is added for that row.
            try
            {
                if (bUseView)
                {
                    // regNum counts records in the current registration number: it resets to 1
                    // whenever nnumber differs from the previous record. This runs only for a
                    // DataView source, so with a DataTable regNum stays 0.
                    if (onReg != dv[onRow]["nnumber"].ToString())
                    {
                        onReg = dv[onRow]["nnumber"].ToString();
                        regNum = 1;
                    }
                    else
                        regNum++;
                    // Cost is parts cost + fuel cost + other cost. Retail is parts + pre-tax fuel
                    // + other, so fuel taxes count toward neither sum.
                    total_cost += (ToDoubleOrZero(dv[onRow]["total_parts_cost"]) + ToDoubleOrZero(dv[onRow]["total_fuel_cost"]) + ToDoubleOrZero(dv[onRow]["total_other_cost"]));
                    total_retail += (ToDoubleOrZero(dv[onRow]["total_parts"]) + ToDoubleOrZero(dv[onRow]["total_fuel_pretax"]) + ToDoubleOrZero(dv[onRow]["total_other"]));
                }
                else
                {
                    // A DBNull pre-tax fuel value is written back as 0 into the caller's DataTable
                    // itself, not into a copy.
                    if (dt.Rows[onRow]["total_fuel_pretax"] == System.DBNull.Value)
                        dt.Rows[onRow]["total_fuel_pretax"] = 0;

                    total_cost += (ToDoubleOrZero(dt.Rows[onRow]["total_parts_cost"]) + ToDoubleOrZero(dt.Rows[onRow]["total_fuel_cost"]) + ToDoubleOrZero(dt.Rows[onRow]["total_other_cost"]));
                    total_retail += (ToDoubleOrZero(dt.Rows[onRow]["total_parts"]) + ToDoubleOrZero(dt.Rows[onRow]["total_fuel_pretax"]) + ToDoubleOrZero(dt.Rows[onRow]["total_other"]));

                }
            }
            catch (Exception)
            {
            }
            // Kept outside the try, so the index still advances after a failed row and stays in
            // step with the engine.
            onRow++;
        }
        private static double ToDoubleOrZero(object value)
        {
            if (value == null || value == System.DBNull.Value)
                return 0;
            return Convert.ToDouble(value);
        }
        /// <summary>
        /// State shared between Detail_Format, which updates it, and GroupFooter1_Format, which
        /// reads it.
        /// </summary>
        private int regNum = 0;
        private string onReg = "";
        /// <summary>
        /// The footer is shown only when the group just finished had more than one record, so a
        /// single-record group prints no subtotals. The decision rests on regNum alone and
        /// overrides the Visible value set in ReportStart.
        /// </summary>
        private void GroupFooter1_Format(object sender, System.EventArgs eArgs)
        {
            if (regNum > 1)
                GroupFooter1.Visible = true;
            else
                GroupFooter1.Visible = false;
        }

        private void GroupHeader1_Format(object sender, System.EventArgs eArgs)
        {

        }

        #region ActiveReport Designer generated code
        private DataDynamics.ActiveReports.TextBox textBox11;
        private DataDynamics.ActiveReports.Label label1;
        private DataDynamics.ActiveReports.Label label2;
        private DataDynamics.ActiveReports.ReportHeader ReportHeader;
        private DataDynamics.ActiveReports.PageHeader PageHeader;
        private DataDynamics.ActiveReports.Label lbl1;
        private DataDynamics.ActiveReports.Label lbl2;
        private DataDynamics.ActiveReports.Label lbl4;
        private DataDynamics.ActiveReports.Label lbl6;
        private DataDynamics.ActiveReports.Label lbl5;
        private DataDynamics.ActiveReports.Label lbl8;
        private DataDynamics.ActiveReports.Label lbl7;
        private DataDynamics.ActiveReports.Label lbl9;
        private DataDynamics.ActiveReports.Label lbl10;
        private DataDynamics.ActiveReports.Label lbl3;
        private DataDynamics.ActiveReports.Line topLine;
        private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
        private DataDynamics.ActiveReports.Label Label16;
        private DataDynamics.ActiveReports.Label Label17;
        private DataDynamics.ActiveReports.Label Label18;
        private DataDynamics.ActiveReports.Label Label19;
        private DataDynamics.ActiveReports.Label Label20;
        private DataDynamics.ActiveReports.Label Label21;
        private DataDynamics.ActiveReports.Label Label22;
        private DataDynamics.ActiveReports.Label Label23;
        private DataDynamics.ActiveReports.Label Label24;
        private DataDynamics.ActiveReports.Label Label25;
        private DataDynamics.ActiveReports.Line Line3;
        private DataDynamics.ActiveReports.TextBox TextBox5;
        private DataDynamics.ActiveReports.Line Line4;
        private DataDynamics.ActiveReports.Detail Detail;
        private DataDynamics.ActiveReports.TextBox txtInvoice;
        private DataDynamics.ActiveReports.TextBox txtRegNumber;
        private DataDynamics.ActiveReports.TextBox txtCreatedBy;
        private DataDynamics.ActiveReports.TextBox txtCompleted;
        private DataDynamics.ActiveReports.TextBox txtFuel;
        private DataDynamics.ActiveReports.TextBox txtParts;
        private DataDynamics.ActiveReports.TextBox txtOther;
        private DataDynamics.ActiveReports.TextBox txtFuelTaxes;
        private DataDynamics.ActiveReports.TextBox txtProfit;
        private DataDynamics.ActiveReports.TextBox txtMarkup;
        private DataDynamics.ActiveReports.Line Line1;
        private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
        private DataDynamics.ActiveReports.Label Label26;
        private DataDynamics.ActiveReports.Label Label27;
        private DataDynamics.ActiveReports.TextBox TextBox6;
        private DataDynamics.ActiveReports.TextBox TextBox7;
        private DataDynamics.ActiveReports.Label Label28;
        private DataDynamics.ActiveReports.TextBox TextBox8;
        private DataDynamics.ActiveReports.Label Label29;
        private DataDynamics.ActiveReports.TextBox TextBox9;
        private DataDynamics.ActiveReports.Label Label30;
        private DataDynamics.ActiveReports.TextBox TextBox10;
        private DataDynamics.ActiveReports.Line Line5;
        private DataDynamics.ActiveReports.PageFooter PageFooter;
        private DataDynamics.ActiveReports.ReportFooter ReportFooter;
        private DataDynamics.ActiveReports.Label Label9;
        private DataDynamics.ActiveReports.Label Label10;
        private DataDynamics.ActiveReports.TextBox TextBox;
        private DataDynamics.ActiveReports.TextBox TextBox1;
        private DataDynamics.ActiveReports.Label Label11;
        private DataDynamics.ActiveReports.TextBox TextBox2;
        private DataDynamics.ActiveReports.Label Label13;
        private DataDynamics.ActiveReports.TextBox TextBox3;
        private DataDynamics.ActiveReports.Label Label14;
        private DataDynamics.ActiveReports.TextBox TextBox4;
        private DataDynamics.ActiveReports.Line Line2;
        private DataDynamics.ActiveReports.TextBox txtTotalMarkup;
        private DataDynamics.ActiveReports.Label Label15;

        /// <summary>
        /// Adds sections in the order report header, page header, group header, detail, group
        /// footer, page footer, report footer; that order sets the nesting. The group footer's
        /// SubTotal boxes reset per GroupHeader1 group, while the report footer's GrandTotal boxes
        /// sum all records. The detail and totals boxes take their values from their DataField
        /// columns, and Format and ReportStart are wired to the handlers above.
        /// </summary>
        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Totals_Invoice));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.txtInvoice = new DataDynamics.ActiveReports.TextBox();
            this.txtRegNumber = new DataDynamics.ActiveReports.TextBox();
            this.txtCreatedBy = new DataDynamics.ActiveReports.TextBox();
            this.txtCompleted = new DataDynamics.ActiveReports.TextBox();
            this.txtFuel = new DataDynamics.ActiveReports.TextBox();
            this.txtParts = new DataDynamics.ActiveReports.TextBox();
            this.txtOther = new DataDynamics.ActiveReports.TextBox();
            this.txtFuelTaxes = new DataDynamics.ActiveReports.TextBox();
            this.txtProfit = new DataDynamics.ActiveReports.TextBox();
            this.txtMarkup = new DataDynamics.ActiveReports.TextBox();
            this.Line1 = new DataDynamics.ActiveReports.Line();
            this.ReportHeader = new DataDynamics.ActiveReports.ReportHeader();
            this.ReportFooter = new DataDynamics.ActiveReports.ReportFooter();
            this.Label9 = new DataDynamics.ActiveReports.Label();
            this.Label10 = new DataDynamics.ActiveReports.Label();
            this.TextBox = new DataDynamics.ActiveReports.TextBox();
            this.TextBox1 = new DataDynamics.ActiveReports.TextBox();
            this.Label11 = new DataDynamics.ActiveReports.Label();
            this.TextBox2 = new DataDynamics.ActiveReports.TextBox();
            this.Label13 = new DataDynamics.ActiveReports.Label();
            this.TextBox3 = new DataDynamics.ActiveReports.TextBox();
            this.Label14 = new DataDynamics.ActiveReports.Label();
            this.TextBox4 = new DataDynamics.ActiveReports.TextBox();
            this.Line2 = new DataDynamics.ActiveReports.Line();
            this.txtTotalMarkup = new DataDynamics.ActiveReports.TextBox();
            this.Label15 = new DataDynamics.ActiveReports.Label();
            this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.lbl1 = new DataDynamics.ActiveReports.Label();
            this.lbl2 = new DataDynamics.ActiveReports.Label();
            this.lbl4 = new DataDynamics.ActiveReports.Label();
            this.lbl6 = new DataDynamics.ActiveReports.Label();
            this.lbl5 = new DataDynamics.ActiveReports.Label();
            this.lbl8 = new DataDynamics.ActiveReports.Label();
            this.lbl7 = new DataDynamics.ActiveReports.Label();
            this.lbl9 = new DataDynamics.ActiveReports.Label();
            this.lbl10 = new DataDynamics.ActiveReports.Label();
            this.lbl3 = new DataDynamics.ActiveReports.Label();
            this.topLine = new DataDynamics.ActiveReports.Line();
            this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.Label16 = new DataDynamics.ActiveReports.Label();
            this.Label17 = new DataDynamics.ActiveReports.Label();
            this.Label18 = new DataDynamics.ActiveReports.Label();
            this.Label19 = new DataDynamics.ActiveReports.Label();
            this.Label20 = new DataDynamics.ActiveReports.Label();
            this.Label21 = new DataDynamics.ActiveReports.Label();
            this.Label22 = new DataDynamics.ActiveReports.Label();
            this.Label23 = new DataDynamics.ActiveReports.Label();
            this.Label24 = new DataDynamics.ActiveReports.Label();
            this.Label25 = new DataDynamics.ActiveReports.Label();
            this.Line3 = new DataDynamics.ActiveReports.Line();
            this.TextBox5 = new DataDynamics.ActiveReports.TextBox();
            this.Line4 = new DataDynamics.ActiveReports.Line();
            this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.Label26 = new DataDynamics.ActiveReports.Label();
            this.Label27 = new DataDynamics.ActiveReports.Label();
            this.TextBox6 = new DataDynamics.ActiveReports.TextBox();
            this.TextBox7 = new DataDynamics.ActiveReports.TextBox();
            this.Label28 = new DataDynamics.ActiveReports.Label();
            this.TextBox8 = new DataDynamics.ActiveReports.TextBox();
            this.Label29 = new DataDynamics.ActiveReports.Label();
            this.TextBox9 = new DataDynamics.ActiveReports.TextBox();
            this.Label30 = new DataDynamics.ActiveReports.Label();
            this.TextBox10 = new DataDynamics.ActiveReports.TextBox();
            this.Line5 = new DataDynamics.ActiveReports.Line();
            this.label1 = new DataDynamics.ActiveReports.Label();
            this.textBox11 = new DataDynamics.ActiveReports.TextBox();
            this.label2 = new DataDynamics.ActiveReports.Label();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreatedBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompleted)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFuel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOther)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFuelTaxes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProfit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMarkup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalMarkup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtInvoice,
            this.txtRegNumber,
            this.txtCreatedBy,
            this.txtCompleted,
            this.txtFuel,
            this.txtParts,
            this.txtOther,
            this.txtFuelTaxes,
            this.txtProfit,
            this.txtMarkup,
            this.Line1,
            this.textBox11});
            this.Detail.Height = 0.2505F;
            this.Detail.Name = "Detail";
            this.Detail.Format += new System.EventHandler(this.Detail_Format);
            // 
            // txtInvoice
            // 
            this.txtInvoice.DataField = "invoice_num";
            this.txtInvoice.Height = 0.1875F;
            this.txtInvoice.Left = 0F;
            this.txtInvoice.Name = "txtInvoice";
            this.txtInvoice.Style = "font-size: 8.25pt; ddo-char-set: 1";
            this.txtInvoice.Text = "TextBox";
            this.txtInvoice.Top = 0.0625F;
            this.txtInvoice.Width = 0.8330001F;
            // 
            // txtRegNumber
            // 
            this.txtRegNumber.DataField = "nnumber";
            this.txtRegNumber.Height = 0.1875F;
            this.txtRegNumber.Left = 1.583F;
            this.txtRegNumber.Name = "txtRegNumber";
            this.txtRegNumber.Style = "font-size: 8.25pt; ddo-char-set: 1";
            this.txtRegNumber.Text = "TextBox1";
            this.txtRegNumber.Top = 0.0625F;
            this.txtRegNumber.Width = 0.7294999F;
            // 
            // txtCreatedBy
            // 
            this.txtCreatedBy.DataField = "date_open";
            this.txtCreatedBy.Height = 0.1875F;
            this.txtCreatedBy.Left = 2.375F;
            this.txtCreatedBy.Name = "txtCreatedBy";
            this.txtCreatedBy.OutputFormat = resources.GetString("txtCreatedBy.OutputFormat");
            this.txtCreatedBy.Style = "font-size: 8.25pt; ddo-char-set: 1";
            this.txtCreatedBy.Text = "TextBox2";
            this.txtCreatedBy.Top = 0.0625F;
            this.txtCreatedBy.Width = 0.75F;
            // 
            // txtCompleted
            // 
            this.txtCompleted.DataField = "date_completed";
            this.txtCompleted.Height = 0.1875F;
            this.txtCompleted.Left = 3.1875F;
            this.txtCompleted.Name = "txtCompleted";
            this.txtCompleted.OutputFormat = resources.GetString("txtCompleted.OutputFormat");
            this.txtCompleted.Style = "font-size: 8.25pt; ddo-char-set: 1";
            this.txtCompleted.Text = "TextBox3";
            this.txtCompleted.Top = 0.0625F;
            this.txtCompleted.Width = 0.75F;
            // 
            // txtFuel
            // 
            this.txtFuel.DataField = "total_fuel_pretax";
            this.txtFuel.Height = 0.1875F;
            this.txtFuel.Left = 4F;
            this.txtFuel.Name = "txtFuel";
            this.txtFuel.OutputFormat = resources.GetString("txtFuel.OutputFormat");
            this.txtFuel.Style = "font-size: 8.25pt; ddo-char-set: 1";
            this.txtFuel.Text = "TextBox4";
            this.txtFuel.Top = 0.0625F;
            this.txtFuel.Width = 0.9375F;
            // 
            // txtParts
            // 
            this.txtParts.DataField = "total_parts";
            this.txtParts.Height = 0.1875F;
            this.txtParts.Left = 5F;
            this.txtParts.Name = "txtParts";
            this.txtParts.OutputFormat = resources.GetString("txtParts.OutputFormat");
            this.txtParts.Style = "font-size: 8.25pt; ddo-char-set: 1";
            this.txtParts.Text = "TextBox5";
            this.txtParts.Top = 0.0625F;
            this.txtParts.Width = 0.9375F;
            // 
            // txtOther
            // 
            this.txtOther.DataField = "total_other";
            this.txtOther.Height = 0.1875F;
            this.txtOther.Left = 6F;
            this.txtOther.Name = "txtOther";
            this.txtOther.OutputFormat = resources.GetString("txtOther.OutputFormat");
            this.txtOther.Style = "font-size: 8.25pt; ddo-char-set: 1";
            this.txtOther.Text = "TextBox6";
            this.txtOther.Top = 0.0625F;
            this.txtOther.Width = 0.9375F;
            // 
            // txtFuelTaxes
            // 
            this.txtFuelTaxes.DataField = "total_fuel_taxes";
            this.txtFuelTaxes.Height = 0.1875F;
            this.txtFuelTaxes.Left = 7F;
            this.txtFuelTaxes.Name = "txtFuelTaxes";
            this.txtFuelTaxes.OutputFormat = resources.GetString("txtFuelTaxes.OutputFormat");
            this.txtFuelTaxes.Style = "font-size: 8.25pt; ddo-char-set: 1";
            this.txtFuelTaxes.Text = "TextBox7";
            this.txtFuelTaxes.Top = 0.0625F;
            this.txtFuelTaxes.Width = 0.9375F;
            // 
            // txtProfit
            // 
            this.txtProfit.DataField = "profit";
            this.txtProfit.Height = 0.1875F;
            this.txtProfit.Left = 8F;
            this.txtProfit.Name = "txtProfit";
            this.txtProfit.OutputFormat = resources.GetString("txtProfit.OutputFormat");
            this.txtProfit.Style = "font-size: 8.25pt; ddo-char-set: 1";
            this.txtProfit.Text = "TextBox8";
            this.txtProfit.Top = 0.0625F;
            this.txtProfit.Width = 0.9375F;
            // 
            // txtMarkup
            // 
            this.txtMarkup.DataField = "average_markup";
            this.txtMarkup.Height = 0.1875F;
            this.txtMarkup.Left = 9F;
            this.txtMarkup.Name = "txtMarkup";
            this.txtMarkup.OutputFormat = resources.GetString("txtMarkup.OutputFormat");
            this.txtMarkup.Style = "font-size: 8.25pt; text-align: right; ddo-char-set: 1";
            this.txtMarkup.Text = "TextBox9";
            this.txtMarkup.Top = 0.0625F;
            this.txtMarkup.Width = 0.75F;
            // 
            // Line1
            // 
            this.Line1.Height = 0F;
            this.Line1.Left = 0F;
            this.Line1.LineWeight = 1F;
            this.Line1.Name = "Line1";
            this.Line1.Top = 0.25F;
            this.Line1.Width = 9.75F;
            this.Line1.X1 = 0F;
            this.Line1.X2 = 9.75F;
            this.Line1.Y1 = 0.25F;
            this.Line1.Y2 = 0.25F;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Height = 0F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Label9,
            this.Label10,
            this.TextBox,
            this.TextBox1,
            this.Label11,
            this.TextBox2,
            this.Label13,
            this.TextBox3,
            this.Label14,
            this.TextBox4,
            this.Line2,
            this.txtTotalMarkup,
            this.Label15});
            this.ReportFooter.Height = 1.302083F;
            this.ReportFooter.Name = "ReportFooter";
            this.ReportFooter.Format += new System.EventHandler(this.ReportFooter_Format);
            // 
            // Label9
            // 
            this.Label9.Height = 0.1666665F;
            this.Label9.HyperLink = null;
            this.Label9.Left = 7.75F;
            this.Label9.Name = "Label9";
            this.Label9.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.Label9.Text = "Total Fuel:";
            this.Label9.Top = 0.125F;
            this.Label9.Width = 0.9375F;
            // 
            // Label10
            // 
            this.Label10.Height = 0.1666665F;
            this.Label10.HyperLink = null;
            this.Label10.Left = 7.75F;
            this.Label10.Name = "Label10";
            this.Label10.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.Label10.Text = "Total Parts:";
            this.Label10.Top = 0.3125F;
            this.Label10.Width = 0.9375F;
            // 
            // TextBox
            // 
            this.TextBox.DataField = "total_fuel_pretax";
            this.TextBox.Height = 0.1875F;
            this.TextBox.Left = 8.8125F;
            this.TextBox.Name = "TextBox";
            this.TextBox.OutputFormat = resources.GetString("TextBox.OutputFormat");
            this.TextBox.Style = "font-size: 8.25pt; ddo-char-set: 1";
            this.TextBox.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.All;
            this.TextBox.SummaryType = DataDynamics.ActiveReports.SummaryType.GrandTotal;
            this.TextBox.Text = "TextBox8";
            this.TextBox.Top = 0.125F;
            this.TextBox.Width = 0.9375F;
            // 
            // TextBox1
            // 
            this.TextBox1.DataField = "total_parts";
            this.TextBox1.Height = 0.1875F;
            this.TextBox1.Left = 8.8125F;
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.OutputFormat = resources.GetString("TextBox1.OutputFormat");
            this.TextBox1.Style = "font-size: 8.25pt; ddo-char-set: 1";
            this.TextBox1.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.All;
            this.TextBox1.SummaryType = DataDynamics.ActiveReports.SummaryType.GrandTotal;
            this.TextBox1.Text = "TextBox8";
            this.TextBox1.Top = 0.3125F;
            this.TextBox1.Width = 0.9375F;
            // 
            // Label11
            // 
            this.Label11.Height = 0.1666665F;
            this.Label11.HyperLink = null;
            this.Label11.Left = 7.75F;
            this.Label11.Name = "Label11";
            this.Label11.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.Label11.Text = "Total Other:";
            this.Label11.Top = 0.5F;
            this.Label11.Width = 0.9375F;
            // 
            // TextBox2
            // 
            this.TextBox2.DataField = "total_other";
            this.TextBox2.Height = 0.1875F;
            this.TextBox2.Left = 8.8125F;
            this.TextBox2.Name = "TextBox2";
            this.TextBox2.OutputFormat = resources.GetString("TextBox2.OutputFormat");
            this.TextBox2.Style = "font-size: 8.25pt; ddo-char-set: 1";
            this.TextBox2.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.All;
            this.TextBox2.SummaryType = DataDynamics.ActiveReports.SummaryType.GrandTotal;
            this.TextBox2.Text = "TextBox8";
            this.TextBox2.Top = 0.5F;
            this.TextBox2.Width = 0.9375F;
            // 
            // Label13
            // 
            this.Label13.Height = 0.1666665F;
            this.Label13.HyperLink = null;
            this.Label13.Left = 7.625F;
            this.Label13.Name = "Label13";
            this.Label13.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.Label13.Text = "Total Fuel Taxes:";
            this.Label13.Top = 0.6875F;
            this.Label13.Width = 1.0625F;
            // 
            // TextBox3
            // 
            this.TextBox3.DataField = "total_fuel_taxes";
            this.TextBox3.Height = 0.1875F;
            this.TextBox3.Left = 8.8125F;
            this.TextBox3.Name = "TextBox3";
            this.TextBox3.OutputFormat = resources.GetString("TextBox3.OutputFormat");
            this.TextBox3.Style = "font-size: 8.25pt; ddo-char-set: 1";
            this.TextBox3.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.All;
            this.TextBox3.SummaryType = DataDynamics.ActiveReports.SummaryType.GrandTotal;
            this.TextBox3.Text = "TextBox8";
            this.TextBox3.Top = 0.6875F;
            this.TextBox3.Width = 0.9375F;
            // 
            // Label14
            // 
            this.Label14.Height = 0.1666665F;
            this.Label14.HyperLink = null;
            this.Label14.Left = 7.625F;
            this.Label14.Name = "Label14";
            this.Label14.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.Label14.Text = "Total Profit:";
            this.Label14.Top = 0.875F;
            this.Label14.Width = 1.0625F;
            // 
            // TextBox4
            // 
            this.TextBox4.DataField = "profit";
            this.TextBox4.Height = 0.1875F;
            this.TextBox4.Left = 8.8125F;
            this.TextBox4.Name = "TextBox4";
            this.TextBox4.OutputFormat = resources.GetString("TextBox4.OutputFormat");
            this.TextBox4.Style = "font-size: 8.25pt; ddo-char-set: 1";
            this.TextBox4.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.All;
            this.TextBox4.SummaryType = DataDynamics.ActiveReports.SummaryType.GrandTotal;
            this.TextBox4.Text = "TextBox8";
            this.TextBox4.Top = 0.875F;
            this.TextBox4.Width = 0.9375F;
            // 
            // Line2
            // 
            this.Line2.Height = 0F;
            this.Line2.Left = 0F;
            this.Line2.LineWeight = 3F;
            this.Line2.Name = "Line2";
            this.Line2.Top = 0.0625F;
            this.Line2.Width = 9.8125F;
            this.Line2.X1 = 0F;
            this.Line2.X2 = 9.8125F;
            this.Line2.Y1 = 0.0625F;
            this.Line2.Y2 = 0.0625F;
            // 
            // txtTotalMarkup
            // 
            this.txtTotalMarkup.Height = 0.1875F;
            this.txtTotalMarkup.Left = 8.8125F;
            this.txtTotalMarkup.Name = "txtTotalMarkup";
            this.txtTotalMarkup.OutputFormat = resources.GetString("txtTotalMarkup.OutputFormat");
            this.txtTotalMarkup.Style = "font-size: 8.25pt; ddo-char-set: 1";
            this.txtTotalMarkup.Text = "txtTotalMarkup";
            this.txtTotalMarkup.Top = 1.0625F;
            this.txtTotalMarkup.Width = 0.9375F;
            // 
            // Label15
            // 
            this.Label15.Height = 0.1666665F;
            this.Label15.HyperLink = null;
            this.Label15.Left = 7.625F;
            this.Label15.Name = "Label15";
            this.Label15.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.Label15.Text = "Profit %:";
            this.Label15.Top = 1.0625F;
            this.Label15.Width = 1.0625F;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lbl1,
            this.lbl2,
            this.lbl4,
            this.lbl6,
            this.lbl5,
            this.lbl8,
            this.lbl7,
            this.lbl9,
            this.lbl10,
            this.lbl3,
            this.topLine,
            this.label2});
            this.PageHeader.Height = 0.2083333F;
            this.PageHeader.Name = "PageHeader";
            // 
            // lbl1
            // 
            this.lbl1.Height = 0.1666665F;
            this.lbl1.HyperLink = null;
            this.lbl1.Left = 0F;
            this.lbl1.Name = "lbl1";
            this.lbl1.Style = "font-size: 8.25pt; font-weight: bold";
            this.lbl1.Text = "Invoice";
            this.lbl1.Top = 0F;
            this.lbl1.Width = 0.7920001F;
            // 
            // lbl2
            // 
            this.lbl2.Height = 0.1666665F;
            this.lbl2.HyperLink = null;
            this.lbl2.Left = 1.583F;
            this.lbl2.Name = "lbl2";
            this.lbl2.Style = "font-size: 8.25pt; font-weight: bold";
            this.lbl2.Text = "Reg. No.";
            this.lbl2.Top = 0F;
            this.lbl2.Width = 0.7294999F;
            // 
            // lbl4
            // 
            this.lbl4.Height = 0.1666665F;
            this.lbl4.HyperLink = null;
            this.lbl4.Left = 3.1875F;
            this.lbl4.Name = "lbl4";
            this.lbl4.Style = "font-size: 8.25pt; font-weight: bold";
            this.lbl4.Text = "Completed";
            this.lbl4.Top = 0F;
            this.lbl4.Width = 0.75F;
            // 
            // lbl6
            // 
            this.lbl6.Height = 0.1666665F;
            this.lbl6.HyperLink = null;
            this.lbl6.Left = 5F;
            this.lbl6.Name = "lbl6";
            this.lbl6.Style = "font-size: 8.25pt; font-weight: bold";
            this.lbl6.Text = "Total Parts";
            this.lbl6.Top = 0F;
            this.lbl6.Width = 0.9375F;
            // 
            // lbl5
            // 
            this.lbl5.Height = 0.1666665F;
            this.lbl5.HyperLink = null;
            this.lbl5.Left = 4F;
            this.lbl5.Name = "lbl5";
            this.lbl5.Style = "font-size: 8.25pt; font-weight: bold";
            this.lbl5.Text = "Total Fuel";
            this.lbl5.Top = 0F;
            this.lbl5.Width = 0.9375F;
            // 
            // lbl8
            // 
            this.lbl8.Height = 0.1666665F;
            this.lbl8.HyperLink = null;
            this.lbl8.Left = 7F;
            this.lbl8.Name = "lbl8";
            this.lbl8.Style = "font-size: 8.25pt; font-weight: bold";
            this.lbl8.Text = "Total Fuel Taxes";
            this.lbl8.Top = 0F;
            this.lbl8.Width = 0.9375F;
            // 
            // lbl7
            // 
            this.lbl7.Height = 0.1666665F;
            this.lbl7.HyperLink = null;
            this.lbl7.Left = 6F;
            this.lbl7.Name = "lbl7";
            this.lbl7.Style = "font-size: 8.25pt; font-weight: bold";
            this.lbl7.Text = "Total Other";
            this.lbl7.Top = 0F;
            this.lbl7.Width = 0.9375F;
            // 
            // lbl9
            // 
            this.lbl9.Height = 0.1666665F;
            this.lbl9.HyperLink = null;
            this.lbl9.Left = 8F;
            this.lbl9.Name = "lbl9";
            this.lbl9.Style = "font-size: 8.25pt; font-weight: bold";
            this.lbl9.Text = "Total Profit";
            this.lbl9.Top = 0F;
            this.lbl9.Width = 0.9375F;
            // 
            // lbl10
            // 
            this.lbl10.Height = 0.1666665F;
            this.lbl10.HyperLink = null;
            this.lbl10.Left = 9F;
            this.lbl10.Name = "lbl10";
            this.lbl10.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.lbl10.Text = "Profit %";
            this.lbl10.Top = 0F;
            this.lbl10.Width = 0.75F;
            // 
            // lbl3
            // 
            this.lbl3.Height = 0.1666665F;
            this.lbl3.HyperLink = null;
            this.lbl3.Left = 2.375F;
            this.lbl3.Name = "lbl3";
            this.lbl3.Style = "font-size: 8.25pt; font-weight: bold";
            this.lbl3.Text = "Created";
            this.lbl3.Top = 0F;
            this.lbl3.Width = 0.75F;
            // 
            // topLine
            // 
            this.topLine.Height = 0F;
            this.topLine.Left = 0F;
            this.topLine.LineWeight = 3F;
            this.topLine.Name = "topLine";
            this.topLine.Top = 0.1875F;
            this.topLine.Width = 9.75F;
            this.topLine.X1 = 0F;
            this.topLine.X2 = 9.75F;
            this.topLine.Y1 = 0.1875F;
            this.topLine.Y2 = 0.1875F;
            // 
            // PageFooter
            // 
            this.PageFooter.Height = 0F;
            this.PageFooter.Name = "PageFooter";
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Label16,
            this.Label17,
            this.Label18,
            this.Label19,
            this.Label20,
            this.Label21,
            this.Label22,
            this.Label23,
            this.Label24,
            this.Label25,
            this.Line3,
            this.TextBox5,
            this.Line4,
            this.label1});
            this.GroupHeader1.DataField = "nnumber";
            this.GroupHeader1.Height = 0.4444445F;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.Visible = false;
            this.GroupHeader1.Format += new System.EventHandler(this.GroupHeader1_Format);
            // 
            // Label16
            // 
            this.Label16.Height = 0.1666665F;
            this.Label16.HyperLink = null;
            this.Label16.Left = 0F;
            this.Label16.Name = "Label16";
            this.Label16.Style = "font-size: 8.25pt; font-weight: bold";
            this.Label16.Text = "Invoice";
            this.Label16.Top = 0.25F;
            this.Label16.Width = 0.8330001F;
            // 
            // Label17
            // 
            this.Label17.Height = 0.1666665F;
            this.Label17.HyperLink = null;
            this.Label17.Left = 1.583F;
            this.Label17.Name = "Label17";
            this.Label17.Style = "font-size: 8.25pt; font-weight: bold";
            this.Label17.Text = "Reg. No.";
            this.Label17.Top = 0.25F;
            this.Label17.Width = 0.7294999F;
            // 
            // Label18
            // 
            this.Label18.Height = 0.1666665F;
            this.Label18.HyperLink = null;
            this.Label18.Left = 3.1875F;
            this.Label18.Name = "Label18";
            this.Label18.Style = "font-size: 8.25pt; font-weight: bold";
            this.Label18.Text = "Completed";
            this.Label18.Top = 0.25F;
            this.Label18.Width = 0.75F;
            // 
            // Label19
            // 
            this.Label19.Height = 0.1666665F;
            this.Label19.HyperLink = null;
            this.Label19.Left = 5F;
            this.Label19.Name = "Label19";
            this.Label19.Style = "font-size: 8.25pt; font-weight: bold";
            this.Label19.Text = "Total Parts";
            this.Label19.Top = 0.25F;
            this.Label19.Width = 0.9375F;
            // 
            // Label20
            // 
            this.Label20.Height = 0.1666665F;
            this.Label20.HyperLink = null;
            this.Label20.Left = 4F;
            this.Label20.Name = "Label20";
            this.Label20.Style = "font-size: 8.25pt; font-weight: bold";
            this.Label20.Text = "Total Fuel";
            this.Label20.Top = 0.25F;
            this.Label20.Width = 0.9375F;
            // 
            // Label21
            // 
            this.Label21.Height = 0.1666665F;
            this.Label21.HyperLink = null;
            this.Label21.Left = 7F;
            this.Label21.Name = "Label21";
            this.Label21.Style = "font-size: 8.25pt; font-weight: bold";
            this.Label21.Text = "Total Fuel Taxes";
            this.Label21.Top = 0.25F;
            this.Label21.Width = 0.9375F;
            // 
            // Label22
            // 
            this.Label22.Height = 0.1666665F;
            this.Label22.HyperLink = null;
            this.Label22.Left = 6F;
            this.Label22.Name = "Label22";
            this.Label22.Style = "font-size: 8.25pt; font-weight: bold";
            this.Label22.Text = "Total Other";
            this.Label22.Top = 0.25F;
            this.Label22.Width = 0.9375F;
            // 
            // Label23
            // 
            this.Label23.Height = 0.1666665F;
            this.Label23.HyperLink = null;
            this.Label23.Left = 8F;
            this.Label23.Name = "Label23";
            this.Label23.Style = "font-size: 8.25pt; font-weight: bold";
            this.Label23.Text = "Total Profit";
            this.Label23.Top = 0.25F;
            this.Label23.Width = 0.9375F;
            // 
            // Label24
            // 
            this.Label24.Height = 0.1666665F;
            this.Label24.HyperLink = null;
            this.Label24.Left = 9F;
            this.Label24.Name = "Label24";
            this.Label24.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.Label24.Text = "Profit %";
            this.Label24.Top = 0.25F;
            this.Label24.Width = 0.75F;
            // 
            // Label25
            // 
            this.Label25.Height = 0.1666665F;
            this.Label25.HyperLink = null;
            this.Label25.Left = 2.375F;
            this.Label25.Name = "Label25";
            this.Label25.Style = "font-size: 8.25pt; font-weight: bold";
            this.Label25.Text = "Created";
            this.Label25.Top = 0.25F;
            this.Label25.Width = 0.75F;
            // 
            // Line3
            // 
            this.Line3.Height = 0F;
            this.Line3.Left = 0F;
            this.Line3.LineWeight = 1F;
            this.Line3.Name = "Line3";
            this.Line3.Top = 0.4375001F;
            this.Line3.Width = 9.75F;
            this.Line3.X1 = 0F;
            this.Line3.X2 = 9.75F;
            this.Line3.Y1 = 0.4375001F;
            this.Line3.Y2 = 0.4375001F;
            // 
            // TextBox5
            // 
            this.TextBox5.DataField = "nnumber";
            this.TextBox5.Height = 0.1875F;
            this.TextBox5.Left = 0F;
            this.TextBox5.Name = "TextBox5";
            this.TextBox5.Style = "font-size: 10pt; font-weight: bold; text-decoration: none; ddo-char-set: 1";
            this.TextBox5.Text = "TextBox1";
            this.TextBox5.Top = 0.05208333F;
            this.TextBox5.Width = 3.8125F;
            // 
            // Line4
            // 
            this.Line4.Height = 0F;
            this.Line4.Left = 0F;
            this.Line4.LineWeight = 3F;
            this.Line4.Name = "Line4";
            this.Line4.Top = 0F;
            this.Line4.Width = 9.75F;
            this.Line4.X1 = 0F;
            this.Line4.X2 = 9.75F;
            this.Line4.Y1 = 0F;
            this.Line4.Y2 = 0F;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Label26,
            this.Label27,
            this.TextBox6,
            this.TextBox7,
            this.Label28,
            this.TextBox8,
            this.Label29,
            this.TextBox9,
            this.Label30,
            this.TextBox10,
            this.Line5});
            this.GroupFooter1.Height = 1F;
            this.GroupFooter1.Name = "GroupFooter1";
            this.GroupFooter1.Visible = false;
            this.GroupFooter1.Format += new System.EventHandler(this.GroupFooter1_Format);
            // 
            // Label26
            // 
            this.Label26.Height = 0.1666665F;
            this.Label26.HyperLink = null;
            this.Label26.Left = 7.75F;
            this.Label26.Name = "Label26";
            this.Label26.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.Label26.Text = "Total Fuel:";
            this.Label26.Top = 0.0625F;
            this.Label26.Width = 0.9375F;
            // 
            // Label27
            // 
            this.Label27.Height = 0.1666665F;
            this.Label27.HyperLink = null;
            this.Label27.Left = 7.75F;
            this.Label27.Name = "Label27";
            this.Label27.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.Label27.Text = "Total Parts:";
            this.Label27.Top = 0.25F;
            this.Label27.Width = 0.9375F;
            // 
            // TextBox6
            // 
            this.TextBox6.DataField = "total_fuel_pretax";
            this.TextBox6.Height = 0.1875F;
            this.TextBox6.Left = 8.8125F;
            this.TextBox6.Name = "TextBox6";
            this.TextBox6.OutputFormat = resources.GetString("TextBox6.OutputFormat");
            this.TextBox6.Style = "font-size: 8.25pt; ddo-char-set: 1";
            this.TextBox6.SummaryGroup = "GroupHeader1";
            this.TextBox6.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.Group;
            this.TextBox6.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
            this.TextBox6.Text = "TextBox8";
            this.TextBox6.Top = 0.0625F;
            this.TextBox6.Width = 0.9375F;
            // 
            // TextBox7
            // 
            this.TextBox7.DataField = "total_parts";
            this.TextBox7.Height = 0.1875F;
            this.TextBox7.Left = 8.8125F;
            this.TextBox7.Name = "TextBox7";
            this.TextBox7.OutputFormat = resources.GetString("TextBox7.OutputFormat");
            this.TextBox7.Style = "font-size: 8.25pt; ddo-char-set: 1";
            this.TextBox7.SummaryGroup = "GroupHeader1";
            this.TextBox7.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.Group;
            this.TextBox7.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
            this.TextBox7.Text = "TextBox8";
            this.TextBox7.Top = 0.25F;
            this.TextBox7.Width = 0.9375F;
            // 
            // Label28
            // 
            this.Label28.Height = 0.1666665F;
            this.Label28.HyperLink = null;
            this.Label28.Left = 7.75F;
            this.Label28.Name = "Label28";
            this.Label28.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.Label28.Text = "Total Other:";
            this.Label28.Top = 0.4375F;
            this.Label28.Width = 0.9375F;
            // 
            // TextBox8
            // 
            this.TextBox8.DataField = "total_other";
            this.TextBox8.Height = 0.1875F;
            this.TextBox8.Left = 8.8125F;
            this.TextBox8.Name = "TextBox8";
            this.TextBox8.OutputFormat = resources.GetString("TextBox8.OutputFormat");
            this.TextBox8.Style = "font-size: 8.25pt; ddo-char-set: 1";
            this.TextBox8.SummaryGroup = "GroupHeader1";
            this.TextBox8.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.Group;
            this.TextBox8.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
            this.TextBox8.Text = "TextBox8";
            this.TextBox8.Top = 0.4375F;
            this.TextBox8.Width = 0.9375F;
            // 
            // Label29
            // 
            this.Label29.Height = 0.1666665F;
            this.Label29.HyperLink = null;
            this.Label29.Left = 7.625F;
            this.Label29.Name = "Label29";
            this.Label29.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.Label29.Text = "Total Fuel Taxes:";
            this.Label29.Top = 0.625F;
            this.Label29.Width = 1.0625F;
            // 
            // TextBox9
            // 
            this.TextBox9.DataField = "total_fuel_taxes";
            this.TextBox9.Height = 0.1875F;
            this.TextBox9.Left = 8.8125F;
            this.TextBox9.Name = "TextBox9";
            this.TextBox9.OutputFormat = resources.GetString("TextBox9.OutputFormat");
            this.TextBox9.Style = "font-size: 8.25pt; ddo-char-set: 1";
            this.TextBox9.SummaryGroup = "GroupHeader1";
            this.TextBox9.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.Group;
            this.TextBox9.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
            this.TextBox9.Text = "TextBox8";
            this.TextBox9.Top = 0.625F;
            this.TextBox9.Width = 0.9375F;
            // 
            // Label30
            // 
            this.Label30.Height = 0.1666665F;
            this.Label30.HyperLink = null;
            this.Label30.Left = 7.625F;
            this.Label30.Name = "Label30";
            this.Label30.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.Label30.Text = "Total Profit:";
            this.Label30.Top = 0.8125F;
            this.Label30.Width = 1.0625F;
            // 
            // TextBox10
            // 
            this.TextBox10.DataField = "profit";
            this.TextBox10.Height = 0.1875F;
            this.TextBox10.Left = 8.8125F;
            this.TextBox10.Name = "TextBox10";
            this.TextBox10.OutputFormat = resources.GetString("TextBox10.OutputFormat");
            this.TextBox10.Style = "font-size: 8.25pt; ddo-char-set: 1";
            this.TextBox10.SummaryGroup = "GroupHeader1";
            this.TextBox10.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.Group;
            this.TextBox10.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
            this.TextBox10.Text = "TextBox8";
            this.TextBox10.Top = 0.8125F;
            this.TextBox10.Width = 0.9375F;
            // 
            // Line5
            // 
            this.Line5.Height = 0F;
            this.Line5.Left = 0F;
            this.Line5.LineWeight = 3F;
            this.Line5.Name = "Line5";
            this.Line5.Top = 0F;
            this.Line5.Width = 9.8125F;
            this.Line5.X1 = 0F;
            this.Line5.X2 = 9.8125F;
            this.Line5.Y1 = 0F;
            this.Line5.Y2 = 0F;
            // 
            // label1
            // 
            this.label1.Height = 0.1666665F;
            this.label1.HyperLink = null;
            this.label1.Left = 0.8750001F;
            this.label1.Name = "label1";
            this.label1.Style = "font-size: 8.25pt; font-weight: bold";
            this.label1.Text = "Acct #";
            this.label1.Top = 0.25F;
            this.label1.Width = 0.667F;
            // 
            // textBox11
            // 
            this.textBox11.DataField = "accounting_invoice";
            this.textBox11.Height = 0.1875F;
            this.textBox11.Left = 0.875F;
            this.textBox11.Name = "textBox11";
            this.textBox11.Style = "font-size: 8.25pt; ddo-char-set: 1";
            this.textBox11.Text = "TextBox";
            this.textBox11.Top = 0.063F;
            this.textBox11.Width = 0.667F;
            // 
            // label2
            // 
            this.label2.Height = 0.1666665F;
            this.label2.HyperLink = null;
            this.label2.Left = 0.8750001F;
            this.label2.Name = "label2";
            this.label2.Style = "font-size: 8.25pt; font-weight: bold";
            this.label2.Text = "Acct #";
            this.label2.Top = 0F;
            this.label2.Width = 0.667F;
            // 
            // Totals_Invoice
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 9.8F;
            this.Sections.Add(this.ReportHeader);
            this.Sections.Add(this.PageHeader);
            this.Sections.Add(this.GroupHeader1);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GroupFooter1);
            this.Sections.Add(this.PageFooter);
            this.Sections.Add(this.ReportFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.Totals_Invoice_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreatedBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompleted)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFuel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOther)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFuelTaxes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProfit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMarkup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalMarkup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion
    }
}
