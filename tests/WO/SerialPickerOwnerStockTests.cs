// The serial picker (003 MultiUse/Stock/Serials.cs) that Deduct from Stock opens on a W/O's part: it offers the shop's
// serials and those of the order's aircraft's owner stock (received under its registration), not another aircraft's.
using System.Collections.Generic;
using System.Windows.Forms;
using EBisLib.Records.WO;
using Xunit;

namespace WOTests
{
	public partial class WOScreenFormsTests
	{
		/// <summary>
		/// Three serials of K-ALT-1 at K-SER3: A-100 added through Stock_SN, A-200 under the
		/// order's registration N25KA and A-300 under N99KA; the picker must list A-100 and A-200
		/// only, in that order.
		/// </summary>
		[Fact]
		public void DeductStock_SerialPicker_OffersTheAircraftsOwnerStock()
		{
			db.Exec("INSERT INTO MParts (part_number, descrip, class, general_cost, general_retail) VALUES ('K-ALT-1', 'Alternator', 'Serialized', 200, 350)");
			EBisLib.Records.MasterParts.Stock_SN.AddSerial(db.dbString, "K-SER3", "K-ALT-1", "A-100", "New", 200, 350);
			db.Exec("INSERT INTO MParts_Serial (part_number, loc_id, cust_id, serial, cost, condition, price) VALUES ('K-ALT-1', 'K-SER3', 'N25KA', 'A-200', 0, 'Overhauled', 0), ('K-ALT-1', 'K-SER3', 'N99KA', 'A-300', 0, 'New', 0)");
			Overview ov;
			RensaTra.WO.MainWO wo = OpenOrder("K-SER3", "N25KA", out ov);
			try
			{
				long partID = new Parts(db.dbString, "admin").AddNew(ItemID(wo), "K-ALT-1", "", 1);
				Call(wo, "OpenPartScreen", partID, false);
				Form part = Get<Form>(wo, "myFrm_EditPart");
				List<string> offered = new List<string>();
				RunAnswering(() => Click(part, "c1DeductStock_Click"), f =>
				{
					C1.Win.C1FlexGrid.C1FlexGrid g = Get<C1.Win.C1FlexGrid.C1FlexGrid>(f, "c1List");
					// Row 0 is the grid's header, so rows start at 1; column 1 holds the serial.
					for (int r = 1; r < g.Rows.Count; r++) offered.Add(g[r, 1].ToString());
					// The grid row is the list index plus one for the header; if A-200 is missing,
					// the picker is closed so the test goes on and fails on the assert below.
					if (offered.Contains("A-200")) { g.Select(offered.IndexOf("A-200") + 1, 1); Call(f, "SelectAndClose"); }
					else f.Close();
					return true;
				});

				Assert.Equal(new[] { "A-100", "A-200" }, offered);
				Parts p = new Parts(db.dbString, "admin");
				p.Load(partID);
				// The serial picked through SelectAndClose must be stored as the part's new
				// serial.
				Assert.Equal("A-200", p.SerialNumber_New);
			}
			finally { wo.Close(); wo.Dispose(); }
		}
	}
}
