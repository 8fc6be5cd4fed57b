using System;
using System.Data;

namespace EBisLib.Records.WO
{
	public partial class Status
	{
		/// <summary>The names of the work order statuses (column status), in list order.</summary>
		public static DataTable ListJustStatus(string dbString)
		{
			return CalvaTia.Data.AccessSP.Manual_Query_DataSet(dbString, "SELECT status FROM WO_Status ORDER BY status_order, id", null).Tables[0];
		}
	}
}
