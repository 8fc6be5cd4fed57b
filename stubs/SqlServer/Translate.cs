// Stands in for Microsoft SQL Server's query language: turns T-SQL queries and expressions (parsed by
// ScriptDom) into SQLite SQL with the same meaning, and works out the T-SQL type of each result column.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServer
{
    class Col
    {
        public string Name; public SqlType Type;
        public string BaseSchema, BaseTable, BaseColumn;   // where a plain column comes from (browse mode)
        public Col(string n, SqlType t) { Name = n; Type = t; }
    }

    partial class Source
    {
        public string Alias;          // lower-case name the query refers to it by
        public List<Col> Cols;        // null when unknown
        public string Table;          // the real table (for UPDATE/DELETE targets)
        public string SqlName;        // what the SQLite text names it by
    }

    class Env
    {
        public List<Source> Sources = new List<Source>();
        public Env Outer;
    }

    /// <summary>Translates one statement's T-SQL into SQLite text; collects the variables it binds.</summary>
    partial class Tx
    {
        readonly Session S;
        readonly Scope Sc;
        public readonly Dictionary<string, object> Params = new Dictionary<string, object>();
        Env env;
        readonly Dictionary<string, List<Col>> ctes = new Dictionary<string, List<Col>>(StringComparer.OrdinalIgnoreCase);
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        public Tx(Session s, Scope sc) { S = s; Sc = sc; }

        public static string Q(string name) => "\"" + name.Replace("\"", "\"\"") + "\"";
        public static string Lit(string s) => s == null ? "NULL" : "'" + s.Replace("'", "''") + "'";

        public string Param(object value)
        {
            string n = "@p" + Params.Count;
            Params[n] = value;
            return n;
        }

        public static string LitValue(object v)
        {
            switch (v)
            {
                case null: return "NULL";
                case long l: return l.ToString(Inv);
                case double d: return d.ToString("R", Inv);
                case string s: return Lit(s);
                case byte[] b: return "X'" + Convert.ToHexString(b) + "'";
            }
            return Lit(Convert.ToString(v, Inv));
        }

        void Push() { env = new Env { Outer = env }; }
        void Pop() { env = env.Outer; }

        // ---------------- names ----------------
        public static string Name(Identifier id) => id?.Value;

        static readonly HashSet<string> SysTables = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        { "sysobjects", "syscolumns", "sysindexes", "systypes", "sysdatabases", "syscomments", "sysusers", "sysconstraints", "backupset" };

        /// <summary>Resolves a table name to its SQLite text and columns.</summary>
        public Source Table(SchemaObjectName so, Identifier alias)
        {
            string baseName = so.BaseIdentifier.Value, schema = so.SchemaIdentifier?.Value, db = so.DatabaseIdentifier?.Value;
            var src = new Source { Alias = (alias?.Value ?? baseName).ToLowerInvariant(), Table = baseName };
            if (baseName.StartsWith("#"))
            {
                src.SqlName = "temp." + Q(baseName);
                src.Cols = S.TableColumns("temp", baseName);
                return src;
            }
            if (db == null && schema == null && ctes.TryGetValue(baseName, out var cc))
            {
                src.SqlName = Q(baseName); src.Cols = cc; src.Table = null; return src;
            }
            if (db == null && schema == null && Sc.TableMap != null && Sc.TableMap.TryGetValue(baseName, out var mapped))
            {
                src.SqlName = mapped.Sql; src.Cols = mapped.Cols; src.Table = null; return src;
            }
            if ((schema != null && (schema.Equals("INFORMATION_SCHEMA", StringComparison.OrdinalIgnoreCase) || schema.Equals("sys", StringComparison.OrdinalIgnoreCase)))
                || SysTables.Contains(baseName))
            {
                var view = SystemViews.Get(S, db, schema, baseName);
                if (view != null)
                {
                    src.SqlName = "(" + view.Sql + ")"; src.Cols = view.Cols; src.Table = null; src.IsView = true;
                    return src;
                }
            }
            string sch = S.SchemaFor(db);
            src.Schema = sch;
            src.SqlName = sch == "main" ? Q(baseName) : Q(sch) + "." + Q(baseName);
            src.Cols = S.TableColumns(sch, baseName);
            if (src.Cols == null && !S.ObjectExists(sch, baseName))
                throw new SqlError(208, 16, "Invalid object name '" + (db != null ? db + "." : "") + (schema != null ? schema + "." : "") + baseName + "'.");
            return src;
        }

        // ---------------- queries ----------------
        public List<Col> LastCols;

        public string Select(SelectStatement st, out List<Col> cols)
        {
            var sb = new StringBuilder();
            if (st.WithCtesAndXmlNamespaces != null) sb.Append(Ctes(st.WithCtesAndXmlNamespaces));
            if (st.ComputeClauses != null && st.ComputeClauses.Count > 0) throw SqlError.Unsupported("COMPUTE");
            sb.Append(Query(st.QueryExpression, out cols));
            return sb.ToString();
        }

        public string Ctes(WithCtesAndXmlNamespaces w)
        {
            var sb = new StringBuilder("WITH ");
            bool first = true;
            foreach (var cte in w.CommonTableExpressions)
            {
                if (!first) sb.Append(", ");
                first = false;
                string name = cte.ExpressionName.Value;
                // a recursive CTE sees itself with the columns of its first branch
                if (cte.QueryExpression is BinaryQueryExpression bq)
                {
                    var saveEnv = env; env = null;
                    try { Query(First(bq), out var c0); ctes[name] = Rename(c0, cte.Columns); } catch (SqlError) { }
                    env = saveEnv;
                }
                var save = env; env = null;
                string q = Query(cte.QueryExpression, out var cols);
                env = save;
                cols = Rename(cols, cte.Columns);
                ctes[name] = cols;
                sb.Append(Q(name));
                if (cte.Columns.Count > 0) sb.Append("(" + string.Join(", ", cte.Columns.Select(c => Q(c.Value))) + ")");
                sb.Append(" AS (").Append(q).Append(")");
            }
            if (w.CommonTableExpressions.Any(c => c.QueryExpression is BinaryQueryExpression)) sb.Insert(5, "RECURSIVE ");
            return sb.Append(' ').ToString();
        }

        static QueryExpression First(BinaryQueryExpression b) => b.FirstQueryExpression is BinaryQueryExpression bb ? First(bb) : b.FirstQueryExpression;

        static List<Col> Rename(List<Col> cols, IList<Identifier> names)
        {
            if (names == null || names.Count == 0) return cols;
            return cols.Select((c, i) => new Col(i < names.Count ? names[i].Value : c.Name, c.Type)).ToList();
        }

        public string Query(QueryExpression q, out List<Col> cols)
        {
            switch (q)
            {
                case QuerySpecification qs: return Spec(qs, out cols);
                case QueryParenthesisExpression qp:
                    {
                        string inner = Query(qp.QueryExpression, out cols);
                        string s = "SELECT * FROM (" + inner + ")";
                        return s + OrderAndLimit(qp, cols, null);
                    }
                case BinaryQueryExpression bq:
                    {
                        string a = Query(bq.FirstQueryExpression, out cols);
                        string b = Query(bq.SecondQueryExpression, out var cols2);
                        for (int i = 0; i < cols.Count && i < cols2.Count; i++)
                            cols[i] = new Col(cols[i].Name, Wider(cols[i].Type, cols2[i].Type));
                        string op = bq.BinaryQueryExpressionType switch
                        {
                            BinaryQueryExpressionType.Union => bq.All ? " UNION ALL " : " UNION ",
                            BinaryQueryExpressionType.Except => " EXCEPT ",
                            _ => " INTERSECT "
                        };
                        string s = Sub(bq.FirstQueryExpression, a) + op + Sub(bq.SecondQueryExpression, b);
                        if (bq.OrderByClause != null || bq.OffsetClause != null)
                        {
                            var outer = cols;
                            s = "SELECT * FROM (" + s + ")";
                            Push();
                            env.Sources.Add(new Source { Alias = "", Cols = outer });
                            s += OrderAndLimit(bq, outer, null);
                            Pop();
                        }
                        return s;
                    }
            }
            throw SqlError.Unsupported(q.GetType().Name);
        }

        // a compound SELECT's parts may not carry ORDER BY/LIMIT in SQLite: wrap those
        static string Sub(QueryExpression q, string text) =>
            q is QuerySpecification qs && (qs.OrderByClause != null || qs.TopRowFilter != null) || q is QueryParenthesisExpression
                ? "SELECT * FROM (" + text + ")" : text;

        string OrderAndLimit(QueryExpression q, List<Col> cols, string top)
        {
            var sb = new StringBuilder();
            if (q.OrderByClause != null)
            {
                sb.Append(" ORDER BY ");
                sb.Append(string.Join(", ", q.OrderByClause.OrderByElements.Select(o =>
                {
                    string e;
                    // ORDER BY a result column's alias
                    if (o.Expression is ColumnReferenceExpression cr && cr.MultiPartIdentifier?.Count == 1 && cols != null
                        && cols.Any(c => string.Equals(c.Name, cr.MultiPartIdentifier[0].Value, StringComparison.OrdinalIgnoreCase))
                        && LookupCol(cr.MultiPartIdentifier, out _) == null)
                        e = Q(cr.MultiPartIdentifier[0].Value);
                    else e = E(o.Expression, out _);
                    return e + (o.SortOrder == SortOrder.Descending ? " DESC" : "");
                })));
            }
            if (top != null) sb.Append(" LIMIT ").Append(top);
            else if (q.OffsetClause != null)
                sb.Append(" LIMIT ").Append(E(q.OffsetClause.FetchExpression, out _)).Append(" OFFSET ").Append(E(q.OffsetClause.OffsetExpression, out _));
            return sb.ToString();
        }

        public string Top(TopRowFilter t)
        {
            if (t == null) return null;
            // TOP n PERCENT and TOP n WITH TIES are refused here, while SQL Server returns the
            // given share of the rows or adds the rows that tie with the last one on the ORDER BY
            // values.
            if (t.Percent) throw SqlError.Unsupported("TOP PERCENT");
            if (t.WithTies) throw SqlError.Unsupported("WITH TIES");
            return E(t.Expression, out _);
        }

        string Spec(QuerySpecification qs, out List<Col> cols)
        {
            Push();
            try
            {
                var sb = new StringBuilder("SELECT ");
                if (qs.UniqueRowFilter == UniqueRowFilter.Distinct) sb.Append("DISTINCT ");
                string from = null;
                if (qs.FromClause != null) from = From(qs.FromClause.TableReferences);
                cols = new List<Col>();
                var items = new List<string>();
                foreach (var el in qs.SelectElements)
                {
                    switch (el)
                    {
                        case SelectStarExpression star:
                            {
                                IEnumerable<Source> srcs = env.Sources;
                                if (star.Qualifier != null)
                                {
                                    string q = star.Qualifier.Identifiers.Last().Value.ToLowerInvariant();
                                    srcs = env.Sources.Where(s => s.Alias == q).ToList();
                                    if (!srcs.Any()) throw new SqlError(4104, 16, "The multi-part identifier \"" + string.Join(".", star.Qualifier.Identifiers.Select(i => i.Value)) + "\" could not be bound.");
                                }
                                foreach (var s in srcs)
                                {
                                    if (s.Cols == null) throw SqlError.Unsupported("* over a source of unknown columns");
                                    foreach (var c in s.Cols)
                                    {
                                        items.Add(QualifiedStar(s, c.Name));
                                        cols.Add(BaseOf(new Col(c.Name, c.Type), s, c.Name, c));
                                    }
                                }
                                if (qs.FromClause == null) throw new SqlError(263, 16, "Must specify table to select from.");
                                break;
                            }
                        case SelectScalarExpression sse:
                            {
                                string e = E(sse.Expression, out var t);
                                string name = sse.ColumnName?.Value ?? (sse.Expression is ColumnReferenceExpression cr && cr.MultiPartIdentifier != null ? cr.MultiPartIdentifier.Identifiers.Last().Value : "");
                                items.Add(e + " AS " + Q(name));
                                var col = new Col(name, t);
                                if (sse.Expression is ColumnReferenceExpression cre && cre.MultiPartIdentifier != null)
                                {
                                    LookupCol(cre.MultiPartIdentifier, out var bs);
                                    if (bs != null) col = BaseOf(col, bs, cre.MultiPartIdentifier.Identifiers.Last().Value, null);
                                }
                                cols.Add(col);
                                break;
                            }
                        case SelectSetVariable ssv:
                            {
                                string e = E(ssv.Expression, out var t);
                                if (ssv.AssignmentKind != AssignmentKind.Equals)
                                {
                                    var v = Sc.Var(ssv.Variable.Name);
                                    e = Compound(ssv.AssignmentKind, VarRef(ssv.Variable.Name, out _), v.Type, e, t);
                                }
                                items.Add(e + " AS " + Q(ssv.Variable.Name));
                                cols.Add(new Col(ssv.Variable.Name, t));
                                break;
                            }
                        default: throw SqlError.Unsupported(el.GetType().Name);
                    }
                }
                sb.Append(string.Join(", ", items));
                if (from != null) sb.Append(" FROM ").Append(from);
                if (qs.WhereClause != null)
                {
                    if (qs.WhereClause.Cursor != null) throw SqlError.Unsupported("WHERE CURRENT OF");
                    sb.Append(" WHERE ").Append(B(qs.WhereClause.SearchCondition));
                }
                if (qs.GroupByClause != null)
                {
                    // Only a plain GROUP BY list is taken here; ROLLUP, CUBE and the other
                    // grouping options that SQL Server accepts are refused.
                    if (qs.GroupByClause.GroupByOption != GroupByOption.None) throw SqlError.Unsupported("GROUP BY " + qs.GroupByClause.GroupByOption);
                    sb.Append(" GROUP BY ").Append(string.Join(", ", qs.GroupByClause.GroupingSpecifications.Select(g =>
                        g is ExpressionGroupingSpecification eg ? E(eg.Expression, out _) : throw SqlError.Unsupported("GROUP BY " + g.GetType().Name))));
                }
                if (qs.HavingClause != null) sb.Append(" HAVING ").Append(B(qs.HavingClause.SearchCondition));
                // FOR XML and FOR BROWSE clauses, which SQL Server accepts, are refused here.
                if (qs.ForClause != null) throw SqlError.Unsupported("FOR " + qs.ForClause.GetType().Name);
                sb.Append(OrderAndLimit(qs, cols, Top(qs.TopRowFilter)));
                return sb.ToString();
            }
            finally { Pop(); }
        }

        static Col BaseOf(Col c, Source s, string column, Col inner)
        {
            if (s.Table != null && !s.IsView && s.Schema != null) { c.BaseSchema = s.Schema; c.BaseTable = s.Table; c.BaseColumn = s.Cols?.FirstOrDefault(x => x.Name.Equals(column, StringComparison.OrdinalIgnoreCase))?.Name ?? column; }
            else if (inner != null) { c.BaseSchema = inner.BaseSchema; c.BaseTable = inner.BaseTable; c.BaseColumn = inner.BaseColumn; }
            return c;
        }

        static string QualifiedStar(Source s, string col) =>
            (s.Alias == "" ? "" : Q(s.SqlAliasOrName) + ".") + Q(col) + " AS " + Q(col);

        // ---------------- FROM ----------------
        public string From(IList<TableReference> refs) => string.Join(", ", refs.Select(TableRef));

        public string TableRef(TableReference t)
        {
            switch (t)
            {
                case NamedTableReference nt:
                    {
                        var src = Table(nt.SchemaObject, nt.Alias);
                        env.Sources.Add(src);
                        return src.SqlName + " AS " + Q(src.Alias);
                    }
                case QualifiedJoin qj:
                    {
                        string a = TableRef(qj.FirstTableReference);
                        string b = TableRef(qj.SecondTableReference);
                        string kind = qj.QualifiedJoinType switch
                        {
                            QualifiedJoinType.Inner => " JOIN ",
                            QualifiedJoinType.LeftOuter => " LEFT JOIN ",
                            QualifiedJoinType.RightOuter => " RIGHT JOIN ",
                            _ => " FULL JOIN "
                        };
                        return a + kind + b + " ON " + B(qj.SearchCondition);
                    }
                case UnqualifiedJoin uj:
                    // Of the unqualified joins only CROSS JOIN is taken; CROSS APPLY and OUTER
                    // APPLY, which SQL Server runs for each row of the left source, are refused.
                    if (uj.UnqualifiedJoinType != UnqualifiedJoinType.CrossJoin) throw SqlError.Unsupported(uj.UnqualifiedJoinType.ToString());
                    return TableRef(uj.FirstTableReference) + " CROSS JOIN " + TableRef(uj.SecondTableReference);
                case JoinParenthesisTableReference jp:
                    return "(" + TableRef(jp.Join) + ")";
                case QueryDerivedTable dt:
                    {
                        var save = env; env = new Env { Outer = save.Outer };
                        string q = Query(dt.QueryExpression, out var cols);
                        env = save;
                        cols = Rename(cols, dt.Columns);
                        string alias = dt.Alias?.Value ?? "__dt" + env.Sources.Count;
                        env.Sources.Add(new Source { Alias = alias.ToLowerInvariant(), Cols = cols });
                        if (dt.Columns != null && dt.Columns.Count > 0)
                            return "(SELECT * FROM (" + q + ")) AS " + Q(alias) + "(" + string.Join(", ", dt.Columns.Select(c => Q(c.Value))) + ")";
                        return "(" + q + ") AS " + Q(alias);
                    }
                case VariableTableReference vt:
                    {
                        string tname = Sc.TableVar(vt.Variable.Name);
                        var src = new Source { Alias = (vt.Alias?.Value ?? vt.Variable.Name).ToLowerInvariant(), SqlName = "temp." + Q(tname), Table = tname, Schema = "temp" };
                        src.Cols = S.TableColumns("temp", tname);
                        env.Sources.Add(src);
                        return src.SqlName + " AS " + Q(src.Alias);
                    }
                case SchemaObjectFunctionTableReference ft:
                    {
                        var args = ft.Parameters.Select(p => S.Eval(p, Sc)).ToList();
                        var (tname, cols) = S.RunTableFunction(ft.SchemaObject, args, Sc);
                        string alias = (ft.Alias?.Value ?? ft.SchemaObject.BaseIdentifier.Value);
                        env.Sources.Add(new Source { Alias = alias.ToLowerInvariant(), Cols = cols, SqlName = "temp." + Q(tname) });
                        return "temp." + Q(tname) + " AS " + Q(alias);
                    }
            }
            throw SqlError.Unsupported(t.GetType().Name);
        }

        // ---------------- column look-up ----------------
        /// <summary>The type of a column reference, or null when the sources don't tell.</summary>
        SqlType LookupCol(MultiPartIdentifier mp, out Source found)
        {
            found = null;
            var ids = mp.Identifiers;
            string col = ids.Last().Value;
            string qual = ids.Count >= 2 ? ids[ids.Count - 2].Value.ToLowerInvariant() : null;
            for (var e = env; e != null; e = e.Outer)
            {
                foreach (var s in e.Sources)
                {
                    if (qual != null && s.Alias != qual) continue;   // a table with an alias is named only by its alias
                    if (s.Cols == null) { if (qual != null) { found = s; return null; } continue; }
                    var c = s.Cols.FirstOrDefault(x => x.Name.Equals(col, StringComparison.OrdinalIgnoreCase));
                    if (c != null) { found = s; return c.Type; }
                }
            }
            return null;
        }

        string ColumnRef(ColumnReferenceExpression cr, out SqlType t)
        {
            t = null;
            if (cr.ColumnType == ColumnType.Wildcard) return "*";
            // $IDENTITY and $ROWGUID column references are refused here, while SQL Server resolves
            // them to the table's identity or row-guid column.
            if (cr.ColumnType == ColumnType.IdentityCol || cr.ColumnType == ColumnType.RowGuidCol) throw SqlError.Unsupported(cr.ColumnType.ToString());
            var ids = cr.MultiPartIdentifier.Identifiers;
            t = LookupCol(cr.MultiPartIdentifier, out var src);
            if (ids.Count == 1)
            {
                // a bare name that no source has may still be a column SQLite knows; if no source has columns it's invalid
                if (src == null && env != null && AllKnown() && !InsideSubqueryOfUnknown())
                    throw new SqlError(207, 16, "Invalid column name '" + ids[0].Value + "'.");
                return Q(ids[0].Value);
            }
            if (src == null && AllKnown())
            {
                string qual = ids[ids.Count - 2].Value;
                bool anyAlias = false;
                for (var e = env; e != null; e = e.Outer)
                    if (e.Sources.Any(s => s.Alias == qual.ToLowerInvariant())) anyAlias = true;
                if (!anyAlias) throw new SqlError(4104, 16, "The multi-part identifier \"" + string.Join(".", ids.Select(i => i.Value)) + "\" could not be bound.");
                throw new SqlError(207, 16, "Invalid column name '" + ids.Last().Value + "'.");
            }
            if (src != null) return Q(src.SqlAliasOrName) + "." + Q(ids.Last().Value);
            return Q(ids[ids.Count - 2].Value) + "." + Q(ids.Last().Value);
        }

        bool AllKnown()
        {
            for (var e = env; e != null; e = e.Outer)
                foreach (var s in e.Sources) if (s.Cols == null) return false;
            return true;
        }
        bool InsideSubqueryOfUnknown() => false;

        // ---------------- expressions ----------------
        public string E(ScalarExpression e, out SqlType t)
        {
            t = null;
            switch (e)
            {
                case null: return "NULL";
                case ColumnReferenceExpression cr: return ColumnRef(cr, out t);
                case IntegerLiteral il:
                    {
                        if (long.TryParse(il.Value, NumberStyles.Integer, Inv, out var l))
                        {
                            t = l >= int.MinValue && l <= int.MaxValue ? SqlType.Int : SqlType.Of("decimal(19,0)");
                            return il.Value;
                        }
                        t = SqlType.Of("decimal(38,0)");
                        return il.Value + ".0";
                    }
                case NumericLiteral nl:
                    {
                        int dot = nl.Value.IndexOf('.');
                        int scale = dot < 0 ? 0 : nl.Value.Length - dot - 1;
                        t = SqlType.Of("numeric(" + Math.Max(nl.Value.Replace(".", "").TrimStart('-').Length, scale + 1) + "," + scale + ")");
                        return nl.Value.StartsWith(".") ? "0" + nl.Value : nl.Value;
                    }
                case RealLiteral rl: t = SqlType.Float; return double.Parse(rl.Value, Inv).ToString("R", Inv);
                case MoneyLiteral ml: t = SqlType.Of("money"); return ml.Value.TrimStart('$', '£', '€').Replace(",", "");
                case StringLiteral sl:
                    t = SqlType.Of((sl.IsNational ? "nvarchar(" : "varchar(") + Math.Max(1, sl.Value.Length) + ")");
                    return Lit(sl.Value);
                case NullLiteral: return "NULL";
                case BinaryLiteral bl:
                    {
                        t = SqlType.Of("varbinary(max)");
                        string hex = bl.Value.StartsWith("0x", StringComparison.OrdinalIgnoreCase) ? bl.Value.Substring(2) : bl.Value;
                        if (hex.Length % 2 == 1) hex = "0" + hex;
                        return "X'" + hex + "'";
                    }
                // DEFAULT used as a value inside an expression is refused here.
                case DefaultLiteral: throw SqlError.Unsupported("DEFAULT in an expression");
                case VariableReference vr: return VarRef(vr.Name, out t);
                case GlobalVariableExpression gv: return Global(gv.Name, out t);
                case ParenthesisExpression pe: return "(" + E(pe.Expression, out t) + ")";
                case UnaryExpression ue:
                    {
                        string x = E(ue.Expression, out t);
                        return ue.UnaryExpressionType switch
                        {
                            UnaryExpressionType.Negative => "(-" + x + ")",
                            UnaryExpressionType.Positive => x,
                            _ => "(~" + x + ")"
                        };
                    }
                case BinaryExpression be: return Binary(be, out t);
                case FunctionCall fc: return Call(fc, out t);
                case LeftFunctionCall lf: t = TypeOfStr(lf.Parameters[0]); return "tsql_left(" + Args(lf.Parameters) + ")";
                case RightFunctionCall rf: t = TypeOfStr(rf.Parameters[0]); return "tsql_right(" + Args(rf.Parameters) + ")";
                case CastCall cc:
                    {
                        t = TypeOf(cc.DataType);
                        string x = E(cc.Parameter, out var ft);
                        return "tsql_convert(" + Lit(t.ToString()) + ", " + x + ", NULL, " + Lit(ft?.ToString()) + ")";
                    }
                case ConvertCall cv:
                    {
                        t = TypeOf(cv.DataType);
                        string x = E(cv.Parameter, out var ft);
                        return "tsql_convert(" + Lit(t.ToString()) + ", " + x + ", " + (cv.Style == null ? "NULL" : E(cv.Style, out _)) + ", " + Lit(ft?.ToString()) + ")";
                    }
                case TryCastCall tc:
                    {
                        t = TypeOf(tc.DataType);
                        return "tsql_convert(" + Lit(t.ToString()) + ", " + E(tc.Parameter, out var ft) + ", NULL, " + Lit(ft?.ToString()) + ")";
                    }
                case CoalesceExpression ce:
                    {
                        var parts = new List<string>();
                        foreach (var x in ce.Expressions) { parts.Add(E(x, out var xt)); t ??= xt; }
                        return parts.Count == 1 ? parts[0] : "coalesce(" + string.Join(", ", parts) + ")";
                    }
                case NullIfExpression ni: return "nullif(" + E(ni.FirstExpression, out t) + ", " + E(ni.SecondExpression, out _) + ")";
                case IIfCall iif:
                    {
                        string c = B(iif.Predicate);
                        string a = E(iif.ThenExpression, out var ta), b = E(iif.ElseExpression, out var tb);
                        t = Wider(ta, tb);
                        return "(CASE WHEN " + c + " THEN " + a + " ELSE " + b + " END)";
                    }
                case SearchedCaseExpression sc:
                    {
                        var sb = new StringBuilder("(CASE");
                        foreach (var w in sc.WhenClauses)
                        {
                            sb.Append(" WHEN ").Append(B(w.WhenExpression)).Append(" THEN ").Append(E(w.ThenExpression, out var wt));
                            t = Wider(t, wt);
                        }
                        if (sc.ElseExpression != null) { sb.Append(" ELSE ").Append(E(sc.ElseExpression, out var et)); t = Wider(t, et); }
                        return sb.Append(" END)").ToString();
                    }
                case SimpleCaseExpression sce:
                    {
                        string input = E(sce.InputExpression, out var it);
                        var sb = new StringBuilder("(CASE " + input + (it != null && it.IsString ? " COLLATE TSQL" : ""));
                        foreach (var w in sce.WhenClauses)
                        {
                            string we = E(w.WhenExpression, out var wty);
                            if (it != null && it.IsDate && (wty == null || wty.IsString)) we = "tsql_dt(" + we + ")";
                            sb.Append(" WHEN ").Append(we).Append(" THEN ").Append(E(w.ThenExpression, out var wt));
                            t = Wider(t, wt);
                        }
                        if (sce.ElseExpression != null) { sb.Append(" ELSE ").Append(E(sce.ElseExpression, out var et)); t = Wider(t, et); }
                        return sb.Append(" END)").ToString();
                    }
                case ScalarSubquery sq:
                    {
                        string q = SubQuery(sq.QueryExpression, out var cols);
                        if (cols.Count != 1) throw new SqlError(116, 16, "Only one expression can be specified in the select list when the subquery is not introduced with EXISTS.");
                        t = cols[0].Type;
                        return "(" + q + ")";
                    }
                case ParameterlessCall pc:
                    switch (pc.ParameterlessCallType)
                    {
                        case ParameterlessCallType.CurrentTimestamp: t = SqlType.DateTimeT; return "tsql_getdate()";
                        // This default branch serves CURRENT_USER, SESSION_USER, USER and
                        // SYSTEM_USER alike, so for the sa login each gives 'dbo'; SQL Server
                        // gives 'dbo' for the user names but the login name 'sa' for SYSTEM_USER.
                        default: t = SqlType.NVarChar(128); return Lit(Program.User == "sa" ? "dbo" : Program.User);
                    }
            }
            throw SqlError.Unsupported(e.GetType().Name);
        }

        public string SubQuery(QueryExpression q, out List<Col> cols)
        {
            Push();
            try { return Query(q, out cols); }
            finally { Pop(); }
        }

        string Args(IList<ScalarExpression> ps) => string.Join(", ", ps.Select(p => E(p, out _)));

        /// <summary>
        /// The result is varchar(8000) whatever the argument's type, while SQL Server's LEFT and
        /// RIGHT return nvarchar for an nvarchar argument and keep the argument's length.
        /// </summary>
        SqlType TypeOfStr(ScalarExpression e)
        {
            var save = Params.Count;
            return SqlType.Of("varchar(8000)");
        }

        public static SqlType TypeOf(DataTypeReference d)
        {
            switch (d)
            {
                case SqlDataTypeReference s:
                    {
                        string name = s.SqlDataTypeOption.ToString().ToLowerInvariant();
                        if (s.Parameters.Count > 0)
                            name += "(" + string.Join(",", s.Parameters.Select(p => p is MaxLiteral ? "max" : p.Value)) + ")";
                        return SqlType.Of(name);
                    }
                case UserDataTypeReference u: return SqlType.Of(u.Name.BaseIdentifier.Value + (u.Parameters.Count > 0 ? "(" + string.Join(",", u.Parameters.Select(p => p is MaxLiteral ? "max" : p.Value)) + ")" : ""));
                case XmlDataTypeReference: return SqlType.Of("xml");
            }
            throw SqlError.Unsupported(d.GetType().Name);
        }

        public string VarRef(string name, out SqlType t)
        {
            var v = Sc.Var(name);
            t = v.Type;
            string p = "@v_" + name.TrimStart('@').ToLowerInvariant();
            Params[p] = v.Value;
            return p;
        }

        string Global(string name, out SqlType t)
        {
            t = SqlType.Int;
            switch (name.ToUpperInvariant())
            {
                case "@@IDENTITY": t = SqlType.Of("numeric(38,0)"); return LitValue(S.LastIdentity);
                case "@@ROWCOUNT": return S.RowCount.ToString(Inv);
                case "@@ERROR": return S.LastError.ToString(Inv);
                case "@@TRANCOUNT": return S.TranCount.ToString(Inv);
                case "@@FETCH_STATUS": return S.FetchStatus.ToString(Inv);
                case "@@SPID": return S.Spid.ToString(Inv);
                case "@@NESTLEVEL": return Sc.NestLevel.ToString(Inv);
                // @@DATEFIRST is fixed at 7 here, while in SQL Server SET DATEFIRST and the
                // session language change it.
                case "@@DATEFIRST": return "7";
                case "@@MAX_PRECISION": return "38";
                case "@@VERSION": t = SqlType.NVarChar(300); return Lit("Microsoft SQL Server 2008 R2 (stand-in on SQLite) - 10.50.1600");
                case "@@SERVERNAME": case "@@SERVICENAME": t = SqlType.NVarChar(128); return Lit("EBIS");
                case "@@LANGUAGE": t = SqlType.NVarChar(128); return Lit("us_english");
            }
            throw SqlError.Unsupported(name);
        }

        static int Rank(SqlType t)
        {
            if (t == null) return -1;
            return t.Name switch
            {
                "datetime" or "smalldatetime" or "date" or "datetime2" => 20,
                "float" => 19, "real" => 18, "decimal" or "numeric" => 17, "money" => 16, "smallmoney" => 15,
                "bigint" => 14, "int" => 13, "smallint" => 12, "tinyint" => 11, "bit" => 10,
                "ntext" => 9, "text" => 8, "image" => 7, "uniqueidentifier" => 6, "nvarchar" => 5, "nchar" => 4, "varchar" => 3, "char" => 2,
                _ => 1
            };
        }

        public static SqlType Wider(SqlType a, SqlType b)
        {
            if (a == null) return b;
            if (b == null) return a;
            if (a.IsString && b.IsString)
            {
                bool uni = a.IsUnicode || b.IsUnicode;
                int len = a.Length < 0 || b.Length < 0 ? -1 : Math.Max(a.Length, b.Length);
                if (a.Name is "text" or "ntext" || b.Name is "text" or "ntext") len = -1;
                return SqlType.Of((uni ? "nvarchar(" : "varchar(") + (len < 0 ? "max" : len.ToString()) + ")");
            }
            return Rank(a) >= Rank(b) ? a : b;
        }

        string Binary(BinaryExpression be, out SqlType t)
        {
            string a = E(be.FirstExpression, out var ta), b = E(be.SecondExpression, out var tb);
            bool num = ta != null && tb != null && ta.IsNumeric && tb.IsNumeric;
            switch (be.BinaryExpressionType)
            {
                case BinaryExpressionType.Add:
                    if (ta != null && tb != null && ta.IsString && tb.IsString)
                    {
                        int len = ta.Length < 0 || tb.Length < 0 || ta.Name is "text" or "ntext" ? -1 : ta.Length + tb.Length;
                        t = SqlType.Of((ta.IsUnicode || tb.IsUnicode ? "nvarchar(" : "varchar(") + (len < 0 || len > 8000 ? "max" : len.ToString()) + ")");
                        return "(" + a + " || " + b + ")";
                    }
                    t = Arith(ta, tb);
                    if (t != null && t.IsString && (ta == null || tb == null)) t = SqlType.Of("varchar(8000)");
                    return num ? "(" + a + " + " + b + ")" : "tsql_add(" + a + ", " + b + ")";
                case BinaryExpressionType.Subtract:
                    t = Arith(ta, tb);
                    if (ta != null && tb != null && ta.IsDate && tb.IsDate) t = SqlType.DateTimeT;
                    return num ? "(" + a + " - " + b + ")" : "tsql_sub(" + a + ", " + b + ")";
                case BinaryExpressionType.Multiply: t = Arith(ta, tb); return "(" + a + " * " + b + ")";
                case BinaryExpressionType.Divide:
                    t = Arith(ta, tb);
                    return "(" + a + " / " + DivisorCheck(b) + ")";
                case BinaryExpressionType.Modulo: t = Arith(ta, tb); return "(" + a + " % " + b + ")";
                case BinaryExpressionType.BitwiseAnd: t = Arith(ta, tb); return "(" + a + " & " + b + ")";
                case BinaryExpressionType.BitwiseOr: t = Arith(ta, tb); return "(" + a + " | " + b + ")";
                case BinaryExpressionType.BitwiseXor: t = Arith(ta, tb); return "tsql_xor(" + a + ", " + b + ")";
            }
            throw SqlError.Unsupported(be.BinaryExpressionType.ToString());
        }

        // SQL Server stops on a division by zero; SQLite gives NULL
        static string DivisorCheck(string b) => "tsql_divisor(" + b + ")";

        static SqlType Arith(SqlType a, SqlType b)
        {
            if (a == null && b == null) return null;
            var w = Wider(a, b);
            if (w != null && w.Name == "bit") return SqlType.Int;
            if (w != null && (w.Name is "tinyint" or "smallint")) return SqlType.Int;
            return w;
        }

        string Compound(AssignmentKind k, string target, SqlType tt, string value, SqlType vt)
        {
            switch (k)
            {
                case AssignmentKind.AddEquals:
                    return tt != null && tt.IsString ? "(" + target + " || " + value + ")" : "tsql_add(" + target + ", " + value + ")";
                case AssignmentKind.SubtractEquals: return "tsql_sub(" + target + ", " + value + ")";
                case AssignmentKind.MultiplyEquals: return "(" + target + " * " + value + ")";
                case AssignmentKind.DivideEquals: return "(" + target + " / " + DivisorCheck(value) + ")";
                case AssignmentKind.ModEquals: return "(" + target + " % " + value + ")";
                case AssignmentKind.BitwiseAndEquals: return "(" + target + " & " + value + ")";
                case AssignmentKind.BitwiseOrEquals: return "(" + target + " | " + value + ")";
                case AssignmentKind.BitwiseXorEquals: return "tsql_xor(" + target + ", " + value + ")";
            }
            return value;
        }

        public string CompoundAssign(AssignmentKind k, string target, SqlType tt, string value, SqlType vt) => Compound(k, target, tt, value, vt);

        // ---------------- function calls ----------------
        static string Part(ScalarExpression e)
        {
            if (e is ColumnReferenceExpression cr) return Lit(cr.MultiPartIdentifier.Identifiers.Last().Value.ToLowerInvariant());
            if (e is Literal sl) return Lit(sl.Value.ToLowerInvariant());
            throw SqlError.Unsupported("date part " + e.GetType().Name);
        }

        string Call(FunctionCall fc, out SqlType t)
        {
            t = null;
            string name = fc.FunctionName.Value.ToLowerInvariant();
            var ps = fc.Parameters;
            if (fc.CallTarget != null)
            {
                if (fc.CallTarget is MultiPartIdentifierCallTarget mt)
                {
                    string target = string.Join(".", mt.MultiPartIdentifier.Identifiers.Select(i => i.Value));
                    return UserFunction(target, fc.FunctionName.Value, ps, out t);
                }
                throw SqlError.Unsupported("method call");
            }
            if (fc.OverClause != null)
            {
                // Only ROW_NUMBER, RANK and DENSE_RANK may carry an OVER clause here; aggregates
                // with OVER and NTILE, which SQL Server computes, are refused.
                if (name is "row_number" or "rank" or "dense_rank")
                {
                    t = SqlType.BigInt;
                    var sb = new StringBuilder(name + "() OVER (");
                    if (fc.OverClause.Partitions.Count > 0) sb.Append("PARTITION BY ").Append(Args(fc.OverClause.Partitions)).Append(' ');
                    if (fc.OverClause.OrderByClause != null)
                        sb.Append("ORDER BY ").Append(string.Join(", ", fc.OverClause.OrderByClause.OrderByElements.Select(o => E(o.Expression, out _) + (o.SortOrder == SortOrder.Descending ? " DESC" : ""))));
                    return sb.Append(")").ToString();
                }
                throw SqlError.Unsupported("OVER");
            }
            string A(int i) => E(ps[i], out _);
            string A1(out SqlType at) => E(ps[0], out at);
            void N(int min, int max)
            {
                if (ps.Count < min || ps.Count > max)
                    throw new SqlError(174, 15, "The " + name + " function requires " + (min == max ? min.ToString() : min + " to " + max) + " argument(s).");
            }
            switch (name)
            {
                case "isnull":
                    {
                        N(2, 2);
                        string a = E(ps[0], out var ta), b = E(ps[1], out var tb);
                        t = ta ?? tb;
                        if (ta != null && ta.IsDate && (tb == null || tb.IsString)) b = "tsql_dt(" + b + ")";
                        return "ifnull(" + a + ", " + b + ")";
                    }
                // SYSDATETIME is typed datetime here, while SQL Server types it datetime2(7);
                // SYSUTCDATETIME on the next line differs from SQL Server in the same way.
                case "getdate": case "sysdatetime": case "current_timestamp": N(0, 0); t = SqlType.DateTimeT; return "tsql_getdate()";
                case "getutcdate": case "sysutcdatetime": N(0, 0); t = SqlType.DateTimeT; return "tsql_getutcdate()";
                case "newid": N(0, 0); t = SqlType.Of("uniqueidentifier"); return "tsql_newid()";
                case "len": N(1, 1); t = SqlType.Int; return "tsql_len(" + A(0) + ")";
                case "datalength": N(1, 1); t = SqlType.Int; return "tsql_datalength(" + A(0) + ")";
                case "charindex": N(2, 3); t = SqlType.Int; return "tsql_charindex(" + Args(ps) + ")";
                case "patindex": N(2, 2); t = SqlType.Int; return "tsql_patindex(" + Args(ps) + ")";
                case "substring": N(3, 3); { string a = A1(out var at); t = at != null && at.IsString ? SqlType.Of((at.IsUnicode ? "nvarchar(" : "varchar(") + (at.Length < 0 || at.Name is "text" or "ntext" ? "max" : at.Length.ToString()) + ")") : SqlType.Of("varchar(8000)"); return "tsql_substring(" + a + ", " + A(1) + ", " + A(2) + ")"; }
                case "left": case "right": N(2, 2); { string a = A1(out var at); t = at != null && at.IsString ? at : SqlType.Of("varchar(8000)"); return "tsql_" + name + "(" + a + ", " + A(1) + ")"; }
                case "upper": case "lower": case "ltrim": case "rtrim":
                    N(1, 1);
                    { string a = A1(out var at); t = at != null && at.IsString ? at : SqlType.Of("varchar(8000)"); return name + "(" + a + ")"; }
                case "trim": N(1, 1); { string a = A1(out var at); t = at; return "trim(" + a + ", ' ')"; }
                case "replace": N(3, 3); { string a = A1(out var at); t = at != null && at.IsString && !at.IsMax ? SqlType.Of((at.IsUnicode ? "nvarchar" : "varchar") + "(8000)") : SqlType.Of("varchar(max)"); return "tsql_replace(" + a + ", " + A(1) + ", " + A(2) + ")"; }
                case "replicate": N(2, 2); t = SqlType.Of("varchar(8000)"); return "tsql_replicate(" + Args(ps) + ")";
                case "space": N(1, 1); t = SqlType.Of("varchar(8000)"); return "tsql_space(" + A(0) + ")";
                case "reverse": N(1, 1); { string a = A1(out var at); t = at; return "tsql_reverse(" + a + ")"; }
                case "stuff": N(4, 4); t = SqlType.Of("varchar(8000)"); return "tsql_stuff(" + Args(ps) + ")";
                case "str": N(1, 3); t = SqlType.Of("varchar(8000)"); return "tsql_str(" + Args(ps) + ")";
                case "char": N(1, 1); t = SqlType.Of("char(1)"); return "char(" + A(0) + ")";
                case "nchar": N(1, 1); t = SqlType.Of("nchar(1)"); return "char(" + A(0) + ")";
                // ASCII maps to SQLite's unicode(), so a character outside ASCII gives its Unicode
                // code point, while SQL Server's ASCII gives the character's code in the
                // non-Unicode code page.
                case "ascii": case "unicode": N(1, 1); t = SqlType.Int; return "unicode(" + A(0) + ")";
                case "abs": N(1, 1); { string a = A1(out var at); t = at; return "abs(" + a + ")"; }
                case "round": N(2, 3); { string a = A1(out var at); t = at; return "tsql_round(" + a + ", " + string.Join(", ", ps.Skip(1).Select(p => E(p, out _))) + ")"; }
                case "floor": case "ceiling": N(1, 1); { string a = A1(out var at); t = at; return "tsql_" + name + "(" + a + ")"; }
                case "sign": N(1, 1); { string a = A1(out var at); t = at; return "tsql_sign(" + a + ")"; }
                case "power": N(2, 2); { string a = A1(out var at); t = at; return "tsql_power(" + a + ", " + A(1) + ")"; }
                case "sqrt": N(1, 1); t = SqlType.Float; return "tsql_sqrt(" + A(0) + ")";
                // RAND takes no argument count check and ignores a seed, so RAND(5) gives a new
                // value each call, while SQL Server returns the same value each time it is called
                // with the same seed.
                case "rand": t = SqlType.Float; return "((random() & 9007199254740991) / 9007199254740992.0)";
                case "pi": t = SqlType.Float; return Math.PI.ToString("R", Inv);
                case "year": case "month": case "day":
                    N(1, 1); t = SqlType.Int; return "tsql_datepart('" + name + "', " + A(0) + ")";
                case "datepart": N(2, 2); t = SqlType.Int; return "tsql_datepart(" + Part(ps[0]) + ", " + A(1) + ")";
                case "datename": N(2, 2); t = SqlType.NVarChar(30); return "tsql_datename(" + Part(ps[0]) + ", " + A(1) + ")";
                case "dateadd": N(3, 3); { string d = E(ps[2], out var dt0); t = dt0 != null && dt0.IsDate ? dt0 : SqlType.DateTimeT; return "tsql_dateadd(" + Part(ps[0]) + ", " + A(1) + ", " + d + ")"; }
                case "datediff": N(3, 3); t = SqlType.Int; return "tsql_datediff(" + Part(ps[0]) + ", " + A(1) + ", " + A(2) + ")";
                case "isnumeric": N(1, 1); t = SqlType.Int; return "tsql_isnumeric(" + A(0) + ")";
                case "isdate": N(1, 1); t = SqlType.Int; return "tsql_isdate(" + A(0) + ")";
                case "count": case "count_big":
                    t = name == "count" ? SqlType.Int : SqlType.BigInt;
                    if (ps.Count == 1 && ps[0] is ColumnReferenceExpression star && star.ColumnType == ColumnType.Wildcard) return "count(*)";
                    return "count(" + (fc.UniqueRowFilter == UniqueRowFilter.Distinct ? "DISTINCT " : "") + A(0) + ")";
                case "sum": case "avg": case "min": case "max":
                    {
                        N(1, 1);
                        string a = A1(out var at);
                        string d = fc.UniqueRowFilter == UniqueRowFilter.Distinct ? "DISTINCT " : "";
                        t = at;
                        if (at != null && (name is "sum" or "avg") && (at.Name is "tinyint" or "smallint" or "bit")) t = SqlType.Int;
                        if (at != null && (name is "sum" or "avg") && (at.Name is "decimal" or "numeric")) t = SqlType.Of("decimal(38," + at.Scale + ")");
                        if (name == "avg" && at != null && at.IsInteger) return "CAST(avg(" + d + a + ") AS INTEGER)";
                        if (name == "sum" && at != null && at.IsInteger) return "sum(" + d + a + ")";
                        if (name == "sum") return "sum(" + d + a + ")";
                        return name + "(" + d + a + ")";
                    }
                // STDEV and VAR are refused here; SQL Server computes the sample standard
                // deviation and variance.
                case "stdev": case "var": throw SqlError.Unsupported(name);
                case "scope_identity": N(0, 0); t = SqlType.Of("numeric(38,0)"); return LitValue(Sc.Identity);
                case "ident_current":
                    N(1, 1); t = SqlType.Of("numeric(38,0)");
                    return LitValue(S.IdentCurrent(SqlType.ToText(S.Eval(ps[0], Sc))));
                case "object_id":
                    // OBJECT_ID's optional second argument (the object type) passes the count
                    // check but is dropped, so the look-up is not limited to that type as it is in
                    // SQL Server.
                    N(1, 2); t = SqlType.Int;
                    return "tsql_object_id(" + A(0) + ")";
                // OBJECT_NAME's optional second argument (a database id) passes the count check
                // but is dropped, so the name is always looked up in the current database.
                case "object_name": N(1, 2); t = SqlType.NVarChar(128); return "tsql_object_name(" + A(0) + ")";
                case "objectproperty": N(2, 2); t = SqlType.Int; return "tsql_objectproperty(" + Args(ps) + ")";
                case "columnproperty": N(3, 3); t = SqlType.Int; return "tsql_columnproperty(" + Args(ps) + ")";
                case "col_length": N(2, 2); t = SqlType.Of("smallint"); return "tsql_col_length(" + Args(ps) + ")";
                case "db_name": N(0, 1); t = SqlType.NVarChar(128); return ps.Count == 0 ? Lit(S.Database) : "tsql_db_name(" + A(0) + ")";
                case "db_id": N(0, 1); t = SqlType.Of("smallint"); return ps.Count == 0 ? "tsql_db_id(" + Lit(S.Database) + ")" : "tsql_db_id(" + A(0) + ")";
                // USER_NAME and SCHEMA_NAME ignore any id argument and always give 'dbo', while
                // SQL Server looks up the user or schema with that id.
                case "user_name": case "current_user": case "user": case "schema_name": t = SqlType.NVarChar(128); return Lit("dbo");
                // SUSER_SNAME and SUSER_NAME ignore any argument and always give the current
                // login, while SQL Server looks up the login for the given id.
                case "suser_sname": case "suser_name": case "system_user": case "original_login": t = SqlType.NVarChar(128); return Lit(Program.User);
                case "host_name": t = SqlType.NVarChar(128); return Lit(S.HostName);
                case "app_name": t = SqlType.NVarChar(128); return Lit(S.AppName);
                case "serverproperty": t = SqlType.NVarChar(128); return "tsql_serverproperty(" + A(0) + ")";
                case "error_message": t = SqlType.NVarChar(4000); return LitValue(Sc.CaughtError?.Message);
                case "error_number": t = SqlType.Int; return LitValue((long?)Sc.CaughtError?.Number);
                case "error_severity": t = SqlType.Int; return LitValue((long?)Sc.CaughtError?.Class);
                case "error_state": t = SqlType.Int; return LitValue((long?)Sc.CaughtError?.State);
                case "error_line": t = SqlType.Int; return LitValue((long?)Sc.CaughtError?.Line);
                case "error_procedure": t = SqlType.NVarChar(128); return LitValue(Sc.CaughtError?.Proc);
                // QUOTENAME's optional second argument (the quote character) passes the count
                // check but is ignored, so the result is always wrapped in square brackets; SQL
                // Server uses the given character and returns NULL for input longer than 128
                // characters.
                case "quotename": N(1, 2); t = SqlType.NVarChar(258); return "('[' || replace(" + A(0) + ", ']', ']]') || ']')";
                case "concat": t = SqlType.Of("varchar(8000)"); return "(" + string.Join(" || ", ps.Select(p => "ifnull(" + E(p, out _) + ", '')")) + ")";
                case "square": N(1, 1); { string a = A(0); t = SqlType.Float; return "(" + a + " * " + a + ")"; }
                case "exp": case "log": case "log10": case "sin": case "cos": case "tan": case "atan": case "asin": case "acos":
                    N(1, 1); t = SqlType.Float; return "tsql_math(" + Lit(name) + ", " + A(0) + ")";
            }
            if (S.FindModule(null, fc.FunctionName.Value, out _) != null) return UserFunction(null, fc.FunctionName.Value, ps, out t);
            throw new SqlError(195, 15, "'" + fc.FunctionName.Value + "' is not a recognized built-in function name.");
        }

        string UserFunction(string target, string name, IList<ScalarExpression> ps, out SqlType t)
        {
            var m = S.FindModule(target, name, out string schema);
            if (m == null || !(m.Type is "FN"))
                throw new SqlError(4121, 16, "Cannot find either column \"" + (target ?? "dbo") + "\" or the user-defined function or aggregate \"" + (target != null ? target + "." : "") + name + "\", or the name is ambiguous.");
            var fn = (CreateFunctionStatement)S.ParseModule(m);
            t = TypeOf(((ScalarFunctionReturnType)fn.ReturnType).DataType);
            var args = new List<string> { Lit(schema), Lit(m.Name) };
            args.AddRange(ps.Select(p => E(p, out _)));
            return "tsql_udf(" + string.Join(", ", args) + ")";
        }

        // ---------------- predicates ----------------
        public string B(BooleanExpression b)
        {
            switch (b)
            {
                case BooleanComparisonExpression bc:
                    {
                        string a = E(bc.FirstExpression, out var ta), c = E(bc.SecondExpression, out var tc);
                        Harmonize(ref a, ta, ref c, tc);
                        string op = bc.ComparisonType switch
                        {
                            BooleanComparisonType.Equals => " = ",
                            BooleanComparisonType.GreaterThan => " > ",
                            BooleanComparisonType.LessThan => " < ",
                            BooleanComparisonType.GreaterThanOrEqualTo => " >= ",
                            BooleanComparisonType.LessThanOrEqualTo => " <= ",
                            BooleanComparisonType.NotEqualToBrackets or BooleanComparisonType.NotEqualToExclamation => " <> ",
                            BooleanComparisonType.NotLessThan => " >= ",
                            BooleanComparisonType.NotGreaterThan => " <= ",
                            _ => throw SqlError.Unsupported("comparison " + bc.ComparisonType)
                        };
                        return "(" + a + op + c + ")";
                    }
                case BooleanBinaryExpression bb:
                    return "(" + B(bb.FirstExpression) + (bb.BinaryExpressionType == BooleanBinaryExpressionType.And ? " AND " : " OR ") + B(bb.SecondExpression) + ")";
                case BooleanNotExpression bn: return "(NOT " + B(bn.Expression) + ")";
                case BooleanParenthesisExpression bp: return "(" + B(bp.Expression) + ")";
                case BooleanIsNullExpression bi: return "(" + E(bi.Expression, out _) + (bi.IsNot ? " IS NOT NULL)" : " IS NULL)");
                case InPredicate ip:
                    {
                        string a = E(ip.Expression, out var ta);
                        if (ta != null && ta.IsString) a += " COLLATE TSQL";
                        string list;
                        if (ip.Subquery != null) list = SubQuery(ip.Subquery.QueryExpression, out _);
                        else list = string.Join(", ", ip.Values.Select(v =>
                        {
                            string x = E(v, out var tv);
                            if (ta != null && ta.IsDate && (tv == null || tv.IsString)) x = "tsql_dt(" + x + ")";
                            return x;
                        }));
                        return "(" + a + (ip.NotDefined ? " NOT IN (" : " IN (") + list + "))";
                    }
                case LikePredicate lp:
                    {
                        string a = E(lp.FirstExpression, out var ta), p = E(lp.SecondExpression, out _);
                        if (ta != null && ta.IsDate) a = "tsql_convert('varchar(30)', " + a + ", 0, 'datetime')";
                        string esc = lp.EscapeExpression != null ? E(lp.EscapeExpression, out _) : null;
                        bool simple = lp.SecondExpression is StringLiteral sl && !sl.Value.Contains('[');
                        if (simple)
                            return "(" + a + (lp.NotDefined ? " NOT LIKE " : " LIKE ") + p + (esc != null ? " ESCAPE " + esc : "") + ")";
                        return "(" + (lp.NotDefined ? "NOT " : "") + "tsql_like(" + a + ", " + p + (esc != null ? ", " + esc : "") + "))";
                    }
                case ExistsPredicate ep: return "(EXISTS (" + SubQuery(ep.Subquery.QueryExpression, out _) + "))";
                case BooleanTernaryExpression bt:
                    {
                        string a = E(bt.FirstExpression, out var ta), lo = E(bt.SecondExpression, out var tl), hi = E(bt.ThirdExpression, out var th);
                        string a2 = a;
                        Harmonize(ref a, ta, ref lo, tl);
                        Harmonize(ref a2, ta, ref hi, th);
                        return "(" + a + (bt.TernaryExpressionType == BooleanTernaryExpressionType.NotBetween ? " NOT BETWEEN " : " BETWEEN ") + lo + " AND " + hi + ")";
                    }
                case SubqueryComparisonPredicate scp:
                    {
                        string a = E(scp.Expression, out _);
                        string q = SubQuery(scp.Subquery.QueryExpression, out _);
                        string op = scp.ComparisonType switch
                        {
                            BooleanComparisonType.Equals => "=", BooleanComparisonType.GreaterThan => ">", BooleanComparisonType.LessThan => "<",
                            BooleanComparisonType.GreaterThanOrEqualTo => ">=", BooleanComparisonType.LessThanOrEqualTo => "<=", _ => "<>"
                        };
                        if (scp.SubqueryComparisonPredicateType == SubqueryComparisonPredicateType.All)
                            return "(NOT EXISTS (SELECT 1 FROM (" + q + ") AS __s(v) WHERE NOT (" + a + " " + op + " __s.v)))";
                        return "(EXISTS (SELECT 1 FROM (" + q + ") AS __s(v) WHERE " + a + " " + op + " __s.v))";
                    }
            }
            throw SqlError.Unsupported(b.GetType().Name);
        }

        /// <summary>Gives two compared values the same footing: dates as dates, strings compared as SQL Server does.</summary>
        void Harmonize(ref string a, SqlType ta, ref string b, SqlType tb)
        {
            if (ta != null && ta.IsDate && (tb == null || tb.IsString)) { b = "tsql_dt(" + b + ")"; return; }
            if (tb != null && tb.IsDate && (ta == null || ta.IsString)) { a = "tsql_dt(" + a + ")"; return; }
            if ((ta != null && (ta.IsString || ta.IsGuid)) || (tb != null && (tb.IsString || tb.IsGuid)))
            {
                if ((ta == null || ta.IsString || ta.IsGuid) && (tb == null || tb.IsString || tb.IsGuid)) b += " COLLATE TSQL";
            }
        }
    }

    partial class Source
    {
        public bool IsView;
        public string Schema;
        public string SqlAliasOrName => Alias;
    }
}
