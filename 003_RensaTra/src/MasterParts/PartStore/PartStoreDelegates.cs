/*
 * Declares an account callback taking user name then password, and a destination result struct.
 */
namespace RensaTra.MasterParts.PartStore
{
    public delegate void CreatedAccount(string UserName, string Password);
    public struct ReturnDestination
    {
        public bool Continue;
        public string Destination;
        public string Destination_Number;
        public int Destination_Item;
    }
}
