/*
 * Declares the customer area's callback signatures, along with the structs and enums passed
 * through them, all as data without behaviour.
 */
using System.Data;

namespace RensaTra.Customers
{
    public delegate void RemovedRegistrationNumber(string RegNumber);
    public delegate void AddedRegistrationNumber(string RegNumber);
    public delegate void ChangedEngineType(string RegNumber);
    public delegate void SelectedItem(string strID);
    public delegate void NewItem();
    /// <summary>
    /// Old and New are both strings, so swapped arguments still compile; the first parameter is the
    /// old name.
    /// </summary>
    public delegate void RenamedCustomerName(string Old, string New);
    /// <summary>
    /// The DataTable field is a reference, so copies of this struct share one table, while the
    /// flags and strings are copied.
    /// </summary>
    public struct BillingSummaryResult
    {
        public DataTable dt;
        public string ReportName;
        public string ReferenceNumber;
        public bool PrintDirectly;
        public bool ShowParts;
        public string CustomerName;
        public bool ShowHrs_WO;
        public bool ShowHrs_RO;
        public string DateToDisplay;
    }
    public delegate void RunBillSummaryReport(BillingSummaryResult r);
    public enum CustomerListType
    {
        ShowRegNum,
        ShowOTC,
        ShowAll,
        ShowName2,
        ShowExtendedACInfo
    }
    /// <summary>
    /// ContactInfo is 0 and None is 5, so an unset CustomerTabWanted means ContactInfo, not None.
    /// </summary>
    public enum CustomerTabWanted
    {
        ContactInfo,
        Aircraft,
        OTC,
        CustomFields,
        RepairOrders,
        None
    }
    public struct Fuel_AddContractRate
    {
        public bool Continue;
        public double Qty;
        public double Rate;
    }
    public struct struct_WorkOrders_ByClass
    {
        public string Class;
        public string StartDate;
        public string EndDate;
        public bool Continue;
        public bool Export;
    }
    /// <summary>
    /// This is a separate type from RensaTra.WO.Load.CreateWorkOrder, which takes two bools, so
    /// code importing both namespaces must qualify the name.
    /// </summary>
    public delegate void CreateWorkOrder(string RegistrationNumber);
    public delegate void ReturnOnlineAuth_UserPass(string UserName, string Password);
}
