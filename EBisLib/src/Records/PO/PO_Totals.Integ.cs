/*
 * A purchase order as the accounting integration reads it: the order (PO_Overview with its vendor) and
 * its lines, parts (PO_Parts, with their destinations in PO_Parts_Dest) or service (PO_Service).
 */
using System.Data;
using System.Data.SqlClient;
using CalvaTia.Data;

namespace EBisLib.Records.PO
{
	public partial class PO_Totals
	{
		/// <summary>
		/// Tables PO (0: the order and its vendor's address), Parts (1: the lines, extended = qty * price) and,
		/// unless NoDestinations, Destinations (2: where each line's quantity goes, PO_Parts_Dest).
		/// </summary>
		public static DataSet GetPO_Parts(string dbString, long PO_ID, bool NoDestinations)
		{
			string sql = PO_Select + "SELECT p.*, p.qty * p.price as extended FROM PO_Parts p WHERE p.fid = @id ORDER BY p.id;";
			if (!NoDestinations)
			{
				sql += "SELECT d.* FROM PO_Parts_Dest d, PO_Parts p WHERE d.fid = p.id AND p.fid = @id ORDER BY d.fid, d.id;";
			}
			DataSet ds = Query(dbString, sql, PO_ID);
			ds.Tables[1].TableName = "Parts";
			if (!NoDestinations) { ds.Tables[2].TableName = "Destinations"; }
			return ds;
		}

		/// <summary>Tables PO (0: the order and its vendor's address) and Service (1: the lines, total = vendor labor + vendor parts).</summary>
		public static DataSet GetPO_Service(string dbString, long PO_ID)
		{
			DataSet ds = Query(dbString, PO_Select + "SELECT s.*, isnull(s.vendor_labor,0) + isnull(s.vendor_parts,0) as total FROM PO_Service s WHERE s.fid = @id ORDER BY s.id;", PO_ID);
			ds.Tables[1].TableName = "Service";
			return ds;
		}

		private const string PO_Select = "SELECT o.*, v.address as vendor_address, v.address2 as vendor_address2, v.city as vendor_city, v.state as vendor_state, v.zip as vendor_zip "
			+ "FROM PO_Overview o LEFT JOIN Vendors v ON v.vendor = o.vendor WHERE o.id = @id;";

		private static DataSet Query(string dbString, string Sql, long PO_ID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@id", PO_ID);
			DataSet ds = AccessSP.Manual_Query_DataSet(dbString, Sql, cmd);
			cmd.Dispose();
			ds.Tables[0].TableName = "PO";
			return ds;
		}
	}
}
