// The start of RensaTra (003) against the SQL Server stand-in and a catalog made by UpgradeDB3_2005 (010):
// the connection from the config file, the login screen, and a login in the main window (licence,
// menus by the user's rights, the user count).
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace StartupTests
{
	// The stand-in named by SQL_TEST_CONNECTION, else one started here; a catalog made by 010's -auto run.
	public class StartupDb : IDisposable
	{
		public readonly string dbString;
		public readonly string Server;
		private readonly Process process;
		private readonly string data;

		public StartupDb()
		{
			string root = AppDomain.CurrentDomain.BaseDirectory;
			while (root != null && !Directory.Exists(Path.Combine(root, "010_UpgradeDB32005"))) root = Path.GetDirectoryName(root);
			root = root ?? Environment.GetEnvironmentVariable("REPO_ROOT");
			string user = "sa", password = "ebis";
			string env = Environment.GetEnvironmentVariable("SQL_TEST_CONNECTION");
			if (!string.IsNullOrEmpty(env))
			{
				SqlConnectionStringBuilder b = new SqlConnectionStringBuilder(env);
				Server = b.DataSource; user = b.UserID; password = b.Password;
			}
			else
			{
				TcpListener l = new TcpListener(IPAddress.Loopback, 0);
				l.Start();
				int port = ((IPEndPoint)l.LocalEndpoint).Port;
				l.Stop();
				data = Path.Combine(Path.GetTempPath(), "startup-db-" + Guid.NewGuid().ToString("N"));
				Directory.CreateDirectory(data);
				process = Start("dotnet", "\"" + Path.Combine(root, "stubs", "SqlServer", "bin", "Debug", "SqlServer.dll") + "\" --port " + port + " --data \"" + data + "\"");
				Server = "127.0.0.1," + port;
			}
			string catalog = "Start" + Guid.NewGuid().ToString("N").Substring(0, 8);
			string master = "Data Source=" + Server + ";Initial Catalog=master;User ID=" + user + ";Password=" + password;
			for (int i = 0; ; i++)
			{
				try { using (SqlConnection c = new SqlConnection(master)) c.Open(); break; }
				catch (SqlException) { if (i > 100) throw; Thread.Sleep(200); }
			}
			Process up = Start("mono", "\"" + Path.Combine(root, "010_UpgradeDB32005", "bin", "Debug", "UpgradeDB3_2005.exe") + "\" -auto -server:" + Server
				+ " -user:" + user + " -pass:" + password + " -catalog:" + catalog);
			up.WaitForExit(300000);
			dbString = "Data Source=" + Server + ";Initial Catalog=" + catalog + ";User ID=" + user + ";Password=" + password;
		}

		// A stand-in's output is read on threads of its own: Mono reads a stream for BeginOutputReadLine on a
		// thread-pool thread that it holds until the process ends, and the code under test needs the pool
		// (HttpWebRequest's GetResponse completes on it and times out where the pool has no thread free).
		internal static Process Start(string file, string args)
		{
			ProcessStartInfo psi = new ProcessStartInfo(file, args);
			psi.UseShellExecute = false;
			psi.RedirectStandardOutput = true;
			psi.RedirectStandardError = true;
			Process p = Process.Start(psi);
			foreach (StreamReader r in new[] { p.StandardOutput, p.StandardError })
				new Thread(() => r.ReadToEnd()) { IsBackground = true }.Start();
			return p;
		}

		public void Exec(string sql)
		{
			using (SqlConnection c = new SqlConnection(dbString))
			{
				c.Open();
				new SqlCommand(sql, c).ExecuteNonQuery();
			}
		}

		public int Count(string sql)
		{
			using (SqlConnection c = new SqlConnection(dbString))
			{
				c.Open();
				return Convert.ToInt32(new SqlCommand(sql, c).ExecuteScalar());
			}
		}

		public void Dispose()
		{
			OpenForms.CloseAll();
			if (process != null && !process.HasExited) process.Kill();
			if (data != null) try { Directory.Delete(data, true); } catch (IOException) { }
		}
	}

	// What a test class leaves open (screens, their timers) must not run on into the next class once
	// its server is gone: each fixture disposes every open form, its timers stopped first.
	public static class OpenForms
	{
		public static void CloseAll()
		{
			List<Form> open = new List<Form>();
			foreach (Form f in Application.OpenForms) open.Add(f);
			foreach (Form f in open.ToArray()) foreach (Form child in f.MdiChildren) if (!open.Contains(child)) open.Insert(0, child);
			foreach (Form f in open)
			{
				for (Type t = f.GetType(); t != typeof(Form); t = t.BaseType)
					foreach (FieldInfo fi in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					{
						object timer = fi.GetValue(f);
						if (timer is System.Windows.Forms.Timer) ((System.Windows.Forms.Timer)timer).Stop();
						else if (timer is System.Timers.Timer) ((System.Timers.Timer)timer).Stop();
					}
				try { f.Dispose(); } catch (Exception) { }
			}
		}
	}

	public class StartupTests : IClassFixture<StartupDb>
	{
		const BindingFlags ANY = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
		private readonly StartupDb db;

		public StartupTests(StartupDb db)
		{
			this.db = db;
		}

		static T Get<T>(object o, string name) { return (T)o.GetType().GetField(name, ANY).GetValue(o); }

		// Runs step; each message box it opens is answered OK and its text kept.
		static List<string> AnsweringOK(Action step)
		{
			List<string> texts = new List<string>();
			System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();
			t.Interval = 50;
			t.Tick += delegate
			{
				foreach (Form f in Application.OpenForms)
				{
					if (f.Visible && f.GetType().Name == "MessageBoxForm" && f.DialogResult == DialogResult.None)
					{
						FieldInfo fi = f.GetType().GetField("msgbox_text", ANY);
						texts.Add(fi != null ? (string)fi.GetValue(f) : f.Text);
						f.DialogResult = DialogResult.OK;
						break;
					}
				}
			};
			t.Start();
			try { step(); }
			finally { t.Stop(); t.Dispose(); }
			return texts;
		}

		[Fact]
		public void ConfigFileInTheProgramFolder_GivesTheConnectionTheLoginUses()
		{
			string dir = Path.Combine(Path.GetTempPath(), "cfg" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			try
			{
				// first start: no file, a default one (no server) is made in the folder
				LanraRel.Config.ConfigFile cf = new LanraRel.Config.ConfigFile(dir);
				cf.LoadInfo();
				Assert.Equal("", cf.ServerName);
				Assert.True(File.Exists(Path.Combine(dir, "EBis.ini")));

				// what the Database Connection screen saves
				SqlConnectionStringBuilder b = new SqlConnectionStringBuilder(db.dbString);
				cf.ServerName = b.DataSource;
				cf.SQLCatalog = b.InitialCatalog;
				cf.Password = b.Password;
				Assert.True(cf.HasChanges);
				cf.SaveInfo();
				Assert.False(cf.HasChanges);

				string conn = LanraRel.Config.ConfigFile.GetConnectionString(false, dir);
				Assert.StartsWith("Data Source=tcp:" + b.DataSource + ";", conn);
				Assert.True(LanraRel.Config.Users.IsLoginValid(conn, "admin", "admin"));
			}
			finally
			{
				Directory.Delete(dir, true);
			}
		}

		[Fact]
		public void LoginScreen_LetsInTheRightPassword_RefusesAWrongOne()
		{
			db.Exec("INSERT INTO Users (username, password, initials) VALUES ('pilot', 'Kx9', 'PI')");
			db.Exec("INSERT INTO Users (username, password, initials, is_disabled) VALUES ('gone', 'Kx9', 'GO', 1)");

			RensaTra.Startup.Login login = new RensaTra.Startup.Login(db.dbString, LanraRel.Config.Users.ListAllUsers_DataTable_ForLoginToSystem(db.dbString));
			List<string> asked = new List<string>();
			login.Logging_In += delegate (string u) { asked.Add(u); return true; };
			login.Show();
			ComboBox user = Get<ComboBox>(login, "cmbUser");
			TextBox pass = Get<TextBox>(login, "txtPass");
			Button ok = Get<Button>(login, "cmdLogin");
			Assert.Contains("pilot", user.Items.Cast());
			Assert.DoesNotContain("gone", user.Items.Cast());

			user.Text = "pilot"; pass.Text = "kx9";
			List<string> said = AnsweringOK(ok.PerformClick);
			Assert.Equal(new[] { "The user name or password is not correct." }, said);
			user.Text = "gone"; pass.Text = "Kx9";
			Assert.Single(AnsweringOK(ok.PerformClick));
			Assert.False(login.IsLoggedIn);
			Assert.Empty(asked);

			user.Text = "pilot"; pass.Text = "Kx9";
			Assert.Empty(AnsweringOK(ok.PerformClick));
			Assert.True(login.IsLoggedIn);
			Assert.Equal(new[] { "pilot" }, asked);
			login.Dispose();
		}

		[Fact]
		public void Login_InTheMainWindow_RunsAsDemoWithoutLicence_MenusFollowTheRights()
		{
			db.Exec("INSERT INTO Users (username, password, initials, view_cust, create_wo) VALUES ('clerk', 'c1', 'CL', 1, 0)");

			RensaTra.mdiMain main = new RensaTra.mdiMain();
			main.mySettings = new RensaTra.Settings();
			main.mySettings.dbString = db.dbString;
			// the version check reads the config file beside the program, here the test runner's folder
			typeof(RensaTra.mdiMain).GetField("DisplayedAppLauncherMessage", ANY).SetValue(main, true);
			MethodInfo logIn = typeof(RensaTra.mdiMain).GetMethod("myFrmLogin_Logging_In", ANY);
			bool result = false;
			List<string> said = AnsweringOK(() => result = (bool)logIn.Invoke(main, new object[] { "clerk" }));

			Assert.True(result);
			// no product key and activation on this computer: the demo version, said once
			Assert.True(main.mySettings.IsDemo);
			Assert.StartsWith("SellaRen EBis 3.2 DEMO", main.Text);
			Assert.Single(said);
			// the user's rights
			Assert.Equal("clerk", main.mySettings.strUserName);
			Assert.True(Get<C1.Win.C1Command.C1Command>(main, "c1Customers").Enabled);
			Assert.False(Get<C1.Win.C1Command.C1Command>(main, "c1WO").Enabled);
			Assert.False(Get<C1.Win.C1Command.C1Command>(main, "c1Prefs").Enabled);
			Assert.Equal("Log Off (clerk)", Get<C1.Win.C1Command.C1CommandLink>(main, "c1CL_Logout").Text);
			// the session counts as a logged-in user
			Assert.Equal(1, db.Count("SELECT count(*) FROM Users_IPs WHERE username = 'clerk'"));

			Get<System.Timers.Timer>(main, "timerCheckMsgs").Stop();
			main.Dispose();
		}
	}

	static class ItemsExt
	{
		public static IEnumerable<string> Cast(this ComboBox.ObjectCollection items)
		{
			foreach (object o in items) yield return o.ToString();
		}
	}
}
