/*
 * Callback signatures for dirty-state changes and record updates keyed by 64-bit ID.
 */
using System;

namespace BriroVia.CustomFields
{
    public delegate void IsDirtyChanged(bool DidChange);
    public delegate void UpdatedRecord(Int64 ID);
}
