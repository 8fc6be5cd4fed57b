// Go to > List Pre-Orders (003 MasterParts/PartStore/ListPreOrders, mdiMain.PreOrders.cs) and the pre-order picked
// there (SpecificPreOrder) against the SQL Server stand-in and a catalog made by UpgradeDB3_2005 (010).
using System;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Xunit;

namespace MasterPartsTests
{
	public partial class MasterPartsTests
	{
		// The list holds the pre-orders of the user's location and company only, newest first, the id in the hidden
		// first column; the row double-clicked opens that pre-order with its company, phone and date.
		[Fact]
		public void PreOrders_ListsThoseOfTheLocationAndCompany_NewestFirst_PickedOneOpens()
		{
			db.Exec("INSERT INTO PartStore_PreOrders (loc_id, company_name, cust_company, cust_phone, date_created) VALUES ('L1', '', 'Older Air', '555-0101', '2024-01-02');" +
				"INSERT INTO PartStore_PreOrders (loc_id, company_name, cust_company, cust_phone, date_created) VALUES ('L1', '', 'Newer Air', '555-0102', '2024-03-04');" +
				"INSERT INTO PartStore_PreOrders (loc_id, company_name, cust_company, cust_phone, date_created) VALUES ('L2', '', 'Other Place', '555-0103', '2024-05-06');" +
				"INSERT INTO PartStore_PreOrders (loc_id, company_name, cust_company, cust_phone, date_created) VALUES ('L1', 'Second Co', 'Other Company', '555-0104', '2024-05-06')");
			RensaTra.mdiMain main = new RensaTra.mdiMain();
			try
			{
				Form list = OpenFromMenu(main, "c1PreOrders_Click", "myFrm_PreOrderList");
				C1FlexGrid grid = Get<C1FlexGrid>(list, "c1List");
				Assert.Equal(3, grid.Rows.Count);
				Assert.Equal("Newer Air", grid[1, 1].ToString());
				Assert.Equal("Older Air", grid[2, 1].ToString());
				Assert.False(grid.Cols[0].Visible);
				Assert.Equal(db.Count("SELECT id FROM PartStore_PreOrders WHERE cust_company = 'Newer Air'"), Convert.ToInt32(grid[1, 0]));
				grid.Select(2, 1);
				Click(list, "c1List_DoubleClick");
				Form one = Get<Form>(main, "myFrm_SpecificPreOrder");
				Assert.Same(main, one.MdiParent);
				Assert.Equal("Older Air", Get<TextBox>(one, "txt_cust_company").Text);
				Assert.Equal("555-0101", Get<TextBox>(one, "txt_cust_phone").Text);
				Assert.Equal(new DateTime(2024, 1, 2), Convert.ToDateTime(Get<TextBox>(one, "txt_date_created").Text));
				Get<Button>(one, "cmdClose").PerformClick();
				Assert.Null(Get<Form>(main, "myFrm_SpecificPreOrder"));
				list.Close();
				Assert.Null(Get<Form>(main, "myFrm_PreOrderList"));
			}
			finally
			{
				main.Dispose();
			}
		}
	}
}
