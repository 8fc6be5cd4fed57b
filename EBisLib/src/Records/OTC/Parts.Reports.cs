using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;

namespace EBisLib.Records.OTC
{
	/// <summary>The lines of OTC invoices and quotes (table OTC_Parts).</summary>
	public partial class Parts
	{
		/// <summary>
		/// The OTC invoices (and, with IncludeQuotes, quotes) of the location and company (every location with
		/// ViewAllLocations) that sold the part: table 0 one row a line (num, name, date_created, cost_ea, price_ea =
		/// list price, price_ea_alldiscounts = price charged, currency_lcid) and Vert_Info (average_cost,
		/// average_retail, is_multi_currencies).
		/// </summary>
		public static DataSet InvoicesWithPart(string ConnectionString, string LocationID, string CompanyName, bool ViewAllLocations, string PartNumber, bool IncludeQuotes)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@part_number", PartNumber ?? "");
			string where = "p.part_number = @part_number";
			if (!ViewAllLocations)
			{
				where += " AND o.loc_id = @loc_id AND o.company_name = @company_name";
				cmd.Parameters.AddWithValue("@loc_id", LocationID ?? "");
				cmd.Parameters.AddWithValue("@company_name", CompanyName ?? "");
			}
			if (!IncludeQuotes)
				where += " AND o.is_invoice = 1";
			DataSet ds = CalvaTia.Data.AccessSP.Manual_Query_DataSet(ConnectionString,
				"SELECT o.num, isnull((SELECT TOP 1 c.name FROM Customers c, Customers_OTCInfo i WHERE i.fid = c.id AND i.cust_id = o.cust_id),'') as name, " +
				"o.date_created, p.cost_ea, p.general_retail as price_ea, p.your_price as price_ea_alldiscounts, " +
				"isnull((SELECT TOP 1 lcid FROM Currencies WHERE name = o.currency_override),0) as currency_lcid " +
				"FROM OTC_Parts p JOIN OTC_Overview o ON o.id = p.fid WHERE " + where + " ORDER BY o.date_created, o.num", cmd);
			DataTable lines = ds.Tables[0];
			int defaultLCID = LanraRel.Config.Currency_Default.GetDefault_LCID(ConnectionString);
			double cost = 0, retail = 0;
			bool multi = false;
			foreach (DataRow r in lines.Rows)
			{
				if (Convert.ToInt32(r["currency_lcid"]) == 0)
					r["currency_lcid"] = defaultLCID;
				if (Convert.ToInt32(r["currency_lcid"]) != defaultLCID)
					multi = true;
				cost += Convert.ToDouble(r["cost_ea"]);
				retail += Convert.ToDouble(r["price_ea_alldiscounts"]);
			}
			DataTable v = ds.Tables.Add("Vert_Info");
			v.Columns.Add("average_cost", typeof(double));
			v.Columns.Add("average_retail", typeof(double));
			v.Columns.Add("is_multi_currencies", typeof(bool));
			int n = lines.Rows.Count;
			v.Rows.Add(new object[] { n == 0 ? 0 : cost / n, n == 0 ? 0 : retail / n, multi });
			return ds;
		}
	}
}
