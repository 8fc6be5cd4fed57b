/*
 * Shows one item's fuel records in a FlexGrid in one of two modes, chosen by the constructor used.
 * The first constructor gives stock mode: Load calls LoadInfo, which reads the records and the
 * total quantity and average cost from Fuel_Inventory. The second constructor gives invoice mode:
 * LoadInfo_InvoiceItem lists the costs behind an invoice line and shows the quantity and cost
 * passed in. Only stock mode with direct edit enabled accepts edits and deletes. Each successful
 * change reloads the grid and raises Refresh_QtyInfo.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace RensaTra.Fuel
{
	public class Fuel_Details : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtPartNumber;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private C1.Win.C1FlexGrid.C1FlexGrid c1Flex;
		private System.Windows.Forms.TextBox txtQty;
		private System.Windows.Forms.TextBox txtCost;
		
		private System.ComponentModel.Container components = null;
		private Settings mySettings;
		private System.Windows.Forms.Button cmdClose;
		private System.Windows.Forms.GroupBox groupBox1;
		private int intItem;
		/// <summary>
		/// Defaults to false, so the first constructor always gives stock mode.
		/// </summary>
		private bool bInvoiceItem;
		private double qty;
		private double cost;
		/// <summary>
		/// Only the first constructor sets this, so it stays false in invoice mode and every edit
		/// and delete handler is off there.
		/// </summary>
		private bool bAllowDirectEdit;
		/// <summary>
		/// Passed to every update call. Only the first constructor sets it.
		/// </summary>
		private long user_id;

		//   *********   EVENTS   *********
		public event GeneralDelegate Refresh_QtyInfo;


		public Fuel_Details(Settings settings, int ItemID, string ItemName, bool AllowDirectEdit, long UserID)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			mySettings = settings;
			intItem = ItemID;
			txtPartNumber.Text = ItemName;
			bAllowDirectEdit = AllowDirectEdit;
			user_id = UserID;
		}
		public Fuel_Details(Settings settings, int ItemID, string ItemName, bool IsInvoiceItem, double Qty, double Cost)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			mySettings = settings;
			intItem = ItemID;
			txtPartNumber.Text = ItemName;
			bInvoiceItem = IsInvoiceItem;
			// Invoice mode shows these two values as the totals instead of reading them from the
			// database.
			qty = Qty;
			cost = Cost;
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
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
      this.label4 = new System.Windows.Forms.Label();
      this.c1Flex = new C1.Win.C1FlexGrid.C1FlexGrid();
      this.label1 = new System.Windows.Forms.Label();
      this.txtPartNumber = new System.Windows.Forms.TextBox();
      this.txtQty = new System.Windows.Forms.TextBox();
      this.label2 = new System.Windows.Forms.Label();
      this.txtCost = new System.Windows.Forms.TextBox();
      this.label3 = new System.Windows.Forms.Label();
      this.cmdClose = new System.Windows.Forms.Button();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      ((System.ComponentModel.ISupportInitialize)(this.c1Flex)).BeginInit();
      this.SuspendLayout();
      // 
      // label4
      // 
      this.label4.Location = new System.Drawing.Point(12, 12);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(208, 16);
      this.label4.TabIndex = 14;
      this.label4.Text = "Item Name";
      // 
      // c1Flex
      // 
      this.c1Flex.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
      this.c1Flex.AllowEditing = false;
      this.c1Flex.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
      this.c1Flex.AutoResize = false;
      this.c1Flex.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
      this.c1Flex.AutoSearchDelay = 2D;
      this.c1Flex.ColumnInfo = "10,0,0,0,0,90,Columns:";
      this.c1Flex.ExtendLastCol = true;
      this.c1Flex.Location = new System.Drawing.Point(12, 76);
      this.c1Flex.Name = "c1Flex";
      this.c1Flex.Rows.DefaultSize = 18;
      this.c1Flex.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      this.c1Flex.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
      this.c1Flex.Size = new System.Drawing.Size(384, 288);
      this.c1Flex.StyleInfo = "Normal{Font:Tahoma, 8.25pt;}\tAlternate{}\tFixed{BackColor:Control;ForeColor:Black;Border:Flat,1,ControlDark,Both;}\tHighlight{BackColor:49, 106, 197;ForeColor:White;}\tFocus{}\tEditor{}\tSearch{BackColor:49, 106, 197;ForeColor:White;}\tFrozen{BackColor:Beige;}\tNewRow{}\tEmptyArea{BackColor:Gray;Border:Flat,1,ControlDarkDark,Both;}\tSelectedColumnHeader{}\tSelectedRowHeader{}\tGrandTotal{BackColor:Black;ForeColor:White;}\tSubtotal0{BackColor:113, 111, 100;ForeColor:White;}\tSubtotal1{BackColor:113, 111, 100;ForeColor:White;}\tSubtotal2{BackColor:113, 111, 100;ForeColor:White;}\tSubtotal3{BackColor:113, 111, 100;ForeColor:White;}\tSubtotal4{BackColor:113, 111, 100;ForeColor:White;}\tSubtotal5{BackColor:113, 111, 100;ForeColor:White;}\t";
      this.c1Flex.TabIndex = 0;
      this.c1Flex.DoubleClick += new System.EventHandler(this.c1Flex_DoubleClick);
      this.c1Flex.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1Flex_KeyDown);
      // 
      // label1
      // 
      this.label1.Location = new System.Drawing.Point(12, 56);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(248, 16);
      this.label1.TabIndex = 12;
      this.label1.Text = "List of Fuel in Inventory";
      // 
      // txtPartNumber
      // 
      this.txtPartNumber.Location = new System.Drawing.Point(12, 28);
      this.txtPartNumber.Name = "txtPartNumber";
      this.txtPartNumber.ReadOnly = true;
      this.txtPartNumber.Size = new System.Drawing.Size(204, 21);
      this.txtPartNumber.TabIndex = 15;
      this.txtPartNumber.TabStop = false;
      this.txtPartNumber.Text = "";
      // 
      // txtQty
      // 
      this.txtQty.Location = new System.Drawing.Point(320, 372);
      this.txtQty.Name = "txtQty";
      this.txtQty.ReadOnly = true;
      this.txtQty.Size = new System.Drawing.Size(76, 21);
      this.txtQty.TabIndex = 19;
      this.txtQty.TabStop = false;
      this.txtQty.Text = "";
      this.txtQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      // 
      // label2
      // 
      this.label2.Location = new System.Drawing.Point(256, 376);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(52, 16);
      this.label2.TabIndex = 18;
      this.label2.Text = "Total Qty";
      this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // txtCost
      // 
      this.txtCost.Location = new System.Drawing.Point(320, 400);
      this.txtCost.Name = "txtCost";
      this.txtCost.ReadOnly = true;
      this.txtCost.Size = new System.Drawing.Size(76, 21);
      this.txtCost.TabIndex = 21;
      this.txtCost.TabStop = false;
      this.txtCost.Text = "";
      this.txtCost.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      // 
      // label3
      // 
      this.label3.Location = new System.Drawing.Point(236, 404);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(72, 16);
      this.label3.TabIndex = 20;
      this.label3.Text = "Average Cost";
      this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // cmdClose
      // 
      this.cmdClose.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.cmdClose.Location = new System.Drawing.Point(320, 448);
      this.cmdClose.Name = "cmdClose";
      this.cmdClose.Size = new System.Drawing.Size(76, 24);
      this.cmdClose.TabIndex = 3;
      this.cmdClose.Text = "&Close";
      this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
      // 
      // groupBox1
      // 
      this.groupBox1.Location = new System.Drawing.Point(12, 432);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(384, 4);
      this.groupBox1.TabIndex = 23;
      this.groupBox1.TabStop = false;
      // 
      // Fuel_Details
      // 
      this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
      this.ClientSize = new System.Drawing.Size(410, 484);
      this.ControlBox = false;
      this.Controls.Add(this.groupBox1);
      this.Controls.Add(this.cmdClose);
      this.Controls.Add(this.txtCost);
      this.Controls.Add(this.txtQty);
      this.Controls.Add(this.txtPartNumber);
      this.Controls.Add(this.c1Flex);
      this.Controls.Add(this.label3);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.label4);
      this.Controls.Add(this.label1);
      this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "Fuel_Details";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Fuel Inventory Details";
      this.Load += new System.EventHandler(this.Fuel_Details_Load);
      ((System.ComponentModel.ISupportInitialize)(this.c1Flex)).EndInit();
      this.ResumeLayout(false);

    }
		#endregion
		

		private void LoadInfo()
		{
			// Turns off painting while columns are set up, so the grid draws once at the end.
			c1Flex.Redraw = false;
			// The column settings below and the edit handlers assume this order: id, date, qty,
			// cost/gallon, added by. Column 0 is hidden but holds the record id.
			c1Flex.DataSource = EBisLib.Records.Fuel.Fuel_Inventory.ListFuel_ForItem(mySettings.dbString, intItem);
			ObreRa.Controls.AlignAllColumns.SetAlignmnet(c1Flex);
			
			//Fuel Id
			c1Flex.Cols[0].Visible = false;
			//Date Added
			c1Flex.Cols[1].Width = 90;
			c1Flex.Cols[1].Caption = "Date Added";
			c1Flex.Cols[1].Format = "d";
			//Qty
			c1Flex.Cols[2].Width = 60;
			c1Flex.Cols[2].Caption = "Qty";
			c1Flex.Cols[2].Format = "n";
			//Price
			c1Flex.Cols[3].Width = 80;
			c1Flex.Cols[3].Caption = "Cost/Gall";
			if (mySettings.Use4DecimalsForFuel == true)
			{
				// When set, costs show four decimal places; otherwise the default currency format
				// is used.
				c1Flex.Cols[3].Format = "c4";
			}
			else
			{
				c1Flex.Cols[3].Format = "c";
			}
			//Added by
			c1Flex.Cols[4].Width = 5;
			c1Flex.Cols[4].Caption = "Added by";
			

			c1Flex.Redraw = true;

			//Load the total qty/cost
			double[] mValue = EBisLib.Records.Fuel.Fuel_Inventory.GetQtyAndAverageCost(mySettings.dbString, intItem);
			// The returned array holds the total quantity at index 0 and the average cost per
			// gallon at index 1.
			txtQty.Text = mValue[0].ToString("n2");
			if (mySettings.Use4DecimalsForFuel == true)
			{
				txtCost.Text = mValue[1].ToString("c4");
			}
			else
			{
				txtCost.Text = mValue[1].ToString("c");
			}
			
		}
		private void LoadInfo_InvoiceItem()
		{
			c1Flex.Redraw = false;
			c1Flex.DataSource = EBisLib.Records.Fuel.Invoice.Item.List_CostsForFuelItem(mySettings.dbString, intItem);
			ObreRa.Controls.AlignAllColumns.SetAlignmnet(c1Flex);
			
			//Fuel Id
			c1Flex.Cols[0].Visible = false;
			//Fuel Date
			c1Flex.Cols[1].Width = 110;
			c1Flex.Cols[1].Caption = "Fuel Date";
			c1Flex.Cols[1].Format = "d";
			//Qty
			c1Flex.Cols[2].Width = 90;
			c1Flex.Cols[2].Caption = "Qty";
			c1Flex.Cols[2].Format = "n";
			//Price
			c1Flex.Cols[3].Width = 5;
			c1Flex.Cols[3].Caption = "Cost/Gall";
			if (mySettings.Use4DecimalsForFuel == true)
			{
				c1Flex.Cols[3].Format = "c4";
			}
			else
			{
				c1Flex.Cols[3].Format = "c";
			}

			c1Flex.Redraw = true;

			//Load the total qty/cost
			txtQty.Text = qty.ToString("n2");
			// Uses the same precision rule as the grid's cost column.
			if (mySettings.Use4DecimalsForFuel == true)
			{
				txtCost.Text = cost.ToString("c4");
			}
			else
			{
				txtCost.Text = cost.ToString("c");
			}
		
		}

		private void Fuel_Details_Load(object sender, System.EventArgs e)
		{
			// The choice is fixed at construction. Load runs once when the form is first shown.
			if (bInvoiceItem == false)
			{
				LoadInfo();
			}
			else
			{
				LoadInfo_InvoiceItem();
			}
		}

		private void cmdClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
		
		private void c1Flex_DoubleClick(object sender, System.EventArgs e)
		{
			// RowSel > 0 skips the fixed header row. Column 2 is Qty and column 3 is Cost/Gall.
			if (c1Flex.RowSel > 0 && bAllowDirectEdit == true && c1Flex.ColSel == 2)
			{
				double OldValue = 0;

				//Edit this record
				OldValue = Convert.ToDouble(c1Flex[c1Flex.RowSel, c1Flex.ColSel]);
				// The prompt returns an array: -1 at index 0 means cancelled, and index 1 holds
				// the entered number. Entering the same value makes no update call.
				double[] mValue = ObreRa.MultiUse.EnterName.ShowScreen_Number("Change Qty", "New Qty", OldValue.ToString(), true, "&Change", false);
				if (mValue[0] != -1 && mValue[1] != OldValue)
				{
					//We need to change it...
					UpdateQty(mValue[1]);
				}
			}
			else if ((c1Flex.RowSel > 0 && bAllowDirectEdit == true) && c1Flex.ColSel == 3)
			{
				double OldValue = 0;

				//Edit this record
				OldValue = Convert.ToDouble(c1Flex[c1Flex.RowSel, c1Flex.ColSel]);
				string sFormat = "R";
				if (mySettings.Use4DecimalsForFuel == true)
				{
					// The prompt opens with the old cost at the grid's precision, so six decimals
					// are not cut off, for example 3.123456 stays as it is rather than showing as
					// 3.12.
					sFormat = "n6";
				}
				double[] mValue = ObreRa.MultiUse.EnterName.ShowScreen_Number("Change Cost", "New Cost", OldValue.ToString(sFormat), true, "&Change", false);
				if (mValue[0] != -1 && mValue[1] != OldValue)
				{
					//We need to change it...
					UpdateCost(mValue[1]);
				}
			}
		}

		private void c1Flex_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (bAllowDirectEdit == true && c1Flex.RowSel > 0)
			{
				//Delete
				int  mKeyCode = (int) e.KeyCode;
				// Key codes 8 and 46 are Backspace and Delete.
				if (mKeyCode == 8 || mKeyCode == 46)
				{
					DeleteStockRecord();
				}
			}
		}

		private void DeleteStockRecord()
		{
			//Delete this stock record

			double mQty = Convert.ToDouble(c1Flex[c1Flex.RowSel, 2]);
			DialogResult rtn = MessageBox.Show(this, "Remove this stock record with qty: " + mQty.ToString() + "?", "Remove Stock Record?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
			if (rtn == DialogResult.Yes)
			{
				// Removal is done by setting the record's quantity to zero through UpdateQty, not
				// by a separate delete call.
				UpdateQty(0);
			}
		}
		
		private void UpdateCost(double NewCost)
		{
			//get the selected id
			

			int mID = 0;
			// Acts on the selected row, so the record id comes from its hidden column 0.
			mID = Convert.ToInt32(c1Flex[c1Flex.RowSel, 0]);
			string sReturn = EBisLib.Records.Fuel.Fuel_Inventory.UpdateCost(mySettings.dbString, mID, user_id, NewCost);
			// Any result other than the exact string "Success" is treated as an error and shown as
			// its message.
			if (sReturn == "Success")
			{
				// Always reloads in stock mode, since edits are only possible there. This also
				// refreshes the total and average.
				LoadInfo();

				//Refresh the main
				if (Refresh_QtyInfo != null)
				{
					// Lets the calling screen update its own quantity display once the change is
					// saved.
					Refresh_QtyInfo();
				}
			}
			else
			{
				MessageBox.Show("The following error occurred when updating the cost:\r\n\r\n" + sReturn);
			}
		}
		/// <summary>
		/// Public, but it still acts on the grid's currently selected row, so a data row must be
		/// selected before it is called.
		/// </summary>
		public void UpdateQty(double NewQty)
		{
			//get the selected id
			

			int mID = 0;
			mID = Convert.ToInt32(c1Flex[c1Flex.RowSel, 0]);
			string sReturn = EBisLib.Records.Fuel.Fuel_Inventory.UpdateQty(mySettings.dbString, mID, user_id, NewQty);
			if (sReturn == "Success")
			{
				LoadInfo();

				//Refresh the main
				if (Refresh_QtyInfo != null)
				{
					Refresh_QtyInfo();
				}
			}
			else
			{
				MessageBox.Show("The following error occurred when updating the qty:\r\n\r\n" + sReturn);
			}
		}

		
	}
}
