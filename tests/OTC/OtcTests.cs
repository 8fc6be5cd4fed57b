// Counter sales (003 OTC/) from the main window's commands, against a catalog made by 010: a quote for a
// master part turned into an invoice with usage tax and a deposit, processed and shown in the report
// preview; a part number that is not in master parts refused.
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

namespace OTCTests
{
	public class OtcTests : IClassFixture<StartupDb>
	{
		const BindingFlags ANY = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
		private readonly StartupDb db;

		public OtcTests(StartupDb db)
		{
			this.db = db;
		}

		/// <summary>
		/// These helpers are internal so that the other OTC test classes can reach them through
		/// using static.
		/// </summary>
		internal static T Field<T>(object o, string name) { return (T)o.GetType().GetField(name, ANY).GetValue(o); }
		/// <summary>
		/// Unlike the long logo tests' Call, this one drops the invoked method's return value.
		/// </summary>
		internal static void Call(object o, string method, params object[] args) { o.GetType().GetMethod(method, ANY).Invoke(o, args); }
		/// <summary>
		/// Designer handlers are named command plus "_Click" and take a sender and event args, both
		/// passed here as null.
		/// </summary>
		internal static void Click(object o, string command) { Call(o, command + "_Click", null, null); }

		// Runs step while a timer answers the dialogs it opens: the customer list, the part number and the
		// quantity get the next answer in turn; message boxes are answered Yes and their text kept.
		internal static List<string> Answering(Action step, params string[] answers)
		{
			// Message texts are kept in the order the boxes appear and returned to the caller for
			// its asserts.
			List<string> said = new List<string>();
			Queue<string> next = new Queue<string>(answers);
			HashSet<Form> done = new HashSet<Form>();
			Timer t = new Timer();
			t.Interval = 50;
			t.Tick += delegate
			{
				Form f = Application.OpenForms.Cast<Form>().LastOrDefault(o => o.Visible && !done.Contains(o));
				if (f == null) return;
				string kind = f.GetType().Name;
				if (kind == "MessageBoxForm")
				{
					// A box already answered may still be visible on the next tick; this check
					// keeps its text from being recorded twice.
					if (f.DialogResult != DialogResult.None) return;
					// The box's msgbox_text field is read when the form has one; otherwise its
					// caption is kept.
					FieldInfo fi = f.GetType().GetField("msgbox_text", ANY);
					said.Add(fi != null ? (string)fi.GetValue(f) : f.Text);
					f.DialogResult = DialogResult.Yes;
					return;
				}
				string box = kind == "EnterName_FromDropDown" ? "c1Combo" : kind == "SelectPartNumber" ? "cmbGotoPart" : kind == "EnterName" ? "txtInfo" : null;
				if (box == null) return;
				done.Add(f);
				((Control)f.GetType().GetField(box, ANY).GetValue(f)).Text = next.Dequeue();
				string ok = kind == "EnterName_FromDropDown" ? "cmdOK" : kind == "SelectPartNumber" ? "cmdContinue" : "cmdAdd";
				// Posted so that the click runs after the tick, which lets the timer answer the
				// message boxes the click opens.
				f.BeginInvoke((MethodInvoker)delegate { Click(f, ok); });
			};
			t.Start();
			try { step(); }
			finally { t.Stop(); t.Dispose(); }
			// The list is returned only after the step ends, so it holds every box shown during
			// the step.
			return said;
		}

		/// <summary>
		/// Builds a main window that is never shown, with the given location as the current one;
		/// the usage tax row and the invoice lookup below are keyed by that location.
		/// </summary>
		RensaTra.mdiMain Main(string Location)
		{
			RensaTra.mdiMain main = new RensaTra.mdiMain();
			main.mySettings = new RensaTra.Settings();
			main.mySettings.dbString = db.dbString;
			main.mySettings.strUserName = "admin";
			main.mySettings.glb_LocNow = Location;
			main.mySettings.MainCompany = "Prop Shop";
			return main;
		}

