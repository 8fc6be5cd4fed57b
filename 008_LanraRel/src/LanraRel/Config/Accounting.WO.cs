using System.Data;
using System.Data.SqlClient;
using CalvaTia.Data;

namespace LanraRel.Config.Accounting
{
	/// <summary>The work order types the accounting export books orders under (table Options_Accounting_WOTypes, by location).</summary>
	public partial class WO
	{
		/// <summary>The location's work order types (column 0, name).</summary>
		public static DataTable ListNames(string ConnectionString, string LocationID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@loc_id", LocationID ?? "");
			return AccessSP.Manual_Query_DataSet(ConnectionString, "SELECT name FROM Options_Accounting_WOTypes WHERE loc_id = @loc_id ORDER BY name", cmd).Tables[0];
		}
	}
}
