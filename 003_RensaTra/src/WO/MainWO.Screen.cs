/*
 * The main W/O screen: one work or repair order (or quote) with its items. The order (myOv) and the
 * item picked (myEst) are held as records; each box writes into them as it changes, and they are
 * saved when another item or order is shown and when the screen closes (MainWO.cs). Labor (hours, or
 * a technician's timer started and stopped), outside repairs and tools are added to the item at once;
 * parts go through the part screen (EditPart). The order's own screens (options, R/O info, sign-offs) open from the header, and so do its printouts:
 * the invoice, a log book entry and the reports of Print_OtherReport (MainWO.OtherReports.cs).
 */
using System;
using System.Data;
using System.Windows.Forms;
using RensaTra.WO.Parts;

namespace RensaTra.WO
{
	public partial class MainWO : System.Windows.Forms.Form
	{
		/// <summary>The sign-offs of the order changed (the missing sign-offs list reloads).</summary>
		public event GeneralDelegate Changed_Signoffs;
		/// <summary>
		/// Raised only by myFrm_EditPart_Goto_MasterPart, which passes on the part number the part
		/// screen asks for; nothing is raised when no one has subscribed.
		/// </summary>
		public event GotoMasterPart Goto_MasterPart;

		/// <summary>
		/// The session settings (connection string, user name and ID, location type, options) that
		/// every record, list and report call on this screen reads.
		/// </summary>
		private Settings mySettings;
		/// <summary>
		/// The order shown. LoadWorkOrder saves it only when DidFindRecord is true, so the first
		/// load never saves an empty record.
		/// </summary>
		private EBisLib.Records.WO.Overview myOv;
		/// <summary>
		/// The item shown. Every box on the item tabs writes into it through SetItem, and the boxes
		/// are filled from it by LoadItemToScreen.
		/// </summary>
		private EBisLib.Records.WO.Estimate myEst;
		private EBisLib.Records.WO.Service myService;
		private EBisLib.Records.WO.Files myPics;
		private EBisLib.Records.WO.Files myFiles;

		/// <summary>
		/// True only while StatusChanged saves, totals and reloads. It is cleared after the catch,
		/// so a failed status change does not leave it set.
		/// </summary>
		private bool bChangingStatus;
		private bool bCancelCloseScreen;
		/// <summary>
		/// While true, SetItem, StatusChanged and CanSetItemStatus ignore box events. Loading the
		/// boxes from the records would otherwise write the same values back, or run the status
		/// checks on values the user never picked.
		/// </summary>
		private bool mflgLoading;

		/// <summary>
		/// The only part screen this order opens. OpenPartScreen creates it the first time and its
		/// Closed handler sets it back to null. While it is open, LoadWorkOrder and LoadItem keep
		/// it on the item shown.
		/// </summary>
		private EditPart myFrm_EditPart;
		private ObreRa.MultiUse.Notes myFrm_ItemNotes;
		private Form myFrm_TechNotes;
		private Form myFrm_PartsList;
		private Form myFrm_OSRList;
		private Form myFrm_EstList;
		private Form myFrm_OSR;
		private RensaTra.WO.Files.ViewPicture myPictViewer;
		private RensaTra.WO.Files.ViewFileCaption myFileCaption;
		private Form myWarrNotes;
		private RensaTra.WO.OSR.OSRRO_Validation myOSR_Valid;

		/// <summary>
		/// Polls every 30 seconds for other users on the item shown. CloseOtherAccessTimer stops it
		/// and disposes of it.
		/// </summary>
		private Timer tmrOtherAccess;
		/// <summary>The filters last picked for the technician experience report, offered again.</summary>
		private RensaTra.WO.Reports.TechnicianExperience lastTechExperience = new RensaTra.WO.Reports.TechnicianExperience();

		/// <summary>
		/// The order of steps matters. The records and their events are set up and the combo boxes
		/// filled before LoadWorkOrder, because loading raises myEst's event to fill the boxes, and
		/// LoadHeader looks for the order's status in cmbStatus. The timer starts last, once an
		/// item can be loaded.
		/// </summary>
		public MainWO(Settings settings, long WO_Overview_ID, long WO_Estimate_ID)
		{
			InitializeComponent();
			mySettings = settings;
			myOv = new EBisLib.Records.WO.Overview(mySettings.dbString, mySettings.strUserName);
			myOv.ConcurrencyIssue += new EBisLib.GeneralDelegate(myOv_ConcurrencyIssue);
			myEst = new EBisLib.Records.WO.Estimate(mySettings.dbString, mySettings.strUserName);
			// This event is the only way the boxes get filled: LoadItem and LoadItemList call
			// myEst.Load and never call LoadItemToScreen themselves.
			myEst.Loaded_ItemNumber += new EBisLib.GeneralDelegate(LoadItemToScreen);
			myService = new EBisLib.Records.WO.Service(mySettings.dbString, mySettings.strUserName);
			myPics = new EBisLib.Records.WO.Files(mySettings.dbString, mySettings.strUserName, FilesLocation);
			myFiles = new EBisLib.Records.WO.Files(mySettings.dbString, mySettings.strUserName, FilesLocation);

			int[] wnd = RensaTra.Controls.WindowSettings.GetWindowSettings(mySettings.dbString, mySettings.strUserName, this.Name);
			// wnd[0] is the saved left edge and wnd[1] the top. A saved (0, 0) counts as nothing
			// saved, so the form keeps its default start position. Saved values of (120, 0), for
			// example, place it at left 120, top 0.
			if (wnd != null && (wnd[0] != 0 || wnd[1] != 0))
			{
				this.StartPosition = FormStartPosition.Manual;
				this.Left = wnd[0];
				this.Top = wnd[1];
			}

			// The data source stays a DataTable because LoadHeader adds the order's own status as
			// a row to this same table when setup does not list it.
			cmbStatus.DataSource = EBisLib.Records.WO.Status.ListStatus_ForSetup(mySettings.dbString);
			cmbStatus.DisplayMember = "status";
			cmbItemStatus.Items.AddRange(new object[] { "Open", "Insp. Required" });
			foreach (DataRow r in EBisLib.Records.WO.Estimate.ListCustomItemStatus(mySettings.dbString).Rows)
				cmbItemStatus.Items.Add(r[0].ToString());
			// The list runs Open, Insp. Required, then the custom statuses in the order they are
			// read, then Finished, Rejected and Continued. CanSetItemStatus compares against the
			// exact text "Finished".
			cmbItemStatus.Items.AddRange(new object[] { "Finished", "Rejected", "Continued" });
			ObreRa.Controls.ComboBoxItems.FillCombo(cmbTech, LanraRel.Config.Users.ListAllUsers_DataTable(mySettings.dbString, "", true), 0);
			// This is only the starting state. LoadItemToScreen sets it again for each item,
			// adding the item's lock.
			grpItemAdjust.Enabled = mySettings.Track_Wo_ItemAdjustment_Reasons;

			WireEvents();
			// The handlers are attached before the first load. The loaders raise mflgLoading while
			// they fill the boxes, so the changes they make are not treated as edits.
			LoadWorkOrder(WO_Overview_ID, WO_Estimate_ID);

			tmrOtherAccess = new Timer();
			tmrOtherAccess.Interval = 30000;
			tmrOtherAccess.Tick += new EventHandler(tmrOtherAccess_Tick);
			tmrOtherAccess.Start();
		}

