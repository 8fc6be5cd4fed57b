/*
 * The totals of completed work and repair orders as the W/O totals printout (RendaFen.WO.Totals.GeneralTotals2)
 * reads them, and the dates their totals were exported (WO_Overview.totals_exported, .totals_exported_warr)
 * that the list of exported orders shows and clears; the billed totals a completed order stores for the customers it bills (Customers_Totals_WORO).
 */
using System;
using System.Data;

namespace EBisLib.Records.WO
{
	public partial class Overview
	{
		/// <summary>
		/// One row a completed order (no quotes) of the location and company, completed From..To when UseRange; OrderType 1 = W/Os only,
		/// 2 = R/Os only, else both. Columns: id, number, number_warranty, customer_name, ac_serial, reg_number, currency_name, labor_justshop, labor_justosr,
		/// parts_justshop, parts_justshop_cost, total_hours_worked, amount_due_after_deposit; by currency and number.
		/// </summary>
		public static DataTable Totals_WOROs(string ConnectionString, string LocationID, string CompanyName, bool UseRange, DateTime From, DateTime To, int OrderType, int LocType)
		{
			DataTable wos = Totals_CompletedOrders(ConnectionString, LocationID, CompanyName, UseRange, From, To, OrderType);

			DataTable t = new DataTable("Totals");
			t.Columns.Add("id", typeof(long));
			foreach (string c in new string[] { "number", "number_warranty", "customer_name", "ac_serial", "reg_number", "currency_name" })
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
				r["reg_number"] = v["reg_number"].ToString();
				r["currency_name"] = w["currency_override"].ToString() != "" ? w["currency_override"].ToString() : defCurrency;
				foreach (string c in new string[] { "labor_justshop", "labor_justosr", "parts_justshop", "parts_justshop_cost", "amount_due_after_deposit" })
					r[c] = v[c] == DBNull.Value ? 0 : Convert.ToDouble(v[c]);
				r["total_hours_worked"] = WOData.Dbl(ConnectionString, "SELECT isnull(sum(total_hours),0) FROM WO_TechLogs WHERE wo_overview_id = @id", "@id", id);
				t.Rows.Add(r);
			}
			t.DefaultView.Sort = "currency_name, number";
			return t.DefaultView.ToTable();
		}

		/// <summary>The completed orders (no quotes) of the location and company that the totals list: id, work_order, primary_customer, currency_override.</summary>
		private static DataTable Totals_CompletedOrders(string ConnectionString, string LocationID, string CompanyName, bool UseRange, DateTime From, DateTime To, int OrderType)
		{
			string sql = "SELECT id, work_order, isnull(primary_customer,'') as primary_customer, isnull(currency_override,'') as currency_override FROM WO_Overview " +
				"WHERE loc_id = @loc AND company_name = @comp AND is_quote = 0 AND date_complete IS NOT NULL";
			if (UseRange)
				sql += " AND date_complete >= @from AND date_complete < @to";
			if (OrderType == 1)
				sql += " AND is_ro = 0";
			else if (OrderType == 2)
				sql += " AND is_ro = 1";
			return WOData.Table(ConnectionString, sql + " ORDER BY work_order", "@loc", LocationID ?? "", "@comp", CompanyName ?? "",
				"@from", From.Date, "@to", To.Date.AddDays(1));
		}

