/*
 * The customer record bound to table Customers, with its billing and shipping address properties,
 * and static lookups that the report code reads. The constructor names the table the inherited
 * record members work on, Load fetches one row by name, and each property reads or writes one
 * column of the loaded row through the base class helpers. The static lookups all go through
 * Rpt_Customer, which fetches one row matching a single column, and each returns "" when no row
 * matches.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace EBisLib.Records.Customers
{
	/// <summary>A customer (table Customers, one row each, looked up by name).</summary>
	public partial class Customer : EBisGeneral_Record
	{
		public Customer(string ConnectionString, string UserName) : base(ConnectionString, UserName)
		{
			rec_Table = "Customers";
		}

		/// <summary>Loads the customer named CustomerName.</summary>
		public void Load(string CustomerName)
		{
			// A null name is turned into an empty string before the lookup.
			LoadBy("Customers", "name", CustomerName ?? "");
		}

		public string Name { get { return String_Read("name"); } set { String_Write("name", value); } }
		public string Address { get { return String_Read("address"); } set { String_Write("address", value); } }
		public string Address2 { get { return String_Read("address2"); } set { String_Write("address2", value); } }
		public string City { get { return String_Read("city"); } set { String_Write("city", value); } }
		public string State { get { return String_Read("state"); } set { String_Write("state", value); } }
		public string Zip { get { return String_Read("zip"); } set { String_Write("zip", value); } }
		public string Country { get { return String_Read("country"); } set { String_Write("country", value); } }
		public bool Use_country { get { return Bool_Read("use_country"); } set { Bool_Write("use_country", value); } }
		public string Ship_address { get { return String_Read("ship_address"); } set { String_Write("ship_address", value); } }
		public string Ship_address2 { get { return String_Read("ship_address2"); } set { String_Write("ship_address2", value); } }
		public string Ship_city { get { return String_Read("ship_city"); } set { String_Write("ship_city", value); } }
		public string Ship_state { get { return String_Read("ship_state"); } set { String_Write("ship_state", value); } }
		public string Ship_zip { get { return String_Read("ship_zip"); } set { String_Write("ship_zip", value); } }
		public string Ship_country { get { return String_Read("ship_country"); } set { String_Write("ship_country", value); } }
		public bool Ship_use_country { get { return Bool_Read("ship_use_country"); } set { Bool_Write("ship_use_country", value); } }

		private static DataTable Rpt_Customer(string ConnectionString, string Where, object Value)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@value", Value);
			// TOP 1 has no ORDER BY, so when two customers share a name, which of their rows comes
			// back is not fixed.
			return CalvaTia.Data.AccessSP.Manual_Query_DataSet(ConnectionString, "SELECT TOP 1 * FROM Customers WHERE " + Where + " = @value", cmd).Tables[0];
		}

		/// <summary>The name of the customer with the id ("" when none has it).</summary>
		public static string GetCustomerName_FromID(string ConnectionString, long CustomerID)
		{
			DataTable t = Rpt_Customer(ConnectionString, "id", CustomerID);
			return t.Rows.Count == 0 ? "" : t.Rows[0]["name"].ToString();
		}

		/// <summary>The customer's first phone number kept: work, then home, then cell ("" when none).</summary>
		public static string GetOnePhoneNumber(string ConnectionString, string CustomerName)
		{
			DataTable t = Rpt_Customer(ConnectionString, "name", CustomerName ?? "");
			if (t.Rows.Count == 0)
				return "";
			// The array order sets the priority: with phn_work empty and both phn_home and
			// phn_cell set, the home number is returned.
			foreach (string c in new string[] { "phn_work", "phn_home", "phn_cell" })
			{
				// A NULL column becomes "" through DBNull.ToString, so NULL and empty numbers are
				// both skipped.
				if (t.Rows[0][c].ToString() != "")
					return t.Rows[0][c].ToString();
			}
			return "";
		}

		/// <summary>The language the customer's paperwork is printed in ("" for none).</summary>
		public static string GetTranslateTo(string ConnectionString, string CustomerName)
		{
			DataTable t = Rpt_Customer(ConnectionString, "name", CustomerName ?? "");
			// A NULL translate_to also comes back as "", the same as no matching customer.
			return t.Rows.Count == 0 ? "" : t.Rows[0]["translate_to"].ToString();
		}
	}
}
