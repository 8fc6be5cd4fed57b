/*
 * Menu commands of purchase orders, counter sales, line services (fuel) and currencies, in the
 * pattern of mdiMain.4.cs: one instance a screen, built on first use, MdiParent set, unhooked and
 * cleared when it closes.
 */
using System;
using System.Windows.Forms;
using C1.Win.C1Command;

namespace RensaTra
{
	public partial class mdiMain
	{
		#region Currencies
		//--------------------------------------
		private void c1Currencies_Click(object sender, ClickEventArgs e)
		{
			if (myFrm_Currencies == null)
			{
				myFrm_Currencies = new RensaTra.Currency.Currencies(mySettings);
				myFrm_Currencies.Closed += new System.EventHandler(myFrm_Currencies_Closed);
				myFrm_Currencies.MdiParent = this;
			}
			myFrm_Currencies.Show();
			myFrm_Currencies.Select();
			myFrm_Currencies.Focus();
		}

		//--------------------------------------
		private void myFrm_Currencies_Closed(object sender, EventArgs e)
		{
			if (myFrm_Currencies != null)
			{
				myFrm_Currencies.Closed -= new System.EventHandler(myFrm_Currencies_Closed);
				myFrm_Currencies = null;
			}
		}
		#endregion

		#region Fuel Sumping
		//--------------------------------------
		private void c1FuelSumping_Click(object sender, ClickEventArgs e)
		{
			// no field holds it: a dialog over the main window
			RensaTra.Fuel.Fuel_Sumping frm = new RensaTra.Fuel.Fuel_Sumping(mySettings);
			frm.ShowDialog(this);
			frm.Dispose();
		}
		#endregion

		#region Discount Codes
		//--------------------------------------
		private void c1DiscountCodes_Click(object sender, ClickEventArgs e)
		{
			// the levels are kept a supplier
			string supplier = ObreRa.MultiUse.EnterName.ShowScreen("Discount Code Levels", "Supplier").Trim();
			if (supplier != "")
			{
				RensaTra.Config.DiscountCodes_Levels frm = new RensaTra.Config.DiscountCodes_Levels(mySettings, supplier);
				frm.MdiParent = this;
				frm.Show();
			}
		}
		#endregion
	}
}
