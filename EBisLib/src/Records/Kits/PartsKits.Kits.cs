/*
 * Parts kits as the kit screens open, edit and analyze them: a kit (Kits_Parts_Overview: name, description,
 * kit price and whether it is used) with its parts (Kits_Parts_Indiv, joined by fid).
 */
using System;
using System.Data;
using System.Data.SqlClient;
using CalvaTia.Data;

namespace EBisLib.Records.Kits
{
	public partial class PartsKits
	{
		private string dbString;
		public long PrimaryKey;
		public string KitName = "";
		public string Description = "";
		public double KitPrice;
		public bool UseKitPrice;

		/// <summary>Loads the parts kit by name (PrimaryKey stays 0 when there is none).</summary>
		public PartsKits(string ConnectionString, string KitName)
		{
			dbString = ConnectionString;
			this.KitName = KitName ?? "";
			DataTable dt = Query(dbString, "SELECT id, isnull(descrip,'') as descrip, kit_price, kit_price_use FROM Kits_Parts_Overview WHERE kit_name = @kit_name", "@kit_name", this.KitName);
			if (dt.Rows.Count > 0)
			{
				PrimaryKey = Convert.ToInt64(dt.Rows[0]["id"]);
				Description = dt.Rows[0]["descrip"].ToString();
				KitPrice = Convert.ToDouble(dt.Rows[0]["kit_price"]);
				UseKitPrice = Convert.ToBoolean(dt.Rows[0]["kit_price_use"]);
			}
		}

		private static DataTable Query(string ConnectionString, string Sql, params object[] NamesAndValues)
		{
			SqlCommand cmd = new SqlCommand();
			for (int i = 0; i < NamesAndValues.Length; i += 2)
			{
				cmd.Parameters.AddWithValue((string)NamesAndValues[i], NamesAndValues[i + 1] ?? DBNull.Value);
			}
			DataTable dt = AccessSP.Manual_Query_DataSet(ConnectionString, Sql, cmd).Tables[0];
			cmd.Dispose();
			return dt;
		}

		/// <summary>The parts kits by name (column 0 the kit name) with their description.</summary>
		public static DataTable ListAllKits(string ConnectionString)
		{
			return Query(ConnectionString, "SELECT kit_name as [Parts Kit], isnull(descrip,'') as [Description] FROM Kits_Parts_Overview ORDER BY kit_name");
		}

		/// <summary>Every parts kit with its parts, one row a part (a kit without parts one row): kit_name, kit_descrip, part_number, descrip, qty.</summary>
		public static DataTable ListAllKits_WithParts(string ConnectionString)
		{
			return Query(ConnectionString, "SELECT o.kit_name, isnull(o.descrip,'') as kit_descrip, isnull(i.part_number,'') as part_number, " +
				"isnull((SELECT TOP 1 descrip FROM MParts m WHERE m.part_number = i.part_number),'') as descrip, isnull(i.qty,0) as qty " +
				"FROM Kits_Parts_Overview o LEFT JOIN Kits_Parts_Indiv i ON i.fid = o.id ORDER BY o.kit_name, i.part_number");
		}

		/// <summary>Whether a parts kit with this name exists.</summary>
		public static bool DoesKitExist(string ConnectionString, string KitName)
		{
			return Convert.ToInt32(Query(ConnectionString, "SELECT COUNT(*) FROM Kits_Parts_Overview WHERE kit_name = @kit_name", "@kit_name", KitName ?? "").Rows[0][0]) > 0;
		}

		/// <summary>Adds an empty parts kit of this name and returns its id.</summary>
		public static long CreateKit(string ConnectionString, string KitName, string UserName)
		{
			return Convert.ToInt64(Query(ConnectionString, "INSERT INTO Kits_Parts_Overview (kit_name, descrip, owner) VALUES (@kit_name, '', @owner); SELECT CAST(SCOPE_IDENTITY() AS bigint)",
				"@kit_name", KitName ?? "", "@owner", UserName ?? "").Rows[0][0]);
		}

		/// <summary>The kit's parts: id, part_number, descrip (of the master part), qty.</summary>
		public DataTable ListParts()
		{
			return Query(dbString, "SELECT i.id, i.part_number, isnull((SELECT TOP 1 descrip FROM MParts m WHERE m.part_number = i.part_number),'') as descrip, i.qty " +
				"FROM Kits_Parts_Indiv i WHERE i.fid = @fid ORDER BY i.part_number", "@fid", PrimaryKey);
		}

		/// <summary>Adds the quantity of a part to the kit (to its line when the part is on the kit already).</summary>
		public void AddPart(string PartNumber, double Qty)
		{
			if (Convert.ToInt32(Query(dbString, "SELECT COUNT(*) FROM Kits_Parts_Indiv WHERE fid = @fid AND part_number = @pn", "@fid", PrimaryKey, "@pn", PartNumber ?? "").Rows[0][0]) > 0)
				Query(dbString, "UPDATE Kits_Parts_Indiv SET qty = qty + @qty WHERE fid = @fid AND part_number = @pn; SELECT 1", "@fid", PrimaryKey, "@pn", PartNumber ?? "", "@qty", Qty);
			else
				Query(dbString, "INSERT INTO Kits_Parts_Indiv (part_number, qty, fid) VALUES (@pn, @qty, @fid); SELECT 1", "@fid", PrimaryKey, "@pn", PartNumber ?? "", "@qty", Qty);
		}

		public void RemovePart(long PartID)
		{
			Query(dbString, "DELETE FROM Kits_Parts_Indiv WHERE id = @id AND fid = @fid; SELECT 1", "@id", PartID, "@fid", PrimaryKey);
		}

		/// <summary>Writes the description and kit price.</summary>
		public void SaveInfo()
		{
			Query(dbString, "UPDATE Kits_Parts_Overview SET descrip = @descrip, kit_price = @price, kit_price_use = @use WHERE id = @id; SELECT 1",
				"@descrip", Description ?? "", "@price", KitPrice, "@use", UseKitPrice, "@id", PrimaryKey);
		}

		/// <summary>Removes the kit with its parts.</summary>
		public void Delete()
		{
			Query(dbString, "DELETE FROM Kits_Parts_Indiv WHERE fid = @id; DELETE FROM Kits_Parts_Overview WHERE id = @id; SELECT 1", "@id", PrimaryKey);
			PrimaryKey = 0;
		}

		/// <summary>
		/// Each part of the kit for Qty kits at the location: part_number, descrip, qty_each, qty_needed,
		/// in_stock and short (what stock lacks, 0 when it covers the need).
		/// </summary>
		public DataTable Analyze(double Qty, string LocationID, bool IsIndividualInspection)
		{
			DataTable parts = ListParts();
			DataTable dt = new DataTable("Analyze");
			dt.Columns.Add("part_number", typeof(string));
			dt.Columns.Add("descrip", typeof(string));
			dt.Columns.Add("qty_each", typeof(double));
			dt.Columns.Add("qty_needed", typeof(double));
			dt.Columns.Add("in_stock", typeof(double));
			dt.Columns.Add("short", typeof(double));
			foreach (DataRow r in parts.Rows)
			{
				double each = Convert.ToDouble(r["qty"]);
				double have = EBisLib.Records.MasterParts.StockInfo.TotalValueOfPart(dbString, r["part_number"].ToString(), LocationID, IsIndividualInspection)[0];
				dt.Rows.Add(new object[] { r["part_number"], r["descrip"], each, each * Qty, have, Math.Max(0, each * Qty - have) });
			}
			return dt;
		}
	}
}
