/*
 * The vendor record of the Obbero parts supplier, which the Obbero stock window orders from.
 */
using System.Data;
using System.Data.SqlClient;
using CalvaTia.Data;

namespace EBisLib.Records.Vendors
{
	public partial class Vendor
	{
		/// <summary>
		/// The first vendor whose name starts with "Obbero": { its id, its name }; { "0", "" } when there is none.
		/// </summary>
		public static string[] Get_ObberoVendorID(string dbString)
		{
			DataTable dt = AccessSP.Manual_Query_DataSet(dbString, "SELECT TOP 1 id, vendor FROM Vendors WHERE vendor LIKE 'Obbero%' ORDER BY vendor", null).Tables[0];
			if (dt.Rows.Count == 0) return new string[] { "0", "" };
			return new string[] { dt.Rows[0]["id"].ToString(), dt.Rows[0]["vendor"].ToString() };
		}
	}
}
