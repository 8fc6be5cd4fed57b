/*
 * One OTC (counter sale) invoice: its lines (OTC_Parts) and its overview (OTC_Overview) with the totals
 * that processing the invoice stored in Customers_Totals_OTC.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using CalvaTia.Data;

namespace EBisLib.Records.OTC
{
	public partial class Totals_SingleInvoice
	{
		/// <summary>
		/// Tables OTC_Parts (0: the lines, with line_num, total_retail = qty_ship * your_price, and
		/// descrip_extended, the description followed by the line's P/O and lot numbers when ShowPOs and
		/// ShowLots ask for them) and OTC_Vert_Info (1: the invoice with its totals and the customer's tax_id).
		/// </summary>
		public static DataSet GetOTCTotals(string dbString, long OTC_ID, bool ShowPOs, bool ShowLots)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@id", OTC_ID);
			DataSet ds = AccessSP.Manual_Query_DataSet(dbString,
				"SELECT p.*, isnull(p.qty_ship,0) * isnull(p.your_price,0) as total_retail, p.part_number as part_number_extended FROM OTC_Parts p WHERE p.fid = @id ORDER BY p.id;"
				+ "SELECT o.*, isnull(t.total_parts,0) as total_parts, isnull(t.total_allothercharges,0) as total_allothercharges, isnull(t.total_shipping,0) as total_shipping, "
				+ "isnull(t.total_tax,0) as total_tax, isnull(t.total_amount,0) as total_amount, isnull(t.total_deposit,0) as total_deposit, isnull(t.total_balance,0) as total_balance, "
				+ "isnull(t.restock_fee,0) as total_restock, isnull(t.tax_items,'') as tax_items, isnull(t.tax_breakdown,'') as tax_breakdown, "
				+ "isnull((SELECT TOP 1 c.tax_id FROM Customers c, Customers_OTCInfo i WHERE i.fid = c.id AND i.cust_id = o.cust_id),'') as tax_id "
				+ "FROM OTC_Overview o LEFT JOIN Customers_Totals_OTC t ON t.otc_id = o.id WHERE o.id = @id", cmd);
			cmd.Dispose();
			DataTable lines = ds.Tables[0];
			lines.TableName = "OTC_Parts";
			ds.Tables[1].TableName = "OTC_Vert_Info";
			lines.Columns.Add("line_num", typeof(int));
			lines.Columns.Add("descrip_extended", typeof(string));
			for (int i = 0; i < lines.Rows.Count; i++)
			{
				DataRow r = lines.Rows[i];
				string d = r["descrip"].ToString();
				if (ShowPOs && r["po_num"].ToString() != "") { d += "\r\nP/O: " + r["po_num"].ToString(); }
				if (ShowLots && r["lot"].ToString() != "") { d += "\r\nLot: " + r["lot"].ToString(); }
				r["line_num"] = i + 1;
				r["descrip_extended"] = d;
			}
			return ds;
		}
	}
}
