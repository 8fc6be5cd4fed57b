using System.Data;
using System.Data.SqlClient;

namespace EBisLib.Records.MasterParts.Reports
{
	public partial class Reports
	{
		/// <summary>
		/// The location's stock row by row (a serialized piece a row) as the cost and retail break down (RendaFen.MasterParts.CostAndRetail_Break)
		/// reads it: part_number, descrip, class, supplier, qty, cost, retail (the part's on a stock row, a piece's own price), location, lot, inspect_po, serial, total_cost, total_retail.
		/// </summary>
		public static DataTable CostAndRetail_Break(string ConnectionString, string LocationID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@loc_id", LocationID ?? "");
			return CalvaTia.Data.AccessSP.Manual_Query_DataSet(ConnectionString,
				"SELECT s.part_number, isnull(m.descrip,'') as descrip, isnull(m.class,'') as class, isnull(m.supplier,'') as supplier, s.qty, s.cost, isnull(m.general_retail,0) as retail, "
				+ "isnull(s.location,'') as location, isnull(s.lot,'') as lot, isnull(s.inspect_po,'') as inspect_po, '' as serial, s.qty * s.cost as total_cost, s.qty * isnull(m.general_retail,0) as total_retail "
				+ "FROM MParts_Stock s LEFT JOIN MParts m ON m.part_number = s.part_number WHERE s.loc_id = @loc_id AND s.cust_id = 'Stock' AND s.qty <> 0 "
				+ "UNION ALL SELECT r.part_number, isnull(m.descrip,''), isnull(m.class,''), isnull(m.supplier,''), 1, r.cost, r.price, '', '', '', isnull(r.serial,''), r.cost, r.price "
				+ "FROM MParts_Serial r LEFT JOIN MParts m ON m.part_number = r.part_number WHERE r.loc_id = @loc_id AND r.cust_id = 'Stock' ORDER BY 1", cmd).Tables[0];
		}

		/// <summary>
		/// The location's parts whose stock is under their minimum level, as the order for stock (RendaFen.MasterParts.OrderForStock) reads them:
		/// part_number, descrip, qty (in stock), min_level, max_level, min_order, max_order, min_price and po_vendor: the cheapest of the part's
		/// vendor prices and its vendor, else (or where the location's options show the preferred vendor) the part's cost and its reorder vendor.
		/// </summary>
		public static DataTable OrderForStock(string ConnectionString, string LocationID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@loc_id", LocationID ?? "");
			cmd.Parameters.AddWithValue("@cheapest", LanraRel.Config.Options.MParts__ShowPreferredVendorOnOrderForStock(ConnectionString, LocationID) ? 0 : 1);
			string vp = "FROM MParts_VendorPricing v WHERE v.part_number = m.part_number AND @cheapest = 1";
			return CalvaTia.Data.AccessSP.Manual_Query_DataSet(ConnectionString,
				"SELECT part_number, descrip, qty, min_level, max_level, min_order, max_order, min_price, po_vendor FROM ("
				+ "SELECT m.part_number, isnull(m.descrip,'') as descrip, p.min_level, p.max_level, p.min_order, p.max_order, isnull((SELECT MIN(v.price) " + vp + "), m.general_cost) as min_price, "
				+ "isnull((SELECT TOP 1 v.vendor " + vp + " ORDER BY v.price, v.id), isnull(p.reorder_vendor,'')) as po_vendor, "
				+ "isnull((SELECT SUM(s.qty) FROM MParts_Stock s WHERE s.part_number = m.part_number AND s.loc_id = @loc_id AND s.cust_id = 'Stock'),0) "
				+ "+ (SELECT COUNT(*) FROM MParts_Serial r WHERE r.part_number = m.part_number AND r.loc_id = @loc_id AND r.cust_id = 'Stock') as qty "
				+ "FROM MParts m JOIN MParts_PerLoc p ON p.part_number = m.part_number AND p.loc_id = @loc_id) x WHERE qty < min_level ORDER BY part_number", cmd).Tables[0];
		}
	}
}
