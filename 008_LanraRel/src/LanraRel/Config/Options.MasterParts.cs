using System.Data.SqlClient;

namespace LanraRel.Config
{
	public partial class Options
	{
		/// <summary>Whether a supplier's batch price update also sets the individual stock rows' retail prices at the location (Options.parts_extupdate_indiv).</summary>
		public static bool Parts_ExternalPriceUpdate_DoIndividualParts(string ConnectionString, string LocationID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@loc_id", LocationID ?? "");
			bool retval = CalvaTia.Data.AccessSP.Manual_Query_Boolean(ConnectionString, "SELECT TOP 1 parts_extupdate_indiv FROM Options WHERE loc_id = @loc_id", cmd);
			cmd.Dispose();
			return retval;
		}

		/// <summary>Whether the location prices parts without the markup formula: a dealer percent over cost is a markup on cost, not a margin (Options.parts_no_markup).</summary>
		public static bool Parts_DoNotUseMarkup(string ConnectionString, string LocationID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@loc_id", LocationID ?? "");
			bool retval = CalvaTia.Data.AccessSP.Manual_Query_Boolean(ConnectionString, "SELECT TOP 1 parts_no_markup FROM Options WHERE loc_id = @loc_id", cmd);
			cmd.Dispose();
			return retval;
		}

		/// <summary>Whether deleting stock quantity on the master parts screen asks for a reason (Options.parts_mpqtydelete_reason).</summary>
		public static bool Parts_AskForReason_MPQtyDelete(string ConnectionString, string LocationID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@loc_id", LocationID ?? "");
			bool retval = CalvaTia.Data.AccessSP.Manual_Query_Boolean(ConnectionString, "SELECT TOP 1 parts_mpqtydelete_reason FROM Options WHERE loc_id = @loc_id", cmd);
			cmd.Dispose();
			return retval;
		}
	}
}
