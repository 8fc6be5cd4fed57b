using System.Data;
using System.Data.SqlClient;
using CalvaTia.Data;

namespace EBisLib.Records.WO
{
	public partial class Overview
	{
		/// <summary>The open (status not of type Completed or Void) work or repair orders a P/O can send parts to: work_order, nnumber, primary_customer.</summary>
		public static DataTable List_Open_ForPOs(string dbString, string LocationID, string CompanyName, bool IsRepairOrder)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@loc_id", LocationID ?? "");
			cmd.Parameters.AddWithValue("@company", CompanyName ?? "");
			cmd.Parameters.AddWithValue("@is_ro", IsRepairOrder);
			return AccessSP.Manual_Query_DataSet(dbString, "SELECT work_order, nnumber, primary_customer FROM WO_Overview WHERE loc_id = @loc_id AND is_ro = @is_ro " +
				"AND isnull(is_quote,0) = 0 AND isnull(status,'') NOT IN (SELECT status FROM WO_Status WHERE status_type = 'Completed' or status_type = 'Void') AND (@company = '' OR isnull(company_name,'') IN ('', @company)) ORDER BY work_order", cmd).Tables[0];
		}

		private static DataTable JustNumbers(string dbString, string LocationID, string CompanyName, bool IsRepairOrder)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@loc_id", LocationID ?? "");
			cmd.Parameters.AddWithValue("@company", CompanyName ?? "");
			cmd.Parameters.AddWithValue("@is_ro", IsRepairOrder);
			return AccessSP.Manual_Query_DataSet(dbString, "SELECT work_order FROM WO_Overview WHERE loc_id = @loc_id AND is_ro = @is_ro AND isnull(is_quote,0) = 0 " +
				"AND (@company = '' OR isnull(company_name,'') IN ('', @company)) ORDER BY work_order", cmd).Tables[0];
		}

		/// <summary>The numbers (column work_order) of the location's work orders.</summary>
		public static DataTable List_All_WorkOrders_JustNumbers(string dbString, string LocationID, string CompanyName) { return JustNumbers(dbString, LocationID, CompanyName, false); }

		/// <summary>The numbers (column work_order) of the location's repair orders.</summary>
		public static DataTable List_All_RepairOrders_JustNumbers(string dbString, string LocationID, string CompanyName) { return JustNumbers(dbString, LocationID, CompanyName, true); }
	}

	public partial class Estimate
	{
		/// <summary>The id of item ItemNumber of a work order; 0 when there is none.</summary>
		public static long GotoItem_GetEstimate_ID(string dbString, long WO_Overview_ID, int ItemNumber)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@fid", WO_Overview_ID);
			cmd.Parameters.AddWithValue("@item_num", ItemNumber);
			return AccessSP.Manual_Query_Int64(dbString, "SELECT TOP 1 id FROM WO_Estimate WHERE fid = @fid AND item_num = @item_num", cmd);
		}

		/// <summary>Who gave the item's primary signoff (the first in rank); empty when nobody has.</summary>
		public static string GetMainSignoff_ByWho(string dbString, long WO_Estimate_ID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@fid", WO_Estimate_ID);
			return AccessSP.Manual_Query_String(dbString, "SELECT TOP 1 isnull(inspect_by,'') FROM WO_Signoffs_ForWO WHERE fid = @fid AND isnull(inspect_by,'') <> '' " +
				"AND name = (SELECT TOP 1 name FROM Options_Signoffs ORDER BY rnk, id) ORDER BY id", cmd) ?? "";
		}
	}

	public partial class Parts
	{
		/// <summary>The item's line that still needs the part (less used than needed); 0 when there is none.</summary>
		public static long GetID_QtyNeededRecord_ForAdd(string dbString, long WO_Estimate_ID, string PartNumber)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@fid", WO_Estimate_ID);
			cmd.Parameters.AddWithValue("@part_number", PartNumber ?? "");
			return AccessSP.Manual_Query_Int64(dbString, "SELECT TOP 1 id FROM WO_Parts WHERE fid = @fid AND part_number = @part_number AND qty_used < qty_needed ORDER BY id", cmd);
		}

		/// <summary>The retail price of a work order part line.</summary>
		public static double GetGeneralRetailForPart(string dbString, long WO_Parts_ID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@id", WO_Parts_ID);
			return AccessSP.Manual_Query_Double(dbString, "SELECT retail_price FROM WO_Parts WHERE id = @id", cmd);
		}
	}
}
