// The county, warranty and extra tax lists of View > Options (003 MultiUse/List_MultiUse) as the main window
// opens them, the customer's county with its tax rate on a new work order, an aircraft's contract rates and the
// customer's online approval, against a catalog made by UpgradeDB3_2005.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using StartupTests;
using Xunit;

namespace CustomersTests
{
	/// <summary>
	/// Its tests share one StartupDb fixture, so each test uses counties, customers and
	/// registrations of its own.
	/// </summary>
	public class CustomerListsTests : IClassFixture<StartupDb>
	{
		const BindingFlags ANY = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
		private readonly StartupDb db;
		public CustomerListsTests(StartupDb db) { this.db = db; }

		static T Get<T>(object o, string name) { return (T)o.GetType().GetField(name, ANY).GetValue(o); }
		static object Call(object o, string method, params object[] args) { return o.GetType().GetMethod(method, ANY).Invoke(o, args); }
		/// <summary>
		/// Runs a button's handler by its name plus "_Click", with a null sender and null args.
		/// </summary>
		static void Click(object form, string command) { Call(form, command + "_Click", null, null); }

		// Runs step answering the dialogs it opens: a name prompt, the add or the rename dialog gets the next answer (null
		// cancels it), a message box is answered (Yes/OK) and its text kept.
		static List<string> Answering(Action step, params string[] answers)
		{
			// said collects message texts in the order shown, and next holds the answers for
			// prompts, used in order.
			List<string> said = new List<string>();
			Queue<string> next = new Queue<string>(answers);
			// Only one answer is in flight at a time: posted is set when an answer is queued and
			// cleared when its click runs, so a prompt still open on the next tick is not answered
			// twice.
			bool posted = false;
			Timer t = new Timer();
			t.Interval = 50;
			t.Tick += delegate
			{
				// Only forms with DialogResult None are taken, so a dialog already answered but
				// not yet gone is passed over.
				Form f = Application.OpenForms.Cast<Form>().LastOrDefault(o => o.Visible && o.DialogResult == DialogResult.None
					&& (o.GetType().Name == "MessageBoxForm" || o.GetType().Name == "frm_Rename" || o.GetType().Name == "frm_AddItem" || o.GetType().Name == "EnterName"));
				if (f == null) return;
				if (f.GetType().Name == "MessageBoxForm")
				{
					// The message is read from the msgbox_text field when the form has one, and
					// from its caption otherwise.
					FieldInfo fi = f.GetType().GetField("msgbox_text", ANY);
					said.Add(fi != null ? (string)fi.GetValue(f) : f.Text);
					// Every message box is given Yes, whichever buttons it shows; setting
					// DialogResult ends the modal box.
					f.DialogResult = DialogResult.Yes;
				}
				else if (!posted)
				{
					// Dequeue throws if a prompt opens after the answers have run out, and the
					// test fails there.
					string a = next.Dequeue();
					bool rename = f.GetType().Name == "frm_Rename";
					// EnterName takes its text in txtInfo, while the add and rename dialogs take
					// it in txtNew. A null answer leaves the box empty and clicks Cancel.
					Get<TextBox>(f, f.GetType().Name == "EnterName" ? "txtInfo" : "txtNew").Text = a ?? "";
					posted = true;
					f.BeginInvoke((MethodInvoker)delegate { posted = false; Click(f, a == null ? "cmdCancel" : rename ? "cmdRename" : "cmdAdd"); });
				}
			};
			t.Start();
			try { step(); }
			finally { t.Stop(); t.Dispose(); }
			return said;
		}

