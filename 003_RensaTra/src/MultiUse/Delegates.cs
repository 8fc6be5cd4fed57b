/*
 * Declares shared callback signatures for list, notes, sorting and address screens, plus an enum
 * of list kinds.
 */
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using System.Data.SqlClient;

namespace RensaTra.MultiUse
{
    public delegate void AreRecords(bool val);
    public delegate void FindButtonClicked();
    public delegate void CustomButton1Clicked();
    public delegate void CustomButton2Clicked();
    /// <summary>
    /// This has the same name as RensaTra.Customers.NewItem but is a separate type, so qualify it
    /// when both namespaces are imported.
    /// </summary>
    public delegate void NewItem();
    public delegate void WantToRefreshList();
    public delegate void ChangedBlowUpItem(string val);
    public delegate void MadeWarrantyChanges();
    public delegate void Notes_WindowSettingsMoved(int left, int top);
    public delegate void Notes_WindowSettingsOnClose(int left, int top);
    public delegate void Notes_Update_Delegate(string notes);
    public delegate void Notes_ClosedScreen_Delegate();
    /// <summary>
    /// BeforeColumnSort and AfterColumnSort share one signature but are distinct delegate types.
    /// </summary>
    public delegate void BeforeColumnSort(SortColEventArgs e);
    public delegate void AfterColumnSort(SortColEventArgs e);
    public delegate void UserSelectedItemFromList(long ID);
    /// <summary>
    /// MultipleLocations is 0 and ExtraTaxes is 5, so an unset TypetoLoad reads as
    /// MultipleLocations.
    /// </summary>
    public enum TypetoLoad
    {
        MultipleLocations,
        MultipleCompanies,
        Counties,
        Customers_ExtraAddress,
        Warranty,
        ExtraTaxes
    }
    /// <summary>
    /// Takes four ints, unlike the two-int ReturnWindowSettings in RensaTra.Files; the two types
    /// are not interchangeable.
    /// </summary>
    public delegate void ReturnWindowSettings(int left, int top, int width, int height);
    public delegate void AddedExtraShipAddress(long id);
    public delegate void AddedExtraShipAddressDescrip(string descrip);
    public delegate void UpdatedDepositAmount();
    public delegate void UpdatedOrDeletedShipAddress(long id);
}
