using System;
using System.Data;
using System.Threading;
using System.Windows.Forms;

namespace RensaTra.Startup
{
	/// <summary>
	/// The splash screen's user loading: a thread reads the users of the database for the login
	/// screen while one timer cycles the bar (until the users report progress) and another lets
	/// the splash stay up for at least a moment. Done_Loading fires once both have finished.
	/// </summary>
	public partial class SplashScreen
	{
		/// <summary>The users read for the login screen; null when they could not be read.</summary>
		public DataTable dtUsers;

		private const int FINAL_TIMER_TICKS = 4;

		public SplashScreen(Settings settings) : this()
		{
			mySettings = settings;
		}

		/// <summary>Starts reading the users (once).</summary>
		public void StartLoadingUsers()
		{
			if (bStaredLoad) return;
			bStaredLoad = true;

			UpdateStatus("Loading Users", 20);

			myTimer = new System.Timers.Timer(250);
			myTimer.SynchronizingObject = this;
			myTimer.Elapsed += new System.Timers.ElapsedEventHandler(TimerElapsedInGetUsers);
			myTimer.Start();

			myTimerFinalCount = 0;
			myTimerFinal = new System.Timers.Timer(250);
			myTimerFinal.SynchronizingObject = this;
			myTimerFinal.Elapsed += new System.Timers.ElapsedEventHandler(TimerFinalElapsed);
			myTimerFinal.Start();

			thrGetUsers = new Thread(new ThreadStart(GetUsers));
			thrGetUsers.Name = "Splash Get Users";
			thrGetUsers.IsBackground = true;
			thrGetUsers.Start();
		}

		private void TimerFinalElapsed(object sender, System.Timers.ElapsedEventArgs e)
		{
			myTimerFinalCount++;
			if (myTimerFinalCount >= FINAL_TIMER_TICKS)
			{
				myTimerFinal.Stop();
				bFinalTimerDone = true;
				if (bDoneWithRest) FireDone_Loading();
			}
		}

		/// <summary>Runs on thrGetUsers; reports to the splash through Invoke.</summary>
		private void GetUsers()
		{
			bool ok = false;
			try
			{
				DataTable dt = LanraRel.Config.Users.ListAllUsers_DataTable_ForLoginToSystem(mySettings.dbString);
				for (int i = 0; i < dt.Rows.Count; i++)
				{
					this.Invoke(new LoadingOnItem_Splash(LoadingUsers_OnItem), new object[] { (float)(i + 1), (float)dt.Rows.Count });
				}
				dtUsers = dt;
				ok = true;
			}
			catch (Exception)
			{
			}
			try
			{
				this.Invoke(new GeneralDelegate_Boolean(LoadingUsers_Done), new object[] { ok });
			}
			catch (Exception)
			{
			}
		}

		private delegate void LoadingOnItem_Splash(float f, float g);

		/// <summary>Stops the timers (the splash is closing).</summary>
		public void StopLoading()
		{
			if (myTimer != null) myTimer.Stop();
			if (myTimerFinal != null) myTimerFinal.Stop();
		}
	}
}
