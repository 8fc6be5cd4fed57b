/*
 * The P/Os ordered and not yet received, for the list of open ordered P/Os (RendaFen.PO.List_OpenOrdered).
 */
using System.Data;
using System.Data.SqlClient;
using CalvaTia.Data;

namespace EBisLib.Records.PO
{
	public partial class PO_Overview
	{
		/// <summary>
		/// The P/Os of the location (of every location with AllLocations) whose status is Ordered, by vendor: vendor, po, contact,
		/// ship_method, created_by, is_service, date_arrive, notes, subtotal (lines and shipping) and currency_lcid (0: the default).
		/// </summary>
		public static DataTable List_OpenOrdered(string dbString, string LocationID, bool AllLocations)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@loc_id", LocationID ?? "");
			cmd.Parameters.AddWithValue("@all", AllLocations);
			return AccessSP.Manual_Query_DataSet(dbString, "SELECT o.vendor, o.po, isnull(o.contact,'') as contact, isnull(o.ship_method,'') as ship_method, isnull(o.created_by,'') as created_by, " +
				"o.is_service, o.date_arrive, isnull(o.notes,'') as notes, " +
				"isnull((SELECT sum(p.qty * p.price) FROM PO_Parts p WHERE p.fid = o.id),0) + isnull((SELECT sum(s.vendor_labor + s.vendor_parts) FROM PO_Service s WHERE s.fid = o.id),0) + o.shipping as subtotal, " +
				"isnull((SELECT TOP 1 c.lcid FROM Currencies c WHERE c.name = o.currency_name),0) as currency_lcid " +
				"FROM PO_Overview o WHERE o.status = 'Ordered' AND (@all = 1 OR o.loc_id = @loc_id) ORDER BY o.vendor, o.po", cmd).Tables[0];
		}
	}
}
