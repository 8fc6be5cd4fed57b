/*
 * View > Accounting Integration Log, which no file holds: what the accounting integration logged,
 * newest first, reloaded on request.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RensaTra.Accounting
{
	public partial class SBA_Log : System.Windows.Forms.Form
	{
		/// <summary>
		/// Supplies the connection string for the log query.
		/// </summary>
		private Settings mySettings;
		private DataGridView grdLog;
		private Button cmdRefresh;
		private Button cmdClose;

		/// <summary>
		/// The window is built in code and keeps the default border, so the user can resize it.
		/// </summary>
		public SBA_Log(Settings settings)
		{
			mySettings = settings;
			grdLog = new DataGridView();
			grdLog.Name = "grdLog";
			grdLog.ReadOnly = true;
			grdLog.AllowUserToAddRows = false;
			grdLog.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			grdLog.SetBounds(12, 12, 560, 340);
			// Anchored on all sides, the grid grows with the window while the buttons stay at the
			// bottom right.
			grdLog.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			cmdRefresh = new Button();
			cmdRefresh.Text = "&Refresh";
			cmdRefresh.SetBounds(406, 360, 80, 24);
			cmdRefresh.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			cmdRefresh.Click += new EventHandler(cmdRefresh_Click);
			cmdClose = new Button();
			cmdClose.Text = "&Close";
			cmdClose.SetBounds(492, 360, 80, 24);
			cmdClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			cmdClose.Click += new EventHandler(cmdClose_Click);
			this.ClientSize = new Size(584, 396);
			this.Controls.AddRange(new Control[] { grdLog, cmdRefresh, cmdClose });
			this.Font = new Font("Tahoma", 8.25F);
			this.Name = "SBA_Log";
			this.Text = "Accounting Integration Log";
			// The log is first loaded when the window opens, not in the constructor.
			this.Load += new EventHandler(SBA_Log_Load);
		}

		private void SBA_Log_Load(object sender, EventArgs e)
		{
			LoadLog();
		}

		/// <summary>
		/// Load and Refresh both rebind the grid to a freshly read list, so each replaces what was
		/// shown.
		/// </summary>
		private void LoadLog()
		{
			grdLog.DataSource = LanraRel.Config.IntegrationLog.List(mySettings.dbString);
		}

		private void cmdRefresh_Click(object sender, EventArgs e)
		{
			LoadLog();
		}

		private void cmdClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}
	}
}
