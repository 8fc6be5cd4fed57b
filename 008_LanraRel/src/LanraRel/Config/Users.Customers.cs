using System;
using System.Data;
using System.Data.SqlClient;
using CalvaTia.Data;

namespace LanraRel.Config
{
	public partial class Users
	{
		/// <summary>The location the user works at (Users.loc_id).</summary>
		public string DefaultLocation { get { return U_String("loc_id"); } }
	}
}

namespace LanraRel.Config
{
	public partial class Options_All
	{
		/// <summary>Keeps the options of the customer billing summary (report name, date range, disclaimer, show parts).</summary>
		public static void CustomerBillingSummary_SetInfo(string ConnectionString, string ReportName, bool UseDateRange, string Disclaimer, bool ShowParts)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@n", ReportName ?? "");
			cmd.Parameters.AddWithValue("@r", UseDateRange);
			cmd.Parameters.AddWithValue("@d", Disclaimer ?? "");
			cmd.Parameters.AddWithValue("@p", ShowParts);
			AccessSP.Manual_Query(ConnectionString, "UPDATE Options_All SET billsum_name = @n, billsum_daterange = @r, billsum_disclaimer = @d, billsum_showparts = @p", cmd);
		}
	}

	public partial class Options
	{
		/// <summary>Whether the open work orders offered for a time update start unchecked (Options.wo_maint_updatetimes_checknowos).</summary>
		public static bool WO__Maint_UpdateTimes_CheckNoWos(string ConnectionString, string LocationID)
		{
			DataRow r = Start_Row(ConnectionString, LocationID);
			return r != null && r.Table.Columns.Contains("wo_maint_updatetimes_checknowos") && r["wo_maint_updatetimes_checknowos"] != DBNull.Value && Convert.ToBoolean(r["wo_maint_updatetimes_checknowos"]);
		}
	}
}
