using System;
using System.Data;
using System.Data.SqlClient;
using CalvaTia.Data;

namespace EBisLib.Records.TimeClock
{
	/// <summary>What a time clock code did or is.</summary>
	public enum EnumEnterCodeResult
	{
		UnDefined,
		BadCode,
		NoUser,
		LoggedIn,
		SignedOut
	}

	/// <summary>The result of entering a code and the id of the time clock entry it made or closed.</summary>
	public struct TimeClock_Results
	{
		public EnumEnterCodeResult Results;
		public long ID;
	}

	/// <summary>
	/// The time clock: an entry (table TimeClock, fid = the user's id in Users) from the log-in to
	/// the log-out of a user; TimeClock_Log keeps each log-in and log-out when Options_All's
	/// tclock_logging is set.
	/// </summary>
	public partial class TimeClock
	{
		/// <summary>
		/// Logs the user of the code in, or out when an entry is open (procedure
		/// TimeClock_LogInOrOut), and gives the entry.
		/// </summary>
		public static TimeClock_Results EnterCodeToLogInOut(string dbString, string Code)
		{
			TimeClock_Results r = new TimeClock_Results();
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@code", Code ?? "");
			string result = AccessSP.String_SP(dbString, "TimeClock_LogInOrOut", cmd);
			r.Results = ResultOf(result);
			if (r.Results == EnumEnterCodeResult.LoggedIn || r.Results == EnumEnterCodeResult.SignedOut)
			{
				SqlCommand c2 = new SqlCommand();
				c2.Parameters.AddWithValue("@code", Code ?? "");
				r.ID = AccessSP.Manual_Query_Int64(dbString,
					"SELECT TOP 1 t.id FROM TimeClock t, Users u WHERE u.timeclock_code = @code AND u.is_disabled = 0 AND t.fid = u.id ORDER BY t.id DESC", c2);
			}
			return r;
		}

		/// <summary>Is the user of the code logged in or out now (BadCode when no user has the code)?</summary>
		public static EnumEnterCodeResult CheckStatus(string dbString, string Code)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@code", Code ?? "");
			DataTable t = AccessSP.Manual_Query_DataSet(dbString,
				"SELECT u.id, (SELECT count(*) FROM TimeClock t WHERE t.fid = u.id AND t.logged_out IS NULL) AS open_entries " +
				"FROM Users u WHERE u.timeclock_code = @code AND u.is_disabled = 0", cmd).Tables[0];
			if (t.Rows.Count == 0) return EnumEnterCodeResult.BadCode;
			return Convert.ToInt32(t.Rows[0]["open_entries"]) > 0 ? EnumEnterCodeResult.LoggedIn : EnumEnterCodeResult.SignedOut;
		}

		private static EnumEnterCodeResult ResultOf(string Result)
		{
			switch (Result)
			{
				case "invalid": return EnumEnterCodeResult.BadCode;
				case "now_in": return EnumEnterCodeResult.LoggedIn;
				case "now_out": return EnumEnterCodeResult.SignedOut;
				default: return EnumEnterCodeResult.UnDefined;
			}
		}

