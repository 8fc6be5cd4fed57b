/*
 * Prints three-across part labels from a DataTable with ActiveReports, each with a part-number
 * barcode, a second barcode bound to the serial or purchase-order column, and two small text
 * lines. The constructor stores the table, the second-barcode choice and two flags. ReportStart
 * sets the margins, binds the second barcode and, when barcodes are turned off, swaps both
 * barcodes for large bold text boxes. Detail_Format runs for each label and reads the current row
 * through the onRow counter to build the description and info lines. It then advances the counter
 * and picks each barcode's bar width from the length of its text.
 */
using System;
using System.Data;
using System.Drawing;
using CalvaTia.Formatting;
using DataDynamics.ActiveReports.Document;

namespace RendaFen.MasterParts
{
	/// <summary>
	/// Summary description for Labels_L7610.
	/// </summary>
	public class Labels_L7610 : DataDynamics.ActiveReports.ActiveReport
	{
		#region ActiveReports Designer generated code
        private DataDynamics.ActiveReports.PageHeader PageHeader = null;
        private DataDynamics.ActiveReports.Detail Detail = null;
        private DataDynamics.ActiveReports.Barcode Barcode1 = null;
        private DataDynamics.ActiveReports.TextBox txtLine1 = null;
        private DataDynamics.ActiveReports.Barcode Barcode2 = null;
        private DataDynamics.ActiveReports.TextBox txtInfo = null;
        private DataDynamics.ActiveReports.TextBox txtLine1_Big = null;
        private DataDynamics.ActiveReports.TextBox txtLine2_Big = null;
        private DataDynamics.ActiveReports.PageFooter PageFooter = null;

