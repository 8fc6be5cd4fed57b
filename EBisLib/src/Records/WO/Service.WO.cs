/*
 * The labor logged on work order items (WO_Service, fid = the item's WO_Estimate id): a technician's
 * hours at a rate, and the timers running on items.
 */
using System;
using System.Data;

namespace EBisLib.Records.WO
{
	public partial class Service : EBisGeneral_Record
	{
		public Service(string ConnectionString, string UserName) : base(ConnectionString, UserName)
		{
			rec_Table = "WO_Service";
		}

		public void Load(long ID)
		{
			LoadByID("WO_Service", ID);
		}

		public new void SaveInfo()
		{
			if (dt.Rows.Count > 0 && dt.Rows[0].RowState == DataRowState.Modified)
			{
				dt.Rows[0]["last_modified"] = DateTime.Now;
				dt.Rows[0]["last_user"] = strUserName;
				base.SaveInfo();
			}
		}

		public string Technician { get { return String_Read("tech"); } set { String_Write("tech", value, 50); } }
		public double Hours { get { return Double_Read("time_hours"); } set { Double_Write("time_hours", value); } }
		public double Rate { get { return Double_Read("rate"); } set { Double_Write("rate", value); } }

		/// <summary>The date and time on the database server, where every station's times are taken from.</summary>
		public static DateTime GetCurrentDateTime(string dbString, string LocationID)
		{
			object o = WOData.Scalar(dbString, "SELECT getdate()");
			return o == null ? DateTime.Now : Convert.ToDateTime(o);
		}

		/// <summary>Logs Hours of a technician's work on the item at Rate; returns the new id.</summary>
		public static long AddLabor(string dbString, string UserName, long WO_Estimate_ID, string Technician, double Hours, double Rate)
		{
			return WOData.Insert(dbString,
				"INSERT INTO WO_Service (fid, tech, time_hours, rate, billing_style, is_lead_tech, last_modified, last_user, last_program) VALUES (@fid, @tech, @hrs, @rate, 'Hourly', 0, getdate(), @user, 'RensaTra')",
				"@fid", WO_Estimate_ID, "@tech", Technician, "@hrs", Hours, "@rate", Rate, "@user", UserName);
		}

		public static void DeleteLabor(string dbString, long ID)
		{
			WOData.Exec(dbString, "DELETE FROM WO_Service WHERE id = @id", "@id", ID);
		}

		/// <summary>The labor of the item: id, tech, time_hours, rate, amount, timer_started (when its timer runs).</summary>
		public static DataTable ListForItem(string dbString, long WO_Estimate_ID)
		{
			return WOData.Table(dbString, "SELECT id, tech, time_hours, rate, (time_hours + time_hours_override) * rate as amount, CASE WHEN time_is_active = 1 THEN time_login END as timer_started FROM WO_Service WHERE fid = @fid ORDER BY id", "@fid", WO_Estimate_ID);
		}

		/// <summary>
		/// Starts the technician's timer on the item, from now, on the technician's labor line of the item (a new hourly line at Rate
		/// when there is none). False when that timer runs already.
		/// </summary>
		public static bool StartTimer(string dbString, string UserName, long WO_Estimate_ID, string Technician, double Rate)
		{
			if (WOData.Exists(dbString, "SELECT id FROM WO_Service WHERE fid = @fid AND tech = @tech AND time_is_active = 1", "@fid", WO_Estimate_ID, "@tech", Technician))
				return false;
			long id = WOData.Long(dbString, "SELECT TOP 1 id FROM WO_Service WHERE fid = @fid AND tech = @tech ORDER BY id", "@fid", WO_Estimate_ID, "@tech", Technician);
			if (id == 0)
				id = AddLabor(dbString, UserName, WO_Estimate_ID, Technician, 0, Rate);
			WOData.Exec(dbString, "UPDATE WO_Service SET time_is_active = 1, time_login = getdate(), last_modified = getdate(), last_user = @user WHERE id = @id", "@user", UserName, "@id", id);
			return true;
		}

		/// <summary>
		/// Stops the technician's timer on the item: logs the time since it started (WO_TechLogs: the technician, the order and item, log
		/// in and out, the hours and the technician's user id) and adds the hours to the labor line. Returns the hours; -1 when no timer
		/// of the technician runs on the item.
		/// </summary>
		public static double StopTimer(string dbString, string UserName, long WO_Estimate_ID, string Technician)
		{
			DataTable t = WOData.Table(dbString, "SELECT s.id, s.time_login, e.item_num, o.id AS wo_id, o.work_order FROM WO_Service s JOIN WO_Estimate e ON e.id = s.fid JOIN WO_Overview o ON o.id = e.fid " +
				"WHERE s.fid = @fid AND s.tech = @tech AND s.time_is_active = 1", "@fid", WO_Estimate_ID, "@tech", Technician);
			if (t.Rows.Count == 0)
				return -1;
			DataRow r = t.Rows[0];
			DateTime login = Convert.ToDateTime(r["time_login"]), logout = GetCurrentDateTime(dbString, "");
			double hours = Math.Max(0, (logout - login).TotalHours);
			WOData.Exec(dbString, "INSERT INTO WO_TechLogs (tech_name, work_order, log_in, log_out, total_hours, wo_overview_id, wo_estimate_id, item_num, fid_user) " +
				"VALUES (@tech, @wo, @in, @out, @hrs, @wo_id, @fid, @item, isnull((SELECT TOP 1 id FROM Users WHERE username = @tech),0))",
				"@tech", Technician, "@wo", r["work_order"], "@in", login, "@out", logout, "@hrs", hours, "@wo_id", r["wo_id"], "@fid", WO_Estimate_ID, "@item", r["item_num"]);
			WOData.Exec(dbString, "UPDATE WO_Service SET time_hours = time_hours + @hrs, time_is_active = 0, last_modified = getdate(), last_user = @user WHERE id = @id",
				"@hrs", hours, "@user", UserName, "@id", r["id"]);
			return hours;
		}
	}
}
