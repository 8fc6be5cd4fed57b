/*
 * Builds a landscape ActiveReports list of appliances for one registration number, with one detail
 * row per record. The constructor runs InitializeComponent, which lays out the header labels and
 * the data-bound detail text boxes, and then stores the caller's options. When the report starts,
 * Appliances_ReportStart sets margins, page header and footer, picks one of five queries by report
 * type and binds the resulting DataView. As each detail row is formatted, Detail_Format can shade
 * alternate rows, and it blanks the cycles column unless the report is a cycles or landings one.
 */
using EBisLib.Records.Customers.Reports;

namespace RendaFen.Customers {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using DataDynamics.ActiveReports;
    using DataDynamics.ActiveReports.Document;
    using EBisLib.Reports;
    
    /// <summary>
    /// Summary description for Appliances.
    /// </summary>
    public class Appliances : DataDynamics.ActiveReports.ActiveReport
    {
    	private EBisLib.Reports.EBisReportInfo objInfo;
    	private DataView dv;
    	/// <summary>
    	/// Counts the detail rows formatted so far; its parity picks the shading, so it starts at
    	/// zero for each report instance.
    	/// </summary>
    	private int row;
    	private bool bUseGray;
    	private string strNNum;
    	private Appliances_ReportType enumType;
    	/// <summary>
    	/// Passed to each typed query but not to the default one.
    	/// </summary>
    	private double dNumToAdd;

        private DataDynamics.ActiveReports.TextBox textBox4;
        private DataDynamics.ActiveReports.Label label1;
        private DataDynamics.ActiveReports.PageHeader PageHeader;
        private DataDynamics.ActiveReports.Label Label33;
        private DataDynamics.ActiveReports.Label Label13;
        private DataDynamics.ActiveReports.Label Label35;
        private DataDynamics.ActiveReports.Label lblRecurringDate;
        private DataDynamics.ActiveReports.Label lblRecurringTime;
        private DataDynamics.ActiveReports.Line Line1;
        private DataDynamics.ActiveReports.Label Label39;
        private DataDynamics.ActiveReports.Label Label40;
        private DataDynamics.ActiveReports.Label Label41;
        private DataDynamics.ActiveReports.Label Label42;
        private DataDynamics.ActiveReports.Label Label43;
        private DataDynamics.ActiveReports.Detail Detail;
        private DataDynamics.ActiveReports.TextBox txtName;
        private DataDynamics.ActiveReports.TextBox TextBox1;
        private DataDynamics.ActiveReports.TextBox TextBox2;
        private DataDynamics.ActiveReports.TextBox txtDueDate;
        private DataDynamics.ActiveReports.TextBox txtLastUpdate;
        private DataDynamics.ActiveReports.TextBox txtReoccurTime;
        private DataDynamics.ActiveReports.TextBox txtReoccurDate;
        private DataDynamics.ActiveReports.TextBox TextBox3;
        private DataDynamics.ActiveReports.TextBox txtCycles;
        private DataDynamics.ActiveReports.TextBox txtLandings;
        private DataDynamics.ActiveReports.Line Line2;
        private DataDynamics.ActiveReports.PageFooter PageFooter;

    	/// <summary>
    	/// InitializeComponent runs first because it creates the sections and controls that
    	/// ReportStart and Detail_Format use later.
    	/// </summary>
    	public Appliances(EBisReportInfo info, bool UseGray, string RegistrationNumber, Appliances_ReportType type, double NumToAdd) {
            InitializeComponent();
    		this.objInfo = info;
    		this.bUseGray = UseGray;
    		this.strNNum = RegistrationNumber;
    		this.enumType = type;
    		this.dNumToAdd = NumToAdd;
    	}

