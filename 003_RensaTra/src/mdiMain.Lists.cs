/*
 * The main window's View > Options > County Database, Warranty Database and Extra Taxes: the one list screen of
 * MultiUse (List_MultiUse) for each, built on first use, shown inside the main window and forgotten
 * when it closes.
 */
using System;
using RensaTra.MultiUse;

namespace RensaTra
{
	public partial class mdiMain
	{
		private List_MultiUse myFrm_Counties;
		private List_MultiUse myFrm_Warranty;
		private List_MultiUse myFrm_ExtraTaxes;

		private void c1CountyDB_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
		{
			if (myFrm_Counties == null)
			{
				myFrm_Counties = new List_MultiUse(mySettings, TypetoLoad.Counties);
				myFrm_Counties.Closed += delegate { myFrm_Counties = null; };
				myFrm_Counties.MdiParent = this;
			}
			myFrm_Counties.Show();
			myFrm_Counties.Select();
			myFrm_Counties.Focus();
		}

		private void c1Warranty_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
		{
			if (myFrm_Warranty == null)
			{
				myFrm_Warranty = new List_MultiUse(mySettings, TypetoLoad.Warranty);
				myFrm_Warranty.Closed += delegate { myFrm_Warranty = null; };
				myFrm_Warranty.MdiParent = this;
			}
			myFrm_Warranty.Show();
			myFrm_Warranty.Select();
			myFrm_Warranty.Focus();
		}

		private void c1ExtraTaxes_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
		{
			if (myFrm_ExtraTaxes == null)
			{
				myFrm_ExtraTaxes = new List_MultiUse(mySettings, TypetoLoad.ExtraTaxes);
				myFrm_ExtraTaxes.Closed += delegate { myFrm_ExtraTaxes = null; };
				myFrm_ExtraTaxes.MdiParent = this;
			}
			myFrm_ExtraTaxes.Show();
			myFrm_ExtraTaxes.Select();
			myFrm_ExtraTaxes.Focus();
		}
	}
}
