/*
 * Callback signatures for WO code: two pass a 64-bit ID, and two carry no data.
 */
using System;

namespace BriroVia.WO
{
    public delegate void AddedPrimarySignoff(Int64 WO_Estimate_ID);
    public delegate void ChangedInspectionInfo();
    public delegate void SetupStatus_AddedItem(Int64 NewID);
    public delegate void SetupStatus_EditedItem();
}
