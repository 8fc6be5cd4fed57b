/*
 * Lets a user write a support message, upload clipboard screenshots or chosen files by FTP, and
 * e-mail the message with a footer of company, version and upload links. The constructor fills in
 * the sender from settings and restores the window position. Uploads go through ActualUpload,
 * which starts an asynchronous FTP transfer; its progress and completion events update the status
 * bar and add a link to fileList. SendMessage checks the fields and calls ActualSend, which builds
 * the body and sends it over SMTP, retrying once with a fixed sender.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using Atalasoft.Imaging;
using Atalasoft.Imaging.Codec;

namespace RensaTra.Help
{
	/// <summary>
	/// Summary description for Send_GARRITIX_Message.
	/// </summary>
	public class Send_GARRITIX_Message : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		public System.Windows.Forms.TextBox txtFrom;
		public System.Windows.Forms.TextBox txtSubject;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button cmdSend;
		public System.Windows.Forms.TextBox txtMessage;
		private System.Windows.Forms.TextBox txtEmail;
		private System.Windows.Forms.Label label4;
		private System.ComponentModel.Container components;
		private Settings mySettings;
		private System.Windows.Forms.Button cmdUploadScreenshot;
		private ComponentSpace.Ftp.FtpClientComponent ftp1;
		private System.Windows.Forms.StatusBar statusBar1;
		private System.Windows.Forms.StatusBarPanel status1;
		/// <summary>
		/// pic_filename is the remote name, pic_fullpath the local source and pic_filesize its byte
		/// count. They are set for each upload and read again by the FTP event handlers, so
		/// starting a second upload before the first completes overwrites them.
		/// </summary>
		private string pic_filename = "";
		private string pic_fullpath = "";
		private double pic_filesize;
		private System.Windows.Forms.Button cmdUploadFile;
		private System.Windows.Forms.Label label5;
		/// <summary>
		/// Links of completed uploads, in upload order. A non-empty list makes closing ask for
		/// confirmation, and its entries are listed in the mail footer.
		/// </summary>
		private System.Collections.ArrayList fileList = new ArrayList();
		/// <summary>
		/// True for a clipboard screenshot, whose temporary JPEG is deleted after upload. False for
		/// a user's file, which is left in place.
		/// </summary>
		private bool file_isimage;
		private System.Windows.Forms.Label label6;

		public Send_GARRITIX_Message(Settings settings)
		{
			InitializeComponent();
			mySettings = settings;
			txtFrom.Text = mySettings.strUserName;
			txtEmail.Text = LanraRel.Config.Users.GetEmailAddress(mySettings.dbString,mySettings.strUserName);

			//FTP Events
			this.ftp1.DataTransferred += new ComponentSpace.Ftp.DataTransferredEventHandler(this.ftp1_DataTransferred);
			// These two handlers drive the progress display and the recording of links for every
			// upload.
			this.ftp1.UploadCompleted += new ComponentSpace.Ftp.FtpOperationCompletedEventHandler(this.ftp1_UploadCompleted);


			// Element 0 is the left edge and element 1 the top; StartPosition is Manual, so these
			// coordinates are used as given.
			int[] winSize = RensaTra.Controls.WindowSettings.GetWindowSettings(mySettings.dbString,mySettings.strUserName,this.Name);
			this.Left = winSize[0];
			this.Top = winSize[1];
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Send_GARRITIX_Message));
            this.label1 = new System.Windows.Forms.Label();
            this.txtFrom = new System.Windows.Forms.TextBox();
            this.txtSubject = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtMessage = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmdSend = new System.Windows.Forms.Button();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmdUploadScreenshot = new System.Windows.Forms.Button();
            this.ftp1 = new ComponentSpace.Ftp.FtpClientComponent();
            this.statusBar1 = new System.Windows.Forms.StatusBar();
            this.status1 = new System.Windows.Forms.StatusBarPanel();
            this.cmdUploadFile = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.status1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(160, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "From";
            // 
            // txtFrom
            // 
            this.txtFrom.Location = new System.Drawing.Point(12, 24);
            this.txtFrom.MaxLength = 100;
            this.txtFrom.Name = "txtFrom";
            this.txtFrom.Size = new System.Drawing.Size(224, 21);
            this.txtFrom.TabIndex = 0;
            // 
            // txtSubject
            // 
            this.txtSubject.Location = new System.Drawing.Point(12, 68);
            this.txtSubject.MaxLength = 100;
            this.txtSubject.Name = "txtSubject";
            this.txtSubject.Size = new System.Drawing.Size(464, 21);
            this.txtSubject.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(160, 16);
            this.label2.TabIndex = 2;
            this.label2.Text = "Subject";
            // 
            // txtMessage
            // 
            this.txtMessage.Location = new System.Drawing.Point(12, 112);
            this.txtMessage.MaxLength = 8000;
            this.txtMessage.Multiline = true;
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMessage.Size = new System.Drawing.Size(464, 260);
            this.txtMessage.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 96);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(160, 16);
            this.label3.TabIndex = 4;
            this.label3.Text = "Message";
            // 
            // cmdSend
            // 
            this.cmdSend.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdSend.Location = new System.Drawing.Point(348, 424);
            this.cmdSend.Name = "cmdSend";
            this.cmdSend.Size = new System.Drawing.Size(128, 24);
            this.cmdSend.TabIndex = 6;
            this.cmdSend.Text = "&Send Message";
            this.cmdSend.Click += new System.EventHandler(this.cmdSend_Click);
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(244, 24);
            this.txtEmail.MaxLength = 100;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(232, 21);
            this.txtEmail.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(244, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(160, 16);
            this.label4.TabIndex = 7;
            this.label4.Text = "From (Email Address)";
            // 
            // cmdUploadScreenshot
            // 
            this.cmdUploadScreenshot.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdUploadScreenshot.Location = new System.Drawing.Point(12, 424);
            this.cmdUploadScreenshot.Name = "cmdUploadScreenshot";
            this.cmdUploadScreenshot.Size = new System.Drawing.Size(128, 24);
            this.cmdUploadScreenshot.TabIndex = 4;
            this.cmdUploadScreenshot.Text = "Upload Screen Shot";
            this.cmdUploadScreenshot.Click += new System.EventHandler(this.cmdUploadScreenshot_Click);
            // 
            // ftp1
            // 
            this.ftp1.Password = null;
            this.ftp1.ServerAddress = null;
            this.ftp1.UserName = null;
            // 
            // statusBar1
            // 
            this.statusBar1.Location = new System.Drawing.Point(0, 490);
            this.statusBar1.Name = "statusBar1";
            this.statusBar1.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
                                                                                           this.status1});
            this.statusBar1.ShowPanels = true;
            this.statusBar1.Size = new System.Drawing.Size(490, 22);
            this.statusBar1.SizingGrip = false;
            this.statusBar1.TabIndex = 86;
            // 
            // status1
            // 
            this.status1.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
            this.status1.Name = "status1";
            this.status1.Width = 490;
            // 
            // cmdUploadFile
            // 
            this.cmdUploadFile.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdUploadFile.Location = new System.Drawing.Point(148, 424);
            this.cmdUploadFile.Name = "cmdUploadFile";
            this.cmdUploadFile.Size = new System.Drawing.Size(128, 24);
            this.cmdUploadFile.TabIndex = 5;
            this.cmdUploadFile.Text = "Upload File";
            this.cmdUploadFile.Click += new System.EventHandler(this.cmdUploadFile_Click);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(12, 376);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(464, 44);
            this.label5.TabIndex = 88;
            this.label5.Text = resources.GetString("label5.Text");
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(12, 456);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(464, 28);
            this.label6.TabIndex = 89;
            this.label6.Text = "Normally a SellaRen representative will reply in 24-72 hours (business days only). " +
                " If no response was received after 72 hours, please send an email to support@vendor.example.";
            // 
            // Send_GARRITIX_Message
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(490, 512);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cmdUploadFile);
            this.Controls.Add(this.statusBar1);
            this.Controls.Add(this.cmdUploadScreenshot);
            this.Controls.Add(this.txtEmail);
            this.Controls.Add(this.txtMessage);
            this.Controls.Add(this.txtSubject);
            this.Controls.Add(this.txtFrom);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cmdSend);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Send_GARRITIX_Message";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Send Message to SellaRen Support";
            this.Load += new System.EventHandler(this.Send_GARRITIX_Message_Load);
            this.Closed += new System.EventHandler(this.Send_GARRITIX_Message_Closed);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.Send_GARRITIX_Message_Closing);
            ((System.ComponentModel.ISupportInitialize)(this.status1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion

		#region Events
		private void cmdSend_Click(object sender, System.EventArgs e)
		{
			SendMessage();		
		}

		/// <summary>
		/// Lets a caller preset the subject and message and lock either one against editing. A
		/// preset "Request Removal of User" subject still triggers the extra confirmation and the
		/// extra recipient.
		/// </summary>
		public void FillInMessage(string Subject, string MessageInfo, bool LockSubject, bool LockMessage)
		{
			txtSubject.Text = Subject;
			txtMessage.Text = MessageInfo;
			txtSubject.ReadOnly = LockSubject;
			txtMessage.ReadOnly = LockMessage;

		}


		#endregion

		#region	Send Email

		private void SendMessage()
		{
			// Only a field that is exactly empty is rejected; a field holding only spaces passes.
			if(txtFrom.Text=="")
			{
				System.Windows.Forms.MessageBox.Show("Please enter a FROM name.");
				txtFrom.Focus();
				return;
			}
			if(txtEmail.Text=="")
			{
				System.Windows.Forms.MessageBox.Show("Please enter a return email address.");
				txtEmail.Focus();
				return;
			}
			if(txtMessage.Text=="")
			{
				System.Windows.Forms.MessageBox.Show("Please enter a message.");
				txtMessage.Focus();
				return;
			}
			// This exact, case-sensitive subject asks for confirmation first, with No as the
			// default button; ActualSend also adds a second recipient for it.
			if(txtSubject.Text=="Request Removal of User")
			{
				if(System.Windows.Forms.MessageBox.Show(this,"To remove stuck users:\r\n\r\n1) Go to computer who has the stuck username\r\n2) Log into EBis with the username who is stuck.\r\n\r\nContinue and request removal code?","Have you tried to remove the user?",System.Windows.Forms.MessageBoxButtons.YesNo,System.Windows.Forms.MessageBoxIcon.Question,System.Windows.Forms.MessageBoxDefaultButton.Button2)==DialogResult.No)
				{
					return;
				}
			}
			ActualSend();
		}

		/// <summary>
		/// The form's own cursor is set first. If there is no MDI parent, reaching the parent
		/// throws and the exception is swallowed, so only the form's cursor changes.
		/// </summary>
		private void SetCursorWait(bool Wait)
		{
			try
			{
				if(Wait)
				{
					this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
					this.MdiParent.Cursor = System.Windows.Forms.Cursors.WaitCursor;
				}
				else
				{
					this.Cursor = System.Windows.Forms.Cursors.Default;
					this.MdiParent.Cursor = System.Windows.Forms.Cursors.Default;
				}
			}
			catch(Exception){}
		}

		private void ActualSend()
		{
			try
			{
				SetCursorWait(true);
				// A failure here, or anywhere before the SMTP block, ends in the outer catch with
				// the general "could not be sent" message.
				string strCompany = LanraRel.Config.CompanyInfo.GetMainCompanyName(mySettings.dbString);

				VersionInfo myVInfo = new VersionInfo();
				string strSend = txtMessage.Text;
				// For two uploads, the body is the text, three line breaks, the footer marker, the
				// Company and Version lines, then "Files Attached:" and each link on its own line.
				strSend += "\r\n\r\n\r\n---EBis Footer Info---";
				strSend += "\r\nCompany: " + strCompany;
				strSend += "\r\nVersion: " + myVInfo.BuildNumber;
				if(fileList.Count>0)
				{
					//Add Files
					strSend += "\r\n\r\nFiles Attached:";
					for(int intc=0;intc<fileList.Count;intc++)
					{
						strSend += "\r\n" + fileList[intc].ToString();
					}
				}

				// The reply address is also put at the top of the body, so it stays visible when
				// the sender is replaced in the retry.
				strSend = "***** REPLY TO: " + txtEmail.Text + "\r\n\r\n" + strSend;

				try
				{
					// Port 587 with EnableSsl upgrades the connection through STARTTLS; the 40000
					// ms timeout limits each Send call to 40 seconds.
					System.Net.Mail.SmtpClient MySmtpClient = new System.Net.Mail.SmtpClient(LanraRel.Config.Options_All.VendorServer(mySettings.dbString, "vendor_smtp_server", "smtp.gmail.com"), Convert.ToInt32(LanraRel.Config.Options_All.VendorServer(mySettings.dbString, "vendor_smtp_port", "587")));
					// A mail server set for this machine (vendor_smtp_server) is spoken to without TLS.
					MySmtpClient.EnableSsl = LanraRel.Config.Options_All.VendorServer(mySettings.dbString, "vendor_smtp_server", "") == "";
					MySmtpClient.Timeout = 40000;
					MySmtpClient.DeliveryMethod = System.Net.Mail.SmtpDeliveryMethod.Network;
					MySmtpClient.UseDefaultCredentials =  false;
					MySmtpClient.Credentials = new System.Net.NetworkCredential("YOUR_SMTP_USER", "YOUR_SMTP_PASSWORD");
					System.Net.Mail.MailMessage email = new System.Net.Mail.MailMessage("sender@vendor.example", "support@vendor.example");
					if(txtSubject.Text=="Request Removal of User")
					{
						email.To.Add("manager@vendor.example");
					}
					email.BodyEncoding = System.Text.Encoding.UTF8;
					// The user's address becomes From with the display name "(From EBis)". An
					// invalid address makes MailAddress throw, and that lands in the catch titled
					// "Error: A".
					System.Net.Mail.MailAddress mfrom = new System.Net.Mail.MailAddress(txtEmail.Text,"(From EBis)");
					email.From = mfrom;
					email.Subject = txtSubject.Text;
					email.Body = strSend;
					try
					{
						// If sending with the user's address fails, the retry uses a fixed
						// no-reply sender and keeps the user's address in the body.
						MySmtpClient.Send(email);
					}
					catch(Exception)
					{
						System.Net.Mail.MailAddress mfrom2 = new System.Net.Mail.MailAddress("noreply@vendor.example","(From EBis)");
						email.From = mfrom2;

						email.Body = "***** REPLY TO: " + txtEmail.Text + "\r\n\r\n" + strSend;
						
						try
						{
							MySmtpClient.Send(email);
						}
						catch(Exception e)
						{
							System.Windows.Forms.MessageBox.Show("This message could not be sent.  Please send an email to support@vendor.example with the information you entered on this screen.\r\n\r\nError:\r\n" + e.Message,"Email not sent",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Warning);
							SetCursorWait(false);
							return;
						}
					}
					System.Windows.Forms.MessageBox.Show("This message has been sent successfully.");
					SetCursorWait(false);

					// Clearing the list before Close keeps the Closing handler from asking about
					// unsent uploads.
					fileList.Clear();
					Close();
				}
				catch(Exception e)
				{
					System.Windows.Forms.MessageBox.Show("This message could not be sent.  Please send an email to support@vendor.example with the information you entered on this screen.\r\n\r\nError:\r\n" + e.Message,"Email not sent (Error: A)",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Warning);
				}
				SetCursorWait(false);
			}
			catch(Exception e)
			{
				SetCursorWait(false);
				System.Windows.Forms.MessageBox.Show("The message could not be sent.  Reason:\r\n" + e.Message);
			}

		}

		#endregion




		private void Send_GARRITIX_Message_Load(object sender, System.EventArgs e)
		{
			txtSubject.Focus();
		}

		private void Send_GARRITIX_Message_Closed(object sender, System.EventArgs e)
		{
			// Saves the position under the form's Name, the same key the constructor reads. It
			// then disconnects and disposes the FTP component, ignoring errors such as a
			// connection that was never opened.
			RensaTra.Controls.WindowSettings.SetWindowSettings(mySettings.dbString,mySettings.strUserName,this.Name,this.Left,this.Top);
			try
			{
				ftp1.Disconnect();
				ftp1.Dispose();
			}
			catch(Exception)
			{
			}
		}

		private void Send_GARRITIX_Message_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if(fileList.Count>0)
			{
				// No is the default button; answering No cancels the close so the uploaded links
				// are kept.
				if(System.Windows.Forms.MessageBox.Show(this,"You have uploaded pictures.\r\n\r\nAre you sure you want to not send this message?","Do Not Send?",System.Windows.Forms.MessageBoxButtons.YesNo,System.Windows.Forms.MessageBoxIcon.Question,System.Windows.Forms.MessageBoxDefaultButton.Button2)==DialogResult.No)
				{
					e.Cancel=true;
				}
			}
		}

	

		private void cmdUploadScreenshot_Click(object sender, System.EventArgs e)
		{
			SendImage();
		}

		private void cmdUploadFile_Click(object sender, System.EventArgs e)
		{
			SendFile();
		}


		private void SendImage()
		{
			if(System.Windows.Forms.MessageBox.Show(this,"This requires that a screenshot is on your clipboard.\r\n\r\nDid you press the \"Prnt Scrn\" key already?","Image on Clipboard?",System.Windows.Forms.MessageBoxButtons.YesNo,System.Windows.Forms.MessageBoxIcon.Question,System.Windows.Forms.MessageBoxDefaultButton.Button2)==DialogResult.Yes)
			{
				SetCursorWait(true);
				try
				{
					// Atalasoft reads the clipboard image using the form's window handle. A
					// failure here, or while saving, only resets the cursor and shows no message.
					AtalaImage image = AtalaImage.ImageFromClipboard(this.Handle); 
					pic_filename = mySettings.UsingCompany;
					pic_filename = CalvaTia.Text.TextFuncs.Left(pic_filename,8).Replace(" ","").Replace("'","");
					// The file time makes each screenshot name unique after a company prefix of at
					// most eight characters, with spaces and apostrophes removed.
					pic_filename += DateTime.Now.ToFileTime() + ".jpg";
					// The JPEG is written into the program's startup folder, so that folder must
					// be writable.
					pic_fullpath = System.Windows.Forms.Application.StartupPath + "\\" + pic_filename;
					image.Save(pic_fullpath,ImageType.Jfif,null);
					try
					{
						// Set before uploading so that ActualUpload's error text and the
						// completion handler's cleanup treat this upload as a screenshot.
						file_isimage = true;
						ActualUpload();
					}
					catch(Exception err)
					{
						try
						{
							// Removes the temporary JPEG if the upload could not start.
							System.IO.File.Delete(pic_fullpath);
						}
						catch(Exception){}
						SetCursorWait(false);
						System.Windows.Forms.MessageBox.Show("The image could not be uploaded due to the following reason:\r\n\r\n" + err.Message);
					}
				}
				catch(Exception)
				{
					this.SetCursorWait(false);
				}

			}
		}


		private void RefreshScreen()
		{
			try{
			this.Refresh();
			this.MdiParent.Refresh();
			}
			catch(Exception){}
		}

		private void SendFile()
		{
			string file;

			OpenFileDialog opOpen = new OpenFileDialog();
			
			opOpen.Filter="All Files (*.*)|*.*";
			opOpen.CheckPathExists=true;
			opOpen.CheckFileExists=true;
			opOpen.Title="Select File to Upload";

			// Cancelling leaves file empty, so nothing is uploaded.
			if(opOpen.ShowDialog()==DialogResult.OK)
			{
				file = opOpen.FileName;
			}
			else
			{
				file="";
			}
			opOpen.Dispose();
			// Repaints this form and its parent after the dialog closes.
			this.RefreshScreen();

			if(file!="")
			{
				file_isimage=false;

				pic_fullpath = file;
				pic_filename = CalvaTia.FileIO.FileInfo.ReturnJustFileName(pic_fullpath);
				pic_filename = CalvaTia.Text.TextFuncs.Left(mySettings.UsingCompany,8).Replace("'","").Replace(" ","") + "_" + pic_filename;
				// For the file "my report.pdf", the name becomes the company prefix, "_", then
				// "my_report.pdf", because every remaining space becomes an underscore.
				pic_filename = pic_filename.Replace(" ","_");


				if(System.IO.File.Exists(pic_fullpath))
				{
					ActualUpload();
				}
				else
				{
					System.Windows.Forms.MessageBox.Show("The file selected cannot be found.");
				}
			}

		}

		private void ActualUpload()
		{
			try
			{
				SetCursorWait(true);
				System.IO.FileInfo fi = new System.IO.FileInfo(pic_fullpath);
				// The length is read before connecting because the progress handler divides by it;
				// for a zero-length file the ratio becomes NaN.
				this.pic_filesize = Convert.ToDouble(fi.Length);

				ftp1.ServerAddress = LanraRel.Config.Options_All.VendorServer(mySettings.dbString, "vendor_ftp_server", "uploads.example");
				ftp1.Port = Convert.ToInt32(LanraRel.Config.Options_All.VendorServer(mySettings.dbString, "vendor_ftp_port", "2700"));
				ftp1.DataConnectionType=ComponentSpace.Ftp.DataConnectionType.Outbound;
				ftp1.UserName = LanraRel.Config.Options_All.VendorServer(mySettings.dbString, "vendor_ftp_user", "YOUR_FTP_USER");
				ftp1.Password = LanraRel.Config.Options_All.VendorServer(mySettings.dbString, "vendor_ftp_password", "YOUR_FTP_PASSWORD");
				// Each upload opens its own passive-mode connection on the vendor's port (2700 unless vendor_ftp_port is set).
				ftp1.Connect();	

				// BeginUpload returns at once; the result arrives through UploadCompleted, which
				// disconnects.
				ftp1.BeginUpload(pic_fullpath,(LanraRel.Config.Options_All.VendorServer(mySettings.dbString, "vendor_ftp_folder", "") + "/" + pic_filename).TrimStart('/')); 
			}
			catch(Exception err)
			{
				this.SetCursorWait(false);
				// The error text depends on whether the source was the clipboard or a chosen file.
				if(file_isimage==true)
				{
					System.Windows.Forms.MessageBox.Show("The image on the clipboard could not be saved because of the following reason:\r\n\r\n" + err.Message);
				}
				else
				{
					System.Windows.Forms.MessageBox.Show("The file could not be saved because of the following reason:\r\n\r\n" + err.Message);
				}
			}

		}

		
		private void ftp1_DataTransferred(object sender, ComponentSpace.Ftp.DataTransferredEventArgs e)
		{
			try
			{
				double dblPercent = Convert.ToDouble(e.BytesTransferred);
				// For 512000 of 1024000 bytes, the ratio is 0.5, and the "p" format shows it as
				// 50.00 % (the exact form depends on culture).
				dblPercent = dblPercent / this.pic_filesize;
				
				
				dlgUpdateStatusBar fil2 = new dlgUpdateStatusBar(this.UpdateStatusBar);
				// Invoke runs UpdateStatusBar on the thread that owns the form, and waits for it
				// to finish.
				this.Invoke(fil2,new object[]{"Sending: " + dblPercent.ToString("p")});
			}
			catch(Exception){}
		}

		private delegate void dlgUpdateStatusBar(string text);

		private void UpdateStatusBar(string text)
		{
			this.status1.Text = text;
			this.statusBar1.Refresh();
		}

		

		/// <summary>
		/// Runs once for each finished upload. It disconnects, clears the status text, records the
		/// link built from the upload folder and pic_filename, and removes the temporary JPEG for
		/// screenshots.
		/// </summary>
		private void ftp1_UploadCompleted(object sender, ComponentSpace.Ftp.FtpOperationCompletedEventArgs e)
		{
			try
			{
				ftp1.Disconnect();
			}
			catch(Exception){}
			dlgUpdateStatusBar fil2 = new dlgUpdateStatusBar(this.UpdateStatusBar);
			this.Invoke(fil2,new object[]{""});
			fileList.Add("http://uploads.example/RensaTra_Ups/" + pic_filename);


			//Delete copy
			if(file_isimage==true)
			{
				try
				{
					System.IO.File.Delete(pic_fullpath);
				}
				catch(Exception){}
			}

			if(file_isimage==true)
			{
				// Both messages remind the user that the link reaches support only when the
				// message is sent.
				System.Windows.Forms.MessageBox.Show("The screenshot has been uploaded.\r\n\r\nPlease make sure to send a message, otherwise SellaRen will not receive the image.");
			}
			else
			{
				System.Windows.Forms.MessageBox.Show("The file has been uploaded.\r\n\r\nPlease make sure to send a message, otherwise SellaRen will not receive the file.");
			}
			this.SetCursorWait(false);
		}
	}
}
