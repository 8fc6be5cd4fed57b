using System;
using System.Data;

namespace EBisLib.Records.WO
{
	/// <summary>The sign-offs set up for work order items (table Options_Signoffs, in rank order).</summary>
	public partial class Signoffs
	{
		/// <summary>Every sign-off set up, in rank order (name, item_status_change, print_on_invoice, rnk).</summary>
		public static DataTable ListSignoffs_InPrefs(string ConnectionString)
		{
			return CalvaTia.Data.AccessSP.Manual_Query_DataSet(ConnectionString,
				"SELECT name, item_status_change, print_on_invoice, rnk FROM Options_Signoffs ORDER BY rnk, id", null).Tables[0];
		}

		/// <summary>The name of the last sign-off that changes an item's status (the one that completes it); "" when none does.</summary>
		public static string FinalSignoff(string ConnectionString)
		{
			DataTable t = CalvaTia.Data.AccessSP.Manual_Query_DataSet(ConnectionString,
				"SELECT TOP 1 name FROM Options_Signoffs WHERE isnull(item_status_change,'') NOT IN ('', '0') ORDER BY rnk DESC, id DESC", null).Tables[0];
			return t.Rows.Count == 0 ? "" : t.Rows[0]["name"].ToString();
		}
	}
}
