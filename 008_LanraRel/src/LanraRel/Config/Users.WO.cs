using System;
using System.Data;
using System.Data.SqlClient;
using CalvaTia.Data;

namespace LanraRel.Config
{
	public partial class Users
	{
		public bool Create_cust { get { return U_Bool("create_cust"); } }

		private static DataTable U_List(string ConnectionString, string Query, string LocationID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@loc_id", LocationID ?? "");
			return AccessSP.Manual_Query_DataSet(ConnectionString, Query, cmd).Tables[0];
		}

		/// <summary>The technicians who log time on orders (column 0, username): the enabled users of the location, or of all with ViewAll.</summary>
		public static DataTable List_Technicians(string ConnectionString, string LocationID, bool ViewAll)
		{
			return U_List(ConnectionString, "SELECT username FROM Users WHERE is_disabled = 0 AND is_tech = 1 AND (@loc_id = '' OR loc_id = @loc_id OR " + (ViewAll ? "1 = 1" : "1 = 0") + ") ORDER BY username", LocationID);
		}

		/// <summary>The users who may inspect labor (column 0, username).</summary>
		public static DataTable List_LaborInspectors(string ConnectionString, string LocationID, bool ViewAll)
		{
			return U_List(ConnectionString, "SELECT username FROM Users WHERE is_disabled = 0 AND (is_inspect = 1 OR is_inspect_limited = 1) AND (@loc_id = '' OR loc_id = @loc_id OR " + (ViewAll ? "1 = 1" : "1 = 0") + ") ORDER BY username", LocationID);
		}

		/// <summary>The users who receive repair order units (column 0, username).</summary>
		public static DataTable List_ROReceiving(string ConnectionString, string LocationID)
		{
			return U_List(ConnectionString, "SELECT username FROM Users WHERE is_disabled = 0 AND ro_canreceive = 1 AND (@loc_id = '' OR loc_id = @loc_id) ORDER BY username", LocationID);
		}

		private static bool U_Right(string ConnectionString, string UserName, string Column)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@username", UserName ?? "");
			return AccessSP.Manual_Query_Boolean(ConnectionString, "SELECT " + Column + " FROM Users WHERE username = @username", cmd);
		}

		public static bool Has_DataAdminAccess(string ConnectionString, string UserName) { return U_Right(ConnectionString, UserName, "data_admin"); }

		/// <summary>The mechanic's certificate number (A&amp;P or IA) printed under a log book signature.</summary>
		public static string GetIAorAMPNumber(string ConnectionString, string UserName)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@username", UserName ?? "");
			return AccessSP.Manual_Query_String(ConnectionString, "SELECT cert_number FROM Users WHERE username = @username", cmd) ?? "";
		}
	}
}