		RensaTra.mdiMain LogIn()
		{
			RensaTra.mdiMain main = new RensaTra.mdiMain();
			main.mySettings = new RensaTra.Settings();
			main.mySettings.dbString = db.dbString;
			// The private flag is set to true before logging in.
			typeof(RensaTra.mdiMain).GetField("DisplayedAppLauncherMessage", ANY).SetValue(main, true);
			MethodInfo logIn = typeof(RensaTra.mdiMain).GetMethod("myFrmLogin_Logging_In", ANY);
			// The log-in handler is invoked for admin, with any messages it shows answered; it
			// must return true.
			Answering(() => Assert.True((bool)logIn.Invoke(main, new object[] { "admin" })));
			// The message-check timer is stopped after the log-in, so it does not fire while the
			// test runs.
			Get<System.Timers.Timer>(main, "timerCheckMsgs").Stop();
			return main;
		}

		[Fact]
		public void Counties_AddedWithTaxRates_RenamedWithTheirCustomers_RateOnANewWorkOrder()
		{
			RensaTra.mdiMain main = LogIn();
			Click(main, "c1CountyDB");
			RensaTra.MultiUse.List_MultiUse l = Get<RensaTra.MultiUse.List_MultiUse>(main, "myFrm_Counties");
			// A name of spaces only is refused with this single message.
			Assert.Equal(new[] { "Please enter a name." }, Answering(() => Click(l, "cmdAdd"), "   "));
			Answering(() => Click(l, "cmdAdd"), "Sedgwick");
			Answering(() => Click(l, "cmdAdd"), "Butler");
			DataTable t = (DataTable)Get<C1.Win.C1FlexGrid.C1FlexGrid>(l, "c1List").DataSource;
			// The rates go into the grid's bound table and are saved together by cmdSave.
			t.Select("county = 'Sedgwick'")[0]["tax_rate"] = 0.075;
			t.Select("county = 'Butler'")[0]["tax_rate"] = 0.065;
			Click(l, "cmdSave");

			// This customer is tied to Sedgwick (county_always 1) and is added straight to the
			// table, so the rename below must carry it along.
			db.Exec("INSERT INTO Customers (name, county, county_always) VALUES ('County Air', 'Sedgwick', 1)");
			C1.Win.C1FlexGrid.C1FlexGrid g = Get<C1.Win.C1FlexGrid.C1FlexGrid>(l, "c1List");
			// Selects Sedgwick's grid row so that Rename acts on it.
			g.Row = g.FindRow("Sedgwick", g.Rows.Fixed, g.Cols["county"].Index, false);
			Answering(() => Click(l, "cmdRename"), "Sedgwick Co");
			l.Close();
			Assert.Equal(1, db.Count("SELECT count(*) FROM Customers WHERE name = 'County Air' AND county = 'Sedgwick Co'"));

			EBisLib.Records.WO.Overview o = new EBisLib.Records.WO.Overview(db.dbString, "admin");
			long wo = o.AddNew("", "", false, false, "", "County Air", "", "25001");
			// The new order takes its customer's county rate: 0.075 x 1000 = 75, read back as a
			// whole number.
			Assert.Equal(75, db.Count("SELECT tax_rate * 1000 FROM WO_Overview WHERE id = " + wo));
		}

		[Fact]
		public void County_RenamedToOneThatExists_IsRefusedWithItsMessage()
		{
			RensaTra.mdiMain main = LogIn();
			Click(main, "c1CountyDB");
			RensaTra.MultiUse.List_MultiUse l = Get<RensaTra.MultiUse.List_MultiUse>(main, "myFrm_Counties");
			Answering(() => Click(l, "cmdAdd"), "Harvey");
			Answering(() => Click(l, "cmdAdd"), "Reno");
			C1.Win.C1FlexGrid.C1FlexGrid g = Get<C1.Win.C1FlexGrid.C1FlexGrid>(l, "c1List");
			g.Row = g.FindRow("Reno", g.Rows.Fixed, g.Cols["county"].Index, false);
			// Harvey is taken, so the duplicate message shows and the dialog is then cancelled
			// with the null answer; Reno keeps its name.
			Assert.Equal(new[] { "This name already exists. Please enter another name." }, Answering(() => Click(l, "cmdRename"), "Harvey", null));
			l.Close();
			Assert.Equal(1, db.Count("SELECT count(*) FROM Counties WHERE county = 'Reno'"));
			// An error code with no message comes back as the code itself.
			Assert.Equal("db999", EBisLib.Messages.ErrorMessages.GetErrorMessage("db999"));
		}

