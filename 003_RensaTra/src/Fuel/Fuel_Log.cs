/*
 * Shows the transaction history of one fuel inventory item in a read-only grid. The grid is loaded
 * from the item ID given to the constructor, and its captions, widths and formats are set by
 * column position. Double-clicking a "Direct Qty Edit" or "Direct Cost Edit" row fetches a detail
 * text for that row's hidden ID and shows it in a message box. Print reads the same list again,
 * orders it as the grid shows it, and sends a listing report built from the grid's headers and
 * widths to the printer. The settings object supplies the connection string and the decimal choice
 * to all three paths.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

namespace RensaTra.Fuel {
	/// <summary>
	/// Summary description for Fuel_Log.
	/// </summary>
	public class Fuel_Log : System.Windows.Forms.Form {
		private C1.Win.C1FlexGrid.C1FlexGrid c1Flex;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button cmdClose;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private Settings mySettings;
		private System.Windows.Forms.Button cmdPrint;
		/// <summary>
		/// Set once in the constructor and used by both LoadList and the print path, so both always
		/// show the same item.
		/// </summary>
		private int itemID;

		public Fuel_Log(Settings settings, int ItemID, string ItemName) {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			mySettings = settings;
			itemID = ItemID;
			// Builds the title from the item name, for example "Transaction for Item: Diesel".
			// Print reuses it as the report name.
			this.Text = "Transaction for Item: " + ItemName;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if(components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.c1Flex = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.label1 = new System.Windows.Forms.Label();
			this.cmdClose = new System.Windows.Forms.Button();
			this.cmdPrint = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.c1Flex)).BeginInit();
			this.SuspendLayout();
			// 
			// c1Flex
			// 
			this.c1Flex.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
			this.c1Flex.AllowEditing = false;
			this.c1Flex.AutoResize = false;
			this.c1Flex.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
			this.c1Flex.AutoSearchDelay = 2;
			this.c1Flex.ColumnInfo = "10,0,0,0,0,90,Columns:";
			this.c1Flex.ExtendLastCol = true;
			this.c1Flex.Location = new System.Drawing.Point(12, 32);
			this.c1Flex.Name = "c1Flex";
			this.c1Flex.Rows.DefaultSize = 18;
			this.c1Flex.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.c1Flex.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			this.c1Flex.Size = new System.Drawing.Size(688, 348);
			this.c1Flex.StyleInfo = @"Normal{Font:Tahoma, 8.25pt;}	Alternate{}	Fixed{BackColor:Control;ForeColor:Black;Border:Flat,1,ControlDark,Both;}	Highlight{BackColor:49, 106, 197;ForeColor:White;}	Focus{}	Editor{}	Search{BackColor:49, 106, 197;ForeColor:White;}	Frozen{BackColor:Beige;}	NewRow{}	EmptyArea{BackColor:Gray;Border:Flat,1,ControlDarkDark,Both;}	SelectedColumnHeader{}	SelectedRowHeader{}	GrandTotal{BackColor:Black;ForeColor:White;}	Subtotal0{BackColor:113, 111, 100;ForeColor:White;}	Subtotal1{BackColor:113, 111, 100;ForeColor:White;}	Subtotal2{BackColor:113, 111, 100;ForeColor:White;}	Subtotal3{BackColor:113, 111, 100;ForeColor:White;}	Subtotal4{BackColor:113, 111, 100;ForeColor:White;}	Subtotal5{BackColor:113, 111, 100;ForeColor:White;}	";
			this.c1Flex.TabIndex = 13;
			this.c1Flex.DoubleClick += new System.EventHandler(this.c1Flex_DoubleClick);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(12, 12);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(248, 16);
			this.label1.TabIndex = 14;
			this.label1.Text = "List of Transactions for Item";
			// 
			// cmdClose
			// 
			this.cmdClose.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdClose.Location = new System.Drawing.Point(624, 392);
			this.cmdClose.Name = "cmdClose";
			this.cmdClose.Size = new System.Drawing.Size(76, 24);
			this.cmdClose.TabIndex = 15;
			this.cmdClose.Text = "&Close";
			this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
			// 
			// cmdPrint
			// 
			this.cmdPrint.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdPrint.Location = new System.Drawing.Point(12, 392);
			this.cmdPrint.Name = "cmdPrint";
			this.cmdPrint.Size = new System.Drawing.Size(76, 24);
			this.cmdPrint.TabIndex = 16;
			this.cmdPrint.Text = "&Print";
			this.cmdPrint.Click += new System.EventHandler(this.cmdPrint_Click);
			// 
			// Fuel_Log
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(710, 428);
			this.ControlBox = false;
			this.Controls.Add(this.cmdPrint);
			this.Controls.Add(this.cmdClose);
			this.Controls.Add(this.c1Flex);
			this.Controls.Add(this.label1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Fuel_Log";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Transactions for Item";
			this.Load += new System.EventHandler(this.Fuel_Log_Load);
			((System.ComponentModel.ISupportInitialize)(this.c1Flex)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void cmdClose_Click(object sender, System.EventArgs e) {
			this.Close();
		}

		private void Fuel_Log_Load(object sender, System.EventArgs e) {
			LoadList();
		}

		private void LoadList() {
			// Stops repainting while the grid is rebound and its columns are configured; it is
			// switched back on at the end of LoadList.
			c1Flex.Redraw = false;
			c1Flex.DataSource = EBisLib.Records.Fuel.Fuel_Inventory.ListTransactionLog_ForItem(mySettings.dbString, itemID);
			ObreRa.Controls.AlignAllColumns.SetAlignmnet(this.c1Flex);

			// Every index here assumes the list's column order. Column 0 is the row ID that the
			// double-click handler reads, so it is hidden rather than removed. Column 1 is the
			// transaction type that handler tests.
			c1Flex.Cols[0].Visible = false;
			c1Flex.Cols[1].Caption = "Trans. Type";
			c1Flex.Cols[2].Caption = "From";
			c1Flex.Cols[3].Caption = "To";
			c1Flex.Cols[4].Caption = "Invoice";
			c1Flex.Cols[5].Caption = "Qty";
			c1Flex.Cols[6].Caption = "Cost/Gall";
			c1Flex.Cols[7].Caption = "Username";
			c1Flex.Cols[8].Caption = "Date Logged";
			c1Flex.Cols[1].Width = 95;
			c1Flex.Cols[2].Width = 95;
			c1Flex.Cols[3].Width = 95;
			c1Flex.Cols[4].Width = 85;
			c1Flex.Cols[5].Width = 50;
			c1Flex.Cols[6].Width = 55;
			c1Flex.Cols[7].Width = 70;
			c1Flex.Cols[8].Width = 5;

			// With "c4", a cost of 2.5 shows as 2.5000 with the culture's currency symbol; "c"
			// uses the culture's default currency decimals.
			if (mySettings.Use4DecimalsForFuel == true) {
				c1Flex.Cols[6].Format = "c4";
			} else {
				c1Flex.Cols[6].Format = "c";
			}
			
			c1Flex.Cols[5].Format = "n";
			c1Flex.Cols[8].Format = System.Globalization.DateTimeFormatInfo.CurrentInfo.SortableDateTimePattern;
			// Marks the Date Logged column with a descending sort.
			c1Flex.ShowSortAt(C1.Win.C1FlexGrid.SortFlags.Descending, 8);
			c1Flex.Redraw = true;			
		}

		/// <summary>
		/// Sets or clears the wait cursor on this form and on its MDI parent. If the form has no
		/// MDI parent, the second assignment throws and is swallowed, but the form's own cursor has
		/// already changed.
		/// </summary>
		private void SetCursorWait(bool Wait) {
			try {
				if (Wait == true) {
					this.Cursor = Cursors.WaitCursor;
					this.MdiParent.Cursor = Cursors.WaitCursor;
				} else {
					this.Cursor = Cursors.Default;
					this.MdiParent.Cursor = Cursors.Default;
				}
			} catch (Exception) {

			}
		}

		private void c1Flex_DoubleClick(object sender, System.EventArgs e) {
			// RowSel is 0 for the header row and -1 when nothing is selected, so only data rows
			// pass.
			if (c1Flex.RowSel > 0) {
				int ID = Convert.ToInt32(c1Flex[c1Flex.RowSel, 0]);
				string Type = c1Flex[c1Flex.RowSel, 1].ToString();

				// Only these two transaction types have a detail line; double-clicking any other
				// row does nothing.
				if (Type == "Direct Qty Edit" || Type == "Direct Cost Edit") {
					this.SetCursorWait(true);
					string strToDisplay = EBisLib.Records.Fuel.Fuel_Inventory.GetHistoryLine_ForDisplay(mySettings.dbString, ID, mySettings.Use4DecimalsForFuel);
					// An empty result means there is nothing to show, so no empty box pops up.
					if (strToDisplay != "") {
						MessageBox.Show(strToDisplay);
					}
					this.SetCursorWait(false);
				}
			}
			// Runs on every path, so the cursor ends as the default whatever branch was taken.
			this.SetCursorWait(false);
		}

		private void cmdPrint_Click(object sender, System.EventArgs e) {
			// The row count includes the header row, so more than 1 means at least one
			// transaction.
			if (c1Flex.Rows.Count > 1) {
				this.SetCursorWait(true);
				EBisLib.Reports.EBisReportInfo myReportInfo = RensaTra.Reports.SetEBisReportInfo.SetGeneralInfo(mySettings, "");
				// Reads the list from the database again instead of using the grid's bound source;
				// the grid supplies only the order, headers and widths.
				DataTable dtTransactions = EBisLib.Records.Fuel.Fuel_Inventory.ListTransactionLog_ForItem(mySettings.dbString, itemID);
				myReportInfo.ReportName = this.Text;
				ArrayList Headers = ObreRa.Reports.GetC1FlexWidths.GetHeaders(c1Flex);
				ArrayList Widths = ObreRa.Reports.GetC1FlexWidths.GetWidths(c1Flex);
				DataView dvData = ObreRa.Reports.GetC1FlexWidths.ReturnTableWithSortOrder(c1Flex, dtTransactions);

				RendaFen.MultiUse.Listing_Multiuse rpt = new RendaFen.MultiUse.Listing_Multiuse(myReportInfo, dvData, mySettings.UseGrayOnPrintouts, Headers, Widths, true);
				rpt.Run();
				// Shows the print dialog but no progress dialog.
				rpt.Document.Print(true, false);
				this.SetCursorWait(false);
			}
		}
	}
}
