/*
 * The serial numbers of a serialized part at a location as the master parts screen's serials window keeps
 * them (table MParts_Serial, one row a piece; cust_id 'Stock' is the shop's own piece), and the parts
 * labels of a part (its serialized pieces and its stock rows) for the 007 label reports.
 */
using System.Data;
using System.Data.SqlClient;
using CalvaTia.Data;

namespace EBisLib.Records.MasterParts
{
	public partial class Stock_SN
	{
		/// <summary>The serials of a part at a location, every owner: id, Serial Number, Condition, Owner, Cost, Price.</summary>
		public static DataTable ListSerials_Part(string ConnectionString, string PartNumber, string LocationID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@pn", PartNumber ?? "");
			cmd.Parameters.AddWithValue("@loc", LocationID ?? "");
			DataTable dt = AccessSP.Manual_Query_DataSet(ConnectionString,
				"SELECT id, serial AS [Serial Number], isnull(condition,'') AS [Condition], isnull(cust_id,'') AS [Owner], cost AS [Cost], price AS [Price] " +
				"FROM MParts_Serial WHERE part_number = @pn AND loc_id = @loc ORDER BY serial", cmd).Tables[0];
			cmd.Dispose();
			return dt;
		}

		/// <summary>Whether the part already has this serial number at any location.</summary>
		public static bool DoesSerialExist(string ConnectionString, string PartNumber, string SerialNumber)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@pn", PartNumber ?? "");
			cmd.Parameters.AddWithValue("@sn", SerialNumber ?? "");
			return AccessSP.Manual_Query_Int(ConnectionString, "SELECT COUNT(*) FROM MParts_Serial WHERE part_number = @pn AND serial = @sn", cmd) > 0;
		}

		/// <summary>Adds a piece of the part with its serial number to the shop's stock (or CustomerID's, an owner's) at the location.</summary>
		public static void AddSerial(string ConnectionString, string LocationID, string PartNumber, string SerialNumber, string Condition, double Cost, double Price, string CustomerID = "Stock")
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@pn", PartNumber ?? "");
			cmd.Parameters.AddWithValue("@loc", LocationID ?? "");
			cmd.Parameters.AddWithValue("@sn", SerialNumber ?? "");
			cmd.Parameters.AddWithValue("@condition", Condition ?? "");
			cmd.Parameters.AddWithValue("@cost", Cost);
			cmd.Parameters.AddWithValue("@price", Price);
			cmd.Parameters.AddWithValue("@cust", CustomerID);
			AccessSP.Manual_Query(ConnectionString, "INSERT INTO MParts_Serial (part_number, loc_id, cust_id, serial, cost, condition, price) " +
				"VALUES (@pn, @loc, @cust, @sn, @cost, @condition, @price)", cmd);
			cmd.Dispose();
			EBisLib.Security.Security_Base.LogToIntegrationTable(ConnectionString, "mparts_serial", SerialNumber, PartNumber, Cost.ToString(), "", "", "", 1, LocationID, "", false);
		}

		/// <summary>Removes a serialized piece.</summary>
		public static void DeleteSerial(string ConnectionString, long ID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@id", ID);
			foreach (DataRow r in AccessSP.Manual_Query_DataSet(ConnectionString, "SELECT serial, part_number, cost, loc_id FROM MParts_Serial WHERE id = @id", cmd).Tables[0].Rows)
				EBisLib.Security.Security_Base.LogToIntegrationTable(ConnectionString, "mparts_serial", r["serial"].ToString(), r["part_number"].ToString(), r["cost"].ToString(), "", "", "", 2, r["loc_id"].ToString(), "", false);
			AccessSP.Manual_Query(ConnectionString, "DELETE FROM MParts_Serial WHERE id = @id", cmd);
			cmd.Dispose();
		}

		/// <summary>
		/// The labels of a part at a location, one a serialized piece and one a stock row (the columns the 007
		/// parts label reports read): part_number, descrip, location, inspect_po, serial, lot, shelf_life.
		/// </summary>
		public static DataTable ListLabels_Part(string ConnectionString, string PartNumber, string LocationID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@pn", PartNumber ?? "");
			cmd.Parameters.AddWithValue("@loc", LocationID ?? "");
			DataTable dt = AccessSP.Manual_Query_DataSet(ConnectionString,
				"SELECT m.part_number, isnull(m.descrip,'') AS descrip, isnull((SELECT TOP 1 general_location FROM MParts_PerLoc p WHERE p.part_number = m.part_number AND p.loc_id = @loc),'') AS location, " +
				"'' AS inspect_po, s.serial, '' AS lot, '' AS shelf_life " +
				"FROM MParts_Serial s INNER JOIN MParts m ON m.part_number = s.part_number WHERE s.part_number = @pn AND s.loc_id = @loc " +
				"UNION ALL " +
				"SELECT m.part_number, isnull(m.descrip,'') AS descrip, isnull(k.location,'') AS location, isnull(k.inspect_po,'') AS inspect_po, '' AS serial, isnull(k.lot,'') AS lot, isnull(k.shelf_life,'') AS shelf_life " +
				"FROM MParts_Stock k INNER JOIN MParts m ON m.part_number = k.part_number WHERE k.part_number = @pn AND k.loc_id = @loc AND k.qty > 0", cmd).Tables[0];
			cmd.Dispose();
			return dt;
		}
	}
}
namespace EBisLib.Records.MasterParts
{
	public partial class StockInfo
	{
		/// <summary>The part's stock rows at every location: id, Location, Owner, Qty, Cost, Condition, Received, Vendor, P/O, Lot, Shelf Life, Bin.</summary>
		public static DataTable ListStockRows_AllLocations(string dbString, string PartNumber)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@part_number", PartNumber ?? "");
			DataTable dt = AccessSP.Manual_Query_DataSet(dbString,
				"SELECT id, loc_id AS [Location], isnull(cust_id,'') AS [Owner], qty AS [Qty], cost AS [Cost], isnull(condition,'') AS [Condition], inspect_date AS [Received], " +
				"isnull(inspect_vendor,'') AS [Vendor], isnull(inspect_po,'') AS [P/O], isnull(lot,'') AS [Lot], isnull(shelf_life,'') AS [Shelf Life], isnull(location,'') AS [Bin] " +
				"FROM MParts_Stock WHERE part_number = @part_number ORDER BY loc_id, id", cmd).Tables[0];
			cmd.Dispose();
			return dt;
		}
	}
}
