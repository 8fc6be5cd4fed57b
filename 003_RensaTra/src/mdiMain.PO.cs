/*
 * Menu commands of purchase orders, counter sales, line services (fuel) and currencies, in the
 * pattern of mdiMain.SubForms.cs: one instance a screen, built on first use, MdiParent set, unhooked and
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
			// One currencies screen at a time, built on first use and brought forward on later
			// clicks.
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
			// The field is cleared before the default LCID is read again, so the next click builds
			// a new screen.
			if (myFrm_Currencies != null)
			{
				myFrm_Currencies.Closed -= new System.EventHandler(myFrm_Currencies_Closed);
				myFrm_Currencies = null;
				// the default currency saved there reaches the money boxes and printouts at once
				mySettings.DefaultLCID = LanraRel.Config.Currency_Default.GetDefault_LCID(mySettings.dbString);
			}
		}
		#endregion

		#region Currency Rates
		//--------------------------------------
		private void c1CurrencyRates_Click(object sender, ClickEventArgs e)
		{
			// No field holds this screen and no handlers are wired, so each click opens another
			// rates window.
			RensaTra.Currency.CurrencyRates frm = new RensaTra.Currency.CurrencyRates(mySettings);
			frm.MdiParent = this;
			frm.Show();
		}
		#endregion

		#region Fuel Sumping
		//--------------------------------------
		private void c1FuelSumping_Click(object sender, ClickEventArgs e)
		{
			// no field holds it: a dialog over the main window
			RensaTra.Fuel.Fuel_Sumping frm = new RensaTra.Fuel.Fuel_Sumping(mySettings);
			// The setup screen is refreshed by the sumping dialog only when it is open; the
			// handler lives on the dialog, which is disposed right after it closes.
			if (myFuel_Items != null)
			{
				frm.Refresh_ItemSetupScreen += new GeneralDelegate(myFuel_Items.RefreshList);
			}
			// The sumping dialog is modal over the main window; it is disposed here because
			// ShowDialog does not dispose it on close.
			frm.ShowDialog(this);
			frm.Dispose();
		}
		#endregion

		#region Line Services invoice
		//--------------------------------------
		private void c1LineServicesInvoice_Click(object sender, ClickEventArgs e)
		{
			// One line services start screen at a time; its three events lead to OpenFuelInvoice,
			// CreateFuelInvoice and ShowFuelList.
			if (myFuel_Open == null)
			{
				myFuel_Open = new RensaTra.Fuel.Fuel_Open(mySettings);
				myFuel_Open.Closed += new System.EventHandler(myFuel_Open_Closed);
				myFuel_Open.Open_Invoice += new RensaTra.Fuel.GeneralDelegate_Int(OpenFuelInvoice);
				myFuel_Open.Create_FuelInvoice += new RensaTra.Fuel.CreateFuelInvoice(CreateFuelInvoice);
				myFuel_Open.Load_FuelList += new RensaTra.Fuel.LoadFuelList(ShowFuelList);
				myFuel_Open.MdiParent = this;
			}
			myFuel_Open.Show();
			myFuel_Open.Select();
			myFuel_Open.Focus();
		}

		//--------------------------------------
		private void myFuel_Open_Closed(object sender, EventArgs e)
		{
			if (myFuel_Open != null)
			{
				// Each handler wired in c1LineServicesInvoice_Click is removed before the field is
				// cleared.
				myFuel_Open.Closed -= new System.EventHandler(myFuel_Open_Closed);
				myFuel_Open.Open_Invoice -= new RensaTra.Fuel.GeneralDelegate_Int(OpenFuelInvoice);
				myFuel_Open.Create_FuelInvoice -= new RensaTra.Fuel.CreateFuelInvoice(CreateFuelInvoice);
				myFuel_Open.Load_FuelList -= new RensaTra.Fuel.LoadFuelList(ShowFuelList);
				myFuel_Open = null;
			}
		}

		//--------------------------------------
		private void CreateFuelInvoice(long ID_RegNum, long ID_Customer)
		{
			// The new invoice is made for the current location and main company, and its id comes
			// back as a long.
			long id = EBisLib.Records.Fuel.Invoice.Overview.CreateInvoice(mySettings.dbString, mySettings.glb_LocNow, mySettings.MainCompany, ID_RegNum, ID_Customer);
			// The id is narrowed to int because OpenFuelInvoice, like the Open_Invoice event,
			// takes an int.
			OpenFuelInvoice((int)id);
		}

		//--------------------------------------
		private void OpenFuelInvoice(int InvoiceID)
		{
			// A single invoice screen serves every fuel invoice; it is built on first use.
			if (myFuel_Main == null)
			{
				myFuel_Main = new RensaTra.Fuel.Fuel_Main(mySettings);
				myFuel_Main.Closed += new System.EventHandler(myFuel_Main_Closed);
				myFuel_Main.MdiParent = this;
			}
			// LoadInvoice runs on each call, so an open screen switches to the requested invoice.
			myFuel_Main.LoadInvoice(InvoiceID);
			myFuel_Main.Show();
			myFuel_Main.Select();
			myFuel_Main.Focus();
		}

		//--------------------------------------
		private void myFuel_Main_Closed(object sender, EventArgs e)
		{
			if (myFuel_Main != null)
			{
				myFuel_Main.Closed -= new System.EventHandler(myFuel_Main_Closed);
				myFuel_Main = null;
			}
		}
		#endregion

		#region View Truck Info
		//--------------------------------------
		private void c1ViewTruckInfo_Click(object sender, ClickEventArgs e)
		{
			// One truck quantities screen at a time; FuelMoved refreshes it while it is open.
			if (myFuel_Qtys == null)
			{
				myFuel_Qtys = new RensaTra.Fuel.TruckQtys(mySettings);
				myFuel_Qtys.Closed += new System.EventHandler(myFuel_Qtys_Closed);
				myFuel_Qtys.MdiParent = this;
			}
			myFuel_Qtys.Show();
			myFuel_Qtys.Select();
			myFuel_Qtys.Focus();
		}

		//--------------------------------------
		private void myFuel_Qtys_Closed(object sender, EventArgs e)
		{
			if (myFuel_Qtys != null)
			{
				myFuel_Qtys.Closed -= new System.EventHandler(myFuel_Qtys_Closed);
				myFuel_Qtys = null;
			}
		}
		#endregion

		#region Line Service Totals
		//--------------------------------------
		private void c1LineTotals_Click(object sender, ClickEventArgs e)
		{
			// One totals screen at a time, built on first use and cleared by its Closed handler.
			if (myFuel_Totals == null)
			{
				myFuel_Totals = new RensaTra.Fuel.Totals(mySettings);
				myFuel_Totals.Closed += new System.EventHandler(myFuel_Totals_Closed);
				myFuel_Totals.MdiParent = this;
			}
			myFuel_Totals.Show();
			myFuel_Totals.Select();
			myFuel_Totals.Focus();
		}

		//--------------------------------------
		private void myFuel_Totals_Closed(object sender, EventArgs e)
		{
			if (myFuel_Totals != null)
			{
				myFuel_Totals.Closed -= new System.EventHandler(myFuel_Totals_Closed);
				myFuel_Totals = null;
			}
		}
		#endregion

		#region Update Fuel Retails
		//--------------------------------------
		private void c1UpdateFuelRetails_Click(object sender, ClickEventArgs e)
		{
			// one change a gallon for every fuel item of the location
			double[] reply = ObreRa.MultiUse.EnterName.ShowScreen_Number("Update Fuel Retails", "Change each fuel retail by (per gallon)", "0", true, "&Update", false);
			// reply[0] of -1 is the cancelled case and reply[1] is the amount entered; for
			// example, 0.10 raises every fuel retail by 0.10 a gallon and -0.05 lowers it, while 0
			// changes nothing and skips the update.
			if (reply[0] != -1 && reply[1] != 0)
			{
				// Only the items of the current location are changed; n is the count that
				// UpdateFuelRetails returns, shown to the user.
				int n = EBisLib.Records.Fuel.Items.UpdateFuelRetails(mySettings.dbString, mySettings.glb_LocNow, reply[1]);
				MessageBox.Show(this, n.ToString() + " fuel retail(s) updated.", "Update Fuel Retails");
				// An open setup screen is refreshed so that it shows the new retails.
				if (myFuel_Items != null)
				{
					myFuel_Items.RefreshList();
				}
			}
		}
		#endregion

		#region Move Fuel
		//--------------------------------------
		private void c1MoveFuel_Click(object sender, ClickEventArgs e)
		{
			RensaTra.Fuel.Fuel_Move frm = new RensaTra.Fuel.Fuel_Move(mySettings);
			// The handler is added before the modal dialog opens and removed after it returns, so
			// the move dialog never outlives its subscription.
			frm.Transferred += new RensaTra.Fuel.Successful_FuelTranfer(FuelMoved);
			frm.ShowDialog(this);
			frm.Transferred -= new RensaTra.Fuel.Successful_FuelTranfer(FuelMoved);
			frm.Dispose();
		}

		//--------------------------------------
		private void FuelMoved(int FromItemID, int ToItemID)
		{
			// A transfer changes quantities, so whichever of the two fuel screens is open is
			// refreshed.
			if (myFuel_Items != null)
			{
				myFuel_Items.RefreshList();
			}
			if (myFuel_Qtys != null)
			{
				myFuel_Qtys.RefreshList();
			}
		}
		#endregion

		#region Line Services Setup
		//--------------------------------------
		private void c1LineServices_Click(object sender, ClickEventArgs e)
		{
			// One setup screen at a time; the sumping dialog, the retail update and FuelMoved all
			// refresh it while this field is set.
			if (myFuel_Items == null)
			{
				myFuel_Items = new RensaTra.Fuel.Fuel_Items(mySettings);
				myFuel_Items.Closed += new System.EventHandler(myFuel_Items_Closed);
				myFuel_Items.MdiParent = this;
			}
			myFuel_Items.Show();
			myFuel_Items.Select();
			myFuel_Items.Focus();
		}

		//--------------------------------------
		private void myFuel_Items_Closed(object sender, EventArgs e)
		{
			if (myFuel_Items != null)
			{
				myFuel_Items.Closed -= new System.EventHandler(myFuel_Items_Closed);
				myFuel_Items = null;
			}
		}
		#endregion

		#region Purchase orders
		//--------------------------------------
		private void c1Create_PartsPO_Click(object sender, ClickEventArgs e)
		{
			// false creates a parts P/O; the service command below passes true.
			CreatePO(false);
		}

		//--------------------------------------
		private void c1Create_ServicePO_Click(object sender, ClickEventArgs e)
		{
			CreatePO(true);
		}

		//--------------------------------------
		/// <summary>A new P/O for the vendor the user picks, opened on its screen.</summary>
		private void CreatePO(bool IsService)
		{
			string vendor = RensaTra.MultiUse.SelectVendor.ShowScreen(mySettings, true);
			// An empty vendor means the user cancelled, and no P/O is created.
			if (vendor == "")
			{
				return;
			}
			long id = EBisLib.Records.PO.PO_Overview.CreateNew(mySettings.dbString, mySettings.strUserName, mySettings.glb_LocNow, mySettings.MainCompany, vendor, IsService, "");
			// The new P/O opens on the parts or the service screen, according to IsService.
			OpenPO(id, IsService);
		}

		//--------------------------------------
		/// <summary>Go to P/O: the purchase orders' start screen.</summary>
		private void c1PurchaseOrders_Click(object sender, ClickEventArgs e)
		{
			// One start screen at a time; its events lead to OpenPO, CreatePO and ShowPOList.
			if (myFrm_POLoad == null)
			{
				myFrm_POLoad = new RensaTra.PO.POLoad(mySettings);
				myFrm_POLoad.Closed += new System.EventHandler(myFrm_POLoad_Closed);
				myFrm_POLoad.Load_PurchaseOrderNumber += new RensaTra.PO.LoadPurchaseOrderNumber(OpenPO);
				myFrm_POLoad.Load_CreatePOScreen += new RensaTra.PO.LoadCreatePOScreen(CreatePO);
				myFrm_POLoad.Load_List += new RensaTra.PO.LoadList(ShowPOList);
				myFrm_POLoad.MdiParent = this;
			}
			myFrm_POLoad.Show();
			myFrm_POLoad.Select();
			myFrm_POLoad.Focus();
		}

		//--------------------------------------
		private void myFrm_POLoad_Closed(object sender, EventArgs e)
		{
			if (myFrm_POLoad != null)
			{
				myFrm_POLoad.Closed -= new System.EventHandler(myFrm_POLoad_Closed);
				myFrm_POLoad.Load_PurchaseOrderNumber -= new RensaTra.PO.LoadPurchaseOrderNumber(OpenPO);
				myFrm_POLoad.Load_CreatePOScreen -= new RensaTra.PO.LoadCreatePOScreen(CreatePO);
				myFrm_POLoad.Load_List -= new RensaTra.PO.LoadList(ShowPOList);
				myFrm_POLoad = null;
			}
		}

		//--------------------------------------
		/// <summary>The list of P/Os of a kind (the vendor, part or tracking number typed on the start screen for those).</summary>
		private void ShowPOList(RensaTra.PO.POListingTypes listType)
		{
			// A single list screen serves every listing type.
			if (myFrm_POList == null)
			{
				myFrm_POList = new RensaTra.PO.POList(mySettings);
				myFrm_POList.Closed += new System.EventHandler(myFrm_POList_Closed);
				myFrm_POList.Load_PurchaseOrderNumber += new RensaTra.PO.LoadPurchaseOrderNumber(OpenPO);
				myFrm_POList.MdiParent = this;
			}
			// The filter text comes from the start screen while it is open; otherwise the list
			// loads with an empty filter.
			myFrm_POList.LoadList(listType, myFrm_POLoad != null ? myFrm_POLoad.FilterText : "");
			myFrm_POList.Show();
			myFrm_POList.Select();
			myFrm_POList.Focus();
		}

		//--------------------------------------
		private void myFrm_POList_Closed(object sender, EventArgs e)
		{
			if (myFrm_POList != null)
			{
				myFrm_POList.Closed -= new System.EventHandler(myFrm_POList_Closed);
				myFrm_POList.Load_PurchaseOrderNumber -= new RensaTra.PO.LoadPurchaseOrderNumber(OpenPO);
				myFrm_POList = null;
			}
		}

		//--------------------------------------
		/// <summary>Opens P/O ID on the screen of its kind.</summary>
		private void OpenPO(long ID)
		{
			// The record is loaded only to learn whether it is a service P/O, so that it opens on
			// the screen of its kind.
			EBisLib.Records.PO.PO_Overview ov = new EBisLib.Records.PO.PO_Overview(mySettings.dbString, mySettings.strUserName);
			ov.Load(ID);
			OpenPO(ID, ov.IsService);
		}

		//--------------------------------------
		/// <summary>Shows P/O ID on the parts or the service P/O screen (one of each, built on first use).</summary>
		public void OpenPO(long ID, bool IsService)
		{
			// Parts and service P/Os have one screen each, so one of each kind can be open at the
			// same time.
			RensaTra.PO.POMainScreen frm = IsService ? myFrm_PO_Serv : myFrm_PO_Parts;
			if (frm == null)
			{
				frm = new RensaTra.PO.POMainScreen(mySettings, myDCG_Parts, IsService);
				frm.Closed += new System.EventHandler(myFrm_PO_Closed);
				frm.Load_Vendor += new RensaTra.PO.LoadVendor(PO_LoadVendor);
				frm.Changed_Status += new RensaTra.PO.ChangedStatus(PO_ChangedStatus);
				frm.Refresh_OTCInvoicePartsList += new GeneralDelegate(PO_RefreshOTCInvoicePartsList);
				frm.WOParts_SaveIfOpen += new GeneralDelegate(WOPartScreen_SaveIfOpen);
				frm.WOParts_RefreshIfOpen += new GeneralDelegate(WOPartScreen_RefreshIfOpen);
				frm.Refresh_PartsOnWO += new RensaTra.PO.RefreshPartsOnWO(PO_RefreshPartsOnWO);
				frm.MdiParent = this;
				// The new screen is stored in the field of its kind, so the next P/O of that kind
				// reuses it.
				if (IsService)
				{
					myFrm_PO_Serv = frm;
				}
				else
				{
					myFrm_PO_Parts = frm;
				}
			}
			// LoadPO runs on each call, so an open screen switches to the requested P/O.
			frm.LoadPO(ID);
			frm.Show();
			frm.Select();
			frm.Focus();
		}

		//--------------------------------------
		private void PO_LoadVendor(string VendorName)
		{
			// Calling the vendor menu handler with null arguments opens the vendors screen or
			// brings it forward; the vendor id is then looked up by name and loaded.
			c1Vendors_Click(null, null);
			myFrm_Vendors.LoadVendor(EBisLib.Records.Vendors.Vendor.GetVendorID(mySettings.dbString, VendorName));
		}

		//--------------------------------------
		private void PO_ChangedStatus(bool IsServicePO, string OldStatus, string NewStatus)
		{
			// Any status change on either kind of P/O refreshes the list while it is open.
			if (myFrm_POList != null)
			{
				myFrm_POList.RefreshList();
			}
		}

		//--------------------------------------
		/// <summary>Parts received on the P/O: the open OTC invoice lists its lines anew (a line waiting for the part ships it).</summary>
		private void PO_RefreshOTCInvoicePartsList()
		{
			if (frmOTC_Invoice != null)
			{
				frmOTC_Invoice.LoadPartsList();
			}
		}

		//--------------------------------------
		/// <summary>Parts received on the P/O for a W/O: the W/O, when it is the one open, lists its parts anew.</summary>
		private void PO_RefreshPartsOnWO(long WO_Overview_ID)
		{
			// Nothing is reloaded unless the work order screen is open and showing that same
			// overview id.
			if (myWO_Main != null && myWO_Main.WO_Overview_ID == WO_Overview_ID)
			{
				myWO_Main.LoadItemLists();
			}
		}

		//--------------------------------------
		private void myFrm_PO_Closed(object sender, EventArgs e)
		{
			// One handler serves both P/O screens; after its seven handlers are removed, the
			// sender is compared with each field and only the matching field is cleared.
			RensaTra.PO.POMainScreen frm = (RensaTra.PO.POMainScreen)sender;
			frm.Closed -= new System.EventHandler(myFrm_PO_Closed);
			frm.Load_Vendor -= new RensaTra.PO.LoadVendor(PO_LoadVendor);
			frm.Changed_Status -= new RensaTra.PO.ChangedStatus(PO_ChangedStatus);
			frm.Refresh_OTCInvoicePartsList -= new GeneralDelegate(PO_RefreshOTCInvoicePartsList);
			frm.WOParts_SaveIfOpen -= new GeneralDelegate(WOPartScreen_SaveIfOpen);
			frm.WOParts_RefreshIfOpen -= new GeneralDelegate(WOPartScreen_RefreshIfOpen);
			frm.Refresh_PartsOnWO -= new RensaTra.PO.RefreshPartsOnWO(PO_RefreshPartsOnWO);
			if (frm == myFrm_PO_Parts)
			{
				myFrm_PO_Parts = null;
			}
			if (frm == myFrm_PO_Serv)
			{
				myFrm_PO_Serv = null;
			}
		}
		#endregion

		#region Discount Codes
		//--------------------------------------
		private void c1DiscountCodes_Click(object sender, ClickEventArgs e)
		{
			// the levels are kept a supplier
			string supplier = ObreRa.MultiUse.EnterName.ShowScreen("Discount Code Levels", "Supplier").Trim();
			// An empty or blank supplier opens nothing; otherwise a new, untracked window opens on
			// each request, so levels for several suppliers can be open at once.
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
