/*
 * The customer reports the customer screen runs (003 Customers): the e-mail addresses of the
 * customers whose aircraft have an inspection coming due, everything coming due on the aircraft
 * (dates, compliance items, A/D's, appliances) within the limits the user sets, and the billing
 * summary of a customer.
 */
using System;
using System.Data;
using EBisLib.Records.WO;

namespace EBisLib.Records.Customers.Reports
{
	/// <summary>Which upcoming date of the aircraft (Aircraft_Maint) a list is about; Upcoming_2_Years, Make_Only and Model_Only take every aircraft.</summary>
	public enum Upcoming_Type
	{
		Upcoming_2_Years,
		Upcoming_Annuals,
		Upcoming_Corrosion,
		Upcoming_Registrations,
		Upcoming_ELT,
		Upcoming_Far_91_411,
		Upcoming_Far_91_413,
		Upcoming_O2,
		Make_Only,
		Model_Only
	}

	/// <summary>The limits of the upcoming maintenance report (0 = no limit of that kind) and how it is shown.</summary>
	public struct strUpcoming_Maintenance_All
	{
		public bool HasInfo;
		public bool Continue;
		public bool Export;
		public bool FleetOnly;
		public int Next_Days;
		public int Next_Hrs;
		public int Next_Cycles;
		public int Next_Landings;
		public string RegNumber;
		public string SortBy;
		public string Text_Filters;
	}

	public partial class Reports
	{
		private static string DateColumn(Upcoming_Type Type)
		{
			switch (Type)
			{
				case Upcoming_Type.Upcoming_Annuals: return "next_annual";
				case Upcoming_Type.Upcoming_Corrosion: return "next_corrosion";
				case Upcoming_Type.Upcoming_Registrations: return "reg_expires";
				case Upcoming_Type.Upcoming_ELT: return "next_elt";
				case Upcoming_Type.Upcoming_Far_91_411: return "next_far411";
				case Upcoming_Type.Upcoming_Far_91_413: return "next_far413";
				case Upcoming_Type.Upcoming_O2: return "next_o2";
				default: return "";
			}
		}

		private static string JoinEmails(DataTable t)
		{
			string s = "";
			foreach (DataRow r in t.Rows)
			{
				string e = r[0].ToString().Trim();
				if (e != "" && ("; " + s + ";").IndexOf("; " + e + ";") < 0)
					s += (s == "" ? "" : "; ") + e;
			}
			return s;
		}

		/// <summary>The e-mail addresses ("; " between them) of the active customers whose aircraft have that date within DaysAhead days (a helicopter's registration expiry in Aircraft_Maint_Helicopter).</summary>
		public static string UpcomingList_EmailAddresses(string ConnectionString, Upcoming_Type Type, int DaysAhead)
		{
			string col = DateColumn(Type);
			string q = "SELECT DISTINCT c.email FROM Customers c, AC_Owner o" + (col == "" ? "" : Type == Upcoming_Type.Upcoming_Registrations ?
				", (SELECT nnumber, is_wo, reg_expires FROM Aircraft_Maint UNION ALL SELECT nnumber, 0, reg_expires FROM Aircraft_Maint_Helicopter WHERE wo_id = 0) m" : ", Aircraft_Maint m") + " WHERE o.fid = c.id AND c.inactive = 0 AND isnull(c.email,'') <> ''";
			if (col != "")
				q += " AND m.nnumber = o.nnumber AND m.is_wo = 0 AND m." + col + " IS NOT NULL AND m." + col + " <= @limit";
			return JoinEmails(WOData.Table(ConnectionString, q + " ORDER BY c.email", "@limit", DateTime.Today.AddDays(DaysAhead)));
		}

