/*
 * Shows one part's stock rows from a table supplied by the caller in a grid, and turns a chosen
 * row into a stock line on a purchase order for the vendor found by Vendor.Get_ObberoVendorID. The
 * constructor fills the read-only part number and description boxes and binds the grid. Clicking
 * Add to P/O runs a chain of gates in order: a selected row, a quantity prompt, the user's P/O
 * rights, the vendor record, existing stock P/Os and the department. It then reuses or opens a P/O
 * and adds the line. To open the P/O, the form sets two public fields and closes, and the caller
 * reads them afterwards.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using C1.Win.C1FlexGrid;


using EBisLib;
using LanraRel.Config;
using EBisLib.Records;
using EBisLib.Records.Vendors;
using EBisLib.Records.PO;
using EBisLib.Records.PO.Parts;

namespace RensaTra.MasterParts.Obbero
{
	/// <summary>
	/// Summary description for StockInfo.
	/// </summary>
	public class StockInfo : System.Windows.Forms.Form
	{
        /// <summary>
        /// Bound straight to the grid. Besides the five columns shown, it must also carry
        /// part_number, location_code and line_code, because AddtoObberoPO reads them by name from
        /// the selected grid row.
        /// </summary>
        private System.Data.DataTable dtInfo;
        private Settings mySettings;

        /// <summary>
        /// Result flag for the caller. It is true only when the user answered Yes to viewing the
        /// P/O, and it is set just before the form closes.
        /// </summary>
        public bool bViewObberoPO = false;
        /// <summary>
        /// P/O id that goes with bViewObberoPO. It stays 0 unless that flag was set.
        /// </summary>
        public long viewObberoPOID = 0;

		private System.ComponentModel.IContainer components;

		/// <summary>
		/// InitializeComponent must run first because it creates the text boxes and the grid that
		/// the following lines fill. The part number is trimmed, but the description is kept as
		/// given.
		/// </summary>
		public StockInfo(Settings settings, string pn, string desc, DataTable dt)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            dtInfo = dt;
            txtPN.Text = pn.Trim();
            txtDescrip.Text = desc;

            mySettings = settings;

            LoadObberoInfo();
		}

		private void StockInfo_Load(object sender, System.EventArgs e)
		{
			
		}

        private void LoadObberoInfo()
        {
            c1List_Action.DoubleBuffer = true;
            // Turns off repainting while the columns are rebuilt and restyled. It is turned back
            // on at the end of this method.
            c1List_Action.Redraw = false;

            c1List_Action.ExtendLastCol = true;

            // Binding creates grid columns from the table's columns, so the loop below first hides
            // every one of them. Only the five listed afterwards are shown again.
            c1List_Action.DataSource = dtInfo;

            for (int loop = 0;
                loop < (c1List_Action.Cols.Count);
                loop++)
            {
                c1List_Action.Cols[loop].Visible = false;
                c1List_Action.Cols[loop].TextAlign = TextAlignEnum.LeftTop;
                c1List_Action.Cols[loop].TextAlignFixed = TextAlignEnum.LeftTop;
            }

            c1List_Action.AutoResize = false;

            c1List_Action.Cols["manufacturer"].Visible = true;
            c1List_Action.Cols["manufacturer"].Width = 110;
            c1List_Action.Cols["manufacturer"].Caption = "Manufacturer";

            c1List_Action.Cols["location_city"].Visible = true;
            c1List_Action.Cols["location_city"].Width = 110;
            c1List_Action.Cols["location_city"].Caption = "City";

            c1List_Action.Cols["qty"].Visible = true;
            c1List_Action.Cols["qty"].Width = 45;
            c1List_Action.Cols["qty"].Caption = "Qty";

            c1List_Action.Cols["qty_min"].Visible = true;
            c1List_Action.Cols["qty_min"].Width = 70;
            c1List_Action.Cols["qty_min"].Caption = "Min Order";

            c1List_Action.Cols["price_net"].Visible = true;
            c1List_Action.Cols["price_net"].Width = 5;
            c1List_Action.Cols["price_net"].Caption = "Cost";
            // Shows cost with two decimals, so 12.5 displays as 12.50.
            c1List_Action.Cols["price_net"].Format = "n2";

            
            // Clears the cursor row so that no location starts selected. The Add to P/O handler
            // then refuses to go on until the user clicks a row.
            c1List_Action.Row = -1;

            c1List_Action.Redraw = true;
        }

		private void cmdClose_Click(object sender, System.EventArgs e)
		{
            Close();
		}

        /// <summary>
        /// Repaints this form and its MDI parent. Any exception is swallowed, including the one
        /// raised when the form has no MdiParent.
        /// </summary>
        private void RefreshScreen()
        {
            try
            {
                Refresh();
                MdiParent.Refresh();
            }
            catch (Exception)
            {
            }
        }

		private void cmdAddPO_Click(object sender, System.EventArgs e)
		{
            AddtoObberoPO();
		}

        /// <summary>
        /// Sets the wait or default cursor on this form and on its MDI parent. Without an MDI
        /// parent, this form's cursor is still set before the exception is swallowed.
        /// </summary>
        private void SetCursorWait(bool Wait)
        {
            try
            {
                if (Wait == true)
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
            catch (Exception)
            {

            }
        }

        private void AddtoObberoPO()
        {
            // Row 0 is the grid's fixed header row and -1 means no selection, so only data rows
            // from 1 upward pass.
            if (c1List_Action.RowSel <= 0)
            {
                MessageBox.Show("Please select a city to order the part from by clicking the appropriate row on the list, and try again.");
                return;
            }

            // Prompts with a default of 1. A first element of -1 means the prompt was cancelled,
            // and the second element holds the quantity used further down.
            double[] dResult = ObreRa.MultiUse.EnterName.ShowScreen_Number("Order for Stock", "Enter a qty to order for stock", "1", true);
            if (dResult[0] == -1)
            {
                return;
            }

            // The permission check comes only after the quantity prompt, so a user without rights
            // still sees that prompt first.
            if (Users.CanUserCreatePO(mySettings.dbString, mySettings.strUserName) == false)
            {
                MessageBox.Show("This user account does not have access to create a parts P/O.");
                return;
            }

            string[] strObberoID = Vendor.Get_ObberoVendorID(mySettings.dbString);
            // A first element of "0" means no vendor was found. The second element is the vendor
            // value passed to every lookup below and shown in the messages.
            if (strObberoID[0] == "0")
            {
                MessageBox.Show("EBis could not find a vendor record with the first 6 characters = 'Obbero'.\r\n\r\nPlease add a vendor record for Obbero and try again.");
                return;
            }

            // See if this part number already on an obbero P/O with a stock destination.
            int iExists = Parts.FindPartOnOpenStockPO(mySettings.dbString, mySettings.glb_LocNow, txtPN.Text, strObberoID[1]);
            // The count only adjusts the wording: 1 gives "P/O" and 2 gives "P/Os". Answering No
            // stops here; Yes carries on.
            if (iExists > 0)
            {
                string strEnd = (iExists > 1 ? "s" : "");
                if (MessageBox.Show("This part number already exists on " + iExists.ToString() + " open Obbero P/O" + strEnd + " with a stock destination.  Would you like to continue?",
                    "Part already on P/O", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    SetCursorWait(false);
                    return;
                }
            }


            // Get the dept prefix.
            string strDeptPrefix = "";
            DataTable dtDept = PO_Departments.GetDepartments(mySettings.dbString, mySettings.glb_LocNow);
            // With exactly one department, its prefix is used without asking. With none, the
            // prefix stays empty and the flow goes on. With several, the user picks one, and an
            // empty pick is treated as a cancel.
            if (dtDept.Rows.Count == 1)
            {
                strDeptPrefix = dtDept.Rows[0][0].ToString();
            }
            else if (dtDept.Rows.Count > 1)
            {
                strDeptPrefix = ObreRa.MultiUse.EnterName_FromDropDown.ShowScreen("Select Department", "Department", "", true,
                    dtDept, true, new int[] { 100, 5 },
                    new String[] { "Department Prefix", "Department" }, true);
                RefreshScreen();

                if (strDeptPrefix == "")
                {
                    return;
                }
            }


            // try to find an open P/O for Obbero.
            long lngPOID = 0;
            bool bCreateNew = true;
            try
            {
                // A return of 0 means there is no open P/O and skips the prompt. Yes reuses the
                // found id, No keeps bCreateNew so another P/O is obtained below, and Cancel
                // stops.
                lngPOID = PO_Overview.GetOpenPO_ForVendor(mySettings.dbString, mySettings.strUserName, mySettings.glb_LocNow, mySettings.UsingCompany, strObberoID[1], false, strDeptPrefix, true);
                if (lngPOID != 0)
                {
                    string strPONumber = PO_Overview.GetPONumber_FromPOID(mySettings.dbString, lngPOID);
                    DialogResult result = MessageBox.Show(this, "An open P/O (" + strPONumber + ") already exists for " + strObberoID[1] + ".  Add these parts to the existing P/O?  If 'No', EBis will create a new P/O.", "Open P/O Exists -- Add to it?",
                        MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    if (result == DialogResult.Cancel)
                    {
                        SetCursorWait(false);
                        return;
                    }
                    if (result == DialogResult.Yes)
                        bCreateNew = false;
                }

                DataTable dt = new DataTable();
                dt.Columns.Add("part_number", System.Type.GetType("System.String"));
                dt.Columns.Add("line_code", System.Type.GetType("System.String"));
                dt.Columns.Add("manufacturer", System.Type.GetType("System.String"));
                dt.Columns.Add("descrip", System.Type.GetType("System.String"));
                dt.Columns.Add("cost", System.Type.GetType("System.Double"));
                dt.Columns.Add("wo_qty", System.Type.GetType("System.Double"));
                dt.Columns.Add("wo_num", System.Type.GetType("System.String"));
                dt.Columns.Add("wo_item", System.Type.GetType("System.Int32"));
                dt.Columns.Add("stk_qty", System.Type.GetType("System.Double"));
                dt.Columns.Add("location_city", System.Type.GetType("System.String"));
                dt.Columns.Add("location_code", System.Type.GetType("System.String"));
                dt.Columns.Add("qty_min", System.Type.GetType("System.Double"));

                string strPartType = "";
                string strLineCode = "";
                string strManufacturer = "";

                string strPN = "";
                string strCond = "";
                string strDeliver = "";
                string strDescrip = "";
                double dRepairPrice = 0;
                double dNewPrice = 0;
                string strWONum = "";
                int iWOItem = 0;
                double dQty = 0;
                double dMinOrder = 0;
                double dCost = 0;

                string strCity = "";
                string strCode = "";

                // The row index is taken once so that every value below comes from the same
                // selected location.
                int iRowSel = c1List_Action.RowSel;

                strPN = txtPN.Text;
                strDescrip = txtDescrip.Text;
                strPartType = c1List_Action[iRowSel, "part_number"].ToString();
                dRepairPrice = 0;
                dQty = dResult[1];
                strCity = c1List_Action[iRowSel, "location_city"].ToString();
                strCode = c1List_Action[iRowSel, "location_code"].ToString();
                strLineCode = c1List_Action[iRowSel, "line_code"].ToString();
                strManufacturer = c1List_Action[iRowSel, "manufacturer"].ToString();
                dMinOrder = Convert.ToDouble(c1List_Action[iRowSel, "qty_min"]);
                dCost = Convert.ToDouble(c1List_Action[iRowSel, "price_net"]);

                // Example: an entry of 3 with a minimum of 5 orders 5, while an entry of 8 orders
                // 8.
                if (dQty < dMinOrder)
                    dQty = dMinOrder;

                dt.Rows.Add(new object[]{strPN, strLineCode, strManufacturer, strDescrip,
                                        dRepairPrice, dNewPrice, strWONum, iWOItem, dQty, strCity, strCode, dMinOrder});


                if (bCreateNew == true)
                {
                    // Runs only when no existing P/O was accepted. It is called with different
                    // trailing flags from the first lookup, and the id it returns receives the
                    // line.
                    lngPOID = PO_Overview.GetOpenPO_ForVendor(mySettings.dbString, mySettings.strUserName, mySettings.glb_LocNow, mySettings.UsingCompany, strObberoID[1], false, strDeptPrefix, false, false, true);

                }


                // Adds the part as a stock destination. It uses the quantity after the minimum was
                // applied, the cost from price_net, and the chosen location's city, code, line
                // code and manufacturer.
                Parts.SimpleAddDestinationToPO(mySettings.dbString, mySettings.strUserName, mySettings.Parts_UseIndivInspect,
                                mySettings.glb_LocNow, lngPOID, strPN, strDescrip, dQty, DestinationType.Stock, "", 0, false, true,
                                Convert.ToDouble(dCost), strCity, strCode, strLineCode, strManufacturer);

                RefreshScreen();
                SetCursorWait(true);


                string strNumber = PO_Overview.GetPONumber_FromPOID(mySettings.dbString, lngPOID);

                // An empty number skips the prompt, so the dialog stays open and the cursor is
                // reset below.
                if (strNumber != "")
                {
                    DialogResult resultPO = MessageBox.Show(this, "The items were added to a Purchase Order for Obbero, P/O #" + strNumber + ".\r\n\r\n" +
                                "Do you want to go to the P/O and send it electronically to Obbero now?", "Added Parts to P/O -- View Now?",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    if (resultPO == DialogResult.Yes)
                    {
                        // The parent P/O list will view this P/O.
                        bViewObberoPO = true;
                        // Both results are set before Close so they are in place when the caller
                        // reads them after the dialog ends.
                        viewObberoPOID = lngPOID;
                        Close();
                    }
                }

                SetCursorWait(false);
            }
            catch (Exception ex)
            {
                // Every failure in the lookup and add steps ends here and is shown with code 4701
                // and the stack trace.
                Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "4701", ex.StackTrace);
            }
        }


		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Components created by the designer are released only on an explicit dispose, not
			// when called from a finalizer.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RensaTra.MasterParts.Obbero.StockInfo));
            this.label1 = new System.Windows.Forms.Label();
            this.txtPN = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtDescrip = new System.Windows.Forms.TextBox();
            this.c1List_Action = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.label3 = new System.Windows.Forms.Label();
            this.cmdClose = new System.Windows.Forms.Button();
            this.cmdAddPO = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.c1List_Action)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "EBis Part Number";
            // 
            // txtPN
            // 
            this.txtPN.Location = new System.Drawing.Point(129, 13);
            this.txtPN.Name = "txtPN";
            this.txtPN.ReadOnly = true;
            this.txtPN.Size = new System.Drawing.Size(292, 21);
            this.txtPN.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(82, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "EBis Description";
            // 
            // txtDescrip
            // 
            this.txtDescrip.Location = new System.Drawing.Point(129, 40);
            this.txtDescrip.Multiline = true;
            this.txtDescrip.Name = "txtDescrip";
            this.txtDescrip.ReadOnly = true;
            this.txtDescrip.Size = new System.Drawing.Size(292, 53);
            this.txtDescrip.TabIndex = 3;
            // 
            // c1List_Action
            // 
            this.c1List_Action.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.c1List_Action.AllowEditing = false;
            this.c1List_Action.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.c1List_Action.AutoResize = false;
            this.c1List_Action.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.c1List_Action.AutoSearchDelay = 2D;
            this.c1List_Action.ColumnInfo = "4,0,0,0,0,90,Columns:";
            this.c1List_Action.ExtendLastCol = true;
            this.c1List_Action.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Inset;
            this.c1List_Action.Location = new System.Drawing.Point(15, 129);
            this.c1List_Action.Name = "c1List_Action";
            this.c1List_Action.Rows.Count = 5;
            this.c1List_Action.Rows.DefaultSize = 18;
            this.c1List_Action.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.c1List_Action.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1List_Action.ShowButtons = C1.Win.C1FlexGrid.ShowButtonsEnum.Always;
            this.c1List_Action.ShowCursor = true;
            this.c1List_Action.Size = new System.Drawing.Size(406, 196);
            this.c1List_Action.StyleInfo = resources.GetString("c1List_Action.StyleInfo");
            this.c1List_Action.TabIndex = 16;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 108);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 13);
            this.label3.TabIndex = 17;
            this.label3.Text = "Obbero Stock Information";
            // 
            // cmdClose
            // 
            this.cmdClose.Location = new System.Drawing.Point(327, 333);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(94, 23);
            this.cmdClose.TabIndex = 18;
            this.cmdClose.Text = "Close";
            this.cmdClose.UseVisualStyleBackColor = true;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // cmdAddPO
            // 
            this.cmdAddPO.Location = new System.Drawing.Point(15, 333);
            this.cmdAddPO.Name = "cmdAddPO";
            this.cmdAddPO.Size = new System.Drawing.Size(94, 23);
            this.cmdAddPO.TabIndex = 19;
            this.cmdAddPO.Text = "Add to P/O";
            this.cmdAddPO.UseVisualStyleBackColor = true;
            this.cmdAddPO.Click += new System.EventHandler(this.cmdAddPO_Click);
            // 
            // StockInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(433, 371);
            this.ControlBox = false;
            this.Controls.Add(this.cmdAddPO);
            this.Controls.Add(this.cmdClose);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.c1List_Action);
            this.Controls.Add(this.txtDescrip);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtPN);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StockInfo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Obbero Stock Information";
            this.Load += new System.EventHandler(this.StockInfo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.c1List_Action)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

        private Label label1;
        private TextBox txtPN;
        private Label label2;
        private TextBox txtDescrip;
        /// <summary>
        /// The stock grid. LoadObberoInfo sets its columns, and AddtoObberoPO reads the selected
        /// row from it by column name.
        /// </summary>
        private C1FlexGrid c1List_Action;
        private Label label3;
        private Button cmdClose;
        private Button cmdAddPO;
	}
}