		private void WireEvents()
		{
			// Click and KeyUp both lead to LoadSelectedItem. It ignores a row without a key and
			// the item already shown, so arrow keys and repeated clicks on one row do not reload
			// it.
			c1Items.Click += delegate { LoadSelectedItem(); };
			c1Items.KeyUp += delegate { LoadSelectedItem(); };
			cmdAddItem.Click += delegate { AddItem(); };
			cmdDeleteItem.Click += delegate { DeleteItem(); };
			cmbStatus.SelectionChangeCommitted += delegate { StatusChanged(); };
			cmdOptions.Click += delegate { ShowOptions(); };
			cmdROInfo.Click += delegate { ShowROInfo(); };
			cmdSignoffs.Click += delegate { ShowSignoffs(); };
			cmdInvoice.Click += delegate { PrintInvoice(false); };
			cmdLogBook.Click += delegate { PrintLogBook(); };
			cmdConvertQuote.Click += delegate { ConvertQuote(); };
			// Nothing happens with no report picked. The order and item are saved first so the
			// report reads what the screen shows.
			cmdPreview.Click += delegate { if (cmbReports.Text != "") { SaveInfo(); Print_OtherReport(false, cmbReports.Text); } };

			// Each item box writes through SetItem, which drops the write while loading or when no
			// item is loaded.
			txtDiscrep.TextChanged += delegate { SetItem(delegate { myEst.Discrepancy = txtDiscrep.Text; }); };
			txtCAction.TextChanged += delegate { SetItem(delegate { myEst.CorrectiveAction = txtCAction.Text; }); };
			// CanSetItemStatus can refuse Finished and put the box back to the saved status, in
			// which case nothing is written.
			cmbItemStatus.SelectedIndexChanged += delegate { if (CanSetItemStatus()) SetItem(delegate { myEst.Item_Status = cmbItemStatus.Text; }); };
			cmbOwnerAuth.SelectedIndexChanged += delegate { SetItem(delegate { myEst.OwnerAuthorization = cmbOwnerAuth.Text; }); };
			cmbBillingMethod.SelectedIndexChanged += delegate { SetItem(delegate { myEst.Billing_Method = cmbBillingMethod.Text; }); };
			chkWarranty.CheckedChanged += delegate { SetItem(delegate { myEst.Warranty_Use = chkWarranty.Checked; }); };
			cmbWarranty.SelectedIndexChanged += delegate { SetItem(delegate { myEst.Warranty = cmbWarranty.Text; }); };
			// Num turns an empty or null box into 0, so clearing a box stores 0 hours.
			c1EstHours.ValueChanged += delegate { SetItem(delegate { myEst.Est_Hours = Num(c1EstHours); }); };
			c1FlatRate.ValueChanged += delegate { SetItem(delegate { myEst.Flat_Rate = Num(c1FlatRate); }); };
			c1AdjustHours.ValueChanged += delegate { SetItem(delegate { myEst.Adjustment_Hours = Num(c1AdjustHours); }); };
			cmbReason.TextChanged += delegate { SetItem(delegate { myEst.Adjustment_Reason = cmbReason.Text; }); };

			cmdAddLabor.Click += delegate { AddLabor(); };
			// DeleteSelected asks first, then passes the selected row's key to this delegate and
			// reloads the item's grids.
			cmdDeleteLabor.Click += delegate { DeleteSelected(c1Labor, "labor", delegate(long id) { EBisLib.Records.WO.Service.DeleteLabor(mySettings.dbString, id); }); };
			cmdStartTimer.Click += delegate { StartTimer(); };
			cmdStopTimer.Click += delegate { StopTimer(); };
			// Adding opens the part screen with part key 0 and then starts a new part. Editing
			// passes the selected row's key, which is 0 when no row is selected.
			cmdAddPart.Click += delegate { OpenPartScreen(0, true); };
			cmdEditPart.Click += delegate { OpenPartScreen(SelectedID(c1Parts), false); };
			c1Parts.DoubleClick += delegate { OpenPartScreen(SelectedID(c1Parts), false); };
			cmdAddOSR.Click += delegate { AddOSR(); };
			// the vendor list is read each time the outside repair tab opens, so vendors added since the order opened are in it
			tabControl1.SelectedIndexChanged += delegate { if (tabControl1.SelectedTab == tbOSR) ObreRa.Controls.ComboBoxItems.FillCombo(cmbVendor, EBisLib.Records.WO.OutsideRepair.ListVendors(mySettings.dbString), 0); };
			cmdDeleteOSR.Click += delegate { DeleteSelected(c1OSR, "outside repair", delegate(long id) { EBisLib.Records.WO.OutsideRepair.Delete(mySettings.dbString, id); }); };
			WireEvents_ToolsAndFiles();
			WireEvents_Items();
		}

