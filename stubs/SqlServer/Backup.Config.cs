// Stands in for Microsoft SQL Server's BACKUP DATABASE ... TO DISK = '<file>': a full backup of a catalog,
// here a copy of its SQLite file (SQLite online backup) at the path given; a file already there is replaced.
// Each backup is recorded in msdb's backup history (msdb.dbo.backupset, kept as msdb's table "__backupset").
using System;
using System.IO;
using Microsoft.Data.Sqlite;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServer
{
    partial class Session
    {
        void BackupDatabase(BackupDatabaseStatement bk, Scope sc)
        {
            string db = bk.DatabaseName.Identifier != null ? bk.DatabaseName.Identifier.Value : Convert.ToString(Eval(bk.DatabaseName.ValueExpression, sc));
            string name = Catalogs.CanonicalName(db);
            if (name == null) throw new SqlError(911, 16, "Database '" + db + "' does not exist. Make sure that the name is entered correctly.");
            foreach (DeviceInfo device in bk.Devices)
            {
                if (device.DeviceType != DeviceType.Disk) throw new SqlError(40517, 16, "BACKUP to other devices than DISK is not supported.");
                string path = Convert.ToString(Eval(device.PhysicalDevice, sc));
                DateTime start = DateTime.Now;
                if (File.Exists(path)) File.Delete(path);
                using (var c = new SqliteConnection("Data Source=" + Catalogs.FileOf(name) + ";Pooling=False"))
                using (var copy = new SqliteConnection("Data Source=" + path + ";Pooling=False"))
                {
                    c.Open();
                    copy.Open();
                    c.BackupDatabase(copy);
                }
                DateTime finish = DateTime.Now;
                using (var h = OpenBackupHistory())
                using (var cmd = h.CreateCommand())
                {
                    cmd.CommandText = "INSERT INTO \"__backupset\" (database_name, backup_start_date, backup_finish_date, type, backup_size) VALUES ($db, $start, $finish, 'D', $size)";
                    cmd.Parameters.AddWithValue("$db", name);
                    cmd.Parameters.AddWithValue("$start", SqlType.DateText(start));
                    cmd.Parameters.AddWithValue("$finish", SqlType.DateText(finish));
                    cmd.Parameters.AddWithValue("$size", new FileInfo(path).Length);
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>msdb's file with its backup history table made if it is not there yet.</summary>
        internal static SqliteConnection OpenBackupHistory()
        {
            var h = new SqliteConnection("Data Source=" + Catalogs.FileOf("msdb") + ";Pooling=False");
            h.Open();
            using (var cmd = h.CreateCommand())
            {
                cmd.CommandText = "PRAGMA busy_timeout=30000; CREATE TABLE IF NOT EXISTS \"__backupset\" (backup_set_id INTEGER PRIMARY KEY AUTOINCREMENT, database_name TEXT COLLATE NOCASE, backup_start_date TEXT, backup_finish_date TEXT, type TEXT, backup_size INTEGER)";
                cmd.ExecuteNonQuery();
            }
            return h;
        }
    }
}
