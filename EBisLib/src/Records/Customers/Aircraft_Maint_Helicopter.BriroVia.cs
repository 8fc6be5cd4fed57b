/*
 * The helicopter log-book counters of an aircraft, table Aircraft_Maint_Helicopter: one current
 * row per registration number (wo_id = 0) and one row per work order, copied from the current row
 * when the work order first loads it. A one-column, one-row table is a message for the user, not
 * a record.
 */
using System;
using System.Data;
using EBisLib.Records.Customers.Compliance;

namespace EBisLib.Records.Customers
{
	public partial class Aircraft_Maint_Helicopter
	{
		const string TABLE = "Aircraft_Maint_Helicopter";
		/// <summary>The counters in the order SaveRecord takes them (dates and text excluded).</summary>
		static readonly string[] COUNTERS = {
			"actt", "actc", "ac_trq", "hoist_trq", "rins", "iids", "hobbs", "correction",
			"eng1_ttsn", "eng1_tcsn", "eng1_tso", "eng1_cso", "eng1_comp_ttsn", "eng1_comp_tcsn", "eng1_comp_ttsoh",
			"eng1_turb_ttsn", "eng1_turb_tcsn", "eng1_ttsoh", "eng1_gear_ttsn", "eng1_gear_tcsn", "eng1_gear_ttsoh",
			"eng2_ttsn", "eng2_tcsn", "eng2_tso", "eng2_cso", "eng2_comp_ttsn", "eng2_comp_tcsn", "eng2_comp_ttsoh",
			"eng2_turb_ttsn", "eng2_turb_tcsn", "eng2_ttsoh",
			"eng1_ng", "eng1_np", "xtube_landings", "eng1_correction", "eng2_correction" };

		/// <summary>
		/// The row of RegNumber for work order WO_ID (0 = the aircraft's current counters); the
		/// registration number of a work order is looked up when RegNumber is empty. A missing row
		/// is made first: a work order's from the current counters, the current one empty.
		/// </summary>
		public static DataTable LoadRecord(string dbString, string RegNumber, long WO_ID, long UserID)
		{
			if (RegNumber == "" && WO_ID != 0)
			{
				DataTable wo = HeliData.Table(dbString, "SELECT nnumber FROM WO_Overview WHERE id = @id", "@id", WO_ID);
				RegNumber = wo.Rows.Count == 0 ? "" : wo.Rows[0][0].ToString();
			}
			if (RegNumber == "")
			{
				return Message("No registration number was found for this record.");
			}
			DataTable dt = Select(dbString, RegNumber, WO_ID);
			if (dt.Rows.Count == 0)
			{
				DataTable current = WO_ID == 0 ? new DataTable() : Select(dbString, RegNumber, 0);
				Insert(dbString, RegNumber, WO_ID, current.Rows.Count == 0 ? null : current.Rows[0], UserID);
				dt = Select(dbString, RegNumber, WO_ID);
			}
			return dt;
		}

		/// <summary>
		/// Stores the counters of row ID (-1 = empty); returns "OK" or the error text.
		/// </summary>
		public static string SaveRecord(string dbString, int ID, long UserID, string Notes,
			double ACTT, double ACTC, double AC_TRQ, double Hoist_TRQ, double RINS, double IIDS, double Hobbs, double Correction,
			double Eng1_TTSN, double Eng1_TCSN, double Eng1_TSO, double Eng1_CSO, double Eng1_Comp_TTSN, double Eng1_Comp_TCSN, double Eng1_Comp_TTSOH,
			double Eng1_Turb_TTSN, double Eng1_Turb_TCSN, double Eng1_Turb_TTSOH, double Eng1_Gear_TTSN, double Eng1_Gear_TCSN, double Eng1_Gear_TTSOH,
			double Eng2_TTSN, double Eng2_TCSN, double Eng2_TSO, double Eng2_CSO, double Eng2_Comp_TTSN, double Eng2_Comp_TCSN, double Eng2_Comp_TTSOH,
			double Eng2_Turb_TTSN, double Eng2_Turb_TCSN, double Eng2_Turb_TTSOH,
			string RegExpires, string GrossWeight, double Eng1_NG, double Eng1_NP, double XTubeLandings, double Eng1_Correction, double Eng2_Correction)
		{
			double[] values = {
				ACTT, ACTC, AC_TRQ, Hoist_TRQ, RINS, IIDS, Hobbs, Correction,
				Eng1_TTSN, Eng1_TCSN, Eng1_TSO, Eng1_CSO, Eng1_Comp_TTSN, Eng1_Comp_TCSN, Eng1_Comp_TTSOH,
				Eng1_Turb_TTSN, Eng1_Turb_TCSN, Eng1_Turb_TTSOH, Eng1_Gear_TTSN, Eng1_Gear_TCSN, Eng1_Gear_TTSOH,
				Eng2_TTSN, Eng2_TCSN, Eng2_TSO, Eng2_CSO, Eng2_Comp_TTSN, Eng2_Comp_TCSN, Eng2_Comp_TTSOH,
				Eng2_Turb_TTSN, Eng2_Turb_TCSN, Eng2_Turb_TTSOH,
				Eng1_NG, Eng1_NP, XTubeLandings, Eng1_Correction, Eng2_Correction };
			try
			{
				string sql = "UPDATE " + TABLE + " SET notes = @notes, reg_expires = @reg_expires, gross_weight = @gross_weight, last_modified = @now, last_modified_by = @user";
				object[] p = new object[(COUNTERS.Length + 6) * 2];
				int n = 0;
				for (int i = 0; i < COUNTERS.Length; i++)
				{
					sql += ", " + COUNTERS[i] + " = @" + COUNTERS[i];
					p[n++] = "@" + COUNTERS[i]; p[n++] = HeliData.Num(values[i]);
				}
				p[n++] = "@notes"; p[n++] = Notes;
				p[n++] = "@reg_expires"; p[n++] = HeliData.Date(RegExpires);
				p[n++] = "@gross_weight"; p[n++] = GrossWeight;
				p[n++] = "@now"; p[n++] = DateTime.Now;
				p[n++] = "@user"; p[n++] = UserID;
				p[n++] = "@id"; p[n++] = ID;
				HeliData.Exec(dbString, sql + " WHERE id = @id", p);
				return "OK";
			}
			catch (Exception ex)
			{
				return ex.Message;
			}
		}

