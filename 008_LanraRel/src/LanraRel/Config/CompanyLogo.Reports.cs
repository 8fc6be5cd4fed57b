using System;
using System.Data;
using System.Data.SqlClient;

namespace LanraRel.Config
{
	/// <summary>
	/// The logo a company prints on its reports (table Company_Logos: one row per company, optionally per location).
	/// </summary>
	public partial class CompanyLogo
	{
		/// <summary>
		/// Logo preferences of the company at the location (a row for the location wins over the company's row
		/// with no location); no logo when neither exists.
		/// </summary>
		public static LogoPrefs GetLogoInfo(string ConnectionString, string CompanyName, string LocationID)
		{
			LogoPrefs p = new LogoPrefs();
			using (SqlConnection con = new SqlConnection(ConnectionString))
			using (SqlCommand cmd = new SqlCommand("SELECT TOP 1 logo_type, logo_align, logo_sizing, file_name, hide_company_name, donotuse_ifpossible, " +
				"override_height, override_width, override_margin, override_height2, override_width2, override_margin2 " +
				"FROM Company_Logos WHERE company_name = @company_name AND (loc_id = @loc_id OR loc_id = '') ORDER BY loc_id DESC", con))
			{
				cmd.Parameters.AddWithValue("@company_name", CompanyName ?? "");
				cmd.Parameters.AddWithValue("@loc_id", LocationID ?? "");
				con.Open();
				using (SqlDataReader r = cmd.ExecuteReader())
				{
					if (r.Read())
					{
						p.logoType = (Logo_Type)Convert.ToInt32(r["logo_type"]);
						p.logoAlign = (Logo_Alignment)Convert.ToInt32(r["logo_align"]);
						p.logoSizing = (Logo_Sizing)Convert.ToInt32(r["logo_sizing"]);
						p.FileName = r["file_name"].ToString();
						p.HideCompanyName = Convert.ToBoolean(r["hide_company_name"]);
						p.DoNotUseIfPossible = Convert.ToBoolean(r["donotuse_ifpossible"]);
						p.Override_Height = Convert.ToSingle(r["override_height"]);
						p.Override_Width = Convert.ToSingle(r["override_width"]);
						p.Override_Margin = Convert.ToSingle(r["override_margin"]);
						p.Override_Height2 = Convert.ToSingle(r["override_height2"]);
						p.Override_Width2 = Convert.ToSingle(r["override_width2"]);
						p.Override_Margin2 = Convert.ToSingle(r["override_margin2"]);
					}
				}
			}
			return p;
		}
	}
}
