/*
 * Declares one void callback taking a DataTable, which handlers receive by reference.
 */
using System.Data;
using System.Data.SqlClient;

namespace RensaTra.Config.AC_Times_Profiles
{
    public delegate void GeneralDelegate_DT(DataTable dt);
}
