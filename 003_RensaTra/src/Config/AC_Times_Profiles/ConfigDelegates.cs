using System.Data;
using GarnoDorLib.Records;
using System.Data.SqlClient;
using GarnoDorLib.Common;
using GarnoDorLib.Database;

namespace RensaTra.Config.AC_Times_Profiles
{
    public delegate void GeneralDelegate_DT(DataTable dt);
}
