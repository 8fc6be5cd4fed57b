// Preference lists, work order status setup, custom fields and the tax panel (006 Preferences/,
// WO/, CustomFields/, MultiUse/): each driven through its own controls against the stand-in.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using BriroVia.CustomFields;
using BriroVia.MultiUse;
using BriroVia.Preferences;
using BriroVia.WO;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using Xunit;

namespace BriroViaTests
{
	/// <summary>
	/// Drives preference lists, sign-off and status setup, custom fields and the two tax panels
	/// through their own buttons, list boxes and private handlers. Most tests host the control with
	/// Ui.Host, call its Initialize with the fixture's connection string, and then push values into
	/// designer fields found by Ui.Get. Message boxes and the status add dialog are handled by
	/// Ui.Answering, which returns the texts shown so the exact wording can be asserted. Results
	/// are checked in three places: the events a control raised, what its list or grid shows
	/// afterwards, and what db.Scalar reads back from the tables.
	/// </summary>
	[Collection("BriroVia")]
	public class SetupTests
	{
		private readonly BriroViaDb db;
		public SetupTests(BriroViaDb db) { this.db = db; }

		/// <summary>
		/// Calls a non-public instance handler by name, passing the control itself as sender.
		/// GetMethod returns null for a public or missing handler, and then Invoke throws.
		/// </summary>
		static void Raise(object o, string handler, EventArgs e)
		{
			o.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, new object[] { o, e });
		}

		[Fact]
		public void PreferenceListItemIsAddedRenamedAndDeleted()
		{
			Prefs_SmallList p = new Prefs_SmallList();
			List<string> events = new List<string>();
			p.Inserted_Value += v => events.Add("added " + v);
			// Updated_Value passes an id and the old and new text; only the two texts are
			// recorded.
			p.Updated_Value += (id, o, n) => events.Add("renamed " + o + " to " + n);
			p.Deleted_ValueString += v => events.Add("deleted " + v);
			using (Form f = Ui.Host(p))
			{
				p.Initialize(db.dbString, "Vendors", "vendor", "Vendor", "Vendors");
				TextBox item = Ui.Get<TextBox>(p, "txtItem");
				Button save = Ui.Get<Button>(p, "cmdSave");
				ListBox list = Ui.Get<ListBox>(p, "listBox1");

				// nothing typed: the list says so and stores nothing
				Assert.Equal(new[] { "Please enter a valid item and try again." }, Ui.Answering(DialogResult.OK, () => save.PerformClick()));

				item.Text = "Acme Props";
				save.PerformClick();
				list.SelectedIndex = list.Items.IndexOf("Acme Props");
				// A double-click loads the chosen item into txtItem, so the next save renames that
				// item instead of adding a new one (see the "renamed" event).
				Raise(p, "listBox1_DoubleClick", EventArgs.Empty);
				item.Text = "Acme Propellers";
				save.PerformClick();
				Assert.Contains("Acme Propellers", list.Items.Texts());
				list.SelectedIndex = list.Items.IndexOf("Acme Propellers");
				// Yes answers the delete confirmation; with No the item would stay.
				Ui.Answering(DialogResult.Yes, () => Raise(p, "listBox1_KeyDown", new KeyEventArgs(Keys.Delete)));
			}
			Assert.Equal(new[] { "added Acme Props", "renamed Acme Props to Acme Propellers", "deleted Acme Propellers" }, events);
			// The pattern 'Acme%' matches both names, so a count of 0 shows neither the first name
			// nor the renamed one is left in the table.
			Assert.Equal(0L, Convert.ToInt64(db.Scalar("SELECT COUNT(*) FROM Vendors WHERE vendor LIKE 'Acme%'")));
		}

