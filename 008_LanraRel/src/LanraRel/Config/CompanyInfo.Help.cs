using CalvaTia.Data;

namespace LanraRel.Config
{
	public partial class CompanyInfo
	{
		/// <summary>The name of the main company (the row of Company with is_main set).</summary>
		public static string GetMainCompanyName(string ConnectionString)
		{
			return AccessSP.Manual_Query_String(ConnectionString, "SELECT TOP 1 isnull(company_name,'') FROM Company WHERE is_main = 1", null);
		}
	}
}
