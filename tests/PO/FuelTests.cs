// Line services (003 Fuel/) from the main window's commands, against a catalog made by 010.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using StartupTests;
using Xunit;

namespace POTests
{
	/// <summary>
	/// Shares the "PO" collection, so the timers that answer message boxes here never run at the
	/// same time as another class's.
	/// </summary>
	[Collection("PO")]
	public class FuelTests : IClassFixture<StartupDb>
	{
		const BindingFlags ANY = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
		private readonly StartupDb db;

		/// <summary>
		/// xUnit passes in the fixture database that every test in this class shares.
		/// </summary>
		public FuelTests(StartupDb db)
		{
			this.db = db;
		}

		// Runs step while a timer works the screens it opens: act gets each visible form (once it
		// returns true for a form it is not called for it again); message boxes are answered Yes/OK and kept.
		static List<string> Driving(Action step, Func<Form, bool> act)
		{
			// Every message-box text seen while step runs, in the order the boxes were answered.
			List<string> texts = new List<string>();
			HashSet<Form> done = new HashSet<Form>();
			// A WinForms timer ticks on the UI thread whenever messages are pumped, and modal
			// dialogs opened by step pump them too, so its ticks run while step is blocked inside
			// a dialog.
			Timer t = new Timer();
			t.Interval = 50;
			t.Tick += delegate
			{
				foreach (Form f in Application.OpenForms)
				{
					// Hidden forms are skipped, so act only sees screens that are already up.
					if (!f.Visible) continue;
					if (f.GetType().Name == "MessageBoxForm")
					{
						// A box already given a result may still be open until its modal loop
						// notices, so it is not answered or recorded twice.
						if (f.DialogResult != DialogResult.None) continue;
						// Uses the box's msgbox_text field when the form has one, and otherwise
						// its caption.
						FieldInfo fi = f.GetType().GetField("msgbox_text", ANY);
						texts.Add(fi != null ? (string)fi.GetValue(f) : f.Text);
						// Text ending in "Continue?" is answered Yes and any other text OK; on a
						// modal form, setting DialogResult is what closes it.
						f.DialogResult = ((string)fi?.GetValue(f) ?? "").EndsWith("Continue?") ? DialogResult.Yes : DialogResult.OK;
						// At most one box is answered per tick; any others wait for the next tick.
						return;
					}
					// Once act returns true for a form, that form is never passed to act again,
					// and the tick ends there.
					if (!done.Contains(f) && act(f)) { done.Add(f); return; }
				}
			};
			t.Start();
			// The timer is stopped and disposed even when step throws, so it cannot tick into
			// later tests.
			try { step(); }
			finally { t.Stop(); t.Dispose(); }
			return texts;
		}

		/// <summary>
		/// Reads a field by name whatever its access, the way the tests reach a screen's controls;
		/// a wrong name throws a NullReferenceException.
		/// </summary>
		static T Field<T>(object o, string name) { return (T)o.GetType().GetField(name, ANY).GetValue(o); }

