// Purchase orders (003 PO/) from the main window's commands, against a catalog made by 010: a parts P/O
// received in two shipments into stock, a shipment into stock of a part not in Master Parts refused to a user who cannot create it, a service P/O, the printout dated the order's day; Update Items of a service
// P/O putting its W/O destination on the W/O's item and naming the W/O that is not there; the lines' and Line Service
// Totals' grids headed in words.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using StartupTests;
using Xunit;

namespace POTests
{
	[Collection("PO")]
	public partial class PurchaseOrderTests : IClassFixture<StartupDb>
	{
		/// <summary>
		/// No Static flag is included, so Field and Click find only instance members, public or
		/// private.
		/// </summary>
		const BindingFlags ANY = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
		/// <summary>
		/// xUnit builds one StartupDb for the class and passes that same instance to every test.
		/// Rows one test inserts can therefore meet another test's queries, which is why every
		/// query filters on names the test inserted itself.
		/// </summary>
		private readonly StartupDb db;

		public PurchaseOrderTests(StartupDb db)
		{
			this.db = db;
		}

		/// <summary>
		/// GetField returns null for an unknown name, so a misspelt field fails here with a
		/// NullReferenceException. A field of another type fails the cast with an
		/// InvalidCastException.
		/// </summary>
		static T Field<T>(object o, string name) { return (T)o.GetType().GetField(name, ANY).GetValue(o); }
		/// <summary>
		/// The handler is invoked with a null sender and null event args. An exception it throws
		/// arrives wrapped in a TargetInvocationException.
		/// </summary>
		static void Click(object o, string handler) { o.GetType().GetMethod(handler + "_Click", ANY).Invoke(o, new object[] { null, null }); }

		// Runs step while a timer answers the dialogs it opens, the last opened first: a prompt (EnterName)
		// gets the next answer, the vendor pick list the vendor, the partial shipment screen is worked by
		// ship; message boxes get the next yes/no answer (or OK) and are kept.
		static List<string> Driving(Action step, Queue<string> answers, Queue<DialogResult> boxes, Func<Form, bool> ship)
		{
			// The texts of the message boxes, in the order they appeared, are what callers assert
			// on.
			List<string> said = new List<string>();
			// Forms whose answer is queued with BeginInvoke but not yet run go here, so a later
			// tick does not answer the same dialog twice.
			HashSet<Form> busy = new HashSet<Form>();
			// A Windows Forms timer ticks on the UI thread. It still fires while step sits inside
			// a dialog's ShowDialog, because the modal loop pumps messages.
			Timer t = new Timer();
			t.Interval = 50;
			t.Tick += delegate
			{
				Form f = null;
				// The loop keeps the last match in OpenForms, which is the most recently opened
				// dialog, so nested dialogs are answered innermost first. DialogResult.None skips
				// a box already answered that has not yet closed.
				foreach (Form o in Application.OpenForms)
					if (o.Visible && o.Modal && o.DialogResult == DialogResult.None && !busy.Contains(o)) f = o;
				// With no open dialog to answer, the timer waits for the next tick.
				if (f == null) return;
				string name = f.GetType().Name;
				if (name == "MessageBoxForm")
				{
					// The private msgbox_text field is used when it exists, and otherwise the
					// box's caption.
					FieldInfo fi = f.GetType().GetField("msgbox_text", ANY);
					said.Add(fi != null ? (string)fi.GetValue(f) : f.Text);
					// Setting DialogResult closes the modal box. Once boxes is null or empty,
					// every box gets OK. In the over-receiving test, for example, the single
					// queued No answers the too-many warning.
					f.DialogResult = boxes != null && boxes.Count > 0 ? boxes.Dequeue() : DialogResult.OK;
				}
				else if (name == "EnterName" || name == "SelectVendor" || name == "EnterName_FromDropDown")
				{
					busy.Add(f);
					// Each dialog type has its own input control. A missing or empty answers queue
					// throws here, inside the tick, rather than answering.
					Field<Control>(f, name == "EnterName" ? "txtInfo" : name == "SelectVendor" ? "c1Vendor" : "c1Combo").Text = answers.Dequeue();
					// The click is deferred until the tick handler has returned, so the dialog's
					// own handler runs in its modal loop. Only after that is the form released
					// from busy.
					f.BeginInvoke((MethodInvoker)delegate { Click(f, name == "EnterName" ? "cmdAdd" : name == "SelectVendor" ? "cmdContinue" : "cmdOK"); busy.Remove(f); });
				}
				else if (name == "SelectPrintout")
				{
					// the printout named next, else Cancel (no arrived-part labels)
					busy.Add(f);
					// A printout is picked only while answers remain; otherwise the dialog is
					// cancelled.
					bool pick = answers != null && answers.Count > 0;
					if (pick) Field<ComboBox>(f, "cmbList").Text = answers.Dequeue();
					f.BeginInvoke((MethodInvoker)delegate { Click(f, pick ? "cmdContinue" : "cmdCancel"); busy.Remove(f); });
				}
				else if (name == "PartialShipment" && ship != null)
				{
					busy.Add(f);
					// ship returns true when the screen is still open after processing, and the
					// test then closes it itself.
					f.BeginInvoke((MethodInvoker)delegate { if (ship(f)) f.Close(); busy.Remove(f); });
				}
			};
			// The timer is stopped and disposed in finally, so it cannot go on answering dialogs
			// after step throws or returns.
			t.Start();
			try { step(); }
			finally { t.Stop(); t.Dispose(); }
			return said;
		}

