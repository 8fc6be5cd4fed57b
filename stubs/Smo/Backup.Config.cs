// Stands in for SMO's backup of a database (Microsoft.SqlServer.Management.Smo.Backup): a full backup
// of one database to disk files, run on the server as T-SQL BACKUP DATABASE through System.Data.SqlClient.
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace Microsoft.SqlServer.Management.Common
{
    public partial class ServerConnection
    {
        // Seconds to wait for the login; 0 waits without limit.
        public int ConnectTimeout { get; set; } = 15;
    }
}

namespace Microsoft.SqlServer.Management.Smo
{
    public enum BackupActionType { Database, Files, Log }

    public enum DeviceType { LogicalDevice, Tape, File, Pipe, VirtualDevice }

    public partial class BackupDeviceItem
    {
        public BackupDeviceItem(string name, DeviceType deviceType)
        {
            Name = name;
            DeviceType = deviceType;
        }

        public string Name { get; set; }
        public DeviceType DeviceType { get; set; }
    }

    public partial class BackupDeviceList : List<BackupDeviceItem>
    {
    }

    public partial class Backup
    {
        public BackupActionType Action { get; set; }
        public string Database { get; set; }
        public BackupDeviceList Devices { get; } = new BackupDeviceList();

        // Full database backup to the file devices; log and file-group backups are not called.
        public void SqlBackup(Server srv)
        {
            if (Action != BackupActionType.Database) throw new NotSupportedException("Only database backups are supported");
            if (Devices.Count == 0) throw new InvalidOperationException("No backup device was given");
            SqlConnectionStringBuilder b = new SqlConnectionStringBuilder(srv.ConnectionContext.GetConnectionString("master"));
            b.ConnectTimeout = srv.ConnectionContext.ConnectTimeout;
            using (SqlConnection conn = new SqlConnection(b.ConnectionString))
            {
                conn.Open();
                foreach (BackupDeviceItem device in Devices)
                {
                    if (device.DeviceType != DeviceType.File) throw new NotSupportedException("Only file devices are supported");
                    using (SqlCommand cmd = new SqlCommand("BACKUP DATABASE @db TO DISK = @path", conn))
                    {
                        cmd.CommandTimeout = 0;
                        cmd.Parameters.AddWithValue("@db", Database);
                        cmd.Parameters.AddWithValue("@path", device.Name);
                        cmd.ExecuteNonQuery();
                    }
                }
            }
        }
    }
}
