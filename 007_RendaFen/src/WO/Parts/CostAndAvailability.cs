/*
 * Builds a printable parts request sheet from a DataTable. Each row prints a quantity, part
 * number, description and item number, with a blank "Your Price Here" area and an
 * availability-notes area for the reader to fill in. The constructor stores the table and writes
 * the registration, info and serial straight into the page-header text boxes. ReportStart, wired
 * up in InitializeComponent, then applies the shared margins, header and footers, picks the
 * quantity column and binds the table. Detail_Format hides each row whose part number is empty.
 */
using System;
using System.Windows.Forms;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

using System.Data;
using EBisLib;

namespace RendaFen.WO.Parts
{
	public class CostAndAvailability : DataDynamics.ActiveReports.ActiveReport
	{
        private DataTable dt;
        private bool bUseGray;
        private bool bNotInStockMode;
        private DataDynamics.ActiveReports.PageHeader PageHeader;
    private DataDynamics.ActiveReports.Label Label19;
        private DataDynamics.ActiveReports.TextBox txtRegNumber;
    private DataDynamics.ActiveReports.Label Label20;
        private DataDynamics.ActiveReports.TextBox txtACInfo;
    private DataDynamics.ActiveReports.Label Label21;
        private DataDynamics.ActiveReports.TextBox txtSerial;
        private DataDynamics.ActiveReports.Line Line1;
        private DataDynamics.ActiveReports.Line Line2;
        private DataDynamics.ActiveReports.Line Line3;
        private DataDynamics.ActiveReports.Detail Detail;
        private DataDynamics.ActiveReports.Label Label33;
        private DataDynamics.ActiveReports.TextBox TextBox7;
        private DataDynamics.ActiveReports.TextBox TextBox6;
        private DataDynamics.ActiveReports.TextBox TextBox11;
        private DataDynamics.ActiveReports.TextBox TextBox10;
        private DataDynamics.ActiveReports.Label Label30;
    private DataDynamics.ActiveReports.Label Label29;
    private DataDynamics.ActiveReports.Label Label28;
    private DataDynamics.ActiveReports.Label Label31;
    private DataDynamics.ActiveReports.Label Label32;
        private DataDynamics.ActiveReports.Line Line4;
        private DataDynamics.ActiveReports.Line Line5;
        private PageFooter PageFooter;
        private EBisLib.Reports.EBisReportInfo objInfo = new EBisLib.Reports.EBisReportInfo();
        /// <summary>
        /// Header values are set as plain text rather than bound, so they repeat unchanged on every
        /// page; the motorcycle flag only relabels the three header captions.
        /// </summary>
        public CostAndAvailability(EBisLib.Reports.EBisReportInfo info, DataTable t, bool UseGray,
            string RegNumber, string AircraftInfo, string AircraftSerial, bool NotInStockMode)
        {
            InitializeComponent();
            objInfo = info;
            dt = t;
            bUseGray = UseGray;
            txtRegNumber.Text = RegNumber;
            txtACInfo.Text = AircraftInfo;
            txtSerial.Text = AircraftSerial;
            bNotInStockMode = NotInStockMode;

            if (objInfo.IsMotorCycle)
            {
                this.Label19.Text = "Lic. #:";
                this.Label20.Text = "Info:";
                this.Label21.Text = "VIN:";
            }
        }

        private void CostAndAvailability_ReportStart(object sender, System.EventArgs eArgs)
        {
            this.Document.Name = "GarnoDor " + objInfo.ReportName;
            Common.SetReportMargins(this, objInfo.ConnectionString, objInfo.LocationID);
            GeneratePageHeader.SetPageHeader(this.PageHeader, objInfo.myType, 
                objInfo.ReportName, objInfo.ConnectionString, objInfo.CompanyName, objInfo.glb_loctype, 
                objInfo.LocationID, objInfo.logoPrefs, true, objInfo.MainNumber);
            Common.SetPageFooters(PageFooter);
            // In not-in-stock mode the quantity box is rebound to qty_to_order and its caption
            // changed; this happens before DataSource is assigned below, so the first row already
            // uses the new field.
            if (bNotInStockMode)
            {
                this.TextBox7.DataField = "qty_to_order";
                this.Label30.Text = "Qty to Order";
            }

            this.DataSource = dt;
        }

