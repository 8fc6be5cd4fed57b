// Update Items run twice on a service P/O puts its line on the W/O's item once (the P/O screen as
// PurchaseOrderTests drives it, through its own helpers).
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using StartupTests;
using Xunit;

namespace POTests
{
	[Collection("PO")]
	public partial class ServiceUpdateTwiceTests : IClassFixture<StartupDb>
	{
		/// <summary>
		/// Covers static members too, because Driving is invoked with no instance.
		/// </summary>
		const BindingFlags ANY = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
		private readonly StartupDb db;
		public ServiceUpdateTwiceTests(StartupDb db) { this.db = db; }

		/// <summary>
		/// Looks the method up by name on PurchaseOrderTests, not on o's type, so o must be an
		/// instance of that class, or null for a static method.
		/// </summary>
		static object Call(object o, string method, params object[] args) { return typeof(PurchaseOrderTests).GetMethod(method, ANY).Invoke(o, args); }
		/// <summary>
		/// Calls the object's own click handler for the named control with a null sender and null
		/// event args, as a button press would.
		/// </summary>
		static void Click(object o, string handler) { o.GetType().GetMethod(handler + "_Click", ANY).Invoke(o, new object[] { null, null }); }
		/// <summary>
		/// The answers are queued in the order the step asks for them, and the returned list is
		/// what the assertions compare with the expected messages.
		/// </summary>
		static List<string> Driving(Action step, params string[] answers) { return (List<string>)Call(null, "Driving", step, new Queue<string>(answers), null, null); }

		[Fact]
		public void ServicePO_UpdateItemsTwice_PutsTheOutsideRepairOnTheWOOnce()
		{
			// Seeds an open status, work order W-3901 and its estimate item 1; the last two
			// answers to the new part pick that work order and item.
			db.Exec("INSERT INTO WO_Status (status, status_type) VALUES ('In Work', 'Open')");
			db.Exec("INSERT INTO WO_Overview (work_order, loc_id, status, is_ro, is_quote) VALUES ('W-3901', 'Main', 'In Work', 0, 0)");
			db.Exec("INSERT INTO WO_Estimate (fid, item_num) SELECT id, 1 FROM WO_Overview WHERE work_order = 'W-3901'");
			PurchaseOrderTests h = new PurchaseOrderTests(db);
			RensaTra.mdiMain main = (RensaTra.mdiMain)Call(h, "Main");
			RensaTra.PO.POMainScreen po = (RensaTra.PO.POMainScreen)Call(h, "NewPO", main, "Prairie Props", true);
			Driving(() => Click(po, "c1NewPart"), "HC-C3YR", "Overhaul hub", "150", "40", "150", "40", "W-3901", "1");

			// Both runs must report only the same message; the second run must not fail or ask
			// anything more.
			Assert.Equal(new[] { "The items were updated." }, Driving(() => Click(po, "c1UpdateItems")));
			Assert.Equal(new[] { "The items were updated." }, Driving(() => Click(po, "c1UpdateItems")));

			// A single outside repair row on W-3901's items shows that the second run did not add
			// the line again.
			Assert.Equal(1, db.Count("SELECT count(*) FROM WO_OutsideRepair r, WO_Estimate e, WO_Overview o WHERE r.fid = e.id AND e.fid = o.id AND o.work_order = 'W-3901'"));
			po.Close();
			main.Dispose();
		}
	}
}
