/*
 * The shop's tools (table Tools, one row an instance of a tool at a location: its name, description,
 * model, serial number, certification and calibration dates).
 */
using System;
using System.Data;
using EBisLib.Records.WO;

namespace EBisLib.Records.Tools
{
	/// <summary>Whether a tool may be used on a work order item.</summary>
	public enum Certification_Result { Certified, NeedsCertification }

	public partial class Tool
	{
		/// <summary>The distinct names of the location's tools (column 0, tool_name).</summary>
		public static DataTable ListJustToolNames_ForLocation(string dbString, string LocationID)
		{
			return WOData.Table(dbString, "SELECT DISTINCT tool_name FROM Tools WHERE loc_id = @loc_id ORDER BY tool_name", "@loc_id", LocationID);
		}

		/// <summary>The location's tools of one name: id, descrip, serial, certification, calibration_due.</summary>
		public static DataTable ListInstancesOfTool_ForLocation(string dbString, string LocationID, string ToolName)
		{
			return WOData.Table(dbString, "SELECT id, descrip, serial, certification, calibration_due FROM Tools WHERE loc_id = @loc_id AND tool_name = @tool_name ORDER BY serial, id",
				"@loc_id", LocationID, "@tool_name", ToolName);
		}

		public static int InstancesOfTool_ForLocation(string dbString, string LocationID, string ToolName)
		{
			return ListInstancesOfTool_ForLocation(dbString, LocationID, ToolName).Rows.Count;
		}

		/// <summary>The id of the (first) tool of the name at the location; 0 when there is none.</summary>
		public static long GetIDForTool(string dbString, string LocationID, string ToolName)
		{
			return WOData.Long(dbString, "SELECT TOP 1 id FROM Tools WHERE loc_id = @loc_id AND tool_name = @tool_name ORDER BY id", "@loc_id", LocationID, "@tool_name", ToolName);
		}

		/// <summary>A certified tool whose calibration is past due needs calibrating before it is used.</summary>
		public static Certification_Result CanToolBeAddedToWO(string dbString, long ID)
		{
			DataTable t = WOData.Table(dbString, "SELECT certification, calibration_due FROM Tools WHERE id = @id", "@id", ID);
			if (t.Rows.Count > 0 && t.Rows[0]["certification"].ToString() != "Reference Only" && t.Rows[0]["calibration_due"] != DBNull.Value
				&& Convert.ToDateTime(t.Rows[0]["calibration_due"]).Date < DateTime.Today)
				return Certification_Result.NeedsCertification;
			return Certification_Result.Certified;
		}
	}
}