		// On the partial shipment screen: picks the first destination waiting and receives Qty into it.
		static Func<Form, bool> Receive(double Qty)
		{
			// Row 1 is the first destination under the header row. LoadItem fills the screen from
			// the selected destination before the quantity is typed.
			return f =>
			{
				C1.Win.C1FlexGrid.C1FlexGrid list = Field<C1.Win.C1FlexGrid.C1FlexGrid>(f, "c1List");
				list.Row = 1; list.RowSel = 1;
				f.GetType().GetMethod("LoadItem", ANY).Invoke(f, null);
				Field<C1.Win.C1Input.C1NumericEdit>(f, "c1QtyToAssign").Value = Qty;
				f.GetType().GetMethod("cmdProcess_Click", ANY).Invoke(f, new object[] { null, EventArgs.Empty });
				// This returns true when processing left the screen open, which tells Driving to
				// close it.
				return !f.IsDisposed;
			};
		}

		/// <summary>
		/// The main window is never shown. Its settings point at the fixture database as admin at
		/// location Main, and the P/O, W/O and OTC screens it opens read them.
		/// </summary>
		RensaTra.mdiMain Main()
		{
			RensaTra.mdiMain main = new RensaTra.mdiMain();
			main.mySettings = new RensaTra.Settings();
			main.mySettings.dbString = db.dbString;
			main.mySettings.strUserName = "admin";
			main.mySettings.glb_LocNow = "Main";
			return main;
		}

		RensaTra.PO.POMainScreen NewPO(RensaTra.mdiMain main, string Vendor, bool Service)
		{
			// The vendor row is inserted first so the vendor pick list can offer it. A test that
			// calls this twice with the same vendor inserts it twice.
			db.Exec("INSERT INTO Vendors (vendor) VALUES ('" + Vendor + "')");
			// The single answer is taken by the SelectVendor dialog.
			Driving(() => Click(main, Service ? "c1Create_ServicePO" : "c1Create_PartsPO"), new Queue<string>(new[] { Vendor }), null, null);
			return Field<RensaTra.PO.POMainScreen>(main, Service ? "myFrm_PO_Serv" : "myFrm_PO_Parts");
		}

		void SelectLine(RensaTra.PO.POMainScreen po, int Row)
		{
			C1.Win.C1FlexGrid.C1FlexGrid list = Field<C1.Win.C1FlexGrid.C1FlexGrid>(po, "c1List");
			// This only moves the current row, where row 1 is the first P/O line and row 0 the
			// header. The check-in works on the line selected here.
			list.Row = Row;
		}

