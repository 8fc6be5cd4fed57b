/*
 * The AvConnect settings (Preferences > Other > AvConnect), which no file holds: the address of the
 * AvConnect service that every location uses (Options_All), saved when the preferences close.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RensaTra.Config
{
	public partial class AvConnect : System.Windows.Forms.Form
	{
		private string dbString;
		/// <summary>
		/// Shared options for every location. OK writes the trimmed address into this object, and
		/// nothing in this form saves it.
		/// </summary>
		private LanraRel.Config.Options_All myOptions_All;
		private TextBox txtURL;
		private Button cmdOK;
		private Button cmdCancel;

		public AvConnect(string ConnectionString, LanraRel.Config.Options_All optionsAll)
		{
			dbString = ConnectionString;
			myOptions_All = optionsAll;
			Label l = new Label();
			l.Text = "AvConnect Address:";
			l.SetBounds(12, 15, 120, 18);
			txtURL = new TextBox();
			txtURL.Name = "txtURL";
			txtURL.SetBounds(134, 12, 260, 20);
			// The box starts with the stored address, so OK with no edit leaves the options
			// untouched.
			txtURL.Text = myOptions_All.AvConnect_URL;
			cmdOK = new Button(); cmdOK.Text = "OK"; cmdOK.SetBounds(228, 44, 80, 24);
			cmdOK.Click += new EventHandler(cmdOK_Click);
			cmdCancel = new Button(); cmdCancel.Text = "Cancel"; cmdCancel.SetBounds(314, 44, 80, 24);
			cmdCancel.DialogResult = DialogResult.Cancel;
			this.Controls.AddRange(new Control[] { l, txtURL, cmdOK, cmdCancel });
			// Cancel and Escape close with DialogResult.Cancel without touching myOptions_All.
			this.CancelButton = cmdCancel;
			this.ClientSize = new Size(406, 80);
			this.Font = new Font("Tahoma", 8.25F);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Name = "AvConnect";
			this.Text = "AvConnect";
		}

		private void cmdOK_Click(object sender, EventArgs e)
		{
			// Compared after trimming, so an address that differs only by surrounding spaces
			// counts as unchanged. For example, " x " against a stored "x" writes nothing, while
			// "y" replaces "x".
			if (myOptions_All.AvConnect_URL != txtURL.Text.Trim())
				myOptions_All.AvConnect_URL = txtURL.Text.Trim();
			this.DialogResult = DialogResult.OK;
			this.Close();
		}
	}
}
