/*
 * Declares work order parts callbacks and the structs for a part being added, an outstanding part
 * row, a lot pick and a warranty choice. Several delegates here share a name and signature with
 * ones in other namespaces, such as ReturnLastCreatedID, AddedPartToPO and ModifiedStockQuantity,
 * yet remain distinct types.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
using EBisLib.Records;
using EBisLib.Records.WO.Reports;

namespace RensaTra.WO.Parts
{
    public delegate void RefreshPartsList();
    public delegate void RefreshMParts(string PartNumber);
    public delegate void LoadPartOnList(long WO_Parts_ID);
    public delegate void ReturnLastCreatedID(long WO_Parts_ID);
    public delegate void ReturnFirstAddedPartRecord(long ID);
    public delegate void UpdatePartsList();
    public delegate void NoPartsLeftInExpandedKit();
    public delegate void RefreshPartAddScreen();
    /// <summary>
    /// Both ids are longs, so swapped arguments compile; the estimate id comes first.
    /// </summary>
    public delegate void LoadItemNumberAndPart(long WO_Estimate_ID, long WO_Part_ID);
    public delegate void AddedPartRecord(long ID);
    public delegate void AddedPartToWO();
    public delegate void AddedPartToPO();

    public delegate void DeletedPart();
    public delegate void NavigateParts(int MoveDirection);
    public delegate void HighlightPartNumber();
    public delegate void HighlightQtyUsed();
    public delegate void UpdatedPartInKit(long WO_Parts_ID);
    public delegate void HighlightSerialNumberField();
    public delegate void ModifiedStockQuantity(string PartNumber);
    

    /// <summary>
    /// A default instance has IsInitialized false, every quantity, price and id 0, and every string
    /// null.
    /// </summary>
    public struct AddingPartStruct
    {
        public bool IsInitialized;
        public string PartNumber;
        public string Description;
        public bool IsKit;
        public bool IsSerialized;
        public string RequestStatus;
        public int LineNumber;
        public double QtyNeed;
        public double QtyUsed;
        public double PriceEach;
        public bool Discount_Use;
        public double Discount;
        public double Cost;
        public bool Taxable;
        public bool DoNotDeduct;
        public bool IsLoaner;
        public bool DropShip;
        public string Condition;
        public string SerialNumber;
        public double ShipIn;
        public double ShipOut;
        public string Date_Needed;
        /// <summary>
        /// The Kit_ fields hold the kit price flag, the per-kit quantity and the main kit overview
        /// id as separate values.
        /// </summary>
        public bool Kit_UseKitPrice;
        public double Kit_QtyNeedForPart_InKit;
        public long Kit_MainKitOV_ID;
        /// <summary>
        /// Two currency ids are kept side by side, a default one and one for the item.
        /// </summary>
        public int Currency_DefaultID;
        public int Currency_ItemID;
        public long PreviousID;
    }
    /// <summary>
    /// qty_remain and qty_to_order are stored fields; nothing in the struct derives them from the
    /// other quantities.
    /// </summary>
    public struct OutstandingPartRecord
    {
        public long wo_parts_id;
        public string work_order;
        public string nnumber;
        public bool is_ro;
        public int item_num;
        public string part_number;
        public string descrip;
        public double qty_needed;
        public double qty_used;
        public double qty_remain;
        public double po_qty;
        public double qty_to_order;
        public string reorder_vendor;
        public string partClass;
        public double stock_qty;
        public string date_needed;
        public bool IsLoaner;
    }
    /// <summary>
    /// MParts_Stock_ID and QtyInStock both default to 0.
    /// </summary>
    public struct ReturnInfoFromSelectLot
    {
        public long MParts_Stock_ID;
        public double QtyInStock;
    }
    /// <summary>
    /// Cancel is 0, so a default WarrantyInfo_Result has Choice set to Cancel.
    /// </summary>
    public enum enumWarrantyInfo { Cancel, Open_WO, Open_PO };
    public struct WarrantyInfo_Result
    {
        public enumWarrantyInfo Choice;
        public string Number;
        public int Item;
        public string Vendor;
    }
}
