// The parts P/O and its price request print line numbers only when the location's "line numbers on
// OTC/P/O" option (Options.parts_otcpo_uselinenumbers) is on, as read at login; against a catalog made by 010.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using StartupTests;
using Xunit;

namespace POTests
{
	[Collection("PO")]
	public partial class POLineNumbersTests : IClassFixture<StartupDb>
	{
		const BindingFlags ANY = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
		private readonly StartupDb db;

		public POLineNumbersTests(StartupDb db)
		{
			this.db = db;
		}

		static T Field<T>(object o, string name) { return (T)o.GetType().GetField(name, ANY).GetValue(o); }
		static void Click(object o, string handler) { o.GetType().GetMethod(handler + "_Click", ANY).Invoke(o, new object[] { null, null }); }

		// Runs step while the P/O print choices test's timer answers its dialogs with the answers given.
		static void Driving(Action step, params string[] answers) { POPrintChoicesTests.Driving(step, new Queue<string>(answers), 0); }

		// Logs admin in (the location's options read as at the program's login), opens the P/O, previews both printouts.
		List<string>[] PrintBoth(long ID)
		{
			RensaTra.mdiMain main = new RensaTra.mdiMain();
			main.mySettings = new RensaTra.Settings();
			main.mySettings.dbString = db.dbString;
			typeof(RensaTra.mdiMain).GetField("DisplayedAppLauncherMessage", ANY).SetValue(main, true);
			Driving(() => Assert.True((bool)typeof(RensaTra.mdiMain).GetMethod("myFrmLogin_Logging_In", ANY).Invoke(main, new object[] { "admin" })));
			Field<System.Timers.Timer>(main, "timerCheckMsgs").Stop();
			main.OpenPO(ID, false);
			RensaTra.PO.POMainScreen po = Field<RensaTra.PO.POMainScreen>(main, "myFrm_PO_Parts");
			Driving(() => Click(po, "c1Preview"), "Purchase Order");
			List<string> order = POPrintChoicesTests.TakePreview("Purchase Order");
			Driving(() => Click(po, "c1Preview"), "Price Request");
			List<string> request = POPrintChoicesTests.TakePreview("Price Request");
			po.Close();
			main.Dispose();
			return new[] { order, request };
		}

		[Fact]
		public void PartsPO_LineNumbers_OnlyWithTheLocationsOption()
		{
			db.Exec("INSERT INTO Vendors (vendor, phone) VALUES ('Line Supply', '405-555-0168')");
			RensaTra.mdiMain main = new RensaTra.mdiMain();
			main.mySettings = new RensaTra.Settings();
			main.mySettings.dbString = db.dbString;
			main.mySettings.strUserName = "admin";
			main.mySettings.glb_LocNow = "Main";
			Driving(() => Click(main, "c1Create_PartsPO"), "Line Supply");
			RensaTra.PO.POMainScreen po = Field<RensaTra.PO.POMainScreen>(main, "myFrm_PO_Parts");
			Driving(() => Click(po, "c1NewPart"), "LN-1", "1", "3", "Stock");
			Driving(() => Click(po, "c1NewPart"), "LN-2", "2", "4", "Stock");
			long id = po.LoadedPOID;
			po.Close();
			main.Dispose();

			foreach (List<string> printout in PrintBoth(id))
			{
				Assert.Contains("LN-2", printout);
				Assert.DoesNotContain("Line", printout);
			}
			// the option on at admin's location (no screen sets it)
			db.Exec("INSERT INTO Options (loc_id, parts_otcpo_uselinenumbers) SELECT loc_id, 1 FROM Users WHERE username = 'admin'");
			foreach (List<string> printout in PrintBoth(id))
				Assert.Contains("Line", printout);
		}
	}
}
