namespace RendaFen.WO
{
	partial class RORequest
	{
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		#region ActiveReport Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RORequest));
			this.pageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.detail = new DataDynamics.ActiveReports.Detail();
			this.txtItemNo = new DataDynamics.ActiveReports.TextBox();
			this.txtDiscrep = new DataDynamics.ActiveReports.TextBox();
			this.line3 = new DataDynamics.ActiveReports.Line();
			this.pageFooter = new DataDynamics.ActiveReports.PageFooter();
			this.reportHeader1 = new DataDynamics.ActiveReports.ReportHeader();
			this.boxTopRight = new DataDynamics.ActiveReports.Shape();
			this.txtWONum = new DataDynamics.ActiveReports.TextBox();
			this.lblWO = new DataDynamics.ActiveReports.Label();
			this.txtWording = new DataDynamics.ActiveReports.TextBox();
			this.boxContactInfo = new DataDynamics.ActiveReports.Shape();
			this.txtRptHead_CompInfo = new DataDynamics.ActiveReports.TextBox();
			this.txtRptHead_CompName = new DataDynamics.ActiveReports.TextBox();
			this.logo = new DataDynamics.ActiveReports.Picture();
			this.txtPartNo = new DataDynamics.ActiveReports.TextBox();
			this.txtSerial = new DataDynamics.ActiveReports.TextBox();
			this.lblRegNum = new DataDynamics.ActiveReports.Label();
			this.lblACSerial = new DataDynamics.ActiveReports.Label();
			this.lblACInfo = new DataDynamics.ActiveReports.Label();
			this.lineHeaderVertical1 = new DataDynamics.ActiveReports.Line();
			this.lineHeaderVertical2 = new DataDynamics.ActiveReports.Line();
			this.Shape4 = new DataDynamics.ActiveReports.Shape();
			this.txtCustInfo = new DataDynamics.ActiveReports.TextBox();
			this.Label20 = new DataDynamics.ActiveReports.Label();
			this.label2 = new DataDynamics.ActiveReports.Label();
			this.label3 = new DataDynamics.ActiveReports.Label();
			this.line1 = new DataDynamics.ActiveReports.Line();
			this.txtModel = new DataDynamics.ActiveReports.TextBox();
			this.line6 = new DataDynamics.ActiveReports.Line();
			this.line2 = new DataDynamics.ActiveReports.Line();
			this.reportFooter1 = new DataDynamics.ActiveReports.ReportFooter();
			this.line5 = new DataDynamics.ActiveReports.Line();
			this.lblStatement = new DataDynamics.ActiveReports.Label();
			this.lineSignature = new DataDynamics.ActiveReports.Line();
			this.txtSignature_CustomerName = new DataDynamics.ActiveReports.TextBox();
			this.txtDate = new DataDynamics.ActiveReports.TextBox();
			this.txtDisclaimer = new DataDynamics.ActiveReports.RichTextBox();
			this.txtTSO = new DataDynamics.ActiveReports.TextBox();
			this.txtTSN = new DataDynamics.ActiveReports.TextBox();
			this.lblTSO = new DataDynamics.ActiveReports.Label();
			this.lblTSN = new DataDynamics.ActiveReports.Label();
			this.Label10 = new DataDynamics.ActiveReports.Label();
			this.Shape2 = new DataDynamics.ActiveReports.Shape();
			this.boxDueDates = new DataDynamics.ActiveReports.Shape();
			this.txtNDI = new DataDynamics.ActiveReports.TextBox();
			this.txtTBO = new DataDynamics.ActiveReports.TextBox();
			this.lblTBO = new DataDynamics.ActiveReports.Label();
			this.lblNDI = new DataDynamics.ActiveReports.Label();
			((System.ComponentModel.ISupportInitialize)(this.txtItemNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDiscrep)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtWONum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblWO)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtWording)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRptHead_CompInfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRptHead_CompName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.logo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPartNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSerial)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblRegNum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblACSerial)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblACInfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustInfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label20)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtModel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblStatement)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSignature_CustomerName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTSO)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTSN)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTSO)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTSN)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNDI)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTBO)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTBO)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNDI)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// pageHeader
			// 
			this.pageHeader.Height = 0F;
			this.pageHeader.Name = "pageHeader";
			// 
			// detail
			// 
			this.detail.ColumnSpacing = 0F;
			this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtItemNo,
            this.txtDiscrep,
            this.line3});
			this.detail.Height = 0.219F;
			this.detail.Name = "detail";
			// 
			// txtItemNo
			// 
			this.txtItemNo.CanGrow = false;
			this.txtItemNo.DataField = "item_num";
			this.txtItemNo.Height = 0.188F;
			this.txtItemNo.Left = 0F;
			this.txtItemNo.Name = "txtItemNo";
			this.txtItemNo.Style = "font-size: 8.25pt";
			this.txtItemNo.Text = "1";
			this.txtItemNo.Top = 0.031F;
			this.txtItemNo.Width = 0.313F;
			// 
			// txtDiscrep
			// 
			this.txtDiscrep.DataField = "discrep";
			this.txtDiscrep.Height = 0.188F;
			this.txtDiscrep.Left = 0.375F;
			this.txtDiscrep.Name = "txtDiscrep";
			this.txtDiscrep.Style = "font-size: 8.25pt";
			this.txtDiscrep.Text = "txtDiscrep";
			this.txtDiscrep.Top = 0.03100001F;
			this.txtDiscrep.Width = 6.906F;
			// 
			// line3
			// 
			this.line3.Height = 0F;
			this.line3.Left = 0.0002508163F;
			this.line3.LineWeight = 1F;
			this.line3.Name = "line3";
			this.line3.Top = 0F;
			this.line3.Width = 7.280749F;
			this.line3.X1 = 7.281F;
			this.line3.X2 = 0.0002508163F;
			this.line3.Y1 = 0F;
			this.line3.Y2 = 0F;
			// 
			// pageFooter
			// 
			this.pageFooter.Height = 0F;
			this.pageFooter.Name = "pageFooter";
			// 
			// reportHeader1
			// 
			this.reportHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Shape2,
            this.Shape4,
            this.boxTopRight,
            this.lblWO,
            this.txtWONum,
            this.txtWording,
            this.boxDueDates,
            this.boxContactInfo,
            this.txtRptHead_CompInfo,
            this.txtRptHead_CompName,
            this.logo,
            this.txtPartNo,
            this.txtSerial,
            this.lblRegNum,
            this.lblACSerial,
            this.lblACInfo,
            this.lineHeaderVertical1,
            this.lineHeaderVertical2,
            this.Label10,
            this.lblTSN,
            this.lblTSO,
            this.txtTSN,
            this.txtTSO,
            this.txtCustInfo,
            this.Label20,
            this.label2,
            this.label3,
            this.line1,
            this.txtModel,
            this.line6,
            this.line2,
            this.txtNDI,
            this.txtTBO,
            this.lblTBO,
            this.lblNDI});
			this.reportHeader1.Height = 3.010667F;
			this.reportHeader1.Name = "reportHeader1";
			this.reportHeader1.BeforePrint += new System.EventHandler(this.reportHeader1_BeforePrint);
			// 
			// boxTopRight
			// 
			this.boxTopRight.Height = 0.25F;
			this.boxTopRight.Left = 4.906F;
			this.boxTopRight.Name = "boxTopRight";
			this.boxTopRight.RoundingRadius = 9.999999F;
			this.boxTopRight.Top = 0F;
			this.boxTopRight.Width = 2.375F;
			// 
			// txtWONum
			// 
			this.txtWONum.Height = 0.18775F;
			this.txtWONum.Left = 5.656F;
			this.txtWONum.Name = "txtWONum";
			this.txtWONum.Style = "font-size: 9.75pt; font-weight: bold";
			this.txtWONum.Text = "invoice no.";
			this.txtWONum.Top = 0.031F;
			this.txtWONum.Width = 1.563F;
			// 
			// lblWO
			// 
			this.lblWO.Height = 0.1875F;
			this.lblWO.HyperLink = null;
			this.lblWO.Left = 4.969F;
			this.lblWO.Name = "lblWO";
			this.lblWO.Style = "font-size: 9.75pt; font-weight: bold; text-align: left";
			this.lblWO.Text = "R/O:";
			this.lblWO.Top = 0.031F;
			this.lblWO.Width = 0.5929999F;
			// 
			// txtWording
			// 
			this.txtWording.Height = 0.219F;
			this.txtWording.Left = 0F;
			this.txtWording.MultiLine = false;
			this.txtWording.Name = "txtWording";
			this.txtWording.Style = "font-size: 12.75pt; font-weight: bold; text-align: center; ddo-char-set: 0";
			this.txtWording.Text = "Repair Order Request Form";
			this.txtWording.Top = 1.375F;
			this.txtWording.Width = 7.25F;
			// 
			// boxContactInfo
			// 
			this.boxContactInfo.Height = 0.2180002F;
			this.boxContactInfo.Left = 0F;
			this.boxContactInfo.Name = "boxContactInfo";
			this.boxContactInfo.RoundingRadius = 9.999999F;
			this.boxContactInfo.Top = 1.657F;
			this.boxContactInfo.Width = 3.875F;
			// 
			// txtRptHead_CompInfo
			// 
			this.txtRptHead_CompInfo.Height = 1.103667F;
			this.txtRptHead_CompInfo.Left = 1.541667F;
			this.txtRptHead_CompInfo.Name = "txtRptHead_CompInfo";
			this.txtRptHead_CompInfo.Style = "font-size: 8.25pt; ddo-char-set: 0";
			this.txtRptHead_CompInfo.Text = "txtRptHead_CompInfo";
			this.txtRptHead_CompInfo.Top = 0.2083333F;
			this.txtRptHead_CompInfo.Width = 3.302334F;
			// 
			// txtRptHead_CompName
			// 
			this.txtRptHead_CompName.CanGrow = false;
			this.txtRptHead_CompName.Height = 0.2F;
			this.txtRptHead_CompName.Left = 1.541667F;
			this.txtRptHead_CompName.Name = "txtRptHead_CompName";
			this.txtRptHead_CompName.Style = "font-size: 11pt; font-style: italic; font-weight: bold";
			this.txtRptHead_CompName.Text = "txtRptHead_CompName";
			this.txtRptHead_CompName.Top = 0F;
			this.txtRptHead_CompName.Width = 3.208333F;
			// 
			// logo
			// 
			this.logo.Height = 0.688F;
			this.logo.HyperLink = null;
			this.logo.ImageData = null;
			this.logo.Left = 0F;
			this.logo.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.logo.Name = "logo";
			this.logo.Top = 0.02083334F;
			this.logo.Width = 1.5F;
			// 
			// txtPartNo
			// 
			this.txtPartNo.CanGrow = false;
			this.txtPartNo.Height = 0.1875F;
			this.txtPartNo.Left = 5.656F;
			this.txtPartNo.Name = "txtPartNo";
			this.txtPartNo.Style = "font-size: 8.25pt; font-weight: normal; white-space: nowrap";
			this.txtPartNo.Text = null;
			this.txtPartNo.Top = 0.3125F;
			this.txtPartNo.Width = 1.5625F;
			// 
			// txtSerial
			// 
			this.txtSerial.CanGrow = false;
			this.txtSerial.Height = 0.1875F;
			this.txtSerial.Left = 5.656F;
			this.txtSerial.Name = "txtSerial";
			this.txtSerial.Style = "font-size: 8.25pt; font-weight: normal; white-space: nowrap";
			this.txtSerial.Text = null;
			this.txtSerial.Top = 0.5F;
			this.txtSerial.Width = 1.561999F;
			// 
			// lblRegNum
			// 
			this.lblRegNum.Height = 0.1875F;
			this.lblRegNum.HyperLink = null;
			this.lblRegNum.Left = 4.9685F;
			this.lblRegNum.Name = "lblRegNum";
			this.lblRegNum.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
			this.lblRegNum.Text = "Part No.:";
			this.lblRegNum.Top = 0.3125F;
			this.lblRegNum.Width = 0.5935001F;
			// 
			// lblACSerial
			// 
			this.lblACSerial.Height = 0.1875F;
			this.lblACSerial.HyperLink = null;
			this.lblACSerial.Left = 4.968F;
			this.lblACSerial.Name = "lblACSerial";
			this.lblACSerial.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
			this.lblACSerial.Text = "Serial No:";
			this.lblACSerial.Top = 0.5F;
			this.lblACSerial.Width = 0.5940003F;
			// 
			// lblACInfo
			// 
			this.lblACInfo.Height = 0.1875F;
			this.lblACInfo.HyperLink = null;
			this.lblACInfo.Left = 4.968F;
			this.lblACInfo.Name = "lblACInfo";
			this.lblACInfo.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
			this.lblACInfo.Text = "Model No.:";
			this.lblACInfo.Top = 0.6875F;
			this.lblACInfo.Width = 0.6880001F;
			// 
			// lineHeaderVertical1
			// 
			this.lineHeaderVertical1.Height = 0.6559999F;
			this.lineHeaderVertical1.Left = 4.906F;
			this.lineHeaderVertical1.LineWeight = 1F;
			this.lineHeaderVertical1.Name = "lineHeaderVertical1";
			this.lineHeaderVertical1.Top = 0.2500001F;
			this.lineHeaderVertical1.Width = 0F;
			this.lineHeaderVertical1.X1 = 4.906F;
			this.lineHeaderVertical1.X2 = 4.906F;
			this.lineHeaderVertical1.Y1 = 0.906F;
			this.lineHeaderVertical1.Y2 = 0.2500001F;
			// 
			// lineHeaderVertical2
			// 
			this.lineHeaderVertical2.Height = 0.656F;
			this.lineHeaderVertical2.Left = 7.281F;
			this.lineHeaderVertical2.LineWeight = 1F;
			this.lineHeaderVertical2.Name = "lineHeaderVertical2";
			this.lineHeaderVertical2.Top = 0.25F;
			this.lineHeaderVertical2.Width = 0F;
			this.lineHeaderVertical2.X1 = 7.281F;
			this.lineHeaderVertical2.X2 = 7.281F;
			this.lineHeaderVertical2.Y1 = 0.906F;
			this.lineHeaderVertical2.Y2 = 0.25F;
			// 
			// Shape4
			// 
			this.Shape4.Height = 1.094F;
			this.Shape4.Left = 0F;
			this.Shape4.Name = "Shape4";
			this.Shape4.RoundingRadius = 9.999999F;
			this.Shape4.Top = 1.656F;
			this.Shape4.Width = 3.875F;
			// 
			// txtCustInfo
			// 
			this.txtCustInfo.CanGrow = false;
			this.txtCustInfo.Height = 0.8426664F;
			this.txtCustInfo.Left = 0.03100014F;
			this.txtCustInfo.Name = "txtCustInfo";
			this.txtCustInfo.Style = "font-size: 8.25pt";
			this.txtCustInfo.Text = "txtCustInfo";
			this.txtCustInfo.Top = 1.907334F;
			this.txtCustInfo.Width = 3.531F;
			// 
			// Label20
			// 
			this.Label20.Height = 0.1666667F;
			this.Label20.HyperLink = null;
			this.Label20.Left = 0.031F;
			this.Label20.Name = "Label20";
			this.Label20.Style = "font-size: 8.25pt; font-weight: bold";
			this.Label20.Text = "Contact Info:";
			this.Label20.Top = 1.687F;
			this.Label20.Width = 2.166667F;
			// 
			// label2
			// 
			this.label2.Height = 0.1666667F;
			this.label2.HyperLink = null;
			this.label2.Left = 0F;
			this.label2.Name = "label2";
			this.label2.Style = "font-size: 8.25pt; font-weight: bold";
			this.label2.Text = "Item";
			this.label2.Top = 2.844F;
			this.label2.Width = 0.313F;
			// 
			// label3
			// 
			this.label3.Height = 0.1666667F;
			this.label3.HyperLink = null;
			this.label3.Left = 0.375F;
			this.label3.Name = "label3";
			this.label3.Style = "font-size: 8.25pt; font-weight: bold";
			this.label3.Text = "Discrepancy";
			this.label3.Top = 2.844F;
			this.label3.Width = 1.375F;
			// 
			// line1
			// 
			this.line1.Height = 0F;
			this.line1.Left = 0.0002503395F;
			this.line1.LineWeight = 2F;
			this.line1.Name = "line1";
			this.line1.Top = 2.812F;
			this.line1.Width = 7.28075F;
			this.line1.X1 = 7.281F;
			this.line1.X2 = 0.0002503395F;
			this.line1.Y1 = 2.812F;
			this.line1.Y2 = 2.812F;
			// 
			// txtModel
			// 
			this.txtModel.CanGrow = false;
			this.txtModel.Height = 0.1875F;
			this.txtModel.Left = 5.656F;
			this.txtModel.Name = "txtModel";
			this.txtModel.Style = "font-size: 8.25pt; font-weight: normal; white-space: nowrap";
			this.txtModel.Text = null;
			this.txtModel.Top = 0.687F;
			this.txtModel.Width = 1.561999F;
			// 
			// line6
			// 
			this.line6.Height = 0F;
			this.line6.Left = 0F;
			this.line6.LineWeight = 2F;
			this.line6.Name = "line6";
			this.line6.Top = 1.344F;
			this.line6.Width = 7.280749F;
			this.line6.X1 = 7.280749F;
			this.line6.X2 = 0F;
			this.line6.Y1 = 1.344F;
			this.line6.Y2 = 1.344F;
			// 
			// line2
			// 
			this.line2.Height = 0F;
			this.line2.Left = 4.906F;
			this.line2.LineWeight = 1F;
			this.line2.Name = "line2";
			this.line2.Top = 0.906F;
			this.line2.Width = 2.375F;
			this.line2.X1 = 4.906F;
			this.line2.X2 = 7.281F;
			this.line2.Y1 = 0.906F;
			this.line2.Y2 = 0.906F;
			// 
			// reportFooter1
			// 
			this.reportFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.line5,
            this.lblStatement,
            this.lineSignature,
            this.txtSignature_CustomerName,
            this.txtDate,
            this.txtDisclaimer});
			this.reportFooter1.Height = 1.083333F;
			this.reportFooter1.Name = "reportFooter1";
			// 
			// line5
			// 
			this.line5.Height = 0F;
			this.line5.Left = 0F;
			this.line5.LineWeight = 2F;
			this.line5.Name = "line5";
			this.line5.Top = 0F;
			this.line5.Width = 7.280749F;
			this.line5.X1 = 7.280749F;
			this.line5.X2 = 0F;
			this.line5.Y1 = 0F;
			this.line5.Y2 = 0F;
			// 
			// lblStatement
			// 
			this.lblStatement.Height = 0.1666667F;
			this.lblStatement.HyperLink = null;
			this.lblStatement.Left = 0F;
			this.lblStatement.Name = "lblStatement";
			this.lblStatement.Style = "font-size: 8.25pt; font-weight: bold";
			this.lblStatement.Text = "lblStatement";
			this.lblStatement.Top = 0.03100002F;
			this.lblStatement.Width = 2.781F;
			// 
			// lineSignature
			// 
			this.lineSignature.Height = 0F;
			this.lineSignature.Left = 0F;
			this.lineSignature.LineWeight = 1F;
			this.lineSignature.Name = "lineSignature";
			this.lineSignature.Top = 0.8750001F;
			this.lineSignature.Width = 7.25F;
			this.lineSignature.X1 = 0F;
			this.lineSignature.X2 = 7.25F;
			this.lineSignature.Y1 = 0.8750001F;
			this.lineSignature.Y2 = 0.8750001F;
			// 
			// txtSignature_CustomerName
			// 
			this.txtSignature_CustomerName.Height = 0.1666667F;
			this.txtSignature_CustomerName.Left = 0F;
			this.txtSignature_CustomerName.Name = "txtSignature_CustomerName";
			this.txtSignature_CustomerName.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
			this.txtSignature_CustomerName.Text = "txtSignature_CustomerName";
			this.txtSignature_CustomerName.Top = 0.9166668F;
			this.txtSignature_CustomerName.Width = 4.416667F;
			// 
			// txtDate
			// 
			this.txtDate.Height = 0.1666667F;
			this.txtDate.Left = 5F;
			this.txtDate.Name = "txtDate";
			this.txtDate.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
			this.txtDate.Text = "Date";
			this.txtDate.Top = 0.9166668F;
			this.txtDate.Width = 0.7916667F;
			// 
			// txtDisclaimer
			// 
			this.txtDisclaimer.AutoReplaceFields = true;
			this.txtDisclaimer.Font = new System.Drawing.Font("Arial", 10F);
			this.txtDisclaimer.Height = 0.177F;
			this.txtDisclaimer.Left = 0F;
			this.txtDisclaimer.Name = "txtDisclaimer";
			this.txtDisclaimer.RTF = resources.GetString("txtDisclaimer.RTF");
			this.txtDisclaimer.Top = 0.187F;
			this.txtDisclaimer.Width = 7.26F;
			// 
			// txtTSO
			// 
			this.txtTSO.Height = 0.1666666F;
			this.txtTSO.Left = 4.562F;
			this.txtTSO.Name = "txtTSO";
			this.txtTSO.OutputFormat = resources.GetString("txtTSO.OutputFormat");
			this.txtTSO.Style = "font-size: 8.25pt; text-align: left";
			this.txtTSO.Text = "txtTSO\r\n";
			this.txtTSO.Top = 2.124751F;
			this.txtTSO.Width = 1.282F;
			// 
			// txtTSN
			// 
			this.txtTSN.Height = 0.1666666F;
			this.txtTSN.Left = 4.562F;
			this.txtTSN.Name = "txtTSN";
			this.txtTSN.OutputFormat = resources.GetString("txtTSN.OutputFormat");
			this.txtTSN.Style = "font-size: 8.25pt; text-align: left";
			this.txtTSN.Text = "txtTSN";
			this.txtTSN.Top = 1.916751F;
			this.txtTSN.Width = 1.282F;
			// 
			// lblTSO
			// 
			this.lblTSO.Height = 0.1666667F;
			this.lblTSO.HyperLink = null;
			this.lblTSO.Left = 3.969001F;
			this.lblTSO.Name = "lblTSO";
			this.lblTSO.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
			this.lblTSO.Text = "TSO:";
			this.lblTSO.Top = 2.125083F;
			this.lblTSO.Width = 0.561999F;
			// 
			// lblTSN
			// 
			this.lblTSN.Height = 0.1666667F;
			this.lblTSN.HyperLink = null;
			this.lblTSN.Left = 3.969001F;
			this.lblTSN.Name = "lblTSN";
			this.lblTSN.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
			this.lblTSN.Text = "TSN:";
			this.lblTSN.Top = 1.916751F;
			this.lblTSN.Width = 0.561999F;
			// 
			// Label10
			// 
			this.Label10.Height = 0.1666667F;
			this.Label10.HyperLink = null;
			this.Label10.Left = 3.969F;
			this.Label10.Name = "Label10";
			this.Label10.Style = "font-size: 8.25pt; font-weight: bold";
			this.Label10.Text = "Component / Accessory Information:";
			this.Label10.Top = 1.687F;
			this.Label10.Width = 2.625F;
			// 
			// Shape2
			// 
			this.Shape2.Height = 1.094F;
			this.Shape2.Left = 3.937F;
			this.Shape2.Name = "Shape2";
			this.Shape2.RoundingRadius = 9.999999F;
			this.Shape2.Top = 1.656F;
			this.Shape2.Width = 3.344F;
			// 
			// boxDueDates
			// 
			this.boxDueDates.Height = 0.2180002F;
			this.boxDueDates.Left = 3.937F;
			this.boxDueDates.Name = "boxDueDates";
			this.boxDueDates.RoundingRadius = 9.999999F;
			this.boxDueDates.Top = 1.657F;
			this.boxDueDates.Width = 3.344F;
			// 
			// txtNDI
			// 
			this.txtNDI.Height = 0.1666666F;
			this.txtNDI.Left = 4.562F;
			this.txtNDI.Name = "txtNDI";
			this.txtNDI.OutputFormat = resources.GetString("txtNDI.OutputFormat");
			this.txtNDI.Style = "font-size: 8.25pt; text-align: left";
			this.txtNDI.Text = "txtNDI";
			this.txtNDI.Top = 2.531F;
			this.txtNDI.Width = 1.282F;
			// 
			// txtTBO
			// 
			this.txtTBO.Height = 0.1666666F;
			this.txtTBO.Left = 4.562F;
			this.txtTBO.Name = "txtTBO";
			this.txtTBO.OutputFormat = resources.GetString("txtTBO.OutputFormat");
			this.txtTBO.Style = "font-size: 8.25pt; text-align: left";
			this.txtTBO.Text = "txtTBO\r\n";
			this.txtTBO.Top = 2.323F;
			this.txtTBO.Width = 1.282F;
			// 
			// lblTBO
			// 
			this.lblTBO.Height = 0.1666667F;
			this.lblTBO.HyperLink = null;
			this.lblTBO.Left = 3.969001F;
			this.lblTBO.Name = "lblTBO";
			this.lblTBO.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
			this.lblTBO.Text = "TBO:";
			this.lblTBO.Top = 2.323F;
			this.lblTBO.Width = 0.561999F;
			// 
			// lblNDI
			// 
			this.lblNDI.Height = 0.1666667F;
			this.lblNDI.HyperLink = null;
			this.lblNDI.Left = 3.969001F;
			this.lblNDI.Name = "lblNDI";
			this.lblNDI.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
			this.lblNDI.Text = "NDI:";
			this.lblNDI.Top = 2.531333F;
			this.lblNDI.Width = 0.561999F;
			// 
			// RORequest
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 7.3F;
			this.Sections.Add(this.reportHeader1);
			this.Sections.Add(this.pageHeader);
			this.Sections.Add(this.detail);
			this.Sections.Add(this.pageFooter);
			this.Sections.Add(this.reportFooter1);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: n" +
                        "ormal; font-size: 10pt; color: Black", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: ital" +
                        "ic", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
			this.ReportStart += new System.EventHandler(this.WorkRequest_ReportStart);
			((System.ComponentModel.ISupportInitialize)(this.txtItemNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDiscrep)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtWONum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblWO)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtWording)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRptHead_CompInfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRptHead_CompName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.logo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPartNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSerial)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblRegNum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblACSerial)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblACInfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustInfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label20)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtModel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblStatement)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSignature_CustomerName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTSO)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTSN)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTSO)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTSN)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNDI)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTBO)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTBO)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNDI)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		} // end InitializeComponent

		#endregion
	}
}
