/*
 * Builds a printable ActiveReports customer list. Each customer-name group shows the name, phones,
 * email and a combined address block, and each detail row shows one record's registration, engine
 * type, serial, year, make and model. The constructor stores the report settings, and the
 * ReportStart handler then picks the data source and grouping for the chosen style. As bands are
 * formatted, Detail_Format advances a shared row index that grpCustomerName_Format uses to read
 * the address fields straight from the data source. This works only while each detail band matches
 * one data row, in data-source order.
 */
namespace RendaFen.Customers {
    using System;
    using System.Drawing;
    using System.ComponentModel;
    using DataDynamics.ActiveReports;
    using DataDynamics.ActiveReports.Document;
    using System.Data;
    using DDCssLib;
    using EBisLib;
    using CalvaTia.Formatting;
    using EBisLib.Reports;
    
    public class MasterList : DataDynamics.ActiveReports.ActiveReport {
        
        /// <summary>
        /// Filled only for the plain style; the other styles leave it null and use dv instead, so
        /// any code reading it must check enumType first.
        /// </summary>
        private System.Data.DataTable dt;
        private System.Data.DataView dv;
        /// <summary>
        /// Zero-based index of the next data row, advanced once per formatted detail. A customer
        /// header formats before its first detail, so it reads its own first row.
        /// </summary>
        private int row = 0;
        private bool bUseGray = false;
        private RendaFen.Customers.MasterList_Style enumType;
        private string strMake = "";
        /// <summary>
        /// Counts details since the last memory clearing, so clearing runs every 351 detail bands.
        /// </summary>
        private int memCounter = 0;
        private DataDynamics.ActiveReports.PageHeader PageHeader;
        private DataDynamics.ActiveReports.GroupHeader grpMake;
        private DataDynamics.ActiveReports.Shape boxGrpMake;
        private DataDynamics.ActiveReports.TextBox txtMake;
        private DataDynamics.ActiveReports.GroupHeader grpCustomerName;
        private DataDynamics.ActiveReports.Label Label20;
        private DataDynamics.ActiveReports.TextBox txtCustInfo;
        private DataDynamics.ActiveReports.Label Label21;
        private DataDynamics.ActiveReports.TextBox TextBox1;
        private DataDynamics.ActiveReports.Label Label24;
        private DataDynamics.ActiveReports.TextBox txtAddressInfo;
        private DataDynamics.ActiveReports.Label Label25;
        private DataDynamics.ActiveReports.TextBox TextBox5;
        private DataDynamics.ActiveReports.Label Label26;
        private DataDynamics.ActiveReports.TextBox TextBox6;
        private DataDynamics.ActiveReports.Label Label27;
        private DataDynamics.ActiveReports.TextBox TextBox7;
        private DataDynamics.ActiveReports.Line Line1;
        private DataDynamics.ActiveReports.Detail Detail;
        private DataDynamics.ActiveReports.Line Line2;
        private DataDynamics.ActiveReports.Label Label28;
        private DataDynamics.ActiveReports.Label Label29;
        private DataDynamics.ActiveReports.Label Label30;
        private DataDynamics.ActiveReports.TextBox TextBox8;
        private DataDynamics.ActiveReports.TextBox txtRegNumber;
        private DataDynamics.ActiveReports.TextBox TextBox10;
        private DataDynamics.ActiveReports.Label Label31;
        private DataDynamics.ActiveReports.Label Label32;
        private DataDynamics.ActiveReports.Label Label33;
        private DataDynamics.ActiveReports.TextBox TextBox11;
        private DataDynamics.ActiveReports.TextBox TextBox12;
        private DataDynamics.ActiveReports.TextBox TextBox13;
        private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
        private DataDynamics.ActiveReports.GroupFooter GroupFooter2;
        private DataDynamics.ActiveReports.PageFooter PageFooter;
        
        private EBisReportInfo objInfo = default(EBisReportInfo);
        
