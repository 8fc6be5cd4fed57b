/*
 * Loads the part held by myGeneral_Coll into the master parts form, saves it, and keeps the lists
 * and child windows in step with inserts, updates and deletes. On load the form restores its
 * position, builds the General and General_PerLocation record objects, subscribes to their events,
 * sets controls by edition and rights, and then calls LoadInfo. ActualLoadInfo fills every control
 * from the two record objects and turns failed or vanished records into a reload, a blank screen
 * or a closed form. SaveInfo saves each record object in a fixed order. On close the form saves,
 * closes its child windows, stores its position, and disposes what it built.
 */
#region " Option Stricts "
#endregion			// Option Stricts

#region " Imports "
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1Input;
using C1.Win.C1List;
using RensaTra.Controls;
using RensaTra.Errors;
using ObreRa.Controls;
using EBisLib.Records;
using EBisLib.Records.MasterParts;
using LanraRel.Config;
#endregion			// Imports

namespace RensaTra.MasterParts
{
    public partial class MasterParts : System.Windows.Forms.Form
    {

        #region " Windows Form Auto Code "
        #endregion			// Windows Form Auto Code

        #region " Constructors "
        #endregion			// Constructors

        #region " Events "

        /// <summary>
        /// The order matters here: the record objects must exist before UpdateDealerPricingType and
        /// LoadInfo run, because both read myGeneral. LoadInfo comes last, after every control has
        /// been set up for the current settings.
        /// </summary>
        private void MasterParts_Load(object sender, System.EventArgs e)
        {
            int[] xy;

            // The saved position is kept per user and per form name; the first entry of the
            // returned array becomes Left and the second becomes Top.
            xy = WindowSettings.GetWindowSettings(mySettings.dbString, mySettings.strUserName, base.Name);
            base.Left = xy[0];
            base.Top = xy[1];

            if (mySettings.glb_LocType == 0)
            {
                // no other locations
                cmdShowAllLocations.Enabled = false;
            }

            // Both record objects report dirty changes to the same status bar and updates to
            // AfterUpdate. Only myGeneral reports inserts and deletes, which change the part
            // collection.
            myGeneral = new General(mySettings.dbString, mySettings.strUserName, mySettings.glb_LocNow);
            myGeneral.IsDirty_Change += new EBisLib.Records.IsDirtyChanged(SetStatusDirtyBar);
            myGeneral.Inserted_Record += new InsertedRecord_String(this.AfterInsert);
            myGeneral.Inserted_Record_MoreInfo += new InsertedRecord_MoreInfo(this.AfterInsert_MoreInfo);
            myGeneral.Updated_Record += new UpdatedRecord_String(this.AfterUpdate);
            myGeneral.Deleted_Record += new DeletedRecord_String(this.AfterDelete);

            myGen_PerLoc = new General_PerLocation(mySettings.dbString, mySettings.strUserName, mySettings.glb_LocNow);
            myGen_PerLoc.IsDirty_Change += new EBisLib.Records.IsDirtyChanged(SetStatusDirtyBar);
            myGen_PerLoc.Updated_Record += new UpdatedRecord_String(this.AfterUpdate);
            // The dealer price label depends on myGeneral.DealerPriceIsOverCost, so this call must
            // follow the construction of myGeneral.
            UpdateDealerPricingType();

            if (mySettings.Parts_UseManufacturerPartNum)
            {
                txtManufPartNum.Visible = true;
                lblManufPartNum.Visible = true;
                if (mySettings.UseBlueLinks)
                {
                    this.lblGoto.ForeColor = Color.Blue;
                }
                else
                {
                    this.lblGoto.ForeColor = Color.Red;
                }
                this.lblGoto.Text = "&Go to Part #";
                // The click handler is called with null sender and args, so it must not use them.
                // It runs only when manufacturer part numbers are in use and the user's default is
                // set.
                if (mySettings.Parts_User_DefaultToManufact_PartNum)
                {
                    this.lblGoto_Click(null, null);
                }
            }
            else
            {
                txtManufPartNum.Visible = false;
                lblManufPartNum.Visible = false;
            }


            // Updating individual pricing needs both the edit right and the create right; either
            // one alone leaves the command disabled.
            if (myGeneral.CanEdit && myGeneral.CanCreate)
            {
                c1UpdateIndivPricing.Enabled = true;
            }
            else
            {
                c1UpdateIndivPricing.Enabled = false;
            }


            // Transfer is shown only on the ProXL or ProX editions. It is enabled only for a user
            // with access to all locations who also holds the edit, create and delete rights.
            if (mySettings.IsProXL | mySettings.IsProX)
            {
                c1Transfer.Visible = true;
                if (mySettings.HasAccessAllLocs && (myGeneral.CanEdit && myGeneral.CanCreate && myGeneral.CanDelete))
                {
                    c1Transfer.Enabled = true;
                }
                else
                {
                    c1Transfer.Enabled = false;
                }
            }
            else
            {
                c1Transfer.Visible = false;
            }


            // The search-lots state is cleared so that a lot search starts from nothing each time
            // the form opens.
            bNoListThread = Options_All.MParts__List_NoThread(mySettings.dbString);
            mySearchLots.Continue = false;
            mySearchLots.PartNumber = "";
            mySearchLots.LotNumber = "";

            LoadInfo();
        }

