// Master Parts > Stock Adjustment's range filters (003 MasterParts/StockAdjustment): an empty end is the start,
// and the end keeps every value that begins with it.
using System.Windows.Forms;
using Xunit;

namespace MasterPartsTests
{
	// in the class of the other master parts tests: their windows must not run beside these
	public partial class MasterPartsTests
	{
		// Locations "A1", "A1-05" and "B2": Location Starts With "A1" and no end lists the parts at A1 and A1-05; Part # "RG-A"
		// to "RG-B" lists RG-A and RG-B-2, not RG-C.
		[Fact]
		public void StockAdjustment_RangeFilters_KeepWhatBeginsWithTheEnd()
		{
			db.Exec("INSERT INTO MParts (part_number, descrip) VALUES ('RG-A', 'Range'), ('RG-B-2', 'Range'), ('RG-C', 'Range')");
			db.Exec("INSERT INTO MParts_PerLoc (part_number, loc_id, general_location) VALUES ('RG-A', 'L1', 'A1'), ('RG-B-2', 'L1', 'A1-05'), ('RG-C', 'L1', 'B2')");
			RensaTra.mdiMain main = new RensaTra.mdiMain();
			try
			{
				Form mp = OpenMasterParts(main);
				Click(mp, "c1StockAdjust_Click");
				Form sa = Get<Form>(mp, "myFrm_StockAdjust");
				C1.Win.C1FlexGrid.C1FlexGrid grid = Get<C1.Win.C1FlexGrid.C1FlexGrid>(sa, "c1FlexGrid1");
				Get<CheckBox>(sa, "chkLocation").Checked = true;
				Get<TextBox>(sa, "txtLoc_Start").Text = "A1";
				Get<Button>(sa, "cmdRefresh").PerformClick();
				Assert.Equal(new[] { 2, 1, 2 }, new[] { grid.Rows.Count - grid.Rows.Fixed, grid.FindRow("RG-A", 1, 1, false), grid.FindRow("RG-B-2", 1, 1, false) });

				Get<CheckBox>(sa, "chkLocation").Checked = false;
				Get<CheckBox>(sa, "chkPart").Checked = true;
				Get<TextBox>(sa, "txtPart_Start").Text = "RG-A";
				Get<TextBox>(sa, "txtPart_End").Text = "RG-B";
				Get<Button>(sa, "cmdRefresh").PerformClick();
				Assert.Equal(new[] { 2, 1, 2 }, new[] { grid.Rows.Count - grid.Rows.Fixed, grid.FindRow("RG-A", 1, 1, false), grid.FindRow("RG-B-2", 1, 1, false) });
				sa.Close();
			}
			finally { main.Dispose(); }
		}
	}
}