        /// <summary>
        /// InitializeComponent must run first because the motorcycle branch below writes to
        /// controls it creates.
        /// </summary>
        public MasterList(EBisReportInfo info, bool UseGray, RendaFen.Customers.MasterList_Style type, string SpecifiedMake) {
            this.InitializeComponent();
            this.objInfo = info;
            this.bUseGray = UseGray;
            this.enumType = type;
            this.strMake = SpecifiedMake;
            // For motorcycles the registration label reads as a licence, and the engine-type slot
            // is relabelled and rebound to "serial". The separate serial label and box are hidden
            // so that serial appears only once.
            if (info.IsMotorCycle) {
                this.Label28.Text = "License No.:";
                this.Label29.Text = "VIN:";
                this.TextBox10.DataField = "serial";
                this.Label30.Visible = false;
                this.TextBox8.Visible = false;
            }
        }
        
        private void MasterList_ReportStart(object sender, EventArgs eArgs) {
            base.Document.Name = "EBis Customer List";
            Common.SetReportMargins(this, this.objInfo.ConnectionString, this.objInfo.LocationID);
            GeneratePageHeader.SetPageHeader(this.PageHeader, this.objInfo.myType, this.objInfo.ReportName, this.objInfo.ConnectionString, this.objInfo.CompanyName, this.objInfo.glb_loctype, this.objInfo.LocationID, this.objInfo.logoPrefs);
            Common.SetPageFooters(this.PageFooter);
            // Parsing with the invariant culture reads the decimal point the same way whatever the
            // machine's locale is.
            this.GroupFooter1.Height = System.Convert.ToSingle("0.063", System.Globalization.CultureInfo.InvariantCulture);
            // SortByMake is the only style that groups on "make" and gives GroupFooter2 a height
            // to space out the make groups.
            if ((this.enumType == RendaFen.Customers.MasterList_Style.SortByMake)) {
                this.grpMake.DataField = "make";
                this.grpMake.Visible = true;
                this.GroupFooter2.Height = System.Convert.ToSingle("0.115", System.Globalization.CultureInfo.InvariantCulture);
                this.dv = EBisLib.Records.Customers.Reports.Reports.MasterList_Make(this.objInfo.ConnectionString);
                this.DataSource = this.dv;
            }
            else {
                this.grpMake.Visible = false;
                if ((this.enumType == RendaFen.Customers.MasterList_Style.SpecifiedMake)) {
                    this.dv = EBisLib.Records.Customers.Reports.Reports.MasterList_SpecifiedMake(this.objInfo.ConnectionString, this.strMake);
                    this.DataSource = this.dv;
                }
                else {
                    // The plain style binds a DataTable rather than a view, which is why
                    // grpCustomerName_Format has two branches.
                    this.dt = EBisLib.Records.Customers.Reports.Reports.MasterList(this.objInfo.ConnectionString);
                    this.DataSource = this.dt;
                }
            }
        }
        
        private void Detail_Format(object sender, EventArgs eArgs) {
            // A record with a blank registration number is hidden rather than skipped, so the
            // counters below still advance and row stays aligned with the data source.
            if ((this.txtRegNumber.Text == "")) {
                this.Detail.Visible = false;
            }
            else {
                this.Detail.Visible = true;
            }
            this.row = (this.row + 1);
            this.memCounter = (this.memCounter + 1);
            // Example: after 350 details the counter is 350 and nothing happens. The 351st detail
            // raises it to 351, which triggers a clearing and resets it to 0.
            if ((this.memCounter > 350)) {
                this.memCounter = 0;
                this.ClearMemory();
            }
        }
        
        private void ClearMemory() {
            CalvaTia.Processes.ClearMemory objMemory = new CalvaTia.Processes.ClearMemory();
            objMemory.RunMemoryClearing(120000);
            objMemory = null;
        }
        
