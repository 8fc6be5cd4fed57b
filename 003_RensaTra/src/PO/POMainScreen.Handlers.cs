/*
 * The P/O screen's loading, saving and commands (written from the screen's fields, designer and the
 * screens it opens): a P/O is loaded into the header fields and its lines into c1List; edits mark it
 * modified and are saved on close or before a command that needs the saved P/O. Parts lines are
 * received through PartialShipment (one destination at a time); service lines are checked in.
 */
using System;
using System.Data;
using System.Windows.Forms;
using RensaTra.PO.Part;

namespace RensaTra.PO
{
	public partial class POMainScreen
	{
		/// <summary>
		/// Set from each loaded P/O. It decides which line table and captions LoadList uses, which
		/// printouts MakePrintout builds, and whether a line is received through PartialShipment or
		/// checked in directly.
		/// </summary>
		private bool bIsService = false;

		/// <summary>The P/O on the screen (0: none).</summary>
		public long LoadedPOID { get { return loadedPOID; } }
		public bool IsService { get { return bIsService; } }

		/// <summary>Saves the P/O on the screen, then loads P/O ID into it.</summary>
		public void LoadPO(long ID)
		{
			// Pending header edits of the P/O already on the screen are written before the new one
			// replaces them. SaveInfo itself writes nothing unless the header was marked modified.
			if (loadedPOID != 0) SaveInfo();
			// mflgLoading stays true while the fields are filled, so the change handlers calling
			// Modified do not mark the freshly loaded P/O as modified. It is cleared only after
			// SetDirty(false).
			mflgLoading = true;
			myOv = new EBisLib.Records.PO.PO_Overview(mySettings.dbString, mySettings.strUserName);
			myOv.Load(ID);
			// The id comes from the loaded record rather than the ID argument.
			loadedPOID = myOv.PrimaryKey;
			bIsService = myOv.IsService;
			// The startup lists and currencies are loaded only once, on the first P/O shown on
			// this screen.
			if (!isLoaded)
			{
				LoadStartupLists();
				cmbCurrency.DataSource = LanraRel.Config.Currency.ListAllCurrencies(mySettings.dbString);
				cmbCurrency.DisplayMember = "name";
				isLoaded = true;
			}
			Text = (bIsService ? "Service P/O " : "Parts P/O ") + myOv.PurchaseOrderNumber;
			txtPONum.Text = myOv.PurchaseOrderNumber;
			txtVendor.Text = myOv.Vendor;
			LoadVendorPhones();
			txtContact.Text = myOv.Contact;
			txtCreatedBy.Text = myOv.CreatedBy;
			cmbStatus.Text = myOv.Status;
			c1Terms.Text = myOv.Terms;
			c1ShipMethod.Text = myOv.ShipMethod;
			// An empty date is set as DBNull so the field shows blank. SaveInfo turns a blank back
			// into "".
			c1DateOrder.Value = myOv.Date_Ordered == "" ? (object)DBNull.Value : Convert.ToDateTime(myOv.Date_Ordered);
			c1EstArrival.Value = myOv.Date_EstimatedArrival == "" ? (object)DBNull.Value : Convert.ToDateTime(myOv.Date_EstimatedArrival);
			c1Shipping.Value = myOv.Shipping;
			// A P/O without a currency shows the default currency's name.
			cmbCurrency.Text = myOv.Currency == "" ? strDefaultCurrencyName : myOv.Currency;
			txtTracking.Text = myOv.TrackingNumber;
			txtRMA.Text = myOv.RMA;
			txtShipOther.Text = myOv.ShipTo;
			// An empty ShipTo shows "Shipping Address"; any other text shows under "Other".
			// SaveInfo keeps the text only while "Other" is chosen.
			cmbShipTo.Text = myOv.ShipTo == "" ? "Shipping Address" : "Other";
			chkUseVendorShipTo.Checked = myOv.UseVendorShipTo;
			LoadList();
			Start_LoadDestinations();
			CheckIfHasMedia();
			SetDirty(false);
			mflgLoading = false;
		}

