/*
 * Shows two read-only grids of repair items from a caller-supplied DataSet and hands a
 * double-clicked row back to the caller. The constructor moves the window to its saved position.
 * SetList then binds the DataSet's first table to one grid and its second table to the other, and
 * sets column captions, widths and visibility by position. Double-clicking either grid raises
 * GotoItemOSR with that row's item_id and osr_id.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

namespace RensaTra.WO.OSR
{
	public class OSRRO_Validation : System.Windows.Forms.Form
	{
		#region Designer Code:

		private System.ComponentModel.IContainer components;

		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private C1.Win.C1FlexGrid.C1FlexGrid c1List1;
		private C1.Win.C1FlexGrid.C1FlexGrid c1List2;

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OSRRO_Validation));
			this.label1 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.c1List1 = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.c1List2 = new C1.Win.C1FlexGrid.C1FlexGrid();
			((System.ComponentModel.ISupportInitialize)(this.c1List1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1List2)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(9, 12);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(332, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Outside Service Repair items that are linked to Repair Orders in EBis";
			// 
			// groupBox1
			// 
			this.groupBox1.Location = new System.Drawing.Point(12, 35);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(603, 4);
			this.groupBox1.TabIndex = 1;
			this.groupBox1.TabStop = false;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(9, 50);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(295, 13);
			this.label2.TabIndex = 2;
			this.label2.Text = "Repair Orders that are open (all costs may not be captured)";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(9, 257);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(430, 13);
			this.label3.TabIndex = 3;
			this.label3.Text = "Completed Repair Orders that have a different amount (minus tax) than the OSR rec" +
				"ord";
			// 
			// c1List1
			// 
			this.c1List1.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
			this.c1List1.AllowEditing = false;
			this.c1List1.AutoResize = false;
			this.c1List1.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
			this.c1List1.AutoSearchDelay = 2;
			this.c1List1.ColumnInfo = "4,0,0,0,0,90,Columns:";
			this.c1List1.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
			this.c1List1.ExtendLastCol = true;
			this.c1List1.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Raised;
			this.c1List1.Location = new System.Drawing.Point(12, 71);
			this.c1List1.Name = "c1List1";
			this.c1List1.Rows.Count = 5;
			this.c1List1.Rows.DefaultSize = 18;
			this.c1List1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.c1List1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			this.c1List1.ShowButtons = C1.Win.C1FlexGrid.ShowButtonsEnum.WithFocus;
			this.c1List1.ShowCursor = true;
			this.c1List1.Size = new System.Drawing.Size(603, 176);
			this.c1List1.StyleInfo = resources.GetString("c1List1.StyleInfo");
			this.c1List1.TabIndex = 5;
			this.c1List1.DoubleClick += new System.EventHandler(this.c1List1_DoubleClick);
			// 
			// c1List2
			// 
			this.c1List2.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
			this.c1List2.AllowEditing = false;
			this.c1List2.AutoResize = false;
			this.c1List2.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
			this.c1List2.AutoSearchDelay = 2;
			this.c1List2.ColumnInfo = "4,0,0,0,0,90,Columns:";
			this.c1List2.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
			this.c1List2.ExtendLastCol = true;
			this.c1List2.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Raised;
			this.c1List2.Location = new System.Drawing.Point(12, 278);
			this.c1List2.Name = "c1List2";
			this.c1List2.Rows.Count = 5;
			this.c1List2.Rows.DefaultSize = 18;
			this.c1List2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.c1List2.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			this.c1List2.ShowButtons = C1.Win.C1FlexGrid.ShowButtonsEnum.WithFocus;
			this.c1List2.ShowCursor = true;
			this.c1List2.Size = new System.Drawing.Size(603, 176);
			this.c1List2.StyleInfo = resources.GetString("c1List2.StyleInfo");
			this.c1List2.TabIndex = 6;
			this.c1List2.DoubleClick += new System.EventHandler(this.c1List2_DoubleClick);
			// 
			// OSRRO_Validation
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(630, 467);
			this.Controls.Add(this.c1List2);
			this.Controls.Add(this.c1List1);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.label1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "OSRRO_Validation";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "OSR Items Linked to Repair Orders";
			((System.ComponentModel.ISupportInitialize)(this.c1List1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1List2)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Backing delegate for GotoItemOSR; it stays null until a handler is added, so the
		/// double-click handlers check it first.
		/// </summary>
		GeneralDelegate_Long2 gotoItemOSRHandler;
		public event GeneralDelegate_Long2 GotoItemOSR
		{
			// Synchronized on instance accessors locks on this form, so concurrent add and remove
			// calls don't lose handlers.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				gotoItemOSRHandler+= value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				gotoItemOSRHandler -= value;
			}
		}

		public OSRRO_Validation(Settings mySettings)
		{
			InitializeComponent();

			// The saved position is keyed by connection string, user name and form Name; only its
			// first two values are used.
			int[] wndini = RensaTra.Controls.WindowSettings.GetWindowSettings(mySettings.dbString,mySettings.strUserName,this.Name);
			this.Left = wndini[0];
			this.Top = wndini[1];
		}

		public void SetList(DataSet dsT)
		{
			// Redraw stays off while the source and columns change, so the grid paints once.
			this.c1List1.Redraw = false;
			this.c1List1.DataSource = dsT.Tables[0];
			ObreRa.Controls.AlignAllColumns.SetAlignmnet(this.c1List1);
			// Columns are addressed by index, so the first table needs at least seven columns in
			// this order and the second at least nine.
			this.c1List1.Cols[0].Width=60; this.c1List1.Cols[0].Caption="Item";
			this.c1List1.Cols[1].Visible = false;
			this.c1List1.Cols[2].Visible = false;
			this.c1List1.Cols[3].Visible=false; this.c1List1.Cols[3].Caption="Vendor";
			this.c1List1.Cols[4].Visible = false;
			this.c1List1.Cols[5].Width=120; this.c1List1.Cols[5].Caption="R/O Number";
			this.c1List1.Cols[6].Width=5; this.c1List1.Cols[6].Caption="R/O Status";
			this.c1List1.Redraw = true;

			this.c1List2.Redraw = false;
			this.c1List2.DataSource = dsT.Tables[1];
			ObreRa.Controls.AlignAllColumns.SetAlignmnet(this.c1List2);
			this.c1List2.Cols[0].Width=60; this.c1List2.Cols[0].Caption="Item";
			this.c1List2.Cols[1].Visible = false;
			this.c1List2.Cols[2].Visible = false;
			this.c1List2.Cols[3].Width=140; this.c1List2.Cols[3].Caption="Vendor";
			this.c1List2.Cols[4].Visible = false;
			this.c1List2.Cols[5].Width=120; this.c1List2.Cols[5].Caption="R/O Number";
			this.c1List2.Cols[6].Width=90; this.c1List2.Cols[6].Caption="R/O Status";
			this.c1List2.Cols[7].Width=80; this.c1List2.Cols[7].Caption="R/O Total";
			this.c1List2.Cols[8].Width=5; this.c1List2.Cols[8].Caption="OSR Total";
			this.c1List2.Redraw = true;
		}

		private void c1List1_DoubleClick(object sender, System.EventArgs e)
		{
			if(gotoItemOSRHandler!=null)
			{
				// A RowSel of -1 means no row is selected; otherwise the row's item_id and osr_id
				// are read by name and converted to long.
				if(this.c1List1.RowSel!=-1)
				{
					gotoItemOSRHandler(Convert.ToInt64(this.c1List1[this.c1List1.RowSel,"item_id"]),Convert.ToInt64(this.c1List1[this.c1List1.RowSel,"osr_id"]));
				}
			}
		}

		private void c1List2_DoubleClick(object sender, System.EventArgs e)
		{
			if(gotoItemOSRHandler!=null)
			{
				if(this.c1List2.RowSel!=-1)
				{
					gotoItemOSRHandler(Convert.ToInt64(this.c1List2[this.c1List2.RowSel,"item_id"]),Convert.ToInt64(this.c1List2[this.c1List2.RowSel,"osr_id"]));
				}
			}
		}
	}
}
