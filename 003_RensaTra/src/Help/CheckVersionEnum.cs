/*
 * A struct, not an enum, holding two int versions and two flags that are false by default.
 */
namespace RensaTra.Help
{
    public struct CheckVersionEnum
    {
        public bool IsOK;
        public int DB_Version;
        public int UI_Version;
        public bool Needs_UpdateDB;
    }
}
