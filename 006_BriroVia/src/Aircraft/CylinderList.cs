/*
 * Binds a compression list for one aircraft registration to a read-only, row-select grid, sizes
 * its columns, and sorts it newest first. The host must call LoadList before keys do anything,
 * because the key handler reads cells by the column names that LoadList expects in the bound data.
 * Backspace or Delete passes the selected row's id to the DeleteCylinder subscribers, and C turns
 * the row's non-empty readings into text on the clipboard.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using EBisLib;
using CalvaTia.Formatting;
using EBisLib.Records.Customers;
using LanraRel.Security;

namespace BriroVia.Aircraft
{
	public class CylinderList : System.Windows.Forms.UserControl
	{
		private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGrid1;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components;
		/// <summary>
		/// Holds the subscribers added through Delete_Cylinder, so the key handler can check it for
		/// null and invoke it directly.
		/// </summary>
		private DeleteCylinder deleteCylinderHandler;
		public event DeleteCylinder Delete_Cylinder
		{
			add
			{
				deleteCylinderHandler+=value;
			}
			remove
			{
				deleteCylinderHandler-=value;
			}
		}
		private GetCylinderInString getCylinderStringHandler;
		public event GetCylinderInString Get_CylinderString
		{
			add
			{
				getCylinderStringHandler+=value;
			}
			remove
			{
				getCylinderStringHandler-=value;
			}
		}
		public CylinderList()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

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

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.c1FlexGrid1 = new C1.Win.C1FlexGrid.C1FlexGrid();
			((System.ComponentModel.ISupportInitialize)(this.c1FlexGrid1)).BeginInit();
			this.SuspendLayout();
			// 
			// c1FlexGrid1
			// 
			this.c1FlexGrid1.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
			this.c1FlexGrid1.AllowEditing = false;
			this.c1FlexGrid1.ColumnInfo = "10,0,0,0,0,90,Columns:";
			this.c1FlexGrid1.ExtendLastCol = true;
			this.c1FlexGrid1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.c1FlexGrid1.HighLight = C1.Win.C1FlexGrid.HighLightEnum.WithFocus;
			this.c1FlexGrid1.Location = new System.Drawing.Point(0, 0);
			this.c1FlexGrid1.Name = "c1FlexGrid1";
			this.c1FlexGrid1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.c1FlexGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			this.c1FlexGrid1.Size = new System.Drawing.Size(520, 128);
			this.c1FlexGrid1.Styles = new C1.Win.C1FlexGrid.CellStyleCollection("Normal{Font:Tahoma, 8.25pt;}\tFixed{BackColor:236, 233, 216;ForeColor:0, 0, 0;Border:Flat,1,ControlDark,Both;}\tHighlight{BackColor:49, 106, 197;ForeColor:255, 255, 255;}\tSearch{BackColor:49, 106, 197;ForeColor:255, 255, 255;}\tFrozen{BackColor:245, 245, 220;}\tEmptyArea{BackColor:128, 128, 128;Border:Flat,1,ControlDarkDark,Both;}\tGrandTotal{BackColor:0, 0, 0;ForeColor:255, 255, 255;}\tSubtotal0{BackColor:113, 111, 100;ForeColor:255, 255, 255;}\tSubtotal1{BackColor:113, 111, 100;ForeColor:255, 255, 255;}\tSubtotal2{BackColor:113, 111, 100;ForeColor:255, 255, 255;}\tSubtotal3{BackColor:113, 111, 100;ForeColor:255, 255, 255;}\tSubtotal4{BackColor:113, 111, 100;ForeColor:255, 255, 255;}\tSubtotal5{BackColor:113, 111, 100;ForeColor:255, 255, 255;}\t");
			this.c1FlexGrid1.TabIndex = 0;
			this.c1FlexGrid1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1FlexGrid1_KeyDown);
			// 
			// CylinderList
			// 
			this.Controls.Add(this.c1FlexGrid1);
			this.Name = "CylinderList";
			this.Size = new System.Drawing.Size(520, 128);
			((System.ComponentModel.ISupportInitialize)(this.c1FlexGrid1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		public void LoadList(string ConnectionString,string RegistrationNumber)
		{
			// Column 0 of the bound list holds the reading's id. It is hidden here but still read
			// when deleting.
			c1FlexGrid1.DataSource = Cylinders.GetCompressionList(ConnectionString,RegistrationNumber);
			c1FlexGrid1.Cols.Fixed = 0;
			c1FlexGrid1.Cols[0].Visible = false;
			// Widths scale with the grid's current width. At 520 pixels, Date gets 78, each ENG
			// column gets 39, and A1 gets 520*0.7/12 = 30.33, which rounds to 30. That gives 516
			// across the visible columns.
			c1FlexGrid1.Cols["Date"].Width = Convert.ToInt32(c1FlexGrid1.Width*0.15);
			c1FlexGrid1.Cols["Date"].Format = System.Globalization.DateTimeFormatInfo.CurrentInfo.ShortDatePattern;
			c1FlexGrid1.Cols["ENG A"].Width = Convert.ToInt32(c1FlexGrid1.Width*0.075);
			c1FlexGrid1.Cols["ENG B"].Width = Convert.ToInt32(c1FlexGrid1.Width*0.075);
			c1FlexGrid1.Cols["A1"].Width = Convert.ToInt32((c1FlexGrid1.Width*.7)/12);
			// The other eleven cylinder columns copy the A1 width so all twelve stay equal.
			c1FlexGrid1.Cols["A2"].Width = c1FlexGrid1.Cols["A1"].Width;
			c1FlexGrid1.Cols["A3"].Width = c1FlexGrid1.Cols["A1"].Width;
			c1FlexGrid1.Cols["A4"].Width = c1FlexGrid1.Cols["A1"].Width;
			c1FlexGrid1.Cols["A5"].Width = c1FlexGrid1.Cols["A1"].Width;
			c1FlexGrid1.Cols["A6"].Width = c1FlexGrid1.Cols["A1"].Width;
			c1FlexGrid1.Cols["B1"].Width = c1FlexGrid1.Cols["A1"].Width;
			c1FlexGrid1.Cols["B2"].Width = c1FlexGrid1.Cols["A1"].Width;
			c1FlexGrid1.Cols["B3"].Width = c1FlexGrid1.Cols["A1"].Width;
			c1FlexGrid1.Cols["B4"].Width = c1FlexGrid1.Cols["A1"].Width;
			c1FlexGrid1.Cols["B5"].Width = c1FlexGrid1.Cols["A1"].Width;
			c1FlexGrid1.Cols["B6"].Width = c1FlexGrid1.Cols["A1"].Width;
			// Sorts in descending order on column index 1, the first column after the hidden id
			// column.
			c1FlexGrid1.Sort(SortFlags.Descending,1);


		}

		private void c1FlexGrid1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Row 0 is excluded, so key presses do nothing unless a data row is selected.
			if (c1FlexGrid1.RowSel > 0) 
			{
				// Key codes 8 and 46 are Backspace and Delete. The key is marked handled even when
				// no one is subscribed.
				if((e.KeyValue==8)||(e.KeyValue==46))
				{
					e.Handled=true;
					if (deleteCylinderHandler != null)
					{
						long cid=Convert.ToInt64(c1FlexGrid1[c1FlexGrid1.RowSel,0]);
						// An id of zero is never passed to the delete subscribers.
						if(cid != 0)
						{
							deleteCylinderHandler(cid);
						} 
					}
				}
			}
			if (c1FlexGrid1.RowSel > 0) 
			{
				// Only the key code is checked, so C with any modifier, Ctrl+C included, also
				// copies.
				if(e.KeyValue == 67)
				{
					// Each non-empty cell adds a "label:value" piece through Formatting.AddToLine,
					// with a space as the separator. Engine A's readings come first, then engine
					// B's.
					string Line="";
					int row=c1FlexGrid1.RowSel;
					if(c1FlexGrid1[row,"ENG A"].ToString() != "")
					{
						Line=Formatting.AddToLine( Line,"ENG A:" + c1FlexGrid1[row,"ENG A"].ToString()," ");
					}					
					if(c1FlexGrid1[row,"A1"].ToString() != "")
					{
						Line=Formatting.AddToLine( Line,"A1:" + c1FlexGrid1[row,"A1"].ToString()," ");
					}
					if(c1FlexGrid1[row,"A2"].ToString() != "")
					{
						Line=Formatting.AddToLine( Line,"A2:" + c1FlexGrid1[row,"A2"].ToString()," ");
					}
					if(c1FlexGrid1[row,"A3"].ToString() != "")
					{
						Line=Formatting.AddToLine( Line,"A3:" + c1FlexGrid1[row,"A3"].ToString()," ");
					}
					if(c1FlexGrid1[row,"A4"].ToString() != "")
					{
						Line=Formatting.AddToLine( Line,"A4:" + c1FlexGrid1[row,"A4"].ToString()," ");
					}
					if(c1FlexGrid1[row,"A5"].ToString() != "")
					{
						Line=Formatting.AddToLine( Line,"A5:" + c1FlexGrid1[row,"A5"].ToString()," ");
					}
					if(c1FlexGrid1[row,"A6"].ToString() != "")
					{
						Line=Formatting.AddToLine( Line,"A6:" + c1FlexGrid1[row,"A6"].ToString()," ");
					}
					if(c1FlexGrid1[row,"ENG B"].ToString() != "")
					{
						// The leading line break starts engine B's readings on a new line of the
						// copied text.
						Line=Formatting.AddToLine( Line,"\r\nENG B:" + c1FlexGrid1[row,"ENG B"].ToString()," ");
					}
					if(c1FlexGrid1[row,"B1"].ToString() != "")
					{
						Line=Formatting.AddToLine( Line,"B1:" + c1FlexGrid1[row,"B1"].ToString()," ");
					}
					if(c1FlexGrid1[row,"B2"].ToString() != "")
					{
						Line=Formatting.AddToLine( Line,"B2:" + c1FlexGrid1[row,"B2"].ToString()," ");
					}
					if(c1FlexGrid1[row,"B3"].ToString() != "")
					{
						Line=Formatting.AddToLine( Line,"B3:" + c1FlexGrid1[row,"B3"].ToString()," ");
					}
					if(c1FlexGrid1[row,"B4"].ToString() != "")
					{
						Line=Formatting.AddToLine( Line,"B4:" + c1FlexGrid1[row,"B4"].ToString()," ");
					}
					if(c1FlexGrid1[row,"B5"].ToString() != "")
					{
						Line=Formatting.AddToLine( Line,"B5:" + c1FlexGrid1[row,"B5"].ToString()," ");
					}
					if(c1FlexGrid1[row,"B6"].ToString() != "")
					{
						Line=Formatting.AddToLine( Line,"B6:" + c1FlexGrid1[row,"B6"].ToString()," ");
					}
					// When every cell is empty, the clipboard is left alone and no message
					// appears.
					if( Line !="")
					{
						// Passing false means the text is not kept on the clipboard after the
						// application exits.
						Clipboard.SetDataObject(Line,false);
						System.Windows.Forms.MessageBox.Show("The compression information for the selected item is now on the Windows Clipboard.");
					}
				}
			}
		}
	}
}
