/*
 * Fills a page of three-across labels from a DataTable, one label per row. The constructor binds
 * the table as the data source and stores the options. ReportStart sets the margins and picks the
 * column the second barcode reads. In no-barcode mode it also swaps both barcodes for large text
 * boxes. Detail_Format reads the row at onRow by hand, builds a description line and an info line,
 * and then advances onRow, so it relies on being called once per row in table order.
 */
using System;

namespace RendaFen.MasterParts
{
	/// <summary>
	/// Summary description for Labels_5160.
	/// </summary>
	public partial class Labels_5160 : DataDynamics.ActiveReports.ActiveReport
	{
		System.Data.DataTable dt;
		/// <summary>
		/// Index of the next row Detail_Format reads; it starts at zero and is kept separately from
		/// the report's own data cursor.
		/// </summary>
		int onRow;
		SecondBarcodeIs enumSecond;
		bool NoBarCodeLabels;
		bool bShowShelfLife;

		public Labels_5160(System.Data.DataTable dtLabels, SecondBarcodeIs type, bool NoBarCodeLabels, bool ShowShelfLife)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			dt = dtLabels;
			enumSecond = type;
			this.DataSource = dt;
			this.NoBarCodeLabels = NoBarCodeLabels;
            bShowShelfLife = ShowShelfLife;
		}

		private void Labels_5160_ReportStart(object sender, System.EventArgs eArgs)
		{
			this.Document.Name = "Parts - Avery 5160 Labels";

			// margins per job 50930
			this.PageSettings.Margins.Top = Convert.ToSingle(0.5);
			this.PageSettings.Margins.Left = Convert.ToSingle(0);
			this.PageSettings.Margins.Right = Convert.ToSingle(0);
			this.PageSettings.Margins.Bottom = Convert.ToSingle(0.5);

			// wants PO or serial in barcode for inspect
			if (enumSecond ==  SecondBarcodeIs.PurchaseOrder)
			{
				this.Barcode2.DataField = "inspect_po";
			}
			else
			{
				this.Barcode2.DataField = "serial";
			}
			// The large text boxes sit at the same Top positions as the barcodes (0.125 and
			// 0.531), so they take the barcodes' places.
			if(NoBarCodeLabels)
			{
				// hide barcodes, job 51339
				this.Barcode1.Visible = false;
				this.Barcode2.Visible = false;
				this.txtLine1_Big.Visible = true;
				this.txtLine2_Big.Visible = true;
			}
		}

		private void Detail_Format(object sender, System.EventArgs eArgs)
		{
			// An empty table leaves every text box with its designer text.
			if (dt.Rows.Count > 0)
			{
				String strInfo = "";
				// In no-barcode mode the part number is left off this line, because txtLine1_Big
				// already shows part_number through its DataField.
				if (!NoBarCodeLabels)
				{
					txtLine1.Text = dt.Rows[onRow]["part_number"].ToString();
				}
				else
				{
					txtLine1.Text = "";
				}
				if (dt.Rows[onRow]["location"].ToString() != "")
				{
					// Line breaks are stripped so the text stays on txtLine1, which is 0.125
					// inches high and cannot grow.
					txtLine1.Text = CalvaTia.Formatting.Formatting.AddToLine(txtLine1.Text, dt.Rows[onRow]["location"].ToString().Replace("\r", "").Replace("\n", ""), ", Loc: ");
				}
				if (dt.Rows[onRow]["descrip"].ToString() != "")
				{
					txtLine1.Text = CalvaTia.Formatting.Formatting.AddToLine(txtLine1.Text, dt.Rows[onRow]["descrip"].ToString().Replace("\r", "").Replace("\n", ""), " : ");
				}

				// The P/O and S/N parts are added in the order that puts the value chosen for
				// Barcode2 first.
				if (enumSecond ==  SecondBarcodeIs.PurchaseOrder)
				{
					if(this.NoBarCodeLabels)
					{
						this.txtLine2_Big.Text = dt.Rows[onRow]["inspect_po"].ToString();
					}

					if (dt.Rows[onRow]["inspect_po"].ToString() != "")
					{
						strInfo = CalvaTia.Formatting.Formatting.AddToLine(strInfo, "P/O: " + dt.Rows[onRow]["inspect_po"].ToString(), ", ");
					}
					if (dt.Rows[onRow]["serial"].ToString() != "")
					{
						strInfo = CalvaTia.Formatting.Formatting.AddToLine(strInfo, "S/N: " + dt.Rows[onRow]["serial"].ToString(), ", ");
					}
				}
				else
				{
					if(this.NoBarCodeLabels)
					{
						this.txtLine2_Big.Text = dt.Rows[onRow]["serial"].ToString();
					}
					if (dt.Rows[onRow]["serial"].ToString() != "")
					{
						strInfo = CalvaTia.Formatting.Formatting.AddToLine(strInfo, "S/N: " + dt.Rows[onRow]["serial"].ToString(), ", ");
					}
					if (dt.Rows[onRow]["inspect_po"].ToString() != "")
					{
						strInfo = CalvaTia.Formatting.Formatting.AddToLine(strInfo, "P/O: " + dt.Rows[onRow]["inspect_po"].ToString(), ", ");
					}
				}

				if (dt.Rows[onRow]["lot"].ToString() != "")
				{
					strInfo = CalvaTia.Formatting.Formatting.AddToLine(strInfo, "Lot: " + dt.Rows[onRow]["lot"].ToString(), ", ");
				}
                 
                // Any failure here, such as a shelf_life value that DateTime.Parse cannot read, is
                // swallowed, and the date is left off both lines.
                try
                {
                    if (bShowShelfLife)
                    {
                            if (Convert.ToString(dt.Rows[onRow]["shelf_life"]) != "")
                            {
                                // attach the shelf life to the shorter line
                                string strLine1 = this.txtLine1.Text;                                
                                string strLine3 = strInfo;

                                if (strLine3.Length >= strLine1.Length)
                                {
                                    this.txtLine1.Text += "[" + DateTime.Parse(dt.Rows[onRow]["shelf_life"].ToString()).ToShortDateString() + "]";
                                }
                                else
                                {
                                    strInfo += "[" + DateTime.Parse(dt.Rows[onRow]["shelf_life"].ToString()).ToShortDateString() + "]";
                                }
                            }                        
                    }
                }
                catch (Exception)
                {                    
                }

				this.txtInfo.Text = strInfo;


				onRow++;

				// set size of barcode, barcode is unpredictable so turn off that extra bar when bigger
                if (this.Barcode1.Text.Length > 9)
				{
                    this.Barcode1.BarWidth = 0;
				}
				else
				{
                    this.Barcode1.BarWidth = 1;
				}
				if (this.Barcode2.Text.Length > 9)
				{
                    this.Barcode2.BarWidth = 0;
				}
				else
				{
                    this.Barcode2.BarWidth = 1;
				}
			}
		}
    }
}
