using System;
using System.Windows.Forms;
using TaskScheduler;
using System.Diagnostics;

namespace RensaTra.Config
{
	/// <summary>
	/// Summary description for ManageScheduledTasks.
	/// </summary>
	public class ManageScheduledTasks
	{
		public ManageScheduledTasks()
		{
		}

		public static string[] ListScheduledTasks() {
			TaskScheduler.ScheduledTasks ts = new TaskScheduler.ScheduledTasks();
			string[] ret = ts.GetTaskNames();
			ts.Dispose();
			return ret;
		}

		public static bool IsThereAnObberoTask(string LocationID) {
			try {
				//see if there are any tasks setup called "Obbero Auto Order"
				TaskScheduler.ScheduledTasks ts = new TaskScheduler.ScheduledTasks();
				string[] tasknames = ts.GetTaskNames();
				bool found=false;
				for(int i=0;i<tasknames.Length && !found;i++) {
					//checks if task name contains the word obbero
					if(tasknames[i].ToLower().IndexOf("obbero") != -1) {
						//matches obbero
						//now see if it maches the location ID
						if(LocationID == "" || tasknames[i].ToLower().IndexOf(LocationID.ToLower()) != -1) {
							//found a match...quit with this info
							found = true;
						}
					}
				}
				ts.Dispose();
				return found;
			} catch(System.Exception) {
				return false;
			}

		}
		public static bool AddObberoTask(string Username, string Password, string LocationID, DateTime time, string StartupPath) {
			string LocID=LocationID.Replace(" ", "_");

			//create a new task putting the time into the system
			ScheduledTasks st = new ScheduledTasks();
			Task t = null;
			try {
			string TheTaskName="Obbero Auto Order";
			if(LocationID != "") {
				TheTaskName = TheTaskName + " (" + LocationID + ")";
			}
			t = st.CreateTask(TheTaskName);
			//set the base information about the task
			t.WorkingDirectory = StartupPath;
			t.ApplicationName = "RensaTra.exe";
			t.Parameters="\\avo";
			if(LocationID != "") {
				t.Parameters = t.Parameters + " \\loc_" + LocID;
			}
			t.Comment = "Creates an Obbero Purchase Order in EBis for stock items that are under the minimum levels";
			//set the logon information
			t.SetAccountInformation(Username, Password);
			//set the behavior
			t.IdleWaitMinutes = 0;
			t.MaxRunTimeLimited = false;
			t.Priority = ProcessPriorityClass.Normal;
			//set the trigger based on the time for this
			short h = Convert.ToInt16(time.Hour);
			short m = Convert.ToInt16(time.Minute);
			t.Triggers.Add(new TaskScheduler.DailyTrigger(h, m));
			//save the item
			t.Save();
			return true;
			} finally {
				if(t != null) {
					t.Close();
				}
				st.Dispose();
			}
		}
	}
}
