// Counter sales from the program's screens, against a catalog made by 010: a new customer's OTC account made on
// the customer screen; an invoice of two taxable parts taxed at the location's rate, processed out of stock and
// its packing slip previewed; its return numbered apart and put back in stock; a quote of two lines previewed with
// its totals; an invoice and its full return coming to zero.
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

using static OTCTests.OtcTests; // the counter sales screen's helpers: Field, Call, Click, Answering

namespace OTCTests
{
	public class CounterSalesJobsTests : IClassFixture<StartupDb>
	{
		const BindingFlags ANY = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
		private readonly StartupDb db;

		public CounterSalesJobsTests(StartupDb db)
		{
			this.db = db;
		}

		/// <summary>
		/// Builds the main window with settings on the test database, the admin user and the given
		/// location. Each test passes the loc_id under which it inserts its stock and tax rows.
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
		/// Finds the most recently opened Preview form and reads its private arViewer field and the
		/// viewer's Document property by reflection. It then exports the document to PDF, closes
		/// the preview and returns each Tj string. It must follow a call that opened a preview,
		/// because Last throws InvalidOperationException when none is open.
		/// </summary>
		static List<string> PreviewText()
		{
			Form preview = Application.OpenForms.Cast<Form>().Last(f => f.GetType().Name == "Preview");
			object viewer = preview.GetType().GetField("arViewer", ANY).GetValue(preview);
			DataDynamics.ActiveReports.Document.Document doc = (DataDynamics.ActiveReports.Document.Document)viewer.GetType().GetProperty("Document").GetValue(viewer, null);
			MemoryStream ms = new MemoryStream();
			new DataDynamics.ActiveReports.Export.Pdf.PdfExport().Export(doc, ms);
			preview.Close();
			string pdf = Encoding.GetEncoding("iso-8859-1").GetString(ms.ToArray());
			// The inner pattern lets an escaped ")" stay inside a string, and the Replace drops
			// each backslash escape, so "(a\)b) Tj" yields "a)b".
			return Regex.Matches(pdf, @"\(((?:\\.|[^\\)])*)\) Tj").Cast<Match>().Select(m => Regex.Replace(m.Groups[1].Value, @"\\(.)", "$1")).ToList();
		}

		[Fact]
		public void NewCustomer_GetsItsOTCAccount_OnTheCustomerScreen()
		{
			// The customer has no Customers_OTCInfo row, so it starts without an account.
			db.Exec("INSERT INTO Customers (name, city, inactive) VALUES ('Prairie Wings', 'Salina', 0)");
			RensaTra.mdiMain main = Main("Counter");
			RensaTra.Customers.CustomerInfo ci = new RensaTra.Customers.CustomerInfo(main.mySettings);
			ci.GotoCustomer("Prairie Wings");
			Label create = Field<Label>(ci, "lblCreateOTC");
			// Before the account exists, the create label is enabled and the new-invoice button is
			// not.
			Assert.True(create.Enabled);
			Assert.False(Field<Button>(ci, "cmdNewOTCInvoice").Enabled);

			Click(ci, "lblCreateOTC");

			// A cust_id above zero means the click stored an account number for the customer.
			Assert.Equal(1, db.Count("SELECT COUNT(*) FROM Customers_OTCInfo i, Customers c WHERE c.id = i.fid AND c.name = 'Prairie Wings' AND i.cust_id > 0"));
			Assert.True(Field<Button>(ci, "cmdNewOTCInvoice").Enabled);
			Assert.NotEqual("", Field<TextBox>(ci, "txtOTCCust_id").Text);
			ci.Dispose();
			main.Dispose();
		}

