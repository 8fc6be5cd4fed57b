using System;
using System.Data;
using System.Data.SqlClient;
using CalvaTia.Data;

namespace EBisLib.Records.WO
{
	/// <summary>The number of a work or repair order and which of the two it is.</summary>
	public struct QuickOverviewInfo
	{
		public string WorkOrderNumber;
		public bool IsRepairOrder;
	}

	public partial class Overview
	{
		/// <summary>The id of work order (or repair order, IsRepairOrder) Number of a location and company; 0 when there is none.</summary>
		public static long GetID_FromNumber(string dbString, string LocationID, string CompanyName, string Number, bool IsRepairOrder)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@loc_id", LocationID ?? "");
			cmd.Parameters.AddWithValue("@company", CompanyName ?? "");
			cmd.Parameters.AddWithValue("@num", Number ?? "");
			cmd.Parameters.AddWithValue("@is_ro", IsRepairOrder);
			return AccessSP.Manual_Query_Int64(dbString,
				"SELECT TOP 1 id FROM WO_Overview WHERE work_order = @num AND is_ro = @is_ro AND loc_id = @loc_id AND (@company = '' OR isnull(company_name,'') IN ('', @company))", cmd);
		}

		/// <summary>The numbers (column work_order) of the work and repair orders of a location and company, by number.</summary>
		public static DataTable List_AllWORO_JustNumbers(string dbString, string LocationID, string CompanyName)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@loc_id", LocationID ?? "");
			cmd.Parameters.AddWithValue("@company", CompanyName ?? "");
			return AccessSP.Manual_Query_DataSet(dbString,
				"SELECT work_order FROM WO_Overview WHERE loc_id = @loc_id AND isnull(is_quote,0) = 0 AND (@company = '' OR isnull(company_name,'') IN ('', @company)) ORDER BY work_order", cmd).Tables[0];
		}

		public static QuickOverviewInfo GetQuickOverviewInfo(string dbString, long ID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@id", ID);
			DataTable t = AccessSP.Manual_Query_DataSet(dbString, "SELECT work_order, is_ro FROM WO_Overview WHERE id = @id", cmd).Tables[0];
			QuickOverviewInfo q = new QuickOverviewInfo();
			q.WorkOrderNumber = "";
			if (t.Rows.Count > 0)
			{
				q.WorkOrderNumber = t.Rows[0]["work_order"].ToString();
				q.IsRepairOrder = Convert.ToBoolean(t.Rows[0]["is_ro"]);
			}
			return q;
		}
	}
}
