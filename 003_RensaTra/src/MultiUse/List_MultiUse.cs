/*
 * One list screen for the small shop-wide lists that View > Options opens (TypetoLoad): the county
 * database (Counties: each county with its tax rate, a fraction as the tax boxes keep it) and the
 * warranty companies (WO_Warranty, which the W/O warranty billing reads) and the location's extra taxes
 * (ExtraTaxes, whose values a W/O's extra tax of the same name takes). Add asks for the name, the
 * other columns are edited on the grid (an extra tax's in 006's ExtraTaxes editor beside it), Rename
 * (counties, extra taxes) renames with frm_Rename, a county moving its customers with it, Remove
 * deletes the chosen row. Changes are stored on Save and on closing.
 * The other types of TypetoLoad name no table of their own, so the screen does not load them.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RensaTra.MultiUse
{
	public class List_MultiUse : System.Windows.Forms.Form
	{
		private Settings mySettings;
		/// <summary>
		/// Set once in the constructor. It picks the query, the name column, the captions, the
		/// Rename button and the tax editor. SaveInfo logs to the integration table only when this
		/// is Warranty.
		/// </summary>
		private TypetoLoad myType;
		/// <summary>
		/// Each LoadList replaces this list, so grid edits not yet stored would be dropped. Every
		/// path that reloads calls SaveInfo before it.
		/// </summary>
		private CalvaTia.Records.BaseRecord_List myList;

		private C1.Win.C1FlexGrid.C1FlexGrid c1List;
		private Button cmdAdd;
		private Button cmdRename;
		private Button cmdRemove;
		private Button cmdSave;
		private Button cmdClose;
		/// <summary>
		/// Created only for extra taxes and null for the other lists. Only AddTaxEditor's handlers
		/// and the paths taken for extra taxes use it.
		/// </summary>
		private BriroVia.MultiUse.ExtraTaxes extraTaxes1;

		/// <summary>Raised after the warranty companies were stored.</summary>
		public event MadeWarrantyChanges Made_WarrantyChanges;

		public List_MultiUse(Settings settings, TypetoLoad Type)
		{
			mySettings = settings;
			myType = Type;
			InitializeComponent();
			this.Text = Type == TypetoLoad.Counties ? "County Database" : Type == TypetoLoad.ExtraTaxes ? "Extra Taxes" : "Warranty Database";
			cmdRename.Visible = Type == TypetoLoad.Counties || Type == TypetoLoad.ExtraTaxes;
			// The editor must exist before LoadList, because LoadList calls LoadTaxEditor for
			// extra taxes and that uses extraTaxes1.
			if (Type == TypetoLoad.ExtraTaxes)
				AddTaxEditor();
			LoadList();
		}

		private void InitializeComponent()
		{
			this.c1List = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.cmdAdd = new Button();
			this.cmdRename = new Button();
			this.cmdRemove = new Button();
			this.cmdSave = new Button();
			this.cmdClose = new Button();

			this.c1List.Location = new System.Drawing.Point(8, 8);
			this.c1List.Size = new System.Drawing.Size(560, 300);
			this.c1List.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.c1List.Name = "c1List";
			this.cmdAdd.Text = "&Add";
			this.cmdAdd.Location = new System.Drawing.Point(8, 316);
			this.cmdAdd.Size = new System.Drawing.Size(80, 24);
			this.cmdAdd.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.cmdAdd.Click += new EventHandler(this.cmdAdd_Click);
			this.cmdRename.Text = "Re&name";
			this.cmdRename.Location = new System.Drawing.Point(96, 316);
			this.cmdRename.Size = new System.Drawing.Size(80, 24);
			this.cmdRename.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.cmdRename.Click += new EventHandler(this.cmdRename_Click);
			this.cmdRemove.Text = "&Remove";
			this.cmdRemove.Location = new System.Drawing.Point(184, 316);
			this.cmdRemove.Size = new System.Drawing.Size(80, 24);
			this.cmdRemove.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.cmdRemove.Click += new EventHandler(this.cmdRemove_Click);
			this.cmdSave.Text = "&Save";
			this.cmdSave.Location = new System.Drawing.Point(400, 316);
			this.cmdSave.Size = new System.Drawing.Size(80, 24);
			this.cmdSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.cmdSave.Click += new EventHandler(this.cmdSave_Click);
			this.cmdClose.Text = "Close";
			this.cmdClose.Location = new System.Drawing.Point(488, 316);
			this.cmdClose.Size = new System.Drawing.Size(80, 24);
			this.cmdClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.cmdClose.Click += new EventHandler(this.cmdClose_Click);

			this.ClientSize = new System.Drawing.Size(576, 348);
			this.Controls.Add(this.c1List);
			this.Controls.Add(this.cmdAdd);
			this.Controls.Add(this.cmdRename);
			this.Controls.Add(this.cmdRemove);
			this.Controls.Add(this.cmdSave);
			this.Controls.Add(this.cmdClose);
			this.Name = "List_MultiUse";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.List_MultiUse_Closing);
		}

		/// <summary>The extra tax editor to the right of the list, which edits the chosen tax's row.</summary>
		private void AddTaxEditor()
		{
			extraTaxes1 = new BriroVia.MultiUse.ExtraTaxes();
			// The list is narrowed to 252 wide and the editor starts 260 from its left, leaving an
			// 8 pixel gap. The form grows to 404 high to hold the 356-high editor.
			extraTaxes1.Location = new System.Drawing.Point(c1List.Left + 260, 8);
			extraTaxes1.Size = new System.Drawing.Size(296, 356);
			extraTaxes1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.ClientSize = new System.Drawing.Size(this.ClientSize.Width, 404);
			c1List.Width = 252;
			c1List.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
			this.Controls.Add(extraTaxes1);
			extraTaxes1.SetCurrency(mySettings.DefaultLCID);
			// Each move of the grid's cursor reloads the editor from the newly chosen row.
			c1List.AfterRowColChange += delegate { LoadTaxEditor(); };
			// A typed name is not written straight into the row: the box is reset to the row's
			// name, and RenameTax asks through frm_Rename and checks for duplicates. The handlers
			// below write their value into the chosen row at once, to be stored by the next
			// SaveInfo.
			extraTaxes1.Changed_TaxName += delegate(string v) { extraTaxes1.SetTaxName(TaxRow["name"].ToString()); RenameTax(v); };
			extraTaxes1.Changed_TaxPercentage += delegate(double v) { TaxRow["percentage"] = v; };
			extraTaxes1.Changed_MinAmount += delegate(double v) { TaxRow["min_amount"] = v; };
			extraTaxes1.Changed_MaxAmount += delegate(double v) { TaxRow["max_amount"] = v; };
			extraTaxes1.Changed_AlwaysCharge += delegate(bool v) { TaxRow["always_tax"] = v; };
			extraTaxes1.Changed_Labor += delegate(bool v) { TaxRow["tax_labor"] = v; };
			extraTaxes1.Changed_Labor_OSR += delegate(bool v) { TaxRow["tax_labor_osr"] = v; };
			extraTaxes1.Changed_Parts += delegate(bool v) { TaxRow["tax_parts"] = v; };
			extraTaxes1.Changed_Parts_OSR += delegate(bool v) { TaxRow["tax_parts_osr"] = v; };
			extraTaxes1.Changed_ShipOut += delegate(bool v) { TaxRow["tax_shipout"] = v; };
			extraTaxes1.Changed_ShipIn += delegate(bool v) { TaxRow["tax_shipin"] = v; };
			extraTaxes1.Changed_EPA += delegate(bool v) { TaxRow["tax_epa"] = v; };
			extraTaxes1.Changed_OilAnalysis += delegate(bool v) { TaxRow["tax_oil"] = v; };
			extraTaxes1.Changed_PilotServices += delegate(bool v) { TaxRow["tax_pilot"] = v; };
			extraTaxes1.Changed_ShopSupplies += delegate(bool v) { TaxRow["tax_supplies"] = v; };
			extraTaxes1.Changed_MiscCharges += delegate(bool v) { TaxRow["tax_misc"] = v; };
			extraTaxes1.Changed_Fuel += delegate(bool v) { TaxRow["tax_fuel"] = v; };
			extraTaxes1.Changed_TireDisposal += delegate(bool v) { TaxRow["tax_tire"] = v; };
		}

		/// <summary>The row of the chosen extra tax (null when none is chosen).</summary>
		private DataRow TaxRow
		{
			// Only rows from the first non-fixed row onward count, so a header row or an empty
			// list gives null. The cast takes the DataRowView behind the grid row.
			get { return c1List.Row >= c1List.Rows.Fixed && c1List.Row < c1List.Rows.Count ? ((DataRowView)c1List.Rows[c1List.Row].DataSource).Row : null; }
		}

		/// <summary>Shows the chosen extra tax in the editor (blank and locked when none is chosen).</summary>
		private void LoadTaxEditor()
		{
			DataRow r = TaxRow;
			// With no row chosen, the editor gets a new ExtraTaxInfo as it is constructed and is
			// locked against editing.
			EBisLib.Records.ExtraTaxInfo i = new EBisLib.Records.ExtraTaxInfo();
			if (r != null)
			{
				i.NameOfTax = r["name"].ToString();
				i.Percentage = Convert.ToDouble(r["percentage"]);
				i.MinAmount = Convert.ToDouble(r["min_amount"]);
				i.MaxAmount = Convert.ToDouble(r["max_amount"]);
				i.AlwaysTax = Convert.ToBoolean(r["always_tax"]);
				i.Labor = Convert.ToBoolean(r["tax_labor"]);
				i.Labor_OSR = Convert.ToBoolean(r["tax_labor_osr"]);
				i.Parts = Convert.ToBoolean(r["tax_parts"]);
				i.Parts_OSR = Convert.ToBoolean(r["tax_parts_osr"]);
				i.ShipOut = Convert.ToBoolean(r["tax_shipout"]);
				i.ShipIn = Convert.ToBoolean(r["tax_shipin"]);
				i.EPACharges = Convert.ToBoolean(r["tax_epa"]);
				i.OilAnalysis = Convert.ToBoolean(r["tax_oil"]);
				i.PilotServices = Convert.ToBoolean(r["tax_pilot"]);
				i.ShopSupplies = Convert.ToBoolean(r["tax_supplies"]);
				i.MiscCharges = Convert.ToBoolean(r["tax_misc"]);
				i.Fuel = Convert.ToBoolean(r["tax_fuel"]);
				i.TireDisposal = Convert.ToBoolean(r["tax_tire"]);
			}
			extraTaxes1.LockItem(r == null);
			extraTaxes1.LoadInfo(i);
		}

		/// <summary>
		/// Counties keep their name in county and the other tables in name. Add, SelectName and the
		/// locking of the name column all go by this.
		/// </summary>
		private string NameColumn { get { return myType == TypetoLoad.Counties ? "county" : "name"; } }

		private void LoadList()
		{
			myList = new CalvaTia.Records.BaseRecord_List(mySettings.dbString);
			System.Data.SqlClient.SqlCommand p = new System.Data.SqlClient.SqlCommand();
			// Only the extra tax query reads @loc_id, so only extra taxes are filtered by
			// location.
			p.Parameters.AddWithValue("@loc_id", mySettings.glb_LocNow);
			myList.Setup_SetQueryInfo(myType == TypetoLoad.Counties ? "SELECT id, county, tax_rate FROM Counties ORDER BY county"
				: myType == TypetoLoad.ExtraTaxes ? "SELECT * FROM ExtraTaxes WHERE loc_id = @loc_id ORDER BY name" : "SELECT * FROM WO_Warranty ORDER BY name", false, p);
			myList.Load();
			c1List.DataSource = myList.dtList;
			// This needs an id column in the loaded table; Rename and SaveInfo also rely on it.
			c1List.Cols["id"].Visible = false;
			// the name is given on Add and changed by Rename only
			c1List.Cols[NameColumn].AllowEditing = false;
			if (myType == TypetoLoad.Counties)
			{
				c1List.Cols["county"].Caption = "County";
				c1List.Cols["tax_rate"].Caption = "Tax Rate (0.075 = 7.5%)";
				c1List.Cols["tax_rate"].Width = 150;
			}
			if (myType == TypetoLoad.ExtraTaxes)
			{
				// For extra taxes every column except name is hidden, because the editor shows the
				// rest of the chosen row.
				for (int c = 0; c < c1List.Cols.Count; c++)
					c1List.Cols[c].Visible = c1List.Cols[c].Name == "name";
				c1List.Cols["name"].Caption = "Extra Tax";
				c1List.Cols["name"].Width = 220;
				// This fills the editor from the row the cursor is on after binding, or blanks and
				// locks it when the location has no extra taxes.
				LoadTaxEditor();
			}
		}

		public void SaveInfo()
		{
			try
			{
				// the accounting integration (004 Warranty_Get) reads each warranty company added, changed or removed: field1 its id, field2/field3 the name before and after
				System.Collections.Generic.List<object[]> changes = new System.Collections.Generic.List<object[]>();
				// Worked example: renaming company A to B gives {id, A, B, 3}, deleting A gives
				// {id, A, "", 2}, and adding C gives {null, C, C, 1}. The rows are read before
				// myList.Save, while each still has its RowState, and a deleted row's values can
				// be read only through its Original version.
				if (myType == TypetoLoad.Warranty)
					foreach (DataRow r in myList.dtList.Rows)
						if (r.RowState == DataRowState.Deleted) changes.Add(new object[] { r["id", DataRowVersion.Original], r["name", DataRowVersion.Original], "", 2 });
						else if (r.RowState == DataRowState.Modified) changes.Add(new object[] { r["id"], r["name", DataRowVersion.Original], r["name"], 3 });
						else if (r.RowState == DataRowState.Added) changes.Add(new object[] { null, r["name"], r["name"], 1 });
				myList.Save();
				foreach (object[] c in changes)
				{
					System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
					cmd.Parameters.AddWithValue("@name", c[1]);
					// An added row has no id until it is stored, so its id is looked up by name
					// after the save. MAX picks the newest if the name repeats.
					object id = c[0] ?? CalvaTia.Data.AccessSP.Manual_Query_DataSet(mySettings.dbString, "SELECT MAX(id) FROM WO_Warranty WHERE name = @name", cmd).Tables[0].Rows[0][0];
					EBisLib.Security.Security_Base.LogToIntegrationTable(mySettings.dbString, "wo_warranty", id.ToString(), c[1].ToString(), c[2].ToString(), "", "", "", (int)c[3], mySettings.glb_LocNow, mySettings.UsingCompany, false);
				}
				// This is raised only for the warranty list, and only when storing and logging did
				// not throw.
				if (myType == TypetoLoad.Warranty && Made_WarrantyChanges != null)
					Made_WarrantyChanges();
			}
			catch (Exception er)
			{
				// The error is shown and not rethrown. The form still closes, and callers that go
				// on to LoadList reload what the database holds.
				RensaTra.Errors.ShowErrorMessage.ShowProperMessage(er.Message, "1,500", er.StackTrace);
			}
		}

		private void cmdAdd_Click(object sender, EventArgs e)
		{
			string name = ObreRa.MultiUse.EnterName.ShowScreen(this.Text, myType == TypetoLoad.Counties ? "County" : myType == TypetoLoad.ExtraTaxes ? "Extra Tax Name" : "Warranty Company");
			// An empty answer ends Add without a message. A name of only spaces is trimmed and
			// refused below.
			if (name == "")
				return;
			name = name.Trim();
			if (name == "")
			{
				MessageBox.Show(this, "Please enter a name.");
				return;
			}
			foreach (DataRow r in myList.dtList.Rows)
			{
				// The RowState test comes first because reading a deleted row's current value
				// throws. The match is exact, case included: with Ohio listed, ohio is still
				// accepted.
				if (r.RowState != DataRowState.Deleted && r[NameColumn].ToString() == name)
				{
					MessageBox.Show(this, name + " is already on the list.");
					return;
				}
			}
			DataRow row = myList.dtList.NewRow();
			row[NameColumn] = name;
			// An extra tax belongs to a location, so the new row takes the current one, the same
			// value LoadList filters by.
			if (myType == TypetoLoad.ExtraTaxes)
				row["loc_id"] = mySettings.glb_LocNow;
			myList.dtList.Rows.Add(row);
			// The row is stored and the list reloaded at once, so the new row has its database id
			// before it is chosen by name.
			SaveInfo();
			LoadList();
			SelectName(name);
		}

		/// <summary>Chooses the row of Name on the list.</summary>
		private void SelectName(string Name)
		{
			// If names repeat, the last match is chosen; with no match the cursor stays put. For
			// extra taxes, moving the cursor reloads the editor.
			for (int r = c1List.Rows.Fixed; r < c1List.Rows.Count; r++)
				if (c1List[r, NameColumn].ToString() == Name)
					c1List.Row = r;
		}

		/// <summary>Renames the chosen extra tax (NewName offered), to a name no other of the location's taxes has.</summary>
		private void RenameTax(string NewName)
		{
			DataRow r = TaxRow;
			if (r == null)
				return;
			string old = r["name"].ToString();
			string name = frm_Rename.ShowRenameItem_Generic("Change Tax Name", old, NewName, 0, true, "Old Tax Name", "New Tax Name");
			if (name == "" || name == old)
				return;
			// Doubling the apostrophe keeps a name like O'Neil literal in the filter expression.
			// Select by default skips deleted rows.
			if (myList.dtList.Select("name = '" + name.Replace("'", "''") + "'").Length > 0)
			{
				RensaTra.Errors.ShowErrorMessage.ShowProperMessage("db101", "3100", "");
				return;
			}
			r["name"] = name;
			SaveInfo();
			LoadList();
			SelectName(name);
		}

		private void cmdRename_Click(object sender, EventArgs e)
		{
			// Nothing happens when the cursor is on a header row or the list is empty.
			if (c1List.Row < c1List.Rows.Fixed)
				return;
			if (myType == TypetoLoad.ExtraTaxes)
			{
				// The current name is offered as the new one, and the user changes it in
				// frm_Rename.
				RenameTax(TaxRow["name"].ToString());
				return;
			}
			// Pending grid edits are stored first, because the LoadList below replaces myList.
			SaveInfo();
			string old = c1List[c1List.Row, "county"].ToString();
			string name = frm_Rename.ShowRenameItem(mySettings.dbString, EBisLib.Records.EBis_Sections.Counties, true, old, old, 0, true);
			if (name == "" || name == old)
				return;
			// The county is renamed in the database rather than on the grid row, so the list is
			// reloaded to show the new name.
			EBisLib.Records.Counties.Rename(mySettings.dbString, old, name);
			LoadList();
		}

		private void cmdRemove_Click(object sender, EventArgs e)
		{
			if (c1List.Row < c1List.Rows.Fixed)
				return;
			if (MessageBox.Show(this, "Remove the selected item?", "Remove?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
				return;
			((DataRowView)c1List.Rows[c1List.Row].DataSource).Row.Delete();
			SaveInfo();
			if (myType == TypetoLoad.ExtraTaxes)
				LoadTaxEditor();
		}

		private void cmdSave_Click(object sender, EventArgs e)
		{
			SaveInfo();
		}

		private void cmdClose_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void List_MultiUse_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Closing by the button or the window's close box stores pending changes. e is never
			// cancelled, even when storing fails.
			SaveInfo();
		}
	}
}
