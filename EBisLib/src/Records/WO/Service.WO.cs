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

		/// <summary>The labor of the item: id, tech, time_hours, rate, amount.</summary>
		public static DataTable ListForItem(string dbString, long WO_Estimate_ID)
		{
			return WOData.Table(dbString, "SELECT id, tech, time_hours, rate, (time_hours + time_hours_override) * rate as amount FROM WO_Service WHERE fid = @fid ORDER BY id", "@fid", WO_Estimate_ID);
		}
	}
}
