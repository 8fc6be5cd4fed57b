/*
 * The invoice of a work or repair order for one bill-to customer or one warranty vendor, worked out
 * from the items that procedure WO_Invoice_SelectBasic selects for them (items, labor, outside repairs,
 * parts, kits, kit parts). Items billed 'No Charge', items the owner has not authorized ('Yes') except on an
 * estimate, stay on the invoice at no charge. A warranty item bills its warranty vendor what the order's Warranty Info tab
 * says the vendor pays, at the vendor's prices, and the customer the rest (Integ_Warranty).
 * A 'Flat Rate' item bills its flat rate for labor; a labor kit's set labor or parts price replaces its labor or parts.
 * On the customer's invoice the order's W/O Options price it: its labor and parts discounts, dealer prices, special rate,
 * billing at cost (internal) and no shipping charged. An estimate prices a part's quantity needed while none is used.
 * Tables: Horiz_IndivItems (the parts lines), Horiz_Items (the items with their amounts), Vert_Totals
 * (one row of totals) and, with AlsoBreakDownByDepartment, Depart_Totals (the amounts per department).
 */
using System;
using System.Data;
using System.Data.SqlClient;
using CalvaTia.Data;

namespace EBisLib.Records.WO.Reports
{
	public partial class EstimateInvoice
	{
		private string inv_dbString;
		private string inv_UserName;
		private int inv_LocType;
		/// <summary>The invoice is worked out for an estimate, which prices every item whatever its owner authorization.</summary>
		private bool inv_IsEstimate = false;
		/// <summary>The order's pricing options (W/O Options) of the invoice being worked out; none on a warranty vendor's invoice.</summary>
		private DataRow inv_Opt = null;

		/// <summary>Adds a table of the amounts per department (WO_Estimate.depart).</summary>
		public bool AlsoBreakDownByDepartment = false;

		public EstimateInvoice(string ConnectionString, string UserName, int LocType)
		{
			inv_dbString = ConnectionString;
			inv_UserName = UserName;
			inv_LocType = LocType;
		}

		public EstimateInvoice(string ConnectionString, string UserName, VersionType Version)
			: this(ConnectionString, UserName, (int)Version)
		{
		}

		/// <summary>
		/// The invoice of order WO_ID for BillTo, or for the warranty vendor Warranty when it is not "".
		/// Style says how it prints; OrderByStatus, NoGrouping and ShowAllItems choose and order the items
		/// as WO_Invoice_SelectBasic does. The order's charges go on the primary customer's invoice, or on the whole order's (ShowAllItems).
		/// </summary>
		public DataSet CalculateInvoice(long WO_ID, string BillTo, string Warranty, InvoiceStyle Style, bool OrderByStatus, bool NoGrouping, bool ShowAllItems)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@wo_overview_id", WO_ID);
			cmd.Parameters.AddWithValue("@bill_to", BillTo ?? "");
			cmd.Parameters.AddWithValue("@warranty_name", Warranty ?? "");
			cmd.Parameters.AddWithValue("@order_status", OrderByStatus);
			cmd.Parameters.AddWithValue("@no_grouping", NoGrouping);
			cmd.Parameters.AddWithValue("@show_all_items", ShowAllItems);
			cmd.Parameters.AddWithValue("@is_avionics_estimate", false);
			cmd.Parameters.AddWithValue("@is_inv_adjust", false);
			cmd.Parameters.AddWithValue("@is_pitot", false);
			cmd.Parameters.AddWithValue("@is_rejected_only", false);
			cmd.Parameters.AddWithValue("@open_items_only", false);
			DataSet src = AccessSP.DataSet_SP(inv_dbString, "WO_Invoice_SelectBasic", cmd);
			DataTable items = src.Tables[0], labor = src.Tables[1], osrs = src.Tables[2], parts = src.Tables[3], kits = src.Tables[4], kitParts = src.Tables[5];

