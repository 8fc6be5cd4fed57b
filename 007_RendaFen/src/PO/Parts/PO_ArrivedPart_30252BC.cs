/*
 * Lays out one small landscape label per row of a DataTable. Each label has a Code 39 barcode of
 * part_number, a 7pt line with part number, location and description, a second barcode of either
 * inspect_po or serial, and a 7pt info line with P/O, S/N, lot and an optional shelf-life date.
 * The constructor stores the table, the barcode choice and the shelf-life flag. ReportStart then
 * sets the paper, margins, the second barcode's field and the data source. Detail_Format builds
 * the two text lines by reading dt directly through the onRow counter.
 */
using System;
using System.Data;
namespace RendaFen.PO.Parts
{
	public class PO_ArrivedPart_30252BC : DataDynamics.ActiveReports.ActiveReport
	{
		DataTable dt;
		/// <summary>
		/// Index of the row Detail_Format reads from dt. It starts at 0 and goes up by one per
		/// formatted detail, so it stays in step with the bound DataSource only if Format runs once
		/// per row, in table order.
		/// </summary>
		int onRow;
		bool bShowShelfLife;
		RendaFen.MasterParts.SecondBarcodeIs enumSecond;

		public PO_ArrivedPart_30252BC(System.Data.DataTable dt, RendaFen.MasterParts.SecondBarcodeIs type, bool ShowShelfLife)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			this.dt = dt;
			this.bShowShelfLife = ShowShelfLife;
			this.enumSecond = type;
		}

		private void PO_ArrivedPart_ReportStart(object sender, System.EventArgs eArgs)
		{
			// Lets try and find the 30252 address paper
			bool EBisPaperFound = false;
			System.Drawing.Printing.PaperKind HPLaserJet4MLPaperKind = System.Drawing.Printing.PaperKind.Custom;
			// Scans every paper size of the current printer. If several are named the same, the
			// Kind of the last match is kept.
			foreach (System.Drawing.Printing.PaperSize PaperSize in this.Document.Printer.PrinterSettings.PaperSizes)
			{
				if (PaperSize.PaperName == "30252 Address")
				{
					EBisPaperFound = true;
					HPLaserJet4MLPaperKind = PaperSize.Kind;
				}
			}

			if (EBisPaperFound)
			{
				this.PageSettings.PaperKind = HPLaserJet4MLPaperKind;
				this.PageSettings.PaperName = "30252 Address";
				this.PageSettings.Orientation = DataDynamics.ActiveReports.Document.PageOrientation.Landscape;
			}
			else //Screw it doing it custom....
			{
				// The fallback custom size of 3.5 by 1.125 inches matches the PrintWidth of 3.5
				// set in InitializeComponent.
				this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Custom;
				this.PageSettings.PaperWidth = 3.50F;
				this.PageSettings.PaperHeight = 1.125F;
				this.PageSettings.Orientation = DataDynamics.ActiveReports.Document.PageOrientation.Landscape;
			}

			// Overrides the designer default field of Barcode2, which is serial.
			if (enumSecond == MasterParts.SecondBarcodeIs.PurchaseOrder)
			{
				Barcode2.DataField = "inspect_po";
			}
			else
			{
				Barcode2.DataField = "serial";
			}

			this.PageSettings.Margins.Top = 0;
			this.PageSettings.Margins.Left = 0;
			this.PageSettings.Margins.Right = 0;
			this.PageSettings.Margins.Bottom = 0;
			
			this.DataSource = dt;
		}

