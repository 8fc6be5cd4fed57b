// The remote administrator (Admin window > Remote Administrator) as the main window opens it, against
// the SQL Server stand-in and a catalog made by UpgradeDB3_2005 (the Startup tests' fixture): the
// logged-in user it lists, a message to that user reaching the main window's own listener, and the
// forced shut down closing that main window.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using StartupTests;
using Xunit;

namespace ConfigTests
{
	public class RemoteAdminTests : IClassFixture<StartupDb>
	{
		const BindingFlags ANY = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
		private readonly StartupDb db;

		public RemoteAdminTests(StartupDb db)
		{
			this.db = db;
		}

		static T Get<T>(object o, string name) { return (T)o.GetType().GetField(name, ANY).GetValue(o); }

		static void Call(object form, string method)
		{
			form.GetType().GetMethod(method, ANY).Invoke(form, method.EndsWith("_Click") ? new object[] { null, null } : null);
		}

		// Runs step, then lets the window's messages run until done() or 15 seconds; each message box
		// is answered OK and its text kept.
		static List<string> Waiting(Action step, Func<List<string>, bool> done)
		{
			List<string> said = new List<string>();
			System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();
			t.Interval = 50;
			t.Tick += delegate
			{
				foreach (Form f in Application.OpenForms)
				{
					if (f.Visible && f.GetType().Name == "MessageBoxForm" && f.DialogResult == DialogResult.None)
					{
						FieldInfo fi = f.GetType().GetField("msgbox_text", ANY);
						said.Add(fi != null ? (string)fi.GetValue(f) : f.Text);
						f.DialogResult = DialogResult.OK;
						break;
					}
				}
			};
			t.Start();
			try
			{
				step();
				for (int i = 0; i < 300 && !done(said); i++) { Application.DoEvents(); Thread.Sleep(50); }
			}
			finally { t.Stop(); t.Dispose(); }
			return said;
		}

		[Fact]
		public void RemoteAdmin_ListsTheLoggedInUser_AMessageReachesItsMainWindow_ShutDownClosesIt()
		{
			RensaTra.mdiMain main = new RensaTra.mdiMain();
			main.mySettings = new RensaTra.Settings();
			main.mySettings.dbString = db.dbString;
			typeof(RensaTra.mdiMain).GetField("DisplayedAppLauncherMessage", ANY).SetValue(main, true);
			main.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), main, "mdiMain_Load");
			main.Show();
			MethodInfo logIn = typeof(RensaTra.mdiMain).GetMethod("myFrmLogin_Logging_In", ANY);
			Waiting(() => Assert.True((bool)logIn.Invoke(main, new object[] { "admin" })), s => true);
			Get<System.Timers.Timer>(main, "timerCheckMsgs").Stop();
			// the session's record carries the port its main window listens on
			Assert.NotEqual(0, db.Count("SELECT port FROM Users_IPs WHERE username = 'admin'"));

			Call(main, "c1ShowAdmin_Click");
			Call(Get<RensaTra.Admin.AdminMain>(main, "myFrm_Admin"), "cmdRemoteAdmin_Click");
			RensaTra.Admin.RemoteAdmin remote = main.MdiChildren.OfType<RensaTra.Admin.RemoteAdmin>().Single();
			Assert.Equal(new[] { "admin" }, Get<ListBox>(remote, "listAll").Items.Cast<object>().Select(o => o.ToString()));

			Call(remote, "cmdAddAll_Click");
			Get<TextBox>(remote, "txtMsg").Text = "The hangar doors close at five.";
			List<string> said = Waiting(() => Call(remote, "cmdSendMsg_Click"), s => s.Count > 0);
			Assert.Equal(new[] { "The hangar doors close at five." }, said);

			// the shut down goes to every listening computer: this main window closes, its session ends
			Assert.Equal(1, db.Count("SELECT count(*) FROM Users_IPs_Computers WHERE port = (SELECT port FROM Users_Ports)"));
			Waiting(() => Call(remote, "ActualShutDown"), s => db.Count("SELECT count(*) FROM Users_IPs_Computers") == 0);
			Assert.Equal(0, db.Count("SELECT count(*) FROM Users_IPs_Computers"));
			Assert.Equal(0, db.Count("SELECT count(*) FROM Users_IPs"));
			Assert.Equal(0, db.Count("SELECT count(*) FROM Users_Ports"));
			main.Dispose();
		}
	}
}
