using System.Data;
using System.Data.SqlClient;
using CalvaTia.Data;

namespace LanraRel.Config
{
	public partial class Company_MLocations
	{
		/// <summary>The locations set up (column 0, loc_id) and the company each bills as (column 1), by name.</summary>
		public static DataTable ListAllCompanies(string ConnectionString)
		{
			return AccessSP.Manual_Query_DataSet(ConnectionString,
				"SELECT loc_id, company_name FROM Company_MLocations ORDER BY loc_id", null).Tables[0];
		}

		/// <summary>The company name that location LocationName uses; empty when the location is not set up.</summary>
		public static string GetCompanyNameFromLocName(string ConnectionString, string LocationName)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@loc_id", LocationName ?? "");
			return AccessSP.Manual_Query_String(ConnectionString,
				"SELECT TOP 1 isnull(company_name,'') FROM Company_MLocations WHERE loc_id = @loc_id", cmd);
		}

		/// <summary>True when location LocationName is set up.</summary>
		public static bool DoesLocationExist(string ConnectionString, string LocationName)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@loc_id", LocationName ?? "");
			return AccessSP.Manual_Query_String(ConnectionString,
				"SELECT COUNT(*) FROM Company_MLocations WHERE loc_id = @loc_id", cmd) != "0";
		}

		/// <summary>Sets up location LocationName, billing as CompanyName.</summary>
		public static void AddLocation(string ConnectionString, string LocationName, string CompanyName)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@loc_id", LocationName ?? "");
			cmd.Parameters.AddWithValue("@company_name", CompanyName ?? "");
			AccessSP.Manual_Query(ConnectionString,
				"INSERT INTO Company_MLocations (loc_id, company_name) VALUES (@loc_id, @company_name)", cmd);
		}
	}
}