        /// <summary>
        /// The flag is reset first so that a value left over from an earlier leave cannot cancel
        /// this close. Closing is cancelled only when the reorder vendor box has focus and its
        /// leave handler sets bCancelClose.
        /// </summary>
        private void MasterParts_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            bCancelClose = false;
            if (this.c1ReorderVendor.Focused)
            {
                // // ok, they have focus on the min, max levels, so use the proper cancel
                this.c1ReorderVendor_Leave(null, null);
                if (bCancelClose)
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Teardown order: commit the manual retail edit, save, close the child windows, store the
        /// position, stop the background threads, then dispose the record objects. SaveInfo must
        /// run while myGeneral and the other objects still exist, because they are nulled further
        /// down.
        /// </summary>
        private void MasterParts_Closed(object sender, System.EventArgs e)
        {
            if (this.c1ManualRetail.Focused)
            {
                c1ManualRetail_Leave(null, null);
            }
            // Focus moves to the form itself before saving, so that no input control still holds
            // an uncommitted edit when SaveInfo runs.
            base.Focus();

            SaveInfo();

            // Each child window is closed only if it was opened, since each field stays null until
            // then. myObberoProg is also set to null after closing.
            if (myFrm_ListSerials != null) myFrm_ListSerials.Close();

            if (myFrm_ViewOwners != null) myFrm_ViewOwners.Close();

            if (myFrm_FullStkInfo != null) myFrm_FullStkInfo.Close();
            if (myFrm_CompPartsList != null) myFrm_CompPartsList.Close();

            if (myListFrm != null) myListFrm.Close();
            if (myListFrm_Inspect != null) myListFrm_Inspect.Close();

            if (myFrm_Family != null) myFrm_Family.Close();
            if (myFrm_StockAdjust != null) myFrm_StockAdjust.Close();
            if (myFrm_ListRotables != null) myFrm_ListRotables.Close();
            if (myFrm_MainRotables != null) myFrm_MainRotables.Close();
            if (myFrm_Request != null) myFrm_Request.Close();
            if (myFrm_StockAdjust_Alts != null) myFrm_StockAdjust_Alts.Close();
            if (myQuickReq != null) myQuickReq.Close();
            if (myVendPricing != null) myVendPricing.Close();
            if (myObberoProg != null)
            {
                myObberoProg.Close();
                myObberoProg = null;
            }
            if (myFrm_Files != null) myFrm_Files.Close();
            if (myFrm_Pics != null) { myFrm_Pics.Close(); }
            Select();

            // The position is stored after the child windows are closed, so it reflects this form
            // alone.
            WindowSettings.SetWindowSettings(mySettings.dbString, mySettings.strUserName, base.Name, base.Left, base.Top);

            // // get rid of, if they are active
            try
            {
                // If the thread was never created, reading IsAlive throws. The empty catch ignores
                // that, and the next step still runs.
                if (thrConditions.IsAlive) thrConditions.Abort();
            }
            catch { }
            try
            {
                if (thrOtherLists.IsAlive) thrOtherLists.Abort();
            }
            catch { }

            try
            {
                // Each dispose sits in its own try so that a failure in one still lets the later
                // objects be released.
                myGen_PerLoc.DisposeEverything();
                myGen_PerLoc = null;
            }
            catch (Exception ex) { }
            try
            {
                myGeneral.DisposeEverything();
                myGeneral = null;
            }
            catch (Exception ex) { }
            // This record object is checked for null rather than wrapped in try, because it may
            // not have been created.
            if (myStkNonIndiv != null)
            {
                myStkNonIndiv.DisposeEverything();
                myStkNonIndiv = null;
            }
            try
            {
                if (dtList != null)
                {
                    dtList.Dispose();
                    dtList = null;
                }
            }
            catch (Exception ex) { }
            strPreviousReport = "";
            strPreviousReport = null;
            strFind = "";
            strFindType = "";
            strFind = null;
            try
            {
                inspectionInfo1.Dispose();
                inspectionInfo1 = null;
            }
            catch (Exception ex) { }
            try
            {
                customFields2.Dispose();
                customFields2 = null;
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Switching tabs loads only the data of the newly selected tab.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            LoadProperInfo_TabDependent();
        }

        #endregion			// Events

        #region " Methods "

        /// <summary>
        /// Repaints this form and its MDI parent. AddNew calls it after each entry dialog closes,
        /// so the area the dialog covered is drawn again.
        /// </summary>
        private void FireRefreshScreens()
        {
            this.Refresh();
            this.MdiParent.Refresh();
        }

        /// <summary>
        /// The partnumber argument is ignored. The new entry in the collection takes its key and
        /// part number from myGeneral, which has just inserted the record. NumberTimesSaved counts
        /// inserts and deletes.
        /// </summary>
        private void AfterInsert(string partnumber)
        {
            myGeneral_Coll.AddedNewRecord(myGeneral.PrimaryKey, myGeneral.PartNumber);
            NumberTimesSaved += 1;

            RefreshPartsList();
        }

        /// <summary>
        /// Like AfterInsert, except the id and part number come from the event instead of
        /// myGeneral.
        /// </summary>
        private void AfterInsert_MoreInfo(long id, string partnumber)
        {
            myGeneral_Coll.AddedNewRecord(id, partnumber);
            NumberTimesSaved += 1;
            RefreshPartsList();
        }

        /// <summary>
        /// The collection's current entry is removed directly only when it is the deleted part and
        /// the part number is not empty. Otherwise the entry is looked up by its value. For
        /// example, deleting part "X" while "Y" is current removes "X" without moving off "Y".
        /// </summary>
        private void AfterDelete(string partnumber)
        {
            if (partnumber == myGeneral_Coll.FieldValue && partnumber != "")
            {
                // // curent, so just delete
                myGeneral_Coll.DeleteCurrentRecord();
            }
            else
            {
                myGeneral_Coll.DeleteSpecificRecord_FieldValue(partnumber);
            }
            NumberTimesSaved += 1;

            RefreshPartsList();
        }

        private void AfterDelete_UpdateList()
        {
            RefreshPartsList();
        }

        /// <summary>
        /// The part number is not used; any update refreshes the lists.
        /// </summary>
        private void AfterUpdate(string partnumber)
        {
            this.RefreshPartsList();
        }

        /// <summary>
        /// The stock adjustment list is refreshed first. Only a NullReferenceException from the
        /// master list refresh is ignored; any other exception goes on to the caller.
        /// </summary>
        private void RefreshPartsList()
        {
            RefreshStockAdjustmentList();
            
            try
            {
                UpdateMPartsList_Start();
            }
            catch (NullReferenceException) { }
        }

        /// <summary>
        /// The master list is rebuilt only when its window is open and its find button reads
        /// "&amp;Find". With any other caption, the list is left as it is.
        /// </summary>
        private void UpdateMPartsList_Start()
        {
            if (myListFrm != null)
            {
                if (myListFrm.cmdFind.Text == "&Find")
                {
                    UpdateMasterList_Run();
                }
            }
        }

        /// <summary>
        /// LoadInfo() reloads the collection's current part. LoadInfo(true) shows whatever
        /// myGeneral already holds without loading it again.
        /// </summary>
        private void LoadInfo()
        {
            ActualLoadInfo(false);
        }

        private void LoadInfo(bool AlreadyLoaded)
        {
            ActualLoadInfo(AlreadyLoaded);
        }

        /// <summary>
        /// Blanks both record objects before the controls are changed, so nothing from the last
        /// part can be saved under an empty screen.
        /// </summary>
        private void NoRecordsLeft()
        {
            myGeneral.MakeRecordBlank();
            myGen_PerLoc.MakeRecordBlank();
            LockTextBoxes(false);
        }

        /// <summary>
        /// Called when the current part cannot be found. The part is dropped from the collection
        /// and the next one is tried. Because ActualLoadInfo can come back here, this repeats until
        /// a part loads or the collection is empty.
        /// </summary>
        private void DCG_RecordDoesntExistAnymore()
        {
            if (myGeneral_Coll.Count == 0)
            {
                // // no records left
                NoRecordsLeft();
            }
            else
            {
                myGeneral_Coll.DeleteCurrentRecord();

                if (myGeneral_Coll.Count > 0)
                {
                    // // good, use the next record
                    ActualLoadInfo(false);
                }
                else
                {
                    NoRecordsLeft();
                }
            }
        }

        /// <summary>
        /// The current part is saved first so its edits are not lost. The collection moves to
        /// myGeneral.PartNumber, which is the part number as loaded, not the text passed in.
        /// ActualLoadInfo(true) then displays that part without loading it again from the
        /// collection.
        /// </summary>
        public void ManuallyGotoPart(string PartNumber)
        {
            SaveInfo();

            myGeneral.Load(PartNumber);
            myGeneral_Coll.GotoValue(myGeneral.PartNumber);

            ActualLoadInfo(true);
        }

        /// <summary>
        /// If the automatic retail price cannot be worked out for this location, the manual retail
        /// price is shown in its place.
        /// </summary>
        private void LoadAutomaticPriceMatrix()
        {
            try
            {
                c1AutoPrice.Value = myGeneral.Get_AutomaticRetailPrice(mySettings.glb_LocNow);
            }
            catch (Exception ex)
            {
                c1AutoPrice.Value = myGeneral.ManualRetail;
            }
        }

        /// <summary>
        /// The line service option appears only for fuel and only when the part is not serialized.
        /// </summary>
        private void SetLineServiceOption()
        {
            if ((mySettings.IsFuel) && (myGeneral.IsSerialNumber == false))
            {
                // // show the option box
                chkLineService.Visible = true;
            }
            else
            {
                // // hide the option box
                chkLineService.Visible = false;
            }
        }

        /// <summary>
        /// mflgLoading is true while the controls are filled. It is reset both on the early return
        /// and after the try/catch, so every path, including a caught exception, clears it.
        /// </summary>
        private void ActualLoadInfo(bool AlreadyLoaded)
        {
            mflgLoading = true;
            int myCurCode;
            System.Globalization.CultureInfo myCulture;

            try
            {
                if (!AlreadyLoaded)
                {
                    // A primary key of 0 means the collection has no current part, so the screen
                    // is blanked and the load stops.
                    if (myGeneral_Coll.PKeyValue == 0) { NoRecordsLeft(); mflgLoading = false; return; }
                    myGeneral.Load(myGeneral_Coll.FieldValue);
                }

                /*getting the part*/
                if (myGeneral.DidFindRecord == false | myGeneral.PartNumber == "")
                {
                    // // just in case
                    DCG_RecordDoesntExistAnymore();
                }
                else
                {
                    // The per-location record is loaded by the part number myGeneral actually
                    // found, for the current location.
                    myGen_PerLoc.Load(myGeneral.PartNumber);

                    txtPartNumber.Text = myGeneral.PartNumber;
                    this.Text = "Master Parts: " + myGeneral.PartNumber;
                    // Mono redraws an MDI child's title bar only when the window is resized or activated
                    if (IsMdiChild && Visible && WindowState == FormWindowState.Normal) { Size size = Size; Width = size.Width + 1; Size = size; }
                    txtDescription.Text = myGeneral.Description;
                    // the part's own class, none where it has none (Mono's box keeps its choice for a text not in its list)
                    cmbPartClass.SelectedIndex = cmbPartClass.FindStringExact(myGeneral.PartClass);
                    SetPartClassColor();
                    txtManufPartNum.Text = myGeneral.Manufacturer_PartNumber;
                    // The stock adjustment logging mode is set again on every load from the
                    // current setting.
                    myGeneral.Log_ToStockAdjustment = mySettings.MParts_IsStockAdjustMode;

                    // LoadStockInfo compares against txtPartNumber, so it must run after
                    // txtPartNumber is set above.
                    LoadStockInfo();
                    RefreshOwnersOrSerials();
                    c1MinLevel.Value = myGen_PerLoc.MinimumLevel.ToString();
                    c1MaxLevel.Value = myGen_PerLoc.MaximumLevel.ToString();
                    c1MinOrder.Value = myGen_PerLoc.MinimumOrderNumber.ToString();
                    c1MaxOrder.Value = myGen_PerLoc.MaximumOrderNumber.ToString();
                    c1Weight.Value = myGeneral.Weight.ToString();
                    cmbWeightUnit.Text = myGeneral.Weight_Unit;
                    c1QtyPerLabel.Value = myGeneral.Qty_Per_Label.ToString();

                    c1cmb_Type.Text = myGeneral.PartType;
                    C1ComboFind.FindOnList(c1cmb_Type, myGeneral.PartType);

                    c1Cmb_Supplier.Text = myGeneral.Supplier;
                    C1ComboFind.FindOnList(c1Cmb_Supplier, myGeneral.Supplier);
                    txtDiscountCode.Text = myGeneral.DiscountCode;
                    txtModelNo.Text = myGeneral.ModelNo;
                    txtSuperseded.Text = myGeneral.SuperSeded;
                    EnableDisable_SuperSededButton();
                    txtFamilyCode.Text = myGeneral.Family;
                    txtLineCode.Text = myGeneral.Line_Code;
                    txtGeneralLocation.Text = myGen_PerLoc.Location_General;
                    chkHazardous.Checked = myGeneral.HazardousPart_Use;
                    txtLostSales.Text = EBisLib.Records.MasterParts.LostSales.GetLostSalesCount(mySettings.dbString, mySettings.glb_LocNow, myGeneral.PartNumber).ToString();
                    SetLineServiceOption();


                    // // load currency info
                    myCurCode = myGeneral.ListPrice_Currency_Code;
                    // A part with no currency code is shown with culture identifier 1033. That
                    // culture's currency decimal separator is then used for every money field.
                    if (myCurCode == 0)
                    {
                        // // use default
                        myCurCode = 1033;
                    }

                    // // make culture thing
                    myCulture = new System.Globalization.CultureInfo(myCurCode);
                    // // get the decimal 
                    decSep = myCulture.NumberFormat.CurrencyDecimalSeparator;


                    // // load actual prices and money
                    c1GeneralCost.Culture = myCulture.LCID;
                    // Each money control receives the culture first, then a value whose decimals
                    // FixDecimals formats with that culture's separator.
                    c1GeneralCost.Value = CalvaTia.Formatting.Formatting.FixDecimals(myGeneral.GeneralCost, decSep);
                    c1ListPrice.Culture = myCulture.LCID;
                    c1ListPrice.Value = CalvaTia.Formatting.Formatting.FixDecimals(myGeneral.ListPrice, decSep);
                    chkAlwaysRetail.Checked = myGeneral.Always_Use_Retail;
                    chkNoPartOnline.Checked = myGeneral.DoNotPutOnline;
                    chkLineService.Checked = myGeneral.Sell_OnLineServiceInvoices;
                    chkShelfLife.Checked = myGeneral.HasShelfLife;
                    chkConsumable.Checked = myGeneral.Consumable;

                    chkOnlineAlwaysUse.Checked = myGeneral.Online_AlwaysUseSetPrices;
                    c1ManualRetail.Culture = myCulture.LCID;
                    c1ManualRetail.Value = CalvaTia.Formatting.Formatting.FixDecimals(myGeneral.ManualRetail, decSep);
                    c1AutoPrice.Culture = myCulture.LCID;
                    c1OnlinePrice.Culture = myCulture.LCID;
                    c1OnlinePrice.Value = CalvaTia.Formatting.Formatting.FixDecimals(myGeneral.OnlinePrice, decSep);
                    c1OnlinePrice_Retail.Culture = myCulture.LCID;
                    c1OnlinePrice_Retail.Value = CalvaTia.Formatting.Formatting.FixDecimals(myGeneral.OnlinePrice_Retail, decSep);
                    c1DealerPercent.Value = myGeneral.DealerPercent;
                    // c1AutoPrice already has its culture at this point. This call fills its
                    // value, or the manual retail price when the calculation throws.
                    LoadAutomaticPriceMatrix();
                    c1DealerPrice.Culture = myCulture.LCID;
                    // The dealer price written here is written again by UpdatePricingCalculations,
                    // together with the markup.
                    c1DealerPrice.Value = CalvaTia.Formatting.Formatting.FixDecimals(myGeneral.DealerPrice, decSep);
                    c1CoreCharge.Culture = myCulture.LCID;
                    c1CoreCharge.Value = CalvaTia.Formatting.Formatting.FixDecimals(myGeneral.Core_Charge, decSep);
                    c1HazardousFee.Culture = myCulture.LCID;
                    c1HazardousFee.Value = CalvaTia.Formatting.Formatting.FixDecimals(myGeneral.HazardousPart_Fee, decSep);
                    UpdatePricingCalculations();
                    txtCurrency.Text = myGeneral.ListPrice_Currency;
                    c1Cmb_UnitMeasure.Text = myGeneral.UnitOfMeasure;
                    ObreRa.Controls.C1ComboFind.FindOnList(c1Cmb_UnitMeasure, myGeneral.UnitOfMeasure);

                    // // load the vendor info
                    c1ReorderVendor.Text = myGen_PerLoc.Reorder_Vendor;
                    ObreRa.Controls.C1ComboFind.FindOnList(c1ReorderVendor, myGen_PerLoc.Reorder_Vendor);
                    chkAllowReorder.Checked = myGen_PerLoc.Auto_ReorderPart;

                    // // ok, everything is set, tell's see how many records are there

                    if (VendorPricing.NumberOfRecords(mySettings.dbString, txtPartNumber.Text) > 0)
                    {
                        // The leading asterisk shows that the part has at least one vendor price
                        // record.
                        cmdPricingInfo.Text = "*Vendor Prices";
                    }
                    else
                    {
                        cmdPricingInfo.Text = "Vendor Prices";
                    }

                    // // load the core info
                    chkHasCore.Checked = myGeneral.Core_Use;
                    c1CoreQty.Value = myGen_PerLoc.CoreQty.ToString();
                    txtCoreNotes.Text = myGeneral.Core_Notes;
                    txtNotes.Text = myGeneral.Notes;
                    txtAlertNotes.Text = myGeneral.Notes_Alert;
                    SetTabNameForNotes();
                    txtHazardousNotes.Text = myGeneral.HazardousPart_Notes;

                    // // load the alternates
                    LoadAlternatePartsList();

                    // An open vendor pricing window is reloaded for the newly shown part.
                    LoadVendorPricingIfOpen();

                    // The selected tab's data is reloaded for this part. If mflgLoadingTabs is
                    // set, nothing is loaded.
                    LoadProperInfo_TabDependent();
                    Start_LoadExternalInfo();

                    try
                    {
                        // When the part was already in myGeneral, the custom fields are keyed by
                        // its part number; otherwise by the collection's value. A failure is
                        // reported under code 2601c, and the rest of the load continues.
                        if (AlreadyLoaded)
                        {
                            customFields2.LoadInfo(myGeneral.PartNumber);
                        }
                        else
                        {
                            customFields2.LoadInfo(myGeneral_Coll.FieldValue);
                        }
                    }
                    catch (Exception ex)
                    {
                        ShowErrorMessage.ShowProperMessage(ex.Message, "2601c", ex.StackTrace);
                    }

                    // Afterwards the part is highlighted in the list window, if open, and the
                    // media indicator is refreshed.
                    SelectCurrentRecordOnListIfOpen();
                    CheckIfHasMedia();

                    // // Any specific security
                    c1AddStock.Enabled = myGeneral.CanEdit;
                    // Adding and adjusting stock need the edit right; the supplier command needs
                    // only the view right.
                    c1StockAdjust.Enabled = myGeneral.CanEdit;
                    c1Supplier.Enabled = myGeneral.CanView;
                }
            }
            catch (Exception ex)
            {
                // On "db100" both record objects are locked and blanked, and LoadInfo(true) shows
                // them. That second pass finds no part number and goes to
                // DCG_RecordDoesntExistAnymore, which with an empty collection calls
                // NoRecordsLeft. The message appears only while the collection still holds parts.
                if (ex.Message.ToLower() == "db100")
                {
                    // // must not have any records
                    myGeneral.LockFields();
                    myGeneral.MakeRecordBlank();
                    myGen_PerLoc.LockFields();
                    myGen_PerLoc.MakeRecordBlank();
                    if (mySettings.Parts_UseIndivInspect == false) { myStkNonIndiv.MakeRecordBlank(); }
                    LoadInfo(true);
                    if (myGeneral_Coll.Count != 0)
                    {
                        ShowErrorMessage.ShowProperMessage(ex.Message, "2600", ex.StackTrace);
                    }
                }
                else
                {
                    // On these messages the current part has gone from the database, so the
                    // collection's current part is loaded again from the start.
                    if (ex.Message.IndexOf("no row at position 0") >= 0)
                    {
                        // // uh oh, a record got deleted somehow, try a reload
                        ActualLoadInfo(false);
                    }
                    else if (ex.Message == "db668" || ex.Message == "db669")
                    { // // deleted somehow
                        ActualLoadInfo(false);
                    }
                    else if (ex.Message.IndexOf("does not belong to table") != -1)
                    {
                        // This message ends with the form closed instead of a blank screen.
                        ShowErrorMessage.ShowProperMessage(ex.Message, "2601b", ex.StackTrace);
                        this.Close();
                    }
                    else
                    {
                        // Any other error is shown, the records are blanked, and the blank record
                        // is displayed. The non-individual inspection record is blanked only when
                        // individual inspection is off, the same rule SaveInfo uses.
                        ShowErrorMessage.ShowProperMessage(ex.Message, "2601", ex.StackTrace);
                        myGeneral.MakeRecordBlank();
                        myGen_PerLoc.MakeRecordBlank();
                        if (mySettings.Parts_UseIndivInspect == false) { myStkNonIndiv.MakeRecordBlank(); }
                        LoadInfo(true);
                    }
                }
            }
            // This reset also runs after the exception paths above.
            mflgLoading = false;

            // // if they are showing alts, we might have to reload that too
            if (myFrm_StockAdjust != null)
            {
                // // we need to load the alts list now
                System.Data.DataTable dtList = EBisLib.Records.MasterParts.StockInfo.GetStockAdjustList_ForAlternates(mySettings.dbString, myGeneral.PartNumber, mySettings.glb_LocNow);
                // The alternates list is shown when the part has alternates. When it has none, the
                // list is refreshed only if its window is already open, so that window stops
                // showing the previous part's alternates.
                if (dtList.Rows.Count > 0)
                {
                    this.StockAdjustment_ShowRefresh_AltsList(myGeneral.PartNumber, dtList);
                }
                else
                {
                    if (myFrm_StockAdjust_Alts != null)
                    {
                        this.StockAdjustment_ShowRefresh_AltsList(myGeneral.PartNumber, dtList);
                    }
                }
            }
        }

        private void SetTabNameForNotes()
        {
            if (myGeneral.Notes != "")
            {
                // The asterisk marks that the part has notes; the caption is set again on every
                // load.
                this.tbNotes.Text = "*Notes";
            }
            else
            {
                this.tbNotes.Text = "Notes";
            }
        }

        /// <summary>
        /// Redraw is off while the source is replaced and the eight columns are laid out by
        /// position. Column 6 is hidden but still holds the currency code that the cell drawing
        /// reads, so the column order of the returned table must not change.
        /// </summary>
        private void LoadPricingHistory()
        {
            c1PricingHistory.Redraw = false;
            c1PricingHistory.DataSource = null;

            c1PricingHistory.DataSource = EBisLib.Records.PO.Parts.Parts.List_PricingHistoryForPart(mySettings.dbString, myGeneral.PartNumber);

            c1PricingHistory.Cols[0].Visible = false;
            c1PricingHistory.Cols[1].Width = 90;
            c1PricingHistory.Cols[1].Caption = "Date Ordered";
            c1PricingHistory.Cols[2].Width = 115;
            c1PricingHistory.Cols[2].Caption = "Purchase Order No.";
            c1PricingHistory.Cols[3].Width = 120;
            c1PricingHistory.Cols[3].Caption = "Vendor";
            c1PricingHistory.Cols[4].Width = 90;
            c1PricingHistory.Cols[4].Caption = "Contact";
            c1PricingHistory.Cols[5].Width = 70;
            c1PricingHistory.Cols[5].Caption = "Price";
            c1PricingHistory.Cols[5].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftTop;
            c1PricingHistory.Cols[5].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.LeftTop;
            c1PricingHistory.Cols[6].Visible = false;
            c1PricingHistory.Cols[7].Width = 5;
            c1PricingHistory.Cols[7].Caption = "Phone";

            c1PricingHistory.Redraw = true;
        }

        /// <summary>
        /// Row 0 is the header and is skipped. The price in column 5 is formatted as currency in
        /// the culture given by the hidden column 6, and a code of 0 falls back to 1033. For
        /// example, an amount of 12.5 with code 1033 is drawn in that culture's currency format.
        /// </summary>
        private void c1PricingHistory_OwnerDrawCell(object sender, C1.Win.C1FlexGrid.OwnerDrawCellEventArgs e)
        {
            if (e.Row > 0 & e.Col == 5)
            {
                double myAmount = System.Convert.ToDouble(c1PricingHistory[e.Row, e.Col]);
                int myCode = System.Convert.ToInt32(c1PricingHistory[e.Row, 6]);
                if (myCode == 0)
                    myCode = 1033;
                var myCulture = new System.Globalization.CultureInfo(myCode);
                e.Text = myAmount.ToString("c", myCulture);
            }
        }

        /// <summary>
        /// Each tab listed loads only its own data. Tabs not listed load nothing, and nothing at
        /// all loads while mflgLoadingTabs is set.
        /// </summary>
        private void LoadProperInfo_TabDependent()
        {
            if (!mflgLoadingTabs)
            {
                switch (this.tabControl1.SelectedTab.Name)
                {
                    case "tbSuperseded":
                        this.GetSupersededList();
                        break;
                    case "tbInspection":
                        this.LoadInspectorInfo();
                        break;
                    case "tbInUse":
                        this.LoadUsageList();
                        break;
                    case "tbHistory":
                        this.LoadHistoryList();
                        break;
                    case "tbPricing":
                        this.LoadPricingHistory();
                        break;
                    case "tbFiles":
                        this.LoadFileList();
                        break;
                    case "tbPhotos":
                        this.LoadPhotosList();
                        break;
                }
            }
        }

        /// <summary>
        /// The markup and dealer price are both read from myGeneral, so they must be refreshed
        /// after any change to cost or retail.
        /// </summary>
        private void UpdatePricingCalculations()
        {
            c1Markup.Value = myGeneral.Markup.ToString();
            c1DealerPrice.Value = CalvaTia.Formatting.Formatting.FixDecimals(myGeneral.DealerPrice, decSep);
        }

        private void UpdateDealerPricingType()
        {
            // // update the text on the dealer price
            if (myGeneral.DealerPriceIsOverCost)
            {
                this.lblDealerPrice.Text = "% OVER COST";
            }
            else
            {
                this.lblDealerPrice.Text = "% OFF RETAIL";
            }
        }

        /// <summary>
        /// Takes the quantity shown before reloading; text that cannot be parsed leaves it at 0.
        /// Added_StockQuantity fires only when the same part was shown last time and its quantity
        /// changed. For example, part A shown at 5.00 and reloaded at 7.00 fires it, but moving
        /// from part A to part B never does.
        /// </summary>
        public void LoadStockInfo()
        {
            double QtyBefore = 0;

            // // get the old stock qty so we can tell if it's change
            try
            {
                if (txtStock.Text != "")
                {
                    QtyBefore = System.Convert.ToDouble(txtStock.Text);
                }
            }
            catch (Exception ex) { }

            // This new instance is replaced at once by the result of GetStockInfo.
            StockQuantity Stock = new StockQuantity();

            Stock = EBisLib.Records.MasterParts.StockInfo.GetStockInfo(mySettings.dbString, myGeneral.PartNumber, mySettings.glb_LocNow, mySettings.Parts_UseIndivInspect);
            // // change the textboxes
            txtStock.Text = Stock.Qty_Stock.ToString("n");
            txtStock_Others.Text = Stock.Qty_Owners.ToString("n");

            this.RefreshStockInfo_AllLocations();


            LoadFamilyInfo();

            // The non-empty test keeps the first load after opening from being treated as a
            // change.
            if ((loadedPartForStockQty == txtPartNumber.Text) & loadedPartForStockQty != "")
            {
                // // they were the same previous, so we can check to see if we have to log it by the new qty
                try
                {
                    if (QtyBefore != Stock.Qty_Stock)
                    {
                        FireAdded_StockQuantity(myGeneral.PartNumber);
                    }
                }
                catch (Exception ex) { }

                // // refreash it as well
                if (myListFrm != null)
                {
                    this.RefreshItemsOnList(false);
                }
                else if (myListFrm == null & myListFrm_Inspect != null)
                {
                    this.RefreshInspectionList();
                }
            }

            txtUsage.Text = EBisLib.Records.MasterParts.Usage.GetUsage(mySettings.dbString, myGeneral.PartNumber, mySettings.glb_LocNow).ToString("n");
            txtUsage2.Text = txtUsage.Text;
            // The part is recorded only after the comparison above, so the next call compares
            // against this load.
            loadedPartForStockQty = txtPartNumber.Text;

            // // but if it's the stock adjust, we're going to update that as well
            if (myFrm_StockAdjust != null)
            {
                // An open stock adjustment window gets the new quantity for this part.
                myFrm_StockAdjust.UpdateStockQuantity(txtPartNumber.Text, Stock.Qty_Stock);
            }
        }

        /// <summary>
        /// The cursor is changed on both this form and its MDI parent. If there is no MDI parent,
        /// the exception is ignored after this form's cursor has already been set.
        /// </summary>
        private void SetCursorWait(bool SetWait)
        {
            try
            {
                if (SetWait)
                {
                    Cursor = Cursors.WaitCursor;
                    MdiParent.Cursor = Cursors.WaitCursor;
                }
                else
                {
                    Cursor = Cursors.Default;
                    MdiParent.Cursor = Cursors.Default;
                }
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Nothing is saved after a startup error or while the screen is locked. The four saves
        /// each run in their own try, so one failure does not stop the others. Only the first error
        /// is shown; errorDetected marks that one was already reported.
        /// </summary>
        public void SaveInfo()
        {
            if (ErrorOnStartup == false && IsLocked == false)
            {
                bool errorDetected = false;
                SetCursorWait(true);

                // General
                try
                {
                    if (myGeneral != null)
                    {
                        myGeneral.SaveInfo();
                    }
                }
                catch (Exception ex)
                {
                    errorDetected = true;
                    ShowErrorMessage.ShowProperMessage(ex.Message, "2602a", ex.StackTrace);
                }

                // // if the reorder vendor still has focus, then handle steps - min, max level, autoreorder, vendors on parts
                if (this.c1ReorderVendor.Focused)
                {
                    // Running the leave handler here, between the two saves, lets the per-location
                    // save include whatever that handler changes.
                    this.c1ReorderVendor_Leave(null, null);
                }

                // General Location
                try
                {
                    if (myGen_PerLoc != null)
                    {
                        myGen_PerLoc.SaveInfo();
                    }
                }
                catch (Exception ex)
                {
                    if (errorDetected == false)
                    {
                        ShowErrorMessage.ShowProperMessage(ex.Message, "2602b", ex.StackTrace);
                    }
                    errorDetected = true;
                }

                // Inspector (non-individual)
                try
                {
                    // The non-individual inspection record is saved only when individual
                    // inspection is off, since only then is it in use.
                    if (mySettings.Parts_UseIndivInspect == false)
                    {
                        myStkNonIndiv.SaveInfo();
                    }
                }
                catch (Exception ex)
                {
                    if (errorDetected == false)
                    {
                        ShowErrorMessage.ShowProperMessage(ex.Message, "2602c", ex.StackTrace);

                    }
                    errorDetected = true;
                }

                // Custom Fields
                try
                {
                    if (customFields2 != null)
                    {
                        customFields2.SaveInfo();
                    }
                }
                catch (Exception ex)
                {
                    // Null-reference messages from the custom fields are never shown, though they
                    // still count as the first error.
                    if (errorDetected == false && ex.Message.IndexOf("Object reference not set to an instance of an object") == -1)
                    {
                        ShowErrorMessage.ShowProperMessage(ex.Message, "2602d", ex.StackTrace);
                    }
                    errorDetected = true;
                }
                SetCursorWait(false);
            }
        }

        /// <summary>
        /// New parts need the create right. The current part is saved first. The prompt repeats
        /// until the input is empty, an existing part is opened, or a new part number is accepted.
        /// Declining to open an existing part reopens the prompt with that text filled in; for
        /// example, "ABC" is offered again after the user answers No.
        /// </summary>
        private void AddNew()
        {
            try
            {
                if (myGeneral.CanCreate == false)
                {
                    ShowErrorMessage.ShowProperMessage("sec102", "2606", "");
                    return;
                }

                string myEnter = "";

                // //check to make sure the old record got stored
                SaveInfo();

                bool mflgAsk = true;
                while (mflgAsk)
                {
                    // // ask for a name                
                    string myInput;
                    myInput = ObreRa.MultiUse.EnterName.ShowScreen("Add Part Number", "Enter Part Number", myEnter, true);
                    FireRefreshScreens();

                    // Only a truly empty string cancels, because the input is not trimmed.
                    if (myInput == "")
                    {
                        // // get out no input
                        mflgAsk = false;
                    }
                    else
                    {
                        if (General.DoesPartNumberExist(mySettings.dbString, myInput))
                        {
                            if (MessageBox.Show(this, "This part number already exists.  Would you like to go to it?", "Part Already Exists", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                mflgAsk = false;
                                ManuallyGotoPart(myInput);
                            }
                            else
                            {
                                myEnter = myInput;
                            }
                        }
                        else
                        {
                            mflgAsk = false;

                            AllowAdd(myInput);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ShowErrorMessage.ShowProperMessage(ex.Message, "2607", ex.StackTrace);
            }
        }

        /// <summary>
        /// The new record is made editable in both record objects before AddNew, and IsLocked is
        /// cleared. LoadInfo(true) then shows the new part straight from myGeneral, without going
        /// through the collection. Finally, focus goes to the description.
        /// </summary>
        public void AllowAdd(string partnumber)
        {
            if (IsLocked) { LockTextBoxes(true); }

            myGeneral.UnlockFields();
            myGen_PerLoc.UnlockFields();

            myGeneral.AddNew(partnumber);
            IsLocked = false;

            LoadInfo(true);
            base.Select();
            txtDescription.Select();
        }

        #endregion			// Methods

    }		//MasterParts
}