			SqlCommand cmdOv = new SqlCommand();
			cmdOv.Parameters.AddWithValue("@id", WO_ID);
			DataTable ov = AccessSP.Manual_Query_DataSet(inv_dbString, "SELECT work_order, primary_customer, is_ro, loc_id, company_name FROM WO_Overview WHERE id = @id", cmdOv).Tables[0];
			string primary = ov.Rows.Count > 0 ? ov.Rows[0]["primary_customer"].ToString() : "";
			DataTable opt = WOData.Table(inv_dbString, "SELECT * FROM WO_Overview WHERE id = @id", "@id", WO_ID);
			inv_Opt = (Warranty ?? "") == "" && opt.Rows.Count > 0 ? opt.Rows[0] : null;
			// the flat discounts come off the order's labor and parts, item by item, until used up
			double laborFlatLeft = Integ_OptNum("dis_labor_flat"), partsFlatLeft = Integ_OptNum("dis_parts_flat");
			bool internalCost = Integ_Opt("is_internal");

			DataSet ds = new DataSet("Invoice");
			DataTable lines = ds.Tables.Add("Horiz_IndivItems");
			foreach (string c in new string[] { "wo_estimate_id", "item_num", "part_number", "descrip", "unit_measure", "new_sn", "condition", "owner_auth", "primary_customer" })
				lines.Columns.Add(c, c == "wo_estimate_id" || c == "item_num" ? typeof(long) : typeof(string));
			foreach (string c in new string[] { "qty", "price_each", "extended", "cost" })
				lines.Columns.Add(c, typeof(double));
			lines.Columns.Add("part_is_kit", typeof(bool));
			lines.Columns.Add("taxable", typeof(bool));
			// the invoice bills the line's part (its item is billed, and on a warranty item its invoice bills the parts)
			lines.Columns.Add("billed", typeof(bool)).DefaultValue = true;

			DataTable horiz = items.Copy();
			horiz.TableName = "Horiz_Items";
			horiz.Columns.Add("wo_estimate_id", typeof(long));
			horiz.Columns.Add("primary_customer", typeof(string));
			foreach (string c in new string[] { "parts", "labor", "osr", "shipping_in", "shipping_out", "item_subtotal", "parts_taxable" })
				horiz.Columns.Add(c, typeof(double));
			foreach (string c in new string[] { "shipping_in_osr", "shipping_out_osr", "cores", "cores_credit" })
				horiz.Columns.Add(c, typeof(double));
			horiz.Columns.Add("warranty_taxable", typeof(double));
			ds.Tables.Add(horiz);