        private void grpCustomerName_Format(object sender, EventArgs eArgs) {
            // Picks the same source that MasterList_ReportStart bound: the table for the plain
            // style, the view for both make styles.
            if ((! ((this.enumType == RendaFen.Customers.MasterList_Style.SortByMake) 
                        || (this.enumType == RendaFen.Customers.MasterList_Style.SpecifiedMake)))) {
                // Example: if the first customer has three records, its header reads row 0. Its
                // three details then move row to 3, so the next header reads row 3.
                DataRow dr = this.dt.Rows[this.row];
                this.txtAddressInfo.Text = CalvaTia.Formatting.Formatting.MakeFullAddressInfo("", dr["address"].ToString(), dr["address2"].ToString(), "", dr["city"].ToString(), dr["state"].ToString(), dr["zip"].ToString(), dr["country"].ToString(), Convert.ToBoolean(dr["use_country"]));
            }
            else {
                this.txtAddressInfo.Text = CalvaTia.Formatting.Formatting.MakeFullAddressInfo("", this.dv[this.row]["address"].ToString(), this.dv[this.row]["address2"].ToString(), "", this.dv[this.row]["city"].ToString(), this.dv[this.row]["state"].ToString(), this.dv[this.row]["zip"].ToString(), this.dv[this.row]["country"].ToString(), Convert.ToBoolean(this.dv[this.row]["use_country"]));
            }
        }
        
        /// <summary>
        /// txtMake is already bound to "make" here, so an empty value means the record has no make.
        /// </summary>
        private void grpMake_Format(object sender, EventArgs eArgs) {
            if (((this.enumType == RendaFen.Customers.MasterList_Style.SortByMake) 
                        && (this.txtMake.Text == ""))) {
                this.txtMake.Text = "(Make Not Specified)";
            }
            // Shading needs both the caller's gray option and the by-make style; the header is
            // hidden in every other style anyway.
            if (((this.bUseGray == true) 
                        && (this.enumType == RendaFen.Customers.MasterList_Style.SortByMake))) {
                this.boxGrpMake.BackColor = System.Drawing.Color.LightGray;
            }
        }
        
