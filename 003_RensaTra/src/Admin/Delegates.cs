/*
 * Declares the admin area's void callback signatures, a struct of batch printing choices and two
 * enums. None of these types holds behaviour. When several handlers are combined on one delegate,
 * each runs in turn and no value comes back.
 */
using System.Data.SqlClient;

namespace RensaTra.Admin
{
    public delegate void RefreshMPartsDCG();
    public delegate void UpdateImportStatus(string Info, int Count, int TotalCount);
    public delegate void LoadOTCTotals();
    public delegate void LoadPOTotals();
    public delegate void LoadOTCTrends();
    /// <summary>
    /// A default instance has DoWarranty, Continue and Export false, and its three strings null.
    /// </summary>
    public struct BatchPrintingResults
    {
        public string Printer;
        public string Report;
        public bool DoWarranty;
        public bool Continue;
        public bool Export;
        public string ExportDirectory;
    }
    public delegate void SendCouldNotComplete(string Username, string CompanyName, string Information);
    public delegate void SendRemoveUserRequest(string Username, string CompanyName);
    public enum OTCExportType
    {
        PartsPercentage,
        InvoiceBreakdown
    }
    public enum EnumBatchDeleteType
    {
        MParts,
        Customers
    }
}
