/*
 * Lists an invoice's outstanding parts in a grid and adds the selected one to a purchase order.
 * The constructor stores the invoice ids, reads the user's P/O permissions and places the window
 * at its saved position. Load and LoadInvoice fill the grid through LoadList. The caller must call
 * SetOpenPONum with a nonzero id before the add button does anything. A successful add raises
 * Refresh_POIfOpen and reloads the list, and closing saves the position under the same key the
 * constructor reads.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace RensaTra.OTC
{
	public class POInfo : System.Windows.Forms.Form
	{
		#region[Form Fields]

		private System.Windows.Forms.GroupBox groupBox1;
		private C1.Win.C1FlexGrid.C1FlexGrid c1List;
		private System.Windows.Forms.Button cmdPO_Screen;
		private System.Windows.Forms.Button cmdClose;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		#endregion[/Form Fields]
		
		#region[My Fields]

		/// <summary>
		/// Supplies the connection string and user name for every database call, plus the
		/// line-number and individual-inspection flags.
		/// </summary>
		private Settings mySettings;

		/// <summary>
		/// Identify the invoice whose parts are listed; LoadInvoice replaces both.
		/// </summary>
		private long lngOTCID = 0;
		private string strOTCNum = "";
		/// <summary>
		/// Id of the P/O that AddToOpenPO writes to; zero means none, and only SetOpenPONum changes
		/// it.
		/// </summary>
		private long lngOpenPONum = 0;
		private string strOpenPONum = "";

		/// <summary>
		/// Location passed to the add call; SetOpenPONum overwrites the constructor's value.
		/// </summary>
		private string strLocID = "";

		private bool bCanUserEditPO = false;
		private bool bCanUserAddPO = false;
		#endregion[/My Fields]

		#region[Events]

		/// <summary>
		/// Backing delegate that the add and remove accessors combine subscribers into. It is
		/// invoked directly after a successful add, so with no subscriber the call throws, and the
		/// empty catch there absorbs that.
		/// </summary>
		private RefreshPOIfOpen refreshPOIfOpenHandler;			
		public event RefreshPOIfOpen Refresh_POIfOpen
		{
			add
			{
				refreshPOIfOpenHandler += value;
			}
			remove
			{
				refreshPOIfOpenHandler -= value;
			}
		}
		#endregion[/Events]

		#region[Constructor/Dispose]

		public POInfo(Settings settings, long OTC_Overview_ID, string OTCNum, string OTCLocID)
		{
			InitializeComponent();

			mySettings = settings;
			lngOTCID = OTC_Overview_ID;
			strOTCNum = OTCNum;
			strLocID = OTCLocID;

			// get access settings for sub-forms
			LanraRel.Config.Users oUser = new LanraRel.Config.Users(mySettings.dbString);
			// Permissions are read once here, so access changes made while the dialog is open are
			// not seen.
			oUser.Load(mySettings.strUserName);
			bCanUserAddPO = oUser.Create_po;
			bCanUserEditPO = oUser.Edit_po;

			// load window settings
			int[] oWS = RensaTra.Controls.WindowSettings.GetWindowSettings(mySettings.dbString, mySettings.strUserName, "OTC_POInfo");
			// StartPosition is Manual in InitializeComponent, so these saved coordinates are kept
			// rather than replaced by a default placement.
			this.Left = oWS[0];
			this.Top = oWS[1];
				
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
		#endregion[Constructor/Dispose]

		/// <summary>
		/// Stores Left and Top under "OTC_POInfo", the key the constructor reads back.
		/// </summary>
		private void POInfo_Closed(object sender, System.EventArgs e)
		{
			// save window settings
			RensaTra.Controls.WindowSettings.SetWindowSettings(mySettings.dbString, mySettings.strUserName, "OTC_POInfo", this.Left, this.Top);
		}

		#region[Windows Form Designer generated code]
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(POInfo));
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.c1List = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.cmdPO_Screen = new System.Windows.Forms.Button();
			this.cmdClose = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1List)).BeginInit();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.c1List);
			this.groupBox1.Controls.Add(this.cmdPO_Screen);
			this.groupBox1.Controls.Add(this.cmdClose);
			this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupBox1.Location = new System.Drawing.Point(8, 8);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(608, 376);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Outstanding Parts on OTC Invoice";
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
			this.c1List.Location = new System.Drawing.Point(12, 24);
			this.c1List.Name = "c1List";
			this.c1List.Rows.DefaultSize = 18;
			this.c1List.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.c1List.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			this.c1List.Size = new System.Drawing.Size(581, 300);
			this.c1List.StyleInfo = resources.GetString("c1List.StyleInfo");
			this.c1List.TabIndex = 49;
			// 
			// cmdPO_Screen
			// 
			this.cmdPO_Screen.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdPO_Screen.Location = new System.Drawing.Point(8, 336);
			this.cmdPO_Screen.Name = "cmdPO_Screen";
			this.cmdPO_Screen.Size = new System.Drawing.Size(280, 24);
			this.cmdPO_Screen.TabIndex = 50;
			this.cmdPO_Screen.Text = "&Add Selected Part to P/O";
			this.cmdPO_Screen.Click += new System.EventHandler(this.cmdPO_Screen_Click);
			// 
			// cmdClose
			// 
			this.cmdClose.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdClose.Location = new System.Drawing.Point(513, 336);
			this.cmdClose.Name = "cmdClose";
			this.cmdClose.Size = new System.Drawing.Size(80, 24);
			this.cmdClose.TabIndex = 52;
			this.cmdClose.Text = "&Close";
			this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
			// 
			// POInfo
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(628, 396);
			this.Controls.Add(this.groupBox1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "POInfo";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Purchase Order Information for OTC Invoice";
			this.Load += new System.EventHandler(this.POInfo_Load);
			this.Closed += new System.EventHandler(this.POInfo_Closed);
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.c1List)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion[/Windows Form Designer generated code]
		
		#region[Form Methods]

		private void cmdClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void cmdPO_Vendor_Click(object sender, System.EventArgs e)
		{

		}

		/// <summary>
		/// The button stays enabled even with no P/O set, so this flag check is what blocks the
		/// add.
		/// </summary>
		private void cmdPO_Screen_Click(object sender, System.EventArgs e)
		{
			// check to see if a P/O screen is open
			if(!bPOIsOpen)
			{
				MessageBox.Show("Please close this screen, open up the existing parts P/O or create a new parts P/O to the screen, and try again.");
				return;
			}

			AddToOpenPO();
		}
		#endregion[/Form Methods]

		/// <summary>
		/// True exactly when the last SetOpenPONum call had a nonzero PO_ID.
		/// </summary>
		private bool bPOIsOpen = false;
		/// <summary>
		/// Records the target P/O and relabels the button; for example PO_ID 512 with PONum "P1001"
		/// gives "&amp;Add Selected Part to P/O: P1001", while 0 restores the plain caption.
		/// </summary>
		public void SetOpenPONum(long PO_ID, string PONum, string OTCLocID)
		{
			lngOpenPONum = PO_ID;
			strOpenPONum = PONum;

			strLocID = OTCLocID;

			if(PO_ID != 0)
			{
				cmdPO_Screen.Text = "&Add Selected Part to P/O: " + PONum;
				cmdPO_Screen.Enabled = true;

				bPOIsOpen = true;
			}
			else
			{
				cmdPO_Screen.Text = "&Add Selected Part to P/O";
				cmdPO_Screen.Enabled = true;

				bPOIsOpen = false;
			}
		}

		/// <summary>
		/// MdiParent is null when the form is not an MDI child; the empty catch keeps that from
		/// failing the caller.
		/// </summary>
		private void RefreshScreen()
		{
			try
			{
				this.Refresh();
				this.MdiParent.Refresh();
			}
			catch(Exception){}
		}

		/// <summary>
		/// Same guard as RefreshScreen: a missing MDI parent is ignored, though the dialog's own
		/// cursor is set first.
		/// </summary>
		private void SetCursorWait(bool SetWait)
		{
			try
			{
				if(SetWait)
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
			catch(Exception){}
		}

		private void AddToOpenPO()
		{
			// Row 0 is the grid's fixed header row, so RowSel must be at least 1 to point at a
			// part.
			if(c1List.RowSel > 0 && lngOpenPONum != 0)
			{
				// make sure current user can edit Parts PO's
				if(!bCanUserEditPO)
				{
					MessageBox.Show(this, "The current user account does not have \"Edit P/O\" access, which is required by this feature.");
					return;
				}

				// get the part name
				string PartNum = c1List[c1List.RowSel, "part_number"].ToString();

				// get the po_ID
				long lngPO_ID = System.Convert.ToInt64(c1List[c1List.RowSel, "po_overview_id"]);

				// find it's qty need
				double dblQtyNeed = (double)c1List[c1List.RowSel, "calc_qty_need"];

				// get the line number
				int vendorlinenum = System.Convert.ToInt32(c1List[c1List.RowSel, "line_num"]);


				// if this part has a po_id, show warning
				if(lngPO_ID != 0)
				{
					// No is the default button, so pressing Enter cancels the add.
					if(MessageBox.Show(this, "This part is already on the selected P/O.  Do you want to continue?", "Part Already On Purchase Order", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
					{
						return;
					}

				}

				// ask user for Qty to add to P/O
				double[] qty = ObreRa.MultiUse.EnterName.ShowScreen_Number("Please enter a quantity to add", "Quantity to Add to P/O", dblQtyNeed.ToString(), true);
				// if user pressed Cancel on their Entry, then stop
				if(qty[0] == -1)
				{
					return;
				}
				// otherwise, get their value
				else
				{
					dblQtyNeed = qty[1];
				}

				// if the quantity is less than or equal to zero, then stop
				if(dblQtyNeed <= 0)
				{
					return;
				}

				// make sure we have a part number
				if(PartNum != "")
				{
					// set the cursor to wait
					SetCursorWait(true);

					// lets refresh the enter screen
					this.RefreshScreen();

					// set variable to track sucess
					EBisLib.Records.PO.SimpleAddDestination_Info Success = EBisLib.Records.PO.SimpleAddDestination_Info.ok;

					// create and initialize new destination
					try
					{
						// Adds the quantity as an OTC-invoice destination tagged with the invoice
						// number; each handled result restores the cursor itself.
						Success = EBisLib.Records.PO.Parts.Parts.SimpleAddDestinationToPO(mySettings.dbString, mySettings.strUserName, mySettings.Parts_UseIndivInspect, strLocID, lngOpenPONum, PartNum, dblQtyNeed, EBisLib.Records.PO.Parts.DestinationType.OTCInvoice, strOTCNum, 0, false);

						// if sucessful, then reload the screen and return its cursor
						if(Success == EBisLib.Records.PO.SimpleAddDestination_Info.ok)
						{
							try
							{
								// Lets subscribers, such as an open order screen, reload.
								refreshPOIfOpenHandler();	
							}
							catch(Exception){}
							// Reloading shows the new P/O quantity and number for the part.
							this.LoadList();
							// return the cursor to normal
							SetCursorWait(false);
						}
						else if(Success == EBisLib.Records.PO.SimpleAddDestination_Info.failed)
						{
							// return the cursor to normal
							SetCursorWait(false);
							MessageBox.Show(this, "An error occurred and therefore the operation could not be completed.");
						}
						else if(Success == EBisLib.Records.PO.SimpleAddDestination_Info.InvalidSettings)
						{
							// return the cursor to normal
							SetCursorWait(false);
							MessageBox.Show(EBisLib.Messages.ErrorMessages.GetErrorMessage("db800"), "", MessageBoxButtons.OK, MessageBoxIcon.Stop);
						}
					}
					catch(Exception se)
					{
						// return the cursor to normal
						SetCursorWait(false);
						Errors.ShowErrorMessage.ShowProperMessage(se.Message, "3600", se.StackTrace);
					}
				}

			}
			else
			{
				// Reached when no part row is selected or no P/O id is set.
				SetCursorWait(false);
				MessageBox.Show(this, "EBis could not add a part to the open P/O.  Please try again later.");
			}


		}

		/// <summary>
		/// Switches the dialog to another invoice and refills the grid.
		/// </summary>
		public void LoadInvoice(long OTC_Overview_ID, string OTCNum)
		{
			lngOTCID = OTC_Overview_ID;
			strOTCNum = OTCNum;
			LoadList();
		}
		
		public void LoadList()
		{
			// Painting stays off while the data source and columns are set, and the grid repaints
			// once at the end.
			this.c1List.Redraw = false;
			this.c1List.DoubleBuffer = true;

			// Every column named below must be present in this result for the layout code to work.
			this.c1List.DataSource = EBisLib.Records.OTC.Parts.OutstandingParts_ForInvoice(mySettings.dbString, lngOTCID, strOTCNum);

			// hide optional columns
			int xLineNum = (mySettings.Parts_OTCPO_UseLineNumbers) ? 36 : 0;
			this.c1List.Cols["line_num"].Visible = (xLineNum > 0) ? true : false;
			this.c1List.Cols["line_num"].Width = xLineNum;
			this.c1List.Cols["line_num"].Caption = "Line";
			this.c1List.Cols["line_num"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftTop;
			this.c1List.Cols["line_num"].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.LeftTop;

			this.c1List.Cols["part_number"].Width = 97;
			this.c1List.Cols["part_number"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftTop;
			this.c1List.Cols["part_number"].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.LeftTop;

			this.c1List.Cols["descrip"].Width = 172 - xLineNum;
			this.c1List.Cols["descrip"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftTop;
			this.c1List.Cols["descrip"].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.LeftTop;

			this.c1List.Cols["calc_qty_need"].Width = 57;
			this.c1List.Cols["calc_qty_need"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftTop;
			this.c1List.Cols["calc_qty_need"].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.LeftTop;

			// hide the optional columns
			this.c1List.Cols["id"].Visible = false;
			// Hidden columns remain bound, so AddToOpenPO can still read values such as
			// po_overview_id.
			this.c1List.Cols["qty_need"].Visible = false;
			this.c1List.Cols["qty_ship"].Visible = false;
			this.c1List.Cols["po_parts_id"].Visible = false;
			this.c1List.Cols["po_overview_id"].Visible = false;
			this.c1List.Cols["date_ordered"].Visible = false;

			this.c1List.Cols["qty_onpo"].Width = 57;
			this.c1List.Cols["qty_onpo"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftTop;
			this.c1List.Cols["qty_onpo"].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.LeftTop;

			this.c1List.Cols["po"].Width = 100;
			this.c1List.Cols["po"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftTop;
			this.c1List.Cols["po"].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.LeftTop;

			this.c1List.Cols["date_arrive"].Width = 4;
			this.c1List.Cols["date_arrive"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftTop;
			this.c1List.Cols["date_arrive"].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.LeftTop;

			// set up column captions
			this.c1List.Cols["part_number"].Caption = "Part Number";
			this.c1List.Cols["descrip"].Caption = "Description";
			this.c1List.Cols["calc_qty_need"].Caption = "Qty Need";
			this.c1List.Cols["qty_onpo"].Caption = "P/O Qty";
			this.c1List.Cols["po"].Caption = "P/O Num";
			this.c1List.Cols["date_arrive"].Caption = "Est. Arrive";		

			this.c1List.Redraw = true;
		}

		private void POInfo_Load(object sender, System.EventArgs e)
		{
			// First fill uses the invoice ids given to the constructor.
			this.LoadList();
		}
	}
}
