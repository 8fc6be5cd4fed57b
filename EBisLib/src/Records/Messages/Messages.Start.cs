using System;
using System.Data.SqlClient;
using CalvaTia.Data;

namespace EBisLib.Records.Messages
{
	/// <summary>The messages users send each other (table Messages, one row a message to one user).</summary>
	public partial class Messages
	{
		/// <summary>How many messages to UserName are not read yet (the main window's "x Msgs").</summary>
		public static int NumberOfNewMessages(string dbString, string UserName)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@username", UserName ?? "");
			return AccessSP.Manual_Query_Int(dbString, "SELECT count(*) FROM Messages WHERE msg_to = @username AND is_read = 0", cmd);
		}
	}
}
