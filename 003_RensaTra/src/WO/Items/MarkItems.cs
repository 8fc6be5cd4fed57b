/*
 * Shows one work order's items in a grid and saves each item's owner authorization through a
 * single shared Estimate object, myEst. Clicking a row or pressing Enter loads that row's estimate
 * by the key in hidden column 0. The Loaded_ItemNumber event then fills the read-only fields and
 * highlights the stored value. Checking Yes, No or Open saves that value and loads the next row,
 * and the Updated_Record event rebinds the grid. The two bool fields keep these event paths from
 * feeding back into each other: one mutes the checkbox handlers while the fields are filled, and
 * the other stops per-save rebinds during the mark-all loop.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace RensaTra.WO.Items 
{
	/// <summary>
	/// Summary description for MarkItems.
	/// </summary>
	public class MarkItems : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtDiscrepancy;
		private System.Windows.Forms.Button cmdMarkAll;
		private System.Windows.Forms.CheckBox chkYes;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.CheckBox chkNo;
		private System.Windows.Forms.CheckBox chkOpen;
		private System.Windows.Forms.GroupBox groupBox2;
		private C1.Win.C1FlexGrid.C1FlexGrid c1List;
		private System.Windows.Forms.TextBox txtItemNum;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private Settings mySettings = null;
		private EBisLib.Records.WO.Overview myOv = null;
		private EBisLib.Records.WO.Estimate myEst = null;
		/// <summary>
		/// While true, changes to the checkboxes' CheckState come from code, so the
		/// CheckStateChanged handlers must not save.
		/// </summary>
		private bool mflgLoading = false;
		private System.Windows.Forms.GroupBox grpInfo;
		/// <summary>
		/// While true, Updated_Record does not call LoadList, so the grid is not rebound while
		/// DoAll is still walking its rows.
		/// </summary>
		private bool bDoNotRefreshList = false;
		private Font mNormalFont = new Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		private Font mBoldFont = new Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold,  System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));

		public MarkItems(Settings settings, EBisLib.Records.WO.Overview ov)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// set up screen
			mySettings = settings;
			if (!mySettings.ColorfulUI)
			{
				grpInfo.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Control);
			}
			myOv = ov;
			myEst = new EBisLib.Records.WO.Estimate (mySettings.dbString,mySettings.strUserName);
			// Every myEst.Load ends up in myEst_Loaded_ItemNumber, so the screen is refreshed from
			// whatever path loads a record.
			myEst.Loaded_ItemNumber += new EBisLib.GeneralDelegate(this.myEst_Loaded_ItemNumber);
			myEst.Updated_Record +=new EBisLib.Records.UpdatedRecord(myEst_Updated_Record);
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
				mNormalFont.Dispose();
				mBoldFont.Dispose();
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
			this.label20 = new System.Windows.Forms.Label();
			this.txtItemNum = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.txtDiscrepancy = new System.Windows.Forms.TextBox();
			this.cmdMarkAll = new System.Windows.Forms.Button();
			this.grpInfo = new System.Windows.Forms.GroupBox();
			this.chkYes = new System.Windows.Forms.CheckBox();
			this.label2 = new System.Windows.Forms.Label();
			this.chkNo = new System.Windows.Forms.CheckBox();
			this.chkOpen = new System.Windows.Forms.CheckBox();
			this.c1List = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.grpInfo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1List)).BeginInit();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// label20
			// 
			this.label20.Location = new System.Drawing.Point(12, 20);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(52, 16);
			this.label20.TabIndex = 77;
			this.label20.Text = "Item No.";
			// 
			// txtItemNum
			// 
			this.txtItemNum.Location = new System.Drawing.Point(12, 36);
			this.txtItemNum.Name = "txtItemNum";
			this.txtItemNum.ReadOnly = true;
			this.txtItemNum.Size = new System.Drawing.Size(56, 21);
			this.txtItemNum.MaxLength = 50;
			this.txtItemNum.TabIndex = 76;
			this.txtItemNum.TabStop = false;
			this.txtItemNum.Text = "";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(76, 20);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(172, 16);
			this.label1.TabIndex = 79;
			this.label1.Text = "Discrepancy";
			// 
			// txtDiscrepancy
			// 
			this.txtDiscrepancy.Location = new System.Drawing.Point(76, 36);
			this.txtDiscrepancy.Multiline = true;
			this.txtDiscrepancy.Name = "txtDiscrepancy";
			this.txtDiscrepancy.ReadOnly = true;
			this.txtDiscrepancy.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtDiscrepancy.Size = new System.Drawing.Size(388, 56);
			this.txtDiscrepancy.MaxLength = 3999;
			this.txtDiscrepancy.TabIndex = 78;
			this.txtDiscrepancy.TabStop = false;
			this.txtDiscrepancy.Text = "";
			// 
			// cmdMarkAll
			// 
			this.cmdMarkAll.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdMarkAll.Location = new System.Drawing.Point(368, 136);
			this.cmdMarkAll.Name = "cmdMarkAll";
			this.cmdMarkAll.Size = new System.Drawing.Size(120, 24);
			this.cmdMarkAll.TabIndex = 80;
			this.cmdMarkAll.TabStop = false;
			this.cmdMarkAll.Text = "Mark &All Items \"Yes\"";
			this.cmdMarkAll.Click += new System.EventHandler(this.cmdMarkAll_Click);
			// 
			// grpInfo
			// 
			this.grpInfo.BackColor = System.Drawing.SystemColors.Control;
			this.grpInfo.Controls.Add(this.txtItemNum);
			this.grpInfo.Controls.Add(this.label20);
			this.grpInfo.Controls.Add(this.label1);
			this.grpInfo.Controls.Add(this.txtDiscrepancy);
			this.grpInfo.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.grpInfo.Location = new System.Drawing.Point(12, 12);
			this.grpInfo.Name = "grpInfo";
			this.grpInfo.Size = new System.Drawing.Size(476, 104);
			this.grpInfo.TabIndex = 81;
			this.grpInfo.TabStop = false;
			this.grpInfo.Text = "Item # Info";
			// 
			// chkYes
			// 
			this.chkYes.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkYes.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.chkYes.Location = new System.Drawing.Point(16, 140);
			this.chkYes.Name = "chkYes";
			this.chkYes.Size = new System.Drawing.Size(48, 20);
			this.chkYes.TabIndex = 0;
			this.chkYes.Text = "&Yes";
			this.chkYes.CheckStateChanged += new System.EventHandler(this.chkYes_CheckStateChanged);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(12, 124);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(140, 16);
			this.label2.TabIndex = 83;
			this.label2.Text = "Owner Authorization";
			// 
			// chkNo
			// 
			this.chkNo.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkNo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.chkNo.Location = new System.Drawing.Point(68, 140);
			this.chkNo.Name = "chkNo";
			this.chkNo.Size = new System.Drawing.Size(48, 20);
			this.chkNo.TabIndex = 1;
			this.chkNo.Text = "&No";
			this.chkNo.CheckStateChanged += new System.EventHandler(this.chkNo_CheckStateChanged);
			// 
			// chkOpen
			// 
			this.chkOpen.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkOpen.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.chkOpen.Location = new System.Drawing.Point(116, 140);
			this.chkOpen.Name = "chkOpen";
			this.chkOpen.Size = new System.Drawing.Size(64, 20);
			this.chkOpen.TabIndex = 2;
			this.chkOpen.Text = "&Open";
			this.chkOpen.CheckStateChanged += new System.EventHandler(this.chkOpen_CheckStateChanged);
			// 
			// c1List
			// 
			this.c1List.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
			this.c1List.AllowEditing = false;
			this.c1List.AutoResize = false;
			this.c1List.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
			this.c1List.AutoSearchDelay = 2;
			this.c1List.ColumnInfo = "4,0,0,0,0,90,Columns:";
			this.c1List.ExtendLastCol = true;
			this.c1List.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Raised;
			this.c1List.Location = new System.Drawing.Point(12, 24);
			this.c1List.Name = "c1List";
			this.c1List.Rows.Count = 5;
			this.c1List.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.c1List.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			this.c1List.ShowButtons = C1.Win.C1FlexGrid.ShowButtonsEnum.WithFocus;
			this.c1List.ShowCursor = true;
			this.c1List.Size = new System.Drawing.Size(452, 240);
			this.c1List.Styles = new C1.Win.C1FlexGrid.CellStyleCollection(@"Normal{Font:Tahoma, 8.25pt;}	Fixed{BackColor:236, 233, 216;ForeColor:0, 0, 0;Border:Flat,1,ControlDark,Both;}	Highlight{BackColor:49, 106, 197;ForeColor:255, 255, 255;}	Search{BackColor:49, 106, 197;ForeColor:255, 255, 255;}	Frozen{BackColor:245, 245, 220;}	EmptyArea{BackColor:128, 128, 128;Border:Flat,1,ControlDarkDark,Both;}	GrandTotal{BackColor:0, 0, 0;ForeColor:255, 255, 255;}	Subtotal0{BackColor:113, 111, 100;ForeColor:255, 255, 255;}	Subtotal1{BackColor:113, 111, 100;ForeColor:255, 255, 255;}	Subtotal2{BackColor:113, 111, 100;ForeColor:255, 255, 255;}	Subtotal3{BackColor:113, 111, 100;ForeColor:255, 255, 255;}	Subtotal4{BackColor:113, 111, 100;ForeColor:255, 255, 255;}	Subtotal5{BackColor:113, 111, 100;ForeColor:255, 255, 255;}	");
			this.c1List.TabIndex = 86;
			this.c1List.TabStop = false;
			this.c1List.Click += new System.EventHandler(this.c1List_Click);
			this.c1List.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.c1List_KeyPress);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.c1List);
			this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox2.Location = new System.Drawing.Point(12, 168);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(476, 276);
			this.groupBox2.TabIndex = 87;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "List of Items";
			// 
			// MarkItems
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(502, 456);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.chkOpen);
			this.Controls.Add(this.chkNo);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.chkYes);
			this.Controls.Add(this.grpInfo);
			this.Controls.Add(this.cmdMarkAll);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "MarkItems";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Mark Items";
			this.Load += new System.EventHandler(this.MarkItems_Load);
			this.Closed += new System.EventHandler(this.MarkItems_Closed);
			this.grpInfo.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.c1List)).EndInit();
			this.groupBox2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		
		private void MarkItems_Closed(object sender, System.EventArgs e)
		{
			try
			{
				myEst.DisposeEverything();
				myEst = null;
			}
			catch (System.Exception)
			{}
		}

		private void MarkItems_Load(object sender, System.EventArgs e)
		{
			//**************
			// Load Screen
			//**************
			LoadList();
			// Row 0 is the header row, so at least two rows are needed before the first item can
			// be selected.
			if (c1List.Rows.Count >1)
			{
				c1List.Row = 1;
				c1List.RowSel = 1;
				LoadItem();
			}


		}

		private void LoadList()
		{
			c1List.Redraw = false;
			ObreRa.Controls.GetSetLastLoadedItem GetLast = new ObreRa.Controls.GetSetLastLoadedItem();
			// The Save and Load calls wrap the rebind and both use column 1, so GetLast can
			// reapply to the new rows what it saved from the old ones.
			GetLast.Save(c1List,1,ObreRa.Controls.ListVarType.IntegerType);
			c1List.DoubleBuffer =true;

			// The grid is bound to a copy of the returned table.
			c1List.DataSource = EBisLib.Records.WO.Estimate.ListAllItems_ForMarkItems(mySettings.dbString, myOv.PrimaryKey).Copy();
			// Column 0 holds the estimate key that LoadItem reads, so it stays in the grid but
			// hidden.
			c1List.Cols[0].Visible = false;
			c1List.Cols[1].Width = 65;
			c1List.Cols[1].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.RightTop;
			c1List.Cols[1].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.RightTop;
			c1List.Cols[1].Caption = "Item";
			c1List.Cols[2].Width = 300;
			c1List.Cols[2].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftTop;
			c1List.Cols[2].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.LeftTop;
			c1List.Cols[2].Caption = "Discrepancy";
			// Because ExtendLastCol is set, this last column stretches to fill the remaining width
			// despite its width of 5.
			c1List.Cols[3].Width = 5;
			c1List.Cols[3].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftTop;
			c1List.Cols[3].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.LeftTop;
			c1List.Cols[3].Caption = "Authorization";
			
			GetLast.Load(c1List,1);
			c1List.Redraw = true;
		}

		private void LoadItem()
		{
			// RowSel 0 is the header row, which has no key.
			if (c1List.RowSel > 0)
			{
				// The cast needs a boxed long in column 0; any other type throws
				// InvalidCastException.
				long EstKey = (long)c1List[c1List.RowSel,0];
				myEst.Load(EstKey);
			}
		}

		#region Screen Events

		private void myEst_Loaded_ItemNumber()
		{
			mflgLoading = true;
			txtItemNum.Text = myEst.ItemNumber.ToString();
			txtDiscrepancy.Text = myEst.Discrepancy;

			chkYes.Enabled = true;
			chkNo.Enabled = true;
			chkOpen.Enabled = true;
			// All three boxes are cleared, so the stored value is shown by red bold text and not
			// by a check. Any later check is then a fresh change to Checked.
			chkYes.CheckState = System.Windows.Forms.CheckState.Unchecked;
			chkNo.CheckState = System.Windows.Forms.CheckState.Unchecked;
			chkOpen.CheckState = System.Windows.Forms.CheckState.Unchecked;
			chkYes.ForeColor = System.Drawing.Color.Black;
			chkNo.ForeColor = System.Drawing.Color.Black;
			chkOpen.ForeColor = System.Drawing.Color.Black;
			Font NormalFont = mNormalFont;
			Font BoldFont = mBoldFont;
			chkYes.Font = NormalFont;
			chkNo.Font = NormalFont;
			chkOpen.Font = NormalFont;

			if (myEst.OwnerAuthorization == "Yes")
			{
				chkYes.ForeColor = System.Drawing.Color.Red;
				chkYes.Font = BoldFont;
			}
			else if (myEst.OwnerAuthorization == "No")
			{
				chkNo.ForeColor = System.Drawing.Color.Red;
				chkNo.Font = BoldFont;
			}
			else
			{
				chkOpen.ForeColor = System.Drawing.Color.Red;
				chkOpen.Font = BoldFont;
			}

			mflgLoading= false;
		}

		private void myEst_Updated_Record(long id)
		{
			if (!bDoNotRefreshList)
			{
				LoadList();
			}
		}
		#endregion

		private void SetCursorWait(bool SetWait)
		{
			//*************************
			// Set Cursor to Wait Cursor
			//*************************
			try
			{
				if (SetWait)
				{
					this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
					// If the form has no MdiParent, this line throws and the catch swallows it.
					// Only the form's own cursor is then changed.
					this.MdiParent.Cursor= System.Windows.Forms.Cursors.WaitCursor;
				}
				else
				{
					this.Cursor = System.Windows.Forms.Cursors.Default;
					this.MdiParent.Cursor= System.Windows.Forms.Cursors.Default;
				}
			}
			catch (System.Exception)
			{}
		}
		
		private void DoAll()
		{
			//*************
			// Mark All "Yes"
			//*************
			if (MessageBox.Show(this, "Mark all items \"Yes\"?", "Mark Items Yes?",
				MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
			{
				cmdMarkAll.Enabled = false;
				bool bLocked = false;
				bool bFailed = false;
				SetCursorWait(true);
				bDoNotRefreshList = true;
				// The loop starts at 1 to skip the header. Each row is selected and loaded before
				// it is set, so myEst holds that row's record when SaveInfo runs.
				for (int ii=1;ii < c1List.Rows.Count;ii++)
				{
					c1List.Row = ii;
					c1List.RowSel = ii;
					LoadItem();
					try
					{
						myEst.OwnerAuthorization = "Yes";
						myEst.SaveInfo();
					}
					catch (System.Exception ex)
					{
						// Only the exact message "db700" sets bLocked, and that only picks the
						// closing message. Any failed row is left unchanged and the loop goes on.
						if (ex.Message == "db700")
						{ bLocked = true; }
						else
						{ bFailed = true; }
					}
				}
				bDoNotRefreshList = false;
				LoadList();
				SetCursorWait(false);
				cmdMarkAll.Enabled = true;
			
				if (bFailed)
				{MessageBox.Show(this, "Some items could not be changed to owner authorization \"Yes\".");}
				else if (bLocked)
				{MessageBox.Show(this, "All items that were not locked were changed to owner authorization \"Yes\".");}
				else
				{MessageBox.Show(this, "All items were changed to have owner authorization \"Yes\".");}
			}

		}

		/// <summary>
		/// If the save fails, the item is reloaded from the stored record so the unsaved value is
		/// discarded. The error is then shown with code "4300", and the cursor still moves on. The
		/// user is never left on the row that failed.
		/// </summary>
		private void SaveInfoAndGotoNext (string OwnerAuth)
		{
			//***********************
			// Special Save-Do Things
			//***********************
			try
			{
				myEst.OwnerAuthorization = OwnerAuth;
				myEst.SaveInfo();
				GotoNextItemOnList();
			}
			catch (System.Exception ex)
			{
				LoadItem();
				RensaTra.Errors.ShowErrorMessage.ShowProperMessage(ex.Message,"4300", ex.StackTrace);
				GotoNextItemOnList();
			}
		}

		private void GotoNextItemOnList()
		{
			long EstKey = ObreRa.Controls.NavigateUpDown.ReturnID(c1List, true);
			myEst.Load(EstKey);
			// Focus goes back to the grid, so Enter and the arrow keys act on the list again.
			c1List.Select();

		}

		#region Owner Authorization

		private void chkYes_CheckStateChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading)
			{
				// Only a change to Checked saves. Unchecking a box does nothing.
				if (chkYes.CheckState == System.Windows.Forms.CheckState.Checked)
				{ SaveInfoAndGotoNext("Yes"); }
			}
		}

		private void chkNo_CheckStateChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading)
			{
				if (chkNo.CheckState == System.Windows.Forms.CheckState.Checked)
				{ SaveInfoAndGotoNext("No"); }
			}
		}

		private void chkOpen_CheckStateChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading)
			{
				if (chkOpen.CheckState == System.Windows.Forms.CheckState.Checked)
				{ SaveInfoAndGotoNext("Open"); }
			}
		}
		#endregion

		private void c1List_Click(object sender, System.EventArgs e)
		{
			LoadItem();
		}

		private void c1List_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar == 13)
			{
				// Setting Handled marks Enter (character 13) as consumed here, and the selected
				// row is loaded.
				e.Handled = true;
				LoadItem();
			}
		}

		private void cmdMarkAll_Click(object sender, System.EventArgs e)
		{
			DoAll();
		}

	}
}
