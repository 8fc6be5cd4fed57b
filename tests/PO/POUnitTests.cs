// A parts P/O line takes its master part's unit, and the P/O printout's Unit column prints it.
using System.Collections.Generic;
using Xunit;

namespace POTests
{
	public partial class POLineNumbersTests
	{
		/// <summary>
		/// The part number, quantity, price and destination are answered in that order, so this
		/// line orders 2 rolls at 7 each into stock.
		/// </summary>
		[Fact]
		public void PartsPO_NewLine_PrintsTheMasterPartsUnit()
		{
			db.Exec("INSERT INTO Vendors (vendor, phone) VALUES ('Unit Supply', '405-555-0178')");
			// ROLL is the unit the printout is checked for below. The line never names it, so it
			// can only come from this master part.
			db.Exec("INSERT INTO MParts (part_number, descrip, unit_measure) VALUES ('UM-1', 'Safety wire', 'ROLL')");
			RensaTra.mdiMain main = new RensaTra.mdiMain();
			main.mySettings = new RensaTra.Settings();
			main.mySettings.dbString = db.dbString;
			main.mySettings.strUserName = "admin";
			main.mySettings.glb_LocNow = "Main";
			Driving(() => Click(main, "c1Create_PartsPO"), "Unit Supply");
			RensaTra.PO.POMainScreen po = Field<RensaTra.PO.POMainScreen>(main, "myFrm_PO_Parts");
			Driving(() => Click(po, "c1NewPart"), "UM-1", "2", "7", "Stock");
			// The id is read while the screen is still open. The printout is made from this id
			// alone, after both windows are closed.
			long id = po.LoadedPOID;
			po.Close();
			main.Dispose();

			List<string> order = PrintBoth(id)[0];
			Assert.Contains("UM-1", order);
			Assert.Contains("ROLL", order);
		}
	}
}
