using System;
using System.Data;
using EBisLib.Records.WO;

namespace EBisLib.Records.Customers
{
	public partial class Customer
	{
		public string Name2 { get { return String_Read("name2"); } set { String_Write("name2", value); } }
		public bool Show_name2 { get { return Bool_Read("show_name2"); } set { Bool_Write("show_name2", value); } }

		/// <summary>The customers that are not inactive (column 0, name).</summary>
		public static DataTable ListAllCustomerNames(string dbString)
		{
			return WOData.Table(dbString, "SELECT name FROM Customers WHERE inactive = 0 ORDER BY name");
		}

		public static bool DoesCustomerNameExist(string dbString, string CustomerName)
		{
			return WOData.Exists(dbString, "SELECT id FROM Customers WHERE name = @name", "@name", CustomerName);
		}

		/// <summary>The rate name a customer's repair orders bill by ("" when none is set).</summary>
		public static string GetRepairOrderRate(string dbString, string CustomerName)
		{
			return WOData.Str(dbString, "SELECT ro_rate_name FROM Customers WHERE name = @name", "@name", CustomerName);
		}
	}
}
