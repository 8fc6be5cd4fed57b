/*
 * Declares callback signatures for creating, opening, adding and listing cores, plus an enum of
 * rename targets.
 */
using System.Windows.Forms;
using EBisLib.Records.Cores;

namespace RensaTra.Cores
{
    public delegate void CreateNewCore();
    public delegate void OpenExistingCore(long id);
    public delegate void AddCoreRecord(CoreFullDestination fullInfo);
    /// <summary>
    /// Vendor is 0, so an unset RenameType reads as Vendor.
    /// </summary>
    public enum RenameType
    {
        Vendor,
        Customer,
        PartNumber
    }
    public delegate void ListCores(CoreList_Type type, CoreList_Status status, string Field1);
    public delegate void ListCores_Number(CoreDestination dest, CoreList_Status status, string OTCNumber);
}
