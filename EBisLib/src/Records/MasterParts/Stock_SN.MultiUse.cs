using System.Data;
using System.Data.SqlClient;
using CalvaTia.Data;

namespace EBisLib.Records.MasterParts
{
	/// <summary>The serial numbers of the parts in stock (table MParts_Serial).</summary>
	public partial class Stock_SN
	{
		/// <summary>
		/// The serials of a part at a location that belong to the shop, to CustomerName or to the aircraft
		/// RegNumber (an owner's stock is received under its registration): id, Serial Number, Condition,
		/// Location, cust_id, Cost, Price.
		/// </summary>
		public static DataTable ListAllSerials_Part_Filtered(string ConnectionString, string PartNumber, string LocationID, string CustomerName, string RegNumber)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@pn", PartNumber ?? "");
			cmd.Parameters.AddWithValue("@loc", LocationID ?? "");
			cmd.Parameters.AddWithValue("@cust", CustomerName ?? "");
			cmd.Parameters.AddWithValue("@reg", RegNumber ?? "");
			return AccessSP.Manual_Query_DataSet(ConnectionString,
				"SELECT id, serial AS [Serial Number], isnull(condition,'') AS [Condition], loc_id AS [Location], cust_id, cost AS [Cost], price AS [Price] " +
				"FROM MParts_Serial WHERE part_number = @pn AND loc_id = @loc AND (isnull(cust_id,'') IN ('', 'Stock') OR cust_id = @cust OR cust_id = @reg) ORDER BY serial", cmd).Tables[0];
		}
	}
}
