using System.Data;
using CalvaTia.Data;

namespace EBisLib.Records
{
	public partial class VariousLists
	{
		/// <summary>The suppliers (column supplier) the parts screens offer: every vendor and every supplier a master part names, by name.</summary>
		public static DataTable ListSuppliers(string ConnectionString)
		{
			return AccessSP.Manual_Query_DataSet(ConnectionString, "SELECT vendor as supplier FROM Vendors WHERE vendor <> '' UNION SELECT supplier FROM MParts WHERE supplier IS NOT NULL AND supplier <> '' ORDER BY supplier", null).Tables[0];
		}
	}
}
