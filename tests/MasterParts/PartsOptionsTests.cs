// The parts options of the main window (Options > Automatic Part Pricing Setup, its matrix for online parts,
// Currency Rates) through their screens, against the SQL Server stand-in and a catalog made by UpgradeDB3_2005 (010).
using System;
using System.Data;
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
			// a new part on the master parts screen (class, cost) with its stock: a quantity, or serial numbers
		static void NewPart(Form mp, string pn, string partClass, double cost, params string[] stock)
		{
			RunAnswering(() => Click(mp, "c1New_Click"), EnterPartNumber(pn));
			Get<TextBox>(mp, "txtDescription").Text = "Part " + pn;
			Get<ComboBox>(mp, "cmbPartClass").Text = partClass;
			Get<C1.Win.C1Input.C1NumericEdit>(mp, "c1GeneralCost").Value = cost;
			((RensaTra.MasterParts.MasterParts)mp).SaveInfo();
			foreach (string one in stock)
				RunAnswering(() => Click(mp, "c1AddStock_Click"), partClass == "Serialized" ? EnterSerial(one) : AddStock(double.Parse(one)));
		}

		// Go to > Master Parts > Stock Adjustment: the stock count shows each part's stock and class; Edit Stock Info of
		// a standard part asks its quantity now in stock and stores the difference (Cancel changes nothing); View
		// Details after a serialized part shows the stock rows of a part with no class.
		[Fact]
		public void StockAdjustment_ShowsStock_EditStockInfoSetsTheQuantity()
		{
			RensaTra.mdiMain main = new RensaTra.mdiMain();
			try
			{
				EBisLib.Records.DCG parts = new EBisLib.Records.DCG(db.dbString, "MParts", "part_number");
				parts.Load();
				typeof(RensaTra.mdiMain).GetField("myDCG_Parts", ANY).SetValue(main, parts);
				Form mp = OpenFromMenu(main, "c1MasterParts_Click", "myFrm_MParts");
				NewPart(mp, "SA-SN1", "Serialized", 40, "SA-1", "SA-2");
				NewPart(mp, "SA-STD1", "", 2, "3", "2");
				Click(mp, "cmdViewStock_Click");
				Assert.NotNull(Get<Form>(mp, "myFrm_FullStkInfo"));

				Click(mp, "c1StockAdjust_Click");
				Form sa = Get<Form>(mp, "myFrm_StockAdjust");
				C1.Win.C1FlexGrid.C1FlexGrid grid = Get<C1.Win.C1FlexGrid.C1FlexGrid>(sa, "c1FlexGrid1");
				int sn = grid.FindRow("SA-SN1", 0, 1, false), std = grid.FindRow("SA-STD1", 0, 1, false);
				Assert.Equal("Serialized", grid[sn, 4].ToString());
				Assert.Equal(2.0, Convert.ToDouble(grid[sn, 6]));
				Assert.Equal(5.0, Convert.ToDouble(grid[std, 6]));

				grid.Row = grid.RowSel = std;
				RunAnswering(() => Click(sa, "cmdEditStock_Click"), f => { Get<Button>(f, "cmdCancel").PerformClick(); return true; });
				Assert.Equal(5, db.Count("SELECT SUM(qty) FROM MParts_Stock WHERE part_number = 'SA-STD1' AND loc_id = 'L1'"));
				RunAnswering(() => Click(sa, "cmdEditStock_Click"), f =>
				{
					Assert.Equal(5.0, Convert.ToDouble(Get<C1.Win.C1Input.C1NumericEdit>(f, "c1Qty").Value));
					Get<C1.Win.C1Input.C1NumericEdit>(f, "c1Qty").Value = 7.0;
					Get<Button>(f, "cmdProcess").PerformClick();
					return true;
				});
				Assert.Equal(7, db.Count("SELECT SUM(qty) FROM MParts_Stock WHERE part_number = 'SA-STD1' AND loc_id = 'L1'"));
				Assert.Equal(7.0, Convert.ToDouble(grid[grid.FindRow("SA-STD1", 0, 1, false), 6]));
				Assert.Equal("7.00", Get<TextBox>(mp, "txtStock").Text);
				sa.Close();
			}
			finally
			{
				main.Dispose();
			}
		}
			// The first user that 010 makes (admin) holds every right: Batch Pricing Update of the master parts screen is
		// open to it, and greyed for a user without the preferences' "Can batch update prices in Master Parts".
		[Fact]
		public void BatchPriceUpdate_OpenToTheFirstUser_GreyedWithoutTheRight()
		{
			Assert.Equal(1, db.Count("SELECT COUNT(*) FROM Users WHERE username = 'admin' AND mparts_batch_price_update = 1 AND acc_MP_photos = 1 AND mp_vendorprice_add = 1 AND is_disabled = 0"));
			db.Exec("IF NOT EXISTS (SELECT 1 FROM Users WHERE username = 'clerk23') INSERT INTO Users (username, password, view_mp, edit_mp) VALUES ('clerk23', 'c', 1, 1)");
			foreach (string user in new[] { "admin", "clerk23" })
			{
				RensaTra.mdiMain main = new RensaTra.mdiMain();
				try
				{
					EBisLib.Records.DCG parts = new EBisLib.Records.DCG(db.dbString, "MParts", "part_number");
					parts.Load();
					typeof(RensaTra.mdiMain).GetField("myDCG_Parts", ANY).SetValue(main, parts);
					Form mp = OpenFromMenu(main, "c1MasterParts_Click", "myFrm_MParts");
					if (user != "admin") { main.mySettings.strUserName = user; mp.Close(); Click(main, "c1MasterParts_Click"); mp = Get<Form>(main, "myFrm_MParts"); }
					Assert.Equal(user == "admin", Get<C1.Win.C1Command.C1Command>(mp, "c1BatchUpdate").Enabled);
				}
				finally
				{
					main.Dispose();
				}
			}
		}
			// The main window's notifications: a user who chose "Parts Below Minimum Stock Levels" gets one message from
		// "EBis Notification" naming the part under its minimum, not the part at its minimum.
		[Fact]
		public void Notifications_PartBelowMinimum_MessageToTheUserWhoChoseIt()
		{
			db.Exec("INSERT INTO MParts_PerLoc (part_number, loc_id, min_level) VALUES ('NT-LOW', 'L1', 5)");
			db.Exec("INSERT INTO MParts_PerLoc (part_number, loc_id, min_level) VALUES ('NT-ATMIN', 'L1', 3)");
			EBisLib.Records.MasterParts.StockInfo.AddStock_NonSN(db.dbString, "L1", "NT-LOW", 2, 1);
			EBisLib.Records.MasterParts.StockInfo.AddStock_NonSN(db.dbString, "L1", "NT-ATMIN", 3, 1);
			db.Exec("UPDATE Users SET notify_mp_minlevels = 1 WHERE username = 'admin'");
			RensaTra.mdiMain main = new RensaTra.mdiMain();
			try
			{
				main.mySettings = new RensaTra.Settings();
				main.mySettings.dbString = db.dbString;
				Call(main, "RunNotifications");
				DataTable t = new EBisLib.Records.Messages.Messages(db.dbString).ListMessages("admin");
				DataRow[] from = t.Select("[From] = 'EBis Notification'");
				Assert.Single(from);
				string body = new EBisLib.Records.Messages.Messages(db.dbString).View_Message(Convert.ToInt64(from[0]["id"])).Body;
				Assert.Contains("NT-LOW (L1): qty 2, minimum 5", body);
				Assert.DoesNotContain("NT-ATMIN", body);
			}
			finally
			{
				db.Exec("UPDATE Users SET notify_mp_minlevels = 0 WHERE username = 'admin'");
				main.Dispose();
			}
		}

		static void Call(object o, string method) { o.GetType().GetMethod(method, ANY).Invoke(o, null); }
			// the caption and text of the report preview open now (closed after reading)
		static string[] TakePreview()
		{
			foreach (Form p in Application.OpenForms)
				if (p is RensaTra.Reports.Preview) { string[] r = { p.Text, PreviewText((RensaTra.Reports.Preview)p) }; p.Close(); return r; }
			return null;
		}

		// Go to > Tools: a tool saved with its calibration dates keeps them and a calibration in its history, which
		// Calib. History previews; Print Info previews the tool; a tool never calibrated has no history to print.
		[Fact]
		public void Tools_CalibrationDates_HistoryAndInfoPrinted()
		{
			RensaTra.mdiMain main = new RensaTra.mdiMain();
			try
			{
				Form f = OpenFromMenu(main, "c1Tools_Click", "myFrm_Tools");
				Type(f, "tool_name", "Caliper 23");
				Type(f, "serial", "CAL-9");
				Assert.Empty(ClickAnsweringOK(Button(f, "&Save")));
				Assert.Equal(new[] { "There is no calibration history for this tool." }, ClickAnsweringOK(Button(f, "Calib. &History")));

				Get<ComboBox>(f, "cmbCertification").Text = "Reference Only";
				Assert.False(Get<C1.Win.C1Input.C1DateEdit>(f, "c1Cal_date").Enabled);
				Get<ComboBox>(f, "cmbCertification").Text = "Certified";
				Get<C1.Win.C1Input.C1DateEdit>(f, "c1Cal_date").Value = new DateTime(2026, 3, 2);
				Get<C1.Win.C1Input.C1DateEdit>(f, "c1Due_date").Value = new DateTime(2027, 3, 2);
				Assert.Empty(ClickAnsweringOK(Button(f, "&Save")));
				Assert.Empty(ClickAnsweringOK(Button(f, "&Save")));
				Assert.Equal(1, db.Count("SELECT COUNT(*) FROM Tools WHERE tool_name = 'Caliper 23' AND certification = 'Certified' AND calibration_due = '2027-03-02'"));
				Assert.Equal(1, db.Count("SELECT COUNT(*) FROM Tools_CalibHistory h JOIN Tools t ON t.id = h.tool_id WHERE t.tool_name = 'Caliper 23' AND h.date_calib = '2026-03-02' AND h.calib_by = 'admin'"));

				Button(f, "Calib. &History").PerformClick();
				string[] history = TakePreview();
				Assert.Equal("Calibration History - Caliper 23", history[0]);
				Assert.Contains("admin", history[1]);
				Assert.Contains(new DateTime(2026, 3, 2).ToShortDateString(), history[1]);
				Button(f, "Print &Info").PerformClick();
				string[] info = TakePreview();
				Assert.Contains("Caliper 23", info[1]);
				Assert.Contains(new DateTime(2027, 3, 2).ToShortDateString(), info[1]);
			}
			finally
			{
				Get<System.Timers.Timer>(main, "timerCheckMsgs")?.Stop();
				main.Dispose();
			}
		}
	}
}
