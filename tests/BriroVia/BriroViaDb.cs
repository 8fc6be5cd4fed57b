// The stand-in SQL Server for the BriroVia screen tests: the one SQL_TEST_CONNECTION names, else
// stubs/SqlServer started on a free port with an empty data folder. A new catalog gets 010's
// schema (Schema.sql).
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;

namespace BriroViaTests
{
	/// <summary>
	/// Gives the BriroVia collection one catalog shared by all its tests. The constructor either
	/// uses the server that SQL_TEST_CONNECTION names or starts stubs/SqlServer on a free loopback
	/// port. It then waits until master opens, creates a uniquely named catalog and runs each
	/// CREATE TABLE statement found in 010's Schema.sql. Exec and Scalar run parameterized SQL on
	/// that catalog, while the static Exec takes any connection string. Dispose closes open forms
	/// and stops a server only if it started one.
	/// </summary>
	public class BriroViaDb : IDisposable
	{
		public readonly string dbString;
		/// <summary>
		/// Both stay null when SQL_TEST_CONNECTION is set, so Dispose then neither kills a server
		/// nor deletes a folder it did not create.
		/// </summary>
		private readonly Process server;
		private readonly string dataDir;

		public BriroViaDb()
		{
			string root = RepoRoot();
			// This local string shadows the server field, which is why the process is stored
			// through this.server. From here on it holds a connection string.
			string server = Environment.GetEnvironmentVariable("SQL_TEST_CONNECTION");
			if (string.IsNullOrEmpty(server))
			{
				TcpListener l = new TcpListener(IPAddress.Loopback, 0);
				l.Start();
				int port = ((IPEndPoint)l.LocalEndpoint).Port;
				l.Stop();
				dataDir = Path.Combine(Path.GetTempPath(), "brirovia-db-" + Guid.NewGuid().ToString("N"));
				Directory.CreateDirectory(dataDir);
				ProcessStartInfo psi = new ProcessStartInfo("dotnet", "\"" + Path.Combine(root, "stubs", "SqlServer", "bin", "Debug", "SqlServer.dll") + "\" --port " + port + " --data \"" + dataDir + "\"");
				psi.UseShellExecute = false;
				psi.RedirectStandardOutput = true;
				psi.RedirectStandardError = true;
				this.server = Process.Start(psi);
				this.server.BeginOutputReadLine();
				this.server.BeginErrorReadLine();
				server = "Data Source=127.0.0.1," + port + ";User ID=sa;Password=ebis";
			}
			// Appended in both branches, so an external connection string gets the same 10 second
			// open timeout.
			server += ";Connect Timeout=10";

			string master = server + ";Initial Catalog=master";
			// Retries every 200 ms and rethrows on the 102nd failure, about 20 seconds after the
			// first.
			for (int i = 0; ; i++)
			{
				try { using (SqlConnection c = new SqlConnection(master)) { c.Open(); } break; }
				catch (SqlException) { if (i > 100) throw; Thread.Sleep(200); }
			}
			// Eight hex characters of a new GUID keep the catalogs of separate runs apart on a
			// shared external server.
			string catalog = "BriroVia_" + Guid.NewGuid().ToString("N").Substring(0, 8);
			Exec(master, "CREATE DATABASE " + catalog);
			dbString = server + ";Initial Catalog=" + catalog;
			string schema = File.ReadAllText(Path.Combine(root, "010_UpgradeDB32005", "src", "UpgradeDB3_2005", "Schema.sql"));
			// Only CREATE TABLE statements are applied, each taken up to its first semicolon.
			// Singleline lets a match span lines, and any other statement in Schema.sql is not
			// run.
			foreach (Match m in Regex.Matches(schema, @"CREATE TABLE[^;]*;", RegexOptions.Singleline))
			{
				// a table another part's block gets wrong shows up in that part's tests, not here
				try { Exec(dbString, m.Value); } catch (SqlException) { }
			}
		}

		/// <summary>
		/// The first ancestor of the test binaries that holds 010_UpgradeDB32005, else REPO_ROOT.
		/// </summary>
		static string RepoRoot()
		{
			string d = AppDomain.CurrentDomain.BaseDirectory;
			while (d != null && !Directory.Exists(Path.Combine(d, "010_UpgradeDB32005")))
			{
				d = Path.GetDirectoryName(d);
			}
			return d ?? Environment.GetEnvironmentVariable("REPO_ROOT");
		}

		/// <summary>
		/// Pairs parameters as name, value and drops a trailing name; each call uses its own
		/// connection.
		/// </summary>
		public static void Exec(string db, string sql, params object[] namesAndValues)
		{
			using (SqlConnection c = new SqlConnection(db))
			{
				c.Open();
				SqlCommand cmd = new SqlCommand(sql, c);
				for (int i = 0; i + 1 < namesAndValues.Length; i += 2) cmd.Parameters.AddWithValue((string)namesAndValues[i], namesAndValues[i + 1]);
				cmd.ExecuteNonQuery();
			}
		}

		public void Exec(string sql, params object[] namesAndValues) { Exec(dbString, sql, namesAndValues); }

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

		public void Dispose()
		{
			StartupTests.OpenForms.CloseAll();
			if (server != null) { try { server.Kill(); server.WaitForExit(5000); } catch (Exception) { } }
			if (dataDir != null) { try { Directory.Delete(dataDir, true); } catch (Exception) { } }
		}
	}

	[CollectionDefinition("BriroVia")]
	public class BriroViaCollection : ICollectionFixture<BriroViaDb> { }
}
