/*
 * The aircraft's current maintenance record (its row of Aircraft_Maint that belongs to no work
 * order) as the maintenance screen and the time updates (003 Customers/Maintenance*) use it: the
 * times and inspection dates, their edits (Set, kept until Save), the time and cycle updates
 * (which also work out again when the compliance items fall due) and the copy of the times into
 * an open work order's row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using EBisLib.Records.WO;

namespace EBisLib.Records.Customers
{
	public partial class Aircraft_Maintenance
	{
		/// <summary>The registration number last loaded (also when it has no maintenance record yet).</summary>
		private string am_Reg = "";
		private Dictionary<string, object> am_Changes = new Dictionary<string, object>();
		private static readonly string[] DateColumns = { "next_annual", "next_elt", "next_corrosion", "next_o2", "next_far411", "next_far413", "warranty_date", "ac_battery", "last_oil_date", "reg_expires", "eng_oh_l", "eng_oh_r", "prop_oh_l", "prop_oh_r" };
		private static readonly string[] NumberColumns = { "ac_tt", "ac_tach", "ac_hobbs", "ac_tach_corr", "airframe_lndgs", "airswitch", "trb_eng1_tc", "trb_eng2_tc", "trb_eng3_tc",
			"eng_tt_l", "eng_tt_r", "trb_eng1_tt", "trb_eng2_tt", "trb_eng3_tt" };

		public string RegistrationNumber { get { return am_Row != null ? am_Row["nnumber"].ToString() : am_Reg; } }
		public string ConnString { get { return am_dbString; } }
		public bool Aircraft_Hobbs_Use { get { return Get("ac_use_hobbs") == "True"; } }
		public bool Aircraft_TachIsFlightTime { get { return Get("tach_is_flight_time") == "True"; } }
		public string Aircraft_Hobbs { get { return Get("ac_hobbs"); } }
		public string Aircraft_Tach { get { return Get("ac_tach"); } }
		public double Aircraft_TachCorrection { get { string s = Get("ac_tach_corr"); return s == "" ? 0 : Convert.ToDouble(s); } }

		/// <summary>A field of the record as text (an edit not yet saved included): a date as a short date, a number with one decimal.</summary>
		public string Get(string Column)
		{
			object o = am_Changes.ContainsKey(Column) ? am_Changes[Column] : (am_Row != null && am_Row.Table.Columns.Contains(Column) ? am_Row[Column] : DBNull.Value);
			if (o == null || o == DBNull.Value)
				return "";
			if (o is DateTime)
				return ((DateTime)o).ToShortDateString();
			if (o is double || o is float || o is decimal)
				return Convert.ToDouble(o).ToString("0.0");
			return o.ToString();
		}

		/// <summary>Keeps an edit of a field until Save (a date or number given as text; "" empties it).</summary>
		public void Set(string Column, object Value)
		{
			if (Array.IndexOf(DateColumns, Column) >= 0)
				Value = WOData.Date(Convert.ToString(Value));
			else if (Array.IndexOf(NumberColumns, Column) >= 0)
			{
				double d;
				Value = double.TryParse(Convert.ToString(Value), out d) ? d : 0.0;
			}
			am_Changes[Column] = Value;
		}

		/// <summary>Makes the aircraft's current maintenance record when it has none; returns its id.</summary>
		private static long CurrentRowID(string dbString, string RegNumber)
		{
			long id = WOData.Long(dbString, "SELECT TOP 1 id FROM Aircraft_Maint WHERE nnumber = @n AND is_wo = 0", "@n", RegNumber);
			if (id == 0)
				id = WOData.Insert(dbString, "INSERT INTO Aircraft_Maint (nnumber, is_wo, wo_id) VALUES (@n, 0, 0)", "@n", RegNumber);
			return id;
		}

		/// <summary>Stores the edits made with Set and loads the record again.</summary>
		public void Save()
		{
			if (am_Changes.Count == 0 || RegistrationNumber == "")
				return;
			long id = CurrentRowID(am_dbString, RegistrationNumber);
			List<object> p = new List<object>();
			string sets = "";
			int i = 0;
			foreach (KeyValuePair<string, object> c in am_Changes)
			{
				sets += (sets == "" ? "" : ", ") + c.Key + " = @p" + i;
				p.Add("@p" + i);
				p.Add(c.Value);
				i++;
			}
			p.Add("@id");
			p.Add(id);
			WOData.Exec(am_dbString, "UPDATE Aircraft_Maint SET " + sets + " WHERE id = @id", p.ToArray());
			am_Changes.Clear();
			string reg = RegistrationNumber;
			Load(reg);
			EBisLib.Records.Customers.Compliance.Inspection.Recalculate(am_dbString, reg);
		}

		/// <summary>The time to add from the stored reading and the new one (0 when no reading is stored).</summary>
		public static double FigureOutAmountToAdd(string OldReading, string NewReading)
		{
			double o, n;
			if (!double.TryParse(OldReading, out o) || o == 0 || !double.TryParse(NewReading, out n))
				return 0;
			return Math.Round(n - o, 2);
		}

		/// <summary>
		/// Adds time to the aircraft's total time and to its tach (or hobbs, when it uses hobbs), and to each engine in use: a turbine's
		/// engines checked "Use Engine", else the engine (both on a twin) while "Use Engine" is kept.
		/// </summary>
		public static void UpdateMaintenanceInfo(string dbString, string UserName, Aircraft_Maintenance Maint, double AmountToAdd)
		{
			long id = CurrentRowID(dbString, Maint.RegistrationNumber);
			string meter = Maint.Aircraft_Hobbs_Use ? "ac_hobbs" : "ac_tach";
			WOData.Exec(dbString, "UPDATE Aircraft_Maint SET ac_tt = ac_tt + @a, " + meter + " = " + meter + " + @a WHERE id = @id", "@a", AmountToAdd, "@id", id);
			MaintenanceType type = Aircraft.TypeOfEngine_Enum(dbString, Maint.RegistrationNumber);
			if (type == MaintenanceType.Turbine || type == MaintenanceType.Turboprop || type == MaintenanceType.Jet_Maintenance)
				WOData.Exec(dbString, "UPDATE Aircraft_Maint SET trb_eng1_tt = trb_eng1_tt + CASE WHEN trb_eng1_use = 1 THEN @a ELSE 0 END, " +
					"trb_eng2_tt = trb_eng2_tt + CASE WHEN trb_eng2_use = 1 THEN @a ELSE 0 END, trb_eng3_tt = trb_eng3_tt + CASE WHEN trb_eng3_use = 1 THEN @a ELSE 0 END WHERE id = @id",
					"@a", AmountToAdd, "@id", id);
			else
				WOData.Exec(dbString, "UPDATE Aircraft_Maint SET eng_tt_l = eng_tt_l + @a" + (type == MaintenanceType.Twin_Maintenance ? ", eng_tt_r = eng_tt_r + @a" : "") +
					" WHERE id = @id AND use_engine = 1", "@a", AmountToAdd, "@id", id);
			Maint.Load(Maint.RegistrationNumber);
			EBisLib.Records.Customers.Compliance.Inspection.Recalculate(dbString, Maint.RegistrationNumber);
		}

		/// <summary>Adds cycles to the first engine (its second cycle count with IsTC2), and to the landings with AlsoLandings.</summary>
		public static void UpdateCyclesInfo(string dbString, string UserName, Aircraft_Maintenance Maint, double AmountToAdd, bool AlsoLandings, bool IsTC2)
		{
			long id = CurrentRowID(dbString, Maint.RegistrationNumber);
			if (IsTC2)
			{
				double tc2;
				double.TryParse(WOData.Str(dbString, "SELECT trb_eng1_tc2 FROM Aircraft_Maint WHERE id = @id", "@id", id), out tc2);
				WOData.Exec(dbString, "UPDATE Aircraft_Maint SET trb_eng1_tc2 = @v WHERE id = @id", "@v", (tc2 + AmountToAdd).ToString(), "@id", id);
			}
			else
			{
				WOData.Exec(dbString, "UPDATE Aircraft_Maint SET trb_eng1_tc = trb_eng1_tc + @a WHERE id = @id", "@a", AmountToAdd, "@id", id);
			}
			if (AlsoLandings)
				WOData.Exec(dbString, "UPDATE Aircraft_Maint SET airframe_lndgs = airframe_lndgs + @a WHERE id = @id", "@a", AmountToAdd, "@id", id);
			Maint.Load(Maint.RegistrationNumber);
			EBisLib.Records.Customers.Compliance.Inspection.Recalculate(dbString, Maint.RegistrationNumber);
		}

		/// <summary>Copies the aircraft's current times into the maintenance row of the work order.</summary>
		public void UpdateLogBookValues(long WO_ID)
		{
			string reg = am_Row != null ? am_Row["nnumber"].ToString() : WOData.Str(am_dbString, "SELECT nnumber FROM WO_Overview WHERE id = @id", "@id", WO_ID);
			long cur = CurrentRowID(am_dbString, reg);
			if (!WOData.Exists(am_dbString, "SELECT id FROM Aircraft_Maint WHERE wo_id = @wo AND is_wo = 1", "@wo", WO_ID))
				WOData.Exec(am_dbString, "INSERT INTO Aircraft_Maint (nnumber, is_wo, wo_id) VALUES (@n, 1, @wo)", "@n", reg, "@wo", WO_ID);
			DataTable t = WOData.Table(am_dbString, "SELECT ac_tt, ac_tach, ac_hobbs, ac_use_hobbs, ac_tach_corr, airframe_lndgs, trb_eng1_tc FROM Aircraft_Maint WHERE id = @id", "@id", cur);
			DataRow r = t.Rows[0];
			WOData.Exec(am_dbString, "UPDATE Aircraft_Maint SET ac_tt = @tt, ac_tach = @tach, ac_hobbs = @hobbs, ac_use_hobbs = @uh, ac_tach_corr = @corr, airframe_lndgs = @l, trb_eng1_tc = @tc " +
				"WHERE wo_id = @wo AND is_wo = 1", "@tt", r["ac_tt"], "@tach", r["ac_tach"], "@hobbs", r["ac_hobbs"], "@uh", r["ac_use_hobbs"], "@corr", r["ac_tach_corr"],
				"@l", r["airframe_lndgs"], "@tc", r["trb_eng1_tc"], "@wo", WO_ID);
		}

		/// <summary>One line of the aircraft's total time (a helicopter's from its helicopter maintenance row) and its next annual, as the customer screen shows it.</summary>
		public static string QuickInfo(string dbString, string RegNumber)
		{
			Aircraft_Maintenance m = new Aircraft_Maintenance(dbString, "");
			m.Load(RegNumber);
			bool heli = Aircraft.TypeOfEngine_Enum(dbString, RegNumber) == MaintenanceType.Helicopter;
			if (!m.DidFindRecord && !heli)
				return "";
			string s = "A/C TT: " + (heli ? Compliance.Inspection.CurrentTimes(dbString, RegNumber)[0].ToString("0.0") : m.Get("ac_tt"));
			if (m.Get("next_annual") != "")
				s += "   Next Annual: " + m.Get("next_annual");
			return s;
		}

		/// <summary>Moves each annual date that has passed to the same date of the coming year; returns how many.</summary>
		public static int UpdateOldAnnuals(string dbString)
		{
			DataTable t = WOData.Table(dbString, "SELECT id, next_annual FROM Aircraft_Maint WHERE is_wo = 0 AND next_annual IS NOT NULL AND next_annual < @today", "@today", DateTime.Today);
			foreach (DataRow r in t.Rows)
			{
				DateTime d = Convert.ToDateTime(r["next_annual"]);
				while (d < DateTime.Today)
					d = d.AddYears(1);
				WOData.Exec(dbString, "UPDATE Aircraft_Maint SET next_annual = @d WHERE id = @id", "@d", d, "@id", r["id"]);
			}
			return t.Rows.Count;
		}
	}
}
