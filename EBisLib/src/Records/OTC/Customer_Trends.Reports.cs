using System;
using System.Data;
using System.Data.SqlClient;

namespace EBisLib.Records.OTC
{
	/// <summary>How much each customer bought over the counter in three periods, to see who buys less.</summary>
	public partial class Customer_Trends
	{
		private string dbString;

		public Customer_Trends(string ConnectionString)
		{
			dbString = ConnectionString;
		}

		/// <summary>The range StartDate to EndDate cut into three periods of whole days: [0]-[1], [2]-[3], [4]-[5].</summary>
		public static DateTime[] GetDatesFromRange(string StartDate, string EndDate)
		{
			DateTime start = Convert.ToDateTime(StartDate).Date, end = Convert.ToDateTime(EndDate).Date;
			int days = (int)(end - start).TotalDays + 1;
			int len = Math.Max(1, days / 3);
			DateTime[] d = new DateTime[6];
			for (int i = 0; i < 3; i++)
			{
				d[i * 2] = start.AddDays(i * len);
				d[i * 2 + 1] = i == 2 ? end : start.AddDays((i + 1) * len - 1);
			}
			return d;
		}

		/// <summary>
		/// One row a customer and period (trendnumber 0 to 2) with the number of processed invoices (numinvoices)
		/// and their amount: cust_id, name, trendnumber, numinvoices, amount; by customer, then period.
		/// </summary>
		public DataTable GetTrend_Customers(DateTime[] Dates)
		{
			DataTable t = new DataTable();
			t.Columns.Add("cust_id", typeof(string));
			t.Columns.Add("name", typeof(string));
			t.Columns.Add("trendnumber", typeof(int));
			t.Columns.Add("numinvoices", typeof(int));
			t.Columns.Add("amount", typeof(double));
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@start", Dates[0]);
			cmd.Parameters.AddWithValue("@end", Dates[5].AddDays(1));
			DataTable inv = CalvaTia.Data.AccessSP.Manual_Query_DataSet(dbString,
				"SELECT o.cust_id, isnull(t.name,'') as name, o.date_proc, isnull(t.total_amount,0) as total_amount FROM OTC_Overview o " +
				"LEFT JOIN Customers_Totals_OTC t ON t.otc_id = o.id WHERE o.is_invoice = 1 AND o.date_proc >= @start AND o.date_proc < @end " +
				"ORDER BY o.cust_id", cmd).Tables[0];
			string cust = null;
			DataRow[] periods = null;
			foreach (DataRow r in inv.Rows)
			{
				if (r["cust_id"].ToString() != cust)
				{
					cust = r["cust_id"].ToString();
					periods = new DataRow[3];
					for (int i = 0; i < 3; i++)
						periods[i] = t.Rows.Add(new object[] { cust, r["name"].ToString(), i, 0, 0.0 });
				}
				DateTime day = Convert.ToDateTime(r["date_proc"]).Date;
				for (int i = 0; i < 3; i++)
				{
					if (day >= Dates[i * 2] && day <= Dates[i * 2 + 1])
					{
						periods[i]["numinvoices"] = Convert.ToInt32(periods[i]["numinvoices"]) + 1;
						periods[i]["amount"] = Convert.ToDouble(periods[i]["amount"]) + Convert.ToDouble(r["total_amount"]);
					}
				}
			}
			return t;
		}
	}
}
