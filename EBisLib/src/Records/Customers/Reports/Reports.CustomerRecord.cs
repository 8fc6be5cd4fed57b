using System.Data;
using System.Data.SqlClient;

namespace EBisLib.Records.Customers.Reports
{
	public partial class Reports
	{
		/// <summary>
		/// The customer's aircraft record (RendaFen.Customers.CustRec_Single, _Turbine, _Jet, _Heli): [0] the customer, [1] the aircraft,
		/// [2] its maintenance record (Aircraft_Maint_Helicopter for a helicopter, else Aircraft_Maint, is_wo = 0) and [3] its last
		/// cylinder compression check (engine A). No table keeps an aircraft's maintenance notes, so maint_notes is empty.
		/// </summary>
		public static DataSet CustomerRecord(string ConnectionString, string CustomerName, string RegNumber, bool IsHelicopter)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@name", CustomerName ?? "");
			cmd.Parameters.AddWithValue("@nnumber", RegNumber ?? "");
			string maint = IsHelicopter ? "SELECT TOP 1 * FROM Aircraft_Maint_Helicopter WHERE nnumber = @nnumber AND isnull(wo_id,0) = 0; " :
				"SELECT TOP 1 m.*, m.next_corrosion AS next_corr, m.next_far411 AS next_f411, m.next_far413 AS next_f413, m.warranty_date AS ac_warranty_date, " +
				"m.ac_battery AS ac_battery_date, m.tach_is_flight_time AS tach_is_flighttime, '' AS maint_notes FROM Aircraft_Maint m WHERE m.nnumber = @nnumber AND m.is_wo = 0; ";
			return CalvaTia.Data.AccessSP.Manual_Query_DataSet(ConnectionString,
				"SELECT name, isnull(name2,'') AS name2, show_name2, isnull(address,'') AS address, isnull(address2,'') AS address2, isnull(city,'') AS city, " +
				"isnull(state,'') AS state, isnull(zip,'') AS zip, isnull(country,'') AS country, use_country FROM Customers WHERE name = @name; " +
				"SELECT nnumber, isnull(serial,'') AS serial, isnull(year,'') AS yearac, isnull(make,'') AS make, isnull(model,'') AS model, isnull(eng_type,'') AS eng_type FROM Aircraft WHERE nnumber = @nnumber; " +
				maint +
				"SELECT TOP 1 eng_a AS eng1_cyl, a1 AS eng1_cyl_1, a2 AS eng1_cyl_2, a3 AS eng1_cyl_3, a4 AS eng1_cyl_4, a5 AS eng1_cyl_5, a6 AS eng1_cyl_6 " +
				"FROM Aircraft_Compressions WHERE nnumber = @nnumber ORDER BY comp_date DESC", cmd);
		}
	}
}
