// A quote's estimate prints in the order's currency override; Upcoming Maintenance leaves out inactive
// compliance items; the W/O part screen's Outstanding Purchase Orders lists only lines with a quantity still to come.
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using EBisLib.Records.WO;
using Xunit;

namespace WOTests
{
	public partial class WOScreenFormsTests
	{
		// quote with currency override K76 Euro (culture 1031) and 1 h at 376.50: the estimate gives 376,50
		[Fact]
		public void QuoteEstimate_WithACurrencyOverride_PrintsInItsCulture()
		{
			db.Exec("INSERT INTO Currencies (name, lcid) VALUES ('K76 Euro', 1031)");
			Overview ov = new Overview(db.dbString, "admin");
			ov.AddNew("K76-QTE", "Prop Shop", false, true, "N76QT", "Blue Sky Air", "", "");
			ov.Currency_Override = "K76 Euro"; ov.SaveInfo();
			Estimate e = new Estimate(db.dbString, "admin");
			e.AddNewItem(ov.PrimaryKey);
			e.Discrepancy = "Annual inspection"; e.OwnerAuthorization = "Yes"; e.SaveInfo();
			Service.AddLabor(db.dbString, "admin", e.PrimaryKey, "admin", 1, 376.50);
			string text = new WarrantyInvoiceTests(db).InvoiceText(ov, "K76-QTE");
			Assert.Contains("Total Estimate (K76 Euro):", text);
			Assert.Contains("376,50", text);
		}

		// an inactive compliance item of each fixed-wing kind and an active inspection: only the active one is offered
		[Fact]
		public void UpcomingMaintenance_InactiveComplianceItems_NotOffered()
		{
			long ac = db.Exec("INSERT INTO Aircraft (nnumber, make, model) VALUES ('N76UP', 'Cessna', '172S')");
			db.Exec("INSERT INTO Compliance_Insp (f_id, name, due_next_date, due_next_hrs, inactive) VALUES (@ac, '100 Hour', '2027-01-15', 0, 0), (@ac, 'Old Insp', '2027-01-15', 0, 1)", "@ac", ac);
			db.Exec("INSERT INTO Compliance_Airframe (f_id, name, due_next_hrs, inactive) VALUES (@ac, 'Old Airframe', 900, 1)", "@ac", ac);
			db.Exec("INSERT INTO Compliance_Engine (f_id, name, due_next_hrs, inactive) VALUES (@ac, 'Old Engine', 1500, 1)", "@ac", ac);
			Overview ov;
			RensaTra.WO.MainWO wo = OpenOrder("K76-UPC", "N76UP", out ov);
			try
			{
				string offered = "";
				RunAnswering(() => Get<Button>(wo, "cmdUpcoming").PerformClick(), f =>
				{
					offered = string.Join(",", ((DataTable)Get<C1.Win.C1FlexGrid.C1FlexGrid>(f, "c1List").DataSource).Rows.Cast<DataRow>().Select(r => r["info"].ToString()));
					f.Close();
					return true;
				});
				Assert.Equal("100 Hour", offered);
			}
			finally { wo.Close(); wo.Dispose(); }
		}

		// P/O 7601's K76-BRK line of 2 received in full, P/O 7602's line of 3 received 1: only 7602 is listed, with 2
		[Fact]
		public void PartScreen_OutstandingPOs_ListsTheQuantityStillToCome()
		{
			db.Exec("INSERT INTO MParts (part_number, descrip, general_cost, general_retail) VALUES ('K76-BRK', 'Brake disc', 80, 120)");
			foreach (double[] line in new[] { new double[] { 7601, 2, 2 }, new double[] { 7602, 3, 1 } })
			{
				long id = db.Exec("INSERT INTO PO_Overview (loc_id, status, vendor, po, date_ordered) VALUES ('K76-PO', 'Ordered', 'Aero Supply', @po, getdate())", "@po", line[0].ToString());
				long pp = db.Exec("INSERT INTO PO_Parts (fid, part_number, descrip, qty, price) VALUES (@id, 'K76-BRK', 'Brake disc', @q, 80)", "@id", id, "@q", line[1]);
				db.Exec("INSERT INTO PO_Parts_Dest (fid, dest, qty, qty_assign, processed) VALUES (@pp, 'Stock', @q, @a, @done)", "@pp", pp, "@q", line[1], "@a", line[2], "@done", line[1] == line[2]);
			}
			Overview ov;
			RensaTra.WO.MainWO wo = OpenOrder("K76-PO", "N76PO", out ov);
			try
			{
				long partID = new Parts(db.dbString, "admin").AddNew(ItemID(wo), "K76-BRK", "", 1);
				Call(wo, "OpenPartScreen", partID, false);
				C1.Win.C1FlexGrid.C1FlexGrid pos = Get<C1.Win.C1FlexGrid.C1FlexGrid>(Get<Form>(wo, "myFrm_EditPart"), "c1POsForPart");
				Assert.Equal(2, pos.Rows.Count);
				Assert.Equal("7602", pos[1, 0].ToString());
				Assert.Equal(2.0, Convert.ToDouble(pos[1, 2]));
			}
			finally { wo.Close(); wo.Dispose(); }
		}
	}
}
