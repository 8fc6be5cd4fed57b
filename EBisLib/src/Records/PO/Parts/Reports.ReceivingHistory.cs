using System;
using System.Data;
using System.Data.SqlClient;

namespace EBisLib.Records.PO.Parts
{
	public partial class Reports
	{
		/// <summary>
		/// The receipts (PO_Received) of parts P/Os, or of service P/Os with IsService, logged StartDate..EndDate at the location (every
		/// location with ViewAll), of the destinations FilterType names (the receiving history screen's "Show ..." choices; a single order's
		/// number in IndividualFilter) and of Vendor when not empty, by day and P/O: date_log, date_log_justdate, username, po, po_vendor,
		/// part_number, descrip, qty, cost, extended, dest_fullinfo; service receipts also full_destination, new_sn, vendor_parts_and_labor.
		/// </summary>
		public static DataTable ReceivingHistory(string ConnectionString, string LocationID, bool ViewAll, bool IsService, string StartDate, string EndDate,
			string FilterType, string IndividualFilter, string Vendor)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@loc_id", LocationID ?? "");
			cmd.Parameters.AddWithValue("@all", ViewAll);
			cmd.Parameters.AddWithValue("@is_service", IsService);
			cmd.Parameters.AddWithValue("@from", Convert.ToDateTime(StartDate).Date);
			cmd.Parameters.AddWithValue("@to", Convert.ToDateTime(EndDate).Date.AddDays(1));
			cmd.Parameters.AddWithValue("@vendor", Vendor ?? "");
			cmd.Parameters.AddWithValue("@num", IndividualFilter ?? "");
			string where = "";
			switch (FilterType)
			{
				case "Show Stock Only": where = " AND r.dest IN ('Stock', 'Stock (Owner)')"; break;
				case "Show Shop Only": where = " AND r.dest = 'Shop'"; break;
				case "Show All Work Orders Only": where = " AND r.dest = 'Work Order'"; break;
				case "Show All Repair Orders Only": where = " AND r.dest = 'Repair Order'"; break;
				case "Show All OTC Invoices Only": where = " AND r.dest = 'OTC Invoice'"; break;
				case "Show Single Work Order": where = " AND r.dest = 'Work Order' AND r.dest_num = @num"; break;
				case "Show Single Repair Order": where = " AND r.dest = 'Repair Order' AND r.dest_num = @num"; break;
				case "Show Single OTC Invoice": where = " AND r.dest = 'OTC Invoice' AND r.dest_num = @num"; break;
			}
			DataTable t = CalvaTia.Data.AccessSP.Manual_Query_DataSet(ConnectionString,
				"SELECT r.date_log, r.date_log AS date_log_justdate, isnull(r.username,'') AS username, o.po, isnull(o.vendor,'') AS po_vendor, " +
				"isnull(r.part_number,'') AS part_number, isnull(r.descrip,'') AS descrip, r.qty, r.cost, r.qty * r.cost AS extended, isnull(r.new_sn,'') AS new_sn, " +
				"r.qty * r.cost AS vendor_parts_and_labor, isnull(r.dest,'') AS dest, isnull(r.dest_num,'') AS dest_num, r.dest_item " +
				"FROM PO_Received r JOIN PO_Overview o ON o.id = r.fid_po WHERE r.is_service = @is_service AND r.date_log >= @from AND r.date_log < @to " +
				"AND (@all = 1 OR o.loc_id = @loc_id) AND (@vendor = '' OR o.vendor = @vendor)" + where + " ORDER BY r.date_log, o.po, r.id", cmd).Tables[0];
			t.Columns["date_log_justdate"].ReadOnly = false;
			t.Columns.Add("dest_fullinfo", typeof(string));
			t.Columns.Add("full_destination", typeof(string));
			foreach (DataRow r in t.Rows)
			{
				r["date_log_justdate"] = Convert.ToDateTime(r["date_log"]).Date;
				r["dest_fullinfo"] = Parts.MakeFullDestinationWording(r["dest"].ToString(), r["dest_num"].ToString(), Convert.ToInt32(r["dest_item"]));
				r["full_destination"] = r["dest_fullinfo"];
			}
			return t;
		}
	}
}
