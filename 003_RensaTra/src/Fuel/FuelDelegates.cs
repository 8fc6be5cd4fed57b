/*
 * Declares fuel callbacks, an on-screen enum and a struct holding a double array with a Continue
 * flag.
 */
using System.Data.SqlClient;
using EBisLib.Records;
using EBisLib.Records.Fuel;

namespace RensaTra.Fuel
{
    public struct valMeters
    {
        public double[] m;
        public bool Continue;
    }
    /// <summary>
    /// Truck starts at 1, so Farm is 2, Tax 3 and Items 4; default(On_Screen) is 0, which names no
    /// member.
    /// </summary>
    public enum On_Screen
    {
        Truck = 1,
        Farm,
        Tax,
        Items
    }
    public delegate void LoadFuelList(EBisLib.Records.Fuel.Invoice.ListingType t);
    public delegate void Successful_FuelTranfer(int FromItemID, int ToItemID);
    public delegate void CreateFuelInvoice(long ID_RegNum, long ID_Customer);
    public delegate void GotoWorkOrderItem(long WO_Estimate_ID, string TechnicianName);
}
