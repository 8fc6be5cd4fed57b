using System;
using System.Data;
using System.Data.SqlClient;

namespace LanraRel.Config
{
	/// <summary>The named statements a repair order can print instead of the location's default one (table RO_Disclaimers).</summary>
	public partial class RO_Disclaimers
	{
		public static string GetActualStatement(string ConnectionString, string LocationID, string DisclaimerName)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@loc_id", LocationID ?? "");
			cmd.Parameters.AddWithValue("@name", DisclaimerName ?? "");
			DataTable t = CalvaTia.Data.AccessSP.Manual_Query_DataSet(ConnectionString,
				"SELECT TOP 1 statement FROM RO_Disclaimers WHERE name = @name AND (loc_id = @loc_id OR loc_id = '') ORDER BY loc_id DESC", cmd).Tables[0];
			return t.Rows.Count == 0 ? "" : t.Rows[0]["statement"].ToString();
		}
	}
}