		[Fact]
		public void Invoice_OfTwoTaxableParts_IsTaxed_TakenFromStock_PackingSlipPrinted_ReturnNumberedApart()
		{
			db.Exec("INSERT INTO Customers (name, city, inactive, taxable) VALUES ('Flint Hills Air', 'Emporia', 0, 1)");
			int cust = db.Count("SELECT id FROM Customers WHERE name = 'Flint Hills Air'");
			// Gives the customer OTC account 8101, which opening an invoice for it requires.
			db.Exec("INSERT INTO Customers_OTCInfo (fid, cust_id) VALUES (" + cust + ", 8101)");
			db.Exec("INSERT INTO MParts (part_number, descrip, general_cost, general_retail) VALUES ('MS20995C32', 'Safety wire', 10, 40)");
			db.Exec("INSERT INTO MParts (part_number, descrip, general_cost, general_retail) VALUES ('AN960-10L', 'Washer', 1, 2)");
			db.Exec("INSERT INTO MParts_Stock (part_number, loc_id, cust_id, qty) VALUES ('MS20995C32', 'Emporia', 'Stock', 5)");
			db.Exec("INSERT INTO MParts_Stock (part_number, loc_id, cust_id, qty) VALUES ('AN960-10L', 'Emporia', 'Stock', 100)");
			// The location's tax rate is 7.5 %.
			db.Exec("INSERT INTO Options_OTC_UsageTax (loc_id, parts, tax_percentage) VALUES ('Emporia', 0, 0.075)");
			RensaTra.mdiMain main = Main("Emporia");
			Answering(() => Click(main, "c1NewOTCInvoice"), "Flint Hills Air");
			RensaTra.OTC.OTCMainScreen inv = Field<RensaTra.OTC.OTCMainScreen>(main, "frmOTC_Invoice");
			// Adds 2 × 40 = 80 and then 10 × 2 = 20, so the parts total is 100, the tax at 7.5 %
			// is 7.5 and the total is 107.5, as asserted below.
			Answering(() => Click(inv, "c1New"), "MS20995C32", "2");
			Answering(() => Click(inv, "c1New"), "AN960-10L", "10");
			long id = inv.LoadedID;
			// Constructs the usage tax form for the loaded invoice and disposes it without showing
			// it.
			new RensaTra.OTC.UsageTax(main.mySettings, RensaTra.OTC.UsageTax_Type.Invoice, id, false).Dispose();
			Click(inv, "c1Media");
			Field<RensaTra.Files.Media>(inv, "myMedia").Close();

			// Selecting Processed is what takes the parts out of stock and writes the totals that
			// the next asserts check.
			Field<ComboBox>(inv, "cmbStatus").SelectedItem = "Processed";

			Assert.Equal(1, db.Count("SELECT COUNT(*) FROM Customers_Totals_OTC WHERE otc_id = " + id + " AND total_parts = 100 AND ROUND(total_tax,2) = 7.5 AND ROUND(total_amount,2) = 107.5"));
			// Stock goes from 5 − 2 = 3 and from 100 − 10 = 90.
			Assert.Equal(3, db.Count("SELECT qty FROM MParts_Stock WHERE part_number = 'MS20995C32'"));
			Assert.Equal(90, db.Count("SELECT qty FROM MParts_Stock WHERE part_number = 'AN960-10L'"));
			// The stock change is also logged in Integ_Trans, with the old and new quantities as
			// text in field3 and field4.
			Assert.Equal(1, db.Count("SELECT COUNT(*) FROM Integ_Trans WHERE type = 'mparts_stock' AND field2 = 'AN960-10L' AND field3 = '100' AND field4 = '90'"));
			// The second true asks for the packing slip, whose title is asserted below.
			Call(inv, "PrintOut", true, true);
			List<string> text = PreviewText();
			Assert.Contains("PACKING SLIP", text);
			Assert.Contains("MS20995C32", text);

			// Returns makes a separate OTC_Overview row flagged otc_return = 1, and its own number
			// is expected to be 1002.
			Answering(() => Click(inv, "c1Returns"));
			long ret = db.Count("SELECT id FROM OTC_Overview WHERE otc_return = 1 AND loc_id = 'Emporia'");
			Assert.Equal(1002, db.Count("SELECT num FROM OTC_Overview WHERE id = " + ret));
			// Marks only the MS20995C32 line of the return as shipped, so only that part goes back
			// to stock. The washer stays at 90.
			db.Exec("UPDATE OTC_Parts SET qty_ship = qty_need WHERE fid = " + ret + " AND part_number = 'MS20995C32'");
			RensaTra.OTC.OTCLoad open = new RensaTra.OTC.OTCLoad(main.mySettings);
			long opened = 0;
			open.Load_OTCInvoice += delegate (long i) { opened = i; };
			Field<TextBox>(open, "txtNumber").Text = "1002";
			// Opens the return by number through the load form's private click handler, called
			// with a null sender. Load_OTCInvoice hands back the id, which must equal the
			// return's.
			open.GetType().GetMethod("cmdOpen_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(open, new object[] { null, EventArgs.Empty });
			open.Dispose();
			Assert.Equal(ret, opened);
			RensaTra.OTC.OTCMainScreen back = Field<RensaTra.OTC.OTCMainScreen>(main, "frmOTC_Invoice");
			// The event only reports the id, so the test loads it into the invoice screen itself
			// before processing.
			back.LoadInvoice(opened);
			Field<ComboBox>(back, "cmbStatus").SelectedItem = "Processed";
			// 3 + 2 = 5 of the safety wire are back in stock.
			Assert.Equal(5, db.Count("SELECT qty FROM MParts_Stock WHERE part_number = 'MS20995C32'"));
			Assert.Equal(90, db.Count("SELECT qty FROM MParts_Stock WHERE part_number = 'AN960-10L'"));
			back.Close();
			main.Dispose();
		}

		// Set Duplicate Parts to Max Price: only a part that stands twice on the invoice goes to the higher of its two prices.
		[Fact]
		public void SetDuplicatePartsToMaxPrice_RaisesOnlyTheDuplicateLine()
		{
			db.Exec("INSERT INTO Customers (name, city, inactive) VALUES ('Walnut Valley Air', 'Winfield', 0)");
			db.Exec("INSERT INTO Customers_OTCInfo (fid, cust_id) VALUES (" + db.Count("SELECT id FROM Customers WHERE name = 'Walnut Valley Air'") + ", 8104)");
			db.Exec("INSERT INTO MParts (part_number, descrip, general_cost, general_retail) VALUES ('CH48103-1', 'Oil filter', 9, 22.5), ('REM40E', 'Spark plug', 20, 38)");
			RensaTra.mdiMain main = Main("Winfield");
			Answering(() => Click(main, "c1NewOTCInvoice"), "Walnut Valley Air");
			RensaTra.OTC.OTCMainScreen inv = Field<RensaTra.OTC.OTCMainScreen>(main, "frmOTC_Invoice");
			Answering(() => Click(inv, "c1New"), "CH48103-1", "1");
			Answering(() => Click(inv, "c1New"), "REM40E", "1");
			Answering(() => Click(inv, "c1New"), "REM40E", "1");
			long id = inv.LoadedID;
			// Raises the first REM40E line to 41, above the second line's retail of 38.
			db.Exec("UPDATE OTC_Parts SET your_price = 41 WHERE id = (SELECT min(id) FROM OTC_Parts WHERE fid = " + id + " AND part_number = 'REM40E')");

			// After Set Prices, both REM40E lines stand at the higher 41, and the single CH48103-1
			// line keeps its 22.5.
			Click(inv, "c1SetPrices");

			Assert.Equal(2, db.Count("SELECT COUNT(*) FROM OTC_Parts WHERE fid = " + id + " AND part_number = 'REM40E' AND your_price = 41"));
			Assert.Equal(1, db.Count("SELECT COUNT(*) FROM OTC_Parts WHERE fid = " + id + " AND part_number = 'CH48103-1' AND your_price = 22.5"));
			inv.Close();
			main.Dispose();
		}

		[Fact]
		public void Quote_OfTwoLines_PrintsItsOwnTotals()
		{
			db.Exec("INSERT INTO Customers (name, city, inactive) VALUES ('Cottonwood Aero', 'Hays', 0)");
			int cust = db.Count("SELECT id FROM Customers WHERE name = 'Cottonwood Aero'");
			db.Exec("INSERT INTO Customers_OTCInfo (fid, cust_id) VALUES (" + cust + ", 8102)");
			db.Exec("INSERT INTO MParts (part_number, descrip, general_cost, general_retail) VALUES ('CH48108-1', 'Oil filter', 9, 15)");
			db.Exec("INSERT INTO MParts (part_number, descrip, general_cost, general_retail) VALUES ('REM38E', 'Spark plug', 20, 58.75)");
			db.Exec("INSERT INTO Options_OTC_UsageTax (loc_id, parts, tax_percentage) VALUES ('Hays', 1, 0.075)");
			RensaTra.mdiMain main = Main("Hays");
			Answering(() => Click(main, "c1NewOTCQuote"), "Cottonwood Aero");
			RensaTra.OTC.OTCMainScreen quote = Field<RensaTra.OTC.OTCMainScreen>(main, "frmOTC_Quote");
			// 3 × 15 = 45 and 4 × 58.75 = 235 make 280 in parts. Tax at 7.5 % is 21, and the total
			// is 301.
			Answering(() => Click(quote, "c1New"), "CH48108-1", "3");
			Answering(() => Click(quote, "c1New"), "REM38E", "4");

			Click(quote, "c1Preview");

			List<string> text = PreviewText();
			Assert.Contains("CH48108-1", text);
			// EndsWith allows for a currency sign or other prefix drawn in the same string as the
			// amount.
			Assert.Contains(text, t => t.EndsWith("280.00"));
			Assert.Contains(text, t => t.EndsWith("21.00"));
			Assert.Contains(text, t => t.EndsWith("301.00"));
			quote.Close();
			main.Dispose();
		}

		[Fact]
		public void Invoice_OfTwoParts_AndItsFullReturn_ComeToZero_ReturnTitledWithItsNumber()
		{
			db.Exec("INSERT INTO Customers (name, city, inactive, taxable) VALUES ('Smoky Hill Aviation', 'Abilene', 0, 1)");
			int cust = db.Count("SELECT id FROM Customers WHERE name = 'Smoky Hill Aviation'");
			db.Exec("INSERT INTO Customers_OTCInfo (fid, cust_id) VALUES (" + cust + ", 8103)");
			db.Exec("INSERT INTO MParts (part_number, descrip, general_cost, general_retail) VALUES ('FLT-220', 'Fuel filter', 30, 50)");
			db.Exec("INSERT INTO MParts (part_number, descrip, general_cost, general_retail) VALUES ('SPK-38E', 'Spark plug', 10, 25)");
			// The shop holds 4 fuel filters and 8 spark plugs, with costs of 30 and 10.
			db.Exec("INSERT INTO MParts_Stock (part_number, loc_id, cust_id, qty, cost) VALUES ('FLT-220', 'Abilene', 'Stock', 4, 30), ('SPK-38E', 'Abilene', 'Stock', 8, 10)");
			db.Exec("INSERT INTO Options_OTC_UsageTax (loc_id, parts, tax_percentage) VALUES ('Abilene', 1, 0.075)");
			RensaTra.mdiMain main = Main("Abilene");
			Answering(() => Click(main, "c1NewOTCInvoice"), "Smoky Hill Aviation");
			RensaTra.OTC.OTCMainScreen inv = Field<RensaTra.OTC.OTCMainScreen>(main, "frmOTC_Invoice");
			Answering(() => Click(inv, "c1New"), "FLT-220", "1");
			// The invoice comes to 50 + 2 × 25 = 100 in parts and 30 + 2 × 10 = 50 in cost, with
			// 7.5 in tax at 7.5 %.
			Answering(() => Click(inv, "c1New"), "SPK-38E", "2");
			long id = inv.LoadedID;
			Field<ComboBox>(inv, "cmbStatus").SelectedItem = "Processed";
			// the location's rate changes before the return: the return refunds the invoice's rate
			db.Exec("UPDATE Options_OTC_UsageTax SET tax_percentage = 0.09 WHERE loc_id = 'Abilene'");

			Answering(() => Click(inv, "c1Returns"));

			// After Returns the same screen holds the return, so LoadedID and the title now belong
			// to it.
			long ret = inv.LoadedID;
			Assert.NotEqual(id, ret);
			Assert.Equal("OTC Invoice No. 1002", inv.Text);
			C1.Win.C1FlexGrid.C1FlexGrid list = Field<C1.Win.C1FlexGrid.C1FlexGrid>(inv, "c1List");
			foreach (string[] line in new[] { new[] { "FLT-220", "1", "-50" }, new[] { "SPK-38E", "2", "-25" } })
			{
				// Selects the grid row whose part_number column holds the part, so that
				// LoadEditFromList edits that line.
				list.Row = list.FindRow(line[0], 1, list.Cols["part_number"].Index, false);
				// Each line is answered with its quantity and its negative unit price.
				Answering(() => Call(inv, "LoadEditFromList"), line[1], line[2]);
			}
			Field<ComboBox>(inv, "cmbStatus").SelectedItem = "Processed";

			// Tax of −7.5 means the return kept the invoice's 7.5 % rate; the new 9 % rate would
			// give −9.
			Assert.Equal(1, db.Count("SELECT COUNT(*) FROM Customers_Totals_OTC WHERE otc_id = " + ret + " AND total_parts = -100 AND total_cost = -50 AND ROUND(total_tax,2) = -7.5"));
			// Summed over the invoice and its return, tax, cost, profit and amount all round to
			// zero.
			Assert.Equal(1, db.Count("SELECT COUNT(*) FROM (SELECT ROUND(SUM(total_tax),2) t, ROUND(SUM(total_cost),2) c, ROUND(SUM(total_profit),2) p, ROUND(SUM(total_amount),2) a "
				+ "FROM Customers_Totals_OTC WHERE otc_id IN (" + id + ", " + ret + ")) s WHERE t = 0 AND c = 0 AND p = 0 AND a = 0"));
			// Processing the return puts stock back from 3 and 6 to 4 and 8.
			Assert.Equal(4, db.Count("SELECT qty FROM MParts_Stock WHERE part_number = 'FLT-220'"));
			Assert.Equal(8, db.Count("SELECT qty FROM MParts_Stock WHERE part_number = 'SPK-38E'"));
			inv.Close();
			main.Dispose();
		}

		/// <summary>
		/// Inserts a customer whose city is the location and gives it an OTC account. It then
		/// builds the main window, opens a new invoice for the customer and adds one line. The main
		/// window is handed back through main so that the caller disposes it.
		/// </summary>
		RensaTra.OTC.OTCMainScreen Invoice(string Location, string Customer, int OTCID, string PartNumber, string Qty, out RensaTra.mdiMain main)
		{
			db.Exec("INSERT INTO Customers (name, city, inactive) VALUES ('" + Customer + "', '" + Location + "', 0)");
			db.Exec("INSERT INTO Customers_OTCInfo (fid, cust_id) VALUES (" + db.Count("SELECT id FROM Customers WHERE name = '" + Customer + "'") + ", " + OTCID + ")");
			// The local copy m exists because C# forbids using an out parameter inside the lambda
			// below.
			RensaTra.mdiMain m = main = Main(Location);
			Answering(() => Click(m, "c1NewOTCInvoice"), Customer);
			RensaTra.OTC.OTCMainScreen inv = Field<RensaTra.OTC.OTCMainScreen>(main, "frmOTC_Invoice");
			Answering(() => Click(inv, "c1New"), PartNumber, Qty);
			return inv;
		}

		// an invoice's parts are out of stock and in usage once while it is Processed
		[Fact]
		public void Invoice_ProcessedAgain_TakesItsPartsOnce_VoidGivesThemBack()
		{
			db.Exec("INSERT INTO MParts (part_number, descrip, general_cost, general_retail) VALUES ('OIL-W100', 'Oil', 5, 9)");
			db.Exec("INSERT INTO MParts_Stock (part_number, loc_id, cust_id, qty) VALUES ('OIL-W100', 'Newton', 'Stock', 6)");
			RensaTra.OTC.OTCMainScreen inv = Invoice("Newton", "Cottonwood Air", 8401, "OIL-W100", "2", out RensaTra.mdiMain main);
			ComboBox status = Field<ComboBox>(inv, "cmbStatus");
			// Processed, Open, Processed: stock drops from 6 to 4 only once, and usage totals 2,
			// not 4.
			status.SelectedItem = "Processed";
			status.SelectedItem = "Open";
			status.SelectedItem = "Processed";
			Assert.Equal(4, db.Count("SELECT qty FROM MParts_Stock WHERE part_number = 'OIL-W100'"));
			Assert.Equal(2, db.Count("SELECT SUM(qty) FROM MParts_Usage WHERE part_number = 'OIL-W100'"));
			// Void returns both pieces, so stock is back to 6 and usage sums to 0.
			status.SelectedItem = "Void";
			Assert.Equal(6, db.Count("SELECT qty FROM MParts_Stock WHERE part_number = 'OIL-W100'"));
			Assert.Equal(0, db.Count("SELECT SUM(qty) FROM MParts_Usage WHERE part_number = 'OIL-W100'"));
			inv.Close();
			main.Dispose();
		}

		// a serialized part's oldest piece leaves stock with its serial on the line (packing slip); its return puts it back
		[Fact]
		public void SerializedPart_Sold_TakesItsOldestPiece_PrintsItsSerial_ReturnPutsItBack()
		{
			db.Exec("INSERT INTO MParts (part_number, descrip, general_cost, general_retail, class) VALUES ('MAG-4370', 'Magneto', 500, 900, 'Serialized')");
			// SN-A1 is inserted first and is the piece expected to leave stock.
			db.Exec("INSERT INTO MParts_Serial (part_number, loc_id, cust_id, serial, cost) VALUES ('MAG-4370', 'Hesston', 'Stock', 'SN-A1', 500), ('MAG-4370', 'Hesston', 'Stock', 'SN-B2', 500)");
			RensaTra.OTC.OTCMainScreen inv = Invoice("Hesston", "Harvest Air", 8402, "MAG-4370", "1", out RensaTra.mdiMain main);
			Field<ComboBox>(inv, "cmbStatus").SelectedItem = "Processed";
			// The SN-A1 row is gone from MParts_Serial once the invoice is processed.
			Assert.Equal(0, db.Count("SELECT COUNT(*) FROM MParts_Serial WHERE serial = 'SN-A1'"));
			Assert.Equal(1, db.Count("SELECT SUM(qty) FROM MParts_Usage WHERE part_number = 'MAG-4370'"));
			Call(inv, "PrintOut", true, true);
			Assert.Contains(PreviewText(), t => t.Contains("Serial: SN-A1"));

			Answering(() => Click(inv, "c1Returns"));
			C1.Win.C1FlexGrid.C1FlexGrid list = Field<C1.Win.C1FlexGrid.C1FlexGrid>(inv, "c1List");
			list.Row = list.FindRow("MAG-4370", 1, list.Cols["part_number"].Index, false);
			// The return line is 1 piece at −900, the negative of the retail price.
			Answering(() => Call(inv, "LoadEditFromList"), "1", "-900");
			Field<ComboBox>(inv, "cmbStatus").SelectedItem = "Processed";
			// SN-A1 is back at Hesston in Stock after the return is processed.
			Assert.Equal(1, db.Count("SELECT COUNT(*) FROM MParts_Serial WHERE serial = 'SN-A1' AND loc_id = 'Hesston' AND cust_id = 'Stock'"));
			Assert.Equal(0, db.Count("SELECT SUM(qty) FROM MParts_Usage WHERE part_number = 'MAG-4370'"));
			inv.Close();
			main.Dispose();
		}

		// with individual inspection (a shop row per receipt) an invoice takes the shop's rows, not an owner's
		[Fact]
		public void IndividualInspection_Invoice_TakesTheShopsStock_NotAnOwners()
		{
			// Turns on individual inspection for Hays.
			db.Exec("INSERT INTO Options (loc_id, parts_indiv_inspect) VALUES ('Hays', 1)");
			db.Exec("INSERT INTO MParts (part_number, descrip, general_cost, general_retail) VALUES ('BRK-66', 'Brake disc', 40, 70)");
			// There is an owner's row of 5 and two shop rows of 1 and 2. The shop rows come to the
			// 3 ordered and are both drained to 0, while the owner's 5 stays.
			db.Exec("INSERT INTO MParts_Stock (part_number, loc_id, cust_id, qty) VALUES ('BRK-66', 'Hays', 'N456CD', 5), ('BRK-66', 'Hays', 'Stock', 1), ('BRK-66', 'Hays', 'Stock', 2)");
			RensaTra.OTC.OTCMainScreen inv = Invoice("Hays", "High Plains Air", 8403, "BRK-66", "3", out RensaTra.mdiMain main);
			Field<ComboBox>(inv, "cmbStatus").SelectedItem = "Processed";
			Assert.Equal(5, db.Count("SELECT qty FROM MParts_Stock WHERE part_number = 'BRK-66' AND cust_id = 'N456CD'"));
			Assert.Equal(0, db.Count("SELECT SUM(qty) FROM MParts_Stock WHERE part_number = 'BRK-66' AND cust_id = 'Stock'"));
			inv.Close();
			main.Dispose();
		}

		// processing writes the piece it takes from stock before the serial a P/O brought (packing slip); Open puts back only the piece
		[Fact]
		public void SerializedLine_WithAPOSerial_Processed_PrintsBothSerials_OpenPutsBackOnlyTheStockPiece()
		{
			db.Exec("INSERT INTO MParts (part_number, descrip, general_cost, general_retail, class) VALUES ('GOV-880', 'Governor', 800, 1200, 'Serialized')");
			db.Exec("INSERT INTO MParts_Serial (part_number, loc_id, cust_id, serial, cost) VALUES ('GOV-880', 'Ellsworth', 'Stock', 'SN-G1', 800)");
			RensaTra.OTC.OTCMainScreen inv = Invoice("Ellsworth", "Kanopolis Air", 8404, "GOV-880", "3", out RensaTra.mdiMain main);
			// The line needs 3, the stock holds one serial, and the P/O supplies SN-P9.
			db.Exec("UPDATE OTC_Parts SET po_qty = 1, serial = 'SN-P9' WHERE part_number = 'GOV-880'"); // one piece received on a P/O, one short
			ComboBox status = Field<ComboBox>(inv, "cmbStatus");
			status.SelectedItem = "Processed";
			Call(inv, "PrintOut", true, true);
			// The stock piece's serial is printed before the P/O serial.
			Assert.Contains(PreviewText(), t => t.Contains("Serial: SN-G1, SN-P9"));
			// Open brings SN-G1 back into MParts_Serial but never adds SN-P9 there.
			status.SelectedItem = "Open";
			Assert.Equal(1, db.Count("SELECT COUNT(*) FROM MParts_Serial WHERE part_number = 'GOV-880' AND serial = 'SN-G1'"));
			Assert.Equal(0, db.Count("SELECT COUNT(*) FROM MParts_Serial WHERE part_number = 'GOV-880' AND serial = 'SN-P9'"));
			inv.Close();
			main.Dispose();
		}

		// a part with no shop stock row (an owner's only) is taken from no stock, and Open gives none back
		[Fact]
		public void Invoice_OfAPartWithNoShopRow_ProcessedThenOpen_MakesNoStock()
		{
			db.Exec("INSERT INTO MParts (part_number, descrip, general_cost, general_retail) VALUES ('TIR-500', 'Tire', 60, 90)");
			// The only stock row belongs to an owner, with none for Stock.
			db.Exec("INSERT INTO MParts_Stock (part_number, loc_id, cust_id, qty) VALUES ('TIR-500', 'Russell', 'N789EF', 4)");
			RensaTra.OTC.OTCMainScreen inv = Invoice("Russell", "Bluestem Air", 8405, "TIR-500", "3", out RensaTra.mdiMain main);
			ComboBox status = Field<ComboBox>(inv, "cmbStatus");
			status.SelectedItem = "Processed";
			status.SelectedItem = "Open";
			// Neither processing nor reopening creates a shop row or any usage rows for the part.
			Assert.Equal(0, db.Count("SELECT COUNT(*) FROM MParts_Stock WHERE part_number = 'TIR-500' AND cust_id = 'Stock'"));
			Assert.Equal(0, db.Count("SELECT COUNT(*) FROM MParts_Usage WHERE part_number = 'TIR-500'"));
			inv.Close();
			main.Dispose();
		}

		// OTC > Customer Review Mode (on from the start with the user's "Default to Customer Review Mode") hides the
		// invoice's profit command, and it stays hidden when the invoice is shown again; clicked again it shows it.
		[Fact]
		public void CustomerReviewMode_HidesTheProfitCommand_UntilClickedAgain()
		{
			db.Exec("INSERT INTO Customers (name, city, inactive) VALUES ('Walnut Creek Air', 'Wichita', 0)");
			db.Exec("INSERT INTO Customers_OTCInfo (fid, cust_id) VALUES (" + db.Count("SELECT id FROM Customers WHERE name = 'Walnut Creek Air'") + ", 8301)");
			// Every user defaults to review mode only while the invoice opens. The flag is cleared
			// again straight after, so later tests on the shared database start with it off.
			db.Exec("UPDATE Users SET default_customer_review_mode = 1");
			RensaTra.mdiMain main = Main("Wichita");
			Answering(() => Click(main, "c1NewOTCInvoice"), "Walnut Creek Air");
			db.Exec("UPDATE Users SET default_customer_review_mode = 0");
			RensaTra.OTC.OTCMainScreen inv = Field<RensaTra.OTC.OTCMainScreen>(main, "frmOTC_Invoice");
			C1.Win.C1Command.C1Command review = Field<C1.Win.C1Command.C1Command>(inv, "c1ReviewMode");
			// Reloading the invoice checks that the profit command stays hidden across
			// LoadInvoice.
			inv.LoadInvoice(inv.LoadedID);
			Assert.False(Field<C1.Win.C1Command.C1Command>(inv, "c1ProfitInfo").Visible);
			// Clicking the review command again turns the mode off and shows the profit command.
			review.PerformClick();
			Assert.True(Field<C1.Win.C1Command.C1Command>(inv, "c1ProfitInfo").Visible);
			inv.Close();
			main.Dispose();
		}
	}
}
