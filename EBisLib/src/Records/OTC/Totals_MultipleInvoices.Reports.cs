using System;
using System.Data;
using System.Data.SqlClient;

namespace EBisLib.Records.OTC
{
	/// <summary>Totals of many OTC invoices, from what processing each stored in Customers_Totals_OTC.</summary>
	public partial class Totals_MultipleInvoices
	{
		/// <summary>
		/// One row a processed invoice of the location and company that the parameters select (seller, processed
		/// dates): id, otcnumber, customername, dateprocessed, TotalCost, TotalRetail (parts), TotalProfit,
		/// TotalMarkup (profit over retail) and TotalAmountOfInvoice; in processed order.
		/// </summary>
		public static DataTable Totals_PartsPercentage(string ConnectionString, string LocationID, string CompanyName, OTCTotals_Parameters p)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@loc_id", LocationID ?? "");
			cmd.Parameters.AddWithValue("@company_name", CompanyName ?? "");
			string where = "o.loc_id = @loc_id AND o.company_name = @company_name AND o.is_invoice = 1 AND o.date_proc IS NOT NULL";
			if (!p.DoAllSellers)
			{
				where += " AND o.sold_by = @sold_by";
				cmd.Parameters.AddWithValue("@sold_by", p.IndividualSellerName ?? "");
			}
			if (p.UseDateRange)
			{
				where += " AND o.date_proc >= @start AND o.date_proc < @end";
				cmd.Parameters.AddWithValue("@start", Convert.ToDateTime(p.StartDate).Date);
				cmd.Parameters.AddWithValue("@end", Convert.ToDateTime(p.EndDate).Date.AddDays(1));
			}
			DataTable t = CalvaTia.Data.AccessSP.Manual_Query_DataSet(ConnectionString,
				"SELECT o.id, o.num as otcnumber, isnull(t.name,'') as customername, o.date_proc as dateprocessed, " +
				"isnull(t.total_cost,0) as TotalCost, isnull(t.total_parts,0) as TotalRetail, isnull(t.total_amount,0) as TotalAmountOfInvoice " +
				"FROM OTC_Overview o LEFT JOIN Customers_Totals_OTC t ON t.otc_id = o.id WHERE " + where + " ORDER BY o.date_proc, o.num", cmd).Tables[0];
			t.Columns.Add("TotalProfit", typeof(double));
			t.Columns.Add("TotalMarkup", typeof(double));
			foreach (DataRow r in t.Rows)
			{
				double cost = Convert.ToDouble(r["TotalCost"]), retail = Convert.ToDouble(r["TotalRetail"]);
				r["TotalProfit"] = retail - cost;
				r["TotalMarkup"] = retail == 0 ? 0 : 1 - cost / retail;
			}
			return t;
		}
	}
}