		[Fact]
		public void FuelSumping_FromTheMenu_TakesTheQtyFromTheLot_RefusesMoreThanInStock()
		{
			db.Exec("INSERT INTO Fuel_Items (name, loc_id, type, cost, retail) VALUES ('100LL', 'Ramp', 1, 4, 6)");
			int item = db.Count("SELECT id FROM Fuel_Items WHERE name = '100LL'");
			db.Exec("INSERT INTO Fuel_Invent (fid, qty, cost, date_added) VALUES (" + item + ", 100, 4, '2025-01-02')");
			// Two lots of 100LL: 100 gallons from January and 20 gallons from February, which the
			// asserts below find by their dates.
			db.Exec("INSERT INTO Fuel_Invent (fid, qty, cost, date_added) VALUES (" + item + ", 20, 4.5, '2025-02-02')");

			RensaTra.mdiMain main = new RensaTra.mdiMain();
			main.mySettings = new RensaTra.Settings();
			main.mySettings.dbString = db.dbString;
			main.mySettings.strUserName = "admin";
			main.mySettings.glb_LocNow = "Ramp";
			MethodInfo click = typeof(RensaTra.mdiMain).GetMethod("c1FuelSumping_Click", ANY);
			// Shows that the sumping screen was reached and filled once; it is checked after
			// Driving returns.
			int phase = 0;
			List<string> said = Driving(() => click.Invoke(main, new object[] { null, null }), f =>
			{
				// Returning false leaves other forms to later ticks without marking them done.
				if (f.GetType().Name != "Fuel_Sumping") return false;
				C1.Win.C1FlexGrid.C1FlexGrid list = (C1.Win.C1FlexGrid.C1FlexGrid)f.GetType().GetField("c1List", ANY).GetValue(f);
				if (phase == 0)
				{
					// The header row plus one row for each of the two lots.
					Assert.Equal(3, list.Rows.Count);
					// Column 4 holds the quantity to sump: 5 from the 100-gallon lot, and 500 from
					// the 20-gallon lot, more than that lot holds.
					list[1, 4] = 5d;
					list[2, 4] = 500d;
					phase = 1;
					// posted, so that the timer keeps answering the message boxes the command opens
					Button process = (Button)f.GetType().GetField("button2", ANY).GetValue(f);
					// The form closes after the process click returns, once its message boxes have
					// been answered.
					f.BeginInvoke((MethodInvoker)delegate { process.PerformClick(); f.Close(); });
				}
				return true;
			});

			Assert.Equal(1, phase);
			// 100 - 5 = 95 in the first lot; the second lot keeps its 20 because the 500 was
			// refused.
			Assert.Equal(95, db.Count("SELECT qty FROM Fuel_Invent WHERE date_added = '2025-01-02'"));
			Assert.Equal(20, db.Count("SELECT qty FROM Fuel_Invent WHERE date_added = '2025-02-02'"));
			// Only the 5 gallons taken are logged, as -5 for the user.
			Assert.Equal(1, db.Count("SELECT count(*) FROM Fuel_Invent_Log WHERE trans_type = 'Sumping' AND qty = -5 AND username = 'admin'"));
			// Two boxes in all; only the second one, naming the refused 500, is checked for its
			// wording.
			Assert.Equal(2, said.Count);
			Assert.Contains("not processed", said[1]);
			Assert.Contains("cannot sump 500", said[1]);
			main.Dispose();
		}