		[Fact]
		public void Rename_GivenTheRecordsID_KeepsItsOwnName_RefusesAnotherRecordsName()
		{
			db.Exec("INSERT INTO Counties (county) VALUES ('Marion'), ('Chase')");
			long id = db.Count("SELECT id FROM Counties WHERE county = 'Marion'");
			string name = null;
			// ShowRenameItem is given Marion's own id. Chase belongs to another record and is
			// refused. " Marion " comes back trimmed as Marion, the record's own name, and is
			// accepted.
			List<string> said = Answering(() => name = RensaTra.MultiUse.frm_Rename.ShowRenameItem(db.dbString, EBisLib.Records.EBis_Sections.Counties, true, id, "Marion", "Marion", 0),
				"Chase", " Marion ", null);
			Assert.Equal(new[] { "This name already exists. Please enter another name." }, said);
			Assert.Equal("Marion", name);
		}

		[Fact]
		public void ListRowAdded_ToATableWhoseTriggerAddsToAnother_GetsItsOwnID()
		{
			// With a log table starting its identity at 500 and a trigger that fills it, each
			// Counties insert also makes a row with another identity in another table. The saved
			// list row must still read back the county's own id.
			db.Exec("CREATE TABLE Counties_Log (id bigint IDENTITY(500,1) NOT NULL PRIMARY KEY, county varchar(50) NULL)");
			db.Exec("CREATE TRIGGER tr_Counties_Log ON Counties AFTER INSERT AS INSERT INTO Counties_Log (county) SELECT county FROM inserted");
			// The trigger is dropped in finally, even on a failed assertion, because the catalog
			// is shared with the class's other tests.
			try
			{
				CalvaTia.Records.BaseRecord_List l = new CalvaTia.Records.BaseRecord_List(db.dbString);
				// A query that returns no rows gives an empty table with the Counties columns,
				// ready for a new row.
				l.Setup_SetQueryInfo("SELECT * FROM Counties WHERE 1 = 0", false, null);
				l.Load();
				DataRow r = l.dtList.Rows.Add();
				r["county"] = "Sedgwick";
				l.Save();
				Assert.Equal(db.Count("SELECT id FROM Counties WHERE county = 'Sedgwick'"), Convert.ToInt32(r["id"]));
			}
			finally { db.Exec("DROP TRIGGER tr_Counties_Log"); }
		}

		[Fact]
		public void NewWorkOrder_OfATaxableCustomer_IsTaxedAtItsCountysRate()
		{
			// Cowley's rate is 7.25%, so 2 hours of labor at 100 gives 200, taxed at 14.50.
			db.Exec("INSERT INTO Counties (county, tax_rate) VALUES ('Cowley', 0.0725)");
			db.Exec("INSERT INTO Customers (name, county, county_always, taxable) VALUES ('Cowley Air', 'Cowley', 1, 1), ('Exempt Air', 'Cowley', 1, 0)");
			// The aircraft is marked notax_parts, so the order's parts tax flag must come out 0.
			db.Exec("INSERT INTO Aircraft (nnumber, notax_parts) VALUES ('N27CA', 1)");
			EBisLib.Records.WO.Overview o = new EBisLib.Records.WO.Overview(db.dbString, "admin");
			long wo = o.AddNew("", "", false, false, "N27CA", "Cowley Air", "", "27001");
			Assert.True(o.Taxable);
			EBisLib.Records.WO.Estimate e = new EBisLib.Records.WO.Estimate(db.dbString, "admin");
			e.AddNewItem(wo);
			e.OwnerAuthorization = "Yes"; e.Billing_Method = "Hourly";
			e.SaveInfo();
			EBisLib.Records.WO.Service.AddLabor(db.dbString, "admin", e.PrimaryKey, "admin", 2, 100);
			DataRow tot = new EBisLib.Records.WO.Reports.EstimateInvoice(db.dbString, "admin", 0).CalculateInvoice(wo, "Cowley Air", "", EBisLib.Records.WO.Reports.InvoiceStyle.Customer,
				false, false, true, true, false, false, false, false, false, false, false).Tables["Vert_Totals"].Rows[0];
			Assert.Equal(14.50, Convert.ToDouble(tot["tax"]), 2);
			Assert.Equal(0, db.Count("SELECT tax_parts FROM WO_Overview WHERE id = " + wo));
			new EBisLib.Records.WO.Overview(db.dbString, "admin").AddNew("", "", false, false, "", "Exempt Air", "", "27002");
			// The exempt customer's order is not taxable.
			Assert.Equal(0, db.Count("SELECT taxable FROM WO_Overview WHERE work_order = '27002'"));
		}