		#region Loading
		/// <summary>Shows the order (saving what is shown first); WO_Estimate_ID picks the item shown (0: the first).</summary>
		public void LoadWorkOrder(long WO_Overview_ID, long WO_Estimate_ID)
		{
			// Whatever was shown is saved before the other order replaces it in the same records.
			if (myOv.DidFindRecord)
				SaveInfo();
			myOv.LoadOrder(WO_Overview_ID);
			// An order that cannot be found stops here, before the header, the items or the part
			// screen are touched.
			if (!myOv.DidFindRecord)
			{
				MessageBox.Show("This work order or repair order could not be found.");
				return;
			}
			LoadHeader();
			LoadItemList(WO_Estimate_ID);
			// Part key 0 points the open part screen at the new item without picking a part.
			if (myFrm_EditPart != null)
				myFrm_EditPart.LoadItem(myEst.PrimaryKey, 0);
		}

		public long WO_Overview_ID { get { return myOv.PrimaryKey; } }

		/// <summary>Shows the parts of the item.</summary>
		public void FocusPartsTab()
		{
			tabControl1.SelectedTab = tbParts;
		}

		private void LoadHeader()
		{
			// Set for the whole header fill, so setting the status box is not taken as a user
			// change.
			mflgLoading = true;
			this.Text = myOv.Wording_WO_or_RO + ": " + myOv.WorkOrderNumber;
			// Mono repaints an MDI child's title bar when its border style is set, not when its text is: the order now shown
			// (a quote made while a W/O is open comes into this window) gets its own title at once
			if (IsMdiChild) FormBorderStyle = FormBorderStyle;
			// For a quote numbered Q-12 on order 1001, this reads "<abbreviation>: 1001  (Quote
			// Q-12)". Without a quote number the brackets are left off.
			lblNumber.Text = myOv.Wording_WO_or_RO_Abbrev + ": " + myOv.WorkOrderNumber + (myOv.Quote_Number != "" ? "  (Quote " + myOv.Quote_Number + ")" : "");
			lblCustomer.Text = "Customer: " + myOv.PrimaryCustomer;
			// A repair order has no aircraft, so the label is blank for one.
			lblAircraft.Text = myOv.Is_RepairOrder ? "" : "Aircraft: " + myOv.RegNumber + "  " + myOv.Get_Aircraft_YearMakeModel();
			// a status no longer (or not yet) set up is still the order's own: the box lists it too
			if (cmbStatus.FindStringExact(myOv.Status) < 0)
				((DataTable)cmbStatus.DataSource).Rows.Add(new object[] { 0, myOv.Status, myOv.Status_Type });
			cmbStatus.Text = myOv.Status;
			cmdROInfo.Visible = myOv.Is_RepairOrder;
			cmdConvertQuote.Visible = myOv.Is_Quote;
			cmdConvertQuote.Text = myOv.Is_RepairOrder ? "Make Repair Order" : "Make Work Order";
			cmdUpcoming.Visible = !myOv.Is_RepairOrder;
			// A quote has no log book entry to print.
			cmdLogBook.Enabled = !myOv.Is_Quote;
			cmbStatus.Enabled = myOv.CanChangeStatus;
			// Being locked or not editable disables adding, deleting and marking items, and the
			// upcoming list. Item boxes are locked on their own in LoadItemToScreen.
			bool locked = myOv.Get_IsWOLocked || !myOv.CanEdit;
			cmdAddItem.Enabled = !locked;
			cmdDeleteItem.Enabled = !locked;
			cmdMarkItems.Enabled = !locked;
			cmdUpcoming.Enabled = !locked;
			status_Progress.Text = locked ? "This " + myOv.Wording_WO_or_RO + " is locked." : "";
			mflgLoading = false;
		}

		private void LoadItemList(long SelectID)
		{
			// Redraw is off while the columns are set up, so the grid repaints once instead of
			// after each change.
			c1Items.Redraw = false;
			// The list is read from the database each time, so it shows only what has been saved.
			c1Items.DataSource = EBisLib.Records.WO.Estimate.ListItems(mySettings.dbString, myOv.PrimaryKey);
			// Column 0 holds the item key. It is hidden but still read by SelectedID and by the
			// selection code below.
			c1Items.Cols[0].Visible = false;
			c1Items.Cols["item_num"].Caption = "Item";
			c1Items.Cols["item_num"].Width = 40;
			c1Items.Cols["discrep"].Caption = "Discrepancy";
			c1Items.Cols["discrep"].Width = 150;
			c1Items.Cols["caction"].Visible = false;
			c1Items.Cols["item_status"].Caption = "Status";
			c1Items.Cols["owner_auth"].Caption = "Auth.";
			c1Items.Cols["owner_auth"].Width = 40;
			c1Items.Cols["billing_method"].Visible = false;
			c1Items.Redraw = true;
			// A key given is searched in column 0 from row 1. Without one, row 1 is used, the
			// first row after the header, when there is any item; otherwise -1. With three items
			// and SelectID 0, row 1 is picked. A key not in the list gives no row.
			int row = SelectID > 0 ? c1Items.FindRow(SelectID.ToString(), 1, 0, false, true, false) : (c1Items.Rows.Count > 1 ? 1 : -1);
			if (row > 0)
			{
				c1Items.Row = row;
				// LoadItem saves and leaves the item shown before loading this one.
				LoadItem(Convert.ToInt64(c1Items[row, 0]));
			}
			else
			{
				// With no row to show, the record is loaded with key 0, so LoadItemToScreen runs
				// with DidFindRecord false and locks the item tabs.
				myEst.Load(0);
			}
		}

