/*
 * The items of one work order as the sign-offs screen lists them (id, item_num, discrep, caction,
 * item_status), with their statuses saved back, and which items still miss sign-offs.
 */
using System.Data;
using System.Data.SqlClient;
using CalvaTia.Records;

namespace EBisLib.Records.WO
{
	public partial class Estimate_ListForSignoff : BaseRecord_List
	{
		public Estimate_ListForSignoff(string ConnectionString) : base(ConnectionString)
		{
			FILTER_NULLS = false;
		}

		public void LoadList(long WO_ID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.Add("@fid", SqlDbType.BigInt).Value = WO_ID;
			Setup_SetQueryInfo("SELECT id, item_num, discrep, caction, item_status FROM WO_Estimate WHERE fid = @fid ORDER BY item_num", false, cmd);
			Load();
		}

		/// <summary>Writes the statuses changed in the list.</summary>
		public void SaveChanges()
		{
			Save();
		}

		/// <summary>
		/// The items of the order that miss a sign-off set up in the preferences (table 0, id) and those that
		/// miss the primary sign-off, the first in rank (table 1, id).
		/// </summary>
		public static DataSet ListItemsNotInspected(string dbString, long WO_ID)
		{
			string done = "(SELECT count(*) FROM WO_Signoffs_ForWO s WHERE s.fid = e.id AND isnull(s.inspect_by,'') <> '' AND s.name IN (SELECT name FROM Options_Signoffs))";
			return WOData.Set(dbString,
				"SELECT e.id FROM WO_Estimate e WHERE e.fid = @fid AND " + done + " < (SELECT count(*) FROM Options_Signoffs);" +
				"SELECT e.id FROM WO_Estimate e WHERE e.fid = @fid AND EXISTS (SELECT id FROM Options_Signoffs) AND NOT EXISTS (SELECT s.id FROM WO_Signoffs_ForWO s WHERE s.fid = e.id AND isnull(s.inspect_by,'') <> '' " +
				"AND s.name = (SELECT TOP 1 name FROM Options_Signoffs ORDER BY rnk, id))", "@fid", WO_ID);
		}
	}
}
