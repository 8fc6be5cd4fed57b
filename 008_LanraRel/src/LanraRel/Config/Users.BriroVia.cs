/*
 * Users table look-ups used by the shared screens: a user's id, the inspector who owns an
 * inspection password, and the initials of the users who inspect received parts.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using CalvaTia.Data;

namespace LanraRel.Config
{
	public partial class Users
	{
		/// <summary>Id of UserName, 0 when there is no such user.</summary>
		public static long GetID(string dbString, string UserName)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@username", UserName);
			return AccessSP.Manual_Query_Int64(dbString, "SELECT id FROM Users WHERE username = @username", cmd);
		}

		/// <summary>
		/// The enabled inspector whose inspection password is Password; an empty record (not an
		/// inspector, no user name) when nobody's is.
		/// </summary>
		public static BasicInspectInfo GetInspectorInfoFromPassword(string dbString, string Password)
		{
			BasicInspectInfo bii = new BasicInspectInfo();
			bii.UserName = "";
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@password", Password);
			DataSet ds = AccessSP.Manual_Query_DataSet(dbString, "SELECT username, is_inspect, is_inspect_limited FROM Users WHERE inspect_password = @password AND inspect_password <> '' AND is_disabled = 0", cmd);
			if (ds.Tables[0].Rows.Count > 0)
			{
				DataRow r = ds.Tables[0].Rows[0];
				bii.UserName = r["username"].ToString();
				bii.IsInspector = r["is_inspect"] != DBNull.Value && Convert.ToBoolean(r["is_inspect"]);
				bii.LimitedInspector = r["is_inspect_limited"] != DBNull.Value && Convert.ToBoolean(r["is_inspect_limited"]);
			}
			return bii;
		}

		/// <summary>
		/// One column: the initials of the enabled users of LocationID who may inspect received
		/// parts, in order.
		/// </summary>
		public static DataTable LoadUserInitials_PartsInspection(string dbString, string LocationID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@loc_id", LocationID);
			return AccessSP.Manual_Query_DataSet(dbString, "SELECT initials FROM Users WHERE loc_id = @loc_id AND is_disabled = 0 AND (parts_inspect = 1 OR parts_inspect_always = 1) ORDER BY initials", cmd).Tables[0];
		}
	}
}
