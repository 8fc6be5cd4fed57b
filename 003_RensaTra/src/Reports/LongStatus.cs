/*
 * Shows a progress bar that cycles while a report loads, without tracking real progress. The
 * constructor starts a thread that sets the bar's maximum and starts a 200 ms System.Timers.Timer.
 * Each tick uses Invoke to run myTimer_Actual on the form's thread, which moves the bar one step
 * and wraps it around. On Closed, the timer is disposed and the thread is aborted if it is still
 * running. The form has no control box, so the code that shows it must also close it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;


namespace RensaTra.Reports
{
	/// <summary>
	/// Summary description for LongStatus.
	/// </summary>
	public class LongStatus : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.ProgressBar progressBar1;
		private System.Timers.Timer myTimer;
		private System.Threading.Thread thrStart;

		public LongStatus()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// The thread and timer start at construction, before the form is shown.
			StartThread_AndTimer();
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
			this.label1 = new System.Windows.Forms.Label();
			this.progressBar1 = new System.Windows.Forms.ProgressBar();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(260, 32);
			this.label1.TabIndex = 0;
			this.label1.Text = "Please wait while the information is loaded from the database to the report.";
			// 
			// progressBar1
			// 
			this.progressBar1.Location = new System.Drawing.Point(8, 40);
			this.progressBar1.Name = "progressBar1";
			this.progressBar1.Size = new System.Drawing.Size(260, 12);
			this.progressBar1.TabIndex = 1;
			// 
			// LongStatus
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(279, 65);
			this.ControlBox = false;
			this.Controls.Add(this.progressBar1);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "LongStatus";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Loading Report";
			this.TopMost = true;
			this.Load += new System.EventHandler(this.LongStatus_Load);
			this.Closed += new System.EventHandler(this.LongStatus_Closed);
			this.ResumeLayout(false);
		}
		#endregion


		#region Form Startup
		private void StartThread_AndTimer()
		{
			//Start the wait cursor
			Cursor = Cursors.WaitCursor;

			//Start the thread that contains the timer
			thrStart = new System.Threading.Thread(new System.Threading.ThreadStart(StartTimer));
			thrStart.Name = "ShowReportStatus";
			thrStart.Start();
		}


		/// <summary>
		/// Runs on the thread started above; it returns once the timer is started, and the timer's
		/// Elapsed events run apart from this thread.
		/// </summary>
		private void StartTimer()
		{
			//Set the progress bar max
			progressBar1.Maximum = 100;

			//Start the timer
			myTimer = new System.Timers.Timer(200);
			myTimer.Elapsed += new System.Timers.ElapsedEventHandler(this.myTimer_Elapsed);
			myTimer.Start();
		}
		#endregion


		#region Timer Processing
		private void myTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
		{
			try
			{
				GeneralDelegate dlg = new GeneralDelegate(myTimer_Actual);
				// Invoke runs the step on the form's thread; any exception, such as from a form
				// whose handle is already gone, is swallowed.
				this.Invoke(dlg);
			}
			catch (Exception)
			{}
		}


		private void myTimer_Actual()
		{
			if (progressBar1 != null)
			{
				// From 98 the value goes to 99; at 99 it goes back to 1, so the bar cycles through
				// 1 to 99 and never reaches the maximum of 100.
				if (progressBar1.Value < 99)
				{
					progressBar1.Value += 1;
				}
				else
				{
					progressBar1.Value = 1;
				}
			}
		}
		#endregion


		private void LongStatus_Closed(object sender, System.EventArgs e)
		{
			try
			{
				if (myTimer != null)
				{
					// Disposing the timer stops further ticks once the form is closed.
					myTimer.Dispose();
				}
			}
			catch (Exception)
			{}

			try
			{
				if (thrStart != null && thrStart.IsAlive)
				{
					thrStart.Abort();
				}
			}
			catch (Exception)
			{}
		}


		private void LongStatus_Load(object sender, System.EventArgs e)
		{
		}

	}
}