		private void LoadSelectedItem()
		{
			long id = SelectedID(c1Items);
			// Row 0 is the header, and there SelectedID returns 0, so clicks on it load nothing.
			if (id > 0 && id != myEst.PrimaryKey)
				LoadItem(id);
		}

		private void LoadItem(long WO_Estimate_ID)
		{
			if (myEst.DidFindRecord)
			{
				// When ValidateItem refuses, the switch is dropped and the item shown stays
				// loaded.
				if (!ValidateItem())
					return;
				SaveItem();
				// The item is recorded as left before the next one is recorded as entered. These
				// records are what tmrOtherAccess_Tick reports to other users.
				EBisLib.Records.WO.Estimate.AccessHistory_LeaveItem(mySettings.dbString, mySettings.lngUserID, myEst.PrimaryKey);
			}
			myEst.Load(WO_Estimate_ID);
			EBisLib.Records.WO.Estimate.AccessHistory_EnterItem(mySettings.dbString, mySettings.lngUserID, WO_Estimate_ID);
			// Part key 0 moves the open part screen to the new item.
			if (myFrm_EditPart != null)
				myFrm_EditPart.LoadItem(WO_Estimate_ID, 0);
		}

		private void LoadItemToScreen()
		{
			// The flag stays raised until every box and list is filled, so SetItem writes nothing
			// back during the fill.
			mflgLoading = true;
			bool found = myEst.DidFindRecord;
			txtDiscrep.Text = myEst.Discrepancy;
			txtCAction.Text = myEst.CorrectiveAction;
			cmbItemStatus.Text = myEst.Item_Status;
			cmbOwnerAuth.Text = myEst.OwnerAuthorization;
			cmbBillingMethod.Text = myEst.Billing_Method;
			chkWarranty.Checked = myEst.Warranty_Use;
			// the Warranty Database's companies, read each time an item is shown (companies added since the order opened are listed)
			ObreRa.Controls.ComboBoxItems.FillCombo(cmbWarranty, EBisLib.Records.WO.Estimate.ListWarrantyCompanies(mySettings.dbString), 0);
			if (myEst.Warranty != "")
				ObreRa.Controls.ComboBoxItems.Set_MakeSureOnList(cmbWarranty, myEst.Warranty);
			c1EstHours.Value = myEst.Est_Hours;
			c1FlatRate.Value = myEst.Flat_Rate;
			c1AdjustHours.Value = myEst.Adjustment_Hours;
			cmbReason.Text = myEst.Adjustment_Reason;
			// No item loaded also counts as locked, so the tabs cannot take entries with nothing
			// to save them to.
			bool locked = !found || myOv.Get_IsWOLocked || !myOv.CanEdit || EBisLib.Records.WO.Estimate.ShouldItemBeLocked(mySettings.dbString, myEst.PrimaryKey);
			foreach (TabPage p in tabControl1.TabPages)
				p.Enabled = !locked;
			// The adjustment group needs both an unlocked item and the location's setting for
			// adjustment reasons.
			grpItemAdjust.Enabled = !locked && mySettings.Track_Wo_ItemAdjustment_Reasons;
			// The rate box starts at the order's hourly rate. For an aircraft with contract rates
			// it takes the rate of the item's department, looked up with the order's rate passed
			// along. AddLabor and StartTimer bill at whatever this box holds.
			c1LaborRate.Value = myOv.Rate_Hour;
			// an aircraft with contract pricing: the item's labor at the contract rate of its department
			if (!myOv.Is_RepairOrder && EBisLib.Records.Customers.Aircraft.IsContractRates(mySettings.dbString, myOv.RegNumber))
				c1LaborRate.Value = EBisLib.Records.Customers.Aircraft_Contracts.GetRate(mySettings.dbString, myOv.RegNumber, myEst.Department, myOv.Rate_Hour);
			LoadItemLists();
			// Report names with "Item #" carry the item number, so they are rebuilt for each item
			// shown.
			FillReports();
			LoadItemNotes();
			mflgLoading = false;
		}

