/*
 * Recurring inspections and bulletins of a helicopter (table Compliance_Heli_Insp) with their
 * sign-offs (Compliance_Heli_Insp_History). Every call returns a DataSet: table 0 the record with
 * its computed readings, table 1 the sign-off history (id, f_id, date, TT, TC, sign-off info,
 * notes). An inspection is next due one interval after its latest sign-off that is not
 * historical, in hours and cycles of the chosen meter and in months or days.
 */
using System;
using System.Data;

namespace EBisLib.Records.Customers.Compliance
{
	public partial class Inspections_Heli
	{
		const string TABLE = "Compliance_Heli_Insp";
		const string HISTORY = "Compliance_Heli_Insp_History";
		/// <summary>Stored meter codes; the position in this list is the code.</summary>
		static readonly string[] METERS = { "Default (Aircraft TT/TC)", "Eng Comp TTSN/TCSN", "Eng Turb TTSN/TCSN", "Gearbox TTSN/TCSN", "Eng TTSN/TCSN", "RINS", "Eng NG", "Eng NP" };

		public static DataSet LoadRecord(string dbString, int BeginID, string GotoName, long ACID, int NavigateDirection)
		{
			return Load(dbString, HeliData.FindID(dbString, TABLE, BeginID, GotoName, ACID, NavigateDirection));
		}

		public static DataSet AddNewRecord(string dbString, long UserID, long ACID)
		{
			long id = HeliData.Insert(dbString, "INSERT INTO " + TABLE + " (f_id, name, chapter_ref, notes, inactive, type, is_days, engine_num, meter, is_bulletin, amendment_no, is_one_time, last_modified, last_modified_by) " +
				"VALUES (@f_id, '', '', '', 0, 0, 0, 1, 0, 0, '', 0, @now, @user)", "@f_id", ACID, "@now", DateTime.Now, "@user", UserID);
			return Load(dbString, id);
		}

		/// <summary>
		/// Deletes the record and its sign-offs; with LoadNext the aircraft's first remaining
		/// record comes back, otherwise an empty record table.
		/// </summary>
		public static DataSet DeleteRecord(string dbString, int ID, long UserID, bool LoadNext)
		{
			long acid = HeliData.AircraftOf(dbString, TABLE, ID);
			HeliData.Exec(dbString, "DELETE FROM " + HISTORY + " WHERE f_id = @id", "@id", ID);
			HeliData.Exec(dbString, "DELETE FROM " + TABLE + " WHERE id = @id", "@id", ID);
			return Load(dbString, LoadNext && acid != 0 ? HeliData.FindID(dbString, TABLE, 0, "", acid, 1) : 0);
		}

		/// <summary>
		/// Stores the screen's values (-1 = empty interval). The computed values are worked out on
		/// every load, so Recalculate needs no work of its own. With ReloadRecord the saved record
		/// comes back, otherwise a DataSet with no tables.
		/// </summary>
		public static DataSet SaveRecord(string dbString, long UserID, bool ReloadRecord, int ID, string Name, string ChapterRef,
			string Notes, bool Inactive, string Type, bool Recalculate, bool IsDays, string EngineNum, string Meter,
			bool IsBulletin, string AmendmentNo, bool IsOneTime, double IntervalHrs, double IntervalCycles, double IntervalMonths)
		{
			HeliData.Exec(dbString, "UPDATE " + TABLE + " SET name = @name, chapter_ref = @chapter_ref, notes = @notes, inactive = @inactive, type = @type, is_days = @is_days, " +
				"engine_num = @engine_num, meter = @meter, is_bulletin = @is_bulletin, amendment_no = @amendment_no, is_one_time = @is_one_time, interval_hrs = @interval_hrs, " +
				"interval_cycles = @interval_cycles, interval_months = @interval_months, last_modified = @now, last_modified_by = @user WHERE id = @id",
				"@name", Name, "@chapter_ref", ChapterRef, "@notes", Notes, "@inactive", Inactive, "@type", HeliData.TypeCode(Type), "@is_days", IsDays,
				"@engine_num", HeliData.EngineNum(EngineNum), "@meter", HeliData.MeterCode(Meter, METERS), "@is_bulletin", IsBulletin, "@amendment_no", AmendmentNo,
				"@is_one_time", IsOneTime, "@interval_hrs", HeliData.Num(IntervalHrs), "@interval_cycles", HeliData.Num(IntervalCycles),
				"@interval_months", HeliData.Num(IntervalMonths), "@now", DateTime.Now, "@user", UserID, "@id", ID);
			return ReloadRecord ? Load(dbString, ID) : new DataSet();
		}

