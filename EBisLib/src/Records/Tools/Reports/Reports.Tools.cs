using System.Data;
using System.Data.SqlClient;
using CalvaTia.Data;

namespace EBisLib.Records.Tools.Reports
{
	/// <summary>The data of the tools' printouts (table Tools).</summary>
	public partial class Reports
	{
		/// <summary>
		/// The labels of the tools of a location (Tools_Labels): the tool of ToolID when it is not 0, else the tools
		/// kept at Location, of ToolName or of Model (each when given; none given: every tool). Columns: tool_name,
		/// descrip, serial, cert_info (certification and calibration due date), location.
		/// </summary>
		public static DataTable LabelInfo(string dbString, string LocationID, long ToolID, string Location, string ToolName, string Model)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@loc_id", LocationID ?? "");
			cmd.Parameters.AddWithValue("@id", ToolID);
			cmd.Parameters.AddWithValue("@location", Location ?? "");
			cmd.Parameters.AddWithValue("@tool_name", ToolName ?? "");
			cmd.Parameters.AddWithValue("@model", Model ?? "");
			DataTable dt = AccessSP.Manual_Query_DataSet(dbString,
				"SELECT isnull(tool_name,'') AS tool_name, isnull(descrip,'') AS descrip, isnull(serial,'') AS serial, " +
				"isnull(certification,'') AS cert_info, calibration_due, " +
				"isnull(general_loc,'') AS location FROM Tools WHERE loc_id = @loc_id " +
				"AND (@id = 0 OR id = @id) AND (@location = '' OR general_loc = @location) AND (@tool_name = '' OR tool_name = @tool_name) AND (@model = '' OR model = @model) " +
				"ORDER BY tool_name, serial", cmd).Tables[0];
			cmd.Dispose();
			foreach (DataRow r in dt.Rows)
				if (r["calibration_due"] != System.DBNull.Value)
					r["cert_info"] = (r["cert_info"].ToString() + " Due: " + System.Convert.ToDateTime(r["calibration_due"]).ToShortDateString()).Trim();
			return dt;
		}
	}
}
