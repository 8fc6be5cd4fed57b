/*
 * Lists a location's counter-sale invoices for purchase-order screens and reads one part line's
 * price. Each method fills a parameterized command and returns the result of one query.
 */
using System.Data;
using System.Data.SqlClient;
using CalvaTia.Data;

namespace EBisLib.Records.OTC
{
	public partial class OTC_Overview
	{
		/// <summary>The open counter-sale invoices a P/O can send parts to: num, cust_id.</summary>
		public static DataTable ListOpenOTCs_ForPODestination(string dbString, string LocationID, string CompanyName)
		{
			SqlCommand cmd = new SqlCommand();
			// A null LocationID or CompanyName is sent as "" so each parameter always has a value.
			cmd.Parameters.AddWithValue("@loc_id", LocationID ?? "");
			cmd.Parameters.AddWithValue("@company", CompanyName ?? "");
			// With @company "" every company is listed; otherwise the company's invoices and those
			// with no company (null or "") are both listed. Only a status of exactly 'Open'
			// qualifies, and a null status is read as "" and left out.
			return AccessSP.Manual_Query_DataSet(dbString, "SELECT num, cust_id FROM OTC_Overview WHERE loc_id = @loc_id AND is_invoice = 1 AND isnull(status,'') = 'Open' " +
				"AND (@company = '' OR isnull(company_name,'') IN ('', @company)) ORDER BY num", cmd).Tables[0];
		}

		/// <summary>The numbers (column num) of the location's counter-sale invoices.</summary>
		public static DataTable List_AllOTCInvoices_JustNumber(string dbString, string LocationID, string CompanyName)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@loc_id", LocationID ?? "");
			cmd.Parameters.AddWithValue("@company", CompanyName ?? "");
			// Same company rule as above, but every status is listed.
			return AccessSP.Manual_Query_DataSet(dbString, "SELECT num FROM OTC_Overview WHERE loc_id = @loc_id AND is_invoice = 1 " +
				"AND (@company = '' OR isnull(company_name,'') IN ('', @company)) ORDER BY num", cmd).Tables[0];
		}
	}

	public partial class Parts
	{
		/// <summary>The price (your_price) of a counter-sale part line.</summary>
		public static double GetRetailForPart(string dbString, long OTC_Parts_ID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@id", OTC_Parts_ID);
			return AccessSP.Manual_Query_Double(dbString, "SELECT your_price FROM OTC_Parts WHERE id = @id", cmd);
		}
	}
}
