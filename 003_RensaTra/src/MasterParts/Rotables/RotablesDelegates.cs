/*
 * Declares two parameterless void callbacks for updated and added rotables.
 */
namespace RensaTra.MasterParts.Rotables
{
    public delegate void UpdatedRotable();
    public delegate void AddedNewRotable();
}
