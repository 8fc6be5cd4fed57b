/*
 * Shows the completion statuses in a grid bound to a DataTable fetched with the connection string
 * given to Initialize, so Initialize must run before LoadList. Buttons and a double-click on the
 * grid call the new, edit, delete and move routines. Add and edit open a modal SetupStatus_AddEdit
 * dialog, and its events reload the grid. A move swaps the order values of two rows in the
 * database straight away, reloads the grid and reselects the moved row. The bDidMoveItem flag
 * marks moves, additions and deletions so that Save renumbers every row from 1 in grid order.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace BriroVia.WO
{
	public class SetupStatus : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.Label label1;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private string dbString;
		/// <summary>
		/// Replaced on every LoadList, so a grid row index read before a reload doesn't carry over
		/// to the rows after it.
		/// </summary>
		private System.Data.DataTable dtList;
		private System.Windows.Forms.Button cmdDown;
		private System.Windows.Forms.Button cmdUp;
		private System.Windows.Forms.Button cmdDelete;
		private System.Windows.Forms.Button cmdEdit;
		private System.Windows.Forms.Button cmdNew;
		private C1.Win.C1FlexGrid.C1FlexGrid c1List;
		private SetupStatus_AddEdit myFrm;
		private System.Windows.Forms.GroupBox groupBox1;
		/// <summary>
		/// While this is false, Save writes nothing.
		/// </summary>
		private bool bDidMoveItem;

		public SetupStatus()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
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

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.cmdDown = new System.Windows.Forms.Button();
			this.cmdUp = new System.Windows.Forms.Button();
			this.cmdDelete = new System.Windows.Forms.Button();
			this.cmdEdit = new System.Windows.Forms.Button();
			this.cmdNew = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.c1List = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			((System.ComponentModel.ISupportInitialize)(this.c1List)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// cmdDown
			// 
			this.cmdDown.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmdDown.Location = new System.Drawing.Point(136, 256);
			this.cmdDown.Name = "cmdDown";
			this.cmdDown.Size = new System.Drawing.Size(108, 24);
			this.cmdDown.TabIndex = 9;
			this.cmdDown.Text = "Move Field Down";
			this.cmdDown.Click += new System.EventHandler(this.cmdDown_Click);
			// 
			// cmdUp
			// 
			this.cmdUp.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdUp.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmdUp.Location = new System.Drawing.Point(12, 256);
			this.cmdUp.Name = "cmdUp";
			this.cmdUp.Size = new System.Drawing.Size(116, 24);
			this.cmdUp.TabIndex = 8;
			this.cmdUp.Text = "Move Field Up";
			this.cmdUp.Click += new System.EventHandler(this.cmdUp_Click);
			// 
			// cmdDelete
			// 
			this.cmdDelete.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdDelete.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmdDelete.Location = new System.Drawing.Point(168, 228);
			this.cmdDelete.Name = "cmdDelete";
			this.cmdDelete.Size = new System.Drawing.Size(76, 24);
			this.cmdDelete.TabIndex = 12;
			this.cmdDelete.Text = "Delete";
			this.cmdDelete.Click += new System.EventHandler(this.cmdDelete_Click);
			// 
			// cmdEdit
			// 
			this.cmdEdit.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdEdit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmdEdit.Location = new System.Drawing.Point(92, 228);
			this.cmdEdit.Name = "cmdEdit";
			this.cmdEdit.Size = new System.Drawing.Size(68, 24);
			this.cmdEdit.TabIndex = 11;
			this.cmdEdit.Text = "Edit";
			this.cmdEdit.Click += new System.EventHandler(this.cmdEdit_Click);
			// 
			// cmdNew
			// 
			this.cmdNew.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdNew.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmdNew.Location = new System.Drawing.Point(12, 228);
			this.cmdNew.Name = "cmdNew";
			this.cmdNew.Size = new System.Drawing.Size(72, 24);
			this.cmdNew.TabIndex = 10;
			this.cmdNew.Text = "New";
			this.cmdNew.Click += new System.EventHandler(this.cmdNew_Click);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(12, 20);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(172, 16);
			this.label1.TabIndex = 8;
			this.label1.Text = "All Completion Status Items";
			// 
			// c1List
			// 
			this.c1List.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
			this.c1List.AllowEditing = false;
			this.c1List.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
			this.c1List.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
			this.c1List.ColumnInfo = "10,0,0,0,0,90,Columns:";
			this.c1List.ExtendLastCol = true;
			this.c1List.Location = new System.Drawing.Point(12, 36);
			this.c1List.Name = "c1List";
			this.c1List.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.c1List.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			this.c1List.Size = new System.Drawing.Size(232, 184);
			this.c1List.Styles = new C1.Win.C1FlexGrid.CellStyleCollection("Normal{Font:Tahoma, 8.25pt;}\tFixed{BackColor:236, 233, 216;ForeColor" +
				":0, 0, 0;Border:Flat,1,ControlDark,Both;}\tHighlight{BackColor:49, 106, 197;Fo" +
				"reColor:255, 255, 255;}\tSearch{BackColor:49, 106, 197;ForeColor:255, 255, 255;" +
				"}\tFrozen{BackColor:245, 245, 220;}\tEmptyArea{BackColor:128, 128, 128;Border:Fla" +
				"t,1,ControlDarkDark,Both;}\tGrandTotal{BackColor:0, 0, 0;ForeColor:255, 255, 25" +
				"5;}\tSubtotal0{BackColor:113, 111, 100;ForeColor:255, 255, 255;}\tSubtotal1{Back" +
				"Color:113, 111, 100;ForeColor:255, 255, 255;}\tSubtotal2{BackColor:113, 111, 10" +
				"0;ForeColor:255, 255, 255;}\tSubtotal3{BackColor:113, 111, 100;ForeColor:255, 25" +
				"5, 255;}\tSubtotal4{BackColor:113, 111, 100;ForeColor:255, 255, 255;}\tSubtotal5" +
				"{BackColor:113, 111, 100;ForeColor:255, 255, 255;}\t");
			this.c1List.TabIndex = 13;
			this.c1List.DoubleClick += new System.EventHandler(this.c1List_DoubleClick);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.cmdUp);
			this.groupBox1.Controls.Add(this.cmdDelete);
			this.groupBox1.Controls.Add(this.cmdEdit);
			this.groupBox1.Controls.Add(this.cmdNew);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.cmdDown);
			this.groupBox1.Controls.Add(this.c1List);
			this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(256, 292);
			this.groupBox1.TabIndex = 14;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Completion Status Items";
			// 
			// SetupStatus
			// 
			this.Controls.Add(this.groupBox1);
			this.Name = "SetupStatus";
			this.Size = new System.Drawing.Size(256, 292);
			((System.ComponentModel.ISupportInitialize)(this.c1List)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		public void Initialize(string ConnectionString)
		{
			dbString = ConnectionString;
		}
		public void LoadList()
		{
			if (dbString == "")
			{
				throw new ApplicationException("db666"); 
			}
			else
			{
				dtList = EBisLib.Records.WO.Status.ListStatus_ForSetup(dbString);
				c1List.Redraw = false;
				c1List.DataSource = dtList;

				// The id column is hidden rather than removed because moving, editing, deleting
				// and Save all read ids from the grid cells.
				c1List.Cols["id"].Visible = false;

				// With the designer width of 232 this gives 116 pixels, and ExtendLastCol lets the
				// type column fill the rest.
				c1List.Cols["status"].Width = Convert.ToInt32(c1List.Width / 2);
				c1List.Cols["status"].Caption = "Status Name";

				c1List.Cols["status_type"].Caption = "Type";
				c1List.Redraw = true;
			}
		}
		private void MoveUp()
		{
			if (c1List.Rows.Count > 1)
			{
				// Row 0 is the fixed header, so data starts at row 1 and row 1 can't move up. The
				// grid row number is also the order value that gets written.
				if (c1List.RowSel > 1)
				{
					int iRow2Select = c1List.RowSel;

					// grab IDs
					long SelectedId;
					SelectedId = (long)c1List[c1List.RowSel, "id"];

					long SwapId;
					SwapId = (long)c1List[c1List.RowSel - 1, "id"];

					// update order
					EBisLib.Records.WO.Status.UpdateOrder(dbString, SelectedId, iRow2Select - 1);
					EBisLib.Records.WO.Status.UpdateOrder(dbString, SwapId, iRow2Select);

					bDidMoveItem = true;

					LoadList();

					// select moved row
					c1List.Row = iRow2Select - 1;
				}
			}
		}
		private void MoveDown()
		{
			if (c1List.Rows.Count > 1)
			{
				// The last data row is Count - 1, so only rows above it can move down.
				if (c1List.RowSel > 0 && c1List.RowSel < c1List.Rows.Count - 1)
				{
					int iRow2Select = c1List.RowSel;

					// grab IDs
					long SelectedId;
					SelectedId = (long)c1List[c1List.RowSel, "id"];

					long SwapId;
					SwapId = (long)c1List[c1List.RowSel + 1, "id"];

					// update order
					EBisLib.Records.WO.Status.UpdateOrder(dbString, SelectedId, iRow2Select + 1);
					EBisLib.Records.WO.Status.UpdateOrder(dbString, SwapId, iRow2Select);

					bDidMoveItem = true;

					LoadList();

					// select moved row
					c1List.Row = iRow2Select + 1;
				}
			}
		}
		public void Save()
		{
			if (bDidMoveItem)
			{
				this.Cursor = Cursors.WaitCursor;

				long StatusId = 0;
				string StatusName = "";
				string StatusType = "";
				// Writes order i to each data row from 1 up, so after a deletion the remaining
				// orders have no gaps. For example, three rows get 1, 2 and 3.
				for (int i = 1; i < c1List.Rows.Count; i++)
				{

					StatusId = (long)c1List[i, "id"];
					StatusName = (string)c1List[i, "status"];
					StatusType = (string)c1List[i, "status_type"];

					EBisLib.Records.WO.Status.UpdateOrder(dbString, StatusId, i);
				}
				
				this.Cursor = Cursors.Default;
			}

		}

		private void EditItem()
		{
			if (c1List.RowSel >0)
			{
				long SelectedId;
				SelectedId = (long)c1List[c1List.Row, "id"];

				LoadAddEditForm();
				SetupStatus_AddEdit frm = myFrm;
				myFrm.EnterEditMode(SelectedId);
				myFrm.ShowDialog();
				frm.Dispose();
			}
		}
		private void LoadAddEditForm()
		{
			// A new dialog with new handlers is built on every call, and myFrm_Closed clears the
			// reference when it closes.
			myFrm = new SetupStatus_AddEdit(dbString);

			myFrm.Setup_Status_AddedItem += new SetupStatus_AddedItem(myFrm_Setup_Status_AddedItem);
			myFrm.Setup_Status_EditedItem += new SetupStatus_EditedItem(myFrm_Setup_Status_EditedItem);
			myFrm.Closed += new EventHandler(myFrm_Closed);
		}
		private void NewItem()
		{
			LoadAddEditForm();
			SetupStatus_AddEdit frm = myFrm;
			myFrm.EnterAddMode();
			myFrm.ShowDialog();			
			frm.Dispose();
		}
		private void DeleteItem()
		{
			if (c1List.RowSel > 0)
			{
				long SelectedId;
				SelectedId = (long)c1List[c1List.Row, "id"];
				string SelectedStatus;
				SelectedStatus = (string)c1List[c1List.Row, "status"];

				if (MessageBox.Show(this, "Are you sure you want to remove the status \"" + SelectedStatus + "\"?  This cannot be undone.", "DELETE Status?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
				{					
					EBisLib.Records.WO.Status.DeleteStatus(this.dbString, SelectedId);
					LoadList();
				}
				bDidMoveItem = true;
			}
		}



		private void myFrm_Setup_Status_AddedItem(long NewID)
		{
			LoadList();
			// Setting the flag makes Save renumber the whole list, the new entry included.
			bDidMoveItem = true;
		}

		private void myFrm_Setup_Status_EditedItem()
		{
			LoadList();
		}


		private void myFrm_Closed(object sender, System.EventArgs e)
		{
			myFrm = null;
		}

		private void cmdNew_Click(object sender, System.EventArgs e)
		{
			NewItem();
		}

		private void cmdEdit_Click(object sender, System.EventArgs e)
		{
			EditItem();
		}

		private void cmdDelete_Click(object sender, System.EventArgs e)
		{
			DeleteItem();
		}

		private void cmdUp_Click(object sender, System.EventArgs e)
		{
			MoveUp();
		}

		private void cmdDown_Click(object sender, System.EventArgs e)
		{
			MoveDown();
		}

		private void c1List_DoubleClick(object sender, System.EventArgs e)
		{
			EditItem();
		}

	}
}
