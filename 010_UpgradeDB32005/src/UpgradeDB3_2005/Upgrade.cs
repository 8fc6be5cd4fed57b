/*
 * Runs a Builds object against one catalog from a fixed dialog and shows its build and status
 * events on two labels. RunUpgrade locks the buttons, runs the builds, writes the collected errors
 * to UpgradeDB.log beside the program and reports the outcome. In silent mode the Shown handler
 * runs it and then closes the form; otherwise the Upgrade button starts it.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace UpgradeDB3_2005
{
    // Runs the builds on one catalog, showing the build and status text as they go. In silent mode it
    // starts by itself and closes when done. Statements that failed are written to UpgradeDB.log.
    public class Upgrade : Form
    {
        private Label lblTarget;
        private Label lblBuild;
        private Label lblStatus;
        private Button btnUpgrade;
        private Button btnClose;

        private Builds builds;
        private bool SilentMode;
        private string Catalog;

        public Upgrade(string ConnectionString, string Server, string Catalog, string Username, string Password, bool SilentMode)
        {
            InitializeComponent();
            this.SilentMode = SilentMode;
            this.Catalog = Catalog;
            this.lblTarget.Text = "Server: " + Server + "    Catalog: " + Catalog;
            builds = new Builds(ConnectionString, Server, Catalog, Username, Password);
            // The handlers are hooked after InitializeComponent because they write to labels
            // created there.
            builds.BuildInfoChanged += new BuildTextHandler(this.ShowBuildInfo);
            builds.StatusInfoChanged += new BuildTextHandler(this.ShowStatusInfo);
        }

        private void InitializeComponent()
        {
            this.lblTarget = new Label();
            this.lblBuild = new Label();
            this.lblStatus = new Label();
            this.btnUpgrade = new Button();
            this.btnClose = new Button();
            this.SuspendLayout();

            this.lblTarget.Location = new System.Drawing.Point(12, 12);
            this.lblTarget.Size = new System.Drawing.Size(420, 20);
            this.lblBuild.Location = new System.Drawing.Point(12, 40);
            this.lblBuild.Size = new System.Drawing.Size(420, 20);
            this.lblBuild.Text = "Build: " + VersionInfo.GetVersion + " (" + VersionInfo.ReleaseDate + ")";
            this.lblStatus.Location = new System.Drawing.Point(12, 68);
            this.lblStatus.Size = new System.Drawing.Size(420, 40);
            this.lblStatus.Text = "Press Upgrade to create or upgrade the database.";

            this.btnUpgrade.Text = "Upgrade";
            this.btnUpgrade.Location = new System.Drawing.Point(276, 115);
            this.btnUpgrade.Click += new EventHandler(this.btnUpgrade_Click);
            this.btnClose.Text = "Close";
            this.btnClose.Location = new System.Drawing.Point(357, 115);
            this.btnClose.Click += new EventHandler(this.btnClose_Click);

            this.Controls.Add(this.lblTarget);
            this.Controls.Add(this.lblBuild);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.btnUpgrade);
            this.Controls.Add(this.btnClose);
            this.AcceptButton = this.btnUpgrade;
            this.ClientSize = new System.Drawing.Size(444, 150);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Upgrade Database";
            this.Shown += new EventHandler(this.Upgrade_Shown);
            this.ResumeLayout(false);
        }

        private void ShowBuildInfo(string Text)
        {
            lblBuild.Text = "Build: " + Text;
            // Refresh repaints the label at once, since RunBuilds runs on the UI thread and blocks
            // normal painting until it returns.
            lblBuild.Refresh();
        }

        private void ShowStatusInfo(string Text)
        {
            lblStatus.Text = Text;
            lblStatus.Refresh();
        }

        internal bool RunUpgrade()
        {
            btnUpgrade.Enabled = false;
            btnClose.Enabled = false;
            Cursor = Cursors.WaitCursor;
            bool ok = false;
            try
            {
                ok = builds.RunBuilds();
            }
            catch (Exception ex)
            {
                // An exception leaves ok false and is added to the failed statements, so it
                // reaches the log and the count.
                builds.Errors.Add(ex.ToString());
            }
            Cursor = Cursors.Default;
            btnClose.Enabled = true;
            if (ok) ShowBuildInfo(VersionInfo.GetVersion + " (" + VersionInfo.ReleaseDate + ")");

            try
            {
                // The log is rewritten on each run, even with no errors; a failed write is ignored
                // so the status line still shows.
                File.WriteAllText(Application.StartupPath + "\\UpgradeDB.log", string.Join("\r\n", builds.Errors.ToArray()));
            }
            catch (Exception)
            {
            }

            // For example, success with two errors reads "The database X is at build V. 2
            // statement(s) failed; see UpgradeDB.log."
            ShowStatusInfo((ok ? "The database " + Catalog + " is at build " + VersionInfo.GetVersion + "." : "The upgrade did not finish.")
                + (builds.Errors.Count > 0 ? " " + builds.Errors.Count + " statement(s) failed; see UpgradeDB.log." : ""));
            return ok;
        }

        private void Upgrade_Shown(object sender, EventArgs e)
        {
            if (SilentMode)
            {
                // Shown fires once the form is visible, so the progress is seen before Close.
                RunUpgrade();
                Close();
            }
        }

        private void btnUpgrade_Click(object sender, EventArgs e)
        {
            RunUpgrade();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
