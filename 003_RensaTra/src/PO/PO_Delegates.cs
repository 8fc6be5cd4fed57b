/*
 * Declares purchase order callbacks, listing and move enums, and a receiving history filter
 * struct.
 */
using System.Windows.Forms;
using System.Data.SqlClient;
using EBisLib.Records;
using EBisLib.Records.PO;

namespace RensaTra.PO
{
    /// <summary>
    /// There are twelve members, from Parts_Open at 0 to TrackingNumber at 11; All_All is 6.
    /// </summary>
    public enum POListingTypes { Parts_Open, Parts_Ordered, Parts_All,
                                    Service_Open, Service_Ordered, Service_All, All_All,
                                    All_Open, All_Ordered, ForVendor, ForPartNumber, TrackingNumber };
    public delegate void LoadCreatePOScreen(bool IsService);
    public delegate void NeedToUpdateList();
    public delegate void LoadList(POListingTypes listType);
    public delegate void RefreshPartsOnWO(long WO_Overview_ID);
    /// <summary>
    /// Both ids are longs, so swapped arguments compile; the overview id comes first.
    /// </summary>
    public delegate void RefreshOSROnWO(long WO_Overview_ID, long WO_Estimate_ID);
    public delegate void AddedOrEditedDestination();
    /// <summary>
    /// OldStatus comes before NewStatus; both are strings, so a swap still compiles.
    /// </summary>
    public delegate void ChangedStatus(bool IsServicePO, string OldStatus, string NewStatus);
    public delegate void LoadPurchaseOrderNumber(long id);
    public delegate void LoadNewPO(PO_Overview myOv);
    public delegate void LoadVendor(string VendorName);

    
    /// <summary>
    /// NewPO is 0 and Cancel is 2, so an unset value reads as NewPO.
    /// </summary>
    public enum enumMoveUnreceived { NewPO, ExistingPO, Cancel };
    /// <summary>
    /// A default instance has Cancel and Export false and all strings null.
    /// </summary>
    public struct strctReceivingHistory
    {
        public bool Cancel;
        public string StartDate;
        public string EndDate;
        public string FilterType;
        public string IndividualFilter;
        public string Vendor;
        public bool Export;
    }
}
