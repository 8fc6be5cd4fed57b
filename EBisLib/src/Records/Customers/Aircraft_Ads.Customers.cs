/*
 * Copies between aircraft that the maintenance and compliance screens of 003 Customers offer:
 * the A/D's (Aircraft_ADs) and appliances (Aircraft_Appliances) of one aircraft to another, and
 * the helicopter compliance items (Compliance_Heli_*, f_id = the aircraft's id); the helicopter
 * time update; an aircraft's contract rates per department (Aircraft_Contracts, fid = its id).
 */
using System;
using System.Data;
using EBisLib.Records.WO;

namespace EBisLib.Records.Customers
{
	public partial class Aircraft_Ads
	{
		/// <summary>
		/// Copies the A/D's and/or appliances of FromRegNumber to ToRegNumber (those of the same name already there are
		/// left); one row: result_ad, result_appl ("OK" or why not).
		/// </summary>
		public static DataTable DuplicateAdsAppliances(string dbString, long UserID, string FromRegNumber, string ToRegNumber, bool ADs, bool Appliances)
		{
			DataTable r = new DataTable("Results");
			r.Columns.Add("result_ad", typeof(string));
			r.Columns.Add("result_appl", typeof(string));
			r.Rows.Add(new object[] { ADs ? Copy(dbString, "Aircraft_ADs", "ad_num", "ad_num, name, revision_date, last_inspect, is_recurring, reoccur_date, reoccur_time, cycles, landings", FromRegNumber, ToRegNumber) : "",
				Appliances ? Copy(dbString, "Aircraft_Appliances", "name", "name, man, model, part_number, serial, station_weight, last_update, date_due, time_due, cycles, landings", FromRegNumber, ToRegNumber) : "" });
			return r;
		}

		private static string Copy(string dbString, string Table, string KeyColumn, string Columns, string From, string To)
		{
			if (!Aircraft.DoesRegNumberExist(dbString, To))
				return "The registration number " + To + " does not exist.";
			if (!WOData.Exists(dbString, "SELECT id FROM " + Table + " WHERE nnumber = @f", "@f", From))
				return "There are no items to copy on " + From + ".";
			WOData.Exec(dbString, "INSERT INTO " + Table + " (nnumber, " + Columns + ") SELECT @t, " + Columns + " FROM " + Table + " f WHERE f.nnumber = @f " +
				"AND NOT EXISTS (SELECT id FROM " + Table + " x WHERE x.nnumber = @t AND x." + KeyColumn + " = f." + KeyColumn + ")", "@t", To, "@f", From);
			return "OK";
		}
	}

	public partial class Aircraft_Contracts
	{
		/// <summary>The aircraft's contract rates: id, department, rate.</summary>
		public static DataTable ListDepartments_ForAircraft(string dbString, long AircraftID)
		{
			return WOData.Table(dbString, "SELECT id, department, rate FROM Aircraft_Contracts WHERE fid = @fid ORDER BY department", "@fid", AircraftID);
		}

		/// <summary>The W/O departments of the location (those a W/O item is booked to) the aircraft has no rate for yet.</summary>
		public static DataTable ListDepartments_NotAddedToAC(string dbString, long AircraftID, string LocationID)
		{
			return WOData.Table(dbString, "SELECT name FROM Options_WO_Departments WHERE loc_id = @loc AND name NOT IN (SELECT department FROM Aircraft_Contracts WHERE fid = @fid) ORDER BY name",
				"@loc", LocationID ?? "", "@fid", AircraftID);
		}

		/// <summary>The contract rate of the department on the aircraft RegNumber; Otherwise when it has none.</summary>
		public static double GetRate(string dbString, string RegNumber, string Department, double Otherwise)
		{
			object o = WOData.Scalar(dbString, "SELECT TOP 1 c.rate FROM Aircraft_Contracts c, Aircraft a WHERE a.nnumber = @n AND c.fid = a.id AND c.department = @d",
				"@n", RegNumber ?? "", "@d", Department ?? "");
			return o == null || o == DBNull.Value ? Otherwise : Convert.ToDouble(o);
		}

		public static void AddNew(string dbString, long AircraftID, string Department, double Rate)
		{
			WOData.Exec(dbString, "INSERT INTO Aircraft_Contracts (fid, department, rate) VALUES (@fid, @d, @r)", "@fid", AircraftID, "@d", Department, "@r", Rate);
		}

		public static void UpdateRate(string dbString, long AircraftID, string Department, double Rate)
		{
			WOData.Exec(dbString, "UPDATE Aircraft_Contracts SET rate = @r WHERE fid = @fid AND department = @d", "@fid", AircraftID, "@d", Department, "@r", Rate);
		}

		public static void DeleteRate(string dbString, long AircraftID, string Department)
		{
			WOData.Exec(dbString, "DELETE FROM Aircraft_Contracts WHERE fid = @fid AND department = @d", "@fid", AircraftID, "@d", Department);
		}
	}

