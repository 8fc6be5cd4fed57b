/*
 * A line of a parts P/O (table PO_Parts) with the destinations its quantity goes to (PO_Parts_Dest):
 * the line the P/O screen receives, and the calls that add, list and remove lines.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using CalvaTia.Data;

namespace EBisLib.Records.PO.Parts
{
	public partial class Parts : EBisGeneral_Record
	{
		public Parts(string ConnectionString, string UserName) : base(ConnectionString, UserName)
		{
			rec_Table = "PO_Parts";
		}

		public void Load(long ID)
		{
			LoadByID("PO_Parts", ID);
		}

		public string PartNumber { get { return String_Read("part_number"); } }
		public string PartDescription { get { return String_Read("descrip"); } }
		public double Qty { get { return Double_Read("qty"); } }
		public double Price { get { return Double_Read("price"); } }
		public long ID_PO_Overview { get { return Long_Read("fid"); } }

		/// <summary>
		/// Adds Qty of a part for a destination ("Stock", "Stock (Owner)", "Work Order", "Repair Order",
		/// "OTC Invoice") to P/O ID_PO_Overview: onto the P/O's line of that part at Cost from the same
		/// supplier location when there is one (its quantity rises), else onto a new line in the master
		/// part's unit. Returns the line's id.
		/// </summary>
		public static long SimpleAddDestinationToPO(string dbString, string UserName, bool IsIndivInspection, string LocationID, long ID_PO_Overview,
			string PartNumber, string Description, double Qty, string Destination, string DestinationNumber, int DestinationItem,
			bool IsOTC, bool UsePartsCost, double Cost, string LocationCity, string LocationCode, string LineCode, string Manufacturer)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@fid", ID_PO_Overview);
			cmd.Parameters.AddWithValue("@part_number", PartNumber ?? "");
			cmd.Parameters.AddWithValue("@descrip", Description ?? "");
			cmd.Parameters.AddWithValue("@qty", Qty);
			cmd.Parameters.AddWithValue("@price", Cost);
			cmd.Parameters.AddWithValue("@location_city", LocationCity ?? "");
			cmd.Parameters.AddWithValue("@location_code", LocationCode ?? "");
			cmd.Parameters.AddWithValue("@line_code", LineCode ?? "");
			cmd.Parameters.AddWithValue("@manufacturer", Manufacturer ?? "");
			long id = AccessSP.Manual_Query_Int64(dbString, "SELECT TOP 1 id FROM PO_Parts WHERE fid = @fid AND part_number = @part_number AND price = @price " +
				"AND isnull(location_city,'') = @location_city AND isnull(location_code,'') = @location_code ORDER BY id", cmd);
			if (id == 0)
				id = AccessSP.Manual_Query_Int64(dbString, "INSERT INTO PO_Parts (fid, part_number, descrip, qty, price, location_city, location_code, line_code, manufacturer, unit_measure) " +
					"VALUES (@fid, @part_number, @descrip, @qty, @price, @location_city, @location_code, @line_code, @manufacturer, " +
					"(SELECT TOP 1 unit_measure FROM MParts WHERE part_number = @part_number)); SELECT SCOPE_IDENTITY()", cmd);
			else
			{
				cmd.Parameters.AddWithValue("@id", id);
				AccessSP.Manual_Query(dbString, "UPDATE PO_Parts SET qty = qty + @qty WHERE id = @id", cmd);
			}
			SqlCommand d = new SqlCommand();
			d.Parameters.AddWithValue("@fid", id);
			d.Parameters.AddWithValue("@qty", Qty);
			d.Parameters.AddWithValue("@dest", Destination ?? "Stock");
			d.Parameters.AddWithValue("@dest_num", DestinationNumber ?? "");
			d.Parameters.AddWithValue("@dest_item", DestinationItem);
			AccessSP.Manual_Query(dbString, "INSERT INTO PO_Parts_Dest (fid, qty, qty_assign, dest, dest_num, dest_item, processed) VALUES (@fid, @qty, 0, @dest, @dest_num, @dest_item, 0)", d);
			return id;
		}

		/// <summary>
		/// The lines of a P/O as the P/O screen lists them: id, part_number, descrip, qty, qty_received,
		/// price, extended, dest (where the quantity goes, e.g. "Stock" or "Work Order: 1234").
		/// </summary>
		public static DataTable List_ForPO(string dbString, long ID_PO_Overview)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@fid", ID_PO_Overview);
			DataTable t = AccessSP.Manual_Query_DataSet(dbString, "SELECT p.id, p.part_number, p.descrip, p.qty, " +
				"isnull((SELECT sum(d.qty_assign) FROM PO_Parts_Dest d WHERE d.fid = p.id),0) as qty_received, p.price, p.qty * p.price as extended, " +
				"isnull((SELECT TOP 1 d.dest FROM PO_Parts_Dest d WHERE d.fid = p.id ORDER BY d.id),'') as dest, " +
				"isnull((SELECT TOP 1 d.dest_num FROM PO_Parts_Dest d WHERE d.fid = p.id ORDER BY d.id),'') as dest_num " +
				"FROM PO_Parts p WHERE p.fid = @fid ORDER BY p.id", cmd).Tables[0];
			foreach (DataRow r in t.Rows)
				r["dest"] = MakeFullDestinationWording(r["dest"].ToString(), r["dest_num"].ToString());
			return t;
		}

		/// <summary>The sum of qty * price of a P/O's lines.</summary>
		public static double Subtotal(string dbString, long ID_PO_Overview)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@fid", ID_PO_Overview);
			return AccessSP.Manual_Query_Double(dbString, "SELECT isnull(sum(qty * price),0) FROM PO_Parts WHERE fid = @fid", cmd);
		}

		/// <summary>
		/// Moves what P/O FromID still waits for to P/O ToID: each destination's unreceived quantity
		/// becomes a destination there (same part, price and destination) and leaves the first P/O,
		/// whose lines keep what was received. Service lines not yet back move whole. Returns the lines moved.
		/// </summary>
		public static int MoveUnreceived(string dbString, string UserName, string LocationID, long FromID, long ToID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@from", FromID);
			cmd.Parameters.AddWithValue("@to", ToID);
			DataTable t = AccessSP.Manual_Query_DataSet(dbString, "SELECT d.id, d.qty - d.qty_assign as left_qty, d.dest, d.dest_num, d.dest_item, p.id as line_id, p.part_number, p.descrip, p.price, " +
				"p.location_city, p.location_code, p.line_code, p.manufacturer FROM PO_Parts p JOIN PO_Parts_Dest d ON d.fid = p.id WHERE p.fid = @from AND d.processed = 0 AND d.qty > d.qty_assign ORDER BY d.id", cmd).Tables[0];
			foreach (DataRow r in t.Rows)
			{
				double left = Convert.ToDouble(r["left_qty"]);
				SimpleAddDestinationToPO(dbString, UserName, false, LocationID, ToID, r["part_number"].ToString(), r["descrip"].ToString(), left,
					r["dest"].ToString(), r["dest_num"].ToString(), Convert.ToInt32(r["dest_item"]), false, true, Convert.ToDouble(r["price"]),
					r["location_city"].ToString(), r["location_code"].ToString(), r["line_code"].ToString(), r["manufacturer"].ToString());
				SqlCommand u = new SqlCommand();
				u.Parameters.AddWithValue("@id", Convert.ToInt64(r["id"]));
				u.Parameters.AddWithValue("@line", Convert.ToInt64(r["line_id"]));
				u.Parameters.AddWithValue("@left", left);
				AccessSP.Manual_Query(dbString, "UPDATE PO_Parts_Dest SET qty = qty_assign, processed = 1 WHERE id = @id; UPDATE PO_Parts SET qty = qty - @left WHERE id = @line; " +
					"DELETE FROM PO_Parts_Dest WHERE id = @id AND qty_assign = 0", u);
			}
			AccessSP.Manual_Query(dbString, "DELETE FROM PO_Parts WHERE fid = @from AND qty <= 0", cmd);
			int n = t.Rows.Count + (int)AccessSP.Manual_Query_Int64(dbString, "SELECT count(*) FROM PO_Service WHERE fid = @from AND is_proc = 0", cmd);
			AccessSP.Manual_Query(dbString, "UPDATE PO_Service SET fid = @to WHERE fid = @from AND is_proc = 0", cmd);
			return n;
		}

		/// <summary>Removes a line and its destinations; a line with quantity already received stays (false).</summary>
		public static bool Delete(string dbString, long ID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@id", ID);
			if (AccessSP.Manual_Query_Double(dbString, "SELECT isnull(sum(qty_assign),0) FROM PO_Parts_Dest WHERE fid = @id", cmd) > 0)
				return false;
			AccessSP.Manual_Query(dbString, "DELETE FROM PO_Parts_Dest WHERE fid = @id; DELETE FROM PO_Parts WHERE id = @id", cmd);
			return true;
		}
	}
}