			foreach (DataRow it in horiz.Rows)
			{
				long estID = Convert.ToInt64(it["id"]);
				bool charged = (it["owner_auth"].ToString() == "Yes" || inv_IsEstimate) && it["billing_method"].ToString() != "No Charge";
				double partsAmt = 0, laborAmt = 0, osrAmt = 0, shipIn = 0, shipOut = 0, partsTaxable = 0;

				foreach (DataRow p in parts.Select("fid = " + estID))
				{
					double price = Integ_Price(p);
					Integ_AddLine(lines, it, p, primary, price, false);
					partsAmt += Integ_Qty(p) * price;
					if (Integ_Flag(p["taxable"])) partsTaxable += Integ_Qty(p) * price;
					shipIn += Integ_Num(p["ship_in"]); shipOut += Integ_Num(p["ship_out"]);
				}
				foreach (DataRow k in kits.Select("fid = " + estID))
				{
					// a kit is priced as a whole when its price is set, else as the sum of its parts
					double price = Integ_Price(k);
					if (!Integ_Flag(k["kit_ov_price_use"]))
					{
						price = 0;
						foreach (DataRow kp in kitParts.Select("kit_part_ov_id = " + Convert.ToInt64(k["id"])))
							price += Integ_Qty(kp) * Integ_Price(kp);
						price = Integ_Qty(k) == 0 ? 0 : price / Integ_Qty(k);
					}
					Integ_AddLine(lines, it, k, primary, price, true);
					partsAmt += Integ_Qty(k) * price;
					if (Integ_Flag(k["taxable"])) partsTaxable += Integ_Qty(k) * price;
					shipIn += Integ_Num(k["ship_in"]); shipOut += Integ_Num(k["ship_out"]);
				}
				foreach (DataRow l in labor.Select("wo_estimate_id = " + estID))
					laborAmt += (Integ_Num(l["time_hours"]) + Integ_Num(l["time_hours_override"])) * Integ_Rate(l);
				foreach (DataRow o in osrs.Select("wo_estimate_id = " + estID))
				{
					osrAmt += internalCost ? Integ_Num(o["labor_cost"]) + Integ_Num(o["parts_cost"]) : Integ_Num(o["labor_charge"]) + Integ_Num(o["parts_charge"]);
					shipIn += Integ_Num(o["ship_in"]); shipOut += Integ_Num(o["ship_out"]);
				}
				// a flat rate item bills its flat rate for labor; a labor kit's set labor and parts prices stand for the whole kit (not at cost)
				if (it["billing_method"].ToString() == "Flat Rate" && !internalCost) laborAmt = Integ_Num(it["flat_rate"]);
				if (Integ_Flag(it["lkit_labor_price_use"]) && !internalCost) laborAmt = Integ_Num(it["lkit_labor_price"]);
				if (Integ_Flag(it["lkit_parts_price_use"]) && !internalCost) partsAmt = partsTaxable = Integ_Num(it["lkit_parts_price"]);
				// the order's labor discount (a fraction) applies to all service items
				if (Integ_Opt("dis_labor_use") && !internalCost) laborAmt *= 1 - Integ_OptNum("dis_labor");
				// a warranty item bills its warranty company what the company pays and the customer the rest
				it["warranty_taxable"] = charged && Integ_Flag(it["warranty_use"]) && it["warranty"].ToString() != ""
					? Integ_Warranty(WO_ID, it, lines, osrs, (Warranty ?? "") != "", ref partsAmt, ref laborAmt, ref osrAmt, ref shipIn, ref shipOut, ref partsTaxable) : 0;
				if (!charged)
				{
					partsAmt = laborAmt = osrAmt = shipIn = shipOut = partsTaxable = 0;
					foreach (DataRow l in lines.Select("wo_estimate_id = " + estID)) l["billed"] = false;
				}
				if (Integ_Opt("ship_nocharge")) shipIn = shipOut = 0;
				double laborOff = internalCost ? 0 : Math.Min(laborAmt, laborFlatLeft), partsOff = internalCost ? 0 : Math.Min(partsAmt, partsFlatLeft);
				laborAmt -= laborOff; laborFlatLeft -= laborOff;
				if (partsOff > 0) { partsTaxable *= (partsAmt - partsOff) / partsAmt; partsAmt -= partsOff; partsFlatLeft -= partsOff; }
				it["wo_estimate_id"] = estID;
				it["primary_customer"] = primary;
				it["parts"] = partsAmt; it["labor"] = laborAmt; it["osr"] = osrAmt; it["parts_taxable"] = partsTaxable;
				it["shipping_in"] = shipIn; it["shipping_out"] = shipOut;
				// what the tax items Ship In (OSR), Ship Out (OSR), Cores and Cores (Credit) tax: the outside repairs' shipping the invoice
				// bills (none when the item is not billed, shipping is not charged or its warranty company pays it) and the
				// core charges of the item's part lines (Cores.fid), all of them and those credited
				it["shipping_in_osr"] = shipIn != 0 ? Integ_Num(osrs.Compute("sum(ship_in)", "wo_estimate_id = " + estID)) : 0;
				it["shipping_out_osr"] = shipOut != 0 ? Integ_Num(osrs.Compute("sum(ship_out)", "wo_estimate_id = " + estID)) : 0;
				it["cores"] = charged ? WOData.Dbl(inv_dbString, "SELECT isnull(sum(c.qty * c.core_charge),0) FROM Cores c JOIN WO_Parts p ON p.id = c.fid WHERE p.fid = @e AND c.type IN (2, 3)", "@e", estID) : 0;
				it["cores_credit"] = charged ? WOData.Dbl(inv_dbString, "SELECT isnull(sum(c.qty * c.core_charge),0) FROM Cores c JOIN WO_Parts p ON p.id = c.fid WHERE p.fid = @e AND c.type IN (2, 3) AND c.credited = 1", "@e", estID) : 0;
				it["item_subtotal"] = partsAmt + laborAmt + osrAmt + shipIn + shipOut;
			}

