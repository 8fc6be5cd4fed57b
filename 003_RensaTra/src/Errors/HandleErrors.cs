/*
 * Fills a fixed-size dialog from three strings. The constructor puts the message in the label, and
 * puts the message, identifier and stack trace in a read-only, unwrapped text box. Copy Details
 * copies that text box; OK closes the dialog with DialogResult.OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RensaTra.Errors
{
	/// <summary>
	/// Shows an error that ShowErrorMessage has no plainer text for: the message, where it
	/// happened (the identifier the caller gives) and the stack trace, which the user can copy.
	/// </summary>
	public class HandleErrors : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblMessage;
		private System.Windows.Forms.TextBox txtDetails;
		private System.Windows.Forms.Button cmdCopy;
		private System.Windows.Forms.Button cmdOK;

		public HandleErrors(string ErrNum, string StackTrace, string IdentifierInfo)
		{
			InitializeComponent();
			this.Text = "EBis Error" + (IdentifierInfo == "" ? "" : " (" + IdentifierInfo + ")");
			this.lblMessage.Text = "An error occurred:\r\n\r\n" + ErrNum;
			this.txtDetails.Text = "[Error]\r\n" + ErrNum + "\r\n\r\n[Identifier]\r\n" + IdentifierInfo + "\r\n\r\n[Stack Trace]\r\n" + StackTrace;
		}

		private void InitializeComponent()
		{
			this.lblMessage = new System.Windows.Forms.Label();
			this.txtDetails = new System.Windows.Forms.TextBox();
			this.cmdCopy = new System.Windows.Forms.Button();
			this.cmdOK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblMessage
			// 
			this.lblMessage.Location = new System.Drawing.Point(12, 9);
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Size = new System.Drawing.Size(456, 64);
			this.lblMessage.TabIndex = 0;
			// 
			// txtDetails
			// 
			this.txtDetails.Location = new System.Drawing.Point(12, 80);
			this.txtDetails.Multiline = true;
			this.txtDetails.Name = "txtDetails";
			this.txtDetails.ReadOnly = true;
			this.txtDetails.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.txtDetails.Size = new System.Drawing.Size(456, 180);
			this.txtDetails.TabIndex = 1;
			this.txtDetails.WordWrap = false;
			// 
			// cmdCopy
			// 
			this.cmdCopy.Location = new System.Drawing.Point(12, 270);
			this.cmdCopy.Name = "cmdCopy";
			this.cmdCopy.Size = new System.Drawing.Size(120, 24);
			this.cmdCopy.TabIndex = 2;
			this.cmdCopy.Text = "Copy Details";
			this.cmdCopy.Click += new System.EventHandler(this.cmdCopy_Click);
			// 
			// cmdOK
			// 
			this.cmdOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.cmdOK.Location = new System.Drawing.Point(388, 270);
			this.cmdOK.Name = "cmdOK";
			this.cmdOK.Size = new System.Drawing.Size(80, 24);
			this.cmdOK.TabIndex = 3;
			this.cmdOK.Text = "OK";
			// 
			// HandleErrors
			// 
			this.AcceptButton = this.cmdOK;
			this.ClientSize = new System.Drawing.Size(480, 304);
			this.Controls.Add(this.lblMessage);
			this.Controls.Add(this.txtDetails);
			this.Controls.Add(this.cmdCopy);
			this.Controls.Add(this.cmdOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "HandleErrors";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private void cmdCopy_Click(object sender, System.EventArgs e)
		{
			try
			{
				// The true argument keeps the text on the clipboard after the program exits. A
				// clipboard failure is swallowed, so the dialog stays open.
				Clipboard.SetDataObject(this.txtDetails.Text, true);
			}
			catch (Exception)
			{
			}
		}
	}
}
