/*
 * Parameterised queries of the work order records: the parameters are given as name, value pairs.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using CalvaTia.Data;

namespace EBisLib.Records.WO
{
	internal static class WOData
	{
		internal static SqlCommand Params(object[] NamesAndValues)
		{
			SqlCommand cmd = new SqlCommand();
			for (int i = 0; i + 1 < NamesAndValues.Length; i += 2)
				cmd.Parameters.AddWithValue((string)NamesAndValues[i], NamesAndValues[i + 1] ?? DBNull.Value);
			return cmd;
		}

		internal static DataTable Table(string dbString, string Query, params object[] NamesAndValues)
		{
			DataSet ds = AccessSP.Manual_Query_DataSet(dbString, Query, Params(NamesAndValues));
			// A query that returns no result set gives an empty table with no columns rather than
			// an exception.
			if (ds.Tables.Count == 0) return new DataTable();
			DataTable dt = ds.Tables[0];
			// The table is detached from its DataSet because a DataTable can belong to only one
			// set, and a caller may add it to another.
			ds.Tables.Remove(dt);
			return dt;
		}

		internal static DataSet Set(string dbString, string Query, params object[] NamesAndValues)
		{
			return AccessSP.Manual_Query_DataSet(dbString, Query, Params(NamesAndValues));
		}

		internal static void Exec(string dbString, string Query, params object[] NamesAndValues)
		{
			AccessSP.Manual_Query(dbString, Query, Params(NamesAndValues));
		}

		/// <summary>The first column of the first row; null when there is none.</summary>
		internal static object Scalar(string dbString, string Query, params object[] NamesAndValues)
		{
			DataTable t = Table(dbString, Query, NamesAndValues);
			// A NULL in the first cell counts the same as no rows, so Str gives "" and Long and
			// Dbl give 0, and callers can't tell a stored NULL from no match.
			return t.Rows.Count == 0 || t.Rows[0][0] == DBNull.Value ? null : t.Rows[0][0];
		}

		internal static string Str(string dbString, string Query, params object[] NamesAndValues)
		{
			object o = Scalar(dbString, Query, NamesAndValues);
			return o == null ? "" : o.ToString();
		}

		internal static long Long(string dbString, string Query, params object[] NamesAndValues)
		{
			object o = Scalar(dbString, Query, NamesAndValues);
			return o == null ? 0 : Convert.ToInt64(o);
		}

		internal static double Dbl(string dbString, string Query, params object[] NamesAndValues)
		{
			object o = Scalar(dbString, Query, NamesAndValues);
			return o == null ? 0 : Convert.ToDouble(o);
		}

		internal static bool Exists(string dbString, string Query, params object[] NamesAndValues)
		{
			return Table(dbString, Query, NamesAndValues).Rows.Count > 0;
		}

		/// <summary>Runs an INSERT and returns the new row's id.</summary>
		internal static long Insert(string dbString, string Query, params object[] NamesAndValues)
		{
			// The appended SCOPE_IDENTITY() returns the identity value made by this INSERT in this
			// batch, so the query must insert one row into a table with an identity column.
			return AccessSP.Manual_Query_Int64_NoErrorHandling(dbString, Query + "; SELECT SCOPE_IDENTITY()", Params(NamesAndValues));
		}

		/// <summary>An empty or unreadable date is stored as NULL.</summary>
		internal static object Date(string val)
		{
			DateTime d;
			// Blank, whitespace-only and unparsable text all become NULL; TryParse reads the text
			// by the current culture.
			if (val == null || val.Trim() == "" || !DateTime.TryParse(val, out d))
				return DBNull.Value;
			return d;
		}
	}
}
