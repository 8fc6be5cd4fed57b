/*
 * Lists an aircraft's open work orders in a FlexGrid with a checkbox column, and on confirmation
 * copies the aircraft's current maintenance times into each checked work order. The constructor
 * loads a two-table DataSet. Table 0, row 0 gives the make type, which picks the layout, and table
 * 1 becomes the grid's rows. Helicopters get five data columns with the checkbox at index 5, and
 * other aircraft get six with the checkbox at index 6. The update handler walks the grid rows in
 * order, reports each one in the status bar, then closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RensaTra.Customers
{
	public class Maintenance_UpdateWOs : System.Windows.Forms.Form
	{
		private string dbString;
		private string strLoc;
		private string _RegNumber;
		private long _userID;
		private string _username = "";
		/// <summary>
		/// Set once in the constructor. It chooses both the column layout and the routine that
		/// writes the log book values.
		/// </summary>
		private bool isHelicopter;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label lblClear;
		private System.Windows.Forms.Label lblSelectAll;
		private System.Windows.Forms.Button cmdUpdate;
		private System.Windows.Forms.Button button1;
		public C1.Win.C1FlexGrid.C1FlexGrid c1List;

		/// <summary>Required designer variable.</summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.StatusBar statusBar1;
		private System.Windows.Forms.StatusBarPanel status_Progress;
		private System.Windows.Forms.Label label3;


		public Maintenance_UpdateWOs(string ConnectionString, string RegNumber, long UserID, string Username, string LocationID) 
		{
			InitializeComponent();
	
			dbString = ConnectionString;
			strLoc = LocationID;
			_RegNumber = RegNumber;
			_userID = UserID;
			_username =		Username;

			// Painting stays off while widths, captions and types are set, and is turned back on
			// after the layout branch.
			c1List.Redraw = false;
			c1List.AllowEditing = true;

			// Setup the first query
			System.Data.DataSet ds = EBisLib.Records.WO.Overview.UpdatedMaintInfo_List_OpenWOs(dbString, RegNumber);

			// See if this AC is a helicopter, if so we need to do different things
			string rtpMakeType = ds.Tables[0].Rows[0][0].ToString();
			// The comparison is exact and case-sensitive, so any other value, including an empty
			// one, takes the fixed-wing layout.
			isHelicopter = (rtpMakeType == "helicopter");

			c1List.DataSource = ds.Tables[1];
			// Column 0 holds the work order ID that the update handler reads, so it is hidden but
			// must stay bound.
			c1List.Cols[0].Visible = false;
			if (isHelicopter)
			{
				c1List.Cols[1].Width = 165;
				c1List.Cols[2].Width = 110;
				c1List.Cols[3].Width = 75;
				c1List.Cols[4].Width = 75;
				c1List.Cols[5].Width = 55;

				// Setup the column names
				c1List.Cols[0].AllowEditing = false;
				c1List.Cols[1].AllowEditing = false;
				c1List.Cols[2].AllowEditing = false;
				c1List.Cols[3].AllowEditing = false;
				c1List.Cols[4].AllowEditing = false;

				c1List.Cols[1].Caption = "Work Order";
				c1List.Cols[2].Caption = "Status";
				c1List.Cols[3].Caption = "TT";
				c1List.Cols[4].Caption = "Hobbs";
				c1List.Cols[5].Caption = "Update";
				c1List.Cols[5].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.CenterTop;

				// Select the checkbox column to display
				c1List.Cols[5].AllowEditing = true;
				// A Boolean data type makes the grid draw this column as checkboxes.
				c1List.Cols[5].DataType = System.Type.GetType("System.Boolean");
			}
			else
			{
				c1List.Cols[1].Width = 110;
				c1List.Cols[2].Width = 90;
				c1List.Cols[3].Width = 85;
				c1List.Cols[4].Width = 85;
				c1List.Cols[5].Width = 85;
				c1List.Cols[6].Width = 55;

				// Setup the column names
				c1List.Cols[0].AllowEditing = false;
				c1List.Cols[1].AllowEditing = false;
				c1List.Cols[2].AllowEditing = false;
				c1List.Cols[3].AllowEditing = false;
				c1List.Cols[4].AllowEditing = false;
				c1List.Cols[5].AllowEditing = false;

				c1List.Cols[1].Caption = "Work Order";
				c1List.Cols[2].Caption = "Status";
				c1List.Cols[3].Caption = "A/C TT";
				c1List.Cols[4].Caption = "A/C Tach";
				c1List.Cols[5].Caption = "A/C Hobbs";
				c1List.Cols[6].Caption = "Update";
				c1List.Cols[6].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.CenterTop;

				// Select the checkbox column to display
				c1List.Cols[6].AllowEditing = true;
				c1List.Cols[6].DataType = System.Type.GetType("System.Boolean");
			}

			c1List.Redraw = true;
			
			// Rows.Fixed counts the header rows, so a count no larger than that means the query
			// returned no work orders.
			if (c1List.Rows.Count <= c1List.Rows.Fixed)
			{
				// Since this aircraft has no open W/Os, disable some of the form
				cmdUpdate.Enabled = false;
				lblClear.Enabled = false;
				lblSelectAll.Enabled = false;
			}

			// In some circumstances we need to clear all the check boxes
			if (LanraRel.Config.Options.WO__Maint_UpdateTimes_CheckNoWos(dbString, strLoc))
			{
				// The handler ignores its arguments, so it can be called directly with nulls.
				lblClear_Click(null, null);
			}
		}

		#region select / deselect

		// =======================
		// All/Clear All Links
		// =======================

		/// <summary>Select the check boxes to the right of all the work orders in the list</summary>
		private void lblSelectAll_Click(object sender, System.EventArgs e)
		{
			// Starting at 1 skips the single fixed header row. Cells are addressed by the column
			// name "up".
			for(int i = 1; i < c1List.Rows.Count; i++)
			{
				// Select this row
				c1List[i, "up"] = true;
			}
		}

		/// <summary>Deselect all the check boxes in the list</summary>
		private void lblClear_Click(object sender, System.EventArgs e)
		{
			for(int i = 1; i < c1List.Rows.Count; i++)
			{
				// Deselect this row
				c1List[i, "up"] = false;
			}
		}

		#endregion

		/// <summary>Do what the user said, update all the selected WOs</summary>
		private void cmdUpdate_Click(object sender, System.EventArgs e)
		{
			if (MessageBox.Show("Update the selected work orders with the" + 
				" current maintenance information?", "Update W/Os?",
				MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				EBisLib.Records.Customers.Aircraft_Maintenance amr = new EBisLib.Records.Customers.Aircraft_Maintenance(dbString, _username);
				// This must match the checkbox index set in the constructor, for example 6 for a
				// fixed-wing aircraft.
				int columnNumber = isHelicopter ? 5: 6;

				for(int i = 1; i < c1List.Rows.Count; i++)
				{
					// A null cell converts to false, so that row is skipped.
					if (System.Convert.ToBoolean(c1List[i, columnNumber]))
					{
						status_Progress.Text = "Updating W/O: " + c1List[i, 1];
						// The loop runs on the UI thread, so the status text is only drawn if the
						// bar is refreshed here.
						statusBar1.Refresh();

						if (isHelicopter)
						{
							// The helicopter routine takes the work order ID from hidden column 0
							// and the user ID.
							EBisLib.Records.Customers.Aircraft_Maint_Helicopter.RefreshLogBookValuesFromMaintenanceRecord(dbString, System.Convert.ToInt64(c1List[i, 0]), _userID);
						}
						else
						{
							// Has to be this W/O's ID, not the Copy ID of it,
							// since the Copy ID is an integer and out of range
							// for what this field was created as.
							amr.Load(System.Convert.ToInt64(c1List[i, 0]), _RegNumber);

							// The same amr instance is reused for every row, so each row first
							// loads its own ID and registration and then updates that same ID.
							amr.UpdateLogBookValues(System.Convert.ToInt64(c1List[i, 0]));
						}
					}
				}

				// The form closes only after a Yes answer, and answering No leaves it open.
				Close();
			}
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Only the component container is disposed here; the base form disposes its child
		/// controls.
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

		/// <summary>
		/// The grid starts non-editable, and the constructor turns editing on after binding the
		/// data.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Maintenance_UpdateWOs));
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.lblClear = new System.Windows.Forms.Label();
			this.lblSelectAll = new System.Windows.Forms.Label();
			this.cmdUpdate = new System.Windows.Forms.Button();
			this.button1 = new System.Windows.Forms.Button();
			this.c1List = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.statusBar1 = new System.Windows.Forms.StatusBar();
			this.status_Progress = new System.Windows.Forms.StatusBarPanel();
			this.label3 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.c1List)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.status_Progress)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(12, 9);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(560, 34);
			this.label1.TabIndex = 0;
			this.label1.Text = resources.GetString("label1.Text");
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(12, 47);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(560, 35);
			this.label2.TabIndex = 1;
			this.label2.Text = "Below is a list of open W/Os for this aircraft.  Please select the work orders you wish to update to have this current aircraft maintenance information.";
			// 
			// lblClear
			// 
			this.lblClear.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblClear.ForeColor = System.Drawing.Color.Blue;
			this.lblClear.Location = new System.Drawing.Point(83, 397);
			this.lblClear.Name = "lblClear";
			this.lblClear.Size = new System.Drawing.Size(85, 18);
			this.lblClear.TabIndex = 71;
			this.lblClear.Text = "Clear Selection";
			this.lblClear.Click += new System.EventHandler(this.lblClear_Click);
			// 
			// lblSelectAll
			// 
			this.lblSelectAll.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSelectAll.ForeColor = System.Drawing.Color.Blue;
			this.lblSelectAll.Location = new System.Drawing.Point(14, 397);
			this.lblSelectAll.Name = "lblSelectAll";
			this.lblSelectAll.Size = new System.Drawing.Size(59, 18);
			this.lblSelectAll.TabIndex = 70;
			this.lblSelectAll.Text = "Select All";
			this.lblSelectAll.Click += new System.EventHandler(this.lblSelectAll_Click);
			// 
			// cmdUpdate
			// 
			this.cmdUpdate.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdUpdate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmdUpdate.Location = new System.Drawing.Point(396, 391);
			this.cmdUpdate.Name = "cmdUpdate";
			this.cmdUpdate.Size = new System.Drawing.Size(84, 24);
			this.cmdUpdate.TabIndex = 1;
			this.cmdUpdate.Text = "&Update";
			this.cmdUpdate.Click += new System.EventHandler(this.cmdUpdate_Click);
			// 
			// button1
			// 
			this.button1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.button1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.button1.Location = new System.Drawing.Point(488, 391);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(84, 24);
			this.button1.TabIndex = 2;
			this.button1.Text = "C&ancel";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// c1List
			// 
			this.c1List.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
			this.c1List.AllowEditing = false;
			this.c1List.AutoResize = false;
			this.c1List.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
			this.c1List.AutoSearchDelay = ((double)(2));
			this.c1List.ColumnInfo = "4,0,0,0,0,90,Columns:";
			this.c1List.ExtendLastCol = true;
			this.c1List.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.c1List.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Raised;
			this.c1List.HighLight = C1.Win.C1FlexGrid.HighLightEnum.WithFocus;
			this.c1List.Location = new System.Drawing.Point(15, 106);
			this.c1List.Name = "c1List";
			this.c1List.Rows.Count = 5;
			this.c1List.Rows.DefaultSize = 18;
			this.c1List.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.c1List.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			this.c1List.ShowButtons = C1.Win.C1FlexGrid.ShowButtonsEnum.Never;
			this.c1List.ShowCursor = true;
			this.c1List.Size = new System.Drawing.Size(557, 279);
			this.c1List.StyleInfo = resources.GetString("c1List.StyleInfo");
			this.c1List.TabIndex = 0;
			// 
			// statusBar1
			// 
			this.statusBar1.Location = new System.Drawing.Point(0, 427);
			this.statusBar1.Name = "statusBar1";
			this.statusBar1.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
																						   this.status_Progress});
			this.statusBar1.ShowPanels = true;
			this.statusBar1.Size = new System.Drawing.Size(584, 22);
			this.statusBar1.SizingGrip = false;
			this.statusBar1.TabIndex = 101;
			// 
			// status_Progress
			// 
			this.status_Progress.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
			this.status_Progress.Name = "status_Progress";
			this.status_Progress.Width = 584;
			// 
			// label3
			// 
			this.label3.ForeColor = System.Drawing.Color.Red;
			this.label3.Location = new System.Drawing.Point(12, 83);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(560, 17);
			this.label3.TabIndex = 102;
			this.label3.Text = "Newer work orders that do not yet have log book values data will not appear on th" +
				"is list.";
			// 
			// Maintenance_UpdateWOs
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(584, 449);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.label3,
																		  this.statusBar1,
																		  this.lblClear,
																		  this.lblSelectAll,
																		  this.cmdUpdate,
																		  this.button1,
																		  this.c1List,
																		  this.label2,
																		  this.label1});
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Maintenance_UpdateWOs";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Update Log Book Values in Open W/Os?";
			((System.ComponentModel.ISupportInitialize)(this.c1List)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.status_Progress)).EndInit();
			this.ResumeLayout(false);

		}
	}
}
