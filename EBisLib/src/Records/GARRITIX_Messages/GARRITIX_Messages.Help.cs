/*
 * Keeps one row per user and message read in GARRITIX_Messages_Read, stamped with the server's
 * time. MarkMessageAsRead asks WasMessageRead first and returns early, so marking the same message
 * again adds no second row.
 */
using System.Data.SqlClient;
using CalvaTia.Data;

namespace EBisLib.Records.GARRITIX_Messages
{
	/// <summary>The vendor's messages each user has read (table GARRITIX_Messages_Read).</summary>
	public partial class GARRITIX_Messages
	{
		public static void MarkMessageAsRead(string dbString, long UserID, int MessageID)
		{
			if (WasMessageRead(dbString, UserID, MessageID)) return;
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@user_id", UserID);
			cmd.Parameters.AddWithValue("@msg_id", MessageID);
			AccessSP.Manual_Query(dbString, "INSERT INTO GARRITIX_Messages_Read (user_id, msg_id, date_read) VALUES (@user_id, @msg_id, GETDATE())", cmd);
		}

		public static bool WasMessageRead(string dbString, long UserID, int MessageID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@user_id", UserID);
			cmd.Parameters.AddWithValue("@msg_id", MessageID);
			// A message counts as read when at least one row matches both the user and the
			// message.
			return AccessSP.Manual_Query_Int(dbString, "SELECT count(*) FROM GARRITIX_Messages_Read WHERE user_id = @user_id AND msg_id = @msg_id", cmd) > 0;
		}
	}
}
