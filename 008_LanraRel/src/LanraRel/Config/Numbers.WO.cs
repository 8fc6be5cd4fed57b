/*
 * The numbers of new work and repair orders: the next number after the highest one at the location
 * (work orders and repair orders count as one series, quotes carry a "Q" in front), or a number
 * the user types when the location's options ask for custom numbers (Options.use_custom_numbers).
 */
using System;
using System.Data;
using System.Data.SqlClient;
using CalvaTia.Data;

namespace LanraRel.Config
{
	public partial class Numbers
	{
		public static bool UseCustomNumbers(string ConnectionString, string CompanyName, string LocationID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@loc_id", LocationID ?? "");
			return AccessSP.Manual_Query_Boolean(ConnectionString, "SELECT TOP 1 use_custom_numbers FROM Options WHERE loc_id = @loc_id", cmd);
		}

		/// <summary>The next free number at the location, after the highest W/O or R/O (the first is 1001).</summary>
		public static string GetNextNumber(string ConnectionString, string CompanyName, string LocationID, bool IsRepairOrder, bool IsQuote)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@loc_id", LocationID ?? "");
			DataTable t = AccessSP.Manual_Query_DataSet(ConnectionString,
				"SELECT work_order FROM WO_Overview WHERE loc_id = @loc_id UNION SELECT quote_number FROM WO_Overview WHERE loc_id = @loc_id AND quote_number IS NOT NULL", cmd).Tables[0];
			long max = 1000;
			foreach (DataRow r in t.Rows)
			{
				long n;
				string s = r[0].ToString();
				if (s.StartsWith("Q")) s = s.Substring(1);
				if (long.TryParse(s, out n) && n > max) max = n;
			}
			return (IsQuote ? "Q" : "") + (max + 1).ToString();
		}
	}
}
