/*
 * Lists completed P/Os with their parts, labor and shipping totals for the P/O totals report.
 * GetTotals builds a WHERE clause from the location switch and the POTotals_Parameters, adding a
 * SQL parameter with each condition it appends, then computes each row's total in code after the
 * query.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace EBisLib.Records.PO
{
	/// <summary>Totals of many P/O's.</summary>
	public partial class PO_Totals_Multiple
	{
		/// <summary>
		/// One row a completed P/O of the location (every location with ShowAllLocations) that the parameters
		/// select: po, vendor, is_service, date_created, date_completed, currency_name, total_parts, total_labor,
		/// total_shipping and total; ordered by currency, then the date the range is on.
		/// </summary>
		public static DataTable GetTotals(string ConnectionString, string LocationID, string CompanyName, bool ShowAllLocations, POTotals_Parameters p)
		{
			SqlCommand cmd = new SqlCommand();
			// Only completed P/Os are listed, whatever date range is chosen.
			string where = "o.date_completed IS NOT NULL";
			if (!ShowAllLocations)
			{
				where += " AND o.loc_id = @loc_id AND o.company_name = @company_name";
				cmd.Parameters.AddWithValue("@loc_id", LocationID ?? "");
				cmd.Parameters.AddWithValue("@company_name", CompanyName ?? "");
			}
			if (!p.DoAllDepartment)
			{
				where += " AND o.department = @department";
				cmd.Parameters.AddWithValue("@department", p.IndividualDepartmentName ?? "");
			}
			// The created-date flag wins when both range flags are set; the chosen column also
			// orders the rows even when no range is applied.
			string dateCol = p.UseDateRange_Created ? "o.date_created" : "o.date_completed";
			if (p.UseDateRange_Created || p.UseDateRange_Processed)
			{
				where += " AND " + dateCol + " >= @start AND " + dateCol + " < @end";
				cmd.Parameters.AddWithValue("@start", Convert.ToDateTime(p.StartDate).Date);
				// The end bound is midnight after EndDate and exclusive, so the whole last day
				// counts.
				cmd.Parameters.AddWithValue("@end", Convert.ToDateTime(p.EndDate).Date.AddDays(1));
			}
			// Any other forWhat value leaves both kinds in.
			if (p.forWhat == POTotals_ForWhat.Parts)
				where += " AND o.is_service = 0";
			else if (p.forWhat == POTotals_ForWhat.Service)
				where += " AND o.is_service = 1";
			if ((p.VendorName ?? "") != "")
			{
				where += " AND o.vendor = @vendor";
				cmd.Parameters.AddWithValue("@vendor", p.VendorName);
			}
			DataTable t = CalvaTia.Data.AccessSP.Manual_Query_DataSet(ConnectionString,
				"SELECT o.id, o.po, o.vendor, o.is_service, o.date_created, o.date_completed, isnull(o.currency_name,'') as currency_name, " +
				"isnull(o.shipping,0) as total_shipping, " +
				"isnull((SELECT sum(qty * price) FROM PO_Parts WHERE fid = o.id),0) + isnull((SELECT sum(vendor_parts) FROM PO_Service WHERE fid = o.id),0) as total_parts, " +
				"isnull((SELECT sum(vendor_labor) FROM PO_Service WHERE fid = o.id),0) as total_labor " +
				"FROM PO_Overview o WHERE " + where + " ORDER BY currency_name, " + dateCol + ", o.po", cmd).Tables[0];
			// total_parts already adds service vendor parts to the part lines, so total is parts +
			// labor + shipping: 200, 0 and 15 give 215.
			t.Columns.Add("total", typeof(double));
			foreach (DataRow r in t.Rows)
				r["total"] = Convert.ToDouble(r["total_parts"]) + Convert.ToDouble(r["total_labor"]) + Convert.ToDouble(r["total_shipping"]);
			return t;
		}
	}
}
