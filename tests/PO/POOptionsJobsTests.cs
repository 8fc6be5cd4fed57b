// The P/O screen's option commands against a catalog made by 010: approval stores who and when and the
// currency picked is kept; two pictures on the P/O's media in the folder chosen in the preferences, marked when the
// P/O is opened again; its unsent integration records cleared and its lines exported to XML.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using StartupTests;
using Xunit;

namespace POTests
{
	[Collection("PO")]
	public class POOptionsJobsTests : IClassFixture<StartupDb>
	{
		/// <summary>
		/// Reaches the private and public instance members of forms and screens that the tests
		/// drive through reflection.
		/// </summary>
		const BindingFlags ANY = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
		/// <summary>
		/// Shared by every test in this class, so each test inserts its own vendor names and looks
		/// up rows by the P/O id it creates.
		/// </summary>
		private readonly StartupDb db;

		public POOptionsJobsTests(StartupDb db)
		{
			this.db = db;
		}

		/// <summary>
		/// Reads a field by name, including a private one. A misspelt name makes GetField return
		/// null, so the call fails with NullReferenceException rather than returning a default.
		/// </summary>
		static T Field<T>(object o, string name) { return (T)o.GetType().GetField(name, ANY).GetValue(o); }
		/// <summary>
		/// Calls the named _Click handler directly, with null for both sender and event args,
		/// instead of raising a click event.
		/// </summary>
		static void Click(object o, string handler) { o.GetType().GetMethod(handler + "_Click", ANY).Invoke(o, new object[] { null, null }); }

		// Runs step while a timer answers its dialogs: a prompt or the vendor pick list gets the next answer,
		// a message box Yes.
		static void Answering(Action step, params string[] answers)
		{
			// Answers are used in the order the prompts appear. A prompt with no answer left makes
			// Dequeue throw inside the tick.
			Queue<string> next = new Queue<string>(answers);
			// Holds dialogs already filled whose button click is still pending, so a later tick
			// does not give the same dialog a second answer.
			HashSet<Form> busy = new HashSet<Form>();
			// A Windows Forms timer ticks on the UI thread, and a modal dialog shown by step keeps
			// that thread's message loop running.
			Timer t = new Timer();
			t.Interval = 50;
			t.Tick += delegate
			{
				Form f = null;
				// The loop keeps the last match in OpenForms, so the most recently opened modal
				// dialog is answered first.
				foreach (Form o in Application.OpenForms)
					if (o.Visible && o.Modal && o.DialogResult == DialogResult.None && !busy.Contains(o)) f = o;
				if (f == null) return;
				string name = f.GetType().Name;
				// Message boxes take no answer from the queue.
				if (name == "MessageBoxForm")
					f.DialogResult = DialogResult.Yes;
				else if (name == "EnterName" || name == "SelectVendor" || name == "EnterName_FromDropDown")
				{
					busy.Add(f);
					Field<Control>(f, name == "EnterName" ? "txtInfo" : name == "SelectVendor" ? "c1Vendor" : "c1Combo").Text = next.Dequeue();
					// BeginInvoke lets the tick return before the button handler runs and closes
					// the dialog; the form leaves busy only after that click. Any other dialog
					// type is left open.
					f.BeginInvoke((MethodInvoker)delegate { Click(f, name == "EnterName" ? "cmdAdd" : name == "SelectVendor" ? "cmdContinue" : "cmdOK"); busy.Remove(f); });
				}
			};
			t.Start();
			// Stopping in finally keeps a leftover timer from answering the dialogs of later tests
			// when step throws.
			try { step(); }
			finally { t.Stop(); t.Dispose(); }
		}

		// Runs step while a timer hands the first modal dialog it opens to act, from the message loop.
		static void OnDialog(Action step, Action<Form> act)
		{
			// Only one dialog is ever handed to act, even though the timer keeps ticking until
			// step returns.
			bool done = false;
			Timer t = new Timer();
			t.Interval = 50;
			t.Tick += delegate
			{
				foreach (Form o in Application.OpenForms)
					if (!done && o.Visible && o.Modal) { done = true; Form f = o; f.BeginInvoke((MethodInvoker)delegate { act(f); }); }
			};
			t.Start();
			try { step(); }
			finally { t.Stop(); t.Dispose(); }
		}

