/*
 * The labor kit screen's Outside Repair and Limit To buttons: the shown item's outside repairs, one at a time in the
 * outside repair screen (its previous / next move among the item's), and the makes, models and classes the item is
 * limited to. The item's text is written first.
 */
using System;
using System.Windows.Forms;

namespace RensaTra.Kits.Labor
{
	public partial class EditKit
	{
		private OSR myOSRForm;

		private void cmdOSR_Click(object sender, System.EventArgs e)
		{
			if (itemID == 0)
			{
				MessageBox.Show(this, "Please add an item first.");
				return;
			}
			SaveItem();
			myKit.myOSR.LoadForItem(itemID);
			// OSR keeps the parts list it is given but reads nothing from it; kits have no currency of their own.
			myOSRForm = new OSR(mySettings, null, myKit, 0);
			myOSRForm.Navigate_OSR += new NavigateOSR(OSR_Navigate);
			myOSRForm.ShowDialog(this);
			myOSRForm.Navigate_OSR -= new NavigateOSR(OSR_Navigate);
			myOSRForm.Dispose();
			myOSRForm = null;
		}

		private void OSR_Navigate(bool MovePrevious)
		{
			myKit.myOSR.Move(MovePrevious);
			myOSRForm.LoadOSRItem();
		}

		private void cmdLimitTo_Click(object sender, System.EventArgs e)
		{
			if (itemID == 0)
			{
				MessageBox.Show(this, "Please add an item first.");
				return;
			}
			SaveItem();
			LimitTo f = new LimitTo(mySettings, itemID);
			f.ShowDialog(this);
			f.Dispose();
		}
	}
}
