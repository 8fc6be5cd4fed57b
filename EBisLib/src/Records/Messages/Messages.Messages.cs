using System;
using System.Data;
using System.Data.SqlClient;
using CalvaTia.Data;

namespace EBisLib.Records.Messages
{
	/// <summary>
	/// What a message points at: type (0 = a plain message), what_event (the screen or event it
	/// came from) and the ids of the record it names. Kept in msg_type and msg_extrainfo
	/// ("what_event|id|id2") of Internal_Messages.
	/// </summary>
	public class Message_ExtraInfo
	{
		public int type = 0;
		public int what_event = 0;
		public long id = 0;
		public long id2 = 0;

		public override string ToString()
		{
			return what_event + "|" + id + "|" + id2;
		}

		public static Message_ExtraInfo Parse(int Type, string ExtraInfo)
		{
			Message_ExtraInfo x = new Message_ExtraInfo();
			x.type = Type;
			string[] p = (ExtraInfo ?? "").Split('|');
			if (p.Length > 0) int.TryParse(p[0], out x.what_event);
			if (p.Length > 1) long.TryParse(p[1], out x.id);
			if (p.Length > 2) long.TryParse(p[2], out x.id2);
			return x;
		}
	}

	/// <summary>One message as the view screen shows it.</summary>
	public class Message
	{
		public long ID;
		public string From = "";
		public string To = "";
		public string Subject = "";
		public string Body = "";
		public DateTime SentOn;
		public bool WasReceived;
		/// <summary>The number of the work or repair order the message is linked to; empty when none.</summary>
		public string WorkOrder_RepairOrder = "";
		public Message_ExtraInfo Msg_ExtraInfo = new Message_ExtraInfo();
	}

	/// <summary>
	/// The messages users send each other (table Internal_Messages, one row a message to one user;
	/// link_type 1 with link_id links it to a work or repair order).
	/// </summary>
	public partial class Messages
	{
		/// <summary>The user name that lists the messages of every user.</summary>
		public const string ALL_USERS = "--zz*all--";
		private string dbString;

		public Messages(string ConnectionString)
		{
			dbString = ConnectionString;
		}

		/// <summary>
		/// Sends a message to one user, or to several given as "userA; userB" (a row each); the
		/// link type is 0 for a message linked to nothing. Returns the id of the first row.
		/// </summary>
		public long Send_Message(string To, string From, string Subject, string Body, int LinkType, Message_ExtraInfo ExtraInfo)
		{
			long first = 0;
			foreach (string t in (To ?? "").Split(';'))
			{
				string to = t.Trim();
				if (to == "") continue;
				SqlCommand cmd = new SqlCommand();
				cmd.Parameters.AddWithValue("@to", to);
				cmd.Parameters.AddWithValue("@from", From ?? "");
				cmd.Parameters.AddWithValue("@subject", Subject ?? "");
				cmd.Parameters.AddWithValue("@text", Body ?? "");
				cmd.Parameters.AddWithValue("@type", ExtraInfo == null ? 0 : ExtraInfo.type);
				cmd.Parameters.AddWithValue("@extra", ExtraInfo == null ? "" : ExtraInfo.ToString());
				cmd.Parameters.AddWithValue("@link_type", LinkType);
				long id = AccessSP.Manual_Query_Int64_NoErrorHandling(dbString,
					"INSERT INTO Internal_Messages (msg_to, msg_from, msg_subject, msg_text, msg_type, msg_extrainfo, was_received, msg_senton, link_type, link_id) " +
					"VALUES (@to, @from, @subject, @text, @type, @extra, 0, GETDATE(), @link_type, ''); SELECT SCOPE_IDENTITY()", cmd);
				if (first == 0) first = id;
			}
			return first;
		}

		/// <summary>Links message ID to a record: link type 1 is a work or repair order (LinkID its id).</summary>
		public void Make_LinkedMessage(long ID, int LinkType, string LinkID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@id", ID);
			cmd.Parameters.AddWithValue("@link_type", LinkType);
			cmd.Parameters.AddWithValue("@link_id", LinkID ?? "");
			AccessSP.Manual_Query(dbString, "UPDATE Internal_Messages SET link_type = @link_type, link_id = @link_id WHERE id = @id", cmd);
		}

