/*
 * The accounting integration options (Preferences > Accounting > SBA Options / QB Options), which no
 * file holds: whether the integration log is kept, whether the accounts are set up, and the password
 * that completing a W/O asks for. They change the preferences' own records, saved when it closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using LanraRel.Config;

namespace RensaTra.Config
{
	public partial class SBA_Options : System.Windows.Forms.Form
	{
		private Options myOptions;
		private Options_All myOptions_All;
		private CheckBox chkLogIntegration;
		private CheckBox chkAccountsSet;
		private TextBox txtPassword;
		private Button cmdClose;

		public SBA_Options(Options options, Options_All optionsAll)
		{
			myOptions = options;
			myOptions_All = optionsAll;
			chkLogIntegration = new CheckBox();
			chkLogIntegration.Text = "Keep the accounting integration log";
			chkLogIntegration.SetBounds(12, 12, 300, 20);
			chkLogIntegration.Visible = myOptions_All != null;
			chkAccountsSet = new CheckBox();
			chkAccountsSet.Text = "The accounts are set up in the accounting program";
			chkAccountsSet.SetBounds(12, 36, 300, 20);
			Label lbl = new Label();
			lbl.Text = "Password to complete a W/O:";
			lbl.SetBounds(12, 64, 170, 18);
			txtPassword = new TextBox();
			txtPassword.SetBounds(184, 62, 128, 20);
			cmdClose = new Button();
			cmdClose.Text = "&Close";
			cmdClose.SetBounds(232, 96, 80, 24);
			cmdClose.Click += new EventHandler(cmdClose_Click);
			this.Controls.AddRange(new Control[] { chkLogIntegration, chkAccountsSet, lbl, txtPassword, cmdClose });
			this.ClientSize = new Size(324, 132);
			this.Font = new Font("Tahoma", 8.25F);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Name = "SBA_Options";
			this.Text = "SBA Options";

			if (myOptions_All != null)
				chkLogIntegration.Checked = myOptions_All.LogIntegration;
			chkAccountsSet.Checked = myOptions.Accounting_SBA_AccountsAreSet;
			txtPassword.Text = myOptions.Accounting_PasswordToComplete;
		}

		private void cmdClose_Click(object sender, EventArgs e)
		{
			if (myOptions_All != null && myOptions_All.LogIntegration != chkLogIntegration.Checked)
				myOptions_All.LogIntegration = chkLogIntegration.Checked;
			if (myOptions.Accounting_SBA_AccountsAreSet != chkAccountsSet.Checked)
				myOptions.Accounting_SBA_AccountsAreSet = chkAccountsSet.Checked;
			if (myOptions.Accounting_PasswordToComplete != txtPassword.Text)
				myOptions.Accounting_PasswordToComplete = txtPassword.Text;
			this.Close();
		}
	}

	/// <summary>The QuickBooks options: the same, but for the location's options alone.</summary>
	public partial class QB_Options : SBA_Options
	{
		public QB_Options(Options options) : base(options, null)
		{
			this.Name = "QB_Options";
			this.Text = "QB Options";
		}
	}
}
