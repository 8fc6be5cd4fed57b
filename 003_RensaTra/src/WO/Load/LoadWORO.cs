/*
 * Go to > Work Orders (or Repair Orders): the open orders of the location, work orders or repair
 * orders, orders or quotes. A row opens its order (LoadWorkOrder); Find lists the orders holding a
 * text in the field picked in a window of its own (ListWorkOrders); the other buttons ask the main
 * window for the items missing sign-offs, the parts not checked in, the items over their hours and
 * the advanced find.
 */
using System;
using System.Windows.Forms;

namespace RensaTra.WO.Load
{
	public partial class LoadWORO : ListScreen
	{
		/// <summary>
		/// Raised by OpenRow with the row's id and 0.
		/// </summary>
		public event LoadWorkOrder Load_WorkOrder;
		/// <summary>
		/// Receives the ListInfo that Find builds; the handler decides where the found orders are
		/// shown.
		/// </summary>
		public event ListWorkOrders List_WorkOrders;
		/// <summary>
		/// Called by New with the kind now picked, quote flag first, then repair-order flag.
		/// </summary>
		public event CreateWorkOrder Create_WorkOrder;
		public event GeneralDelegate Show_MissingSignoffs;
		public event GeneralDelegate Show_OutstandingParts;
		public event GeneralDelegate Show_ExceedingHours;
		/// <summary>
		/// These four events are raised with no arguments by their buttons and do nothing without a
		/// handler.
		/// </summary>
		public event GeneralDelegate Show_AdvancedFind;

		private ComboBox cmbKind;
		private ComboBox cmbFindIn;
		private TextBox txtFind;
		private CheckBox chkAllLocations;

		/// <summary>
		/// FindNames and FindTypes are parallel: Find looks up FindTypes by cmbFindIn's index, so
		/// both must keep the same order and length (nine each).
		/// </summary>
		private static readonly string[] FindNames = { "Reg. Number", "A/C Serial", "Customer", "Discrepancy", "Corrective Action", "Part Number", "Customer P/O", "R/O Part Number", "R/O Serial Number" };
		private static readonly ListType[] FindTypes = { ListType.Find_NNumber, ListType.Find_Serial, ListType.Find_CustomerName, ListType.Find_Discrepancy, ListType.Find_CorrectiveAction,
			ListType.Find_PartNumber, ListType.Find_CustomerPO, ListType.Find_ROPartNumber, ListType.Find_ROSerialNumber };

		public LoadWORO(Settings settings, bool IsRepairOrder) : base(settings, IsRepairOrder ? "Repair Orders" : "Work Orders")
		{
			// Taller than the base panel so the second row (Find in) at y 42 fits under the
			// buttons.
			pnlFilter.Height = 72;
			cmbKind = (ComboBox)AddFilter(new ComboBox(), 8, 130);
			cmbKind.DropDownStyle = ComboBoxStyle.DropDownList;
			cmbKind.Items.AddRange(new object[] { "Work Orders", "W/O Quotes", "Repair Orders", "R/O Quotes" });
			cmbKind.SelectedIndex = IsRepairOrder ? 2 : 0;
			// Attached after SelectedIndex is set, so building the screen does not reload;
			// ListScreen's Load runs the first LoadList.
			cmbKind.SelectedIndexChanged += delegate { LoadList(); };
			chkAllLocations = (CheckBox)AddFilter(new CheckBox(), 146, 100);
			chkAllLocations.Text = "All Locations";
			// Without glb_ViewAll the box stays hidden and unchecked, so lists and finds keep to
			// the current location.
			chkAllLocations.Visible = mySettings.glb_ViewAll;
			chkAllLocations.CheckedChanged += delegate { LoadList(); };
			AddButton("New", 256, 60, delegate { if (Create_WorkOrder != null) Create_WorkOrder(IsQuote, IsRO); });
			AddButton("Missing Sign-offs", 330, 110, delegate { if (Show_MissingSignoffs != null) Show_MissingSignoffs(); });
			AddButton("Parts Outstanding", 444, 110, delegate { if (Show_OutstandingParts != null) Show_OutstandingParts(); });
			AddButton("Exceeding Hours", 558, 100, delegate { if (Show_ExceedingHours != null) Show_ExceedingHours(); });
			AddButton("Advanced", 662, 80, delegate { if (Show_AdvancedFind != null) Show_AdvancedFind(); });
			Label l = new Label();
			l.Text = "Find in";
			l.AutoSize = true;
			l.Location = new System.Drawing.Point(8, 46);
			pnlFilter.Controls.Add(l);
			cmbFindIn = new ComboBox();
			cmbFindIn.DropDownStyle = ComboBoxStyle.DropDownList;
			cmbFindIn.Items.AddRange(FindNames);
			cmbFindIn.SelectedIndex = IsRepairOrder ? 2 : 0;
			cmbFindIn.Location = new System.Drawing.Point(60, 42);
			cmbFindIn.Width = 140;
			txtFind = new TextBox();
			txtFind.Location = new System.Drawing.Point(206, 42);
			txtFind.Width = 200;
			// Enter runs Find; marking it handled keeps the key out of the text box.
			txtFind.KeyPress += delegate(object s, KeyPressEventArgs e) { if (e.KeyChar == (char)13) { e.Handled = true; Find(); } };
			Button cmdFind = new Button();
			cmdFind.Text = "Find";
			cmdFind.Location = new System.Drawing.Point(412, 40);
			cmdFind.Click += delegate { Find(); };
			pnlFilter.Controls.AddRange(new Control[] { cmbFindIn, txtFind, cmdFind });
		}

		private bool IsRO { get { return cmbKind.SelectedIndex >= 2; } }
		private bool IsQuote { get { return cmbKind.SelectedIndex % 2 == 1; } }

		public override void LoadList()
		{
			// Always open orders only, with no field, text or department filter.
			ShowTable(EBisLib.Records.WO.Lists.ListOrders(mySettings.dbString, mySettings.glb_LocNow, chkAllLocations.Checked, IsRO, IsQuote, true, "", "", ""));
			// The title follows the kind, e.g. "Repair Orders (Open)".
			this.Text = cmbKind.Text + " (Open)";
		}

		/// <summary>Lists the orders again (an order was added or closed elsewhere).</summary>
		public void RefreshList()
		{
			// The id is read before LoadList because rebinding the grid drops the selection.
			long id = SelectedID();
			LoadList();
			if (id > 0)
			{
				// Searches the hidden id column 0 from row 1 for a full, case-insensitive match
				// without wrapping; if the order is no longer listed, the row found is not
				// positive and the selection is left as the reload set it.
				int row = c1List.FindRow(id.ToString(), 1, 0, false, true, false);
				if (row > 0) c1List.Row = row;
			}
		}

		private void Find()
		{
			// With no text, no ListInfo is built and no event is raised.
			if (txtFind.Text.Trim() == "")
			{
				MessageBox.Show(this, "Please enter the text to find.");
				txtFind.Select();
				return;
			}
			ListInfo info = new ListInfo();
			info.listType = FindTypes[cmbFindIn.SelectedIndex];
			info.strSearchString = txtFind.Text.Trim();
			info.IsRepairOrder = IsRO;
			info.IsQuote = IsQuote;
			info.ShowAllLocations = chkAllLocations.Checked;
			// An empty department means no department filter when ListWORO runs the find.
			info.DepartmentName = "";
			if (List_WorkOrders != null) List_WorkOrders(info);
		}

		protected override void OpenRow(long ID)
		{
			if (Load_WorkOrder != null) Load_WorkOrder(ID, 0);
		}
	}
}
