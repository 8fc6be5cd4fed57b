/*
 * A labor kit as the kit screen edits it: its items (the Kits_Labor rows of one kit_name, each a discrepancy and
 * corrective action, the kit's category on every row) and each item's parts (Kits_Labor_Parts, by fid).
 */
using System;
using System.Data;
using System.Data.SqlClient;
using CalvaTia.Data;

namespace EBisLib.Records.Kits
{
	public partial class LaborKits
	{
		private string dbString;
		public string KitName = "";

		public LaborKits(string ConnectionString, string KitName)
		{
			dbString = ConnectionString;
			this.KitName = KitName ?? "";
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

		/// <summary>Adds a labor kit of this name with its first, empty item; returns the item's id.</summary>
		public static long CreateKit(string ConnectionString, string KitName)
		{
			return new LaborKits(ConnectionString, KitName).AddItem("", "");
		}

		/// <summary>The kit's items: id, discrep, caction, category.</summary>
		public DataTable ListItems()
		{
			return Query(dbString, "SELECT id, isnull(discrep,'') as discrep, isnull(caction,'') as caction, isnull(category,'') as category FROM Kits_Labor WHERE kit_name = @kit_name ORDER BY id", "@kit_name", KitName);
		}

		/// <summary>The kit's category (that of its first item).</summary>
		public string Category
		{
			get
			{
				DataTable dt = ListItems();
				return dt.Rows.Count == 0 ? "" : dt.Rows[0]["category"].ToString();
			}
			set
			{
				Query(dbString, "UPDATE Kits_Labor SET category = @category WHERE kit_name = @kit_name; SELECT 1", "@category", value ?? "", "@kit_name", KitName);
			}
		}

		/// <summary>Adds an item to the kit (in the kit's category) and returns its id.</summary>
		public long AddItem(string Discrepancy, string CorrectiveAction)
		{
			string category = Category;
			return Convert.ToInt64(Query(dbString, "INSERT INTO Kits_Labor (kit_name, discrep, caction, category) VALUES (@kit_name, @discrep, @caction, @category); SELECT CAST(SCOPE_IDENTITY() AS bigint)",
				"@kit_name", KitName, "@discrep", Discrepancy ?? "", "@caction", CorrectiveAction ?? "", "@category", category).Rows[0][0]);
		}

		public void SaveItem(long ItemID, string Discrepancy, string CorrectiveAction)
		{
			Query(dbString, "UPDATE Kits_Labor SET discrep = @discrep, caction = @caction WHERE id = @id AND kit_name = @kit_name; SELECT 1",
				"@discrep", Discrepancy ?? "", "@caction", CorrectiveAction ?? "", "@id", ItemID, "@kit_name", KitName);
		}

		/// <summary>Removes an item with its parts, outside repairs, tools and limits.</summary>
		public void DeleteItem(long ItemID)
		{
			Query(dbString, "DELETE FROM Kits_Labor_Parts WHERE fid = @id; DELETE FROM Kits_Labor_OSR WHERE fid = @id; DELETE FROM Kits_Labor_Tools WHERE fid = @id; DELETE FROM Kits_Labor_Limit WHERE fid = @id; " +
				"DELETE FROM Kits_Labor WHERE id = @id AND kit_name = @kit_name; SELECT 1", "@id", ItemID, "@kit_name", KitName);
		}

		/// <summary>Removes the whole kit.</summary>
		public void Delete()
		{
			foreach (DataRow r in ListItems().Rows)
			{
				DeleteItem(Convert.ToInt64(r["id"]));
			}
		}

		/// <summary>An item's parts: id, part_number, descrip, qty.</summary>
		public DataTable ListParts(long ItemID)
		{
			return Query(dbString, "SELECT id, part_number, isnull(descrip,'') as descrip, qty FROM Kits_Labor_Parts WHERE fid = @fid ORDER BY id", "@fid", ItemID);
		}

		/// <summary>Adds a part to an item, described as the master part is.</summary>
		public void AddPart(long ItemID, string PartNumber, double Qty)
		{
			Query(dbString, "INSERT INTO Kits_Labor_Parts (part_number, fid, qty, descrip) VALUES (@pn, @fid, @qty, isnull((SELECT TOP 1 descrip FROM MParts WHERE part_number = @pn),'')); SELECT 1",
				"@pn", PartNumber ?? "", "@fid", ItemID, "@qty", Qty);
		}

		public void RemovePart(long PartID)
		{
			Query(dbString, "DELETE FROM Kits_Labor_Parts WHERE id = @id; SELECT 1", "@id", PartID);
		}

		/// <summary>
		/// The kit's parts (summed over its items) that the stock at the location cannot cover: part_number, descrip,
		/// qty (needed), qty_stk, is_kit (the part number is a parts kit, whose own parts the analyzer shows).
		/// </summary>
		public DataTable PartsNotInStock(string LocationID, bool IsIndividualInspection)
		{
			DataTable need = Query(dbString, "SELECT p.part_number, max(isnull(p.descrip,'')) as descrip, sum(p.qty) as qty FROM Kits_Labor_Parts p JOIN Kits_Labor k ON k.id = p.fid " +
				"WHERE k.kit_name = @kit_name GROUP BY p.part_number ORDER BY p.part_number", "@kit_name", KitName);
			DataTable dt = new DataTable("PartsNotInStock");
			dt.Columns.Add("part_number", typeof(string));
			dt.Columns.Add("descrip", typeof(string));
			dt.Columns.Add("qty", typeof(double));
			dt.Columns.Add("qty_stk", typeof(double));
			dt.Columns.Add("is_kit", typeof(bool));
			foreach (DataRow r in need.Rows)
			{
				string pn = r["part_number"].ToString();
				double qty = Convert.ToDouble(r["qty"]);
				bool isKit = PartsKits.DoesKitExist(dbString, pn);
				double have = isKit ? PartsKits.StockQtyForKit(dbString, LocationID, pn, IsIndividualInspection)
					: EBisLib.Records.MasterParts.StockInfo.TotalValueOfPart(dbString, pn, LocationID, IsIndividualInspection)[0];
				if (have < qty)
					dt.Rows.Add(new object[] { pn, r["descrip"], qty, have, isKit });
			}
			return dt;
		}
	}
}