		/// <summary>
		/// The printouts of Print_OtherReport (MainWO.OtherReports.cs) by the names it prints them by: the R/O ones on a repair order
		/// only, and those of one item for the item shown.
		/// </summary>
		private void FillReports()
		{
			bool ro = myOv.Is_RepairOrder;
			string item = myEst.DidFindRecord ? myEst.ItemNumber.ToString() : "";
			// The old index and text are read before the list is cleared, so the choice can be
			// restored below.
			int sel = cmbReports.SelectedIndex;
			string text = cmbReports.Text;
			System.Collections.Generic.List<string> names = new System.Collections.Generic.List<string>();
			names.Add("Work Request Form");
			if (ro) names.Add("Packing Slip");
			names.AddRange(new string[] { "8130-3", "8130-3 (Custom Headings)", "Form No. 917", "CASA Form 1", "EASA Form 1", "Address Envelope Insert" });
			if (ro) names.Add("Discrepancy Action Report (R/O Specific)");
			names.AddRange(new string[] { "Discrepancy Action Report", "Discrepancy Action Report (Show Notes)", "Signoffs", "Discrepancy List", "Discrepancy List (No Page Breaks)",
				"OSR Profit Report", "OSR Repair Orders", "Service List", "Service List (Open Only)", "Service List (Requires RII Only)", "Service List (All Items, Particular Signoff)",
				"Service List (Missing Sign-off)", "Service List (Item Status)", "Service List (Item Status - Hide Details)", "Service List (By Category)", "Service List (By Grouping)",
				"Service List (Open Only & Department Only)", "Service List (Department Only)", "Items By Group (All Items)", "Items By Group (All Items - Hide Details)",
				"Items By Group (One Group)", "Items By Group (One Group - Hide Details)", "Items By Group (Multiple Groups)", "Items By Group (Multiple Groups - Hide Details)",
				"Time Report (All)", "Time Report (Overrun)", "Time Report (Technician)", "Time Report (Technician, By Date)", "Time Report (Item, All Tech Logs)",
				"Time Report (Item, All Tech Logs, With Notes)", "Time Report (Item, All Tech Logs) - Export" });
			// For item 3 this adds "Time Report (Item #3, All Tech Logs)". Such entries exist only
			// while an item is loaded.
			if (item != "") names.Add("Time Report (Item #" + item + ", All Tech Logs)");
			names.AddRange(new string[] { "Time Report (Item Adjustment)", "Time Report (Cost)", "Technicians on Items" });
			if (item != "") names.Add("Technicians on Item #" + item);
			names.AddRange(new string[] { "Military Work Request Estimate", "Maintenance Printout", "Maintenance Printout (Custom - AU)", "Maintenance Printout (By Task)",
				"Maintenance Printout (By Task #2)", "Maintenance Printout #2", "Maintenance Printout #2 (Custom)", "Maintenance Printout #2 (Custom - Blank)",
				"All Part Kits", "All Parts Needed", "All Parts Needed (One-Line Discrepancy)", "All Parts Needed (In Stock)" });
			if (item != "") names.Add("All Parts Needed (Item #" + item + ")");
			names.AddRange(new string[] { "Cost & Availability", "Cost & Availability (Not in Stock)", "Outstanding Parts on P/Os", "Parts Inspection Form", "Parts List" });
			if (item != "") names.Add("Parts List (Item #" + item + ")");
			names.AddRange(new string[] { "Pull Ticket", "Pull Ticket (From Inventory - Report)", "Pull Ticket (From P/O - Report)", "Parts Estimate", "Parts Invoice",
				"Parts Invoice (Part Added Date Range)", "Parts Percentage", "Export Parts Percentage", "Parts Percentage (Estimate)", "Export Parts Percentage (Estimate)", "Tools List" });
			if (ro) names.Add("Tags for R/O Equipment");
			names.AddRange(new string[] { "Technician Experience", "List Items in Open Orders" });
			cmbReports.BeginUpdate();
			cmbReports.Items.Clear();
			cmbReports.Items.AddRange(names.ToArray());
			// The exact name is kept first. Failing that, an item-specific name is followed to the
			// same index when that index now holds one too. For example, "Parts List (Item #2)"
			// becomes "Parts List (Item #5)" when item 5 is shown, because the entries before it
			// stay the same while the order kind and item presence do. Otherwise the index is -1
			// and nothing is selected.
			int i = cmbReports.Items.IndexOf(text);
			if (i < 0 && text.IndexOf("Item #") != -1 && sel < cmbReports.Items.Count && cmbReports.Items[sel].ToString().IndexOf("Item #") != -1)
				i = sel;
			cmbReports.SelectedIndex = i;
			cmbReports.EndUpdate();
		}

		/// <summary>
		/// Public and wired to the part screen's Refresh_PartsList event, so a saved part shows in
		/// the item's grids at once.
		/// </summary>
		public void LoadItemLists()
		{
			long id = myEst.PrimaryKey;
			SetGrid(c1Labor, EBisLib.Records.WO.Service.ListForItem(mySettings.dbString, id), new string[] { "", "Technician", "Hours", "Rate", "Amount", "Timer Started" });
			// Hours and amounts show two decimals; the stored values are not rounded.
			c1Labor.Cols["time_hours"].Format = c1Labor.Cols["amount"].Format = "n2";
			DataTable parts = EBisLib.Records.WO.Parts.ListForWO(mySettings.dbString, myOv.PrimaryKey);
			// Parts are read for the whole order and then cut down to the item shown by its
			// number. For item 4 the filter is "item_num = 4", and ToTable copies just those rows
			// into the grid.
			parts.DefaultView.RowFilter = "item_num = " + myEst.ItemNumber;
			SetGrid(c1Parts, parts.DefaultView.ToTable(), new string[] { "", "Item", "Part Number", "Description", "Qty Needed", "Qty Used", "Price Each", "Status" });
			SetGrid(c1OSR, EBisLib.Records.WO.OutsideRepair.ListForItem(mySettings.dbString, id), new string[] { "", "Vendor", "Work Requested", "Labor Charge", "Parts Charge", "Cost", "Invoice No." });
			LoadToolsAndFiles();
		}

		/// <summary>
		/// Captions are applied by position, up to whichever is shorter, the captions or the
		/// columns. With six captions and five columns, the sixth caption is dropped. Column 0, the
		/// key, is always hidden.
		/// </summary>
		private static void SetGrid(C1.Win.C1FlexGrid.C1FlexGrid g, DataTable dt, string[] Captions)
		{
			g.Redraw = false;
			g.DataSource = dt;
			for (int i = 0; i < Captions.Length && i < g.Cols.Count; i++)
				g.Cols[i].Caption = Captions[i];
			g.Cols[0].Visible = false;
			g.Redraw = true;
		}

		private static long SelectedID(C1.Win.C1FlexGrid.C1FlexGrid g)
		{
			// This returns 0 for the header row, for a row out of range and for a row without a
			// key. Callers treat 0 as no selection.
			if (g.Row <= 0 || g.Row >= g.Rows.Count || g[g.Row, 0] == null)
				return 0;
			return Convert.ToInt64(g[g.Row, 0]);
		}

		private static double Num(C1.Win.C1Input.C1NumericEdit box)
		{
			// An empty or DBNull box counts as 0, so callers never get a null.
			return box.ValueIsDbNull || box.Value == null ? 0 : Convert.ToDouble(box.Value);
		}

