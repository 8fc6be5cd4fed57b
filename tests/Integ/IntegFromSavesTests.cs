// The accounting integration (004) reads what the program's own saves log to Integ_Trans: customers and their
// OTC accounts, vendors, master parts, stock and serials, deposits, completed W/Os and P/Os, processed OTC and
// line services invoices; each change is listed once, then marked processed; a W/O's and an OTC invoice's
// Clear Integration removes their rows not yet read.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EBisLib.Records.Customers;
using RensaTra.Integ;
using RensaTra.Integ.Customers;
using RensaTra.Integ.MasterParts;
using RensaTra.Integ.Vendors;
using Xunit;

namespace IntegTests
{
	/// <summary>
	/// Tests in the "Integ" collection share one IntegDb and run one at a time, so a single catalog
	/// serves them all in turn.
	/// </summary>
	[Collection("Integ")]
	public class IntegFromSavesTests
	{
		const BindingFlags ANY = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
		private readonly IntegDb db;

		public IntegFromSavesTests(IntegDb db)
		{
			this.db = db;
			// xUnit builds a new instance for each test, so each test starts with every earlier
			// logged change already marked processed.
			db.ClearChanges();
		}

		static T Field<T>(object o, string name) { return (T)o.GetType().GetField(name, ANY).GetValue(o); }
		static void Click(object o, string command) { o.GetType().GetMethod(command + "_Click", ANY).Invoke(o, new object[] { null, null }); }

		// Runs step while a timer answers its dialogs: prompts and pick lists get the next answer, message boxes Yes.
		static void Answering(Action step, params string[] answers)
		{
			Queue<string> next = new Queue<string>(answers);
			// Holds the forms already given an answer, so a prompt that is still closing is not
			// answered again with the next value.
			HashSet<Form> done = new HashSet<Form>();
			Timer t = new Timer();
			t.Interval = 50;
			t.Tick += delegate
			{
				// Takes the topmost visible modal form that has not yet been answered.
				Form f = Application.OpenForms.Cast<Form>().LastOrDefault(o => o.Visible && o.Modal && !done.Contains(o));
				if (f == null) return;
				string kind = f.GetType().Name;
				// Message boxes are not added to done; setting their DialogResult closes them.
				if (kind == "MessageBoxForm") { f.DialogResult = DialogResult.Yes; return; }
				// Names the text box or combo that takes the answer on each kind of prompt; any
				// other modal form is left alone.
				string box = kind == "EnterName_FromDropDown" ? "c1Combo" : kind == "SelectVendor" ? "c1Vendor" : kind == "EnterName" ? "txtInfo" : null;
				if (box == null) return;
				done.Add(f);
				// Dequeue throws once the answers run out, so a step must be given one answer for
				// each prompt it raises.
				Field<Control>(f, box).Text = next.Dequeue();
				// The click is posted with BeginInvoke so it runs after this tick handler returns,
				// not inside it.
				f.BeginInvoke((MethodInvoker)delegate { Click(f, kind == "EnterName_FromDropDown" ? "cmdOK" : kind == "SelectVendor" ? "cmdContinue" : "cmdAdd"); });
			};
			t.Start();
			try { step(); }
			finally { t.Stop(); t.Dispose(); }
		}

		/// <summary>
		/// Location Main and company Shop match the values the readers below load changes for.
		/// </summary>
		RensaTra.mdiMain Main()
		{
			RensaTra.mdiMain main = new RensaTra.mdiMain();
			main.mySettings = new RensaTra.Settings();
			main.mySettings.dbString = db.dbString;
			main.mySettings.strUserName = "admin";
			main.mySettings.glb_LocNow = "Main";
			main.mySettings.MainCompany = "Shop";
			return main;
		}

