/*
 * Shows a distributor's reply to an order, or to an order inquiry, in a read-only grid, and saves
 * line codes for the parts the user marks. The constructor stores the DataTable and options,
 * registers the "standard" and "marked" row styles, and then calls LoadList, which binds the table
 * and sets up the columns for whichever reply type it is. Double-clicking a row, or pressing
 * Select All, gives rows the "marked" style and keeps addedRecords equal to the number of marked
 * rows. The Update Line Codes button then collects column 2 and column 3 of every marked row into
 * two parallel arrays and sends them to UpdateLineCodes along with the stored connection string.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Globalization;

namespace RensaTra.PO.Part
{
	public class Obbero_OrderResults : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private C1.Win.C1FlexGrid.C1FlexGrid c1List;
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.Button cmdCancel;
		private DataTable dt;
		private bool bIsOrderInquiry;
		private string strOrderStatus = "";
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button cmdLineCode;
		private System.Windows.Forms.Button cmdSelectAll;
		private string dbString;
		/// <summary>
		/// Count of rows that have the "marked" style. cmdLineCode_Click sizes its arrays from this
		/// count, so every change to a row's style must also update it.
		/// </summary>
		private int addedRecords;
		private bool bUse4Decimals;

		public Obbero_OrderResults(string ConnectionString, DataTable t, string OrderNumber, string IssueDate, bool IsOrderInquiry, 
			string OrderStatus, bool Use4Decimals)
		{
			InitializeComponent();

            this.dbString = ConnectionString;
			dt = t;
			// The designer title ends in "Order #", so the order number is appended to form the
			// full caption.
			this.Text += OrderNumber;
			this.bIsOrderInquiry = IsOrderInquiry;
			this.strOrderStatus = OrderStatus;
			bUse4Decimals = Use4Decimals;

			//initialize grid
			c1List.Styles.Add("standard").BackColor = System.Drawing.Color.White;
			// Both styles must exist before the first double-click, because the toggle and save
			// code look them up by name.
			c1List.Styles.Add("marked").BackColor = System.Drawing.Color.FromArgb(255, 128, 128);

			LoadList();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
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
			this.label1 = new System.Windows.Forms.Label();
			c1List = new C1.Win.C1FlexGrid.C1FlexGrid();
			cmdCancel = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.cmdLineCode = new System.Windows.Forms.Button();
			this.cmdSelectAll = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.c1List)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(12, 12);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(700, 16);
			this.label1.TabIndex = 0;
			this.label1.Text = "Obbero returned the following results for your order.  If you have any questions" +
				" on the order, please contact your Obbero sales representative.";
			// 
			// c1List
			// 
			this.c1List.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
			this.c1List.AllowEditing = false;
			this.c1List.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
			this.c1List.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
			this.c1List.AutoResize = false;
			this.c1List.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
			this.c1List.AutoSearchDelay = 2;
			this.c1List.ColumnInfo = "4,0,0,0,0,90,Columns:";
			this.c1List.ExtendLastCol = true;
			this.c1List.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
			this.c1List.Location = new System.Drawing.Point(12, 96);
			this.c1List.Name = "c1List";
			this.c1List.Rows.Count = 5;
			this.c1List.Rows.DefaultSize = 18;
			this.c1List.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.c1List.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.ListBox;
			this.c1List.ShowButtons = C1.Win.C1FlexGrid.ShowButtonsEnum.Always;
			this.c1List.ShowCursor = true;
			this.c1List.Size = new System.Drawing.Size(692, 392);
			this.c1List.StyleInfo = "Normal{Font:Tahoma, 8.25pt;}\tAlternate{}\tFixed{BackColor:212, 208, 200;Fore" +
				"Color:Black;Border:Flat,1,ControlDark,Both;}\tHighlight{BackColor:10, 36, 10" +
				"6;ForeColor:White;}\tFocus{}\tEditor{}\tSearch{BackColor:10, 36, 106;ForeColor:Whit" +
				"e;}\tFrozen{BackColor:Beige;}\tNewRow{}\tEmptyArea{BackColor:Gray;Border:Flat,1,Cont" +
				"rolDarkDark,Both;}\tSelectedColumnHeader{}\tSelectedRowHeader{}\tGrandTotal{BackColor" +
				":Black;ForeColor:White;}\tSubtotal0{BackColor:64, 64, 64;ForeColor:White;}\tSubtotal" +
				"1{BackColor:64, 64, 64;ForeColor:White;}\tSubtotal2{BackColor:64, 64, 64;ForeColor:Wh" +
				"ite;}\tSubtotal3{BackColor:64, 64, 64;ForeColor:White;}\tSubtotal4{BackColor:64, 64, " +
				"64;ForeColor:White;}\tSubtotal5{BackColor:64, 64, 64;ForeColor:White;}\t";
			this.c1List.TabIndex = 2;
			this.c1List.DoubleClick += new System.EventHandler(this.c1List_DoubleClick);
			// 
			// cmdCancel
			// 
			this.cmdCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdCancel.Location = new System.Drawing.Point(592, 500);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(112, 24);
			this.cmdCancel.TabIndex = 5;
			this.cmdCancel.Text = "Close";
			this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(12, 44);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(692, 44);
			this.label2.TabIndex = 6;
			this.label2.Text = @"You can also select the part numbers that you wish to set the line codes for.  A part number's line code is used to determine what manufacturer you prefer to order the part from.  Double-click on the desired parts (to turn the row red) and then press the ""Update Line Codes"" button.";
			// 
			// groupBox1
			// 
			this.groupBox1.Location = new System.Drawing.Point(12, 32);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(692, 4);
			this.groupBox1.TabIndex = 7;
			this.groupBox1.TabStop = false;
			// 
			// cmdLineCode
			// 
			this.cmdLineCode.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdLineCode.Location = new System.Drawing.Point(132, 500);
			this.cmdLineCode.Name = "cmdLineCode";
			this.cmdLineCode.Size = new System.Drawing.Size(112, 24);
			this.cmdLineCode.TabIndex = 8;
			this.cmdLineCode.Text = "Update Line Codes";
			this.cmdLineCode.Click += new System.EventHandler(this.cmdLineCode_Click);
			// 
			// cmdSelectAll
			// 
			this.cmdSelectAll.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdSelectAll.Location = new System.Drawing.Point(12, 500);
			this.cmdSelectAll.Name = "cmdSelectAll";
			this.cmdSelectAll.Size = new System.Drawing.Size(112, 24);
			this.cmdSelectAll.TabIndex = 9;
			this.cmdSelectAll.Text = "Select &All";
			this.cmdSelectAll.Click += new System.EventHandler(this.cmdSelectAll_Click);
			// 
			// Obbero_OrderResults
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(718, 540);
			this.Controls.Add(this.cmdSelectAll);
			this.Controls.Add(this.cmdLineCode);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.cmdCancel);
			this.Controls.Add(this.c1List);
			this.Controls.Add(this.label1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Obbero_OrderResults";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Information for Obbero Order #";
			((System.ComponentModel.ISupportInitialize)(this.c1List)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void cmdCancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void LoadList()
		{
			// Repainting is turned off while the columns are set up and turned back on at the end,
			// so the grid draws once instead of after each change.
			c1List.Redraw = false;
			c1List.DataSource = dt;
			ObreRa.Controls.AlignAllColumns.SetAlignmnet(c1List);
			
			// The table's columns are set up by position, so the DataTable must list them in the
			// order assumed here. That is columns 0–9 for an order reply and 0–10 for an inquiry
			// reply. Column 2 must hold the part number and column 3 the line code, because the
			// save code reads those two positions.
			if (bIsOrderInquiry == false)			// NOT an inquiry
			{
				c1List.Cols[0].Visible = false;
				c1List.Cols[1].Visible = false;
				c1List.Cols[2].Caption = "Part Number";
				c1List.Cols[2].Width = 120;
				c1List.Cols[3].Caption = "Line Code";
				c1List.Cols[3].Width = 70;
				c1List.Cols[4].Visible = false;
				c1List.Cols[5].Caption = "Qty";
				c1List.Cols[5].Width = 50;
				c1List.Cols[5].Format = "n";
				c1List.Cols[6].Visible = false;
				c1List.Cols[7].Caption = "Notes";
				c1List.Cols[7].Width = 170;
				c1List.Cols[8].Caption = "Price Ea.";
				c1List.Cols[8].Width = 5;
				if (bUse4Decimals) 
				{
					// "c4" shows currency with four decimals and "c2" with two, in the current
					// culture. For example, 12.5 shows as 12.5000 or 12.50.
					c1List.Cols[8].Format = "c4";
				}
				else {
					c1List.Cols[8].Format = "c2";
				}
				c1List.Cols[9].Visible = false;
			}
			else	// Order Inquiry
			{
				c1List.Cols[0].Visible = false;
				c1List.Cols[1].Visible = false;
				c1List.Cols[2].Caption = "Part Number";
				c1List.Cols[2].Width = 160;
				c1List.Cols[3].Caption = "Line Code";
				c1List.Cols[3].Width = 70;
				c1List.Cols[4].Visible = false;
				c1List.Cols[5].Caption = "Qty";
				c1List.Cols[5].Width = 70;
				c1List.Cols[5].Format = "n";
				c1List.Cols[6].Caption = "Max Back.";
				c1List.Cols[6].Width = 70;
				c1List.Cols[6].Format = "n";
				c1List.Cols[7].Caption = "Promised";
				c1List.Cols[7].Width = 90;
				c1List.Cols[7].Format = DateTimeFormatInfo.CurrentInfo.ShortDatePattern;
				c1List.Cols[8].Caption = "Price Ea.";
				c1List.Cols[8].Width = 90;
				if (bUse4Decimals) 
				{
					c1List.Cols[8].Format = "c4";
				}
				else 
				{
					c1List.Cols[8].Format = "c2";
				}
				c1List.Cols[9].Caption = "Notes";
				c1List.Cols[9].Width = 5;
				c1List.Cols[10].Visible = false;
			}
			c1List.Redraw = true;
		}

		private void c1List_DoubleClick(object sender, System.EventArgs e)
		{
			string strStyle = "";
			
			try 
			{
				// A row with no style assigned makes this lookup throw, and the catch treats that
				// row as unmarked.
				strStyle = c1List.Rows[c1List.RowSel].Style.Name;
			}
			catch (Exception ex)
			{
				strStyle = "";
			}

			// Row 0 is the header row, so RowSel > 0 keeps the header from being toggled. Each
			// toggle changes addedRecords by one in the same direction as the style change.
			if (c1List.RowSel > 0 && strStyle != "marked") 
			{
				c1List.Rows[c1List.RowSel].Style=c1List.Styles["marked"];
				addedRecords = addedRecords + 1;
			}
			else if (c1List.RowSel > 0 && strStyle == "marked") 
			{
				c1List.Rows[c1List.RowSel].Style=c1List.Styles["standard"];
				addedRecords = addedRecords - 1;
			}
		}

		private void cmdSelectAll_Click(object sender, System.EventArgs e)
		{
			SetCursorWait(true);
			// The count is reset before the loop, so rows that were already marked are not counted
			// twice. With 5 data rows, the count ends at 5.
			addedRecords = 0;
			for (int i = 1; i < c1List.Rows.Count; i++) 
			{
				addedRecords = addedRecords + 1;
				c1List.Rows[i].Style=c1List.Styles["marked"];
			}
			SetCursorWait(false);
		}

		#region SetCursorWait
		private void SetCursorWait(bool Wait)
		{
			try 
			{
				if (Wait) 
				{
					this.Cursor = Cursors.WaitCursor;
					// If the form has no MDI parent, this line throws and the catch returns. By
					// then the form's own cursor has already been set.
					this.MdiParent.Cursor = Cursors.WaitCursor;
				}
				else 
				{ 
					this.Cursor = Cursors.Default;
					this.MdiParent.Cursor = Cursors.Default;
				}
			}
			catch (Exception ex) 
			{return;}
		}
		#endregion

		private void cmdLineCode_Click(object sender, System.EventArgs e)
		{
			string strStyle = "";

			if (addedRecords == 0) 
			{
				MessageBox.Show("No parts are selected.");
				return;
			}
			
			// Both arrays are parallel: the same index holds one part's number and its line code,
			// in grid row order. For example, if rows 2 and 5 are marked, index 0 comes from row 2
			// and index 1 from row 5.
			string[] itemNumbers = new string[addedRecords];
			string[] itemLines = new string[addedRecords];

			int index = 0;
			// Rows start at 1 to skip the header, and only rows with the "marked" style are
			// copied.
			for (int i = 1; i < c1List.Rows.Count; i++) 
			{
				try 
				{
					strStyle = c1List.Rows[i].Style.Name;
				}
				catch (Exception ex)
				{
					strStyle = "";
				}
							
				if (strStyle == "marked")
				{
					itemNumbers[index]=c1List[i,2].ToString();
					itemLines[index]=c1List[i,3].ToString();
			
					index++;
				}	
			}

			// Update the line codes
			SetCursorWait(true);
			EBisLib.Records.MasterParts.General.UpdateLineCodes(this.dbString, itemNumbers, itemLines);
			SetCursorWait(false);

			MessageBox.Show("The appropriate part numbers have been updated to have the selected line codes.");
		}
	}
}
