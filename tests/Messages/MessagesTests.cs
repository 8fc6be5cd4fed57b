// Messages, the time clock, action items with their printout, the vendor message and the upgrade
// check (003 Messages/, TimeClock/, MultiUse/, Reports/, Help/, CheckForUpgrade/), through the
// screens as the main window opens them, against the SQL Server stand-in (StartupTests.StartupDb).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using BriroViaTests;
using StartupTests;
using Xunit;

namespace MessagesTests
{
	public class MessagesTests : IClassFixture<StartupDb>
	{
		const BindingFlags ANY = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
		private readonly StartupDb db;

		/// <summary>
		/// xUnit builds a new instance of the class for each test, but the StartupDb fixture and
		/// its database are shared by all of them, so this count guard keeps the test user, the
		/// logging option and the job code from being inserted twice.
		/// </summary>
		public MessagesTests(StartupDb db)
		{
			this.db = db;
			if (db.Count("SELECT count(*) FROM Users WHERE username = 'bob'") == 0)
			{
				// The time clock test types 4242 as this user's code, and the message tests rely
				// on use_messenger being on.
				db.Exec("INSERT INTO Users (username, password, use_messenger, timeclock_code) VALUES ('bob', 'bob', 1, '4242')");
				// With time clock logging on, each punch writes a TimeClock_Log row; the time
				// clock test expects two.
				db.Exec("UPDATE Options_All SET tclock_logging = 1");
				db.Exec("INSERT INTO TimeClock_JobCodes (job_code, descrip) VALUES ('SHOP', 'Shop work')");
			}
		}

		/// <summary>
		/// Builds the settings a login would give the named user; the id comes from db.Count, which
		/// here returns the id column of the user's row.
		/// </summary>
		RensaTra.Settings As(string user)
		{
			RensaTra.Settings s = new RensaTra.Settings();
			s.dbString = db.dbString;
			s.strUserName = user;
			s.lngUserID = db.Count("SELECT id FROM Users WHERE username = '" + user + "'");
			s.UseMessenger = true;
			return s;
		}

		/// <summary>
		/// Invokes a parameterless method, private ones included, and returns its result, which is
		/// null for a void method.
		/// </summary>
		static object Call(object o, string method) { return o.GetType().GetMethod(method, ANY).Invoke(o, null); }

		// Runs f on a thread of its own while this thread keeps handling its window messages, as the
		// main window runs its web requests (Mono completes them through the Windows Forms
		// synchronization context of the thread that started them).
		static T OffThread<T>(Func<T> f)
		{
			T result = default(T);
			Thread t = new Thread(() => result = f());
			t.Start();
			// Application.DoEvents() runs every 20 ms so that completions posted back to this
			// thread can execute while it waits; a plain Join here would block them. The result is
			// read only after the worker has ended.
			while (t.IsAlive) { Application.DoEvents(); Thread.Sleep(20); }
			return result;
		}

		[Fact]
		public void CustomDictionaryWords_AreLoadedAtLogin_TheMessageBodysSpellCheckerTakesThem()
		{
			db.Exec("INSERT INTO Dictionary_Custom (word) VALUES ('Skywagon')");
			db.Exec("INSERT INTO Dictionary_Custom (word) VALUES ('Zerkelite')");
			RensaTra.mdiMain main = new RensaTra.mdiMain();
			main.mySettings = new RensaTra.Settings();
			main.mySettings.dbString = db.dbString;
			typeof(RensaTra.mdiMain).GetField("DisplayedAppLauncherMessage", ANY).SetValue(main, true);
			// Ui.Answering closes each dialog shown during the call with OK. The login handler is
			// invoked directly with "admin", and it must return true.
			Ui.Answering(DialogResult.OK, () => Assert.True((bool)typeof(RensaTra.mdiMain).GetMethod("myFrmLogin_Logging_In", ANY).Invoke(main, new object[] { "admin" })));
			// The message timer is stopped so that it does not fire while the test runs or after
			// the window is disposed.
			Ui.Get<System.Timers.Timer>(main, "timerCheckMsgs").Stop();
			// The custom words are loaded on a background thread at login. The test fails if that
			// thread has not finished within 30 seconds.
			Assert.True(Ui.Get<Thread>(main, "thrLoadDict").Join(30000));

			main.GetType().GetMethod("c1SendMsg_Click", ANY).Invoke(main, new object[] { null, null });
			RensaTra.Messages.Send send = Ui.Get<RensaTra.Messages.Send>(main, "myMsgSend");
			// The spell checker lives inside the message body control, so it is reached through
			// that control's own field.
			C1.Win.C1SpellChecker.C1SpellChecker spell = Ui.Get<C1.Win.C1SpellChecker.C1SpellChecker>(Ui.Get<object>(send, "txtBody"), "c1SpellChecker1");
			MethodInfo check = spell.GetType().GetMethod("CheckWord", ANY);
			Func<string, bool> known = w => (bool)check.Invoke(spell, new object[] { w });
			// All three results are read before the windows are disposed. The asserts run
			// afterwards, so a failing assert still leaves no window open.
			bool skywagon = known("Skywagon"), zerkelite = known("Zerkelite"), typo = known("Skywagn");
			send.Close();
			main.Dispose();

			// the words are not marked (no suggestions offered); a misspelling still is
			Assert.True(skywagon);
			Assert.True(zerkelite);
			Assert.False(typo);
		}