		/// <summary>
		/// Copies the aircraft's current counters into the log book of work order WO_ID and returns
		/// that row (or a message when the aircraft has no current counters).
		/// </summary>
		public static DataTable RefreshLogBookValuesFromMaintenanceRecord(string dbString, long WO_ID, long UserID)
		{
			DataTable wo = HeliData.Table(dbString, "SELECT nnumber FROM WO_Overview WHERE id = @id", "@id", WO_ID);
			if (wo.Rows.Count == 0)
			{
				return Message("The work order could not be found.");
			}
			string reg = wo.Rows[0][0].ToString();
			DataTable current = Select(dbString, reg, 0);
			if (current.Rows.Count == 0)
			{
				return Message("There are no current values in the Maintenance section for " + reg + ".");
			}
			DataTable dt = Select(dbString, reg, WO_ID);
			if (dt.Rows.Count == 0)
			{
				Insert(dbString, reg, WO_ID, current.Rows[0], UserID);
			}
			else
			{
				string sql = "UPDATE " + TABLE + " SET reg_expires = @reg_expires, gross_weight = @gross_weight, last_modified = @now, last_modified_by = @user";
				object[] p = new object[(COUNTERS.Length + 5) * 2];
				int n = 0;
				foreach (string c in COUNTERS)
				{
					sql += ", " + c + " = @" + c;
					p[n++] = "@" + c; p[n++] = current.Rows[0][c];
				}
				p[n++] = "@reg_expires"; p[n++] = current.Rows[0]["reg_expires"];
				p[n++] = "@gross_weight"; p[n++] = current.Rows[0]["gross_weight"];
				p[n++] = "@now"; p[n++] = DateTime.Now;
				p[n++] = "@user"; p[n++] = UserID;
				p[n++] = "@id"; p[n++] = dt.Rows[0]["id"];
				HeliData.Exec(dbString, sql + " WHERE id = @id", p);
			}
			return Select(dbString, reg, WO_ID);
		}

		static DataTable Select(string dbString, string RegNumber, long WO_ID)
		{
			return HeliData.Table(dbString, "SELECT * FROM " + TABLE + " WHERE nnumber = @nnumber AND wo_id = @wo_id", "@nnumber", RegNumber, "@wo_id", WO_ID);
		}

		/// <summary>Adds the row of RegNumber / WO_ID, with the counters of From when given.</summary>
		static void Insert(string dbString, string RegNumber, long WO_ID, DataRow From, long UserID)
		{
			string cols = "nnumber, wo_id, notes, gross_weight, reg_expires, last_modified, last_modified_by", vals = "@nnumber, @wo_id, '', @gross_weight, @reg_expires, @now, @user";
			object[] p = new object[(COUNTERS.Length + 6) * 2];
			int n = 0;
			foreach (string c in COUNTERS)
			{
				cols += ", " + c;
				vals += ", @" + c;
				p[n++] = "@" + c; p[n++] = From == null ? DBNull.Value : From[c];
			}
			p[n++] = "@nnumber"; p[n++] = RegNumber;
			p[n++] = "@wo_id"; p[n++] = WO_ID;
			p[n++] = "@gross_weight"; p[n++] = From == null ? "" : From["gross_weight"];
			p[n++] = "@reg_expires"; p[n++] = From == null ? DBNull.Value : From["reg_expires"];
			p[n++] = "@now"; p[n++] = DateTime.Now;
			p[n++] = "@user"; p[n++] = UserID;
			HeliData.Exec(dbString, "INSERT INTO " + TABLE + " (" + cols + ") VALUES (" + vals + ")", p);
		}

		static DataTable Message(string Text)
		{
			DataTable dt = new DataTable();
			dt.Columns.Add("message", typeof(string));
			dt.Rows.Add(new object[] { Text });
			return dt;
		}
	}
}
