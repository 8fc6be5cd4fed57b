using System;
using System.Data.SqlClient;

namespace EBisLib.Records.WO
{
	/// <summary>Technicians' time on work order items (table WO_TechLogs).</summary>
	public partial class Service
	{
		/// <summary>Hours an employee was given by override logs (is_override) on the day.</summary>
		public static double TechLog_OverrideHrsForDay(string ConnectionString, long EmployeeID, string ForDate)
		{
			DateTime day = Convert.ToDateTime(ForDate).Date;
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@fid_user", EmployeeID);
			cmd.Parameters.AddWithValue("@start", day);
			cmd.Parameters.AddWithValue("@end", day.AddDays(1));
			return CalvaTia.Data.AccessSP.Manual_Query_Double(ConnectionString,
				"SELECT isnull(sum(total_hours),0) FROM WO_TechLogs WHERE fid_user = @fid_user AND is_override = 1 AND log_in >= @start AND log_in < @end", cmd);
		}
	}
}
