// The Obbero parts supplier's stock of a part (003 MasterParts/Obbero/StockInfo.cs) as the master parts screen's
// "Get Obbero Qty Info" opens it, against a catalog made by UpgradeDB3_2005 (010) on the SQL Server stand-in and
// the Obbero stand-in (stubs/Obbero) with tests/MasterParts/obbero.xml.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using StartupTests;
using Xunit;

namespace MasterPartsTests
{
	// Location L1 has an Obbero account (company id C100), its option obbero_url points at the stand-in on a free
	// port, and the vendor "Obbero Services" exists.
	public class ObberoRig : IDisposable
	{
		public readonly StartupDb Db = new StartupDb();
		private readonly Process obbero;

		public ObberoRig()
		{
			string root = AppDomain.CurrentDomain.BaseDirectory;
			while (root != null && !Directory.Exists(Path.Combine(root, "010_UpgradeDB32005"))) root = Path.GetDirectoryName(root);
			root = root ?? Environment.GetEnvironmentVariable("REPO_ROOT");
			TcpListener l = new TcpListener(IPAddress.Loopback, 0);
			l.Start();
			int port = ((IPEndPoint)l.LocalEndpoint).Port;
			l.Stop();
			obbero = StartupDb.Start("dotnet", "\"" + Path.Combine(root, "stubs", "Obbero", "bin", "Debug", "Obbero.dll") + "\" --port " + port
				+ " --data \"" + Path.Combine(root, "tests", "MasterParts", "obbero.xml") + "\"");

			LanraRel.Config.Obbero.SetCompanyID(Db.dbString, "L1", "C100");
			Db.Exec("UPDATE Options SET obbero_url = 'http://127.0.0.1:" + port + "/' WHERE loc_id = 'L1'; IF @@ROWCOUNT = 0 INSERT INTO Options (loc_id, obbero_url) VALUES ('L1', 'http://127.0.0.1:" + port + "/')");
			Db.Exec("INSERT INTO Vendors (vendor) VALUES ('Obbero Services')");
			for (int i = 0; ; i++)
			{
				try { using (TcpClient c = new TcpClient("127.0.0.1", port)) { } break; }
				catch (SocketException) { if (i > 100) throw; System.Threading.Thread.Sleep(200); }
			}
		}

		public void Dispose()
		{
			StartupTests.OpenForms.CloseAll();
			try { obbero.Kill(); obbero.WaitForExit(5000); } catch (Exception) { }
			Db.Dispose();
		}
	}

	public partial class ObberoTests : IClassFixture<ObberoRig>
	{
		const BindingFlags ANY = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
		private readonly StartupDb db;

		public ObberoTests(ObberoRig rig)
		{
			db = rig.Db;
		}

		static T Get<T>(object o, string name) { return (T)o.GetType().GetField(name, ANY).GetValue(o); }
		static void Click(object o, string handler) { o.GetType().GetMethod(handler, ANY).Invoke(o, new object[] { null, null }); }

		// Runs the command while a timer answers, in order, the newest modal window still open: an answer returns
		// false when the window is not the one it is for (yet). Keeps the texts of the message boxes answered. A message
		// box no answer is for fails the test at once with its text (it and the windows after it are closed).
		static List<string> Answering(Action command, params Func<Form, bool>[] answers)
		{
			List<string> texts = new List<string>();
			string unexpected = null;
			int next = 0;
			Timer t = new Timer();
			t.Interval = 50;
			t.Tick += delegate
			{
				Form top = null;
				foreach (Form f in Application.OpenForms) if (f.Visible && f.Modal && f.DialogResult == DialogResult.None) top = f;
				if (top == null) return;
				FieldInfo fi = top.GetType().GetField("msgbox_text", ANY);
				if (unexpected == null && next < answers.Length && answers[next](top)) { next++; if (fi != null) texts.Add((string)fi.GetValue(top)); }
				else if (unexpected != null || top.GetType().Name == "MessageBoxForm")
				{
					if (unexpected == null) unexpected = fi != null ? (string)fi.GetValue(top) : top.Text;
					top.DialogResult = DialogResult.Cancel;
				}
			};
			t.Start();
			try { command(); }
			finally { t.Stop(); t.Dispose(); }
			if (unexpected != null) Assert.Fail("An unexpected message box: " + unexpected);
			return texts;
		}

