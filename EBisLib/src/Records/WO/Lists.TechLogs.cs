using System;
using System.Data;

namespace EBisLib.Records.WO
{
	public partial class Lists
	{
		/// <summary>
		/// One technician's logs between the dates as the technician's log printout (RendaFen.WO.TechLogs.Individual_Tech) reads them: log_out_date (the day),
		/// actual_work_order, wo_info (the order's aircraft or customer), actual_item_num, log_in, log_out, total_hours, is_ot, is_override,
		/// override_detail (an override whose detail was written), ebis_user_initials (of the technician), Amount_Gen_Num (the hours at the
		/// technician's rate on the item) and Amount_Gen (the same as text), by day of the log-out and order.
		/// </summary>
		public static DataView TechLogs_Individual(string dbString, string Technician, DateTime From, DateTime To)
		{
			DataTable t = WOData.Table(dbString,
				"SELECT l.log_out AS log_out_date, l.work_order AS actual_work_order, " +
				"isnull((SELECT TOP 1 CASE WHEN isnull(o.nnumber,'') <> '' THEN o.nnumber + ' - ' ELSE '' END + isnull(o.primary_customer,'') FROM WO_Overview o WHERE o.id = l.wo_overview_id),'') AS wo_info, " +
				"l.item_num AS actual_item_num, l.log_in, l.log_out, l.total_hours, l.is_ot, l.is_override, " +
				"CAST(CASE WHEN l.is_override = 1 AND isnull(l.override_detail,'') <> '' THEN 1 ELSE 0 END AS bit) AS override_detail, " +
				"isnull((SELECT TOP 1 u.initials FROM Users u WHERE u.username = l.tech_name),'') AS ebis_user_initials, " +
				"l.total_hours * isnull((SELECT TOP 1 s.rate FROM WO_Service s WHERE s.fid = l.wo_estimate_id AND s.tech = l.tech_name),0) AS Amount_Gen_Num " +
				"FROM WO_TechLogs l WHERE l.tech_name = @tech AND l.log_in >= @from AND l.log_in < @to ORDER BY l.log_out, l.work_order, l.log_in",
				"@tech", Technician ?? "", "@from", From.Date, "@to", To.Date.AddDays(1));
			t.Columns.Add("Amount_Gen", typeof(string));
			t.Columns["log_out_date"].ReadOnly = false;
			foreach (DataRow r in t.Rows)
			{
				if (r["log_out_date"] != DBNull.Value) r["log_out_date"] = Convert.ToDateTime(r["log_out_date"]).Date;
				r["Amount_Gen"] = Convert.ToDouble(r["Amount_Gen_Num"]).ToString("c");
			}
			return t.DefaultView;
		}
	}
}
