/*
 * The item commands of the main W/O screen that open screens of their own: Mark Items (the owner
 * authorization of every item, MarkItems), Upcoming Maintenance (the aircraft's maintenance coming
 * due added as items, UpcomingMaintenance) and Add Labor Kit (a labor kit's parts, outside repairs
 * and tools put on the item, then its pricing set in LKit_Pricing).
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RensaTra.WO
{
	public partial class MainWO : System.Windows.Forms.Form
	{
		private void WireEvents_Items()
		{
			cmdMarkItems.Click += delegate { MarkItems(); };
			cmdUpcoming.Click += delegate { AddUpcomingMaintenance(); };
			cmdAddLaborKit.Click += delegate { AddLaborKit(); };
		}

		private void MarkItems()
		{
			if (myEst.DidFindRecord && !ValidateItem())
				return;
			SaveItem();
			RensaTra.WO.Items.MarkItems frm = new RensaTra.WO.Items.MarkItems(mySettings, myOv);
			frm.ShowDialog(this);
			frm.Dispose();
			long id = myEst.PrimaryKey;
			myEst.Load(id);
			LoadItemList(id);
		}

		private void AddUpcomingMaintenance()
		{
			if (myEst.DidFindRecord && !ValidateItem())
				return;
			SaveItem();
			RensaTra.WO.Items.UpcomingMaintenance frm = new RensaTra.WO.Items.UpcomingMaintenance(mySettings, myEst, myOv.PrimaryKey, myOv.RegNumber, myOv.LocationID);
			frm.ShowDialog(this);
			frm.Dispose();
			LoadItemList(myEst.PrimaryKey);
		}

		private void AddLaborKit()
		{
			if (!myEst.DidFindRecord || !ValidateItem())
				return;
			SaveItem();
			RensaTra.Kits.OpenKit pick = new RensaTra.Kits.OpenKit(mySettings, RensaTra.Kits.KitType.Labor);
			string kitName = "";
			pick.Labor_Kit_Open += delegate(string KitName) { kitName = KitName; };
			pick.ShowDialog(this);
			pick.Dispose();
			if (kitName == "")
				return;
			foreach (DataRow r in myEst.AddLaborKit(kitName).Rows)
			{
				long tool = RensaTra.WO.Tools.AddingToolToWO.SelectToolToAdd(mySettings, myOv.LocationID, true, r["tool_name"].ToString());
				if (tool > 0)
					new EBisLib.Records.WO.Tools(mySettings.dbString, mySettings.strUserName).AddNew(tool, myEst.PrimaryKey);
			}
			RensaTra.WO.Items.LKit_Pricing price = new RensaTra.WO.Items.LKit_Pricing(mySettings, myEst, myOv.LocationID, myOv.Default_CurrencyLCID, new RensaTra.Currency.LastCurrencySettings());
			price.ShowDialog(this);
			price.Dispose();
			RefreshItems();
			LoadItemToScreen();
		}
	}
}
