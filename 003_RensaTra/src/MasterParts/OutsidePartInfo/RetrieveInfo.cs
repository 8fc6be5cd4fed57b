/*
 * Shows which outside vendors have a given part in stock, using a background query and a grid. The
 * constructor builds a GetInfo_Batch from the settings' connection string, company and location,
 * and hooks its three events. On Load, a worker thread sets the wait cursor and title, then calls
 * GetAllInfo. The batch events rebind the grid to myBatch.dt and update the status text, and
 * Finished restores the cursor. Closing the dialog aborts the worker if it is still running.
 */
namespace RensaTra.MasterParts.OutsidePartInfo {
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Data;
	using System.Data.SqlClient;
	using System.Threading;
	using C1.Win.C1List;
	using EBisLib.Records.MasterParts.OutsidePartInfo;

	public class RetrieveInfo : System.Windows.Forms.Form
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private C1.Win.C1FlexGrid.C1FlexGrid c1List;

		private Settings mySettings;
		private GetInfo_Batch myBatch;
		
		private System.Windows.Forms.StatusBar statusBar1;
		private System.Windows.Forms.StatusBarPanel status_Progress;
		private System.Windows.Forms.Button cmdClose;

		private Thread myThread;
		private string strPart;

		/// <summary>
		/// Events are hooked here, before Load starts the worker thread, so the batch's first
		/// notifications already reach the handlers.
		/// </summary>
		public RetrieveInfo(Settings settings, string PartNumber) {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			mySettings = settings;
			strPart = PartNumber;
			
			myBatch = new GetInfo_Batch(mySettings.dbString, mySettings.UsingCompany, mySettings.glb_LocNow);
			myBatch.Finished += new EBisLib.GeneralDelegate(myBatch_Finished);
			myBatch.Retrieving_Info +=new EBisLib.GeneralDelegate_String(myBatch_Retrieving_Info);
			myBatch.Update_List += new EBisLib.GeneralDelegate(myBatch_Update_List);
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RetrieveInfo));
			this.c1List = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.statusBar1 = new System.Windows.Forms.StatusBar();
			this.status_Progress = new System.Windows.Forms.StatusBarPanel();
			this.cmdClose = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.c1List)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.status_Progress)).BeginInit();
			this.SuspendLayout();
			// 
			// c1List
			// 
			this.c1List.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
			this.c1List.AllowEditing = false;
			this.c1List.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
			this.c1List.AutoResize = false;
			this.c1List.ColumnInfo = "10,0,0,0,0,85,Columns:";
			this.c1List.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
			this.c1List.DropMode = C1.Win.C1FlexGrid.DropModeEnum.Manual;
			this.c1List.ExtendLastCol = true;
			this.c1List.Location = new System.Drawing.Point(8, 8);
			this.c1List.Name = "c1List";
			this.c1List.Rows.DefaultSize = 17;
			this.c1List.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.c1List.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			this.c1List.Size = new System.Drawing.Size(544, 264);
			this.c1List.StyleInfo = resources.GetString("c1List.StyleInfo");
			this.c1List.TabIndex = 49;
			// 
			// statusBar1
			// 
			this.statusBar1.Location = new System.Drawing.Point(0, 316);
			this.statusBar1.Name = "statusBar1";
			this.statusBar1.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
																																									this.status_Progress});
			this.statusBar1.ShowPanels = true;
			this.statusBar1.Size = new System.Drawing.Size(562, 22);
			this.statusBar1.SizingGrip = false;
			this.statusBar1.TabIndex = 71;
			// 
			// status_Progress
			// 
			this.status_Progress.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
			this.status_Progress.Name = "status_Progress";
			this.status_Progress.Width = 562;
			// 
			// cmdClose
			// 
			this.cmdClose.Location = new System.Drawing.Point(464, 280);
			this.cmdClose.Name = "cmdClose";
			this.cmdClose.Size = new System.Drawing.Size(88, 24);
			this.cmdClose.TabIndex = 72;
			this.cmdClose.Text = "&Close";
			this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
			// 
			// RetrieveInfo
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(562, 338);
			this.Controls.Add(this.cmdClose);
			this.Controls.Add(this.statusBar1);
			this.Controls.Add(this.c1List);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "RetrieveInfo";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Part Stock Information From Outside Vendors";
			this.Load += new System.EventHandler(this.RetrieveInfo_Load);
			this.Closed += new System.EventHandler(this.RetrieveInfo_Closed);
			((System.ComponentModel.ISupportInitialize)(this.c1List)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.status_Progress)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#region Main Load and closing functions
		private void RetrieveInfo_Load(object sender, System.EventArgs e) {
			// With an empty part number no thread is made, so myThread stays null and the grid
			// stays empty.
			if (strPart != "") {
				myThread = new Thread(new ThreadStart(StartLoad));
				myThread.Start();
			}
		}
		#endregion
		

		/// <summary>
		/// Refreshes the grid a last time and clears the vendor name left in the status panel by
		/// myBatch_Retrieving_Info.
		/// </summary>
		private void myBatch_Finished() {
			if (this.InvokeRequired) { this.Invoke(new EBisLib.GeneralDelegate(myBatch_Finished)); return; }
			UpdateList();
			status_Progress.Text = "";
			this.Cursor = Cursors.Default;
		}

		private void myBatch_Finished_ButNotDone() {
			UpdateList();
			MessageBox.Show("All items were not received.");
		}

		private void StartLoad() {
			this.Invoke((MethodInvoker)delegate {
				this.Cursor = Cursors.WaitCursor;
				this.Text = "Part Number: " + strPart + " - Part Stock Information From Outside Vendors";
			});
			myBatch.GetAllInfo(strPart);
		}
		

		#region General functions
		/// <summary>
		/// Rebinds to the batch table and then reapplies captions, widths and hidden columns. The
		/// table must have company, phone, loc_id, part_number, qty and distance columns, or the
		/// name lookups fail. Redraw is off during the changes so the grid paints once.
		/// </summary>
		private void UpdateList() {
			c1List.Redraw = false;
			c1List.DataSource = myBatch.dt;

			for (int i = 0; i < c1List.Cols.Count; i++) {
				c1List.Cols[i].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftTop;
				c1List.Cols[i].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.LeftTop;
			}

			c1List.Cols["company"].Caption = "Company Name";
			c1List.Cols["company"].Width = 220;

			c1List.Cols["phone"].Caption = "Phone Number";
			c1List.Cols["phone"].Width = 130;
			
			// These columns stay in the data but are not shown.
			c1List.Cols["loc_id"].Visible = false;
			c1List.Cols["part_number"].Visible = false;

			c1List.Cols["qty"].Caption = "Qty";
			c1List.Cols["qty"].Width = 60;

			c1List.Cols["distance"].Caption = "Miles Away";
			c1List.Cols["distance"].Width = 4;
	
			c1List.Redraw = true;
		}
		#endregion


		/// <summary>
		/// Each Update_List notification rebuilds the whole grid from myBatch.dt rather than adding
		/// rows.
		/// </summary>
		private void myBatch_Update_List() {
			if (this.InvokeRequired) { this.Invoke(new EBisLib.GeneralDelegate(myBatch_Update_List)); return; }
			UpdateList();
  	}

 		private void RetrieveInfo_Closed(object sender, System.EventArgs e) {
			try {
				// Stops a query still in progress once the dialog closes; any exception here is
				// swallowed.
				if (myThread.IsAlive) {
					myThread.Abort();
				}
			
			} catch (Exception) {}
		}

		private void cmdClose_Click(object sender, System.EventArgs e) {
			this.Close();
		}

		/// <summary>
		/// val is the vendor now being queried; the text stays until Finished clears it.
		/// </summary>
		private void myBatch_Retrieving_Info(string val) {	
			if (this.InvokeRequired) { this.Invoke(new EBisLib.GeneralDelegate_String(myBatch_Retrieving_Info), new object[] { val }); return; }
			status_Progress.Text = "Retrieving Information from: " + val;
		}
 	}
}
