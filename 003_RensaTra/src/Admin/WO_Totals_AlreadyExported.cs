/*
 * Shows the orders whose totals were already exported, loaded from the database for the current
 * location and company when the form loads and reloaded after every change. Each button asks for
 * confirmation with No as the default. It then has the record layer clear the warranty or
 * non-warranty export date, either for the order in the selected row's first column or for all
 * orders, and rebinds the grid. The Settings passed to the constructor supply the connection
 * string, location and company for every call. Escape in the grid closes the dialog.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using EBisLib;

namespace RensaTra.Admin
{
	/// <summary>
	/// Displays the R/O or Ws/O that has been exported already.
	/// </summary>
	public class WO_Totals_AlreadyExported : System.Windows.Forms.Form
	{
		#region Objects

		private System.Windows.Forms.Label label1;
		public C1.Win.C1FlexGrid.C1FlexGrid c1List1;
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.Button cmdRemoveNonWarr;
		private System.Windows.Forms.Button cmdRemoveWarr;
		private System.Windows.Forms.Button cmdClearAllNonWarr;
		private System.Windows.Forms.Button cmdClearWarr;

		// Misc.
		private Settings mySettings = null;

		#endregion Objects

		#region Constructor and Dispose

		public WO_Totals_AlreadyExported(Settings settings)
		{
			InitializeComponent();

			mySettings = settings;
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#endregion Constructor and Dispose

		#region Form Handler Events

		/// <summary>
		/// Load fires on first show, after the constructor has already stored the settings that
		/// LoadList needs.
		/// </summary>
		private void WO_Totals_AlreadyExported_Load(object sender, System.EventArgs e)
		{
			LoadList();
		}
		
		private void LoadList()
		{
			// Load grid
			c1List1.Redraw = false;
			// Redraw stays off while the data source and column layout are replaced, so the grid
			// paints only once when it is turned back on. Column 0 holds the order identifier the
			// buttons read, and columns 1 and 2 show dates in short date format.
			c1List1.DataSource = EBisLib.Records.WO.Overview.List_ExportedWOROs(mySettings.dbString, mySettings.glb_LocNow, mySettings.UsingCompany);
			c1List1.Cols[0].Width = 130;
			c1List1.Cols[1].Width = 90;
			c1List1.Cols[1].Format = "d";
			c1List1.Cols[2].Width = 5;
			c1List1.Cols[2].Format = "d";
			// Sorting on column 0 puts orders back in identifier order after every reload.
			c1List1.ShowSortAt(SortFlags.Ascending, 0);
			c1List1.Redraw = true;
		}

		#endregion Form Handler Events

		#region Designer generated code

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WO_Totals_AlreadyExported));
			this.label1 = new System.Windows.Forms.Label();
			this.c1List1 = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.cmdRemoveNonWarr = new System.Windows.Forms.Button();
			this.cmdRemoveWarr = new System.Windows.Forms.Button();
			this.cmdClearAllNonWarr = new System.Windows.Forms.Button();
			this.cmdClearWarr = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.c1List1)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(12, 12);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(338, 44);
			this.label1.TabIndex = 72;
			this.label1.Text = "Below"+" is a list of each work order or repair order that has had their t" +
				"otals exported.  You can remove the date logged in order to automatically " +
				"re-export it.  You can also export the totals manually.";
			// 
			// c1List1
			// 
			this.c1List1.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
			this.c1List1.AllowEditing = false;
			this.c1List1.AutoResize = false;
			this.c1List1.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
			this.c1List1.AutoSearchDelay = 2;
			this.c1List1.ColumnInfo = "4,0,0,0,0,90,Columns:";
			this.c1List1.ExtendLastCol = true;
			this.c1List1.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Raised;
			this.c1List1.Location = new System.Drawing.Point(12, 60);
			this.c1List1.Name = "c1List1";
			this.c1List1.Rows.Count = 5;
			this.c1List1.Rows.DefaultSize = 18;
			this.c1List1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.c1List1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			this.c1List1.ShowButtons = C1.Win.C1FlexGrid.ShowButtonsEnum.WhenEditing;
			this.c1List1.ShowCursor = true;
			this.c1List1.Size = new System.Drawing.Size(336, 336);
			this.c1List1.StyleInfo = resources.GetString("c1List1.StyleInfo");
			this.c1List1.TabIndex = 0;
			this.c1List1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.c1List1_KeyPress);
			// 
			// cmdRemoveNonWarr
			// 
			this.cmdRemoveNonWarr.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdRemoveNonWarr.Location = new System.Drawing.Point(12, 404);
			this.cmdRemoveNonWarr.Name = "cmdRemoveNonWarr";
			this.cmdRemoveNonWarr.Size = new System.Drawing.Size(164, 24);
			this.cmdRemoveNonWarr.TabIndex = 1;
			this.cmdRemoveNonWarr.Text = "Remove Non-Warranty Date";
			this.cmdRemoveNonWarr.Click += new System.EventHandler(this.cmdRemoveNonWarr_Click);
			// 
			// cmdRemoveWarr
			// 
			this.cmdRemoveWarr.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdRemoveWarr.Location = new System.Drawing.Point(184, 404);
			this.cmdRemoveWarr.Name = "cmdRemoveWarr";
			this.cmdRemoveWarr.Size = new System.Drawing.Size(164, 24);
			this.cmdRemoveWarr.TabIndex = 2;
			this.cmdRemoveWarr.Text = "Remove Warranty Date";
			this.cmdRemoveWarr.Click += new System.EventHandler(this.cmdRemoveWarr_Click);
			// 
			// cmdClearAllNonWarr
			// 
			this.cmdClearAllNonWarr.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdClearAllNonWarr.Location = new System.Drawing.Point(12, 436);
			this.cmdClearAllNonWarr.Name = "cmdClearAllNonWarr";
			this.cmdClearAllNonWarr.Size = new System.Drawing.Size(164, 24);
			this.cmdClearAllNonWarr.TabIndex = 3;
			this.cmdClearAllNonWarr.Text = "Clear All Non-Warranty Dates";
			this.cmdClearAllNonWarr.Click += new System.EventHandler(this.cmdClearAllNonWarr_Click);
			// 
			// cmdClearWarr
			// 
			this.cmdClearWarr.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdClearWarr.Location = new System.Drawing.Point(184, 436);
			this.cmdClearWarr.Name = "cmdClearWarr";
			this.cmdClearWarr.Size = new System.Drawing.Size(164, 24);
			this.cmdClearWarr.TabIndex = 4;
			this.cmdClearWarr.Text = "Clear All Warranty Dates";
			this.cmdClearWarr.Click += new System.EventHandler(this.cmdClearWarr_Click);
			// 
			// WO_Totals_AlreadyExported
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(362, 473);
			this.Controls.Add(this.cmdClearWarr);
			this.Controls.Add(this.cmdClearAllNonWarr);
			this.Controls.Add(this.cmdRemoveWarr);
			this.Controls.Add(this.cmdRemoveNonWarr);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.c1List1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "WO_Totals_AlreadyExported";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "List of Exported W/Os & R/Os";
			this.Load += new System.EventHandler(this.WO_Totals_AlreadyExported_Load);
			((System.ComponentModel.ISupportInitialize)(this.c1List1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#region Form Handler Events

		private void c1List1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Character 27 is Escape.
			if (e.KeyChar == (char)27)
			{
				e.Handled = true;			// Because we're closing
				Close();
			}
		}
		
		private void cmdRemoveNonWarr_Click(object sender, System.EventArgs e)
		{
			// Row 0 is the grid's header row, so only a selected data row passes. With an empty
			// list the button does nothing.
			if (c1List1.RowSel > 0)
			{
				// Button2 (No) is the default, so pressing Enter does not clear the date.
				if (MessageBox.Show(this, "Clear the non-warranty export date for: " + c1List1[c1List1.RowSel, 0].ToString() + "?", "Clear Date?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
				{
					this.Cursor = Cursors.WaitCursor;

					// The final false selects the non-warranty date. The order is identified by
					// the text in column 0 of the selected row.
					EBisLib.Records.WO.Overview.Clear_ExportDates_Individual(mySettings.dbString, c1List1[c1List1.RowSel, 0].ToString(), mySettings.glb_LocNow, mySettings.UsingCompany, false);

					// The grid is reloaded so it shows the data as it stands after the clear.
					LoadList();
					this.Cursor = Cursors.Default;
					MessageBox.Show("The specified item was cleared.");
				}
			}
		}

		private void cmdRemoveWarr_Click(object sender, System.EventArgs e)
		{
			if (c1List1.RowSel > 0)
			{
				if (MessageBox.Show(this, "Clear the warranty export date for: " + c1List1[c1List1.RowSel, 0].ToString() + "?", "Clear Date?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
				{
					this.Cursor = Cursors.WaitCursor;

					// Here true selects the warranty date, matching the prompt.
					EBisLib.Records.WO.Overview.Clear_ExportDates_Individual(mySettings.dbString, c1List1[c1List1.RowSel, 0].ToString(), mySettings.glb_LocNow, mySettings.UsingCompany, true);

					LoadList();
					this.Cursor = Cursors.Default;
					MessageBox.Show("The specified item was cleared.");
				}
			}
		}

		private void cmdClearAllNonWarr_Click(object sender, System.EventArgs e)
		{
			// Although every order is cleared, a data row must still be selected, so this does
			// nothing on an empty list.
			if (c1List1.RowSel > 0)
			{
				if (MessageBox.Show(this, "Clear ALL non-warranty export dates?", "Clear ALL Dates?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
				{
					this.Cursor = Cursors.WaitCursor;

					// False clears the non-warranty date of all orders for the settings' location
					// and company.
					EBisLib.Records.WO.Overview.Clear_AllExportDates(mySettings.dbString, mySettings.glb_LocNow, mySettings.UsingCompany, false);

					LoadList();
					this.Cursor = Cursors.Default;
					MessageBox.Show("All non-warranty export dates were cleared.");
				}
			}
		}

		private void cmdClearWarr_Click(object sender, System.EventArgs e)
		{
			if (c1List1.RowSel > 0)
			{
				if (MessageBox.Show(this, "Clear ALL warranty export dates?", "Clear ALL Dates?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
				{
					this.Cursor = Cursors.WaitCursor;

					// True clears the warranty date of all orders for the settings' location and
					// company.
					EBisLib.Records.WO.Overview.Clear_AllExportDates(mySettings.dbString, mySettings.glb_LocNow, mySettings.UsingCompany, true);

					LoadList();
					this.Cursor = Cursors.Default;
					MessageBox.Show("All warranty export dates were cleared.");
				}
			}
		}

		#endregion Form Handler Events
	}
}
