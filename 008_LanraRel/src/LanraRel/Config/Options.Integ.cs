/*
 * Asks the database whether a location keeps individually inspected stock by reading
 * parts_indiv_inspect from the first Options row with that loc_id. A null location is queried as
 * an empty string.
 */
using System;
using System.Data.SqlClient;

namespace LanraRel.Config
{
	public partial class Options
	{
		/// <summary>Whether the location keeps its stock as individually inspected rows (Options.parts_indiv_inspect).</summary>
		public static bool IsIndividualInspection(string ConnectionString, string LocationID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@loc_id", LocationID ?? "");
			bool retval = CalvaTia.Data.AccessSP.Manual_Query_Boolean(ConnectionString, "SELECT TOP 1 parts_indiv_inspect FROM Options WHERE loc_id = @loc_id", cmd);
			cmd.Dispose();
			return retval;
		}
	}
}
