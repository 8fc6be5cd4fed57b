using System.Data;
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

		/// <summary>The vendor's phone numbers kept (phone, alt. phone), one row each in column "phone".</summary>
		public static DataTable GetPhoneNumbers(string dbString, string VendorName)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@vendor", VendorName ?? "");
			return AccessSP.Manual_Query_DataSet(dbString, "SELECT phone FROM Vendors WHERE vendor = @vendor AND isnull(phone,'') <> '' "
				+ "UNION ALL SELECT alt_phone FROM Vendors WHERE vendor = @vendor AND isnull(alt_phone,'') <> ''", cmd).Tables[0];
		}
	}
}
