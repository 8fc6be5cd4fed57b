using System;
using System.Data.SqlClient;
using CalvaTia.Data;

namespace EBisLib.Records.Messages
{
	/// <summary>The messages users send each other (table Internal_Messages, one row a message to one user).</summary>
	public partial class Messages
	{
		/// <summary>How many messages to UserName are not read yet (the main window's "x Msgs").</summary>
		public static int NumberOfNewMessages(string dbString, string UserName)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@username", UserName ?? "");
			return AccessSP.Manual_Query_Int(dbString, "SELECT count(*) FROM Internal_Messages WHERE msg_to = @username AND was_received = 0", cmd);
		}
	}
}
