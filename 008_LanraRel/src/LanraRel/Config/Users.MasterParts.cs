using System.Data.SqlClient;

namespace LanraRel.Config
{
	public partial class Users
	{
		/// <summary>Whether the user may work in every location of the company (Users.all_locations).</summary>
		public static bool CanAccessAllLocations(string ConnectionString, string UserName)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@username", UserName ?? "");
			bool retval = CalvaTia.Data.AccessSP.Manual_Query_Boolean(ConnectionString, "SELECT TOP 1 all_locations FROM Users WHERE username = @username", cmd);
			cmd.Dispose();
			return retval;
		}
	}
}
