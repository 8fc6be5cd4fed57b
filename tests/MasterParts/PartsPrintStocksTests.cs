// Master Parts' Preview: the part's labels on the Avery 8463 stock, the location's stock row by row with its
// value (Cost and Retail (Break Down)) and the parts under their minimum level (Order for Stock).
using System;
using System.Windows.Forms;
using Xunit;

namespace MasterPartsTests
{
	public partial class MasterPartsTests
	{
		[Fact]
		public void MasterParts_Preview_LabelsOn8463_StockBrokenDown_OrderForStockOfThePartsUnderTheirMinimum()
		{
			RensaTra.mdiMain main = new RensaTra.mdiMain();
			try
			{
				EBisLib.Records.DCG parts = new EBisLib.Records.DCG(db.dbString, "MParts", "part_number");
				parts.Load();
				typeof(RensaTra.mdiMain).GetField("myDCG_Parts", ANY).SetValue(main, parts);
				Form mp = OpenFromMenu(main, "c1MasterParts_Click", "myFrm_MParts");
				NewPart(mp, "BK-FUSE", "", 1.5, "8");
				NewPart(mp, "BK-LAMP", "", 20, "1");
				db.Exec("INSERT INTO MParts_PerLoc (part_number, loc_id, min_level, max_level, reorder_vendor) VALUES ('BK-LAMP', 'L1', 4, 10, 'Lamp Supply')");

				RunAnswering(() => Click(mp, "Preview_Click"), ChooseReport("Parts Labels (Avery 8463)"));
				string[] labels = TakePreview();
				Assert.Contains("BK-LAMP", labels[1]);

				RunAnswering(() => Click(mp, "Preview_Click"), ChooseReport("Cost and Retail (Break Down)"));
				string[] stock = TakePreview();
				Assert.Contains("BK-FUSE", stock[1]);
				Assert.Contains("BK-LAMP", stock[1]);

				RunAnswering(() => Click(mp, "Preview_Click"), ChooseReport("Order for Stock"));
				string[] order = TakePreview();
				Assert.Contains("BK-LAMP", order[1]);
				Assert.Contains("Lamp Supply", order[1]);
				Assert.DoesNotContain("BK-FUSE", order[1]);
			}
			finally
			{
				main.Dispose();
			}
		}
	}
}
