using System.Data.SqlClient;
using GarnoDorLib.Common;
using GarnoDorLib.Database;
using GarnoDorLib.Records.MasterParts.Limits;
using GarnoDorLib.Records.Customers.CustomFields;
using GarnoDorLib.Records;

namespace RensaTra.Config
{
    public delegate void UpdatedBackdrop();
}
