/*
 * Lists one purchase order's received items whose destination records exist, and lets the user
 * change costs or add shipping on the selected row. The constructor stores the order's ID and a
 * service-or-parts flag, and every later step branches on that flag: LoadList fills the grid from
 * the matching EBisLib query, and StartUpdate reads the selected row and column. A numeric prompt
 * collects the value, which is written back through EBisLib. Owner events then report the change,
 * and the grid reloads, reselecting the same row and keeping the last sort.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace RensaTra.PO.Part
{
	/// <summary>
	/// Summary description for After_Shipping.
	/// </summary>
	public class After_Shipping : System.Windows.Forms.Form
	{
        /// <summary>
        /// Fixed explanatory text placed above the grid by InitializeComponent.
        /// </summary>
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Read-only, row-select grid whose column layout is set in LoadList_Service or
        /// LoadList_Parts, because each query returns different columns.
        /// </summary>
        private C1.Win.C1FlexGrid.C1FlexGrid c1List;
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Source of dbString, the connection string passed to every EBisLib call on this form.
        /// </summary>
        private Settings mySettings;
        /// <summary>
        /// When checked, added shipping is also reported to the owner through AddToShipping or
        /// AddToShipping_ServiceItem; the constructor checks it by default.
        /// </summary>
        private System.Windows.Forms.CheckBox chkUpdateShipping;              
        /// <summary>
        /// Purchase order key passed to both ShippingReview_List queries; StartUpdate_Service and
        /// StartUpdate_Parts each declare a local ID that hides this field.
        /// </summary>
        private long ID = 0;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Direction of the last user sort, stored by c1List_AfterSort and applied again in
        /// LoadList_Service and LoadList_Parts.
        /// </summary>
        private C1.Win.C1FlexGrid.SortFlags enumList_LastColFlag;
        /// <summary>
        /// Chooses the service or parts path for both loading and updating; set once in the
        /// constructor.
        /// </summary>
        private bool bIsServicePO = true;
        /// <summary>
        /// Column of the last user sort; -1 means the user has not sorted yet, so the reload
        /// applies no sort.
        /// </summary>
        private int intList_LastColSort = -1;

        /// <summary>
        /// Raised on the parts path with the shipping amount just added, when chkUpdateShipping is
        /// checked.
        /// </summary>
        public event RensaTra.GeneralDelegate_Double AddToShipping;

        /// <summary>
        /// Raised after a cost update so the owner can reload its own purchase order list.
        /// </summary>
        public event RensaTra.GeneralDelegate Refresh_POList;

        /// <summary>
        /// Raised on the service path with the added shipping amount and the row's column-3 ID,
        /// when chkUpdateShipping is checked.
        /// </summary>
        public event RensaTra.PO.Part.UpdateShippingForItem AddToShipping_ServiceItem;

        /// <summary>
        /// PO_ID and IsService must be set here, because the Load event calls LoadList, which
        /// depends on both.
        /// </summary>
        public After_Shipping(Settings settings, long PO_ID, bool IsService)
		{
			InitializeComponent();
			mySettings = settings;
			ID = PO_ID;
            chkUpdateShipping.Checked = true;
            bIsServicePO = IsService;
            enumList_LastColFlag = C1.Win.C1FlexGrid.SortFlags.None;
            // Ascending is the value left in place; it is only used once intList_LastColSort stops
            // being -1.
            enumList_LastColFlag = C1.Win.C1FlexGrid.SortFlags.Ascending;

            // Service orders add shipping to the item rather than to the order's total, so the
            // checkbox wording changes to match.
            if (IsService)
            {
                chkUpdateShipping.Text = "Add to Item's Shipping In Cost After Updating Individual Shipping Fee";
            }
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(After_Shipping));
			this.label1 = new System.Windows.Forms.Label();
			this.c1List = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.chkUpdateShipping = new System.Windows.Forms.CheckBox();
			this.label2 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.c1List)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(12, 12);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(508, 28);
			this.label1.TabIndex = 0;
			this.label1.Text = "This allows costs and shipping fees to be directly updated in the appropriate dest" +
				"ination records.  The destination item cannot be marked a Completed or Processed" +
				" status.";
			// 
			// c1List
			// 
			this.c1List.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
			this.c1List.AllowEditing = false;
			this.c1List.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
			this.c1List.AutoResize = false;
			this.c1List.ColumnInfo = "10,0,0,0,0,90,Columns:";
			this.c1List.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
			this.c1List.ExtendLastCol = true;
			this.c1List.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Always;
			this.c1List.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
			this.c1List.Location = new System.Drawing.Point(12, 88);
			this.c1List.Name = "c1List";
			this.c1List.Rows.DefaultSize = 18;
			this.c1List.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.c1List.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			this.c1List.Size = new System.Drawing.Size(516, 296);
			this.c1List.StyleInfo = @"Normal{Font:Tahoma, 8.25pt;}	Alternate{BackColor:BlanchedAlmond;}	Fixed{BackColor:212, 208, 200;ForeColor:Black;Border:Flat,1,ControlDark,Both;}	Highlight{BackColor:10, 36, 106;ForeColor:White;}	Focus{}	Editor{}	Search{BackColor:10, 36, 106;ForeColor:White;}	Frozen{BackColor:Beige;}	NewRow{}	EmptyArea{BackColor:Gray;Border:Flat,1,ControlDarkDark,Both;}	SelectedColumnHeader{}	SelectedRowHeader{}	GrandTotal{BackColor:Black;ForeColor:White;}	Subtotal0{BackColor:64, 64, 64;ForeColor:White;}	Subtotal1{BackColor:64, 64, 64;ForeColor:White;}	Subtotal2{BackColor:64, 64, 64;ForeColor:White;}	Subtotal3{BackColor:64, 64, 64;ForeColor:White;}	Subtotal4{BackColor:64, 64, 64;ForeColor:White;}	Subtotal5{BackColor:64, 64, 64;ForeColor:White;}	";
			this.c1List.TabIndex = 14;
			this.c1List.DoubleClick += new System.EventHandler(this.c1List_DoubleClick);
			this.c1List.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.c1List_KeyPress);
			this.c1List.AfterSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.c1List_AfterSort);
			// 
			// chkUpdateShipping
			// 
			this.chkUpdateShipping.Location = new System.Drawing.Point(12, 392);
			this.chkUpdateShipping.Name = "chkUpdateShipping";
			this.chkUpdateShipping.Size = new System.Drawing.Size(444, 20);
			this.chkUpdateShipping.TabIndex = 16;
			this.chkUpdateShipping.Text = "Add to Purchase Order Total Shipping Cost After Updating Individual Shipping Fee";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(12, 48);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(508, 28);
			this.label2.TabIndex = 17;
			this.label2.Text = "This should be run after the items have been checked in.  This list only shows it" +
				"ems that have a destination that exists.  Run \"Update Items\" if necessary.";
			// 
			// After_Shipping
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(538, 420);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.chkUpdateShipping);
			this.Controls.Add(this.c1List);
			this.Controls.Add(this.label1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "After_Shipping";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Review Costs and Shipping Fees on Destinations";
			this.Load += new System.EventHandler(this.After_Shipping_Load);
			((System.ComponentModel.ISupportInitialize)(this.c1List)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

        /// <summary>
        /// Called on Load and after every successful update; each call rebinds the grid to fresh
        /// query results.
        /// </summary>
        private void LoadList()
        {
            if (bIsServicePO)
            {
                LoadList_Service();
            }
            else
            {
                LoadList_Parts();
            }
        }

        /// <summary>
        /// Binds the service query, which returns at least eleven columns: 0 number, 1 item, 2
        /// entry key, 3 ID, 6 labor, 7 parts, 8 ship in, 10 status. StartUpdate_Service reads those
        /// same indexes, so the two methods must change together.
        /// </summary>
        private void LoadList_Service()
        {
            SetCursorWait(true);
            // Redraw stays off while columns are captioned and sized, so the grid paints once at
            // the end.
            c1List.Redraw = false;

            c1List.DataSource = EBisLib.Records.PO.Service.Service.ShippingReview_List(mySettings.dbString, ID);
            ObreRa.Controls.AlignAllColumns.SetAlignmnet(c1List);
            c1List.Cols[0].Caption = "Number";
            c1List.Cols[0].Width = 110;
            c1List.Cols[1].Caption = "Item";
            c1List.Cols[1].Width = 35;
            // Columns 2 and 3 hold the keys for the update call; they stay in the data but are
            // hidden.
            c1List.Cols[2].Visible = false;
            c1List.Cols[3].Visible = false;
            c1List.Cols[4].Caption = "Part Number";
            c1List.Cols[4].Width = 90;
            c1List.Cols[5].Caption = "Old Serial";
            c1List.Cols[5].Width = 80;
            c1List.Cols[6].Caption = "Labor Cost";
            c1List.Cols[6].Width = 60;
            c1List.Cols[6].Format = "n";
            c1List.Cols[7].Caption = "Parts Cost";
            c1List.Cols[7].Width = 60;
            c1List.Cols[7].Format = "n";
            c1List.Cols[8].Caption = "Ship In";
            c1List.Cols[8].Width = 5;
            c1List.Cols[8].Format = "n";
            // Column 10 holds the status that StartUpdate_Service checks against "Open".
            c1List.Cols[9].Visible = false;
            c1List.Cols[10].Visible = false;

            c1List.Redraw = true;

            // Setting DataSource again drops any earlier sort, so the last column and direction
            // recorded by c1List_AfterSort are applied again.
            if (intList_LastColSort != -1)
            {
                c1List.Sort(enumList_LastColFlag, intList_LastColSort);
            }

            SetCursorWait(false);
        }

        /// <summary>
        /// Binds the parts query, which returns at least twelve columns: 0 entry type, 1 number, 2
        /// line, 3 entry key, 4 ID, 8 cost, 9 ship in, 10 and 11 statuses. StartUpdate_Parts reads
        /// these indexes.
        /// </summary>
        private void LoadList_Parts()
        {
            SetCursorWait(true);
            c1List.Redraw = false;

            c1List.DataSource = EBisLib.Records.PO.Parts.Parts.ShippingReview_List(mySettings.dbString, ID);
            ObreRa.Controls.AlignAllColumns.SetAlignmnet(c1List);
            // Column 0 holds the entry type, such as "OTC Invoice" or "Work Order", which
            // StartUpdate_Parts uses for titles and status checks.
            c1List.Cols[0].Visible = false;
            c1List.Cols[1].Caption = "Number";
            c1List.Cols[1].Width = 120;
            c1List.Cols[2].Caption = "Item";
            c1List.Cols[2].Width = 40;
            c1List.Cols[3].Visible = false;
            c1List.Cols[4].Visible = false;
            c1List.Cols[5].Caption = "Part Number";
            c1List.Cols[5].Width = 90;
            c1List.Cols[6].Caption = "Description";
            c1List.Cols[6].Width = 100;
            c1List.Cols[7].Caption = "Qty";
            c1List.Cols[7].Width = 40;
            c1List.Cols[8].Caption = "Cost";
            c1List.Cols[8].Width = 60;
            c1List.Cols[8].Format = "n";
            c1List.Cols[9].Caption = "Ship In";
            c1List.Cols[9].Width = 5;
            c1List.Cols[9].Format = "n";
            // Columns 10 and 11 hold the OTC invoice status and the repair or work order status.
            c1List.Cols[10].Visible = false;
            c1List.Cols[11].Visible = false;

            c1List.Redraw = true;

            if (intList_LastColSort != -1)
            {
                c1List.Sort(enumList_LastColFlag, intList_LastColSort);
            }

            SetCursorWait(false);
        }

        private void c1List_DoubleClick(object sender, System.EventArgs e)
        {
            StartUpdate();
        }

        /// <summary>
        /// The Enter key (character 13) acts like a double-click; marking it handled stops the grid
        /// from processing it as well.
        /// </summary>
        private void c1List_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == ((char)13))
            {
                e.Handled = true;
                StartUpdate();
            }    
        }

        /// <summary>
        /// The form cursor is set before MdiParent, so if MdiParent is null the exception is
        /// swallowed after the form's own cursor has already changed.
        /// </summary>
        private void SetCursorWait(bool Wait)
        {
            try
            {
                if (Wait)
                {
                    this.Cursor = Cursors.WaitCursor;
                    this.MdiParent.Cursor = Cursors.WaitCursor;
                }
                else
                {
                    this.Cursor = Cursors.Default;
                    this.MdiParent.Cursor = Cursors.Default;
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Repaints the form and its MDI parent after the prompt dialog closes; a missing parent is
        /// ignored in the same way as in SetCursorWait.
        /// </summary>
        private void RefreshScreen()
        {
            try
            {
                this.Refresh();
                this.MdiParent.Refresh();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Which field changes depends on the column under the selection (ColSel), not only on the
        /// row.
        /// </summary>
        private void StartUpdate()
        {
            if (bIsServicePO)
            {
                StartUpdate_Service();
            }
            else
            {
                StartUpdate_Parts();
            }
        }

        private void StartUpdate_Service()
        {
            string EntryName = "";
            int ItemID = 0;
            long EntryID = 0;
            long ID = 0;
            string ServiceStatus = "";
            double dValue = 0;
            string Title = "";
                

            // Row 0 is the grid's header row, so data rows start at 1 and an empty or header-only
            // selection does nothing.
            if (c1List.RowSel > 0)
            {
                EntryName = c1List[c1List.RowSel, 0].ToString();
                ItemID = Convert.ToInt32(c1List[c1List.RowSel, 1]);
                EntryID = Convert.ToInt64(c1List[c1List.RowSel, 2]);
                ID = Convert.ToInt64(c1List[c1List.RowSel, 3]);
                ServiceStatus = c1List[c1List.RowSel, 10].ToString();

                // For example, number "S-10" and item 3 produce the title "S-10, Item 3".
                Title = EntryName + ", Item " + ItemID.ToString();

                // The comparison is exact, so only the literal status "Open" lets an update
                // continue.
                if (ServiceStatus != "Open")
                {
                    System.Windows.Forms.MessageBox.Show("This item must have a status that is 'Open'.");
                }
                else
                {
                    // Column 8 (Ship In) adds to the existing shipping: the prompt starts at 0
                    // instead of the current value.
                    if (c1List.ColSel == 8)
                    {
                        SetCursorWait(true);
                        double[] dReturn = ObreRa.MultiUse.EnterName.ShowScreen_Number(Title, "Shipping Value to Add to Existing Amount", "0", true);
                        RefreshScreen();

                        // Nothing is written when dReturn[0] is -1 or when the amount entered is
                        // zero.
                        if ((dReturn[0] != -1) && (dReturn[1] != 0))
                        {
                            SetCursorWait(true);
                            EBisLib.Records.PO.Service.Service.ShippingReview_Update(mySettings.dbString, EntryID, dReturn[1], ID);
                            if (chkUpdateShipping.Checked && AddToShipping_ServiceItem != null)
                            {
                                AddToShipping_ServiceItem.Invoke(dReturn[1], ID);
                            }
                            LoadList();

                            // Searches column 2, the hidden entry key, starting at row 1 to
                            // reselect the updated row after the reload and any reapplied sort; -1
                            // means the row is no longer listed.
                            int intIndex = c1List.FindRow(EntryID.ToString(), 1, 2, false);
                            if (intIndex != -1)
                            {
                                c1List.RowSel = intIndex;
                            }
                        }
                    }
                    else if (c1List.ColSel == 6)
                    {
                        // A blank or non-numeric cell falls back to 0, so the prompt still gets a
                        // starting value.
                        try
                        {
                            dValue = Convert.ToDouble(c1List[c1List.RowSel, c1List.ColSel]);
                        }
                        catch (Exception)
                        {
                            dValue = 0;
                        }

                        SetCursorWait(true);
                        // The current cost is offered formatted with "n"; in en-US, 1234.5 appears
                        // as "1,234.50".
                        double[] dReturn = ObreRa.MultiUse.EnterName.ShowScreen_Number(Title, "Enter New Cost of Labor", dValue.ToString("n"), true);
                        RefreshScreen();

                        if ((dReturn[0] != -1) && (dReturn[1] != 0))
                        {
                            SetCursorWait(true);
                            // The final true marks this as the labor cost; the parts-cost branch
                            // below passes false to the same call.
                            EBisLib.Records.PO.Service.Service.ShippingReview_UpdatesCost(mySettings.dbString, EntryID, ID, dReturn[1], true);
                            
                            if (Refresh_POList != null)
                            {
                                Refresh_POList.Invoke();
                            }

                            LoadList();

                            int intIndex = c1List.FindRow(EntryID.ToString(), 1, 2, false);
                            if (intIndex != -1)
                            {
                                c1List.RowSel = intIndex;
                            }
                        }
                    }
                    else if (c1List.ColSel == 7)
                    {
                        try
                        {
                            dValue = Convert.ToDouble(c1List[c1List.RowSel, c1List.ColSel]);
                        }
                        catch (Exception)
                        {
                            dValue = 0;
                        }

                        SetCursorWait(true);
                        double[] dReturn = ObreRa.MultiUse.EnterName.ShowScreen_Number(Title, "Enter New Cost of Parts", dValue.ToString("n"), true);
                        RefreshScreen();

                        if ((dReturn[0] != -1) && (dReturn[1] != 0))
                        {
                            SetCursorWait(true);
                            EBisLib.Records.PO.Service.Service.ShippingReview_UpdatesCost(mySettings.dbString, EntryID, ID, dReturn[1], false);

                            if (Refresh_POList != null)
                            {
                                Refresh_POList.Invoke();
                            }

                            LoadList();

                            int intIndex = c1List.FindRow(EntryID.ToString(), 1, 2, false);
                            if (intIndex != -1)
                            {
                                c1List.RowSel = intIndex;
                            }
                        }
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("Please double click in the \"Labor Cost\", \"Parts Cost\", or \"Ship In\" field.");
                    }
                }

                // Reached after every branch, including the status message and the wrong-column
                // message, so the wait cursor is always cleared.
                SetCursorWait(false);
            }
        }

        private void StartUpdate_Parts()
        {
            string EntryName = "";
            // On the parts path, ItemID is the text in the Number column (1), and the item number
            // comes from the Line column (2).
            string ItemID = "";
            int Line = 0;
            long EntryID = 0;
            long ID = 0;
            string OTCStatus = "";
            string RCStatus = "";
            double dValue = 0;
            string Title = "";


            if (c1List.RowSel > 0)
            {
                EntryName = c1List[c1List.RowSel, 0].ToString();
                ItemID = c1List[c1List.RowSel, 1].ToString();
                Line = Convert.ToInt32(c1List[c1List.RowSel, 2]);
                EntryID = Convert.ToInt64(c1List[c1List.RowSel, 3]);
                ID = Convert.ToInt64(c1List[c1List.RowSel, 4]);
                OTCStatus = c1List[c1List.RowSel, 10].ToString();
                RCStatus = c1List[c1List.RowSel, 11].ToString();

                // OTC invoices have no line, so the title omits it; for example, number "1500"
                // gives "OTC Invoice #1500".
                if (EntryName == "OTC Invoice")
                {
                    Title = "OTC Invoice #" + ItemID;
                }
                else
                {
                    Title = ItemID + ", Item " + Line.ToString();
                }

                // The entry type decides which status column applies: OTC invoices use column 10,
                // and work or repair orders use column 11. Any other type goes ahead without a
                // status check.
                if ((EntryName == "OTC Invoice") && (OTCStatus != "Open"))
                {
                    System.Windows.Forms.MessageBox.Show("This OTC invoice must be marked 'Open'.");
                }
                else
                {
                    if (((EntryName == "Work Order") || (EntryName == "Repair Order")) && (RCStatus != "Open"))
                    {
                        System.Windows.Forms.MessageBox.Show("This " + EntryName + " must have a status that is 'Open'.");
                    }
                    else
                    {
                        SetCursorWait(true);
                        // Column 8 replaces the part's cost with the entered value. Column 9
                        // instead adds the entered amount to the existing shipping.
                        if (c1List.ColSel == 8)
                        {
                            try
                            {
                                dValue = Convert.ToDouble(c1List[c1List.RowSel, c1List.ColSel]);
                            }
                            catch (Exception)
                            {
                                dValue = 0;
                            }

                            double[] dReturn = ObreRa.MultiUse.EnterName.ShowScreen_Number(Title, "Enter New Cost for this Part", dValue.ToString("n"), true);
                            RefreshScreen();

                            // Nothing is written when dReturn[0] is -1 or when the amount entered
                            // is zero.
                            if ((dReturn[0] != -1) && (dReturn[1] != 0))
                            {
                                SetCursorWait(true);
                                EBisLib.Records.PO.Parts.Parts.ShippingReview_UpdatePartCost(mySettings.dbString, EntryName, EntryID, ID, dReturn[1]);
                                if (Refresh_POList != null)
                                {
                                    Refresh_POList.Invoke();
                                }

                                LoadList();

                                // Searches column 3, the hidden entry key, starting at row 1 to
                                // reselect the updated row.
                                int intIndex = c1List.FindRow(EntryID.ToString(), 1, 3, false);
                                if (intIndex != -1)
                                {
                                    c1List.RowSel = intIndex;
                                }
                            }
                        }
                        else if (c1List.ColSel == 9)
                        {
                            double[] dReturn = ObreRa.MultiUse.EnterName.ShowScreen_Number(Title, "Add Amount to Existing Shipping Value", "0", true);
                            RefreshScreen();

                            if ((dReturn[0] != -1) && (dReturn[1] != 0))
                            {
                                SetCursorWait(true);
                                EBisLib.Records.PO.Parts.Parts.ShippingReview_Update(mySettings.dbString, EntryName, EntryID, dReturn[1]);
                                // Only the added amount is passed to the owner, not the new row
                                // total; for example, entering 15 on a row showing 10 passes 15.
                                if (chkUpdateShipping.Checked && AddToShipping != null)
                                {
                                    AddToShipping.Invoke(dReturn[1]);
                                }
                                LoadList();

                                int intIndex = c1List.FindRow(EntryID.ToString(), 1, 3, false);
                                if (intIndex != -1)
                                {
                                    c1List.RowSel = intIndex;
                                }
                            }
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show("Please double click in the \"Cost\" or \"Ship In\" field.");
                        }
                    }
                }

                // Clears the wait cursor set at the start of the branch, whichever path ran.
                SetCursorWait(false);
            }
        }

        private void After_Shipping_Load(object sender, System.EventArgs e)
        {
            LoadList();
        }

        /// <summary>
        /// Records the user's sort so that the next LoadList, which rebinds the grid, can apply it
        /// again.
        /// </summary>
        private void c1List_AfterSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e)
        {
            intList_LastColSort = e.Col;
            enumList_LastColFlag = e.Order;
        }
	}
}
