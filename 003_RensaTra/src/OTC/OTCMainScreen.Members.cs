/*
 * The counter sales screen's state, its start and close, and the handlers its designer code wires:
 * the lines (add, edit), the header fields written back to the record, the status and its processing
 * (the totals), billing (usage tax, deposits), notes, media, converting a quote and printing.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1Command;
using EBisLib.Records.OTC;
using EBisLib.Records.Customers;
using RensaTra.Controls;
using RensaTra.Errors;

namespace RensaTra.OTC
{
	public partial class OTCMainScreen
	{
		/// <summary>
		/// Supplies the connection string, user name, location, company and printing options that
		/// the handlers below use.
		/// </summary>
		private Settings mySettings;
		/// <summary>
		/// Passed to SelectPartNumber when a line is added.
		/// </summary>
		private EBisLib.Records.DCG myDCG_Parts;
		/// <summary>
		/// The loaded invoice or quote. The field and status handlers return while it is null, but
		/// most command handlers use it directly, so they need a record loaded.
		/// </summary>
		private EBisLib.Records.OTC.OTC_Overview myOv;
		private bool isLoaded = false;
		/// <summary>
		/// While true, the change handlers skip writing to myOv. Code that sets controls itself
		/// raises it around the change so the new values are not written back as user edits.
		/// </summary>
		private bool mflgLoading = false;
		private long loadedOTCID = 0;
		private long tax_exempt_lastWOID = 0;
		private bool bOTCQuote_SortByID = false;
		/// <summary>
		/// When true, processing an invoice asks for the completion date instead of using today's.
		/// </summary>
		private bool bAlwaysAskForCompletionDate = false;
		private bool IsOpen_Edit = false;
		private Form myFrm_Edit;
		/// <summary>
		/// Null while no notes window is open. Its closed handler sets it back to null, so the next
		/// click builds a new window; myMedia and myPOInfo work the same way.
		/// </summary>
		private ObreRa.MultiUse.Notes myFrm_Notes;
		private RensaTra.Files.Media myMedia;
		private POInfo myPOInfo;
		/// <summary>
		/// Set by MPartsAdjustIsOpen.
		/// </summary>
		private string strAdjustPartNumber = "";
		/// <summary>
		/// The key the window position is saved under, copied from Name once InitializeComponent
		/// has set it.
		/// </summary>
		private string formName;

		/// <summary>
		/// Holds the subscribers of Goto_CustomerNotes, whose add and remove accessors combine into
		/// this field.
		/// </summary>
		private GotoCustomerNotes gotoCustomerNotesHandler;
		public event GotoCustomerNotes Goto_CustomerNotes { add { gotoCustomerNotesHandler += value; } remove { gotoCustomerNotesHandler -= value; } }
		public event GotoCustomerName Goto_CustomerName;
		public event OpenNewlyConvertedInvoice Open_NewlyConvertedInvoice;
		public event UpdatedOTCStatus Updated_OTCStatus;
		public event GeneralDelegate Refresh_MDIScreen;

		public OTCMainScreen(Settings settings, EBisLib.Records.DCG parts)
		{
			InitializeComponent();
			mySettings = settings;
			myDCG_Parts = parts;
			// FireOnAnyChange makes these three boxes raise ValueChanged on every change, so the
			// shipping costs and restocking fee reach myOv as they are edited.
			c1Num_ShipIn.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			c1Num_ShipOut.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			c1Restock.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			formName = this.Name;
			int[] winsets = WindowSettings.GetWindowSettings(mySettings.dbString, mySettings.strUserName, formName);
			this.Left = winsets[0];
			this.Top = winsets[1];
			// the user's "Default to Customer Review Mode" (preferences' user options)
			LanraRel.Config.Users oUser = new LanraRel.Config.Users(mySettings.dbString);
			oUser.Load(mySettings.strUserName);
			c1ReviewMode.Checked = oUser.CustomerReviewMode_Default;
		}

		/// <summary>The master part whose stock the master parts screen is adjusting ("" for none).</summary>
		public void MPartsAdjustIsOpen(string PartNumber)
		{
			strAdjustPartNumber = PartNumber;
		}

		/// <summary>
		/// Returns 0 when no record is loaded.
		/// </summary>
		public long LoadedID { get { return myOv == null ? 0 : myOv.PrimaryKey; } }

		#region form
		private void OTCMainScreen_Load(object sender, EventArgs e) { }
		private void OTCMainScreen_Enter(object sender, EventArgs e) { }
		private void OTCMainScreen_Activated(object sender, EventArgs e) { }
		private void OTCMainScreen_Resize(object sender, EventArgs e) { }
		private void lblPartsSubtotal_Resize(object sender, EventArgs e) { }
		private void OTCMainScreen_KeyPress(object sender, KeyPressEventArgs e) { }

		private void OTCMainScreen_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Pending edits are saved while the form is closing. Closed then shuts the child
			// windows and stores the position.
			this.SaveInfo();
		}

		private void OTCMainScreen_Closed(object sender, EventArgs e)
		{
			this.CloseOpenEditScreen();
			if (myMedia != null) myMedia.Close();
			if (myPOInfo != null) myPOInfo.Close();
			WindowSettings.SetWindowSettings(mySettings.dbString, mySettings.strUserName, formName, this.Left, this.Top);
		}

		private void FireRefresh_MDIScreen()
		{
			if (Refresh_MDIScreen != null)
				Refresh_MDIScreen();
		}

		private void SubscribeToEvents()
		{
			// Removing first keeps a single subscription even when this runs more than once for
			// the same record.
			myOv.Loaded_Record -= new CalvaTia.Records.GeneralDelegate(SetTopOfWindowText);
			myOv.Loaded_Record += new CalvaTia.Records.GeneralDelegate(SetTopOfWindowText);
		}

		private void SetBoxes_ForCurrency()
		{
			foreach (C1.Win.C1Input.C1NumericEdit n in new C1.Win.C1Input.C1NumericEdit[] { c1PartsSubtotal, c1Num_ShipIn, c1Num_ShipOut, c1Restock })
				n.FormatType = C1.Win.C1Input.FormatTypeEnum.Currency;
		}

		/// <summary>A processed or void invoice (a void quote) is read only.</summary>
		private void SetAccessBasedonStatus()
		{
			// Processed and Void both lock the screen. Taxable is also limited to invoices, and
			// Set Prices to invoices that are not returns.
			bool locked = myOv.Status == "Processed" || myOv.Status == "Void";
			c1New.Enabled = !locked;
			c1Taxable.Enabled = !locked && myOv.IsInvoice;
			c1SetPrices.Enabled = !locked && myOv.IsInvoice && !myOv.IsReturn;
			c1LoadCustInfo.Enabled = !locked;
			lblChangeCustomer.Enabled = !locked;
			txtBuyerContact.ReadOnly = locked;
			txtShipOther.ReadOnly = locked;
			c1Num_ShipIn.Enabled = !locked;
			c1Num_ShipOut.Enabled = !locked;
			c1ConverttoInv.Enabled = !locked;
		}
		#endregion

		#region header fields
		/// <summary>
		/// Writes a box's text through the given setter. If the setter throws, TextChange.Change
		/// shows the message and restores old, under mflgLoading so the restore is not written
		/// again.
		/// </summary>
		private void TextToRecord(TextBox box, Action<string> write, string old)
		{
			if (mflgLoading || myOv == null) return;
			try { write(box.Text); }
			catch (Exception ex)
			{
				mflgLoading = true;
				TextChange.Change(ex.Message, box, old);
				mflgLoading = false;
			}
		}

		/// <summary>
		/// The old value is taken when the event fires, before the setter runs, so it is the value
		/// to restore.
		/// </summary>
		private void txtCreatedBy_TextChanged(object sender, EventArgs e) { TextToRecord(txtCreatedBy, v => myOv.SoldBy = v, myOv == null ? "" : myOv.SoldBy); }
		private void txtPO_TextChanged(object sender, EventArgs e) { TextToRecord(txtPO, v => myOv.PONumber = v, myOv == null ? "" : myOv.PONumber); }
		private void txtShipOther_TextChanged(object sender, EventArgs e) { TextToRecord(txtShipOther, v => myOv.Ship_OtherAddress = v, myOv == null ? "" : myOv.Ship_OtherAddress); }
		private void txtTracking_TextChanged(object sender, EventArgs e) { TextToRecord(txtTracking, v => myOv.Ship_TrackingNumber = v, myOv == null ? "" : myOv.Ship_TrackingNumber); }
		private void txtQuoteNum_TextChanged(object sender, EventArgs e) { TextToRecord(txtQuoteNum, v => myOv.QuoteNumber = v, myOv == null ? "" : myOv.QuoteNumber); }

		private void c1ShipMethod_Change(object sender, EventArgs e) { ShipMethodChanged(); }

		/// <summary>
		/// Follows the same pattern as TextToRecord for the terms combo. Three events call it, so
		/// it can run more than once for one change, writing the same text each time.
		/// </summary>
		private void TermsChanged()
		{
			if (mflgLoading || myOv == null) return;
			try { myOv.Terms = c1Terms.Text; }
			catch (Exception ex)
			{
				mflgLoading = true;
				C1ComboBoxChange.Change(ex.Message, c1Terms, myOv.Terms);
				mflgLoading = false;
			}
		}
		private void c1Terms_TextChanged(object sender, EventArgs e) { TermsChanged(); }
		private void c1Terms_Change(object sender, EventArgs e) { TermsChanged(); }
		private void c1Terms_SelectedValueChanged(object sender, EventArgs e) { TermsChanged(); }

		private void c1Num_ShipIn_ValueChanged(object sender, EventArgs e)
		{
			if (mflgLoading || myOv == null) return;
			myOv.ShipIn_Cost = Convert.ToDouble(c1Num_ShipIn.Value);
		}

		private void c1Num_ShipOut_ValueChanged(object sender, EventArgs e)
		{
			if (mflgLoading || myOv == null) return;
			myOv.ShipOut_Cost = Convert.ToDouble(c1Num_ShipOut.Value);
		}

		private void c1Restock_ValueChanged(object sender, EventArgs e)
		{
			if (mflgLoading || myOv == null) return;
			myOv.RestockingFee = Convert.ToDouble(c1Restock.Value);
		}

		private void ShipToChanged()
		{
			// Choosing "Other" enables the free-text address. This runs even while loading, so the
			// boxes match the loaded record.
			bool other = cmbShipTo.Text == "Other";
			lblShipOther.Enabled = other;
			txtShipOther.Enabled = other;
			if (mflgLoading || myOv == null) return;
			myOv.ShipTo = cmbShipTo.Text;
		}
		private void cmbShipTo_SelectedValueChanged(object sender, EventArgs e) { ShipToChanged(); }
		private void cmbShipTo_TextChanged(object sender, EventArgs e) { ShipToChanged(); }

		private void lblSelectShipTo_Click(object sender, EventArgs e)
		{
			cmbShipTo.Focus();
			cmbShipTo.DroppedDown = true;
		}

		private void lblStatus_Click(object sender, EventArgs e)
		{
			cmbStatus.Focus();
			cmbStatus.DroppedDown = true;
		}

		/// <summary>
		/// Writes the status chosen. Processing an invoice dates it (asking for the date when the location
		/// says so), stores its totals and moves its parts out of stock (a return's back in); the screen then locks.
		/// Taking an invoice out of Processed moves its parts back.
		/// An invoice that would take the customer over its max outstanding amount is not processed.
		/// </summary>
		private void StatusChanged()
		{
			// Returns when the chosen status equals the stored one. This also makes resetting the
			// combo to the stored status a no-op.
			if (mflgLoading || myOv == null || cmbStatus.Text == myOv.Status) return;
			if (cmbStatus.Text == "Processed" && myOv.IsInvoice)
			{
				// Returns skip the max-outstanding check. A non-empty message means processing
				// would exceed the limit, so the combo reverts.
				string over = myOv.IsReturn ? "" : myOv.CheckMaxOutstanding();
				if (over != "")
				{
					MessageBox.Show(this, over, "Max Outstanding Amount", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					mflgLoading = true;
					cmbStatus.Text = myOv.Status;
					mflgLoading = false;
					return;
				}
				// Today's date is used unless the location requires asking for it.
				string d = DateTime.Today.ToShortDateString();
				if (bAlwaysAskForCompletionDate)
				{
					d = ObreRa.MultiUse.EnterDate.ShowScreen("Date Completed", "Please enter the date the invoice was completed", d);
					// An empty date means the date dialog was cancelled: the combo reverts and
					// nothing is saved.
					if (d == "")
					{
						mflgLoading = true;
						cmbStatus.Text = myOv.Status;
						mflgLoading = false;
						return;
					}
				}
				myOv.DateProcessed = d;
			}
			// The previous status is kept to decide whether stock moves, and in which direction.
			string was = myOv.Status;
			myOv.Status = cmbStatus.Text;
			// The record is saved before its totals, so the totals reflect the new status and the
			// saved fields.
			this.SaveInfo();
			myOv.SaveTotals();
			if (myOv.IsInvoice)
			{
				// Every status change of an invoice is logged, quotes are not.
				EBisLib.Security.Security_Base.LogToIntegrationTable(mySettings.dbString, "otc_overview", myOv.PrimaryKey.ToString(), myOv.Status, myOv.OTCNumber, "", "", "", 3, myOv.LocationID, myOv.CompanyName, false);
			}
			// Stock moves only when an invoice enters or leaves Processed: Open to Processed calls
			// MoveStock(false), Processed to Open calls MoveStock(true), and Open to Review moves
			// nothing.
			if (myOv.IsInvoice && (myOv.Status == "Processed") != (was == "Processed"))
				myOv.MoveStock(was == "Processed");
			this.SetAccessBasedonStatus();
			// The main window is told the new status after the lock has been applied.
			if (Updated_OTCStatus != null)
				Updated_OTCStatus(myOv.Status);
		}
		#endregion

		#region customer
		private void lblChangeCustomer_Click(object sender, EventArgs e)
		{
			string name = ObreRa.MultiUse.EnterName_FromDropDown.ShowScreen("Change Customer", "Please select the customer", txtCustomerName.Text, true,
				Customer_OTC.ListOTCCustomers(mySettings.dbString), false);
			// An empty name means the picker was cancelled, and choosing the same customer changes
			// nothing.
			if (name == "" || name == txtCustomerName.Text) return;
			// The OTC customer list is fetched again and searched by name, and the first row with
			// that name is used.
			foreach (DataRow r in Customer_OTC.ListOTCCustomers(mySettings.dbString).Rows)
			{
				if (r["name"].ToString() == name)
				{
					myOv.CustomerID = r["cust_id"].ToString();
					this.SaveInfo();
					// The ID box and customer fields are refilled under mflgLoading so they are
					// not written back as edits.
					mflgLoading = true;
					txtCustomerID.Text = myOv.CustomerID;
					this.LoadCustomerInfo();
					mflgLoading = false;
					return;
				}
			}
			MessageBox.Show(this, "The customer " + name + " has no OTC account.", "Customer Not Found", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
		}

		private void c1GotoCust_Click(object sender, ClickEventArgs e)
		{
			if (Goto_CustomerName != null)
				Goto_CustomerName(txtCustomerName.Text);
		}

		private void c1LoadCustInfo_Click(object sender, ClickEventArgs e)
		{
			DataTable t = Customer_OTC.GetDefaults(mySettings.dbString, myOv.CustomerID);
			// A customer with no defaults row leaves the record unchanged.
			if (t.Rows.Count == 0) return;
			myOv.Terms = t.Rows[0]["terms"].ToString();
			myOv.ShipMethod = t.Rows[0]["def_shipmethod"].ToString();
			myOv.ShipTo = t.Rows[0]["def_shipto"].ToString();
			// The record is saved and then reloaded, so the screen shows the new terms, ship
			// method and ship to.
			this.SaveInfo();
			this.LoadInfo();
		}

		private void c1UpdateCustInfo_Click(object sender, ClickEventArgs e)
		{
			// Copies the record's current terms and shipping choices into the customer's defaults,
			// the reverse of Load Customer Info.
			Customer_OTC.SetDefaults(mySettings.dbString, myOv.CustomerID, myOv.Terms, myOv.ShipMethod, myOv.ShipTo);
		}
		#endregion

		#region lines
		private void c1New_Click(object sender, ClickEventArgs e)
		{
			string pn = RensaTra.MultiUse.SelectPartNumber.ShowScreen(mySettings, myDCG_Parts);
			if (pn == "") return;
			// ShowScreen_Number returns two values: [0] is -1 when cancelled, and [1] is the
			// number entered.
			double[] qty = ObreRa.MultiUse.EnterName.ShowScreen_Number("Quantity", "Please enter the quantity of " + pn, "1", true);
			if (qty[0] == -1) return;
			if (qty[1] <= 0)
			{
				MessageBox.Show(this, "The quantity must be more than zero.", "Quantity");
				return;
			}
			this.SaveInfo();
			// A result of 0 means the part was not added, and the message reports it as missing
			// from master parts.
			if (Parts.AddPart(mySettings.dbString, myOv.PrimaryKey, pn, qty[1]) == 0)
			{
				MessageBox.Show(this, "The part number " + pn + " is not in master parts.", "Part Not Found", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			this.LoadPartsList();
			// the master part's alert notes (Notes tab), when it has any
			string alert = EBisLib.Records.MasterParts.General.GetAlertNotes(mySettings.dbString, pn);
			if (alert != "")
				MessageBox.Show(this, alert, "Alert Notes - " + pn, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
		}

		/// <summary>Edits the quantities (an invoice's Qty Need and Qty Ship) and price of the selected line; a quantity of zero removes it.</summary>
		private void LoadEditFromList()
		{
			// Needs a data row to be selected, because row 0 is the header.
			if (c1List.Row < 1 || c1List.Rows.Count < 2) return;
			long id = Convert.ToInt64(c1List[c1List.Row, "id"]);
			string pn = c1List[c1List.Row, "part_number"].ToString();
			double[] qty = ObreRa.MultiUse.EnterName.ShowScreen_Number("Quantity", "Quantity of " + pn + " (0 removes the line)", c1List[c1List.Row, "qty_need"].ToString(), true);
			if (qty[0] == -1) return;
			// Zero or a negative quantity deletes the line without asking for confirmation.
			if (qty[1] <= 0)
			{
				Parts.DeletePart(mySettings.dbString, id);
				this.LoadPartsList();
				return;
			}
			// an invoice's line ships its quantity unless fewer are shipped now (the rest is back-ordered, Qty Need / Qty Ship)
			double[] ship = new double[] { 0, qty[1] };
			if (myOv.IsInvoice && !myOv.IsReturn)
			{
				ship = ObreRa.MultiUse.EnterName.ShowScreen_Number("Qty Ship", "Quantity of " + pn + " shipped now", qty[1].ToString(), true);
				if (ship[0] == -1) return;
			}
			double[] price = ObreRa.MultiUse.EnterName.ShowScreen_Number("Price", "Price each of " + pn, c1List[c1List.Row, "price_ea"].ToString(), true);
			if (price[0] == -1) return;
			Parts.UpdateLine(mySettings.dbString, id, qty[1], ship[1], price[1]);
			this.LoadPartsList();
		}

		private void c1List_DoubleClick(object sender, EventArgs e)
		{
			// c1New.Enabled follows the lock from SetAccessBasedonStatus, so lines of a processed
			// or void record are not edited.
			if (c1New.Enabled) this.LoadEditFromList();
		}

		private void c1List_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == (char)13 && c1New.Enabled) this.LoadEditFromList();
		}

		private void c1List_OwnerDrawCell(object sender, C1.Win.C1FlexGrid.OwnerDrawCellEventArgs e) { }
		private void c1List_AfterDataRefresh(object sender, System.ComponentModel.ListChangedEventArgs e) { }

		private void c1SetPrices_Click(object sender, ClickEventArgs e)
		{
			Parts.SetDuplicatePartsToMaxPrice(mySettings.dbString, myOv.PrimaryKey);
			this.LoadPartsList();
		}

		private void c1Taxable_Click(object sender, ClickEventArgs e)
		{
			Parts.MakeAllTaxable(mySettings.dbString, myOv.PrimaryKey);
			this.LoadPartsList();
		}
		#endregion

		#region billing, options
		private void cmdOptions_Click(object sender, EventArgs e)
		{
			// Drops the options menu below the button, starting at its left edge.
			c1Context_Options.ShowContextMenu(cmdOptions, new Point(0, cmdOptions.Height));
		}

		/// <summary>Billing info of an invoice: its usage tax and its deposits (paid by the customer's default payment method and credit card unless others are chosen).</summary>
		private void c1BillingInfo_Click(object sender, ClickEventArgs e)
		{
			ContextMenu m = new ContextMenu();
			m.MenuItems.Add("Usage Tax...", delegate { ShowUsageTax(); });
			m.MenuItems.Add("Deposits...", delegate { ShowDeposits(); });
			m.Show(this, this.PointToClient(Cursor.Position));
		}

		private void ShowUsageTax()
		{
			this.SaveInfo();
			// The same lock as SetAccessBasedonStatus, passed to the dialog so a processed or void
			// invoice's usage tax cannot be changed.
			bool locked = myOv.Status == "Processed" || myOv.Status == "Void";
			UsageTax frm = new UsageTax(mySettings, UsageTax_Type.Invoice, myOv.PrimaryKey, locked);
			frm.ShowDialog(this);
			frm.Dispose();
		}

		private void ShowDeposits()
		{
			this.SaveInfo();
			bool locked = myOv.Status == "Processed" || myOv.Status == "Void";
			RensaTra.MultiUse.Deposits_Manage frm = new RensaTra.MultiUse.Deposits_Manage(mySettings, EBisLib.Records.Deposits.Deposit_Section.Counter_Sale, myOv.PrimaryKey, locked);
			// With no defaults row the deposits form opens with its own initial payment method.
			DataTable t = Customer_OTC.GetDefaults(mySettings.dbString, myOv.CustomerID);
			if (t.Rows.Count > 0)
			{
				DataRow r = t.Rows[0];
				frm.SetPaymentMethod(r["def_payment"].ToString());
				// after the form's Load, which lists the card types
				frm.Load += delegate { frm.SetCreditCardInfo(r["cc_type"].ToString(), r["cc_name"].ToString(), r["cc_num"].ToString(), r["cc_expire"].ToString(), r["cc_cvc"].ToString()); };
			}
			frm.ShowDialog(this);
			frm.Dispose();
		}

		private void c1ProfitInfo_Click(object sender, ClickEventArgs e)
		{
			EBisLib.Reports.EBisReportInfo info = RensaTra.Reports.SetEBisReportInfo.SetGeneralInfo(mySettings, "OTC Profit Information");
			RendaFen.OTC.PartsPercentage_OTC rpt = new RendaFen.OTC.PartsPercentage_OTC(info, myOv.PrimaryKey, mySettings.UseGrayOnPrintouts, CurrencyLCID());
			RensaTra.Reports.ShowReport.Show(rpt, this, "Profit Information for OTC Invoice No. " + myOv.OTCNumber);
		}

		private void c1Integration_Click(object sender, ClickEventArgs e)
		{
			myOv.ClearIntegrationLog();
		}

		private void c1SendOnlineShip_Click(object sender, ClickEventArgs e)
		{
			// The flag is saved at once, and the command is disabled so this screen cannot send it
			// twice.
			myOv.PartsStore_HasSentShipmentNotification = true;
			this.SaveInfo();
			c1SendOnlineShip.Enabled = false;
		}

		private void c1ReviewMode_Click(object sender, ClickEventArgs e)
		{
			// CheckAutoToggle flips the check; CheckedChanged hides or shows the commands.
		}

		/// <summary>In customer review mode the cost and profit commands are hidden.</summary>
		private void c1ReviewMode_CheckedChanged(object sender, CheckedChangedEventArgs e)
		{
			// Both commands need an invoice loaded and review mode off.
			c1ProfitInfo.Visible = !c1ReviewMode.Checked && myOv != null && myOv.IsInvoice;
			cmdOptions.Visible = !c1ReviewMode.Checked && myOv != null && myOv.IsInvoice;
		}
		#endregion

		#region convert, returns, back orders
		private void c1ConverttoInv_Click(object sender, ClickEventArgs e)
		{
			// Only a quote converts, and the new invoice's ID is passed to the main window to
			// open.
			if (myOv.IsInvoice) return;
			if (MessageBox.Show(this, "Do you want to make an invoice of this quote?", "Convert to Invoice", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
				return;
			long id = myOv.ConvertToInvoice();
			if (Open_NewlyConvertedInvoice != null)
				Open_NewlyConvertedInvoice(id);
		}

		private void c1Returns_Click(object sender, ClickEventArgs e)
		{
			// A return can only be made from an invoice that is not itself a return.
			if (!myOv.IsInvoice || myOv.IsReturn) return;
			if (MessageBox.Show(this, "Do you want to make a return of this invoice?", "Return", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
				return;
			long id = myOv.CreateReturn();
			if (Open_NewlyConvertedInvoice != null)
				Open_NewlyConvertedInvoice(id);
		}

		private void lblBackOrder_Click(object sender, EventArgs e)
		{
			// An empty result means there is no back order. Otherwise the first comma-separated
			// number is opened: "1042, 1050" opens 1042.
			string s = myOv.IsThereAnExistingBackOrder();
			if (s == "") return;
			// The back order is looked up as an invoice at this record's own location and company.
			long id = OTC_Overview.GetMainID_FromOTCNumber(mySettings.dbString, s.Split(',')[0].Trim(), myOv.LocationID, myOv.CompanyName, true, false);
			if (id != 0) this.LoadInvoice(id);
		}
		#endregion

		#region notes, media
		private void SetNotesButton()
		{
			// The asterisk marks a record that has notes.
			c1Notes.Text = myOv.Notes.Trim() == "" ? "Notes" : "*Notes";
		}

		private void c1Notes_Click(object sender, ClickEventArgs e)
		{
			this.ShowNotes();
		}

		private void ShowNotes()
		{
			// One notes window is reused. Each call refreshes its caption, text and lock for the
			// current record.
			if (myFrm_Notes == null)
			{
				myFrm_Notes = new ObreRa.MultiUse.Notes();
				myFrm_Notes.MdiParent = this.MdiParent;
				myFrm_Notes.Updated_Notes += new ObreRa.MultiUse.Notes_Update_Delegate(myFrm_Notes_Updated);
				myFrm_Notes.Closed_Notes += new ObreRa.MultiUse.Notes_ClosedScreen_Delegate(myFrm_Notes_Closed);
				myFrm_Notes.Show();
			}
			myFrm_Notes.Text = this.Text + " Notes";
			myFrm_Notes.Notes_Info = myOv.Notes;
			myFrm_Notes.LockInfo(myOv.Status == "Processed" || myOv.Status == "Void");
			myFrm_Notes.Select();
		}

		private void myFrm_Notes_Updated(string Notes)
		{
			// Edits in the notes window go straight into myOv and update the button's asterisk.
			myOv.Notes = Notes;
			this.SetNotesButton();
		}

		private void myFrm_Notes_Closed()
		{
			myFrm_Notes = null;
		}

		private void c1Media_Click(object sender, ClickEventArgs e)
		{
			if (myMedia == null)
			{
				myMedia = new RensaTra.Files.Media(mySettings, "otc_media_", "acc_OTC_", "OTC_Pics", "OTC", "otc_pic_", "otc_files_", false);
				myMedia.MdiParent = this.MdiParent;
				myMedia.Closed += new EventHandler(myMedia_Closed);
				// The media window calls CheckIfHasMedia so this screen's caption follows its
				// changes.
				myMedia.RefreshIfMediaExists += new RensaTra.Files.GeneralDelegate(CheckIfHasMedia);
				myMedia.Show();
			}
			this.Media_LoadIfOpen();
			myMedia.Select();
		}

		private void myMedia_Closed(object sender, EventArgs e)
		{
			myMedia = null;
		}

		private void Media_LoadIfOpen()
		{
			if (myMedia != null)
			{
				myMedia.Text = "Media for " + this.Text;
				myMedia.LoadLists(myOv.PrimaryKey);
			}
		}

		private void Media_RefreshSecurity() { }

		private void CheckIfHasMedia()
		{
			bool[] has = EBisLib.Records.Files.BaseRecord_Files.HasMedia(mySettings.dbString, "OTC_Pics", myOv.PrimaryKey);
			// Either flag returned by HasMedia adds the asterisk.
			c1Media.Text = (has[0] || has[1]) ? "*Media" : "Media";
		}
		#endregion

		#region outstanding parts (P/O information)
		private void c1OutstandParts_Click(object sender, ClickEventArgs e)
		{
			if (myPOInfo == null)
			{
				myPOInfo = new POInfo(mySettings, myOv.PrimaryKey, myOv.OTCNumber, myOv.LocationID);
				myPOInfo.Closed += new EventHandler(myPOInfo_Closed);
				myPOInfo.Refresh_POIfOpen += new RefreshPOIfOpen(RefreshOpenPartsPO);
				myPOInfo.MdiParent = this.MdiParent;
				myPOInfo.Show();
			}
			// the parts P/O open on the main window takes the parts that Add Selected Part to P/O orders
			RensaTra.PO.POMainScreen po = OpenPartsPO();
			// With no parts P/O open, no P/O number is passed to the P/O information window.
			if (po != null)
				myPOInfo.SetOpenPONum(po.LoadedPOID, EBisLib.Records.PO.PO_Overview.GetPONumber_FromPOID(mySettings.dbString, po.LoadedPOID), myOv.LocationID);
			myPOInfo.Select();
		}

		/// <summary>The parts P/O screen open on the main window with a P/O on it, or null.</summary>
		private RensaTra.PO.POMainScreen OpenPartsPO()
		{
			// Without an MDI parent the loop sees no children and the method returns null.
			foreach (Form f in this.MdiParent == null ? new Form[0] : this.MdiParent.MdiChildren)
			{
				RensaTra.PO.POMainScreen po = f as RensaTra.PO.POMainScreen;
				// Returns the first child that has a P/O loaded and is not a service P/O.
				if (po != null && po.LoadedPOID != 0 && !po.IsService)
					return po;
			}
			return null;
		}

		private void RefreshOpenPartsPO()
		{
			RensaTra.PO.POMainScreen po = OpenPartsPO();
			// Reloads the same P/O so it shows the parts just added to it.
			if (po != null)
				po.LoadPO(po.LoadedPOID);
		}

		private void myPOInfo_Closed(object sender, EventArgs e)
		{
			myPOInfo = null;
		}

		private void POInfo_LoadAnotherInvoice()
		{
			if (myPOInfo != null)
				myPOInfo.LoadInvoice(myOv.PrimaryKey, myOv.OTCNumber);
		}

		private void UpdatePOInfoList()
		{
			if (myPOInfo != null)
				myPOInfo.LoadList();
		}
		#endregion

		#region printing
		/// <summary>The invoice's currency override (the default currency when it has none, or one not in Currencies).</summary>
		private int CurrencyLCID()
		{
			// An empty override skips the lookup, and a lookup result of 0 falls back to the
			// default currency.
			int lcid = myOv.CurrencyOverride == "" ? 0 : LanraRel.Config.Currency.GetCurrencyID_FromCurrencyName(mySettings.dbString, myOv.CurrencyOverride);
			return lcid == 0 ? LanraRel.Config.Currency_Default.GetDefault_LCID(mySettings.dbString) : lcid;
		}

		/// <summary>
		/// The invoice or quote (its customer's addresses and its totals stored first), its packing slip or the quote as 007
		/// prints it, in the layout for a super long logo when the company's logo is one.
		/// </summary>
		private DataDynamics.ActiveReports.ActiveReport MakeReport(bool PackingSlip)
		{
			// Addresses, fields and totals are stored first, because the report is built from the
			// record's primary key.
			myOv.SetAddresses();
			this.SaveInfo();
			myOv.SaveTotals();
			if (myOv.IsInvoice)
			{
				EBisLib.Reports.EBisReportInfo info = RensaTra.Reports.SetEBisReportInfo.SetGeneralInfo(mySettings, PackingSlip ? "OTC Packing Slip" : "OTC Invoice");
				bool superLong = info.logoPrefs.logoType == LanraRel.Config.Logo_Type.Super_Long_Logo;
				// Invoices pick one of four layouts from packing slip versus invoice and
				// super-long logo versus not. Quotes pick one of two.
				if (PackingSlip && superLong)
					return new RendaFen.OTC.PackingSlip_OTC_SuperLongLogo(info, myOv.PrimaryKey, mySettings.UseGrayOnPrintouts, mySettings.Parts_OTCPO_UseLineNumbers);
				if (PackingSlip)
					return new RendaFen.OTC.PackingSlip_OTC(info, myOv.PrimaryKey, mySettings.UseGrayOnPrintouts, mySettings.Parts_OTCPO_UseLineNumbers);
				if (superLong)
					return new RendaFen.OTC.Invoice_OTC_SuperLongLogo(info, myOv.PrimaryKey, !mySettings.OTC_ShowLinkedPO, false, mySettings.UseGrayOnPrintouts, CurrencyLCID(), mySettings.Parts_OTCPO_UseLineNumbers);
				return new RendaFen.OTC.Invoice_OTC(info, myOv.PrimaryKey, !mySettings.OTC_ShowLinkedPO, false, mySettings.UseGrayOnPrintouts, CurrencyLCID(), mySettings.Parts_OTCPO_UseLineNumbers);
			}
			EBisLib.Reports.EBisReportInfo qinfo = RensaTra.Reports.SetEBisReportInfo.SetGeneralInfo(mySettings, "OTC Quote");
			if (qinfo.logoPrefs.logoType == LanraRel.Config.Logo_Type.Super_Long_Logo)
				return new RendaFen.OTC.Quote_OTC_SuperLongLogo(qinfo, myOv.PrimaryKey, mySettings.UseGrayOnPrintouts, false, false, mySettings.Parts_UseIndivInspect, CurrencyLCID(), mySettings.Parts_OTCPO_UseLineNumbers, false);
			return new RendaFen.OTC.Quote_OTC(qinfo, myOv.PrimaryKey, mySettings.UseGrayOnPrintouts, false, false, mySettings.Parts_UseIndivInspect, CurrencyLCID(), mySettings.Parts_OTCPO_UseLineNumbers, false);
		}

		/// <summary>Previews or prints the quote; of an invoice, the invoice or its packing slip as the user picks.</summary>
		private void ChooseReport(bool Preview)
		{
			// A quote has a single printout, so no menu is shown.
			if (!myOv.IsInvoice)
			{
				PrintOut(Preview, false);
				return;
			}
			ContextMenu m = new ContextMenu();
			m.MenuItems.Add("Invoice", delegate { PrintOut(Preview, false); });
			m.MenuItems.Add("Packing Slip", delegate { PrintOut(Preview, true); });
			// Shows the menu where the mouse is, and the chosen item does the printing.
			m.Show(this, this.PointToClient(Cursor.Position));
		}

		private void PrintOut(bool Preview, bool PackingSlip)
		{
			DataDynamics.ActiveReports.ActiveReport rpt = MakeReport(PackingSlip);
			if (Preview)
			{
				RensaTra.Reports.ShowReport.Show(rpt, this, PackingSlip ? "Packing Slip for " + this.Text : this.Text);
				return;
			}
			// The report must run before its document has pages to print.
			rpt.Run();
			rpt.Document.Print(true, false);
		}

		private void c1Preview_Click(object sender, ClickEventArgs e)
		{
			ChooseReport(true);
		}

		private void c1Print_Click(object sender, ClickEventArgs e)
		{
			ChooseReport(false);
		}
		#endregion

		#region edit commands
		/// <summary>
		/// Only a focused text box answers the edit commands; with anything else focused they do
		/// nothing.
		/// </summary>
		private TextBoxBase FocusedBox()
		{
			return this.ActiveControl as TextBoxBase;
		}
		private void c1Cut_Click(object sender, ClickEventArgs e) { if (FocusedBox() != null) FocusedBox().Cut(); }
		private void c1Copy_Click(object sender, ClickEventArgs e) { if (FocusedBox() != null) FocusedBox().Copy(); }
		private void c1Paste_Click(object sender, ClickEventArgs e) { if (FocusedBox() != null) FocusedBox().Paste(); }
		private void c1SelectAll_Click(object sender, ClickEventArgs e) { if (FocusedBox() != null) FocusedBox().SelectAll(); }

		/// <summary>Drops the changes not yet saved and shows the record as stored.</summary>
		private void c1Undo_Click(object sender, ClickEventArgs e)
		{
			// Reloads the record by its own key, and LoadInfo then refreshes the controls from it.
			myOv.LoadFromID(myOv.PrimaryKey);
			this.LoadInfo();
		}
		#endregion
	}
}
