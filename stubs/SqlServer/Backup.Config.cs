// Stands in for Microsoft SQL Server's BACKUP DATABASE ... TO DISK = '<file>': a full backup of a catalog,
// here a copy of its SQLite file (SQLite online backup) at the path given; a file already there is replaced.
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
                if (File.Exists(path)) File.Delete(path);
                using (var c = new SqliteConnection("Data Source=" + Catalogs.FileOf(name) + ";Pooling=False"))
                using (var copy = new SqliteConnection("Data Source=" + path + ";Pooling=False"))
                {
                    c.Open();
                    copy.Open();
                    c.BackupDatabase(copy);
                }
            }
        }
    }
}
