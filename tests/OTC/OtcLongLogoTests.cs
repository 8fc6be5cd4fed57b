// The counter sale's invoice and quote when the company's logo runs across the page: the super long logo
// picks the invoice and quote laid out for it; against a catalog made by 010.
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
	[Collection("OTC")]
	public class OtcLongLogoTests : IClassFixture<StartupDb>
	{
		/// <summary>
		/// Flags that reach public and private instance members alike, so the helpers can read the
		/// forms' private designer fields and call their private event handlers.
		/// </summary>
		const BindingFlags ANY = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
		private readonly StartupDb db;

		public OtcLongLogoTests(StartupDb db)
		{
			this.db = db;
		}

		/// <summary>
		/// A wrong field name makes GetField return null, so the GetValue call throws and the test
		/// fails at that point.
		/// </summary>
		static T Field<T>(object o, string name) { return (T)o.GetType().GetField(name, ANY).GetValue(o); }
		static object Call(object o, string method, params object[] args) { return o.GetType().GetMethod(method, ANY).Invoke(o, args); }

		// Runs step while a timer answers its prompts (customer list, part number, quantity) in turn and message boxes Yes.
		static void Answering(Action step, params string[] answers)
		{
			Queue<string> next = new Queue<string>(answers);
			HashSet<Form> done = new HashSet<Form>();
			Timer t = new Timer();
			t.Interval = 50;
			t.Tick += delegate
			{
				// Each tick handles the last visible form not yet in done, so a dialog that is
				// still closing is not answered a second time.
				Form f = Application.OpenForms.Cast<Form>().LastOrDefault(o => o.Visible && !done.Contains(o));
				if (f == null) return;
				string kind = f.GetType().Name;
				// Message boxes are answered Yes but never added to done; the None check keeps a
				// box that is already closing from being set again.
				if (kind == "MessageBoxForm") { if (f.DialogResult == DialogResult.None) f.DialogResult = DialogResult.Yes; return; }
				// The input control is picked by the dialog's type name, and any other form is
				// left alone, so the step's own screens are not touched.
				string box = kind == "EnterName_FromDropDown" ? "c1Combo" : kind == "SelectPartNumber" ? "cmbGotoPart" : kind == "EnterName" ? "txtInfo" : null;
				if (box == null) return;
				done.Add(f);
				// Answers go out in the order the dialogs appear; a step that opens more prompts
				// than it was given answers makes Dequeue throw inside the tick.
				Field<Control>(f, box).Text = next.Dequeue();
				string ok = kind == "EnterName_FromDropDown" ? "cmdOK" : kind == "SelectPartNumber" ? "cmdContinue" : "cmdAdd";
				// The OK click is posted with BeginInvoke so that it runs after the tick returns,
				// and the timer can go on answering any message box the click opens.
				f.BeginInvoke((MethodInvoker)delegate { Call(f, ok + "_Click", null, null); });
			};
			t.Start();
			// The step blocks inside a modal dialog's loop, and the ticks run in that loop; the
			// finally stops the timer so that it cannot answer another test's dialogs.
			try { step(); }
			finally { t.Stop(); t.Dispose(); }
		}

		static string Text(DataDynamics.ActiveReports.ActiveReport rpt)
		{
			// Runs the report, exports it to PDF in memory and joins, with newlines, every string
			// drawn by a Tj operator; backslash escapes stay as written, unlike in PreviewText.
			rpt.Run();
			MemoryStream ms = new MemoryStream();
			new DataDynamics.ActiveReports.Export.Pdf.PdfExport().Export(rpt.Document, ms);
			// ISO-8859-1 maps each byte to exactly one char, so the regex sees the PDF's bytes
			// without loss.
			return string.Join("\n", Regex.Matches(Encoding.GetEncoding("iso-8859-1").GetString(ms.ToArray()), @"\(((?:\\.|[^\\)])*)\) Tj").Cast<Match>().Select(m => m.Groups[1].Value));
		}

		[Fact]
		public void SuperLongLogo_QuoteAndInvoice_OnTheirLongLogoForms_OtherLogosOnTheUsualOnes()
		{
			db.Exec("INSERT INTO Customers (name, city, inactive) VALUES ('Wide Wing Aero', 'Tulsa', 0)");
			db.Exec("INSERT INTO Customers_OTCInfo (fid, cust_id) SELECT id, 7301 FROM Customers WHERE name = 'Wide Wing Aero'");
			db.Exec("INSERT INTO MParts (part_number, descrip, general_cost, general_retail) VALUES ('SL-4410', 'Strobe lamp', 40, 65)");
			// In this test logo_type 3 is the super long logo; it is changed to 2, a long logo,
			// further down.
			db.Exec("INSERT INTO Company_Logos (company_name, loc_id, logo_type) VALUES ('Long Logo Co', 'Wide', 3)");
			RensaTra.mdiMain main = new RensaTra.mdiMain();
			main.mySettings = new RensaTra.Settings();
			main.mySettings.dbString = db.dbString;
			main.mySettings.strUserName = "admin";
			main.mySettings.glb_LocNow = "Wide";
			// The same company name is set for the main, using and report company, so the logo row
			// matches whichever of them the report lookup reads.
			main.mySettings.MainCompany = main.mySettings.UsingCompany = main.mySettings.UsingCompany_ForReports = "Long Logo Co";

			Answering(() => Call(main, "c1NewOTCQuote_Click", null, null), "Wide Wing Aero");
			RensaTra.OTC.OTCMainScreen quote = Field<RensaTra.OTC.OTCMainScreen>(main, "frmOTC_Quote");
			Answering(() => Call(quote, "c1New_Click", null, null), "SL-4410", "2");
			// Only the quote's report type is checked; the printed text is checked only on the
			// invoice below.
			DataDynamics.ActiveReports.ActiveReport rpt = (DataDynamics.ActiveReports.ActiveReport)Call(quote, "MakeReport", false);
			Assert.IsType<RendaFen.OTC.Quote_OTC_SuperLongLogo>(rpt);

			// Converting the quote needs no typed answer, and any message box it shows is answered
			// Yes.
			Answering(() => Call(quote, "c1ConverttoInv_Click", null, null));
			RensaTra.OTC.OTCMainScreen inv = Field<RensaTra.OTC.OTCMainScreen>(main, "frmOTC_Invoice");
			rpt = (DataDynamics.ActiveReports.ActiveReport)Call(inv, "MakeReport", false);
			Assert.IsType<RendaFen.OTC.Invoice_OTC_SuperLongLogo>(rpt);
			string text = Text(rpt);
			Assert.Contains("SL-4410", text);
			Assert.Contains("Strobe lamp", text);

			// a long (not super long) logo keeps the usual invoice
			db.Exec("UPDATE Company_Logos SET logo_type = 2 WHERE company_name = 'Long Logo Co'");
			// MakeReport runs again after the update, so the new logo_type is read from the
			// database and not kept from the first call.
			Assert.IsType<RendaFen.OTC.Invoice_OTC>(Call(inv, "MakeReport", false));
			inv.Close();
			quote.Close();
			main.Dispose();
		}
	}
}
