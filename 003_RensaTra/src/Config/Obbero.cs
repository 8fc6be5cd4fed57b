/*
 * The location's account with the Obbero parts supplier (Preferences > Parts & OTC > Obbero), which
 * no file holds: its company ID (table Obbero_Info); the other windows are told to refresh after a save.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RensaTra.Config
{
	public partial class Obbero : System.Windows.Forms.Form
	{
		private Settings mySettings;
		private LanraRel.Config.Options myOptions;
		private TextBox txtCompanyID;
		private Button cmdOK;
		private Button cmdCancel;

		/// <summary>
		/// Raised after every OK, whether or not the ID changed, so listeners can redraw.
		/// </summary>
		public event GeneralDelegate RefreshOtherWindows;

		public Obbero(Settings settings, LanraRel.Config.Options options)
		{
			mySettings = settings;
			myOptions = options;
			Label l = new Label();
			l.Text = "Obbero Company ID:";
			l.SetBounds(12, 15, 120, 18);
			txtCompanyID = new TextBox();
			txtCompanyID.Name = "txtCompanyID";
			txtCompanyID.SetBounds(134, 12, 160, 20);
			// The current ID is read from the database for the current location when the form
			// opens, not from myOptions.
			txtCompanyID.Text = LanraRel.Config.Obbero.GetCompanyID(mySettings.dbString, mySettings.glb_LocNow);
			cmdOK = new Button(); cmdOK.Text = "OK"; cmdOK.SetBounds(128, 44, 80, 24);
			cmdOK.Click += new EventHandler(cmdOK_Click);
			cmdCancel = new Button(); cmdCancel.Text = "Cancel"; cmdCancel.SetBounds(214, 44, 80, 24);
			cmdCancel.DialogResult = DialogResult.Cancel;
			this.Controls.AddRange(new Control[] { l, txtCompanyID, cmdOK, cmdCancel });
			this.CancelButton = cmdCancel;
			this.ClientSize = new Size(306, 80);
			this.Font = new Font("Tahoma", 8.25F);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Name = "Obbero";
			this.Text = "Obbero";
		}

		private void cmdOK_Click(object sender, EventArgs e)
		{
			// Writes the trimmed ID for the current location even when it equals the loaded one;
			// an emptied box passes an empty string.
			LanraRel.Config.Obbero.SetCompanyID(mySettings.dbString, mySettings.glb_LocNow, txtCompanyID.Text.Trim());
			// Listeners are called only when someone has subscribed.
			if (RefreshOtherWindows != null)
				RefreshOtherWindows();
			this.DialogResult = DialogResult.OK;
			this.Close();
		}
	}
}
