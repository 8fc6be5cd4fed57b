using System.Windows.Forms;
using System.Data.SqlClient;
using GarnoDorLib.Common;
using GarnoDorLib.Database;
using GarnoDorLib.Records.MasterParts.Limits;
using GarnoDorLib.Records;
using GarnoDorLib.Records.Kits;

namespace RensaTra.Kits.Parts
{
    public delegate void PartsKit_LoadOpenScreenAfterDelete();
    public delegate void PartsKit_OpenAnotherKit();
}
