/*
 * The location's retail pricing matrix (table MParts_PriceMatrix: a markup for each band of cost).
 */
using System.Data;
using System.Data.SqlClient;
using CalvaTia.Data;

namespace LanraRel.Config
{
	public partial class AutoPartPricing
	{
		/// <summary>Cost with the markup (percent) of the band Cost falls in; Retail when no band holds it.</summary>
		public static double GetAutoRetail(string ConnectionString, string LocationID, double Cost, double Retail)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@loc_id", LocationID ?? "");
			cmd.Parameters.AddWithValue("@cost", Cost);
			DataTable t = AccessSP.Manual_Query_DataSet(ConnectionString, "SELECT TOP 1 markup FROM MParts_PriceMatrix WHERE loc_id = @loc_id AND is_online = 0 AND cost_from <= @cost AND cost_to >= @cost ORDER BY cost_from", cmd).Tables[0];
			if (t.Rows.Count == 0) return Retail;
			return System.Math.Round(Cost * (1 + System.Convert.ToDouble(t.Rows[0][0]) / 100), 2);
		}
	}
}