		[Fact]
		public void ExtraTaxes_SetUpInTheList_ANewOneOnAWorkOrderTakesItsValues_AndIsBilled()
		{
			RensaTra.mdiMain main = LogIn();
			Click(main, "c1ExtraTaxes");
			RensaTra.MultiUse.List_MultiUse l = Get<RensaTra.MultiUse.List_MultiUse>(main, "myFrm_ExtraTaxes");
			Answering(() => Click(l, "cmdAdd"), "City Tax");
			Answering(() => Click(l, "cmdAdd"), "Airport Fee");
			BriroVia.MultiUse.ExtraTaxes ed = Get<BriroVia.MultiUse.ExtraTaxes>(l, "extraTaxes1");
			C1.Win.C1FlexGrid.C1FlexGrid g = Get<C1.Win.C1FlexGrid.C1FlexGrid>(l, "c1List");
			g.Row = g.FindRow("City Tax", g.Rows.Fixed, g.Cols["name"].Index, false);
			// The editor shows the selected row. City Tax is set to 2% on labor and always
			// charged, then Airport Fee gets a minimum of 5.00.
			Get<C1.Win.C1Input.C1NumericEdit>(ed, "c1Num_Percent").Value = 0.02;
			Get<CheckBox>(ed, "chkTax_Labor").Checked = true;
			Get<CheckBox>(ed, "chkAlwaysCharge").Checked = true;
			g.Row = g.FindRow("Airport Fee", g.Rows.Fixed, g.Cols["name"].Index, false);
			Get<C1.Win.C1Input.C1NumericEdit>(ed, "c1Num_Min").Value = 5.0;
			// Renaming Airport Fee to the existing City Tax is refused with the duplicate-name
			// message.
			Assert.Equal(new[] { "This name already exists. Please enter another name." }, Answering(() => Click(l, "cmdRename"), "City Tax"));
			l.Close();
			// After Close, both taxes are in the table with their values, City Tax under the
			// logged-in location.
			Assert.Equal(1, db.Count("SELECT count(*) FROM ExtraTaxes WHERE name = 'City Tax' AND percentage = 0.02 AND tax_labor = 1 AND always_tax = 1 AND loc_id = '" + main.mySettings.glb_LocNow + "'"));
			Assert.Equal(5, db.Count("SELECT min_amount FROM ExtraTaxes WHERE name = 'Airport Fee'"));

			// the W/O's Options > Extra Taxes > New of the name takes its values, and the invoice bills it
			EBisLib.Records.WO.Overview o = new EBisLib.Records.WO.Overview(db.dbString, "admin");
			long wo = o.AddNew(main.mySettings.glb_LocNow, "", false, false, "", "Extra Tax Air", "", "28001");
			RensaTra.WO.Options_ExtraTaxes x = new RensaTra.WO.Options_ExtraTaxes(main.mySettings, o);
			// New on the order's extra taxes, given the name City Tax, takes the list's values for
			// it.
			Answering(() => Click(x, "cmdNew"), "City Tax");
			x.Dispose();
			EBisLib.Records.WO.Estimate e = new EBisLib.Records.WO.Estimate(db.dbString, "admin");
			e.AddNewItem(wo);
			e.OwnerAuthorization = "Yes"; e.Billing_Method = "Hourly";
			e.SaveInfo();
			EBisLib.Records.WO.Service.AddLabor(db.dbString, "admin", e.PrimaryKey, "admin", 2, 100);
			DataRow tot = new EBisLib.Records.WO.Reports.EstimateInvoice(db.dbString, "admin", 0).CalculateInvoice(wo, "Extra Tax Air", "", EBisLib.Records.WO.Reports.InvoiceStyle.Customer,
				false, false, true, true, false, false, false, false, false, false, false).Tables["Vert_Totals"].Rows[0];
			// 2% of the 200 labor is 4.00, and Airport Fee was not added to this order.
			Assert.Equal(4.00, Convert.ToDouble(tot["tax"]), 2);
		}

