/*
 * Provides the dialog that edits the database connection settings held in a ConfigFile loaded from
 * the application folder. LoadInfo fills the controls once with mflgLoading raised, and after that
 * each control's change handler writes its value straight back into myConfig. Save writes myConfig
 * out and, on a client install, can copy the settings file to a server folder. Test Connection
 * builds a connection string from the current text boxes rather than from myConfig. The List link
 * and the firewall banner only inform the user and never change the settings.
 */
using System;
using System.Collections;
using System.Data.SqlClient;
using System.Data;
using System.Web.Services;
using System.Data.OleDb;
using System.Web.SessionState;
using System.Configuration;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;
using System.ComponentModel;
using System.IO;
using LanraRel.Config;
using RensaTra.Config.sql;

namespace RensaTra.Config
{
	/// <summary>
	/// Summary description for DBConfig.
	/// </summary>
	public class DBConfig : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button cmdClose;
		/// <summary>
		/// Created in LoadInfo and shared by every change handler, so edits go into this object as
		/// they are typed and reach disk only through SaveInfo.
		/// </summary>
		private LanraRel.Config.ConfigFile myConfig;
		private System.Windows.Forms.TextBox txtServer;
		private System.Windows.Forms.TextBox txtUser;
		private System.Windows.Forms.TextBox txtPass;
		private System.Windows.Forms.Button cmdCancel;
		private System.Windows.Forms.CheckBox chkLock;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox txtCatalog;
		private System.Windows.Forms.CheckBox chkTerminalServ;
		private System.Windows.Forms.ComboBox cmbNetworkLibrary;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label lblNetworkLibrary;
		private System.Windows.Forms.Label lblTest;
		private System.Windows.Forms.Label lblSendConfig;
		/// <summary>
		/// Set in the constructor when app_launch.xml sits beside the executable; it decides
		/// whether Save offers to copy the settings to the server.
		/// </summary>
		private bool bOnClient=false;
		/// <summary>
		/// True only while LoadInfo fills the controls, so their change events do not write the
		/// loaded values straight back into myConfig.
		/// </summary>
		private bool mflgLoading=false;
		/// <summary>
		/// Becomes true only through the Cancel button; the Save path never sets it.
		/// </summary>
		public bool isCancel=false;
		private System.Windows.Forms.Label lblCatReadMe;
		private System.Windows.Forms.Label lblList;
		private System.Windows.Forms.Panel panelFirewall;
		private System.Windows.Forms.Label label5;
        private CheckBox chk_UseWindowsAuth;
		private System.ComponentModel.Container components = null;

		public DBConfig()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// The 423 height hides the firewall panel placed at y=396; growing to 456 adds 33,
			// exactly the panel's height, to reveal it.
			this.Height=423;
			this.panelFirewall.Visible=false;

			if (System.IO.File.Exists(Application.StartupPath + @"\app_launch.xml"))
			{
				this.bOnClient=true;
				this.lblSendConfig.Visible=true;
			}

