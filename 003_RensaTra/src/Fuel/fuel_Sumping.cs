/*
 * Lists the fuel lots for the current location in a grid where only the quantity column can be
 * edited, and deducts each positive quantity from inventory when Process is confirmed. The Set Qty
 * for All button writes one figure into every row. Processing reads the same grid columns that
 * ActualLoad lays out, collects any failure text, reloads the grid and then raises
 * Refresh_ItemSetupScreen. mySettings supplies the connection string, location and user name for
 * every call.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace RensaTra.Fuel
{
	/// <summary>
	/// Summary description for Fuel_Sumping.
	/// </summary>
	public class Fuel_Sumping : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button button2;
		private System.ComponentModel.Container components = null;

		private Settings mySettings;
		private System.Windows.Forms.Button cmdSetForAll;
		private C1.Win.C1FlexGrid.C1FlexGrid c1List;

		/// <summary>
		/// Backing delegate for Refresh_ItemSetupScreen; it is invoked once after each processing
		/// run, and a null value means there are no subscribers.
		/// </summary>
		private GeneralDelegate refreshItemSetupScreenHandler;
		public event GeneralDelegate Refresh_ItemSetupScreen
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				refreshItemSetupScreenHandler += value;
			} 
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				refreshItemSetupScreenHandler -= value;
			}
		}

		public Fuel_Sumping(Settings settings)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// ActualLoad reads mySettings when the form loads, so it must be assigned here before
			// the form is shown.
			mySettings = settings;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.label1 = new System.Windows.Forms.Label();
            this.cmdSetForAll = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.c1List = new C1.Win.C1FlexGrid.C1FlexGrid();
            ((System.ComponentModel.ISupportInitialize)(this.c1List)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(236, 16);
            this.label1.TabIndex = 2;
            this.label1.Text = "List of Fuel Items";
            // 
            // cmdSetForAll
            // 
            this.cmdSetForAll.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdSetForAll.Location = new System.Drawing.Point(12, 292);
            this.cmdSetForAll.Name = "cmdSetForAll";
            this.cmdSetForAll.Size = new System.Drawing.Size(100, 24);
            this.cmdSetForAll.TabIndex = 1;
            this.cmdSetForAll.Text = "Set Qty for All";
            this.cmdSetForAll.Click += new System.EventHandler(this.cmdSetForAll_Click);
            // 
            // button2
            // 
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button2.Location = new System.Drawing.Point(312, 292);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(100, 24);
            this.button2.TabIndex = 2;
            this.button2.Text = "&Process";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // c1List
            // 
            this.c1List.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.c1List.AllowEditing = false;
            this.c1List.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.c1List.AutoResize = false;
            this.c1List.ColumnInfo = "10,0,0,0,0,90,Columns:";
            this.c1List.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.c1List.DropMode = C1.Win.C1FlexGrid.DropModeEnum.Manual;
            this.c1List.ExtendLastCol = true;
            this.c1List.Location = new System.Drawing.Point(12, 32);
            this.c1List.Name = "c1List";
            this.c1List.Rows.DefaultSize = 18;
            this.c1List.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.c1List.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1List.Size = new System.Drawing.Size(400, 252);
            this.c1List.StyleInfo = "Normal{Font:Tahoma, 8.25pt;}\tAlternate{BackColor:BlanchedAlmond;}\tFixed{BackColor:212, 208, 200;ForeColor:Black;Border:Flat,1,ControlDark,Both;}\tHighlight{BackColor:10, 36, 106;ForeColor:White;}\tFocus{}\tEditor{}\tSearch{BackColor:10, 36, 106;ForeColor:White;}\tFrozen{BackColor:Beige;}\tNewRow{}\tEmptyArea{BackColor:Gray;Border:Flat,1,ControlDarkDark,Both;}\tSelectedColumnHeader{}\tSelectedRowHeader{}\tGrandTotal{BackColor:Black;ForeColor:White;}\tSubtotal0{BackColor:64, 64, 64;ForeColor:White;}\tSubtotal1{BackColor:64, 64, 64;ForeColor:White;}\tSubtotal2{BackColor:64, 64, 64;ForeColor:White;}\tSubtotal3{BackColor:64, 64, 64;ForeColor:White;}\tSubtotal4{BackColor:64, 64, 64;ForeColor:White;}\tSubtotal5{BackColor:64, 64, 64;ForeColor:White;}\t";
            this.c1List.TabIndex = 0;
            // 
            // Fuel_Sumping
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(422, 328);
            this.Controls.Add(this.c1List);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.cmdSetForAll);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Fuel_Sumping";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Fuel Sumping";
            this.Load += new System.EventHandler(this.Fuel_Sumping_Load);
            ((System.ComponentModel.ISupportInitialize)(this.c1List)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

		private void Fuel_Sumping_Load(object sender, System.EventArgs e)
		{
			ActualLoad();
		}

		private void ActualLoad()
		{
			//stuff it into the list
			c1List.Redraw = false;
			// Assigning a new DataSource replaces all rows, so any quantities typed into column 4
			// are discarded on each reload.
			c1List.DataSource = EBisLib.Records.Fuel.Sumping.ListItemsToSump(mySettings.dbString, mySettings.glb_LocNow);
			ObreRa.Controls.AlignAllColumns.SetAlignmnet(c1List);
			c1List.AllowEditing = true;
			// Column 0 holds the record id read during processing, column 1 the lot text used in
			// error messages, and column 4 the sumping quantity, which is the only editable
			// column.
			c1List.Cols[0].Visible = false;  //id
			c1List.Cols[1].Width = 120;
			c1List.Cols[2].Width = 120;
			c1List.Cols[3].Width = 60;
			c1List.Cols[3].Format = "n";
			c1List.Cols[4].Width = 5;
			c1List.Cols[4].Format = "n";
			c1List.Cols[1].AllowEditing = false;
			c1List.Cols[2].AllowEditing = false;
			c1List.Cols[3].AllowEditing = false;
			c1List.Cols[4].AllowEditing = true;
			c1List.Redraw = true;
		}

		private void cmdSetForAll_Click(object sender, System.EventArgs e)
		{
			//getting how much we should set it to
			double[] reply = ObreRa.MultiUse.EnterName.ShowScreen_Number("Enter Sumping Qty", "Qty", "0", true, "&Continue", false);			
			// A first element of -1 leaves the grid unchanged; otherwise the second element is
			// written to every row.
			if(reply[0]!=-1)
			{
				//doing the entire list
				for(int i=1;i<c1List.Rows.Count;i++)
				{
					// Row 0 is the header, which is why the loop starts at 1; the value is stored
					// as "n" text, so 2.5 becomes "2.50" and is parsed back when processing.
					c1List.SetData(i,4,reply[1].ToString("n"));
				}
			}
		}
		private void SetCursorWait(bool Wait)
		{
			//exception catching
			try
			{
				//setting cursors
				if(Wait==true)
				{
					this.Cursor=System.Windows.Forms.Cursors.WaitCursor;
					// Any exception here, such as when the form has no MDI parent, is caught and
					// ignored.
					this.MdiParent.Cursor=System.Windows.Forms.Cursors.WaitCursor;
				}
				else
				{
					this.Cursor = System.Windows.Forms.Cursors.Default;
					this.MdiParent.Cursor=System.Windows.Forms.Cursors.Default;
				}
			}
			catch(System.Exception)
			{
			}
		}

		private void RefreshScreen()
		{
			//exception catching
			try
			{
				//refreshing this screen
				this.Refresh();
				this.MdiParent.Refresh();
			}
			catch(System.Exception)
			{
			}
		}

		private void button2_Click(object sender, System.EventArgs e)
		{
			//asking users
			if (MessageBox.Show(this, "Deduct all specified quantities from the fuel inventory?" 
				+"\r\n\r\nThis will affect all items with a qty more than zero, and cannot be undone."
				+"\r\n\r\nContinue?", "Deduct Specific Quantites?",MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
			{
				//setting the cursor to wait
				SetCursorWait(true);		
				//variables for processing
				string errors="", strLot="", holder="";
				int id=0;
				double qty=0;
				bool buttonsSkipped=false;
				//grabbing the currnet personID
				long ourPersonID =  LanraRel.Config.Users.GetID(mySettings.dbString, mySettings.strUserName);
				//going through the list
				for(int i=1; i<c1List.Rows.Count; i++)
				{
					//grabbing the id and the qty
					id=System.Convert.ToInt32(c1List[i,0]);
					strLot = c1List[i,1].ToString();
					qty=System.Convert.ToDouble(c1List[i,4]);
					//ensuring the qty is more than zero
					if(qty>0 && id>0)
					{
						//attempting to deduct the inventory
						holder = EBisLib.Records.Fuel.Sumping.RemoveFuel(mySettings.dbString,id,ourPersonID,qty);
						// Any result other than exactly "Success" is treated as error text.
						if(holder !="Success")
						{
							// For example, lot "A12" failing with "Insufficient stock" adds the
							// line "\"A12\" had the following error: Insufficient stock".
							errors = CalvaTia.Formatting.Formatting.AddLineToString(errors,"\"" + strLot + "\" had the following error: " + holder,false);
						}
					}
					else
					{
						buttonsSkipped=true;
					}
				}
				//refreshing list
				ActualLoad();
				//tell item setup form to reload its list, if it's still open
				if(refreshItemSetupScreenHandler != null)
				{
					// This runs after the grid has reloaded, whether or not any row failed.
					refreshItemSetupScreenHandler();
				}
				//processing done, displaying upon errors, or done deal
				if(errors != "")
				{
					// Errors take priority, so when any row failed, the success messages are not
					// shown even if other rows were skipped.
					MessageBox.Show("The following items were not processed:\r\n\r\n" + errors);
				}
				else if(buttonsSkipped==false)
				{
					MessageBox.Show("All items were processed successfully.");
				}
				else
				{
					MessageBox.Show("All items with a quantity of more than zero were processed successfully.");
				}
				//setting the cursor back to normal
				SetCursorWait(false);
			}
		}
	}
}