		[Fact]
		public void PartsPO_TwoMasterParts_ReceivedInTwoShipments_StockRises_OverReceivingRefused()
		{
			// The bolt already has 10 in stock at Main, so every stock figure below is 10 plus
			// what was received.
			db.Exec("INSERT INTO MParts (part_number, descrip, general_cost) VALUES ('AN3-5A', 'Bolt', 0.5), ('MS28775-224', 'O-ring', 1.25)");
			db.Exec("INSERT INTO MParts_Stock (part_number, loc_id, cust_id, qty) VALUES ('AN3-5A', 'Main', 'Stock', 10)");
			RensaTra.mdiMain main = Main();
			RensaTra.PO.POMainScreen po = NewPO(main, "Aero Supply", false);
			Assert.NotNull(po);
			long id = po.LoadedPOID;
			// The subtotal checked below is 20 × 0.5 + 4 × 1.25 = 10 + 5 = 15.
			Driving(() => Click(po, "c1NewPart"), new Queue<string>(new[] { "AN3-5A", "20", "0.5", "Stock" }), null, null);
			Driving(() => Click(po, "c1NewPart"), new Queue<string>(new[] { "MS28775-224", "4", "1.25", "Stock" }), null, null);
			Assert.Equal(2, db.Count("SELECT count(*) FROM PO_Parts WHERE fid = " + id));
			Assert.Equal(15, Convert.ToDouble(Field<C1.Win.C1Input.C1NumericEdit>(po, "c1PartsSubtotal").Value));

			// first shipment: 12 bolts; then 9 more refused (only 8 are still due), then the 8
			SelectLine(po, 1);
			// 12 received: stock goes 10 + 12 = 22.
			Driving(() => Click(po, "c1CheckIn"), null, null, Receive(12));
			Assert.Equal(22, db.Count("SELECT sum(qty) FROM MParts_Stock WHERE part_number = 'AN3-5A' AND loc_id = 'Main' AND cust_id = 'Stock'"));
			SelectLine(po, 1);
			// 20 ordered minus 12 received leaves 8 due, so 9 is warned about. The warning is
			// answered No and stock stays at 22.
			List<string> said = Driving(() => Click(po, "c1CheckIn"), null, new Queue<DialogResult>(new[] { DialogResult.No }), Receive(9));
			Assert.Contains(said, s => s.Contains("greater than the amount ordered"));
			Assert.Equal(22, db.Count("SELECT sum(qty) FROM MParts_Stock WHERE part_number = 'AN3-5A' AND loc_id = 'Main'"));

			// second shipment: the other 8 bolts and the O-rings
			SelectLine(po, 1);
			// The last 8 bring the bolts to 22 + 8 = 30. Once the O-rings' 4 arrive as well,
			// nothing is due and the P/O is Completed.
			Driving(() => Click(po, "c1CheckIn"), null, null, Receive(8));
			SelectLine(po, 2);
			Driving(() => Click(po, "c1CheckIn"), null, null, Receive(4));
			Assert.Equal(30, db.Count("SELECT sum(qty) FROM MParts_Stock WHERE part_number = 'AN3-5A' AND loc_id = 'Main'"));
			Assert.Equal(4, db.Count("SELECT sum(qty) FROM MParts_Stock WHERE part_number = 'MS28775-224' AND loc_id = 'Main'"));
			Assert.Equal(1, db.Count("SELECT count(*) FROM PO_Overview WHERE id = " + id + " AND status = 'Completed' AND vendor = 'Aero Supply'"));
			po.Close();
			main.Dispose();
		}

		// The check-in of the line of Part on the P/O screen, as the partial shipment screen makes it.
		RensaTra.PO.Part.CheckInParts CheckIn(RensaTra.mdiMain main, RensaTra.PO.POMainScreen po, string Part)
		{
			EBisLib.Records.PO.Parts.Parts part = new EBisLib.Records.PO.Parts.Parts(db.dbString, "admin");
			// The P/O line is looked up by its part number alone.
			part.Load(db.Count("SELECT id FROM PO_Parts WHERE part_number = '" + Part + "'"));
			// This builds the same check-in object the partial shipment screen makes, so the test
			// can call its methods without that screen.
			return new RensaTra.PO.Part.CheckInParts(main.mySettings, Field<EBisLib.Records.PO.PO_Overview>(po, "myOv"), part, new RensaTra.Currency.LastCurrencySettings(), "");
		}

