/*
 * Hands out and releases port numbers kept in the database through stored procedures.
 * GetAvailablePort reads the port from an output parameter and returns 13000 when an exception
 * escapes before that value is read. RemovePort and RemoveAllPorts pass a parameter-only command
 * to AccessSP.NonQuery, and only RemovePort catches what that call throws.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using CalvaTia;
using CalvaTia.Data;

namespace RensaTra
{
	public class PortInfo
	{
		public PortInfo()
		{
		}

		public static int GetAvailablePort(string ConnectionString)
		{
			int iPort = 13000;

			try 
			{
				using (SqlConnection conn = new SqlConnection(ConnectionString))
				{
				conn.Open();

				SqlCommand Cmd = new SqlCommand();
				Cmd.Connection = conn;
				Cmd.CommandType = System.Data.CommandType.StoredProcedure;
				Cmd.CommandText = "Users_Ports_GetAvailable";
				SqlParameter p = Cmd.Parameters.Add("@port", SqlDbType.Int);
				p.Direction = ParameterDirection.Output;

				try 
				{
					Cmd.ExecuteNonQuery();
				} 
				catch(Exception exerr)
				{
				}

				// If the procedure failed, Value may still be null, which Convert.ToInt32 turns
				// into 0. A DBNull output throws instead and leaves the 13000 default.
				iPort = Convert.ToInt32(Cmd.Parameters["@port"].Value);

				conn.Close();
				}
			} 
			catch(Exception ex)
			{
			}

			return iPort;
		}



		public static void RemovePort(string ConnectionString, int Port)
		{
			try 
			{
				SqlCommand Cmd = new SqlCommand();
				Cmd.Parameters.Add("@port", (object)Port);
				AccessSP.NonQuery(ConnectionString, "Users_Ports_Remove", Cmd);
			} 
			catch(Exception ex)
			{
			}
		}


		public static void RemoveAllPorts(string ConnectionString)
		{
			SqlCommand Cmd = new SqlCommand();
			AccessSP.NonQuery(ConnectionString, "Users_Ports_RemoveAll", Cmd);
		}
	}
}
