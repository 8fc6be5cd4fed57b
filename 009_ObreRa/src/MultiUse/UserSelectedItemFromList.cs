/// <summary>
/// Sent to object which implements the interface for after 
/// a person selects one of the items in the list
/// </summary>
namespace ObreRa.MultiUse
{
    public delegate void UserSelectedItemFromList(long ID);
    public delegate void UserSelectedItemFromList_String(string val);
}
