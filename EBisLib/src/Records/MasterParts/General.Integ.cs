/*
 * Looks up a part's online price and online retail price in MParts by part number with one
 * parameterized query, and returns them as a two-element array, or zeros when no row matches.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using CalvaTia.Data;

namespace EBisLib.Records.MasterParts
{
	public partial class General
	{
		/// <summary>{online price, online retail price} of a part (0s for an unknown part).</summary>
		public static double[] GetOnlinePrice(string dbString, string PartNumber)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@part_number", PartNumber ?? "");
			DataTable dt = AccessSP.Manual_Query_DataSet(dbString, "SELECT TOP 1 isnull(online_price,0) as online_price, isnull(online_price_retail,0) as online_price_retail FROM MParts WHERE part_number = @part_number", cmd).Tables[0];
			cmd.Dispose();
			if (dt.Rows.Count == 0)
			{
				return new double[] { 0, 0 };
			}
			return new double[] { Convert.ToDouble(dt.Rows[0]["online_price"]), Convert.ToDouble(dt.Rows[0]["online_price_retail"]) };
		}
	}
}
