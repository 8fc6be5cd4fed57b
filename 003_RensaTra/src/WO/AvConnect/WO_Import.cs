/*
 * Lets the user pick which discrepancy items to import from a DataTable the caller supplies. The
 * grid is bound directly to that table, so ticks in the Import column are written back into the
 * same table. After the dialog closes, the caller reads Continue, dtInfo and chkDownloadFiles.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;
using RensaTra.Errors;

namespace RensaTra.WO.AvConnect
{
	public class WO_Import : System.Windows.Forms.Form
	{
		private Settings mySettings;
		private C1.Win.C1FlexGrid.C1FlexGrid c1List;
		/// <summary>
		/// This is false by default and becomes true only through the Import button. Cancel or the
		/// window's close box leave it false.
		/// </summary>
		public bool Continue = false;
		public System.Data.DataTable dtInfo = null;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.Button buttonContinue;
        /// <summary>
        /// This is public and checked by default, so the caller can read whether to download the
        /// files.
        /// </summary>
        public System.Windows.Forms.CheckBox chkDownloadFiles;

		public WO_Import(Settings settings, System.Data.DataTable dt)
		{
			InitializeComponent();
			this.dtInfo = dt;

			// Redraw is turned off while the columns are configured and turned back on at the end.
			this.c1List.Redraw = false;
			this.c1List.DataSource = dtInfo;
			// Editing must be allowed for the whole grid for the per-column flags below to have
			// any effect.
			this.c1List.AllowEditing = true;

			// hide columns
			this.c1List.Cols[0].Visible = false;		// AvConnectWorkOrder
			this.c1List.Cols[1].Visible = false;		// AvConnectLine
			this.c1List.Cols[2].Visible = false;		// AvConnectCharID

			// required row, Line_No
			this.c1List.Cols[3].Width = 90;
			this.c1List.Cols[3].Caption = "Mandatory";
			this.c1List.Cols[3].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
			this.c1List.Cols[3].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
			this.c1List.Cols[4].Visible = false;	//PartDesc

			// The width is 310 pixels.
			this.c1List.Cols[5].Width = 90 + 200 + 20;
			this.c1List.Cols[5].Caption = "Discrepancy";
			this.c1List.Cols[6].Width = 90;
			this.c1List.Cols[6].Caption = "Remain. Hrs";
			// The format "n2" shows two decimals, so 12.5 appears as 12.50.
			this.c1List.Cols[6].Format = "n2";

			this.c1List.Cols[7].Visible = false;
			this.c1List.Cols[8].Visible = false;
			this.c1List.Cols[9].Visible = false;
			this.c1List.Cols[10].Visible = false;
			this.c1List.Cols[11].Visible = false;
			this.c1List.Cols[12].Visible = false;
			this.c1List.Cols[13].Visible = false;
			this.c1List.Cols[14].Visible = false;
			this.c1List.Cols[15].Visible = false;
			this.c1List.Cols[16].Visible = false;

			// Every column is locked first, so that only the Import column, unlocked below, can be
			// edited.
			for (int i=0; i<this.c1List.Cols.Count; i++) {
				this.c1List.Cols[i].AllowEditing = false;
			}
			this.c1List.Cols[17].Width = 50;
			this.c1List.Cols[17].Caption = "Import";
			this.c1List.Cols[17].AllowEditing = true;
			this.c1List.Cols[17].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
			this.c1List.Cols[17].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
			this.c1List.Cols[18].Visible = false;

			this.c1List.Redraw = true;
		}

		private void buttonCancel_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void buttonContinue_Click(object sender, System.EventArgs e)
		{
			Continue = true;
			Close();
		}

		#region Windows Form Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WO_Import));
            this.c1List = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonContinue = new System.Windows.Forms.Button();
            this.chkDownloadFiles = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.c1List)).BeginInit();
            this.SuspendLayout();
            // 
            // c1List
            // 
            this.c1List.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.c1List.AllowEditing = false;
            this.c1List.AutoResize = false;
            this.c1List.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.c1List.AutoSearchDelay = 2D;
            this.c1List.ColumnInfo = "4,0,0,0,0,90,Columns:";
            this.c1List.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.c1List.ExtendLastCol = true;
            this.c1List.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Inset;
            this.c1List.Location = new System.Drawing.Point(12, 29);
            this.c1List.Name = "c1List";
            this.c1List.Rows.Count = 5;
            this.c1List.Rows.DefaultSize = 18;
            this.c1List.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.c1List.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.CellRange;
            this.c1List.ShowButtons = C1.Win.C1FlexGrid.ShowButtonsEnum.Never;
            this.c1List.ShowCursor = true;
            this.c1List.Size = new System.Drawing.Size(608, 487);
            this.c1List.StyleInfo = resources.GetString("c1List.StyleInfo");
            this.c1List.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(160, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "List of Items Available to Import";
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(545, 525);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "C&ancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonContinue
            // 
            this.buttonContinue.Location = new System.Drawing.Point(464, 525);
            this.buttonContinue.Name = "buttonContinue";
            this.buttonContinue.Size = new System.Drawing.Size(75, 23);
            this.buttonContinue.TabIndex = 2;
            this.buttonContinue.Text = "&Import";
            this.buttonContinue.UseVisualStyleBackColor = true;
            this.buttonContinue.Click += new System.EventHandler(this.buttonContinue_Click);
            // 
            // chkDownloadFiles
            // 
            this.chkDownloadFiles.AutoSize = true;
            this.chkDownloadFiles.Checked = true;
            this.chkDownloadFiles.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDownloadFiles.Location = new System.Drawing.Point(12, 530);
            this.chkDownloadFiles.Name = "chkDownloadFiles";
            this.chkDownloadFiles.Size = new System.Drawing.Size(152, 17);
            this.chkDownloadFiles.TabIndex = 1;
            this.chkDownloadFiles.Text = "Download Associated Files";
            this.chkDownloadFiles.UseVisualStyleBackColor = true;
            // 
            // WO_Import
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(632, 560);
            this.Controls.Add(this.chkDownloadFiles);
            this.Controls.Add(this.buttonContinue);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.c1List);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WO_Import";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Import Items from AvConnect";
            ((System.ComponentModel.ISupportInitialize)(this.c1List)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
