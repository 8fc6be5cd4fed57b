/*
 * Shows a list of customer e-mail addresses in a dialog so the user can open a new message with
 * them as blind copies or copy them to the clipboard. The caller passes the window title and the
 * address text to the constructor, and all three buttons work on that same text box.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;

namespace RensaTra.Customers
{
	/// <summary>
	/// Summary description for ShowEmails.
	/// </summary>
	public class ShowEmails : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtInfo;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Button cmdOpenEmail;
		private System.Windows.Forms.Label label2;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// The address text is shown exactly as the caller formats it, and both the copy button and
		/// the new-message button use it unchanged.
		/// </summary>
		public ShowEmails(string ScreenTitle, string EmailAddresses)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			this.Text = ScreenTitle;
			this.txtInfo.Text = EmailAddresses;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShowEmails));
			this.label1 = new System.Windows.Forms.Label();
			this.txtInfo = new System.Windows.Forms.TextBox();
			this.button1 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.cmdOpenEmail = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(12, 40);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(487, 32);
			this.label1.TabIndex = 0;
			this.label1.Text = "Or, if the wrong email program is opened, press the \"Copy\" button.  Then go to yo" +
				"ur email program, create a new message, go to the \"BCC:\" field, go to the Edit M" +
				"enu, and select Paste.";
			// 
			// txtInfo
			// 
			this.txtInfo.Location = new System.Drawing.Point(12, 76);
			this.txtInfo.Multiline = true;
			this.txtInfo.Name = "txtInfo";
			this.txtInfo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtInfo.Size = new System.Drawing.Size(381, 212);
			this.txtInfo.TabIndex = 1;
			this.txtInfo.TabStop = false;
			this.txtInfo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtInfo_KeyDown);
			// 
			// button1
			// 
			this.button1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.button1.Location = new System.Drawing.Point(399, 106);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(100, 24);
			this.button1.TabIndex = 3;
			this.button1.Text = "Copy &Email";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// button2
			// 
			this.button2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.button2.Location = new System.Drawing.Point(399, 136);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(100, 24);
			this.button2.TabIndex = 4;
			this.button2.Text = "&Close";
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// cmdOpenEmail
			// 
			this.cmdOpenEmail.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdOpenEmail.Location = new System.Drawing.Point(399, 76);
			this.cmdOpenEmail.Name = "cmdOpenEmail";
			this.cmdOpenEmail.Size = new System.Drawing.Size(100, 24);
			this.cmdOpenEmail.TabIndex = 2;
			this.cmdOpenEmail.Text = "&New Message";
			this.cmdOpenEmail.Click += new System.EventHandler(this.cmdOpenEmail_Click);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(12, 8);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(487, 32);
			this.label2.TabIndex = 5;
			this.label2.Text = "Press the \"New Message\" button to automatically open up a new message in your def" +
				"ault E-Mail program.";
			// 
			// ShowEmails
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(509, 300);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.label2,
																		  this.cmdOpenEmail,
																		  this.button2,
																		  this.button1,
																		  this.txtInfo,
																		  this.label1});
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ShowEmails";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Set at runtime";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Every key is marked handled, but only ESC (27) closes the dialog.
		/// </summary>
		private void txtInfo_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			//watch for ESC, close if pressed
			if (e.KeyValue == 27)
			{
				e.Handled = true;
				this.Close();
			}
			else
			{
				e.Handled = true;
			}
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			// Copies the whole text box, so any edits the user made are included.
			System.Windows.Forms.Clipboard.SetDataObject(this.txtInfo.Text);
		}

		private void button2_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void cmdOpenEmail_Click(object sender, System.EventArgs e)
		{
			try
			{
				using (Process p = new Process())
				{
					// The address text is appended after "bcc=" as it stands. Starting a mailto: URL
					// hands it to the default mail program through the shell.
					p.StartInfo.FileName = "mailto:?bcc=" + txtInfo.Text;
					p.Start();
				}
			}
			catch (Exception ex)
			{
				// On failure the dialog stays open, so the user can still fall back to the copy
				// button.
				MessageBox.Show("The following error occurred when trying to start a mailto: link.\r\n\r\n" + ex.Message);
				return;
			}
		}
	}
}
