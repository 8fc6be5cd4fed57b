/*
 * Tracks users in the Users_IPs table, each row tying a user name to the local host name, IP
 * address and port. AddToUserCount_New builds literal SQL that clears the user's stale rows,
 * inserts a new one and reads its identity. It retries once with port 0, then confirms the id
 * through CheckIfUserRecordExists, reporting progress and errors in a UserCountInfo. The other
 * methods add or delete rows through stored procedures, count rows, or query by id or user name.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using CalvaTia;
using CalvaTia.Com;
using CalvaTia.Data;

namespace RensaTra
{
	public class UserInfo
	{
		public UserInfo()
		{
		}


		public static UserCountInfo AddToUserCount_New(string ConnectionString, string UserName, int Port)
		{
			// WhereAt is set before each stage, so on an early return it names the stage reached.
			// ID stays 0 on any failure.
			UserCountInfo UCIResult = default(UserCountInfo);
			UCIResult.ID = 0;
			UCIResult.Error = "";
			UCIResult.WhereAt = "";

			try
			{
				UCIResult.WhereAt = "Retrieving Host Name";
				string HostName = "";
				// A failed lookup substitutes the literal "nothing" so that the SQL below still
				// builds.
				try {HostName = GetLocalInfo.GetHostName();} catch(Exception exerr){HostName =  "nothing";}

				UCIResult.WhereAt = "Retrieving IP Address";
				string IPAddress = "";
				try {IPAddress = GetLocalInfo.GetIPAddress(HostName);} catch(Exception exerr){IPAddress =  "nothing";}

				UCIResult.WhereAt = "Building Query";
				string strSQL = "";
				// Single quotes are doubled inside the literals. The delete removes only this
				// user's rows that share the IP or host, or that were logged before today.
				// datediff in days counts date boundaries, so a row from 23:59 yesterday qualifies
				// at 00:01.
				strSQL += "DELETE FROM Users_IPs WHERE username = '" + UserName.Replace("'", "''") + "' AND ( ip_address = '" + IPAddress.Replace("'", "''") + "' OR hostname = '" + HostName.Replace("'", "''") + "' OR datediff(dd,date_log,GetDate()) >= 1);";

				strSQL += "INSERT INTO Users_IPs (username, hostname, ip_address, subnet, port, date_log) ";
				strSQL += "VALUES ('" + UserName.Replace("'", "''") + "','" + HostName.Replace("'", "''") + "','" + IPAddress.Replace("'", "''") + "','',";
				strSQL += Port.ToString() + ",GetDate());";
				// SCOPE_IDENTITY gives the id made by this batch's insert. An exception leaves ID
				// at 0, which triggers the retry.
				strSQL += "SELECT SCOPE_IDENTITY()";

				UCIResult.WhereAt = "Inserting Record";
				try {UCIResult.ID = AccessSP.Manual_Query_Int64_NoErrorHandling(ConnectionString, strSQL, null);}
				catch(Exception exerr){};

				if (UCIResult.ID == 0)
				{
					// After a half-second pause the insert is repeated without the delete, with
					// port 0 in place of the caller's port.
					System.Threading.Thread.Sleep(500);
					try
					{
						strSQL = "INSERT INTO Users_IPs (username, hostname, ip_address, subnet, port, date_log) ";
						strSQL += "VALUES ('" + UserName.Replace("'", "''") + "','" + HostName.Replace("'", "''") + "','" + IPAddress.Replace("'", "''") + "','',0,GetDate());";
						strSQL += "SELECT SCOPE_IDENTITY() as id";

						UCIResult.WhereAt = "Inserting Record";
						UCIResult.ID = AccessSP.Manual_Query_Int64_NoErrorHandling(ConnectionString, strSQL, null);
					}
					catch(Exception exerr)
					{
						UCIResult.WhereAt = "Inserting Record: Second Attempt";
						UCIResult.ID = 0;
						UCIResult.Error = exerr.Message;
						// A retry that throws returns at once with its message. One that returns 0
						// without throwing falls through to the check below.
						return UCIResult;
					}
				}

				if (UCIResult.ID  == 0)
				{
					UCIResult.WhereAt = "Inserting Record Failed Twice";
					UCIResult.WhereAt = UCIResult.WhereAt + "\r\nUserName: " + UserName + "\r\nHost: " + HostName + "\r\nIP Address: " + IPAddress;
					return UCIResult;
				}

				UCIResult.WhereAt = "Validating Record";
				UserCountInfo VerifyUCI;
				// Success is reported as ID 1, not as the record id. The empty path makes the
				// check log under c:.
				VerifyUCI = CheckIfUserRecordExists(ConnectionString, UCIResult.ID, "");

				if (VerifyUCI.ID != 1)
				{
					UCIResult.WhereAt = "Validation of Record Failed";
					UCIResult.WhereAt = UCIResult.WhereAt + "\r\nCould not find: " + UCIResult.ID;
					if (VerifyUCI.Error != "")
					{
						UCIResult.Error = UCIResult.Error + "\r\nValidation Error Info: " + VerifyUCI.Error;
					}
					// Clearing ID means callers read 0 as failure and a positive value as the new
					// row id.
					UCIResult.ID = 0;
				}
			}
			catch(Exception ex)
			{
				UCIResult.ID = 0;
				try{ UCIResult.Error = ex.Message + "\r\n" + ex.InnerException;} catch {UCIResult.Error = ex.Message;}
			}

			return UCIResult;
		}






		/// <summary>
		/// Sends user, host, IP, an empty subnet and the port as VarChar(50) and Int parameters to
		/// Users_IPs_AddUpdate through AccessSP.Long_SP. Any exception, including one from the host
		/// lookups, ends the call quietly.
		/// </summary>
		public static void AddToUserCount(string ConnectionString, string UserName, int Port)
		{
			try
			{
				SqlCommand Cmd = new SqlCommand();
				Cmd.CommandText = "Users_IPs_AddUpdate";

				Cmd.Parameters.Add("@username", SqlDbType.VarChar, 50);
				Cmd.Parameters.Add("@hostname", SqlDbType.VarChar, 50);
				Cmd.Parameters.Add("@ip_address", SqlDbType.VarChar, 50);
				Cmd.Parameters.Add("@subnet", SqlDbType.VarChar, 50);
				Cmd.Parameters.Add("@port", SqlDbType.Int, 4);

				string HostName = GetLocalInfo.GetHostName();
				string IPAddress = GetLocalInfo.GetIPAddress(HostName);

				Cmd.Parameters["@username"].Value = UserName;
				Cmd.Parameters["@hostname"].Value = HostName;
				Cmd.Parameters["@ip_address"].Value = IPAddress;
				Cmd.Parameters["@subnet"].Value = "";
				Cmd.Parameters["@port"].Value = Port;

				AccessSP.Long_SP(ConnectionString, "Users_IPs_AddUpdate", Cmd);

				Cmd.Dispose();
				Cmd = null;
			}
			catch(Exception exerr)
			{
			}
		}


		/// <summary>
		/// Returns ID 1 when a row with this id exists, otherwise 0. A zero count or a query
		/// exception writes a uniquely named log file under StartUpPath, or under c: when the path
		/// is empty. Only the exception path fills Error.
		/// </summary>
		public static UserCountInfo CheckIfUserRecordExists(string ConnectionString, long ID, string StartUpPath)
		{
			UserCountInfo UCIResult = default(UserCountInfo);
			UCIResult.ID = 0;
			UCIResult.Error = "";
			UCIResult.WhereAt = "";

			string strSQL = "SELECT count(*) FROM Users_IPs WHERE id = " + ID.ToString();

			bool IsSet = false;

			try
			{
				int RecordCount = AccessSP.Manual_Query_Int_NoErrorHandling(ConnectionString, strSQL, null);
				if (RecordCount == 0)
				{
					IsSet = false;

					if (StartUpPath == "") StartUpPath = @"c:";
					try
					{
						CalvaTia.FileIO.WriteCSV.WriteStringToFile(StartUpPath + @"\ValidateUser_Error" + Guid.NewGuid().ToString() + @"_ConnectLog.txt", "ID Record: " + ID.ToString() + " not found");
					}
					catch(Exception exerr){}
				}
				else
				{
					IsSet = true;
				}
			}
			catch(Exception ex)
			{
				UCIResult.Error = ex.Message;

				if (StartUpPath == "") StartUpPath = @"c:";
				try
				{
					CalvaTia.FileIO.WriteCSV.WriteStringToFile(StartUpPath + @"\ValidateUser_Error" + Guid.NewGuid().ToString() + @"_ConnectLog.txt", ex.Message);
				}
				catch(Exception exerr){}
			}

			if (IsSet) UCIResult.ID = 1;
			return UCIResult;
		}


		/// <summary>
		/// True only when the user has at most one row in total and its id is at least ID minus 10.
		/// For ID 50, a single row with id 40 counts. Exceptions are logged to a file under
		/// StartUpPath and give false.
		/// </summary>
		public static bool IsRecordCloseToIt(string ConnectionString, long ID, string UserName, string StartUpPath)
		{
			string strSQL = "SELECT count(*) FROM Users_IPs WHERE id >= (";
			strSQL += ID.ToString();
			strSQL += " - 10) AND username = '";
			strSQL += UserName.Replace("'", "''");
			strSQL += "' AND (SELECT count(*) FROM Users_IPs WHERE username = '" + UserName.Replace("'", "''") + "') <= 1";

			int RecordCount = 0;

			try
			{
				RecordCount  = AccessSP.Manual_Query_Int(ConnectionString, strSQL, null);
				if (RecordCount == 0)
				{
					return false;
				}
				return true;
			}
			catch(Exception ex)
			{
				try
				{
					CalvaTia.FileIO.WriteCSV.WriteStringToFile(StartUpPath + @"\" + Guid.NewGuid().ToString().Substring(0, 10) + @"_close.txt",ex.Message);
				}
				catch(Exception exerr){}
				
				return false;
			}

		}


		public static System.Data.DataTable GetAllUserInfo(string ConnectionString)
		{
			string strSQL = "SELECT * FROM Users_IPs";
			return AccessSP.Manual_Query_DataSet(ConnectionString, strSQL, null).Tables[0];
		}


		/// <summary>
		/// Returns the user's highest id, read as int and widened to long.
		/// </summary>
		public static long GetUserCountID(string ConnectionString, string UserName)
		{
			string strSQL = "SELECT TOP 1 id FROM Users_IPs WHERE username = '" + UserName.Replace("'", "''") + "' ORDER BY id DESC";
			int ID = AccessSP.Manual_Query_Int(ConnectionString, strSQL, null);

			return ID;
		}


		public static void RemoveFromUserCount(string ConnectionString, long ID)
		{
			SqlCommand Cmd = new SqlCommand();
			Cmd.Parameters.Add("@id", SqlDbType.BigInt, 8);
			Cmd.Parameters["@id"].Value = ID;
			AccessSP.NonQuery(ConnectionString, "Users_IPs_Delete_New", Cmd);
			Cmd.Dispose();
			Cmd = null;
		}


		/// <summary>
		/// Deletes by user name, local IP and port through Users_IPs_Delete. The host name serves
		/// only to look up the IP, and every exception is caught.
		/// </summary>
		public static void RemoveFromUserCount(string ConnectionString, string UserName, int Port)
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
				Cmd.CommandText = "Users_IPs_Delete";

				Cmd.Parameters.Add("@username", (object)UserName);
				Cmd.Parameters.Add("@ip_address", (object)IPAddress);
				Cmd.Parameters.Add("@port", (object)Port);

				try 
				{
					Cmd.ExecuteNonQuery();
				} 
				catch(Exception exerr)
				{
				}

				conn.Close();
			} 
			catch(Exception ex)
			{
			}
		}


		/// <summary>
		/// Counts all rows; any connection or query failure leaves the result at 0.
		/// </summary>
		public static int UserCount(string ConnectionString)
		{
			int Count = 0;

			try 
			{
				SqlConnection conn = new SqlConnection(ConnectionString);
				conn.Open();

				SqlCommand Cmd = new SqlCommand();
				Cmd.Connection = conn;
				Cmd.CommandType = System.Data.CommandType.Text;
				Cmd.CommandText = "SELECT count(id) as tc FROM Users_IPs";

				try
				{
					Count = Convert.ToInt32(Cmd.ExecuteScalar());
				}
				catch(NullReferenceException ex){}
				finally
				{
					conn.Close();
				}

				Cmd.Dispose();
			} 
			catch(Exception ex)
			{
			}

			return Count;
		}

		/// <summary>
		/// Counts rows whose user name and IP both differ from the given values, so a row matching
		/// either one is excluded. Rows with NULL in either column are not counted either, since
		/// &lt;&gt; against NULL is not true.
		/// </summary>
		public static int UserCount(string ConnectionString, string UserName, string IPAddress)
		{
			int Count = 0;

			try
			{
				SqlConnection conn = new SqlConnection(ConnectionString);
				conn.Open();

				SqlCommand Cmd = new SqlCommand();
				Cmd.Connection = conn;
				Cmd.CommandType = System.Data.CommandType.Text;
				Cmd.CommandText = "SELECT count(id) as tc FROM Users_IPs WHERE username <> @username AND ip_address <> @ip_address";

				Cmd.Parameters.Add("@username", (object)UserName);
				Cmd.Parameters.Add("@ip_address", (object)IPAddress);

				try 
				{
					Count = Convert.ToInt32(Cmd.ExecuteScalar());
				}
				catch(NullReferenceException ex){}
				finally
				{
					conn.Close();
				}
			} 
			catch(Exception ex)
			{
			}

			return Count;
		}

	}
	/* end of UserInfo */
}
