/*
 * Shared data access of the helicopter compliance records (Engine_Heli, Airframe_Heli,
 * Inspections_Heli), also used by the other pieces the shared screens (006) call:
 * parameterised queries through CalvaTia's AccessSP, the navigation within one
 * aircraft, the aircraft's current helicopter log-book row, and the conversions between the
 * screens' values (-1 for an empty number, display text for type, engine and meter) and the
 * columns.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using CalvaTia.Data;

namespace EBisLib.Records.Customers.Compliance
{
	internal static class HeliData
	{
		/// <summary>Builds a command holding the parameters given as name, value pairs.</summary>
		internal static SqlCommand Params(params object[] NamesAndValues)
		{
			SqlCommand cmd = new SqlCommand();
			for (int i = 0; i + 1 < NamesAndValues.Length; i += 2)
			{
				cmd.Parameters.AddWithValue((string)NamesAndValues[i], NamesAndValues[i + 1] ?? DBNull.Value);
			}
			return cmd;
		}

		internal static DataTable Table(string dbString, string Query, params object[] NamesAndValues)
		{
			DataSet ds = AccessSP.Manual_Query_DataSet(dbString, Query, Params(NamesAndValues));
			if (ds.Tables.Count == 0) { return new DataTable(); }
			DataTable dt = ds.Tables[0];
			ds.Tables.Remove(dt);
			return dt;
		}

		internal static void Exec(string dbString, string Query, params object[] NamesAndValues)
		{
			AccessSP.Manual_Query(dbString, Query, Params(NamesAndValues));
		}

		/// <summary>Runs an INSERT and returns the new row's id.</summary>
		internal static long Insert(string dbString, string Query, params object[] NamesAndValues)
		{
			return AccessSP.Manual_Query_Int64_NoErrorHandling(dbString, Query + "; SELECT SCOPE_IDENTITY()", Params(NamesAndValues));
		}

		/// <summary>-1 (an empty field on screen) is stored as NULL.</summary>
		internal static object Num(double val)
		{
			return val == -1 ? (object)DBNull.Value : val;
		}

		internal static object Num(int val)
		{
			return val == -1 ? (object)DBNull.Value : val;
		}

		/// <summary>An empty or unreadable date is stored as NULL.</summary>
		internal static object Date(string val)
		{
			DateTime d;
			if (val == null || val.Trim() == "" || !DateTime.TryParse(val, out d))
			{
				return DBNull.Value;
			}
			return d;
		}

		/// <summary>The type list: SL = 0, OH = 1, OC = 2.</summary>
		internal static int TypeCode(string Type)
		{
			return Type == "OH" ? 1 : (Type == "OC" ? 2 : 0);
		}

		/// <summary>"#2" is engine 2, anything else engine 1.</summary>
		internal static int EngineNum(string Engine)
		{
			return Engine == "#2" ? 2 : 1;
		}

		/// <summary>Position of the meter text in the screen's list; an unknown text is the default (0).</summary>
		internal static int MeterCode(string Meter, string[] Meters)
		{
			int i = Array.IndexOf(Meters, Meter);
			return i < 0 ? 0 : i;
		}

		/// <summary>
		/// Id of the record to load. Without an aircraft the id given is loaded; with a name the
		/// aircraft's record of that name; otherwise the records of the aircraft in name order are
		/// walked from BeginID: 2 = previous, 3 = next, 4 = last, any other value = first.
		/// </summary>
		internal static long FindID(string dbString, string Table, long BeginID, string GotoName, long ACID, int NavigateDirection)
		{
			if (ACID == 0)
			{
				return BeginID;
			}
			if (GotoName != "")
			{
				DataTable byName = HeliData.Table(dbString, "SELECT id FROM " + Table + " WHERE f_id = @f_id AND name = @name ORDER BY id", "@f_id", ACID, "@name", GotoName);
				return byName.Rows.Count == 0 ? 0 : Convert.ToInt64(byName.Rows[0][0]);
			}
			DataTable ids = HeliData.Table(dbString, "SELECT id FROM " + Table + " WHERE f_id = @f_id ORDER BY name, id", "@f_id", ACID);
			if (ids.Rows.Count == 0)
			{
				return 0;
			}
			int pos = 0;
			for (int i = 0; i < ids.Rows.Count; i++)
			{
				if (Convert.ToInt64(ids.Rows[i][0]) == BeginID) { pos = i; }
			}
			switch (NavigateDirection)
			{
				case (int)NavigationDirection.Previous: pos = Math.Max(0, pos - 1); break;
				case (int)NavigationDirection.Next: pos = Math.Min(ids.Rows.Count - 1, pos + 1); break;
				case (int)NavigationDirection.Last: pos = ids.Rows.Count - 1; break;
				default: pos = 0; break;
			}
			return Convert.ToInt64(ids.Rows[pos][0]);
		}

		/// <summary>Aircraft id of a compliance record (0 when it is gone).</summary>
		internal static long AircraftOf(string dbString, string Table, long ID)
		{
			DataTable dt = HeliData.Table(dbString, "SELECT f_id FROM " + Table + " WHERE id = @id", "@id", ID);
			return dt.Rows.Count == 0 ? 0 : Convert.ToInt64(dt.Rows[0][0]);
		}

		/// <summary>
		/// The aircraft's current helicopter log-book row (the one not tied to a work order), or
		/// null when it has none.
		/// </summary>
		internal static DataRow CurrentMaint(string dbString, long ACID)
		{
			DataTable dt = HeliData.Table(dbString, "SELECT m.* FROM Aircraft_Maint_Helicopter m, Aircraft a WHERE a.id = @id AND m.nnumber = a.nnumber AND m.wo_id = 0", "@id", ACID);
			return dt.Rows.Count == 0 ? null : dt.Rows[0];
		}

		/// <summary>A reading of the log-book row, or null when there is no row or no value.</summary>
		internal static double? Reading(DataRow Maint, string Column)
		{
			if (Maint == null || Maint[Column] == DBNull.Value) { return null; }
			return Convert.ToDouble(Maint[Column]);
		}

		internal static double? Value(DataRow dr, string Column)
		{
			if (dr[Column] == DBNull.Value) { return null; }
			return Convert.ToDouble(dr[Column]);
		}

		/// <summary>Adds a computed column filled per row by the caller.</summary>
		internal static void AddColumns(DataTable dt, Type type, params string[] Names)
		{
			foreach (string n in Names)
			{
				if (!dt.Columns.Contains(n)) { dt.Columns.Add(n, type); }
			}
		}

		internal static object Box(double? val)
		{
			return val.HasValue ? (object)Math.Round(val.Value, 2) : DBNull.Value;
		}

		/// <summary>
		/// Date a calendar limit runs out: installed + (limit - time already on the part at
		/// install), in months or days. Null without an install date or a positive limit.
		/// </summary>
		internal static object DueDate(DataRow dr, string InstallCol, string LimitCol, string OnPartCol, string DaysCol)
		{
			if (dr[InstallCol] == DBNull.Value || dr[LimitCol] == DBNull.Value || Convert.ToInt32(dr[LimitCol]) <= 0)
			{
				return DBNull.Value;
			}
			DateTime installed = Convert.ToDateTime(dr[InstallCol]);
			int span = Convert.ToInt32(dr[LimitCol]) - (dr[OnPartCol] == DBNull.Value ? 0 : Convert.ToInt32(dr[OnPartCol]));
			return Convert.ToBoolean(dr[DaysCol]) ? installed.AddDays(span) : installed.AddMonths(span);
		}
	}
}
