/*
 * Holds one Aircraft_Maint row in am_Row, looked up by registration number among rows not tied to
 * a work order. The properties read that row and return empty text when it is null. The work-order
 * Load writes the same field, so the Load called last decides what every property reads.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using CalvaTia.Data;

namespace EBisLib.Records.Customers
{
	/// <summary>An aircraft's maintenance record (its current row of table Aircraft_Maint), loaded by registration number.</summary>
	public partial class Aircraft_Maintenance
	{
		private string am_dbString;
		private string am_UserName;
		private DataRow am_Row;

		public Aircraft_Maintenance(string dbString, string UserName)
		{
			am_dbString = dbString;
			am_UserName = UserName;
		}

		public void Load(string RegNumber)
		{
			am_Reg = RegNumber ?? "";
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@nnumber", RegNumber ?? "");
			DataTable t = AccessSP.Manual_Query_DataSet(am_dbString, "SELECT TOP 1 * FROM Aircraft_Maint WHERE nnumber = @nnumber AND is_wo = 0", cmd).Tables[0];
			// With no match am_Row becomes null, which clears any row loaded earlier and makes
			// DidLoadRecord false.
			am_Row = t.Rows.Count > 0 ? t.Rows[0] : null;
		}

		public bool DidLoadRecord { get { return am_Row != null; } }
		public string RegNumber { get { return am_Row == null ? "" : am_Row["nnumber"].ToString(); } }
	}
}
