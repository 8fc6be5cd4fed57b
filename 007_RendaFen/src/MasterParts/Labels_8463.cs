/*
 * Prints part labels on letter-size sheets, two per row, from the rows of the given DataTable. The
 * constructor stores the table, binds it as the report's data source and records two flags.
 * ReportStart sets the margins and, when barcodes are turned off, swaps the barcodes for large
 * bold text boxes. Detail_Format then fills each label from the row at onRow and advances that
 * shared cursor, so it relies on being called once per record in table order.
 */
using System;
using System.Data;
using CalvaTia.Formatting;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;


namespace RendaFen.MasterParts
{
	public class Labels_8463 : DataDynamics.ActiveReports.ActiveReport
	{
		private DataTable dt;
		/// <summary>
		/// Cursor into dt that Detail_Format reads and then advances. It must stay in step with the
		/// record the engine is formatting, or labels get the wrong row's text.
		/// </summary>
		private int onRow = 0;
		private SecondBarcodeIs enumSecond;
		/// <summary>
		/// When true, the part-number text and the three barcodes are hidden and the bold 16pt
		/// boxes show part number, serial and P/O instead.
		/// </summary>
		private bool NoBarCodeLabels;
		private bool bShowShelfLife;

		public Labels_8463(DataTable dtLabels, bool NoBarCodeLabels, bool ShowShelfLife)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			this.dt = dtLabels;
			this.DataSource = dt;
			this.NoBarCodeLabels = NoBarCodeLabels;
			this.bShowShelfLife = ShowShelfLife;
		}

		private void Labels_8463_ReportStart(object sender, System.EventArgs eArgs)
		{
			this.Document.Name = "Parts - Avery 5160 Labels";

			this.PageSettings.Margins.Top = System.Convert.ToSingle(0.5);
			this.PageSettings.Margins.Left = System.Convert.ToSingle(0);
			this.PageSettings.Margins.Right = System.Convert.ToSingle(0);
			this.PageSettings.Margins.Bottom = System.Convert.ToSingle(0.5);

			// The large boxes start hidden in InitializeComponent, so this block is the only place
			// they are made visible.
			if(NoBarCodeLabels)
			{
				this.TextBox4.Visible = false;
				this.Barcode2.Visible = false;
				this.Barcode3.Visible = false;
				this.Barcode4.Visible = false;
				this.txtLine1_Big.Visible = true;
				this.txtLine2_Big.Visible = true;
				this.txtLine3_Big.Visible = true;
			}
		}

		private void Detail_Format(object sender, System.EventArgs eArgs)
		{
			// With an empty table there is no row to index, so the text boxes and cursor are left
			// unchanged.
			if (dt.Rows.Count > 0)
			{
				string line = "";

				if(NoBarCodeLabels)
				{
					// txtLine2_Big is bound to part_number in the designer; this overwrites it
					// with the serial.
					this.txtLine2_Big.Text = dt.Rows[onRow]["serial"].ToString();
				}

				if (dt.Rows[onRow]["serial"].ToString() != "")
					line = "S/N: " + dt.Rows[onRow]["serial"].ToString();

				if (dt.Rows[onRow]["descrip"].ToString() != "")
					line = Formatting.AddToLine(line, dt.Rows[onRow]["descrip"].ToString(), " - ");

				this.txtLine2.Text = line;

				line = "";

				if(NoBarCodeLabels)
				{
					this.txtLine3_Big.Text = dt.Rows[onRow]["inspect_po"].ToString();
				}

				if (dt.Rows[onRow]["inspect_po"].ToString() != "")
					line = Formatting.AddToLine(line, "P/O: " + dt.Rows[onRow]["inspect_po"].ToString(), ", ");

				if (dt.Rows[onRow]["lot"].ToString() != "")
					line = Formatting.AddToLine(line, "Lot: " + dt.Rows[onRow]["lot"].ToString(), ", ");

				// CR and LF are removed because the text box cannot grow, so a break in a stored
				// location would push the rest out of view.
				if (dt.Rows[onRow]["location"].ToString() != "")
					line = Formatting.AddToLine(line, "Loc: " + dt.Rows[onRow]["location"].ToString().Replace("\r", "").Replace("\n", ""), ", ");

				this.txtLine3.Text = line;

				// A shelf_life value that DateTime.Parse rejects is skipped here, leaving both
				// lines without a date.
				try
				{
				if (bShowShelfLife && dt.Rows[onRow]["shelf_life"].ToString() != "")
					if (this.txtLine2.Text.Length >= this.txtLine3.Text.Length)
						this.txtLine3.Text += "[" + DateTime.Parse(dt.Rows[onRow]["shelf_life"].ToString()).ToShortDateString() + "]";
					else
						this.txtLine2.Text += "[" + DateTime.Parse(dt.Rows[onRow]["shelf_life"].ToString()).ToShortDateString() + "]";
				}
				catch{}

				// Any barcode text longer than 9 characters gets BarWidth 0 and shorter text gets
				// 1. For example, "ABC1234567" (10 characters) gets 0.
				if (this.Barcode2.Text.Length > 9)
					this.Barcode2.BarWidth = 0;
				else 
					this.Barcode2.BarWidth = 1;

				if (this.Barcode3.Text.Length > 9)
					this.Barcode3.BarWidth = 0;
				else 
					this.Barcode3.BarWidth = 1;

				if (this.Barcode4.Text.Length > 9)
					this.Barcode4.BarWidth = 0;
				else 
					this.Barcode4.BarWidth = 1;

				onRow++;
			}
		}

