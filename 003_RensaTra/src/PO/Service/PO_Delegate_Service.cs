using System.Windows.Forms;
using System.Data.SqlClient;
using GarnoDorLib.Common;
using GarnoDorLib.Database;
using GarnoDorLib.Records;

namespace RensaTra.PO.Service
{
    public delegate void AddedServiceItem();
    public delegate void UpdatedServiceItem();
}
