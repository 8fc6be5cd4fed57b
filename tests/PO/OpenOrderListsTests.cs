// A new P/O's W/O and R/O destinations (New Item's drop-down) and Admin > Move W/O Item's order lists hold
// the open orders only, not those whose status is of type Completed or Void (the P/O screen as PurchaseOrderTests drives it).
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using StartupTests;
using Xunit;

namespace POTests
{
	[Collection("PO")]
	public class OpenOrderListsTests : IClassFixture<StartupDb>
	{
		/// <summary>
		/// Static is included because these flags also reach PurchaseOrderTests' helpers through
		/// Call, which may be static.
		/// </summary>
		const BindingFlags ANY = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
		private readonly StartupDb db;
		public OpenOrderListsTests(StartupDb db) { this.db = db; }

		/// <summary>
		/// Looks the method up on PurchaseOrderTests regardless of the object passed, so that
		/// class's screen-driving helpers are reused here.
		/// </summary>
		static object Call(object o, string method, params object[] args) { return typeof(PurchaseOrderTests).GetMethod(method, ANY).Invoke(o, args); }
		static T Field<T>(object o, string name) { return (T)o.GetType().GetField(name, ANY).GetValue(o); }
		/// <summary>
		/// Joins the work_order column of each row in order, so an assertion fixes both which
		/// orders are listed and how many.
		/// </summary>
		static string Numbers(object list) { return string.Join(",", ((DataTable)list).Rows.Cast<DataRow>().Select(r => r["work_order"].ToString())); }

		[Fact]
		public void PODestinations_AndMoveItemOrders_LeaveOutCompletedAndVoidOrders()
		{
			// Two W/Os and two R/Os with one open order each. Only W-7101 and R-7104 should
			// appear.
			db.Exec("INSERT INTO WO_Overview (work_order, loc_id, status, is_ro, is_quote) VALUES ('W-7101', 'Main', 'Open', 0, 0), ('W-7102', 'Main', 'Completed', 0, 0), "
				+ "('R-7103', 'Main', 'Void', 1, 0), ('R-7104', 'Main', 'Open', 1, 0)");
			PurchaseOrderTests h = new PurchaseOrderTests(db);
			RensaTra.mdiMain main = (RensaTra.mdiMain)Call(h, "Main");
			RensaTra.PO.POMainScreen po = (RensaTra.PO.POMainScreen)Call(h, "NewPO", main, "Open Orders Supply", true);
			Assert.Equal("W-7101", Numbers(Field<DataTable>(po, "dtWO")));
			Assert.Equal("R-7104", Numbers(Field<DataTable>(po, "dtRO")));
			po.Close();

			RensaTra.Admin.AdminMain admin = new RensaTra.Admin.AdminMain(main.mySettings);
			// The handler opens the Move W/O Item screen. Single fails if no such form opened or
			// if more than one did.
			admin.GetType().GetMethod("cmdMoveWOItem_Click", ANY).Invoke(admin, new object[] { null, null });
			RensaTra.Admin.WO_MoveItem move = Application.OpenForms.OfType<RensaTra.Admin.WO_MoveItem>().Single();
			Assert.Equal("W-7101", Numbers(Field<C1.Win.C1List.C1Combo>(move, "c1WO").DataSource));
			// Checking the box switches the new-order list to R/Os.
			Field<CheckBox>(move, "chkIsRO").Checked = true;
			Assert.Equal("R-7104", Numbers(Field<C1.Win.C1List.C1Combo>(move, "c1NewWO").DataSource));
			move.Close();
			admin.Dispose();
			main.Dispose();
		}
	}
}
