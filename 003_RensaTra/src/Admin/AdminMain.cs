/*
 * The administration menu (Admin > Show Admin Menu): one button for each admin screen. Screens
 * open inside the main window (the MdiParent of this form), moving a W/O item among them; the backup asks for a file and runs
 * at once. The window's place is kept per user under "AdminMain" (WindowSettings).
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using RensaTra.Controls;

namespace RensaTra.Admin
{
	public partial class AdminMain : System.Windows.Forms.Form
	{
		/// <summary>
		/// The settings handed in by the caller: the connection string, user name, locations and
		/// company that the actions here use, passed on unchanged to each screen opened.
		/// </summary>
		private Settings mySettings;
		/// <summary>
		/// Holds one button per action, stacked top to bottom; its control count sets the window
		/// height in the constructor.
		/// </summary>
		private FlowLayoutPanel pnlButtons;

		public AdminMain(Settings settings)
		{
			mySettings = settings;
			this.Text = "Administration";
			this.Name = "AdminMain";
			this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			// Manual placement lets the Location set in AdminMain_Load take effect instead of
			// Windows choosing where the window opens.
			this.StartPosition = FormStartPosition.Manual;
			pnlButtons = new FlowLayoutPanel();
			pnlButtons.FlowDirection = FlowDirection.TopDown;
			pnlButtons.Dock = DockStyle.Fill;
			pnlButtons.Padding = new Padding(8);
			this.Controls.Add(pnlButtons);

			// Buttons appear top to bottom in the order of these calls; the ampersand marks each
			// button's access key letter.
			AddButton("cmdBackup", "&Backup Database...", new EventHandler(cmdBackup_Click));
			AddButton("cmdDictionary", "Custom &Dictionary", new EventHandler(cmdDictionary_Click));
			AddButton("cmdMLocManager", "&Move Records Between Locations", new EventHandler(cmdMLocManager_Click));
			AddButton("cmdAddLocation", "Add &Location...", new EventHandler(cmdAddLocation_Click));
			AddButton("cmdDiscountLevels", "Discount Code &Levels...", new EventHandler(cmdDiscountLevels_Click));
			AddButton("cmdAcctWOTypes", "&Accounting W/O Types...", new EventHandler(cmdAcctWOTypes_Click));
			AddButton("cmdMoveWOItem", "Move &W/O Item...", new EventHandler(cmdMoveWOItem_Click));
			AddButton("cmdACTimesProfiles", "A/C &Time Profiles...", new EventHandler(cmdACTimesProfiles_Click));
			AddButton("cmdTranslations", "&Translations...", new EventHandler(cmdTranslations_Click));
			AddButton("cmdRemoteAdmin", "&Remote Administrator", new EventHandler(cmdRemoteAdmin_Click));
			// Each 25-pixel button plus its default 3-pixel top and bottom margins takes 31
			// pixels, and 16 covers the panel's 8-pixel padding above and below, so ten buttons
			// give 10 * 31 + 16 = 326.
			this.ClientSize = new Size(256, pnlButtons.Controls.Count * 31 + 16);

			this.Load += new EventHandler(AdminMain_Load);
			this.Closed += new EventHandler(AdminMain_Closed);
		}

		/// <summary>
		/// Inside this method Name and Text are the parameters, not the form's own properties;
		/// every button gets the same 232 by 25 size.
		/// </summary>
		private void AddButton(string Name, string Text, EventHandler Click)
		{
			Button cmd = new Button();
			cmd.Name = Name;
			cmd.Text = Text;
			cmd.Size = new Size(232, 25);
			cmd.Click += Click;
			pnlButtons.Controls.Add(cmd);
		}

		private void AdminMain_Load(object sender, EventArgs e)
		{
			int[] pos = WindowSettings.GetWindowSettings(mySettings.dbString, mySettings.strUserName, this.Name);
			// No saved place, a short array or a saved (0, 0) leaves the form where it is, so (0,
			// 0) counts as nothing saved.
			if (pos != null && pos.Length >= 2 && (pos[0] != 0 || pos[1] != 0))
				this.Location = new Point(pos[0], pos[1]);
		}

		private void AdminMain_Closed(object sender, EventArgs e)
		{
			// Saves the place under this.Name, "AdminMain", the same key that AdminMain_Load
			// reads.
			WindowSettings.SetWindowSettings(mySettings.dbString, mySettings.strUserName, this.Name, this.Left, this.Top);
		}

		/// <summary>Shows a screen in the main window, or on its own when this menu has none.</summary>
		private void ShowScreen(Form frm)
		{
			if (this.MdiParent != null)
				frm.MdiParent = this.MdiParent;
			// Show is modeless, so this returns at once and the screen stays open after this menu
			// closes, unlike the dialogs here that are disposed after ShowDialog.
			frm.Show();
			frm.Select();
			frm.Focus();
		}

		private void cmdBackup_Click(object sender, EventArgs e)
		{
			// Server, database name and login come from the connection string; with a database
			// named Shop the suggested file is "Shop_" plus the day as yyyyMMdd plus ".bak".
			SqlConnectionStringBuilder cs = new SqlConnectionStringBuilder(mySettings.dbString);
			SaveFileDialog dlg = new SaveFileDialog();
			dlg.Title = "Backup Database";
			dlg.Filter = "Backup files (*.bak)|*.bak|All files (*.*)|*.*";
			dlg.FileName = cs.InitialCatalog + "_" + DateTime.Now.ToString("yyyyMMdd") + ".bak";
			// Cancelling the file dialog ends here, before the backup runs.
			if (dlg.ShowDialog(this) != DialogResult.OK)
			{
				dlg.Dispose();
				return;
			}
			string path = dlg.FileName;
			dlg.Dispose();

			Cursor = Cursors.WaitCursor;
			BackupDatabase bk = new BackupDatabase(cs.DataSource, cs.InitialCatalog, cs.UserID, cs.Password);
			string result = bk.CreateBackup(path);
			Cursor = Cursors.Default;
			// CreateBackup reports success only as the string "OK"; any other return is shown as
			// the error text itself.
			if (result == "OK")
				MessageBox.Show(this, "The database was backed up to " + path + ".", "Backup Database", MessageBoxButtons.OK, MessageBoxIcon.Information);
			else
				MessageBox.Show(this, result, "Backup Database", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		private void cmdDictionary_Click(object sender, EventArgs e)
		{
			ShowScreen(new EditDictionary(mySettings));
		}

		private void cmdMLocManager_Click(object sender, EventArgs e)
		{
			ShowScreen(new MLoc_Manager(mySettings));
		}

		private void cmdAddLocation_Click(object sender, EventArgs e)
		{
			string loc = ObreRa.MultiUse.EnterName.ShowScreen("Add Location", "New Location").Trim();
			// A blank name, after trimming, ends without a change.
			if (loc == "")
				return;
			// The check comes first so an existing name is warned about, not added twice; new
			// locations go under MainCompany.
			if (LanraRel.Config.Company_MLocations.DoesLocationExist(mySettings.dbString, loc))
			{
				MessageBox.Show(this, "The location \"" + loc + "\" already exists.", "Add Location", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			LanraRel.Config.Company_MLocations.AddLocation(mySettings.dbString, loc, mySettings.MainCompany);
			MessageBox.Show(this, "The location \"" + loc + "\" was added.", "Add Location", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		private void cmdDiscountLevels_Click(object sender, EventArgs e)
		{
			string supplier = ObreRa.MultiUse.EnterName.ShowScreen("Discount Code Levels", "Supplier").Trim();
			if (supplier == "")
				return;
			// The discount screen opens for the supplier just named.
			ShowScreen(new RensaTra.Config.DiscountCodes_Levels(mySettings, supplier));
		}

		private void cmdMoveWOItem_Click(object sender, EventArgs e)
		{
			ShowScreen(new WO_MoveItem(mySettings));
		}

		private void cmdRemoteAdmin_Click(object sender, EventArgs e)
		{
			ShowScreen(new RemoteAdmin(mySettings));
		}

		private void cmdAcctWOTypes_Click(object sender, EventArgs e)
		{
			string name = ObreRa.MultiUse.EnterName.ShowScreen("Accounting W/O Types", "W/O Type").Trim();
			if (name == "")
				return;
			RensaTra.Config.Accounting.WO_Types frm = new RensaTra.Config.Accounting.WO_Types(mySettings, false);
			// The type name and current location are loaded before the modal dialog opens, and it
			// is disposed afterwards since ShowDialog leaves it alive.
			frm.LoadInfo(name, mySettings.glb_LocNow);
			frm.ShowDialog(this);
			frm.Dispose();
		}
	}
}
