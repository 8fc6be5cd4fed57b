/*
 * Lists the names of the customers linked to a registration number, joining AC_Owner's fid to the
 * customer id and sorting by name.
 */
using System.Data;
using System.Data.SqlClient;
using CalvaTia.Data;

namespace EBisLib.Records.Customers
{
	public partial class Aircraft
	{
		/// <summary>The owners of an aircraft (column name), by name.</summary>
		public static DataTable ListCustomersForAircraft(string dbString, string RegNumber)
		{
			SqlCommand cmd = new SqlCommand();
			// A null RegNumber is sent as an empty string, not as a null parameter value.
			cmd.Parameters.AddWithValue("@nnumber", RegNumber ?? "");
			return AccessSP.Manual_Query_DataSet(dbString,
				"SELECT c.name FROM AC_Owner o, Customers c WHERE o.nnumber = @nnumber AND c.id = o.fid ORDER BY c.name", cmd).Tables[0];
		}
	}
}