		/// <summary>Marks message ID read (true) or unread.</summary>
		public void Mark_Message(long ID, bool Read)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@id", ID);
			cmd.Parameters.AddWithValue("@read", Read);
			AccessSP.Manual_Query(dbString, "UPDATE Internal_Messages SET was_received = @read WHERE id = @id", cmd);
		}

		public void Delete_Message(long ID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@id", ID);
			AccessSP.Manual_Query(dbString, "DELETE FROM Internal_Messages WHERE id = @id", cmd);
		}

		/// <summary>Reads message ID with the number of the order it is linked to.</summary>
		public Message View_Message(long ID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@id", ID);
			DataTable t = AccessSP.Manual_Query_DataSet(dbString,
				"SELECT m.*, (SELECT TOP 1 o.work_order FROM WO_Overview o WHERE m.link_type = 1 AND convert(varchar(50), o.id) = m.link_id) AS wo_number " +
				"FROM Internal_Messages m WHERE m.id = @id", cmd).Tables[0];
			Message msg = new Message();
			if (t.Rows.Count == 0) return msg;
			DataRow r = t.Rows[0];
			msg.ID = Convert.ToInt64(r["id"]);
			msg.From = r["msg_from"].ToString();
			msg.To = r["msg_to"].ToString();
			msg.Subject = r["msg_subject"].ToString();
			msg.Body = r["msg_text"].ToString();
			msg.SentOn = r["msg_senton"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(r["msg_senton"]);
			msg.WasReceived = r["was_received"] != DBNull.Value && Convert.ToBoolean(r["was_received"]);
			msg.WorkOrder_RepairOrder = r["wo_number"].ToString();
			msg.Msg_ExtraInfo = Message_ExtraInfo.Parse(r["msg_type"] == DBNull.Value ? 0 : Convert.ToInt32(r["msg_type"]), r["msg_extrainfo"].ToString());
			return msg;
		}

		/// <summary>The messages to UserName: id, was_received, From, Subject, Sent.</summary>
		public DataTable ListMessages(string UserName)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@user", UserName ?? "");
			return AccessSP.Manual_Query_DataSet(dbString,
				"SELECT id, was_received, msg_from AS [From], msg_subject AS [Subject], msg_senton AS [Sent] FROM Internal_Messages WHERE msg_to = @user ORDER BY msg_senton DESC", cmd).Tables[0];
		}

		/// <summary>The messages to UserName (ALL_USERS: to anyone) linked to a record, with the columns of ListMessages.</summary>
		public DataTable ListMessages_Linked(string UserName, int LinkType, string LinkID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@user", UserName ?? "");
			cmd.Parameters.AddWithValue("@link_type", LinkType);
			cmd.Parameters.AddWithValue("@link_id", LinkID ?? "");
			string sql = "SELECT id, was_received, msg_from AS [From], msg_subject AS [Subject], msg_senton AS [Sent] FROM Internal_Messages WHERE link_type = @link_type AND link_id = @link_id";
			if (UserName != ALL_USERS) sql += " AND msg_to = @user";
			return AccessSP.Manual_Query_DataSet(dbString, sql + " ORDER BY msg_senton DESC", cmd).Tables[0];
		}

		/// <summary>The messages UserName sent that are not read yet: id, To, Subject, Sent.</summary>
		public DataTable ListSentMessages_Unread(string UserName)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@user", UserName ?? "");
			return AccessSP.Manual_Query_DataSet(dbString,
				"SELECT id, msg_to AS [To], msg_subject AS [Subject], msg_senton AS [Sent] FROM Internal_Messages WHERE msg_from = @user AND was_received = 0 ORDER BY msg_senton DESC", cmd).Tables[0];
		}

		/// <summary>Is message ID still there?</summary>
		public static bool IsMessageValid(string dbString, long ID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@id", ID);
			return AccessSP.Manual_Query_Int(dbString, "SELECT count(*) FROM Internal_Messages WHERE id = @id", cmd) > 0;
		}
	}
}
