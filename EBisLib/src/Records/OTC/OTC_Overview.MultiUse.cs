/*
 * Gets a counter sale's customer name by going from the sale's cust_id through Customers_OTCInfo
 * (its fid) to Customers.
 */
using System.Data.SqlClient;
using CalvaTia.Data;

namespace EBisLib.Records.OTC
{
	public partial class OTC_Overview
	{
		/// <summary>The name of the customer of counter sale ID.</summary>
		public static string GetCustomerName(string dbString, long ID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@id", ID);
			// The join is inner, so a sale whose cust_id has no Customers_OTCInfo row matches
			// nothing.
			return AccessSP.Manual_Query_String(dbString, "SELECT isnull(c.name,'') FROM OTC_Overview o, Customers c, Customers_OTCInfo i WHERE o.id = @id AND i.cust_id = o.cust_id AND c.id = i.fid", cmd);
		}
	}
}
