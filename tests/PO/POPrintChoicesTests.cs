// The P/O printouts a user picks: the price request from the P/O screen's print choice, the
// arrived-part labels on the label stock picked at receiving, and the outstanding parts, open ordered
// P/Os and receiving history from the P/O totals screen's print list; against a catalog made by 010.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using StartupTests;
using Xunit;

namespace POTests
{
	[Collection("PO")]
	public class POPrintChoicesTests : IClassFixture<StartupDb>
	{
		const BindingFlags ANY = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
		private readonly StartupDb db;

		public POPrintChoicesTests(StartupDb db)
		{
			this.db = db;
		}

		static T Field<T>(object o, string name) { return (T)o.GetType().GetField(name, ANY).GetValue(o); }
		static void Click(object o, string handler) { o.GetType().GetMethod(handler + "_Click", ANY).Invoke(o, new object[] { null, null }); }

		// Runs step while a timer answers its dialogs, the last opened first: the print or label list and the
		// prompts (EnterName, vendor list) get the next answer; the partial shipment screen receives Receive
		// into its first destination; message boxes are answered OK and kept.
		internal static List<string> Driving(Action step, Queue<string> answers, double Receive)
		{
			List<string> said = new List<string>();
			HashSet<Form> busy = new HashSet<Form>();
			Timer t = new Timer();
			t.Interval = 50;
			t.Tick += delegate
			{
				Form f = null;
				foreach (Form o in Application.OpenForms)
					if (o.Visible && o.Modal && o.DialogResult == DialogResult.None && !busy.Contains(o)) f = o;
				if (f == null) return;
				string name = f.GetType().Name;
				if (name == "MessageBoxForm")
				{
					FieldInfo fi = f.GetType().GetField("msgbox_text", ANY);
					said.Add(fi != null ? (string)fi.GetValue(f) : f.Text);
					f.DialogResult = DialogResult.OK;
					return;
				}
				busy.Add(f);
				if (name == "PartialShipment")
				{
					f.BeginInvoke((MethodInvoker)delegate
					{
						C1.Win.C1FlexGrid.C1FlexGrid list = Field<C1.Win.C1FlexGrid.C1FlexGrid>(f, "c1List");
						list.Row = 1; list.RowSel = 1;
						f.GetType().GetMethod("LoadItem", ANY).Invoke(f, null);
						Field<C1.Win.C1Input.C1NumericEdit>(f, "c1QtyToAssign").Value = Receive;
						f.GetType().GetMethod("cmdProcess_Click", ANY).Invoke(f, new object[] { null, EventArgs.Empty });
						if (!f.IsDisposed) f.Close();
					});
					return;
				}
				if (name == "ReceivingHistory")
				{
					// the last two days, every destination
					Field<C1.Win.C1Input.C1DateEdit>(f, "c1From").Value = DateTime.Today.AddDays(-1);
					Field<C1.Win.C1Input.C1DateEdit>(f, "c1To").Value = DateTime.Today;
					f.BeginInvoke((MethodInvoker)delegate { Click(f, "cmdContinue"); });
					return;
				}
				string box = name == "SelectPrintout" ? "cmbList" : name == "EnterName" ? "txtInfo" : name == "SelectVendor" ? "c1Vendor" : name == "EnterName_FromDropDown" ? "c1Combo" : null;
				if (box == null) return;
				string answer = answers.Dequeue();
				if (answer != null) Field<Control>(f, box).Text = answer;
				string button = answer == null ? "cmdCancel" : name == "EnterName" ? "cmdAdd" : name == "EnterName_FromDropDown" ? "cmdOK" : "cmdContinue";
				f.BeginInvoke((MethodInvoker)delegate { Click(f, button); });
			};
			t.Start();
			try { step(); }
			finally { t.Stop(); t.Dispose(); }
			return said;
		}

