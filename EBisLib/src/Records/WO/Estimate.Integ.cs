/*
 * The items of a work order (table WO_Estimate): each is billed to a customer (bill_to) or, when
 * warranty_use is set, to a warranty vendor (warranty).
 */
using System.Data;
using System.Data.SqlClient;
using CalvaTia.Data;

namespace EBisLib.Records.WO
{
	public partial class Estimate
	{
		/// <summary>The customers the order's items bill to (column 0); the order's primary customer when no item names one.</summary>
		public static DataTable ListBillToNames(string dbString, long WO_ID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@wo_overview_id", WO_ID);
			return AccessSP.Table_SP(dbString, "WO_Estimate_DistinctBillTo", cmd);
		}

		/// <summary>The warranty vendors the order's items bill to (column 0, warranty).</summary>
		public static DataTable ListWarrantyNames(string dbString, long WO_ID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@id", WO_ID);
			DataTable dt = AccessSP.Manual_Query_DataSet(dbString, "SELECT DISTINCT warranty FROM WO_Estimate WHERE fid = @id AND warranty_use = 1 AND warranty <> '' ORDER BY warranty", cmd).Tables[0];
			cmd.Dispose();
			return dt;
		}

		/// <summary>The warranty companies of the Warranty Database (WO_Warranty; column 0, name), which an item's warranty names.</summary>
		public static DataTable ListWarrantyCompanies(string dbString)
		{
			return AccessSP.Manual_Query_DataSet(dbString, "SELECT name FROM WO_Warranty ORDER BY name", new SqlCommand()).Tables[0];
		}
	}
}
