using System.Data;
using System.Data.SqlClient;
using CalvaTia.Data;

namespace LanraRel.Config
{
	/// <summary>The departments work order items and charges are booked to (table Options_WO_Departments, by location).</summary>
	public partial class WO_Departments
	{
		/// <summary>The location's departments (column 0, name).</summary>
		public static DataTable ListDepartments(string ConnectionString, string LocationID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@loc_id", LocationID ?? "");
			return AccessSP.Manual_Query_DataSet(ConnectionString, "SELECT name FROM Options_WO_Departments WHERE loc_id = @loc_id ORDER BY name", cmd).Tables[0];
		}
	}
}
