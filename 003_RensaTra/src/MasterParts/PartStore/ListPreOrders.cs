/*
 * Shows every pre-order for the current location and company in a read-only grid so staff can pick
 * one to open. On load the window moves to the position saved for this user and form name, and on
 * close its current position is saved back. The grid's hidden first column holds each pre-order's
 * id. Double-click or Enter on a row passes that id to whatever handles LoadPreOrder, and that
 * handler does the actual opening.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

namespace RensaTra.MasterParts.PartStore
{
	#region Delegates
		public delegate void GeneralDelegate_Long(long id);
	#endregion

	public class ListPreOrders : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;

		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		public C1.Win.C1FlexGrid.C1FlexGrid c1List;

        /// <summary>
        /// Raised with the id of the chosen row. Nothing happens if no handler is attached.
        /// </summary>
        public event GeneralDelegate_Long LoadPreOrder;

		private Settings mySettings;

		public ListPreOrders(Settings settings)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			mySettings = settings;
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

        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ListPreOrders));
            this.c1List = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.c1List)).BeginInit();
            this.SuspendLayout();
            // 
            // c1List
            // 
            this.c1List.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.c1List.AllowEditing = false;
            this.c1List.AutoResize = false;
            this.c1List.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.c1List.AutoSearchDelay = 2D;
            this.c1List.ColumnInfo = "4,0,0,0,0,90,Columns:";
            this.c1List.ExtendLastCol = true;
            this.c1List.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Raised;
            this.c1List.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c1List.Location = new System.Drawing.Point(12, 76);
            this.c1List.Name = "c1List";
            this.c1List.Rows.Count = 5;
            this.c1List.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.c1List.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1List.ShowButtons = C1.Win.C1FlexGrid.ShowButtonsEnum.Never;
            this.c1List.ShowCursor = true;
            this.c1List.Size = new System.Drawing.Size(444, 396);
            this.c1List.Styles = new C1.Win.C1FlexGrid.CellStyleCollection("Normal{Font:Tahoma, 8.25pt;}\tFixed{BackColor:236, 233, 216;ForeColor:0, 0, 0;Border:" +
        "Flat,1,ControlDark,Both;}\tHighlight{BackColor:49, 106, 197;ForeColor:255, 255, " +
        "255;}\tSearch{BackColor:49, 106, 197;ForeColor:255, 255, 255;}\tFrozen{BackColor:2" +
        "45, 245, 220;}\tEmptyArea{BackColor:128, 128, 128;Border:Flat,1,ControlDarkDark," +
        "Both;}\tGrandTotal{BackColor:0, 0, 0;ForeColor:255, 255, 255;}\tSubtotal0{BackCol" +
        "or:113, 111, 100;ForeColor:255, 255, 255;}\tSubtotal1{BackColor:113, 111, 100;For" +
        "eColor:255, 255, 255;}\tSubtotal2{BackColor:113, 111, 100;ForeColor:255, 255, 255" +
        ";}\tSubtotal3{BackColor:113, 111, 100;ForeColor:255, 255, 255;}\tSubtotal4{BackCol" +
        "or:113, 111, 100;ForeColor:255, 255, 255;}\tSubtotal5{BackColor:113, 111, 100;For" +
        "eColor:255, 255, 255;}\t");
            this.c1List.TabIndex = 89;
            this.c1List.DoubleClick += new System.EventHandler(this.c1List_DoubleClick);
            this.c1List.AfterDataRefresh += new System.ComponentModel.ListChangedEventHandler(this.c1List_AfterDataRefresh);
            this.c1List.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.c1List_KeyPress);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(312, 16);
            this.label1.TabIndex = 90;
            this.label1.Text = "Below is a list of all pre-orders.";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(12, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(432, 16);
            this.label2.TabIndex = 91;
            this.label2.Text = "These pre-orders should be reviewed and converted into e-PurchaseOrders.";
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(12, 52);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(452, 16);
            this.label3.TabIndex = 92;
            this.label3.Text = "Double-click on an item in the list to bring up more information about the selec" +
        "ted item.";
            // 
            // ListPreOrders
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(470, 484);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.c1List);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ListPreOrders";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "List all Pre-Orders";
            this.Load += new System.EventHandler(this.ListPreOrders_Load);
            this.Closed += new System.EventHandler(this.ListPreOrders_Closed);
            ((System.ComponentModel.ISupportInitialize)(this.c1List)).EndInit();
            this.ResumeLayout(false);

        }




        public void LoadList()
		{
			// Painting is suspended while the grid rebinds, so the columns are not drawn before
			// AfterDataRefresh sets them up.
			c1List.Redraw = false;
            c1List.DataSource = EBisLib.Records.MasterParts.PartStore.PreOrder.ListAllPreOrders(mySettings.dbString, mySettings.glb_LocNow, mySettings.UsingCompany);
			c1List.Redraw = true;
		}

        public void RefreshList()
        {
            // Before reloading, this remembers the column 0 value of the selected row, then
            // reselects the row with that value afterwards, so a refresh keeps the user's place.
            ObreRa.Controls.GetSetLastLoadedItem myGS = new ObreRa.Controls.GetSetLastLoadedItem();
            myGS.Save(c1List, 0, ObreRa.Controls.ListVarType.Long);
            LoadList();
            myGS.Load(c1List, 0);
            myGS = null;
        }

		private void c1List_AfterDataRefresh(object sender, System.ComponentModel.ListChangedEventArgs e)
		{
		    ObreRa.Controls.AlignAllColumns.SetAlignmnet(c1List);
		    // Column 0 carries the pre-order id that LoadIndiv reads, so it must stay first even
		    // though it is hidden.
		    c1List.Cols[0].Visible = false;
            c1List.Cols[1].Caption = "Company Name";
		    c1List.Cols[1].Width = 340;
            c1List.Cols[2].Caption = "Phone Number";
            c1List.Cols[2].Width = 5;
		}

		private void ListPreOrders_Load(object sender, System.EventArgs e)
		{
			// coords holds the left and then the top position stored for this user and this form's
			// Name.
			int [] coords = RensaTra.Controls.WindowSettings.GetWindowSettings(mySettings.dbString, mySettings.strUserName, this.Name);
			this.Left = coords[0];
			this.Top = coords[1];
			LoadList();
		}

		private void c1List_DoubleClick(object sender, System.EventArgs e)
		{
			LoadIndiv();
		}

		private void c1List_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar == (char)13)
			{
				e.Handled = true;
				LoadIndiv();
			}
		}

		private void LoadIndiv()
		{
			// RowSel is -1 with no selection and 0 on the header row, so only data rows get
			// through.
			if (c1List.RowSel>0)
			{
                long POID = System.Convert.ToInt64(c1List[c1List.RowSel,0]);
                if (LoadPreOrder != null)
                {
                    LoadPreOrder(POID);
                }

			}
		}

		private void ListPreOrders_Closed(object sender, System.EventArgs e)
		{
			RensaTra.Controls.WindowSettings.SetWindowSettings(mySettings.dbString, mySettings.strUserName, this.Name, this.Left, this.Top);
		}
	}


}