		private void Detail_Format(object sender, System.EventArgs eArgs)
		{
			// With an empty table nothing is written and onRow never moves.
			if (dt.Rows.Count > 0)
			{
				string Line2 = "";

				txtLine1.Text = dt.Rows[onRow]["part_number"].ToString();
				if (dt.Rows[onRow]["location"].ToString() != "")
				{
					txtLine1.Text = CalvaTia.Formatting.Formatting.AddToLine(txtLine1.Text, dt.Rows[onRow]["location"].ToString().Replace("\r", "").Replace("\n", ""), ", Loc: ");
				}
				if (dt.Rows[onRow]["descrip"].ToString() != "")
				{
					txtLine1.Text = CalvaTia.Formatting.Formatting.AddToLine(txtLine1.Text, dt.Rows[onRow]["descrip"].ToString().Replace("\r", "").Replace("\n", ""), " : ");
				}

				// The P/O and S/N order follows the same choice as Barcode2, so the value that is
				// barcoded is listed first on the info line.
				if (enumSecond == MasterParts.SecondBarcodeIs.PurchaseOrder)
				{
					if (dt.Rows[onRow]["inspect_po"].ToString() != "")
					{
						Line2 = CalvaTia.Formatting.Formatting.AddToLine(Line2, "P/O: " + dt.Rows[onRow]["inspect_po"].ToString(), ", ");
					}
					if (dt.Rows[onRow]["serial"].ToString() != "")
					{
						Line2 = CalvaTia.Formatting.Formatting.AddToLine(Line2, "S/N: " + dt.Rows[onRow]["serial"].ToString(), ", ");
					}
				}
				else
				{
					if (dt.Rows[onRow]["serial"].ToString() != "")
					{
						Line2 = CalvaTia.Formatting.Formatting.AddToLine(Line2, "S/N: " + dt.Rows[onRow]["serial"].ToString(), ", ");
					}
					if (dt.Rows[onRow]["inspect_po"].ToString() != "")
					{
						Line2 = CalvaTia.Formatting.Formatting.AddToLine(Line2, "P/O: " + dt.Rows[onRow]["inspect_po"].ToString(), ", ");
					}
				}


				if (dt.Rows[onRow]["lot"].ToString() != "")
				{
					Line2 = CalvaTia.Formatting.Formatting.AddToLine(Line2, "Lot: " + dt.Rows[onRow]["lot"].ToString(), ", ");
				}

				// If DateTime.Parse rejects shelf_life, the empty catch leaves both lines without
				// a date instead of stopping the report.
				try
				{
					if (this.bShowShelfLife && (dt.Rows[onRow]["shelf_life"].ToString() != ""))
					{
						string strLine1 = txtLine1.Text;
						string strLine2 = Line2;

						// The date goes on whichever line is shorter, and ties go to line one. For
						// example, a 20-character line one and a 25-character info line put the
						// date on line one.
						if (strLine2.Length >= strLine1.Length)
						{
							txtLine1.Text += "[" + DateTime.Parse(dt.Rows[onRow]["shelf_life"].ToString()).ToShortDateString() + "]";
						}
						else
							Line2 += "[" + System.DateTime.Parse(dt.Rows[onRow]["shelf_life"].ToString()).ToShortDateString() + "]";
					}
				}
				catch (Exception)
				{
				}

				txtInfo.Text = Line2;
				onRow++;
				// Barcode text longer than 11 characters switches BarWidth from 1 to 0. Barcode2
				// below follows the same 11-character rule.
				if (Barcode1.Text.Length > 11)
				{
					Barcode1.BarWidth = 0;
				}
				else
				{
					Barcode1.BarWidth = 1;
				}

				if (Barcode2.Text.Length > 11)
				{
					Barcode2.BarWidth = 0;
				}
				else
				{
					Barcode2.BarWidth = 1;
				}
			}
		}

#region ActiveReports Designer generated code
        private DataDynamics.ActiveReports.Detail Detail = null;
		private DataDynamics.ActiveReports.Barcode Barcode2 = null;
		/// <summary>
		/// txtLine1_Big and txtLine2_Big are hidden (Visible false) and are never written by
		/// Detail_Format.
		/// </summary>
		private DataDynamics.ActiveReports.TextBox txtLine1_Big = null;
		private DataDynamics.ActiveReports.TextBox txtLine2_Big = null;
		private DataDynamics.ActiveReports.Barcode Barcode1 = null;
		private DataDynamics.ActiveReports.TextBox txtLine1 = null;
		private DataDynamics.ActiveReports.TextBox txtInfo = null;
 
