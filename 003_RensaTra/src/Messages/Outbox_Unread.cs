/*
 * On Load, the signed-in user's name goes to ListSentMessages_Unread and the returned table fills
 * a read-only grid. Close is also the cancel button, so Esc closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RensaTra.Messages
{
	/// <summary>The messages the user sent that their recipients have not read yet.</summary>
	public class Outbox_Unread : System.Windows.Forms.Form
	{
		private C1.Win.C1FlexGrid.C1FlexGrid c1List;
		private System.Windows.Forms.Button cmdClose;
		private Settings mySettings;

		public Outbox_Unread(Settings settings)
		{
			InitializeComponent();
			mySettings = settings;
		}

		private void InitializeComponent()
		{
			this.c1List = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.cmdClose = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.c1List)).BeginInit();
			this.SuspendLayout();
			this.c1List.AllowEditing = false;
			this.c1List.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.c1List.Location = new System.Drawing.Point(8, 8);
			this.c1List.Name = "c1List";
			this.c1List.Size = new System.Drawing.Size(512, 248);
			this.c1List.TabIndex = 0;
			this.cmdClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cmdClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdClose.Location = new System.Drawing.Point(445, 264);
			this.cmdClose.Name = "cmdClose";
			this.cmdClose.Size = new System.Drawing.Size(75, 23);
			this.cmdClose.TabIndex = 1;
			this.cmdClose.Text = "&Close";
			this.CancelButton = this.cmdClose;
			this.ClientSize = new System.Drawing.Size(528, 295);
			this.Controls.Add(this.c1List);
			this.Controls.Add(this.cmdClose);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.Name = "Outbox_Unread";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Sent Messages Not Read Yet";
			this.Load += new System.EventHandler(this.Outbox_Unread_Load);
			((System.ComponentModel.ISupportInitialize)(this.c1List)).EndInit();
			this.ResumeLayout(false);
		}

		private void Outbox_Unread_Load(object sender, EventArgs e)
		{
			EBisLib.Records.Messages.Messages m = new EBisLib.Records.Messages.Messages(mySettings.dbString);
			c1List.DataSource = m.ListSentMessages_Unread(mySettings.strUserName);
			// This needs at least three columns in the returned table; the first is hidden and the
			// last stretches to fill the grid.
			c1List.Cols[0].Visible = false;
			c1List.Cols[1].Width = 120;
			c1List.Cols[2].Width = 220;
			c1List.ExtendLastCol = true;
		}
	}
}
