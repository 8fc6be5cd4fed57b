using System;
using System.Data;
using System.Data.SqlClient;

namespace EBisLib.Records.PO.Parts
{
	/// <summary>Reports on parts still to arrive: the destinations (PO_Parts_Dest) not yet received of the lines of P/Os neither Void nor Completed.</summary>
	public partial class Reports
	{
		private const string Outstanding_Select =
			"SELECT o.po, o.vendor, o.ship_method, o.date_ordered, o.date_arrive, p.part_number, p.descrip, p.notes, (d.qty - d.qty_assign) * p.price as total_cost, " +
			"d.dest, d.dest_num, d.dest_item, d.qty - d.qty_assign as dest_qty_to_assign, isnull(v.phone,'') as phone, isnull(m.class,'') as class, " +
			"isnull((SELECT TOP 1 w.nnumber FROM WO_Overview w WHERE w.work_order = d.dest_num AND d.dest IN ('Work Order','Repair Order')),'') as nnumber, " +
			"isnull((SELECT sum(s.qty) FROM MParts_Stock s WHERE s.part_number = p.part_number AND s.loc_id = o.loc_id),0) " +
			"+ (SELECT count(*) FROM MParts_Serial r WHERE r.part_number = p.part_number AND r.loc_id = o.loc_id) as stock_qty " +
			"FROM PO_Overview o JOIN PO_Parts p ON p.fid = o.id JOIN PO_Parts_Dest d ON d.fid = p.id LEFT JOIN Vendors v ON v.vendor = o.vendor " +
			"LEFT JOIN MParts m ON m.part_number = p.part_number " +
			"WHERE o.loc_id = @loc_id AND o.is_service = 0 AND o.status <> 'Void' AND o.status <> 'Completed' AND d.processed = 0 AND d.qty > d.qty_assign ";

		private static DataView Outstanding(string ConnectionString, string LocationID, string OrderBy)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@loc_id", LocationID ?? "");
			return CalvaTia.Data.AccessSP.Manual_Query_DataSet(ConnectionString, Outstanding_Select + "ORDER BY " + OrderBy, cmd).Tables[0].DefaultView;
		}

		/// <summary>The location's outstanding parts by destination (grouped on dest_num).</summary>
		public static DataView OutstandingParts_ByDestination(string ConnectionString, string LocationID)
		{
			return Outstanding(ConnectionString, LocationID, "d.dest, d.dest_num, d.dest_item, p.part_number");
		}

		/// <summary>The location's outstanding parts by vendor.</summary>
		public static DataView OutstandingParts_ByVendor(string ConnectionString, string LocationID)
		{
			return Outstanding(ConnectionString, LocationID, "o.vendor, o.po, p.part_number");
		}

		/// <summary>The location's outstanding parts by part number, with the quantity in stock.</summary>
		public static DataView OutstandingParts_ByPartNumber(string ConnectionString, string LocationID)
		{
			return Outstanding(ConnectionString, LocationID, "p.part_number, o.po");
		}
	}
}