		/// <summary>
		/// Sets up admin at location Main and stores the vendor, then answers the vendor pick list
		/// with it. It returns the P/O screen that main keeps in its field.
		/// </summary>
		RensaTra.PO.POMainScreen NewPO(RensaTra.mdiMain main, string Vendor)
		{
			main.mySettings = new RensaTra.Settings();
			main.mySettings.dbString = db.dbString;
			main.mySettings.strUserName = "admin";
			main.mySettings.glb_LocNow = "Main";
			db.Exec("INSERT INTO Vendors (vendor) VALUES ('" + Vendor + "')");
			Answering(() => Click(main, "c1Create_PartsPO"), Vendor);
			return Field<RensaTra.PO.POMainScreen>(main, "myFrm_PO_Parts");
		}

		[Fact]
		public void Approval_StoresWhoAndWhen_CurrencyPickedIsKept()
		{
			// One default currency and one other, so keeping Euro shows that the pick, not the
			// default, was stored.
			db.Exec("INSERT INTO Currencies (name, lcid, is_default) VALUES ('US Dollars', 1033, 1), ('Euro', 1031, 0)");
			RensaTra.mdiMain main = new RensaTra.mdiMain();
			RensaTra.PO.POMainScreen po = NewPO(main, "Approval Parts Co");
			long id = po.LoadedPOID;
			ComboBox currency = Field<ComboBox>(po, "cmbCurrency");
			currency.SelectedIndex = currency.FindStringExact("Euro");

			Click(po, "c1Approve");

			// A count of 1 requires the approver, the approval date, the status and the currency
			// all on the one P/O row.
			Assert.Equal(1, db.Count("SELECT count(*) FROM PO_Overview WHERE id = " + id + " AND approval = 'admin' AND approval_date IS NOT NULL AND status = 'Approved' AND currency_name = 'Euro'"));
			po.Close();
			main.Dispose();
			main = new RensaTra.mdiMain();
			// Reopening uses the settings the closed screen held, so it reaches the same database
			// and user.
			main.mySettings = po.GetType().GetField("mySettings", ANY).GetValue(po) as RensaTra.Settings;
			main.OpenPO(id, false);
			po = Field<RensaTra.PO.POMainScreen>(main, "myFrm_PO_Parts");
			Assert.Equal("Euro", Field<ComboBox>(po, "cmbCurrency").Text);
			po.Close();
			// Checks that opening the P/O did not write a different currency back over the stored
			// one.
			Assert.Equal(1, db.Count("SELECT count(*) FROM PO_Overview WHERE id = " + id + " AND currency_name = 'Euro'"));
			main.Dispose();
		}

		// Reminders: two reminders set and saved (text, date, recipient) are shown again when the P/O's reminders open again.
		[Fact]
		public void Reminders_TwoSetAndSaved_ShownAgainOnReopening()
		{
			RensaTra.mdiMain main = new RensaTra.mdiMain();
			RensaTra.PO.POMainScreen po = NewPO(main, "Reminder Parts Co");
			// The first opening fills two reminders, with a recipient only on the first, and
			// saves. The second opening reads them back.
			OnDialog(() => Click(po, "c1Reminders"), f =>
			{
				Field<Control>(f, "c1R1").Text = "Call for ship date";
				Field<C1.Win.C1Input.C1DateEdit>(f, "c1D1").Value = new DateTime(2027, 3, 1, 9, 0, 0);
				Field<Control>(f, "c1To1").Text = "admin";
				Field<Control>(f, "c1R2").Text = "Check core return";
				Field<C1.Win.C1Input.C1DateEdit>(f, "c1D2").Value = new DateTime(2027, 3, 8, 14, 30, 0);
				Click(f, "cmd_Save");
			});
			string[] shown = null;
			OnDialog(() => Click(po, "c1Reminders"), f =>
			{
				// Dates are formatted to the minute, so the comparison does not depend on how the
				// date control stores seconds.
				shown = new[] { Field<Control>(f, "c1R1").Text, Field<Control>(f, "c1To1").Text, Convert.ToDateTime(Field<C1.Win.C1Input.C1DateEdit>(f, "c1D1").Value).ToString("yyyy-MM-dd HH:mm"),
					Field<Control>(f, "c1R2").Text, Convert.ToDateTime(Field<C1.Win.C1Input.C1DateEdit>(f, "c1D2").Value).ToString("yyyy-MM-dd HH:mm") };
				Click(f, "cmd_Close");
			});
			Assert.Equal(new[] { "Call for ship date", "admin", "2027-03-01 09:00", "Check core return", "2027-03-08 14:30" }, shown);
			po.Close();
			main.Dispose();
		}

