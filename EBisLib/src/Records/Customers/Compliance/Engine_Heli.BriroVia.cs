/*
 * Engine (and gearbox) life-limit compliance items of a helicopter, table Compliance_Heli_Engine.
 * Every call returns the record to show, with its computed readings taken from the aircraft's
 * current helicopter log book for the chosen meter and engine: c_current_engtt/c, time and cycles
 * on the part, the engine time and cycles when due, what remains, and the calendar due date.
 */
using System;
using System.Data;

namespace EBisLib.Records.Customers.Compliance
{
	public partial class Engine_Heli
	{
		const string TABLE = "Compliance_Heli_Engine";
		/// <summary>The meter list of the screen; the stored meter code is the position in it.</summary>
		static readonly string[] METERS = { "Default (Eng TTSN/TCSN)", "Eng Comp TTSN/TCSN", "Eng Turb TTSN/TCSN", "Gearbox TTSN/TCSN", "Eng NG", "Eng NP" };

		public static DataTable LoadRecord(string dbString, int BeginID, string GotoName, long ACID, int NavigateDirection)
		{
			return Load(dbString, HeliData.FindID(dbString, TABLE, BeginID, GotoName, ACID, NavigateDirection));
		}

		public static DataTable AddNewRecord(string dbString, long UserID, long ACID)
		{
			long id = HeliData.Insert(dbString, "INSERT INTO " + TABLE + " (f_id, name, part_number, serial, chapter_ref, notes, inactive, type, engine_num, meter, is_days, last_modified, last_modified_by) " +
				"VALUES (@f_id, '', '', '', '', '', 0, 0, 1, 0, 0, @now, @user)", "@f_id", ACID, "@now", DateTime.Now, "@user", UserID);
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
			double TimeLimit, double TimeAtInstall, double EngTTAtInstall, string EngineNum, string Type,
			string DateInstalled, int CalendarLimit, int CalendarTimeOnPart, double CyclesLimit, double CyclesAtInstall,
			double EngCyclesAtInstall, double ACTTAtInstall, bool IsDays, string Meter,
			double Ovr1, double Ovr2, double Ovr3, double Ovr4, double Ovr5, double Ovr6, string OvrDate, double Ovr7, double Ovr8)
		{
			HeliData.Exec(dbString, "UPDATE " + TABLE + " SET name = @name, part_number = @part_number, serial = @serial, chapter_ref = @chapter_ref, notes = @notes, inactive = @inactive, " +
				"time_limit = @time_limit, time_at_install = @time_at_install, engtt_at_install = @engtt_at_install, engine_num = @engine_num, type = @type, date_install = @date_install, " +
				"calendar_limit_months = @calendar_limit_months, calendar_time_on_part = @calendar_time_on_part, cycles_limit_part = @cycles_limit_part, cycles_at_install = @cycles_at_install, " +
				"cycles_eng_at_install = @cycles_eng_at_install, actt_at_install = @actt_at_install, is_days = @is_days, meter = @meter, last_modified = @now, last_modified_by = @user WHERE id = @id",
				"@name", Name, "@part_number", PartNumber, "@serial", Serial, "@chapter_ref", ChapterRef, "@notes", Notes, "@inactive", Inactive,
				"@time_limit", HeliData.Num(TimeLimit), "@time_at_install", HeliData.Num(TimeAtInstall), "@engtt_at_install", HeliData.Num(EngTTAtInstall),
				"@engine_num", HeliData.EngineNum(EngineNum), "@type", HeliData.TypeCode(Type), "@date_install", HeliData.Date(DateInstalled),
				"@calendar_limit_months", HeliData.Num(CalendarLimit), "@calendar_time_on_part", HeliData.Num(CalendarTimeOnPart),
				"@cycles_limit_part", HeliData.Num(CyclesLimit), "@cycles_at_install", HeliData.Num(CyclesAtInstall), "@cycles_eng_at_install", HeliData.Num(EngCyclesAtInstall),
				"@actt_at_install", HeliData.Num(ACTTAtInstall), "@is_days", IsDays, "@meter", HeliData.MeterCode(Meter, METERS),
				"@now", DateTime.Now, "@user", UserID, "@id", ID);
			return ReloadRecord ? Load(dbString, ID) : new DataTable();
		}

		static DataTable Load(string dbString, long ID)
		{
			DataTable dt = HeliData.Table(dbString, "SELECT * FROM " + TABLE + " WHERE id = @id", "@id", ID);
			HeliData.AddColumns(dt, typeof(double), "c_time_on_part", "c_current_engtt", "c_current_engtc", "c_due_engtt", "c_due_engtc", "c_engtt_remain", "c_engtc_remain", "c_cycles_on_part");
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
					case 4: tt = "eng1_ttsn"; tc = "eng1_ng"; break;
					case 5: tt = "eng1_ttsn"; tc = "eng1_np"; break;
					default: tt = eng + "_ttsn"; tc = eng + "_tcsn"; break;
				}
				double? curTT = HeliData.Reading(maint, tt);
				double? curTC = HeliData.Reading(maint, tc);
				double? limit = HeliData.Value(dr, "time_limit"), atInstall = HeliData.Value(dr, "time_at_install"), engAtInstall = HeliData.Value(dr, "engtt_at_install");
				double? cLimit = HeliData.Value(dr, "cycles_limit_part"), cAtInstall = HeliData.Value(dr, "cycles_at_install"), engCAtInstall = HeliData.Value(dr, "cycles_eng_at_install");

				dr["c_current_engtt"] = HeliData.Box(curTT);
				dr["c_current_engtc"] = HeliData.Box(curTC);
				dr["c_time_on_part"] = HeliData.Box((atInstall ?? 0) + (curTT - (engAtInstall ?? 0)));
				dr["c_cycles_on_part"] = HeliData.Box((cAtInstall ?? 0) + (curTC - (engCAtInstall ?? 0)));
				double? dueTT = limit > 0 ? limit - (atInstall ?? 0) + (engAtInstall ?? 0) : null;
				double? dueTC = cLimit > 0 ? cLimit - (cAtInstall ?? 0) + (engCAtInstall ?? 0) : null;
				dr["c_due_engtt"] = HeliData.Box(dueTT);
				dr["c_due_engtc"] = HeliData.Box(dueTC);
				dr["c_engtt_remain"] = HeliData.Box(dueTT - curTT);
				dr["c_engtc_remain"] = HeliData.Box(dueTC - curTC);
				dr["c_due_date"] = HeliData.DueDate(dr, "date_install", "calendar_limit_months", "calendar_time_on_part", "is_days");
			}
			return dt;
		}
	}
}
