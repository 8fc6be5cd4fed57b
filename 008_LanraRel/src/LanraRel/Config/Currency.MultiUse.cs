using System.Data.SqlClient;
using CalvaTia.Data;

namespace LanraRel.Config
{
	public partial class Currency
	{
		/// <summary>The name of the currency kept for a culture (LCID); empty when there is none.</summary>
		public static string GetCurrencyName_FromLCID(string ConnectionString, int LCID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@lcid", LCID);
			return AccessSP.Manual_Query_String(ConnectionString, "SELECT TOP 1 isnull(name,'') FROM Currencies WHERE lcid = @lcid", cmd);
		}
	}
}
