/*
 * Lets a user pick a technician and a from/to date range, then fills a grid with that technician's
 * log rows for the range. Loading starts either from the Load Info button, once all three inputs
 * are checked, or on its own when the technician selection changes and both dates are already set.
 * Double-clicking a data row passes that row's id, work order, item, times and hours to a delete
 * dialog. It also hooks RefreshList to the dialog's event so the grid reloads.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using EBisLib.Records;
using System.Data.SqlClient;
using System.Data.OleDb;
using C1.Win.C1FlexGrid;
using System.Globalization;
using RensaTra.Admin;

namespace RensaTra.Admin {
	public class WO_TechLogs_Delete : System.Windows.Forms.Form {
		private Settings mySettings;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button cmdLoadInfo;
		private C1.Win.C1FlexGrid.C1FlexGrid c1List;
		private System.Windows.Forms.GroupBox groupBox1;
		private C1.Win.C1List.C1Combo c1Tech;
		private System.Windows.Forms.Label lblDateFrom;
		private System.Windows.Forms.Label lblEmployee;
		private C1.Win.C1Input.C1DateEdit c1DateFrom;
		private System.Windows.Forms.Label label1;
		private C1.Win.C1Input.C1DateEdit c1DateTo;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;

		public WO_TechLogs_Delete(Settings settings) {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			mySettings = settings;

			// Reset Grid
			c1List.DataSource = null;
			// No fixed header and no rows, so the grid stays empty until the first load.
			c1List.Rows.Fixed = 0;
			c1List.Rows.Count = 0;

			// Get a List of Technicians
			c1Tech.DataSource = LanraRel.Config.Users.List_Technicians(mySettings.dbString, mySettings.glb_LocNow, false, false);

			c1Tech.Focus();
		}

		private void lblEmployee_Click(object sender, System.EventArgs e) {
		
		}

		private void cmdLoadInfo_Click(object sender, System.EventArgs e) {
			if (c1DateFrom.ValueIsDbNull) {
				c1DateFrom.Focus();
				MessageBox.Show("Please enter a start date.");
				return;
			}

			if (c1DateTo.ValueIsDbNull) {
				c1DateTo.Focus();
				MessageBox.Show("Please enter a end date.");
				return;
			}
			
			// Both checks are needed: text that matches no list item leaves SelectedIndex at -1.
			if (c1Tech.Text == "" || c1Tech.SelectedIndex == -1) {
				c1Tech.Focus();
				c1Tech.SelectAll();
				MessageBox.Show("Please select a technician.");
				return;
			}
			RefreshList();
		}

		private void RefreshList()
		{
			c1List.Redraw = false;
			c1List.DataSource = null;
			// One fixed row is kept before binding, so row 0 holds the captions and data rows
			// start at 1.
			c1List.Rows.Count = 1;
			c1List.Rows.Fixed = 1;
			// The technician's shown text and both dates are passed as strings from ToString, so
			// the date text follows the current culture.
			c1List.DataSource = EBisLib.Records.WO.Service.TechLogDelete_List(mySettings.dbString, c1Tech.Text, c1DateFrom.Value.ToString(), c1DateTo.Value.ToString());
			ObreRa.Controls.AlignAllColumns.SetAlignmnet(c1List);

			// Column 0 stays hidden but still holds the id that the double-click handler reads.
			c1List.Cols[0].Visible = false;
			c1List.Cols[1].Visible = false;

			c1List.Cols[2].Caption = "Work Order";
			c1List.Cols[2].Width = 100;

			c1List.Cols[3].Caption = "Info";
			c1List.Cols[3].Width = 70;

			c1List.Cols[4].Caption = "Item";
			c1List.Cols[4].Width = 50;

			c1List.Cols[5].Caption = "Hours";
			c1List.Cols[5].Format = "n2";
			c1List.Cols[5].Width = 40;

			c1List.Cols[6].Caption = "Log In";
			c1List.Cols[6].Width = 115;

			c1List.Cols[7].Caption = "Log Out";
			c1List.Cols[7].Width = 115;
	
			c1List.Cols[8].Caption = "Override";
			c1List.Cols[8].Width = 40;

			c1List.Redraw = true;
		}

		private void c1List_DoubleClick(object sender, System.EventArgs e) {
			// RowSel is 0 for the caption row and -1 with no selection, so only data rows open the
			// dialog.
			if (c1List.RowSel > 0) {
				long l_tech_log_id = System.Convert.ToInt64(c1List[c1List.RowSel,0].ToString());
				// The named columns must exist in the bound list; work order 1234 and item 2 are
				// shown as "1234, #2".
				WO_TechLog_Delete_Dlg TechLogDlg = new WO_TechLog_Delete_Dlg(mySettings, l_tech_log_id, c1Tech.Text, c1List[c1List.RowSel,"work_order"].ToString() + ", #" + c1List[c1List.RowSel,"item_num"].ToString(),  c1List[c1List.RowSel,"log_in"].ToString(), c1List[c1List.RowSel,"log_out"].ToString(), System.Convert.ToDouble(c1List[c1List.RowSel,"total_hours"].ToString()));
				TechLogDlg.RefreshList +=new GeneralDelegate(this.RefreshList);
				// ShowDialog blocks until the dialog closes, so disposing right after is done once
				// the dialog is finished.
				TechLogDlg.ShowDialog();
				TechLogDlg.Dispose();
				TechLogDlg=null;
			}
		}

		private void c1Tech_TextChanged(object sender, System.EventArgs e)
		{
			// Unlike the button, this reloads without a message and only when every input is
			// already set.
			if(c1Tech.SelectedIndex != -1	&&	!c1DateTo.ValueIsDbNull && !c1DateFrom.ValueIsDbNull){
				RefreshList();
			}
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WO_TechLogs_Delete));
			this.cmdLoadInfo = new System.Windows.Forms.Button();
			this.c1List = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label3 = new System.Windows.Forms.Label();
			this.c1Tech = new C1.Win.C1List.C1Combo();
			this.lblDateFrom = new System.Windows.Forms.Label();
			this.lblEmployee = new System.Windows.Forms.Label();
			this.c1DateFrom = new C1.Win.C1Input.C1DateEdit();
			this.label1 = new System.Windows.Forms.Label();
			this.c1DateTo = new C1.Win.C1Input.C1DateEdit();
			this.label2 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.c1List)).BeginInit();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1Tech)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1DateFrom)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1DateTo)).BeginInit();
			this.SuspendLayout();
			// 
			// cmdLoadInfo
			// 
			this.cmdLoadInfo.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdLoadInfo.Location = new System.Drawing.Point(260, 86);
			this.cmdLoadInfo.Name = "cmdLoadInfo";
			this.cmdLoadInfo.Size = new System.Drawing.Size(88, 24);
			this.cmdLoadInfo.TabIndex = 90;
			this.cmdLoadInfo.Text = "Load Info";
			this.cmdLoadInfo.Click += new System.EventHandler(this.cmdLoadInfo_Click);
			// 
			// c1List
			// 
			this.c1List.AllowDragging = ((C1.Win.C1FlexGrid.AllowDraggingEnum)(C1.Win.C1FlexGrid.AllowDraggingEnum.None));
			this.c1List.AllowEditing = false;
			this.c1List.AutoResize = false;
			this.c1List.AutoSearch = ((C1.Win.C1FlexGrid.AutoSearchEnum)(C1.Win.C1FlexGrid.AutoSearchEnum.FromTop));
			this.c1List.AutoSearchDelay = 2;
			this.c1List.ColumnInfo = "4,0,0,0,0,90,Columns:";
			this.c1List.DrawMode = ((C1.Win.C1FlexGrid.DrawModeEnum)(C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw));
			this.c1List.ExtendLastCol = true;
			this.c1List.FocusRect = ((C1.Win.C1FlexGrid.FocusRectEnum)(C1.Win.C1FlexGrid.FocusRectEnum.Raised));
			this.c1List.Location = new System.Drawing.Point(12, 45);
			this.c1List.Name = "c1List";
			this.c1List.Rows.Count = 5;
			this.c1List.Rows.DefaultSize = 18;
			this.c1List.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.c1List.SelectionMode = ((C1.Win.C1FlexGrid.SelectionModeEnum)(C1.Win.C1FlexGrid.SelectionModeEnum.Row));
			this.c1List.ShowButtons = ((C1.Win.C1FlexGrid.ShowButtonsEnum)(C1.Win.C1FlexGrid.ShowButtonsEnum.Never));
			this.c1List.ShowCursor = true;
			this.c1List.Size = new System.Drawing.Size(560, 362);
			this.c1List.StyleInfo = ((string)(resources.GetObject("c1List.StyleInfo")));
			this.c1List.TabIndex = 82;
			this.c1List.DoubleClick += new System.EventHandler(this.c1List_DoubleClick);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.c1List);
			this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox1.Location = new System.Drawing.Point(12, 121);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(583, 419);
			this.groupBox1.TabIndex = 89;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Technician Logs for Date Range";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(9, 21);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(312, 21);
			this.label3.TabIndex = 93;
			this.label3.Text = "Double-click on the item you wish to delete.";
			// 
			// c1Tech
			// 
			this.c1Tech.AddItemSeparator = ';';
			this.c1Tech.AllowColMove = false;
			this.c1Tech.AutoCompletion = true;
			this.c1Tech.AutoDropDown = true;
			this.c1Tech.Caption = "";
			this.c1Tech.CaptionHeight = 17;
			this.c1Tech.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.c1Tech.ColumnCaptionHeight = 17;
			this.c1Tech.ColumnFooterHeight = 17;
			this.c1Tech.ColumnHeaders = false;
			this.c1Tech.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
			this.c1Tech.ContentHeight = 15;
			this.c1Tech.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.c1Tech.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.c1Tech.DisplayMember = "username";
			this.c1Tech.EditorBackColor = System.Drawing.SystemColors.Window;
			this.c1Tech.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.c1Tech.EditorForeColor = System.Drawing.SystemColors.WindowText;
			this.c1Tech.EditorHeight = 15;
			this.c1Tech.ExtendRightColumn = true;
			this.c1Tech.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.c1Tech.Images.Add(((System.Drawing.Image)(resources.GetObject("c1Tech.Images"))));
			this.c1Tech.ItemHeight = 15;
			this.c1Tech.Location = new System.Drawing.Point(125, 34);
			this.c1Tech.MatchEntryTimeout = ((long)(100));
			this.c1Tech.MaxDropDownItems = ((short)(20));
			this.c1Tech.MaxLength = 32767;
			this.c1Tech.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.c1Tech.Name = "c1Tech";
			this.c1Tech.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.c1Tech.Size = new System.Drawing.Size(223, 21);
			this.c1Tech.TabIndex = 85;
			this.c1Tech.TextChanged += new System.EventHandler(this.c1Tech_TextChanged);
			this.c1Tech.PropBag = ((string)(resources.GetObject("c1Tech.PropBag")));
			// 
			// lblDateFrom
			// 
			this.lblDateFrom.Location = new System.Drawing.Point(12, 64);
			this.lblDateFrom.Name = "lblDateFrom";
			this.lblDateFrom.Size = new System.Drawing.Size(77, 16);
			this.lblDateFrom.TabIndex = 87;
			this.lblDateFrom.Text = "From";
			// 
			// lblEmployee
			// 
			this.lblEmployee.Location = new System.Drawing.Point(9, 37);
			this.lblEmployee.Name = "lblEmployee";
			this.lblEmployee.Size = new System.Drawing.Size(110, 16);
			this.lblEmployee.TabIndex = 88;
			this.lblEmployee.Text = "Technician Name";
			this.lblEmployee.Click += new System.EventHandler(this.lblEmployee_Click);
			// 
			// c1DateFrom
			// 
			this.c1DateFrom.Calendar.DayNameLength = 1;
			this.c1DateFrom.EmptyAsNull = true;
			this.c1DateFrom.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
			this.c1DateFrom.Location = new System.Drawing.Point(125, 61);
			this.c1DateFrom.Name = "c1DateFrom";
			this.c1DateFrom.Size = new System.Drawing.Size(117, 21);
			this.c1DateFrom.TabIndex = 86;
			this.c1DateFrom.Tag = null;
			this.c1DateFrom.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(9, 10);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(468, 19);
			this.label1.TabIndex = 92;
			this.label1.Text = "This will delete a technician log and the amount of time worked in that technicia" +
				"n log.";
			// 
			// c1DateTo
			// 
			this.c1DateTo.Calendar.DayNameLength = 1;
			this.c1DateTo.EmptyAsNull = true;
			this.c1DateTo.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
			this.c1DateTo.Location = new System.Drawing.Point(125, 88);
			this.c1DateTo.Name = "c1DateTo";
			this.c1DateTo.Size = new System.Drawing.Size(117, 21);
			this.c1DateTo.TabIndex = 93;
			this.c1DateTo.Tag = null;
			this.c1DateTo.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(12, 91);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(77, 16);
			this.label2.TabIndex = 94;
			this.label2.Text = "To";
			// 
			// WO_TechLogs_Delete
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6, 13);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(608, 554);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.c1DateTo);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.cmdLoadInfo);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.c1Tech);
			this.Controls.Add(this.lblDateFrom);
			this.Controls.Add(this.lblEmployee);
			this.Controls.Add(this.c1DateFrom);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "WO_TechLogs_Delete";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Delete Existing Tech Log Record";
			((System.ComponentModel.ISupportInitialize)(this.c1List)).EndInit();
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.c1Tech)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1DateFrom)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1DateTo)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
