using System;
using System.Data;
using System.Data.SqlClient;
using CalvaTia.Data;

namespace EBisLib.Records.OTC
{
	public partial class Parts
	{
		/// <summary>The id of the line (OTC_Parts) of a part number on an invoice of the location and company (0 when it isn't there).</summary>
		public static long GetIDofPart(string dbString, string LocationID, string CompanyName, string OTCNumber, string PartNumber)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@loc_id", LocationID ?? "");
			cmd.Parameters.AddWithValue("@company_name", CompanyName ?? "");
			cmd.Parameters.AddWithValue("@num", OTCNumber ?? "");
			cmd.Parameters.AddWithValue("@part_number", PartNumber ?? "");
			DataTable dt = AccessSP.Manual_Query_DataSet(dbString, "SELECT TOP 1 p.id FROM OTC_Parts p JOIN OTC_Overview o ON o.id = p.fid WHERE o.is_invoice = 1 AND o.loc_id = @loc_id "
				+ "AND isnull(o.company_name,'') = @company_name AND CAST(o.num AS varchar(20)) = @num AND p.part_number = @part_number", cmd).Tables[0];
			cmd.Dispose();
			return dt.Rows.Count == 0 ? 0 : Convert.ToInt64(dt.Rows[0][0]);
		}
	}
}
