/*
 * The invoice and estimate of a work or repair order as the printed invoice (RendaFen.WO.Invoice) or a quote's estimate (RendaFen.WO.Estimate)
 * read them: CalculateInvoice's amounts (EstimateInvoice.Integ.cs) with, for printing, a line for
 * every item (its part lines, or one line when it has none) and the order's totals: the charges of
 * the options screen (pilot services, tire disposal, EPA, oil analysis, shop supplies, a percentage of labor or an amount, fuel,
 * misc.), the tax at the order's rate or break-off rates on what it taxes with the order's extra taxes (WO_ExtraTaxes), less its
 * tax credit, the deposit and the balance.
 * A warranty vendor's invoice is taxed by the vendor's own tax method and rates when it is taxable, which its customer's takes when the
 * customer pays it, and prints in the vendor's currency (Warranty Info tab).
 */
using System;
using System.Data;

namespace EBisLib.Records.WO.Reports
{
	/// <summary>What the invoice being worked out is at (for a status bar).</summary>
	public delegate void UpdatePrintingStatus(string Status);

	public partial class EstimateInvoice
	{
		public event UpdatePrintingStatus Update_PrintingStatus;
		/// <summary>The amounts are for the accounting export (no draft wording).</summary>
		public bool IsForAccounting = false;
		public bool IsMotorCycle = false;
		public bool IsExport = false;
		/// <summary>The items print in item number order whatever their grouping.</summary>
		public bool ForceItemSort = false;
		/// <summary>A kit prints as its own line, never folded into its parts.</summary>
		public bool NEVER_GROUP_KITS = false;

		private void Status(string s)
		{
			if (Update_PrintingStatus != null) Update_PrintingStatus(s);
		}

		/// <summary>
		/// The invoice of the order for BillTo (or the warranty vendor Warranty), ready for the invoice printout; with
		/// AddItemLines every item has a line even without parts.
		/// </summary>
		public DataSet CalculateInvoice(long WO_ID, string BillTo, string Warranty, InvoiceStyle Style, bool OrderByStatus, bool NoGrouping, bool ShowAllItems,
			bool AddItemLines, bool IsProgressive, bool HideParts, bool HideMoney, bool HideTimes, bool ShowAsDraft, bool NoPrintingStatus, bool IsEstimate)
		{
			if (!NoPrintingStatus) Status("Calculating the invoice...");
			inv_IsEstimate = IsEstimate;
			DataSet ds = CalculateInvoice(WO_ID, BillTo, Warranty, Style, OrderByStatus, NoGrouping, ShowAllItems);
			inv_IsEstimate = false;
			CompleteForPrinting(ds, WO_ID, IsEstimate, AddItemLines);
			if (!NoPrintingStatus) Status("");
			return ds;
		}

		/// <summary>The estimate of the order: every item of it, for its primary customer.</summary>
		public DataSet CalculateEstimate(long WO_ID, bool OrderByStatus, InvoiceStyle Style, bool NoGrouping, bool AddItemLines, bool HideMoney)
		{
			string primary = WOData.Str(inv_dbString, "SELECT primary_customer FROM WO_Overview WHERE id = @id", "@id", WO_ID);
			return CalculateInvoice(WO_ID, primary, "", Style, OrderByStatus, NoGrouping, true, AddItemLines, false, false, HideMoney, false, false, false, true);
		}

		private static double N(object o)
		{
			return o == null || o == DBNull.Value || o.ToString() == "" ? 0 : Convert.ToDouble(o);
		}

		private static bool B(object o)
		{
			return o != null && o != DBNull.Value && Convert.ToBoolean(o);
		}