		/// <summary>The e-mail addresses of the active customers with an aircraft of that make (or that model).</summary>
		public static string UpcomingList_EmailAddresses_MakeOrModelOnly(string ConnectionString, string Make, string Model)
		{
			return JoinEmails(WOData.Table(ConnectionString, "SELECT DISTINCT c.email FROM Customers c, AC_Owner o, Aircraft a WHERE o.fid = c.id AND a.nnumber = o.nnumber " +
				"AND c.inactive = 0 AND isnull(c.email,'') <> '' AND " + ((Make ?? "") != "" ? "a.make = @v" : "a.model = @v") + " ORDER BY c.email",
				"@v", (Make ?? "") != "" ? Make : (Model ?? "")));
		}

		/// <summary>
		/// Everything coming due within the limits: sort_type (what it falls due by: 1 date, 2 time, 3 cycles, 4 landings), nnumber, type, info, due_date,
		/// duein_tt, duein_cycles, duein_landings; aircraft marked to be hidden on upcoming reports are left out.
		/// </summary>
		public static DataTable Upcoming_Maintenance_All(string ConnectionString, strUpcoming_Maintenance_All Settings)
		{
			DataTable t = new DataTable("Upcoming");
			foreach (string c in new string[] { "sort_type", "nnumber", "type", "info" })
				t.Columns.Add(c, typeof(string));
			t.Columns.Add("due_date", typeof(DateTime));
			foreach (string c in new string[] { "duein_tt", "duein_cycles", "duein_landings" })
				t.Columns.Add(c, typeof(double));

			DataTable acs = WOData.Table(ConnectionString, "SELECT a.nnumber FROM Aircraft a WHERE a.hide_upcoming = 0" + (Settings.FleetOnly ? " AND a.is_fleet = 1" : "") +
				((Settings.RegNumber ?? "") != "" ? " AND a.nnumber = @n" : "") + " ORDER BY a.nnumber", "@n", Settings.RegNumber ?? "");
			DateTime limit = DateTime.Today.AddDays(Settings.Next_Days);
			foreach (DataRow ac in acs.Rows)
			{
				string reg = ac[0].ToString();
				Compliance.Inspection.Recalculate(ConnectionString, reg);
				double[] cur = Compliance.Inspection.CurrentTimes(ConnectionString, reg);
				if (Settings.Next_Days > 0)
				{
					DataTable m = WOData.Table(ConnectionString, "SELECT TOP 1 m.next_annual, m.next_elt, m.next_corrosion, m.next_o2, m.next_far411, m.next_far413, " +
						(Aircraft.TypeOfEngine_Enum(ConnectionString, reg) == MaintenanceType.Helicopter ? "h.reg_expires FROM Aircraft_Maint_Helicopter h LEFT JOIN Aircraft_Maint m ON m.nnumber = h.nnumber AND m.is_wo = 0 WHERE h.nnumber = @n AND h.wo_id = 0" :
						"m.reg_expires FROM Aircraft_Maint m WHERE m.nnumber = @n AND m.is_wo = 0"), "@n", reg);
					string[] names = { "Annual", "ELT", "Corrosion", "O/2", "FAR 91.411", "FAR 91.413", "Registration" };
					for (int i = 0; m.Rows.Count > 0 && i < names.Length; i++)
					{
						if (m.Rows[0][i] != DBNull.Value && Convert.ToDateTime(m.Rows[0][i]) <= limit)
							t.Rows.Add(new object[] { "1", reg, names[i], names[i] + " due", m.Rows[0][i], 0, 0, 0 });
					}
					foreach (DataRow r in WOData.Table(ConnectionString, "SELECT c.name, c.due_next_date FROM Compliance_Insp c, Aircraft a WHERE a.id = c.f_id AND a.nnumber = @n " +
						"AND isnull(c.inactive,0) = 0 AND c.due_next_date IS NOT NULL AND c.due_next_date <= @limit", "@n", reg, "@limit", limit).Rows)
						t.Rows.Add(new object[] { "1", reg, "Compliance: Inspection", r["name"], r["due_next_date"], 0, 0, 0 });
					foreach (DataRow r in WOData.Table(ConnectionString, "SELECT ad_num, name, reoccur_date FROM Aircraft_ADs WHERE nnumber = @n AND is_recurring = 1 " +
						"AND reoccur_date IS NOT NULL AND reoccur_date <= @limit", "@n", reg, "@limit", limit).Rows)
						t.Rows.Add(new object[] { "1", reg, "A/D", r["ad_num"] + " " + r["name"], r["reoccur_date"], 0, 0, 0 });
					foreach (DataRow r in WOData.Table(ConnectionString, "SELECT name, date_due FROM Aircraft_Appliances WHERE nnumber = @n AND date_due IS NOT NULL AND date_due <= @limit",
						"@n", reg, "@limit", limit).Rows)
						t.Rows.Add(new object[] { "1", reg, "Appliance", r["name"], r["date_due"], 0, 0, 0 });
				}
				if (Settings.Next_Hrs > 0)
				{
					foreach (string[] q in new string[][] { new string[] { "Compliance_Insp", "Compliance: Inspection", "due_ntrvl_hrs" },
						new string[] { "Compliance_Airframe", "Compliance: Airframe", "time_limit" }, new string[] { "Compliance_Engine", "Compliance: Engine", "time_limit" } })
					{
						foreach (DataRow r in WOData.Table(ConnectionString, "SELECT c.name, c.due_next_hrs FROM " + q[0] + " c, Aircraft a WHERE a.id = c.f_id AND a.nnumber = @n " +
							"AND isnull(c.inactive,0) = 0 AND c." + q[2] + " > 0 AND c.due_next_hrs <= @hrs", "@n", reg, "@hrs", (double)Settings.Next_Hrs).Rows)
							t.Rows.Add(new object[] { "2", reg, q[1], r["name"], DBNull.Value, r["due_next_hrs"], 0, 0 });
					}
					foreach (DataRow r in WOData.Table(ConnectionString, "SELECT ad_num, name, reoccur_time FROM Aircraft_ADs WHERE nnumber = @n AND is_recurring = 1 " +
						"AND reoccur_time > 0 AND reoccur_time <= @tt", "@n", reg, "@tt", cur[0] + Settings.Next_Hrs).Rows)
						t.Rows.Add(new object[] { "2", reg, "A/D", r["ad_num"] + " " + r["name"], DBNull.Value, Convert.ToDouble(r["reoccur_time"]) - cur[0], 0, 0 });
					foreach (DataRow r in WOData.Table(ConnectionString, "SELECT name, time_due FROM Aircraft_Appliances WHERE nnumber = @n AND time_due > 0 AND time_due <= @tt",
						"@n", reg, "@tt", cur[0] + Settings.Next_Hrs).Rows)
						t.Rows.Add(new object[] { "2", reg, "Appliance", r["name"], DBNull.Value, Convert.ToDouble(r["time_due"]) - cur[0], 0, 0 });
				}
				if (Settings.Next_Cycles > 0)
				{
					foreach (DataRow r in WOData.Table(ConnectionString, "SELECT c.name, c.due_next_cycles FROM Compliance_Engine c, Aircraft a WHERE a.id = c.f_id AND a.nnumber = @n " +
						"AND isnull(c.inactive,0) = 0 AND c.time_limit_cycles > 0 AND c.due_next_cycles <= @c", "@n", reg, "@c", (double)Settings.Next_Cycles).Rows)
						t.Rows.Add(new object[] { "3", reg, "Compliance: Engine", r["name"], DBNull.Value, 0, r["due_next_cycles"], 0 });
				}
				if (Settings.Next_Landings > 0)
				{
					foreach (DataRow r in WOData.Table(ConnectionString, "SELECT c.name, c.due_next_cycles FROM Compliance_Airframe c, Aircraft a WHERE a.id = c.f_id AND a.nnumber = @n " +
						"AND isnull(c.inactive,0) = 0 AND c.cycles_use = 1 AND c.due_next_cycles <= @l", "@n", reg, "@l", (double)Settings.Next_Landings).Rows)
						t.Rows.Add(new object[] { "4", reg, "Compliance: Airframe", r["name"], DBNull.Value, 0, 0, r["due_next_cycles"] });
				}
				// the active helicopter compliance items, due as their screens count it (as the W/O's Upcoming Maintenance takes them)
				foreach (DataRow h in Estimate.UpcomingItems_Heli(ConnectionString, reg, 0, "").Rows)
				{
					string type = "Compliance (H): " + new string[] { "Inspection", "Airframe", "Engine" }[Convert.ToInt32(h["type"]) - 13];
					if (Settings.Next_Days > 0 && h["due_date"] != DBNull.Value && Convert.ToDateTime(h["due_date"]) <= limit)
						t.Rows.Add(new object[] { "1", reg, type, h["name"], h["due_date"], 0, 0, 0 });
					if (Settings.Next_Hrs > 0 && h["duein_tt"] != DBNull.Value && Convert.ToDouble(h["duein_tt"]) <= Settings.Next_Hrs)
						t.Rows.Add(new object[] { "2", reg, type, h["name"], DBNull.Value, h["duein_tt"], 0, 0 });
					if (Settings.Next_Cycles > 0 && h["duein_cycles"] != DBNull.Value && Convert.ToDouble(h["duein_cycles"]) <= Settings.Next_Cycles)
						t.Rows.Add(new object[] { "3", reg, type, h["name"], DBNull.Value, 0, h["duein_cycles"], 0 });
				}
			}
			string sort = Settings.SortBy == "Reg. Number" ? "nnumber, type" : Settings.SortBy == "Item Type" ? "type, nnumber" : "sort_type, nnumber";
			DataView v = new DataView(t, "", sort + ", due_date, duein_tt", DataViewRowState.CurrentRows);
			return v.ToTable();
		}

