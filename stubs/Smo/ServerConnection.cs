// Stands in for SMO's Microsoft.SqlServer.Management.Common.ServerConnection: the login to a server and the
// running of T-SQL scripts (batches split on GO lines) through System.Data.SqlClient.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Text.RegularExpressions;

namespace Microsoft.SqlServer.Management.Common
{
    public partial class ServerConnection
    {
        public ServerConnection(string serverInstance)
        {
            ServerInstance = serverInstance;
            LoginSecure = true;
        }

        public ServerConnection(string serverInstance, string userName, string password)
        {
            ServerInstance = serverInstance;
            Login = userName;
            Password = password;
            LoginSecure = false;
        }

        public string ServerInstance { get; set; }
        public string Login { get; set; }
        public string Password { get; set; }
        public bool LoginSecure { get; set; }
        public string DatabaseName { get; set; } = "master";

        public string ConnectionString
        {
            get { return GetConnectionString(DatabaseName); }
        }

        internal string GetConnectionString(string database)
        {
            SqlConnectionStringBuilder b = new SqlConnectionStringBuilder();
            b.DataSource = ServerInstance;
            b.InitialCatalog = database;
            if (LoginSecure)
                b.IntegratedSecurity = true;
            else
            {
                b.UserID = Login;
                b.Password = Password;
            }
            return b.ConnectionString;
        }

        public int ExecuteNonQuery(string sqlCommand)
        {
            return ExecuteNonQuery(DatabaseName, sqlCommand);
        }

        public DataSet ExecuteWithResults(string sqlCommand)
        {
            return ExecuteWithResults(DatabaseName, sqlCommand, null);
        }

        internal int ExecuteNonQuery(string database, string sqlCommand)
        {
            int count = 0;
            using (SqlConnection conn = new SqlConnection(GetConnectionString(database)))
            {
                conn.Open();
                foreach (string batch in SplitBatches(sqlCommand))
                {
                    using (SqlCommand cmd = new SqlCommand(batch, conn))
                    {
                        count += Math.Max(0, cmd.ExecuteNonQuery());
                    }
                }
            }
            return count;
        }

        internal DataSet ExecuteWithResults(string database, string sqlCommand, SqlParameter[] parameters)
        {
            DataSet ds = new DataSet();
            using (SqlConnection conn = new SqlConnection(GetConnectionString(database)))
            using (SqlCommand cmd = new SqlCommand(sqlCommand, conn))
            {
                if (parameters != null) cmd.Parameters.AddRange(parameters);
                new SqlDataAdapter(cmd).Fill(ds);
            }
            return ds;
        }

        // A line holding only GO ends a batch, as in the SQL Server tools.
        internal static List<string> SplitBatches(string script)
        {
            List<string> batches = new List<string>();
            StringBuilder current = new StringBuilder();
            foreach (string line in Regex.Split(script, "\r\n|\n|\r"))
            {
                if (Regex.IsMatch(line, @"^\s*GO\s*;?\s*$", RegexOptions.IgnoreCase))
                {
                    if (current.ToString().Trim() != "") batches.Add(current.ToString());
                    current.Length = 0;
                }
                else
                    current.Append(line).Append("\r\n");
            }
            if (current.ToString().Trim() != "") batches.Add(current.ToString());
            return batches;
        }

        /// <summary>
        /// SMO's Disconnect closes this object's own connection; this stub keeps none open (each
        /// call opens and disposes its own) and instead clears every SqlClient connection pool in
        /// the process, including pools that other connections use.
        /// </summary>
        public void Disconnect()
        {
            SqlConnection.ClearAllPools();
        }
    }
}