		[Fact]
		public void LineServicesInvoice_FromTheMenu_ForAnAircraft_TakesFuelFromStock_RefusesMoreThanInStock_KeepsTheDiscount()
		{
			db.Exec("INSERT INTO Fuel_Items (name, loc_id, type, cost, retail, taxable) VALUES ('JetA', 'Main', 1, 3, 5, 0)");
			int item = db.Count("SELECT id FROM Fuel_Items WHERE name = 'JetA'");
			// 50 gallons in stock, which the adds below draw down.
			db.Exec("INSERT INTO Fuel_Invent (fid, qty, cost, date_added) VALUES (" + item + ", 50, 3, '2026-01-02')");
			db.Exec("INSERT INTO Customers (name) VALUES ('Sky Charter')");
			int cust = db.Count("SELECT id FROM Customers WHERE name = 'Sky Charter'");
			db.Exec("INSERT INTO Aircraft (nnumber) VALUES ('N123AB')");
			db.Exec("INSERT INTO AC_Owner (nnumber, fid) VALUES ('N123AB', " + cust + ")");

			RensaTra.mdiMain main = new RensaTra.mdiMain();
			main.mySettings = new RensaTra.Settings();
			main.mySettings.dbString = db.dbString;
			main.mySettings.strUserName = "admin";
			main.mySettings.glb_LocNow = "Main";
			// The menu handler creates the open-invoice screen and keeps it in myFuel_Open.
			typeof(RensaTra.mdiMain).GetMethod("c1LineServicesInvoice_Click", ANY).Invoke(main, new object[] { null, null });
			Form open = (Form)typeof(RensaTra.mdiMain).GetField("myFuel_Open", ANY).GetValue(main);
			((TextBox)open.GetType().GetField("txtRegNum", ANY).GetValue(open)).Text = "N123AB";
			// the main window is not shown here (its start would log in), so the button's handler is called
			MethodInfo openClick = open.GetType().GetMethod("cmdOpen_Click", ANY);
			openClick.Invoke(open, new object[] { null, EventArgs.Empty });

			RensaTra.Fuel.Fuel_Main inv = (RensaTra.Fuel.Fuel_Main)typeof(RensaTra.mdiMain).GetField("myFuel_Main", ANY).GetValue(main);
			Assert.NotNull(inv);
			long id = inv.LoadedID;
			// The new invoice takes the aircraft's owner as its customer.
			Assert.Equal(cust, db.Count("SELECT fid_customer FROM Fuel_Invoice WHERE id = " + id));
			Assert.Equal("Success", inv.AddItem("JetA", 30));
			// 50 - 30 = 20 left in stock.
			Assert.Equal(20, db.Count("SELECT sum(qty) FROM Fuel_Invent WHERE fid = " + item));
			Assert.Equal(30, db.Count("SELECT qty FROM Fuel_Invoice_Items WHERE fid = " + id + " AND name = 'JetA'"));
			// more than in stock: refused, nothing taken
			Assert.StartsWith("Only 20.00", inv.AddItem("JetA", 25));
			// The refused 25 gallons take nothing, so stock stays at 20.
			Assert.Equal(20, db.Count("SELECT sum(qty) FROM Fuel_Invent WHERE fid = " + item));

			// a discount of 25 cents a gallon, given on the invoice's billing screen
			Driving(() => inv.GetType().GetMethod("cmdBillInfo_Click", ANY).Invoke(inv, new object[] { null, EventArgs.Empty }), f =>
			{
				if (f.GetType().Name != "Fuel_BillInfo") return false;
				Field<CheckBox>(f, "chkUseDiscount").Checked = true;
				// The discount type is chosen by setting this control's text to the option's
				// wording.
				Field<Control>(f, "cmdFuelType").Text = "Cents Off Per Gallon";
				Field<C1.Win.C1Input.C1NumericEdit>(f, "c1Discount").Value = 0.25;
				f.BeginInvoke((MethodInvoker)delegate { f.Close(); });
				return true;
			});
			// "Cents Off Per Gallon" is stored as discount_type 1.
			Assert.Equal(1, db.Count("SELECT count(*) FROM Fuel_Invoice WHERE id = " + id + " AND discount_use = 1 AND discount_type = 1 AND discount_number = 0.25"));
			// the printed invoice (what Preview shows)
			RendaFen.Fuel.Invoice_Fuel printout = new RendaFen.Fuel.Invoice_Fuel(RensaTra.Reports.SetEBisReportInfo.SetGeneralInfo(main.mySettings, "Line Services Invoice"),
				(int)id, false, main.mySettings.DefaultLCID, "1", false);
			printout.Run();
			// The report rendered at least one page; its figures are not checked here.
			Assert.NotEmpty(printout.Document.Pages);

			// the same registration number opens the same open invoice
			Form inv2 = null;
			// The same typed registration number, opened again.
			openClick.Invoke(open, new object[] { null, EventArgs.Empty });
			inv2 = (Form)typeof(RensaTra.mdiMain).GetField("myFuel_Main", ANY).GetValue(main);
			Assert.Equal(id, ((RensaTra.Fuel.Fuel_Main)inv2).LoadedID);
			// Still one invoice row in the shared database; the other tests in this class delete
			// their invoices afterwards, which keeps this count at 1.
			Assert.Equal(1, db.Count("SELECT count(*) FROM Fuel_Invoice"));

			// processed, it counts in View > Line Service Totals: 30 at 4.75 sold (5.00 less the discount), 30 at 3.00 from stock
			EBisLib.Records.Fuel.Invoice.Overview.Process(db.dbString, id);
			typeof(RensaTra.mdiMain).GetMethod("c1LineTotals_Click", ANY).Invoke(main, new object[] { null, null });
			RensaTra.Fuel.Totals totals = (RensaTra.Fuel.Totals)typeof(RensaTra.mdiMain).GetField("myFuel_Totals", ANY).GetValue(main);
			// A range of today only, the day the invoice was made and processed.
			totals.LoadTotals(DateTime.Today, DateTime.Today);
			System.Data.DataTable t = (System.Data.DataTable)totals.GetType().GetField("dtTotals", ANY).GetValue(totals);
			Assert.Single(t.Rows);
			Assert.Equal("N123AB", t.Rows[0]["nnumber"]);
			// 30 gallons x (5.00 - 0.25) = 142.50.
			Assert.Equal(142.5, (double)t.Rows[0]["total_fuel_pretax"], 2);
			// 30 gallons x 3.00 stock cost = 90.00.
			Assert.Equal(90d, (double)t.Rows[0]["total_fuel_cost"], 2);
			// 142.50 - 90.00 = 52.50.
			Assert.Equal(52.5, (double)t.Rows[0]["profit"], 2);
			// the grid's columns are the table's plus its fixed one: the profit in currency, the mark-up a percentage
			C1.Win.C1FlexGrid.C1FlexGrid grid = Field<C1.Win.C1FlexGrid.C1FlexGrid>(totals, "c1List");
			// "c" is the currency format and "p" the percent format.
			Assert.Equal("c", grid.Cols["profit"].Format);
			Assert.Equal("p", grid.Cols["average_markup"].Format);
			// The printed totals are built from the same table the screen shows.
			RendaFen.Fuel.Totals_Invoice rpt = new RendaFen.Fuel.Totals_Invoice(RensaTra.Reports.SetEBisReportInfo.SetGeneralInfo(main.mySettings, "Line Service Totals"), t, false);
			rpt.Run();
			Assert.NotEmpty(rpt.Document.Pages);
			main.Dispose();
		}

