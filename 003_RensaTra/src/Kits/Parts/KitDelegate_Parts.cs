/*
 * Declares two parameterless parts kit callbacks, which are separate types from the labor kit
 * ones.
 */
using System.Windows.Forms;
using System.Data.SqlClient;
using EBisLib.Records;
using EBisLib.Records.Kits;

namespace RensaTra.Kits.Parts
{
    public delegate void PartsKit_LoadOpenScreenAfterDelete();
    public delegate void PartsKit_OpenAnotherKit();
}
