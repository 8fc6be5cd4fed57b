using System.Data.SqlClient;
using GarnoDorLib.Common;
using GarnoDorLib.Database;
using GarnoDorLib.Records;

namespace RensaTra.Startup
{
    public delegate void LoadDBConnectionPrefs();
}