			DataTable tot = ds.Tables.Add("Vert_Totals");
			tot.Columns.Add("wo_overview_id", typeof(long));
			foreach (string c in new string[] { "work_order", "bill_to", "loc_id", "company_name", "invoice_style" })
				tot.Columns.Add(c, typeof(string));
			tot.Columns.Add("is_ro", typeof(bool));
			tot.Columns.Add("is_warranty", typeof(bool));
			tot.Columns.Add("is_primary_billto", typeof(bool));
			foreach (string c in new string[] { "total_parts", "total_labor", "total_osr", "total_shipping", "total_amount" })
				tot.Columns.Add(c, typeof(double));
			bool isWarranty = (Warranty ?? "") != "";
			tot.Rows.Add(new object[] { WO_ID,
				ov.Rows.Count > 0 ? ov.Rows[0]["work_order"].ToString() : "", isWarranty ? Warranty : BillTo,
				ov.Rows.Count > 0 ? ov.Rows[0]["loc_id"].ToString() : "", ov.Rows.Count > 0 ? ov.Rows[0]["company_name"].ToString() : "", Style.ToString(),
				ov.Rows.Count > 0 && Integ_Flag(ov.Rows[0]["is_ro"]), isWarranty, !isWarranty && (BillTo == primary || ShowAllItems),
				Integ_Sum(horiz, "parts"), Integ_Sum(horiz, "labor"), Integ_Sum(horiz, "osr"), Integ_Sum(horiz, "shipping_in") + Integ_Sum(horiz, "shipping_out"), Integ_Sum(horiz, "item_subtotal") });

			if (AlsoBreakDownByDepartment)
			{
				DataTable dep = ds.Tables.Add("Depart_Totals");
				dep.Columns.Add("depart", typeof(string));
				foreach (string c in new string[] { "parts", "labor", "osr", "shipping", "total" })
					dep.Columns.Add(c, typeof(double));
				foreach (DataRow it in horiz.Rows)
				{
					string d = it["depart"].ToString();
					DataRow[] found = dep.Select("depart = '" + d.Replace("'", "''") + "'");
					DataRow r = found.Length > 0 ? found[0] : dep.Rows.Add(new object[] { d, 0, 0, 0, 0, 0 });
					r["parts"] = Integ_Num(r["parts"]) + Integ_Num(it["parts"]);
					r["labor"] = Integ_Num(r["labor"]) + Integ_Num(it["labor"]);
					r["osr"] = Integ_Num(r["osr"]) + Integ_Num(it["osr"]);
					r["shipping"] = Integ_Num(r["shipping"]) + Integ_Num(it["shipping_in"]) + Integ_Num(it["shipping_out"]);
					r["total"] = Integ_Num(r["total"]) + Integ_Num(it["item_subtotal"]);
				}
			}
			inv_Opt = null;
			return ds;
		}

		private void Integ_AddLine(DataTable lines, DataRow item, DataRow p, string primary, double price, bool isKit)
		{
			DataRow r = lines.NewRow();
			r["wo_estimate_id"] = Convert.ToInt64(item["id"]);
			r["item_num"] = Convert.ToInt64(Integ_Num(item["item_num"]));
			r["part_number"] = p["part_number"].ToString();
			r["descrip"] = p["descrip"].ToString();
			r["unit_measure"] = p.Table.Columns.Contains("unit_measure") ? p["unit_measure"].ToString() : "";
			r["new_sn"] = p["new_sn"].ToString();
			r["condition"] = p["condition"].ToString();
			r["owner_auth"] = item["owner_auth"].ToString();
			r["primary_customer"] = primary;
			r["qty"] = Integ_Qty(p);
			r["price_each"] = price;
			r["extended"] = Integ_Qty(p) * price;
			r["cost"] = Integ_Num(p["cost"]);
			r["part_is_kit"] = isKit;
			r["taxable"] = Integ_Flag(p["taxable"]);
			lines.Rows.Add(r);
		}

