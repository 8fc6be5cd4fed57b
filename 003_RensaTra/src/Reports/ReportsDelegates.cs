using System.Windows.Forms;
using System.Data.SqlClient;
using GarnoDorLib.Common;
using GarnoDorLib.Database;
using GarnoDorLib.Records;

namespace RensaTra.Reports
{
    public delegate void ReportStillLoading();
}
