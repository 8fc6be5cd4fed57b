/*
 * Declares one parameterless void callback for loading database connection preferences.
 */
using System.Data.SqlClient;
using EBisLib.Records;

namespace RensaTra.Startup
{
    public delegate void LoadDBConnectionPrefs();
}
