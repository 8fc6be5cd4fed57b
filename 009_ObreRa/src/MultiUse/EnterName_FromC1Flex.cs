/*
 * Each ShowScreen overload builds this form, shows it modally, reads strVal after the dialog
 * closes and then disposes the form. The constructor binds the DataTable to the grid and applies
 * the header row, the column widths, left alignment, the button caption and an optional
 * preselected row. Double-click or Enter on the grid calls SelectItem, which copies one cell of
 * the selected row into strVal and closes the form. Escape or the button clears strVal and closes,
 * so an empty result means nothing was picked.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

namespace ObreRa.MultiUse
{
	/// <summary>
	/// The user of this can get the returned string value from the static function, ShowScreen().
	/// If the value returned is empty, then it means the user clicked Cancel button.
	/// </summary>
	public class EnterName_FromC1Flex : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblCaption;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button cmdCancel;
		private C1.Win.C1FlexGrid.C1FlexGrid c1List;
		/// <summary>
		/// Grid column whose cell in the selected row becomes the returned value.
		/// </summary>
		private int intReturnCol;
		private bool bShowColumnHeader;
		private System.ComponentModel.Container components = null;

		private string strSelectedValue;
		private int intTextColNumber;
		/// <summary>
		/// Starts empty, so closing the form from its title bar also returns an empty string.
		/// </summary>
		private string strVal = "";

		public EnterName_FromC1Flex(string FormText, string LabelText, System.Data.DataTable dt, 
			bool ShowColumnHeader, int ReturnCol, ArrayList columnWidthPercents, 
			string ButtonText, string SelectedValue, int TextColNumber)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			this.Text = FormText;
			this.lblCaption.Text = LabelText;
			this.intReturnCol = ReturnCol;
			this.bShowColumnHeader = ShowColumnHeader;
			this.strSelectedValue = SelectedValue;
			this.intTextColNumber = TextColNumber;

			// Painting stays off while the grid is reshaped below and is turned back on at the end
			// of the constructor.
			c1List.Redraw = false;
			this.c1List.DataSource = dt;
				// With headers, row 0 is a fixed row showing the column names and data starts at
				// row 1. Without headers, row 0 is the first data row.
				this.c1List.Rows.Fixed = (ShowColumnHeader ? 1 : 0);

			if (columnWidthPercents != null)
			{
				for (int i=0; i<columnWidthPercents.Count; i++)
				{
					// A zero entry hides the grid column at the same index instead of sizing it.
					if(Convert.ToDouble(columnWidthPercents[i]) == 0)
					{
						this.c1List.Cols[i].Visible = false;
					}
					else
					{
						// Each entry is a fraction of the grid width. For example, 0.5 on the
						// 332-pixel grid gives a 166-pixel column.
						this.c1List.Cols[i].Width = Convert.ToInt32(c1List.Width*Convert.ToDouble(columnWidthPercents[i]));
					}
				}
			}

			if (this.c1List.Cols.Count > 0)
			{
				for (int i = 0; i < this.c1List.Cols.Count; i++)
				{
					this.c1List.Cols[i].TextAlign = TextAlignEnum.LeftTop;
					this.c1List.Cols[i].TextAlignFixed = TextAlignEnum.LeftTop;
				}
			}

			if(ButtonText != "")
			{
				this.cmdCancel.Text = ButtonText;
			}

			// make the currently selected value highlighted if any to be highlighted
			if(this.strSelectedValue != "")
			{
				try
				{	//FindRow() cannot set the current cell
					// Searches column intTextColNumber starting at row 0. Any exception is
					// swallowed below, which leaves no row preselected.
					int iRow = this.c1List.FindRow(this.strSelectedValue, 0, intTextColNumber, false);
					if(iRow != -1)
					{
						// Setting RowSel as well as Row makes SelectItem read this row if the user
						// just presses Enter.
						this.c1List.Row = iRow;
						this.c1List.RowSel = iRow;
					}
				}
				catch(Exception)
				{
				}
			}

			c1List.Redraw = true;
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
		private void InitializeComponent()
		{
			this.c1List = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.lblCaption = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.cmdCancel = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.c1List)).BeginInit();
			this.SuspendLayout();
			// 
			// c1List
			// 
			this.c1List.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
			this.c1List.AllowEditing = false;
			this.c1List.AutoResize = false;
			this.c1List.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
			this.c1List.AutoSearchDelay = 2;
			this.c1List.ColumnInfo = "4,0,0,0,0,75,Columns:";
			this.c1List.ExtendLastCol = true;
			this.c1List.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Raised;
			this.c1List.Location = new System.Drawing.Point(12, 56);
			this.c1List.Name = "c1List";
			this.c1List.Rows.Count = 5;
			this.c1List.Rows.DefaultSize = 17;
			this.c1List.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.c1List.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			this.c1List.ShowButtons = C1.Win.C1FlexGrid.ShowButtonsEnum.WhenEditing;
			this.c1List.ShowCursor = true;
			this.c1List.Size = new System.Drawing.Size(332, 252);
			this.c1List.StyleInfo = "Normal{Font:Microsoft Sans Serif, 8.25pt;}\t" +
				"Alternate{}\t" +
				"Fixed{BackColor:212, 208, 200;ForeColor:Black;Border:Flat,1,ControlDark,Both;}\t" +
				"Highlight{BackColor:10, 36, 106;ForeColor:White;}\t" +
				"Focus{}\t" +
				"Editor{}\t" +
				"Search{BackColor:10, 36, 106;ForeColor:White;}\t" +
				"Frozen{BackColor:Beige;}\t" +
				"NewRow{}\t" +
				"EmptyArea{BackColor:Gray;Border:Flat,1,ControlDarkDark,Both;}\t" +
				"SelectedColumnHeader{}\t" +
				"SelectedRowHeader{}\t" +
				"GrandTotal{BackColor:Black;ForeColor:White;}\t" +
				"Subtotal0{BackColor:64, 64, 64;ForeColor:White;}\t" +
				"Subtotal1{BackColor:64, 64, 64;ForeColor:White;}\t" +
				"Subtotal2{BackColor:64, 64, 64;ForeColor:White;}\t" +
				"Subtotal3{BackColor:64, 64, 64;ForeColor:White;}\t" +
				"Subtotal4{BackColor:64, 64, 64;ForeColor:White;}\t" +
				"Subtotal5{BackColor:64, 64, 64;ForeColor:White;}\t";
			this.c1List.TabIndex = 4;
			this.c1List.DoubleClick += new System.EventHandler(this.c1List_DoubleClick);
			this.c1List.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.c1List_KeyPress);
			// 
			// lblCaption
			// 
			this.lblCaption.Location = new System.Drawing.Point(12, 36);
			this.lblCaption.Name = "lblCaption";
			this.lblCaption.Size = new System.Drawing.Size(328, 20);
			this.lblCaption.TabIndex = 5;
			this.lblCaption.Text = "lblCaption";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(12, 12);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(300, 16);
			this.label1.TabIndex = 7;
			this.label1.Text = "Double click on the list to select the proper item.";
			// 
			// cmdCancel
			// 
			this.cmdCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdCancel.Location = new System.Drawing.Point(268, 320);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.TabIndex = 9;
			this.cmdCancel.Text = "C&ancel";
			this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
			// 
			// EnterName_FromC1Flex
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(358, 356);
			this.Controls.Add(this.cmdCancel);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.lblCaption);
			this.Controls.Add(this.c1List);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "EnterName_FromC1Flex";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "EnterName_FromC1Flex";
			this.Load += new System.EventHandler(this.EnterName_FromC1Flex_Load);
			this.Closed += new System.EventHandler(this.EnterName_FromC1Flex_Closed);
			((System.ComponentModel.ISupportInitialize)(this.c1List)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		public static string ShowScreen(string FormText, string LabelText, System.Data.DataTable dt, 
			bool ShowColumnHeader, int ReturnCol, ArrayList columnWidthPercents)
		{
			return EnterName_FromC1Flex.ShowScreen(FormText, LabelText, dt, ShowColumnHeader, 
				ReturnCol, columnWidthPercents, "");
		}

		public static string ShowScreen(string FormText, string LabelText, System.Data.DataTable dt, 
			bool ShowColumnHeader, int ReturnCol, ArrayList columnWidthPercents, string ButtonText)
		{
			// No selected value is passed, so no row is preselected.
			EnterName_FromC1Flex dlgEnterNames = 
				new EnterName_FromC1Flex(FormText, LabelText, dt, 
				ShowColumnHeader, ReturnCol, columnWidthPercents, 
				ButtonText, "", ReturnCol);
			dlgEnterNames.ShowDialog();
			// strVal is read after ShowDialog returns and before Dispose.
			string s = dlgEnterNames.strVal;
			dlgEnterNames.Dispose();
			return s;
		}

		public static string ShowScreen(string FormText, string LabelText, System.Data.DataTable dt, 
			bool ShowColumnHeader, int ReturnCol, ArrayList columnWidthPercents, string ButtonText,
			bool NoDoubleClickWording, ArrayList columnHeaders)
		{
			EnterName_FromC1Flex dlgEnterNames = 
				new EnterName_FromC1Flex(FormText, LabelText, dt, 
				ShowColumnHeader, ReturnCol, columnWidthPercents, 
				ButtonText, "", ReturnCol);
			// Hides the instruction label and moves the caption into its place. The grid then
			// moves up and grows to fill the freed space.
			dlgEnterNames.label1.Visible = false;
			dlgEnterNames.lblCaption.Top = dlgEnterNames.label1.Top;
			dlgEnterNames.c1List.Top = 24;
			dlgEnterNames.c1List.Height = 280;
			if (columnHeaders != null)
			{
				for (int i=0; i<columnHeaders.Count; i++)
				{
					// Captions are applied after the table is bound, so they replace the column
					// names. They show only when ShowColumnHeader created the fixed header row.
					dlgEnterNames.c1List.Cols[i].Caption = columnHeaders[i].ToString();
				}
			}

			dlgEnterNames.ShowDialog();
			string s = dlgEnterNames.strVal;
			dlgEnterNames.Dispose();
			return s;
		}


		public static string ShowScreen(string FormText, string LabelText, System.Data.DataTable dt, 
			bool ShowColumnHeader, int ReturnCol, ArrayList columnWidthPercents, 
			string ButtonText, string SelectedValue, int TextColNumber)
		{
			EnterName_FromC1Flex dlgEnterNames = 
				new EnterName_FromC1Flex(FormText, LabelText, dt, 
				ShowColumnHeader, ReturnCol, columnWidthPercents, 
				ButtonText, SelectedValue, TextColNumber);
			dlgEnterNames.ShowDialog();
			string s = dlgEnterNames.strVal;
			dlgEnterNames.Dispose();
			return s;
		}


		public static string ShowScreen(string FormText, string LabelText, System.Data.DataTable dt, bool ShowColumnHeader, int ReturnCol)
		{
			// A null width list leaves every column at the grid's default width.
			return EnterName_FromC1Flex.ShowScreen(FormText, LabelText, dt, ShowColumnHeader, ReturnCol, null, "", "", ReturnCol);
		}

		public static string ShowScreen(string FormText, string LabelText, System.Data.DataTable dt, 
			bool ShowColumnHeader, int ReturnCol, string SelectedValue, int TextColNumber)
		{
			return EnterName_FromC1Flex.ShowScreen(FormText, LabelText, dt, ShowColumnHeader, ReturnCol, null, "", SelectedValue, TextColNumber);
		}

		private void EnterName_FromC1Flex_Load(object sender, System.EventArgs e)
		{
			// Focus goes to the grid so that Enter, Escape and typed search keys reach it at once.
			this.c1List.Focus();
		}

		private void c1List_DoubleClick(object sender, System.EventArgs e)
		{
			SelectItem();
		}

		private void c1List_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Marking the key handled keeps the grid from also processing it.
			if(e.KeyChar == 27) // ESCAPE
			{
				e.Handled = true;
				this.strVal = "";
				this.Close();
				return;
			}
			if(e.KeyChar == 13) //ENTER	
			{
				e.Handled = true;
				SelectItem();
			}
		}

		private void SelectItem()
		{
			// The selected row must be a data row. With headers, row 0 is the header, so RowSel
			// must be at least 1. Without headers, row 0 is valid and only -1 (no selection) is
			// refused.
			if ((this.bShowColumnHeader && this.c1List.RowSel>0) ||
				(!this.bShowColumnHeader && this.c1List.RowSel>=0))
			{
				this.strVal = this.c1List[this.c1List.RowSel, this.intReturnCol].ToString();
				this.Close();
			}
		}

		private void cmdCancel_Click(object sender, System.EventArgs e)
		{
			// Clearing strVal makes the caller receive an empty string, the cancel result.
			this.strVal = "";
			this.Close();
		}

		private void EnterName_FromC1Flex_Closed(object sender, System.EventArgs e)
		{
		}
	}
}
