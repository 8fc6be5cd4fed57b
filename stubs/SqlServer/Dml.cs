// Stands in for Microsoft SQL Server's data changes and modules: INSERT/UPDATE/DELETE (with FROM and
// joins, TOP, SCOPE_IDENTITY), AFTER triggers with inserted/deleted, stored procedures (output
// parameters, return values), scalar and table-valued functions, sp_executesql and the RPC calls of clients.
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Data.Sqlite;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServer
{
    class ArgVal
    {
        public string Name; public object Value; public bool Output, IsDefault; public string OutVar; public SqlType Type; public object Result;
    }

    partial class Tx
    {
        /// <summary>The table an INSERT/UPDATE/DELETE changes.</summary>
        public Source Target(TableReference t)
        {
            Source src;
            if (t is NamedTableReference nt) src = Table(nt.SchemaObject, nt.Alias);
            else if (t is VariableTableReference vt)
            {
                string tname = Sc.TableVar(vt.Variable.Name);
                src = new Source { Alias = (vt.Alias?.Value ?? vt.Variable.Name).ToLowerInvariant(), SqlName = "temp." + Q(tname), Table = tname, Schema = "temp", Cols = S.TableColumns("temp", tname) };
            }
            else throw SqlError.Unsupported("change of " + t.GetType().Name);
            if (src.Table == null || src.IsView)
            {
                if (src.Cols != null && Sc.TableMap != null && Sc.TableMap.Values.Any(m => m.Sql == src.SqlName))
                    throw new SqlError(286, 16, "The logical tables INSERTED and DELETED cannot be updated.");
                throw SqlError.Unsupported("changing a view or system table");
            }
            if (src.Schema == null) src.Schema = src.SqlName.StartsWith("temp.") ? "temp" : "main";
            if (S.IsView(src.Schema, src.Table)) throw SqlError.Unsupported("changing a view");
            return src;
        }

        public void AddSource(Source s) { if (env == null) Push(); env.Sources.Add(s); }
        public void PushEnv() => Push();
        public Source FindSource(string alias)
        {
            alias = alias.ToLowerInvariant();
            return env?.Sources.FirstOrDefault(s => s.Alias == alias) ?? env?.Sources.FirstOrDefault(s => s.Table != null && s.Table.Equals(alias, StringComparison.OrdinalIgnoreCase) && s.Alias == s.Table.ToLowerInvariant());
        }
    }

    partial class Session
    {
        // ---------------- INSERT ----------------
        void Insert(InsertStatement ins, Scope sc)
        {
            var spec = ins.InsertSpecification;
            // The OUTPUT clause on INSERT gives an unsupported error in this stub, unlike SQL
            // Server, which returns or stores the inserted rows through OUTPUT and OUTPUT INTO.
            if (spec.OutputClause != null || spec.OutputIntoClause != null) throw SqlError.Unsupported("OUTPUT");
            var tx = new Tx(this, sc);
            string with = ins.WithCtesAndXmlNamespaces != null ? tx.Ctes(ins.WithCtesAndXmlNamespaces) : "";
            var target = tx.Target(spec.Target);
            var ident = IdentityOf(target.Schema, target.Table);
            var names = spec.Columns.Select(c => c.MultiPartIdentifier.Identifiers.Last().Value).ToList();
            if (names.Count == 0 && target.Cols != null)
                names = target.Cols.Where(c => ident == null || !c.Name.Equals(ident.Value.col, StringComparison.OrdinalIgnoreCase)).Select(c => c.Name).ToList();
            if (target.Cols != null)
                foreach (var cn in names)
                    if (!target.Cols.Any(c => c.Name.Equals(cn, StringComparison.OrdinalIgnoreCase)))
                        throw new SqlError(207, 16, "Invalid column name '" + cn + "'.");
            string sql;
            switch (spec.InsertSource)
            {
                case ValuesInsertSource v when v.IsDefaultValues:
                    sql = "INSERT INTO " + target.SqlName + " DEFAULT VALUES";
                    break;
                case ValuesInsertSource v:
                    {
                        var rows = v.RowValues;
                        var keep = Enumerable.Range(0, names.Count).ToList();
                        if (rows.Count == 1)
                        {
                            if (rows[0].ColumnValues.Count != names.Count) throw new SqlError(110, 15, "There are fewer columns in the INSERT statement than values specified in the VALUES clause. The number of values in the VALUES clause must match the number of columns specified in the INSERT statement.");
                            keep = keep.Where(i => !(rows[0].ColumnValues[i] is DefaultLiteral)).ToList();
                        }
                        var rowTexts = rows.Select(r =>
                        {
                            if (r.ColumnValues.Count != names.Count) throw new SqlError(109, 15, "There are more columns in the INSERT statement than values specified in the VALUES clause. The number of values in the VALUES clause must match the number of columns specified in the INSERT statement.");
                            return "(" + string.Join(", ", keep.Select(i => tx.E(r.ColumnValues[i], out _))) + ")";
                        }).ToList();
                        if (keep.Count == 0) sql = "INSERT INTO " + target.SqlName + " DEFAULT VALUES";
                        else sql = "INSERT INTO " + target.SqlName + " (" + string.Join(", ", keep.Select(i => Tx.Q(names[i]))) + ") VALUES " + string.Join(", ", rowTexts);
                        break;
                    }
                case SelectInsertSource s:
                    {
                        string q = tx.SubQuery(s.Select, out var qcols);
                        if (qcols.Count != names.Count) throw new SqlError(120, 15, "The select list for the INSERT statement contains " + (qcols.Count < names.Count ? "fewer" : "more") + " items than the insert list. The number of SELECT values must match the number of INSERT columns.");
                        sql = "INSERT INTO " + target.SqlName + " (" + string.Join(", ", names.Select(Tx.Q)) + ") SELECT * FROM (" + q + ")";
                        break;
                    }
                case ExecuteInsertSource e:
                    {
                        var cap = new Scope(this, sc) { Capture = new List<(List<ResultColumn>, List<object[]>)>() };
                        var saveCap = sc.Capture;
                        sc.Capture = cap.Capture;
                        try { Execute(e.Execute, sc); }
                        finally { sc.Capture = saveCap; }
                        var all = cap.Capture.SelectMany(r => r.rows).ToList();
                        long k = 0;
                        if (all.Count > 0)
                        {
                            var prm = new Dictionary<string, object>();
                            var vals = new List<string>();
                            foreach (var r in all)
                            {
                                if (r.Length != names.Count) throw new SqlError(213, 16, "Column name or number of supplied values does not match table definition.");
                                vals.Add("(" + string.Join(", ", r.Select(x => { string p = "@x" + prm.Count; prm[p] = x; return p; })) + ")");
                            }
                            foreach (var chunk in Chunks(vals, 200))
                                k += RunDml(target, "INSERT", "INSERT INTO " + target.SqlName + " (" + string.Join(", ", names.Select(Tx.Q)) + ") VALUES " + string.Join(", ", chunk), prm, sc);
                        }
                        AfterInsert(target, ident, k, sc);
                        DoneCount(sc, 0xC3, k);
                        return;
                    }
                default: throw SqlError.Unsupported(spec.InsertSource.GetType().Name);
            }
            long n = RunDml(target, "INSERT", with + sql, tx.Params, sc);
            AfterInsert(target, ident, n, sc);
            DoneCount(sc, 0xC3, n);
        }

        static IEnumerable<List<string>> Chunks(List<string> l, int size)
        {
            for (int i = 0; i < l.Count; i += size) yield return l.Skip(i).Take(size).ToList();
        }

        void AfterInsert(Source target, (string col, long seed, long incr)? ident, long n, Scope sc)
        {
            if (ident == null || n == 0) return;
            var cur = Scalar("SELECT cur FROM " + Tx.Q(target.Schema) + ".\"__identity\" WHERE tbl = $t", new Dictionary<string, object> { ["$t"] = target.Table });
            if (cur is long l) sc.Identity = l;
        }

        /// <summary>@@IDENTITY takes an INSERT's identity as soon as its rows are in, before its triggers run, so an
        /// identity a trigger's own insert makes is the session's last one, as in SQL Server.</summary>
        long NoteIdentity(Source target, string action, long n)
        {
            if (action == "INSERT" && n > 0 && IdentityOf(target.Schema, target.Table) != null
                && Scalar("SELECT cur FROM " + Tx.Q(target.Schema) + ".\"__identity\" WHERE tbl = $t", new Dictionary<string, object> { ["$t"] = target.Table }) is long l)
                LastIdentity = l;
            return n;
        }

        // ---------------- UPDATE ----------------
        void Update(UpdateStatement up, Scope sc)
        {
            var spec = up.UpdateSpecification;
            // OUTPUT and OUTPUT INTO on UPDATE give an unsupported error here, whereas SQL Server
            // returns the changed rows' before and after values through them.
            if (spec.OutputClause != null || spec.OutputIntoClause != null) throw SqlError.Unsupported("OUTPUT");
            var tx = new Tx(this, sc);
            string with = up.WithCtesAndXmlNamespaces != null ? tx.Ctes(up.WithCtesAndXmlNamespaces) : "";
            string top = null;
            if (spec.FromClause == null)
            {
                var target = tx.Target(spec.Target);
                tx.AddSource(target);
                var sets = new List<string>();
                var after = new List<(string v, string col)>();
                var before = new List<(string v, ScalarExpression e)>();
                foreach (var clause in spec.SetClauses)
                {
                    if (!(clause is AssignmentSetClause a)) throw SqlError.Unsupported(clause.GetType().Name);
                    if (a.Column != null)
                    {
                        string col = a.Column.MultiPartIdentifier.Identifiers.Last().Value;
                        CheckColumn(target, col);
                        string val = a.NewValue == null ? "NULL" : a.NewValue is DefaultLiteral ? DefaultOf(target, col) : tx.E(a.NewValue, out var vt);
                        if (a.AssignmentKind != AssignmentKind.Equals)
                            val = tx.CompoundAssign(a.AssignmentKind, Tx.Q(target.Alias) + "." + Tx.Q(col), ColType(target, col), val, null);
                        sets.Add(Tx.Q(col) + " = " + val);
                        if (a.Variable != null) after.Add((a.Variable.Name, col));
                    }
                    else if (a.Variable != null) before.Add((a.Variable.Name, a.NewValue));
                }
                string where = spec.WhereClause != null ? tx.B(spec.WhereClause.SearchCondition) : null;
                // UPDATE ... WHERE CURRENT OF gives an unsupported error in this stub, unlike SQL
                // Server, which updates the row a cursor is positioned on.
                if (spec.WhereClause?.Cursor != null) throw SqlError.Unsupported("WHERE CURRENT OF");
                top = tx.Top(spec.TopRowFilter);
                string cond = where;
                if (top != null || after.Count > 0 || before.Count > 0)
                {
                    string sel = "SELECT " + Tx.Q(target.Alias) + ".rowid" + string.Concat(before.Select(b => ", " + tx.E(b.e, out _))) + " FROM " + target.SqlName + " AS " + Tx.Q(target.Alias) + (where != null ? " WHERE " + where : "") + (top != null ? " LIMIT " + top : "");
                    if (before.Count > 0 || after.Count > 0)
                    {
                        var rows = Rows(sel, tx.Params, out _, out _);
                        if (rows.Count > 0) for (int i = 0; i < before.Count; i++) sc.Set(before[i].v, rows[rows.Count - 1][i + 1]);
                        var ids = rows.Select(r => r[0]).ToList();
                        cond = Tx.Q(target.Alias) + ".rowid IN (" + (ids.Count == 0 ? "NULL" : string.Join(", ", ids)) + ")";
                        if (sets.Count == 0) { DoneCount(sc, 0xC5, rows.Count); return; }
                    }
                    else cond = Tx.Q(target.Alias) + ".rowid IN (SELECT " + sel.Substring(7) + ")";
                }
                string sql = with + "UPDATE " + target.SqlName + " AS " + Tx.Q(target.Alias) + " SET " + string.Join(", ", sets) + (cond != null ? " WHERE " + cond : "");
                long n = RunDml(target, "UPDATE", sql, tx.Params, sc);
                foreach (var (v, col) in after)
                {
                    var val = Scalar("SELECT " + Tx.Q(col) + " FROM " + target.SqlName + " AS " + Tx.Q(target.Alias) + " WHERE " + cond + " ORDER BY rowid DESC LIMIT 1", tx.Params);
                    sc.Set(v, val);
                }
                RowCount = n;
                DoneCount(sc, 0xC5, n);
                return;
            }
            else
            {
                tx.PushEnv();
                string from = tx.From(spec.FromClause.TableReferences);
                // An UPDATE ... FROM whose target is not a named table, such as a table variable,
                // gives an unsupported error here, while SQL Server accepts a table variable as
                // the target.
                string targetName = ((spec.Target as NamedTableReference)?.SchemaObject.BaseIdentifier.Value) ?? throw SqlError.Unsupported("UPDATE of " + spec.Target.GetType().Name);
                var inner = tx.FindSource(targetName);
                Source target;
                if (inner != null && inner.Table != null && !inner.IsView)
                {
                    target = new Source { Table = inner.Table, Schema = inner.Schema ?? "main", SqlName = inner.SqlName, Alias = inner.Alias, Cols = inner.Cols };
                }
                else
                {
                    target = tx.Target(spec.Target);
                    tx.AddSource(target);
                    inner = null;
                }
                var cols = new List<string>(); var vals = new List<string>();
                foreach (var clause in spec.SetClauses)
                {
                    // SQL Server lets an UPDATE ... FROM assign variables in its SET list (SET @v
                    // = col = expr). This stub refuses any variable assignment in that form.
                    if (!(clause is AssignmentSetClause a) || a.Column == null || a.Variable != null) throw SqlError.Unsupported("variable assignment in UPDATE ... FROM");
                    string col = a.Column.MultiPartIdentifier.Identifiers.Last().Value;
                    CheckColumn(target, col);
                    string val = a.NewValue is DefaultLiteral ? DefaultOf(target, col) : tx.E(a.NewValue, out _);
                    if (a.AssignmentKind != AssignmentKind.Equals)
                        val = tx.CompoundAssign(a.AssignmentKind, Tx.Q(target.Alias) + "." + Tx.Q(col), ColType(target, col), val, null);
                    cols.Add(Tx.Q(col)); vals.Add(val);
                }
                string where = spec.WhereClause != null ? tx.B(spec.WhereClause.SearchCondition) : null;
                top = tx.Top(spec.TopRowFilter);
                string setPart = cols.Count == 1 ? cols[0] + " = " : "(" + string.Join(", ", cols) + ") = ";
                string sql;
                if (inner != null)
                {
                    string w = where != null ? "(" + where + ") AND " : "";
                    sql = with + "UPDATE " + target.SqlName + " AS \"__u\" SET " + setPart + "(SELECT " + string.Join(", ", vals) + " FROM " + from + " WHERE " + w + Tx.Q(inner.Alias) + ".rowid = \"__u\".rowid LIMIT 1)"
                        + " WHERE \"__u\".rowid IN (SELECT " + Tx.Q(inner.Alias) + ".rowid FROM " + from + (where != null ? " WHERE " + where : "") + (top != null ? " LIMIT " + top : "") + ")";
                }
                else
                {
                    // TOP is refused here when the target of UPDATE ... FROM does not appear in
                    // the FROM clause, though SQL Server allows TOP in an UPDATE that has a FROM
                    // clause.
                    if (top != null) throw SqlError.Unsupported("TOP in UPDATE ... FROM");
                    string w = where != null ? " WHERE " + where : "";
                    sql = with + "UPDATE " + target.SqlName + " AS " + Tx.Q(target.Alias) + " SET " + setPart + "(SELECT " + string.Join(", ", vals) + " FROM " + from + w + " LIMIT 1)"
                        + " WHERE EXISTS (SELECT 1 FROM " + from + w + ")";
                }
                long n = RunDml(target, "UPDATE", sql, tx.Params, sc);
                RowCount = n;
                DoneCount(sc, 0xC5, n);
            }
        }

        static void CheckColumn(Source target, string col)
        {
            if (target.Cols != null && !target.Cols.Any(c => c.Name.Equals(col, StringComparison.OrdinalIgnoreCase)))
                throw new SqlError(207, 16, "Invalid column name '" + col + "'.");
        }

        static SqlType ColType(Source target, string col) => target.Cols?.FirstOrDefault(c => c.Name.Equals(col, StringComparison.OrdinalIgnoreCase))?.Type;

        string DefaultOf(Source target, string col)
        {
            var rows = Rows("SELECT dflt_value FROM pragma_table_info($t, $s) WHERE name = $c COLLATE NOCASE",
                new Dictionary<string, object> { ["$t"] = target.Table, ["$s"] = target.Schema, ["$c"] = col }, out _, out _);
            return rows.Count == 0 || rows[0][0] == null ? "NULL" : "(" + rows[0][0] + ")";
        }

        // ---------------- DELETE ----------------
        void Delete(DeleteStatement del, Scope sc)
        {
            var spec = del.DeleteSpecification;
            // OUTPUT and OUTPUT INTO on DELETE give an unsupported error in this stub, unlike SQL
            // Server, which returns the deleted rows through them.
            if (spec.OutputClause != null || spec.OutputIntoClause != null) throw SqlError.Unsupported("OUTPUT");
            var tx = new Tx(this, sc);
            string with = del.WithCtesAndXmlNamespaces != null ? tx.Ctes(del.WithCtesAndXmlNamespaces) : "";
            string sql;
            Source target;
            if (spec.FromClause == null)
            {
                target = tx.Target(spec.Target);
                tx.AddSource(target);
                string where = spec.WhereClause != null ? tx.B(spec.WhereClause.SearchCondition) : null;
                // DELETE ... WHERE CURRENT OF gives an unsupported error here, whereas SQL Server
                // deletes the row a cursor is positioned on.
                if (spec.WhereClause?.Cursor != null) throw SqlError.Unsupported("WHERE CURRENT OF");
                string top = tx.Top(spec.TopRowFilter);
                if (top != null)
                    where = "rowid IN (SELECT " + Tx.Q(target.Alias) + ".rowid FROM " + target.SqlName + " AS " + Tx.Q(target.Alias) + (where != null ? " WHERE " + where : "") + " LIMIT " + top + ")";
                sql = with + "DELETE FROM " + target.SqlName + " AS " + Tx.Q(target.Alias) + (where != null ? " WHERE " + where : "");
            }
            else
            {
                tx.PushEnv();
                string from = tx.From(spec.FromClause.TableReferences);
                // A DELETE ... FROM whose target is not a named table, such as a table variable,
                // is refused here, though SQL Server accepts it.
                string targetName = ((spec.Target as NamedTableReference)?.SchemaObject.BaseIdentifier.Value) ?? throw SqlError.Unsupported("DELETE of " + spec.Target.GetType().Name);
                var inner = tx.FindSource(targetName);
                string where = spec.WhereClause != null ? tx.B(spec.WhereClause.SearchCondition) : null;
                string top = tx.Top(spec.TopRowFilter);
                if (inner != null && inner.Table != null && !inner.IsView)
                {
                    target = new Source { Table = inner.Table, Schema = inner.Schema ?? "main", SqlName = inner.SqlName, Alias = inner.Alias, Cols = inner.Cols };
                    sql = with + "DELETE FROM " + target.SqlName + " WHERE rowid IN (SELECT " + Tx.Q(inner.Alias) + ".rowid FROM " + from + (where != null ? " WHERE " + where : "") + (top != null ? " LIMIT " + top : "") + ")";
                }
                else
                {
                    var t2 = new Tx(this, sc);
                    target = t2.Target(spec.Target);
                    tx.AddSource(target);
                    where = spec.WhereClause != null ? tx.B(spec.WhereClause.SearchCondition) : null;
                    foreach (var kv in t2.Params) tx.Params[kv.Key] = kv.Value;
                    sql = with + "DELETE FROM " + target.SqlName + " AS " + Tx.Q(target.Alias) + " WHERE EXISTS (SELECT 1 FROM " + from + (where != null ? " WHERE " + where : "") + ")";
                }
            }
            long n = RunDml(target, "DELETE", sql, tx.Params, sc);
            RowCount = n;
            DoneCount(sc, 0xC4, n);
        }

        // ---------------- triggers ----------------
        readonly HashSet<string> runningTriggers = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        /// <summary>Runs an INSERT/UPDATE/DELETE and then the AFTER triggers of its table with inserted/deleted.</summary>
        long RunDml(Source target, string action, string sql, Dictionary<string, object> prms, Scope sc)
        {
            var triggers = target.Schema == "temp" ? new List<Module>() : TriggersFor(target.Schema, target.Table, action);
            string key = target.Schema + "." + target.Table;
            // Triggers are skipped for any table whose triggers are already running. With its
            // default settings, SQL Server also does not refire a trigger directly, but it does
            // allow indirect recursion through another table's trigger, which this stub never
            // does.
            if (triggers.Count == 0 || runningTriggers.Contains(key)) return NoteIdentity(target, action, Exec(sql, prms));
            int d = NextId();
            string ci = "__ci" + d, cd = "__cd" + d, tn = "__ct" + d;
            var cols = TableColumns(target.Schema, target.Table);
            string on = Tx.Q(target.Schema) + "." + Tx.Q(target.Table);
            Exec("CREATE TEMP TABLE " + Tx.Q(ci) + " (rid INTEGER)");
            Exec("CREATE TEMP TABLE " + Tx.Q(cd) + " (" + string.Join(", ", cols.Select(c => Tx.Q(c.Name) + " " + c.Type.Decl() + (c.Type.IsString || c.Type.IsGuid ? " COLLATE TSQL" : ""))) + ")");
            string oldVals = string.Join(", ", cols.Select(c => "OLD." + Tx.Q(c.Name)));
            string body = action switch
            {
                "INSERT" => "INSERT INTO " + Tx.Q(ci) + " VALUES (NEW.rowid);",
                "UPDATE" => "INSERT INTO " + Tx.Q(cd) + " SELECT " + oldVals + " WHERE NOT EXISTS (SELECT 1 FROM " + Tx.Q(ci) + " WHERE rid = OLD.rowid); INSERT INTO " + Tx.Q(ci) + " VALUES (NEW.rowid);",
                _ => "INSERT INTO " + Tx.Q(cd) + " VALUES (" + oldVals + ");"
            };
            Exec("CREATE TEMP TRIGGER " + Tx.Q(tn) + " AFTER " + action + " ON " + on + " BEGIN " + body + " END");
            long n;
            try { n = Exec(sql, prms); }
            finally { Exec("DROP TRIGGER IF EXISTS temp." + Tx.Q(tn)); }
            NoteIdentity(target, action, n);
            try
            {
                var map = new Dictionary<string, MappedTable>(StringComparer.OrdinalIgnoreCase)
                {
                    ["inserted"] = new MappedTable { Sql = action == "DELETE" ? "(SELECT * FROM " + on + " WHERE 0)" : "(SELECT * FROM " + on + " WHERE rowid IN (SELECT rid FROM temp." + Tx.Q(ci) + "))", Cols = cols },
                    ["deleted"] = new MappedTable { Sql = action == "INSERT" ? "(SELECT * FROM " + on + " WHERE 0)" : "temp." + Tx.Q(cd), Cols = cols },
                };
                foreach (var m in triggers)
                {
                    var t = (TriggerStatementBody)ParseModule(m);
                    var tsc = new Scope(this, sc) { InProc = true, TableMap = map, ProcName = m.Name, Capture = sc.Capture, OwnsTemps = true };
                    bool saveNoCount = NoCount;
                    runningTriggers.Add(key);
                    RowCount = n;
                    try { RunStatements(t.StatementList.Statements, tsc, m.Definition); }
                    finally { runningTriggers.Remove(key); NoCount = saveNoCount; DropOwnTemps(tsc); }
                }
            }
            finally
            {
                Exec("DROP TABLE IF EXISTS temp." + Tx.Q(ci));
                Exec("DROP TABLE IF EXISTS temp." + Tx.Q(cd));
            }
            RowCount = n;
            return n;
        }

        // ---------------- EXEC ----------------
        void Execute(ExecuteSpecification spec, Scope sc)
        {
            switch (spec.ExecutableEntity)
            {
                case ExecutableStringList sl:
                    {
                        string text = string.Concat(sl.Strings.Select(s => SqlType.ToText(Eval(s, sc))));
                        var child = new Scope(this, sc) { InProc = sc.InProc };
                        var script = Parse(text);
                        foreach (var b in script.Batches) RunStatements(b.Statements, child, text);
                        return;
                    }
                case ExecutableProcedureReference pr:
                    {
                        string db = null, name;
                        if (pr.ProcedureReference.ProcedureReference != null)
                        {
                            var so = pr.ProcedureReference.ProcedureReference.Name;
                            db = so.DatabaseIdentifier?.Value; name = so.BaseIdentifier.Value;
                        }
                        else name = SqlType.ToText(Eval(pr.ProcedureReference.ProcedureVariable, sc));
                        var args = pr.Parameters.Select(p => new ArgVal
                        {
                            Name = p.Variable?.Name,
                            IsDefault = p.ParameterValue is DefaultLiteral,
                            Value = p.ParameterValue is DefaultLiteral ? null : p.ParameterValue is ColumnReferenceExpression cr && cr.MultiPartIdentifier.Count == 1 ? cr.MultiPartIdentifier[0].Value : Eval(p.ParameterValue, sc, out _),
                            Output = p.IsOutput,
                            OutVar = (p.ParameterValue as VariableReference)?.Name
                        }).ToList();
                        int status = CallProc(db, name, args, sc);
                        foreach (var a in args) if (a.Output && a.OutVar != null) sc.Set(a.OutVar, a.Result);
                        if (spec.Variable != null) sc.Set(spec.Variable.Name, (long)status);
                        return;
                    }
            }
            throw SqlError.Unsupported(spec.ExecutableEntity.GetType().Name);
        }

        /// <summary>Calls a stored procedure (or a system procedure) by name.</summary>
        public int CallProc(string db, string name, List<ArgVal> args, Scope caller)
        {
            string n = name.Trim('[', ']');
            int dot = n.LastIndexOf('.');
            if (dot >= 0) { var parts = n.Split('.').Select(p => p.Trim('[', ']')).ToArray(); n = parts.Last(); if (parts.Length >= 3) db = parts[parts.Length - 3]; }
            switch (n.ToLowerInvariant())
            {
                case "sp_executesql": return ExecuteSql(args, caller);
                case "sp_rename": Rename(args); return 0;
                case "sp_helptext": HelpText(args, caller); return 0;
                // These system procedures return status 0 and do nothing in this stub. SQL Server
                // really updates statistics, marks modules for recompilation, refreshes view
                // metadata or creates statistics.
                case "sp_updatestats": case "sp_recompile": case "sp_refreshview": case "sp_createstats": return 0;
            }
            // Calling a procedure in another database gives an unsupported error here, while SQL
            // Server runs procedures named with a three-part name in any database on the server.
            if (db != null && !db.Equals(Database, StringComparison.OrdinalIgnoreCase)) throw SqlError.Unsupported("calling a procedure of another database");
            var m = FindModule(null, n, out _);
            if (m == null || m.Type != "P") throw new SqlError(2812, 16, "Could not find stored procedure '" + name + "'.");
            return ExecProc(m, args, caller);
        }

        int ExecProc(Module m, List<ArgVal> args, Scope caller)
        {
            var body = (ProcedureStatementBody)ParseModule(m);
            var sc = new Scope(this, caller) { InProc = true, ProcName = m.Name, OwnsTemps = true };
            BindParams(m.Name, body.Parameters, args, sc, true);
            var saveSet = (NoCount, FmtOnly, Browse);
            try { RunStatements(body.StatementList?.Statements ?? new List<TSqlStatement>(), sc, m.Definition); }
            finally { (NoCount, FmtOnly, Browse) = saveSet; DropOwnTemps(sc); }
            foreach (var p in body.Parameters)
            {
                if (p.Modifier != ParameterModifier.Output) continue;
                var a = FindArg(body.Parameters, p, args);
                if (a != null && a.Output) a.Result = sc.Var(p.VariableName.Value).Value;
            }
            return sc.ReturnValue == null ? 0 : Convert.ToInt32(sc.ReturnValue);
        }

        static ArgVal FindArg(IList<ProcedureParameter> ps, ProcedureParameter p, List<ArgVal> args)
        {
            var a = args.FirstOrDefault(x => x.Name != null && x.Name.Equals(p.VariableName.Value, StringComparison.OrdinalIgnoreCase));
            if (a != null) return a;
            int i = ps.IndexOf(p);
            return i < args.Count && string.IsNullOrEmpty(args[i].Name) ? args[i] : null;
        }

        void BindParams(string owner, IList<ProcedureParameter> ps, List<ArgVal> args, Scope sc, bool isProc)
        {
            foreach (var a in args)
                if (!string.IsNullOrEmpty(a.Name) && !ps.Any(p => p.VariableName.Value.Equals(a.Name, StringComparison.OrdinalIgnoreCase)))
                    throw new SqlError(8145, 16, a.Name + " is not a parameter for procedure " + owner + ".");
            if (args.Count(a => string.IsNullOrEmpty(a.Name)) > ps.Count)
                throw new SqlError(8144, 16, "Procedure or function " + owner + " has too many arguments specified.");
            foreach (var p in ps)
            {
                var t = Tx.TypeOf(p.DataType);
                var a = FindArg(ps, p, args);
                object v;
                if (a == null || a.IsDefault)
                {
                    if (p.Value == null)
                        throw new SqlError(201, 16, (isProc ? "Procedure or function '" : "Procedure or function '") + owner + "' expects parameter '" + p.VariableName.Value + "', which was not supplied.");
                    v = Eval(p.Value, sc);
                }
                else v = a.Value;
                sc.Declare(p.VariableName.Value, t, v);
            }
        }

        int ExecuteSql(List<ArgVal> args, Scope caller)
        {
            if (args.Count == 0) throw new SqlError(201, 16, "Procedure or function 'sp_executesql' expects parameter '@statement', which was not supplied.");
            string text = SqlType.ToText(args[0].Value);
            var sc = new Scope(this, caller) { InProc = true, OwnsTemps = true };
            var rest = args.Skip(1).ToList();
            IList<ProcedureParameter> ps = new List<ProcedureParameter>();
            if (rest.Count > 0 && (string.IsNullOrEmpty(rest[0].Name) || rest[0].Name.Equals("@params", StringComparison.OrdinalIgnoreCase)) && rest[0].Value is string decl)
            {
                rest.RemoveAt(0);
                if (decl.Trim().Length > 0)
                {
                    var script = Parse("CREATE PROCEDURE __p " + decl + " AS RETURN");
                    ps = ((ProcedureStatementBody)script.Batches[0].Statements[0]).Parameters;
                }
            }
            var known = new HashSet<string>(ps.Select(p => p.VariableName.Value), StringComparer.OrdinalIgnoreCase);
            BindParams("sp_executesql", ps, rest, sc, true);
            // parameters the declaration left out but the client sent by name
            foreach (var a in rest)
                if (!string.IsNullOrEmpty(a.Name) && !known.Contains(a.Name)) sc.Declare(a.Name, a.Type ?? SqlType.Infer(a.Value) ?? SqlType.NVarChar(-1), a.Value);
            var script2 = Parse(text);
            var saveSet = (NoCount, FmtOnly, Browse);
            try
            {
                foreach (var b in script2.Batches)
                {
                    var f = RunStatements(b.Statements, sc, text);
                    if (f == Flow.Return) break;
                }
            }
            finally { (NoCount, FmtOnly, Browse) = saveSet; DropOwnTemps(sc); }
            foreach (var p in ps)
            {
                if (p.Modifier != ParameterModifier.Output) continue;
                var a = FindArg(ps, p, rest);
                if (a != null && a.Output) a.Result = sc.Var(p.VariableName.Value).Value;
            }
            return sc.ReturnValue == null ? 0 : Convert.ToInt32(sc.ReturnValue);
        }

        /// <summary>An RPC request: a stored procedure or sp_executesql called by the client.</summary>
        void RunRpc(string name, List<RpcArg> rpcArgs)
        {
            current = this;
            all[Spid] = this;
            var scope = new Scope(this, null) { InProc = true };
            var args = rpcArgs.Select(a => new ArgVal { Name = string.IsNullOrEmpty(a.Name) ? null : a.Name, Value = a.Type.ToEngine(a.Value), Output = a.Output, Type = a.Type }).ToList();
            try
            {
                int status;
                try { status = CallProc(null, name, args, scope); }
                finally { Cleanup(scope); }
                Out.ReturnStatus(status);
                for (int i = 0; i < args.Count; i++)
                    if (args[i].Output) Out.ReturnValue(i, rpcArgs[i].Name, ReturnType(rpcArgs[i].Type), args[i].Result);
                Out.Done(0xFE, 0, 0xE0, 0);
            }
            catch (SqliteException e) { LastError = 50000; SendError(Map(e)); Out.Done(0xFE, TdsWriter.DoneError, 0xE0, 0); }
            catch (SqlError e) { LastError = e.Number; SendError(e); Out.Done(0xFE, TdsWriter.DoneError, 0xE0, 0); }
        }

        static SqlType ReturnType(SqlType t)
        {
            if (t.IsString) return SqlType.NVarChar(t.IsMax || t.Name is "text" or "ntext" ? -1 : Math.Max(1, t.Length));
            return t;
        }

        // ---------------- functions ----------------
        public void RegisterSessionFunctions(SqliteConnection c)
        {
            c.CreateFunction<object>("tsql_udf", a => Guard(() => CallScalarFunction(a)), false);
            c.CreateFunction<object>("tsql_object_id", a => Guard(() => a[0] is DBNull || a[0] == null ? null : ObjectIdOf(SqlType.ToText(a[0]))), false);
            c.CreateFunction<object>("tsql_object_name", a => Guard(() => a[0] is DBNull || a[0] == null ? null : ObjectNameOf(Convert.ToInt64(a[0]))), false);
            c.CreateFunction<object>("tsql_objectproperty", a => Guard(() => ObjectProperty(a[0] is DBNull ? null : a[0], SqlType.ToText(a[1]))), false);
            c.CreateFunction<object>("tsql_columnproperty", a => Guard(() => ColumnProperty(a[0] is DBNull ? null : a[0], SqlType.ToText(a[1]), SqlType.ToText(a[2]))), false);
            c.CreateFunction<object>("tsql_col_length", a => Guard(() => ColLength(SqlType.ToText(a[0]), SqlType.ToText(a[1]))), false);
            c.CreateFunction<object>("tsql_db_name", a => Guard(() => a[0] is long id ? Catalogs.List().FirstOrDefault(n => DbId(n) == id) : null), false);
            c.CreateFunction<object>("tsql_db_id", a => Guard(() => { var n = Catalogs.CanonicalName(SqlType.ToText(a[0])); return n == null ? null : (object)DbId(n); }), false);
            // SERVERPROPERTY gives fixed text for these few properties and NULL for every other
            // property in this stub, whereas SQL Server reports the running instance's actual
            // values.
            c.CreateFunction<object>("tsql_serverproperty", a => Guard(() => SqlType.ToText(a[0])?.ToLowerInvariant() switch
            {
                "productversion" => "10.50.1600.1", "edition" => "Express Edition", "servername" or "machinename" => "EBIS", "instancename" => "EBIS",
                "collation" => "SQL_Latin1_General_CP1_CI_AS", "productlevel" => "RTM", _ => null
            }), false);
            c.CreateFunction<object>("tsql_divisor", a => Guard(() =>
            {
                var v = a[0] is DBNull ? null : a[0];
                if (v is long l && l == 0 || v is double d && d == 0) throw new SqlError(8134, 16, "Divide by zero error encountered.");
                return v;
            }), true);
            c.CreateFunction<object>("tsql_math", a => Guard(() =>
            {
                if (a[1] is DBNull) return null;
                double x = Convert.ToDouble(a[1]);
                return (string)a[0] switch { "exp" => Math.Exp(x), "log" => Math.Log(x), "log10" => Math.Log10(x), "sin" => Math.Sin(x), "cos" => Math.Cos(x), "tan" => Math.Tan(x), "atan" => Math.Atan(x), "asin" => Math.Asin(x), _ => Math.Acos(x) };
            }), true);
        }

        public static long DbId(string name) => name.Equals("master", StringComparison.OrdinalIgnoreCase) ? 1 : name.Equals("tempdb", StringComparison.OrdinalIgnoreCase) ? 2 : 5 + Catalogs.ObjectId(name) % 30000;

        object Guard(Func<object> f)
        {
            try { return f() ?? DBNull.Value; }
            catch (SqlError e) { PendingError = e; throw; }
            catch (SqliteException e) { PendingError = Map(e); throw; }
        }

        object CallScalarFunction(object[] a)
        {
            string schema = (string)a[0], name = (string)a[1];
            var m = FindModuleIn(schema, name) ?? throw new SqlError(4121, 16, "Cannot find the user-defined function \"" + name + "\".");
            var fn = (FunctionStatementBody)ParseModule(m);
            var sc = new Scope(this, null) { InProc = true, ProcName = m.Name, Capture = new List<(List<ResultColumn>, List<object[]>)>() };
            var args = a.Skip(2).Select(x => new ArgVal { Value = x is DBNull ? null : x }).ToList();
            BindParams(m.Name, fn.Parameters, args, sc, false);
            var rt = Tx.TypeOf(((ScalarFunctionReturnType)fn.ReturnType).DataType);
            long saveRows = RowCount; bool saveNoCount = NoCount;
            sc.OwnsTemps = true;
            try { RunStatements(fn.StatementList.Statements, sc, m.Definition); }
            finally { RowCount = saveRows; NoCount = saveNoCount; DropOwnTemps(sc); }
            return rt.ToEngine(sc.ReturnValue);
        }

        readonly List<string> tvfTables = new List<string>();

        /// <summary>Runs a table-valued function into a temporary table; gives its name and columns.</summary>
        public (string, List<Col>) RunTableFunction(SchemaObjectName so, List<object> argValues, Scope caller)
        {
            var m = FindModule(so.SchemaIdentifier?.Value, so.BaseIdentifier.Value, out _);
            if (m == null || !(m.Type is "IF" or "TF")) throw new SqlError(208, 16, "Invalid object name '" + so.BaseIdentifier.Value + "'.");
            var fn = (FunctionStatementBody)ParseModule(m);
            var sc = new Scope(this, caller) { InProc = true, ProcName = m.Name, Capture = new List<(List<ResultColumn>, List<object[]>)>() };
            BindParams(m.Name, fn.Parameters, argValues.Select(v => new ArgVal { Value = v }).ToList(), sc, false);
            string tname = "__tvf" + NextId();
            tvfTables.Add(tname);
            if (fn.ReturnType is SelectFunctionReturnType sel)
            {
                var tx = new Tx(this, sc);
                string q = tx.Select(sel.SelectStatement, out var cols);
                var rows = RunQuery(q, tx, cols, out var result);
                Exec("CREATE TEMP TABLE " + Tx.Q(tname) + " (" + string.Join(", ", result.Select(c => Tx.Q(c.Name) + " " + c.Type.Decl())) + ")");
                InsertRows("temp." + Tx.Q(tname), result.Select(c => c.Name).ToList(), rows);
                return (tname, result.Select(c => new Col(c.Name, c.Type)).ToList());
            }
            if (fn.ReturnType is TableValuedFunctionReturnType tv)
            {
                string inner = sc.DeclareTableVar(tv.DeclareTableVariableBody.VariableName.Value);
                CreateTable(null, inner, tv.DeclareTableVariableBody.Definition, true);
                bool saveNoCount = NoCount; long saveRows = RowCount;
                try { RunStatements(fn.StatementList.Statements, sc, m.Definition); }
                finally { NoCount = saveNoCount; RowCount = saveRows; }
                tvfTables.Add(inner);
                return (inner, TableColumns("temp", inner));
            }
            throw SqlError.Unsupported("function " + m.Name);
        }
    }
}
