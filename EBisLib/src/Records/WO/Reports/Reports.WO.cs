/*
 * The data of the work order printouts and lists that the order screens ask for.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using EBisLib.Records.WO;

namespace EBisLib.Records.WO.Reports
{
	public partial class Reports
	{
		/// <summary>The parts and outside repairs given to technicians between two dates: work_order, item_num, part_number, descrip, pull_given_to, pull_given_by, pull_given_date.</summary>
		public static DataTable PartsPullTicket_ForTechnicians(string dbString, string LocationID, string DateFrom, string DateTo)
		{
			return WOData.Table(dbString,
				"SELECT o.work_order, e.item_num, p.part_number, p.descrip, p.pull_given_to, p.pull_given_by, p.pull_given_date FROM WO_Parts p JOIN WO_Estimate e ON e.id = p.fid JOIN WO_Overview o ON o.id = e.fid " +
				"WHERE o.loc_id = @loc AND p.pull_given_date >= @from AND p.pull_given_date < @to " +
				"UNION ALL SELECT o.work_order, e.item_num, r.part_number, r.descrip, r.pull_given_to, r.pull_given_by, r.pull_given_date FROM WO_OutsideRepair r JOIN WO_Estimate e ON e.id = r.fid JOIN WO_Overview o ON o.id = e.fid " +
				"WHERE o.loc_id = @loc AND r.pull_given_date >= @from AND r.pull_given_date < @to ORDER BY 5, 7",
				"@loc", LocationID, "@from", Convert.ToDateTime(DateFrom).Date, "@to", Convert.ToDateTime(DateTo).Date.AddDays(1));
		}

		/// <summary>
		/// The items of the open orders (or repair orders) of the location whose status is one of StatusList (quoted as in
		/// SQL, 'Open','Can''t Fix'): work_order, nnumber, item_num, discrep, item_status, due_by, est_hours, hrs_worked, hrs_remaining;
		/// Sort 0 by order and item, 1 by due date, 2 by the hours left.
		/// </summary>
		public static DataTable ItemsOnOpenWOs(string dbString, string LocationID, string CompanyName, bool IsRepairOrder, string StatusList, int Sort)
		{
			System.Collections.Generic.List<object> p = new System.Collections.Generic.List<object>(new object[] { "@loc", LocationID, "@ro", IsRepairOrder });
			string inList = "";
			string[] statuses = (StatusList ?? "").Length < 2 ? new string[0] : StatusList.Substring(1, StatusList.Length - 2).Split(new string[] { "','" }, StringSplitOptions.None);
			for (int i = 0; i < statuses.Length; i++)
			{
				inList += (i == 0 ? "" : ", ") + "@s" + i;
				p.Add("@s" + i);
				p.Add(statuses[i].Replace("''", "'"));
			}
			if (inList == "")
				inList = "''";
			string order = Sort == 1 ? "o.due_by, o.work_order, e.item_num" : Sort == 2 ? "hrs_remaining, o.work_order, e.item_num" : "o.work_order, e.item_num";
			return WOData.Table(dbString,
				"SELECT o.work_order, o.nnumber, e.item_num, e.discrep, e.item_status, o.due_by, e.est_hours, " +
				"isnull((SELECT sum(s.time_hours) FROM WO_Service s WHERE s.fid = e.id),0) as hrs_worked, " +
				"e.est_hours - isnull((SELECT sum(s.time_hours) FROM WO_Service s WHERE s.fid = e.id),0) as hrs_remaining " +
				"FROM WO_Estimate e JOIN WO_Overview o ON o.id = e.fid WHERE o.loc_id = @loc AND o.is_ro = @ro AND o.is_quote = 0 AND isnull(o.status_type,'Open') = 'Open' " +
				"AND isnull(e.item_status,'Open') IN (" + inList + ") ORDER BY " + order, p.ToArray());
		}

		/// <summary>
		/// The on the job training logged by a technician (all, or signed off between the dates): work_order, item_num, caction,
		/// training_signoff, training_signoff_date, ia_num, ata_code, hrs_worked, aircraft_make, aircraft_model.
		/// </summary>
		public static DataTable OnTheJobTraining(string dbString, string Technician, bool UseRange, string DateFrom, string DateTo)
		{
			DateTime from = new DateTime(1753, 1, 1), to = new DateTime(9999, 12, 31);
			if (UseRange)
			{
				from = Convert.ToDateTime(DateFrom).Date;
				to = Convert.ToDateTime(DateTo).Date.AddDays(1);
			}
			return WOData.Table(dbString,
				"SELECT o.work_order, e.item_num, e.caction, s.training_signoff, s.training_signoff_date, isnull(u.cert_number,'') as ia_num, e.ata_code, s.time_hours as hrs_worked, " +
				"isnull(a.make,'') as aircraft_make, isnull(a.model,'') as aircraft_model " +
				"FROM WO_Service s JOIN WO_Estimate e ON e.id = s.fid JOIN WO_Overview o ON o.id = e.fid LEFT JOIN Aircraft a ON a.nnumber = o.nnumber LEFT JOIN Users u ON u.username = s.training_signoff " +
				"WHERE s.tech = @tech AND s.is_training = 1" + (UseRange ? " AND s.training_signoff_date >= @from AND s.training_signoff_date < @to" : "") + " ORDER BY s.training_signoff_date",
				"@tech", Technician, "@from", from, "@to", to);
		}

		/// <summary>
		/// The technician experience report: the items of the completed orders of the location a technician logged time on,
		/// each filter left empty taking all (the order number, category, ATA code, aircraft make and model, the completion
		/// dates, corrective actions holding one of the texts): tech, work_order, date_complete, nnumber, aircraft_make,
		/// aircraft_model, item_num, category, ata_code, discrep, caction, hrs_worked.
		/// </summary>
		public static DataTable Technician_Experience(string dbString, string LocationID, string Technician, string WorkOrder, string Category, string ATACode,
			string Make, string Model, string DateFrom, string DateTo, System.Collections.ArrayList CorrectiveActions)
		{
			System.Collections.Generic.List<object> p = new System.Collections.Generic.List<object>(new object[] { "@loc", LocationID, "@tech", Technician ?? "", "@wo", WorkOrder ?? "",
				"@cat", Category ?? "", "@ata", ATACode ?? "", "@make", Make ?? "", "@model", Model ?? "",
				"@from", DateFrom == "" ? new DateTime(1753, 1, 1) : Convert.ToDateTime(DateFrom).Date, "@to", DateTo == "" ? new DateTime(9999, 12, 31) : Convert.ToDateTime(DateTo).Date.AddDays(1) });
			string cactions = "";
			for (int i = 0; CorrectiveActions != null && i < CorrectiveActions.Count; i++)
			{
				cactions += (i == 0 ? " AND (" : " OR ") + "e.caction LIKE @ca" + i;
				p.Add("@ca" + i);
				p.Add("%" + CorrectiveActions[i] + "%");
			}
			if (cactions != "")
				cactions += ")";
			return WOData.Table(dbString,
				"SELECT x.* FROM (SELECT s.tech, o.work_order, o.date_complete, o.nnumber, " +
				"isnull((SELECT TOP 1 a.make FROM Aircraft a WHERE a.nnumber = o.nnumber ORDER BY a.id),'') as aircraft_make, " +
				"isnull((SELECT TOP 1 a.model FROM Aircraft a WHERE a.nnumber = o.nnumber ORDER BY a.id),'') as aircraft_model, e.item_num, isnull(e.status,'') as category, " +
				"isnull(e.ata_code,'') as ata_code, e.discrep, e.caction, s.hrs_worked " +
				"FROM (SELECT fid, tech, sum(time_hours) as hrs_worked FROM WO_Service GROUP BY fid, tech) s JOIN WO_Estimate e ON e.id = s.fid JOIN WO_Overview o ON o.id = e.fid " +
				"WHERE o.loc_id = @loc AND o.is_quote = 0 AND o.status IN (SELECT status FROM WO_Status WHERE status_type = 'Completed') " +
				"AND (@tech = '' OR s.tech = @tech) AND (@wo = '' OR o.work_order = @wo) AND (@cat = '' OR e.status = @cat) AND (@ata = '' OR e.ata_code = @ata) " +
				"AND isnull(o.date_complete, @from) >= @from AND isnull(o.date_complete, @from) < @to" + cactions + ") x " +
				"WHERE (@make = '' OR x.aircraft_make = @make) AND (@model = '' OR x.aircraft_model = @model) ORDER BY x.tech, x.work_order, x.item_num",
				p.ToArray());
		}

		/// <summary>The pick lists of the technician experience report: technicians, orders, categories, ATA codes, makes, models.</summary>
		public static DataSet Technician_Experience_SupportLists(string dbString, string LocationID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@loc_id", LocationID ?? "");
			return CalvaTia.Data.AccessSP.DataSet_SP(dbString, "WO_TechExperienceLists", cmd);
		}

		#region Items
		private const string ItemCols =
			"e.id, e.item_num, e.discrep, e.caction, isnull(e.item_status,'') as status, isnull(e.item_notes,'') as item_notes, isnull(e.grouping,'') as grouping, isnull(e.depart,'') as depart, " +
			"isnull((SELECT TOP 1 s.inspect_by FROM WO_Signoffs_ForWO s WHERE s.fid = e.id ORDER BY s.inspect_date DESC),'') as inspect_by, " +
			"(SELECT TOP 1 s.inspect_date FROM WO_Signoffs_ForWO s WHERE s.fid = e.id ORDER BY s.inspect_date DESC) as inspect_date, " +
			"e.is_rii as rii, isnull((SELECT TOP 1 s.inspect_by FROM WO_Signoffs_ForWO s WHERE s.fid = e.id AND s.name = 'RII'),'') as rii_by, " +
			"(SELECT TOP 1 s.inspect_date FROM WO_Signoffs_ForWO s WHERE s.fid = e.id AND s.name = 'RII') as rii_date, " +
			"isnull((SELECT TOP 1 v.tech FROM WO_Service v WHERE v.fid = e.id GROUP BY v.tech ORDER BY sum(v.time_hours) DESC),'') as mostactive_tech, " +
			"(SELECT max(v.last_modified) FROM WO_Service v WHERE v.fid = e.id) as mostactive_techlastwrk ";

		/// <summary>
		/// The items of the order with what the item lists print: id, item_num, discrep, caction, status, item_notes, grouping, depart,
		/// inspect_by, inspect_date (the last sign-off), rii, rii_by, rii_date, mostactive_tech, mostactive_techlastwrk.
		/// </summary>
		public static DataTable BasicItemInfo(string dbString, long WO_ID)
		{
			return BasicItemInfo(dbString, WO_ID, "", "", false, "");
		}

		/// <summary>
		/// The items as BasicItemInfo lists them: only those missing the sign-off MissingSignoff, of the Department, needing a
		/// required inspection (RIIOnly); with ParticularSignoff, inspect_by and inspect_date are of that sign-off.
		/// </summary>
		public static DataTable BasicItemInfo(string dbString, long WO_ID, string MissingSignoff, string Department, bool RIIOnly, string ParticularSignoff)
		{
			string where = "WHERE e.fid = @wo";
			if (MissingSignoff != "")
				where += " AND NOT EXISTS (SELECT s.id FROM WO_Signoffs_ForWO s WHERE s.fid = e.id AND s.name = @miss AND isnull(s.inspect_by,'') <> '')";
			if (Department != "")
				where += " AND e.depart = @dep";
			if (RIIOnly)
				where += " AND e.is_rii = 1";
			DataTable t = WOData.Table(dbString, "SELECT " + ItemCols + "FROM WO_Estimate e " + where + " ORDER BY e.item_num",
				"@wo", WO_ID, "@miss", MissingSignoff, "@dep", Department);
			if (ParticularSignoff != "")
				foreach (DataRow r in t.Rows)
				{
					DataTable s = WOData.Table(dbString, "SELECT inspect_by, inspect_date FROM WO_Signoffs_ForWO WHERE fid = @e AND name = @n", "@e", Convert.ToInt64(r["id"]), "@n", ParticularSignoff);
					r["inspect_by"] = s.Rows.Count > 0 ? s.Rows[0]["inspect_by"] : "";
					r["inspect_date"] = s.Rows.Count > 0 ? s.Rows[0]["inspect_date"] : DBNull.Value;
				}
			return t;
		}

		/// <summary>The items with their status, in status then item order.</summary>
		public static DataTable ServiceList_ItemStatus(string dbString, long WO_ID)
		{
			DataTable t = BasicItemInfo(dbString, WO_ID);
			t.DefaultView.Sort = "status, item_num";
			return t.DefaultView.ToTable();
		}

		/// <summary>The items of one grouping with their status.</summary>
		public static DataTable GroupingList_ItemStatus(string dbString, long WO_ID, string Grouping)
		{
			DataTable t = BasicItemInfo(dbString, WO_ID);
			t.DefaultView.RowFilter = Grouping == "(All Items)" || Grouping == "" ? "" : "grouping = '" + Grouping.Replace("'", "''") + "'";
			t.DefaultView.Sort = "grouping, item_num";
			return t.DefaultView.ToTable();
		}

		/// <summary>The items of the groupings given one a line.</summary>
		public static DataTable GroupingList_ItemStatus_MultGroups(string dbString, long WO_ID, string Groupings)
		{
			DataTable t = BasicItemInfo(dbString, WO_ID);
			System.Collections.Generic.List<string> g = new System.Collections.Generic.List<string>((Groupings ?? "").Replace("\r", "").Split('\n'));
			for (int i = t.Rows.Count - 1; i >= 0; i--)
				if (!g.Contains(t.Rows[i]["grouping"].ToString()))
					t.Rows.RemoveAt(i);
			t.DefaultView.Sort = "grouping, item_num";
			return t.DefaultView.ToTable();
		}

		/// <summary>The sign-offs given on the order's items: item_num, discrep, caction, name, inspect_by, inspect_date.</summary>
		public static DataTable Signoffs(string dbString, long WO_ID)
		{
			return WOData.Table(dbString,
				"SELECT e.item_num, e.discrep, e.caction, s.name, s.inspect_by, s.inspect_date FROM WO_Estimate e LEFT JOIN WO_Signoffs_ForWO s ON s.fid = e.id WHERE e.fid = @wo ORDER BY e.item_num, s.inspect_date",
				"@wo", WO_ID);
		}

		/// <summary>The hour adjustments of the items: item_num, discrep, adjust_hrs, adjust_reason.</summary>
		public static DataTable ItemAdjustmentInfo(string dbString, long WO_ID)
		{
			return WOData.Table(dbString, "SELECT item_num, discrep, adjust_hrs, adjust_reason FROM WO_Estimate WHERE fid = @wo AND adjust_hrs <> 0 ORDER BY item_num", "@wo", WO_ID);
		}

		/// <summary>
		/// The items of the maintenance printout with the aircraft's line: work_order, nnumber, yearmakemodel, serial, ac_tt, airframe_lndgs,
		/// item_num, ata_code, discrep, caction, first_date_worked, lead_initials, inspect_initials, rii, rii_initials, maint_rpt_topdate_use_bottom;
		/// OpenOnly leaves out the finished items.
		/// </summary>
		public static DataTable WorkOrder_MaintenanceReport(string dbString, long WO_ID, bool OpenOnly)
		{
			return WOData.Table(dbString,
				"SELECT o.work_order, o.nnumber, ltrim(isnull(a.year,'') + ' ' + isnull(a.make,'') + ' ' + isnull(a.model,'')) as yearmakemodel, isnull(a.serial,'') as serial, " +
				"isnull(m.ac_tt,0) as ac_tt, isnull(m.airframe_lndgs,0) as airframe_lndgs, e.item_num, isnull(e.ata_code,'') as ata_code, e.discrep, e.caction, " +
				"(SELECT min(v.last_modified) FROM WO_Service v WHERE v.fid = e.id) as first_date_worked, " +
				"isnull((SELECT TOP 1 u.initials FROM WO_Service v JOIN Users u ON u.username = v.tech WHERE v.fid = e.id AND v.is_lead_tech = 1),'') as lead_initials, " +
				"isnull((SELECT TOP 1 u.initials FROM WO_Signoffs_ForWO s JOIN Users u ON u.username = s.inspect_by WHERE s.fid = e.id),'') as inspect_initials, " +
				"e.is_rii as rii, isnull((SELECT TOP 1 u.initials FROM WO_Signoffs_ForWO s JOIN Users u ON u.username = s.inspect_by WHERE s.fid = e.id AND s.name = 'RII'),'') as rii_initials, " +
				"CAST(0 AS bit) as maint_rpt_topdate_use_bottom " +
				"FROM WO_Estimate e JOIN WO_Overview o ON o.id = e.fid LEFT JOIN Aircraft a ON a.nnumber = o.nnumber LEFT JOIN Aircraft_Maint m ON m.wo_id = o.id AND m.is_wo = 1 " +
				"WHERE o.id = @wo" + (OpenOnly ? " AND isnull(e.item_status,'Open') NOT IN ('Finished', 'Continued')" : "") + " ORDER BY e.item_num", "@wo", WO_ID);
		}
		#endregion

		#region Parts
		private const string PartCols =
			"SELECT e.item_num, p.part_number, p.descrip, p.qty_needed, p.qty_used, p.qty_needed - p.qty_used as qty_remain, p.retail_price_afterdiscount as price_each, p.request_status, " +
			"isnull((SELECT sum(s.qty) FROM MParts_Stock s WHERE s.part_number = p.part_number AND s.loc_id = o.loc_id),0) " +
			"+ (SELECT count(*) FROM MParts_Serial r WHERE r.part_number = p.part_number AND r.loc_id = o.loc_id) as stock_qty " +
			"FROM WO_Parts p JOIN WO_Estimate e ON e.id = p.fid JOIN WO_Overview o ON o.id = e.fid WHERE o.id = @wo ";

		/// <summary>The parts of the order: item_num, part_number, descrip, qty_needed, qty_used, qty_remain, price_each, request_status, stock_qty.</summary>
		public static DataTable PartsList(string dbString, long WO_ID)
		{
			return WOData.Table(dbString, PartCols + "ORDER BY e.item_num, p.id", "@wo", WO_ID);
		}

		public static DataTable PartsList_JustItemNumber(string dbString, long WO_ID, int ItemNumber)
		{
			return WOData.Table(dbString, PartCols + "AND e.item_num = @n ORDER BY p.id", "@wo", WO_ID, "@n", ItemNumber);
		}

		/// <summary>The parts still needed on items the owner authorized (as PartsList, and wo_qty_need: the quantity still needed).</summary>
		public static DataTable AllPartsNeeded(string dbString, long WO_ID)
		{
			DataTable t = WOData.Table(dbString, PartCols + "AND e.owner_auth = 'Yes' AND p.qty_needed > p.qty_used ORDER BY e.item_num, p.id", "@wo", WO_ID);
			t.Columns.Add("wo_qty_need", typeof(double), "qty_remain");
			return t;
		}

		public static DataTable AllPartsNeeded_JustForItemNumber(string dbString, long WO_ID, int ItemNumber)
		{
			return WOData.Table(dbString, PartCols + "AND e.owner_auth = 'Yes' AND p.qty_needed > p.qty_used AND e.item_num = @n ORDER BY p.id", "@wo", WO_ID, "@n", ItemNumber);
		}

		/// <summary>The parts still needed that the stock holds enough of.</summary>
		public static DataTable AllPartsNeeded_InStock(string dbString, long WO_ID)
		{
			DataTable t = AllPartsNeeded(dbString, WO_ID);
			for (int i = t.Rows.Count - 1; i >= 0; i--)
				if (Convert.ToDouble(t.Rows[i]["stock_qty"]) < Convert.ToDouble(t.Rows[i]["qty_remain"]))
					t.Rows.RemoveAt(i);
			return t;
		}

		/// <summary>The parts still needed that the stock does not hold enough of: item_num, part_number, descrip, wo_qty_need, qty_to_order.</summary>
		public static DataTable AllPartsNeeded_NotInStock(string dbString, long WO_ID)
		{
			DataTable t = AllPartsNeeded(dbString, WO_ID);
			t.Columns.Add("qty_to_order", typeof(double));
			for (int i = t.Rows.Count - 1; i >= 0; i--)
			{
				double need = Convert.ToDouble(t.Rows[i]["qty_remain"]), stock = Convert.ToDouble(t.Rows[i]["stock_qty"]);
				if (stock >= need) { t.Rows.RemoveAt(i); continue; }
				t.Rows[i]["qty_to_order"] = need - Math.Max(0, stock);
			}
			return t;
		}

		/// <summary>The part kits on the order (as PartsList).</summary>
		public static DataTable AllPartKits(string dbString, long WO_ID)
		{
			return WOData.Table(dbString, PartCols + "AND p.kit_ov_is = 1 ORDER BY e.item_num, p.id", "@wo", WO_ID);
		}

		/// <summary>The parts not checked in yet (requested or ordered, as PartsList).</summary>
		public static DataTable OutstandingParts(string dbString, long WO_ID)
		{
			return WOData.Table(dbString, PartCols + "AND isnull(p.request_status,'') IN ('', 'Requested', 'Ordered') AND p.qty_used < p.qty_needed ORDER BY e.item_num, p.id", "@wo", WO_ID);
		}
		#endregion

		#region Outside repairs, tools, tags
		/// <summary>The outside repairs with what they earn: table 0 item_num, vendor, descrip, charge, cost, profit; table 1 the totals.</summary>
		public static DataSet OutsideRepairProfit(string dbString, long WO_ID)
		{
			return WOData.Set(dbString,
				"SELECT e.item_num, r.vendor, r.descrip, r.labor_charge + r.parts_charge as charge, r.labor_cost + r.parts_cost as cost, r.labor_charge + r.parts_charge - r.labor_cost - r.parts_cost as profit " +
				"FROM WO_OutsideRepair r JOIN WO_Estimate e ON e.id = r.fid WHERE e.fid = @wo ORDER BY e.item_num, r.id;" +
				"SELECT isnull(sum(r.labor_charge + r.parts_charge),0) as charge, isnull(sum(r.labor_cost + r.parts_cost),0) as cost FROM WO_OutsideRepair r JOIN WO_Estimate e ON e.id = r.fid WHERE e.fid = @wo",
				"@wo", WO_ID);
		}

		/// <summary>The outside repairs sent out on repair orders (a P/O number given): item_num, vendor, po_num, descrip, date_due.</summary>
		public static DataTable OutsideRepair_RepairOrders(string dbString, long WO_ID)
		{
			return WOData.Table(dbString, "SELECT e.item_num, r.vendor, r.po_num, r.descrip, r.date_due FROM WO_OutsideRepair r JOIN WO_Estimate e ON e.id = r.fid WHERE e.fid = @wo AND isnull(r.po_num,'') <> '' ORDER BY e.item_num",
				"@wo", WO_ID);
		}

		/// <summary>The tools used on the items: item_num, discrep, caction, tool_name, descrip, serial, certification, cal_date, label_date, location.</summary>
		public static DataTable Tools(string dbString, long WO_ID)
		{
			return WOData.Table(dbString,
				"SELECT e.item_num, e.discrep, e.caction, t.tool_name, t.descrip, t.serial, t.certification, t.calibration_date as cal_date, t.label_date, isnull(x.general_loc,'') as location " +
				"FROM WO_Tools t JOIN WO_Estimate e ON e.id = t.fid LEFT JOIN Tools x ON x.id = t.fid_tool WHERE e.fid = @wo ORDER BY e.item_num, t.id", "@wo", WO_ID);
		}

		/// <summary>The units of the repair order for its equipment tags (Cylinder = 1 to 6, -1 for all): work_order, customer, ro_type, make, model, serial.</summary>
		public static DataTable RO_TagPrinting(string dbString, long WO_ID, int Cylinder)
		{
			DataTable t = WOData.Table(dbString,
				"SELECT o.work_order, o.primary_customer as customer, r.ro_type, r.cyl_make as make, r.cyl_model as model, r.cyl_serial1, r.cyl_serial2, r.cyl_serial3, r.cyl_serial4, r.cyl_serial5, r.cyl_serial6, r.eng_serial, r.acc_serial " +
				"FROM WO_Overview o JOIN WO_RO_Info r ON r.fid = o.id WHERE o.id = @wo", "@wo", WO_ID);
			DataTable tags = new DataTable();
			foreach (string c in new string[] { "work_order", "customer", "ro_type", "make", "model", "serial" }) tags.Columns.Add(c);
			foreach (DataRow r in t.Rows)
			{
				if (Cylinder == 0)
					tags.Rows.Add(new object[] { r["work_order"], r["customer"], r["ro_type"], r["make"], r["model"], r["eng_serial"].ToString() + r["acc_serial"] });
				else
					for (int c = 1; c <= 6; c++)
						if ((Cylinder == -1 || Cylinder == c) && r["cyl_serial" + c].ToString() != "")
							tags.Rows.Add(new object[] { r["work_order"], r["customer"], r["ro_type"] + " #" + c, r["make"], r["model"], r["cyl_serial" + c] });
			}
			return tags;
		}
		#endregion

		#region Time
		private const string TimeCols =
			"SELECT e.item_num, e.discrep, e.caction, v.tech, v.time_hours, v.rate, v.time_hours * v.rate as amount, e.est_hours, " +
			"isnull((SELECT TOP 1 s.inspect_by FROM WO_Signoffs_ForWO s WHERE s.fid = e.id),'') as inspect_by " +
			"FROM WO_Service v JOIN WO_Estimate e ON e.id = v.fid WHERE e.fid = @wo ";

		/// <summary>The labor logged on the order: item_num, discrep, caction, tech, time_hours, rate, amount, est_hours, inspect_by.</summary>
		public static DataTable TimeReport_All(string dbString, long WO_ID)
		{
			return WOData.Table(dbString, TimeCols + "ORDER BY e.item_num, v.id", "@wo", WO_ID);
		}

		/// <summary>The technicians' logs of the order's items: item_num, tech, log_in, log_out, total_hours, discrep.</summary>
		public static DataTable TimeReport_ByItem_AllLogs(string dbString, long WO_ID)
		{
			return WOData.Table(dbString,
				"SELECT l.item_num, l.tech_name as tech, l.log_in, l.log_out, l.total_hours, e.discrep FROM WO_TechLogs l LEFT JOIN WO_Estimate e ON e.id = l.wo_estimate_id WHERE l.wo_overview_id = @wo ORDER BY l.item_num, l.log_in",
				"@wo", WO_ID);
		}

		/// <summary>The items whose logged hours are over their estimate: item_num, discrep, est_hours, hrs_worked, hrs_over.</summary>
		public static DataTable TimeReport_Overrun(string dbString, long WO_ID)
		{
			return WOData.Table(dbString,
				"SELECT e.item_num, e.discrep, e.est_hours, sum(v.time_hours) as hrs_worked, sum(v.time_hours) - e.est_hours as hrs_over FROM WO_Estimate e JOIN WO_Service v ON v.fid = e.id " +
				"WHERE e.fid = @wo GROUP BY e.item_num, e.discrep, e.est_hours HAVING sum(v.time_hours) > e.est_hours ORDER BY e.item_num", "@wo", WO_ID);
		}

		/// <summary>The technicians on each item with their hours on it (the hours of their labor lines, where the timers add theirs): item_num, discrep, caction, tech, hours, inspect_by.</summary>
		public static DataTable TimeReport_Tech(string dbString, long WO_ID)
		{
			return WOData.Table(dbString,
				"SELECT e.item_num, e.discrep, e.caction, v.tech, v.hours, isnull((SELECT TOP 1 s.inspect_by FROM WO_Signoffs_ForWO s WHERE s.fid = e.id),'') as inspect_by " +
				"FROM (SELECT fid, tech, sum(time_hours) as hours FROM WO_Service GROUP BY fid, tech) v JOIN WO_Estimate e ON e.id = v.fid WHERE e.fid = @wo ORDER BY e.item_num, v.tech", "@wo", WO_ID);
		}

		/// <summary>What each technician's hours cost: tech, reg_hrs, reg_cost_hr, reg_cost_total, ot_hrs, ot_cost_hr, ot_cost_total, total_cost.</summary>
		public static DataTable TimeReport_TechCost(string dbString, long WO_ID)
		{
			return WOData.Table(dbString,
				"SELECT v.tech, sum(v.time_hours) as reg_hrs, isnull(max(u.cost),0) as reg_cost_hr, sum(v.time_hours) * isnull(max(u.cost),0) as reg_cost_total, " +
				"sum(v.time_hours_overtime) as ot_hrs, isnull(max(u.cost),0) * 1.5 as ot_cost_hr, sum(v.time_hours_overtime) * isnull(max(u.cost),0) * 1.5 as ot_cost_total, " +
				"(sum(v.time_hours) + sum(v.time_hours_overtime) * 1.5) * isnull(max(u.cost),0) as total_cost " +
				"FROM WO_Service v JOIN WO_Estimate e ON e.id = v.fid LEFT JOIN Users u ON u.username = v.tech WHERE e.fid = @wo GROUP BY v.tech ORDER BY v.tech", "@wo", WO_ID);
		}

		/// <summary>The technicians' logs of the order by day (between the dates when UseRange): log_date, tech, item_num, total_hours.</summary>
		public static DataTable TimeReport_ByDayForTechnician(string dbString, long WO_ID, bool UseRange, string DateFrom, string DateTo)
		{
			DateTime from = UseRange ? Convert.ToDateTime(DateFrom).Date : new DateTime(1753, 1, 1), to = UseRange ? Convert.ToDateTime(DateTo).Date.AddDays(1) : new DateTime(9999, 12, 31);
			return WOData.Table(dbString,
				"SELECT l.log_in as log_date, l.tech_name as tech, l.item_num, l.total_hours FROM WO_TechLogs l WHERE l.wo_overview_id = @wo AND l.log_in >= @from AND l.log_in < @to ORDER BY l.log_in, l.tech_name",
				"@wo", WO_ID, "@from", from, "@to", to);
		}
		#endregion

		/// <summary>
		/// The blocks of an order's release form (8130-3, EASA Form 1, CASA Form 1), one row a unit: item03 (form tracking number),
		/// item04 (the shop's name and address), item05 (work order), item06 (item), item07 (description), item08 (part number), item10 (quantity),
		/// item11 (serial number), item12 (status/work), item13 (remarks), item16..item23 the approval blocks, the boxes ticked in blocks 13a
		/// and 14a (item14, item19, item14_casabox3), ro_type, country, use_extrasignoff_remarks, extrasignoff_remarks, faa8130_no_gray,
		/// faa8130_block13_drawX. A repair order's unit is what it repairs; a work order's units are its items (discrepancy, corrective action).
		/// </summary>
		public static DataTable Form8130_Info(string dbString, long WO_ID)
		{
			DataTable src = WOData.Table(dbString,
				"SELECT o.work_order, o.loc_id, o.company_name, r.* FROM WO_Overview o JOIN WO_RO_Info r ON r.fid = o.id WHERE o.id = @wo", "@wo", WO_ID);
			DataTable t = new DataTable("Form8130");
			foreach (string c in new string[] { "item03", "item04", "item05", "item06", "item07", "item08", "item10", "item11", "item12", "item13", "item16", "item17", "item18",
				"item21", "item22", "item23", "ro_type", "country", "extrasignoff_remarks" })
				t.Columns.Add(c, typeof(string));
			t.Columns.Add("item14", typeof(int));
			t.Columns.Add("item19", typeof(int));
			foreach (string c in new string[] { "use_extrasignoff_remarks", "faa8130_no_gray", "faa8130_block13_drawX", "item14_casabox3" })
				t.Columns.Add(c, typeof(bool));
			foreach (DataRow r in src.Rows)
			{
				string type = r["ro_type"].ToString();
				string pn = type == "Propeller" ? r["prop_partnumber"].ToString() : type == "Cylinder" ? r["cyl_partnumber"].ToString() : type == "Engine" ? r["eng_model"].ToString() : r["acc_partnumber"].ToString();
				string sn = type == "Propeller" ? r["prop_hub_serial"].ToString() : type == "Cylinder" ? r["cyl_serial1"].ToString() : type == "Engine" ? r["eng_serial"].ToString() : r["acc_serial"].ToString();
				string work = Convert.ToBoolean(r["is_new"] == DBNull.Value ? false : r["is_new"]) ? "NEW" : Convert.ToBoolean(r["is_overhauled"] == DBNull.Value ? false : r["is_overhauled"]) ? "OVERHAULED" : r["status_work"].ToString();
				string shop = LanraRel.Config.CompanyInfo.GetAddressInfo(dbString, r["company_name"].ToString(), r["loc_id"].ToString(), true);
				string qty = r["faa8130_qty"].ToString() == "" ? "1" : r["faa8130_qty"].ToString();
				t.Rows.Add(new object[] { r["work_order"].ToString(), shop, r["work_order"].ToString(), "1", type, pn, qty, sn, work.ToUpper(), r["notes"].ToString(),
					"", "", "", r["final_approval"].ToString(), "", r["final_approve_date"].ToString(), type, "", "", 0, 0, false, false, false, false });
			}
			if (src.Rows.Count == 0)
				foreach (DataRow r in WOData.Table(dbString, "SELECT o.work_order, o.loc_id, o.company_name, e.item_num, e.discrep, e.caction FROM WO_Overview o JOIN WO_Estimate e ON e.fid = o.id " +
					"WHERE o.id = @wo AND o.is_ro = 0 ORDER BY e.item_num", "@wo", WO_ID).Rows)
					t.Rows.Add(new object[] { r["work_order"].ToString(), LanraRel.Config.CompanyInfo.GetAddressInfo(dbString, r["company_name"].ToString(), r["loc_id"].ToString(), true),
						r["work_order"].ToString(), r["item_num"].ToString(), r["discrep"].ToString(), "", "1", "", "", r["caction"].ToString(), "", "", "", "", "", "", "", "", "", 0, 0, false, false, false, false });
			return t;
		}
	}
}