		private void SetItem(MethodInvoker Write)
		{
			// Edits made before an item is loaded, or while boxes are being filled, are dropped.
			if (mflgLoading || !myEst.DidFindRecord)
				return;
			try
			{
				// An exception from the write is shown as a message and not thrown, so a value the
				// record refuses leaves the screen running.
				Write();
				// the item list shows the discrepancy, status and authorization as they are typed
				DataTable t = c1Items.DataSource as DataTable;
				if (t != null)
					foreach (DataRow r in t.Select("id = " + myEst.PrimaryKey))
					{
						r["discrep"] = myEst.Discrepancy;
						r["item_status"] = myEst.Item_Status;
						r["owner_auth"] = myEst.OwnerAuthorization;
					}
			}
			catch (Exception ex)
			{
				MessageBox.Show(this, ex.Message);
			}
		}

		/// <summary>
		/// With the location's option not to mark an item finished without its final sign-off, Finished is refused while the item
		/// lacks the primary sign-off (the first in rank, whose lack the sign-off window shows in red); the box goes back.
		/// </summary>
		private bool CanSetItemStatus()
		{
			// Every case passes except choosing Finished with the location's option on. Only that
			// case reads the sign-offs.
			if (mflgLoading || !myEst.DidFindRecord || cmbItemStatus.Text != "Finished" || !LanraRel.Config.Options.WO__CannotMarkFinished_WithNoPrimarySignoff(mySettings.dbString, myOv.LocationID))
				return true;
			DataTable t = EBisLib.Records.WO.Signoffs_ForItem.ListForItem(mySettings.dbString, myEst.PrimaryKey);
			// The first row of the list counts as the final sign-off. An item with no sign-off
			// rows, or with an empty inspect_by in the first row, is refused.
			if (t.Rows.Count > 0 && t.Rows[0]["inspect_by"].ToString() != "")
				return true;
			MessageBox.Show(this, "This item cannot be marked Finished until its final sign-off is given.");
			// The box is put back under the flag so its SelectedIndexChanged does not write or
			// check again.
			mflgLoading = true;
			cmbItemStatus.Text = myEst.Item_Status;
			mflgLoading = false;
			return false;
		}

		private void SaveItem()
		{
			try
			{
				// A failed save is reported with code "101" and is not thrown. Callers such as
				// LoadItem go on after it.
				myEst.SaveInfo();
			}
			catch (Exception ex)
			{
				RensaTra.Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "101", ex.StackTrace);
			}
		}

		/// <summary>Saves the item and shows the list again (its status or discrepancy may have changed).</summary>
		private void RefreshItems()
		{
			// Saving first keeps edits made on screen, which reloading the list would otherwise
			// lose. The flag stops the reload from being taken as a user change.
			SaveItem();
			long id = myEst.PrimaryKey;
			mflgLoading = true;
			LoadItemList(id);
			mflgLoading = false;
		}

		private void SetCursorWait(bool SetWait)
		{
			this.Cursor = SetWait ? Cursors.WaitCursor : Cursors.Default;
		}

		private void RefreshScreen()
		{
			// This forces a repaint, for example after a dialog closes and before a long step or a
			// printout runs.
			this.Refresh();
		}
		#endregion

		#region Items
		private void AddItem()
		{
			// An item that fails validation blocks the add. Otherwise the current item is saved
			// before the record moves to the new one.
			if (myEst.DidFindRecord && !ValidateItem())
				return;
			SaveItem();
			myEst.AddNewItem(myOv.PrimaryKey);
			long id = myEst.PrimaryKey;
			// The list is reloaded with the new item's key so that it is selected and shown.
			LoadItemList(id);
			tabControl1.SelectedTab = tbSummary;
			txtDiscrep.Select();
		}

		private void DeleteItem()
		{
			if (!myEst.DidFindRecord)
				return;
			// The question offers putting parts back into stock only when the item has used parts.
			RensaTra.WO.Items.DeleteItemResult answer = RensaTra.WO.Items.DeleteItemQuestion.ShowScreen(this, "Delete item #" + myEst.ItemNumber + " with its labor, parts and outside repairs?", "Delete Item?",
				EBisLib.Records.WO.Parts.ListUsed(mySettings.dbString, myEst.PrimaryKey, 0).Rows.Count > 0);
			if (answer == RensaTra.WO.Items.DeleteItemResult.Cancel)
				return;
			// The reason passed with the parts returned to stock is the order's abbreviation and
			// number.
			if (answer == RensaTra.WO.Items.DeleteItemResult.ReaddtoStockAndDelete)
				EBisLib.Records.WO.Parts.ReaddToStock(mySettings.dbString, myOv.LocationID, myEst.PrimaryKey, 0, mySettings.strUserName, myOv.Wording_WO_or_RO_Abbrev + " " + myOv.WorkOrderNumber);
			myEst.Delete();
			// Key 0 shows the first item left, or none if the order has no more items.
			LoadItemList(0);
		}

		private void AddLabor()
		{
			if (!myEst.DidFindRecord)
				return;
			if (cmbTech.Text == "")
			{
				MessageBox.Show(this, "Please select the technician.");
				cmbTech.Select();
				return;
			}
			// Zero or negative hours are refused, and so is an empty box, which counts as 0.
			if (Num(c1LaborHours) <= 0)
			{
				MessageBox.Show(this, "Please enter the hours worked.");
				c1LaborHours.Select();
				return;
			}
			EBisLib.Records.WO.Service.AddLabor(mySettings.dbString, mySettings.strUserName, myEst.PrimaryKey, cmbTech.Text, Num(c1LaborHours), Num(c1LaborRate));
			// Only the hours are reset. The technician and rate stay for the next entry.
			c1LaborHours.Value = 0;
			LoadItemLists();
		}