		/// <summary>
		/// A warranty item's amounts on the warranty company's invoice (ForWarranty) or on the customer's, as the order's
		/// Warranty Info tab (WO_Warranty_ForWO) says: the company's invoice bills the labor, parts and shipping it pays, its
		/// labor at its labor rate on the hours worked when one is used and its parts at cost or % over cost when so priced;
		/// the customer's bills the rest at the regular prices. An outside repair's labor charge goes with the labor, its parts
		/// charge with the parts. A company the tab has not shown yet pays everything. Returns what the company's tax taxes of what
		/// it pays, when it is taxable, for the invoice that pays it (the customer's with Customer Pays Warranty Tax); the tax is
		/// worked out on the invoice by the tab's tax method (CompleteForPrinting).
		/// </summary>
		private double Integ_Warranty(long WO_ID, DataRow item, DataTable lines, DataTable osrs, bool ForWarranty,
			ref double parts, ref double labor, ref double osr, ref double shipIn, ref double shipOut, ref double partsTaxable)
		{
			DataTable t = WOData.Table(inv_dbString, "SELECT * FROM WO_Warranty_ForWO WHERE fid = @fid AND warranty = @w", "@fid", WO_ID, "@w", item["warranty"].ToString());
			DataRow w = t.Rows.Count > 0 ? t.Rows[0] : null;
			bool payLabor = w == null || Integ_Flag(w["pay_labor"]), payParts = w == null || Integ_Flag(w["pay_parts"]), payShip = w == null || Integ_Flag(w["pay_shipping"]);
			string pricing = w == null ? "" : w["part_pricing"].ToString();
			DataRow[] itemLines = lines.Select("wo_estimate_id = " + Convert.ToInt64(item["id"]));
			double osrLabor = 0, osrParts = 0;
			foreach (DataRow o in osrs.Select("wo_estimate_id = " + Convert.ToInt64(item["id"])))
			{
				osrLabor += Integ_Num(o["labor_charge"]); osrParts += Integ_Num(o["parts_charge"]);
			}
			double wLabor = w != null && Integ_Flag(w["use_labor_rate"]) ? Integ_Num(item["hours_worked"]) * Integ_Num(w["labor_rate"]) : labor;
			double wParts = parts, wTaxable = partsTaxable;
			if (pricing == "Part Cost" || pricing == "Part % Over Cost")
			{
				wParts = wTaxable = 0;
				foreach (DataRow l in itemLines)
				{
					// % over cost is a fraction (20% = 0.2)
					double price = Integ_Num(l["cost"]) * (pricing == "Part Cost" ? 1 : 1 + Integ_Num(w["part_over_cost"]));
					if (ForWarranty) { l["price_each"] = price; l["extended"] = Integ_Num(l["qty"]) * price; }
					wParts += Integ_Num(l["qty"]) * price;
					if (Integ_Flag(l["taxable"])) wTaxable += Integ_Num(l["qty"]) * price;
				}
			}
			double taxed = w == null || !Integ_Flag(w["taxable"]) || Integ_Flag(w["cust_pays_tax"]) == ForWarranty ? 0
				: (payLabor ? wLabor + osrLabor : 0) + (payParts ? wTaxable + osrParts : 0) + (payShip ? shipIn + shipOut : 0);
			if (ForWarranty) { labor = wLabor; parts = wParts; partsTaxable = wTaxable; }
			if (payLabor != ForWarranty) labor = osrLabor = 0;
			if (payParts != ForWarranty)
			{
				parts = partsTaxable = osrParts = 0;
				foreach (DataRow l in itemLines) { l["price_each"] = 0; l["extended"] = 0; l["billed"] = false; }
			}
			if (payShip != ForWarranty) shipIn = shipOut = 0;
			osr = osrLabor + osrParts;
			return taxed;
		}