        private void Appliances_ReportStart(object sender, EventArgs eArgs)
        {
            this.Document.Name = "EBis Appliance List";
            this.PageSettings.Orientation = DataDynamics.ActiveReports.Document.PageOrientation.Landscape;

            // Joins a multi-line report name into one line, so "A\r\nB" becomes "A - B", before
            // the page header shows it.
            this.objInfo.ReportName = this.objInfo.ReportName.Replace("\r\n", " - ");
            Common.SetReportMargins(this, objInfo.ConnectionString, objInfo.LocationID);
            GeneratePageHeader.SetPageHeader(this.PageHeader, this.objInfo.myType, this.objInfo.ReportName, this.objInfo.ConnectionString, this.objInfo.CompanyName, this.objInfo.glb_loctype, this.objInfo.LocationID, this.objInfo.logoPrefs, false, true, true);
            Common.SetPageFooters(this.PageFooter, false, true);

            // Replaces the date formats loaded from resources in InitializeComponent with the
            // current culture's short date pattern.
            string strDateFormat = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
            this.txtDueDate.OutputFormat = strDateFormat;
            this.txtLastUpdate.OutputFormat = strDateFormat;

    		// Cycles and Landings also set the flag that keeps the cycles column; any other value
    		// not listed falls to the plain query, which gets no dNumToAdd.
    		switch (enumType) {
    			case Appliances_ReportType.Cycles:
    				dv = Reports.Appliances_Cycles(this.objInfo.ConnectionString, strNNum, dNumToAdd);
                    IsCyclesLandings();
    			break;
    			case Appliances_ReportType.Date:
    				dv = Reports.Appliances_Date(this.objInfo.ConnectionString, strNNum, dNumToAdd);
    			break;
    			case Appliances_ReportType.Landings:
    				dv = Reports.Appliances_Landings(this.objInfo.ConnectionString, strNNum, dNumToAdd);
                    IsCyclesLandings();
    			break;
    			case Appliances_ReportType.Time:
    				dv = Reports.Appliances_Time(this.objInfo.ConnectionString, strNNum, dNumToAdd);
    			break;
    			default:
    				dv = Reports.Appliances(this.objInfo.ConnectionString, strNNum);
    			break;
    		}
            this.DataSource = dv;
        }

        /// <summary>
        /// Stays false unless the Cycles or Landings case ran in ReportStart, and Detail_Format
        /// reads it for every row.
        /// </summary>
        bool IsCycleLandings;

        private void IsCyclesLandings() {
            IsCycleLandings = true;
        }

        private void Detail_Format(object sender, EventArgs eArgs)
        {
            // Rows are only changed when the query returned records.
            if (this.dv.Count > 0) {
    			if (bUseGray) {
    				// With shading on, the first row (row 0) is gray, the second white, and so on.
    				if (this.row % 2 == 0) {
    					this.Detail.BackColor = Color.LightGray;
    				} else {
    					this.Detail.BackColor = Color.White;
    				}
    			}
                if (IsCycleLandings == false) 
                {
                    // Overrides the bound cycles value for Date, Time and default reports; the
                    // landings column stays bound.
                    this.txtCycles.Text = "(n/a)";
                }
    			row++;
    		}
        }

