using System.Collections;
using System.Data;
using System.Data.SqlClient;
using CalvaTia.Data;

namespace LanraRel.Config
{
	/// <summary>
	/// The other company names a main company works under (table Company_MCompanies: main_company,
	/// company_name), for multiple-company mode.
	/// </summary>
	public partial class Company_MCompanies
	{
		/// <summary>The company names set up under the main company MainCompanyName, by name.</summary>
		public static ArrayList ListAllCompanies_ForMain(string ConnectionString, string MainCompanyName)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@main_company", MainCompanyName ?? "");
			DataTable t = AccessSP.Manual_Query_DataSet(ConnectionString,
				"SELECT company_name FROM Company_MCompanies WHERE main_company = @main_company ORDER BY company_name", cmd).Tables[0];
			ArrayList list = new ArrayList();
			foreach (DataRow r in t.Rows)
				list.Add(r[0].ToString());
			return list;
		}
	}
}
