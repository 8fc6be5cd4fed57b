// Labor and parts kits put on a W/O item, Use Superseding on the W/O part screen, Upcoming Maintenance
// with an inspection and an airframe item of the same id; through the W/O screen (and View > Labor Kits' kit screen).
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
		// Add Labor Kit: the kit is listed once; each of its items for the order's aircraft goes on an item (the one limited
		// to a Piper PA-28-181 not), the outside repair with its vendor parts cost and part number. Delete Kit on the kit's
		// screen brings the open-kit list back.
		[Fact]
		public void AddLaborKit_EachItemForTheAircraft_AndDeleteKitReopensTheList()
		{
			db.Exec("INSERT INTO Aircraft (nnumber, make, model) VALUES ('N45LK', 'Cessna', '172S')");
			db.Exec("INSERT INTO Kits_Labor (kit_name, discrep, caction, category) VALUES ('K45 Annual', 'Annual', 'Inspected', '')");
			long piper = db.Exec("INSERT INTO Kits_Labor (kit_name, discrep, caction, category) VALUES ('K45 Annual', 'Piper AD', 'Complied', '')");
			long elt = db.Exec("INSERT INTO Kits_Labor (kit_name, discrep, caction, category) VALUES ('K45 Annual', 'ELT battery', 'Replaced', '')");
			db.Exec("INSERT INTO Kits_Labor_Limit (fid, limit_type, limit_value) VALUES (@k, 0, 'Piper'); INSERT INTO Kits_Labor_Limit (fid, limit_type, limit_value) VALUES (@k, 1, 'PA-28-181')", "@k", piper);
			db.Exec("INSERT INTO Kits_Labor_OSR (fid, vendor, part_number, descrip, labor_charge, parts_charge, labor_cost, parts_cost, ship_in, ship_out) VALUES (@k, 'K45 Avionics', 'ELT-B', 'ELT battery', 1100, 300, 950, 280, 25, 15)", "@k", elt);
			Overview ov;
			RensaTra.WO.MainWO wo = OpenOrder("K45-LK", "N45LK", out ov);
			RensaTra.mdiMain main = new RensaTra.mdiMain();
			try
			{
				int listed = 0;
				RunAnswering(() => Get<Button>(wo, "cmdAddLaborKit").PerformClick(),
					f => { listed = ((DataTable)Get<C1.Win.C1List.C1Combo>(f, "c1List").DataSource).Select("[Labor Kit] = 'K45 Annual'").Length; return Choose("c1List", "K45 Annual", "cmdOpen")(f); },
					Press("cmdClose"));
				Assert.Equal(1, listed);
				DataTable items = Estimate.ListItems(db.dbString, ov.PrimaryKey);
				Assert.Equal(new[] { "Inspected", "Replaced" }, items.Rows.Cast<DataRow>().Select(r => r["caction"].ToString()));
				DataTable osr = OutsideRepair.ListForItem(db.dbString, Convert.ToInt64(items.Rows[1]["id"]));
				Assert.Equal(1230.0, Convert.ToDouble(osr.Rows[0]["cost"]));
				Assert.Equal("ELT-B", Scalar("SELECT part_number FROM WO_OutsideRepair WHERE id = @id", "@id", osr.Rows[0]["id"]));
				Assert.Equal(25015.0, Convert.ToDouble(Scalar("SELECT ship_in * 1000 + ship_out FROM WO_OutsideRepair WHERE id = @id", "@id", osr.Rows[0]["id"]))); // 25 in, 15 out: the kit's shipping

				main.mySettings = Settings("K45-LK");
				main.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), main, "mdiMain_Load");
				main.Show();
				Call(main, "LaborKit_Open", "K45 Annual");
				string reopened = null;
				RunAnswering(() => Get<Button>(Get<Form>(main, "myLKitEdit"), "cmdDelete").PerformClick(), Answer(DialogResult.Yes),
					f => { reopened = f.Text; f.Close(); return true; });
				Assert.Equal("Open Labor Kit", reopened);
			}
			finally { wo.Close(); wo.Dispose(); main.Dispose(); }
		}

		// Add Part with a parts kit's name: the item gets a kit line (its description, its parts' retail); Expand Part Kit
		// puts the kit's parts on the item for the line's quantity, as the kit's parts.
		[Fact]
		public void PartsKit_GoesOnTheItemAsAKitLine_AndExpandPutsItsParts()
		{
			db.Exec("INSERT INTO MParts (part_number, descrip, general_cost, general_retail) VALUES ('K45-GSK', 'Gasket', 2, 5); INSERT INTO MParts (part_number, descrip, general_cost, general_retail) VALUES ('K45-FLT', 'Filter', 10, 20)");
			long kit = db.Exec("INSERT INTO Kits_Parts_Overview (kit_name, descrip, kit_price, kit_price_use) VALUES ('PK45 Oil', 'Oil change kit', 0, 0)");
			db.Exec("INSERT INTO Kits_Parts_Indiv (fid, part_number, qty) VALUES (@k, 'K45-GSK', 2); INSERT INTO Kits_Parts_Indiv (fid, part_number, qty) VALUES (@k, 'K45-FLT', 1)", "@k", kit);
			Overview ov;
			RensaTra.WO.MainWO wo = OpenOrder("K45-PK", "N45PK", out ov);
			try
			{
				RunAnswering(() => Call(wo, "OpenPartScreen", 0L, true), Choose("c1Combo", "PK45 Oil", "cmdOK"));
				Form part = Get<Form>(wo, "myFrm_EditPart");
				Get<C1.Win.C1Input.C1NumericEdit>(part, "c1QtyNeed").Value = 2.0;
				RunAnswering(() => Click(part, "cmdExpandKit_Click"), Answer(DialogResult.OK));
				Parts line = Get<Parts>(part, "myPart");
				Assert.True(line.IsKit);
				Assert.Equal("Oil change kit", line.Description);
				Assert.Equal(30, line.RetailPrice);
				Assert.Equal(6L, db.Exec("SELECT sum(qty_needed) FROM WO_Parts WHERE kit_part_is = 1 AND kit_part_ov_id = @id AND fid = @e", "@id", line.PrimaryKey, "@e", ItemID(wo)));
				Assert.Equal(4L, db.Exec("SELECT qty_needed FROM WO_Parts WHERE kit_part_ov_id = @id AND part_number = 'K45-GSK'", "@id", line.PrimaryKey));
			}
			finally { wo.Close(); wo.Dispose(); }
		}

		// Use Superseding on the part screen: the line becomes the superseding part with its description, cost and retail.
		[Fact]
		public void UseSuperseding_TakesTheSupersedingPartsDescriptionCostAndRetail()
		{
			db.Exec("INSERT INTO MParts (part_number, descrip, general_cost, general_retail, superseded_by) VALUES ('K45-OLD', 'Old starter', 100, 150, 'K45-NEW'); " +
				"INSERT INTO MParts (part_number, descrip, general_cost, general_retail) VALUES ('K45-NEW', 'New starter', 120, 190)");
			Overview ov;
			RensaTra.WO.MainWO wo = OpenOrder("K45-SUP", "N45SP", out ov);
			try
			{
				long partID = new Parts(db.dbString, "admin").AddNew(ItemID(wo), "K45-OLD", "", 1);
				Call(wo, "OpenPartScreen", partID, false);
				Click(Get<Form>(wo, "myFrm_EditPart"), "cmdUseSuperseded_Click");
				Parts p = new Parts(db.dbString, "admin");
				p.Load(partID);
				Assert.Equal(new object[] { "K45-NEW", "New starter", 120.0, 190.0 }, new object[] { p.PartNumber, p.Description, p.Cost, p.RetailPrice });
			}
			finally { wo.Close(); wo.Dispose(); }
		}

		// Upcoming Maintenance with an inspection and an airframe item of the same id (as on a new catalog): the list opens;
		// a double-click marks a row red and a second one clears it, Enter marks the row it is on; the marked are added as
		// items, each keeping its record.
		[Fact]
		public void UpcomingMaintenance_InspectionAndAirframeItemOfOneID_BothAdded()
		{
			long ac = db.Exec("INSERT INTO Aircraft (nnumber, make, model) VALUES ('N45UP', 'Cessna', '172S')");
			long insp = db.Exec("INSERT INTO Compliance_Insp (f_id, name, due_next_date, due_next_hrs) VALUES (@ac, '100 Hour', '2027-01-15', 0)", "@ac", ac);
			long air = db.Exec("INSERT INTO Compliance_Airframe (f_id, name, due_next_hrs) VALUES (@ac, 'Vacuum pump', 1500)", "@ac", ac);
			while (insp != air)
			{
				if (insp < air) insp = db.Exec("INSERT INTO Compliance_Insp (f_id, name, due_next_date, due_next_hrs) SELECT f_id, name, due_next_date, due_next_hrs FROM Compliance_Insp WHERE id = @id", "@id", insp);
				else air = db.Exec("INSERT INTO Compliance_Airframe (f_id, name, due_next_hrs) SELECT f_id, name, due_next_hrs FROM Compliance_Airframe WHERE id = @id", "@id", air);
			}
			db.Exec("DELETE FROM Compliance_Insp WHERE f_id = @ac AND id <> @id", "@ac", ac, "@id", insp);
			db.Exec("DELETE FROM Compliance_Airframe WHERE f_id = @ac AND id <> @id", "@ac", ac, "@id", air);
			Overview ov;
			RensaTra.WO.MainWO wo = OpenOrder("K45-UPC", "N45UP", out ov);
			try
			{
				string seen = "";
				Func<Form, bool> mark = f =>
				{
					C1.Win.C1FlexGrid.C1FlexGrid g = Get<C1.Win.C1FlexGrid.C1FlexGrid>(f, "c1List");
					Action<int> seeRow = r => seen += (g.Rows[r].Style == null ? "none" : g.Rows[r].Style.Name) + " ";
					g.Row = 2; Call(g, "OnDoubleClick", EventArgs.Empty); seeRow(2);
					Call(g, "OnDoubleClick", EventArgs.Empty); seeRow(2);
					g.Row = 1; Call(g, "OnKeyDown", new KeyEventArgs(Keys.Enter)); Call(g, "OnKeyPress", new KeyPressEventArgs('\r')); seeRow(1);
					g.Row = 2; Call(g, "OnDoubleClick", EventArgs.Empty); seeRow(2);
					return Press("button2")(f);
				};
				RunAnswering(() => Get<Button>(wo, "cmdUpcoming").PerformClick(), mark, Answer(DialogResult.Yes), Answer(DialogResult.OK));
				Assert.Equal("marked standard marked marked ", seen);
				Assert.Equal(1L, db.Exec("SELECT count(*) FROM WO_Estimate WHERE fid = @wo AND from_upcoming_type = 1 AND from_upcoming_id = @id AND discrep LIKE 'Compliance Inspection: 100 Hour%'", "@wo", ov.PrimaryKey, "@id", insp));
				Assert.Equal(1L, db.Exec("SELECT count(*) FROM WO_Estimate WHERE fid = @wo AND from_upcoming_type = 2 AND from_upcoming_id = @id AND discrep LIKE 'Compliance Airframe: Vacuum pump%'", "@wo", ov.PrimaryKey, "@id", air));
			}
			finally { wo.Close(); wo.Dispose(); }
		}
	}
}
