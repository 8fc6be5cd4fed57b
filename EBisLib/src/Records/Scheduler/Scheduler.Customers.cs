/*
 * The events of the shop's scheduler (table Scheduler): service items booked for a customer's
 * aircraft, and the employees' own events (sick, training, vacation, miscellaneous), each at a
 * location, from a start to an end (or all day).
 */
using System;
using System.Data;
using EBisLib.Records.WO;

namespace EBisLib.Records.Scheduler
{
	public partial class Scheduler
	{
		/// <summary>The kinds of event, as stored in event_type; "Service" is a service item of a customer.</summary>
		public static readonly string[] EVENT_TYPES = { "Service", "Sick", "Training", "Vacation", "Misc" };

		private const string Columns = "id, event_type, start_date as StartDate, end_date as EndDate, is_all_day as IsAllDay, name, nnumber, employee, service, notes";

		/// <summary>The location's events that overlap the days from StartDate to EndDate, by start.</summary>
		public static DataTable ListEvents(string dbString, string LocationID, DateTime StartDate, DateTime EndDate)
		{
			return WOData.Table(dbString, "SELECT " + Columns + " FROM Scheduler WHERE loc_id = @loc AND start_date < @end AND end_date >= @start ORDER BY start_date, id",
				"@loc", LocationID ?? "", "@start", StartDate.Date, "@end", EndDate.Date.AddDays(1));
		}

		/// <summary>The events to print: those of ListEvents of the kinds asked for.</summary>
		public static DataTable ListEvents_ForPrint(string dbString, string LocationID, DateTime StartDate, DateTime EndDate,
			bool ServiceItems, bool Sick, bool Training, bool Vacation, bool Misc)
		{
			DataTable t = ListEvents(dbString, LocationID, StartDate, EndDate);
			bool[] wanted = { ServiceItems, Sick, Training, Vacation, Misc };
			for (int i = t.Rows.Count - 1; i >= 0; i--)
			{
				int k = Array.IndexOf(EVENT_TYPES, t.Rows[i]["event_type"].ToString());
				if (k < 0 || !wanted[k])
					t.Rows.RemoveAt(i);
			}
			t.AcceptChanges();
			return t;
		}

		/// <summary>The aircraft's events from today on: date, service.</summary>
		public static DataTable ListEvents_ForAircraft(string dbString, string RegNumber)
		{
			return WOData.Table(dbString, "SELECT start_date as [Date], service as [Service] FROM Scheduler WHERE nnumber = @n AND end_date >= @today ORDER BY start_date",
				"@n", RegNumber ?? "", "@today", DateTime.Today);
		}

		/// <summary>
		/// The employees' own events (not service items) of the days: one row each (EachItem: employee, type, start, end,
		/// days), or the number of days of each kind for each employee.
		/// </summary>
		public static DataTable ExportEmployeeInfo(string dbString, string LocationID, DateTime StartDate, DateTime EndDate, bool EachItem)
		{
			DataTable t = WOData.Table(dbString, "SELECT employee as Employee, event_type as [Type], start_date as [Start], end_date as [End] FROM Scheduler " +
				"WHERE loc_id = @loc AND event_type <> 'Service' AND start_date < @end AND end_date >= @start ORDER BY employee, start_date",
				"@loc", LocationID ?? "", "@start", StartDate.Date, "@end", EndDate.Date.AddDays(1));
			t.Columns.Add("Days", typeof(double));
			foreach (DataRow r in t.Rows)
				r["Days"] = Math.Max(1, Math.Round((Convert.ToDateTime(r["End"]) - Convert.ToDateTime(r["Start"])).TotalDays));
			if (EachItem)
				return t;
			DataTable sum = new DataTable("Summary");
			sum.Columns.Add("Employee", typeof(string));
			sum.Columns.Add("Type", typeof(string));
			sum.Columns.Add("Days", typeof(double));
			foreach (DataRow r in t.Rows)
			{
				DataRow[] f = sum.Select("Employee = '" + r["Employee"].ToString().Replace("'", "''") + "' AND Type = '" + r["Type"].ToString().Replace("'", "''") + "'");
				if (f.Length == 0)
					sum.Rows.Add(new object[] { r["Employee"], r["Type"], r["Days"] });
				else
					f[0]["Days"] = Convert.ToDouble(f[0]["Days"]) + Convert.ToDouble(r["Days"]);
			}
			return sum;
		}

		/// <summary>Stores an event (ID 0: a new one); returns its id.</summary>
		public static long SaveEvent(string dbString, long ID, string LocationID, string EventType, DateTime StartDate, DateTime EndDate, bool IsAllDay,
			string CustomerName, string RegNumber, string Employee, string Service, string Notes)
		{
			object[] p = { "@loc", LocationID ?? "", "@t", EventType ?? "", "@s", StartDate, "@e", EndDate, "@all", IsAllDay, "@name", CustomerName ?? "",
				"@n", RegNumber ?? "", "@emp", Employee ?? "", "@svc", Service ?? "", "@notes", Notes ?? "", "@id", ID };
			if (ID == 0)
				return WOData.Insert(dbString, "INSERT INTO Scheduler (loc_id, event_type, start_date, end_date, is_all_day, name, nnumber, employee, service, notes) " +
					"VALUES (@loc, @t, @s, @e, @all, @name, @n, @emp, @svc, @notes)", p);
			WOData.Exec(dbString, "UPDATE Scheduler SET loc_id = @loc, event_type = @t, start_date = @s, end_date = @e, is_all_day = @all, name = @name, nnumber = @n, " +
				"employee = @emp, service = @svc, notes = @notes WHERE id = @id", p);
			return ID;
		}

		public static void DeleteEvent(string dbString, long ID)
		{
			WOData.Exec(dbString, "DELETE FROM Scheduler WHERE id = @id", "@id", ID);
		}
	}
}
