// Without individual inspection Master Parts' Add Stock adds into the location's shop stock row
// (as P/O receiving does), so line services, which reads that one row, can sell all of it. With individual
// inspection each Add Stock is a row of its own, and line services counts them all.
using System.Windows.Forms;
using Xunit;

namespace MasterPartsTests
{
	public partial class MasterPartsTests
	{
		[Fact]
		public void MasterParts_AddStockTwice_LineServicesSellsMoreThanTheFirst()
		{
			RensaTra.mdiMain main = new RensaTra.mdiMain();
			try
			{
				Form mp = OpenMasterParts(main);
				NewPart(mp, "OR-PLUG-79", "", 4, "2", "3");
				db.Exec("INSERT INTO Fuel_Invoice (num, loc_id, status, date_created) VALUES (7904, 'L1', 'Open', GETDATE())");
				RensaTra.Fuel.Fuel_Main inv = new RensaTra.Fuel.Fuel_Main(main.mySettings);
				inv.LoadInvoice(db.Count("SELECT id FROM Fuel_Invoice WHERE num = 7904"));

				Assert.Equal("Success", inv.AddItem("OR-PLUG-79", 4));
				Assert.Equal(1, db.Count("SELECT COUNT(*) FROM MParts_Stock WHERE part_number = 'OR-PLUG-79' AND loc_id = 'L1' AND qty = 1"));
				inv.Close();
			}
			finally
			{
				main.Dispose();
			}
		}

		[Fact]
		public void IndivInspect_AddStockTwice_LineServicesSellsMoreThanTheFirstRow()
		{
			// individual inspection on at the location (no screen sets it), read as login reads it
			db.Exec("UPDATE Options SET parts_indiv_inspect = 1 WHERE loc_id = 'L1'; IF @@ROWCOUNT = 0 INSERT INTO Options (loc_id, parts_indiv_inspect) VALUES ('L1', 1)");
			RensaTra.mdiMain main = new RensaTra.mdiMain();
			try
			{
				Form mp = OpenMasterParts(main);
				main.GetType().GetMethod("LoadOptionSettings", ANY).Invoke(main, null);
				NewPart(mp, "IND-PLUG-88", "", 4, "2", "3");
				Assert.Equal(2, db.Count("SELECT COUNT(*) FROM MParts_Stock WHERE part_number = 'IND-PLUG-88' AND loc_id = 'L1'"));
				RensaTra.Fuel.Fuel_Main inv = LineServicesInvoice(main, 8804);
				Assert.Equal("Success", inv.AddItem("IND-PLUG-88", 4));
				Assert.Equal(1, db.Count("SELECT SUM(qty) FROM MParts_Stock WHERE part_number = 'IND-PLUG-88' AND loc_id = 'L1'"));
				inv.Close();
			}
			finally
			{
				db.Exec("UPDATE Options SET parts_indiv_inspect = 0 WHERE loc_id = 'L1'");
				main.Dispose();
			}
		}
	}
}
