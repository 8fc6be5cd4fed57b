using System;
using System.Data.SqlClient;
using CalvaTia.Data;

namespace LanraRel.Config
{
	/// <summary>The reminders the program shows now and then (table System_Reminders).</summary>
	public enum SystemReminder
	{
		Show_LdfFileChecker
	}

	/// <summary>When each reminder was last shown (table System_Reminders, one row a reminder).</summary>
	public partial class SystemReminders
	{
		/// <summary>True when Reminder was never shown or last shown Days or more days ago.</summary>
		public static bool Show_Reminder(string ConnectionString, SystemReminder Reminder, int Days)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@reminder", Reminder.ToString());
			cmd.Parameters.AddWithValue("@days", Days);
			return AccessSP.Manual_Query_Int(ConnectionString,
				"SELECT count(*) FROM System_Reminders WHERE reminder = @reminder AND datediff(dd, last_shown, GetDate()) < @days", cmd) == 0;
		}

		/// <summary>Records that Reminder was shown now.</summary>
		public static void Update_Reminder(string ConnectionString, SystemReminder Reminder)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@reminder", Reminder.ToString());
			AccessSP.Manual_Query(ConnectionString,
				"DELETE FROM System_Reminders WHERE reminder = @reminder; INSERT INTO System_Reminders (reminder, last_shown) VALUES (@reminder, GetDate())", cmd);
		}
	}
}
