// Stands in for Microsoft SQL Server's batch and procedure execution: runs T-SQL statements one by one
// (DECLARE/SET/SELECT @v, IF/ELSE, WHILE, BEGIN/END, RETURN, RAISERROR, PRINT, cursors, transactions,
// EXEC of procedures and sp_executesql), sends result sets, row counts and errors with their numbers.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Microsoft.Data.Sqlite;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServer
{
    /// <summary>
    /// Runs parsed T-SQL by handing each statement to a handler that translates expressions and
    /// queries to SQLite through Tx, runs them on the session connection, and writes result sets,
    /// DONE tokens and errors to Out. Scope holds the variables, table variables, cursors and TRY
    /// depth of one body. RunText parses the text, splits it on GO and gives every batch after the
    /// first a fresh scope. RunStatement maps SQLite errors to SQL Server numbers and reports
    /// statement-level ones in place, unless inside TRY, so the batch goes on. TranCount counts
    /// nested transactions; only the outermost BEGIN, COMMIT or ROLLBACK reaches SQLite.
    /// </summary>
    class Var
    {
        public SqlType Type; public object Value;
    }

    class MappedTable { public string Sql; public List<Col> Cols; }

    class Cursor
    {
        public SelectStatement Select; public Scope Scope; public List<object[]> Rows; public int Pos = -1; public List<ResultColumn> Cols;
    }

    /// <summary>Variables, cursors and state of one batch, procedure, function or trigger body.</summary>
    partial class Scope
    {
        public readonly Session S;
        readonly Dictionary<string, Var> vars = new Dictionary<string, Var>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<string, string> tableVars = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public readonly Dictionary<string, Cursor> Cursors = new Dictionary<string, Cursor>(StringComparer.OrdinalIgnoreCase);
        public Dictionary<string, MappedTable> TableMap;
        public long? Identity;
        public int NestLevel;
        public bool InProc;
        public string ProcName;
        public SqlError CaughtError;
        public object ReturnValue;
        public List<(List<ResultColumn> cols, List<object[]> rows)> Capture;

        public Scope(Session s, Scope caller)
        {
            S = s;
            if (caller != null) { NestLevel = caller.NestLevel + 1; Capture = caller.Capture; }
            if (NestLevel > 32) throw new SqlError(217, 16, "Maximum stored procedure, function, trigger, or view nesting level exceeded (limit 32).");
        }

        public Var Var(string name)
        {
            if (vars.TryGetValue(name, out var v)) return v;
            throw new SqlError(137, 15, "Must declare the scalar variable \"" + name + "\".");
        }
        public bool Has(string name) => vars.ContainsKey(name);

        public void Declare(string name, SqlType t, object value)
        {
            if (vars.ContainsKey(name)) throw new SqlError(134, 15, "The variable name '" + name + "' has already been declared. Variable names must be unique within a query batch or stored procedure.");
            vars[name] = new Var { Type = t, Value = t.ToEngine(value) };
        }

        public void Set(string name, object value)
        {
            var v = Var(name);
            v.Value = v.Type.ToEngine(value);
        }

        public string TableVar(string name)
        {
            if (tableVars.TryGetValue(name, out var t)) return t;
            throw new SqlError(1087, 15, "Must declare the table variable \"" + name + "\".");
        }

        public string DeclareTableVar(string name)
        {
            string t = name + "#" + S.NextId();
            tableVars[name] = t;
            return t;
        }

        public IEnumerable<string> TableVarTables => tableVars.Values;
    }

    enum Flow { Next, Break, Continue, Return }

    partial class Session
    {
        public long? LastIdentity;
        public long RowCount;
        public int LastError;
        public int TranCount;
        public int FetchStatus = -1;
        public bool NoCount;
        public string HostName => hostName;
        public string AppName => appName;
        readonly Dictionary<string, Cursor> cursors = new Dictionary<string, Cursor>(StringComparer.OrdinalIgnoreCase);
        int idCounter;
        public int NextId() => ++idCounter;
        public SqlError PendingError;
        long tranId;

        static readonly System.Collections.Concurrent.ConcurrentDictionary<int, Session> all = new System.Collections.Concurrent.ConcurrentDictionary<int, Session>();
        public static bool InUse(string db) => all.Values.Any(s => s != current && s.Conn != null && s.Database.Equals(db, StringComparison.OrdinalIgnoreCase));
        [ThreadStatic] static Session current;

        // ---------------- parsing ----------------
        public static TSqlScript Parse(string sql)
        {
            var parser = new TSql160Parser(true);
            var frag = parser.Parse(new StringReader(sql), out var errors);
            if (errors.Count > 0)
            {
                var e = errors[0];
                string msg = e.Message;
                // Every parse error is reported here as number 102, taken from the first parser
                // error only. SQL Server gives other numbers for some syntax errors and can report
                // several.
                throw new SqlError(102, 15, msg.EndsWith(".") ? msg : msg + ".") { Line = e.Line };
            }
            return (TSqlScript)frag;
        }

        /// <summary>Runs the text of a batch (GO splits it into several), sending results and errors.</summary>
        public void RunText(string sql, Scope scope, bool top)
        {
            current = this;
            all[Spid] = this;
            TSqlScript script;
            try { script = Parse(sql); }
            catch (SqlError e) { LastError = e.Number; SendError(e); Out.Done(scope.InProc ? 0xFF : 0xFD, TdsWriter.DoneError | TdsWriter.DoneMore, 0, 0); return; }
            foreach (var batch in script.Batches)
            {
                var sc = batch == script.Batches[0] ? scope : new Scope(this, null) { InProc = scope.InProc, NestLevel = scope.NestLevel };
                try
                {
                    RunStatements(batch.Statements, sc, sql);
                }
                catch (SqlError e)
                {
                    LastError = e.Number;
                    if (e.Number == 266) throw;
                    SendError(e);
                    Out.Done(scope.InProc ? 0xFF : 0xFD, TdsWriter.DoneError | TdsWriter.DoneMore, 0, 0);
                }
                finally { if (top) Cleanup(sc); }
            }
        }

        void Cleanup(Scope sc)
        {
            foreach (var t in sc.TableVarTables.Concat(tvfTables).ToList())
            {
                try { Exec("DROP TABLE IF EXISTS temp." + Tx.Q(t)); } catch { }
            }
            tvfTables.Clear();
        }

        string currentText;

        public Flow RunStatements(IList<TSqlStatement> list, Scope sc, string text)
        {
            string saveText = currentText;
            currentText = text;
            try
            {
                foreach (var st in list)
                {
                    var f = RunStatement(st, sc);
                    if (f != Flow.Next) return f;
                }
                return Flow.Next;
            }
            finally { currentText = saveText; }
        }

        static bool StatementLevel(int n) => n is 2627 or 2601 or 515 or 547 or 8152 or 50000 or 1205 or 3902 or 3903 or 8134 or 512 or 1222;

        public Scope CurrentScope;

        Flow RunStatement(TSqlStatement st, Scope sc)
        {
            var prevScope = CurrentScope;
            CurrentScope = sc;
            try
            {
                var f = Statement(st, sc);
                if (!(st is IfStatement || st is WhileStatement || st is BeginEndBlockStatement || st is TryCatchStatement)) LastError = 0;
                return f;
            }
            catch (SqliteException e) { throw Map(e, st, sc); }
            catch (SqlError e)
            {
                if (e.Line == 0) e.Line = st.StartLine;
                if (e.Proc == null && sc.ProcName != null) e.Proc = sc.ProcName;
                if (StatementLevel(e.Number) && !InTry(sc))
                {
                    LastError = e.Number;
                    SendError(e);
                    Out.Done(sc.InProc ? 0xFF : 0xFD, TdsWriter.DoneError | TdsWriter.DoneMore, 0, 0);
                    return Flow.Next;
                }
                throw;
            }
            finally { CurrentScope = prevScope; }
        }

        /// <summary>Drops the #tables a procedure, function or trigger made, as SQL Server does when it ends.</summary>
        public void DropOwnTemps(Scope sc)
        {
            foreach (var t in sc.OwnedTemps)
            {
                try { Exec("DROP TABLE IF EXISTS temp." + Tx.Q(t)); Exec("DELETE FROM temp.\"__identity\" WHERE tbl = $t", new Dictionary<string, object> { ["$t"] = t }); } catch (SqlError) { }
            }
            foreach (var t in sc.TableVarTables)
            {
                try { Exec("DROP TABLE IF EXISTS temp." + Tx.Q(t)); } catch (SqlError) { }
            }
            sc.OwnedTemps.Clear();
            SchemaChanged();
        }

        bool InTry(Scope sc) => sc.TryDepth > 0;

        public SqlError Map(SqliteException e, TSqlFragment st = null, Scope sc = null)
        {
            if (PendingError != null) { var p = PendingError; PendingError = null; return p; }
            string m = e.Message;
            int i = m.IndexOf("SQLite Error", StringComparison.Ordinal);
            string msg = m;
            int colon = m.IndexOf(": '", StringComparison.Ordinal);
            if (colon >= 0) msg = m.Substring(colon + 3).TrimEnd('.', '\'');
            SqlError r;
            if (msg.StartsWith("no such table: ")) r = new SqlError(208, 16, "Invalid object name '" + After(msg, "no such table: ") + "'.");
            else if (msg.StartsWith("no such column: ")) r = new SqlError(207, 16, "Invalid column name '" + After(msg, "no such column: ") + "'.");
            else if (msg.StartsWith("ambiguous column name: ")) r = new SqlError(209, 16, "Ambiguous column name '" + After(msg, "ambiguous column name: ") + "'.");
            else if (msg.StartsWith("UNIQUE constraint failed: ") || msg.StartsWith("PRIMARY KEY"))
            {
                string what = After(msg, "UNIQUE constraint failed: ");
                string tbl = what.Split('.')[0];
                // Both UNIQUE and PRIMARY KEY failures become 2627, with a constraint name built
                // as PK_ plus the table name. SQL Server reports the real constraint name, and
                // gives 2601 for a duplicate in a unique index.
                r = new SqlError(2627, 14, "Violation of PRIMARY KEY constraint 'PK_" + tbl + "'. Cannot insert duplicate key in object 'dbo." + tbl + "'.");
            }
            else if (msg.StartsWith("NOT NULL constraint failed: "))
            {
                var parts = After(msg, "NOT NULL constraint failed: ").Split('.');
                r = new SqlError(515, 16, "Cannot insert the value NULL into column '" + parts.Last() + "', table '" + Database + ".dbo." + parts[0] + "'; column does not allow nulls. INSERT fails.");
            }
            else if (msg.Contains("already exists"))
            {
                string n = msg.Replace("table ", "").Replace("index ", "").Replace(" already exists", "").Trim('"', ' ');
                r = new SqlError(2714, 16, "There is already an object named '" + n + "' in the database.");
            }
            else if (msg.StartsWith("duplicate column name: ")) r = new SqlError(2705, 16, "Column names in each table must be unique. Column name '" + After(msg, "duplicate column name: ") + "' is specified more than once.");
            else if (msg.Contains("database is locked") || msg.Contains("database table is locked")) r = new SqlError(1222, 16, "Lock request time out period exceeded.");
            else if (msg.Contains("syntax error")) r = new SqlError(102, 15, "Incorrect syntax (" + msg + ").");
            else r = new SqlError(50000, 16, msg);
            if (Program.Verbose) Console.WriteLine("[" + Spid + "] sqlite: " + m);
            return r;
        }

        static string After(string s, string p) => s.Substring(p.Length).Trim().Trim('"');

        // ---------------- SQLite access ----------------
        public SqliteCommand Cmd(string sql, Dictionary<string, object> prms)
        {
            var c = Conn.CreateCommand();
            c.CommandText = sql;
            if (prms != null)
                foreach (var kv in prms)
                    if (sql.Contains(kv.Key, StringComparison.Ordinal))
                        c.Parameters.AddWithValue(kv.Key, Bind(kv.Value));
            return c;
        }

        /// <summary>
        /// Decimals are bound as double here, so digits beyond double precision are lost. SQL
        /// Server keeps decimal values exact.
        /// </summary>
        static object Bind(object v) => v switch
        {
            null => DBNull.Value,
            decimal d => (double)d,
            bool b => b ? 1L : 0L,
            DateTime dt => SqlType.DateText(dt),
            Guid g => g.ToString().ToUpperInvariant(),
            _ => v
        };

        public int Exec(string sql, Dictionary<string, object> prms = null)
        {
            if (Program.Verbose) Console.WriteLine("[" + Spid + "]   sqlite> " + sql);
            using var c = Cmd(sql, prms);
            try { return c.ExecuteNonQuery(); }
            catch (SqliteException e) { throw Map(e); }
        }

        public object Scalar(string sql, Dictionary<string, object> prms = null)
        {
            using var c = Cmd(sql, prms);
            try { var r = c.ExecuteScalar(); return r is DBNull ? null : r; }
            catch (SqliteException e) { throw Map(e); }
        }

        /// <summary>Runs a query; gives its rows, column names and the declared types SQLite knows.</summary>
        public List<object[]> Rows(string sql, Dictionary<string, object> prms, out List<string> names, out List<string> decls)
        {
            if (Program.Verbose) Console.WriteLine("[" + Spid + "]   sqlite> " + sql);
            using var c = Cmd(sql, prms);
            var rows = new List<object[]>();
            names = new List<string>(); decls = new List<string>();
            try
            {
                using var r = c.ExecuteReader();
                for (int i = 0; i < r.FieldCount; i++) { names.Add(r.GetName(i)); decls.Add(null); }
                bool first = true;
                while (r.Read())
                {
                    if (first)
                    {
                        for (int i = 0; i < r.FieldCount; i++) { try { decls[i] = r.GetDataTypeName(i); } catch { } }
                        first = false;
                    }
                    var row = new object[r.FieldCount];
                    for (int i = 0; i < row.Length; i++) { var v = r.GetValue(i); row[i] = v is DBNull ? null : v; }
                    rows.Add(row);
                }
            }
            catch (SqliteException e) { throw Map(e); }
            return rows;
        }

        /// <summary>Runs a translated query and works out the T-SQL type of each column.</summary>
        public List<object[]> RunQuery(string sql, Tx tx, List<Col> cols, out List<ResultColumn> result)
        {
            var rows = Rows(sql, tx.Params, out var names, out var decls);
            result = new List<ResultColumn>();
            for (int i = 0; i < names.Count; i++)
            {
                SqlType t = i < cols.Count ? cols[i].Type : null;
                string name = i < cols.Count ? cols[i].Name : names[i];
                if (t == null && decls[i] != null && !(decls[i] is "INTEGER" or "REAL" or "TEXT" or "BLOB"))
                {
                    t = SqlType.FromDecl(decls[i]);
                    if (t != null && (t.IsString || t.IsBinary) && !t.IsMax && !(t.Name is "text" or "ntext" or "image"))
                        t = t.IsString ? SqlType.NVarChar(4000) : SqlType.Of("varbinary(max)");
                    // Any decimal or numeric declaration is reported as decimal(38,6), whatever
                    // precision and scale the column was declared with. SQL Server sends the
                    // declared precision and scale.
                    if (t != null && (t.Name is "decimal" or "numeric")) t = SqlType.Of("decimal(38,6)");
                }
                if (t == null)
                {
                    foreach (var row in rows)
                    {
                        var vt = SqlType.Infer(row[i]);
                        if (vt == null) continue;
                        t = t == null ? vt : Tx.Wider(t, vt);
                        if (t.IsString && !vt.IsString) t = vt.IsDate ? t : SqlType.NVarChar(4000);
                    }
                    if (t != null && t.IsString)
                        t = rows.Any(r => r[i] is string s && s.Length > 4000) ? SqlType.NVarChar(-1) : SqlType.NVarChar(4000);
                    if (t != null && t.IsDate && rows.Any(r => r[i] != null && !(r[i] is string s && SqlType.LooksLikeDate(s)))) t = SqlType.NVarChar(4000);
                    t ??= SqlType.Int;
                }
                if (t.IsString && !t.IsMax && rows.Any(r => r[i] is string s && s.Length > 4000)) t = SqlType.NVarChar(-1);
                // sql_variant and xml go out as nvarchar(max), timestamp as binary(8), and time
                // and datetimeoffset as nvarchar(100). SQL Server sends these types in their
                // native form.
                if (t.Name == "sql_variant" || t.Name == "xml") t = SqlType.NVarChar(-1);
                if (t.Name == "timestamp") t = SqlType.Of("binary(8)");
                if (t.Name is "time" or "datetimeoffset") t = SqlType.NVarChar(100);
                var rc = new ResultColumn(name, t);
                if (i < cols.Count && cols[i].BaseTable != null)
                {
                    var b = cols[i];
                    rc.BaseTable = b.BaseTable; rc.BaseColumn = b.BaseColumn;
                    var info = ColumnInfo(b.BaseSchema, b.BaseTable, b.BaseColumn);
                    rc.NotNull = info.notNull; rc.Key = info.key; rc.Identity = info.identity;
                }
                result.Add(rc);
            }
            return rows;
        }

        void SendRows(Scope sc, List<ResultColumn> cols, List<object[]> rows)
        {
            if (sc.Capture != null) { sc.Capture.Add((cols, rows)); return; }
            SendResult(cols, rows);
            Out.Done(sc.InProc ? 0xFF : 0xFD, TdsWriter.DoneMore | (NoCount ? 0 : TdsWriter.DoneCount), 0xC1, rows.Count);
        }

        void DoneCount(Scope sc, int curCmd, long count)
        {
            RowCount = count;
            if (sc.Capture != null) return;
            Out.Done(sc.InProc ? 0xFF : 0xFD, TdsWriter.DoneMore | (NoCount ? 0 : TdsWriter.DoneCount), curCmd, count);
        }

        /// <summary>Evaluates a scalar expression in a scope.</summary>
        public object Eval(ScalarExpression e, Scope sc) => Eval(e, sc, out _);

        public object Eval(ScalarExpression e, Scope sc, out SqlType t)
        {
            switch (e)
            {
                case VariableReference vr: { var v = sc.Var(vr.Name); t = v.Type; return v.Value; }
                case IntegerLiteral il when long.TryParse(il.Value, out var l): t = SqlType.Int; return l;
                case StringLiteral sl: t = SqlType.Of("varchar(" + Math.Max(1, sl.Value.Length) + ")"); return sl.Value;
                case NullLiteral: t = null; return null;
            }
            var tx = new Tx(this, sc);
            string sql = "SELECT " + tx.E(e, out t);
            return Scalar(sql, tx.Params);
        }

        public bool Test(BooleanExpression b, Scope sc)
        {
            var tx = new Tx(this, sc);
            string sql = "SELECT CASE WHEN " + tx.B(b) + " THEN 1 ELSE 0 END";
            return Convert.ToInt64(Scalar(sql, tx.Params)) == 1;
        }

        // ---------------- statements ----------------
        Flow Statement(TSqlStatement st, Scope sc)
        {
            switch (st)
            {
                case SelectStatement ss: Select(ss, sc); return Flow.Next;
                case InsertStatement when FmtOnly: case UpdateStatement when FmtOnly: case DeleteStatement when FmtOnly: return Flow.Next;
                case InsertStatement ins: Insert(ins, sc); return Flow.Next;
                case UpdateStatement up: Update(up, sc); return Flow.Next;
                case DeleteStatement del: Delete(del, sc); return Flow.Next;
                case BeginEndBlockStatement be: return RunStatements(be.StatementList.Statements, sc, currentText);
                case IfStatement ifs:
                    if (Test(ifs.Predicate, sc)) return RunStatement(ifs.ThenStatement, sc);
                    if (ifs.ElseStatement != null) return RunStatement(ifs.ElseStatement, sc);
                    return Flow.Next;
                case WhileStatement ws:
                    {
                        int guard = 0;
                        while (Test(ws.Predicate, sc))
                        {
                            var f = RunStatement(ws.Statement, sc);
                            if (f == Flow.Break) break;
                            if (f == Flow.Return) return f;
                            // After ten million iterations the loop ends with error 50000. SQL
                            // Server puts no count limit on WHILE.
                            if (++guard > 10_000_000) throw new SqlError(50000, 16, "WHILE loop runs without end.");
                        }
                        return Flow.Next;
                    }
                case BreakStatement: return Flow.Break;
                case ContinueStatement: return Flow.Continue;
                case ReturnStatement rs:
                    sc.ReturnValue = rs.Expression == null ? null : Eval(rs.Expression, sc);
                    return Flow.Return;
                case DeclareVariableStatement dv:
                    foreach (var d in dv.Declarations)
                    {
                        if (d.DataType is SqlDataTypeReference sd && sd.SqlDataTypeOption == SqlDataTypeOption.Cursor) throw SqlError.Unsupported("cursor variables");
                        var t = Tx.TypeOf(d.DataType);
                        sc.Declare(d.VariableName.Value, t, null);
                        if (d.Value != null) sc.Set(d.VariableName.Value, Eval(d.Value, sc));
                    }
                    return Flow.Next;
                case DeclareTableVariableStatement dt:
                    {
                        string name = sc.DeclareTableVar(dt.Body.VariableName.Value);
                        CreateTable(null, name, dt.Body.Definition, true);
                        return Flow.Next;
                    }
                case SetVariableStatement sv: SetVariable(sv, sc); return Flow.Next;
                case PredicateSetStatement ps:
                    if ((ps.Options & SetOptions.NoCount) != 0) NoCount = ps.IsOn;
                    if ((ps.Options & SetOptions.FmtOnly) != 0) FmtOnly = ps.IsOn;
                    if ((ps.Options & SetOptions.NoBrowsetable) != 0) Browse = ps.IsOn;
                    return Flow.Next;
                // SET IDENTITY_INSERT and SET TRANSACTION ISOLATION LEVEL are accepted and do
                // nothing here. In SQL Server they decide whether explicit identity values may be
                // inserted and which isolation level later statements use.
                case SetIdentityInsertStatement: return Flow.Next;
                case SetTransactionIsolationLevelStatement: return Flow.Next;
                case SetCommandStatement scs:
                    // DATEFORMAT, LANGUAGE, DATEFIRST, DEADLOCK_PRIORITY and LOCK_TIMEOUT are
                    // accepted but not applied, and every other SET command throws. SQL Server
                    // applies all of them.
                    foreach (var c in scs.Commands)
                        if (!(c is GeneralSetCommand g && (g.CommandType is GeneralSetCommandType.DateFormat or GeneralSetCommandType.Language or GeneralSetCommandType.DateFirst or GeneralSetCommandType.DeadlockPriority or GeneralSetCommandType.LockTimeout)))
                            throw SqlError.Unsupported("SET " + c.GetType().Name);
                    return Flow.Next;
                case SetRowCountStatement rc:
                    // Only SET ROWCOUNT 0 is accepted, as a no-op; any other value throws. SQL
                    // Server limits later statements to that many rows.
                    if (rc.NumberRows is IntegerLiteral z && z.Value == "0") return Flow.Next;
                    throw SqlError.Unsupported("SET ROWCOUNT");
                case PrintStatement pr:
                    {
                        var v = Eval(pr.Expression, sc, out var t);
                        if (sc.Capture == null) Out.Message(false, 0, 1, 0, Functions.Convert("nvarchar(4000)", v, null, t?.ToString()) as string ?? "", "EBIS", sc.ProcName ?? "", pr.StartLine);
                        return Flow.Next;
                    }
                case RaiseErrorStatement re: RaiseError(re, sc); return Flow.Next;
                case ThrowStatement th:
                    {
                        if (th.ErrorNumber == null)
                        {
                            if (sc.CaughtError != null) throw sc.CaughtError;
                            throw new SqlError(10704, 16, "To rethrow an error, a THROW statement must be used inside a CATCH block.");
                        }
                        int n = Convert.ToInt32(Eval(th.ErrorNumber, sc));
                        throw new SqlError(n, 16, SqlType.ToText(Eval(th.Message, sc))) { State = Convert.ToInt32(Eval(th.State, sc)) };
                    }
                case TryCatchStatement tc:
                    {
                        sc.TryDepth++;
                        try
                        {
                            var f = RunStatements(tc.TryStatements.Statements, sc, currentText);
                            sc.TryDepth--;
                            return f;
                        }
                        catch (SqlError e)
                        {
                            sc.TryDepth--;
                            var save = sc.CaughtError;
                            sc.CaughtError = e;
                            LastError = e.Number;
                            try { return RunStatements(tc.CatchStatements.Statements, sc, currentText); }
                            finally { sc.CaughtError = save; }
                        }
                    }
                case ExecuteStatement ex: Execute(ex.ExecuteSpecification, sc); return Flow.Next;
                case BeginTransactionStatement: BeginTran(); return Flow.Next;
                case CommitTransactionStatement: CommitTran(false); return Flow.Next;
                case RollbackTransactionStatement rb:
                    if (rb.Name != null && TranCount > 0 && savepoints.Contains(rb.Name.Value?.ToLowerInvariant() ?? ""))
                    { Exec("ROLLBACK TO " + Tx.Q(rb.Name.Value.ToLowerInvariant())); return Flow.Next; }
                    RollbackTran(); return Flow.Next;
                case SaveTransactionStatement sv2:
                    {
                        if (TranCount == 0) throw new SqlError(628, 16, "Cannot issue SAVE TRANSACTION when there is no active transaction.");
                        string n = sv2.Name.Value.ToLowerInvariant();
                        savepoints.Add(n); Exec("SAVEPOINT " + Tx.Q(n));
                        return Flow.Next;
                    }
                case UseStatement us: UseDatabase(us.DatabaseName.Value, true); return Flow.Next;
                case CreateDatabaseStatement cd:
                    Catalogs.Create(cd.DatabaseName.Value); return Flow.Next;
                case DropDatabaseStatement dd:
                    foreach (var d in dd.Databases)
                    {
                        if (dd.IsIfExists && !Catalogs.Exists(d.Value)) continue;
                        if (d.Value.Equals(Database, StringComparison.OrdinalIgnoreCase)) throw new SqlError(3702, 16, "Cannot drop database \"" + d.Value + "\" because it is currently in use.");
                        DetachIfAttached(d.Value);
                        Catalogs.Drop(d.Value);
                    }
                    return Flow.Next;
                // ALTER DATABASE does nothing here, whatever its options. SQL Server applies the
                // change.
                case AlterDatabaseStatement: return Flow.Next;
                case BackupDatabaseStatement bk: BackupDatabase(bk, sc); return Flow.Next;
                case DeclareCursorStatement dc:
                    // The cursor's options are not read. Its rows are read once at OPEN and
                    // replayed from that list, as a STATIC cursor would behave, so later changes
                    // to the tables are not seen.
                    sc.Cursors[dc.Name.Value] = new Cursor { Select = dc.CursorDefinition.Select, Scope = sc };
                    return Flow.Next;
                case OpenCursorStatement oc:
                    {
                        var c = FindCursor(oc.Cursor, sc);
                        if (c.Rows != null) throw new SqlError(16905, 16, "The cursor is already open.");
                        var tx = new Tx(this, c.Scope);
                        string q = tx.Select(c.Select, out var cols);
                        c.Rows = RunQuery(q, tx, cols, out c.Cols);
                        c.Pos = -1;
                        return Flow.Next;
                    }
                case FetchCursorStatement fc: Fetch(fc, sc); return Flow.Next;
                case CloseCursorStatement cc:
                    {
                        var c = FindCursor(cc.Cursor, sc);
                        if (c.Rows == null) throw new SqlError(16917, 16, "Cursor is not open.");
                        c.Rows = null; return Flow.Next;
                    }
                case DeallocateCursorStatement dc2:
                    {
                        FindCursor(dc2.Cursor, sc);
                        string n = dc2.Cursor.Name.Value;
                        for (var s = sc; s != null; s = null) s.Cursors.Remove(n);
                        cursors.Remove(n);
                        return Flow.Next;
                    }
                // GOTO, labels and WAITFOR throw here. SQL Server supports them.
                case GoToStatement: case LabelStatement: throw SqlError.Unsupported("GOTO");
                case WaitForStatement: throw SqlError.Unsupported("WAITFOR");
            }
            if (Ddl(st, sc)) return Flow.Next;
            throw SqlError.Unsupported(st.GetType().Name.Replace("Statement", ""));
        }

        readonly HashSet<string> savepoints = new HashSet<string>();

        Cursor FindCursor(CursorId id, Scope sc)
        {
            string n = id.Name.Value;
            if (sc.Cursors.TryGetValue(n, out var c)) return c;
            if (cursors.TryGetValue(n, out c)) return c;
            throw new SqlError(16916, 16, "A cursor with the name '" + n + "' does not exist.");
        }

        void Fetch(FetchCursorStatement fc, Scope sc)
        {
            var c = FindCursor(fc.Cursor, sc);
            if (c.Rows == null) throw new SqlError(16917, 16, "Cursor is not open.");
            var o = fc.FetchType?.Orientation ?? FetchOrientation.Next;
            switch (o)
            {
                case FetchOrientation.Next: case FetchOrientation.None: c.Pos++; break;
                case FetchOrientation.Prior: c.Pos--; break;
                case FetchOrientation.First: c.Pos = 0; break;
                case FetchOrientation.Last: c.Pos = c.Rows.Count - 1; break;
                // ABSOLUTE and RELATIVE fetches throw here. SQL Server supports them on scrollable
                // cursors.
                default: throw SqlError.Unsupported("FETCH " + o);
            }
            if (c.Pos < 0 || c.Pos >= c.Rows.Count)
            {
                c.Pos = Math.Max(-1, Math.Min(c.Pos, c.Rows.Count));
                FetchStatus = -1;
                return;
            }
            FetchStatus = 0;
            var row = c.Rows[c.Pos];
            if (fc.IntoVariables.Count > 0)
            {
                if (fc.IntoVariables.Count != row.Length) throw new SqlError(16924, 16, "Cursorfetch: The number of variables declared in the INTO list must match that of selected columns.");
                for (int i = 0; i < row.Length; i++) sc.Set(fc.IntoVariables[i].Name, row[i]);
            }
            else SendRows(sc, c.Cols, new List<object[]> { row });
        }

        void SetVariable(SetVariableStatement sv, Scope sc)
        {
            if (sv.CursorDefinition != null) throw SqlError.Unsupported("cursor variables");
            var v = sc.Var(sv.Variable.Name);
            if (sv.AssignmentKind == AssignmentKind.Equals) { v.Value = v.Type.ToEngine(Eval(sv.Expression, sc)); return; }
            var tx = new Tx(this, sc);
            string target = tx.VarRef(sv.Variable.Name, out var tt);
            string val = tx.E(sv.Expression, out var vt);
            v.Value = v.Type.ToEngine(Scalar("SELECT " + tx.CompoundAssign(sv.AssignmentKind, target, tt, val, vt), tx.Params));
        }

        static string Format(string fmt, List<object> args)
        {
            var sb = new StringBuilder();
            int ai = 0;
            for (int i = 0; i < fmt.Length; i++)
            {
                char ch = fmt[i];
                if (ch != '%' || i + 1 >= fmt.Length) { sb.Append(ch); continue; }
                if (fmt[i + 1] == '%') { sb.Append('%'); i++; continue; }
                // Flags, width and precision after % are skipped and not applied, so %5d prints
                // the bare number. SQL Server's RAISERROR pads and truncates by them.
                int j = i + 1;
                while (j < fmt.Length && "-+ #0123456789.*lhI64".IndexOf(fmt[j]) >= 0) j++;
                if (j >= fmt.Length) { sb.Append(fmt.Substring(i)); break; }
                char conv = fmt[j];
                object a = ai < args.Count ? args[ai++] : null;
                string s = a == null ? "(null)" : conv is 'd' or 'i' or 'u' ? Convert.ToInt64(a, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture)
                    : conv is 'x' ? Convert.ToInt64(a).ToString("x") : conv is 'X' ? Convert.ToInt64(a).ToString("X") : SqlType.ToText(a);
                sb.Append(s);
                i = j;
            }
            return sb.ToString();
        }

        void RaiseError(RaiseErrorStatement re, Scope sc)
        {
            var first = Eval(re.FirstParameter, sc);
            int sev = Convert.ToInt32(Eval(re.SecondParameter, sc));
            int state = Convert.ToInt32(Eval(re.ThirdParameter, sc));
            var args = re.OptionalParameters.Select(p => Eval(p, sc)).ToList();
            int number = 50000;
            string msg;
            // A numeric first argument always gives the not-found message under that number. SQL
            // Server first looks the number up in sys.messages and uses the stored text if there
            // is one.
            if (first is long n) { number = (int)n; msg = "Error " + n + ", severity " + sev + ", state " + state + " was raised, but no message with that error number was found in sys.messages."; }
            else msg = Format(SqlType.ToText(first), args);
            var e = new SqlError(number, sev, msg) { State = state, Line = re.StartLine, Proc = sc.ProcName };
            if (sev > 10)
            {
                if (InTry(sc)) throw e;
                LastError = number;
                if (sc.Capture == null || true) SendError(e);
                return;
            }
            SendError(e);
        }

        // ---------------- transactions ----------------
        byte[] TranBytes(long id) => BitConverter.GetBytes(id);

        public void BeginTran()
        {
            if (TranCount == 0)
            {
                Exec("BEGIN IMMEDIATE");
                tranId++;
                Out.EnvChangeBytes(8, TranBytes(tranId + ((long)Spid << 32)), new byte[0]);
                savepoints.Clear();
            }
            TranCount++;
        }

        public void CommitTran(bool fromClient)
        {
            if (TranCount == 0) throw new SqlError(3902, 16, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
            TranCount--;
            if (TranCount == 0)
            {
                Exec("COMMIT");
                Out.EnvChangeBytes(9, new byte[0], TranBytes(tranId + ((long)Spid << 32)));
            }
        }

        public void RollbackTran()
        {
            if (TranCount == 0) throw new SqlError(3903, 16, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
            TranCount = 0;
            Exec("ROLLBACK");
            Out.EnvChangeBytes(10, new byte[0], TranBytes(tranId + ((long)Spid << 32)));
        }

        // ---------------- SELECT ----------------
        void Select(SelectStatement ss, Scope sc)
        {
            var tx = new Tx(this, sc);
            if (ss.Into != null) { SelectInto(ss, sc); return; }
            string q = tx.Select(ss, out var cols);
            bool assigns = ss.QueryExpression is QuerySpecification qs && qs.SelectElements.Any(e => e is SelectSetVariable);
            if (assigns)
            {
                var spec = (QuerySpecification)ss.QueryExpression;
                if (spec.SelectElements.Any(e => !(e is SelectSetVariable)))
                    throw new SqlError(141, 15, "A SELECT statement that assigns a value to a variable must not be combined with data-retrieval operations.");
                var rows = Rows(q, tx.Params, out _, out _);
                RowCount = rows.Count;
                if (rows.Count > 0)
                {
                    var last = rows[rows.Count - 1];
                    var vars = spec.SelectElements.Cast<SelectSetVariable>().ToList();
                    for (int i = 0; i < vars.Count; i++) sc.Set(vars[i].Variable.Name, last[i]);
                }
                return;
            }
            if (FmtOnly) q = "SELECT * FROM (" + q + ") LIMIT 0";
            var data = RunQuery(q, tx, cols, out var result);
            RowCount = data.Count;
            SendRows(sc, result, data);
        }

        void SelectInto(SelectStatement ss, Scope sc)
        {
            var tx = new Tx(this, sc);
            var into = ss.Into;
            var save = ss.Into;
            string q;
            try { ss.Into = null; q = tx.Select(ss, out var cols0); var rows = RunQuery(q, tx, cols0, out var result); CreateFromResult(into, result, rows, sc); }
            finally { ss.Into = save; }
        }

        void CreateFromResult(SchemaObjectName into, List<ResultColumn> cols, List<object[]> rows, Scope sc)
        {
            string name = into.BaseIdentifier.Value;
            bool temp = name.StartsWith("#");
            string schema = temp ? "temp" : SchemaFor(into.DatabaseIdentifier?.Value);
            string full = Tx.Q(schema) + "." + Tx.Q(name);
            if (TableColumns(schema, name) != null) throw new SqlError(2714, 16, "There is already an object named '" + name + "' in the database.");
            var defs = cols.Select(c => Tx.Q(c.Name) + " " + c.Type.Decl() + (c.Type.IsString || c.Type.IsGuid ? " COLLATE TSQL" : ""));
            Exec("CREATE " + (temp ? "TEMP " : "") + "TABLE " + (temp ? Tx.Q(name) : full) + " (" + string.Join(", ", defs) + ")");
            SchemaChanged();
            FixupTriggers(schema, name);
            InsertRows(full, cols.Select(c => c.Name).ToList(), rows);
            DoneCount(sc, 0xC3, rows.Count);
        }

        void InsertRows(string full, List<string> names, List<object[]> rows)
        {
            if (rows.Count == 0) return;
            string sql = "INSERT INTO " + full + " (" + string.Join(", ", names.Select(Tx.Q)) + ") VALUES (" + string.Join(", ", names.Select((n, i) => "$c" + i)) + ")";
            using var c = Conn.CreateCommand();
            c.CommandText = sql;
            var ps = names.Select((n, i) => c.Parameters.Add("$c" + i, SqliteType.Text)).ToList();
            foreach (var row in rows)
            {
                for (int i = 0; i < ps.Count; i++) { ps[i].SqliteType = row[i] switch { long => SqliteType.Integer, double => SqliteType.Real, byte[] => SqliteType.Blob, _ => SqliteType.Text }; ps[i].Value = Bind(row[i]); }
                try { c.ExecuteNonQuery(); }
                catch (SqliteException e) { throw Map(e); }
            }
        }
    }

    partial class Scope
    {
        public int TryDepth;
        public bool OwnsTemps;
        public readonly List<string> OwnedTemps = new List<string>();
        public void OwnTemp(string name) { if (OwnsTemps) OwnedTemps.Add(name); }
    }
}
