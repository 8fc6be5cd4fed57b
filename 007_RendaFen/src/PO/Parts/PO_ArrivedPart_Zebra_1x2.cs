/*
 * Prints one small label per DataTable row, each on a 1 by 2 inch landscape page with no margins.
 * ReportStart sets the printer and page size and binds the table. Detail_Format then builds five
 * single-line texts from the row at onRow and advances that cursor once per call.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;


namespace RendaFen.PO.Parts
{
	public class PO_ArrivedPart_Zebra_1x2 : DataDynamics.ActiveReports.ActiveReport
	{
		private DataTable dt;
		/// <summary>
		/// Row index shared across Detail_Format calls; it assumes the engine formats records in
		/// table order.
		/// </summary>
		private int onRow = 0;
		private bool bShowShelfLife;

		public PO_ArrivedPart_Zebra_1x2(DataTable dt, bool ShowShelfLife)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			this.dt = dt;
			bShowShelfLife = ShowShelfLife;
		}

		#region ActiveReports Designer generated code

		private void PO_ArrivedPart_ReportStart(object sender, System.EventArgs eArgs)
		{
			this.Document.Printer.PaperKind = PaperKind.Custom;
			// PaperSize takes hundredths of an inch, so 100 by 200 is 1 by 2 inches, matching the
			// PageSettings below. Those values override the 8.5 by 11 set in InitializeComponent.
			System.Drawing.Printing.PaperSize ps = new System.Drawing.Printing.PaperSize("User defined", 100, 200);
			this.Document.Printer.PaperSize = ps;
			this.Document.Printer.Landscape = true;
			
			this.PageSettings.PaperKind = PaperKind.Custom;
			this.PageSettings.PaperName = "User definied";
			this.PageSettings.PaperWidth = System.Convert.ToSingle(1);
			this.PageSettings.PaperHeight = System.Convert.ToSingle(2);
			this.PageSettings.Orientation = PageOrientation.Landscape;
			this.PageSettings.Margins.Top = System.Convert.ToSingle(0);
			this.PageSettings.Margins.Bottom = System.Convert.ToSingle(0);
			this.PageSettings.Margins.Left = System.Convert.ToSingle(0);
			this.PageSettings.Margins.Right = System.Convert.ToSingle(0);

			// The table is bound here at run start rather than in the constructor.
			this.DataSource = dt;
		}

		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.TextBox txtDescrip;
		private DataDynamics.ActiveReports.TextBox txtPartNumber;
		private DataDynamics.ActiveReports.TextBox txtSerial;
		private DataDynamics.ActiveReports.TextBox txtPO;
		private DataDynamics.ActiveReports.TextBox txtLocOrWO;

		private void Detail_Format(object sender, System.EventArgs eArgs)
		{
			if (dt.Rows.Count > 0)
			{
				this.txtPartNumber.Text = dt.Rows[onRow]["part_number"].ToString();
				this.txtDescrip.Text = dt.Rows[onRow]["descrip"].ToString();
				txtSerial.Text = dt.Rows[onRow]["serial"].ToString() != "" ? "S/N: " + dt.Rows[onRow]["serial"].ToString() : "";
				try
				{
					// model_no is optional in the table. With serial "123" and model "X1" the text
					// becomes "S/N: 123, Mdl: X1"; with no serial it becomes "Mdl: X1".
					if (dt.Columns.Contains("model_no"))
						if (dt.Rows[onRow]["model_no"].ToString() != "")
						{
							if (txtSerial.Text == "")
								txtSerial.Text = "Mdl: " + dt.Rows[onRow]["model_no"].ToString();
							else txtSerial.Text += ", Mdl: " + dt.Rows[onRow]["model_no"].ToString();
						}
				}
				catch{}

				// An empty lot adds nothing, so the P/O line reads only "P/O: " plus the number.
				string lot = dt.Rows[onRow]["lot"].ToString() != "" ? " - Lot: " + dt.Rows[onRow]["lot"].ToString() : "";

				this.txtPO.Text = "P/O: " + dt.Rows[onRow]["inspect_po"].ToString() + lot;

				
				// Rows headed anywhere other than "Stock" that have a destination number show that
				// number. All other rows show the location, plus the expiry date when shelf life
				// is enabled and present.
				if (dt.Rows[onRow]["destination"].ToString() != "Stock" && dt.Rows[onRow]["destination_number"].ToString() != "")
				{
					txtLocOrWO.Text = dt.Rows[onRow]["destination_number"].ToString();
				}
				else
				{
					this.txtLocOrWO.Text = "Loc: " + dt.Rows[onRow]["location"].ToString();
					if (bShowShelfLife && dt.Rows[onRow]["shelf_life"].ToString() != "")
						this.txtLocOrWO.Text += ", Exp: " + DateTime.Parse(dt.Rows[onRow]["shelf_life"].ToString()).ToShortDateString();
				}

				onRow++;
			}
		}

		public void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PO_ArrivedPart_Zebra_1x2));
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
			this.Detail.CanGrow = false;
			this.Detail.ColumnSpacing = 0F;
			this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						 this.txtDescrip,
																						 this.txtPartNumber,
																						 this.txtSerial,
																						 this.txtPO,
																						 this.txtLocOrWO});
			this.Detail.Height = 1F;
			this.Detail.Name = "Detail";
			this.Detail.Format += new System.EventHandler(this.Detail_Format);
			// 
			// txtDescrip
			// 
			this.txtDescrip.CanGrow = false;
			this.txtDescrip.DataField = "descrip";
			this.txtDescrip.Height = 0.156F;
			this.txtDescrip.Left = 0.065F;
			this.txtDescrip.MultiLine = false;
			this.txtDescrip.Name = "txtDescrip";
			this.txtDescrip.Style = "font-size: 7.5pt; text-align: left; white-space: nowrap; ddo-char-set: 1";
			this.txtDescrip.Text = "description descriptiondescriptiondescriptiondescriptiondescriptiondescriptiondes" +
				"criptiondescriptiondescription";
			this.txtDescrip.Top = 0.273F;
			this.txtDescrip.Width = 1.85F;
			// 
			// txtPartNumber
			// 
			this.txtPartNumber.CanGrow = false;
			this.txtPartNumber.DataField = "part_number";
			this.txtPartNumber.Height = 0.178F;
			this.txtPartNumber.Left = 0.065F;
			this.txtPartNumber.MultiLine = false;
			this.txtPartNumber.Name = "txtPartNumber";
			this.txtPartNumber.Style = "font-size: 8.5pt; font-weight: bold; white-space: nowrap; ddo-char-set: 1";
			this.txtPartNumber.Text = "part_number";
			this.txtPartNumber.Top = 0.075F;
			this.txtPartNumber.Width = 1.85F;
			// 
			// txtSerial
			// 
			this.txtSerial.CanGrow = false;
			this.txtSerial.Height = 0.157F;
			this.txtSerial.Left = 0.065F;
			this.txtSerial.MultiLine = false;
			this.txtSerial.Name = "txtSerial";
			this.txtSerial.Style = "font-size: 7.5pt; font-weight: bold; white-space: nowrap; ddo-char-set: 1";
			this.txtSerial.Text = "SN: 2342334243324234";
			this.txtSerial.Top = 0.449F;
			this.txtSerial.Width = 1.85F;
			// 
			// txtPO
			// 
			this.txtPO.CanGrow = false;
			this.txtPO.Height = 0.147F;
			this.txtPO.Left = 0.065F;
			this.txtPO.MultiLine = false;
			this.txtPO.Name = "txtPO";
			this.txtPO.Style = "font-size: 7.5pt; font-weight: bold; white-space: nowrap; ddo-char-set: 1";
			this.txtPO.Text = "P/O: 023232 - Lot: 23232323";
			this.txtPO.Top = 0.626F;
			this.txtPO.Width = 1.85F;
			// 
			// txtLocOrWO
			// 
			this.txtLocOrWO.CanGrow = false;
			this.txtLocOrWO.Height = 0.136F;
			this.txtLocOrWO.Left = 0.065F;
			this.txtLocOrWO.MultiLine = false;
			this.txtLocOrWO.Name = "txtLocOrWO";
			this.txtLocOrWO.Style = "font-size: 7.5pt; font-weight: bold; white-space: nowrap; ddo-char-set: 1";
			this.txtLocOrWO.Text = "loc or w/o";
			this.txtLocOrWO.Top = 0.793F;
			this.txtLocOrWO.Width = 1.85F;
			// 
			// PO_ArrivedPart_Zebra_1x2
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 2F;
			this.Sections.Add(this.Detail);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule(((string)(resources.GetObject("$this.StyleSheet"))), "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; fo" +
				"nt-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: " +
				"bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; fo" +
				"nt-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
			this.ReportStart += new System.EventHandler(this.PO_ArrivedPart_ReportStart);
			((System.ComponentModel.ISupportInitialize)(this.txtDescrip)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPartNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSerial)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPO)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLocOrWO)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}

		#endregion
	}
}
