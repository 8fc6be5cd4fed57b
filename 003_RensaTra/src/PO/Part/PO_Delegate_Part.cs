/*
 * Declares part check-in types: a shipment enum, the serial entry result, the check-in screen
 * values and part update callbacks.
 */
using System.Windows.Forms;
using System.Data.SqlClient;
using EBisLib.Records;

namespace RensaTra.PO.Part
{
    /// <summary>
    /// FullShipment is 0 and is the default.
    /// </summary>
    public enum TypeOfCheckIn { FullShipment, PartialShipment };
    /// <summary>
    /// DidAdd is false in a default instance, and RetailPrice and Cost default to 0.
    /// </summary>
    public struct ReturnSerialInfoForAdd
    {
        public string SerialNumber;
        public string Lot;
        public string Condition;
        public string PartLocation;
        public double RetailPrice;
        public string WarrantyExpires;
        public double Cost;
        public string ShelfLife;
        public bool DidAdd;
    }
    /// <summary>
    /// Retail, Cost, Shipping and QtyPerLabel default to 0 and PrintLabels to false.
    /// </summary>
    public struct CheckInScreenInfo
    {
        public string Location;
        public string Lot;
        public string ShelfLife;
        public string PartClass;
        public string Condition;
        public double Retail;
        public double Cost;
        public double Shipping;
        public double QtyPerLabel;
        public string ControlNo;
        public string OptionalInfo;
        public bool PrintLabels;
        /// <summary>
        /// Declares five public string fields in one statement, each null by default.
        /// </summary>
        public string Inspect_Approved, Inspect_Date, Inspect_Initials, Inspect_Invoice, Inspect_WarrantyExpires;
    }
    /// <summary>
    /// The shipping value comes first, then the part id.
    /// </summary>
    public delegate void UpdateShippingForItem(double ShipVal, long PartID);
    public delegate void UpdatedPartOnPO();
    public delegate void AddedPartToPO();
    public delegate void AddedPartToDestination();
}