		#region ActiveReports Designer generated code

		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.PageHeader PageHeader;
		private DataDynamics.ActiveReports.TextBox TextBox4;
		private DataDynamics.ActiveReports.Barcode Barcode2;
		private DataDynamics.ActiveReports.TextBox txtLine2;
		private DataDynamics.ActiveReports.Barcode Barcode3;
		private DataDynamics.ActiveReports.TextBox txtLine3;
		private DataDynamics.ActiveReports.Barcode Barcode4;
		private DataDynamics.ActiveReports.TextBox txtLine1_Big;
		private DataDynamics.ActiveReports.TextBox txtLine2_Big;
		private DataDynamics.ActiveReports.TextBox txtLine3_Big;
		private DataDynamics.ActiveReports.PageFooter PageFooter;

		/// <summary>
		/// Lays out a 2-inch detail band with two columns filled across, then down, and no space
		/// between them. Page header and footer are both zero height.
		/// </summary>
		public void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Labels_8463));
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
			this.TextBox4 = new DataDynamics.ActiveReports.TextBox();
			this.Barcode2 = new DataDynamics.ActiveReports.Barcode();
			this.txtLine2 = new DataDynamics.ActiveReports.TextBox();
			this.Barcode3 = new DataDynamics.ActiveReports.Barcode();
			this.txtLine3 = new DataDynamics.ActiveReports.TextBox();
			this.Barcode4 = new DataDynamics.ActiveReports.Barcode();
			this.txtLine1_Big = new DataDynamics.ActiveReports.TextBox();
			this.txtLine2_Big = new DataDynamics.ActiveReports.TextBox();
			this.txtLine3_Big = new DataDynamics.ActiveReports.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.TextBox4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLine2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLine3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLine1_Big)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLine2_Big)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLine3_Big)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.CanGrow = false;
			this.Detail.ColumnCount = 2;
			this.Detail.ColumnDirection = DataDynamics.ActiveReports.ColumnDirection.AcrossDown;
			this.Detail.ColumnSpacing = 0F;
			this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						 this.TextBox4,
																						 this.Barcode2,
																						 this.txtLine2,
																						 this.Barcode3,
																						 this.txtLine3,
																						 this.Barcode4,
																						 this.txtLine1_Big,
																						 this.txtLine2_Big,
																						 this.txtLine3_Big});
			this.Detail.Height = 2F;
			this.Detail.Name = "Detail";
			this.Detail.Format += new System.EventHandler(this.Detail_Format);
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
			// TextBox4
			// 
			this.TextBox4.CanGrow = false;
			this.TextBox4.DataField = "part_number";
			this.TextBox4.Height = 0.125F;
			this.TextBox4.Left = 0.375F;
			this.TextBox4.Name = "TextBox4";
			this.TextBox4.Style = "ddo-char-set: 1; font-size: 7pt";
			this.TextBox4.Text = "part_number";
			this.TextBox4.Top = 0.5416668F;
			this.TextBox4.Width = 3.708333F;
			// 
			// Barcode2
			// 
			this.Barcode2.CheckSumEnabled = false;
			this.Barcode2.DataField = "part_number";
			this.Barcode2.Font = new System.Drawing.Font("Courier New", 8F);
			this.Barcode2.Height = 0.4166667F;
			this.Barcode2.Left = 0.375F;
			this.Barcode2.Name = "Barcode2";
			this.Barcode2.Style = DataDynamics.ActiveReports.BarCodeStyle.Code_128_B;
			this.Barcode2.Text = "part_number";
			this.Barcode2.Top = 0.08333334F;
			this.Barcode2.Width = 3.5625F;
			// 
			// txtLine2
			// 
			this.txtLine2.CanGrow = false;
			this.txtLine2.Height = 0.125F;
			this.txtLine2.Left = 0.375F;
			this.txtLine2.Name = "txtLine2";
			this.txtLine2.Style = "ddo-char-set: 1; font-size: 7pt";
			this.txtLine2.Text = "txtLine2";
			this.txtLine2.Top = 1.166667F;
			this.txtLine2.Width = 3.708333F;
			// 
			// Barcode3
			// 
			this.Barcode3.CheckSumEnabled = false;
			this.Barcode3.DataField = "serial";
			this.Barcode3.Font = new System.Drawing.Font("Courier New", 8F);
			this.Barcode3.Height = 0.4166667F;
			this.Barcode3.Left = 0.375F;
			this.Barcode3.Name = "Barcode3";
			this.Barcode3.Style = DataDynamics.ActiveReports.BarCodeStyle.Code_128_B;
			this.Barcode3.Text = "serial";
			this.Barcode3.Top = 0.7083333F;
			this.Barcode3.Width = 3.583333F;
			// 
			// txtLine3
			// 
			this.txtLine3.CanGrow = false;
			this.txtLine3.Height = 0.125F;
			this.txtLine3.Left = 0.375F;
			this.txtLine3.Name = "txtLine3";
			this.txtLine3.Style = "ddo-char-set: 1; font-size: 7pt";
			this.txtLine3.Text = "txtLine3";
			this.txtLine3.Top = 1.75F;
			this.txtLine3.Width = 3.708333F;
			// 
			// Barcode4
			// 
			this.Barcode4.CheckSumEnabled = false;
			this.Barcode4.DataField = "inspect_po";
			this.Barcode4.Font = new System.Drawing.Font("Courier New", 8F);
			this.Barcode4.Height = 0.375F;
			this.Barcode4.Left = 0.375F;
			this.Barcode4.Name = "Barcode4";
			this.Barcode4.Style = DataDynamics.ActiveReports.BarCodeStyle.Code_128_B;
			this.Barcode4.Text = "inspect_po";
			this.Barcode4.Top = 1.333333F;
			this.Barcode4.Width = 3.583333F;
			// 
			// txtLine1_Big
			// 
			this.txtLine1_Big.CanGrow = false;
			this.txtLine1_Big.DataField = "part_number";
			this.txtLine1_Big.Height = 0.2916667F;
			this.txtLine1_Big.Left = 0.375F;
			this.txtLine1_Big.Name = "txtLine1_Big";
			this.txtLine1_Big.Style = "ddo-char-set: 1; font-weight: bold; font-size: 16pt";
			this.txtLine1_Big.Text = "txtLine1_Big";
			this.txtLine1_Big.Top = 0.2083333F;
			this.txtLine1_Big.Visible = false;
			this.txtLine1_Big.Width = 3.583333F;
			// 
			// txtLine2_Big
			// 
			this.txtLine2_Big.CanGrow = false;
			this.txtLine2_Big.DataField = "part_number";
			this.txtLine2_Big.Height = 0.2916667F;
			this.txtLine2_Big.Left = 0.375F;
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
			this.txtLine3_Big.Left = 0.375F;
			this.txtLine3_Big.Name = "txtLine3_Big";
			this.txtLine3_Big.Style = "ddo-char-set: 1; font-weight: bold; font-size: 16pt";
			this.txtLine3_Big.Text = "txtLine3_Big";
			this.txtLine3_Big.Top = 1.416667F;
			this.txtLine3_Big.Visible = false;
			this.txtLine3_Big.Width = 3.583333F;
			// 
			// Labels_8463
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 8.5F;
			this.Sections.Add(this.PageHeader);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.PageFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule(((string)(resources.GetObject("$this.StyleSheet"))), "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; fo" +
				"nt-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: " +
				"bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; fo" +
				"nt-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.TextBox4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLine2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLine3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLine1_Big)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLine2_Big)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLine3_Big)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ReportStart += new System.EventHandler(this.Labels_8463_ReportStart);

		}

		#endregion
	}
}
