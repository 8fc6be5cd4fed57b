/*
 * A location's usage tax setup for counter sales (Options_OTC_UsageTax, one row a location): the rate,
 * its limits and which charges it applies to. New OTC invoices take a copy of it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using CalvaTia.Data;
using CalvaTia.Records;

namespace LanraRel.Config
{
	public partial class OTC_UsageTax : BaseRecord
	{
		public OTC_UsageTax(string ConnectionString)
		{
			Set_ConnectionString(ConnectionString);
		}

		/// <summary>Loads the setup of the location, making it (all off) when the location has none yet.</summary>
		public void Load(string LocationID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@loc_id", LocationID ?? "");
			if (AccessSP.Manual_Query_Int(Get_ConnectionString, "SELECT count(*) FROM Options_OTC_UsageTax WHERE loc_id = @loc_id", cmd) == 0)
				AccessSP.Manual_Query(Get_ConnectionString, "INSERT INTO Options_OTC_UsageTax (loc_id) VALUES (@loc_id)", cmd);
			Actual_LoadInfo(false, "SELECT * FROM Options_OTC_UsageTax WHERE loc_id = @loc_id", cmd, true);
		}

		public void Save()
		{
			Actual_SaveInfo();
		}

		public void DisposeEverything()
		{
			if (da != null)
				da.Dispose();
			dt.Dispose();
		}

		private bool B(string f) { return Get_FoundRecord && Convert.ToBoolean(dt.Rows[0][f]); }
		private double D(string f) { return Get_FoundRecord ? Convert.ToDouble(dt.Rows[0][f]) : 0; }

		public bool AOG { get { return B("aog"); } set { dt.Rows[0]["aog"] = value; } }
		public bool Drop_Ship { get { return B("drop_ship"); } set { dt.Rows[0]["drop_ship"] = value; } }
		public bool Hazardous { get { return B("hazardous"); } set { dt.Rows[0]["hazardous"] = value; } }
		public bool Misc_Charges { get { return B("misc_charges"); } set { dt.Rows[0]["misc_charges"] = value; } }
		public bool Parts { get { return B("parts"); } set { dt.Rows[0]["parts"] = value; } }
		public bool Shipping_In { get { return B("shipping_in"); } set { dt.Rows[0]["shipping_in"] = value; } }
		public bool Shipping_Out { get { return B("shipping_out"); } set { dt.Rows[0]["shipping_out"] = value; } }
		public double Max_Amount { get { return D("max_amount"); } set { dt.Rows[0]["max_amount"] = value; } }
		public double Min_Amount { get { return D("min_amount"); } set { dt.Rows[0]["min_amount"] = value; } }
		public double Tax_Percentage { get { return D("tax_percentage"); } set { dt.Rows[0]["tax_percentage"] = value; } }
	}
}
