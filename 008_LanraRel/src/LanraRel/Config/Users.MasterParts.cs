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

		/// <summary>Whether the user may run batch price updates on the master parts (Users.mparts_batch_price_update, the right the preferences' user list sets).</summary>
		public static bool CanMParts_BatchPriceUpdate(string ConnectionString, string UserName)
		{
			return CalvaTia.Records.BaseRecord.Security_Get_Info(ConnectionString, "Users", "username", UserName ?? "", new string[] { "mparts_batch_price_update" })[0];
		}

		/// <summary>Whether the user may create purchase orders (Users.create_po).</summary>
		public static bool CanUserCreatePO(string ConnectionString, string UserName)
		{
			return CalvaTia.Records.BaseRecord.Security_Get_Info(ConnectionString, "Users", "username", UserName ?? "", new string[] { "create_po" })[0];
		}

		/// <summary>Whether the user (by id) may edit the photos (index 0, column Prefix + "photos") and the files (index 1, Prefix + "files") of a screen.</summary>
		public static bool[] Has_Photo_File_Acccess(string ConnectionString, long UserID, string Prefix)
		{
			return CalvaTia.Records.BaseRecord.Security_Get_Info(ConnectionString, "Users", "id", UserID.ToString(), new string[] { Prefix + "photos", Prefix + "files" });
		}
	}
}
