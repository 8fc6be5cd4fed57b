/*
 * Loads an OTC quote or invoice record into this form, sets up the controls for a quote, an
 * invoice or a return, fills the parts grid and writes edited header fields back to the record.
 * Each navigation method saves the record currently shown, closes the open edit and notes windows,
 * replaces myOv, reads the location's sort option, subscribes to events and then calls LoadInfo.
 * LoadInfo sets mflgLoading while it fills the controls, so the change handlers skip writing those
 * values back into myOv. The handlers copy a control's value into myOv and, if the record rejects
 * it, restore the control from the record. loadedOTCID and tax_exempt_lastWOID hold the last
 * record shown, so some steps run only when a different record is loaded.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using EBisLib;
using EBisLib.Records.OTC;
using EBisLib.Records.Customers;
using C1.Win.C1List;
using C1.Win.C1Input;
using C1.Win.C1Command;
using C1.Win.C1FlexGrid;
using EBisLib.Records;
using LanraRel.Config;
using RensaTra.Errors;
using RensaTra.Controls;

namespace RensaTra.OTC
{
	public partial class OTCMainScreen : System.Windows.Forms.Form
    {
        #region Navigation

        /// <summary>
        /// SaveInfo runs before myOv is replaced, so the previous record is saved first; before the
        /// first load isLoaded is false and nothing is saved. Unlike LoadQuote, this also calls
        /// POInfo_LoadAnotherInvoice, and isLoaded is set only after LoadInfo returns.
        /// </summary>
        public void LoadInvoice(EBisLib.Records.OTC.OTC_Overview ov)
        {
            this.SaveInfo();
            this.CloseOpenEditScreen();
            myOv = ov;

            // Must follow the assignment of myOv, because GetIfSortByID reads IsInvoice and
            // LocationID from it.
            this.GetIfSortByID();
            this.SubscribeToEvents();
            this.LoadInfo();
            POInfo_LoadAnotherInvoice();
            isLoaded = true;
        }

        /// <summary>
        /// Reads the quote option or the invoice option for the record's location, chosen by
        /// IsInvoice. The field holds either option despite its name, and LoadPartsList sorts the
        /// grid by column 0 when it is true.
        /// </summary>
        private void GetIfSortByID()
        {
            if (myOv.IsInvoice == false)
                bOTCQuote_SortByID = LanraRel.Config.Options.OTC_Quote_SortByDateCreate(mySettings.dbString, myOv.LocationID);
            else
                bOTCQuote_SortByID = LanraRel.Config.Options.OTC_Invoice_SortByDateCreate(mySettings.dbString, myOv.LocationID);
        }

        /// <summary>
        /// Follows the same steps as LoadInvoice(ov) but does not refresh the PO information.
        /// </summary>
        public void LoadQuote(EBisLib.Records.OTC.OTC_Overview ov)
        {
            this.SaveInfo();
            this.CloseOpenEditScreen();
            myOv = ov;

            this.GetIfSortByID();
            this.SubscribeToEvents();
            this.LoadInfo();
            isLoaded = true;
        }

        /// <summary>
        /// Builds a new overview from the connection string and user name and looks up the quote by
        /// ID. Events are subscribed before the lookup, and here isLoaded is set before LoadInfo
        /// runs rather than after.
        /// </summary>
        public void LoadQuote(long QuoteID)
        {
            this.SaveInfo();
            this.CloseOpenEditScreen();
            myOv = new EBisLib.Records.OTC.OTC_Overview(mySettings.dbString, mySettings.strUserName);

            this.SubscribeToEvents();
            myOv.LoadFromID(QuoteID);
            // The sort option is read and LoadInfo runs only when the ID matched a record.
            // Otherwise only the error box is shown, and the controls keep the values of the
            // record shown before.
            if (myOv.DidFindRecord)
            {
                this.GetIfSortByID();
                isLoaded = true;
                this.LoadInfo();
            }
            else
            {
                MessageBox.Show("EBis could not load the OTC quote.", "Could not find quote", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same lookup-by-ID flow as LoadQuote(long), followed by the PO information refresh once
        /// the invoice is found.
        /// </summary>
        public void LoadInvoice(long InvoiceID)
        {
            this.SaveInfo();
            this.CloseOpenEditScreen();
            myOv = new EBisLib.Records.OTC.OTC_Overview(mySettings.dbString, mySettings.strUserName);

            this.SubscribeToEvents();
            myOv.LoadFromID(InvoiceID);
            if (myOv.DidFindRecord)
            {
                this.GetIfSortByID();
                isLoaded = true;
                this.LoadInfo();
                POInfo_LoadAnotherInvoice();
            }
            else
            {
                MessageBox.Show("EBis could not load the OTC invoice.", "Could not find quote", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Closes the edit form only when IsOpen_Edit reports it open, and the notes form only when
        /// one exists.
        /// </summary>
        private void CloseOpenEditScreen()
        {
            if (IsOpen_Edit)
                myFrm_Edit.Close();

            if (myFrm_Notes != null)
                myFrm_Notes.Close();
        }
        #endregion

        #region loading

        /// <summary>
        /// Invoices get "OTC Invoice No. " plus the number, with the export-license suffix when the
        /// record requires one; quotes get "OTC Quote No. " plus the number.
        /// </summary>
        private void SetTopOfWindowText()
        {
            if (this.myOv.IsInvoice)
            {
                this.Text = "OTC Invoice No. " + this.myOv.OTCNumber;
                if (this.myOv.ExportLicenseRequired)
                    this.Text += " (EXPORT LICENSE REQUIRED)";
            }
            else
                this.Text = "OTC Quote No. " + this.myOv.OTCNumber;
            // Mono draws an open MDI child's new title (another invoice or its return loaded into it) only when its frame is resized
            if (this.IsMdiChild && this.Visible && this.WindowState == FormWindowState.Normal)
            {
                // Growing and then shrinking the width by one pixel leaves the size unchanged but
                // forces the resize. It is done only for a visible MDI child in the normal window
                // state.
                this.Width++;
                this.Width--;
            }
        }

        private void LoadInfo()
        {
            bool bInvoice = false;

            // Stays true until the header, grid, media and backorder steps below finish, so change
            // events raised by these assignments do not write back into myOv.
            mflgLoading = true;

            txtOTCNum.Text = myOv.OTCNumber;
            this.LoadCustomerInfo();
            this.ActualGetLists();
            
            txtCustomerID.Text = myOv.CustomerID;

            this.SetTopOfWindowText();

            string s;
            long customer_id;
            // Invoices get five statuses and hide the convert-to-invoice button; quotes get only
            // Open and Void and show that button.
            if (myOv.IsInvoice)
            {
                lblOTCNum.Text = "OTC Invoice No.";
                lblAboveList.Text = "All Parts on Invoice";
                cmbStatus.Items.Clear();
                cmbStatus.Items.AddRange(new object[] {
														"Open",
														"Waiting For Parts",
														"Review",
														"Processed",
														"Void"});

                c1ConverttoInv.Visible = false;
                bInvoice = true;
            }
            else
            {
                lblOTCNum.Text = "OTC Quote No.";
                lblAboveList.Text = "All Parts on Quote";
                cmbStatus.Items.Clear();
                cmbStatus.Items.AddRange(new object[] {
														"Open",
														"Void"});

                c1ConverttoInv.Visible = true;
                bInvoice = false;
            }

            this.lblStatus.Enabled = true;
            this.cmbStatus.Enabled = true;

            lblQuoteNum.Visible = bInvoice;
            txtQuoteNum.Enabled = bInvoice;
            txtQuoteNum.Visible = bInvoice;
            c1Taxable.Visible = bInvoice;
            c1SetPrices.Visible = bInvoice;
            c1Returns.Visible = bInvoice;
            // In review mode the profit and options buttons are hidden even on an invoice;
            // cmdOptions stays enabled but invisible.
            c1ProfitInfo.Visible = bInvoice && !c1ReviewMode.Checked;
            cmdOptions.Enabled = bInvoice;
            cmdOptions.Visible = bInvoice && !c1ReviewMode.Checked;

            // A return disables returns, set prices and profit info whatever its invoice flag is,
            // while their visibility still follows bInvoice.
            if (myOv.IsReturn)
            {
                c1Returns.Enabled = false;
                c1SetPrices.Enabled = false;
                c1ProfitInfo.Enabled = false;
            }
            else
            {
                c1Returns.Enabled = bInvoice;
                c1SetPrices.Enabled = bInvoice;
                c1ProfitInfo.Enabled = bInvoice;
            }

            this.SetAccessBasedonStatus();

            // Any failure selecting the first phone number, such as with an empty list, is ignored
            // so loading continues.
            try
            {
                c1PhoneNums.SelectedIndex = 0;
            }
            catch (Exception) { }
            c1DateCreate.Value = myOv.DateCreated.ToString();
            txtBuyerContact.Text = myOv.BuyerContact;

            c1ShipMethod.Text = myOv.ShipMethod;
            ObreRa.Controls.C1ComboFind.FindOnList(c1ShipMethod, myOv.ShipMethod);

            cmbStatus.Text = myOv.Status;
            txtCreatedBy.Text = myOv.SoldBy;
            txtTracking.Text = myOv.Ship_TrackingNumber;
            txtPO.Text = myOv.PONumber;

            // A record with a nonzero parts-store order ID gets a read-only PO number.
            if (myOv.PartsStore_Order_For_ID != 0)
                txtPO.ReadOnly = true;
            else
                txtPO.ReadOnly = false;

            // The online shipment button appears only on invoices linked to a parts-store order,
            // and it is disabled once a notification has been sent.
            if (myOv.PartsStore_Order_For_ID != 0 && myOv.IsInvoice)
            {
                c1SendOnlineShip.Visible = true;
                if (myOv.PartsStore_HasSentShipmentNotification)
                    c1SendOnlineShip.Enabled = false;
                else
                    c1SendOnlineShip.Enabled = true;
            }
            else
                c1SendOnlineShip.Visible = false;

            // The restocking fee is always copied into the box, but the box and its label are
            // shown only for returns.
            lblRestock.Visible = myOv.IsReturn;
            c1Restock.Visible = myOv.IsReturn;
            c1Restock.Value = myOv.RestockingFee;

            SetBoxes_ForCurrency();

            c1Num_ShipIn.Value = myOv.ShipIn_Cost;
            c1Num_ShipOut.Value = myOv.ShipOut_Cost;

            cmbShipTo.Text = myOv.ShipTo;
            txtShipOther.Text = myOv.Ship_OtherAddress;

            c1Terms.Text = myOv.Terms;
            ObreRa.Controls.C1ComboFind.FindOnList(c1Terms, myOv.Terms);

            txtQuoteNum.Text = myOv.QuoteNumber;

            bAlwaysAskForCompletionDate = LanraRel.Config.Options.OTC__AskForDateCompleted(mySettings.dbString, myOv.LocationID);

            this.SetNotesButton();
            this.CheckIfHasMedia();

            if (myFrm_Notes != null)
                myFrm_Notes.Notes_Info = myOv.Notes;

            // Created-by can be edited only by users with admin access.
            if (mySettings.HasAdminAccess == true)
                txtCreatedBy.ReadOnly = false;
            else
                txtCreatedBy.ReadOnly = true;

            // The parts grid loads after the header fields. An open edit window is then reloaded
            // from the list and an open notes window is shown again, each followed by an MDI
            // refresh.
            this.LoadPartsList();
            if (IsOpen_Edit)
            {
                this.LoadEditFromList();
                this.FireRefresh_MDIScreen();
            }
            if (myFrm_Notes != null)
            {
                this.ShowNotes();
                this.FireRefresh_MDIScreen();
            }

            this.Media_LoadIfOpen();
            this.Media_RefreshSecurity();

            // Media screens are closed only when the record differs from the one loaded last time;
            // reloading the same record leaves them open.
            if (this.loadedOTCID != myOv.PrimaryKey)
            {
                if (myMedia != null)
                {
                    myMedia.CloseScreensIfOpen();
                }
            }

            // See if we need to say anything about export license
            if ((myOv.ExportLicenseRequired) && (myOv.IsInvoice))
            {
                MessageBox.Show("An export license is required for this invoice.", "Export License Required");
            }    
                
            this.LoadBackOrderInfo();

            // Both values are set before the message boxes below, so the loading guard is already
            // off while those dialogs are open.
            mflgLoading = false;
            loadedOTCID = myOv.PrimaryKey;

            // Now check if tax exempt is expired
            if (tax_exempt_lastWOID != myOv.PrimaryKey)
            {
                tax_exempt_lastWOID = myOv.PrimaryKey;
                s = Customer.HasTaxExemptionExpired(mySettings.dbString, myOv.CustomerName_Get);
                if (s != string.Empty)
                {
                    MessageBox.Show(s);
                }
            }

            if (this.myOv != null)
            {
                // If the user answers Yes, the customer's numeric ID is resolved and
                // GotoNotesForCustomer is called through Invoke with isRO false and isOTC true. An
                // exception is shown using its inner exception's message when it has one.
                if (myOv.CanAskIfViewCustomerNotes == true)
                {
                    if (MessageBox.Show(this, "Notes exist for this customer.  Do you want to view these notes now?", "View Notes?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        customer_id = Customer.GetCustomerID_FromOTC_IDField(mySettings.dbString, this.myOv.CustomerID);
                        dlgViewNotesForCustomer d = new dlgViewNotesForCustomer(GotoNotesForCustomer);
                        try
                        {
                            this.Invoke(d, new object[] { customer_id, false, true });
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show((ex.InnerException ?? ex).Message, "ERROR: INVOKE024");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Clearing the label first means a quote, or an invoice with no backorder, never shows
        /// text left from the previous record.
        /// </summary>
        private void LoadBackOrderInfo()
        {
            lblBackOrder.Text = "";

            if (this.myOv.IsInvoice == true)
            {
                string s = this.myOv.IsThereAnExistingBackOrder();
                if (s != "")
                    lblBackOrder.Text = "A backordered OTC invoice exists: " + s;
            }
        }

        /// <summary>
        /// Forwards the call only when a handler has been assigned; otherwise it does nothing.
        /// </summary>
        private void GotoNotesForCustomer(long id, bool isRO, bool isOTC)
        {
            if (gotoCustomerNotesHandler != null)
                gotoCustomerNotesHandler.Invoke(id, isRO, isOTC);
        }

        /// <summary>
        /// The form's cursor is set before the MDI parent's, so if the parent access throws, for
        /// example when the form has no MDI parent, the form keeps the new cursor and the exception
        /// is ignored.
        /// </summary>
        private void SetCursorWait(bool SetWait)
        {
            try
            {
                if (SetWait)
                {
                    this.Cursor = Cursors.WaitCursor;
                    this.MdiParent.Cursor = Cursors.WaitCursor;
                }
                else
                {
                    this.Cursor = Cursors.Default;
                    this.MdiParent.Cursor = Cursors.Default;
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Does nothing until a record has loaded. The wait cursor is reset on success and on
        /// failure, and failures are reported under code "3501".
        /// </summary>
        public void SaveInfo()
        {
            if (isLoaded == true)
            {
                this.SetCursorWait(true);
                try
                {
                    myOv.SaveInfo();
                    this.SetCursorWait(false);
                }
                catch (Exception e)
                {
                    this.SetCursorWait(false);
                    ShowErrorMessage.ShowProperMessage(e.Message, "3501", e.StackTrace);
                }
            }
        }

        /// <summary>
        /// This will get the list of parts associated w/ the invoice.
        /// </summary>
        public void LoadPartsList()
        {
            // The selected row is remembered so the selection can be restored after the grid is
            // rebound; a failure reading it leaves 0, meaning no earlier selection.
            int LastRow = 0;
            try
            {
                LastRow = c1List.Row;
            }
            catch (Exception) { }

            // Redraw stays off while the grid is rebound and its columns are set up. DataSource is
            // cleared before the new parts table is bound.
            c1List.Redraw = false;
            c1List.DataSource = null;
            c1List.DataSource = Parts.ListAllParts(mySettings.dbString, myOv.PrimaryKey);
            c1List.Cols["id"].Width = 0;
            c1List.Cols["id"].Visible = false;
            int extra = 0;
            // With line numbers on, the line column takes 35 pixels and the description gives up
            // the same 35, so the row width does not change; for example, an invoice description
            // is 210 - 35 = 175.
            if (mySettings.Parts_OTCPO_UseLineNumbers)
                extra = 35;
            else
                extra = 0;

            if (myOv.IsInvoice)
            {
                // Line #'s
                c1List.Cols["line_num"].Width = extra;
                c1List.Cols["line_num"].Caption = "Line";
                c1List.Cols["line_num"].TextAlign = TextAlignEnum.LeftTop;
                c1List.Cols["line_num"].TextAlignFixed = TextAlignEnum.LeftTop;

                // QTY Need
                c1List.Cols["qty_need"].Width = 55;
                c1List.Cols["qty_need"].TextAlign = TextAlignEnum.RightTop;
                c1List.Cols["qty_need"].TextAlignFixed = TextAlignEnum.RightTop;
                c1List.Cols["qty_need"].Caption = "Qty Need";

                // QTY Ship
                c1List.Cols["qty_ship"].Width = 55;
                c1List.Cols["qty_ship"].TextAlign = TextAlignEnum.RightTop;
                c1List.Cols["qty_ship"].TextAlignFixed = TextAlignEnum.RightTop;
                c1List.Cols["qty_ship"].Caption = "Qty Ship";

                c1List.Cols["part_number"].Width = 110;
                c1List.Cols["descrip"].Width = 210 - extra;
                c1List.Cols["price_ea"].Width = 80;
                
                c1List.Cols["kit_is"].Visible = false;
                c1List.Cols["poid"].Visible = false;
                // Showing the linked PO narrows part number from 110 to 105 and the description by
                // 45 more; with line numbers on, the description is 210 - 35 - 45 = 130.
                if (mySettings.OTC_ShowLinkedPO == true)
                {
                    c1List.Cols["part_number"].Width = 105;
                    c1List.Cols["descrip"].Width = 210 - extra - 45;

                    c1List.Cols["total_part"].Width = 60;
                    c1List.Cols["total_part"].TextAlign = TextAlignEnum.RightTop;
                    c1List.Cols["total_part"].TextAlignFixed = TextAlignEnum.RightTop;
                    c1List.Cols["total_part"].Caption = "Total Price";

                    c1List.Cols["po_num"].Width = 5;
                    c1List.Cols["po_num"].Caption = "PO";
                    c1List.Cols["po_num"].Visible = true;
                }
                else
                {
                    c1List.Cols["po_num"].Width = 0;
                    c1List.Cols["po_num"].Visible = false;

                    c1List.Cols["total_part"].Width = 5;
                    c1List.Cols["total_part"].TextAlign = TextAlignEnum.RightTop;
                    c1List.Cols["total_part"].TextAlignFixed = TextAlignEnum.RightTop;
                    c1List.Cols["total_part"].Caption = "Total Price";
                }
            }
            else
            {
                // Line #'s
                c1List.Cols["line_num"].Width = extra;
                c1List.Cols["line_num"].Caption = "Line";
                c1List.Cols["line_num"].TextAlign = TextAlignEnum.LeftTop;
                c1List.Cols["line_num"].TextAlignFixed = TextAlignEnum.LeftTop;

                // QTY Need
                c1List.Cols["qty_need"].Width = 40;
                c1List.Cols["qty_need"].TextAlign = TextAlignEnum.RightTop;
                c1List.Cols["qty_need"].TextAlignFixed = TextAlignEnum.RightTop;
                c1List.Cols["qty_need"].Caption = "Qty";

                // QTY Ship
                c1List.Cols["qty_ship"].Width = 0;
                c1List.Cols["qty_ship"].Visible = false;

                c1List.Cols["part_number"].Width = 130;
                c1List.Cols["descrip"].Width = 260 - extra;
                c1List.Cols["price_ea"].Width = 80;

                c1List.Cols["kit_is"].Visible = false;
                c1List.Cols["poid"].Visible = false;

                c1List.Cols["po_num"].Width = 0;
                c1List.Cols["po_num"].Visible = false;

                c1List.Cols["total_part"].Width = 5;
                c1List.Cols["total_part"].TextAlign = TextAlignEnum.RightTop;
                c1List.Cols["total_part"].TextAlignFixed = TextAlignEnum.RightTop;
                c1List.Cols["total_part"].Caption = "Total Price";
            }

            c1List.Cols["part_number"].TextAlign = TextAlignEnum.LeftTop;
            c1List.Cols["part_number"].TextAlignFixed = TextAlignEnum.LeftBottom;
            c1List.Cols["part_number"].Caption = "Part Number";

            c1List.Cols["descrip"].TextAlign = TextAlignEnum.LeftTop;
            c1List.Cols["descrip"].TextAlignFixed = TextAlignEnum.LeftBottom;
            c1List.Cols["descrip"].Caption = "Description";

            c1List.Cols["price_ea"].TextAlign = TextAlignEnum.RightTop;
            c1List.Cols["price_ea"].TextAlignFixed = TextAlignEnum.RightTop;
            c1List.Cols["price_ea"].Caption = "Price Ea.";

            // Row 0 is treated as the header. If the old row is at or past the new last row
            // (Rows.Count - LastRow <= 1), the last row is selected; otherwise the same index is
            // kept. For example, with row 5 selected and 5 rows now, 5 - 5 = 0 selects row 4; with
            // 10 rows, row 5 stays. With no earlier selection the first data row is chosen.
            if (LastRow > 0)
            {
                if (c1List.Rows.Count > 1 && LastRow > 0)
                {
                    if (c1List.Rows.Count - LastRow <= 1)
                        c1List.Row = c1List.Rows.Count - 1;
                    else
                        c1List.Row = LastRow;
                }

            }
            else
            {
                if (c1List.Rows.Count > 1)
                    c1List.Row = 1;
            }
            c1List.Redraw = true;

            // The sort runs after redraw is turned back on, ascending on column 0, and only when
            // the location option was read as true.
            if (bOTCQuote_SortByID == true)
                c1List.Sort(SortFlags.Ascending, 0);

            // The subtotal comes from a separate database query, not from the rows shown in the
            // grid.
            c1PartsSubtotal.Value = Parts.GetSimplePartsSubtotal(mySettings.dbString, myOv.PrimaryKey);

            this.UpdatePOInfoList();
        }

        /// <summary>
        /// Phone numbers are looked up by the name just placed in the text box, so this line must
        /// follow it.
        /// </summary>
        private void LoadCustomerInfo()
        {
            txtCustomerName.Text = Customer.GetCustomerName_FromOTCId(mySettings.dbString, myOv.CustomerID);
            c1PhoneNums.DataSource = Customer.GetPhoneNumbers(mySettings.dbString, txtCustomerName.Text);
            c1PhoneNums.DisplayMember = "phone";
        }

        private void ActualGetLists()
        {
            c1Terms.DataSource = EBisLib.Records.VariousLists.Terms(mySettings.dbString);
            c1ShipMethod.DataSource = EBisLib.Records.VariousLists.ShippingMethods(mySettings.dbString);
        }

        #endregion

        #region value changes

        #region datetimes
        /// <summary>
        /// Writes back only outside loading. If the record rejects the value, the flag is raised
        /// while the helper resets the box, so the change event this raises does not write back
        /// again.
        /// </summary>
        private void c1DateCreate_ValueChanged(object sender, System.EventArgs e)
        {
            if (mflgLoading == false)
            {
                try { myOv.DateCreated = c1DateCreate.Value.ToString(); }
                catch (Exception ex)
                {
                    mflgLoading = true;
                    C1DateBoxChange.Change(ex.Message, c1DateCreate, myOv.DateCreated);
                    mflgLoading = false;
                }
            }
        }
        #endregion

        #region textboxes
        /// <summary>
        /// Same write-back and revert pattern as the date box, for the buyer contact text.
        /// </summary>
        private void txtBuyerContact_TextChanged(object sender, System.EventArgs e)
        {
            if (mflgLoading == false)
            {
                try { myOv.BuyerContact = txtBuyerContact.Text; }
                catch (Exception ex)
                {
                    mflgLoading = true;
                    TextChange.Change(ex.Message, txtBuyerContact, myOv.BuyerContact);
                    mflgLoading = false;
                }
            }
        }
        #endregion

        #region combos
        /// <summary>
        /// Text and selection changes both call ShipMethodChanged, so one pick can assign the same
        /// value to myOv twice.
        /// </summary>
        private void c1ShipMethod_TextChanged(object sender, System.EventArgs e)
        {
            ShipMethodChanged();
        }

        private void c1ShipMethod_SelectedValueChanged(object sender, System.EventArgs e)
        {
            ShipMethodChanged();
        }

        /// <summary>
        /// Copies the combo text into the record outside loading; on a rejected value the combo is
        /// reset under the loading flag.
        /// </summary>
        private void ShipMethodChanged()
        {
            if (mflgLoading == false)
            {
                try { myOv.ShipMethod = c1ShipMethod.Text; }
                catch (Exception ex)
                {
                    mflgLoading = true;
                    C1ComboBoxChange.Change(ex.Message, c1ShipMethod, myOv.ShipMethod);
                    mflgLoading = false;
                }
            }
        }

        /// <summary>
        /// The status write-back is handled by StatusChanged.
        /// </summary>
        private void cmbStatus_SelectedValueChanged(object sender, System.EventArgs e)
        {
            StatusChanged();
        }
        #endregion

        #endregion
    }
}
