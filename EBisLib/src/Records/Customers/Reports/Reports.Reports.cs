using System;
using System.Data;
using System.Data.SqlClient;

namespace EBisLib.Records.Customers.Reports
{
	/// <summary>
	/// Customer and aircraft reports: the customer master list (customers with the aircraft they own, AC_Owner),
	/// an aircraft's AD's (Aircraft_ADs) and appliances (Aircraft_Appliances).
	/// </summary>
	public partial class Reports
	{
		private const string MasterSelect =
			"SELECT c.name, c.name2, c.address, c.address2, c.city, c.state, c.zip, c.country, c.use_country, c.phn_home, c.phn_work, c.email, " +
			"isnull(a.nnumber,'') as nnumber, isnull(a.make,'') as make, isnull(a.model,'') as model, isnull(a.year,'') as yearac, " +
			"isnull(a.serial,'') as serial, isnull(a.eng_type,'') as eng_type " +
			"FROM Customers c LEFT JOIN AC_Owner o ON o.fid = c.id LEFT JOIN Aircraft a ON a.nnumber = o.nnumber WHERE c.inactive = 0 ";

		/// <summary>Every active customer, one row an aircraft it owns (one row with an empty nnumber when none), by name.</summary>
		public static DataTable MasterList(string ConnectionString)
		{
			return CalvaTia.Data.AccessSP.Manual_Query_DataSet(ConnectionString, MasterSelect + "ORDER BY c.name, a.nnumber", null).Tables[0];
		}

		/// <summary>The master list by aircraft make, then customer.</summary>
		public static DataView MasterList_Make(string ConnectionString)
		{
			return CalvaTia.Data.AccessSP.Manual_Query_DataSet(ConnectionString, MasterSelect + "ORDER BY make, c.name, a.nnumber", null).Tables[0].DefaultView;
		}

		/// <summary>The customers owning aircraft of one make, by customer.</summary>
		public static DataView MasterList_SpecifiedMake(string ConnectionString, string Make)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@make", Make ?? "");
			return CalvaTia.Data.AccessSP.Manual_Query_DataSet(ConnectionString, MasterSelect + "AND a.make = @make ORDER BY c.name, a.nnumber", cmd).Tables[0].DefaultView;
		}