		/// <summary>
		/// What the tax flags of f (the order's or an extra tax's) tax of labor, parts, outside repairs, shipping (the parts' and the
		/// outside repairs'), the charges and the cores (a core credit is less); an extra tax's Ship In / Ship Out also tax the outside
		/// repairs' shipping, and it taxes no cores.
		/// </summary>
		private static double Taxable(DataRow f, double[] a)
		{
			string[][] flags = { new[] { "tax_labor" }, new[] { "tax_parts" }, new[] { "tax_labor_osr", "tax_parts_osr" }, new[] { "tax_shipin" }, new[] { "tax_shipout" },
				new[] { "tax_shipin_osr" }, new[] { "tax_shipout_osr" },
				new[] { "tax_pilot" }, new[] { "tax_tire" }, new[] { "tax_epa" }, new[] { "tax_oil" }, new[] { "tax_supplies" }, new[] { "tax_fuel" }, new[] { "tax_misc" },
				new[] { "tax_cores" }, new[] { "tax_cores_credit" } };
			double taxable = 0;
			for (int i = 0; i < a.Length; i++)
				if (Array.Exists(flags[i], c => f.Table.Columns.Contains(c) ? B(f[c]) : c.EndsWith("_osr") && B(f[c.Replace("_osr", "")]))) taxable += a[i];
			return taxable;
		}

		/// <summary>
		/// The amount at a rate by method, as the tax panel lays out its break-off: Fluctuating (Use Fluctuating %) the whole amount at
		/// the below rate when it is at most the break-off, else at the above rate; Dual Rate (Use Dual Rate %) the amount up to
		/// the break-off at the below rate and the rest at the above rate; any other method at the standard rate.
		/// </summary>
		private static double AtRate(string method, double amount, double standard, double breakoff, double below, double above)
		{
			if (method.Contains("Fluctuating")) return amount * (amount <= breakoff ? below : above);
			if (method.Contains("Dual Rate")) return Math.Min(amount, breakoff) * below + Math.Max(amount - breakoff, 0) * above;
			return amount * standard;
		}

		private static void AddColumns(DataTable t, Type type, params string[] names)
		{
			foreach (string n in names)
				if (!t.Columns.Contains(n)) t.Columns.Add(n, type);
		}

