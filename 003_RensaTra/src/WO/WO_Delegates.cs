/*
 * Declares work order navigation and refresh callbacks, most of them taking a part, customer,
 * vendor or kit name.
 */
using System.Data.SqlClient;
using EBisLib.Records;

namespace RensaTra.WO
{
    public delegate void GotoCustomer(string CustomerName, string RegNumber);
    public delegate void GotoMasterPart(string PartNumber);
    public delegate void GotoVendor(string VendorName);
    public delegate void GotoPartKit(string KitName);
    public delegate void RefreshPOList(bool Service);
    public delegate void BeforeMPartsUpdate(string PartNumber);
    public delegate void AfterMPartsUpdate(string PartNumber);
    /// <summary>
    /// This matches RensaTra.WO.Parts.ModifiedStockQuantity in signature but is a separate type.
    /// </summary>
    public delegate void ModifiedStockQuantity(string PartNumber);
    public delegate void LoadMessagesForWO(long WO_ID, bool ShowAllMessagesForAllUsers);
    public delegate void ShowRequisitionsForWO();
}
