/*
 * Reads and writes the company ID that a location keeps in Obbero_Info, matched by loc_id. A null
 * location or company ID is passed as an empty string, so every parameter has a value.
 */
using System.Data.SqlClient;
using CalvaTia.Data;

namespace LanraRel.Config
{
	public partial class Obbero
	{
		/// <summary>The location's Obbero company ID ("" when none is set).</summary>
		public static string GetCompanyID(string ConnectionString, string LocationID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@loc_id", LocationID ?? "");
			// isnull turns a NULL company_id into an empty string before it is returned.
			return AccessSP.Manual_Query_String(ConnectionString, "SELECT TOP 1 isnull(company_id,'') FROM Obbero_Info WHERE loc_id = @loc_id", cmd);
		}

		/// <summary>Keeps CompanyID as the location's Obbero company ID.</summary>
		public static void SetCompanyID(string ConnectionString, string LocationID, string CompanyID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@loc_id", LocationID ?? "");
			cmd.Parameters.AddWithValue("@company_id", CompanyID ?? "");
			// The UPDATE runs first. When no row matched, @@ROWCOUNT is 0 and the row is inserted,
			// so the first save for a location creates its row and later saves change it.
			AccessSP.Manual_Query(ConnectionString, "UPDATE Obbero_Info SET company_id = @company_id WHERE loc_id = @loc_id; " +
				"IF @@ROWCOUNT = 0 INSERT INTO Obbero_Info (loc_id, company_id) VALUES (@loc_id, @company_id)", cmd);
		}
	}
}
