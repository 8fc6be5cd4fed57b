/*
 * Adds a reading to a time profile (Manage Aircraft Time Profiles > new field): its name and the
 * aircraft time (a column of Aircraft_Maint) it shows. The profile screen gets the profile and its
 * readings back through Refresh_Overview and Refresh_List.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace RensaTra.Config.AC_Times_Profiles
{
	public class AddField : System.Windows.Forms.Form
	{
		/// <summary>
		/// Both are raised after an add with the tables "overview" and "list_indiv" from the
		/// result, each only when it has a subscriber and the result holds that table.
		/// </summary>
		public event GeneralDelegate_DT Refresh_Overview;
		public event GeneralDelegate_DT Refresh_List;

		private Settings mySettings;
		/// <summary>
		/// The profile the new reading is added to, fixed for the life of this dialog.
		/// </summary>
		private int _profileID;
		private TextBox txtName;
		private ComboBox cmbColumn;
		private Button cmdAdd;
		private Button cmdClose;

		public AddField(Settings settings, int profileID)
		{
			mySettings = settings;
			_profileID = profileID;
			this.Text = "Add Field";
			this.Name = "AddField";
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.ClientSize = new Size(300, 110);

			Label l1 = new Label(); l1.Text = "Name"; l1.Location = new Point(8, 12); l1.Size = new Size(80, 16);
			// Names are capped at 50 characters.
			txtName = new TextBox(); txtName.Name = "txtName"; txtName.MaxLength = 50; txtName.Location = new Point(92, 8); txtName.Size = new Size(200, 20);
			Label l2 = new Label(); l2.Text = "Aircraft time"; l2.Location = new Point(8, 42); l2.Size = new Size(80, 16);
			cmbColumn = new ComboBox(); cmbColumn.Name = "cmbColumn"; cmbColumn.DropDownStyle = ComboBoxStyle.DropDownList; cmbColumn.Location = new Point(92, 38); cmbColumn.Size = new Size(200, 21);
			cmdAdd = new Button(); cmdAdd.Name = "cmdAdd"; cmdAdd.Text = "Add"; cmdAdd.Location = new Point(136, 76); cmdAdd.Click += new EventHandler(cmdAdd_Click);
			cmdClose = new Button(); cmdClose.Name = "cmdClose"; cmdClose.Text = "Close"; cmdClose.Location = new Point(217, 76); cmdClose.Click += new EventHandler(cmdClose_Click);
			this.Controls.AddRange(new Control[] { l1, txtName, l2, cmbColumn, cmdAdd, cmdClose });
			// Enter adds and Esc closes.
			this.AcceptButton = cmdAdd;
			this.CancelButton = cmdClose;

			// The times kept for an aircraft on each W/O: the columns of Aircraft_Maint other than its keys.
			DataTable t = CalvaTia.Data.AccessSP.Manual_Query_DataSet(mySettings.dbString, "SELECT TOP 0 * FROM Aircraft_Maint", null).Tables[0];
			// TOP 0 returns no rows but the full column set, so the list follows the table's
			// current columns; the excluded names are compared exactly, case included.
			foreach (DataColumn c in t.Columns)
			{
				if (c.ColumnName != "id" && c.ColumnName != "wo_id" && c.ColumnName != "nnumber" && c.ColumnName != "is_wo")
					cmbColumn.Items.Add(c.ColumnName);
			}
		}

		private void cmdAdd_Click(object sender, EventArgs e)
		{
			// The combo is a drop-down list, so its text is either a listed column or empty; a
			// name of only spaces counts as empty.
			if (txtName.Text.Trim() == "" || cmbColumn.Text == "")
			{
				MessageBox.Show("Please enter a name and select the aircraft time.");
				return;
			}
			// The trimmed name is stored with the chosen column name.
			DataSet ds = EBisLib.Records.Customers.Aircraft_Times_Profiles.Profile_Indiv_Add(mySettings.dbString, _profileID, txtName.Text.Trim(), cmbColumn.Text);
			if (Refresh_Overview != null && ds.Tables.Contains("overview")) Refresh_Overview(ds.Tables["overview"]);
			if (Refresh_List != null && ds.Tables.Contains("list_indiv")) Refresh_List(ds.Tables["list_indiv"]);
			// The dialog closes after one add; another reading needs it opened again.
			this.Close();
		}

		private void cmdClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}
	}
}
