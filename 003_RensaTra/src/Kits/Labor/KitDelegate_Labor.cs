/*
 * Declares labor kit navigation, reload and parts refresh callbacks.
 */
using System.Windows.Forms;
using System.Data.SqlClient;
using EBisLib.Records;
using EBisLib.Records.Kits;

namespace RensaTra.Kits.Labor
{
    /// <summary>
    /// The flag is named MovePrevious, the reverse sense of the MoveNext flag in NavigateOSRItem.
    /// </summary>
    public delegate void NavigateItems(bool MovePrevious);
    public delegate void NavigateOSR(bool MovePrevious);
    public delegate void LaborKit_LoadOpenScreenAfterDelete();
    public delegate void LaborKit_OpenAnotherKit();
    public delegate void UpdatedParts();
    public delegate void UpdatedPartsInfo();
}
