using System;
using System.Data;
using System.Data.SqlClient;
using CalvaTia.Data;

namespace EBisLib.Records.OTC
{
	/// <summary>The parts inside a kit line of an invoice (table OTC_Parts_Kit; fid is the kit's line in OTC_Parts).</summary>
	public partial class Parts_Kit
	{
		/// <summary>The id of the invoice's kit line (OTC_Parts) that holds this part number (0 when no kit holds it).</summary>
		public static long GetMainPartNumberID_FromPartInKit(string dbString, long OTCMainID, string PartNumber)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@fid", OTCMainID);
			cmd.Parameters.AddWithValue("@part_number", PartNumber ?? "");
			DataTable dt = AccessSP.Manual_Query_DataSet(dbString, "SELECT TOP 1 p.id FROM OTC_Parts p JOIN OTC_Parts_Kit k ON k.fid = p.id WHERE p.fid = @fid AND k.part_number = @part_number", cmd).Tables[0];
			cmd.Dispose();
			return dt.Rows.Count == 0 ? 0 : Convert.ToInt64(dt.Rows[0][0]);
		}

		/// <summary>The id of the part's row in a kit line (0 when the kit doesn't hold it).</summary>
		public static long GetID_ForPart(string dbString, long KitLineID, string PartNumber)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@fid", KitLineID);
			cmd.Parameters.AddWithValue("@part_number", PartNumber ?? "");
			DataTable dt = AccessSP.Manual_Query_DataSet(dbString, "SELECT TOP 1 id FROM OTC_Parts_Kit WHERE fid = @fid AND part_number = @part_number", cmd).Tables[0];
			cmd.Dispose();
			return dt.Rows.Count == 0 ? 0 : Convert.ToInt64(dt.Rows[0][0]);
		}
	}
}
