using System;
using System.Data;

namespace LanraRel.Config
{
	public partial class Company_MLocations
	{
		/// <summary>
		/// [0] location id, [1] company name of the location that P/O's are billed to when more than one location
		/// is set up (table Company_MLocations, the row marked po_billing_default); both empty when none is marked.
		/// </summary>
		public static string[] GetDefaultBillingCompany_ForPOs_ProXXL(string ConnectionString)
		{
			DataTable t = CalvaTia.Data.AccessSP.Manual_Query_DataSet(ConnectionString,
				"SELECT TOP 1 loc_id, company_name FROM Company_MLocations WHERE po_billing_default = 1", null).Tables[0];
			if (t.Rows.Count == 0)
				return new string[] { "", "" };
			return new string[] { t.Rows[0]["loc_id"].ToString(), t.Rows[0]["company_name"].ToString() };
		}
	}
}
