// The printed reports' tests (007 RendaFen): a catalog made by 010's builds on the stand-in SQL Server
// (the one SQL_TEST_CONNECTION names, else stubs/SqlServer started on a free port), and a report's pages
// read back as the lines of text it printed (through the report document's PDF export).
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;

namespace ReportsTests
{
	/// <summary>
	/// Provides one database per test collection. It connects to the server named by
	/// SQL_TEST_CONNECTION, or else launches a server process with dotnet on a free loopback port.
	/// It then waits until master accepts a login, builds a new randomly named catalog with
	/// UpgradeDB3_2005.Builds, and seeds a default currency and the company row that reports print.
	/// Exec runs SQL on a fresh connection each call and returns the new id for INSERTs. Info fills
	/// report settings for location Main, and Pages runs a report and recovers its text by
	/// exporting each page alone to PDF. Dispose closes open forms, then stops a launched server
	/// and deletes its data folder.
	/// </summary>
	public class ReportsDb : IDisposable
	{
		public readonly string dbString;
		private readonly Process server;
		private readonly string dataDir;

		public ReportsDb()
		{
			string root = RepoRoot();
			string host, user = "sa", pass = "ebis";
			string given = Environment.GetEnvironmentVariable("SQL_TEST_CONNECTION");
			if (!string.IsNullOrEmpty(given))
			{
				SqlConnectionStringBuilder g = new SqlConnectionStringBuilder(given);
				host = g.DataSource; user = g.UserID; pass = g.Password;
			}
			else
			{
				// Binding to port 0 makes the system choose a free port; the listener is stopped
				// at once so the server process can bind that port.
				TcpListener l = new TcpListener(IPAddress.Loopback, 0);
				l.Start();
				int port = ((IPEndPoint)l.LocalEndpoint).Port;
				l.Stop();
				host = "127.0.0.1," + port;
				dataDir = Path.Combine(Path.GetTempPath(), "reports-db-" + Guid.NewGuid().ToString("N"));
				Directory.CreateDirectory(dataDir);
				ProcessStartInfo psi = new ProcessStartInfo("dotnet", "\"" + Path.Combine(root, "stubs", "SqlServer", "bin", "Debug", "SqlServer.dll") + "\" --port " + port + " --data \"" + dataDir + "\"");
				psi.UseShellExecute = false;
				psi.RedirectStandardOutput = true;
				psi.RedirectStandardError = true;
				server = Process.Start(psi);
				server.BeginOutputReadLine();
				server.BeginErrorReadLine();
			}
			// Retries the master login while the server starts, 200 ms apart; the SqlException is
			// rethrown once i passes 100, after about 20 seconds.
			for (int i = 0; ; i++)
			{
				try { using (SqlConnection c = new SqlConnection(UpgradeDB3_2005.AccessData.Create_ConnectionString(host, "master", user, pass))) { c.Open(); } break; }
				catch (SqlException) { if (i > 100) throw; Thread.Sleep(200); }
			}
			string catalog = "Reports_" + Guid.NewGuid().ToString("N").Substring(0, 8);
			// Pooling=false makes every connection a physical one that closes when its using block
			// ends.
			dbString = UpgradeDB3_2005.AccessData.Create_ConnectionString(host, catalog, user, pass) + ";Pooling=false";
			UpgradeDB3_2005.Builds builds = new UpgradeDB3_2005.Builds(dbString, host, catalog, user, pass);
			// A failed build throws in the fixture constructor with the build errors as the
			// message, so every test in the collection fails with it.
			Assert.True(builds.RunBuilds(), string.Join("\r\n", builds.Errors.ToArray()));
			Exec("INSERT INTO Currencies (name, lcid, is_default) VALUES ('US Dollar', 1033, 1)");
			Exec("INSERT INTO Company_Info (company_name, loc_id, address, city, state, zip, phone) VALUES ('Prop Shop', '', '9 Hangar Way', 'Wichita', 'KS', '67209', '316-555-0100')");
		}

