/*
 * RunBuilds opens an SMO connection and sets svr and db, so Build_Schema and any other member
 * using db depend on it having got that far. Every SQL statement goes through the single
 * AccessData d, whose Errors list collects failures while the run goes on; RunBuilds returns false
 * only when the catalog cannot be created. Progress goes out through BuildInfoChanged with a stage
 * name and StatusInfoChanged with a detail line. Build_Schema reads the embedded Schema.sql, cuts
 * it into statements with SchemaStatements and uses ColumnDefinitions to find the columns an
 * existing table lacks.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Text;
using Microsoft.SqlServer.Management.Common;
using Microsoft.SqlServer.Management.Smo;

namespace UpgradeDB3_2005
{
    public delegate void BuildTextHandler(string Text);

    // The main part of Builds: connects, creates the catalog and the tables of Schema.sql that it lacks,
    // then runs the builds in order and records the build number in UpgradeInfo.
    public partial class Builds
    {
        private const string CR = "\r\n";
        private const string WITH_ENCRYPTION = "WITH ENCRYPTION";

        private AccessData d;
        private Microsoft.SqlServer.Management.Smo.Server svr;
        private Database db;
        private string s = "";

        private string Server;
        private string Catalog;
        private string Username;
        private string Password;

        public event BuildTextHandler BuildInfoChanged;
        public event BuildTextHandler StatusInfoChanged;

        /// <summary>
        /// ConnectionString goes to the AccessData for plain SQL, while Server, Catalog, Username
        /// and Password build the separate SMO connection in RunBuilds.
        /// </summary>
        public Builds(string ConnectionString, string Server, string Catalog, string Username, string Password)
        {
            this.d = new AccessData(ConnectionString);
            this.Server = Server;
            this.Catalog = Catalog;
            this.Username = Username;
            this.Password = Password;
        }

        public List<string> Errors
        {
            get { return d.Errors; }
        }

        private void UpdateBuildInfo(string Text)
        {
            if (BuildInfoChanged != null) BuildInfoChanged(Text);
        }

        private void UpdateStatusInfo(string Text)
        {
            if (StatusInfoChanged != null) StatusInfoChanged(Text);
        }

        public bool RunBuilds()
        {
            UpdateBuildInfo("Connecting");
            UpdateStatusInfo("Connecting to " + Server + "...");
            // An empty Username means a Windows login; otherwise the SQL login uses Username and
            // Password.
            ServerConnection conn = Username == "" ? new ServerConnection(Server) : new ServerConnection(Server, Username, Password);
            svr = new Microsoft.SqlServer.Management.Smo.Server(conn);
            // Create_Database runs only when the catalog is missing; if it fails, its error is in
            // Errors and RunBuilds returns false.
            if (!svr.Databases.Contains(Catalog) && !d.Create_Database(svr, Catalog))
                return false;
            db = svr.Databases[Catalog];
            d.CreateDefaults(db);

            Build_Schema();
            Build_PartsDatabase();
            Build_3274();
            Build_3312();
            Build_3326();

            UpdateBuildInfo("Performance");
            UpdateStatusInfo("Statistics and indexes...");
            BuildPerformanceIndexes();

            // The build row is inserted whatever Errors holds, and the result of this insert is
            // not checked, so true below does not mean the run had no errors.
            d.Manual_Query("INSERT INTO UpgradeInfo (build_num, date_upgraded) VALUES (@build_num, GETDATE())",
                new SqlParameter("@build_num", VersionInfo.GetVersion));
            UpdateStatusInfo("Done");
            return true;
        }

        #region Schema.sql
        // Each statement of Schema.sql ends with ';' at the end of a line. A CREATE TABLE runs when the catalog
        // lacks the table; for a table already there, the columns it lacks are added. An INSERT runs only
        // right after its table was created here (the first rows of a new catalog). A procedure or function
        // that no build creates is made again each run.
        private void Build_Schema()
        {
            UpdateBuildInfo("Schema");
            UpdateStatusInfo("Creating tables...");
            List<string> created = new List<string>();
            foreach (string statement in SchemaStatements())
            {
                // Splitting also on '(' frees the name from a following parenthesis; CREATE TABLE
                // [dbo].[Parts]( gives the words CREATE, TABLE and [dbo].[Parts], and the table
                // name Parts.
                string[] words = statement.Split(new char[] { ' ', '\t', '\r', '\n', '(' }, StringSplitOptions.RemoveEmptyEntries);
                if (words.Length < 3) continue;
                string table = words[2].Replace("[dbo].", "").Replace("dbo.", "").Trim('[', ']');
                // Statements whose first two words are none of the kinds below, such as CREATE
                // TRIGGER or ALTER TABLE, are passed over.
                string kind = (words[0] + " " + words[1]).ToUpper();

                if (kind == "CREATE TABLE")
                {
                    if (!db.Tables.Contains(table))
                    {
                        UpdateStatusInfo("Creating table " + table + "...");
                        // A table goes on the created list only when its CREATE ran, so the
                        // INSERTs of a table that failed are skipped too; names are kept lower
                        // case so the check ignores case.
                        if (d.Manual_Query(statement)) created.Add(table.ToLower());
                    }
                    else
                    {
                        Table t = db.Tables[table];
                        foreach (string column in ColumnDefinitions(statement))
                        {
                            // The first word of the definition, without brackets, is taken as the
                            // column name, and the whole definition is added as written.
                            string name = column.Split(' ', '\t')[0].Trim('[', ']');
                            if (!t.Columns.Contains(name))
                                d.Manual_Query("ALTER TABLE [" + table + "] ADD " + column);
                        }
                    }
                }
                else if (kind == "INSERT INTO" && created.Contains(table.ToLower()))
                {
                    d.Manual_Query(statement);
                }
                else if (kind == "CREATE PROCEDURE" || kind == "CREATE FUNCTION")
                {
                    // The third word serves as the object name, so Create_Object drops the
                    // existing one of that name before running the statement.
                    if (kind == "CREATE PROCEDURE") d.Create_StoredProcedure(table, statement);
                    else d.Create_Function(table, statement);
                }
            }
            // Refreshes the SMO table list so later steps see the tables made here through plain
            // SQL.
            db.Tables.Refresh();
        }

        private static List<string> SchemaStatements()
        {
            List<string> statements = new List<string>();
            string text;
            using (Stream st = typeof(Builds).Assembly.GetManifestResourceStream("UpgradeDB3_2005.Schema.sql"))
            using (StreamReader sr = new StreamReader(st))
                text = sr.ReadToEnd();

            StringBuilder current = new StringBuilder();
            foreach (string line in text.Replace("\r\n", "\n").Split('\n'))
            {
                // Blank and -- lines are skipped only between statements; inside one they are
                // kept.
                if (current.Length == 0 && (line.Trim() == "" || line.Trim().StartsWith("--")))
                    continue;
                current.Append(line).Append(CR);
                // A statement ends only at a line whose last non-space character is ';'; text
                // after the last such line is not returned.
                if (line.TrimEnd().EndsWith(";"))
                {
                    statements.Add(current.ToString());
                    current.Length = 0;
                }
            }
            return statements;
        }

        // the column definitions of a CREATE TABLE: its parts at the outer level of the parentheses
        private static List<string> ColumnDefinitions(string createTable)
        {
            List<string> columns = new List<string>();
            // Scanning starts after the first '(', so depth 0 is the outer level; for (id int,
            // name varchar(50), PRIMARY KEY (id)) the result is id int and name varchar(50).
            int start = createTable.IndexOf('(');
            int depth = 0;
            StringBuilder current = new StringBuilder();
            for (int i = start + 1; i < createTable.Length; i++)
            {
                char c = createTable[i];
                if (c == '(') depth++;
                // && binds before ||, so depth drops only on ')', and a ')' that finds depth 0 is
                // the one closing the list.
                if (c == ')' && depth-- == 0 || c == ',' && depth == 0)
                {
                    string def = current.ToString().Trim();
                    string first = def.Split(' ')[0].ToUpper();
                    if (def != "" && first != "CONSTRAINT" && first != "PRIMARY" && first != "UNIQUE" && first != "FOREIGN")
                        columns.Add(def);
                    current.Length = 0;
                    if (c == ')') break;
                    continue;
                }
                current.Append(c);
            }
            return columns;
        }
        #endregion
    }
}
