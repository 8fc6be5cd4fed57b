namespace RendaFen.PO.Parts {
    
    /// <summary>
    /// Summary description for Outstanding_ByPartNumber.
    /// </summary>
    public partial class Outstanding_ByPartNumber : DataDynamics.ActiveReports.ActiveReport {
		
		private DataDynamics.ActiveReports.Detail Detail;
		
		private DataDynamics.ActiveReports.TextBox TextBox5;
		
		private DataDynamics.ActiveReports.TextBox txtQtyAssign;
		
		private DataDynamics.ActiveReports.TextBox txtDestinationInfo;
		
		private DataDynamics.ActiveReports.TextBox TextBox6;
		
		private DataDynamics.ActiveReports.TextBox TextBox7;
		
		private DataDynamics.ActiveReports.Line lineDetail;
		
		private DataDynamics.ActiveReports.TextBox TextBox8;
		
		private DataDynamics.ActiveReports.TextBox TextBox;
		
		private DataDynamics.ActiveReports.TextBox txtTotalCost;
		
		private DataDynamics.ActiveReports.TextBox textBox1;
		
		private DataDynamics.ActiveReports.PageHeader PageHeader;
		
		private DataDynamics.ActiveReports.PageFooter PageFooter;
		
		private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
		
		private DataDynamics.ActiveReports.TextBox txtPartNumber;
		
		private DataDynamics.ActiveReports.Label Label33;
		
		private DataDynamics.ActiveReports.Label Label31;
		
		private DataDynamics.ActiveReports.Label Label13;
		
		private DataDynamics.ActiveReports.Label Label36;
		
		private DataDynamics.ActiveReports.Label Label37;
		
		private DataDynamics.ActiveReports.TextBox TextBox3;
		
		private DataDynamics.ActiveReports.TextBox TextBox2;
		
		private DataDynamics.ActiveReports.Label Label38;
		
		private DataDynamics.ActiveReports.TextBox txtDescrip;
		
		private DataDynamics.ActiveReports.Label Label34;
		
		private DataDynamics.ActiveReports.Label Label39;
		
		private DataDynamics.ActiveReports.Label Label40;
		
		private DataDynamics.ActiveReports.Line Line1;
		
		private DataDynamics.ActiveReports.Label Label41;
		
		private DataDynamics.ActiveReports.Label Label;
		
		private DataDynamics.ActiveReports.Label label1;
		
		private DataDynamics.ActiveReports.Label label4;
		
		private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
		
		private DataDynamics.ActiveReports.Line Line4;
		
		private DataDynamics.ActiveReports.ReportHeader reportHeader1;
		
		private DataDynamics.ActiveReports.ReportFooter reportFooter1;
		
		private DataDynamics.ActiveReports.Label label2;
		
		private DataDynamics.ActiveReports.Label label3;
		
		private DataDynamics.ActiveReports.TextBox txtTotal;

		private DataDynamics.ActiveReports.TextBox txtNotes;
		
		public void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Outstanding_ByPartNumber));
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.TextBox5 = new DataDynamics.ActiveReports.TextBox();
			this.txtQtyAssign = new DataDynamics.ActiveReports.TextBox();
			this.txtDestinationInfo = new DataDynamics.ActiveReports.TextBox();
			this.TextBox6 = new DataDynamics.ActiveReports.TextBox();
			this.TextBox7 = new DataDynamics.ActiveReports.TextBox();
			this.lineDetail = new DataDynamics.ActiveReports.Line();
			this.TextBox8 = new DataDynamics.ActiveReports.TextBox();
			this.TextBox = new DataDynamics.ActiveReports.TextBox();
			this.txtTotalCost = new DataDynamics.ActiveReports.TextBox();
			this.textBox1 = new DataDynamics.ActiveReports.TextBox();
			this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
			this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.txtPartNumber = new DataDynamics.ActiveReports.TextBox();
			this.Label33 = new DataDynamics.ActiveReports.Label();
			this.Label31 = new DataDynamics.ActiveReports.Label();
			this.Label13 = new DataDynamics.ActiveReports.Label();
			this.Label36 = new DataDynamics.ActiveReports.Label();
			this.Label37 = new DataDynamics.ActiveReports.Label();
			this.TextBox3 = new DataDynamics.ActiveReports.TextBox();
			this.TextBox2 = new DataDynamics.ActiveReports.TextBox();
			this.Label38 = new DataDynamics.ActiveReports.Label();
			this.txtDescrip = new DataDynamics.ActiveReports.TextBox();
			this.Label34 = new DataDynamics.ActiveReports.Label();
			this.Label39 = new DataDynamics.ActiveReports.Label();
			this.Label40 = new DataDynamics.ActiveReports.Label();
			this.Line1 = new DataDynamics.ActiveReports.Line();
			this.Label41 = new DataDynamics.ActiveReports.Label();
			this.Label = new DataDynamics.ActiveReports.Label();
			this.label1 = new DataDynamics.ActiveReports.Label();
			this.label4 = new DataDynamics.ActiveReports.Label();
			this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			this.Line4 = new DataDynamics.ActiveReports.Line();
			this.reportHeader1 = new DataDynamics.ActiveReports.ReportHeader();
			this.reportFooter1 = new DataDynamics.ActiveReports.ReportFooter();
			this.label2 = new DataDynamics.ActiveReports.Label();
			this.label3 = new DataDynamics.ActiveReports.Label();
			this.txtTotal = new DataDynamics.ActiveReports.TextBox();
			this.txtNotes = new DataDynamics.ActiveReports.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.TextBox5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQtyAssign)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDestinationInfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotalCost)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPartNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label33)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label31)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label36)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label37)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label38)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescrip)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label34)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label39)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label40)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label41)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNotes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.ColumnSpacing = 0F;
			this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				this.TextBox5,
				this.txtQtyAssign,
				this.txtDestinationInfo,
				this.TextBox6,
				this.TextBox7,
				this.lineDetail,
				this.TextBox8,
				this.TextBox,
				this.txtTotalCost,
				this.textBox1,
				this.txtNotes});
			this.Detail.Height = 0.3819445F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			this.Detail.Format += new System.EventHandler(this.Detail_Format);
			// 
			// TextBox5
			// 
			this.TextBox5.DataField = "phone";
			this.TextBox5.Height = 0.1875F;
			this.TextBox5.Left = 5.406F;
			this.TextBox5.Name = "TextBox5";
			this.TextBox5.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.TextBox5.Text = "phone";
			this.TextBox5.Top = 0.031F;
			this.TextBox5.Width = 1.281F;
			// 
			// txtQtyAssign
			// 
			this.txtQtyAssign.DataField = "dest_qty_to_assign";
			this.txtQtyAssign.Height = 0.1875F;
			this.txtQtyAssign.Left = 0F;
			this.txtQtyAssign.Name = "txtQtyAssign";
			this.txtQtyAssign.OutputFormat = resources.GetString("txtQtyAssign.OutputFormat");
			this.txtQtyAssign.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.txtQtyAssign.Text = "dest_qty_to_assign";
			this.txtQtyAssign.Top = 0.031F;
			this.txtQtyAssign.Width = 0.4166667F;
			// 
			// txtDestinationInfo
			// 
			this.txtDestinationInfo.Height = 0.1875F;
			this.txtDestinationInfo.Left = 0.5F;
			this.txtDestinationInfo.Name = "txtDestinationInfo";
			this.txtDestinationInfo.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.txtDestinationInfo.Text = "txtDestinationInfo";
			this.txtDestinationInfo.Top = 0.031F;
			this.txtDestinationInfo.Width = 1.666667F;
			// 
			// TextBox6
			// 
			this.TextBox6.DataField = "vendor";
			this.TextBox6.Height = 0.1875F;
			this.TextBox6.Left = 3.5F;
			this.TextBox6.Name = "TextBox6";
			this.TextBox6.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.TextBox6.Text = "vendor";
			this.TextBox6.Top = 0.031F;
			this.TextBox6.Width = 1.875F;
			// 
			// TextBox7
			// 
			this.TextBox7.DataField = "po";
			this.TextBox7.Height = 0.1875F;
			this.TextBox7.Left = 2.25F;
			this.TextBox7.Name = "TextBox7";
			this.TextBox7.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.TextBox7.Text = "po";
			this.TextBox7.Top = 0.031F;
			this.TextBox7.Width = 1.208333F;
			// 
			// lineDetail
			// 
			this.lineDetail.Height = 0F;
			this.lineDetail.Left = 0F;
			this.lineDetail.LineWeight = 1F;
			this.lineDetail.Name = "lineDetail";
			this.lineDetail.Top = 0.375F;
			this.lineDetail.Width = 9.75F;
			this.lineDetail.X1 = 0F;
			this.lineDetail.X2 = 9.75F;
			this.lineDetail.Y1 = 0.375F;
			this.lineDetail.Y2 = 0.375F;
			// 
			// TextBox8
			// 
			this.TextBox8.DataField = "date_arrive";
			this.TextBox8.Height = 0.1875F;
			this.TextBox8.Left = 7.406F;
			this.TextBox8.Name = "TextBox8";
			this.TextBox8.OutputFormat = resources.GetString("TextBox8.OutputFormat");
			this.TextBox8.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.TextBox8.Text = "12/01/1999";
			this.TextBox8.Top = 0.0305F;
			this.TextBox8.Width = 0.6565005F;
			// 
			// TextBox
			// 
			this.TextBox.DataField = "ship_method";
			this.TextBox.Height = 0.1875F;
			this.TextBox.Left = 8.094001F;
			this.TextBox.Name = "TextBox";
			this.TextBox.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.TextBox.Text = "FedEx Overnight";
			this.TextBox.Top = 0.0305F;
			this.TextBox.Width = 1.031501F;
			// 
			// txtTotalCost
			// 
			this.txtTotalCost.DataField = "total_cost";
			this.txtTotalCost.Height = 0.1875F;
			this.txtTotalCost.Left = 9.156F;
			this.txtTotalCost.Name = "txtTotalCost";
			this.txtTotalCost.OutputFormat = resources.GetString("txtTotalCost.OutputFormat");
			this.txtTotalCost.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.txtTotalCost.Text = "999,999.00";
			this.txtTotalCost.Top = 0.03049994F;
			this.txtTotalCost.Width = 0.646F;
			// 
			// textBox1
			// 
			this.textBox1.DataField = "date_ordered";
			this.textBox1.Height = 0.1875F;
			this.textBox1.Left = 6.719F;
			this.textBox1.Name = "textBox1";
			this.textBox1.OutputFormat = resources.GetString("textBox1.OutputFormat");
			this.textBox1.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.textBox1.Text = "12/01/1999";
			this.textBox1.Top = 0.03050001F;
			this.textBox1.Width = 0.6565005F;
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
				this.txtPartNumber,
				this.Label33,
				this.Label31,
				this.Label13,
				this.Label36,
				this.Label37,
				this.TextBox3,
				this.TextBox2,
				this.Label38,
				this.txtDescrip,
				this.Label34,
				this.Label39,
				this.Label40,
				this.Line1,
				this.Label41,
				this.Label,
				this.label1,
				this.label4});
			this.GroupHeader1.DataField = "part_number";
			this.GroupHeader1.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
			this.GroupHeader1.Height = 0.5697777F;
			this.GroupHeader1.KeepTogether = true;
			this.GroupHeader1.Name = "GroupHeader1";
			this.GroupHeader1.Format += new System.EventHandler(this.GroupHeader1_Format);
			// 
			// txtPartNumber
			// 
			this.txtPartNumber.DataField = "part_number";
			this.txtPartNumber.Height = 0.1875F;
			this.txtPartNumber.Left = 0F;
			this.txtPartNumber.Name = "txtPartNumber";
			this.txtPartNumber.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.txtPartNumber.Text = "part_number";
			this.txtPartNumber.Top = 0.1666667F;
			this.txtPartNumber.Width = 1.375F;
			// 
			// Label33
			// 
			this.Label33.Height = 0.1666665F;
			this.Label33.HyperLink = null;
			this.Label33.Left = 7.450583E-09F;
			this.Label33.Name = "Label33";
			this.Label33.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
			this.Label33.Text = "Part Number";
			this.Label33.Top = 0F;
			this.Label33.Width = 1.083333F;
			// 
			// Label31
			// 
			this.Label31.Height = 0.1666665F;
			this.Label31.HyperLink = null;
			this.Label31.Left = 4.470349E-08F;
			this.Label31.Name = "Label31";
			this.Label31.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
			this.Label31.Text = "Qty";
			this.Label31.Top = 0.375F;
			this.Label31.Width = 0.4166667F;
			// 
			// Label13
			// 
			this.Label13.Height = 0.1666665F;
			this.Label13.HyperLink = null;
			this.Label13.Left = 0.5208333F;
			this.Label13.Name = "Label13";
			this.Label13.Style = "font-size: 8.25pt; font-weight: bold; text-align: left; vertical-align: top";
			this.Label13.Text = "Destination Info";
			this.Label13.Top = 0.375F;
			this.Label13.Width = 1.666667F;
			// 
			// Label36
			// 
			this.Label36.Height = 0.1666665F;
			this.Label36.HyperLink = null;
			this.Label36.Left = 3.520833F;
			this.Label36.Name = "Label36";
			this.Label36.Style = "font-size: 8.25pt; font-weight: bold; text-align: left; vertical-align: top";
			this.Label36.Text = "Vendor";
			this.Label36.Top = 0.375F;
			this.Label36.Width = 1.5F;
			// 
			// Label37
			// 
			this.Label37.Height = 0.1666665F;
			this.Label37.HyperLink = null;
			this.Label37.Left = 6.719F;
			this.Label37.Name = "Label37";
			this.Label37.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
			this.Label37.Text = "Qty in Stock";
			this.Label37.Top = 0F;
			this.Label37.Width = 0.7916667F;
			// 
			// TextBox3
			// 
			this.TextBox3.DataField = "stock_qty";
			this.TextBox3.Height = 0.1875F;
			this.TextBox3.Left = 6.719F;
			this.TextBox3.Name = "TextBox3";
			this.TextBox3.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.TextBox3.Text = "stock_qty";
			this.TextBox3.Top = 0.1666667F;
			this.TextBox3.Width = 0.9166667F;
			// 
			// TextBox2
			// 
			this.TextBox2.DataField = "class";
			this.TextBox2.Height = 0.1875F;
			this.TextBox2.Left = 5.406F;
			this.TextBox2.Name = "TextBox2";
			this.TextBox2.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.TextBox2.Text = "class";
			this.TextBox2.Top = 0.1666667F;
			this.TextBox2.Width = 1.281F;
			// 
			// Label38
			// 
			this.Label38.Height = 0.1666665F;
			this.Label38.HyperLink = null;
			this.Label38.Left = 5.406F;
			this.Label38.Name = "Label38";
			this.Label38.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
			this.Label38.Text = "Class";
			this.Label38.Top = 0F;
			this.Label38.Width = 0.7814994F;
			// 
			// txtDescrip
			// 
			this.txtDescrip.DataField = "descrip";
			this.txtDescrip.Height = 0.1875F;
			this.txtDescrip.Left = 1.416667F;
			this.txtDescrip.Name = "txtDescrip";
			this.txtDescrip.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.txtDescrip.Text = "descrip";
			this.txtDescrip.Top = 0.1666667F;
			this.txtDescrip.Width = 3.916667F;
			// 
			// Label34
			// 
			this.Label34.Height = 0.1666665F;
			this.Label34.HyperLink = null;
			this.Label34.Left = 1.416667F;
			this.Label34.Name = "Label34";
			this.Label34.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
			this.Label34.Text = "Description";
			this.Label34.Top = 0F;
			this.Label34.Width = 1.083333F;
			// 
			// Label39
			// 
			this.Label39.Height = 0.1666665F;
			this.Label39.HyperLink = null;
			this.Label39.Left = 5.406F;
			this.Label39.Name = "Label39";
			this.Label39.Style = "font-size: 8.25pt; font-weight: bold; text-align: left; vertical-align: top";
			this.Label39.Text = "Vendor Phone";
			this.Label39.Top = 0.375F;
			this.Label39.Width = 1.114833F;
			// 
			// Label40
			// 
			this.Label40.Height = 0.1666665F;
			this.Label40.HyperLink = null;
			this.Label40.Left = 2.270833F;
			this.Label40.Name = "Label40";
			this.Label40.Style = "font-size: 8.25pt; font-weight: bold; text-align: left; vertical-align: top";
			this.Label40.Text = "P/O Number";
			this.Label40.Top = 0.375F;
			this.Label40.Width = 1.125F;
			// 
			// Line1
			// 
			this.Line1.Height = 0.0003333092F;
			this.Line1.Left = 0F;
			this.Line1.LineWeight = 1F;
			this.Line1.Name = "Line1";
			this.Line1.Top = 0.5625F;
			this.Line1.Width = 9.770833F;
			this.Line1.X1 = 0F;
			this.Line1.X2 = 9.770833F;
			this.Line1.Y1 = 0.5625F;
			this.Line1.Y2 = 0.5628333F;
			// 
			// Label41
			// 
			this.Label41.Height = 0.1666665F;
			this.Label41.HyperLink = null;
			this.Label41.Left = 7.406F;
			this.Label41.Name = "Label41";
			this.Label41.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
			this.Label41.Text = "Est. Arrival";
			this.Label41.Top = 0.3745F;
			this.Label41.Width = 0.6565005F;
			// 
			// Label
			// 
			this.Label.Height = 0.1666665F;
			this.Label.HyperLink = null;
			this.Label.Left = 8.094001F;
			this.Label.Name = "Label";
			this.Label.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
			this.Label.Text = "Ship Method";
			this.Label.Top = 0.3745F;
			this.Label.Width = 1.031501F;
			// 
			// label1
			// 
			this.label1.Height = 0.1666665F;
			this.label1.HyperLink = null;
			this.label1.Left = 9.156F;
			this.label1.Name = "label1";
			this.label1.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
			this.label1.Text = "Total Cost";
			this.label1.Top = 0.375F;
			this.label1.Width = 0.646F;
			// 
			// label4
			// 
			this.label4.Height = 0.1666665F;
			this.label4.HyperLink = null;
			this.label4.Left = 6.719F;
			this.label4.Name = "label4";
			this.label4.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
			this.label4.Text = "Ordered";
			this.label4.Top = 0.375F;
			this.label4.Width = 0.6565005F;
			// 
			// GroupFooter1
			// 
			this.GroupFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				this.Line4});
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
			// reportHeader1
			// 
			this.reportHeader1.Height = 0F;
			this.reportHeader1.Name = "reportHeader1";
			// 
			// reportFooter1
			// 
			this.reportFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				this.label2,
				this.label3,
				this.txtTotal});
			this.reportFooter1.Height = 0.3958333F;
			this.reportFooter1.Name = "reportFooter1";
			// 
			// label2
			// 
			this.label2.Height = 0.292F;
			this.label2.HyperLink = null;
			this.label2.Left = 0F;
			this.label2.Name = "label2";
			this.label2.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.label2.Text = "All totals are displayed in the default currency of this system.  If you are using" +
				" multiple currencies, the summary information will be incorrect.";
			this.label2.Top = 0.062F;
			this.label2.Width = 4.928F;
			// 
			// label3
			// 
			this.label3.Height = 0.1666665F;
			this.label3.HyperLink = null;
			this.label3.Left = 7.708F;
			this.label3.Name = "label3";
			this.label3.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
			this.label3.Text = "Total Cost:";
			this.label3.Top = 0.062F;
			this.label3.Width = 1.010501F;
			// 
			// txtTotal
			// 
			this.txtTotal.DataField = "total_cost";
			this.txtTotal.Height = 0.1875F;
			this.txtTotal.Left = 8.76F;
			this.txtTotal.Name = "txtTotal";
			this.txtTotal.OutputFormat = resources.GetString("txtTotal.OutputFormat");
			this.txtTotal.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.txtTotal.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.All;
			this.txtTotal.SummaryType = DataDynamics.ActiveReports.SummaryType.GrandTotal;
			this.txtTotal.Text = "total_cost";
			this.txtTotal.Top = 0.062F;
			this.txtTotal.Width = 1.010501F;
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
			// Outstanding_ByPartNumber
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 9.8F;
			this.Sections.Add(this.reportHeader1);
			this.Sections.Add(this.PageHeader);
			this.Sections.Add(this.GroupHeader1);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.GroupFooter1);
			this.Sections.Add(this.PageFooter);
			this.Sections.Add(this.reportFooter1);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-we" +
						"ight: bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; " +
						"font-weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inh" +
						"erit", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-we" +
						"ight: bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
			this.ReportEnd += new System.EventHandler(this.Outstanding_ByPartNumber_ReportEnd);
			this.ReportStart += new System.EventHandler(this.Outstanding_ByPartNumber_ReportStart);
			((System.ComponentModel.ISupportInitialize)(this.TextBox5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQtyAssign)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDestinationInfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotalCost)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPartNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label33)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label31)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label36)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label37)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label38)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescrip)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label34)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label39)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label40)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label41)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNotes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
	}
}
