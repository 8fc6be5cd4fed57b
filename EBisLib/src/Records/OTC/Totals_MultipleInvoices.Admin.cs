/*
 * The breakdown of many OTC invoices' totals for the exports of the OTC totals screen: the processed
 * invoices that the parameters select, and the open and waiting-for-parts invoices priced as if all
 * they need were shipped (to project incoming revenue), the latter reporting its progress.
 */
using System;
using System.Data;
using EBisLib.Records.WO;

namespace EBisLib.Records.OTC
{
	/// <summary>Progress of a long job: at record OnRecord of TotalRecords; -1 when done.</summary>
	public delegate void GeneralDelegate_UpdateProgress(int OnRecord, int TotalRecords, string Info);

	public partial class Totals_MultipleInvoices
	{
		public event GeneralDelegate_UpdateProgress UpdateProgress;

		/// <summary>
		/// One row a processed invoice that the parameters select (seller, processed dates), with each amount its processing stored;
		/// with IncludeCost also its cost and profit.
		/// </summary>
		public static DataTable Totals_InvoiceBreakdown(string ConnectionString, string LocationID, string CompanyName, OTCTotals_Parameters p, bool IncludeCost)
		{
			string where = "o.loc_id = @loc AND o.company_name = @comp AND o.is_invoice = 1 AND o.date_proc IS NOT NULL";
			if (!p.DoAllSellers)
				where += " AND o.sold_by = @seller";
			if (p.UseDateRange)
				where += " AND o.date_proc >= @start AND o.date_proc < @end";
			DateTime start = p.UseDateRange ? Convert.ToDateTime(p.StartDate).Date : DateTime.MinValue.AddYears(1800);
			DateTime end = p.UseDateRange ? Convert.ToDateTime(p.EndDate).Date.AddDays(1) : start;
			return WOData.Table(ConnectionString,
				"SELECT o.num as otcnumber, isnull(t.name,'') as customername, o.sold_by as seller, o.date_proc as dateprocessed, " +
				(IncludeCost ? "isnull(t.total_cost,0) as total_cost, isnull(t.total_profit,0) as total_profit, " : "") +
				"isnull(t.total_parts,0) as total_parts, isnull(t.total_shipping,0) as total_shipping, isnull(t.total_allothercharges,0) as total_othercharges, " +
				"isnull(t.total_tax,0) as total_tax, isnull(t.total_amount,0) as total_amount, isnull(t.total_deposit,0) as total_deposit, isnull(t.total_balance,0) as total_balance " +
				"FROM OTC_Overview o LEFT JOIN Customers_Totals_OTC t ON t.otc_id = o.id WHERE " + where + " ORDER BY o.date_proc, o.num",
				"@loc", LocationID ?? "", "@comp", CompanyName ?? "", "@seller", p.IndividualSellerName ?? "", "@start", start, "@end", end);
		}

		/// <summary>
		/// One row an open or waiting-for-parts invoice of the location and company: its number, customer, created date, parts
		/// (quantity needed at its price), cost and the amount, as if all it needs were shipped.
		/// </summary>
		public DataTable OpenOrWaitingForParts_Breakdown(string ConnectionString, string LocationID, string CompanyName)
		{
			DataTable inv = WOData.Table(ConnectionString,
				"SELECT o.id, o.num as otcnumber, isnull(c.name,'') as customername, o.date_created, o.status FROM OTC_Overview o LEFT JOIN Customers_OTCInfo i ON i.cust_id = o.cust_id LEFT JOIN Customers c ON c.id = i.fid " +
				"WHERE o.loc_id = @loc AND o.company_name = @comp AND o.is_invoice = 1 AND o.date_proc IS NULL AND o.status IN ('Open', 'Waiting for Parts') ORDER BY o.num",
				"@loc", LocationID ?? "", "@comp", CompanyName ?? "");
			inv.Columns.Add("total_parts", typeof(double));
			inv.Columns.Add("total_cost", typeof(double));
			inv.Columns.Add("total_shipin", typeof(double));
			inv.Columns.Add("total_amount", typeof(double));
			for (int i = 0; i < inv.Rows.Count; i++)
			{
				DataRow r = inv.Rows[i];
				if (UpdateProgress != null) UpdateProgress(i + 1, inv.Rows.Count, "Invoice " + r["otcnumber"]);
				DataTable s = WOData.Table(ConnectionString, "SELECT isnull(sum(qty_need * your_price),0), isnull(sum(qty_need * cost_ea),0), isnull(sum(ship_in),0) FROM OTC_Parts WHERE fid = @fid",
					"@fid", r["id"]);
				r["total_parts"] = Convert.ToDouble(s.Rows[0][0]);
				r["total_cost"] = Convert.ToDouble(s.Rows[0][1]);
				r["total_shipin"] = Convert.ToDouble(s.Rows[0][2]);
				r["total_amount"] = Convert.ToDouble(s.Rows[0][0]) + Convert.ToDouble(s.Rows[0][2]);
			}
			if (UpdateProgress != null) UpdateProgress(-1, -1, "");
			inv.Columns.Remove("id");
			return inv;
		}
	}

	/// <summary>Short reports of the counter sales.</summary>
	public partial class Reports
	{
		/// <summary>
		/// The cash taken today: one row an invoice of the location and company processed today (otcnumber, customername,
		/// total_amount, total_deposit, total_balance), by number.
		/// </summary>
		public static DataTable QuickCashSnapshot(string ConnectionString, string LocationID, string CompanyName)
		{
			return WOData.Table(ConnectionString,
				"SELECT o.num as otcnumber, isnull(t.name,'') as customername, isnull(t.total_amount,0) as total_amount, isnull(t.total_deposit,0) as total_deposit, " +
				"isnull(t.total_balance,0) as total_balance FROM OTC_Overview o INNER JOIN Customers_Totals_OTC t ON t.otc_id = o.id " +
				"WHERE o.loc_id = @loc AND o.company_name = @comp AND o.date_proc >= @today AND o.date_proc < @tomorrow ORDER BY o.num",
				"@loc", LocationID ?? "", "@comp", CompanyName ?? "", "@today", DateTime.Today, "@tomorrow", DateTime.Today.AddDays(1));
		}
	}
}
