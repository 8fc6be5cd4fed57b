/*
 * The work order statuses (table WO_Status): each has a name, a type (Open, Completed or Void)
 * that decides what a work order in it may do, and its place in the lists (status_order).
 */
using System;
using System.Data;
using EBisLib.Records.Customers.Compliance;

namespace EBisLib.Records.WO
{
	public partial class Status
	{
		/// <summary>id (Int64), status and status_type of every status in list order.</summary>
		public static DataTable ListStatus_ForSetup(string dbString)
		{
			DataTable src = HeliData.Table(dbString, "SELECT id, status, status_type FROM WO_Status ORDER BY status_order, id");
			DataTable dt = new DataTable();
			dt.Columns.Add("id", typeof(long));
			dt.Columns.Add("status", typeof(string));
			dt.Columns.Add("status_type", typeof(string));
			foreach (DataRow r in src.Rows)
			{
				dt.Rows.Add(new object[] { Convert.ToInt64(r["id"]), r["status"].ToString(), r["status_type"].ToString() });
			}
			return dt;
		}

		/// <summary>status and status_type of one status (no row when it is gone).</summary>
		public static DataTable LoadStatus(string dbString, long ID)
		{
			return HeliData.Table(dbString, "SELECT status, status_type FROM WO_Status WHERE id = @id", "@id", ID);
		}

		/// <summary>Whether another status than ExceptID already has the name.</summary>
		public static bool StatusExists(string dbString, string StatusName, long ExceptID)
		{
			return HeliData.Table(dbString, "SELECT id FROM WO_Status WHERE status = @status AND id <> @id", "@status", StatusName, "@id", ExceptID).Rows.Count > 0;
		}

		/// <summary>Adds a status at the end of the list and returns its id.</summary>
		public static long AddStatus(string dbString, string StatusName, string StatusType)
		{
			DataTable last = HeliData.Table(dbString, "SELECT MAX(status_order) FROM WO_Status");
			int order = last.Rows.Count == 0 || last.Rows[0][0] == DBNull.Value ? 1 : Convert.ToInt32(last.Rows[0][0]) + 1;
			return HeliData.Insert(dbString, "INSERT INTO WO_Status (status, status_type, status_order) VALUES (@status, @status_type, @status_order)",
				"@status", StatusName, "@status_type", StatusType, "@status_order", order);
		}

		/// <summary>Renames a status (the work orders in it follow the new name) and sets its type.</summary>
		public static void UpdateStatus(string dbString, long ID, string StatusName, string StatusType)
		{
			DataTable old = LoadStatus(dbString, ID);
			HeliData.Exec(dbString, "UPDATE WO_Status SET status = @status, status_type = @status_type WHERE id = @id", "@status", StatusName, "@status_type", StatusType, "@id", ID);
			if (old.Rows.Count > 0 && old.Rows[0]["status"].ToString() != StatusName)
			{
				HeliData.Exec(dbString, "UPDATE WO_Overview SET status = @status WHERE status = @old", "@status", StatusName, "@old", old.Rows[0]["status"].ToString());
			}
		}

		public static void UpdateOrder(string dbString, long ID, int Order)
		{
			HeliData.Exec(dbString, "UPDATE WO_Status SET status_order = @status_order WHERE id = @id", "@status_order", Order, "@id", ID);
		}

		public static void DeleteStatus(string dbString, long ID)
		{
			HeliData.Exec(dbString, "DELETE FROM WO_Status WHERE id = @id", "@id", ID);
		}
	}
}
