/*
 * Lists every item of one work order in a grid bound to myEstList.dtList and loads the chosen item
 * into the inspection1 panel, where sign-offs are added or removed. Events raised by inspection1
 * flow back into this form: they recolour the rows, write a new item status into column 4, or move
 * the selection to the next item. Row colours come from ListItemsNotInspected and must be
 * reapplied after every reload, sign-off change or sort, because they are set per grid row. The
 * status column is editable only when LoadList allows it, and the statuses held in the bound table
 * are saved by SaveChanges when the form closes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using RensaTra.Errors;
using System.Data;

namespace RensaTra.WO.Items
{
	/// <summary>
	/// Summary description for Signoffs.
	/// </summary>
	public class Signoffs : System.Windows.Forms.Form
	{
		#region Fields (10) 

		private C1.Win.C1FlexGrid.C1FlexGrid c1List;
		private System.Windows.Forms.Label lblAllItems;
		private BriroVia.WO.Inspection inspection1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private Settings mySettings;
		private long lngWO_Overview_ID;
		string strLocID = "";
		private EBisLib.Records.WO.Estimate_ListForSignoff myEstList;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		/// <summary>
		/// The item to preselect and load into the inspection panel when the form loads.
		/// </summary>
		long lngWO_Estimate_ID;
		private System.Windows.Forms.Panel panelRed;
		bool bCanChangeStatus;
		private System.Windows.Forms.Button cmdLogin;
		private System.Windows.Forms.TextBox txtPassword;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private C1.Win.C1List.C1Combo c1UserName;
		private bool bAllowSignoffIfNoCAction = false;
		private bool canEditItemStatus = false;
		/// <summary>
		/// When true, adding an item's last required sign-off selects and loads the next row in the
		/// grid.
		/// </summary>
		private bool _gotoNextAfterFinal = false;
		private bool bShowTime = false;

		/// <summary>
		/// Set around programmatic writes to the status column, so that c1List_AfterEdit skips its
		/// database update if it fires during them.
		/// </summary>
		private bool settingItemStatus = false;

		#endregion Fields 

		#region Constructors (1) 

		public Signoffs(Settings settings, EBisLib.Records.WO.Overview ov, int WO_Estimate_ID, bool AllowSignoffIfNoCAction)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// InitializeComponent must run first, because inspection1 and c1List are created
			// there.
			mySettings = settings;
			lngWO_Overview_ID = ov.PrimaryKey;
			strLocID = ov.LocationID;
			lngWO_Estimate_ID = WO_Estimate_ID;
			
			bAllowSignoffIfNoCAction = AllowSignoffIfNoCAction;

			myEstList = new EBisLib.Records.WO.Estimate_ListForSignoff(mySettings.dbString);
			
			_gotoNextAfterFinal = LanraRel.Config.Options.WO__Signoff_GotoNextItemFinal(mySettings.dbString, ov.LocationID);
			bShowTime = LanraRel.Config.Options.WO__SignoffsScreen_ShowTime(mySettings.dbString, ov.LocationID);
			
			// The event handlers are attached after Initialize, and the panel starts disabled
			// until an item is loaded.
			inspection1.Initialize(mySettings.dbString, mySettings.lngUserID, _gotoNextAfterFinal, bShowTime);
			inspection1.Changed_InspectionInfo += new BriroVia.WO.ChangedInspectionInfo(inspection1_Changed_InspectionInfo);
			inspection1.Added_PrimarySignoff += new BriroVia.WO.AddedPrimarySignoff(inspection1_Added_PrimarySignoff);
			inspection1.Removed_PrimarySignoff += new BriroVia.WO.AddedPrimarySignoff(inspection1_Removed_PrimarySignoff);
			inspection1.AllowSignoff_IfBlankCAction = bAllowSignoffIfNoCAction;
			inspection1.RefreshItemStatusOnBigList += new BriroVia.WO.AddedPrimarySignoff(inspection1_RefreshItemStatusOnBigList);
			inspection1.Added_LastSignoff_GotoNextItemsFinal += new BriroVia.WO.AddedPrimarySignoff(inspection1_Added_LastSignoff_GotoNextItemsFinal);

			if(LanraRel.Config.Options.WO__AskForSignOffDate(mySettings.dbString, ov.LocationID)) 
			{
				inspection1.ShowInspectionDate();
			}
			
			//Set some styles to use inside the flex grid
			c1List.Styles.Add("standard");
			c1List.Styles["standard"].BackColor = System.Drawing.Color.White;
			c1List.Styles.Add("onerow");
			c1List.Styles["onerow"].BackColor = System.Drawing.Color.LightBlue;
			c1List.Styles.Add("nomain");
			c1List.Styles["nomain"].BackColor = System.Drawing.Color.FromArgb(255, 128, 128);

			panelRed.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);

			// Read later by LoadList, which runs on Load, to decide whether the status column is
			// editable.
			bCanChangeStatus = ov.CanChangeStatus;
			
			if(ov.IsStatusCompleted()) 
			{
				// A completed work order still lists its items, but the panel is told to refuse
				// sign-off changes.
				inspection1.DoNotAllow(true);
			}
			
			this.Text = "Signoffs for " + ov.Wording_WO_or_RO_Abbrev + ": " + ov.WorkOrderNumber;
		}

		#endregion Constructors 

		#region Methods (12) 

		// Protected Methods (1) 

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
		
		// Private Methods (11) 

		private void Signoffs_Load(object sender, System.EventArgs e)
		{
			// LoadList must run before FindRow, because the grid is empty until it is bound.
			LoadList();
			
			//Select the row for the selected item.
			int r = c1List.FindRow(lngWO_Estimate_ID, 1, 0, false);
			if(r != -1)
			{
				c1List.Row = r;
				ActualLoadItemNumber(lngWO_Estimate_ID);
			}
		}

		private void Signoffs_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				//Make sure the changes are committed to the binding array.
				CurrencyManager value = (CurrencyManager)this.BindingContext[this.c1List.DataSource, this.c1List.DataMember];
				// Pushes any status still being edited in the grid into the bound DataTable, so
				// that SaveChanges sees it. A failure here is ignored.
				value.EndCurrentEdit();
			}
			catch(Exception)
			{
				//do nothing
			}

			try
			{
				//If we can change the item status, save it on close.
				if(canEditItemStatus)
				{
					myEstList.SaveChanges();
				}
			}
			catch(Exception ex)
			{
				// A failed save shows error code 7600, but the close is not cancelled, so unsaved
				// status changes are lost.
				ShowErrorMessage.ShowProperMessage(ex.Message, "7600", ex.StackTrace);
			}
		}
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Signoffs));
			this.c1List = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.lblAllItems = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.panelRed = new System.Windows.Forms.Panel();
			this.cmdLogin = new System.Windows.Forms.Button();
			this.txtPassword = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.c1UserName = new C1.Win.C1List.C1Combo();
			this.inspection1 = new BriroVia.WO.Inspection();
			((System.ComponentModel.ISupportInitialize)(this.c1List)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1UserName)).BeginInit();
			this.SuspendLayout();
			// 
			// c1List
			// 
			this.c1List.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
			this.c1List.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
			this.c1List.AutoResize = false;
			this.c1List.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
			this.c1List.AutoSearchDelay = 2;
			this.c1List.ColumnInfo = "4,0,0,0,0,90,Columns:";
			this.c1List.ExtendLastCol = true;
			this.c1List.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Inset;
			this.c1List.HighLight = C1.Win.C1FlexGrid.HighLightEnum.WithFocus;
			this.c1List.Location = new System.Drawing.Point(12, 28);
			this.c1List.Name = "c1List";
			this.c1List.Rows.Count = 5;
			this.c1List.Rows.DefaultSize = 18;
			this.c1List.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.c1List.ShowButtons = C1.Win.C1FlexGrid.ShowButtonsEnum.WhenEditing;
			this.c1List.ShowCursor = true;
			this.c1List.Size = new System.Drawing.Size(568, 264);
			this.c1List.StyleInfo = resources.GetString("c1List.StyleInfo");
			this.c1List.TabIndex = 4;
			this.c1List.Click += new System.EventHandler(this.c1List_Click);
			this.c1List.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1List_AfterEdit);
			this.c1List.AfterSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.c1List_AfterSort);
			this.c1List.DoubleClick += new System.EventHandler(this.c1List_DoubleClick);
			this.c1List.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.c1List_KeyPress);
			// 
			// lblAllItems
			// 
			this.lblAllItems.Location = new System.Drawing.Point(12, 11);
			this.lblAllItems.Name = "lblAllItems";
			this.lblAllItems.Size = new System.Drawing.Size(156, 16);
			this.lblAllItems.TabIndex = 5;
			this.lblAllItems.Text = "All Items";
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.LightBlue;
			this.panel1.Location = new System.Drawing.Point(12, 300);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(28, 16);
			this.panel1.TabIndex = 9;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(48, 300);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(176, 16);
			this.label1.TabIndex = 10;
			this.label1.Text = "At least one incomplete sign-off";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(268, 300);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(176, 16);
			this.label2.TabIndex = 12;
			this.label2.Text = "Primary (or RII) sign-off incomplete";
			// 
			// panelRed
			// 
			this.panelRed.BackColor = System.Drawing.Color.OrangeRed;
			this.panelRed.Location = new System.Drawing.Point(232, 300);
			this.panelRed.Name = "panelRed";
			this.panelRed.Size = new System.Drawing.Size(28, 16);
			this.panelRed.TabIndex = 11;
			// 
			// cmdLogin
			// 
			this.cmdLogin.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdLogin.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmdLogin.Location = new System.Drawing.Point(258, 634);
			this.cmdLogin.Name = "cmdLogin";
			this.cmdLogin.Size = new System.Drawing.Size(75, 23);
			this.cmdLogin.TabIndex = 17;
			this.cmdLogin.Text = "Log in";
			this.cmdLogin.Visible = false;
			// 
			// txtPassword
			// 
			this.txtPassword.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtPassword.Location = new System.Drawing.Point(122, 598);
			this.txtPassword.Name = "txtPassword";
			this.txtPassword.PasswordChar = '*';
			this.txtPassword.Size = new System.Drawing.Size(208, 21);
			this.txtPassword.TabIndex = 16;
			this.txtPassword.Visible = false;
			// 
			// label3
			// 
			this.label3.BackColor = System.Drawing.Color.White;
			this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label3.Location = new System.Drawing.Point(18, 594);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(64, 16);
			this.label3.TabIndex = 15;
			this.label3.Text = "Password";
			this.label3.Visible = false;
			// 
			// label4
			// 
			this.label4.BackColor = System.Drawing.Color.White;
			this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label4.Location = new System.Drawing.Point(18, 570);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(64, 16);
			this.label4.TabIndex = 13;
			this.label4.Text = "&User name";
			this.label4.Visible = false;
			// 
			// c1UserName
			// 
			this.c1UserName.AddItemSeparator = ';';
			this.c1UserName.AllowColMove = false;
			this.c1UserName.AutoCompletion = true;
			this.c1UserName.AutoDropDown = true;
			this.c1UserName.Caption = "";
			this.c1UserName.CaptionHeight = 17;
			this.c1UserName.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.c1UserName.ColumnCaptionHeight = 17;
			this.c1UserName.ColumnFooterHeight = 17;
			this.c1UserName.ColumnHeaders = false;
			this.c1UserName.ContentHeight = 15;
			this.c1UserName.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.c1UserName.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.c1UserName.EditorBackColor = System.Drawing.SystemColors.Window;
			this.c1UserName.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.c1UserName.EditorForeColor = System.Drawing.SystemColors.WindowText;
			this.c1UserName.EditorHeight = 15;
			this.c1UserName.ExtendRightColumn = true;
			this.c1UserName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.c1UserName.Images.Add(((System.Drawing.Image)(resources.GetObject("c1UserName.Images"))));
			this.c1UserName.ItemHeight = 15;
			this.c1UserName.Location = new System.Drawing.Point(118, 570);
			this.c1UserName.MatchEntryTimeout = ((long)(100));
			this.c1UserName.MaxDropDownItems = ((short)(10));
			this.c1UserName.MaxLength = 32767;
			this.c1UserName.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.c1UserName.Name = "c1UserName";
			this.c1UserName.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.c1UserName.Size = new System.Drawing.Size(208, 21);
			this.c1UserName.TabIndex = 14;
			this.c1UserName.Visible = false;
			this.c1UserName.PropBag = resources.GetString("c1UserName.PropBag");
			// 
			// inspection1
			// 
			this.inspection1.Enabled = false;
			this.inspection1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.inspection1.Location = new System.Drawing.Point(12, 324);
			this.inspection1.Name = "inspection1";
			this.inspection1.Size = new System.Drawing.Size(568, 218);
			this.inspection1.TabIndex = 7;
			// 
			// Signoffs
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(594, 550);
			this.Controls.Add(this.cmdLogin);
			this.Controls.Add(this.txtPassword);
			this.Controls.Add(this.c1List);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.c1UserName);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.panelRed);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.inspection1);
			this.Controls.Add(this.lblAllItems);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Signoffs";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Signoffs";
			this.Load += new System.EventHandler(this.Signoffs_Load);
			this.Closed += new System.EventHandler(this.Signoffs_Closed);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.Signoffs_Closing);
			((System.ComponentModel.ISupportInitialize)(this.c1List)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1UserName)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		private void LoadList()
		{
			c1List.Redraw = false;

			myEstList.LoadList(lngWO_Overview_ID);

			c1List.DataSource = myEstList.dtList;

			// Column 0 holds the item id. It stays hidden but is the column that FindRow searches.
			c1List.Cols[0].Visible = false;
			c1List.Cols[1].Width = 80;
			c1List.Cols[1].Caption = "Item Num";
			c1List.Cols[1].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftTop;
			c1List.Cols[1].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.LeftTop;

			c1List.Cols[2].Width = 180;
			c1List.Cols[2].Caption = "Discrepancy";
			c1List.Cols[2].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftTop;
			c1List.Cols[2].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.LeftTop;

			c1List.Cols[3].Width = 180;
			c1List.Cols[3].Caption = "Corrective Action";
			c1List.Cols[3].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftTop;
			c1List.Cols[3].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.LeftTop;

			c1List.Cols[4].Width = 5;
			c1List.Cols[4].Caption = "Item Status";
			c1List.Cols[4].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftTop;
			c1List.Cols[4].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.LeftTop;
						
			//dont allow editing these columns
			c1List.Cols[0].AllowEditing = false;
			c1List.Cols[1].AllowEditing = false;
			c1List.Cols[2].AllowEditing = false;
			c1List.Cols[3].AllowEditing = false;

			//can we edit the item status combo?
			this.canEditItemStatus = false;
			// If any sign-off type changes item status by itself, manual edits are blocked so that
			// they cannot conflict with it. Otherwise editing needs both ov.CanChangeStatus and
			// the location option that forbids finishing without a primary sign-off to be off.
			if(EBisLib.Records.WO.Signoffs.NumberOfSignoffsWithItemStatusChange(this.mySettings.dbString) > 0)
			{
				//If any signoff changes the item status, we cant change item status from here.
				this.c1List.Cols[4].AllowEditing = false;
			}
			else if(bCanChangeStatus && !LanraRel.Config.Options.WO__CannotMarkFinished_WithNoPrimarySignoff(this.mySettings.dbString, this.strLocID))
			{
				this.canEditItemStatus = true;
				c1List.Cols[4].AllowEditing = true;
			}
			else
			{
				c1List.Cols[4].AllowEditing = false;
			}

			if(this.canEditItemStatus)
			{
				//Find all the item statuses...
				DataTable dtStatus = EBisLib.Records.WO.Estimate.ListCustomItemStatus(mySettings.dbString);
				
				string strItemStats = "";
				for(int i = 0; i<dtStatus.Rows.Count; i++)
				{
					strItemStats += dtStatus.Rows[i][0].ToString() + "|";
				}

				// Custom statuses sit between the fixed ones. For example, custom statuses A and B
				// give "|Open|Insp. Required|A|B|Finished|Rejected|Continued".
				string strStats = "|Open|Insp. Required|" + strItemStats + "Finished|Rejected|Continued";
				c1List.Cols[4].ComboList = strStats;
			}

			//disable the inspection info panel until an item number is selected
			inspection1.Enabled = false;

			c1List.Redraw = true;

			// The grid was just rebound, which drops earlier row styles, so the colours are
			// applied again.
			SetRowColors();
		}

		private void SetRowColors()
		{
			c1List.Redraw = false;

			int i = 0;
			int idx = 0;
			long lngEst = 0;
			
			//Reset all rows to the standard style
			for(i = 1; i<c1List.Rows.Count; i++)
			{
				// Resets every data row first, so that items that are now fully signed off lose
				// their old colour.
				c1List.Rows[i].Style = c1List.Styles["standard"];
			}
			
			DataSet ds = EBisLib.Records.WO.Estimate_ListForSignoff.ListItemsNotInspected(mySettings.dbString, lngWO_Overview_ID);
			for(i = 0; i<ds.Tables[0].Rows.Count; i++)
			{
				lngEst = Convert.ToInt64(ds.Tables[0].Rows[i]["id"]);
				idx = c1List.FindRow(lngEst, 1, 0, false);
				// idx > 0 skips both a not-found result (-1) and the header row.
				if(idx > 0)
				{
					c1List.Rows[idx].Style = c1List.Styles["onerow"];
				}
			}

			// Table 1 is applied after table 0, so an item in both tables ends up red. This
			// matches the legend's primary (or RII) incomplete colour.
			for(i = 0; i<ds.Tables[1].Rows.Count; i++)
			{
				lngEst = Convert.ToInt64(ds.Tables[1].Rows[i]["id"]);
				idx = c1List.FindRow(lngEst, 1, 0, false);
				if(idx > 0)
				{
					c1List.Rows[idx].Style = c1List.Styles["nomain"];
				}
			}
			
			c1List.Redraw = true;
		}

		private void c1List_Click(object sender, System.EventArgs e)
		{
			// This reduces to: load the item unless the click is on an editable status cell. That
			// lets the status combo open without reloading the panel.
			if(c1List.ColSel != 4 || (c1List.ColSel == 4 && !this.canEditItemStatus))
			{
				LoadItemNumber();
			}
		}

		private void c1List_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
		{
			if(e.Col == 4 && !this.settingItemStatus)
			{
				// Column 0 is the hidden id. The chosen status is written to the database
				// immediately, as well as to the bound table.
				long lngEst = (long)c1List[e.Row, 0];

				EBisLib.Records.WO.Estimate.UpdateItemNumberStatusNum(this.mySettings.dbString, lngEst, c1List[e.Row, 4].ToString()); 
			}
		}

		private void c1List_DoubleClick(object sender, System.EventArgs e)
		{
			if(c1List.ColSel != 4)
			{
				inspection1.Select();
				inspection1.SelectList();
			}
		}

		private void c1List_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Enter (13) loads the item instead of letting the grid handle the key, except in the
			// status column.
			if(e.KeyChar == 13 && c1List.ColSel != 4)
			{
				e.Handled = true;
				LoadItemNumber();
			}
		}

		private void LoadItemNumber()
		{
			// RowSel 0 is the header row, so nothing is loaded until a data row is selected.
			if(c1List.RowSel > 0)
			{
				long id = Convert.ToInt64(c1List[c1List.RowSel, "id"]);
				ActualLoadItemNumber(id);
			}
		}

		private void ActualLoadItemNumber(long id)
		{
			//Load up the item number
			if(id > 0)
			{
				// The corrective action comes from the selected row rather than from id, so
				// callers must select the row for id first.
				inspection1.LoadItemNumber(id, c1List[c1List.RowSel, "caction"].ToString());
				inspection1.Enabled = true;
				inspection1.Select();
			}
		}
		
		private void inspection1_RefreshItemStatusOnBigList(long ParticularSignOffId)
		{
			//This event is raised if saving a signoff changes the status of the item and we are allowed to change the item status.
			settingItemStatus = false;

			DataTable dtEst = EBisLib.Records.WO.Signoffs_ForItem.GetEstimateIDAndStatus_FromSignOffRecord(this.mySettings.dbString, ParticularSignOffId);
			// The status is updated only when the sign-off maps to exactly one item.
			if(dtEst.Rows.Count == 1)
			{				
				long lngEst = Convert.ToInt64(dtEst.Rows[0][0]);
				// Full-match search on the id text in column 0, starting at row 0 without
				// wrapping.
				int row = c1List.FindRow(lngEst.ToString(), 0, 0, false, true, false);
				if(row != -1)
				{
					// Statuses are compared as text, so an unchanged status causes no write.
					if(c1List[row, 4].ToString() != dtEst.Rows[0][1].ToString())
					{
						settingItemStatus = true;
						c1List.SetData(row, 4, dtEst.Rows[0][1].ToString());
						settingItemStatus = false;
					}
				}
			}
		}

		private void inspection1_Added_LastSignoff_GotoNextItemsFinal(long WO_Estimate_ID)
		{
			//Set the colors
			SetRowColors();

			if(!this._gotoNextAfterFinal)
			{
				return;
			}

			//If we added the last required signoff, load the next item.
			if(c1List.Rows.Count > c1List.RowSel+1)
			{
				c1List.RowSel++;
				long id = Convert.ToInt64(c1List[c1List.RowSel, "id"]);
				ActualLoadItemNumber(id);
			}
		}

		private void inspection1_Changed_InspectionInfo()
		{
			//Set the colors
			SetRowColors();	
		}

		private void c1List_AfterSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e)
		{
			// Sorting moves the rows but their styles stay in place, so the colours are
			// recomputed.
			SetRowColors();
		}

		private void inspection1_Added_PrimarySignoff(long WO_Estimate_ID)
		{
			int row = c1List.FindRow(WO_Estimate_ID, 1, 0, false);
			
			// A primary sign-off marks the item Finished, unless it is Continued. The change goes
			// only into the grid and bound table, and is saved on close.
			if(row > 0 && this.canEditItemStatus && c1List[row, 4].ToString() != "Continued")
			{
				c1List.SetData(row, 4, "Finished");
			}
		}

		private void inspection1_Removed_PrimarySignoff(long WO_Estimate_ID)
		{
			int row = c1List.FindRow(WO_Estimate_ID, 1, 0, false);
			
			// Removing the primary sign-off returns the item to Open. Nothing is written if it is
			// already Open.
			if(row > 0 && this.canEditItemStatus && c1List[row, 4].ToString() != "Open")
			{
				c1List.SetData(row, 4, "Open");
			}
		}

		private void Signoffs_Closed(object sender, System.EventArgs e)
		{
			try
			{
				// Releases the list's resources once the window is gone. Any exception is
				// swallowed, so closing always completes.
				this.myEstList.DisposeEverything();
				this.myEstList = null;
			}
			catch(Exception)
			{}
		}

		

		#endregion Methods 
	}
}
