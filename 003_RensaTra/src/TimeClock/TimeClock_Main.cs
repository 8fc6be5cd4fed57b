/*
 * Clocks a user in or out by a typed time clock code and can report a code's status. Enter or the
 * Process button goes through Process to Process_Usercode. That method first looks up the user. If
 * the user is logged into any service item, it warns, offers to jump to the first item through
 * Goto_ServiceItem, and stops without clocking. Otherwise TimeClock.EnterCodeToLogInOut toggles
 * the state, and its result picks the message shown. After a log-in or sign-out, events tell the
 * host; the log-in path may first ask for a job code. With bOnlyAddOne set, the form closes after
 * one success. Check Status asks for a code in a separate prompt and only reports the state.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;
using System.Data;
using EBisLib.Records.TimeClock;
using EBisLib.Records.WO;
using LanraRel.Config;


namespace RensaTra.TimeClock
{
	/// <summary>
	/// Summary description for TimeClock_Main.
	/// </summary>
	public class TimeClock_Main : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtCode;
		private System.Windows.Forms.Button cmdProcess;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.Button cmdStatus;

		private Settings mySettings;
		private System.Windows.Forms.Panel panelStd;
		/// <summary>
		/// Only the second constructor sets this; the first leaves it false.
		/// </summary>
		private bool bOnlyAddOne = false;

		public event GeneralDelegate UserLoggedInOrOut;
		public event GeneralDelegate_String UserLoggedOut_RefreshServiceTab;
		/// <summary>
		/// Receives the work order overview id, estimate id and item id of the first item the user
		/// is logged into.
		/// </summary>
		public event dlgGotoServiceItem	Goto_ServiceItem;

		private FingerPrintOptions mode;
		private bool bIsFingerPrint = false;


		public TimeClock_Main(Settings settings)
		{
			if (settings.IsFingerPrint)
			{
				bIsFingerPrint = true;
			}

			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			mySettings = settings;
			SetLayout();
		}

		/// <summary>
		/// This constructor does not read settings.IsFingerPrint, so bIsFingerPrint stays false
		/// here.
		/// </summary>
		public TimeClock_Main(Settings settings, bool OnlyAllowOneAdd)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			mySettings = settings;
			bOnlyAddOne = OnlyAllowOneAdd;
			SetLayout();
		}


		private void SetLayout()
		{
			// These are outer sizes and replace the size set by the designer.
			this.Width = 248;
			this.Height = 132;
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TimeClock_Main));
			this.label1 = new System.Windows.Forms.Label();
			this.txtCode = new System.Windows.Forms.TextBox();
			this.cmdProcess = new System.Windows.Forms.Button();
			this.cmdStatus = new System.Windows.Forms.Button();
			this.panelStd = new System.Windows.Forms.Panel();
			this.panelStd.SuspendLayout();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 4);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(192, 16);
			this.label1.TabIndex = 0;
			this.label1.Text = "&Enter Your Time Clock Code";
			// 
			// txtCode
			// 
			this.txtCode.Location = new System.Drawing.Point(8, 24);
			this.txtCode.MaxLength = 200;
			this.txtCode.Name = "txtCode";
			this.txtCode.PasswordChar = '*';
			this.txtCode.Size = new System.Drawing.Size(216, 21);
			this.txtCode.TabIndex = 0;
			this.txtCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCode_KeyPress);
			// 
			// cmdProcess
			// 
			this.cmdProcess.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdProcess.Location = new System.Drawing.Point(136, 56);
			this.cmdProcess.Name = "cmdProcess";
			this.cmdProcess.Size = new System.Drawing.Size(88, 24);
			this.cmdProcess.TabIndex = 1;
			this.cmdProcess.Text = "&Process";
			this.cmdProcess.Click += new System.EventHandler(this.cmdProcess_Click);
			// 
			// cmdStatus
			// 
			this.cmdStatus.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdStatus.Location = new System.Drawing.Point(8, 56);
			this.cmdStatus.Name = "cmdStatus";
			this.cmdStatus.Size = new System.Drawing.Size(88, 24);
			this.cmdStatus.TabIndex = 2;
			this.cmdStatus.Text = "Check &Status";
			this.cmdStatus.Click += new System.EventHandler(this.cmdStatus_Click);
			// 
			// panelStd
			// 
			this.panelStd.Controls.Add(this.txtCode);
			this.panelStd.Controls.Add(this.cmdProcess);
			this.panelStd.Controls.Add(this.cmdStatus);
			this.panelStd.Controls.Add(this.label1);
			this.panelStd.Location = new System.Drawing.Point(4, 8);
			this.panelStd.Name = "panelStd";
			this.panelStd.Size = new System.Drawing.Size(232, 88);
			this.panelStd.TabIndex = 0;
			// 
			// TimeClock_Main
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(239, 100);
			this.Controls.Add(this.panelStd);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "TimeClock_Main";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "EBis Time Clock";
			this.panelStd.ResumeLayout(false);
			this.panelStd.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion


		#region Screen Processing
		private void txtCode_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// 13 is Enter and 27 is Escape; marking them handled keeps the keys out of the text
			// box.
			if (e.KeyChar == (Char)13)
			{
				e.Handled = true;
				Process();
			}
			else if (e.KeyChar == (Char)27)
			{
				e.Handled = true;
				Close();
			}
		}


		private void RefreshScreen()
		{
			try
			{
				// MdiParent is null when the form is not an MDI child; the exception is swallowed
				// after this form has already refreshed.
				this.Refresh();
				this.MdiParent.Refresh();
			}
			catch (Exception)
			{}
		}


		private void SetCursorWait(bool SetWait)
		{
			try
			{
				//Set the cursor
				if (SetWait)
				{
					this.Cursor = Cursors.WaitCursor;
					// As in RefreshScreen, with no MDI parent the exception is swallowed after
					// this form's own cursor is set.
					this.MdiParent.Cursor = Cursors.WaitCursor;
				}
				else
				{
					this.Cursor = Cursors.Default;
					this.MdiParent.Cursor = Cursors.Default;
				}
			}
			catch (Exception)
			{}
		}
		#endregion


		#region Process Time Clock
		private void cmdProcess_Click(object sender, System.EventArgs e)
		{
			Process();
		}


		private void Process_Usercode(String code)
		{
			//Get the user
			String UserName = LanraRel.Config.Users.GetUserNameFromTimeClockCode(mySettings.dbString, code);

            // If the user is still blank, then not found...
            if (UserName == "")
            {
                // An empty user name means no user matched the code; the code is selected so it
                // can be retyped.
                MessageBox.Show(this, "Please enter a valid code and try again.", "7700");
                txtCode.Focus();
                txtCode.SelectAll();
                return;
            }

			// Any row stops processing, whether the user would be clocking in or out.
			DataTable dtCheck = EBisLib.Records.WO.Service.ItemsTechIsLoggedInOn(mySettings.dbString, UserName);
			if (dtCheck.Rows.Count > 0)
			{
				String strList = "";
				Int32 j;
				for (j = 0; j < dtCheck.Rows.Count; j++)
				{
					// Each row adds one line of the form "work order, Item #item number".
					strList = CalvaTia.Formatting.Formatting.AddLineToString(strList, dtCheck.Rows[j]["work_order"].ToString() + ", Item #" + dtCheck.Rows[j]["item_num"].ToString(), false);
				}

				String strListMessage = "";
				// With one item the message names it; with several it lists them all but offers
				// only the first.
				if (dtCheck.Rows.Count == 1)
				{
					strListMessage = "Your are currently logged into " + strList + ".  You must log out of this item before continuing.\r\n\r\nWould you like to go to this item now?";
				}
				else
				{
					strListMessage = "Your are currently logged into the following items:\r\n\r\n" + strList + "\r\n\r\nWould you like to go to the first item now?";
				}
				
				DialogResult answer = MessageBox.Show(this, strListMessage, 
					"Cannot log out", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
			
				if (answer == DialogResult.Yes)
				{	
					try
					{
						if (this.Goto_ServiceItem != null)
						{
							// Only row 0 is used; if no handler is attached nothing happens, and
							// conversion or handler exceptions are swallowed.
							this.Goto_ServiceItem(Convert.ToInt64(dtCheck.Rows[0]["wo_overview_id"]), 
								Convert.ToInt64(dtCheck.Rows[0]["wo_estimate_id"]), 
								Convert.ToInt64(dtCheck.Rows[0]["id"]));
						}
					}
					catch (Exception)
					{}
				}
			}
			else
			{
				//Proceed with processing log in or out
				TimeClock_Results ivResults = EBisLib.Records.TimeClock.TimeClock.EnterCodeToLogInOut(mySettings.dbString, code);
				// Exactly one branch below runs; a result not matched by any branch shows no
				// message.
				EnumEnterCodeResult ivRes = ivResults.Results;

				//See if it is a bad code
				if (ivRes == EnumEnterCodeResult.BadCode)
				{
					MessageBox.Show(this, "Please enter a valid code and try again.", "7701");
					txtCode.Focus();
					txtCode.SelectAll();
				}
                // If the uses is a General user account, you can't login on them.
                else if (ivRes == EnumEnterCodeResult.NoUser)
                {
                    MessageBox.Show(this, "This user account is setup as a \"General Account\".  Please have this removed from your user profile (View > Preferences > Users tab > General Ifno tab) and try again.", "7701g");
                    txtCode.Focus();
                    txtCode.SelectAll();
                }
				else if (ivRes == EnumEnterCodeResult.UnDefined)
				{
                    // The undefined-result message depends on whether the accounting option is on
                    // for the current location.
                    if (LanraRel.Config.Options.Accounting__UsingSBA(this.mySettings.dbString, this.mySettings.glb_LocNow))
                    {
                        MessageBox.Show(this, "An undefined result was returned.\r\n\r\nThe most likely reason is the SBA application was updated, and the integration was not re-enabled.\r\n\r\nPlease consult the EBis SBA Integration setup documentation for how to re-enable the integration.", "7702");
                    }
                    else
                    {
                        MessageBox.Show(this, "An undefined result was returned.  Please try again later.", "7702");
                    }
					txtCode.Focus();
					txtCode.SelectAll();
				}
				//If the user was enterned in, tell them, and clear the screen
				else if (ivRes == EnumEnterCodeResult.LoggedIn)
				{
					// The host is notified before the optional job-code dialog and the
					// confirmation message.
					FireUserLoggedInOrOut();

					//Check for the option of choosing a job code
					if (mySettings.TimeClock_UseJobCodes && !mySettings.TimeClock_Entries_DefaultAndNoPrompt)
					{
						// Asked only when job codes are in use and default-with-no-prompt is off;
						// the id from the log-in result is passed on.
						TimeClock_JobCode f = new TimeClock_JobCode(mySettings, ivResults.ID);
						f.ShowDialog();
						f.Dispose();
						f = null;
					}

					MessageBox.Show(this, "You are now logged IN, " + UserName + ".");
					txtCode.Text = "";
					txtCode.Focus();

					//See if we only want to allow one log in
					if (bOnlyAddOne)
					{
						// Closes only after a successful log-in or sign-out; failed codes keep the
						// form open.
						Close();
					}
				}
				//If the user was signed out, tell them and clear the screen
				else if (ivRes == EnumEnterCodeResult.SignedOut)
				{
					FireUserLoggedInOrOut();
					// Only the sign-out path sends the user name, for the host to refresh its
					// service tab.
					if (UserLoggedOut_RefreshServiceTab != null)
					{
						UserLoggedOut_RefreshServiceTab(UserName);
					}
					MessageBox.Show(this, "You are now logged OUT, " + UserName + ".");
					txtCode.Text = "";
					txtCode.Focus();

					//See if we only want to allow one log in
					if (bOnlyAddOne)
					{
						Close();
					}
				}
			}
		}


		private void Process()
		{
			// Only a fully empty box is rejected; spaces pass on to the lookup.
			if (txtCode.Text == "")
			{
				MessageBox.Show(this, "Please enter a TimeClock code and try again.");
				return;
			}

			Process_Usercode(txtCode.Text);
		}



		private void FireUserLoggedInOrOut()
		{
			if (this.UserLoggedInOrOut != null)
			{
				UserLoggedInOrOut();
			}
		}
		#endregion




		private void cmdStatus_Click(object sender, System.EventArgs e)
		{
            string UserCode = ObreRa.MultiUse.EnterName.ShowScreen("Check Time Clock Status", "Time Clock Code", "", false, true, "&Check", false);
			RefreshScreen();

			// An empty result from the prompt skips the status check.
			if (UserCode != "")
			{
				ShowStatus(UserCode);
			}
		}


		private void ShowStatus(String TimeClockCode)
		{
			// Reports only: no event is raised and the code box is left unchanged; Focus and
			// Select return focus to this form before each message.
			EnumEnterCodeResult ivRes = EBisLib.Records.TimeClock.TimeClock.CheckStatus(mySettings.dbString, TimeClockCode);
			if (ivRes == EnumEnterCodeResult.BadCode)
			{
				Focus();
				this.Select();
				MessageBox.Show(this, "An invalid code was entered.");
			}
			else if (ivRes == EnumEnterCodeResult.LoggedIn)
			{
				Focus();
				this.Select();
				MessageBox.Show(this, "This user is currently logged IN.");
			}
			else if (ivRes == EnumEnterCodeResult.SignedOut)
			{
				Focus();
				this.Select();
				MessageBox.Show(this, "This user is currently logged OUT.");
			}
			else
			{
				// Every other result, NoUser and UnDefined included, ends here.
				Focus();
				this.Select();
				MessageBox.Show(this, "An undefined error occurred.");
			}
		}


	}
}
