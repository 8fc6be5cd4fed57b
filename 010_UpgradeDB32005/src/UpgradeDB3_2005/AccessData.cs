/*
 * Work on the server goes two ways: SMO objects for the database, bound defaults, tables and
 * fields, and plain SqlClient commands on dbString for scripts, procedures, functions and
 * triggers. Each method that touches the server catches its exception, adds the statement text and
 * message to Errors through LogError, and returns false or nothing, so the caller keeps going and
 * reads Errors at the end. Procedures, functions and triggers all pass through Create_Object,
 * which looks the name up in sys.objects, drops a match and then runs the new text through
 * Manual_Query.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.SqlServer.Management.Smo;

namespace UpgradeDB3_2005
{
    // Database work of the builds: connection strings, queries, and the creation of databases, tables, fields,
    // defaults, indexes, procedures, functions and triggers, each one skipped or replaced when it is already there.
    // A statement that fails is kept in Errors and the upgrade goes on.
    public class AccessData
    {
        public const string DEFAULT_ZERO = "Default_Zero";
        public const string DEFAULT_EMPTY = "Default_Empty";
        /// <summary>
        /// ZERO_VALUE and EMPTY_VALUE are SQL expression text, a number zero and a quoted empty
        /// string, used as bound default bodies and as default constraint text in Create_Field.
        /// </summary>
        private const string ZERO_VALUE = "0";
        private const string EMPTY_VALUE = "''";

        /// <summary>
        /// The connection string that Manual_Query and Create_Object open; the SMO methods work on
        /// the Server or Database they are given instead.
        /// </summary>
        public string dbString = "";
        public List<string> Errors = new List<string>();

        public AccessData(string dbString)
        {
            this.dbString = dbString;
        }

        #region connection strings
        // trusted (Windows) login
        public static string Create_ConnectionString(string Server, string Catalog)
        {
            return "Data Source=" + Server + ";Initial Catalog=" + Catalog + ";Integrated Security=SSPI";
        }

        public static string Create_ConnectionString(string Server, string Catalog, string Username, string Password)
        {
            SqlConnectionStringBuilder b = new SqlConnectionStringBuilder();
            b.DataSource = Server;
            b.InitialCatalog = Catalog;
            b.UserID = Username;
            b.Password = Password;
            return b.ConnectionString;
        }
        #endregion

        private void LogError(string what, Exception ex)
        {
            // Each entry is the trimmed statement, a line break, then an indented arrow with the
            // message, for example CREATE TABLE Parts followed by a line starting with the arrow.
            Errors.Add(what.Trim() + "\r\n   -> " + ex.Message);
        }

        // runs a script (batches split on GO lines) against dbString
        public bool Manual_Query(string Query, params SqlParameter[] Parameters)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(dbString))
                {
                    conn.Open();
                    // Multiline makes ^ and $ match at each line, so a line holding only GO in any
                    // case, with an optional semicolon and spaces, separates batches; a script of
                    // A, GO, B runs as two commands.
                    foreach (string batch in Regex.Split(Query, @"^\s*GO\s*;?\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
                    {
                        // Empty pieces, such as the one after a final GO, are not sent.
                        if (batch.Trim() == "") continue;
                        using (SqlCommand cmd = new SqlCommand(batch, conn))
                        {
                            cmd.CommandTimeout = 0;
                            cmd.Parameters.AddRange(Parameters);
                            cmd.ExecuteNonQuery();
                            // A SqlParameter can belong to only one command's collection at a
                            // time, so the parameters are taken off before the next batch adds
                            // them again.
                            cmd.Parameters.Clear();
                        }
                    }
                }
                // True only when every batch ran; on a failure the batches before it stay done and
                // the later ones are not sent.
                return true;
            }
            catch (Exception ex)
            {
                // an index or statistics already there (SQL Server's error 1913, e.g. in the EBis_Parts catalog
                // that every catalog shares) is skipped, as a table or field already there is
                if (!(ex is SqlException && ((SqlException)ex).Number == 1913))
                    LogError(Query, ex);
                // Returns false even for the skipped error 1913, so a caller still sees that the
                // statement did not run.
                return false;
            }
        }

        public bool Create_Database(Server svr, string Name)
        {
            try
            {
                new Database(svr, Name).Create();
                return true;
            }
            catch (Exception ex)
            {
                LogError("CREATE DATABASE " + Name, ex);
                return false;
            }
        }

        // The bound defaults of a database: zero for numbers and bits, an empty string for text.
        // Create_Field gives a new field the same value as its default.
        public void CreateDefaults(Database db)
        {
            string[,] defaults = { { DEFAULT_ZERO, ZERO_VALUE }, { DEFAULT_EMPTY, EMPTY_VALUE } };
            // Each row of the array is a name and body pair; an existing default of that name is
            // left as it is, whatever its body.
            for (int i = 0; i < defaults.GetLength(0); i++)
            {
                try
                {
                    if (!db.Defaults.Contains(defaults[i, 0]))
                    {
                        Default def = new Default(db, defaults[i, 0]);
                        def.TextBody = defaults[i, 1];
                        def.Create();
                    }
                }
                catch (Exception ex)
                {
                    LogError("CREATE DEFAULT " + defaults[i, 0], ex);
                }
            }
        }

        public void Create_Table(Database db, string TableName, string IDField, DataType IDType, bool IsIdentity)
        {
            try
            {
                if (db.Tables.Contains(TableName))
                    return;
                Table t = new Table(db, TableName);
                Column c = new Column(t, IDField, IDType);
                c.Identity = IsIdentity;
                c.Nullable = false;
                t.Columns.Add(c);
                t.Create();
            }
            catch (Exception ex)
            {
                LogError("CREATE TABLE " + TableName, ex);
            }
        }

        public void Create_Field(Database db, string TableName, string FieldName, DataType FieldType)
        {
            // This form makes a non-identity field that takes no nulls, so it gets a default
            // constraint unless it is a date.
            Create_Field(db, TableName, FieldName, FieldType, false, false);
        }

        // Adds the field when the table lacks it. A field that takes no nulls gets its default (0 or ''),
        // which also fills the rows already there; a date has no such value and stays nullable.
        public void Create_Field(Database db, string TableName, string FieldName, DataType FieldType, bool IsIdentity, bool AllowNulls)
        {
            try
            {
                Table t = db.Tables[TableName];
                if (t == null)
                    throw new ApplicationException("Table " + TableName + " does not exist.");
                if (t.Columns.Contains(FieldName))
                    return;

                Column c = new Column(t, FieldName, FieldType);
                c.Identity = IsIdentity;
                // A DateTime field is nullable even when AllowNulls is false, so it gets no
                // constraint.
                c.Nullable = AllowNulls || FieldType.SqlDataType == SqlDataType.DateTime;
                if (!c.Nullable && !IsIdentity)
                {
                    // The constraint is named DF_ plus table plus field; VarChar gets '' and every
                    // other type 0, so a field qty of table Parts gets DF_Parts_qty with 0.
                    c.AddDefaultConstraint("DF_" + TableName + "_" + FieldName).Text = FieldType.SqlDataType == SqlDataType.VarChar ? EMPTY_VALUE : ZERO_VALUE;
                }
                c.Create();
            }
            catch (Exception ex)
            {
                LogError("ALTER TABLE " + TableName + " ADD " + FieldName, ex);
            }
        }

        public void EnableDisableTriggers(Database db, string TableName, bool Enable)
        {
            try
            {
                db.ExecuteNonQuery("ALTER TABLE [" + TableName + "] " + (Enable ? "ENABLE" : "DISABLE") + " TRIGGER ALL");
            }
            catch (Exception ex)
            {
                LogError((Enable ? "ENABLE" : "DISABLE") + " TRIGGER ALL ON " + TableName, ex);
            }
        }

        #region procedures, functions and triggers (dropped and made anew, so each build's text is the one kept)
        public void Create_StoredProcedure(string Name, string Text)
        {
            Create_Object("PROCEDURE", Name, Text);
        }

        public void Create_Function(string Name, string Text)
        {
            Create_Object("FUNCTION", Name, Text);
        }

        public void Create_Trigger(string Name, string Text)
        {
            Create_Object("TRIGGER", Name, Text);
        }

        private void Create_Object(string Kind, string Name, string Text)
        {
            try
            {
                int count;
                using (SqlConnection conn = new SqlConnection(dbString))
                using (SqlCommand cmd = new SqlCommand("SELECT COUNT(*) FROM sys.objects WHERE name = @name", conn))
                {
                    cmd.Parameters.AddWithValue("@name", Name);
                    conn.Open();
                    count = Convert.ToInt32(cmd.ExecuteScalar());
                }
                // When the DROP fails, Manual_Query has already logged it and the new text is not
                // run.
                if (count > 0 && !Manual_Query("DROP " + Kind + " [" + Name + "]"))
                    return;
            }
            catch (Exception ex)
            {
                LogError("DROP " + Kind + " " + Name, ex);
                return;
            }
            // The new text goes through Manual_Query, so it may hold GO separators and its failure
            // is logged there.
            Manual_Query(Text);
        }
        #endregion
    }
}
