/*
 * Declares master parts callbacks and small result structs for finder and report choices. Some of
 * these structs carry a Continue flag and one carries a Cancel flag instead. Both are false by
 * default, so a default instance reads in opposite senses depending on the struct.
 */
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using EBisLib.Records;
using EBisLib.Records.MasterParts;
using EBisLib.Records.MasterParts.PartsLists;

namespace RensaTra.MasterParts
{
    public delegate void GotoNextRecord();
    public delegate void GotoPreviousRecord();
    public delegate void RefreshSerialList();
    public delegate void BeforeBatchUpdate();
    public delegate void DoneWithBatchUpdate();
    public delegate void CreateNewSerialNumber();
    public delegate void CreateNewPart_NonSN();
    /// <summary>
    /// DeleteSerialNumber and DeleteCurrentPart_NonSN share the long id signature but are distinct
    /// delegate types, so a handler for one cannot be assigned to the other.
    /// </summary>
    public delegate void DeleteSerialNumber(long id);
    public delegate void DeleteCurrentPart_NonSN(long id);
    /// <summary>
    /// Another LoadPartNumber with the same string signature exists in RensaTra.MultiUse.Stock;
    /// code importing both namespaces must qualify it.
    /// </summary>
    public delegate void LoadPartNumber(string partnumber);
    public delegate void StockAdjust_LoadStockInfo(string partnumber);
    public delegate void StockAdjust_LoadPartNumber(string partnumber);
    public delegate void ChangedStockInfo();
    public delegate void AddedSerialNumber();
    public delegate void UpdatedSerialInfo();
    public delegate void AddedIndivStockRecord();
    public delegate void UpdatedIndivStockInfo();
    public struct structFindLots
    {
        public bool Continue;
        public string PartNumber;
        public string LotNumber;
    }
    public struct stctTransferInventoryReport
    {
        public bool Continue;
        public bool SortBy_SendTo;
        public bool UseRange;
        public string StartDate;
        public string EndDate;
    }
    /// <summary>
    /// The DataTable field is shared by reference among copies of this struct.
    /// </summary>
    public struct strAllPartsNeededWORO
    {
        public bool Continue;
        public DataTable dt;
        public string DueDate;
        public string Status;
        public bool Export;
    }
    public struct strctPartsDirectFromStockOnWO
    {
        public bool Cancel;
        public string StartDate;
        public string EndDate;
        public string IndividualFilter;
        public bool Export;
    }
    /// <summary>
    /// IsAll and IndivFamily are independent fields; nothing in the struct links a value in
    /// IndivFamily to IsAll being false.
    /// </summary>
    public struct FamilyReportType
    {
        public bool Cancel;
        public bool IsAll;
        public string IndivFamily;
    }
    public delegate void AddPartRecordFromSupplierList(PartListInfo e);
    public delegate void UpdatePartRecordFromSupplierList(PartListInfo e);
}
