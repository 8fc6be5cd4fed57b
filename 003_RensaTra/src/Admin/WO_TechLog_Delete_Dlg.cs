/*
 * Asks whether to delete one technician time log (shown with its order and item, times and hours);
 * Delete removes it and raises RefreshList so the list behind reloads, Cancel leaves it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RensaTra.Admin
{
	public partial class WO_TechLog_Delete_Dlg : System.Windows.Forms.Form
	{
		/// <summary>
		/// Raised only after a delete so the list behind can reload; Cancel raises nothing.
		/// </summary>
		public event GeneralDelegate RefreshList;

		private Settings mySettings;
		/// <summary>
		/// The only value the delete uses; the name, order, times and hours are for the message
		/// alone.
		/// </summary>
		private long lngTechLogID;
		private Label lblInfo;
		private Button cmdDelete;
		private Button cmdCancel;

		public WO_TechLog_Delete_Dlg(Settings settings, long TechLogID, string TechName, string WorkOrderItem, string LogIn, string LogOut, double TotalHours)
		{
			mySettings = settings;
			lngTechLogID = TechLogID;

			this.Text = "Delete Tech Log";
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.ClientSize = new Size(340, 160);

			lblInfo = new Label();
			lblInfo.Location = new Point(12, 12);
			lblInfo.Size = new Size(316, 100);
			// Hours show two decimals, so 1.5 appears as 1.50.
			lblInfo.Text = "Delete this time log?\r\n\r\nTechnician: " + TechName + "\r\nOrder: " + WorkOrderItem
				+ "\r\nLog In: " + LogIn + "\r\nLog Out: " + LogOut + "\r\nHours: " + TotalHours.ToString("n2");

			cmdDelete = new Button();
			cmdDelete.Name = "cmdDelete";
			cmdDelete.Text = "&Delete";
			cmdDelete.Location = new Point(172, 122);
			cmdDelete.Click += new EventHandler(cmdDelete_Click);

			cmdCancel = new Button();
			cmdCancel.Name = "cmdCancel";
			cmdCancel.Text = "&Cancel";
			cmdCancel.Location = new Point(253, 122);
			// This DialogResult closes the modal dialog on Cancel with no handler needed.
			cmdCancel.DialogResult = DialogResult.Cancel;

			this.Controls.AddRange(new Control[] { lblInfo, cmdDelete, cmdCancel });
			// Enter and Esc both mean Cancel, so only the Delete button itself (a click or Alt+D)
			// removes the log.
			this.AcceptButton = cmdCancel;
			this.CancelButton = cmdCancel;
		}

		private void cmdDelete_Click(object sender, EventArgs e)
		{
			// The delete comes first, then the event, then OK; if the delete throws, neither the
			// event nor OK follows.
			EBisLib.Records.WO.Service.TechLog_Delete(mySettings.dbString, lngTechLogID);
			if (RefreshList != null)
				RefreshList();
			this.DialogResult = DialogResult.OK;
			this.Close();
		}
	}
}