		/// <summary>
		/// The invoices of a customer in a date range (work orders, repair orders and OTC as asked), one row each: currency_name,
		/// invoice_type (WO, RO or OTC), invoice, labor, parts, ship_total, add_charges_total, tax, deposit, amount_due_after_deposit,
		/// total_hours_worked; for the printout also invoice_key (type and number, which the printout groups on) and the part columns,
		/// with ShowParts one more row of the order for each part used on its billed items. By currency_name (the order's or OTC invoice's
		/// currency, else the default one), which the printout groups and sums on.
		/// </summary>
		public static DataTable BillingSummary(string ConnectionString, string CustomerName, bool WO, bool RO, bool OTC, string FromDate, string ToDate, bool ShowParts, bool Export)
		{
			object from = WOData.Date(FromDate), to = WOData.Date(ToDate);
			DataTable t = new DataTable("BillingSummary");
			foreach (string c in new string[] { "currency_name", "invoice_type", "invoice" })
				t.Columns.Add(c, typeof(string));
			foreach (string c in new string[] { "labor", "parts", "ship_total", "add_charges_total", "tax", "deposit", "amount_due_after_deposit", "total_hours_worked" })
				t.Columns.Add(c, typeof(double));
			if (!Export)
			{
				foreach (string c in new string[] { "part_number", "descrip", "serial" })
					t.Columns.Add(c, typeof(string));
				foreach (string c in new string[] { "qty_used", "retail", "total_retail" })
					t.Columns.Add(c, typeof(double));
				t.Columns.Add("invoice_key", typeof(string), "invoice_type + ' ' + invoice");
			}
			// each invoice in its order's (or OTC invoice's) currency, else the default currency
			string defCurrency = LanraRel.Config.Currency_Default.GetDefault(ConnectionString);
			if (WO || RO)
			{
				foreach (DataRow r in WOData.Table(ConnectionString, "SELECT o.id, o.is_ro, o.work_order, isnull(o.currency_override,'') as currency_override, t.total_labor, t.total_parts, t.total_shipping, t.total_addcharges, t.total_tax, t.total_deposit, " +
					"t.total_amount, t.total_hours FROM Customers_Totals_WORO t, WO_Overview o WHERE o.id = t.wo_id AND t.customer_name = @name AND t.date_processed >= @from AND t.date_processed <= @to ORDER BY o.is_ro, o.work_order",
					"@name", CustomerName ?? "", "@from", from, "@to", to).Rows)
				{
					bool isRO = Convert.ToBoolean(r["is_ro"]);
					if ((isRO && !RO) || (!isRO && !WO))
						continue;
					DataRow n = t.NewRow();
					n["currency_name"] = r["currency_override"].ToString() != "" ? r["currency_override"].ToString() : defCurrency;
					n["invoice_type"] = isRO ? "RO" : "WO";
					n["invoice"] = r["work_order"];
					n["labor"] = r["total_labor"]; n["parts"] = r["total_parts"]; n["ship_total"] = r["total_shipping"]; n["add_charges_total"] = r["total_addcharges"];
					n["tax"] = r["total_tax"]; n["deposit"] = r["total_deposit"];
					n["amount_due_after_deposit"] = Convert.ToDouble(r["total_amount"]) - Convert.ToDouble(r["total_deposit"]);
					n["total_hours_worked"] = r["total_hours"];
					t.Rows.Add(n);
					if (!ShowParts || Export)
						continue;
					// the parts used on the order's items the invoice bills (authorized "Yes", not "No Charge", not under warranty; a kit as one line),
					// at their retail less their discount
					foreach (DataRow p in WOData.Table(ConnectionString, "SELECT p.part_number, p.descrip, p.new_sn, p.qty_used, CASE WHEN p.discount_use = 1 THEN p.retail_price * (1 - p.discount) " +
						"ELSE p.retail_price END as retail FROM WO_Parts p, WO_Estimate e WHERE e.id = p.fid AND e.fid = @id AND p.kit_part_is = 0 AND p.qty_used <> 0 " +
						"AND e.owner_auth = @yes AND isnull(e.billing_method,'') <> @nc AND isnull(e.warranty_use,0) = 0 ORDER BY e.item_num, p.id",
						"@id", r["id"], "@yes", "Yes", "@nc", "No Charge").Rows)
					{
						DataRow d = t.NewRow();
						d.ItemArray = n.ItemArray;
						d["part_number"] = p["part_number"]; d["descrip"] = p["descrip"]; d["serial"] = p["new_sn"]; d["qty_used"] = p["qty_used"]; d["retail"] = p["retail"];
						d["total_retail"] = Convert.ToDouble(p["qty_used"]) * Convert.ToDouble(p["retail"]);
						t.Rows.Add(d);
					}
				}
			}
			if (OTC)
			{
				foreach (DataRow r in WOData.Table(ConnectionString, "SELECT o.num, isnull(o.currency_override,'') as currency_override, t.total_parts, t.total_shipping, t.total_allothercharges, t.total_tax, t.total_deposit, t.total_balance " +
					"FROM Customers_Totals_OTC t, OTC_Overview o, Customers_OTCInfo i, Customers c WHERE o.id = t.otc_id AND i.cust_id = o.cust_id AND c.id = i.fid AND c.name = @name " +
					"AND o.is_invoice = 1 AND t.date_processed >= @from AND t.date_processed <= @to ORDER BY o.num", "@name", CustomerName ?? "", "@from", from, "@to", to).Rows)
				{
					t.Rows.Add(new object[] { r["currency_override"].ToString() != "" ? r["currency_override"].ToString() : defCurrency, "OTC", r["num"].ToString(), 0, r["total_parts"], r["total_shipping"], r["total_allothercharges"], r["total_tax"], r["total_deposit"], r["total_balance"], 0 });
				}
			}
			// the printout groups on currency_name: its rows by currency, each currency's in the order added
			t.DefaultView.Sort = "currency_name";
			return t.DefaultView.ToTable();
		}
	}
}
