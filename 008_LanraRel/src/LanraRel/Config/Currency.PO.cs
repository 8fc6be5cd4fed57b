using System;
using System.Data;
using System.Data.SqlClient;
using CalvaTia.Data;

namespace LanraRel.Config
{
	/// <summary>The currencies the shop bills in (table Currencies: name, the Windows culture id lcid, exchange rate, bank info).</summary>
	public partial class Currency
	{
		private string dbString = "";
		private string loadedName = "";

		public Currency(string ConnectionString)
		{
			dbString = ConnectionString;
		}

		/// <summary>Adds a currency: its name, culture id (LCID) and exchange rate as typed.</summary>
		public void AddNew(string Name, string LCID, string ExchangeRate)
		{
			int lcid = 0;
			double rate = 0;
			int.TryParse(LCID, out lcid);
			double.TryParse(ExchangeRate, out rate);
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@name", Name ?? "");
			cmd.Parameters.AddWithValue("@lcid", lcid);
			cmd.Parameters.AddWithValue("@rate", rate);
			AccessSP.Manual_Query(dbString, "INSERT INTO Currencies (name, lcid, exchange_rate) VALUES (@name, @lcid, @rate)", cmd);
			loadedName = Name ?? "";
		}

		/// <summary>Picks the currency of that name for Delete.</summary>
		public void Load(string Name)
		{
			loadedName = Name ?? "";
		}

		public void Delete()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@name", loadedName);
			AccessSP.Manual_Query(dbString, "DELETE FROM Currencies WHERE name = @name", cmd);
		}

		/// <summary>Every currency: columns name and lcid (as text, as the profit report's stand-in row "Dollars", "USD" for none has it), by name.</summary>
		public static DataTable ListAllCurrencies(string ConnectionString)
		{
			return AccessSP.Manual_Query_DataSet(ConnectionString, "SELECT isnull(name,'') as name, CAST(lcid AS varchar(10)) as lcid FROM Currencies ORDER BY name", null).Tables[0];
		}

		/// <summary>Every currency with its exchange rate: columns name and exchange_rate, by name.</summary>
		public static DataTable ListAllRates(string ConnectionString)
		{
			return AccessSP.Manual_Query_DataSet(ConnectionString, "SELECT isnull(name,'') as name, exchange_rate FROM Currencies ORDER BY name", null).Tables[0];
		}

		public static void SetRate(string ConnectionString, string Name, double Rate)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@name", Name ?? "");
			cmd.Parameters.AddWithValue("@rate", Rate);
			AccessSP.Manual_Query(ConnectionString, "UPDATE Currencies SET exchange_rate = @rate WHERE name = @name", cmd);
		}

		/// <summary>The culture id (LCID) kept for a currency name; 0 when there is none.</summary>
		public static int GetCurrencyID_FromCurrencyName(string ConnectionString, string Name)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@name", Name ?? "");
			return AccessSP.Manual_Query_Int(ConnectionString, "SELECT isnull(MAX(lcid),0) FROM Currencies WHERE name = @name", cmd);
		}

		/// <summary>Keeps the bank instructions printed for a currency.</summary>
		public static void BankInfo_Set(string ConnectionString, string CurrencyName, string BankInfo)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@name", CurrencyName ?? "");
			cmd.Parameters.AddWithValue("@info", BankInfo ?? "");
			AccessSP.Manual_Query(ConnectionString, "UPDATE Currencies SET bank_info = @info WHERE name = @name", cmd);
		}
	}

	public partial class Currency_Default
	{
		/// <summary>The name of the default currency; empty when none is set.</summary>
		public static string GetDefault(string ConnectionString)
		{
			return AccessSP.Manual_Query_String(ConnectionString, "SELECT TOP 1 isnull(name,'') FROM Currencies WHERE is_default = 1", null);
		}

		/// <summary>Makes the currency of that name (culture id LCID) the default one.</summary>
		public static void SetDefaults(string ConnectionString, string Name, int LCID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@name", Name ?? "");
			cmd.Parameters.AddWithValue("@lcid", LCID);
			AccessSP.Manual_Query(ConnectionString, "UPDATE Currencies SET is_default = CASE WHEN name = @name AND lcid = @lcid THEN 1 ELSE 0 END", cmd);
		}
	}
}
