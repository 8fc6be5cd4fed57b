/*
 * Loads the reusable entries of one list type through an ActionItems record object, binds them to
 * a sorted FlexGrid through a DataView, and narrows that view by prefix as the user types. The
 * form runs in two modes tracked by bInEdit. In pick mode, a double click, Enter, Add Selected or
 * Add Typed stores the chosen text in strString and closes the form. In edit mode, a single click
 * loads a row into the edit box, and Save, Update and Delete write through the record object and
 * then reload the grid. ShowScreen shows the form modally and returns strString, while Preview All
 * and Print All fetch every entry of the type separately from the grid.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using System.Data;
using System.Data.SqlClient;
using C1.Win.C1FlexGrid;
using EBisLib.Records.ActionItems;

namespace RensaTra.MultiUse.ActionItems
{
	public class frmActionItems : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button cmdAddTyped;
		private C1.Win.C1FlexGrid.C1FlexGrid c1List;
		private System.Windows.Forms.Button cmdEditMode;
		private System.Windows.Forms.TextBox txtFillIn;
		private System.Windows.Forms.Button cmdCancel;
		private System.Windows.Forms.Label lblFillIn;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button cmdAddNew;
		private System.Windows.Forms.Button cmdAddorUpdate;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button cmdDelete;
		private System.Windows.Forms.TextBox txtEditItem;
		private System.Windows.Forms.Button cmdAddSelected;
		private System.Windows.Forms.Label lblAllItems;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// View over objItems.dtList that the grid is bound to; LoadList replaces it, while typing
		/// only changes its RowFilter, so filtering never requeries the data.
		/// </summary>
		private System.Data.DataView dv;
		private Settings mySettings;
		private EBisLib.Records.ActionItems.ListTypes enumType;
		private EBisLib.Records.ActionItems.ActionItems objItems;
		/// <summary>
		/// True while the editing group is shown; it decides whether clicks and Enter pick an entry
		/// or load it for editing.
		/// </summary>
		private bool bInEdit;
		private bool bEnterEditModeAtStart;
		private bool bOnlyEditMode;
		/// <summary>
		/// Id of the row loaded into the edit box; 0 means nothing is loaded or a new entry is
		/// being added, and Update does nothing unless it is above 0.
		/// </summary>
		private long editID;
		private System.Windows.Forms.Button cmdPreviewAll;
		private System.Windows.Forms.Button cmdPrintAll;
		private C1.Win.C1SpellChecker.C1SpellChecker c1SpellChecker1;
		/// <summary>
		/// Result handed back by ShowScreen; it stays empty when the form closes without a choice.
		/// </summary>
		private string strString = "";

		public frmActionItems( Settings settings, EBisLib.Records.ActionItems.ListTypes type, bool EnterEditModeAtStart, bool OnlyEditMode )
		{
			InitializeComponent();

			mySettings = settings;
			c1SpellChecker1.UserDictionary.FileName = mySettings.SpellCheck_CustomFile;
			enumType = type;
			objItems = new EBisLib.Records.ActionItems.ActionItems( settings.dbString, mySettings.strUserName, type );
			bEnterEditModeAtStart = EnterEditModeAtStart;
			bOnlyEditMode = OnlyEditMode;

			// Only-edit mode forces edit mode at load, where EditMode hides the pick buttons and
			// the mode toggle.
			if( bOnlyEditMode ) bEnterEditModeAtStart = true;

			// Only the button is hidden here; DeleteItem refuses on its own in demo, which also
			// covers the Backspace and Delete keys.
			if( mySettings.IsDemo ) this.cmdDelete.Visible = false;

			SetLabels();
		}

		private void SetLabels()
		{
			if( enumType == EBisLib.Records.ActionItems.ListTypes.OutsideRepair )
			{
				this.lblAllItems.Text = "List of All Outside Repair Items";
				this.Text = "Outside Repair Items";
			}
			else if( enumType == EBisLib.Records.ActionItems.ListTypes.CorrectiveActions )
			{
				this.lblAllItems.Text = "List of All Corrective Actions";
				this.Text = "Corrective Actions";
			}
			else if( enumType == EBisLib.Records.ActionItems.ListTypes.Discrepancies )
			{
				this.lblAllItems.Text = "List of All Discrepancies";
				this.Text = "Discrepancies";
			}
			else if( enumType == EBisLib.Records.ActionItems.ListTypes.ROrder_Remarks )
			{
				this.lblAllItems.Text = "List of All Repair Order Remarks";
				this.Text = "Repair Order Remarks";
			}
			else if( enumType == EBisLib.Records.ActionItems.ListTypes.ItemNote )
			{
				this.lblAllItems.Text = "List of All Item Notes";
				this.Text = "Item Notes";
			}
			else if( enumType == EBisLib.Records.ActionItems.ListTypes.MiscCharges_Notes )
			{
				this.lblAllItems.Text = "List of All Misc. Charges Notes";
				this.Text = "Misc. Charges Notes";
			}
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

		private void frmActionItems_Load(object sender, System.EventArgs e)
		{
			// The list must load before EditMode runs, because EditMode filters through dv, which
			// is null until LoadList creates it.
			LoadList();

			if( bEnterEditModeAtStart ) EditMode();
			else
			{
				// In pick mode the form is cut off just below the grid, which hides the editing
				// group placed under it.
				if( mySettings.IsFunkyScaling ) this.Height = c1List.Top + c1List.Height + 60;
				else this.Height = 288;
			}
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmActionItems));
            this.txtFillIn = new System.Windows.Forms.TextBox();
            this.lblFillIn = new System.Windows.Forms.Label();
            this.cmdAddTyped = new System.Windows.Forms.Button();
            this.cmdAddSelected = new System.Windows.Forms.Button();
            this.lblAllItems = new System.Windows.Forms.Label();
            this.c1List = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.cmdEditMode = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtEditItem = new System.Windows.Forms.TextBox();
            this.cmdDelete = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.cmdAddorUpdate = new System.Windows.Forms.Button();
            this.cmdAddNew = new System.Windows.Forms.Button();
            this.cmdPreviewAll = new System.Windows.Forms.Button();
            this.cmdPrintAll = new System.Windows.Forms.Button();
            this.c1SpellChecker1 = new C1.Win.C1SpellChecker.C1SpellChecker(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.c1List)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1SpellChecker1)).BeginInit();
            this.SuspendLayout();
            // 
            // txtFillIn
            // 
            this.txtFillIn.Location = new System.Drawing.Point(12, 28);
            this.txtFillIn.MaxLength = 50;
            this.txtFillIn.Name = "txtFillIn";
            this.txtFillIn.Size = new System.Drawing.Size(416, 21);
            this.txtFillIn.TabIndex = 0;
            this.txtFillIn.TextChanged += new System.EventHandler(this.txtFillIn_TextChanged);
            this.txtFillIn.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFillIn_KeyPress);
            // 
            // lblFillIn
            // 
            this.lblFillIn.Location = new System.Drawing.Point(12, 12);
            this.lblFillIn.Name = "lblFillIn";
            this.lblFillIn.Size = new System.Drawing.Size(376, 16);
            this.lblFillIn.TabIndex = 1;
            this.lblFillIn.Text = "Enter item to filter list";
            // 
            // cmdAddTyped
            // 
            this.cmdAddTyped.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdAddTyped.Location = new System.Drawing.Point(436, 28);
            this.cmdAddTyped.Name = "cmdAddTyped";
            this.cmdAddTyped.Size = new System.Drawing.Size(88, 23);
            this.cmdAddTyped.TabIndex = 0;
            this.cmdAddTyped.TabStop = false;
            this.cmdAddTyped.Text = "Add &Typed";
            this.cmdAddTyped.Click += new System.EventHandler(this.cmdAddTyped_Click);
            // 
            // cmdAddSelected
            // 
            this.cmdAddSelected.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdAddSelected.Location = new System.Drawing.Point(436, 68);
            this.cmdAddSelected.Name = "cmdAddSelected";
            this.cmdAddSelected.Size = new System.Drawing.Size(88, 23);
            this.cmdAddSelected.TabIndex = 3;
            this.cmdAddSelected.TabStop = false;
            this.cmdAddSelected.Text = "A&dd Selected";
            this.cmdAddSelected.Click += new System.EventHandler(this.cmdAddSelected_Click);
            // 
            // lblAllItems
            // 
            this.lblAllItems.Location = new System.Drawing.Point(12, 52);
            this.lblAllItems.Name = "lblAllItems";
            this.lblAllItems.Size = new System.Drawing.Size(388, 16);
            this.lblAllItems.TabIndex = 4;
            this.lblAllItems.Text = "List of All Items";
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
            this.c1List.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.c1List.Location = new System.Drawing.Point(12, 68);
            this.c1List.Name = "c1List";
            this.c1List.Rows.Count = 0;
            this.c1List.Rows.DefaultSize = 18;
            this.c1List.Rows.Fixed = 0;
            this.c1List.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.c1List.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1List.Size = new System.Drawing.Size(416, 176);
            this.c1List.StyleInfo = resources.GetString("c1List.StyleInfo");
            this.c1List.TabIndex = 1;
            this.c1List.Click += new System.EventHandler(this.c1List_Click);
            this.c1List.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1List_KeyDown);
            this.c1List.DoubleClick += new System.EventHandler(this.c1List_DoubleClick);
            this.c1List.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.c1List_KeyPress);
            // 
            // cmdCancel
            // 
            this.cmdCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdCancel.Location = new System.Drawing.Point(436, 96);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(88, 23);
            this.cmdCancel.TabIndex = 11;
            this.cmdCancel.Text = "&Close";
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // cmdEditMode
            // 
            this.cmdEditMode.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdEditMode.Location = new System.Drawing.Point(436, 220);
            this.cmdEditMode.Name = "cmdEditMode";
            this.cmdEditMode.Size = new System.Drawing.Size(88, 23);
            this.cmdEditMode.TabIndex = 12;
            this.cmdEditMode.Text = "&Edit Mode";
            this.cmdEditMode.Click += new System.EventHandler(this.cmdEditMode_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtEditItem);
            this.groupBox1.Controls.Add(this.cmdDelete);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.cmdAddorUpdate);
            this.groupBox1.Controls.Add(this.cmdAddNew);
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox1.Location = new System.Drawing.Point(12, 252);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(512, 192);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Editing Options";
            this.groupBox1.Visible = false;
            // 
            // txtEditItem
            // 
            this.txtEditItem.Location = new System.Drawing.Point(12, 32);
            this.txtEditItem.MaxLength = 8000;
            this.txtEditItem.Multiline = true;
            this.txtEditItem.Name = "txtEditItem";
            this.txtEditItem.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtEditItem.Size = new System.Drawing.Size(488, 116);
            this.c1SpellChecker1.SetSpellChecking(this.txtEditItem, true);
            this.txtEditItem.TabIndex = 0;
            this.txtEditItem.EnabledChanged += new System.EventHandler(this.txtEditItem_EnabledChanged);
            // 
            // cmdDelete
            // 
            this.cmdDelete.Enabled = false;
            this.cmdDelete.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdDelete.Location = new System.Drawing.Point(196, 156);
            this.cmdDelete.Name = "cmdDelete";
            this.cmdDelete.Size = new System.Drawing.Size(88, 23);
            this.cmdDelete.TabIndex = 3;
            this.cmdDelete.Text = "&Delete";
            this.cmdDelete.Click += new System.EventHandler(this.cmdDelete_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(312, 16);
            this.label1.TabIndex = 15;
            this.label1.Text = "Double click on an item from the list to edit.";
            // 
            // cmdAddorUpdate
            // 
            this.cmdAddorUpdate.Enabled = false;
            this.cmdAddorUpdate.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdAddorUpdate.Location = new System.Drawing.Point(104, 156);
            this.cmdAddorUpdate.Name = "cmdAddorUpdate";
            this.cmdAddorUpdate.Size = new System.Drawing.Size(88, 23);
            this.cmdAddorUpdate.TabIndex = 2;
            this.cmdAddorUpdate.Text = "&Save";
            this.cmdAddorUpdate.Click += new System.EventHandler(this.cmdAddorUpdate_Click);
            // 
            // cmdAddNew
            // 
            this.cmdAddNew.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdAddNew.Location = new System.Drawing.Point(12, 156);
            this.cmdAddNew.Name = "cmdAddNew";
            this.cmdAddNew.Size = new System.Drawing.Size(88, 23);
            this.cmdAddNew.TabIndex = 1;
            this.cmdAddNew.Text = "&Add New";
            this.cmdAddNew.Click += new System.EventHandler(this.cmdAddNew_Click);
            // 
            // cmdPreviewAll
            // 
            this.cmdPreviewAll.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdPreviewAll.Location = new System.Drawing.Point(436, 148);
            this.cmdPreviewAll.Name = "cmdPreviewAll";
            this.cmdPreviewAll.Size = new System.Drawing.Size(88, 23);
            this.cmdPreviewAll.TabIndex = 13;
            this.cmdPreviewAll.TabStop = false;
            this.cmdPreviewAll.Text = "Preview All";
            this.cmdPreviewAll.Click += new System.EventHandler(this.cmdPreviewAll_Click);
            // 
            // cmdPrintAll
            // 
            this.cmdPrintAll.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdPrintAll.Location = new System.Drawing.Point(436, 176);
            this.cmdPrintAll.Name = "cmdPrintAll";
            this.cmdPrintAll.Size = new System.Drawing.Size(88, 23);
            this.cmdPrintAll.TabIndex = 14;
            this.cmdPrintAll.TabStop = false;
            this.cmdPrintAll.Text = "Print All";
            this.cmdPrintAll.Click += new System.EventHandler(this.cmdPrintAll_Click);
            // 
            // frmActionItems
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(538, 257);
            this.Controls.Add(this.cmdPrintAll);
            this.Controls.Add(this.cmdPreviewAll);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cmdEditMode);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.c1List);
            this.Controls.Add(this.txtFillIn);
            this.Controls.Add(this.lblAllItems);
            this.Controls.Add(this.cmdAddSelected);
            this.Controls.Add(this.cmdAddTyped);
            this.Controls.Add(this.lblFillIn);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmActionItems";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Action Items";
            this.Load += new System.EventHandler(this.frmActionItems_Load);
            ((System.ComponentModel.ISupportInitialize)(this.c1List)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1SpellChecker1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion

		private void txtFillIn_TextChanged(object sender, System.EventArgs e)
		{
			UpdateListForClosestMatches();
		}

		private void cmdCancel_Click(object sender, System.EventArgs e)
		{
			this.strString = "";
			this.Close();
		}

		private void cmdEditMode_Click(object sender, System.EventArgs e)
		{
			EditMode();
		}

		private void cmdAddNew_Click(object sender, System.EventArgs e)
		{
			// editID 0 together with the "&Save" caption puts the save button into adding mode.
			editID = 0;
			cmdAddorUpdate.Enabled = true;
			cmdAddorUpdate.Text = "&Save";
			txtEditItem.Text = "";
			txtEditItem.Enabled = true;
			txtEditItem.Select();
		}

		/// <summary>
		/// The button caption, not a flag, chooses between adding and updating: "&amp;Save" comes
		/// from Add New and the constructor layout, and "&amp;Update" comes from SingleClick_List.
		/// </summary>
		private void cmdAddorUpdate_Click(object sender, System.EventArgs e)
		{
			//If not already in edit mode, must be adding new item
			if( cmdAddorUpdate.Text == "&Save" )
			{
				if( txtEditItem.Text != "" )
				{
					try
					{
						objItems.AddNewItem( txtEditItem.Text, true );
					
						this.LoadList();
						// After an add, the box stays enabled and empty so several entries can be
						// added in a row.
						txtEditItem.Text = "";
						txtEditItem.Enabled = true;
						txtEditItem.Select();
					}
					catch( System.Exception ex )
					{
						// On failure the typed text is kept and selected so the user can correct
						// it and save again.
						RensaTra.Errors.ShowErrorMessage.ShowProperMessage( ex.Message, "2800", ex.StackTrace );
						txtEditItem.Select();
						txtEditItem.SelectAll();
					}
				}
			}
			else
			{
				//Must be while editing so update
				if( editID > 0 && txtEditItem.Text != "" )
				{
					try
					{
						objItems.UpdateItem( editID, txtEditItem.Text, true );
					
						// After an update everything is disabled again until another row is
						// clicked.
						editID = 0;
						txtEditItem.Text = "";
						txtEditItem.Enabled = false;
						cmdAddorUpdate.Enabled = false;
						cmdDelete.Enabled = false;
						this.LoadList();
					}
					catch( System.Exception ex )
					{
						RensaTra.Errors.ShowErrorMessage.ShowProperMessage( ex.Message, "2801", ex.StackTrace );
						txtEditItem.Select();
						txtEditItem.SelectAll();
					}
				}
			}
		}

		private void c1List_DoubleClick(object sender, System.EventArgs e)
		{
			DoubleClickList();
		}

		private void c1List_Click(object sender, System.EventArgs e)
		{
			SingleClick_List();
		}

		private void txtFillIn_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Escape closes without setting strString, so the caller gets an empty string.
			if( e.KeyChar == 27 ) this.Close();
		}

		private void c1List_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Enter mirrors the mouse: in edit mode it acts like a single click, and in pick mode
			// like a double click.
			if( bInEdit ) 
			{
				if( e.KeyChar == 13 ) SingleClick_List();
			}
			else
			{
				if( e.KeyChar == 13 ) DoubleClickList();
			}
		}

		private void c1List_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Backspace and Delete delete the selected row in either mode, still behind the
			// confirmation prompt in DeleteItem.
			if( e.KeyValue == 8 || e.KeyValue == 46 ) DeleteItem();
		}

		private void cmdDelete_Click(object sender, System.EventArgs e)
		{
			DeleteItem();
		}

		private void txtEditItem_EnabledChanged(object sender, System.EventArgs e)
		{
		
		}

		private void cmdAddTyped_Click(object sender, System.EventArgs e)
		{
			// Returns the filter box text exactly as typed, even when no entry matches it.
			if( txtFillIn.Text != "" && !bInEdit ) 
			{
				strString = txtFillIn.Text;
				Close();
			}
		}

		private void cmdAddSelected_Click(object sender, System.EventArgs e)
		{
			DoubleClickList();
		}

		/// <summary>
		/// Sets the cursor on the form and on its MDI parent, if any; any exception is swallowed so
		/// a cursor change never stops the work around it.
		/// </summary>
		private void SetCursorWait( bool SetWait )
		{
			try
			{
				if( SetWait )
				{
					this.Cursor = Cursors.WaitCursor;
					if( MdiParent != null ) MdiParent.Cursor = Cursors.WaitCursor;
				}
				else
				{
					this.Cursor = Cursors.Default;
					if( MdiParent != null ) MdiParent.Cursor = Cursors.Default;
				}
			}
			catch( System.Exception )
			{

			}
		}

		#region Refresh Lists
		/// <summary>
		/// Remembers the id in the hidden column 0 of the selected row, rebinds a fresh view, sorts
		/// by description, then reselects the same id. For example, after renaming entry 42, its
		/// row is found again even though the sort moved it.
		/// </summary>
		private void LoadList()
		{
			long CurrentID = 0;
			if( c1List.Rows.Count > 1 ) CurrentID = System.Convert.ToInt64( c1List[c1List.RowSel, 0] );

			this.SetCursorWait( true );

			dv = new DataView( objItems.dtList  );
			// The new view starts unfiltered.
			dv.RowFilter = "";

			this.c1List.Redraw = false;
			this.c1List.DataSource = null;
			// One fixed header row is set before binding, so data rows start at 1; that is why the
			// rest of the code treats RowSel > 0 as a real entry.
			this.c1List.Rows.Count = 2;
			this.c1List.Rows.Fixed = 1;
			this.c1List.DataSource = dv;
			this.c1List.Cols[1].Caption = "Description";
			this.c1List.Cols[0].Visible = false;
			this.c1List.Sort( SortFlags.Ascending, 1 );
			this.c1List.ShowSortAt( SortFlags.Ascending, 1 );
			this.c1List.Redraw = true;

			if( CurrentID != 0 )
			{
				int nRow = c1List.FindRow( CurrentID, 0, 0, false );
				// nRow > 0 rules out the header row and a not-found result.
				if( nRow > 0 ) this.c1List.Row = nRow;
			}

			this.SetCursorWait( false );
		}

		private void UpdateListForClosestMatches()
		{
			//Refresh the list
			if( txtFillIn.Text != "" )
			{
				// Builds a prefix match: typing O'Ring gives item LIKE 'O''Ring%'. Quotes are
				// doubled and brackets, asterisks and percent signs are dropped because they are
				// quoting or wildcard characters in DataView filter expressions.
				dv.RowFilter = "item LIKE '" + txtFillIn.Text.Replace("'","''").Replace("[","").Replace("]","").Replace("*","").Replace("%","") + "%'";
			}
			else dv.RowFilter = "";

			this.c1List.Redraw = false;
			// The view is reassigned with redraw suspended so the filtered rows appear in one
			// repaint.
			this.c1List.DataSource = dv;
			this.c1List.Redraw = true;
		}
		#endregion

		#region Edit stuff
		private void EditMode()
		{
			if( !bInEdit )
			{
				//Switch to edit mode
				cmdEditMode.Text = "&Exit Edit";

				//Clear list box so user doesn't accidentally grab something new
				txtFillIn.Text = "";
				cmdAddTyped.Enabled = false;
				cmdAddSelected.Enabled = false;
				UpdateListForClosestMatches();

				txtFillIn.Enabled = false;
				lblFillIn.Enabled = false;

				//Show and clear box to enter new edit item
				groupBox1.Visible = true;
				txtEditItem.Text = "";
				txtEditItem.Enabled = false;

				// Grows the form so the editing group below the grid becomes visible.
				if( mySettings.IsFunkyScaling ) this.Height = groupBox1.Top + groupBox1.Height + 60;
				else this.Height = 488;



				bInEdit = true;

				// With only-edit mode, Close moves up into Add Typed's place and the toggle is
				// hidden, so edit mode cannot be left.
				if( bOnlyEditMode )
				{
					cmdAddTyped.Visible = false;
					cmdAddSelected.Visible = false;
					cmdCancel.Top = cmdAddTyped.Top;
					cmdEditMode.Visible = false;
				}
			}
			else
			{
				cmdEditMode.Text = "&Edit Mode";
				cmdAddTyped.Enabled = true;
				cmdAddSelected.Enabled = true;

				txtFillIn.Enabled = true;
				lblFillIn.Enabled = true;
				groupBox1.Visible = false;

				if( mySettings.IsFunkyScaling ) this.Height = c1List.Top + c1List.Height + 60;
				else this.Height = 288;


				
				bInEdit = false;
			}
		}

		
		private void DeleteItem()
		{
			if( mySettings.IsDemo )
			{
				MessageBox.Show( "This is not allowed in the demo version." );
				return;
			}

			// Clearing editID first means an Update after this call does nothing until another row
			// is clicked.
			editID = 0;

			if( c1List.RowSel > 0 )
			{
				// Deletes the grid's selected row, which in edit mode is the row last clicked; ids
				// of 0 or less are ignored.
				long lngID = System.Convert.ToInt64( c1List[c1List.RowSel, 0] );

				if( lngID > 0 )
				{
					//Ask if delete
					if( MessageBox.Show( this, "Are you sure you want to remove the following item?\r\n\r\n" + c1List[c1List.RowSel, 1].ToString(),
						"Delete Item?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2 ) == DialogResult.Yes )
					{
						try
						{
							//Delete the item
							objItems.DeleteItem( lngID );

							//Clear edit box and refresh list
							cmdDelete.Enabled = false;
							txtEditItem.Text = "";
							txtEditItem.Enabled = false;
							cmdAddorUpdate.Enabled = false;
							this.LoadList();
						}
						catch( System.Exception ex )
						{
							RensaTra.Errors.ShowErrorMessage.ShowProperMessage( ex.Message, "2802", ex.StackTrace );
							txtEditItem.Select();
						}
					}
				}
			}
		}
		#endregion

		#region Selection Code
		/// <summary>
		/// Works only in edit mode; it copies the row's id and text into the edit state and
		/// switches the save button to updating.
		/// </summary>
		private void SingleClick_List()
		{
			if( bInEdit && c1List.RowSel > 0 )
			{
				//Grab the ID
				editID = System.Convert.ToInt64( c1List[c1List.RowSel, 0] );
				txtEditItem.Text = c1List[c1List.RowSel, 1].ToString();
				txtEditItem.Enabled = true;
				cmdAddorUpdate.Text = "&Update";
				cmdAddorUpdate.Enabled = true;
				cmdDelete.Enabled = true;
			}
		}

		/// <summary>
		/// Works only in pick mode; the description in column 1 becomes the result.
		/// </summary>
		private void DoubleClickList()
		{
			if( !bInEdit && c1List.RowSel > 0 )
			{
				this.strString = c1List[c1List.RowSel, 1].ToString();
				Close();
			}
		}
		#endregion


		public static string ShowScreen( Settings settings, EBisLib.Records.ActionItems.ListTypes type, bool EnterEditModeAtStart, bool OnlyEditMode )
		{
			frmActionItems objInstance = new frmActionItems( settings, type, EnterEditModeAtStart, OnlyEditMode );
			objInstance.ShowDialog();
			// The result is read after ShowDialog returns but before Dispose.
			string strMyString = objInstance.strString;
			objInstance.Dispose();

			return strMyString;
		}

		private void cmdPreviewAll_Click(object sender, System.EventArgs e)
		{
			HandlePrinting( false );
		}

		private void cmdPrintAll_Click(object sender, System.EventArgs e)
		{
			HandlePrinting( true );
		}

		private void HandlePrinting( bool PrintDirectly)
		{
			this.SetCursorWait( true );
			// Fetches all entries of the type through the static Get_All, so the printout ignores
			// the grid's filter; an empty result shows a message and produces no report.
			System.Data.DataTable dt = EBisLib.Records.ActionItems.ActionItems.Get_All( mySettings.dbString, enumType );
			this.SetCursorWait( false );
			if( dt.Rows.Count == 0 ) MessageBox.Show( "There are no items to print." );
			else
			{
				this.SetCursorWait( true );
				EBisLib.Reports.EBisReportInfo myInfo = RensaTra.Reports.SetEBisReportInfo.SetGeneralInfo( mySettings, "" );
				if(mySettings.UseDivisions) 
				{
					myInfo.CompanyName = mySettings.UsingCompany_ForReports;
					myInfo.CompanyName_ForReport = mySettings.UsingCompany_ForReports;
				}
				else
				{
					myInfo.CompanyName = mySettings.UsingCompany;
					myInfo.CompanyName_ForReport = mySettings.UsingCompany;
				}
			
				if( mySettings.UseDivisions )
				{
					myInfo.logoPrefs = LanraRel.Config.CompanyLogo.GetLogoInfo( mySettings.dbString, mySettings.UsingCompany_ForReports, mySettings.glb_LocNow );
				}
				else myInfo.logoPrefs = LanraRel.Config.CompanyLogo.GetLogoInfo( mySettings.dbString, mySettings.UsingCompany, mySettings.glb_LocNow );

				// The page header follows the logo type; any type other than Square, Long or No logo
				// falls back to the last header choice.
				if( myInfo.logoPrefs.logoType == LanraRel.Config.Logo_Type.Square_Logo ) myInfo.myType = EBisLib.Customize.Reports.PageHeaderChoice.CommonSizeLogo;
				else if( myInfo.logoPrefs.logoType == LanraRel.Config.Logo_Type.Long_Logo ) myInfo.myType = EBisLib.Customize.Reports.PageHeaderChoice.LargeLogo;
				else if( myInfo.logoPrefs.logoType == LanraRel.Config.Logo_Type.No_Logo ) myInfo.myType = EBisLib.Customize.Reports.PageHeaderChoice.NoLogo;
				else myInfo.myType = EBisLib.Customize.Reports.PageHeaderChoice.HugeLogo;
			
				// Uses the caption chosen by SetLabels, e.g. "List of Action Items:
				// Discrepancies".
				myInfo.ReportName = "List of Action Items: " + this.Text;
			
				RendaFen.MultiUse.ActionItems report = new RendaFen.MultiUse.ActionItems( myInfo, dt );
			
				// Preview opens the report window; direct printing runs the report first and then
				// sends its document to the printer.
				if( !PrintDirectly ) RensaTra.Reports.ShowReport.Show( report, this, myInfo.ReportName );
				else
				{
					report.Run();
					report.Document.Print(true, false);
				}
			}
			// Resets the cursor on both the empty and the printed path.
			this.SetCursorWait( false );
		}
	}
}
