// Stands in for Microsoft SQL Server's system views (sysobjects, syscolumns, sysindexes, sysdatabases,
// sys.objects/tables/columns/..., INFORMATION_SCHEMA.TABLES/COLUMNS/ROUTINES/...), built as SQLite
// sub-queries over the catalog file's own schema.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace SqlServer
{
    class SysView
    {
        public string Sql; public List<Col> Cols;
    }

    static class SystemViews
    {
        const string UserTable = "type = 'table' AND name NOT LIKE '\\_\\_%' ESCAPE '\\' AND name NOT LIKE 'sqlite\\_%' ESCAPE '\\'";

        static List<Col> C(params string[] spec) =>
            spec.Select(s => { int i = s.IndexOf(' '); return new Col(s.Substring(0, i), SqlType.Of(s.Substring(i + 1))); }).ToList();

        /// <summary>
        /// In this stub, tables and views get the fixed creation date 2000-01-01 and disabled 0.
        /// SQL Server records the time each object was actually created.
        /// </summary>
        static string Objects(string S) =>
            "SELECT name, tsql_objid(name) AS id, 'U' AS xtype, 0 AS parent_obj, '2000-01-01 00:00:00.000' AS crdate, 0 AS disabled FROM " + S + ".sqlite_master WHERE " + UserTable +
            " UNION ALL SELECT name, tsql_objid(name), 'V', 0, '2000-01-01 00:00:00.000', 0 FROM " + S + ".sqlite_master WHERE type = 'view'" +
            " UNION ALL SELECT name, tsql_objid(name), type, CASE WHEN parent IS NULL THEN 0 ELSE tsql_objid(parent) END, ifnull(crdate, '2000-01-01 00:00:00.000'), disabled FROM " + S + ".\"__modules\" WHERE type <> 'V'" +
            " UNION ALL SELECT name, tsql_objid(name), type, ifnull(tsql_objid(tbl), 0), '2000-01-01 00:00:00.000', 0 FROM " + S + ".\"__constraints\"";

        static string TypeDesc(string x) =>
            "CASE " + x + " WHEN 'U' THEN 'USER_TABLE' WHEN 'V' THEN 'VIEW' WHEN 'P' THEN 'SQL_STORED_PROCEDURE' WHEN 'FN' THEN 'SQL_SCALAR_FUNCTION' WHEN 'IF' THEN 'SQL_INLINE_TABLE_VALUED_FUNCTION' WHEN 'TF' THEN 'SQL_TABLE_VALUED_FUNCTION' WHEN 'TR' THEN 'SQL_TRIGGER' WHEN 'PK' THEN 'PRIMARY_KEY_CONSTRAINT' WHEN 'UQ' THEN 'UNIQUE_CONSTRAINT' WHEN 'D' THEN 'DEFAULT_CONSTRAINT' WHEN 'F' THEN 'FOREIGN_KEY_CONSTRAINT' ELSE 'CHECK_CONSTRAINT' END";

        static string Columns(string S, string schemaName) =>
            "SELECT m.name AS tbl, m.type AS ttype, p.cid AS cid, p.name AS name, p.type AS decl, p.\"notnull\" AS nn, p.dflt_value AS dflt FROM " + S + ".sqlite_master m JOIN pragma_table_info(m.name, " + Tx.Lit(schemaName) + ") p" +
            " WHERE m.type IN ('table','view') AND m.name NOT LIKE '\\_\\_%' ESCAPE '\\' AND m.name NOT LIKE 'sqlite\\_%' ESCAPE '\\'";

        public static SysView Get(Session s, string db, string schema, string name)
        {
            string sch = s.SchemaFor(db);
            string S = Tx.Q(sch);
            string cat = db ?? s.Database;
            string n = name.ToLowerInvariant();
            string sc = schema?.ToLowerInvariant();
            // The INFORMATION_SCHEMA views in this stub report every table, view, routine and
            // constraint under schema dbo. SQL Server gives each object's own schema.
            if (sc == "information_schema")
            {
                switch (n)
                {
                    case "tables":
                        return new SysView
                        {
                            Sql = "SELECT " + Tx.Lit(cat) + " AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, name AS TABLE_NAME, CASE type WHEN 'view' THEN 'VIEW' ELSE 'BASE TABLE' END AS TABLE_TYPE FROM " + S + ".sqlite_master WHERE (type IN ('table','view')) AND name NOT LIKE '\\_\\_%' ESCAPE '\\' AND name NOT LIKE 'sqlite\\_%' ESCAPE '\\'",
                            Cols = C("TABLE_CATALOG nvarchar(128)", "TABLE_SCHEMA nvarchar(128)", "TABLE_NAME nvarchar(128)", "TABLE_TYPE varchar(10)")
                        };
                    case "columns":
                        return new SysView
                        {
                            Sql = "SELECT " + Tx.Lit(cat) + " AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, tbl AS TABLE_NAME, name AS COLUMN_NAME, cid + 1 AS ORDINAL_POSITION, CASE WHEN dflt IS NULL THEN NULL ELSE '(' || dflt || ')' END AS COLUMN_DEFAULT, CASE WHEN nn THEN 'NO' ELSE 'YES' END AS IS_NULLABLE, tsql_typename(decl) AS DATA_TYPE, tsql_typechars(decl) AS CHARACTER_MAXIMUM_LENGTH, tsql_typechars(decl) AS CHARACTER_OCTET_LENGTH, tsql_typeprec(decl) AS NUMERIC_PRECISION, tsql_typescale(decl) AS NUMERIC_SCALE, CASE WHEN tsql_typename(decl) LIKE '%date%' THEN 3 ELSE NULL END AS DATETIME_PRECISION, CASE WHEN tsql_typechars(decl) IS NULL THEN NULL ELSE 'SQL_Latin1_General_CP1_CI_AS' END AS COLLATION_NAME FROM (" + Columns(S, sch) + ")",
                            Cols = C("TABLE_CATALOG nvarchar(128)", "TABLE_SCHEMA nvarchar(128)", "TABLE_NAME nvarchar(128)", "COLUMN_NAME nvarchar(128)", "ORDINAL_POSITION int", "COLUMN_DEFAULT nvarchar(4000)", "IS_NULLABLE varchar(3)", "DATA_TYPE nvarchar(128)", "CHARACTER_MAXIMUM_LENGTH int", "CHARACTER_OCTET_LENGTH int", "NUMERIC_PRECISION tinyint", "NUMERIC_SCALE int", "DATETIME_PRECISION smallint", "COLLATION_NAME nvarchar(128)")
                        };
                    case "routines":
                        return new SysView
                        {
                            Sql = "SELECT " + Tx.Lit(cat) + " AS ROUTINE_CATALOG, 'dbo' AS ROUTINE_SCHEMA, name AS ROUTINE_NAME, CASE type WHEN 'P' THEN 'PROCEDURE' ELSE 'FUNCTION' END AS ROUTINE_TYPE, definition AS ROUTINE_DEFINITION, crdate AS CREATED, crdate AS LAST_ALTERED, " + Tx.Lit(cat) + " AS SPECIFIC_CATALOG, 'dbo' AS SPECIFIC_SCHEMA, name AS SPECIFIC_NAME FROM " + S + ".\"__modules\" WHERE type IN ('P','FN','IF','TF')",
                            Cols = C("ROUTINE_CATALOG nvarchar(128)", "ROUTINE_SCHEMA nvarchar(128)", "ROUTINE_NAME nvarchar(128)", "ROUTINE_TYPE nvarchar(20)", "ROUTINE_DEFINITION nvarchar(4000)", "CREATED datetime", "LAST_ALTERED datetime", "SPECIFIC_CATALOG nvarchar(128)", "SPECIFIC_SCHEMA nvarchar(128)", "SPECIFIC_NAME nvarchar(128)")
                        };
                    case "views":
                        return new SysView
                        {
                            Sql = "SELECT " + Tx.Lit(cat) + " AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, name AS TABLE_NAME, definition AS VIEW_DEFINITION FROM " + S + ".\"__modules\" WHERE type = 'V'",
                            Cols = C("TABLE_CATALOG nvarchar(128)", "TABLE_SCHEMA nvarchar(128)", "TABLE_NAME nvarchar(128)", "VIEW_DEFINITION nvarchar(4000)")
                        };
                    case "table_constraints":
                        return new SysView
                        {
                            Sql = "SELECT " + Tx.Lit(cat) + " AS CONSTRAINT_CATALOG, 'dbo' AS CONSTRAINT_SCHEMA, name AS CONSTRAINT_NAME, " + Tx.Lit(cat) + " AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, tbl AS TABLE_NAME, CASE type WHEN 'PK' THEN 'PRIMARY KEY' WHEN 'UQ' THEN 'UNIQUE' WHEN 'F' THEN 'FOREIGN KEY' ELSE 'CHECK' END AS CONSTRAINT_TYPE FROM " + S + ".\"__constraints\" WHERE type <> 'D'",
                            Cols = C("CONSTRAINT_CATALOG nvarchar(128)", "CONSTRAINT_SCHEMA nvarchar(128)", "CONSTRAINT_NAME nvarchar(128)", "TABLE_CATALOG nvarchar(128)", "TABLE_SCHEMA nvarchar(128)", "TABLE_NAME nvarchar(128)", "CONSTRAINT_TYPE varchar(11)")
                        };
                }
                // Any other INFORMATION_SCHEMA view name gives null in this stub. SQL Server has
                // further views of that schema, such as KEY_COLUMN_USAGE and PARAMETERS.
                return null;
            }
            switch (n)
            {
                case "sysobjects":
                case "objects" when sc == "sys":
                case "tables" when sc == "sys":
                case "views" when sc == "sys":
                case "procedures" when sc == "sys":
                // In this stub, sys.all_objects returns the same rows as sys.objects, with no
                // system objects and is_ms_shipped always 0. In SQL Server, all_objects also lists
                // the system objects, with is_ms_shipped 1.
                case "all_objects" when sc == "sys":
                    {
                        string filter = n switch { "tables" => " WHERE xtype = 'U'", "views" => " WHERE xtype = 'V'", "procedures" => " WHERE xtype = 'P'", _ => "" };
                        if (n == "sysobjects")
                            return new SysView
                            {
                                Sql = "SELECT name, id, xtype, xtype AS type, 1 AS uid, 0 AS info, 0 AS status, parent_obj, crdate, crdate AS refdate, 0 AS category FROM (" + Objects(S) + ")",
                                Cols = C("name nvarchar(128)", "id int", "xtype char(2)", "type char(2)", "uid smallint", "info smallint", "status int", "parent_obj int", "crdate datetime", "refdate datetime", "category int")
                            };
                        return new SysView
                        {
                            Sql = "SELECT name, id AS object_id, NULL AS principal_id, 1 AS schema_id, parent_obj AS parent_object_id, xtype AS type, " + TypeDesc("xtype") + " AS type_desc, crdate AS create_date, crdate AS modify_date, 0 AS is_ms_shipped FROM (" + Objects(S) + ")" + filter,
                            Cols = C("name nvarchar(128)", "object_id int", "principal_id int", "schema_id int", "parent_object_id int", "type char(2)", "type_desc nvarchar(60)", "create_date datetime", "modify_date datetime", "is_ms_shipped bit")
                        };
                    }
                case "triggers" when sc == "sys":
                    return new SysView
                    {
                        Sql = "SELECT name, tsql_objid(name) AS object_id, 1 AS parent_class, tsql_objid(parent) AS parent_id, 'TR' AS type, 'SQL_TRIGGER' AS type_desc, crdate AS create_date, crdate AS modify_date, 0 AS is_ms_shipped, disabled AS is_disabled, 0 AS is_instead_of_trigger FROM " + S + ".\"__modules\" WHERE type = 'TR'",
                        Cols = C("name nvarchar(128)", "object_id int", "parent_class tinyint", "parent_id int", "type char(2)", "type_desc nvarchar(60)", "create_date datetime", "modify_date datetime", "is_ms_shipped bit", "is_disabled bit", "is_instead_of_trigger bit")
                    };
                // In this stub, cdefault and iscomputed are always 0. SQL Server gives the
                // default's object id and 1 for a computed column.
                case "syscolumns":
                    return new SysView
                    {
                        Sql = "SELECT tsql_objid(tbl) AS id, name, tsql_typeid(decl) AS xtype, tsql_typeid(decl) AS xusertype, tsql_typelen(decl) AS length, cid + 1 AS colid, cid + 1 AS colorder, CASE WHEN nn THEN 0 ELSE 1 END AS isnullable, tsql_typeprec(decl) AS prec, tsql_typescale(decl) AS scale, 0 AS cdefault, 0 AS iscomputed, tsql_typeid(decl) AS type FROM (" + Columns(S, sch) + ")",
                        Cols = C("id int", "name nvarchar(128)", "xtype tinyint", "xusertype smallint", "length smallint", "colid smallint", "colorder smallint", "isnullable int", "prec smallint", "scale int", "cdefault int", "iscomputed int", "type tinyint")
                    };
                // In this stub, is_computed and default_object_id are always 0. SQL Server sets
                // is_computed for computed columns and gives the id of the column's default
                // constraint.
                case "columns" when sc == "sys":
                    return new SysView
                    {
                        Sql = "SELECT tsql_objid(c.tbl) AS object_id, c.name, c.cid + 1 AS column_id, tsql_typeid(c.decl) AS system_type_id, tsql_typeid(c.decl) AS user_type_id, tsql_typelen(c.decl) AS max_length, ifnull(tsql_typeprec(c.decl), 0) AS precision, ifnull(tsql_typescale(c.decl), 0) AS scale, CASE WHEN c.nn THEN 0 ELSE 1 END AS is_nullable, CASE WHEN i.col IS NULL THEN 0 ELSE 1 END AS is_identity, 0 AS is_computed, 0 AS default_object_id FROM (" + Columns(S, sch) + ") c LEFT JOIN " + S + ".\"__identity\" i ON i.tbl = c.tbl AND i.col = c.name COLLATE NOCASE",
                        Cols = C("object_id int", "name nvarchar(128)", "column_id int", "system_type_id tinyint", "user_type_id int", "max_length smallint", "precision tinyint", "scale tinyint", "is_nullable bit", "is_identity bit", "is_computed bit", "default_object_id int")
                    };
                case "sysindexes":
                case "indexes" when sc == "sys":
                    {
                        // In this stub, every index is reported as NONCLUSTERED type 2, never as a
                        // primary key, and sysindexes rows is always 0. SQL Server reports heaps,
                        // clustered and primary-key indexes, and row counts.
                        string q = "SELECT tsql_objid(tbl_name) AS id, substr(name, length(tbl_name) + 2) AS name, tsql_objid(name) % 250 + 2 AS indid, CASE WHEN sql LIKE 'CREATE UNIQUE%' THEN 1 ELSE 0 END AS is_unique FROM " + S + ".sqlite_master WHERE type = 'index' AND sql IS NOT NULL AND tbl_name NOT LIKE '\\_\\_%' ESCAPE '\\'";
                        if (n == "sysindexes")
                            return new SysView { Sql = "SELECT id, name, indid, 0 AS rows, 0 AS status FROM (" + q + ")", Cols = C("id int", "name nvarchar(128)", "indid smallint", "rows int", "status int") };
                        return new SysView
                        {
                            Sql = "SELECT id AS object_id, name, indid AS index_id, 2 AS type, 'NONCLUSTERED' AS type_desc, is_unique, 0 AS is_primary_key, 0 AS is_unique_constraint FROM (" + q + ")",
                            Cols = C("object_id int", "name nvarchar(128)", "index_id int", "type tinyint", "type_desc nvarchar(60)", "is_unique bit", "is_primary_key bit", "is_unique_constraint bit")
                        };
                    }
                case "default_constraints" when sc == "sys":
                    return new SysView
                    {
                        Sql = "SELECT k.name, tsql_objid(k.name) AS object_id, tsql_objid(k.tbl) AS parent_object_id, (SELECT c.cid + 1 FROM pragma_table_info(k.tbl, " + Tx.Lit(sch) + ") c WHERE c.name = k.col COLLATE NOCASE) AS parent_column_id, k.definition AS definition, 'D' AS type FROM " + S + ".\"__constraints\" k WHERE k.type = 'D'",
                        Cols = C("name nvarchar(128)", "object_id int", "parent_object_id int", "parent_column_id int", "definition nvarchar(4000)", "type char(2)")
                    };
                case "sql_modules" when sc == "sys":
                case "syscomments":
                    return new SysView
                    {
                        Sql = "SELECT tsql_objid(name) AS " + (n == "syscomments" ? "id" : "object_id") + ", definition AS " + (n == "syscomments" ? "text" : "definition") + " FROM " + S + ".\"__modules\"",
                        Cols = n == "syscomments" ? C("id int", "text nvarchar(4000)") : C("object_id int", "definition nvarchar(max)")
                    };
                case "backupset":
                    // msdb's history of the backups BACKUP DATABASE took (Backup.Config.cs)
                    Session.OpenBackupHistory().Dispose();
                    return new SysView
                    {
                        Sql = "SELECT backup_set_id, database_name, backup_start_date, backup_finish_date, type, backup_size FROM " + S + ".\"__backupset\"",
                        Cols = C("backup_set_id int", "database_name nvarchar(128)", "backup_start_date datetime", "backup_finish_date datetime", "type char(1)", "backup_size numeric(20,0)")
                    };
                // This stub lists only dbo. SQL Server's sys.schemas also holds guest, sys,
                // INFORMATION_SCHEMA and the db_ role schemas.
                case "schemas" when sc == "sys":
                    return new SysView { Sql = "SELECT 'dbo' AS name, 1 AS schema_id, 1 AS principal_id", Cols = C("name nvarchar(128)", "schema_id int", "principal_id int") };
                case "sysdatabases":
                case "databases" when sc == "sys":
                    {
                        // In this stub, compatibility level 100, state ONLINE, recovery model
                        // SIMPLE and the collation are the same for every database. SQL Server
                        // reports each database's own settings.
                        var rows = Catalogs.List().Select(d => "SELECT " + Tx.Lit(d) + " AS name, " + Session.DbId(d) + " AS dbid, " + Tx.Lit(SqlType.DateText(File.GetCreationTime(Catalogs.FileOf(d)))) + " AS crdate, " + Tx.Lit(Catalogs.FileOf(d)) + " AS filename").ToList();
                        string q = string.Join(" UNION ALL ", rows);
                        if (n == "sysdatabases")
                            return new SysView { Sql = "SELECT name, dbid, 1 AS sid, 0 AS mode, 0 AS status, crdate, 100 AS cmptlevel, filename FROM (" + q + ")", Cols = C("name nvarchar(128)", "dbid smallint", "sid varbinary(85)", "mode smallint", "status int", "crdate datetime", "cmptlevel tinyint", "filename nvarchar(260)") };
                        return new SysView
                        {
                            Sql = "SELECT name, dbid AS database_id, crdate AS create_date, 100 AS compatibility_level, 0 AS state, 'ONLINE' AS state_desc, 'SQL_Latin1_General_CP1_CI_AS' AS collation_name, 3 AS recovery_model, 'SIMPLE' AS recovery_model_desc FROM (" + q + ")",
                            Cols = C("name nvarchar(128)", "database_id int", "create_date datetime", "compatibility_level tinyint", "state tinyint", "state_desc nvarchar(60)", "collation_name nvarchar(128)", "recovery_model tinyint", "recovery_model_desc nvarchar(60)")
                        };
                    }
                case "database_files" when sc == "sys":
                    {
                        string f = Catalogs.FileOf(Catalogs.CanonicalName(cat) ?? cat);
                        long data = File.Exists(f) ? new FileInfo(f).Length : 0, log = File.Exists(f + "-wal") ? new FileInfo(f + "-wal").Length : 0;
                        return new SysView
                        {
                            Sql = "SELECT 1 AS file_id, 0 AS type, 'ROWS' AS type_desc, " + Tx.Lit(cat) + " AS name, " + Tx.Lit(f) + " AS physical_name, " + Math.Max(1, (data + 8191) / 8192) + " AS size, -1 AS max_size, 128 AS growth" +
                                  " UNION ALL SELECT 2, 1, 'LOG', " + Tx.Lit(cat + "_log") + ", " + Tx.Lit(f + "-wal") + ", " + Math.Max(1, (log + 8191) / 8192) + ", -1, 10",
                            Cols = C("file_id int", "type tinyint", "type_desc nvarchar(60)", "name nvarchar(128)", "physical_name nvarchar(260)", "size int", "max_size int", "growth int")
                        };
                    }
                case "systypes":
                case "types" when sc == "sys":
                    {
                        // This fixed list lacks types that SQL Server's sys.types and systypes
                        // list, such as sysname, sql_variant, time, datetime2, datetimeoffset and
                        // any user-defined type.
                        var names = new[] { "image", "text", "uniqueidentifier", "tinyint", "smallint", "int", "smalldatetime", "real", "money", "datetime", "float", "ntext", "bit", "decimal", "numeric", "smallmoney", "bigint", "varbinary", "varchar", "binary", "char", "timestamp", "nvarchar", "nchar", "xml", "date" };
                        string q = string.Join(" UNION ALL ", names.Select(t => { var st = SqlType.Of(t); return "SELECT " + Tx.Lit(t) + " AS name, " + st.XType + " AS xtype, " + st.ByteLength + " AS length"; }));
                        if (n == "systypes") return new SysView { Sql = "SELECT name, xtype, xtype AS xusertype, length FROM (" + q + ")", Cols = C("name nvarchar(128)", "xtype tinyint", "xusertype smallint", "length smallint") };
                        return new SysView { Sql = "SELECT name, xtype AS system_type_id, xtype AS user_type_id, length AS max_length FROM (" + q + ")", Cols = C("name nvarchar(128)", "system_type_id tinyint", "user_type_id int", "max_length smallint") };
                    }
            }
            return null;
        }
    }
}