		/// <summary>
		/// Both numbered lists are given a name but no number, and each refuses Add with the same
		/// message as an empty item.
		/// </summary>
		[Fact]
		public void NewNumberedListItemWithoutItsNumberIsRefusedByAdd()
		{
			Prefs_MediumList_Nums m = new Prefs_MediumList_Nums();
			Prefs_SmallList_Num s = new Prefs_SmallList_Num();
			using (Form f = Ui.Host(m))
			using (Form g = Ui.Host(s))
			{
				m.Initialize(db.dbString, "Options_Rates", "name", "rate", "", "Name", "Rate", "", "Rates", "MAIN", "Shop");
				Ui.Get<TextBox>(m, "txtItem").Text = "Overtime";
				Assert.Equal(new[] { "Please enter a valid item and try again." }, Ui.Answering(DialogResult.OK, () => Ui.Get<Button>(m, "cmdAdd").PerformClick()));
				s.Initialize(db.dbString, "Options_Rates", "name", "rate", "Name", "Rate", "Rates");
				Ui.Get<TextBox>(s, "txtItem").Text = "Weekend";
				Assert.Equal(new[] { "Please enter a valid item and try again." }, Ui.Answering(DialogResult.OK, () => Ui.Get<Button>(s, "cmdAdd").PerformClick()));
			}
			// Nothing reaches Options_Rates for either name, so the refusal happens before any
			// insert.
			Assert.Equal(0L, Convert.ToInt64(db.Scalar("SELECT COUNT(*) FROM Options_Rates WHERE name IN ('Overtime', 'Weekend')")));
		}

		[Fact]
		public void DeletingAPreferenceListItemLeavesNoOtherItemSelected()
		{
			Prefs_SmallList p = new Prefs_SmallList();
			using (Form f = Ui.Host(p))
			{
				p.Initialize(db.dbString, "Vendors", "vendor", "Vendor", "Vendors");
				ListBox list = Ui.Get<ListBox>(p, "listBox1");
				// Two items are added so that one is still left in the list after the delete.
				foreach (string name in new[] { "Alpha Avionics", "Zulu Tires" })
				{
					Ui.Get<TextBox>(p, "txtItem").Text = name;
					Ui.Get<Button>(p, "cmdSave").PerformClick();
				}
				list.SelectedIndex = list.Items.IndexOf("Alpha Avionics");
				Ui.Answering(DialogResult.Yes, () => Raise(p, "listBox1_KeyDown", new KeyEventArgs(Keys.Delete)));
				Assert.DoesNotContain("Alpha Avionics", list.Items.Texts());
				// Index -1 means that after the delete no remaining item, such as "Zulu Tires", is
				// picked up as the new selection.
				Assert.Equal(-1, list.SelectedIndex);
			}
		}

		[Fact]
		public void SignoffIsSetUpWithTheItemStatusItSets()
		{
			// The statuses passed in become the choices of the cmb combo box; only the "status"
			// column is given.
			System.Data.DataTable statuses = new System.Data.DataTable();
			statuses.Columns.Add("status");
			statuses.Rows.Add("In Work");
			statuses.Rows.Add("Inspected");
			Prefs_Signoff_Setup p = new Prefs_Signoff_Setup();
			using (Form f = Ui.Host(p))
			{
				p.Initialize(db.dbString, statuses);
				Ui.Get<TextBox>(p, "txtItem").Text = "Final inspection";
				Ui.Get<ComboBox>(p, "cmb").SelectedItem = "Inspected";
				// Judging by the queries below, chkBox1 is stored as print_on_invoice and c1Num as
				// rnk.
				Ui.Get<CheckBox>(p, "chkBox1").Checked = true;
				Ui.Get<C1NumericEdit>(p, "c1Num").Value = 3;
				Ui.Get<Button>(p, "cmdSave").PerformClick();
				Assert.Contains("Final inspection", Ui.Get<ListBox>(p, "listBox1").Items.Texts());
			}
			Assert.Equal("Inspected", db.Scalar("SELECT item_status_change FROM Options_Signoffs WHERE name = 'Final inspection'"));
			// The rank is read only where print_on_invoice = 1, so this one query checks both the
			// checkbox and the number.
			Assert.Equal(3, Convert.ToInt32(db.Scalar("SELECT rnk FROM Options_Signoffs WHERE name = 'Final inspection' AND print_on_invoice = 1")));
		}

