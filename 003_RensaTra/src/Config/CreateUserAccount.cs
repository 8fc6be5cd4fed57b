/*
 * Creates the online parts account (Preferences > Other > Create Account), which no file holds: asks
 * for the user name and password (twice) and hands them to whoever listens (Created_Account).
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RensaTra.MasterParts.PartStore;

namespace RensaTra.Config
{
	public partial class CreateUserAccount : System.Windows.Forms.Form
	{
		private Settings mySettings;
		private TextBox txtUser;
		private TextBox txtPassword;
		private TextBox txtPassword2;
		private Button cmdCreate;
		private Button cmdCancel;

		/// <summary>
		/// Raised on Create with the trimmed user name and the password as typed; the form itself
		/// stores neither.
		/// </summary>
		public event CreatedAccount Created_Account;

		public CreateUserAccount(Settings settings)
		{
			mySettings = settings;
			txtUser = new TextBox(); txtPassword = new TextBox(); txtPassword2 = new TextBox();
			// Both password boxes mask their text.
			txtPassword.PasswordChar = '*'; txtPassword2.PasswordChar = '*';
			string[] captions = { "User Name:", "Password:", "Confirm Password:" };
			TextBox[] boxes = { txtUser, txtPassword, txtPassword2 };
			for (int i = 0; i < 3; i++)
			{
				Label l = new Label();
				l.Text = captions[i];
				l.SetBounds(12, 15 + i * 28, 110, 18);
				boxes[i].SetBounds(124, 12 + i * 28, 160, 20);
				this.Controls.Add(l);
				this.Controls.Add(boxes[i]);
			}
			cmdCreate = new Button(); cmdCreate.Text = "&Create"; cmdCreate.SetBounds(118, 100, 80, 24);
			cmdCreate.Click += new EventHandler(cmdCreate_Click);
			cmdCancel = new Button(); cmdCancel.Text = "Cancel"; cmdCancel.SetBounds(204, 100, 80, 24);
			cmdCancel.DialogResult = DialogResult.Cancel;
			this.Controls.Add(cmdCreate);
			this.Controls.Add(cmdCancel);
			this.CancelButton = cmdCancel;
			this.ClientSize = new Size(296, 136);
			this.Font = new Font("Tahoma", 8.25F);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Name = "CreateUserAccount";
			this.Text = "Create Account";
		}

		private void cmdCreate_Click(object sender, EventArgs e)
		{
			// The user name is checked after trimming, but the password as typed, so a password of
			// spaces passes while a user name of spaces does not.
			if (txtUser.Text.Trim() == "" || txtPassword.Text == "")
			{
				MessageBox.Show(this, "Please enter a user name and a password.", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			// Compared exactly, including case and spaces; on a mismatch the form stays open for
			// another try.
			if (txtPassword.Text != txtPassword2.Text)
			{
				MessageBox.Show(this, "The passwords do not match.", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			// With no subscriber the entered values are dropped, but the dialog still closes with
			// OK.
			if (Created_Account != null)
				Created_Account(txtUser.Text.Trim(), txtPassword.Text);
			this.DialogResult = DialogResult.OK;
			this.Close();
		}
	}
}
