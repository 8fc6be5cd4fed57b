/*
 * Whenever a work or repair order is loaded, the form sets the money boxes' culture first, then
 * enables or disables stock deduction, pulling and unrequested-part controls by quote status and
 * shop settings.
 */
using System.Windows.Forms;
using System.Security.Principal;
using C1.Win.C1List;
using EBisLib;

namespace RensaTra.WO.Parts
{
	public partial class EditPart : System.Windows.Forms.Form
	{
		public void SetBoxes_ForCurrency()
		{
			c1Cost.Culture = currency_ID;
			c1Retail.Culture = currency_ID;
			c1Discount.Culture = currency_ID;
			c1ShipIn.Culture = currency_ID;
			c1ShipOut.Culture = currency_ID;
			c1TotalRetail.Culture = currency_ID;
			// Core charge and MParts retail always use the shop's default LCID, not the order's
			// currency.
			c1CoreCharge.Culture = mySettings.DefaultLCID;
			c1MPartsRetail.Culture = mySettings.DefaultLCID;
		}

		private void SetInfoWhenNewWOSet()
		{
			SetBoxes_ForCurrency();
			if (myOv.Is_Quote)
			{
				c1DeductStock.Enabled = false;
				cmdPull.Enabled = false;
				c1UnreqParts.Enabled = false;
			}
			else
			{
				c1DeductStock.Enabled = true;
				cmdPull.Enabled = true;
				c1UnreqParts.Enabled = true;
			}
			// Runs after the quote branch, so a shop setting can still disable deduction on a
			// non-quote order; it never re-enables it.
			if ((myOv.Is_RepairOrder && mySettings.RO_Parts_NoDeductFromAddEdit) ||
				(!myOv.Is_RepairOrder && mySettings.WO_Parts_NoDeductFromAddEdit))
			{
				c1DeductStock.Enabled = false;
			}
		}

		private void myOv_Loaded_NewWORO(long WO_Overview_ID)
		{
			SetInfoWhenNewWOSet();
		}


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
    }
}
