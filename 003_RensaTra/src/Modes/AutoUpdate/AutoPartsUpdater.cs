/*
 * Counts down on screen and then runs an unattended stock update of master parts from a file,
 * logging the result. The constructor reads the connection string, starts a one-second timer and
 * enables Setup. Each tick decrements the counter, and at zero Start_PartsUpdater runs. It loads
 * the mode settings, checks the file and the configured user's password and 'Create Master Parts'
 * right, runs the import with progress shown through UpdateStatusInfo, and logs success or errors.
 * Pressing Setup instead stops the countdown and closes the window after the setup dialog.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace RensaTra.Modes.AutoUpdate
{
	/// <summary>
	/// Summary description for AutoPartsUpdater.
	/// </summary>
	public class AutoPartsUpdater : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lbl1;
		private System.Windows.Forms.Button cmdSetup;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private System.Timers.Timer myTimer;
		/// <summary>
		/// Seconds left in the countdown. Starting at 7, the ticks show 6 down to 1, and the
		/// seventh tick, about seven seconds after start, begins the update.
		/// </summary>
		private int count = 7;

		/// <summary>
		/// Set when the connection is not configured; the next tick then closes the form instead of
		/// counting down.
		/// </summary>
		private bool bClose;
		private ModeToUse mode;
		private string dbString = "";
		/// <summary>
		/// Location name shown in the caption and passed to the import; an empty value adds nothing
		/// to the caption.
		/// </summary>
		private string strLocID;
		private string strFileName;			// for the Order_Customer file

		public AutoPartsUpdater(ModeToUse mode, string LocationName, string FileName_Override)
		{
			InitializeComponent();

			this.mode = mode;
			if (mode == ModeToUse.Parts_Update) { this.Text = "GarnoDor 3 · Automatic Parts Updater"; }
			
			strLocID = LocationName;
			if (strLocID != "") { this.Text = this.Text + " (For: " + strLocID + ")"; }

			// An empty override means the import uses the configured parts path.
			strFileName = FileName_Override;

			cmdSetup.Enabled = false;
			// The timer must exist before GetConnectionInformation runs, because that method
			// changes its Interval.
			myTimer = new System.Timers.Timer(1000);
			myTimer.SynchronizingObject = this;
			myTimer.Elapsed += new System.Timers.ElapsedEventHandler(myTimer_Elapsed);
			
			lbl1.Text = "Initializing...";

			GetConnectionInformation();

			myTimer.Start();

			cmdSetup.Enabled = true;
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
				if (myTimer != null)
				{
					myTimer.Dispose();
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(AutoPartsUpdater));
			this.lbl1 = new System.Windows.Forms.Label();
			this.cmdSetup = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lbl1
			// 
			this.lbl1.Location = new System.Drawing.Point(12, 8);
			this.lbl1.Name = "lbl1";
			this.lbl1.Size = new System.Drawing.Size(348, 16);
			this.lbl1.TabIndex = 0;
			this.lbl1.Text = "lbl1";
			this.lbl1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// cmdSetup
			// 
			this.cmdSetup.Enabled = false;
			this.cmdSetup.Location = new System.Drawing.Point(12, 32);
			this.cmdSetup.Name = "cmdSetup";
			this.cmdSetup.Size = new System.Drawing.Size(352, 40);
			this.cmdSetup.TabIndex = 2;
			this.cmdSetup.Text = "&Setup";
			this.cmdSetup.Click += new System.EventHandler(this.cmdSetup_Click);
			// 
			// AutoPartsUpdater
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(376, 85);
			this.Controls.Add(this.cmdSetup);
			this.Controls.Add(this.lbl1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AutoPartsUpdater";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "GarnoDor 3 · Automatic Updater";
			this.Load += new System.EventHandler(this.AutoPartsUpdater_Load);
			this.ResumeLayout(false);

		}
		#endregion

		private void GetConnectionInformation()
		{
			dbString = GarnoDorLib.Config.ConfigFile.GetConnectionString(false, Application.StartupPath);
			// An empty Data Source in the connection string marks the connection as unconfigured.
			if (dbString.IndexOf("Data Source=;Initial") != -1)
			{
				lbl1.Text = "Invalid Database Connection Preferences";
				MessageBox.Show("The Database Connection Preferences are not configured.");
				cmdSetup.Enabled = false;

				Config.DBConfig myDBSetup = new Config.DBConfig();
				myDBSetup.ShowDialog();

				// A 5 ms interval with bClose set makes the first tick close the window almost as
				// soon as the timer starts.
				myTimer.Interval = 5;
				MessageBox.Show("Changes will take effect on restart.");
				bClose = true;
			}
		}

		private void cmdSetup_Click(object sender, System.EventArgs e)
		{
			ShowSetup();
		}

		private void ShowSetup()
		{
			// Stopping the timer keeps the countdown from starting the update while the setup
			// dialog is open.
			myTimer.Stop();
			lbl1.Text = "In Setup";

			Setup myForm = new Setup(dbString, mode);
			myForm.ShowDialog();

			MessageBox.Show("Changes will take effect on restart.");
			Close();
		}

		private void myTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
		{
			if (bClose) { myTimer.Stop(); Close(); return; }
			count--;
			if (count == 0)
			{
				lbl1.Text = "Starting Update";
				cmdSetup.Enabled = false;
				myTimer.Stop();

				// Only Parts_Update mode does any work here; in other modes the countdown stops
				// and the window stays open.
				if (mode == ModeToUse.Parts_Update) { Start_PartsUpdater(); }
			}
			else { lbl1.Text = "Press \"Setup\" to continue or wait " + count.ToString() + " seconds to begin the update"; }
		}

		private void Start_PartsUpdater()
		{
			string strError = "";
			GarnoDorLib.Records.Modes.Modes rsMode = new GarnoDorLib.Records.Modes.Modes(dbString);
			rsMode.Load();

			if (!rsMode.Get_HasAllInfo_Parts)
			{
				MessageBox.Show("Please enter valid information in all fields and try again.");
				ShowSetup();
				return;
			}
			
			// A non-empty override path must exist; when one is given, the configured file is not
			// checked.
			if (strFileName != "")			// OVERRIDE
			{
				if (!System.IO.File.Exists(strFileName))
				{
					strError = "The override file specified (" + strFileName + ") could not be found.";
					try
					{
						rsMode.Write_LogFile(rsMode.Parts_LogFileName, strError);
					}
					catch (System.Exception sysEX)
					{
						MessageBox.Show("The override file specified could not be found, and the log file could not be written:" +
							"\r\n\r\n" + "[Additional Info]" + "\r\n" + sysEX.Message);
					} 
					Close();
					return;
				}
			}

			if (!rsMode.Get_DoesFileExist_Parts && (strFileName == ""))
			{
				try
				{
					rsMode.Write_LogFile(rsMode.Parts_LogFileName, "Parts file: '" + rsMode.Parts_FullPath + "' does not exist.");
				}
				catch (System.Exception sysEX)
				{
					MessageBox.Show("The parts file could not exist, and the log file could not be written:" + 
						"\r\n\r\n" + "[Additional Info]"+ "\r\n" + sysEX.Message);
				}
				Close();
				return;
			}

			strError = "";
			GarnoDorLib.Config.Users rsUser = new GarnoDorLib.Config.Users(dbString);
			rsUser.Load(rsMode.Parts_Username);
			// A blank configured password is rejected even if the stored one is also blank; rights
			// are checked only after the password matches.
			if ((rsUser.Password != rsMode.Parts_Password) || (rsMode.Parts_Password == ""))
			{
				strError = "The password for user \"" + rsMode.Parts_Username + "\" is not correct.";
			}
			else if (!rsUser.Create_mp)
			{
				strError = "The user \"" + rsMode.Parts_Username + "\" does not have 'Create Master Parts' access, which is required.";
			}
			rsUser.DisposeEverything();
			rsUser = null;

			if (strError != "")
			{
				try
				{
					rsMode.Write_LogFile(rsMode.Parts_LogFileName, strError);
				}
				catch (System.Exception sysEX)
				{
					MessageBox.Show("An error (" + strError + ") occurred, and the log file could not be written due to the following reason:" +
						"\r\n\r\n" + sysEX.Message);
				}
				Close();
				return;
			}

			try
			{
				GarnoDorLib.Records.Import.Import_MParts_UpdateStockInfo rsImport = new GarnoDorLib.Records.Import.Import_MParts_UpdateStockInfo(dbString, strLocID, rsMode.Parts_Username);
				rsImport.Update_ImportStatus += new GarnoDorLib.Records.Import.UpdateImportStatus(UpdateStatusInfo);
				
				if (strFileName != "") { rsImport.StartImport(strFileName); }
				else { rsImport.StartImport(rsMode.Parts_FullPath);	}

				// Any text in the import's error log makes the run count as partial, and those
				// exceptions are copied into the log file.
				if (rsImport.Get_ErrorLog != "")
				{
					strError = "The parts were updated, with the following exceptions:" + 
						"\r\n" + rsImport.Get_ErrorLog + "\r\n";
					try
					{
						rsMode.Write_LogFile(rsMode.Parts_LogFileName, strError);
					}
					catch (System.Exception sysEX)
					{
						MessageBox.Show("Some errors occurred, and the log file could not be written due to the following reason:" +
							"\r\n\r\n" + sysEX.Message);
					}
				}
				else
				{
					strError = "All parts were imported successfully.";
					try
					{
						rsMode.Write_LogFile(rsMode.Parts_LogFileName, strError);
					}
					catch (System.Exception sysEX)
					{
						MessageBox.Show("Some errors occurred, and the log file could not be written due to the following reason:" +
							"\r\n\r\n" + sysEX.Message);
					}
				}
				rsImport = null;
			}
			catch (System.Exception sysEX)
			{
				try
				{
					rsMode.Write_LogFile(rsMode.Parts_LogFileName, "Parts file: '" + ((strFileName != "") ? strFileName : rsMode.Parts_FullPath) + "' was not imported due to the following reason: " + sysEX.Message);
				}
				catch (System.Exception sysEX2)
				{
					MessageBox.Show("An error occurred during the update, and the log file could not be written:" +
						"\r\n\r\n" + "[Log Additional Info]" + "\r\n" + sysEX2.Message + "\r\n\r\n" + 
						"[Import Additional Info]" + "\r\n" + sysEX.Message);
				}
			}
			finally
			{
				// Runs after success or after any import failure, so the window always closes once
				// the update has been attempted.
				Close();
			}
		}

		private void UpdateStatusInfo(string Info, int Count, int TotalCount)
		{
			// For Count 3, TotalCount 120 and Info "P-100" the label reads "(3/120) · P-100";
			// Refresh repaints it immediately instead of waiting for the next paint.
			lbl1.Text = "(" + Count.ToString() + "/" + TotalCount.ToString() + ") · " + Info;
			lbl1.Refresh();
		}

		private void AutoPartsUpdater_Load(object sender, System.EventArgs e)
		{
		
		}
	}
}
