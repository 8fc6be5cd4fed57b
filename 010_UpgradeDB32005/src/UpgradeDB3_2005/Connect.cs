/*
 * Shows a fixed-size login dialog with the catalog and username prefilled, and tests the entered
 * login by opening a connection to master. On success it fills a Results_Connect with the trimmed
 * values and a connection string for the entered catalog. ShowScreen runs the dialog modally and
 * returns that object, so Continue is set only after a test succeeds.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace UpgradeDB3_2005
{
    // Asks for the server, catalog and SQL login, and goes on only once the server accepts the login.
    public class Connect : Form
    {
        private Label lblServer;
        private Label lblCatalog;
        private Label lblUsername;
        private Label lblPassword;
        internal TextBox txtServer;
        internal TextBox txtCatalog;
        internal TextBox txtUsername;
        internal TextBox txtPassword;
        internal Button btnConnect;
        private Button btnCancel;

        /// <summary>
        /// Written only by TryConnect on success; ShowScreen returns it even after Cancel or the
        /// close box.
        /// </summary>
        private Results_Connect results = new Results_Connect();

        public Connect()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblServer = new Label();
            this.lblCatalog = new Label();
            this.lblUsername = new Label();
            this.lblPassword = new Label();
            this.txtServer = new TextBox();
            this.txtCatalog = new TextBox();
            this.txtUsername = new TextBox();
            this.txtPassword = new TextBox();
            this.btnConnect = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();

            Label[] labels = { lblServer, lblCatalog, lblUsername, lblPassword };
            TextBox[] boxes = { txtServer, txtCatalog, txtUsername, txtPassword };
            string[] captions = { "Server:", "Catalog:", "Username:", "Password:" };
            for (int i = 0; i < labels.Length; i++)
            {
                labels[i].Text = captions[i];
                labels[i].Location = new System.Drawing.Point(12, 15 + i * 30);
                labels[i].Size = new System.Drawing.Size(80, 20);
                boxes[i].Location = new System.Drawing.Point(95, 12 + i * 30);
                boxes[i].Size = new System.Drawing.Size(220, 20);
                boxes[i].TabIndex = i;
                this.Controls.Add(labels[i]);
                this.Controls.Add(boxes[i]);
            }
            this.txtCatalog.Text = "RensaTra";
            this.txtUsername.Text = "sa";
            this.txtPassword.PasswordChar = '*';

            this.btnConnect.Text = "Connect";
            this.btnConnect.Location = new System.Drawing.Point(159, 135);
            this.btnConnect.TabIndex = 4;
            this.btnConnect.Click += new EventHandler(this.btnConnect_Click);

            this.btnCancel.Text = "Cancel";
            this.btnCancel.Location = new System.Drawing.Point(240, 135);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.DialogResult = DialogResult.Cancel;

            this.Controls.Add(this.btnConnect);
            this.Controls.Add(this.btnCancel);
            this.AcceptButton = this.btnConnect;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(330, 170);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Upgrade Database - Connect";
            this.ResumeLayout(false);
        }

        public static Results_Connect ShowScreen()
        {
            using (Connect frm = new Connect())
            {
                frm.ShowDialog();
                return frm.results;
            }
        }

        // The login is tried against master, so that a catalog the upgrade will create may be named.
        internal bool TryConnect()
        {
            string server = txtServer.Text.Trim();
            string catalog = txtCatalog.Text.Trim();
            // The password is neither required nor trimmed, so an empty password is tried as
            // typed.
            if (server == "" || catalog == "" || txtUsername.Text.Trim() == "")
            {
                MessageBox.Show("Please enter the server, catalog and username.", "Connect");
                return false;
            }
            try
            {
                using (SqlConnection conn = new SqlConnection(AccessData.Create_ConnectionString(server, "master", txtUsername.Text.Trim(), txtPassword.Text)))
                {
                    conn.Open();
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as a refused login or an unreachable server, keeps the dialog
                // open for another try.
                MessageBox.Show("Unable to connect to " + server + ".\r\n\r\n" + ex.Message, "Connect");
                return false;
            }

            results.Continue = true;
            results.Server = server;
            results.Catalog = catalog;
            results.Username = txtUsername.Text.Trim();
            results.Password = txtPassword.Text;
            // This string names the entered catalog rather than master.
            results.ConnectionString = AccessData.Create_ConnectionString(server, catalog, results.Username, results.Password);
            return true;
        }

        private void btnConnect_Click(object sender, EventArgs e)
        {
            if (TryConnect())
            {
                // Setting DialogResult ends ShowDialog once results has been filled.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
    }
}