		/// <summary>
		/// The customer's id is read back by name to link the OTC account, so each test must use a
		/// name that no other test in the same database uses.
		/// </summary>
		void Customer(string name, int otcID)
		{
			db.Exec("INSERT INTO Customers (name, city, inactive) VALUES ('" + name + "', 'Tulsa', 0)");
			int id = db.Count("SELECT id FROM Customers WHERE name = '" + name + "'");
			db.Exec("INSERT INTO Customers_OTCInfo (fid, cust_id) VALUES (" + id + ", " + otcID + ")");
		}

		/// <summary>
		/// Exports the preview's document to PDF and returns each Tj string with its backslash
		/// escapes removed, so text such as parentheses compares as printed.
		/// </summary>
		internal static List<string> PreviewText(Form preview)
		{
			object viewer = preview.GetType().GetField("arViewer", ANY).GetValue(preview);
			DataDynamics.ActiveReports.Document.Document doc = (DataDynamics.ActiveReports.Document.Document)viewer.GetType().GetProperty("Document").GetValue(viewer, null);
			MemoryStream ms = new MemoryStream();
			new DataDynamics.ActiveReports.Export.Pdf.PdfExport().Export(doc, ms);
			string pdf = Encoding.GetEncoding("iso-8859-1").GetString(ms.ToArray());
			return Regex.Matches(pdf, @"\(((?:\\.|[^\\)])*)\) Tj").Cast<Match>().Select(m => Regex.Replace(m.Groups[1].Value, @"\\(.)", "$1")).ToList();
		}

		[Fact]
		public void Quote_ForMasterPart_BecomesInvoice_WithTaxAndDeposit_Printed()
		{
			Customer("Blue Sky Air", 7001);
			db.Exec("INSERT INTO MParts (part_number, descrip, general_cost, general_retail) VALUES ('CH48110-1', 'Oil filter', 8, 14)");
			db.Exec("INSERT INTO Currencies (name, lcid, is_default) VALUES ('US Dollars', 1033, 1)");
			// An 8% usage tax on parts: 28 × 0.08 = 2.24, giving a total of 30.24, and after the
			// 10 deposit a balance of 20.24, as asserted below.
			db.Exec("INSERT INTO Options_OTC_UsageTax (loc_id, parts, tax_percentage) VALUES ('Counter', 1, 0.08)");
			RensaTra.mdiMain main = Main("Counter");

			Answering(() => Click(main, "c1NewOTCQuote"), "Blue Sky Air");
			RensaTra.OTC.OTCMainScreen quote = Field<RensaTra.OTC.OTCMainScreen>(main, "frmOTC_Quote");
			// A fresh catalog numbers its first quote 1001, and the invoice made from it keeps
			// that number, as the asserts below show.
			Assert.Equal("OTC Quote No. 1001", quote.Text);
			Answering(() => Click(quote, "c1New"), "CH48110-1", "2");
			// 2 at a retail price of 14 gives 28.
			Assert.Equal(28.0, Convert.ToDouble(Field<C1.Win.C1Input.C1NumericEdit>(quote, "c1PartsSubtotal").Value));

			List<string> said = Answering(() => Click(quote, "c1ConverttoInv"));
			// Converting shows exactly one message box, which is answered Yes.
			Assert.Single(said);
			RensaTra.OTC.OTCMainScreen inv = Field<RensaTra.OTC.OTCMainScreen>(main, "frmOTC_Invoice");
			Assert.Equal("OTC Invoice No. 1001", inv.Text);
			Assert.Equal("1001", Field<TextBox>(inv, "txtQuoteNum").Text);
			// Marks the invoice taxable before processing, so the totals below include the 2.24
			// tax.
			Click(inv, "c1Taxable");
			long id = db.Count("SELECT id FROM OTC_Overview WHERE is_invoice = 1 AND num = 1001 AND loc_id = 'Counter'");
			// The deposit row is written straight to the table, with type 2 and fid set to the
			// invoice's id.
			db.Exec("INSERT INTO Deposits (who_paid, fid, type, type_payment, amount, c_date) VALUES ('Blue Sky Air', " + id + ", 2, 1, 10, GETDATE())");
			// Choosing Processed in the status box is what processes the invoice and writes the
			// customer's totals.
			Field<ComboBox>(inv, "cmbStatus").SelectedItem = "Processed";

			Assert.Equal(1, db.Count("SELECT COUNT(*) FROM Customers_Totals_OTC WHERE otc_id = " + id + " AND total_parts = 28 AND ROUND(total_tax,2) = 2.24 "
				+ "AND ROUND(total_amount,2) = 30.24 AND total_deposit = 10 AND ROUND(total_balance,2) = 20.24"));
			// Once the invoice is processed, no new lines can be added to it.
			Assert.False(Field<C1.Win.C1Command.C1Command>(inv, "c1New").Enabled);

			// The preview form is left open, and the last open form named Preview is taken as the
			// one this call made.
			Call(inv, "PrintOut", true, false);
			Form preview = Application.OpenForms.Cast<Form>().Last(f => f.GetType().Name == "Preview");
			List<string> text = PreviewText(preview);
			preview.Close();
			Assert.Contains("CH48110-1", text);
			Assert.Contains("$30.24", text);
			Assert.Contains("$20.24", text);
			inv.Close();
			quote.Close();
			main.Dispose();
		}

