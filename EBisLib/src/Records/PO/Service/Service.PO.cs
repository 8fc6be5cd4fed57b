/*
 * The lines of a service P/O (table PO_Service): work sent out to a vendor for a destination.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using CalvaTia.Data;

namespace EBisLib.Records.PO.Service
{
	public partial class Service
	{
		/// <summary>
		/// Adds a line (part or work, with the vendor's labor and parts prices and the labor and parts to bill) to service P/O ID_PO_Overview; returns its id. Its old
		/// serial number is kept empty, not NULL, so that Update Items (PO_Service_UpdateItems, matching old_sn) adds it to its order once.
		/// </summary>
		public static long AddItem(string dbString, long ID_PO_Overview, string PartNumber, string Description, double VendorLabor, double VendorParts,
			double Labor, double Parts, string Destination, string WorkOrder, int ItemNumber)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@fid", ID_PO_Overview);
			cmd.Parameters.AddWithValue("@part_number", PartNumber ?? "");
			cmd.Parameters.AddWithValue("@notes", Description ?? "");
			cmd.Parameters.AddWithValue("@vendor_labor", VendorLabor);
			cmd.Parameters.AddWithValue("@vendor_parts", VendorParts);
			cmd.Parameters.AddWithValue("@labor", Labor);
			cmd.Parameters.AddWithValue("@parts", Parts);
			cmd.Parameters.AddWithValue("@destination", Destination ?? "Stock");
			cmd.Parameters.AddWithValue("@work_order", WorkOrder ?? "");
			cmd.Parameters.AddWithValue("@item_num", ItemNumber);
			return AccessSP.Manual_Query_Int64(dbString, "INSERT INTO PO_Service (fid, part_number, old_sn, notes, vendor_labor, vendor_parts, labor, parts, destination, work_order, item_num, is_proc) " +
				"VALUES (@fid, @part_number, '', @notes, @vendor_labor, @vendor_parts, @labor, @parts, @destination, @work_order, @item_num, 0); SELECT SCOPE_IDENTITY()", cmd);
		}

		/// <summary>The lines of a service P/O as the P/O screen lists them: id, part_number, descrip, vendor_labor, vendor_parts, extended, dest, received.</summary>
		public static DataTable List_ForPO(string dbString, long ID_PO_Overview)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@fid", ID_PO_Overview);
			DataTable t = AccessSP.Manual_Query_DataSet(dbString, "SELECT id, part_number, notes as descrip, vendor_labor, vendor_parts, vendor_labor + vendor_parts as extended, " +
				"destination as dest, work_order, item_num, is_proc as received FROM PO_Service WHERE fid = @fid ORDER BY id", cmd).Tables[0];
			foreach (DataRow r in t.Rows)
				r["dest"] = EBisLib.Records.PO.Parts.Parts.MakeFullDestinationWording(r["dest"].ToString(), r["work_order"].ToString(), Convert.ToInt32(r["item_num"]));
			return t;
		}

		/// <summary>The sum of the vendor's labor and parts of a service P/O's lines.</summary>
		public static double Subtotal(string dbString, long ID_PO_Overview)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@fid", ID_PO_Overview);
			return AccessSP.Manual_Query_Double(dbString, "SELECT isnull(sum(vendor_labor + vendor_parts),0) FROM PO_Service WHERE fid = @fid", cmd);
		}

		/// <summary>Marks a line's work as back from the vendor and logs the receipt (PO_Received) for the receiving history.</summary>
		public static void CheckIn(string dbString, long ID, string UserName)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@id", ID);
			cmd.Parameters.AddWithValue("@username", UserName ?? "");
			AccessSP.Manual_Query(dbString, "UPDATE PO_Service SET is_proc = 1 WHERE id = @id; " +
				"INSERT INTO PO_Received (fid_po, is_service, part_number, descrip, qty, cost, dest, dest_num, dest_item, new_sn, username, date_log) " +
				"SELECT fid, 1, part_number, notes, 1, vendor_labor + vendor_parts, destination, work_order, item_num, old_sn, @username, getdate() FROM PO_Service WHERE id = @id", cmd);
		}

		public static void Delete(string dbString, long ID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@id", ID);
			AccessSP.Manual_Query(dbString, "DELETE FROM PO_Service WHERE id = @id", cmd);
		}
	}
}