		[Fact]
		public void CustomDictionaryWords_AddedByTheAdmin_AreSuggestedFirst_ForAMisspeltWordOfTheMessageBody()
		{
			// This time the words go in through the admin's dictionary screen instead of straight
			// into Dictionary_Custom.
			RensaTra.Admin.EditDictionary dict = new RensaTra.Admin.EditDictionary(As("admin"));
			dict.Show();
			foreach (string w in new[] { "Skywagon", "Zerkelite" })
				Ui.Answering(DialogResult.OK, () => Ui.Get<Button>(dict, "cmdAdd").PerformClick(), f => { Ui.Get<TextBox>(f, "txtInfo").Text = w; Ui.Get<Button>(f, "cmdAdd").PerformClick(); });
			Ui.Answering(DialogResult.OK, dict.Close);
			RensaTra.mdiMain main = new RensaTra.mdiMain();
			main.mySettings = new RensaTra.Settings();
			main.mySettings.dbString = db.dbString;
			typeof(RensaTra.mdiMain).GetField("DisplayedAppLauncherMessage", ANY).SetValue(main, true);
			Ui.Answering(DialogResult.OK, () => typeof(RensaTra.mdiMain).GetMethod("myFrmLogin_Logging_In", ANY).Invoke(main, new object[] { "admin" }));
			Ui.Get<System.Timers.Timer>(main, "timerCheckMsgs").Stop();
			Assert.True(Ui.Get<Thread>(main, "thrLoadDict").Join(30000));
			main.GetType().GetMethod("c1SendMsg_Click", ANY).Invoke(main, new object[] { null, null });
			RensaTra.Messages.Send send = Ui.Get<RensaTra.Messages.Send>(main, "myMsgSend");
			TextBox body = Ui.Get<TextBox>(Ui.Get<object>(send, "txtBody"), "txtBox");
			// right-clicks the misspelt word and reads the menu's suggestions (the items above "Add to dictionary")
			Func<string, List<string>> menu = word =>
			{
				body.Text = word;
				// Simulates a right button press at (2, 2), inside the only word in the box.
				typeof(Control).GetMethod("OnMouseDown", ANY).Invoke(body, new object[] { new MouseEventArgs(MouseButtons.Right, 1, 2, 2, 0) });
				// Raising Popup is what fills the menu with the suggestions for the word.
				body.ContextMenu.GetType().GetMethod("OnPopup", ANY).Invoke(body.ContextMenu, new object[] { EventArgs.Empty });
				List<string> items = new List<string>();
				foreach (MenuItem i in body.ContextMenu.MenuItems) { if (i.Text == "Add to dictionary") break; items.Add(i.Text); }
				return items;
			};
			// Each misspelling is one letter away from a custom word: "Skywagn" drops a letter and
			// "Zerkalite" changes one.
			List<string> sky = menu("Skywagn"), zerk = menu("Zerkalite");
			send.Close();
			main.Dispose();

			Assert.Equal("Skywagon", sky[0]);
			Assert.Equal("Zerkelite", zerk[0]);
			// Besides the custom word coming first, a word from the built-in dictionary is still
			// offered.
			Assert.Contains("Skyway", sky);
		}

