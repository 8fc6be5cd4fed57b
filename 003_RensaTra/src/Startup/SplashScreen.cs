/*
 * Shows the splash image, version text and a status line with a progress bar while startup work
 * runs, then raises Done_Loading. While users load, a timer cycles the bar from 20 up to 90 and
 * back until LoadingUsers_OnItem reports real progress. LoadingUsers_Done then stops that timer
 * and finishes the bar. Done_Loading fires from there only if bFinalTimerDone is already set.
 * UpdateStatus_SlowlyMoveProgressBar may be called from another thread.
 */
using System;
using System.Timers;
using System.Threading;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RensaTra.Startup
{
	/// <summary>
	/// Summary description for SplashScreen.
	/// </summary>
	public partial class SplashScreen : System.Windows.Forms.Form
	{
		#region Instance Variables
		private System.ComponentModel.Container components = null;
		private bool bStaredLoad = false;
		/// <summary>
		/// Holds Done_Loading's handlers; the event's add and remove change it under a lock on this
		/// form.
		/// </summary>
		private GeneralDelegate doneLoadingHandler;

		private Thread thrGetUsers;

		private System.Timers.Timer myTimer;
		private System.Timers.Timer myTimerFinal;
		private int myTimerFinalCount;
		private bool bFinalTimerDone;
		private bool bDoneWithRest;

		/// <summary>
		/// Counts timer ticks; each animation step resets it, so the bar moves at most once every
		/// fourth tick.
		/// </summary>
		private int timerCounter;

		private Settings mySettings;

		/// <summary>
		/// Set to 1 while the timer is cycling the bar and to 2 once LoadingUsers_OnItem has
		/// reported progress.
		/// </summary>
		private int ProbablyNotGoingToFindUsers;

		#endregion
		#region Controls  
		private System.Windows.Forms.Panel panel1;
		public System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label lblVersionInfo;
		private System.Windows.Forms.Label lblStatus;
		private System.Windows.Forms.ProgressBar progressBar1;
		
		#endregion
		#region Delegates

		public event GeneralDelegate Done_Loading
		{
			add
			{
				lock (this)
				{
					doneLoadingHandler += value;
				}
			}
			remove
			{
				lock (this)
				{
					doneLoadingHandler -= value;
				}
			}
		}
		
		public SplashScreen()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			VersionInfo myVersionInfo = new VersionInfo();
			this.lblVersionInfo.Text = 
				myVersionInfo.VersionNumber + 
				" (v" + myVersionInfo.BuildNumber + ")"; 
		}		

		#endregion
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
			this.panel1 = new System.Windows.Forms.Panel();
			this.lblVersionInfo = new System.Windows.Forms.Label();
			this.lblStatus = new System.Windows.Forms.Label();
			this.progressBar1 = new System.Windows.Forms.ProgressBar();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.LightBlue;
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this.lblVersionInfo);
			this.panel1.Controls.Add(this.lblStatus);
			this.panel1.Controls.Add(this.progressBar1);
			this.panel1.Controls.Add(this.pictureBox1);
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(488, 412);
			this.panel1.TabIndex = 8;
			// 
			// lblVersionInfo
			// 
			this.lblVersionInfo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblVersionInfo.Location = new System.Drawing.Point(328, 372);
			this.lblVersionInfo.Name = "lblVersionInfo";
			this.lblVersionInfo.Size = new System.Drawing.Size(152, 16);
			this.lblVersionInfo.TabIndex = 10;
			this.lblVersionInfo.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblStatus
			// 
			this.lblStatus.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblStatus.Location = new System.Drawing.Point(4, 372);
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.Size = new System.Drawing.Size(304, 16);
			this.lblStatus.TabIndex = 9;
			// 
			// progressBar1
			// 
			this.progressBar1.Location = new System.Drawing.Point(4, 388);
			this.progressBar1.Name = "progressBar1";
			this.progressBar1.Size = new System.Drawing.Size(476, 16);
			this.progressBar1.TabIndex = 8;
			// 
			// pictureBox1
			// 
			this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBox1.Image = ((System.Drawing.Image)(RensaTra.Properties.Resources.splashscreen_3_2));
			this.pictureBox1.InitialImage = ((System.Drawing.Image)(RensaTra.Properties.Resources.splashscreen_3_2));
			this.pictureBox1.Location = new System.Drawing.Point(4, 4);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(476, 364);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox1.TabIndex = 4;
			this.pictureBox1.TabStop = false;
			// 
			// SplashScreen
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.Gainsboro;
			this.ClientSize = new System.Drawing.Size(488, 412);
			this.ControlBox = false;
			this.Controls.Add(this.panel1);
			this.DoubleBuffered = true;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SplashScreen";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "SplashScreen";
			this.Load += new System.EventHandler(this.SplashScreen_Load);
			this.Closed += new System.EventHandler(this.SplashScreen_Closed);
			this.Activated += new System.EventHandler(this.SplashScreen_Activated);
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#region User Interaction Message Logic
		public void SetProgressFromTimer()
		{
			this.lblStatus.Text = "Loading Users - attempting to find SQL Server";
			this.Refresh();

			// Steps by 5 and wraps: 85 goes to 90, then 90 goes back to 20, so the bar never
			// passes 90 here.
			if (this.progressBar1.Value <= 85)
			{
				this.progressBar1.Value += 5;
			}
			else
			{
				this.progressBar1.Value = 20;
			}

			this.progressBar1.Refresh();
		}

		private void LoadingUsers_OnItem(float f, float g)
		{
			// Example: bar at 20, f 10 and g 200 gives 20 + 50 * (10 / 200) = 22.
			this.progressBar1.Value = (int)(20 + (70 - this.progressBar1.Value) * (f / g));

			this.ProbablyNotGoingToFindUsers = 2;
			this.progressBar1.Refresh();
		}

		private void LoadingUsers_Done(bool b)
		{
			// A false result leaves the timer running and the bar cycling.
			if (b)
			{
				this.myTimer.Stop();
				this.FinishRestofSplashLoad();
			}
		}
		#endregion

		private void TimerElapsedInGetUsers(object e, System.Timers.ElapsedEventArgs args)
		{
			this.timerCounter++;
			
			// Ticks 1 to 3 do nothing. On the fourth, the bar must still be at 20 or the flag
			// already 1, so setting the flag to 2 and moving the bar off 20 ends the cycling.
			if (this.timerCounter > 3)
			{
				if (this.progressBar1.Value == 20 || this.ProbablyNotGoingToFindUsers == 1)
				{
					this.ProbablyNotGoingToFindUsers = 1;
					this.timerCounter = 0;
					this.SetProgressFromTimer();
				}
			}
		}
		private void FinishRestofSplashLoad()
		{
			this.lblStatus.Text = "Finalizing";
			this.progressBar1.Value = 90;
			this.progressBar1.Refresh();
			this.Refresh();
			this.progressBar1.Value = 100;
			this.progressBar1.Refresh();
			this.Refresh();

			this.bDoneWithRest = true;

			if (this.bFinalTimerDone) this.FireDone_Loading();
		}

		private void SplashScreen_Activated(object sender, System.EventArgs e)
		{
			this.Refresh();
		}

		private void SplashScreen_Load(object sender, System.EventArgs e)
		{
			this.Refresh();
		}
		
		public void UpdateStatus(string Name, int StatusPercentage)
		{
			this.lblStatus.Text = Name;
			// The value must lie within the bar's Minimum and Maximum, 0 to 100 by default, or
			// ProgressBar throws.
			this.progressBar1.Value = StatusPercentage;
			this.Refresh();
		}

		public void UpdateStatus_SlowlyMoveProgressBar()
		{
			try
			{
				GeneralDelegate myDelegate = new GeneralDelegate(UpdateStatus_SlowlyMoveProgressBar_Actual);
				// Invoke runs the step on the form's UI thread, so worker threads can call this;
				// any exception from Invoke is ignored.
				this.Invoke(myDelegate);
			}
			catch(System.Exception)
			{
			}
		}

		private void UpdateStatus_SlowlyMoveProgressBar_Actual()
		{
			if (this.progressBar1.Value < this.progressBar1.Maximum)
			{
				this.progressBar1.Value += 1;
				this.Refresh();
			}
		}

		private void SplashScreen_Closed(object sender, System.EventArgs e)
		{
			
		}

		private void FireDone_Loading()
		{
			// Any exception from the call, including one thrown by a handler, is caught and
			// ignored.
			try
			{
				this.doneLoadingHandler();
			}
			catch (System.Exception)
			{
			}
		}
	}
}
