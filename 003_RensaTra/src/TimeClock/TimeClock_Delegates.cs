using System.Data.SqlClient;
using GarnoDorLib.Common;
using GarnoDorLib.Database;
using GarnoDorLib.Records;

namespace RensaTra.TimeClock
{
    public enum FingerPrintOptions { CheckStatus, LogInOrOut };
    public delegate void dlgGotoServiceItem(long WO_Overview_ID, long WO_Estimate_ID, long WO_Service_ID);
}
