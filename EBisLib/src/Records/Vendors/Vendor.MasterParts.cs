using System.Data;
using System.Data.SqlClient;
using CalvaTia.Data;

namespace EBisLib.Records.Vendors
{
	public partial class Vendor
	{
		/// <summary>The vendors (id, vendor) by name, as the vendors screen lists them.</summary>
		public static DataTable ListVendors(string dbString)
		{
			return AccessSP.Manual_Query_DataSet(dbString, "SELECT id, vendor FROM Vendors ORDER BY vendor", null).Tables[0];
		}

		/// <summary>The id of the vendor of this name (0 when there is none).</summary>
		public static long GetVendorID(string dbString, string VendorName)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@vendor", VendorName ?? "");
			DataTable dt = AccessSP.Manual_Query_DataSet(dbString, "SELECT TOP 1 id FROM Vendors WHERE vendor = @vendor", cmd).Tables[0];
			cmd.Dispose();
			return dt.Rows.Count == 0 ? 0 : System.Convert.ToInt64(dt.Rows[0][0]);
		}
	}
}
