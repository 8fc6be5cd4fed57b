/*
 * The item commands of the main W/O screen that open screens of their own: Mark Items (the owner
 * authorization of every item, MarkItems), Upcoming Maintenance (the aircraft's maintenance coming
 * due added as items, UpcomingMaintenance) and Add Labor Kit (a labor kit's items for the aircraft put on the
 * item and new ones with their parts, outside repairs and tools, then its pricing set in LKit_Pricing); Item Notes (the notes of
 * the item shown, in the shared notes window, which follows the item picked); and before the invoice, the check of the outside
 * repairs done as repair orders here (OSRRO_Validation).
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
			cmdItemNotes.Click += delegate { ShowItemNotes(); };
		}

		private void ShowItemNotes()
		{
			if (!myEst.DidFindRecord)
				return;
			if (myFrm_ItemNotes == null)
			{
				myFrm_ItemNotes = new ObreRa.MultiUse.Notes();
				int[] wnd = RensaTra.Controls.WindowSettings.GetWindowSettings(mySettings.dbString, mySettings.strUserName, "WOItemNotes");
				myFrm_ItemNotes.SetWindowSettings(wnd[0], wnd[1]);
				myFrm_ItemNotes.MdiParent = this.MdiParent;
				myFrm_ItemNotes.Updated_Notes += new ObreRa.MultiUse.Notes_Update_Delegate(myFrm_ItemNotes_Updated);
				myFrm_ItemNotes.Closed_Notes += new ObreRa.MultiUse.Notes_ClosedScreen_Delegate(myFrm_ItemNotes_Closed);
				myFrm_ItemNotes.Set_WindowSettingsOnClose += new ObreRa.MultiUse.Notes_WindowSettingsOnClose(myFrm_ItemNotes_WindowSettingsOnClose);
				myFrm_ItemNotes.Show();
			}
			LoadItemNotes();
			myFrm_ItemNotes.Select();
		}

		/// <summary>The open notes window shows the item shown, locked as its page is (LoadItemToScreen: the item or order locked).</summary>
		private void LoadItemNotes()
		{
			if (myFrm_ItemNotes == null)
				return;
			myFrm_ItemNotes.Text = this.Text + " Item #" + myEst.ItemNumber + " Notes";
			myFrm_ItemNotes.Notes_Info = myEst.Item_Notes;
			myFrm_ItemNotes.LockInfo(!tbSummary.Enabled);
		}

		private void myFrm_ItemNotes_Updated(string Notes)
		{
			SetItem(delegate { myEst.Item_Notes = Notes; });
		}

		private void myFrm_ItemNotes_Closed()
		{
			myFrm_ItemNotes = null;
		}

		private void myFrm_ItemNotes_WindowSettingsOnClose(int Left, int Top)
		{
			RensaTra.Controls.WindowSettings.SetWindowSettings(mySettings.dbString, mySettings.strUserName, "WOItemNotes", Left, Top);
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
			DataTable tools = myEst.AddLaborKit(kitName);
			if (tools == null)
			{
				MessageBox.Show(this, "None of the items of labor kit \"" + kitName + "\" is for this aircraft.");
				return;
			}
			foreach (DataRow r in tools.Rows)
			{
				long tool = RensaTra.WO.Tools.AddingToolToWO.SelectToolToAdd(mySettings, myOv.LocationID, true, r["tool_name"].ToString());
				if (tool > 0)
					new EBisLib.Records.WO.Tools(mySettings.dbString, mySettings.strUserName).AddNew(tool, Convert.ToInt64(r["wo_estimate_id"]));
			}
			RensaTra.WO.Items.LKit_Pricing price = new RensaTra.WO.Items.LKit_Pricing(mySettings, myEst, myOv.LocationID, myOv.Default_CurrencyLCID, new RensaTra.Currency.LastCurrencySettings());
			price.ShowDialog(this);
			price.Dispose();
			RefreshItems();
			LoadItemToScreen();
		}

		/// <summary>
		/// With the location's option to check them, lists the order's outside repairs done as repair orders here whose R/O is
		/// open or bills another amount (OSRRO_Validation: a row double-clicked shows its outside repair); false when the user
		/// stops the invoice there.
		/// </summary>
		private bool CheckOSRRepairOrders()
		{
			LanraRel.Config.Options o = new LanraRel.Config.Options(mySettings.dbString, myOv.LocationID);
			o.LoadInfo();
			if (!o.WO_Invoice_CheckOSRROs)
				return true;
			DataSet ds = EBisLib.Records.WO.OutsideRepair.LinkedRepairOrders(mySettings.dbString, mySettings.strUserName, myOv.PrimaryKey);
			if (ds.Tables[0].Rows.Count == 0 && ds.Tables[1].Rows.Count == 0)
				return true;
			if (myOSR_Valid == null)
			{
				myOSR_Valid = new RensaTra.WO.OSR.OSRRO_Validation(mySettings);
				myOSR_Valid.GotoItemOSR += new GeneralDelegate_Long2(myOSR_Valid_GotoItemOSR);
				myOSR_Valid.Closed += delegate { myOSR_Valid = null; };
				myOSR_Valid.MdiParent = this.MdiParent;
				myOSR_Valid.Show();
			}
			myOSR_Valid.SetList(ds);
			myOSR_Valid.Select();
			return MessageBox.Show(this, "Some outside repairs of this " + myOv.Wording_WO_or_RO + " were done as repair orders that are still open or bill a different amount (see the list).\r\n\r\nPrint the invoice anyway?",
				"Outside Repairs and Repair Orders", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes;
		}

		private void myOSR_Valid_GotoItemOSR(long WO_Estimate_ID, long OSR_ID)
		{
			if (myEst.DidFindRecord && !ValidateItem())
				return;
			SaveItem();
			LoadItemList(WO_Estimate_ID);
			tabControl1.SelectedTab = tbOSR;
			int row = c1OSR.FindRow(OSR_ID.ToString(), 1, 0, false, true, false);
			if (row > 0) c1OSR.Row = row;
			this.Select();
		}
	}
}
