// The parts options of the main window (Options > Automatic Part Pricing Setup, its matrix for online parts,
// Currency Rates) through their screens, against the SQL Server stand-in and a catalog made by UpgradeDB3_2005 (010).
using System;
using System.Reflection;
using System.Windows.Forms;
using StartupTests;
using Xunit;

namespace MasterPartsTests
{
	public partial class MasterPartsTests
	{
		// the main window of a logged-in user at location L1, shown without its start
		void ShowMain(RensaTra.mdiMain main)
		{
			main.mySettings = new RensaTra.Settings();
			main.mySettings.dbString = db.dbString;
			main.mySettings.strUserName = "admin";
			main.mySettings.glb_LocNow = "L1";
			main.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), main, "mdiMain_Load");
			main.Show();
		}

		// types the text into the cell as a user does (the grid's editor), and leaves the cell
		static void EditCell(C1.Win.C1FlexGrid.C1FlexGrid grid, int row, int col, string text)
		{
			Assert.True((bool)typeof(C1.Win.C1FlexGrid.C1FlexGrid).GetMethod("StartEditing", ANY).Invoke(grid, new object[] { row, col }));
			grid.Editor.Text = text;
			typeof(C1.Win.C1FlexGrid.C1FlexGrid).GetMethod("CommitEdit", ANY).Invoke(grid, new object[] { true });
		}

		// Options > Automatic Part Pricing Setup: a row typed into the grid's new row (percent over cost typed as 30) is stored at the location;
		// the matrix for online parts keeps its own rows.
		[Fact]
		public void AutomaticPartPricing_NewRowIsStored_OnlineMatrixKeepsItsOwn()
		{
			RensaTra.mdiMain main = new RensaTra.mdiMain();
			try
			{
				ShowMain(main);
				foreach (object[] o in new object[][] { new object[] { "c1AutoPartPricing_Click", "10", false }, new object[] { "c1AutoMatrixOnline_Click", "20", true } })
				{
					string title = null;
					RunAnswering(() => Click(main, (string)o[0]), f =>
					{
						title = f.Text;
						C1.Win.C1FlexGrid.C1FlexGrid grid = Get<C1.Win.C1FlexGrid.C1FlexGrid>(f, "c1FlexGrid1");
						int row = grid.Rows.Count - 1;
						EditCell(grid, row, grid.Cols["min_amount"].Index, (string)o[1]);
						EditCell(grid, row, grid.Cols["max_amount"].Index, "500");
						EditCell(grid, row, grid.Cols["percentage"].Index, "30");
						Assert.Equal(row + 2, grid.Rows.Count);
						Get<Button>(f, "cmdClose").PerformClick();
						return true;
					});
					Assert.Equal((bool)o[2], title.EndsWith(" for Online Parts"));
				}
				Assert.Equal(1, db.Count("SELECT COUNT(*) FROM MParts_PriceMatrix WHERE loc_id = 'L1' AND cost_from = 10 AND cost_to = 500 AND markup = 30 AND is_online = 0"));
				Assert.Equal(1, db.Count("SELECT COUNT(*) FROM MParts_PriceMatrix WHERE loc_id = 'L1' AND cost_from = 20 AND cost_to = 500 AND markup = 30 AND is_online = 1"));
			}
			finally
			{
				main.Dispose();
			}
		}

		// Options > Currency Rates: an edited rate is stored for its currency; text that is no number is not.
		[Fact]
		public void CurrencyRates_StoresAnEditedRate()
		{
			new LanraRel.Config.Currency(db.dbString).AddNew("Rand", "7177", "18");
			RensaTra.mdiMain main = new RensaTra.mdiMain();
			try
			{
				ShowMain(main);
				Click(main, "c1CurrencyRates_Click");
				Form f = null;
				foreach (Form c in main.MdiChildren) if (c is RensaTra.Currency.CurrencyRates) f = c;
				C1.Win.C1FlexGrid.C1FlexGrid grid = Get<C1.Win.C1FlexGrid.C1FlexGrid>(f, "c1List");
				int row = grid.FindRow("Rand", grid.Rows.Fixed, 1, false);
				Assert.True(row > 0);
				EditCell(grid, row, 2, "abc");
				Assert.Equal(1, db.Count("SELECT COUNT(*) FROM Currencies WHERE name = 'Rand' AND exchange_rate = 18"));
				EditCell(grid, row, 2, "18.5");
				Assert.Equal(1, db.Count("SELECT COUNT(*) FROM Currencies WHERE name = 'Rand' AND exchange_rate = 18.5"));
				f.Close();
			}
			finally
			{
				main.Dispose();
			}
		}
	}
}
