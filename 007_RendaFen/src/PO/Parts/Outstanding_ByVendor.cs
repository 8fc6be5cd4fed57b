/*
 * Builds a landscape ActiveReports listing of outstanding purchase-order parts, grouped under a
 * header per vendor with a heavy rule closing each group. The constructor stores the report info,
 * the gray-shading flag and an optional vendor name. ReportStart then sets the report name,
 * margins, header and footer, and loads the rows into a DataView. It narrows that view to one
 * vendor when a name was given, then binds it. During layout, Detail_Format reads the same view by
 * position to fill the destination column, so it depends on detail rows being formatted in view
 * order.
 */
#region Using Directives



#endregion

namespace RendaFen.PO.Parts
{
	public class Outstanding_ByVendor : DataDynamics.ActiveReports.ActiveReport
	{
        private System.Data.DataView dv;
        /// <summary>
        /// Position in dv of the row being formatted; Detail_Format reads it, then advances it by
        /// one per detail section.
        /// </summary>
        private int row;
        private EBisLib.Reports.EBisReportInfo objInfo = new EBisLib.Reports.EBisReportInfo();

        private bool bUseGray;
        private string _forVendor = "";

		public Outstanding_ByVendor(EBisLib.Reports.EBisReportInfo info, bool UseGray, string SpecificVendor)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            objInfo = info;
            bUseGray = UseGray;
            _forVendor = SpecificVendor;
		}

		private void Outstanding_ByVendor_ReportStart(object sender, System.EventArgs eArgs)
		{
            Document.Name = "GarnoDor " + objInfo.ReportName;
            this.PageSettings.Orientation = DataDynamics.ActiveReports.Document.PageOrientation.Landscape;

            // Runs after Document.Name is set, so the vendor suffix reaches the page header title
            // but not the document name.
            if (_forVendor != "")
                objInfo.ReportName += " (" + _forVendor + ")";

            ///Margins
            RendaFen.Common.SetReportMargins(this, objInfo.ConnectionString, objInfo.LocationID);
            
            ///HEADERS/FOOTERS
            RendaFen.GeneratePageHeader.SetPageHeader(this.PageHeader, objInfo.myType, objInfo.ReportName, objInfo.ConnectionString, objInfo.CompanyName, objInfo.glb_loctype, objInfo.LocationID, false, false, "", objInfo.logoPrefs, false, true, "", true);

            RendaFen.Common.SetPageFooters(this.PageFooter, false, true);

            dv = EBisLib.Records.PO.Parts.Reports.OutstandingParts_ByVendor(objInfo.ConnectionString, objInfo.LocationID);

            // Doubling single quotes keeps a vendor name containing an apostrophe a valid filter
            // literal. The filter is applied before binding, so the rows printed and the rows
            // counted by row are the same filtered set.
            if (_forVendor != "")
                dv.RowFilter = "vendor = '" + _forVendor.Replace("'", "''") + "'";

            DataSource = dv;
		}
        private void GroupHeader1_Format(object sender, System.EventArgs eArgs)
        {
            if (bUseGray)
                this.GroupHeader1.BackColor = System.Drawing.Color.LightGray;
        }
        private void Detail_Format(object sender, System.EventArgs eArgs)
        {
            // An empty view skips the lookup, so dv[row] is never read when there are no rows.
            if (dv.Count > 0)
            {
                // Merges dest, dest_num and dest_item into one string; dest_item goes through
                // Convert.ToInt32, so it must hold a numeric value.
                this.txtDestinationInfo.Text = EBisLib.Records.PO.Parts.Parts.MakeFullDestinationWording(dv[row]["dest"].ToString(), dv[row]["dest_num"].ToString(), System.Convert.ToInt32(dv[row]["dest_item"]));
                row++;
            }

            RendaFen.Customers.CommonFormatting.FormatNotesField_SmartDetail(this.Detail, this.txtNotes, this.lineDetail);
        }

        private void Outstanding_ByVendor_ReportEnd(object sender, System.EventArgs eArgs)
        {

        }


