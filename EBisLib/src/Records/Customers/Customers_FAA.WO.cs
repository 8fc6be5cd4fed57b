/*
 * The FAA aircraft registry, a database of its own (table FAA_Registry, one row a registration number
 * with its owner and aircraft), asked for the owner of an aircraft not yet in the shop's records.
 */
using System;
using System.Data;
using EBisLib.Records.WO;

namespace EBisLib.Records.Customers
{
	public partial struct strct_FAACustomer
	{
		public string Name;
		public string Address;
		public string Address2;
		public string City;
		public string State;
		public string Zip;
		public string Country;
		public string AC_Make;
		public string AC_Model;
		public string AC_Year;
		public string Serial;
	}

	public partial class Customers_FAA
	{
		/// <summary>The owner and aircraft registered under RegNumber (an empty Name when it is not registered).</summary>
		public static strct_FAACustomer Get_Info(string FAA_dbString, string RegNumber)
		{
			strct_FAACustomer f = new strct_FAACustomer();
			f.Name = "";
			DataTable t = WOData.Table(FAA_dbString, "SELECT TOP 1 * FROM FAA_Registry WHERE nnumber = @n", "@n", RegNumber ?? "");
			if (t.Rows.Count == 0)
				return f;
			DataRow r = t.Rows[0];
			f.Name = r["name"].ToString().Trim();
			f.Address = r["address"].ToString().Trim();
			f.Address2 = "";
			f.City = r["city"].ToString().Trim();
			f.State = r["state"].ToString().Trim();
			f.Zip = r["zip"].ToString().Trim();
			f.Country = "";
			f.AC_Make = r["make"].ToString().Trim();
			f.AC_Model = r["model"].ToString().Trim();
			f.AC_Year = r["year"].ToString().Trim();
			f.Serial = "";
			return f;
		}
	}
}
