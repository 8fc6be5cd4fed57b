using System.Data.SqlClient;

namespace LanraRel.Config
{
	public partial class Obbero
	{
		/// <summary>Where the location reaches the Obbero online service (Options.obbero_url, e.g. http://127.0.0.1:8088/); "" when none is set.</summary>
		public static string GetServiceURL(string ConnectionString, string LocationID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@loc_id", LocationID ?? "");
			return CalvaTia.Data.AccessSP.Manual_Query_String(ConnectionString, "SELECT TOP 1 isnull(obbero_url,'') FROM Options WHERE loc_id = @loc_id", cmd);
		}
	}
}
