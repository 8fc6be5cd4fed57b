/*
 * Declares stock callbacks, choice enums and the structs that carry a part being added or
 * deducted. AddingPartInfo gathers quantity, pricing and charge values into one value type, so
 * every assignment copies all of them.
 */
using System.Windows.Forms;
using System.Data.SqlClient;

namespace RensaTra.MultiUse.Stock
{
    /// <summary>
    /// Add is 0, so a default ChgQtyResult means Add rather than Cancel.
    /// </summary>
    public enum ChgQtyResult
    {
        Add,
        Remove,
        ManualEdit,
        Cancel
    }
    /// <summary>
    /// This has the same name and signature as RensaTra.OTC.AddedPart but is a different delegate
    /// type.
    /// </summary>
    public delegate void AddedPart(string PartNumber);
    public delegate void AddedPart_ReturnNewPKey(long id);
    public delegate void LoadPartNumber(string partnumber);
    public delegate void CancelAdd();
    /// <summary>
    /// ProcessAllQty is 0 and Cancel is 2, so an unset value reads as ProcessAllQty.
    /// </summary>
    public enum DeductingOptions
    {
        ProcessAllQty,
        BackOrderRemainingQty,
        Cancel
    }
    /// <summary>
    /// OTC_Invoice is 0, so AddingPartInfo.ForWhat defaults to OTC_Invoice.
    /// </summary>
    public enum DeductForWhat
    {
        OTC_Invoice,
        WorkOrder,
        RepairOrder,
        LineService
    }
    /// <summary>
    /// The id defaults to 0 and every string to null in a default instance.
    /// </summary>
    public struct ReturnSerialInfo
    {
        public long id;
        public string SerialNumber;
        public string Condition;
        public string PartNumber;
        public string CustomerID;
    }
    public struct AddingPartInfo
    {
        public string PartNumber;
        public string PartDescription;

        /// <summary>
        /// The four quantity fields are independent; nothing in the struct derives one from
        /// another.
        /// </summary>
        public double QtyNeeded;
        public double QtyUsed;
        public double Qty_Stock;
        public double Qty_User;

        public int LineNumber;
        public string CustomerInfo;
        public DeductForWhat ForWhat;

        public string LocationID;
        public long MainID;
        public string Condition;
        public string SerialNumber;
        public string InvoiceNumber;
        public int ItemNumber;
        public string UnitOfMeasure;
        public string PartLocation;

        /// <summary>
        /// The _MParts price and cost sit beside the plain ones as separate values, and
        /// Discount_Percent is held apart from the Discount_Use flag.
        /// </summary>
        public double PriceEach;
        public double PriceEach_MParts;
        public double CostEach;
        public double CostEach_MParts;
        public double DealerPrice;
        public double Discount_Percent;
        public bool Discount_Use;
        public bool Discount_IsOverCost;
        public bool IsDealer;
        public bool IsTaxable;
        public bool DoNotDeduct;

        /// <summary>
        /// The charge amounts are plain doubles defaulting to 0; DropShip_Use and HasCore are
        /// separate flags beside the DropShip and CoreCharge values.
        /// </summary>
        public double AOG;
        public double EPA;
        public double ShipIn;
        public double ShipOut;
        public double DropShip;
        public double MiscCharges;
        public double HazardousCharge;
        public double CoreCharge;
        public bool ShowNet;
        public bool DropShip_Use;
        public bool HasCore;
        public int LineService_ItemID;
    }
    /// <summary>
    /// PrimaryKeyOfRecord and Qty default to 0 and the strings to null.
    /// </summary>
    public struct JustAddedInfo
    {
        public string Lot;
        public double Qty;
        public string Condition;
        public string SerialNumber;
        public long PrimaryKeyOfRecord;
    }
}
