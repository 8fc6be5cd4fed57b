/*
 * Airframe life-limit compliance items of a helicopter, table Compliance_Heli_Airframe. Every
 * call returns the record to show, with its computed readings taken from the aircraft's current
 * helicopter log book: the aircraft time for the chosen meter (ACTT, RINS or cross-tube landings)
 * and cycles, time and cycles on the part, when it is due, what remains and the calendar due date.
 */
using System;
using System.Data;

namespace EBisLib.Records.Customers.Compliance
{
	public partial class Airframe_Heli
	{
		const string TABLE = "Compliance_Heli_Airframe";
		static readonly string[] METERS = { "Default (ACTT/TC)", "RINS", "XTUBE LANDINGS" };

		public static DataTable LoadRecord(string dbString, int BeginID, string GotoName, long ACID, int NavigateDirection)
		{
			return Load(dbString, HeliData.FindID(dbString, TABLE, BeginID, GotoName, ACID, NavigateDirection));
		}

		public static DataTable AddNewRecord(string dbString, long UserID, long ACID)
		{
			long id = HeliData.Insert(dbString, "INSERT INTO " + TABLE + " (f_id, name, part_number, serial, chapter_ref, notes, inactive, type, meter, time_limit_disable, date_due_use, is_days, cycles_use, last_modified, last_modified_by) " +
				"VALUES (@f_id, '', '', '', '', '', 0, 0, 0, 0, 0, 0, 0, @now, @user)", "@f_id", ACID, "@now", DateTime.Now, "@user", UserID);
			return Load(dbString, id);
		}

		/// <summary>
		/// Deletes the record; with LoadNext the aircraft's first remaining record comes back,
		/// otherwise an empty table.
		/// </summary>
		public static DataTable DeleteRecord(string dbString, int ID, long UserID, bool LoadNext)
		{
			long acid = HeliData.AircraftOf(dbString, TABLE, ID);
			HeliData.Exec(dbString, "DELETE FROM " + TABLE + " WHERE id = @id", "@id", ID);
			return Load(dbString, LoadNext && acid != 0 ? HeliData.FindID(dbString, TABLE, 0, "", acid, 1) : 0);
		}

		/// <summary>
		/// Stores the screen's values (-1 = empty). FromCopy and the values after Meter are the
		/// override readings of a copied item; the screen always passes false and zeros, and they
		/// are not stored. With ReloadRecord the saved record comes back, otherwise an empty table.
		/// </summary>
		public static DataTable SaveRecord(string dbString, long UserID, bool FromCopy, bool ReloadRecord, int ID,
			string Name, string PartNumber, string Serial, string ChapterRef, string Notes, bool Inactive,
			double TimeLimit, bool DisableTimeLimit, double TimeAtInstall, double ACTTAtInstall, string Type,
			string DateInstalled, bool UseDueDate, int CalendarLimit, int CalendarTimeOnPart, double CyclesLimit,
			bool UseCycles, double CyclesAtInstall, double ACCyclesAtInstall, bool IsDays, string Meter,
			double Ovr1, double Ovr2, double Ovr3, double Ovr4, double Ovr5, double Ovr6, string OvrDate, double Ovr7, double Ovr8)
		{
			HeliData.Exec(dbString, "UPDATE " + TABLE + " SET name = @name, part_number = @part_number, serial = @serial, chapter_ref = @chapter_ref, notes = @notes, inactive = @inactive, " +
				"time_limit = @time_limit, time_limit_disable = @time_limit_disable, time_at_install = @time_at_install, actt_at_install = @actt_at_install, type = @type, " +
				"date_install = @date_install, date_due_use = @date_due_use, calendar_limit_months = @calendar_limit_months, calendar_time_on_part = @calendar_time_on_part, " +
				"cycles_limit_part = @cycles_limit_part, cycles_use = @cycles_use, cycles_at_install = @cycles_at_install, cycles_ac_at_install = @cycles_ac_at_install, " +
				"is_days = @is_days, meter = @meter, last_modified = @now, last_modified_by = @user WHERE id = @id",
				"@name", Name, "@part_number", PartNumber, "@serial", Serial, "@chapter_ref", ChapterRef, "@notes", Notes, "@inactive", Inactive,
				"@time_limit", HeliData.Num(TimeLimit), "@time_limit_disable", DisableTimeLimit, "@time_at_install", HeliData.Num(TimeAtInstall),
				"@actt_at_install", HeliData.Num(ACTTAtInstall), "@type", HeliData.TypeCode(Type), "@date_install", HeliData.Date(DateInstalled),
				"@date_due_use", UseDueDate, "@calendar_limit_months", HeliData.Num(CalendarLimit), "@calendar_time_on_part", HeliData.Num(CalendarTimeOnPart),
				"@cycles_limit_part", HeliData.Num(CyclesLimit), "@cycles_use", UseCycles, "@cycles_at_install", HeliData.Num(CyclesAtInstall),
				"@cycles_ac_at_install", HeliData.Num(ACCyclesAtInstall), "@is_days", IsDays, "@meter", HeliData.MeterCode(Meter, METERS),
				"@now", DateTime.Now, "@user", UserID, "@id", ID);
			return ReloadRecord ? Load(dbString, ID) : new DataTable();
		}

