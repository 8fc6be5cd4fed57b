using System;
using System.Data;
using System.Data.SqlClient;

namespace EBisLib.Records.PO.Service
{
	/// <summary>Reports on service P/O lines still out (PO_Service lines not processed of P/Os neither Void nor Completed).</summary>
	public partial class Reports
	{
		/// <summary>
		/// The location's outstanding service lines by destination: all_dest (the group, a W/O's item, e.g. "Work Order: 1234, Item 2"),
		/// all_dest2 (the same with the W/O's registration, e.g. "Work Order: 1234, Item 2 (N123AB)", printed), part_number, descrip (the master part's), po, vendor, ship_method, date_ordered, estimate_arrival (the P/O's date_arrive).
		/// </summary>
		public static DataView OutstandingService_ByDestination(string ConnectionString, string LocationID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@loc_id", LocationID ?? "");
			DataTable t = CalvaTia.Data.AccessSP.Manual_Query_DataSet(ConnectionString,
				"SELECT s.destination, s.work_order, s.item_num, s.part_number, isnull(m.descrip,'') as descrip, o.po, o.vendor, o.ship_method, o.date_ordered, o.date_arrive as estimate_arrival, " +
				"isnull((SELECT TOP 1 w.nnumber FROM WO_Overview w WHERE w.work_order = s.work_order AND s.destination IN ('Work Order','Repair Order')),'') as nnumber " +
				"FROM PO_Overview o JOIN PO_Service s ON s.fid = o.id LEFT JOIN MParts m ON m.part_number = s.part_number " +
				"WHERE o.loc_id = @loc_id AND o.is_service = 1 AND o.status <> 'Void' AND o.status <> 'Completed' AND s.is_proc = 0 " +
				"ORDER BY s.destination, s.work_order, s.item_num, o.po", cmd).Tables[0];
			t.Columns.Add("all_dest", typeof(string));
			t.Columns.Add("all_dest2", typeof(string));
			foreach (DataRow r in t.Rows)
			{
				r["all_dest"] = EBisLib.Records.PO.Parts.Parts.MakeFullDestinationWording(r["destination"].ToString(), r["work_order"].ToString(), Convert.ToInt32(r["item_num"]));
				r["all_dest2"] = r["all_dest"] + (r["nnumber"].ToString() == "" ? "" : " (" + r["nnumber"] + ")");
			}
			return t.DefaultView;
		}
	}
}
