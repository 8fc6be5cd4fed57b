/*
 * Shows a dialog for one work order with two FlexGrids, one listing parts to pull from stock and
 * one listing parts to pull from purchase orders, each filled on Load from the database by the
 * order's PrimaryKey. Both grids use the same column layout: column 0 holds the part ID and is
 * hidden, and column 9 is the only editable column, a Processed flag. The Mark All buttons set
 * column 9 on every data row of one grid. Save & Close walks both grids and clears pull info for
 * each ticked part ID. Print opens a pull-ticket preview for each grid that has rows.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1TrueDBGrid ;
using System.Web.Services;
using EBisLib.Records;

namespace RensaTra.WO.Parts
{
	/// <summary>
	/// Lists the parts to pull for a work order, from inventory and from purchase orders.
	/// </summary>
	public class PartsToPull : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button cmdMarkAll_Inv;
    private System.Windows.Forms.GroupBox groupBox2;

		private System.ComponentModel.Container components = null;
		private C1.Win.C1FlexGrid.C1FlexGrid c1Inv;
    private C1.Win.C1FlexGrid.C1FlexGrid c1PO;
    private Button cmdMarkAll_PO;
    private Button cmdSaveClose;
    private Button cmdClose;
    private Button cmdPrint;
    /// <summary>
    /// Supplies the connection string and user name for every database call, plus the report
    /// options used when printing.
    /// </summary>
    private Settings mySettings;
    /// <summary>
    /// The work order whose PrimaryKey keys every list, clear and report call; it also decides the
    /// order wording and whether registration and warranty lines are added.
    /// </summary>
    private EBisLib.Records.WO.Overview myOv;

		/// <summary>
		/// InitializeComponent runs before the fields are set; this works because nothing reads
		/// mySettings or myOv until the Load event fires.
		/// </summary>
		public PartsToPull(Settings settings, EBisLib.Records.WO.Overview ov)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			mySettings = settings;
      myOv = ov;
		}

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

    /// <summary>
    /// Reloads both lists from the database each time the form loads, so the grids always reflect
    /// current pull assignments.
    /// </summary>
    private void PartsToPull_Load(object sender, System.EventArgs e)
    {
      LoadInventoryList();
      LoadPOList();
    }

		#region Windows Form Designer generated code
    /// <summary>
    /// ControlBox is false here, so the Save &amp; Close and Close buttons are the only way to
    /// dismiss the form. Setting DataSource in the load methods rebuilds the columns and rows,
    /// replacing the four columns and five rows set here.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PartsToPull));
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.cmdMarkAll_Inv = new System.Windows.Forms.Button();
      this.c1Inv = new C1.Win.C1FlexGrid.C1FlexGrid();
      this.label1 = new System.Windows.Forms.Label();
      this.cmdPrint = new System.Windows.Forms.Button();
      this.groupBox2 = new System.Windows.Forms.GroupBox();
      this.cmdMarkAll_PO = new System.Windows.Forms.Button();
      this.c1PO = new C1.Win.C1FlexGrid.C1FlexGrid();
      this.cmdSaveClose = new System.Windows.Forms.Button();
      this.cmdClose = new System.Windows.Forms.Button();
      this.groupBox1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.c1Inv)).BeginInit();
      this.groupBox2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.c1PO)).BeginInit();
      this.SuspendLayout();
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add(this.cmdMarkAll_Inv);
      this.groupBox1.Controls.Add(this.c1Inv);
      this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.groupBox1.Location = new System.Drawing.Point(12, 32);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(732, 240);
      this.groupBox1.TabIndex = 1;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "Pull from Inventory";
      // 
      // cmdMarkAll_Inv
      // 
      this.cmdMarkAll_Inv.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.cmdMarkAll_Inv.Location = new System.Drawing.Point(592, 204);
      this.cmdMarkAll_Inv.Name = "cmdMarkAll_Inv";
      this.cmdMarkAll_Inv.Size = new System.Drawing.Size(124, 24);
      this.cmdMarkAll_Inv.TabIndex = 1;
      this.cmdMarkAll_Inv.Text = "Mark All Processed";
      this.cmdMarkAll_Inv.Click += new System.EventHandler(this.cmdMarkAll_Inv_Click);
      // 
      // c1Inv
      // 
      this.c1Inv.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
      this.c1Inv.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
      this.c1Inv.AutoResize = false;
      this.c1Inv.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
      this.c1Inv.AutoSearchDelay = 2D;
      this.c1Inv.ColumnInfo = "4,0,0,0,0,90,Columns:";
      this.c1Inv.ExtendLastCol = true;
      this.c1Inv.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Raised;
      this.c1Inv.Location = new System.Drawing.Point(12, 24);
      this.c1Inv.Name = "c1Inv";
      this.c1Inv.Rows.Count = 5;
      this.c1Inv.Rows.DefaultSize = 18;
      this.c1Inv.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      this.c1Inv.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
      this.c1Inv.ShowButtons = C1.Win.C1FlexGrid.ShowButtonsEnum.WhenEditing;
      this.c1Inv.ShowCursor = true;
      this.c1Inv.Size = new System.Drawing.Size(704, 172);
      this.c1Inv.StyleInfo = resources.GetString("c1Inv.StyleInfo");
      this.c1Inv.TabIndex = 0;
      // 
      // label1
      // 
      this.label1.Location = new System.Drawing.Point(8, 12);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(520, 16);
      this.label1.TabIndex = 1;
      this.label1.Text = "This is a list of all parts that have been already assigned by the parts departme" +
    "nt.";
      // 
      // cmdPrint
      // 
      this.cmdPrint.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.cmdPrint.Location = new System.Drawing.Point(12, 532);
      this.cmdPrint.Name = "cmdPrint";
      this.cmdPrint.Size = new System.Drawing.Size(124, 24);
      this.cmdPrint.TabIndex = 5;
      this.cmdPrint.Text = "Print Pull Ticket";
      this.cmdPrint.Click += new System.EventHandler(this.cmdPrint_Click);
      // 
      // groupBox2
      // 
      this.groupBox2.Controls.Add(this.cmdMarkAll_PO);
      this.groupBox2.Controls.Add(this.c1PO);
      this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.groupBox2.Location = new System.Drawing.Point(12, 280);
      this.groupBox2.Name = "groupBox2";
      this.groupBox2.Size = new System.Drawing.Size(732, 240);
      this.groupBox2.TabIndex = 2;
      this.groupBox2.TabStop = false;
      this.groupBox2.Text = "Pull from Purchase Orders";
      // 
      // cmdMarkAll_PO
      // 
      this.cmdMarkAll_PO.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.cmdMarkAll_PO.Location = new System.Drawing.Point(596, 204);
      this.cmdMarkAll_PO.Name = "cmdMarkAll_PO";
      this.cmdMarkAll_PO.Size = new System.Drawing.Size(124, 24);
      this.cmdMarkAll_PO.TabIndex = 1;
      this.cmdMarkAll_PO.Text = "Mark All Processed";
      this.cmdMarkAll_PO.Click += new System.EventHandler(this.cmdMarkAll_PO_Click);
      // 
      // c1PO
      // 
      this.c1PO.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
      this.c1PO.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
      this.c1PO.AutoResize = false;
      this.c1PO.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
      this.c1PO.AutoSearchDelay = 2D;
      this.c1PO.ColumnInfo = "4,0,0,0,0,90,Columns:";
      this.c1PO.ExtendLastCol = true;
      this.c1PO.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Raised;
      this.c1PO.Location = new System.Drawing.Point(12, 24);
      this.c1PO.Name = "c1PO";
      this.c1PO.Rows.Count = 5;
      this.c1PO.Rows.DefaultSize = 18;
      this.c1PO.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      this.c1PO.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
      this.c1PO.ShowButtons = C1.Win.C1FlexGrid.ShowButtonsEnum.WhenEditing;
      this.c1PO.ShowCursor = true;
      this.c1PO.Size = new System.Drawing.Size(708, 172);
      this.c1PO.StyleInfo = resources.GetString("c1PO.StyleInfo");
      this.c1PO.TabIndex = 0;
      // 
      // cmdSaveClose
      // 
      this.cmdSaveClose.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.cmdSaveClose.Location = new System.Drawing.Point(636, 532);
      this.cmdSaveClose.Name = "cmdSaveClose";
      this.cmdSaveClose.Size = new System.Drawing.Size(108, 24);
      this.cmdSaveClose.TabIndex = 6;
      this.cmdSaveClose.Text = "&Save && Close";
      this.cmdSaveClose.Click += new System.EventHandler(this.cmdSaveClose_Click);
      // 
      // cmdClose
      // 
      this.cmdClose.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.cmdClose.Location = new System.Drawing.Point(636, 560);
      this.cmdClose.Name = "cmdClose";
      this.cmdClose.Size = new System.Drawing.Size(108, 24);
      this.cmdClose.TabIndex = 7;
      this.cmdClose.Text = "&Close";
      this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
      // 
      // PartsToPull
      // 
      this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
      this.ClientSize = new System.Drawing.Size(756, 596);
      this.ControlBox = false;
      this.Controls.Add(this.cmdClose);
      this.Controls.Add(this.cmdSaveClose);
      this.Controls.Add(this.groupBox2);
      this.Controls.Add(this.cmdPrint);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.groupBox1);
      this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "PartsToPull";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Parts To Pull";
      this.Load += new System.EventHandler(this.PartsToPull_Load);
      this.groupBox1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.c1Inv)).EndInit();
      this.groupBox2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.c1PO)).EndInit();
      this.ResumeLayout(false);

    }
#endregion

    /// <summary>
    /// Binds the stock list and lays out its columns by index, so the query must return at least
    /// ten columns in this order. Redraw is off while the columns are configured and turned back on
    /// at the end, so the grid repaints once.
    /// </summary>
    private void LoadInventoryList()
    {
      c1Inv.Redraw = false;
      c1Inv.DataSource = EBisLib.Records.WO.Parts.List_PartsToPull_Stock(mySettings.dbString, myOv.PrimaryKey);

      // Column 0 stays in the grid although hidden because ProcessItems reads the part ID from it.
      c1Inv.Cols[0].Visible = false;

      c1Inv.Cols[1].Width = 90;
      c1Inv.Cols[1].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftTop;
      c1Inv.Cols[1].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.LeftTop;
      c1Inv.Cols[1].Caption = "Part Number";
      c1Inv.Cols[1].AllowEditing = false;

      c1Inv.Cols[2].Width = 110;
      c1Inv.Cols[2].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftTop;
      c1Inv.Cols[2].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.LeftTop;
      c1Inv.Cols[2].Caption = "Description";
      c1Inv.Cols[2].AllowEditing = false;

      c1Inv.Cols[3].Width = 35;
      c1Inv.Cols[3].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterTop;
      c1Inv.Cols[3].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.CenterTop;
      c1Inv.Cols[3].Caption = "Item";
      c1Inv.Cols[3].AllowEditing = false;

      c1Inv.Cols[4].Width = 125;
      c1Inv.Cols[4].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftTop;
      c1Inv.Cols[4].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.LeftTop;
      c1Inv.Cols[4].Caption = "Discrepancy";
      c1Inv.Cols[4].AllowEditing = false;

      c1Inv.Cols[5].Width = 70;
      c1Inv.Cols[5].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftTop;
      c1Inv.Cols[5].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.LeftTop;
      c1Inv.Cols[5].Caption = "Location";
      c1Inv.Cols[5].AllowEditing = false;

      c1Inv.Cols[6].Width = 35;
      c1Inv.Cols[6].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterTop;
      c1Inv.Cols[6].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.CenterTop;
      c1Inv.Cols[6].Caption = "Qty";
      c1Inv.Cols[6].AllowEditing = false;

      c1Inv.Cols[7].Width = 90;
      c1Inv.Cols[7].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftTop;
      c1Inv.Cols[7].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.LeftTop;
      c1Inv.Cols[7].Caption = "Serial Number";
      c1Inv.Cols[7].AllowEditing = false;

      c1Inv.Cols[8].Width = 80;
      c1Inv.Cols[8].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftTop;
      c1Inv.Cols[8].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.LeftTop;
      c1Inv.Cols[8].Caption = "Lot";
      c1Inv.Cols[8].AllowEditing = false;

      // If this is the last column, ExtendLastCol stretches it to fill the remaining width, so the
      // width of 5 acts only as a minimum.
      c1Inv.Cols[9].Width = 5;
      c1Inv.Cols[9].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftTop;
      c1Inv.Cols[9].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.LeftTop;
      c1Inv.Cols[9].Caption = "Processed";
      // The one editable cell per row; ProcessItems reads it with Convert.ToBoolean to decide
      // which parts to clear.
      c1Inv.Cols[9].AllowEditing = true;

      c1Inv.Redraw = true;
    }

    /// <summary>
    /// Same layout as the stock list except that column 5 shows the purchase order instead of the
    /// location. Indices 0 and 9 must stay aligned with MarkAll and ProcessItems.
    /// </summary>
    private void LoadPOList()
    {
      c1PO.Redraw = false;
      c1PO.DataSource = EBisLib.Records.WO.Parts.List_PartsToPull_PurchaseOrders(mySettings.dbString, myOv.PrimaryKey);

      c1PO.Cols[0].Visible = false;

      c1PO.Cols[1].Width = 90;
      c1PO.Cols[1].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftTop;
      c1PO.Cols[1].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.LeftTop;
      c1PO.Cols[1].Caption = "Part Number";
      c1PO.Cols[1].AllowEditing = false;

      c1PO.Cols[2].Width = 110;
      c1PO.Cols[2].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftTop;
      c1PO.Cols[2].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.LeftTop;
      c1PO.Cols[2].Caption = "Description";
      c1PO.Cols[2].AllowEditing = false;

      c1PO.Cols[3].Width = 35;
      c1PO.Cols[3].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterTop;
      c1PO.Cols[3].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.CenterTop;
      c1PO.Cols[3].Caption = "Item";
      c1PO.Cols[3].AllowEditing = false;

      c1PO.Cols[4].Width = 125;
      c1PO.Cols[4].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftTop;
      c1PO.Cols[4].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.LeftTop;
      c1PO.Cols[4].Caption = "Discrepancy";
      c1PO.Cols[4].AllowEditing = false;

      c1PO.Cols[5].Width = 70;
      c1PO.Cols[5].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftTop;
      c1PO.Cols[5].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.LeftTop;
      c1PO.Cols[5].Caption = "P/O";
      c1PO.Cols[5].AllowEditing = false;

      c1PO.Cols[6].Width = 35;
      c1PO.Cols[6].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterTop;
      c1PO.Cols[6].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.CenterTop;
      c1PO.Cols[6].Caption = "Qty";
      c1PO.Cols[6].AllowEditing = false;

      c1PO.Cols[7].Width = 90;
      c1PO.Cols[7].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftTop;
      c1PO.Cols[7].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.LeftTop;
      c1PO.Cols[7].Caption = "Serial Number";
      c1PO.Cols[7].AllowEditing = false;

      c1PO.Cols[8].Width = 80;
      c1PO.Cols[8].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftTop;
      c1PO.Cols[8].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.LeftTop;
      c1PO.Cols[8].Caption = "Lot";
      c1PO.Cols[8].AllowEditing = false;

      c1PO.Cols[9].Width = 5;
      c1PO.Cols[9].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftTop;
      c1PO.Cols[9].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.LeftTop;
      c1PO.Cols[9].Caption = "Processed";
      c1PO.Cols[9].AllowEditing = true;

      c1PO.Redraw = true;
    }
    
    private void cmdMarkAll_Inv_Click(object sender, System.EventArgs e)
    {
      MarkAll(false);
    }

    private void cmdMarkAll_PO_Click(object sender, System.EventArgs e)
    {
      MarkAll(true);
    }

    /// <summary>
    /// IsPO selects the grid. The loop starts at row 1 to skip the fixed header row. With an empty
    /// list Rows.Count is 1, so the loop does nothing. Only the grid cells change; nothing is
    /// written to the database until Save &amp; Close.
    /// </summary>
    private void MarkAll(bool IsPO)
    {
      C1.Win.C1FlexGrid.C1FlexGrid myGrid;
      if (IsPO)
      {
        myGrid = this.c1PO;
      }
      else
      {
        myGrid = this.c1Inv;
      }
      for (int iRow = 1; iRow < myGrid.Rows.Count; iRow++)
      {
        myGrid.SetData(iRow, 9, true);
      }
    }

    /// <summary>
    /// Processes the stock grid first and then the purchase-order grid; the two passes do not
    /// depend on each other.
    /// </summary>
    private void SaveInfo()
    {
      ProcessItems(false);
      ProcessItems(true);
    }

    /// <summary>
    /// For each data row whose column 9 converts to true, reads the part ID from hidden column 0
    /// and calls the stock or purchase-order clear. For example, with three rows where rows 1 and 3
    /// are ticked, there are two clear calls and row 2 is left as it was. The user name is passed
    /// for both user arguments.
    /// </summary>
    private void ProcessItems(bool IsPO)
    {
      C1.Win.C1FlexGrid.C1FlexGrid myGrid;
      if (IsPO)
      {
        myGrid = this.c1PO;
      }
      else
      {
        myGrid = this.c1Inv;
      }
      long lngPartID = 0;
      for (int iRow = 1; iRow < myGrid.Rows.Count; iRow++)
      {
        if (Convert.ToBoolean(myGrid[iRow, 9]))
        {
          lngPartID = Convert.ToInt64(myGrid[iRow, 0]);
          if (IsPO)
          {
            EBisLib.Records.WO.Parts.PullInfo_Clear_PO(mySettings.dbString, lngPartID, mySettings.strUserName, mySettings.strUserName);
          }
          else
          {
            EBisLib.Records.WO.Parts.PullInfo_Clear_Stock(mySettings.dbString, lngPartID, mySettings.strUserName, mySettings.strUserName);
          }
        }
      }
    }
    
    /// <summary>
    /// Saves before closing. If a clear call throws, Close is not reached and the form stays open.
    /// </summary>
    private void cmdSaveClose_Click(object sender, System.EventArgs e)
    {
      SaveInfo();
      Close();
    }
    
    /// <summary>
    /// Closes without saving, so any ticks made in either grid are discarded.
    /// </summary>
    private void cmdClose_Click(object sender, System.EventArgs e)
    {
      Close();
    }

    private void cmdPrint_Click(object sender, System.EventArgs e)
    {
      PrintLists();
    }
    
    /// <summary>
    /// A Rows.Count above 1 means there is at least one data row below the header, so an empty list
    /// prints no ticket. When both lists have rows, two previews open in turn. Printing does not
    /// save ticks.
    /// </summary>
    private void PrintLists()
    {
      if (c1Inv.Rows.Count > 1)
      {
        PrintInventory();
      }
      if (c1PO.Rows.Count > 1)
      {
        PrintPO();
      }
    }

    /// <summary>
    /// Builds the report title from the order wording and number, for example "Inventory Pull
    /// Ticket for &lt;abbrev&gt;: 1234". For an order that is not a repair order, the title also
    /// gets the registration in parentheses and, when the warranty lookup returns a non-empty
    /// string, a second line with the warranty date. The report is built from the order key and the
    /// fromInventory type, not from the grid rows.
    /// </summary>
    private void PrintInventory()
    {
      EBisLib.Reports.EBisReportInfo myInfo = RensaTra.Reports.SetEBisReportInfo.SetGeneralInfo(mySettings, "");

      myInfo.ReportName = "Inventory Pull Ticket for " + this.myOv.Wording_WO_or_RO_Abbrev + ": " + this.myOv.WorkOrderNumber;
      if (!this.myOv.Is_RepairOrder)
      {
        myInfo.ReportName = myInfo.ReportName + " (" + myOv.RegNumber + ")";
      }

      string strWarrantyDate = "";
      if (!this.myOv.Is_RepairOrder)
      {
        strWarrantyDate = EBisLib.Records.WO.Overview.GetWarrantyDateForPullTicket(mySettings.dbString, myOv.PrimaryKey);
      }
      if (strWarrantyDate != "")
      {
        myInfo.ReportName = myInfo.ReportName + "\r\nWarranty Date: " + strWarrantyDate;
      }

      myInfo.logoPrefs = LanraRel.Config.CompanyLogo.GetLogoInfo(mySettings.dbString, mySettings.UsingCompany_ForReports, mySettings.glb_LocNow);
      // Maps the configured logo type to a page header choice. Any type other than the three
      // checked here falls through to logo and text together.
      if (myInfo.logoPrefs.logoType == LanraRel.Config.Logo_Type.Super_Long_Logo)
      {
        //Just logo
        myInfo.myType = EBisLib.Customize.Reports.PageHeaderChoice.HugeLogo;
      }
      else if (myInfo.logoPrefs.logoType == LanraRel.Config.Logo_Type.Long_Logo)
      {
        //Just company info
        myInfo.myType = EBisLib.Customize.Reports.PageHeaderChoice.LargeLogo;
      }
      else if (myInfo.logoPrefs.logoType == LanraRel.Config.Logo_Type.Square_Logo)
      {
        //Just logo centered bellow left header
        myInfo.myType = EBisLib.Customize.Reports.PageHeaderChoice.CommonSizeLogo;
      }
      else
      {
        //Logo and text
        myInfo.myType = EBisLib.Customize.Reports.PageHeaderChoice.NoLogo;
      }

      ///////////////////////////////////
      // Create Preview Object
      ///////////////////////////////////
      RendaFen.WO.Parts.PullTicket_WOP myWO = new RendaFen.WO.Parts.PullTicket_WOP(myInfo, RendaFen.WO.Parts.PullTicketType.fromInventory, this.myOv.PrimaryKey, this.mySettings.UseGrayOnPrintouts);

      // Shows the preview with this form as its owner, titled with the report name built above.
      RensaTra.Reports.ShowReport.Show(myWO, this, myInfo.ReportName);
    }

    /// <summary>
    /// Mirrors PrintInventory and differs only in the title prefix and the fromPurchaseOrders
    /// ticket type. Any change to the title, warranty or logo logic has to be made in both methods.
    /// </summary>
    private void PrintPO()
    {
      EBisLib.Reports.EBisReportInfo myInfo = RensaTra.Reports.SetEBisReportInfo.SetGeneralInfo(mySettings, "");

      myInfo.ReportName = "Purchase Order Pull Ticket for " + this.myOv.Wording_WO_or_RO_Abbrev + ": " + this.myOv.WorkOrderNumber;
      if (!this.myOv.Is_RepairOrder)
      {
        myInfo.ReportName = myInfo.ReportName + " (" + myOv.RegNumber + ")";
      }

      string strWarrantyDate = "";
      if (!this.myOv.Is_RepairOrder)
      {
        strWarrantyDate = EBisLib.Records.WO.Overview.GetWarrantyDateForPullTicket(mySettings.dbString, myOv.PrimaryKey);
      }
      if (strWarrantyDate != "")
      {
        myInfo.ReportName = myInfo.ReportName + "\r\nWarranty Date: " + strWarrantyDate;
      }

      myInfo.logoPrefs = LanraRel.Config.CompanyLogo.GetLogoInfo(mySettings.dbString, mySettings.UsingCompany_ForReports, mySettings.glb_LocNow);
      if (myInfo.logoPrefs.logoType == LanraRel.Config.Logo_Type.Super_Long_Logo)
      {
        //Just logo
        myInfo.myType = EBisLib.Customize.Reports.PageHeaderChoice.HugeLogo;
      }
      else if (myInfo.logoPrefs.logoType == LanraRel.Config.Logo_Type.Long_Logo)
      {
        //Just company info
        myInfo.myType = EBisLib.Customize.Reports.PageHeaderChoice.LargeLogo;
      }
      else if (myInfo.logoPrefs.logoType == LanraRel.Config.Logo_Type.Square_Logo)
      {
        //Just logo centered bellow left header
        myInfo.myType = EBisLib.Customize.Reports.PageHeaderChoice.CommonSizeLogo;
      }
      else
      {
        //Logo and text
        myInfo.myType = EBisLib.Customize.Reports.PageHeaderChoice.NoLogo;
      }

      ///////////////////////////////////
      // Create Preview Object
      ///////////////////////////////////
      RendaFen.WO.Parts.PullTicket_WOP myWO = new RendaFen.WO.Parts.PullTicket_WOP(myInfo, RendaFen.WO.Parts.PullTicketType.fromPurchaseOrders, this.myOv.PrimaryKey, this.mySettings.UseGrayOnPrintouts);

      RensaTra.Reports.ShowReport.Show(myWO, this, myInfo.ReportName);
    }

  }
}
