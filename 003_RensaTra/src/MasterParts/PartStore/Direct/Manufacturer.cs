/*
 * Lists two manufacturers; the first member is 0 and is therefore the default.
 */
namespace RensaTra.MasterParts.PartStore.Direct
{
    public enum Manufacturer
    {
        Ixvavan,
        Cirrus
    }
}
