// Line services from their screens against a catalog made by 010: an item's cost and retail edited and its
// fuel added in Line Services Setup, a truck set up and filled (View Truck Info); a fuel invoice of 120 gal
// taxed at 7.5% with each line's pre-tax and tax, its lines opened for more fuel and a part's inspection; a fuel
// invoice taxed through Billing Info's Tax Items; a master part on a fuel invoice, inspected and billed; Move Fuel with
// no quantity typed.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using StartupTests;
using Xunit;

namespace POTests
{
	[Collection("PO")]
	public class LineServicesJobsTests : IClassFixture<StartupDb>
	{
		/// <summary>
		/// Instance flags only: every member reached through the helpers below belongs to a form or
		/// screen object, never a static.
		/// </summary>
		const BindingFlags ANY = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
		private readonly StartupDb db;

		public LineServicesJobsTests(StartupDb db)
		{
			this.db = db;
		}

		/// <summary>
		/// Reads a field by name, private ones included. A wrong name leaves GetField returning
		/// null, so the test fails with a NullReferenceException rather than an assertion.
		/// </summary>
		static T Field<T>(object o, string name) { return (T)o.GetType().GetField(name, ANY).GetValue(o); }
		/// <summary>
		/// Calls the named control's Click handler directly with an empty sender, so the form never
		/// has to be shown.
		/// </summary>
		static void Click(object o, string handler) { o.GetType().GetMethod(handler + "_Click", ANY).Invoke(o, new object[] { null, EventArgs.Empty }); }

		// Runs step while a timer answers its dialogs: a prompt or pick list gets the next answer, a message box
		// Yes; any other dialog is noted and closed.
		static List<string> Answering(Action step, params string[] answers)
		{
			List<string> seen = new List<string>();
			Queue<string> next = new Queue<string>(answers);
			HashSet<Form> done = new HashSet<Form>();
			Timer t = new Timer();
			t.Interval = 50;
			t.Tick += delegate
			{
				// Picks the most recently opened visible modal form that has not been handled yet.
				// Nested dialogs are therefore answered innermost first.
				Form f = Application.OpenForms.Cast<Form>().LastOrDefault(o => o.Visible && o.Modal && !done.Contains(o));
				if (f == null) return;
				string kind = f.GetType().Name;
				// The form is marked before it is answered, because it stays in OpenForms until it
				// really closes; a later tick would otherwise answer it twice.
				done.Add(f);
				seen.Add(kind);
				// Setting DialogResult on a modal form ends its ShowDialog with Yes, so a message
				// box needs no click.
				if (kind == "MessageBoxForm") { f.DialogResult = DialogResult.Yes; return; }
				// BeginInvoke defers the Close until the tick has returned, letting the dialog's
				// own message loop run it.
				if (kind != "EnterName" && kind != "EnterName_FromDropDown") { f.BeginInvoke((MethodInvoker)delegate { f.Close(); }); return; }
				// Answers are consumed in order. If a screen asks more prompts than answers were
				// given, Dequeue throws on the empty queue.
				Field<Control>(f, kind == "EnterName" ? "txtInfo" : "c1Combo").Text = next.Dequeue();
				f.BeginInvoke((MethodInvoker)delegate { Click(f, kind == "EnterName" ? "cmdAdd" : "cmdOK"); });
			};
			t.Start();
			// The step runs on this thread. The timer ticks only while a modal dialog's loop is
			// pumping messages, which is when there is something to answer.
			try { step(); }
			finally { t.Stop(); t.Dispose(); }
			return seen;
		}

		/// <summary>
		/// The location given must match the loc_id of the rows a test inserts, since the screens
		/// built from these settings work at that location.
		/// </summary>
		RensaTra.Settings Settings(string Location)
		{
			RensaTra.Settings s = new RensaTra.Settings();
			s.dbString = db.dbString;
			s.strUserName = "admin";
			s.glb_LocNow = Location;
			return s;
		}

