/*
 * The constructor lists each row's username. OK copies the checked items, in list order, into
 * results and closes. Cancel or the window's close box leaves results null. ShowScreen reads
 * results before disposing the form and returns it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace RensaTra.Messages
{
	/// <summary>
	/// Picks several users to send one message to: each user of the list has a check box; OK gives
	/// the checked names, Cancel gives null.
	/// </summary>
	public class Select_Multiple : System.Windows.Forms.Form
	{
		private System.Windows.Forms.CheckedListBox lstUsers;
		private System.Windows.Forms.Button cmdOK;
		private System.Windows.Forms.Button cmdCancel;
		private string[] results = null;

		public Select_Multiple(DataTable Users)
		{
			InitializeComponent();
			foreach (DataRow r in Users.Rows)
			{
				lstUsers.Items.Add(r["username"].ToString());
			}
		}

		private void InitializeComponent()
		{
			this.lstUsers = new System.Windows.Forms.CheckedListBox();
			this.cmdOK = new System.Windows.Forms.Button();
			this.cmdCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			this.lstUsers.CheckOnClick = true;
			this.lstUsers.Location = new System.Drawing.Point(8, 8);
			this.lstUsers.Name = "lstUsers";
			this.lstUsers.Size = new System.Drawing.Size(200, 244);
			this.lstUsers.TabIndex = 0;
			this.cmdOK.Location = new System.Drawing.Point(216, 8);
			this.cmdOK.Name = "cmdOK";
			this.cmdOK.Size = new System.Drawing.Size(75, 23);
			this.cmdOK.TabIndex = 1;
			this.cmdOK.Text = "&OK";
			this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
			this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdCancel.Location = new System.Drawing.Point(216, 40);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(75, 23);
			this.cmdCancel.TabIndex = 2;
			this.cmdCancel.Text = "&Cancel";
			this.AcceptButton = this.cmdOK;
			this.CancelButton = this.cmdCancel;
			this.ClientSize = new System.Drawing.Size(299, 262);
			this.Controls.Add(this.lstUsers);
			this.Controls.Add(this.cmdOK);
			this.Controls.Add(this.cmdCancel);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Select_Multiple";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Send To";
			this.ResumeLayout(false);
		}

		private void cmdOK_Click(object sender, EventArgs e)
		{
			// With no box checked, OK gives an empty array rather than null, so a caller can tell
			// it apart from a cancel.
			results = new string[lstUsers.CheckedItems.Count];
			for (int i = 0; i < results.Length; i++)
			{
				results[i] = lstUsers.CheckedItems[i].ToString();
			}
			Close();
		}

		/// <summary>The checked user names, or null when the user cancels.</summary>
		public static string[] ShowScreen(DataTable Users)
		{
			Select_Multiple f = new Select_Multiple(Users);
			f.ShowDialog();
			string[] r = f.results;
			f.Dispose();
			return r;
		}
	}
}
