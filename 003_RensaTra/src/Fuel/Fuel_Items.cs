/*
 * Line Services Setup: the location's line-service items with their cost, retail and stock. Adds an
 * item, puts a new lot of fuel into stock, opens an item's stock details (Fuel_Details) and
 * transaction log (Fuel_Log), adds a fuel truck and puts an item on a truck (TruckQtys lists them). Description, unit, cost, retail and taxable are edited in the grid and
 * saved as each cell is left.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RensaTra.Fuel
{
	public partial class Fuel_Items : System.Windows.Forms.Form
	{
		private C1.Win.C1FlexGrid.C1FlexGrid c1List;
		private System.Windows.Forms.Button cmdAdd;
		private System.Windows.Forms.Button cmdAddFuel;
		private System.Windows.Forms.Button cmdDetails;
		private System.Windows.Forms.Button cmdLog;
		private System.Windows.Forms.Button cmdAddTruck;
		private System.Windows.Forms.Button cmdOnTruck;
		private System.Windows.Forms.Button cmdClose;
		private Settings mySettings;
		/// <summary>
		/// This is true while RefreshList binds the grid, so AfterEdit writes nothing during
		/// binding.
		/// </summary>
		private bool mflgLoading = false;

		public Fuel_Items(Settings settings)
		{
			InitializeComponent();
			mySettings = settings;
		}

		private void InitializeComponent()
		{
			this.c1List = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.cmdAdd = new System.Windows.Forms.Button();
			this.cmdAddFuel = new System.Windows.Forms.Button();
			this.cmdDetails = new System.Windows.Forms.Button();
			this.cmdLog = new System.Windows.Forms.Button();
			this.cmdAddTruck = new System.Windows.Forms.Button();
			this.cmdOnTruck = new System.Windows.Forms.Button();
			this.cmdClose = new System.Windows.Forms.Button();
			this.SuspendLayout();
			this.c1List.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.c1List.Location = new System.Drawing.Point(8, 8);
			this.c1List.Name = "c1List";
			this.c1List.Size = new System.Drawing.Size(576, 300);
			this.c1List.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1List_AfterEdit);
			SetButton(this.cmdAdd, "cmdAdd", "&Add Item", 8, new EventHandler(this.cmdAdd_Click));
			SetButton(this.cmdAddFuel, "cmdAddFuel", "Add &Fuel", 100, new EventHandler(this.cmdAddFuel_Click));
			SetButton(this.cmdDetails, "cmdDetails", "&Details", 192, new EventHandler(this.cmdDetails_Click));
			SetButton(this.cmdLog, "cmdLog", "&Log", 284, new EventHandler(this.cmdLog_Click));
			SetButton(this.cmdAddTruck, "cmdAddTruck", "Add &Truck", 376, new EventHandler(this.cmdAddTruck_Click));
			SetButton(this.cmdOnTruck, "cmdOnTruck", "&On Truck", 468, new EventHandler(this.cmdOnTruck_Click));
			SetButton(this.cmdClose, "cmdClose", "&Close", 592, new EventHandler(this.cmdClose_Click));
			this.ClientSize = new System.Drawing.Size(684, 350);
			this.Controls.Add(this.c1List);
			this.Name = "Fuel_Items";
			this.Text = "Line Services Setup";
			this.Load += new System.EventHandler(this.Fuel_Items_Load);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Every button sits on one row at y 316, below the 300-high grid; only Left differs, in
		/// steps of 92.
		/// </summary>
		private void SetButton(Button cmd, string Name, string Text, int Left, EventHandler Click)
		{
			cmd.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			cmd.FlatStyle = FlatStyle.System;
			cmd.Location = new System.Drawing.Point(Left, 316);
			cmd.Name = Name;
			cmd.Size = new System.Drawing.Size(84, 24);
			cmd.Text = Text;
			cmd.Click += Click;
			this.Controls.Add(cmd);
		}

		private void Fuel_Items_Load(object sender, System.EventArgs e)
		{
			RefreshList();
		}

		/// <summary>Reloads the items; Fuel_Sumping and the stock screens call it after stock changes.</summary>
		public void RefreshList()
		{
			mflgLoading = true;
			// Redraw is off while the columns are changed, so the grid repaints once with its
			// final layout.
			c1List.Redraw = false;
			c1List.DataSource = EBisLib.Records.Fuel.Items.List_ForSetup(mySettings.dbString, mySettings.glb_LocNow);
			// column 1 is the item id (0 is the grid's fixed column); the name and the stock are not edited here
			c1List.Cols[1].Visible = false;
			c1List.Cols[2].AllowEditing = false;
			c1List.Cols[8].AllowEditing = false;
			// Columns 5 and 6 show as currency, and column 8 as a plain number.
			c1List.Cols[5].Format = "c";
			c1List.Cols[6].Format = "c";
			c1List.Cols[8].Format = "n";
			c1List.Redraw = true;
			mflgLoading = false;
		}

		private long SelectedID()
		{
			// Row 0 is the header and a negative row means nothing is selected; both give 0, which
			// every button treats as no selection.
			if (c1List.RowSel < 1)
				return 0;
			return Convert.ToInt64(c1List[c1List.RowSel, "id"]);
		}

		private void c1List_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
		{
			if (mflgLoading || e.Row < 1)
				return;
			// These strings map a grid column to a database field by index. For example, an edit
			// in column 5 saves "cost". Empty entries (the fixed column, id and name) and columns
			// 8 and up save nothing.
			string[] columns = { "", "", "", "descrip", "unit", "cost", "retail", "taxable" };
			if (e.Col < columns.Length && columns[e.Col] != "")
				EBisLib.Records.Fuel.Items.UpdateField(mySettings.dbString, Convert.ToInt64(c1List[e.Row, "id"]), columns[e.Col], c1List[e.Row, e.Col]);
		}

		private void cmdAdd_Click(object sender, System.EventArgs e)
		{
			string name = ObreRa.MultiUse.EnterName.ShowScreen("Add Line Service Item", "Item Name").Trim();
			// A blank or all-space name adds nothing.
			if (name == "")
				return;
			// A result of 0 from AddItem is read as a name already in use. The list is reloaded
			// either way.
			if (EBisLib.Records.Fuel.Items.AddItem(mySettings.dbString, mySettings.glb_LocNow, name) == 0)
				MessageBox.Show(this, "The item \"" + name + "\" already exists.", "Add Item", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			RefreshList();
		}

		private void cmdAddFuel_Click(object sender, System.EventArgs e)
		{
			long id = SelectedID();
			if (id == 0)
				return;
			// Element 0 equal to -1 is treated as cancelled, and element 1 holds the number. A
			// quantity of zero or less is refused, while a cost of zero is let through.
			double[] qty = ObreRa.MultiUse.EnterName.ShowScreen_Number("Add Fuel", "Qty", "0", true);
			if (qty[0] == -1 || qty[1] <= 0)
				return;
			double[] cost = ObreRa.MultiUse.EnterName.ShowScreen_Number("Add Fuel", "Cost/Gall", "0", true);
			if (cost[0] == -1)
				return;
			// The lot is stored with the user name, then the list reloads so the new stock shows.
			EBisLib.Records.Fuel.Fuel_Inventory.AddFuel(mySettings.dbString, id, qty[1], cost[1], mySettings.strUserName);
			RefreshList();
		}

		private void cmdDetails_Click(object sender, System.EventArgs e)
		{
			long id = SelectedID();
			if (id == 0)
				return;
			// Only users with data admin access may edit in the details screen.
			bool allowEdit = LanraRel.Config.Users.Has_DataAdminAccess(mySettings.dbString, mySettings.strUserName);
			Fuel_Details frm = new Fuel_Details(mySettings, (int)id, c1List[c1List.RowSel, "Name"].ToString(), allowEdit,
				LanraRel.Config.Users.GetID(mySettings.dbString, mySettings.strUserName));
			// The refresh handler is attached only while the dialog is open, so the stock column
			// updates as details change there. It is detached before the dialog is disposed.
			frm.Refresh_QtyInfo += new GeneralDelegate(RefreshList);
			frm.ShowDialog(this);
			frm.Refresh_QtyInfo -= new GeneralDelegate(RefreshList);
			frm.Dispose();
		}

		private void cmdLog_Click(object sender, System.EventArgs e)
		{
			long id = SelectedID();
			if (id == 0)
				return;
			Fuel_Log frm = new Fuel_Log(mySettings, (int)id, c1List[c1List.RowSel, "Name"].ToString());
			frm.ShowDialog(this);
			frm.Dispose();
		}

		private void cmdAddTruck_Click(object sender, System.EventArgs e)
		{
			string name = ObreRa.MultiUse.EnterName.ShowScreen("Add Fuel Truck", "Truck Name").Trim();
			if (name == "")
				return;
			// The meter answer is asked after the name and stored with the truck.
			bool two = MessageBox.Show(this, "Does the truck " + name + " have two meters?", "Add Fuel Truck", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
			// A result of 0 from AddTruck is read as a duplicate truck name.
			if (EBisLib.Records.Fuel.Items.AddTruck(mySettings.dbString, mySettings.glb_LocNow, name, two) == 0)
				MessageBox.Show(this, "The truck \"" + name + "\" already exists.", "Add Fuel Truck", MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}

		/// <summary>Puts the selected item on a truck of the location.</summary>
		private void cmdOnTruck_Click(object sender, System.EventArgs e)
		{
			long id = SelectedID();
			if (id == 0)
				return;
			// The drop-down offers the location's trucks. An empty result means nothing was
			// chosen, and the item is left as it was.
			string truck = ObreRa.MultiUse.EnterName_FromDropDown.ShowScreen("On Truck", "Truck carrying " + c1List[c1List.RowSel, "Name"].ToString(), "", false,
				EBisLib.Records.Fuel.Items.List_Trucks(mySettings.dbString, mySettings.glb_LocNow), true);
			if (truck == "")
				return;
			EBisLib.Records.Fuel.Items.SetTruck(mySettings.dbString, id, mySettings.glb_LocNow, truck);
		}

		private void cmdClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
	}
}