		[Fact]
		public void Setup_CostAndRetailStored_FuelAdded_TruckSetUpAndFilled()
		{
			// Cost and retail start at 0, so the asserted 4.1 and 6.25 can only come from the grid
			// edits.
			db.Exec("INSERT INTO Fuel_Items (name, loc_id, type, cost, retail) VALUES ('100LL', 'Apron', 1, 0, 0)");
			RensaTra.mdiMain main = new RensaTra.mdiMain();
			main.mySettings = Settings("Apron");
			RensaTra.Fuel.Fuel_Items setup = new RensaTra.Fuel.Fuel_Items(main.mySettings);
			setup.RefreshList();
			C1.Win.C1FlexGrid.C1FlexGrid list = Field<C1.Win.C1FlexGrid.C1FlexGrid>(setup, "c1List");
			// Row 0 is the grid's header, so row 1 is the only item just listed.
			list.Row = list.RowSel = 1;
			foreach (string c in new[] { "Cost", "Retail" })
			{
				list[1, c] = c == "Cost" ? 4.1 : 6.25;
				// Writing a cell does not raise AfterEdit, so the handler is invoked with row 1
				// and that column's index to store the value.
				setup.GetType().GetMethod("c1List_AfterEdit", ANY).Invoke(setup, new object[] { null, new C1.Win.C1FlexGrid.RowColEventArgs(1, list.Cols[c].Index) });
			}
			Assert.Equal(1, db.Count("SELECT count(*) FROM Fuel_Items WHERE name = '100LL' AND cost = 4.1 AND retail = 6.25"));

			// Two prompts are answered in turn. The 500 summed from Fuel_Invent below is the first
			// answer.
			Answering(() => Click(setup, "cmdAddFuel"), "500", "4.1");
			Answering(() => Click(setup, "cmdAddTruck"), "Truck 2");
			list.Row = list.RowSel = 1;
			// Row 1 is selected again before the item is put on the truck named in the previous
			// step.
			Answering(() => Click(setup, "cmdOnTruck"), "Truck 2");

			// db.Count reads the single value the query returns, here a sum rather than a count.
			Assert.Equal(500, db.Count("SELECT sum(v.qty) FROM Fuel_Invent v, Fuel_Items i WHERE v.fid = i.id AND i.name = '100LL'"));
			Assert.Equal(1, db.Count("SELECT count(*) FROM Fuel_Truck t, Fuel_Items i WHERE i.fid_truck = t.id AND t.part_number = 'Truck 2' AND t.two_meters = 1 AND i.name = '100LL'"));
			// The menu handler builds the screen into main's myFuel_Qtys field, which is read back
			// next.
			main.GetType().GetMethod("c1ViewTruckInfo_Click", ANY).Invoke(main, new object[] { null, null });
			RensaTra.Fuel.TruckQtys trucks = Field<RensaTra.Fuel.TruckQtys>(main, "myFuel_Qtys");
			trucks.RefreshList();
			C1.Win.C1FlexGrid.C1FlexGrid shown = Field<C1.Win.C1FlexGrid.C1FlexGrid>(trucks, "c1List");
			Assert.Equal("Truck 2", shown[1, "Truck"]);
			Assert.Equal(500d, Convert.ToDouble(shown[1, "Qty"]));
			trucks.Close();
			setup.Dispose();
			main.Dispose();
		}

		[Fact]
		public void FuelInvoice_120Gallons_Taxed7Point5Percent_EachLineWithItsPreTaxAndTax_LinesOpenTheirScreens()
		{
			db.Exec("INSERT INTO Fuel_Items (name, loc_id, type, cost, retail, taxable) VALUES ('Jet-A', 'Field', 1, 3, 5, 1)");
			int item = db.Count("SELECT id FROM Fuel_Items WHERE name = 'Jet-A'");
			// 1000 in stock leaves room for the 120 added below.
			db.Exec("INSERT INTO Fuel_Invent (fid, qty, cost, date_added) VALUES (" + item + ", 1000, 3, '2026-01-02')");
			db.Exec("INSERT INTO Fuel_Items (name, loc_id, type, cost, retail, taxable) VALUES ('CH48109-1', 'Field', 10, 8, 12, 1)");
			db.Exec("INSERT INTO Fuel_Invent (fid, qty, cost, date_added) SELECT id, 5, 8, '2026-01-02' FROM Fuel_Items WHERE name = 'CH48109-1'");
			// The invoice taxes both fuel and master parts at 0.075, so both lines added below are
			// taxed.
			db.Exec("INSERT INTO Fuel_Invoice (num, loc_id, status, date_created, taxable, tax_rate, tax_wording, tax_fuel, tax_mparts) VALUES (501, 'Field', 'Open', GETDATE(), 1, 0.075, 'Tax', 1, 1)");
			long id = db.Count("SELECT id FROM Fuel_Invoice WHERE num = 501");
			RensaTra.Fuel.Fuel_Main inv = new RensaTra.Fuel.Fuel_Main(Settings("Field"));
			// The invoice has to be loaded before AddItem can add to it.
			inv.LoadInvoice(id);
			Assert.Equal("Success", inv.AddItem("Jet-A", 120));
			Assert.Equal("Success", inv.AddItem("CH48109-1", 1));

			// The totals are read back from the database rather than from the screen.
			System.Data.DataSet ds = EBisLib.Records.Fuel.Invoice.Overview.GetInvoice(db.dbString, (int)id);
			// 0.9 is the second line's 12 × 0.075, kept apart from the fuel tax checked below.
			Assert.Equal(0.9, (double)ds.Tables["Vert_Info"].Rows[0]["total_tax"], 2);
			System.Data.DataRow fuel = ds.Tables["Items"].Select("name = 'Jet-A'")[0];
			// 120 gal at retail 5 gives 600 before tax.
			Assert.Equal(600d, (double)fuel["total_fuel_pretax"], 2);
			// 600 × 0.075 gives 45.
			Assert.Equal(45d, (double)fuel["total_tax_fuel"], 2);

			C1.Win.C1FlexGrid.C1FlexGrid list = Field<C1.Win.C1FlexGrid.C1FlexGrid>(inv, "c1List");
			List<string> opened = new List<string>();
			// Each line from row 1 is selected and its edit button clicked. Answering closes
			// whatever screen opens and collects its type name.
			for (int r = 1; r < list.Rows.Count; r++)
			{
				list.Row = list.RowSel = r;
				opened.AddRange(Answering(() => Click(inv, "cmdEditLine")));
			}
			Assert.Contains("Fuel_EditInvoice_AddMoreFuel", opened);
			Assert.Contains("Fuel_EditPartInspect", opened);
			inv.Dispose();
		}

