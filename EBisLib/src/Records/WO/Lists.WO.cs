/*
 * The lists of the W/O screens that find and follow orders: the orders of a location (open or all,
 * work orders or repair orders, orders or quotes) found by a field, the items missing sign-offs, the
 * items over their estimated hours, the parts not checked in, the running timers, the technicians'
 * logs, and the rows of the big export. Each list's first column is the id the screen opens.
 */
using System;
using System.Data;

namespace EBisLib.Records.WO
{
	public partial class Lists
	{
		/// <summary>
		/// The orders of the location (every location with AllLocations): id, work_order, nnumber, primary_customer, status, date_created, due_by.
		/// OpenOnly keeps the open ones; SearchField ("nnumber", "serial", "customer", "discrep", "caction", "part_number", "customer_po",
		/// "ro_part_number", "ro_serial") with SearchFor narrows them to those holding the text.
		/// </summary>
		public static DataTable ListOrders(string dbString, string LocationID, bool AllLocations, bool IsRepairOrder, bool IsQuote, bool OpenOnly, string SearchField, string SearchFor, string Department)
		{
			string where = "o.is_ro = @ro AND o.is_quote = @q";
			if (!AllLocations) where += " AND o.loc_id = @loc";
			if (OpenOnly) where += " AND isnull(o.status_type,'Open') = 'Open'";
			if (Department != "") where += " AND EXISTS (SELECT id FROM WO_Estimate WHERE fid = o.id AND depart = @dep)";
			switch (SearchField)
			{
				case "nnumber": where += " AND o.nnumber LIKE @s"; break;
				case "serial": where += " AND EXISTS (SELECT id FROM Aircraft a WHERE a.nnumber = o.nnumber AND a.serial LIKE @s)"; break;
				case "customer": where += " AND o.primary_customer LIKE @s"; break;
				case "discrep": where += " AND EXISTS (SELECT id FROM WO_Estimate e WHERE e.fid = o.id AND e.discrep LIKE @s)"; break;
				case "caction": where += " AND EXISTS (SELECT id FROM WO_Estimate e WHERE e.fid = o.id AND e.caction LIKE @s)"; break;
				case "part_number": where += " AND EXISTS (SELECT p.id FROM WO_Parts p JOIN WO_Estimate e ON e.id = p.fid WHERE e.fid = o.id AND p.part_number LIKE @s)"; break;
				case "customer_po": where += " AND o.customer_po LIKE @s"; break;
				case "ro_part_number": where += " AND EXISTS (SELECT id FROM WO_RO_Info r WHERE r.fid = o.id AND (r.acc_partnumber LIKE @s OR r.prop_partnumber LIKE @s OR r.cyl_partnumber LIKE @s))"; break;
				case "ro_serial": where += " AND EXISTS (SELECT id FROM WO_RO_Info r WHERE r.fid = o.id AND (r.acc_serial LIKE @s OR r.eng_serial LIKE @s OR r.prop_hub_serial LIKE @s))"; break;
			}
			return WOData.Table(dbString,
				"SELECT o.id, o.work_order, o.nnumber, o.primary_customer, o.status, o.date_created, o.due_by FROM WO_Overview o WHERE " + where + " ORDER BY o.id DESC",
				"@ro", IsRepairOrder, "@q", IsQuote, "@loc", LocationID, "@dep", Department, "@s", "%" + (SearchFor ?? "") + "%");
		}

		private const string ItemCols = "SELECT e.id, o.work_order, o.nnumber, e.item_num, e.discrep, e.item_status";
		private const string ItemFrom = " FROM WO_Estimate e JOIN WO_Overview o ON o.id = e.fid WHERE o.loc_id = @loc AND isnull(o.status_type,'Open') = 'Open' AND o.is_quote = 0";

		/// <summary>The items of the open orders that miss the primary sign-off (the first in rank): id (the item), work_order, nnumber, item_num, discrep, item_status.</summary>
		public static DataTable ListMissingSignoffs(string dbString, string LocationID)
		{
			return WOData.Table(dbString, ItemCols + ItemFrom + " AND EXISTS (SELECT id FROM Options_Signoffs) AND NOT EXISTS (SELECT s.id FROM WO_Signoffs_ForWO s WHERE s.fid = e.id AND isnull(s.inspect_by,'') <> '' " +
				"AND s.name = (SELECT TOP 1 name FROM Options_Signoffs ORDER BY rnk, id)) ORDER BY o.work_order, e.item_num", "@loc", LocationID);
		}

		/// <summary>The items of the open orders whose logged hours are over their estimate: id, work_order, nnumber, item_num, discrep, item_status, est_hours, hrs_worked.</summary>
		public static DataTable ListExceedingHours(string dbString, string LocationID)
		{
			return WOData.Table(dbString, ItemCols + ", e.est_hours, (SELECT sum(v.time_hours) FROM WO_Service v WHERE v.fid = e.id) as hrs_worked" + ItemFrom +
				" AND e.est_hours > 0 AND (SELECT isnull(sum(v.time_hours),0) FROM WO_Service v WHERE v.fid = e.id) > e.est_hours ORDER BY o.work_order, e.item_num", "@loc", LocationID);
		}

