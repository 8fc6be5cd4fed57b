/*
 * Declares a fingerprint option enum and a service item callback taking three long ids.
 */
using System.Data.SqlClient;

namespace RensaTra.TimeClock
{
    public enum FingerPrintOptions { CheckStatus, LogInOrOut };
    public delegate void dlgGotoServiceItem(long WO_Overview_ID, long WO_Estimate_ID, long WO_Service_ID);
}
