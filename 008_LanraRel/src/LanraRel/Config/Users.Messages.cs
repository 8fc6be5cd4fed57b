using System;
using System.Data;
using System.Data.SqlClient;
using CalvaTia.Data;

namespace LanraRel.Config
{
	public partial class Users
	{
		public bool Edit_sch { get { return U_Bool("edit_sch"); } }

		/// <summary>The users (columns username, id), by name: those of LocationID ("" for all), and only the enabled ones when EnabledOnly.</summary>
		public static DataTable ListAllUsers_DataTable(string ConnectionString, string LocationID, bool EnabledOnly)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@loc_id", LocationID ?? "");
			cmd.Parameters.AddWithValue("@enabled", EnabledOnly);
			return AccessSP.Manual_Query_DataSet(ConnectionString,
				"SELECT username, id FROM Users WHERE (@loc_id = '' OR loc_id = @loc_id) AND (@enabled = 0 OR is_disabled = 0) ORDER BY username", cmd).Tables[0];
		}

		/// <summary>Is the user logged into EBis now (a session of the user in Users_IPs)?</summary>
		public static bool IsUserLoggedIn(string ConnectionString, string UserName)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@username", UserName ?? "");
			return AccessSP.Manual_Query_Int(ConnectionString, "SELECT count(*) FROM Users_IPs WHERE username = @username", cmd) > 0;
		}

		public static string GetEmailAddress(string ConnectionString, string UserName)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@username", UserName ?? "");
			return AccessSP.Manual_Query_String(ConnectionString, "SELECT isnull(email,'') FROM Users WHERE username = @username", cmd);
		}

		/// <summary>May the user open work orders (or repair orders, IsRepairOrder)?</summary>
		public static bool CanUserViewWORO(string ConnectionString, string UserName, bool IsRepairOrder)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@username", UserName ?? "");
			return AccessSP.Manual_Query_Int(ConnectionString, "SELECT count(*) FROM Users WHERE username = @username AND " + (IsRepairOrder ? "view_ro" : "view_wo") + " = 1", cmd) > 0;
		}

		/// <summary>May the user open purchase orders?</summary>
		public static bool CanUserViewPO(string ConnectionString, string UserName)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@username", UserName ?? "");
			return AccessSP.Manual_Query_Int(ConnectionString, "SELECT count(*) FROM Users WHERE username = @username AND view_po = 1", cmd) > 0;
		}

		/// <summary>The enabled user whose time clock code this is; empty when there is none.</summary>
		public static string GetUserNameFromTimeClockCode(string ConnectionString, string Code)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@code", Code ?? "");
			return AccessSP.Manual_Query_String(ConnectionString, "SELECT TOP 1 username FROM Users WHERE timeclock_code = @code AND is_disabled = 0", cmd);
		}

		/// <summary>
		/// The users who clock in (columns id, username, loc_id), by name: those of LocationID
		/// unless ViewAll, and only those with a time clock code when WithCodeOnly.
		/// </summary>
		public static DataTable List_TimeClockUsers(string ConnectionString, string LocationID, bool ViewAll, bool WithCodeOnly)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@loc_id", LocationID ?? "");
			cmd.Parameters.AddWithValue("@all", ViewAll);
			cmd.Parameters.AddWithValue("@withcode", WithCodeOnly);
			return AccessSP.Manual_Query_DataSet(ConnectionString,
				"SELECT id, username, loc_id FROM Users WHERE is_disabled = 0 AND (@all = 1 OR isnull(loc_id,'') = @loc_id) AND (@withcode = 0 OR isnull(timeclock_code,'') <> '') ORDER BY username", cmd).Tables[0];
		}
	}
}
