/*
 * Declares work order item callbacks and a delete choice enum.
 */
using System.Data.SqlClient;

namespace RensaTra.WO.Items
{
    public delegate void DeletedItem();
    public delegate void MovedItem(long WO_Estimate_ID);
    public delegate void RefreshWOScreen();
    public delegate void MoveItemSetLastUsedOption(string Option);
    public delegate void RefreshEstServAfterMoving();

    /// <summary>
    /// ReaddtoStockAndDelete is 0, so an unset DeleteItemResult is not Cancel.
    /// </summary>
    public enum DeleteItemResult {ReaddtoStockAndDelete, Delete, Cancel};
}
