/*
 * The totals of completed work and repair orders as the W/O totals printout (RendaFen.WO.Totals.GeneralTotals2)
 * reads them, and the dates their totals were exported (WO_Overview.totals_exported, .totals_exported_warr)
 * that the list of exported orders shows and clears; the billed totals a completed order stores for its customer (Customers_Totals_WORO).
 */
using System;
using System.Data;

namespace EBisLib.Records.WO
{
	public partial class Overview
	{
		/// <summary>
		/// One row a completed order (no quotes) of the location and company, completed From..To when UseRange; OrderType 1 = W/Os only,
		/// 2 = R/Os only, else both. Columns: id, number, number_warranty, customer_name, ac_serial, currency_name, labor_justshop, labor_justosr,
		/// parts_justshop, parts_justshop_cost, total_hours_worked, amount_due_after_deposit; by currency and number.
		/// </summary>
		public static DataTable Totals_WOROs(string ConnectionString, string LocationID, string CompanyName, bool UseRange, DateTime From, DateTime To, int OrderType, int LocType)
		{
			string sql = "SELECT id, work_order, isnull(primary_customer,'') as primary_customer, isnull(currency_override,'') as currency_override FROM WO_Overview " +
				"WHERE loc_id = @loc AND company_name = @comp AND is_quote = 0 AND date_complete IS NOT NULL";
			if (UseRange)
				sql += " AND date_complete >= @from AND date_complete < @to";
			if (OrderType == 1)
				sql += " AND is_ro = 0";
			else if (OrderType == 2)
				sql += " AND is_ro = 1";
			DataTable wos = WOData.Table(ConnectionString, sql + " ORDER BY work_order", "@loc", LocationID ?? "", "@comp", CompanyName ?? "",
				"@from", From.Date, "@to", To.Date.AddDays(1));

			DataTable t = new DataTable("Totals");
			t.Columns.Add("id", typeof(long));
			foreach (string c in new string[] { "number", "number_warranty", "customer_name", "ac_serial", "currency_name" })
				t.Columns.Add(c, typeof(string));
			foreach (string c in new string[] { "labor_justshop", "labor_justosr", "parts_justshop", "parts_justshop_cost", "total_hours_worked", "amount_due_after_deposit" })
				t.Columns.Add(c, typeof(double));
			string defCurrency = WOData.Str(ConnectionString, "SELECT TOP 1 isnull(name,'') FROM Currencies WHERE is_default = 1");
			Reports.EstimateInvoice inv = new Reports.EstimateInvoice(ConnectionString, "", LocType);
			foreach (DataRow w in wos.Rows)
			{
				long id = Convert.ToInt64(w["id"]);
				DataSet ds = inv.CalculateInvoice(id, w["primary_customer"].ToString(), "", Reports.InvoiceStyle.Customer, false, false, true, false, false, false, false, false, false, true, false);
				DataTable tot = ds.Tables["Vert_Totals"];
				if (tot == null || tot.Rows.Count == 0)
					continue;
				DataRow v = tot.Rows[0];
				DataRow r = t.NewRow();
				r["id"] = id;
				r["number"] = w["work_order"].ToString();
				r["number_warranty"] = w["work_order"].ToString();
				r["customer_name"] = w["primary_customer"].ToString();
				r["ac_serial"] = v["ac_serial"].ToString();
				r["currency_name"] = w["currency_override"].ToString() != "" ? w["currency_override"].ToString() : defCurrency;
				foreach (string c in new string[] { "labor_justshop", "labor_justosr", "parts_justshop", "parts_justshop_cost", "amount_due_after_deposit" })
					r[c] = v[c] == DBNull.Value ? 0 : Convert.ToDouble(v[c]);
				r["total_hours_worked"] = WOData.Dbl(ConnectionString, "SELECT isnull(sum(total_hours),0) FROM WO_TechLogs WHERE wo_overview_id = @id", "@id", id);
				t.Rows.Add(r);
			}
			t.DefaultView.Sort = "currency_name, number";
			return t.DefaultView.ToTable();
		}

		/// <summary>
		/// Stores the order's billed totals for its primary customer in Customers_Totals_WORO (the customer's Billing Summary reads
		/// them), as processing a counter sale stores Customers_Totals_OTC: its invoice's labor, parts, shipping, charges, tax,
		/// deposit and amount and the hours logged, on its completion date.
		/// </summary>
		public void SaveTotals(int LocType)
		{
			string db = Get_ConnectionString;
			DataRow v = new Reports.EstimateInvoice(db, strUserName, LocType).CalculateInvoice(PrimaryKey, PrimaryCustomer, "", Reports.InvoiceStyle.Customer,
				false, false, true, false, false, false, false, false, false, true, false).Tables["Vert_Totals"].Rows[0];
			WOData.Exec(db, "DELETE FROM Customers_Totals_WORO WHERE wo_id = @id", "@id", PrimaryKey);
			WOData.Exec(db, "INSERT INTO Customers_Totals_WORO (customer_name, wo_id, date_processed, total_labor, total_parts, total_shipping, total_addcharges, total_tax, total_deposit, total_amount, total_hours) " +
				"VALUES (@name, @id, @date, @labor, @parts, @ship, @add, @tax, @deposit, @amount, (SELECT isnull(sum(total_hours),0) FROM WO_TechLogs WHERE wo_overview_id = @id))",
				"@name", PrimaryCustomer, "@id", PrimaryKey, "@date", Date_Completed == "" ? (object)DBNull.Value : Convert.ToDateTime(Date_Completed), "@labor", v["labor"], "@parts", v["parts"],
				"@ship", v["ship_total"], "@add", v["add_charges_total"], "@tax", v["tax"], "@deposit", v["deposit"], "@amount", v["amount_due_before_deposit"]);
		}

		/// <summary>The orders of the location and company whose totals were exported: W/O or R/O, Non-Warranty, Warranty (dates).</summary>
		public static DataTable List_ExportedWOROs(string ConnectionString, string LocationID, string CompanyName)
		{
			return WOData.Table(ConnectionString, "SELECT work_order as [W/O or R/O], totals_exported as [Non-Warranty], totals_exported_warr as [Warranty] FROM WO_Overview " +
				"WHERE loc_id = @loc AND company_name = @comp AND (totals_exported IS NOT NULL OR totals_exported_warr IS NOT NULL) ORDER BY work_order",
				"@loc", LocationID ?? "", "@comp", CompanyName ?? "");
		}

		/// <summary>Clears the warranty (Warranty) or non-warranty export date of order Number, so that it is exported again.</summary>
		public static void Clear_ExportDates_Individual(string ConnectionString, string Number, string LocationID, string CompanyName, bool Warranty)
		{
			WOData.Exec(ConnectionString, "UPDATE WO_Overview SET " + (Warranty ? "totals_exported_warr" : "totals_exported") + " = NULL " +
				"WHERE work_order = @num AND loc_id = @loc AND company_name = @comp", "@num", Number ?? "", "@loc", LocationID ?? "", "@comp", CompanyName ?? "");
		}

		/// <summary>Clears the warranty (Warranty) or non-warranty export date of every order of the location and company.</summary>
		public static void Clear_AllExportDates(string ConnectionString, string LocationID, string CompanyName, bool Warranty)
		{
			WOData.Exec(ConnectionString, "UPDATE WO_Overview SET " + (Warranty ? "totals_exported_warr" : "totals_exported") + " = NULL " +
				"WHERE loc_id = @loc AND company_name = @comp", "@loc", LocationID ?? "", "@comp", CompanyName ?? "");
		}
	}
}
