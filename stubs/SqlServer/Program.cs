// Stands in for Microsoft SQL Server: a console server on 127.0.0.1 that speaks TDS to
// System.Data.SqlClient and keeps each catalog as a SQLite file in a data folder.
// Usage: SqlServer --port 14330 --data <folder> [--password ebis] [--user sa]
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace SqlServer
{
    /// <summary>
    /// Parses the command-line options into static settings, creates the data folder and the master
    /// catalog, then accepts loopback connections forever. Each connection runs as a Session on its
    /// own background thread, with ids counting up from 52.
    /// </summary>
    class Program
    {
        public static string DataDir, User = "sa", Password = "ebis";
        public static bool Verbose;

        static int Main(string[] args)
        {
            int port = 14330;
            DataDir = Path.Combine(Directory.GetCurrentDirectory(), "sqldata");
            for (int i = 0; i < args.Length; i++)
            {
                string a = args[i].ToLowerInvariant();
                string next = i + 1 < args.Length ? args[i + 1] : null;
                if (a == "--port" && next != null) { port = int.Parse(next); i++; }
                else if (a == "--data" && next != null) { DataDir = Path.GetFullPath(next); i++; }
                else if (a == "--password" && next != null) { Password = next; i++; }
                else if (a == "--user" && next != null) { User = next; i++; }
                else if (a == "--verbose") Verbose = true;
                else { Console.Error.WriteLine("usage: SqlServer --port N --data FOLDER [--user sa] [--password ebis] [--verbose]"); return 2; }
            }
            Directory.CreateDirectory(DataDir);
            SQLitePCL.Batteries_V2.Init();
            Catalogs.EnsureMaster();
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("SqlServer stand-in listening on 127.0.0.1:" + port + ", data in " + DataDir);
            int spid = 51;
            while (true)
            {
                var client = listener.AcceptTcpClient();
                client.NoDelay = true;
                int id = Interlocked.Increment(ref spid);
                var t = new Thread(() =>
                {
                    try { new Session(client, id).Run(); }
                    catch (Exception e) { if (Verbose) Console.Error.WriteLine("session " + id + ": " + e); }
                    finally { client.Close(); }
                });
                t.IsBackground = true;
                t.Start();
            }
        }
    }
}
