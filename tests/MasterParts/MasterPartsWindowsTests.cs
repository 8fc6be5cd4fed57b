// The master parts screen's windows (003 MasterParts) as the main window opens them: the stock adjustment window's
// place in Users_Windows (010), Do All as the preferences allow it, the main menu after a child window closes.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace MasterPartsTests
{
	// in the class of the other master parts tests: their windows must not run beside these
	public partial class MasterPartsTests
	{
		// Go to > Master Parts (the main window is shown first when it is not yet)
		Form OpenMasterParts(RensaTra.mdiMain main)
		{
			EBisLib.Records.DCG parts = new EBisLib.Records.DCG(db.dbString, "MParts", "part_number");
			parts.Load();
			typeof(RensaTra.mdiMain).GetField("myDCG_Parts", ANY).SetValue(main, parts);
			if (main.mySettings == null) return OpenFromMenu(main, "c1MasterParts_Click", "myFrm_MParts");
			Click(main, "c1MasterParts_Click");
			return Get<Form>(main, "myFrm_MParts");
		}

		// Stock Adjustment opens at its size, keeps its place and size in Users_Windows, and opens at them again.
		[Fact]
		public void MasterParts_StockAdjustment_OpensTwiceAtItsSize()
		{
			RensaTra.mdiMain main = new RensaTra.mdiMain();
			try
			{
				Form mp = OpenMasterParts(main);
				Click(mp, "c1StockAdjust_Click");
				Form adjust = Get<Form>(mp, "myFrm_StockAdjust");
				Assert.True(adjust.Height >= adjust.MinimumSize.Height, adjust.Size.ToString());
				adjust.Top = 40;
				System.Drawing.Size size = adjust.Size;
				adjust.Close();
				Assert.Equal(1, db.Count("SELECT COUNT(*) FROM Users_Windows w, Users u WHERE w.related_id = u.id AND u.username = 'admin' AND w.mp_stockadjust_t = 40 AND w.mp_stockadjust_h = " + size.Height));

				Click(mp, "c1StockAdjust_Click");
				adjust = Get<Form>(mp, "myFrm_StockAdjust");
				Assert.Equal(size, adjust.Size);
				Assert.Equal(40, adjust.Top);
				adjust.Close();
			}
			finally { main.Dispose(); }
		}

		// Do All is offered once the preferences' parts options allow it: an empty markup is refused, 25% sets every
		// part's retail price to its cost plus 25%.
		[Fact]
		public void MasterParts_DoAllMarkup_SetInThePreferences_RefusesAnEmptyPercentage()
		{
			RensaTra.mdiMain main = new RensaTra.mdiMain();
			try
			{
				Form prefs = OpenFromMenu(main, "c1Prefs_Click", "myFrm_PrefsNew");
				Get<CheckBox>(prefs, "chkMP_DoAllPricingMarkup").Checked = true;
				prefs.Close();
				Assert.Equal(1, db.Count("SELECT COUNT(*) FROM Options WHERE loc_id = 'L1' AND mp_doallpricingmarkup = 1"));
				Assert.True(main.mySettings.MP_DoAllPricingMarkup);

				Form mp = OpenMasterParts(main);
				NewPart(mp, "DA-100", "", 8);
				NewPart(mp, "DA-200", "", 20);
				Get<TabControl>(mp, "tabControl1").SelectedTab = Get<TabPage>(mp, "tbPricing");
				Button doAll = Get<Button>(mp, "cmdManMark_DoAll");
				Assert.True(doAll.Enabled);
				C1.Win.C1Input.C1NumericEdit markup = Get<C1.Win.C1Input.C1NumericEdit>(mp, "c1ManualMarkup");
				markup.Value = DBNull.Value;
				Assert.Equal(new[] { "Enter the markup percentage first." }, RunAnswering(() => doAll.PerformClick(), f => { f.DialogResult = DialogResult.OK; return true; }));
				Assert.Equal(0, db.Count("SELECT COUNT(*) FROM MParts WHERE part_number = 'DA-100' AND general_retail = 8"));

				markup.Value = 25.0;
				RunAnswering(() => doAll.PerformClick(), f => { f.DialogResult = DialogResult.Yes; return true; });
				Assert.Equal(1, db.Count("SELECT COUNT(*) FROM MParts WHERE part_number = 'DA-100' AND general_retail = 10"));
				Assert.Equal(1, db.Count("SELECT COUNT(*) FROM MParts WHERE part_number = 'DA-200' AND general_retail = 25"));
			}
			finally { main.Dispose(); }
		}

		static List<string> MainMenuItems(RensaTra.mdiMain main, string dropDown)
		{
			MenuStrip strip = Get<MenuStrip>(Get<C1.Win.C1Command.C1MainMenu>(main, "c1MainMenu1"), "strip");
			List<string> texts = new List<string>();
			foreach (ToolStripItem item in strip.Items)
			{
				if (dropDown == null) texts.Add(item.Text.Replace("&", ""));
				else if (item.Text.Replace("&", "") == dropDown) foreach (ToolStripItem sub in ((ToolStripDropDownItem)item).DropDownItems) texts.Add(sub.Text.Replace("&", ""));
			}
			return texts;
		}

		// After View Details (a window over Master Parts) closes, the main menu shows Master Parts' menu and File >
		// Print Preview again.
		[Fact]
		public void MasterParts_MenuStaysAfterViewDetailsCloses()
		{
			RensaTra.mdiMain main = new RensaTra.mdiMain();
			try
			{
				Form mp = OpenMasterParts(main);
				NewPart(mp, "MN-100", "", 5, "2");
				Application.DoEvents();
				Assert.Contains("Master Parts", MainMenuItems(main, null));

				Get<Button>(mp, "cmdViewStock").PerformClick();
				Form details = Get<Form>(mp, "myFrm_FullStkInfo");
				Application.DoEvents();
				Assert.DoesNotContain("Master Parts", MainMenuItems(main, null));
				details.Close();
				Application.DoEvents();
				Application.RaiseIdle(EventArgs.Empty); // as the message loop does once the close is handled
				Assert.Contains("Master Parts", MainMenuItems(main, null));
				Assert.Contains("Print Preview", MainMenuItems(main, "File"));
			}
			finally { main.Dispose(); }
		}
	}
}
