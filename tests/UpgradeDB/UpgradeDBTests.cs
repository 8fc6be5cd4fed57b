// UpgradeDB3_2005 (010) against the SQL Server stand-in: the -auto run on an empty catalog and again,
// -systemcheck, and the Connect screen refusing a wrong password.
using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace UpgradeDBTests
{
    // The stand-in server named by SQL_TEST_CONNECTION, else one started here on a free port.
    public class UpgradeDBServer : IDisposable
    {
        public readonly string Server;
        public readonly string User;
        public readonly string Password;
        /// <summary>
        /// Null when SQL_TEST_CONNECTION is set; Dispose takes that as the sign that there is no
        /// process to kill and no data folder to delete.
        /// </summary>
        private readonly Process process;
        private readonly string dataDir;

        public UpgradeDBServer()
        {
            string env = Environment.GetEnvironmentVariable("SQL_TEST_CONNECTION");
            if (!string.IsNullOrEmpty(env))
            {
                SqlConnectionStringBuilder b = new SqlConnectionStringBuilder(env);
                Server = b.DataSource; User = b.UserID; Password = b.Password;
                return;
            }
            // Binding port 0 lets the OS choose a free loopback port; the listener is stopped
            // right after the port is read, so the server process can bind that same port.
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            // A new GUID-named folder under the temp path for each fixture, so each server started
            // here begins with empty data.
            dataDir = Path.Combine(Path.GetTempPath(), "upgradedb-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dataDir);
            // Climbs from the test output folder one parent at a time to the first folder that
            // holds a stubs directory; the server's DLL is found under it.
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(root, "stubs"))) root = Path.GetDirectoryName(root);
            ProcessStartInfo psi = new ProcessStartInfo("dotnet", "\"" + Path.Combine(root, "stubs", "SqlServer", "bin", "Debug", "SqlServer.dll") + "\" --port " + port + " --data \"" + dataDir + "\"");
            psi.UseShellExecute = false;
            // Both streams are redirected and then read asynchronously, which keeps the pipes
            // drained so the child process cannot stall on a full output buffer.
            psi.RedirectStandardOutput = true;
            psi.RedirectStandardError = true;
            process = Process.Start(psi);
            process.BeginOutputReadLine();
            process.BeginErrorReadLine();
            Server = "127.0.0.1," + port; User = "sa"; Password = "ebis";
            // Opens master until a login succeeds: each SqlException sleeps 200 ms, and once i
            // passes 100 the exception is rethrown, so about 102 tries and at least 20 s of
            // sleeping before the fixture fails.
            for (int i = 0; ; i++)
            {
                try { using (SqlConnection c = new SqlConnection(ConnectionString("master"))) c.Open(); break; }
                catch (SqlException) { if (i > 100) throw; Thread.Sleep(200); }
            }
        }

        public string ConnectionString(string catalog)
        {
            // With pooling off, closing a connection closes its physical link to the server
            // instead of keeping it for reuse.
            return "Data Source=" + Server + ";Initial Catalog=" + catalog + ";User ID=" + User + ";Password=" + Password + ";Pooling=false";
        }

        public object Scalar(string catalog, string sql)
        {
            using (SqlConnection c = new SqlConnection(ConnectionString(catalog)))
            {
                c.Open();
                return new SqlCommand(sql, c).ExecuteScalar();
            }
        }

        public void Dispose()
        {
            StartupTests.OpenForms.CloseAll();
            if (process == null) return;
            // Kill and delete errors are swallowed, so Dispose still finishes if the process has
            // already exited or files are still held.
            try { process.Kill(); process.WaitForExit(5000); } catch (Exception) { }
            try { Directory.Delete(dataDir, true); } catch (Exception) { }
        }
    }

    public class UpgradeDBTests : IClassFixture<UpgradeDBServer>
    {
        private readonly UpgradeDBServer srv;
        /// <summary>
        /// The folder of the assembly that defines Builds; the executable, UpgradeDB.log and
        /// updbchk.txt are all found there.
        /// </summary>
        private static readonly string ExeDir = Path.GetDirectoryName(typeof(UpgradeDB3_2005.Builds).Assembly.Location);

        public UpgradeDBTests(UpgradeDBServer srv) { this.srv = srv; }

        private static int RunExe(params string[] args)
        {
            ProcessStartInfo psi = new ProcessStartInfo("mono", "\"" + Path.Combine(ExeDir, "UpgradeDB3_2005.exe") + "\" " + string.Join(" ", args));
            psi.UseShellExecute = false;
            using (Process p = Process.Start(psi))
            {
                // Waits at most 300000 ms (five minutes); if the executable is still running by
                // then, the assertion fails the test.
                Assert.True(p.WaitForExit(300000), "UpgradeDB3_2005 did not finish");
                return p.ExitCode;
            }
        }

        [Fact]
        public void AutoUpgradesAnEmptyCatalogAndASecondRunAddsNothingTwice()
        {
            // Eight hex digits of a new GUID give each run a catalog that no other test uses.
            string catalog = "Upg" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string[] args = { "-auto", "-server:" + srv.Server, "-user:" + srv.User, "-pass:" + srv.Password, "-catalog:" + catalog };
            RunExe(args);

            Assert.Equal(3693, Convert.ToInt32(srv.Scalar(catalog, "SELECT TOP 1 build_num FROM UpgradeInfo ORDER BY build_num DESC")));
            // a field a build adds, and the default that build sets on the settings row of a new catalog
            Assert.Equal(7.0, Convert.ToDouble(srv.Scalar(catalog, "SELECT backup_check_days FROM Options_All")));
            Assert.Equal(1, Convert.ToInt32(srv.Scalar(catalog, "SELECT COUNT(*) FROM Users WHERE username = 'admin' AND warn_no_backup = 1")));
            Assert.Equal(1, Convert.ToInt32(srv.Scalar("EBis_Parts", "SELECT COUNT(*) FROM sys.tables WHERE name = 'PartsLists'")));

            // The same arguments run again on the now upgraded catalog; the log must show no table
            // created or altered, and the settings and user tables must still hold one row each.
            RunExe(args);
            string log = File.ReadAllText(Path.Combine(ExeDir, "UpgradeDB.log"));
            Assert.DoesNotContain("ALTER TABLE", log);
            Assert.DoesNotContain("CREATE TABLE", log);
            Assert.Equal(1, Convert.ToInt32(srv.Scalar(catalog, "SELECT COUNT(*) FROM Options_All")));
            Assert.Equal(1, Convert.ToInt32(srv.Scalar(catalog, "SELECT COUNT(*) FROM Users")));
            Assert.Equal(2, Convert.ToInt32(srv.Scalar(catalog, "SELECT COUNT(*) FROM UpgradeInfo")));
        }

        [Fact]
        public void AutoTakesOptionsWrittenInUpperCase()
        {
            string catalog = "Upc" + Guid.NewGuid().ToString("N").Substring(0, 8);
            RunExe("-AUTO", "-SERVER:" + srv.Server, "-USER:" + srv.User, "-PASS:" + srv.Password, "-CATALOG:" + catalog);
            Assert.Equal(3693, Convert.ToInt32(srv.Scalar(catalog, "SELECT TOP 1 build_num FROM UpgradeInfo ORDER BY build_num DESC")));
        }

        [Fact]
        public void SystemCheckOnlyLeavesItsMark()
        {
            // The mark is deleted first so the assertion reads a file written by this run;
            // File.Delete does not throw when the file is absent.
            string mark = Path.Combine(ExeDir, "updbchk.txt");
            File.Delete(mark);
            RunExe("-systemcheck");
            Assert.Equal("1", File.ReadAllText(mark));
        }

        [Fact]
        public void ConnectRefusesAWrongPassword()
        {
            using (UpgradeDB3_2005.Connect frm = new UpgradeDB3_2005.Connect())
            {
                frm.txtServer.Text = srv.Server;
                frm.txtUsername.Text = srv.User;
                frm.txtPassword.Text = srv.Password + "-wrong";
                // closes the message box that tells of the refused login (the newest form open)
                System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();
                t.Interval = 200;
                // Every tick closes the last form in Application.OpenForms other than frm; a
                // Windows Forms timer ticks on the UI thread, so this runs while TryConnect's
                // message box is pumping messages.
                t.Tick += delegate { Form last = null; foreach (Form f in Application.OpenForms) if (f != frm) last = f; if (last != null) last.Close(); };
                t.Start();
                bool ok = frm.TryConnect();
                // Stopped before the second TryConnect, so nothing gets closed during the
                // correct-password attempt.
                t.Stop();
                Assert.False(ok);

                frm.txtPassword.Text = srv.Password;
                Assert.True(frm.TryConnect());
            }
        }
    }
}
