/*
 * Static helpers that run SQL Server stored procedures or plain SQL text and hand back the result
 * in one of several shapes: a scalar converted to bool, int, long, double or string, a DataTable
 * or DataSet, a rows-affected count, or the values of output parameters the helper declares
 * itself. The stored-procedure helpers take the caller's SqlCommand with its parameters, attach a
 * newly opened connection, set the procedure name, execute, and close the connection again. The
 * text-query helpers and the adapter-based helpers instead copy only the name and value of each
 * caller parameter onto a command of their own. Error handling differs by method: some rethrow the
 * original exception, some wrap it in ApplicationException, and some swallow it and return a
 * default.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace CalvaTia.Data
{
    public class AccessSP
    {
        public AccessSP()
        {
        }

        /// <summary>
        /// Runs the procedure and returns true only when the first cell of the first row converts
        /// to an integer above zero: 3 gives true, while 0 or a negative gives false. An empty
        /// result makes ExecuteScalar return null, which Convert.ToInt32 turns into 0, so that
        /// gives false too. A NULL cell arrives as DBNull, which Convert.ToInt32 rejects with
        /// InvalidCastException; that exception is rethrown after the connection is closed.
        /// </summary>
        public static bool Boolean_SP(string ConnectionString, string StoredProcedureName, SqlCommand cmd)
        {
            // A null cmd is replaced here, so a procedure without parameters can be called with
            // null. The other stored-procedure helpers make no such check and need a non-null cmd.
            if (cmd == null)
            {
                cmd = new SqlCommand();
            }
            SqlConnection con = new SqlConnection(ConnectionString);
            // Open runs before the try, so a failed open throws straight to the caller and there
            // is nothing to close.
            con.Open();
            // The caller's command keeps this connection reference after the method returns, even
            // though the connection is closed by then.
            cmd.Connection = con;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = StoredProcedureName;
            int cnt = 0;
            try
            {
                cnt = Convert.ToInt32(cmd.ExecuteScalar());
            }
            catch
            {
                con.Close();
                con.Dispose();
                // A bare throw rethrows the original exception with its type and stack trace
                // intact; only the connection cleanup is added.
                throw;
            }

            con.Close();
            con.Dispose();
            con = null;
            if (cnt > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the first cell as a long. An empty result gives 0, and a value that is
        /// non-numeric or outside the long range throws from Convert.ToInt64 after the connection
        /// is closed. cmd must not be null because its Connection is set without a check.
        /// </summary>
        public static long Long_SP(string ConnectionString, string StoredProcedureName, SqlCommand cmd)
        {
            SqlConnection con = new SqlConnection(ConnectionString);
            con.Open();
            cmd.Connection = con;
            cmd.CommandType = CommandType.StoredProcedure;

            cmd.CommandText = StoredProcedureName;

            long cnt = 0;
            try
            {
                cnt = Convert.ToInt64(cmd.ExecuteScalar());
            }
            catch
            {
                con.Close();
                con.Dispose();
                throw;
            }

            con.Close();
            con.Dispose();
            con = null;
            return cnt;
        }

        /// <summary>
        /// Returns the first cell as an int, with the same rules as Long_SP but within the int
        /// range. For example, a COUNT(*) of 12 returns 12, and a bigint of 3,000,000,000 throws
        /// OverflowException.
        /// </summary>
        public static int Int_SP(string ConnectionString, string StoredProcedureName, SqlCommand cmd)
        {
            SqlConnection con = new SqlConnection(ConnectionString);
            con.Open();
            cmd.Connection = con;
            cmd.CommandType = CommandType.StoredProcedure;

            cmd.CommandText = StoredProcedureName;

            int cnt = 0;
            try
            {
                cnt = Convert.ToInt32(cmd.ExecuteScalar());
            }
            catch (Exception exp)
            {
                // The message is written to standard output, and the exception still propagates
                // unchanged.
                Console.Write(exp.Message);
                con.Close();
                con.Dispose();
                throw;
            }

            con.Close();
            con.Dispose();
            con = null;
            return cnt;
        }

        /// <summary>
        /// Returns the first cell as text. Convert.ToString turns both an empty result (null) and a
        /// NULL cell (DBNull) into an empty string, so the caller sees those two cases the same as
        /// a real empty value.
        /// </summary>
        public static String String_SP(string ConnectionString, string StoredProcedureName, SqlCommand cmd)
        {
            SqlConnection con = new SqlConnection(ConnectionString);
            con.Open();
            cmd.Connection = con;
            cmd.CommandType = CommandType.StoredProcedure;

            cmd.CommandText = StoredProcedureName;
            // A timeout of zero removes the limit, so this call waits however long the procedure
            // runs. Boolean_SP, Long_SP, Int_SP and Double_SP leave whatever timeout the caller's
            // command already has, which is 30 seconds for a new SqlCommand.
            cmd.CommandTimeout = 0;

            String txt = "";
            try
            {
                txt = Convert.ToString(cmd.ExecuteScalar());
            }
            catch
            {
                con.Close();
                con.Dispose();
                throw;
            }

            con.Close();
            con.Dispose();
            con = null;
            return txt;
        }

        /// <summary>
        /// Returns the first cell as a double, and an empty result gives 0. Any SQL numeric type
        /// converts; a NULL cell throws InvalidCastException, which is rethrown after the
        /// connection is closed.
        /// </summary>
        public static Double Double_SP(string ConnectionString, string StoredProcedureName, SqlCommand cmd)
        {
            SqlConnection con = new SqlConnection(ConnectionString);
            con.Open();
            cmd.Connection = con;
            cmd.CommandType = CommandType.StoredProcedure;

            cmd.CommandText = StoredProcedureName;

            Double cnt = 0;
            try
            {
                cnt = Convert.ToDouble(cmd.ExecuteScalar());
            }
            catch
            {
                con.Close();
                con.Dispose();
                throw;
            }

            con.Close();
            con.Dispose();
            con = null;
            return cnt;
        }


        /// <summary>
        /// Fills a DataTable from the first result set of the procedure. The adapter builds its own
        /// command and connection from the two strings, and the caller's cmd only supplies
        /// parameters. Only each parameter's name and value are copied, so explicit type, size and
        /// direction are lost, and output values never reach the caller's cmd. No connection is
        /// opened here because Fill opens and closes the adapter's connection itself.
        /// </summary>
        public static DataTable Table_SP(string ConnectionString, string StoredProcedureName, SqlCommand cmd)
        {
            // The procedure name passed here becomes the command text; the next lines mark it as a
            // stored procedure.
            SqlDataAdapter ta = new SqlDataAdapter(StoredProcedureName, ConnectionString);
            ta.SelectCommand.CommandType = CommandType.StoredProcedure;
            ta.SelectCommand.CommandText = StoredProcedureName;
            ta.SelectCommand.CommandTimeout = 0;
            // Here a null cmd is allowed and simply means the procedure gets no parameters.
            if (cmd == null)
            {
                cmd = new SqlCommand();
            }

            // Parameters.Add(name, value) infers the SQL type from the .NET type of the value. A
            // parameter whose Value is null is not sent at all, so SQL NULL has to be passed as
            // DBNull.Value.
            for (int x = 0; x < cmd.Parameters.Count; x++)
            {
                ta.SelectCommand.Parameters.Add(cmd.Parameters[x].ParameterName, cmd.Parameters[x].Value);
            }

            DataTable tbl = new DataTable();
            // BeginLoadData suspends notifications, index upkeep and constraint checks while Fill
            // loads rows. EndLoadData restores them and can throw ConstraintException if the
            // loaded rows break a constraint.
            tbl.BeginLoadData();

            ta.Fill(tbl);
            tbl.EndLoadData();

            // Fill has already closed the connection it opened, so these calls only release the
            // adapter, its command and its connection objects.
            ta.SelectCommand.Connection.Close();
            ta.SelectCommand.Connection.Dispose();
            ta.SelectCommand.Dispose();
            ta.Dispose();
            ta = null;
            return tbl;
        }

        /// <summary>
        /// Works like Table_SP but fills a DataSet, which gets one table per result set the
        /// procedure returns, named Table, Table1 and so on. There is no null check, so cmd is
        /// required.
        /// </summary>
        public static DataSet DataSet_SP(string ConnectionString, string StoredProcedureName, SqlCommand cmd)
        {
            SqlDataAdapter ta = new SqlDataAdapter("", ConnectionString);
            ta.SelectCommand.CommandType = CommandType.StoredProcedure;
            ta.SelectCommand.CommandText = StoredProcedureName;
            ta.SelectCommand.CommandTimeout = 0;

            for (int x = 0; x < cmd.Parameters.Count; x++)
            {
                ta.SelectCommand.Parameters.Add(cmd.Parameters[x].ParameterName, cmd.Parameters[x].Value);
            }

            DataSet tbl = new DataSet();
            ta.Fill(tbl);

            ta.SelectCommand.Connection.Close();
            ta.SelectCommand.Connection.Dispose();
            ta.SelectCommand.Dispose();
            ta.Dispose();
            ta = null;
            return tbl;
        }

        /// <summary>
        /// Runs the procedure for its side effects with no timeout. Any failure, including a failed
        /// open or a null cmd, comes out as ApplicationException with the original message. The
        /// inner exception of the new exception is the original's own inner exception, not the
        /// original exception itself.
        /// </summary>
        public static void NonQuery(string ConnectionString, string StoredProcedureName, SqlCommand cmd)
        {
            try
            {
                SqlConnection con = new SqlConnection(ConnectionString);
                con.Open();
                cmd.Connection = con;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = StoredProcedureName;
                cmd.CommandTimeout = 0;

                try
                {
                    cmd.ExecuteNonQuery();
                }
                catch (Exception exp)
                {
                    con.Close();
                    con.Dispose();
                    throw new ApplicationException(exp.Message, exp.InnerException);
                }
                con.Close();
                con.Dispose();
                con = null;
            }
            catch (Exception exp) {
                // This handler also catches the ApplicationException thrown above and wraps it
                // again with the same message and the same inner exception. Trace: a SqlException
                // with message M and no inner exception reaches the caller as an
                // ApplicationException with message M and InnerException null.
                throw new ApplicationException(exp.Message, exp.InnerException);
            }
        }

        /// <summary>
        /// Same as the three-argument NonQuery, except that the caller sets the timeout in seconds.
        /// Zero waits without limit, and a negative value makes the CommandTimeout setter throw
        /// ArgumentException, which is wrapped the same way.
        /// </summary>
        public static void NonQuery(string ConnectionString, string StoredProcedureName, SqlCommand cmd, int Timeout)
        {
            try
            {
                SqlConnection con = new SqlConnection(ConnectionString);
                con.Open();
                cmd.Connection = con;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = StoredProcedureName;
                cmd.CommandTimeout = Timeout;

                try
                {
                    cmd.ExecuteNonQuery();
                }
                catch (Exception exp)
                {
                    con.Close();
                    con.Dispose();
                    throw new ApplicationException(exp.Message, exp.InnerException);
                }
                con.Close();
                con.Dispose();
                con = null;
            }
            catch (Exception exp)
            {
                throw new ApplicationException(exp.Message, exp.InnerException);
            }
        }

        /// <summary>
        /// Returns what ExecuteNonQuery reports: the total number of rows changed by INSERT, UPDATE
        /// and DELETE statements in the procedure. It returns -1 when the procedure uses SET
        /// NOCOUNT ON or runs no such statement. The message of a failure is printed, then the
        /// exception is rethrown unchanged.
        /// </summary>
        public static int NonQuery_ReturnRowsAffected(string ConnectionString, string StoredProcedureName, SqlCommand cmd)
        {
            SqlConnection con = new SqlConnection(ConnectionString);
            con.Open();
            cmd.Connection = con;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = StoredProcedureName;

            int numRowsAffected = 0;

            try
            {
                numRowsAffected = cmd.ExecuteNonQuery();
            }
            catch (Exception exp)
            {
                Console.WriteLine(exp.Message);
                con.Close();
                con.Dispose();
                throw;
            }
            con.Close();
            con.Dispose();
            con = null;
            return numRowsAffected;
        }

        public static int NonQuery_ReturnIdentity(string ConnectionString, string StoredProcedureName, SqlCommand cmd)
        {
            SqlConnection con = new SqlConnection(ConnectionString);
            con.Open();
            cmd.Connection = con;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = StoredProcedureName;

            SqlParameter parm = cmd.Parameters.Add("@Identity", SqlDbType.BigInt);
            parm.Direction = ParameterDirection.Output;

            int identity = 0;

            try
            {
                cmd.ExecuteNonQuery();
            }
            catch
            {
                con.Close();
                con.Dispose();
                throw;
            }

            try
            {
                identity = Convert.ToInt32(cmd.Parameters["@Identity"].Value);
            }
            catch
            {
                con.Close();
                con.Dispose();
                throw;
            }

            con.Close();
            con.Dispose();
            con = null;
            return identity;
        }

        /// <summary>
        /// Same contract as NonQuery_ReturnIdentity, but the output is declared as int with size 4.
        /// A failed read, such as a NULL output, is caught and returns 0, so a result of 0 can also
        /// mean the identity was never set.
        /// </summary>
        public static int NonQuery_ReturnIdentityINT(string ConnectionString, string StoredProcedureName, SqlCommand cmd)
        {
            SqlConnection con = new SqlConnection(ConnectionString);
            con.Open();
            cmd.Connection = con;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = StoredProcedureName;

            SqlParameter parm = cmd.Parameters.Add("@Identity", SqlDbType.Int, 4);
            parm.Direction = ParameterDirection.Output;

            int identity = 0;

            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (Exception exp)
            {
                Console.WriteLine(exp.Message);
                con.Close();
                con.Dispose();
                throw;
            }

            try
            {
                identity = Convert.ToInt32(cmd.Parameters["@Identity"].Value);
            }
            catch (Exception exp)
            {
                identity = 0;
            }

            con.Close();
            con.Dispose();
            con = null;
            return identity;
        }

        public static long NonQuery_ReturnIdentityLONG(string ConnectionString, string StoredProcedureName, SqlCommand cmd)
        {
            SqlConnection con = new SqlConnection(ConnectionString);
            con.Open();
            cmd.Connection = con;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = StoredProcedureName;

            SqlParameter parm = cmd.Parameters.Add("@Identity", SqlDbType.BigInt, 8);
            parm.Direction = ParameterDirection.Output;

            long identity = 0;

            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (Exception exp)
            {
                Console.WriteLine(exp.Message);
                con.Close();
                con.Dispose();
                throw;
            }

            try
            {
                identity = Convert.ToInt64(cmd.Parameters["@Identity"].Value);
            }
            catch (Exception exp)
            {
                identity = 0;
            }

            con.Close();
            con.Dispose();
            con = null;
            return identity;
        }

        public static string NonQuery_ReturnStringResult(string ConnectionString, string StoredProcedureName, SqlCommand cmd)
        {
            SqlConnection con = new SqlConnection(ConnectionString);
            con.Open();
            cmd.Connection = con;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = StoredProcedureName;

            // For an output string the declared size sets the buffer, so a longer value from the
            // procedure can come back cut to 200 characters.
            SqlParameter parm = cmd.Parameters.Add("@result", SqlDbType.VarChar, 200);
            parm.Direction = ParameterDirection.Output;

            string result = "";

            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (Exception exp)
            {
                Console.WriteLine(exp.Message);
                con.Close();
                con.Dispose();
                throw;
            }

            try
            {
                result = cmd.Parameters["@result"].Value.ToString();
            }
            catch (Exception exp)
            {
                result = "";
            }

            con.Close();
            con.Dispose();
            con = null;
            return result;
        }

        public static string NonQuery_ReturnString4000Result(string ConnectionString, string StoredProcedureName, SqlCommand cmd)
        {
            SqlConnection con = new SqlConnection(ConnectionString);
            con.Open();
            cmd.Connection = con;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = StoredProcedureName;

            SqlParameter parm = cmd.Parameters.Add("@result", SqlDbType.VarChar, 4000);
            parm.Direction = ParameterDirection.Output;

            string result = "";

            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (Exception exp)
            {
                Console.WriteLine(exp.Message);
                con.Close();
                con.Dispose();
                throw;
            }

            try
            {
                result = cmd.Parameters["@result"].Value.ToString();
            }
            catch (Exception exp)
            {
                result = "";
            }

            con.Close();
            con.Dispose();
            con = null;
            return result;
        }

        public static string[] NonQuery_ReturnStringResult3(string ConnectionString, string StoredProcedureName, SqlCommand cmd)
        {
            SqlConnection con = new SqlConnection(ConnectionString);
            con.Open();
            cmd.Connection = con;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = StoredProcedureName;

            SqlParameter parm1 = cmd.Parameters.Add("@result", SqlDbType.VarChar, 100);
            parm1.Direction = ParameterDirection.Output;

            SqlParameter parm2 = cmd.Parameters.Add("@result2", SqlDbType.VarChar, 100);
            parm2.Direction = ParameterDirection.Output;

            SqlParameter parm3 = cmd.Parameters.Add("@result3", SqlDbType.VarChar, 100);
            parm3.Direction = ParameterDirection.Output;

            String[] results = new String[3];
            results[0] = "";
            results[1] = "";
            results[2] = "";

            try
            {
                cmd.ExecuteNonQuery();
            }
            catch
            {
                con.Close();
                con.Dispose();
                throw;
            }

            try
            {
                results[0] = cmd.Parameters["@result"].Value.ToString();
            }
            catch (Exception exp)
            {
                results[0] = "";
            }
            try
            {
                results[1] = cmd.Parameters["@result2"].Value.ToString();
            }
            catch (Exception exp)
            {
                results[1] = "";
            }
            try
            {
                results[2] = cmd.Parameters["@result3"].Value.ToString();
            }
            catch (Exception exp)
            {
                results[2] = "";
            }

            con.Close();
            con.Dispose();
            con = null;
            return results;
        }

        public static string[] NonQuery_ReturnStringResult2(string ConnectionString, string StoredProcedureName, SqlCommand cmd)
        {
            SqlConnection con = new SqlConnection(ConnectionString);
            con.Open();
            cmd.Connection = con;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = StoredProcedureName;

            SqlParameter parm = cmd.Parameters.Add("@result", SqlDbType.VarChar, 100);
            parm.Direction = ParameterDirection.Output;

            SqlParameter parm2 = cmd.Parameters.Add("@result2", SqlDbType.VarChar, 100);
            parm2.Direction = ParameterDirection.Output;

            String[] results = new String[2];
            results[0] = "";
            results[1] = "";

            try
            {
                cmd.ExecuteNonQuery();
            }
            catch
            {
                con.Close();
                con.Dispose();
                throw;
            }

            try
            {
                results[0] = cmd.Parameters["@result"].Value.ToString();
            }
            catch (Exception exp)
            {
                results[0] = "";
            }
            try
            {
                results[1] = cmd.Parameters["@result2"].Value.ToString();
            }
            catch (Exception exp)
            {
                results[1] = "";
            }

            con.Close();
            con.Dispose();
            con = null;
            return results;
        }

        public static void Manual_Query(string ConnectionString, string Query, SqlCommand all_params)
        {
            try
            {
                SqlConnection con = new SqlConnection(ConnectionString);
                con.Open();
                // This command keeps the SqlCommand default timeout of 30 seconds, unlike the
                // stored-procedure helpers that set zero.
                SqlCommand cmd = new SqlCommand();

                cmd.CommandType = CommandType.Text;
                cmd.Connection = con;
                cmd.CommandText = Query;

                if (all_params != null)
                {
                    for (int x = 0; x < all_params.Parameters.Count; x++)
                    {
                        cmd.Parameters.Add(all_params.Parameters[x].ParameterName, all_params.Parameters[x].Value);
                    }
                }
                try
                {
                    cmd.ExecuteNonQuery();
                }
                catch
                {
                    con.Close();
                    con.Dispose();
                    throw;
                }
                con.Close();
                con.Dispose();
                con = null;
            }
            catch (Exception exp)
            {
                throw new ApplicationException(exp.Message, exp.InnerException);
            }
        }

        /// <summary>
        /// Returns true when the first cell of the query converts to an integer above zero; for
        /// example, a SELECT COUNT(*) that returns 2 gives true. An error while executing or
        /// converting is only printed and leaves numRows at 0, so a failing query reads as false.
        /// Only failures before execution, such as a bad connection string or a failed open, throw
        /// ApplicationException.
        /// </summary>
        public static bool Manual_Query_Boolean(string ConnectionString, string Query, SqlCommand all_params = null)
        {
            try
            {
                SqlCommand cmd = new SqlCommand();

                SqlConnection con = new SqlConnection(ConnectionString);
                con.Open();
                cmd.Connection = con;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = Query;

                if (all_params != null)
                {
                    for (int x = 0; x < all_params.Parameters.Count; x++)
                    {
                        cmd.Parameters.Add(all_params.Parameters[x].ParameterName, all_params.Parameters[x].Value);
                    }
                }

                int numRows = 0;
                try
                {
                    numRows = Convert.ToInt32(cmd.ExecuteScalar());
                }
                catch (Exception exp)
                {
                    // Execution errors stop here: the connection is still closed below, and false
                    // is returned.
                    Console.WriteLine(exp.Message);
                }

                con.Close();
                con.Dispose();
                con = null;
                if (numRows > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception exp)
            {
                throw new ApplicationException(exp.Message, exp.InnerException);
            }
        }

        /// <summary>
        /// Returns the first cell as an int, and an empty result gives 0. An execution error is
        /// rethrown after the connection is closed, and the outer handler then wraps it in
        /// ApplicationException with the original message.
        /// </summary>
        public static int Manual_Query_Int(string ConnectionString, string Query, SqlCommand all_params)
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                SqlConnection con = new SqlConnection(ConnectionString);
                con.Open();
                cmd.Connection = con;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = Query;

                if (all_params != null)
                {
                    for (int x = 0; x < all_params.Parameters.Count; x++)
                    {
                        cmd.Parameters.Add(all_params.Parameters[x].ParameterName, all_params.Parameters[x].Value);
                    }
                }

                int numRows = 0;
                try
                {
                    numRows = Convert.ToInt32(cmd.ExecuteScalar());
                }
                catch
                {
                    con.Close();
                    con.Dispose();
                    throw;
                }

                con.Close();
                con.Dispose();
                con = null;
                // After a successful run the caller's all_params is disposed, so the caller cannot
                // rely on it after this call; after a failure it is left alone. Setting it to null
                // changes only this method's copy of the reference.
                if (all_params != null)
                {
                    all_params.Dispose();
                    all_params = null;
                }
                return numRows;
            }
            catch (Exception exp)
            {
                throw new ApplicationException(exp.Message, exp.InnerException);
            }
        }

        /// <summary>
        /// Same as Manual_Query_Int, including disposing all_params on success, but exceptions
        /// reach the caller unwrapped, with their original type (for example SqlException) and
        /// their stack trace.
        /// </summary>
        public static int Manual_Query_Int_NoErrorHandling(string ConnectionString, string Query, SqlCommand all_params)
        {
            SqlCommand cmd = new SqlCommand();
            SqlConnection con = new SqlConnection(ConnectionString);
            con.Open();
            cmd.Connection = con;
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = Query;

            if (all_params != null)
            {
                for (int x = 0; x < all_params.Parameters.Count; x++)
                {
                    cmd.Parameters.Add(all_params.Parameters[x].ParameterName, all_params.Parameters[x].Value);
                }
            }

            int numRows = 0;
            try
            {
                numRows = Convert.ToInt32(cmd.ExecuteScalar());
            }
            catch
            {
                con.Close();
                con.Dispose();
                throw;
            }

            con.Close();
            con.Dispose();
            con = null;
            if (all_params != null)
            {
                all_params.Dispose();
                all_params = null;
            }
            return numRows;
        }

        /// <summary>
        /// Returns the first cell as text. A swallowed execution error, an empty result and a NULL
        /// cell all give an empty string, so the caller cannot tell these cases apart.
        /// </summary>
        public static string Manual_Query_String(string ConnectionString, string Query, SqlCommand all_params)
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                SqlConnection con = new SqlConnection(ConnectionString);
                con.Open();
                cmd.Connection = con;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = Query;

                if (all_params != null)
                {
                    for (int x = 0; x < all_params.Parameters.Count; x++)
                    {
                        cmd.Parameters.Add(all_params.Parameters[x].ParameterName, all_params.Parameters[x].Value);
                    }
                }

                string txt = "";
                try
                {
                    txt = Convert.ToString(cmd.ExecuteScalar());
                }
                catch (Exception exp)
                {
                }

                con.Close();
                con.Dispose();
                return txt;
            }
            catch (Exception exp)
            {
                throw new ApplicationException(exp.Message, exp.InnerException);
            }
        }

        /// <summary>
        /// Returns failures as text instead of throwing. Any exception, from opening the connection
        /// to executing the query, yields "ERROR: " followed by the exception message. Callers
        /// therefore have to check for that prefix to detect a failure.
        /// </summary>
        public static string Manual_Query_String_PutErrorInResult(string ConnectionString, string Query, SqlCommand all_params)
        {
            string txt = "";
            try
            {
                SqlCommand cmd = new SqlCommand();
                SqlConnection con = new SqlConnection(ConnectionString);
                con.Open();
                cmd.Connection = con;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = Query;

                if (all_params != null)
                {
                    for (int x = 0; x < all_params.Parameters.Count; x++)
                    {
                        cmd.Parameters.Add(all_params.Parameters[x].ParameterName, all_params.Parameters[x].Value);
                    }
                }


                try
                {
                    txt = Convert.ToString(cmd.ExecuteScalar());
                }
                catch (Exception exp)
                {
                    txt = "ERROR: " + exp.Message;
                }

                // Errors from Close and Dispose are ignored, so the result or error text already
                // in txt is what gets returned.
                try
                {
                    con.Close();
                    con.Dispose();
                }
                catch (Exception exp) { }
            }
            catch (Exception exp)
            {
                txt = "ERROR: " + exp.Message;
            }
            return txt;
        }

        /// <summary>
        /// Returns the first cell as a double. No rows, a NULL cell, and any execution or
        /// conversion error all give 0, because the inner catch discards the exception. Failures at
        /// the connection level still throw ApplicationException.
        /// </summary>
        public static double Manual_Query_Double(string ConnectionString, string Query, SqlCommand all_params = null)
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                SqlConnection con = new SqlConnection(ConnectionString);
                con.Open();
                cmd.Connection = con;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = Query;

                if (all_params != null)
                {
                    for (int x = 0; x < all_params.Parameters.Count; x++)
                    {
                        cmd.Parameters.Add(all_params.Parameters[x].ParameterName, all_params.Parameters[x].Value);
                    }
                }

                double numRows = 0;
                try
                {
                    numRows = Convert.ToDouble(cmd.ExecuteScalar());
                }
                catch (Exception exp)
                {
                }

                con.Close();
                con.Dispose();
                return numRows;
            }
            catch (Exception exp)
            {
                throw new ApplicationException(exp.Message, exp.InnerException);
            }
        }

        /// <summary>
        /// Returns the first cell as a long under the same rules as Manual_Query_Double: 0 for no
        /// rows, for NULL, or for a swallowed execution error, and ApplicationException only for
        /// connection-level failures.
        /// </summary>
        public static long Manual_Query_Int64(string ConnectionString, string Query, SqlCommand all_params)
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                SqlConnection con = new SqlConnection(ConnectionString);
                con.Open();
                cmd.Connection = con;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = Query;

                if (all_params != null)
                {
                    for (int x = 0; x < all_params.Parameters.Count; x++)
                    {
                        cmd.Parameters.Add(all_params.Parameters[x].ParameterName, all_params.Parameters[x].Value);
                    }
                }

                long numRows = 0;
                try
                {
                    numRows = Convert.ToInt64(cmd.ExecuteScalar());
                }
                catch (Exception exp)
                {
                }

                con.Close();
                con.Dispose();
                return numRows;
            }
            catch (Exception exp)
            {
                throw new ApplicationException(exp.Message, exp.InnerException);
            }
        }

        /// <summary>
        /// Lets every exception reach the caller unwrapped. Unlike
        /// Manual_Query_Int_NoErrorHandling, it does not dispose all_params.
        /// </summary>
        public static long Manual_Query_Int64_NoErrorHandling(string ConnectionString, string Query, SqlCommand all_params)
        {
            SqlCommand cmd = new SqlCommand();
            SqlConnection con = new SqlConnection(ConnectionString);
            con.Open();
            cmd.Connection = con;
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = Query;

            if (all_params != null)
            {
                for (int x = 0; x < all_params.Parameters.Count; x++)
                {
                    cmd.Parameters.Add(all_params.Parameters[x].ParameterName, all_params.Parameters[x].Value);
                }
            }

            long numRows = 0;
            try
            {
                numRows = Convert.ToInt64(cmd.ExecuteScalar());
            }
            catch
            {
                con.Close();
                con.Dispose();
                throw;
            }
        

            con.Close();
            con.Dispose();
            return numRows;
        }


        /// <summary>
        /// Fills a DataSet from Query with no timeout, one table per result set. Only the names and
        /// values of the parameters are copied from all_params, which may be null. The adapter
        /// opens and closes its own connection, and any failure becomes ApplicationException with
        /// the original message.
        /// </summary>
        public static DataSet Manual_Query_DataSet(string ConnectionString, string Query, SqlCommand all_params)
        {
            try
            {
                SqlDataAdapter ta = new SqlDataAdapter("", ConnectionString);
                ta.SelectCommand.CommandType = CommandType.Text;
                ta.SelectCommand.CommandText = Query;
                ta.SelectCommand.CommandTimeout = 0;

                if (all_params != null)
                {
                    for (int x = 0; x < all_params.Parameters.Count; x++)
                    {
                        ta.SelectCommand.Parameters.Add(all_params.Parameters[x].ParameterName, all_params.Parameters[x].Value);
                    }
                }

                DataSet tbl = new DataSet();
                ta.Fill(tbl);


                ta.SelectCommand.Connection.Close();
                ta.SelectCommand.Connection.Dispose();
                ta.SelectCommand.Dispose();
                ta.Dispose();
                return tbl;
            }
            catch (Exception exp)
            {
                throw new ApplicationException(exp.Message, exp.InnerException);
            }
        }
    }
}
