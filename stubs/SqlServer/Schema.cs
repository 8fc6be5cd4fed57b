// Stands in for Microsoft SQL Server's catalog: what tables, columns, modules (procedures, functions,
// triggers, views), identity columns and constraints a database holds, and the object ids, OBJECT_ID,
// OBJECTPROPERTY, COL_LENGTH look-ups that name them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Microsoft.Data.Sqlite;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServer
{
    class Module
    {
        public string Name, Type, Parent, Definition, Schema; public bool Disabled;
    }

    partial class Session
    {
        static int ddlVersion;
        int cacheVersion = -1;
        readonly Dictionary<string, List<Col>> colCache = new Dictionary<string, List<Col>>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<string, Module> moduleCache = new Dictionary<string, Module>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<string, (string, long, long)?> identCache = new Dictionary<string, (string, long, long)?>(StringComparer.OrdinalIgnoreCase);
        static readonly System.Collections.Concurrent.ConcurrentDictionary<string, TSqlStatement> parsed = new System.Collections.Concurrent.ConcurrentDictionary<string, TSqlStatement>();

        public void SchemaChanged() { Interlocked.Increment(ref ddlVersion); CheckCache(); }

        void CheckCache()
        {
            int v = Volatile.Read(ref ddlVersion);
            if (v != cacheVersion) { colCache.Clear(); moduleCache.Clear(); identCache.Clear(); cacheVersion = v; }
        }

        string CacheKey(string schema, string name) => (schema == "main" ? Database : schema) + "|" + name;

        /// <summary>The columns of a table or view with their T-SQL types; null when it doesn't exist.</summary>
        public List<Col> TableColumns(string schema, string table)
        {
            CheckCache();
            string key = CacheKey(schema, table);
            if (colCache.TryGetValue(key, out var cols)) return cols;
            var rows = Rows("SELECT name, type FROM pragma_table_info($t, $s)", new Dictionary<string, object> { ["$t"] = table, ["$s"] = schema }, out _, out _);
            cols = rows.Count == 0 ? null : rows.Select(r => new Col((string)r[0], SqlType.FromDecl(r[1] as string) ?? SqlType.NVarChar(-1))).ToList();
            if (cols != null && table.StartsWith("__")) cols = cols.ToList();
            colCache[key] = cols;
            return cols;
        }

        readonly Dictionary<string, List<object[]>> infoCache = new Dictionary<string, List<object[]>>(StringComparer.OrdinalIgnoreCase);

        /// <summary>Whether a table's column takes no nulls, is (part of) its primary key, is its identity.</summary>
        public (bool notNull, bool key, bool identity) ColumnInfo(string schema, string table, string col)
        {
            CheckCache();
            if (cacheVersion != infoVersion) { infoCache.Clear(); infoVersion = cacheVersion; }
            string k = CacheKey(schema, table);
            if (!infoCache.TryGetValue(k, out var rows))
                infoCache[k] = rows = Rows("SELECT name, \"notnull\", pk FROM pragma_table_info($t, $s)", new Dictionary<string, object> { ["$t"] = table, ["$s"] = schema }, out _, out _);
            var r = rows.FirstOrDefault(x => ((string)x[0]).Equals(col, StringComparison.OrdinalIgnoreCase));
            if (r == null) return (false, false, false);
            var id = IdentityOf(schema, table);
            bool ident = id != null && id.Value.col.Equals(col, StringComparison.OrdinalIgnoreCase);
            return (Convert.ToInt64(r[1]) != 0 || ident, Convert.ToInt64(r[2]) > 0, ident);
        }
        int infoVersion = -1;

        public bool ObjectExists(string schema, string name)
        {
            var r = Scalar("SELECT count(*) FROM " + Tx.Q(schema) + ".sqlite_master WHERE type IN ('table','view') AND name = $n COLLATE NOCASE", new Dictionary<string, object> { ["$n"] = name });
            return Convert.ToInt64(r) > 0;
        }

        public bool IsView(string schema, string name)
        {
            var r = Scalar("SELECT count(*) FROM " + Tx.Q(schema) + ".sqlite_master WHERE type = 'view' AND name = $n COLLATE NOCASE", new Dictionary<string, object> { ["$n"] = name });
            return Convert.ToInt64(r) > 0;
        }

        public (string col, long seed, long incr)? IdentityOf(string schema, string table)
        {
            CheckCache();
            string key = CacheKey(schema, table);
            if (identCache.TryGetValue(key, out var r)) return r;
            r = null;
            if (schema != "temp" || Convert.ToInt64(Scalar("SELECT count(*) FROM temp.sqlite_master WHERE name = '__identity'")) > 0)
            {
                var rows = Rows("SELECT col, seed, incr FROM " + Tx.Q(schema) + ".\"__identity\" WHERE tbl = $t", new Dictionary<string, object> { ["$t"] = table }, out _, out _);
                if (rows.Count > 0) r = ((string)rows[0][0], Convert.ToInt64(rows[0][1]), Convert.ToInt64(rows[0][2]));
            }
            identCache[key] = r;
            return r;
        }

        public object IdentCurrent(string name)
        {
            var (schema, table) = SplitName(name);
            if (schema == null) return null;
            return Scalar("SELECT cur FROM " + Tx.Q(schema) + ".\"__identity\" WHERE tbl = $t", new Dictionary<string, object> { ["$t"] = table });
        }

        /// <summary>Splits 'db.dbo.name', '[dbo].[name]', 'tempdb..#t' into a SQLite schema and a name.</summary>
        public (string schema, string name) SplitName(string full)
        {
            if (full == null) return (null, null);
            var parts = new List<string>();
            var cur = new System.Text.StringBuilder();
            bool br = false;
            foreach (char ch in full.Trim())
            {
                if (ch == '[' && !br) { br = true; continue; }
                if (ch == ']' && br) { br = false; continue; }
                if (ch == '.' && !br) { parts.Add(cur.ToString()); cur.Clear(); continue; }
                cur.Append(ch);
            }
            parts.Add(cur.ToString());
            string name = parts.Last().Trim('"');
            // The schema part of a three-part name is never read, so 'db.other.t' finds the same
            // object as 'db.dbo.t'; SQL Server resolves the schema too.
            string db = parts.Count >= 3 ? parts[parts.Count - 3] : null;
            if (name.StartsWith("#")) return ("temp", name);
            try { return (SchemaFor(string.IsNullOrEmpty(db) ? null : db), name); }
            catch (SqlError) { return (null, name); }
        }

        // ---------------- modules ----------------
        public Module FindModule(string target, string name, out string schema)
        {
            string db = null;
            if (target != null)
            {
                var parts = target.Split('.');
                if (parts.Length >= 2) db = parts[parts.Length - 2];
            }
            schema = SchemaFor(string.IsNullOrEmpty(db) ? null : db);
            return FindModuleIn(schema, name);
        }

        public Module FindModuleIn(string schema, string name)
        {
            CheckCache();
            string key = CacheKey(schema, name);
            if (moduleCache.TryGetValue(key, out var m)) return m;
            m = null;
            if (schema != "temp")
            {
                var rows = Rows("SELECT name, type, parent, definition, disabled FROM " + Tx.Q(schema) + ".\"__modules\" WHERE name = $n", new Dictionary<string, object> { ["$n"] = name }, out _, out _);
                if (rows.Count > 0)
                    m = new Module { Name = (string)rows[0][0], Type = (string)rows[0][1], Parent = rows[0][2] as string, Definition = (string)rows[0][3], Disabled = Convert.ToInt64(rows[0][4] ?? 0L) != 0, Schema = schema };
            }
            moduleCache[key] = m;
            return m;
        }

        public TSqlStatement ParseModule(Module m)
        {
            return parsed.GetOrAdd(m.Definition, d =>
            {
                var s = Parse(d);
                return s.Batches[0].Statements[0];
            });
        }

        List<Module> TriggersFor(string schema, string table, string action)
        {
            var rows = Rows("SELECT name FROM " + Tx.Q(schema) + ".\"__modules\" WHERE type = 'TR' AND parent = $t AND disabled = 0 ORDER BY crdate, rowid", new Dictionary<string, object> { ["$t"] = table }, out _, out _);
            var list = new List<Module>();
            foreach (var r in rows)
            {
                var m = FindModuleIn(schema, (string)r[0]);
                if (m == null) continue;
                var t = (TriggerStatementBody)ParseModule(m);
                if (t.TriggerActions.Any(a => a.TriggerActionType.ToString().Equals(action, StringComparison.OrdinalIgnoreCase))) list.Add(m);
            }
            return list;
        }

        // ---------------- look-up functions ----------------
        string Kind(string schema, string name)
        {
            if (name == null) return null;
            var k = Scalar("SELECT CASE type WHEN 'table' THEN 'U' ELSE 'V' END FROM " + Tx.Q(schema) + ".sqlite_master WHERE type IN ('table','view') AND name = $n COLLATE NOCASE AND name NOT LIKE '\\_\\_%' ESCAPE '\\'",
                new Dictionary<string, object> { ["$n"] = name }) as string;
            if (k != null || schema == "temp") return k;
            k = Scalar("SELECT type FROM " + Tx.Q(schema) + ".\"__modules\" WHERE name = $n", new Dictionary<string, object> { ["$n"] = name }) as string;
            if (k != null) return k;
            return Scalar("SELECT type FROM " + Tx.Q(schema) + ".\"__constraints\" WHERE name = $n", new Dictionary<string, object> { ["$n"] = name }) as string;
        }

        object ObjectIdOf(string full)
        {
            var (schema, name) = SplitName(full);
            if (schema == null || Kind(schema, name) == null) return null;
            return Catalogs.ObjectId(name);
        }

        string NameOfId(long id, out string kind)
        {
            kind = null;
            var rows = Rows("SELECT name, CASE type WHEN 'table' THEN 'U' ELSE 'V' END FROM main.sqlite_master WHERE type IN ('table','view') UNION ALL SELECT name, type FROM main.\"__modules\" UNION ALL SELECT name, type FROM main.\"__constraints\" UNION ALL SELECT name, 'U' FROM temp.sqlite_master WHERE type = 'table'", null, out _, out _);
            foreach (var r in rows)
                if (Catalogs.ObjectId((string)r[0]) == id) { kind = (string)r[1]; return (string)r[0]; }
            return null;
        }

        object ObjectNameOf(long id) => NameOfId(id, out _);

        object ObjectProperty(object id, string prop)
        {
            if (id == null) return null;
            string name = NameOfId(Convert.ToInt64(id), out var kind);
            if (name == null) return null;
            switch (prop.ToLowerInvariant())
            {
                case "isusertable": case "istable": return kind == "U" ? 1L : 0L;
                case "isview": return kind == "V" ? 1L : 0L;
                case "isprocedure": return kind == "P" ? 1L : 0L;
                case "istrigger": return kind == "TR" ? 1L : 0L;
                case "isscalarfunction": return kind == "FN" ? 1L : 0L;
                case "istablefunction": return kind is "TF" or "IF" ? 1L : 0L;
                case "isinlinefunction": return kind == "IF" ? 1L : 0L;
                case "isprimarykey": return kind == "PK" ? 1L : 0L;
                case "isdefaultcnst": return kind == "D" ? 1L : 0L;
                case "isforeignkey": return kind == "F" ? 1L : 0L;
                case "ischeckcnst": return kind == "C" ? 1L : 0L;
                case "isuniquecnst": return kind == "UQ" ? 1L : 0L;
                case "isconstraint": return kind is "PK" or "D" or "F" or "C" or "UQ" ? 1L : 0L;
                case "ismsshipped": case "isencrypted": return 0L;
                case "execistriggerdisabled":
                    return kind == "TR" ? (FindModuleIn("main", name)?.Disabled == true ? 1L : 0L) : null;
                // OwnerId and SchemaId give 1 for every object here, while SQL Server gives the
                // ids of the owning principal and schema, which differ outside dbo.
                case "ownerid": case "schemaid": return 1L;
            }
            return null;
        }

        object ColumnProperty(object id, string col, string prop)
        {
            if (id == null) return null;
            string name = NameOfId(Convert.ToInt64(id), out var kind);
            if (name == null) return null;
            string schema = TableColumns("main", name) != null ? "main" : "temp";
            var c = TableColumns(schema, name)?.FirstOrDefault(x => x.Name.Equals(col, StringComparison.OrdinalIgnoreCase));
            if (c == null) return null;
            switch (prop.ToLowerInvariant())
            {
                case "isidentity": return IdentityOf(schema, name)?.col.Equals(col, StringComparison.OrdinalIgnoreCase) == true ? 1L : 0L;
                case "allowsnull":
                    return Convert.ToInt64(Scalar("SELECT \"notnull\" FROM pragma_table_info($t, $s) WHERE name = $c COLLATE NOCASE",
                        new Dictionary<string, object> { ["$t"] = name, ["$s"] = schema, ["$c"] = col })) == 0 ? 1L : 0L;
                case "precision": return (long)(c.Type.IsString ? c.Type.Length : c.Type.Precision);
                case "scale": return (long)c.Type.Scale;
                // This always gives 0, where SQL Server gives 1 for a computed column.
                case "iscomputed": return 0L;
            }
            return null;
        }

        object ColLength(string table, string col)
        {
            var (schema, name) = SplitName(table);
            if (schema == null) return null;
            var c = TableColumns(schema, name)?.FirstOrDefault(x => x.Name.Equals(col, StringComparison.OrdinalIgnoreCase));
            return c == null ? null : (object)(long)c.Type.ByteLength;
        }
    }
}