		[Fact]
		public void ExtraTaxShowsItsRecordAndReportsEditsUntilLocked()
		{
			ExtraTaxes x = new ExtraTaxes();
			List<string> events = new List<string>();
			x.Changed_Labor += v => events.Add("labor " + v);
			x.Changed_TaxPercentage += v => events.Add("rate " + v);
			using (Form f = Ui.Host(x))
			{
				EBisLib.Records.ExtraTaxInfo i = new EBisLib.Records.ExtraTaxInfo();
				i.NameOfTax = "County";
				i.Percentage = 0.01;
				i.Parts = true;
				// Only NameOfTax, Percentage and Parts are set on the record; LoadInfo shows them
				// without raising either event.
				x.LoadInfo(i);
				Assert.Equal("County", Ui.Get<TextBox>(x, "txtTaxName").Text);
				Assert.True(Ui.Get<CheckBox>(x, "chkTax_Parts").Checked);
				Ui.Get<CheckBox>(x, "chkTax_Labor").Checked = true;
				Ui.Get<C1NumericEdit>(x, "c1Num_Percent").Value = 0.02;
				// After LockItem(true) the name box is disabled; the event list shows only the two
				// edits made before the lock.
				x.LockItem(true);
				Assert.False(Ui.Get<TextBox>(x, "txtTaxName").Enabled);
			}
			Assert.Equal(new[] { "labor True", "rate 0.02" }, events);
		}

		[Fact]
		public void StatusWithoutANameIsRefused()
		{
			// The add/edit form opens as a plain shown window, not a dialog, so
			// Application.DoEvents lets it finish showing before Save is clicked.
			SetupStatus_AddEdit frm = new SetupStatus_AddEdit(db.dbString);
			frm.EnterAddMode();
			frm.Show();
			Application.DoEvents();
			List<string> said = Ui.Answering(DialogResult.OK, () => Ui.Get<Button>(frm, "cmdSave").PerformClick());
			Assert.Equal(new[] { "Please enter a name for the status." }, said);
			// The form stays open after the refusal, and no row with an empty status name is
			// written.
			Assert.True(frm.Visible);
			frm.Close();
			Assert.Equal(0L, Convert.ToInt64(db.Scalar("SELECT COUNT(*) FROM WO_Status WHERE status = ''")));
		}

		[Fact]
		public void StatusesAreAddedMovedAndDeleted()
		{
			SetupStatus s = new SetupStatus();
			using (Form f = Ui.Host(s))
			{
				s.Initialize(db.dbString);
				s.LoadList();
				foreach (string name in new[] { "Awaiting Parts", "Closed Out" })
				{
					// The third argument fills the modal add dialog that cmdNew opens; clicking
					// its Save closes it, and any message box is answered OK.
					Ui.Answering(DialogResult.OK, () => Ui.Get<Button>(s, "cmdNew").PerformClick(), dlg =>
					{
						Ui.Get<TextBox>(dlg, "txtStatus").Text = name;
						// "Closed Out" gets the type Completed, any other name gets Open, so the
						// later check can tell the two rows apart by type.
						Ui.Get<ComboBox>(dlg, "cmbType").Text = name == "Closed Out" ? "Completed" : "Open";
						Ui.Get<Button>(dlg, "cmdSave").PerformClick();
					});
				}
				C1FlexGrid grid = Ui.Get<C1FlexGrid>(s, "c1List");
				Assert.Equal(new[] { "Awaiting Parts", "Closed Out" }, Column(grid, "status"));

				// Row 2 is "Closed Out". Moving it up swaps it with row 1, and its status_type
				// goes with it.
				grid.Row = 2;
				Ui.Get<Button>(s, "cmdUp").PerformClick();
				Assert.Equal(new[] { "Closed Out", "Awaiting Parts" }, Column(grid, "status"));
				Assert.Equal("Completed", grid[1, "status_type"]);

				grid.Row = 2;
				// Row 2 is now "Awaiting Parts"; exactly one confirmation is asked before it is
				// removed.
				List<string> asked = Ui.Answering(DialogResult.Yes, () => Ui.Get<Button>(s, "cmdDelete").PerformClick());
				Assert.Single(asked);
				Assert.Equal(new[] { "Closed Out" }, Column(grid, "status"));
				// Save writes the grid order, so the one remaining status is stored with
				// status_order 1.
				s.Save();
			}
			Assert.Equal(1, Convert.ToInt32(db.Scalar("SELECT status_order FROM WO_Status WHERE status = 'Closed Out'")));
		}

		/// <summary>
		/// Reads one column from row 1 to the end, skipping a single header row; this assumes the
		/// grid has exactly one fixed row.
		/// </summary>
		static string[] Column(C1FlexGrid g, string col)
		{
			List<string> v = new List<string>();
			for (int r = 1; r < g.Rows.Count; r++) v.Add(g[r, col].ToString());
			return v.ToArray();
		}

