/*
 * Registers and unregisters the local machine, keyed by host name and port, in a SQL Server
 * database through stored procedures. AddToComputerCount sends host name, IP address, an empty
 * subnet and the port. RemoveFromComputerCount sends only host name and port. Each call opens its
 * own connection and returns nothing, and every exception is caught inside, so a caller cannot
 * tell whether the row changed.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using CalvaTia;
using CalvaTia.Com;
using CalvaTia.Data;


namespace RensaTra
{
	public class ComputerInfo
	{
		public ComputerInfo()
		{
		}

		public static void AddToComputerCount(string ConnectionString, int Port)
		{
			try 
			{
				string HostName = GetLocalInfo.GetHostName();
				string IPAddress = GetLocalInfo.GetIPAddress(HostName);

				SqlConnection conn = new SqlConnection(ConnectionString);
				conn.Open();

				SqlCommand Cmd = new SqlCommand();
				Cmd.Connection = conn;
				Cmd.CommandType = System.Data.CommandType.StoredProcedure;
				Cmd.CommandText = "Users_IPs_Computers_AddUpdate";

				Cmd.Parameters.Add("@hostname", (object)HostName);
				Cmd.Parameters.Add("@ip_address", (object)IPAddress);
				Cmd.Parameters.Add("@subnet", (object)"");
				Cmd.Parameters.Add("@port", (object)Port);
				try 
				{
					Cmd.ExecuteNonQuery();
				} 
				catch(NullReferenceException exerr)
				{
				}
				finally
				{
					// Closing here runs whether or not the procedure throws. Exceptions other than
					// NullReferenceException still pass on to the outer catch after this block.
					conn.Close();
				}
			} 
			catch(Exception ex)
			{
			}
		}

		public static void RemoveFromComputerCount(string ConnectionString, int Port)
		{
			try 
			{
				string HostName = GetLocalInfo.GetHostName();

				SqlConnection conn = new SqlConnection(ConnectionString);
				conn.Open();

				SqlCommand Cmd = new SqlCommand();
				Cmd.Connection = conn;
				Cmd.CommandType = System.Data.CommandType.StoredProcedure;
				Cmd.CommandText = "Users_IPs_Computers_Delete";

				Cmd.Parameters.Add("@hostname", (object)HostName);
				Cmd.Parameters.Add("@port", (object)Port);

				try 
				{
					Cmd.ExecuteNonQuery();
				} 
				catch(NullReferenceException exerr)
				{
				}
				finally
				{
					conn.Close();
				}
			} 
			catch(Exception ex)
			{
			}
		}
	}
}