		// The invoice the screen opens for the registration number typed (one owner), on a main window at the location.
		static RensaTra.Fuel.Fuel_Main OpenInvoice(RensaTra.mdiMain main, string RegNumber)
		{
			// Opens the open-invoice screen from the menu, types the registration number and opens
			// it; the invoice screen is then read from the main window's field.
			typeof(RensaTra.mdiMain).GetMethod("c1LineServicesInvoice_Click", ANY).Invoke(main, new object[] { null, null });
			Form open = (Form)typeof(RensaTra.mdiMain).GetField("myFuel_Open", ANY).GetValue(main);
			Field<TextBox>(open, "txtRegNum").Text = RegNumber;
			open.GetType().GetMethod("cmdOpen_Click", ANY).Invoke(open, new object[] { null, EventArgs.Empty });
			return (RensaTra.Fuel.Fuel_Main)typeof(RensaTra.mdiMain).GetField("myFuel_Main", ANY).GetValue(main);
		}

		/// <summary>
		/// A main window that is never shown, so its Load, which would log in, never runs; it works
		/// as admin at Loc.
		/// </summary>
		static RensaTra.mdiMain Main(StartupDb db, string Loc)
		{
			RensaTra.mdiMain main = new RensaTra.mdiMain();
			main.mySettings = new RensaTra.Settings();
			main.mySettings.dbString = db.dbString;
			main.mySettings.strUserName = "admin";
			main.mySettings.glb_LocNow = Loc;
			return main;
		}

