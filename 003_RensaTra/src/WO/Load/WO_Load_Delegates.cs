/*
 * Declares work order listing, creation and loading callbacks, and the ListInfo struct that
 * carries a list request.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using EBisLib.Records;

namespace RensaTra.WO.Load
{
    /// <summary>
    /// There are sixteen members, from Open at 0 to WarrantyForWOStatus at 15; the Find_ members
    /// start at 4.
    /// </summary>
    public enum ListType
    {
        Open,
        All,
        OpenWarrantyClaims,
        AllWarrantyClaims,
        Find_NNumber,
        Find_Serial,
        Find_CustomerName,
        Find_Discrepancy,
        Find_CorrectiveAction,
        Find_PartNumber,
        Find_CustomerPO,
        Find_ClaimNumber,
        Find_ROPartNumber,
        Find_ROSerialNumber,
        Find_RORegNumber,
        WarrantyForWOStatus
    }

    /// <summary>
    /// In a default instance, listType is Open, strSearchString is null and every flag is false.
    /// </summary>
    public struct ListInfo
    {
        public ListType listType;
        public string strSearchString;
        public bool IsRepairOrder;
        public bool IsQuote;
        public bool ShowAllLocations;
        public string DepartmentName;
    }
    public delegate void ListWorkOrders(ListInfo l);
    /// <summary>
    /// IsQuote comes before IsRepairOrder, the reverse of their order in ListInfo.
    /// </summary>
    public delegate void CreateWorkOrder(bool IsQuote, bool IsRepairOrder);
    /// <summary>
    /// Both ids are longs, so swapped arguments compile; the overview id comes first.
    /// </summary>
    public delegate void LoadWorkOrder(long WO_Overview_ID, long WO_Estimate_ID);
    public delegate void LoadWorkOrderAndPart(long WO_Parts_ID);
    public delegate void NavigateQuickInfo(bool MoveNext);
    public delegate void OpenFromQuickInfo(long WO_Overview_ID);
    public delegate void DisplayAdvancedFind(DataTable dt, string RegNumber);
    public delegate void DisplayAdvancedFind_General(DataTable dt, string Type);
}
