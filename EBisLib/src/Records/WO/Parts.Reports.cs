using System;
using System.Data;
using System.Data.SqlClient;

namespace EBisLib.Records.WO
{
	/// <summary>The parts of work order items (table WO_Parts, fid = the item's WO_Estimate id).</summary>
	public partial class Parts
	{
		// The ten columns in the order the parts-to-pull screen shows them (id, part, description, item, discrepancy,
		// where to pull from, quantity, serial, lot, processed); the pull ticket reads the two pull columns by their own names.
		private const string PullSelect =
			"SELECT p.id, p.part_number, p.descrip, e.item_num, e.discrep, {0}, {1}, p.new_sn, p.inspect_lot, CAST(0 AS bit) as processed " +
			"FROM WO_Parts p JOIN WO_Estimate e ON e.id = p.fid WHERE e.fid = @wo_id ";

		private static DataTable Pull(string ConnectionString, long WO_ID, string Where, string FromColumn, string QtyColumn)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@wo_id", WO_ID);
			return CalvaTia.Data.AccessSP.Manual_Query_DataSet(ConnectionString, string.Format(PullSelect, "p." + FromColumn + " as " + FromColumn, "p." + QtyColumn + " as " + QtyColumn) + Where + " ORDER BY e.item_num, p.id", cmd).Tables[0];
		}

		/// <summary>The work order's parts to pull from stock (a stock quantity to pull set), with their shelf location.</summary>
		public static DataTable List_PartsToPull_Stock(string ConnectionString, long WO_ID)
		{
			return Pull(ConnectionString, WO_ID, "AND p.pull_stock_qty > 0", "part_location", "pull_stock_qty");
		}

		/// <summary>The work order's parts to pull from arrived purchase orders (a P/O number and quantity set).</summary>
		public static DataTable List_PartsToPull_PurchaseOrders(string ConnectionString, long WO_ID)
		{
			return Pull(ConnectionString, WO_ID, "AND p.pull_po_qty > 0 AND isnull(p.pull_po_number,'') <> ''", "pull_po_number", "pull_po_qty");
		}
	}
}
