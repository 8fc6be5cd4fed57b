/*
 * Lets the user pick which instance of a named tool at a location to use, and returns that
 * instance's ID. ShowScreen is the entry point: it counts matching instances first and only opens
 * the dialog when there is more than one. The dialog loads the instances into a read-only grid
 * whose hidden first column holds each ID. A double-click or Enter on a row stores that ID in
 * lngID and closes the form.
 */
using System;
using System.Drawing;
using System.Resources;
using System.ComponentModel;
using System.Windows.Forms;

namespace RensaTra.WO.Tools
{
	/// <summary>
	/// Summary description for AddTool.
	/// </summary>
	public class AddTool : System.Windows.Forms.Form
	{
		#region "Inits"
		private C1.Win.C1FlexGrid.C1FlexGrid c1List;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button cmdCancel;
		private System.ComponentModel.Container components = null;
		private Settings mySettings;
		private string strToolName;
		private string strLocation;
		private System.Windows.Forms.TextBox txtToolName;
		/// <summary>
		/// Stays 0 unless SelectTool sets it, so closing by Cancel or Escape makes ShowScreen
		/// return 0.
		/// </summary>
		private long lngID;

		public AddTool(Settings settings, string ToolName, string LocationID)
		{
			InitializeComponent();
			mySettings = settings;
			strLocation = LocationID;
			strToolName = ToolName;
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
		#region "Windows Form Designer generated code"
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(AddTool));
			this.c1List = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.txtToolName = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.cmdCancel = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.c1List)).BeginInit();
			this.SuspendLayout();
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
			this.c1List.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Always;
			this.c1List.Location = new System.Drawing.Point(12, 68);
			this.c1List.Name = "c1List";
			this.c1List.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.c1List.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			this.c1List.Size = new System.Drawing.Size(648, 224);
			this.c1List.Styles = new C1.Win.C1FlexGrid.CellStyleCollection("Normal{Font:Tahoma, 8.25pt;}\tFixed{BackColor:236, 233, 216;ForeColor:0, 0, 0;Border:Flat,1,ControlDark,Both;}\tHighlight{BackColor:49, 106, 197;ForeColor:255, 255, 255;}\tSearch{BackColor:49, 106, 197;ForeColor:255, 255, 255;}\tFrozen{BackColor:245, 245, 220;}\tEmptyArea{BackColor:128, 128, 128;Border:Flat,1,ControlDarkDark,Both;}\tGrandTotal{BackColor:0, 0, 0;ForeColor:255, 255, 255;}\tSubtotal0{BackColor:113, 111, 100;ForeColor:255, 255, 255;}\tSubtotal1{BackColor:113, 111, 100;ForeColor:255, 255, 255;}\tSubtotal2{BackColor:113, 111, 100;ForeColor:255, 255, 255;}\tSubtotal3{BackColor:113, 111, 100;ForeColor:255, 255, 255;}\tSubtotal4{BackColor:113, 111, 100;ForeColor:255, 255, 255;}\tSubtotal5{BackColor:113, 111, 100;ForeColor:255, 255, 255;}\t");
			this.c1List.TabIndex = 0;
			this.c1List.DoubleClick += new System.EventHandler(this.c1List_DoubleClick);
			this.c1List.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.c1List_KeyPress);
			// 
			// txtToolName
			// 
			this.txtToolName.Location = new System.Drawing.Point(12, 24);
			this.txtToolName.Name = "txtToolName";
			this.txtToolName.ReadOnly = true;
			this.txtToolName.Size = new System.Drawing.Size(228, 21);
			this.txtToolName.TabIndex = 54;
			this.txtToolName.TabStop = false;
			this.txtToolName.Text = "";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(12, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(100, 16);
			this.label1.TabIndex = 53;
			this.label1.Text = "Tool Name";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(12, 52);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(356, 16);
			this.label2.TabIndex = 55;
			this.label2.Text = "Select the tool that will be used on this item";
			// 
			// cmdCancel
			// 
			this.cmdCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdCancel.Location = new System.Drawing.Point(576, 304);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(84, 24);
			this.cmdCancel.TabIndex = 1;
			this.cmdCancel.Text = "C&ancel";
			this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
			// 
			// AddTool
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(670, 340);
			this.Controls.Add(this.cmdCancel);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.txtToolName);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.c1List);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AddTool";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Add Tool";
			this.Load += new System.EventHandler(this.AddTool_Load);
			((System.ComponentModel.ISupportInitialize)(this.c1List)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		#endregion

		private void AddTool_Load(object sender, System.EventArgs e)
		{
			LoadList();
		}
		private void LoadList()
		{

			// Redraw is off while the data source and column settings change and is turned back on
			// at the end, so the grid paints once.
			c1List.Redraw=false;

			c1List.DataSource= EBisLib.Records.Tools.Tool.ListInstancesOfTool_ForLocation(mySettings.dbString, strLocation, strToolName);
			// Column 0 holds the ID that SelectTool reads, so it is hidden rather than removed.
			c1List.Cols[0].Visible = false;

			c1List.Cols[1].Width=150;
			c1List.Cols[1].Caption="Description";
			c1List.Cols[1].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftTop;
			c1List.Cols[1].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.LeftTop;

			c1List.Cols[2].Width=110;
			c1List.Cols[2].Caption="Serial Number";
			c1List.Cols[2].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftTop;
			c1List.Cols[2].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.LeftTop;

			c1List.Cols[3].Width=110;
			c1List.Cols[3].Caption="Certification";
			c1List.Cols[3].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftTop;
			c1List.Cols[3].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.LeftTop;

			c1List.Cols[4].Width=5;
			c1List.Cols[4].Caption="Calibration Due";
			c1List.Cols[4].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftTop;
			c1List.Cols[4].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.LeftTop;

			this.txtToolName.Text = this.strToolName;

			c1List.Redraw=true;
		}
		public static long ShowScreen(Settings settings, string ToolName, string LocationID)
		{

			long lngID = 0;

			int intCount = 0;
			// With 0 instances the caller gets 0 and no dialog; with exactly 1 it gets that tool's
			// ID directly; e.g. a count of 3 opens the dialog.
			intCount = EBisLib.Records.Tools.Tool.InstancesOfTool_ForLocation(settings.dbString, LocationID, ToolName);
			if (intCount == 0)
			{
				lngID = 0;
				return lngID;
			}
			else if (intCount == 1)
			{
				lngID = EBisLib.Records.Tools.Tool.GetIDForTool(settings.dbString, LocationID, ToolName);
				return lngID;
			}
			else
			{
				AddTool s = new AddTool(settings, ToolName, LocationID);
				s.ShowDialog();
				// lngID is read after ShowDialog returns and before Dispose.
				lngID = s.lngID;
				s.Dispose();

				return lngID;
			}
		}
		private void c1List_DoubleClick(object sender, System.EventArgs e)
		{
			SelectTool();
		}
		private void SelectTool()
		{
			// RowSel above 0 skips row 0, the caption row, so only a data row yields an ID.
			if (c1List.RowSel > 0)
			{
				this.lngID = Convert.ToInt64(c1List[c1List.RowSel, 0]);
				this.Close();
			}
		}
		private void c1List_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// 13 is Enter and 27 is Escape.
			if (e.KeyChar == 13)
			{
				e.Handled = true;
				SelectTool();
			}
			else if (e.KeyChar == 27)
			{
				e.Handled = true;
				this.Close();
			}
		}
		private void cmdCancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
	}
}
