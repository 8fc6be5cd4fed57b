using System.Data.SqlClient;
using GarnoDorLib.Common;
using GarnoDorLib.Database;
using System.Windows.Forms;
using GarnoDorLib.Controls;
using GarnoDorLib.Records;
using GarnoDorLib.Records.WO.Limits;
using GarnoDorLib.Records.Customers.Limits;
using GarnoDorLib.Records.WO.WO_OSR;
using GarnoDorLib.Records.WO.Items;

namespace RensaTra.WO.OSR
{
    public delegate void DeletedOSRItemFromEdit();
    public delegate void NavigateOSRItem(bool MoveNext);
    public delegate void RefreshOSRList();
    public delegate void StartAddNewOSR();
}
