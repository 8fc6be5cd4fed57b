using System;
using System.Data;
using System.Data.SqlClient;

namespace EBisLib.Records.MasterParts.Reports
{
	/// <summary>Which master parts a parts report lists, as the parts screens choose them.</summary>
	public partial class FilterOptions
	{
	}

	/// <summary>Reports on master parts and their stock.</summary>
	public partial class Reports
	{
		/// <summary>
		/// Every stock row of the location (customer-owned stock too with IncludeCustomerStock), with its part:
		/// part_number, descrip, unit_measure, general_location, location, inspect_po, qty, cost, retail,
		/// total_cost, total_retail; by part number.
		/// </summary>
		public static DataTable MParts_Breakdown_AllItems(string ConnectionString, string LocationID, bool IncludeCustomerStock)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@loc_id", LocationID ?? "");
			return CalvaTia.Data.AccessSP.Manual_Query_DataSet(ConnectionString,
				"SELECT s.part_number, isnull(m.descrip,'') as descrip, isnull(m.unit_measure,'') as unit_measure, " +
				"isnull((SELECT TOP 1 l.general_location FROM MParts_PerLoc l WHERE l.part_number = s.part_number AND l.loc_id = s.loc_id),'') as general_location, " +
				"isnull(s.location,'') as location, isnull(s.inspect_po,'') as inspect_po, s.qty, s.cost, s.retail, s.qty * s.cost as total_cost, s.qty * s.retail as total_retail " +
				"FROM MParts_Stock s LEFT JOIN MParts m ON m.part_number = s.part_number WHERE s.loc_id = @loc_id AND s.qty <> 0" +
				(IncludeCustomerStock ? "" : " AND s.cust_id = 'Stock'") + " ORDER BY s.part_number, s.location", cmd).Tables[0];
		}
	
		/// <summary>
		/// The stock transfers between locations (MParts_Transfer): part_number, from_loc, to_loc, qty, reason, username, date_log;
		/// with UseRange only those of StartDate..EndDate (whole days); by date.
		/// </summary>
		public static DataTable TransferInventory(string ConnectionString, bool UseRange, string StartDate, string EndDate)
		{
			SqlCommand cmd = new SqlCommand();
			string sql = "SELECT part_number, from_loc, to_loc, qty, isnull(reason,'') as reason, isnull(username,'') as username, date_log FROM MParts_Transfer";
			if (UseRange)
			{
				cmd.Parameters.AddWithValue("@start", Convert.ToDateTime(StartDate).Date);
				cmd.Parameters.AddWithValue("@end", Convert.ToDateTime(EndDate).Date.AddDays(1));
				sql += " WHERE date_log >= @start AND date_log < @end";
			}
			return CalvaTia.Data.AccessSP.Manual_Query_DataSet(ConnectionString, sql + " ORDER BY date_log", cmd).Tables[0];
		}
	}
}