		static DataTable Load(string dbString, long ID)
		{
			DataTable dt = HeliData.Table(dbString, "SELECT * FROM " + TABLE + " WHERE id = @id", "@id", ID);
			HeliData.AddColumns(dt, typeof(double), "c_time_on_part", "c_current_actt", "c_current_actc", "c_due_actt", "c_due_actc", "c_actt_remain", "c_actc_remain", "c_cycles_on_part");
			HeliData.AddColumns(dt, typeof(DateTime), "c_due_date");
			foreach (DataRow dr in dt.Rows)
			{
				DataRow maint = HeliData.CurrentMaint(dbString, Convert.ToInt64(dr["f_id"]));
				int meter = Convert.ToInt32(dr["meter"]);
				double? curTT = HeliData.Reading(maint, meter == 1 ? "rins" : (meter == 2 ? "xtube_landings" : "actt"));
				double? curTC = HeliData.Reading(maint, "actc");
				double? limit = HeliData.Value(dr, "time_limit"), atInstall = HeliData.Value(dr, "time_at_install"), acAtInstall = HeliData.Value(dr, "actt_at_install");
				double? cLimit = HeliData.Value(dr, "cycles_limit_part"), cAtInstall = HeliData.Value(dr, "cycles_at_install"), acCAtInstall = HeliData.Value(dr, "cycles_ac_at_install");
				bool useTime = !Convert.ToBoolean(dr["time_limit_disable"]);
				bool useCycles = Convert.ToBoolean(dr["cycles_use"]);

				dr["c_current_actt"] = HeliData.Box(curTT);
				dr["c_current_actc"] = HeliData.Box(curTC);
				dr["c_time_on_part"] = HeliData.Box((atInstall ?? 0) + (curTT - (acAtInstall ?? 0)));
				dr["c_cycles_on_part"] = useCycles ? HeliData.Box((cAtInstall ?? 0) + (curTC - (acCAtInstall ?? 0))) : DBNull.Value;
				double? dueTT = useTime && limit > 0 ? limit - (atInstall ?? 0) + (acAtInstall ?? 0) : null;
				double? dueTC = useCycles && cLimit > 0 ? cLimit - (cAtInstall ?? 0) + (acCAtInstall ?? 0) : null;
				dr["c_due_actt"] = HeliData.Box(dueTT);
				dr["c_due_actc"] = HeliData.Box(dueTC);
				dr["c_actt_remain"] = HeliData.Box(dueTT - curTT);
				dr["c_actc_remain"] = HeliData.Box(dueTC - curTC);
				dr["c_due_date"] = Convert.ToBoolean(dr["date_due_use"]) ? HeliData.DueDate(dr, "date_install", "calendar_limit_months", "calendar_time_on_part", "is_days") : DBNull.Value;
			}
			return dt;
		}
	}
}