		/// <summary>
		/// The technician whose timer starts or stops on the item: with the location's option to use technician codes, the one whose
		/// (time clock) code is typed; otherwise the one picked. Empty when there is none.
		/// </summary>
		private string TimerTechnician(string Title)
		{
			// The location's options are read on each call, so a change to the option applies the
			// next time a timer is used.
			LanraRel.Config.Options o = new LanraRel.Config.Options(mySettings.dbString, myOv.LocationID);
			o.LoadInfo();
			if (!o.Use_TechnicianCodes)
			{
				if (cmbTech.Text == "")
				{
					MessageBox.Show(this, "Please select the technician.");
					cmbTech.Select();
				}
				// The picked name is returned even when it is empty, after the message. The
				// callers stop on "".
				return cmbTech.Text;
			}
			string code = ObreRa.MultiUse.EnterName.ShowScreen(Title, "Technician code", "", false, true, "&Continue");
			// Cancelling or typing no code returns "" without a message.
			if (code == null || code == "")
				return "";
			string tech = LanraRel.Config.Users.GetUserNameFromTimeClockCode(mySettings.dbString, code);
			// An unknown code returns "", which the callers take as no technician.
			if (tech == "")
				MessageBox.Show(this, "Please enter a valid code and try again.", Title);
			return tech;
		}

		/// <summary>
		/// Starts the technician's timer on the item (on the technician's labor line, a new one at the rate shown when there is none);
		/// a technician whose options allow the timer only on items authorized "Yes" is refused on others.
		/// </summary>
		private void StartTimer()
		{
			if (!myEst.DidFindRecord)
				return;
			string tech = TimerTechnician("Start Timer");
			if (tech == "")
				return;
			LanraRel.Config.Users u = new LanraRel.Config.Users(mySettings.dbString);
			u.Load(tech);
			// Only the exact text "Yes" counts as authorized.
			if (u.WORO_OnlyLogInToAuthorizedItems && myEst.OwnerAuthorization != "Yes")
			{
				MessageBox.Show(this, tech + " may only use the timer on items the owner authorized (\"Yes\").", "Start Timer");
				return;
			}
			// A false result means this technician's timer is already running on the item. The
			// grids reload in either case.
			if (!EBisLib.Records.WO.Service.StartTimer(mySettings.dbString, mySettings.strUserName, myEst.PrimaryKey, tech, Num(c1LaborRate)))
				MessageBox.Show(this, "The timer of " + tech + " is already running on this item.", "Start Timer");
			LoadItemLists();
		}

		/// <summary>Stops the technician's timer on the item: the time is logged and its hours added to the labor line.</summary>
		private void StopTimer()
		{
			if (!myEst.DidFindRecord)
				return;
			string tech = TimerTechnician("Stop Timer");
			if (tech == "")
				return;
			// A negative result means no timer of this technician was running on the item.
			if (EBisLib.Records.WO.Service.StopTimer(mySettings.dbString, mySettings.strUserName, myEst.PrimaryKey, tech) < 0)
				MessageBox.Show(this, tech + " has no timer running on this item.", "Stop Timer");
			LoadItemLists();
		}

		private void AddOSR()
		{
			if (!myEst.DidFindRecord)
				return;
			if (cmbVendor.Text == "")
			{
				MessageBox.Show(this, "Please select the vendor doing the outside repair.");
				cmbVendor.Select();
				return;
			}
			// The vendor is the only required field. The charges and cost come from Num, so empty
			// boxes are stored as 0.
			EBisLib.Records.WO.OutsideRepair.AddNew(mySettings.dbString, mySettings.strUserName, myEst.PrimaryKey, cmbVendor.Text, txtOSRDescrip.Text,
				Num(c1OSRLaborCharge), Num(c1OSRPartsCharge), Num(c1OSRCost), txtOSRInvoice.Text);
			txtOSRDescrip.Text = "";
			txtOSRInvoice.Text = "";
			c1OSRLaborCharge.Value = 0;
			c1OSRPartsCharge.Value = 0;
			c1OSRCost.Value = 0;
			LoadItemLists();
		}

		private delegate void DeleteRow(long ID);

