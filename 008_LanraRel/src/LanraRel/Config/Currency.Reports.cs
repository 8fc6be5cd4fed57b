using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;

namespace LanraRel.Config
{
	public partial class Currency
	{
		/// <summary>Report output format for money in the current culture, with its currency symbol.</summary>
		public static string GetCurrencyFormat_CurrentCulture()
		{
			return "c" + CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalDigits.ToString();
		}

		/// <summary>Report output format for money in the current culture, without a currency symbol.</summary>
		public static string GetCurrencyFormat_CurrentCulture_NoSymbol()
		{
			return "n" + CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalDigits.ToString();
		}

		/// <summary>The bank instructions kept for a currency (table Currencies); empty when none.</summary>
		public static string BankInfo_Get(string ConnectionString, string CurrencyName)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@name", CurrencyName ?? "");
			DataTable t = CalvaTia.Data.AccessSP.Manual_Query_DataSet(ConnectionString, "SELECT TOP 1 bank_info FROM Currencies WHERE name = @name", cmd).Tables[0];
			return t.Rows.Count == 0 ? "" : t.Rows[0]["bank_info"].ToString();
		}
	}
}
