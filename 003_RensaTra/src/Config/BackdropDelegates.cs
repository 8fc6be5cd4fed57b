/*
 * Declares one parameterless void callback for backdrop updates.
 */
using System.Data.SqlClient;

namespace RensaTra.Config
{
    public delegate void UpdatedBackdrop();
}
