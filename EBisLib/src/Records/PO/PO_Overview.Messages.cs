using System.Data.SqlClient;
using CalvaTia.Data;

namespace EBisLib.Records.PO
{
	/// <summary>A purchase order (table PO_Overview).</summary>
	public partial class PO_Overview
	{
		/// <summary>The number of purchase order ID; throws when there is none.</summary>
		public static string GetPONumber_FromPOID(string dbString, long ID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@id", ID);
			string num = AccessSP.Manual_Query_String(dbString, "SELECT po FROM PO_Overview WHERE id = @id", cmd);
			if (num == "") throw new System.ApplicationException("There is no purchase order with the id " + ID + ".");
			return num;
		}

		/// <summary>The id of purchase order Number of a location; 0 when there is none.</summary>
		public static long GetPOID_FromPONumber2(string dbString, string LocationID, string Number)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@loc_id", LocationID ?? "");
			cmd.Parameters.AddWithValue("@po", Number ?? "");
			return AccessSP.Manual_Query_Int64(dbString, "SELECT TOP 1 id FROM PO_Overview WHERE po = @po AND loc_id = @loc_id", cmd);
		}
	}
}
