/*
 * Shows a read-only grid of part instances still under warranty and lets the user open the
 * selected row's work order or purchase order. ShowScreen builds the dialog from the caller's
 * table, shows it modally and returns the result after it closes. The result starts as Cancel with
 * empty values, so closing without a choice reports Cancel. Each Go to button reads the selected
 * row, checks the user's view permission, fills the result and closes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using C1.Win.C1FlexGrid;

namespace RensaTra.WO.Parts
{
	/// <summary>
	/// Summary description for WarrantyInfo.
	/// </summary>
	public class WarrantyInfo : System.Windows.Forms.Form
	{
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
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

		private System.Windows.Forms.Label label1;
		private C1.Win.C1FlexGrid.C1FlexGrid c1List;
		private System.Windows.Forms.Button cmdWO;
		private System.Windows.Forms.Button cmdPO;
		private System.Windows.Forms.Button cmdClose;

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WarrantyInfo));
			this.label1 = new System.Windows.Forms.Label();
			this.c1List = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.cmdWO = new System.Windows.Forms.Button();
			this.cmdPO = new System.Windows.Forms.Button();
			this.cmdClose = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.c1List)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(12, 12);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(256, 20);
			this.label1.TabIndex = 0;
			this.label1.Text = "Instances of parts still under warranty";
			// 
			// c1List
			// 
			this.c1List.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
			this.c1List.AllowEditing = false;
			this.c1List.AutoResize = false;
			this.c1List.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
			this.c1List.AutoSearchDelay = 2D;
			this.c1List.ColumnInfo = "4,0,0,0,0,90,Columns:";
			this.c1List.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
			this.c1List.ExtendLastCol = true;
			this.c1List.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Inset;
			this.c1List.Location = new System.Drawing.Point(12, 32);
			this.c1List.Name = "c1List";
			this.c1List.Rows.Count = 5;
			this.c1List.Rows.DefaultSize = 18;
			this.c1List.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.c1List.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			this.c1List.ShowButtons = C1.Win.C1FlexGrid.ShowButtonsEnum.WithFocus;
			this.c1List.ShowCursor = true;
			this.c1List.Size = new System.Drawing.Size(608, 172);
			this.c1List.StyleInfo = resources.GetString("c1List.StyleInfo");
			this.c1List.TabIndex = 0;
			// 
			// cmdWO
			// 
			this.cmdWO.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdWO.Location = new System.Drawing.Point(12, 216);
			this.cmdWO.Name = "cmdWO";
			this.cmdWO.Size = new System.Drawing.Size(92, 28);
			this.cmdWO.TabIndex = 1;
			this.cmdWO.Text = "Go to W/O";
			this.cmdWO.Click += new System.EventHandler(this.cmdWO_Click);
			// 
			// cmdPO
			// 
			this.cmdPO.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdPO.Location = new System.Drawing.Point(112, 216);
			this.cmdPO.Name = "cmdPO";
			this.cmdPO.Size = new System.Drawing.Size(92, 28);
			this.cmdPO.TabIndex = 2;
			this.cmdPO.Text = "Go to P/O";
			this.cmdPO.Click += new System.EventHandler(this.cmdPO_Click);
			// 
			// cmdClose
			// 
			this.cmdClose.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdClose.Location = new System.Drawing.Point(528, 216);
			this.cmdClose.Name = "cmdClose";
			this.cmdClose.Size = new System.Drawing.Size(92, 28);
			this.cmdClose.TabIndex = 3;
			this.cmdClose.Text = "&Close";
			this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
			// 
			// WarrantyInfo
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(634, 257);
			this.Controls.Add(this.cmdClose);
			this.Controls.Add(this.cmdPO);
			this.Controls.Add(this.cmdWO);
			this.Controls.Add(this.c1List);
			this.Controls.Add(this.label1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "WarrantyInfo";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Warranty Information for Part";
			((System.ComponentModel.ISupportInitialize)(this.c1List)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private Settings mySettings;
		private WarrantyInfo_Result r;
		private System.ComponentModel.Container components;

		public WarrantyInfo(Settings settings, System.Data.DataTable dt)
		{
			InitializeComponent();
			mySettings	= settings;
			r.Choice	= enumWarrantyInfo.Cancel;
			r.Item		= 0;
			r.Number	= "";
			r.Vendor	= "";

			LoadList(dt);
		}

		public static WarrantyInfo_Result ShowScreen(Settings settings, System.Data.DataTable dt)
		{
			WarrantyInfo w = new WarrantyInfo(settings, dt);
			w.ShowDialog();
			// The result is read before Dispose, because it is the dialog's only output.
			WarrantyInfo_Result ret = w.r;
			w.Dispose();
			w = null;

			return ret;
		}

		/// <summary>
		/// The column indexes assume this field order in the caller's table: part number, work
		/// order, item, qty, vendor, purchase order, a hidden column, then warranty date.
		/// </summary>
		private void LoadList(System.Data.DataTable dt)
		{
			// Redraw stays off while binding and setting up columns, so the grid repaints once at
			// the end.
			c1List.Redraw = false;
			c1List.DataSource = dt;

			ObreRa.Controls.AlignAllColumns.SetAlignmnet(c1List);

			c1List.Cols[0].Width = 90;
			c1List.Cols[0].Caption = "Part Number";

			c1List.Cols[1].Width = 120;
			c1List.Cols[1].Caption = "Work Order";

			c1List.Cols[2].Width = 40;
			c1List.Cols[2].Caption = "Item";

			c1List.Cols[3].Width = 40;
			c1List.Cols[3].Caption = "Qty";

			c1List.Cols[4].Width = 115;
			c1List.Cols[4].Caption = "Vendor";

			c1List.Cols[5].Width = 100;
			c1List.Cols[5].Caption = "Purchase Order";

			c1List.Cols[6].Visible = false;

			c1List.Cols[7].Format = "d";
			c1List.Cols[7].Width = 5;
			c1List.Cols[7].Caption = "Warranty Date";
			c1List.ShowSortAt(C1.Win.C1FlexGrid.SortFlags.Ascending, 7);
			
			c1List.Redraw = true;
		}

		private void cmdWO_Click(object sender, System.EventArgs e)
		{
			// Row 0 holds the captions, so only a selected data row goes further.
			if (c1List.RowSel > 0)
			{
				try
				{
					string s1 = "";
					int n2 = 0;
					s1 = c1List[c1List.RowSel, 1].ToString();
					// A blank or non-numeric item makes this throw; the empty catch then leaves
					// the dialog open with no result set.
					n2 = Convert.ToInt32(c1List[c1List.RowSel, 2].ToString());
					
					// Both a work order number and a positive item number are required; otherwise
					// the click does nothing.
					if (s1 != "" && n2 > 0)
					{
						if (!LanraRel.Config.Users.CanUserViewWORO(mySettings.dbString, mySettings.strUserName, false))
						{
							MessageBox.Show("This user account does not have access to view Work Orders.");
							SetCursorWait(false);
							return;
						}

						SetCursorWait(true);
						r.Choice	= enumWarrantyInfo.Open_WO;
						r.Number	= s1;
						r.Item		= n2;
						Close();
						SetCursorWait(false);
					}
				} 
				catch (Exception)
				{
				}
			}
		}

		/// <summary>
		/// If MdiParent is null, the exception is swallowed after this form's own cursor has
		/// already changed.
		/// </summary>
		private void SetCursorWait(bool Wait)
		{
			try
			{
				if (Wait)
				{
					this.Cursor	= Cursors.WaitCursor;
					MdiParent.Cursor = Cursors.WaitCursor;
				}
				else
				{
					this.Cursor	= Cursors.Default;
					MdiParent.Cursor = Cursors.Default;
				}
			}
			catch (Exception)
			{
			}
		}

		private void RefreshScreen()
		{
			try
			{
				this.Refresh();
				MdiParent.Refresh();
			}
			catch (Exception)
			{
			}
		}

		private void cmdPO_Click(object sender, System.EventArgs e)
		{
			if (c1List.RowSel > 0)
			{
				try
				{
					string s1 = "";
					string s2 = "";

					// Column 5 holds the purchase order and column 4 the vendor, which is returned
					// with it; rows without a purchase order are ignored.
					s1 = c1List[c1List.RowSel, 5].ToString();
					s2 = c1List[c1List.RowSel, 4].ToString();
					if (s1 != "")
					{
						// The wait cursor is set before the permission check, so the denial path
						// resets it.
						SetCursorWait(true);

						if (!LanraRel.Config.Users.CanUserViewPO(mySettings.dbString, mySettings.strUserName))
						{
							MessageBox.Show("This user account does not have access to view Purchase Orders.");
							SetCursorWait(false);
							return;
						}

						r.Choice	= enumWarrantyInfo.Open_PO;
						r.Number	= s1;
						r.Item		= 0;
						r.Vendor	= s2;
						Close();
						SetCursorWait(false);
					}
				} 
				catch (Exception)
				{
				}
			}
		}

		private void cmdClose_Click(object sender, System.EventArgs e)
		{
			Close();
		}
	}
}
