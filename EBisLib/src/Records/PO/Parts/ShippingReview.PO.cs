/*
 * The shipping review of a P/O: the records its received parts and service lines became (work order
 * parts, counter-sale parts, stock rows; service lines), whose cost and shipping-in can still change.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using CalvaTia.Data;

namespace EBisLib.Records.PO.Parts
{
	public partial class Parts
	{
		/// <summary>
		/// What the parts of P/O ID_PO_Overview were received into: entry type, number, item, entry id,
		/// the P/O line's id, part_number, descrip, qty, cost, ship_in, the invoice's and the order's status.
		/// </summary>
		public static DataTable ShippingReview_List(string dbString, long ID_PO_Overview)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@id", ID_PO_Overview);
			DataTable t = new DataTable();
			foreach (string c in new[] { "entry_type", "number", "item", "entry_id", "id", "part_number", "descrip", "qty", "cost", "ship_in", "otc_status", "wo_status" })
				t.Columns.Add(c, c == "qty" || c == "cost" || c == "ship_in" ? typeof(double) : c == "entry_id" || c == "id" ? typeof(long) : typeof(string));
			const string line = "FROM PO_Overview o JOIN PO_Parts p ON p.fid = o.id ";
			Add(t, AccessSP.Manual_Query_DataSet(dbString, "SELECT CASE WHEN w.is_ro = 1 THEN 'Repair Order' ELSE 'Work Order' END as entry_type, w.work_order as number, e.item_num as item, " +
				"x.id as entry_id, p.id, x.part_number, x.descrip, x.qty_used as qty, x.cost, x.ship_in, '' as otc_status, isnull(w.status,'') as wo_status " + line +
				"JOIN WO_Parts x ON x.part_number = p.part_number AND x.inspect_po = o.po JOIN WO_Estimate e ON e.id = x.fid JOIN WO_Overview w ON w.id = e.fid AND w.loc_id = o.loc_id WHERE o.id = @id", cmd).Tables[0]);
			Add(t, AccessSP.Manual_Query_DataSet(dbString, "SELECT 'OTC Invoice' as entry_type, v.num as number, '0' as item, x.id as entry_id, p.id, x.part_number, x.descrip, x.qty_ship as qty, " +
				"x.cost_ea as cost, x.ship_in, isnull(v.status,'') as otc_status, '' as wo_status " + line +
				"JOIN OTC_Parts x ON x.part_number = p.part_number AND x.inspect_po = o.po JOIN OTC_Overview v ON v.id = x.fid AND v.loc_id = o.loc_id WHERE o.id = @id", cmd).Tables[0]);
			Add(t, AccessSP.Manual_Query_DataSet(dbString, "SELECT CASE WHEN x.cust_id = 'Stock' THEN 'Stock' ELSE 'Stock (Owner)' END as entry_type, x.cust_id as number, '0' as item, x.id as entry_id, p.id, x.part_number, " +
				"p.descrip, x.qty, x.cost, 0 as ship_in, '' as otc_status, '' as wo_status " + line +
				"JOIN MParts_Stock x ON x.part_number = p.part_number AND x.inspect_po = o.po AND x.loc_id = o.loc_id WHERE o.id = @id", cmd).Tables[0]);
			return t;
		}

		private static void Add(DataTable To, DataTable From)
		{
			foreach (DataRow r in From.Rows)
			{
				DataRow n = To.NewRow();
				foreach (DataColumn c in To.Columns)
					n[c] = r[c.ColumnName] == DBNull.Value ? (c.DataType == typeof(string) ? (object)"" : 0) : Convert.ChangeType(r[c.ColumnName], c.DataType);
				To.Rows.Add(n);
			}
		}

		private static string EntryTable(string EntryName, out string CostColumn)
		{
			switch (EntryName)
			{
				case "Work Order":
				case "Repair Order": CostColumn = "cost"; return "WO_Parts";
				case "OTC Invoice": CostColumn = "cost_ea"; return "OTC_Parts";
				default: CostColumn = "cost"; return "MParts_Stock";
			}
		}

		/// <summary>Sets the cost of a received entry (and of the P/O line it came from).</summary>
		public static void ShippingReview_UpdatePartCost(string dbString, string EntryName, long EntryID, long ID_PO_Parts, double Cost)
		{
			string col;
			string table = EntryTable(EntryName, out col);
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@id", EntryID);
			cmd.Parameters.AddWithValue("@line", ID_PO_Parts);
			cmd.Parameters.AddWithValue("@cost", Cost);
			AccessSP.Manual_Query(dbString, "UPDATE " + table + " SET " + col + " = @cost WHERE id = @id; UPDATE PO_Parts SET price = @cost WHERE id = @line", cmd);
		}

		/// <summary>Adds shipping to a received entry: its shipping-in, or for stock the cost of each part.</summary>
		public static void ShippingReview_Update(string dbString, string EntryName, long EntryID, double Amount)
		{
			string col;
			string table = EntryTable(EntryName, out col);
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@id", EntryID);
			cmd.Parameters.AddWithValue("@amount", Amount);
			AccessSP.Manual_Query(dbString, table == "MParts_Stock"
				? "UPDATE MParts_Stock SET cost = cost + @amount / qty WHERE id = @id AND qty > 0"
				: "UPDATE " + table + " SET ship_in = ship_in + @amount WHERE id = @id", cmd);
		}
	}
}

namespace EBisLib.Records.PO.Service
{
	public partial class Service
	{
		/// <summary>
		/// The lines of service P/O ID_PO_Overview sent for a work or repair order: number, item, line id,
		/// P/O id, part_number, old_sn, vendor_labor, vendor_parts, ship_in, destination, the order's status.
		/// </summary>
		public static DataTable ShippingReview_List(string dbString, long ID_PO_Overview)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@id", ID_PO_Overview);
			return AccessSP.Manual_Query_DataSet(dbString, "SELECT s.work_order as number, s.item_num as item, s.id as entry_id, s.fid as id, s.part_number, s.old_sn, " +
				"s.vendor_labor, s.vendor_parts, s.ship_in, s.destination, isnull(w.status,'') as status FROM PO_Service s JOIN PO_Overview o ON o.id = s.fid " +
				"JOIN WO_Overview w ON w.work_order = s.work_order AND w.loc_id = o.loc_id WHERE s.fid = @id ORDER BY s.id", cmd).Tables[0];
		}

		/// <summary>Adds Amount to a service line's shipping-in.</summary>
		public static void ShippingReview_Update(string dbString, long EntryID, double Amount, long ID_PO_Overview)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@id", EntryID);
			cmd.Parameters.AddWithValue("@amount", Amount);
			AccessSP.Manual_Query(dbString, "UPDATE PO_Service SET ship_in = ship_in + @amount WHERE id = @id", cmd);
		}

		/// <summary>Sets the vendor's labor (IsLabor) or parts cost of a service line.</summary>
		public static void ShippingReview_UpdatesCost(string dbString, long EntryID, long ID_PO_Overview, double Value, bool IsLabor)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@id", EntryID);
			cmd.Parameters.AddWithValue("@value", Value);
			AccessSP.Manual_Query(dbString, "UPDATE PO_Service SET " + (IsLabor ? "vendor_labor" : "vendor_parts") + " = @value WHERE id = @id", cmd);
		}
	}
}
