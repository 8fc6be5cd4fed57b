/*
 * Stock lines on a supplier's P/O as the Obbero stock window adds them: the open stock P/Os a part is
 * already on, and adding a line for a destination given by its type.
 */
using System.Data.SqlClient;
using CalvaTia.Data;

namespace EBisLib.Records.PO.Parts
{
	public partial class Parts
	{
		/// <summary>How many open P/Os of the vendor at the location have the part on a line for stock.</summary>
		public static int FindPartOnOpenStockPO(string dbString, string LocationID, string PartNumber, string Vendor)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@loc_id", LocationID ?? "");
			cmd.Parameters.AddWithValue("@part_number", (PartNumber ?? "").Trim());
			cmd.Parameters.AddWithValue("@vendor", Vendor ?? "");
			return AccessSP.Manual_Query_Int(dbString, "SELECT count(DISTINCT o.id) FROM PO_Overview o JOIN PO_Parts p ON p.fid = o.id JOIN PO_Parts_Dest d ON d.fid = p.id " +
				"WHERE o.loc_id = @loc_id AND o.vendor = @vendor AND o.status = 'Open' AND p.part_number = @part_number AND d.dest = 'Stock'", cmd);
		}

		/// <summary>SimpleAddDestinationToPO with the destination given by its type.</summary>
		public static long SimpleAddDestinationToPO(string dbString, string UserName, bool IsIndivInspection, string LocationID, long ID_PO_Overview,
			string PartNumber, string Description, double Qty, DestinationType Destination, string DestinationNumber, int DestinationItem,
			bool IsOTC, bool UsePartsCost, double Cost, string LocationCity, string LocationCode, string LineCode, string Manufacturer)
		{
			string[] dest = { "Stock", "Stock (Owner)", "Work Order", "Repair Order", "OTC Invoice" };
			return SimpleAddDestinationToPO(dbString, UserName, IsIndivInspection, LocationID, ID_PO_Overview, PartNumber, Description, Qty, dest[(int)Destination],
				DestinationNumber, DestinationItem, IsOTC, UsePartsCost, Cost, LocationCity, LocationCode, LineCode, Manufacturer);
		}
	}
}
