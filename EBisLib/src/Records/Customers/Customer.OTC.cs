using System;
using System.Data;
using System.Data.SqlClient;
using CalvaTia.Data;

namespace EBisLib.Records.Customers
{
	public partial class Customer
	{
		/// <summary>The customer's phone numbers kept (work, home, cell), one row each in column "phone".</summary>
		public static DataTable GetPhoneNumbers(string dbString, string CustomerName)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@name", CustomerName ?? "");
			return AccessSP.Manual_Query_DataSet(dbString, "SELECT phn_work as phone FROM Customers WHERE name = @name AND isnull(phn_work,'') <> '' "
				+ "UNION ALL SELECT phn_home FROM Customers WHERE name = @name AND isnull(phn_home,'') <> '' "
				+ "UNION ALL SELECT phn_cell FROM Customers WHERE name = @name AND isnull(phn_cell,'') <> ''", cmd).Tables[0];
		}

		/// <summary>A warning when the customer's tax exemption has expired ("" when it has not, or none is kept).</summary>
		public static string HasTaxExemptionExpired(string dbString, string CustomerName)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@name", CustomerName ?? "");
			DataTable t = AccessSP.Manual_Query_DataSet(dbString, "SELECT TOP 1 tax_exempt_expires FROM Customers WHERE name = @name", cmd).Tables[0];
			if (t.Rows.Count == 0 || t.Rows[0][0] == DBNull.Value)
				return "";
			DateTime d = Convert.ToDateTime(t.Rows[0][0]);
			if (d.Date >= DateTime.Today)
				return "";
			return "The tax exemption of " + CustomerName + " expired on " + d.ToShortDateString() + ".";
		}
	}
}
