/*
 * Declares tools navigation and list refresh callbacks; the direction is passed as an int.
 */
namespace RensaTra.WO.Tools
{
    public delegate void NavigateRecords(int Direction);
    public delegate void UpdateToolsList();
    public delegate void UpdateToolsList_AndLoadItem(long WO_Tools_ID);
}
