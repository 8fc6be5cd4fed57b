// Get Outside Qtys of the master parts screen (003 MasterParts/OutsidePartInfo/RetrieveInfo, EBisLib's GetInfo_Batch)
// against the outside stock stand-in (stubs/OutsideStock, given tests/MasterParts/outside_stock.xml on a free port),
// which the location's MParts_OutsideSources names, and the SQL Server stand-in with a catalog made by 010.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace MasterPartsTests
{
	// in the class of the other master parts tests: their windows must not run beside these
	public partial class MasterPartsTests
	{
		// Go to > Master Parts, a new part: Get Outside Qtys asks the location's two outside sources in turn and lists the
		// stand-in's companies that have the part in stock (with their distance from the location's zip); the source that
		// cannot be reached adds nothing.
		[Fact]
		public void MasterParts_OutsideQtys_ListsTheStandInsStockOfThePart()
		{
			int port = FreePort(), closed = FreePort();
			while (closed == port) closed = FreePort();
			Process stock = StartOutsideStock(port);
			RensaTra.mdiMain main = new RensaTra.mdiMain();
			try
			{
				db.Exec("INSERT INTO MParts_OutsideSources (loc_id, name, url) VALUES ('L1', 'Closed Network', 'http://127.0.0.1:" + closed + "/'), "
					+ "('L1', 'Parts Network', 'http://127.0.0.1:" + port + "/'), ('L2', 'Other Network', 'http://127.0.0.1:" + port + "/')");
				db.Exec("INSERT INTO Company_Info (company_name, loc_id, zip) VALUES ('', 'L1', '66101')");
				typeof(RensaTra.mdiMain).GetField("myDCG_Parts", ANY).SetValue(main, new EBisLib.Records.DCG(db.dbString, "MParts", "part_number"));
				Form mp = OpenFromMenu(main, "c1MasterParts_Click", "myFrm_MParts");
				RunAnswering(() => Click(mp, "c1New_Click"), EnterPartNumber("MP-OUT-1"));

				List<string> rows = new List<string>();
				string title = null;
				RunAnswering(() => Click(mp, "cmdOtherInfo_Click"), f =>
				{
					Thread worker = Get<Thread>(f, "myThread");
					if (worker == null || worker.IsAlive) return false;
					Application.DoEvents();
					C1.Win.C1FlexGrid.C1FlexGrid grid = Get<C1.Win.C1FlexGrid.C1FlexGrid>(f, "c1List");
					for (int r = 1; r < grid.Rows.Count; r++)
						rows.Add(grid[r, "company"] + "|" + grid[r, "phone"] + "|" + grid[r, "qty"] + "|" + grid[r, "distance"]);
					title = f.Text;
					Get<Button>(f, "cmdClose").PerformClick();
					return true;
				});

				Assert.Equal("Part Number: MP-OUT-1 - Part Stock Information From Outside Vendors", title);
				Assert.Equal(new[] { "Prairie Aero Parts|316-555-0101|4|177", "Kaw Valley Aviation|913-555-0144|2|0" }, rows);
			}
			finally
			{
				main.Dispose();
				try { stock.Kill(); stock.WaitForExit(5000); } catch (Exception) { }
			}
		}

		// CalvaTia's DownloadFile, given such a service's address with a query string, names the file from the address's path
		[Fact]
		public void DownloadFile_FromAnAddressWithAQueryString_NamesTheFileByItsPath()
		{
			int port = FreePort();
			string dir = Path.Combine(Path.GetTempPath(), "download" + port);
			Process stock = StartOutsideStock(port);
			try
			{
				CalvaTia.Web.DownloadFile download = new CalvaTia.Web.DownloadFile();
				download.FileURL = "http://127.0.0.1:" + port + "/stock.xml?part_number=MP-OUT-1&zip=66101";
				download.PathToDownloadTo = dir;
				download.Download();

				Assert.Equal("stock.xml", Path.GetFileName(download.AfterDownload_FullPathLocation.Replace('\\', '/')));
				Assert.Contains("Prairie Aero Parts", File.ReadAllText(download.AfterDownload_FullPathLocation));
			}
			finally
			{
				try { stock.Kill(); stock.WaitForExit(5000); } catch (Exception) { }
				try { Directory.Delete(dir, true); } catch (Exception) { }
			}
		}

		// the outside stock stand-in on the port, given tests/MasterParts/outside_stock.xml, once it listens there
		static Process StartOutsideStock(int port)
		{
			string root = AppDomain.CurrentDomain.BaseDirectory;
			while (root != null && !Directory.Exists(Path.Combine(root, "010_UpgradeDB32005"))) root = Path.GetDirectoryName(root);
			root = root ?? Environment.GetEnvironmentVariable("REPO_ROOT");
			Process stock = StartupTests.StartupDb.Start("dotnet", "\"" + Path.Combine(root, "stubs", "OutsideStock", "bin", "Debug", "OutsideStock.dll") + "\" --port " + port
				+ " --data \"" + Path.Combine(root, "tests", "MasterParts", "outside_stock.xml") + "\"");
			for (int i = 0; ; i++)
			{
				try { using (TcpClient c = new TcpClient("127.0.0.1", port)) { } return stock; }
				catch (SocketException) { if (i > 100) { stock.Kill(); throw; } Thread.Sleep(200); }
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
	}
}
