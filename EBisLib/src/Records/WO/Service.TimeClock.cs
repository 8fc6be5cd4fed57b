/*
 * Lists the labor lines whose timer is running for one technician, joined through their item
 * (WO_Estimate) to the work order (WO_Overview), so each row names the order and item that timer
 * is on.
 */
using System.Data;
using System.Data.SqlClient;
using CalvaTia.Data;

namespace EBisLib.Records.WO
{
	public partial class Service
	{
		/// <summary>The service items a technician is logged into now: id, wo_estimate_id, wo_overview_id, work_order, item_num.</summary>
		public static DataTable ItemsTechIsLoggedInOn(string dbString, string UserName)
		{
			SqlCommand cmd = new SqlCommand();
			// A null user name is sent as "", which matches only lines whose tech is empty.
			cmd.Parameters.AddWithValue("@tech", UserName ?? "");
			// Rows come sorted by work order, then item number.
			return AccessSP.Manual_Query_DataSet(dbString,
				"SELECT s.id, e.id AS wo_estimate_id, o.id AS wo_overview_id, o.work_order, e.item_num " +
				"FROM WO_Service s, WO_Estimate e, WO_Overview o WHERE s.tech = @tech AND s.time_is_active = 1 AND e.id = s.fid AND o.id = e.fid " +
				"ORDER BY o.work_order, e.item_num", cmd).Tables[0];
		}
	}
}