		// Go to MPart on a W/O part screen opens Master Parts on that line's part, and the P/O's Go to Vendor shows the
		// P/O's vendor (of two each).
		[Fact]
		public void GotoMPart_OfAWOPart_AndGotoVendor_OfAPO_ShowTheirOwn()
		{
			// Two parts, so opening Master Parts on the second one shows the line's own part and
			// not the first.
			db.Exec("INSERT INTO MParts (part_number, descrip) VALUES ('GT-100', 'Gasket'), ('GT-200', 'Seal')");
			RensaTra.mdiMain main = new RensaTra.mdiMain();
			RensaTra.PO.POMainScreen po = NewPO(main, "Zenith Aero Supply");
			// Added after the P/O exists, so the vendor list holds two and must select the P/O's
			// vendor rather than another one.
			db.Exec("INSERT INTO Vendors (vendor) VALUES ('Aardvark Parts')");
			// shown without its start (database choice, splash, login): the user is in already
			main.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), main, "mdiMain_Load");
			main.Show();
			Click(po, "c1GotoVendor");
			Form vendors = Field<Form>(main, "myFrm_Vendors");
			Assert.Equal("Zenith Aero Supply", vendors.Controls["txt_vendor"].Text);
			Assert.Equal("Zenith Aero Supply", ((ListBox)vendors.Controls["lstVendors"]).Text);

