/*
 * Modal picker over saved custom reports, used through the static ShowOpenItem. That method binds
 * the list, shows the dialog and, after it closes, returns the value from the double-clicked row.
 * The result passes out through the static field onID: a double-click sets it and Cancel clears
 * it. The static dbString holds the connection for deletes. Delete asks for confirmation, removes
 * the report found by its "Report Name" column, and reloads the list with the same column setup.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.ComponentModel;
using EBisLib;

namespace RensaTra.Customize.Reports
{
	/// <summary>
	/// Summary description for Open_Custom_Report.
	/// </summary>
	public class Open_Custom_Report : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button cmdCancel;
		private C1.Win.C1FlexGrid.C1FlexGrid c1List1;
		private static string dbString;
		/// <summary>
		/// Static and shared by all instances. ShowOpenItem clears it before showing the dialog,
		/// and it is set only on a double-click.
		/// </summary>
		private static string onID;
		private System.Windows.Forms.Button cmdDelete;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		#region General
		public Open_Custom_Report()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.c1List1 = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.label1 = new System.Windows.Forms.Label();
			this.cmdCancel = new System.Windows.Forms.Button();
			this.cmdDelete = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.c1List1)).BeginInit();
			this.SuspendLayout();
			// 
			// c1List1
			// 
			this.c1List1.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
			this.c1List1.AllowEditing = false;
			this.c1List1.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
			this.c1List1.BackColor = System.Drawing.SystemColors.Window;
			this.c1List1.ColumnInfo = "10,1,0,0,0,75,Columns:";
			this.c1List1.ExtendLastCol = true;
			this.c1List1.Location = new System.Drawing.Point(8, 40);
			this.c1List1.Name = "c1List1";
			this.c1List1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.c1List1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			this.c1List1.ShowButtons = C1.Win.C1FlexGrid.ShowButtonsEnum.Always;
			this.c1List1.Size = new System.Drawing.Size(320, 264);
			this.c1List1.Styles = new C1.Win.C1FlexGrid.CellStyleCollection(@"Fixed{BackColor:Control;ForeColor:ControlText;Border:Flat,1,ControlDark,Both;}	Highlight{BackColor:Highlight;ForeColor:HighlightText;}	Search{BackColor:Highlight;ForeColor:HighlightText;}	Frozen{BackColor:Beige;}	EmptyArea{BackColor:AppWorkspace;Border:Flat,1,ControlDarkDark,Both;}	GrandTotal{BackColor:Black;ForeColor:White;}	Subtotal0{BackColor:ControlDarkDark;ForeColor:White;}	Subtotal1{BackColor:ControlDarkDark;ForeColor:White;}	Subtotal2{BackColor:ControlDarkDark;ForeColor:White;}	Subtotal3{BackColor:ControlDarkDark;ForeColor:White;}	Subtotal4{BackColor:ControlDarkDark;ForeColor:White;}	Subtotal5{BackColor:ControlDarkDark;ForeColor:White;}	");
			this.c1List1.TabIndex = 0;
			this.c1List1.DoubleClick += new System.EventHandler(this.c1List1_DoubleClick);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(304, 32);
			this.label1.TabIndex = 1;
			this.label1.Text = "List of All Custom Reports.  Double click on the proper item to select one.";
			// 
			// cmdCancel
			// 
			this.cmdCancel.Location = new System.Drawing.Point(232, 312);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(96, 24);
			this.cmdCancel.TabIndex = 1;
			this.cmdCancel.Text = "&Cancel";
			this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
			// 
			// cmdDelete
			// 
			this.cmdDelete.Location = new System.Drawing.Point(8, 312);
			this.cmdDelete.Name = "cmdDelete";
			this.cmdDelete.Size = new System.Drawing.Size(88, 24);
			this.cmdDelete.TabIndex = 3;
			this.cmdDelete.TabStop = false;
			this.cmdDelete.Text = "Delete Report";
			this.cmdDelete.Click += new System.EventHandler(this.cmdDelete_Click);
			// 
			// Open_Custom_Report
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(338, 343);
			this.ControlBox = false;
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.cmdDelete,
																		  this.cmdCancel,
																		  this.label1,
																		  this.c1List1});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Open_Custom_Report";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Open Existing Custom Report";
			this.Load += new System.EventHandler(this.Open_Custom_Report_Load);
			((System.ComponentModel.ISupportInitialize)(this.c1List1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		#endregion

		private void cmdCancel_Click(object sender, System.EventArgs e)
		{
			// An empty string tells the caller of ShowOpenItem that no report was chosen.
			onID = "";
			this.Close();
		}

		#region Mehtods For Static Calls
		public static string ShowOpenItem(string ConnectionString) {
			Open_Custom_Report frm = new Open_Custom_Report();
			dbString = ConnectionString;
			onID = "";
			frm.c1List1.DataSource = EBisLib.Customize.Reports.ListAllReports.ReturnDataSet_List(ConnectionString).Tables[0];
			// With no fixed column, grid column 0 is the table's first field, which is hidden.
			// Column 1 gets half the grid width minus 5: for the 320-pixel grid that is 155
			// pixels. ExtendLastCol stretches the last column over the rest.
			frm.c1List1.Cols.Fixed = 0;
			frm.c1List1.Cols[0].Visible = false;
			frm.c1List1.Cols[0].Width = 0;
			frm.c1List1.Cols[1].Width = Convert.ToInt32(frm.c1List1.Width / 2) - 5;
			frm.ShowDialog();
			frm.Dispose();
			return onID;
		}
		#endregion

		private void c1List1_DoubleClick(object sender, System.EventArgs e) {
			if (c1List1.RowSel > 0) {
				// Takes grid column 1, which with no fixed columns is the table's second field.
				onID = c1List1.GetData(c1List1.RowSel, 1).ToString();
				this.Close();
			}
		}

		private void cmdDelete_Click(object sender, System.EventArgs e)
		{
			DeleteReport();
		}

		private void DeleteReport() {
			if (c1List1.RowSel > 0) {
				// The default button is No, so pressing Enter does not delete.
				if (MessageBox.Show(this, "Are you sure you want to remove this report?  This will remove it completely and cannot be undone.\r\n\r\nDELETE report?", "DELETE report?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes) {
					EBisLib.Customize.Reports.Designer_Overview designerOv = new EBisLib.Customize.Reports.Designer_Overview(dbString);
					string reportName = c1List1.GetData(c1List1.RowSel, "Report Name").ToString();
					designerOv.LoadInfo(reportName);
					designerOv.Delete();
										
					// After rebinding, the column setup from ShowOpenItem is repeated.
					c1List1.DataSource = EBisLib.Customize.Reports.ListAllReports.ReturnDataSet_List(dbString).Tables[0];
					c1List1.Cols.Fixed = 0;
					c1List1.Cols[0].Visible = false;
					c1List1.Cols[0].Width = 0;
					c1List1.Cols[1].Width = Convert.ToInt32(c1List1.Width / 2) - 5;
				}
			}
		}

		private void Open_Custom_Report_Load(object sender, System.EventArgs e)
		{
		
		}


	}
}
