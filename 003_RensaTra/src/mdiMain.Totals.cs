/*
 * The main window's totals screens: View > Work Order & Repair Order Totals, and the OTC and P/O
 * totals (and the OTC trends) that those screens ask for; one instance each, built on first use.
 */
using System;
using C1.Win.C1Command;

namespace RensaTra
{
	public partial class mdiMain
	{
		/// <summary>
		/// The totals screen is built and wired only on the first click. Later clicks reuse the
		/// same instance, and Show, Select and Focus run on both paths, so an existing screen is
		/// also brought forward.
		/// </summary>
		private void c1WOROTotals_Click(object sender, ClickEventArgs e)
		{
			if (myWO_Totals == null)
			{
				myWO_Totals = new RensaTra.Admin.WO_Totals(mySettings);
				myWO_Totals.Closed += new EventHandler(myWO_Totals_Closed);
				// These two events let the totals screen open the OTC and P/O totals. They land on
				// the same ShowOTCTotals and ShowPOTotals that the menu items call, so both routes
				// share one instance of each screen.
				myWO_Totals.Load_OTCTotals += new RensaTra.Admin.LoadOTCTotals(ShowOTCTotals);
				myWO_Totals.Load_POTotals += new RensaTra.Admin.LoadPOTotals(ShowPOTotals);
				myWO_Totals.MdiParent = this;
			}
			myWO_Totals.Show();
			myWO_Totals.Select();
			myWO_Totals.Focus();
		}

		private void myWO_Totals_Closed(object sender, EventArgs e)
		{
			if (myWO_Totals != null)
			{
				// Each -= names the same handler as its += in c1WOROTotals_Click; a mismatch would
				// leave the main window subscribed to the closed form. Clearing the field
				// afterward makes the next click build a fresh screen.
				myWO_Totals.Closed -= new EventHandler(myWO_Totals_Closed);
				myWO_Totals.Load_OTCTotals -= new RensaTra.Admin.LoadOTCTotals(ShowOTCTotals);
				myWO_Totals.Load_POTotals -= new RensaTra.Admin.LoadPOTotals(ShowPOTotals);
				myWO_Totals = null;
			}
		}

		private void c1OTCTotals_Click(object sender, ClickEventArgs e)
		{
			ShowOTCTotals();
		}

		private void c1POTotals_Click(object sender, ClickEventArgs e)
		{
			ShowPOTotals();
		}

		/// <summary>
		/// This is reached from the menu item or from the totals screen's Load_OTCTotals event. The
		/// trends screen it can open follows the same one-instance pattern, one level further down.
		/// </summary>
		private void ShowOTCTotals()
		{
			if (myFrm_OTCTotals == null)
			{
				myFrm_OTCTotals = new RensaTra.Admin.OTC_Totals(mySettings);
				myFrm_OTCTotals.Closed += new EventHandler(myFrm_OTCTotals_Closed);
				myFrm_OTCTotals.Load_OTCTrends += new RensaTra.Admin.LoadOTCTrends(ShowOTCTrends);
				myFrm_OTCTotals.MdiParent = this;
			}
			myFrm_OTCTotals.Show();
			myFrm_OTCTotals.Select();
			myFrm_OTCTotals.Focus();
		}

		private void myFrm_OTCTotals_Closed(object sender, EventArgs e)
		{
			if (myFrm_OTCTotals != null)
			{
				myFrm_OTCTotals.Closed -= new EventHandler(myFrm_OTCTotals_Closed);
				myFrm_OTCTotals.Load_OTCTrends -= new RensaTra.Admin.LoadOTCTrends(ShowOTCTrends);
				myFrm_OTCTotals = null;
			}
		}

		private void ShowOTCTrends()
		{
			if (myFrm_OTCTrend == null)
			{
				myFrm_OTCTrend = new RensaTra.Admin.OTC_Trends(mySettings);
				myFrm_OTCTrend.Closed += new EventHandler(myFrm_OTCTrend_Closed);
				myFrm_OTCTrend.MdiParent = this;
			}
			myFrm_OTCTrend.Show();
			myFrm_OTCTrend.Select();
			myFrm_OTCTrend.Focus();
		}

		private void myFrm_OTCTrend_Closed(object sender, EventArgs e)
		{
			if (myFrm_OTCTrend != null)
			{
				myFrm_OTCTrend.Closed -= new EventHandler(myFrm_OTCTrend_Closed);
				myFrm_OTCTrend = null;
			}
		}

		/// <summary>
		/// The P/O totals screen raises no events here, so only Closed is wired.
		/// </summary>
		private void ShowPOTotals()
		{
			if (myFrm_POTotals == null)
			{
				myFrm_POTotals = new RensaTra.Admin.PO_Totals(mySettings);
				myFrm_POTotals.Closed += new EventHandler(myFrm_POTotals_Closed);
				myFrm_POTotals.MdiParent = this;
			}
			myFrm_POTotals.Show();
			myFrm_POTotals.Select();
			myFrm_POTotals.Focus();
		}

		private void myFrm_POTotals_Closed(object sender, EventArgs e)
		{
			if (myFrm_POTotals != null)
			{
				myFrm_POTotals.Closed -= new EventHandler(myFrm_POTotals_Closed);
				myFrm_POTotals = null;
			}
		}
	}
}
