/*
 * The sign-offs given on work order items (table WO_Signoffs_ForWO, fid = the item's WO_Estimate id,
 * one row a sign-off given: its name from the preferences, who gave it and when).
 */
using System;
using System.Data;

namespace EBisLib.Records.WO
{
	public partial class Signoffs_ForItem
	{
		/// <summary>
		/// Every sign-off set up (name, in rank order) with what the item has of it: id (0 when not given),
		/// inspect_by, inspect_date, item_status_change and is_primary (the first in rank).
		/// </summary>
		public static DataTable ListForItem(string dbString, long WO_Estimate_ID)
		{
			DataTable t = WOData.Table(dbString,
				"SELECT o.name, isnull(s.id,0) as id, isnull(s.inspect_by,'') as inspect_by, s.inspect_date, isnull(o.item_status_change,'') as item_status_change " +
				"FROM Options_Signoffs o LEFT JOIN WO_Signoffs_ForWO s ON s.fid = @fid AND s.name = o.name ORDER BY o.rnk, o.id", "@fid", WO_Estimate_ID);
			t.Columns.Add("is_primary", typeof(bool));
			for (int i = 0; i < t.Rows.Count; i++)
				t.Rows[i]["is_primary"] = i == 0;
			return t;
		}

		/// <summary>Gives the sign-off Name on the item and returns the row's id; a status it sets is put on the item.</summary>
		public static long AddSignoff(string dbString, long WO_Estimate_ID, string Name, string InspectBy, DateTime InspectDate)
		{
			WOData.Exec(dbString, "DELETE FROM WO_Signoffs_ForWO WHERE fid = @fid AND name = @name", "@fid", WO_Estimate_ID, "@name", Name);
			long id = WOData.Insert(dbString, "INSERT INTO WO_Signoffs_ForWO (fid, name, inspect_by, inspect_date) VALUES (@fid, @name, @by, @date)",
				"@fid", WO_Estimate_ID, "@name", Name, "@by", InspectBy, "@date", InspectDate);
			string status = WOData.Str(dbString, "SELECT item_status_change FROM Options_Signoffs WHERE name = @name", "@name", Name);
			if (status != "" && status != "0" && status != "1")
				WOData.Exec(dbString, "UPDATE WO_Estimate SET item_status = @status WHERE id = @id", "@status", status, "@id", WO_Estimate_ID);
			return id;
		}

		public static void RemoveSignoff(string dbString, long SignoffID)
		{
			WOData.Exec(dbString, "DELETE FROM WO_Signoffs_ForWO WHERE id = @id", "@id", SignoffID);
		}

		/// <summary>The item (column 0, its WO_Estimate id) and its status (column 1) of a given sign-off.</summary>
		public static DataTable GetEstimateIDAndStatus_FromSignOffRecord(string dbString, long SignoffID)
		{
			return WOData.Table(dbString, "SELECT e.id, e.item_status FROM WO_Estimate e JOIN WO_Signoffs_ForWO s ON s.fid = e.id WHERE s.id = @id", "@id", SignoffID);
		}
	}
}
