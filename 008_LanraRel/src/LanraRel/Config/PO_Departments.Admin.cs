using System.Data;
using System.Data.SqlClient;
using CalvaTia.Data;

namespace LanraRel.Config
{
	/// <summary>The departments purchase orders are made for (Options_PO_Departments).</summary>
	public partial class PO_Departments
	{
		/// <summary>The departments of the location: Department, Prefix; by name.</summary>
		public static DataTable GetDepartments_NameFirst(string ConnectionString, string LocationID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@loc_id", LocationID ?? "");
			return AccessSP.Manual_Query_DataSet(ConnectionString,
				"SELECT department_name as Department, isnull(prefix,'') as Prefix FROM Options_PO_Departments WHERE loc_id = @loc_id ORDER BY department_name", cmd).Tables[0];
		}
	}
}
