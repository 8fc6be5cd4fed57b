/*
 * Prints one label per row of the supplied DataTable through an ActiveReports detail section.
 * ReportStart picks a paper size by name when the printer offers it, sets the margins and binds
 * the table. Detail_Format then fills the five text boxes from the row at onRow and advances that
 * counter, so rows are read strictly in order. The constructor flag decides whether stock labels
 * show an expiry date.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Data;

using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace RendaFen.PO.Parts
{
    public class PO_ArrivedPart_4XL_4x2p3125 : DataDynamics.ActiveReports.ActiveReport
    {
        private DataTable dt;
        /// <summary>
        /// Index of the next row to print. It only ever increases and is never reset, so each
        /// detail format must match exactly one row.
        /// </summary>
        private int onRow = 0;
        
        private DataDynamics.ActiveReports.TextBox txtDescrip;
        private DataDynamics.ActiveReports.TextBox txtPartNumber;
        private DataDynamics.ActiveReports.TextBox txtSerial;
        private DataDynamics.ActiveReports.TextBox txtPO;
        private DataDynamics.ActiveReports.TextBox txtLocOrWO;
        private bool bShowShelfLife;
        private DataDynamics.ActiveReports.Detail Detail;

        public PO_ArrivedPart_4XL_4x2p3125(DataTable dt, bool ShowShelfLife)
        {
            InitializeComponent();
            this.dt = dt;
            this.bShowShelfLife = ShowShelfLife;
        }
        
        private void PO_ArrivedPart_ReportStart(object sender, EventArgs eArgs)
        {
            bool bFound = false;
            PaperKind paperType = PaperKind.Custom;
            // If several sizes share the name, the last match wins.
            foreach (PaperSize size in Document.Printer.PrinterSettings.PaperSizes)
            {
                if (size.PaperName == "30256 Shipping")
                {
                    bFound = true;
                    paperType = size.Kind;
                }
            }

            // Without a match, the 8.5 by 11 inch page set in InitializeComponent stays in effect.
            if (bFound)
            {
                PageSettings.PaperKind = paperType;
                PageSettings.PaperName = "30256 Shipping";
                PageSettings.Orientation = PageOrientation.Landscape;
            }

            PageSettings.Margins.Top = 0.2F;
            PageSettings.Margins.Left = 0.2F;
            PageSettings.Margins.Right = 0.2F;
            PageSettings.Margins.Bottom = (float) 0.0;

            this.DataSource = dt;
        }

        private void Detail_Format(object sender, EventArgs eArgs)
        {
            // With an empty table nothing is filled and onRow stays at zero.
            if (dt.Rows.Count > 0)
            {
                txtPartNumber.Text = dt.Rows[onRow]["part_number"].ToString();
                txtDescrip.Text = dt.Rows[onRow]["descrip"].ToString();
                // The quantity column is optional. A quantity of 5 puts "Qty: 5" on its own line
                // above the description.
                if (dt.Columns.Contains("qty_on_label"))
                {
                    txtDescrip.Text = "Qty: " + dt.Rows[onRow]["qty_on_label"].ToString() + "\r\n" + txtDescrip.Text;
                }
                txtSerial.Text = dt.Rows[onRow]["serial"].ToString() != "" ? "S/N: " + dt.Rows[onRow]["serial"].ToString() : "";
                // Serial "123" with model "A1" gives "S/N: 123, Mdl: A1", and a model alone gives
                // "Mdl: A1". Any exception in this block is swallowed.
                try
                {
                    if (dt.Columns.Contains("model_no"))
                    {
                        if (dt.Rows[onRow]["model_no"].ToString() != "")
                        {
                            if (txtSerial.Text == "")
                            {
                                txtSerial.Text = "Mdl: " + dt.Rows[onRow]["model_no"].ToString();
                            }
                            else
                            {
                                txtSerial.Text += ", Mdl: " + dt.Rows[onRow]["model_no"].ToString();
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }
                string lot = dt.Rows[onRow]["lot"].ToString() != "" ? " - Lot: " + dt.Rows[onRow]["lot"].ToString() : "";
                txtPO.Text = "P/O: " + dt.Rows[onRow]["inspect_po"].ToString() + lot;
                // A non-stock row with a destination number shows only that number. Any other row
                // shows its location instead.
                if (dt.Rows[onRow]["destination"].ToString() != "Stock" && dt.Rows[onRow]["destination_number"].ToString() != "")
                {
                    txtLocOrWO.Text = dt.Rows[onRow]["destination_number"].ToString();
                }
                else
                {
                    txtLocOrWO.Text = "Loc: " + dt.Rows[onRow]["location"].ToString();
                    if (bShowShelfLife)
                    {
                        if (dt.Rows[onRow]["shelf_life"].ToString() != "")
                        {
                            // DateTime.Parse throws if the shelf_life text cannot be read as a
                            // date.
                            txtLocOrWO.Text += ", Exp: " + DateTime.Parse(dt.Rows[onRow]["shelf_life"].ToString()).ToShortDateString();
                        }
                    }
                }
                onRow++;
            }
        }

        /// <summary>
        /// Lays out the 2.083 inch detail band, stacking five 3.483 inch wide boxes, and hooks up
        /// both event handlers.
        /// </summary>
        public void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PO_ArrivedPart_4XL_4x2p3125));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.txtDescrip = new DataDynamics.ActiveReports.TextBox();
            this.txtPartNumber = new DataDynamics.ActiveReports.TextBox();
            this.txtSerial = new DataDynamics.ActiveReports.TextBox();
            this.txtPO = new DataDynamics.ActiveReports.TextBox();
            this.txtLocOrWO = new DataDynamics.ActiveReports.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescrip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSerial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocOrWO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtDescrip,
            this.txtPartNumber,
            this.txtSerial,
            this.txtPO,
            this.txtLocOrWO});
            this.Detail.Height = 2.083F;
            this.Detail.Name = "Detail";
            this.Detail.Format += new System.EventHandler(this.Detail_Format);
            // 
            // txtDescrip
            // 
            this.txtDescrip.CanGrow = false;
            this.txtDescrip.DataField = "descrip";
            this.txtDescrip.Height = 0.5210001F;
            this.txtDescrip.Left = 0.06500001F;
            this.txtDescrip.Name = "txtDescrip";
            this.txtDescrip.Style = "font-size: 9.75pt; text-align: left; ddo-char-set: 0";
            this.txtDescrip.Text = "description descriptiondescriptiondescriptiondescriptiondescriptiondescriptiondescriptiondescriptiondescription";
            this.txtDescrip.Top = 0.493F;
            this.txtDescrip.Width = 3.483F;
            // 
            // txtPartNumber
            // 
            this.txtPartNumber.CanGrow = false;
            this.txtPartNumber.DataField = "part_number";
            this.txtPartNumber.Height = 0.407F;
            this.txtPartNumber.Left = 0.06500001F;
            this.txtPartNumber.Name = "txtPartNumber";
            this.txtPartNumber.Style = "font-size: 21.75pt; font-weight: bold; white-space: nowrap; ddo-char-set: 0";
            this.txtPartNumber.Text = "part_number";
            this.txtPartNumber.Top = 0.03499998F;
            this.txtPartNumber.Width = 3.483F;
            // 
            // txtSerial
            // 
            this.txtSerial.CanGrow = false;
            this.txtSerial.Height = 0.2720001F;
            this.txtSerial.Left = 0.06500001F;
            this.txtSerial.MultiLine = false;
            this.txtSerial.Name = "txtSerial";
            this.txtSerial.Style = "font-size: 14.25pt; font-weight: bold; white-space: nowrap; ddo-char-set: 0";
            this.txtSerial.Text = "SN: 2342334243324234";
            this.txtSerial.Top = 1.066F;
            this.txtSerial.Width = 3.483F;
            // 
            // txtPO
            // 
            this.txtPO.CanGrow = false;
            this.txtPO.Height = 0.2199998F;
            this.txtPO.Left = 0.06500001F;
            this.txtPO.MultiLine = false;
            this.txtPO.Name = "txtPO";
            this.txtPO.Style = "font-size: 9.75pt; font-weight: bold; white-space: nowrap; ddo-char-set: 0";
            this.txtPO.Text = "P/O: 023232 - Lot: 23232323";
            this.txtPO.Top = 1.4F;
            this.txtPO.Width = 3.483F;
            // 
            // txtLocOrWO
            // 
            this.txtLocOrWO.CanGrow = false;
            this.txtLocOrWO.Height = 0.2300001F;
            this.txtLocOrWO.Left = 0.06500001F;
            this.txtLocOrWO.MultiLine = false;
            this.txtLocOrWO.Name = "txtLocOrWO";
            this.txtLocOrWO.Style = "font-size: 14.25pt; font-weight: bold; white-space: nowrap; ddo-char-set: 0";
            this.txtLocOrWO.Text = "loc or w/o";
            this.txtLocOrWO.Top = 1.673F;
            this.txtLocOrWO.Width = 3.483F;
            // 
            // PO_ArrivedPart_4XL_4x2p3125
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 3.6F;
            this.Sections.Add(this.Detail);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bol" +
                            "d; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weigh" +
                            "t: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bol" +
                            "d; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.PO_ArrivedPart_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.txtDescrip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSerial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocOrWO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