		[Fact]
		public void Customers_AddedRenamedDeletedAndOtcAccount_EachListedOnce()
		{
			EBisLib.Records.Customers.Customer c = new EBisLib.Records.Customers.Customer(db.dbString, "admin");
			c.AddNew("Hangar Nine LLC");
			long first = c.PrimaryKey;
			c.Name = "Hangar 9 LLC";
			c.SaveInfo();
			c.SaveInfo();
			c.AddNew("Tailwind Charter");
			Customer_OTC otc = new Customer_OTC(db.dbString, "admin");
			otc.AddNew(c.PrimaryKey);

			Customers_Get g = new Customers_Get(db.dbString);
			g.LoadChanges();
			// Four rows are logged: the add of Hangar Nine, one edit for the rename (the second,
			// unchanged save adds none), the add of Tailwind Charter, and an edit for Tailwind's
			// new OTC account.
			Assert.Equal(4, g.RecordCount);
			RensaTra.Integ.Customers.Customer[] r = new RensaTra.Integ.Customers.Customer[5];
			for (int i = 0; i < 4; i++) { r[i] = g.GetRecord(false); g.MarkProcessed(); g.MoveNext(); }
			// c now holds Tailwind Charter, the last AddNew, so this logs its delete after the
			// first four changes were processed.
			c.Delete();
			g.LoadChanges();
			// Loading again reads the delete, the only change not yet processed.
			r[4] = g.GetRecord(false);
			g.MarkProcessed();
			Assert.Equal(TypeOfChange.Add, r[0].type_of_change);
			Assert.Equal(first, r[0].ID);
			Assert.Equal(TypeOfChange.Edit, r[1].type_of_change);
			Assert.Equal("Hangar Nine LLC", r[1].Before_ChangedName);
			Assert.Equal("Hangar 9 LLC", r[1].After_ChangedName);
			Assert.Equal(TypeOfChange.Add, r[2].type_of_change);
			Assert.Equal(TypeOfChange.Edit, r[3].type_of_change);
			Assert.Equal(otc.OTC_ID.ToString(), r[3].OTC_ID);
			Assert.Equal(TypeOfChange.Delete, r[4].type_of_change);
			Assert.Equal("Tailwind Charter", r[4].Name);
			g.LoadChanges();
			// With every change marked processed, a fresh read finds nothing.
			Assert.Equal(0, g.RecordCount);
		}

		[Fact]
		public void Vendors_AddedThenRenamedOnTheVendorsScreen_AreRead()
		{
			RensaTra.mdiMain main = Main();
			RensaTra.Vendors.Vendors_Main v = new RensaTra.Vendors.Vendors_Main(main.mySettings);
			v.Show();
			TextBox[] fields = Field<TextBox[]>(v, "txtFields");
			v.LoadVendor(0);
			fields[0].Text = "Skyline Avionics";
			Assert.True(v.SaveVendor());
			fields[0].Text = "Skyline Avionics Inc";
			Assert.True(v.SaveVendor());
			v.Close();

			Vendors_Get g = new Vendors_Get(db.dbString);
			g.LoadChanges();
			// There are two records, an add and a rename. The add already shows the later name,
			// and the rename carries the earlier name under the same ID.
			Assert.Equal(2, g.RecordCount);
			Vendor added = g.GetRecord();
			Assert.Equal(TypeOfChange.Add, added.type_of_change);
			Assert.Equal("Skyline Avionics Inc", added.VendorName);
			g.MarkProcessed();
			g.MoveNext();
			Vendor renamed = g.GetRecord();
			Assert.True(renamed.ChangedName);
			Assert.Equal("Skyline Avionics", renamed.Before_Name);
			Assert.Equal(added.ID, renamed.ID);
			main.Dispose();
		}

		[Fact]
		public void WorkOrders_CompletedOnceAreRead_NotProcessedInAccountingOnesAreNot_ClearIntegrationRemovesItsRows()
		{
			// Gives the W/Os a status of type Completed to move into.
			db.Exec("INSERT INTO WO_Status (status, status_type, status_order) VALUES ('Invoiced', 'Completed', 9)");
			EBisLib.Records.WO.Overview a = new EBisLib.Records.WO.Overview(db.dbString, "admin");
			long idA = a.AddNew("Main", "Shop", false, false, "N12AB", "Blue Sky Air", "", "2001");
			a.Status = "Invoiced";
			a.SaveInfo();
			a.StatusNotes = "billed";
			a.SaveInfo();
			EBisLib.Records.WO.Overview b = new EBisLib.Records.WO.Overview(db.dbString, "admin");
			b.AddNew("Main", "Shop", false, false, "N12AB", "Blue Sky Air", "", "2002");
			b.No_Integration = true;
			b.Status = "Invoiced";
			b.SaveInfo();
			EBisLib.Records.WO.Overview c = new EBisLib.Records.WO.Overview(db.dbString, "admin");
			long idC = c.AddNew("Main", "Shop", false, false, "N12AB", "Blue Sky Air", "", "2003");
			c.Status = "Invoiced";
			c.SaveInfo();
			EBisLib.Records.WO.Overview.ClearIntegration(db.dbString, idC);

			RensaTra.Integ.WorkOrders.WorkOrders g = new RensaTra.Integ.WorkOrders.WorkOrders(db.dbString, default(EBisLib.Records.WO.Reports.VersionType), "");
			g.LoadChanges("Main", "Shop");
			// Only A is read: its second save changes just the notes and adds no second row, B is
			// set not to integrate, and ClearIntegration removes C's rows.
			Assert.Equal(1, g.RecordCount);
			Assert.Equal(idA.ToString(), g.GetFieldValue(0, "field1"));
			g.MarkProcessed();
			// A second read after MarkProcessed returns no rows, so A is listed only once.
			g.LoadChanges();
			Assert.Equal(0, g.RecordCount);
		}

