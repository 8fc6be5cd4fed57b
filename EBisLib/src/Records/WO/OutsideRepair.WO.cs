/*
 * The outside repairs of work order items (WO_OutsideRepair, fid = the item's WO_Estimate id): work
 * a vendor does on the item, with what the vendor charges the shop and what the customer is charged.
 */
using System;
using System.Data;

namespace EBisLib.Records.WO
{
	public partial class OutsideRepair
	{
		public static long AddNew(string dbString, string UserName, long WO_Estimate_ID, string Vendor, string Description, double LaborCharge, double PartsCharge, double Cost)
		{
			return WOData.Insert(dbString,
				"INSERT INTO WO_OutsideRepair (fid, vendor, descrip, labor_charge, parts_charge, labor_cost, added_by, added_by_date, last_modified, last_user, last_program) " +
				"VALUES (@fid, @vendor, @descrip, @labor, @parts, @cost, @user, getdate(), getdate(), @user, 'RensaTra')",
				"@fid", WO_Estimate_ID, "@vendor", Vendor, "@descrip", Description, "@labor", LaborCharge, "@parts", PartsCharge, "@cost", Cost, "@user", UserName);
		}

		public static void Delete(string dbString, long ID)
		{
			WOData.Exec(dbString, "DELETE FROM WO_OutsideRepair WHERE id = @id", "@id", ID);
		}

		/// <summary>The outside repairs of the item: id, vendor, descrip, labor_charge, parts_charge, labor_cost.</summary>
		public static DataTable ListForItem(string dbString, long WO_Estimate_ID)
		{
			return WOData.Table(dbString, "SELECT id, vendor, descrip, labor_charge, parts_charge, labor_cost FROM WO_OutsideRepair WHERE fid = @fid ORDER BY id", "@fid", WO_Estimate_ID);
		}

		/// <summary>The vendors (column 0, vendor) outside repairs are sent to.</summary>
		public static DataTable ListVendors(string dbString)
		{
			return WOData.Table(dbString, "SELECT vendor FROM Vendors ORDER BY vendor");
		}
	}
}
