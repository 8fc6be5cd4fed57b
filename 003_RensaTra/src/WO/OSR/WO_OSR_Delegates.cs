/*
 * Declares OSR item callbacks: three parameterless ones, plus a navigation callback whose flag is
 * named MoveNext.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
using EBisLib.Records;

namespace RensaTra.WO.OSR
{
    public delegate void DeletedOSRItemFromEdit();
    public delegate void NavigateOSRItem(bool MoveNext);
    public delegate void RefreshOSRList();
    public delegate void StartAddNewOSR();
}
