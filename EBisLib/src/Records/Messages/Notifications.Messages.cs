/*
 * The notifications users choose in the preferences (Users.notify_*): the main window runs them every
 * RUN_NOTIFICATIONS seconds, and each user who chose a kind gets one message from "EBis Notification" that
 * lists what the tables hold now. The "expiring" kinds (notify_mp_expiring, notify_tools_expiring) are not
 * run: no file gives how far ahead they look. Nor is notify_vendor_approval: no table keeps a vendor's approval.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using CalvaTia.Data;

namespace EBisLib.Records.Messages
{
	public partial class Notifications
	{
		/// <summary>The sender of the notification messages (the messages screen offers no reply to it).</summary>
		public const string FROM = "EBis Notification";

		/// <summary>Sends each user who chose a notification the message of what it finds now; returns how many were sent.</summary>
		public static int Run(string dbString)
		{
			DataTable users = AccessSP.Manual_Query_DataSet(dbString, "SELECT username, notify_mp_expired, notify_mp_minlevels, notify_tools_expired FROM Users "
				+ "WHERE is_disabled = 0 AND (notify_mp_expired = 1 OR notify_mp_minlevels = 1 OR notify_tools_expired = 1)", null).Tables[0];
			if (users.Rows.Count == 0) return 0;
			string expired = ExpiredParts(dbString), minimum = PartsBelowMinimum(dbString), tools = ExpiredTools(dbString);
			int sent = 0;
			foreach (DataRow u in users.Rows)
			{
				StringBuilder body = new StringBuilder();
				if (Convert.ToBoolean(u["notify_mp_expired"]) && expired != "") body.Append("Expired Parts:\r\n" + expired + "\r\n");
				if (Convert.ToBoolean(u["notify_mp_minlevels"]) && minimum != "") body.Append("Parts Below Minimum Stock Levels:\r\n" + minimum + "\r\n");
				if (Convert.ToBoolean(u["notify_tools_expired"]) && tools != "") body.Append("Expired Tools:\r\n" + tools + "\r\n");
				if (body.Length == 0) continue;
				new Messages(dbString).Send_Message(u["username"].ToString(), FROM, "Notifications", body.ToString(), 0, null);
				sent++;
			}
			return sent;
		}

		/// <summary>The shop's stock rows past their shelf life, a line each: part number, location, lot, shelf life, qty.</summary>
		public static string ExpiredParts(string dbString)
		{
			DataTable t = AccessSP.Manual_Query_DataSet(dbString, "SELECT part_number, loc_id, isnull(lot,'') as lot, shelf_life, qty FROM MParts_Stock "
				+ "WHERE cust_id = 'Stock' AND qty > 0 AND isnull(shelf_life,'') <> '' ORDER BY part_number, loc_id", null).Tables[0];
			StringBuilder b = new StringBuilder();
			DateTime shelf;
			foreach (DataRow r in t.Rows)
				if (DateTime.TryParse(r["shelf_life"].ToString(), out shelf) && shelf.Date < DateTime.Today)
					b.Append(r["part_number"] + " (" + r["loc_id"] + ")" + (r["lot"].ToString() != "" ? " Lot " + r["lot"] : "") + ": shelf life " + shelf.ToShortDateString() + ", qty " + Convert.ToDouble(r["qty"]) + "\r\n");
			return b.ToString();
		}

		/// <summary>The parts whose stock at a location (stock rows and serialized pieces) is under the location's min_level, a line each.</summary>
		public static string PartsBelowMinimum(string dbString)
		{
			DataTable t = AccessSP.Manual_Query_DataSet(dbString, "SELECT part_number, loc_id, min_level, qty FROM (SELECT p.part_number, p.loc_id, p.min_level, "
				+ "isnull((SELECT SUM(s.qty) FROM MParts_Stock s WHERE s.part_number = p.part_number AND s.loc_id = p.loc_id AND s.cust_id = 'Stock'),0) "
				+ "+ (SELECT COUNT(*) FROM MParts_Serial r WHERE r.part_number = p.part_number AND r.loc_id = p.loc_id AND r.cust_id = 'Stock') as qty "
				+ "FROM MParts_PerLoc p WHERE p.min_level > 0) x WHERE qty < min_level ORDER BY part_number, loc_id", null).Tables[0];
			StringBuilder b = new StringBuilder();
			foreach (DataRow r in t.Rows)
				b.Append(r["part_number"] + " (" + r["loc_id"] + "): qty " + Convert.ToDouble(r["qty"]) + ", minimum " + Convert.ToDouble(r["min_level"]) + "\r\n");
			return b.ToString();
		}

		/// <summary>The tools past their calibration due date, a line each: name, serial number, location, due date.</summary>
		public static string ExpiredTools(string dbString)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@today", DateTime.Today);
			DataTable t = AccessSP.Manual_Query_DataSet(dbString, "SELECT isnull(tool_name,'') as tool_name, isnull(serial,'') as serial, isnull(loc_id,'') as loc_id, calibration_due FROM Tools "
				+ "WHERE calibration_due IS NOT NULL AND calibration_due < @today ORDER BY calibration_due", cmd).Tables[0];
			cmd.Dispose();
			StringBuilder b = new StringBuilder();
			foreach (DataRow r in t.Rows)
				b.Append(r["tool_name"] + (r["serial"].ToString() != "" ? " S/N " + r["serial"] : "") + " (" + r["loc_id"] + "): calibration due " + Convert.ToDateTime(r["calibration_due"]).ToShortDateString() + "\r\n");
			return b.ToString();
		}
	}
}