		public void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RendaFen.PO.Parts.PO_ArrivedPart_30252BC));
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.Barcode2 = new DataDynamics.ActiveReports.Barcode();
			this.txtLine1_Big = new DataDynamics.ActiveReports.TextBox();
			this.txtLine2_Big = new DataDynamics.ActiveReports.TextBox();
			this.Barcode1 = new DataDynamics.ActiveReports.Barcode();
			this.txtLine1 = new DataDynamics.ActiveReports.TextBox();
			this.txtInfo = new DataDynamics.ActiveReports.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.txtLine1_Big)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLine2_Big)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLine1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.CanGrow = false;
			this.Detail.ColumnSpacing = 0F;
			this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						 this.Barcode2,
																						 this.txtLine1_Big,
																						 this.txtLine2_Big,
																						 this.Barcode1,
																						 this.txtLine1,
																						 this.txtInfo});
			this.Detail.Height = 1.041667F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			this.Detail.Format += new System.EventHandler(this.Detail_Format);
			// 
			// Barcode2
			// 
			this.Barcode2.BarWidth = 1F;
			this.Barcode2.CheckSumEnabled = false;
			this.Barcode2.DataField = "serial";
			this.Barcode2.Font = new System.Drawing.Font("Courier New", 8F);
			this.Barcode2.Height = 0.25F;
			this.Barcode2.Left = 0.281F;
			this.Barcode2.Name = "Barcode2";
			this.Barcode2.Style = DataDynamics.ActiveReports.BarCodeStyle.Code_39;
			this.Barcode2.Text = "serial";
			this.Barcode2.Top = 0.531F;
			this.Barcode2.Width = 3.125F;
			// 
			// txtLine1_Big
			// 
			this.txtLine1_Big.CanGrow = false;
			this.txtLine1_Big.DataField = "part_number";
			this.txtLine1_Big.Height = 0.25F;
			this.txtLine1_Big.Left = 0.281F;
			this.txtLine1_Big.Name = "txtLine1_Big";
			this.txtLine1_Big.Style = "font-size: 12pt; font-weight: bold; ddo-char-set: 0";
			this.txtLine1_Big.Text = "txtLine1_Big";
			this.txtLine1_Big.Top = 0.125F;
			this.txtLine1_Big.Visible = false;
			this.txtLine1_Big.Width = 3.125F;
			// 
			// txtLine2_Big
			// 
			this.txtLine2_Big.CanGrow = false;
			this.txtLine2_Big.Height = 0.25F;
			this.txtLine2_Big.Left = 0.281F;
			this.txtLine2_Big.Name = "txtLine2_Big";
			this.txtLine2_Big.Style = "font-size: 12pt; font-weight: bold; ddo-char-set: 0";
			this.txtLine2_Big.Text = "txtLine2_Big";
			this.txtLine2_Big.Top = 0.531F;
			this.txtLine2_Big.Visible = false;
			this.txtLine2_Big.Width = 3.125F;
			// 
			// Barcode1
			// 
			this.Barcode1.BarWidth = 1F;
			this.Barcode1.CheckSumEnabled = false;
			this.Barcode1.DataField = "part_number";
			this.Barcode1.Font = new System.Drawing.Font("Courier New", 8F);
			this.Barcode1.Height = 0.25F;
			this.Barcode1.Left = 0.281F;
			this.Barcode1.Name = "Barcode1";
			this.Barcode1.Style = DataDynamics.ActiveReports.BarCodeStyle.Code_39;
			this.Barcode1.Text = "part_number";
			this.Barcode1.Top = 0.125F;
			this.Barcode1.Width = 3.125F;
			// 
			// txtLine1
			// 
			this.txtLine1.CanGrow = false;
			this.txtLine1.Height = 0.125F;
			this.txtLine1.Left = 0.281F;
			this.txtLine1.Name = "txtLine1";
			this.txtLine1.Style = "font-size: 7pt; text-align: left; ddo-char-set: 1";
			this.txtLine1.Text = "txtLine1";
			this.txtLine1.Top = 0.375F;
			this.txtLine1.Width = 3.125F;
			// 
			// txtInfo
			// 
			this.txtInfo.CanGrow = false;
			this.txtInfo.Height = 0.125F;
			this.txtInfo.Left = 0.281F;
			this.txtInfo.Name = "txtInfo";
			this.txtInfo.Style = "font-size: 7pt; ddo-char-set: 1";
			this.txtInfo.Text = "txtInfo";
			this.txtInfo.Top = 0.781F;
			this.txtInfo.Width = 3.125F;
			// 
			// PO_ArrivedPart_30252BC
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 3.5F;
			this.Sections.Add(this.Detail);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: " +
				"bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-w" +
				"eight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: " +
				"bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
			this.ReportStart += new System.EventHandler(this.PO_ArrivedPart_ReportStart);
			((System.ComponentModel.ISupportInitialize)(this.txtLine1_Big)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLine2_Big)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLine1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion
	}
}
