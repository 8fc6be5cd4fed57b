/*
 * One line services (fuel) invoice: Fuel_Invoice, its lines Fuel_Invoice_Items and the customer billed.
 * A line's type is that of its item (Fuel_Items.type, see procedure Fuel_Items021): 1 fuel, 20 defuel,
 * 10 a master part, any other a service or charge.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using CalvaTia.Data;

namespace EBisLib.Records.Fuel.Invoice
{
	public partial class Overview
	{
		/// <summary>
		/// Tables Items (0: the lines, total_retail = qty * retail, a fuel line's retail priced by the invoice's fuel discount and a part line's
		/// by its parts discount when they are used, total_fuel_pretax the same (with Fuel Retail is Pre-Taxed a taxed fuel line's less the
		/// sales tax it holds) and total_tax_fuel its tax), Vert_Info (1: the invoice, the customer's
		/// name and address and the totals: fuel, parts and other lines, tax at the invoice's rate on the
		/// lines its Tax Items choose (fuel, defuel, master parts, items with or without a set price in setup)
		/// when the invoice is taxable, with each line's extra charges (Fuel_Invoice_Items_Taxes), total_tax that of the parts and other lines
		/// (the fuel's is total_fuel_taxes), the prepaid credit and the balance), Customer (2: the
		/// customer's record) and Taxes (3: name and amount_total of each tax charged: the sales tax, then each extra charge).
		/// </summary>
		public static DataSet GetInvoice(string dbString, int InvoiceID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@id", InvoiceID);
			DataSet ds = AccessSP.Manual_Query_DataSet(dbString,
				"SELECT i.*, i.qty * i.retail as total_retail, isnull((SELECT f.retail FROM Fuel_Items f WHERE f.id = i.fid_item),0) as set_retail, "
				+ "isnull((SELECT sum(c.qty * c.cost) / nullif(sum(c.qty),0) FROM Fuel_Invoice_Costs c WHERE c.fid = i.id),isnull((SELECT m.general_cost FROM MParts m WHERE m.id = i.fid_item AND m.part_number = i.name AND i.type = 10),isnull((SELECT f.cost FROM Fuel_Items f WHERE f.id = i.fid_item),0))) as cost_each "
				+ "FROM Fuel_Invoice_Items i WHERE i.fid = @id ORDER BY i.id;"
				+ "SELECT f.*, isnull(c.name,'') as name, isnull(c.address,'') as address, isnull(c.address2,'') as address2, isnull(c.city,'') as city, "
				+ "isnull(c.state,'') as state, isnull(c.zip,'') as zip, isnull(c.country,'') as country, isnull(c.use_country,0) as use_country, "
				+ "isnull(f.date_processed, f.date_created) as date_display "
				+ "FROM Fuel_Invoice f LEFT JOIN Customers c ON c.id = f.fid_customer WHERE f.id = @id;"
				+ "SELECT c.* FROM Customers c, Fuel_Invoice f WHERE c.id = f.fid_customer AND f.id = @id", cmd);
			cmd.Dispose();
			ds.Tables[0].TableName = "Items";
			ds.Tables[1].TableName = "Vert_Info";
			ds.Tables[2].TableName = "Customer";
			DataTable taxes = ds.Tables.Add("Taxes");
			taxes.Columns.Add("name", typeof(string));
			taxes.Columns.Add("amount_total", typeof(double));

			DataTable vert = ds.Tables[1];
			foreach (string c in new string[] { "total_fuel_pretax", "total_fuel_taxes", "total_fuel", "total_parts", "total_other", "total_tax", "total", "balance_due" })
				vert.Columns.Add(c, typeof(double));
			ds.Tables[0].Columns.Add("total_fuel_pretax", typeof(double));
			ds.Tables[0].Columns.Add("total_tax_fuel", typeof(double));
			if (vert.Rows.Count == 0) { return ds; }
			DataRow v = vert.Rows[0];
			bool taxable = Integ_Flag(v["taxable"]);
			double rate = Integ_Num(v["tax_rate"]);
			double fuel = 0, fuelTax = 0, parts = 0, other = 0, otherTax = 0, salesTax = 0;
			cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@id", InvoiceID);
			DataTable charges = AccessSP.Manual_Query_DataSet(dbString, "SELECT t.* FROM Fuel_Invoice_Items_Taxes t, Fuel_Invoice_Items i WHERE t.fid = i.id AND i.fid = @id ORDER BY t.id", cmd).Tables[0];
			foreach (DataRow r in ds.Tables[0].Rows)
			{
				int type = Convert.ToInt32(Integ_Num(r["type"]));
				// a fuel line is priced by the invoice's discount: off its retail or over the cost of its fuel, a percent or an amount a gallon
				double full = Integ_Num(r["total_retail"]);
				if (type == 1 && Integ_Flag(v["discount_use"]))
				{
					DiscountType dt = (DiscountType)Convert.ToInt32(Integ_Num(v["discount_type"]));
					double each = Integ_Num(r["retail"]), cost = Integ_Num(r["cost_each"]), d = Integ_Num(v["discount_number"]);
					r["retail"] = dt == DiscountType.Cents_Off_Per_Gallon ? each - d : dt == DiscountType.Cost_Over ? cost * (1 + d)
						: dt == DiscountType.Cents_Over_Cost_Per_Gallon ? cost + d : each * (1 - d);
					r["total_retail"] = Integ_Num(r["qty"]) * Integ_Num(r["retail"]);
				}
				// a part line is priced by the invoice's parts discount: a percent off its retail, or over its cost
				if (type == 10 && Integ_Flag(v["parts_discount_use"]))
				{
					double d = Integ_Num(v["parts_discount_number"]);
					r["retail"] = Integ_Flag(v["parts_discount_isovercost"]) ? Integ_Num(r["cost_each"]) * (1 + d) : Integ_Num(r["retail"]) * (1 - d);
					r["total_retail"] = Integ_Num(r["qty"]) * Integ_Num(r["retail"]);
				}
				double amt = Integ_Num(r["total_retail"]);
				string item = type == 1 ? "tax_fuel" : type == 20 ? "tax_defuel" : type == 10 ? "tax_mparts" : Integ_Num(r["set_retail"]) != 0 ? "tax_setitems" : "tax_nonsetitems";
				bool taxed = taxable && Integ_Flag(v[item]);
				// a pre-taxed fuel retail holds its sales tax: the tax is taken out of the line's amount, not added to it
				if (type == 1 && taxed && Integ_Flag(v["fuel_retail_ispretax"]))
					amt = amt / (1 + rate);
				double sales = taxed ? amt * rate : 0, extra = 0;
				// the line's extra charges: a fixed price a unit, or a rate of its amount (before discounts: of its undiscounted amount; after the
				// sales tax: of its amount with that tax unless off retail) within the charge's limits; one worked out before the sales tax is taxed as the line is
				foreach (DataRow x in charges.Select("fid = " + r["id"]))
				{
					bool after = Convert.ToInt32(x["when_calc"]) == (int)Tax_WhenToCalculate.AfterSalesTax, before = Convert.ToInt32(x["when_calc"]) == (int)Tax_WhenToCalculate.BeforeTaxCalculation;
					double c = Integ_Num(x["rate"]) * Integ_Num(r["qty"]);
					if (Convert.ToInt32(x["pricing_type"]) == (int)Tax_PriceType.Rate)
					{
						c = Math.Max((after && !Integ_Flag(x["use_offretail"]) ? amt + sales : before ? full : amt) * Integ_Num(x["rate"]), Integ_Num(x["min_amount"]));
						if (Integ_Num(x["max_amount"]) > 0)
							c = Math.Min(c, Integ_Num(x["max_amount"]));
					}
					if (!after && taxed)
						sales += c * rate;
					extra += c;
					DataRow[] same = taxes.Select("name = '" + x["name"].ToString().Replace("'", "''") + "'");
					if (same.Length > 0) same[0]["amount_total"] = Integ_Num(same[0]["amount_total"]) + c;
					else taxes.Rows.Add(new object[] { x["name"].ToString(), c });
				}
				salesTax += sales;
				double tax = sales + extra;
				r["total_fuel_pretax"] = amt;
				r["total_tax_fuel"] = tax;
				if (type == 1 || type == 20) { fuel += amt; fuelTax += tax; }
				else if (type == 10) { parts += amt; otherTax += tax; }
				else { other += amt; otherTax += tax; }
			}
			v["total_fuel_pretax"] = fuel;
			v["total_fuel_taxes"] = fuelTax;
			v["total_fuel"] = fuel + fuelTax;
			v["total_parts"] = parts;
			v["total_other"] = other;
			v["total_tax"] = otherTax;
			v["total"] = fuel + parts + other + fuelTax + otherTax;
			v["balance_due"] = Integ_Num(v["total"]) - Integ_Num(v["prepaid_amount"]);
			if (salesTax != 0)
			{
				DataRow st = taxes.NewRow();
				st.ItemArray = new object[] { v["tax_wording"].ToString(), salesTax };
				taxes.Rows.InsertAt(st, 0);
			}
			return ds;
		}

		private static double Integ_Num(object o)
		{
			return o == null || o == DBNull.Value || o.ToString() == "" ? 0 : Convert.ToDouble(o);
		}

		private static bool Integ_Flag(object o)
		{
			return o != null && o != DBNull.Value && Convert.ToBoolean(o);
		}
	}
}
