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
	}
}