		[Fact]
		public void Message_SentToAnotherUser_IsListedUnreadForThem_AndReadWhenTheyOpenIt()
		{
			RensaTra.Messages.Send send = new RensaTra.Messages.Send(As("admin"));
			send.Show();
			Ui.Get<C1.Win.C1List.C1Combo>(send, "c1To").Text = "bob";
			Ui.Get<TextBox>(send, "txtSubject").Text = "Hangar door";
			Ui.Get<BriroVia.MultiUse.EBisTextBox>(send, "txtBody").Text = "Please close the hangar door tonight.";
			// Answering with Yes also answers the "Clear all fields?" question, and it returns the
			// text of every dialog that was shown.
			List<string> said = Ui.Answering(DialogResult.Yes, () => Call(send, "SendMessage"));
			send.Close();
			Assert.Contains("The message has been sent.  Clear all fields?", said);
			// One unread message is counted for the recipient.
			Assert.Equal(1, EBisLib.Records.Messages.Messages.NumberOfNewMessages(db.dbString, "bob"));

			RensaTra.Messages.List list = new RensaTra.Messages.List(As("bob"), 0, false);
			list.Show();
			// Pumping messages lets the list fill; column 3 of row 1 holds the subject.
			Application.DoEvents();
			Assert.Equal("Hangar door", list.c1List[1, 3].ToString());
			list.c1List.Row = 1;
			// Opening the first row is what marks the message read, so the unread count drops to
			// 0.
			Call(list, "ViewEmail");
			list.Close();
			Assert.Equal(0, EBisLib.Records.Messages.Messages.NumberOfNewMessages(db.dbString, "bob"));
			Form view = null;
			// The opened message has no field to read it from, so it is found among the open
			// forms; its caption is the sender, then the subject.
			foreach (Form f in Application.OpenForms) if (f is RensaTra.Messages.View) view = f;
			Assert.Equal("admin: Hangar door", view.Text);
			view.Close();
		}

		[Fact]
		public void TimeClock_RefusesAWrongCode_ClocksInAndOutByCode_LogsIt_AndAdjustsTheJobCode()
		{
			RensaTra.TimeClock.TimeClock_Main tc = new RensaTra.TimeClock.TimeClock_Main(As("admin"));
			tc.Show();
			TextBox code = Ui.Get<TextBox>(tc, "txtCode");
			List<string> said = new List<string>();
			// A wrong code, then the right one twice: the second punch clocks the user in, and the
			// third clocks them out.
			foreach (string c in new string[] { "9999", "4242", "4242" })
			{
				code.Text = c;
				said.AddRange(Ui.Answering(DialogResult.OK, () => Call(tc, "Process")));
			}
			tc.Close();
			Assert.Equal(new string[] { "Please enter a valid code and try again.", "You are now logged IN, bob.", "You are now logged OUT, bob." }, said.ToArray());
			// The clock-out sets logged_out on the single TimeClock row.
			Assert.Equal(1, db.Count("SELECT count(*) FROM TimeClock t, Users u WHERE t.fid = u.id AND u.username = 'bob' AND t.logged_out IS NOT NULL"));
			Assert.Equal(2, db.Count("SELECT count(*) FROM TimeClock_Log WHERE username = 'bob'"));

			RensaTra.Settings admin = As("admin");
			// The batch adjust screen reads its job codes from the settings, so they are filled in
			// before the screen is built.
			admin.dtJobCodes = EBisLib.Records.TimeClock.TimeClock.ListJobCodes(db.dbString);	// as the main window reads them
			RensaTra.TimeClock.TimeClock_BatchAdjustJobCodes adjust = new RensaTra.TimeClock.TimeClock_BatchAdjustJobCodes(admin);
			adjust.Show();
			Ui.Get<C1.Win.C1List.C1Combo>(adjust, "c1Tech").Text = "bob";
			// From and To are both today, so the range covers the punch made above.
			Ui.Get<C1.Win.C1Input.C1DateEdit>(adjust, "c1DateFrom").Value = DateTime.Today;
			Ui.Get<C1.Win.C1Input.C1DateEdit>(adjust, "c1DateTo").Value = DateTime.Today;
			Ui.Get<C1.Win.C1List.C1Combo>(adjust, "c1JobCode").Text = "SHOP";
			said = Ui.Answering(DialogResult.OK, () => adjust.GetType().GetMethod("cmdProcess_Click", ANY).Invoke(adjust, new object[] { null, EventArgs.Empty }));
			adjust.Close();
			// Only the one entry made above is changed to SHOP.
			Assert.Equal(new string[] { "1 Time Clock entry was changed." }, said.ToArray());
			Assert.Equal(1, db.Count("SELECT count(*) FROM TimeClock WHERE job_code = 'SHOP'"));
		}
			[Fact]
		public void ActionItem_AddedInTheList_IsPreviewedInItsPrintout()
		{
			// The list opens for CorrectiveActions, which is stored as list_type 1 in the check
			// below.
			RensaTra.MultiUse.ActionItems.frmActionItems items = new RensaTra.MultiUse.ActionItems.frmActionItems(As("admin"), EBisLib.Records.ActionItems.ListTypes.CorrectiveActions, true, true);
			items.Show();
			Application.DoEvents();
			items.GetType().GetMethod("cmdAddNew_Click", ANY).Invoke(items, new object[] { null, EventArgs.Empty });
			Ui.Get<TextBox>(items, "txtEditItem").Text = "Replaced cracked exhaust gasket";
			// Saving writes the typed item to ActionItems.
			items.GetType().GetMethod("cmdAddorUpdate_Click", ANY).Invoke(items, new object[] { null, EventArgs.Empty });
			Assert.Equal(1, db.Count("SELECT count(*) FROM ActionItems WHERE list_type = 1 AND item = 'Replaced cracked exhaust gasket'"));

			// Preview All opens a Preview form, which is found among the open forms.
			items.GetType().GetMethod("cmdPreviewAll_Click", ANY).Invoke(items, new object[] { null, EventArgs.Empty });
			items.Close();
			RensaTra.Reports.Preview preview = null;
			foreach (Form f in Application.OpenForms) if (f is RensaTra.Reports.Preview) preview = (RensaTra.Reports.Preview)f;
			string text = PageText(preview.arViewer.Document);
			preview.Close();
			Assert.Contains("List of Action Items: Corrective Actions", text);
			Assert.Contains("Replaced cracked exhaust gasket", text);
		}

