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
		/// part_number, descrip, unit_measure, general_location, location, inspect_po, qty, cost, retail (the part's),
		/// total_cost, total_retail; by part number.
		/// </summary>
		public static DataTable MParts_Breakdown_AllItems(string ConnectionString, string LocationID, bool IncludeCustomerStock)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@loc_id", LocationID ?? "");
			return CalvaTia.Data.AccessSP.Manual_Query_DataSet(ConnectionString,
				"SELECT s.part_number, isnull(m.descrip,'') as descrip, isnull(m.unit_measure,'') as unit_measure, " +
				"isnull((SELECT TOP 1 l.general_location FROM MParts_PerLoc l WHERE l.part_number = s.part_number AND l.loc_id = s.loc_id),'') as general_location, " +
				"isnull(s.location,'') as location, isnull(s.inspect_po,'') as inspect_po, s.qty, s.cost, isnull(m.general_retail,0) as retail, s.qty * s.cost as total_cost, s.qty * isnull(m.general_retail,0) as total_retail " +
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
	
		/// <summary>
		/// The physical inventory sheet of a location: each stock row of the shop and each serialized piece (qty 1) with its part:
		/// part_number, descrip, class, supplier, unit_measure, total_stock (the part's), retail (the part's on a stock row, a piece's own price), cost, qty, lot, inspect_po,
		/// shelf_life, condition, serial, location, general_location; by part number.
		/// </summary>
		public static DataTable PhysicalInventory(string ConnectionString, string LocationID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@loc_id", LocationID ?? "");
			string part = "isnull(m.descrip,'') as descrip, isnull(m.class,'') as class, isnull(m.supplier,'') as supplier, isnull(m.unit_measure,'') as unit_measure, 0.0 as total_stock, ";
			string loc = "isnull((SELECT TOP 1 l.general_location FROM MParts_PerLoc l WHERE l.part_number = m.part_number AND l.loc_id = @loc_id),'') as general_location ";
			DataTable dt = CalvaTia.Data.AccessSP.Manual_Query_DataSet(ConnectionString,
				"SELECT s.part_number, " + part + "isnull(m.general_retail,0) as retail, s.cost, s.qty, isnull(s.lot,'') as lot, isnull(s.inspect_po,'') as inspect_po, isnull(s.shelf_life,'') as shelf_life, "
				+ "isnull(s.condition,'') as condition, '' as serial, isnull(s.location,'') as location, " + loc
				+ "FROM MParts_Stock s LEFT JOIN MParts m ON m.part_number = s.part_number WHERE s.loc_id = @loc_id AND s.cust_id = 'Stock' AND s.qty <> 0 "
				+ "UNION ALL SELECT r.part_number, " + part + "r.price as retail, r.cost, 1.0 as qty, '' as lot, '' as inspect_po, '' as shelf_life, "
				+ "isnull(r.condition,'') as condition, isnull(r.serial,'') as serial, '' as location, " + loc
				+ "FROM MParts_Serial r LEFT JOIN MParts m ON m.part_number = r.part_number WHERE r.loc_id = @loc_id AND r.cust_id = 'Stock'", cmd).Tables[0];
			System.Collections.Hashtable totals = new System.Collections.Hashtable();
			foreach (DataRow r in dt.Rows)
				totals[r["part_number"].ToString()] = (totals.ContainsKey(r["part_number"].ToString()) ? (double)totals[r["part_number"].ToString()] : 0) + Convert.ToDouble(r["qty"]);
			foreach (DataRow r in dt.Rows)
				r["total_stock"] = totals[r["part_number"].ToString()];
			dt.DefaultView.Sort = "part_number";
			return dt.DefaultView.ToTable();
		}

		/// <summary>
		/// The cost and retail value of a location's stock, a row a part with stock there: part_number, descrip, general_location,
		/// general_cost, general_retail, qty, total_cost, total_retail; by part number.
		/// </summary>
		public static DataTable CostAndRetail(string ConnectionString, string LocationID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@loc_id", LocationID ?? "");
			return CalvaTia.Data.AccessSP.Manual_Query_DataSet(ConnectionString,
				"SELECT part_number, descrip, general_location, general_cost, general_retail, qty, qty * general_cost as total_cost, qty * general_retail as total_retail FROM ("
				+ "SELECT m.part_number, isnull(m.descrip,'') as descrip, isnull(p.general_location,'') as general_location, m.general_cost, m.general_retail, "
				+ "isnull((SELECT SUM(s.qty) FROM MParts_Stock s WHERE s.part_number = m.part_number AND s.loc_id = @loc_id AND s.cust_id = 'Stock'),0) "
				+ "+ (SELECT COUNT(*) FROM MParts_Serial r WHERE r.part_number = m.part_number AND r.loc_id = @loc_id AND r.cust_id = 'Stock') as qty "
				+ "FROM MParts m LEFT JOIN MParts_PerLoc p ON p.part_number = m.part_number AND p.loc_id = @loc_id) x WHERE qty <> 0 ORDER BY part_number", cmd).Tables[0];
		}

		/// <summary>
		/// The uses of a location's parts in StartDate..EndDate (MParts_Usage, whole days), a row a use: part_number, descrip, supplier,
		/// qty (in stock now), general_cost, general_retail, min_level, username, qty_used, type_info, date_log; by part number and date.
		/// </summary>
		public static DataTable PartsUsage(string ConnectionString, string LocationID, string StartDate, string EndDate)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@loc_id", LocationID ?? "");
			cmd.Parameters.AddWithValue("@start", Convert.ToDateTime(StartDate).Date);
			cmd.Parameters.AddWithValue("@end", Convert.ToDateTime(EndDate).Date.AddDays(1));
			return CalvaTia.Data.AccessSP.Manual_Query_DataSet(ConnectionString,
				"SELECT u.part_number, isnull(m.descrip,'') as descrip, isnull(m.supplier,'') as supplier, "
				+ "isnull((SELECT SUM(s.qty) FROM MParts_Stock s WHERE s.part_number = u.part_number AND s.loc_id = @loc_id AND s.cust_id = 'Stock'),0) "
				+ "+ (SELECT COUNT(*) FROM MParts_Serial r WHERE r.part_number = u.part_number AND r.loc_id = @loc_id AND r.cust_id = 'Stock') as qty, "
				+ "isnull(m.general_cost,0) as general_cost, isnull(m.general_retail,0) as general_retail, "
				+ "isnull((SELECT TOP 1 p.min_level FROM MParts_PerLoc p WHERE p.part_number = u.part_number AND p.loc_id = @loc_id),0) as min_level, "
				+ "isnull(u.username,'') as username, u.qty as qty_used, isnull(u.type_info,'') as type_info, u.date_log "
				+ "FROM MParts_Usage u LEFT JOIN MParts m ON m.part_number = u.part_number "
				+ "WHERE u.loc_id = @loc_id AND u.date_log >= @start AND u.date_log < @end ORDER BY u.part_number, u.date_log", cmd).Tables[0];
		}
	
		/// <summary>The uses of PartsUsage summed a row a part (qty_used the total); by part number.</summary>
		public static DataTable PartsUsage_Summary(string ConnectionString, string LocationID, string StartDate, string EndDate)
		{
			DataTable uses = PartsUsage(ConnectionString, LocationID, StartDate, EndDate);
			DataTable dt = uses.Clone();
			foreach (DataRow u in uses.Rows)
			{
				DataRow[] r = dt.Select("part_number = '" + u["part_number"].ToString().Replace("'", "''") + "'");
				if (r.Length == 0) dt.ImportRow(u);
				else r[0]["qty_used"] = Convert.ToDouble(r[0]["qty_used"]) + Convert.ToDouble(u["qty_used"]);
			}
			return dt;
		}
	}
}
