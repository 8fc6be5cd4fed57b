// Parts label sheet (Avery 5160): three labels a row, the second line showing the P/O or the serial number.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Xunit;

namespace ReportsTests
{
	[Collection("Reports")]
	public class LabelTests
	{
		/// <summary>
		/// Two parts, each with a location, a P/O and a serial; lot and shelf life are empty.
		/// </summary>
		private static DataTable Labels()
		{
			DataTable t = new DataTable();
			foreach (string c in new string[] { "part_number", "descrip", "location", "inspect_po", "serial", "lot", "shelf_life" })
				t.Columns.Add(c);
			t.Rows.Add("CH48110-1", "Oil filter", "B-12", "P-501", "SN-1", "", "");
			t.Rows.Add("MS28775-228", "O-ring", "C-3", "P-502", "SN-2", "", "");
			return t;
		}

		[Fact]
		public void Avery5160_SecondLineIsPurchaseOrderOrSerial()
		{
			// With PurchaseOrder, the P/O leads the second line and the serial follows; the first
			// line starts with the part number and holds "Loc:".
			List<string> byPO = ReportsDb.Pages(new RendaFen.MasterParts.Labels_5160(Labels(), RendaFen.MasterParts.SecondBarcodeIs.PurchaseOrder, false, false)).SelectMany(p => p).ToList();
			Assert.Contains(byPO, l => l.StartsWith("CH48110-1") && l.Contains("Loc: B-12"));
			Assert.Contains("P/O: P-502, S/N: SN-2", byPO);

			List<string> bySerial = ReportsDb.Pages(new RendaFen.MasterParts.Labels_5160(Labels(), RendaFen.MasterParts.SecondBarcodeIs.SerialNumber, false, false)).SelectMany(p => p).ToList();
			// SerialNumber reverses the order: serial first, then P/O.
			Assert.Contains("S/N: SN-2, P/O: P-502", bySerial);
		}
	}
}