		[Fact]
		public void OtcInvoice_ProcessedOnItsScreen_IsRead_ItsClearIntegrationLogRemovesIt()
		{
			long cust = db.Exec("INSERT INTO Customers (name, inactive) VALUES ('Ridge Runner Aero', 0)");
			// cust_id 9301 ties the customer's OTC info to the invoice that is found below by that
			// number.
			db.Exec("INSERT INTO Customers_OTCInfo (fid, cust_id) VALUES (@fid, 9301)", "@fid", cust);
			RensaTra.mdiMain main = Main();
			// The new-invoice command prompts for a customer, and the answer picks Ridge Runner
			// Aero.
			Answering(() => Click(main, "c1NewOTCInvoice"), "Ridge Runner Aero");
			RensaTra.OTC.OTCMainScreen inv = Field<RensaTra.OTC.OTCMainScreen>(main, "frmOTC_Invoice");
			long id = Convert.ToInt64(db.Scalar("SELECT id FROM OTC_Overview WHERE cust_id = 9301"));
			// Adds a row holding this invoice's num to the accounting program's own
			// Integration_Log, so the check at the end can show that Clear Integration leaves it.
			db.Exec("INSERT INTO Integration_Log (type, info, date_log) VALUES (5, @num, GETDATE())", "@num", db.Scalar("SELECT num FROM OTC_Overview WHERE id = @id", "@id", id).ToString());
			// Choosing Processed in the status box is followed by the reader finding this invoice
			// as its one record.
			Field<ComboBox>(inv, "cmbStatus").SelectedItem = "Processed";

			RensaTra.Integ.OTC.OTC_Invoices g = new RensaTra.Integ.OTC.OTC_Invoices(db.dbString, "");
			g.LoadChanges("Main", "Shop");
			Assert.Equal(1, g.RecordCount);
			Assert.Equal(id.ToString(), g.GetFieldValue(0, "field1"));
			// Clear Integration on the screen removes the row that has not yet been read, so the
			// second read is empty.
			Click(inv, "c1Integration");
			g.LoadChanges("Main", "Shop");
			Assert.Equal(0, g.RecordCount);
			// the accounting program's own log stays
			Assert.Equal("OTC", LanraRel.Config.IntegrationLog.List(db.dbString).Rows[0]["Type"]);
			inv.Close();
			main.Dispose();
		}

		[Fact]
		public void ServicePO_CheckedInToCompletion_IsRead()
		{
			db.Exec("INSERT INTO Vendors (vendor) VALUES ('Prop Works Inc')");
			RensaTra.mdiMain main = Main();
			// The vendor prompt takes Prop Works Inc, the vendor inserted above.
			Answering(() => Click(main, "c1Create_ServicePO"), "Prop Works Inc");
			RensaTra.PO.POMainScreen po = Field<RensaTra.PO.POMainScreen>(main, "myFrm_PO_Serv");
			// Answers the new line's prompts in order; the total read later, 2050, is 1800 + 250.
			Answering(() => Click(po, "c1NewPart"), "HC-C2YK", "Overhaul propeller", "1800", "250", "1800", "250", "Stock");
			Field<C1.Win.C1FlexGrid.C1FlexGrid>(po, "c1List").Row = 1;
			Click(po, "c1CheckIn");

			RensaTra.Integ.PurchaseOrders.Service_POs g = new RensaTra.Integ.PurchaseOrders.Service_POs(db.dbString);
			g.LoadChanges("Main");
			Assert.Equal(1, g.RecordCount);
			// The total is compared to 6 decimal places because it comes back as a double.
			Assert.Equal(2050.0, Convert.ToDouble(g.GetRecord().dsPO.Tables["Service"].Rows[0]["total"]), 6);
			g.MarkProcessed();
			g.LoadChanges("Main");
			Assert.Equal(0, g.RecordCount);
			po.Close();
			main.Dispose();
		}

		[Fact]
		public void LineServicesInvoice_Processed_IsRead()
		{
			long cust = db.Exec("INSERT INTO Customers (name, inactive) VALUES ('Ramp Check Flying', 0)");
			long id = EBisLib.Records.Fuel.Invoice.Overview.CreateInvoice(db.dbString, "Main", "Shop", 0, cust);
			RensaTra.mdiMain main = Main();
			RensaTra.Fuel.Fuel_Main inv = new RensaTra.Fuel.Fuel_Main(main.mySettings);
			inv.LoadInvoice(id);
			// cmdProcess_Click gets EventArgs.Empty rather than null, and its message boxes are
			// answered Yes; it needs no text answers.
			Answering(() => inv.GetType().GetMethod("cmdProcess_Click", ANY).Invoke(inv, new object[] { null, EventArgs.Empty }));

			RensaTra.Integ.Fuel.Fuel g = new RensaTra.Integ.Fuel.Fuel(db.dbString, "");
			g.LoadChanges("Main", "Shop");
			Assert.Equal(1, g.RecordCount);
			// Tables[1] of the invoice data holds the customer row whose name is checked.
			Assert.Equal("Ramp Check Flying", g.GetRecord().dsInvoice.Tables[1].Rows[0]["name"]);
			inv.Close();
			main.Dispose();
		}