		// A new invoice for an aircraft takes the aircraft's fuel discount (its "Cents Off Per Gallon" the invoice's too).
		[Fact]
		public void LineServicesInvoice_ForAnAircraftWithAFuelDiscount_StartsWithThatDiscount()
		{
			db.Exec("INSERT INTO Customers (name) VALUES ('Disc Air')");
			int cust = db.Count("SELECT id FROM Customers WHERE name = 'Disc Air'");
			// The aircraft's discount type 0 at 0.05, which the invoice keeps as type 0.
			db.Exec("INSERT INTO Aircraft (nnumber, fuel_discount_use, fuel_discount_type, fuel_discount) VALUES ('N44DA', 1, 0, 0.05)");
			// The aircraft's discount type 2 at 0.25, which the invoice stores as type 1, the
			// invoice's cents-off-per-gallon type.
			db.Exec("INSERT INTO Aircraft (nnumber, fuel_discount_use, fuel_discount_type, fuel_discount) VALUES ('N44DB', 1, 2, 0.25)");
			db.Exec("INSERT INTO AC_Owner (nnumber, fid) VALUES ('N44DA', " + cust + ")");
			db.Exec("INSERT INTO AC_Owner (nnumber, fid) VALUES ('N44DB', " + cust + ")");
			RensaTra.mdiMain main = Main(db, "Disc Ramp");
			long a = OpenInvoice(main, "N44DA").LoadedID, b = OpenInvoice(main, "N44DB").LoadedID;
			// The window is disposed before the database is read; the invoices are already saved
			// by then.
			main.Dispose();
			Assert.Equal(1, db.Count("SELECT count(*) FROM Fuel_Invoice WHERE id = " + a + " AND discount_use = 1 AND discount_type = 0 AND discount_number = 0.05"));
			Assert.Equal(1, db.Count("SELECT count(*) FROM Fuel_Invoice WHERE id = " + b + " AND discount_use = 1 AND discount_type = 1 AND discount_number = 0.25"));
			// Removes this test's invoices so they do not change the invoice count in the other
			// tests.
			db.Exec("DELETE FROM Fuel_Invoice WHERE loc_id = 'Disc Ramp'");
		}

