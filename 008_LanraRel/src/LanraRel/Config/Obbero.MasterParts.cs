using System.Data.SqlClient;

namespace LanraRel.Config
{
	/// <summary>The location's account with the Obbero parts supplier (table Obbero_Info).</summary>
	public partial class Obbero
	{
		/// <summary>Whether the location has an Obbero account entered (a row with a company id).</summary>
		public static bool HasValidCompanyInfo(string ConnectionString, string LocationID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@loc_id", LocationID ?? "");
			bool retval = CalvaTia.Data.AccessSP.Manual_Query_Boolean(ConnectionString, "SELECT TOP 1 CASE WHEN isnull(company_id,'') <> '' THEN 1 ELSE 0 END FROM Obbero_Info WHERE loc_id = @loc_id", cmd);
			cmd.Dispose();
			return retval;
		}
	}
}
