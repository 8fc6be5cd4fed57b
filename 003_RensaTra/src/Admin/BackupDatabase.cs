using System;
using Microsoft.SqlServer.Management.Smo;

namespace RensaTra.Admin
{
    public class BackupDatabase
    {
        string _server;
        string _catalog;
        string _username;
        string _password;
        public BackupDatabase(string server, string catalog, string username, string password)
        {
            _server = server;
            _catalog = catalog;
            _username = username;
            _password = password;
        }
        public string CreateBackup(string path)
        {
            string _out = "";
            try
            {
                // connect to the given SQL Server instance with SQL Server authentication
                Microsoft.SqlServer.Management.Common.ServerConnection connection = new Microsoft.SqlServer.Management.Common.ServerConnection(_server);
                connection.LoginSecure = false;
                connection.Login = _username;
                connection.Password = _password;
                connection.ConnectTimeout = 0;
                Server server = new Server(connection);
                Backup source = new Backup();
                // specify the backup type
                source.Action = BackupActionType.Database;
                // specify the name of the database to be backed up
                source.Database = _catalog;

                // declare the backup device which is a disk file in this case.
                BackupDeviceItem destination = new BackupDeviceItem(path, DeviceType.File);
                // add the device to the Backup object
                source.Devices.Add(destination);
                source.SqlBackup(server);
                _out = "OK";
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    _out = "Error: " + ex.Message + "\r\n" + ex.InnerException.Message;
                }
                else
                {
                    _out = "Error: " + ex.Message;
                }
            }
            return _out;
        }
    }
}
