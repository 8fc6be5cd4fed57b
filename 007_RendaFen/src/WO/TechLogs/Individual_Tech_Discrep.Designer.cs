namespace RendaFen.WO.TechLogs
{
	public partial class Individual_Tech_Discrep
	{
		#region ActiveReport Designer generated code
		private DataDynamics.ActiveReports.GroupHeader groupHeader1;
		private DataDynamics.ActiveReports.Label lblItem;
		private DataDynamics.ActiveReports.TextBox TextBox11;
		private DataDynamics.ActiveReports.Label label1;
		private DataDynamics.ActiveReports.TextBox textBox3;
		private DataDynamics.ActiveReports.TextBox textBox4;
		private DataDynamics.ActiveReports.Label label3;
		private DataDynamics.ActiveReports.GroupFooter groupFooter3;
		private DataDynamics.ActiveReports.Line line5;
		private DataDynamics.ActiveReports.Label label5;
		private DataDynamics.ActiveReports.ReportHeader ReportHeader;
		private DataDynamics.ActiveReports.PageHeader PageHeader;
		private DataDynamics.ActiveReports.GroupHeader grpDate;
		private DataDynamics.ActiveReports.TextBox TextBox1;
		private DataDynamics.ActiveReports.Line Line1;
		private DataDynamics.ActiveReports.GroupHeader grpWO;
		private DataDynamics.ActiveReports.TextBox TextBox2;
		private DataDynamics.ActiveReports.Line Line2;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.TextBox TextBox12;
		private DataDynamics.ActiveReports.Label lblIn;
		private DataDynamics.ActiveReports.TextBox txtOut;
		private DataDynamics.ActiveReports.Label lblOut;
		private DataDynamics.ActiveReports.Label Label2;
		private DataDynamics.ActiveReports.TextBox TextBox13;
		private DataDynamics.ActiveReports.Label lblType;
		private DataDynamics.ActiveReports.TextBox txtType;
		private DataDynamics.ActiveReports.Label Label4;
		private DataDynamics.ActiveReports.TextBox TextBox14;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter2;
		private DataDynamics.ActiveReports.Label Label6;
		private DataDynamics.ActiveReports.TextBox TextBox15;
		private DataDynamics.ActiveReports.Label Label7;
		private DataDynamics.ActiveReports.TextBox TextBox16;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
		private DataDynamics.ActiveReports.Shape Shape1;
		private DataDynamics.ActiveReports.Label Label8;
		private DataDynamics.ActiveReports.TextBox TextBox17;
		private DataDynamics.ActiveReports.Label Label9;
		private DataDynamics.ActiveReports.TextBox TextBox18;
		private DataDynamics.ActiveReports.Label Label10;
		private DataDynamics.ActiveReports.TextBox TextBox19;
		private DataDynamics.ActiveReports.PageFooter PageFooter;
		private DataDynamics.ActiveReports.ReportFooter ReportFooter;
		private DataDynamics.ActiveReports.Label Label11;
		private DataDynamics.ActiveReports.TextBox txtTotalTotalHrs;
		private DataDynamics.ActiveReports.Label Label12;
		private DataDynamics.ActiveReports.TextBox txtApproxHours;
		private DataDynamics.ActiveReports.Label lblAmountGen;
		private DataDynamics.ActiveReports.TextBox txtTotalAmount;
		private DataDynamics.ActiveReports.Label Label14;

		public void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Individual_Tech_Discrep));
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.TextBox12 = new DataDynamics.ActiveReports.TextBox();
			this.lblIn = new DataDynamics.ActiveReports.Label();
			this.txtOut = new DataDynamics.ActiveReports.TextBox();
			this.lblOut = new DataDynamics.ActiveReports.Label();
			this.Label2 = new DataDynamics.ActiveReports.Label();
			this.TextBox13 = new DataDynamics.ActiveReports.TextBox();
			this.lblType = new DataDynamics.ActiveReports.Label();
			this.txtType = new DataDynamics.ActiveReports.TextBox();
			this.Label4 = new DataDynamics.ActiveReports.Label();
			this.TextBox14 = new DataDynamics.ActiveReports.TextBox();
			this.ReportHeader = new DataDynamics.ActiveReports.ReportHeader();
			this.ReportFooter = new DataDynamics.ActiveReports.ReportFooter();
			this.Label11 = new DataDynamics.ActiveReports.Label();
			this.txtTotalTotalHrs = new DataDynamics.ActiveReports.TextBox();
			this.Label12 = new DataDynamics.ActiveReports.Label();
			this.txtApproxHours = new DataDynamics.ActiveReports.TextBox();
			this.lblAmountGen = new DataDynamics.ActiveReports.Label();
			this.txtTotalAmount = new DataDynamics.ActiveReports.TextBox();
			this.Label14 = new DataDynamics.ActiveReports.Label();
			this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
			this.grpDate = new DataDynamics.ActiveReports.GroupHeader();
			this.TextBox1 = new DataDynamics.ActiveReports.TextBox();
			this.Line1 = new DataDynamics.ActiveReports.Line();
			this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			this.Shape1 = new DataDynamics.ActiveReports.Shape();
			this.Label8 = new DataDynamics.ActiveReports.Label();
			this.TextBox17 = new DataDynamics.ActiveReports.TextBox();
			this.Label9 = new DataDynamics.ActiveReports.Label();
			this.TextBox18 = new DataDynamics.ActiveReports.TextBox();
			this.Label10 = new DataDynamics.ActiveReports.Label();
			this.TextBox19 = new DataDynamics.ActiveReports.TextBox();
			this.grpWO = new DataDynamics.ActiveReports.GroupHeader();
			this.TextBox2 = new DataDynamics.ActiveReports.TextBox();
			this.Line2 = new DataDynamics.ActiveReports.Line();
			this.GroupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
			this.Label6 = new DataDynamics.ActiveReports.Label();
			this.TextBox15 = new DataDynamics.ActiveReports.TextBox();
			this.Label7 = new DataDynamics.ActiveReports.Label();
			this.TextBox16 = new DataDynamics.ActiveReports.TextBox();
			this.label5 = new DataDynamics.ActiveReports.Label();
			this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.lblItem = new DataDynamics.ActiveReports.Label();
			this.TextBox11 = new DataDynamics.ActiveReports.TextBox();
			this.label1 = new DataDynamics.ActiveReports.Label();
			this.textBox3 = new DataDynamics.ActiveReports.TextBox();
			this.textBox4 = new DataDynamics.ActiveReports.TextBox();
			this.label3 = new DataDynamics.ActiveReports.Label();
			this.groupFooter3 = new DataDynamics.ActiveReports.GroupFooter();
			this.line5 = new DataDynamics.ActiveReports.Line();
			((System.ComponentModel.ISupportInitialize)(this.TextBox12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblIn)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOut)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblOut)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotalTotalHrs)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtApproxHours)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAmountGen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotalAmount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox17)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox18)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox19)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox15)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.ColumnSpacing = 0F;
			this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				this.TextBox12,
				this.lblIn,
				this.txtOut,
				this.lblOut,
				this.Label2,
				this.TextBox13,
				this.lblType,
				this.txtType,
				this.Label4,
				this.TextBox14});
			this.Detail.Height = 0.2076389F;
			this.Detail.Name = "Detail";
			this.Detail.Format += new System.EventHandler(this.Detail_Format);
			// 
			// TextBox12
			// 
			this.TextBox12.DataField = "log_in";
			this.TextBox12.Height = 0.1666667F;
			this.TextBox12.Left = 1.416667F;
			this.TextBox12.Name = "TextBox12";
			this.TextBox12.OutputFormat = resources.GetString("TextBox12.OutputFormat");
			this.TextBox12.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
			this.TextBox12.Text = "log_in";
			this.TextBox12.Top = 0.04166667F;
			this.TextBox12.Width = 0.8333333F;
			// 
			// lblIn
			// 
			this.lblIn.Height = 0.1666667F;
			this.lblIn.HyperLink = null;
			this.lblIn.Left = 1.125F;
			this.lblIn.Name = "lblIn";
			this.lblIn.Style = "font-size: 8pt; text-align: right; ddo-char-set: 1";
			this.lblIn.Text = "In:";
			this.lblIn.Top = 0.04166667F;
			this.lblIn.Width = 0.25F;
			// 
			// txtOut
			// 
			this.txtOut.DataField = "log_out";
			this.txtOut.Height = 0.1666667F;
			this.txtOut.Left = 2.708333F;
			this.txtOut.Name = "txtOut";
			this.txtOut.OutputFormat = resources.GetString("txtOut.OutputFormat");
			this.txtOut.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
			this.txtOut.Text = "log_out";
			this.txtOut.Top = 0.04166667F;
			this.txtOut.Width = 0.8333333F;
			// 
			// lblOut
			// 
			this.lblOut.Height = 0.1666667F;
			this.lblOut.HyperLink = null;
			this.lblOut.Left = 2.291667F;
			this.lblOut.Name = "lblOut";
			this.lblOut.Style = "font-size: 8pt; text-align: right; ddo-char-set: 1";
			this.lblOut.Text = "Out:";
			this.lblOut.Top = 0.04166667F;
			this.lblOut.Width = 0.375F;
			// 
			// Label2
			// 
			this.Label2.Height = 0.1666667F;
			this.Label2.HyperLink = null;
			this.Label2.Left = 3.583333F;
			this.Label2.Name = "Label2";
			this.Label2.Style = "font-size: 8pt; text-align: right; ddo-char-set: 1";
			this.Label2.Text = "Time:";
			this.Label2.Top = 0.04166667F;
			this.Label2.Width = 0.3333333F;
			// 
			// TextBox13
			// 
			this.TextBox13.DataField = "total_hours";
			this.TextBox13.Height = 0.1666667F;
			this.TextBox13.Left = 3.958333F;
			this.TextBox13.Name = "TextBox13";
			this.TextBox13.OutputFormat = resources.GetString("TextBox13.OutputFormat");
			this.TextBox13.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
			this.TextBox13.Text = "total_hours";
			this.TextBox13.Top = 0.04166667F;
			this.TextBox13.Width = 0.6249999F;
			// 
			// lblType
			// 
			this.lblType.Height = 0.1666667F;
			this.lblType.HyperLink = null;
			this.lblType.Left = 4.625F;
			this.lblType.Name = "lblType";
			this.lblType.Style = "font-size: 8pt; text-align: right; ddo-char-set: 1";
			this.lblType.Text = "Type:";
			this.lblType.Top = 0.04166667F;
			this.lblType.Width = 0.3333333F;
			// 
			// txtType
			// 
			this.txtType.Height = 0.1666667F;
			this.txtType.Left = 5F;
			this.txtType.Name = "txtType";
			this.txtType.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
			this.txtType.Text = "txtType";
			this.txtType.Top = 0.04166667F;
			this.txtType.Width = 0.5416666F;
			// 
			// Label4
			// 
			this.Label4.Height = 0.1666667F;
			this.Label4.HyperLink = null;
			this.Label4.Left = 5.583333F;
			this.Label4.Name = "Label4";
			this.Label4.Style = "font-size: 8pt; text-align: right; ddo-char-set: 1";
			this.Label4.Text = "Amount Generated:";
			this.Label4.Top = 0.04166667F;
			this.Label4.Width = 1F;
			// 
			// TextBox14
			// 
			this.TextBox14.DataField = "Amount_Gen";
			this.TextBox14.Height = 0.1666667F;
			this.TextBox14.Left = 6.625F;
			this.TextBox14.Name = "TextBox14";
			this.TextBox14.OutputFormat = resources.GetString("TextBox14.OutputFormat");
			this.TextBox14.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
			this.TextBox14.Text = "Amount_Gen";
			this.TextBox14.Top = 0.04166667F;
			this.TextBox14.Width = 0.625F;
			// 
			// ReportHeader
			// 
			this.ReportHeader.Height = 0F;
			this.ReportHeader.Name = "ReportHeader";
			// 
			// ReportFooter
			// 
			this.ReportFooter.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				this.Label11,
				this.txtTotalTotalHrs,
				this.Label12,
				this.txtApproxHours,
				this.lblAmountGen,
				this.txtTotalAmount,
				this.Label14});
			this.ReportFooter.Height = 0.6875F;
			this.ReportFooter.Name = "ReportFooter";
			this.ReportFooter.Format += new System.EventHandler(this.ReportFooter_Format);
			this.ReportFooter.BeforePrint += new System.EventHandler(this.ReportFooter_BeforePrint);
			// 
			// Label11
			// 
			this.Label11.Height = 0.1666667F;
			this.Label11.HyperLink = null;
			this.Label11.Left = 5.083333F;
			this.Label11.Name = "Label11";
			this.Label11.Style = "font-size: 8pt; font-weight: bold; text-align: right; ddo-char-set: 1";
			this.Label11.Text = "Total Hours Worked:";
			this.Label11.Top = 0.04166667F;
			this.Label11.Width = 1.333333F;
			// 
			// txtTotalTotalHrs
			// 
			this.txtTotalTotalHrs.DataField = "total_hours";
			this.txtTotalTotalHrs.Height = 0.1666667F;
			this.txtTotalTotalHrs.Left = 6.458333F;
			this.txtTotalTotalHrs.Name = "txtTotalTotalHrs";
			this.txtTotalTotalHrs.OutputFormat = resources.GetString("txtTotalTotalHrs.OutputFormat");
			this.txtTotalTotalHrs.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
			this.txtTotalTotalHrs.SummaryGroup = "grpDate";
			this.txtTotalTotalHrs.SummaryType = DataDynamics.ActiveReports.SummaryType.GrandTotal;
			this.txtTotalTotalHrs.Text = "total_hours";
			this.txtTotalTotalHrs.Top = 0.04166669F;
			this.txtTotalTotalHrs.Width = 0.7916667F;
			// 
			// Label12
			// 
			this.Label12.Height = 0.1666667F;
			this.Label12.HyperLink = null;
			this.Label12.Left = 4.5F;
			this.Label12.Name = "Label12";
			this.Label12.Style = "font-size: 8pt; font-weight: bold; text-align: right; ddo-char-set: 1";
			this.Label12.Text = "Approximate Hours Per Day:";
			this.Label12.Top = 0.25F;
			this.Label12.Width = 1.916667F;
			// 
			// txtApproxHours
			// 
			this.txtApproxHours.DataField = "total_hours";
			this.txtApproxHours.Height = 0.1666667F;
			this.txtApproxHours.Left = 6.458333F;
			this.txtApproxHours.Name = "txtApproxHours";
			this.txtApproxHours.OutputFormat = resources.GetString("txtApproxHours.OutputFormat");
			this.txtApproxHours.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
			this.txtApproxHours.Text = "txtApproxHours";
			this.txtApproxHours.Top = 0.25F;
			this.txtApproxHours.Width = 0.7916667F;
			// 
			// lblAmountGen
			// 
			this.lblAmountGen.Height = 0.1666667F;
			this.lblAmountGen.HyperLink = null;
			this.lblAmountGen.Left = 4.5F;
			this.lblAmountGen.Name = "lblAmountGen";
			this.lblAmountGen.Style = "font-size: 8pt; font-weight: bold; text-align: right; ddo-char-set: 1";
			this.lblAmountGen.Text = "Approximate Amount Generated:";
			this.lblAmountGen.Top = 0.4583333F;
			this.lblAmountGen.Width = 1.916667F;
			// 
			// txtTotalAmount
			// 
			this.txtTotalAmount.DataField = "Amount_Gen_Num";
			this.txtTotalAmount.Height = 0.1666667F;
			this.txtTotalAmount.Left = 6.458333F;
			this.txtTotalAmount.Name = "txtTotalAmount";
			this.txtTotalAmount.OutputFormat = resources.GetString("txtTotalAmount.OutputFormat");
			this.txtTotalAmount.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
			this.txtTotalAmount.SummaryGroup = "grpDate";
			this.txtTotalAmount.SummaryType = DataDynamics.ActiveReports.SummaryType.GrandTotal;
			this.txtTotalAmount.Text = "total_hours";
			this.txtTotalAmount.Top = 0.4583333F;
			this.txtTotalAmount.Width = 0.7916667F;
			// 
			// Label14
			// 
			this.Label14.Height = 0.5833333F;
			this.Label14.HyperLink = null;
			this.Label14.Left = 0F;
			this.Label14.Name = "Label14";
			this.Label14.Style = "font-size: 8pt; text-align: left; ddo-char-set: 1";
			this.Label14.Text = resources.GetString("Label14.Text");
			this.Label14.Top = 0.04166667F;
			this.Label14.Width = 3.916667F;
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
			// grpDate
			// 
			this.grpDate.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				this.TextBox1,
				this.Line1});
			this.grpDate.DataField = "log_out_date";
			this.grpDate.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
			this.grpDate.Height = 0.3125F;
			this.grpDate.KeepTogether = true;
			this.grpDate.Name = "grpDate";
			this.grpDate.Format += new System.EventHandler(this.grpDate_Format);
			// 
			// TextBox1
			// 
			this.TextBox1.DataField = "log_out_date";
			this.TextBox1.Height = 0.2083333F;
			this.TextBox1.Left = 0F;
			this.TextBox1.Name = "TextBox1";
			this.TextBox1.OutputFormat = resources.GetString("TextBox1.OutputFormat");
			this.TextBox1.Style = "font-size: 11pt; font-style: italic; font-weight: bold; text-decoration: underline; ddo-char-set: 1";
			this.TextBox1.Text = "log_out_date";
			this.TextBox1.Top = 0.104F;
			this.TextBox1.Width = 1.916667F;
			// 
			// Line1
			// 
			this.Line1.Height = 0F;
			this.Line1.Left = 0F;
			this.Line1.LineWeight = 3F;
			this.Line1.Name = "Line1";
			this.Line1.Top = 0.063F;
			this.Line1.Width = 7.25F;
			this.Line1.X1 = 0F;
			this.Line1.X2 = 7.25F;
			this.Line1.Y1 = 0.063F;
			this.Line1.Y2 = 0.063F;
			// 
			// GroupFooter1
			// 
			this.GroupFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				this.Shape1,
				this.Label8,
				this.TextBox17,
				this.Label9,
				this.TextBox18,
				this.Label10,
				this.TextBox19});
			this.GroupFooter1.Height = 0.2909722F;
			this.GroupFooter1.KeepTogether = true;
			this.GroupFooter1.Name = "GroupFooter1";
			// 
			// Shape1
			// 
			this.Shape1.Height = 0.25F;
			this.Shape1.Left = 0F;
			this.Shape1.Name = "Shape1";
			this.Shape1.RoundingRadius = 9.999999F;
			this.Shape1.Top = 0.04166667F;
			this.Shape1.Width = 7.25F;
			// 
			// Label8
			// 
			this.Label8.Height = 0.1666667F;
			this.Label8.HyperLink = null;
			this.Label8.Left = 0.08333334F;
			this.Label8.Name = "Label8";
			this.Label8.Style = "font-size: 8pt; text-align: left; ddo-char-set: 1";
			this.Label8.Text = "Totals for:";
			this.Label8.Top = 0.08333334F;
			this.Label8.Width = 0.5833333F;
			// 
			// TextBox17
			// 
			this.TextBox17.DataField = "log_out_date";
			this.TextBox17.Height = 0.1666667F;
			this.TextBox17.Left = 0.6666667F;
			this.TextBox17.Name = "TextBox17";
			this.TextBox17.OutputFormat = resources.GetString("TextBox17.OutputFormat");
			this.TextBox17.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
			this.TextBox17.Text = "log_out_date";
			this.TextBox17.Top = 0.08333334F;
			this.TextBox17.Width = 0.6666666F;
			// 
			// Label9
			// 
			this.Label9.Height = 0.1666667F;
			this.Label9.HyperLink = null;
			this.Label9.Left = 2.958333F;
			this.Label9.Name = "Label9";
			this.Label9.Style = "font-size: 8pt; text-align: right; ddo-char-set: 1";
			this.Label9.Text = "Hours Worked:";
			this.Label9.Top = 0.08333334F;
			this.Label9.Width = 0.9583333F;
			// 
			// TextBox18
			// 
			this.TextBox18.DataField = "total_hours";
			this.TextBox18.Height = 0.1666667F;
			this.TextBox18.Left = 3.958333F;
			this.TextBox18.Name = "TextBox18";
			this.TextBox18.OutputFormat = resources.GetString("TextBox18.OutputFormat");
			this.TextBox18.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
			this.TextBox18.SummaryGroup = "grpDate";
			this.TextBox18.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
			this.TextBox18.Text = "total_hours";
			this.TextBox18.Top = 0.08333334F;
			this.TextBox18.Width = 0.6249999F;
			// 
			// Label10
			// 
			this.Label10.Height = 0.1666667F;
			this.Label10.HyperLink = null;
			this.Label10.Left = 5.375F;
			this.Label10.Name = "Label10";
			this.Label10.Style = "font-size: 8pt; text-align: right; ddo-char-set: 1";
			this.Label10.Text = "Amount Generated:";
			this.Label10.Top = 0.08333334F;
			this.Label10.Width = 1F;
			// 
			// TextBox19
			// 
			this.TextBox19.DataField = "Amount_Gen_Num";
			this.TextBox19.Height = 0.1666667F;
			this.TextBox19.Left = 6.416667F;
			this.TextBox19.Name = "TextBox19";
			this.TextBox19.OutputFormat = resources.GetString("TextBox19.OutputFormat");
			this.TextBox19.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
			this.TextBox19.SummaryGroup = "grpDate";
			this.TextBox19.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
			this.TextBox19.Text = "Amount_Gen_Num";
			this.TextBox19.Top = 0.08333334F;
			this.TextBox19.Width = 0.78125F;
			// 
			// grpWO
			// 
			this.grpWO.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				this.TextBox2,
				this.Line2});
			this.grpWO.DataField = "actual_work_order";
			this.grpWO.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
			this.grpWO.Height = 0.2909722F;
			this.grpWO.KeepTogether = true;
			this.grpWO.Name = "grpWO";
			this.grpWO.Format += new System.EventHandler(this.grpWO_Format);
			// 
			// TextBox2
			// 
			this.TextBox2.DataField = "wo_info";
			this.TextBox2.Height = 0.2083333F;
			this.TextBox2.Left = 0.2083333F;
			this.TextBox2.Name = "TextBox2";
			this.TextBox2.OutputFormat = resources.GetString("TextBox2.OutputFormat");
			this.TextBox2.Style = "font-size: 11pt; font-weight: bold; text-decoration: none; ddo-char-set: 1";
			this.TextBox2.Text = "wo_info";
			this.TextBox2.Top = 0.08333334F;
			this.TextBox2.Width = 7.041667F;
			// 
			// Line2
			// 
			this.Line2.Height = 0F;
			this.Line2.Left = 0.2083333F;
			this.Line2.LineWeight = 2F;
			this.Line2.Name = "Line2";
			this.Line2.Top = 0.04166667F;
			this.Line2.Width = 7.041667F;
			this.Line2.X1 = 0.2083333F;
			this.Line2.X2 = 7.25F;
			this.Line2.Y1 = 0.04166667F;
			this.Line2.Y2 = 0.04166667F;
			// 
			// GroupFooter2
			// 
			this.GroupFooter2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				this.Label6,
				this.TextBox15,
				this.Label7,
				this.TextBox16,
				this.label5});
			this.GroupFooter2.Height = 0.2086667F;
			this.GroupFooter2.KeepTogether = true;
			this.GroupFooter2.Name = "GroupFooter2";
			this.GroupFooter2.Format += new System.EventHandler(this.GroupFooter2_Format);
			// 
			// Label6
			// 
			this.Label6.Height = 0.1666667F;
			this.Label6.HyperLink = null;
			this.Label6.Left = 2.958333F;
			this.Label6.Name = "Label6";
			this.Label6.Style = "font-size: 8pt; text-align: right; ddo-char-set: 1";
			this.Label6.Text = "Hours Worked:";
			this.Label6.Top = 0.04166667F;
			this.Label6.Width = 0.9583333F;
			// 
			// TextBox15
			// 
			this.TextBox15.DataField = "total_hours";
			this.TextBox15.Height = 0.1666667F;
			this.TextBox15.Left = 3.958333F;
			this.TextBox15.Name = "TextBox15";
			this.TextBox15.OutputFormat = resources.GetString("TextBox15.OutputFormat");
			this.TextBox15.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
			this.TextBox15.SummaryGroup = "grpWO";
			this.TextBox15.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
			this.TextBox15.Text = "total_hours";
			this.TextBox15.Top = 0.04166667F;
			this.TextBox15.Width = 0.6249999F;
			// 
			// Label7
			// 
			this.Label7.Height = 0.1666667F;
			this.Label7.HyperLink = null;
			this.Label7.Left = 5.59375F;
			this.Label7.Name = "Label7";
			this.Label7.Style = "font-size: 8pt; text-align: right; ddo-char-set: 1";
			this.Label7.Text = "Amount Generated:";
			this.Label7.Top = 0.04166667F;
			this.Label7.Width = 1F;
			// 
			// TextBox16
			// 
			this.TextBox16.DataField = "Amount_Gen_Num";
			this.TextBox16.Height = 0.1666667F;
			this.TextBox16.Left = 6.625F;
			this.TextBox16.Name = "TextBox16";
			this.TextBox16.OutputFormat = resources.GetString("TextBox16.OutputFormat");
			this.TextBox16.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
			this.TextBox16.SummaryGroup = "grpWO";
			this.TextBox16.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
			this.TextBox16.Text = "Amount_Gen_Num";
			this.TextBox16.Top = 0.04166667F;
			this.TextBox16.Width = 0.625F;
			// 
			// label5
			// 
			this.label5.Height = 0.1666667F;
			this.label5.HyperLink = null;
			this.label5.Left = 0.208F;
			this.label5.Name = "label5";
			this.label5.Style = "font-size: 8pt; font-style: italic; text-align: left; ddo-char-set: 1";
			this.label5.Text = "Subtotals for W/O";
			this.label5.Top = 0.042F;
			this.label5.Width = 0.9583333F;
			// 
			// groupHeader1
			// 
			this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				this.lblItem,
				this.TextBox11,
				this.label1,
				this.textBox3,
				this.textBox4,
				this.label3});
			this.groupHeader1.DataField = "actual_item_num";
			this.groupHeader1.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
			this.groupHeader1.Height = 0.3936667F;
			this.groupHeader1.KeepTogether = true;
			this.groupHeader1.Name = "groupHeader1";
			this.groupHeader1.Format += new System.EventHandler(this.groupHeader1_Format);
			// 
			// lblItem
			// 
			this.lblItem.Height = 0.1666667F;
			this.lblItem.HyperLink = null;
			this.lblItem.Left = 0.208F;
			this.lblItem.Name = "lblItem";
			this.lblItem.Style = "font-size: 8pt; font-weight: bold; text-align: left; ddo-char-set: 1";
			this.lblItem.Text = "Item";
			this.lblItem.Top = 0.06F;
			this.lblItem.Width = 0.5416667F;
			// 
			// TextBox11
			// 
			this.TextBox11.DataField = "actual_item_num";
			this.TextBox11.Height = 0.1666667F;
			this.TextBox11.Left = 0.208F;
			this.TextBox11.Name = "TextBox11";
			this.TextBox11.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
			this.TextBox11.Text = "actual_item_num";
			this.TextBox11.Top = 0.227F;
			this.TextBox11.Width = 0.5F;
			// 
			// label1
			// 
			this.label1.Height = 0.1666667F;
			this.label1.HyperLink = null;
			this.label1.Left = 0.8330001F;
			this.label1.Name = "label1";
			this.label1.Style = "font-size: 8pt; font-weight: bold; text-align: left; ddo-char-set: 1";
			this.label1.Text = "Discrepancy";
			this.label1.Top = 0.06F;
			this.label1.Width = 1.354F;
			// 
			// textBox3
			// 
			this.textBox3.DataField = "discrep";
			this.textBox3.Height = 0.1666667F;
			this.textBox3.Left = 0.8330001F;
			this.textBox3.Name = "textBox3";
			this.textBox3.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
			this.textBox3.Text = "discrep";
			this.textBox3.Top = 0.227F;
			this.textBox3.Width = 3.188F;
			// 
			// textBox4
			// 
			this.textBox4.DataField = "caction";
			this.textBox4.Height = 0.1666667F;
			this.textBox4.Left = 4.114F;
			this.textBox4.Name = "textBox4";
			this.textBox4.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
			this.textBox4.Text = "caction";
			this.textBox4.Top = 0.227F;
			this.textBox4.Width = 3.136F;
			// 
			// label3
			// 
			this.label3.Height = 0.1666667F;
			this.label3.HyperLink = null;
			this.label3.Left = 4.114F;
			this.label3.Name = "label3";
			this.label3.Style = "font-size: 8pt; font-weight: bold; text-align: left; ddo-char-set: 1";
			this.label3.Text = "Corrective Action";
			this.label3.Top = 0.06F;
			this.label3.Width = 1.354F;
			// 
			// groupFooter3
			// 
			this.groupFooter3.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				this.line5});
			this.groupFooter3.Height = 0.03388889F;
			this.groupFooter3.KeepTogether = true;
			this.groupFooter3.Name = "groupFooter3";
			// 
			// line5
			// 
			this.line5.Height = 0F;
			this.line5.Left = 0.208F;
			this.line5.LineWeight = 2F;
			this.line5.Name = "line5";
			this.line5.Top = 0.02F;
			this.line5.Width = 7.041666F;
			this.line5.X1 = 0.208F;
			this.line5.X2 = 7.249666F;
			this.line5.Y1 = 0.02F;
			this.line5.Y2 = 0.02F;
			// 
			// Individual_Tech_Discrep
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 7.3F;
			this.Sections.Add(this.ReportHeader);
			this.Sections.Add(this.PageHeader);
			this.Sections.Add(this.grpDate);
			this.Sections.Add(this.grpWO);
			this.Sections.Add(this.groupHeader1);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.groupFooter3);
			this.Sections.Add(this.GroupFooter2);
			this.Sections.Add(this.GroupFooter1);
			this.Sections.Add(this.PageFooter);
			this.Sections.Add(this.ReportFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
			this.ReportStart += new System.EventHandler(this.Individual_ReportStart);
			((System.ComponentModel.ISupportInitialize)(this.TextBox12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblIn)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOut)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblOut)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotalTotalHrs)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtApproxHours)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAmountGen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotalAmount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox17)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox18)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox19)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblItem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
		#endregion
	}
}