		/// <summary>Fills c1List with the P/O's lines and the subtotal below it.</summary>
		private void LoadList()
		{
			if (bIsService)
			{
				c1List.DataSource = EBisLib.Records.PO.Service.Service.List_ForPO(mySettings.dbString, loadedPOID);
				c1PartsSubtotal.Value = EBisLib.Records.PO.Service.Service.Subtotal(mySettings.dbString, loadedPOID);
				c1List.Cols["descrip"].Caption = "Description of Work";
				c1List.Cols["vendor_labor"].Caption = "Labor Charge";
				c1List.Cols["vendor_parts"].Caption = "Parts Charge";
				c1List.Cols["work_order"].Visible = false;
				c1List.Cols["item_num"].Visible = false;
				c1List.Cols["received"].Caption = "Received";
			}
			else
			{
				c1List.DataSource = EBisLib.Records.PO.Parts.Parts.List_ForPO(mySettings.dbString, loadedPOID);
				c1PartsSubtotal.Value = EBisLib.Records.PO.Parts.Parts.Subtotal(mySettings.dbString, loadedPOID);
				c1List.Cols["descrip"].Caption = "Part Description";
				c1List.Cols["qty"].Caption = "Qty";
				c1List.Cols["qty_received"].Caption = "Qty Received";
				c1List.Cols["price"].Caption = "Price Each";
				c1List.Cols["dest_num"].Visible = false;
			}
			c1List.Cols["id"].Visible = false;
			c1List.Cols["part_number"].Caption = "Part Number";
			c1List.Cols["extended"].Caption = "Total Price";
			c1List.Cols["dest"].Caption = "Destination";
			// Rows.Count counts the header row, so more than 1 means at least one line.
			c1Delete.Enabled = c1List.Rows.Count > 1;
		}

		/// <summary>The id of the line selected in c1List; 0 when none is.</summary>
		private long SelectedLineID()
		{
			// Row 0 is the header row. An empty or DBNull id cell also gives 0, so callers only
			// test for 0.
			if (c1List.Row < 1 || c1List.Row >= c1List.Rows.Count) return 0;
			object o = c1List[c1List.Row, "id"];
			return o == null || o == DBNull.Value ? 0 : Convert.ToInt64(o);
		}

		/// <summary>
		/// Keeps the modified flag and the status-bar text together.
		/// </summary>
		private void SetDirty(bool Dirty)
		{
			didModifyOnAddEdit = Dirty;
			status_isDirty.Text = Dirty ? "Modified" : "";
		}

		/// <summary>
		/// The shared handler of every header edit. It does nothing while a P/O is loading or
		/// before any P/O is loaded.
		/// </summary>
		private void Modified(object sender, EventArgs e)
		{
			if (!mflgLoading && myOv != null) SetDirty(true);
		}

		/// <summary>Writes the header fields back to the P/O when they changed.</summary>
		private void SaveInfo()
		{
			// Returns without writing when no P/O is loaded or nothing was marked modified. This
			// lets each command call it before it runs.
			if (myOv == null || loadedPOID == 0 || !didModifyOnAddEdit) return;
			myOv.Contact = txtContact.Text;
			myOv.Status = cmbStatus.Text;
			myOv.Terms = c1Terms.Text;
			myOv.ShipMethod = c1ShipMethod.Text;
			// Dates are written back as short date strings, and a cleared date as "", the form
			// LoadPO reads.
			myOv.Date_Ordered = c1DateOrder.Value == null || c1DateOrder.Value == DBNull.Value ? "" : Convert.ToDateTime(c1DateOrder.Value).ToShortDateString();
			myOv.Date_EstimatedArrival = c1EstArrival.Value == null || c1EstArrival.Value == DBNull.Value ? "" : Convert.ToDateTime(c1EstArrival.Value).ToShortDateString();
			// A cleared shipping amount is saved as 0.
			myOv.Shipping = c1Shipping.Value == null || c1Shipping.Value == DBNull.Value ? 0 : Convert.ToDouble(c1Shipping.Value);
			myOv.Currency = cmbCurrency.Text;
			myOv.TrackingNumber = txtTracking.Text;
			myOv.RMA = txtRMA.Text;
			// The typed address is kept only when "Other" is chosen; otherwise ShipTo is saved
			// empty, which LoadPO shows as "Shipping Address".
			myOv.ShipTo = cmbShipTo.Text == "Other" ? txtShipOther.Text : "";
			myOv.UseVendorShipTo = chkUseVendorShipTo.Checked;
			myOv.SaveInfo();
			SetDirty(false);
		}

		/// <summary>No extra ship-to addresses are kept apart from the company's; the list is the designer's.</summary>
		private void LoadExtraShipToAddresses()
		{
			bLoadedExtraShipTos = true;
		}