	public partial class Aircraft_Maint_Helicopter
	{
		/// <summary>
		/// Brings the helicopter's current log-book row up to date: adds time and cycles (IsAdd), takes the new
		/// total time and cycles, or (with a hobbs reading) adds the hobbs time flown to the total time. "OK" or
		/// why not.
		/// </summary>
		public static string UpdateTimes(string dbString, long UserID, string RegNumber, bool IsAdd, double TT, double TC, double Hobbs)
		{
			DataTable dt = LoadRecord(dbString, RegNumber, 0, UserID);
			if (dt.Columns.Count == 1)
				return dt.Rows[0][0].ToString();
			DataRow r = dt.Rows[0];
			double tt = r["actt"] == DBNull.Value ? 0 : Convert.ToDouble(r["actt"]);
			double tc = r["actc"] == DBNull.Value ? 0 : Convert.ToDouble(r["actc"]);
			double hobbs = r["hobbs"] == DBNull.Value ? 0 : Convert.ToDouble(r["hobbs"]);
			if (Hobbs != 0)
			{
				if (Hobbs < hobbs)
					return "The hobbs reading entered is less than the current hobbs reading (" + hobbs.ToString() + ").";
				tt += hobbs == 0 ? 0 : Hobbs - hobbs;
				hobbs = Hobbs;
			}
			else if (IsAdd)
			{
				tt += TT;
				tc += TC;
			}
			else
			{
				if ((TT != 0 && TT < tt) || (TC != 0 && TC < tc))
					return "The values entered are less than the current values (TT " + tt.ToString() + ", TC " + tc.ToString() + ").";
				if (TT != 0) tt = TT;
				if (TC != 0) tc = TC;
			}
			WOData.Exec(dbString, "UPDATE Aircraft_Maint_Helicopter SET actt = @tt, actc = @tc, hobbs = @h WHERE id = @id", "@tt", tt, "@tc", tc, "@h", hobbs, "@id", r["id"]);
			return "OK";
		}
	}
}

namespace EBisLib.Records.Customers.Compliance
{
	public partial class Inspections_Heli
	{
		/// <summary>
		/// Copies the compliance items of the helicopter FromRegNumber to ToRegNumber: inspections (with OneTime also
		/// those done once), airframe and engine items, as asked. "OK" or why not.
		/// </summary>
		public static string Duplicate_Compliance_Items(string dbString, long UserID, string FromRegNumber, string ToRegNumber, bool Inspections, bool OneTime, bool Airframe, bool Engines)
		{
			long from = WOData.Long(dbString, "SELECT id FROM Aircraft WHERE nnumber = @n", "@n", FromRegNumber ?? "");
			long to = WOData.Long(dbString, "SELECT id FROM Aircraft WHERE nnumber = @n", "@n", ToRegNumber ?? "");
			if (from == 0 || to == 0)
				return "The registration number could not be found.";
			if (Inspections)
				CopyItems(dbString, "Compliance_Heli_Insp", from, to, OneTime ? "" : " AND isnull(is_one_time,0) = 0");
			if (Airframe)
				CopyItems(dbString, "Compliance_Heli_Airframe", from, to, "");
			if (Engines)
				CopyItems(dbString, "Compliance_Heli_Engine", from, to, "");
			return "OK";
		}

		/// <summary>
		/// Copies the rows of the aircraft From to the aircraft To (every column but id, f_id and the aircraft's own part data: serial,
		/// install date and times and calendar time on part, left empty), but for those of the same name (and engine) To has already, so that a second copy makes no duplicates.
		/// </summary>
		private static void CopyItems(string dbString, string Table, long From, long To, string ExtraWhere)
		{
			DataTable cols = WOData.Table(dbString, "SELECT * FROM " + Table + " WHERE 1 = 0");
			string list = "";
			foreach (DataColumn c in cols.Columns)
			{
				if (Array.IndexOf(new string[] { "id", "f_id", "serial", "date_install", "time_at_install", "actt_at_install", "engtt_at_install", "cycles_at_install",
					"cycles_ac_at_install", "cycles_eng_at_install", "calendar_time_on_part" }, c.ColumnName) < 0)
					list += ", " + c.ColumnName;
			}
			string same = "x.name = f.name" + (cols.Columns.Contains("engine_num") ? " AND x.engine_num = f.engine_num" : "");
			WOData.Exec(dbString, "INSERT INTO " + Table + " (f_id" + list + ") SELECT @to" + list + " FROM " + Table + " f WHERE f_id = @from" + ExtraWhere +
				" AND NOT EXISTS (SELECT x.id FROM " + Table + " x WHERE x.f_id = @to AND " + same + ")", "@to", To, "@from", From);
		}
	}
}
