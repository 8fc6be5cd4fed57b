using System.Data.SqlClient;
using CalvaTia.Data;

namespace EBisLib.Records.Vendors
{
	public partial class Vendor
	{
		/// <summary>Is there a vendor of this name?</summary>
		public static bool DoesVendorExist(string dbString, string VendorName)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@vendor", VendorName ?? "");
			return AccessSP.Manual_Query_Int(dbString, "SELECT count(*) FROM Vendors WHERE vendor = @vendor", cmd) > 0;
		}
	}
}
