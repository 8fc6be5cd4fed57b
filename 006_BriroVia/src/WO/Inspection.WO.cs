/*
 * The sign-off panel of one work order item: lists the sign-offs set up in the preferences with who
 * gave each and when, and gives or removes the selected one for the technician picked. Giving the
 * primary sign-off (the first in rank), a sign-off that changes the item's status, or the last one
 * missing is told to the screen that hosts the panel through its events.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using EBisLib.Records.WO;

namespace BriroVia.WO
{
	public partial class Inspection : UserControl
	{
		/// <summary>
		/// Raised after each sign-off that is given or removed, once the list has been reloaded.
		/// </summary>
		public event ChangedInspectionInfo Changed_InspectionInfo;
		/// <summary>
		/// Added_PrimarySignoff and Removed_PrimarySignoff pass the item's estimate id, not a
		/// sign-off id.
		/// </summary>
		public event AddedPrimarySignoff Added_PrimarySignoff;
		public event AddedPrimarySignoff Removed_PrimarySignoff;
		/// <summary>A sign-off that changes the item's status was given (the sign-off row's id).</summary>
		public event AddedPrimarySignoff RefreshItemStatusOnBigList;
		/// <summary>
		/// Raised with the estimate id when a sign-off leaves every row of the list signed.
		/// </summary>
		public event AddedPrimarySignoff Added_LastSignoff_GotoNextItemsFinal;

		/// <summary>Sign-offs may be given while the item has no corrective action.</summary>
		public bool AllowSignoff_IfBlankCAction = true;

		private string dbString = "";
		private long estimateID;
		private string correctiveAction = "";
		/// <summary>
		/// Set by DoNotAllow and also checked in the handlers, because a double-click on the grid
		/// reaches cmdSignoff_Click without going through the disabled button.
		/// </summary>
		private bool notAllowed;
		/// <summary>
		/// Holds the rows of Signoffs_ForItem.ListForItem for the loaded item. Each RefreshList
		/// replaces it, so rows taken from it go stale after a reload.
		/// </summary>
		private DataTable dtSignoffs;

		private DataGridView grid;
		private ComboBox cmbTech;
		private DateTimePicker dtDate;
		private Label lblTech;
		private Label lblDate;
		private Button cmdSignoff;
		private Button cmdRemove;

		public Inspection()
		{
			Size = new Size(568, 218);
			grid = new DataGridView();
			grid.Location = new Point(0, 0);
			grid.Size = new Size(400, 210);
			grid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			grid.ReadOnly = true;
			grid.AllowUserToAddRows = false;
			grid.AllowUserToDeleteRows = false;
			grid.RowHeadersVisible = false;
			grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			grid.MultiSelect = false;
			// Only the three columns added below are shown. Other columns of the table, such as
			// is_primary and item_status_change, stay hidden.
			grid.AutoGenerateColumns = false;
			grid.Columns.Add(Col("name", "Sign-off", 130));
			grid.Columns.Add(Col("inspect_by", "Signed By", 130));
			grid.Columns.Add(Col("inspect_date", "Date", 120));
			// Double-clicking a row signs it off, the same as the button.
			grid.DoubleClick += new EventHandler(cmdSignoff_Click);

			lblTech = new Label();
			lblTech.Text = "Technician";
			lblTech.Location = new Point(408, 0);
			lblTech.AutoSize = true;
			cmbTech = new ComboBox();
			cmbTech.DropDownStyle = ComboBoxStyle.DropDownList;
			cmbTech.Location = new Point(408, 18);
			cmbTech.Size = new Size(156, 21);
			lblDate = new Label();
			lblDate.Text = "Date";
			lblDate.Location = new Point(408, 46);
			lblDate.AutoSize = true;
			lblDate.Visible = false;
			dtDate = new DateTimePicker();
			dtDate.Format = DateTimePickerFormat.Short;
			dtDate.Location = new Point(408, 64);
			dtDate.Size = new Size(156, 21);
			// The picker stays hidden until ShowInspectionDate is called, and while it is hidden
			// sign-offs take the current time.
			dtDate.Visible = false;
			cmdSignoff = new Button();
			cmdSignoff.Text = "Sign Off";
			cmdSignoff.Location = new Point(408, 100);
			cmdSignoff.Size = new Size(156, 26);
			cmdSignoff.Click += new EventHandler(cmdSignoff_Click);
			cmdRemove = new Button();
			cmdRemove.Text = "Remove Sign-off";
			cmdRemove.Location = new Point(408, 132);
			cmdRemove.Size = new Size(156, 26);
			cmdRemove.Click += new EventHandler(cmdRemove_Click);

			Controls.AddRange(new Control[] { grid, lblTech, cmbTech, lblDate, dtDate, cmdSignoff, cmdRemove });
		}

		private static DataGridViewTextBoxColumn Col(string Field, string Caption, int Width)
		{
			DataGridViewTextBoxColumn c = new DataGridViewTextBoxColumn();
			c.DataPropertyName = Field;
			c.HeaderText = Caption;
			c.Width = Width;
			return c;
		}

		/// <summary>Connects the panel to the database and fills the technicians who may sign off (the inspectors of the preferences).</summary>
		public void Initialize(string ConnectionString, long UserID, bool GotoNextAfterFinal, bool ShowTime)
		{
			dbString = ConnectionString;
			// The date-and-time format is only prepared here; ShowInspectionDate switches the
			// picker to it. Initialize must therefore run first for the time to show.
			if (ShowTime)
				dtDate.CustomFormat = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern + " " + System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern;
			// "g" shows the short date with the time, and "d" shows the short date only.
			grid.Columns[2].DefaultCellStyle.Format = ShowTime ? "g" : "d";
			DataTable t = CalvaTia.Data.AccessSP.Manual_Query_DataSet(dbString, "SELECT username FROM Users WHERE is_disabled = 0 AND is_inspect = 1 ORDER BY username", null).Tables[0];
			cmbTech.Items.Clear();
			foreach (DataRow r in t.Rows)
				cmbTech.Items.Add(r[0].ToString());
			string me = CalvaTia.Data.AccessSP.Manual_Query_String(dbString, "SELECT username FROM Users WHERE id = " + UserID.ToString(), null);
			// The logged-in user is preselected only if listed as an inspector. Otherwise nothing
			// is selected, and signing off asks for a technician.
			if (cmbTech.Items.Contains(me))
				cmbTech.SelectedItem = me;
		}

		/// <summary>Lets the user pick the date a sign-off is given (today otherwise).</summary>
		public void ShowInspectionDate()
		{
			lblDate.Visible = true;
			dtDate.Visible = true;
			// CustomFormat stays null unless Initialize was called with ShowTime, in which case
			// the picker keeps its short date format.
			if (dtDate.CustomFormat != null)
				dtDate.Format = DateTimePickerFormat.Custom;
		}

		/// <summary>No sign-off may be given or removed (the order is completed).</summary>
		public void DoNotAllow(bool NotAllowed)
		{
			notAllowed = NotAllowed;
			cmdSignoff.Enabled = !NotAllowed;
			cmdRemove.Enabled = !NotAllowed;
		}

		public void SelectList()
		{
			grid.Select();
			grid.Focus();
		}

		public void LoadItemNumber(long WO_Estimate_ID, string CorrectiveAction)
		{
			estimateID = WO_Estimate_ID;
			correctiveAction = CorrectiveAction ?? "";
			RefreshList();
		}

		private void RefreshList()
		{
			// Keeps the selected row by index across the reload. If the new list is shorter, the
			// grid's own default selection stays.
			int row = grid.CurrentRow == null ? 0 : grid.CurrentRow.Index;
			dtSignoffs = Signoffs_ForItem.ListForItem(dbString, estimateID);
			grid.DataSource = dtSignoffs;
			if (row < grid.Rows.Count)
				grid.CurrentCell = grid.Rows[row].Cells[0];
		}

		private DataRow Selected()
		{
			// Returns null when no item is loaded (estimateID 0 or less), when no row is selected,
			// or when the grid index lies past the table's rows.
			if (estimateID <= 0 || grid.CurrentRow == null || dtSignoffs == null || grid.CurrentRow.Index >= dtSignoffs.Rows.Count)
				return null;
			return dtSignoffs.Rows[grid.CurrentRow.Index];
		}

		private bool AllSigned()
		{
			// An empty inspect_by means the sign-off has not been given. A list with no rows
			// counts as all signed.
			foreach (DataRow r in dtSignoffs.Rows)
				if (r["inspect_by"].ToString() == "")
					return false;
			return true;
		}

		private void cmdSignoff_Click(object sender, EventArgs e)
		{
			DataRow r = Selected();
			if (r == null || notAllowed)
				return;
			// When AllowSignoff_IfBlankCAction is false, a corrective action of only spaces counts
			// as blank.
			if (correctiveAction.Trim() == "" && !AllowSignoff_IfBlankCAction)
			{
				MessageBox.Show("Please enter a corrective action for this item before signing it off.");
				return;
			}
			if (cmbTech.Text == "")
			{
				MessageBox.Show("Please select the technician signing off.");
				cmbTech.Focus();
				return;
			}
			// The picker's value is used only while the picker is shown.
			DateTime when = dtDate.Visible ? dtDate.Value : DateTime.Now;
			// These values are read from r before RefreshList, which replaces dtSignoffs and
			// leaves r in the old table.
			string status = r["item_status_change"].ToString();
			bool primary = (bool)r["is_primary"];
			long id = Signoffs_ForItem.AddSignoff(dbString, estimateID, r["name"].ToString(), cmbTech.Text, when);
			RefreshList();

			if (primary && Added_PrimarySignoff != null)
				Added_PrimarySignoff(estimateID);
			// An empty value or "0" means the sign-off does not change the item's status.
			if (status != "" && status != "0" && RefreshItemStatusOnBigList != null)
				RefreshItemStatusOnBigList(id);
			if (Changed_InspectionInfo != null)
				Changed_InspectionInfo();
			// Checked after RefreshList so the new sign-off is counted. It runs after the other
			// events.
			if (AllSigned() && Added_LastSignoff_GotoNextItemsFinal != null)
				Added_LastSignoff_GotoNextItemsFinal(estimateID);
		}

		private void cmdRemove_Click(object sender, EventArgs e)
		{
			DataRow r = Selected();
			// Rows with an id of 0 or less are ignored.
			if (r == null || notAllowed || Convert.ToInt64(r["id"]) <= 0)
				return;
			// Button2 makes No the default, so pressing Enter does not remove the sign-off.
			if (MessageBox.Show(this, "Remove the sign-off \"" + r["name"] + "\" from this item?", "Remove Sign-off?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
				return;
			bool primary = (bool)r["is_primary"];
			Signoffs_ForItem.RemoveSignoff(dbString, Convert.ToInt64(r["id"]));
			RefreshList();
			// Removing a sign-off never raises the last-sign-off event.
			if (primary && Removed_PrimarySignoff != null)
				Removed_PrimarySignoff(estimateID);
			if (Changed_InspectionInfo != null)
				Changed_InspectionInfo();
		}
	}
}
