/*
 * Lets the user pick one serial number for a part at a location, filtered by customer and
 * registration, and returns the chosen row. ShowScreen builds the form, blocks on ShowDialog, then
 * reads the public snInfo before disposing the form. On load, LoadSerialList fills the grid.
 * Double-click or Enter calls SelectAndClose, which copies the selected row into snInfo. The Close
 * button or Escape closes the form without touching snInfo.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using C1.Win.C1FlexGrid;

namespace RensaTra.MultiUse.Stock
{
	/// <summary>
	/// Summary description for Serials.
	/// </summary>
	public class Serials : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button cmdClose;
		private System.Windows.Forms.GroupBox grpBox;
		private C1.Win.C1FlexGrid.C1FlexGrid c1List;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		public RensaTra.MultiUse.Stock.ReturnSerialInfo snInfo;
		private RensaTra.Settings mySettings;
		private string strPartNumber;
		private string strLocationID;
		private string strPreExistFilter = "";
		private string strCustomerName = "";
		private string strRegNumber = "";

		public Serials(RensaTra.Settings settings, string PartNumber, string LocationID, string CustomerName, string RegNumber)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			mySettings = settings;
			strPartNumber = PartNumber;
			strLocationID = LocationID;

			// These defaults are what a cancelled dialog returns; only a valid pick leaves
			// SerialNumber non-empty.
			snInfo = new ReturnSerialInfo();
			snInfo.id = 0;
			snInfo.SerialNumber = "";
			snInfo.Condition = "";
			snInfo.PartNumber = "";
			strCustomerName = CustomerName;
			strRegNumber = RegNumber;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void Serials_Load(object sender, System.EventArgs e)
		{
			// LoadSerialList appends the part number, so this bare title stays only when the part
			// number is empty.
			this.Text = "Serial Numbers for Part #";
			LoadSerialList();
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.cmdClose = new System.Windows.Forms.Button();
			this.grpBox = new System.Windows.Forms.GroupBox();
			this.c1List = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.grpBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1List)).BeginInit();
			this.SuspendLayout();
			// 
			// cmdClose
			// 
			this.cmdClose.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdClose.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmdClose.Location = new System.Drawing.Point(380, 320);
			this.cmdClose.Name = "cmdClose";
			this.cmdClose.Size = new System.Drawing.Size(76, 24);
			this.cmdClose.TabIndex = 76;
			this.cmdClose.Text = "&Close";
			this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
			// 
			// grpBox
			// 
			this.grpBox.Controls.Add(this.c1List);
			this.grpBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.grpBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.grpBox.Location = new System.Drawing.Point(12, 12);
			this.grpBox.Name = "grpBox";
			this.grpBox.Size = new System.Drawing.Size(444, 296);
			this.grpBox.TabIndex = 75;
			this.grpBox.TabStop = false;
			this.grpBox.Text = "List of Serial Numbers for Part";
			// 
			// c1List
			// 
			this.c1List.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
			this.c1List.AllowEditing = false;
			this.c1List.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
			this.c1List.AutoResize = false;
			this.c1List.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
			this.c1List.AutoSearchDelay = 2;
			this.c1List.ColumnInfo = "10,0,0,0,0,90,Columns:";
			this.c1List.ExtendLastCol = true;
			this.c1List.Location = new System.Drawing.Point(12, 24);
			this.c1List.Name = "c1List";
			this.c1List.Rows.Count = 1;
			this.c1List.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.c1List.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			this.c1List.Size = new System.Drawing.Size(420, 260);
			this.c1List.Styles = new C1.Win.C1FlexGrid.CellStyleCollection("Normal{Font:Tahoma, 8.25pt;}\tFixed{BackColor:236, 233, 216;ForeColor:0, 0, 0;Border" +
				":Flat,1,ControlDark,Both;}\tHighlight{BackColor:49, 106, 197;ForeColor:255, 255, " +
				"255;}\tSearch{BackColor:49, 106, 197;ForeColor:255, 255, 255;}\tFrozen{BackColor:" +
				"245, 245, 220;}\tEmptyArea{BackColor:128, 128, 128;Border:Flat,1,ControlDarkDark," +
				"Both;}\tGrandTotal{BackColor:0, 0, 0;ForeColor:255, 255, 255;}\tSubtotal0{BackColo" +
				"r:113, 111, 100;ForeColor:255, 255, 255;}\tSubtotal1{BackColor:113, 111, 100;Fore" +
				"Color:255, 255, 255;}\tSubtotal2{BackColor:113, 111, 100;ForeColor:255, 255, 255;" +
				"}\tSubtotal3{BackColor:113, 111, 100;ForeColor:255, 255, 255;}\tSubtotal4{BackColo" +
				"r:113, 111, 100;ForeColor:255, 255, 255;}\tSubtotal5{BackColor:113, 111, 100;Fore" +
				"Color:255, 255, 255;}\t");
			this.c1List.TabIndex = 2;
			this.c1List.DoubleClick += new System.EventHandler(this.c1List_DoubleClick);
			this.c1List.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.c1List_KeyPress);
			// 
			// Serials
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(470, 356);
			this.ControlBox = false;
			this.Controls.Add(this.cmdClose);
			this.Controls.Add(this.grpBox);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "Serials";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "(set at runtime)";
			this.Load += new System.EventHandler(this.Serials_Load);
			this.grpBox.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.c1List)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void c1List_DoubleClick(object sender, System.EventArgs e)
		{
			SelectAndClose();
		}

		private void cmdClose_Click(object sender, System.EventArgs e)
		{
			CancelAndClose();
		}

		private void c1List_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// 27 is Escape and 13 is Enter, so the keyboard mirrors the Close button and a
			// double-click.
			if (e.KeyChar == (char)27)
			{
				CancelAndClose();
			}
			else
			{
				if (e.KeyChar == (char)13)
				{
					SelectAndClose();
				}
			}
		}

		public static RensaTra.MultiUse.Stock.ReturnSerialInfo ShowScreen(RensaTra.Settings settings, string PartNumber, string LocationID, string CustomerName, string RegNumber)
		{
			Serials frmSerial = new Serials(settings, PartNumber, LocationID, CustomerName, RegNumber);
			// ShowDialog blocks until the form closes, so snInfo is read after the user has chosen
			// or cancelled and before Dispose.
			frmSerial.ShowDialog();
			RensaTra.MultiUse.Stock.ReturnSerialInfo snInfo = frmSerial.snInfo;
			frmSerial.Dispose();
			return snInfo;
		}

		private void SelectAndClose()
		{
			// Set the return value
			if (c1List.RowSel > 0)
			{
				// Row 0 is the fixed header, so a RowSel of 0 means no data row. Column 0 is the
				// hidden id column set up in LoadSerialList; the other two values are looked up by
				// column caption.
				snInfo.id = Convert.ToInt64(c1List.GetData(c1List.RowSel, 0));
				snInfo.Condition = c1List.GetData(c1List.RowSel, "Condition").ToString();
				snInfo.SerialNumber = c1List.GetData(c1List.RowSel, "Serial Number").ToString();
				snInfo.PartNumber = strPartNumber;
				snInfo.CustomerID = c1List.GetData(c1List.RowSel, "cust_id").ToString();

				// snInfo already holds this row's values, so after this message a later Close
				// returns that row's id and Condition with an empty SerialNumber.
				if (snInfo.SerialNumber == "")
				{
					MessageBox.Show("Please select a valid serial number.");
				}

				else
				{
					// Close the form
					this.Close();
				}
			}
		}

		private void LoadSerialList()
		{
			// With an empty part number no query runs and the grid keeps only its header row.
			if (strPartNumber != "")
			{
				this.Text = "Serial Numbers for Part #" + strPartNumber;

				c1List.DataSource = null;
				// The columns are laid out by position below, so the query must return the id
				// first; columns 5 and 6 are shown as currency.
				c1List.DataSource = EBisLib.Records.MasterParts.Stock_SN.ListAllSerials_Part_Filtered(mySettings.dbString, strPartNumber, strLocationID, strCustomerName, strRegNumber);

				// Set up the grid
				c1List.Cols[0].Visible = false;
				c1List.Cols[0].Width = 0;

				c1List.Cols[1].Width = 100;

				c1List.Cols[2].Width = 90;

				c1List.Cols[3].Width = 75;

				c1List.Cols[4].Visible = false;
				c1List.Cols[4].Width = 0;

				c1List.Cols[5].Width = 75;
				c1List.Cols[5].TextAlign = TextAlignEnum.RightCenter;
				c1List.Cols[5].TextAlignFixed = TextAlignEnum.RightCenter;
				c1List.Cols[5].Format = "c";

				c1List.Cols[6].Width = 5;
				c1List.Cols[6].TextAlign = TextAlignEnum.RightCenter;
				c1List.Cols[6].TextAlignFixed = TextAlignEnum.RightCenter;
				c1List.Cols[6].Format = "c";
			}
		}

		private void CancelAndClose()
		{
			this.Close();
		}


	}
}
