using System;
using System.Windows.Forms;

namespace RensaTra.Com
{
	/// <summary>A conversation of instant messages with one user (the main window's AddToExistingIM names it).</summary>
	public class IM_Dialog : System.Windows.Forms.Form
	{
		public IM_Dialog()
		{
			this.ClientSize = new System.Drawing.Size(320, 240);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.Name = "IM_Dialog";
			this.Text = "Message";
		}
	}
}
