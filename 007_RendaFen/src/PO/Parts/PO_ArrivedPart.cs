/*
 * Prints one label per row of a DataTable, showing part number, serial and P/O either as Code39
 * barcodes or, when barcodes are off, as large bold text. The constructor stores the table and
 * flags, then ReportStart picks the paper, sets margins, binds the table and swaps barcodes for
 * the big text boxes. Detail_Format fills the controls from the row at onRow and then advances it,
 * so it relies on being raised once per row in table order.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;

using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using System.Drawing.Printing;
using CalvaTia.Formatting;

namespace RendaFen.PO.Parts {
	public class PO_ArrivedPart : DataDynamics.ActiveReports.ActiveReport {
		private System.Data.DataTable dt;
		/// <summary>
		/// Index of the next row to print; only Detail_Format advances it and nothing resets it.
		/// </summary>
		private int onRow = 0;
		private bool NoBarCodeLabels = false;
		private bool bShowShelfLife = false;

		public PO_ArrivedPart(System.Data.DataTable dt, bool NoBarCodeLabels, bool ShowShelfLife) {
			InitializeComponent();
			this.dt = dt;
			this.NoBarCodeLabels = NoBarCodeLabels;
			bShowShelfLife = ShowShelfLife;
		}

		private void PO_ArrivedPart_ReportStart(object sender, EventArgs eArgs) {
			bool bAvery30256 = false;
			PaperKind Rpk = PaperKind.Custom;

            // When the printer offers a paper named "30256 Shipping", its kind is used and the
            // page turns landscape; otherwise the 8.5 by 11 page set in InitializeComponent stays.
            foreach (PaperSize ps in Document.Printer.PrinterSettings.PaperSizes) {
				if (ps.PaperName == "30256 Shipping") {
					bAvery30256 = true;
					Rpk = ps.Kind;
				}
			}

			if (bAvery30256) {
				PageSettings.PaperKind = Rpk;
				PageSettings.PaperName = "30256 Shipping";
				PageSettings.Orientation = PageOrientation.Landscape;
			}
			PageSettings.Margins.Top = 0.2f;
			PageSettings.Margins.Left = 0.2f;
			PageSettings.Margins.Right = 0.2f;
			PageSettings.Margins.Bottom = 0.0f;

			DataSource = dt;

			if (NoBarCodeLabels) {
				this.Barcode1.Visible = false;
				this.Barcode2.Visible = false;
				this.Barcode3.Visible = false;
				this.txtLine1_Big.Visible = true;
				this.txtLine2_Big.Visible = true;
				this.txtLine3_Big.Visible = true;
			}
		}

		private void Detail_Format(object sender, EventArgs eArgs) {
			// An empty table leaves the design-time text in place and onRow at 0.
			if (dt.Rows.Count > 0) {
				string SingleLine = "";

				if (NoBarCodeLabels) {
					txtLine1_Big.Text = dt.Rows[onRow]["part_number"].ToString();
				} else {
					Barcode1.Text = dt.Rows[onRow]["part_number"].ToString();
				}
				txtLine1.Text = dt.Rows[onRow]["part_number"].ToString();

				if (NoBarCodeLabels) {
					this.txtLine2_Big.Text = dt.Rows[onRow]["serial"].ToString();
				} else {
					Barcode2.Text = dt.Rows[onRow]["serial"].ToString();
				}
				// The serial gets an "S/N: " prefix and is joined to the description with " - ".
				if (dt.Rows[onRow]["serial"].ToString() != "") {
					SingleLine = "S/N: " + dt.Rows[onRow]["serial"].ToString();
				}
				if (dt.Rows[onRow]["descrip"].ToString() != "") {
					SingleLine = Formatting.AddToLine(SingleLine, dt.Rows[onRow]["descrip"].ToString(), " - ");
				}
				txtLine2.Text = SingleLine;

				SingleLine = "";

				if (NoBarCodeLabels) {
					this.txtLine3_Big.Text = dt.Rows[onRow]["inspect_po"].ToString();
				} else {
					Barcode3.Text = dt.Rows[onRow]["inspect_po"].ToString();
				}
				if (dt.Rows[onRow]["inspect_po"].ToString() != "") {
					SingleLine = Formatting.AddToLine(SingleLine, "P/O: " + dt.Rows[onRow]["inspect_po"].ToString(), ", ");
				}
				if (dt.Rows[onRow]["lot"].ToString() != "") {
					SingleLine = Formatting.AddToLine(SingleLine, "Lot: " + dt.Rows[onRow]["lot"].ToString(), ", ");
				}
				if (dt.Rows[onRow]["location"].ToString() != "") {
					// Line breaks are removed so the location stays on the single non-growing
					// line.
					SingleLine = Formatting.AddToLine(SingleLine, "Loc: " + dt.Rows[onRow]["location"].ToString().Replace("\r", "").Replace("\n", ""), ", ");
				}
				txtLine3.Text = SingleLine;

				try {
					if (bShowShelfLife && dt.Rows[onRow]["shelf_life"].ToString() != "") {
						if (txtLine2.Text.Length >= txtLine3.Text.Length) {
							txtLine3.Text += "[" + DateTime.Parse(dt.Rows[onRow]["shelf_life"].ToString()).ToShortDateString() + "]";
						} else {
							txtLine2.Text += "[" + DateTime.Parse(dt.Rows[onRow]["shelf_life"].ToString()).ToShortDateString() + "]";
						}
					}
				} catch (Exception) { }

				onRow++;
			}
		}

		#region ActiveReports Designer generated code
        private Detail Detail;
		private Barcode Barcode1;
		private TextBox txtLine1;
		private Barcode Barcode2;
		private TextBox txtLine2;
		private Barcode Barcode3;
		private TextBox txtLine3;
        private TextBox txtLine1_Big;
        private TextBox txtLine2_Big;
        private TextBox txtLine3_Big;
		
		#region ActiveReport Designer generated code

		/// <summary>
		/// Places every control on the 3.6 inch wide detail section, hides the big text boxes by
		/// default and hooks up both event handlers.
		/// </summary>
		public void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PO_ArrivedPart));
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
            this.txtLine1,
            this.Barcode2,
            this.txtLine2,
            this.Barcode3,
            this.txtLine3,
            this.txtLine1_Big,
            this.txtLine2_Big,
            this.txtLine3_Big});
            this.Detail.Height = 2.082639F;
            this.Detail.Name = "Detail";
            // 
            // Barcode1
            // 
            this.Barcode1.BarWidth = 1F;
            this.Barcode1.CheckSumEnabled = false;
            this.Barcode1.DataField = "part_number";
            this.Barcode1.Font = new System.Drawing.Font("Courier New", 8F);
            this.Barcode1.Height = 0.3333333F;
            this.Barcode1.Left = 0.125F;
            this.Barcode1.Name = "Barcode1";
            this.Barcode1.Style = DataDynamics.ActiveReports.BarCodeStyle.Code39;
            this.Barcode1.Text = "part_number";
            this.Barcode1.Top = 0.08333334F;
            this.Barcode1.Width = 3.375F;
            // 
            // txtLine1
            // 
            this.txtLine1.CanGrow = false;
            this.txtLine1.Height = 0.2083333F;
            this.txtLine1.Left = 0.125F;
            this.txtLine1.Name = "txtLine1";
            this.txtLine1.Style = "ddo-char-set: 1; text-align: left; font-size: 9pt";
            this.txtLine1.Text = "txtLine1";
            this.txtLine1.Top = 0.4583333F;
            this.txtLine1.Width = 3.375F;
            // 
            // Barcode2
            // 
            this.Barcode2.BarWidth = 1F;
            this.Barcode2.CheckSumEnabled = false;
            this.Barcode2.DataField = "serial";
            this.Barcode2.Font = new System.Drawing.Font("Courier New", 8F);
            this.Barcode2.Height = 0.3333334F;
            this.Barcode2.Left = 0.125F;
            this.Barcode2.Name = "Barcode2";
            this.Barcode2.Style = DataDynamics.ActiveReports.BarCodeStyle.Code39;
            this.Barcode2.Text = "serial";
            this.Barcode2.Top = 0.75F;
            this.Barcode2.Width = 3.375F;
            // 
            // txtLine2
            // 
            this.txtLine2.CanGrow = false;
            this.txtLine2.Height = 0.1666666F;
            this.txtLine2.Left = 0.125F;
            this.txtLine2.Name = "txtLine2";
            this.txtLine2.Style = "ddo-char-set: 1; font-size: 9pt";
            this.txtLine2.Text = "txtLine2";
            this.txtLine2.Top = 1.125F;
            this.txtLine2.Width = 3.375F;
            // 
            // Barcode3
            // 
            this.Barcode3.BarWidth = 1F;
            this.Barcode3.CheckSumEnabled = false;
            this.Barcode3.DataField = "inspect_po";
            this.Barcode3.Font = new System.Drawing.Font("Courier New", 8F);
            this.Barcode3.Height = 0.3333333F;
            this.Barcode3.Left = 0.125F;
            this.Barcode3.Name = "Barcode3";
            this.Barcode3.Style = DataDynamics.ActiveReports.BarCodeStyle.Code39;
            this.Barcode3.Text = "inspect_po";
            this.Barcode3.Top = 1.375F;
            this.Barcode3.Width = 3.375F;
            // 
            // txtLine3
            // 
            this.txtLine3.CanGrow = false;
            this.txtLine3.Height = 0.1666666F;
            this.txtLine3.Left = 0.125F;
            this.txtLine3.Name = "txtLine3";
            this.txtLine3.Style = "ddo-char-set: 1; font-size: 9pt";
            this.txtLine3.Text = "txtLine3";
            this.txtLine3.Top = 1.75F;
            this.txtLine3.Width = 3.375F;
            // 
            // txtLine1_Big
            // 
            this.txtLine1_Big.CanGrow = false;
            this.txtLine1_Big.DataField = "part_number";
            this.txtLine1_Big.Height = 0.2916667F;
            this.txtLine1_Big.Left = 0.125F;
            this.txtLine1_Big.Name = "txtLine1_Big";
            this.txtLine1_Big.Style = "ddo-char-set: 1; font-weight: bold; font-size: 16pt";
            this.txtLine1_Big.Text = "txtLine1_Big";
            this.txtLine1_Big.Top = 0.1666667F;
            this.txtLine1_Big.Visible = false;
            this.txtLine1_Big.Width = 3.583333F;
            // 
            // txtLine2_Big
            // 
            this.txtLine2_Big.CanGrow = false;
            this.txtLine2_Big.DataField = "part_number";
            this.txtLine2_Big.Height = 0.2916667F;
            this.txtLine2_Big.Left = 0.125F;
            this.txtLine2_Big.Name = "txtLine2_Big";
            this.txtLine2_Big.Style = "ddo-char-set: 1; font-weight: bold; font-size: 16pt";
            this.txtLine2_Big.Text = "txtLine2_Big";
            this.txtLine2_Big.Top = 0.8333333F;
            this.txtLine2_Big.Visible = false;
            this.txtLine2_Big.Width = 3.583333F;
            // 
            // txtLine3_Big
            // 
            this.txtLine3_Big.CanGrow = false;
            this.txtLine3_Big.DataField = "part_number";
            this.txtLine3_Big.Height = 0.2916667F;
            this.txtLine3_Big.Left = 0.125F;
            this.txtLine3_Big.Name = "txtLine3_Big";
            this.txtLine3_Big.Style = "ddo-char-set: 1; font-weight: bold; font-size: 16pt";
            this.txtLine3_Big.Text = "txtLine3_Big";
            this.txtLine3_Big.Top = 1.458333F;
            this.txtLine3_Big.Visible = false;
            this.txtLine3_Big.Width = 3.583333F;
            // 
            // PO_ArrivedPart
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 3.6F;
            this.Sections.Add(this.Detail);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; fo" +
                        "nt-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: b" +
                        "old; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; fo" +
                        "nt-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.txtLine1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLine2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLine3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLine1_Big)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLine2_Big)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLine3_Big)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ReportStart += new System.EventHandler(this.PO_ArrivedPart_ReportStart);
            this.Detail.Format += new System.EventHandler(this.Detail_Format);

		}
		#endregion
		#endregion
	}
}
