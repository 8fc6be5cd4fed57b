/*
 * The billing rates a location's work and repair orders pick from (table Options_Rates, one row a
 * rate: its name and hourly rate, for work orders or repair orders, by location and company). A
 * location bills by these rates when its options say so (Options.use_rates_wo / use_rates_ro).
 */
using System;
using System.Data;
using System.Data.SqlClient;
using CalvaTia.Data;

namespace LanraRel.Config
{
	public partial class Rates
	{
		private static SqlCommand RateParams(string LocationID, string CompanyName, bool IsRepairOrder)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@loc_id", LocationID ?? "");
			cmd.Parameters.AddWithValue("@company", CompanyName ?? "");
			cmd.Parameters.AddWithValue("@is_ro", IsRepairOrder);
			return cmd;
		}

		/// <summary>The rates (column 0, name; column 1, rate) of the location and company for work or repair orders.</summary>
		public static DataTable WORO_Rates(string ConnectionString, string LocationID, string CompanyName, bool IsRepairOrder)
		{
			return AccessSP.Manual_Query_DataSet(ConnectionString,
				"SELECT name, rate FROM Options_Rates WHERE loc_id = @loc_id AND (isnull(company_name,'') = '' OR company_name = @company) AND is_ro = @is_ro ORDER BY name",
				RateParams(LocationID, CompanyName, IsRepairOrder)).Tables[0];
		}

		public static bool IsUsingRates(string ConnectionString, string LocationID, string CompanyName, bool IsRepairOrder)
		{
			SqlCommand cmd = RateParams(LocationID, CompanyName, IsRepairOrder);
			return AccessSP.Manual_Query_Boolean(ConnectionString,
				"SELECT TOP 1 CASE WHEN @is_ro = 1 THEN use_rates_ro ELSE use_rates_wo END FROM Options WHERE loc_id = @loc_id", cmd);
		}

		public static bool AreAnyRates(string ConnectionString, string LocationID, string CompanyName, bool IsRepairOrder)
		{
			return WORO_Rates(ConnectionString, LocationID, CompanyName, IsRepairOrder).Rows.Count > 0;
		}

		public static bool DoesRateExist(string ConnectionString, string LocationID, string CompanyName, bool IsRepairOrder, string RateName)
		{
			return WORO_Rates(ConnectionString, LocationID, CompanyName, IsRepairOrder).Select("name = '" + (RateName ?? "").Replace("'", "''") + "'").Length > 0;
		}

		/// <summary>The hourly rate of a rate name (0 when there is none).</summary>
		public static double GetRate(string ConnectionString, string LocationID, string CompanyName, bool IsRepairOrder, string RateName)
		{
			DataRow[] r = WORO_Rates(ConnectionString, LocationID, CompanyName, IsRepairOrder).Select("name = '" + (RateName ?? "").Replace("'", "''") + "'");
			return r.Length == 0 || r[0]["rate"] == DBNull.Value ? 0 : Convert.ToDouble(r[0]["rate"]);
		}
	}
}