		// an invoice in its customer's currency override prints in that currency, not the default one
		[Fact]
		public void Invoice_InCustomersCurrencyOverride_PrintsInIt()
		{
			Customer("Rhein Air", 7003);
			db.Exec("UPDATE Customers SET curr = 'Euro' WHERE name = 'Rhein Air'");
			db.Exec("INSERT INTO MParts (part_number, descrip, general_cost, general_retail) VALUES ('EU-1200', 'Brake pad', 600, 1234.5)");
			// Locale 1031 (German) formats numbers with a point between thousands and a comma for
			// decimals, so 1234.5 prints as 1.234,50.
			db.Exec("INSERT INTO Currencies (name, lcid, is_default) VALUES ('Euro', 1031, 0)");
			RensaTra.mdiMain main = Main("Rhein");
			Answering(() => Click(main, "c1NewOTCInvoice"), "Rhein Air");
			RensaTra.OTC.OTCMainScreen inv = Field<RensaTra.OTC.OTCMainScreen>(main, "frmOTC_Invoice");
			Answering(() => Click(inv, "c1New"), "EU-1200", "1");

			Call(inv, "PrintOut", true, false);
			Form preview = Application.OpenForms.Cast<Form>().Last(f => f.GetType().Name == "Preview");
			List<string> text = PreviewText(preview);
			preview.Close();
			// StartsWith allows for whatever follows the amount in the same drawn string.
			Assert.Contains(text, t => t.StartsWith("1.234,50"));
			inv.Close();
			main.Dispose();
		}

		[Fact]
		public void PartNotInMasterParts_IsRefused()
		{
			Customer("Red Baron Flying", 7002);
			RensaTra.mdiMain main = Main("Hangar");
			Answering(() => Click(main, "c1NewOTCInvoice"), "Red Baron Flying");
			RensaTra.OTC.OTCMainScreen inv = Field<RensaTra.OTC.OTCMainScreen>(main, "frmOTC_Invoice");

			List<string> said = Answering(() => Click(inv, "c1New"), "NO-SUCH-PN", "1");

			Assert.Contains("The part number NO-SUCH-PN is not in master parts.", said);
			// The refused part must leave no line behind in OTC_Parts.
			Assert.Equal(0, db.Count("SELECT COUNT(*) FROM OTC_Parts WHERE part_number = 'NO-SUCH-PN'"));
			inv.Close();
			main.Dispose();
		}
	}
}