		// The text on the pages of a report document (the strings of its PDF export).
		static string PageText(DataDynamics.ActiveReports.Document.Document doc)
		{
			MemoryStream ms = new MemoryStream();
			new DataDynamics.ActiveReports.Export.Pdf.PdfExport().Export(doc, ms);
			StringBuilder b = new StringBuilder();
			// The PDF bytes are read as ISO-8859-1, so each byte maps to exactly one character.
			// The pattern takes the literal string before each Tj text operator and then drops its
			// backslash escapes; for example, "(S\(1\)) Tj" gives S(1).
			foreach (System.Text.RegularExpressions.Match m in System.Text.RegularExpressions.Regex.Matches(Encoding.GetEncoding("iso-8859-1").GetString(ms.ToArray()), @"\(((?:\\.|[^\\)])*)\) Tj"))
				b.AppendLine(System.Text.RegularExpressions.Regex.Replace(m.Groups[1].Value, @"\\(.)", "$1"));
			return b.ToString();
		}

		[Fact]
		public void VendorMessage_UploadsTheFileByFtp_AndMailsTheMessageWithItsLink()
		{
			string host = Environment.GetEnvironmentVariable("FTP_TEST_HOST"), port = Environment.GetEnvironmentVariable("FTP_TEST_PORT");
			string dir = Environment.GetEnvironmentVariable("FTP_TEST_DIR") ?? "";
			// The FTP server and its settings come from environment variables; the test fails if
			// no host is set.
			Assert.False(string.IsNullOrEmpty(host), "FTP_TEST_HOST is not set (test.sh starts the FTP server)");
			// Port 0 lets the system pick a free port, which is read back from LocalEndpoint for
			// the settings.
			TcpListener smtp = new TcpListener(IPAddress.Loopback, 0);
			smtp.Start();
			StringBuilder mail = new StringBuilder();
			// The mail server thread serves the single connection the send makes.
			Thread server = new Thread(() => Smtp(smtp, mail));
			server.Start();
			db.Exec("UPDATE Options_All SET vendor_ftp_server = '" + host + "', vendor_ftp_port = '" + port + "', vendor_ftp_user = '" + Environment.GetEnvironmentVariable("FTP_TEST_USER")
				+ "', vendor_ftp_password = '" + Environment.GetEnvironmentVariable("FTP_TEST_PASSWORD") + "', vendor_ftp_folder = '" + dir
				+ "', vendor_smtp_server = '127.0.0.1', vendor_smtp_port = '" + ((IPEndPoint)smtp.LocalEndpoint).Port + "'");
			// Eight hex characters of a new Guid make the temp file name unique for each run.
			string file = Path.Combine(Path.GetTempPath(), "enginelog" + Guid.NewGuid().ToString("N").Substring(0, 8) + ".txt");
			File.WriteAllText(file, "engine log data");

			RensaTra.Help.Send_GARRITIX_Message g = new RensaTra.Help.Send_GARRITIX_Message(As("admin"));
			g.Show();
			// what SendFile does with the file the user picks
			g.GetType().GetField("pic_fullpath", ANY).SetValue(g, file);
			// The "_" prefix is part of the uploaded name, which the mail link and the FTP
			// download below both expect.
			g.GetType().GetField("pic_filename", ANY).SetValue(g, "_" + Path.GetFileName(file));
			System.Collections.ArrayList links = Ui.Get<System.Collections.ArrayList>(g, "fileList");
			List<string> said = Ui.Answering(DialogResult.OK, () =>
			{
				// The loop waits at most 300 × 50 ms, which is 15 seconds.
				Call(g, "ActualUpload");
				// the upload ends by adding its link, telling the user and putting the cursor back
				for (int i = 0; i < 300 && (links.Count == 0 || g.Cursor != Cursors.Default); i++) { Application.DoEvents(); Thread.Sleep(50); }
			});
			Assert.Contains("The file has been uploaded.\r\n\r\nPlease make sure to send a message, otherwise SellaRen will not receive the file.", said);
			g.txtSubject.Text = "Engine log question";
			g.txtMessage.Text = "See the uploaded engine log.";
			Ui.Get<TextBox>(g, "txtEmail").Text = "admin@shop.example";
			said = Ui.Answering(DialogResult.OK, () => Call(g, "SendMessage"));
			// Waits up to 10 seconds for the client's QUIT to end the server thread.
			server.Join(10000);
			smtp.Stop();

			Assert.Equal(new string[] { "This message has been sent successfully." }, said.ToArray());
			// Takes the text between the blank line after the headers and the lone "." line, then
			// decodes it as base64. The message body is checked in that decoded form.
			string body = Encoding.UTF8.GetString(Convert.FromBase64String(System.Text.RegularExpressions.Regex.Match(mail.ToString(), @"\r\n\r\n([A-Za-z0-9+/=\r\n]+)\r\n\.\r\n").Groups[1].Value.Replace("\r\n", "")));
			Assert.Contains("Subject: Engine log question", mail.ToString());
			Assert.Contains("See the uploaded engine log.", body);
			Assert.Contains("/_" + Path.GetFileName(file), body);
			// The FTP download runs off the test thread, for the same reason as the web requests
			// handled by OffThread.
			Assert.Equal("engine log data", OffThread(() =>
			{
				using (WebClient w = new WebClient())
				{
					w.Credentials = new NetworkCredential(Environment.GetEnvironmentVariable("FTP_TEST_USER"), Environment.GetEnvironmentVariable("FTP_TEST_PASSWORD"));
					return w.DownloadString("ftp://" + host + ":" + port + "/" + dir + "/_" + Path.GetFileName(file));
				}
			}));
		}

