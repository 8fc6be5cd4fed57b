using System;
using System.Data;
using System.Data.SqlClient;
using CalvaTia.Data;

namespace EBisLib.Records
{
	/// <summary>One row of a table with an identity id, read whole and written back whole (the vendor and tool screens edit their records so).</summary>
	public partial class RecordRow
	{
		/// <summary>The row of Table with this id; with id 0 (or an id not found) a new row with the table's columns and their defaults.</summary>
		public static DataRow Get(string dbString, string Table, long ID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@id", ID);
			DataTable dt = AccessSP.Manual_Query_DataSet(dbString, "SELECT * FROM " + Table + " WHERE id = @id", cmd).Tables[0];
			cmd.Dispose();
			dt.TableName = Table;
			if (dt.Rows.Count > 0)
			{
				return dt.Rows[0];
			}
			DataRow r = dt.NewRow();
			foreach (DataColumn c in dt.Columns)
			{
				if (c.DataType == typeof(string)) r[c] = "";
				else if (c.DataType == typeof(bool)) r[c] = false;
				else if (c.DataType != typeof(DateTime) && c.DataType != typeof(byte[])) r[c] = 0;
			}
			r["id"] = 0;
			dt.Rows.Add(r);
			return r;
		}

		/// <summary>Writes the row back (every column but id): an update when its id is set, else an insert. Returns the row's id.</summary>
		public static long Save(string dbString, DataRow Row)
		{
			DataTable dt = Row.Table;
			SqlCommand cmd = new SqlCommand();
			string sets = "", cols = "", vals = "";
			int n = 0;
			foreach (DataColumn c in dt.Columns)
			{
				if (c.ColumnName == "id") continue;
				string p = "@p" + n++;
				string col = "[" + c.ColumnName.Replace("]", "]]") + "]";
				sets += (sets == "" ? "" : ", ") + col + " = " + p;
				cols += (cols == "" ? "" : ", ") + col;
				vals += (vals == "" ? "" : ", ") + p;
				cmd.Parameters.AddWithValue(p, Row[c] ?? DBNull.Value);
			}
			long id = Convert.ToInt64(Row["id"]);
			if (id > 0)
			{
				cmd.Parameters.AddWithValue("@id", id);
				AccessSP.Manual_Query(dbString, "UPDATE " + dt.TableName + " SET " + sets + " WHERE id = @id", cmd);
			}
			else
			{
				DataTable r = AccessSP.Manual_Query_DataSet(dbString, "INSERT INTO " + dt.TableName + " (" + cols + ") VALUES (" + vals + "); SELECT CAST(SCOPE_IDENTITY() AS bigint)", cmd).Tables[0];
				id = Convert.ToInt64(r.Rows[0][0]);
				Row["id"] = id;
			}
			cmd.Dispose();
			return id;
		}

		/// <summary>Deletes the row of Table with this id.</summary>
		public static void Delete(string dbString, string Table, long ID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@id", ID);
			AccessSP.Manual_Query(dbString, "DELETE FROM " + Table + " WHERE id = @id", cmd);
			cmd.Dispose();
		}
	}
}
