/*
 * Declares callbacks for OTC lists, quotes, invoices, records and refreshes, with the listing and
 * usage tax enums.
 */
using System.Data.SqlClient;
using EBisLib.Records.OTC;
using EBisLib.Records;

namespace RensaTra.OTC
{
    /// <summary>
    /// There are twelve members numbered 0 to 11, from Quotes_Newest at 0 to POs_ForCustomer at 11.
    /// Inserting a member shifts every later value.
    /// </summary>
    public enum OTCListingTypes
    {
        Quotes_Newest,
        Quotes_All,
        Invoices_Open,
        Invoices_All,
        Invoices_Processed,
        Invoices_WaitingForParts,
        Invoices_Review,
        Invoices_Unpaid,
        Invoices_ForCustomer,
        Quotes_ForCustomer,
        Invoices_ForPart,
        POs_ForCustomer
    }
    /// <summary>
    /// This has the same signature as RensaTra.MultiUse.Stock.AddedPart but is a distinct type.
    /// </summary>
    public delegate void AddedPart(string PartNumber);
    public delegate void AddedPartToReturn(string PartNumber);
    /// <summary>
    /// Takes an int, while the load and delete callbacks here take long ids.
    /// </summary>
    public delegate void GotoRecord(int val);
    public delegate void AddRecord();
    public delegate void DeleteRecord(long id);
    public delegate void EditedInfo();
    public delegate void LoadOTCListing(OTCListingTypes type);
    /// <summary>
    /// The OTCListingTypes argument comes first and the customer id string second.
    /// </summary>
    public delegate void LoadOTCListing_Customer(OTCListingTypes type, string CustomerID);
    public delegate void LoadOTCListing_ForPart();
    public delegate void CreateOTCQuote();
    public delegate void CreateOTCInvoice();
    public delegate void LoadOTCQuote(long ID);
    public delegate void LoadOTCInvoice(long ID);
    /// <summary>
    /// This has the same signature as RensaTra.WO.Parts.ReturnLastCreatedID but is a separate type.
    /// </summary>
    public delegate void ReturnLastCreatedID(long id);
    public delegate void RefreshCustomerIfOpen(string CustomerName);
    public delegate void RefreshMPartIfOpen(string PartNumber);
    public delegate void UpdatePaidList();
    public delegate void OpenNewlyConvertedInvoice(long id);
    public delegate void RefreshPOIfOpen();
    public delegate void DeletedCoreRecord();
    public delegate void GotoCustomerName(string CustomerName);
    public delegate void GotoMPartsRecord(string partnumber);
    public delegate void UpdatedOTCStatus(string NewStatus);
    public delegate void BeforeUpdatingCustomerInfo(string CustomerName);
    /// <summary>
    /// LoadNewOTCQuote and LoadNewOTCInvoice both take an OTC_Overview but are distinct types, so a
    /// handler for one cannot be assigned to the other.
    /// </summary>
    public delegate void LoadNewOTCQuote(OTC_Overview ov);
    public delegate void LoadNewOTCInvoice(OTC_Overview ov);
    /// <summary>
    /// Setup is 0, so a default UsageTax_Type is Setup.
    /// </summary>
    public enum UsageTax_Type
    {
        Setup,
        Invoice
    }
    public delegate void UpdatedOrDeletedRecord(string PartNumber);
    public delegate void ChangedCurrency();
    /// <summary>
    /// The id comes first, then the two flags in isRO, isOTC order, matching GotoCustomerNotes.
    /// </summary>
    public delegate void dlgViewNotesForCustomer(long id, bool isRO, bool isOTC);
}
