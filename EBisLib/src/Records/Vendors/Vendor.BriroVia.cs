using System.Data;
using EBisLib.Records.Customers.Compliance;

namespace EBisLib.Records.Vendors
{
	public partial class Vendor
	{
		/// <summary>Table 0: the vendor names (column vendor) in alphabetical order.</summary>
		public static DataSet ListAll_JustVendors(string dbString)
		{
			DataSet ds = new DataSet();
			ds.Tables.Add(HeliData.Table(dbString, "SELECT vendor FROM Vendors ORDER BY vendor"));
			return ds;
		}
	}
}
