using System;
using System.Data;
using System.Data.SqlClient;

namespace EBisLib.Records.Kits.Reports
{
	/// <summary>
	/// Labor kits: the items of a kit (Kits_Labor: kit_name, discrep, caction, category) with their outside repairs
	/// (Kits_Labor_OSR), parts (Kits_Labor_Parts) and tools (Kits_Labor_Tools), each keyed to its item by fid.
	/// </summary>
	public partial class LaborKitReports
	{
		private const string KitSelect =
			"SELECT k.kit_name, k.id as item_id, k.discrep, k.caction, k.category, " +
			"(SELECT count(*) FROM Kits_Labor_OSR WHERE fid = k.id) as num_osr_for_item, " +
			"o.id as osr_id, o.vendor, o.part_number as osr_part_number, o.descrip as osr_descrip, " +
			"p.id as part_id, p.qty, p.part_number, p.descrip as part_descrip, isnull(t.id,0) as tool_id, t.tool_name, t.descrip as tool_descrip, x.seq " +
			"FROM Kits_Labor k JOIN (SELECT 0 as seq UNION ALL SELECT 1 UNION ALL SELECT 2 UNION ALL SELECT 3) x ON 1 = 1 " +
			"LEFT JOIN Kits_Labor_OSR o ON x.seq = 1 AND o.fid = k.id " +
			"LEFT JOIN Kits_Labor_Parts p ON x.seq = 2 AND p.fid = k.id " +
			"LEFT JOIN Kits_Labor_Tools t ON x.seq = 3 AND t.fid = k.id " +
			"WHERE (x.seq = 0 OR o.id IS NOT NULL OR p.id IS NOT NULL OR t.id IS NOT NULL) ";

		private static DataTable List(string ConnectionString, string Where, SqlCommand cmd)
		{
			return CalvaTia.Data.AccessSP.Manual_Query_DataSet(ConnectionString,
				KitSelect + Where + " ORDER BY k.kit_name, k.id, x.seq, o.id, p.id, t.id", cmd).Tables[0];
		}

		/// <summary>
		/// Every labor kit, one row an item, then one row each of its outside repairs, parts and tools (the others'
		/// columns empty, tool_id 0), by kit name and item.
		/// </summary>
		public static DataTable ListAllKits(string ConnectionString)
		{
			return List(ConnectionString, "", new SqlCommand());
		}

		/// <summary>As ListAllKits, for one kit.</summary>
		public static DataTable ListInfo_ForKit(string ConnectionString, string KitName)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@kit_name", KitName ?? "");
			return List(ConnectionString, "AND k.kit_name = @kit_name", cmd);
		}
	}
}
