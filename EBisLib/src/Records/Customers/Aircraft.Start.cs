using System;
using System.Data;
using System.Data.SqlClient;
using CalvaTia.Data;

namespace EBisLib.Records.Customers
{
	/// <summary>The shop's aircraft (table Aircraft, one row a registration number, nnumber).</summary>
	public partial class Aircraft
	{
		/// <summary>Every aircraft: registration number, make, model, year and serial number, by registration.</summary>
		public static DataTable List_RegNumbers_And_Info(string dbString)
		{
			return AccessSP.Manual_Query_DataSet(dbString,
				"SELECT nnumber, make, model, year, serial FROM Aircraft WHERE nnumber <> '' ORDER BY nnumber", null).Tables[0];
		}

		/// <summary>The kind of aircraft RegNumber is, from its engine type (eng_type).</summary>
		public static MaintenanceType TypeOfEngine_Enum(string dbString, string RegNumber)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@nnumber", RegNumber ?? "");
			string t = AccessSP.Manual_Query_String(dbString, "SELECT TOP 1 eng_type FROM Aircraft WHERE nnumber = @nnumber", cmd).Trim().ToLower();
			switch (t)
			{
				case "twin": return MaintenanceType.Twin_Maintenance;
				case "turbine": return MaintenanceType.Turbine;
				case "turboprop": return MaintenanceType.Turboprop;
				case "jet": return MaintenanceType.Jet_Maintenance;
				case "helicopter": return MaintenanceType.Helicopter;
				default: return MaintenanceType.Single_Maintenance;
			}
		}
	}
}
