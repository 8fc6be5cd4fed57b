/*
 * Enum for add versus edit destination screens, plus a parameterless update callback.
 */
namespace BriroVia.PO
{
    public enum DestinationScreenType { AddScreen, EditScreen }
    public delegate void UpdatedDestination();
}
