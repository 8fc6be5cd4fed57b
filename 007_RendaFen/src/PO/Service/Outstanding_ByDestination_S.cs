/*
 * Lays out a landscape report of outstanding service purchase-order rows, grouped by destination.
 * The constructor stores the report settings and the gray flag. When the report runs, ReportStart
 * names the document, sets up the page, header and footer, then fetches the rows and binds them as
 * the data source. GroupHeader1 starts a new group whenever all_dest changes from one row to the
 * next, and shows all_dest2 as the group title.
 */
using System;
using System.Data;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using EBisLib.Reports;
using EBisLib.Records.PO.Service;

namespace RendaFen.PO.Service {
    public class Outstanding_ByDestination_S : DataDynamics.ActiveReports.ActiveReport {
        private System.Data.DataView dv;
        private int row;
        private TextBox textBox1;
        private Label label1;
        private bool bUseGray;
        private string strDest;
        private PageHeader PageHeader;
        private GroupHeader GroupHeader1;
        private TextBox txtDestination;
        private Label Label42;
        private Label Label44;
        private Label Label40;
        private Label Label36;
        private Label Label41;
        private Line Line1;
        private Label Label;
        private Detail Detail;
        private TextBox txtPartNumber;
        private TextBox txtDescrip;
        private TextBox txtPONumber;
        private TextBox txtVendor;
        private TextBox txtArrive;
        private TextBox TextBox;
        private Line Line2;
        private GroupFooter GroupFooter1;
        private Line Line4;
        private PageFooter PageFooter;
        private EBisLib.Reports.EBisReportInfo objInfo = new EBisReportInfo();

        /// <summary>
        /// InitializeComponent runs first and wires up the event handlers. The info passed in is
        /// only read later, in ReportStart.
        /// </summary>
        public Outstanding_ByDestination_S(EBisReportInfo info, bool UseGray) {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            objInfo = info;
            bUseGray = UseGray;
        }

        private void Outstanding_ByDestination_ReportStart(object sender, EventArgs eArgs) {
            this.Document.Name = "EBis " + objInfo.ReportName;
            PageSettings.Orientation = DataDynamics.ActiveReports.Document.PageOrientation.Landscape;
            Common.SetReportMargins(this, objInfo.ConnectionString, objInfo.LocationID);
            GeneratePageHeader.SetPageHeader(PageHeader, objInfo.myType, objInfo.ReportName, objInfo.ConnectionString, objInfo.CompanyName, objInfo.glb_loctype, objInfo.LocationID, false, false, "", objInfo.logoPrefs, false, true, "", true);
            Common.SetPageFooters(this.PageFooter, false, true);

            // The rows are loaded here at run time, not in the constructor. A destination forms
            // one group only if the view returns its rows next to each other by all_dest.
            dv = EBisLib.Records.PO.Service.Reports.OutstandingService_ByDestination(objInfo.ConnectionString, objInfo.LocationID);
            this.DataSource = dv;


        }

        /// <summary>
        /// Once UseGray is set, every group header is shaded. Nothing resets the colour.
        /// </summary>
        private void GroupHeader1_Format(object sender, System.EventArgs eArgs) {
            if (bUseGray) {
                GroupHeader1.BackColor = System.Drawing.Color.LightGray;
            }
        }

        private void Detail_Format(object sender, System.EventArgs eArgs) {
        }

        private void Outstanding_ByDestination_ReportEnd(object sender, EventArgs eArgs) {
        }

        #region ActiveReports Designer generated code