		/// <summary>
		/// Adds a sign-off by the inspector InspectorID (entered by UserID) with the readings
		/// (-1 = none) on the date given, and returns the record with its history.
		/// </summary>
		public static DataSet AddInspection(string dbString, int ID, long UserID, long InspectorID, double TT, double TC,
			string InspectDate, bool IsHistorical, string Notes)
		{
			HeliData.Insert(dbString, "INSERT INTO " + HISTORY + " (f_id, compl_date, compl_tt, compl_tc, inspector_id, entered_by, is_historical, notes) " +
				"VALUES (@f_id, @compl_date, @compl_tt, @compl_tc, @inspector_id, @entered_by, @is_historical, @notes)",
				"@f_id", ID, "@compl_date", HeliData.Date(InspectDate), "@compl_tt", HeliData.Num(TT), "@compl_tc", HeliData.Num(TC),
				"@inspector_id", InspectorID, "@entered_by", UserID, "@is_historical", IsHistorical, "@notes", Notes);
			return Load(dbString, ID);
		}

		public static DataSet DeleteInspection(string dbString, int ID, int InspectionID)
		{
			HeliData.Exec(dbString, "DELETE FROM " + HISTORY + " WHERE id = @id AND f_id = @f_id", "@id", InspectionID, "@f_id", ID);
			return Load(dbString, ID);
		}

		static DataSet Load(string dbString, long ID)
		{
			DataSet ds = new DataSet();
			DataTable dt = HeliData.Table(dbString, "SELECT * FROM " + TABLE + " WHERE id = @id", "@id", ID);
			DataTable hist = HeliData.Table(dbString, "SELECT h.id, h.f_id, h.compl_date, h.compl_tt, h.compl_tc, " +
				"(SELECT u.username FROM Users u WHERE u.id = h.inspector_id) AS signoff_info, h.notes, h.is_historical FROM " + HISTORY + " h WHERE h.f_id = @id ORDER BY h.compl_date DESC, h.id DESC", "@id", ID);
			HeliData.AddColumns(dt, typeof(double), "c_current_actt", "c_current_actc", "c_due_actt", "c_due_actc", "c_actt_remain", "c_actc_remain");
			HeliData.AddColumns(dt, typeof(DateTime), "c_due_date");
			foreach (DataRow dr in dt.Rows)
			{
				DataRow maint = HeliData.CurrentMaint(dbString, Convert.ToInt64(dr["f_id"]));
				string eng = "eng" + (Convert.ToInt32(dr["engine_num"]) == 2 ? "2" : "1");
				string tt, tc;
				switch (Convert.ToInt32(dr["meter"]))
				{
					case 1: tt = eng + "_comp_ttsn"; tc = eng + "_comp_tcsn"; break;
					case 2: tt = eng + "_turb_ttsn"; tc = eng + "_turb_tcsn"; break;
					case 3: tt = "eng1_gear_ttsn"; tc = "eng1_gear_tcsn"; break;
					case 4: tt = eng + "_ttsn"; tc = eng + "_tcsn"; break;
					case 5: tt = "rins"; tc = "actc"; break;
					case 6: tt = "actt"; tc = "eng1_ng"; break;
					case 7: tt = "actt"; tc = "eng1_np"; break;
					default: tt = "actt"; tc = "actc"; break;
				}
				double? curTT = HeliData.Reading(maint, tt);
				double? curTC = HeliData.Reading(maint, tc);
				dr["c_current_actt"] = HeliData.Box(curTT);
				dr["c_current_actc"] = HeliData.Box(curTC);

				// the latest sign-off that counts (historical ones are kept for the record only)
				DataRow last = null;
				foreach (DataRow h in hist.Rows)
				{
					if (!Convert.ToBoolean(h["is_historical"])) { last = h; break; }
				}
				bool done = last != null && Convert.ToBoolean(dr["is_bulletin"]) && Convert.ToBoolean(dr["is_one_time"]);
				double? hrs = HeliData.Value(dr, "interval_hrs"), cyc = HeliData.Value(dr, "interval_cycles"), months = HeliData.Value(dr, "interval_months");
				double? dueTT = (last != null && !done && hrs > 0) ? HeliData.Value(last, "compl_tt") + hrs : null;
				double? dueTC = (last != null && !done && cyc > 0) ? HeliData.Value(last, "compl_tc") + cyc : null;
				dr["c_due_actt"] = HeliData.Box(dueTT);
				dr["c_due_actc"] = HeliData.Box(dueTC);
				dr["c_actt_remain"] = HeliData.Box(dueTT - curTT);
				dr["c_actc_remain"] = HeliData.Box(dueTC - curTC);
				if (last != null && !done && months > 0 && last["compl_date"] != DBNull.Value)
				{
					DateTime d = Convert.ToDateTime(last["compl_date"]);
					dr["c_due_date"] = Convert.ToBoolean(dr["is_days"]) ? d.AddDays(months.Value) : d.AddMonths((int)months.Value);
				}
			}
			hist.Columns.Remove("is_historical");
			dt.TableName = "Inspection";
			hist.TableName = "History";
			ds.Tables.Add(dt);
			ds.Tables.Add(hist);
			return ds;
		}
	}
}
