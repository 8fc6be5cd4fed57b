/*
 * Shows two read-only grids for one order: the first table of the given DataSet as shipped lines
 * and the second as outstanding lines. The constructor stores the DataSet and fills both grids at
 * once, so the set must already hold both tables when the form is built. Double-clicking the
 * carrier or tracking cell of a shipped row picks a carrier by a substring of the carrier name and
 * opens its tracking page in the default browser. The Close button only closes the form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace RensaTra.PO.Part 
{
	public class Obbero_OrderStatus : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label lblAboveList;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label1;
        private C1.Win.C1FlexGrid.C1FlexGrid c1Shipped;
        private C1.Win.C1FlexGrid.C1FlexGrid c1Outstanding;
        private Button cmdCancel;
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Supplied by the caller and never changed here; tables 0 and 1 feed the two grids.
		/// </summary>
		System.Data.DataSet ds;

		public Obbero_OrderStatus(System.Data.DataSet dsOrder)
		{
			InitializeComponent();
			ds = dsOrder;
			// LoadList must follow InitializeComponent, because it sets up the grids that
			// InitializeComponent creates.
			LoadList();
	}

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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.c1Shipped = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblAboveList = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.c1Outstanding = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.cmdCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.c1Shipped)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Outstanding)).BeginInit();
            this.SuspendLayout();
            // 
            // c1Shipped
            // 
            this.c1Shipped.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.c1Shipped.AllowEditing = false;
            this.c1Shipped.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.c1Shipped.AutoResize = false;
            this.c1Shipped.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.c1Shipped.AutoSearchDelay = 2D;
            this.c1Shipped.ColumnInfo = "4,0,0,0,0,90,Columns:";
            this.c1Shipped.ExtendLastCol = true;
            this.c1Shipped.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.c1Shipped.Location = new System.Drawing.Point(12, 36);
            this.c1Shipped.Name = "c1Shipped";
            this.c1Shipped.Rows.Count = 5;
            this.c1Shipped.Rows.DefaultSize = 18;
            this.c1Shipped.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.c1Shipped.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.ListBox;
            this.c1Shipped.ShowButtons = C1.Win.C1FlexGrid.ShowButtonsEnum.WithFocus;
            this.c1Shipped.ShowCursor = true;
            this.c1Shipped.Size = new System.Drawing.Size(548, 168);
            this.c1Shipped.StyleInfo = "Normal{Font:Tahoma, 8.25pt;}\tAlternate{}\tFixed{BackColor:212, 208, 200;ForeColor:Black;Border:Flat,1,ControlDark,Both;}\tHighlight{BackColor:10, 36, 106;ForeColor:White;}\tFocus{}\tEditor{}\tSearch{BackColor:10, 36, 106;ForeColor:White;}\tFrozen{BackColor:Beige;}\tNewRow{}\tEmptyArea{BackColor:Gray;Border:Flat,1,ControlDarkDark,Both;}\tSelectedColumnHeader{}\tSelectedRowHeader{}\tGrandTotal{BackColor:Black;ForeColor:White;}\tSubtotal0{BackColor:64, 64, 64;ForeColor:White;}\tSubtotal1{BackColor:64, 64, 64;ForeColor:White;}\tSubtotal2{BackColor:64, 64, 64;ForeColor:White;}\tSubtotal3{BackColor:64, 64, 64;ForeColor:White;}\tSubtotal4{BackColor:64, 64, 64;ForeColor:White;}\tSubtotal5{BackColor:64, 64, 64;ForeColor:White;}\t";
            this.c1Shipped.TabIndex = 0;
            this.c1Shipped.DoubleClick += new System.EventHandler(this.c1Shipped_DoubleClick);
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(88, 16);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(472, 4);
            this.groupBox1.TabIndex = 125;
            this.groupBox1.TabStop = false;
            // 
            // lblAboveList
            // 
            this.lblAboveList.Location = new System.Drawing.Point(12, 12);
            this.lblAboveList.Name = "lblAboveList";
            this.lblAboveList.Size = new System.Drawing.Size(80, 16);
            this.lblAboveList.TabIndex = 124;
            this.lblAboveList.Text = "Shipped Parts";
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(108, 220);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(452, 4);
            this.groupBox2.TabIndex = 128;
            this.groupBox2.TabStop = false;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 216);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(96, 16);
            this.label1.TabIndex = 127;
            this.label1.Text = "Outstanding Parts";
            // 
            // c1Outstanding
            // 
            this.c1Outstanding.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.c1Outstanding.AllowEditing = false;
            this.c1Outstanding.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.c1Outstanding.AutoResize = false;
            this.c1Outstanding.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.c1Outstanding.AutoSearchDelay = 2D;
            this.c1Outstanding.ColumnInfo = "4,0,0,0,0,90,Columns:";
            this.c1Outstanding.ExtendLastCol = true;
            this.c1Outstanding.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.c1Outstanding.Location = new System.Drawing.Point(12, 240);
            this.c1Outstanding.Name = "c1Outstanding";
            this.c1Outstanding.Rows.Count = 5;
            this.c1Outstanding.Rows.DefaultSize = 18;
            this.c1Outstanding.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.c1Outstanding.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.ListBox;
            this.c1Outstanding.ShowButtons = C1.Win.C1FlexGrid.ShowButtonsEnum.WithFocus;
            this.c1Outstanding.ShowCursor = true;
            this.c1Outstanding.Size = new System.Drawing.Size(548, 168);
            this.c1Outstanding.StyleInfo = "Normal{Font:Tahoma, 8.25pt;}\tAlternate{}\tFixed{BackColor:212, 208, 200;ForeColor:Black;Border:Flat,1,ControlDark,Both;}\tHighlight{BackColor:10, 36, 106;ForeColor:White;}\tFocus{}\tEditor{}\tSearch{BackColor:10, 36, 106;ForeColor:White;}\tFrozen{BackColor:Beige;}\tNewRow{}\tEmptyArea{BackColor:Gray;Border:Flat,1,ControlDarkDark,Both;}\tSelectedColumnHeader{}\tSelectedRowHeader{}\tGrandTotal{BackColor:Black;ForeColor:White;}\tSubtotal0{BackColor:64, 64, 64;ForeColor:White;}\tSubtotal1{BackColor:64, 64, 64;ForeColor:White;}\tSubtotal2{BackColor:64, 64, 64;ForeColor:White;}\tSubtotal3{BackColor:64, 64, 64;ForeColor:White;}\tSubtotal4{BackColor:64, 64, 64;ForeColor:White;}\tSubtotal5{BackColor:64, 64, 64;ForeColor:White;}\t";
            this.c1Outstanding.TabIndex = 1;
            // 
            // cmdCancel
            // 
            this.cmdCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdCancel.Location = new System.Drawing.Point(472, 420);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(88, 24);
            this.cmdCancel.TabIndex = 2;
            this.cmdCancel.Text = "C&lose";
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // Obbero_OrderStatus
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(574, 456);
            this.ControlBox = false;
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.c1Outstanding);
            this.Controls.Add(this.c1Shipped);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lblAboveList);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "Obbero_OrderStatus";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Obbero Order Status";
            ((System.ComponentModel.ISupportInitialize)(this.c1Shipped)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Outstanding)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Blocks until the dialog closes, then disposes it; nothing is returned to the caller.
		/// </summary>
		public static void ShowScreen(System.Data.DataSet dsOrder) 
		{
			Obbero_OrderStatus obj = new Obbero_OrderStatus(dsOrder);
			obj.ShowDialog();
			
			obj.Dispose();
			obj=null;
		}

		/// <summary>
		/// Captions and widths are applied after binding, because binding builds the columns;
		/// Redraw stays off meanwhile so each grid repaints once. The indices assume the table
		/// yields quantity, part number, description, carrier, tracking number and delivery date
		/// after the hidden column 0; a table that yields fewer grid columns makes the Cols
		/// indexing throw.
		/// </summary>
		private void LoadList() 
		{
			c1Shipped.Redraw= false;
			c1Shipped.DataSource = ds.Tables[0];
			ObreRa.Controls.AlignAllColumns.SetAlignmnet(c1Shipped);
			c1Shipped.Cols[0].Visible = false;
            c1Shipped.Cols[1].Width = 40;
			c1Shipped.Cols[1].Caption = "Qty";
            c1Shipped.Cols[2].Width = 100;
			c1Shipped.Cols[2].Caption = "Part Number";
            c1Shipped.Cols[3].Width = 130;
			c1Shipped.Cols[3].Caption = "Description";
            c1Shipped.Cols[4].Width = 85;
			c1Shipped.Cols[4].Caption = "Shipped Via";
            c1Shipped.Cols[5].Width = 100;
			c1Shipped.Cols[5].Caption = "Tracking No.";
            c1Shipped.Cols[6].Width = 5;
			c1Shipped.Cols[6].Caption = "Delivery Date";
            c1Shipped.Redraw = true;

			// The outstanding grid uses only indices 0 to 3, so table 1 needs fewer columns than
			// table 0.
			c1Outstanding.Redraw= false;
			c1Outstanding.DataSource = ds.Tables[1];
			ObreRa.Controls.AlignAllColumns.SetAlignmnet(c1Outstanding);
			c1Outstanding.Cols[0].Visible = false;
			c1Outstanding.Cols[0].Visible = false;
            c1Outstanding.Cols[1].Width = 40;
			c1Outstanding.Cols[1].Caption = "Qty";
            c1Outstanding.Cols[2].Width = 130;
			c1Outstanding.Cols[2].Caption = "Part Number";
            c1Outstanding.Cols[3].Width = 5;
			c1Outstanding.Cols[3].Caption = "Description";
			c1Outstanding.Redraw = true;
		}

		private void cmdCancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

        /// <summary>
        /// A selected data row is read only when the double-click lands on column 4 or 5; RowSel 0
        /// is the header row, so the check skips it. Otherwise both strings stay empty and no
        /// branch below opens anything.
        /// </summary>
        private void c1Shipped_DoubleClick(object sender, EventArgs e)
        {
            string trackingno = "";
            string vianame = "";

            if (c1Shipped.RowSel > 0)
            {
                if (c1Shipped.MouseCol == 4 || c1Shipped.MouseCol == 5)
                {
                    trackingno = c1Shipped[c1Shipped.RowSel, 5].ToString();
                    vianame = c1Shipped[c1Shipped.RowSel, 4].ToString();
                }
            }
            // Matching ignores case and is tested in order, so "UPS Fedline" lowercases to "ups
            // fedline", matches "ups" at index 0 and never reaches the "fed" branch. Process.Start
            // hands the link to the shell, and any exception is swallowed, so a failure is not
            // reported to the user.
            if ((vianame.ToLower().IndexOf("ups")!=-1) && trackingno!="")
            {
                try
                {
                    System.Diagnostics.Process.Start("http://wwwapps.ups.com/WebTracking/processInputRequest?HTMLVersion=5.0&loc=en_US&Requester=UPSHome&tracknum=" + trackingno + "&ignore=&track.x=32&track.y=11");
                }
                catch { }
            }
            else if ((vianame.ToLower().IndexOf("fed") != -1) && trackingno != "")
            {
                try
                {
                    System.Diagnostics.Process.Start("https://www.fedex.com/insight/findit/nrp.jsp?tracknumbers=" + trackingno + "&opco=FX&language=en&clienttype=ivother");
                }
                catch { }
            }
            else if ((vianame.ToLower().IndexOf("airb")!=-1 || vianame.ToLower().IndexOf("dhl")!=-1))
            {
                if (trackingno != "")
                {
                    try
                    {
                        System.Diagnostics.Process.Start("HTTP://TRACK.AIRBORNE.COM/ATRKNAV.ASP?SHIPMENTNUMBER=" + trackingno);
                    }
                    catch { }
                }
            }
        }
    }
}