		static string RepoRoot()
		{
			string d = AppDomain.CurrentDomain.BaseDirectory;
			// Walks up from the test binaries' folder to the first folder holding
			// 010_UpgradeDB32005; if none is found d becomes null and REPO_ROOT is used.
			while (d != null && !Directory.Exists(Path.Combine(d, "010_UpgradeDB32005")))
			{
				d = Path.GetDirectoryName(d);
			}
			return d ?? Environment.GetEnvironmentVariable("REPO_ROOT");
		}

		/// <summary>Runs the statement; an INSERT returns the new row's id.</summary>
		public long Exec(string sql, params object[] namesAndValues)
		{
			using (SqlConnection c = new SqlConnection(dbString))
			{
				c.Open();
				// Only SQL starting exactly with INSERT (case-sensitive, no leading space) gets
				// SCOPE_IDENTITY appended; for a multi-row INSERT that is the id of the last row
				// inserted.
				SqlCommand cmd = new SqlCommand(sql + (sql.StartsWith("INSERT") ? "; SELECT SCOPE_IDENTITY()" : ""), c);
				// Arguments come as name, value pairs, e.g. ("@fid", 5) adds one parameter; an odd
				// trailing element is ignored.
				for (int i = 0; i + 1 < namesAndValues.Length; i += 2) cmd.Parameters.AddWithValue((string)namesAndValues[i], namesAndValues[i + 1]);
				object o = cmd.ExecuteScalar();
				// Statements that return no row give null and so 0, as does a NULL identity.
				return o == null || o == DBNull.Value ? 0 : Convert.ToInt64(o);
			}
		}

		/// <summary>What a report prints for the shop "Prop Shop" at location Main.</summary>
		public EBisLib.Reports.EBisReportInfo Info(string ReportName)
		{
			EBisLib.Reports.EBisReportInfo info = new EBisLib.Reports.EBisReportInfo();
			info.ConnectionString = dbString;
			info.LocationID = "Main";
			info.CompanyName = "Prop Shop";
			info.CompanyName_ForReport = "Prop Shop";
			info.ReportName = ReportName;
			info.logoPrefs = LanraRel.Config.CompanyLogo.GetLogoInfo(dbString, "Prop Shop", "Main");
			return info;
		}

		/// <summary>Runs the report and returns the lines of text on each of its pages.</summary>
		public static List<List<string>> Pages(DataDynamics.ActiveReports.ActiveReport rpt)
		{
			rpt.Run();
			List<List<string>> pages = new List<List<string>>();
			foreach (DataDynamics.ActiveReports.Document.Page p in rpt.Document.Pages)
			{
				DataDynamics.ActiveReports.Document.Document one = new DataDynamics.ActiveReports.Document.Document();
				// Exporting each page in a document of its own keeps its text apart from the other
				// pages.
				one.Pages.Add(p);
				MemoryStream ms = new MemoryStream();
				new DataDynamics.ActiveReports.Export.Pdf.PdfExport().Export(one, ms);
				// Latin-1 maps every byte to one char, so the binary PDF turns into a string
				// without loss and can be searched with regular expressions.
				string pdf = Encoding.GetEncoding("iso-8859-1").GetString(ms.ToArray());
				List<string> lines = new List<string>();
				// Each literal string drawn with Tj becomes one line; escaped characters such as
				// \) may appear inside the parentheses.
				foreach (Match m in Regex.Matches(pdf, @"\(((?:\\.|[^\\)])*)\) Tj"))
					lines.Add(Regex.Replace(m.Groups[1].Value, @"\\(.)", "$1"));
				pages.Add(lines);
			}
			return pages;
		}

		public void Dispose()
		{
			StartupTests.OpenForms.CloseAll();
			// Only a server this fixture started is killed; errors while killing it or deleting
			// its folder are swallowed so Dispose does not throw.
			if (server != null) { try { server.Kill(); server.WaitForExit(5000); } catch (Exception) { } }
			if (dataDir != null) { try { Directory.Delete(dataDir, true); } catch (Exception) { } }
		}
	}

	[CollectionDefinition("Reports")]
	public class ReportsCollection : ICollectionFixture<ReportsDb> { }
}
