/*
 * Builds a one-column ActiveReports tool list from the table it is given. Rows are grouped on
 * item_num; each group header shows the item's discrepancy and corrective action, and each detail
 * row shows one tool. The constructor builds the layout and stores the report info and data;
 * ReportStart then sets the name, margins, header and footer and binds the table. Detail_Format
 * shows either the certification or the label date on each row.
 */
namespace RendaFen.WO.Tools {
	public class Tools : DataDynamics.ActiveReports.ActiveReport {
		private System.Data.DataTable dt;
		private DataDynamics.ActiveReports.TextBox txtLoc;
		private DataDynamics.ActiveReports.Label label1;
		private bool bUseGray;
		private DataDynamics.ActiveReports.PageHeader PageHeader;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
		private DataDynamics.ActiveReports.Label Label11;
		private DataDynamics.ActiveReports.Line Line1;
		private DataDynamics.ActiveReports.Label Label19;
		private DataDynamics.ActiveReports.TextBox txtItemNum;
		private DataDynamics.ActiveReports.TextBox TextBox4;
		private DataDynamics.ActiveReports.Label Label28;
		private DataDynamics.ActiveReports.Label Label29;
		private DataDynamics.ActiveReports.Label Label33;
		private DataDynamics.ActiveReports.Line Line2;
		private DataDynamics.ActiveReports.Label Label34;
		private DataDynamics.ActiveReports.TextBox TextBox5;
		private DataDynamics.ActiveReports.Label Label35;
		private DataDynamics.ActiveReports.Label Label36;
		private DataDynamics.ActiveReports.Label Label37;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.TextBox TextBox6;
		private DataDynamics.ActiveReports.TextBox TextBox11;
		private DataDynamics.ActiveReports.TextBox TextBox12;
		private DataDynamics.ActiveReports.TextBox txtCert;
		private DataDynamics.ActiveReports.TextBox txtCal;
		private DataDynamics.ActiveReports.TextBox txtLabel;
		private DataDynamics.ActiveReports.Line Line3;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
		private DataDynamics.ActiveReports.PageFooter PageFooter;
		private EBisLib.Reports.EBisReportInfo objInfo = new EBisLib.Reports.EBisReportInfo ();

		public Tools (EBisLib.Reports.EBisReportInfo info, System.Data.DataTable t, bool UseGray) {
			// Controls must exist before any field is stored, and ReportStart reads objInfo and dt
			// only when the report runs.
			InitializeComponent();
			objInfo = info;
			dt = t;
			bUseGray = UseGray;
		}

        private void Tools_ReportStart(object sender, System.EventArgs eArgs) {
            this.Document.Name = "EBis " + objInfo.ReportName;
            Common.SetReportMargins(this, objInfo.ConnectionString, objInfo.LocationID);
			GeneratePageHeader.SetPageHeader(PageHeader, objInfo.myType, objInfo.ReportName, objInfo.ConnectionString, objInfo.CompanyName, objInfo.glb_loctype, objInfo.LocationID, objInfo.logoPrefs, true, objInfo.MainNumber);
			Common.SetPageFooters (PageFooter);
			// A new group header prints each time item_num changes from one row to the next.
			this.DataSource = dt;
		}

		private void Detail_Format(object sender, System.EventArgs eArgs) {
			// This match is exact and case-sensitive, so "certified" clears txtCert and keeps the
			// label date.
			if (txtCert.Text == "Certified") {
				txtLabel.Text = "";
			} else {
				txtCert.Text = "";
			}
		}

