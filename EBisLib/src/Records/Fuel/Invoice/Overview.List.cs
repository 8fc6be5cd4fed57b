/*
 * The location's line services invoices of one kind (ListingType), for the invoice list.
 */
using System.Data;
using System.Data.SqlClient;
using CalvaTia.Data;

namespace EBisLib.Records.Fuel.Invoice
{
	public partial class Overview
	{
		/// <summary>id, num, nnumber, name (customer), date_created, date_processed and status of the location's invoices of that kind, newest first.</summary>
		public static DataTable List(string dbString, string LocationID, ListingType t)
		{
			string open = "f.date_processed IS NULL AND isnull(f.status,'') <> 'Processed'";
			string where = t == ListingType.Open ? " AND " + open : t == ListingType.Processed ? " AND NOT (" + open + ")" : "";
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@loc", LocationID ?? "");
			return AccessSP.Manual_Query_DataSet(dbString, "SELECT f.id, f.num, isnull(f.nnumber,'') as nnumber, isnull(c.name,'') as name, f.date_created, f.date_processed, isnull(f.status,'') as status "
				+ "FROM Fuel_Invoice f LEFT JOIN Customers c ON c.id = f.fid_customer WHERE f.loc_id = @loc" + where + " ORDER BY f.num DESC", cmd).Tables[0];
		}
	}
}