		// The texts of the preview's pages (through its PDF export), and the preview closed.
		internal static List<string> TakePreview(string Caption)
		{
			Form preview = Application.OpenForms.Cast<Form>().Last(f => f.GetType().Name == "Preview" && f.Text.StartsWith(Caption));
			object viewer = preview.GetType().GetField("arViewer", ANY).GetValue(preview);
			DataDynamics.ActiveReports.Document.Document doc = (DataDynamics.ActiveReports.Document.Document)viewer.GetType().GetProperty("Document").GetValue(viewer, null);
			MemoryStream ms = new MemoryStream();
			new DataDynamics.ActiveReports.Export.Pdf.PdfExport().Export(doc, ms);
			preview.Close();
			preview.Dispose();
			string pdf = Encoding.GetEncoding("iso-8859-1").GetString(ms.ToArray());
			return Regex.Matches(pdf, @"\(((?:\\.|[^\\)])*)\) Tj").Cast<Match>().Select(m => Regex.Replace(m.Groups[1].Value, @"\\(.)", "$1")).ToList();
		}

		RensaTra.mdiMain Main()
		{
			RensaTra.mdiMain main = new RensaTra.mdiMain();
			main.mySettings = new RensaTra.Settings();
			main.mySettings.dbString = db.dbString;
			main.mySettings.strUserName = "admin";
			main.mySettings.glb_LocNow = "Main";
			return main;
		}

		RensaTra.PO.POMainScreen NewPartsPO(RensaTra.mdiMain main, string Vendor, string Part, string Qty)
		{
			db.Exec("INSERT INTO Vendors (vendor, phone) VALUES ('" + Vendor + "', '405-555-0100')");
			Driving(() => Click(main, "c1Create_PartsPO"), new Queue<string>(new[] { Vendor }), 0);
			RensaTra.PO.POMainScreen po = Field<RensaTra.PO.POMainScreen>(main, "myFrm_PO_Parts");
			Driving(() => Click(po, "c1NewPart"), new Queue<string>(new[] { Part, Qty, "3", "Stock" }), 0);
			return po;
		}

		// a P/O whose currency is set on its screen prints in it, not the default currency
		[Fact]
		public void PartsPO_SetToEuro_PurchaseOrderPrintsInEuros()
		{
			db.Exec("INSERT INTO MParts (part_number, descrip, general_cost) VALUES ('AN960-416', 'Washer', 3)");
			db.Exec("INSERT INTO Currencies (name, lcid, is_default) VALUES ('Euro', 1031, 0)");
			RensaTra.mdiMain main = Main();
			RensaTra.PO.POMainScreen po = NewPartsPO(main, "Euro Parts", "AN960-416", "1000");
			Field<ComboBox>(po, "cmbCurrency").Text = "Euro";

			Assert.Empty(Driving(() => Click(po, "c1Preview"), new Queue<string>(new[] { "Purchase Order" }), 0));
			List<string> text = TakePreview("Purchase Order");
			Assert.Contains(text, t => t.StartsWith("3.000,00"));
			po.Close();
			main.Dispose();
		}

		[Fact]
		public void PartsPO_PriceRequestPicked_PreviewsTheRequest_ArrivedPartsLabelOnTheStockPicked_NoneWhenCancelled()
		{
			db.Exec("INSERT INTO MParts (part_number, descrip, general_cost) VALUES ('MS20995C32', 'Safety wire', 3)");
			RensaTra.mdiMain main = Main();
			RensaTra.PO.POMainScreen po = NewPartsPO(main, "Wire Works", "MS20995C32", "5");

			Driving(() => Click(po, "c1Preview"), new Queue<string>(new[] { "Price Request" }), 0);
			List<string> request = TakePreview("Price Request");
			Assert.Contains("Request for Pricing", request);
			Assert.Contains("MS20995C32", request);
			// the purchase order is offered first next time, the price request being the last one printed
			Assert.Equal("Price Request", Field<string>(po, "strPreviousReport"));

			// two arrive on the Zebra stock: one label for the stock destination; three more with no labels
			Field<C1.Win.C1FlexGrid.C1FlexGrid>(po, "c1List").Row = 1;
			Driving(() => Click(po, "c1CheckIn"), new Queue<string>(new[] { "Zebra 1 x 2" }), 2);
			List<string> label = TakePreview("Arrived Part Label: MS20995C32");
			Assert.Contains("MS20995C32", label);
			Assert.Contains("Safety wire", label);
			Field<C1.Win.C1FlexGrid.C1FlexGrid>(po, "c1List").Row = 1;
			Driving(() => Click(po, "c1CheckIn"), new Queue<string>(new string[] { null }), 3);
			Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f.Text.StartsWith("Arrived Part Label"));
			Assert.Equal(5, db.Count("SELECT sum(qty) FROM MParts_Stock WHERE part_number = 'MS20995C32' AND loc_id = 'Main'"));
			po.Close();

