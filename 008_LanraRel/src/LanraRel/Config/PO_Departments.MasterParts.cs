using System.Data;
using System.Data.SqlClient;
using CalvaTia.Data;

namespace LanraRel.Config
{
	public partial class PO_Departments
	{
		/// <summary>The departments of the location: prefix first, then the department's name; by prefix.</summary>
		public static DataTable GetDepartments(string ConnectionString, string LocationID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@loc_id", LocationID ?? "");
			return AccessSP.Manual_Query_DataSet(ConnectionString,
				"SELECT isnull(prefix,'') as prefix, department_name FROM Options_PO_Departments WHERE loc_id = @loc_id ORDER BY prefix", cmd).Tables[0];
		}
	}
}
