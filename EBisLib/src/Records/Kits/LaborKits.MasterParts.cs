/*
 * The labor kits (Kits_Labor with their parts, outside services and tools in Kits_Labor_Parts, Kits_Labor_OSR and
 * Kits_Labor_Tools, joined by fid) as the kit screens list them, and their export to and import from an XML file.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using CalvaTia.Data;

namespace EBisLib.Records.Kits
{
	public partial class LaborKits
	{
		/// <summary>The labor kits by name, each once (column 0 the kit name) of one category or, with an empty Category, of all; ShowCategory adds the category column.</summary>
		public static DataTable ListAllKits(string ConnectionString, string Category, bool ShowCategory)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@category", Category ?? "");
			DataTable dt = AccessSP.Manual_Query_DataSet(ConnectionString, "SELECT DISTINCT kit_name as [Labor Kit]" + (ShowCategory ? ", isnull(category,'') as [Category]" : "")
				+ " FROM Kits_Labor WHERE (@category = '' OR category = @category) ORDER BY [Labor Kit]", cmd).Tables[0];
			cmd.Dispose();
			return dt;
		}

		/// <summary>Whether a labor kit with this name exists.</summary>
		public static bool DoesKitExist(string ConnectionString, string KitName)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@kit_name", KitName ?? "");
			DataTable dt = AccessSP.Manual_Query_DataSet(ConnectionString, "SELECT COUNT(*) FROM Kits_Labor WHERE kit_name = @kit_name", cmd).Tables[0];
			cmd.Dispose();
			return Convert.ToInt32(dt.Rows[0][0]) > 0;
		}
	}

	/// <summary>Gathers labor kits with their child rows into one DataSet (tables named as the database tables) for an XML file.</summary>
	public partial class Export_LaborKits
	{
		public event GeneralDelegate_String Update_Status;
		private string dbString;

		public Export_LaborKits(string ConnectionString)
		{
			dbString = ConnectionString;
		}

		/// <summary>The kits named in column 0 of Kits; NoOSR and NoTools leave the outside services or the tools out.</summary>
		public DataSet Get_Export(DataTable Kits, bool NoOSR, bool NoTools)
		{
			ArrayList children = new ArrayList();
			children.Add("Kits_Labor_Parts");
			if (!NoOSR) children.Add("Kits_Labor_OSR");
			if (!NoTools) children.Add("Kits_Labor_Tools");

			DataSet ds = new DataSet("LaborKits");
			foreach (DataRow kit in Kits.Rows)
			{
				string name = kit[0].ToString();
				if (Update_Status != null) Update_Status("Exporting " + name);
				SqlCommand cmd = new SqlCommand();
				cmd.Parameters.AddWithValue("@kit_name", name);
				Merge(ds, "Kits_Labor", AccessSP.Manual_Query_DataSet(dbString, "SELECT * FROM Kits_Labor WHERE kit_name = @kit_name", cmd).Tables[0]);
				foreach (string table in children)
				{
					Merge(ds, table, AccessSP.Manual_Query_DataSet(dbString, "SELECT * FROM " + table + " WHERE fid IN (SELECT id FROM Kits_Labor WHERE kit_name = @kit_name)", cmd).Tables[0]);
				}
				cmd.Dispose();
			}
			if (Update_Status != null) Update_Status("");
			return ds;
		}

		private static void Merge(DataSet ds, string TableName, DataTable rows)
		{
			rows.TableName = TableName;
			if (!ds.Tables.Contains(TableName))
			{
				ds.Tables.Add(rows.Clone());
			}
			foreach (DataRow r in rows.Rows)
			{
				ds.Tables[TableName].ImportRow(r);
			}
		}
	}

	/// <summary>Reads an XML file written by Export_LaborKits and adds its kits under new ids; kits whose name exists already are skipped.</summary>
	public partial class Import_LaborKits
	{
		public event GeneralDelegate_String Update_Status;
		private string dbString;

		public Import_LaborKits(string ConnectionString)
		{
			dbString = ConnectionString;
		}

		/// <summary>Imports the file's kits and returns the names of the kits skipped because that name exists.</summary>
		public ArrayList Do_Import(string FileName)
		{
			ArrayList skipped = new ArrayList();
			DataSet ds = new DataSet();
			ds.ReadXml(FileName);
			if (!ds.Tables.Contains("Kits_Labor"))
			{
				return skipped;
			}
			foreach (DataRow kit in ds.Tables["Kits_Labor"].Rows)
			{
				string name = kit["kit_name"].ToString();
				if (LaborKits.DoesKitExist(dbString, name))
				{
					skipped.Add(name);
					continue;
				}
				if (Update_Status != null) Update_Status("Importing " + name);
				long newID = Insert(ds.Tables["Kits_Labor"], kit, -1);
				foreach (string table in new string[] { "Kits_Labor_Parts", "Kits_Labor_OSR", "Kits_Labor_Tools" })
				{
					if (!ds.Tables.Contains(table)) continue;
					foreach (DataRow child in ds.Tables[table].Select("fid = '" + kit["id"].ToString().Replace("'", "''") + "'"))
					{
						Insert(ds.Tables[table], child, newID);
					}
				}
			}
			if (Update_Status != null) Update_Status("");
			return skipped;
		}

		/// <summary>Inserts one row (every column but id; fid set to ParentID when it is not -1) and returns its new id.</summary>
		private long Insert(DataTable table, DataRow row, long ParentID)
		{
			SqlCommand cmd = new SqlCommand();
			string cols = "", vals = "";
			int n = 0;
			foreach (DataColumn c in table.Columns)
			{
				if (c.ColumnName == "id") continue;
				string p = "@p" + n++;
				cols += (cols == "" ? "" : ", ") + "[" + c.ColumnName.Replace("]", "]]") + "]";
				vals += (vals == "" ? "" : ", ") + p;
				object v = (c.ColumnName == "fid" && ParentID != -1) ? (object)ParentID : row[c];
				cmd.Parameters.AddWithValue(p, v ?? DBNull.Value);
			}
			DataTable dt = AccessSP.Manual_Query_DataSet(dbString, "INSERT INTO " + table.TableName + " (" + cols + ") VALUES (" + vals + "); SELECT CAST(SCOPE_IDENTITY() AS bigint)", cmd).Tables[0];
			cmd.Dispose();
			return Convert.ToInt64(dt.Rows[0][0]);
		}
	}
}
