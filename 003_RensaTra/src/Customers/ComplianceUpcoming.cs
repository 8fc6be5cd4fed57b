/*
 * Pairs a Continue flag with a DataTable; copies of the struct share the same table.
 */
using System.Data;

namespace RensaTra.Customers
{
    public struct ComplianceUpcoming
    {
        public bool Continue;
        public DataTable dt;
    }
}
