/*
 * The advanced find of work and repair orders: orders of a kind (open or all) holding a text in the
 * field picked and, when one is picked, an item of a department; a row opens its order.
 */
using System;
using System.Windows.Forms;

namespace RensaTra.WO.Load
{
	public partial class Advanced : ListScreen
	{
		/// <summary>
		/// Raised by OpenRow with the row's order id and 0 as the second argument; with no handler
		/// attached, opening a row does nothing.
		/// </summary>
		public event LoadWorkOrder Load_WorkOrder;

		private ComboBox cmbKind;
		private ComboBox cmbField;
		private TextBox txtFind;
		private ComboBox cmbDepart;
		private CheckBox chkOpen;

		/// <summary>
		/// Column names for ListOrders, picked by cmbField.SelectedIndex, so they must keep the
		/// same order and count as the seven captions of cmbField; for example, index 2
		/// ("Customer") gives "customer".
		/// </summary>
		private static readonly string[] Fields = { "nnumber", "serial", "customer", "discrep", "caction", "part_number", "customer_po" };

		public Advanced(Settings settings) : base(settings, "Advanced Find")
		{
			cmbKind = (ComboBox)AddFilter(new ComboBox(), 8, 110);
			cmbKind.DropDownStyle = ComboBoxStyle.DropDownList;
			cmbKind.Items.AddRange(new object[] { "Work Orders", "W/O Quotes", "Repair Orders", "R/O Quotes" });
			// The kind index holds two flags that LoadList reads: an index of 2 or more means
			// repair orders and an odd index means quotes, so "R/O Quotes" (3) asks for
			// repair-order quotes.
			cmbKind.SelectedIndex = 0;
			cmbField = (ComboBox)AddFilter(new ComboBox(), 124, 120);
			cmbField.DropDownStyle = ComboBoxStyle.DropDownList;
			cmbField.Items.AddRange(new object[] { "Reg. Number", "A/C Serial", "Customer", "Discrepancy", "Corrective Action", "Part Number", "Customer P/O" });
			cmbField.SelectedIndex = 2;
			txtFind = (TextBox)AddFilter(new TextBox(), 250, 150);
			AddLabel("Department", 406);
			cmbDepart = (ComboBox)AddFilter(new ComboBox(), 476, 110);
			// The department's text, not its index, goes to ListOrders as the department filter.
			ObreRa.Controls.ComboBoxItems.FillCombo(cmbDepart, LanraRel.Config.WO_Departments.ListDepartments(mySettings.dbString, mySettings.glb_LocNow), 0);
			chkOpen = (CheckBox)AddFilter(new CheckBox(), 592, 60);
			chkOpen.Text = "Open";
			chkOpen.Checked = true;
			// ListScreen already runs LoadList when the window loads, so the first list uses these
			// defaults: open work orders, any text.
			AddButton("Find", 656, 80, delegate { LoadList(); });
		}

		public override void LoadList()
		{
			// A blank find text (after trimming) sends an empty field name so no text filter
			// applies, whatever field is picked; the all-locations flag comes straight from
			// glb_ViewAll, as this screen has no box for it.
			ShowTable(EBisLib.Records.WO.Lists.ListOrders(mySettings.dbString, mySettings.glb_LocNow, mySettings.glb_ViewAll, cmbKind.SelectedIndex >= 2, cmbKind.SelectedIndex % 2 == 1,
				chkOpen.Checked, txtFind.Text.Trim() == "" ? "" : Fields[cmbField.SelectedIndex], txtFind.Text.Trim(), cmbDepart.Text));
		}

		protected override void OpenRow(long ID)
		{
			if (Load_WorkOrder != null) Load_WorkOrder(ID, 0);
		}
	}
}
