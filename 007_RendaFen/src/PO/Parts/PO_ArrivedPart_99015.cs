/*
 * Prints one landscape label per row of a caller-supplied parts table, with three lines for part
 * number, serial and P/O. ReportStart sets the paper, zero margins and the table as data source.
 * In no-barcode mode it also swaps the three barcodes for large bold text boxes. Detail_Format
 * then fills every control by hand from the row at onRow and advances that index, so it relies on
 * the engine raising one Format per row, in table order.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using DDCssLib;
using System.Data;
using CalvaTia.Formatting;

namespace RendaFen.PO.Parts
{
    /// <summary>
    /// Summary description for PO_ArrivedPart_99015.
    /// </summary>
    public class PO_ArrivedPart_99015 : DataDynamics.ActiveReports.ActiveReport
    {
        private DataTable dt;
        /// <summary>
        /// Index of the next row Detail_Format reads; it starts at 0 and rises by one after each
        /// filled label.
        /// </summary>
        private int onRow;
        private bool NoBarCodeLabels;
        private bool bShowShelfLife;

        public PO_ArrivedPart_99015(DataTable dt, bool NoBarCodeLabels, bool ShowShelfLife)
        {
            this.InitializeComponent();
            this.dt = dt;
            this.NoBarCodeLabels = NoBarCodeLabels;
            this.bShowShelfLife = ShowShelfLife;
        }

        private void PO_ArrivedPart_99015_ReportStart(object sender, EventArgs eArgs)
        {
            this.PageSettings.PaperName = "30258 Diskette";
            this.PageSettings.Orientation = DataDynamics.ActiveReports.Document.PageOrientation.Landscape;
            this.PageSettings.Margins.Top = 0.0F;
            this.PageSettings.Margins.Left = 0.0F;
            this.PageSettings.Margins.Right = 0.0F;
            this.PageSettings.Margins.Bottom = 0.0F;

            // Binding the table makes the engine produce one detail per row, and Detail_Format
            // then sets each control's Text explicitly.
            this.DataSource = this.dt;
            // Hiding the barcodes and showing the big boxes here decides which control of each
            // pair Detail_Format fills.
            if (NoBarCodeLabels)
            {
                Barcode1.Visible = false;
                Barcode2.Visible = false;
                Barcode3.Visible = false;
                txtLine1_Big.Visible = true;
                txtLine2_Big.Visible = true;
                txtLine3_Big.Visible = true;
            }
        }

        private void Detail_Format(object sender, EventArgs eArgs)
        {
            // With an empty table nothing is filled and onRow stays 0.
            if (dt.Rows.Count > 0)
            {
                string strTemp = "";
                if (NoBarCodeLabels)
                {
                    txtLine1_Big.Text = dt.Rows[onRow]["part_number"].ToString();
                }
                else
                {
                    Barcode1.Text = dt.Rows[onRow]["part_number"].ToString();
                }
                txtLine1.Text = dt.Rows[onRow]["part_number"].ToString();
                if (dt.Rows[onRow]["condition"].ToString() != "")
                {
                    txtLine1.Text = txtLine1.Text + "\r\nCOND: " + dt.Rows[onRow]["condition"].ToString();
                }

                if (NoBarCodeLabels)
                {
                    txtLine2_Big.Text = dt.Rows[onRow]["serial"].ToString();
                }
                else
                {
                    Barcode2.Text = dt.Rows[onRow]["serial"].ToString();
                }
                if (dt.Rows[onRow]["serial"].ToString() != "")
                {
                    strTemp = "S/N: " + dt.Rows[onRow]["serial"].ToString();
                }
                // The description is joined onto the serial text through AddToLine with " - ";
                // with no serial it starts from an empty string.
                if (dt.Rows[onRow]["descrip"].ToString() != "")
                {
                    strTemp = Formatting.AddToLine(strTemp, dt.Rows[onRow]["descrip"].ToString(), " - ");
                }
                txtLine2.Text = strTemp;

                strTemp = "";
                if (NoBarCodeLabels)
                {
                    txtLine3_Big.Text = dt.Rows[onRow]["inspect_po"].ToString();
                }
                else
                {
                    Barcode3.Text = dt.Rows[onRow]["inspect_po"].ToString();
                }
                if (dt.Rows[onRow]["inspect_po"].ToString() != "")
                {
                    strTemp = Formatting.AddToLine(strTemp, "P/O: " + dt.Rows[onRow]["inspect_po"].ToString(), ", ");
                }
                if (dt.Rows[onRow]["lot"].ToString() != "")
                {
                    strTemp = Formatting.AddToLine(strTemp, "Lot: " + dt.Rows[onRow]["lot"].ToString(), ", ");
                }
                if (dt.Rows[onRow]["location"].ToString() != "")
                {
                    strTemp = Formatting.AddToLine(strTemp, "Loc: " + dt.Rows[onRow]["location"].ToString().Replace("\r", "").Replace("\n", ""), ", ");
                }
                txtLine3.Text = strTemp;
                try
                {
                    if (bShowShelfLife && (dt.Rows[onRow]["shelf_life"].ToString() != ""))
                    {
                        txtLine3.Text = txtLine3.Text + ", Shelf: " + DateTime.Parse(dt.Rows[onRow]["shelf_life"].ToString()).ToShortDateString();
                    }
                }
                catch (Exception) { }

                // Advance only after a label is filled, so the next Format call reads the
                // following row.
                onRow++;
            }
        }

        #region ActiveReports Designer generated code
        private DataDynamics.ActiveReports.PageHeader PageHeader = null;
        private DataDynamics.ActiveReports.Detail Detail = null;
        private DataDynamics.ActiveReports.Barcode Barcode1;
        private DataDynamics.ActiveReports.TextBox txtLine1;
        private DataDynamics.ActiveReports.Barcode Barcode2;
        private DataDynamics.ActiveReports.TextBox txtLine2;
        private DataDynamics.ActiveReports.Barcode Barcode3;
        private DataDynamics.ActiveReports.TextBox txtLine3;
        private DataDynamics.ActiveReports.TextBox txtLine1_Big;
        private DataDynamics.ActiveReports.TextBox txtLine2_Big;
        private DataDynamics.ActiveReports.TextBox txtLine3_Big;
        private DataDynamics.ActiveReports.PageFooter PageFooter = null;

        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PO_ArrivedPart_99015));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.Barcode1 = new DataDynamics.ActiveReports.Barcode();
            this.txtLine1 = new DataDynamics.ActiveReports.TextBox();
            this.Barcode2 = new DataDynamics.ActiveReports.Barcode();
            this.txtLine2 = new DataDynamics.ActiveReports.TextBox();
            this.Barcode3 = new DataDynamics.ActiveReports.Barcode();
            this.txtLine3 = new DataDynamics.ActiveReports.TextBox();
            this.txtLine1_Big = new DataDynamics.ActiveReports.TextBox();
            this.txtLine2_Big = new DataDynamics.ActiveReports.TextBox();
            this.txtLine3_Big = new DataDynamics.ActiveReports.TextBox();
            this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
            ((System.ComponentModel.ISupportInitialize)(this.txtLine1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLine2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLine3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLine1_Big)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLine2_Big)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLine3_Big)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Barcode1,
            this.Barcode2,
            this.txtLine2,
            this.Barcode3,
            this.txtLine3,
            this.txtLine1_Big,
            this.txtLine2_Big,
            this.txtLine3_Big,
            this.txtLine1});
            this.Detail.Height = 2.125F;
            this.Detail.Name = "Detail";
            this.Detail.Format += new System.EventHandler(this.Detail_Format);
            // 
            // Barcode1
            // 
            this.Barcode1.BarWidth = 1;
            this.Barcode1.CheckSumEnabled = false;
            this.Barcode1.DataField = "part_number";
            this.Barcode1.Font = new System.Drawing.Font("Courier New", 8F);
            this.Barcode1.Height = 0.3023333F;
            this.Barcode1.Left = 0.25F;
            this.Barcode1.Name = "Barcode1";
            this.Barcode1.Style = DataDynamics.ActiveReports.BarCodeStyle.Code_128_B;
            this.Barcode1.Text = "part_number";
            this.Barcode1.Top = 0.156F;
            this.Barcode1.Width = 2.4375F;
            // 
            // txtLine1
            // 
            this.txtLine1.CanGrow = false;
            this.txtLine1.Height = 0.281F;
            this.txtLine1.Left = 0.25F;
            this.txtLine1.Name = "txtLine1";
            this.txtLine1.Style = "font-size: 8pt; text-align: left; white-space: nowrap; ddo-char-set: 1";
            this.txtLine1.Text = "123456789012345 (1234567890)";
            this.txtLine1.Top = 0.469F;
            this.txtLine1.Width = 2.4375F;
            // 
            // Barcode2
            // 
            this.Barcode2.BarWidth = 1;
            this.Barcode2.CheckSumEnabled = false;
            this.Barcode2.DataField = "serial";
            this.Barcode2.Font = new System.Drawing.Font("Courier New", 8F);
            this.Barcode2.Height = 0.3023334F;
            this.Barcode2.Left = 0.25F;
            this.Barcode2.Name = "Barcode2";
            this.Barcode2.Style = DataDynamics.ActiveReports.BarCodeStyle.Code_128_B;
            this.Barcode2.Text = "serial";
            this.Barcode2.Top = 0.781F;
            this.Barcode2.Width = 2.4375F;
            // 
            // txtLine2
            // 
            this.txtLine2.CanGrow = false;
            this.txtLine2.Height = 0.2809995F;
            this.txtLine2.Left = 0.25F;
            this.txtLine2.Name = "txtLine2";
            this.txtLine2.Style = "font-size: 8pt; white-space: inherit; ddo-char-set: 1";
            this.txtLine2.Text = "txtLine2";
            this.txtLine2.Top = 1.094F;
            this.txtLine2.Width = 2.4375F;
            // 
            // Barcode3
            // 
            this.Barcode3.BarWidth = 1;
            this.Barcode3.CheckSumEnabled = false;
            this.Barcode3.DataField = "inspect_po";
            this.Barcode3.Font = new System.Drawing.Font("Courier New", 8F);
            this.Barcode3.Height = 0.3023332F;
            this.Barcode3.Left = 0.25F;
            this.Barcode3.Name = "Barcode3";
            this.Barcode3.Style = DataDynamics.ActiveReports.BarCodeStyle.Code_128_B;
            this.Barcode3.Text = "inspect_po";
            this.Barcode3.Top = 1.437F;
            this.Barcode3.Width = 2.4375F;
            // 
            // txtLine3
            // 
            this.txtLine3.CanGrow = false;
            this.txtLine3.Height = 0.2809999F;
            this.txtLine3.Left = 0.25F;
            this.txtLine3.Name = "txtLine3";
            this.txtLine3.Style = "font-size: 8pt; white-space: inherit; ddo-char-set: 1";
            this.txtLine3.Text = "txtLine3";
            this.txtLine3.Top = 1.75F;
            this.txtLine3.Width = 2.4375F;
            // 
            // txtLine1_Big
            // 
            this.txtLine1_Big.CanGrow = false;
            this.txtLine1_Big.DataField = "part_number";
            this.txtLine1_Big.Height = 0.2916667F;
            this.txtLine1_Big.Left = 0.25F;
            this.txtLine1_Big.Name = "txtLine1_Big";
            this.txtLine1_Big.Style = "font-size: 13pt; font-weight: bold; ddo-char-set: 1";
            this.txtLine1_Big.Text = "txtLine1_Big";
            this.txtLine1_Big.Top = 0.2083333F;
            this.txtLine1_Big.Visible = false;
            this.txtLine1_Big.Width = 2.4375F;
            // 
            // txtLine2_Big
            // 
            this.txtLine2_Big.CanGrow = false;
            this.txtLine2_Big.DataField = "part_number";
            this.txtLine2_Big.Height = 0.2916667F;
            this.txtLine2_Big.Left = 0.25F;
            this.txtLine2_Big.Name = "txtLine2_Big";
            this.txtLine2_Big.Style = "font-size: 13pt; font-weight: bold; ddo-char-set: 1";
            this.txtLine2_Big.Text = "txtLine2_Big";
            this.txtLine2_Big.Top = 0.8333333F;
            this.txtLine2_Big.Visible = false;
            this.txtLine2_Big.Width = 2.4375F;
            // 
            // txtLine3_Big
            // 
            this.txtLine3_Big.CanGrow = false;
            this.txtLine3_Big.DataField = "part_number";
            this.txtLine3_Big.Height = 0.2916667F;
            this.txtLine3_Big.Left = 0.25F;
            this.txtLine3_Big.Name = "txtLine3_Big";
            this.txtLine3_Big.Style = "font-size: 13pt; font-weight: bold; ddo-char-set: 1";
            this.txtLine3_Big.Text = "txtLine3_Big";
            this.txtLine3_Big.Top = 1.489333F;
            this.txtLine3_Big.Visible = false;
            this.txtLine3_Big.Width = 2.4375F;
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
            // PO_ArrivedPart_99015
            //
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 2.75F;
            this.Sections.Add(this.PageHeader);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.PageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bol" +
                        "d; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-w" +
                        "eight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit" +
                        "", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bol" +
                        "d; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.PO_ArrivedPart_99015_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.txtLine1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLine2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLine3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLine1_Big)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLine2_Big)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLine3_Big)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
