/*
 * Declares two callbacks: one takes a work order overview id and the other is parameterless.
 */
using System.Data.SqlClient;

namespace RensaTra.WO.ImportExport
{
    public delegate void OpenWOAfterImport(long WO_Overview_ID);
    public delegate void ImportedWO();
}
