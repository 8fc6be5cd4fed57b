/*
 * The main window's start and session: on Load it reads the database connection from the config
 * file beside the program (the Database Connection screen first when none is set), shows the
 * splash screen while the users load, then the login. A login checks the licence (the hardware
 * lock, the company's serial numbers, the licensed users and the end of support), sets the
 * settings every screen receives, the menus the user's rights allow, and starts the background
 * timer (date at top, new messages, user check, notifications) and threads. Logging out closes the
 * screens and shows the login again; Closing asks before leaving a logged-in session.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using C1.Win.C1Command;
using LanraRel.Config;

namespace RensaTra
{
	public partial class mdiMain
	{
		/// <summary>Seconds the splash may take to read the users before the login shows anyway.</summary>
		private const int SPLASH_OVERRIDE_SECONDS = 30;
		/// <summary>Days before the end of support that the login warns.</summary>
		private const int SUPPORT_WARN_DAYS = 30;
		/// <summary>Failed checks of this session's user record before it counts as tampered with.</summary>
		private const int USER_VERIFY_FAILS = 3;

		/// <summary>
		/// The option settings read at login: each is the column of its name in lower case, in the
		/// location's row of Options or else in Options_All.
		/// </summary>
		private static readonly string[] OPTION_SETTINGS = new string[] {
			"NoCarriageReturnsOnPrintout", "UseRichTextBoxes", "Use4DecimalsForFuel",
			"Use4DecimalsForPO", "Fuel_Is_Liters", "Parts_UseManufacturerPartNum", "Parts_OTCPO_UseLineNumbers",
			"Parts_Matrix", "MP_DoAllPricingMarkup", "PO_UseDepartment", "OTC_ShowLinkedPO",
			"WO_Parts_NoDeductFromAddEdit", "RO_Parts_NoDeductFromAddEdit", "Track_Wo_ItemAdjustment_Reasons",
			"TimeClock_UseJobCodes", "TimeClock_Entries_DefaultAndNoPrompt", "TimeClock_DefaultJobCode",
			"UseDivisions", "UsingSBA", "EBisShared_Override_AC" };

		/// <summary>The Mooney menu (the manufacturer's online information), shown where the option allows.</summary>
		private C1.Win.C1Command.C1CommandMenu c1Mooney;

		/// <summary>The users the splash read, for the login screen.</summary>
		private DataTable dtLoginUsers;
		/// <summary>Users the licence allows at once (licensed installs).</summary>
		private int LicensedUsers = 0;
		/// <summary>Set when the end of support refuses the login.</summary>
		private bool bSupportEnded = false;

		#region Load & Closing
		private void mdiMain_Load(object sender, System.EventArgs e)
		{
			mySettings = new Settings();
			Menu_LoggedOut();

			if (!LoadDBConnection())
			{
				DoNotAskOnExit = true;
				BeginInvoke(new GeneralDelegate(Close));
				return;
			}
			StartSplash();
		}

		private void mdiMain_Closing(object sender, CancelEventArgs e)
		{
			if (bLoggedIn && !DoNotAskOnExit)
			{
				if (MessageBox.Show(this, "Are you sure you want to exit EBis?", "Exit EBis?", MessageBoxButtons.YesNo,
					MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
				{
					e.Cancel = true;
					return;
				}
			}
			StopTimers();
			if (myTimerSplash != null)
			{
				myTimerSplash.Stop();
			}
			RemoveUserFromCount();
			StopListening();
			bLoggedIn = false;
		}
		#endregion

		#region Database connection
		/// <summary>
		/// Reads the connection from the config file beside the program; with no server in it, the
		/// Database Connection screen comes first. False when the user leaves it without one.
		/// </summary>
		private bool LoadDBConnection()
		{
			ConfigFile cf = new ConfigFile(Application.StartupPath);
			try
			{
				cf.LoadInfo();
			}
			catch (Exception ex)
			{
				Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "600", ex.StackTrace);
			}
			if (cf.ServerName == "")
			{
				cf.DisposeEverything();
				if (!ShowDBConfig())
				{
					return false;
				}
				cf = new ConfigFile(Application.StartupPath);
				cf.LoadInfo();
				if (cf.ServerName == "")
				{
					return false;
				}
			}
			mySettings.dbString = cf.ConnectionString;
			mySettings.Catalog = cf.SQLCatalog;
			cf.DisposeEverything();
			return true;
		}

		/// <summary>Shows the Database Connection screen; false when it was cancelled.</summary>
		private bool ShowDBConfig()
		{
			Config.DBConfig frm = new Config.DBConfig();
			if (this.Visible)
			{
				frm.ShowDialog(this);
			}
			else
			{
				frm.ShowDialog();
			}
			bool ok = !frm.isCancel;
			frm.Dispose();
			return ok;
		}

		/// <summary>The login screen's Database Connection link: a new connection and its users.</summary>
		private void myFrmLogin_LoadDBConnection()
		{
			if (!ShowDBConfig() || !LoadDBConnection())
			{
				return;
			}
			DataTable users = null;
			try
			{
				users = Users.ListAllUsers_DataTable_ForLoginToSystem(mySettings.dbString);
			}
			catch (Exception ex)
			{
				Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "Login", ex.StackTrace);
			}
			if (myFrmLogin != null)
			{
				myFrmLogin.SetConnection(mySettings.dbString, users);
			}
		}
		#endregion

		#region Splash
		private void StartSplash()
		{
			mySplash = new Startup.SplashScreen(mySettings);
			mySplash.Done_Loading += new GeneralDelegate(mySplash_Done_Loading);
			mySplash.Show();
			mySplash.Refresh();
			mySplash.StartLoadingUsers();

			splashCount = 0;
			Splash_OverrideAndClose = false;
			myTimerSplash = new System.Timers.Timer(1000);
			myTimerSplash.SynchronizingObject = this;
			myTimerSplash.Elapsed += new System.Timers.ElapsedEventHandler(myTimerSplash_Elapsed);
			myTimerSplash.Start();
		}

		/// <summary>
		/// Counts the seconds the splash is up. When no SQL Server answers, the users never load;
		/// after SPLASH_OVERRIDE_SECONDS the splash closes anyway and the login shows, where the
		/// connection can be changed.
		/// </summary>
		private void myTimerSplash_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
		{
			splashCount++;
			if (splashCount >= SPLASH_OVERRIDE_SECONDS && !Splash_OverrideAndClose)
			{
				Splash_OverrideAndClose = true;
				CloseSplashAndLogin();
			}
		}

		/// <summary>Raised by the splash from its own timer; the login follows once that returns.</summary>
		private void mySplash_Done_Loading()
		{
			BeginInvoke(new GeneralDelegate(CloseSplashAndLogin));
		}

		private void CloseSplashAndLogin()
		{
			if (mySplash == null)
			{
				return;
			}
			myTimerSplash.Stop();
			myTimerSplash.Dispose();
			myTimerSplash = null;

			dtLoginUsers = mySplash.dtUsers;
			mySplash.StopLoading();
			mySplash.Done_Loading -= new GeneralDelegate(mySplash_Done_Loading);
			mySplash.Close();
			mySplash.Dispose();
			mySplash = null;
			bDoneLoadingInfo = true;

			ShowLogin();
		}
		#endregion

		#region Login & Logout
		/// <summary>
		/// Shows the login until a user is in; leaving it closes the program. Its Closed event is
		/// myFrm_Closed, which starts the aircraft-times loop for a user limited to that.
		/// </summary>
		private void ShowLogin()
		{
			Menu_LoggedOut();
			myFrmLogin = new Startup.Login(mySettings.dbString, dtLoginUsers);
			myFrmLogin.LoadDBConnection += new Startup.LoadDBConnectionPrefs(myFrmLogin_LoadDBConnection);
			myFrmLogin.Logging_In += new Startup.LoginAttempt(myFrmLogin_Logging_In);
			myFrmLogin.Closed += new EventHandler(myFrm_Closed);
			StartedLogin = true;

			myFrmLogin.ShowDialog(this);

			bool loggedIn = myFrmLogin.IsLoggedIn;
			myFrmLogin.LoadDBConnection -= new Startup.LoadDBConnectionPrefs(myFrmLogin_LoadDBConnection);
			myFrmLogin.Logging_In -= new Startup.LoginAttempt(myFrmLogin_Logging_In);
			myFrmLogin.Closed -= new EventHandler(myFrm_Closed);
			myFrmLogin.Dispose();
			myFrmLogin = null;

			if (!loggedIn)
			{
				DoNotAskOnExit = true;
				Close();
			}
		}

		/// <summary>
		/// UserName's password was right: the licence, the settings, the menus and the session.
		/// False keeps the login screen up (the licensed users are all in); when support has
		/// ended the login screen is closed and with it the program.
		/// </summary>
		private bool myFrmLogin_Logging_In(string UserName)
		{
			Cursor = Cursors.WaitCursor;
			try
			{
				mySettings.strUserName = UserName;
				LoadLocationAndCompany(UserName);

				if (IsFirstLogIn)
				{
					CheckHardware();
				}
				bSupportEnded = false;
				VersionAccess(!IsFirstLogIn, false, mySettings.glb_LocNow);
				if (bSupportEnded)
				{
					myFrmLogin.Close();
					return false;
				}

				LoadOptionSettings();
				StartListening();

				if (!AddUserToCount(UserName))
				{
					return false;
				}

				bLoggedIn = true;
				Menu_LoggedIn();
				Menu_SetAccess(UserName);
				mySettings.glb_ViewAll = mySettings.HasAccessAllLocs;

				if (mySettings.IsDemo)
				{
					StartThread_DemoLogging();
				}
				StartTimers();
				StartThread_DCGParts();
				StartThread_LoadDictionary();
				if (!mpSnapshot_ran)
				{
					mpSnapshot_ran = true;
					StartMPSnapshotRun();
				}
				IsFirstLogIn = false;
				return true;
			}
			catch (Exception ex)
			{
				Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "Login", ex.StackTrace);
				return false;
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}

		/// <summary>The user's location, the location type and the companies.</summary>
		private void LoadLocationAndCompany(string UserName)
		{
			mySettings.glb_LocType = Options_All.Location_Type(mySettings.dbString);
			mySettings.glb_LocNow = Users.GetLocation(mySettings.dbString, UserName);

			CompanyInfo comp = new CompanyInfo(mySettings.dbString);
			comp.Load();
			mySettings.MainMainCompany = comp.CompanyName;
			comp.Load(mySettings.glb_LocNow);
			mySettings.MainCompany = comp.CompanyName;
			mySettings.UsingCompany = mySettings.MainCompany;
			mySettings.UsingCompany_ForReports = mySettings.MainCompany;
		}

		/// <summary>The option settings of OPTION_SETTINGS from the location's options, else from Options_All; individual inspection from the location's parts_indiv_inspect; the default currency of Config > Currencies.</summary>
		private void LoadOptionSettings()
		{
			DataRow loc = Options.Start_Row(mySettings.dbString, mySettings.glb_LocNow);
			DataRow all = Options_All.Start_Row(mySettings.dbString);
			foreach (string name in OPTION_SETTINGS)
			{
				string column = name.ToLower();
				object value = null;
				if (loc != null && loc.Table.Columns.Contains(column) && loc[column] != DBNull.Value)
				{
					value = loc[column];
				}
				else if (all != null && all.Table.Columns.Contains(column) && all[column] != DBNull.Value)
				{
					value = all[column];
				}
				if (value != null)
				{
					FieldInfo f = typeof(Settings).GetField(name);
					f.SetValue(mySettings, Convert.ChangeType(value, f.FieldType));
				}
			}
			mySettings.Parts_UseIndivInspect = Options.IsIndividualInspection(mySettings.dbString, mySettings.glb_LocNow);
			mySettings.DefaultLCID = LanraRel.Config.Currency_Default.GetDefault_LCID(mySettings.dbString);
		}

		/// <summary>
		/// Counts this session in Users_IPs. A licensed install lets in only as many users at once
		/// as its licence holds; false (after telling the user) when they are all in.
		/// </summary>
		private bool AddUserToCount(string UserName)
		{
			if (!mySettings.IsDemo)
			{
				string ip = "";
				try
				{
					ip = CalvaTia.Com.GetLocalInfo.GetIPAddress(CalvaTia.Com.GetLocalInfo.GetHostName());
				}
				catch (Exception)
				{
				}
				int others = UserInfo.UserCount(mySettings.dbString, UserName, ip);
				if (others >= LicensedUsers)
				{
					MessageBox.Show(this, "All " + LicensedUsers + " licensed users of EBis are logged in.  Please try again when a user has logged out.",
						"Licensed Users", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return false;
				}
			}

			if (USE_NEW_USERCOUNT)
			{
				UserCountInfo uci = UserInfo.AddToUserCount_New(mySettings.dbString, UserName, listenPort);
				usercountID = uci.ID;
				bSetUserID = (uci.ID != 0);
			}
			else
			{
				UserInfo.AddToUserCount(mySettings.dbString, UserName, listenPort);
				usercountID = UserInfo.GetUserCountID(mySettings.dbString, UserName);
				bSetUserID = (usercountID != 0);
			}
			numberofUserVerifyFails = 0;
			return true;
		}

		private void RemoveUserFromCount()
		{
			if (bSetUserID)
			{
				try
				{
					UserInfo.RemoveFromUserCount(mySettings.dbString, usercountID);
				}
				catch (Exception)
				{
				}
				bSetUserID = false;
				usercountID = 0;
			}
		}

		/// <summary>
		/// Closes the screens and shows the login again; asks first unless DoNotAskOnExit is set
		/// (the caller has asked already).
		/// </summary>
		public void Logout()
		{
			if (!DoNotAskOnExit)
			{
				if (MessageBox.Show(this, "Are you sure you want to log out, " + mySettings.strUserName + "?", "Log Out?",
					MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
				{
					return;
				}
			}
			DoNotAskOnExit = false;

			foreach (Form f in this.MdiChildren)
			{
				f.Close();
			}
			if (this.MdiChildren.Length > 0)
			{
				// a screen would not close (the user kept its changes)
				return;
			}

			StopTimers();
			RemoveUserFromCount();
			bLoggedIn = false;
			UpdateACTimesOnly = false;
			mySettings.strUserName = "";
			mySettings.lngUserID = 0;
			c1NewMsg.Visible = false;
			c1NewMsg.Text = "";

			ShowLogin();
		}
		#endregion

		#region Licence
		/// <summary>
		/// The hardware lock: this computer is licensed when its product key (in the system
		/// folder's ebis3config.txt) is valid and its activation code was made for this
		/// computer's hardware ID.
		/// </summary>
		private void CheckHardware()
		{
			try
			{
				Config.HardwareLock hl = new Config.HardwareLock();
				strHWID = hl.HardwareID();
				bIsHardwareValid = hl.IsCodeValid(strHWID);
			}
			catch (Exception)
			{
				strHWID = "";
				bIsHardwareValid = false;
			}
		}

		/// <summary>
		/// Applies the licence to the settings: on a licensed computer (hardware lock) with the
		/// company's EBis serial number, the modules whose serial numbers the company holds; else
		/// EBis runs as the demo version, its modules open and the demo limits of each screen in
		/// force. Checks the end of support and the licensed users of a licensed install.
		/// </summary>
		private void SetAccess(VersionPermissions myPerms, bool RunSielently, bool EnableMenusIfValid, string MultipleLocationName)
		{
			bool licensed = bIsHardwareValid && myPerms.IsMaint;

			mySettings.IsDemo = !licensed;
			mySettings.IsMaint = true;
			mySettings.IsOTC = !licensed || myPerms.IsOTC;
			mySettings.IsRO = !licensed || myPerms.IsRO;
			mySettings.IsSch = licensed && myPerms.IsSch;
			mySettings.IsFuel = !licensed || myPerms.IsLineServices;
			mySettings.IsTimeClock = !licensed || myPerms.IsTimeClock;
			mySettings.IsProX = licensed && myPerms.IsProX;
			mySettings.IsProXL = licensed && myPerms.IsProXL;
			mySettings.IsMultiComp = licensed && myPerms.IsMultipleCompanies;
			mySettings.IsFingerPrint = licensed && myPerms.IsFingerPrint;
			LicensedUsers = myPerms.Licensed;

			this.Text = licensed ? APP_HEADER : APP_HEADER_DEMO;

			if (!licensed)
			{
				if (!RunSielently)
				{
					MessageBox.Show(this, "EBis is not licensed on this computer, so it runs as the demo version.\r\n\r\n" +
						"To license it, send this computer's Hardware ID with your product key to SellaRen for an activation code.\r\n\r\n" +
						"Hardware ID: " + strHWID, "EBis Demo", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
				return;
			}

			CheckSupport(myPerms, RunSielently);

			if (EnableMenusIfValid && !bSupportEnded)
			{
				Menu_LoggedIn();
			}
		}

		/// <summary>
		/// Support ended: EBis stops (SUPPORT_ENDED). Ending within SUPPORT_WARN_DAYS: the warning
		/// SUPPORT_TO_EXPIRE, once a run.
		/// </summary>
		private void CheckSupport(VersionPermissions myPerms, bool RunSielently)
		{
			if (!myPerms.HasSupportEnd)
			{
				return;
			}
			if (myPerms.SupportEnd < DateTime.Today)
			{
				bSupportEnded = true;
				MessageBox.Show(this, SUPPORT_ENDED, "License Expired", MessageBoxButtons.OK, MessageBoxIcon.Stop);
				return;
			}
			if (!bCheckedSupport && !RunSielently && (myPerms.SupportEnd - DateTime.Today).TotalDays <= SUPPORT_WARN_DAYS)
			{
				MessageBox.Show(this, SUPPORT_TO_EXPIRE, "License About to Expire", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			bCheckedSupport = true;
		}

		/// <summary>Support ended during the session: EBis stops.</summary>
		private void SupportEndedWhileInEBis()
		{
			MessageBox.Show(this, SUPPORT_ENDED, "License Expired", MessageBoxButtons.OK, MessageBoxIcon.Stop);
			DoNotAskOnExit = true;
			Close();
		}
		#endregion

		#region Menus
		/// <summary>Opens the menus a logged-in user has; Menu_SetAccess then applies the user's rights.</summary>
		public void Menu_LoggedIn()
		{
			c1View.Enabled = true;
			c1Create.Enabled = true;
			c1Goto.Enabled = true;
			c1Records.Enabled = true;
			c1Windows.Enabled = true;
			c1Help.Enabled = true;
			c1Logout.Enabled = true;
			EnableItemsInViewMenu(true);
			c1ToolBar1.Enabled = true;
		}

		/// <summary>No user: only File (database connection, exit) is open.</summary>
		private void Menu_LoggedOut()
		{
			c1View.Enabled = false;
			c1Create.Enabled = false;
			c1Goto.Enabled = false;
			c1Records.Enabled = false;
			c1Admin.Enabled = false;
			c1Windows.Enabled = false;
			c1Logout.Enabled = false;
			c1CL_Logout.Text = "Log out";
			c1ToolBar1.Enabled = false;
		}

		/// <summary>Enables or disables every command of the View menu.</summary>
		private void EnableItemsInViewMenu(bool Enable)
		{
			foreach (C1CommandLink link in c1View.CommandLinks)
			{
				if (link.Command != null)
				{
					link.Command.Enabled = Enable;
				}
			}
		}

		/// <summary>
		/// Once a window: tells the user when the program and the database are of different
		/// builds (the database needs UpgradeDB3, or this copy of the program is outdated).
		/// </summary>
		private void CheckApplicationAndAppLauncherSettings()
		{
			DisplayedAppLauncherMessage = true;
			Help.CheckVersionEnum cve = Help.CheckVersion.IsVersionOK(Application.StartupPath);
			if (cve.Needs_UpdateDB)
			{
				INCORRECT_VERSION_MSG = "The EBis database (build " + cve.DB_Version + ") is older than this program (build " + cve.UI_Version +
					").\r\n\r\nPlease close EBis and run UpgradeDB3 on the server.";
			}
			else if (cve.UI_Version < cve.DB_Version)
			{
				INCORRECT_VERSION_MSG = "This copy of EBis (build " + cve.UI_Version + ") is older than the database (build " + cve.DB_Version +
					").\r\n\r\nPlease close EBis and start it again with the AppLauncher to copy the newest version from the server.";
			}
			if (INCORRECT_VERSION_MSG != "")
			{
				MessageBox.Show(this, INCORRECT_VERSION_MSG, "EBis Version", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}
		#endregion

		#region Timers & threads
		private void StartTimers()
		{
			if (timerCheckMsgs == null)
			{
				timerCheckMsgs = new System.Timers.Timer(CHECK_MESSAGE_SECONDS * 1000);
				timerCheckMsgs.Elapsed += new System.Timers.ElapsedEventHandler(timerCheckMsgs_Elapsed);
			}
			chkMsgCount = 0;
			chkNotificationsCount = 0;
			timerCheckMsgs.Start();
		}

		private void StopTimers()
		{
			if (timerCheckMsgs != null)
			{
				timerCheckMsgs.Stop();
			}
		}

		/// <summary>Every CHECK_MESSAGE_SECONDS: runs CheckForMsgs on its thread unless the last run is still going.</summary>
		private void timerCheckMsgs_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
		{
			if (thrCheckForMsgs != null && thrCheckForMsgs.IsAlive)
			{
				return;
			}
			thrCheckForMsgs = new Thread(new ThreadStart(CheckForMsgs));
			thrCheckForMsgs.Name = "Check For Messages";
			thrCheckForMsgs.IsBackground = true;
			thrCheckForMsgs.Start();
		}

		/// <summary>
		/// The date at top and the new messages each run; every CHECK_USER_SECONDS the user check,
		/// every RUN_NOTIFICATIONS the notifications.
		/// </summary>
		private void CheckForMsgs()
		{
			if (!bLoggedIn)
			{
				return;
			}
			SetCurrentDateAtTop_Threadsafe();
			chkMsgCount++;
			chkNotificationsCount++;

			try
			{
				int count = EBisLib.Records.Messages.Messages.NumberOfNewMessages(mySettings.dbString, mySettings.strUserName);
				this.Invoke(new GeneralDelegate_Int(ShowNewMessages), new object[] { count });
			}
			catch (Exception)
			{
			}

			if (chkMsgCount >= CHECK_USER_SECONDS / CHECK_MESSAGE_SECONDS)
			{
				chkMsgCount = 0;
				CheckUser();
			}
			if (chkNotificationsCount >= RUN_NOTIFICATIONS / CHECK_MESSAGE_SECONDS)
			{
				chkNotificationsCount = 0;
				RunNotifications();
			}
		}

		/// <summary>The toolbar's "x Msgs" button: shown while the user has new messages.</summary>
		private void ShowNewMessages(int Count)
		{
			c1NewMsg.Visible = (Count > 0);
			c1NewMsg.Text = (Count > 0) ? Count + " Msgs" : "";
		}

		/// <summary>
		/// Runs on thrCheckForMsgs. This session's record of Users_IPs must still be there (the
		/// licensed-users count rests on it): a missing one is added again, and after
		/// USER_VERIFY_FAILS failures in a row the session ends. Support ending during the session
		/// stops EBis.
		/// </summary>
		private void CheckUser()
		{
			tamperCheckCount++;
			try
			{
				UserCountInfo v = UserInfo.CheckIfUserRecordExists(mySettings.dbString, usercountID, Application.StartupPath);
				if (v.ID == 1)
				{
					numberofUserVerifyFails = 0;
				}
				else
				{
					numberofUserVerifyFails++;
					UserCountInfo again = UserInfo.AddToUserCount_New(mySettings.dbString, mySettings.strUserName, listenPort);
					if (again.ID != 0)
					{
						usercountID = again.ID;
					}
					else if (numberofUserVerifyFails >= USER_VERIFY_FAILS)
					{
						bTamperedWithUser = true;
						this.Invoke(new GeneralDelegate(UserCouldNotBeVerified));
						return;
					}
				}

				if (!mySettings.IsDemo)
				{
					VersionPermissions p = new VersionPermissions(mySettings.dbString);
					p.Load(mySettings.glb_LocNow);
					if (p.HasSupportEnd && p.SupportEnd < DateTime.Today)
					{
						bSupportExpiredWhileInEBis = true;
						this.Invoke(new GeneralDelegate(SupportEndedWhileInEBis));
					}
				}
			}
			catch (Exception)
			{
			}
		}

		private void UserCouldNotBeVerified()
		{
			MessageBox.Show(this, "Your login could not be verified with the database, so you have been logged out.", "Login",
				MessageBoxButtons.OK, MessageBoxIcon.Warning);
			DoNotAskOnExit = true;
			Logout();
		}

		/// <summary>Loads the master parts' part numbers for the screens that pick a part (thrDCGParts).</summary>
		private void StartThread_DCGParts()
		{
			if (thrDCGParts != null && thrDCGParts.IsAlive)
			{
				return;
			}
			DCGParts_Loaded = false;
			myDCG_Parts = new EBisLib.Records.DCG(mySettings.dbString, "MParts", "part_number");
			myDCG_Parts.Loading_Done += new EBisLib.Records.LoadingDone(myDCG_Parts_Loading_Done);
			thrDCGParts = new Thread(new ThreadStart(myDCG_Parts.Load));
			thrDCGParts.Name = "Load Parts List";
			thrDCGParts.IsBackground = true;
			thrDCGParts.Start();
		}

		private void myDCG_Parts_Loading_Done(bool val)
		{
			DCGParts_Loaded = val;
		}

		/// <summary>
		/// Writes the custom dictionary's words (Admin > Custom Dictionary) to a custom words file of this session in the
		/// program's folder, after removing the old sessions' files, and gives it to the spell checkers
		/// (SpellCheck_CustomFile) once written (thrLoadDict).
		/// </summary>
		private void StartThread_LoadDictionary()
		{
			if (thrLoadDict != null && thrLoadDict.IsAlive)
			{
				return;
			}
			bLoadedDictionary = false;
			string stamp = DateTime.Now.Ticks.ToString();
			CalvaTia.Records.Dictionary_Custom dict = new CalvaTia.Records.Dictionary_Custom(mySettings.dbString, Application.StartupPath, "spell_cust_" + stamp + ".txt", "spell_new_" + stamp + ".txt");
			thrLoadDict = new Thread(delegate()
			{
				try
				{
					dict.Delete_TextFiles();
					dict.Load();
					mySettings.SpellCheck_CustomFile = System.IO.Path.Combine(Application.StartupPath, "spell_cust_" + stamp + ".txt");
					bLoadedDictionary = true;
				}
				catch (Exception)
				{
				}
			});
			thrLoadDict.Name = "Load Custom Dictionary";
			thrLoadDict.IsBackground = true;
			thrLoadDict.Start();
		}
		#endregion

		#region Menu - File, Windows, Debug
		private void c1DBConnection_Click(object sender, ClickEventArgs e)
		{
			// The new connection is read when EBis starts again.
			ShowDBConfig();
		}

		private void c1Logout_Click(object sender, ClickEventArgs e)
		{
			Logout();
		}

		private void c1Exit_Click(object sender, ClickEventArgs e)
		{
			Close();
		}

		private void c1Edit_Click(object sender, ClickEventArgs e)
		{
		}

		private void c1DateCompany_Click(object sender, ClickEventArgs e)
		{
			SetCurrentDateAtTop_Actual();
		}

		private void c1Debug_Click(object sender, ClickEventArgs e)
		{
		}

		private void c1GCollect_Click(object sender, ClickEventArgs e)
		{
			GC.Collect();
			GC.WaitForPendingFinalizers();
		}

		private void c1ThrowError_Click(object sender, ClickEventArgs e)
		{
			throw new ApplicationException("Test error thrown from the Debug menu.");
		}

		private void c1ConnString_Click(object sender, ClickEventArgs e)
		{
			MessageBox.Show(this, mySettings.dbString, "Connection String");
		}
		#endregion
	}
}