		[Fact]
		public void PartialShipment_IntoStock_OfAPartNotInMasterParts_ByAUserWhoCannotCreateIt_IsRefused()
		{
			db.Exec("INSERT INTO Users (username, password, edit_mp) VALUES ('clerk9', 'c', 0)");
			db.Exec("INSERT INTO MParts (part_number, descrip, general_cost) VALUES ('AN6-9A', 'Bolt', 0.9)");
			RensaTra.mdiMain main = Main();
			RensaTra.PO.POMainScreen po = NewPO(main, "Bolt Supply", false);
			Driving(() => Click(po, "c1NewPart"), new Queue<string>(new[] { "AN6-9A", "5", "0.9", "Stock" }), null, null);
			// The master part is deleted after the line is made, so at check-in the part is not in
			// Master Parts.
			db.Exec("DELETE FROM MParts WHERE part_number = 'AN6-9A'");
			// The user name changes on the shared settings after the P/O is created, so only the
			// check-in runs as clerk9, whose edit_mp is 0.
			main.mySettings.strUserName = "clerk9";
			RensaTra.PO.Part.CheckInParts c = CheckIn(main, po, "AN6-9A");
			long dest = db.Count("SELECT d.id FROM PO_Parts_Dest d, PO_Parts p WHERE d.fid = p.id AND p.part_number = 'AN6-9A'");

			// 2 of the 5 ordered go to the line's stock destination. The refusal shows up as a
			// message box, and no stock row may follow.
			List<string> said = Driving(() => c.CheckIn_PartialShipment(new RensaTra.PO.Part.CheckInScreenInfo(), dest, 2), null, null, null);
			Assert.Contains(said, s => s.StartsWith("This part number does not exist in Master Parts"));
			Assert.Equal(0, db.Count("SELECT count(*) FROM MParts_Stock WHERE part_number = 'AN6-9A'"));
			po.Close();
			main.Dispose();
		}

		[Fact]
		public void ServicePO_ItemCheckedIn_CompletesTheOrder_PrintoutHoldsIt()
		{
			RensaTra.mdiMain main = Main();
			RensaTra.PO.POMainScreen po = NewPO(main, "Prop Shop", true);
			long id = po.LoadedPOID;
			Driving(() => Click(po, "c1NewPart"), new Queue<string>(new[] { "HC-C2YK", "Overhaul propeller", "1800", "250", "1800", "250", "Stock" }), null, null);
			// The service line's two amounts, 1800 and 250, make the subtotal 1800 + 250 = 2050.
			Assert.Equal(2050, Convert.ToDouble(Field<C1.Win.C1Input.C1NumericEdit>(po, "c1PartsSubtotal").Value));
			// The order date is set before the preview, so the printout must carry this day and
			// not today's.
			Field<C1.Win.C1Input.C1DateEdit>(po, "c1DateOrder").Value = new DateTime(2026, 3, 9);

			// the printout in the preview, dated the day of the order
			Driving(() => Click(po, "c1Preview"), new Queue<string>(new[] { "Purchase Order" }), null, null);
			RensaTra.Reports.Preview preview = null;
			// The preview is found among the open forms; if more than one is open, the last one is
			// kept.
			foreach (Form f in Application.OpenForms)
				if (f is RensaTra.Reports.Preview) preview = (RensaTra.Reports.Preview)f;
			Assert.NotNull(preview);
			Assert.True(preview.arViewer.Document.Pages.Count > 0);
			Assert.Contains(new DateTime(2026, 3, 9).ToShortDateString(), OTCTests.OtcTests.PreviewText(preview));
			preview.Close();
			preview.Dispose();

			SelectLine(po, 1);
			// This is called without Driving, so a modal dialog opened by the service check-in
			// would block the test with nothing to answer it.
			Click(po, "c1CheckIn");
			Assert.Equal(1, db.Count("SELECT count(*) FROM PO_Overview WHERE id = " + id + " AND status = 'Completed' AND is_service = 1"));
			po.Close();
			main.Dispose();
		}
	
