/*
 * Customers and their OTC (counter sales) record: table Customers_OTCInfo joins a customer (fid) to its
 * OTC customer ID (cust_id), the ID that OTC invoices (OTC_Overview.cust_id) carry.
 */
using System;
using System.Data.SqlClient;

namespace EBisLib.Records.Customers
{
	public partial class Customer
	{
		/// <summary>The id of the customer whose OTC customer ID is OTC_ID (0 when none has it).</summary>
		public static long GetCustomerID_FromOTC_IDField(string dbString, string OTC_ID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@cust_id", OTC_ID ?? "");
			long retval = CalvaTia.Data.AccessSP.Manual_Query_Int64(dbString, "SELECT TOP 1 fid FROM Customers_OTCInfo WHERE cust_id = @cust_id", cmd);
			cmd.Dispose();
			return retval;
		}

		public static long GetCustomerID_FromOTC_IDField(string dbString, long OTC_ID)
		{
			return GetCustomerID_FromOTC_IDField(dbString, OTC_ID.ToString());
		}

		/// <summary>The name of the customer whose OTC customer ID is OTC_ID ("" when none has it).</summary>
		public static string GetCustomerName_FromOTCId(string dbString, string OTC_ID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@cust_id", OTC_ID ?? "");
			string retval = CalvaTia.Data.AccessSP.Manual_Query_String(dbString, "SELECT TOP 1 c.name FROM Customers c, Customers_OTCInfo o WHERE o.fid = c.id AND o.cust_id = @cust_id", cmd);
			cmd.Dispose();
			return retval ?? "";
		}
	}
}
