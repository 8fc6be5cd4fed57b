using System;
using System.Data;
using System.Data.SqlClient;

namespace EBisLib.Records.Kits
{
	/// <summary>Parts kits (Kits_Parts_Overview, their parts in Kits_Parts_Indiv).</summary>
	public partial class PartsKits
	{
		/// <summary>How many whole kits the location's stock makes: the fewest of (stock / quantity in the kit) over the kit's parts.</summary>
		public static double StockQtyForKit(string ConnectionString, string LocationID, string KitName, bool IsIndividualInspection)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@kit_name", KitName ?? "");
			DataTable parts = CalvaTia.Data.AccessSP.Manual_Query_DataSet(ConnectionString,
				"SELECT i.part_number, i.qty FROM Kits_Parts_Indiv i JOIN Kits_Parts_Overview o ON o.id = i.fid WHERE o.kit_name = @kit_name", cmd).Tables[0];
			double kits = -1;
			foreach (DataRow r in parts.Rows)
			{
				double need = Convert.ToDouble(r["qty"]);
				if (need <= 0)
					continue;
				double have = EBisLib.Records.MasterParts.StockInfo.TotalValueOfPart(ConnectionString, r["part_number"].ToString(), LocationID, IsIndividualInspection)[0];
				double n = Math.Floor(have / need);
				if (kits < 0 || n < kits)
					kits = n;
			}
			return kits < 0 ? 0 : kits;
		}
	}
}