		[Fact]
		public void Deposit_AddedThenRemoved_IsReadWithItsInvoiceThenAsADelete()
		{
			long cust = db.Exec("INSERT INTO Customers (name, inactive) VALUES ('Cub Club', 0)");
			db.Exec("INSERT INTO Customers_OTCInfo (fid, cust_id) VALUES (@fid, 9302)", "@fid", cust);
			// The invoice row is inserted directly: 6100 is its number, and 9302 ties it to Cub
			// Club's OTC info.
			long otc = db.Exec("INSERT INTO OTC_Overview (num, cust_id, status, loc_id, company_name, is_invoice) VALUES (6100, 9302, 'Open', 'Main', 'Shop', 1)");
			EBisLib.Records.Deposits.Deposits d = new EBisLib.Records.Deposits.Deposits(db.dbString, "admin", EBisLib.Records.Deposits.Deposit_Section.Counter_Sale);
			d.AddNew(EBisLib.Records.Deposits.Deposit_Section.Counter_Sale, otc);
			d.Amount = 75;
			d.WhoPaidIt = "Cub Club";
			d.DateAdded = "2026-03-01";
			d.SaveInfo();

			RensaTra.Integ.Deposits.Deposits g = new RensaTra.Integ.Deposits.Deposits(db.dbString);
			g.LoadChanges("Main", "Shop");
			Assert.Equal(1, g.RecordCount);
			// Number_Extra joins "OTC" with the invoice number 6100.
			Assert.Equal("OTC6100", g.GetRecord().Number_Extra);
			g.MarkProcessed();
			// The add has already been processed, so deleting logs a second change that the next
			// read returns.
			d.Delete();
			g.LoadChanges("Main", "Shop");
			RensaTra.Integ.Deposits.Deposit removed = g.GetRecord();
			Assert.Equal(TypeOfChange.Delete, removed.type_of_change);
			// The delete record still carries the amount, 75, and the OTC invoice's id as
			// ForeignID.
			Assert.Equal(75.0, removed.Amount);
			Assert.Equal(otc, removed.ForeignID);
		}

		[Fact]
		public void Parts_NewPart_StockAdded_SerialAddedAndRemoved_AreRead()
		{
			EBisLib.Records.MasterParts.General part = new EBisLib.Records.MasterParts.General(db.dbString, "admin", "Main");
			part.AddNew("PN-1001");
			// Five units at 2.5 each of the part just added.
			EBisLib.Records.MasterParts.StockInfo.AddStock_NonSN(db.dbString, "Main", "PN-1001", 5, 2.5);
			EBisLib.Records.MasterParts.Stock_SN.AddSerial(db.dbString, "Main", "PN-2002", "SN-77", "New", 400, 650);
			// Looks up the serial's id by its serial number, then deletes that serial.
			EBisLib.Records.MasterParts.Stock_SN.DeleteSerial(db.dbString, Convert.ToInt64(db.Scalar("SELECT id FROM MParts_Serial WHERE serial = 'SN-77'")));

			Parts_Get g = new Parts_Get(db.dbString, "Main");
			g.LoadChanges();
			// Four changes are logged: the new part, its stock of 5 at 2.5, the serial's add
			// (quantity 1) and its removal (cost 400 before, quantity 0 after).
			Assert.Equal(4, g.RecordCount);
			Part[] p = new Part[4];
			for (int i = 0; i < 4; i++) { p[i] = g.GetRecord(); g.MarkProcessed(); g.MoveNext(); }
			Assert.Equal(Part_TypeOfChange.GeneralInfo, p[0].Prt_TypeOfChange);
			Assert.Equal(TypeOfChange.Add, p[0].type_of_change);
			Assert.Equal("PN-1001", p[1].PartNumber);
			Assert.Equal(5, p[1].After_Quantity);
			Assert.Equal(2.5, p[1].After_Cost);
			Assert.Equal(1, p[2].After_Quantity);
			Assert.Equal(400, p[3].Before_Cost);
			Assert.Equal(0, p[3].After_Quantity);
			g.LoadChanges();
			Assert.Equal(0, g.RecordCount);
		}
	}
}
