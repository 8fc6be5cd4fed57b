/*
 * Lets an administrator list logged-in users, send them a typed message, and force the application
 * to close on every computer. User names come from the database through mySettings.dbString. To
 * send a message, each chosen name is looked up to a host and port, collected into a table and
 * handed to SendToMulipleHosts. Both shutdown choices ask twice for confirmation; the warned one
 * starts a one-second timer that sends the shutdown after sixty ticks, unless the form is closed
 * first.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Threading;

using System.Net.Sockets;
using C1.Win.C1Command;

using System.Timers;

using CalvaTia.Controls;
using CalvaTia.Com;


namespace RensaTra.Admin
{
	public class RemoteAdmin : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ListBox listAll;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button cmdShutDown;
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button cmdSendMsg;
		private System.Windows.Forms.Button cmdClear;
		private System.Windows.Forms.Button cmdAddAll;
		private System.Windows.Forms.ListBox listUsers;
		private System.Windows.Forms.Button cmdRefresh;
		private System.Windows.Forms.TextBox txtMsg;
		private C1.Win.C1Command.C1ContextMenu c1ContextMenu1;
		private C1.Win.C1Command.C1CommandHolder c1CommandHolder1;
		private C1.Win.C1Command.C1CommandLink c1CommandLink2;
		private C1.Win.C1Command.C1Command c1WarnFirst;
		private C1.Win.C1Command.C1CommandLink c1CommandLink3;
		private C1.Win.C1Command.C1Command c1ShutDownNow;

		/// <summary>
		/// Supplies the connection string for every lookup and the sender name put into warning
		/// messages.
		/// </summary>
		private Settings mySettings;
		/// <summary>
		/// Created only when a warned shutdown is confirmed, so it stays null until then;
		/// timerStarted guards the Closing handler's use of it.
		/// </summary>
		private System.Timers.Timer myTimer;

		private System.Windows.Forms.StatusBar statusBar1;
		private System.Windows.Forms.StatusBarPanel status_Progress;

		private int intForTimer;
		private bool timerStarted;
		public RemoteAdmin(Settings settings)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Stored here because the Load handler already queries the database with it.
			mySettings = settings;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}



		private void RemoteAdmin_Enter(object sender, System.EventArgs e)
		{
		}
		private void SendMessage_Load(object sender, System.EventArgs e)
		{
			LoadListBox(listAll);
		}

		private void SendMessage_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Stopping the timer here is what cancels a pending warned shutdown, as the status
			// text tells the user; the check avoids touching myTimer when no countdown was
			// created.
			if (this.timerStarted == true)
			{
				myTimer.Stop();
				intForTimer = 0;
			}
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(RemoteAdmin));
			this.listAll = new System.Windows.Forms.ListBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.listUsers = new System.Windows.Forms.ListBox();
			this.cmdShutDown = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.cmdRefresh = new System.Windows.Forms.Button();
			this.cmdAddAll = new System.Windows.Forms.Button();
			this.cmdClear = new System.Windows.Forms.Button();
			this.cmdSendMsg = new System.Windows.Forms.Button();
			this.label3 = new System.Windows.Forms.Label();
			this.txtMsg = new System.Windows.Forms.TextBox();
			this.c1ContextMenu1 = new C1.Win.C1Command.C1ContextMenu();
			this.c1CommandLink2 = new C1.Win.C1Command.C1CommandLink();
			this.c1WarnFirst = new C1.Win.C1Command.C1Command();
			this.c1CommandLink3 = new C1.Win.C1Command.C1CommandLink();
			this.c1ShutDownNow = new C1.Win.C1Command.C1Command();
			this.c1CommandHolder1 = new C1.Win.C1Command.C1CommandHolder();
			this.statusBar1 = new System.Windows.Forms.StatusBar();
			this.status_Progress = new System.Windows.Forms.StatusBarPanel();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1CommandHolder1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.status_Progress)).BeginInit();
			this.SuspendLayout();
			// 
			// listAll
			// 
			this.listAll.Location = new System.Drawing.Point(12, 36);
			this.listAll.Name = "listAll";
			this.listAll.Size = new System.Drawing.Size(128, 160);
			this.listAll.TabIndex = 0;
			this.listAll.DoubleClick += new System.EventHandler(this.listAll_DoubleClick);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(12, 20);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(100, 16);
			this.label1.TabIndex = 1;
			this.label1.Text = "List of All Users";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(220, 20);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(116, 16);
			this.label2.TabIndex = 3;
			this.label2.Text = "Send Message to";
			// 
			// listUsers
			// 
			this.listUsers.Location = new System.Drawing.Point(220, 36);
			this.listUsers.Name = "listUsers";
			this.listUsers.Size = new System.Drawing.Size(124, 160);
			this.listUsers.TabIndex = 2;
			this.listUsers.DoubleClick += new System.EventHandler(this.listUsers_DoubleClick);
			// 
			// cmdShutDown
			// 
			this.cmdShutDown.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdShutDown.Location = new System.Drawing.Point(12, 352);
			this.cmdShutDown.Name = "cmdShutDown";
			this.cmdShutDown.Size = new System.Drawing.Size(356, 24);
			this.cmdShutDown.TabIndex = 4;
			this.cmdShutDown.Text = "Force Shut Down EBis On All Computers";
			this.cmdShutDown.Click += new System.EventHandler(this.cmdShutDown_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.cmdRefresh);
			this.groupBox1.Controls.Add(this.cmdAddAll);
			this.groupBox1.Controls.Add(this.cmdClear);
			this.groupBox1.Controls.Add(this.cmdSendMsg);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.txtMsg);
			this.groupBox1.Controls.Add(this.listAll);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.listUsers);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox1.Location = new System.Drawing.Point(12, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(356, 332);
			this.groupBox1.TabIndex = 5;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Send Message";
			// 
			// cmdRefresh
			// 
			this.cmdRefresh.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdRefresh.Location = new System.Drawing.Point(148, 172);
			this.cmdRefresh.Name = "cmdRefresh";
			this.cmdRefresh.Size = new System.Drawing.Size(64, 24);
			this.cmdRefresh.TabIndex = 9;
			this.cmdRefresh.Text = "Refresh";
			this.cmdRefresh.Click += new System.EventHandler(this.cmdRefresh_Click);
			// 
			// cmdAddAll
			// 
			this.cmdAddAll.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdAddAll.Location = new System.Drawing.Point(148, 116);
			this.cmdAddAll.Name = "cmdAddAll";
			this.cmdAddAll.Size = new System.Drawing.Size(64, 24);
			this.cmdAddAll.TabIndex = 8;
			this.cmdAddAll.Text = "Add All";
			this.cmdAddAll.Click += new System.EventHandler(this.cmdAddAll_Click);
			// 
			// cmdClear
			// 
			this.cmdClear.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdClear.Location = new System.Drawing.Point(148, 144);
			this.cmdClear.Name = "cmdClear";
			this.cmdClear.Size = new System.Drawing.Size(64, 24);
			this.cmdClear.TabIndex = 7;
			this.cmdClear.Text = "Clear";
			this.cmdClear.Click += new System.EventHandler(this.cmdClear_Click);
			// 
			// cmdSendMsg
			// 
			this.cmdSendMsg.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdSendMsg.Location = new System.Drawing.Point(252, 296);
			this.cmdSendMsg.Name = "cmdSendMsg";
			this.cmdSendMsg.Size = new System.Drawing.Size(92, 23);
			this.cmdSendMsg.TabIndex = 6;
			this.cmdSendMsg.Text = "Send &Message";
			this.cmdSendMsg.Click += new System.EventHandler(this.cmdSendMsg_Click);
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(12, 204);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(128, 16);
			this.label3.TabIndex = 5;
			this.label3.Text = "Message to Send";
			// 
			// txtMsg
			// 
			this.txtMsg.Location = new System.Drawing.Point(12, 220);
			this.txtMsg.Multiline = true;
			this.txtMsg.Name = "txtMsg";
			this.txtMsg.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtMsg.Size = new System.Drawing.Size(332, 68);
			this.txtMsg.TabIndex = 4;
			this.txtMsg.Text = "";
			// 
			// c1ContextMenu1
			// 
			this.c1ContextMenu1.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
																								this.c1CommandLink2,
																								this.c1CommandLink3});
			this.c1ContextMenu1.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
			this.c1ContextMenu1.Name = "c1ContextMenu1";
			// 
			// c1CommandLink2
			// 
			this.c1CommandLink2.Command = this.c1WarnFirst;
			this.c1CommandLink2.Text = "Warn && Shutdown in 1 Minute";
			// 
			// c1WarnFirst
			// 
			this.c1WarnFirst.Name = "c1WarnFirst";
			this.c1WarnFirst.Text = "Warn && Shutdown in 5 minutes";
			this.c1WarnFirst.Click += new C1.Win.C1Command.ClickEventHandler(this.c1WarnFirst_Click);
			// 
			// c1CommandLink3
			// 
			this.c1CommandLink3.Command = this.c1ShutDownNow;
			// 
			// c1ShutDownNow
			// 
			this.c1ShutDownNow.Name = "c1ShutDownNow";
			this.c1ShutDownNow.Text = "Shut Down Now";
			this.c1ShutDownNow.Click += new C1.Win.C1Command.ClickEventHandler(this.c1ShutDownNow_Click);
			// 
			// c1CommandHolder1
			// 
			this.c1CommandHolder1.Commands.AddRange(new C1.Win.C1Command.C1Command[] {
																						 this.c1ContextMenu1,
																						 this.c1WarnFirst,
																						 this.c1ShutDownNow});
			this.c1CommandHolder1.Owner = this;
			// 
			// statusBar1
			// 
			this.statusBar1.Location = new System.Drawing.Point(0, 390);
			this.statusBar1.Name = "statusBar1";
			this.statusBar1.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
																						   this.status_Progress});
			this.statusBar1.ShowPanels = true;
			this.statusBar1.Size = new System.Drawing.Size(382, 22);
			this.statusBar1.SizingGrip = false;
			this.statusBar1.TabIndex = 100;
			// 
			// status_Progress
			// 
			this.status_Progress.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
			this.status_Progress.Width = 382;
			// 
			// RemoteAdmin
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(382, 412);
			this.Controls.Add(this.statusBar1);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.cmdShutDown);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "RemoteAdmin";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Remote Administrator";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.SendMessage_Closing);
			this.Load += new System.EventHandler(this.SendMessage_Load);
			this.Enter += new System.EventHandler(this.RemoteAdmin_Enter);
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.c1CommandHolder1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.status_Progress)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		private void cmdShutDown_Click(object sender, System.EventArgs e)
		{

			// Uses the button's top-left in form coordinates, so the menu opens over the button
			// itself.
			System.Drawing.Point p = new Point(this.cmdShutDown.Left, this.cmdShutDown.Top);
			this.c1ContextMenu1.ShowContextMenu(this, p);
		}

		private void ShutDownAllComputers_Now()
		{
			// No is the default on both prompts, so two deliberate Yes answers are needed before
			// anything is sent.
			if (MessageBox.Show(this, "Are you sure you want to immediately shut down EBis on all computers, including this computer?" + System.Environment.NewLine + System.Environment.NewLine + "Continue?", "Shut down EBis on all computers?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
			{

				if (MessageBox.Show(this, "Using the force shut down feature will exit EBis and may not save other user's data they are currently editing.  Continue?", "WARNING", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
				{
					ActualShutDown();
				}
			}
		}
		private void ShutDownAllComputers_FewMinutes()
		{
			if (MessageBox.Show(this, "Are you sure you want to warn all users and then shut down EBis on all computers, including this computer, in 1 minute?" + System.Environment.NewLine + System.Environment.NewLine + "Continue?", "Warn and shut down EBis on all computers?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
			{

				if (MessageBox.Show(this, "Using the force shut down feature will exit EBis and may not save other user's data they are currently editing.  Continue?", "WARNING", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
				{
					EBisMsg ebisMsg = new EBisMsg();
					// The warning goes to every computer returned by AllComputers_HostNames, not
					// only to users picked in the lists.
					string strMessage = ebisMsg.Create_MessageWarning(mySettings.strUserName, "EBis will shut down automatically in 1 minute.  Please save your work and exit EBis now.");
					
					DataTable dtHost = EBisLib.Com.GetEBisNetworkInfo.AllComputers_HostNames(mySettings.dbString);
					CalvaTia.Com.Send.SendToMulipleHosts(dtHost, strMessage);
					

					// Stop any countdown already running so only one timer sends the shutdown.
					if (timerStarted == true)
					{
						myTimer.Stop();
					}
					//Start timer
					myTimer = new System.Timers.Timer();  
					// Raises Elapsed on the form's UI thread, which lets TimerElapsed set the
					// status bar text directly.
					myTimer.SynchronizingObject = this;
					myTimer.Elapsed += new ElapsedEventHandler(TimerElapsed);   
					myTimer.Interval = 1000; // 1000 ms is 1 second
					// Reset before Start so each countdown begins at 60 seconds.
					intForTimer = 0;
					myTimer.Start();
					timerStarted = true;
				}
			}
		}

		private void TimerElapsed(Object e, ElapsedEventArgs args)  
		{
			int intMax = 0;
			// Each tick is one second: the first tick gives intMax 59, and the sixtieth gives 0,
			// which triggers the shutdown.
			intForTimer++; //increment the counter

			intMax = 60 - intForTimer;  //Shutdown after sixty seconds
			status_Progress.Text = "EBis will shut down in " + intMax.ToString() + " seconds.  To cancel, close this screen.";

			if (intMax <= 0)
			{
				status_Progress.Text = "Shutting down EBis.";
				// Stopping before ActualShutDown keeps later ticks from sending the shutdown
				// again; clearing timerStarted stops the Closing handler from touching the timer
				// afterwards.
				myTimer.Stop();
				timerStarted = false;

				ActualShutDown();
			}
		}
		private void ActualShutDown()
		{
			EBisMsg ebisMsg = new EBisMsg();
			// Both shutdown paths end here, so they send the same message to a host list fetched
			// fresh from the database.
			string strMessage = ebisMsg.Create_ShutDownAllComputers();

			DataTable dtHost = EBisLib.Com.GetEBisNetworkInfo.AllComputers_HostNames(mySettings.dbString);
			CalvaTia.Com.Send.SendToMulipleHosts(dtHost, strMessage);
		}
		private void cmdRefresh_Click(object sender, System.EventArgs e)
		{
			LoadListBox(listAll);
		}

		private void cmdClear_Click(object sender, System.EventArgs e)
		{
			// Reloading listAll after emptying listUsers puts every logged-in user back on the
			// left.
			listUsers.Items.Clear();
			LoadListBox(listAll);

		}

		private void cmdAddAll_Click(object sender, System.EventArgs e)
		{
			// Fills the right-hand list from the database rather than copying listAll, then
			// empties listAll so no name shows in both.
			LoadListBox(listUsers);
			listAll.Items.Clear();
		}
		private void LoadAllUsers()
		{
			LoadListBox(listAll);
		}

		private void LoadListBox(ListBox lbox)
		{
			// Only the first column of each row is used, as a string; an empty result leaves the
			// box empty because it is cleared first.
			System.Data.DataTable dtTable = EBisLib.Com.GetEBisNetworkInfo.LoggedIn_EBisUserNames(mySettings.dbString);
			lbox.Items.Clear();
			for (int i=0; i < dtTable.Rows.Count; i++)
			{
				lbox.Items.Add(dtTable.Rows[i][0].ToString());
			}
		}

		private void listAll_DoubleClick(object sender, System.EventArgs e)
		{
			// listUsers_DoubleClick calls the same helper with the two lists swapped.
			TwoListBoxes.AddItem(listAll, listUsers);
		}

		private void listUsers_DoubleClick(object sender, System.EventArgs e)
		{
			TwoListBoxes.AddItem(listUsers, listAll);
		}

		private void cmdSendMsg_Click(object sender, System.EventArgs e)
		{
			StartSendMessage();
		}

		private void StartSendMessage()
		{
			// Both checks return before any lookup or send; the empty-message check also puts
			// focus in the text box.
			if (listUsers.Items.Count == 0)
			{
				MessageBox.Show("Please add at least one user to the list.", "No Users",MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			if (txtMsg.Text == "")
			{
				txtMsg.Select();
				MessageBox.Show("Please enter a message.", "No Message",MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			//create table to send to
			DataTable dt = new DataTable();
			// Rows are filled by index, so host name must stay column 0 and port column 1.
			dt.Columns.Add("hostname",Type.GetType("System.String"));
			dt.Columns.Add("port",Type.GetType("System.Int32"));

			string strUserName = "";
			int intRow;
			for (intRow = 0; intRow < listUsers.Items.Count; intRow++)
			{
				// The code reads each user's name by selecting that row, so the last user stays
				// selected after the loop; each name costs one database lookup.
				listUsers.SelectedIndex = intRow;
				strUserName = listUsers.Text;

				EBisLib.Com.HostNameInfo hostInfo = EBisLib.Com.GetEBisNetworkInfo.GetHostNameInfo_EBisUserName(mySettings.dbString, strUserName);

				DataRow myDataRow;
				myDataRow = dt.NewRow();
				myDataRow[0] = hostInfo.HostName;
				myDataRow[1] = hostInfo.Port;
				dt.Rows.Add(myDataRow);
			}
			dt.AcceptChanges();

			EBisMsg ebisMsg = new EBisMsg();
			// The administrator's own user name goes in as sender, together with the typed text.
			string strMessage = ebisMsg.Create_MessageWarning(mySettings.strUserName, txtMsg.Text);
			
			CalvaTia.Com.Send.SendToMulipleHosts(dt, strMessage);
		}

		private void c1ShutDownNow_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
		{
			this.ShutDownAllComputers_Now();
		}

		private void c1WarnFirst_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
		{
			this.ShutDownAllComputers_FewMinutes();
		}
	}
}
