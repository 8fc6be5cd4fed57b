// The database of the integration tests: the server SQL_TEST_CONNECTION names, else the stand-in
// stubs/SqlServer on a free port with an empty data folder. The catalog is made by 010's own upgrade
// (UpgradeDB3_2005.Builds: Schema.sql, then the builds).
using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace IntegTests
{
	public class IntegDb : IDisposable
	{
		public readonly string dbString;
		private readonly Process server;
		private readonly string dataDir;

		public IntegDb()
		{
			string root = RepoRoot();
			string host = "127.0.0.1,14330", user = "sa", pass = "ebis";
			string given = Environment.GetEnvironmentVariable("SQL_TEST_CONNECTION");
			if (!string.IsNullOrEmpty(given))
			{
				SqlConnectionStringBuilder g = new SqlConnectionStringBuilder(given);
				host = g.DataSource; user = g.UserID; pass = g.Password;
			}
			else
			{
				TcpListener l = new TcpListener(IPAddress.Loopback, 0);
				l.Start();
				int port = ((IPEndPoint)l.LocalEndpoint).Port;
				l.Stop();
				host = "127.0.0.1," + port;
				dataDir = Path.Combine(Path.GetTempPath(), "integ-db-" + Guid.NewGuid().ToString("N"));
				Directory.CreateDirectory(dataDir);
				ProcessStartInfo psi = new ProcessStartInfo("dotnet", "\"" + Path.Combine(root, "stubs", "SqlServer", "bin", "Debug", "SqlServer.dll") + "\" --port " + port + " --data \"" + dataDir + "\"");
				psi.UseShellExecute = false;
				psi.RedirectStandardOutput = true;
				psi.RedirectStandardError = true;
				// its output (a line at start) stays unread: reading it asynchronously can hang Mono's runner at exit
				server = Process.Start(psi);
			}
			for (int i = 0; ; i++)
			{
				try { using (SqlConnection c = new SqlConnection(UpgradeDB3_2005.AccessData.Create_ConnectionString(host, "master", user, pass))) { c.Open(); } break; }
				catch (SqlException) { if (i > 100) throw; Thread.Sleep(200); }
			}
			string catalog = "Integ_" + Guid.NewGuid().ToString("N").Substring(0, 8);
			dbString = UpgradeDB3_2005.AccessData.Create_ConnectionString(host, catalog, user, pass) + ";Pooling=false";
			UpgradeDB3_2005.Builds builds = new UpgradeDB3_2005.Builds(dbString, host, catalog, user, pass);
			Assert.True(builds.RunBuilds(), string.Join("\r\n", builds.Errors.ToArray()));
		}

		static string RepoRoot()
		{
			string d = AppDomain.CurrentDomain.BaseDirectory;
			while (d != null && !Directory.Exists(Path.Combine(d, "010_UpgradeDB32005")))
			{
				d = Path.GetDirectoryName(d);
			}
			return d ?? Environment.GetEnvironmentVariable("REPO_ROOT");
		}

		/// <summary>Runs one statement with its @name, value pairs; returns the new row's id for an INSERT.</summary>
		public long Exec(string sql, params object[] namesAndValues)
		{
			using (SqlConnection c = new SqlConnection(dbString))
			{
				c.Open();
				SqlCommand cmd = new SqlCommand(sql + (sql.StartsWith("INSERT") ? "; SELECT SCOPE_IDENTITY()" : ""), c);
				for (int i = 0; i + 1 < namesAndValues.Length; i += 2) cmd.Parameters.AddWithValue((string)namesAndValues[i], namesAndValues[i + 1]);
				object o = cmd.ExecuteScalar();
				return o == null || o == DBNull.Value ? 0 : Convert.ToInt64(o);
			}
		}

		public object Scalar(string sql, params object[] namesAndValues)
		{
			using (SqlConnection c = new SqlConnection(dbString))
			{
				c.Open();
				SqlCommand cmd = new SqlCommand(sql, c);
				for (int i = 0; i + 1 < namesAndValues.Length; i += 2) cmd.Parameters.AddWithValue((string)namesAndValues[i], namesAndValues[i + 1]);
				return cmd.ExecuteScalar();
			}
		}

		/// <summary>Logs a change the way the program does (Security_Base.LogToIntegrationTable).</summary>
		public void LogChange(string type, string field1, string field2, string field3, int whatEvent, string loc = "Main", string company = "Shop")
		{
			LogChange(type, field1, field2, field3, "", "", "", whatEvent, loc, company);
		}

		public void LogChange(string type, string field1, string field2, string field3, string field4, string field5, string field6, int whatEvent, string loc = "Main", string company = "Shop")
		{
			EBisLib.Security.Security_Base.LogToIntegrationTable(dbString, type, field1, field2, field3, field4, field5, field6, whatEvent, loc, company, false);
		}

		/// <summary>Marks every change processed, so each test reads only its own.</summary>
		public void ClearChanges()
		{
			Exec("UPDATE Integ_Trans SET processed = 1, processed_parts = 1");
		}

		public void Dispose()
		{
			StartupTests.OpenForms.CloseAll();
			if (server != null) { try { server.Kill(); } catch (Exception) { } }
			if (dataDir != null) { try { Directory.Delete(dataDir, true); } catch (Exception) { } }
		}
	}

	[CollectionDefinition("Integ")]
	public class IntegCollection : ICollectionFixture<IntegDb> { }
}
