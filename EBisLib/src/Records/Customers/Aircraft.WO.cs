using System;
using System.Data;
using EBisLib.Records.WO;

namespace EBisLib.Records.Customers
{
	public partial class Aircraft
	{
		/// <summary>Loads the aircraft with the registration number (LoadCustomers is not needed here).</summary>
		public void Load(string RegNumber, bool LoadCustomers)
		{
			Load(RegNumber);
		}

		public string Serial { get { return String_Read("serial"); } set { String_Write("serial", value); } }
		/// <summary>Single, Twin, Turbine, Jet or Helicopter.</summary>
		public string EngineType { get { return String_Read("eng_type"); } set { String_Write("eng_type", value); } }

		public static int GetNumberOfCustomersThatUseAC(string dbString, string RegNumber)
		{
			return ListCustomersForAircraft(dbString, RegNumber).Rows.Count;
		}

		public static string GetAnyCustomerName_ForRegistrationNumber(string dbString, string RegNumber)
		{
			DataTable t = ListCustomersForAircraft(dbString, RegNumber);
			return t.Rows.Count == 0 ? "" : t.Rows[0][0].ToString();
		}

		/// <summary>The rate name the aircraft's work orders bill by ("" when none is set).</summary>
		public static string GetAircraftRate(string dbString, string RegNumber)
		{
			return WOData.Str(dbString, "SELECT rate_name FROM Aircraft WHERE nnumber = @n", "@n", RegNumber);
		}

		/// <summary>The aircraft bills by its own contract rates rather than a rate of the list.</summary>
		public static bool IsContractRates(string dbString, string RegNumber)
		{
			object o = WOData.Scalar(dbString, "SELECT contract_rates FROM Aircraft WHERE nnumber = @n", "@n", RegNumber);
			return o != null && Convert.ToBoolean(o);
		}

		/// <summary>The aircraft's engine type (Single, Twin, Turbine, Jet or Helicopter).</summary>
		public static string TypeOfEngine(string dbString, string RegNumber)
		{
			return WOData.Str(dbString, "SELECT eng_type FROM Aircraft WHERE nnumber = @n", "@n", RegNumber);
		}
	}
}
