using System;
using System.Data;
using System.Data.SqlClient;
using CalvaTia.Data;

namespace EBisLib.Records.OTC
{
	public partial class OTC_Overview : EBisGeneral_Record
	{
		/// <summary>The invoice numbers (num) of a location and company, newest first; IncludeReturns also lists the returns.</summary>
		public static DataTable List_OnlyOTCInvoices(string dbString, string LocationID, string CompanyName, bool IncludeReturns)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@loc_id", LocationID ?? "");
			cmd.Parameters.AddWithValue("@company_name", CompanyName ?? "");
			cmd.Parameters.AddWithValue("@returns", IncludeReturns);
			DataTable dt = AccessSP.Manual_Query_DataSet(dbString, "SELECT num FROM OTC_Overview WHERE is_invoice = 1 AND loc_id = @loc_id AND isnull(company_name,'') = @company_name "
				+ "AND (@returns = 1 OR otc_return = 0) ORDER BY num DESC", cmd).Tables[0];
			cmd.Dispose();
			return dt;
		}

		/// <summary>The id of the invoice (IsInvoice) or quote with this number at the location and company, a return only when IsReturn (0 when there is none).</summary>
		public static long GetMainID_FromOTCNumber(string dbString, string OTCNumber, string LocationID, string CompanyName, bool IsInvoice, bool IsReturn)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@num", OTCNumber ?? "");
			cmd.Parameters.AddWithValue("@loc_id", LocationID ?? "");
			cmd.Parameters.AddWithValue("@company_name", CompanyName ?? "");
			cmd.Parameters.AddWithValue("@is_invoice", IsInvoice);
			cmd.Parameters.AddWithValue("@otc_return", IsReturn);
			DataTable dt = AccessSP.Manual_Query_DataSet(dbString, "SELECT TOP 1 id FROM OTC_Overview WHERE CAST(num AS varchar(20)) = @num AND loc_id = @loc_id "
				+ "AND isnull(company_name,'') = @company_name AND is_invoice = @is_invoice AND otc_return = @otc_return", cmd).Tables[0];
			cmd.Dispose();
			return dt.Rows.Count == 0 ? 0 : Convert.ToInt64(dt.Rows[0][0]);
		}

		/// <summary>Whether that invoice (or quote, or return) number exists.</summary>
		public static bool DoesOTCNumberExist(string dbString, string LocationID, string CompanyName, string OTCNumber, bool IsInvoice, bool IsReturn)
		{
			return GetMainID_FromOTCNumber(dbString, OTCNumber, LocationID, CompanyName, IsInvoice, IsReturn) != 0;
		}
	}
}