			// Any failure while querying the firewall is swallowed, leaving the smaller form with
			// the warning hidden.
			try
			{
				Firewall f = new Firewall();
				if (f.getFirewallStatus()==true)
				{
					this.Height=456;
					this.panelFirewall.Visible=true;
				}
			}
			catch (Exception)
			{
			}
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.lblList = new System.Windows.Forms.Label();
			this.lblCatReadMe = new System.Windows.Forms.Label();
			this.lblNetworkLibrary = new System.Windows.Forms.Label();
			this.cmbNetworkLibrary = new System.Windows.Forms.ComboBox();
			this.label20 = new System.Windows.Forms.Label();
			this.chkTerminalServ = new System.Windows.Forms.CheckBox();
			this.txtCatalog = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.chkLock = new System.Windows.Forms.CheckBox();
			this.txtPass = new System.Windows.Forms.TextBox();
			this.txtUser = new System.Windows.Forms.TextBox();
			this.txtServer = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.lblTest = new System.Windows.Forms.Label();
			this.lblSendConfig = new System.Windows.Forms.Label();
			this.cmdClose = new System.Windows.Forms.Button();
			this.cmdCancel = new System.Windows.Forms.Button();
			this.panelFirewall = new System.Windows.Forms.Panel();
			this.label5 = new System.Windows.Forms.Label();
			this.chk_UseWindowsAuth = new System.Windows.Forms.CheckBox();
			this.groupBox1.SuspendLayout();
			this.panelFirewall.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.chk_UseWindowsAuth);
			this.groupBox1.Controls.Add(this.lblList);
			this.groupBox1.Controls.Add(this.lblCatReadMe);
			this.groupBox1.Controls.Add(this.lblNetworkLibrary);
			this.groupBox1.Controls.Add(this.cmbNetworkLibrary);
			this.groupBox1.Controls.Add(this.label20);
			this.groupBox1.Controls.Add(this.chkTerminalServ);
			this.groupBox1.Controls.Add(this.txtCatalog);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.chkLock);
			this.groupBox1.Controls.Add(this.txtPass);
			this.groupBox1.Controls.Add(this.txtUser);
			this.groupBox1.Controls.Add(this.txtServer);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.lblTest);
			this.groupBox1.Controls.Add(this.lblSendConfig);
			this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox1.Location = new System.Drawing.Point(12, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(228, 344);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Database Server Info";
			// 
			// lblList
			// 
			this.lblList.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblList.ForeColor = System.Drawing.Color.Blue;
			this.lblList.Location = new System.Drawing.Point(170, 39);
			this.lblList.Name = "lblList";
			this.lblList.Size = new System.Drawing.Size(42, 16);
			this.lblList.TabIndex = 86;
			this.lblList.Text = "List";
			this.lblList.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lblList.Click += new System.EventHandler(this.lblList_Click);
			// 
			// lblCatReadMe
			// 
			this.lblCatReadMe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCatReadMe.ForeColor = System.Drawing.Color.Blue;
			this.lblCatReadMe.Location = new System.Drawing.Point(148, 83);
			this.lblCatReadMe.Name = "lblCatReadMe";
			this.lblCatReadMe.Size = new System.Drawing.Size(64, 16);
			this.lblCatReadMe.TabIndex = 84;
			this.lblCatReadMe.Text = "Read Me!";
			this.lblCatReadMe.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lblCatReadMe.Visible = false;
			this.lblCatReadMe.Click += new System.EventHandler(this.lblCatReadMe_Click);
			// 
			// lblNetworkLibrary
			// 
			this.lblNetworkLibrary.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblNetworkLibrary.ForeColor = System.Drawing.Color.Blue;
			this.lblNetworkLibrary.Location = new System.Drawing.Point(148, 215);
			this.lblNetworkLibrary.Name = "lblNetworkLibrary";
			this.lblNetworkLibrary.Size = new System.Drawing.Size(64, 16);
			this.lblNetworkLibrary.TabIndex = 81;
			this.lblNetworkLibrary.Text = "Explanation";
			this.lblNetworkLibrary.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lblNetworkLibrary.Click += new System.EventHandler(this.lblNetworkLibrary_Click);
			// 
			// cmbNetworkLibrary
			// 
			this.cmbNetworkLibrary.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbNetworkLibrary.Items.AddRange(new object[] {
                                                                   "TCP/IP",
                                                                   "Named Pipes",
                                                                   "Multi-Protocol"});
			this.cmbNetworkLibrary.Location = new System.Drawing.Point(12, 231);
			this.cmbNetworkLibrary.Name = "cmbNetworkLibrary";
			this.cmbNetworkLibrary.Size = new System.Drawing.Size(200, 21);
			this.cmbNetworkLibrary.TabIndex = 5;
			this.cmbNetworkLibrary.TabStop = false;
			this.cmbNetworkLibrary.SelectedValueChanged += new System.EventHandler(this.cmbNetworkLibrary_SelectedValueChanged);
			this.cmbNetworkLibrary.TextChanged += new System.EventHandler(this.cmbNetworkLibrary_TextChanged);
			// 
			// label20
			// 
			this.label20.Location = new System.Drawing.Point(12, 215);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(112, 16);
			this.label20.TabIndex = 80;
			this.label20.Text = "Network Library";
			// 
			// chkTerminalServ
			// 
			this.chkTerminalServ.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkTerminalServ.Location = new System.Drawing.Point(12, 259);
			this.chkTerminalServ.Name = "chkTerminalServ";
			this.chkTerminalServ.Size = new System.Drawing.Size(180, 16);
			this.chkTerminalServ.TabIndex = 6;
			this.chkTerminalServ.Text = "Using Terminal Services";
			this.chkTerminalServ.CheckedChanged += new System.EventHandler(this.chkTerminalServ_CheckedChanged);
			// 
			// txtCatalog
			// 
			this.txtCatalog.Location = new System.Drawing.Point(12, 99);
			this.txtCatalog.Name = "txtCatalog";
			this.txtCatalog.Size = new System.Drawing.Size(200, 21);
			this.txtCatalog.TabIndex = 2;
			this.txtCatalog.TextChanged += new System.EventHandler(this.txtCatalog_TextChanged);
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(12, 83);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(144, 16);
			this.label4.TabIndex = 4;
			this.label4.Text = "SQL Catalog Name";
			// 
			// chkLock
			// 
			this.chkLock.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkLock.Location = new System.Drawing.Point(12, 20);
			this.chkLock.Name = "chkLock";
			this.chkLock.Size = new System.Drawing.Size(136, 16);
			this.chkLock.TabIndex = 0;
			this.chkLock.Text = "Edit Information";
			this.chkLock.Click += new System.EventHandler(this.chkLock_Click);
			// 
			// txtPass
			// 
			this.txtPass.Location = new System.Drawing.Point(12, 187);
			this.txtPass.Name = "txtPass";
			this.txtPass.PasswordChar = '*';
			this.txtPass.Size = new System.Drawing.Size(200, 21);
			this.txtPass.TabIndex = 4;
			this.txtPass.TextChanged += new System.EventHandler(this.txtPass_TextChanged);
			// 
			// txtUser
			// 
			this.txtUser.Location = new System.Drawing.Point(12, 143);
			this.txtUser.Name = "txtUser";
			this.txtUser.Size = new System.Drawing.Size(200, 21);
			this.txtUser.TabIndex = 3;
			this.txtUser.TextChanged += new System.EventHandler(this.txtUser_TextChanged);
			// 
			// txtServer
			// 
			this.txtServer.Location = new System.Drawing.Point(12, 56);
			this.txtServer.Name = "txtServer";
			this.txtServer.Size = new System.Drawing.Size(200, 21);
			this.txtServer.TabIndex = 1;
			this.txtServer.TextChanged += new System.EventHandler(this.txtServer_TextChanged);
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(12, 171);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(152, 16);
			this.label3.TabIndex = 2;
			this.label3.Text = "Password";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(12, 127);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(144, 16);
			this.label2.TabIndex = 1;
			this.label2.Text = "Username";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(12, 40);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(152, 16);
			this.label1.TabIndex = 0;
			this.label1.Text = "Server Name or IP Address";
			// 
			// lblTest
			// 
			this.lblTest.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTest.ForeColor = System.Drawing.Color.Blue;
			this.lblTest.Location = new System.Drawing.Point(12, 299);
			this.lblTest.Name = "lblTest";
			this.lblTest.Size = new System.Drawing.Size(88, 16);
			this.lblTest.TabIndex = 82;
			this.lblTest.Text = "Test Connection";
			this.lblTest.Click += new System.EventHandler(this.lblTest_Click);
			// 
			// lblSendConfig
			// 
			this.lblSendConfig.BackColor = System.Drawing.Color.Transparent;
			this.lblSendConfig.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSendConfig.ForeColor = System.Drawing.Color.Blue;
			this.lblSendConfig.Location = new System.Drawing.Point(12, 319);
			this.lblSendConfig.Name = "lblSendConfig";
			this.lblSendConfig.Size = new System.Drawing.Size(116, 16);
			this.lblSendConfig.TabIndex = 83;
			this.lblSendConfig.Text = "Send Config to Server";
			this.lblSendConfig.Visible = false;
			this.lblSendConfig.Click += new System.EventHandler(this.lblSendConfig_Click);
			// 
			// cmdClose
			// 
			this.cmdClose.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdClose.Location = new System.Drawing.Point(77, 363);
			this.cmdClose.Name = "cmdClose";
			this.cmdClose.Size = new System.Drawing.Size(80, 23);
			this.cmdClose.TabIndex = 7;
			this.cmdClose.Text = "&Save";
			this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
			// 
			// cmdCancel
			// 
			this.cmdCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdCancel.Location = new System.Drawing.Point(165, 363);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(75, 23);
			this.cmdCancel.TabIndex = 8;
			this.cmdCancel.TabStop = false;
			this.cmdCancel.Text = "C&ancel";
			this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
			// 
			// panelFirewall
			// 
			this.panelFirewall.BackColor = System.Drawing.Color.Yellow;
			this.panelFirewall.Controls.Add(this.label5);
			this.panelFirewall.Location = new System.Drawing.Point(-3, 396);
			this.panelFirewall.Name = "panelFirewall";
			this.panelFirewall.Size = new System.Drawing.Size(259, 33);
			this.panelFirewall.TabIndex = 9;
			// 
			// label5
			// 
			this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label5.ForeColor = System.Drawing.Color.Red;
			this.label5.Location = new System.Drawing.Point(8, 9);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(248, 16);
			this.label5.TabIndex = 1;
			this.label5.Text = "WARNING: Windows Firewall may be ON";
			this.label5.Click += new System.EventHandler(this.label5_Click);
			// 
			// chk_UseWindowsAuth
			// 
			this.chk_UseWindowsAuth.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chk_UseWindowsAuth.Location = new System.Drawing.Point(12, 280);
			this.chk_UseWindowsAuth.Name = "chk_UseWindowsAuth";
			this.chk_UseWindowsAuth.Size = new System.Drawing.Size(196, 16);
			this.chk_UseWindowsAuth.TabIndex = 87;
			this.chk_UseWindowsAuth.Text = "Use Windows Authentication";
			this.chk_UseWindowsAuth.CheckedChanged += new System.EventHandler(this.chk_UseWindowsAuth_CheckedChanged);
			// 
			// DBConfig
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(254, 428);
			this.ControlBox = false;
			this.Controls.Add(this.panelFirewall);
			this.Controls.Add(this.cmdCancel);
			this.Controls.Add(this.cmdClose);
			this.Controls.Add(this.groupBox1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DBConfig";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Database Configuration File";
			this.Load += new System.EventHandler(this.Config_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.panelFirewall.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// With no saved server this is treated as a first-time setup, so Edit Information starts
		/// checked and the fields stay editable. Setting Checked in code does not raise Click, so
		/// chkLock_Click does not run here.
		/// </summary>
		private void Config_Load(object sender, System.EventArgs e)
		{
			LoadInfo();

			if (this.txtServer.Text=="")
			{
				this.chkLock.Checked=true;
				this.txtServer.Select();
			}
			else
			{
				EnableFields(false);
			}

		}

		/// <summary>
		/// Chosen by chkLock_Click and Config_Load; the network library combo and both checkboxes
		/// are locked together with the text boxes.
		/// </summary>
		private void EnableFields(bool bEnable)
		{
			this.txtServer.Enabled=bEnable;
			this.txtUser.Enabled=bEnable;
			this.txtPass.Enabled=bEnable;
			this.txtCatalog.Enabled=bEnable;
			this.chkTerminalServ.Enabled=bEnable;
			this.cmbNetworkLibrary.Enabled=bEnable;
			this.chk_UseWindowsAuth.Enabled = bEnable;
		}

		/// <summary>
		/// Whatever happens, the catch handles it and execution reaches the line that clears
		/// mflgLoading, so the change handlers are never left muted.
		/// </summary>
		private void LoadInfo()
		{
			try
			{
				this.mflgLoading=true;
				myConfig=new ConfigFile(Application.StartupPath);
				myConfig.LoadInfo();

				txtServer.Text=myConfig.ServerName;
				txtUser.Text=myConfig.UserName;
				txtPass.Text=myConfig.Password;
				txtCatalog.Text=myConfig.SQLCatalog;
				chkTerminalServ.Checked=myConfig.IsTerminalServices;
                // The Windows Authentication checkbox is stored in and read from the
                // DisableNetworkPooling property.
                this.chk_UseWindowsAuth.Checked = myConfig.DisableNetworkPooling;

				cmbNetworkLibrary.Text=myConfig.NetworkLibrary;
			}
			catch (Exception ex)
			{
				// Config errors are recognised by searching the exception message for fixed
				// fragments. Anything that matches neither fragment goes to the general error
				// display with code "600".
				if (ex.Message.IndexOf("character in a Base-64") != -1)
				{
					MessageBox.Show(this,"Please make sure the EBis.ini file is valid and is not the EBis 2.2.ini file.","Invalid EBis.ini",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				}
				else if (ex.Message.IndexOf("service provider (CSP) could not") != -1)
				{
					MessageBox.Show(this,@"You are missing 128-bit encryption, which is required.  This can be downloaded from:

(Windows 2000):
http://www.microsoft.com/windows2000/downloads/recommended/encryption/

(Internet Explorer 5.5)
http://www.microsoft.com/windows/ie/downloads/recommended/128bit/default.asp","",MessageBoxButtons.OK,MessageBoxIcon.Warning);
					
					// With the required encryption missing, the Edit Information box is disabled
					// so the fields cannot be unlocked.
					this.chkLock.Enabled=false;
				}
				else
				{
					Errors.ShowErrorMessage.ShowProperMessage(ex.Message,"600",ex.StackTrace);
				}
			}
			this.mflgLoading=false;
		}

		private void txtServer_TextChanged(object sender, System.EventArgs e)
		{
			if (!this.mflgLoading)
			{
				myConfig.ServerName=txtServer.Text;
			}
		}

		private void txtUser_TextChanged(object sender, System.EventArgs e)
		{
			if (!this.mflgLoading)
			{
				myConfig.UserName=txtUser.Text;
			}
		}

		private void txtPass_TextChanged(object sender, System.EventArgs e)
		{
			if (!this.mflgLoading)
			{
				myConfig.Password=txtPass.Text;
			}
		}

		private void txtCatalog_TextChanged(object sender, System.EventArgs e)
		{
			if (!this.mflgLoading)
			{
				myConfig.SQLCatalog=txtCatalog.Text;
			}

			// The Read Me link appears for any catalog name other than "RensaTra", and the match is
			// case-sensitive. Empty text leaves the link as it was.
			if (txtCatalog.Text!="")
			{
				if (txtCatalog.Text=="RensaTra")
				{
					this.lblCatReadMe.Visible=false;
				}
				else
				{
					this.lblCatReadMe.Visible=true;
				}
			}
		}

		private void chkTerminalServ_CheckedChanged(object sender, System.EventArgs e)
		{
			if (!this.mflgLoading)
			{
				myConfig.IsTerminalServices=chkTerminalServ.Checked;
			}
		}

        private void chk_UseWindowsAuth_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!this.mflgLoading)
            {
                myConfig.DisableNetworkPooling = chk_UseWindowsAuth.Checked;
            }
        }

		private void cmdCancel_Click(object sender, System.EventArgs e)
		{
			//Cancel so comes back to main form
			this.isCancel=true;
			this.Close();
		}

		private void cmdClose_Click(object sender, System.EventArgs e)
		{
			// Read before saving, so the later prompt reflects edits made in this session whatever
			// saving does to the flag.
			bool bNewSettings=this.myConfig.HasChanges;

			// The comparison ignores case, so "SA" passes. Answering No returns before anything is
			// saved and keeps the dialog open with the username selected.
			if (this.txtUser.Text.ToLower()!="sa")
			{
				if (MessageBox.Show(this,"It is highly recommended you use the \"sa\" username.  Otherwise, you may experience database problems.\r\n\r\nFor more information, contact Brightline Software.\r\n\r\nContinue?","Username is not recommended",MessageBoxButtons.YesNo,MessageBoxIcon.Question,MessageBoxDefaultButton.Button2)==DialogResult.No)
				{
					this.txtUser.Focus();
					this.txtUser.SelectAll();
					return;
				}
			}
			this.myConfig.SaveInfo();

			//If on client, ask if want to update the server for the config file
			if (bOnClient==true)
			{
				//If there is a change, ask to update the server config file as well
				if (bNewSettings==true)
				{
					if (MessageBox.Show(this,"Do you want to try to update the config file on the server?","Update Config File on Server?",MessageBoxButtons.YesNo,MessageBoxIcon.Question,MessageBoxDefaultButton.Button1)==DialogResult.Yes)
					{
						this.UpdateConfigFileOnServer();
					}
				}
			}

			this.Close();
		}

		/// <summary>
		/// Handled on Click rather than CheckedChanged, so only a user toggle locks or unlocks the
		/// fields.
		/// </summary>
		private void chkLock_Click(object sender, System.EventArgs e)
		{
			if (chkLock.Checked)
			{
				this.EnableFields(true);
			}
			else
			{
				this.EnableFields(false);
			}
		}

		private void lblNetworkLibrary_Click(object sender, System.EventArgs e)
		{
			MessageBox.Show(@"This is the network library that connects to the database.

TCP/IP should be selected for most setups.");
		}

		/// <summary>
		/// Both the selection event and the text event route to the same write-back, and each is
		/// muted while loading.
		/// </summary>
		private void cmbNetworkLibrary_SelectedValueChanged(object sender, System.EventArgs e)
		{
			ChangedcmbNetworkLibrary();
		}

		private void cmbNetworkLibrary_TextChanged(object sender, System.EventArgs e)
		{
			ChangedcmbNetworkLibrary();
		}

		private void ChangedcmbNetworkLibrary()
		{
			if (!this.mflgLoading)
			{
				myConfig.NetworkLibrary=cmbNetworkLibrary.Text;
			}
		}

		private void lblTest_Click(object sender, System.EventArgs e)
		{
			if (MessageBox.Show(this,"This will attempt to test the connection to the database.  Continue?","Test Connection?",MessageBoxButtons.YesNo,MessageBoxIcon.Question,MessageBoxDefaultButton.Button2)==DialogResult.Yes)
			{
				this.Refresh();
				this.RefreshScreen();

				this.SetCursorWait(true);

				//First determine the network library
				string Network="tcp:";
				// Combo text maps to the protocol prefix of the data source; anything other than the
				// two named choices, "TCP/IP" included, falls back to TCP.
				if (cmbNetworkLibrary.Text=="Named Pipes")
				{
					Network="np:";
				}
				else if (cmbNetworkLibrary.Text=="Multi-Protocol")
				{
					Network="";
				}

				//Then build the connection string
				SqlConnectionStringBuilder conBuilder = new SqlConnectionStringBuilder();
				conBuilder.DataSource = Network + this.txtServer.Text;
				conBuilder.InitialCatalog = this.txtCatalog.Text;
				conBuilder.UserID = this.txtUser.Text;
				conBuilder.Password = this.txtPass.Text;
				string strCon=conBuilder.ConnectionString;

				//Then test the connection
				SqlConnection conTest = new SqlConnection(strCon);

				try
				{
					// Fill opens and closes the connection itself. The query only has to succeed
					// against the Users table, and returning no rows still counts as valid.
					SqlDataAdapter mycommand = new SqlDataAdapter("SELECT TOP 1 id FROM Users", conTest);
					DataTable mytable = new DataTable();
					mycommand.Fill(mytable);
					mytable.Dispose();
					mytable=null;

					mycommand.Dispose();
					mycommand=null;
					
					MessageBox.Show("It appears that the connection is valid.");
				}
				catch (Exception ex)
				{
					//Instructions for svrnetcn.exe
					string sInstructions= @"Possible fixes include:
1.  On the server computer, go to Start Menu > Run and type svrnetcn and press OK.
     Make sure that ""TCP/IP"" is added to the list of enabled protocols (the list on the right).";

					MessageBox.Show("This connection appears to be invalid.\r\n\r\nReason:\r\n" + ex.Message + "\r\n\r\n" + sInstructions);
				}
				finally
				{
					conTest.Dispose();
					conTest=null;
				}

				// The exception is caught above, so the cursor is restored on both success and
				// failure.
				this.SetCursorWait(false);
			}
		}

		//Sets the mdi parent and form to wait cursor
		private void SetCursorWait(bool Wait)
		{
			try
			{
				// When the form is not an MDI child, MdiParent is null and the second assignment
				// throws. The form's own cursor has already been set, and the exception is
				// swallowed.
				if (Wait==true)	//Wait Cursor
				{
					this.Cursor=Cursors.WaitCursor;
					this.MdiParent.Cursor=Cursors.WaitCursor;
				}
				else	//Back to normal
				{
					this.Cursor=Cursors.Default;
					this.MdiParent.Cursor=Cursors.Default;
				}
			}
			catch (Exception)
			{
				
			}
		}

		//Used to refresh so no screen freezes
		private void RefreshScreen()
		{
			try
			{
				this.Refresh();
				// A missing MdiParent throws here after the form has already refreshed, and that
				// exception is ignored.
				this.MdiParent.Refresh();
			}
			catch (Exception)
			{
				
			}
		}

		private void lblSendConfig_Click(object sender, System.EventArgs e)
		{
			this.UpdateConfigFileOnServer();
		}

		private void UpdateConfigFileOnServer()
		{
			//Get server name and path from xml file
			string strTemp="";
			// Saves first so the file copied below holds the current edits even when this runs
			// from the link rather than from Save.
			this.myConfig.SaveInfo();

			// This path is built from StartupPath, as in the constructor. A missing file or a
			// missing Settings table or column leaves strTemp empty, which leads to the prompt
			// below.
			if (File.Exists(Application.StartupPath + @"\app_launch.xml"))
			{
				try
				{
					System.Data.DataSet ds = new DataSet();
					ds.ReadXml(Application.StartupPath + @"\app_launch.xml");
					strTemp=ds.Tables["Settings"].Rows[0]["server_path"].ToString();

					ds.Dispose();
					ds=null;
				}
				catch (Exception)
				{
					
				}
			}

			//Try asking for path
			if (strTemp=="")
			{
				strTemp=ObreRa.MultiUse.EnterName.ShowScreen("Enter EBis 3 File Location","Mapped Drive",strTemp,true);
				// A bare drive letter becomes a drive root, so "Z" gives "Z:" and the target
				// "Z:\EBis.ini".
				if (strTemp.Length==1)	//Add a colon
				{
					strTemp=strTemp+":";
				}
			}

			//Found the path (either from xml or asked user for it), return the file there	
			if (strTemp!="")
			{
				string strFrom = Application.StartupPath + @"\EBis.ini";
				string strTo = strTemp + @"\EBis.ini";

				try
				{
					// An existing EBis.ini at the target is overwritten. Failures are reported
					// with both paths so the user can check them.
					File.Copy(strFrom,strTo,true);
					MessageBox.Show("The config file was copied successfully to: " + strTo + ".");
				}
				catch (Exception ex)
				{
					MessageBox.Show("The file could not be copied due to the following reason." + "\r\n" + "Please edit the information directly on the server computer" + "\r\n\r\n[Info]\r\n" + ex.Message + "\r\n\r\nFrom = '" + strFrom + "'" + "\r\nTo = '" + strTo + "'");
				}
			}
		}

		private void lblCatReadMe_Click(object sender, System.EventArgs e)
		{
			string sHelp = @"If using a different catalog name than ""RensaTra"",
you must create a text file called ""catalog.txt"" in the location
where the newest EBis 3 application files are stored,
and put the name of the catalog as the only words in the text file (no carriage returns).";

			MessageBox.Show(sHelp);
		}

		private void lblList_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.Cursor=Cursors.WaitCursor;
				ArrayList server_list;
				server_list=RensaTra.Config.sql.GetInstance.GetInstanceName();
				
				string sMessage = "";
				for(int i=0;i<server_list.Count;i++)
				{
					RensaTra.Config.sql.SqlServerList ss;
					ss=(RensaTra.Config.sql.SqlServerList)server_list[i];

					// Entries are joined with line breaks and no leading break, each shown as
					// "SERVER" or "SERVER\INSTANCE" when an instance name is present.
					sMessage=sMessage + (i==0 ? "" : "\r\n") + ss.ServerName + (ss.InstanceName=="" ? "" : @"\" + ss.InstanceName );
				}

				this.Cursor=Cursors.Default;

				// An empty string here means the lookup returned no servers.
				if (sMessage=="")
				{
					MessageBox.Show("EBis could not find any SQL Servers.  Please specify the server manually.");
				}
				else
				{	
					MessageBox.Show("EBis found the following SQL Servers: \r\n\r\n" + sMessage +@"

--------
Reminder: If you have set the SQL Server instance to a different port such as 5050, make sure this is specified in the server name, such as:
SERVER\EBIS,5050");
				}
			}
			catch(Exception ex)
			{
				// Reset here too, because an exception skips the reset in the try block.
				this.Cursor=Cursors.Default;
				MessageBox.Show("An error occurred when trying to retrieve SQL information:\r\n\r\n" + ex.Message);
			}
		}

		private void label5_Click(object sender, System.EventArgs e)
		{
			// Only explains the banner; it never changes firewall settings.
			string sHelp=@"If your Windows Firewall is on, make sure the appropriate SQL Server TCP/IP port (probably 1433 or 5050) is allowed as an exception to your firewall.  You can also turn the Windows Firewall off - but please contact your IT department first, as turning the Firewall off can potentially result in a security breach.";


			MessageBox.Show(sHelp);

		}

    }
}
