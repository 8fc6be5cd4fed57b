/*
 * Shows one message loaded by ID, filling the sender, subject, date, order and body fields, then
 * choosing which action buttons apply from the message's extra-info event code and type.
 * LoadMessage must run before any button is used, because the click, print and mark handlers all
 * read the msg field it sets. SetCustomButton records access checks in the b* flags when the
 * message loads, and cmdCustom_Click later reads those flags and raises one of the Goto events so
 * the hosting window opens the linked record. Reading a message and marking it processed both
 * write back through the same Messages object and then raise Refresh_List so the owner can reload
 * its list. The window position is saved per user between sessions.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using C1.Win.C1Command;
using LanraRel.Config;
using EBisLib.Records.Messages;
using BriroVia.MultiUse;

namespace RensaTra.Messages
{
	/// <summary>
	/// Summary description for View.
	/// </summary>
	public class View : System.Windows.Forms.Form
	{
		private System.ComponentModel.Container components = null;
		private BriroVia.MultiUse.EBisTextBox txtBody;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label lblTitle;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label lblDate;
		private System.Windows.Forms.Label lblSubject;
		private System.Windows.Forms.Label lblFrom;
		private System.Windows.Forms.Button cmdReply;
		/// <summary>
		/// Connection string, user name and feature switches used by every database call and by
		/// printing in this form; set once in the constructor.
		/// </summary>
		private Settings mySettings;
		private System.Windows.Forms.Button cmdCustom;
		/// <summary>
		/// Record object used both to fetch the message and to mark it, shared by LoadMessage and
		/// cmdMarkAsProcessed_Click.
		/// </summary>
		private EBisLib.Records.Messages.Messages myMsg;
		private GeneralDelegate refreshListHandler;
		/// <summary>
		/// Message on display; it stays null until LoadMessage runs, and the custom button, print
		/// and mark handlers all read it.
		/// </summary>
		private EBisLib.Records.Messages.Message msg;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label lblWORO;
		private C1.Win.C1Command.C1CommandHolder c1CommandHolder1;
		private C1.Win.C1Command.C1CommandMenu c1File;
		private C1.Win.C1Command.C1CommandLink c1CommandLink2;
		private C1.Win.C1Command.C1Command c1Print;
		private C1.Win.C1Command.C1MainMenu c1MainMenu1;
		private C1.Win.C1Command.C1Command c1Command1;
		private C1.Win.C1Command.C1CommandLink c1CommandLink3;

		/// <summary>
		/// Raised after a message is opened or marked processed so the owner can reload its message
		/// list. The add and remove accessors here and on the events below are synchronized on this
		/// instance.
		/// </summary>
		public event GeneralDelegate Refresh_List
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add { refreshListHandler += value; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove { refreshListHandler -= value; }
		}

		/// <summary>
		/// Handlers are kept in private fields so cmdCustom_Click and txtBody_KeyPress can invoke
		/// them directly with an ID taken from the message.
		/// </summary>
		private GeneralDelegate_Long gotoWORORequisitionsHandler;
		public event GeneralDelegate_Long Goto_WORO_Requisitions
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add { gotoWORORequisitionsHandler += value; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove { gotoWORORequisitionsHandler -= value; }
		}

		private GeneralDelegate_Long gotoPOHandler;
		public event GeneralDelegate_Long Goto_PO
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add { gotoPOHandler += value; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove { gotoPOHandler -= value; }
		}

		private GeneralDelegate_Long gotoScheduledEventHandler;
		public event GeneralDelegate_Long Goto_Scheduled_Event
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add { gotoScheduledEventHandler += value; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove { gotoScheduledEventHandler -= value; }
		}

		private GeneralDelegate gotoMPStockRequestsHandler;
		public event GeneralDelegate Goto_MP_StockRequests
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add { gotoMPStockRequestsHandler += value; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove { gotoMPStockRequestsHandler -= value; }
		}

		/// <summary>
		/// Subscribers receive both id and id2 from the message's extra info.
		/// </summary>
		private GeneralDelegate_Long2 gotoWOItemHandler;
		public event GeneralDelegate_Long2 Goto_WOItem
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add { gotoWOItemHandler += value; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove { gotoWOItemHandler -= value; }
		}

		/// <summary>
		/// When LoadMessage is given a name, it is passed to the reply form and printed as the
		/// recipient instead of the current user.
		/// </summary>
		private string username_override = "";		//used for allowing replies to other users
		/// <summary>
		/// Set in SetCustomButton for events 1 and 5 when the rights check fails; cmdCustom_Click
		/// then shows a prompt instead of navigating.
		/// </summary>
		private bool bInvalidAccessForCustomAction = false;
		/// <summary>
		/// This flag and bCanViewStkRequests are filled by SetCustomButton from the user's rights
		/// and checked in cmdCustom_Click for events 25 and 26.
		/// </summary>
		private bool bCanViewScheduler = false;
		private System.Windows.Forms.Button cmdMarkAsProcessed;
		private bool bCanViewStkRequests = false;

		/// <summary>
		/// constructor
		/// </summary>
		/// <param name="settings"></param>
		public View(Settings settings)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			mySettings = settings;
			// All message reads and writes in this form go through this one object, built on the
			// configured connection string.
			myMsg = new EBisLib.Records.Messages.Messages(mySettings.dbString);

			//if we don't use the messenger then hide the reply button
			if(mySettings.UseMessenger == false)
			{
				// LoadMessage keeps the button hidden on every load while the messenger is off.
				cmdReply.Visible = false;
			}

			if(mySettings.IsMotorCycle == true)
			{
				// Motorcycle shops show only W/O in the order caption; event 35 may still change
				// it to P/O.
				label4.Text = "W/O";
			}

			//set view textbox as rich text box if so
			txtBody.IsRichTextBox(mySettings.UseRichTextBoxes);

			//set the spell check location
			txtBody.SpellCheckLocation = mySettings.SpellCheck_CustomFile;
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(View));
			this.txtBody = new BriroVia.MultiUse.EBisTextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.lblTitle = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.lblDate = new System.Windows.Forms.Label();
			this.lblSubject = new System.Windows.Forms.Label();
			this.lblFrom = new System.Windows.Forms.Label();
			this.cmdReply = new System.Windows.Forms.Button();
			this.cmdCustom = new System.Windows.Forms.Button();
			this.lblWORO = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.c1CommandHolder1 = new C1.Win.C1Command.C1CommandHolder();
			this.c1File = new C1.Win.C1Command.C1CommandMenu();
			this.c1CommandLink2 = new C1.Win.C1Command.C1CommandLink();
			this.c1Print = new C1.Win.C1Command.C1Command();
			this.c1Command1 = new C1.Win.C1Command.C1Command();
			this.c1MainMenu1 = new C1.Win.C1Command.C1MainMenu();
			this.c1CommandLink3 = new C1.Win.C1Command.C1CommandLink();
			this.cmdMarkAsProcessed = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.c1CommandHolder1)).BeginInit();
			this.SuspendLayout();
			// 
			// txtBody
			// 
			this.txtBody.BackColor = System.Drawing.Color.White;
			this.txtBody.Location = new System.Drawing.Point(12, 104);
			this.txtBody.MaxLength = 0;
			this.txtBody.Name = "txtBody";
			this.txtBody.ReadOnly = true;
			this.txtBody.SelectedText = "";
			this.txtBody.SelectionLength = 0;
			this.txtBody.SelectionStart = 0;
			this.txtBody.Size = new System.Drawing.Size(416, 208);
			this.txtBody.TabIndex = 0;
			this.txtBody.TabStop = false;
			this.txtBody.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBody_KeyPress);
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.Location = new System.Drawing.Point(32, 32);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(76, 20);
			this.label1.TabIndex = 15;
			this.label1.Text = "Subject";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblTitle
			// 
			this.lblTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTitle.Location = new System.Drawing.Point(36, 8);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(72, 20);
			this.lblTitle.TabIndex = 14;
			this.lblTitle.Text = "From";
			this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label2.Location = new System.Drawing.Point(12, 56);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(96, 20);
			this.label2.TabIndex = 16;
			this.label2.Text = "Date";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblDate
			// 
			this.lblDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDate.Location = new System.Drawing.Point(114, 56);
			this.lblDate.Name = "lblDate";
			this.lblDate.Size = new System.Drawing.Size(307, 20);
			this.lblDate.TabIndex = 19;
			this.lblDate.Text = "Date";
			this.lblDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblSubject
			// 
			this.lblSubject.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSubject.Location = new System.Drawing.Point(114, 32);
			this.lblSubject.Name = "lblSubject";
			this.lblSubject.Size = new System.Drawing.Size(307, 20);
			this.lblSubject.TabIndex = 18;
			this.lblSubject.Text = "Subject";
			this.lblSubject.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblFrom
			// 
			this.lblFrom.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblFrom.Location = new System.Drawing.Point(114, 8);
			this.lblFrom.Name = "lblFrom";
			this.lblFrom.Size = new System.Drawing.Size(311, 20);
			this.lblFrom.TabIndex = 17;
			this.lblFrom.Text = "From";
			this.lblFrom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cmdReply
			// 
			this.cmdReply.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdReply.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmdReply.Location = new System.Drawing.Point(12, 324);
			this.cmdReply.Name = "cmdReply";
			this.cmdReply.Size = new System.Drawing.Size(104, 24);
			this.cmdReply.TabIndex = 0;
			this.cmdReply.Text = "&Reply";
			this.cmdReply.Click += new System.EventHandler(this.cmdReply_Click);
			// 
			// cmdCustom
			// 
			this.cmdCustom.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdCustom.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmdCustom.Location = new System.Drawing.Point(304, 324);
			this.cmdCustom.Name = "cmdCustom";
			this.cmdCustom.Size = new System.Drawing.Size(124, 24);
			this.cmdCustom.TabIndex = 2;
			this.cmdCustom.Text = "cmdCustom";
			this.cmdCustom.Visible = false;
			this.cmdCustom.Click += new System.EventHandler(this.cmdCustom_Click);
			// 
			// lblWORO
			// 
			this.lblWORO.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblWORO.Location = new System.Drawing.Point(114, 80);
			this.lblWORO.Name = "lblWORO";
			this.lblWORO.Size = new System.Drawing.Size(310, 20);
			this.lblWORO.TabIndex = 21;
			this.lblWORO.Text = "lblWORO";
			this.lblWORO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label4
			// 
			this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label4.Location = new System.Drawing.Point(12, 80);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(96, 20);
			this.label4.TabIndex = 20;
			this.label4.Text = "W/O or R/O";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// c1CommandHolder1
			// 
			this.c1CommandHolder1.Commands.Add(this.c1File);
			this.c1CommandHolder1.Commands.Add(this.c1Print);
			this.c1CommandHolder1.Commands.Add(this.c1Command1);
			this.c1CommandHolder1.Owner = this;
			// 
			// c1File
			// 
			this.c1File.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
																					   this.c1CommandLink2});
			this.c1File.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
			this.c1File.Name = "c1File";
			this.c1File.Text = "&File";
			this.c1File.VisualStyleBase = C1.Win.C1Command.VisualStyle.OfficeXP;
			// 
			// c1CommandLink2
			// 
			this.c1CommandLink2.Command = this.c1Print;
			this.c1CommandLink2.MergeOrder = 41;
			this.c1CommandLink2.MergeType = System.Windows.Forms.MenuMerge.MergeItems;
			// 
			// c1Print
			// 
			this.c1Print.Icon = ((System.Drawing.Icon)(resources.GetObject("c1Print.Icon")));
			this.c1Print.Name = "c1Print";
			this.c1Print.Shortcut = System.Windows.Forms.Shortcut.CtrlP;
			this.c1Print.Text = "&Print";
			this.c1Print.Click += new C1.Win.C1Command.ClickEventHandler(this.c1Print_Click);
			// 
			// c1Command1
			// 
			this.c1Command1.Name = "c1Command1";
			// 
			// c1MainMenu1
			// 
			this.c1MainMenu1.CommandHolder = this.c1CommandHolder1;
			this.c1MainMenu1.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
																							this.c1CommandLink3});
			this.c1MainMenu1.Dock = System.Windows.Forms.DockStyle.Top;
			this.c1MainMenu1.Location = new System.Drawing.Point(0, 0);
			this.c1MainMenu1.Name = "c1MainMenu1";
			this.c1MainMenu1.Size = new System.Drawing.Size(438, 21);
			this.c1MainMenu1.VisualStyleBase = C1.Win.C1Command.VisualStyle.OfficeXP;
			// 
			// c1CommandLink3
			// 
			this.c1CommandLink3.Command = this.c1File;
			this.c1CommandLink3.MergeType = System.Windows.Forms.MenuMerge.MergeItems;
			// 
			// cmdMarkAsProcessed
			// 
			this.cmdMarkAsProcessed.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdMarkAsProcessed.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmdMarkAsProcessed.Location = new System.Drawing.Point(124, 324);
			this.cmdMarkAsProcessed.Name = "cmdMarkAsProcessed";
			this.cmdMarkAsProcessed.Size = new System.Drawing.Size(124, 24);
			this.cmdMarkAsProcessed.TabIndex = 22;
			this.cmdMarkAsProcessed.Text = "&Mark as Processed";
			this.cmdMarkAsProcessed.Visible = false;
			this.cmdMarkAsProcessed.Click += new System.EventHandler(this.cmdMarkAsProcessed_Click);
			// 
			// View
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoSize = true;
			this.ClientSize = new System.Drawing.Size(438, 359);
			this.Controls.Add(this.cmdMarkAsProcessed);
			this.Controls.Add(this.lblWORO);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.cmdCustom);
			this.Controls.Add(this.cmdReply);
			this.Controls.Add(this.lblDate);
			this.Controls.Add(this.lblSubject);
			this.Controls.Add(this.lblFrom);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.txtBody);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.lblTitle);
			this.Controls.Add(this.c1MainMenu1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "View";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "View Message";
			this.Load += new System.EventHandler(this.View_Load);
			this.Closed += new System.EventHandler(this.View_Closed);
			((System.ComponentModel.ISupportInitialize)(this.c1CommandHolder1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void View_Load(object sender, System.EventArgs e)
		{
			// Saved position for this user under the key Msg_View; index 0 is the left edge and
			// index 1 the top. StartPosition is Manual, so these values are not overridden when
			// the form appears.
			int[] intFormSettings = RensaTra.Controls.WindowSettings.GetWindowSettings(mySettings.dbString, mySettings.strUserName, "Msg_View");
			//form initial settings
			this.Left = intFormSettings[0];
			this.Top = intFormSettings[1];
		}

		private void View_Closed(object sender, System.EventArgs e)
		{
			// Stores the last position under the same key so View_Load restores it next time.
			RensaTra.Controls.WindowSettings.SetWindowSettings(mySettings.dbString, mySettings.strUserName, "Msg_View", this.Left, this.Top);
		}

		/// <summary>
		/// loads who message was from.
		/// </summary>
		/// <param name="ID"></param>
		public void LoadMessage(long ID)
		{
			// These overloads forward to the three-argument version, where an empty override means
			// the current user and false leaves the recipient out of the title.
			LoadMessage(ID, "", false);
		}
		/// <summary>
		/// loads who message was from, and to who the message was going to
		/// </summary>
		/// <param name="ID"></param>
		public void LoadMessage(long ID, string username_Override)
		{
			LoadMessage(ID, username_Override, false);
		}
		/// <summary>
		/// loads who message was going to instead of from
		/// </summary>
		/// <param name="ID"></param>
		public void LoadMessage(long ID, bool ShowWhoMessageIsTo)
		{
			LoadMessage(ID, "", ShowWhoMessageIsTo);
		}
		/// <summary>
		/// called when you open a message.  It shows the message
		/// </summary>
		/// <param name="ID"></param>
		public void LoadMessage(long ID, string username_Override, bool ShowWhoMessageIsTo)
		{
			// Reset on each load; SetCustomButton hides it again for events 25 and 101.
			cmdReply.Visible = mySettings.UseMessenger;
			//load message
			msg = myMsg.View_Message(ID);
			username_override = username_Override;

			lblFrom.Text = msg.From;
			// Uses the machine's short date and time formats joined by one space; this text also
			// goes into the reply and the printout.
			lblDate.Text = msg.SentOn.ToShortDateString() + " " + msg.SentOn.ToShortTimeString();
			lblSubject.Text = msg.Subject;
			// For event 35, SetCustomButton may replace this with the P/O number or clear it.
			lblWORO.Text = msg.WorkOrder_RepairOrder;

			//set the custom messenger button based on the message
			SetCustomButton();

			//disabled reply button if message is from EBis Notice
			if(msg.From == "EBis Notice" || msg.From == "EBis Notification")
			{
				// The button stays visible but disabled for these system senders.
				cmdReply.Enabled = false;
			}

			//see if telling user that stuff is arriving and if they already did processing on the inventory
			if(msg.Msg_ExtraInfo.what_event == 1 || msg.Msg_ExtraInfo.what_event == 26 || msg.Msg_ExtraInfo.what_event == 35)
			{
				// For events 1, 26 and 35 the message is not marked read here; it is marked only
				// through cmdMarkAsProcessed, which is enabled only while WasReceived is false.
				cmdMarkAsProcessed.Visible = true;
				if(msg.WasReceived == false)
				{
					cmdMarkAsProcessed.Enabled = true;
				}
				else
				{
					cmdMarkAsProcessed.Enabled = false;
				}
			}
			else
			{
				cmdMarkAsProcessed.Visible = false;

				//mark message as being read
				myMsg.Mark_Message(ID, true);
			}

			//refresh message list
			FireRefresh_List();

			//load body
			txtBody.Text = msg.Body;

			//load form title
			this.Text = msg.From + ": " + msg.Subject;
			// For example, sender X and subject Y give the title "X: Y", and " (To: Z)" is
			// appended when the recipient is requested.
			if(ShowWhoMessageIsTo == true)
			{
				this.Text += " (To: " + msg.To + ")";
			}
		}

		/// <summary>
		/// Sets up cmdCustom, and for some events cmdReply and the order labels, from the event
		/// code. It also stores the permission flags that cmdCustom_Click checks later, so the
		/// rights in force when the message was opened decide the outcome.
		/// </summary>
		private void SetCustomButton()
		{
			// A type of 0 hides the custom button and skips every event case, so reply visibility
			// and the access flags keep their earlier values.
			if(msg.Msg_ExtraInfo.type == 0)
			{
				cmdCustom.Visible = false;
				return;
			}
			bool bIsMotorcycle = false;

			switch(msg.Msg_ExtraInfo.what_event)
			{
				case 1: // for any from Work_Order_Base
					//if it's a motorcycle shop then change the text of the label
					if(msg.Msg_ExtraInfo.type == 2)			//AN ID of 2 means it's a motorcycle W/O
					{
						bIsMotorcycle = true;
					}
					// The motorcycle flag is passed to the rights check; a failed check still
					// shows the button, and the refusal happens on click.
					if(LanraRel.Config.Users.CanUserViewWORO(mySettings.dbString, mySettings.strUserName, bIsMotorcycle) == false)
					{
						bInvalidAccessForCustomAction = true;
					}
					cmdCustom.Text = "Go to Requisitions";
					cmdCustom.Visible = true;
					break;

				case 5:	// for any from Work_Order_Items
					//if it's a motorcycle shop then change the text of the label
					if(msg.Msg_ExtraInfo.type == 2)			//AN ID of 2 means it's a motorcycle W/O
					{
						bIsMotorcycle = true;
					}
					if(LanraRel.Config.Users.CanUserViewWORO(mySettings.dbString, mySettings.strUserName, bIsMotorcycle) == false)
					{
						bInvalidAccessForCustomAction = true;
					}
					cmdCustom.Text = "Go to W/O Item";
					cmdCustom.Visible = true;
					break;

				case 25:	// for any from Work_Order_Base -> Scheduled Events
					// Scheduler navigation needs both view and edit rights; the user record is
					// loaded only for this check and disposed straight after.
					cmdReply.Visible = false;
					cmdCustom.Text = "Go to";
					cmdCustom.Visible = true;
					bCanViewScheduler = false;
					LanraRel.Config.Users myUser;
					myUser = new Users(mySettings.dbString);
					myUser.Load(mySettings.strUserName);
					if(myUser.View_sch == true && myUser.Edit_sch == true)
					{
						bCanViewScheduler = true;
					}
					myUser.DisposeEverything();
					myUser = null;
					break;

				case 26:	// for any from Parts -> purchase orders
					// Stock request navigation likewise needs both view and edit rights on Master
					// Parts.
					cmdReply.Visible = mySettings.UseMessenger;
					cmdCustom.Text = "Go to";
					cmdCustom.Visible = true;
					bCanViewStkRequests = false;
					myUser = new Users(mySettings.dbString);
					myUser.Load(mySettings.strUserName);
					if(myUser.View_mp == true && myUser.Edit_mp == true)
					{
						bCanViewStkRequests = true;
					}
					myUser.DisposeEverything();
					myUser = null;
					break;

				case 35:	// for any from Purchase_Order
					try
					{
						// With an id of 0, the label keeps the order text set by LoadMessage.
						if(msg.Msg_ExtraInfo.id != 0)
						{
							label4.Text = "P/O";

							string PO_num;
							//get po #
							PO_num = EBisLib.Records.PO.PO_Overview.GetPONumber_FromPOID(mySettings.dbString, msg.Msg_ExtraInfo.id);

							lblWORO.Text = PO_num;
						}
					}
						//if it blows up, then the message is from a spare part P/O, not work order P/O
					catch(Exception)
					{
						//clear the P/O labels
						label4.Text = "";
						lblWORO.Text = "";
					}

					cmdCustom.Text = "Go to P/O";

					// For this event the button's visibility itself carries the permission, and
					// cmdCustom_Click tests it before navigating.
					if(LanraRel.Config.Users.CanUserViewPO(mySettings.dbString, mySettings.strUserName) == true)
					{
						cmdCustom.Visible = true;
					}
					else
					{
						cmdCustom.Visible = false;
					}

					break;

				case 101: //for any from QA2
					cmdReply.Visible = false;
					cmdCustom.Text = "Go to P/O";
					cmdCustom.Visible = true;
					Users myUsers = new Users(mySettings.dbString);
					myUsers.Load(mySettings.strUserName);
					// The button is shown to every user but can only be clicked by those with P/O
					// view rights.
					cmdCustom.Enabled = myUsers.View_po;
					myUsers.DisposeEverything();
					myUsers = null;
					break;
			}
		}

		/// <summary>
		/// Errors from handlers are swallowed, and so is the exception raised when nothing has
		/// subscribed to Refresh_List.
		/// </summary>
		private void FireRefresh_List()
		{
			try
			{
				refreshListHandler();
			}
			catch(Exception)	{}
		}

		private void cmdReply_Click(object sender, System.EventArgs e)
		{
			Reply();
		}

		/// <summary>
		/// Builds the reply from the texts on screen, so a P/O number set for event 35 is what gets
		/// quoted. The new form joins the same MDI parent, and focus moves to its body box.
		/// </summary>
		private void Reply()
		{
			//open send form
			Send mySend;
			mySend = new Send(mySettings);
			mySend.MdiParent = this.MdiParent;
			mySend.Reply(lblFrom.Text, lblSubject.Text, lblDate.Text, txtBody.Text, lblWORO.Text, username_override);
			mySend.Show();
			mySend.Focus();
			mySend.txtBody.Focus();
		}

		/// <summary>
		/// If this form has no MDI parent, the second assignment throws and is ignored, leaving
		/// only this form's cursor changed.
		/// </summary>
		private void SetCursorWait(bool Wait)
		{
			try
			{
				if(Wait == true)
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
			catch(Exception)	{}
		}

		/// <summary>
		/// Each case first checks that the message has a linked id (except 26, which needs none),
		/// then the flag set at load, and then raises the matching Goto event under a wait cursor.
		/// Any exception, from a handler or elsewhere, is swallowed.
		/// </summary>
		private void cmdCustom_Click(object sender, System.EventArgs e)
		{
			try
			{
				//find out what kind of a message it is, which form to open, and what button is clicked
				switch(msg.Msg_ExtraInfo.what_event)
				{
					case 1:
						if(msg.Msg_ExtraInfo.id == 0)
						{
							break;
						}
						if(bInvalidAccessForCustomAction == true)
						{
							System.Windows.Forms.MessageBox.Show("Please make sure you have the proper viewing access, reopen this message, and try again.");
							break;
						}

						SetCursorWait(true);

						gotoWORORequisitionsHandler(msg.Msg_ExtraInfo.id);

						SetCursorWait(false);
						break;

					case 5:	
						if(msg.Msg_ExtraInfo.id == 0)
						{
							break;
						}
						if(bInvalidAccessForCustomAction == true)
						{
							System.Windows.Forms.MessageBox.Show("Please make sure you have the proper viewing access, reopen this message, and try again.");
							break;
						}

						SetCursorWait(true);

						if(gotoWOItemHandler != null)
						{
							gotoWOItemHandler(msg.Msg_ExtraInfo.id, msg.Msg_ExtraInfo.id2);
						}

						SetCursorWait(false);
						break;

					case 25:	// for any from Work_Order_Base -> Scheduled Events
						if(msg.Msg_ExtraInfo.id == 0)
						{
							break;
						}
						if(bCanViewScheduler == false)
						{
							System.Windows.Forms.MessageBox.Show("Please make sure you have proper access to Scheduler, reopen this message, and try again.");
							break;
						}

						SetCursorWait(true);

						if(gotoScheduledEventHandler != null)
						{
							gotoScheduledEventHandler(msg.Msg_ExtraInfo.id);
						}

						SetCursorWait(false);
						break;

					case 26:	// for any from Parts -> purchase orders
						if(bCanViewStkRequests == false)
						{
							System.Windows.Forms.MessageBox.Show("Please make sure you have proper access to edit and view Master Parts, reopen this message, and try again.");
							break;
						}

						SetCursorWait(true);

						if(gotoMPStockRequestsHandler != null)
						{
							gotoMPStockRequestsHandler();
						}

						SetCursorWait(false);
						break;

					case 35:	// for any from Purchase_Order
						// A hidden button means the user failed CanUserViewPO when the message was
						// loaded.
						if(cmdCustom.Visible == false || msg.Msg_ExtraInfo.id == 0)
						{
							break;
						}

						SetCursorWait(true);

						if(gotoPOHandler != null)
						{
							gotoPOHandler(msg.Msg_ExtraInfo.id);
						}

						SetCursorWait(false);
						break;

					case 101: //for any from QA2
						// Unlike the other cases, this one shows no wait cursor; the disabled
						// button already blocks users without P/O view rights.
						if(msg.Msg_ExtraInfo.id == 0)
						{
							break;
						}

						if(gotoPOHandler != null)
						{
							gotoPOHandler(msg.Msg_ExtraInfo.id);
						}
						break;
				}
			}
			catch(Exception)	{}
		}

		/// <summary>
		/// redraws this form and its parent
		/// </summary>
		private void RefreshScreen()
		{
			try
			{
				this.Refresh();
				this.MdiParent.Refresh();
			}
			catch(Exception)	{}
		}

		/// <summary>
		/// The form and its parent are repainted before the report runs.
		/// </summary>
		private void c1Print_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
		{
			RefreshScreen();
			Print();
		}

		private void Print()
		{
			// The printout's recipient is the override name when one was given, otherwise the
			// logged-in user.
			string username = "";
			if(username_override == "")
			{
				username = mySettings.strUserName;
			}
			else
			{
				username = username_override;
			}

			//data table of print
			DataTable dt = new DataTable("Messages");
			dt.Columns.Add("to", Type.GetType("System.String"));
			dt.Columns.Add("from", Type.GetType("System.String"));
			dt.Columns.Add("subject", Type.GetType("System.String"));
			dt.Columns.Add("message", Type.GetType("System.String"));
			dt.Columns.Add("sent_at", Type.GetType("System.String"));
			dt.Rows.Add(new object[] { username, lblFrom.Text, lblSubject.Text, txtBody.Text, lblDate.Text });

			//create company info for report to use
			EBisLib.Reports.EBisReportInfo myReport = RensaTra.Reports.SetEBisReportInfo.SetGeneralInfo(mySettings, "");
			// With divisions on, the company name comes from the reports setting; otherwise the
			// main company name is used.
			if(mySettings.UseDivisions == true)
			{
				myReport.CompanyName = mySettings.UsingCompany_ForReports; 
				myReport.CompanyName_ForReport = mySettings.UsingCompany_ForReports;
			}
			else
			{
				myReport.CompanyName = mySettings.UsingCompany; 
				myReport.CompanyName_ForReport = mySettings.UsingCompany;
			}
			myReport.ReportName = lblSubject.Text;

			//get current location logo preferences and save it to the report info
			if(mySettings.UseDivisions == true)
			{
				myReport.logoPrefs = LanraRel.Config.CompanyLogo.GetLogoInfo(mySettings.dbString, mySettings.UsingCompany_ForReports, mySettings.glb_LocNow);
			}
			else
			{
				myReport.logoPrefs = LanraRel.Config.CompanyLogo.GetLogoInfo(mySettings.dbString, mySettings.UsingCompany, mySettings.glb_LocNow);
			}
			//set the header type enum
			if(myReport.logoPrefs.logoType == Logo_Type.Square_Logo)
			{
				myReport.myType = EBisLib.Customize.Reports.PageHeaderChoice.CommonSizeLogo;
			}
			else if(myReport.logoPrefs.logoType == Logo_Type.Long_Logo)
			{
				myReport.myType = EBisLib.Customize.Reports.PageHeaderChoice.LargeLogo;
			}
			else if(myReport.logoPrefs.logoType == Logo_Type.Super_Long_Logo)
			{
				myReport.myType = EBisLib.Customize.Reports.PageHeaderChoice.HugeLogo;
			}
			else
			{
				myReport.myType = EBisLib.Customize.Reports.PageHeaderChoice.NoLogo;
			}

			RendaFen.Messages.PrintMessage rpt = new RendaFen.Messages.PrintMessage(myReport, dt, mySettings.UseGrayOnPrintouts);
			rpt.Run();
			// Runs the report and sends it to the printer with the print dialog shown and no
			// progress dialog.
			rpt.Document.Print(true, false);
		}

		/// <summary>
		/// Writes the same read mark that LoadMessage applies to other messages, asks the owner to
		/// refresh its list and closes, since no other action remains for these messages.
		/// </summary>
		private void cmdMarkAsProcessed_Click(object sender, System.EventArgs e)
		{
			SetCursorWait(true);

			//set it in the database
			myMsg.Mark_Message(msg.ID, true);
			FireRefresh_List();

			//close cause there's nothing more you can do
			this.Close();

			SetCursorWait(false);
		}

		private void txtBody_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Only in the arriving purchase orders notice does Enter act as a lookup, taking the
			// selected text as a P/O number.
			if(e.KeyChar == '\r' && this.lblSubject.Text == "Arriving Purchase Orders" && this.lblFrom.Text == "EBis Notice")
			{
				SetCursorWait(true);
				e.Handled = true;
				//try to grab the P/O # where the cursor is
				if(this.txtBody.SelectionLength > 1)
				{
					// For example, selecting "1042 (Service)" with a trailing line break yields
					// "1042".
					string PO_Num = this.txtBody.SelectedText.Replace(" (Service)", "").Replace("\r", "").Replace("\n", "").Trim();
					// The lookup is scoped to the current location; a result of 0 or less opens
					// nothing.
					long lPOID = EBisLib.Records.PO.PO_Overview.GetPOID_FromPONumber2(this.mySettings.dbString, this.mySettings.glb_LocNow, PO_Num);

					if(lPOID > 0)
					{
						if(gotoPOHandler != null)
						{
							gotoPOHandler(lPOID);
						}
					}
				}
				SetCursorWait(false);
			}
		}

		private void txtBody_LinkClicked(object sender, System.Windows.Forms.LinkClickedEventArgs e)
		{
			//open link
			try
			{
				// The link text is handed to the shell so the system's default handler opens it;
				// failures are ignored.
				System.Diagnostics.Process.Start(e.LinkText);
			}
			catch(Exception)		{}
		}
	}
}
