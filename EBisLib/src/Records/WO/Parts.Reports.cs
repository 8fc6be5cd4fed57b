using System;
using System.Data;
using System.Data.SqlClient;

namespace EBisLib.Records.WO
{
	/// <summary>The parts of work order items (table WO_Parts, fid = the item's WO_Estimate id).</summary>
	public partial class Parts
	{
		private const string PullSelect =
			"SELECT e.item_num, p.part_number, p.descrip, p.part_location, p.inspect_lot, p.new_sn, p.pull_stock_number, p.pull_stock_qty, p.pull_po_number, p.pull_po_qty " +
			"FROM WO_Parts p JOIN WO_Estimate e ON e.id = p.fid WHERE e.fid = @wo_id ";

		private static DataTable Pull(string ConnectionString, long WO_ID, string Where)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@wo_id", WO_ID);
			return CalvaTia.Data.AccessSP.Manual_Query_DataSet(ConnectionString, PullSelect + Where + " ORDER BY e.item_num, p.id", cmd).Tables[0];
		}

		/// <summary>The work order's parts to pull from stock (a stock quantity to pull set), with their shelf location.</summary>
		public static DataTable List_PartsToPull_Stock(string ConnectionString, long WO_ID)
		{
			return Pull(ConnectionString, WO_ID, "AND p.pull_stock_qty > 0");
		}

		/// <summary>The work order's parts to pull from arrived purchase orders (a P/O number and quantity set).</summary>
		public static DataTable List_PartsToPull_PurchaseOrders(string ConnectionString, long WO_ID)
		{
			return Pull(ConnectionString, WO_ID, "AND p.pull_po_qty > 0 AND isnull(p.pull_po_number,'') <> ''");
		}
	}
}
