/*
 * The compliance items of an aircraft that is not a helicopter (003 Customers/Compliance and
 * Compliance_List): recurring inspections (Compliance_Insp, their sign-offs in
 * Compliance_Insp_History), life-limited airframe parts (Compliance_Airframe) and engine parts
 * (Compliance_Engine); f_id is the aircraft's id. Type 0, 1 and 2 stand for these three. When an
 * item falls due is worked out from the aircraft's current times (its current Aircraft_Maint row)
 * and kept in the item's due_next_* columns, so the lists and reports of other screens read it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using EBisLib.Records.WO;

namespace EBisLib.Records.Customers.Compliance
{
	public partial class Inspection
	{
		public static readonly string[] TABLES = { "Compliance_Insp", "Compliance_Airframe", "Compliance_Engine" };
		/// <summary>The item types of the type combo boxes; the position is the stored type.</summary>
		public static readonly string[] TYPES = { "SL", "OH", "OC" };

		private static string Table(int Type) { return TABLES[Math.Max(0, Math.Min(2, Type))]; }

		/// <summary>
		/// The aircraft's current readings: [0] total time, [1] tach, [2] tach correction, [3] landings, [4] engine cycles (a helicopter's
		/// from its current Aircraft_Maint_Helicopter row: actt, hobbs, correction, xtube_landings, eng1_tcsn).
		/// </summary>
		public static double[] CurrentTimes(string dbString, string RegNumber)
		{
			DataTable t = WOData.Table(dbString, Aircraft.TypeOfEngine_Enum(dbString, RegNumber) == MaintenanceType.Helicopter ?
				"SELECT TOP 1 actt, hobbs, correction, xtube_landings, eng1_tcsn FROM Aircraft_Maint_Helicopter WHERE nnumber = @n AND wo_id = 0" :
				"SELECT TOP 1 ac_tt, CASE WHEN ac_use_hobbs = 1 THEN ac_hobbs ELSE ac_tach END as tach, ac_tach_corr, airframe_lndgs, trb_eng1_tc " +
				"FROM Aircraft_Maint WHERE nnumber = @n AND is_wo = 0", "@n", RegNumber ?? "");
			double[] d = new double[5];
			if (t.Rows.Count > 0)
				for (int i = 0; i < 5; i++)
					d[i] = t.Rows[0][i] == DBNull.Value ? 0 : Convert.ToDouble(t.Rows[0][i]);
			return d;
		}

		private static long AircraftID(string dbString, string RegNumber)
		{
			return WOData.Long(dbString, "SELECT TOP 1 id FROM Aircraft WHERE nnumber = @n", "@n", RegNumber ?? "");
		}

		private static double D(DataRow r, string c) { return r[c] == DBNull.Value ? 0 : Convert.ToDouble(r[c]); }
		private static bool B(DataRow r, string c) { return r[c] != DBNull.Value && Convert.ToBoolean(r[c]); }

		/// <summary>The aircraft's items of a type: id, name, ata_code, due_next_hrs (hours left), due_next_date, by name.</summary>
		public static DataTable List_AllItems(string dbString, string RegNumber, int Type)
		{
			return WOData.Table(dbString, "SELECT c.id, c.name, c.ata_code, c.due_next_hrs, c.due_next_date FROM " + Table(Type) + " c, Aircraft a " +
				"WHERE a.id = c.f_id AND a.nnumber = @n ORDER BY c.name, c.id", "@n", RegNumber ?? "");
		}

		/// <summary>
		/// The item to show from CurrentID in a direction (1 first, 2 previous, 3 next, 4 last, by name); with
		/// GotoName the aircraft's item of that name. 0 when the aircraft has none.
		/// </summary>
		public static long FindID(string dbString, int Type, long ACID, long CurrentID, int Direction, string GotoName)
		{
			DataTable ids = WOData.Table(dbString, "SELECT id, name FROM " + Table(Type) + " WHERE f_id = @f ORDER BY name, id", "@f", ACID);
			if (ids.Rows.Count == 0)
				return 0;
			int pos = 0;
			for (int i = 0; i < ids.Rows.Count; i++)
			{
				if ((GotoName ?? "") != "" ? ids.Rows[i]["name"].ToString() == GotoName : Convert.ToInt64(ids.Rows[i]["id"]) == CurrentID)
					pos = i;
			}
			if ((GotoName ?? "") == "")
			{
				switch (Direction)
				{
					case (int)NavigationDirection.First: pos = 0; break;
					case (int)NavigationDirection.Previous: pos = Math.Max(0, pos - 1); break;
					case (int)NavigationDirection.Next: pos = Math.Min(ids.Rows.Count - 1, pos + 1); break;
					case (int)NavigationDirection.Last: pos = ids.Rows.Count - 1; break;
				}
			}
			return Convert.ToInt64(ids.Rows[pos]["id"]);
		}

		/// <summary>Adds an empty item of the type to the aircraft; returns its id.</summary>
		public static long AddNew(string dbString, int Type, long ACID)
		{
			return WOData.Insert(dbString, "INSERT INTO " + Table(Type) + " (f_id, name) VALUES (@f, 'New Item')", "@f", ACID);
		}

		public static void Delete(string dbString, int Type, long ID)
		{
			if (Type == 0)
				WOData.Exec(dbString, "DELETE FROM Compliance_Insp_History WHERE f_id = @id", "@id", ID);
			WOData.Exec(dbString, "DELETE FROM " + Table(Type) + " WHERE id = @id", "@id", ID);
		}

		/// <summary>Stores the item's fields (column, value) and works out again when it falls due.</summary>
		public static void Save(string dbString, int Type, long ID, IDictionary<string, object> Values)
		{
			if (Values.Count > 0)
			{
				List<object> p = new List<object>();
				string sets = "";
				int i = 0;
				foreach (KeyValuePair<string, object> v in Values)
				{
					sets += (sets == "" ? "" : ", ") + v.Key + " = @p" + i;
					p.Add("@p" + i);
					p.Add(v.Value ?? DBNull.Value);
					i++;
				}
				p.Add("@id");
				p.Add(ID);
				WOData.Exec(dbString, "UPDATE " + Table(Type) + " SET " + sets + " WHERE id = @id", p.ToArray());
			}
			string reg = WOData.Str(dbString, "SELECT a.nnumber FROM Aircraft a, " + Table(Type) + " c WHERE a.id = c.f_id AND c.id = @id", "@id", ID);
			Recalculate(dbString, reg);
		}

		/// <summary>
		/// The item with what the screen shows beside its fields: the aircraft's current readings (cur_tt,
		/// cur_tach, cur_tach_corr, cur_lndgs, cur_cycles; cur_tt of an engine part is its engine's time) and the
		/// time and cycles on a part (time_on_part, cycles_on_part).
		/// </summary>
		public static DataRow LoadRecord(string dbString, int Type, long ID)
		{
			DataTable t = WOData.Table(dbString, "SELECT c.*, a.nnumber FROM " + Table(Type) + " c, Aircraft a WHERE a.id = c.f_id AND c.id = @id", "@id", ID);
			if (t.Rows.Count == 0)
				return null;
			DataRow r = t.Rows[0];
			double[] cur = CurrentTimes(dbString, r["nnumber"].ToString());
			foreach (string c in new string[] { "cur_tt", "cur_tach", "cur_tach_corr", "cur_lndgs", "cur_cycles", "time_on_part", "cycles_on_part" })
				t.Columns.Add(c, typeof(double));
			r["cur_tt"] = cur[0]; r["cur_tach"] = cur[1]; r["cur_tach_corr"] = cur[2]; r["cur_lndgs"] = cur[3]; r["cur_cycles"] = cur[4];
			if (Type == 1)
			{
				r["time_on_part"] = D(r, "time_at_install") + cur[0] - D(r, "ac_tt_at_install");
				r["cycles_on_part"] = D(r, "cycles_at_install") + cur[3] - D(r, "lndgs_cycles_at_install");
			}
			else if (Type == 2)
			{
				// an engine part shows the time of the engine it is on
				r["cur_tt"] = Convert.ToDouble(WOData.Scalar(dbString, "SELECT dbo.FN_COMP_ENG_GETENGTIME(@f, @e)", "@f", r["f_id"], "@e", r["linked_engine"]));
				r["time_on_part"] = D(r, "time_at_install") + D(r, "cur_tt") - D(r, "eng_tt_at_install");
				r["cycles_on_part"] = D(r, "cycles_at_install") + cur[4] - D(r, "eng_cycles_at_install");
			}
			return r;
		}

		/// <summary>Works out again when each item of the aircraft falls due (after its times or an item changed).</summary>
		public static void Recalculate(string dbString, string RegNumber)
		{
			long acid = AircraftID(dbString, RegNumber);
			if (acid == 0)
				return;
			double[] cur = CurrentTimes(dbString, RegNumber);
			foreach (DataRow r in WOData.Table(dbString, "SELECT * FROM Compliance_Insp WHERE f_id = @f", "@f", acid).Rows)
			{
				DataTable last = WOData.Table(dbString, "SELECT TOP 1 compl_hours, compl_date, compl_cycles FROM Compliance_Insp_History WHERE f_id = @id ORDER BY compl_date DESC, id DESC", "@id", r["id"]);
				double lastHrs = last.Rows.Count > 0 ? D(last.Rows[0], "compl_hours") : 0;
				double lastCyc = last.Rows.Count > 0 ? D(last.Rows[0], "compl_cycles") : 0;
				object nextDate = DBNull.Value;
				if (last.Rows.Count > 0 && last.Rows[0]["compl_date"] != DBNull.Value && D(r, "due_ntrvl_months") > 0)
					nextDate = Convert.ToDateTime(last.Rows[0]["compl_date"]).AddMonths((int)D(r, "due_ntrvl_months"));
				double willBe = D(r, "due_ntrvl_hrs") > 0 ? lastHrs + D(r, "due_ntrvl_hrs") : 0;
				double hrsLeft = D(r, "due_ntrvl_hrs") > 0 ? willBe - cur[0] : 0;
				if (hrsLeft < 0 && !B(r, "allow_negatives"))
					hrsLeft = 0;
				double cycWillBe = B(r, "due_ntrvl_cycles_use") ? lastCyc + D(r, "due_ntrvl_cycles") : 0;
				WOData.Exec(dbString, "UPDATE Compliance_Insp SET due_next_acttcalc_willbe = @w, due_next_hrs = @h, due_next_date = @d, due_next_cycles_willbe = @cw, due_next_cycles = @c WHERE id = @id",
					"@w", willBe, "@h", hrsLeft, "@d", nextDate, "@cw", cycWillBe, "@c", cycWillBe > 0 ? cycWillBe - cur[3] : 0, "@id", r["id"]);
			}
			foreach (DataRow r in WOData.Table(dbString, "SELECT * FROM Compliance_Airframe WHERE f_id = @f", "@f", acid).Rows)
			{
				double onPart = D(r, "time_at_install") + cur[0] - D(r, "ac_tt_at_install");
				double left = B(r, "disable_time_limit") ? 0 : D(r, "time_limit") - onPart;
				double cycLeft = B(r, "cycles_use") ? D(r, "time_limit_cycles") - (D(r, "cycles_at_install") + cur[3] - D(r, "lndgs_cycles_at_install")) : 0;
				WOData.Exec(dbString, "UPDATE Compliance_Airframe SET due_next_hrs = @h, due_next_cycles = @c, due_next_lndgscycles_willbe = @cw WHERE id = @id",
					"@h", left, "@c", cycLeft, "@cw", B(r, "cycles_use") ? cur[3] + cycLeft : 0, "@id", r["id"]);
			}
			// an engine part counts the time of the engine it is on (linked_engine), as the catalog's procedure works it out
			foreach (DataRow r in WOData.Table(dbString, "SELECT id, linked_engine FROM Compliance_Engine WHERE f_id = @f", "@f", acid).Rows)
				WOData.Exec(dbString, "exec Compliance_Engine_Recalculate @id, @engine_num", "@id", r["id"], "@engine_num", r["linked_engine"]);
		}

		#region sign-offs
		/// <summary>The sign-offs of an inspection: id, date, hours, cycles, inspector, newest first.</summary>
		public static DataTable ListHistory(string dbString, long ID)
		{
			return WOData.Table(dbString, "SELECT h.id, h.compl_date as [Date], h.compl_hours as [Hours], h.compl_cycles as [Cycles], isnull(u.initials,'') as [Inspector] " +
				"FROM Compliance_Insp_History h LEFT JOIN Users u ON u.id = h.f_UserID WHERE h.f_id = @id ORDER BY h.compl_date DESC, h.id DESC", "@id", ID);
		}

		/// <summary>Signs the inspection off at the aircraft's hours on a date by the inspector whose code is given; "OK" or why not.</summary>
		public static string AddSignoff(string dbString, long ID, string InspectorCode, double Hours, DateTime Date)
		{
			long user = WOData.Long(dbString, "SELECT TOP 1 id FROM Users WHERE is_inspect = 1 AND inspect_password = @p", "@p", InspectorCode ?? "");
			if (user == 0)
				return "The inspector code entered is not valid.";
			string reg = WOData.Str(dbString, "SELECT a.nnumber FROM Aircraft a, Compliance_Insp c WHERE a.id = c.f_id AND c.id = @id", "@id", ID);
			WOData.Exec(dbString, "INSERT INTO Compliance_Insp_History (f_id, f_UserID, compl_date, compl_hours, compl_cycles) VALUES (@f, @u, @d, @h, @c)",
				"@f", ID, "@u", user, "@d", Date, "@h", Hours, "@c", CurrentTimes(dbString, reg)[3]);
			Recalculate(dbString, reg);
			return "OK";
		}

		public static void DeleteSignoff(string dbString, long HistoryID)
		{
			string reg = WOData.Str(dbString, "SELECT a.nnumber FROM Aircraft a, Compliance_Insp c, Compliance_Insp_History h WHERE a.id = c.f_id AND c.id = h.f_id AND h.id = @id", "@id", HistoryID);
			WOData.Exec(dbString, "DELETE FROM Compliance_Insp_History WHERE id = @id", "@id", HistoryID);
			Recalculate(dbString, reg);
		}
		#endregion

		/// <summary>
		/// The inspection report of an aircraft: table 0 the aircraft (nnumber, ac_tt, ac_tachorhobbs, ac_tach_corr,
		/// airframe_lndgs), table 1 its inspections with their last sign-off and when they fall due.
		/// </summary>
		public static DataSet Report_Inspections(string dbString, string RegNumber)
		{
			Recalculate(dbString, RegNumber);
			double[] cur = CurrentTimes(dbString, RegNumber);
			DataSet ds = new DataSet();
			DataTable h = ds.Tables.Add("aircraft");
			foreach (string c in new string[] { "nnumber", "ac_tt", "ac_tachorhobbs", "ac_tach_corr", "airframe_lndgs" })
				h.Columns.Add(c, c == "nnumber" ? typeof(string) : typeof(double));
			h.Rows.Add(new object[] { RegNumber, cur[0], cur[1], cur[2], cur[3] });
			DataTable items = WOData.Table(dbString, "SELECT c.id, c.name, c.ata_code, CASE c.type WHEN 0 THEN 'SL' WHEN 1 THEN 'OH' ELSE 'OC' END as type, c.due_ntrvl_hrs, c.due_ntrvl_months, c.due_ntrvl_cycles, c.due_next_hrs, c.due_next_date, " +
				"c.due_next_acttcalc_willbe, c.due_next_cycles, c.due_next_cycles_willbe, c.inactive, c.notes, c.due_ntrvl_cycles_use, c.allow_negatives, " +
				"(SELECT TOP 1 compl_hours FROM Compliance_Insp_History WHERE f_id = c.id ORDER BY compl_date DESC, id DESC) as compl_hours, " +
				"(SELECT TOP 1 compl_date FROM Compliance_Insp_History WHERE f_id = c.id ORDER BY compl_date DESC, id DESC) as compl_date " +
				"FROM Compliance_Insp c, Aircraft a WHERE a.id = c.f_id AND a.nnumber = @n ORDER BY c.due_ntrvl_cycles_use, c.name", "@n", RegNumber ?? "");
			items.Columns.Add("sort_type", typeof(string));
			items.Columns.Add("has_neg_tachs", typeof(string));
			foreach (DataRow r in items.Rows)
			{
				// the report's groups: "1" the items counted in hours and months, "2" those counted in cycles
				r["sort_type"] = B(r, "due_ntrvl_cycles_use") ? "2" : "1";
				r["has_neg_tachs"] = B(r, "allow_negatives").ToString();
			}
			items.TableName = "items";
			ds.Tables.Add(items);
			return ds;
		}

		/// <summary>
		/// The airframe (Type 1) or engine (Type 2) report of an aircraft from the catalog's Compliance_Airframe_Report or
		/// Compliance_Engine_Report: table 0 the aircraft, table 1 its items, with each item's notes and inactive added.
		/// </summary>
		public static DataSet Report_Items(string dbString, string RegNumber, int Type)
		{
			Recalculate(dbString, RegNumber);
			DataSet ds = WOData.Set(dbString, "exec " + Table(Type) + "_Report @nnumber", "@nnumber", RegNumber ?? "");
			DataTable more = WOData.Table(dbString, "SELECT c.id, c.notes, c.inactive FROM " + Table(Type) + " c, Aircraft a WHERE a.id = c.f_id AND a.nnumber = @n", "@n", RegNumber ?? "");
			more.PrimaryKey = new DataColumn[] { more.Columns["id"] };
			ds.Tables[1].Columns.Add("notes", typeof(string));
			ds.Tables[1].Columns.Add("inactive", typeof(bool));
			foreach (DataRow r in ds.Tables[1].Rows)
			{
				DataRow m = more.Rows.Find(r["id"]);
				r["notes"] = m["notes"];
				r["inactive"] = m["inactive"];
			}
			return ds;
		}
	}
}