        /// <summary>
        /// Sizes are in inches. Each bold header label shares its Left with the detail box below
        /// it, for example "Ordered" and date_ordered both at 6.406. The 9.8 print width is wider
        /// than the 8.5 paper, so the layout relies on ReportStart switching to landscape.
        /// </summary>
        public void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Outstanding_ByDestination_S));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.txtPartNumber = new DataDynamics.ActiveReports.TextBox();
            this.txtDescrip = new DataDynamics.ActiveReports.TextBox();
            this.txtPONumber = new DataDynamics.ActiveReports.TextBox();
            this.txtVendor = new DataDynamics.ActiveReports.TextBox();
            this.txtArrive = new DataDynamics.ActiveReports.TextBox();
            this.Line2 = new DataDynamics.ActiveReports.Line();
            this.TextBox = new DataDynamics.ActiveReports.TextBox();
            this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.txtDestination = new DataDynamics.ActiveReports.TextBox();
            this.Label42 = new DataDynamics.ActiveReports.Label();
            this.Label44 = new DataDynamics.ActiveReports.Label();
            this.Label40 = new DataDynamics.ActiveReports.Label();
            this.Label36 = new DataDynamics.ActiveReports.Label();
            this.Label41 = new DataDynamics.ActiveReports.Label();
            this.Line1 = new DataDynamics.ActiveReports.Line();
            this.Label = new DataDynamics.ActiveReports.Label();
            this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.Line4 = new DataDynamics.ActiveReports.Line();
            this.textBox1 = new DataDynamics.ActiveReports.TextBox();
            this.label1 = new DataDynamics.ActiveReports.Label();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescrip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPONumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVendor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtArrive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDestination)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtPartNumber,
            this.txtDescrip,
            this.txtPONumber,
            this.txtVendor,
            this.txtArrive,
            this.Line2,
            this.TextBox,
            this.textBox1});
            this.Detail.Height = 0.2260001F;
            this.Detail.Name = "Detail";
            this.Detail.Format += new System.EventHandler(this.Detail_Format);
            // 
            // txtPartNumber
            // 
            this.txtPartNumber.DataField = "part_number";
            this.txtPartNumber.Height = 0.1666667F;
            this.txtPartNumber.Left = 0F;
            this.txtPartNumber.Name = "txtPartNumber";
            this.txtPartNumber.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
            this.txtPartNumber.Text = "part_number";
            this.txtPartNumber.Top = 0.031F;
            this.txtPartNumber.Width = 1.208333F;
            // 
            // txtDescrip
            // 
            this.txtDescrip.DataField = "descrip";
            this.txtDescrip.Height = 0.1666667F;
            this.txtDescrip.Left = 1.25F;
            this.txtDescrip.Name = "txtDescrip";
            this.txtDescrip.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
            this.txtDescrip.Text = "descrip";
            this.txtDescrip.Top = 0.031F;
            this.txtDescrip.Width = 2F;
            // 
            // txtPONumber
            // 
            this.txtPONumber.DataField = "po";
            this.txtPONumber.Height = 0.1666667F;
            this.txtPONumber.Left = 3.292F;
            this.txtPONumber.Name = "txtPONumber";
            this.txtPONumber.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
            this.txtPONumber.Text = "po";
            this.txtPONumber.Top = 0.031F;
            this.txtPONumber.Width = 1.083333F;
            // 
            // txtVendor
            // 
            this.txtVendor.DataField = "vendor";
            this.txtVendor.Height = 0.1666667F;
            this.txtVendor.Left = 4.417F;
            this.txtVendor.Name = "txtVendor";
            this.txtVendor.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
            this.txtVendor.Text = "vendor";
            this.txtVendor.Top = 0.031F;
            this.txtVendor.Width = 1.958333F;
            // 
            // txtArrive
            // 
            this.txtArrive.DataField = "estimate_arrival";
            this.txtArrive.Height = 0.1666667F;
            this.txtArrive.Left = 7.125F;
            this.txtArrive.Name = "txtArrive";
            this.txtArrive.OutputFormat = resources.GetString("txtArrive.OutputFormat");
            this.txtArrive.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
            this.txtArrive.Text = "12/01/1999";
            this.txtArrive.Top = 0.031F;
            this.txtArrive.Width = 0.6773332F;
            // 
            // Line2
            // 
            this.Line2.Height = 5.559623E-05F;
            this.Line2.Left = 0.007F;
            this.Line2.LineWeight = 1F;
            this.Line2.Name = "Line2";
            this.Line2.Top = 0.219F;
            this.Line2.Width = 9.805555F;
            this.Line2.X1 = 0.007F;
            this.Line2.X2 = 9.812555F;
            this.Line2.Y1 = 0.219F;
            this.Line2.Y2 = 0.2190556F;
            // 
            // TextBox
            // 
            this.TextBox.DataField = "ship_method";
            this.TextBox.Height = 0.1666667F;
            this.TextBox.Left = 7.844F;
            this.TextBox.Name = "TextBox";
            this.TextBox.OutputFormat = resources.GetString("TextBox.OutputFormat");
            this.TextBox.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
            this.TextBox.Text = "ship_method";
            this.TextBox.Top = 0.031F;
            this.TextBox.Width = 1.906F;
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
            this.txtDestination,
            this.Label42,
            this.Label44,
            this.Label40,
            this.Label36,
            this.Label41,
            this.Line1,
            this.Label,
            this.label1});
            this.GroupHeader1.DataField = "all_dest";
            this.GroupHeader1.Height = 0.4236111F;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.Format += new System.EventHandler(this.GroupHeader1_Format);
            this.GroupHeader1.KeepTogether = true;
            // 
            // txtDestination
            // 
            this.txtDestination.DataField = "all_dest2";
            this.txtDestination.Height = 0.2083333F;
            this.txtDestination.Left = 0F;
            this.txtDestination.MultiLine = false;
            this.txtDestination.Name = "txtDestination";
            this.txtDestination.Style = "font-size: 11.25pt; font-weight: bold; text-align: left";
            this.txtDestination.Text = "all_dest";
            this.txtDestination.Top = 0.04166667F;
            this.txtDestination.Width = 7.291667F;
            // 
            // Label42
            // 
            this.Label42.Height = 0.1666665F;
            this.Label42.HyperLink = null;
            this.Label42.Left = 0F;
            this.Label42.Name = "Label42";
            this.Label42.Style = "font-size: 8.25pt; font-weight: bold; text-align: left; vertical-align: top";
            this.Label42.Text = "Part Number";
            this.Label42.Top = 0.25F;
            this.Label42.Width = 1.131944F;
            // 
            // Label44
            // 
            this.Label44.Height = 0.1666665F;
            this.Label44.HyperLink = null;
            this.Label44.Left = 1.25F;
            this.Label44.Name = "Label44";
            this.Label44.Style = "font-size: 8.25pt; font-weight: bold; text-align: left; vertical-align: top";
            this.Label44.Text = "Description";
            this.Label44.Top = 0.25F;
            this.Label44.Width = 1.541667F;
            // 
            // Label40
            // 
            this.Label40.Height = 0.1666665F;
            this.Label40.HyperLink = null;
            this.Label40.Left = 3.291667F;
            this.Label40.Name = "Label40";
            this.Label40.Style = "font-size: 8.25pt; font-weight: bold; text-align: left; vertical-align: top";
            this.Label40.Text = "P/O Number";
            this.Label40.Top = 0.25F;
            this.Label40.Width = 1.083333F;
            // 
            // Label36
            // 
            this.Label36.Height = 0.1666665F;
            this.Label36.HyperLink = null;
            this.Label36.Left = 4.416667F;
            this.Label36.Name = "Label36";
            this.Label36.Style = "font-size: 8.25pt; font-weight: bold; text-align: left; vertical-align: top";
            this.Label36.Text = "Vendor";
            this.Label36.Top = 0.25F;
            this.Label36.Width = 1.802333F;
            // 
            // Label41
            // 
            this.Label41.Height = 0.1666665F;
            this.Label41.HyperLink = null;
            this.Label41.Left = 7.125F;
            this.Label41.Name = "Label41";
            this.Label41.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.Label41.Text = "Est. Arrival";
            this.Label41.Top = 0.25F;
            this.Label41.Width = 0.6773332F;
            // 
            // Line1
            // 
            this.Line1.Height = 0F;
            this.Line1.Left = 0F;
            this.Line1.LineWeight = 1F;
            this.Line1.Name = "Line1";
            this.Line1.Top = 0.4166667F;
            this.Line1.Width = 9.8125F;
            this.Line1.X1 = 0F;
            this.Line1.X2 = 9.8125F;
            this.Line1.Y1 = 0.4166667F;
            this.Line1.Y2 = 0.4166667F;
            // 
            // Label
            // 
            this.Label.Height = 0.1666665F;
            this.Label.HyperLink = null;
            this.Label.Left = 7.844F;
            this.Label.Name = "Label";
            this.Label.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.Label.Text = "Ship Method";
            this.Label.Top = 0.25F;
            this.Label.Width = 1.656F;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Line4});
            this.GroupFooter1.Height = 0.08333334F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // Line4
            // 
            this.Line4.Height = 0.000500001F;
            this.Line4.Left = 0F;
            this.Line4.LineWeight = 3F;
            this.Line4.Name = "Line4";
            this.Line4.Top = 0.0625F;
            this.Line4.Width = 9.8125F;
            this.Line4.X1 = 0F;
            this.Line4.X2 = 9.8125F;
            this.Line4.Y1 = 0.0625F;
            this.Line4.Y2 = 0.063F;
            // 
            // textBox1
            // 
            this.textBox1.DataField = "date_ordered";
            this.textBox1.Height = 0.1666667F;
            this.textBox1.Left = 6.406F;
            this.textBox1.Name = "textBox1";
            this.textBox1.OutputFormat = resources.GetString("textBox1.OutputFormat");
            this.textBox1.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
            this.textBox1.Text = "12/01/1999";
            this.textBox1.Top = 0.031F;
            this.textBox1.Width = 0.6773332F;
            // 
            // label1
            // 
            this.label1.Height = 0.1666665F;
            this.label1.HyperLink = null;
            this.label1.Left = 6.406F;
            this.label1.Name = "label1";
            this.label1.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.label1.Text = "Ordered";
            this.label1.Top = 0.25F;
            this.label1.Width = 0.6773332F;
            // 
            // Outstanding_ByDestination_S
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 9.8F;
            this.Sections.Add(this.PageHeader);
            this.Sections.Add(this.GroupHeader1);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GroupFooter1);
            this.Sections.Add(this.PageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; fo" +
                        "nt-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-w" +
                        "eight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; fo" +
                        "nt-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            this.ReportEnd += new System.EventHandler(this.Outstanding_ByDestination_ReportEnd);
            this.ReportStart += new System.EventHandler(this.Outstanding_ByDestination_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.txtPartNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescrip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPONumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVendor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtArrive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDestination)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}

        #endregion
    }
}
