// What the CAMP tests run against: the SQL Server stand-in with a catalog made by 010's own upgrade,
// and the CAMP stand-in (stubs/Avtrak) given tests/Avtrak/avtrak.xml and a login. The location's
// options point the program at it (camp_url_ac, camp_url_wo): "Main" imports tasks into the ATA codes
// for its aircraft only, "Other" imports none.
using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace AvtrakTests
{
	public class AvtrakRig : IDisposable
	{
		/// <summary>
		/// Connection string of the upgraded AvtrakTest catalog, set by MakeDatabase. Pooling is
		/// off, so disposing a connection really closes it.
		/// </summary>
		public string dbString;
		public readonly string DataFile;
		private readonly Process sql, camp;
		private readonly string dir;

		public AvtrakRig()
		{
			// Walks up from the test binaries to the first folder that holds 010_UpgradeDB32005.
			// Only if none is found does REPO_ROOT name the root.
			string root = AppDomain.CurrentDomain.BaseDirectory;
			while (root != null && !Directory.Exists(Path.Combine(root, "010_UpgradeDB32005"))) root = Path.GetDirectoryName(root);
			root = root ?? Environment.GetEnvironmentVariable("REPO_ROOT");
			dir = Path.Combine(Path.GetTempPath(), "avtrak-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			DataFile = Path.Combine(dir, "avtrak.xml");
			File.Copy(Path.Combine(root, "tests", "Avtrak", "avtrak.xml"), DataFile);

			int sqlPort = FreePort(), campPort = FreePort();
			sql = Start(Path.Combine(root, "stubs", "SqlServer", "bin", "Debug", "SqlServer.dll"), "--port " + sqlPort + " --data \"" + dir + "\"");
			camp = Start(Path.Combine(root, "stubs", "Avtrak", "bin", "Debug", "Avtrak.dll"), "--port " + campPort + " --data \"" + DataFile + "\" --user shop --password pw");

			// A constructor that throws yields no object for anyone to dispose, so the rig cleans
			// up here before rethrowing.
			try { MakeDatabase(sqlPort, campPort); }
			catch (Exception) { Dispose(); throw; }
		}

		private void MakeDatabase(int sqlPort, int campPort)
		{
			string host = "127.0.0.1," + sqlPort;
			for (int i = 0; ; i++)
			{
				try { using (SqlConnection c = new SqlConnection(UpgradeDB3_2005.AccessData.Create_ConnectionString(host, "master", "sa", "ebis"))) { c.Open(); } break; }
				catch (SqlException) { if (i > 100) throw; Thread.Sleep(200); }
			}
			dbString = UpgradeDB3_2005.AccessData.Create_ConnectionString(host, "AvtrakTest", "sa", "ebis") + ";Pooling=false";
			// 010's own Builds upgrade creates and fills the catalog. The assert message joins its
			// Errors, so a failed build shows why.
			UpgradeDB3_2005.Builds builds = new UpgradeDB3_2005.Builds(dbString, host, "AvtrakTest", "sa", "ebis");
			Assert.True(builds.RunBuilds(), string.Join("\r\n", builds.Errors.ToArray()));

			string url = "http://127.0.0.1:" + campPort + "/camp";
			// Both locations get the same login and the same URL for aircraft and work orders, and
			// both limit codes to the aircraft list. Only Main gets camp_import_ata set, since
			// @imp is the bool loc == "Main".
			foreach (string loc in new string[] { "Main", "Other" })
			{
				Exec("INSERT INTO Options (loc_id, camp_username, camp_password, camp_url_ac, camp_url_wo, camp_import_ata, camp_import_ata_limitnnum) "
					+ "VALUES (@loc, 'shop', 'pw', @url, @url, @imp, 1)", "@loc", loc, "@url", url, "@imp", loc == "Main");
			}
		}

		static int FreePort()
		{
			TcpListener l = new TcpListener(IPAddress.Loopback, 0);
			l.Start();
			int port = ((IPEndPoint)l.LocalEndpoint).Port;
			l.Stop();
			return port;
		}

		static Process Start(string dll, string args)
		{
			ProcessStartInfo psi = new ProcessStartInfo("dotnet", "\"" + dll + "\" " + args);
			psi.UseShellExecute = false;
			psi.RedirectStandardOutput = true;
			psi.RedirectStandardError = true;
			Process p = Process.Start(psi);
			p.BeginOutputReadLine();
			p.BeginErrorReadLine();
			return p;
		}

		/// <summary>
		/// Parameters come as name, value pairs. The i + 1 bound drops a trailing name that has no
		/// value, and each call opens and closes its own connection.
		/// </summary>
		public void Exec(string sql, params object[] namesAndValues)
		{
			using (SqlConnection c = new SqlConnection(dbString))
			{
				c.Open();
				SqlCommand cmd = new SqlCommand(sql, c);
				for (int i = 0; i + 1 < namesAndValues.Length; i += 2) cmd.Parameters.AddWithValue((string)namesAndValues[i], namesAndValues[i + 1]);
				cmd.ExecuteNonQuery();
			}
		}

		/// <summary>
		/// Takes its parameters as Exec does and returns the first column of the first row, or null
		/// when the query gives no rows.
		/// </summary>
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

		/// <summary>
		/// Kills CAMP before SQL and waits up to 5 seconds for each. Errors are swallowed,
		/// including Kill on a process that already exited, so the temp folder is still deleted.
		/// </summary>
		public void Dispose()
		{
			StartupTests.OpenForms.CloseAll();
			foreach (Process p in new Process[] { camp, sql })
			{
				try { p.Kill(); p.WaitForExit(5000); } catch (Exception) { }
			}
			try { Directory.Delete(dir, true); } catch (Exception) { }
		}
	}

	[CollectionDefinition("Avtrak")]
	public class AvtrakCollection : ICollectionFixture<AvtrakRig> { }
}