		[Fact]
		public void FuelInvoice_TaxedThroughBillingInfosTaxItems_StoresTheTaxMethodShown()
		{
			db.Exec("INSERT INTO Fuel_Items (name, loc_id, type, cost, retail) VALUES ('UL94', 'North Ramp', 1, 4, 5.75)");
			db.Exec("INSERT INTO Fuel_Invent (fid, qty, cost, date_added) SELECT id, 500, 4, '2026-01-02' FROM Fuel_Items WHERE name = 'UL94'");
			db.Exec("INSERT INTO Fuel_Invoice (num, loc_id, status, date_created) VALUES (502, 'North Ramp', 'Open', GETDATE())");
			long id = db.Count("SELECT id FROM Fuel_Invoice WHERE num = 502");
			RensaTra.Fuel.Fuel_Main inv = new RensaTra.Fuel.Fuel_Main(Settings("North Ramp"));
			inv.LoadInvoice(id);
			Assert.Equal("Success", inv.AddItem("UL94", 168));

			// The billing screen is handed the invoice's own myOv, so its edits apply to the
			// invoice loaded above.
			RensaTra.Fuel.Fuel_BillInfo bill = new RensaTra.Fuel.Fuel_BillInfo(Settings("North Ramp"), Field<EBisLib.Records.Fuel.Invoice.Overview>(inv, "myOv"));
			bill.Show();
			Field<CheckBox>(bill, "chkTaxable").Checked = true;
			Field<C1.Win.C1Input.C1NumericEdit>(Field<Control>(bill, "tax1"), "c1Num1").Value = 0.075;
			Field<CheckBox>(bill, "chkTax_Fuel").Checked = true;
			// The row is checked only after Close, so the taxable flag, rate, fuel flag and
			// 'Standard' method are all stored by then.
			bill.Close();

			Assert.Equal(1, db.Count("SELECT count(*) FROM Fuel_Invoice WHERE id = " + id + " AND taxable = 1 AND tax_fuel = 1 AND tax_rate = 0.075 AND tax_method = 'Standard'"));
			System.Data.DataSet ds = EBisLib.Records.Fuel.Invoice.Overview.GetInvoice(db.dbString, (int)id);
			// 168 gal × 5.75 gives 966.00, and 966 × 0.075 gives 72.45.
			Assert.Equal(72.45, (double)ds.Tables["Vert_Info"].Rows[0]["total_fuel_taxes"], 2);
			inv.Dispose();
		}

