/*
 * Shows one vendor message in a read-only box and lets the user either record it as read or close
 * the window without changing it. The constructor keeps the connection string and the user and
 * message IDs that the read button later passes to MarkMessageAsRead. Both buttons end by closing
 * the form, and the Closed handler then saves the window placement under the "garritix_msgrec_" prefix.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using CalvaTia.Records;

namespace RensaTra.Help
{
	/// <summary>
	/// Summary description for View_GARRITIX_Message.
	/// </summary>
	public class View_GARRITIX_Message : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TextBox txtMsg;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button cmdRead;
		private System.Windows.Forms.Button cmdUnread;
		private System.ComponentModel.Container components;
		/// <summary>
		/// Identifiers passed unchanged to MarkMessageAsRead when the read button is clicked.
		/// </summary>
		private int msgID;
		private long userID;
		private string userName;
		/// <summary>
		/// Connection string used both to mark the message and to save window settings on close.
		/// </summary>
		private string dbString;

		public View_GARRITIX_Message(string ConnectionString, string Username, long UserID, int MsgID, string Message)
		{
			InitializeComponent();
			dbString = ConnectionString;
			userName = Username;
			msgID = MsgID;
			userID = UserID;
			txtMsg.Text = Message;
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
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(View_GARRITIX_Message));
            this.txtMsg = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmdRead = new System.Windows.Forms.Button();
            this.cmdUnread = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtMsg
            // 
            this.txtMsg.Location = new System.Drawing.Point(12, 32);
            this.txtMsg.Multiline = true;
            this.txtMsg.Name = "txtMsg";
            this.txtMsg.ReadOnly = true;
            this.txtMsg.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMsg.Size = new System.Drawing.Size(520, 320);
            this.txtMsg.TabIndex = 0;
            this.txtMsg.Text = "";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(224, 16);
            this.label1.TabIndex = 1;
            this.label1.Text = "The following message is from SellaRen.";
            // 
            // cmdRead
            // 
            this.cmdRead.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdRead.Location = new System.Drawing.Point(332, 364);
            this.cmdRead.Name = "cmdRead";
            this.cmdRead.Size = new System.Drawing.Size(96, 28);
            this.cmdRead.TabIndex = 1;
            this.cmdRead.Text = "Mark as Read";
            this.cmdRead.Click += new System.EventHandler(this.cmdRead_Click);
            // 
            // cmdUnread
            // 
            this.cmdUnread.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdUnread.Location = new System.Drawing.Point(436, 364);
            this.cmdUnread.Name = "cmdUnread";
            this.cmdUnread.Size = new System.Drawing.Size(96, 28);
            this.cmdUnread.TabIndex = 2;
            this.cmdUnread.Text = "Keep Unread";
            this.cmdUnread.Click += new System.EventHandler(this.cmdUnread_Click);
            // 
            // View_GARRITIX_Message
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(546, 404);
            this.Controls.Add(this.cmdUnread);
            this.Controls.Add(this.cmdRead);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtMsg);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "View_GARRITIX_Message";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Message from SellaRen";
            this.Load += new System.EventHandler(this.View_GARRITIX_Message_Load);
            this.Closed += new System.EventHandler(this.View_GARRITIX_Message_Closed);
            this.ResumeLayout(false);

        }
		#endregion

		#region Events
		private void cmdUnread_Click(object sender, System.EventArgs e)
		{
			
			Close();
		}



		private void cmdRead_Click(object sender, System.EventArgs e)
		{
			//Mark the message as read.
			
			try
			{
				// Any failure while marking is ignored and the form still closes, so the message
				// is left in its earlier state.
				EBisLib.Records.GARRITIX_Messages.GARRITIX_Messages.MarkMessageAsRead(dbString,userID,msgID);
			}
			catch(Exception)
			{
			}

			Close();
		}
        
		private void View_GARRITIX_Message_Closed(object sender, System.EventArgs e)
		{
			WindowSettings.SetWindowSettings(this.dbString,this.userName,"garritix_msgrec_",this);
		}

		private void View_GARRITIX_Message_Load(object sender, System.EventArgs e)
		{
			// Clears the selection so the message text does not open highlighted.
			txtMsg.SelectionLength = 0;
			txtMsg.SelectionStart =0;
		}
		#endregion

	}
}
