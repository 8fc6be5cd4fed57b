/*
 * Receives a purchase-order part into one or more destinations: either a single destination for a
 * partial shipment, or every unprocessed destination for the full remaining quantity. Both public
 * entry points build a table of destination ids with their types and hand it to
 * ActualStartCheckIn. That method runs the master-parts access check and the optional retail
 * pricing matrix once, then calls ActualAdd for each row. ActualAdd reloads a shared Destinations
 * object for each id, reconciles prices against OTC invoices or work/repair orders, and adds the
 * quantity either one serial at a time through a dialog or in a single call. Events raised by the
 * Destinations object are relayed through this class's own events, and the added-to-destination
 * event fires once after the whole batch.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RensaTra.PO.Part
{
    /// <summary>
    /// Signature of the refresh event raised when a part lands on a work or repair order; the
    /// argument is the work order overview id passed on from the Destinations object.
    /// </summary>
    public delegate void RefreshPartsOnWO(long WO_Overview_ID);
    /// <summary>
    /// Parameterless callback, used here for the screen refresh that runs after each serial-number
    /// dialog.
    /// </summary>
    public delegate void GeneralDelegate();

    /// <summary>
    /// Each instance works on the one P/O overview and part given to its constructor; the check-in
    /// methods can be called repeatedly because ActualStartCheckIn resets its flags on every run.
    /// </summary>
    public class CheckInParts
    {
        /// <summary>
        /// Raised at most once per check-in run, after the destination loop, and only if the
        /// Destinations object reported at least one addition.
        /// </summary>
        public event AddedPartToDestination Added_PartToDestination;
        /// <summary>
        /// Relayed from the Destinations object's Added_WORO event without a null check; any
        /// exception, including the one from having no subscriber, is swallowed in
        /// myDest_Added_WORO.
        /// </summary>
        public event RefreshPartsOnWO Refresh_PartsOnWO;
        /// <summary>
        /// Relayed from the Destinations object, and only when this event has a subscriber.
        /// </summary>
        public event EBisLib.Records.PO.Parts.PrintSingleLabel Print_SingleLabel;
        /// <summary>
        /// Invoked after each serial-number dialog closes, whether or not a serial was added.
        /// </summary>
        public event GeneralDelegate Refresh_Screen;

        private Settings mySettings;
        /// <summary>
        /// Supplies the location, company, currency, order date, vendor and order number written
        /// into every destination record.
        /// </summary>
        private EBisLib.Records.PO.PO_Overview myOv;
        /// <summary>
        /// The part being checked in: its primary key selects destinations for a full check-in, and
        /// its number is matched against Master Parts, OTC invoices and work orders.
        /// </summary>
        private EBisLib.Records.PO.Parts.Parts myPart;
        /// <summary>
        /// Set by AddedDestination while a run is in progress, and reset at the start of each run
        /// so additions from an earlier run do not fire the event again.
        /// </summary>
        private bool bAddedDestination;

        /// <summary>
        /// Handed to the serial-number dialog for each serialized unit.
        /// </summary>
        private RensaTra.Currency.LastCurrencySettings myLastCurrency;
        /// <summary>
        /// Copied into each DestinationInfo as Default_CurrencyName, alongside the P/O's own
        /// currency.
        /// </summary>
        private string strDefaultCurrency;

        public CheckInParts(
            Settings settings, EBisLib.Records.PO.PO_Overview ov, EBisLib.Records.PO.Parts.Parts part,
            RensaTra.Currency.LastCurrencySettings l, string DefaultCurrency)
        {
            mySettings = settings;
            myOv = ov;
            myPart = part;
            myLastCurrency = l;
            strDefaultCurrency = DefaultCurrency;
        }

        /// <summary>
        /// Checks in QtyToAdd units against one destination. It builds a one-row table shaped like
        /// the list used for full check-ins (columns id and Destination), so both paths share the
        /// same loop.
        /// </summary>
        public void CheckIn_PartialShipment(CheckInScreenInfo screenInfo,
            long ID_PO_Parts_Dest,
            double QtyToAdd)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("id", Type.GetType("System.Int64"));
            dt.Columns.Add("Destination", Type.GetType("System.String"));
            DataRow dr = dt.NewRow();
            dr[0] = ID_PO_Parts_Dest;
            // The destination is loaded here only to read its type, which the Stock access check
            // in ActualStartCheckIn needs; ActualAdd loads it again through its own Destinations
            // object.
            EBisLib.Records.PO.Parts.Destinations myDest = new EBisLib.Records.PO.Parts.Destinations(mySettings.dbString, mySettings.strUserName);
            myDest.Load(ID_PO_Parts_Dest);
            dr["Destination"] = myDest.Destination_Type;
            dt.Rows.Add(dr);
            dt.AcceptChanges();
            ActualStartCheckIn(screenInfo, TypeOfCheckIn.PartialShipment, dt, QtyToAdd, myLastCurrency);
        }

        /// <summary>
        /// Checks in the remaining quantity of every unprocessed destination of this part. The
        /// quantity 0 passed on is not used, because ActualAdd computes each destination's own
        /// remainder when IsPartial is false.
        /// </summary>
        public void CheckIn_FullQty(CheckInScreenInfo screenInfo)
        {
            DataTable dt = EBisLib.Records.PO.Parts.Destinations.List_UnprocessedDestinationsForPart(mySettings.dbString, myPart.PrimaryKey);
            ActualStartCheckIn(screenInfo, TypeOfCheckIn.FullShipment, dt, 0, myLastCurrency);
        }

        /// <summary>
        /// Set by ActualAdd when the user closes a serial dialog without adding; it stops the
        /// remaining destinations in the current run.
        /// </summary>
        bool bCancelBatchAdd;

        /// <summary>
        /// Runs one check-in over the destination rows in dtDest. The order matters: flags are
        /// reset and handlers attached before any add, the access and pricing steps finish before
        /// the first destination, and the aggregate event fires only after the loop.
        /// </summary>
        void ActualStartCheckIn(CheckInScreenInfo screenInfo, TypeOfCheckIn type, DataTable dtDest, double QtyToAdd, RensaTra.Currency.LastCurrencySettings l)
        {
            bool fulQty = false;
            long id = 0;

            // fulQty is true only for a partial shipment. It reaches ActualAdd as IsPartial, which
            // then uses QtyToAdd instead of each destination's remainder.
            if (type == TypeOfCheckIn.PartialShipment)
                fulQty = true;

            bAddedDestination = false;
            bCancelBatchAdd = false;
            // One Destinations object serves every row, so its events report through this instance
            // for the whole batch. Because the handlers are attached to a new object on each run,
            // they do not accumulate across calls.
            EBisLib.Records.PO.Parts.Destinations myDest = new EBisLib.Records.PO.Parts.Destinations(mySettings.dbString, mySettings.strUserName);
            myDest.Added_ToDestination += new EBisLib.Records.PO.Parts.AddedToDestination(AddedDestination);
            myDest.Added_WORO += new EBisLib.Records.PO.Parts.AddedWORO(myDest_Added_WORO);
            myDest.Print_SingleLabel += new EBisLib.Records.PO.Parts.PrintSingleLabel(myDest_Print_SingleLabel);
            // Loaded once and shared by every serial dialog in the run.
            DataTable dtConditions = EBisLib.Records.VariousLists.ListConditions(mySettings.dbString);

            bool HasPartAccess = LanraRel.Config.Users.CanUserCreateMParts(mySettings.dbString, mySettings.strUserName);
            bool bAlreadyAnswered = false;
            // A part missing from Master Parts cannot go to a Stock destination unless the user
            // may create master parts. A single Stock row is enough to abort the whole run before
            // anything is added, even if the other rows are not Stock.
            if (!HasPartAccess)
            {
                if (!EBisLib.Records.MasterParts.General.DoesPartNumberExist(mySettings.dbString, myPart.PartNumber))
                {
                    for (int a = 0; (a < dtDest.Rows.Count && !bAlreadyAnswered); a++)
                    {
                        if (dtDest.Rows[a]["Destination"].ToString() == "Stock")
                        {
                            MessageBox.Show("This part number does not exist in Master Parts, and this user account does not have create access to Master Parts.\r\n\r\nPlease make the necessary user access changes and try again.");
                            bAlreadyAnswered = true;
                            return;
                        }
                    }
                }
            }

            // The matrix may replace the retail price based on the cost before any destination is
            // processed, so the OTC and work order comparisons in ActualAdd start from the matrix
            // price.
            if (mySettings.Parts_Matrix)
            {
                // check part retail pricing matrix
                screenInfo.Retail = LanraRel.Config.AutoPartPricing.GetAutoRetail(mySettings.dbString, myOv.LocationID, screenInfo.Cost, screenInfo.Retail);
            }

            for (int a = 0; a < dtDest.Rows.Count; a++)
            {
                id = Convert.ToInt64(dtDest.Rows[a]["id"]);

                ActualAdd(screenInfo, myDest, id, fulQty, QtyToAdd, dtConditions);
                // Setting the index past the end stops the loop after a cancelled serial dialog.
                // Destinations that fail for other reasons do not set the flag, so the loop moves
                // on to the next one.
                if (bCancelBatchAdd)
                    a = dtDest.Rows.Count + 1;
            }

            // AddedDestination sets the flag from inside the Destinations object's add, so the
            // event fires once per run however many units were added.
            if (bAddedDestination)
                FireAddedPartToDestination();
        }

        /// <summary>
        /// Adds the part to the single destination id. Any warning or declined prompt returns early
        /// and skips only this destination; only a cancelled serial dialog sets bCancelBatchAdd.
        /// Exceptions are shown to the user and likewise affect only this destination.
        /// </summary>
        void ActualAdd(CheckInScreenInfo screenInfo, EBisLib.Records.PO.Parts.Destinations myDest, long id, bool IsPartial, double QtyForPartial, DataTable dtConditions)
        {
            // Ship info is used only when the P/O is a parts-store order or the parts store is the
            // manufacturer. It then supplies the invoice, lot, condition, cost and shelf life.
            EBisLib.Records.PO.GetShipInfoForPart myPartShip = new EBisLib.Records.PO.GetShipInfoForPart(mySettings.dbString, myOv.LocationID, myOv.CompanyName);

            try
            {
                bool CanContinue = true;
                EBisLib.Records.PO.Parts.DestinationInfo myDestInfo = new EBisLib.Records.PO.Parts.DestinationInfo();
                // A fresh record is cleared and filled for each destination, so values from a
                // previous destination do not leak in.
                EBisLib.Records.PO.Parts.ClearDestinationInfo.Clear(ref myDestInfo);
                myDestInfo.CurrencyName = myOv.Currency;
                myDestInfo.DateOrdered = myOv.Date_Ordered;
                myDestInfo.Default_CurrencyName = strDefaultCurrency;

                myDest.Load(id);

                //----if OTC, load saved price for this part and then proceed
                switch (myDest.Destination_Type)
                {
                    // For an OTC invoice destination, the invoice must exist. If the part is
                    // already on it with a non-zero retail that differs from the screen's, the
                    // user may take that price; it overwrites screenInfo.Retail and flows into
                    // RetailPrice below.
                    case "OTC Invoice":
                        long idofMainOTC = EBisLib.Records.OTC.OTC_Overview.GetMainID_FromOTCNumber(mySettings.dbString, myDest.Destination_Number, myOv.LocationID, myOv.CompanyName, true, false);
                        if (idofMainOTC == 0)
                        {
                            CanContinue = false;
                            MessageBox.Show("The OTC Invoice number '" + myDest.Destination_Number + "' does not exist.", "Invalid OTC number", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        }
                        else
                        {
                            long IdOfPartOnOTC = EBisLib.Records.OTC.Parts.GetIDofPart(mySettings.dbString, myOv.LocationID, myOv.CompanyName, myDest.Destination_Number, myPart.PartNumber);
                            if (IdOfPartOnOTC == 0)
                            {
                                // The default button is No, so pressing Enter skips this
                                // destination.
                                if (MessageBox.Show("This part number does not exist on OTC Invoice number '" + myDest.Destination_Number + "'.  Continue and add the part?",
                                    "Part is not on OTC Invoice?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                                    CanContinue = false;
                            }
                            else
                            {
                                double retailOnOTCPart = EBisLib.Records.OTC.Parts.GetRetailForPart(mySettings.dbString, IdOfPartOnOTC);
                                if ((retailOnOTCPart != 0) && (retailOnOTCPart != screenInfo.Retail))
                                    if (MessageBox.Show("Do you want to use the existing retail price (" + retailOnOTCPart.ToString("n") + ") that is on this OTC invoice?", "Use Existing OTC Price?",
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                    {
                                        screenInfo.Retail = retailOnOTCPart;
                                    }
                            }
                        }
                        break;
                }

                if (!CanContinue)
                    return;

                double QtyToAdd = 0;

                // A partial check-in uses the caller's quantity. A full check-in uses what the
                // destination still lacks: for example, Qty 5 with 2 already assigned gives 3.
                // Zero or negative means nothing is added and no further prompt appears.
                if (IsPartial)
                {
                    QtyToAdd = QtyForPartial;
                }
                else
                    QtyToAdd = myDest.Qty - myDest.Qty_Assigned;


                if (QtyToAdd > 0)
                {
                    myDestInfo.PartNumber = myPart.PartNumber;
                    myDestInfo.PartDescription = myPart.PartDescription;
                    myDestInfo.LocationID = myOv.LocationID;
                    myDestInfo.CompanyName = myOv.CompanyName;
                    myDestInfo.ID_PO_Overview = myOv.PrimaryKey;
                    myDestInfo.ID_PO_Parts = myPart.PrimaryKey;
                    myDestInfo.PONumber = myOv.PurchaseOrderNumber;
                    myDestInfo.IsIndivInspection = mySettings.Parts_UseIndivInspect;
                    myDestInfo.Cost = screenInfo.Cost;
                    myDestInfo.RetailPrice = screenInfo.Retail;
                    myDestInfo.PrintLabels = screenInfo.PrintLabels;
                    myDestInfo.PartLocation = screenInfo.Location;
                    myDestInfo.inspectInfo.Lot = screenInfo.Lot;
                    myDestInfo.inspectInfo.ShelfLife = screenInfo.ShelfLife;
                    myDestInfo.inspectInfo.WarrantyExpires = screenInfo.Inspect_WarrantyExpires;
                    myDestInfo.Shipping_Ea = screenInfo.Shipping;
                    // For serialized parts the serial is filled in later, once per unit.
                    myDestInfo.SerialNumber = "";
                    myDestInfo.Condition = screenInfo.Condition;
                    myDestInfo.ControlNo = screenInfo.ControlNo;
                    myDestInfo.OptionalInfo = screenInfo.OptionalInfo;
                    myDestInfo.QtyPerLabel = screenInfo.QtyPerLabel;


                    //----If WO or RO then load info that will deduct the part from the part needed in the WO
                    if (myDest.Destination_Type == "Work Order" || myDest.Destination_Type == "Repair Order")
                    {
                        // For a work or repair order, the order is found by number and the
                        // estimate by item number. An id of 0 at either step only skips the checks
                        // and price reconciliation below; the part is still added.
                        bool isRO = false; long ID_WOOV = 0, ID_Estimate = 0, ID_QtyPartNeeded = 0;

                        if (myDest.Destination_Type == "Repair Order")
                            isRO = true;

                        ID_WOOV = EBisLib.Records.WO.Overview.GetID_FromNumber(mySettings.dbString, myDestInfo.LocationID, myDestInfo.CompanyName, myDest.Destination_Number, isRO);

                        if (ID_WOOV != 0)
                        {
                            ID_Estimate = EBisLib.Records.WO.Estimate.GotoItem_GetEstimate_ID(mySettings.dbString, ID_WOOV, myDest.Destination_ItemNumber);

                            if (ID_Estimate != 0)
                            {
                                string sSignoff = EBisLib.Records.WO.Estimate.GetMainSignoff_ByWho(mySettings.dbString, ID_Estimate);
                                // A non-empty signoff means the estimate item is inspected, and
                                // the first element of the access result decides whether this user
                                // may still add to it.
                                if (sSignoff != "")
                                {
                                    if (LanraRel.Config.Users.CanUserEditWhenInspected(mySettings.dbString, mySettings.strUserName, true, isRO)[0] == false)
                                    {
                                        MessageBox.Show("The destination item has been inspected.  This user does not have proper edit when inspected access, therefore this part cannot be added.\r\n\r\nPlease remove the inspection information for this destination item and try again.");
                                        return;
                                    }
                                }

                                ID_QtyPartNeeded = EBisLib.Records.WO.Parts.GetID_QtyNeededRecord_ForAdd(mySettings.dbString, ID_Estimate, myDestInfo.PartNumber);

                                if (ID_QtyPartNeeded != 0)
                                {
                                    double dRetailPrice = EBisLib.Records.WO.Parts.GetGeneralRetailForPart(mySettings.dbString, ID_QtyPartNeeded);

                                    // A zero P/O retail silently takes the order's price.
                                    // Otherwise the two are compared at two decimals, so 10.004
                                    // and 10.00 count as equal and no question is asked. Yes takes
                                    // the order price, No keeps the P/O price, and Cancel skips
                                    // this destination.
                                    if ((dRetailPrice != 0) && (myDestInfo.RetailPrice == 0))
                                        myDestInfo.RetailPrice = dRetailPrice;
                                    else if (dRetailPrice != 0 && Math.Round(myDestInfo.RetailPrice, 2) != Math.Round(dRetailPrice, 2))
                                    {
                                        DialogResult dr = MessageBox.Show("The retail price on the P/O (" + myDestInfo.RetailPrice.ToString("n") +
                                            ") is different than the retail price on the " + myDest.Destination_Type + " (" + dRetailPrice.ToString("n") +
                                            ").\r\nUse the " + myDest.Destination_Type + " price (" + dRetailPrice.ToString("n") + ")?", "Use Existing Price?", MessageBoxButtons.YesNoCancel,
                                            MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                                        if (dr == DialogResult.Yes)
                                            myDestInfo.RetailPrice = dRetailPrice;
                                        else if (dr == DialogResult.Cancel)
                                            return;
                                    }
                                }
                            }
                        }
                    }

                    //----fill in inspection info so that we dont need to ask this user for the information
                    myDestInfo.inspectInfo.ApprovedBy = screenInfo.Inspect_Approved;
                    myDestInfo.inspectInfo.DateReceived = screenInfo.Inspect_Date;
                    myDestInfo.inspectInfo.Initials = screenInfo.Inspect_Initials;
                    myDestInfo.inspectInfo.Invoice = screenInfo.Inspect_Invoice;
                    // The purchase order number and vendor come from the P/O overview rather than
                    // from the screen.
                    myDestInfo.inspectInfo.PurchaseOrder = myOv.PurchaseOrderNumber;
                    myDestInfo.inspectInfo.Vendor = myOv.Vendor;


                    // for each qty, add one serial each                    
                    if (screenInfo.PartClass == "Serialized")   //---per serial---
                    {                        
                        // Serialized parts are added one unit per pass, each after a serial
                        // dialog. myDestInfo carries over between passes, so the lot, condition,
                        // cost, price and location entered for one unit become the defaults
                        // offered for the next, unless parts-store ship info replaces them; only
                        // the serial is cleared each time.
                        while (QtyToAdd > 0)
                        {
                            myDestInfo.SerialNumber = "";
                            if ((myOv.PartsStore_Order_For_ID != 0) || myOv.PartsStore_IsManufacturer)
                            {
                                    // When ship info is found, it also supplies the serial number
                                    // offered in the dialog.
                                    myPartShip.LoadPartNumber(myOv.PrimaryKey, myPart.PartNumber);
                                    if (myPartShip.PartNumber != "")
                                    {
                                        myDestInfo.inspectInfo.Invoice = myPartShip.InvoiceNumber;
                                        myDestInfo.inspectInfo.Lot = myPartShip.Lot;
                                        myDestInfo.Condition = myPartShip.Condition;
                                        myDestInfo.Cost = myPartShip.Price_Each;
                                        myDestInfo.SerialNumber = myPartShip.Serial;
                                        myDestInfo.inspectInfo.ShelfLife = myPartShip.ShelfLife;
                                    }
                            }

                            myDestInfo.IsSerialized = true;
                            //----ask for the serial number                            
                            ReturnSerialInfoForAdd mySerialInfo = 
                                AddSerialized.ShowScreen(
                                    mySettings.dbString, 
                                    myPart.PartNumber, 
                                    mySettings.ColorfulUI, 
                                    myPart.PartDescription, 
                                    myOv.LocationID, 
                                    myDest.Destination_Type, 
                                    myDestInfo.Cost, 
                                    myDestInfo.RetailPrice,
                                    myDestInfo.inspectInfo.ShelfLife, 
                                    myDestInfo.inspectInfo.WarrantyExpires, 
                                    myDestInfo.inspectInfo.Lot, 
                                    myDestInfo.PartLocation,
                                    myDestInfo.Condition, 
                                    dtConditions, 
                                    myDest.FullDestinationInfo, 
                                    myDestInfo.SerialNumber,
                                    myLastCurrency, 
                                    mySettings.CurrencyConvertedIsActive);
                            
                            try
                            {
                                // The refresh callback runs after the dialog closes, and any error
                                // it throws is ignored so the add can continue.
                                if (Refresh_Screen != null)
                                    Refresh_Screen();
                            }
                            catch (Exception) { }


                            if (mySerialInfo.DidAdd)
                            {
                                myDestInfo.SerialNumber = mySerialInfo.SerialNumber;
                                myDestInfo.inspectInfo.Lot = mySerialInfo.Lot;
                                myDestInfo.Condition = mySerialInfo.Condition;
                                myDestInfo.PartLocation = mySerialInfo.PartLocation;
                                myDestInfo.RetailPrice = mySerialInfo.RetailPrice;
                                myDestInfo.Cost = mySerialInfo.Cost;
                                myDestInfo.inspectInfo.ShelfLife = mySerialInfo.ShelfLife;
                                myDestInfo.inspectInfo.WarrantyExpires = mySerialInfo.WarrantyExpires;

                                // Each successful dialog adds exactly one unit, and records one
                                // unit as processed on the ship info when ship info was found.
                                myDest.AddtoDestination(myDestInfo, 1);

                                QtyToAdd--;

                                if ((myOv.PartsStore_Order_For_ID != 0) || myOv.PartsStore_IsManufacturer)
                                    if (myPartShip.PartNumber != "") { myPartShip.AddToQtyProcessed(1); }
                            }
                            else
                            {
                                // Closing the dialog without adding ends this destination and,
                                // through bCancelBatchAdd, all remaining destinations in the run;
                                // units already added stay added.
                                QtyToAdd = 0;

                                bCancelBatchAdd = true;

                                return;
                            }



                        }
                    }
                    else
                    {   // Add as regular non-serialzied
                        // Non-serialized parts are added in one call with the full quantity.
                        myDestInfo.IsSerialized = false;
                        myDestInfo.SerialNumber = "";
                        if ((myOv.PartsStore_Order_For_ID != 0) || myOv.PartsStore_IsManufacturer)
                        {
                                myPartShip.LoadPartNumber(myOv.PrimaryKey, myPart.PartNumber);
                                if (myPartShip.PartNumber != "")
                                {
                                    myDestInfo.inspectInfo.Invoice = myPartShip.InvoiceNumber;
                                    myDestInfo.inspectInfo.Lot = myPartShip.Lot;
                                    myDestInfo.Condition = myPartShip.Condition;
                                    myDestInfo.Cost = myPartShip.Price_Each;
                                    myDestInfo.inspectInfo.ShelfLife = myPartShip.ShelfLife;
                                }
                        }
                        myDest.AddtoDestination(myDestInfo, QtyToAdd);
                    }
                }
            }
            catch (Exception error)
            {
                // A message containing 'cannot find table 0', compared in lower case, is shown as
                // a missing destination record under code 6401. Anything else goes to the general
                // error display with code 6400 and the stack trace.
                if (error.Message.ToLower().IndexOf("cannot find table 0") != -1)
                {
                    MessageBox.Show("The selected record could not be found.  Make sure the destination record is valid." + 
                    "\r\n\r\nAlso, try to re-open this P/O and try again.", "6401");
                }
                else
                {
                    RensaTra.Errors.ShowErrorMessage.ShowProperMessage(error.Message, "6400", error.StackTrace);
                }
            }
            finally
            {
                myPartShip = null;
            }
        }
        /// <summary>
        /// Handler for the Destinations object's add event. It only records that something was
        /// added, so the public event can be raised once later.
        /// </summary>
        private void AddedDestination()
        {
            bAddedDestination = true;
        }

        private void FireAddedPartToDestination()
        {
            // With no subscriber, invoking the event throws NullReferenceException, which is
            // caught so the run ends quietly; a NullReferenceException thrown by a subscriber is
            // swallowed the same way.
            try { Added_PartToDestination(); }
            catch (System.NullReferenceException) { }
        }

        /// <summary>
        /// Relays the work or repair order id so listeners can refresh that order's parts. All
        /// exceptions, whether from a missing subscriber or from the handler, are discarded.
        /// </summary>
        private void myDest_Added_WORO(long WO_Overview_ID)
        {
            try
            {
                Refresh_PartsOnWO(WO_Overview_ID);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Passes the label fields through unchanged, and does nothing when there is no subscriber.
        /// </summary>
        private void myDest_Print_SingleLabel(string PartNumber, string Description,
            string SerialNumber, string PO, string Lot,
            string Location, string Shelf_Life, string Destination, string Destination_Number,
            string ControlNo_Mandatory, string OptionalInfo, double QtyOnLabel, string Condition)
        {
            if (Print_SingleLabel != null)
                Print_SingleLabel(
                    PartNumber, Description,
                    SerialNumber, PO, Lot,
                    Location, Shelf_Life, Destination, Destination_Number,
                    ControlNo_Mandatory, OptionalInfo, QtyOnLabel, Condition
                    );
        }
    }
}
