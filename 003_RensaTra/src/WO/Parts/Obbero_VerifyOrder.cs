/*
 * Shows a modal grid of candidate purchase-order lines so the user can change work-order and stock
 * quantities or delete rows, then writes the surviving quantities to a purchase order. ShowScreen
 * builds the form, and the constructor binds the caller's DataTable to the grid through LoadList.
 * Quantity edits are checked against the row's minimum order quantity, once per cell in
 * c1List_ValidateEdit and again for every row in Validate_MinQuantities before anything is
 * written. AddToPO then picks the target order, adds one line per nonzero quantity and records the
 * order ID that ShowScreen returns.
 */
#region NameSpaces
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using EBisLib.Records.PO.Parts;
#endregion

namespace RensaTra.WO.Parts
{
	public class Obbero_VerifyOrder : System.Windows.Forms.Form
	{		
		#region Data Fields
		private C1FlexGrid c1List;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Button cmdAdd;
    private System.Windows.Forms.Button cmdCancel;
    /// <summary>
    /// Designer container released in Dispose.
    /// </summary>
    private System.ComponentModel.Container components = null; 
    private Settings mySettings;
       
    /// <summary>
    /// The caller's own table, not a copy; the grid binds to it, so quantity edits made in the grid
    /// are what AddToPO reads back by column name.
    /// </summary>
    private DataTable dtList;
    /// <summary>
    /// When true, AddToPO asks GetOpenPO_ForVendor for the vendor's order; when false it uses
    /// ExistingPOID.
    /// </summary>
    private bool bCreatePO;
    private long ExistingPOID;
    private string VendorName;
    private string locID;
    private string compName;
    private string departPrefix;
    /// <summary>
    /// Destination for the work-order quantity; stock quantities always go to
    /// DestinationType.Stock.
    /// </summary>
    private DestinationType dest;
    private System.Windows.Forms.Label label2;
    /// <summary>
    /// Stays 0 unless AddToPO adds at least one line, and Cancel resets it to 0.
    /// </summary>
    private long addedItem_ToPOID;
    #endregion
    
    #region Constructor
    /// <summary>
    /// InitializeComponent must run before LoadList, because LoadList configures the c1List grid
    /// that it creates.
    /// </summary>
    public Obbero_VerifyOrder(Settings settings, DataTable preList, bool CreatePO, long ExistingID, string vendorName, string LocationID, string CompanyName, string DepartmentPrefix, DestinationType Destination, string Obbero_LocationCity, string Obbero_LocationCode)
    {
      
      InitializeComponent();

      mySettings = settings;

      dtList = preList;

      bCreatePO = CreatePO;
      VendorName = vendorName;
      locID = LocationID;
      compName = CompanyName;
      departPrefix = DepartmentPrefix;
      ExistingPOID = ExistingID;
      dest = Destination;

      LoadList();
      
    }

    #endregion

    #region Static Methods
    /// <summary>
    /// Blocks until the dialog closes, then reads the order ID before disposing the form. It
    /// returns 0 when the user cancels, when the order lookup gives no ID, or when every quantity
    /// is zero.
    /// </summary>
    public static long ShowScreen(Settings settings, DataTable preList, bool CreatePO, long ExistingID, string vendorName, string LocationID, string CompanyName, string DepartmentPrefix, DestinationType Destination, string Obbero_LocationCity, string Obbero_LocationCode)
    {
       Obbero_VerifyOrder screen = new Obbero_VerifyOrder(settings, preList, CreatePO, ExistingID, vendorName, LocationID, CompanyName, DepartmentPrefix, Destination, Obbero_LocationCity, Obbero_LocationCode);
       screen.ShowDialog();

       long ret = screen.addedItem_ToPOID;
       screen.Dispose();
       screen = null;

       return ret;

    }
    #endregion

    #region Dispose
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
    #endregion

