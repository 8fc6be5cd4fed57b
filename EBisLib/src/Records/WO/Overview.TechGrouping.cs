/*
 * The totals of completed orders with the hours their technicians worked by the technicians' grouping (Users.grouping),
 * as the technician grouping printout (RendaFen.WO.Totals.TechGrouping) reads them.
 */
using System;
using System.Data;
using System.IO;

namespace EBisLib.Records.WO
{
	public partial class Overview
	{
		/// <summary>
		/// The rows of Totals_WOROs with date_created, date_completed_text and tech_grouping_totals_xml: the order's logged hours by the
		/// grouping of the technician who logged them (a data set of one table, column 0 the group, column 1 the hours: every group
		/// of the orders listed, in the same order; "" when no order has hours).
		/// </summary>
		public static DataTable Totals_TechGrouping(string ConnectionString, string LocationID, string CompanyName, bool UseRange, DateTime From, DateTime To, int OrderType, int LocType)
		{
			DataTable t = Totals_WOROs(ConnectionString, LocationID, CompanyName, UseRange, From, To, OrderType, LocType);
			t.Columns.Add("date_created", typeof(string));
			t.Columns.Add("date_completed_text", typeof(string));
			t.Columns.Add("tech_grouping_totals_xml", typeof(string));
			// every order lists every group (0 hours when none)
			System.Collections.Generic.SortedDictionary<string, bool> names = new System.Collections.Generic.SortedDictionary<string, bool>();
			DataTable[] hours = new DataTable[t.Rows.Count];
			for (int i = 0; i < t.Rows.Count; i++)
			{
				DataRow r = t.Rows[i];
				DataTable dates = WOData.Table(ConnectionString, "SELECT date_created, date_complete FROM WO_Overview WHERE id = @id", "@id", r["id"]);
				r["date_created"] = dates.Rows[0]["date_created"] == DBNull.Value ? "" : Convert.ToDateTime(dates.Rows[0]["date_created"]).ToShortDateString();
				r["date_completed_text"] = dates.Rows[0]["date_complete"] == DBNull.Value ? "" : Convert.ToDateTime(dates.Rows[0]["date_complete"]).ToShortDateString();
				hours[i] = WOData.Table(ConnectionString, "SELECT isnull(u.grouping,'') AS name, sum(l.total_hours) AS hours FROM WO_TechLogs l " +
					"LEFT JOIN Users u ON u.username = l.tech_name WHERE l.wo_overview_id = @id GROUP BY isnull(u.grouping,'')", "@id", r["id"]);
				foreach (DataRow g in hours[i].Rows)
					names[g["name"].ToString()] = true;
			}
			for (int i = 0; i < t.Rows.Count; i++)
			{
				if (names.Count == 0)
				{
					t.Rows[i]["tech_grouping_totals_xml"] = "";
					continue;
				}
				DataTable groups = new DataTable("Group");
				groups.Columns.Add("name", typeof(string));
				groups.Columns.Add("hours", typeof(double));
				foreach (string n in names.Keys)
				{
					DataRow[] h = hours[i].Select("name = '" + n.Replace("'", "''") + "'");
					groups.Rows.Add(n, h.Length == 0 ? 0 : Convert.ToDouble(h[0]["hours"]));
				}
				DataSet ds = new DataSet("Groups");
				ds.Tables.Add(groups);
				StringWriter sw = new StringWriter();
				ds.WriteXml(sw);
				t.Rows[i]["tech_grouping_totals_xml"] = sw.ToString();
			}
			return t;
		}
	}
}