		[Fact]
		public void CustomFieldValuesAreSavedPerRecord()
		{
			// Each definition names its control: "txt", "c1Num" or "chk" plus field_def, chosen by
			// the char, double or boolean field_type.
			db.Exec("INSERT INTO Custom_Fields (for_what, field_def, field_name, field_type, field_order) VALUES ('Parts', 'shelf_bin', 'Shelf Bin', 'char', 1)");
			db.Exec("INSERT INTO Custom_Fields (for_what, field_def, field_name, field_type, field_order) VALUES ('Parts', 'cal_months', 'Calibration (months)', 'double', 2)");
			db.Exec("INSERT INTO Custom_Fields (for_what, field_def, field_name, field_type, field_order) VALUES ('Parts', 'hazmat', 'Hazardous', 'boolean', 3)");

			CustomFields c = new CustomFields();
			using (Form f = Ui.Host(c))
			{
				c.Initialize(db.dbString, "MAIN", EBisLib.Records.EBis_Sections.Parts);
				c.GenerateLayout();
				c.LoadInfo("PN-100");
				c.Controls["txtshelf_bin"].Text = "B-12";
				((C1NumericEdit)c.Controls["c1Numcal_months"]).Value = 6;
				((CheckBox)c.Controls["chkhazmat"]).Checked = true;
				// Editing the generated controls sets IsDirty, and SaveInfo clears it.
				Assert.True(c.IsDirty);
				c.SaveInfo();
				Assert.False(c.IsDirty);
			}

			// A new instance has to read the values back from the database, which proves they were
			// stored for PN-100.
			CustomFields again = new CustomFields();
			using (Form f = Ui.Host(again))
			{
				again.Initialize(db.dbString, "MAIN", EBisLib.Records.EBis_Sections.Parts);
				again.GenerateLayout();
				again.LoadInfo("PN-100");
				Assert.Equal("B-12", again.Controls["txtshelf_bin"].Text);
				Assert.Equal(6.0, Convert.ToDouble(((C1NumericEdit)again.Controls["c1Numcal_months"]).Value));
				Assert.True(((CheckBox)again.Controls["chkhazmat"]).Checked);
				// A record with no stored values shows empty controls, so nothing is carried over
				// from PN-100.
				again.LoadInfo("PN-200");
				Assert.Equal("", again.Controls["txtshelf_bin"].Text);
			}
		}

		[Fact]
		public void TaxPanelShowsTheDualRateAndReportsEdits()
		{
			Tax t = new Tax();
			List<string> events = new List<string>();
			t.TaxRateAbove_Updated += v => events.Add("above " + v);
			t.TaxMethod_Updated += v => events.Add("method " + v);
			using (Form f = Ui.Host(t))
			{
				t.TaxMethod = "Dual Rate";
				t.TaxRate_Breakoff = 250;
				t.TaxRate_Below = 0.05;
				t.TaxRate_Above = 0.07;
				t.CurrencyLCID = 1033;
				t.LoadInfo();
				// LoadInfo copies the properties into the controls; LoadCorrectLayout then shows
				// the breakoff field and its label for "Dual Rate".
				t.LoadCorrectLayout();
				Assert.True(Ui.Get<C1NumericEdit>(t, "c1Breakoff").Visible);
				Assert.Equal("Breakoff Amount", Ui.Get<Label>(t, "lblTax1").Text);
				// c1Num3 holds the rate above the breakoff, 0.07 here, which is why editing it
				// raises TaxRateAbove_Updated.
				Assert.Equal(0.07, Convert.ToDouble(Ui.Get<C1NumericEdit>(t, "c1Num3").Value));

				Ui.Get<C1NumericEdit>(t, "c1Num3").Value = 0.08;
				Ui.Get<ComboBox>(t, "cmbTaxMethod").SelectedItem = "Standard";
				// Choosing "Standard" hides the breakoff field again and raises TaxMethod_Updated.
				Assert.False(Ui.Get<C1NumericEdit>(t, "c1Breakoff").Visible);
			}
			Assert.Equal(new[] { "above 0.08", "method Standard" }, events);
		}
	}

	/// <summary>
	/// Texts turns any non-generic item collection, such as a ListBox's or ComboBox's items, into
	/// strings through ToString, lazily one at a time. A null item would throw here.
	/// </summary>
	static class ItemsExt
	{
		public static IEnumerable<string> Texts(this System.Collections.IEnumerable items)
		{
			foreach (object o in items) yield return o.ToString();
		}
	}
}