		[Fact]
		public void ServicePO_UpdateItems_PutsTheWODestinationOnItsItem_ShowsTheMissingWO()
		{
			db.Exec("INSERT INTO WO_Status (status, status_type) VALUES ('In Work', 'Open')");
			db.Exec("INSERT INTO WO_Overview (work_order, loc_id, status, is_ro, is_quote) VALUES ('W-7001', 'Main', 'In Work', 0, 0)");
			db.Exec("INSERT INTO WO_Estimate (fid, item_num) SELECT id, 1 FROM WO_Overview WHERE work_order = 'W-7001'");
			RensaTra.mdiMain main = Main();
			RensaTra.PO.POMainScreen po = NewPO(main, "Prairie Props", true);
			Driving(() => Click(po, "c1NewPart"), new Queue<string>(new[] { "HC-C3YR", "Overhaul hub", "900", "120", "900", "120", "W-7001", "1" }), null, null);
			// W-9999 has no W/O row, so Update Items must report this line's destination.
			Driving(() => Click(po, "c1NewPart"), new Queue<string>(new[] { "HC-E2YR", "Reseal", "300", "0", "300", "0", "W-9999", "2" }), null, null);
			Assert.Equal(1, db.Count("SELECT count(*) FROM PO_Service WHERE fid = " + po.LoadedPOID + " AND destination = 'Work Order' AND work_order = 'W-7001' AND item_num = 1"));

			List<string> said = Driving(() => Click(po, "c1UpdateItems"), null, null, null);

			// Only the missing W/O is reported; the line for W-7001 raises no message.
			Assert.Single(said);
			Assert.Contains("Invalid destination: W-9999, Item #2", said[0]);
			Assert.DoesNotContain("W-7001", said[0]);
			// The W/O item gets an outside repair row carrying the P/O's vendor and both costs.
			Assert.Equal(1, db.Count("SELECT count(*) FROM WO_OutsideRepair r, WO_Estimate e, WO_Overview o WHERE r.fid = e.id AND e.fid = o.id AND o.work_order = 'W-7001' "
				+ "AND r.part_number = 'HC-C3YR' AND r.vendor = 'Prairie Props' AND r.labor_cost = 900 AND r.parts_cost = 120"));
			po.Close();
			main.Dispose();
		}

		// A parts P/O's lines and View > Line Service Totals are headed in words, the lines' id hidden.
		[Fact]
		public void PartsPOLines_AndLineServiceTotals_HeadedInWords()
		{
			// Two processed fuel invoices dated today make two rows of Line Service Totals.
			db.Exec("INSERT INTO Fuel_Invoice (num, loc_id, nnumber, status, date_created, date_processed) VALUES (7001, 'Main', 'N71AB', 'Processed', GETDATE(), GETDATE()), "
				+ "(7002, 'Main', 'N72CD', 'Processed', GETDATE(), GETDATE())");
			RensaTra.mdiMain main = Main();
			RensaTra.PO.POMainScreen po = NewPO(main, "Heading Supply", false);
			Driving(() => Click(po, "c1NewPart"), new Queue<string>(new[] { "AN4-6A", "10", "0.6", "Stock" }), null, null);
			Driving(() => Click(po, "c1NewPart"), new Queue<string>(new[] { "AN5-7A", "5", "0.8", "Stock" }), null, null);
			C1.Win.C1FlexGrid.C1FlexGrid list = Field<C1.Win.C1FlexGrid.C1FlexGrid>(po, "c1List");
			// Three rows are the header plus the two P/O lines.
			Assert.Equal(3, list.Rows.Count);
			Assert.False(list.Cols["id"].Visible);
			Assert.Equal("Part Number|Qty Received|Price Each|Total Price", string.Join("|", list.Cols["part_number"].Caption, list.Cols["qty_received"].Caption, list.Cols["price"].Caption, list.Cols["extended"].Caption));
			Assert.Equal("All Parts on Purchase Order", Field<Label>(po, "lblAboveList").Text);
			po.Close();

			Click(main, "c1LineTotals");
			RensaTra.Fuel.Totals totals = Field<RensaTra.Fuel.Totals>(main, "myFuel_Totals");
			// The range is today to today because the fuel invoices were dated with GETDATE().
			totals.LoadTotals(DateTime.Today, DateTime.Today);
			list = Field<C1.Win.C1FlexGrid.C1FlexGrid>(totals, "c1List");
			Assert.Equal(3, list.Rows.Count);
			Assert.Equal("Invoice|Reg. No.|Total Fuel|Profit %", string.Join("|", list.Cols["invoice_num"].Caption, list.Cols["nnumber"].Caption, list.Cols["total_fuel_pretax"].Caption, list.Cols["average_markup"].Caption));
			main.Dispose();
		}
	}
}