		// A fuel line gets the location's extra taxes on fuel as its extra charges; an edit in Extra Charges changes the total.
		[Fact]
		public void FuelLine_GetsTheExtraTaxesOnFuel_AnEditInExtraChargesChangesTheTotal()
		{
			db.Exec("INSERT INTO Fuel_Items (name, loc_id, type, cost, retail, taxable) VALUES ('Jet44', 'Tax Ramp', 1, 3, 5, 1)");
			int item = db.Count("SELECT id FROM Fuel_Items WHERE name = 'Jet44'");
			db.Exec("INSERT INTO Fuel_Invent (fid, qty, cost, date_added) VALUES (" + item + ", 50, 3, '2026-01-02')");
			// A 2 % charge on fuel at this location, which a fuel line takes.
			db.Exec("INSERT INTO ExtraTaxes (loc_id, name, percentage, tax_fuel) VALUES ('Tax Ramp', 'Airport Fee', 0.02, 1)");
			// A tax on labor only, which the fuel line does not take; the total of 102 shows that.
			db.Exec("INSERT INTO ExtraTaxes (loc_id, name, percentage, tax_labor) VALUES ('Tax Ramp', 'Labor Tax', 0.5, 1)");
			db.Exec("INSERT INTO Customers (name) VALUES ('Tax Air')");
			db.Exec("INSERT INTO Aircraft (nnumber) VALUES ('N44TA')");
			db.Exec("INSERT INTO AC_Owner (nnumber, fid) SELECT 'N44TA', id FROM Customers WHERE name = 'Tax Air'");
			RensaTra.mdiMain main = Main(db, "Tax Ramp");
			RensaTra.Fuel.Fuel_Main inv = OpenInvoice(main, "N44TA");
			Assert.Equal("Success", inv.AddItem("Jet44", 20));
			Label totals = Field<Label>(inv, "lblTotals");
			// 20 gallons x 5.00 = 100.00, plus 2 % = 102.00.
			Assert.Contains("Total: " + 102d.ToString("c"), totals.Text);

			// Marks the fuel line as the one whose extra charges are opened.
			Field<C1.Win.C1FlexGrid.C1FlexGrid>(inv, "c1List").RowSel = 1;
			Driving(() => inv.GetType().GetMethod("cmdCharges_Click", ANY).Invoke(inv, new object[] { null, EventArgs.Empty }), f =>
			{
				if (f.GetType().Name != "Fuel_ExtraCharges") return false;
				C1.Win.C1FlexGrid.C1FlexGrid list = Field<C1.Win.C1FlexGrid.C1FlexGrid>(f, "c1List");
				// its grid has no header row: the line's one charge is row 0
				Assert.Equal(1, list.Rows.Count);
				Assert.Equal("Airport Fee", list[0, "name"]);
				list.Select(0, 1);
				// Clicking the charge loads it into the edit boxes that are changed next.
				f.GetType().GetMethod("c1List_Click", ANY).Invoke(f, new object[] { null, EventArgs.Empty });
				// At 10 % the charge becomes 10.00 on 100.00, so the total becomes 110.00.
				Field<C1.Win.C1Input.C1NumericEdit>(f, "c1Tax_Percent").Value = 0.1;
				// The save is posted so it runs after act returns, leaving the timer free to
				// answer whatever the save opens.
				f.BeginInvoke((MethodInvoker)delegate { Field<Button>(f, "cmdSave").PerformClick(); });
				return true;
			});
			Assert.Contains("Total: " + 110d.ToString("c"), totals.Text);
			main.Dispose();
			db.Exec("DELETE FROM Fuel_Invoice WHERE loc_id = 'Tax Ramp'");
		}

		[Fact]
		public void LineServicesList_FromTheMenu_ListsTheProcessedInvoices_OpensTheOnePicked()
		{
			// An open invoice and a processed one at the same location; only the processed one
			// should be listed.
			db.Exec("INSERT INTO Fuel_Invoice (num, loc_id, status, date_created, nnumber) VALUES (71, 'Apron', 'Open', '2026-03-01', 'N71')");
			db.Exec("INSERT INTO Fuel_Invoice (num, loc_id, status, date_created, date_processed, nnumber) VALUES (72, 'Apron', 'Processed', '2026-03-01', '2026-03-02', 'N72')");
			int done = db.Count("SELECT id FROM Fuel_Invoice WHERE num = 72");

			RensaTra.mdiMain main = new RensaTra.mdiMain();
			main.mySettings = new RensaTra.Settings();
			main.mySettings.dbString = db.dbString;
			main.mySettings.strUserName = "admin";
			main.mySettings.glb_LocNow = "Apron";
			typeof(RensaTra.mdiMain).GetMethod("c1LineServicesInvoice_Click", ANY).Invoke(main, new object[] { null, null });
			Form open = (Form)typeof(RensaTra.mdiMain).GetField("myFuel_Open", ANY).GetValue(main);
			// Chooses the processed listing before the list command runs.
			Field<ComboBox>(open, "cmbList").SelectedItem = EBisLib.Records.Fuel.Invoice.ListingType.Processed;
			open.GetType().GetMethod("cmdList_Click", ANY).Invoke(open, new object[] { null, EventArgs.Empty });

			Form list = (Form)typeof(RensaTra.mdiMain).GetField("myFuel_List", ANY).GetValue(main);
			C1.Win.C1FlexGrid.C1FlexGrid grid = Field<C1.Win.C1FlexGrid.C1FlexGrid>(list, "c1List");
			// The header row plus invoice 72 only.
			Assert.Equal(2, grid.Rows.Count);
			Assert.Equal("N72", grid[1, "nnumber"]);
			grid.Row = 1;
			// Pressing Enter on the chosen row opens that invoice on the invoice screen.
			list.GetType().GetMethod("c1List_KeyPress", ANY).Invoke(list, new object[] { null, new KeyPressEventArgs('\r') });
			RensaTra.Fuel.Fuel_Main inv = (RensaTra.Fuel.Fuel_Main)typeof(RensaTra.mdiMain).GetField("myFuel_Main", ANY).GetValue(main);
			Assert.Equal(done, inv.LoadedID);
			main.Dispose();
			// Removes this test's invoices so they do not change counts in the other tests.
			db.Exec("DELETE FROM Fuel_Invoice WHERE loc_id = 'Apron'");
		}

