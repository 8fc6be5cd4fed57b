/*
 * Declares one parameterless void callback for a report that is still loading.
 */
using System.Windows.Forms;
using System.Data.SqlClient;

namespace RensaTra.Reports
{
    public delegate void ReportStillLoading();
}
