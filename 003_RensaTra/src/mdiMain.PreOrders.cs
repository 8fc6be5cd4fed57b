/*
 * The main window's Go to > List Pre-Orders: the list of the parts store's pre-orders, built on first use,
 * shown inside the main window and forgotten when it closes; a pre-order chosen there opens in its own screen
 * (SpecificPreOrder, one at a time).
 */
using System;
using RensaTra.MasterParts.PartStore;

namespace RensaTra
{
	public partial class mdiMain
	{
		private void c1PreOrders_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
		{
			if (myFrm_PreOrderList == null)
			{
				myFrm_PreOrderList = new ListPreOrders(mySettings);
				myFrm_PreOrderList.Closed += new EventHandler(myFrm_PreOrderList_Closed);
				myFrm_PreOrderList.LoadPreOrder += new RensaTra.MasterParts.PartStore.GeneralDelegate_Long(myFrm_PreOrderList_LoadPreOrder);
				myFrm_PreOrderList.MdiParent = this;
			}
			myFrm_PreOrderList.Show();
			myFrm_PreOrderList.Select();
			myFrm_PreOrderList.Focus();
		}

		private void myFrm_PreOrderList_Closed(object sender, EventArgs e)
		{
			if (myFrm_PreOrderList != null)
			{
				myFrm_PreOrderList.Closed -= new EventHandler(myFrm_PreOrderList_Closed);
				myFrm_PreOrderList.LoadPreOrder -= new RensaTra.MasterParts.PartStore.GeneralDelegate_Long(myFrm_PreOrderList_LoadPreOrder);
				myFrm_PreOrderList = null;
			}
		}

		private void myFrm_PreOrderList_LoadPreOrder(long id)
		{
			if (myFrm_SpecificPreOrder != null)
			{
				myFrm_SpecificPreOrder.Close();
			}
			myFrm_SpecificPreOrder = new SpecificPreOrder(mySettings, id);
			myFrm_SpecificPreOrder.Closed += new EventHandler(myFrm_SpecificPreOrder_Closed);
			myFrm_SpecificPreOrder.MdiParent = this;
			myFrm_SpecificPreOrder.Show();
			myFrm_SpecificPreOrder.Select();
			myFrm_SpecificPreOrder.Focus();
		}

		private void myFrm_SpecificPreOrder_Closed(object sender, EventArgs e)
		{
			if (myFrm_SpecificPreOrder == sender)
			{
				myFrm_SpecificPreOrder.Closed -= new EventHandler(myFrm_SpecificPreOrder_Closed);
				myFrm_SpecificPreOrder = null;
			}
		}
	}
}