		[Fact]
		public void VendorMessage_BothSendsFailing_ShowsTheErrorAlone_AndKeepsTheFormOpen()
		{
			// a mail server port nothing listens on: the send and its retry are both refused
			TcpListener none = new TcpListener(IPAddress.Loopback, 0);
			none.Start();
			int port = ((IPEndPoint)none.LocalEndpoint).Port;
			// Stopping the listener straight away leaves a port number on which nothing accepts
			// connections.
			none.Stop();
			db.Exec("UPDATE Options_All SET vendor_smtp_server = '127.0.0.1', vendor_smtp_port = '" + port + "'");
			RensaTra.Help.Send_GARRITIX_Message g = new RensaTra.Help.Send_GARRITIX_Message(As("admin"));
			g.Show();
			// A link is put in the list beforehand, and the failed send must leave it there.
			Ui.Get<System.Collections.ArrayList>(g, "fileList").Add("http://uploads.example/RensaTra_Ups/_log.txt");
			g.txtSubject.Text = "Engine log question";
			g.txtMessage.Text = "See the uploaded engine log.";
			Ui.Get<TextBox>(g, "txtEmail").Text = "admin@shop.example";
			List<string> said = Ui.Answering(DialogResult.OK, () => Call(g, "SendMessage"));

			// Single checks that only the error was shown, with no success message after it.
			Assert.Single(said);
			Assert.StartsWith("This message could not be sent.", said[0]);
			Assert.False(g.IsDisposed);
			Assert.Single(Ui.Get<System.Collections.ArrayList>(g, "fileList"));
			// Closing the form asks a question, which is answered Yes.
			Ui.Answering(DialogResult.Yes, () => g.Close());
		}

