using System;
using System.Data;
using System.Data.SqlClient;

namespace EBisLib.Records.MasterParts.Reports
{
	public partial class Reports
	{
		/// <summary>
		/// The parts still needed on authorized items of the location's work and repair orders (quotes left out), of one
		/// status and due by a date when those are given: wo_id, type (W/O or R/O), work_order (its number), status, due_by, item_num, part_number,
		/// descrip, qty_remain, stock_qty (the shop's own stock at the location); by part number and order.
		/// </summary>
		public static DataTable AllPartsNeeded_WORO(string ConnectionString, string LocationID, bool IsIndividualInspection, string Status, string DueDate)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@loc_id", LocationID ?? "");
			cmd.Parameters.AddWithValue("@status", Status ?? "");
			DateTime due;
			bool useDue = DateTime.TryParse(DueDate, out due);
			cmd.Parameters.AddWithValue("@due", useDue ? due.Date.AddDays(1) : DateTime.MaxValue.Date);
			DataTable dt = CalvaTia.Data.AccessSP.Manual_Query_DataSet(ConnectionString,
				"SELECT o.id as wo_id, CASE WHEN o.is_ro = 1 THEN 'R/O' ELSE 'W/O' END as type, isnull(o.work_order,'') as work_order, isnull(o.status,'') as status, o.due_by, e.item_num, " +
				"p.part_number, p.descrip, p.qty_needed - p.qty_used as qty_remain, " +
				"isnull((SELECT sum(s.qty) FROM MParts_Stock s WHERE s.part_number = p.part_number AND s.loc_id = o.loc_id AND s.cust_id = 'Stock'),0) " +
				"+ (SELECT count(*) FROM MParts_Serial r WHERE r.part_number = p.part_number AND r.loc_id = o.loc_id AND r.cust_id = 'Stock') as stock_qty " +
				"FROM WO_Parts p JOIN WO_Estimate e ON e.id = p.fid JOIN WO_Overview o ON o.id = e.fid " +
				"WHERE o.loc_id = @loc_id AND o.is_quote = 0 AND e.owner_auth = 'Yes' AND p.qty_needed > p.qty_used " +
				"AND (@status = '' OR o.status = @status)" + (useDue ? " AND o.due_by < @due" : "") +
				" ORDER BY p.part_number, o.id, e.item_num", cmd).Tables[0];
			cmd.Dispose();
			return dt;
		}
	}
}