        /// <summary>
        /// The order of Sections.Add nests the make header outside the customer-name header, with
        /// the detail innermost and the two footers closing in reverse order. The Format handlers
        /// are attached last, after EndInit.
        /// </summary>
        public void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MasterList));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.grpMake = new DataDynamics.ActiveReports.GroupHeader();
            this.GroupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
            this.grpCustomerName = new DataDynamics.ActiveReports.GroupHeader();
            this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.boxGrpMake = new DataDynamics.ActiveReports.Shape();
            this.txtMake = new DataDynamics.ActiveReports.TextBox();
            this.Label20 = new DataDynamics.ActiveReports.Label();
            this.txtCustInfo = new DataDynamics.ActiveReports.TextBox();
            this.Label21 = new DataDynamics.ActiveReports.Label();
            this.TextBox1 = new DataDynamics.ActiveReports.TextBox();
            this.Label24 = new DataDynamics.ActiveReports.Label();
            this.txtAddressInfo = new DataDynamics.ActiveReports.TextBox();
            this.Label25 = new DataDynamics.ActiveReports.Label();
            this.TextBox5 = new DataDynamics.ActiveReports.TextBox();
            this.Label26 = new DataDynamics.ActiveReports.Label();
            this.TextBox6 = new DataDynamics.ActiveReports.TextBox();
            this.Label27 = new DataDynamics.ActiveReports.Label();
            this.TextBox7 = new DataDynamics.ActiveReports.TextBox();
            this.Line1 = new DataDynamics.ActiveReports.Line();
            this.Line2 = new DataDynamics.ActiveReports.Line();
            this.Label28 = new DataDynamics.ActiveReports.Label();
            this.Label29 = new DataDynamics.ActiveReports.Label();
            this.Label30 = new DataDynamics.ActiveReports.Label();
            this.TextBox8 = new DataDynamics.ActiveReports.TextBox();
            this.txtRegNumber = new DataDynamics.ActiveReports.TextBox();
            this.TextBox10 = new DataDynamics.ActiveReports.TextBox();
            this.Label31 = new DataDynamics.ActiveReports.Label();
            this.Label32 = new DataDynamics.ActiveReports.Label();
            this.Label33 = new DataDynamics.ActiveReports.Label();
            this.TextBox11 = new DataDynamics.ActiveReports.TextBox();
            this.TextBox12 = new DataDynamics.ActiveReports.TextBox();
            this.TextBox13 = new DataDynamics.ActiveReports.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.txtMake)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddressInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                        this.Line2,
                        this.Label28,
                        this.Label29,
                        this.Label30,
                        this.TextBox8,
                        this.txtRegNumber,
                        this.TextBox10,
                        this.Label31,
                        this.Label32,
                        this.Label33,
                        this.TextBox11,
                        this.TextBox12,
                        this.TextBox13});
            this.Detail.Height = 0.6756945F;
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
            // grpMake
            // 
            this.grpMake.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                        this.boxGrpMake,
                        this.txtMake});
            this.grpMake.Height = 0.34375F;
            this.grpMake.KeepTogether = true;
            this.grpMake.Name = "grpMake";
            // 
            // GroupFooter2
            // 
            this.GroupFooter2.Height = 0F;
            this.GroupFooter2.Name = "GroupFooter2";
            // 
            // grpCustomerName
            // 
            this.grpCustomerName.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                        this.Label20,
                        this.txtCustInfo,
                        this.Label21,
                        this.TextBox1,
                        this.Label24,
                        this.txtAddressInfo,
                        this.Label25,
                        this.TextBox5,
                        this.Label26,
                        this.TextBox6,
                        this.Label27,
                        this.TextBox7,
                        this.Line1});
            this.grpCustomerName.DataField = "name";
            this.grpCustomerName.Height = 0.84375F;
            this.grpCustomerName.KeepTogether = true;
            this.grpCustomerName.Name = "grpCustomerName";
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Height = 0F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // boxGrpMake
            // 
            this.boxGrpMake.Height = 0.2916667F;
            this.boxGrpMake.Left = 0F;
            this.boxGrpMake.Name = "boxGrpMake";
            this.boxGrpMake.RoundingRadius = 9.999999F;
            this.boxGrpMake.Top = 0F;
            this.boxGrpMake.Width = 7.291667F;
            // 
            // txtMake
            // 
            this.txtMake.DataField = "make";
            this.txtMake.Height = 0.25F;
            this.txtMake.Left = 0.08333334F;
            this.txtMake.Name = "txtMake";
            this.txtMake.Style = "text-align: center; font-weight: bold; font-size: 9.75pt";
            this.txtMake.Text = "make";
            this.txtMake.Top = 0.04166667F;
            this.txtMake.Width = 7.125F;
            // 
            // Label20
            // 
            this.Label20.Height = 0.1666667F;
            this.Label20.HyperLink = null;
            this.Label20.Left = 0F;
            this.Label20.Name = "Label20";
            this.Label20.Style = "text-align: right; font-weight: bold; font-size: 8.25pt";
            this.Label20.Text = "Customer Name:";
            this.Label20.Top = 0.04166668F;
            this.Label20.Width = 1.166667F;
            // 
            // txtCustInfo
            // 
            this.txtCustInfo.CanGrow = false;
            this.txtCustInfo.DataField = "name";
            this.txtCustInfo.Height = 0.1666667F;
            this.txtCustInfo.Left = 1.25F;
            this.txtCustInfo.Name = "txtCustInfo";
            this.txtCustInfo.Style = "font-size: 8.25pt";
            this.txtCustInfo.Text = "name";
            this.txtCustInfo.Top = 0.04166667F;
            this.txtCustInfo.Width = 2.25F;
            // 
            // Label21
            // 
            this.Label21.Height = 0.1666667F;
            this.Label21.HyperLink = null;
            this.Label21.Left = 0F;
            this.Label21.Name = "Label21";
            this.Label21.Style = "text-align: right; font-weight: bold; font-size: 8.25pt";
            this.Label21.Text = "Additional Name:";
            this.Label21.Top = 0.25F;
            this.Label21.Width = 1.166667F;
            // 
            // TextBox1
            // 
            this.TextBox1.CanGrow = false;
            this.TextBox1.DataField = "name2";
            this.TextBox1.Height = 0.1666667F;
            this.TextBox1.Left = 1.25F;
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.Style = "font-size: 8.25pt";
            this.TextBox1.Text = "name2";
            this.TextBox1.Top = 0.25F;
            this.TextBox1.Width = 2.25F;
            // 
            // Label24
            // 
            this.Label24.Height = 0.1666667F;
            this.Label24.HyperLink = null;
            this.Label24.Left = 3.583333F;
            this.Label24.Name = "Label24";
            this.Label24.Style = "text-align: right; font-weight: bold; font-size: 8.25pt";
            this.Label24.Text = "Address Info:";
            this.Label24.Top = 0.04166667F;
            this.Label24.Width = 1.166667F;
            // 
            // txtAddressInfo
            // 
            this.txtAddressInfo.CanGrow = false;
            this.txtAddressInfo.Height = 0.5833333F;
            this.txtAddressInfo.Left = 4.833333F;
            this.txtAddressInfo.Name = "txtAddressInfo";
            this.txtAddressInfo.Style = "font-size: 8.25pt";
            this.txtAddressInfo.Text = "txtAddressInfo";
            this.txtAddressInfo.Top = 0.04166667F;
            this.txtAddressInfo.Width = 2.416667F;
            // 
            // Label25
            // 
            this.Label25.Height = 0.1666667F;
            this.Label25.HyperLink = null;
            this.Label25.Left = 0F;
            this.Label25.Name = "Label25";
            this.Label25.Style = "text-align: right; font-weight: bold; font-size: 8.25pt";
            this.Label25.Text = "Home Phone:";
            this.Label25.Top = 0.4583333F;
            this.Label25.Width = 1.166667F;
            // 
            // TextBox5
            // 
            this.TextBox5.CanGrow = false;
            this.TextBox5.DataField = "phn_home";
            this.TextBox5.Height = 0.1666667F;
            this.TextBox5.Left = 1.25F;
            this.TextBox5.Name = "TextBox5";
            this.TextBox5.Style = "font-size: 8.25pt";
            this.TextBox5.Text = "phn_home";
            this.TextBox5.Top = 0.4583333F;
            this.TextBox5.Width = 2.25F;
            // 
            // Label26
            // 
            this.Label26.Height = 0.1666667F;
            this.Label26.HyperLink = null;
            this.Label26.Left = 0F;
            this.Label26.Name = "Label26";
            this.Label26.Style = "text-align: right; font-weight: bold; font-size: 8.25pt";
            this.Label26.Text = "Work Phone:";
            this.Label26.Top = 0.6770834F;
            this.Label26.Width = 1.166667F;
            // 
            // TextBox6
            // 
            this.TextBox6.CanGrow = false;
            this.TextBox6.DataField = "phn_work";
            this.TextBox6.Height = 0.1666667F;
            this.TextBox6.Left = 1.25F;
            this.TextBox6.Name = "TextBox6";
            this.TextBox6.Style = "font-size: 8.25pt";
            this.TextBox6.Text = "phn_work";
            this.TextBox6.Top = 0.6666667F;
            this.TextBox6.Width = 2.25F;
            // 
            // Label27
            // 
            this.Label27.Height = 0.1666667F;
            this.Label27.HyperLink = null;
            this.Label27.Left = 3.583333F;
            this.Label27.Name = "Label27";
            this.Label27.Style = "text-align: right; font-weight: bold; font-size: 8.25pt";
            this.Label27.Text = "Email:";
            this.Label27.Top = 0.6666667F;
            this.Label27.Width = 1.166667F;
            // 
            // TextBox7
            // 
            this.TextBox7.CanGrow = false;
            this.TextBox7.DataField = "email";
            this.TextBox7.Height = 0.1666667F;
            this.TextBox7.Left = 4.833333F;
            this.TextBox7.Name = "TextBox7";
            this.TextBox7.Style = "font-size: 8.25pt";
            this.TextBox7.Text = "email";
            this.TextBox7.Top = 0.6666667F;
            this.TextBox7.Width = 2.416667F;
            // 
            // Line1
            // 
            this.Line1.Height = 0F;
            this.Line1.Left = 0.02083333F;
            this.Line1.LineWeight = 3F;
            this.Line1.Name = "Line1";
            this.Line1.Top = 0F;
            this.Line1.Width = 7.291667F;
            this.Line1.X1 = 0.02083333F;
            this.Line1.X2 = 7.3125F;
            this.Line1.Y1 = 0F;
            this.Line1.Y2 = 0F;
            // 
            // Line2
            // 
            this.Line2.Height = 0F;
            this.Line2.Left = 0.9583333F;
            this.Line2.LineWeight = 1F;
            this.Line2.Name = "Line2";
            this.Line2.Top = 0.04166667F;
            this.Line2.Width = 6.333333F;
            this.Line2.X1 = 0.9583333F;
            this.Line2.X2 = 7.291667F;
            this.Line2.Y1 = 0.04166667F;
            this.Line2.Y2 = 0.04166667F;
            // 
            // Label28
            // 
            this.Label28.Height = 0.1666667F;
            this.Label28.HyperLink = null;
            this.Label28.Left = 0.75F;
            this.Label28.Name = "Label28";
            this.Label28.Style = "text-align: right; font-weight: bold; font-size: 8.25pt";
            this.Label28.Text = "Reg. Number:";
            this.Label28.Top = 0.08333334F;
            this.Label28.Width = 1.166667F;
            // 
            // Label29
            // 
            this.Label29.Height = 0.1666667F;
            this.Label29.HyperLink = null;
            this.Label29.Left = 0.75F;
            this.Label29.Name = "Label29";
            this.Label29.Style = "text-align: right; font-weight: bold; font-size: 8.25pt";
            this.Label29.Text = "Engine Type:";
            this.Label29.Top = 0.3125F;
            this.Label29.Width = 1.166667F;
            // 
            // Label30
            // 
            this.Label30.Height = 0.1666667F;
            this.Label30.HyperLink = null;
            this.Label30.Left = 0.75F;
            this.Label30.Name = "Label30";
            this.Label30.Style = "text-align: right; font-weight: bold; font-size: 8.25pt";
            this.Label30.Text = "Serial Number:";
            this.Label30.Top = 0.5F;
            this.Label30.Width = 1.166667F;
            // 
            // TextBox8
            // 
            this.TextBox8.CanGrow = false;
            this.TextBox8.DataField = "serial";
            this.TextBox8.Height = 0.1666667F;
            this.TextBox8.Left = 2.083333F;
            this.TextBox8.Name = "TextBox8";
            this.TextBox8.Style = "font-size: 8.25pt";
            this.TextBox8.Text = "serial";
            this.TextBox8.Top = 0.5104167F;
            this.TextBox8.Width = 1.875F;
            // 
            // txtRegNumber
            // 
            this.txtRegNumber.CanGrow = false;
            this.txtRegNumber.DataField = "nnumber";
            this.txtRegNumber.Height = 0.1666667F;
            this.txtRegNumber.Left = 2.083333F;
            this.txtRegNumber.Name = "txtRegNumber";
            this.txtRegNumber.Style = "font-size: 8.25pt";
            this.txtRegNumber.Text = "nnumber";
            this.txtRegNumber.Top = 0.08333334F;
            this.txtRegNumber.Width = 1.875F;
            // 
            // TextBox10
            // 
            this.TextBox10.CanGrow = false;
            this.TextBox10.DataField = "eng_type";
            this.TextBox10.Height = 0.1666667F;
            this.TextBox10.Left = 2.083333F;
            this.TextBox10.Name = "TextBox10";
            this.TextBox10.Style = "font-size: 8.25pt; vertical-align: top";
            this.TextBox10.Text = "eng_type";
            this.TextBox10.Top = 0.2916667F;
            this.TextBox10.Width = 1.875F;
            // 
            // Label31
            // 
            this.Label31.Height = 0.1666667F;
            this.Label31.HyperLink = null;
            this.Label31.Left = 4.041667F;
            this.Label31.Name = "Label31";
            this.Label31.Style = "text-align: right; font-weight: bold; font-size: 8.25pt";
            this.Label31.Text = "Year:";
            this.Label31.Top = 0.08333334F;
            this.Label31.Width = 0.7083333F;
            // 
            // Label32
            // 
            this.Label32.Height = 0.1666667F;
            this.Label32.HyperLink = null;
            this.Label32.Left = 4.041667F;
            this.Label32.Name = "Label32";
            this.Label32.Style = "text-align: right; font-weight: bold; font-size: 8.25pt";
            this.Label32.Text = "Make:";
            this.Label32.Top = 0.28125F;
            this.Label32.Width = 0.7083333F;
            // 
            // Label33
            // 
            this.Label33.Height = 0.1666667F;
            this.Label33.HyperLink = null;
            this.Label33.Left = 4.041667F;
            this.Label33.Name = "Label33";
            this.Label33.Style = "text-align: right; font-weight: bold; font-size: 8.25pt";
            this.Label33.Text = "Model:";
            this.Label33.Top = 0.5F;
            this.Label33.Width = 0.7083333F;
            // 
            // TextBox11
            // 
            this.TextBox11.CanGrow = false;
            this.TextBox11.DataField = "model";
            this.TextBox11.Height = 0.1666667F;
            this.TextBox11.Left = 4.916667F;
            this.TextBox11.Name = "TextBox11";
            this.TextBox11.Style = "font-size: 8.25pt";
            this.TextBox11.Text = "model";
            this.TextBox11.Top = 0.5104167F;
            this.TextBox11.Width = 2F;
            // 
            // TextBox12
            // 
            this.TextBox12.CanGrow = false;
            this.TextBox12.DataField = "make";
            this.TextBox12.Height = 0.1666667F;
            this.TextBox12.Left = 4.916667F;
            this.TextBox12.Name = "TextBox12";
            this.TextBox12.Style = "font-size: 8.25pt";
            this.TextBox12.Text = "make";
            this.TextBox12.Top = 0.2916667F;
            this.TextBox12.Width = 2F;
            // 
            // TextBox13
            // 
            this.TextBox13.CanGrow = false;
            this.TextBox13.DataField = "yearac";
            this.TextBox13.Height = 0.1666667F;
            this.TextBox13.Left = 4.916667F;
            this.TextBox13.Name = "TextBox13";
            this.TextBox13.Style = "font-size: 8.25pt";
            this.TextBox13.Text = "yearac";
            this.TextBox13.Top = 0.08333334F;
            this.TextBox13.Width = 2F;
            // 
            // MasterList
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.3F;
            this.Sections.Add(this.PageHeader);
            this.Sections.Add(this.grpMake);
            this.Sections.Add(this.grpCustomerName);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GroupFooter1);
            this.Sections.Add(this.GroupFooter2);
            this.Sections.Add(this.PageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold" +
                        "; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight" +
                        ": bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold" +
                        "; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.txtMake)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddressInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            // 
            // add event handlers
            // 
            this.ReportStart += new System.EventHandler(this.MasterList_ReportStart);
            this.Detail.Format += new System.EventHandler(this.Detail_Format);
            this.grpCustomerName.Format += new System.EventHandler(this.grpCustomerName_Format);
            this.grpMake.Format += new System.EventHandler(this.grpMake_Format);
        }
    }
}