        private void Detail_Format(object sender, System.EventArgs eArgs)
        {
            // A row with an empty part_number is suppressed entirely, including its column
            // captions and notes label, since all of them sit in the Detail section.
            if (this.TextBox6.Text == "")
            {
                this.Detail.Visible = false;
            }
            else
            {
                this.Detail.Visible = true;
            }
        }

        #region ActiveReports Designer generated code

		/// <summary>
		/// Creates every control and wires ReportStart and Detail.Format at its end, so the
		/// constructor must call it before touching any control.
		/// </summary>
		public void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CostAndAvailability));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.Label19 = new DataDynamics.ActiveReports.Label();
            this.txtRegNumber = new DataDynamics.ActiveReports.TextBox();
            this.Label20 = new DataDynamics.ActiveReports.Label();
            this.txtACInfo = new DataDynamics.ActiveReports.TextBox();
            this.Label21 = new DataDynamics.ActiveReports.Label();
            this.txtSerial = new DataDynamics.ActiveReports.TextBox();
            this.Line1 = new DataDynamics.ActiveReports.Line();
            this.Line2 = new DataDynamics.ActiveReports.Line();
            this.Line3 = new DataDynamics.ActiveReports.Line();
            this.Label33 = new DataDynamics.ActiveReports.Label();
            this.TextBox7 = new DataDynamics.ActiveReports.TextBox();
            this.TextBox6 = new DataDynamics.ActiveReports.TextBox();
            this.TextBox11 = new DataDynamics.ActiveReports.TextBox();
            this.TextBox10 = new DataDynamics.ActiveReports.TextBox();
            this.Label30 = new DataDynamics.ActiveReports.Label();
            this.Label29 = new DataDynamics.ActiveReports.Label();
            this.Label28 = new DataDynamics.ActiveReports.Label();
            this.Label31 = new DataDynamics.ActiveReports.Label();
            this.Label32 = new DataDynamics.ActiveReports.Label();
            this.Line4 = new DataDynamics.ActiveReports.Line();
            this.Line5 = new DataDynamics.ActiveReports.Line();
            ((System.ComponentModel.ISupportInitialize)(this.Label19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtACInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSerial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Label33,
            this.TextBox7,
            this.TextBox6,
            this.TextBox11,
            this.TextBox10,
            this.Label30,
            this.Label29,
            this.Label28,
            this.Label31,
            this.Label32,
            this.Line4,
            this.Line5});
            this.Detail.Height = 0.9375F;
            this.Detail.Name = "Detail";
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Label19,
            this.txtRegNumber,
            this.Label20,
            this.txtACInfo,
            this.Label21,
            this.txtSerial,
            this.Line1,
            this.Line2,
            this.Line3});
            this.PageHeader.Height = 0.2291667F;
            this.PageHeader.Name = "PageHeader";
            // 
            // PageFooter
            // 
            this.PageFooter.Height = 0F;
            this.PageFooter.Name = "PageFooter";
            // 
            // Label19
            // 
            this.Label19.Height = 0.1666665F;
            this.Label19.HyperLink = null;
            this.Label19.Left = 0F;
            this.Label19.Name = "Label19";
            this.Label19.Style = "font-weight: bold; font-size: 8.25pt";
            this.Label19.Text = "Reg. No.:";
            this.Label19.Top = 0.04166667F;
            this.Label19.Width = 0.5833334F;
            // 
            // txtRegNumber
            // 
            this.txtRegNumber.Height = 0.1875F;
            this.txtRegNumber.Left = 0.625F;
            this.txtRegNumber.Name = "txtRegNumber";
            this.txtRegNumber.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
            this.txtRegNumber.Text = "txtRegNumber";
            this.txtRegNumber.Top = 0.04166668F;
            this.txtRegNumber.Width = 1.541667F;
            // 
            // Label20
            // 
            this.Label20.Height = 0.1666665F;
            this.Label20.HyperLink = null;
            this.Label20.Left = 2.208333F;
            this.Label20.Name = "Label20";
            this.Label20.Style = "font-weight: bold; font-size: 8.25pt";
            this.Label20.Text = "Aircraft:";
            this.Label20.Top = 0.04166667F;
            this.Label20.Width = 0.5416667F;
            // 
            // txtACInfo
            // 
            this.txtACInfo.Height = 0.1875F;
            this.txtACInfo.Left = 2.791667F;
            this.txtACInfo.Name = "txtACInfo";
            this.txtACInfo.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
            this.txtACInfo.Text = "txtACInfo";
            this.txtACInfo.Top = 0.04166667F;
            this.txtACInfo.Width = 2.166667F;
            // 
            // Label21
            // 
            this.Label21.Height = 0.1666665F;
            this.Label21.HyperLink = null;
            this.Label21.Left = 5F;
            this.Label21.Name = "Label21";
            this.Label21.Style = "font-weight: bold; font-size: 8.25pt";
            this.Label21.Text = "Serial No.:";
            this.Label21.Top = 0.04166667F;
            this.Label21.Width = 0.6666666F;
            // 
            // txtSerial
            // 
            this.txtSerial.Height = 0.1875F;
            this.txtSerial.Left = 5.708333F;
            this.txtSerial.Name = "txtSerial";
            this.txtSerial.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
            this.txtSerial.Text = "txtSerial";
            this.txtSerial.Top = 0.04166667F;
            this.txtSerial.Width = 1.541667F;
            // 
            // Line1
            // 
            this.Line1.Height = 0F;
            this.Line1.Left = 0.006944444F;
            this.Line1.LineWeight = 1F;
            this.Line1.Name = "Line1";
            this.Line1.Top = 0.2152778F;
            this.Line1.Width = 2.159722F;
            this.Line1.X1 = 0.006944444F;
            this.Line1.X2 = 2.166667F;
            this.Line1.Y1 = 0.2152778F;
            this.Line1.Y2 = 0.2152778F;
            // 
            // Line2
            // 
            this.Line2.Height = 0F;
            this.Line2.Left = 2.208333F;
            this.Line2.LineWeight = 1F;
            this.Line2.Name = "Line2";
            this.Line2.Top = 0.2152778F;
            this.Line2.Width = 2.75F;
            this.Line2.X1 = 2.208333F;
            this.Line2.X2 = 4.958333F;
            this.Line2.Y1 = 0.2152778F;
            this.Line2.Y2 = 0.2152778F;
            // 
            // Line3
            // 
            this.Line3.Height = 0F;
            this.Line3.Left = 5.006945F;
            this.Line3.LineWeight = 1F;
            this.Line3.Name = "Line3";
            this.Line3.Top = 0.2152778F;
            this.Line3.Width = 2.243055F;
            this.Line3.X1 = 5.006945F;
            this.Line3.X2 = 7.25F;
            this.Line3.Y1 = 0.2152778F;
            this.Line3.Y2 = 0.2152778F;
            // 
            // Label33
            // 
            this.Label33.Height = 0.3749999F;
            this.Label33.HyperLink = null;
            this.Label33.Left = 0.04166667F;
            this.Label33.Name = "Label33";
            this.Label33.Style = "font-weight: bold; font-size: 8.25pt";
            this.Label33.Text = "Please put any availability notes here:";
            this.Label33.Top = 0.5625001F;
            this.Label33.Width = 2.166667F;
            // 
            // TextBox7
            // 
            this.TextBox7.DataField = "wo_qty_need";
            this.TextBox7.Height = 0.1875F;
            this.TextBox7.Left = 0.04166667F;
            this.TextBox7.Name = "TextBox7";
            this.TextBox7.Style = "text-align: right; font-weight: normal; font-size: 8.25pt";
            this.TextBox7.Text = "wo_qty_need";
            this.TextBox7.Top = 0.3125F;
            this.TextBox7.Width = 1F;
            // 
            // TextBox6
            // 
            this.TextBox6.DataField = "part_number";
            this.TextBox6.Height = 0.1875F;
            this.TextBox6.Left = 2.208333F;
            this.TextBox6.Name = "TextBox6";
            this.TextBox6.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
            this.TextBox6.Text = "part_number";
            this.TextBox6.Top = 0.3125F;
            this.TextBox6.Width = 1.458333F;
            // 
            // TextBox11
            // 
            this.TextBox11.DataField = "descrip";
            this.TextBox11.Height = 0.1875F;
            this.TextBox11.Left = 3.708333F;
            this.TextBox11.Name = "TextBox11";
            this.TextBox11.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
            this.TextBox11.Text = "descrip";
            this.TextBox11.Top = 0.3125F;
            this.TextBox11.Width = 2.833333F;
            // 
            // TextBox10
            // 
            this.TextBox10.DataField = "item_num";
            this.TextBox10.Height = 0.1875F;
            this.TextBox10.Left = 6.583333F;
            this.TextBox10.Name = "TextBox10";
            this.TextBox10.OutputFormat = resources.GetString("TextBox10.OutputFormat");
            this.TextBox10.Style = "text-align: right; font-weight: normal; font-size: 8.25pt; vertical-align: top";
            this.TextBox10.Text = "item_num";
            this.TextBox10.Top = 0.3125F;
            this.TextBox10.Width = 0.6666666F;
            // 
            // Label30
            // 
            this.Label30.Height = 0.1666665F;
            this.Label30.HyperLink = null;
            this.Label30.Left = 4.656613E-10F;
            this.Label30.Name = "Label30";
            this.Label30.Style = "text-align: right; font-weight: bold; font-size: 8.25pt";
            this.Label30.Text = "Total Qty Needed";
            this.Label30.Top = 0.08333334F;
            this.Label30.Width = 1.041667F;
            // 
            // Label29
            // 
            this.Label29.Height = 0.1666665F;
            this.Label29.HyperLink = null;
            this.Label29.Left = 2.208333F;
            this.Label29.Name = "Label29";
            this.Label29.Style = "font-weight: bold; font-size: 8.25pt";
            this.Label29.Text = "Part Number";
            this.Label29.Top = 0.08333334F;
            this.Label29.Width = 1.458333F;
            // 
            // Label28
            // 
            this.Label28.Height = 0.1666665F;
            this.Label28.HyperLink = null;
            this.Label28.Left = 3.708333F;
            this.Label28.Name = "Label28";
            this.Label28.Style = "font-weight: bold; font-size: 8.25pt";
            this.Label28.Text = "Description";
            this.Label28.Top = 0.08333334F;
            this.Label28.Width = 2.791667F;
            // 
            // Label31
            // 
            this.Label31.Height = 0.1666665F;
            this.Label31.HyperLink = null;
            this.Label31.Left = 6.583333F;
            this.Label31.Name = "Label31";
            this.Label31.Style = "text-align: right; font-weight: bold; font-size: 8.25pt";
            this.Label31.Text = "Item No.";
            this.Label31.Top = 0.08333334F;
            this.Label31.Width = 0.6666666F;
            // 
            // Label32
            // 
            this.Label32.Height = 0.1666665F;
            this.Label32.HyperLink = null;
            this.Label32.Left = 1.125F;
            this.Label32.Name = "Label32";
            this.Label32.Style = "font-weight: bold; font-size: 8.25pt";
            this.Label32.Text = "Your Price Here";
            this.Label32.Top = 0.08333334F;
            this.Label32.Width = 1.041667F;
            // 
            // Line4
            // 
            this.Line4.Height = 0F;
            this.Line4.Left = 0.006944444F;
            this.Line4.LineWeight = 1F;
            this.Line4.Name = "Line4";
            this.Line4.Top = 0.2777778F;
            this.Line4.Width = 7.25F;
            this.Line4.X1 = 0.006944444F;
            this.Line4.X2 = 7.256945F;
            this.Line4.Y1 = 0.2777778F;
            this.Line4.Y2 = 0.2777778F;
            // 
            // Line5
            // 
            this.Line5.Height = 0F;
            this.Line5.Left = 0F;
            this.Line5.LineWeight = 3F;
            this.Line5.Name = "Line5";
            this.Line5.Top = 0.03125F;
            this.Line5.Width = 7.25F;
            this.Line5.X1 = 0F;
            this.Line5.X2 = 7.25F;
            this.Line5.Y1 = 0.03125F;
            this.Line5.Y2 = 0.03125F;
            // 
            // CostAndAvailability
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.3F;
            this.Sections.Add(this.PageHeader);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.PageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weigh" +
                        "t: bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font" +
                        "-weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inheri" +
                        "t", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weigh" +
                        "t: bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.Label19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtACInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSerial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ReportStart += new System.EventHandler(this.CostAndAvailability_ReportStart);
            this.Detail.Format += new System.EventHandler(this.Detail_Format);

        }
		#endregion
    }
}