		/// <summary>
		/// The orders of Totals_WOROs by the departments of their items (WO_Estimate.depart), a row an order and department, as the
		/// department totals printout (RendaFen.WO.Totals.Department) and the profit report by department (003's MakeExcelProfitReport)
		/// read them: department, work_order, primary_customer_name, reg_number, currency_name, aircraft_make/model/year; what its items
		/// bill and cost: shop labor (labor_justshop, its cost at the technicians' cost an hour (Users.cost, overtime at 1.5), the hours
		/// of the items billed and the hours worked), outside repairs' labor and parts (labor_justosr, parts_justosr and their costs), shop parts (parts_justshop,
		/// parts_justshop_cost), shipping_total, total (the items' subtotal) and the profits (a profit percent is over the cost); the order's
		/// additional charges (pilot, tire, epa, oil, shop, fuel, misc) on its first department's row. By currency, department and order.
		/// </summary>
		public static DataTable Totals_Departments(string ConnectionString, string LocationID, string CompanyName, bool UseRange, DateTime From, DateTime To, int OrderType, int LocType)
		{
			DataTable t = new DataTable("Departments");
			foreach (string c in new string[] { "department", "work_order", "primary_customer_name", "reg_number", "currency_name", "aircraft_make", "aircraft_model", "aircraft_year" })
				t.Columns.Add(c, typeof(string));
			string[] amounts = { "labor_justshop", "labor_justshop_cost", "labor_profitperc", "total_hrs_billed", "total_hrs_actual", "labor_lostperc", "labor_justosr", "labor_justosr_cost",
				"osr_profitperc", "parts_justshop", "parts_justshop_cost", "parts_profitperc", "parts_justosr", "parts_justosr_cost", "osrparts_profitperc", "shipping_total",
				"pilot", "tire", "epa", "oil", "shop", "fuel", "misc", "total", "total_profit", "total_profit_perc" };
			foreach (string c in amounts)
				t.Columns.Add(c, typeof(double));
			string defCurrency = WOData.Str(ConnectionString, "SELECT TOP 1 isnull(name,'') FROM Currencies WHERE is_default = 1");
			Reports.EstimateInvoice inv = new Reports.EstimateInvoice(ConnectionString, "", LocType);
			foreach (DataRow w in Totals_CompletedOrders(ConnectionString, LocationID, CompanyName, UseRange, From, To, OrderType).Rows)
			{
				long id = Convert.ToInt64(w["id"]);
				DataSet ds = inv.CalculateInvoice(id, w["primary_customer"].ToString(), "", Reports.InvoiceStyle.Customer, false, false, true, false, false, false, false, false, false, true, false);
				DataTable tot = ds.Tables["Vert_Totals"];
				if (tot == null || tot.Rows.Count == 0)
					continue;
				DataRow v = tot.Rows[0];
				DataTable ac = WOData.Table(ConnectionString, "SELECT TOP 1 make, model, year FROM Aircraft WHERE nnumber = @n", "@n", v["reg_number"].ToString());
				System.Collections.Generic.SortedDictionary<string, DataRow> departs = new System.Collections.Generic.SortedDictionary<string, DataRow>();
				foreach (DataRow it in ds.Tables["Horiz_Items"].Rows)
				{
					string d = it["depart"].ToString();
					DataRow r;
					if (!departs.TryGetValue(d, out r))
					{
						r = t.NewRow();
						r["department"] = d;
						r["work_order"] = w["work_order"].ToString();
						r["primary_customer_name"] = w["primary_customer"].ToString();
						r["reg_number"] = v["reg_number"].ToString();
						r["currency_name"] = w["currency_override"].ToString() != "" ? w["currency_override"].ToString() : defCurrency;
						r["aircraft_make"] = ac.Rows.Count > 0 ? ac.Rows[0]["make"].ToString() : "";
						r["aircraft_model"] = ac.Rows.Count > 0 ? ac.Rows[0]["model"].ToString() : "";
						r["aircraft_year"] = ac.Rows.Count > 0 ? ac.Rows[0]["year"].ToString() : "";
						foreach (string c in amounts) r[c] = 0;
						departs[d] = r;
					}
					long est = Convert.ToInt64(it["wo_estimate_id"]);
					DataRow svc = WOData.Table(ConnectionString, "SELECT isnull(sum(s.time_hours + s.time_hours_override),0) as billed, isnull(sum(s.time_hours),0) as actual, " +
						"isnull(sum((s.time_hours + s.time_hours_overtime * 1.5) * isnull(u.cost,0)),0) as cost FROM WO_Service s LEFT JOIN Users u ON u.username = s.tech WHERE s.fid = @e", "@e", est).Rows[0];
					DataRow osr = WOData.Table(ConnectionString, "SELECT isnull(sum(labor_charge),0) as labor, isnull(sum(parts_charge),0) as parts, isnull(sum(labor_cost),0) as labor_cost, " +
						"isnull(sum(parts_cost),0) as parts_cost FROM WO_OutsideRepair WHERE fid = @e", "@e", est).Rows[0];
					double partsCost = 0;
					foreach (DataRow p in ds.Tables["Horiz_IndivItems"].Select("wo_estimate_id = " + est))
						partsCost += Totals_Num(p["qty"]) * Totals_Num(p["cost"]);
					bool osrBilled = Totals_Num(it["osr"]) != 0;
					// the hours billed are those of the items the invoice bills (authorized "Yes", not "No Charge", not under warranty)
					bool billed = it["owner_auth"].ToString() == "Yes" && it["billing_method"].ToString() != "No Charge" && Totals_Num(it["warranty_use"]) == 0;
					Totals_Add(r, "labor_justshop", it["labor"]); Totals_Add(r, "labor_justshop_cost", svc["cost"]);
					Totals_Add(r, "total_hrs_billed", billed ? svc["billed"] : 0); Totals_Add(r, "total_hrs_actual", svc["actual"]);
					Totals_Add(r, "labor_justosr", osrBilled ? osr["labor"] : 0); Totals_Add(r, "labor_justosr_cost", osr["labor_cost"]);
					Totals_Add(r, "parts_justosr", osrBilled ? osr["parts"] : 0); Totals_Add(r, "parts_justosr_cost", osr["parts_cost"]);
					Totals_Add(r, "parts_justshop", it["parts"]); Totals_Add(r, "parts_justshop_cost", partsCost);
					Totals_Add(r, "shipping_total", Totals_Num(it["shipping_in"]) + Totals_Num(it["shipping_out"]));
					Totals_Add(r, "total", it["item_subtotal"]);
				}
				bool first = true;
				foreach (DataRow r in departs.Values)
				{
					if (first)
					{
						r["pilot"] = v["pilot"]; r["tire"] = v["tire"]; r["epa"] = v["epa"]; r["oil"] = v["oil_analysis"];
						r["shop"] = v["supplies"]; r["fuel"] = v["fuel"]; r["misc"] = v["misc"];
						first = false;
					}
					double laborCost = Totals_Num(r["labor_justshop_cost"]), osrCost = Totals_Num(r["labor_justosr_cost"]), partsCost = Totals_Num(r["parts_justshop_cost"]), osrPartsCost = Totals_Num(r["parts_justosr_cost"]);
					r["labor_profitperc"] = Totals_Percent(Totals_Num(r["labor_justshop"]) - laborCost, laborCost);
					r["labor_lostperc"] = Totals_Percent(Totals_Num(r["total_hrs_billed"]), Totals_Num(r["total_hrs_actual"]));
					r["osr_profitperc"] = Totals_Percent(Totals_Num(r["labor_justosr"]) - osrCost, osrCost);
					r["parts_profitperc"] = Totals_Percent(Totals_Num(r["parts_justshop"]) - partsCost, partsCost);
					r["osrparts_profitperc"] = Totals_Percent(Totals_Num(r["parts_justosr"]) - osrPartsCost, osrPartsCost);
					double profit = Totals_Num(r["labor_justshop"]) + Totals_Num(r["labor_justosr"]) + Totals_Num(r["parts_justshop"]) + Totals_Num(r["parts_justosr"]) - laborCost - osrCost - partsCost - osrPartsCost;
					r["total_profit"] = profit;
					r["total_profit_perc"] = Totals_Percent(profit, laborCost + osrCost + partsCost + osrPartsCost);
					t.Rows.Add(r);
				}
			}
			t.DefaultView.Sort = "currency_name, department, work_order";
			return t.DefaultView.ToTable();
		}

