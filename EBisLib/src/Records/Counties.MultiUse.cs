/*
 * The county database (table Counties): each county with its tax rate, a fraction as the tax boxes keep
 * it (0.075 for 7.5%). View > Options > County Database edits it; a customer picks his county from it
 * (Customers.county), and a customer marked "always use the county tax rate" (county_always) gets the
 * county's rate on a new work order.
 */
using System.Data;
using EBisLib.Records.WO;

namespace EBisLib.Records
{
	public partial class Counties
	{
		/// <summary>The counties (county, tax_rate), by name.</summary>
		public static DataTable List(string dbString)
		{
			return WOData.Table(dbString, "SELECT county, tax_rate FROM Counties ORDER BY county");
		}

		/// <summary>Renames a county, and with it the county of the customers in it.</summary>
		public static void Rename(string dbString, string OldName, string NewName)
		{
			WOData.Exec(dbString, "UPDATE Counties SET county = @new WHERE county = @old", "@new", NewName, "@old", OldName);
			WOData.Exec(dbString, "UPDATE Customers SET county = @new WHERE county = @old", "@new", NewName, "@old", OldName);
		}
	}
}