		/// <summary>Sets the job code of time clock entry ID.</summary>
		public static void SetJobCode(string dbString, long ID, string JobCode)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@id", ID);
			cmd.Parameters.AddWithValue("@code", JobCode ?? "");
			AccessSP.Manual_Query(dbString, "UPDATE TimeClock SET job_code = @code WHERE id = @id", cmd);
		}

		/// <summary>
		/// Gives the entries of an employee (Users id; 0 for all) logged in from DateFrom to DateTo
		/// (short dates, both days included) the job code JobCode, noting the user who changed them.
		/// Returns how many entries changed.
		/// </summary>
		public static int JobCodes_BatchAdjust(string dbString, long ChangedByUserID, long EmployeeID, string DateFrom, string DateTo, string JobCode)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@by", ChangedByUserID);
			cmd.Parameters.AddWithValue("@fid", EmployeeID);
			cmd.Parameters.AddWithValue("@from", Convert.ToDateTime(DateFrom).Date);
			cmd.Parameters.AddWithValue("@to", Convert.ToDateTime(DateTo).Date.AddDays(1));
			cmd.Parameters.AddWithValue("@code", JobCode ?? "");
			return AccessSP.Manual_Query_Int(dbString,
				"UPDATE TimeClock SET job_code = @code, adjusted_by = @by WHERE logged_in >= @from AND logged_in < @to AND (@fid = 0 OR fid = @fid) AND isnull(job_code,'') <> @code; SELECT @@ROWCOUNT", cmd);
		}

		/// <summary>The users logged in now at a location: id (of the entry), username, hours_in, logged_in.</summary>
		public static DataTable ListActiveUsers(string dbString, string LocationID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@loc_id", LocationID ?? "");
			DataTable t = AccessSP.Manual_Query_DataSet(dbString,
				"SELECT t.id, u.username, 0.0 AS hours_in, t.logged_in FROM TimeClock t, Users u " +
				"WHERE t.fid = u.id AND t.logged_out IS NULL AND (@loc_id = '' OR isnull(u.loc_id,'') IN ('', @loc_id)) ORDER BY u.username", cmd).Tables[0];
			foreach (DataRow r in t.Rows)
				r["hours_in"] = r["logged_in"] == DBNull.Value ? 0 : Math.Round((DateTime.Now - Convert.ToDateTime(r["logged_in"])).TotalHours, 2);
			return t;
		}

		/// <summary>The job codes (columns job_code, descrip), by code.</summary>
		public static DataTable ListJobCodes(string dbString)
		{
			return AccessSP.Manual_Query_DataSet(dbString, "SELECT job_code, descrip FROM TimeClock_JobCodes ORDER BY job_code", null).Tables[0];
		}

		/// <summary>The log-ins and log-outs (username, date_log, result) from DateFrom to the end of DateTo, of one user or of all ("").</summary>
		public static DataTable ListLog(string dbString, DateTime DateFrom, DateTime DateTo, string UserName)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@from", DateFrom.Date);
			cmd.Parameters.AddWithValue("@to", DateTo.Date.AddDays(1));
			cmd.Parameters.AddWithValue("@user", UserName ?? "");
			return AccessSP.Manual_Query_DataSet(dbString,
				"SELECT username, date_log, CASE result WHEN 'now_in' THEN 'Logged In' WHEN 'now_out' THEN 'Logged Out' ELSE result END AS result " +
				"FROM TimeClock_Log WHERE date_log >= @from AND date_log < @to AND (@user = '' OR username = @user) ORDER BY date_log", cmd).Tables[0];
		}

		/// <summary>
		/// The entries of one employee (Users id) logged in from DateFrom to the end of DateTo:
		/// logged_in, logged_out, hrs_worked (to now while open), job_code, date_to_calculate.
		/// </summary>
		public static DataTable ListIndividual(string dbString, long EmployeeID, DateTime DateFrom, DateTime DateTo)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@fid", EmployeeID);
			cmd.Parameters.AddWithValue("@from", DateFrom.Date);
			cmd.Parameters.AddWithValue("@to", DateTo.Date.AddDays(1));
			DataTable t = AccessSP.Manual_Query_DataSet(dbString,
				"SELECT logged_in, logged_out, 0.0 AS hrs_worked, isnull(job_code,'') AS job_code, logged_in AS date_to_calculate " +
				"FROM TimeClock WHERE fid = @fid AND logged_in >= @from AND logged_in < @to ORDER BY logged_in", cmd).Tables[0];
			t.Columns["hrs_worked"].ReadOnly = false;
			t.Columns["date_to_calculate"].ReadOnly = false;
			foreach (DataRow r in t.Rows)
			{
				DateTime li = Convert.ToDateTime(r["logged_in"]);
				DateTime lo = r["logged_out"] == DBNull.Value ? DateTime.Now : Convert.ToDateTime(r["logged_out"]);
				r["hrs_worked"] = Math.Round((lo - li).TotalHours, 2);
				r["date_to_calculate"] = li.Date;
			}
			return t;
		}

		/// <summary>The open entries logged in more than Hours ago: id, username, logged_in.</summary>
		public static DataTable ListLongEntries(string dbString, double Hours)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@before", DateTime.Now.AddHours(-Hours));
			return AccessSP.Manual_Query_DataSet(dbString,
				"SELECT t.id, u.username, t.logged_in FROM TimeClock t, Users u WHERE t.fid = u.id AND t.logged_out IS NULL AND t.logged_in < @before ORDER BY t.logged_in", cmd).Tables[0];
		}

		/// <summary>Closes time clock entry ID at LoggedOut, noting the user who changed it.</summary>
		public static void SetLogOut(string dbString, long ChangedByUserID, long ID, DateTime LoggedOut)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@id", ID);
			cmd.Parameters.AddWithValue("@out", LoggedOut);
			cmd.Parameters.AddWithValue("@by", ChangedByUserID);
			AccessSP.Manual_Query(dbString, "UPDATE TimeClock SET logged_out = @out, adjusted_by = @by WHERE id = @id", cmd);
		}
	}
}
