namespace RendaFen.MasterParts
{
    /// <summary>
    /// Summary description for Labels_5160.
    /// </summary>
    partial class Labels_5160 : DataDynamics.ActiveReports.ActiveReport
    {
        private DataDynamics.ActiveReports.PageHeader PageHeader;
        private DataDynamics.ActiveReports.Detail Detail;
        private DataDynamics.ActiveReports. Barcode Barcode1;
        private DataDynamics.ActiveReports.TextBox txtLine1;
        private DataDynamics.ActiveReports.Barcode Barcode2;
        private DataDynamics.ActiveReports.TextBox txtInfo;
        private DataDynamics.ActiveReports.TextBox txtLine1_Big;
        private DataDynamics.ActiveReports.TextBox txtLine2_Big;
        private DataDynamics.ActiveReports.PageFooter PageFooter;

        // NOTE: The following procedure is required by the ActiveReports Designer
        // It can be modified using the ActiveReports Designer.
        // Do not modify it using the code editor.
        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Labels_5160));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.Barcode1 = new DataDynamics.ActiveReports.Barcode();
            this.txtLine1 = new DataDynamics.ActiveReports.TextBox();
            this.Barcode2 = new DataDynamics.ActiveReports.Barcode();
            this.txtInfo = new DataDynamics.ActiveReports.TextBox();
            this.txtLine1_Big = new DataDynamics.ActiveReports.TextBox();
            this.txtLine2_Big = new DataDynamics.ActiveReports.TextBox();
            this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
            ((System.ComponentModel.ISupportInitialize)(this.txtLine1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLine1_Big)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLine2_Big)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.CanGrow = false;
            this.Detail.ColumnCount = 3;
            this.Detail.ColumnDirection = DataDynamics.ActiveReports.ColumnDirection.AcrossDown;
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtLine2_Big,
            this.Barcode1,
            this.txtLine1,
            this.Barcode2,
            this.txtInfo,
            this.txtLine1_Big});
            this.Detail.Height = 1F;
            this.Detail.Name = "Detail";
            this.Detail.Format += new System.EventHandler(this.Detail_Format);
            // 
            // Barcode1
            // 
            this.Barcode1.BarWidth = 1F;
            this.Barcode1.CheckSumEnabled = false;
            this.Barcode1.DataField = "part_number";
            this.Barcode1.Font = new System.Drawing.Font("Courier New", 8F);
            this.Barcode1.Height = 0.25F;
            this.Barcode1.Left = 0.312F;
            this.Barcode1.Name = "Barcode1";
            this.Barcode1.Style = DataDynamics.ActiveReports.BarCodeStyle.Code_128_B;
            this.Barcode1.Text = "part_number";
            this.Barcode1.Top = 0.125F;
            this.Barcode1.Width = 2.291667F;
            // 
            // txtLine1
            // 
            this.txtLine1.CanGrow = false;
            this.txtLine1.Height = 0.125F;
            this.txtLine1.Left = 0.312F;
            this.txtLine1.Name = "txtLine1";
            this.txtLine1.Style = "font-size: 7pt; text-align: left; ddo-char-set: 1";
            this.txtLine1.Text = "txtLine1";
            this.txtLine1.Top = 0.375F;
            this.txtLine1.Width = 2.333333F;
            // 
            // Barcode2
            // 
            this.Barcode2.BarWidth = 1F;
            this.Barcode2.CheckSumEnabled = false;
            this.Barcode2.DataField = "serial";
            this.Barcode2.Font = new System.Drawing.Font("Courier New", 8F);
            this.Barcode2.Height = 0.25F;
            this.Barcode2.Left = 0.312F;
            this.Barcode2.Name = "Barcode2";
            this.Barcode2.Style = DataDynamics.ActiveReports.BarCodeStyle.Code_128_B;
            this.Barcode2.Text = "serial";
            this.Barcode2.Top = 0.531F;
            this.Barcode2.Width = 2.291667F;
            // 
            // txtInfo
            // 
            this.txtInfo.CanGrow = false;
            this.txtInfo.Height = 0.125F;
            this.txtInfo.Left = 0.312F;
            this.txtInfo.Name = "txtInfo";
            this.txtInfo.Style = "font-size: 7pt; ddo-char-set: 1";
            this.txtInfo.Text = "txtInfo";
            this.txtInfo.Top = 0.781F;
            this.txtInfo.Width = 2.333333F;
            // 
            // txtLine1_Big
            // 
            this.txtLine1_Big.CanGrow = false;
            this.txtLine1_Big.DataField = "part_number";
            this.txtLine1_Big.Height = 0.25F;
            this.txtLine1_Big.Left = 0.312F;
            this.txtLine1_Big.Name = "txtLine1_Big";
            this.txtLine1_Big.Style = "font-size: 12pt; font-weight: bold; ddo-char-set: 0";
            this.txtLine1_Big.Text = "txtLine1_Big";
            this.txtLine1_Big.Top = 0.125F;
            this.txtLine1_Big.Visible = false;
            this.txtLine1_Big.Width = 2.291667F;
            // 
            // txtLine2_Big
            // 
            this.txtLine2_Big.CanGrow = false;
            this.txtLine2_Big.Height = 0.25F;
            this.txtLine2_Big.Left = 0.312F;
            this.txtLine2_Big.Name = "txtLine2_Big";
            this.txtLine2_Big.Style = "font-size: 12pt; font-weight: bold; ddo-char-set: 0";
            this.txtLine2_Big.Text = "txtLine2_Big";
            this.txtLine2_Big.Top = 0.531F;
            this.txtLine2_Big.Visible = false;
            this.txtLine2_Big.Width = 2.291667F;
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
            // Labels_5160
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 8.5F;
            this.Sections.Add(this.PageHeader);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.PageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; fo" +
                        "nt-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bol" +
                        "d; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; fo" +
                        "nt-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.Labels_5160_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.txtLine1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLine1_Big)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLine2_Big)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
