/*
 * The main window's commands of the master parts, stock, kits, cores and tools screens (issue 13) that are in the
 * build: each screen built on first use, shown inside the main window, and forgotten when it closes.
 */
using System;

namespace RensaTra
{
	public partial class mdiMain
	{
		private RensaTra.Kits.Labor.Export myFrm_ExportLKits;

		#region Export Labor Kits
		private void c1ExportLKit_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
		{
			if (myFrm_ExportLKits == null)
			{
				myFrm_ExportLKits = new RensaTra.Kits.Labor.Export(mySettings);
				myFrm_ExportLKits.Closed += new EventHandler(myFrm_ExportLKits_Closed);
				myFrm_ExportLKits.MdiParent = this;
			}
			myFrm_ExportLKits.Show();
			myFrm_ExportLKits.Select();
			myFrm_ExportLKits.Focus();
		}

		private void myFrm_ExportLKits_Closed(object sender, EventArgs e)
		{
			if (myFrm_ExportLKits != null)
			{
				myFrm_ExportLKits.Closed -= new EventHandler(myFrm_ExportLKits_Closed);
				myFrm_ExportLKits = null;
			}
		}
		#endregion
		#region Master Vendors
		private void c1Vendors_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
		{
			if (myFrm_Vendors == null)
			{
				myFrm_Vendors = new RensaTra.Vendors.Vendors_Main(mySettings);
				myFrm_Vendors.Closed += new EventHandler(myFrm_Vendors_Closed);
				myFrm_Vendors.MdiParent = this;
			}
			myFrm_Vendors.Show();
			myFrm_Vendors.Select();
			myFrm_Vendors.Focus();
		}

		private void myFrm_Vendors_Closed(object sender, EventArgs e)
		{
			if (myFrm_Vendors != null)
			{
				myFrm_Vendors.Closed -= new EventHandler(myFrm_Vendors_Closed);
				myFrm_Vendors = null;
			}
		}
		#endregion

		#region Tools
		private void c1Tools_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
		{
			if (myFrm_Tools == null)
			{
				myFrm_Tools = new RensaTra.Tools.Tools_Main(mySettings);
				myFrm_Tools.Closed += new EventHandler(myFrm_Tools_Closed);
				myFrm_Tools.MdiParent = this;
			}
			myFrm_Tools.Show();
			myFrm_Tools.Select();
			myFrm_Tools.Focus();
		}

		private void myFrm_Tools_Closed(object sender, EventArgs e)
		{
			if (myFrm_Tools != null)
			{
				myFrm_Tools.Closed -= new EventHandler(myFrm_Tools_Closed);
				myFrm_Tools = null;
			}
		}
		#endregion
	}
}
