/*
 * The lines of an OTC invoice or quote as the counter sales screen lists, adds and changes them.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using CalvaTia.Data;

namespace EBisLib.Records.OTC
{
	public partial class Parts
	{
		/// <summary>
		/// The lines of the invoice or quote, in the order they were added: id, line_num, qty_need, qty_ship,
		/// part_number, descrip, price_ea, total_part (qty shipped times price), kit_is, poid, po_num.
		/// </summary>
		public static DataTable ListAllParts(string dbString, long OTC_ID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@fid", OTC_ID);
			DataTable t = AccessSP.Manual_Query_DataSet(dbString, "SELECT id, 0 as line_num, qty_need, qty_ship, part_number, descrip, your_price as price_ea, "
				+ "qty_ship * your_price as total_part, kit_is, CAST(0 AS bigint) as poid, isnull(po_num,'') as po_num FROM OTC_Parts WHERE fid = @fid AND kit_part_is = 0 ORDER BY id", cmd).Tables[0];
			for (int i = 0; i < t.Rows.Count; i++)
				t.Rows[i]["line_num"] = i + 1;
			return t;
		}

		/// <summary>The sum of qty shipped times price of the lines.</summary>
		public static double GetSimplePartsSubtotal(string dbString, long OTC_ID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@fid", OTC_ID);
			return AccessSP.Manual_Query_Double(dbString, "SELECT isnull(sum(qty_ship * your_price),0) FROM OTC_Parts WHERE fid = @fid AND kit_part_is = 0", cmd);
		}

		/// <summary>
		/// Adds Qty of a master part to the invoice or quote at the customer's price (CustomerPrice; cost, description
		/// and unit from the master part; taxable when the customer is); returns the line's id, 0 when there is no
		/// such master part.
		/// </summary>
		public static long AddPart(string dbString, long OTC_ID, string PartNumber, double Qty)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@fid", OTC_ID);
			cmd.Parameters.AddWithValue("@part_number", PartNumber ?? "");
			cmd.Parameters.AddWithValue("@qty", Qty);
			if (AccessSP.Manual_Query_Int(dbString, "SELECT count(*) FROM MParts WHERE part_number = @part_number", cmd) == 0)
				return 0;
			cmd.Parameters.AddWithValue("@price", CustomerPrice(dbString, OTC_ID, PartNumber));
			return AccessSP.Manual_Query_Int64(dbString, "INSERT INTO OTC_Parts (fid, part_number, descrip, qty_need, qty_ship, cost_ea, your_price, general_retail, unit_measure, taxable) "
				+ "SELECT TOP 1 @fid, part_number, descrip, @qty, @qty, general_cost, @price, general_retail, unit_measure, "
				+ "isnull((SELECT TOP 1 c.taxable FROM OTC_Overview o, Customers_OTCInfo i, Customers c WHERE o.id = @fid AND i.cust_id = o.cust_id AND c.id = i.fid),0) "
				+ "FROM MParts WHERE part_number = @part_number; SELECT SCOPE_IDENTITY()", cmd);
		}

		/// <summary>
		/// The price each of the master part for the invoice's customer: where its OTC account uses discount price levels and
		/// Config > Discount Levels has the part's supplier and discount code, the retail less the level's percentage; else with
		/// the invoice's parts discount, the retail less it, or with "% Over Cost" the cost plus it; else the retail.
		/// </summary>
		private static double CustomerPrice(string dbString, long OTC_ID, string PartNumber)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@fid", OTC_ID);
			cmd.Parameters.AddWithValue("@part_number", PartNumber ?? "");
			DataRow r = AccessSP.Manual_Query_DataSet(dbString, "SELECT TOP 1 m.general_cost, m.general_retail, o.discount_parts_use, o.discount_parts, o.discount_parts_isovercost, "
				+ "(SELECT TOP 1 CASE i.price_level WHEN 'Level 1' THEN l.level1 WHEN 'Level 2' THEN l.level2 WHEN 'Level 3' THEN l.level3 END FROM Customers_OTCInfo i, DiscountCodes_Levels l "
				+ "WHERE i.cust_id = o.cust_id AND i.use_levels = 1 AND l.supplier = m.supplier AND l.discount_code = m.discount_code) as level "
				+ "FROM MParts m, OTC_Overview o WHERE m.part_number = @part_number AND o.id = @fid", cmd).Tables[0].Rows[0];
			double retail = Convert.ToDouble(r["general_retail"]), dis = Convert.ToDouble(r["discount_parts"]);
			if (r["level"] != DBNull.Value)
				return Math.Round(retail * (1 - Convert.ToDouble(r["level"])), 2);
			if (!Convert.ToBoolean(r["discount_parts_use"]))
				return retail;
			return Math.Round(Convert.ToBoolean(r["discount_parts_isovercost"]) ? Convert.ToDouble(r["general_cost"]) * (1 + dis) : retail * (1 - dis), 2);
		}

		/// <summary>Sets the quantities and the price of a line.</summary>
		public static void UpdateLine(string dbString, long ID, double QtyNeed, double QtyShip, double Price)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@id", ID);
			cmd.Parameters.AddWithValue("@qty_need", QtyNeed);
			cmd.Parameters.AddWithValue("@qty_ship", QtyShip);
			cmd.Parameters.AddWithValue("@price", Price);
			AccessSP.Manual_Query(dbString, "UPDATE OTC_Parts SET qty_need = @qty_need, qty_ship = @qty_ship, your_price = @price WHERE id = @id", cmd);
		}

		public static void DeletePart(string dbString, long ID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@id", ID);
			AccessSP.Manual_Query(dbString, "DELETE FROM OTC_Parts WHERE id = @id", cmd);
		}

		/// <summary>Marks every line of the invoice taxable.</summary>
		public static void MakeAllTaxable(string dbString, long OTC_ID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@fid", OTC_ID);
			AccessSP.Manual_Query(dbString, "UPDATE OTC_Parts SET taxable = 1 WHERE fid = @fid", cmd);
		}

		/// <summary>Gives every line of a part that stands more than once on the invoice the highest price of those lines.</summary>
		public static void SetDuplicatePartsToMaxPrice(string dbString, long OTC_ID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@fid", OTC_ID);
			AccessSP.Manual_Query(dbString, "UPDATE OTC_Parts SET your_price = (SELECT MAX(p2.your_price) FROM OTC_Parts p2 WHERE p2.fid = OTC_Parts.fid AND p2.part_number = OTC_Parts.part_number) "
				+ "WHERE fid = @fid", cmd);
		}

		/// <summary>
		/// The lines of an invoice not all shipped, with the parts P/O each is on (for the invoice number):
		/// id, line_num, part_number, descrip, calc_qty_need (needed less shipped), qty_need, qty_ship,
		/// po_parts_id, po_overview_id, date_ordered, qty_onpo, po, date_arrive.
		/// </summary>
		public static DataTable OutstandingParts_ForInvoice(string dbString, long OTC_ID, string OTCNumber)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@fid", OTC_ID);
			cmd.Parameters.AddWithValue("@num", OTCNumber ?? "");
			DataTable t = AccessSP.Manual_Query_DataSet(dbString, "SELECT p.id, 0 as line_num, p.part_number, p.descrip, p.qty_need - p.qty_ship as calc_qty_need, p.qty_need, p.qty_ship, "
				+ "isnull(pp.id,0) as po_parts_id, isnull(po.id,0) as po_overview_id, po.date_ordered, isnull(d.qty,0) as qty_onpo, isnull(po.po,'') as po, po.date_arrive "
				+ "FROM OTC_Parts p LEFT JOIN PO_Parts_Dest d ON d.dest = 'OTC Invoice' AND d.dest_num = @num AND d.id = (SELECT MIN(d2.id) FROM PO_Parts_Dest d2, PO_Parts p2 "
				+ "WHERE d2.fid = p2.id AND p2.part_number = p.part_number AND d2.dest = 'OTC Invoice' AND d2.dest_num = @num) "
				+ "LEFT JOIN PO_Parts pp ON pp.id = d.fid LEFT JOIN PO_Overview po ON po.id = pp.fid "
				+ "WHERE p.fid = @fid AND p.kit_part_is = 0 AND p.qty_need > p.qty_ship ORDER BY p.id", cmd).Tables[0];
			for (int i = 0; i < t.Rows.Count; i++)
				t.Rows[i]["line_num"] = i + 1;
			return t;
		}
	}
}