        /// <summary>
        /// Paper is set to portrait 8.5 by 11 here; ReportStart later switches to landscape so the
        /// 9.8-inch print width fits.
        /// </summary>
        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Appliances));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.txtName = new DataDynamics.ActiveReports.TextBox();
            this.TextBox1 = new DataDynamics.ActiveReports.TextBox();
            this.TextBox2 = new DataDynamics.ActiveReports.TextBox();
            this.txtDueDate = new DataDynamics.ActiveReports.TextBox();
            this.txtLastUpdate = new DataDynamics.ActiveReports.TextBox();
            this.txtReoccurTime = new DataDynamics.ActiveReports.TextBox();
            this.txtReoccurDate = new DataDynamics.ActiveReports.TextBox();
            this.TextBox3 = new DataDynamics.ActiveReports.TextBox();
            this.txtCycles = new DataDynamics.ActiveReports.TextBox();
            this.txtLandings = new DataDynamics.ActiveReports.TextBox();
            this.Line2 = new DataDynamics.ActiveReports.Line();
            this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.Label33 = new DataDynamics.ActiveReports.Label();
            this.Label13 = new DataDynamics.ActiveReports.Label();
            this.Label35 = new DataDynamics.ActiveReports.Label();
            this.lblRecurringDate = new DataDynamics.ActiveReports.Label();
            this.lblRecurringTime = new DataDynamics.ActiveReports.Label();
            this.Line1 = new DataDynamics.ActiveReports.Line();
            this.Label39 = new DataDynamics.ActiveReports.Label();
            this.Label40 = new DataDynamics.ActiveReports.Label();
            this.Label41 = new DataDynamics.ActiveReports.Label();
            this.Label42 = new DataDynamics.ActiveReports.Label();
            this.Label43 = new DataDynamics.ActiveReports.Label();
            this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.textBox4 = new DataDynamics.ActiveReports.TextBox();
            this.label1 = new DataDynamics.ActiveReports.Label();
            ((System.ComponentModel.ISupportInitialize)(this.txtName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDueDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastUpdate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReoccurTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReoccurDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCycles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLandings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRecurringDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRecurringTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                this.txtName,
                this.TextBox1,
                this.TextBox2,
                this.txtDueDate,
                this.txtLastUpdate,
                this.txtReoccurTime,
                this.txtReoccurDate,
                this.TextBox3,
                this.txtCycles,
                this.txtLandings,
                this.Line2,
                this.textBox4});
            this.Detail.Height = 0.2291667F;
            this.Detail.Name = "Detail";
            this.Detail.Format += new System.EventHandler(this.Detail_Format);
            // 
            // txtName
            // 
            this.txtName.DataField = "name";
            this.txtName.Height = 0.1875F;
            this.txtName.Left = 0F;
            this.txtName.Name = "txtName";
            this.txtName.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
            this.txtName.Text = "name";
            this.txtName.Top = 0.031F;
            this.txtName.Width = 1.166667F;
            // 
            // TextBox1
            // 
            this.TextBox1.DataField = "man";
            this.TextBox1.Height = 0.1875F;
            this.TextBox1.Left = 1.208F;
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
            this.TextBox1.Text = "man";
            this.TextBox1.Top = 0.031F;
            this.TextBox1.Width = 1.072667F;
            // 
            // TextBox2
            // 
            this.TextBox2.DataField = "model";
            this.TextBox2.Height = 0.1875F;
            this.TextBox2.Left = 2.312F;
            this.TextBox2.Name = "TextBox2";
            this.TextBox2.OutputFormat = resources.GetString("TextBox2.OutputFormat");
            this.TextBox2.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
            this.TextBox2.Text = "model";
            this.TextBox2.Top = 0.031F;
            this.TextBox2.Width = 0.8543342F;
            // 
            // txtDueDate
            // 
            this.txtDueDate.DataField = "date_due";
            this.txtDueDate.Height = 0.1875F;
            this.txtDueDate.Left = 7.156F;
            this.txtDueDate.Name = "txtDueDate";
            this.txtDueDate.OutputFormat = resources.GetString("txtDueDate.OutputFormat");
            this.txtDueDate.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
            this.txtDueDate.Text = "12/31/1923";
            this.txtDueDate.Top = 0.031F;
            this.txtDueDate.Width = 0.6245002F;
            // 
            // txtLastUpdate
            // 
            this.txtLastUpdate.DataField = "last_update";
            this.txtLastUpdate.Height = 0.1875F;
            this.txtLastUpdate.Left = 6.469F;
            this.txtLastUpdate.Name = "txtLastUpdate";
            this.txtLastUpdate.OutputFormat = resources.GetString("txtLastUpdate.OutputFormat");
            this.txtLastUpdate.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
            this.txtLastUpdate.Text = "last_update";
            this.txtLastUpdate.Top = 0.031F;
            this.txtLastUpdate.Width = 0.6356668F;
            // 
            // txtReoccurTime
            // 
            this.txtReoccurTime.DataField = "serial";
            this.txtReoccurTime.Height = 0.1875F;
            this.txtReoccurTime.Left = 4.375F;
            this.txtReoccurTime.Name = "txtReoccurTime";
            this.txtReoccurTime.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
            this.txtReoccurTime.Text = "serial";
            this.txtReoccurTime.Top = 0.031F;
            this.txtReoccurTime.Width = 1F;
            // 
            // txtReoccurDate
            // 
            this.txtReoccurDate.DataField = "part_number";
            this.txtReoccurDate.Height = 0.1875F;
            this.txtReoccurDate.Left = 3.187F;
            this.txtReoccurDate.Name = "txtReoccurDate";
            this.txtReoccurDate.OutputFormat = resources.GetString("txtReoccurDate.OutputFormat");
            this.txtReoccurDate.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
            this.txtReoccurDate.Text = "part_number";
            this.txtReoccurDate.Top = 0.031F;
            this.txtReoccurDate.Width = 1.166667F;
            // 
            // TextBox3
            // 
            this.TextBox3.DataField = "time_due";
            this.TextBox3.Height = 0.1875F;
            this.TextBox3.Left = 7.812F;
            this.TextBox3.Name = "TextBox3";
            this.TextBox3.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
            this.TextBox3.Text = "time_due";
            this.TextBox3.Top = 0.031F;
            this.TextBox3.Width = 0.6250005F;
            // 
            // txtCycles
            // 
            this.txtCycles.DataField = "cycles";
            this.txtCycles.Height = 0.1875F;
            this.txtCycles.Left = 8.469001F;
            this.txtCycles.Name = "txtCycles";
            this.txtCycles.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
            this.txtCycles.Text = "cycles";
            this.txtCycles.Top = 0.03099999F;
            this.txtCycles.Width = 0.6356678F;
            // 
            // txtLandings
            // 
            this.txtLandings.DataField = "landings";
            this.txtLandings.Height = 0.1875F;
            this.txtLandings.Left = 9.125F;
            this.txtLandings.Name = "txtLandings";
            this.txtLandings.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
            this.txtLandings.Text = "99999.99";
            this.txtLandings.Top = 0.031F;
            this.txtLandings.Width = 0.6453333F;
            // 
            // Line2
            // 
            this.Line2.Height = 0F;
            this.Line2.Left = 0F;
            this.Line2.LineWeight = 1F;
            this.Line2.Name = "Line2";
            this.Line2.Top = 0.219F;
            this.Line2.Width = 9.791667F;
            this.Line2.X1 = 0F;
            this.Line2.X2 = 9.791667F;
            this.Line2.Y1 = 0.219F;
            this.Line2.Y2 = 0.219F;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                this.Label33,
                this.Label13,
                this.Label35,
                this.lblRecurringDate,
                this.lblRecurringTime,
                this.Line1,
                this.Label39,
                this.Label40,
                this.Label41,
                this.Label42,
                this.Label43,
                this.label1});
            this.PageHeader.Height = 0.2086666F;
            this.PageHeader.Name = "PageHeader";
            // 
            // Label33
            // 
            this.Label33.Height = 0.1666665F;
            this.Label33.HyperLink = null;
            this.Label33.Left = 0F;
            this.Label33.Name = "Label33";
            this.Label33.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.Label33.Text = "Appliance";
            this.Label33.Top = 0F;
            this.Label33.Width = 1.166667F;
            // 
            // Label13
            // 
            this.Label13.Height = 0.1666665F;
            this.Label13.HyperLink = null;
            this.Label13.Left = 1.208333F;
            this.Label13.Name = "Label13";
            this.Label13.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.Label13.Text = "Manufacturer";
            this.Label13.Top = 0F;
            this.Label13.Width = 1.072667F;
            // 
            // Label35
            // 
            this.Label35.Height = 0.1666665F;
            this.Label35.HyperLink = null;
            this.Label35.Left = 2.333251F;
            this.Label35.Name = "Label35";
            this.Label35.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.Label35.Text = "Model No.";
            this.Label35.Top = 0.0003333315F;
            this.Label35.Width = 0.8330832F;
            // 
            // lblRecurringDate
            // 
            this.lblRecurringDate.Height = 0.1666665F;
            this.lblRecurringDate.HyperLink = null;
            this.lblRecurringDate.Left = 3.187F;
            this.lblRecurringDate.Name = "lblRecurringDate";
            this.lblRecurringDate.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.lblRecurringDate.Text = "Part No.";
            this.lblRecurringDate.Top = 0.0003333315F;
            this.lblRecurringDate.Width = 1.15625F;
            // 
            // lblRecurringTime
            // 
            this.lblRecurringTime.Height = 0.1666665F;
            this.lblRecurringTime.HyperLink = null;
            this.lblRecurringTime.Left = 6.469F;
            this.lblRecurringTime.Name = "lblRecurringTime";
            this.lblRecurringTime.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.lblRecurringTime.Text = "Last UPDT";
            this.lblRecurringTime.Top = 0F;
            this.lblRecurringTime.Width = 0.6346664F;
            // 
            // Line1
            // 
            this.Line1.Height = 0.0003332943F;
            this.Line1.Left = -0.02083331F;
            this.Line1.LineWeight = 3F;
            this.Line1.Name = "Line1";
            this.Line1.Top = 0.1875F;
            this.Line1.Width = 9.8125F;
            this.Line1.X1 = -0.02083331F;
            this.Line1.X2 = 9.791667F;
            this.Line1.Y1 = 0.1878333F;
            this.Line1.Y2 = 0.1875F;
            // 
            // Label39
            // 
            this.Label39.Height = 0.1666665F;
            this.Label39.HyperLink = null;
            this.Label39.Left = 8.469001F;
            this.Label39.Name = "Label39";
            this.Label39.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.Label39.Text = "CL Due";
            this.Label39.Top = 0F;
            this.Label39.Width = 0.6346664F;
            // 
            // Label40
            // 
            this.Label40.Height = 0.1666665F;
            this.Label40.HyperLink = null;
            this.Label40.Left = 9.125F;
            this.Label40.Name = "Label40";
            this.Label40.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.Label40.Text = "LDNG Due";
            this.Label40.Top = 0F;
            this.Label40.Width = 0.6453333F;
            // 
            // Label41
            // 
            this.Label41.Height = 0.1666665F;
            this.Label41.HyperLink = null;
            this.Label41.Left = 4.375F;
            this.Label41.Name = "Label41";
            this.Label41.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.Label41.Text = "Serial No.";
            this.Label41.Top = 0F;
            this.Label41.Width = 0.9690003F;
            // 
            // Label42
            // 
            this.Label42.Height = 0.1666665F;
            this.Label42.HyperLink = null;
            this.Label42.Left = 7.812F;
            this.Label42.Name = "Label42";
            this.Label42.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.Label42.Text = "Time Due";
            this.Label42.Top = 0F;
            this.Label42.Width = 0.6250005F;
            // 
            // Label43
            // 
            this.Label43.Height = 0.1666665F;
            this.Label43.HyperLink = null;
            this.Label43.Left = 7.166417F;
            this.Label43.Name = "Label43";
            this.Label43.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.Label43.Text = "Date Due";
            this.Label43.Top = 0F;
            this.Label43.Width = 0.6140832F;
            // 
            // PageFooter
            // 
            this.PageFooter.Height = 0F;
            this.PageFooter.Name = "PageFooter";
            // 
            // textBox4
            // 
            this.textBox4.DataField = "station_weight";
            this.textBox4.Height = 0.1875F;
            this.textBox4.Left = 5.406F;
            this.textBox4.Name = "textBox4";
            this.textBox4.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
            this.textBox4.Text = "station_weight";
            this.textBox4.Top = 0.031F;
            this.textBox4.Width = 1.031F;
            // 
            // label1
            // 
            this.label1.Height = 0.1666665F;
            this.label1.HyperLink = null;
            this.label1.Left = 5.406F;
            this.label1.Name = "label1";
            this.label1.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.label1.Text = "Station / Weight";
            this.label1.Top = 0F;
            this.label1.Width = 0.969F;
            // 
            // Appliances
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 9.8F;
            this.Sections.Add(this.PageHeader);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.PageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.Appliances_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.txtName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDueDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastUpdate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReoccurTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReoccurDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCycles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLandings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRecurringDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRecurringTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