		/// <summary>
		/// The part's price: its cost on an internal order; else its retail price (with Use Dealer Prices the master part's
		/// dealer price, when it has a dealer percent) less its own discount (a fraction), or with the order's parts discount
		/// less that discount whatever its own, or that percent over its cost.
		/// </summary>
		private double Integ_Price(DataRow p)
		{
			if (Integ_Opt("is_internal")) return Integ_Num(p["cost"]);
			double price = Integ_Num(p["retail_price"]);
			bool own = Integ_Flag(p["discount_use"]);
			if (Integ_Opt("use_dealer"))
			{
				EBisLib.Records.MasterParts.General mp = new EBisLib.Records.MasterParts.General(inv_dbString, inv_UserName, inv_Opt["loc_id"].ToString());
				mp.Load(p["part_number"].ToString());
				if (mp.DealerPercent != 0) { price = mp.DealerPrice; own = false; }
			}
			if (Integ_Opt("dis_parts_use"))
				return Integ_Opt("dis_parts_cost") ? CalvaTia.Math.PricingCalcs.GetDealerPrice(Integ_Opt("no_markup"), true, Integ_Num(p["cost"]), price, Integ_OptNum("dis_parts"))
					: price * (1 - Integ_OptNum("dis_parts"));
			return own ? price * (1 - Integ_Num(p["discount"])) : price;
		}

		/// <summary>The labor line's rate an hour: the technician's cost an hour (Users.cost) on an internal order, else the order's special rate when it bills one.</summary>
		private double Integ_Rate(DataRow l)
		{
			if (Integ_Opt("is_internal")) return WOData.Dbl(inv_dbString, "SELECT isnull(max(cost),0) FROM Users WHERE username = @u", "@u", l["tech"].ToString());
			return Integ_Opt("special_rate_use") ? Integ_OptNum("special_rate") : Integ_Num(l["rate"]);
		}

		/// <summary>The quantity billed: the quantity used, or on an estimate the quantity needed while none is used.</summary>
		private double Integ_Qty(DataRow p)
		{
			double used = Integ_Num(p["qty_used"]);
			return inv_IsEstimate && used == 0 ? Integ_Num(p["qty_needed"]) : used;
		}

		private bool Integ_Opt(string Column)
		{
			return inv_Opt != null && Integ_Flag(inv_Opt[Column]);
		}

		private double Integ_OptNum(string Column)
		{
			return inv_Opt == null ? 0 : Integ_Num(inv_Opt[Column]);
		}

		/// <summary>The invoice's discount line: what the order's pricing options gave, in the counter sale invoice's words.</summary>
		private static string Integ_DiscountText(DataRow o)
		{
			string ship = Integ_Flag(o["ship_nocharge"]) ? "Shipping is not charged" : "";
			if (Integ_Flag(o["is_internal"])) return CalvaTia.Formatting.Formatting.AddLineToString("These prices are billed at cost", ship);
			string s = "";
			if (Integ_Flag(o["use_dealer"])) s = CalvaTia.Formatting.Formatting.AddLineToString(s, "These parts prices reflect your dealer discount");
			if (Integ_Flag(o["dis_parts_use"]))
				s = CalvaTia.Formatting.Formatting.AddLineToString(s, Integ_Flag(o["dis_parts_cost"]) ? "These parts prices reflect your " + Integ_Num(o["dis_parts"]).ToString("p2") + " over cost discount"
					: "These parts prices reflect a discount of " + Integ_Num(o["dis_parts"]).ToString("p2"));
			if (Integ_Num(o["dis_parts_flat"]) > 0) s = CalvaTia.Formatting.Formatting.AddLineToString(s, "A parts discount of " + Integ_Num(o["dis_parts_flat"]).ToString("n2") + " is taken off");
			if (Integ_Flag(o["dis_labor_use"])) s = CalvaTia.Formatting.Formatting.AddLineToString(s, "These labor prices reflect a discount of " + Integ_Num(o["dis_labor"]).ToString("p2"));
			if (Integ_Num(o["dis_labor_flat"]) > 0) s = CalvaTia.Formatting.Formatting.AddLineToString(s, "A labor discount of " + Integ_Num(o["dis_labor_flat"]).ToString("n2") + " is taken off");
			return CalvaTia.Formatting.Formatting.AddLineToString(s, ship);
		}

		private static double Integ_Sum(DataTable t, string Column)
		{
			double s = 0;
			foreach (DataRow r in t.Rows) s += Integ_Num(r[Column]);
			return s;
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