		/// <summary>
		/// Header labels share Left and Width with the detail boxes under them, so moving one
		/// column means changing both.
		/// </summary>
		public void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Tools));
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.TextBox6 = new DataDynamics.ActiveReports.TextBox();
			this.TextBox11 = new DataDynamics.ActiveReports.TextBox();
			this.TextBox12 = new DataDynamics.ActiveReports.TextBox();
			this.txtCert = new DataDynamics.ActiveReports.TextBox();
			this.txtCal = new DataDynamics.ActiveReports.TextBox();
			this.txtLabel = new DataDynamics.ActiveReports.TextBox();
			this.Line3 = new DataDynamics.ActiveReports.Line();
			this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
			this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.Label11 = new DataDynamics.ActiveReports.Label();
			this.Line1 = new DataDynamics.ActiveReports.Line();
			this.Label19 = new DataDynamics.ActiveReports.Label();
			this.txtItemNum = new DataDynamics.ActiveReports.TextBox();
			this.TextBox4 = new DataDynamics.ActiveReports.TextBox();
			this.Label28 = new DataDynamics.ActiveReports.Label();
			this.Label29 = new DataDynamics.ActiveReports.Label();
			this.Label33 = new DataDynamics.ActiveReports.Label();
			this.Line2 = new DataDynamics.ActiveReports.Line();
			this.Label34 = new DataDynamics.ActiveReports.Label();
			this.TextBox5 = new DataDynamics.ActiveReports.TextBox();
			this.Label35 = new DataDynamics.ActiveReports.Label();
			this.Label36 = new DataDynamics.ActiveReports.Label();
			this.Label37 = new DataDynamics.ActiveReports.Label();
			this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			this.label1 = new DataDynamics.ActiveReports.Label();
			this.txtLoc = new DataDynamics.ActiveReports.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.TextBox6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCert)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLabel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label19)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtItemNum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label28)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label29)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label33)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label34)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label35)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label36)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label37)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLoc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.ColumnSpacing = 0F;
			this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				this.TextBox6,
				this.TextBox11,
				this.TextBox12,
				this.txtCert,
				this.txtCal,
				this.txtLabel,
				this.Line3,
				this.txtLoc});
			this.Detail.Height = 0.2569444F;
			this.Detail.Name = "Detail";
			this.Detail.Format += new System.EventHandler(this.Detail_Format);
			// 
			// TextBox6
			// 
			this.TextBox6.DataField = "tool_name";
			this.TextBox6.Height = 0.1875F;
			this.TextBox6.Left = 0.125F;
			this.TextBox6.Name = "TextBox6";
			this.TextBox6.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.TextBox6.Text = "tool_name";
			this.TextBox6.Top = 0.04166667F;
			this.TextBox6.Width = 1.041667F;
			// 
			// TextBox11
			// 
			this.TextBox11.DataField = "descrip";
			this.TextBox11.Height = 0.1875F;
			this.TextBox11.Left = 1.208333F;
			this.TextBox11.Name = "TextBox11";
			this.TextBox11.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.TextBox11.Text = "descrip";
			this.TextBox11.Top = 0.04166667F;
			this.TextBox11.Width = 1.562667F;
			// 
			// TextBox12
			// 
			this.TextBox12.DataField = "serial";
			this.TextBox12.Height = 0.1875F;
			this.TextBox12.Left = 2.802F;
			this.TextBox12.Name = "TextBox12";
			this.TextBox12.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.TextBox12.Text = "serial";
			this.TextBox12.Top = 0.04233338F;
			this.TextBox12.Width = 1.051667F;
			// 
			// txtCert
			// 
			this.txtCert.DataField = "certification";
			this.txtCert.Height = 0.1875F;
			this.txtCert.Left = 3.885F;
			this.txtCert.Name = "txtCert";
			this.txtCert.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.txtCert.Text = "certification";
			this.txtCert.Top = 0.041F;
			this.txtCert.Width = 0.9166667F;
			// 
			// txtCal
			// 
			this.txtCal.DataField = "cal_date";
			this.txtCal.Height = 0.1875F;
			this.txtCal.Left = 4.843333F;
			this.txtCal.Name = "txtCal";
			this.txtCal.OutputFormat = resources.GetString("txtCal.OutputFormat");
			this.txtCal.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.txtCal.Text = "12-31-2012";
			this.txtCal.Top = 0.041F;
			this.txtCal.Width = 0.7290001F;
			// 
			// txtLabel
			// 
			this.txtLabel.DataField = "label_date";
			this.txtLabel.Height = 0.1875F;
			this.txtLabel.Left = 5.603333F;
			this.txtLabel.Name = "txtLabel";
			this.txtLabel.OutputFormat = resources.GetString("txtLabel.OutputFormat");
			this.txtLabel.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.txtLabel.Text = "12-31-2012";
			this.txtLabel.Top = 0.04133333F;
			this.txtLabel.Width = 0.7286673F;
			// 
			// Line3
			// 
			this.Line3.Height = 0F;
			this.Line3.Left = 0.125F;
			this.Line3.LineWeight = 1F;
			this.Line3.Name = "Line3";
			this.Line3.Top = 0.25F;
			this.Line3.Width = 7.125F;
			this.Line3.X1 = 0.125F;
			this.Line3.X2 = 7.25F;
			this.Line3.Y1 = 0.25F;
			this.Line3.Y2 = 0.25F;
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
				this.Label11,
				this.Line1,
				this.Label19,
				this.txtItemNum,
				this.TextBox4,
				this.Label28,
				this.Label29,
				this.Label33,
				this.Line2,
				this.Label34,
				this.TextBox5,
				this.Label35,
				this.Label36,
				this.Label37,
				this.label1});
			this.GroupHeader1.DataField = "item_num";
			this.GroupHeader1.Height = 0.6631945F;
			this.GroupHeader1.Name = "GroupHeader1";
			// 
			// Label11
			// 
			this.Label11.Height = 0.1666665F;
			this.Label11.HyperLink = null;
			this.Label11.Left = 0F;
			this.Label11.Name = "Label11";
			this.Label11.Style = "font-size: 8.25pt; font-weight: bold";
			this.Label11.Text = "Item No.";
			this.Label11.Top = 0.07291666F;
			this.Label11.Width = 0.5833334F;
			// 
			// Line1
			// 
			this.Line1.Height = 0F;
			this.Line1.Left = 0F;
			this.Line1.LineWeight = 3F;
			this.Line1.Name = "Line1";
			this.Line1.Top = 0.05208333F;
			this.Line1.Width = 7.25F;
			this.Line1.X1 = 0F;
			this.Line1.X2 = 7.25F;
			this.Line1.Y1 = 0.05208333F;
			this.Line1.Y2 = 0.05208333F;
			// 
			// Label19
			// 
			this.Label19.Height = 0.1666665F;
			this.Label19.HyperLink = null;
			this.Label19.Left = 0.625F;
			this.Label19.Name = "Label19";
			this.Label19.Style = "font-size: 8.25pt; font-weight: bold";
			this.Label19.Text = "Discrepancy";
			this.Label19.Top = 0.08333334F;
			this.Label19.Width = 3.291667F;
			// 
			// txtItemNum
			// 
			this.txtItemNum.DataField = "item_num";
			this.txtItemNum.Height = 0.1875F;
			this.txtItemNum.Left = 0F;
			this.txtItemNum.Name = "txtItemNum";
			this.txtItemNum.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.txtItemNum.Text = "item_num";
			this.txtItemNum.Top = 0.2395833F;
			this.txtItemNum.Width = 0.5833333F;
			// 
			// TextBox4
			// 
			this.TextBox4.DataField = "discrep";
			this.TextBox4.Height = 0.1875F;
			this.TextBox4.Left = 0.625F;
			this.TextBox4.Name = "TextBox4";
			this.TextBox4.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.TextBox4.Text = "discrep";
			this.TextBox4.Top = 0.25F;
			this.TextBox4.Width = 3.291667F;
			// 
			// Label28
			// 
			this.Label28.Height = 0.1666665F;
			this.Label28.HyperLink = null;
			this.Label28.Left = 1.208333F;
			this.Label28.Name = "Label28";
			this.Label28.Style = "font-size: 8.25pt; font-weight: bold";
			this.Label28.Text = "Description";
			this.Label28.Top = 0.4583333F;
			this.Label28.Width = 1.562667F;
			// 
			// Label29
			// 
			this.Label29.Height = 0.1666665F;
			this.Label29.HyperLink = null;
			this.Label29.Left = 0.125F;
			this.Label29.Name = "Label29";
			this.Label29.Style = "font-size: 8.25pt; font-weight: bold";
			this.Label29.Text = "Tool Name";
			this.Label29.Top = 0.4583333F;
			this.Label29.Width = 1.041667F;
			// 
			// Label33
			// 
			this.Label33.Height = 0.1666665F;
			this.Label33.HyperLink = null;
			this.Label33.Left = 4.843333F;
			this.Label33.Name = "Label33";
			this.Label33.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
			this.Label33.Text = "Calib. Date";
			this.Label33.Top = 0.4576666F;
			this.Label33.Width = 0.7290001F;
			// 
			// Line2
			// 
			this.Line2.Height = 0F;
			this.Line2.Left = 0.125F;
			this.Line2.LineWeight = 1F;
			this.Line2.Name = "Line2";
			this.Line2.Top = 0.6562501F;
			this.Line2.Width = 7.125F;
			this.Line2.X1 = 0.125F;
			this.Line2.X2 = 7.25F;
			this.Line2.Y1 = 0.6562501F;
			this.Line2.Y2 = 0.6562501F;
			// 
			// Label34
			// 
			this.Label34.Height = 0.1666665F;
			this.Label34.HyperLink = null;
			this.Label34.Left = 3.958333F;
			this.Label34.Name = "Label34";
			this.Label34.Style = "font-size: 8.25pt; font-weight: bold";
			this.Label34.Text = "Corrective Action";
			this.Label34.Top = 0.08333334F;
			this.Label34.Width = 3.291667F;
			// 
			// TextBox5
			// 
			this.TextBox5.DataField = "caction";
			this.TextBox5.Height = 0.1875F;
			this.TextBox5.Left = 3.958333F;
			this.TextBox5.Name = "TextBox5";
			this.TextBox5.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.TextBox5.Text = "caction";
			this.TextBox5.Top = 0.25F;
			this.TextBox5.Width = 3.291667F;
			// 
			// Label35
			// 
			this.Label35.Height = 0.1666665F;
			this.Label35.HyperLink = null;
			this.Label35.Left = 2.802F;
			this.Label35.Name = "Label35";
			this.Label35.Style = "font-size: 8.25pt; font-weight: bold";
			this.Label35.Text = "Serial No.";
			this.Label35.Top = 0.459F;
			this.Label35.Width = 1.051667F;
			// 
			// Label36
			// 
			this.Label36.Height = 0.1666665F;
			this.Label36.HyperLink = null;
			this.Label36.Left = 3.885F;
			this.Label36.Name = "Label36";
			this.Label36.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
			this.Label36.Text = "Certification";
			this.Label36.Top = 0.4576666F;
			this.Label36.Width = 0.9166667F;
			// 
			// Label37
			// 
			this.Label37.Height = 0.1666665F;
			this.Label37.HyperLink = null;
			this.Label37.Left = 5.603333F;
			this.Label37.Name = "Label37";
			this.Label37.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
			this.Label37.Text = "Date Label";
			this.Label37.Top = 0.458F;
			this.Label37.Width = 0.7286673F;
			// 
			// GroupFooter1
			// 
			this.GroupFooter1.Height = 0F;
			this.GroupFooter1.Name = "GroupFooter1";
			// 
			// label1
			// 
			this.label1.Height = 0.1666665F;
			this.label1.HyperLink = null;
			this.label1.Left = 6.365F;
			this.label1.Name = "label1";
			this.label1.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
			this.label1.Text = "Location";
			this.label1.Top = 0.458F;
			this.label1.Width = 0.7286674F;
			// 
			// txtLoc
			// 
			this.txtLoc.DataField = "location";
			this.txtLoc.Height = 0.1875F;
			this.txtLoc.Left = 6.365F;
			this.txtLoc.Name = "txtLoc";
			this.txtLoc.OutputFormat = resources.GetString("txtLoc.OutputFormat");
			this.txtLoc.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.txtLoc.Text = "location";
			this.txtLoc.Top = 0.04100001F;
			this.txtLoc.Width = 0.8850003F;
			// 
			// Tools
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 7.3F;
			this.Sections.Add(this.PageHeader);
			this.Sections.Add(this.GroupHeader1);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.GroupFooter1);
			this.Sections.Add(this.PageFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
			this.ReportStart += new System.EventHandler(this.Tools_ReportStart);
			((System.ComponentModel.ISupportInitialize)(this.TextBox6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCert)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLabel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label19)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtItemNum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label28)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label29)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label33)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label34)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label35)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label36)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label37)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLoc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
	}
}
