using System;
using System.Data;
using System.Data.SqlClient;
using CalvaTia.Data;

namespace EBisLib.Records.WO
{
	public partial class Overview : EBisGeneral_Record
	{
		/// <summary>The numbers (work_order) of the open (status not of type Completed or Void) work orders or, with IsRepairOrder, repair orders of a location and company.</summary>
		public static DataTable List_Open_JustNumbers(string dbString, string LocationID, string CompanyName, bool IsRepairOrder)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@loc_id", LocationID ?? "");
			cmd.Parameters.AddWithValue("@company_name", CompanyName ?? "");
			cmd.Parameters.AddWithValue("@is_ro", IsRepairOrder);
			DataTable dt = AccessSP.Manual_Query_DataSet(dbString, "SELECT work_order FROM WO_Overview WHERE loc_id = @loc_id AND isnull(company_name,'') = @company_name "
				+ "AND is_ro = @is_ro AND is_quote = 0 AND isnull(status,'') NOT IN (SELECT status FROM WO_Status WHERE status_type = 'Completed' or status_type = 'Void') ORDER BY work_order", cmd).Tables[0];
			cmd.Dispose();
			return dt;
		}

		/// <summary>
		/// For a new core from a W/O or R/O item: table 0 holds the order's id (0 when the number isn't there);
		/// table 1 the lines of that part number on the item (columns id, qty).
		/// </summary>
		public static DataSet GetInfoForCoresAdd(string dbString, string LocationID, string CompanyName, string Number, int ItemNumber, string PartNumber, bool IsRepairOrder)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@loc_id", LocationID ?? "");
			cmd.Parameters.AddWithValue("@company_name", CompanyName ?? "");
			cmd.Parameters.AddWithValue("@work_order", Number ?? "");
			cmd.Parameters.AddWithValue("@item_num", ItemNumber);
			cmd.Parameters.AddWithValue("@part_number", PartNumber ?? "");
			cmd.Parameters.AddWithValue("@is_ro", IsRepairOrder);
			DataSet ds = AccessSP.Manual_Query_DataSet(dbString, "SELECT isnull((SELECT TOP 1 id FROM WO_Overview WHERE work_order = @work_order AND loc_id = @loc_id "
				+ "AND isnull(company_name,'') = @company_name AND is_ro = @is_ro),0) as id; "
				+ "SELECT p.id, p.qty_used as qty FROM WO_Parts p JOIN WO_Estimate e ON e.id = p.fid JOIN WO_Overview o ON o.id = e.fid "
				+ "WHERE o.work_order = @work_order AND o.loc_id = @loc_id AND isnull(o.company_name,'') = @company_name AND o.is_ro = @is_ro "
				+ "AND e.item_num = @item_num AND p.part_number = @part_number", cmd);
			cmd.Dispose();
			return ds;
		}
	}
}