			// both receipts in the receiving history of the P/O totals, by whom and where they went
			RensaTra.Admin.PO_Totals totals = new RensaTra.Admin.PO_Totals(main.mySettings);
			Driving(() => Click(totals, "c1Preview"), new Queue<string>(new[] { "Receiving History" }), 0);
			List<string> history = TakePreview("Receiving History");
			Assert.Equal(2, history.Count(t => t == "MS20995C32"));
			Assert.Contains("Wire Works", history);
			Assert.Contains("admin", history);
			Assert.Contains("Stock", history);
			totals.Close();
			totals.Dispose();
			main.Dispose();
		}

		[Fact]
		public void POTotals_PrintList_OutstandingByVendor_OfTheVendorEntered_OpenOrderedPOs()
		{
			RensaTra.mdiMain main = Main();
			RensaTra.PO.POMainScreen po = NewPartsPO(main, "Hose Masters", "AE701-8", "2");
			long id = po.LoadedPOID;
			po.Close();
			db.Exec("UPDATE PO_Overview SET status = 'Ordered', contact = 'Dana' WHERE id = " + id);
			RensaTra.PO.POMainScreen other = NewPartsPO(main, "Gasket Co", "G-100", "4");
			db.Exec("UPDATE PO_Overview SET status = 'Ordered' WHERE id = " + other.LoadedPOID);
			other.Close();

			RensaTra.Admin.PO_Totals totals = new RensaTra.Admin.PO_Totals(main.mySettings);
			Field<C1.Win.C1List.C1Combo>(totals, "c1Vendor").Text = "Hose Masters";
			Driving(() => Click(totals, "c1Preview"), new Queue<string>(new[] { "Outstanding Parts (By Vendor)" }), 0);
			List<string> outstanding = TakePreview("Outstanding Parts (By Vendor)");
			Assert.Contains("AE701-8", outstanding);
			Assert.DoesNotContain("G-100", outstanding);

			Driving(() => Click(totals, "c1Preview"), new Queue<string>(new[] { "Open Ordered P/Os" }), 0);
			List<string> open = TakePreview("Open Ordered P/Os");
			Assert.Contains("Hose Masters", open);
			Assert.Contains("Gasket Co", open);
			Assert.Contains("Dana", open);
			totals.Close();
			totals.Dispose();
			main.Dispose();
		}

		// A P/O set to Completed in its status list is dated completed, so P/O Totals list it.
		[Fact]
		public void PO_CompletedInItsStatusList_IsInPOTotals()
		{
			RensaTra.mdiMain main = Main();
			RensaTra.PO.POMainScreen po = NewPartsPO(main, "Status Supply", "SS-45", "2");
			ComboBox status = Field<ComboBox>(po, "cmbStatus");
			status.SelectedIndex = status.FindStringExact("Completed");
			po.Close();

			RensaTra.Admin.PO_Totals totals = new RensaTra.Admin.PO_Totals(main.mySettings);
			Driving(() => Click(totals, "cmdView"), new Queue<string>(), 0);
			List<string> listed = TakePreview("Purchase Order Totals");
			Assert.Contains("Status Supply", listed);
			totals.Close();
			totals.Dispose();
			main.Dispose();
		}
	}
}