			EBisLib.Records.DCG parts = new EBisLib.Records.DCG(db.dbString, "MParts", "part_number");
			parts.Load();
			// Master Parts draws on main's parts list, so the list is loaded and placed there
			// before the part screen needs it.
			main.GetType().GetField("myDCG_Parts", ANY).SetValue(main, parts);
			EBisLib.Records.WO.Overview ov = new EBisLib.Records.WO.Overview(db.dbString, "admin");
			ov.AddNew("Main", "Prop Shop", false, false, "N41GT", "Blue Sky Air", "", "");
			EBisLib.Records.WO.Estimate item = new EBisLib.Records.WO.Estimate(db.dbString, "admin");
			item.AddNewItem(ov.PrimaryKey);
			new EBisLib.Records.WO.Parts(db.dbString, "admin").AddNew(item.PrimaryKey, "GT-100", "", 1);
			// Keeps the key of the second part line so that its part screen is the one opened.
			long second = new EBisLib.Records.WO.Parts(db.dbString, "admin").AddNew(item.PrimaryKey, "GT-200", "", 1);
			main.GetType().GetMethod("GotoWorkOrder", ANY).Invoke(main, new object[] { ov.PrimaryKey, item.PrimaryKey });
			Form wo = Field<Form>(main, "myWO_Main");
			wo.GetType().GetMethod("OpenPartScreen", ANY).Invoke(wo, new object[] { second, false });
			Click(Field<Form>(wo, "myFrm_EditPart"), "c1GotoMPart");
			Assert.Equal("GT-200", Field<TextBox>(Field<Form>(main, "myFrm_MParts"), "txtPartNumber").Text);
			wo.Close();
			po.Close();
			main.Dispose();
		}

		// The Vendor Phone # list holds the P/O's vendor's phone and alt. phone, when the vendor is changed and when the P/O is opened.
		[Fact]
		public void VendorPhoneList_HoldsTheVendorsTwoNumbers()
		{
			RensaTra.mdiMain main = new RensaTra.mdiMain();
			RensaTra.PO.POMainScreen po = NewPO(main, "Quiet Parts Co");
			ComboBox phones = Field<ComboBox>(po, "c1PhoneNums");
			// The vendor from NewPO has no phones, so the list starts empty.
			Assert.Equal(0, phones.Items.Count);
			db.Exec("INSERT INTO Vendors (vendor, phone, alt_phone) VALUES ('Two Line Avionics', '918-555-0101', '918-555-0199')");
			Answering(() => Click(po, "lblChangeVendor"), "Two Line Avionics");
			Assert.Equal(2, phones.Items.Count);
			// Reloading checks that the list is rebuilt from the stored vendor, in phone then alt.
			// phone order.
			po.LoadPO(po.LoadedPOID);
			Assert.Equal(new[] { "918-555-0101", "918-555-0199" }, new[] { phones.GetItemText(phones.Items[0]), phones.GetItemText(phones.Items[1]) });
			po.Close();
			main.Dispose();
		}

		[Fact]
		public void Media_HoldsTwoPictures_IntegrationCleared_LinesExportedToXML()
		{
			db.Exec("INSERT INTO MParts (part_number, descrip, general_cost) VALUES ('AN4-6A', 'Bolt', 0.75)");
			RensaTra.mdiMain main = new RensaTra.mdiMain();
			RensaTra.PO.POMainScreen po = NewPO(main, "Media Parts Co");
			long id = po.LoadedPOID;
			// The part number, quantity, cost and destination answer the prompts in the order they
			// appear.
			Answering(() => Click(po, "c1NewPart"), "AN4-6A", "6", "0.75", "Stock");
			// A folder name unique to each run keeps runs from sharing files.
			string root = Path.Combine(Path.GetTempPath(), "po-files-" + Guid.NewGuid().ToString("N"));
			// the folder chosen in the preferences (Company tab)
			Click(main, "c1Prefs");
			Form prefs = Field<Form>(main, "myFrm_PrefsNew");
			Field<TextBox>(prefs, "txtPicsLocation").Text = root;
			// Closing the preferences is expected to save the folder, which the next line checks
			// in the stored options.
			prefs.Close();
			Assert.Equal(root, LanraRel.Config.Options_All.Get_PicsLocation(db.dbString));
			List<string> pics = new List<string>();
			foreach (string n in new[] { "crate.png", "label.png" })
			{
				pics.Add(Path.Combine(Path.GetTempPath(), n));
				new System.Drawing.Bitmap(4, 4).Save(pics[pics.Count - 1], System.Drawing.Imaging.ImageFormat.Png);
			}

			Click(po, "c1Media");
			RensaTra.Files.Media media = Field<RensaTra.Files.Media>(po, "myMedia");
			// Files are added directly instead of through the media screen's file dialog, then the
			// lists are reloaded to show them.
			new RensaTra.Files.Files_Add(db.dbString, root, "EBisFiles", "PO", true, false, "PO_Pics", "caption", "fid", "filename", "not_pic").AddFiles(id, pics.ToArray());
			media.LoadLists(id);
			// Rows.Count includes the grid's fixed header row, so three rows means two pictures.
			Assert.Equal(3, Field<C1.Win.C1FlexGrid.C1FlexGrid>(media, "c1List_Photos").Rows.Count);
			media.Close();
			po.LoadPO(id);
			// The asterisk marks the command when the reloaded P/O has media.
			Assert.Equal("*Media", Field<C1.Win.C1Command.C1Command>(po, "c1Media").Text);

			// An unsent row for this P/O, a sent one for this P/O and an unsent one for another
			// P/O. Only the first should be cleared.
			db.Exec("INSERT INTO Integ_Trans (processed, type, field1, field2) VALUES (0, 'po_overview', '" + id + "', 'Completed'), (1, 'po_overview', '" + id + "', 'Completed'), (0, 'po_overview', '999999', 'Completed')");
			// No answers are needed; the confirming message box is answered Yes.
			Answering(() => Click(po, "c1ClearIntegration"));
			Assert.Equal(0, db.Count("SELECT count(*) FROM Integ_Trans WHERE processed = 0 AND field1 = '" + id + "'"));
			Assert.Equal(2, db.Count("SELECT count(*) FROM Integ_Trans WHERE type = 'po_overview' AND (processed = 1 AND field1 = '" + id + "' OR field1 = '999999')"));

			string xml = Path.Combine(root, "po.xml");
			po.GetType().GetMethod("ExportXML", ANY).Invoke(po, new object[] { xml });
			System.Data.DataSet back = new System.Data.DataSet();
			// Reading the file into a DataSet checks that the XML holds a PO_Parts table with the
			// line's part number.
			back.ReadXml(xml);
			Assert.Equal("AN4-6A", back.Tables["PO_Parts"].Rows[0]["part_number"].ToString());
			po.Close();
			main.Dispose();
			// Removes the folder, and with it the XML and any files stored there.
			Directory.Delete(root, true);
		}
	}
}