		/// <summary>
		/// Lays out a 1.5-inch detail band split into three columns 0.1 inch apart; the two large
		/// text boxes sit at the same positions as the barcodes and start hidden, so either the
		/// barcode pair or the text pair fills each slot.
		/// </summary>
		public void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RendaFen.MasterParts.Labels_L7610));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.Barcode1 = new DataDynamics.ActiveReports.Barcode();
            this.txtLine1 = new DataDynamics.ActiveReports.TextBox();
            this.Barcode2 = new DataDynamics.ActiveReports.Barcode();
            this.txtInfo = new DataDynamics.ActiveReports.TextBox();
            this.txtLine1_Big = new DataDynamics.ActiveReports.TextBox();
            this.txtLine2_Big = new DataDynamics.ActiveReports.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.txtLine1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLine1_Big)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLine2_Big)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.ColumnCount = 3;
            this.Detail.ColumnSpacing = 0.1F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                        this.Barcode1,
                        this.txtLine1,
                        this.Barcode2,
                        this.txtInfo,
                        this.txtLine1_Big,
                        this.txtLine2_Big});
            this.Detail.Height = 1.5F;
            this.Detail.Name = "Detail";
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
            // Barcode1
            // 
            this.Barcode1.BarWidth = 1F;
            this.Barcode1.CheckSumEnabled = false;
            this.Barcode1.DataField = "part_number";
            this.Barcode1.Font = new System.Drawing.Font("Courier New", 8F);
            this.Barcode1.Height = 0.25F;
            this.Barcode1.Left = 0.125F;
            this.Barcode1.Name = "Barcode1";
            this.Barcode1.Style = DataDynamics.ActiveReports.BarCodeStyle.Code_128_B;
            this.Barcode1.Text = "part_number";
            this.Barcode1.Top = 0.3125F;
            this.Barcode1.Width = 2.291667F;
            // 
            // txtLine1
            // 
            this.txtLine1.CanGrow = false;
            this.txtLine1.Height = 0.125F;
            this.txtLine1.Left = 0.125F;
            this.txtLine1.Name = "txtLine1";
            this.txtLine1.Style = "ddo-char-set: 1; text-align: left; font-size: 7pt";
            this.txtLine1.Text = "txtLine1";
            this.txtLine1.Top = 0.5625F;
            this.txtLine1.Width = 2.333333F;
            // 
            // Barcode2
            // 
            this.Barcode2.BarWidth = 1F;
            this.Barcode2.CheckSumEnabled = false;
            this.Barcode2.DataField = "serial";
            this.Barcode2.Font = new System.Drawing.Font("Courier New", 8F);
            this.Barcode2.Height = 0.25F;
            this.Barcode2.Left = 0.125F;
            this.Barcode2.Name = "Barcode2";
            this.Barcode2.Style = DataDynamics.ActiveReports.BarCodeStyle.Code_128_B;
            this.Barcode2.Text = "serial";
            this.Barcode2.Top = 0.7291667F;
            this.Barcode2.Width = 2.291667F;
            // 
            // txtInfo
            // 
            this.txtInfo.Height = 0.125F;
            this.txtInfo.Left = 0.125F;
            this.txtInfo.Name = "txtInfo";
            this.txtInfo.Style = "ddo-char-set: 1; font-size: 7pt";
            this.txtInfo.Text = "txtInfo";
            this.txtInfo.Top = 0.9791667F;
            this.txtInfo.Width = 2.333333F;
            // 
            // txtLine1_Big
            // 
            this.txtLine1_Big.CanGrow = false;
            this.txtLine1_Big.DataField = "part_number";
            this.txtLine1_Big.Height = 0.25F;
            this.txtLine1_Big.Left = 0.125F;
            this.txtLine1_Big.Name = "txtLine1_Big";
            this.txtLine1_Big.Style = "ddo-char-set: 0; font-weight: bold; font-size: 12pt";
            this.txtLine1_Big.Text = "txtLine1_Big";
            this.txtLine1_Big.Top = 0.3125F;
            this.txtLine1_Big.Visible = false;
            this.txtLine1_Big.Width = 2.291667F;
            // 
            // txtLine2_Big
            // 
            this.txtLine2_Big.CanGrow = false;
            this.txtLine2_Big.Height = 0.25F;
            this.txtLine2_Big.Left = 0.125F;
            this.txtLine2_Big.Name = "txtLine2_Big";
            this.txtLine2_Big.Style = "ddo-char-set: 0; font-weight: bold; font-size: 12pt";
            this.txtLine2_Big.Text = "txtLine2_Big";
            this.txtLine2_Big.Top = 0.7291667F;
            this.txtLine2_Big.Visible = false;
            this.txtLine2_Big.Width = 2.291667F;
            // 
            // Labels_L7610
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.71F;
            this.Sections.Add(this.PageHeader);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.PageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bo" +
                        "ld; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-wei" +
                        "ght: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bo" +
                        "ld; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.txtLine1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLine1_Big)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLine2_Big)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ReportStart += new System.EventHandler(this.Labels_L7610_ReportStart);
            this.Detail.Format += new System.EventHandler(this.Detail_Format);

        }
		#endregion
        System.Data.DataTable dt;
        /// <summary>
        /// Index of the row Detail_Format reads next; it stays matched to the bound record only if
        /// Format fires once per row in table order.
        /// </summary>
        private int onRow = 0;
        private SecondBarcodeIs enumSecond;
        private bool bShowShelfLife;
        private bool NoBarCodeLabels;

		public Labels_L7610(System.Data.DataTable dtLabels, SecondBarcodeIs type, bool NoBarCodeLabels, bool ShowShelfLife)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            dt = dtLabels;
            enumSecond = type;
            this.DataSource = dt;
            this.NoBarCodeLabels = NoBarCodeLabels;
            this.bShowShelfLife = ShowShelfLife;
		}

		private void Labels_L7610_ReportStart(object sender, System.EventArgs eArgs)
		{
            this.Document.Name = "Parts - Avery 5160 Labels";
            this.PageSettings.Margins.Top = Convert.ToSingle(.5);
            this.PageSettings.Margins.Left = Convert.ToSingle(.28);
            this.PageSettings.Margins.Right = Convert.ToSingle(.28);
            this.PageSettings.Margins.Bottom = Convert.ToSingle(.5);

            // Overrides the designer's serial binding so the second barcode follows the
            // constructor's choice before any row is formatted.
            if (enumSecond == SecondBarcodeIs.PurchaseOrder)
            {
                this.Barcode2.DataField = "inspect_po";   
            }
            else
            {
                this.Barcode2.DataField = "serial";   
            }
            // With barcodes off, txtLine1_Big shows the part number through its own binding, while
            // txtLine2_Big gets its text in Detail_Format.
            if (this.NoBarCodeLabels)
            {
                Barcode1.Visible = false;
                Barcode2.Visible = false;
                txtLine1_Big.Visible = true;
                txtLine2_Big.Visible = true;
            }
		}

        private void Detail_Format(object sender, System.EventArgs eArgs)
        {
            if (dt.Rows.Count > 0)
            {
                String strLine2 = "";
                // Without barcodes the part number already appears in txtLine1_Big, so the small
                // line starts empty instead of repeating it.
                if (!this.NoBarCodeLabels)
                {
                    txtLine1.Text = dt.Rows[onRow]["part_number"].ToString();
                }
                else
                {
                    txtLine1.Text = "";
                }
                if (dt.Rows[onRow]["location"].ToString() != "")
                {
                    // Line breaks are stripped because txtLine1 cannot grow beyond its single
                    // 0.125-inch line.
                    txtLine1.Text = Formatting.AddToLine(txtLine1.Text, dt.Rows[onRow]["location"].ToString().Replace("\r", "").Replace("\n", ""), ", Loc: ");
                }
                if (dt.Rows[onRow]["descrip"].ToString() != "")
                {
                    txtLine1.Text = Formatting.AddToLine(txtLine1.Text, dt.Rows[onRow]["descrip"].ToString().Replace("\r", "").Replace("\n", ""), " : ");
                }
                // The info line lists the value that is also barcoded first: P/O then S/N in
                // purchase-order mode, S/N then P/O otherwise; lot is always appended after them.
                if (enumSecond == SecondBarcodeIs.PurchaseOrder)
                {
                    if (NoBarCodeLabels)
                    {
                        txtLine2_Big.Text = dt.Rows[onRow]["inspect_po"].ToString();
                    }
                    if (dt.Rows[onRow]["inspect_po"].ToString() != "")
                    {
                        strLine2 = Formatting.AddToLine(strLine2, "P/O: " + dt.Rows[onRow]["inspect_po"].ToString(), ", ");
                    }
                    if (dt.Rows[onRow]["serial"].ToString() != "")
                    {
                        strLine2 = Formatting.AddToLine(strLine2, "S/N: " + dt.Rows[onRow]["serial"].ToString(), ", ");
                    }
                }
                else
                {
                    if (NoBarCodeLabels)
                    {
                        txtLine2_Big.Text = dt.Rows[onRow]["serial"].ToString();
                    }
                    if (dt.Rows[onRow]["serial"].ToString() != "")
                    {
                        strLine2 = Formatting.AddToLine(strLine2, "S/N: " + dt.Rows[onRow]["serial"].ToString(), ", ");
                    }
                    if (dt.Rows[onRow]["inspect_po"].ToString() != "")
                    {
                        strLine2 = Formatting.AddToLine(strLine2, "P/O: " + dt.Rows[onRow]["inspect_po"].ToString(), ", ");
                    }
                }
                if (dt.Rows[onRow]["lot"].ToString() != "")
                {
                    strLine2 = Formatting.AddToLine(strLine2, "Lot: " + dt.Rows[onRow]["lot"].ToString(), ", ");
                }
                // A shelf_life value that DateTime.Parse rejects is ignored and the info line
                // keeps what was built so far; a valid one adds a second line with the short date.
                try
                {
                    if (this.bShowShelfLife)
                    {
                        if (dt.Rows[onRow]["shelf_life"].ToString() != "")
                        {
                            strLine2 = strLine2 + "\r\nShelf Life: " + DateTime.Parse(dt.Rows[onRow]["shelf_life"].ToString()).ToShortDateString();
                        }
                    }
                }
                catch (Exception e)
                {
                }
                txtInfo.Text = strLine2;
                // Advanced once per formatted label, so every row read for this label must come
                // before this line.
                onRow++;
                // Barcode text over nine characters gets BarWidth 0 and nine or fewer gets 1; for
                // example a 12-character part number gives 0 and an 8-character serial gives 1.
                if (Barcode1.Text.Length > 9)
                {
                    Barcode1.BarWidth = 0;
                }
                else
                {
                    Barcode1.BarWidth = 1;
                }
                if (Barcode2.Text.Length > 9)
                {
                    Barcode2.BarWidth = 0;
                }
                else
                {
                    Barcode2.BarWidth = 1;
                }
            }
        }
	}
}