		#region Lines
		private void c1NewPart_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
		{
			// Needs a loaded P/O. The header is saved first.
			if (loadedPOID == 0) return;
			SaveInfo();
			// The part number comes first for both kinds of P/O, and a blank one cancels.
			string pn = ObreRa.MultiUse.EnterName.ShowScreen(bIsService ? "New Item" : "New Part", "Part Number").Trim();
			if (pn == "") return;
			if (bIsService)
			{
				string work = ObreRa.MultiUse.EnterName.ShowScreen("New Item", "Work to do");
				// Each ShowScreen_Number result is checked for -1 in [0], which cancels the whole
				// entry; the number entered is in [1].
				double[] labor = ObreRa.MultiUse.EnterName.ShowScreen_Number("New Item", "Vendor labor", "0", true);
				if (labor[0] == -1) return;
				double[] parts = ObreRa.MultiUse.EnterName.ShowScreen_Number("New Item", "Vendor parts", "0", true);
				if (parts[0] == -1) return;
				// The amounts to bill default to the vendor's amounts just entered. For example,
				// vendor labor 120 offers "120" as the labor to bill.
				double[] billLabor = ObreRa.MultiUse.EnterName.ShowScreen_Number("New Item", "Labor to bill", labor[1].ToString(), true);
				if (billLabor[0] == -1) return;
				double[] billParts = ObreRa.MultiUse.EnterName.ShowScreen_Number("New Item", "Parts to bill", parts[1].ToString(), true);
				if (billParts[0] == -1) return;
				// The destination tables are loaded on demand when the P/O's loading has not
				// filled them yet.
				if (dtWO == null) Start_LoadDestinations(true);
				// The copy lets the W/Os and R/Os share one dropdown without Merge adding rows to
				// dtWO itself.
				DataTable orders = dtWO.Copy();
				orders.Merge(dtRO);
				string wo = ObreRa.MultiUse.EnterName_FromDropDown.ShowScreen("New Item", "Destination (Stock or a W/O, R/O)", "Stock", true, orders, false).Trim();
				if (wo == "") return;
				// Choosing "Stock" leaves no order number.
				if (wo == "Stock") wo = "";
				// Stock gets { 0, 0 }, so the cancel test passes and the item number is 0.
				double[] item = wo == "" ? new double[] { 0, 0 } : ObreRa.MultiUse.EnterName.ShowScreen_Number("New Item", "Item No. on " + wo, "1", true);
				if (item[0] == -1) return;
				// The destination kind is "Stock" when there is no order, "Repair Order" when dtRO
				// holds that number, and otherwise "Work Order". Quotes are doubled for the Select
				// filter.
				EBisLib.Records.PO.Service.Service.AddItem(mySettings.dbString, loadedPOID, pn, work, labor[1], parts[1], billLabor[1], billParts[1],
					wo == "" ? "Stock" : dtRO.Select("work_order = '" + wo.Replace("'", "''") + "'").Length > 0 ? "Repair Order" : "Work Order", wo, (int)item[1]);
			}
			else
			{
				// An unknown part number gets an empty description and a default price of 0.
				DataTable mp = MasterPart(pn);
				string descrip = mp.Rows.Count > 0 ? mp.Rows[0]["descrip"].ToString() : "";
				double cost = mp.Rows.Count > 0 ? Convert.ToDouble(mp.Rows[0]["general_cost"]) : 0;
				double[] qty = ObreRa.MultiUse.EnterName.ShowScreen_Number("New Part " + pn, "Quantity to order", "1", true);
				// The quantity must be above 0; 0 or less ends the entry.
				if (qty[0] == -1 || qty[1] <= 0) return;
				double[] price = ObreRa.MultiUse.EnterName.ShowScreen_Number("New Part " + pn, "Price each", cost.ToString(), true);
				if (price[0] == -1) return;
				// the destination from the lists the P/O loads: Stock, a W/O or R/O and its item, an open OTC invoice, an aircraft's owner stock
				if (dtWO == null) Start_LoadDestinations(true);
				// Each entry reads "Kind: number". For example, "Work Order: 1234" or "Stock
				// (Owner): " followed by the aircraft's nnumber.
				DataTable dests = new DataTable();
				dests.Columns.Add("dest");
				dests.Rows.Add("Stock");
				foreach (DataRow r in dtWO.Rows) dests.Rows.Add("Work Order: " + r["work_order"]);
				foreach (DataRow r in dtRO.Rows) dests.Rows.Add("Repair Order: " + r["work_order"]);
				foreach (DataRow r in dtOTC.Rows) dests.Rows.Add("OTC Invoice: " + r["num"]);
				if (dtReg != null)
					foreach (DataRow r in dtReg.Rows) dests.Rows.Add("Stock (Owner): " + r["nnumber"]);
				string dest = ObreRa.MultiUse.EnterName_FromDropDown.ShowScreen("New Part " + pn, "Destination", "Stock", true, dests, true).Trim();
				if (dest == "") return;
				// Splits at the first ": ". "Work Order: 1234" gives dest "Work Order" and num
				// "1234", while "Stock" keeps dest "Stock" and num "".
				string num = dest.IndexOf(": ") < 0 ? "" : dest.Substring(dest.IndexOf(": ") + 2);
				if (num != "") dest = dest.Substring(0, dest.IndexOf(": "));
				// Only work and repair orders ask for an item number.
				double[] item = dest == "Work Order" || dest == "Repair Order" ? ObreRa.MultiUse.EnterName.ShowScreen_Number("New Part " + pn, "Item No. on " + num, "1", true) : new double[] { 0, 0 };
				if (item[0] == -1) return;
				// The OTC flag is true only when the destination kind is "OTC Invoice".
				EBisLib.Records.PO.Parts.Parts.SimpleAddDestinationToPO(mySettings.dbString, mySettings.strUserName, mySettings.Parts_UseIndivInspect, myOv.LocationID,
					loadedPOID, pn, descrip, qty[1], dest, num, (int)item[1], dest == "OTC Invoice", true, price[1], "", "", "", "");
				addedAtLeastOnePart = true;
			}
			LoadList();
			// the master part's alert notes (Notes tab), when it has any
			string alert = EBisLib.Records.MasterParts.General.GetAlertNotes(mySettings.dbString, pn);
			if (alert != "")
				MessageBox.Show(this, alert, "Alert Notes - " + pn, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
		}

		/// <summary>The master part's description, cost, class and retail (no row when it is not a master part).</summary>
		private DataTable MasterPart(string PartNumber)
		{
			// A parameterized lookup. TOP 1 returns at most one row, and isnull gives empty text
			// or 0 retail where the part has none. A null part number is sent as "".
			System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
			cmd.Parameters.AddWithValue("@pn", PartNumber ?? "");
			return CalvaTia.Data.AccessSP.Manual_Query_DataSet(mySettings.dbString, "SELECT TOP 1 isnull(descrip,'') as descrip, general_cost, isnull(class,'') as class, isnull(general_retail,0) as general_retail FROM MParts WHERE part_number = @pn", cmd).Tables[0];
		}

		private void c1Delete_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
		{
			long id = SelectedLineID();
			if (id == 0) return;
			// No is the default button, so a stray Enter keeps the line.
			if (MessageBox.Show(this, "Delete the selected line?", "Delete?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes) return;
			// Service lines are deleted outright. Parts.Delete returns false when it refuses, and
			// the message then says parts were received. The list reloads in every case.
			if (bIsService)
				EBisLib.Records.PO.Service.Service.Delete(mySettings.dbString, id);
			else if (!EBisLib.Records.PO.Parts.Parts.Delete(mySettings.dbString, id))
				MessageBox.Show(this, "Parts of this line have been received; it cannot be deleted.", "Delete");
			LoadList();
		}

		/// <summary>Receives the selected line: parts go out to their destinations through the partial shipment screen; service work is checked in.</summary>
		private void c1CheckIn_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
		{
			long id = SelectedLineID();
			if (id == 0)
			{
				MessageBox.Show(this, "Please select a line first.", "Check-in");
				return;
			}
			// The header is saved before receiving, since the status may be set to Completed
			// below.
			SaveInfo();
			if (bIsService)
				EBisLib.Records.PO.Service.Service.CheckIn(mySettings.dbString, id, mySettings.strUserName);
			else
			{
				EBisLib.Records.PO.Parts.Parts part = new EBisLib.Records.PO.Parts.Parts(mySettings.dbString, mySettings.strUserName);
				part.Load(id);
				// The check-in details are preset before the screen opens. The text fields are
				// blank, the inspection date is today, the class and retail come from the master
				// part, and the cost is the line's price.
				CheckInScreenInfo s = new CheckInScreenInfo();
				s.Location = s.Lot = s.ShelfLife = s.ControlNo = s.OptionalInfo = "";
				s.Inspect_Approved = s.Inspect_Initials = s.Inspect_Invoice = s.Inspect_WarrantyExpires = "";
				s.Inspect_Date = DateTime.Today.ToShortDateString();
				DataTable mp = MasterPart(part.PartNumber);
				s.PartClass = mp.Rows.Count > 0 ? mp.Rows[0]["class"].ToString() : "";
				s.Condition = "";
				s.Cost = part.Price;
				s.Retail = mp.Rows.Count > 0 ? Convert.ToDouble(mp.Rows[0]["general_retail"]) : 0;
				s.PrintLabels = AskArrivedLabelStock();
				// Raised before the shipment screen opens, while no part has yet reached a
				// destination.
				if (WOParts_SaveIfOpen != null) WOParts_SaveIfOpen();
				PartialShipment frm = new PartialShipment(mySettings, s, myOv, part, myLastCurrency, strDefaultCurrencyName);
				frm.Added_PartToDestination += new AddedPartToDestination(PartsAddedToDestination);
				frm.Refresh_PartsOnWO += delegate(long WO_Overview_ID) { if (Refresh_PartsOnWO != null) Refresh_PartsOnWO(WO_Overview_ID); };
				frm.Print_SingleLabel += new EBisLib.Records.PO.Parts.PrintSingleLabel(PrintArrivedPartLabel);
				frm.ShowDialog(this);
				// The handler added above is removed once the dialog closes.
				frm.Added_PartToDestination -= new AddedPartToDestination(PartsAddedToDestination);
				frm.Dispose();
			}
			// After either kind of receipt, a P/O that is fully received and not yet Completed is
			// set to Completed and logged, and Changed_Status is raised with the old status. The
			// whole P/O is then reloaded so the header shows the new status; otherwise only the
			// lines reload.
			if (EBisLib.Records.PO.PO_Overview.IsFullyReceived(mySettings.dbString, loadedPOID) && myOv.Status != "Completed")
			{
				string old = myOv.Status;
				EBisLib.Records.PO.PO_Overview.SetStatus(mySettings.dbString, loadedPOID, "Completed");
				EBisLib.Security.Security_Base.LogToIntegrationTable(mySettings.dbString, "po_overview", loadedPOID.ToString(), "Completed", bIsService ? "service" : "parts", myOv.PurchaseOrderNumber, "", "", 3, myOv.LocationID, myOv.CompanyName, false);
				if (Changed_Status != null) Changed_Status(bIsService, old, "Completed");
				LoadPO(loadedPOID);
			}
			else
				LoadList();
		}

		/// <summary>
		/// Reloads the lines, then tells the listeners of the other screens that parts reached a
		/// destination.
		/// </summary>
		private void PartsAddedToDestination()
		{
			LoadList();
			if (Added_PartToDestination != null) Added_PartToDestination();
			if (Refresh_OTCInvoicePartsList != null) Refresh_OTCInvoicePartsList();
			if (WOParts_RefreshIfOpen != null) WOParts_RefreshIfOpen();
		}
		#endregion

		#region Printing
		/// <summary>The printouts of the P/O: the purchase order or the price request to the vendor; the last one chosen is offered first; dated the day it was ordered (today when not yet).</summary>
		private DataDynamics.ActiveReports.ActiveReport MakePrintout()
		{
			System.Collections.ArrayList reports = new System.Collections.ArrayList();
			reports.Add("Purchase Order");
			reports.Add("Price Request");
			string name = RensaTra.MultiUse.SelectPrintout.ShowSelectPrintout(reports, strPreviousReport);
			if (name == "") return null;
			strPreviousReport = name;
			SaveInfo();
			EBisLib.Reports.EBisReportInfo info = RensaTra.Reports.SetEBisReportInfo.SetGeneralInfo(mySettings, strPreviousReport);
			// in the P/O's currency (the default currency when it has none, or one not in Currencies), its date as that culture writes it
			int lcid = myOv.Currency == "" ? 0 : LanraRel.Config.Currency.GetCurrencyID_FromCurrencyName(mySettings.dbString, myOv.Currency);
			if (lcid == 0) lcid = mySettings.DefaultLCID;
			info.DateOverride = myOv.Date_Ordered == "" ? "" : Convert.ToDateTime(myOv.Date_Ordered).ToString("d", new System.Globalization.CultureInfo(lcid));
			// Four report classes are chosen by printout name and by the kind of P/O.
			if (name == "Price Request")
			{
				if (bIsService)
					return new RendaFen.PO.Service.PO_Printout_S_PriceRequest(info, loadedPOID, true, true, true, true, mySettings.UseGrayOnPrintouts, lcid, true);
				return new RendaFen.PO.Parts.PO_Printout_PriceRequest(info, loadedPOID, true, true, true, true, mySettings.UseGrayOnPrintouts, lcid, true, mySettings.Parts_OTCPO_UseLineNumbers);
			}
			if (bIsService)
				return new RendaFen.PO.Service.PO_Printout_S(info, loadedPOID, true, true, true, false, mySettings.UseGrayOnPrintouts, lcid, false, false);
			return new RendaFen.PO.Parts.PO_Printout(info, loadedPOID, true, true, true, false, mySettings.UseGrayOnPrintouts, lcid, false, mySettings.Parts_OTCPO_UseLineNumbers, false);
		}

		private void c1Preview_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
		{
			if (loadedPOID == 0) return;
			DataDynamics.ActiveReports.ActiveReport rpt = MakePrintout();
			if (rpt == null) return;
			RensaTra.Reports.ShowReport.Show(rpt, this, strPreviousReport + " " + myOv.PurchaseOrderNumber);
		}

		private void c1Print_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
		{
			if (loadedPOID == 0) return;
			DataDynamics.ActiveReports.ActiveReport rpt = MakePrintout();
			if (rpt == null) return;
			// The report is run before printing so its Document has pages.
			rpt.Run();
			rpt.Document.Print(true, false);
		}
		#endregion

		#region Reminders, shipping review, moving unreceived lines
		private void c1Reminders_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
		{
			if (loadedPOID == 0) return;
			POReminders frm = new POReminders(mySettings, loadedPOID);
			frm.ShowDialog(this);
			frm.Dispose();
		}

		private void c1ShippingReview_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
		{
			if (loadedPOID == 0) return;
			// The header is saved before the review opens, and the lines reload after it closes.
			SaveInfo();
			After_Shipping frm = new After_Shipping(mySettings, loadedPOID, bIsService);
			frm.AddToShipping += new RensaTra.GeneralDelegate_Double(AddToShipping);
			frm.AddToShipping_ServiceItem += new UpdateShippingForItem(AddToShipping_ServiceItem);
			frm.ShowDialog(this);
			frm.Dispose();
			LoadList();
		}

		/// <summary>Shipping added on the review goes onto the P/O's shipping too.</summary>
		private void AddToShipping(double Amount)
		{
			// Adds to the current amount, with a blank counting as 0. For example, 15 plus 10
			// gives 25. SaveInfo then writes it only if this change marked the P/O modified
			// through c1Shipping_ValueChanged.
			c1Shipping.Value = (c1Shipping.Value == null || c1Shipping.Value == DBNull.Value ? 0 : Convert.ToDouble(c1Shipping.Value)) + Amount;
			SaveInfo();
		}

		private void AddToShipping_ServiceItem(double Amount, long ID)
		{
			// A service item's shipping also goes onto the P/O's shipping.
			AddToShipping(Amount);
		}

		/// <summary>Moves the lines still to arrive onto a new P/O of the vendor, or onto a P/O the user names.</summary>
		private void c1MoveUnreceived_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
		{
			if (loadedPOID == 0) return;
			SaveInfo();
			enumMoveUnreceived how = dlgMoveUnreceived.ShowScreen();
			long to = 0;
			// A new P/O is made for the same vendor, location, company and kind.
			if (how == enumMoveUnreceived.NewPO)
				to = EBisLib.Records.PO.PO_Overview.CreateNew(mySettings.dbString, mySettings.strUserName, myOv.LocationID, myOv.CompanyName, myOv.Vendor, bIsService, "");
			else if (how == enumMoveUnreceived.ExistingPO)
			{
				string num = ObreRa.MultiUse.EnterName.ShowScreen("Move Unreceived", "Move to P/O Number").Trim();
				if (num == "") return;
				// The number is looked up in this P/O's location rather than glb_LocNow. The same
				// P/O is refused like an unknown one.
				to = EBisLib.Records.PO.PO_Overview.GetPOID_FromPONumber2(mySettings.dbString, myOv.LocationID, num);
				if (to == 0 || to == loadedPOID)
				{
					MessageBox.Show(this, "There is no other P/O number '" + num + "'.", "Move Unreceived");
					return;
				}
			}
			else
				return;
			int n = EBisLib.Records.PO.Parts.Parts.MoveUnreceived(mySettings.dbString, mySettings.strUserName, myOv.LocationID, loadedPOID, to);
			// n is the count returned by MoveUnreceived, shown with the number of the target P/O.
			MessageBox.Show(this, n.ToString() + " line(s) moved to P/O " + EBisLib.Records.PO.PO_Overview.GetPONumber_FromPOID(mySettings.dbString, to) + ".", "Move Unreceived");
			LoadList();
		}
		#endregion

		#region Header
		private void txtTracking_TextChanged(object sender, EventArgs e) { Modified(sender, e); }
		private void txtShipOther_TextChanged(object sender, EventArgs e) { Modified(sender, e); }
		private void txtRMA_TextChanged(object sender, EventArgs e) { Modified(sender, e); }
		private void txtCreatedBy_TextChanged(object sender, EventArgs e) { Modified(sender, e); }
		private void txtContact_TextChanged(object sender, EventArgs e) { Modified(sender, e); }
		private void c1Terms_TextChanged(object sender, EventArgs e) { Modified(sender, e); }
		private void c1Terms_SelectedValueChanged(object sender, EventArgs e) { Modified(sender, e); }
		private void c1Terms_Change(object sender, EventArgs e) { Modified(sender, e); }
		private void c1ShipMethod_TextChanged(object sender, EventArgs e) { Modified(sender, e); }
		private void c1ShipMethod_SelectedValueChanged(object sender, EventArgs e) { Modified(sender, e); }
		private void c1ShipMethod_Change(object sender, EventArgs e) { Modified(sender, e); }
		private void c1Shipping_ValueChanged(object sender, EventArgs e) { Modified(sender, e); }
		private void c1EstArrival_ValueChanged(object sender, EventArgs e) { Modified(sender, e); }
		private void c1DateOrder_ValueChanged(object sender, EventArgs e) { Modified(sender, e); }
		private void cmbCurrency_TextChanged(object sender, EventArgs e) { Modified(sender, e); }
		private void cmbCurrency_SelectedValueChanged(object sender, EventArgs e) { Modified(sender, e); }
		/// <summary>
		/// Swallows every key, so the currency can only be chosen from the list.
		/// </summary>
		private void cmbCurrency_KeyPress(object sender, KeyPressEventArgs e) { e.Handled = true; }
		private void chkUseVendorShipTo_CheckedChanged(object sender, EventArgs e) { Modified(sender, e); }

		private void cmbShipTo_SelectedValueChanged(object sender, EventArgs e)
		{
			// The other address box and its label appear only for "Other".
			bool other = cmbShipTo.Text == "Other";
			txtShipOther.Visible = other;
			lblShipOther.Visible = other;
			Modified(sender, e);
		}

		private void cmbStatus_SelectedValueChanged(object sender, EventArgs e)
		{
			// A status change is saved at once rather than on close. SetDirty(true) makes SaveInfo
			// write even when nothing else changed. The log entry and Changed_Status happen only
			// when the status really differs from the old one.
			if (mflgLoading || myOv == null) return;
			string old = myOv.Status;
			SetDirty(true);
			SaveInfo();
			if (old != cmbStatus.Text) EBisLib.Security.Security_Base.LogToIntegrationTable(mySettings.dbString, "po_overview", loadedPOID.ToString(), cmbStatus.Text, bIsService ? "service" : "parts", myOv.PurchaseOrderNumber, "", "", 3, myOv.LocationID, myOv.CompanyName, false);
			if (Changed_Status != null && old != cmbStatus.Text) Changed_Status(bIsService, old, cmbStatus.Text);
		}

		private void lblStatus_Click(object sender, EventArgs e) { cmbStatus.DroppedDown = true; }
		private void lblSelectShipTo_Click(object sender, EventArgs e) { cmbShipTo.Text = "Other"; txtShipOther.Select(); }
		private void lblTrackingNumber_Click(object sender, EventArgs e) { txtTracking.Select(); }

		private void lblChangeVendor_Click(object sender, EventArgs e)
		{
			string v = RensaTra.MultiUse.SelectVendor.ShowScreen(mySettings, true);
			// An empty vendor means the selection was cancelled. The chosen vendor is set on the
			// record and the screen is marked modified.
			if (v == "" || myOv == null) return;
			myOv.Vendor = v;
			txtVendor.Text = v;
			LoadVendorPhones();
			SetDirty(true);
		}

		/// <summary>The vendor's phone numbers in the Vendor Phone # list.</summary>
		private void LoadVendorPhones()
		{
			// The phone numbers are looked up by the vendor text on the screen.
			c1PhoneNums.DataSource = EBisLib.Records.Vendors.Vendor.GetPhoneNumbers(mySettings.dbString, txtVendor.Text);
			c1PhoneNums.DisplayMember = "phone";
		}

		private void c1GotoVendor_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
		{
			if (Load_Vendor != null && txtVendor.Text != "") Load_Vendor(txtVendor.Text);
		}

		private void c1Notes_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
		{
			if (myOv == null) return;
			string n = ObreRa.MultiUse.EnterName.ShowScreen("Notes", "P/O Notes");
			// Non-empty text is written straight to the P/O's notes, replacing them outside
			// SaveInfo. Empty text leaves the notes as they are.
			if (n != "")
			{
				System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
				cmd.Parameters.AddWithValue("@id", loadedPOID);
				cmd.Parameters.AddWithValue("@notes", n);
				CalvaTia.Data.AccessSP.Manual_Query(mySettings.dbString, "UPDATE PO_Overview SET notes = @notes WHERE id = @id", cmd);
			}
		}

		private void button_StatusNotes_Click(object sender, EventArgs e) { c1Notes_Click(sender, null); }
		private void cmdOptions_Click(object sender, EventArgs e) { c1ContextMenu1.ShowContextMenu(cmdOptions, new System.Drawing.Point(0, cmdOptions.Height)); }
		#endregion

		#region Edit menu
		/// <summary>
		/// The edit commands act on the focused text box only. With any other control focused they
		/// do nothing.
		/// </summary>
		private TextBoxBase ActiveText() { return ActiveControl as TextBoxBase; }
		private void c1Undo_Click(object sender, C1.Win.C1Command.ClickEventArgs e) { if (ActiveText() != null) ActiveText().Undo(); }
		private void c1Cut_Click(object sender, C1.Win.C1Command.ClickEventArgs e) { if (ActiveText() != null) ActiveText().Cut(); }
		private void c1Copy_Click(object sender, C1.Win.C1Command.ClickEventArgs e) { if (ActiveText() != null) ActiveText().Copy(); }
		private void c1Paste_Click(object sender, C1.Win.C1Command.ClickEventArgs e) { if (ActiveText() != null) ActiveText().Paste(); }
		private void c1SelectAll_Click(object sender, C1.Win.C1Command.ClickEventArgs e) { if (ActiveText() != null) ActiveText().SelectAll(); }
		#endregion

		#region List
		private void c1List_OwnerDrawCell(object sender, C1.Win.C1FlexGrid.OwnerDrawCellEventArgs e) { }
		private void c1List_Leave(object sender, EventArgs e) { }
		private void c1List_Enter(object sender, EventArgs e) { }
		/// <summary>
		/// Delete is enabled only while a line is selected.
		/// </summary>
		private void c1List_Click(object sender, EventArgs e) { c1Delete.Enabled = SelectedLineID() != 0; }
		/// <summary>
		/// The grid is never edited in place; lines change only through the commands.
		/// </summary>
		private void c1List_BeforeEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e) { e.Cancel = true; }
		/// <summary>
		/// A double-click or Enter receives the selected line, and the Delete key deletes it.
		/// </summary>
		private void c1List_DoubleClick(object sender, EventArgs e) { c1CheckIn_Click(sender, null); }
		private void c1List_KeyDown(object sender, KeyEventArgs e) { if (e.KeyCode == Keys.Delete) c1Delete_Click(sender, null); }
		private void c1List_KeyPress(object sender, KeyPressEventArgs e) { if (e.KeyChar == '\r') { e.Handled = true; c1CheckIn_Click(sender, null); } }
		private void c1List_Action_Click(object sender, EventArgs e) { panelAction.Visible = false; }
		private void c1List_Action_BeforeSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e) { }
		private void c1List_Action_AfterSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e) { obberoSort_City = e.Order; }
		private void cmdAction_Cancel_Click(object sender, EventArgs e) { panelAction.Visible = false; }
		#endregion

		#region Form
		private void POMainScreen_Activated(object sender, EventArgs e) { }
		private void POMainScreen_KeyDown(object sender, KeyEventArgs e) { }
		private void POMainScreen_KeyPress(object sender, KeyPressEventArgs e) { }
		#endregion
	}
}
