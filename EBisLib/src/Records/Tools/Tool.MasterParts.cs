using System;
using System.Data;
using System.Data.SqlClient;
using CalvaTia.Data;

namespace EBisLib.Records.Tools
{
	public partial class Tool
	{
		/// <summary>The tools of a location (id, tool: the name and, when it has one, the serial number), by name.</summary>
		public static DataTable ListTools(string dbString, string LocationID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@loc_id", LocationID ?? "");
			DataTable dt = AccessSP.Manual_Query_DataSet(dbString, "SELECT id, tool_name + CASE WHEN isnull(serial,'') = '' THEN '' ELSE ' (' + serial + ')' END as tool "
				+ "FROM Tools WHERE loc_id = @loc_id ORDER BY tool_name, serial", cmd).Tables[0];
			cmd.Dispose();
			return dt;
		}

		/// <summary>The id of the tool of this name and serial number at the location (0 when there is none).</summary>
		public static long GetIDForTool(string dbString, string LocationID, string ToolName, string Serial)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@loc_id", LocationID ?? "");
			cmd.Parameters.AddWithValue("@tool_name", ToolName ?? "");
			cmd.Parameters.AddWithValue("@serial", Serial ?? "");
			DataTable dt = AccessSP.Manual_Query_DataSet(dbString, "SELECT TOP 1 id FROM Tools WHERE loc_id = @loc_id AND tool_name = @tool_name AND isnull(serial,'') = @serial", cmd).Tables[0];
			cmd.Dispose();
			return dt.Rows.Count == 0 ? 0 : System.Convert.ToInt64(dt.Rows[0][0]);
		}
	
		/// <summary>Adds a calibration of the tool to its history (Tools_CalibHistory): the date calibrated, the next due date (empty: none) and who entered it.</summary>
		public static void AddCalibration(string dbString, long ToolID, DateTime DateCalibrated, object DueDate, string CalibratedBy)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@tool_id", ToolID);
			cmd.Parameters.AddWithValue("@date_calib", DateCalibrated);
			cmd.Parameters.AddWithValue("@due_date", DueDate ?? System.DBNull.Value);
			cmd.Parameters.AddWithValue("@calib_by", CalibratedBy ?? "");
			AccessSP.Manual_Query(dbString, "INSERT INTO Tools_CalibHistory (tool_id, date_calib, due_date, calib_by) VALUES (@tool_id, @date_calib, @due_date, @calib_by)", cmd);
			cmd.Dispose();
		}

		/// <summary>The tool's fields as the tool info report (RendaFen.Tools.IndividualTool) prints them; those Tools does not keep are empty.</summary>
		public static DataTable Report_IndividualTool(string dbString, long ToolID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@id", ToolID);
			DataTable dt = AccessSP.Manual_Query_DataSet(dbString, "SELECT tool_name, model, certification, serial, loc_id as location, descrip, vendor, "
				+ "calibration_date as cal_date, calibration_due as due_date, label_date, '' as calib_schedule, '' as cost, general_loc, '' as date_purchased, '' as calibration_status "
				+ "FROM Tools WHERE id = @id", cmd).Tables[0];
			cmd.Dispose();
			return dt;
		}

		/// <summary>The tool's calibrations, newest first, with the tool's fields, as the calibration history report (RendaFen.Tools.CalibHistory) prints them.</summary>
		public static DataTable Report_CalibHistory(string dbString, long ToolID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@id", ToolID);
			DataTable dt = AccessSP.Manual_Query_DataSet(dbString, "SELECT t.id, t.tool_name, '' as manuf, t.model, t.serial, '' as calib_schedule, t.calibration_due as due_date, "
				+ "h.date_calib, h.calib_by, h.in_calib, h.adjust_notes FROM Tools t JOIN Tools_CalibHistory h ON h.tool_id = t.id WHERE t.id = @id ORDER BY h.date_calib DESC, h.id DESC", cmd).Tables[0];
			cmd.Dispose();
			return dt;
		}
	}
}