		// The fuel is priced by the invoice's discount set on Billing Info (10 % off retail, then 0.50 a gallon off);
		// a charge worked out before discounts is taken on the undiscounted amount; the footer words the discount as the printout does.
		[Fact]
		public void FuelInvoice_DiscountOnBillingInfo_PricesTheFuel_ChargeBeforeDiscountsOnTheFullAmount()
		{
			db.Exec("INSERT INTO Fuel_Items (name, loc_id, type, cost, retail, taxable) VALUES ('Jet48', 'Disc48', 1, 4, 6, 1)");
			db.Exec("INSERT INTO Fuel_Invent (fid, qty, cost, date_added) SELECT id, 100, 4, '2026-01-02' FROM Fuel_Items WHERE name = 'Jet48'");
			// A 5 % charge on fuel, taken on the undiscounted amount.
			db.Exec("INSERT INTO ExtraTaxes (loc_id, name, percentage, tax_fuel) VALUES ('Disc48', 'Flowage', 0.05, 1)");
			db.Exec("INSERT INTO Customers (name) VALUES ('Disc48 Air')");
			db.Exec("INSERT INTO Aircraft (nnumber) VALUES ('N48DA')");
			db.Exec("INSERT INTO AC_Owner (nnumber, fid) SELECT 'N48DA', id FROM Customers WHERE name = 'Disc48 Air'");
			RensaTra.mdiMain main = Main(db, "Disc48");
			RensaTra.Fuel.Fuel_Main inv = OpenInvoice(main, "N48DA");
			Assert.Equal("Success", inv.AddItem("Jet48", 40));
			Label totals = Field<Label>(inv, "lblTotals");
			// The second pass replaces the first discount instead of adding to it: 232 comes from
			// 6.00 - 0.50 = 5.50 a gallon, not 5.40 - 0.50. So 40 x 5.40 + 12 = 228, then 40 x
			// 5.50 + 12 = 232.
			foreach (object[] d in new[] { new object[] { "Off Retail", 0.1, 228d, "a discount of " + 0.1.ToString("p") + " off retail" },
				new object[] { "Cents Off Per Gallon", 0.5, 232d, "a discount of " + 0.5.ToString("c") + " per gallon" } })
			{
				Driving(() => inv.GetType().GetMethod("cmdBillInfo_Click", ANY).Invoke(inv, new object[] { null, EventArgs.Empty }), f =>
				{
					if (f.GetType().Name != "Fuel_BillInfo") return false;
					Field<CheckBox>(f, "chkUseDiscount").Checked = true;
					Field<Control>(f, "cmdFuelType").Text = (string)d[0];
					Field<C1.Win.C1Input.C1NumericEdit>(f, "c1Discount").Value = d[1];
					f.BeginInvoke((MethodInvoker)delegate { f.Close(); });
					return true;
				});
				// 40 gal at 5.40 (then 5.50), with the 5 % charge on 240.00: 12.00
				Assert.Contains("Total: " + ((double)d[2]).ToString("c"), totals.Text);
				// The expected wording is built with the same "p" and "c" formats, so it follows
				// the current culture as the footer does.
				Assert.Contains("This reflects " + d[3] + " on fuel.", totals.Text);
			}
			main.Dispose();
			db.Exec("DELETE FROM Fuel_Invoice WHERE loc_id = 'Disc48'");
		}