		[Fact]
		public void Warranty_CompanyAdded()
		{
			RensaTra.mdiMain main = LogIn();
			Click(main, "c1Warranty");
			RensaTra.MultiUse.List_MultiUse l = Get<RensaTra.MultiUse.List_MultiUse>(main, "myFrm_Warranty");
			Answering(() => Click(l, "cmdAdd"), "Prop Works");
			DataTable t = (DataTable)Get<C1.Win.C1FlexGrid.C1FlexGrid>(l, "c1List").DataSource;
			// The contact is set in the grid's bound table and is in the table after Close.
			t.Rows[0]["contact"] = "Ann";
			l.Close();
			Assert.Equal(1, db.Count("SELECT count(*) FROM WO_Warranty WHERE name = 'Prop Works' AND contact = 'Ann'"));
			// the accounting integration reads the company's add and its edit
			Assert.Equal(2, db.Count("SELECT count(*) FROM Integ_Trans WHERE type = 'wo_warranty' AND processed = 0 AND field1 = (SELECT CAST(id AS varchar(20)) FROM WO_Warranty WHERE name = 'Prop Works') AND what_event IN (1, 3)"));
		}

		[Fact]
		public void ContractRates_OfferOnlyTheDepartmentsNotYetRated()
		{
			db.Exec("INSERT INTO Options_WO_Departments (name, loc_id) VALUES ('Avionics', 'L25')");
			db.Exec("INSERT INTO Options_WO_Departments (name, loc_id) VALUES ('Engines', 'L25')");
			db.Exec("INSERT INTO Aircraft (nnumber) VALUES ('N25CR')");
			long ac = db.Count("SELECT id FROM Aircraft WHERE nnumber = 'N25CR'");
			// Avionics is rated at 95 for this aircraft, so of location L25's departments only
			// Engines is left to offer.
			EBisLib.Records.Customers.Aircraft_Contracts.AddNew(db.dbString, ac, "Avionics", 95);
			DataTable offered = EBisLib.Records.Customers.Aircraft_Contracts.ListDepartments_NotAddedToAC(db.dbString, ac, "L25");
			Assert.Equal(new object[] { "Engines" }, offered.Rows.Cast<DataRow>().Select(r => r[0]).ToArray());
		}

		[Fact]
		public void OnlineApproval_StoresUserNameAndPassword()
		{
			RensaTra.mdiMain main = LogIn();
			Click(main, "c1Customers");
			RensaTra.Customers.CustomerInfo ci = Get<RensaTra.Customers.CustomerInfo>(main, "myFrm_CustInfo");
			// New on the customer screen asks for the name.
			Answering(() => Click(ci, "c1New"), "Approval Air");
			// The online approval dialogs take two answers in turn: the user name, then the
			// password.
			Answering(() => Click(ci, "c1OnlineApproval"), "webuser", "s3cret");
			Assert.Equal(1, db.Count("SELECT count(*) FROM Customers WHERE name = 'Approval Air' AND approval_username = 'webuser' AND approval_password = 's3cret'"));
		}
	}
}
