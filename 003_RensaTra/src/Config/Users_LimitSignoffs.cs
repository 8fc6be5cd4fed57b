/*
 * The sign-offs each inspector whose sign-offs are limited may make (Preferences > User Details >
 * Limited Sign-offs), which no file holds: pick the inspector, tick the sign-off types; each tick is
 * kept at once (Users_Signoffs).
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using LanraRel.Config;

namespace RensaTra.Config
{
	public partial class Users_LimitSignoffs : System.Windows.Forms.Form
	{
		/// <summary>
		/// Gives the database connection string used by every list and save on this screen.
		/// </summary>
		private Settings mySettings;
		private ComboBox cmbUser;
		private CheckedListBox lstSignoffs;
		private Button cmdClose;
		/// <summary>
		/// The sign-offs of the chosen inspector, in the same order as the list's items, so an
		/// item's index is also its row here and leads to the row's id.
		/// </summary>
		private DataTable dtSignoffs;
		/// <summary>
		/// This is true while the list is being refilled, so that adding items already ticked does
		/// not write them back as changes.
		/// </summary>
		private bool mflgLoading = false;

		public Users_LimitSignoffs(Settings settings)
		{
			mySettings = settings;
			Label l = new Label();
			l.Text = "Inspector:";
			l.SetBounds(12, 15, 70, 18);
			cmbUser = new ComboBox();
			cmbUser.Name = "cmbUser";
			cmbUser.DropDownStyle = ComboBoxStyle.DropDownList;
			cmbUser.SetBounds(84, 12, 200, 21);
			// Only limited inspectors are offered, and each is shown by the first column of its
			// row; the inspector's name in cmbUser.Text is what later reads and writes use.
			foreach (DataRow r in Users.List_LimitedInspectors(mySettings.dbString).Rows)
				cmbUser.Items.Add(r[0].ToString());
			cmbUser.SelectedIndexChanged += new EventHandler(cmbUser_SelectedIndexChanged);
			lstSignoffs = new CheckedListBox();
			lstSignoffs.Name = "lstSignoffs";
			lstSignoffs.CheckOnClick = true;
			lstSignoffs.SetBounds(12, 42, 272, 200);
			lstSignoffs.ItemCheck += new ItemCheckEventHandler(lstSignoffs_ItemCheck);
			cmdClose = new Button(); cmdClose.Text = "&Close"; cmdClose.SetBounds(204, 250, 80, 24);
			// This button is also the CancelButton, so Escape presses it.
			cmdClose.DialogResult = DialogResult.Cancel;
			this.Controls.AddRange(new Control[] { l, cmbUser, lstSignoffs, cmdClose });
			this.CancelButton = cmdClose;
			this.ClientSize = new Size(296, 286);
			this.Font = new Font("Tahoma", 8.25F);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Name = "Users_LimitSignoffs";
			this.Text = "Limited Sign-offs";
		}

		/// <summary>
		/// Rebuilds the list for the chosen inspector, ticking each sign-off whose "allowed" column
		/// is true.
		/// </summary>
		private void cmbUser_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The flag is set before adding items because adding an item already ticked raises
			// ItemCheck.
			mflgLoading = true;
			lstSignoffs.Items.Clear();
			dtSignoffs = Users.List_Signoffs_ForUser(mySettings.dbString, cmbUser.Text);
			foreach (DataRow r in dtSignoffs.Rows)
				lstSignoffs.Items.Add(r["name"].ToString(), Convert.ToBoolean(r["allowed"]));
			mflgLoading = false;
		}

		/// <summary>
		/// ItemCheck fires before the tick changes, so the new state comes from e.NewValue and not
		/// from the item.
		/// </summary>
		private void lstSignoffs_ItemCheck(object sender, ItemCheckEventArgs e)
		{
			if (mflgLoading) return;
			// Each tick or untick is written at once; there is no save step and no undo.
			Users.Set_Signoff_ForUser(mySettings.dbString, cmbUser.Text, Convert.ToInt64(dtSignoffs.Rows[e.Index]["id"]), e.NewValue == CheckState.Checked);
		}
	}
}
