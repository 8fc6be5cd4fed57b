// Stands in for Microsoft SQL Server's databases: each catalog is one SQLite file <name>.db in the data
// folder (master always there); CREATE/DROP DATABASE add and remove files. Each file also keeps the
// T-SQL facts SQLite has no place for: modules (procedures, functions, triggers, views), identity
// columns and named constraints.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Data.Sqlite;

namespace SqlServer
{
    static class Catalogs
    {
        static readonly object gate = new object();

        public const string MetaTables =
            "CREATE TABLE IF NOT EXISTS \"__modules\" (name TEXT PRIMARY KEY COLLATE NOCASE, type TEXT, parent TEXT COLLATE NOCASE, definition TEXT, disabled INTEGER DEFAULT 0, crdate TEXT);" +
            "CREATE TABLE IF NOT EXISTS \"__identity\" (tbl TEXT PRIMARY KEY COLLATE NOCASE, col TEXT, seed INTEGER, incr INTEGER, cur INTEGER);" +
            "CREATE TABLE IF NOT EXISTS \"__constraints\" (name TEXT PRIMARY KEY COLLATE NOCASE, tbl TEXT COLLATE NOCASE, col TEXT COLLATE NOCASE, type TEXT, definition TEXT);";

        public static string FileOf(string name) => Path.Combine(Program.DataDir, name + ".db");

        public static void EnsureMaster()
        {
            if (!Exists("master")) Create("master");
            if (!Exists("tempdb")) Create("tempdb");
            if (!Exists("msdb")) Create("msdb");
        }

        public static IEnumerable<string> List()
        {
            return Directory.GetFiles(Program.DataDir, "*.db").Select(f => Path.GetFileNameWithoutExtension(f)).OrderBy(n => n, StringComparer.OrdinalIgnoreCase);
        }

        public static bool Exists(string name) => CanonicalName(name) != null;

        public static string CanonicalName(string name)
        {
            if (string.IsNullOrEmpty(name)) return null;
            return List().FirstOrDefault(n => n.Equals(name, StringComparison.OrdinalIgnoreCase));
        }

        public static void Create(string name)
        {
            lock (gate)
            {
                if (Exists(name)) throw new SqlError(1801, 16, "Database '" + name + "' already exists. Choose a different database name.");
                if (name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0 || name.Length == 0)
                    throw new SqlError(102, 15, "Incorrect syntax near '" + name + "'.");
                using var c = new SqliteConnection("Data Source=" + FileOf(name) + ";Pooling=False");
                c.Open();
                using var cmd = c.CreateCommand();
                cmd.CommandText = "PRAGMA journal_mode=WAL;" + MetaTables;
                cmd.ExecuteNonQuery();
            }
        }

        public static void Drop(string name)
        {
            lock (gate)
            {
                var n = CanonicalName(name);
                if (n == null) throw new SqlError(3701, 11, "Cannot drop the database '" + name + "', because it does not exist or you do not have permission.");
                // Only master is refused; SQL Server also refuses to drop its other system
                // databases such as tempdb and msdb.
                if (n.Equals("master", StringComparison.OrdinalIgnoreCase)) throw new SqlError(3708, 16, "Cannot drop the database 'master' because it is a system database.");
                if (Session.InUse(n)) throw new SqlError(3702, 16, "Cannot drop database \"" + n + "\" because it is currently in use.");
                SqliteConnection.ClearAllPools();
                foreach (var suffix in new[] { "", "-wal", "-shm" })
                    if (File.Exists(FileOf(n) + suffix)) File.Delete(FileOf(n) + suffix);
            }
        }

        public static SqliteConnection Open(string name, Session s)
        {
            var c = new SqliteConnection("Data Source=" + FileOf(name) + ";Pooling=False");
            c.Open();
            Functions.Register(c, s);
            using var cmd = c.CreateCommand();
            cmd.CommandText = "PRAGMA journal_mode=WAL; PRAGMA synchronous=NORMAL; PRAGMA busy_timeout=30000; PRAGMA recursive_triggers=OFF; PRAGMA case_sensitive_like=OFF;" + MetaTables;
            cmd.ExecuteNonQuery();
            return c;
        }

        /// <summary>SQL Server's object id of a name: stable for the name.</summary>
        public static long ObjectId(string name)
        {
            // SQL Server assigns object ids as objects are created; here the id is a hash of the
            // lowercased name cut to 30 bits and lifted to at least 1000, so a recreated object
            // keeps its id and two different names can share one.
            if (name == null) return 0;
            uint h = 2166136261;
            foreach (char ch in name.ToLowerInvariant()) { h ^= ch; h *= 16777619; }
            long id = h & 0x3FFFFFFF;
            return id < 1000 ? id + 1000 : id;
        }
    }
}
