/*
 * Loads aircraft records from the Aircraft table by registration number and builds work-order
 * reports for an aircraft. Both report methods go through Rpt_WorkOrders. It filters WO_Overview
 * on the registration with is_ro = 0, appends an optional extra condition and sorts newest first.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace EBisLib.Records.Customers
{
	public partial class Aircraft : EBisGeneral_Record
	{
		public Aircraft(string ConnectionString, string UserName) : base(ConnectionString, UserName)
		{
			rec_Table = "Aircraft";
		}

		/// <summary>Loads the aircraft with the registration number.</summary>
		public void Load(string RegNumber)
		{
			LoadBy("Aircraft", "nnumber", RegNumber ?? "");
		}

		public string AircraftMake { get { return String_Read("make"); } set { String_Write("make", value); } }
		public string AircraftModel { get { return String_Read("model"); } set { String_Write("model", value); } }
		public string AircraftYear { get { return String_Read("year"); } set { String_Write("year", value); } }

		private static DataTable Rpt_WorkOrders(string ConnectionString, string RegNumber, string Extra, SqlCommand cmd)
		{
			cmd.Parameters.AddWithValue("@nnumber", RegNumber ?? "");
			// Rows with the same date_created are ordered by id descending, so the newest is still
			// first.
			return CalvaTia.Data.AccessSP.Manual_Query_DataSet(ConnectionString,
				"SELECT work_order, date_created, status FROM WO_Overview WHERE nnumber = @nnumber AND is_ro = 0" + Extra +
				" ORDER BY date_created DESC, id DESC", cmd).Tables[0];
		}

		/// <summary>Number of the aircraft's newest work order or W/O quote ("" when it has none).</summary>
		public static string GetNewestWorkOrderNumber(string ConnectionString, string RegNumber)
		{
			DataTable t = Rpt_WorkOrders(ConnectionString, RegNumber, "", new SqlCommand());
			// Row 0 is the newest because of the descending sort. An aircraft with no work orders
			// gives "".
			return t.Rows.Count == 0 ? "" : t.Rows[0]["work_order"].ToString();
		}

		/// <summary>The aircraft's work orders and W/O quotes at the location, newest first, one a line: "number (date) - status".</summary>
		public static string GetListOfWorkOrders(string ConnectionString, string RegNumber, string LocationID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@loc_id", LocationID ?? "");
			DataTable t = Rpt_WorkOrders(ConnectionString, RegNumber, " AND loc_id = @loc_id", cmd);
			string s = "";
			foreach (DataRow r in t.Rows)
			{
				string line = r["work_order"].ToString();
				// A null date or an empty status leaves that part out, so a line can be just
				// "1234" or "1234 (date)".
				if (r["date_created"] != DBNull.Value)
					line += " (" + Convert.ToDateTime(r["date_created"]).ToShortDateString() + ")";
				if (r["status"].ToString() != "")
					line += " - " + r["status"].ToString();
				s = CalvaTia.Formatting.Formatting.AddLineToString(s, line);
			}
			return s;
		}
	}
}
