/*
 * The part screen of a work order item: shows one part of the item at a time (the toolbar steps
 * through the item's parts), adds a part from the master parts (its alert notes shown), takes it out of stock, and writes
 * each edit into the part record (myPart), which is saved when another part is shown, when the
 * screen closes or when the order screen asks for it. Changes to the parts list are told to the
 * order screen through Refresh_PartsList.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RensaTra.WO.Parts
{
	public partial class EditPart : System.Windows.Forms.Form
	{
		/// <summary>A part was added, removed or saved, so the order screen reloads its parts list.</summary>
		public event RefreshPartsList Refresh_PartsList;
		/// <summary>
		/// Raised with the part number when the master-part command or the core button is used, and
		/// only when the part number is not empty.
		/// </summary>
		public event RensaTra.WO.GotoMasterPart Goto_MasterPart;

		private Settings mySettings;
		private EBisLib.Records.WO.Overview myOv;
		/// <summary>
		/// The part record that is shown. Every edit on the screen is written into it through
		/// SetField, and it is saved by SavePart; loading it raises Loaded_Record, which redraws
		/// the screen.
		/// </summary>
		private EBisLib.Records.WO.Parts myPart;
		/// <summary>
		/// The work order item the parts belong to. It stays 0 until LoadItem is called, and while
		/// it is 0 adding a part does nothing and the New Part command is disabled.
		/// </summary>
		private long lngEstID;
		/// <summary>
		/// The part IDs of the current item, read from column 0 in the order the query returns
		/// them. Navigate steps through this table. It is re-read after a part is added, a kit is
		/// expanded or the item is loaded, so navigation includes new parts.
		/// </summary>
		private DataTable dtIDs = new DataTable();
		private int currency_ID;
		/// <summary>
		/// Set while controls are filled from the record. SetField then ignores the change events
		/// that this filling raises, so loading never marks the part as edited or writes values
		/// back.
		/// </summary>
		private bool mflgLoading;

		public EditPart(Settings settings, EBisLib.Records.WO.Overview ov)
		{
			InitializeComponent();
			mySettings = settings;
			myOv = ov;
			// Starts from the order's default currency. An override is used only when it is not
			// empty and its lookup gives a non-zero ID, so an override that is not found keeps the
			// default.
			currency_ID = myOv.Default_CurrencyLCID;
			if (myOv.Currency_Override != "")
			{
				int lcid = LanraRel.Config.Currency.GetCurrencyID_FromCurrencyName(mySettings.dbString, myOv.Currency_Override);
				if (lcid != 0) currency_ID = lcid;
			}
			myPart = new EBisLib.Records.WO.Parts(mySettings.dbString, mySettings.strUserName);
			// Every Load of myPart redraws the screen through LoadInfoToScreen, so callers only
			// load and never fill controls themselves.
			myPart.Loaded_Record += new EBisLib.Records.LoadedRecord(LoadInfoToScreen);
			// Unsubscribed again in EditPart_Closed, so the shared overview object does not go on
			// calling into a closed form.
			myOv.Loaded_NewWORO += new CalvaTia.Records.GeneralDelegate_Long(myOv_Loaded_NewWORO);
			inspectionInfo1.Initialize(mySettings.dbString, mySettings.strUserName, myOv.LocationID);
			inspectionInfo1.Updated_DateReceived += delegate(string v) { SetField(delegate { myPart.Inspect_Date = v; }); };
			inspectionInfo1.Updated_Vendor += delegate(string v) { SetField(delegate { myPart.Inspect_Vendor = v; }); };
			inspectionInfo1.Updated_Invoice += delegate(string v) { SetField(delegate { myPart.Inspect_Invoice = v; }); };
			inspectionInfo1.Updated_PurchaseOrder += delegate(string v) { SetField(delegate { myPart.Inspect_PO = v; }); };
			inspectionInfo1.Updated_Lot += delegate(string v) { SetField(delegate { myPart.Inspect_Lot = v; }); };
			inspectionInfo1.Updated_ShelfLife += delegate(string v) { SetField(delegate { myPart.Inspect_ShelfLife = v; }); };
			inspectionInfo1.Updated_Initials += delegate(string v) { SetField(delegate { myPart.Inspect_Initials = v; }); };
			// The inspection control reports approval as text, and any non-empty value counts as
			// approved.
			inspectionInfo1.Updated_Approved += delegate(string v) { SetField(delegate { myPart.Inspect_Approved = v != ""; }); };
			cmbRequestStatus.Items.AddRange(new object[] { "Requested", "Ordered", "Received", "Issued" });
			SetInfoWhenNewWOSet();
		}

		#region Loading
		/// <summary>Shows the parts of the item; PartID picks the part shown (0: the first one).</summary>
		public void LoadItem(long WO_Estimate_ID, long PartID)
		{
			// Saves the part now shown before switching, so that edits are not lost when another
			// item is loaded.
			SavePart();
			lngEstID = WO_Estimate_ID;
			dtIDs = EBisLib.Records.WO.Parts.ListIDsForItem(mySettings.dbString, lngEstID);
			// A PartID of 0 picks the first part of the item. With no parts, PartID stays 0 and
			// Load(0) is called, and DidFindRecord then decides which controls are enabled.
			if (PartID == 0 && dtIDs.Rows.Count > 0)
				PartID = Convert.ToInt64(dtIDs.Rows[0][0]);
			txtItemNum.Text = EBisLib.Records.WO.Estimate.GetItemNumber(mySettings.dbString, lngEstID).ToString();
			if (PartID > 0)
				myPart.Load(PartID);
			else
			{
				myPart.Load(0);
			}
		}

		public void SavePart()
		{
			try
			{
				// Errors are shown with code "5400" and not thrown. A failed save therefore does
				// not stop callers such as Navigate, which still go on to load another part.
				myPart.SaveInfo();
			}
			catch (Exception ex)
			{
				RensaTra.Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "5400", ex.StackTrace);
			}
		}

		/// <summary>Shows the part again as it is stored.</summary>
		public void RefreshPart()
		{
			// Only a stored part (key above 0) is reloaded. Reloading drops any edits that were
			// not saved.
			if (myPart.PrimaryKey > 0)
				myPart.Load(myPart.PrimaryKey);
		}

		private void LoadInfoToScreen()
		{
			// Every control below is filled with the flag set, and it is cleared only at the end,
			// so no change event counts as an edit.
			mflgLoading = true;
			bool found = myPart.DidFindRecord;
			txtPartNumber.Text = myPart.PartNumber;
			txtDescrip.Text = myPart.Description;
			c1QtyNeed.Value = myPart.QtyNeeded;
			c1QtyUsed.Value = myPart.QtyUsed;
			c1Cost.Value = myPart.Cost;
			c1Retail.Value = myPart.RetailPrice;
			chkDiscount.Checked = myPart.Discount_Use;
			c1Discount.Value = myPart.Discount;
			c1ShipIn.Value = myPart.ShipIn;
			c1ShipOut.Value = myPart.ShipOut;
			c1TotalRetail.Value = myPart.TotalRetail;
			chkTaxable.Checked = myPart.Taxable;
			chkIsLoaner.Checked = myPart.IsLoaner;
			chkUseKitPrice.Checked = myPart.Kit_UseKitPrice;
			chkUseKitPrice.Visible = myPart.IsKit;
			cmdExpandKit.Visible = myPart.IsKit;
			txtCondition.Text = myPart.Condition;
			txtSerial_New.Text = myPart.SerialNumber_New;
			txtSerial_Old.Text = myPart.SerialNumber_Old;
			cmbRequestStatus.Text = myPart.RequestStatus;
			// An empty date string is shown as an empty date box (DBNull) and not as a date.
			if (myPart.Date_Needed == "") c1DateNeeded.Value = DBNull.Value; else c1DateNeeded.Value = myPart.Date_Needed;
			lblPullInfo.Text = myPart.Pull_Info;
			lblAddedBy.Text = found ? "Added By: " + myPart.Added_By + " " + myPart.Added_Date : "";
			lblRejectedWarrPart.Visible = myPart.Warranty_Rejected;
			lblOriginalPN.Text = "";

			// Master part data for this location. When there is no row, the manufacturer number,
			// location and superseded boxes are blank and the prices show 0.
			DataTable mp = EBisLib.Records.WO.Parts.MasterPartInfo(mySettings.dbString, myOv.LocationID, myPart.PartNumber);
			// Warns that a stored, non-kit part is missing from the master parts.
			lblPartInMParts.Visible = found && !myPart.IsKit && mp.Rows.Count == 0;
			txtManNum.Text = mp.Rows.Count > 0 ? mp.Rows[0]["manuf_number"].ToString() : "";
			c1MPartsRetail.Value = mp.Rows.Count > 0 ? mp.Rows[0]["general_retail"] : (object)0;
			c1CoreCharge.Value = mp.Rows.Count > 0 ? mp.Rows[0]["core_charge"] : (object)0;
			txtLocation.Text = mp.Rows.Count > 0 ? mp.Rows[0]["general_location"].ToString() : "";
			txtSuperseded.Text = mp.Rows.Count > 0 ? mp.Rows[0]["superseded_by"].ToString() : "";
			// The superseded command is offered only when the master part names a replacement.
			cmdUseSuperseded.Enabled = txtSuperseded.Text != "";
			txtQtyStock.Text = EBisLib.Records.WO.Parts.QtyInStock(mySettings.dbString, myOv.LocationID, myPart.PartNumber, myOv.PrimaryCustomer, myOv.RegNumber).ToString();
			c1POsForPart.DataSource = EBisLib.Records.WO.Parts.ListOpenPOsForPart(mySettings.dbString, myOv.LocationID, myPart.PartNumber);

			inspectionInfo1.DateReceived = myPart.Inspect_Date;
			inspectionInfo1.Vendor = myPart.Inspect_Vendor;
			inspectionInfo1.Invoice = myPart.Inspect_Invoice;
			inspectionInfo1.PurchaseOrder = myPart.Inspect_PO;
			inspectionInfo1.Lot = myPart.Inspect_Lot;
			inspectionInfo1.ShelfLife = myPart.Inspect_ShelfLife;
			inspectionInfo1.Initials = myPart.Inspect_Initials;
			inspectionInfo1.LoadInfoToScreen();

			// The part is read-only when the order is locked, the user cannot edit it, or the item
			// itself should be locked. Any one of these disables editing, adding, deleting and
			// stock deduction.
			bool locked = myOv.Get_IsWOLocked || !myOv.CanEdit || EBisLib.Records.WO.Estimate.ShouldItemBeLocked(mySettings.dbString, lngEstID);
			tabControl1.Enabled = found && !locked;
			c1NewPart.Enabled = lngEstID > 0 && !locked;
			c1DeletePart.Enabled = found && !locked;
			// Stock cannot be taken for a quote, even when the part is otherwise editable.
			c1DeductStock.Enabled = found && !locked && !myOv.Is_Quote;
			// The title carries the part number only for a found part, followed by the order's
			// abbreviation, its number and the item number from txtItemNum.
			this.Text = "Part" + (found ? " - " + myPart.PartNumber : "") + " (" + myOv.Wording_WO_or_RO_Abbrev + ": " + myOv.WorkOrderNumber + ", Item #" + txtItemNum.Text + ")";
			// Clearing the dirty mark lets EditPart_Activated reload the part again later.
			status_isDirty.Text = "";
			mflgLoading = false;
		}

		private void SetField(MethodInvoker Write)
		{
			// Ignores change events raised while loading and edits when no part record is found,
			// so an empty screen never writes to the record.
			if (mflgLoading || !myPart.DidFindRecord)
				return;
			try
			{
				Write();
				// The dirty mark stops EditPart_Activated from reloading and overwriting unsaved
				// edits.
				status_isDirty.Text = "Edited";
				// TotalRetail is derived by the record from the edited fields, so it is shown
				// again after each edit, with the flag set so this display update is not treated
				// as another edit.
				mflgLoading = true;
				c1TotalRetail.Value = myPart.TotalRetail;
				mflgLoading = false;
			}
			catch (Exception ex)
			{
				// If the record rejects a value, the flag is reset, the message is shown and the
				// part is reloaded, so the screen shows the stored values again and not the
				// rejected one.
				mflgLoading = false;
				MessageBox.Show(this, ex.Message);
				RefreshPart();
			}
		}

		/// <summary>
		/// An empty numeric box (null or DBNull) counts as 0, so clearing a box writes 0 into the
		/// record.
		/// </summary>
		private static double Num(C1.Win.C1Input.C1NumericEdit box)
		{
			return box.ValueIsDbNull || box.Value == null ? 0 : Convert.ToDouble(box.Value);
		}
		#endregion

		#region Form
		private void EditPart_Load(object sender, EventArgs e)
		{
			int[] wnd = RensaTra.Controls.WindowSettings.GetWindowSettings(mySettings.dbString, mySettings.strUserName, this.Name);
			// A saved position of (0, 0) counts as none saved, and the form keeps its default
			// position.
			if (wnd != null && (wnd[0] != 0 || wnd[1] != 0))
			{
				this.Left = wnd[0];
				this.Top = wnd[1];
			}
		}

		private void EditPart_Closed(object sender, EventArgs e)
		{
			// Closing saves the part, stores the window position and tells the order screen to
			// reload its parts, so Escape or the close box never loses edits.
			SavePart();
			RensaTra.Controls.WindowSettings.SetWindowSettings(mySettings.dbString, mySettings.strUserName, this.Name, this.Left, this.Top);
			myOv.Loaded_NewWORO -= new CalvaTia.Records.GeneralDelegate_Long(myOv_Loaded_NewWORO);
			if (Refresh_PartsList != null) Refresh_PartsList();
			// Runs last because the record was saved just above.
			myPart.DisposeEverything();
		}

		private void EditPart_Activated(object sender, EventArgs e)
		{
			// Stock and purchase orders may have changed on other screens meanwhile.
			if (myPart.DidFindRecord && status_isDirty.Text == "")
				RefreshPart();
		}

		private void EditPart_Enter(object sender, EventArgs e)
		{
			this.Cursor = Cursors.Default;
		}

		private void EditPart_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Character 27 is Escape, which closes the form, and EditPart_Closed then saves the
			// part.
			if (e.KeyChar == (char)27)
			{
				e.Handled = true;
				this.Close();
			}
		}
		#endregion

		#region Navigation and commands
		private void Navigate(int Direction)
		{
			if (dtIDs.Rows.Count == 0)
				return;
			// The index of the part now shown. It stays -1 if that part is not in dtIDs.
			int at = -1;
			for (int i = 0; i < dtIDs.Rows.Count; i++)
				if (Convert.ToInt64(dtIDs.Rows[i][0]) == myPart.PrimaryKey) at = i;
			// Example with 3 parts and the second one shown (at = 1): Next gives 2, Previous gives
			// 0, First gives 0 and Last gives 2. With at = -1, Next gives 0 and Previous gives -2.
			int to = Direction == (int)EBisLib.NavigationDirection.First ? 0 : Direction == (int)EBisLib.NavigationDirection.Last ? dtIDs.Rows.Count - 1 : at + (Direction == (int)EBisLib.NavigationDirection.Previous ? -1 : 1);
			// Moves that fall outside the list, or that stay on the same part, do nothing, so
			// there is no needless save or reload. For example, Next on the last part gives 3,
			// which is not below a count of 3.
			if (to < 0 || to >= dtIDs.Rows.Count || to == at)
				return;
			SavePart();
			myPart.Load(Convert.ToInt64(dtIDs.Rows[to][0]));
		}

		private void c1GotoFirst_Click(object sender, C1.Win.C1Command.ClickEventArgs e) { Navigate((int)EBisLib.NavigationDirection.First); }
		private void c1GotoPrevious_Click(object sender, C1.Win.C1Command.ClickEventArgs e) { Navigate((int)EBisLib.NavigationDirection.Previous); }
		private void c1GotoNext_Click(object sender, C1.Win.C1Command.ClickEventArgs e) { Navigate((int)EBisLib.NavigationDirection.Next); }
		private void c1GotoLast_Click(object sender, C1.Win.C1Command.ClickEventArgs e) { Navigate((int)EBisLib.NavigationDirection.Last); }

		private void c1NewPart_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
		{
			AddNewPart();
		}

		/// <summary>Adds a part from the master parts (or typed, for a part not in them) to the item.</summary>
		public void AddNewPart()
		{
			// A part can only be added once an item has been loaded.
			if (lngEstID <= 0)
				return;
			string pn = ObreRa.MultiUse.EnterName_FromDropDown.ShowScreen("Add Part to Item #" + txtItemNum.Text, "Part Number", "", false,
				EBisLib.Records.WO.Parts.ListMasterParts(mySettings.dbString), false, new int[] { 120, 240 }, false);
			// An empty entry means the dialog was cancelled.
			if (pn == "")
				return;
			// The current part is saved before AddNew puts a new part on the item.
			SavePart();
			long id = myPart.AddNew(lngEstID, pn, "", 1);
			// Re-lists the IDs so that navigation includes the new part.
			dtIDs = EBisLib.Records.WO.Parts.ListIDsForItem(mySettings.dbString, lngEstID);
			if (Refresh_PartsList != null) Refresh_PartsList();
			ShowAlertNotes(pn);
			// Puts the focus on the quantity needed, the first value usually set for a new part.
			c1QtyNeed.Select();
		}

		/// <summary>Shows the master part's alert notes (Notes tab) when it has any, as the part is put on the item.</summary>
		private void ShowAlertNotes(string PartNumber)
		{
			string notes = EBisLib.Records.MasterParts.General.GetAlertNotes(mySettings.dbString, PartNumber);
			if (notes != "")
				MessageBox.Show(this, notes, "Alert Notes - " + PartNumber, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
		}

		private void c1GotoMPart_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
		{
			if (myPart.PartNumber != "" && Goto_MasterPart != null)
				Goto_MasterPart(myPart.PartNumber);
		}

		/// <summary>
		/// Takes what is still needed of the part out of the location's stock: a serialized part one piece a serial
		/// picked (Serials), a part with less in stock than needed as DeductOptions says (all of it, or what is in
		/// stock with the rest left needed).
		/// </summary>
		private void c1DeductStock_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
		{
			if (!myPart.DidFindRecord)
				return;
			// Only what is still needed is taken. For example, needed 5 and used 2 gives 3.
			double qty = myPart.QtyNeeded - myPart.QtyUsed;
			if (qty <= 0)
			{
				MessageBox.Show(this, "The quantity needed of this part is already used.");
				return;
			}
			// A serialized part in this location's stock is taken piece by piece through the
			// serial picker, and any other part by quantity.
			if (EBisLib.Records.MasterParts.StockInfo.GetFullStockInfo(mySettings.dbString, myOv.LocationID, false, false, myPart.PartNumber, false, false, "", "").IsSerializedPart)
			{
				// One serial dialog is shown for each piece still needed. A blank serial ends the
				// loop early, so a short run leaves the rest needed.
				for (; qty > 0; qty--)
				{
					RensaTra.MultiUse.Stock.ReturnSerialInfo sn = RensaTra.MultiUse.Stock.Serials.ShowScreen(mySettings, myPart.PartNumber, myOv.LocationID, myOv.PrimaryCustomer, myOv.RegNumber);
					if (sn.SerialNumber == "")
						break;
					myPart.KeepStockPiece(sn.id);
					EBisLib.Records.MasterParts.Stock_SN.DeleteSerial(mySettings.dbString, sn.id);
					// Picked serials are joined with ", ". For example, "A1" and then "B2" gives
					// "A1, B2".
					myPart.SerialNumber_New = myPart.SerialNumber_New == "" ? sn.SerialNumber : myPart.SerialNumber_New + ", " + sn.SerialNumber;
					// A piece owned by a customer records that customer on the part. A blank owner
					// or "Stock" leaves StockCustomer unchanged.
					if (sn.CustomerID != "" && sn.CustomerID != "Stock") myPart.StockCustomer = sn.CustomerID;
					myPart.QtyUsed = myPart.QtyUsed + 1;
					EBisLib.Records.MasterParts.Usage.AddUsage(mySettings.dbString, myOv.LocationID, myPart.PartNumber, 1, mySettings.strUserName, myOv.Wording_WO_or_RO_Abbrev + " " + myOv.WorkOrderNumber);
					myPart.Pull_StockQty = myPart.Pull_StockQty + 1;
				}
			}
			else
			{
				double inStock = EBisLib.Records.WO.Parts.QtyInStock(mySettings.dbString, myOv.LocationID, myPart.PartNumber, myOv.PrimaryCustomer, myOv.RegNumber);
				// When stock is short, the user picks one of the DeductOptions. Cancel leaves the
				// part and the stock unchanged.
				if (inStock < qty)
				{
					RensaTra.MultiUse.Stock.DeductingOptions opt = RensaTra.MultiUse.Stock.DeductOptions.ShowScreen();
					if (opt == RensaTra.MultiUse.Stock.DeductingOptions.Cancel)
						return;
					// the quantity not in stock is used all the same, or stays needed (back ordered)
					if (opt == RensaTra.MultiUse.Stock.DeductingOptions.ProcessAllQty)
						myPart.QtyUsed = myPart.QtyUsed + qty - Math.Max(inStock, 0);
					// From here on, only what is actually in stock is deducted. With the other
					// option, the missing quantity simply stays needed.
					qty = Math.Max(inStock, 0);
				}
				// Usage is logged only when DeductFromStock reports success, and never for a
				// quantity of 0.
				if (qty > 0 && myPart.DeductFromStock(myOv.LocationID, qty, myOv.PrimaryCustomer, myOv.RegNumber))
					EBisLib.Records.MasterParts.Usage.AddUsage(mySettings.dbString, myOv.LocationID, myPart.PartNumber, qty, mySettings.strUserName, myOv.Wording_WO_or_RO_Abbrev + " " + myOv.WorkOrderNumber);
			}
			// A part that is still short is saved and shown again without changing its request
			// status.
			if (myPart.QtyUsed < myPart.QtyNeeded)
			{
				SavePart();
				RefreshPart();
				if (Refresh_PartsList != null) Refresh_PartsList();
				return;
			}
			// Marked "Issued" only once the quantity used has reached the quantity needed.
			myPart.RequestStatus = "Issued";
			SavePart();
			RefreshPart();
			if (Refresh_PartsList != null) Refresh_PartsList();
		}

		/// <summary>
		/// Orders what is still needed of the part from the vendor picked (SelectVendor): onto the vendor's open parts P/O
		/// (a new one when there is none) for this order's item, where receiving it issues it to the part; the part is "Ordered".
		/// </summary>
		private void c1UnreqParts_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
		{
			if (!myPart.DidFindRecord)
				return;
			// Orders only what is still needed. For example, needed 4 and used 1 orders 3.
			double qty = myPart.QtyNeeded - myPart.QtyUsed;
			if (qty <= 0)
			{
				MessageBox.Show(this, "The quantity needed of this part is already used.");
				return;
			}
			string vendor = RensaTra.MultiUse.SelectVendor.ShowScreen(mySettings, true);
			// An empty vendor means the picker was cancelled, and nothing is ordered.
			if (vendor == "")
				return;
			long po = EBisLib.Records.PO.PO_Overview.GetOpenPO_ForVendor(mySettings.dbString, mySettings.strUserName, myOv.LocationID, myOv.CompanyName, vendor, false, "", false, true, false);
			// The P/O line names the order type (repair or work order), the order number and the
			// item number as its destination, and uses the part's cost.
			EBisLib.Records.PO.Parts.Parts.SimpleAddDestinationToPO(mySettings.dbString, mySettings.strUserName, mySettings.Parts_UseIndivInspect, myOv.LocationID, po,
				myPart.PartNumber, myPart.Description, qty, myOv.Is_RepairOrder ? "Repair Order" : "Work Order", myOv.WorkOrderNumber,
				EBisLib.Records.WO.Estimate.GetItemNumber(mySettings.dbString, lngEstID), false, true, myPart.Cost, "", "", "", "");
			// Sets the status through SetField so the part is marked as edited, then shows it in
			// the combo box before the save.
			SetField(delegate { myPart.RequestStatus = "Ordered"; });
			cmbRequestStatus.Text = "Ordered";
			SavePart();
			RefreshPart();
			if (Refresh_PartsList != null) Refresh_PartsList();
			// Example: "3 of part X is on the open P/O of V."
			MessageBox.Show(this, qty + " of part " + myPart.PartNumber + " is on the open P/O of " + vendor + ".");
		}

		private void c1Notes_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
		{
			if (!myPart.DidFindRecord)
				return;
			string notes = ObreRa.MultiUse.EnterName.ShowScreen("Notes for " + myPart.PartNumber, "Notes", myPart.Warranty_Notes, true);
			// An empty entry is treated as cancel, so notes cannot be cleared to an empty text
			// here.
			if (notes != "")
				SetField(delegate { myPart.Warranty_Notes = notes; });
		}

		private void cmdWarrNotes_Click(object sender, EventArgs e)
		{
			// The event arguments are not used by the notes handler, so null is passed.
			c1Notes_Click(sender, null);
		}

		private void c1DeletePart_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
		{
			if (!myPart.DidFindRecord)
				return;
			// The question offers to put stock back only when the part has usage records (ListUsed
			// returns rows).
			RensaTra.WO.Items.DeleteItemResult answer = RensaTra.WO.Items.DeleteItemQuestion.ShowScreen(this, "Remove part " + myPart.PartNumber + " from this item?", "Remove Part?",
				EBisLib.Records.WO.Parts.ListUsed(mySettings.dbString, 0, myPart.PrimaryKey).Rows.Count > 0);
			if (answer == RensaTra.WO.Items.DeleteItemResult.Cancel)
				return;
			// Stock is put back before the part is deleted, so the usage for this part can still
			// be found.
			if (answer == RensaTra.WO.Items.DeleteItemResult.ReaddtoStockAndDelete)
				EBisLib.Records.WO.Parts.ReaddToStock(mySettings.dbString, myOv.LocationID, 0, myPart.PrimaryKey, mySettings.strUserName, myOv.Wording_WO_or_RO_Abbrev + " " + myOv.WorkOrderNumber);
			myPart.Delete();
			// Reloads the item at its first part, since the deleted part can no longer be shown.
			LoadItem(lngEstID, 0);
			if (Refresh_PartsList != null) Refresh_PartsList();
		}

		private void PrintParts(bool Preview)
		{
			// Saves first so the pull list sees the part's current values.
			SavePart();
			RensaTra.WO.Parts.PartsToPull frm = new RensaTra.WO.Parts.PartsToPull(mySettings, myOv);
			frm.ShowDialog(this);
			frm.Dispose();
		}

		private void c1Preview_Click(object sender, C1.Win.C1Command.ClickEventArgs e) { PrintParts(true); }
		private void c1Print_Click(object sender, C1.Win.C1Command.ClickEventArgs e) { PrintParts(false); }
		private void cmdPull_Click(object sender, EventArgs e) { PrintParts(true); }

		private void cmdMakeTaxable_Click(object sender, EventArgs e)
		{
			// Saving first and reloading afterwards keeps the in-memory part in step with the
			// update made to all items of the order.
			SavePart();
			EBisLib.Records.WO.Estimate.UpdateAllItems(mySettings.dbString, myOv.PrimaryKey, "ShopPartsTaxable");
			RefreshPart();
			if (Refresh_PartsList != null) Refresh_PartsList();
		}

		/// <summary>Puts the parts of the kit shown on the item as the kit's parts.</summary>
		private void cmdExpandKit_Click(object sender, EventArgs e)
		{
			// The command acts only on a kit, and it is visible only for one.
			if (!myPart.IsKit)
				return;
			SavePart();
			// ExpandKit returns how many parts it added. The message uses this count: 0 means they
			// were all on the item already, 1 gives "1 part of this kit is now on the item." and 3
			// gives "3 parts of this kit are now on the item."
			int n = myPart.ExpandKit();
			// Re-lists the IDs so navigation reaches the added kit parts.
			dtIDs = EBisLib.Records.WO.Parts.ListIDsForItem(mySettings.dbString, lngEstID);
			if (Refresh_PartsList != null) Refresh_PartsList();
			MessageBox.Show(this, n == 0 ? "The parts of this kit are on the item already." : n + " part" + (n == 1 ? " of this kit is" : "s of this kit are") + " now on the item.");
		}

		private void cmdGotoCore_Click(object sender, EventArgs e)
		{
			c1GotoMPart_Click(sender, null);
		}

		private void cmdUseSuperseded_Click(object sender, EventArgs e)
		{
			if (txtSuperseded.Text == "")
				return;
			string pn = txtSuperseded.Text;
			// The master data of the replacement is read once, before the edit, and used inside
			// the delegate.
			DataTable mp = EBisLib.Records.WO.Parts.MasterPartInfo(mySettings.dbString, myOv.LocationID, pn);
			SetField(delegate
			{
				myPart.PartNumber = pn;
				myPart.Part_Location = mp.Rows.Count > 0 ? mp.Rows[0]["general_location"].ToString() : "";
				// Without a master row, only the number and an empty location change, and
				// description and prices are kept. The early return leaves the delegate only, so
				// SetField still marks the part as edited.
				if (mp.Rows.Count == 0)
					return;
				myPart.Description = mp.Rows[0]["descrip"].ToString();
				myPart.Cost = Convert.ToDouble(mp.Rows[0]["general_cost"]);
				myPart.RetailPrice = Convert.ToDouble(mp.Rows[0]["general_retail"]);
			});
			SavePart();
			RefreshPart();
			ShowAlertNotes(pn);
		}
		#endregion

		#region Item and part number
		private void ChangeItem()
		{
			string num = ObreRa.MultiUse.EnterName.ShowScreen("Move Part to Item", "Item Number", txtItemNum.Text, true);
			int n;
			// The entry must be a whole number and a part must be shown. Otherwise nothing moves.
			if (num == "" || !int.TryParse(num, out n) || !myPart.DidFindRecord)
				return;
			// A result of 0 means the order has no item with that number.
			long est = EBisLib.Records.WO.Estimate.GetEstimateID(mySettings.dbString, myOv.PrimaryKey, n);
			if (est == 0)
			{
				MessageBox.Show(this, "There is no item #" + n + " on this " + myOv.Wording_WO_or_RO + ".");
				return;
			}
			// The key is kept before the save so LoadItem can show the same part under its new
			// item.
			long id = myPart.PrimaryKey;
			// Changing the item ID and saving moves the part. LoadItem then lists the parts of the
			// new item.
			myPart.WO_Estimate_ID = est;
			SavePart();
			LoadItem(est, id);
			if (Refresh_PartsList != null) Refresh_PartsList();
		}

		private void ChangePartNumber()
		{
			string pn = ObreRa.MultiUse.EnterName_FromDropDown.ShowScreen("Change Part Number", "Part Number", myPart.PartNumber, true,
				EBisLib.Records.WO.Parts.ListMasterParts(mySettings.dbString), false, new int[] { 120, 240 }, false);
			// An empty entry or the same number changes nothing.
			if (pn == "" || pn == myPart.PartNumber)
				return;
			DataTable mp = EBisLib.Records.WO.Parts.MasterPartInfo(mySettings.dbString, myOv.LocationID, pn);
			// Only the number and the location follow the new part number. Description, cost and
			// retail are kept.
			SetField(delegate { myPart.PartNumber = pn; myPart.Part_Location = mp.Rows.Count > 0 ? mp.Rows[0]["general_location"].ToString() : ""; });
			SavePart();
			RefreshPart();
			ShowAlertNotes(pn);
		}

		private void lblChangeItem_Click(object sender, EventArgs e) { ChangeItem(); }
		private void lblChangePartNumber_Click(object sender, EventArgs e) { ChangePartNumber(); }

		private void txtItemNum_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F2) ChangeItem();
		}

		private void txtItemNum_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Blocks typing in the box, so the item number changes only through F2 or the label.
			e.Handled = true;
		}

		private void txtPartNumber_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F2) ChangePartNumber();
		}

		private void txtPartNumber_KeyPress(object sender, KeyPressEventArgs e)
		{
			// The part number is read-only in the box, so it changes only through F2 or the label.
			e.Handled = true;
		}
		#endregion

		#region Boxes
		private void txtDescrip_TextChanged(object sender, EventArgs e) { SetField(delegate { myPart.Description = txtDescrip.Text; }); }
		private void txtSerial_New_TextChanged(object sender, EventArgs e) { SetField(delegate { myPart.SerialNumber_New = txtSerial_New.Text; }); }
		private void txtSerial_Old_TextChanged(object sender, EventArgs e) { SetField(delegate { myPart.SerialNumber_Old = txtSerial_Old.Text; }); }
		private void txtCondition_TextChanged(object sender, EventArgs e) { SetField(delegate { myPart.Condition = txtCondition.Text; }); }
		private void chkTaxable_CheckedChanged(object sender, EventArgs e) { SetField(delegate { myPart.Taxable = chkTaxable.Checked; }); }
		private void chkUseKitPrice_CheckedChanged(object sender, EventArgs e) { SetField(delegate { myPart.Kit_UseKitPrice = chkUseKitPrice.Checked; }); }
		private void chkIsLoaner_CheckedChanged(object sender, EventArgs e) { SetField(delegate { myPart.IsLoaner = chkIsLoaner.Checked; }); }
		private void chkDiscount_CheckedChanged(object sender, EventArgs e) { SetField(delegate { myPart.Discount_Use = chkDiscount.Checked; }); }
		/// <summary>
		/// An empty date box stores an empty string, matching how LoadInfoToScreen shows an empty
		/// date.
		/// </summary>
		private void c1DateNeeded_ValueChanged(object sender, EventArgs e) { SetField(delegate { myPart.Date_Needed = c1DateNeeded.ValueIsDbNull ? "" : c1DateNeeded.Value.ToString(); }); }
		private void RequestStatusChanged() { SetField(delegate { myPart.RequestStatus = cmbRequestStatus.Text; }); }
		/// <summary>
		/// Both selecting an entry and typing in the combo box write the status.
		/// </summary>
		private void cmbRequestStatus_SelectedValueChanged(object sender, EventArgs e) { RequestStatusChanged(); }
		private void cmbRequestStatus_TextChanged(object sender, EventArgs e) { RequestStatusChanged(); }
		private void c1QtyNeed_TextChanged(object sender, EventArgs e) { }
		/// <summary>
		/// Quantities and amounts are written on value changes and go through Num, so an empty box
		/// becomes 0.
		/// </summary>
		private void c1QtyNeed_ValueChanged(object sender, EventArgs e) { SetField(delegate { myPart.QtyNeeded = Num(c1QtyNeed); }); }
		private void c1Cost_TextChanged(object sender, EventArgs e) { }
		private void c1Cost_ValueChanged(object sender, EventArgs e) { SetField(delegate { myPart.Cost = Num(c1Cost); }); }
		private void c1Retail_TextChanged(object sender, EventArgs e) { }
		private void c1Retail_ValueChanged(object sender, EventArgs e) { SetField(delegate { myPart.RetailPrice = Num(c1Retail); }); }
		private void c1Discount_TextChanged(object sender, EventArgs e) { }
		private void c1Discount_ValueChanged(object sender, EventArgs e) { SetField(delegate { myPart.Discount = Num(c1Discount); }); }
		private void c1ShipIn_TextChanged(object sender, EventArgs e) { }
		private void c1ShipIn_ValueChanged(object sender, EventArgs e) { SetField(delegate { myPart.ShipIn = Num(c1ShipIn); }); }
		private void c1ShipOut_TextChanged(object sender, EventArgs e) { }
		private void c1ShipOut_ValueChanged(object sender, EventArgs e) { SetField(delegate { myPart.ShipOut = Num(c1ShipOut); }); }

		/// <summary>Sets the quantity used by hand (a part not taken through the stock).</summary>
		private void lblQtyUsedOverride_Click(object sender, EventArgs e)
		{
			// Also blocked while the tabs are disabled, that is, while the part is locked or not
			// found.
			if (!myPart.DidFindRecord || !tabControl1.Enabled)
				return;
			string s = ObreRa.MultiUse.EnterName.ShowScreen("Quantity Used", "Qty Used", myPart.QtyUsed.ToString(), true);
			double q;
			// Text that does not parse as a number is ignored without a message.
			if (s != "" && double.TryParse(s, out q))
			{
				SetField(delegate { myPart.QtyUsed = q; });
				// The box is updated with the flag set, so this display update is not treated as
				// another edit.
				mflgLoading = true;
				c1QtyUsed.Value = q;
				mflgLoading = false;
			}
		}

		/// <summary>Uses the quantity needed as the quantity used.</summary>
		private void lblAllQty_Click(object sender, EventArgs e)
		{
			if (!myPart.DidFindRecord || !tabControl1.Enabled)
				return;
			// Example: needed 5 and used 2 gives used 5.
			SetField(delegate { myPart.QtyUsed = myPart.QtyNeeded; });
			mflgLoading = true;
			c1QtyUsed.Value = myPart.QtyUsed;
			mflgLoading = false;
		}

		/// <summary>Writes the part's description into the master parts.</summary>
		private void lblUpdate_Click(object sender, EventArgs e)
		{
			// Does nothing for a part without a number.
			if (myPart.PartNumber != "")
				EBisLib.Records.WO.Parts.UpdateMasterPartDescription(mySettings.dbString, myPart.PartNumber, myPart.Description);
		}

		private void lblRefresh_Click(object sender, EventArgs e)
		{
			// Saves and reloads, which also clears the dirty mark.
			SavePart();
			RefreshPart();
		}

		private void lblRequestStatus_Click(object sender, EventArgs e)
		{
			cmbRequestStatus.DroppedDown = true;
		}

		private void lblPullInfo_Click(object sender, EventArgs e)
		{
			if (lblPullInfo.Text != "")
				MessageBox.Show(this, lblPullInfo.Text);
		}

		private void lblAddedBy_Click(object sender, EventArgs e)
		{
			if (lblAddedBy.Text != "")
				MessageBox.Show(this, lblAddedBy.Text);
		}

		/// <summary>The alternate part numbers of the part in the master parts.</summary>
		private void lblAlts_Click(object sender, EventArgs e)
		{
			DataTable alts = EBisLib.Records.WO.Parts.MasterPartInfo(mySettings.dbString, myOv.LocationID, myPart.PartNumber);
			string s = alts.Rows.Count > 0 ? alts.Rows[0]["alternates"].ToString() : "";
			MessageBox.Show(this, s == "" ? "There are no alternate part numbers for this part." : s);
		}

		/// <summary>Opens the purchase order of the row picked.</summary>
		private void OpenPOFromList()
		{
			// Row 0 is skipped, so only a picked data row shows its first two columns.
			if (c1POsForPart.RowSel > 0)
				MessageBox.Show(this, "P/O " + c1POsForPart[c1POsForPart.RowSel, 0] + " (" + c1POsForPart[c1POsForPart.RowSel, 1] + ")");
		}

		private void c1POsForPart_DoubleClick(object sender, EventArgs e) { OpenPOFromList(); }

		private void c1POsForPart_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == (char)13) { e.Handled = true; OpenPOFromList(); }
		}

		private void c1InspectList_DoubleClick(object sender, EventArgs e)
		{
			tabControl1.SelectedTab = tbInspectInfo;
		}

		private void c1InspectList_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == (char)13) { e.Handled = true; tabControl1.SelectedTab = tbInspectInfo; }
		}
		#endregion

		#region Edit menu
		/// <summary>
		/// Undo reloads the stored part, dropping every edit since the last save.
		/// </summary>
		private void c1Undo_Click(object sender, C1.Win.C1Command.ClickEventArgs e) { RefreshPart(); }
		/// <summary>
		/// Cut, copy, paste and select-all act only when the focused control is a text box.
		/// Otherwise they do nothing.
		/// </summary>
		private void c1Cut_Click(object sender, C1.Win.C1Command.ClickEventArgs e) { TextBoxBase t = this.ActiveControl as TextBoxBase; if (t != null) t.Cut(); }
		private void c1Copy_Click(object sender, C1.Win.C1Command.ClickEventArgs e) { TextBoxBase t = this.ActiveControl as TextBoxBase; if (t != null) t.Copy(); }
		private void c1Paste_Click(object sender, C1.Win.C1Command.ClickEventArgs e) { TextBoxBase t = this.ActiveControl as TextBoxBase; if (t != null) t.Paste(); }
		private void c1SelectAll_Click(object sender, C1.Win.C1Command.ClickEventArgs e) { TextBoxBase t = this.ActiveControl as TextBoxBase; if (t != null) t.SelectAll(); }
		#endregion
	}
}
