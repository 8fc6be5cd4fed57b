using System;
using System.Drawing;
using System.Windows.Forms;

namespace RensaTra.Com
{
	/// <summary>A conversation of instant messages with one user: each message is added as a line under its time.</summary>
	public class IM_Dialog : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TextBox txtConversation;

		public IM_Dialog()
		{
			this.txtConversation = new System.Windows.Forms.TextBox();
			this.txtConversation.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtConversation.Multiline = true;
			this.txtConversation.ReadOnly = true;
			this.txtConversation.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.ClientSize = new System.Drawing.Size(320, 240);
			this.Controls.Add(this.txtConversation);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.Name = "IM_Dialog";
			this.Text = "Message";
		}

		/// <summary>Adds a message at the end of the conversation.</summary>
		public void AddMessage(string TimeStamp, string Message)
		{
			txtConversation.AppendText(TimeStamp + "\r\n" + Message + "\r\n\r\n");
		}
	}
}