		private void CompleteForPrinting(DataSet ds, long WO_ID, bool IsEstimate, bool AddItemLines)
		{
			string db = inv_dbString;
			DataTable lines = ds.Tables["Horiz_IndivItems"], items = ds.Tables["Horiz_Items"], tot = ds.Tables["Vert_Totals"];
			DataTable ov = WOData.Table(db, "SELECT * FROM WO_Overview WHERE id = @id", "@id", WO_ID);
			DataRow o = ov.Rows.Count > 0 ? ov.Rows[0] : ov.NewRow();

			// item lines
			AddColumns(lines, typeof(string), "item_header", "discrep", "caction", "hours_display", "part_description", "part_unit_measure", "part_serial_number", "currency_name");
			AddColumns(lines, typeof(double), "labor_total", "labor_justshop", "part_qty", "part_price_unit", "part_price_subtotal", "part_cost", "part_profit_margin", "part_shipping_total");
			AddColumns(lines, typeof(int), "auto_number");
			AddColumns(lines, typeof(DateTime), "part_added");
			AddColumns(lines, typeof(string), "ata_code", "date_created", "part_description_simple");
			AddColumns(lines, typeof(double), "hours_estimated", "part_cost_total");
			string currency = WOData.Str(db, "SELECT TOP 1 name FROM Currencies WHERE is_default = 1");
			int lineNumber = 0;
			double partsCost = 0;
			AddColumns(lines, typeof(bool), "is_simple_laborkit");
			AddColumns(items, typeof(string), "grouping_name");
			AddColumns(items, typeof(double), "grouping_labor", "grouping_parts", "grouping_shipping", "grouping_total", "grouping_num_items");
			AddColumns(items, typeof(bool), "grouping_showtotals");
			// the customer's estimate (printed with its item lines) as the location's "Customer Estimate" options say: no hours,
			// the corrective action under the discrepancy; the invoice's own "Do not show any hours" leaves out its hours too
			LanraRel.Config.Options locOpt = new LanraRel.Config.Options(db, o["loc_id"].ToString());
			locOpt.LoadInfo();
			bool showCaction = IsEstimate && AddItemLines && locOpt.WO_Estimate_ShowCorrectiveAction;
			bool noHours = LanraRel.Config.Options.WO__ShowNoHoursOnEstimateInvoice(db, o["loc_id"].ToString())[IsEstimate ? 0 : 1];
			DataTable printed = lines.Clone();
			// the lines follow the items in the query's order (labor kit, grouping, item number): the printout reads both tables by row
			DataView byItem = new DataView(items, "", "", DataViewRowState.CurrentRows);
			foreach (DataRowView iv in byItem)
			{
				DataRow it = iv.Row;
				long estID = Convert.ToInt64(it["wo_estimate_id"]);
				DataTable svc = WOData.Table(db, "SELECT isnull(sum(time_hours + time_hours_override),0) FROM WO_Service WHERE fid = @id", "@id", estID);
				double hours = N(svc.Rows[0][0]);
				it["grouping_showtotals"] = false;
				it["grouping_labor"] = 0; it["grouping_parts"] = 0; it["grouping_shipping"] = 0; it["grouping_total"] = 0; it["grouping_num_items"] = 0;
				DataRow[] partLines = lines.Select("wo_estimate_id = " + estID);
				DataRow[] src = partLines.Length > 0 ? partLines : (AddItemLines ? new DataRow[] { null } : new DataRow[0]);
				foreach (DataRow p in src)
				{
					DataRow r = printed.NewRow();
					if (p != null) r.ItemArray = p.ItemArray;
					r["wo_estimate_id"] = estID;
					r["item_num"] = it["item_num"];
					r["owner_auth"] = it["owner_auth"].ToString();
					r["item_header"] = "Item #" + it["item_num"];
					r["discrep"] = showCaction ? CalvaTia.Formatting.Formatting.AddLineToString(it["discrep"].ToString(), it["caction"].ToString()) : it["discrep"].ToString();
					r["caction"] = it["caction"].ToString();
					r["hours_display"] = noHours ? "" : hours.ToString("0.00") + " hrs";
					r["ata_code"] = it["ata_code"].ToString();
					r["date_created"] = it["date_added"] == DBNull.Value ? "" : Convert.ToDateTime(it["date_added"]).ToShortDateString();
					r["hours_estimated"] = N(it["est_hours"]);
					r["labor_total"] = N(it["labor"]);
					r["labor_justshop"] = N(it["labor"]);
					r["is_simple_laborkit"] = false;
					r["currency_name"] = currency;
					r["auto_number"] = ++lineNumber;
					if (p == null)
					{
						r["part_number"] = "";
						r["part_is_kit"] = false;
					}
					else
					{
						r["part_description"] = p["descrip"].ToString();
						r["part_description_simple"] = p["descrip"].ToString();
						r["part_unit_measure"] = p["unit_measure"].ToString();
						r["part_serial_number"] = p["new_sn"].ToString();
						r["part_qty"] = N(p["qty"]);
						r["part_price_unit"] = N(p["price_each"]);
						r["part_price_subtotal"] = N(p["extended"]);
						r["part_cost"] = N(p["cost"]);
						r["part_cost_total"] = N(p["qty"]) * N(p["cost"]);
						r["part_profit_margin"] = N(p["price_each"]) == 0 || N(p["cost"]) == 0 ? 0 : 1 - N(p["cost"]) / N(p["price_each"]);
						r["part_shipping_total"] = WOData.Dbl(db, "SELECT isnull(sum(ship_in + ship_out),0) FROM WO_Parts WHERE fid = @fid AND part_number = @pn",
							"@fid", estID, "@pn", p["part_number"].ToString());
						r["part_added"] = WOData.Scalar(db, "SELECT min(added_by_date) FROM WO_Parts WHERE fid = @fid AND part_number = @pn", "@fid", estID, "@pn", p["part_number"].ToString()) ?? DBNull.Value;
						if (B(p["billed"])) partsCost += N(p["qty"]) * N(p["cost"]);
					}
					printed.Rows.Add(r);
				}
			}
			lines.Rows.Clear();
			foreach (DataRow r in printed.Rows) lines.ImportRow(r);

			// totals
			AddColumns(tot, typeof(string), "translate_to", "currency_override", "report_name", "number", "number_wording", "number_wording_abbrev", "tax_wording", "discount_text",
				"tax_id", "disclaimer", "customer_name", "address_info", "date_to_show", "info_box_text", "envelope_address", "envelope_topright", "date",
				"reg_number", "ac_serial");
			AddColumns(tot, typeof(double), "pilot", "tire", "epa", "oil_analysis", "supplies", "fuel", "misc", "add_charges_total", "amount_due_before_deposit", "amount_due_after_deposit",
				"deposit", "ship_total", "tax", "labor", "parts", "labor_justshop", "labor_justosr", "tax_default_currency");
			AddColumns(tot, typeof(int), "currency_lcid", "tax_default_currency_lcid", "number_currencies");
			AddColumns(tot, typeof(double), "parts_justshop", "parts_justshop_cost");
			AddColumns(tot, typeof(bool), "hide_add_charges", "show_total_at_top");
			AddColumns(tot, typeof(bool), "show_caction_on_estimate");
			AddColumns(tot, typeof(string), "credit_cards");
			if (tot.Rows.Count == 0)
				return;
			DataRow t = tot.Rows[0];
			bool isRO = B(o["is_ro"]), isWarr = B(t["is_warranty"]), primary = B(t["is_primary_billto"]);
			double labor = 0, parts = 0, osr = 0, ship = 0, partsTaxable = 0;
			double shipIn = 0, shipOut = 0, osrShipIn = 0, osrShipOut = 0, cores = 0, coresCredit = 0;
			foreach (DataRow it in items.Rows)
			{
				labor += N(it["labor"]); parts += N(it["parts"]); osr += N(it["osr"]); partsTaxable += N(it["parts_taxable"]);
				ship += N(it["shipping_in"]) + N(it["shipping_out"]);
				shipIn += N(it["shipping_in"]) - N(it["shipping_in_osr"]); shipOut += N(it["shipping_out"]) - N(it["shipping_out_osr"]);
				osrShipIn += N(it["shipping_in_osr"]); osrShipOut += N(it["shipping_out_osr"]); cores += N(it["cores"]); coresCredit += N(it["cores_credit"]);
			}
			bool charges = primary && !isWarr;
			double pilot = charges && B(o["pilot_use"]) ? N(o["pilot"]) : 0;
			double tire = charges && B(o["tire_use"]) ? N(o["tire_count"]) * N(o["tire_each"]) : 0;
			double epa = charges && B(o["epa_use"]) ? N(o["epa"]) * (B(o["epa_twin"]) ? 2 : 1) : 0;
			double oil = charges && B(o["oil_use"]) ? N(o["oil"]) * (B(o["oil_twin"]) ? 2 : 1) : 0;
			// "% Labor" supplies are a percentage of the shop labor (Use Standard % its "<= Break-off %"), else the amount typed
			double supplies = !charges || !B(o["supplies_use"]) ? 0 : o["supplies_method"].ToString() != "% Labor" ? N(o["supplies"])
				: Math.Round(AtRate(o["supplies_pmethod"].ToString(), labor, N(o["supplies_below"]), N(o["supplies_breakoff"]), N(o["supplies_below"]), N(o["supplies_above"])), 2);
			double fuel = charges && B(o["fuel_use"]) ? N(o["fuel_gallons"]) * N(o["fuel_price"]) : 0;
			double misc = charges && B(o["misc_use"]) ? N(o["misc"]) : 0;
			double add = pilot + tire + epa + oil + supplies + fuel + misc;
			// a part marked not taxable is left out of what the parts flags tax
			double[] amounts = { labor, partsTaxable, osr, shipIn, shipOut, osrShipIn, osrShipOut, pilot, tire, epa, oil, supplies, fuel, misc, cores, -coresCredit };
			// the rates are fractions (7.5% is 0.075), by the order's tax method; each extra tax of the order adds its own rate on what
			// it taxes, within its limits; the order's tax credit lowers the tax (to no less than 0)
			double tax = B(o["taxable"]) ? Math.Round(AtRate(o["tax_method"].ToString(), Taxable(o, amounts), N(o["tax_rate"]), N(o["tax_rate_breakoff"]), N(o["tax_rate_below"]), N(o["tax_rate_above"])), 2) : 0;
			foreach (DataRow x in WOData.Table(db, "SELECT * FROM WO_ExtraTaxes WHERE fid = @id", "@id", WO_ID).Rows)
			{
				if (!B(o["taxable"]) && !B(x["always_tax"])) continue;
				double extra = Math.Max(Math.Round(Taxable(x, amounts) * N(x["percentage"]), 2), N(x["min_amount"]));
				tax += N(x["max_amount"]) > 0 ? Math.Min(extra, N(x["max_amount"])) : extra;
			}
			if (charges && B(o["taxcredit_use"])) tax = Math.Max(tax - N(o["taxcredit"]), 0);
			// a warranty company's invoice takes its own tax (Warranty Info tab) by its method on what it taxes of the invoice's items,
			// which the customer's takes when the customer pays it
			double warrantyTax = 0;
			foreach (DataRow w in WOData.Table(db, "SELECT * FROM WO_Warranty_ForWO WHERE fid = @id", "@id", WO_ID).Rows)
			{
				double taxed = N(items.Compute("sum(warranty_taxable)", "warranty = '" + w["warranty"].ToString().Replace("'", "''") + "'"));
				warrantyTax += Math.Round(AtRate(w["tax_method"].ToString(), taxed, N(w["tax_rate"]), N(w["tax_rate_breakoff"]), N(w["tax_rate_below"]), N(w["tax_rate_above"])), 2);
			}
			tax = (isWarr ? 0 : tax) + warrantyTax;
			double deposit = charges ? WOData.Dbl(db, "SELECT isnull(sum(amount),0) FROM Deposits WHERE fid = @id AND type IN (1, 3)", "@id", WO_ID) : 0;
			double due = labor + parts + osr + ship + add + tax;

			string billTo = t["bill_to"].ToString();
			// a warranty company's address is its Warranty Database row's
			DataTable cust = WOData.Table(db, "SELECT TOP 1 name, address, address2, city, state, zip FROM " + (isWarr ? "WO_Warranty" : "Customers") + " WHERE name = @n", "@n", billTo);
			string address = "";
			if (cust.Rows.Count > 0)
			{
				DataRow c = cust.Rows[0];
				address = CalvaTia.Formatting.Formatting.AddLineToString(c["address"].ToString(), c["address2"].ToString());
				address = CalvaTia.Formatting.Formatting.AddLineToString(address, (c["city"] + ", " + c["state"] + " " + c["zip"]).Trim(' ', ','));
			}
			string abbrev = (isRO ? "R/O" : "W/O");
			t["translate_to"] = "";
			t["currency_override"] = o.Table.Columns.Contains("currency_override") ? o["currency_override"].ToString() : "";
			int lcid = LanraRel.Config.Currency_Default.GetDefault_LCID(db);
			// the order's currency override prints it in that currency's culture (the default's when it has none)
			int overrideLcid = LanraRel.Config.Currency.GetCurrencyID_FromCurrencyName(db, t["currency_override"].ToString());
			if (overrideLcid != 0) lcid = overrideLcid;
			// a warranty company's invoice prints in the currency of its Warranty Info tab
			string warrCurrency = isWarr ? WOData.Str(db, "SELECT TOP 1 currency FROM WO_Warranty_ForWO WHERE fid = @id AND warranty = @w", "@id", WO_ID, "@w", billTo) : "";
			if (warrCurrency != "")
			{
				t["currency_override"] = warrCurrency;
				int warrLcid = LanraRel.Config.Currency.GetCurrencyID_FromCurrencyName(db, warrCurrency);
				if (warrLcid != 0) lcid = warrLcid;
			}
			t["currency_lcid"] = lcid;
			t["tax_default_currency_lcid"] = t["currency_lcid"];
			t["tax_default_currency"] = tax;
			// "Show tax in default currency on warranty invoices" (Options_All): a warranty invoice in another currency gives its tax in
			// the default currency too, at the rates kept with Currencies (each against the same base)
			LanraRel.Config.Options_All allOpt = new LanraRel.Config.Options_All(db);
			allOpt.LoadInfo();
			if (isWarr && t["currency_override"].ToString() != "" && allOpt.WO_Invoice_DefaultCurrencyForTax)
			{
				double from = WOData.Dbl(db, "SELECT TOP 1 exchange_rate FROM Currencies WHERE name = @n", "@n", t["currency_override"].ToString());
				double to = WOData.Dbl(db, "SELECT TOP 1 exchange_rate FROM Currencies WHERE is_default = 1");
				if (from != 0 && to != 0)
				{
					t["tax_default_currency"] = Math.Round(tax * to / from, 2);
					t["tax_default_currency_lcid"] = LanraRel.Config.Currency_Default.GetDefault_LCID(db);
				}
			}
			t["number"] = t["work_order"].ToString();
			t["number_wording"] = IsEstimate ? (isRO ? "REPAIR ORDER ESTIMATE" : "WORK ORDER ESTIMATE") : (isRO ? "REPAIR ORDER" : "WORK ORDER");
			t["number_wording_abbrev"] = abbrev;
			t["report_name"] = (IsEstimate ? "Estimate" : "Invoice") + " for " + abbrev + ": " + t["work_order"];
			t["customer_name"] = billTo;
			t["address_info"] = address;
			t["envelope_address"] = CalvaTia.Formatting.Formatting.AddLineToString(billTo, address);
			t["envelope_topright"] = "";
			t["date"] = DateTime.Today.ToShortDateString();
			t["date_to_show"] = o["date_complete"] == DBNull.Value ? DateTime.Today.ToShortDateString() : Convert.ToDateTime(o["date_complete"]).ToShortDateString();
			t["info_box_text"] = isRO ? "" : (o["nnumber"].ToString() == "" ? "" : "Reg. No.: " + o["nnumber"]);
			// the readings of the times profile picked on W/O Options (the order's Aircraft_Maint row)
			if (o["ac_times_profile"].ToString() != "")
				t["info_box_text"] = CalvaTia.Formatting.Formatting.AddLineToString(t["info_box_text"].ToString(),
					Customers.Aircraft_Times_Profiles.GetReadingsOfProfile(db, o["ac_times_profile"].ToString(), WO_ID));
			t["reg_number"] = o["nnumber"].ToString();
			t["ac_serial"] = WOData.Str(db, "SELECT TOP 1 serial FROM Aircraft WHERE nnumber = @n", "@n", o["nnumber"].ToString());
			t["tax_wording"] = "Tax";
			t["discount_text"] = isWarr ? "" : Integ_DiscountText(o);
			// the bill-to customer's Tax ID (the customer screen's), by which 007 prints the Tax ID disclaimer on an untaxed invoice
			t["tax_id"] = isWarr ? "" : WOData.Str(db, "SELECT TOP 1 tax_id FROM Customers WHERE name = @n", "@n", billTo);
			t["disclaimer"] = LanraRel.Config.RO_Disclaimers.GetActualStatement(db, t["loc_id"].ToString(), o.Table.Columns.Contains("invoice_disclaimer") ? o["invoice_disclaimer"].ToString() : "");
			t["hide_add_charges"] = !charges;
			t["show_total_at_top"] = locOpt.WO_Invoice_ShowTotalAtTop;
			t["pilot"] = pilot; t["tire"] = tire; t["epa"] = epa; t["oil_analysis"] = oil; t["supplies"] = supplies; t["fuel"] = fuel; t["misc"] = misc;
			t["add_charges_total"] = add;
			t["labor"] = labor + osr;
			t["labor_justshop"] = labor;
			t["labor_justosr"] = osr;
			t["parts"] = parts;
			t["parts_justshop"] = parts;
			t["parts_justshop_cost"] = partsCost;
			t["number_currencies"] = 1;
			t["ship_total"] = ship;
			t["tax"] = tax;
			t["deposit"] = deposit;
			t["amount_due_before_deposit"] = due;
			t["amount_due_after_deposit"] = due - deposit;
			t["show_caction_on_estimate"] = showCaction;
			// the estimate's credit card box names the cards the shop takes (Options_CreditCards)
			t["credit_cards"] = string.Join(", ", Array.ConvertAll(VariousLists.CreditCards(db).Select(), c => c["cc_name"].ToString()));
		}
	}
}
