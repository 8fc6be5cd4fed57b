/*
 * Checks a user name and password against the database whose connection the screen was given, and
 * tells the caller whether someone got in. A click on Log In trims the name, has
 * LanraRel.Config.Users.IsLoginValid test the pair, then asks any Logging_In handler for
 * permission; only then are UserName and IsLoggedIn set and the form closed. SetConnection can
 * swap the connection and the list of users while the screen stays open.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace RensaTra.Startup
{
	/// <summary>
	/// The main window asks whether UserName may come in (licence, user count); false keeps the
	/// login screen open.
	/// </summary>
	public delegate bool LoginAttempt(string UserName);

	/// <summary>
	/// The login screen the main window shows after the splash and after each log out: the user
	/// picks or types a user name of table Users and enters the password. The Database Connection
	/// link lets the main window change the connection when the users cannot be read.
	/// </summary>
	public class Login : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblUser;
		private System.Windows.Forms.ComboBox cmbUser;
		private System.Windows.Forms.Label lblPass;
		private System.Windows.Forms.TextBox txtPass;
		private System.Windows.Forms.Button cmdLogin;
		private System.Windows.Forms.Button cmdCancel;
		private System.Windows.Forms.LinkLabel lblDBConnection;
		private System.Windows.Forms.Label lblVersion;

		/// <summary>
		/// Set by SetConnection and read on each login attempt.
		/// </summary>
		private string dbString;

		/// <summary>Raised by the Database Connection link.</summary>
		public event LoadDBConnectionPrefs LoadDBConnection;

		/// <summary>Raised once the user name and password are right, before the screen closes.</summary>
		public event LoginAttempt Logging_In;

		/// <summary>Set when a user logged in; false when the screen was cancelled.</summary>
		public bool IsLoggedIn = false;
		public string UserName = "";

		public Login(string ConnectionString, DataTable Users)
		{
			InitializeComponent();

			VersionInfo myVersionInfo = new VersionInfo();
			this.lblVersion.Text = "Version " + myVersionInfo.VersionNumber + " (v" + myVersionInfo.BuildNumber + ")";

			SetConnection(ConnectionString, Users);
		}

		/// <summary>The connection to check passwords against and its users for the list.</summary>
		public void SetConnection(string ConnectionString, DataTable Users)
		{
			dbString = ConnectionString;
			// The text is saved and put back because clearing the items can wipe what was typed,
			// so a name entered before the connection changed survives the refill.
			string typed = this.cmbUser.Text;
			this.cmbUser.Items.Clear();
			if (Users != null)
			{
				foreach (DataRow r in Users.Rows)
				{
					this.cmbUser.Items.Add(r["username"].ToString());
				}
			}
			this.cmbUser.Text = typed;
		}

		private void InitializeComponent()
		{
			this.lblUser = new System.Windows.Forms.Label();
			this.cmbUser = new System.Windows.Forms.ComboBox();
			this.lblPass = new System.Windows.Forms.Label();
			this.txtPass = new System.Windows.Forms.TextBox();
			this.cmdLogin = new System.Windows.Forms.Button();
			this.cmdCancel = new System.Windows.Forms.Button();
			this.lblDBConnection = new System.Windows.Forms.LinkLabel();
			this.lblVersion = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// lblUser
			// 
			this.lblUser.Location = new System.Drawing.Point(16, 20);
			this.lblUser.Name = "lblUser";
			this.lblUser.Size = new System.Drawing.Size(80, 16);
			this.lblUser.TabIndex = 0;
			this.lblUser.Text = "User Name";
			// 
			// cmbUser
			// 
			this.cmbUser.Location = new System.Drawing.Point(100, 16);
			this.cmbUser.MaxLength = 50;
			this.cmbUser.Name = "cmbUser";
			this.cmbUser.Size = new System.Drawing.Size(180, 21);
			this.cmbUser.TabIndex = 1;
			// 
			// lblPass
			// 
			this.lblPass.Location = new System.Drawing.Point(16, 52);
			this.lblPass.Name = "lblPass";
			this.lblPass.Size = new System.Drawing.Size(80, 16);
			this.lblPass.TabIndex = 2;
			this.lblPass.Text = "Password";
			// 
			// txtPass
			// 
			this.txtPass.Location = new System.Drawing.Point(100, 48);
			this.txtPass.MaxLength = 50;
			this.txtPass.Name = "txtPass";
			this.txtPass.PasswordChar = '*';
			this.txtPass.Size = new System.Drawing.Size(180, 20);
			this.txtPass.TabIndex = 3;
			// 
			// cmdLogin
			// 
			this.cmdLogin.Location = new System.Drawing.Point(100, 84);
			this.cmdLogin.Name = "cmdLogin";
			this.cmdLogin.Size = new System.Drawing.Size(86, 24);
			this.cmdLogin.TabIndex = 4;
			this.cmdLogin.Text = "Log In";
			this.cmdLogin.Click += new System.EventHandler(this.cmdLogin_Click);
			// 
			// cmdCancel
			// 
			this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdCancel.Location = new System.Drawing.Point(194, 84);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(86, 24);
			this.cmdCancel.TabIndex = 5;
			this.cmdCancel.Text = "Exit";
			this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
			// 
			// lblDBConnection
			// 
			this.lblDBConnection.Location = new System.Drawing.Point(16, 120);
			this.lblDBConnection.Name = "lblDBConnection";
			this.lblDBConnection.Size = new System.Drawing.Size(140, 16);
			this.lblDBConnection.TabIndex = 6;
			this.lblDBConnection.TabStop = true;
			this.lblDBConnection.Text = "Database Connection";
			this.lblDBConnection.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblDBConnection_LinkClicked);
			// 
			// lblVersion
			// 
			this.lblVersion.Location = new System.Drawing.Point(160, 120);
			this.lblVersion.Name = "lblVersion";
			this.lblVersion.Size = new System.Drawing.Size(120, 16);
			this.lblVersion.TabIndex = 7;
			this.lblVersion.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// Login
			// 
			this.AcceptButton = this.cmdLogin;
			this.CancelButton = this.cmdCancel;
			this.ClientSize = new System.Drawing.Size(298, 146);
			this.Controls.Add(this.lblUser);
			this.Controls.Add(this.cmbUser);
			this.Controls.Add(this.lblPass);
			this.Controls.Add(this.txtPass);
			this.Controls.Add(this.cmdLogin);
			this.Controls.Add(this.cmdCancel);
			this.Controls.Add(this.lblDBConnection);
			this.Controls.Add(this.lblVersion);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Login";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "EBis Login";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private void cmdLogin_Click(object sender, System.EventArgs e)
		{
			// Only the user name is trimmed; the password is checked exactly as typed.
			string user = this.cmbUser.Text.Trim();
			if (user == "")
			{
				MessageBox.Show(this, "Please enter your user name.", "Login", MessageBoxButtons.OK, MessageBoxIcon.Information);
				this.cmbUser.Focus();
				return;
			}

			bool valid;
			try
			{
				this.Cursor = Cursors.WaitCursor;
				valid = LanraRel.Config.Users.IsLoginValid(dbString, user, this.txtPass.Text);
			}
			catch (Exception ex)
			{
				// The cursor is reset before the message, and return keeps the screen open for
				// another try.
				this.Cursor = Cursors.Default;
				Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "Login", ex.StackTrace);
				return;
			}
			this.Cursor = Cursors.Default;

			if (!valid)
			{
				MessageBox.Show(this, "The user name or password is not correct.", "Login", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				this.txtPass.Focus();
				this.txtPass.SelectAll();
				return;
			}

			// With no handler attached, a right password is enough; a handler that returns false
			// leaves the screen open, with nothing set.
			if (Logging_In != null && !Logging_In(user))
			{
				return;
			}

			this.UserName = user;
			this.IsLoggedIn = true;
			this.Close();
		}

		private void cmdCancel_Click(object sender, System.EventArgs e)
		{
			// cmdCancel also carries DialogResult.Cancel, and Esc reaches it as the CancelButton.
			this.IsLoggedIn = false;
			this.Close();
		}

		private void lblDBConnection_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			if (LoadDBConnection != null)
			{
				LoadDBConnection();
			}
		}
	}
}