		/// <summary>The aircraft's current times (its Aircraft_Maint row of no work order): [0] total time, [1] cycles, [2] landings.</summary>
		private static double[] CurrentTimes(string ConnectionString, string RegNumber)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@nnumber", RegNumber ?? "");
			DataTable t = CalvaTia.Data.AccessSP.Manual_Query_DataSet(ConnectionString,
				"SELECT TOP 1 ac_tt, trb_eng1_tc, airframe_lndgs FROM Aircraft_Maint WHERE nnumber = @nnumber AND is_wo = 0", cmd).Tables[0];
			if (t.Rows.Count == 0)
				return new double[3];
			return new double[] { Convert.ToDouble(t.Rows[0]["ac_tt"]), Convert.ToDouble(t.Rows[0]["trb_eng1_tc"]), Convert.ToDouble(t.Rows[0]["airframe_lndgs"]) };
		}

		private static DataView Query(string ConnectionString, string Sql, string RegNumber, object Limit)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@nnumber", RegNumber ?? "");
			cmd.Parameters.AddWithValue("@limit", Limit ?? 0);
			return CalvaTia.Data.AccessSP.Manual_Query_DataSet(ConnectionString, Sql, cmd).Tables[0].DefaultView;
		}

		private const string AdSelect = "SELECT ad_num, name, revision_date, last_inspect, reoccur_date, reoccur_time, cycles, landings FROM Aircraft_ADs WHERE nnumber = @nnumber ";

		/// <summary>Every AD of the aircraft, by AD number.</summary>
		public static DataView Ads(string ConnectionString, string RegNumber)
		{
			return Query(ConnectionString, AdSelect + "ORDER BY ad_num", RegNumber, null);
		}

		/// <summary>The aircraft's recurring AD's.</summary>
		public static DataView Ads_Recurring_All(string ConnectionString, string RegNumber)
		{
			return Query(ConnectionString, AdSelect + "AND is_recurring = 1 ORDER BY ad_num", RegNumber, null);
		}

		/// <summary>Recurring AD's due within DaysToAdd days from today.</summary>
		public static DataView Ads_Recurring_Date(string ConnectionString, string RegNumber, double DaysToAdd)
		{
			return Query(ConnectionString, AdSelect + "AND is_recurring = 1 AND reoccur_date IS NOT NULL AND reoccur_date <= @limit ORDER BY reoccur_date, ad_num", RegNumber, DateTime.Today.AddDays(DaysToAdd));
		}

		/// <summary>Recurring AD's due within HoursToAdd hours of the aircraft's total time.</summary>
		public static DataView Ads_Recurring_Time(string ConnectionString, string RegNumber, double HoursToAdd)
		{
			return Query(ConnectionString, AdSelect + "AND is_recurring = 1 AND reoccur_time > 0 AND reoccur_time <= @limit ORDER BY reoccur_time, ad_num", RegNumber, CurrentTimes(ConnectionString, RegNumber)[0] + HoursToAdd);
		}

		/// <summary>Recurring AD's due within CyclesToAdd cycles.</summary>
		public static DataView Ads_Recurring_Cycles(string ConnectionString, string RegNumber, double CyclesToAdd)
		{
			return Query(ConnectionString, AdSelect + "AND is_recurring = 1 AND cycles > 0 AND cycles <= @limit ORDER BY cycles, ad_num", RegNumber, CurrentTimes(ConnectionString, RegNumber)[1] + CyclesToAdd);
		}

		/// <summary>Recurring AD's due within LandingsToAdd landings.</summary>
		public static DataView Ads_Recurring_Landings(string ConnectionString, string RegNumber, double LandingsToAdd)
		{
			return Query(ConnectionString, AdSelect + "AND is_recurring = 1 AND landings > 0 AND landings <= @limit ORDER BY landings, ad_num", RegNumber, CurrentTimes(ConnectionString, RegNumber)[2] + LandingsToAdd);
		}

		private const string ApplianceSelect = "SELECT name, man, model, part_number, serial, station_weight, last_update, date_due, time_due, cycles, landings FROM Aircraft_Appliances WHERE nnumber = @nnumber ";

		/// <summary>Every appliance of the aircraft, by name.</summary>
		public static DataView Appliances(string ConnectionString, string RegNumber)
		{
			return Query(ConnectionString, ApplianceSelect + "ORDER BY name", RegNumber, null);
		}

		/// <summary>Appliances due within DaysToAdd days from today.</summary>
		public static DataView Appliances_Date(string ConnectionString, string RegNumber, double DaysToAdd)
		{
			return Query(ConnectionString, ApplianceSelect + "AND date_due IS NOT NULL AND date_due <= @limit ORDER BY date_due, name", RegNumber, DateTime.Today.AddDays(DaysToAdd));
		}

		/// <summary>Appliances due within HoursToAdd hours of the aircraft's total time.</summary>
		public static DataView Appliances_Time(string ConnectionString, string RegNumber, double HoursToAdd)
		{
			return Query(ConnectionString, ApplianceSelect + "AND time_due > 0 AND time_due <= @limit ORDER BY time_due, name", RegNumber, CurrentTimes(ConnectionString, RegNumber)[0] + HoursToAdd);
		}

		/// <summary>Appliances due within CyclesToAdd cycles.</summary>
		public static DataView Appliances_Cycles(string ConnectionString, string RegNumber, double CyclesToAdd)
		{
			return Query(ConnectionString, ApplianceSelect + "AND cycles > 0 AND cycles <= @limit ORDER BY cycles, name", RegNumber, CurrentTimes(ConnectionString, RegNumber)[1] + CyclesToAdd);
		}

		/// <summary>Appliances due within LandingsToAdd landings.</summary>
		public static DataView Appliances_Landings(string ConnectionString, string RegNumber, double LandingsToAdd)
		{
			return Query(ConnectionString, ApplianceSelect + "AND landings > 0 AND landings <= @limit ORDER BY landings, name", RegNumber, CurrentTimes(ConnectionString, RegNumber)[2] + LandingsToAdd);
		}
	}
}