		/// <summary>The parts of the open orders not checked in yet: id (the item), work_order, nnumber, item_num, part_number, descrip, qty_needed, qty_used, request_status.</summary>
		public static DataTable ListOutstandingParts(string dbString, string LocationID)
		{
			return WOData.Table(dbString, "SELECT e.id, o.work_order, o.nnumber, e.item_num, p.part_number, p.descrip, p.qty_needed, p.qty_used, p.request_status" + ItemFrom.Replace("FROM WO_Estimate e", "FROM WO_Parts p JOIN WO_Estimate e ON e.id = p.fid") +
				" AND p.qty_used < p.qty_needed ORDER BY o.work_order, e.item_num", "@loc", LocationID);
		}

		/// <summary>The timers running on items (of every location with AllLocations): id (the item), tech, work_order, item_num, nnumber, discrep, time_login.</summary>
		public static DataTable ListActiveTimers(string dbString, string LocationID, bool AllLocations)
		{
			return WOData.Table(dbString,
				"SELECT e.id, v.tech, o.work_order, e.item_num, o.nnumber, e.discrep, v.time_login FROM WO_Service v JOIN WO_Estimate e ON e.id = v.fid JOIN WO_Overview o ON o.id = e.fid " +
				"WHERE v.time_is_active = 1" + (AllLocations ? "" : " AND o.loc_id = @loc") + " ORDER BY v.tech", "@loc", LocationID);
		}

		/// <summary>The technicians' logs (of one technician, "" for all) between the dates: wo_estimate_id, tech_name, work_order, item_num, log_in, log_out, total_hours.</summary>
		public static DataTable ListTechLogs(string dbString, string Technician, DateTime From, DateTime To)
		{
			return WOData.Table(dbString,
				"SELECT wo_estimate_id, tech_name, work_order, item_num, log_in, log_out, total_hours FROM WO_TechLogs WHERE (@tech = '' OR tech_name = @tech) AND log_in >= @from AND log_in < @to ORDER BY log_in DESC",
				"@tech", Technician, "@from", From.Date, "@to", To.Date.AddDays(1));
		}

		/// <summary>Every item of the orders created between the dates with its order, labor, parts and outside repair amounts (the big export).</summary>
		public static DataTable BigExport(string dbString, string LocationID, DateTime From, DateTime To)
		{
			return WOData.Table(dbString,
				"SELECT e.id, o.work_order, o.is_ro, o.is_quote, o.status, o.nnumber, o.primary_customer, o.date_created, o.date_complete, e.item_num, e.discrep, e.caction, e.item_status, e.owner_auth, e.billing_method, e.est_hours, " +
				"isnull((SELECT sum(v.time_hours) FROM WO_Service v WHERE v.fid = e.id),0) as hrs_worked, isnull((SELECT sum(v.time_hours * v.rate) FROM WO_Service v WHERE v.fid = e.id),0) as labor, " +
				"isnull((SELECT sum(p.qty_used * p.retail_price_afterdiscount) FROM WO_Parts p WHERE p.fid = e.id),0) as parts, " +
				"isnull((SELECT sum(r.labor_charge + r.parts_charge) FROM WO_OutsideRepair r WHERE r.fid = e.id),0) as osr " +
				"FROM WO_Estimate e JOIN WO_Overview o ON o.id = e.fid WHERE o.loc_id = @loc AND o.date_created >= @from AND o.date_created < @to ORDER BY o.work_order, e.item_num",
				"@loc", LocationID, "@from", From.Date, "@to", To.Date.AddDays(1));
		}
	}

	/// <summary>The ATA codes the items are classed by (table WO_ATACodes: code, description, and the discrepancy and corrective action they fill in).</summary>
	public partial class ATACodes
	{
		/// <summary>id, code_name, code_description, category of every code.</summary>
		public static DataTable List(string dbString)
		{
			return WOData.Table(dbString, "SELECT id, code_name, CAST(code_description AS varchar(3999)) as code_description, category FROM WO_ATACodes ORDER BY code_name");
		}

		public static bool DoesExist(string dbString, string CodeName)
		{
			return WOData.Exists(dbString, "SELECT id FROM WO_ATACodes WHERE code_name = @c", "@c", CodeName);
		}

		public static long Add(string dbString, string CodeName, string Description)
		{
			return WOData.Insert(dbString, "INSERT INTO WO_ATACodes (code_name, code_description) VALUES (@c, @d)", "@c", CodeName, "@d", Description);
		}

		public static void Update(string dbString, long ID, string Description, string Category)
		{
			WOData.Exec(dbString, "UPDATE WO_ATACodes SET code_description = @d, category = @cat WHERE id = @id", "@d", Description, "@cat", Category, "@id", ID);
		}

		public static void Delete(string dbString, long ID)
		{
			WOData.Exec(dbString, "DELETE FROM WO_ATACodes_Aircraft WHERE fid = @id; DELETE FROM WO_ATACodes WHERE id = @id", "@id", ID);
		}
	}
}