		// The master parts screen of a logged-in user at L1, showing a new part.
		Form MasterPartsWithPart(RensaTra.mdiMain main, string pn, string description)
		{
			main.mySettings = new RensaTra.Settings();
			main.mySettings.dbString = db.dbString;
			main.mySettings.strUserName = "admin";
			main.mySettings.glb_LocNow = "L1";
			main.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), main, "mdiMain_Load");
			EBisLib.Records.DCG parts = new EBisLib.Records.DCG(db.dbString, "MParts", "part_number");
			parts.Load();
			typeof(RensaTra.mdiMain).GetField("myDCG_Parts", ANY).SetValue(main, parts);
			main.Show();
			Click(main, "c1MasterParts_Click");
			Form mp = Get<Form>(main, "myFrm_MParts");
			Answering(() => Click(mp, "c1New_Click"), f => { Get<TextBox>(f, "txtInfo").Text = pn; Get<Button>(f, "cmdAdd").PerformClick(); return true; });
			Get<TextBox>(mp, "txtDescription").Text = description;
			((RensaTra.MasterParts.MasterParts)mp).SaveInfo();
			return mp;
		}

		// Master Parts > Get Obbero Qty Info (shown as the location has an Obbero account) lists the supplier's
		// stock of the part shown at each of its locations: manufacturer, city, qty, minimum order and cost.
		[Fact]
		public void MasterParts_ObberoQty_ShowsTheSuppliersStockOfThePart()
		{
			RensaTra.mdiMain main = new RensaTra.mdiMain();
			try
			{
				Form mp = MasterPartsWithPart(main, "OB-100", "Spark plug");
				Assert.True(Get<Label>(mp, "lblObberoQty").Visible);

				List<string> shown = new List<string>();
				string pn = null;
				Answering(() => Click(mp, "lblObberoQty_Click"), f =>
				{
					if (!(f is RensaTra.MasterParts.Obbero.StockInfo)) return false;
					pn = Get<TextBox>(f, "txtPN").Text;
					C1FlexGrid g = Get<C1FlexGrid>(f, "c1List_Action");
					for (int r = 1; r < g.Rows.Count; r++)
						shown.Add(g[r, "manufacturer"] + " " + g[r, "location_city"] + " " + g[r, "qty"] + " " + g[r, "qty_min"] + " " + g[r, "price_net"]);
					Get<Button>(f, "cmdClose").PerformClick();
					return true;
				});

				Assert.Equal("OB-100", pn);
				Assert.Equal(new[] { "Champion Dallas 12 2 4.25", "Champion Atlanta 3 1 4.5" }, shown);
			}
			finally
			{
				main.Dispose();
			}
		}

		// Add to P/O on a row of the Obbero stock (qty 1, below its minimum order of 2) puts 2 of the part for stock,
		// at the row's cost and location, on an open P/O for the Obbero vendor; answering Yes opens that P/O.
		[Fact]
		public void ObberoStock_AddToPO_PutsTheLineOnAPOForTheObberoVendor_AndOpensIt()
		{
			RensaTra.mdiMain main = new RensaTra.mdiMain();
			try
			{
				Form mp = MasterPartsWithPart(main, "OB-200", "Cylinder");
				List<string> asked = Answering(() => Click(mp, "lblObberoQty_Click"),
					f =>
					{
						if (!(f is RensaTra.MasterParts.Obbero.StockInfo)) return false;
						Get<C1FlexGrid>(f, "c1List_Action").Select(1, 1);
						f.BeginInvoke((Action)(() => Get<Button>(f, "cmdAddPO").PerformClick()));
						return true;
					},
					f =>
					{
						if (!(f is ObreRa.MultiUse.EnterName)) return false;
						Get<TextBox>(f, "txtInfo").Text = "1";
						Get<Button>(f, "cmdAdd").PerformClick();
						return true;
					},
					f =>
					{
						if (f.GetType().Name != "MessageBoxForm") return false;
						f.DialogResult = DialogResult.Yes;
						return true;
					});

				long po = Convert.ToInt64(db.Count("SELECT TOP 1 id FROM PO_Overview WHERE vendor = 'Obbero Services' AND loc_id = 'L1' AND status = 'Open'"));
				Assert.NotEqual(0, po);
				Assert.Single(asked);
				Assert.StartsWith("The items were added to a Purchase Order for Obbero, P/O #", asked[0]);
				Assert.Equal(1, db.Count("SELECT COUNT(*) FROM PO_Parts p JOIN PO_Parts_Dest d ON d.fid = p.id WHERE p.fid = " + po
					+ " AND p.part_number = 'OB-200' AND p.qty = 2 AND p.price = 88 AND p.location_code = 'DFW' AND p.location_city = 'Dallas' AND p.line_code = 'LYC' AND p.manufacturer = 'Lycoming' AND d.dest = 'Stock'"));
				Assert.NotNull(Get<RensaTra.PO.POMainScreen>(main, "myFrm_PO_Parts"));
			}
			finally
			{
				main.Dispose();
			}
		}
	}
}