		private static double Totals_Num(object o)
		{
			return o == null || o == DBNull.Value || o.ToString() == "" ? 0 : Convert.ToDouble(o);
		}

		private static void Totals_Add(DataRow r, string Column, object Amount)
		{
			r[Column] = Totals_Num(r[Column]) + Totals_Num(Amount);
		}

		/// <summary>Part over Whole rounded as the profit report's totals are (0 when Whole is 0).</summary>
		private static double Totals_Percent(double Part, double Whole)
		{
			return Whole == 0 ? 0 : Math.Round(Part / Whole, 4);
		}

		/// <summary>
		/// Stores the order's billed totals in Customers_Totals_WORO (the customer's Billing Summary reads them), as processing a counter
		/// sale stores Customers_Totals_OTC: one row per customer invoiced on the order, each with its invoice's labor, parts, shipping,
		/// charges, tax, deposit and amount as the Invoice button works it out (a single bill-to customer, no warranty company, is billed
		/// the whole order; else each its items, the primary customer also the order's charges) and the hours logged on its items, on
		/// the order's completion date.
		/// </summary>
		public void SaveTotals(int LocType)
		{
			string db = Get_ConnectionString;
			DataTable names = Estimate.ListBillToNames(db, PrimaryKey);
			bool all = names.Rows.Count == 1 && Estimate.ListWarrantyNames(db, PrimaryKey).Rows.Count == 0;
			if (!all && names.Select(names.Columns[0].ColumnName + " = '" + PrimaryCustomer.Replace("'", "''") + "'").Length == 0) names.Rows.Add(PrimaryCustomer);
			WOData.Exec(db, "DELETE FROM Customers_Totals_WORO WHERE wo_id = @id", "@id", PrimaryKey);
			foreach (DataRow n in names.Rows)
			{
				DataRow v = new Reports.EstimateInvoice(db, strUserName, LocType).CalculateInvoice(PrimaryKey, n[0].ToString(), "", Reports.InvoiceStyle.Customer,
					false, false, all, false, false, false, false, false, false, true, false).Tables["Vert_Totals"].Rows[0];
				WOData.Exec(db, "INSERT INTO Customers_Totals_WORO (customer_name, wo_id, date_processed, total_labor, total_parts, total_shipping, total_addcharges, total_tax, total_deposit, total_amount, total_hours) " +
					"VALUES (@name, @id, @date, @labor, @parts, @ship, @add, @tax, @deposit, @amount, (SELECT isnull(sum(total_hours),0) FROM WO_TechLogs WHERE wo_overview_id = @id " +
					"AND (@all = 1 OR wo_estimate_id IN (SELECT id FROM WO_Estimate WHERE fid = @id AND bill_to = @name))))",
					"@name", n[0].ToString(), "@id", PrimaryKey, "@date", Date_Completed == "" ? (object)DBNull.Value : Convert.ToDateTime(Date_Completed), "@labor", v["labor"], "@parts", v["parts"],
					"@ship", v["ship_total"], "@add", v["add_charges_total"], "@tax", v["tax"], "@deposit", v["deposit"], "@amount", v["amount_due_before_deposit"], "@all", all);
			}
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
