/*
 * The field designer that Customize > Field Designer opens: the custom fields each section of the
 * program shows (customers, aircraft maintenance, master parts, ...), added with their type,
 * renamed, moved or removed (EBisLib CustomFields_Schema).
 */
using System;
using System.Windows.Forms;
using EBisLib.Customize.Fields;
using EBisLib.Records;

namespace RensaTra.Customize
{
	/// <summary>
	/// Shows one section's custom fields in a read-only grid and changes them through
	/// CustomFields_Schema. Add, Rename, Remove, Up and Down all go through Run, which reloads the
	/// grid afterwards instead of editing it in place.
	/// </summary>
	public class FieldDesigner : System.Windows.Forms.Form
	{
		/// <summary>
		/// The combo box gets its items in this order, so a combo index is also an index into this
		/// array, and Section relies on that.
		/// </summary>
		private static readonly EBis_Sections[] SECTIONS = { EBis_Sections.Customers, EBis_Sections.Maintenance_Single, EBis_Sections.RegistrationNumbers,
			EBis_Sections.Master_Parts, EBis_Sections.Parts, EBis_Sections.OTC, EBis_Sections.POTotals };
		private Settings mySettings;
		private ComboBox cmbSection;
		private C1.Win.C1FlexGrid.C1FlexGrid c1List;

		public FieldDesigner(Settings settings)
		{
			mySettings = settings;
			this.cmbSection = new ComboBox();
			this.c1List = new C1.Win.C1FlexGrid.C1FlexGrid();
			Label l = new Label();
			l.Text = "Section";
			l.SetBounds(8, 11, 60, 16);
			this.cmbSection.SetBounds(70, 8, 200, 21);
			this.cmbSection.DropDownStyle = ComboBoxStyle.DropDownList;
			foreach (EBis_Sections s in SECTIONS)
				this.cmbSection.Items.Add(s.ToString());
			// The handler is attached before SelectedIndex is set at the end of the constructor,
			// so that assignment loads the first section's fields.
			this.cmbSection.SelectedIndexChanged += delegate { LoadList(); };
			this.c1List.SetBounds(8, 36, 300, 260);
			this.c1List.AllowEditing = false;
			this.c1List.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			this.c1List.ExtendLastCol = true;
			this.Controls.Add(l);
			this.Controls.Add(this.cmbSection);
			this.Controls.Add(this.c1List);
			AddButton("&Add", 36, delegate { AddField(); });
			AddButton("&Rename", 66, delegate { RenameField(); });
			AddButton("Re&move", 96, delegate { DeleteField(); });
			AddButton("Up", 140, delegate { MoveField(-1); });
			AddButton("Down", 170, delegate { MoveField(1); });
			AddButton("Close", 272, delegate { Close(); });
			this.ClientSize = new System.Drawing.Size(400, 304);
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Text = "Field Designer";
			// This must stay last because it fires LoadList, which needs mySettings and the grid
			// already set up.
			this.cmbSection.SelectedIndex = 0;
		}

		private void AddButton(string Text, int Top, EventHandler Click)
		{
			Button b = new Button();
			b.Text = Text;
			b.SetBounds(316, Top, 76, 24);
			b.Click += Click;
			this.Controls.Add(b);
		}

		/// <summary>
		/// Falls back to the first section when nothing is selected and SelectedIndex is -1.
		/// </summary>
		private EBis_Sections Section { get { return SECTIONS[Math.Max(0, cmbSection.SelectedIndex)]; } }

		/// <summary>
		/// Row 0 is the grid's header row, so a RowSel of 0 or less means no field is selected and
		/// 0 is returned. Callers treat an id of 0 as nothing to do.
		/// </summary>
		private long SelectedID()
		{
			return c1List.RowSel > 0 ? Convert.ToInt64(c1List[c1List.RowSel, "id"]) : 0;
		}

		private void LoadList()
		{
			c1List.DataSource = CustomFields_Schema.ListFields(mySettings.dbString, Section);
			// The id column stays in the data source for SelectedID and MoveField but is hidden
			// from the user.
			c1List.Cols["id"].Visible = false;
		}

		/// <summary>
		/// ApplicationException messages from the schema calls are shown to the user instead of
		/// propagating. The list reloads whether or not the call succeeded.
		/// </summary>
		private void Run(Action Do)
		{
			try
			{
				Do();
			}
			catch (ApplicationException er)
			{
				MessageBox.Show(er.Message);
			}
			LoadList();
		}

		private void AddField()
		{
			string name = ObreRa.MultiUse.EnterName.ShowScreen("Add Field", "Field Name");
			// An empty answer ends the add before the type is asked.
			if (name == "")
				return;
			System.Data.DataTable types = new System.Data.DataTable();
			types.Columns.Add("type", typeof(string));
			// Only the second entry of each TYPES row is offered, and that text is what AddField
			// receives as the type.
			foreach (string[] t in CustomFields_Schema.TYPES)
				types.Rows.Add(new object[] { t[1] });
			string type = ObreRa.MultiUse.EnterName_FromDropDown.ShowScreen("Add Field", "Type of Field", "Text", false, types, true);
			if (type == "")
				return;
			Run(delegate { CustomFields_Schema.AddField(mySettings.dbString, Section, name, type); });
		}

		private void RenameField()
		{
			long id = SelectedID();
			if (id == 0)
				return;
			string old = c1List[c1List.RowSel, "Name"].ToString();
			string name = RensaTra.MultiUse.frm_Rename.ShowRenameItem_Generic("Rename Field", old, old, 0, true, "Current Field Name", "New Field Name");
			// The schema call is skipped when the name is empty or unchanged.
			if (name != "" && name != old)
				Run(delegate { CustomFields_Schema.RenameField(mySettings.dbString, id, name); });
		}

		private void DeleteField()
		{
			long id = SelectedID();
			// No is the default button, so pressing Enter keeps the field.
			if (id != 0 && MessageBox.Show(this, "Remove this field and what was entered in it?  This cannot be undone.", "Remove field?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
				Run(delegate { CustomFields_Schema.DeleteField(mySettings.dbString, id); });
		}

		private void MoveField(int By)
		{
			long id = SelectedID();
			if (id == 0)
				return;
			Run(delegate { CustomFields_Schema.MoveField(mySettings.dbString, Section, id, By); });
			// Run replaced the grid's data, so the moved field is found again by its id and
			// reselected. The loop starts at 1 to skip the header row, and the reselection lets
			// repeated Up or Down presses keep moving the same field.
			for (int i = 1; i < c1List.Rows.Count; i++)
			{
				if (Convert.ToInt64(c1List[i, "id"]) == id)
					c1List.Row = i;
			}
		}
	}
}
