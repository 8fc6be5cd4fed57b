/*
 * Tests whether a column exists in a SQL Server table by running a SELECT TOP 1 of that column and
 * treating success as existence. The table and column names are quoted one dotted part at a time
 * before being put into the query text.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace CalvaTia.Data
{
	/// <summary>
	/// Summary description for CheckForField.
	/// </summary>
	public class CheckForField
	{
		public CheckForField() { }

        public static bool DoesFieldExist(string ConnectionString, string TableName, string ColumnName) 
        {
            bool found_column = false;

            string strSel = "SELECT TOP 1 " + QuoteName(ColumnName) + " FROM " + QuoteName(TableName);
            SqlDataAdapter ad = new SqlDataAdapter(strSel, ConnectionString);
            DataTable dt = new DataTable();

            try 
            {
                ad.Fill(dt);
                found_column = true;
            } 
            catch (Exception ex) 
            {
                // Server-not-found and login failures count as found, so a connection problem
                // reports true. Any other error, such as an unknown column or table, leaves false.
                if (ex.Message.ToLower().IndexOf("specified sql server not found") != -1 || ex.Message.ToLower().IndexOf("login failed") != -1) 
                    found_column = true;
            } 
            finally 
            {
                ad.Dispose(); ad = null; dt.Dispose(); dt = null; strSel = ""; strSel = null;
            }

            return found_column;
        }

        // Quote each part of a (possibly schema qualified) name as a SQL identifier
        private static string QuoteName(string Name)
        {
            if (Name == null)
                return Name;

            // Example: "dbo.[My Table]" splits into "dbo" and "[My Table]", the brackets are
            // stripped, and each part is quoted, giving "[dbo].[My Table]".
            string[] parts = Name.Split('.');
            SqlCommandBuilder cb = new SqlCommandBuilder();
            for (int i = 0; i < parts.Length; i++)
                parts[i] = cb.QuoteIdentifier(parts[i].Trim().TrimStart('[').TrimEnd(']'));
            cb.Dispose();

            return string.Join(".", parts);
        }
	}
}
