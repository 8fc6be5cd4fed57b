/*
 * Who and what runs EBis on the network, for the remote administrator (RensaTra.Admin.RemoteAdmin):
 * the logged-in users (Users_IPs, one row a session, written at login with the port its program
 * listens on) and the computers whose program listens for messages (Users_IPs_Computers), read
 * through the procedures 010 creates for them.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using CalvaTia.Data;

namespace EBisLib.Com
{
	/// <summary>The computer a user's session runs on and the port its program listens on.</summary>
	public struct HostNameInfo
	{
		public string HostName;
		public int Port;
	}

	public class GetEBisNetworkInfo
	{
		/// <summary>
		/// Every computer whose program listens for messages: host name (column 0) and port
		/// (column 1, an int), as CalvaTia.Com.Send.SendToMulipleHosts takes them.
		/// </summary>
		public static DataTable AllComputers_HostNames(string dbString)
		{
			DataTable all = AccessSP.Table_SP(dbString, "Users_IPs_Computers_GetAll", null);
			DataTable dt = new DataTable();
			dt.Columns.Add("hostname", typeof(string));
			dt.Columns.Add("port", typeof(int));
			foreach (DataRow r in all.Rows)
			{
				dt.Rows.Add(new object[] { Convert.ToString(r["hostname"]), Convert.ToInt32(r["port"]) });
			}
			dt.AcceptChanges();
			return dt;
		}

		/// <summary>The logged-in sessions, the user name first (username, hostname, ip_address, subnet, port).</summary>
		public static DataTable LoggedIn_EBisUserNames(string dbString)
		{
			return AccessSP.Table_SP(dbString, "Users_IPs_GetAll", null);
		}

		/// <summary>Where the user's session runs; an empty host name and port 0 when the user is not logged in.</summary>
		public static HostNameInfo GetHostNameInfo_EBisUserName(string dbString, string UserName)
		{
			HostNameInfo info = new HostNameInfo();
			info.HostName = "";
			info.Port = 0;
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@username", UserName);
			DataTable dt = AccessSP.Table_SP(dbString, "Users_IPs_GetHostnamePortForUser", cmd);
			if (dt.Rows.Count > 0)
			{
				info.HostName = Convert.ToString(dt.Rows[0]["hostname"]);
				info.Port = (dt.Rows[0]["port"] == DBNull.Value) ? 0 : Convert.ToInt32(dt.Rows[0]["port"]);
			}
			return info;
		}
	}
}
