using System;
using System.Data;
using System.Data.SqlClient;

namespace LanraRel.Config
{
	/// <summary>
	/// Address and numbers of a company (table Company_Info, one row per company_name and loc_id; a row with an
	/// empty loc_id is the company's own and serves its locations without one).
	/// </summary>
	public partial class CompanyInfo
	{
		/// <summary>The row of the company at the location (single-location setups, glb_loctype 0, use the company's row).</summary>
		public static DataRow GetCompanyRow(string ConnectionString, string CompanyName, int glb_loctype, string LocationID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@company_name", CompanyName ?? "");
			cmd.Parameters.AddWithValue("@loc_id", glb_loctype == 0 ? "" : (LocationID ?? ""));
			DataTable t = CalvaTia.Data.AccessSP.Manual_Query_DataSet(ConnectionString,
				"SELECT TOP 1 * FROM Company_Info WHERE company_name = @company_name AND (loc_id = @loc_id OR loc_id = '') ORDER BY loc_id DESC", cmd).Tables[0];
			return t.Rows.Count > 0 ? t.Rows[0] : null;
		}

		/// <summary>The company's address block (street, city/state/zip and, when IncludeName, its name on top).</summary>
		public static string GetAddressInfo(string ConnectionString, string CompanyName, string LocationID, bool IncludeName)
		{
			DataRow r = GetCompanyRow(ConnectionString, CompanyName, 1, LocationID);
			if (r == null)
				return IncludeName ? (CompanyName ?? "") : "";
			return CalvaTia.Formatting.Formatting.MakeFullAddressInfo(IncludeName ? CompanyName : "", r["address"].ToString(), r["address2"].ToString(), "",
				r["city"].ToString(), r["state"].ToString(), r["zip"].ToString(), r["country"].ToString(), r["use_country"] != DBNull.Value && Convert.ToBoolean(r["use_country"]));
		}

		/// <summary>The repair station number of the company; empty when it has none.</summary>
		public static string GetRSNNumberForCompany(string ConnectionString, string CompanyName, int glb_loctype, string LocationID)
		{
			DataRow r = GetCompanyRow(ConnectionString, CompanyName, glb_loctype, LocationID);
			return r == null ? "" : r["rsn_number"].ToString();
		}
	}
}
