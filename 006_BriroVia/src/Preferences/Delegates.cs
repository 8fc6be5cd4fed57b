/*
 * Callbacks for value-list editing: insert by text, delete by 64-bit ID or by main field text,
 * update with ID and old and new values, plus button presses.
 */
using System;
namespace BriroVia.Preferences
{
    public delegate void InsertedValue(string FieldValue);
    public delegate void DeletedValue(Int64 ID);
    public delegate void DeletedValue_String(string MainFieldValue);
    public delegate void UpdatedValue(Int64 id, string OldValueField1, string NewValueField1);
    public delegate void CustomButtonPressed(string val);
    public delegate void UserPressedAddButton();
}
