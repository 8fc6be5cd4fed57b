namespace RendaFen.WO.Totals
{
	public partial class Department
	{
		private DataDynamics.ActiveReports.ReportHeader ReportHeader;
		private DataDynamics.ActiveReports.PageHeader PageHeader;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader2;
		private DataDynamics.ActiveReports.TextBox txtCurrency;
		private DataDynamics.ActiveReports.Line Line1;
		private DataDynamics.ActiveReports.Line Line;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
		private DataDynamics.ActiveReports.Label Label29;
		private DataDynamics.ActiveReports.Label Label28;
		private DataDynamics.ActiveReports.Line Line2;
		private DataDynamics.ActiveReports.Label lblRegNumber;
		private DataDynamics.ActiveReports.Label Label36;
		private DataDynamics.ActiveReports.Label Label37;
		private DataDynamics.ActiveReports.Label Label38;
		private DataDynamics.ActiveReports.Label Label39;
		private DataDynamics.ActiveReports.Label lblDepartment;
		private DataDynamics.ActiveReports.Line Line3;
		private DataDynamics.ActiveReports.Label Label40;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.TextBox TextBox11;
		private DataDynamics.ActiveReports.TextBox TextBox12;
		private DataDynamics.ActiveReports.TextBox TextBox13;
		private DataDynamics.ActiveReports.TextBox TextBox14;
		private DataDynamics.ActiveReports.TextBox TextBox15;
		private DataDynamics.ActiveReports.TextBox TextBox16;
		private DataDynamics.ActiveReports.TextBox TextBox17;
		private DataDynamics.ActiveReports.TextBox TextBox18;
		private DataDynamics.ActiveReports.Line Line5;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
		private DataDynamics.ActiveReports.Label Label42;
		private DataDynamics.ActiveReports.Label Label43;
		private DataDynamics.ActiveReports.Label Label30;
		private DataDynamics.ActiveReports.Label Label31;
		private DataDynamics.ActiveReports.TextBox txt1;
		private DataDynamics.ActiveReports.TextBox txt2;
		private DataDynamics.ActiveReports.TextBox txt3;
		private DataDynamics.ActiveReports.TextBox txt5;
		private DataDynamics.ActiveReports.Label Label44;
		private DataDynamics.ActiveReports.TextBox txt4;
		private DataDynamics.ActiveReports.Label Label51;
		private DataDynamics.ActiveReports.Label lblDepartment2;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter2;
		private DataDynamics.ActiveReports.Line Line6;
		private DataDynamics.ActiveReports.Label Label46;
		private DataDynamics.ActiveReports.Label Label47;
		private DataDynamics.ActiveReports.Label Label48;
		private DataDynamics.ActiveReports.Label Label49;
		private DataDynamics.ActiveReports.TextBox txt11;
		private DataDynamics.ActiveReports.TextBox txt22;
		private DataDynamics.ActiveReports.TextBox txt33;
		private DataDynamics.ActiveReports.TextBox txt55;
		private DataDynamics.ActiveReports.Label Label50;
		private DataDynamics.ActiveReports.TextBox txt44;
		private DataDynamics.ActiveReports.Label lblFinePrint;
		private DataDynamics.ActiveReports.Label Label45;
		private DataDynamics.ActiveReports.PageFooter PageFooter;
		private DataDynamics.ActiveReports.ReportFooter ReportFooter;

		#region ActiveReports Designer generated code
		public void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Department));
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.ReportHeader = new DataDynamics.ActiveReports.ReportHeader();
			this.ReportFooter = new DataDynamics.ActiveReports.ReportFooter();
			this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
			this.GroupHeader2 = new DataDynamics.ActiveReports.GroupHeader();
			this.GroupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
			this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			this.txtCurrency = new DataDynamics.ActiveReports.TextBox();
			this.Line1 = new DataDynamics.ActiveReports.Line();
			this.Line = new DataDynamics.ActiveReports.Line();
			this.Label29 = new DataDynamics.ActiveReports.Label();
			this.Label28 = new DataDynamics.ActiveReports.Label();
			this.Line2 = new DataDynamics.ActiveReports.Line();
			this.lblRegNumber = new DataDynamics.ActiveReports.Label();
			this.Label36 = new DataDynamics.ActiveReports.Label();
			this.Label37 = new DataDynamics.ActiveReports.Label();
			this.Label38 = new DataDynamics.ActiveReports.Label();
			this.Label39 = new DataDynamics.ActiveReports.Label();
			this.lblDepartment = new DataDynamics.ActiveReports.Label();
			this.Line3 = new DataDynamics.ActiveReports.Line();
			this.Label40 = new DataDynamics.ActiveReports.Label();
			this.TextBox11 = new DataDynamics.ActiveReports.TextBox();
			this.TextBox12 = new DataDynamics.ActiveReports.TextBox();
			this.TextBox13 = new DataDynamics.ActiveReports.TextBox();
			this.TextBox14 = new DataDynamics.ActiveReports.TextBox();
			this.TextBox15 = new DataDynamics.ActiveReports.TextBox();
			this.TextBox16 = new DataDynamics.ActiveReports.TextBox();
			this.TextBox17 = new DataDynamics.ActiveReports.TextBox();
			this.TextBox18 = new DataDynamics.ActiveReports.TextBox();
			this.Line5 = new DataDynamics.ActiveReports.Line();
			this.Label42 = new DataDynamics.ActiveReports.Label();
			this.Label43 = new DataDynamics.ActiveReports.Label();
			this.Label30 = new DataDynamics.ActiveReports.Label();
			this.Label31 = new DataDynamics.ActiveReports.Label();
			this.txt1 = new DataDynamics.ActiveReports.TextBox();
			this.txt2 = new DataDynamics.ActiveReports.TextBox();
			this.txt3 = new DataDynamics.ActiveReports.TextBox();
			this.txt5 = new DataDynamics.ActiveReports.TextBox();
			this.Label44 = new DataDynamics.ActiveReports.Label();
			this.txt4 = new DataDynamics.ActiveReports.TextBox();
			this.Label51 = new DataDynamics.ActiveReports.Label();
			this.lblDepartment2 = new DataDynamics.ActiveReports.Label();
			this.Line6 = new DataDynamics.ActiveReports.Line();
			this.Label46 = new DataDynamics.ActiveReports.Label();
			this.Label47 = new DataDynamics.ActiveReports.Label();
			this.Label48 = new DataDynamics.ActiveReports.Label();
			this.Label49 = new DataDynamics.ActiveReports.Label();
			this.txt11 = new DataDynamics.ActiveReports.TextBox();
			this.txt22 = new DataDynamics.ActiveReports.TextBox();
			this.txt33 = new DataDynamics.ActiveReports.TextBox();
			this.txt55 = new DataDynamics.ActiveReports.TextBox();
			this.Label50 = new DataDynamics.ActiveReports.Label();
			this.txt44 = new DataDynamics.ActiveReports.TextBox();
			this.lblFinePrint = new DataDynamics.ActiveReports.Label();
			this.Label45 = new DataDynamics.ActiveReports.Label();
			((System.ComponentModel.ISupportInitialize)(this.txtCurrency)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label29)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label28)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblRegNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label36)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label37)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label38)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label39)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDepartment)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label40)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox15)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox17)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox18)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label42)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label43)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label30)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label31)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label44)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label51)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDepartment2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label46)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label47)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label48)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label49)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt22)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt33)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt55)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label50)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt44)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblFinePrint)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label45)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.ColumnSpacing = 0F;
			this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
						this.TextBox11,
						this.TextBox12,
						this.TextBox13,
						this.TextBox14,
						this.TextBox15,
						this.TextBox16,
						this.TextBox17,
						this.TextBox18,
						this.Line5});
			this.Detail.Height = 0.2076389F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			// 
			// ReportHeader
			// 
			this.ReportHeader.Height = 0F;
			this.ReportHeader.Name = "ReportHeader";
			// 
			// ReportFooter
			// 
			this.ReportFooter.Height = 0F;
			this.ReportFooter.KeepTogether = true;
			this.ReportFooter.Name = "ReportFooter";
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
			// GroupHeader2
			// 
			this.GroupHeader2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
						this.txtCurrency,
						this.Line1,
						this.Line});
			this.GroupHeader2.DataField = "currency_name";
			this.GroupHeader2.Height = 0.3125F;
			this.GroupHeader2.Name = "GroupHeader2";
			// 
			// GroupFooter2
			// 
			this.GroupFooter2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
						this.Line6,
						this.Label46,
						this.Label47,
						this.Label48,
						this.Label49,
						this.txt11,
						this.txt22,
						this.txt33,
						this.txt55,
						this.Label50,
						this.txt44,
						this.lblFinePrint,
						this.Label45});
			this.GroupFooter2.Height = 1.09375F;
			this.GroupFooter2.Name = "GroupFooter2";
			// 
			// GroupHeader1
			// 
			this.GroupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
						this.Label29,
						this.Label28,
						this.Line2,
						this.lblRegNumber,
						this.Label36,
						this.Label37,
						this.Label38,
						this.Label39,
						this.lblDepartment,
						this.Line3,
						this.Label40});
			this.GroupHeader1.DataField = "department";
			this.GroupHeader1.Height = 0.4715278F;
			this.GroupHeader1.Name = "GroupHeader1";
			this.GroupHeader1.RepeatStyle = DataDynamics.ActiveReports.RepeatStyle.OnPage;
			// 
			// GroupFooter1
			// 
			this.GroupFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
						this.Label42,
						this.Label43,
						this.Label30,
						this.Label31,
						this.txt1,
						this.txt2,
						this.txt3,
						this.txt5,
						this.Label44,
						this.txt4,
						this.Label51,
						this.lblDepartment2});
			this.GroupFooter1.Height = 1.040972F;
			this.GroupFooter1.KeepTogether = true;
			this.GroupFooter1.Name = "GroupFooter1";
			// 
			// txtCurrency
			// 
			this.txtCurrency.DataField = "currency_name";
			this.txtCurrency.Height = 0.1875F;
			this.txtCurrency.Left = 0F;
			this.txtCurrency.Name = "txtCurrency";
			this.txtCurrency.Style = "ddo-char-set: 1; font-weight: bold; font-size: 9pt";
			this.txtCurrency.Text = "currency_name";
			this.txtCurrency.Top = 0.125F;
			this.txtCurrency.Width = 2.4375F;
			// 
			// Line1
			// 
			this.Line1.Height = 0F;
			this.Line1.Left = 0F;
			this.Line1.LineWeight = 3F;
			this.Line1.Name = "Line1";
			this.Line1.Top = 0F;
			this.Line1.Width = 7.25F;
			this.Line1.X1 = 0F;
			this.Line1.X2 = 7.25F;
			this.Line1.Y1 = 0F;
			this.Line1.Y2 = 0F;
			// 
			// Line
			// 
			this.Line.Height = 0F;
			this.Line.Left = 0F;
			this.Line.LineWeight = 3F;
			this.Line.Name = "Line";
			this.Line.Top = 0.0625F;
			this.Line.Width = 7.25F;
			this.Line.X1 = 0F;
			this.Line.X2 = 7.25F;
			this.Line.Y1 = 0.0625F;
			this.Line.Y2 = 0.0625F;
			// 
			// Label29
			// 
			this.Label29.Height = 0.1666665F;
			this.Label29.HyperLink = null;
			this.Label29.Left = 0F;
			this.Label29.Name = "Label29";
			this.Label29.Style = "ddo-char-set: 1; font-weight: bold; font-size: 7.5pt";
			this.Label29.Text = "W/O or R/O Number";
			this.Label29.Top = 0.2916667F;
			this.Label29.Width = 1.291667F;
			// 
			// Label28
			// 
			this.Label28.Height = 0.1666665F;
			this.Label28.HyperLink = null;
			this.Label28.Left = 3.291667F;
			this.Label28.Name = "Label28";
			this.Label28.Style = "ddo-char-set: 1; text-align: right; font-weight: bold; font-size: 7.5pt";
			this.Label28.Text = "Shop Labor";
			this.Label28.Top = 0.2916667F;
			this.Label28.Width = 0.75F;
			// 
			// Line2
			// 
			this.Line2.Height = 0.0002778172F;
			this.Line2.Left = 0.006944444F;
			this.Line2.LineWeight = 1F;
			this.Line2.Name = "Line2";
			this.Line2.Top = 0.465F;
			this.Line2.Width = 7.243055F;
			this.Line2.X1 = 0.006944444F;
			this.Line2.X2 = 7.25F;
			this.Line2.Y1 = 0.4652778F;
			this.Line2.Y2 = 0.465F;
			// 
			// lblRegNumber
			// 
			this.lblRegNumber.Height = 0.1666665F;
			this.lblRegNumber.HyperLink = null;
			this.lblRegNumber.Left = 2.625F;
			this.lblRegNumber.Name = "lblRegNumber";
			this.lblRegNumber.Style = "ddo-char-set: 1; font-weight: bold; font-size: 7.5pt";
			this.lblRegNumber.Text = "Reg. Num";
			this.lblRegNumber.Top = 0.2916667F;
			this.lblRegNumber.Width = 0.625F;
			// 
			// Label36
			// 
			this.Label36.Height = 0.1666665F;
			this.Label36.HyperLink = null;
			this.Label36.Left = 1.333333F;
			this.Label36.Name = "Label36";
			this.Label36.Style = "ddo-char-set: 1; font-weight: bold; font-size: 7.5pt";
			this.Label36.Text = "Primary Customer";
			this.Label36.Top = 0.2916667F;
			this.Label36.Width = 1.25F;
			// 
			// Label37
			// 
			this.Label37.Height = 0.1666665F;
			this.Label37.HyperLink = null;
			this.Label37.Left = 4.083333F;
			this.Label37.Name = "Label37";
			this.Label37.Style = "ddo-char-set: 1; text-align: right; font-weight: bold; font-size: 7.5pt";
			this.Label37.Text = "OSR Labor";
			this.Label37.Top = 0.2916667F;
			this.Label37.Width = 0.75F;
			// 
			// Label38
			// 
			this.Label38.Height = 0.1666665F;
			this.Label38.HyperLink = null;
			this.Label38.Left = 4.875F;
			this.Label38.Name = "Label38";
			this.Label38.Style = "ddo-char-set: 1; text-align: right; font-weight: bold; font-size: 7.5pt";
			this.Label38.Text = "Shop Parts";
			this.Label38.Top = 0.2916667F;
			this.Label38.Width = 0.75F;
			// 
			// Label39
			// 
			this.Label39.Height = 0.1666665F;
			this.Label39.HyperLink = null;
			this.Label39.Left = 5.666667F;
			this.Label39.Name = "Label39";
			this.Label39.Style = "ddo-char-set: 1; text-align: right; font-weight: bold; font-size: 7.5pt";
			this.Label39.Text = " Parts Cost";
			this.Label39.Top = 0.2916667F;
			this.Label39.Width = 0.7083333F;
			// 
			// lblDepartment
			// 
			this.lblDepartment.DataField = "department";
			this.lblDepartment.Height = 0.2083333F;
			this.lblDepartment.HyperLink = null;
			this.lblDepartment.Left = 0F;
			this.lblDepartment.Name = "lblDepartment";
			this.lblDepartment.Style = "ddo-char-set: 1; font-weight: bold; font-size: 9pt";
			this.lblDepartment.Text = "department";
			this.lblDepartment.Top = 0.08333334F;
			this.lblDepartment.Width = 7.25F;
			// 
			// Line3
			// 
			this.Line3.Height = 3.352761E-08F;
			this.Line3.Left = 0F;
			this.Line3.LineWeight = 2F;
			this.Line3.Name = "Line3";
			this.Line3.Top = 0.04166667F;
			this.Line3.Width = 7.25F;
			this.Line3.X1 = 0F;
			this.Line3.X2 = 7.25F;
			this.Line3.Y1 = 0.04166667F;
			this.Line3.Y2 = 0.0416667F;
			// 
			// Label40
			// 
			this.Label40.Height = 0.1666665F;
			this.Label40.HyperLink = null;
			this.Label40.Left = 6.416667F;
			this.Label40.Name = "Label40";
			this.Label40.Style = "ddo-char-set: 1; text-align: right; font-weight: bold; font-size: 7.5pt";
			this.Label40.Text = "Subtotal";
			this.Label40.Top = 0.2916667F;
			this.Label40.Width = 0.8333333F;
			// 
			// TextBox11
			// 
			this.TextBox11.DataField = "work_order";
			this.TextBox11.Height = 0.1666667F;
			this.TextBox11.Left = 0F;
			this.TextBox11.Name = "TextBox11";
			this.TextBox11.Style = "ddo-char-set: 1; text-align: left; font-weight: normal; font-size: 7.5pt";
			this.TextBox11.Text = "work_order";
			this.TextBox11.Top = 0.04166667F;
			this.TextBox11.Width = 1.291667F;
			// 
			// TextBox12
			// 
			this.TextBox12.DataField = "primary_customer_name";
			this.TextBox12.Height = 0.1666667F;
			this.TextBox12.Left = 1.333333F;
			this.TextBox12.Name = "TextBox12";
			this.TextBox12.Style = "ddo-char-set: 1; text-align: left; font-weight: normal; font-size: 7.5pt";
			this.TextBox12.Text = "primary_customer_name";
			this.TextBox12.Top = 0.04166667F;
			this.TextBox12.Width = 1.25F;
			// 
			// TextBox13
			// 
			this.TextBox13.DataField = "reg_number";
			this.TextBox13.Height = 0.1666667F;
			this.TextBox13.Left = 2.625F;
			this.TextBox13.Name = "TextBox13";
			this.TextBox13.Style = "ddo-char-set: 1; text-align: left; font-weight: normal; font-size: 7.5pt";
			this.TextBox13.Text = "reg_number";
			this.TextBox13.Top = 0.04166667F;
			this.TextBox13.Width = 0.625F;
			// 
			// TextBox14
			// 
			this.TextBox14.DataField = "labor_justshop";
			this.TextBox14.Height = 0.1666667F;
			this.TextBox14.Left = 3.291667F;
			this.TextBox14.Name = "TextBox14";
			this.TextBox14.OutputFormat = resources.GetString("TextBox14.OutputFormat");
			this.TextBox14.Style = "ddo-char-set: 1; text-align: right; font-weight: normal; font-size: 7.5pt";
			this.TextBox14.Text = "labor_justshop";
			this.TextBox14.Top = 0.04166667F;
			this.TextBox14.Width = 0.75F;
			// 
			// TextBox15
			// 
			this.TextBox15.DataField = "labor_justosr";
			this.TextBox15.Height = 0.1666667F;
			this.TextBox15.Left = 4.083333F;
			this.TextBox15.Name = "TextBox15";
			this.TextBox15.OutputFormat = resources.GetString("TextBox15.OutputFormat");
			this.TextBox15.Style = "ddo-char-set: 1; text-align: right; font-weight: normal; font-size: 7.5pt";
			this.TextBox15.Text = "labor_justosr";
			this.TextBox15.Top = 0.04166667F;
			this.TextBox15.Width = 0.75F;
			// 
			// TextBox16
			// 
			this.TextBox16.DataField = "parts_justshop";
			this.TextBox16.Height = 0.1666667F;
			this.TextBox16.Left = 4.875F;
			this.TextBox16.Name = "TextBox16";
			this.TextBox16.OutputFormat = resources.GetString("TextBox16.OutputFormat");
			this.TextBox16.Style = "ddo-char-set: 1; text-align: right; font-weight: normal; font-size: 7.5pt";
			this.TextBox16.Text = "parts_justshop";
			this.TextBox16.Top = 0.04166667F;
			this.TextBox16.Width = 0.75F;
			// 
			// TextBox17
			// 
			this.TextBox17.DataField = "parts_justshop_cost";
			this.TextBox17.Height = 0.1666667F;
			this.TextBox17.Left = 5.666667F;
			this.TextBox17.Name = "TextBox17";
			this.TextBox17.OutputFormat = resources.GetString("TextBox17.OutputFormat");
			this.TextBox17.Style = "ddo-char-set: 1; text-align: right; font-weight: normal; font-size: 7.5pt";
			this.TextBox17.Text = "parts_justshop_cost";
			this.TextBox17.Top = 0.04166667F;
			this.TextBox17.Width = 0.7083333F;
			// 
			// TextBox18
			// 
			this.TextBox18.DataField = "total";
			this.TextBox18.Height = 0.1666667F;
			this.TextBox18.Left = 6.416667F;
			this.TextBox18.Name = "TextBox18";
			this.TextBox18.OutputFormat = resources.GetString("TextBox18.OutputFormat");
			this.TextBox18.Style = "ddo-char-set: 1; text-align: right; font-weight: normal; font-size: 7.5pt";
			this.TextBox18.Text = "total";
			this.TextBox18.Top = 0.04166667F;
			this.TextBox18.Width = 0.8333333F;
			// 
			// Line5
			// 
			this.Line5.Height = 0F;
			this.Line5.Left = 0F;
			this.Line5.LineWeight = 1F;
			this.Line5.Name = "Line5";
			this.Line5.Top = 0.2083333F;
			this.Line5.Width = 7.25F;
			this.Line5.X1 = 0F;
			this.Line5.X2 = 7.25F;
			this.Line5.Y1 = 0.2083333F;
			this.Line5.Y2 = 0.2083333F;
			// 
			// Label42
			// 
			this.Label42.Height = 0.1666665F;
			this.Label42.HyperLink = null;
			this.Label42.Left = 4.5F;
			this.Label42.Name = "Label42";
			this.Label42.Style = "ddo-char-set: 1; text-align: right; font-weight: bold; font-size: 7.5pt";
			this.Label42.Text = "Total Shop Labor:";
			this.Label42.Top = 0.04166667F;
			this.Label42.Width = 1.625F;
			// 
			// Label43
			// 
			this.Label43.Height = 0.1666665F;
			this.Label43.HyperLink = null;
			this.Label43.Left = 4.5F;
			this.Label43.Name = "Label43";
			this.Label43.Style = "ddo-char-set: 1; text-align: right; font-weight: bold; font-size: 7.5pt";
			this.Label43.Text = "Total Outside Labor:";
			this.Label43.Top = 0.25F;
			this.Label43.Width = 1.625F;
			// 
			// Label30
			// 
			this.Label30.Height = 0.1666665F;
			this.Label30.HyperLink = null;
			this.Label30.Left = 4.5F;
			this.Label30.Name = "Label30";
			this.Label30.Style = "ddo-char-set: 1; text-align: right; font-weight: bold; font-size: 7.5pt";
			this.Label30.Text = "Total Parts:";
			this.Label30.Top = 0.4583333F;
			this.Label30.Width = 1.625F;
			// 
			// Label31
			// 
			this.Label31.Height = 0.1666665F;
			this.Label31.HyperLink = null;
			this.Label31.Left = 4.5F;
			this.Label31.Name = "Label31";
			this.Label31.Style = "ddo-char-set: 1; text-align: right; font-weight: bold; font-size: 7.5pt";
			this.Label31.Text = "Subtotal:";
			this.Label31.Top = 0.875F;
			this.Label31.Width = 1.625F;
			// 
			// txt1
			// 
			this.txt1.DataField = "labor_justshop";
			this.txt1.Height = 0.1666667F;
			this.txt1.Left = 6.166667F;
			this.txt1.Name = "txt1";
			this.txt1.OutputFormat = resources.GetString("txt1.OutputFormat");
			this.txt1.Style = "ddo-char-set: 1; text-align: right; font-weight: normal; font-size: 7.5pt";
			this.txt1.SummaryGroup = "GroupHeader1";
			this.txt1.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.Group;
			this.txt1.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
			this.txt1.Text = "labor_justshop";
			this.txt1.Top = 0.04166667F;
			this.txt1.Width = 1.083333F;
			// 
			// txt2
			// 
			this.txt2.DataField = "labor_justosr";
			this.txt2.Height = 0.1666667F;
			this.txt2.Left = 6.166667F;
			this.txt2.Name = "txt2";
			this.txt2.OutputFormat = resources.GetString("txt2.OutputFormat");
			this.txt2.Style = "ddo-char-set: 1; text-align: right; font-weight: normal; font-size: 7.5pt";
			this.txt2.SummaryGroup = "GroupHeader1";
			this.txt2.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.Group;
			this.txt2.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
			this.txt2.Text = "labor_justosr";
			this.txt2.Top = 0.25F;
			this.txt2.Width = 1.083333F;
			// 
			// txt3
			// 
			this.txt3.DataField = "parts_justshop";
			this.txt3.Height = 0.1666667F;
			this.txt3.Left = 6.166667F;
			this.txt3.Name = "txt3";
			this.txt3.OutputFormat = resources.GetString("txt3.OutputFormat");
			this.txt3.Style = "ddo-char-set: 1; text-align: right; font-weight: normal; font-size: 7.5pt";
			this.txt3.SummaryGroup = "GroupHeader1";
			this.txt3.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.Group;
			this.txt3.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
			this.txt3.Text = "parts_justshop";
			this.txt3.Top = 0.4583333F;
			this.txt3.Width = 1.083333F;
			// 
			// txt5
			// 
			this.txt5.DataField = "total";
			this.txt5.Height = 0.1666667F;
			this.txt5.Left = 6.166667F;
			this.txt5.Name = "txt5";
			this.txt5.OutputFormat = resources.GetString("txt5.OutputFormat");
			this.txt5.Style = "ddo-char-set: 1; text-align: right; font-weight: normal; font-size: 7.5pt";
			this.txt5.SummaryGroup = "GroupHeader1";
			this.txt5.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.Group;
			this.txt5.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
			this.txt5.Text = "total";
			this.txt5.Top = 0.875F;
			this.txt5.Width = 1.083333F;
			// 
			// Label44
			// 
			this.Label44.Height = 0.1666666F;
			this.Label44.HyperLink = null;
			this.Label44.Left = 4.5F;
			this.Label44.Name = "Label44";
			this.Label44.Style = "ddo-char-set: 1; text-align: right; font-weight: bold; font-size: 7.5pt";
			this.Label44.Text = "Total Parts Cost:";
			this.Label44.Top = 0.6666666F;
			this.Label44.Width = 1.625F;
			// 
			// txt4
			// 
			this.txt4.DataField = "parts_justshop_cost";
			this.txt4.Height = 0.1666665F;
			this.txt4.Left = 6.166667F;
			this.txt4.Name = "txt4";
			this.txt4.OutputFormat = resources.GetString("txt4.OutputFormat");
			this.txt4.Style = "ddo-char-set: 1; text-align: right; font-weight: normal; font-size: 7.5pt; vertical-align: top";
			this.txt4.SummaryGroup = "GroupHeader1";
			this.txt4.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.Group;
			this.txt4.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
			this.txt4.Text = "parts_justshop_cost";
			this.txt4.Top = 0.6666666F;
			this.txt4.Width = 1.083333F;
			// 
			// Label51
			// 
			this.Label51.Height = 0.1666665F;
			this.Label51.HyperLink = null;
			this.Label51.Left = 0.08333334F;
			this.Label51.Name = "Label51";
			this.Label51.Style = "ddo-char-set: 1; font-weight: normal; font-size: 8pt";
			this.Label51.Text = "Totals for Department";
			this.Label51.Top = 0.04166667F;
			this.Label51.Width = 1.375F;
			// 
			// lblDepartment2
			// 
			this.lblDepartment2.DataField = "department";
			this.lblDepartment2.Height = 0.2083333F;
			this.lblDepartment2.HyperLink = null;
			this.lblDepartment2.Left = 0.08333334F;
			this.lblDepartment2.Name = "lblDepartment2";
			this.lblDepartment2.Style = "ddo-char-set: 1; font-weight: bold; font-size: 9pt";
			this.lblDepartment2.Text = "department";
			this.lblDepartment2.Top = 0.2083333F;
			this.lblDepartment2.Width = 4F;
			// 
			// Line6
			// 
			this.Line6.Height = 3.352761E-08F;
			this.Line6.Left = 0F;
			this.Line6.LineWeight = 2F;
			this.Line6.Name = "Line6";
			this.Line6.Top = 0F;
			this.Line6.Width = 7.25F;
			this.Line6.X1 = 0F;
			this.Line6.X2 = 7.25F;
			this.Line6.Y1 = 0F;
			this.Line6.Y2 = 3.352761E-08F;
			// 
			// Label46
			// 
			this.Label46.Height = 0.1666665F;
			this.Label46.HyperLink = null;
			this.Label46.Left = 4.5F;
			this.Label46.Name = "Label46";
			this.Label46.Style = "ddo-char-set: 1; text-align: right; font-weight: bold; font-size: 7.5pt";
			this.Label46.Text = "Total Shop Labor:";
			this.Label46.Top = 0.04166667F;
			this.Label46.Width = 1.625F;
			// 
			// Label47
			// 
			this.Label47.Height = 0.1666665F;
			this.Label47.HyperLink = null;
			this.Label47.Left = 4.5F;
			this.Label47.Name = "Label47";
			this.Label47.Style = "ddo-char-set: 1; text-align: right; font-weight: bold; font-size: 7.5pt";
			this.Label47.Text = "Total Outside Labor:";
			this.Label47.Top = 0.25F;
			this.Label47.Width = 1.625F;
			// 
			// Label48
			// 
			this.Label48.Height = 0.1666665F;
			this.Label48.HyperLink = null;
			this.Label48.Left = 4.5F;
			this.Label48.Name = "Label48";
			this.Label48.Style = "ddo-char-set: 1; text-align: right; font-weight: bold; font-size: 7.5pt";
			this.Label48.Text = "Total Parts:";
			this.Label48.Top = 0.4583333F;
			this.Label48.Width = 1.625F;
			// 
			// Label49
			// 
			this.Label49.Height = 0.1666665F;
			this.Label49.HyperLink = null;
			this.Label49.Left = 4.5F;
			this.Label49.Name = "Label49";
			this.Label49.Style = "ddo-char-set: 1; text-align: right; font-weight: bold; font-size: 7.5pt";
			this.Label49.Text = "Subtotal:";
			this.Label49.Top = 0.875F;
			this.Label49.Width = 1.625F;
			// 
			// txt11
			// 
			this.txt11.DataField = "labor_justshop";
			this.txt11.Height = 0.1666667F;
			this.txt11.Left = 6.1875F;
			this.txt11.Name = "txt11";
			this.txt11.OutputFormat = resources.GetString("txt11.OutputFormat");
			this.txt11.Style = "ddo-char-set: 1; text-align: right; font-weight: normal; font-size: 7.5pt";
			this.txt11.SummaryGroup = "GroupHeader2";
			this.txt11.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.Group;
			this.txt11.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
			this.txt11.Text = "labor_justshop";
			this.txt11.Top = 0.0625F;
			this.txt11.Width = 1.083333F;
			// 
			// txt22
			// 
			this.txt22.DataField = "labor_justosr";
			this.txt22.Height = 0.1666667F;
			this.txt22.Left = 6.1875F;
			this.txt22.Name = "txt22";
			this.txt22.OutputFormat = resources.GetString("txt22.OutputFormat");
			this.txt22.Style = "ddo-char-set: 1; text-align: right; font-weight: normal; font-size: 7.5pt";
			this.txt22.SummaryGroup = "GroupHeader2";
			this.txt22.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.Group;
			this.txt22.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
			this.txt22.Text = "labor_justosr";
			this.txt22.Top = 0.2708333F;
			this.txt22.Width = 1.083333F;
			// 
			// txt33
			// 
			this.txt33.DataField = "parts_justshop";
			this.txt33.Height = 0.1666667F;
			this.txt33.Left = 6.1875F;
			this.txt33.Name = "txt33";
			this.txt33.OutputFormat = resources.GetString("txt33.OutputFormat");
			this.txt33.Style = "ddo-char-set: 1; text-align: right; font-weight: normal; font-size: 7.5pt";
			this.txt33.SummaryGroup = "GroupHeader2";
			this.txt33.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.Group;
			this.txt33.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
			this.txt33.Text = "parts_justshop";
			this.txt33.Top = 0.4791667F;
			this.txt33.Width = 1.083333F;
			// 
			// txt55
			// 
			this.txt55.DataField = "total";
			this.txt55.Height = 0.1666667F;
			this.txt55.Left = 6.1875F;
			this.txt55.Name = "txt55";
			this.txt55.OutputFormat = resources.GetString("txt55.OutputFormat");
			this.txt55.Style = "ddo-char-set: 1; text-align: right; font-weight: normal; font-size: 7.5pt";
			this.txt55.SummaryGroup = "GroupHeader2";
			this.txt55.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.Group;
			this.txt55.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
			this.txt55.Text = "total";
			this.txt55.Top = 0.8958333F;
			this.txt55.Width = 1.083333F;
			// 
			// Label50
			// 
			this.Label50.Height = 0.1666666F;
			this.Label50.HyperLink = null;
			this.Label50.Left = 4.5F;
			this.Label50.Name = "Label50";
			this.Label50.Style = "ddo-char-set: 1; text-align: right; font-weight: bold; font-size: 7.5pt";
			this.Label50.Text = "Total Parts Cost:";
			this.Label50.Top = 0.6666666F;
			this.Label50.Width = 1.625F;
			// 
			// txt44
			// 
			this.txt44.DataField = "parts_justshop_cost";
			this.txt44.Height = 0.1666665F;
			this.txt44.Left = 6.1875F;
			this.txt44.Name = "txt44";
			this.txt44.OutputFormat = resources.GetString("txt44.OutputFormat");
			this.txt44.Style = "ddo-char-set: 1; text-align: right; font-weight: normal; font-size: 7.5pt; vertical-align: top";
			this.txt44.SummaryGroup = "GroupHeader2";
			this.txt44.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.Group;
			this.txt44.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
			this.txt44.Text = "parts_justshop_cost";
			this.txt44.Top = 0.6874999F;
			this.txt44.Width = 1.083333F;
			// 
			// lblFinePrint
			// 
			this.lblFinePrint.Height = 0.8125F;
			this.lblFinePrint.HyperLink = null;
			this.lblFinePrint.Left = 0F;
			this.lblFinePrint.Name = "lblFinePrint";
			this.lblFinePrint.Style = "ddo-char-set: 1; font-size: 7.5pt";
			this.lblFinePrint.Text = "lblFinePrint";
			this.lblFinePrint.Top = 0.25F;
			this.lblFinePrint.Width = 4.375F;
			// 
			// Label45
			// 
			this.Label45.Height = 0.1666665F;
			this.Label45.HyperLink = null;
			this.Label45.Left = 0F;
			this.Label45.Name = "Label45";
			this.Label45.Style = "ddo-char-set: 1; font-weight: bold; font-size: 8pt";
			this.Label45.Text = "Totals for All Departments:";
			this.Label45.Top = 0.06250004F;
			this.Label45.Width = 3.125F;
			// 
			// Department
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 7.3F;
			this.Sections.Add(this.ReportHeader);
			this.Sections.Add(this.PageHeader);
			this.Sections.Add(this.GroupHeader2);
			this.Sections.Add(this.GroupHeader1);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.GroupFooter1);
			this.Sections.Add(this.GroupFooter2);
			this.Sections.Add(this.PageFooter);
			this.Sections.Add(this.ReportFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.txtCurrency)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label29)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label28)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblRegNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label36)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label37)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label38)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label39)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDepartment)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label40)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox17)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox18)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label42)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label43)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label30)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label31)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label44)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label51)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDepartment2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label46)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label47)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label48)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label49)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt22)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt33)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt55)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label50)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt44)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblFinePrint)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label45)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ReportStart += new System.EventHandler(this.Department_ReportStart);
			this.GroupHeader1.Format += new System.EventHandler(this.GroupHeader1_Format);
			this.GroupFooter1.Format += new System.EventHandler(this.GroupFooter1_Format);
			this.ReportFooter.Format += new System.EventHandler(this.ReportFooter_Format);
			this.PageFooter.Format += new System.EventHandler(this.PageFooter_Format);
			this.GroupFooter2.Format += new System.EventHandler(this.GroupFooter2_Format);
		}
		#endregion
	}
}
