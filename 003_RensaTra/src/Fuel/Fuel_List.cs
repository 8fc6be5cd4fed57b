/*
 * Line Services: the location's invoices of one kind (open, processed or all, as chosen on the Line
 * Services screen); a double-click or Enter opens the one selected through Open_Invoice.
 */
using System;
using System.Windows.Forms;

namespace RensaTra.Fuel
{
	public partial class Fuel_List : System.Windows.Forms.Form
	{
		private C1.Win.C1FlexGrid.C1FlexGrid c1List;
		private Settings mySettings;
		/// <summary>
		/// The kind stays Open until LoadList picks another; RefreshList reuses whatever kind was
		/// last set.
		/// </summary>
		private EBisLib.Records.Fuel.Invoice.ListingType myType = EBisLib.Records.Fuel.Invoice.ListingType.Open;

		public event GeneralDelegate_Int Open_Invoice;

		/// <summary>
		/// The grid is built in code to fill the window, read-only, with whole-row selection.
		/// </summary>
		public Fuel_List(Settings settings)
		{
			mySettings = settings;
			this.c1List = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.c1List.Dock = DockStyle.Fill;
			this.c1List.AllowEditing = false;
			this.c1List.Name = "c1List";
			this.c1List.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			this.c1List.DoubleClick += new System.EventHandler(this.c1List_DoubleClick);
			this.c1List.KeyPress += new KeyPressEventHandler(this.c1List_KeyPress);
			this.ClientSize = new System.Drawing.Size(560, 300);
			this.Controls.Add(this.c1List);
			this.Name = "Fuel_List";
			this.Text = "Line Services Invoices";
		}

		/// <summary>Lists the invoices of that kind.</summary>
		public void LoadList(EBisLib.Records.Fuel.Invoice.ListingType t)
		{
			myType = t;
			this.Text = "Line Services Invoices - " + t.ToString();
			RefreshList();
		}

		public void RefreshList()
		{
			// Columns are looked up by name, so the listing must return each of these fields. The
			// id column is hidden but read back by OpenSelected.
			c1List.DataSource = EBisLib.Records.Fuel.Invoice.Overview.List(mySettings.dbString, mySettings.glb_LocNow, myType);
			c1List.Cols["id"].Visible = false;
			c1List.Cols["num"].Caption = "Invoice";
			c1List.Cols["nnumber"].Caption = "Aircraft";
			c1List.Cols["name"].Caption = "Customer";
			c1List.Cols["date_created"].Caption = "Created";
			c1List.Cols["date_processed"].Caption = "Processed";
			c1List.Cols["status"].Caption = "Status";
		}

		private void OpenSelected()
		{
			// Row 0 is the header, and a row outside the list opens nothing.
			if (c1List.Row < 1 || c1List.Row >= c1List.Rows.Count) return;
			if (Open_Invoice != null) Open_Invoice(Convert.ToInt32(c1List[c1List.Row, "id"]));
		}

		private void c1List_DoubleClick(object sender, EventArgs e) { OpenSelected(); }

		private void c1List_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				// Marking Enter as handled stops the grid's own handling of that key; the row then
				// opens just as on a double-click.
				e.Handled = true;
				OpenSelected();
			}
		}
	}
}