		// A mail server for one message: answers each command and keeps what the client sends.
		static void Smtp(TcpListener l, StringBuilder mail)
		{
			using (TcpClient c = l.AcceptTcpClient())
			using (StreamReader r = new StreamReader(c.GetStream(), Encoding.ASCII))
			using (StreamWriter w = new StreamWriter(c.GetStream(), Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true })
			{
				// Every command gets a 250 reply except DATA, which gets 354 and starts collecting
				// lines, and QUIT, which gets 221 and ends the loop. Collecting stops at the lone
				// "." line, which is kept in the mail.
				w.WriteLine("220 test");
				bool data = false;
				string line;
				while ((line = r.ReadLine()) != null)
				{
					if (data) { mail.Append(line + "\r\n"); if (line == ".") { data = false; w.WriteLine("250 queued"); } continue; }
					if (line.StartsWith("DATA")) { data = true; w.WriteLine("354 go on"); }
					else if (line.StartsWith("QUIT")) { w.WriteLine("221 bye"); break; }
					else w.WriteLine("250 ok");
				}
			}
		}

		[Fact]
		public void UpgradeCheck_TellsOfANewerBuild_AndReportsALocationItCannotReach()
		{
			TcpListener site = new TcpListener(IPAddress.Loopback, 0);
			site.Start();
			int port = ((IPEndPoint)site.LocalEndpoint).Port;
			Thread answer = new Thread(() =>
			{
				using (TcpClient c = site.AcceptTcpClient())
				{
					StreamReader r = new StreamReader(c.GetStream(), Encoding.ASCII);
					// ReadLine returns an empty string at the blank line that ends the request
					// headers, or null if the stream ends first.
					while (!string.IsNullOrEmpty(r.ReadLine())) { }
					byte[] body = Encoding.ASCII.GetBytes("version=3.2.8\nbuild=3700\nrelease_date=1/15/2018\ndownload=http://127.0.0.1/EBis_3.2.8.exe\n");
					byte[] head = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Type: text/plain\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n");
					c.GetStream().Write(head, 0, head.Length);
					c.GetStream().Write(body, 0, body.Length);
					// Shutting down the sending side tells the client that the response is
					// complete. The reader then drains the socket until the client closes it.
					c.Client.Shutdown(SocketShutdown.Send);
					r.ReadToEnd();
				}
			});
			answer.Start();
			string url = "http://127.0.0.1:" + port + "/upgrade/latest.txt";
			// The served build, 3700, is higher than the 3693 passed in, and the result reports an
			// upgrade.
			RensaTra.CheckForUpgrade.UpgradeInfo u = OffThread(() => RensaTra.CheckForUpgrade.CheckUpgrade.GetUpgradeInfo(url, 3693));
			answer.Join(10000);
			site.Stop();
			Assert.True(u.IsUpgradeAvailable);
			Assert.Equal("3.2.8", u.VersionNumber);
			Assert.Equal("http://127.0.0.1/EBis_3.2.8.exe", u.DownloadPath);

			// The responder answered one connection and its listener is stopped, so this second
			// request cannot reach it and comes back as an error.
			u = OffThread(() => RensaTra.CheckForUpgrade.CheckUpgrade.GetUpgradeInfo(url, 3693));
			Assert.True(u.WasError);
			Assert.False(u.IsUpgradeAvailable);
		}
	}
}
