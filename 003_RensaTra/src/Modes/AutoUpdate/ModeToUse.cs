using System.Windows.Forms;
using System.Data.SqlClient;
using GarnoDorLib.Common;
using GarnoDorLib.Database;

namespace RensaTra.Modes.AutoUpdate
{
    public enum ModeToUse
    {
        Parts_Update = 1
    }
}
