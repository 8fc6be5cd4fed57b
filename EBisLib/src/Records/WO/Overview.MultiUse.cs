using System.Data.SqlClient;
using CalvaTia.Data;

namespace EBisLib.Records.WO
{
	public partial class Overview
	{
		/// <summary>Is work order ID a repair order?</summary>
		public static bool IsRepairOrder(string dbString, long ID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@id", ID);
			return AccessSP.Manual_Query_Int(dbString, "SELECT count(*) FROM WO_Overview WHERE id = @id AND is_ro = 1", cmd) > 0;
		}

		/// <summary>The customer a work order is billed to.</summary>
		public static string GetBillingPrimaryCustomer(string dbString, long ID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@id", ID);
			return AccessSP.Manual_Query_String(dbString, "SELECT isnull(primary_customer,'') FROM WO_Overview WHERE id = @id", cmd);
		}
	}
}
