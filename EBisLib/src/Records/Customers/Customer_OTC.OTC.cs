using System;
using System.Data;
using System.Data.SqlClient;
using CalvaTia.Data;

namespace EBisLib.Records.Customers
{
	public partial class Customer_OTC
	{
		/// <summary>The OTC defaults of the customer with this OTC customer id: one row (terms, def_shipmethod, def_shipto, def_payment, the credit card's cc_type, cc_name, cc_num, cc_expire, cc_cvc), none when there is no such account.</summary>
		public static DataTable GetDefaults(string dbString, string OTC_CustomerID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@cust_id", OTC_CustomerID ?? "");
			return AccessSP.Manual_Query_DataSet(dbString, "SELECT TOP 1 isnull(terms,'') as terms, isnull(def_shipmethod,'') as def_shipmethod, isnull(def_shipto,'') as def_shipto, isnull(def_payment,'') as def_payment, "
				+ "isnull(cc_type,'') as cc_type, isnull(cc_name,'') as cc_name, isnull(cc_num,'') as cc_num, isnull(cc_expire,'') as cc_expire, isnull(cc_cvc,'') as cc_cvc "
				+ "FROM Customers_OTCInfo WHERE CAST(cust_id AS varchar(20)) = @cust_id", cmd).Tables[0];
		}

		/// <summary>Stores terms, ship method and ship-to as the OTC defaults of the customer with this OTC customer id.</summary>
		public static void SetDefaults(string dbString, string OTC_CustomerID, string Terms, string ShipMethod, string ShipTo)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@cust_id", OTC_CustomerID ?? "");
			cmd.Parameters.AddWithValue("@terms", Terms ?? "");
			cmd.Parameters.AddWithValue("@ship_method", ShipMethod ?? "");
			cmd.Parameters.AddWithValue("@ship_to", ShipTo ?? "");
			AccessSP.Manual_Query(dbString, "UPDATE Customers_OTCInfo SET terms = @terms, def_shipmethod = @ship_method, def_shipto = @ship_to WHERE CAST(cust_id AS varchar(20)) = @cust_id", cmd);
		}

		/// <summary>The customers with an OTC account: cust_id (their OTC customer id) and name, by name.</summary>
		public static DataTable ListOTCCustomers(string dbString)
		{
			return AccessSP.Manual_Query_DataSet(dbString, "SELECT c.name, i.cust_id FROM Customers c, Customers_OTCInfo i WHERE i.fid = c.id AND i.is_disabled = 0 ORDER BY c.name", new SqlCommand()).Tables[0];
		}
	}
}
