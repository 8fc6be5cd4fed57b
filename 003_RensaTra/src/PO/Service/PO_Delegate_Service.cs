/*
 * Declares two parameterless callbacks for added and updated service items.
 */
using System.Windows.Forms;
using System.Data.SqlClient;
using EBisLib.Records;

namespace RensaTra.PO.Service
{
    public delegate void AddedServiceItem();
    public delegate void UpdatedServiceItem();
}
