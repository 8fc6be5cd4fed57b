// Stands in for Microsoft SQL Server's data definition: CREATE/ALTER/DROP of tables (IDENTITY, defaults,
// keys), indexes, statistics, views, procedures, functions and triggers (kept as T-SQL text), sp_rename,
// TRUNCATE and trigger enabling, carried out on the SQLite file of the catalog.
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServer
{
    class ColDef
    {
        public string Name; public SqlType Type; public bool NotNull; public string Default; public bool Identity; public long Seed = 1, Incr = 1;
        public string Sql(bool asPkIdentity = false) =>
            Tx.Q(Name) + " " + Type.Decl() + (Type.IsString || Type.IsGuid ? " COLLATE TSQL" : "") + (NotNull && !Identity ? " NOT NULL" : "") + (Default != null ? " DEFAULT " + Default : "");
    }

    partial class Session
    {
        bool Ddl(TSqlStatement st, Scope sc)
        {
            switch (st)
            {
                case CreateTableStatement ct:
                    if (ct.AsFileTable || ct.SelectStatement != null) throw SqlError.Unsupported("CREATE TABLE AS");
                    CreateTable(ct.SchemaObjectName, null, ct.Definition, false);
                    return true;
                case AlterTableAddTableElementStatement add: AlterAdd(add, sc); return true;
                case AlterTableAlterColumnStatement alt: AlterColumn(alt); return true;
                case AlterTableDropTableElementStatement drop: AlterDrop(drop); return true;
                // CHECK/NOCHECK CONSTRAINT is accepted and does nothing, as CHECK and FOREIGN KEY
                // constraints are never enforced in this stub; SQL Server turns their checking on
                // or off.
                case AlterTableConstraintModificationStatement: return true;
                case AlterTableTriggerModificationStatement tm:
                    {
                        var (schema, table) = TableOf(tm.SchemaObjectName);
                        bool disable = tm.TriggerEnforcement == TriggerEnforcement.Disable;
                        if (tm.All) Exec("UPDATE " + Tx.Q(schema) + ".\"__modules\" SET disabled = " + (disable ? 1 : 0) + " WHERE type = 'TR' AND parent = $t", new Dictionary<string, object> { ["$t"] = table });
                        else foreach (var n in tm.TriggerNames) SetTrigger(schema, n.Value, disable);
                        SchemaChanged();
                        return true;
                    }
                case EnableDisableTriggerStatement ed:
                    {
                        bool disable = ed.TriggerEnforcement == TriggerEnforcement.Disable;
                        var (schema, table) = TableOf(ed.TriggerObject.Name);
                        if (ed.All) Exec("UPDATE " + Tx.Q(schema) + ".\"__modules\" SET disabled = " + (disable ? 1 : 0) + " WHERE type = 'TR' AND parent = $t", new Dictionary<string, object> { ["$t"] = table });
                        else foreach (var n in ed.TriggerNames) SetTrigger(schema, n.BaseIdentifier.Value, disable);
                        SchemaChanged();
                        return true;
                    }
                case DropTableStatement dt:
                    foreach (var o in dt.Objects)
                    {
                        var (schema, table) = TableOf(o);
                        if (TableColumns(schema, table) == null || IsView(schema, table))
                        {
                            if (dt.IsIfExists) continue;
                            throw new SqlError(3701, 11, "Cannot drop the table '" + table + "', because it does not exist or you do not have permission.");
                        }
                        DropTable(schema, table);
                    }
                    return true;
                case CreateIndexStatement ci:
                    {
                        var (schema, table) = TableOf(ci.OnName);
                        if (TableColumns(schema, table) == null) throw new SqlError(1088, 16, "Cannot find the object \"" + table + "\" because it does not exist or you do not have permissions.");
                        string cols = string.Join(", ", ci.Columns.Select(c => Tx.Q(c.Column.MultiPartIdentifier.Identifiers.Last().Value) + (c.SortOrder == SortOrder.Descending ? " DESC" : "")));
                        string iname = IndexName(table, ci.Name.Value);
                        if (Convert.ToInt64(Scalar("SELECT count(*) FROM " + Tx.Q(schema) + ".sqlite_master WHERE type = 'index' AND name = $n", new Dictionary<string, object> { ["$n"] = iname })) != 0)
                            throw new SqlError(1913, 16, "The operation failed because an index or statistics with name '" + ci.Name.Value + "' already exists on table 'dbo." + table + "'.");
                        // Only the key columns and UNIQUE are kept: INCLUDE columns, a WHERE
                        // filter and CLUSTERED are dropped, so a filtered unique index is enforced
                        // on every row here, unlike SQL Server.
                        Exec("CREATE " + (ci.Unique ? "UNIQUE " : "") + "INDEX " + Tx.Q(schema) + "." + Tx.Q(iname) + " ON " + Tx.Q(table) + " (" + cols + ")");
                        SchemaChanged();
                        return true;
                    }
                case DropIndexStatement di:
                    foreach (var cl in di.DropIndexClauses)
                    {
                        string schema, table, index;
                        if (cl is DropIndexClause d) { (schema, table) = TableOf(d.Object); index = d.Index.Value; }
                        else if (cl is BackwardsCompatibleDropIndexClause b)
                        {
                            index = b.Index.ChildIdentifier.Value; table = b.Index.BaseIdentifier.Value;
                            schema = table.StartsWith("#") ? "temp" : SchemaFor(b.Index.DatabaseIdentifier?.Value);
                        }
                        else throw SqlError.Unsupported(cl.GetType().Name);
                        string iname = IndexName(table, index);
                        if (Convert.ToInt64(Scalar("SELECT count(*) FROM " + Tx.Q(schema) + ".sqlite_master WHERE type = 'index' AND name = $n", new Dictionary<string, object> { ["$n"] = iname })) == 0)
                        {
                            if (di.IsIfExists) continue;
                            throw new SqlError(3701, 11, "Cannot drop the index '" + table + "." + index + "', because it does not exist or you do not have permission.");
                        }
                        Exec("DROP INDEX " + Tx.Q(schema) + "." + Tx.Q(iname));
                    }
                    SchemaChanged();
                    return true;
                case CreateDefaultStatement cdf:
                    {
                        string schema = SchemaFor(cdf.Name.DatabaseIdentifier?.Value), name = cdf.Name.BaseIdentifier.Value;
                        if (Kind(schema, name) != null) throw new SqlError(2714, 16, "There is already an object named '" + name + "' in the database.");
                        Exec("INSERT INTO " + Tx.Q(schema) + ".\"__constraints\" (name, tbl, col, type, definition) VALUES ($n, NULL, NULL, 'D', $d)",
                            new Dictionary<string, object> { ["$n"] = name, ["$d"] = DefaultSql(cdf.Expression) });
                        SchemaChanged();
                        return true;
                    }
                case DropDefaultStatement ddf:
                    foreach (var o in ddf.Objects)
                    {
                        string schema = SchemaFor(o.DatabaseIdentifier?.Value);
                        if (Exec("DELETE FROM " + Tx.Q(schema) + ".\"__constraints\" WHERE name = $n AND tbl IS NULL", new Dictionary<string, object> { ["$n"] = o.BaseIdentifier.Value }) == 0 && !ddf.IsIfExists)
                            throw new SqlError(3701, 11, "Cannot drop the default '" + o.BaseIdentifier.Value + "', because it does not exist or you do not have permission.");
                    }
                    SchemaChanged();
                    return true;
                // Statistics statements are accepted and ignored; SQL Server creates, updates or
                // drops the statistics.
                case CreateStatisticsStatement: case UpdateStatisticsStatement: case DropStatisticsStatement: return true;
                // Permissions are not kept: GRANT, DENY and REVOKE succeed without effect, where
                // SQL Server changes the principal's rights.
                case GrantStatement: case DenyStatement: case RevokeStatement: return true;
                case TruncateTableStatement tt:
                    {
                        var (schema, table) = TableOf(tt.TableName);
                        if (TableColumns(schema, table) == null) throw new SqlError(4701, 16, "Cannot find the object \"" + table + "\" because it does not exist or you do not have permissions.");
                        Exec("DELETE FROM " + Tx.Q(schema) + "." + Tx.Q(table));
                        if (IdentityOf(schema, table) != null) Exec("UPDATE " + Tx.Q(schema) + ".\"__identity\" SET cur = seed - incr WHERE tbl = $t", new Dictionary<string, object> { ["$t"] = table });
                        return true;
                    }
                case DbccStatement dbcc when dbcc.Command == DbccCommand.CheckIdent:
                    {
                        string table = SqlType.ToText(Eval(dbcc.Literals[0].Value, sc));
                        var (schema, name) = SplitName(table);
                        // Only the form with a new value changes anything; DBCC CHECKIDENT with
                        // just the table, or RESEED without a value, does nothing here, whereas
                        // SQL Server can move the current value up to the column's maximum.
                        if (dbcc.Literals.Count >= 3)
                            Exec("UPDATE " + Tx.Q(schema) + ".\"__identity\" SET cur = $v WHERE tbl = $t", new Dictionary<string, object> { ["$t"] = name, ["$v"] = Convert.ToInt64(Eval(dbcc.Literals[2].Value, sc)) });
                        return true;
                    }
                case ViewStatementBody vs: View(vs, sc); return true;
                case DropViewStatement dv:
                    foreach (var o in dv.Objects)
                    {
                        var (schema, name) = TableOf(o);
                        if (!IsView(schema, name)) { if (dv.IsIfExists) continue; throw new SqlError(3701, 11, "Cannot drop the view '" + name + "', because it does not exist or you do not have permission."); }
                        Exec("DROP VIEW " + Tx.Q(schema) + "." + Tx.Q(name));
                        Exec("DELETE FROM " + Tx.Q(schema) + ".\"__modules\" WHERE name = $n", new Dictionary<string, object> { ["$n"] = name });
                    }
                    SchemaChanged();
                    return true;
                case ProcedureStatementBody ps:
                    {
                        if (ps.StatementList == null) throw SqlError.Unsupported("CLR procedures");
                        SaveModule(ps, ps.ProcedureReference.Name, "P", null, ps is AlterProcedureStatement, ps is CreateOrAlterProcedureStatement);
                        return true;
                    }
                case FunctionStatementBody fs:
                    {
                        string type = fs.ReturnType switch
                        {
                            ScalarFunctionReturnType => "FN",
                            SelectFunctionReturnType => "IF",
                            TableValuedFunctionReturnType => "TF",
                            _ => throw SqlError.Unsupported("function return type " + fs.ReturnType?.GetType().Name)
                        };
                        SaveModule(fs, fs.Name, type, null, fs is AlterFunctionStatement, fs is CreateOrAlterFunctionStatement);
                        return true;
                    }
                case TriggerStatementBody ts:
                    {
                        if (ts.TriggerType == TriggerType.InsteadOf) throw SqlError.Unsupported("INSTEAD OF triggers");
                        if (ts.TriggerObject.TriggerScope != TriggerScope.Normal) throw SqlError.Unsupported("DDL triggers");
                        var (schema, table) = TableOf(ts.TriggerObject.Name);
                        if (TableColumns(schema, table) == null || IsView(schema, table))
                            throw new SqlError(8197, 16, "The object '" + table + "' does not exist or is invalid for this operation.");
                        SaveModule(ts, ts.Name, "TR", table, ts is AlterTriggerStatement, ts is CreateOrAlterTriggerStatement);
                        return true;
                    }
                case DropObjectsStatement dobj when dobj is DropProcedureStatement || dobj is DropFunctionStatement || dobj is DropTriggerStatement:
                    {
                        string kind = dobj is DropProcedureStatement ? "procedure" : dobj is DropFunctionStatement ? "function" : "trigger";
                        foreach (var o in dobj.Objects)
                        {
                            var m = FindModule(o.DatabaseIdentifier != null ? o.DatabaseIdentifier.Value + ".dbo" : null, o.BaseIdentifier.Value, out string schema);
                            bool ok = m != null && (kind == "procedure" ? m.Type == "P" : kind == "function" ? m.Type is "FN" or "IF" or "TF" : m.Type == "TR");
                            if (!ok)
                            {
                                if (dobj.IsIfExists) continue;
                                throw new SqlError(3701, 11, "Cannot drop the " + kind + " '" + o.BaseIdentifier.Value + "', because it does not exist or you do not have permission.");
                            }
                            Exec("DELETE FROM " + Tx.Q(schema) + ".\"__modules\" WHERE name = $n", new Dictionary<string, object> { ["$n"] = m.Name });
                        }
                        SchemaChanged();
                        return true;
                    }
            }
            return false;
        }

        static string IndexName(string table, string index) => table + "." + index;

        (string schema, string table) TableOf(SchemaObjectName so)
        {
            string name = so.BaseIdentifier.Value;
            if (name.StartsWith("#")) return ("temp", name);
            return (SchemaFor(so.DatabaseIdentifier?.Value), name);
        }

        void SetTrigger(string schema, string name, bool disable)
        {
            int n = Exec("UPDATE " + Tx.Q(schema) + ".\"__modules\" SET disabled = " + (disable ? 1 : 0) + " WHERE type = 'TR' AND name = $n", new Dictionary<string, object> { ["$n"] = name });
            if (n == 0) throw new SqlError(3701, 11, "Cannot find the object \"" + name + "\" because it does not exist or you do not have permissions.");
        }

        void SaveModule(TSqlStatement st, SchemaObjectName so, string type, string parent, bool alter, bool createOrAlter)
        {
            string name = so.BaseIdentifier.Value;
            string schema = SchemaFor(so.DatabaseIdentifier?.Value);
            string text = currentText.Substring(st.StartOffset, st.FragmentLength);
            var existing = FindModuleIn(schema, name);
            if (existing != null && !alter && !createOrAlter) throw new SqlError(2714, 16, "There is already an object named '" + name + "' in the database.");
            if (existing == null && alter) throw new SqlError(208, 16, "Invalid object name '" + name + "'.");
            // Triggers skip the check against other objects, so a trigger can share a name with a
            // table or procedure here; SQL Server keeps trigger names unique among the schema's
            // objects.
            if (existing == null && type != "TR" && ObjectExists(schema, name)) throw new SqlError(2714, 16, "There is already an object named '" + name + "' in the database.");
            var p = new Dictionary<string, object> { ["$n"] = existing?.Name ?? name, ["$t"] = type, ["$p"] = parent, ["$d"] = text, ["$c"] = SqlType.DateText(DateTime.Now) };
            if (existing != null)
                Exec("UPDATE " + Tx.Q(schema) + ".\"__modules\" SET definition = $d, type = $t WHERE name = $n", p);
            else
                Exec("INSERT INTO " + Tx.Q(schema) + ".\"__modules\" (name, type, parent, definition, disabled, crdate) VALUES ($n, $t, $p, $d, 0, $c)", p);
            SchemaChanged();
        }

        void View(ViewStatementBody vs, Scope sc)
        {
            string name = vs.SchemaObjectName.BaseIdentifier.Value;
            string schema = SchemaFor(vs.SchemaObjectName.DatabaseIdentifier?.Value);
            bool alter = vs is AlterViewStatement, orAlter = vs is CreateOrAlterViewStatement;
            bool exists = IsView(schema, name);
            if (exists && !alter && !orAlter) throw new SqlError(2714, 16, "There is already an object named '" + name + "' in the database.");
            if (!exists && alter) throw new SqlError(208, 16, "Invalid object name '" + name + "'.");
            if (!exists && ObjectExists(schema, name)) throw new SqlError(2714, 16, "There is already an object named '" + name + "' in the database.");
            var tx = new Tx(this, new Scope(this, null));
            string q = tx.Select(vs.SelectStatement, out var cols);
            if (tx.Params.Count > 0) throw new SqlError(4506, 16, "Variables are not allowed in a view.");
            if (exists) Exec("DROP VIEW " + Tx.Q(schema) + "." + Tx.Q(name));
            string colList = vs.Columns != null && vs.Columns.Count > 0 ? " (" + string.Join(", ", vs.Columns.Select(c => Tx.Q(c.Value))) + ")" : "";
            Exec("CREATE VIEW " + Tx.Q(schema) + "." + Tx.Q(name) + colList + " AS " + q);
            Exec("DELETE FROM " + Tx.Q(schema) + ".\"__modules\" WHERE name = $n", new Dictionary<string, object> { ["$n"] = name });
            Exec("INSERT INTO " + Tx.Q(schema) + ".\"__modules\" (name, type, parent, definition, disabled, crdate) VALUES ($n, 'V', NULL, $d, 0, $c)",
                new Dictionary<string, object> { ["$n"] = name, ["$d"] = currentText.Substring(vs.StartOffset, vs.FragmentLength), ["$c"] = SqlType.DateText(DateTime.Now) });
            SchemaChanged();
        }

        // ---------------- tables ----------------
        long ConstLong(ScalarExpression e, long dflt)
        {
            if (e == null) return dflt;
            return Convert.ToInt64(Eval(e, new Scope(this, null)));
        }

        string DefaultSql(ScalarExpression e)
        {
            var tx = new Tx(this, new Scope(this, null));
            string s = tx.E(e, out _);
            if (tx.Params.Count > 0) throw new SqlError(128, 15, "Variables are not allowed in a default.");
            return "(" + s + ")";
        }

        ColDef ColumnDef(ColumnDefinition c, string table, List<(string name, string type, string col, string def)> constraints, List<string> pk, List<List<string>> uniques)
        {
            var d = new ColDef { Name = c.ColumnIdentifier.Value };
            if (c.ComputedColumnExpression != null) throw SqlError.Unsupported("computed columns");
            d.Type = Tx.TypeOf(c.DataType);
            // A timestamp (rowversion) column becomes plain binary(8), and FixupTriggers makes no
            // trigger for it, unlike SQL Server, which writes a new value into it whenever a row
            // is inserted or updated.
            if (d.Type.Name == "timestamp") d.Type = SqlType.Of("binary(8)");
            if (c.IdentityOptions != null)
            {
                d.Identity = true;
                d.Seed = ConstLong(c.IdentityOptions.IdentitySeed, 1);
                d.Incr = ConstLong(c.IdentityOptions.IdentityIncrement, 1);
            }
            if (c.DefaultConstraint != null)
            {
                d.Default = DefaultSql(c.DefaultConstraint.Expression);
                constraints.Add((c.DefaultConstraint.ConstraintIdentifier?.Value ?? "DF__" + table + "__" + d.Name, "D", d.Name, d.Default));
            }
            foreach (var k in c.Constraints)
            {
                switch (k)
                {
                    case NullableConstraintDefinition n: d.NotNull = !n.Nullable; break;
                    case UniqueConstraintDefinition u:
                        if (u.IsPrimaryKey) { pk.Add(d.Name); d.NotNull = true; }
                        else uniques.Add(new List<string> { d.Name });
                        constraints.Add((u.ConstraintIdentifier?.Value ?? (u.IsPrimaryKey ? "PK__" : "UQ__") + table + "__" + d.Name, u.IsPrimaryKey ? "PK" : "UQ", d.Name, null));
                        break;
                    case DefaultConstraintDefinition df:
                        d.Default = DefaultSql(df.Expression);
                        constraints.Add((df.ConstraintIdentifier?.Value ?? "DF__" + table + "__" + d.Name, "D", d.Name, d.Default));
                        break;
                    // CHECK and FOREIGN KEY constraints are only recorded by name, with no
                    // definition, and are not written into the SQLite table, so nothing checks
                    // rows against them; SQL Server rejects rows that break them.
                    case CheckConstraintDefinition ck: constraints.Add((ck.ConstraintIdentifier?.Value ?? "CK__" + table + "__" + d.Name, "C", d.Name, null)); break;
                    case ForeignKeyConstraintDefinition fk: constraints.Add((fk.ConstraintIdentifier?.Value ?? "FK__" + table + "__" + d.Name, "F", d.Name, null)); break;
                }
            }
            return d;
        }

        public void CreateTable(SchemaObjectName so, string tempName, TableDefinition def, bool temp)
        {
            string name = so?.BaseIdentifier.Value ?? tempName;
            temp |= name.StartsWith("#");
            string schema = temp ? "temp" : SchemaFor(so.DatabaseIdentifier?.Value);
            if (TableColumns(schema, name) != null || (!temp && Kind(schema, name) != null))
                throw new SqlError(2714, 16, "There is already an object named '" + name + "' in the database.");
            var constraints = new List<(string name, string type, string col, string def)>();
            var pk = new List<string>();
            var uniques = new List<List<string>>();
            var cols = def.ColumnDefinitions.Select(c => ColumnDef(c, name, constraints, pk, uniques)).ToList();
            foreach (var tc in def.TableConstraints)
            {
                switch (tc)
                {
                    case UniqueConstraintDefinition u:
                        {
                            var names = u.Columns.Select(c => c.Column.MultiPartIdentifier.Identifiers.Last().Value).ToList();
                            if (u.IsPrimaryKey) { pk.AddRange(names); foreach (var c in cols) if (names.Contains(c.Name, StringComparer.OrdinalIgnoreCase)) c.NotNull = true; }
                            else uniques.Add(names);
                            constraints.Add((u.ConstraintIdentifier?.Value ?? (u.IsPrimaryKey ? "PK__" : "UQ__") + name, u.IsPrimaryKey ? "PK" : "UQ", string.Join(",", names), null));
                            break;
                        }
                    case CheckConstraintDefinition ck: constraints.Add((ck.ConstraintIdentifier?.Value ?? "CK__" + name, "C", null, null)); break;
                    case ForeignKeyConstraintDefinition fk: constraints.Add((fk.ConstraintIdentifier?.Value ?? "FK__" + name, "F", null, null)); break;
                    case DefaultConstraintDefinition df:
                        {
                            var c = cols.First(x => x.Name.Equals(df.Column.Value, StringComparison.OrdinalIgnoreCase));
                            c.Default = DefaultSql(df.Expression);
                            constraints.Add((df.ConstraintIdentifier?.Value ?? "DF__" + name + "__" + c.Name, "D", c.Name, c.Default));
                            break;
                        }
                }
            }
            if (cols.Count(c => c.Identity) > 1) throw new SqlError(2744, 16, "Multiple identity columns specified for table '" + name + "'. Only one identity column per table is allowed.");
            WriteTable(schema, name, cols, pk, uniques);
            if (temp && so != null) CurrentScope?.OwnTemp(name);
            if (!temp)
                foreach (var k in constraints)
                    Exec("INSERT OR REPLACE INTO " + Tx.Q(schema) + ".\"__constraints\" (name, tbl, col, type, definition) VALUES ($n, $t, $c, $y, $d)",
                        new Dictionary<string, object> { ["$n"] = k.name, ["$t"] = name, ["$c"] = k.col, ["$y"] = k.type, ["$d"] = k.def });
            foreach (var ix in def.Indexes)
                Exec("CREATE " + (ix.Unique ? "UNIQUE " : "") + "INDEX " + Tx.Q(schema) + "." + Tx.Q(IndexName(name, ix.Name.Value)) + " ON " + Tx.Q(name) + " (" +
                    string.Join(", ", ix.Columns.Select(c => Tx.Q(c.Column.MultiPartIdentifier.Identifiers.Last().Value) + (c.SortOrder == SortOrder.Descending ? " DESC" : ""))) + ")");
            SchemaChanged();
        }

        void WriteTable(string schema, string name, List<ColDef> cols, List<string> pk, List<List<string>> uniques, string asName = null)
        {
            var parts = cols.Select(c => c.Sql()).ToList();
            if (pk.Count > 0) parts.Add("PRIMARY KEY (" + string.Join(", ", pk.Select(Tx.Q)) + ")");
            // SQLite lets a UNIQUE column hold any number of NULLs, while SQL Server allows a
            // single NULL per unique key.
            foreach (var u in uniques) parts.Add("UNIQUE (" + string.Join(", ", u.Select(Tx.Q)) + ")");
            string target = asName ?? name;
            Exec("CREATE " + (schema == "temp" ? "TEMP TABLE " + Tx.Q(target) : "TABLE " + Tx.Q(schema) + "." + Tx.Q(target)) + " (" + string.Join(", ", parts) + ")");
            var id = cols.FirstOrDefault(c => c.Identity);
            if (asName == null)
            {
                if (schema == "temp") Exec("CREATE TEMP TABLE IF NOT EXISTS \"__identity\" (tbl TEXT PRIMARY KEY COLLATE NOCASE, col TEXT, seed INTEGER, incr INTEGER, cur INTEGER)");
                Exec("DELETE FROM " + Tx.Q(schema) + ".\"__identity\" WHERE tbl = $t", new Dictionary<string, object> { ["$t"] = name });
                if (id != null)
                    Exec("INSERT INTO " + Tx.Q(schema) + ".\"__identity\" (tbl, col, seed, incr, cur) VALUES ($t, $c, $s, $i, $s - $i)",
                        new Dictionary<string, object> { ["$t"] = name, ["$c"] = id.Name, ["$s"] = id.Seed, ["$i"] = id.Incr });
                SchemaChanged();
                FixupTriggers(schema, name);
            }
        }

        /// <summary>SQLite triggers that give IDENTITY values and turn stored values into the column's T-SQL type.</summary>
        public void FixupTriggers(string schema, string table)
        {
            SchemaChanged();
            string pre = schema == "temp" ? "TEMP " : "";
            string q = Tx.Q(table), sq = Tx.Q(schema) + ".", cq = schema == "temp" ? "" : sq;
            foreach (var t in new[] { "__ident_", "__fixi_", "__fixu_" })
                Exec("DROP TRIGGER IF EXISTS " + sq + Tx.Q(t + table));
            var cols = TableColumns(schema, table);
            if (cols == null) return;
            var id = IdentityOf(schema, table);
            if (id != null)
            {
                string ic = Tx.Q(id.Value.col), lt = Tx.Lit(table);
                Exec("CREATE " + pre + "TRIGGER " + cq + Tx.Q("__ident_" + table) + " AFTER INSERT ON " + q + " FOR EACH ROW BEGIN " +
                     "UPDATE \"__identity\" SET cur = CASE WHEN NEW." + ic + " IS NULL THEN cur + incr WHEN (incr > 0 AND NEW." + ic + " > cur) OR (incr < 0 AND NEW." + ic + " < cur) THEN NEW." + ic + " ELSE cur END WHERE tbl = " + lt + "; " +
                     "UPDATE " + q + " SET " + ic + " = (SELECT cur FROM \"__identity\" WHERE tbl = " + lt + ") WHERE rowid = NEW.rowid AND NEW." + ic + " IS NULL; END");
            }
            var conds = new List<(string col, string cond, SqlType t)>();
            foreach (var c in cols)
            {
                string n = "NEW." + Tx.Q(c.Name);
                string cond = null;
                if (c.Type.IsDate) cond = n + " IS NOT NULL AND NOT (typeof(" + n + ") = 'text' AND length(" + n + ") = 23 AND substr(" + n + ", 5, 1) = '-' AND substr(" + n + ", 11, 1) = ' ')";
                else if (c.Type.Name == "bit") cond = "typeof(" + n + ") IN ('text','real','blob') OR (typeof(" + n + ") = 'integer' AND " + n + " NOT IN (0, 1))";
                else if (c.Type.IsInteger) cond = "typeof(" + n + ") IN ('text','real','blob')";
                else if (c.Type.IsNumeric) cond = "typeof(" + n + ") IN ('text','blob')";
                else if (c.Type.IsGuid) cond = "typeof(" + n + ") = 'blob' OR (typeof(" + n + ") = 'text' AND " + n + " <> upper(" + n + "))";
                if (cond != null) conds.Add((c.Name, cond, c.Type));
            }
            if (conds.Count == 0) return;
            string sets = string.Join(", ", conds.Select(c => Tx.Q(c.col) + " = CASE WHEN " + c.cond + " THEN tsql_convert(" + Tx.Lit(c.t.ToString()) + ", NEW." + Tx.Q(c.col) + ", NULL, NULL) ELSE " + Tx.Q(c.col) + " END"));
            string when = string.Join(" OR ", conds.Select(c => "(" + c.cond + ")"));
            string body = " BEGIN UPDATE " + q + " SET " + sets + " WHERE rowid = NEW.rowid; END";
            Exec("CREATE " + pre + "TRIGGER " + cq + Tx.Q("__fixi_" + table) + " AFTER INSERT ON " + q + " FOR EACH ROW WHEN " + when + body);
            Exec("CREATE " + pre + "TRIGGER " + cq + Tx.Q("__fixu_" + table) + " AFTER UPDATE ON " + q + " FOR EACH ROW WHEN " + when + body);
        }

        void DropTable(string schema, string table)
        {
            Exec("DROP TABLE " + Tx.Q(schema) + "." + Tx.Q(table));
            if (schema != "temp")
            {
                var p = new Dictionary<string, object> { ["$t"] = table };
                Exec("DELETE FROM " + Tx.Q(schema) + ".\"__identity\" WHERE tbl = $t", p);
                Exec("DELETE FROM " + Tx.Q(schema) + ".\"__constraints\" WHERE tbl = $t", p);
                Exec("DELETE FROM " + Tx.Q(schema) + ".\"__modules\" WHERE type = 'TR' AND parent = $t", p);
            }
            else
            {
                try { Exec("DELETE FROM temp.\"__identity\" WHERE tbl = $t", new Dictionary<string, object> { ["$t"] = table }); } catch (SqlError) { }
            }
            SchemaChanged();
        }

        /// <summary>The current column definitions of a table, read back from SQLite and the identity list.</summary>
        List<ColDef> ReadColumns(string schema, string table, out List<string> pk, out List<List<string>> uniques)
        {
            var rows = Rows("SELECT name, type, \"notnull\", dflt_value, pk FROM pragma_table_info($t, $s) ORDER BY cid", new Dictionary<string, object> { ["$t"] = table, ["$s"] = schema }, out _, out _);
            var id = IdentityOf(schema, table);
            var cols = rows.Select(r => new ColDef
            {
                Name = (string)r[0], Type = SqlType.FromDecl(r[1] as string) ?? SqlType.NVarChar(-1), NotNull = Convert.ToInt64(r[2]) != 0,
                Default = r[3] as string, Identity = id != null && id.Value.col.Equals((string)r[0], StringComparison.OrdinalIgnoreCase),
                Seed = id?.seed ?? 1, Incr = id?.incr ?? 1
            }).ToList();
            pk = rows.Where(r => Convert.ToInt64(r[4]) > 0).OrderBy(r => Convert.ToInt64(r[4])).Select(r => (string)r[0]).ToList();
            uniques = new List<List<string>>();
            var idx = Rows("SELECT name FROM pragma_index_list($t, $s) WHERE origin = 'u'", new Dictionary<string, object> { ["$t"] = table, ["$s"] = schema }, out _, out _);
            foreach (var r in idx)
                uniques.Add(Rows("SELECT name FROM pragma_index_info($i, $s) ORDER BY seqno", new Dictionary<string, object> { ["$i"] = r[0], ["$s"] = schema }, out _, out _).Select(x => (string)x[0]).ToList());
            return cols;
        }

        /// <summary>Rewrites a table with changed columns (what SQLite's ALTER TABLE can't do), keeping rows, indexes and triggers.</summary>
        void Rebuild(string schema, string table, List<ColDef> cols, List<string> pk, List<List<string>> uniques, Dictionary<string, string> copyFrom)
        {
            var idx = Rows("SELECT name, sql FROM " + Tx.Q(schema) + ".sqlite_master WHERE type = 'index' AND tbl_name = $t AND sql IS NOT NULL", new Dictionary<string, object> { ["$t"] = table }, out _, out _);
            string tmp = "__rebuild_" + NextId();
            Exec("PRAGMA legacy_alter_table = ON");
            try
            {
                WriteTable(schema, table, cols, pk, uniques, tmp);
                var targets = cols.Where(c => copyFrom.ContainsKey(c.Name)).ToList();
                if (targets.Count > 0)
                    Exec("INSERT INTO " + Tx.Q(schema) + "." + Tx.Q(tmp) + " (" + string.Join(", ", targets.Select(c => Tx.Q(c.Name))) + ") SELECT " + string.Join(", ", targets.Select(c => copyFrom[c.Name])) + " FROM " + Tx.Q(schema) + "." + Tx.Q(table));
                Exec("DROP TABLE " + Tx.Q(schema) + "." + Tx.Q(table));
                Exec("ALTER TABLE " + Tx.Q(schema) + "." + Tx.Q(tmp) + " RENAME TO " + Tx.Q(table));
            }
            finally { Exec("PRAGMA legacy_alter_table = OFF"); }
            foreach (var r in idx)
            {
                try { Exec(((string)r[1]).Replace("CREATE INDEX \"", "CREATE INDEX " + Tx.Q(schema) + ".\"").Replace("CREATE UNIQUE INDEX \"", "CREATE UNIQUE INDEX " + Tx.Q(schema) + ".\"")); }
                catch (SqlError) { }
            }
            SchemaChanged();
            FixupTriggers(schema, table);
        }

        static bool PlainLiteral(string def) =>
            def == null || System.Text.RegularExpressions.Regex.IsMatch(def, @"^\(*(-?\d+(\.\d+)?|'([^']|'')*'|NULL)\)*$", System.Text.RegularExpressions.RegexOptions.IgnoreCase);

        void AlterAdd(AlterTableAddTableElementStatement add, Scope sc)
        {
            var (schema, table) = TableOf(add.SchemaObjectName);
            if (TableColumns(schema, table) == null) throw new SqlError(4902, 16, "Cannot find the object \"" + table + "\" because it does not exist or you do not have permissions.");
            var constraints = new List<(string name, string type, string col, string def)>();
            foreach (var c in add.Definition.ColumnDefinitions)
            {
                var pk = new List<string>(); var uq = new List<List<string>>();
                var d = ColumnDef(c, table, constraints, pk, uq);
                if (TableColumns(schema, table).Any(x => x.Name.Equals(d.Name, StringComparison.OrdinalIgnoreCase)))
                    throw new SqlError(2705, 16, "Column names in each table must be unique. Column name '" + d.Name + "' in table '" + table + "' is specified more than once.");
                bool withValues = c.DefaultConstraint?.WithValues == true || c.Constraints.OfType<DefaultConstraintDefinition>().Any(x => x.WithValues);
                long rows = Convert.ToInt64(Scalar("SELECT count(*) FROM " + Tx.Q(schema) + "." + Tx.Q(table)));
                if (d.NotNull && d.Default == null && !d.Identity && rows > 0)
                    throw new SqlError(4901, 16, "ALTER TABLE only allows columns to be added that can contain nulls, or have a DEFAULT definition specified, or the column being added is an identity or timestamp column, or alternatively if none of the previous conditions are satisfied the table must be empty to allow addition of this column. Column '" + d.Name + "' cannot be added to non-empty table '" + table + "' because it does not satisfy these conditions.");
                if (!d.Identity && pk.Count == 0 && uq.Count == 0 && PlainLiteral(d.Default) && !(d.NotNull && d.Default == null))
                {
                    string dflt = d.Default;
                    var def2 = new ColDef { Name = d.Name, Type = d.Type, NotNull = d.NotNull, Default = dflt == null ? null : dflt.Trim('(', ')') == "" ? dflt : TrimParens(dflt) };
                    Exec("ALTER TABLE " + Tx.Q(schema) + "." + Tx.Q(table) + " ADD COLUMN " + def2.Sql());
                }
                else
                {
                    var cols = ReadColumns(schema, table, out var pk0, out var uq0);
                    var copy = cols.ToDictionary(x => x.Name, x => Tx.Q(x.Name), StringComparer.OrdinalIgnoreCase);
                    cols.Add(d);
                    pk0.AddRange(pk); uq0.AddRange(uq);
                    if (d.Identity)
                    {
                        Exec("DELETE FROM " + Tx.Q(schema) + ".\"__identity\" WHERE tbl = $t", new Dictionary<string, object> { ["$t"] = table });
                        Exec("INSERT INTO " + Tx.Q(schema) + ".\"__identity\" (tbl, col, seed, incr, cur) VALUES ($t, $c, $s, $i, $s - $i)",
                            new Dictionary<string, object> { ["$t"] = table, ["$c"] = d.Name, ["$s"] = d.Seed, ["$i"] = d.Incr });
                        SchemaChanged();
                        // Existing rows are numbered from their SQLite rowid, so rowid gaps left
                        // by deleted rows become gaps in the identity values (rowids 1, 2, 5 with
                        // seed 1 and increment 1 give 1, 2, 5); SQL Server numbers existing rows
                        // consecutively from the seed.
                        copy[d.Name] = "(" + d.Seed + " + (rowid - 1) * " + d.Incr + ")";
                    }
                    Rebuild(schema, table, cols, pk0, uq0, copy);
                    if (d.Identity)
                        Exec("UPDATE " + Tx.Q(schema) + ".\"__identity\" SET cur = coalesce((SELECT max(" + Tx.Q(d.Name) + ") FROM " + Tx.Q(schema) + "." + Tx.Q(table) + "), seed - incr) WHERE tbl = $t", new Dictionary<string, object> { ["$t"] = table });
                }
                if (d.Default != null && !d.NotNull && !withValues && rows > 0)
                    Exec("UPDATE " + Tx.Q(schema) + "." + Tx.Q(table) + " SET " + Tx.Q(d.Name) + " = NULL");
                SchemaChanged();
                FixupTriggers(schema, table);
            }
            foreach (var tc in add.Definition.TableConstraints)
            {
                switch (tc)
                {
                    case UniqueConstraintDefinition u:
                        {
                            var names = u.Columns.Select(c => c.Column.MultiPartIdentifier.Identifiers.Last().Value).ToList();
                            string cname = u.ConstraintIdentifier?.Value ?? (u.IsPrimaryKey ? "PK__" : "UQ__") + table;
                            // A primary key added here becomes only a unique index: its columns
                            // stay nullable, NULL keys are accepted and a table that already has a
                            // key can get a second, whereas SQL Server requires NOT NULL key
                            // columns and allows one primary key per table.
                            Exec("CREATE UNIQUE INDEX " + Tx.Q(schema) + "." + Tx.Q(IndexName(table, cname)) + " ON " + Tx.Q(table) + " (" + string.Join(", ", names.Select(Tx.Q)) + ")");
                            constraints.Add((cname, u.IsPrimaryKey ? "PK" : "UQ", string.Join(",", names), null));
                            break;
                        }
                    case DefaultConstraintDefinition df:
                        {
                            var cols = ReadColumns(schema, table, out var pk0, out var uq0);
                            var c = cols.FirstOrDefault(x => x.Name.Equals(df.Column.Value, StringComparison.OrdinalIgnoreCase))
                                ?? throw new SqlError(1752, 16, "Column '" + df.Column.Value + "' in table '" + table + "' is invalid for creating a default constraint.");
                            c.Default = DefaultSql(df.Expression);
                            Rebuild(schema, table, cols, pk0, uq0, cols.ToDictionary(x => x.Name, x => Tx.Q(x.Name), StringComparer.OrdinalIgnoreCase));
                            constraints.Add((df.ConstraintIdentifier?.Value ?? "DF__" + table + "__" + c.Name, "D", c.Name, c.Default));
                            break;
                        }
                    case CheckConstraintDefinition ck: constraints.Add((ck.ConstraintIdentifier?.Value ?? "CK__" + table, "C", null, null)); break;
                    case ForeignKeyConstraintDefinition fk: constraints.Add((fk.ConstraintIdentifier?.Value ?? "FK__" + table, "F", null, null)); break;
                }
            }
            if (schema != "temp")
                foreach (var k in constraints)
                    Exec("INSERT OR REPLACE INTO " + Tx.Q(schema) + ".\"__constraints\" (name, tbl, col, type, definition) VALUES ($n, $t, $c, $y, $d)",
                        new Dictionary<string, object> { ["$n"] = k.name, ["$t"] = table, ["$c"] = k.col, ["$y"] = k.type, ["$d"] = k.def });
            SchemaChanged();
        }

        static string TrimParens(string s)
        {
            while (s.StartsWith("(") && s.EndsWith(")")) s = s.Substring(1, s.Length - 2);
            return s;
        }

        void AlterColumn(AlterTableAlterColumnStatement alt)
        {
            var (schema, table) = TableOf(alt.SchemaObjectName);
            if (TableColumns(schema, table) == null) throw new SqlError(4902, 16, "Cannot find the object \"" + table + "\" because it does not exist or you do not have permissions.");
            if (alt.AlterTableAlterColumnOption != AlterTableAlterColumnOption.NoOptionDefined && alt.AlterTableAlterColumnOption != AlterTableAlterColumnOption.Null && alt.AlterTableAlterColumnOption != AlterTableAlterColumnOption.NotNull)
                throw SqlError.Unsupported("ALTER COLUMN " + alt.AlterTableAlterColumnOption);
            var cols = ReadColumns(schema, table, out var pk, out var uq);
            var c = cols.FirstOrDefault(x => x.Name.Equals(alt.ColumnIdentifier.Value, StringComparison.OrdinalIgnoreCase))
                ?? throw new SqlError(4924, 16, "ALTER TABLE ALTER COLUMN failed because column '" + alt.ColumnIdentifier.Value + "' does not exist in table '" + table + "'.");
            if (alt.DataType != null) c.Type = Tx.TypeOf(alt.DataType);
            c.NotNull = alt.AlterTableAlterColumnOption == AlterTableAlterColumnOption.NotNull;
            var copy = cols.ToDictionary(x => x.Name, x => Tx.Q(x.Name), StringComparer.OrdinalIgnoreCase);
            copy[c.Name] = "tsql_convert(" + Tx.Lit(c.Type.ToString()) + ", " + Tx.Q(c.Name) + ", NULL, NULL)";
            Rebuild(schema, table, cols, pk, uq, copy);
        }

        void AlterDrop(AlterTableDropTableElementStatement drop)
        {
            var (schema, table) = TableOf(drop.SchemaObjectName);
            if (TableColumns(schema, table) == null) throw new SqlError(4902, 16, "Cannot find the object \"" + table + "\" because it does not exist or you do not have permissions.");
            foreach (var el in drop.AlterTableDropTableElements)
            {
                string name = el.Name.Value;
                var p = new Dictionary<string, object> { ["$n"] = name, ["$t"] = table };
                switch (el.TableElementType)
                {
                    case TableElementType.Column:
                        {
                            var cols = ReadColumns(schema, table, out var pk, out var uq);
                            var c = cols.FirstOrDefault(x => x.Name.Equals(name, StringComparison.OrdinalIgnoreCase));
                            if (c == null) { if (el.IsIfExists) continue; throw new SqlError(4924, 16, "ALTER TABLE DROP COLUMN failed because column '" + name + "' does not exist in table '" + table + "'."); }
                            var dep = Scalar("SELECT name FROM " + Tx.Q(schema) + ".\"__constraints\" WHERE tbl = $t AND col = $n AND type = 'D'", p) as string;
                            if (dep != null) throw new SqlError(5074, 16, "The object '" + dep + "' is dependent on column '" + name + "'.");
                            cols.Remove(c);
                            // Key and unique columns are silently taken out of their keys; SQL
                            // Server refuses to drop a column that a PRIMARY KEY or UNIQUE
                            // constraint depends on.
                            pk.RemoveAll(x => x.Equals(name, StringComparison.OrdinalIgnoreCase));
                            uq.RemoveAll(u => u.Contains(name, StringComparer.OrdinalIgnoreCase));
                            var idx = Rows("SELECT m.name FROM " + Tx.Q(schema) + ".sqlite_master m WHERE m.type = 'index' AND m.tbl_name = $t AND m.sql IS NOT NULL AND EXISTS (SELECT 1 FROM pragma_index_info(m.name, " + Tx.Lit(schema) + ") i WHERE i.name = $n COLLATE NOCASE)", p, out _, out _);
                            if (idx.Count > 0) throw new SqlError(5074, 16, "The index '" + ((string)idx[0][0]).Substring(table.Length + 1) + "' is dependent on column '" + name + "'.");
                            if (c.Identity) Exec("DELETE FROM " + Tx.Q(schema) + ".\"__identity\" WHERE tbl = $t", p);
                            Rebuild(schema, table, cols, pk, uq, cols.ToDictionary(x => x.Name, x => Tx.Q(x.Name), StringComparer.OrdinalIgnoreCase));
                            break;
                        }
                    case TableElementType.Constraint:
                    case TableElementType.NotSpecified:
                        {
                            var rows = Rows("SELECT type, col FROM " + Tx.Q(schema) + ".\"__constraints\" WHERE name = $n AND tbl = $t", p, out _, out _);
                            if (rows.Count == 0)
                            {
                                if (el.IsIfExists) continue;
                                throw new SqlError(3728, 16, "'" + name + "' is not a constraint.");
                            }
                            string type = (string)rows[0][0];
                            if (type == "D")
                            {
                                var cols = ReadColumns(schema, table, out var pk, out var uq);
                                var c = cols.FirstOrDefault(x => x.Name.Equals(rows[0][1] as string, StringComparison.OrdinalIgnoreCase));
                                if (c != null) { c.Default = null; Rebuild(schema, table, cols, pk, uq, cols.ToDictionary(x => x.Name, x => Tx.Q(x.Name), StringComparer.OrdinalIgnoreCase)); }
                            }
                            else if (type is "PK" or "UQ")
                            {
                                Exec("DROP INDEX IF EXISTS " + Tx.Q(schema) + "." + Tx.Q(IndexName(table, name)));
                                var cols = ReadColumns(schema, table, out var pk, out var uq);
                                var keyCols = ((rows[0][1] as string) ?? "").Split(',').Where(x => x.Length > 0).ToList();
                                bool inTable = type == "PK" ? pk.Count > 0 && pk.SequenceEqual(keyCols, StringComparer.OrdinalIgnoreCase) : uq.Any(u => u.SequenceEqual(keyCols, StringComparer.OrdinalIgnoreCase));
                                if (inTable)
                                {
                                    if (type == "PK") pk.Clear(); else uq.RemoveAll(u => u.SequenceEqual(keyCols, StringComparer.OrdinalIgnoreCase));
                                    Rebuild(schema, table, cols, pk, uq, cols.ToDictionary(x => x.Name, x => Tx.Q(x.Name), StringComparer.OrdinalIgnoreCase));
                                }
                            }
                            Exec("DELETE FROM " + Tx.Q(schema) + ".\"__constraints\" WHERE name = $n", p);
                            break;
                        }
                    case TableElementType.Index:
                        Exec("DROP INDEX " + Tx.Q(schema) + "." + Tx.Q(IndexName(table, name)));
                        break;
                    default: throw SqlError.Unsupported("DROP " + el.TableElementType);
                }
            }
            SchemaChanged();
        }

        // ---------------- system procedures ----------------
        void Rename(List<ArgVal> args)
        {
            if (args.Count < 2) throw new SqlError(201, 16, "Procedure or function 'sp_rename' expects parameter '@newname', which was not supplied.");
            string obj = SqlType.ToText(args[0].Value), newName = SqlType.ToText(args[1].Value);
            string kind = args.Count > 2 ? SqlType.ToText(args[2].Value)?.ToUpperInvariant() : null;
            if (kind == "COLUMN")
            {
                int dot = obj.LastIndexOf('.');
                var (schema, table) = SplitName(obj.Substring(0, dot));
                string col = obj.Substring(dot + 1).Trim('[', ']');
                if (TableColumns(schema, table)?.Any(c => c.Name.Equals(col, StringComparison.OrdinalIgnoreCase)) != true)
                    throw new SqlError(15248, 11, "Either the parameter @objname is ambiguous or the claimed @objtype (COLUMN) is wrong.");
                foreach (var t in new[] { "__fixi_", "__fixu_", "__ident_" }) Exec("DROP TRIGGER IF EXISTS " + Tx.Q(schema) + "." + Tx.Q(t + table));
                Exec("ALTER TABLE " + Tx.Q(schema) + "." + Tx.Q(table) + " RENAME COLUMN " + Tx.Q(col) + " TO " + Tx.Q(newName));
                var p = new Dictionary<string, object> { ["$t"] = table, ["$c"] = col, ["$n"] = newName };
                Exec("UPDATE " + Tx.Q(schema) + ".\"__identity\" SET col = $n WHERE tbl = $t AND col = $c COLLATE NOCASE", p);
                Exec("UPDATE " + Tx.Q(schema) + ".\"__constraints\" SET col = $n WHERE tbl = $t AND col = $c", p);
                SchemaChanged();
                FixupTriggers(schema, table);
            }
            else if (kind == null || kind == "OBJECT")
            {
                // Only tables and named constraints can be renamed as OBJECT here; a view,
                // procedure, function or trigger ends in error 15248, while SQL Server renames
                // those too and prints a caution that the change can break scripts.
                var (schema, name) = SplitName(obj);
                var p = new Dictionary<string, object> { ["$o"] = name, ["$n"] = newName };
                if (TableColumns(schema, name) != null && !IsView(schema, name))
                {
                    foreach (var t in new[] { "__fixi_", "__fixu_", "__ident_" }) Exec("DROP TRIGGER IF EXISTS " + Tx.Q(schema) + "." + Tx.Q(t + name));
                    Exec("ALTER TABLE " + Tx.Q(schema) + "." + Tx.Q(name) + " RENAME TO " + Tx.Q(newName));
                    Exec("UPDATE " + Tx.Q(schema) + ".\"__identity\" SET tbl = $n WHERE tbl = $o", p);
                    Exec("UPDATE " + Tx.Q(schema) + ".\"__constraints\" SET tbl = $n WHERE tbl = $o", p);
                    Exec("UPDATE " + Tx.Q(schema) + ".\"__modules\" SET parent = $n WHERE parent = $o", p);
                    SchemaChanged();
                    FixupTriggers(schema, newName);
                }
                else if (Exec("UPDATE " + Tx.Q(schema) + ".\"__constraints\" SET name = $n WHERE name = $o", p) == 0)
                    throw new SqlError(15248, 11, "Either the parameter @objname is ambiguous or the claimed @objtype (OBJECT) is wrong.");
                SchemaChanged();
            }
            else throw SqlError.Unsupported("sp_rename " + kind);
        }

        void HelpText(List<ArgVal> args, Scope sc)
        {
            var (schema, name) = SplitName(SqlType.ToText(args[0].Value));
            var m = schema == null ? null : FindModuleIn(schema, name);
            if (m == null) throw new SqlError(15009, 16, "The object '" + name + "' does not exist in database '" + Database + "' or is invalid for this operation.");
            // Lines are sent whole; SQL Server's sp_helptext breaks lines longer than 255
            // characters to fit its nvarchar(255) Text column.
            var lines = m.Definition.Replace("\r\n", "\n").Split('\n').Select(l => new object[] { l + "\r\n" }).ToList();
            SendRows(sc, new List<ResultColumn> { new ResultColumn("Text", SqlType.NVarChar(255)) }, lines);
        }
    }
}
