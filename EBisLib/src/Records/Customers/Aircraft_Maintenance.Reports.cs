using System;
using System.Data;
using System.Data.SqlClient;

namespace EBisLib.Records.Customers
{
	public partial class Aircraft_Maintenance
	{
		/// <summary>
		/// Loads the aircraft times recorded for a work order (table Aircraft_Maint, the row of wo_id); with no
		/// work order (0) the aircraft's current times (RegNumber's row that belongs to no work order).
		/// </summary>
		public void Load(long WO_ID, string RegNumber, bool NoLoadedEvent)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@wo_id", WO_ID);
			cmd.Parameters.AddWithValue("@nnumber", RegNumber ?? "");
			DataTable t = CalvaTia.Data.AccessSP.Manual_Query_DataSet(am_dbString, WO_ID != 0
				? "SELECT TOP 1 * FROM Aircraft_Maint WHERE wo_id = @wo_id AND is_wo = 1"
				: "SELECT TOP 1 * FROM Aircraft_Maint WHERE nnumber = @nnumber AND is_wo = 0", cmd).Tables[0];
			am_Row = t.Rows.Count > 0 ? t.Rows[0] : null;
		}

		public bool DidFindRecord { get { return am_Row != null; } }

		/// <summary>Aircraft total time, as printed (one decimal).</summary>
		public string Aircraft_TT { get { return am_Row == null ? "" : Convert.ToDouble(am_Row["ac_tt"]).ToString("0.0"); } }

		/// <summary>Airframe landings, as printed.</summary>
		public string Airframe_Landings { get { return am_Row == null ? "" : Convert.ToDouble(am_Row["airframe_lndgs"]).ToString("0"); } }

		public void DisposeEverything()
		{
			am_Row = null;
		}
	}
}
