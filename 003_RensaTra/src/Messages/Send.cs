/*
 * Composes and sends internal messages to one or several staff, optionally linking each sent
 * message to a work or repair order. The constructor applies display and spell-check settings,
 * Load restores the window position and fills the recipient and order lists, and Closed saves the
 * position. Reply and SetForWO prefill the fields before the user edits them. Send runs
 * ValidateInfo and then SendMessage, which stores the message and then tries to link it to the
 * chosen order. The "Multiple..." label switches the recipient box between one picked name and a
 * locked, semicolon-joined list of names.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using EBisLib;
using RensaTra.Messages;
using RensaTra.Controls;
using System.Diagnostics;

namespace RensaTra.Messages
{
	public class Send : System.Windows.Forms.Form
	{
        /// <summary>
        /// Sender name to use instead of the signed-in user; empty means mySettings.strUserName is
        /// used. It is set only by Reply and read again by ValidateInfo and SendMessage.
        /// </summary>
        string USERNAME_OVERRIDE = "";

		private System.Windows.Forms.Label lblTitle;
		private System.Windows.Forms.Label label1;
		public BriroVia.MultiUse.EBisTextBox txtBody;
		private System.Windows.Forms.Button cmdSend;
		private C1.Win.C1List.C1Combo c1To;
		private System.Windows.Forms.TextBox txtSubject;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label2;
		private C1.Win.C1List.C1Combo c1WOROList;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label lblIsOnline;

        private Settings mySettings;
        private System.Windows.Forms.Label lblAddMultiple;
        private C1.Win.C1SpellChecker.C1SpellChecker c1SpellChecker1;

		public Send(Settings settings)
		{			
			InitializeComponent();

            mySettings = settings;

            if (!mySettings.UseBlueLinks)
            {
                this.lblIsOnline.ForeColor = System.Drawing.Color.Red;
            }

            if (mySettings.IsFunkyScaling)
            {
                this.Height = mySettings.AdjustForDPI(this.Height);
                // Width is rebuilt from the body box so the form ends 20 pixels past it; with the
                // designer values that is 14 + 509 + 20 = 543.
                this.Width = this.txtBody.Left + this.txtBody.Width + 20;
            }


            //If this is motorcycle, just make it W/O.
            if (mySettings.IsMotorCycle)
            {
                this.label2.Text = "W/O";
            }


            this.c1SpellChecker1.UserDictionary.FileName = mySettings.SpellCheck_CustomFile;
            this.txtBody.IsRichTextBox(mySettings.UseRichTextBoxes);
            this.txtBody.SpellCheckLocation = mySettings.SpellCheck_CustomFile; 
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

		private void Send_Load(object sender, System.EventArgs e)
		{
            // Position is keyed by user and "Msg_Send", the same key Send_Closed writes, so the
            // form reopens where this user last left it.
            int[] NewWin = WindowSettings.GetWindowSettings(mySettings.dbString, mySettings.strUserName, "Msg_Send");
            this.Left = NewWin[0];
            this.Top = NewWin[1];


            this.c1To.DataSource = LanraRel.Config.Users.ListAllUsers_DataTable(mySettings.dbString, "", true);
            this.c1WOROList.DataSource = EBisLib.Records.WO.Overview.List_AllWORO_JustNumbers(mySettings.dbString, mySettings.glb_LocNow, mySettings.UsingCompany);
        }

        //Save Position when Closed
        private void Send_Closed(object sender, System.EventArgs e)
        {
            RensaTra.Controls.WindowSettings.SetWindowSettings(mySettings.dbString, mySettings.strUserName, "Msg_Send", this.Left, this.Top);
        }



        public void Reply(string To, string Subject, string SentDateTime, string OriginalBodyText, string WorkOrderNumber)
        {
            Reply(To, Subject, SentDateTime, OriginalBodyText, WorkOrderNumber, "");
        }
        /// <summary>
        /// The quoted header reverses the roles: the person being replied to becomes "From" and the
        /// current sender becomes "To". For example, replying to userA as userB gives "From: userA"
        /// and "To: userB". The caret is then placed before the header so typing starts above the
        /// quote.
        /// </summary>
        public void Reply(string To, string Subject, string SentDateTime, string OriginalBodyText, string WorkOrderNumber, string FROM_OVERRIDE)
		{
            this.USERNAME_OVERRIDE = FROM_OVERRIDE;
            string FROM = "";
            if (this.USERNAME_OVERRIDE=="")
                FROM = mySettings.strUserName;
            else
                FROM = USERNAME_OVERRIDE;

			this.c1To.Text = To;
			this.txtSubject.Text = Subject;	

			this.txtBody.Text = "\r\n\r\n----Original Message----\r\nFrom: " + To + "\r\nTo: " + FROM + "\r\nSubject: " + 
			                Subject + "\r\nSent: " + SentDateTime + "\r\n\r\n" + OriginalBodyText;

			// An empty order number leaves the order box unchanged rather than clearing it.
			if (WorkOrderNumber != "")
				this.c1WOROList.Text = WorkOrderNumber;

			this.txtBody.Focus();
			this.txtBody.SelectionStart = 0; 
			this.txtBody.SelectionLength = 0;
		}

		public void SetForWO(string WO, string Message)
		{
			this.c1WOROList.Text = WO;
			this.txtBody.Text = Message;
		}


		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Send));
            this.c1To = new C1.Win.C1List.C1Combo();
            this.lblTitle = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtSubject = new System.Windows.Forms.TextBox();
            this.txtBody = new BriroVia.MultiUse.EBisTextBox();
            this.cmdSend = new System.Windows.Forms.Button();
            this.c1WOROList = new C1.Win.C1List.C1Combo();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblIsOnline = new System.Windows.Forms.Label();
            this.lblAddMultiple = new System.Windows.Forms.Label();
            this.c1SpellChecker1 = new C1.Win.C1SpellChecker.C1SpellChecker(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.c1To)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1WOROList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1SpellChecker1)).BeginInit();
            this.SuspendLayout();
            // 
            // c1To
            // 
            this.c1To.AddItemSeparator = ';';
            this.c1To.AllowColMove = false;
            this.c1To.AutoCompletion = true;
            this.c1To.AutoDropDown = true;
            this.c1To.Caption = "";
            this.c1To.CaptionHeight = 17;
            this.c1To.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.c1To.ColumnCaptionHeight = 17;
            this.c1To.ColumnFooterHeight = 17;
            this.c1To.ColumnHeaders = false;
            this.c1To.ContentHeight = 15;
            this.c1To.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.c1To.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.c1To.EditorBackColor = System.Drawing.SystemColors.Window;
            this.c1To.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.c1To.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.c1To.EditorHeight = 15;
            this.c1To.ExtendRightColumn = true;
            this.c1To.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c1To.Images.Add(((System.Drawing.Image)(resources.GetObject("c1To.Images"))));
            this.c1To.ItemHeight = 15;
            this.c1To.Location = new System.Drawing.Point(96, 14);
            this.c1To.MatchEntryTimeout = ((long)(100));
            this.c1To.MaxDropDownItems = ((short)(10));
            this.c1To.MaxLength = 32767;
            this.c1To.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.c1To.Name = "c1To";
            this.c1To.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.c1To.Size = new System.Drawing.Size(355, 21);
            this.c1To.TabIndex = 0;
            this.c1To.PropBag = resources.GetString("c1To.PropBag");
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.Location = new System.Drawing.Point(29, 14);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(62, 23);
            this.lblTitle.TabIndex = 9;
            this.lblTitle.Text = "To";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(24, 46);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 23);
            this.label1.TabIndex = 10;
            this.label1.Text = "Subject";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSubject
            // 
            this.txtSubject.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSubject.Location = new System.Drawing.Point(96, 46);
            this.txtSubject.MaxLength = 99;
            this.txtSubject.Name = "txtSubject";
            this.txtSubject.Size = new System.Drawing.Size(427, 21);
            this.txtSubject.TabIndex = 1;
            // 
            // txtBody
            // 
            this.txtBody.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBody.Location = new System.Drawing.Point(14, 110);
            this.txtBody.MaxLength = 0;
            this.txtBody.Name = "txtBody";
            this.txtBody.ReadOnly = false;
            this.txtBody.SelectedText = "";
            this.txtBody.SelectionLength = 0;
            this.txtBody.SelectionStart = 0;
            this.txtBody.Size = new System.Drawing.Size(509, 210);
            this.txtBody.TabIndex = 3;
            // 
            // cmdSend
            // 
            this.cmdSend.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdSend.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSend.Location = new System.Drawing.Point(398, 329);
            this.cmdSend.Name = "cmdSend";
            this.cmdSend.Size = new System.Drawing.Size(125, 28);
            this.cmdSend.TabIndex = 5;
            this.cmdSend.Text = "&Send";
            this.cmdSend.Click += new System.EventHandler(this.cmdSend_Click);
            // 
            // c1WOROList
            // 
            this.c1WOROList.AddItemSeparator = ';';
            this.c1WOROList.AllowColMove = false;
            this.c1WOROList.AutoCompletion = true;
            this.c1WOROList.AutoDropDown = true;
            this.c1WOROList.Caption = "";
            this.c1WOROList.CaptionHeight = 17;
            this.c1WOROList.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.c1WOROList.ColumnCaptionHeight = 17;
            this.c1WOROList.ColumnFooterHeight = 17;
            this.c1WOROList.ColumnHeaders = false;
            this.c1WOROList.ContentHeight = 15;
            this.c1WOROList.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.c1WOROList.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.c1WOROList.EditorBackColor = System.Drawing.SystemColors.Window;
            this.c1WOROList.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.c1WOROList.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.c1WOROList.EditorHeight = 15;
            this.c1WOROList.ExtendRightColumn = true;
            this.c1WOROList.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c1WOROList.Images.Add(((System.Drawing.Image)(resources.GetObject("c1WOROList.Images"))));
            this.c1WOROList.ItemHeight = 15;
            this.c1WOROList.Location = new System.Drawing.Point(96, 78);
            this.c1WOROList.MatchEntryTimeout = ((long)(100));
            this.c1WOROList.MaxDropDownItems = ((short)(10));
            this.c1WOROList.MaxLength = 32767;
            this.c1WOROList.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.c1WOROList.Name = "c1WOROList";
            this.c1WOROList.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.c1WOROList.Size = new System.Drawing.Size(355, 21);
            this.c1WOROList.TabIndex = 2;
            this.c1WOROList.PropBag = resources.GetString("c1WOROList.PropBag");
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(10, 82);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(81, 19);
            this.label2.TabIndex = 12;
            this.label2.Text = "W/O or R/O";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(456, 78);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 23);
            this.label3.TabIndex = 13;
            this.label3.Text = "(Optional)";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblIsOnline
            // 
            this.lblIsOnline.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIsOnline.ForeColor = System.Drawing.Color.Blue;
            this.lblIsOnline.Location = new System.Drawing.Point(274, 334);
            this.lblIsOnline.Name = "lblIsOnline";
            this.lblIsOnline.Size = new System.Drawing.Size(115, 23);
            this.lblIsOnline.TabIndex = 14;
            this.lblIsOnline.Text = "Is user online?";
            this.lblIsOnline.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblIsOnline.Click += new System.EventHandler(this.lblIsOnline_Click);
            // 
            // lblAddMultiple
            // 
            this.lblAddMultiple.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAddMultiple.Location = new System.Drawing.Point(456, 18);
            this.lblAddMultiple.Name = "lblAddMultiple";
            this.lblAddMultiple.Size = new System.Drawing.Size(67, 19);
            this.lblAddMultiple.TabIndex = 15;
            this.lblAddMultiple.Text = "Multiple...";
            this.lblAddMultiple.Click += new System.EventHandler(this.lblAddMultiple_Click);
            // 
            // Send
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(537, 370);
            this.Controls.Add(this.lblAddMultiple);
            this.Controls.Add(this.lblIsOnline);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.c1WOROList);
            this.Controls.Add(this.cmdSend);
            this.Controls.Add(this.txtBody);
            this.Controls.Add(this.txtSubject);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.c1To);
            this.Controls.Add(this.lblTitle);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Send";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Send Message";
            this.Load += new System.EventHandler(this.Send_Load);
            this.Closed += new System.EventHandler(this.Send_Closed);
            ((System.ComponentModel.ISupportInitialize)(this.c1To)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1WOROList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1SpellChecker1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion

        private void cmdSend_Click(object sender, System.EventArgs e)
		{
			SendMessage();
		}

		/// <summary>
		/// Only a non-zero message id leads to the order link step. If linking fails, the message
		/// stays sent and the user is only warned.
		/// </summary>
		private void SendMessage()
		{				
			if (ValidateInfo())
			{	
				SetCursorWait(true);
                string FROM = "";
                if (this.USERNAME_OVERRIDE=="")
                    FROM = mySettings.strUserName;
                else
                    FROM = this.USERNAME_OVERRIDE;

                EBisLib.Records.Messages.Messages Msg = new EBisLib.Records.Messages.Messages(mySettings.dbString);
                EBisLib.Records.Messages.Message_ExtraInfo ExtraInfo = new EBisLib.Records.Messages.Message_ExtraInfo();
                // The message is sent with type 0 and a final argument of 0.
                ExtraInfo.type = 0;

				long MSGID = Msg.Send_Message(this.c1To.Text, FROM, this.txtSubject.Text, this.txtBody.Text, 0, ExtraInfo);

				if (MSGID != 0 && this.c1WOROList.Text != "")
				{
					long WO_ID;
					// The lookup runs with the last argument false first and, if it finds nothing,
					// again with true. A result of 0 from both means no order matched the typed
					// text.
					WO_ID = EBisLib.Records.WO.Overview.GetID_FromNumber(mySettings.dbString, mySettings.glb_LocNow, mySettings.UsingCompany, this.c1WOROList.Text, false);
					if (WO_ID == 0)
						WO_ID = EBisLib.Records.WO.Overview.GetID_FromNumber(mySettings.dbString, mySettings.glb_LocNow, mySettings.UsingCompany, this.c1WOROList.Text, true);
					
					if (WO_ID == 0)
					{
						MessageBox.Show("The message was sent, but not linked to the selected W/O or R/O.");
					}
					else
					{
						Msg.Make_LinkedMessage(MSGID, 1, WO_ID.ToString());
					}
				}

				SetCursorWait(false);
			
				// Yes clears every field. No clears only the recipient, so the same subject, body
				// and order can go to another person.
				if (MessageBox.Show(this, "The message has been sent.  Clear all fields?", "Success?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
				{
					this.c1To.Text = "";
					this.txtSubject.Text = "";
					this.txtBody.Text = "";
					this.c1WOROList.Text = "";

				}
				else
				{
					this.c1To.Text = "";
				}

                // Multiple-recipient mode is always left after a send, so the next message starts
                // with a single editable recipient.
                this.lblAddMultiple.Text = "Multiple...";
                this.c1To.Enabled = true;
                this.lblIsOnline.Visible = true;

				this.c1To.Focus();
				
			}
		}

		/// <summary>
		/// Any exception is caught, including the one raised when the form has no MdiParent, so the
		/// cursor change can never stop a send.
		/// </summary>
		private void SetCursorWait(bool Wait)
		{
			try
			{
				if (Wait)
				{
					this.Cursor = Cursors.WaitCursor;
					this.MdiParent.Cursor = Cursors.WaitCursor;			
				}
				else
				{
					this.Cursor = Cursors.Default;
					this.MdiParent.Cursor =Cursors.Default;
				}
				
			}
			catch(Exception)
			{
				
			}

		}

		private void RefreshScreen()
		{try
		 {
			 this.Refresh();
			 this.MdiParent.Refresh();
		 }
		 catch(Exception)
		 {
				
		 }


		}

		/// <summary>
		/// The checks stop at the first hard failure and focus the field at fault. Empty To comes
		/// first, then empty body, then a name not in the list. The two confirmation prompts
		/// default to No, so pressing Enter cancels.
		/// </summary>
		private bool ValidateInfo()
		{
			bool RetVal = true;

			if (this.c1To.Text == "")
			{
				RetVal = false;
				MessageBox.Show("Please select a \"To\" name.");
			    this.c1To.Focus();
			}
			else if (this.txtBody.Text == "")
			{
				RetVal = false;
				MessageBox.Show("Please enter text into the message body.");
				this.txtBody.Focus();
			}
			else
			{
				// The list check is skipped while c1To is disabled. That happens in multiple mode,
				// where the text is a joined list such as "userA; userB" and would never match a
				// single entry.
				if (this.c1To.FindString(this.c1To.Text, 0, 0) == -1 && this.c1To.Enabled)
				{
					RetVal = false;
					MessageBox.Show("Please select a valid \"To\" name.");
					this.c1To.Focus();
				}

				if (RetVal == true)
				{
                    string FROM = "";
                    if (this.USERNAME_OVERRIDE == "")
                        FROM = mySettings.strUserName;
                    else
                        FROM = this.USERNAME_OVERRIDE;
					
                    // The comparison is exact and case-sensitive against the effective sender,
                    // which may be the override name.
                    if (FROM == this.c1To.Text) //from and to are same
                    {
						if (MessageBox.Show(this, "Are you sure you want to send the message to yourself?", 
							"Send message to yourself?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, 
							MessageBoxDefaultButton.Button2) == DialogResult.No)
						{
							RetVal = false;
							this.c1To.Focus();
						}
					}
				}

				if (RetVal == true && this.txtSubject.Text == "")
				{
					if (MessageBox.Show(this, "You did not enter a subject.  Continue?", 
						"No Subject, Continue?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, 
						MessageBoxDefaultButton.Button2) == DialogResult.No)
					{
						RetVal = false;
						this.txtSubject.Focus();
					}
				}

				
			}

			return RetVal;
		}


		private void lblIsOnline_Click(object sender, System.EventArgs e)
		{
			if (this.c1To.Text == "")
			{
				MessageBox.Show("Please select a \"To\" recipient.");
				return;
			}
			SetCursorWait(true);
			
			int UserNameHasError = -1;
			// A result of -1 means the typed text matches no entry in the user list.
			UserNameHasError = this.c1To.FindString(this.c1To.Text);

			if (UserNameHasError == -1)
			{
				MessageBox.Show("Please select a \"To\" recipient that is on drop-down list.");
			}
			else
			{	
				if (LanraRel.Config.Users.IsUserLoggedIn(mySettings.dbString, this.c1To.Text))
				{
					MessageBox.Show("This user appears to be logged into the system.");
				}
				else
				{
					MessageBox.Show("This user is not logged into the system.");
				}
			}

			SetCursorWait(false);
		}

        /// <summary>
        /// The label works as a toggle. "Clear..." returns to single-recipient mode. Otherwise the
        /// selection screen's names are joined with "; ", for example {"userA","userB"} becomes
        /// "userA; userB". The box is then locked and the online check hidden, since that check
        /// handles one name only. A null or empty result changes nothing.
        /// </summary>
        private void lblAddMultiple_Click(object sender, System.EventArgs e)
        {
            if (this.lblAddMultiple.Text == "Clear...")
            {
                this.lblAddMultiple.Text = "Multiple...";

                this.c1To.Text = "";

                this.lblIsOnline.Visible = true;
                this.c1To.Enabled = true;

                return;
            }

            string[] results = RensaTra.Messages.Select_Multiple.ShowScreen(LanraRel.Config.Users.ListAllUsers_DataTable(mySettings.dbString, "", true));

            if (results != null)
            {
                if (results.Length > 0)
                {
                    this.c1To.Text = "";
                    for (int i = 0; i < results.Length; i++)
                    {
                        if (this.c1To.Text == "")
                            this.c1To.Text = results[i];
                        else
                            this.c1To.Text += "; " + results[i];

                    }

                    this.c1To.Enabled = false;

                    this.lblAddMultiple.Text = "Clear...";
                    
                    this.lblIsOnline.Visible = false;
                }
            }
        }

        private void txtBody_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            try
            {
                Process.Start(e.LinkText);
            }
            catch (Exception)
            {
            }
        }

	}
}