        #region ActiveReports Designer generated code
        private DataDynamics.ActiveReports.Detail Detail;
        private DataDynamics.ActiveReports.TextBox txtDestinationInfo;
        private DataDynamics.ActiveReports.TextBox txtPartNumber;
        private DataDynamics.ActiveReports.Line lineDetail;
        private DataDynamics.ActiveReports.TextBox txtDescrip;
        private DataDynamics.ActiveReports.TextBox txtQtyAssign;
        private DataDynamics.ActiveReports.TextBox txtPONumber;
        private DataDynamics.ActiveReports.TextBox txtDateOrdered;
        private DataDynamics.ActiveReports.TextBox TextBox;
        private DataDynamics.ActiveReports.Label label1;
        private DataDynamics.ActiveReports.TextBox textBox1;
        private DataDynamics.ActiveReports.TextBox txtNotes;
		private DataDynamics.ActiveReports.PageHeader PageHeader;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
		private DataDynamics.ActiveReports.TextBox txtVendor;
		private DataDynamics.ActiveReports.Label Label33;
		private DataDynamics.ActiveReports.TextBox txtPhone;
		private DataDynamics.ActiveReports.Label Label34;
		private DataDynamics.ActiveReports.Label Label39;
		private DataDynamics.ActiveReports.Label Label41;
		private DataDynamics.ActiveReports.Label Label42;
		private DataDynamics.ActiveReports.Label Label43;
		private DataDynamics.ActiveReports.Label Label44;
		private DataDynamics.ActiveReports.Label Label45;
		private DataDynamics.ActiveReports.Line Line1;
		private DataDynamics.ActiveReports.Label Label;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
		private DataDynamics.ActiveReports.Line Line4;
		private DataDynamics.ActiveReports.PageFooter PageFooter;
		/// <summary>
		/// PageHeader and PageFooter start at zero height and are filled in ReportStart. PrintWidth
		/// 9.8 fits the 11-inch width of the landscape page set there, leaving 1.2 inches.
		/// </summary>
		public void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Outstanding_ByVendor));
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.txtDestinationInfo = new DataDynamics.ActiveReports.TextBox();
			this.txtPartNumber = new DataDynamics.ActiveReports.TextBox();
			this.lineDetail = new DataDynamics.ActiveReports.Line();
			this.txtDescrip = new DataDynamics.ActiveReports.TextBox();
			this.txtQtyAssign = new DataDynamics.ActiveReports.TextBox();
			this.txtPONumber = new DataDynamics.ActiveReports.TextBox();
			this.txtDateOrdered = new DataDynamics.ActiveReports.TextBox();
			this.TextBox = new DataDynamics.ActiveReports.TextBox();
			this.textBox1 = new DataDynamics.ActiveReports.TextBox();
			this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
			this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.txtVendor = new DataDynamics.ActiveReports.TextBox();
			this.Label33 = new DataDynamics.ActiveReports.Label();
			this.txtPhone = new DataDynamics.ActiveReports.TextBox();
			this.Label34 = new DataDynamics.ActiveReports.Label();
			this.Label39 = new DataDynamics.ActiveReports.Label();
			this.Label41 = new DataDynamics.ActiveReports.Label();
			this.Label42 = new DataDynamics.ActiveReports.Label();
			this.Label43 = new DataDynamics.ActiveReports.Label();
			this.Label44 = new DataDynamics.ActiveReports.Label();
			this.Label45 = new DataDynamics.ActiveReports.Label();
			this.Line1 = new DataDynamics.ActiveReports.Line();
			this.Label = new DataDynamics.ActiveReports.Label();
			this.label1 = new DataDynamics.ActiveReports.Label();
			this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			this.Line4 = new DataDynamics.ActiveReports.Line();
			this.txtNotes = new DataDynamics.ActiveReports.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.txtDestinationInfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPartNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescrip)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQtyAssign)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPONumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDateOrdered)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtVendor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label33)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPhone)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label34)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label39)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label41)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label42)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label43)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label44)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label45)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNotes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.ColumnSpacing = 0F;
			this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {this.txtDestinationInfo, this.txtPartNumber, this.lineDetail, this.txtDescrip, this.txtQtyAssign, this.txtPONumber, this.txtDateOrdered, this.TextBox, this.textBox1, this.txtNotes});
			this.Detail.Height = 0.3819445F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			this.Detail.Format += new System.EventHandler(this.Detail_Format);
			// 
			// txtDestinationInfo
			// 
			this.txtDestinationInfo.Height = 0.1875F;
			this.txtDestinationInfo.Left = 4.219F;
			this.txtDestinationInfo.Name = "txtDestinationInfo";
			this.txtDestinationInfo.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.txtDestinationInfo.Text = "txtDestinationInfo";
			this.txtDestinationInfo.Top = 0.031F;
			this.txtDestinationInfo.Width = 2F;
			// 
			// txtPartNumber
			// 
			this.txtPartNumber.DataField = "part_number";
			this.txtPartNumber.Height = 0.1875F;
			this.txtPartNumber.Left = 1.1875F;
			this.txtPartNumber.Name = "txtPartNumber";
			this.txtPartNumber.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.txtPartNumber.Text = "part_number";
			this.txtPartNumber.Top = 0.031F;
			this.txtPartNumber.Width = 1.125F;
			// 
			// lineDetail
			// 
			this.lineDetail.Height = 0F;
			this.lineDetail.Left = 0F;
			this.lineDetail.LineWeight = 1F;
			this.lineDetail.Name = "lineDetail";
			this.lineDetail.Top = 0.375F;
			this.lineDetail.Width = 9.8F;
			this.lineDetail.X1 = 0F;
			this.lineDetail.X2 = 9.8F;
			this.lineDetail.Y1 = 0.375F;
			this.lineDetail.Y2 = 0.375F;
			// 
			// txtDescrip
			// 
			this.txtDescrip.DataField = "descrip";
			this.txtDescrip.Height = 0.1875F;
			this.txtDescrip.Left = 2.375F;
			this.txtDescrip.Name = "txtDescrip";
			this.txtDescrip.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.txtDescrip.Text = "descrip";
			this.txtDescrip.Top = 0.031F;
			this.txtDescrip.Width = 1.812F;
			// 
			// txtQtyAssign
			// 
			this.txtQtyAssign.DataField = "dest_qty_to_assign";
			this.txtQtyAssign.Height = 0.1875F;
			this.txtQtyAssign.Left = 9.0625F;
			this.txtQtyAssign.Name = "txtQtyAssign";
			this.txtQtyAssign.OutputFormat = resources.GetString("txtQtyAssign.OutputFormat");
			this.txtQtyAssign.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
			this.txtQtyAssign.Text = "dest_qty_to_assign";
			this.txtQtyAssign.Top = 0.031F;
			this.txtQtyAssign.Width = 0.7083333F;
			// 
			// txtPONumber
			// 
			this.txtPONumber.DataField = "po";
			this.txtPONumber.Height = 0.1875F;
			this.txtPONumber.Left = 4.768372E-07F;
			this.txtPONumber.Name = "txtPONumber";
			this.txtPONumber.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.txtPONumber.Text = "po";
			this.txtPONumber.Top = 0.031F;
			this.txtPONumber.Width = 1.125F;
			// 
			// txtDateOrdered
			// 
			this.txtDateOrdered.DataField = "date_ordered";
			this.txtDateOrdered.Height = 0.1875F;
			this.txtDateOrdered.Left = 7.687F;
			this.txtDateOrdered.Name = "txtDateOrdered";
			this.txtDateOrdered.OutputFormat = resources.GetString("txtDateOrdered.OutputFormat");
			this.txtDateOrdered.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.txtDateOrdered.Text = "12/31/2012";
			this.txtDateOrdered.Top = 0.03100003F;
			this.txtDateOrdered.Width = 0.6463327F;
			// 
			// TextBox
			// 
			this.TextBox.DataField = "ship_method";
			this.TextBox.Height = 0.1875F;
			this.TextBox.Left = 6.25F;
			this.TextBox.Name = "TextBox";
			this.TextBox.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.TextBox.Text = "ship_method";
			this.TextBox.Top = 0.031F;
			this.TextBox.Width = 1.375F;
			// 
			// textBox1
			// 
            this.textBox1.DataField = "date_arrive";
			this.textBox1.Height = 0.1875F;
			this.textBox1.Left = 8.375F;
			this.textBox1.Name = "textBox1";
			this.textBox1.OutputFormat = resources.GetString("textBox1.OutputFormat");
			this.textBox1.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.textBox1.Text = "date_arrive";
			this.textBox1.Top = 0.03050001F;
			this.textBox1.Width = 0.6463327F;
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
			this.GroupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {this.txtVendor, this.Label33, this.txtPhone, this.Label34, this.Label39, this.Label41, this.Label42, this.Label43, this.Label44, this.Label45, this.Line1, this.Label, this.label1});
			this.GroupHeader1.DataField = "vendor";
			this.GroupHeader1.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
			this.GroupHeader1.Height = 0.5694444F;
			this.GroupHeader1.KeepTogether = true;
			this.GroupHeader1.Name = "GroupHeader1";
			this.GroupHeader1.Format += new System.EventHandler(this.GroupHeader1_Format);
			// 
			// txtVendor
			// 
			this.txtVendor.DataField = "vendor";
			this.txtVendor.Height = 0.1875F;
			this.txtVendor.Left = 1.490116E-08F;
			this.txtVendor.Name = "txtVendor";
			this.txtVendor.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.txtVendor.Text = "vendor";
			this.txtVendor.Top = 0.1666667F;
			this.txtVendor.Width = 3.666667F;
			// 
			// Label33
			// 
			this.Label33.Height = 0.1666665F;
			this.Label33.HyperLink = null;
			this.Label33.Left = 2.235174E-08F;
			this.Label33.Name = "Label33";
			this.Label33.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
			this.Label33.Text = "Vendor";
			this.Label33.Top = 0F;
			this.Label33.Width = 1.083333F;
			// 
			// txtPhone
			// 
			this.txtPhone.DataField = "phone";
			this.txtPhone.Height = 0.1875F;
			this.txtPhone.Left = 4.219F;
			this.txtPhone.Name = "txtPhone";
			this.txtPhone.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.txtPhone.Text = "phone";
			this.txtPhone.Top = 0.1666667F;
			this.txtPhone.Width = 1.989583F;
			// 
			// Label34
			// 
			this.Label34.Height = 0.1666665F;
			this.Label34.HyperLink = null;
			this.Label34.Left = 4.219F;
			this.Label34.Name = "Label34";
			this.Label34.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
			this.Label34.Text = "Vendor Phone";
			this.Label34.Top = 0F;
			this.Label34.Width = 1.083333F;
			// 
			// Label39
			// 
			this.Label39.Height = 0.1666665F;
			this.Label39.HyperLink = null;
			this.Label39.Left = 7.687F;
			this.Label39.Name = "Label39";
			this.Label39.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
			this.Label39.Text = "Ordered";
			this.Label39.Top = 0.375F;
			this.Label39.Width = 0.6463327F;
			// 
			// Label41
			// 
			this.Label41.Height = 0.1666665F;
			this.Label41.HyperLink = null;
			this.Label41.Left = 4.219F;
			this.Label41.Name = "Label41";
			this.Label41.Style = "font-size: 8.25pt; font-weight: bold; text-align: left; vertical-align: top";
			this.Label41.Text = "Destination Info";
			this.Label41.Top = 0.375F;
			this.Label41.Width = 1.75F;
			// 
			// Label42
			// 
			this.Label42.Height = 0.1666665F;
			this.Label42.HyperLink = null;
			this.Label42.Left = 1.1875F;
			this.Label42.Name = "Label42";
			this.Label42.Style = "font-size: 8.25pt; font-weight: bold; text-align: left; vertical-align: top";
			this.Label42.Text = "Part Number";
			this.Label42.Top = 0.375F;
			this.Label42.Width = 1.083333F;
			// 
			// Label43
			// 
			this.Label43.Height = 0.1666665F;
			this.Label43.HyperLink = null;
			this.Label43.Left = 9.0625F;
			this.Label43.Name = "Label43";
			this.Label43.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.Label43.Text = "Qty Remain";
			this.Label43.Top = 0.375F;
			this.Label43.Width = 0.7083333F;
			// 
			// Label44
			// 
			this.Label44.Height = 0.1666665F;
			this.Label44.HyperLink = null;
			this.Label44.Left = 2.375F;
			this.Label44.Name = "Label44";
			this.Label44.Style = "font-size: 8.25pt; font-weight: bold; text-align: left; vertical-align: top";
			this.Label44.Text = "Description";
			this.Label44.Top = 0.375F;
			this.Label44.Width = 1.5F;
			// 
			// Label45
			// 
			this.Label45.Height = 0.1666665F;
			this.Label45.HyperLink = null;
			this.Label45.Left = 0F;
			this.Label45.Name = "Label45";
			this.Label45.Style = "font-size: 8.25pt; font-weight: bold; text-align: left; vertical-align: top";
			this.Label45.Text = "P/O Number";
			this.Label45.Top = 0.375F;
			this.Label45.Width = 1.125F;
			// 
			// Line1
			// 
			this.Line1.Height = 0F;
			this.Line1.Left = 0F;
			this.Line1.LineWeight = 1F;
			this.Line1.Name = "Line1";
			this.Line1.Top = 0.5625F;
			this.Line1.Width = 9.8F;
			this.Line1.X1 = 0F;
			this.Line1.X2 = 9.8F;
			this.Line1.Y1 = 0.5625F;
			this.Line1.Y2 = 0.5625F;
			// 
			// Label
			// 
			this.Label.Height = 0.1666665F;
			this.Label.HyperLink = null;
			this.Label.Left = 6.25F;
			this.Label.Name = "Label";
			this.Label.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
			this.Label.Text = "Ship Method";
			this.Label.Top = 0.375F;
			this.Label.Width = 1.375F;
			// 
			// label1
			// 
			this.label1.Height = 0.1666665F;
			this.label1.HyperLink = null;
			this.label1.Left = 8.375F;
			this.label1.Name = "label1";
			this.label1.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
			this.label1.Text = "Est. Arrival";
			this.label1.Top = 0.375F;
			this.label1.Width = 0.6463327F;
			// 
			// GroupFooter1
			// 
			this.GroupFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {this.Line4});
			this.GroupFooter1.Height = 0.08333334F;
			this.GroupFooter1.KeepTogether = true;
			this.GroupFooter1.Name = "GroupFooter1";
			// 
			// Line4
			// 
			this.Line4.Height = 0F;
			this.Line4.Left = 0F;
			this.Line4.LineWeight = 3F;
			this.Line4.Name = "Line4";
			this.Line4.Top = 0.0625F;
			this.Line4.Width = 9.8125F;
			this.Line4.X1 = 0F;
			this.Line4.X2 = 9.8125F;
			this.Line4.Y1 = 0.0625F;
			this.Line4.Y2 = 0.0625F;
			// 
			// txtNotes
			// 
			this.txtNotes.DataField = "notes";
			this.txtNotes.Height = 0.1555F;
			this.txtNotes.Left = 0.219F;
			this.txtNotes.Name = "txtNotes";
			this.txtNotes.Style = "font-size: 8.25pt; font-style: italic; font-weight: normal; text-align: left; dd" +
    "o-char-set: 1";
			this.txtNotes.Text = "notes";
			this.txtNotes.Top = 0.219F;
			this.txtNotes.Width = 9.563F;
			// 
			// Outstanding_ByVendor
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
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bo" +
					"ld; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-wei" +
					"ght: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bo" +
					"ld; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
			this.ReportEnd += new System.EventHandler(this.Outstanding_ByVendor_ReportEnd);
			this.ReportStart += new System.EventHandler(this.Outstanding_ByVendor_ReportStart);
			((System.ComponentModel.ISupportInitialize)(this.txtDestinationInfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPartNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescrip)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQtyAssign)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPONumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDateOrdered)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtVendor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label33)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPhone)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label34)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label39)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label41)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label42)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label43)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label44)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label45)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNotes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion
	}
}
