using System;
using System.Data;
using System.Data.SqlClient;
using CalvaTia.Data;

namespace EBisLib.Records.WO
{
	public partial class Service
	{
		/// <summary>
		/// A technician's time logs that began within the dates (whole days), oldest first: id, wo_estimate_id,
		/// work_order, info (override detail), item_num, total_hours, log_in, log_out, is_override.
		/// </summary>
		public static DataTable TechLogDelete_List(string ConnectionString, string TechName, string DateFrom, string DateTo)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@tech_name", TechName ?? "");
			cmd.Parameters.AddWithValue("@from", Convert.ToDateTime(DateFrom).Date);
			cmd.Parameters.AddWithValue("@to", Convert.ToDateTime(DateTo).Date.AddDays(1));
			return AccessSP.Manual_Query_DataSet(ConnectionString,
				"SELECT id, wo_estimate_id, work_order, isnull(override_detail,'') AS info, item_num, total_hours, log_in, log_out, is_override " +
				"FROM WO_TechLogs WHERE tech_name = @tech_name AND log_in >= @from AND log_in < @to ORDER BY log_in", cmd).Tables[0];
		}

		/// <summary>
		/// Deletes the time log TechLogID with the time worked in it: its hours come off the technician's labor line of the item (the
		/// line its timer runs on; the override hours for an override log).
		/// </summary>
		public static void TechLog_Delete(string ConnectionString, long TechLogID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@id", TechLogID);
			DataTable t = AccessSP.Manual_Query_DataSet(ConnectionString, "SELECT wo_estimate_id, tech_name, total_hours, is_override FROM WO_TechLogs WHERE id = @id", cmd).Tables[0];
			if (t.Rows.Count > 0)
			{
				string col = Convert.ToBoolean(t.Rows[0]["is_override"]) ? "time_hours_override" : "time_hours";
				SqlCommand upd = new SqlCommand();
				upd.Parameters.AddWithValue("@fid", t.Rows[0]["wo_estimate_id"]);
				upd.Parameters.AddWithValue("@tech", t.Rows[0]["tech_name"]);
				upd.Parameters.AddWithValue("@hrs", t.Rows[0]["total_hours"]);
				AccessSP.Manual_Query(ConnectionString, "UPDATE WO_Service SET " + col + " = " + col + " - @hrs WHERE id = (SELECT TOP 1 id FROM WO_Service WHERE fid = @fid AND tech = @tech ORDER BY id)", upd);
			}
			cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@id", TechLogID);
			AccessSP.Manual_Query(ConnectionString, "DELETE FROM WO_TechLogs WHERE id = @id", cmd);
		}
	}
}
