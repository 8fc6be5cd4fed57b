/*
 * This has the same signature as RensaTra.Fuel.GotoWorkOrderItem but is a separate delegate type.
 */
using System.Data.SqlClient;

namespace RensaTra.WO.ActiveTimers
{
    public delegate void GotoWorkOrderItem(long WO_Estimate_ID, string TechnicianName);
}
