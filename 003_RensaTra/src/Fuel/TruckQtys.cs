/*
 * View Truck Info: the location's fuel trucks, the item each carries and the quantity in stock.
 */
using System;
using System.Windows.Forms;

namespace RensaTra.Fuel
{
	public partial class TruckQtys : System.Windows.Forms.Form
	{
		private C1.Win.C1FlexGrid.C1FlexGrid c1List;
		private Settings mySettings;

		public TruckQtys(Settings settings)
		{
			mySettings = settings;
			this.c1List = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.c1List.Dock = DockStyle.Fill;
			this.c1List.AllowEditing = false;
			this.c1List.Name = "c1List";
			this.ClientSize = new System.Drawing.Size(400, 250);
			this.Controls.Add(this.c1List);
			this.Name = "TruckQtys";
			this.Text = "Truck Info";
			// The list fills when the form loads, not when it is built.
			this.Load += new System.EventHandler(this.TruckQtys_Load);
		}

		private void TruckQtys_Load(object sender, System.EventArgs e)
		{
			RefreshList();
		}

		/// <summary>
		/// Public so the owner can fill the grid again while the form stays open.
		/// </summary>
		public void RefreshList()
		{
			c1List.DataSource = EBisLib.Records.Fuel.Items.List_TruckQtys(mySettings.dbString, mySettings.glb_LocNow);
			// With the grid's fixed column at 0, grid column 2 is the table's second column, shown
			// in number format.
			c1List.Cols[2].Format = "n";
		}
	}
}
