/*
 * The full stock window of the master parts screen (written from its callers: MasterParts' myFrm_FullStkInfo
 * and the window key "FullStockInfo" of WindowSettings): the stock rows of a part at every location with
 * their owner, quantity, cost and inspection. View Details opens it for a part that is not serialized;
 * LoadPart shows another part.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RensaTra.MasterParts
{
	public class FullStockInfo : System.Windows.Forms.Form
	{
		private C1.Win.C1FlexGrid.C1FlexGrid c1List;
		private Button cmdClose;
		private Settings mySettings;
		private string strPartNumber = "";

		public FullStockInfo(Settings settings, string PartNumber)
		{
			InitializeComponent();
			mySettings = settings;
			strPartNumber = PartNumber;
		}

		private void InitializeComponent()
		{
			this.c1List = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.cmdClose = new Button();
			((System.ComponentModel.ISupportInitialize)(this.c1List)).BeginInit();
			this.SuspendLayout();
			this.c1List.AllowEditing = false;
			this.c1List.ExtendLastCol = true;
			this.c1List.Location = new Point(8, 8);
			this.c1List.Name = "c1List";
			this.c1List.Rows.Count = 1;
			this.c1List.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			this.c1List.Size = new Size(654, 280);
			this.cmdClose.Location = new Point(582, 296);
			this.cmdClose.Name = "cmdClose";
			this.cmdClose.Size = new Size(80, 24);
			this.cmdClose.Text = "&Close";
			this.cmdClose.Click += new EventHandler(this.cmdClose_Click);
			this.ClientSize = new Size(670, 328);
			this.Controls.Add(this.c1List);
			this.Controls.Add(this.cmdClose);
			this.Font = new Font("Tahoma", 8.25F);
			this.Name = "FullStockInfo";
			this.Text = "Stock";
			this.Load += new EventHandler(this.FullStockInfo_Load);
			this.Closed += new EventHandler(this.FullStockInfo_Closed);
			((System.ComponentModel.ISupportInitialize)(this.c1List)).EndInit();
			this.ResumeLayout(false);
		}

		private void FullStockInfo_Load(object sender, EventArgs e)
		{
			int[] xy = RensaTra.Controls.WindowSettings.GetWindowSettings(mySettings.dbString, mySettings.strUserName, this.Name);
			this.Left = xy[0];
			this.Top = xy[1];
			LoadList();
		}

		private void FullStockInfo_Closed(object sender, EventArgs e)
		{
			RensaTra.Controls.WindowSettings.SetWindowSettings(mySettings.dbString, mySettings.strUserName, this.Name, this.Left, this.Top);
		}

		/// <summary>Shows the stock of another part.</summary>
		public void LoadPart(string PartNumber)
		{
			strPartNumber = PartNumber;
			LoadList();
		}

		private void LoadList()
		{
			this.Text = "Stock of Part # " + strPartNumber + " at All Locations";
			c1List.DataSource = EBisLib.Records.MasterParts.StockInfo.ListStockRows_AllLocations(mySettings.dbString, strPartNumber);
			c1List.Cols[0].Visible = false;
		}

		private void cmdClose_Click(object sender, EventArgs e)
		{
			Close();
		}
	}
}
