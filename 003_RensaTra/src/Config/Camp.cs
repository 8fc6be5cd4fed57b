/*
 * The CAMP interface settings of the location (Preferences > Other > CAMP), which no file holds: the
 * account, the addresses of the aircraft and work order calls, and whether imported tasks are added
 * to the ATA codes (columns camp_* of the location's Options row, which CampLink reads).
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using LanraRel.Config;

namespace RensaTra.Config
{
	public partial class Camp : System.Windows.Forms.Form
	{
		private Settings mySettings;
		private Options myOptions;
		/// <summary>
		/// Column names in the location's Options row, in the same order as the captions and
		/// txtBoxes; index i of each array belongs together.
		/// </summary>
		private string[] textColumns = { "camp_username", "camp_password", "camp_url_ac", "camp_url_wo" };
		/// <summary>
		/// Paired by index with chkBoxes and the check box captions.
		/// </summary>
		private string[] flagColumns = { "camp_import_ata", "camp_import_ata_limitnnum" };
		private TextBox[] txtBoxes = new TextBox[4];
		private CheckBox[] chkBoxes = new CheckBox[2];
		private Button cmdOK;
		private Button cmdCancel;

		public Camp(Settings settings, Options options)
		{
			mySettings = settings;
			myOptions = options;
			string[] captions = { "User Name:", "Password:", "Aircraft Calls Address:", "Work Order Calls Address:" };
			string[] flags = { "Add imported tasks to the ATA codes", "Only for the aircraft the task is for" };
			// Reads the first row of the options table, so Rows[0] must exist or the indexer
			// throws.
			DataRow r = myOptions.GetActualDataTable().Rows[0];
			for (int i = 0; i < 4; i++)
			{
				Label l = new Label();
				l.Text = captions[i];
				l.SetBounds(12, 15 + i * 28, 140, 18);
				txtBoxes[i] = new TextBox();
				txtBoxes[i].Name = "txt_" + textColumns[i];
				txtBoxes[i].SetBounds(154, 12 + i * 28, 260, 20);
				txtBoxes[i].Text = r[textColumns[i]].ToString();
				this.Controls.Add(l);
				this.Controls.Add(txtBoxes[i]);
			}
			// Index 1 is camp_password, so this box masks what is typed.
			txtBoxes[1].PasswordChar = '*';
			for (int i = 0; i < 2; i++)
			{
				chkBoxes[i] = new CheckBox();
				chkBoxes[i].Name = "chk_" + flagColumns[i];
				chkBoxes[i].Text = flags[i];
				// The second check box sits 24 pixels lower and is indented 16 pixels under the
				// first.
				chkBoxes[i].SetBounds(12 + i * 16, 126 + i * 24, 380, 20);
				// A DBNull flag shows as unchecked.
				chkBoxes[i].Checked = r[flagColumns[i]] != DBNull.Value && Convert.ToBoolean(r[flagColumns[i]]);
				this.Controls.Add(chkBoxes[i]);
			}
			cmdOK = new Button(); cmdOK.Text = "OK"; cmdOK.SetBounds(248, 184, 80, 24);
			cmdOK.Click += new EventHandler(cmdOK_Click);
			cmdCancel = new Button(); cmdCancel.Text = "Cancel"; cmdCancel.SetBounds(334, 184, 80, 24);
			cmdCancel.DialogResult = DialogResult.Cancel;
			this.Controls.Add(cmdOK);
			this.Controls.Add(cmdCancel);
			this.CancelButton = cmdCancel;
			this.ClientSize = new Size(426, 220);
			this.Font = new Font("Tahoma", 8.25F);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Name = "Camp";
			this.Text = "CAMP Interface";
		}

		/// <summary>Writes the settings to the location's options at once.</summary>
		private void cmdOK_Click(object sender, EventArgs e)
		{
			DataRow r = myOptions.GetActualDataTable().Rows[0];
			for (int i = 0; i < 4; i++)
				if (r[textColumns[i]].ToString() != txtBoxes[i].Text) r[textColumns[i]] = txtBoxes[i].Text;
			for (int i = 0; i < 2; i++)
				if ((r[flagColumns[i]] != DBNull.Value && Convert.ToBoolean(r[flagColumns[i]])) != chkBoxes[i].Checked) r[flagColumns[i]] = chkBoxes[i].Checked;
			myOptions.SaveInfo();
			this.DialogResult = DialogResult.OK;
			this.Close();
		}
	}
}
