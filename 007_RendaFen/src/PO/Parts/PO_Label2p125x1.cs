/*
 * Prints one small parts label per row of a supplied DataTable. ReportStart looks for a printer
 * paper size with one of two label names and otherwise uses a custom 1 x 2.125 inch landscape
 * page; it then zeroes the margins and binds the table. Detail_Format fills six text lines from
 * the row at onRow and advances that counter, so it relies on one formatted band per row, in table
 * order.
 */
using System;
using System.ComponentModel;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using System.Drawing.Printing;
using System.Data;

namespace RendaFen.PO.Parts {
	public class PO_Label2p125x1 : DataDynamics.ActiveReports.ActiveReport {
		private DataTable dt;
		/// <summary>
		/// Index of the next row Detail_Format reads; starts at 0 and is advanced only there.
		/// </summary>
		private int onRow;
        private PageHeader PageHeader;
        private Detail Detail;
        private TextBox txtLine1;
        private TextBox txtLine2;
        private TextBox txtLine3;
        private TextBox txtLine4;
        private TextBox txtLine5;
        private TextBox txtLine6;
        private PageFooter PageFooter;

		public PO_Label2p125x1(DataTable dt)
		{
			InitializeComponent();
            this.dt = dt;
		}
		
		private void PO_Label4x225_ReportStart(object sender, System.EventArgs eArgs)
		{
			this.Document.Name = "GarnoDor Parts Label";
			string label = "";
			bool hasLabel = false;
			// The loop has no break, so if both names are present, the one later in the printer's
			// list wins.
			foreach (PaperSize pp in this.Document.Printer.PrinterSettings.PaperSizes)
			{
				if (pp.PaperName == "30336 1 in x 2-1/8 in" || pp.PaperName == "GarnoDorLabel2p125x1")
				{
					label = pp.PaperName;
					hasLabel = true;
				}
			}

			if (hasLabel)
			{
				this.PageSettings.PaperName = label;
                this.PageSettings.Orientation = PageOrientation.Landscape;
			}
			else 
			{
				this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Custom;
				this.PageSettings.PaperWidth = 1F;
				this.PageSettings.PaperHeight = 2.125F;
                this.PageSettings.Orientation = PageOrientation.Landscape;
			}

			this.PageSettings.Margins.Top = 0F;
			this.PageSettings.Margins.Bottom = 0F;
			this.PageSettings.Margins.Left = 0F;
			this.PageSettings.Margins.Right = 0F;

			this.DataSource = dt;
		}

		private void Detail_Format(object sender, System.EventArgs eArgs)
		{
			if (dt.Rows.Count > 0) 
			{
				DataRow dr = dt.Rows[this.onRow];
				txtLine1.Text = dr["company_name"].ToString();
				// Quantity and unit are joined with no space: part "A1", quantity "5" and unit
				// "EA" give "A1   5EA".
				txtLine2.Text = dr["part_number"].ToString() + "   " + dr["qty_on_label"].ToString() + dr["unit_measure"].ToString();
				txtLine3.Text = dr["descrip"].ToString();
				txtLine4.Text = "Lot#: " + dr["lot"].ToString() + "   " + dr["optional_info"].ToString();
				txtLine5.Text = "Serial#: " + dr["serial"].ToString();
				txtLine6.Text = "Control#: " + dr["control_no"].ToString() + "/" + dr["inspect_po"].ToString();
				this.onRow++;
			}
		}

        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PO_Label2p125x1));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.txtLine1 = new DataDynamics.ActiveReports.TextBox();
            this.txtLine2 = new DataDynamics.ActiveReports.TextBox();
            this.txtLine3 = new DataDynamics.ActiveReports.TextBox();
            this.txtLine4 = new DataDynamics.ActiveReports.TextBox();
            this.txtLine5 = new DataDynamics.ActiveReports.TextBox();
            this.txtLine6 = new DataDynamics.ActiveReports.TextBox();
            this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
            ((System.ComponentModel.ISupportInitialize)(this.txtLine1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLine2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLine3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLine4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLine5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLine6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtLine1,
            this.txtLine2,
            this.txtLine3,
            this.txtLine4,
            this.txtLine5,
            this.txtLine6});
            this.Detail.Height = 1F;
            this.Detail.Name = "Detail";
            this.Detail.Format += new System.EventHandler(this.Detail_Format);
            // 
            // txtLine1
            // 
            this.txtLine1.CanGrow = false;
            this.txtLine1.Height = 0.146F;
            this.txtLine1.Left = 0.25F;
            this.txtLine1.Name = "txtLine1";
            this.txtLine1.Style = "font-size: 7.5pt; text-align: left; ddo-char-set: 1";
            this.txtLine1.Text = "txtLine1";
            this.txtLine1.Top = 0.063F;
            this.txtLine1.Width = 1.806F;
            // 
            // txtLine2
            // 
            this.txtLine2.CanGrow = false;
            this.txtLine2.Height = 0.146F;
            this.txtLine2.Left = 0.25F;
            this.txtLine2.Name = "txtLine2";
            this.txtLine2.Style = "font-size: 7.5pt; text-align: left; ddo-char-set: 1";
            this.txtLine2.Text = "txtLine2";
            this.txtLine2.Top = 0.21F;
            this.txtLine2.Width = 1.776F;
            // 
            // txtLine3
            // 
            this.txtLine3.CanGrow = false;
            this.txtLine3.Height = 0.146F;
            this.txtLine3.Left = 0.25F;
            this.txtLine3.Name = "txtLine3";
            this.txtLine3.Style = "font-size: 7.5pt; text-align: left; ddo-char-set: 1";
            this.txtLine3.Text = "txtLine3";
            this.txtLine3.Top = 0.358F;
            this.txtLine3.Width = 1.776F;
            // 
            // txtLine4
            // 
            this.txtLine4.CanGrow = false;
            this.txtLine4.Height = 0.146F;
            this.txtLine4.Left = 0.25F;
            this.txtLine4.Name = "txtLine4";
            this.txtLine4.Style = "font-size: 7.5pt; text-align: left; ddo-char-set: 1";
            this.txtLine4.Text = "txtLine4";
            this.txtLine4.Top = 0.503F;
            this.txtLine4.Width = 1.776F;
            // 
            // txtLine5
            // 
            this.txtLine5.CanGrow = false;
            this.txtLine5.Height = 0.146F;
            this.txtLine5.Left = 0.25F;
            this.txtLine5.Name = "txtLine5";
            this.txtLine5.Style = "font-size: 7.5pt; text-align: left; ddo-char-set: 1";
            this.txtLine5.Text = "txtLine5";
            this.txtLine5.Top = 0.641F;
            this.txtLine5.Width = 1.776F;
            // 
            // txtLine6
            // 
            this.txtLine6.CanGrow = false;
            this.txtLine6.Height = 0.146F;
            this.txtLine6.Left = 0.25F;
            this.txtLine6.Name = "txtLine6";
            this.txtLine6.Style = "font-size: 7.5pt; text-align: left; ddo-char-set: 1";
            this.txtLine6.Text = "txtLine6";
            this.txtLine6.Top = 0.787F;
            this.txtLine6.Width = 1.776F;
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
            // PO_Label2p125x1
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 2.125F;
            this.Sections.Add(this.PageHeader);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.PageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight:" +
                        " bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-w" +
                        "eight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight:" +
                        " bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.PO_Label4x225_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.txtLine1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLine2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLine3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLine4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLine5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLine6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
