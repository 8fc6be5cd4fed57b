namespace RendaFen.WO.Service {
    
    
    /// <summary>
    /// Summary description for DiscrepancyAction.
    /// </summary>
    public partial class DiscrepancyAction : DataDynamics.ActiveReports.ActiveReport {
        private DataDynamics.ActiveReports.PageHeader PageHeader;
        private DataDynamics.ActiveReports.Detail Detail;
        private DataDynamics.ActiveReports.Label txtHeader;
        private DataDynamics.ActiveReports.Line Line1;
        private DataDynamics.ActiveReports.TextBox txtDiscrep;
        private DataDynamics.ActiveReports.TextBox txtCAction;
        private DataDynamics.ActiveReports.Line Line2;
        private DataDynamics.ActiveReports.PageFooter PageFooter;
        public void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DiscrepancyAction));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.txtHeader = new DataDynamics.ActiveReports.Label();
            this.Line1 = new DataDynamics.ActiveReports.Line();
            this.txtDiscrep = new DataDynamics.ActiveReports.TextBox();
            this.txtCAction = new DataDynamics.ActiveReports.TextBox();
            this.Line2 = new DataDynamics.ActiveReports.Line();
            this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
            ((System.ComponentModel.ISupportInitialize)(this.txtHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscrep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCAction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtHeader,
            this.Line1,
            this.txtDiscrep,
            this.txtCAction,
            this.Line2});
            this.Detail.Height = 0.7291667F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.Format += new System.EventHandler(this.Detail_Format);
            // 
            // txtHeader
            // 
            this.txtHeader.Height = 0.1666665F;
            this.txtHeader.HyperLink = null;
            this.txtHeader.Left = -0.02083331F;
            this.txtHeader.Name = "txtHeader";
            this.txtHeader.Style = "font-size: 10pt; font-weight: bold; text-align: center; ddo-char-set: 1";
            this.txtHeader.Text = "txtHeader";
            this.txtHeader.Top = 0.08333334F;
            this.txtHeader.Width = 7.25F;
            // 
            // Line1
            // 
            this.Line1.Height = 3.72529E-08F;
            this.Line1.Left = -0.02083331F;
            this.Line1.LineWeight = 3F;
            this.Line1.Name = "Line1";
            this.Line1.Top = 0.0625F;
            this.Line1.Width = 7.25F;
            this.Line1.X1 = -0.02083331F;
            this.Line1.X2 = 7.229167F;
            this.Line1.Y1 = 0.0625F;
            this.Line1.Y2 = 0.06250004F;
            // 
            // txtDiscrep
            // 
            this.txtDiscrep.DataField = "discrep";
            this.txtDiscrep.Height = 0.1875F;
            this.txtDiscrep.Left = -0.02083331F;
            this.txtDiscrep.Name = "txtDiscrep";
            this.txtDiscrep.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
            this.txtDiscrep.Text = "discrep";
            this.txtDiscrep.Top = 0.2916667F;
            this.txtDiscrep.Width = 7.25F;
            // 
            // txtCAction
            // 
            this.txtCAction.DataField = "caction";
            this.txtCAction.Height = 0.1875F;
            this.txtCAction.Left = -0.02083331F;
            this.txtCAction.Name = "txtCAction";
            this.txtCAction.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
            this.txtCAction.Text = "caction";
            this.txtCAction.Top = 0.5416667F;
            this.txtCAction.Width = 7.25F;
            // 
            // Line2
            // 
            this.Line2.Height = 0F;
            this.Line2.Left = -0.01388886F;
            this.Line2.LineWeight = 1F;
            this.Line2.Name = "Line2";
            this.Line2.Top = 0.5069445F;
            this.Line2.Width = 0.9999999F;
            this.Line2.X1 = -0.01388886F;
            this.Line2.X2 = 0.9861111F;
            this.Line2.Y1 = 0.5069445F;
            this.Line2.Y2 = 0.5069445F;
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
            // DiscrepancyAction
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.3F;
            this.Sections.Add(this.PageHeader);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.PageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; fon" +
                        "t-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bol" +
                        "d; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; fon" +
                        "t-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.DiscrepancyAction_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.txtHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscrep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCAction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
