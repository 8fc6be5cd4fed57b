using System;
using System.Data;
using System.Data.SqlClient;
using CalvaTia.Data;

namespace LanraRel.Config
{
	/// <summary>
	/// The options of one location (table Options, one row per loc_id) that the main window reads
	/// at login and when it sets the menus.
	/// </summary>
	public partial class Options
	{
		/// <summary>The row of Options for LocationID; null when there is none.</summary>
		public static DataRow Start_Row(string ConnectionString, string LocationID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@loc_id", LocationID ?? "");
			DataTable t = AccessSP.Manual_Query_DataSet(ConnectionString, "SELECT TOP 1 * FROM Options WHERE loc_id = @loc_id", cmd).Tables[0];
			return t.Rows.Count > 0 ? t.Rows[0] : null;
		}

		/// <summary>Shows Go to > Mooney (the manufacturer's online information) at LocationID.</summary>
		public static bool Allow_Mooney_OnlineInfo(string ConnectionString, string LocationID)
		{
			DataRow r = Start_Row(ConnectionString, LocationID);
			return r != null && r.Table.Columns.Contains("mooney_online") && r["mooney_online"] != DBNull.Value && Convert.ToBoolean(r["mooney_online"]);
		}
	}
}
