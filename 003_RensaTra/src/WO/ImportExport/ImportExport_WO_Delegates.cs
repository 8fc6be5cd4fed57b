using System.Data.SqlClient;
using GarnoDorLib.Common;

namespace RensaTra.WO.ImportExport
{
    public delegate void OpenWOAfterImport(long WO_Overview_ID);
    public delegate void ImportedWO();
}