		[Fact]
		public void FuelInvoice_MasterPartLine_TakenFromStock_Inspected_BilledAsParts()
		{
			db.Exec("INSERT INTO MParts (part_number, descrip, general_cost, general_retail, unit_measure) VALUES ('FLT-220', 'Fuel filter', 30, 50, 'EA')");
			// Five are in stock at the invoice's location under cust_id 'Stock'.
			db.Exec("INSERT INTO MParts_Stock (part_number, loc_id, cust_id, qty, cost) VALUES ('FLT-220', 'South Ramp', 'Stock', 5, 30)");
			db.Exec("INSERT INTO Fuel_Invoice (num, loc_id, status, date_created, taxable, tax_rate, tax_mparts) VALUES (503, 'South Ramp', 'Open', GETDATE(), 1, 0.1, 1)");
			long id = db.Count("SELECT id FROM Fuel_Invoice WHERE num = 503");
			RensaTra.Fuel.Fuel_Main inv = new RensaTra.Fuel.Fuel_Main(Settings("South Ramp"));
			inv.LoadInvoice(id);

			Assert.Equal("Success", inv.AddItem("FLT-220", 2));
			// After 2 are taken, 3 remain, so asking for 4 is refused with a message rather than
			// "Success".
			Assert.StartsWith("Only 3.00 of \"FLT-220\" in stock", inv.AddItem("FLT-220", 4));

			// Stock shows only the first request taken: 5 − 2 = 3.
			Assert.Equal(3, db.Count("SELECT qty FROM MParts_Stock WHERE part_number = 'FLT-220'"));
			C1.Win.C1FlexGrid.C1FlexGrid list = Field<C1.Win.C1FlexGrid.C1FlexGrid>(inv, "c1List");
			list.Row = list.RowSel = 1;
			// A separate timer is used because the inspection screen needs a lot number typed into
			// a nested control, which Answering cannot do. The timer stops itself once it finds
			// the screen.
			Timer t = new Timer();
			t.Interval = 50;
			t.Tick += delegate
			{
				Form f = Application.OpenForms.Cast<Form>().LastOrDefault(o => o.Visible && o is RensaTra.Fuel.Fuel_EditPartInspect);
				if (f == null) return;
				t.Stop();
				Field<TextBox>(Field<Control>(f, "inspectionInfo1"), "txtLot").Text = "L-7731";
				f.Close();
			};
			t.Start();
			// This blocks while the inspection screen is open modally. The timer's Close above
			// lets it return.
			Click(inv, "cmdEditLine");
			t.Dispose();

			Assert.Equal(1, db.Count("SELECT count(*) FROM Fuel_Invoice_Items WHERE fid = " + id + " AND name = 'FLT-220' AND type = 10 AND qty = 2 AND retail = 50 AND lot = 'L-7731'"));
			System.Data.DataRow v = EBisLib.Records.Fuel.Invoice.Overview.GetInvoice(db.dbString, (int)id).Tables["Vert_Info"].Rows[0];
			// 2 × retail 50 gives 100 of parts.
			Assert.Equal(100d, (double)v["total_parts"], 2);
			// 100 taxed at 0.1 gives a total of 110.
			Assert.Equal(110d, (double)v["total"], 2);
			inv.Dispose();
		}

		[Fact]
		public void MoveFuel_WithNoQuantity_SaysWhyItCannot()
		{
			db.Exec("INSERT INTO Fuel_Items (name, loc_id, type, cost, retail) VALUES ('Mogas', 'Hangar 9', 1, 3, 4), ('Mogas Truck', 'Hangar 9', 1, 3, 4)");
			db.Exec("INSERT INTO Fuel_Invent (fid, qty, cost, date_added) SELECT id, 80, 3, '2026-01-02' FROM Fuel_Items WHERE name = 'Mogas'");
			RensaTra.Fuel.Fuel_Move move = new RensaTra.Fuel.Fuel_Move(Settings("Hangar 9"));
			// The form is never shown, so its Load handler is invoked by hand to fill the lists.
			move.GetType().GetMethod("Fuel_Move_Load", ANY).Invoke(move, new object[] { null, EventArgs.Empty });
			Field<ComboBox>(move, "cmbFrom").SelectedIndex = 0;
			Field<ComboBox>(move, "cmbTo").SelectedIndex = 1;
			// DBNull leaves the quantity box empty.
			Field<C1.Win.C1Input.C1NumericEdit>(move, "c1Qty").Value = DBNull.Value;

			// With no quantity, the transfer answers with the stock on hand instead of moving
			// fuel.
			Assert.StartsWith("Only 80.00 in stock", move.Transfer());
			// The 80 in stock is unchanged.
			Assert.Equal(80, db.Count("SELECT sum(v.qty) FROM Fuel_Invent v, Fuel_Items i WHERE v.fid = i.id AND i.name = 'Mogas'"));
			move.Dispose();
		}
	}
}
