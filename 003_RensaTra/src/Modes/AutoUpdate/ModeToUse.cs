/*
 * Parts_Update is fixed at 1, so default(ModeToUse) is 0 and matches no member.
 */
using System.Windows.Forms;
using System.Data.SqlClient;

namespace RensaTra.Modes.AutoUpdate
{
    public enum ModeToUse
    {
        Parts_Update = 1
    }
}
