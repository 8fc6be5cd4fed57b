// Master Parts > Export W/O, R/O, OTC History (003 MasterParts/ExportHistory) as the master parts screen opens it.
using System;
using System.IO;
using System.Windows.Forms;
using WOTests;
using Xunit;

namespace MasterPartsTests
{
	// in the class of the other master parts tests: their windows must not run beside these
	public partial class MasterPartsTests
	{
		static Func<Form, bool> ExportPart(string pn)
		{
			return f => { Get<TextBox>(f, "txtPN").Text = pn; Get<Button>(f, "cmdExport").PerformClick(); return true; };
		}

		// A part used on a W/O and sold on an OTC invoice: exported by its part number, both lines are in the file; a part
		// never used gives "No data was found".
		[Fact]
		public void ExportHistory_ExportsAPartsWOAndOTCLines_NoDataForAPartNeverUsed()
		{
			db.Exec("INSERT INTO Customers (name) VALUES ('Hist Air')");
			db.Exec("INSERT INTO WO_Overview (work_order, nnumber, primary_customer, loc_id, date_complete) VALUES ('EH-77', 'N77EH', 'Hist Air', 'L1', '2026-03-05')");
			db.Exec("INSERT INTO WO_Estimate (fid, item_num) SELECT id, 1 FROM WO_Overview WHERE work_order = 'EH-77'");
			db.Exec("INSERT INTO WO_Parts (fid, part_number, qty_used, retail_price_afterdiscount) SELECT e.id, 'EH-1', 2, 10.5 FROM WO_Estimate e JOIN WO_Overview o ON o.id = e.fid WHERE o.work_order = 'EH-77'");
			db.Exec("INSERT INTO OTC_Overview (num, is_invoice, loc_id, cust_id, date_proc) SELECT 4477, 1, 'L1', id, '2026-03-06' FROM Customers WHERE name = 'Hist Air'");
			db.Exec("INSERT INTO OTC_Parts (fid, part_number, qty_ship, your_price) SELECT id, 'EH-1', 1, 12 FROM OTC_Overview WHERE num = 4477");
			string file = Path.Combine(Path.GetTempPath(), "parthistory-" + Guid.NewGuid().ToString("N") + ".csv");
			RensaTra.mdiMain main = new RensaTra.mdiMain();
			try
			{
				Form mp = OpenMasterParts(main);
				Func<Form, bool> saveAs = f =>
				{
					object dialog = f.GetType().GetField("owner", ANY).GetValue(f);
					((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", ANY).GetValue(dialog)).Text = file;
					((Button)typeof(FileDialog).GetField("openSaveButton", ANY).GetValue(dialog)).PerformClick();
					return true;
				};
				Assert.Equal(new[] { "The file has been exported successfully.  Do you want to view this file now?", "No data was found for the search criteria entered." },
					WOScreenFormsTests.RunAnswering(() => Click(mp, "c1Export_Click"), ExportPart("EH-1"), saveAs, WOScreenFormsTests.Answer(DialogResult.No),
					ExportPart("EH-NONE"), WOScreenFormsTests.Answer(DialogResult.OK), f => { f.Close(); return true; }));
				string text = File.ReadAllText(file);
				Assert.Contains("EH-77", text);
				Assert.Contains("4477", text);
			}
			finally
			{
				main.Dispose();
				File.Delete(file);
			}
		}
	}
}