		// The printout's "Total Tax (Parts & Other)" is the tax of the other lines, the fuel's on its own line.
		[Fact]
		public void FuelInvoicePrintout_TotalTaxPartsAndOther_LeavesOutTheFuelTax()
		{
			// A fuel item (type 1) at 5.00 and a tow item (type 0) at 20.00, both taxable. The
			// stock insert below selects by location, so it gives both items 200 units.
			db.Exec("INSERT INTO Fuel_Items (name, loc_id, type, cost, retail, taxable) VALUES ('Jet48T', 'Tax48', 1, 3, 5, 1), ('Tow48', 'Tax48', 0, 0, 20, 1)");
			db.Exec("INSERT INTO Fuel_Invent (fid, qty, cost, date_added) SELECT id, 200, 3, '2026-01-02' FROM Fuel_Items WHERE loc_id = 'Tax48'");
			db.Exec("INSERT INTO Customers (name) VALUES ('Tax48 Air')");
			db.Exec("INSERT INTO Aircraft (nnumber) VALUES ('N48TA')");
			db.Exec("INSERT INTO AC_Owner (nnumber, fid) SELECT 'N48TA', id FROM Customers WHERE name = 'Tax48 Air'");
			RensaTra.mdiMain main = Main(db, "Tax48");
			RensaTra.Fuel.Fuel_Main inv = OpenInvoice(main, "N48TA");
			Assert.Equal("Success", inv.AddItem("Jet48T", 100));
			Assert.Equal("Success", inv.AddItem("Tow48", 1));
			Driving(() => inv.GetType().GetMethod("cmdBillInfo_Click", ANY).Invoke(inv, new object[] { null, EventArgs.Empty }), f =>
			{
				if (f.GetType().Name != "Fuel_BillInfo") return false;
				Field<CheckBox>(f, "chkTaxable").Checked = true;
				// The invoice's tax rate of 9.1 %.
				Field<C1.Win.C1Input.C1NumericEdit>(Field<Control>(f, "tax1"), "c1Num1").Value = 0.091;
				Field<CheckBox>(f, "chkTax_Fuel").Checked = true;
				// Taxes the non-fuel lines too; without this the tow would carry no tax.
				Field<CheckBox>(f, "chkTax_SetItems").Checked = true;
				f.BeginInvoke((MethodInvoker)delegate { f.Close(); });
				return true;
			});
			// 100 gallons x 5.00 x 0.091 = 45.50, plus 20.00 x 0.091 = 1.82, makes 47.32.
			Assert.Contains("Tax: " + 47.32.ToString("c"), Field<Label>(inv, "lblTotals").Text);
			RendaFen.Fuel.Invoice_Fuel printout = new RendaFen.Fuel.Invoice_Fuel(RensaTra.Reports.SetEBisReportInfo.SetGeneralInfo(main.mySettings, "Line Services Invoice"),
				(int)inv.LoadedID, false, main.mySettings.DefaultLCID, "1", false);
			printout.Run();
			// Only the tow's 1.82 is in "Total Tax (Parts & Other)".
			Assert.Equal(1.82.ToString("c"), Field<DataDynamics.ActiveReports.TextBox>(printout, "txtTotal_Tax").Text);
			// The fuel's 45.50 shows on its own line.
			Assert.Equal(45.5.ToString("c"), Field<DataDynamics.ActiveReports.TextBox>(printout, "txtTotal_FuelTax").Text);
			main.Dispose();
			// Removes this test's invoices so they do not change counts in the other tests.
			db.Exec("DELETE FROM Fuel_Invoice WHERE loc_id = 'Tax48'");
		}
	}
}