    #region Windows Forms Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Obbero_VerifyOrder));
			this.c1List = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.label1 = new System.Windows.Forms.Label();
			this.cmdAdd = new System.Windows.Forms.Button();
			this.cmdCancel = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.c1List)).BeginInit();
			this.SuspendLayout();
			// 
			// c1List
			// 
			this.c1List.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
			this.c1List.AllowEditing = false;
			this.c1List.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
			this.c1List.AutoResize = false;
			this.c1List.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
			this.c1List.AutoSearchDelay = 2;
			this.c1List.ColumnInfo = "4,0,0,0,0,90,Columns:";
			this.c1List.ExtendLastCol = true;
			this.c1List.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Solid;
			this.c1List.Location = new System.Drawing.Point(12, 56);
			this.c1List.Name = "c1List";
			this.c1List.Rows.Count = 5;
			this.c1List.Rows.DefaultSize = 18;
			this.c1List.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.c1List.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			this.c1List.ShowButtons = C1.Win.C1FlexGrid.ShowButtonsEnum.WithFocus;
			this.c1List.ShowCursor = true;
			this.c1List.Size = new System.Drawing.Size(748, 388);
			this.c1List.StyleInfo = resources.GetString("c1List.StyleInfo");
			this.c1List.TabIndex = 1;
			this.c1List.ValidateEdit += new C1.Win.C1FlexGrid.ValidateEditEventHandler(this.c1List_ValidateEdit);
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.Location = new System.Drawing.Point(12, 12);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(428, 16);
			this.label1.TabIndex = 2;
			this.label1.Text = "Edit information before adding to an Obbero Purchase Order.";
			// 
			// cmdAdd
			// 
			this.cmdAdd.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdAdd.Location = new System.Drawing.Point(576, 456);
			this.cmdAdd.Name = "cmdAdd";
			this.cmdAdd.Size = new System.Drawing.Size(88, 24);
			this.cmdAdd.TabIndex = 3;
			this.cmdAdd.Text = "Add to P/O";
			this.cmdAdd.Click += new System.EventHandler(this.cmdAdd_Click);
			// 
			// cmdCancel
			// 
			this.cmdCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdCancel.Location = new System.Drawing.Point(672, 456);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(88, 24);
			this.cmdCancel.TabIndex = 4;
			this.cmdCancel.Text = "Cancel";
			this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label2.Location = new System.Drawing.Point(12, 32);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(596, 16);
			this.label2.TabIndex = 5;
			this.label2.Text = "You can edit the \"W/O Qty\" and \"Stock Qty\" field if needed, and delete items by pr" +
				"essing the Delete key.";
			// 
			// Obbero_VerifyOrder
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(774, 493);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.cmdCancel);
			this.Controls.Add(this.cmdAdd);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.c1List);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Obbero_VerifyOrder";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Verify Information Before Adding to P/O";
			((System.ComponentModel.ISupportInitialize)(this.c1List)).EndInit();
			this.ResumeLayout(false);

		}
    #endregion

    #region LoadList
    /// <summary>
    /// Configures the grid by column position, so preList must keep this column order: part number,
    /// hidden column, manufacturer, description, cost, W/O qty, work order, item, stock qty, order
    /// from, hidden column, min order.
    /// </summary>
    private void LoadList()
    {
      // Suspends painting while columns are restyled, so the grid repaints only once when Redraw
      // is set back to true.
      c1List.Redraw = false;
      c1List.Styles.Clear();
      c1List.Styles.Add("normal").BackColor = Color.White;
      c1List.Styles.Add("edit").BackColor = Color.FromArgb(255, 128, 128);
      c1List.AllowEditing = true;
      c1List.AllowDelete = true;
      
      // Binding builds the grid columns from the table, so the Cols settings below must come after
      // this line.
      c1List.DataSource = dtList;
      
      ObreRa.Controls.AlignAllColumns.SetAlignmnet(c1List);

      //COLUMNS
		
			c1List.Cols[0].Width = 90;
      c1List.Cols[0].Caption = "Part Number";
			c1List.Cols[0].AllowEditing = false;
			// Hidden, but it still occupies index 1, so later indexes count it.
			c1List.Cols[1].Visible = false;
		
      c1List.Cols[2].Width = 90;
      c1List.Cols[2].Caption = "Manufacturer";
      c1List.Cols[2].AllowEditing = false;
			
			c1List.Cols[3].Width = 100;
      c1List.Cols[3].Caption = "Description";
      c1List.Cols[3].AllowEditing = false;
			
			c1List.Cols[4].Width = 70;
      c1List.Cols[4].Caption = "Cost";
			// For example, a cost of 12.5 shows four decimal places with "c4" and two with "c2".
			if(mySettings.Use4DecimalsForPO)
			{
				c1List.Cols[4].Format = "c4";
			}
			else
			{
				c1List.Cols[4].Format = "c2";
			}
			c1List.Cols[4].AllowEditing = false;
			
			c1List.Cols[5].Width = 50;
      c1List.Cols[5].Caption = "W/O Qty";
			c1List.Cols[5].AllowEditing = true;
			// The red "edit" style marks the only two editable columns, W/O Qty (5) and Stock Qty
			// (8).
			c1List.Cols[5].Style = c1List.Styles["edit"];
			c1List.Cols[5].TextAlign = TextAlignEnum.CenterCenter;
			c1List.Cols[5].TextAlignFixed = TextAlignEnum.CenterCenter;
			
			c1List.Cols[6].Width = 100;
      c1List.Cols[6].Caption = "Work Order";
			c1List.Cols[6].AllowEditing = false;
			
			c1List.Cols[7].Width = 40;
      c1List.Cols[7].Caption = "Item";
			c1List.Cols[7].AllowEditing = false;
			
			c1List.Cols[8].Width = 60;
      c1List.Cols[8].Caption = "Stock Qty";
			c1List.Cols[8].AllowEditing = true;
			c1List.Cols[8].Style = c1List.Styles["edit"];
			c1List.Cols[8].TextAlign = TextAlignEnum.CenterCenter;
			c1List.Cols[8].TextAlignFixed = TextAlignEnum.CenterCenter;
			
			c1List.Cols[9].Width = 75;
      c1List.Cols[9].Caption = "Order From";
			c1List.Cols[9].AllowEditing = false;
			c1List.Cols[9].TextAlign = TextAlignEnum.LeftCenter;
			c1List.Cols[9].TextAlignFixed = TextAlignEnum.LeftCenter;
			
			c1List.Cols[10].Visible = false;
      
      c1List.ExtendLastCol = true;
      
      // Min Order is read by the validation methods at index 11, so it has to stay at this
      // position.
      c1List.Cols[11].Width = 5;
      c1List.Cols[11].Caption = "Min Order";
      c1List.Cols[11].AllowEditing = false;
      c1List.Cols[11].TextAlign = TextAlignEnum.LeftCenter;
      c1List.Cols[11].TextAlignFixed = TextAlignEnum.LeftCenter;

      
      c1List.Redraw = true;
    }
    #endregion 
    
    #region SetCursorWait
    /// <summary>
    /// Sets the wait cursor on this form and its MDI parent. Any exception, such as one raised when
    /// there is no MdiParent, is swallowed, so a cursor change never interrupts the caller.
    /// </summary>
    private void SetCursorWait(bool Wait)
    {
      try
      {
        if(Wait)
        {
          this.Cursor = Cursors.WaitCursor;
          MdiParent.Cursor = Cursors.WaitCursor;
        }
        else
        {
          this.Cursor = Cursors.Default;
          MdiParent.Cursor = Cursors.Default;
        }
      }
      catch(Exception)
      {
					
      }
    }
    #endregion

    #region AddToPO
    /// <summary>
    /// Adds the grid's rows to a purchase order, closing the form only after lines have been
    /// written. If validation fails or no order ID is found, the form stays open so the user can
    /// correct the quantities.
    /// </summary>
    private void AddToPO()
    {
      SetCursorWait(true);

      // The minimum check runs before the empty check; with no data rows the validation loop has
      // nothing to test and passes.
      if(Validate_MinQuantities())
      {
        if(dtList.Rows.Count == 0)
        {
          MessageBox.Show("There are no items to add to the P/O.");
          SetCursorWait(false);
          return;
        }

        long POID = 0;

        // With bCreatePO set, the vendor's open order comes from GetOpenPO_ForVendor; otherwise
        // the caller's existing order is used.
        if(bCreatePO)
        {
          POID = EBisLib.Records.PO.PO_Overview.GetOpenPO_ForVendor(mySettings.dbString,
                                                                    mySettings.strUserName,
                                                                    locID,
                                                                    compName,
                                                                    VendorName,
                                                                    false,
                                                                    departPrefix,
                                                                    false,
                                                                    false,
                                                                    true);
        }
        else
        {
          POID = ExistingPOID;
        }

        // With a zero or negative ID nothing is added, and the form stays open without a message.
        if(POID > 0)
        {
          for(int i=0; i<dtList.Rows.Count; i++)
          {
            DataRow dr = dtList.Rows[i];

            // A row can yield two order lines. For wo_qty 2 and stk_qty 3, one line of 2 goes to
            // the work order and item, and a second line of 3 goes to stock. A row with both
            // quantities at 0 adds nothing.
            if(Convert.ToDouble(dr["wo_qty"]) > 0)
            {
              EBisLib.Records.PO.Parts.Parts.SimpleAddDestinationToPO(mySettings.dbString,
                                                                    mySettings.strUserName,
                                                                    mySettings.Parts_UseIndivInspect,
                                                                    locID,
                                                                    POID,
                                                                    dr["part_number"].ToString(),
                                                                    dr["descrip"].ToString(),
                                                                    Convert.ToDouble(dr["wo_qty"]),
                                                                    dest,
                                                                    dr["wo_num"].ToString(),
                                                                    Convert.ToInt32(dr["wo_item"]),
                                                                    false,
                                                                    true,
                                                                    Convert.ToDouble(dr["cost"]),
                                                                    dr["location_city"].ToString(),
                                                                    dr["location_code"].ToString(),
                                                                    dr["line_code"].ToString(),
                                                                    dr["manufacturer"].ToString());                                                              
              // Set after each add, so it ends nonzero only if at least one line was written.
              addedItem_ToPOID = POID;
            }

            // The stock line carries an empty work-order number and item 0, since it is not tied
            // to a work order.
            if(Convert.ToDouble(dr["stk_qty"]) > 0)
            {
              EBisLib.Records.PO.Parts.Parts.SimpleAddDestinationToPO(mySettings.dbString,
                                                                    mySettings.strUserName,
                                                                    mySettings.Parts_UseIndivInspect,
                                                                    locID,
                                                                    POID,
                                                                    dr["part_number"].ToString(),
                                                                    dr["descrip"].ToString(),
                                                                    Convert.ToDouble(dr["stk_qty"]),
                                                                    DestinationType.Stock,
                                                                    "",
                                                                    0,
                                                                    false,
                                                                    true,
                                                                    Convert.ToDouble(dr["cost"]),
                                                                    dr["location_city"].ToString(),
                                                                    dr["location_code"].ToString(),
                                                                    dr["line_code"].ToString(),
                                                                    dr["manufacturer"].ToString());
                                                              
              addedItem_ToPOID = POID;
            }
          }

          // Closing here lets ShowScreen return addedItem_ToPOID.
          this.Close();
        }
      }
      SetCursorWait(false);
    }
    #endregion

    #region EventHandlers
    private void cmdAdd_Click(object sender, System.EventArgs e)
    {
      AddToPO();
    }

    /// <summary>
    /// Clears the result so ShowScreen returns 0 and the caller knows nothing was added.
    /// </summary>
    private void cmdCancel_Click(object sender, System.EventArgs e)
    {
      addedItem_ToPOID = 0;
      this.Close();
    }

    /// <summary>
    /// Checks every row's W/O Qty plus Stock Qty against its Min Order. It stops at the first short
    /// row, selects that row and shows a message, and returns false.
    /// </summary>
    private bool Validate_MinQuantities()
    {
      double CurQtyOrdered = 0;
      double MinOrderQty = 0;
      bool retVal = true;
      

      // Starts at 1 because grid row 0 is the fixed header row, not data.
      for(int i=1; i<c1List.Rows.Count && retVal != false; i++)
      {
        // Example: W/O Qty 1 and Stock Qty 2 give 3, which fails against a minimum of 5. Unlike
        // the edit check, a minimum of 0 always passes here because the quantities are never
        // negative.
        CurQtyOrdered = Convert.ToDouble((c1List[i, 5]).ToString()) + Convert.ToDouble((c1List[i, 8]).ToString());
        MinOrderQty = Convert.ToDouble((c1List[i, 11]).ToString());
        if(CurQtyOrdered < MinOrderQty)
        {
          retVal = false;
          c1List.Row = i;
          MessageBox.Show("Please order a quantity of at least " + MinOrderQty.ToString() + " to satisfy the minimum qty requirements.");
        }
      }

      return retVal;
    }
    /// <summary>
    /// Runs before an edited value is committed, so it can reject a cell that would leave the row
    /// below its minimum.
    /// </summary>
    private void c1List_ValidateEdit(object sender, C1.Win.C1FlexGrid.ValidateEditEventArgs e)
    {
      double CurVal = 0;
      double Qty1 = 0;
      double Qty2 = 0;
      double MinOrderqty = 0;
      
      // The grid cell still holds the old value at this point, so the column being edited is read
      // from the editor text instead.
      if(e.Col == 5)
      {        
        if(!double.TryParse(c1List.Editor.Text, out Qty1))
        {
          e.Cancel = true;
          return;
        }
      }
      else
      {
        Qty1 = Convert.ToDouble(c1List[e.Row, 5]);
      }

      if(e.Col == 8)
      {        
        if(!double.TryParse(c1List.Editor.Text, out Qty2))
        {
          e.Cancel = true;
          return;
        }
      }
      else
      {
        Qty2 = Convert.ToDouble(c1List[e.Row, 8]);
      }

      MinOrderqty = Convert.ToDouble(c1List[e.Row, 11]);

      // A minimum of 0 skips the check. Example: with a minimum of 10 and Stock Qty 3, entering 4
      // in W/O Qty gives 7 and is rejected.
      if((Qty1 + Qty2) < MinOrderqty && MinOrderqty > 0)
      {
        MessageBox.Show("The qty ordered must be at least " + MinOrderqty.ToString() +
          " due to the minimum order qty.");
        // Cancelling keeps the old cell value, so the row never holds a total below its minimum.
        e.Cancel = true;
      }

    }
    #endregion

  }
}