		private void DeleteSelected(C1.Win.C1FlexGrid.C1FlexGrid g, string What, DeleteRow Delete)
		{
			long id = SelectedID(g);
			if (id <= 0)
				return;
			// The default button is No, so pressing Enter keeps the row.
			if (MessageBox.Show(this, "Remove this " + What + " from the item?", "Remove?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
				return;
			Delete(id);
			LoadItemLists();
		}
		#endregion

		#region Parts
		private void OpenPartScreen(long PartID, bool AddNew)
		{
			if (!myEst.DidFindRecord)
				return;
			// The item is saved before the part screen opens so it works from what the screen
			// shows.
			SaveItem();
			if (myFrm_EditPart == null)
			{
				myFrm_EditPart = new EditPart(mySettings, myOv);
				myFrm_EditPart.Refresh_PartsList += new RefreshPartsList(LoadItemLists);
				myFrm_EditPart.Goto_MasterPart += new GotoMasterPart(myFrm_EditPart_Goto_MasterPart);
				myFrm_EditPart.Closed += new EventHandler(myFrm_EditPart_Closed);
				// The part screen gets this window's MDI parent, so it opens beside this screen,
				// not inside it.
				myFrm_EditPart.MdiParent = this.MdiParent;
				myFrm_EditPart.Show();
			}
			// The part screen is loaded with the item before being brought forward, and a new part
			// is started only after that, on the item shown.
			myFrm_EditPart.LoadItem(myEst.PrimaryKey, PartID);
			myFrm_EditPart.Select();
			if (AddNew)
				myFrm_EditPart.AddNewPart();
		}

		private void myFrm_EditPart_Goto_MasterPart(string PartNumber)
		{
			if (Goto_MasterPart != null) Goto_MasterPart(PartNumber);
		}

		private void myFrm_EditPart_Closed(object sender, EventArgs e)
		{
			// The handlers are detached and the field cleared, so the next OpenPartScreen builds a
			// new part screen.
			myFrm_EditPart.Refresh_PartsList -= new RefreshPartsList(LoadItemLists);
			myFrm_EditPart.Goto_MasterPart -= new GotoMasterPart(myFrm_EditPart_Goto_MasterPart);
			myFrm_EditPart.Closed -= new EventHandler(myFrm_EditPart_Closed);
			myFrm_EditPart = null;
			// The grids reload to show what the part screen changed before it closed, but only
			// while an item is loaded.
			if (myEst != null && myEst.DidFindRecord)
				LoadItemLists();
		}

		public void SavePartScreen_IfOpen()
		{
			// Both this and RefreshPartScreen_IfOpen do nothing when the part screen is closed.
			if (myFrm_EditPart != null)
				myFrm_EditPart.SavePart();
		}

		public void RefreshPartScreen_IfOpen()
		{
			if (myFrm_EditPart != null)
				myFrm_EditPart.RefreshPart();
		}
		#endregion

		#region Order
		private void StatusChanged()
		{
			// Nothing happens while loading or when the chosen status equals the saved one.
			if (mflgLoading || cmbStatus.Text == myOv.Status)
				return;
			bChangingStatus = true;
			try
			{
				myOv.Status = cmbStatus.Text;
				// Only the first completion sets the date. An order that already has a completed
				// date keeps it when it is completed again.
				bool completedNow = myOv.IsStatusCompleted() && myOv.Date_Completed == "";
				if (completedNow)
					myOv.Date_Completed = DateTime.Now.ToShortDateString();
				// The order is saved before the totals, so they are worked out with the new
				// status.
				myOv.SaveInfo();
				// the billed totals, of the item shown as it is on the screen too
				if (myOv.Status_Type == "Completed")
				{
					// The item shown is saved first so the totals include edits not yet saved.
					SaveItem();
					myOv.SaveTotals(mySettings.glb_LocType);
				}
				// Only a first completion submits to CAMP, for the same reason as the date.
				if (completedNow)
					SubmitToCamp();
				LoadHeader();
				LoadItemToScreen();
			}
			catch (Exception ex)
			{
				// An error is reported with code "100" and is not thrown. The flag below is still
				// cleared.
				RensaTra.Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "100", ex.StackTrace);
			}
			bChangingStatus = false;
		}

		private void ShowOptions()
		{
			SaveInfo();
			Options frm = new Options(mySettings, myOv, false);
			// The dialog can change items' departments or items themselves; either event reloads
			// the item list while the dialog is still open.
			frm.Reset_ItemDepartments += new GeneralDelegate(RefreshItems);
			frm.Updated_Items += new GeneralDelegate(RefreshItems);
			frm.ShowDialog(this);
			frm.Dispose();
			// The header is reloaded, since the options can change what it shows.
			LoadHeader();
		}

		private void ShowROInfo()
		{
			SaveInfo();
			RensaTra.WO.RO.RO_Info frm = new RensaTra.WO.RO.RO_Info(mySettings, myOv, false);
			frm.ShowDialog(this);
			frm.Dispose();
			LoadHeader();
		}

		private void ShowSignoffs()
		{
			if (!myEst.DidFindRecord)
				return;
			SaveInfo();
			LanraRel.Config.Options o = new LanraRel.Config.Options(mySettings.dbString, myOv.LocationID);
			o.LoadInfo();
			// The location's option decides whether sign-offs may be given on an item without a
			// corrective action. The item key is passed as an int.
			RensaTra.WO.Items.Signoffs frm = new RensaTra.WO.Items.Signoffs(mySettings, myOv, (int)myEst.PrimaryKey, o.WO_Allow_SignoffsIfNoCaction);
			frm.ShowDialog(this);
			frm.Dispose();
			// The item list is reloaded because the sign-offs can change item statuses.
			// Subscribers are then told so they can reload their missing sign-offs.
			RefreshItems();
			if (Changed_Signoffs != null) Changed_Signoffs();
		}

		/// <summary>Turns the quote into a work or repair order with a number of its own.</summary>
		private void ConvertQuote()
		{
			if (!myOv.Is_Quote)
				return;
			// The default button is No, so conversion needs an explicit Yes.
			if (MessageBox.Show(this, "Turn this quote into a " + (myOv.Is_RepairOrder ? "repair order" : "work order") + "?", "Convert Quote?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
				return;
			SaveInfo();
			myOv.ConvertQuoteToOrder();
			// LoadHeader shows the new number and shows or hides the convert button by whatever
			// Is_Quote now reports.
			LoadHeader();
			MessageBox.Show(this, "The quote is now " + myOv.Wording_WO_or_RO + " " + myOv.WorkOrderNumber + ".");
		}

		private void myOv_ConcurrencyIssue()
		{
			Overview_HandleConcurrency();
		}

		/// <summary>Notes in the status bar when another user has the same item open.</summary>
		private void tmrOtherAccess_Tick(object sender, EventArgs e)
		{
			if (myEst == null || !myEst.DidFindRecord)
				return;
			// Lists other users with access records on this item. An empty result clears the
			// status bar text.
			string others = EBisLib.Records.WO.Estimate.AccessHistory_OtherUsers(mySettings.dbString, mySettings.lngUserID, myEst.PrimaryKey);
			status_Info.Text = others == "" ? "" : "Also open by: " + others;
		}

		private void CloseOtherAccessTimer()
		{
			// The null check makes a second call harmless. Tick events do nothing once the timer
			// is gone.
			if (tmrOtherAccess != null)
			{
				tmrOtherAccess.Stop();
				tmrOtherAccess.Dispose();
				tmrOtherAccess = null;
			}
		}
		#endregion
	}
}
