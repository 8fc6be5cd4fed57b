/*
 * Declares one navigation callback whose bool is named MovePrevious.
 */
namespace RensaTra.WO.Files
{
    public delegate void GotoCaption(bool MovePrevious);
}
